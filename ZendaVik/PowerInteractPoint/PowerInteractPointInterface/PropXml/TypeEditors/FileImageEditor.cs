using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;

using ZendaVik.Utils.PreviewEnabledFileDialog;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
	/// <summary>
	/// Класс предназначен для работы в качестве UIEditor_ICC_FileImageEditor
	/// </summary>
	public class FileImageEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// Метод возвращает стиль UIEditor_ICC_FileImageEditor
		/// </summary>
		/// <param name="context"></param>
		/// <returns>UITypeEditorEditStyle.Modal</returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Without a context, no button is offered.
			if (null != context)
			{
				return UITypeEditorEditStyle.Modal;
			}
			return UITypeEditorEditStyle.None;
		}

		/// <summary>
		/// Метод вызывается при клике на кнопку в ячейке
		/// </summary>
		/// <param name="context">ITypeDescriptorContext</param>
		/// <param name="provider">IServiceProvider</param>
		/// <param name="value">Object</param>
		/// <returns></returns>
		[RefreshProperties(RefreshProperties.All)]
		public override object EditValue(ITypeDescriptorContext context,
			IServiceProvider provider, object value)
		{
			PreviewEnabledOpenFileDialog dialog = new PreviewEnabledOpenFileDialog();
			dialog.Filter = "Image Files(*.jpg;*.jpeg;*.png;*.gif)|*.jpg;*.jpeg;*.png;*.gif";

			Functions.GetBrowserSettings(ref dialog, "Image Browse Folder");
			System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();
			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				Functions.SetBrowserSettings(ref dialog, "Image Browse Folder");
				// The grid entry's type and then its property label, as .NET's context.ToString()
				// gives them, supply the template type after the first space, and the current value
				// supplies the target file name without extension (the name of the copy, when the
				// value is already the path an earlier edit returned).
				string imageName = Path.IsPathRooted(value.ToString()) ? Path.GetFileNameWithoutExtension(value.ToString()) : value.ToString();
				string imageFile = Functions.SaveImage(dialog.FileName, context.GetType() + " " + context.PropertyDescriptor.DisplayName, imageName);

				dialog.Dispose();
				dialog = null;

				string dpf = PIPOperations.TempPath;
				dpf = Path.Combine(dpf, Path.GetFileName(dpf) + ".dpf");
				// Records the Images folder in the project's .dpf file, which is named after the
				// working folder.
				PIPOperations.SetFiles(dpf, "Images", Path.GetDirectoryName(@imageFile));

				// The returned path points at the copy in the working folder, and its extension
				// follows the chosen source.
				return imageFile;
			}
			dialog.Dispose();
			dialog = null;
			return value;
		}
	}
}
