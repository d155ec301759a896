/*
 * Publishes interactivities from the editor and checks the files written to the Publish folder.
 * The Publish helper clicks the button, pumps events until Ui has captured the success message,
 * and then waits a little longer. Replies queued beforehand answer the message boxes in order.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;

namespace PowerInteractPoint.Tests
{
    /// <summary>Publishing fills the movie XML with the values and converts it.</summary>
    public class PublishTests
    {
        public PublishTests() { Ui.Reset(); }

        private static void Publish(frmEditorForm editor)
        {
            Ui.Click(editor, "publishButton");
            // Pump fails the test if the message does not arrive within its 20 second default.
            Ui.Pump(() => Ui.Messages.Exists(m => m.StartsWith("Interactivity is successfully published")));
            Ui.Wait(300);
        }

        [Fact]
        public void Publish_SavesFillsPublishWithTheValues_AndYesOpensTheFolder()
        {
            // IsTemplateFile is set to false, so publishing does not first ask to save.
            string dpf = Ui.Saved("Calendars", "EventCalendar");
            frmEditorForm editor = Ui.Editor(dpf);
            // The flag is cleared while publishing and set back to true before Close, the state
            // Ui.Editor opened the editor in.
            editor.m_bIsFromPowerPoint = false;
            Ui.Enter(Ui.Field<PropertyGrid>(editor, "propGridTplProperties1"), "Published", "Title");
            // Answers the success message. Yes leads to the folder being written to the browser
            // log, which is checked below.
            Ui.Replies.Enqueue(DialogResult.Yes);
            Publish(editor);

            string folder = Path.Combine(Path.GetDirectoryName(dpf), "Publish");
            string movie = File.ReadAllText(Path.Combine(folder, "EventCalendar.swf"));
            Assert.Contains("<Content>Published</Content>", movie);
            Assert.Contains("align=\"staLeft\"", movie);
            Assert.Contains("<Color r=\"0\" g=\"0\" b=\"255\" />", movie);
            Assert.Contains("bold=\"true\" antialias=\"true\" embedded=\"true\" ><Size>14</Size><Name>Arial</Name></Font>", movie);
            Assert.Contains("<Layer id=\"Legend\" caption=\"Legend\"", movie);
            // Once every "%>" is removed, no % may remain.
            Assert.DoesNotContain("%", movie.Replace("%>", string.Empty));
            Assert.Contains("id=\"theFontArial0\"", movie);
            // The edited value is also saved in the XML beside the .dpf.
            Assert.Contains("defaultvalue=\"Published\"", File.ReadAllText(Path.Combine(Path.GetDirectoryName(dpf), "EventCalendar.xml")));
            Ui.Pump(() => Ui.BrowserLog.Contains(folder));
            editor.m_bIsFromPowerPoint = true;
            Ui.Close(editor);
        }

        [Fact]
        public void Publish_OfATemplateAsksToSaveFirst_AndPublishNameGivesTheFileItsName()
        {
            string template = Ui.CopyTemplate("Presentations", "TitleSlide");
            // Sets the .dpf's CopyToPublish and PublishName keys. Both resulting files are checked
            // below.
            PIPOperations.SetProperty(template, "CopyToPublish", "true");
            PIPOperations.SetProperty(template, "PublishName", "Final.swf");
            frmEditorForm editor = Ui.Editor(template);
            editor.m_bIsFromPowerPoint = false;
            string target = Path.Combine(Ui.Work, "saved", "Intro.dpf");
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            Ui.FileDialog("Save As", target);
            // OK answers the save-first message and No answers the success message. The Save As
            // dialog is answered by the handler registered above.
            Ui.Replies.Enqueue(DialogResult.OK);
            Ui.Replies.Enqueue(DialogResult.No);
            Publish(editor);
            Assert.Equal("You need to save the Interactivity before publishing.", Ui.Messages[0]);
            // The Publish folder lies inside a folder named after the saved file.
            string publish = Path.Combine(Ui.Work, "saved", "Intro", "Publish");
            Assert.Contains("<Content>Welcome</Content>", File.ReadAllText(Path.Combine(publish, "Final.swf")));
            Assert.True(File.Exists(Path.Combine(publish, "Intro.swf")));
            // Answering No left the browser log empty.
            Assert.Equal(string.Empty, Ui.BrowserLog);
            editor.m_bIsFromPowerPoint = true;
            Ui.Close(editor);
        }
    }
}
