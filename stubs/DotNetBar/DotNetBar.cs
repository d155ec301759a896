// STAND-IN: a small working replacement, on Windows Forms, for the DevComponents DotNetBar members
// that PowerInteractPoint's forms call. It is not DotNetBar: items are plain controls laid out in
// their containers, commands run their Executed handlers, tabs switch their panels. Looks only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }
    public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }
    public enum eButtonColor { Flat, Office2007WithBackground, OrangeWithBackground, BlueOrb }
    public enum eOrientation { Horizontal, Vertical }
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010 }
    public enum eStyleBorderType { None, Solid }
    public enum eImagePosition { Left, Top, Right, Bottom }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eTabStripAlignment { Top, Left }
    public enum eSuperTabStyle { Office2007, Office2010BackstageBlue, WinMediaPlayer12 }
    public enum eStyleBackgroundImage { Stretch, BottomRight }
    public enum eItemAlignment { Near, Far }
    public enum eHotTrackingStyle { Default, Image }
    public enum eHorizontalItemsAlignment { Left, Right }
    public enum eGrabHandleStyle { None, ResizeHandle }
    public enum eColorSchemePart { None, PanelText, PanelBorder, PanelBackground, PanelBackground2 }
    public enum eBorderType { None, SingleLine, Etched }
    public enum eBorderSide { None, Bottom }
    public enum eBarType { Toolbar, StatusBar }
    public enum eStyle { Office2007Blue, Office2007Black, Office2007Silver, Office2007VistaGlass, Office2010Blue, Office2010Black, Office2010Silver, Windows7Blue }
    public enum eShortcut { None, F1, F2, F5, F12, CtrlN, CtrlO, CtrlS, CtrlA, CtrlP, CtrlR, CtrlShiftC, Ctrl1, Ctrl2, Ctrl3, Ctrl4, Ctrl5, AltF4 }

    /// <summary>Visual style settings; kept so that the designer code runs, not drawn.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
        public Image BackgroundImage { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColorLight { get; set; }
        public Color BorderColorLight2 { get; set; }
        public Color BorderBottomColor { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderRightColor { get; set; }
        public Color BorderTopColor { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color TextColor { get; set; }
        public Color TextShadowColor { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public bool WordWrap { get; set; }
    }

    public class ColorEx { public eColorSchemePart ColorSchemePart { get; set; } }

    public class ItemStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 = new ColorEx(), BackColor2 = new ColorEx(), BorderColor = new ColorEx(), ForeColor = new ColorEx();
        public Image BackgroundImage { get; set; }
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public interface ICommandSource
    {
        Command Command { get; set; }
        object CommandParameter { get; set; }
    }

    /// <summary>A command shared by several items; Execute raises Executed with the item as sender.</summary>
    public class Command : Component
    {
        public Command() { }
        public Command(IContainer container) { container.Add(this); }
        public string Name { get; set; }
        public event EventHandler Executed;
        public void Execute(ICommandSource source)
        {
            if (Executed != null) Executed(source, EventArgs.Empty);
        }
    }

    /// <summary>Items of a container; a change lays the container out again.</summary>
    public class SubItemsCollection : CollectionBase
    {
        private readonly BaseItem owner;
        internal event EventHandler Changed;
        internal SubItemsCollection(BaseItem owner) { this.owner = owner; }
        public BaseItem this[int index] { get { return (BaseItem)List[index]; } }
        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in List) if (item.Name == name) return item;
                return null;
            }
        }
        public int Add(BaseItem item) { return List.Add(item); }
        public void Add(BaseItem item, int index) { List.Insert(Math.Min(index, List.Count), item); }
        public void AddRange(BaseItem[] items) { foreach (BaseItem item in items) List.Add(item); }
        public void Remove(BaseItem item) { List.Remove(item); }
        public void Remove(int index) { List.RemoveAt(index); }
        public int IndexOf(BaseItem item) { return List.IndexOf(item); }
        public bool Contains(BaseItem item) { return List.Contains(item); }
        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseItem)value).Parent = owner;
            OnChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>An item shown as a plain control (its View) in the control that holds it.</summary>
    public class BaseItem : Component
    {
        private string text = string.Empty, tooltip = string.Empty;
        private bool visible = true, enabled = true;
        private Control view;
        private readonly ToolTip tip = new ToolTip();

        public BaseItem() { SubItems = new SubItemsCollection(this); SubItems.Changed += delegate { if (view != null) Arrange(); }; }
        public BaseItem(string name, string text) : this() { Name = name; Text = text; }

        public string Name { get; set; }
        public Command Command { get; set; }
        public object CommandParameter { get; set; }
        public bool IsMouseOver { get; private set; }
        public SubItemsCollection SubItems { get; private set; }
        public BaseItem Parent { get; internal set; }
        public bool _IgnoreClick;
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public bool CanCustomize { get; set; }
        /// <summary>
        /// Key tips are only stored in this stub. In DotNetBar the ribbon shows them over its items
        /// when Alt is pressed.
        /// </summary>
        public string KeyTips { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public Cursor Cursor { get; set; }
        public event EventHandler Click, DoubleClick, MouseEnter;
        public event MouseEventHandler MouseDown;

        /// <summary>Where the item's view lies in its container.</summary>
        public Rectangle Bounds { get { return HasView ? View.Bounds : Rectangle.Empty; } }

        /// <summary>An item takes no keyboard focus of its own: the control that holds it takes it.</summary>
        public void Focus() { if (HasView && View.Parent != null) View.Parent.Focus(); }

        public void InternalMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }

        /// <summary>A mouse release on an option item checks it.</summary>
        public void InternalMouseUp(MouseEventArgs e)
        {
            ButtonItem b = this as ButtonItem;
            if (b != null && Enabled && !string.IsNullOrEmpty(b.OptionGroup)) b.Checked = true;
        }

        public virtual string Text { get { return text; } set { text = value ?? string.Empty; Refresh(); } }
        public string Tooltip { get { return tooltip; } set { tooltip = value ?? string.Empty; Refresh(); } }
        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }

        /// <summary>The text without DotNetBar's markup tags.</summary>
        public string PlainText { get { return Regex.Replace(Text, "<[^>]+>", string.Empty); } }

        /// <summary>The control that shows this item, made on first use.</summary>
        public Control View
        {
            get
            {
                if (view == null)
                {
                    view = CreateView();
                    view.Click += delegate { RaiseClick(); };
                    view.DoubleClick += delegate { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); };
                    view.MouseEnter += delegate { IsMouseOver = true; if (MouseEnter != null) MouseEnter(this, EventArgs.Empty); };
                    view.MouseLeave += delegate { IsMouseOver = false; };
                    view.MouseDown += delegate (object s, MouseEventArgs e) { InternalMouseDown(e); };
                    if (SubItems.Count > 0) Arrange();
                    Refresh();
                }
                return view;
            }
        }

        protected virtual Control CreateView() { return new ItemHost(this); }

        internal bool HasView { get { return view != null; } }

        protected internal virtual void Arrange() { ItemLayout.Arrange(view, SubItems, eOrientation.Vertical, false); }

        /// <summary>Shows the properties on the view.</summary>
        public virtual void Refresh()
        {
            if (view == null) return;
            view.Visible = visible;
            view.Enabled = enabled;
            if (!(view is ItemHost)) view.Text = PlainText;
            if (Cursor != null) view.Cursor = Cursor;
            tip.SetToolTip(view, tooltip);
            if (view.Parent != null) ItemLayout.Rearrange(view.Parent);
        }

        /// <summary>What a click on the item does.</summary>
        public virtual void RaiseClick()
        {
            if (!enabled) return;
            if (Click != null) Click(this, EventArgs.Empty);
        }

        /// <summary>The visible sub item whose view holds the point (in the container's coordinates).</summary>
        public BaseItem ItemAtLocation(int x, int y)
        {
            foreach (BaseItem item in SubItems)
                if (item.HasView && item.View.Visible && item.View.Bounds.Contains(x, y)) return item;
            return null;
        }
    }

    /// <summary>The panel that shows a container item's sub items.</summary>
    public class ItemHost : Panel
    {
        public readonly BaseItem Item;
        public ItemHost(BaseItem item) { Item = item; AutoSize = true; }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (Item.SubItems.Count > 0) Item.Arrange(); }
    }

    /// <summary>Lays item views out in a row or column, wrapping to the host's size when multi-line.</summary>
    public static class ItemLayout
    {
        private class Settings { public SubItemsCollection Items; public eOrientation Orientation; public bool MultiLine; public int Spacing; }
        private static readonly Dictionary<Control, Settings> hosts = new Dictionary<Control, Settings>();

        public static void Arrange(Control host, SubItemsCollection items, eOrientation orientation, bool multiLine)
        {
            Arrange(host, items, orientation, multiLine, 0);
        }

        public static void Arrange(Control host, SubItemsCollection items, eOrientation orientation, bool multiLine, int spacing)
        {
            if (host == null) return;
            if (!hosts.ContainsKey(host)) host.Resize += delegate { Rearrange(host); };
            hosts[host] = new Settings { Items = items, Orientation = orientation, MultiLine = multiLine, Spacing = spacing };
            foreach (Control c in new ArrayList(host.Controls))
                if (IsItemView(c) && !Holds(items, c)) host.Controls.Remove(c);
            foreach (BaseItem item in items)
                if (item.View.Parent != host) { host.Controls.Add(item.View); item.View.SendToBack(); }
            Rearrange(host);
        }

        private static bool IsItemView(Control c) { return c.Tag is BaseItem || c is ItemHost; }

        private static bool Holds(SubItemsCollection items, Control c)
        {
            foreach (BaseItem item in items) if (item.HasView && item.View == c) return true;
            return false;
        }

        public static void Rearrange(Control host)
        {
            Settings s;
            if (!hosts.TryGetValue(host, out s)) return;
            int x = host.Padding.Left + 2, y = host.Padding.Top + 2, line = 0;
            foreach (BaseItem item in s.Items)
            {
                Control v = item.View;
                if (!item.Visible) continue;
                Size size = v is ItemHost ? v.GetPreferredSize(Size.Empty) : Preferred(item, v);
                if (item.Stretch && s.Orientation == eOrientation.Vertical) size.Width = Math.Max(size.Width, host.ClientSize.Width - x - 4);
                if (s.Orientation == eOrientation.Horizontal)
                {
                    if (s.MultiLine && x > host.Padding.Left + 2 && x + size.Width > host.ClientSize.Width) { x = host.Padding.Left + 2; y += line + s.Spacing; line = 0; }
                    v.Bounds = new Rectangle(new Point(x, y), size);
                    x += size.Width + s.Spacing + 2;
                    line = Math.Max(line, size.Height);
                }
                else
                {
                    if (s.MultiLine && y > host.Padding.Top + 2 && y + size.Height > host.ClientSize.Height) { y = host.Padding.Top + 2; x += line + s.Spacing; line = 0; }
                    v.Bounds = new Rectangle(new Point(x, y), size);
                    y += size.Height + s.Spacing + 2;
                    line = Math.Max(line, size.Width);
                }
            }
        }

        private static Size Preferred(BaseItem item, Control v)
        {
            ButtonItem b = item as ButtonItem;
            if (b != null && !b.FixedSize.IsEmpty) return b.FixedSize;
            Size text = TextRenderer.MeasureText(item.PlainText.Length > 0 ? item.PlainText : " ", v.Font);
            Size size = new Size(text.Width + 30, text.Height + 10);
            if (b != null && b.Image != null)
            {
                Size img = b.Image.Size;
                if (b.ImagePosition == eImagePosition.Top || b.ImagePosition == eImagePosition.Bottom)
                    size = new Size(Math.Max(size.Width, img.Width + 8), size.Height + img.Height);
                else
                    size = new Size(size.Width + img.Width, Math.Max(size.Height, img.Height + 8));
            }
            return size;
        }
    }

    public class ButtonItem : BaseItem, ICommandSource
    {
        private bool isChecked;
        private Image image;

        public ButtonItem() { }
        public ButtonItem(string name) { Name = name; }
        public ButtonItem(string name, string text) : base(name, text) { }

        public string OptionGroup { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public Size FixedSize { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public Color ForeColor { get; set; }
        /// <summary>
        /// Shortcuts are stored but never read in this stub, so pressing one does nothing.
        /// DotNetBar runs the item's click for its shortcut keys.
        /// </summary>
        public List<eShortcut> Shortcuts = new List<eShortcut>();
        public Image Image { get { return image; } set { image = value; Refresh(); } }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                // Items that share an OptionGroup are radio buttons: checking one unchecks the others.
                if (value && !string.IsNullOrEmpty(OptionGroup) && Parent != null)
                    foreach (BaseItem other in Parent.SubItems)
                    {
                        ButtonItem b = other as ButtonItem;
                        if (b != null && b != this && b.OptionGroup == OptionGroup) b.Checked = false;
                    }
                Refresh();
            }
        }

        /// <summary>A button item's view: like an item, it leaves the keyboard focus with its
        /// container, and a second click in a row raises DoubleClick.</summary>
        private class ItemButton : Button
        {
            public ItemButton() { SetStyle(ControlStyles.Selectable, false); }
            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                if (e.Clicks == 2) OnDoubleClick(e);
            }
        }

        protected override Control CreateView()
        {
            Button b = new ItemButton();
            b.Tag = this;
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.TextImageRelation = TextImageRelation.ImageAboveText;
            return b;
        }

        public override void Refresh()
        {
            if (!HasView) return;
            Button b = View as Button;
            if (b != null)
            {
                b.Image = image;
                b.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                b.BackColor = isChecked ? SystemColors.Highlight : Color.Transparent;
                b.ForeColor = isChecked ? SystemColors.HighlightText : (ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);
                b.FlatAppearance.BorderSize = ColorTable == eButtonColor.Flat ? 0 : 1;
            }
            base.Refresh();
        }

        /// <summary>A button's sub items show only in its menu, never inside the button.</summary>
        protected internal override void Arrange() { }

        /// <summary>A click checks an option item, runs the command, or opens the sub items as a menu.</summary>
        public override void RaiseClick()
        {
            if (!Enabled) return;
            if (!string.IsNullOrEmpty(OptionGroup)) Checked = true;
            base.RaiseClick();
            if (Command != null) Command.Execute(this);
            else if (SubItems.Count > 0 && HasView) ShowSubItemsMenu();
        }

        /// <summary>Shows the sub items as a drop-down menu under the item.</summary>
        protected virtual void ShowSubItemsMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            AddEntries(menu.Items, this);
            menu.Show(View, new Point(0, View.Height));
        }

        /// <summary>A menu entry for each visible sub item; the items of an enabled container are
        /// entries of their own, labels are shown disabled.</summary>
        protected static void AddEntries(ToolStripItemCollection entries, BaseItem container)
        {
            foreach (BaseItem item in container.SubItems)
            {
                if (!item.Visible) continue;
                if (item is ItemContainer) { if (item.Enabled) AddEntries(entries, item); continue; }
                BaseItem target = item;
                ToolStripMenuItem entry = new ToolStripMenuItem(item.PlainText);
                entry.Enabled = item.Enabled && !(item is LabelItem);
                ButtonItem b = item as ButtonItem;
                if (b != null) entry.Checked = b.Checked;
                entry.Click += delegate { target.RaiseClick(); };
                entries.Add(entry);
            }
        }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() { }
        public LabelItem(string name, string text) : base(name, text) { }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public StringAlignment TextLineAlignment { get; set; }

        protected override Control CreateView()
        {
            Label l = new Label();
            l.Tag = this;
            l.UseMnemonic = false;
            return l;
        }

        public override void Refresh()
        {
            if (!HasView) return;
            if (!BackColor.IsEmpty) View.BackColor = BackColor;
            if (!ForeColor.IsEmpty) View.ForeColor = ForeColor;
            if (Font != null) View.Font = Font;
            View.Padding = new Padding(PaddingLeft, PaddingTop, PaddingRight, PaddingBottom);
            base.Refresh();
        }
    }

    /// <summary>A group of items, shown as a panel that stacks them.</summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }
        public bool MultiLine { get; set; }
        protected override Control CreateView() { return new ItemHost(this); }
        protected internal override void Arrange() { ItemLayout.Arrange(View, SubItems, LayoutOrientation, false, ItemSpacing); }
    }

    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    /// <summary>The quick access toolbar's customise button: a menu that adds or removes the frequent commands.</summary>
    public class QatCustomizeItem : ButtonItem
    {
        public QatCustomizeItem() { Text = "\u25BE"; }
        public override void RaiseClick()
        {
            RibbonControl ribbon = View.Parent as RibbonControl;
            if (ribbon == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem item in ribbon.QatFrequentCommands)
            {
                BaseItem command = item;
                ToolStripMenuItem entry = new ToolStripMenuItem(item.PlainText);
                entry.Checked = ribbon.QuickToolbarItems.Contains(item);
                entry.Click += delegate { ribbon.ToggleQuickAccess(command); };
                menu.Items.Add(entry);
            }
            menu.Show(View, new Point(0, View.Height));
        }
    }

    /// <summary>The application button: Expanded shows its backstage (or its menu) and hides it.</summary>
    public class Office2007StartButton : ButtonItem
    {
        private bool expanded;
        public SuperTabControl BackstageTab { get; set; }
        public bool BackstageTabEnabled { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool ShowSubItems { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (BackstageTab != null && BackstageTab.Enabled)
                {
                    BackstageTab.Visible = value;
                    if (value) BackstageTab.BringToFront();
                }
                else if (value && HasView) ShowSubItemsMenu();
            }
        }

        public override void RaiseClick()
        {
            if (Enabled) Expanded = !expanded;
        }

        protected override void ShowSubItemsMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            AddEntries(menu.Items, this);
            menu.Closed += delegate { expanded = false; };
            menu.Show(View, new Point(0, View.Height));
        }
    }

    public class ColorPreviewEventArgs : EventArgs
    {
        public ColorPreviewEventArgs(Color color) { Color = color; }
        public Color Color { get; private set; }
    }
    public delegate void ColorPreviewEventHandler(object sender, ColorPreviewEventArgs e);

    /// <summary>A colour picker item: a menu of colours that previews on hover and selects on click.</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        private bool expanded;
        public Color SelectedColor { get; set; }
        public event ColorPreviewEventHandler ColorPreview;
        public event EventHandler SelectedColorChanged, ExpandChange;

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; if (ExpandChange != null) ExpandChange(this, EventArgs.Empty); }
        }

        public void PreviewColor(Color color) { if (ColorPreview != null) ColorPreview(this, new ColorPreviewEventArgs(color)); }

        public void SelectColor(Color color)
        {
            SelectedColor = color;
            if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty);
        }

        public override void RaiseClick()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            // This stub offers six fixed colours in a plain menu, while DotNetBar's colour picker
            // shows a grid of theme and standard colours.
            foreach (Color c in new[] { Color.SteelBlue, Color.SeaGreen, Color.Firebrick, Color.DarkOrange, Color.MediumPurple, Color.DimGray })
            {
                Color color = c;
                ToolStripMenuItem entry = new ToolStripMenuItem(c.Name);
                entry.BackColor = c;
                entry.MouseEnter += delegate { PreviewColor(color); };
                entry.Click += delegate { SelectColor(color); };
                menu.Items.Add(entry);
            }
            menu.Closed += delegate { Expanded = false; };
            Expanded = true;
            menu.Show(HasView && View.Parent != null ? View : null, new Point(0, 20));
        }
    }

    /// <summary>Holds the colour style of every form; forms follow a change.</summary>
    public class StyleManager : Component
    {
        private static eStyle style = eStyle.Office2007Blue;
        private static Color tint = Color.Empty;
        public static event EventHandler StyleChanged;

        public StyleManager() { }
        public StyleManager(IContainer container) { container.Add(this); }

        public static eStyle Style { get { return style; } set { style = value; OnChanged(); } }
        public static Color ColorTint { get { return tint; } set { tint = value; OnChanged(); } }

        public eStyle ManagerStyle { get { return style; } set { Style = value; } }
        public Color ManagerColorTint { get { return tint; } set { ColorTint = value; } }

        private static void OnChanged() { if (StyleChanged != null) StyleChanged(null, EventArgs.Empty); }

        /// <summary>The form colour of the current style, tinted when a tint is set.</summary>
        public static Color FormColor
        {
            get
            {
                Color c;
                switch (style)
                {
                    case eStyle.Office2007Black:
                    case eStyle.Office2010Black: c = Color.FromArgb(83, 83, 83); break;
                    case eStyle.Office2007Silver:
                    case eStyle.Office2010Silver: c = Color.FromArgb(208, 212, 221); break;
                    case eStyle.Office2007VistaGlass: c = Color.FromArgb(188, 199, 216); break;
                    case eStyle.Windows7Blue: c = Color.FromArgb(223, 233, 245); break;
                    default: c = Color.FromArgb(191, 219, 255); break;
                }
                if (!tint.IsEmpty) c = Color.FromArgb((c.R + tint.R) / 2, (c.G + tint.G) / 2, (c.B + tint.B) / 2);
                return c;
            }
        }
    }

    /// <summary>A form that takes its colour from the StyleManager.</summary>
    public class Office2007Form : Form
    {
        public Office2007Form()
        {
            BackColor = StyleManager.FormColor;
            EventHandler follow = delegate { BackColor = StyleManager.FormColor; };
            StyleManager.StyleChanged += follow;
            Disposed += delegate { StyleManager.StyleChanged -= follow; };
        }
        /// <summary>
        /// The corner sizes are only stored in this stub, so the form keeps square corners.
        /// DotNetBar uses them to round the form's corners.
        /// </summary>
        public int BottomLeftCornerSize { get; set; }
        public int BottomRightCornerSize { get; set; }
        public int TopLeftCornerSize { get; set; }
        public int TopRightCornerSize { get; set; }
    }

    public class Office2007RibbonForm : Office2007Form
    {
        /// <summary>
        /// EnableGlass is only stored in this stub. DotNetBar draws the ribbon form's caption with
        /// glass when it is set and the system allows it.
        /// </summary>
        public bool EnableGlass { get; set; }
    }

    /// <summary>A control that shows items (RibbonBar, ItemPanel, Bar).</summary>
    public class ItemControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        protected readonly BaseItem root = new BaseItem();
        public ItemControl()
        {
            root.SubItems.Changed += delegate { Arrange(); };
        }
        public SubItemsCollection Items { get { return root.SubItems; } }
        public ElementStyle BackgroundStyle = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public string LicenseKey { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public bool MultiLine { get; set; }
        protected virtual void Arrange() { ItemLayout.Arrange(this, Items, LayoutOrientation, MultiLine, ItemSpacing); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Arrange(); }
    }

    public class RibbonBar : ItemControl
    {
        public RibbonBar() { LayoutOrientation = eOrientation.Horizontal; }
        /// <summary>
        /// This is only stored in this stub, so items are never folded away. In DotNetBar a ribbon
        /// bar that is too narrow collapses into a single overflow button.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle = new ElementStyle();
        public ElementStyle TitleStyle = new ElementStyle();
        public ElementStyle TitleStyleMouseOver = new ElementStyle();
        /// <summary>A ribbon bar is as wide as its items.</summary>
        protected override void Arrange()
        {
            base.Arrange();
            int right = 0;
            foreach (BaseItem item in Items) if (item.Visible) right = Math.Max(right, item.View.Right);
            int width = Math.Max(right + 4, TextRenderer.MeasureText(Text ?? string.Empty, Font).Width + 8);
            if (Width != width) Width = width;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, Height - 16, Width, 16), ForeColor, TextFormatFlags.HorizontalCenter);
        }
    }

    /// <summary>A panel of items that tracks the selected (checked) one.</summary>
    public class ItemPanel : ItemControl
    {
        private readonly HashSet<Control> hooked = new HashSet<Control>();
        public bool ShowToolTips { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public void EnsureVisible(BaseItem item) { if (item.HasView) ScrollControlIntoView(item.View); }
        public List<BaseItem> SelectedItems
        {
            get
            {
                List<BaseItem> selected = new List<BaseItem>();
                foreach (BaseItem item in Items)
                {
                    ButtonItem b = item as ButtonItem;
                    if (b != null && b.Checked) selected.Add(b);
                }
                return selected;
            }
        }
        protected override void Arrange()
        {
            base.Arrange();
            // A click on an item reaches the panel's own mouse events, as the item's hit test expects.
            foreach (BaseItem item in Items)
                if (hooked.Add(item.View)) item.View.MouseUp += delegate { OnMouseCaptureChanged(EventArgs.Empty); };
        }
    }

    public class Bar : ItemControl
    {
        public eBarType BarType { get; set; }
        public bool AntiAlias { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public bool Stretch { get; set; }
        public Bar() { LayoutOrientation = eOrientation.Horizontal; }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style = new ElementStyle(), StyleMouseDown = new ElementStyle(), StyleMouseOver = new ElementStyle();
    }

    /// <summary>A ribbon tab; selecting it shows its panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        public RibbonPanel Panel { get; set; }
        public void Select()
        {
            RibbonControl ribbon = HasView ? View.Parent as RibbonControl : null;
            if (ribbon != null) ribbon.SelectTab(this);
            else Checked = true;
        }
        public override void RaiseClick() { Select(); }
    }

    /// <summary>The ribbon: the quick access items and tabs in a row, the selected tab's panel below.</summary>
    public class RibbonControl : Panel
    {
        private readonly BaseItem tabs = new BaseItem(), quick = new BaseItem();
        private bool expanded = true;
        private const int StripHeight = 30;

        public RibbonControl()
        {
            tabs.SubItems.Changed += delegate { ArrangeStrip(); };
            quick.SubItems.Changed += delegate { ArrangeStrip(); QatLayoutChanged |= loaded; };
            QatFrequentCommands = new List<BaseItem>();
        }

        private bool loaded;
        public SubItemsCollection Items { get { return tabs.SubItems; } }
        public SubItemsCollection QuickToolbarItems { get { return quick.SubItems; } }
        public List<BaseItem> QatFrequentCommands { get; private set; }
        public bool QatLayoutChanged { get; set; }
        public ElementStyle BackgroundStyle = new ElementStyle();
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>The names of the quick access items, in order, separated by commas.</summary>
        public string QatLayout
        {
            get
            {
                List<string> names = new List<string>();
                foreach (BaseItem item in QuickToolbarItems) names.Add(item.Name);
                return string.Join(",", names.ToArray());
            }
            set
            {
                bool wasLoaded = loaded;
                loaded = false;
                List<BaseItem> known = new List<BaseItem>(QatFrequentCommands);
                foreach (BaseItem item in QuickToolbarItems) known.Add(item);
                QuickToolbarItems.Clear();
                foreach (string name in (value ?? string.Empty).Split(','))
                    foreach (BaseItem item in known)
                        if (item.Name == name && !QuickToolbarItems.Contains(item)) { QuickToolbarItems.Add(item); break; }
                loaded = wasLoaded;
            }
        }

        private readonly Dictionary<BaseItem, Button> quickButtons = new Dictionary<BaseItem, Button>();

        /// <summary>What shows the item in the strip: a frequent command gets a button of its own
        /// there, so that its ribbon button stays in its group.</summary>
        private Control StripView(BaseItem item)
        {
            if (!QatFrequentCommands.Contains(item)) return item.View;
            Button button;
            if (!quickButtons.TryGetValue(item, out button))
            {
                button = new Button { FlatStyle = FlatStyle.Flat, Text = item.PlainText };
                button.FlatAppearance.BorderSize = 0;
                button.Click += delegate { item.RaiseClick(); };
                quickButtons[item] = button;
            }
            return button;
        }

        internal void ToggleQuickAccess(BaseItem item)
        {
            if (QuickToolbarItems.Contains(item)) QuickToolbarItems.Remove(item);
            else QuickToolbarItems.Add(item, QuickToolbarItems.Count - 1);
        }

        /// <summary>False folds the ribbon to its tab strip.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; foreach (Control c in Controls) if (c is RibbonPanel) c.Visible = value && IsSelected((RibbonPanel)c); Height = value ? 148 : StripHeight; }
        }

        private bool IsSelected(RibbonPanel panel)
        {
            foreach (BaseItem item in Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null && tab.Panel == panel) return tab.Checked;
            }
            return false;
        }

        internal void SelectTab(RibbonTabItem selected)
        {
            foreach (BaseItem item in Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab == null) continue;
                tab.Checked = tab == selected;
                if (tab.Panel != null) tab.Panel.Visible = expanded && tab.Checked;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (BaseItem item in Items)
                if (item is RibbonTabItem && ((RibbonTabItem)item).Checked) SelectTab((RibbonTabItem)item);
            loaded = true;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RibbonPanel) { e.Control.Dock = DockStyle.None; e.Control.Visible = false; }
        }

        private void ArrangeStrip()
        {
            List<BaseItem> all = new List<BaseItem>();
            foreach (BaseItem item in QuickToolbarItems) all.Add(item);
            foreach (BaseItem item in Items) all.Add(item);
            foreach (KeyValuePair<BaseItem, Button> pair in quickButtons)
                if (!QuickToolbarItems.Contains(pair.Key)) Controls.Remove(pair.Value);
            int x = 2;
            foreach (BaseItem item in all)
            {
                Control v = StripView(item);
                if (v.Parent != this) Controls.Add(v);
                if (!item.Visible) continue;
                Size size = TextRenderer.MeasureText(item.PlainText.Length > 0 ? item.PlainText : "  ", v.Font);
                int width = size.Width + 16;
                ButtonItem b = item as ButtonItem;
                if (b != null && b.Image != null) width += b.Image.Width;
                v.Bounds = new Rectangle(x, 2, width, StripHeight - 4);
                x += width + 2;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            ArrangeStrip();
            foreach (Control c in Controls)
                if (c is RibbonPanel) c.Bounds = new Rectangle(0, StripHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - StripHeight));
        }
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
        public SuperTabStripSelectedTabChangedEventArgs(BaseItem oldValue, BaseItem newValue) { OldValue = oldValue; NewValue = newValue; }
        public BaseItem OldValue { get; private set; }
        public BaseItem NewValue { get; private set; }
    }

    /// <summary>A tab of a SuperTabControl; clicking it selects it.</summary>
    public class SuperTabItem : ButtonItem
    {
        public Control AttachedControl { get; set; }
        public bool GlobalItem { get; set; }
        public override void RaiseClick()
        {
            SuperTabControl owner = HasView ? View.Parent as SuperTabControl : null;
            if (owner != null && Enabled) owner.SelectedTab = this;
        }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox = new BaseItem(), CloseBox = new BaseItem();
    }

    public class SuperTabItemPadding { public int Left, Right, Top, Bottom; }

    /// <summary>Tabs in a strip (top or left); the selected tab's panel fills the rest. Other items in the strip act as buttons.</summary>
    public class SuperTabControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly BaseItem strip = new BaseItem();
        private int selectedIndex = -1;
        private const int Strip = 26, LeftStrip = 110;

        public SuperTabControl() { strip.SubItems.Changed += delegate { PerformLayout(); }; }
        public SubItemsCollection Tabs { get { return strip.SubItems; } }
        public SuperTabControlBox ControlBox = new SuperTabControlBox();
        public SuperTabItemPadding ItemPadding = new SuperTabItemPadding();
        /// <summary>
        /// This is only stored in this stub, so tabs cannot be dragged. DotNetBar lets the user
        /// reorder tabs by dragging when it is set.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public int TabHorizontalSpacing { get; set; }
        public int TabVerticalSpacing { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                BaseItem old = selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null;
                selectedIndex = value;
                ShowSelected();
                if (SelectedTabChanged != null && value >= 0 && value < Tabs.Count) SelectedTabChanged(this, new SuperTabStripSelectedTabChangedEventArgs(old, Tabs[value]));
            }
        }

        public SuperTabItem SelectedTab
        {
            get { return selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] as SuperTabItem : null; }
            set { SelectedTabIndex = Tabs.IndexOf(value); }
        }

        private void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                SuperTabItem tab = Tabs[i] as SuperTabItem;
                if (tab == null) continue;
                tab.Checked = i == selectedIndex;
                if (tab.AttachedControl != null) tab.AttachedControl.Visible = i == selectedIndex;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            bool left = TabAlignment == eTabStripAlignment.Left;
            int pos = 0;
            foreach (BaseItem item in Tabs)
            {
                Control v = item.View;
                if (v.Parent != this) Controls.Add(v);
                v.Visible = item.Visible;
                if (!item.Visible) continue;
                int width = TextRenderer.MeasureText(item.PlainText, v.Font).Width + 16;
                v.Bounds = left ? new Rectangle(0, pos, LeftStrip, Strip) : new Rectangle(pos, 0, width, Strip);
                pos += (left ? Strip : width) + 2;
            }
            foreach (Control c in Controls)
                if (c is SuperTabControlPanel)
                {
                    c.Dock = DockStyle.None;
                    c.Bounds = left ? new Rectangle(LeftStrip, 0, Math.Max(0, ClientSize.Width - LeftStrip), ClientSize.Height)
                                    : new Rectangle(0, Strip, ClientSize.Width, Math.Max(0, ClientSize.Height - Strip));
                }
            ShowSelected();
        }
    }

    /// <summary>
    /// This is a plain Label here, so DotNetBar text markup in Text shows as written, tags and all.
    /// DotNetBar's LabelX renders that markup instead.
    /// </summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle = new ElementStyle();
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
    }

    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor() { }
        /// <summary>
        /// The corner size is ignored in this stub. DotNetBar's descriptor keeps it as the rounding
        /// of all four corners.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize) { }
    }

    /// <summary>A button that can run a Command with its CommandParameter.</summary>
    public class ButtonX : Button, ICommandSource
    {
        private Image image, hoverImage;
        public ButtonX() { FlatStyle = FlatStyle.Flat; }
        public Command Command { get; set; }
        public object CommandParameter { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public string KeyTips { get; set; }
        public List<eShortcut> Shortcuts = new List<eShortcut>();
        public eButtonTextAlignment TextAlignment { get; set; }
        public new Image Image { get { return image; } set { image = value; base.Image = value; } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; } }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); if (hoverImage != null) base.Image = hoverImage; }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); base.Image = image; }
        /// <summary>Given to the form after the click handlers have run, as Windows does.</summary>
        public new DialogResult DialogResult { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Command != null) Command.Execute(this);
            Form form = FindForm();
            if (form != null && form.Visible && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style = new ItemStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ReflectionImage : PictureBox
    {
        public ReflectionImage() { SizeMode = PictureBoxSizeMode.Zoom; }
        public ElementStyle BackgroundStyle = new ElementStyle();
        /// <summary>
        /// This is only stored in this stub, so no reflection is drawn. DotNetBar's ReflectionImage
        /// paints a mirrored copy of the image below it.
        /// </summary>
        public bool ReflectionEnabled { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering { internal class RenderingNamespace { } }
namespace DevComponents.DotNetBar.Layout { internal class LayoutNamespace { } }
namespace DevComponents.Editors { internal class EditorsNamespace { } }
