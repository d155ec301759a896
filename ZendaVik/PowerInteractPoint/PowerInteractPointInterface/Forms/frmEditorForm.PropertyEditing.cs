using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Shared;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.TypeEditors;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties;
using DevComponents.DotNetBar.Layout;
using Microsoft.Win32;
using DevComponents.DotNetBar.Rendering;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.SizePosition;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    public partial class frmEditorForm : Office2007RibbonForm
    {
#region OnFlashFSCommand

        /// <summary>
        /// Handles every command the preview sends. It dispatches on the command text. Each branch
        /// returns, so only a command matching none of them reaches the generic lookup at the end.
        /// </summary>
        private void sFlashEditor_FSCommand(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEvent e)
        {


            // While Drop.tmp exists in the working folder, every command from the preview is
            // ignored.
            if (!System.IO.File.Exists(System.IO.Path.Combine(sWorkingFolder, "Drop.tmp")))
            {
                string command = e.command;
                string args = e.args;

                if (command == "Set Properties")
                {
                    // args is a comma-separated list of name=value entries. An entry without '='
                    // gets the value "0".
                    foreach (string prop in e.args.Split(','))
                    {
                        string propName = string.Empty;
                        string propValue = string.Empty;

                        if (prop.Contains("="))
                        {
                            // Splits at the first '=', so the value may itself contain '='. For
                            // example, "Logo.X=12" gives name "Logo.X" and value "12".
                            propName = prop.Substring(0, prop.IndexOf('='));
                            propValue = prop.Substring(prop.IndexOf('=') + 1);
                        }
                        else
                        {
                            propName = prop;
                            propValue = "0";
                        }

                        float fTemp;
                        // Values that are not numbers are written straight to the settings file.
                        // Numeric values and "undefined" are only held in sizeTable until
                        // SaveSizeAndPosition writes them.
                        if (!float.TryParse(propValue, out fTemp) && propValue != "undefined")
                        {
                            this.optrs.SaveToXml(propName, propValue);
                        }
                        else
                        {
                            // The old entry is removed before adding, so each name appears once in
                            // sizeTable and the latest value wins.
                            if (this.sizeTable.Properties.Contains(propName))
                            {
                                if (propValue == "undefined") continue;
                                this.sizeTable.Properties.Remove(propName);
                            }

                            if (propValue == "undefined")
                            {
                                this.sizeTable.Properties.Add(new ZendaVik.PowerInteractPoint.PowerInteractPointInterface.SizePosition.SizeAndPosition(propName, "0"));
                            }
                            else
                            {
                                this.sizeTable.Properties.Add(new ZendaVik.PowerInteractPoint.PowerInteractPointInterface.SizePosition.SizeAndPosition(propName, propValue));
                            }
                        }
                    }
                    return;
                }

                if (command == "Set Image Size")
                {
                    // Reads the whole settings file as UTF-8 text so it can be searched with a
                    // regular expression.
                    System.IO.FileStream fs = System.IO.File.OpenRead(this.sPropertyXmlFile);
                    byte[] b = new byte[fs.Length];
                    fs.Read(b, 0, (int)fs.Length);

                    string sTemp = System.Text.Encoding.UTF8.GetString(b);
                    fs.Close();

                    // The pattern runs from name="<args>" to an id=" attribute. Only the last
                    // match is kept by the loop below; without one there is no image to measure.
                    string sPattern = "name=\"" + Regex.Escape(e.args) + "\".*id=\"";
                    MatchCollection sMatches = Regex.Matches(sTemp, sPattern);
                    if (sMatches.Count == 0) return;
                    foreach (Match m in sMatches)
                    {
                        sTemp = m.Value;
                    }

                    // The text between defaultvalue=" and the next quote is used as the image file
                    // path.
                    sTemp = sTemp.Substring(sTemp.IndexOf("defaultvalue=\"") + "defaultvalue".Length + 2);
                    sTemp = sTemp.Substring(0, sTemp.IndexOf("\""));

                    // The image is loaded only to measure it. Its size is stored as "<name>.Width"
                    // and "<name>.Height".
                    Bitmap b1 = new Bitmap(sTemp);
                    this.optrs.SaveToXml(e.args + ".Width", b1.Width.ToString());
                    this.optrs.SaveToXml(e.args + ".Height", b1.Height.ToString());
                    b1.Dispose();
                    b1 = null;
                    return;
                }

                // args for these commands has three parts,
                // "<property>&&&&<subproperties>&&&&<propertyString>". With fewer than two "&&&&"
                // markers, the Substring calls throw.
                if (command.Contains("SubProperty"))
                {
                    // The preview is switched to the preload movie while sub-properties are
                    // cleared. The real movie is then reloaded so it shows the cleared state.
                    // bSaved marks the template as edited.
                    if (args == "ClearAll")
                    {
                        this.bSaved = false;
                        this.sFlashEditor.Movie = this.sFlashPreloadFile;
                        this.optrs.ClearAllSubProperties();
                        this.sFlashEditor.Movie = this.sFlashMovieFile;
                        this.Refresh();
                        return;
                    }

                    int nCount = 0;
                    PropXml.Properties.PropertyTable pSubTable = new PropXml.Properties.PropertyTable();
                    string sProperty;
                    string sPropertyList = string.Empty;

                    sProperty = args.Substring(0, args.IndexOf("&&&&"));

                    //Get the count of items that correspond to this property
                    this.pTable = this.optrs.FillPropertyGrid(null, 0);
                    foreach (PropXml.Properties.GridProperty gp in this.pTable.Properties)
                    {
                        if (gp.Category.Contains(sProperty))
                        {
                            // nCount comes from the numeric prefix of the last matching category.
                            // For example, "2.Pie" gives 2. int.Parse throws if that prefix is not
                            // a number.
                            nCount = int.Parse(gp.Category.Substring(0, gp.Category.IndexOf('.')));
                            // The joined list ends with a comma, which yields an empty entry that
                            // the removal loop skips.
                            sPropertyList = sPropertyList + gp.Name + ",";
                        }
                    }

                    //remove the items that are being replaced
                    foreach (string s in sPropertyList.Split(','))
                    {
                        if (s.Length > 0)
                        {
                            this.pTable.Properties.Remove(s);
                        }
                    }

                    //add upper properties for CurrentItem Grid
                    sProperty = args.Substring(args.IndexOf("&&&&") + 4);
                    // Takes the middle part, the text between the first and last "&&&&".
                    sProperty = sProperty.Substring(0, sProperty.LastIndexOf("&&&&"));
                    pSubTable = this.optrs.FillCategoryGrid(ref sProperty, nCount);
                    // Appends the category entries to the upper-level table. CopyProperties
                    // changes and returns its destination.
                    this.pTable = this.CopyProperties(pSubTable, this.pTable);
                    this.propGridTplProperties1.SelectedObject = this.pTable;

                    // The exact "SubProperty" command is tested before StartsWith, because
                    // "SubProperty" also starts with "SubProperty".
                    if (command == "SubProperty")
                    {
                        // These lines rebuild the dotted path to expand. For example, "Pie" +
                        // "PieSlice.LegendItem.LegendItemLabel" + "NumberFormat".
                        sProperty = args.Substring(0, args.IndexOf("&&&&"));
                        string propertyString = args.Substring(args.LastIndexOf("&&&&") + 4);
                        
                        //get subproperties as a set of strings
                        args = args.Substring(args.IndexOf("&&&&") + 4);
                        args = args.Substring(0, args.IndexOf("&&&&"));
                        //get the subproperty data
                        this.pTable = this.optrs.FillCategoryGrid(ref args, 1);
                        //load the subproperties
                        this.propGridTplProperties.SelectedObject = this.pTable;

                        args = sProperty + "." + args + "." + propertyString;

                        // Climbs from the selected item to the root so expansion always starts
                        // from the top of the grid.
                        GridItem gridItem = this.propGridTplProperties.SelectedGridItem;

                        while (gridItem.GridItemType != GridItemType.Root)
                        {
                            gridItem = gridItem.Parent;
                        }

                        // Everything is collapsed first, so only the path to the clicked element
                        // stays open.
                        this.propGridTplProperties.CollapseAllGridItems();
                        if (gridItem.Expandable)
                        {
                            gridItem.Expanded = true;
                        }

                        //args is a named set of entries identifying which item should be expanded in order like this:
                        //Pie.PieSlice.LegendItem.LegendItemLabel.NumberFormat
                        this.ExpandNamedItem(gridItem.GridItems, args);

                        // Brings back the tab that was showing before the reload. It then records
                        // the tab index of currentTabControl for the next command.
                        this.propertiesTabControl.SelectedTabIndex = this.nSelectedPropertyTabIndex;
                        this.nSelectedPropertyTabIndex = this.propertiesTabControl.Tabs.IndexOf(this.currentTabControl);
                        this.Refresh();
                        return;
                    }

                    if (command.StartsWith("SubProperty"))
                    {
                        // For "SubProperty,<name>", everything after the first comma is the
                        // property to load.
                        command = command.Substring(command.IndexOf(',') + 1);
                        this.pTable = this.optrs.FillPropertyGrid(command, 1);

                        //get the name of the property from the name that is being sent by the subproperty selector
                        //This will change from: PieSlice_LegendItem_LegendItemLabel.NumberFormat.PieSlice::LegendItem::LegendItemLabel: Custom (Custom)
                        //to: PieSlice.LegendItem.LegendItemLabel.NumberFormat
                        sProperty = args.Substring(0, args.IndexOf("&&&&"));
                        string propertyString = args.Substring(args.LastIndexOf("&&&&") + 4);

                        //get subproperties as a set of strings
                        args = args.Substring(args.IndexOf("&&&&") + 4);
                        args = args.Substring(0, args.IndexOf("&&&&"));
                        //get the subproperty data
                        pSubTable = this.optrs.FillCategoryGrid(ref args, 1);
                        // The arguments are in reverse order here. The upper-level entries are
                        // appended after the category entries, not the other way round.
                        this.pTable = CopyProperties(this.pTable, pSubTable);
                        //load the subproperties
                        this.propGridTplProperties.SelectedObject = this.pTable;

                        args = sProperty + "." + args + "." + propertyString;

                        GridItem gridItem = this.propGridTplProperties.SelectedGridItem;

                        while (gridItem.GridItemType != GridItemType.Root)
                        {
                            gridItem = gridItem.Parent;
                        }

                        this.propGridTplProperties.CollapseAllGridItems();
                        if (gridItem.Expandable)
                        {
                            gridItem.Expanded = true;
                        }

                        //args is a named set of entries identifying which item should be expanded in order like this:
                        //Pie.PieSlice.LegendItem.LegendItemLabel.NumberFormat
                        this.ExpandNamedItem(gridItem.GridItems, args);

                        this.propertiesTabControl.SelectedTabIndex = this.nSelectedPropertyTabIndex;
                        this.nSelectedPropertyTabIndex = this.propertiesTabControl.Tabs.IndexOf(this.currentTabControl);
                        this.Refresh();
                        return;
                    }

                    if (command.EndsWith("SubProperty"))
                    {
                        // The part count includes the trailing "SubProperty". For example,
                        // "A,B,SubProperty" gives nCount 3 and command "A,B".
                        nCount = command.Split(',').Length;
                        command = command.Substring(0, command.LastIndexOf(','));
                        
                        //Get Upper level properties
                        this.pTable = this.optrs.FillPropertyGrid(command, 0);

                        //get the name of the property from the name that is being sent by the subproperty selector
                        //This will change from: LegendEntries_LegendEntry.BulletStyle.LegendEntries::LegendEntry: Custom (Custom)
                        //to: LegendEntries.LegendEntry.BulletStyle
                        sProperty = args.Substring(0, args.IndexOf("&&&&"));
                        string propertyString = args.Substring(args.LastIndexOf("&&&&") + 4);

                        //get subproperties as a set of strings
                        args = args.Substring(args.IndexOf("&&&&") + 4);
                        args = args.Substring(0, args.IndexOf("&&&&"));
                        //get the subproperty data
                        pSubTable = this.optrs.FillCategoryGrid(ref args, nCount);
                        this.pTable = CopyProperties(pSubTable, this.pTable);
                        //load the subproperties
                        this.propGridTplProperties.SelectedObject = this.pTable;

                        args = sProperty + "." + args + "." + propertyString;

                        GridItem gridItem = this.propGridTplProperties.SelectedGridItem;

                        while (gridItem.GridItemType != GridItemType.Root)
                        {
                            gridItem = gridItem.Parent;
                        }

                        this.propGridTplProperties.CollapseAllGridItems();
                        if (gridItem.Expandable)
                        {
                            gridItem.Expanded = true;
                        }

                        //args is a named set of entries identifying which item should be expanded in order like this:
                        //Pie.PieSlice.LegendItem.LegendItemLabel.NumberFormat
                        this.ExpandNamedItem(gridItem.GridItems, args);

                        this.propertiesTabControl.SelectedTabIndex = this.nSelectedPropertyTabIndex;
                        this.nSelectedPropertyTabIndex = this.propertiesTabControl.Tabs.IndexOf(this.currentTabControl);
                        this.Refresh();
                        return;
                    }

                    //otherwise it's a SubProperty at the end of a property string
                    //Load uper level properties
                    string sSubProperty = command.Substring(0, command.IndexOf("SubProperty") - 1);
                    nCount = sSubProperty.Split(',').Length + 1;
                    // Skips "SubProperty" and the separator after it.
                    command = command.Substring(command.IndexOf("SubProperty") + "SubProperty".Length + 1);
                    this.pTable = this.optrs.FillPropertyGrid(sSubProperty, 0);

                    //get the name of the property from the name that is being sent by the subproperty selector
                    //This will change from: LegendEntries_LegendEntry.BulletStyle.LegendEntries::LegendEntry: Custom (Custom)
                    //to: LegendEntries.LegendEntry.BulletStyle
                    sProperty = args.Substring(0, args.IndexOf("&&&&"));
                    string propString = args.Substring(args.LastIndexOf("&&&&") + 4);

                    //get subproperties as a set of strings
                    args = args.Substring(args.IndexOf("&&&&") + 4);
                    args = args.Substring(0, args.IndexOf("&&&&"));
                    //get the subproperty data
                    pSubTable = this.optrs.FillCategoryGrid(ref args, nCount);
                    // The table is built from the upper level, then the category entries, then the
                    // lower-level entries, all on one table.
                    this.pTable = CopyProperties(pSubTable, this.pTable);
                    //Load Lower Level Properties
                    pSubTable = this.optrs.FillPropertyGrid(command, nCount);
                    this.pTable = CopyProperties(pSubTable, this.pTable);

                    this.propGridTplProperties.SelectedObject = this.pTable;

                    //Now that the list is filled properly, expand to open the selected item
                    args = sProperty + "." + args + "." + propString;

                    GridItem gItem = this.propGridTplProperties.SelectedGridItem;

                    while (gItem.GridItemType != GridItemType.Root)
                    {
                        gItem = gItem.Parent;
                    }

                    this.propGridTplProperties.CollapseAllGridItems();
                    if (gItem.Expandable)
                    {
                        gItem.Expanded = true;
                    }

                    //args is a named set of entries identifying which item should be expanded in order like this:
                    //Pie.PieSlice.LegendItem.LegendItemLabel.NumberFormat
                    this.ExpandNamedItem(gItem.GridItems, args);

                    this.propertiesTabControl.SelectedTabIndex = this.nSelectedPropertyTabIndex;
                    this.nSelectedPropertyTabIndex = this.propertiesTabControl.Tabs.IndexOf(this.currentTabControl);
                    this.Refresh();
                    return;
                }

                // args is "width,height". An empty or non-numeric part falls back to 800 or 600.
                // Without a comma, sTemp[1] throws.
                if (command == "SetCntrlSize")
                {
                    string[] sTemp = args.Split(',');
                    if (sTemp[0].Length > 0)
                    {
                        if (!int.TryParse(sTemp[0], out this.nFlashWidth))
                        {
                            this.nFlashWidth = 800;
                        }
                    }
                    else
                    {
                        this.nFlashWidth = 800;
                    }

                    if (sTemp.Length > 1 && sTemp[1].Length > 0)
                    {
                        if (!int.TryParse(sTemp[1], out this.nFlashHeight))
                        {
                            this.nFlashHeight = 600;
                        }
                    }
                    else
                    {
                        this.nFlashHeight = 600;
                    }

                    // Re-runs the panel's resize handler so the preview is laid out at the new
                    // size.
                    this.editorPanel_SizeChanged(this.editorPanel, new EventArgs());
                    return;
                }

                // These commands are deliberately ignored.
                if (command == "showmenu" || command == "scalemode" || command == "SetPreviewSize")
                {
                    return;
                }

                //if nothing has been found use this code
                this.pTable = this.optrs.FillPropertyGrid(command, 0);
                this.propGridTplProperties.SelectedObject = this.pTable;

                GridItem gi = this.propGridTplProperties.SelectedGridItem;

                while (gi.GridItemType != GridItemType.Root)
                {
                    gi = gi.Parent;
                }

                this.propGridTplProperties.CollapseAllGridItems();
                if (gi.Expandable)
                {
                    gi.Expanded = true;
                }

                //args is a named set of entries identifying which item should be expanded in order like this:
                //Pie.PieSlice.LegendItem.LegendItemLabel.NumberFormat
                this.ExpandNamedItem(gi.GridItems, command);

                this.propertiesTabControl.SelectedTabIndex = this.nSelectedPropertyTabIndex;
                this.nSelectedPropertyTabIndex = this.propertiesTabControl.Tabs.IndexOf(this.currentTabControl);
                this.Refresh();
            }
        }

        #region CopyProperties

        /// <summary>
        /// Adds every source property to dest and returns dest. For list and boolean editors, the
        /// current value is also copied through the table indexer.
        /// </summary>
        private PropXml.Properties.PropertyTable CopyProperties(PropXml.Properties.PropertyTable source, PropXml.Properties.PropertyTable dest)
        {
            foreach (PropXml.Properties.GridProperty gp in source.Properties)
            {
                dest.Properties.Add(gp);
                if (gp.TypeName.Contains("ListEditor") || gp.TypeName.Contains("BooleanEditor"))
                {
                    dest[gp.Name] = source[gp.Name];
                }
            }

            return dest;
        }

        #endregion

        #region ExpandNamedItem

        /// <summary>
        /// Opens the grid along a dotted path such as "Pie.PieSlice.NumberFormat", one segment per
        /// level. Comma-separated paths are expanded one after another. The last item reached
        /// becomes the selection.
        /// </summary>
        private void ExpandNamedItem(GridItemCollection gridItemCollection, string command)
        {
            string sHeading = string.Empty;

            if (command.Contains(","))
            {
                foreach (string s in command.Split(','))
                {
                    ExpandNamedItem(gridItemCollection, s);
                }
                return;
            }

            if (command.Contains("."))
            {
                // Only the first segment is matched at this level. The rest is passed to the next
                // level down.
                sHeading = command.Substring(0, command.IndexOf('.'));
                command = command.Substring(command.IndexOf('.') + 1);
            }
            else
            {
                sHeading = command;
                command = string.Empty;
            }

            foreach (GridItem item in gridItemCollection)
            {
                // Plain items must match their label exactly. Category labels are compared after
                // their first dot, so "2.Pie" matches "Pie". A category label without a dot is
                // compared whole.
                if ((item.Label == sHeading && item.GridItemType != GridItemType.Category) || (item.Label.Substring(item.Label.IndexOf('.') + 1) == sHeading && item.GridItemType == GridItemType.Category))
                {
                    // Only the first matching item is used. If nothing matches, the grid is left
                    // as it is.
                    if (item.Expandable)
                    {
                        item.Expanded = true;

                        if (command != string.Empty)
                        {
                            ExpandNamedItem(item.GridItems, command);
                            break;
                        }
                        else
                        {
                            this.propGridTplProperties.SelectedGridItem = item;
                            break;
                        }
                    }
                    else
                    {
                        // An item that cannot be expanded is selected even if path segments
                        // remain.
                        this.propGridTplProperties.SelectedGridItem = item;
                        break;
                    }
                }
            }
        }
        #endregion

#endregion

#region Property Grid Functions

        #region PropertyChanged

        /// <summary>
        /// Writes a grid edit to the settings file. The preview runs the preload movie while the
        /// file is written, and the real movie is reloaded afterwards.
        /// </summary>
        private void propGridTplProperties_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            PropertyGrid pg = (PropertyGrid)sender;
            if (pg == this.propGridTplProperties)
            {
                // Records which tab the edit came from, so the tab can be restored after the
                // preview reloads.
                this.nSelectedPropertyTabIndex = this.propertiesTabControl.Tabs.IndexOf(this.currentTabControl);
            }
            else
            {
                this.nSelectedPropertyTabIndex = this.propertiesTabControl.Tabs.IndexOf(this.fullTabControl);
            }
            this.sFlashEditor.Movie = this.sFlashPreloadFile;
            object oValue = e.ChangedItem.Value;
            string sPropertyName = e.ChangedItem.Label;

            // Builds the dotted path from the changed item up to, but not including, the root.
            GridItem item = e.ChangedItem.Parent;
            while (item.GridItemType != GridItemType.Root)
            {
                sPropertyName = item.Label + '.' + sPropertyName;
                item = item.Parent;
            }

            // Drops everything up to the first dot. For example, category "2.Pie" with item
            // "Color" gives "2.Pie.Color", which becomes "Pie.Color".
            sPropertyName = sPropertyName.Substring(sPropertyName.IndexOf('.') + 1);

            #region clearSizePosition

            // Pending size and position values are saved and cleared before the edit is written.
            this.SaveSizeAndPosition();
            this.sizeTable.Properties.Clear();

            #endregion

            // The grid's old value is read from the property itself: Mono's grid reports the new
            // value as the old one.
            object oOldValue = e.OldValue;

            #region getColor

            // Only dotted names are checked for a colour editor.
            if (sPropertyName.Contains("."))
            {
                //ColorType is the full typename of the color editor
                string colorType = typeof(ColorEditor).ToString();
                // Editor type names may be assembly-qualified, as "Type, Assembly". Both sides are
                // cut at the comma before comparing.
                if (colorType.Contains(","))
                {
                    colorType = colorType.Substring(0, colorType.IndexOf(','));
                }

                string editorType = string.Empty;
                int index = -1;
                //sPropertyName is the name of the changed item including the Category to help locate the item using the dot syntax
                //GridType.PropertyName
                string path = sPropertyName;

                // One dot means a top-level property, as "Category.Name".
                if (path.IndexOf('.') == path.LastIndexOf('.'))
                {
                    //if there is only one dot (.) in the path than the property is a general property
                    index = ((PropXml.Properties.PropertyTable)pg.SelectedObject).Properties.IndexOf(path.Substring(path.IndexOf('.') + 1));
                    PropXml.Properties.GridProperty gp = ((PropXml.Properties.PropertyTable)pg.SelectedObject).Properties[index];
                    //Get the Type of Editor for the current property
                    editorType = gp.EditorTypeName;
                    oOldValue = gp.DefaultValue;
                    if (editorType == null) editorType = string.Empty;
                }
                else
                {
                    //if there is more the one dot (.) in the path then the property is a subproperty
                    path = path.Substring(path.IndexOf('.') + 1);
                    index = ((PropXml.Properties.PropertyTable)pg.SelectedObject).Properties.IndexOf(path.Substring(0, path.IndexOf('.')));
                    PropXml.Properties.GridProperty gp = ((PropXml.Properties.PropertyTable)pg.SelectedObject).Properties[index];

                    PropXml.Properties.ItemTable it = (PropXml.Properties.ItemTable)gp.DefaultValue;
                    PropXml.Properties.SubItem si = new PropXml.Properties.SubItem("", "");

                    // Walks one nested ItemTable for each middle segment of the path, down to the
                    // table that holds the last segment.
                    while (path.IndexOf('.') != path.LastIndexOf('.'))
                    {
                        path = path.Substring(path.IndexOf('.') + 1);
                        index = it.Properties.IndexOf(path.Substring(0, path.IndexOf('.')));
                        si = it.Properties[index];
                        it = (PropXml.Properties.ItemTable)si.DefaultValue;
                    }

                    index = it.Properties.IndexOf(path.Substring(path.IndexOf('.') + 1));
                    si = it.Properties[index];

                    //Get the Type of Editor for the current property
                    editorType = si.EditorTypeName;
                    oOldValue = si.DefaultValue;
                    if (editorType == null) editorType = string.Empty;
                }
                //Need to handle color parsing. Just simplest to do it here I think
                if (editorType.Contains(",")) editorType = editorType.Substring(0, editorType.IndexOf(','));
                // Text typed into a colour editor is converted to a Color before saving.
                if (editorType == colorType && oValue.GetType() != typeof(Color))
                {
                    //if the parent or child type is a color editor and it's value is not a color type then get the value as a color
                    oValue = this.GetColor(oValue.ToString());
                }
            }

            #endregion

            // The old value is passed along with the new one when saving.
            this.optrs.SaveToXml(sPropertyName, oValue, oOldValue.ToString());

            this.sFlashEditor.Movie = this.sFlashMovieFile;
            bSaved = false;

            // Reloads the full grid so it shows the saved value.
            this.pTable = this.optrs.FillPropertyGrid(null, 0);

            this.propGridTplProperties1.SelectedObject = this.pTable;
        }

        #endregion

        #region GetColor

        /// <summary>
        /// Turns typed colour text into a Color. Numbers are tried first, then comma lists, then
        /// names.
        /// </summary>
        private object GetColor(string value)
        {
            //Value can be formatted in 3 ways 
            //1. An integer in ARGB format
            //2. A 3 or 4 value set of integers seperated by commas with values between 0-255 eg 123,161,78
            //3. A Named color eg BlueViolet

            int nAlpha = 255;

            //Test for integer
            int nValue;
            // A whole number is read as packed ARGB. For example, -16776961 (0xFF0000FF) is opaque
            // blue, while 255 has alpha 0 and gives fully transparent blue.
            if (int.TryParse(value, out nValue))
            {
                //Value is an integer return FromArgb
                return Color.FromArgb(nValue);
            }

            //Test for comma delimited
            if (value.Contains(","))
            {
                // A list with other than 3 or 4 parts keeps every value at 0, giving transparent
                // black. Parts that fail to parse stay 0.
                nAlpha = 0;
                int nRed = 0;
                int nGreen = 0;
                int nBlue = 0;
                string[] sValues = value.Split(',');
                if (sValues.Length == 4)
                {
                    // In the four-part form, alpha outside 0-255 becomes 128, and any in-range
                    // alpha other than 255 becomes 0. For example, "200,10,20,30" has alpha 0.
                    int.TryParse(sValues[0], out nAlpha);
                    int.TryParse(sValues[1], out nRed);
                    int.TryParse(sValues[2], out nGreen);
                    int.TryParse(sValues[3], out nBlue);

                    //run error checking
                    if (nAlpha > 255 || nAlpha < 0) nAlpha = 128;
                    else if (nAlpha != 255) nAlpha = 0;
                    // An out-of-range component sets both that component and alpha to 128. This
                    // keeps every value within 0-255 for FromArgb.
                    if (nBlue > 255 || nBlue < 0) nBlue = nAlpha = 128;
                    if (nGreen > 255 || nGreen < 0) nGreen = nAlpha = 128;
                    if (nRed > 255 || nRed < 0) nRed = nAlpha = 128;
                }
                else if (sValues.Length == 3)
                {
                    // The three-part form is opaque unless a component is out of range. For
                    // example, "123,300,78" gives (128, 123, 128, 78).
                    nAlpha = 255;
                    int.TryParse(sValues[0], out nRed);
                    int.TryParse(sValues[1], out nGreen);
                    int.TryParse(sValues[2], out nBlue);

                    //run error checking
                    if (nBlue > 255 || nBlue < 0) nBlue = nAlpha = 128;
                    if (nGreen > 255 || nGreen < 0) nGreen = nAlpha = 128;
                    if (nRed > 255 || nRed < 0) nRed = nAlpha = 128;
                }

                // Every value is within 0-255 by this point, so FromArgb does not throw.
                return Color.FromArgb(nAlpha, nRed, nGreen, nBlue);
            }

            //value is a named Color, return FromName
            return Color.FromName(value);
        }

        #endregion

#endregion

        #region DOPLink_LinkClicked

        private void lblDOPLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("xdg-open", "http://www.product-vendor.example");
        }

        #endregion
    }
}
