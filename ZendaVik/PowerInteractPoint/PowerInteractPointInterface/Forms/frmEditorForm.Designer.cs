namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    partial class frmEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditorForm));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.editorControl = new DevComponents.DotNetBar.RibbonControl();
            this.homePanel = new DevComponents.DotNetBar.RibbonPanel();
            this.barShow = new DevComponents.DotNetBar.RibbonBar();
            this.previewButton = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandPublish = new DevComponents.DotNetBar.Command(this.components);
            this.publishButton = new DevComponents.DotNetBar.ButtonItem();
            this.barSave = new DevComponents.DotNetBar.RibbonBar();
            this.saveButton = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandSave = new DevComponents.DotNetBar.Command(this.components);
            this.saveAsButton = new DevComponents.DotNetBar.ButtonItem();
            this.customButton = new DevComponents.DotNetBar.ButtonItem();
            this.barNew = new DevComponents.DotNetBar.RibbonBar();
            this.newButton = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandNew = new DevComponents.DotNetBar.Command(this.components);
            this.openButton = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandOpen = new DevComponents.DotNetBar.Command(this.components);
            this.rImgPIPHeading = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.aboutPanel = new DevComponents.DotNetBar.RibbonPanel();
            this.barHelp = new DevComponents.DotNetBar.RibbonBar();
            this.aboutButton = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandHelp = new DevComponents.DotNetBar.Command(this.components);
            this.onlineHelpButton = new DevComponents.DotNetBar.ButtonItem();
            this.activateButton = new DevComponents.DotNetBar.ButtonItem();
            this.rImgPIPHeading1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.homeTabItem = new DevComponents.DotNetBar.RibbonTabItem();
            this.aboutTabItem = new DevComponents.DotNetBar.RibbonTabItem();
            this.windowStyleButton = new DevComponents.DotNetBar.ButtonItem();
            this.office2007BlackButton = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandTheme = new DevComponents.DotNetBar.Command(this.components);
            this.office2007BlueButton = new DevComponents.DotNetBar.ButtonItem();
            this.office2007SilverButton = new DevComponents.DotNetBar.ButtonItem();
            this.office2007VistaGlassButton = new DevComponents.DotNetBar.ButtonItem();
            this.office2010BlackButton = new DevComponents.DotNetBar.ButtonItem();
            this.office2010BlueButton = new DevComponents.DotNetBar.ButtonItem();
            this.office2010SilverButton = new DevComponents.DotNetBar.ButtonItem();
            this.windows7BlueButton = new DevComponents.DotNetBar.ButtonItem();
            this.customSchemeButton = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.buttonFile = new DevComponents.DotNetBar.Office2007StartButton();
            this.fileMenuControl = new DevComponents.DotNetBar.SuperTabControl();
            this.fileMenuPanel = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.recentItemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.recent1Button = new DevComponents.DotNetBar.ButtonItem();
            this.recent2Button = new DevComponents.DotNetBar.ButtonItem();
            this.recent3Button = new DevComponents.DotNetBar.ButtonItem();
            this.recent4Button = new DevComponents.DotNetBar.ButtonItem();
            this.recent5Button = new DevComponents.DotNetBar.ButtonItem();
            this.recentButtonItem = new DevComponents.DotNetBar.SuperTabItem();
            this.newButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.saveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.saveAsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.openButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.publishButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.optionsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandOptions = new DevComponents.DotNetBar.Command(this.components);
            this.exitButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.appCommandExit = new DevComponents.DotNetBar.Command(this.components);
            this.fileMenuContainer = new DevComponents.DotNetBar.ItemContainer();
            this.fileItemContainer = new DevComponents.DotNetBar.ItemContainer();
            this.menuItemsContainer = new DevComponents.DotNetBar.ItemContainer();
            this.btnNewInteractivity = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenInteractivity = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveInteractivity = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveInteractivityAs = new DevComponents.DotNetBar.ButtonItem();
            this.btnPublishInteractivity = new DevComponents.DotNetBar.ButtonItem();
            this.recentInteractivityContainer = new DevComponents.DotNetBar.GalleryContainer();
            this.recentLabel = new DevComponents.DotNetBar.LabelItem();
            this.btnRecent1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRecent2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRecent3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRecent4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRecent5 = new DevComponents.DotNetBar.ButtonItem();
            this.exitOptionContainer = new DevComponents.DotNetBar.ItemContainer();
            this.btnOptions = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.propertiesTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.propGridTplProperties = new System.Windows.Forms.PropertyGrid();
            this.currentTabControl = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.propGridTplProperties1 = new System.Windows.Forms.PropertyGrid();
            this.fullTabControl = new DevComponents.DotNetBar.SuperTabItem();
            this.editorPanel = new DevComponents.DotNetBar.PanelEx();
            this.pnlChoiceContainer = new DevComponents.DotNetBar.ItemPanel();
            this.pnlNewOrOpen = new DevComponents.DotNetBar.ItemPanel();
            this.lblCreateOpenInteractivity = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.btnCreateNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenExist = new DevComponents.DotNetBar.ButtonItem();
            this.pnlHelp = new DevComponents.DotNetBar.ItemPanel();
            this.btnExitStart = new DevComponents.DotNetBar.ButtonX();
            this.lblHelp = new DevComponents.DotNetBar.LabelItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.btnPrdctOvrView = new DevComponents.DotNetBar.ButtonItem();
            this.btnTutorials = new DevComponents.DotNetBar.ButtonItem();
            this.btnOnlineSupport = new DevComponents.DotNetBar.ButtonItem();
            this.btnTechAssist = new DevComponents.DotNetBar.ButtonItem();
            this.pnlRecent = new DevComponents.DotNetBar.ItemPanel();
            this.lblDOPLink = new System.Windows.Forms.LinkLabel();
            this.lblRecentInteractivity = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnRI1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRI2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRI3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRI4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRI5 = new DevComponents.DotNetBar.ButtonItem();
            this.panelHeadImage = new DevComponents.DotNetBar.ItemPanel();
            this.lblShadowRight = new DevComponents.DotNetBar.LabelX();
            this.lblShadowBottom = new DevComponents.DotNetBar.LabelX();
            this.lblShadowTop = new DevComponents.DotNetBar.LabelX();
            this.lblMask = new DevComponents.DotNetBar.LabelX();
            this.sFlashEditor = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.lblShadowLeft = new DevComponents.DotNetBar.LabelX();
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.editorControl.SuspendLayout();
            this.homePanel.SuspendLayout();
            this.aboutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileMenuControl)).BeginInit();
            this.fileMenuControl.SuspendLayout();
            this.fileMenuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertiesTabControl)).BeginInit();
            this.propertiesTabControl.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.editorPanel.SuspendLayout();
            this.pnlChoiceContainer.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.pnlRecent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sFlashEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            // 
            // editorControl
            // 
            // 
            // 
            // 
            this.editorControl.BackgroundStyle.Class = "";
            this.editorControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.editorControl.CaptionVisible = true;
            this.editorControl.Controls.Add(this.homePanel);
            this.editorControl.Controls.Add(this.aboutPanel);
            this.editorControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.editorControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.homeTabItem,
            this.aboutTabItem,
            this.windowStyleButton});
            this.editorControl.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.editorControl.Location = new System.Drawing.Point(5, 1);
            this.editorControl.Name = "editorControl";
            this.editorControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.editorControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonFile,
            this.qatCustomizeItem1});
            this.editorControl.Size = new System.Drawing.Size(905, 148);
            this.editorControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.editorControl.TabGroupHeight = 14;
            this.editorControl.TabIndex = 0;
            this.editorControl.Text = "PowerInteractPoint";
            // 
            // homePanel
            // 
            this.homePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.homePanel.Controls.Add(this.barShow);
            this.homePanel.Controls.Add(this.barSave);
            this.homePanel.Controls.Add(this.barNew);
            this.homePanel.Controls.Add(this.rImgPIPHeading);
            this.homePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homePanel.Location = new System.Drawing.Point(0, 56);
            this.homePanel.Name = "homePanel";
            this.homePanel.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.homePanel.Size = new System.Drawing.Size(905, 90);
            // 
            // 
            // 
            this.homePanel.Style.Class = "";
            this.homePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.homePanel.StyleMouseDown.Class = "";
            this.homePanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.homePanel.StyleMouseOver.Class = "";
            this.homePanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.homePanel.TabIndex = 1;
            this.homePanel.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // barShow
            // 
            this.barShow.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.barShow.BackgroundMouseOverStyle.Class = "";
            this.barShow.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barShow.BackgroundStyle.Class = "";
            this.barShow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.barShow.ContainerControlProcessDialogKey = true;
            this.barShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.barShow.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.previewButton,
            this.publishButton});
            this.barShow.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.barShow.Location = new System.Drawing.Point(237, 0);
            this.barShow.Name = "barShow";
            this.barShow.Size = new System.Drawing.Size(103, 87);
            this.barShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barShow.TabIndex = 2;
            this.barShow.Text = "Show";
            // 
            // 
            // 
            this.barShow.TitleStyle.Class = "";
            this.barShow.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barShow.TitleStyleMouseOver.Class = "";
            this.barShow.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // previewButton
            // 
            this.previewButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.previewButton.Command = this.appCommandPublish;
            this.previewButton.CommandParameter = "Show Preview";
            this.previewButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Home_Show_Preview;
            this.previewButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.previewButton.KeyTips = "R";
            this.previewButton.Name = "previewButton";
            this.previewButton.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.previewButton.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.previewButton.SubItemsExpandWidth = 14;
            this.previewButton.Text = "Preview";
            this.previewButton.Tooltip = "Shows the Preview of Interactivity";
            this.previewButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // appCommandPublish
            // 
            this.appCommandPublish.Name = "appCommandPublish";
            this.appCommandPublish.Executed += new System.EventHandler(this.appCommandPublish_Executed);
            // 
            // publishButton
            // 
            this.publishButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.publishButton.Command = this.appCommandPublish;
            this.publishButton.CommandParameter = "Publish";
            this.publishButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Home_Show_Publish;
            this.publishButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.publishButton.KeyTips = "P";
            this.publishButton.Name = "publishButton";
            this.publishButton.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.publishButton.SubItemsExpandWidth = 14;
            this.publishButton.Text = "Publish";
            this.publishButton.Tooltip = "Publish the Interactivity";
            this.publishButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // barSave
            // 
            this.barSave.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.barSave.BackgroundMouseOverStyle.Class = "";
            this.barSave.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barSave.BackgroundStyle.Class = "";
            this.barSave.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.barSave.ContainerControlProcessDialogKey = true;
            this.barSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.barSave.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.saveButton,
            this.saveAsButton,
            this.customButton});
            this.barSave.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.barSave.Location = new System.Drawing.Point(93, 0);
            this.barSave.Name = "barSave";
            this.barSave.Size = new System.Drawing.Size(144, 87);
            this.barSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barSave.TabIndex = 1;
            this.barSave.Text = "Save";
            // 
            // 
            // 
            this.barSave.TitleStyle.Class = "";
            this.barSave.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barSave.TitleStyleMouseOver.Class = "";
            this.barSave.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // saveButton
            // 
            this.saveButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.saveButton.Command = this.appCommandSave;
            this.saveButton.CommandParameter = "Save";
            this.saveButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Home_Save_Save;
            this.saveButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.saveButton.KeyTips = "S";
            this.saveButton.Name = "saveButton";
            this.saveButton.SubItemsExpandWidth = 14;
            this.saveButton.Text = "Save";
            this.saveButton.Tooltip = "Save Interactivity";
            this.saveButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // appCommandSave
            // 
            this.appCommandSave.Name = "appCommandSave";
            this.appCommandSave.Executed += new System.EventHandler(this.appCommandSave_Executed);
            // 
            // saveAsButton
            // 
            this.saveAsButton.Command = this.appCommandSave;
            this.saveAsButton.CommandParameter = "Save As";
            this.saveAsButton.FixedSize = new System.Drawing.Size(48, 25);
            this.saveAsButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Home_Save_SaveAs;
            this.saveAsButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.saveAsButton.KeyTips = "A";
            this.saveAsButton.Name = "saveAsButton";
            this.saveAsButton.SubItemsExpandWidth = 14;
            this.saveAsButton.Text = "Save As";
            this.saveAsButton.Tooltip = "Save Interactivity As";
            this.saveAsButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // customButton
            // 
            this.customButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.customButton.Command = this.appCommandSave;
            this.customButton.CommandParameter = "Custom";
            this.customButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Home_Save_Custom;
            this.customButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.customButton.KeyTips = "C";
            this.customButton.Name = "customButton";
            this.customButton.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftC);
            this.customButton.SubItemsExpandWidth = 14;
            this.customButton.Text = "Custom";
            this.customButton.Tooltip = "Add Interactivity To Custom";
            this.customButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // barNew
            // 
            this.barNew.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.barNew.BackgroundMouseOverStyle.Class = "";
            this.barNew.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barNew.BackgroundStyle.Class = "";
            this.barNew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.barNew.ContainerControlProcessDialogKey = true;
            this.barNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.barNew.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.newButton,
            this.openButton});
            this.barNew.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.barNew.Location = new System.Drawing.Point(3, 0);
            this.barNew.Name = "barNew";
            this.barNew.Size = new System.Drawing.Size(90, 87);
            this.barNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barNew.TabIndex = 0;
            this.barNew.Text = "Create";
            // 
            // 
            // 
            this.barNew.TitleStyle.Class = "";
            this.barNew.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barNew.TitleStyleMouseOver.Class = "";
            this.barNew.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // newButton
            // 
            this.newButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.newButton.Command = this.appCommandNew;
            this.newButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Home_Create_New;
            this.newButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.newButton.KeyTips = "N";
            this.newButton.Name = "newButton";
            this.newButton.SubItemsExpandWidth = 14;
            this.newButton.Text = "New";
            this.newButton.Tooltip = "New Interactivity";
            this.newButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // appCommandNew
            // 
            this.appCommandNew.Name = "appCommandNew";
            this.appCommandNew.Executed += new System.EventHandler(this.appCommandNew_Executed);
            // 
            // openButton
            // 
            this.openButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.openButton.Command = this.appCommandOpen;
            this.openButton.CommandParameter = "Open";
            this.openButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Home_Create_Open;
            this.openButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.openButton.KeyTips = "O";
            this.openButton.Name = "openButton";
            this.openButton.SubItemsExpandWidth = 14;
            this.openButton.Text = "Open";
            this.openButton.Tooltip = "Open Interactivity";
            this.openButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // appCommandOpen
            // 
            this.appCommandOpen.Name = "appCommandOpen";
            this.appCommandOpen.Executed += new System.EventHandler(this.appCommandOpen_Executed);
            // 
            // rImgPIPHeading
            // 
            this.rImgPIPHeading.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rImgPIPHeading.BackgroundStyle.Class = "";
            this.rImgPIPHeading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rImgPIPHeading.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rImgPIPHeading.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Ribbon_Text;
            this.rImgPIPHeading.Location = new System.Drawing.Point(570, 16);
            this.rImgPIPHeading.Name = "rImgPIPHeading";
            this.rImgPIPHeading.ReflectionEnabled = false;
            this.rImgPIPHeading.Size = new System.Drawing.Size(316, 58);
            this.rImgPIPHeading.TabIndex = 3;
            // 
            // aboutPanel
            // 
            this.aboutPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.aboutPanel.Controls.Add(this.barHelp);
            this.aboutPanel.Controls.Add(this.rImgPIPHeading1);
            this.aboutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutPanel.Location = new System.Drawing.Point(0, 56);
            this.aboutPanel.Name = "aboutPanel";
            this.aboutPanel.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.aboutPanel.Size = new System.Drawing.Size(905, 90);
            // 
            // 
            // 
            this.aboutPanel.Style.Class = "";
            this.aboutPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.aboutPanel.StyleMouseDown.Class = "";
            this.aboutPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.aboutPanel.StyleMouseOver.Class = "";
            this.aboutPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.aboutPanel.TabIndex = 2;
            this.aboutPanel.Visible = false;
            // 
            // barHelp
            // 
            this.barHelp.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.barHelp.BackgroundMouseOverStyle.Class = "";
            this.barHelp.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barHelp.BackgroundStyle.Class = "";
            this.barHelp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.barHelp.ContainerControlProcessDialogKey = true;
            this.barHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.barHelp.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.aboutButton,
            this.onlineHelpButton,
            this.activateButton});
            this.barHelp.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.barHelp.Location = new System.Drawing.Point(3, 0);
            this.barHelp.Name = "barHelp";
            this.barHelp.Size = new System.Drawing.Size(130, 87);
            this.barHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barHelp.TabIndex = 0;
            this.barHelp.Text = "Help";
            // 
            // 
            // 
            this.barHelp.TitleStyle.Class = "";
            this.barHelp.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.barHelp.TitleStyleMouseOver.Class = "";
            this.barHelp.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // aboutButton
            // 
            this.aboutButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.aboutButton.Command = this.appCommandHelp;
            this.aboutButton.CommandParameter = "About";
            this.aboutButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Help_Help_About;
            this.aboutButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.aboutButton.KeyTips = "A";
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.SubItemsExpandWidth = 14;
            this.aboutButton.Text = "About";
            this.aboutButton.Tooltip = "Shows the About Dialog";
            this.aboutButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // appCommandHelp
            // 
            this.appCommandHelp.Name = "appCommandHelp";
            this.appCommandHelp.Executed += new System.EventHandler(this.appCommandHelp_Executed);
            // 
            // onlineHelpButton
            // 
            this.onlineHelpButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.onlineHelpButton.Command = this.appCommandHelp;
            this.onlineHelpButton.CommandParameter = "Online Help";
            this.onlineHelpButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Help_Help_OnlineHelp;
            this.onlineHelpButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.onlineHelpButton.KeyTips = "O";
            this.onlineHelpButton.Name = "onlineHelpButton";
            this.onlineHelpButton.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.onlineHelpButton.SubItemsExpandWidth = 14;
            this.onlineHelpButton.Text = "Online Help";
            this.onlineHelpButton.Tooltip = "Gets the online help";
            this.onlineHelpButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // activateButton
            // 
            this.activateButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.activateButton.Command = this.appCommandHelp;
            this.activateButton.CommandParameter = "Activate Product";
            this.activateButton.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Help_Help_ActivateProduct;
            this.activateButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.activateButton.KeyTips = "B";
            this.activateButton.Name = "activateButton";
            this.activateButton.SubItemsExpandWidth = 14;
            this.activateButton.Text = "Buy Now";
            this.activateButton.Tooltip = "Activates the Product";
            this.activateButton.MouseEnter += new System.EventHandler(this.homePanel_MouseEnter);
            // 
            // rImgPIPHeading1
            // 
            this.rImgPIPHeading1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rImgPIPHeading1.BackgroundStyle.Class = "";
            this.rImgPIPHeading1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rImgPIPHeading1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rImgPIPHeading1.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Ribbon_Text;
            this.rImgPIPHeading1.Location = new System.Drawing.Point(570, 16);
            this.rImgPIPHeading1.Name = "rImgPIPHeading1";
            this.rImgPIPHeading1.ReflectionEnabled = false;
            this.rImgPIPHeading1.Size = new System.Drawing.Size(316, 58);
            this.rImgPIPHeading1.TabIndex = 4;
            // 
            // homeTabItem
            // 
            this.homeTabItem.Checked = true;
            this.homeTabItem.KeyTips = "H";
            this.homeTabItem.Name = "homeTabItem";
            this.homeTabItem.Panel = this.homePanel;
            this.homeTabItem.Text = "Home";
            // 
            // aboutTabItem
            // 
            this.aboutTabItem.KeyTips = "L";
            this.aboutTabItem.Name = "aboutTabItem";
            this.aboutTabItem.Panel = this.aboutPanel;
            this.aboutTabItem.Text = "Help";
            // 
            // windowStyleButton
            // 
            this.windowStyleButton.AutoExpandOnClick = true;
            this.windowStyleButton.Enabled = false;
            this.windowStyleButton.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.windowStyleButton.Name = "windowStyleButton";
            this.windowStyleButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007BlackButton,
            this.office2007BlueButton,
            this.office2007SilverButton,
            this.office2007VistaGlassButton,
            this.office2010BlackButton,
            this.office2010BlueButton,
            this.office2010SilverButton,
            this.windows7BlueButton,
            this.customSchemeButton});
            this.windowStyleButton.Text = "Style";
            this.windowStyleButton.Visible = false;
            // 
            // office2007BlackButton
            // 
            this.office2007BlackButton.Command = this.appCommandTheme;
            this.office2007BlackButton.CommandParameter = "Office2007Black";
            this.office2007BlackButton.Name = "office2007BlackButton";
            this.office2007BlackButton.OptionGroup = "style";
            this.office2007BlackButton.Text = "Office 2007 <font color=\"Black\"><b>Black</b></font>";
            // 
            // appCommandTheme
            // 
            this.appCommandTheme.Name = "appCommandTheme";
            this.appCommandTheme.Executed += new System.EventHandler(this.appCommandTheme_Executed);
            // 
            // office2007BlueButton
            // 
            this.office2007BlueButton.Checked = true;
            this.office2007BlueButton.Command = this.appCommandTheme;
            this.office2007BlueButton.CommandParameter = "Office2007Blue";
            this.office2007BlueButton.Name = "office2007BlueButton";
            this.office2007BlueButton.OptionGroup = "style";
            this.office2007BlueButton.Text = "Office 2007 <font color=\"Blue\"><b>Blue</b></font>";
            // 
            // office2007SilverButton
            // 
            this.office2007SilverButton.Command = this.appCommandTheme;
            this.office2007SilverButton.CommandParameter = "Office2007Silver";
            this.office2007SilverButton.Name = "office2007SilverButton";
            this.office2007SilverButton.OptionGroup = "style";
            this.office2007SilverButton.Text = "Office 2007 <font color=\"Silver\"><b>Silver</b></font>";
            // 
            // office2007VistaGlassButton
            // 
            this.office2007VistaGlassButton.Command = this.appCommandTheme;
            this.office2007VistaGlassButton.CommandParameter = "Office2007VistaGlass";
            this.office2007VistaGlassButton.Name = "office2007VistaGlassButton";
            this.office2007VistaGlassButton.OptionGroup = "style";
            this.office2007VistaGlassButton.Text = "Office 2007 Vista Glass";
            // 
            // office2010BlackButton
            // 
            this.office2010BlackButton.Command = this.appCommandTheme;
            this.office2010BlackButton.CommandParameter = "Office2010Black";
            this.office2010BlackButton.Name = "office2010BlackButton";
            this.office2010BlackButton.OptionGroup = "style";
            this.office2010BlackButton.Text = "Office 2010 <font color=\"Black\"><b>Black</b></font>";
            // 
            // office2010BlueButton
            // 
            this.office2010BlueButton.Command = this.appCommandTheme;
            this.office2010BlueButton.CommandParameter = "Office2010Blue";
            this.office2010BlueButton.Name = "office2010BlueButton";
            this.office2010BlueButton.OptionGroup = "style";
            this.office2010BlueButton.Text = "Office 2010 <font color=\"Blue\"><b>Blue</b></font>";
            // 
            // office2010SilverButton
            // 
            this.office2010SilverButton.Command = this.appCommandTheme;
            this.office2010SilverButton.CommandParameter = "Office2010Silver";
            this.office2010SilverButton.Name = "office2010SilverButton";
            this.office2010SilverButton.OptionGroup = "style";
            this.office2010SilverButton.Text = "Office 2010 <font color=\"Silver\"><b>Silver</b></font>";
            // 
            // windows7BlueButton
            // 
            this.windows7BlueButton.Command = this.appCommandTheme;
            this.windows7BlueButton.CommandParameter = "Windows7Blue";
            this.windows7BlueButton.Name = "windows7BlueButton";
            this.windows7BlueButton.OptionGroup = "style";
            this.windows7BlueButton.Text = "Windows 7 <font color=\"Blue\"><b>Blue</b></font>";
            // 
            // customSchemeButton
            // 
            this.customSchemeButton.BeginGroup = true;
            this.customSchemeButton.Command = this.appCommandTheme;
            this.customSchemeButton.Name = "customSchemeButton";
            this.customSchemeButton.Text = "Custom Scheme";
            this.customSchemeButton.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.customSchemeButton_ColorPreview);
            this.customSchemeButton.SelectedColorChanged += new System.EventHandler(this.customSchemeButton_SelectedColorChanged);
            this.customSchemeButton.ExpandChange += new System.EventHandler(this.customSchemeButton_ExpandChange);
            // 
            // buttonFile
            // 
            this.buttonFile.AutoExpandOnClick = true;
            this.buttonFile.BackstageTab = this.fileMenuControl;
            this.buttonFile.CanCustomize = false;
            this.buttonFile.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonFile.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Menu_Icon;
            this.buttonFile.ImagePaddingHorizontal = 2;
            this.buttonFile.ImagePaddingVertical = 2;
            this.buttonFile.KeyTips = "F";
            this.buttonFile.Name = "buttonFile";
            this.buttonFile.ShowSubItems = false;
            this.buttonFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.fileMenuContainer});
            this.buttonFile.Text = "&File";
            // 
            // fileMenuControl
            // 
            this.fileMenuControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.fileMenuControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.fileMenuControl.ControlBox.MenuBox.Name = "";
            this.fileMenuControl.ControlBox.Name = "";
            this.fileMenuControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.fileMenuControl.ControlBox.MenuBox,
            this.fileMenuControl.ControlBox.CloseBox});
            this.fileMenuControl.ControlBox.Visible = false;
            this.fileMenuControl.Controls.Add(this.fileMenuPanel);
            // 
            // 
            // 
            this.fileMenuControl.ItemPadding.Left = 6;
            this.fileMenuControl.ItemPadding.Right = 4;
            this.fileMenuControl.ItemPadding.Top = 4;
            this.fileMenuControl.Location = new System.Drawing.Point(6, 47);
            this.fileMenuControl.Name = "fileMenuControl";
            this.fileMenuControl.ReorderTabsEnabled = false;
            this.fileMenuControl.SelectedTabFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.fileMenuControl.SelectedTabIndex = 4;
            this.fileMenuControl.Size = new System.Drawing.Size(905, 607);
            this.fileMenuControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.fileMenuControl.TabFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.fileMenuControl.TabHorizontalSpacing = 16;
            this.fileMenuControl.TabIndex = 3;
            this.fileMenuControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.newButtonItem,
            this.saveButtonItem,
            this.saveAsButtonItem,
            this.openButtonItem,
            this.recentButtonItem,
            this.publishButtonItem,
            this.optionsButtonItem,
            this.exitButtonItem});
            this.fileMenuControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.fileMenuControl.TabVerticalSpacing = 8;
            this.fileMenuControl.Text = "&File";
            this.fileMenuControl.Visible = false;
            // 
            // fileMenuPanel
            // 
            this.fileMenuPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fileMenuPanel.BackgroundImage")));
            this.fileMenuPanel.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.BottomRight;
            this.fileMenuPanel.Controls.Add(this.recentItemPanel);
            this.fileMenuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileMenuPanel.Location = new System.Drawing.Point(104, 0);
            this.fileMenuPanel.Name = "fileMenuPanel";
            this.fileMenuPanel.Size = new System.Drawing.Size(801, 607);
            this.fileMenuPanel.TabIndex = 1;
            this.fileMenuPanel.TabItem = this.recentButtonItem;
            // 
            // recentItemPanel
            // 
            // 
            // 
            // 
            this.recentItemPanel.BackgroundStyle.Class = "ItemPanel";
            this.recentItemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.recentItemPanel.ContainerControlProcessDialogKey = true;
            this.recentItemPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.recentItemPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.recent1Button,
            this.recent2Button,
            this.recent3Button,
            this.recent4Button,
            this.recent5Button});
            this.recentItemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.recentItemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.recentItemPanel.Location = new System.Drawing.Point(0, 0);
            this.recentItemPanel.Name = "recentItemPanel";
            this.recentItemPanel.Size = new System.Drawing.Size(363, 607);
            this.recentItemPanel.TabIndex = 0;
            // 
            // recent1Button
            // 
            this.recent1Button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.recent1Button.Command = this.appCommandOpen;
            this.recent1Button.Image = ((System.Drawing.Image)(resources.GetObject("recent1Button.Image")));
            this.recent1Button.KeyTips = "1";
            this.recent1Button.Name = "recent1Button";
            this.recent1Button.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl1);
            this.recent1Button.Text = "1.";
            this.recent1Button.Visible = false;
            // 
            // recent2Button
            // 
            this.recent2Button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.recent2Button.Command = this.appCommandOpen;
            this.recent2Button.Image = ((System.Drawing.Image)(resources.GetObject("recent2Button.Image")));
            this.recent2Button.KeyTips = "2";
            this.recent2Button.Name = "recent2Button";
            this.recent2Button.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl2);
            this.recent2Button.Text = "2.";
            this.recent2Button.Visible = false;
            // 
            // recent3Button
            // 
            this.recent3Button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.recent3Button.Command = this.appCommandOpen;
            this.recent3Button.Image = ((System.Drawing.Image)(resources.GetObject("recent3Button.Image")));
            this.recent3Button.KeyTips = "3";
            this.recent3Button.Name = "recent3Button";
            this.recent3Button.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl3);
            this.recent3Button.Text = "3.";
            this.recent3Button.Visible = false;
            // 
            // recent4Button
            // 
            this.recent4Button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.recent4Button.Command = this.appCommandOpen;
            this.recent4Button.Image = ((System.Drawing.Image)(resources.GetObject("recent4Button.Image")));
            this.recent4Button.KeyTips = "4";
            this.recent4Button.Name = "recent4Button";
            this.recent4Button.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl4);
            this.recent4Button.Text = "4.";
            this.recent4Button.Visible = false;
            // 
            // recent5Button
            // 
            this.recent5Button.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.recent5Button.Command = this.appCommandOpen;
            this.recent5Button.Image = ((System.Drawing.Image)(resources.GetObject("recent5Button.Image")));
            this.recent5Button.KeyTips = "5";
            this.recent5Button.Name = "recent5Button";
            this.recent5Button.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl5);
            this.recent5Button.Text = "5.";
            this.recent5Button.Visible = false;
            // 
            // recentButtonItem
            // 
            this.recentButtonItem.AttachedControl = this.fileMenuPanel;
            this.recentButtonItem.GlobalItem = false;
            this.recentButtonItem.KeyTips = "R";
            this.recentButtonItem.Name = "recentButtonItem";
            this.recentButtonItem.Text = "Recent";
            // 
            // newButtonItem
            // 
            this.newButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.newButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.newButtonItem.Command = this.appCommandNew;
            this.newButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("newButtonItem.Image")));
            this.newButtonItem.ImagePaddingHorizontal = 18;
            this.newButtonItem.ImagePaddingVertical = 10;
            this.newButtonItem.KeyTips = "N";
            this.newButtonItem.Name = "newButtonItem";
            this.newButtonItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.newButtonItem.Stretch = true;
            this.newButtonItem.Text = "New";
            // 
            // saveButtonItem
            // 
            this.saveButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.saveButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.saveButtonItem.Command = this.appCommandSave;
            this.saveButtonItem.CommandParameter = "Save";
            this.saveButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("saveButtonItem.Image")));
            this.saveButtonItem.ImagePaddingHorizontal = 18;
            this.saveButtonItem.ImagePaddingVertical = 10;
            this.saveButtonItem.KeyTips = "S";
            this.saveButtonItem.Name = "saveButtonItem";
            this.saveButtonItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.saveButtonItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.saveButtonItem.Stretch = true;
            this.saveButtonItem.Text = "Save";
            // 
            // saveAsButtonItem
            // 
            this.saveAsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.saveAsButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.saveAsButtonItem.Command = this.appCommandSave;
            this.saveAsButtonItem.CommandParameter = "Save As";
            this.saveAsButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsButtonItem.Image")));
            this.saveAsButtonItem.ImagePaddingHorizontal = 18;
            this.saveAsButtonItem.ImagePaddingVertical = 10;
            this.saveAsButtonItem.KeyTips = "A";
            this.saveAsButtonItem.Name = "saveAsButtonItem";
            this.saveAsButtonItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.saveAsButtonItem.Stretch = true;
            this.saveAsButtonItem.Text = "Save As";
            // 
            // openButtonItem
            // 
            this.openButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.openButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.openButtonItem.Command = this.appCommandOpen;
            this.openButtonItem.CommandParameter = "Open";
            this.openButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("openButtonItem.Image")));
            this.openButtonItem.ImagePaddingHorizontal = 18;
            this.openButtonItem.ImagePaddingVertical = 10;
            this.openButtonItem.KeyTips = "O";
            this.openButtonItem.Name = "openButtonItem";
            this.openButtonItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.openButtonItem.Stretch = true;
            this.openButtonItem.Text = "Open";
            // 
            // publishButtonItem
            // 
            this.publishButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.publishButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.publishButtonItem.Command = this.appCommandPublish;
            this.publishButtonItem.CommandParameter = "Publish";
            this.publishButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("publishButtonItem.Image")));
            this.publishButtonItem.ImagePaddingHorizontal = 18;
            this.publishButtonItem.ImagePaddingVertical = 10;
            this.publishButtonItem.KeyTips = "P";
            this.publishButtonItem.Name = "publishButtonItem";
            this.publishButtonItem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.publishButtonItem.Stretch = true;
            this.publishButtonItem.Text = "Publish";
            // 
            // optionsButtonItem
            // 
            this.optionsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.optionsButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.optionsButtonItem.Command = this.appCommandOptions;
            this.optionsButtonItem.Enabled = false;
            this.optionsButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("optionsButtonItem.Image")));
            this.optionsButtonItem.ImagePaddingHorizontal = 18;
            this.optionsButtonItem.ImagePaddingVertical = 10;
            this.optionsButtonItem.KeyTips = "T";
            this.optionsButtonItem.Name = "optionsButtonItem";
            this.optionsButtonItem.Stretch = true;
            this.optionsButtonItem.Text = "Options";
            this.optionsButtonItem.Visible = false;
            // 
            // appCommandOptions
            // 
            this.appCommandOptions.Name = "appCommandOptions";
            this.appCommandOptions.Executed += new System.EventHandler(this.appCommandOptions_Executed);
            // 
            // exitButtonItem
            // 
            this.exitButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.exitButtonItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.exitButtonItem.Command = this.appCommandExit;
            this.exitButtonItem.Image = ((System.Drawing.Image)(resources.GetObject("exitButtonItem.Image")));
            this.exitButtonItem.ImagePaddingHorizontal = 18;
            this.exitButtonItem.ImagePaddingVertical = 10;
            this.exitButtonItem.KeyTips = "X";
            this.exitButtonItem.Name = "exitButtonItem";
            this.exitButtonItem.Stretch = true;
            this.exitButtonItem.Text = "Exit";
            // 
            // appCommandExit
            // 
            this.appCommandExit.Name = "appCommandExit";
            this.appCommandExit.Executed += new System.EventHandler(this.appCommandExit_Executed);
            // 
            // fileMenuContainer
            // 
            // 
            // 
            // 
            this.fileMenuContainer.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.fileMenuContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fileMenuContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.fileMenuContainer.Name = "fileMenuContainer";
            this.fileMenuContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.fileItemContainer,
            this.exitOptionContainer});
            // 
            // fileItemContainer
            // 
            // 
            // 
            // 
            this.fileItemContainer.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.fileItemContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fileItemContainer.ItemSpacing = 0;
            this.fileItemContainer.Name = "fileItemContainer";
            this.fileItemContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuItemsContainer,
            this.recentInteractivityContainer});
            // 
            // menuItemsContainer
            // 
            // 
            // 
            // 
            this.menuItemsContainer.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.menuItemsContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.menuItemsContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.menuItemsContainer.MinimumSize = new System.Drawing.Size(120, 0);
            this.menuItemsContainer.Name = "menuItemsContainer";
            this.menuItemsContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewInteractivity,
            this.btnOpenInteractivity,
            this.btnSaveInteractivity,
            this.btnSaveInteractivityAs,
            this.btnPublishInteractivity});
            // 
            // btnNewInteractivity
            // 
            this.btnNewInteractivity.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewInteractivity.Command = this.appCommandNew;
            this.btnNewInteractivity.Image = ((System.Drawing.Image)(resources.GetObject("btnNewInteractivity.Image")));
            this.btnNewInteractivity.KeyTips = "N";
            this.btnNewInteractivity.Name = "btnNewInteractivity";
            this.btnNewInteractivity.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnNewInteractivity.SubItemsExpandWidth = 24;
            this.btnNewInteractivity.Text = "New";
            // 
            // btnOpenInteractivity
            // 
            this.btnOpenInteractivity.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOpenInteractivity.Command = this.appCommandOpen;
            this.btnOpenInteractivity.CommandParameter = "Open";
            this.btnOpenInteractivity.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenInteractivity.Image")));
            this.btnOpenInteractivity.KeyTips = "O";
            this.btnOpenInteractivity.Name = "btnOpenInteractivity";
            this.btnOpenInteractivity.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.btnOpenInteractivity.SubItemsExpandWidth = 24;
            this.btnOpenInteractivity.Text = "Open...";
            // 
            // btnSaveInteractivity
            // 
            this.btnSaveInteractivity.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveInteractivity.Command = this.appCommandSave;
            this.btnSaveInteractivity.CommandParameter = "Save";
            this.btnSaveInteractivity.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveInteractivity.Image")));
            this.btnSaveInteractivity.KeyTips = "S";
            this.btnSaveInteractivity.Name = "btnSaveInteractivity";
            this.btnSaveInteractivity.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnSaveInteractivity.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSaveInteractivity.SubItemsExpandWidth = 24;
            this.btnSaveInteractivity.Text = "Save...";
            // 
            // btnSaveInteractivityAs
            // 
            this.btnSaveInteractivityAs.BeginGroup = true;
            this.btnSaveInteractivityAs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveInteractivityAs.Command = this.appCommandSave;
            this.btnSaveInteractivityAs.CommandParameter = "Save As";
            this.btnSaveInteractivityAs.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveInteractivityAs.Image")));
            this.btnSaveInteractivityAs.KeyTips = "A";
            this.btnSaveInteractivityAs.Name = "btnSaveInteractivityAs";
            this.btnSaveInteractivityAs.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.btnSaveInteractivityAs.SubItemsExpandWidth = 24;
            this.btnSaveInteractivityAs.Text = "Save As...";
            // 
            // btnPublishInteractivity
            // 
            this.btnPublishInteractivity.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPublishInteractivity.Command = this.appCommandPublish;
            this.btnPublishInteractivity.CommandParameter = "Publish";
            this.btnPublishInteractivity.Image = ((System.Drawing.Image)(resources.GetObject("btnPublishInteractivity.Image")));
            this.btnPublishInteractivity.KeyTips = "P";
            this.btnPublishInteractivity.Name = "btnPublishInteractivity";
            this.btnPublishInteractivity.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPublishInteractivity.SubItemsExpandWidth = 24;
            this.btnPublishInteractivity.Text = "Publish...";
            // 
            // recentInteractivityContainer
            // 
            // 
            // 
            // 
            this.recentInteractivityContainer.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.recentInteractivityContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.recentInteractivityContainer.EnableGalleryPopup = false;
            this.recentInteractivityContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.recentInteractivityContainer.MinimumSize = new System.Drawing.Size(180, 240);
            this.recentInteractivityContainer.MultiLine = false;
            this.recentInteractivityContainer.Name = "recentInteractivityContainer";
            this.recentInteractivityContainer.PopupUsesStandardScrollbars = false;
            this.recentInteractivityContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.recentLabel,
            this.btnRecent1,
            this.btnRecent2,
            this.btnRecent3,
            this.btnRecent4,
            this.btnRecent5});
            // 
            // recentLabel
            // 
            this.recentLabel.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.recentLabel.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.recentLabel.CanCustomize = false;
            this.recentLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.recentLabel.Name = "recentLabel";
            this.recentLabel.PaddingBottom = 2;
            this.recentLabel.PaddingTop = 2;
            this.recentLabel.Stretch = true;
            this.recentLabel.Text = "Recent Interactivities";
            // 
            // btnRecent1
            // 
            this.btnRecent1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.btnRecent1.Command = this.appCommandOpen;
            this.btnRecent1.Image = ((System.Drawing.Image)(resources.GetObject("btnRecent1.Image")));
            this.btnRecent1.KeyTips = "1";
            this.btnRecent1.Name = "btnRecent1";
            this.btnRecent1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl1);
            this.btnRecent1.Text = "&1.";
            this.btnRecent1.Visible = false;
            // 
            // btnRecent2
            // 
            this.btnRecent2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.btnRecent2.Command = this.appCommandOpen;
            this.btnRecent2.Image = ((System.Drawing.Image)(resources.GetObject("btnRecent2.Image")));
            this.btnRecent2.KeyTips = "2";
            this.btnRecent2.Name = "btnRecent2";
            this.btnRecent2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl2);
            this.btnRecent2.Text = "&2.";
            this.btnRecent2.Visible = false;
            // 
            // btnRecent3
            // 
            this.btnRecent3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.btnRecent3.Command = this.appCommandOpen;
            this.btnRecent3.Image = ((System.Drawing.Image)(resources.GetObject("btnRecent3.Image")));
            this.btnRecent3.KeyTips = "3";
            this.btnRecent3.Name = "btnRecent3";
            this.btnRecent3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl3);
            this.btnRecent3.Text = "&3.";
            this.btnRecent3.Visible = false;
            // 
            // btnRecent4
            // 
            this.btnRecent4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.btnRecent4.Command = this.appCommandOpen;
            this.btnRecent4.Image = ((System.Drawing.Image)(resources.GetObject("btnRecent4.Image")));
            this.btnRecent4.KeyTips = "4";
            this.btnRecent4.Name = "btnRecent4";
            this.btnRecent4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl4);
            this.btnRecent4.Text = "&4.";
            this.btnRecent4.Visible = false;
            // 
            // btnRecent5
            // 
            this.btnRecent5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.btnRecent5.Command = this.appCommandOpen;
            this.btnRecent5.Image = ((System.Drawing.Image)(resources.GetObject("btnRecent5.Image")));
            this.btnRecent5.KeyTips = "5";
            this.btnRecent5.Name = "btnRecent5";
            this.btnRecent5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ctrl5);
            this.btnRecent5.Text = "&5.";
            this.btnRecent5.Visible = false;
            // 
            // exitOptionContainer
            // 
            // 
            // 
            // 
            this.exitOptionContainer.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.exitOptionContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exitOptionContainer.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.exitOptionContainer.Name = "exitOptionContainer";
            this.exitOptionContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOptions,
            this.btnExit});
            // 
            // btnOptions
            // 
            this.btnOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOptions.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOptions.Command = this.appCommandOptions;
            this.btnOptions.Enabled = false;
            this.btnOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptions.Image")));
            this.btnOptions.KeyTips = "I";
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.SubItemsExpandWidth = 24;
            this.btnOptions.Text = "Opt&ions";
            this.btnOptions.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnExit.Command = this.appCommandExit;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.KeyTips = "X";
            this.btnExit.Name = "btnExit";
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltF4);
            this.btnExit.SubItemsExpandWidth = 24;
            this.btnExit.Text = "Exit";
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // 
            // propertiesTabControl
            // 
            // 
            // 
            // 
            this.propertiesTabControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.propertiesTabControl.ControlBox.MenuBox.Name = "";
            this.propertiesTabControl.ControlBox.Name = "";
            this.propertiesTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.propertiesTabControl.ControlBox.MenuBox,
            this.propertiesTabControl.ControlBox.CloseBox});
            this.propertiesTabControl.Controls.Add(this.superTabControlPanel1);
            this.propertiesTabControl.Controls.Add(this.superTabControlPanel2);
            this.propertiesTabControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertiesTabControl.Location = new System.Drawing.Point(910, 149);
            this.propertiesTabControl.Name = "propertiesTabControl";
            this.propertiesTabControl.ReorderTabsEnabled = false;
            this.propertiesTabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.propertiesTabControl.SelectedTabIndex = 1;
            this.propertiesTabControl.Size = new System.Drawing.Size(0, 483);
            this.propertiesTabControl.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.propertiesTabControl.TabIndex = 4;
            this.propertiesTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.currentTabControl,
            this.fullTabControl});
            this.propertiesTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.propertiesTabControl.Text = "superTabControl1";
            this.propertiesTabControl.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.propertiesTabControl_SelectedTabChanged);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.propGridTplProperties);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 23);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(0, 460);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.currentTabControl;
            this.superTabControlPanel1.Visible = false;
            // 
            // propGridTplProperties
            // 
            this.propGridTplProperties.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.propGridTplProperties.CommandsActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.propGridTplProperties.CommandsDisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.propGridTplProperties.CommandsForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.propGridTplProperties.CommandsLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.propGridTplProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGridTplProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.propGridTplProperties.HelpBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.propGridTplProperties.HelpForeColor = System.Drawing.Color.Black;
            this.propGridTplProperties.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(243)))));
            this.propGridTplProperties.Location = new System.Drawing.Point(0, 0);
            this.propGridTplProperties.Name = "propGridTplProperties";
            this.propGridTplProperties.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propGridTplProperties.Size = new System.Drawing.Size(0, 460);
            this.propGridTplProperties.TabIndex = 19;
            this.propGridTplProperties.ToolbarVisible = false;
            this.propGridTplProperties.UseCompatibleTextRendering = true;
            this.propGridTplProperties.ViewBackColor = System.Drawing.Color.White;
            this.propGridTplProperties.ViewForeColor = System.Drawing.Color.Black;
            this.propGridTplProperties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propGridTplProperties_PropertyValueChanged);
            // 
            // currentTabControl
            // 
            this.currentTabControl.AttachedControl = this.superTabControlPanel1;
            this.currentTabControl.GlobalItem = false;
            this.currentTabControl.Name = "currentTabControl";
            this.currentTabControl.Text = "Current Properties";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.propGridTplProperties1);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(0, 483);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.fullTabControl;
            // 
            // propGridTplProperties1
            // 
            this.propGridTplProperties1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.propGridTplProperties1.CommandsActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.propGridTplProperties1.CommandsDisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.propGridTplProperties1.CommandsForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.propGridTplProperties1.CommandsLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.propGridTplProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGridTplProperties1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.propGridTplProperties1.HelpBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.propGridTplProperties1.HelpForeColor = System.Drawing.Color.Black;
            this.propGridTplProperties1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(243)))));
            this.propGridTplProperties1.Location = new System.Drawing.Point(0, 0);
            this.propGridTplProperties1.Name = "propGridTplProperties1";
            this.propGridTplProperties1.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propGridTplProperties1.Size = new System.Drawing.Size(0, 483);
            this.propGridTplProperties1.TabIndex = 19;
            this.propGridTplProperties1.ToolbarVisible = false;
            this.propGridTplProperties1.UseCompatibleTextRendering = true;
            this.propGridTplProperties1.ViewBackColor = System.Drawing.Color.White;
            this.propGridTplProperties1.ViewForeColor = System.Drawing.Color.Black;
            this.propGridTplProperties1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propGridTplProperties_PropertyValueChanged);
            // 
            // fullTabControl
            // 
            this.fullTabControl.AttachedControl = this.superTabControlPanel2;
            this.fullTabControl.GlobalItem = false;
            this.fullTabControl.Name = "fullTabControl";
            this.fullTabControl.Text = "Full Properties";
            // 
            // editorPanel
            // 
            this.editorPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.editorPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.editorPanel.Controls.Add(this.pnlChoiceContainer);
            this.editorPanel.Controls.Add(this.lblShadowRight);
            this.editorPanel.Controls.Add(this.lblShadowBottom);
            this.editorPanel.Controls.Add(this.lblShadowTop);
            this.editorPanel.Controls.Add(this.lblMask);
            this.editorPanel.Controls.Add(this.sFlashEditor);
            this.editorPanel.Controls.Add(this.lblShadowLeft);
            this.editorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorPanel.Location = new System.Drawing.Point(5, 149);
            this.editorPanel.Name = "editorPanel";
            this.editorPanel.Size = new System.Drawing.Size(905, 483);
            // 
            // 
            // 
            this.editorPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.editorPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.editorPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.editorPanel.Style.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Background_Image;
            this.editorPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.editorPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.editorPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.editorPanel.Style.GradientAngle = 90;
            this.editorPanel.TabIndex = 5;
            this.editorPanel.SizeChanged += new System.EventHandler(this.editorPanel_SizeChanged);
            // 
            // pnlChoiceContainer
            // 
            // 
            // 
            // 
            this.pnlChoiceContainer.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderColorLight = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderRightColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.BorderTopColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.Class = "ItemPanel";
            this.pnlChoiceContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlChoiceContainer.BackgroundStyle.TextColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.BackgroundStyle.TextShadowColor = System.Drawing.Color.Transparent;
            this.pnlChoiceContainer.ContainerControlProcessDialogKey = true;
            this.pnlChoiceContainer.Controls.Add(this.pnlNewOrOpen);
            this.pnlChoiceContainer.Controls.Add(this.pnlHelp);
            this.pnlChoiceContainer.Controls.Add(this.pnlRecent);
            this.pnlChoiceContainer.Controls.Add(this.panelHeadImage);
            this.pnlChoiceContainer.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.pnlChoiceContainer.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.pnlChoiceContainer.Location = new System.Drawing.Point(114, -5);
            this.pnlChoiceContainer.Name = "pnlChoiceContainer";
            this.pnlChoiceContainer.Size = new System.Drawing.Size(684, 471);
            this.pnlChoiceContainer.TabIndex = 7;
            this.pnlChoiceContainer.Text = "itemPanel1";
            // 
            // pnlNewOrOpen
            // 
            this.pnlNewOrOpen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.pnlNewOrOpen.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Center;
            this.pnlNewOrOpen.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BorderColorLight = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BorderRightColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.BorderTopColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.Class = "ItemPanel";
            this.pnlNewOrOpen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlNewOrOpen.BackgroundStyle.TextColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.BackgroundStyle.TextShadowColor = System.Drawing.Color.Transparent;
            this.pnlNewOrOpen.ContainerControlProcessDialogKey = true;
            this.pnlNewOrOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNewOrOpen.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlNewOrOpen.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblCreateOpenInteractivity,
            this.labelItem3,
            this.labelItem2,
            this.btnCreateNew,
            this.btnOpenExist});
            this.pnlNewOrOpen.ItemSpacing = 2;
            this.pnlNewOrOpen.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.pnlNewOrOpen.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.pnlNewOrOpen.Location = new System.Drawing.Point(230, 149);
            this.pnlNewOrOpen.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNewOrOpen.MultiLine = true;
            this.pnlNewOrOpen.Name = "pnlNewOrOpen";
            this.pnlNewOrOpen.ResizeItemsToFit = false;
            this.pnlNewOrOpen.Size = new System.Drawing.Size(225, 322);
            this.pnlNewOrOpen.TabIndex = 6;
            // 
            // lblCreateOpenInteractivity
            // 
            this.lblCreateOpenInteractivity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCreateOpenInteractivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblCreateOpenInteractivity.Name = "lblCreateOpenInteractivity";
            this.lblCreateOpenInteractivity.PaddingLeft = 10;
            this.lblCreateOpenInteractivity.Text = "Create";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            // 
            // btnCreateNew
            // 
            this.btnCreateNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCreateNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCreateNew.Command = this.appCommandNew;
            this.btnCreateNew.CommandParameter = "";
            this.btnCreateNew.FixedSize = new System.Drawing.Size(218, 22);
            this.btnCreateNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnCreateNew.Name = "btnCreateNew";
            this.btnCreateNew.Text = "    Create New Interactivity";
            // 
            // btnOpenExist
            // 
            this.btnOpenExist.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOpenExist.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOpenExist.Command = this.appCommandOpen;
            this.btnOpenExist.CommandParameter = "Open";
            this.btnOpenExist.FixedSize = new System.Drawing.Size(218, 22);
            this.btnOpenExist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnOpenExist.Name = "btnOpenExist";
            this.btnOpenExist.Text = "    Open Existing Interactivity";
            // 
            // pnlHelp
            // 
            this.pnlHelp.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.pnlHelp.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Right;
            this.pnlHelp.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BorderColorLight = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BorderRightColor = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.BorderTopColor = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.Class = "ItemPanel";
            this.pnlHelp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlHelp.BackgroundStyle.TextColor = System.Drawing.Color.Transparent;
            this.pnlHelp.BackgroundStyle.TextShadowColor = System.Drawing.Color.Transparent;
            this.pnlHelp.ContainerControlProcessDialogKey = true;
            this.pnlHelp.Controls.Add(this.btnExitStart);
            this.pnlHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHelp.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlHelp.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblHelp,
            this.labelItem4,
            this.labelItem5,
            this.btnPrdctOvrView,
            this.btnTutorials,
            this.btnOnlineSupport,
            this.btnTechAssist});
            this.pnlHelp.ItemSpacing = 2;
            this.pnlHelp.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.pnlHelp.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.pnlHelp.Location = new System.Drawing.Point(455, 149);
            this.pnlHelp.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.ResizeItemsToFit = false;
            this.pnlHelp.Size = new System.Drawing.Size(229, 322);
            this.pnlHelp.TabIndex = 7;
            // 
            // btnExitStart
            // 
            this.btnExitStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExitStart.BackColor = System.Drawing.Color.Transparent;
            this.btnExitStart.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnExitStart.Command = this.appCommandExit;
            this.btnExitStart.CommandParameter = "";
            this.btnExitStart.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnExitStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnExitStart.HoverImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Close_Button_Over;
            this.btnExitStart.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Close_Button;
            this.btnExitStart.Location = new System.Drawing.Point(152, 274);
            this.btnExitStart.Name = "btnExitStart";
            this.btnExitStart.Size = new System.Drawing.Size(49, 21);
            this.btnExitStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExitStart.TabIndex = 4;
            this.btnExitStart.Text = "Exit";
            this.btnExitStart.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // lblHelp
            // 
            this.lblHelp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.PaddingLeft = 10;
            this.lblHelp.Text = "Help";
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            // 
            // btnPrdctOvrView
            // 
            this.btnPrdctOvrView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrdctOvrView.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnPrdctOvrView.Command = this.appCommandHelp;
            this.btnPrdctOvrView.CommandParameter = "OverView";
            this.btnPrdctOvrView.FixedSize = new System.Drawing.Size(218, 22);
            this.btnPrdctOvrView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnPrdctOvrView.Name = "btnPrdctOvrView";
            this.btnPrdctOvrView.Text = "    Product Overview";
            // 
            // btnTutorials
            // 
            this.btnTutorials.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTutorials.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnTutorials.Command = this.appCommandHelp;
            this.btnTutorials.CommandParameter = "Tutorial";
            this.btnTutorials.FixedSize = new System.Drawing.Size(218, 22);
            this.btnTutorials.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnTutorials.Name = "btnTutorials";
            this.btnTutorials.Text = "    Tutorials";
            // 
            // btnOnlineSupport
            // 
            this.btnOnlineSupport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOnlineSupport.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOnlineSupport.Command = this.appCommandHelp;
            this.btnOnlineSupport.CommandParameter = "Online Help";
            this.btnOnlineSupport.FixedSize = new System.Drawing.Size(218, 22);
            this.btnOnlineSupport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnOnlineSupport.Name = "btnOnlineSupport";
            this.btnOnlineSupport.Text = "    Online Support";
            // 
            // btnTechAssist
            // 
            this.btnTechAssist.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTechAssist.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnTechAssist.Command = this.appCommandHelp;
            this.btnTechAssist.CommandParameter = "TechAssist";
            this.btnTechAssist.FixedSize = new System.Drawing.Size(218, 22);
            this.btnTechAssist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnTechAssist.Name = "btnTechAssist";
            this.btnTechAssist.Text = "    Technical Assistance";
            // 
            // pnlRecent
            // 
            this.pnlRecent.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.pnlRecent.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Left;
            this.pnlRecent.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BorderColorLight = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BorderRightColor = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.BorderTopColor = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.Class = "ItemPanel";
            this.pnlRecent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlRecent.BackgroundStyle.PaddingLeft = 4;
            this.pnlRecent.BackgroundStyle.TextColor = System.Drawing.Color.Transparent;
            this.pnlRecent.BackgroundStyle.TextShadowColor = System.Drawing.Color.Transparent;
            this.pnlRecent.ContainerControlProcessDialogKey = true;
            this.pnlRecent.Controls.Add(this.lblDOPLink);
            this.pnlRecent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlRecent.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlRecent.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblRecentInteractivity,
            this.labelItem1,
            this.btnRI1,
            this.btnRI2,
            this.btnRI3,
            this.btnRI4,
            this.btnRI5});
            this.pnlRecent.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.pnlRecent.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.pnlRecent.Location = new System.Drawing.Point(0, 149);
            this.pnlRecent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRecent.Name = "pnlRecent";
            this.pnlRecent.ResizeItemsToFit = false;
            this.pnlRecent.Size = new System.Drawing.Size(230, 322);
            this.pnlRecent.TabIndex = 5;
            // 
            // lblDOPLink
            // 
            this.lblDOPLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblDOPLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDOPLink.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblDOPLink.Font = new System.Drawing.Font("Arial", 8F);
            this.lblDOPLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblDOPLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblDOPLink.Location = new System.Drawing.Point(23, 274);
            this.lblDOPLink.Name = "lblDOPLink";
            this.lblDOPLink.Size = new System.Drawing.Size(87, 21);
            this.lblDOPLink.TabIndex = 0;
            this.lblDOPLink.TabStop = true;
            this.lblDOPLink.Text = "ZendaVik";
            this.lblDOPLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDOPLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblDOPLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDOPLink_LinkClicked);
            // 
            // lblRecentInteractivity
            // 
            this.lblRecentInteractivity.BackColor = System.Drawing.Color.Transparent;
            this.lblRecentInteractivity.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblRecentInteractivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lblRecentInteractivity.Name = "lblRecentInteractivity";
            this.lblRecentInteractivity.PaddingLeft = 17;
            this.lblRecentInteractivity.Text = "Open Recent Items";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            // 
            // btnRI1
            // 
            this.btnRI1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRI1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRI1.Command = this.appCommandOpen;
            this.btnRI1.FixedSize = new System.Drawing.Size(218, 22);
            this.btnRI1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnRI1.Name = "btnRI1";
            this.btnRI1.Text = "      Cube";
            // 
            // btnRI2
            // 
            this.btnRI2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRI2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRI2.Command = this.appCommandOpen;
            this.btnRI2.FixedSize = new System.Drawing.Size(218, 22);
            this.btnRI2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnRI2.Name = "btnRI2";
            this.btnRI2.Text = "      my gallery";
            // 
            // btnRI3
            // 
            this.btnRI3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRI3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRI3.Command = this.appCommandOpen;
            this.btnRI3.FixedSize = new System.Drawing.Size(218, 22);
            this.btnRI3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnRI3.Name = "btnRI3";
            this.btnRI3.Text = "      qwerty";
            // 
            // btnRI4
            // 
            this.btnRI4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRI4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRI4.Command = this.appCommandOpen;
            this.btnRI4.FixedSize = new System.Drawing.Size(218, 22);
            this.btnRI4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnRI4.Name = "btnRI4";
            this.btnRI4.Text = "      qaz";
            // 
            // btnRI5
            // 
            this.btnRI5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRI5.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRI5.Command = this.appCommandOpen;
            this.btnRI5.FixedSize = new System.Drawing.Size(218, 22);
            this.btnRI5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnRI5.Name = "btnRI5";
            this.btnRI5.Text = "      159";
            // 
            // panelHeadImage
            // 
            this.panelHeadImage.BackColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.panelHeadImage.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Start_Window_Top;
            this.panelHeadImage.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BorderColorLight = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BorderColorLight2 = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BorderLeftColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BorderRightColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.BorderTopColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.Class = "ItemPanel";
            this.panelHeadImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelHeadImage.BackgroundStyle.TextColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.BackgroundStyle.TextShadowColor = System.Drawing.Color.Transparent;
            this.panelHeadImage.ContainerControlProcessDialogKey = true;
            this.panelHeadImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeadImage.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.panelHeadImage.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.panelHeadImage.Location = new System.Drawing.Point(0, 0);
            this.panelHeadImage.Name = "panelHeadImage";
            this.panelHeadImage.Size = new System.Drawing.Size(684, 149);
            this.panelHeadImage.TabIndex = 4;
            // 
            // lblShadowRight
            // 
            this.lblShadowRight.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Shadow_Right;
            this.lblShadowRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.lblShadowRight.BackgroundStyle.Class = "";
            this.lblShadowRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowRight.Location = new System.Drawing.Point(372, 23);
            this.lblShadowRight.Name = "lblShadowRight";
            this.lblShadowRight.Size = new System.Drawing.Size(103, 154);
            this.lblShadowRight.TabIndex = 6;
            this.lblShadowRight.Visible = false;
            // 
            // lblShadowBottom
            // 
            this.lblShadowBottom.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Shadow_Bottom;
            this.lblShadowBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.lblShadowBottom.BackgroundStyle.Class = "";
            this.lblShadowBottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowBottom.Location = new System.Drawing.Point(364, 195);
            this.lblShadowBottom.Name = "lblShadowBottom";
            this.lblShadowBottom.Size = new System.Drawing.Size(103, 154);
            this.lblShadowBottom.TabIndex = 5;
            this.lblShadowBottom.Visible = false;
            // 
            // lblShadowTop
            // 
            this.lblShadowTop.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Shadow_Top;
            this.lblShadowTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.lblShadowTop.BackgroundStyle.Class = "";
            this.lblShadowTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowTop.Location = new System.Drawing.Point(255, 82);
            this.lblShadowTop.Name = "lblShadowTop";
            this.lblShadowTop.Size = new System.Drawing.Size(103, 154);
            this.lblShadowTop.TabIndex = 4;
            this.lblShadowTop.Visible = false;
            // 
            // lblMask
            // 
            // 
            // 
            // 
            this.lblMask.BackgroundStyle.Class = "";
            this.lblMask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMask.Location = new System.Drawing.Point(149, 23);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(75, 23);
            this.lblMask.TabIndex = 1;
            this.lblMask.Visible = false;
            // 
            // sFlashEditor
            // 
            this.sFlashEditor.Enabled = true;
            this.sFlashEditor.Location = new System.Drawing.Point(0, 0);
            this.sFlashEditor.Name = "sFlashEditor";
            this.sFlashEditor.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sFlashEditor.OcxState")));
            this.sFlashEditor.Size = new System.Drawing.Size(192, 192);
            this.sFlashEditor.TabIndex = 0;
            this.sFlashEditor.Visible = false;
            this.sFlashEditor.FSCommand += new AxShockwaveFlashObjects._IShockwaveFlashEvents_FSCommandEventHandler(this.sFlashEditor_FSCommand);
            // 
            // lblShadowLeft
            // 
            this.lblShadowLeft.BackgroundImage = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.Shadow_Left;
            this.lblShadowLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.lblShadowLeft.BackgroundStyle.Class = "";
            this.lblShadowLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblShadowLeft.Location = new System.Drawing.Point(163, 104);
            this.lblShadowLeft.Name = "lblShadowLeft";
            this.lblShadowLeft.Size = new System.Drawing.Size(103, 154);
            this.lblShadowLeft.TabIndex = 3;
            this.lblShadowLeft.Visible = false;
            // 
            // statusBar
            // 
            this.statusBar.AccessibleDescription = "DotNetBar Bar (statusBar)";
            this.statusBar.AccessibleName = "DotNetBar Bar";
            this.statusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.statusBar.AntiAlias = true;
            this.statusBar.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblStatus,
            this.buttonItem1});
            this.statusBar.ItemSpacing = 5;
            this.statusBar.Location = new System.Drawing.Point(5, 632);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(905, 25);
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.statusBar.TabIndex = 6;
            this.statusBar.TabStop = false;
            this.statusBar.Text = "statusBar";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaddingLeft = 2;
            this.lblStatus.PaddingRight = 2;
            this.lblStatus.Stretch = true;
            // 
            // buttonItem1
            // 
            this.buttonItem1.Enabled = false;
            this.buttonItem1.Name = "buttonItem1";
            // 
            // timer1
            // 
            this.timer1.Interval = 25;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmEditorForm
            // 
            this.ClientSize = new System.Drawing.Size(915, 659);
            this.Controls.Add(this.fileMenuControl);
            this.Controls.Add(this.editorPanel);
            this.Controls.Add(this.propertiesTabControl);
            this.Controls.Add(this.editorControl);
            this.Controls.Add(this.statusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(892, 659);
            this.Name = "frmEditorForm";
            this.Text = "PowerInteractPoint";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEditorForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditorForm_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEditorForm_KeyUp);
            this.Load += new System.EventHandler(this.frmEditorForm_Load);
            this.editorControl.ResumeLayout(false);
            this.editorControl.PerformLayout();
            this.homePanel.ResumeLayout(false);
            this.aboutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileMenuControl)).EndInit();
            this.fileMenuControl.ResumeLayout(false);
            this.fileMenuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertiesTabControl)).EndInit();
            this.propertiesTabControl.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.editorPanel.ResumeLayout(false);
            this.pnlChoiceContainer.ResumeLayout(false);
            this.pnlHelp.ResumeLayout(false);
            this.pnlRecent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sFlashEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.RibbonControl editorControl;
        private DevComponents.DotNetBar.RibbonPanel homePanel;
        private DevComponents.DotNetBar.RibbonTabItem homeTabItem;
        private DevComponents.DotNetBar.RibbonTabItem aboutTabItem;
        private DevComponents.DotNetBar.RibbonPanel aboutPanel;
        private DevComponents.DotNetBar.RibbonBar barNew;
        private DevComponents.DotNetBar.ButtonItem newButton;
        private DevComponents.DotNetBar.ButtonItem openButton;
        private DevComponents.DotNetBar.Command appCommandNew;
        private DevComponents.DotNetBar.Command appCommandOpen;
        private DevComponents.DotNetBar.Command appCommandSave;
        private DevComponents.DotNetBar.RibbonBar barSave;
        private DevComponents.DotNetBar.RibbonBar barShow;
        private DevComponents.DotNetBar.RibbonBar barHelp;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ButtonItem windowStyleButton;
        private DevComponents.DotNetBar.ButtonItem office2007BlackButton;
        private DevComponents.DotNetBar.ButtonItem office2007BlueButton;
        private DevComponents.DotNetBar.ButtonItem office2007SilverButton;
        private DevComponents.DotNetBar.ButtonItem office2007VistaGlassButton;
        private DevComponents.DotNetBar.ButtonItem office2010BlackButton;
        private DevComponents.DotNetBar.ButtonItem office2010BlueButton;
        private DevComponents.DotNetBar.ButtonItem office2010SilverButton;
        private DevComponents.DotNetBar.ButtonItem windows7BlueButton;
        private DevComponents.DotNetBar.ColorPickerDropDown customSchemeButton;
        private DevComponents.DotNetBar.Command appCommandTheme;
        private DevComponents.DotNetBar.Office2007StartButton buttonFile;
        private DevComponents.DotNetBar.SuperTabControl fileMenuControl;
        private DevComponents.DotNetBar.SuperTabControlPanel fileMenuPanel;
        private DevComponents.DotNetBar.SuperTabItem recentButtonItem;
        private DevComponents.DotNetBar.ItemContainer fileMenuContainer;
        private DevComponents.DotNetBar.ItemContainer fileItemContainer;
        private DevComponents.DotNetBar.ItemContainer menuItemsContainer;
        private DevComponents.DotNetBar.ButtonItem btnNewInteractivity;
        private DevComponents.DotNetBar.ButtonItem btnOpenInteractivity;
        private DevComponents.DotNetBar.ButtonItem btnSaveInteractivity;
        private DevComponents.DotNetBar.GalleryContainer recentInteractivityContainer;
        private DevComponents.DotNetBar.LabelItem recentLabel;
        private DevComponents.DotNetBar.ButtonItem btnRecent1;
        private DevComponents.DotNetBar.ButtonItem btnRecent2;
        private DevComponents.DotNetBar.ButtonItem btnRecent3;
        private DevComponents.DotNetBar.ButtonItem btnRecent4;
        private DevComponents.DotNetBar.ButtonItem btnRecent5;
        private DevComponents.DotNetBar.ButtonItem btnSaveInteractivityAs;
        private DevComponents.DotNetBar.ButtonItem btnPublishInteractivity;
        private DevComponents.DotNetBar.ButtonItem newButtonItem;
        private DevComponents.DotNetBar.ButtonItem saveButtonItem;
        private DevComponents.DotNetBar.ButtonItem saveAsButtonItem;
        private DevComponents.DotNetBar.ButtonItem openButtonItem;
        private DevComponents.DotNetBar.ButtonItem publishButtonItem;
        private DevComponents.DotNetBar.ButtonItem optionsButtonItem;
        private DevComponents.DotNetBar.Command appCommandOptions;
        private DevComponents.DotNetBar.ButtonItem exitButtonItem;
        private DevComponents.DotNetBar.Command appCommandExit;
        private DevComponents.DotNetBar.ItemContainer exitOptionContainer;
        private DevComponents.DotNetBar.ButtonItem btnOptions;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.ButtonItem aboutButton;
        private DevComponents.DotNetBar.Command appCommandHelp;
        private DevComponents.DotNetBar.Controls.ReflectionImage rImgPIPHeading;
        private DevComponents.DotNetBar.Controls.ReflectionImage rImgPIPHeading1;
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        private DevComponents.DotNetBar.ButtonItem recent1Button;
        private DevComponents.DotNetBar.ButtonItem recent2Button;
        private DevComponents.DotNetBar.ButtonItem recent3Button;
        private DevComponents.DotNetBar.ButtonItem recent4Button;
        private DevComponents.DotNetBar.ButtonItem recent5Button;
        private DevComponents.DotNetBar.ItemPanel recentItemPanel;
        private DevComponents.DotNetBar.ButtonItem onlineHelpButton;
        private DevComponents.DotNetBar.ButtonItem activateButton;
        private DevComponents.DotNetBar.ButtonItem saveButton;
        private DevComponents.DotNetBar.ButtonItem saveAsButton;
        private DevComponents.DotNetBar.ButtonItem customButton;
        private DevComponents.DotNetBar.ButtonItem previewButton;
        private DevComponents.DotNetBar.ButtonItem publishButton;
        private DevComponents.DotNetBar.Command appCommandPublish;
        private DevComponents.DotNetBar.SuperTabControl propertiesTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem currentTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem fullTabControl;
        private System.Windows.Forms.PropertyGrid propGridTplProperties;
        private System.Windows.Forms.PropertyGrid propGridTplProperties1;
        private DevComponents.DotNetBar.PanelEx editorPanel;
        private AxShockwaveFlashObjects.AxShockwaveFlash sFlashEditor;
        private DevComponents.DotNetBar.LabelX lblMask;
        private DevComponents.DotNetBar.ItemPanel pnlChoiceContainer;
        private DevComponents.DotNetBar.Bar statusBar;
        private DevComponents.DotNetBar.LabelItem lblStatus;
        private DevComponents.DotNetBar.LabelX lblShadowLeft;
        private DevComponents.DotNetBar.LabelX lblShadowTop;
        private DevComponents.DotNetBar.LabelX lblShadowRight;
        private DevComponents.DotNetBar.LabelX lblShadowBottom;
        private DevComponents.DotNetBar.ItemPanel panelHeadImage;
        private DevComponents.DotNetBar.ItemPanel pnlRecent;
        private DevComponents.DotNetBar.LabelItem lblRecentInteractivity;
        private DevComponents.DotNetBar.ButtonItem btnRI1;
        private DevComponents.DotNetBar.ButtonItem btnRI2;
        private DevComponents.DotNetBar.ButtonItem btnRI3;
        private DevComponents.DotNetBar.ButtonItem btnRI4;
        private DevComponents.DotNetBar.ButtonItem btnRI5;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ItemPanel pnlNewOrOpen;
        private DevComponents.DotNetBar.LabelItem lblCreateOpenInteractivity;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem btnCreateNew;
        private DevComponents.DotNetBar.ButtonItem btnOpenExist;
        private DevComponents.DotNetBar.ItemPanel pnlHelp;
        private DevComponents.DotNetBar.ButtonX btnExitStart;
        private DevComponents.DotNetBar.LabelItem lblHelp;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ButtonItem btnPrdctOvrView;
        private DevComponents.DotNetBar.ButtonItem btnTutorials;
        private DevComponents.DotNetBar.ButtonItem btnOnlineSupport;
        private DevComponents.DotNetBar.ButtonItem btnTechAssist;
        private System.Windows.Forms.LinkLabel lblDOPLink;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
    }
}
