/*
 * Edits a fresh copy of the EventCalendar template through the editor's property grids and checks
 * the string each kind of value becomes in the working property XML. The constructor resets Ui,
 * opens the editor and takes the full grid. Dispose closes the editor through Ui.Close, which
 * answers No to the save prompt and fails the test if Ui recorded any failure. Node reloads the
 * XML on every call, so each check sees the last write. The region test needs no editor: it calls
 * the type editor directly with a hand-made editor service.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Shared;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors;

namespace PowerInteractPoint.Tests
{
    /// <summary>Every property type edited in the full property grid.</summary>
    public class PropertyTests : IDisposable
    {
        private readonly frmEditorForm editor;
        private readonly PropertyGrid grid;

        public PropertyTests()
        {
            // Reset must come first: it disposes open forms and points Work, windir and the
            // settings at new empty places, so the copy and the editor start clean.
            Ui.Reset();
            editor = Ui.Editor(Ui.CopyTemplate("Calendars", "EventCalendar"));
            // This is the full grid. The colour and font test also uses propGridTplProperties, the
            // grid that keeps the current values.
            grid = Ui.Field<PropertyGrid>(editor, "propGridTplProperties1");
        }

        public void Dispose() { Ui.Close(editor); }

        /// <summary>
        /// The XPath takes the first element anywhere whose name attribute equals name. When none
        /// matches, the cast yields null and GetAttribute in Value then throws.
        /// </summary>
        private static XmlElement Node(string name)
        {
            XmlDocument doc = new XmlDocument();
            // Reads the copy in Ui.WorkingFolder, which lies under the windir that Reset set, not
            // the file beside the .dpf.
            doc.Load(Path.Combine(Ui.WorkingFolder, "EventCalendar", "EventCalendar.xml"));
            return (XmlElement)doc.SelectSingleNode("//*[@name='" + name + "']");
        }

        private static string Value(string name) { return Node(name).GetAttribute("defaultvalue"); }

        /// <summary>
        /// Passes true only for the entry equal to chosen, so Choice("Center", "Left", "Center",
        /// "Right") flags the second of three entries. Each entry gets a new Guid.
        /// </summary>
        private static CustomItemList Choice(string chosen, params string[] items)
        {
            CustomItemList list = new CustomItemList(false);
            foreach (string item in items) list.Items.Add(new CustomItem(Guid.NewGuid(), item, item == chosen));
            return list;
        }

        [Fact]
        public void EachTypeOfProperty_IsWrittenToThePropertyXml()
        {
            Ui.Enter(grid, "Agenda", "Title");
            // This is a backslash followed by an n, not a line break, and it is expected back
            // unchanged.
            Ui.Enter(grid, "Line one\\nLine two", "Introduction");
            Ui.Enter(grid, "05", "Columns");
            Ui.Enter(grid, Color.Red, "Frame Color");
            Assert.Equal("a=255,r=255,g=0,b=0", Value("Frame Color"));
            Assert.Equal("0xffff0000", Node("Frame Color").GetAttribute("color"));
            // Three numbers without alpha are stored with a=255, as the check below shows.
            Ui.Enter(grid, "0,128,0", "Frame Color");
            Ui.Enter(grid, new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold), "Title Font");
            Ui.Enter(grid, Choice("Center", "Left", "Center", "Right"), "Title Align");
            Ui.Enter(grid, Choice("false", "true", "false"), "Show Legend");
            Ui.Enter(grid, "Key", "Legend Box", "Caption");
            // Day, month and year without padding make the label of today's record. The Event
            // entry under that label is edited next.
            string today = DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
            Ui.Enter(grid, "Party", today, "Event");

            Assert.Equal("Agenda", Value("Title"));
            Assert.Equal("Line one\\nLine two", Value("Introduction"));
            Assert.Equal("5", Value("Columns"));
            Assert.Equal("a=255,r=0,g=128,b=0", Value("Frame Color"));
            Assert.StartsWith("Name=" + FontFamily.GenericSansSerif.Name + ",Size=20,Unit=Point,", Value("Title Font"));
            Assert.EndsWith(",Bold", Value("Title Font"));
            Assert.Equal("Center", Value("Title Align"));
            Assert.Equal("false", Value("Show Legend"));
            Assert.Equal("Key", Value("Caption"));
            // Today's record of the record set was added after the template's own one.
            Assert.Equal(new[] { "New Year", "Party" }, Value("Event").Split(';'));
            // Dates keep the record order: the template record's day 1, then today's day number.
            Assert.Equal("1;" + DateTime.Now.Day, Value("Date"));
        }

        /// <summary>The current grid keeps the value an editor or the user gave; the editor opens on it
        /// again.</summary>
        [Fact]
        public void FontAndColourEditors_OpenOnTheValueTheCurrentGridKeeps()
        {
            // The Flash editor's FSCommand with "General" is raised before the current grid is
            // taken and edited.
            Ui.Field<AxShockwaveFlashObjects.AxShockwaveFlash>(editor, "sFlashEditor").RaiseFSCommand("General", string.Empty);
            PropertyGrid current = Ui.Field<PropertyGrid>(editor, "propGridTplProperties");
            int opened = 0;
            for (int i = 0; i < 2; i++)
            {
                // The handler is registered inside the loop because a handler runs once and is
                // then removed. It clicks OK in the font dialog, reached through the form's owner
                // field.
                Ui.When<Form>(f => f.Text == "Font", f => { opened++; Ui.Field<Button>(Ui.Field<FontDialog>(f, "owner"), "okButton").PerformClick(); });
                Ui.OpenEditor(current, "Title Font");
            }
            Assert.Equal(2, opened);
            Assert.StartsWith("Name=", Value("Title Font"));
            // With four numbers, alpha comes first.
            Ui.Enter(current, "255,0,128,0", "Frame Color");
            string shown = null;
            // Reads the red, green and blue boxes the dialog opened with, then cancels so the
            // value stays unchanged.
            Ui.When<Form>(f => f.Text == "Color", f =>
            {
                ColorDialog dialog = Ui.Field<ColorDialog>(f, "owner");
                shown = Ui.Field<TextBox>(dialog, "redTextBox").Text + "," + Ui.Field<TextBox>(dialog, "greenTextBox").Text + "," + Ui.Field<TextBox>(dialog, "blueTextBox").Text;
                Ui.Field<Button>(dialog, "cancelButton").PerformClick();
            });
            Ui.OpenEditor(current, "Frame Color");
            Assert.Equal("0,128,0", shown);
            Assert.Empty(Ui.Messages);
            Assert.Empty(Ui.Failures);
        }

        /// <summary>The grid's drop-down service: shows the editor's control to a user who types the text and presses the key.</summary>
        private class DropDown : IServiceProvider, IWindowsFormsEditorService
        {
            public string Text;
            public Keys Key;
            public string[] Shown;
            public bool Closed;
            public object GetService(Type type) { return type == typeof(IWindowsFormsEditorService) ? this : null; }
            /// <summary>
            /// Records the lines the editor put in its TextBox, replaces the text and runs the
            /// protected OnKeyDown through reflection as if the key were pressed. Any other control
            /// type makes the cast throw.
            /// </summary>
            public void DropDownControl(Control control)
            {
                Shown = ((TextBox)control).Lines;
                control.Text = Text;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(Key) });
            }
            public void CloseDropDown() { Closed = true; }
            public DialogResult ShowDialog(Form dialog) { return DialogResult.None; }
        }

        [Fact]
        public void Region_ShowsEachBackslashNAsALine_CtrlEnterStoresTheLines_EscapeKeepsThem()
        {
            // Ctrl+Enter accepts the edit: the typed lines are joined by a backslash and an n.
            DropDown typed = new DropDown { Text = "first" + Environment.NewLine + "second", Key = Keys.Control | Keys.Enter };
            Assert.Equal("first\\nsecond", new TextRegionEditor().EditValue(null, typed, "Click a day\\nto see its events."));
            Assert.Equal(new[] { "Click a day", "to see its events." }, typed.Shown);
            Assert.True(typed.Closed);
            // Escape returns the value passed in and drops the typed "other". The drop-down is
            // closed in both cases.
            DropDown cancelled = new DropDown { Text = "other", Key = Keys.Escape };
            Assert.Equal("first\\nsecond", new TextRegionEditor().EditValue(null, cancelled, "first\\nsecond"));
            Assert.True(cancelled.Closed);
        }

        [Fact]
        public void ListSelect_SwitchesItsSubpropertiesAndTheIdsThatFollowIt()
        {
            Ui.Enter(grid, Choice("Shaded", "Flat", "Shaded"), "Frame Style");
            Assert.Equal("Shaded", Value("Frame Style"));
            Assert.Equal("true", Value("Shaded"));
            Assert.Equal("false", Value("Flat"));
            // The following property's id takes the chosen entry after a colon.
            Assert.Equal("Shade:Shaded", Node("Shade").GetAttribute("id"));
        }

        [Fact]
        public void Count_ShowsOrHidesTheNumberedPropertiesAfterIt()
        {
            Ui.Enter(grid, "3", "Item Count");
            // Item 3 gets show="true" and appears in the grid. Ui.Item fails the test if the entry
            // is missing.
            Assert.Equal("true", Node("Item 3").GetAttribute("show"));
            Assert.NotNull(Ui.Item(grid, "Item 3"));
            // Lowering the count to 1 hides items 2 and 3.
            Ui.Enter(grid, "1", "Item Count");
            Assert.Equal("false", Node("Item 2").GetAttribute("show"));
            Assert.Equal("false", Node("Item 3").GetAttribute("show"));
        }

        [Fact]
        public void BadCountOrNumber_IsRefusedWithAMessage()
        {
            Ui.Enter(grid, "7x", "Columns");
            // Ui.Answer captured the message box text, and the stored value stays 7.
            Assert.Contains("Unable to process a string. Use only number values.", Ui.Messages);
            Assert.Equal("7", Value("Columns"));
            Ui.Enter(grid, "9", "Item Count");
            // 9 lies outside 1 to 3, so Item Count keeps 2.
            Assert.Contains("Values selected not within range. Select range within 1 and 3.", Ui.Messages);
            Assert.Equal("2", Value("Item Count"));
        }
    }
}
