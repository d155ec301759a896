/*
 * Lets a property grid cell pick a .swf file in a modal dialog and copies it into the Videos
 * folder under PIPOperations.TempPath, keeping the chosen file's own name. Functions restores the
 * dialog's preview switch and start folder before it opens and saves them after a choice. The
 * Videos folder is then recorded in the project's .dpf file, and the copy's path becomes the new
 * value.
 */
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
	/// Класс предназначен для работы UIEditor_ICC_FileVideoEditor
	/// </summary>
	public class FileVideoEditor : System.Drawing.Design.UITypeEditor
	{
		/// <summary>
		/// Метод возвращает стиль UIEditor_ICC_FileVideoEditor
		/// </summary>
		/// <param name="context"></param>
		/// <returns>UITypeEditorEditStyle.Modal</returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Without a context the grid offers no editor for the cell.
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
			dialog.Filter = "Video Files(*.swf)|*.swf";

			Functions.GetBrowserSettings(ref dialog, "Video Browse Folder");
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.No;
			// The dialog reopens while the result is No, which happens only when the user declines
			// to replace an existing video; Cancel leaves the loop and the old value is returned.
			while (dialogResult == System.Windows.Forms.DialogResult.No)
			{
				dialogResult = dialog.ShowDialog();
				if (dialogResult == System.Windows.Forms.DialogResult.OK)
				{
					Functions.SetBrowserSettings(ref dialog, "Video Browse Folder");

					string videoFile = PIPOperations.TempPath;
					videoFile = Path.Combine(videoFile, "Videos");
					if (!Directory.Exists(videoFile))
					{
						Directory.CreateDirectory(videoFile);
					}

					videoFile = Path.Combine(videoFile, Path.GetFileName(dialog.FileName));
					// The video chosen from the Videos folder itself is already in place.
					bool bSameFile = Path.GetFullPath(videoFile) == Path.GetFullPath(dialog.FileName);
					if (File.Exists(videoFile) && !bSameFile)
					{
						// Yes deletes the existing copy and turns the result into OK, so the copy
						// below runs.
						dialogResult = MessageBox.Show("The selected video file is already in use. Do you want to replace the video file?",
							"PowerInteractPoint", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (dialogResult == DialogResult.Yes)
						{
							System.IO.File.SetAttributes(videoFile, System.IO.FileAttributes.Normal);
							File.Delete(videoFile);
							dialogResult = DialogResult.OK;
						}
					}

					if (dialogResult == DialogResult.OK)
					{
						if (!bSameFile) File.Copy(dialog.FileName, videoFile);
						File.SetAttributes(videoFile, System.IO.FileAttributes.Archive | System.IO.FileAttributes.Normal);
						dialog.Dispose();
						dialog = null;

						string dpf = PIPOperations.TempPath;
						// The project file sits in TempPath and is named after its last folder,
						// e.g. ...\Demo gives ...\Demo\Demo.dpf.
						dpf = Path.Combine(dpf, Path.GetFileName(dpf) + ".dpf");
						PIPOperations.SetFiles(dpf, "Videos", Path.GetDirectoryName(@videoFile));

						return videoFile;
					}
				}
			}

			dialog.Dispose();
			dialog = null;

			return value;
		}
	}
}
