using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;

namespace PowerInteractPoint.Tests
{
    public class EditorTests
    {
        public EditorTests() { Ui.Reset(); }

        [Fact]
        public void Start_WithDpf_OpensItInTheEditor()
        {
            frmSplashScreen splash = new frmSplashScreen();
            splash.m_sPIPFile = Ui.CopyTemplate("Presentations", "TitleSlide");
            splash.Show();
            frmEditorForm editor = null;
            Ui.Pump(() => (editor = Application.OpenForms["frmEditorForm"] as frmEditorForm) != null && Ui.Grid(editor) != null);
            Assert.Equal("Welcome", Ui.Property(editor, "Title").DefaultValue);
            Assert.True(File.Exists(Path.Combine(Ui.WorkingFolder, "TitleSlide", "TitleSlide.xml")));
            editor.m_bIsFromPowerPoint = true;
            Ui.Close(editor);
        }
    }
}
