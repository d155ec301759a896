using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
	/// <summary>
	/// Класс, предназначенный для работы в качестве UIEditor_FontEditor
	/// </summary>
	public class FontEditor : UITypeEditor
	{
		private const string KEY_COMMA = ",";
		private FontDialog control;

		/// <summary>
		/// Метод возвращает стиль UIEditor_FontEditor
		/// </summary>
		/// <param name="pContext"></param>
		/// <returns>UITypeEditorEditStyle.Modal</returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext pContext)
		{
			return UITypeEditorEditStyle.Modal;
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
			IWindowsFormsEditorService service =
				pProvider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (service == null)
			{
				return pValue;
			}

			this.control = new System.Windows.Forms.FontDialog();
			// With FontMustExist, the dialog refuses names of fonts that are not installed.
			this.control.FontMustExist = true;

			// The value is expected as "Name, size pt, styles". For example, "Arial, 12pt,
			// style=Bold, Italic" gives Arial, 12 and Bold|Italic. A Font from an earlier edit is
			// turned into that form first.
			string val = pValue is Font ? TypeDescriptor.GetConverter(pValue).ConvertToString(pValue) : pValue.ToString();

			string fontName = val.Trim();
			// A value without a comma makes IndexOf return -1, and Substring throws.
			fontName = fontName.Substring(0, fontName.IndexOf(KEY_COMMA));
			
			string fontRest = val;
			fontRest = fontRest.Trim();
			fontRest = fontRest.Substring(fontRest.IndexOf(KEY_COMMA) + 1);
			// The size is the text before "pt", parsed with the current culture.
			float fontSize = float.Parse(fontRest.Substring(0, fontRest.IndexOf("pt")));

			FontStyle fontStyle = FontStyle.Regular;
			// Style words are looked for only when another comma follows the size.
			if (fontRest.IndexOf(KEY_COMMA) > 0)
			{
				if (fontRest.Contains("Bold"))
				{
					fontStyle = fontStyle | FontStyle.Bold;
				}
				if (fontRest.Contains("Italic"))
				{
					fontStyle = fontStyle | FontStyle.Italic;
				}
				if (fontRest.Contains("Underline"))
				{
					fontStyle = fontStyle | FontStyle.Underline;
				}
				if (fontRest.Contains("Strikeout"))
				{
					fontStyle = fontStyle | FontStyle.Strikeout;
				}
			}

			Font font = new Font(new FontFamily(fontName), fontSize, fontStyle);

			this.control.Font = font;
			DialogResult result = this.control.ShowDialog();
			Font chosen = this.control.Font;
			this.control.Dispose();
			if (result == DialogResult.OK)
			{
				if (chosen != font) font.Dispose();
				// OK returns a Font object rather than the string form that came in.
				return chosen;
			}
			else
			{
				font.Dispose();
				return pValue;
			}
		}
	}
}
