using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;

using ZendaVik.Utils.PreviewEnabledFileDialog;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
	/// <summary>
	/// Класс предназначен для работы в качестве UIEditor_ICC_FileSoundEditor
	/// </summary>
	public class FileSoundEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// Метод возвращает стиль UIEditor_ICC_FileSoundEditor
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
			dialog.Filter = "Sound Files(*.mp3)|*.mp3";

			Functions.GetBrowserSettings(ref dialog, "Sound Browse Folder");
			// Unlike the video editor, the dialog is shown once, with no replace prompt.
			System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();
			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				Functions.SetBrowserSettings(ref dialog, "Sound Browse Folder");

				string soundFile = PIPOperations.TempPath;
				soundFile = Path.Combine(soundFile, "Sounds");
				if (!Directory.Exists(soundFile))
				{
					Directory.CreateDirectory(soundFile);
				}

				// The copy is named after the current property value, not the chosen file. For
				// example, value "intro" gives Sounds\intro.mp3, and so does the value
				// Sounds\intro.mp3 that an earlier edit returned.
				string soundName = Path.IsPathRooted(value.ToString()) ? Path.GetFileNameWithoutExtension(value.ToString()) : value.ToString();
				soundFile = Path.Combine(soundFile, soundName + ".mp3");
				// An existing file of that name is replaced without asking, unless it is the chosen
				// file itself.
				bool bSameFile = Path.GetFullPath(soundFile) == Path.GetFullPath(dialog.FileName);
				if (File.Exists(soundFile) && !bSameFile)
				{
					System.IO.File.SetAttributes(soundFile, System.IO.FileAttributes.Normal);
					File.Delete(soundFile);
				}

				if (!bSameFile) File.Copy(dialog.FileName, soundFile);
				File.SetAttributes(soundFile, System.IO.FileAttributes.Archive | System.IO.FileAttributes.Normal);
				dialog.Dispose();
				dialog = null;

				string dpf = PIPOperations.TempPath;
				dpf = Path.Combine(dpf, Path.GetFileName(dpf) + ".dpf");
				// Records the Sounds folder in the project's .dpf file, which is named after the
				// working folder.
				PIPOperations.SetFiles(dpf, "Sounds", Path.GetDirectoryName(@soundFile));

				return soundFile;
			}
			dialog.Dispose();
			dialog = null;
			return value;
		}
	}
}
