using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
	/// <summary>
	/// The drop-down editor of List properties: the CustomItemList editor of Bool properties.
	/// </summary>
	public class ListEditor : BooleanEditor
	{
	}

	/// <summary>
	/// Shows a CustomItemList in the grid as its selected entries (its ToString).
	/// </summary>
	public class ListConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return value == null ? string.Empty : value.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// The multi-line text box TextRegionEditor drops down. Escape cancels, Ctrl+Enter accepts;
	/// either closes the drop-down through wfes.
	/// </summary>
	public class RegionEditor : TextBox
	{
		public IWindowsFormsEditorService wfes;

		public DialogResult DialogResult = DialogResult.None;

		public RegionEditor()
		{
			Multiline = true;
			AcceptsReturn = true;
			ScrollBars = ScrollBars.Vertical;
		}

		// Escape reaches the text box itself, as Ctrl+Enter does, so both are handled there.
		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Escape || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Escape || e.KeyData == (Keys.Control | Keys.Enter))
			{
				DialogResult = e.KeyData == Keys.Escape ? DialogResult.Cancel : DialogResult.OK;
				e.SuppressKeyPress = true;
				wfes.CloseDropDown();
				return;
			}
			base.OnKeyDown(e);
		}
	}
}
