/*
 * Drives the template chooser: its categories, the templates each one lists, preview, OK and
 * Cancel, favourites, recent templates, and choosing by mouse and keys. The constructor shows a
 * modeless dialog and takes its category and template panels. Shown returns the template panel's
 * tooltips, which hold the .dpf paths the checks compare with. One test closes that dialog and
 * runs new ones modally while xdotool sends real clicks and keys.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;

namespace PowerInteractPoint.Tests
{
    /// <summary>A new interactivity from a template.</summary>
    public class TemplateDialogTests
    {
        private readonly frmSelectTemplate dialog;
        private readonly ItemPanel categories, templates;

        public TemplateDialogTests()
        {
            Ui.Reset();
            dialog = new frmSelectTemplate();
            dialog.Show();
            // Lets the dialog fill its panels before they are read.
            Ui.Wait(200);
            categories = Ui.Field<ItemPanel>(dialog, "categoryPanel");
            templates = Ui.Field<ItemPanel>(dialog, "templatePanel");
        }

        private string[] Shown() { return templates.Items.Cast<BaseItem>().Select(i => i.Tooltip).ToArray(); }

        private void Menu(string item) { Ui.Field<ToolStripMenuItem>(dialog, item).PerformClick(); }

        [Fact]
        public void Categories_ShowTheirTemplates_AndOkTakesTheSelectedOne()
        {
            Assert.Equal(new[] { "All Interactivities", "Recent", "Calendars", "Presentations", "My Favourite", "Custom" },
                categories.Items.Cast<BaseItem>().Select(i => i.Text.Trim()).ToArray());
            // Calendars lists only EventCalendar, and the label and preview show its name and
            // text.
            categories.Items["Calendars"].RaiseClick();
            string calendar = Ui.Template("Calendars", "EventCalendar");
            Assert.Equal(new[] { calendar }, Shown());
            Assert.Equal("EventCalendar", Ui.Field<LabelItem>(dialog, "lblTemplateName").Text);
            Assert.Equal("A month calendar with events, a legend and a list of items.", Ui.Field<RichTextBox>(dialog, "rTBPreview").Text);

            string large = null;
            // The large preview's Flash movie is the .swf beside the .dpf. The handler records it
            // and closes the form.
            Ui.When<frmLargePreview>(f => { large = Ui.Field<AxShockwaveFlashObjects.AxShockwaveFlash>(f, "sFlashLPreview").Movie; f.Close(); });
            Ui.Field<ButtonX>(dialog, "btnSLPreview").PerformClick();
            Assert.Equal(calendar.Replace(".dpf", ".swf"), large);

            Ui.Field<ButtonX>(dialog, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(calendar, dialog.m_sSelectedTemplate);
            // OK also adds the template to the recent list.
            Assert.Equal(new[] { calendar }, RecentTemplates.GetItems());
        }

        /// <summary>A new dialog, as the program shows it, on which the user clicks the first template
        /// that many times and then presses the keys.</summary>
        private static frmSelectTemplate Choose(int clicks, string keys)
        {
            // RunAsUser returns only when the modal dialog closes. xdotool clicks the middle of
            // the first template the given number of times, 80 ms apart, and then sends the keys.
            frmSelectTemplate chooser = new frmSelectTemplate();
            Ui.RunAsUser(chooser, d => Ui.ClickOn(Ui.Field<ItemPanel>(d, "templatePanel").Items[0].View, clicks) + keys);
            return chooser;
        }

        [Fact]
        public void DoubleClickOrReturnOnATemplate_TakesIt_AndEscapeLeaves()
        {
            // The fixture's dialog is closed, leaving only the modal dialogs that Choose shows.
            dialog.Close();
            string calendar = Ui.Template("Calendars", "EventCalendar");
            // A double click alone takes the template and closes the dialog.
            Assert.Equal(calendar, Choose(2, string.Empty).m_sSelectedTemplate);
            frmSelectTemplate chooser = Choose(1, "key Return");
            Assert.Equal(DialogResult.OK, chooser.DialogResult);
            Assert.Equal(calendar, chooser.m_sSelectedTemplate);
            Assert.Equal(DialogResult.Cancel, Choose(1, "key Escape").DialogResult);
            // No handler failed and no dialog went unanswered for 20 seconds.
            Assert.Empty(Ui.Failures);
        }

        [Fact]
        public void Favourites_AddRemoveAndRemoveAll()
        {
            string calendar = Ui.Template("Calendars", "EventCalendar"), slide = Ui.Template("Presentations", "TitleSlide");
            categories.Items["Calendars"].RaiseClick();
            Menu("toolBtnAdd2Fav");
            categories.Items["Presentations"].RaiseClick();
            Menu("toolBtnAdd2Fav");
            // The newest favourite comes first.
            Assert.Equal(new[] { slide, calendar }, MyFavorite.GetItems());

            categories.Items["myFav"].RaiseClick();
            Assert.Equal(new[] { slide, calendar }, Shown());
            // Removes the title slide from both the view and the stored favourites.
            Menu("toolBtnRCI");
            Assert.Equal(new[] { calendar }, Shown());
            Assert.Equal(new[] { calendar }, MyFavorite.GetItems());
            Menu("toolBtnRAI");
            Assert.Empty(Shown());
            Assert.Empty(MyFavorite.GetItems());

            // A custom template whose path is not plain ASCII stays a favourite when another is
            // added, and can be removed.
            string cafe = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PowerInteractPoint", "Custom", "Café");
            Directory.CreateDirectory(Path.GetDirectoryName(cafe));
            Directory.Move(Path.GetDirectoryName(Ui.CopyTemplate("Presentations", "TitleSlide")), cafe);
            // The first argument still uses the folder path. cafe is then set to the renamed
            // Café.dpf inside that folder.
            File.Move(Path.Combine(cafe, "TitleSlide.dpf"), cafe = Path.Combine(cafe, "Café.dpf"));
            categories.Items["Calendars"].RaiseClick();
            Menu("toolBtnAdd2Fav");
            // The custom category lists the moved Café template.
            categories.Items["custom"].RaiseClick();
            Menu("toolBtnAdd2Fav");
            categories.Items["myFav"].RaiseClick();
            // Café, added last, comes first.
            Assert.Equal(new[] { cafe, calendar }, Shown());
            Menu("toolBtnRCI");
            Assert.Equal(new[] { calendar }, MyFavorite.GetItems());

            // A recent template whose file is gone is dropped, and the one after it still shows.
            RecentTemplates.Add(calendar);
            RecentTemplates.Add(Path.Combine(Ui.Work, "gone", "gone.dpf"));
            // gone.dpf does not exist, so only calendar is listed.
            categories.Items["recentButton"].RaiseClick();
            Assert.Equal(new[] { calendar }, Shown());
            // Remove all on the recent category clears the stored recent list.
            Menu("toolBtnRAI");
            Assert.Empty(RecentTemplates.GetItems());

            Ui.Field<ButtonX>(dialog, "btnCancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            // Cancel leaves no template selected.
            Assert.Equal(string.Empty, dialog.m_sSelectedTemplate);
        }
    }
}
