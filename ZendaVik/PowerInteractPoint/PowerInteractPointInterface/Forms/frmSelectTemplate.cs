/*
 * Runs the template picker dialog. The left panel lists categories: Recent, each template folder
 * under the install path's Templates directory, My Favourite, and Custom under the user's
 * application data. The middle panel shows the chosen category's templates as image buttons, and
 * the right panel previews the selected one with its name, description and Flash movie. Load reads
 * the install path and calls FillCategories, which ends by running cmdCategories_Executed for
 * Recent; that method rebuilds the template buttons and passes the first one to
 * cmdTemplates_Executed, which fills the preview. Each template button stores its .dpf path in
 * Tooltip and CommandParameter. The OK, double-click and Return handlers copy that path into
 * m_sSelectedTemplate before closing with OK, and closing with OK also adds it to the recent list.
 * The Flash movie reports sizes through FSCommand, which scales the preview control and places
 * four shadow labels around the visible area.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.IO;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.ProductManagement;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    public partial class frmSelectTemplate : Office2007Form
    {
        /// <summary>
        /// Full .dpf path of the chosen template. It is set just before the form closes with OK and
        /// set to empty on cancel; it stays null if the form is closed any other way.
        /// </summary>
        public string m_sSelectedTemplate;
        /// <summary>
        /// Passed to Common.ChangeWindowStyle when the form loads, so it must be assigned before
        /// the form is shown to have any effect.
        /// </summary>
        public string Version = null;

        /// <summary>
        /// Filled by Common.GetPowerInteractPointInstallPath during Load. It is the root for the
        /// Templates category folders and for SupportFiles\PreLoader.swf, the movie shown whenever
        /// nothing is selected.
        /// </summary>
        private string installPath;
        /// <summary>
        /// Last movie path handed to SetMovieSwf by cmdTemplates_Executed or btnSLPreview_Click;
        /// SetMovieSwf's own parameter of the same name hides this field inside that method.
        /// </summary>
        private string sFlashMovie;
        /// <summary>
        /// True until the Recent category has been listed once. It lets an empty Recent list at
        /// startup hand over to the next category instead of showing an empty panel.
        /// </summary>
        private bool bFirstTime;

        /// <summary>
        /// Stage size reported by the movie's SetCntrlSize command, defaulting to 800 by 600 when
        /// the arguments are missing or not numbers; every shadow calculation scales by these two
        /// values.
        /// </summary>
        private int nFlashWidth;
        private int nFlashHeight;
        /// <summary>
        /// nFlashX holds the preview's left offset (27) or, in the narrow-content case, the
        /// horizontal shift; nFlashY holds the vertical centring offset, and later the content's
        /// top offset read from the property XML.
        /// </summary>
        private int nFlashX;
        private int nFlashY;

        public frmSelectTemplate()
        {
            // The designer setup must run first because every handler below relies on the controls
            // it creates.
            InitializeComponent();
            bFirstTime = true;
        }
        private void frmSelectTemplate_Load(object sender, System.EventArgs e)
        {
            // Applies the window style for Version first and then resolves installPath, which
            // FillCategories needs to find the template folders.
            Common.ChangeWindowStyle(Version);
            Common.GetPowerInteractPointInstallPath(ref installPath);
            FillCategories();
        }
        /// <summary>
        /// Rebuilds the category list in a fixed order: header label at index 0, Recent at index 1,
        /// one button per qualifying folder under Templates, then My Favourite and Custom. It then
        /// shows Recent. It returns true on every path.
        /// </summary>
        private bool FillCategories()
        {
            // Removes the item at index 0 repeatedly until the list is empty, so calling this
            // method again starts from a clean panel.
            while (categoryPanel.Items.Count > 0)
                categoryPanel.Items.Remove(0);
            LabelItem lblTemplates = new LabelItem("lblTemplates", "All Interactivities");
            lblTemplates.PaddingLeft = 10; lblTemplates.PaddingTop = 5; lblTemplates.PaddingBottom = 5;
            lblTemplates.BackColor = Color.FromArgb(221, 231, 238); lblTemplates.ForeColor = Color.FromArgb(0, 21, 110);
            lblTemplates.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            categoryPanel.Items.Add(lblTemplates, 0);
            // Every category button has no image, uses the option group "category" and the
            // cmdCategories command. Its CommandParameter is the plain key ("Recent", a folder
            // name, "My Favourite", "Custom"), while its Text carries two leading spaces that
            // toolBtnRCI_Click and toolBtnRAI_Click later match against.
            ButtonItem bItemRecent = GetButtonItem("recentButton", "  Recent", null, eImagePosition.Top, "category", cmdCategories, "Recent", Size.Empty);
            bItemRecent.Checked = true;
            categoryPanel.Items.Add(bItemRecent, 1);
            // If the Templates folder is missing, only the three fixed categories appear.
            if (Directory.Exists(Path.Combine(installPath, "Templates")))
            {
                // A folder becomes a category only if IsTemplateFolder finds at least one template
                // inside it. For example, Templates\Quiz is listed when Templates\Quiz\Q1\Q1.dpf
                // is marked as a template.
                foreach (string dir in Directory.GetDirectories(Path.Combine(installPath, "Templates")))
                    if (IsTemplateFolder(dir))
                    {
                        ButtonItem bItem = GetButtonItem(Path.GetFileName(dir).Trim(), "  " + Path.GetFileName(dir), null, eImagePosition.Top, "category", cmdCategories, Path.GetFileName(dir), Size.Empty);
                        categoryPanel.Items.Add(bItem);
                    }
            }
            ButtonItem bItemMyFav = GetButtonItem("myFav", "  My Favourite", null, eImagePosition.Top, "category", cmdCategories, "My Favourite", Size.Empty);
            categoryPanel.Items.Add(bItemMyFav);
            ButtonItem bItemCustom = GetButtonItem("custom", "  Custom", null, eImagePosition.Top, "category", cmdCategories, "Custom", Size.Empty);
            categoryPanel.Items.Add(bItemCustom);
            // Runs the Recent category directly, as if its button had been clicked; Recent was
            // checked just above so that it counts as the selected category.
            cmdCategories_Executed(bItemRecent, null);
            return true;
        }
        /// <summary>
        /// Returns true as soon as any subfolder holds a .dpf named after that subfolder whose
        /// IsTemplateFile property is exactly "true", compared case-sensitively. It returns false
        /// for a folder with no subfolders.
        /// </summary>
        private bool IsTemplateFolder(string dir)
        {
            string dpfPath;
            foreach (string file in Directory.GetDirectories(dir))
            {
                dpfPath = GetInteractivityFile(file);
                if (dpfPath != String.Empty)
                {
                    if (PIPOperations.GetProperty(dpfPath, "IsTemplateFile") == "true")
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Builds a button for either panel. The image is loaded only when img names an existing
        /// file; File.Exists returns false for null, so category buttons stay text-only. Any
        /// failure while loading the image is swallowed and the button keeps only its text.
        /// </summary>
        private ButtonItem GetButtonItem(string name, string text, string img, eImagePosition imgPos, string group, Command cmd, object cmdParam, Size fixedSize)
        {
            ButtonItem iBtnItem = new ButtonItem(name, text);
            try
            {
                if (File.Exists(img))
                {
                    iBtnItem.ImagePosition = imgPos;
                    iBtnItem.ButtonStyle = eButtonStyle.ImageAndText;
                    iBtnItem.Image = Image.FromFile(img);
                }
            }
            catch (Exception) { }
            // Buttons that share an option group act as a set in which one is checked at a time;
            // categories use "category" and templates use "Templates".
            iBtnItem.OptionGroup = @group;
            if (cmd != null)
            {
                iBtnItem.Command = cmd;
                // With a command but no parameter, the button itself becomes the parameter.
                // Template buttons pass no command here; their CommandParameter is set to the .dpf
                // path by the caller.
                if (cmdParam != null)
                    iBtnItem.CommandParameter = cmdParam;
                else
                    iBtnItem.CommandParameter = iBtnItem;
            }
            if (!fixedSize.IsEmpty)
                iBtnItem.FixedSize = fixedSize;
            // Each button clears its _IgnoreClick flag on mouse down, undoing the flag that
            // Form_ReturnPressed can set on a hovered item.
            iBtnItem.MouseDown += new MouseEventHandler(item_MouseDown);
            return iBtnItem;
        }
        private void item_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as BaseItem)._IgnoreClick = false;
        }
        /// <summary>
        /// Fills the template panel for the clicked category. It first disposes the old buttons and
        /// their images, then lists .dpf files from the source that matches the parameter. It
        /// checks and previews the first one, or blanks the preview when there is none, and finally
        /// sets which context-menu entries apply to that category.
        /// </summary>
        private void cmdCategories_Executed(object sender, EventArgs e)
        {
            (sender as BaseItem).Focus();

            // The parameter is the category key stored by GetButtonItem. A Templates subfolder
            // named "Recent", "My Favourite" or "Custom" is therefore handled by the matching
            // special case, not by default.
            string parameter = (sender as ICommandSource).CommandParameter.ToString();
            lblSelectedCategory.Text = parameter;
            while (templatePanel.Items.Count > 0)
            {
                // As at closing, each item and its preview, loaded from its file, are released.
                BaseItem item = templatePanel.Items[0];
                templatePanel.Items.Remove(0);
                if (((ButtonItem)(item)).Image != null) ((ButtonItem)(item)).Image.Dispose();
                ((ButtonItem)(item)).Image = null;
                item.Dispose();
            }
            // Auto-scroll stays off while the panel is rebuilt and is turned back on at the end of
            // the method; the Custom case returns early before that point when its folder is
            // missing.
            templatePanel.AutoScroll = false;
            switch (parameter)
            {
                // Recent lists the paths kept by RecentTemplates, in the order GetItems returns
                // them.
                case "Recent":
                    string[] recentTemplates = RecentTemplates.GetItems();
                    for (int i = 0; i < recentTemplates.Length; i++)
                    {
                        string dpfPath = recentTemplates[i];
                        // Entries that fail PIPOperations.ReadAndCheckFileExistance are skipped.
                        // Boolean.Parse accepts only "true" or "false" in any letter case, and any
                        // other IsTemplateFile value throws, which this method does not catch.
                        if (PIPOperations.ReadAndCheckFileExistance(dpfPath) && Boolean.Parse(PIPOperations.GetProperty(dpfPath, @"IsTemplateFile")) == true)
                        {
                            string imgPath = Path.Combine(Path.GetDirectoryName(dpfPath), PIPOperations.GetProperty(dpfPath, @"Image"));
                            // The label is the image file's name without extension. The loop index
                            // is appended to the item name so that two entries sharing an image
                            // name still get distinct names, for example "cover0" and "cover1".
                            ButtonItem bInteractivityItem = GetButtonItem(Path.GetFileNameWithoutExtension(imgPath).Trim() + i, Path.GetFileNameWithoutExtension(imgPath), imgPath, eImagePosition.Top, "Templates", null, null, new Size(150, 180));
                            bInteractivityItem.ImagePaddingHorizontal = 50;
                            bInteractivityItem.ImagePaddingVertical = 10;
                            bInteractivityItem.DoubleClick += new EventHandler(item_DoubleClick);
                            bInteractivityItem.Tooltip = dpfPath;
                            bInteractivityItem.CommandParameter = bInteractivityItem.Tooltip;
                            bInteractivityItem.Cursor = Cursors.Hand;
                            templatePanel.Items.Add(bInteractivityItem);
                        }
                    }
                    // Showing a non-empty Recent list ends the first-time fallback and re-enables
                    // the preview controls, which an earlier empty category may have hidden.
                    if (templatePanel.Items.Count > 0)
                    {
                        bFirstTime = false;
                        rTBPreview.Visible = true;
                        btnSLPreview.Enabled = true;
                        sFlashPreview.Visible = true;
                        btnOK.Enabled = true;
                        ((ButtonItem)(templatePanel.Items[0])).Checked = true;
                        templatePanel.AutoScroll = false;
                        templatePanel.EnsureVisible(templatePanel.Items[0]);
                        templatePanel.AutoScroll = true;
                        cmdTemplates_Executed(templatePanel.Items[0], null);
                    }
                    else
                    {
                        // Only on the first showing of an empty Recent list does the next category
                        // open in its place.
                        if (bFirstTime)
                        {
                            if (categoryPanel.SelectedItems.Count == 1)
                            {
                                // Recent is at index 1, so this selects index 2, which is the
                                // first template folder, or My Favourite if there are none. Index
                                // 2 always exists because FillCategories always adds My Favourite
                                // and Custom.
                                int i = categoryPanel.Items.IndexOf(categoryPanel.SelectedItems[0]);
                                i++;
                                if (categoryPanel.Items[i] != null)
                                {
                                    ((ButtonItem)(categoryPanel.Items[i])).Checked = true;
                                    cmdCategories_Executed(categoryPanel.Items[i], null);
                                }
                            }
                            bFirstTime = false;
                            // The recursive call has already set the menu entries and refreshed
                            // the form for the category it showed, so the Recent settings below
                            // are skipped.
                            break;
                        }
                        else
                        {
                            // With nothing to preview, the placeholder PreLoader.swf is loaded and
                            // the preview, OK button and context menu are disabled until a
                            // template is chosen.
                            SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                            lblTemplateName.Text = string.Empty;
                            rTBPreview.Text = string.Empty;
                            rTBPreview.Visible = false;
                            btnSLPreview.Enabled = false;
                            sFlashPreview.Visible = false;
                            btnOK.Enabled = false;
                            menuStripRCmenu.Enabled = false;
                            menuStripRCmenu.Visible = false;
                        }
                    }
                    // Recent and My Favourite show Remove and Remove All; Custom and the template
                    // folders hide them because those lists cannot be edited from here.
                    toolBtnSelect.Visible = true;
                    toolBtnAdd2Fav.Visible = true;
                    toolBtnSLPreview.Visible = true;
                    toolBtnRCI.Visible = true;
                    toolSep1.Visible = true;
                    toolBtnRAI.Visible = true;
                    this.Refresh();
                    break;
                // Same as Recent but fed from MyFavorite, and without the first-time fallback.
                case "My Favourite":
                    string[] myfavTemplates = MyFavorite.GetItems();
                    for (int i = 0; i < myfavTemplates.Length; i++)
                    {
                        string dpfPath = myfavTemplates[i];
                        if (PIPOperations.ReadAndCheckFileExistance(dpfPath) && Boolean.Parse(PIPOperations.GetProperty(dpfPath, @"IsTemplateFile")) == true)
                        {
                            string imgPath = Path.Combine(Path.GetDirectoryName(dpfPath), PIPOperations.GetProperty(dpfPath, @"Image"));
                            ButtonItem bInteractivityItem = GetButtonItem(Path.GetFileNameWithoutExtension(imgPath).Trim() + i, Path.GetFileNameWithoutExtension(imgPath), imgPath, eImagePosition.Top, "Templates", null, null, new Size(150, 180));
                            bInteractivityItem.ImagePaddingHorizontal = 50;
                            bInteractivityItem.ImagePaddingVertical = 10;
                            bInteractivityItem.DoubleClick += new EventHandler(item_DoubleClick);
                            bInteractivityItem.Tooltip = dpfPath;
                            bInteractivityItem.CommandParameter = bInteractivityItem.Tooltip;
                            bInteractivityItem.Cursor = Cursors.Hand;
                            templatePanel.Items.Add(bInteractivityItem);
                        }
                    }
                    if (templatePanel.Items.Count > 0)
                    {
                        rTBPreview.Visible = true;
                        btnSLPreview.Enabled = true;
                        sFlashPreview.Visible = true;
                        btnOK.Enabled = true;
                        ((ButtonItem)(templatePanel.Items[0])).Checked = true;
                        templatePanel.AutoScroll = false;
                        templatePanel.EnsureVisible(templatePanel.Items[0]);
                        templatePanel.AutoScroll = true;
                        cmdTemplates_Executed(templatePanel.Items[0], null);
                    }
                    else
                    {
                        SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                        lblTemplateName.Text = string.Empty;
                        rTBPreview.Text = string.Empty;
                        rTBPreview.Visible = false;
                        btnSLPreview.Enabled = false;
                        sFlashPreview.Visible = false;
                        btnOK.Enabled = false;
                        menuStripRCmenu.Enabled = false;
                        menuStripRCmenu.Visible = false;
                    }
                    toolBtnSelect.Visible = true;
                    // Add to My Favourite is hidden only here, since every item in this list is
                    // already a favourite.
                    toolBtnAdd2Fav.Visible = false;
                    toolBtnSLPreview.Visible = true;
                    toolBtnRCI.Visible = true;
                    toolSep1.Visible = true;
                    toolBtnRAI.Visible = true;
                    this.Refresh();
                    break;
                case "Custom":
                    // Custom templates are searched under the user's application data folder
                    // (PowerInteractPoint\Custom), not under installPath.
                    string dir = (Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PowerInteractPoint"), "Custom"));
                    if (Directory.Exists(dir))
                    {
						foreach (string folder in Directory.GetDirectories(dir))
						{
                            string dpfPath = GetInteractivityFile(folder);
                            if (PIPOperations.ReadAndCheckFileExistance(dpfPath) && Boolean.Parse(PIPOperations.GetProperty(dpfPath, @"IsTemplateFile")) == true)
                            {
                                string imgPath = Path.Combine(Path.GetDirectoryName(dpfPath), PIPOperations.GetProperty(dpfPath, @"Image"));
                                // No index is appended to the name here, because folders in one
                                // directory cannot repeat.
                                ButtonItem bInteractivityItem = GetButtonItem(Path.GetFileNameWithoutExtension(imgPath).Trim(), Path.GetFileNameWithoutExtension(imgPath), imgPath, eImagePosition.Top, "Templates", null, null, new Size(150, 180));
                                bInteractivityItem.ImagePaddingHorizontal = 50;
                                bInteractivityItem.ImagePaddingVertical = 10;
                                bInteractivityItem.DoubleClick += new EventHandler(item_DoubleClick);
                                bInteractivityItem.Tooltip = dpfPath;
                                bInteractivityItem.CommandParameter = bInteractivityItem.Tooltip;
                                bInteractivityItem.Cursor = Cursors.Hand;
                                templatePanel.Items.Add(bInteractivityItem);
                            }
                        }
                    }
                    else
                        return;
                    if (templatePanel.Items.Count > 0)
                    {
                        rTBPreview.Visible = true;
                        btnSLPreview.Enabled = true;
						sFlashPreview.Visible = true;
						btnOK.Enabled = true;
						((ButtonItem)(templatePanel.Items[0])).Checked = true;
						templatePanel.AutoScroll = false;
						templatePanel.EnsureVisible(templatePanel.Items[0]);
						templatePanel.AutoScroll = true;
						cmdTemplates_Executed(templatePanel.Items[0], null);
                    }
                    else
                    {
                        SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                        lblTemplateName.Text = string.Empty;
                        rTBPreview.Text = string.Empty;
                        rTBPreview.Visible = false;
                        btnSLPreview.Enabled = false;
                        sFlashPreview.Visible = false;
                        btnOK.Enabled = false;
                        menuStripRCmenu.Enabled = false;
                        menuStripRCmenu.Visible = false;
                    }
                    toolBtnSelect.Visible = true;
                    toolBtnAdd2Fav.Visible = true;
                    toolBtnSLPreview.Visible = true;
                    toolBtnRCI.Visible = false;
                    toolSep1.Visible = false;
                    toolBtnRAI.Visible = false;
                    this.Refresh();
                    break;
                // Any other key is a folder name under installPath\Templates. Each subfolder
                // counts when it holds a template .dpf named after it.
                default:
                    dir = Path.Combine(Path.Combine(installPath, "Templates"), parameter);
                    if (Directory.Exists(dir))
                    {
                        foreach (string folder in Directory.GetDirectories(dir))
                        {
                            string dpfPath = GetInteractivityFile(folder);
                            if (PIPOperations.ReadAndCheckFileExistance(dpfPath) && Boolean.Parse(PIPOperations.GetProperty(dpfPath, @"IsTemplateFile")) == true)
                            {
                                string imgPath = Path.Combine(Path.GetDirectoryName(dpfPath), PIPOperations.GetProperty(dpfPath, @"Image"));
                                // Unlike the other cases, the label here comes from the .dpf file
                                // name, not the image file name.
                                ButtonItem bInteractivityItem = GetButtonItem(Path.GetFileNameWithoutExtension(dpfPath).Trim(), Path.GetFileNameWithoutExtension(dpfPath), imgPath, eImagePosition.Top, "Templates", null, null, new Size(150, 180));
                                bInteractivityItem.ImagePaddingHorizontal = 50;
                                bInteractivityItem.ImagePaddingVertical = 10;
                                bInteractivityItem.DoubleClick += new EventHandler(item_DoubleClick);
                                bInteractivityItem.Tooltip = dpfPath;
                                bInteractivityItem.CommandParameter = bInteractivityItem.Tooltip;
                                bInteractivityItem.Cursor = Cursors.Hand;
                                templatePanel.Items.Add(bInteractivityItem);
                            }
                        }
                    }
                    if (templatePanel.Items.Count > 0)
                    {
                        rTBPreview.Visible = true;
                        btnSLPreview.Enabled = true;
                        sFlashPreview.Visible = true;
                        btnOK.Enabled = true;
                        ((ButtonItem)(templatePanel.Items[0])).Checked = true;
                        templatePanel.AutoScroll = false;
                        templatePanel.EnsureVisible(templatePanel.Items[0]);
                        templatePanel.AutoScroll = true;
                        cmdTemplates_Executed(templatePanel.Items[0], null);
                    }
                    else
                    {
                        SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                        lblTemplateName.Text = string.Empty;
                        rTBPreview.Text = string.Empty;
                        rTBPreview.Visible = false;
                        btnSLPreview.Enabled = false;
                        sFlashPreview.Visible = false;
                        btnOK.Enabled = false;
                        menuStripRCmenu.Enabled = false;
                        menuStripRCmenu.Visible = false;
                    }
                    toolBtnSelect.Visible = true;
                    toolBtnAdd2Fav.Visible = true;
                    toolBtnSLPreview.Visible = true;
                    toolBtnRCI.Visible = false;
                    toolSep1.Visible = false;
                    toolBtnRAI.Visible = false;
                    this.Refresh();
                    break;
            }
            // Restores auto-scroll for every case that reaches the end, including the fallback
            // path that breaks out of Recent.
            templatePanel.AutoScroll = true;
        }
        /// <summary>
        /// Maps a folder to the .dpf file named after it inside that folder, for example
        /// Custom\Flip becomes Custom\Flip\Flip.dpf. It returns an empty string when that file does
        /// not exist.
        /// </summary>
        private string GetInteractivityFile(string dir)
        {
            dir = Path.Combine(dir, Path.GetFileName(dir) + ".dpf");
            if (File.Exists(dir))
            {
                return dir;
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Handles template selection by mouse. When capture changes, the item under the cursor (in
        /// panel coordinates) is checked and previewed; when the cursor is over empty space, every
        /// item is unchecked and the preview falls back to the placeholder movie.
        /// </summary>
        private void templatePanel_MouseCaptureChanged(object sender, EventArgs e)
        {
            Point p = Cursor.Position;
            p = templatePanel.PointToClient(p);
            BaseItem item = null;
            if (templatePanel.Items.Count > 0)
            {
                // Hit-testing goes through the first item's parent container, so an empty panel is
                // treated the same as a click on empty space.
                item = templatePanel.Items[0].Parent.ItemAtLocation(p.X, p.Y);
            }
            if (item != null)
            {
                menuStripRCmenu.Enabled = true;
                rTBPreview.Visible = true;
                btnSLPreview.Enabled = true;
                sFlashPreview.Visible = true;
                btnOK.Enabled = true;
                item._IgnoreClick = false;
                ((ButtonItem)item).Checked = true;
                cmdTemplates_Executed(item, null);
            }
            else
            {
                // This branch also runs after a click on blank space, so the OK button and context
                // menu are disabled until a template is under the cursor again.
                lblTemplateName.Text = string.Empty;
                menuStripRCmenu.Enabled = false;
                rTBPreview.Text = string.Empty;
                rTBPreview.Visible = false;
                btnSLPreview.Enabled = false;
                sFlashPreview.Visible = false;
                btnOK.Enabled = false;

                foreach (ButtonItem button in templatePanel.Items)
                {
                    button.Checked = false;
                }

                SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
            }
        }
        /// <summary>
        /// Space acts as a click on the button under the mouse. SpacePressed sends the mouse-down;
        /// this handler enables the preview, sends the matching mouse-up at the button's centre and
        /// runs the category or template command for the panel that raised the key.
        /// </summary>
        private void SpaceReleased(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space && sender.GetType() == typeof(ItemPanel))
            {
                foreach (BaseItem item in ((ItemPanel)sender).Items)
                {
                    if (item.GetType() == typeof(ButtonItem) && ((ButtonItem)(item)).IsMouseOver == true)
                    {
                        menuStripRCmenu.Enabled = true;
                        rTBPreview.Visible = true;
                        btnSLPreview.Enabled = true;
                        sFlashPreview.Visible = true;
                        btnOK.Enabled = true;
                        // The centre of the button's bounds, for example bounds at (10, 40) sized
                        // 150 by 180 give (85, 130).
                        int x = item.Bounds.X + item.Bounds.Width / 2;
                        int y = item.Bounds.Y + item.Bounds.Height / 2;
                        // Only the first button the mouse is over is handled, because of the break
                        // below.
                        item.InternalMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                        if (sender == categoryPanel)
                            cmdCategories_Executed(item, null);
                        else
                            cmdTemplates_Executed(item, null);
                        this.Refresh();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Sends a mouse-down at the centre of the hovered button so that the later SpaceReleased
        /// completes a full click; the flag is cleared first so the press is not skipped.
        /// </summary>
        private void SpacePressed(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space && (sender.GetType() == typeof(ItemPanel)))
            {
                foreach (BaseItem item in ((ItemPanel)sender).Items)
                {
                    if (item.GetType() == typeof(ButtonItem) && ((ButtonItem)(item)).IsMouseOver == true)
                    {
                        item._IgnoreClick = false;
                        int x = item.Bounds.X + item.Bounds.Width / 2;
                        int y = item.Bounds.Y + item.Bounds.Height / 2;
                        item.InternalMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Shows the preview for a template: the sender's CommandParameter is the .dpf path. The
        /// matching button is scrolled into view, the name comes from the file name, and the
        /// description and Flash movie path come from the file's Description and FlashMovie
        /// properties.
        /// </summary>
        private void cmdTemplates_Executed(object sender, EventArgs e)
        {
            (sender as BaseItem).Focus();

            string parameter = (sender as ICommandSource).CommandParameter.ToString();
            // Matching is by Tooltip because every template button stores the same .dpf path in
            // both Tooltip and CommandParameter.
            foreach (BaseItem item in templatePanel.Items)
            {
                if (item.Tooltip == parameter)
                {
                    templatePanel.AutoScroll = false;
                    templatePanel.EnsureVisible(item);
                    templatePanel.AutoScroll = true;
                    templatePanel.EnsureVisible(item);
                    break;
                }
            }
            lblTemplateName.Text = Path.GetFileNameWithoutExtension(parameter);
            rTBPreview.Text = PIPOperations.GetProperty(parameter, @"Description");
            // FlashMovie is read as a path relative to the .dpf's folder, for example
            // Quiz\Q1\Q1.dpf with FlashMovie "intro.swf" gives Quiz\Q1\intro.swf.
            sFlashMovie = Path.Combine(Path.GetDirectoryName(parameter), PIPOperations.GetProperty(parameter, @"FlashMovie"));
            SetMovieSwf(sFlashMovie);
            menuStripRCmenu.Enabled = true;
        }
        /// <summary>
        /// Loads a movie into the Flash preview. If the ActiveX interop raises an error, the
        /// control is rebuilt from the saved OcxState and the load is tried once more; errors from
        /// any other source are swallowed with no change.
        /// </summary>
        private void SetMovieSwf(string sFlashMovie)
        {
            try
            {
                sFlashPreview.Movie = sFlashMovie;
            }
            catch (System.Exception e)
            {
                if (e.Source == "Interop.ShockwaveFlashObjects")
                {
                    // The old control is removed from the form's own Controls, and the new one is
                    // added there too, at fixed form coordinates and 192 by 192, so its layout
                    // differs from the designer's.
                    Controls.Remove(sFlashPreview);
                    sFlashPreview.Dispose();
                    sFlashPreview = null;
                    sFlashPreview = new AxShockwaveFlashObjects.AxShockwaveFlash();
                    this.resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectTemplate));
                    ((System.ComponentModel.ISupportInitialize)(this.sFlashPreview)).BeginInit();
                    this.sFlashPreview.Enabled = true;
                    this.sFlashPreview.Location = new System.Drawing.Point(695, 78);
                    this.sFlashPreview.Name = "sFlashPreview";
                    this.sFlashPreview.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sFlashPreview.OcxState")));
                    this.sFlashPreview.Size = new System.Drawing.Size(192, 192);
                    this.sFlashPreview.TabIndex = 20;
                    this.sFlashPreview.FSCommand += new AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEventHandler(this.sFlashPreview_FSCommand);
                    ((System.ComponentModel.ISupportInitialize)(this.sFlashPreview)).EndInit();
                    Controls.Add(this.sFlashPreview);
                    // This second attempt is not guarded, so a further failure propagates to the
                    // caller.
                    sFlashPreview.Movie = sFlashMovie;
                }
            }
        }
        /// <summary>
        /// Accepts only when exactly one template is selected; its .dpf path becomes the result,
        /// and FormClosing then records it in the recent list.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (templatePanel.SelectedItems.Count == 1)
            {
                m_sSelectedTemplate = templatePanel.SelectedItems[0].Tooltip;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Clears the result so nothing is recorded or returned on cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            m_sSelectedTemplate = string.Empty;
            this.Close();
        }

        /// <summary>
        /// Keyboard handling shared by all three panels and the description box. Return with one
        /// selected template accepts it and Escape always cancels. Return in an item panel with no
        /// single selection only marks the hovered button to ignore its click, and item_MouseDown
        /// clears that mark on the next press.
        /// </summary>
        private void Form_ReturnPressed(object sender, PreviewKeyDownEventArgs e)
        {
            if (templatePanel.SelectedItems.Count == 1 && e.KeyCode == Keys.Return)
            {
                m_sSelectedTemplate = templatePanel.SelectedItems[0].Tooltip;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                m_sSelectedTemplate = string.Empty;
                this.Close();
            }
            else if (e.KeyCode == Keys.Return && sender.GetType() == typeof(ItemPanel))
            {
                foreach (BaseItem item in ((ItemPanel)sender).Items)
                {
                    if (item.GetType() == typeof(ButtonItem) && ((ButtonItem)(item)).IsMouseOver == true)
                    {
                        item._IgnoreClick = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Double-click on a template accepts it in the same way as the OK button.
        /// </summary>
        private void item_DoubleClick(object sender, EventArgs e)
        {
            if (templatePanel.SelectedItems.Count == 1)
            {
                m_sSelectedTemplate = templatePanel.SelectedItems[0].Tooltip;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Runs before the form closes, so every path that sets DialogResult to OK and then calls
        /// Close adds the chosen path to RecentTemplates.
        /// </summary>
        private void frmSelectTemplate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                RecentTemplates.Add(m_sSelectedTemplate);
        }
        /// <summary>
        /// Removes and disposes the template buttons from the last to the first, releasing each
        /// image loaded from file, and then disposes the main controls explicitly.
        /// </summary>
        private void frmSelectTemplate_FormClosed(object sender, FormClosedEventArgs e)
        {
            for (int i = templatePanel.Items.Count - 1; i > -1; i--)
            {
                BaseItem item = templatePanel.Items[i];
                templatePanel.Items.Remove(item);
                if (((ButtonItem)(item)).Image != null) ((ButtonItem)(item)).Image.Dispose();
                ((ButtonItem)(item)).Image = null;
                item.Dispose();
            }
            templatePanel.Dispose();
            // The loop stops at index 1, so the header label at index 0 is not removed one by one
            // and is left inside the panel when it is disposed.
            for (int i = categoryPanel.Items.Count - 1; i >= 1; i--)
            {
                BaseItem item = categoryPanel.Items[i];
                categoryPanel.Items.Remove(item);
                item.Dispose();
            }
            categoryPanel.Dispose();
            sFlashPreview.Dispose();
            lblSelectedCategory.Dispose();
            panelPreview.Dispose();
            btnCancel.Dispose();
            btnOK.Dispose();
        }
        /// <summary>
        /// Saves the selected template's .dpf path with MyFavorite; the list on screen changes only
        /// when My Favourite is shown again.
        /// </summary>
        private void toolBtnAdd2Fav_Click(object sender, EventArgs e)
        {
            if (templatePanel.SelectedItems.Count == 1)
            {
                string tooltip = templatePanel.SelectedItems[0].Tooltip;
                MyFavorite.Add(tooltip);
            }
        }

        /// <summary>
        /// Removes the selected template from the Recent or My Favourite store and from the panel,
        /// then previews the new first item or blanks the preview. In any other category nothing
        /// happens, because the switch matches only those two.
        /// </summary>
        private void toolBtnRCI_Click(object sender, EventArgs e)
        {
            if (categoryPanel.SelectedItems.Count == 1 && templatePanel.SelectedItems.Count == 1)
            {
                // Compared against the button Text, which carries the two leading spaces added in
                // FillCategories, for example "  Recent".
                string parameter = categoryPanel.SelectedItems[0].Text;
                switch (parameter)
                {
                    case "  Recent":
                        ButtonItem bItem = (ButtonItem)templatePanel.SelectedItems[0];
                        string tooltip = bItem.Tooltip;
                        bItem.Checked = false;
                        templatePanel.Items.Remove(bItem);
                        bItem.Dispose();
                        if (templatePanel.Items.Count > 0)
                        {
                            ((ButtonItem)(templatePanel.Items[0])).Checked = true;
                            templatePanel.AutoScroll = false;
                            templatePanel.EnsureVisible(templatePanel.Items[0]);
                            templatePanel.AutoScroll = true;
                            cmdTemplates_Executed(templatePanel.Items[0], null);
                        }
                        else
                        {
                            SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                            lblTemplateName.Text = string.Empty;
                            rTBPreview.Text = string.Empty;
                            rTBPreview.Visible = false;
                            btnSLPreview.Enabled = false;
                            sFlashPreview.Visible = false;
                            btnOK.Enabled = false;
                            menuStripRCmenu.Enabled = false;
                        }
                        // The stored entry is removed after the panel update, using the tooltip
                        // that was saved before the button was disposed.
                        RecentTemplates.Remove(tooltip);
                        this.Refresh();
                        break;
                    case "  My Favourite":
                        bItem = (ButtonItem)templatePanel.SelectedItems[0];
                        tooltip = bItem.Tooltip;
                        bItem.Checked = false;
                        templatePanel.Items.Remove(bItem);
                        bItem.Dispose();
                        if (templatePanel.Items.Count > 0)
                        {
                            ((ButtonItem)(templatePanel.Items[0])).Checked = true;
                            templatePanel.AutoScroll = false;
                            templatePanel.EnsureVisible(templatePanel.Items[0]);
                            templatePanel.AutoScroll = true;
                            cmdTemplates_Executed(templatePanel.Items[0], null);
                        }
                        else
                        {
                            SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                            lblTemplateName.Text = string.Empty;
                            rTBPreview.Text = string.Empty;
                            rTBPreview.Visible = false;
                            btnSLPreview.Enabled = false;
                            sFlashPreview.Visible = false;
                            btnOK.Enabled = false;
                            menuStripRCmenu.Enabled = false;
                        }
                        MyFavorite.Remove(tooltip);
                        this.Refresh();
                        break;
                }
            }
        }

        /// <summary>
        /// Empties the whole Recent or My Favourite list, both in the store and on screen, after
        /// blanking the preview. It still requires exactly one selected template before it acts.
        /// </summary>
        private void toolBtnRAI_Click(object sender, EventArgs e)
        {
            if (categoryPanel.SelectedItems.Count == 1 && templatePanel.SelectedItems.Count == 1)
            {
                string parameter = categoryPanel.SelectedItems[0].Text;
                int i = 0;
                switch (parameter)
                {
                    case "  Recent":
                        SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                        lblTemplateName.Text = string.Empty;
                        rTBPreview.Text = string.Empty;
                        rTBPreview.Visible = false;
                        btnSLPreview.Enabled = false;
                        sFlashPreview.Visible = false;
                        btnOK.Enabled = false;
                        menuStripRCmenu.Enabled = false;
                        // i never advances: each pass removes the item at index 0 until the panel
                        // is empty.
                        i = 0;
                        while (i < templatePanel.Items.Count)
                        {
                            BaseItem item = templatePanel.Items[i];
                            RecentTemplates.Remove(item.Tooltip);
                            templatePanel.Items.Remove(item);
                            item.Dispose();
                        }
                        this.Refresh();
                        break;
                    case "  My Favourite":
                        SetMovieSwf(Path.Combine(Path.Combine(installPath, "SupportFiles"), "PreLoader.swf"));
                        lblTemplateName.Text = string.Empty;
                        rTBPreview.Text = string.Empty;
                        rTBPreview.Visible = false;
                        btnSLPreview.Enabled = false;
                        sFlashPreview.Visible = false;
                        btnOK.Enabled = false;
                        menuStripRCmenu.Enabled = false;
                        i = 0;
                        while (i < templatePanel.Items.Count)
                        {
                            BaseItem item = templatePanel.Items[i];
                            MyFavorite.Remove(item.Tooltip);
                            templatePanel.Items.Remove(item);
                            item.Dispose();

                        }
                        this.Refresh();
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the large preview for the selected template. While that dialog is open, the small
        /// preview plays the template's PreLoader movie; afterwards it goes back to the template's
        /// FlashMovie.
        /// </summary>
        private void btnSLPreview_Click(object sender, EventArgs e)
        {
            if (templatePanel.SelectedItems.Count == 1)
            {
                // The large preview form receives the .dpf path itself through m_sFlashMovie, not
                // a movie file.
                frmLargePreview frmLPreview = new frmLargePreview(Size.Empty, int.MinValue);
                frmLPreview.m_sFlashMovie = templatePanel.SelectedItems[0].Tooltip;
                sFlashMovie = Path.Combine(Path.GetDirectoryName(templatePanel.SelectedItems[0].Tooltip), PIPOperations.GetProperty(templatePanel.SelectedItems[0].Tooltip, @"PreLoader"));
                SetMovieSwf(sFlashMovie);
                frmLPreview.ShowDialog();
                // Runs only after ShowDialog returns, so the small preview switches back only once
                // the large preview closes.
                sFlashMovie = Path.Combine(Path.GetDirectoryName(templatePanel.SelectedItems[0].Tooltip), PIPOperations.GetProperty(templatePanel.SelectedItems[0].Tooltip, @"FlashMovie"));
                SetMovieSwf(sFlashMovie);
                frmLPreview.Dispose();
                frmLPreview = null;
            }
        }
        /// <summary>
        /// Draws the outline of the panel's top 30 pixels in the same blue as the designer borders:
        /// left edge, top edge and the right edge at x 473, the last column of the 474-pixel-wide
        /// panel.
        /// </summary>
        private void templatePanel_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddLine(0, 30, 0, 0);
            path.AddLine(0, 0, 473, 0);
            path.AddLine(473, 0, 473, 30);
            using (Pen pen = new Pen(Color.FromArgb(127, 157, 185))) e.Graphics.DrawPath(pen, path);
            path.Dispose();
        }
        /// <summary>
        /// Handles commands sent by the Flash movie. SetCntrlSize fits the preview to the movie's
        /// stage at a width of 240. SetPreviewSize compares that stage with the content size from
        /// the template's property XML and covers the unused margins with shadow labels, or shrinks
        /// the control when the content is larger than the stage on one axis.
        /// </summary>
        private void sFlashPreview_FSCommand(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEvent e)
        {
            if (e.command == "SetCntrlSize")
            {
                lblShadowLeft.Visible = lblShadowRight.Visible = lblShadowBottom.Visible = lblShadowTop.Visible = false;

                // Arguments arrive as "width,height", for example "800,600".
                string[] points = e.args.Split(',');
                if (points[0].Length <= 0 || !int.TryParse(points[0], out this.nFlashWidth))
                    this.nFlashWidth = 800;
                if (points.Length < 2 || points[1].Length <= 0 || !int.TryParse(points[1], out this.nFlashHeight))
                    this.nFlashHeight = 600;
                this.nFlashSize.Width = 240;
                // The height keeps the stage's aspect ratio at a width of 240: a stage of 800 by
                // 600 gives 600 * 240 / 800 = 180.
                this.nFlashSize.Height = this.nFlashHeight * 240 / this.nFlashWidth;
                this.sFlashPreview.Size = this.nFlashSize;

                this.nFlashX = 27;
                // Centres the control vertically in a 255-pixel band that starts 29 pixels down
                // the panel. A height of 180 gives Y = (255 - 180) / 2 = 37, and the final
                // location is (27, 66).
                this.nFlashY = (255 - this.nFlashSize.Height) / 2;
                this.nFlashLocation = new Point(this.nFlashX, this.nFlashY + 29);
                this.sFlashPreview.Location = this.nFlashLocation;
            }
            else if (e.command == "SetPreviewSize" && Boolean.Parse(e.args) == true)
            {
                // Uses the selected template's PropertyXml file, a path relative to its .dpf.
                // nFlashSize and nFlashY take the values returned by GetSizeOfFlash and
                // GetLocationOfFlash.
                string sSXmlPath = Path.Combine(Path.GetDirectoryName(templatePanel.SelectedItems[0].Tooltip), PIPOperations.GetProperty(templatePanel.SelectedItems[0].Tooltip, @"PropertyXml"));
                PropXml.Operations xmlOperation = new Operations(sSXmlPath, null);
                this.nFlashSize = xmlOperation.GetSizeOfFlash();
                this.nFlashY = xmlOperation.GetLocationOfFlash();
                xmlOperation = null;
                // Nothing changes when the content exactly matches the stage with no top offset,
                // and nothing is drawn when the content is larger than the stage on both axes,
                // since no branch below covers that case.
                if (this.nFlashSize.Width != this.nFlashWidth || this.nFlashSize.Height != this.nFlashHeight || this.nFlashY != 0)
                {
                    // The content fits inside the stage, so all four shadows mask the unused
                    // margins, scaled to the preview. This example continues with a stage of 800
                    // by 600, a preview of 240 by 180 at (27, 66), content of 600 by 400 and a top
                    // offset of 50.
                    if (this.nFlashSize.Width <= this.nFlashWidth && this.nFlashSize.Height <= this.nFlashHeight)
                    {
                        lblShadowLeft.Visible = lblShadowRight.Visible = lblShadowBottom.Visible = lblShadowTop.Visible = true;

                        // Each side margin is (800 - 600) / 2 = 100 stage pixels, which scales to
                        // 100 * 240 / 800 = 30. The left shadow sits at x 27 and the right one at
                        // 27 + 240 - 30 = 237, both 180 high.
                        int nWidth = (this.nFlashWidth - this.nFlashSize.Width) / 2;
                        int nHeight = this.sFlashPreview.Height;
                        nWidth = nWidth * this.sFlashPreview.Width / this.nFlashWidth;
                        lblShadowLeft.Size = lblShadowRight.Size = new Size(nWidth, nHeight);
                        lblShadowLeft.Location = this.sFlashPreview.Location;
                        int nX = lblShadowLeft.Location.X + this.sFlashPreview.Width - nWidth;
                        lblShadowRight.Location = new Point(nX, lblShadowLeft.Location.Y);

                        // The top shadow is 50 * 240 / 800 = 15 high across the full width.
                        nHeight = this.nFlashY * this.sFlashPreview.Width / this.nFlashWidth;
                        nWidth = this.sFlashPreview.Width;
                        lblShadowTop.Size = new Size(nWidth, nHeight);
                        lblShadowTop.Location = this.sFlashPreview.Location;

                        // The content occupies 400 * 180 / 600 = 120 rows below the 15-row top
                        // shadow, so the bottom shadow starts at 135 + 66 = 201 and is 180 - 135 =
                        // 45 high.
                        nHeight = this.nFlashSize.Height * this.sFlashPreview.Height / this.nFlashHeight;
                        nHeight += lblShadowTop.Height;

                        int nY = nHeight + this.sFlashPreview.Location.Y;

                        nHeight = this.sFlashPreview.Height - nHeight;
                        lblShadowBottom.Size = new Size(nWidth, nHeight);
                        lblShadowBottom.Location = new Point(this.sFlashPreview.Location.X, nY);
                    }
                    else if (this.nFlashSize.Width > this.nFlashWidth && this.nFlashSize.Height <= this.nFlashHeight)
                    {
                        // The content is wider than the stage: the control's height is shrunk and
                        // it is re-centred vertically, and only the top and bottom shadows are
                        // shown.
                        lblShadowBottom.Visible = lblShadowTop.Visible = true;
                        lblShadowLeft.Visible = lblShadowRight.Visible = false;

                        // This example uses a stage of 800 by 600, a preview of 240 by 180 at (27,
                        // 66), content of 1000 by 500 and a top offset of 0; nRatio is 180 / 240 =
                        // 0.75.
                        Size nS = this.sFlashPreview.Size;
                        float nRatio = (float)nS.Height / nS.Width;

                        // The new height is 200 * 180 / 240 = 150. The control becomes 240 by 150
                        // and moves to y = (180 - 150) / 2 + 66 = 81.
                        int nDif = this.nFlashSize.Width - this.nFlashWidth;
                        nDif = nDif * this.sFlashPreview.Height / this.sFlashPreview.Width;

                        this.sFlashPreview.Size = new Size(this.sFlashPreview.Width, nDif);
                        nFlashLocation.Y = nS.Height - nDif;
                        nFlashLocation.Y /= 2;
                        nFlashLocation.Y += this.sFlashPreview.Location.Y;

                        nFlashLocation.X = this.sFlashPreview.Location.X;
                        this.sFlashPreview.Location = nFlashLocation;

                        // The top shadow is the offset scaled by the old width and then adjusted
                        // by the change in aspect ratio; an offset of 0 gives a height of 0.
                        nDif = this.nFlashY * nS.Width / this.nFlashWidth;
                        nDif = (int)(nDif * ((float)this.sFlashPreview.Height / this.sFlashPreview.Width / nRatio));

                        int nWidth = this.sFlashPreview.Width;

                        lblShadowTop.Size = new Size(nWidth, nDif);
                        lblShadowTop.Location = this.sFlashPreview.Location;


                        // The content occupies 500 * 150 / 600 = 125 rows, so the bottom shadow
                        // starts at 125 + 81 = 206 and is 150 - 125 = 25 high.
                        nDif = this.nFlashSize.Height * this.sFlashPreview.Height / this.nFlashHeight;
                        nDif += lblShadowTop.Height;

                        int nY = nDif + this.sFlashPreview.Location.Y;

                        nDif = this.sFlashPreview.Height - nDif;
                        lblShadowBottom.Size = new Size(nWidth, nDif);
                        lblShadowBottom.Location = new Point(this.sFlashPreview.Location.X, nY);
                    }
                    else if (this.nFlashSize.Width <= this.nFlashWidth && this.nFlashSize.Height > this.nFlashHeight)
                    {
                        // The content is taller than the stage: the control's width is shrunk and
                        // it is re-centred horizontally, and only the left and right shadows are
                        // shown.
                        lblShadowBottom.Visible = lblShadowTop.Visible = false;
                        lblShadowLeft.Visible = lblShadowRight.Visible = true;

                        Size nS = this.sFlashPreview.Size;

                        // This example uses a stage of 800 by 600, a width of 240 at x 27 and
                        // content of 600 by 700. The 100-row excess scales to 240 * 100 / 800 =
                        // 30, so the width becomes 210.
                        int nDif = this.nFlashSize.Height - this.nFlashHeight;
                        nDif = this.sFlashPreview.Width * nDif / this.nFlashWidth;
                        nDif = this.sFlashPreview.Width - nDif;

                        this.sFlashPreview.Size = new Size(nDif, this.sFlashPreview.Height);
                        // The control shifts right by (240 - 210) / 2 = 15, to x 42.
                        this.nFlashX = (nS.Width - nDif);
                        this.nFlashX /= 2;

                        this.sFlashPreview.Location = new Point(this.sFlashPreview.Location.X + this.nFlashX, this.sFlashPreview.Location.Y);

                        // Side margins are (800 - 600) / 2 = 100 stage pixels, scaled to 100 * 210
                        // / 800 = 26 after integer division. This puts the left shadow at x 42 and
                        // the right one at 42 + 210 - 26 = 226.
                        nDif = (this.nFlashWidth - this.nFlashSize.Width) / 2;
                        
                        int nHeight = this.sFlashPreview.Height;

                        nDif = nDif * this.sFlashPreview.Width / this.nFlashWidth;

                        this.lblShadowLeft.Size = this.lblShadowRight.Size = new Size(nDif, nHeight);
                        this.lblShadowLeft.Location = this.sFlashPreview.Location;
                        int nX = lblShadowLeft.Location.X + this.sFlashPreview.Width - nDif;
                        this.lblShadowRight.Location = new Point(nX, lblShadowLeft.Location.Y);
                    }
                }
            }
        }
    }
}
