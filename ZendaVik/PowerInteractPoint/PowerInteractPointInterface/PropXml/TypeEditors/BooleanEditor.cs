using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Xml.Serialization;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml;
using System.IO;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
	/// <summary>
	/// Drop-down list editor for Shared.CustomItemList values, single or multi-select, that also
	/// maintains marker files under %windir%\Temp\PowerInteractPoint.
	/// </summary>
	public class BooleanEditor : UITypeEditor
	{
		private IWindowsFormsEditorService _wfes = null;
		private ListBox _control;
		private Shared.CustomItemList _list;
	
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			_wfes = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

			// With no editor service or no value there is nothing to drop down, so the value comes
			// back unchanged.
			if (_wfes == null || value == null) return value;

			//listbox
			_control = new ListBox();
			_control.Name = "listbox1";
			_control.Width = 125;
			_control.Dock = DockStyle.Fill;

			//add the selected index changed event...
			_control.SelectedIndexChanged += new EventHandler(ListItemSelected);
			
			// The cast throws InvalidCastException for any value that is not a
			// Shared.CustomItemList.
			_list = (Shared.CustomItemList)value;
			
			//set some stuff
			_control.BackColor = Color.LemonChiffon;
			_control.ForeColor = Color.DarkRed;
			_control.BorderStyle = BorderStyle.None;
			
			//set selection mode
			if (_list.EnableMultiSelect) { _control.SelectionMode = SelectionMode.MultiExtended; }
			
			//add the items...   
			int i;
			for (i = 0; i < _list.Items.Count; i++)
			{
				_control.Items.Add(_list.Items[i]);
				_control.SetSelected(i, _list.Items[i].Selected);
			}

			//set the height
			_control.Height = _control.Items.Count * 20;

			//add a visible change event...
			_control.VisibleChanged+=new EventHandler(_control_VisibleChanged);

			//drop down the control
			_wfes.DropDownControl(_control);

			//when we are done, refresh the list
			RefreshList();

			//set the return value
			value = _list;

			//delete the drop down text tmp file
			String sDropText = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"), "PowerInteractPoint"), "DropText.tmp");
			if (File.Exists(sDropText))
			{
				// Clearing attributes first lets a read-only marker be deleted; File.Delete throws
				// on read-only files.
				File.SetAttributes(sDropText, FileAttributes.Normal);
				File.Delete(sDropText);
			}

			//create the drop down text tmp file
			sDropText = Path.Combine(Path.GetDirectoryName(sDropText), "DropDownText.tmp");
			// File.Create throws DirectoryNotFoundException if the PowerInteractPoint temp folder
			// does not exist.
			FileStream fs = File.Create(sDropText);
			fs.Close();

			return value;
		}

		void _control_VisibleChanged(object sender, EventArgs e)
		{
			String sDrop = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"), "PowerInteractPoint"), "Drop.tmp");
			// Drop.tmp exists while the list is shown. On hide, DropText.tmp is created and
			// Drop.tmp removed.
			if (_control.Visible)
			{
				FileStream fs = File.Create(sDrop);
				fs.Close();
			}
			else
			{
				if (File.Exists(sDrop))
				{
					String sDropText = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"), "PowerInteractPoint"), "DropText.tmp");
					FileStream fs = File.Create(sDropText);
					fs.Close();
					sDrop = Path.Combine(Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp"), "PowerInteractPoint"), "Drop.tmp");
					File.SetAttributes(sDrop, FileAttributes.Normal);
					File.Delete(sDrop);
				}
			}
		}

		private void RefreshList()
		{
			Shared.CustomItem item = null;
			// Returns a new list instance, but the items are the same objects shown in the list
			// box, so Selected also changes on the incoming list's items.
			_list = new Shared.CustomItemList(_list.EnableMultiSelect, _list.Height, _list.Width);
			for (int i = 0; i < _control.Items.Count; i++)
			{
				item = (Shared.CustomItem)(_control.Items[i]);
				item.Selected = _control.GetSelected(i);
				_list.Items.Add(item);
			}
			
		}

		private void ListItemSelected(object sender, EventArgs e)
		{
			// The drop-down closes on the first selection in every mode: the lists the grids
			// build (Operations.FillList) are all multi-select, yet each holds a single value.
			if (_control.SelectedIndices.Count == 1) 
			{
				switch (_control.SelectionMode)
				{
					case SelectionMode.MultiExtended:
						_wfes.CloseDropDown();
						break;
					case SelectionMode.MultiSimple:
						_wfes.CloseDropDown();
                        break;
					default:
						_wfes.CloseDropDown();
                        break;
                }
			}
		}
	}
}
