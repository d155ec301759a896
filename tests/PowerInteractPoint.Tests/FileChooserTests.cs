/*
 * Chooses files for editor properties through the preview-enabled open dialog and checks where
 * each choice is copied, listed and shown. The constructor opens a calendar and creates a folder
 * of sample files: a real PNG, a PNG that is only text, and an mp3 and a swf that each hold only a
 * short header. Choose registers a handler before Ui.OpenEditor shows the dialog, and that handler
 * records whether OK was enabled and whether a preview image appeared, for the assertions to read
 * afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;
using ZendaVik.Utils.PreviewEnabledFileDialog;

namespace PowerInteractPoint.Tests
{
    /// <summary>A file chosen for a property through the preview dialog.</summary>
    public class FileChooserTests : IDisposable
    {
        private readonly frmEditorForm editor;
        private readonly PropertyGrid grid;
        private readonly string pictures;
        /// <summary>
        /// Set by the Choose handler while the dialog is open.
        /// </summary>
        private bool okEnabled;
        private bool previewShown;

        public FileChooserTests()
        {
            Ui.Reset();
            editor = Ui.Editor(Ui.CopyTemplate("Calendars", "EventCalendar"));
            grid = Ui.Field<PropertyGrid>(editor, "propGridTplProperties1");
            pictures = Path.Combine(Ui.Work, "my pictures");
            Directory.CreateDirectory(pictures);
            // A 100 by 80 image, so the resize prompt and the 640 by 480 result can be told apart
            // from it.
            new Bitmap(100, 80).Save(Path.Combine(pictures, "sunset.png"), ImageFormat.Png);
            File.WriteAllText(Path.Combine(pictures, "broken.png"), "not a picture");
            File.WriteAllText(Path.Combine(pictures, "song.mp3"), "ID3");
            File.WriteAllText(Path.Combine(pictures, "clip.swf"), "FWS");
        }

        public void Dispose() { Ui.Close(editor); }

        /// <summary>In the open dialog (captioned title): enter the folder (pictures unless given),
        /// select the entries shown as names in turn, then OK (when it is enabled and ok is asked
        /// for) or Cancel.</summary>
        private void Choose(string name, bool ok, string folder = null, string title = "Open")
        {
            Ui.When<Form>(f => f.Text == title && f.Controls.OfType<PreviewEnabledOpenFileDialog>().Any(), f =>
            {
                TextBox box = f.Controls.OfType<TextBox>().First();
                box.Text = folder ?? pictures;
                // Enter is raised through the protected OnKeyPress so that the dialog moves to the
                // typed folder.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                // The file list is the control named "1".
                ListView list = (ListView)f.Controls.Find("1", true)[0];
                foreach (string each in name.Split('|'))
                    foreach (ListViewItem entry in list.Items) entry.Selected = entry.Text == each;
                Button okButton = f.Controls.OfType<Button>().First(b => b.Text == "OK");
                okEnabled = okButton.Enabled;
                PictureBox preview = f.Controls.OfType<PreviewEnabledOpenFileDialog>().First().Controls.Find("previewImage", true).OfType<PictureBox>().FirstOrDefault();
                previewShown = preview != null && preview.Visible && preview.Image != null;
                // When OK is asked for but disabled, Cancel is clicked, so the dialog closes
                // either way.
                if (ok && okEnabled) okButton.PerformClick();
                else f.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
            });
        }

        /// <summary>
        /// The dpf inside the working copy of the calendar.
        /// </summary>
        private string Dpf { get { return Path.Combine(Ui.WorkingFolder, "EventCalendar", "EventCalendar.dpf"); } }

        [Fact]
        public void Image_IsPreviewedCopiedListedAndResizedToTheTemplateSize()
        {
            // Answers Yes to the prompt that offers to resize the image.
            Ui.Replies.Enqueue(DialogResult.Yes);
            Choose("sunset", true);
            Ui.OpenEditor(grid, "Background");
            Assert.True(okEnabled);
            Assert.True(previewShown);
            string copy = Path.Combine(Ui.WorkingFolder, "EventCalendar", "Images", "background.png");
            Assert.Contains("Do you want to resize image to fit template size? Required size should be 640x480.", Ui.Messages);
            // The 100 by 80 sunset is copied as background.png and resized to 640 by 480.
            using (Image image = Image.FromFile(copy)) Assert.Equal(new Size(640, 480), image.Size);
            // Substring(7) strips "Images" and its separator, six characters plus one.
            Assert.Equal("background.png", PIPOperations.GetAllFiles(Dpf).Single(f => f.StartsWith("Images")).Substring(7));
            Assert.Equal("background", Ui.Item(grid, "Background").Value);
        }

        [Fact]
        public void NotAnImage_LeavesOkDisabled_AndCancelKeepsTheValue()
        {
            // broken.png is selected last; it is not a picture, so OK stays disabled, no preview
            // appears and Cancel runs.
            Choose("sunset|broken", true);
            Ui.OpenEditor(grid, "Background");
            Assert.False(okEnabled);
            Assert.False(previewShown);
            Assert.Equal("background", Ui.Item(grid, "Background").Value);
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void SoundAndVideo_AreCopiedIntoTheirFolders()
        {
            Choose("song", true);
            Ui.OpenEditor(grid, "Click Sound");
            Assert.True(okEnabled);
            // The sound is copied under the name click.mp3, while the movie keeps its own name.
            Assert.True(File.Exists(Path.Combine(Ui.WorkingFolder, "EventCalendar", "Sounds", "click.mp3")));
            Choose("clip", true);
            Ui.OpenEditor(grid, "Intro Movie");
            Assert.True(okEnabled);
            Assert.True(File.Exists(Path.Combine(Ui.WorkingFolder, "EventCalendar", "Videos", "clip.swf")));
            string[] listed = PIPOperations.GetAllFiles(Dpf);
            Assert.Contains(Path.Combine("Sounds", "click.mp3"), listed);
            Assert.Contains(Path.Combine("Videos", "clip.swf"), listed);

            // The current grid keeps the path of the copy: choosing again replaces the copy, and
            // the video chosen from the Videos folder itself stays.
            Ui.Field<AxShockwaveFlashObjects.AxShockwaveFlash>(editor, "sFlashEditor").RaiseFSCommand("General", string.Empty);
            PropertyGrid current = Ui.Field<PropertyGrid>(editor, "propGridTplProperties");
            for (int i = 0; i < 2; i++)
            {
                Choose("song", true);
                Ui.OpenEditor(current, "Click Sound");
            }
            // Choosing the sound twice replaces the copy rather than adding a second file.
            Assert.Equal(new[] { "click.mp3" }, Directory.GetFiles(Path.Combine(Ui.WorkingFolder, "EventCalendar", "Sounds")).Select(Path.GetFileName).ToArray());
            // The movie is chosen from inside the Videos folder itself; the file stays in place.
            Choose("clip", true, Path.Combine(Ui.WorkingFolder, "EventCalendar", "Videos"));
            Ui.OpenEditor(current, "Intro Movie");
            Assert.True(File.Exists(Path.Combine(Ui.WorkingFolder, "EventCalendar", "Videos", "clip.swf")));
            Assert.Empty(Ui.Messages);
            Assert.Empty(Ui.Failures);
        }

        [Fact]
        public void AnotherCaption_AFileWithoutExtensionInADottedFolder_AndNoHideFileExtValue_StillEnableOk()
        {
            // A folder name with a dot and a file name with no extension.
            string folder = Path.Combine(Ui.Work, "my.files");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "notes"), "text");
            // An empty Explorer\Advanced key, so it holds no HideFileExt value.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced").Close();
            PreviewEnabledOpenFileDialog dialog = new PreviewEnabledOpenFileDialog();
            dialog.Title = "Choose a file";
            // Registered with the dialog's own caption so that the handler finds this dialog
            // rather than one called "Open".
            Choose("notes", true, folder, "Choose a file");
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            Assert.True(okEnabled);
            Assert.Empty(Ui.Failures);
        }
    }
}
