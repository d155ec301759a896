using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors
{
    /// <summary>
    /// Property-grid editor for colours stored as text. It opens a ColorDialog modally and paints a
    /// swatch beside the value.
    /// </summary>
    public class ColorEditor : UITypeEditor
    {
        private const string KEY_COMMA = ",";
        ColorDialog control = null;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext pContext)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext pContext, IServiceProvider pProvider, object pValue)
        {
            IWindowsFormsEditorService editorService = pProvider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            // Without an editor service or with a null value, no dialog opens and the value is
            // returned unchanged.
            if (editorService == null || pValue == null)
            {
                return pValue;
            }
            control = new ColorDialog();
            control.AllowFullOpen = true;
            control.AnyColor = true;
            // Setting the current color
            if (!pValue.ToString().Contains(KEY_COMMA))
            {
                control.Color = Color.FromName(pValue.ToString());
            }
            else
            {
                // Expects at least three comma-separated parts, and unparsable parts become 0. The
                // three go to FromArgb(red, green, blue) in that order; the four-part form
                // alpha,red,green,blue drops its alpha first. A part outside 0 to 255 makes
                // FromArgb throw.
                string tmpColor = pValue.ToString();
                tmpColor = tmpColor.Trim();
                string[] parts = tmpColor.Split(new string[] { KEY_COMMA }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 4) parts = new string[] { parts[1], parts[2], parts[3] };
                int red = 0, green = 0, blue = 0;
                int.TryParse(parts[0], out red);
                int.TryParse(parts[1], out green);
                int.TryParse(parts[2], out blue);
                control.Color = Color.FromArgb(red, green, blue);
            }
            control.FullOpen = true;
            //call the dialog
            DialogResult result = control.ShowDialog();

            // On OK a Color object is returned, not text. Otherwise the original value comes back.
            if (result == DialogResult.OK)
                return control.Color;

            return pValue;
        }

        /// <summary>
        /// This function will convert a string number to Int32 and then convert it to a ARGB Color variable.
        /// </summary>
        /// <param name="value">The number that need to be converted to Color.</param>
        /// <returns>The ARGB converted Color variable.</returns>
        private Color GetColor(string value)
        {
            // Worked values: "255,0,128,0" gives opaque green 128. "0,128,0" gets alpha 255. Any
            // alpha other than 255, or any part outside 0 to 255, becomes 0,0,0,0, so
            // "128,255,0,0" paints transparent. A single integer is packed ARGB.
            int temp;

            // Parse for xsd string Color type or number Color type, which is most usual used.
            if (int.TryParse(value, out temp))
            {
                return Color.FromArgb(temp);
            }

            // If the color is a common defined string, then parse it into a variable of enum Color.
            if (!value.Contains(KEY_COMMA))
            {
                return Color.FromName(value);
            }

            // Parse the AxaRGB type into a color variable(A:0-255,R:0-255,G:0-255,B:0-255)
            string[] tmpColor = value.Split(new string[] { KEY_COMMA }, StringSplitOptions.None);
            int a = 0, r = 0, g = 0, b = 0;
            if (tmpColor.Length == 4)
            {
                int.TryParse(tmpColor[0], out a);
                int.TryParse(tmpColor[1], out r);
                int.TryParse(tmpColor[2], out g);
                int.TryParse(tmpColor[3], out b);
            }
            else if (tmpColor.Length == 3)
            {
                a = 255;
                int.TryParse(tmpColor[0], out r);
                int.TryParse(tmpColor[1], out g);
                int.TryParse(tmpColor[2], out b);
            }
            else
            {
                a = 0;
            }

            if (a != 255 || b > 255 || b < 0 || g > 255 || g < 0 || r > 255 || r < 0)
            {
                const int blackColor = 0;
                a = blackColor;
                r = blackColor;
                g = blackColor;
                b = blackColor;
            }

            return Color.FromArgb(a, r, g, b);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            try
            {
                string value = e.Value.ToString();
                // Any exception while painting is swallowed, so a bad value leaves the swatch
                // undrawn.
                Color color = GetColor(value);
                //Draw the color into this  component .
                using (SolidBrush brush = new SolidBrush(color)) e.Graphics.FillRectangle(brush, new Rectangle(1, 1, 20, 18));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// GetPaintValueSupported
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
