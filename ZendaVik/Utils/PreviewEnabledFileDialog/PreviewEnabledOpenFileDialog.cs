/*
 * Adds image, Flash and audio previews beside the system open-file dialog. The control derives
 * from FileDialogControlBase; its property setters only store values in private fields until
 * OnPrepareMSDialog copies them onto the base FileDlg members. While the dialog runs, the base
 * raises file-name, folder and closing events. The file-name handler rebuilds the selected item's
 * full path into sPath, decides whether OK may be pressed, and shows one of three preview
 * controls. The checkbox handler replays that preview from sPath, and folder changes and
 * ShowDialog's return clear it. Many inherited Control members are redeclared only to hide them
 * from the editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ZendaVik.Utils.PreviewEnabledFileDialog.BaseDialog;
using ZendaVik.Utils.PreviewEnabledFileDialog.Win32;

namespace ZendaVik.Utils.PreviewEnabledFileDialog
{
    /// <summary>
    /// FileDialogControlBase supplies the EventFileNameChanged, EventFolderNameChanged and
    /// EventClosingDialog events and the FileDlg members this class reads and writes. The three
    /// preview controls are docked into the same group box and overlap, so every branch of the
    /// handlers sets all three Visible flags and makes at most one of them visible. Within this
    /// class the base FileDlg values are written only by OnPrepareMSDialog, the event handlers (for
    /// FileDlgEnableOkBtn) and nothing else.
    /// </summary>
    public class PreviewEnabledOpenFileDialog : FileDialogControlBase
    {
        #region Member variables

        //additional MS file dialog flags for managed dialog
        private bool bShowHelp = false;

        //microsoft file dialog member variables
        private FolderViewMode ViewMode = FolderViewMode.Default;
        /// <summary>
        /// Each field here backs the setter of the matching public property and reaches the dialog
        /// only through OnPrepareMSDialog. The initializers equal the DefaultValue attributes on
        /// the properties, which is what lets the designer recognise an untouched property and
        /// leave it out of generated code.
        /// </summary>
        private string sInitialDirectory = "";
        private string sFileName = "";
        /// <summary>
        /// Given without a leading dot and passed to FileDlgDefaultExt unchanged.
        /// </summary>
        private string sDefaultExt = "jpg";
        /// <summary>
        /// Uses the description|pattern pairs of the standard file dialog filter string; the single
        /// pair here matches every file.
        /// </summary>
        private string sFilter = "All files (*.*)|*.*";
        /// <summary>
        /// One-based index into the pairs of sFilter, so 1 selects the first pair and with this
        /// default filter the only one.
        /// </summary>
        private int nFilterIndex = 1;
        private bool bAddExtension = true;
        private bool bCheckFileExists = true;
        private bool bDereferenceLinks = true;
        /// <summary>
        /// Becomes FileDlgCaption, and GetSelectedFile looks the dialog window up by that same
        /// caption text.
        /// </summary>
        private string sTitle = "Open";
        /// <summary>
        /// Full path of the file the last file-name change accepted, or empty.
        /// chbShowPreview_CheckedChanged previews from it, and it is reset to empty by folder
        /// changes, by rejected selections and after ShowDialog returns.
        /// </summary>
        private string sPath = "";

        #endregion Member variables

        #region Constructor

        #region obsolete
        /// <summary>
        /// Each of these redeclares an inherited event as a public delegate field marked never
        /// browsable, which keeps the base events out of the editor's member lists. Assigning to
        /// one of these fields only stores a delegate in the field; nothing in this class invokes
        /// any of them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler AutoSizeChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler AutoValidateChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler BackColorChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler BackgroundImageChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler BackgroundImageLayoutChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler BindingContextChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler CausesValidationChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new UICuesEventHandler ChangeUICues;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler Click;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler ClientSizeChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler ContextMenuChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler ContextMenuStripChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ControlEventHandler ControlAdded;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ControlEventHandler ControlRemoved;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler CursorChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler DockChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler DoubleClick;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DragEventHandler DragDrop;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DragEventHandler DragEnter;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler DragLeave;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DragEventHandler DragOver;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler EnabledChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler Enter;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler FontChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler ForeColorChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new GiveFeedbackEventHandler GiveFeedback;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler GotFocus;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler HandleCreated;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler HandleDestroyed;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new HelpEventHandler HelpRequested;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler ImeModeChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new InvalidateEventHandler Invalidated;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new KeyEventHandler KeyDown;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new KeyPressEventHandler KeyPress;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new KeyEventHandler KeyUp;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new LayoutEventHandler Layout;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler Leave;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler Load;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler LocationChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler LostFocus;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler MarginChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler MouseCaptureChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new MouseEventHandler MouseClick;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new MouseEventHandler MouseDoubleClick;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new MouseEventHandler MouseDown;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler MouseEnter;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler MouseHover;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler MouseLeave;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new MouseEventHandler MouseMove;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new MouseEventHandler MouseUp;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new MouseEventHandler MouseWheel;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler Move;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler PaddingChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new PaintEventHandler Paint;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler ParentChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new PreviewKeyDownEventHandler PreviewKeyDown;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new QueryAccessibilityHelpEventHandler QueryAccessibilityHelp;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new QueryContinueDragEventHandler QueryContinueDrag;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler RegionChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler Resize;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler RightToLeftChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ScrollEventHandler Scroll;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler SizeChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler StyleChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler SystemColorsChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler TabIndexChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler TabStopChanged;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler Validated;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new CancelEventHandler Validating;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new EventHandler VisibleChanged;
        #endregion obsolete

        /// <summary>
        /// Disposed in Dispose when it holds a container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor for PreviewEnabledOpenFileDialog.
        /// </summary>
        public PreviewEnabledOpenFileDialog()
        {
            // Writes the media player preference values before InitializeComponent creates any
            // preview control.
            SetRegistry();

            //Needed for VS designer support
            InitializeComponent();

            // Applied after InitializeComponent because previewMedia only exists once that method
            // has run; the player gets no right-click menu and uiMode "none" hides its built-in
            // controls.
            this.previewMedia.enableContextMenu = false;
            this.previewMedia.uiMode = "none";

            // Wires the three base-class events to the handlers below. Dispose removes exactly
            // these three, so a handler added here needs a matching removal there.
            this.EventClosingDialog += new System.ComponentModel.CancelEventHandler(PreviewEnabledOpenFileDialog_EventClosingDialog);
            this.EventFileNameChanged += new FileDialogControlBase.PathChangedEventHandler(PreviewEnabledOpenFileDialog_EventFileNameChanged);
            this.EventFolderNameChanged += new FileDialogControlBase.PathChangedEventHandler(PreviewEnabledOpenFileDialog_EventFolderNameChanged);
        }

        /// <summary>
        /// Copies every stored setting onto the base FileDlg members before the base implementation
        /// runs, so the base sees the values set through the properties. The OK button is switched
        /// off after the base call; from then on only the file-name and checkbox handlers turn it
        /// back on, once a selection has been accepted.
        /// </summary>
        protected override void OnPrepareMSDialog()
        {
            FileDlgDefaultViewMode = ViewMode;
            FileDlgInitialDirectory = sInitialDirectory;
            FileDlgFileName = sFileName;
            FileDlgDefaultExt = sDefaultExt;
            FileDlgFilter = sFilter;
            FileDlgFilterIndex = nFilterIndex;
            FileDlgAddExtension = bAddExtension;
            FileDlgCheckFileExists = bCheckFileExists;
            FileDlgShowHelp = bShowHelp;
            FileDlgDereferenceLinks = bDereferenceLinks;
            FileDlgCaption = sTitle;

            // Keeping this call between the copy and the OK change matters: moving the OK line
            // above it would let the base implementation run after the button was disabled.
            base.OnPrepareMSDialog();

            //disable the OK button until a valid file is selected
            FileDlgEnableOkBtn = false;
            
        } // end OnPrepareMSDialog()


        /// <summary>
        /// Opens the current user's media player preference key and writes two values, a string
        /// effect type and a DWORD preset. Nothing is created: if the key does not exist,
        /// OpenSubKey returns null and the method writes nothing.
        /// </summary>
        private void SetRegistry()
        {
            Microsoft.Win32.RegistryKey reg;

            // The second argument true opens the key writable; a key opened read-only would make
            // SetValue throw.
            reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\MediaPlayer\\Preferences",true);

            if (reg != null)
            {
                // The value kinds are given explicitly, so the first is stored as REG_SZ and the
                // second as REG_DWORD rather than a kind inferred from the .NET type.
                reg.SetValue("CurrentEffectType", "Bars", Microsoft.Win32.RegistryValueKind.String);
                reg.SetValue("CurrentEffectPreset", 2, Microsoft.Win32.RegistryValueKind.DWord);
                // Releases the key handle; this is reached only when the key was opened.
                reg.Close();
            }

        }
        /// <summary>
        /// Reads the label of the first selected item in the dialog's file list and appends it to
        /// directory, which is expected to end with a separator. If the list is empty, or no item
        /// is selected, directory comes back alone. Every path through the loop body after a
        /// selected item ends in break, so later selections are never read. The result is consumed
        /// only by the file-name handler, which re-appends the extension.
        /// </summary>
        private string GetSelectedFile(string directory)
        {
            string sChildWindowText = "";

            // Looks up the top-level window of the standard dialog class "#32770" by the dialog's
            // caption, then the shell view inside it that hosts the file list.
            IntPtr hDialog = NativeMethods.FindWindow("#32770", FileDlgCaption);
            // FindWindowEx searches the direct children of hDialog for the shell view class. The
            // same variable is reused, so from here on it holds the shell view, not the dialog.
            hDialog = NativeMethods.FindWindowEx(hDialog, IntPtr.Zero, "SHELLDLL_DefView", "");
            // The child with control ID 1 inside the shell view is taken as the list view that
            // holds the files.
            IntPtr hListView = NativeMethods.GetDlgItem(hDialog, 1);
            // LVM_GETITEMCOUNT returns how many items the list view currently holds.
            int count = NativeMethods.SendMessage(hListView, NativeMethods.LVM_GETITEMCOUNT, 0, 0);

            // An empty list means there is no item to name, so the folder path is returned as is.
            if (count == 0)
            {
                return directory;
            }

            // Walks the items only to find the first selected one; each iteration sends one
            // LVM_GETITEMSTATE message, so a list of n items with nothing selected costs n
            // messages and returns directory.
            for (int index = 0; index < count; ++index)
            {
                // LVIS_SELECTED is passed as the state mask, so the reply contains only that bit
                // and is either LVIS_SELECTED or 0; a selected item that is also focused still
                // compares equal below.
                int state = NativeMethods.SendMessage(hListView, NativeMethods.LVM_GETITEMSTATE, index, NativeMethods.LVIS_SELECTED);

                if (state != NativeMethods.LVIS_SELECTED)
                {
                    continue;
                }

                // LVIF_TEXT asks for the label only and iSubItem 0 is the item itself. pszText
                // starts as 255 null characters and cchTextMax gives the control that same length,
                // so the label is cut off beyond that size.
                LVITEM lvi = new LVITEM();
                lvi.iItem = index;
                lvi.mask = NativeMethods.LVIF_TEXT;
                lvi.cchTextMax = 255;
                lvi.iSubItem = 0;
                lvi.pszText = new string('\0', 255);

                // The structure is copied to unmanaged memory because the list view writes into
                // it. PtrToStructure copies the filled result back, DestroyStructure frees what
                // the marshaller allocated for its fields such as the text, and only then does
                // FreeCoTaskMem free the block; freeing the block first would leave
                // DestroyStructure reading released memory.
                IntPtr lvi_ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(lvi));
                Marshal.StructureToPtr(lvi, lvi_ptr, false);
                // LVM_GETITEMTEXT takes the item index in wParam and the structure pointer in
                // lParam, and writes the label into the structure's text buffer.
                NativeMethods.SendMessage(hListView, NativeMethods.LVM_GETITEMTEXT, new IntPtr(index), lvi_ptr);
                lvi = (LVITEM)Marshal.PtrToStructure(lvi_ptr, typeof(LVITEM));
                sChildWindowText = lvi.pszText;
                Marshal.DestroyStructure(lvi_ptr, typeof(LVITEM));
                Marshal.FreeCoTaskMem(lvi_ptr);

                Microsoft.Win32.RegistryKey reg;
                // HideFileExt in Explorer's Advanced settings tells whether the list shows
                // extensions, and 0 means it does; without the value they are hidden. If the key
                // can't be opened, the text is returned as displayed, extension included.
                reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced");

                if (reg == null)
                {
                    break;
                }
                
                int hidden_ext = (int)reg.GetValue("HideFileExt", 1);
                //check if filename has extention
                if (hidden_ext == 0 && sChildWindowText.Contains("."))
                {
                    // Keeps everything before the last dot, so a displayed "holiday.photo.jpg"
                    // becomes "holiday.photo"; the file-name handler then appends the real
                    // extension taken from the dialog's path.
                    sChildWindowText = sChildWindowText.Substring(0, sChildWindowText.LastIndexOf('.'));
                }
                // Closed only on this path; the null-key path leaves before anything was opened.
                reg.Close();
                
                break;
            }

            // The two parts are joined by plain concatenation with no separator added, so the
            // caller's trailing separator is what divides them.
            return (directory + sChildWindowText);
        }

        #region Public Property Wrappers

        /// <summary>
        /// Reads and writes the checkbox directly, so setting a different value while the dialog is
        /// open raises chbShowPreview_CheckedChanged and re-runs the preview for sPath. The
        /// checkbox starts unchecked, so previews are off until this or the user turns them on.
        /// </summary>
        public bool ShowPreview
        {
            get
            {
                return chbShowPreview.Checked;
            }
            set
            {
                chbShowPreview.Checked = value;
            }
        }

        /// <summary>
        /// Returns null at design time instead of touching dialog state; at run time it passes
        /// through whatever the base holds in FileDlgFileNames.
        /// </summary>
        [Browsable(false)]
        public string[] FileNames
        {
            get
            {
                if (!this.DesignMode)
                {
                    return FileDlgFileNames;
                }
                return null;
            }
        }

        /// <summary>
        /// The getter reads the base value while the setter only stores ViewMode, so a value set
        /// here is not returned by the getter until OnPrepareMSDialog has copied it over. The same
        /// split applies to every wrapper property below.
        /// </summary>
        [DefaultValue(FolderViewMode.Default)]
        public FolderViewMode DefaultViewMode
        {
            get
            {
                return FileDlgDefaultViewMode;
            }
            set
            {
                ViewMode = value;
            }
        }

        /// <summary>
        /// An empty value is passed on as an empty string to FileDlgInitialDirectory.
        /// </summary>
        [DefaultValue("")]
        public string InitialDirectory
        {
            get
            {
                return FileDlgInitialDirectory;
            }
            set
            {
                sInitialDirectory = value;
            }
        }

        /// <summary>
        /// Sets the name the dialog starts with; the getter returns the base FileDlgFileName rather
        /// than sFileName.
        /// </summary>
        [DefaultValue("")]
        public string FileName
        {
            get
            {
                return FileDlgFileName;
            }
            set
            {
                sFileName = value;
            }
        }

        /// <summary>
        /// The DefaultValue must stay equal to the sDefaultExt initializer, or the designer would
        /// write the property out or reset it to the wrong value.
        /// </summary>
        [DefaultValue("jpg")]
        public string DefaultExt
        {
            get
            {
                return FileDlgDefaultExt;
            }
            set
            {
                sDefaultExt = value;
            }
        }

        /// <summary>
        /// Takes description and pattern pairs separated by '|', for example
        /// "Images|*.jpg;*.png|All files|*.*"; FilterIndex counts these pairs from 1.
        /// </summary>
        [DefaultValue("All files (*.*)|*.*")]
        public string Filter
        {
            get
            {
                return FileDlgFilter;
            }
            set
            {
                sFilter = value;
            }
        }

        /// <summary>
        /// With the two-pair filter "Images|*.jpg;*.png|All files|*.*", a value of 2 selects "All
        /// files".
        /// </summary>
        [DefaultValue(1)]
        public int FilterIndex
        {
            get
            {
                return FileDlgFilterIndex;
            }
            set
            {
                nFilterIndex = value;
            }
        }

        /// <summary>
        /// Passed to FileDlgAddExtension together with DefaultExt; the preview logic in this class
        /// never reads it.
        /// </summary>
        [DefaultValue(true)]
        public bool AddExtension
        {
            get
            {
                return FileDlgAddExtension;
            }
            set
            {
                bAddExtension = value;
            }
        }

        /// <summary>
        /// Passed to the base only. Independently of it, the file-name handler runs its own
        /// File.Exists check before enabling OK for a name that has an extension.
        /// </summary>
        [DefaultValue(true)]
        public bool CheckFileExists
        {
            get
            {
                return FileDlgCheckFileExists;
            }
            set
            {
                bCheckFileExists = value;
            }
        }

        /// <summary>
        /// Passed to FileDlgShowHelp; the HelpRequested handler attached in InitializeComponent has
        /// an empty body.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowHelp
        {
            get
            {
                return FileDlgShowHelp;
            }
            set
            {
                bShowHelp = value;
            }
        }

        /// <summary>
        /// Passed to the base only; separately, the file-name handler resolves a ".lnk" path to its
        /// target before previewing, whatever this is set to.
        /// </summary>
        [DefaultValue(true)]
        public bool DereferenceLinks
        {
            get
            {
                return FileDlgDereferenceLinks;
            }
            set
            {
                bDereferenceLinks = value;
            }
        }

        /// <summary>
        /// GetSelectedFile finds the dialog window through FileDlgCaption, so the caption in effect
        /// must match the open dialog's window text for the list view to be found.
        /// </summary>
        [DefaultValue("Open")]
        public string Title
        {
            get
            {
                return FileDlgCaption;
            }
            set
            {
                sTitle = value;
            }
        }

        #endregion Public Property Wrappers

        #region Private Event Handlers

        /// <summary>
        /// Runs on every file-name change reported by the base and works in three stages: it
        /// rebuilds the selected item's full path into sPath and checks it against filePath, sets
        /// whether OK is enabled, and then shows, swaps or clears the preview. It returns early,
        /// with every viewer cleared and sPath empty, when the rebuilt path fails the existence and
        /// length test. A shortcut is followed to its target before the viewer is chosen.
        /// </summary>
        private void PreviewEnabledOpenFileDialog_EventFileNameChanged(IWin32Window sender, string filePath)
        {
            // The folder part of filePath, up to and including its last separator, is combined
            // with the first item selected in the list view. For "C:\Pics\cat.jpg" the folder is
            // "C:\Pics\", and a selected item "cat" gives "C:\Pics\cat".
            sPath = GetSelectedFile(filePath.Substring(0,filePath.LastIndexOf(Path.DirectorySeparatorChar)+1));
            // GetSelectedFile strips a displayed extension, so the suffix from the last '.' in
            // the file name is appended again. "C:\Pics\cat" + ".jpg" rebuilds the 15-character
            // path. A file name with no '.' takes the else branch and is never previewed.
            if(Path.GetFileName(filePath).Contains("."))
            {
                // The suffix comes from the last dot in the whole path, so for "D:\a\b.c.png" it
                // is ".png" and the rebuilt path ends "b.c" + ".png".
                sPath += filePath.Substring(filePath.LastIndexOf('.'));
            }
            else
            {
                // For a name without a dot, OK is enabled only when the rebuilt path equals
                // filePath exactly, as when "C:\Pics\readme" is both reported and selected as
                // "readme"; any difference disables it.
                if(filePath == sPath)
                {
                    FileDlgEnableOkBtn = true;
                }
                else
                {
                    FileDlgEnableOkBtn = false;
                }
               
                // sPath is emptied even when OK was just enabled, so a later checkbox toggle has
                // nothing to preview for a file without an extension.
                sPath = "";

                // Reset used on every no-preview path: Flash is stopped, hidden and given a
                // placeholder movie name, the old image is disposed before its reference is
                // dropped, and the media player is stopped and hidden.
                this.previewFlash.Playing = false;
                this.previewFlash.Visible = false;
                this.previewFlash.Movie = "undefined";

                //clean up any previously displayed image
                if (this.previewImage.Image != null)
                {
                    this.previewImage.Image.Dispose();
                }
                this.previewImage.Image = null;
                this.previewImage.Visible = false;

                // stop() is sent only when the player has been given a URL; an unused player is
                // just hidden.
                if (this.previewMedia.URL != "")
                {
                    this.previewMedia.Ctlcontrols.stop();
                }
                this.previewMedia.Visible = false;
                return;
            }

            // Both conditions must hold. If the selected item is "cats" while filePath names
            // "C:\Pics\cat.jpg", sPath is "C:\Pics\cats.jpg", 16 characters against 15, and the
            // path is rejected even though the file exists.
            if(File.Exists(filePath) && sPath.Length == filePath.Length)
            {
                // Equal length is not equality, so filePath replaces the rebuilt value and sPath
                // keeps the dialog's exact spelling.
                sPath = filePath;
                FileDlgEnableOkBtn = true;
            }
            else
            {
                // Same reset as the branch above: OK off, sPath empty, all three viewers stopped
                // and hidden.
                sPath = "";
                FileDlgEnableOkBtn = false;

                this.previewFlash.Playing = false;
                this.previewFlash.Visible = false;
                this.previewFlash.Movie = "undefined";

                //clean up any previously displayed image
                if (this.previewImage.Image != null)
                {
                    this.previewImage.Image.Dispose();
                }
                this.previewImage.Image = null;
                this.previewImage.Visible = false;

                if (this.previewMedia.URL != "")
                {
                    this.previewMedia.Ctlcontrols.stop();
                }
                this.previewMedia.Visible = false;
                return;

            }

            // The test is case-insensitive through ToLower. The shortcut is opened with the
            // Windows Script Host shell object and filePath becomes its target, so the viewer
            // choice below and sPath both refer to the target file. OK has already been enabled
            // above for the shortcut file itself.
            if (filePath.ToLower().EndsWith(".lnk"))
            {
                IWshRuntimeLibrary.IWshShell shell = new IWshRuntimeLibrary.WshShellClass();
                IWshRuntimeLibrary.IWshShortcut link = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(filePath);

                filePath = link.TargetPath;
                sPath = filePath;
            }

            // With preview on, the lower-cased extension picks one of three viewers. Each viewer
            // branch enables OK only if loading succeeds, so a damaged image or unplayable file
            // leaves OK off even though the file exists; any other extension clears the viewers
            // and keeps the OK state set above.
            if (ShowPreview)
            {
                // only preview if file extension is JPG, JPEG, GIF, PNG, TIF or BMP
                if (filePath.ToLower().EndsWith(".bmp") ||
                    filePath.ToLower().EndsWith(".jpg") ||
                    filePath.ToLower().EndsWith(".png") ||
                    filePath.ToLower().EndsWith(".gif") ||
                    filePath.ToLower().EndsWith(".tif") ||
                    filePath.ToLower().EndsWith(".jpeg"))
                {
                    //show the image and hide the flash
                    this.previewImage.Visible = true;
                    // Only the picture box stays visible; the other two share its docked area.
                    this.previewFlash.Visible = false;
                    this.previewMedia.Visible = false;

                    //clean up any previously displayed image
                    if (this.previewImage.Image != null)
                    {
                        // The previous image is disposed first because Image.FromFile keeps its
                        // file open until the image is disposed.
                        this.previewImage.Image.Dispose();
                    }
                    this.previewImage.Image = null;

                    //attempt to load the image
                    try
                    {
                        //open the image
                        this.previewImage.Image = Image.FromFile(filePath);

                        // Reached only when FromFile succeeded. A file that cannot be read as an
                        // image throws into the catch, which disables OK and leaves the picture
                        // box visible but empty.
                        FileDlgEnableOkBtn = true;
                    }
                    catch (Exception e)
                    {
                        FileDlgEnableOkBtn = false;
                    }
                }
                else if (filePath.ToLower().EndsWith(".swf"))
                {
                    // show the flash and hide the image
                    this.previewImage.Visible = false;
                    // Only the Flash control stays visible in the shared area.
                    this.previewFlash.Visible = true;
                    this.previewMedia.Visible = false;

                    // Playback is stopped before the new movie is assigned; Movie then names the
                    // file and Play starts it, and an exception from either call disables OK.
                    this.previewFlash.Playing = false;

                    try
                    {
                        this.previewFlash.Movie = filePath;
                        this.previewFlash.Play();

                        FileDlgEnableOkBtn = true;
                    }
                    catch (Exception e)
                    {
                        FileDlgEnableOkBtn = false;
                    }
                }
                else if (filePath.ToLower().EndsWith(".mp3"))
                {
                    // show the wmp and hide the image and flash
                    this.previewImage.Visible = false;
                    // Only the media player stays visible in the shared area.
                    this.previewFlash.Visible = false;
                    this.previewMedia.Visible = true;

                    try
                    {
                        // Any current track is stopped before URL changes; play() then starts the
                        // new file, and an exception from any of the three calls disables OK.
                        this.previewMedia.Ctlcontrols.stop();
                        this.previewMedia.URL = filePath;
                        this.previewMedia.Ctlcontrols.play();

                        FileDlgEnableOkBtn = true;
                    }
                    catch (Exception e)
                    {
                        FileDlgEnableOkBtn = false;
                    }
                }
                else
                {
                    // Extensions outside the list clear every viewer and return without changing
                    // OK, so a "notes.txt" that passed the existence check stays selectable.
                    this.previewFlash.Playing = false;
                    this.previewFlash.Visible = false;
                    this.previewFlash.Movie = "undefined";

                    //clean up any previously displayed image
                    if (this.previewImage.Image != null)
                    {
                        this.previewImage.Image.Dispose();
                    }
                    this.previewImage.Image = null;
                    this.previewImage.Visible = false;

                    if (this.previewMedia.URL != "")
                    {
                        this.previewMedia.Ctlcontrols.stop();
                    }
                    this.previewMedia.Visible = false;
                    return;
                }
            }
            else
            {
                //turn off preview for a quicker file selection when no preview extended

                if (!File.Exists(sPath))
                {
                    
                    // With preview off, OK is only ever turned off here, when sPath names no
                    // existing file, as when a shortcut points at a missing target; otherwise the
                    // state set above stands.
                    FileDlgEnableOkBtn = false;
                }

                // All viewers are cleared so nothing keeps playing while the preview is switched
                // off.
                this.previewFlash.Playing = false;
                this.previewFlash.Visible = false;
                this.previewFlash.Movie = "undefined";

                //clean up any previously displayed image
                if (this.previewImage.Image != null)
                {
                    this.previewImage.Image.Dispose();
                }
                this.previewImage.Image = null;
                this.previewImage.Visible = false;

                if (this.previewMedia.URL != "")
                {
                    this.previewMedia.Ctlcontrols.stop();
                }
                this.previewMedia.Visible = false;
            }
        }

        /// <summary>
        /// Releases the preview state when the dialog closes: the image is disposed to free its
        /// file, Flash and media playback stop and all three viewers are hidden. The media player
        /// is stopped without checking its URL first. sPath is left alone here; ShowDialog empties
        /// it after the base returns. Setting e.Cancel to false lets the close go ahead.
        /// </summary>
        private void PreviewEnabledOpenFileDialog_EventClosingDialog(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // dispose of object
            if (this.previewImage.Image != null)
            {
                this.previewImage.Image.Dispose();
            }
            this.previewImage.Image = null;

            this.previewFlash.Playing = false;

            this.previewMedia.Ctlcontrols.stop();

            this.previewFlash.Visible = false;
            this.previewImage.Visible = false;
            this.previewMedia.Visible = false;


            //allow the dialog to close
            e.Cancel = false;

        } // end PreviewEnabledOpenFileDialog_EventClosingDialog()


        /// <summary>
        /// Entering another folder drops the preview of the previous folder's file, and sPath with
        /// it, so a checkbox toggle afterwards has nothing to preview.
        /// </summary>
        private void PreviewEnabledOpenFileDialog_EventFolderNameChanged(IWin32Window sender, string filePath)
        {
            sPath = "";
            // dispose of object
            if (this.previewImage.Image != null)
            {
                this.previewImage.Image.Dispose();
            }
            this.previewImage.Image = null;

            // Same teardown as on closing, plus the cleared sPath; OK is left as it was until the
            // next file-name change sets it.
            this.previewFlash.Playing = false;

            this.previewMedia.Ctlcontrols.stop();

            this.previewFlash.Visible = false;
            this.previewImage.Visible = false;
            this.previewMedia.Visible = false;
        }

        /// <summary>
        /// Attached to HelpRequested in InitializeComponent; its empty body means a help request on
        /// this control does nothing here.
        /// </summary>
        private void PreviewEnabledOpenFileDialog_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
        }

        /// <summary>
        /// Replays the file-name handler's viewer choice against the stored sPath, so turning the
        /// checkbox on shows the current file without a new selection and turning it off tears
        /// every viewer down. It runs on any change of Checked, including one made through the
        /// ShowPreview setter. sPath already holds a shortcut's target, so no ".lnk" step is
        /// needed, and when sPath names no existing file the off branch runs.
        /// </summary>
        private void chbShowPreview_CheckedChanged(object sender, EventArgs e)
        {
            if (ShowPreview && File.Exists(sPath))
            {
                // only preview if file extension is JPG, JPEG, GIF, PNG, TIF or BMP
                if (sPath.ToLower().EndsWith(".bmp") ||
                    sPath.ToLower().EndsWith(".jpg") ||
                    sPath.ToLower().EndsWith(".png") ||
                    sPath.ToLower().EndsWith(".gif") ||
                    sPath.ToLower().EndsWith(".tif") ||
                    sPath.ToLower().EndsWith(".jpeg"))
                {
                    //show the image and hide the flash
                    this.previewImage.Visible = true;
                    // Only the picture box stays visible; the other two share its docked area.
                    this.previewFlash.Visible = false;
                    this.previewMedia.Visible = false;

                    //clean up any previously displayed image
                    if (this.previewImage.Image != null)
                    {
                        // Disposed first so the file opened by the previous Image.FromFile is
                        // released before it is opened again.
                        this.previewImage.Image.Dispose();
                    }
                    this.previewImage.Image = null;

                    //attempt to load the image
                    try
                    {
                        //open the image
                        this.previewImage.Image = Image.FromFile(sPath);

                        // A successful reload enables OK even if an earlier attempt on the same
                        // file had disabled it.
                        FileDlgEnableOkBtn = true;
                    }
                    catch (Exception ex)
                    {
                        FileDlgEnableOkBtn = false;
                    }
                }
                else if (sPath.ToLower().EndsWith(".swf"))
                {
                    // show the flash and hide the image
                    this.previewImage.Visible = false;
                    // Only the Flash control stays visible in the shared area.
                    this.previewFlash.Visible = true;
                    this.previewMedia.Visible = false;

                    // Stops any running movie before the stored path is assigned and played again.
                    this.previewFlash.Playing = false;

                    try
                    {
                        this.previewFlash.Movie = sPath;
                        this.previewFlash.Play();

                        FileDlgEnableOkBtn = true;
                    }
                    catch (Exception ex)
                    {
                        FileDlgEnableOkBtn = false;
                    }
                }
                else if (sPath.ToLower().EndsWith(".mp3"))
                {
                    // show the wmp and hide the image and flash
                    this.previewImage.Visible = false;
                    // Only the media player stays visible in the shared area.
                    this.previewFlash.Visible = false;
                    this.previewMedia.Visible = true;

                    try
                    {
                        // The current track is stopped, then the stored path is assigned and
                        // played from the start.
                        this.previewMedia.Ctlcontrols.stop();
                        this.previewMedia.URL = sPath;
                        this.previewMedia.Ctlcontrols.play();

                        FileDlgEnableOkBtn = true;
                    }
                    catch (Exception ex)
                    {
                        FileDlgEnableOkBtn = false;
                    }
                }
                else
                {
                    if (!File.Exists(sPath))
                    {

                        FileDlgEnableOkBtn = false;
                    }

                    //clean up any previously displayed image
                    if (this.previewImage.Image != null)
                    {
                        // An existing file with an extension outside the list ends here: every
                        // viewer is cleared and the method returns.
                        this.previewImage.Image.Dispose();
                    }
                    this.previewImage.Image = null;

                    this.previewFlash.Playing = false;

                    this.previewMedia.Ctlcontrols.stop();

                    this.previewFlash.Visible = false;
                    this.previewImage.Visible = false;
                    this.previewMedia.Visible = false;
                    return;
                }
            }
            else
            {
                //turn off preview for a quicker file selection when no preview extended

                if (!File.Exists(sPath))
                {

                    // Turning preview off disables OK only if sPath is not an existing file, so a
                    // valid selection stays acceptable with the preview hidden.
                    FileDlgEnableOkBtn = false;
                }

                //clean up any previously displayed image
                if (this.previewImage.Image != null)
                {
                    // The teardown stops the media player without checking its URL, unlike the
                    // file-name handler.
                    this.previewImage.Image.Dispose();
                }
                this.previewImage.Image = null;

                this.previewFlash.Playing = false;

                this.previewMedia.Ctlcontrols.stop();

                this.previewFlash.Visible = false;
                this.previewImage.Visible = false;
                this.previewMedia.Visible = false;
            }
        }

        #endregion Private Event Handlers

        #endregion Constructor



        #region Obsolete

        // The hiding of these members is in the best interest of usability since they are not functional
        // (at least in terms of filtering their visibility).

        #region Hide Properties
        /// <summary>
        /// Gets or sets a value indicating whether the control allows drag-and-drop operations and events to be used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AllowDrop
        {
            // Overrides that only forward to the base exist so the EditorBrowsable attribute can
            // hide them; each keeps exactly the base control's behaviour.
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; }
        }

        /// <summary>
        /// Gets or sets which edges of the control are anchored to the container's edges.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override AnchorStyles Anchor
        {
            get { return base.Anchor; }
            set { base.Anchor = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the container will allow the user to scroll to any controls placed outside of its visible boundaries.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AutoScroll
        {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        /// <summary>
        /// Gets or sets where this control is scrolled to in ScrollControlIntoView.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Point AutoScrollOffset
        {
            get { return base.AutoScrollOffset; }
            set { base.AutoScrollOffset = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control is automatically resized to fit its contents.  This is unreleated to the AutoScroll feature.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        /// <summary>
        /// Gets or sets how the control performs validation when the user changes focus.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override AutoValidate AutoValidate
        {
            get { return base.AutoValidate; }
            set { base.AutoValidate = value; }
        }

        /// <summary>
        /// Gets or sets the background color for the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Gets or sets the background image displayed in the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        /// <summary>
        /// Gets or sets the image layout used for the controls background image.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// Gets or sets the BindingContext object for the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override BindingContext BindingContext
        {
            get { return base.BindingContext; }
            set { base.BindingContext = value; }
        }

        /// <summary>
        /// Gets or sets the shortcut menu for the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextMenu ContextMenu
        {
            get { return base.ContextMenu; }
            set { base.ContextMenu = value; }
        }

        /// <summary>
        /// Gets or sets the shortcut menu associated with the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Gets or sets the cursor that is displayed when the mouse pointer is over the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Cursor Cursor
        {
            get { return base.Cursor; }
            set { base.Cursor = value; }
        }

        /// <summary>
        /// Gets the rectangle that represents the display area of the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Rectangle DisplayRectangle
        {
            // The base property is read-only, so only a getter is forwarded.
            get { return base.DisplayRectangle; }
        }

        /// <summary>
        /// Gets or sets which control borders are docked to its parent control and determines how a control is resized with its parent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the control has input focus.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool Focused
        {
            // Read-only in the base as well, so there is no setter to forward.
            get { return base.Focused; }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// Gets or sets the foreground color of the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Gets the LayoutEngine the defines the child control layout for this control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            // Forwarded read-only; layout still runs through the base engine.
            get { return base.LayoutEngine; }
        }

        /// <summary>
        /// Gets or sets the maximum size the control can be resized to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }

        /// <summary>
        /// Gets or sets the minimum size the control can be resized to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether control's elements are aligned to support locales using right-to-left fonts.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; }
        }

        /// <summary>
        /// Gets or sets the site of the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ISite Site
        {
            // Site is set by a designer container; forwarding keeps that path unchanged.
            get { return base.Site; }
            set { base.Site = value; }
        }

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string Text
        {
            // Text of the hosting control itself, not the dialog caption, which comes from Title.
            get { return base.Text; }
            set { base.Text = value; }
        }
        #endregion Hide Properties

        #region Hide Methods
        /// <summary>
        /// Creates an object instance that inherits from ObjRef.
        /// </summary>
        /// <param name="requestedType"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override System.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // Forwards to the base so remoting behaviour is unchanged.
            return base.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Gets the hash code of this control.
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode both defer to the base, so the two stay consistent with each
        /// other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size GetPreferredSize(Size proposedSize)
        {
            return base.GetPreferredSize(proposedSize);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object InitializeLifetimeService()
        {
            return base.InitializeLifetimeService();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool PreProcessMessage(ref Message msg)
        {
            // msg is passed by reference, so any change the base makes to it reaches the caller.
            return base.PreProcessMessage(ref msg);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void Refresh()
        {
            base.Refresh();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResetBackColor()
        {
            base.ResetBackColor();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResetCursor()
        {
            base.ResetCursor();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResetFont()
        {
            base.ResetFont();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResetForeColor()
        {
            base.ResetForeColor();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResetRightToLeft()
        {
            base.ResetRightToLeft();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResetText()
        {
            base.ResetText();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string ToString()
        {
            return base.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool ValidateChildren()
        {
            return base.ValidateChildren();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool ValidateChildren(ValidationConstraints validationConstraints)
        {
            return base.ValidateChildren(validationConstraints);
        }
	    
        #endregion Hide Methods

        #region Hide IComponent Properties
        /// <summary>
        /// Non-virtual members are hidden with new instead of override. A call made through a
        /// Control or base-typed reference still reaches the base member directly, so this hiding
        /// affects only code and editors that see this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new AccessibleObject AccessibilityObject
        {
            // Only a getter, since the base member is read-only.
            get { return base.AccessibilityObject; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string AccessibleDefaultActionDescription
        {
            get { return base.AccessibleDefaultActionDescription; }
            set { base.AccessibleDefaultActionDescription = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string AccessibleDescription
        {
            get { return base.AccessibleDescription; }
            set { base.AccessibleDescription = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string AccessibleName
        {
            get { return base.AccessibleName; }
            set { base.AccessibleName = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new AccessibleRole AccessibleRole
        {
            get { return base.AccessibleRole; }
            set { base.AccessibleRole = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Control ActiveControl
        {
            get { return base.ActiveControl; }
            set { base.ActiveControl = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new SizeF AutoScaleDimensions
        {
            get { return base.AutoScaleDimensions; }
            set { base.AutoScaleDimensions = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoScaleMode AutoScaleMode
        {
            get { return base.AutoScaleMode; }
            set { base.AutoScaleMode = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Size AutoScrollMargin
        {
            get { return base.AutoScrollMargin; }
            set { base.AutoScrollMargin = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Size AutoScrollMinSize
        {
            get { return base.AutoScrollMinSize; }
            set { base.AutoScrollMinSize = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Point AutoScrollPosition
        {
            get { return base.AutoScrollPosition; }
            set { base.AutoScrollPosition = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new AutoSizeMode AutoSizeMode
        {
            get { return base.AutoSizeMode; }
            set { base.AutoSizeMode = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int Bottom
        {
            // Computed from the base bounds, hence read-only here.
            get { return base.Bottom; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Rectangle Bounds
        {
            get { return base.Bounds; }
            set { base.Bounds = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool CanFocus
        {
            get { return base.CanFocus; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool CanSelect
        {
            get { return base.CanSelect; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Capture
        {
            get { return base.Capture; }
            set { base.Capture = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool CausesValidation
        {
            get { return base.CausesValidation; }
            set { base.CausesValidation = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Rectangle ClientRectangle
        {
            get { return base.ClientRectangle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Size ClientSize
        {
            get { return base.ClientSize; }
            set { base.ClientSize = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string CompanyName
        {
            get { return base.CompanyName; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new IContainer Container
        {
            get { return base.Container; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool ContainsFocus
        {
            get { return base.ContainsFocus; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Control.ControlCollection Controls
        {
            // The child collection still includes the designer's group box and checkbox; hiding it
            // does not change what the control contains.
            get { return base.Controls; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Created
        {
            get { return base.Created; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new SizeF CurrentAutoScaleDimensions
        {
            get { return base.CurrentAutoScaleDimensions; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ControlBindingsCollection DataBindings
        {
            get { return base.DataBindings; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Disposing
        {
            get { return base.Disposing; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// Reading Handle makes the base create the window handle if it does not exist yet, as with
        /// any Control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new IntPtr Handle
        {
            get { return base.Handle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool HasChildren
        {
            get { return base.HasChildren; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new HScrollProperties HorizontalScroll
        {
            get { return base.HorizontalScroll; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ImeMode ImeMode
        {
            get { return base.ImeMode; }
            set { base.ImeMode = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool InvokeRequired
        {
            get { return base.InvokeRequired; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool IsAccessible
        {
            get { return base.IsAccessible; }
            set { base.IsAccessible = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool IsDisposed
        {
            get { return base.IsDisposed; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool IsHandleCreated
        {
            get { return base.IsHandleCreated; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool IsMirrored
        {
            get { return base.IsMirrored; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int Left
        {
            get { return base.Left; }
            set { base.Left = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Padding Margin
        {
            get { return base.Margin; }
            set { base.Margin = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string Name
        {
            // Name is set to "PreviewEnabledOpenFileDialog" in InitializeComponent; this only
            // forwards it.
            get { return base.Name; }
            set { base.Name = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Padding Padding
        {
            get { return base.Padding; }
            set { base.Padding = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Control Parent
        {
            get { return base.Parent; }
            set { base.Parent = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new System.Windows.Forms.Form ParentForm
        {
            get { return base.ParentForm; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Size PreferredSize
        {
            get { return base.PreferredSize; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string ProductName
        {
            get { return base.ProductName; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string ProductVersion
        {
            get { return base.ProductVersion; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool RecreatingHandle
        {
            get { return base.RecreatingHandle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Region Region
        {
            get { return base.Region; }
            set { base.Region = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int Right
        {
            get { return base.Right; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new object Tag
        {
            get { return base.Tag; }
            set { base.Tag = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int Top
        {
            get { return base.Top; }
            set { base.Top = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Control TopLevelControl
        {
            get { return base.TopLevelControl; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool UseWaitCursor
        {
            get { return base.UseWaitCursor; }
            set { base.UseWaitCursor = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new VScrollProperties VerticalScroll
        {
            get { return base.VerticalScroll; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Visible
        {
            get { return base.Visible; }
            // Visible of the hosting control; the previews' own Visible flags are managed by the
            // handlers.
            set { base.Visible = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int Width
        {
            get { return base.Width; }
            set { base.Width = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int Height
        {
            get { return base.Height; }
            set { base.Height = value; }
        }
        #endregion Hide IComponent Properties

        #region Hide IComponent Methods

        /// <summary>
        /// Invoke and BeginInvoke are hidden the same way; forwarding keeps their marshalling to
        /// the control's thread unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new IAsyncResult BeginInvoke(Delegate method)
        {
            return base.BeginInvoke(method);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new IAsyncResult BeginInvoke(Delegate method, params object[] args)
        {
            return base.BeginInvoke(method, args);
        }
        //BringToFront
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void BringToFront()
        {
            base.BringToFront();
        }
        //Contains
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Contains(Control ctl)
        {
            return base.Contains(ctl);
        }
        //CreateControl
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void CreateControl()
        {
            base.CreateControl();
        }
        //CreateGraphics
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Graphics CreateGraphics()
        {
            return base.CreateGraphics();
        }
        //DoDragDrop
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            return base.DoDragDrop(data, allowedEffects);
        }
        //DrawToBitmap
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            base.DrawToBitmap(bitmap, targetBounds);
        }
        //EndInvoke
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new object EndInvoke(IAsyncResult asyncResult)
        {
            return base.EndInvoke(asyncResult);
        }
        //FindForm
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Form FindForm()
        {
            return base.FindForm();
        }
        //Focus
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Focus()
        {
            return base.Focus();
        }
        //GetChildAtPoint
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Control GetChildAtPoint(Point pt)
        {
            return base.GetChildAtPoint(pt);
        }
        //GetChildAtPoint
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Control GetChildAtPoint(Point pt, GetChildAtPointSkip skipValue)
        {
            return base.GetChildAtPoint(pt, skipValue);
        }
        //GetContainerControl
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new IContainerControl GetContainerControl()
        {
            return base.GetContainerControl();
        }
        //GetNextControl
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Control GetNextControl(Control ctl, bool forward)
        {
            return base.GetNextControl(ctl, forward);
        }
        //Hide
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Hide()
        {
            // Hide and Show change this control's Visible state; the system dialog itself is
            // opened through ShowDialog below.
            base.Hide();
        }
        //Invalidate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Invalidate()
        {
            base.Invalidate();
        }
        //Invalidate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Invalidate(bool invalidateChildren)
        {
            base.Invalidate(invalidateChildren);
        }
        //Invalidate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Invalidate(Rectangle rc)
        {
            base.Invalidate(rc);
        }
        //Invalidate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Invalidate(Region region)
        {
            base.Invalidate(region);
        }
        //Invalidate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            base.Invalidate(rc, invalidateChildren);
        }
        //Invalidate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Invalidate(Region region, bool invalidateChildren)
        {
            base.Invalidate(region, invalidateChildren);
        }
        //Invoke
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new object Invoke(Delegate method)
        {
            return base.Invoke(method);
        }
        //Invoke
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new object Invoke(Delegate method, params object[] args)
        {
            return base.Invoke(method, args);
        }
        //PerformAutoScale
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void PerformAutoScale()
        {
            base.PerformAutoScale();
        }
        // PerformLayout
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void PerformLayout()
        {
            base.PerformLayout();
        }
        //PerformLayout
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void PerformLayout(Control affectedControl, string affectedProperty)
        {
            base.PerformLayout(affectedControl, affectedProperty);
        }
        //PointToClient
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Point PointToClient(Point p)
        {
            return base.PointToClient(p);
        }
        //PointToScreen
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Point PointToScreen(Point p)
        {
            return base.PointToScreen(p);
        }
        //PreProcessControlMessage
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            return base.PreProcessControlMessage(ref msg);
        }
        //RectangleToClient
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Rectangle RectangleToClient(Rectangle r)
        {
            return base.RectangleToClient(r);
        }
        //RectangleToScreen
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Rectangle RectangleToScreen(Rectangle r)
        {
            return base.RectangleToScreen(r);
        }
        //ResumeLayout
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void ResumeLayout()
        {
            base.ResumeLayout();
        }
        //ResumeLayout
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void ResumeLayout(bool preformLayout)
        {
            // Passing true runs pending layout as soon as the suspension ends.
            base.ResumeLayout(preformLayout);
        }
        //Scale
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Scale(SizeF factor)
        {
            base.Scale(factor);
        }
        // ScrollControlIntoView
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void ScrollControlIntoView(Control activeControl)
        {
            base.ScrollControlIntoView(activeControl);
        }
        //Select
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Select()
        {
            base.Select();
        }
        //SelectNextControl
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return base.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }
        //SendToBack
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void SendToBack()
        {
            base.SendToBack();
        }
        //SetAutoScrollMargin
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void SetAutoScrollMargin(int x, int y)
        {
            base.SetAutoScrollMargin(x, y);
        }
        // SetBounds
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void SetBounds(int x, int y, int width, int height)
        {
            base.SetBounds(x, y, width, height);
        }
        //SetBounds
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void SetBounds(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBounds(x, y, width, height, specified);
        }
        //Show
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Show()
        {
            base.Show();
        }
        //SuspendLayout
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void SuspendLayout()
        {
            base.SuspendLayout();
        }
        //Update
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Update()
        {
            base.Update();
        }
        //Validate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Validate()
        {
            return base.Validate();
        }
        //Validate
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool Validate(bool checkAutoValidate)
        {
            return base.Validate(checkAutoValidate);
        }
        #endregion Hide IComponent Methods

        #endregion Obsolete

        /// <summary>
        /// Shows the system dialog.
        /// </summary>
        /// <returns></returns>
        public new DialogResult ShowDialog()
        {
            // Runs the base dialog, then resets the preview state so a reused instance starts
            // clean: sPath emptied, the image disposed, Flash stopped and the media player's URL
            // cleared rather than only stopped. The base result is returned unchanged. Because
            // this hides the base method with new, a call through a base-typed reference runs the
            // base ShowDialog and skips this cleanup.
            DialogResult dlgrslt = base.ShowDialog();
            sPath = "";
            // dispose of object
            if (this.previewImage.Image != null)
            {
                this.previewImage.Image.Dispose();
            }
            this.previewImage.Image = null;
            this.previewFlash.Playing = false;
            this.previewMedia.URL = "";

            this.previewFlash.Visible = false;
            this.previewImage.Visible = false;
            this.previewMedia.Visible = false;
            return dlgrslt;
        } // end ShowDialog()

        /// <summary>
        /// Shows the system dialog.
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // Same cleanup as the parameterless overload; owner is handed to the base unchanged.
            DialogResult dlgrslt = base.ShowDialog(owner);
            sPath = "";
            // dispose of object
            if (this.previewImage.Image != null)
            {
                this.previewImage.Image.Dispose();
            }
            this.previewImage.Image = null;
            this.previewFlash.Playing = false;
            this.previewMedia.URL = "";

            this.previewFlash.Visible = false;
            this.previewImage.Visible = false;
            this.previewMedia.Visible = false;
            return dlgrslt;
        } // end ShowDialog()

        /// <summary>
        /// Releases all resources used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Removing with new delegate instances works because delegates compare by target and
            // method, so these undo the three subscriptions made in the constructor. The removals
            // run whether or not disposing is true.
            this.EventClosingDialog -= new System.ComponentModel.CancelEventHandler(this.PreviewEnabledOpenFileDialog_EventClosingDialog);
            this.EventFileNameChanged -= new FileDialogControlBase.PathChangedEventHandler(this.PreviewEnabledOpenFileDialog_EventFileNameChanged);
            this.EventFolderNameChanged -= new FileDialogControlBase.PathChangedEventHandler(this.PreviewEnabledOpenFileDialog_EventFolderNameChanged);

            // components is disposed only on an explicit Dispose, not when disposing is false,
            // following the usual dispose pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base is disposed last, after this class has released its own subscriptions.
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Child controls created by InitializeComponent. previewFlash, previewMedia and
        /// previewImage are all docked to fill groupBox1, so they overlap and the handlers decide
        /// which one shows.
        /// </summary>
        private GroupBox groupBox1;
        private PictureBox previewImage;
        private AxWMPLib.AxWindowsMediaPlayer previewMedia;
        private AxShockwaveFlashObjects.AxShockwaveFlash previewFlash;
        private CheckBox chbShowPreview;

        /// <summary>
        /// Designer layout: the preview group sits at (5, 30) and is 260 by 261 pixels, the
        /// checkbox sits below it at (8, 297), and the whole control is 270 by 342. The two ActiveX
        /// viewers restore their state from OcxState entries looked up by name in the resource
        /// file. All three viewers start hidden, and the picture box zooms images to fit within a
        /// 256 by 256 maximum. The checkbox starts unchecked; its CheckedChanged handler and this
        /// control's HelpRequested handler are wired here, and the BeginInit and EndInit calls
        /// bracket the ActiveX setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewEnabledOpenFileDialog));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.previewFlash = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.previewMedia = new AxWMPLib.AxWindowsMediaPlayer();
            this.previewImage = new System.Windows.Forms.PictureBox();
            this.chbShowPreview = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewFlash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewImage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.previewFlash);
            this.groupBox1.Controls.Add(this.previewMedia);
            this.groupBox1.Controls.Add(this.previewImage);
            this.groupBox1.Location = new System.Drawing.Point(5, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 261);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preview";
            // 
            // previewFlash
            // 
            this.previewFlash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewFlash.Enabled = true;
            this.previewFlash.Location = new System.Drawing.Point(3, 16);
            this.previewFlash.Name = "previewFlash";
            this.previewFlash.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("previewFlash.OcxState")));
            this.previewFlash.Size = new System.Drawing.Size(254, 242);
            this.previewFlash.TabIndex = 0;
            this.previewFlash.TabStop = false;
            this.previewFlash.Visible = false;
            // 
            // previewMedia
            // 
            this.previewMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewMedia.Enabled = true;
            this.previewMedia.Location = new System.Drawing.Point(3, 16);
            this.previewMedia.Name = "previewMedia";
            this.previewMedia.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("previewMedia.OcxState")));
            this.previewMedia.Size = new System.Drawing.Size(254, 242);
            this.previewMedia.TabIndex = 5;
            this.previewMedia.TabStop = false;
            this.previewMedia.Visible = false;
            // 
            // previewImage
            // 
            this.previewImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewImage.Location = new System.Drawing.Point(3, 16);
            this.previewImage.MaximumSize = new System.Drawing.Size(256, 256);
            this.previewImage.Name = "previewImage";
            this.previewImage.Size = new System.Drawing.Size(254, 242);
            this.previewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewImage.TabIndex = 4;
            this.previewImage.TabStop = false;
            this.previewImage.Visible = false;
            // 
            // chbShowPreview
            // 
            this.chbShowPreview.AutoSize = true;
            this.chbShowPreview.Location = new System.Drawing.Point(8, 297);
            this.chbShowPreview.Name = "chbShowPreview";
            this.chbShowPreview.Size = new System.Drawing.Size(94, 17);
            this.chbShowPreview.TabIndex = 1;
            this.chbShowPreview.Text = "&Show Preview";
            this.chbShowPreview.UseVisualStyleBackColor = true;
            this.chbShowPreview.CheckedChanged += new System.EventHandler(this.chbShowPreview_CheckedChanged);
            // 
            // PreviewEnabledOpenFileDialog
            // 
            this.Controls.Add(this.chbShowPreview);
            this.Controls.Add(this.groupBox1);
            this.Name = "PreviewEnabledOpenFileDialog";
            this.Size = new System.Drawing.Size(270, 342);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PreviewEnabledOpenFileDialog_HelpRequested);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewFlash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

    } // end class PreviewEnabledOpenFileDialog
	
}
