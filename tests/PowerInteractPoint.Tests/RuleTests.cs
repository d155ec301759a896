/*
 * Tests the building blocks beneath the editor directly, without its forms. Each test resets Ui
 * for a fresh Work folder and fresh settings. Write saves text under Work and returns the path for
 * the classes that take a file name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.ProductManagement;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Shared;

namespace PowerInteractPoint.Tests
{
    /// <summary>The rules the editor rests on: the XML cursor, the .dpf (INI) file, the grid tables,
    /// the browse settings.</summary>
    public class RuleTests
    {
        public RuleTests() { Ui.Reset(); }

        private static string Write(string name, string text)
        {
            string path = Path.Combine(Ui.Work, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void XmlCursor_StaysWhereItWasPastTheEnds()
        {
            XmlOperations xml = new XmlOperations(Write("p.xml",
                "<properties><category name=\"A\"><property name=\"x\" defaultvalue=\"1\" id=\"X\" /><property name=\"y\" show=\"false\" defaultvalue=\"2\" id=\"Y\" /></category></properties>"));
            // Each read of these properties can move the cursor. NodeItem steps from the current
            // node into its first child and returns that child's name.
            Assert.Equal("category", xml.NodeItem);
            // Category has no sibling, so NextNode returns empty and leaves the cursor on it, as
            // Name then shows.
            Assert.Equal(string.Empty, xml.NextNode);
            Assert.Equal("A", xml.Name);
            Assert.Equal("property", xml.NodeItem);
            // A property without a show attribute reads as shown.
            Assert.True(xml.Show);
            Assert.Equal(string.Empty, xml.PrevNode);
            Assert.Equal("property", xml.NextNode);
            Assert.False(xml.Show);
            // y has no children, so the cursor stays on y.
            Assert.Equal(string.Empty, xml.NodeItem);
            Assert.Equal("y", xml.Name);
            Assert.Equal("category", xml.ParentNode);
            // From category, NodeItem returns to x, the first child, which the next two setters
            // change.
            Assert.Equal("property", xml.NodeItem);
            xml.DefaultValue = "5";
            xml.ID = "Z";
            Assert.True(xml.Save);
            Assert.Contains("name=\"x\" defaultvalue=\"5\" id=\"Z\"", File.ReadAllText(Path.Combine(Ui.Work, "p.xml")));
        }

        [Fact]
        public void DpfFile_ReadsWritesAndListsLikeAnIniFile()
        {
            string dpf = Path.Combine(Ui.Work, "new", "a.dpf");
            Directory.CreateDirectory(Path.GetDirectoryName(dpf));
            // A file that does not exist reads as empty.
            Assert.Equal(string.Empty, PIPOperations.GetProperty(dpf, "Image"));
            // Writing creates the file.
            PIPOperations.SetProperty(dpf, "Image", "a.png");
            PIPOperations.SetProperty(dpf, "Description", "first");
            // Keys ignore case, so this overwrites Description.
            PIPOperations.SetProperty(dpf, "description", "second");
            Assert.Equal("a.png", PIPOperations.GetProperty(dpf, "IMAGE"));
            Assert.Equal("second", PIPOperations.GetProperty(dpf, "Description"));

            File.WriteAllText(Path.Combine(Ui.Work, "new", "b.swf"), "x");
            // Lists the folder's file names in the Files section.
            PIPOperations.SetFiles(dpf, "Files", Path.GetDirectoryName(dpf));
            Assert.Equal(new[] { "b.swf" }, PIPOperations.GetAllFiles(dpf));
            Assert.True(PIPOperations.ReadAndCheckFileExistance(dpf));
            File.Delete(Path.Combine(Ui.Work, "new", "b.swf"));
            Assert.False(PIPOperations.ReadAndCheckFileExistance(dpf));
            // A folder that does not exist empties the list and keeps the other keys.
            PIPOperations.SetFiles(dpf, "Files", Path.Combine(Ui.Work, "none"));
            Assert.Empty(PIPOperations.GetAllFiles(dpf));
            Assert.DoesNotContain("1=", File.ReadAllText(dpf));
            Assert.Equal("a.png", PIPOperations.GetProperty(dpf, "Image"));
        }

        [Fact]
        public void GridTable_ShowsTheIndexerValueOverTheDefault_AndCollectionsExpand()
        {
            PropertyTable table = new PropertyTable();
            ItemTable inner = new ItemTable();
            inner.Properties.Add(new SubItem("Caption", typeof(string), "c", "Legend"));
            table.Properties.Add(new GridProperty("Title", "System.String", "1.General", "t", "Hello"));
            table.Properties.Add(new GridProperty("Align", typeof(int), "1.General", "a", "Left"));
            table.Properties.Add(new GridProperty("Box", typeof(ItemTable), "2.Legend", "b", inner));
            // The indexer value is shown in place of the default given to the constructor.
            table["Align"] = "Center";
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(table);
            Assert.Equal("Hello", props["Title"].GetValue(table));
            Assert.Equal("Center", props["Align"].GetValue(table));
            Assert.Equal("1.General", props["Title"].Category);
            // An ItemTable value expands into its own properties.
            Assert.True(props["Box"].Converter.GetPropertiesSupported());
            Assert.Equal("Legend", TypeDescriptor.GetProperties(inner)["Caption"].GetValue(inner));
            // Setting through the descriptor writes through to the indexer.
            props["Title"].SetValue(table, "Bye");
            Assert.Equal("Bye", table["Title"]);
            Assert.Equal(1, table.Properties.IndexOf("Align"));
            // Remove and IndexOf both go by name.
            table.Properties.Remove("Align");
            Assert.Equal(-1, table.Properties.IndexOf("Align"));
        }

        [Fact]
        public void ListChoices_AreTheEntriesBetweenTheCommas()
        {
            Operations operations = new Operations(Write("l.xml",
                "<properties><category name=\"A\" show=\"true\"><property name=\"Size\" type=\"List\" values=\"1,11,2\" description=\"d\" defaultvalue=\"11\" id=\"S\" /></category></properties>"), null);
            // The grid table is indexed by property name.
            CustomItemList list = (CustomItemList)operations.FillPropertyGrid(null, 0)["Size"];
            Assert.Equal(new[] { "1", "11", "2" }, list.Items.Select(i => i.Description).ToArray());
            // "11" is matched as a whole entry, not as "1". ToString gives the chosen entry.
            Assert.Equal("11", list.ToString());
        }

        [Fact]
        public void BrowseSettings_AreCreatedAndKept()
        {
            // Every test starts from Reset's empty settings, so this key reads empty.
            Assert.Equal(string.Empty, Common.GetValueOfBrowserXml("Open Interactivity"));
            Common.SetValueOfBrowserXml("Open Interactivity", "/home/me/items");
            Assert.Equal("/home/me/items", Common.GetValueOfBrowserXml("Open Interactivity"));
            // Show Preview reads true without ever being set.
            Assert.Equal("true", Common.GetValueOfBrowserXml("Show Preview"));
            Assert.Equal(string.Empty, Common.GetValueOfBrowserXml("Image Browse Folder"));
        }
    }
}
