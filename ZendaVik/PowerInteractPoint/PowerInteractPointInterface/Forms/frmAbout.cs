/*
 * About dialog. The caller sets Version before showing it, the Load handler passes that value to
 * Common.ChangeWindowStyle and shows the trial label, and OK closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.ProductManagement;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    public partial class frmAbout : Office2007Form
    {
        /// <summary>
        /// Set Version of Product to show Information of about trial version or full version
        /// </summary>
        public string Version;

        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            Common.ChangeWindowStyle(Version);

            // Made visible in every case, whatever Version holds.
            lblTrialVersion.Visible = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
