/*
 * Runs the editor window's own behaviour: F11 full screen through a borderless owner form, theme
 * and tint changes, and the layout of the movie area with its four shadow labels and the start
 * panel, all scaled to the editor panel. It also fills the recent-file slots and opens help
 * targets. A timer polls the working folder for marker files and reports finished publishing. Load
 * builds the working, project and custom folders, then either loads m_sPIPFile or shows the start
 * panel. New and Save chain through a yes/no/cancel prompt whose result decides whether a template
 * is picked.
 */
#region Using Directives

using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;

using Microsoft.Win32;

using DevComponents.DotNetBar;


using Microsoft.VisualBasic;

using ZendaVik.Utils;
using ZendaVik.Utils.PreviewEnabledFileDialog;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.ProductManagement;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.SizePosition;
using System.Windows.Forms.VisualStyles;
using System.Reflection.Emit;
using System.Windows.Forms.Design.Behavior;
using System.Security.Permissions;

#endregion


namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// This class is the interactivity editor for PIP
    /// </summary>
    public partial class frmEditorForm : Office2007RibbonForm
    {
        #region "EventReactors The Routed Events"
        /// <summary>
        /// F11 toggles full screen, and every other key is ignored. Entering creates a
        /// frmfullScreen and makes it this form's owner, so this form stays above it, then strips
        /// the border, control box and ribbon. Leaving closes that owner and restores what was
        /// saved in state and RibbonVisible. Errors are swallowed, so a failed toggle leaves the
        /// window as far as it got.
        /// </summary>
        private void frmEditorForm_KeyUp(object sender, KeyEventArgs e)
        {
            //true fullscreen in this button
            //by creat new form
            try
            {
                if (e.KeyData == Keys.F11)
                {
                    if (this.bFullScreen == false)
                    {
                        // Remembered so that leaving full screen returns to Normal or Maximized as
                        // before.
                        this.state = this.WindowState;
     
                        frmfullScreen		frmfull = new frmfullScreen();
                        frmfull.Text = this.Text;
                        this.Owner = frmfull;
                        this.FormBorderStyle = FormBorderStyle.None;
                        // The ribbon's expanded state is kept here and put back when full screen
                        // ends.
                        this.RibbonVisible = editorControl.Expanded;
                        this.editorControl.Expanded = false;
                        this.ControlBox = false;
                        // WinForms ignores setting WindowState to the value it already has, so
                        // passing through Minimized makes Maximized take effect with the new
                        // borderless style even when the form was already maximized.
                        this.WindowState = FormWindowState.Minimized;
                        this.WindowState = FormWindowState.Maximized;
                        // Centres the form on the primary screen; with a 1920-wide screen and a
                        // 1920-wide form, Left is 960 - 960 = 0.
                        this.Left = Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2;
                        this.Top = Screen.PrimaryScreen.Bounds.Height / 2 - this.Height / 2;
                        frmfull.Show();
                        this.bFullScreen = true;
                        // The full-screen form can hold focus, so its KeyUp is routed to this same
                        // handler and F11 pressed there also leaves full screen.
                        frmfull.KeyUp += new KeyEventHandler(this.frmEditorForm_KeyUp);
                    }
                    else
                    {
                        // The owner here is the full-screen form attached on entry, and closing it
                        // ends full screen.
                        Form frmMain = this.Owner;
                        this.Owner = null;
                        frmMain.Close();

                        this.bFullScreen = false;
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                        this.WindowState = FormWindowState.Minimized;
                        // Same Minimized step as on entry, so the saved state is applied even if
                        // it equals the current one.
                        this.WindowState = state;
                        this.ControlBox = true;
                        this.editorControl.Expanded = RibbonVisible;
                        // Under Mono, taking the owner away hides the window; a new handle shows it
                        // again. Mono raises Load for a new handle, so the handler is kept out of it.
                        this.Load -= this.frmEditorForm_Load;
                        this.RecreateHandle();
                        this.Load += this.frmEditorForm_Load;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A window-style button applies the eStyle named by its CommandParameter and keeps it for
        /// this version, so that Common.ChangeWindowStyle applies it to the forms opened later.
        /// </summary>
        private void appCommandTheme_Executed(object sender, EventArgs e)
        {
            // CommandParameter must hold an eStyle member name exactly, or Enum.Parse throws, and
            // nothing here catches it.
            string style = (sender as ICommandSource).CommandParameter.ToString();
            styleManager1.ManagerStyle = (eStyle)Enum.Parse(typeof(eStyle), style);
            // CreateSubKey opens the key or creates it, so the first theme choice for a Version
            // needs no existing entry.
            Registry.CurrentUser.CreateSubKey(Common.RegistryPath + "\\" + this.Version).SetValue(PIPConstants.InterfaceConstants.Theme, style);
        }

        // Hovering a colour of the custom scheme picker previews it as the tint.
        private void customSchemeButton_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
        {
            styleManager1.ManagerColorTint = e.Color;
        }

        // Closing the picker without a choice puts back the tint chosen before.
        private void customSchemeButton_ExpandChange(object sender, EventArgs e)
        {
            if (!customSchemeButton.Expanded)
                styleManager1.ManagerColorTint = customSchemeButton.SelectedColor;
        }

        /// <summary>
        /// A confirmed pick becomes SelectedColor, which the expand-change handler then reapplies
        /// when the picker closes.
        /// </summary>
        private void customSchemeButton_SelectedColorChanged(object sender, EventArgs e)
        {
            styleManager1.ManagerColorTint = customSchemeButton.SelectedColor;
        }
        private void ChangeWindowStyles()
        {
        }

        /// <summary>
        /// Fits the movie to 4/5 of the panel width at the nFlashWidth:nFlashHeight ratio, capped
        /// at 9/10 of the panel height, and centres it. Example with 800x600: a 1000x700 panel
        /// gives 800x600, under the 630 cap, at (100,50). A 1000x500 panel has a cap of 450, so the
        /// size becomes 600x450 at (200,25). The shadows and the start panel then follow the
        /// movie's size.
        /// </summary>
        private void editorPanel_SizeChanged(object sender, EventArgs e)
        {
            int nPanelwidth = 0;
            int nPanelHeight = 0;
            // Both heading images are pinned 25 pixels in from the client area's right edge and
            // keep their current Y.
            nPanelwidth = ClientSize.Width - this.rImgPIPHeading.Width - 25;
            nPanelHeight = rImgPIPHeading.Location.Y;
            rImgPIPHeading.Location = new Point(nPanelwidth, nPanelHeight);
            rImgPIPHeading1.Location = new Point(nPanelwidth, nPanelHeight);

            int nWidth = this.editorPanel.Width * 4 / 5;
            // Integer arithmetic, so nFlashWidth and nFlashHeight must be non-zero; the
            // constructor starts them at 800 and 600.
            int nHeight = nWidth * this.nFlashHeight / this.nFlashWidth;
                
            // The variable is reused here as the height cap, not as a width.
            nPanelwidth = this.editorPanel.Height * 9 / 10;
            if (nHeight > nPanelwidth)
            {
                nHeight = nPanelwidth;
                nWidth = nHeight * this.nFlashWidth / this.nFlashHeight;
            }

            nPanelwidth = (this.editorPanel.Width - nWidth) / 2;
            nPanelHeight = (this.editorPanel.Height - nHeight) / 2;
            this.sFlashEditor.Size = new Size(nWidth, nHeight);
            this.sFlashEditor.Location = new Point(nPanelwidth, nPanelHeight);

            nHeight = this.sFlashEditor.Height;
                
            //shadow width.
            nWidth = (int)(nHeight * 25f / 512f);

                
            // The left shadow ends exactly where the movie begins, and the right one starts at the
            // movie's right edge.
            nPanelwidth = this.sFlashEditor.Location.X - nWidth;
            nPanelHeight = this.sFlashEditor.Location.Y;


            this.lblShadowLeft.Size = new Size(nWidth, nHeight);
            this.lblShadowLeft.Location = new Point(nPanelwidth, nPanelHeight);
            nPanelwidth = this.sFlashEditor.Location.X + this.sFlashEditor.Width;
                
            this.lblShadowRight.Size = new Size(nWidth, nHeight);
            this.lblShadowRight.Location = new Point(nPanelwidth, nPanelHeight);

            // The top and bottom shadows span the movie plus both side shadows. Their height is
            // 25/732 of that width, so a 732-wide span gives 25 pixels.
            nWidth = this.sFlashEditor.Width + this.lblShadowRight.Width + this.lblShadowLeft.Width;
            nHeight = (int)(nWidth * 25f / 732f);
            nPanelwidth = this.lblShadowLeft.Location.X;

            // The top shadow sits directly above the movie and the bottom one directly below, both
            // starting at the left shadow's X.
            nPanelHeight = this.sFlashEditor.Location.Y - nHeight;
            this.lblShadowTop.Size = new Size(nWidth, nHeight);
            this.lblShadowTop.Location = new Point(nPanelwidth, nPanelHeight);


            nPanelHeight = this.sFlashEditor.Location.Y + this.sFlashEditor.Height;

            this.lblShadowBottom.Size = new Size(nWidth, nHeight);
            this.lblShadowBottom.Location = new Point(nPanelwidth, nPanelHeight);

            //set size of starting window.
            SetSizeOfStartingWindow(this.pnlChoiceContainer.Width = this.sFlashEditor.Width);

            // The call just above assigns the movie width to the start panel and passes the same
            // value in, so the panel matches the movie. It is then centred in the editor panel.
            nPanelwidth = (int)((this.editorPanel.Width - this.pnlChoiceContainer.Width) / 2f);
            nPanelHeight = (int)((this.editorPanel.Height - this.pnlChoiceContainer.Height) / 2f);
            this.pnlChoiceContainer.Location = new Point(nPanelwidth, nPanelHeight);
        }

        /// <summary>
        /// Scales the start panel and its children from a layout drawn 684 wide and 471 high, using
        /// integer math. At 684 the panel is 471 high, with a 149-high header and columns 230, 229
        /// and 225 wide and 322 high. At 342 it is 235 high, with a 74-high header and 161-high
        /// columns. The buttons' height stays at 22.
        /// </summary>
        private void SetSizeOfStartingWindow(int nWidth)
        {
            //Dont Delete the Black Spaces in this function

            int nPanelwidth = nWidth;
            int nPanelHeight = nWidth * 471 / 684;

            this.pnlChoiceContainer.Height = nPanelHeight;
            
            // Reads the height back so the steps below use the value the panel actually took, not
            // the one that was asked for.
            nPanelHeight = this.pnlChoiceContainer.Height;

            nPanelwidth = nWidth;
            int nHeaderHeight  = 149 * nPanelwidth / 684;

            this.panelHeadImage.Size = new Size(nPanelwidth, nHeaderHeight);
            
            nPanelwidth = nWidth * 230 / 684;
            // The three columns share whatever height remains below the header.
            nPanelHeight = nPanelHeight - nHeaderHeight;

            this.pnlRecent.Size = new Size(nPanelwidth, nPanelHeight);
            nPanelwidth = nWidth * 229 / 684;
            this.pnlHelp.Size = new Size(nPanelwidth, nPanelHeight);

            nPanelwidth = nWidth * 225 / 684;
            this.pnlNewOrOpen.Size = new Size(nPanelwidth, nPanelHeight);


            nPanelwidth = nWidth * 152 / 684;
            // Vertical positions come from the panel's real height at 274/471, so they follow any
            // adjustment made above.
            nPanelHeight = pnlChoiceContainer.Height * 274 / 471;
            this.btnExitStart.Location = new Point(nPanelwidth, nPanelHeight);


            nPanelwidth = nWidth * 23 / 684;
            nPanelHeight = pnlChoiceContainer.Height * 274 / 471;
            this.lblDOPLink.Location = new Point(nPanelwidth, nPanelHeight);


            nPanelwidth = nWidth * 218 / 684;
            // Only the width scales; the list buttons always stay 22 pixels high.
            nPanelHeight = 22;

            this.btnRI1.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnRI2.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnRI3.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnRI4.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnRI5.FixedSize = new Size(nPanelwidth, nPanelHeight);


            this.btnCreateNew.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnOpenExist.FixedSize = new Size(nPanelwidth, nPanelHeight);

            this.btnPrdctOvrView.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnTutorials.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnOnlineSupport.FixedSize = new Size(nPanelwidth, nPanelHeight);
            this.btnTechAssist.FixedSize = new Size(nPanelwidth, nPanelHeight);          
        }

        /// <summary>
        /// Three menus each hold five slots named with a 1-based index. All fifteen slots are
        /// hidden first, then one slot per menu is shown for each path. Slots exist only for
        /// indexes 1 to 5, so the list must hold at most five paths.
        /// </summary>
        private void RefreshRecentList()
        {
            string[] strList = RecentInteractivities.GetItems();
            for (int i = 1; i <= 5; i++)
            {
                this.recentInteractivityContainer.SubItems["btnRecent" + i].Visible = false;
                this.recentItemPanel.Items["recent" + i + "Button"].Visible = false;
                this.pnlRecent.Items["btnRI" + i].Visible = false;
            }

            for (int i = 0; i < strList.Length; i++)
            {
                BaseItem item = this.recentInteractivityContainer.SubItems["btnRecent" + (i + 1)];
                item.Visible = true;
                item.Tooltip = strList[i];
                // The ampersand makes the digit a menu access key; a path ending in Quiz.pip shows
                // as "&1. Quiz".
                item.Text = "&" + (i + 1) + ". " + Path.GetFileNameWithoutExtension(strList[i]);
                // The full path travels in CommandParameter so the command that opens a recent
                // item can read it.
                item.CommandParameter = item.Tooltip;

                item = this.recentItemPanel.Items["recent" + (i + 1) + "Button"];
                item.Visible = true;
                item.Tooltip = strList[i];
                item.Text = "&" + (i + 1) + ". " + Path.GetFileNameWithoutExtension(strList[i]);
                item.CommandParameter = item.Tooltip;

                item = this.pnlRecent.Items["btnRI" + (i + 1)];
                item.Visible = true;
                item.Tooltip = strList[i];
                // Entries on the start panel carry no number or access key, only leading spaces
                // before the name.
                item.Text = "      " +  Path.GetFileNameWithoutExtension(strList[i]);
                item.CommandParameter = item.Tooltip;
            }
        }

        private void appCommandOptions_Executed(object sender, EventArgs e)
        {
            // Only folds the file menu away; no options dialog is shown from here.
            this.buttonFile.Expanded = false;
        }

        private void appCommandHelp_Executed(object sender, EventArgs e)
        {
            // Dispatches on the exact CommandParameter text; a value matching no case does
            // nothing.
            string strCmdText = (sender as ICommandSource).CommandParameter.ToString();
            switch (strCmdText)
            {
                case "About":
                    // Shown modally and disposed once closed.
                    frmAbout about = new frmAbout();
                    about.ShowDialog();
                    about.Dispose();
                    about = null;
                    break;
                case "Activate Product":
                    // xdg-open hands the address to the desktop's default handler, and this
                    // process does not wait for it.
                    Process.Start("xdg-open", "https://store.vendor.example/jsp/buynow.jsp?contractId=CONTRACT_ID");
                    break;
                case "Online Help":
                    Process.Start("xdg-open", "http://blog.vendor.example/livehelp/index.php");
                    break;
                case "Tutorial":
                    Process.Start("xdg-open", "http://www.vendor.example/tutorials");
                    break;
                case "OverView":
                    Process.Start("xdg-open", "http://www.vendor.example/powerpoint/interactive-flash-tool.html");
                    break;
                case "TechAssist":
                    Process.Start("xdg-open", "http://www.vendor.example/powerpoint/technical_support.html");
                    break;
            }
        }

        /// <summary>
        /// A tab change can show the other grid, so its splitter, tooltip and row settings are
        /// applied again.
        /// </summary>
        private void propertiesTabControl_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            PropertyGrid_SizeChanging();
        }

        /// <summary>
        /// Reaches into private members of the WinForms PropertyGrid through reflection for both
        /// grids. It moves the splitter to 175 pixels, caps tooltip length at 45 and sets the
        /// cached row height to 20. Each member is looked up by its name, so a name the runtime
        /// lacks makes InvokeMember throw. The catch then skips all the remaining steps, including
        /// those for the second grid.
        /// </summary>
        private void PropertyGrid_SizeChanging()
        {
            //FrameWork Default property grid cann't resize and split view as we want. call private member function to do this.

            try
            {
                object objGridView = typeof(PropertyGrid).InvokeMember("gridView", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null, this.propGridTplProperties, null); ;


                //resize value view width
                objGridView.GetType().InvokeMember("MoveSplitterTo", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, objGridView, new object[] { 175 });
                // changing tooltips to tooltip then tooltip max length.
                objGridView = objGridView.GetType().InvokeMember("toolTip", BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance, null, objGridView, null);
                objGridView.GetType().InvokeMember("maximumToolTipLength", BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, null, objGridView, new object[] { 45 });

                objGridView = typeof(PropertyGrid).InvokeMember("gridView", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField, null, this.propGridTplProperties1, null); ;

                //resize value view width
                objGridView.GetType().InvokeMember("MoveSplitterTo", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, objGridView, new object[] { 175 });
                // changing tooltips to tooltip then tooltip max length.
                objGridView = objGridView.GetType().InvokeMember("toolTip", BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance, null, objGridView, null);
                objGridView.GetType().InvokeMember("maximumToolTipLength", BindingFlags.SetField | BindingFlags.NonPublic | BindingFlags.Instance, null, objGridView, new object[] { 45 });


                //change the row height
                Control tmpCtrl = null;
                // Finds the inner grid view by type name. If none matches, tmpCtrl stays null, the
                // next line throws and the catch ends the method.
                foreach (Control ctrl1 in propGridTplProperties.Controls)
                {
                   
                    if (ctrl1.GetType().Name == "PropertyGridView")
                    {
                        tmpCtrl = ctrl1;
                        break;
                    }
                }

                FieldInfo fi = tmpCtrl.GetType().GetField("cachedRowHeight", BindingFlags.NonPublic | BindingFlags.Instance);
                fi.SetValue(tmpCtrl, 20);

                
                    // tmpCtrl still holds the first grid's view; if the second grid has no match,
                    // the row height is set on the first view again.
                    foreach (Control ctrl1 in propGridTplProperties1.Controls)
                    {
                       
                        if (ctrl1.GetType().Name == "PropertyGridView")
                        {
                            tmpCtrl = ctrl1;
                            break;
                        }
                    }

                    fi = tmpCtrl.GetType().GetField("cachedRowHeight", BindingFlags.NonPublic | BindingFlags.Instance);
                    fi.SetValue(tmpCtrl, 20);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the hovered item's tooltip in the status bar, which for recent items is the full
        /// path; senders that are not BaseItems are ignored.
        /// </summary>
        private void homePanel_MouseEnter(object sender, EventArgs e)
        {
            BaseItem item = sender as BaseItem;

            if (item == null) return;
            this.lblStatus.Text = item.Tooltip;
        }

        /// <summary>
        /// Runs on each timer tick. When bThreadStart is set, both flags are cleared first so the
        /// result message appears only once. Without m_bIsFromPowerPoint the editor stays open: the
        /// movie is restored and the panels re-enabled. With it, the form closes with an OK result.
        /// The marker-file checks below run on every tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.bThreadStart && !this.m_bIsFromPowerPoint)
            {
                this.bThreadWorking = false;
                this.bThreadStart = false;

                // Passing this form as owner keeps the message box in front of the editor.
                DialogResult res = MessageBox.Show(this,"Interactivity is successfully published to path:-" + m_sPublish + ". Would you like to view the published file?", "PowerInteractPoint", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Asterisk);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    // Opens the folder holding the published file, quoted so a path with spaces
                    // stays one argument.
                    Process.Start("xdg-open", "\"" + Path.GetDirectoryName(this.m_sPublish) + "\"");
                }
                sFlashEditor.Movie = sMovie;

                this.propertiesTabControl.Enabled = true;
                this.editorControl.Enabled = true;
            }
            else if (bThreadStart && m_bIsFromPowerPoint)
            {
                this.bThreadWorking = false;
                this.bThreadStart = false;


                DialogResult res = MessageBox.Show("Interactivity is successfully published to path :- " + m_sPublish + " Would you like to view the published file?", "PowerInteractPoint", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Asterisk);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    Process.Start("xdg-open", "\"" + Path.GetDirectoryName(this.m_sPublish) + "\"");
                }
                // Result is copied into DialogResult before Close, so whoever showed this form
                // receives OK.
                this.Result = System.Windows.Forms.DialogResult.OK;
                this.DialogResult = Result;
                this.timer1.Stop();
                this.Close();
            }

            try
            {
                // While DropText.tmp exists, the preload movie plays under a mask one pixel larger
                // than the movie on every side. bFileCreated remembers that the mask is up, so it
                // is hidden and the form repainted only once after the file goes away.
                if (File.Exists(Path.Combine(sWorkingFolder, "DropText.tmp")))
                {
                    sFlashEditor.Movie = sFlashPreloadFile;

                    lblMask.Size = new Size(sFlashEditor.Width + 2, sFlashEditor.Height + 2);
                    lblMask.Location = new Point(sFlashEditor.Location.X - 1, sFlashEditor.Location.Y - 1);

                    lblMask.Visible = true;
                    bFileCreated = true;
                }
                else if (bFileCreated)
                {
                    lblMask.Visible = false;
                    this.Refresh();
                    bFileCreated = false;
                }



                // DropDownText.tmp reloads the working movie and is consumed together with
                // Drop.tmp. Attributes are reset to Normal first because File.Delete refuses
                // read-only files. Any exception ends this tick quietly.
                if (File.Exists(Path.Combine(sWorkingFolder, "DropDownText.tmp")))
                {
                    this.sFlashEditor.Movie = sFlashMovieFile;

                    File.SetAttributes(Path.Combine(sWorkingFolder, "DropDownText.tmp"), FileAttributes.Normal);
                    File.Delete(Path.Combine(sWorkingFolder, "DropDownText.tmp"));

                    File.SetAttributes(Path.Combine(sWorkingFolder, "Drop.tmp"), FileAttributes.Normal);
                    File.Delete(Path.Combine(sWorkingFolder, "Drop.tmp"));

                    this.lblMask.Visible = false;
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion


        #region "Constructor"
        /// <summary>
        /// Sets the private members to default values 
        /// when an object of this class is created
        /// </summary>
        public frmEditorForm()
        {
            // Paths start empty so Load can tell whether a file was handed in. bSaved starts true,
            // so New shows no save prompt until something changes. Result stays Cancel until
            // publishing closes the form with OK.
            InitializeComponent();
            sInteractSourcePath = String.Empty;
            sWorkingFolder = String.Empty;
            sProjectFolder = String.Empty;
            sCustomFolder = String.Empty;
            sFlashMovieFile = String.Empty;
            sPropertyXmlFile = String.Empty;
            sMovieXmlFile = String.Empty;
            sFlashPreloadFile = String.Empty;
            installPath = String.Empty;
            
            bIfTemplate = false;
            bSaved = true;
            bFileCreated = false;
            bFullScreen = false;
            RibbonVisible = false;

            // A 4:3 default ratio that the layout code uses until a loaded movie sets other
            // values.
            nFlashWidth = 800;
            nFlashHeight = 600;

            optrs = null;
            pTable = null;
            sizeTable = new SizeAndPositionTable();

            Result = System.Windows.Forms.DialogResult.Cancel;
            state = System.Windows.Forms.FormWindowState.Minimized;

            m_sPIPFile = String.Empty;
            m_sPublish = String.Empty;
            m_bIsFromPowerPoint = false;

            Version = String.Empty;
        }

        /// <summary>
        /// Destructor : Cleans up the private members
        /// </summary>
        ~frmEditorForm()
        {
            sInteractSourcePath = String.Empty;
            sWorkingFolder = String.Empty;
            sProjectFolder = String.Empty;
            sCustomFolder = String.Empty;
            sFlashMovieFile = String.Empty;
            sPropertyXmlFile = String.Empty;
            sMovieXmlFile = String.Empty;
            sFlashPreloadFile = String.Empty;
            installPath = String.Empty;

            bIfTemplate = false;
            bSaved = true;
            bFileCreated = false;
            bFullScreen = false;
            RibbonVisible = false;

            nFlashWidth = 800;
            nFlashHeight = 600;

            optrs = null;
            pTable = null;
            sizeTable = null;

            Result = System.Windows.Forms.DialogResult.Cancel;
            state = System.Windows.Forms.FormWindowState.Minimized;

        }
        #endregion

        #region "EventReactors The Routed Events"
        /// <summary>
        /// First checks that the files a supplied m_sPIPFile needs exist, clearing it if not so the
        /// start panel is shown instead. It then applies the theme, toolbar layout, recent list and
        /// folders. Last, it either loads the interactivity or shows the start panel.
        /// </summary>
        private void frmEditorForm_Load(object sender, EventArgs e)
        {
            if (this.m_sPIPFile != string.Empty)
            {
                if (!PIPOperations.ReadAndCheckFileExistance(this.m_sPIPFile))
                {
                    MessageBox.Show("Files missing from created Interactivity folder, Unable to load Interactivity.", "PowerInteractPoint Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.m_sPIPFile = string.Empty;
                }
            }           
            this.Text = "PowerInteractPoint (Trial)";
            
            activateButton.Enabled = true;
            activateButton.Visible = true;
            // Applies the theme saved for this Version before ManagerStyle is read below, so the
            // switch sees the stored style.
            Common.ChangeWindowStyle(this.Version);

            eStyle style = styleManager1.ManagerStyle;
            // The four Office 2007 styles use the drop-down file menu container; every other style
            // uses the backstage file view instead.
            switch (style)
            {
                case eStyle.Office2007Black:
                case eStyle.Office2007Blue:
                case eStyle.Office2007Silver:
                case eStyle.Office2007VistaGlass:
                    this.buttonFile.BackstageTabEnabled = false;
                    this.fileMenuContainer.Enabled = true;
                    this.fileMenuControl.Enabled = false;
                    break;
                default:
                    this.buttonFile.BackstageTabEnabled = true;
                    this.fileMenuContainer.Enabled = false;
                    this.fileMenuControl.Enabled = true;
                    break;
            }
            // Adds these buttons to the toolbar's frequent-commands list.
            editorControl.QatFrequentCommands.AddRange(new BaseItem[] { newButton, saveAsButton, publishButton });
            RegistryKey software = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZendaVik\\PowerInteractPoint\\QAT");
            if (software != null)
            {
                // A layout string saved under the QAT key replaces the default toolbar layout;
                // without the key the default stays.
                this.editorControl.QatLayout = software.GetValue("Layout").ToString();
                software.Close();
            }

            //Display the recent interactivities
            RefreshRecentList();
            //Select home tab
            homeTabItem.Select();

            //Get installed path
            Common.GetPowerInteractPointInstallPath(ref installPath);

            // Set the Directory 
            // For Temporary Folder - Working Folder
            this.sWorkingFolder = Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp");
            if (!Directory.Exists(sWorkingFolder))
                Directory.CreateDirectory(sWorkingFolder);

            // The working folder is a PowerInteractPoint folder under the Temp folder of windir,
            // and the timer looks for its marker files here.
            sWorkingFolder = Path.Combine(sWorkingFolder, "PowerInteractPoint");

            try
            {
                // An existing working folder has its subfolders from earlier runs removed; files
                // lying directly in it are kept. A failed delete is ignored so the loop goes on to
                // the next folder.
                if (!Directory.Exists(sWorkingFolder))
                    Directory.CreateDirectory(sWorkingFolder);
                else
                {
                    //delete all the files when we start the application
                    string[] sFolders = Directory.GetDirectories(sWorkingFolder);
                    foreach (string s in sFolders)
                    {
                        Common.DeleteAllFilesInThisFolder(s);
                        try
                        {
                            Directory.Delete(s, true);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // For the User's Project Folder
            this.sProjectFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Projects go under Documents/PowerInteractPoint/MyProjects, created on first run.
            this.sProjectFolder = Path.Combine(this.sProjectFolder, "PowerInteractPoint");
            this.sProjectFolder = Path.Combine(this.sProjectFolder, "MyProjects");
            if (!Directory.Exists(this.sProjectFolder))
                Directory.CreateDirectory(this.sProjectFolder);

            // For the Custom Folder
            this.sCustomFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Custom content goes under the application data folder in PowerInteractPoint/Custom,
            // created on first run.
            this.sCustomFolder = Path.Combine(this.sCustomFolder, "PowerInteractPoint");
            this.sCustomFolder = Path.Combine(this.sCustomFolder, "Custom");
            if (!Directory.Exists(this.sCustomFolder))
                Directory.CreateDirectory(this.sCustomFolder);


            //Coloring
            this.propGridTplProperties.HelpBackColor = this.editorControl.BackColor;
            this.propGridTplProperties1.HelpBackColor = this.editorControl.BackColor;
            this.propGridTplProperties.LineColor = this.editorControl.BackColor;
            this.propGridTplProperties1.LineColor = this.editorControl.BackColor;
            Color clr = this.editorControl.BackColor;
            // Chooses a help text colour that contrasts with the ribbon: white only when all three
            // channels are below 175. So (45,45,48) gives white, while (220,230,240) and
            // (200,50,50) give black.
            if (clr.R < 175 && clr.G < 175 && clr.B < 175)
                clr = Color.White;
            else
                clr = Color.Black;
            this.propGridTplProperties.HelpForeColor = clr;
            this.propGridTplProperties1.HelpForeColor = clr;
            this.propGridTplProperties.CategoryForeColor = clr;
            this.propGridTplProperties1.CategoryForeColor = clr;
            this.propertiesTabControl.SelectedTab = this.currentTabControl;
            // The index is stored so code that tracks property tabs starts from the tab shown
            // here.
            this.nSelectedPropertyTabIndex = this.propertiesTabControl.SelectedTabIndex;

            if (this.m_sPIPFile != String.Empty)
            {
                // The minimum size applies only once an interactivity is open; the start panel has
                // none.
                this.MinimumSize = new Size(670, 430);
                m_sPIPFile = Path.GetFullPath(m_sPIPFile);
                // Template files are opened as new work and kept off the recent list, which holds
                // only real interactivities.
                if (PIPOperations.GetProperty(m_sPIPFile, "IsTemplateFile") == "true")
                {
                    this.bIfTemplate = true;
                }
                else
                {
                    RecentInteractivities.Add(m_sPIPFile);
                    bIfTemplate = false;
                }

                // LoadInteractivity reads m_sPIPFile and bIfTemplate, so both are set before it
                // runs; then the movie and shadows replace the start panel.
                LoadInteractivity();
                sFlashEditor.Visible = true;
                lblShadowBottom.Visible = true;
                lblShadowLeft.Visible = true;
                lblShadowRight.Visible = true;
                lblShadowTop.Visible = true;
                pnlChoiceContainer.Visible = false;
            }
            else
            {
                this.ShowMainChoiceDialog();
            }
        }

        /// <summary>
        /// Shows the start panel only when there is no file to load, sizing it to the movie width
        /// and centring it the same way as the resize handler does.
        /// </summary>
        private void ShowMainChoiceDialog()
        {
            if (m_sPIPFile == string.Empty || m_sPIPFile == null || !File.Exists(m_sPIPFile))
            {
                pnlChoiceContainer.Visible = true;

                //resize the dialog as the flash width.
                SetSizeOfStartingWindow(this.pnlChoiceContainer.Width = this.sFlashEditor.Width);

                //postion the container in the middle of editor panel.
                int nPanelwidth = (int)((this.editorPanel.Width - this.pnlChoiceContainer.Width) / 2f);
                int nPanelHeight = (int)((this.editorPanel.Height - this.pnlChoiceContainer.Height) / 2f);
                this.pnlChoiceContainer.Location = new Point(nPanelwidth, nPanelHeight);
            }
        }

        /// <summary>
        /// On click of New sub menu/button under File
        /// </summary>
        /// <param name="sender">New sub menu/button under File</param>
        /// <param name="e">Event Information</param>
        private void appCommandNew_Executed(object sender, EventArgs e)
        {
            // result starts as Cancel and changes to Save's result only if there are unsaved
            // edits. Abort, meaning the user cancelled or the save did not complete, skips the
            // template picker. Any other result opens the picker. Only OK from the picker loads a
            // template; otherwise the current movie and the start panel come back.
            pnlChoiceContainer.Visible = false;
            buttonFile.Expanded = false;
            DialogResult result = System.Windows.Forms.DialogResult.Cancel;

            //Save the properties
            SaveSizeAndPosition();            
            
            if (bSaved == false)
            {
                result = Save();
            }

            if (result != System.Windows.Forms.DialogResult.Abort)
            {
                // The preload movie plays while the picker is open, if a preload file is known.
                if (sFlashPreloadFile.Length != 0)
                {
                    sFlashEditor.Movie = sFlashPreloadFile;
                }

                frmSelectTemplate frmSel = new frmSelectTemplate();
                result = frmSel.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.m_sPIPFile = frmSel.m_sSelectedTemplate;
                }
                frmSel.Dispose();
                frmSel = null;

            }
            // By here result is either Abort or the picker's own answer, since the picker
            // overwrote whatever Save returned.
            if (result == DialogResult.OK)
            {
                this.MinimumSize = new System.Drawing.Size(670, 430);
                this.bIfTemplate = true;
                // The picked file is a template, so it is loaded as new unsaved work.
                LoadInteractivity();
            }
            else
            {
                this.sFlashEditor.Movie = sFlashMovieFile;
                this.ShowMainChoiceDialog();
            }
        }
        #endregion

        #region "Support Functions"
        /// <summary>
        /// Saves current Interactivity
        /// </summary>
        /// <returns>Dialog Results that is used to confirm Saving</returns>
        private DialogResult Save()
        {

            // Yes runs the save command and returns OK once bSaved confirms the save. No returns
            // Cancel without saving. Both stop timer1. Cancel, or a Yes whose save left bSaved
            // false, returns Abort so the caller stops.
            DialogResult res=DialogResult.Cancel;

            res = MessageBox.Show("Do you want to save the interactivity?", "PowerInteractPoint", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

            if (res == System.Windows.Forms.DialogResult.Yes)
            {
                this.appCommandSave_Executed(this.saveButton, new EventArgs());
                if (this.bSaved == true)
                {
                    timer1.Stop();
                    return System.Windows.Forms.DialogResult.OK;
                }
            }
            else if (res == System.Windows.Forms.DialogResult.No)
            {
                timer1.Stop();
                return System.Windows.Forms.DialogResult.Cancel;
            }
            return System.Windows.Forms.DialogResult.Abort;
        }        
        #endregion
    }
}
