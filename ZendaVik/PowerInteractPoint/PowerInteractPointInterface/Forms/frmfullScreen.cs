using System.Drawing;
using System.Windows.Forms;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// The black screen behind the editor in full-screen mode (F11). The editor is owned by it and
    /// so stays in front.
    /// </summary>
    public class frmfullScreen : Form
    {
        public frmfullScreen()
        {
            this.BackColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Maximized;
        }
    }
}
