/*
 * Runs the editor's handling of commands that its preview movie raises through RaiseFSCommand, and
 * checks what each command writes or changes. The constructor renames a saved calendar's dpf and
 * opens it in the editor. Each test then reads values back from the template XML in the working
 * subfolder named after that dpf. Dispose closes the editor after every test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using AxShockwaveFlashObjects;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties;

namespace PowerInteractPoint.Tests
{
    /// <summary>The commands the preview movie sends to the editor.</summary>
    public class CommandTests : IDisposable
    {
        private readonly frmEditorForm editor;
        private readonly AxShockwaveFlash movie;
        private readonly string dpf;

        public CommandTests()
        {
            Ui.Reset();
            // Saved under a name that is not plain ASCII, which the working folder takes.
            dpf = Path.Combine(Path.GetDirectoryName(Ui.Saved("Calendars", "EventCalendar")), "Café.dpf");
            File.Move(Path.Combine(Path.GetDirectoryName(dpf), "EventCalendar.dpf"), dpf);
            editor = Ui.Editor(dpf);
            // The preview movie control, used to raise the commands as if the movie had sent them.
            movie = Ui.Field<AxShockwaveFlash>(editor, "sFlashEditor");
        }

        public void Dispose() { Ui.Close(editor); }

        private static string Value(string name)
        {
            XmlDocument doc = new XmlDocument();
            // The XML is loaded again on every call, so each read sees what the editor has written
            // up to that point.
            doc.Load(Path.Combine(Ui.WorkingFolder, "Café", "EventCalendar.xml"));
            // Takes the first element whose name attribute matches and returns its defaultvalue.
            return ((XmlElement)doc.SelectSingleNode("//*[@name='" + name + "']")).GetAttribute("defaultvalue");
        }

        [Fact]
        public void SetPropertiesAndSetImageSize_WriteOtherSettings()
        {
            movie.RaiseFSCommand("Set Properties", "Title.Anchor=Center,Title.X=33.6");
            Assert.Equal("Center", Value("Title.Anchor"));
            // Title.Anchor is written at once, but Title.X still holds 20 until the save below;
            // the save then stores 33.6 rounded to 34.
            Assert.Equal("20", Value("Title.X"));
            Ui.Click(editor, "saveButton");
            Assert.Equal("34", Value("Title.X"));

            // For the Background image the test expects a width of 320 and a height of 240.
            movie.RaiseFSCommand("Set Image Size", "Background");
            Assert.Equal("320", Value("Background.Width"));
            Assert.Equal("240", Value("Background.Height"));
        }

        [Fact]
        public void SetCntrlSize_AndIgnoredCommands()
        {
            movie.RaiseFSCommand("SetCntrlSize", "400,300");
            Assert.Equal(400, Ui.Field<int>(editor, "nFlashWidth"));
            Assert.Equal(300, Ui.Field<int>(editor, "nFlashHeight"));
            // ",wide" does not parse as a size, and the test expects 800 by 600 in its place.
            movie.RaiseFSCommand("SetCntrlSize", ",wide");
            Assert.Equal(800, Ui.Field<int>(editor, "nFlashWidth"));
            Assert.Equal(600, Ui.Field<int>(editor, "nFlashHeight"));

            PropertyGrid current = Ui.Field<PropertyGrid>(editor, "propGridTplProperties");
            object shown = current.SelectedObject;
            // The editor ignores showmenu: the grid still holds the very same object it showed
            // before.
            movie.RaiseFSCommand("showmenu", "false");
            Assert.Same(shown, current.SelectedObject);
        }

        [Fact]
        public void APropertyPath_LoadsAndExpandsIt_AndSubPropertyAddsTheRecord()
        {
            PropertyGrid current = Ui.Field<PropertyGrid>(editor, "propGridTplProperties");
            // A dotted property path loads that one property into the grid and expands it.
            movie.RaiseFSCommand("Legend.Legend Box", string.Empty);
            PropertyTable table = (PropertyTable)current.SelectedObject;
            Assert.Equal(new[] { "Legend Box" }, new[] { table.Properties[0].Name });
            Assert.True(Ui.Item(current, "Legend Box").Expanded);

            // The argument is split on "&&&&". Date=5 and Month=12 are expected to be stored as
            // "1;5" and "1;12", and the grid is expected to gain an entry named 5-12-2026.
            movie.RaiseFSCommand("SubProperty", "Events&&&&Date=5-Month=12-Year=2026&&&&Event");
            Assert.Equal("1;5", Value("Date"));
            Assert.Equal("1;12", Value("Month"));
            Assert.NotNull(Ui.Item(current, "5-12-2026"));
        }
    }
}
