/*
 * Holds a list of CustomItem entries together with a multi-select flag and a display width and
 * height, which default to 275 by 300. Selection lives on the items themselves. SelectedItem
 * returns the first selected entry, SelectedItems gathers every selected one, and ToString joins
 * the selected descriptions with semicolons. EnableMultiSelect, Width and Height can only be set
 * through a constructor.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Shared
{
    public class CustomItemList
    {
        private bool _enableMultiSelect = false;
        private int _width = 275;
        private int _height = 300;

        public List<CustomItem> Items = new List<CustomItem>();

        public List<CustomItem> SelectedItems
        {
            get
            {
                if (this.Items == null)
                {
                    return null;
                }
                // returnItems stays null until a selected item is found, so when nothing is
                // selected the property returns null, not an empty list.
                List<CustomItem> returnItems = null;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (this.Items[i].Selected)
                    {
                        if (returnItems == null) returnItems = new List<CustomItem>();
                        returnItems.Add(this.Items[i]);
                    }
                }
                return returnItems;
            }
        }

        public CustomItem SelectedItem
        {
            get
            {
                if (this.Items == null)
                {
                    return null;
                }
                // Only the first selected item in list order is returned, even when several are
                // selected; the result is null when none is.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (this.Items[i].Selected)
                    {
                        return this.Items[i];
                    }
                }
                return null;
            }
        }

        public bool EnableMultiSelect
        {
            get
            {
                return _enableMultiSelect;
            }
        }

        public int Width
        {
            get
            {
                return _width;
            }
        }

        public int Height
        {
            get
            {
                return _height;
            }
        }

        public CustomItemList() { }
        public CustomItemList(bool enableMultiSelect)
        {
            _enableMultiSelect = enableMultiSelect;
        }

        public CustomItemList(bool enableMultiSelect, int height, int width)
        {
            _enableMultiSelect = enableMultiSelect;
            _height = height;
            _width = width;
        }

        /// <summary>
        /// Height comes before width in both constructors that take sizes, so (200, 400) gives
        /// Height 200 and Width 400; this overload leaves multi-select off.
        /// </summary>
        public CustomItemList(int height, int width)
        {
            _height = height;
            _width = width;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // bAdded puts a semicolon only between descriptions, so selected items "A" and "B"
            // give "A;B", and no selection gives an empty string.
            bool bAdded = false;
            if (this.Items != null)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (this.Items[i].Selected)
                    {
                        if (bAdded)
                        {
                            sb.Append(";");
                        }
                        sb.Append(this.Items[i].Description);
                        bAdded = true;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
