using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.IO;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
	/// <summary>
	/// Класс предназначен для работы в качестве UIEditor_TextRegionEditor
	/// </summary>
	public class TextRegionEditor : System.Drawing.Design.UITypeEditor
	{
		private RegionEditor control;

		private System.Windows.Forms.Design.IWindowsFormsEditorService wfes;
	
		/// <summary>
		/// Метод возвращает стиль UIEditor_TextRegionEditor
		/// </summary>
		/// <param name="pContext"></param>
		/// <returns>UITypeEditorEditStyle.DropDown</returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext pContext)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// Метод вызывается при клике на кнопку в ячейке
		/// </summary>
		/// <param name="pContext">ITypeDescriptorContext</param>
		/// <param name="pProvider">IServiceProvider</param>
		/// <param name="pValue">Object</param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext pContext, IServiceProvider pProvider, object pValue)
		{
			// Without the editor service there is nowhere to show the drop-down, so the value is
			// returned unchanged.
			this.wfes = pProvider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
			if (this.wfes == null)
			{
				return pValue;
			}

			control = new RegionEditor();
			this.control.Height = 175;
			this.control.Width = 275;
			this.control.BackColor = System.Drawing.Color.LemonChiffon;
			this.control.ForeColor = System.Drawing.Color.DarkRed;
			// The stored text keeps line breaks as the two characters backslash and n. They become
			// the system's line breaks for editing and are turned back before returning.
			if (pValue != null)
			{
				this.control.Text = (string)pValue;
				this.control.Text = this.control.Text.Replace("\\n", Environment.NewLine);
			}
			// The drop-down's visibility is mirrored in marker files under
			// %windir%\Temp\PowerInteractPoint. That folder must already exist, or File.Create
			// throws.
			this.control.VisibleChanged += new EventHandler(control_VisibleChanged);
			this.control.wfes = this.wfes;
			// This call blocks until the drop-down closes, so the steps below run only after
			// editing ends.
			this.wfes.DropDownControl(this.control);

			string tempFile = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"),
				"PowerInteractPoint"), "DropText.tmp");
			if (File.Exists(tempFile))
			{
				// Clearing the attributes first lets File.Delete remove a read-only marker.
				System.IO.File.SetAttributes(tempFile, System.IO.FileAttributes.Normal);
				System.IO.File.Delete(tempFile);
			}

			tempFile = Path.Combine(Path.GetDirectoryName(tempFile), "DropDownText.tmp");
			FileStream fDropDown = File.Create(tempFile);
			fDropDown.Close();

			// Only an explicit Cancel keeps the old value; any other result returns the edited
			// text.
			if (this.control.DialogResult == DialogResult.Cancel)
			{
				return pValue;
			}
			else
			{
				return this.control.Text.Replace(Environment.NewLine, "\\n");
			}
		}

		/// <summary>
		/// Вызывается при Disable RegionEditor
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_VisibleChanged(object sender, EventArgs e)
		{
			string file = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"),
				"PowerInteractPoint"), "Drop.tmp");
			// Drop.tmp is created when the drop-down appears.
			if (control.Visible)
			{
				FileStream f = File.Create(file);
				f.Close();
				return;
			}

			// On hiding, Drop.tmp is swapped for DropText.tmp. If Drop.tmp is absent, nothing is
			// written.
			if (File.Exists(file))
			{
				file = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"),
				    "PowerInteractPoint"), "DropText.tmp");

				FileStream f = File.Create(file);
				f.Close();

				file = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"),
					"PowerInteractPoint"), "Drop.tmp");
				File.SetAttributes(file, FileAttributes.Normal);
				File.Delete(file);
			}
		}
	}
}
