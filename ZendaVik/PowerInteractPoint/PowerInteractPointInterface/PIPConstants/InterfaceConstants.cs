/*
 * Holds string constants, plus one bool, under one class: file extensions and names, registry key
 * paths, element and attribute names, text fragments, user-facing messages and web addresses.
 * Being const, each value is copied at build time into every assembly that reads it, so a change
 * takes effect only after those assemblies are rebuilt. Several values differ from a neighbour
 * only in letter case, such as Count and dpfCount or Image and dpfImage. They are not
 * interchangeable wherever matching is case-sensitive, as XML names are.
 */
namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PIPConstants
{
    /// <summary>
    /// Collcection of Constants used throughout the Plugin
    /// </summary>
    public class InterfaceConstants
    {
        /// <summary>
        /// The dpf-prefixed names form their own group. dpfResizeImage holds "ResizeImage" without
        /// a space, while ResizeImage further down holds "Resize Image" with one.
        /// </summary>
        public const string dpfDatas = "Datas";
        public const string dpfSourcePath= "SourcePath";
        public const string dpfFiles = "Files";
        public const string dpfCount = "count";
        public const string dpfIsTemplateFile = "IsTemplateFile";
        public const string dpfResizeImage = "ResizeImage";
        public const string dpfImage = "Image";
        public const string dpfDescription = "Description";
        public const string dpfIfCopyToPublish = "CopyToPublish";
        public const string dpfPublishFileName = "PublishName";

        public const string FlashPlayer = "flashplayer.exe";
        /// <summary>
        /// The Xml-prefixed values are all lowercase, unlike the PascalCase values beside them:
        /// XmlName is "name" while Name is "Name".
        /// </summary>
        public const string XmlID = "id";
        public const string XmlMax = "max";
        public const string XmlMin = "min";
        public const string Font = "Font";
        public const string Name = "Name";
        public const string Size = "Size";
        public const string Unit = "Unit";
        public const string Bold = "Bold";
        public const string File = "File";
        public const string Bool = "Bool";
        /// <summary>
        /// Each extension value includes the leading dot, the same form Path.GetExtension returns,
        /// so a direct comparison needs no dot added.
        /// </summary>
        public const string ExtentionFile = ".dpf";
        public const string XmlExtention = ".xml";
        public const string FlashExtention = ".swf";
        /// <summary>
        /// Lowercase "true" and "false" do not equal bool.ToString output ("True", "False") under
        /// an ordinal comparison, while bool.Parse accepts either case.
        /// </summary>
        public const string boolTrue = "true";
        public const string XmlShow = "show";
        public const string XmlName = "name";
        public const string XmlType = "type";
        public const string TempFolder = "Temp";
        public const string List = "List";
        public const string XmlColor = "color";
        public const string Count = "Count";
        public const string Image = "image";
        public const string XmlValue = "value";
        public const string Theme = "Theme";
        public const string boolFalse = "false";
        public const string DefaultFont = "Arial";
        public const string Width = "Width";
        public const string String = "String";
        /// <summary>
        /// "windir" is the name of the Windows environment variable that holds the Windows folder,
        /// not a path itself.
        /// </summary>
        public const string Windows = "windir";
        public const string Images = "Images";
        public const string Sounds = "Sounds";
        public const string Videos = "Videos";
        public const string XmlValues = "values";
        public const string Colour = "Colour";
        public const string Height = "Height";
        public const string Number = "Number";
        public const string Italic = "Italic";
        public const string Region = "Region";
        public const string Custom = "Custom";
        public const string Publish = "Publish";
        public const string XmlCategory = "category";
        public const string GridView = "gridView";
        /// <summary>
        /// DropFile, DropTextFile and DropDownTextFile are bare file names with a .tmp extension
        /// and carry no folder.
        /// </summary>
        public const string DropFile = "Drop.tmp";
        public const string MovieXml = "MovieXml";
        public const string ShowMenu = "showmenu";
        public const string XmlProperty = "property";
        public const string FileImage = "FileImage";
        public const string FileSound = "FileSound";
        public const string FileVideo = "FileVideo";
        public const string QuickView = "QuickView";
        public const string UnderLine = "Underline";
        public const string StrikeOut = "Strikeout";
        public const string Rectangle = "Rectangle";
        public const string ScaleMode = "scalemode";
        public const string TemplateFolder = "Templates";
        public const string Formatted = "Formatted";
        public const string MyProjectFolder = "MyProjects";
        public const string ListSelect = "ListSelect";
        public const string Collection = "Collection";
        public const string GdiCharSet = "GdiCharSet";
        public const string Flash = "FlashMovie";
        /// <summary>
        /// Names the Windows user-interface system library by file name only.
        /// </summary>
        public const string User32 = "User32.dll";
        public const string PublishXml = "PublishXml";
        public const string XmlSubCategory = "subcategory";
        public const string XmlSubProperty = "subproperty";
        public const string XmlDescription = "description";
        public const string SubProperty = "SubProperty";
        public const string PropertyXml = "PropertyXml";
        public const string XmlCategorySub = "categorysub";
        /// <summary>
        /// MyFav's value is spelled "Favourite" while FavouriteFile's value is "Favorite.xml"; the
        /// spelling inside each value is what counts, not the member name.
        /// </summary>
        public const string MyFav = "My Favourite";
        public const string XmlDefaultValue = "defaultvalue";
        public const string FavouriteFile = "Favorite.xml";
        public const string ResearchXml = "Research.xml";
        public const string ShowPreview = "Show Preview";
        public const string DropTextFile = "DropText.tmp";
        public const string ResizeImage = "Resize Image";
        public const string InstallPathValueName = "InstallFolder";
        public const string TableName = "PropertyTable";
        public const string AllInteractivities = "All Interactivities";
        /// <summary>
        /// Equals typeof(string).FullName, so it can be compared directly with a Type's full name.
        /// </summary>
        public const string SystemString = "System.String";
        public const string PreLoader = "PreLoader";
        public const string PreLoaderSwf = "PreLoader.swf";
        public const string OtherSettings = "Other Settings";
        public const string TemplateName = "Templates Name";
        public const string MoveSplitter = "MoveSplitterTo";
        public const string SetImageSize = "Set Image Size";
        public const string SetProperties = "Set Properties";
        public const string GdiVerticalFont = "GdiVerticalFont";
        public const string RowHeight = "cachedRowHeight";
        public const string DropDownTextFile = "DropDownText.tmp";
        public const string PropertyGridView = "PropertyGridView";
        /// <summary>
        /// Because Caption and TrialVersion are const, neither can change while the program runs.
        /// </summary>
        public const string Caption = "PowerInteractPoint (Trial)";
        public const bool TrialVersion = true;
        public const string PIPHeading = "PowerInteractPoint";
        public const string AddToPowerPointDll = "PIPToPowerPoint.dll";
        public const string BrowserXml = "Browser Settings.xml";
        /// <summary>
        /// PublishPath and CopyTemplate each end with a name, a closing quote and the opening of
        /// value=", so text that matches either is followed directly by the value it introduces.
        /// </summary>
        public const string PublishPath = "Publish name\" value=\"";
        /// <summary>
        /// Semicolon-separated wildcard patterns, in the form a FileDialog filter entry uses after
        /// its "|".
        /// </summary>
        public const string PictureExtentions = "*.jpg;*.jpeg;*.png;*.gif";
        /// <summary>
        /// The web address constants are absolute and include their scheme; some use http and some
        /// https.
        /// </summary>
        public const string HomeSite = "http://www.vendor.example";
        public const string ActivateSite = "https://store.vendor.example/jsp/buynow.jsp?contractId=YOUR_CONTRACT_ID";
        public const string TutorialSite = "http://www.vendor.example/tutorials";
        public const string OnlineHelpSite = "http://blog.vendor.example/livehelp/index.php";
        public const string TechnicalSupport = "http://www.vendor.example/powerpoint/technical_support.html";
        public const string ProductOverview = "http://www.vendor.example/powerpoint/interactive-flash-tool.html";
        /// <summary>
        /// Any process that opens a named kernel object with this name gets the same object, so
        /// builds using different values would not see each other.
        /// </summary>
        public const string MutexName = "PIP102_POWER_INTERACT_POINT_MUTEX";
        /// <summary>
        /// These are verbatim strings, so each backslash is one literal separator. The paths name
        /// no hive, which the caller supplies. RecentFileList, QAT and RecentTemplates sit under
        /// PIPRegistryPath.
        /// </summary>
        public const string PIPRecentRegistryPath = @"SOFTWARE\ZendaVik\PowerInteractPoint\RecentFileList";
        public const string CopyTemplate = "Copy Template To Publish\" value=\"";
        /// <summary>
        /// Description and pattern are separated by "|", the pair format FileDialog.Filter expects.
        /// Adding another file type means appending another pair after one more "|".
        /// </summary>
        public const string Filter = "PowerInteractPoint Files(*.dpf)|*.dpf";
        public const string Office2010ThemePath = @"SOFTWARE\Microsoft\Office\14.0\Common";
        public const string Office2007ThemePath = @"SOFTWARE\Microsoft\Office\12.0\Common";
        public const string PIPRegistryPath = @"SOFTWARE\ZendaVik\PowerInteractPoint";
        public const string PIPQATPath = @"SOFTWARE\ZendaVik\PowerInteractPoint\QAT";
        public const string PIPRecentTemplatePath = @"SOFTWARE\ZendaVik\PowerInteractPoint\RecentTemplates";
        public const string QATValue = "Layout";
        public const string ToolTip = "toolTip";
        public const string MaxLength = "maximumToolTipLength";
        public const string ControlSize = "SetCntrlSize";
        public const string OutPutBGWidth = "OutPutBackGroundWidth";
        public const string OutPutBGHeight = "OutPutBackGroundHeight";
        public const string OutPutBGY = "OutPutBackGroundY";
        public const string SetPreviewSize = "SetPreviewSize";
        public const string ListEditor = "ListEditor";
        public const string BooleanEditor = "BooleanEditor";
        /// <summary>
        /// An assembly name without extension, unlike AddToPowerPointDll, which includes ".dll".
        /// </summary>
        public const string ShockwaveFlashObjects = "Interop.ShockwaveFlashObjects";
        /// <summary>
        /// Space2 and the trailing space in Template are part of the values, so anything appended
        /// to Template follows after one space.
        /// </summary>
        public const string Space2 = "  ";
        public const string Recent = "Recent";
        public const string Template = "Template ";
        public const string SupportFiles = "SupportFiles";
        public const string Path = "path";
        /// <summary>
        /// From here on several values are full sentences meant for the user to read, punctuation
        /// included.
        /// </summary>
        public const string ErrorCaption = "PowerInteractPoint Error";
        public const string MultipleEditorNotSupport = "Stand alone PowerInteractPoint Editor is running.Close it and try again.";
        public const string FileMissing = "Files missing from created Interactivity folder, Unable to load Interactivity.";
        public const string NeedsNewInteractivity = "Unable to read the Interactivity file. You need to create a new interactivity.";
        public const string Undefined = "undefined";
        /// <summary>
        /// Four ampersands in a row; in Windows Forms control text with mnemonics on, each
        /// "&amp;&amp;" pair displays as one "&amp;".
        /// </summary>
        public const string FourAmp = "&&&&";
        public const string About = "About";
        public const string ActivateProduct = "Activate Product";
        public const string OnlineHelp = "Online Help";
        public const string AlreadyExists = "The selected custom name already exists. Do you want to replace the file?";
        public const string ChoiceNew = "Create a new Interactivity used for further operations.";
        public const string ChoiceOpen = "Open an existing Interactivity used for further operations.";
        public const string Open = "Open";
        public const string New = "New";
        public const string VideoBrowseFolder = "Video Browse Folder";
        public const string ImageBrowseFolder = "Image Browse Folder";
        public const string SoundBrowseFolder = "Sound Browse Folder";
        public const string OpenInteractivityDir = "Open Interactivity";
        public const string SaveInteractivityDir = "Save Interactivity";
        public const string Tutorial = "Tutorial";
        public const string OverView = "OverView";
        public const string TechAssist = "TechAssist";
        /// <summary>
        /// PublishProgress, like PreLoaderSwf, is a bare .swf file name with no folder attached.
        /// </summary>
        public const string PublishProgress = "PublishInProgress.swf";
        /// <summary>
        /// Like Open and New above, a single-word value whose spelling and case must match wherever
        /// it is compared.
        /// </summary>
        public const string ClearAll = "ClearAll";
    }
}
