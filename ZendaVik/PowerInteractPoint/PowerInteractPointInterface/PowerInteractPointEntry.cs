using System.Diagnostics;
using System.Windows.Forms;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface
{
    /// <summary>
    /// What PowerPoint calls: the editor and its dialogs, started as from PowerPoint
    /// (m_bIsFromPowerPoint = true), so that closing the editor returns to the host.
    /// </summary>
    public class PowerInteractPointEntry : IPowerInteractPointInterface
    {
        private const string Version = "10.0";

        /// <summary>
        /// The start screen; OK opens the editor on the interactivity chosen there.
        /// </summary>
        public void ShowChoice()
        {
            frmChoice choice = new frmChoice();
            choice.Version = Version;
            if (choice.ShowDialog() == DialogResult.OK)
            {
                Edit(choice.m_sInteractivity);
            }
            choice.Dispose();
        }

        public void PowerPointEdit()
        {
            Edit(string.Empty);
        }

        public void ShowAbout()
        {
            frmAbout about = new frmAbout();
            about.Version = Version;
            about.ShowDialog();
            about.Dispose();
        }

        public void OpenHelpSite()
        {
            Process.Start("xdg-open", "http://blog.vendor.example/livehelp/index.php");
        }

        /// <summary>
        /// Shows the editor on the .dpf (none: its start page) until it closes; a finished publish
        /// closes it with OK.
        /// </summary>
        private static DialogResult Edit(string pipFile)
        {
            frmEditorForm editor = new frmEditorForm();
            editor.m_bIsFromPowerPoint = true;
            editor.m_sPIPFile = pipFile;
            editor.Version = Version;
            DialogResult result = editor.ShowDialog();
            editor.Dispose();
            return result;
        }
    }
}
