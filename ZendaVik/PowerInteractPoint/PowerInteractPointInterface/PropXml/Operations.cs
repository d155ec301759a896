/*
 * Reads a property-settings XML file into PropertyTable and ItemTable objects for property grids,
 * and writes edited grid values back into the same file. FillPropertyGrid walks the category,
 * property and subcategory nodes. It builds a GridProperty for each shown property and a nested
 * Collection for each subcategory, filled through GetValue. Record categories, whose names contain
 * '-', hold many records per property, joined by a separator taken from the category name;
 * FillCategoryGrid, GetProperties and GetValues turn these into one collection per matching
 * record. The two SaveToXml overloads, ChangeShow and ChangeListProperties write edits back and
 * keep dependent nodes in step. The only state is the file path and the default record-key string.
 */
using System;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Shared;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors;
using System.IO;
using System.Drawing;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml
{
    /// <summary>
    /// This reads and edits the settings XML at _propertyXmlFile through an XmlOperations cursor.
    /// Every method opens its own cursor from the start of the file.
    /// </summary>
    public class Operations
    {
        /// <summary>
        /// Path of the settings file; every XmlOperations here is opened on it, and
        /// ChangeFilePathTo also reads and rewrites it as plain text.
        /// </summary>
        private string _propertyXmlFile;
        /// <summary>
        /// Record keys in the "Name=value-Name=value" form, used by FillPropertyGrid as
        /// FillCategoryGrid's args when no filter is passed and a record category is reached.
        /// </summary>
        private string _categories;
        public Operations(string propertyXmlFile, string categories)
        {
            _propertyXmlFile = propertyXmlFile;
            _categories = categories;
        }

        /// <summary>
        /// categories is a comma-separated filter whose entries are "Category" or
        /// "Category.Sub.Sub", and null selects every shown category. count is the number before
        /// the first label: each matched category adds one, so labels run "1.Name", "2.Name" and so
        /// on. The matched entries are also removed from the local copy of categories.
        /// </summary>
        public PropertyTable FillPropertyGrid(string categories, int count)
        {
            string[] categoryList;
            // This early split is not read; categoryList is assigned again for each category
            // before the loop at 67 reads it.
            if (categories != null && categories != string.Empty)
            {
                categoryList = categories.Split(',');
            }

            XmlOperations doc = new XmlOperations(_propertyXmlFile);
            PropertyTable table = new PropertyTable();

            string val, required, subcats, type, categoryLabel, subs;
            val = string.Empty;
            categoryLabel = string.Empty;
            required = string.Empty;
            subcats = string.Empty;
            type = string.Empty;
            subs = string.Empty;
            object col = null;
            GridProperty prop;

            // Nodes before the first "category" kind are skipped, so the walk below starts on a
            // category.
            while (val != "category")
            {
                val = doc.NodeItem;
            }

            // An empty node kind ends the walk; branches also set val to empty themselves to stop
            // early after a requested subcategory or a record category.
            while (val != string.Empty)
            {
                if (val == "category")
                {
                    // Names without '-' are plain categories. Names with '-' are record
                    // categories, whose name is split on '-' into a label, the record separator
                    // and the name of the property holding record names.
                    if (doc.Name.IndexOf('-') < 0)
                    {
                        if (doc.Show)
                        {
                            // Without a filter the one-entry list is the category's own name, so
                            // every shown plain category matches itself.
                            if (categories == null)
                            {
                                categoryList = new string[] { doc.Name };
                            }
                            else
                            {
                                categoryList = categories.Split(',');
                            }
                            for (int k = 0; k < categoryList.Length; k++)
                            {
                                required = categoryList[k];
                                // The first '.' splits an entry into category and subcategory
                                // path, e.g. "Settings.Colours.Text" gives subcats "Settings" and
                                // subs "Colours.Text". A leading '.' (index 0) is not treated as a
                                // split.
                                if (required.IndexOf('.') > 0)
                                {
                                    subs = required.Remove(0, required.IndexOf('.') + 1);
                                    subcats = required.Substring(0, required.IndexOf('.'));
                                }
                                else
                                {
                                    subs = string.Empty;
                                    subcats = required;
                                }

                                if (doc.Name == subcats)
                                {
                                    // The label numbers matched categories in walk order, e.g.
                                    // count 0 before the first match gives "1.Settings"; every
                                    // following property and collection uses this label as its
                                    // grid category.
                                    count++;
                                    categoryLabel = count + "." + subcats;
                                    if (categories != null)
                                    {
                                        // The matched entry is removed together with one adjoining
                                        // comma, so categories stays a clean list. For example, in
                                        // "A,B" a match on B removes ",B", and a match on A
                                        // removes "A,". Only entry k is removed, at its place.
                                        int at = string.Join(",", categoryList, 0, k).Length;
                                        // at is the offset of entry k. For "A,B,C" and k 1, at
                                        // starts as 1 ("A"), the ++ skips the comma to 2, and
                                        // removing "B," leaves "A,C". For k 2, at is 3 and ",C" is
                                        // removed, leaving "A,B". A lone "A" with no comma is
                                        // removed by itself, leaving an empty string.
                                        if (k == categoryList.Length - 1 && k != 0)
                                        {
                                            required = "," + required;
                                        }
                                        else if (categories.IndexOf(',') > 0)
                                        {
                                            required = required + ",";
                                            if (k != 0) at++;
                                        }
                                        categories = categories.Remove(at, required.Length);
                                    }
                                    // Reading NodeItem here moves val off "category", so the check
                                    // below does not skip this category and its properties and
                                    // subcategories are handled next.
                                    val = doc.NodeItem;
                                    break;
                                }
                            }
                        }
                        // val is still "category" when the category is hidden or no filter entry
                        // matched it, and NextNode then moves on to the next category.
                        if (val == "category")
                        {
                            val = doc.NextNode;
                        }
                    }
                    else
                    {
                        // A record category is filled only when no filter was passed; with a
                        // filter it is stepped over.
                        if (categories == null)
                        {
                            if (_categories == null)
                            {
                                val = doc.Name.Substring(doc.Name.LastIndexOf('-') + 1);
                                val = val.Replace('/', '-');
                                // When no record keys are stored, the keys default to today's date
                                // in the form "Date=<day>-Month=<month>-Year=<year>".
                                val = "Date=" + DateTime.Now.Day + "-Month=" + DateTime.Now.Month + "-Year=" + DateTime.Now.Year;
                            }
                            else
                            {
                                val = _categories;
                            }
                            count++;
                            // FillCategoryGrid can rewrite val through ref, but val is cleared
                            // right after, because the walk stops once the record category's
                            // properties are copied into table.
                            PropertyTable recordTable = FillCategoryGrid(ref val, count);
                            for (int k = 0; k < recordTable.Properties.Count; k++)
                            {
                                table.Properties.Add(recordTable.Properties[k]);
                            }
                            val = string.Empty;
                        }
                        else
                        {
                            val = doc.NextNode;
                        }
                    }
                }
                else if (val == "property")
                {
                    if (doc.Show)
                    {
                        type = doc.Type;
                        // Count and Number are shown as plain strings; their digits and range are
                        // checked later in SaveToXml. ListSelect is shown as a List.
                        if (type == "Count" || type == "Number")
                        {
                            type = "String";
                        }
                        if (type == "ListSelect")
                        {
                            type = "List";
                        }
                        // GetProperty builds the editor by type; for a List it passes an empty
                        // default, which is why the default is set again below after FillList has
                        // stored the choices.
                        prop = GetProperty(type, doc.Name, categoryLabel, doc.Description, doc.DefaultValue);
                        table.Properties.Add(prop);
                        if (type == "List")
                        {
                            // doc.Values holds the comma-separated choices; FillList marks the one
                            // equal to the default as selected and stores the list in table under
                            // the property's name.
                            FillList(doc.Values, doc.Name, doc.DefaultValue, table);
                            table.Properties[table.Properties.Count - 1].DefaultValue = doc.DefaultValue;
                        }
                        else if (type == "Bool")
                        {
                            string tvalue;
                            // An empty default or any casing of "true" counts as true; every other
                            // text gives false.
                            if (doc.DefaultValue.ToLower() == "true" || doc.DefaultValue == string.Empty)
                            {
                                tvalue = "true";
                            }
                            else
                            {
                                tvalue = "false";
                            }
                            FillList("true,false", doc.Name, tvalue, table);
                            table.Properties[table.Properties.Count - 1].DefaultValue = tvalue;
                        }
                    }
                    val = doc.NodeItem;
                }
                else if (val == "subcategory")
                {
                    if (doc.Show)
                    {
                        // An empty subs means no subcategory path was asked for, so every shown
                        // subcategory becomes a Collection property that holds all its contents.
                        if (subs == string.Empty)
                        {
                            subcats = doc.Name;
                            required = doc.Description;
                            // The node kind read here is GetValue's starting node; the empty path
                            // lets GetValue load every shown child subcategory as well.
                            val = doc.NodeItem;
                            col = GetValue(doc, val, subs);
                            prop = GetProperty("Collection", subcats, categoryLabel, required, col);
                            table.Properties.Add(prop);
                            val = doc.NodeItem;
                        }
                        else
                        {
                            if (subs.IndexOf('.') > 0)
                            {
                                // Only the first path segment is matched at this level, e.g.
                                // "Colours.Text" gives "Colours"; the rest goes to GetValue.
                                subcats = subs.Substring(0, subs.IndexOf('.'));
                            }
                            else
                            {
                                subcats = subs;
                            }

                            if (doc.Name == subcats)
                            {
                                required = doc.Description;
                                val = doc.NodeItem;
                                // The rest of the path is passed with a closing '.', so that
                                // GetValue loads only its named subcategory; without a rest, every
                                // subcategory of S1 loads. For example, "S1.S2" passes "S2." and
                                // "S1" passes "".
                                col = GetValue(doc, val, subs.IndexOf('.') > 0 ? subs.Substring(subs.IndexOf('.') + 1) + "." : string.Empty);
                                prop = GetProperty("Collection", subcats, categoryLabel, required, col);
                                table.Properties.Add(prop);
                                // After the requested subcategory is added the walk ends, so later
                                // subcategories and categories are not read.
                                val = string.Empty;
                            }
                            else
                            {
                                // Subcategories that do not match the requested name are skipped
                                // as a whole with NextNode.
                                val = doc.NextNode;
                            }
                        }
                    }
                    else
                    {
                        val = doc.NextNode;
                    }
                }
                else
                {
                    // Any other node kind is stepped over with NodeItem without being added.
                    val = doc.NodeItem;
                }
            }
            return table;
        }

        /// <summary>
        /// args holds record keys as "Name=value-Name=value", and pNum is the number for the grid
        /// label. The first record category is found and empty records are removed. If no record
        /// has args' key values, a new record is appended to every property. The file is then
        /// saved, reopened, and the records whose keys match are returned as collections. On return
        /// args holds the key values alone, joined by '-'.
        /// </summary>
        public PropertyTable FillCategoryGrid(ref string args, int pNum)
        {

            string required, values, header, subswitch;
            required = string.Empty;
            values = string.Empty;
            header = string.Empty;
            subswitch = string.Empty;

            // One row per key; each row will hold that key property's value for every record.
            string[][] keyvalues = new string[args.Split('-').Length][];
            string[][] subvalues = new string[args.Split('-').Length - 1][];
            string[] subcategories = new string[0];
            string[] names, types, descriptions;
            string[] seperator = new string[1];

            int count = 0;
            int seperCount;
            int size = 0;
            bool recordFound = true;
            bool cleared = true;
            string defaultFont = "Name=Arial,Size=14,Unit=Point,GdiCharSet=1";
            string defaultColour = "a=255,r=0,g=0,b=0";
            string defaultAlign = "Left";
            int num = 0;

            // Each part must contain '=', or Substring(0, -1) throws. For "Date=5-Month=3",
            // required becomes "5-3-" and values becomes "Date-Month-"; the trailing '-' is cut
            // just below.
            foreach (string s in args.Split('-'))
            {
                required = required + s.Substring(s.IndexOf('=') + 1) + "-";
                values = values + s.Substring(0, s.IndexOf('=')) + "-";
            }
            required = required.Substring(0, required.LastIndexOf('-'));
            values = values.Substring(0, values.LastIndexOf('-'));

            {
                //take header from xml
                XmlOperations doc = new XmlOperations(_propertyXmlFile);
                while (subswitch != "category")
                {
                    subswitch = doc.NodeItem;
                }
                subswitch = doc.Name;
                // The search stops at the first category whose name contains '-', the same record
                // category found by FillPropertyGrid and ClearAllSubProperties.
                while (subswitch.IndexOf('-') < 0)
                {
                    subswitch = doc.NextNode;
                    subswitch = doc.Name;

                }
                header = subswitch;

                // The second '-' part of the header is the text that separates records inside one
                // property's value, e.g. header "Records-;-Entries" gives ";".
                seperator[0] = header.Split('-')[1];
                subswitch = doc.NodeItem;
                // count ends as the number of consecutive property nodes in the record category;
                // it later sizes the arrays of the second pass.
                while (subswitch == "property")
                {
                    count++;
                    subswitch = doc.NodeItem;
                }
                // The cursor steps back before DeleteEmptyDatasFromXml, which starts with its own
                // NodeItem read over the same properties.
                subswitch = doc.PrevNode;
                // cleared is true when no non-key String or Region property held any text, so
                // every property was emptied and there are no records left.
                cleared = DeleteEmptyDatasFromXml(doc, count, seperator, values);
                if (cleared == false)
                {
                    subswitch = doc.NodeItem;
                    num = 0;
                    while (subswitch == "property")
                    {
                        // Contains is a substring test on args, and rows are filled in XML order;
                        // the comparison at 315 therefore needs the key properties to appear in
                        // the XML in the same order as the keys in args.
                        if (args.Contains(doc.Name))
                        {
                            keyvalues[num++] = doc.DefaultValue.Split(seperator, StringSplitOptions.None);
                        }
                        subswitch = doc.NodeItem;
                    }
                    subswitch = string.Empty;
                    num = 0;
                    // Each pass joins the key values of one record with '-' and compares them with
                    // required. With rows ["5","6"] and ["3","3"], record 0 gives "5-3" and record
                    // 1 gives "6-3". A match stops with recordFound true; otherwise the last pass
                    // leaves it false.
                    for (seperCount = 0; seperCount < keyvalues[num].Length; seperCount++)
                    {
                        num = 0;
                        for (; num < keyvalues.Length; num++)
                        {
                            subswitch = subswitch + keyvalues[num][seperCount] + "-";
                        }
                        subswitch = subswitch.Substring(0, subswitch.LastIndexOf('-'));
                        if (subswitch == required)
                        {
                            recordFound = true;
                            break;
                        }
                        recordFound = false;
                        num = 0;
                        subswitch = string.Empty;

                    }
                    // The cursor steps back again so the append pass below starts at the first
                    // property.
                    subswitch = doc.PrevNode;
                }
                else
                {
                    // A fully cleared table has no records, so a new one is always added.
                    recordFound = false;
                }
                // No record has these keys, so a new one is added. Key properties take their value
                // from args, Font, Colour and List properties take the defaults above, and every
                // other property gets an empty entry. When cleared is true the table was fully
                // cleared, so the value is set instead of appended. For example, "a;b" with
                // separator ";" becomes "a;b;c" when appending "c".
                if (recordFound == false)
                {
                    subswitch = doc.NodeItem;

                    defaultFont = "Name=Arial,Size=14,Unit=Point,GdiCharSet=1";
                    defaultColour = "a=255,r=0,g=0,b=0";
                    defaultAlign = "Left";

                    while (subswitch == "property")
                    {
                        subswitch = doc.Name;
                        num = 0;
                        // num is the position of the property's name among the key names, and the
                        // value at the same position in required is used. For example, values
                        // "Date-Month" and name "Month" give num 1, taking "3" from "5-3".
                        if (values.Contains(subswitch))
                        {
                            foreach (string tvalue in values.Split(new char[] { '-' }))
                            {
                                if (tvalue == subswitch)
                                {
                                    break;
                                }
                                num++;
                            }
                            string[] tempvalue = required.Split('-');
                            if (cleared)
                            {
                                doc.DefaultValue = tempvalue[num];
                            }
                            else
                            {
                                // The separator from the header goes between the existing records
                                // and the new value, e.g. "5;6" becomes "5;6;7".
                                doc.DefaultValue = doc.DefaultValue + header.Split('-')[1] + tempvalue[num];
                            }
                        }
                        else if (doc.Values == "Font")
                        {
                            if (cleared)
                            {
                                doc.DefaultValue = defaultFont;
                            }
                            else
                            {
                                doc.DefaultValue = doc.DefaultValue + header.Split('-')[1] + defaultFont;
                            }
                        }
                        else if (doc.Values == "Colour")
                        {
                            if (cleared)
                            {
                                doc.DefaultValue = defaultColour;
                            }
                            else
                            {
                                doc.DefaultValue = doc.DefaultValue + header.Split('-')[1] + defaultColour;
                            }
                        }
                        else if (doc.Values.Contains("List"))
                        {
                            if (cleared)
                            {
                                doc.DefaultValue = defaultAlign;
                            }
                            else
                            {
                                doc.DefaultValue = doc.DefaultValue + header.Split('-')[1] + defaultAlign;
                            }
                        }
                        else
                        {
                            // Other fields get only the separator, which gives them an empty entry
                            // at the new record's position. After a full clear they stay empty,
                            // which already stands for one empty record.
                            if (cleared == false)
                            {
                                doc.DefaultValue = doc.DefaultValue + header.Split('-')[1];
                            }
                        }
                        subswitch = doc.NodeItem;
                    }
                }
                // Saving here lets the reopened document below read the record that may have just
                // been appended.
                cleared = doc.Save;
                doc = null;

                doc = new XmlOperations(_propertyXmlFile);
                subswitch = doc.NodeItem;
                while (subswitch != "category")
                {
                    subswitch = doc.NodeItem;
                }
                subswitch = doc.Name;
                while (subswitch.IndexOf('-') < 0)
                {
                    subswitch = doc.NextNode;
                    subswitch = doc.Name;

                }
                seperator[0] = header.Split('-')[1];
                // These arrays are sized from count less the number of keys, and subvalues from
                // the number of keys less one.
                keyvalues = new string[count - args.Split('-').Length][];
                subvalues = new string[args.Split('-').Length - 1][];
                names = new string[count - args.Split('-').Length];
                types = new string[count - args.Split('-').Length];
                descriptions = new string[count - args.Split('-').Length];

                size = 0;
                num = 0;
                subswitch = doc.NodeItem;

                // Each property is sorted into one of three groups. The one named by the header's
                // third part lists record names. Key properties feed subvalues. The rest feed
                // keyvalues, with their name, Values type and description. Every split keeps index
                // i meaning record i.
                while (subswitch == "property")
                {
                    if (doc.Name == header.Split('-')[2])
                    {
                        subcategories = doc.DefaultValue.Split(seperator, StringSplitOptions.None);
                    }
                    else
                    {

                        if (!args.Contains(doc.Name))
                        {
                            keyvalues[num] = doc.DefaultValue.Split(seperator, StringSplitOptions.None);
                            descriptions[num] = doc.Description;
                            names[num] = doc.Name;
                            types[num] = doc.Values;
                            num++;
                        }
                        else
                        {
                            subvalues[size] = doc.DefaultValue.Split(seperator, StringSplitOptions.None);
                            size++;
                        }
                    }
                    subswitch = doc.NextNode;
                }
                // args now holds the key values, e.g. "5-3-2024", and required drops the first of
                // them, e.g. "3-2024", which is the text GetProperties compares with the joined
                // subvalues columns.
                args = required;
                required = required.Substring(required.IndexOf('-') + 1);

                // The header's first part is the category label that GetProperties puts after
                // pNum, e.g. "2.Records".
                return GetProperties(header.Split('-')[0], subcategories, subvalues, names, types, descriptions, keyvalues, required, pNum);
            }
        }

        /// <summary>
        /// path is dotted: it starts with the category name, then subcategories, then the property.
        /// For a record category the second segment holds record keys joined by '-'. The value is
        /// checked and formatted by its type, written to the node the path leads to, and saved; the
        /// result of Save is returned. oldValue is the grid's previous text and is used to restore
        /// rejected input.
        /// </summary>
        public bool SaveToXml(string path, object val, string oldValue)
        {
            string tempvalue = string.Empty;
            string line = string.Empty;

            string lastSubPath, foundCat;
            string headers = path;
            int ivalue, avalue, inum, num;
            string value = val.ToString();

            XmlOperations xml = new XmlOperations(_propertyXmlFile);

            // The last path segment names the property; the record-category branch below searches
            // for it by this name.
            lastSubPath = path.Substring(path.LastIndexOf('.') + 1);
            while (line != "category")
            {
                line = xml.NodeItem;
            }
            line = xml.Name;
            // path must contain '.', or Substring(0, -1) throws.
            tempvalue = path.Substring(0, path.IndexOf('.'));

            while (line != tempvalue)
            {
                // A category name that contains the first segment and has a '-' is a record
                // category, and the search stops there with line not equal to the segment.
                if (line.Contains(tempvalue) && line.IndexOf('-') > 0)
                {
                    break;
                }
                line = xml.NextNode;
                line = xml.Name;
            }

            if (line == tempvalue)
            {
                path = path.Substring(path.IndexOf('.') + 1);
                if (path.IndexOf('.') > 0)
                {
                    tempvalue = path.Substring(0, path.IndexOf('.'));
                }
                else
                {
                    tempvalue = path;
                }
                line = xml.NodeItem;
                bool isListSubValue = false;
                // The edit is on a sub-value of a list when the remaining path is one segment that
                // is not this property's name but is one of its ListSelect choices. The choice
                // becomes the list's default, and isListSubValue makes the list update run below.
                if
                    (line == "property" && path.IndexOf('.') < 0 && xml.Name != tempvalue &&
                        xml.Type == "ListSelect" && xml.Values.Contains(tempvalue))
                {
                    xml.DefaultValue = tempvalue;
                    isListSubValue = true;
                }
                line = xml.Name;
                // On a match the loop takes the next segment and goes into the children with
                // NodeItem; otherwise it moves to the next sibling. For "Settings.Colours.Text" it
                // matches "Colours", then goes into it and stops on "Text", where the cursor stays
                // for the write below.
                while (true)
                {
                    if (line == tempvalue)
                    {
                        if (path.IndexOf('.') < 0)
                        {
                            break;
                        }
                        path = path.Substring(path.IndexOf('.') + 1);
                        if (path.IndexOf('.') > 0)
                        {
                            tempvalue = path.Substring(0, path.IndexOf('.'));
                        }
                        else
                        {
                            tempvalue = path;
                        }
                        line = xml.NodeItem;
                        line = xml.Name;
                    }
                    else
                    {
                        line = xml.NextNode;
                        if
                            (line == "property" && path.IndexOf('.') < 0 && xml.Name != tempvalue && xml.Type == "ListSelect" && xml.Values.Contains(tempvalue))
                        {
                            xml.DefaultValue = tempvalue;
                            isListSubValue = true;
                        }
                        line = xml.Name;
                    }
                }

                value = val.ToString();
                // An alpha other than 255 is rejected. The old colour is rebuilt from oldValue,
                // which holds either "r,g,b" or a colour name, the two forms GetColor shows in the
                // grid.
                if (val.GetType() == typeof(Color))
                {
                    Color clr = (Color)val;
                    if (clr.A != 255)
                    {
                        // if the colour name isnt correct random values get,so it shows a
                        // message box and sets the previous value in its place.
                        if (clr.A == 0 && clr.R == 0 && clr.G == 0 && clr.B == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Selected color name not existing.", "Properties Window", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else if (clr.A == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Transparent color value given not supported.", "Properties Window", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("The measurement must be between 0 and 255.", "Properties Window", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        if (oldValue.Contains(","))
                        {
                            // For "12,34,56", the first number is red, the text after the first
                            // comma gives green up to the next comma, and the rest is blue;
                            // FromArgb with three values makes the colour opaque.
                            tempvalue = oldValue.Substring(oldValue.IndexOf(',') + 1);
                            clr = Color.FromArgb(
                                                    int.Parse(oldValue.Substring(0, oldValue.IndexOf(','))),
                                                    int.Parse(tempvalue.Substring(0, tempvalue.IndexOf(','))),
                                                    int.Parse(tempvalue.Substring(tempvalue.IndexOf(',') + 1))
                                                );
                        }
                        else
                        {
                            clr = Color.FromName(oldValue);
                        }
                    }
                    // A colour built by FromArgb has no known name, so Name is its ARGB value in
                    // hex. Fewer than eight digits means the alpha byte is zero, e.g. from an
                    // unknown name in oldValue, and then the fixed opaque-black code is written
                    // instead.
                    clr = Color.FromArgb(clr.A, clr.R, clr.G, clr.B);
                    if (clr.Name.Length < 8)
                    {
                        xml.Color = "0Xff000000";
                    }
                    else
                    {
                        xml.Color = "0x" + clr.Name;
                    }

                    // The stored form, e.g. "a=255,r=12,g=34,b=56", is the one GetColor parses
                    // when the grid is filled again.
                    value = "a=" + clr.A + ",r=" + clr.R + ",g=" + clr.G + ",b=" + clr.B;
                }
                else if (val.GetType() == typeof(Font))
                {
                    Font font = (Font)val;
                    // The font is stored as "Name=…,Size=…,Unit=…,GdiCharSet=…" followed by a flag
                    // for each style it has; GetFont reads this back.
                    value = "Name=" + font.Name;
                    value = value + ",Size=" + font.Size.ToString();
                    value = value + ",Unit=" + font.Unit.ToString();
                    value = value + ",GdiCharSet=" + font.GdiCharSet.ToString();
                    if (font.Bold == true)
                    {
                        value = value + ",Bold";
                    }
                    if (font.GdiVerticalFont == true)
                    {
                        value = value + ",GdiVerticalFont";
                    }
                    if (font.Italic == true)
                    {
                        value = value + ",Italic";
                    }
                    if (font.Strikeout == true)
                    {
                        value = value + ",Strikeout";
                    }
                    if (font.Underline == true)
                    {
                        value = value + ",Underline";
                    }
                }
                else if (xml.Type == "Count")
                {
                    // Count input must be digits only, with empty input read as 0; a minus sign is
                    // rejected too, so negatives cannot be entered. Any other character restores
                    // oldValue. The number must lie between the node's MinValue and MaxValue, e.g.
                    // with range 1 to 5, "7" is refused and the old value is kept.
                    if (value.Length == 0)
                    {
                        value = "0";
                    }
                    int len = value.Length;
                    for (ivalue = 0; ivalue < len; ivalue++)
                    {
                        char c = value[ivalue];
                        if (c > '9' || c < '0')
                        {
                            System.Windows.Forms.MessageBox.Show("Unable to process a string. Use only number values.", "Properties Window", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            value = oldValue;
                            break;
                        }
                    }
                    len = int.Parse(value);
                    inum = int.Parse(xml.MaxValue);
                    avalue = int.Parse(xml.MinValue);
                    if (inum < len || avalue > len)
                    {
                        System.Windows.Forms.MessageBox.Show("Values selected not within range. Select range within " + avalue + " and " + inum + ".", "Properties Window", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        // Parsing and printing normalises the restored value, e.g. "03" becomes
                        // "3".
                        value = int.Parse(oldValue).ToString();
                    }
                    else
                    {
                        value = len.ToString();
                    }
                }
                else if (xml.Type == "Number")
                {
                    // Number input gets the same digit check as Count but no range check; leading
                    // zeros go away, e.g. "007" becomes "7".
                    if (value.Length == 0)
                    {
                        value = "0";
                    }
                    int len = value.Length;
                    for (inum = 0; inum < len; inum++)
                    {
                        char c = value[inum];
                        if (c > '9' || c < '0')
                        {
                            System.Windows.Forms.MessageBox.Show("Unable to process a string. Use only number values.", "Properties Window", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            value = oldValue;
                            break;
                        }
                    }
                    value = int.Parse(value).ToString();
                }


                xml.DefaultValue = value;
                if (xml.Type == "Count")
                {
                    // A changed Count decides which following nodes, whose names end in a number,
                    // are shown.
                    ChangeShow(xml);
                }
                else if (xml.Type == "ListSelect" || isListSubValue)
                {
                    // For a list sub-value, the cursor goes back to the parent and forward to the
                    // ListSelect sibling. value and oldValue then both become the choice just
                    // stored, and the path's last segment is replaced with the list's name.
                    if (isListSubValue)
                    {
                        tempvalue = xml.ParentNode;
                        tempvalue = xml.NodeItem;
                        tempvalue = xml.Name;
                        while (xml.Type != "ListSelect")
                        {
                            tempvalue = xml.NextNode;
                        }

                        value = xml.DefaultValue;
                        oldValue = xml.DefaultValue;
                        headers = headers.Substring(0, headers.LastIndexOf('.') + 1) + xml.Name;
                    }
                    ChangeListProperties(xml, headers, value, oldValue);
                }
            }
            else
            {
                // The record category's name gives the separator as its second '-' part, e.g.
                // "Records-;-Entries" gives ";".
                tempvalue = line.Substring(line.IndexOf('-') + 1);
                tempvalue = tempvalue.Substring(0, tempvalue.IndexOf('-'));

                // The second path segment holds the record's keys, e.g. "Records.A-B.Colour" gives
                // foundCat "A-B" and two key values to compare.
                foundCat = path.Substring(path.IndexOf('.') + 1);
                foundCat = foundCat.Substring(0, foundCat.IndexOf('.'));

                line = xml.NodeItem;
                string[] seperator = new string[1] { tempvalue };
                string[] foundVal = xml.DefaultValue.Split(seperator, StringSplitOptions.None);
                string[] values = foundCat.Split('-');
                num = 0;
                // For each record index num, the entries at num of the first values.Length
                // properties are joined with '-' and compared with foundCat. On a mismatch the
                // cursor returns through ParentNode and NodeItem to the first property for the
                // next index.
                for (; num < foundVal.Length; num++)
                {
                    tempvalue = string.Empty;
                    for (inum = 0; inum < values.Length; inum++)
                    {
                        string[] bitValue = xml.DefaultValue.Split(seperator, StringSplitOptions.None);
                        tempvalue = tempvalue + bitValue[num] + "-";
                        line = xml.NodeItem;
                    }
                    tempvalue = tempvalue.Substring(0, tempvalue.LastIndexOf('-'));
                    if (foundCat == tempvalue)
                    {
                        break;
                    }
                    line = xml.ParentNode;
                    line = xml.NodeItem;
                }
                tempvalue = path.Substring(path.LastIndexOf('.') + 1);
                // From the matched position the cursor moves on until it reaches the property
                // named by the last path segment.
                while (xml.Name != lastSubPath)
                {
                    line = xml.NodeItem;
                }

                values = xml.DefaultValue.Split(seperator, StringSplitOptions.None);
                xml.DefaultValue = string.Empty;

                line = val.ToString();

                if (val.GetType() == typeof(Color))
                {
                    Color clr = (Color)val;
                    line = "a=" + clr.A + ",r=" + clr.R + ",g=" + clr.G + ",b=" + clr.B;
                }

                if (val.GetType() == typeof(Font))
                {
                    line = values[num];
                    Font font = (Font)val;
                    line = "Name=" + font.Name;
                    line = line + ",Size=" + font.Size.ToString();
                    line = line + ",Unit=" + font.Unit.ToString();
                    line = line + ",GdiCharSet=" + font.GdiCharSet.ToString();
                    if (font.Bold == true)
                    {
                        line = line + ",Bold";
                    }
                    if (font.GdiVerticalFont == true)
                    {
                        line = line + ",GdiVerticalFont";
                    }
                    if (font.Italic == true)
                    {
                        line = line + ",Italic";
                    }
                    if (font.Strikeout == true)
                    {
                        line = line + ",Strikeout";
                    }
                    if (font.Underline == true)
                    {
                        line = line + ",Underline";
                    }
                }
                // Entry num is replaced and the rest are copied in order, e.g. entries
                // ["x","y","z"] with num 1 and "w" give "x;w;z;", and the trailing separator is
                // cut below.
                for (inum = 0; inum < values.Length; inum++)
                {
                    if (inum != num)
                    {
                        xml.DefaultValue = xml.DefaultValue + values[inum] + seperator[0];
                    }
                    else
                    {
                        xml.DefaultValue = xml.DefaultValue + line + seperator[0];
                    }
                }
                xml.DefaultValue = xml.DefaultValue.Substring(0, xml.DefaultValue.LastIndexOf(seperator[0]));
            }
            return xml.Save;
        }

        /// <summary>
        /// Sets the default of the property called name inside the "Other Settings" category, then
        /// saves and returns the result of Save. If the property is not found, nothing is changed
        /// but Save still runs.
        /// </summary>
        public bool SaveToXml(string name, string value)
        {
            XmlOperations doc = new XmlOperations(_propertyXmlFile);
            string subcat = string.Empty;

            while (subcat != "category")
            {
                subcat = doc.NodeItem;
            }

            subcat = doc.Name;
            while (subcat != "Other Settings")
            {
                subcat = doc.NextNode;
                if (subcat == string.Empty)
                {
                    break;
                }
                subcat = doc.Name;
            }

            subcat = doc.NodeItem;
            subcat = doc.Name;

            while (subcat != name)
            {
                subcat = doc.NextNode;
                if (subcat == string.Empty)
                {
                    break;
                }
                subcat = doc.Name;
            }
            if (subcat == name)
            {
                doc.DefaultValue = value;
            }

            return doc.Save;
        }

        /// <summary>
        /// Replaces every occurrence of sourcePath in the file's raw text with destPath,
        /// case-sensitively, and writes the text back. It returns true whenever it returns, and
        /// exceptions from the file calls or from an empty sourcePath are not caught.
        /// </summary>
        public bool ChangeFilePathTo(string destPath, string sourcePath)
        {
            StreamReader srd = File.OpenText(_propertyXmlFile);
            string readstr = srd.ReadToEnd();
            srd.Close();
            StreamWriter swrt = File.CreateText(_propertyXmlFile);

            swrt.Write(readstr.Replace(sourcePath, destPath));
            swrt.Close();

            return true;
        }

        /// <summary>
        /// Reads OutPutBackGroundWidth and OutPutBackGroundHeight from "Other Settings". A missing
        /// property gives 0, and so does text that does not parse, since TryParse sets 0 when it
        /// fails.
        /// </summary>
        public Size GetSizeOfFlash()
        {
            Size outval = new Size(0, 0);
            XmlOperations doc = new XmlOperations(_propertyXmlFile);
            string val = string.Empty;

            while (val != "category")
            {
                val = doc.NodeItem;
            }

            val = doc.Name;
            int num = 0;
            while (val != "Other Settings")
            {
                val = doc.NextNode;
                if (val == string.Empty)
                {
                    break;
                }
                val = doc.Name;
            }

            val = doc.NodeItem;
            val = doc.Name;
            while (val != "OutPutBackGroundWidth")
            {
                val = doc.NextNode;
                if (val == string.Empty)
                {
                    break;
                }
                val = doc.Name;
            }
            if (val == "OutPutBackGroundWidth")
            {
                int.TryParse(doc.DefaultValue, out num);
            }
            else
            {
                num = 0;
            }
            outval.Width = num;

            // Going to the parent and back to its first child restarts the search at the top of
            // the category, so Height is found whether it comes before or after Width.
            val = doc.ParentNode;
            val = doc.NodeItem;
            val = doc.Name;
            while (val != "OutPutBackGroundHeight")
            {
                val = doc.NextNode;
                if (val == string.Empty)
                {
                    break;
                }
                val = doc.Name;
            }
            if (val == "OutPutBackGroundHeight")
            {
                int.TryParse(doc.DefaultValue, out num);
            }
            else
            {
                num = 0;
            }
            outval.Height = num;

            doc = null;

            return outval;
        }

        /// <summary>
        /// Reads only OutPutBackGroundY from "Other Settings" and returns it, or 0 when it is
        /// missing or does not parse.
        /// </summary>
        public int GetLocationOfFlash()
        {
            XmlOperations doc = new XmlOperations(_propertyXmlFile);
            string val = string.Empty;

            while (val != "category")
            {
                val = doc.NodeItem;
            }

            val = doc.Name;
            int num = 0;
            while (val != "Other Settings")
            {
                val = doc.NextNode;
                if (val == string.Empty)
                {
                    break;
                }
                val = doc.Name;
            }

            val = doc.NodeItem;
            val = doc.Name;
            while (val != "OutPutBackGroundY")
            {
                val = doc.NextNode;
                if (val == string.Empty)
                {
                    break;
                }
                val = doc.Name;
            }
            if (val == "OutPutBackGroundY")
            {
                int.TryParse(doc.DefaultValue, out num);
            }
            else
            {
                num = 0;
            }

            return num;
        }

        /// <summary>
        /// Empties the default of every property in the first record category, which removes all
        /// its records, and saves. It returns false without saving when no category name contains
        /// '-'.
        /// </summary>
        public bool ClearAllSubProperties()
        {
            string header = string.Empty;

            XmlOperations doc = new XmlOperations(_propertyXmlFile);
            while (header != "category")
            {
                header = doc.NodeItem;
            }

            header = doc.Name;
            while (!header.Contains("-") && header != string.Empty)
            {
                header = doc.NextNode;
                header = doc.Name;
            }

            if (header == string.Empty)
            {
                return false;
            }

            header = doc.NodeItem;
            while (header == "property")
            {
                doc.DefaultValue = string.Empty;
                header = doc.NextNode;
            }

            return doc.Save;
        }

        /// <summary>
        /// Turns the stored font text into the display form the grid uses. For example,
        /// "Name=Arial,Size=14,Unit=Point,GdiCharSet=1,Bold,Italic" becomes "Arial, 14pt,
        /// Style=Bold,Italic". A missing Name gives Arial and a missing Size gives 9pt; Unit,
        /// GdiCharSet and GdiVerticalFont are not shown.
        /// </summary>
        private string GetFont(string value)
        {

            string svalue;
            string retVal = string.Empty;

            if (value.Contains("Name="))
            {
                svalue = value.Substring(value.IndexOf("Name=") + 5);
                if (svalue.IndexOf(',') > 0)
                {
                    svalue = svalue.Substring(0, svalue.IndexOf(','));
                }
                retVal = svalue;
            }
            else
            {
                retVal = "Arial";
            }

            if (value.Contains("Size="))
            {
                svalue = value.Substring(value.IndexOf("Size=") + 5);
                if (svalue.IndexOf(',') > 0)
                {
                    svalue = svalue.Substring(0, svalue.IndexOf(','));
                }
                retVal = retVal + ", " + svalue + "pt";
            }
            else
            {
                retVal = retVal + ", 9pt";
            }

            svalue = ", Style=";
            if (value.Contains("Bold"))
            {
                svalue = svalue + "Bold";
            }
            if (value.Contains("Italic"))
            {
                // A comma goes before a style only when one is already listed, i.e. when the text
                // does not still end with "=".
                if (svalue.Substring(svalue.Length - 1) != "=")
                {
                    svalue = svalue + ",";
                }
                svalue = svalue + "Italic";
            }
            if (value.Contains("Underline"))
            {
                if (svalue.Substring(svalue.Length - 1) != "=")
                {
                    svalue = svalue + ",";
                }
                svalue = svalue + "Underline";
            }
            if (value.Contains("Strikeout"))
            {
                if (svalue.Substring(svalue.Length - 1) != "=")
                {
                    svalue = svalue + ",";
                }
                svalue = svalue + "Strikeout";
            }
            if (svalue != ", Style=")
            {
                retVal = retVal + svalue;
            }

            return retVal;
        }

        // Fills the sub-properties in the left property grid.
        private GridProperty GetProperty(string type, string name, string category, string description, object defaultvalue)
        {
            GridProperty prop = new GridProperty(name, type);

            // An unknown type keeps the plain GridProperty built above. File types show only the
            // file name without folder or extension, e.g. "media/intro.png" becomes "intro".
            // Colour and Font show GetColor and GetFont output, and a List starts empty because
            // FillList supplies its items.
            switch (type)
            {
                case "Region":
                    prop = new GridProperty(name, "System.String", category, description, defaultvalue, typeof(TextRegionEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "String":
                    prop = new GridProperty(name, "System.String", category, description, defaultvalue);
                    break;
                case "FileImage":
                    defaultvalue = Path.GetFileNameWithoutExtension(defaultvalue.ToString());
                    prop = new GridProperty(name, typeof(FileImageEditor), category, description, defaultvalue, typeof(FileImageEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "FileVideo":
                    defaultvalue = Path.GetFileNameWithoutExtension(defaultvalue.ToString());
                    prop = new GridProperty(name, typeof(FileVideoEditor), category, description, defaultvalue, typeof(FileVideoEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "FileSound":
                    defaultvalue = Path.GetFileNameWithoutExtension(defaultvalue.ToString());
                    prop = new GridProperty(name, typeof(FileSoundEditor), category, description, defaultvalue, typeof(FileSoundEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "List":
                    prop = new GridProperty(name, typeof(ListEditor), category, description, string.Empty, typeof(ListEditor), typeof(ListConverter));
                    break;
                case "Bool":
                    prop = new GridProperty(name, typeof(BooleanEditor), category, description, defaultvalue, typeof(BooleanEditor), typeof(ListConverter));
                    break;
                case "Colour":
                    prop = new GridProperty(name, "System.String", category, description, GetColor(defaultvalue.ToString()), typeof(ColorEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "Font":
                    prop = new GridProperty(name, typeof(FontEditor), category, description, GetFont(defaultvalue.ToString()), typeof(FontEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "Size":
                    prop = new GridProperty(name, typeof(Size), category, description, defaultvalue);
                    break;
                case "Rectangle":
                    prop = new GridProperty(name, typeof(Rectangle), category, description, defaultvalue);
                    break;
                case "Collection":
                    prop = new GridProperty(name, typeof(ItemTable), category, description, defaultvalue);
                    break;
                case "Formatted":
                    prop = new GridProperty(name, typeof(string), category, description, defaultvalue);
                    break;
            }
            return prop;
        }

        // Fills the sub-properties in the right property grid.
        private SubItem GetItem(string type, string name, string description, object defaultvalue)
        {
            SubItem item = new SubItem(name, type);
            // This is the same type-to-editor mapping as GetProperty, for items inside a
            // collection, which have no grid category; an unknown type keeps the plain SubItem
            // built above.
            switch (type)
            {
                case "Formatted":
                    item = new SubItem(name, typeof(string), description, defaultvalue);
                    break;
                case "Region":
                    item = new SubItem(name, "System.String", description, defaultvalue, typeof(TextRegionEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "String":
                    item = new SubItem(name, "System.String", description, defaultvalue);
                    break;
                case "FileImage":
                    defaultvalue = Path.GetFileNameWithoutExtension(defaultvalue.ToString());
                    item = new SubItem(name, typeof(FileImageEditor), description, defaultvalue, typeof(FileImageEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "FileSound":
                    defaultvalue = Path.GetFileNameWithoutExtension(defaultvalue.ToString());
                    item = new SubItem(name, typeof(FileSoundEditor), description, defaultvalue, typeof(FileSoundEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "FileVideo":
                    defaultvalue = Path.GetFileNameWithoutExtension(defaultvalue.ToString());
                    item = new SubItem(name, typeof(FileVideoEditor), description, defaultvalue, typeof(FileVideoEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "List":
                    item = new SubItem(name, typeof(ListEditor), description, string.Empty, typeof(ListEditor), typeof(ListConverter));
                    break;
                case "Bool":
                    item = new SubItem(name, typeof(BooleanEditor), description, defaultvalue, typeof(BooleanEditor), typeof(ListConverter));
                    break;
                case "Colour":
                    item = new SubItem(name, "System.String", description,
                                                    GetColor(defaultvalue.ToString()), typeof(ColorEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "Font":
                    item = new SubItem(name, typeof(FontEditor), description, GetFont(defaultvalue.ToString()), typeof(FontEditor), typeof(System.Drawing.Design.UITypeEditor));
                    break;
                case "Size":
                    item = new SubItem(name, typeof(Size), description, defaultvalue);
                    break;
                case "Rectangle":
                    item = new SubItem(name, typeof(Rectangle), description, defaultvalue);
                    break;
                case "Collection":
                    item = new SubItem(name, typeof(ItemTable), description, defaultvalue);
                    break;
            }
            return item;
        }

        // To add a list within a property.
        private bool FillList(string data, string name, string value, object pTable)
        {
            PropertyTable castList = new PropertyTable();
            ItemTable itemList = new ItemTable();
            // The full type name has a namespace before "PropertyTable", so a PropertyTable gives
            // an index above 0; anything else is cast to ItemTable.
            string temp = pTable.GetType().ToString();
            if (temp.IndexOf("PropertyTable") > 0)
            {
                castList = (PropertyTable)pTable;
            }
            else
            {
                itemList = (ItemTable)pTable;
            }
            CustomItemList list = new CustomItemList(true);
            list.Items = new System.Collections.Generic.List<CustomItem>();

            bool selected = false;
            // Items are split on commas, and the one equal to value is marked selected. For
            // example, "Left,Center,Right" with "Center" gives three items with the second
            // selected. A leading comma stops the split, so ",A" stays one item.
            int num = data.IndexOf(',');
            while (num > 0)
            {
                string s = data.Substring(0, num);
                if (s == value)
                {
                    selected = true;
                }
                else
                {
                    selected = false;
                }
                list.Items.Add(new CustomItem(Guid.NewGuid(), s, selected));
                data = data.Substring(num + 1);
                num = data.IndexOf(',');
            }

            if (data == value)
            {
                selected = true;
            }
            else
            {
                selected = false;
            }
            list.Items.Add(new CustomItem(Guid.NewGuid(), data, selected));

            // The list is stored in whichever table was passed, under the property's name; the
            // method returns true on every path.
            if (temp.Contains("PropertyTable"))
            {
                castList[name] = list;
            }
            else
            {
                itemList[name] = list;
            }

            return true;
        }

        // Gets all the value of a subcategory.
        private ItemTable GetValue(XmlOperations doc, string node, string path)
        {
            ItemTable item = new ItemTable();
            SubItem req;
            string req1 = string.Empty;
            string name = string.Empty;
            object col = null;
            while (node != string.Empty)
            {
                if (node == "property")
                {
                    if (doc.Show)
                    {
                        req1 = doc.Type;
                        // The same type mapping as FillPropertyGrid: Count and Number are shown as
                        // strings and ListSelect as a List.
                        if (req1 == "Count" || req1 == "Number")
                        {
                            req1 = "String";
                        }
                        if (req1 == "ListSelect")
                        {
                            req1 = "List";
                        }
                        req = GetItem(req1, doc.Name, doc.Description, doc.DefaultValue);
                        item.Properties.Add(req);
                        if (req1 == "List")
                        {
                            FillList(doc.Values, doc.Name, doc.DefaultValue, item);
                            item.Properties[item.Properties.Count - 1].DefaultValue = doc.DefaultValue;
                        }
                        else if (req1 == "Bool")
                        {
                            string val;
                            if (doc.DefaultValue.ToLower() == "true" || doc.DefaultValue == string.Empty)
                            {
                                val = "true";
                            }
                            else
                            {
                                val = "false";
                            }
                            FillList("true,false", doc.Name, val, item);
                            item.Properties[item.Properties.Count - 1].DefaultValue = val;
                        }
                    }
                    node = doc.NextNode;
                }
                else if (node == "subcategory")
                {
                    if (doc.Show)
                    {
                        if (path.IndexOf('.') > 0)
                        {
                            name = path.Substring(0, path.IndexOf('.'));
                            if (name == doc.Name)
                            {
                                req1 = doc.Description;
                                node = doc.NodeItem;
                                if (path.IndexOf('.') > 0)
                                {
                                    // The first segment is dropped and the rest goes to the child,
                                    // e.g. "S2.S3." loads S2 and passes "S3.", so the closing '.'
                                    // lets the last segment pass the '.' test too.
                                    col = GetValue(doc, node, path.Substring(path.IndexOf('.') + 1));
                                }
                                else
                                {
                                    col = GetValue(doc, node, path);
                                }
                                req = GetItem("Collection", name, req1, col);
                                item.Properties.Add(req);
                                node = string.Empty;
                            }
                            else
                            {
                                node = doc.NextNode;
                            }
                        }
                        else
                        {
                            // Whether more siblings follow is read before descending, and it
                            // decides afterwards whether the walk goes on with NodeItem or ends.
                            bool val = doc.HasNextNode;
                            // The subcategory's own name becomes the child's path; a name with no
                            // '.' makes the child load all its subcategories as well.
                            path = doc.Name;
                            name = doc.Description;
                            node = doc.NodeItem;
                            col = GetValue(doc, node, path);
                            req = GetItem("Collection", path, name, col);
                            item.Properties.Add(req);
                            if (val)
                            {
                                node = doc.NodeItem;
                            }
                            else
                            {
                                node = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        node = doc.NextNode;
                    }
                }
                else
                {
                    node = doc.NextNode;
                }
            }
            return item;
        }

        // Change the subproperties in the right property grid change any values in the combobox.
        private bool ChangeListProperties(XmlOperations doc, string path, string value, string oldValue)
        {
            string name = doc.NextNode;
            while (name != string.Empty)
            {
                if (name == "property")
                {
                    if (doc.ID.IndexOf(':') > 0)
                    {
                        string res = value.Replace(" ", string.Empty);
                        string id = doc.ID;
                        string rest = id.Substring(id.IndexOf(":") + 1);
                        id = id.Replace(rest, res);
                        doc.ID = id;
                    }
                }
                else if (name == "subproperty")
                {
                    name = doc.Name;
                    if (name.Contains(value))
                    {
                        doc.DefaultValue = "true";
                    }
                    else
                    {
                        doc.DefaultValue = "false";
                    }
                }
                name = doc.NextNode;
            }
            return true;
        }

        // Change the properties in the right proeprty grid based on value from combobox.
        private bool ChangeShow(XmlOperations doc)
        {
            int num = 0;
            int value = int.Parse(doc.DefaultValue);

            string name = doc.NextNode;
            while (name != string.Empty)
            {
                if (name == "property" || name == "subcategory")
                {

                    string tep = doc.Name;
                    num = int.Parse(tep.Substring(tep.LastIndexOf(" ") + 1));
                    if (num > value)
                    {
                        doc.Show = false;
                    }
                    else
                    {
                        doc.Show = true;
                    }

                    if (name == "subcategory")
                    {
                        // A subcategory's contents get the same Show value through the recursive
                        // overload, which stops when the cursor's parent is named as given here;
                        // PrevNode then steps back before the next NextNode.
                        ChangeShow(doc, doc.ParentNodeName, doc.Show);
                        name = doc.PrevNode;
                    }
                }
                else if (name == "subproperty")
                {
                    // A subproperty is set only when everything after its first space is digits,
                    // e.g. "Item 3" with Count 2 gives "false". "Item 3a" and "Item 03" fail the
                    // round-trip test and are left as they are.
                    string tep = doc.Name;
                    if (tep.Contains(" "))
                    {
                        tep = tep.Substring(tep.IndexOf(' ') + 1);
                        int len = tep.Length;
                        num = 0;
                        for (int i = 0; i < len; i++)
                        {
                            char c = tep[i];
                            if (c >= '0' && c <= '9')
                            {
                                num = num * 10 + int.Parse(c.ToString());
                            }
                        }
                        if (num.ToString() == tep)
                        {
                            if (num > value)
                            {
                                doc.DefaultValue = "false";
                            }
                            else
                            {
                                doc.DefaultValue = "true";
                            }
                        }
                    }
                }
                name = doc.NextNode;
            }
            return true;
        }

        // Change the properties in the right proeprty grid based on value from combobox.
        private void ChangeShow(XmlOperations doc, string parent, bool show)
        {
            string name = doc.NodeItem;
            string value = doc.Name;
            while (doc.ParentNodeName != parent)
            {
                if (name == "subcategory")
                {
                    doc.Show = show;
                    if (doc.HasNextNode == true)
                    {
                        ChangeShow(doc, doc.ParentNodeName, show);
                        name = doc.PrevNode;
                        name = doc.NextNode;
                    }
                    else
                    {
                        ChangeShow(doc, doc.ParentNodeName, show);
                        return;
                    }
                }
                else if (name == "property")
                {
                    doc.Show = show;
                    if (doc.HasNextNode == true)
                    {
                        name = doc.NextNode;
                    }
                    else
                    {
                        name = doc.NodeItem;
                        return;
                    }
                }
                else
                {
                    name = doc.NodeItem;
                }
                value = doc.Name;
            }
        }

        // Find the required known color that matche with the color coordinate.
        private string GetColor(string value)
        {
            string temp = value;
            temp = temp.Trim();

            int a, r, g, b;
            string[] colorList = temp.Split(new string[] { "," }, StringSplitOptions.None);

            int.TryParse(colorList[0].Substring(colorList[0].IndexOf("=") + 1), out a);
            int.TryParse(colorList[1].Substring(colorList[1].IndexOf("=") + 1), out r);
            int.TryParse(colorList[2].Substring(colorList[2].IndexOf("=") + 1), out g);
            int.TryParse(colorList[3].Substring(colorList[3].IndexOf("=") + 1), out b);

            Color clr = Color.FromArgb(a, r, g, b);

            string retString;
            string color = String.Empty;
            // Only the KnownColor values from Transparent to YellowGreen are tried, and the first
            // with the same ARGB wins.
            for (KnownColor knwnClr = KnownColor.Transparent; knwnClr <= KnownColor.YellowGreen; knwnClr++)
            {
                // Colours sharing one ARGB value resolve to the earlier name, e.g. Aqua rather
                // than Cyan.
                if (Color.FromName(knwnClr.ToString()).ToArgb() == clr.ToArgb())
                {
                    color = knwnClr.ToString();
                    break;
                }
            }

            if (color.Equals(String.Empty))
                retString = Convert.ToString(r) + "," + Convert.ToString(g) + "," + Convert.ToString(b);
            else
                retString = color;

            return retString;
        }

        // Assigns all the properties to the left property grid.
        private PropertyTable GetProperties(string category, string[] subcategories, string[][] subcats, string[] name, string[] type, string[] description, string[][] defaultvalue, string subs, int number)
        {
            GridProperty prop = new GridProperty(string.Empty, string.Empty);
            PropertyTable table = new PropertyTable();

            for (int i = 0; i < subcategories.Length; i++)
            {
                string cat = string.Empty;
                for (int k = 0; k < subcats.Length; k++)
                {
                    cat = cat + subcats[k][i] + "-";
                }
                cat = cat.Substring(0, cat.LastIndexOf('-'));
                if (cat == subs)
                {
                    object obj = GetValues(name, type, description, defaultvalue, i);
                    prop = GetProperty("Collection", subcategories[i] + "-" + cat, number + "." + category, string.Empty, obj);
                    table.Properties.Add(prop);
                }
            }

            return table;
        }

        /// <summary>
        /// Builds the items of record valueNum, one per field, with each value taken from column
        /// valueNum of that field's split default.
        /// </summary>
        private object GetValues(string[] name, string[] type, string[] description, string[][] defaultvalue, int valueNum)
        {
            SubItem req = new SubItem(string.Empty, string.Empty);
            ItemTable item = new ItemTable();
            string val2 = string.Empty;
            for (int i = 0; i < name.Length; i++)
            {
                string typeValue = type[i];
                // A type may carry its choices after the first '-', e.g. "List-Left,Center,Right"
                // gives type "List" and choices "Left,Center,Right" for FillList.
                if (typeValue.Contains("-"))
                {
                    val2 = typeValue.Substring(typeValue.IndexOf('-') + 1);
                    typeValue = typeValue.Substring(0, typeValue.IndexOf('-'));
                }
                req = GetItem(typeValue, name[i], description[i], defaultvalue[i][valueNum]);
                item.Properties.Add(req);
                if (typeValue == "List")
                {
                    FillList(val2, name[i], defaultvalue[i][valueNum], item);
                    item.Properties[item.Properties.Count - 1].DefaultValue = defaultvalue[i][valueNum];
                }
                else if (typeValue == "Bool")
                {
                    string val;
                    if (defaultvalue[i][valueNum].ToLower() == "true" || defaultvalue[i][valueNum] == string.Empty)
                    {
                        val = "true";
                    }
                    else
                    {
                        val = "false";
                    }
                    FillList("true,false", name[i], val, item);
                    item.Properties[item.Properties.Count - 1].DefaultValue = val;
                }
            }
            return item;
        }


        //This function deletes the entire blank datas which we
        // got from the left side top grid or from the default
        // from xml files
        private bool DeleteEmptyDatasFromXml(XmlOperations doc, int nCount, string[] seperator, string Names)
        {
            // The first pass sets found when any non-key String or Region property holds text in
            // any record; it also keeps every property's split values, and values[0] then gives
            // the record count.
            string[][] values = new string[nCount][];
            string[] strValue = new string[nCount];
            string temp = doc.NodeItem;
            bool found = false;
            bool found1 = false;

            nCount = 0;
            int num = 0;
            while (temp == "property")
            {
                // found1 marks an exact key name; the substring test alone would also accept a
                // name that is only part of a key.
                if (Names.Contains(doc.Name))
                {
                    foreach (string s in Names.Split(new char[1] { '-' }))
                    {
                        if (s == doc.Name)
                        {
                            found1 = true;
                            break;
                        }
                        found1 = false;
                    }
                }
                else
                {
                    found1 = false;
                }

                foreach (string s in doc.DefaultValue.Split(seperator, StringSplitOptions.None))
                {
                    if (found1 == false && s.Length > 0)
                    {
                        if (doc.Values == "String" || doc.Values == "Region")
                        {
                            found = true;
                        }
                    }
                }

                values[nCount++] = doc.DefaultValue.Split(seperator, StringSplitOptions.None);
                temp = doc.NodeItem;
            }

            // this is the second round and we add the final values we
            // had got.row will be deleted is value is not "present"
            temp = doc.PrevNode;
            if (found == true)
            {
                // With data present but only one record, that record is kept and nothing is
                // removed.
                if (values[0].Length == 1)
                {
                    return false;
                }

                temp = doc.NodeItem;
                num = 0;
                // num follows the current record index in the shrinking lists. A record is removed
                // when every non-key String or Region entry at num is empty, and num only advances
                // when a record is kept. For example, Title "a;;c" and Notes ";;" lose record 1
                // and become "a;c" and ";".
                for (int i = 0; i < values[0].Length; i++)
                {
                    found = false;
                    found1 = false;
                    while (temp == "property")
                    {
                        if (doc.Values == "String" || doc.Values == "Region")
                        {
                            if (!Names.Contains(doc.Name))
                            {
                                strValue = doc.DefaultValue.Split(seperator, StringSplitOptions.None);
                                // Once one entry of this record has text, found1 stays true and
                                // found stays false for the rest of the properties, so the record
                                // is kept.
                                if (strValue[num] == string.Empty && found1 == false)
                                {
                                    found = true;
                                }
                                else
                                {
                                    found1 = true;
                                    found = false;
                                }
                            }
                        }
                        temp = doc.NodeItem;
                    }

                    if (found == true)
                    {
                        temp = doc.PrevNode;
                        temp = doc.NodeItem;
                        while (temp == "property")
                        {
                            strValue = doc.DefaultValue.Split(seperator, StringSplitOptions.None);
                            doc.DefaultValue = string.Empty;
                            // A property with a single entry is simply emptied; otherwise entry
                            // num is skipped and the trailing separator is cut below.
                            if (strValue.Length == 1)
                            {
                                doc.DefaultValue = string.Empty;
                            }
                            else
                            {
                                for (int i1 = 0; i1 < strValue.Length; i1++)
                                {
                                    if (i1 != num)
                                    {
                                        doc.DefaultValue = doc.DefaultValue + strValue[i1] + seperator[0];
                                    }
                                }
                                doc.DefaultValue = doc.DefaultValue.Substring(0, doc.DefaultValue.LastIndexOf(seperator[0]));
                            }
                            temp = doc.NodeItem;
                        }
                    }
                    else
                    {
                        num++;
                    }
                    temp = doc.PrevNode;
                    temp = doc.NodeItem;
                }
                temp = doc.ParentNode;
                return false;
            }
            // No text anywhere means every property is emptied, which removes all records, and
            // true tells FillCategoryGrid to set the new record's values instead of appending
            // them.
            temp = doc.NodeItem;
            while (temp == "property")
            {
                doc.DefaultValue = string.Empty;
                temp = doc.NodeItem;
            }

            temp = doc.PrevNode;
            return true;
        }
    }
}
