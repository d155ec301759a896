using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Xsl;
using AxShockwaveFlashObjects;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.SizePosition;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    /// <summary>
    /// This class provides the interface through which the work on different interactivities is done.
    /// It includes Template Library where frequently used interactivities are provided and new
    /// interactivities can be created and published. Also PowerPoint file can be updated suitably with
    /// the published interactivities
    /// </summary>
    public partial class frmEditorForm : Office2007RibbonForm
    {
        /// <summary>
        /// This holds the form's non-control components. Dispose releases only what has been added
        /// here.
        /// </summary>
        private IContainer components;
        private StyleManager styleManager1;
        private RibbonControl editorControl;
        private RibbonPanel homePanel;
        private RibbonTabItem homeTabItem;
        private Office2007StartButton buttonFile;
        private ItemContainer fileMenuContainer;
        private ItemContainer fileItemContainer;
        private ItemContainer menuItemsContainer;
        private ItemContainer exitOptionContainer;
        private GalleryContainer recentInteractivityContainer;
        private ButtonItem btnNewInteractivity;
        private ButtonItem btnOpenInteractivity;
        private ButtonItem btnSaveInteractivity;
        private ButtonItem btnSaveInteractivityAs;
        private ButtonItem btnPublishInteractivity;
        private ButtonItem btnRecent1;
        private ButtonItem btnRecent2;
        private ButtonItem btnRecent3;
        private ButtonItem btnRecent4;
        private ButtonItem btnRecent5;
        private ButtonItem btnOptions;
        private ButtonItem btnExit;
        private ButtonItem newButton;
        private ButtonItem openButton;
        private ButtonItem saveButton;
        private ButtonItem saveAsButton;
        private ButtonItem previewButton;
        private ButtonItem publishButton;
        private ButtonItem aboutButton;
        private ButtonItem onlineHelpButton;
        private ButtonItem activateButton;
        private ButtonItem windowStyleButton;
        private ButtonItem office2007BlackButton;
        private ButtonItem office2007BlueButton;
        private ButtonItem office2007SilverButton;
        private ButtonItem office2007VistaGlassButton;
        private ButtonItem office2010BlackButton;
        private ButtonItem office2010BlueButton;
        private ButtonItem office2010SilverButton;
        private ButtonItem windows7BlueButton;
        private LabelItem recentLabel;
        private QatCustomizeItem qatCustomizeItem1;
        private RibbonBar barNew;
        private RibbonBar barShow;
        private RibbonBar barSave;
        private RibbonPanel aboutPanel;
        private RibbonTabItem aboutTabItem;
        private RibbonBar barHelp;
        private ColorPickerDropDown customSchemeButton;
        private Command appCommandTheme;
        private SuperTabControl fileMenuControl;
        private SuperTabControlPanel fileMenuPanel;
        private SuperTabItem recentButtonItem;
        private ButtonItem newButtonItem;
        private ButtonItem saveButtonItem;
        private ButtonItem saveAsButtonItem;
        private ButtonItem openButtonItem;
        private ButtonItem optionsButtonItem;
        private ButtonItem exitButtonItem;
        private ButtonItem publishButtonItem;
        private ItemPanel recentItemPanel;
        private ButtonItem recent1Button;
        private ButtonItem recent2Button;
        private ButtonItem recent3Button;
        private ButtonItem recent4Button;
        private ButtonItem recent5Button;
        /// <summary>
        /// Items bound to a DotNetBar Command share its Executed handler. The same actions appear
        /// on several ribbon, file-menu and start-page buttons above, so a change made on a command
        /// reaches every item bound to it.
        /// </summary>
        private Command appCommandNew;
        private Command appCommandOpen;
        private Command appCommandSave;
        private Command appCommandPublish;
        private SuperTabControl propertiesTabControl;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem fullTabControl;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem currentTabControl;
        private PanelEx editorPanel;
        /// <summary>
        /// This is an ActiveX host for the animation player. Calls on an AxHost control throw
        /// InvalidActiveXStateException until its underlying control has been created, so use it
        /// only after the form has built its handle.
        /// </summary>
        private AxShockwaveFlash sFlashEditor;
        private Command appCommandExit;
        private Command appCommandOptions;
        private Bar statusBar;
        private LabelItem lblStatus;
        private ButtonItem customButton;
        private Command appCommandHelp;
        private PropertyGrid propGridTplProperties1;
        /// <summary>
        /// This is the Windows Forms timer, named in full. Its Tick event runs on the UI thread, so
        /// a handler can update controls such as lblStatus or the property grids without
        /// marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private LabelX lblMask;
        private ButtonItem buttonItem1;
        private PropertyGrid propGridTplProperties;
        private ReflectionImage rImgPIPHeading;
        private ReflectionImage rImgPIPHeading1;
        private LabelX lblShadowLeft;
        private LabelX lblShadowRight;
        private LabelX lblShadowBottom;
        private LabelX lblShadowTop;
        private ItemPanel pnlChoiceContainer;
        private ItemPanel pnlNewOrOpen;
        private LabelItem lblCreateOpenInteractivity;
        private LabelItem labelItem3;
        private LabelItem labelItem2;
        private ButtonItem btnCreateNew;
        private ButtonItem btnOpenExist;
        private ItemPanel pnlHelp;
        private ButtonX btnExitStart;
        private LabelItem lblHelp;
        private LabelItem labelItem4;
        private LabelItem labelItem5;
        private ButtonItem btnPrdctOvrView;
        private ButtonItem btnTutorials;
        private ButtonItem btnOnlineSupport;
        private ButtonItem btnTechAssist;
        private ItemPanel pnlRecent;
        private LinkLabel lblDOPLink;
        private LabelItem lblRecentInteractivity;
        private LabelItem labelItem1;
        private ButtonItem btnRI1;
        private ButtonItem btnRI2;
        private ButtonItem btnRI3;
        private ButtonItem btnRI4;
        private ButtonItem btnRI5;
        private ItemPanel panelHeadImage;

        //Local variables
        /// <summary>
        /// This variable is used to get the title of the presentation from VBA
        /// </summary>
        public string m_sPIPFile;

        /// <summary>
        /// This variable is also used to get the title of the presentation from VBA
        /// </summary>
        public string m_sPublish;

        /// <summary>
        /// Specifies the version of the software
        /// </summary>
        public string Version;
        
        /// <summary>
        /// All the work done with respect to getting information from the VBA is completed
        /// i.e. getting the title of the presentation and also whether it is a template or not
        /// </summary>
        public bool m_bIsFromPowerPoint;
        private string sInteractSourcePath;
        private string sWorkingFolder;
        private string sProjectFolder;
        private string sCustomFolder;
        private string sFlashMovieFile;
        private string sPropertyXmlFile;
        private string sMovieXmlFile;
        private string sFlashPreloadFile;
        private string installPath;
        private string sMovie;
        private bool bThreadWorking;
        private bool bThreadStart;
        private bool bIfTemplate;
        private bool bSaved;
        private bool bFileCreated;
        private bool bFullScreen;
        private bool RibbonVisible;
        private int nFlashWidth;
        private int nFlashHeight;
        private int nSelectedPropertyTabIndex;
        private Operations optrs ;
        private PropertyTable pTable;
        private SizeAndPositionTable sizeTable ;
        private FormWindowState state;
        private DialogResult Result;
        /// <summary>
        /// Overriding the dispose method implemented in the base class
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose(), not from a finalizer, where
            // other managed objects may already be finalized; so the container is released only on
            // that path. components stays null when the form registers nothing with it, hence the
            // check.
            if (disposing && (components != null))
            {
                // Disposing the container releases every component registered with it. Controls on
                // the form are released through the base call instead.
                components.Dispose();
            }
            // This must run on both paths, even when components is null, so that the form's window
            // handle and its child controls are released as well.
            base.Dispose(disposing);
        }
    }
}
