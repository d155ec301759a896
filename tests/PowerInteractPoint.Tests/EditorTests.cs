/*
 * Runs the editor end to end through its visible entry points: the splash screen, the start page,
 * the open and save dialogs, the ribbon and its quick access toolbar, the preview, full screen,
 * window styles, help and closing. Every test begins from Ui.Reset. Most tests open the editor
 * through Ui.Editor, or wait for it with Opened, and close it again through Ui.Close. Dialog
 * answers, message boxes and browser launches are queued or recorded through Ui (FileDialog,
 * Replies, Messages, BrowserLog), so a dialog answer has to be queued before the click that opens
 * the dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;

namespace PowerInteractPoint.Tests
{
    public class EditorTests
    {
        public EditorTests() { Ui.Reset(); }

        /// <summary>
        /// Waits until the splash screen has opened a visible editor, then pauses briefly before
        /// returning it.
        /// </summary>
        private static frmEditorForm Opened()
        {
            frmEditorForm editor = null;
            // Looks the editor up in Application.OpenForms by its form name, keeping it in the
            // local variable for the caller.
            Ui.Pump(() => (editor = Application.OpenForms["frmEditorForm"] as frmEditorForm) != null && editor.Visible);
            Ui.Wait(200);
            return editor;
        }

        [Fact]
        public void Start_WithDpf_OpensItInTheEditor()
        {
            frmSplashScreen splash = new frmSplashScreen();
            splash.m_sPIPFile = Ui.CopyTemplate("Presentations", "TitleSlide");
            // A file in a subfolder listed before the top-level ones
            File.WriteAllText(splash.m_sPIPFile, File.ReadAllText(splash.m_sPIPFile).Replace("count=5", "count=6").Replace("1=TitleSlide.swf", "1=Images/background.png\n6=TitleSlide.swf"));
            splash.Show();
            frmEditorForm editor = Opened();
            // The splash screen's handle is gone, so the splash has closed once the editor is
            // shown.
            Assert.False(splash.IsHandleCreated);
            Assert.Equal("Welcome", Ui.Property(editor, "Title").DefaultValue);
            // The template is unpacked into a subfolder of the working folder named after the dpf.
            Assert.True(File.Exists(Path.Combine(Ui.WorkingFolder, "TitleSlide", "TitleSlide.xml")));
            // With a file loaded, the start page panel is hidden.
            Assert.False(Ui.Field<ItemPanel>(editor, "pnlChoiceContainer").Visible);
            editor.m_bIsFromPowerPoint = true;
            Ui.Close(editor);
        }

        [Fact]
        public void Start_WithMissingFiles_ShowsTheErrorAndTheStartPage()
        {
            string dpf = Ui.CopyTemplate("Presentations", "TitleSlide");
            // Deleting the movie makes the folder incomplete, so the load has to fail.
            File.Delete(Path.Combine(Path.GetDirectoryName(dpf), "TitleSlide.swf"));
            frmSplashScreen splash = new frmSplashScreen();
            splash.m_sPIPFile = dpf;
            splash.Show();
            frmEditorForm editor = Opened();
            Assert.Contains("Files missing from created Interactivity folder, Unable to load Interactivity.", Ui.Messages);
            Assert.True(Ui.Field<ItemPanel>(editor, "pnlChoiceContainer").Visible);
            // After the failed load no file is left open, and the start page stays visible.
            Assert.Equal(string.Empty, editor.m_sPIPFile);
            editor.m_bIsFromPowerPoint = true;
            Ui.Close(editor);
        }

        [Fact]
        public void StartPage_ListsRecentItemsAndRunsItsButtons()
        {
            // One recent entry means the first recent button shows it and the second stays hidden.
            RecentInteractivities.Add(Ui.Saved("Presentations", "TitleSlide"));
            frmEditorForm editor = Ui.Editor(null);
            BaseItem recent = Ui.Field<ItemPanel>(editor, "pnlRecent").Items["btnRI1"];
            Assert.True(recent.Visible);
            // The button shows the dpf name without its extension, possibly padded with spaces.
            Assert.Equal("TitleSlide", recent.Text.Trim());
            Assert.False(Ui.Field<ItemPanel>(editor, "pnlRecent").Items["btnRI2"].Visible);

            Ui.Click(editor, "btnTutorials");
            Ui.Click(editor, "btnTechAssist");
            // LinkLabel has no public way to click it, so its protected OnLinkClicked is called
            // through reflection.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Field<LinkLabel>(editor, "lblDOPLink"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
            // The browser launches are logged asynchronously, so the test waits before reading the
            // log.
            Ui.Wait(1500);
            Assert.Contains("http://www.vendor.example/tutorials", Ui.BrowserLog);
            Assert.Contains("http://www.vendor.example/powerpoint/technical_support.html", Ui.BrowserLog);
            Assert.Contains("http://www.product-vendor.example", Ui.BrowserLog);

            Ui.Field<ButtonX>(editor, "btnExitStart").PerformClick();
            Ui.Pump(() => !editor.Visible);
        }

        [Fact]
        public void Open_FromTheStartPageAndTheOpenDialog_AndARecentEntryWhoseFilesAreGoneIsDropped()
        {
            string calendar = Ui.Saved("Calendars", "EventCalendar");
            string slide = Ui.Saved("Presentations", "TitleSlide");
            RecentInteractivities.Add(calendar);
            // An entry whose folder never existed; it is absent from the list checked below.
            RecentInteractivities.Add(Path.Combine(Ui.Work, "gone", "gone.dpf"));
            frmEditorForm editor = Ui.Editor(null);
            // The first recent button opens the calendar, whose Title is "My Events".
            Ui.Field<ItemPanel>(editor, "pnlRecent").Items["btnRI1"].RaiseClick();
            Assert.Equal("My Events", Ui.Property(editor, "Title").DefaultValue);

            // The Open dialog answer is queued before the click that shows the dialog.
            Ui.FileDialog("Open", slide);
            Ui.Click(editor, "openButton");
            Assert.Equal("Welcome", Ui.Property(editor, "Title").DefaultValue);
            // Opening a file puts it first in the recent list, ahead of the calendar.
            Assert.Equal(new[] { slide, calendar }, RecentInteractivities.GetItems());

            Directory.Delete(Path.GetDirectoryName(calendar), true);
            // recent2Button is the File menu's second recent entry, now the calendar whose folder
            // was just deleted. Loading it fails and drops it from the list.
            Ui.Field<ItemPanel>(editor, "recentItemPanel").Items["recent2Button"].RaiseClick();
            Assert.Contains("Files missing from created Interactivity folder, Unable to load Interactivity.", Ui.Messages);
            Assert.Equal(new[] { slide }, RecentInteractivities.GetItems());
            Ui.Close(editor);
        }

        // Opening and saving as a user does them: the File button's menu (a recent entry, Exit) and Save As
        // from the quick access toolbar and from the ribbon
        [Fact]
        public void FileMenu_OpensARecentEntryAndExits_AndSaveAsWorksFromTheToolbarAndTheRibbon()
        {
            RecentInteractivities.Add(Ui.Saved("Presentations", "TitleSlide"));
            // This quick access layout puts the File button and Save As on the toolbar, so both
            // Save As buttons can be clicked.
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\ZendaVik\PowerInteractPoint\QAT").SetValue("Layout", "buttonFile,saveAsButton,qatCustomizeItem1");
            Directory.CreateDirectory(Path.Combine(Ui.Work, "saved"));
            // The two Save As answers are used in order: One.dpf for the first save, Two.dpf for
            // the second.
            Ui.FileDialog("Save As", Path.Combine(Ui.Work, "saved", "One.dpf"));
            Ui.FileDialog("Save As", Path.Combine(Ui.Work, "saved", "Two.dpf"));
            frmEditorForm editor = new frmEditorForm { m_bIsFromPowerPoint = true, Version = "10.0" };
            Ui.RunAsUser(editor, e =>
            {
                // View is the control that draws each item, so clicking on it reaches the item as
                // a user's click would.
                Control file = Ui.Field<BaseItem>(e, "buttonFile").View, ribbonSaveAs = Ui.Field<BaseItem>(e, "saveAsButton").View;
                // The toolbar copy of Save As is the button with that text that is not the
                // ribbon's own view.
                Control toolbarSaveAs = Ui.Field<RibbonControl>(e, "editorControl").Controls.OfType<Button>().Single(b => b.Text == "Save As" && b != ribbonSaveAs);
                // The script opens the File menu, picks the first recent entry with key 1 and
                // waits. It then saves through the toolbar and through the ribbon, and finally
                // opens the menu again and picks the entry above the top one, which is Exit.
                return Ui.ClickOn(file) + "key 1 sleep 2" + Ui.ClickOn(toolbarSaveAs) + Ui.ClickOn(ribbonSaveAs) + Ui.ClickOn(file) + "key Up Return";
            });
            // Each Save As creates a folder named after the chosen dpf and writes the dpf into it.
            Assert.True(PIPOperations.ReadAndCheckFileExistance(Path.Combine(Ui.Work, "saved", "One", "One.dpf")));
            Assert.True(PIPOperations.ReadAndCheckFileExistance(Path.Combine(Ui.Work, "saved", "Two", "Two.dpf")));
            Assert.Empty(Ui.Failures);
        }

        [Fact]
        public void SaveAs_SavesIntoAFolderNamedAfterTheDpf_AndSaveKeepsLaterEdits()
        {
            frmEditorForm editor = Ui.Editor(Ui.CopyTemplate("Presentations", "TitleSlide"));
            string target = Path.Combine(Ui.Work, "saved", "Quiz.dpf");
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            Ui.FileDialog("Save As", target);
            // Saving to saved/Quiz.dpf yields saved/Quiz/Quiz.dpf.
            Ui.Click(editor, "saveAsButton");
            string saved = Path.Combine(Ui.Work, "saved", "Quiz", "Quiz.dpf");
            Assert.True(PIPOperations.ReadAndCheckFileExistance(saved));
            // A saved copy is no longer marked as a template, and its movie is renamed after the
            // dpf.
            Assert.Equal("false", PIPOperations.GetProperty(saved, "IsTemplateFile"));
            Assert.Equal("Quiz.swf", PIPOperations.GetProperty(saved, "FlashMovie"));
            Assert.Contains(saved, RecentInteractivities.GetItems());

            Ui.Enter(Ui.Field<PropertyGrid>(editor, "propGridTplProperties1"), "Goodbye", "Title");
            Ui.Click(editor, "saveButton");
            // After Save As, a plain Save writes later edits into the new folder, keeping the
            // template XML's own name.
            Assert.Contains("defaultvalue=\"Goodbye\"", File.ReadAllText(Path.Combine(Ui.Work, "saved", "Quiz", "TitleSlide.xml")));
            Assert.Empty(Ui.Messages);
            Ui.Close(editor);
        }

        [Fact]
        public void SaveAsCustomTemplate_RefusesAnEmptyName_ThenSavesItAsATemplate()
        {
            frmEditorForm editor = Ui.Editor(Ui.CopyTemplate("Presentations", "TitleSlide"));
            // Registered before the click so that it runs while the custom-template dialog is
            // open. An empty name is refused with a message and the dialog stays, so the second OK
            // with a name goes through.
            Ui.When<frmCustom>(f =>
            {
                TextBox name = (TextBox)f.Controls["txtName"];
                name.Text = string.Empty;
                ((Button)f.Controls["btnOK"]).PerformClick();
                Assert.Contains("Please enter a name for the custom template.", Ui.Messages);
                name.Text = "My Slide";
                ((Button)f.Controls["btnOK"]).PerformClick();
            });
            Ui.Click(editor, "customButton");
            // Custom templates are saved under the user's application data folder, in a subfolder
            // named after the template.
            string saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PowerInteractPoint", "Custom", "My Slide", "My Slide.dpf");
            Assert.True(PIPOperations.ReadAndCheckFileExistance(saved));
            Assert.Equal("true", PIPOperations.GetProperty(saved, "IsTemplateFile"));
            Assert.Contains(saved, RecentTemplates.GetItems());
            Ui.Close(editor);
        }

        [Fact]
        public void ShowPreview_OpensTheLargePreviewAtTheOtherSettingsSize_AndRestoresTheMovie()
        {
            frmEditorForm editor = Ui.Editor(Ui.CopyTemplate("Presentations", "TitleSlide"));
            AxShockwaveFlashObjects.AxShockwaveFlash movie = Ui.Field<AxShockwaveFlashObjects.AxShockwaveFlash>(editor, "sFlashEditor");
            string editorMovie = movie.Movie;
            string shown = null, during = null;
            System.Drawing.Size size = System.Drawing.Size.Empty;
            // The handler records values while the large preview is open, then closes it.
            Ui.When<frmLargePreview>(f =>
            {
                shown = Ui.Field<AxShockwaveFlashObjects.AxShockwaveFlash>(f, "sFlashLPreview").Movie;
                size = Ui.Field<System.Drawing.Size>(f, "formSize");
                during = movie.Movie;
                f.Close();
            });
            Ui.Click(editor, "previewButton");
            // 640 by 480 is the size the test expects from the template's other settings.
            Assert.Equal(new System.Drawing.Size(640, 480), size);
            Assert.Equal(Path.Combine(Ui.WorkingFolder, "TitleSlide", "TitleSlide.swf"), shown);
            // While the preview is open, the editor's own movie is swapped for the preloader;
            // after it closes the original movie comes back.
            Assert.EndsWith("PreLoader.swf", during);
            Assert.Equal(editorMovie, movie.Movie);
            Ui.Close(editor);
        }

        [Fact]
        public void F11_TogglesFullScreen()
        {
            frmEditorForm editor = Ui.Editor(Ui.CopyTemplate("Calendars", "EventCalendar"));
            // OnKeyUp is protected, so the key is raised through reflection.
            MethodInfo keyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            keyUp.Invoke(editor, new object[] { new KeyEventArgs(Keys.F11) });
            // Full screen puts the editor over an owning backdrop form, without a border, and
            // collapses the ribbon.
            Assert.IsType<frmfullScreen>(editor.Owner);
            Assert.Equal(FormBorderStyle.None, editor.FormBorderStyle);
            Assert.False(Ui.Field<RibbonControl>(editor, "editorControl").Expanded);
            Form backdrop = editor.Owner;
            keyUp.Invoke(editor, new object[] { new KeyEventArgs(Keys.F11) });
            Assert.Null(editor.Owner);
            Assert.False(backdrop.Visible);
            Assert.Equal(FormBorderStyle.Sizable, editor.FormBorderStyle);
            Assert.True(Ui.Field<RibbonControl>(editor, "editorControl").Expanded);
            // The window is on the screen again, without loading the editor again (which would
            // empty the working folder).
            Ui.Wait(300);
            // xwininfo reports the X window's state, so this checks that the window is actually
            // mapped again.
            Process xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-id " + editor.Handle) { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Contains("Map State: IsViewable", xwininfo.StandardOutput.ReadToEnd());
            Assert.True(Directory.Exists(Path.Combine(Ui.WorkingFolder, "EventCalendar")));
            Ui.Close(editor);
        }

        [Fact]
        public void WindowStyle_IsAppliedKeptForOtherFormsAndTintedByTheColourPicker()
        {
            // StyleManager is global, so the test fixes a starting style before it measures the
            // colour change.
            StyleManager.Style = eStyle.Office2007Blue;
            frmEditorForm editor = Ui.Editor(null);
            System.Drawing.Color blue = editor.BackColor;
            Ui.Click(editor, "office2010BlackButton");
            Assert.Equal(eStyle.Office2010Black, StyleManager.Style);
            Assert.NotEqual(blue, editor.BackColor);
            Assert.True(Ui.Field<ButtonItem>(editor, "office2010BlackButton").Checked);
            Assert.False(Ui.Field<ButtonItem>(editor, "office2007BlueButton").Checked);

            // Resetting the style by hand and then showing another form applies the editor's
            // chosen style again.
            StyleManager.Style = eStyle.Office2007Blue;
            frmAbout about = new frmAbout();
            about.Version = "10.0";
            about.Show();
            Assert.Equal(eStyle.Office2010Black, StyleManager.Style);
            about.Dispose();

            ColorPickerDropDown picker = Ui.Field<ColorPickerDropDown>(editor, "customSchemeButton");
            System.Drawing.Color plain = editor.BackColor;
            // While the picker is open a preview colour tints the window. Closing it without
            // choosing restores the colour, and choosing a colour keeps the tint.
            picker.Expanded = true;
            picker.PreviewColor(System.Drawing.Color.Red);
            Assert.NotEqual(plain, editor.BackColor);
            picker.Expanded = false;
            Assert.Equal(plain, editor.BackColor);
            picker.SelectColor(System.Drawing.Color.Green);
            picker.Expanded = false;
            Assert.NotEqual(plain, editor.BackColor);
            // The tint is static and would carry over into later tests, so it is cleared here.
            StyleManager.ColorTint = System.Drawing.Color.Empty;
            Ui.Close(editor);
        }

        [Fact]
        public void About_AndTheHelpButtons()
        {
            frmEditorForm editor = Ui.Editor(null);
            string warning = null;
            Ui.When<frmAbout>(f => { warning = Ui.Field<Label>(f, "lblWarning").Text; Ui.Field<Button>(f, "btnOK").PerformClick(); });
            Ui.Click(editor, "aboutButton");
            Assert.StartsWith("Warning:", warning);
            Ui.Click(editor, "onlineHelpButton");
            Ui.Click(editor, "activateButton");
            Ui.Click(editor, "btnPrdctOvrView");
            // Waits until the three button clicks have all been logged.
            Ui.Pump(() => Ui.BrowserLog.Split('\n').Length > 3);
            Assert.Contains("http://blog.vendor.example/livehelp/index.php", Ui.BrowserLog);
            Assert.Contains("https://store.vendor.example/jsp/buynow.jsp?contractId=CONTRACT_ID", Ui.BrowserLog);
            Assert.Contains("http://www.vendor.example/powerpoint/interactive-flash-tool.html", Ui.BrowserLog);
            Ui.Close(editor);
        }

        [Fact]
        public void Close_AsksToSaveRemovesTheWorkingFolderAndKeepsTheQuickAccessLayout()
        {
            frmEditorForm editor = Ui.Editor(Ui.CopyTemplate("Presentations", "TitleSlide"));
            RibbonControl ribbon = Ui.Field<RibbonControl>(editor, "editorControl");
            // Adding an item changes the layout string, so the saved value can be told apart from
            // the default.
            ribbon.QuickToolbarItems.Add(Ui.Field<BaseItem>(editor, "publishButton"));
            string layout = ribbon.QatLayout;
            // Closing asks whether to save, deletes the working folder and stores the quick access
            // layout in the registry.
            Ui.Close(editor);
            Assert.Contains("Do you want to save the interactivity?", Ui.Messages);
            Assert.False(Directory.Exists(Ui.WorkingFolder));
            Assert.Equal(layout, Registry.CurrentUser.OpenSubKey(@"SOFTWARE\ZendaVik\PowerInteractPoint\QAT").GetValue("Layout"));

            editor = Ui.Editor(null);
            // A new editor reads the stored layout back.
            Assert.Equal(layout, Ui.Field<RibbonControl>(editor, "editorControl").QatLayout);
            Ui.Close(editor);
        }
    }
}
