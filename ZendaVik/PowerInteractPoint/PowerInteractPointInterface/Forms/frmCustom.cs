/*
 * Asks for a template name in a fixed dialog. The caller may preset m_sCustomFile, which Load
 * copies into the text box as the starting name, and reads m_sCustomFile back after ShowDialog
 * returns OK. OK checks the name and rebuilds the field from the trimmed text, while Cancel or
 * Escape closes with Cancel and leaves the field as preset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PIPConstants;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// Asks the name under which the interactivity is saved as a custom template. On OK
    /// m_sCustomFile holds the name with the .dpf extension.
    /// </summary>
    public class frmCustom : Office2007Form
    {
        public string m_sCustomFile = string.Empty;
        public string m_sCustomPath = string.Empty;
        private TextBox txtName;

        public frmCustom()
        {
            Label lblName = new Label();
            lblName.Text = "Custom template name:";
            lblName.AutoSize = true;
            lblName.Location = new Point(12, 15);
            this.txtName = new TextBox();
            this.txtName.Name = "txtName";
            this.txtName.Bounds = new Rectangle(12, 36, 300, 22);
            Button btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Bounds = new Rectangle(156, 70, 75, 25);
            // btnOK has no DialogResult of its own, so the form stays open until btnOK_Click sets
            // one; AcceptButton sends Enter through the same check.
            btnOK.Click += new EventHandler(this.btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Bounds = new Rectangle(237, 70, 75, 25);
            this.Controls.AddRange(new Control[] { lblName, this.txtName, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(324, 106);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Save as Custom Template";
            // Runs on Load rather than in the constructor, so a value the caller assigns after
            // construction still reaches the box.
            this.Load += delegate { this.txtName.Text = this.m_sCustomFile; };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = this.txtName.Text.Trim();
            // A blank or all-space name shows the warning and keeps the dialog open.
            if (name.Length == 0)
            {
                MessageBox.Show("Please enter a name for the custom template.", "PowerInteractPoint", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For example "  Quiz  " becomes "Quiz" followed by the extension constant.
            this.m_sCustomFile = name + InterfaceConstants.ExtentionFile;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
