/*
 * Calls the interface entry points on PowerInteractPointEntry and answers each form they open
 * through Ui.When handlers, which have to be registered before the call. ShowChoice is run three
 * times: opening a recent entry, creating a file from a template, and exiting. Each run is checked
 * by the Title it loaded, or by the editor never appearing. PowerPointEdit is checked for the
 * result the editor returns after a publish.
 */
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;

namespace PowerInteractPoint.Tests
{
    /// <summary>The entry points PowerPoint calls.</summary>
    public class PowerPointTests
    {
        private readonly IPowerInteractPointInterface tool = new PowerInteractPointEntry();

        public PowerPointTests() { Ui.Reset(); }

        [Fact]
        public void ShowChoice_RecentEntryOpensTheEditor_CreateNewTakesATemplate_ExitCloses()
        {
            string dpf = Ui.Saved("Presentations", "TitleSlide");
            RecentInteractivities.Add(dpf);
            string title = null;
            Ui.When<frmChoice>(f => Ui.Click(f, "btnRI1"));
            // No answers the save prompt that closing the editor raises.
            Ui.When<frmEditorForm>(f => { title = (string)Ui.Property(f, "Title").DefaultValue; Ui.Replies.Enqueue(DialogResult.No); f.Close(); });
            tool.ShowChoice();
            Assert.Equal("Welcome", title);

            Ui.When<frmChoice>(f => Ui.Click(f, "btnCreateNew"));
            Ui.When<frmSelectTemplate>(f =>
            {
                // Picking the Calendars category and OK loads a calendar, whose Title is "My
                // Events".
                Ui.Field<ItemPanel>(f, "categoryPanel").Items["Calendars"].RaiseClick();
                Ui.Field<ButtonX>(f, "btnOK").PerformClick();
            });
            Ui.When<frmEditorForm>(f => { title = (string)Ui.Property(f, "Title").DefaultValue; Ui.Replies.Enqueue(DialogResult.No); f.Close(); });
            tool.ShowChoice();
            Assert.Equal("My Events", title);

            bool shown = false;
            Ui.When<frmChoice>(f => Ui.Field<ButtonX>(f, "btnExit").PerformClick());
            Ui.When<frmEditorForm>(f => { shown = true; f.Close(); });
            tool.ShowChoice();
            // Waits a little before concluding that Exit never showed the editor.
            Ui.Wait(300);
            Assert.False(shown);
        }

        [Fact]
        public void PowerPointEdit_ClosesWithOkAfterAPublish()
        {
            string dpf = Ui.Saved("Presentations", "TitleSlide");
            RecentInteractivities.Add(dpf);
            frmEditorForm editor = null;
            Ui.When<frmEditorForm>(f =>
            {
                editor = f;
                Ui.Field<ItemPanel>(f, "pnlRecent").Items["btnRI1"].RaiseClick();
                // A No reply is queued before the publish click, which is then expected to close
                // the editor.
                Ui.Replies.Enqueue(DialogResult.No);
                Ui.Click(f, "publishButton");
            });
            tool.PowerPointEdit();
            // After a publish the editor returns OK, and the published file exists.
            Assert.Equal(DialogResult.OK, editor.DialogResult);
            Assert.True(editor.m_bIsFromPowerPoint);
            Assert.True(File.Exists(editor.m_sPublish));
            Assert.StartsWith("Interactivity is successfully published", Ui.Messages[0]);
        }

        [Fact]
        public void ShowAbout_AndOpenHelpSite()
        {
            bool about = false;
            Ui.When<frmAbout>(f => { about = true; Ui.Field<Button>(f, "btnOK").PerformClick(); });
            tool.ShowAbout();
            Assert.True(about);
            tool.OpenHelpSite();
            // Waits until the help page address appears in the browser log.
            Ui.Pump(() => Ui.BrowserLog.Contains("http://blog.vendor.example/livehelp/index.php"));
        }
    }
}
