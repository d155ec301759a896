/*
 * Shows a borderless, centered splash image and, on the first tick of a one-second timer, replaces
 * it with a maximized editor form. The constructor builds the controls and then starts the timer.
 * The tick handler stops the timer, disposes the splash and shows the editor, passing m_sPIPFile
 * only when it is non-empty. m_sPIPFile therefore has to be set before that first tick to reach
 * the editor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    public class frmSplashScreen : Office2007Form
    {
        private IContainer components;
        private Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSplashScreen));
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Splash_Screen_Image;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.BottomLeftCornerSize = 25;
            this.BottomRightCornerSize = 25;
            this.ClientSize = new Size(673, 357);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplashScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopLeftCornerSize = 25;
            this.TopRightCornerSize = 25;
            this.UseWaitCursor = true;
            this.Paint += new PaintEventHandler(this.frmSplashScreen_Paint);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays empty unless a caller assigns it, in which case the tick handler leaves the
        /// editor's own m_sPIPFile untouched.
        /// </summary>
        public string m_sPIPFile = string.Empty;
        public frmSplashScreen()
        {
            this.InitializeComponent();
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            frmEditorForm frmEditor = new frmEditorForm();
            frmEditor.m_bIsFromPowerPoint = false;
            if (m_sPIPFile != string.Empty)
            {
               
                frmEditor.m_sPIPFile =m_sPIPFile;
            }
            frmEditor.MinimizeBox = true;
            frmEditor.MaximizeBox = true;
            frmEditor.HelpButton = false;
            frmEditor.WindowState = FormWindowState.Maximized;
            frmEditor.Version = "10.0";
            // Turning the timer off before Dispose keeps a second tick from opening another
            // editor.
            timer1.Enabled = false ;
            this.Dispose();
            frmEditor.Show();
        }

        /// <summary>
        /// Each paint sets Region to the full window rectangle, replacing (and releasing) any region
        /// set before.
        /// </summary>
        private void frmSplashScreen_Paint(object sender, PaintEventArgs e)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new Rectangle(0, 0, this.Width, this.Height));
            Region oldRegion = this.Region;
            this.Region = new Region(path);
            path.Dispose();
            if (oldRegion != null) oldRegion.Dispose();
        }
    }
}
