/*
 * Builds a Windows Forms open-file dialog around a derived control. The subclass sets the FileDlg*
 * values in OnPrepareMSDialog, then ShowDialog builds a form with a file list, name box, filter
 * box and buttons, and places the control to the right of the list. ShowFolder refills the list
 * from disk whenever the folder or the filter changes. Selections and activations in the list
 * update FileDlgFileName and raise the events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZendaVik.Utils.PreviewEnabledFileDialog.BaseDialog
{
    public enum FolderViewMode
    {
        Default,
        Icon,
        SmallIcon,
        List,
        Details
    }

    /// <summary>
    /// An open-file dialog with this control beside its file list. The dialog window is captioned
    /// FileDlgCaption; its file list (a list view, id 1, in the "SHELLDLL_DefView" panel) shows the
    /// folders and the files that pass the filter, names without their extension. Choosing a file
    /// raises EventFileNameChanged, entering a folder EventFolderNameChanged, closing
    /// EventClosingDialog. OK is enabled as FileDlgEnableOkBtn says.
    /// </summary>
    public class FileDialogControlBase : UserControl
    {
        /// <summary>
        /// Both path events pass this control as the sender.
        /// </summary>
        public delegate void PathChangedEventHandler(IWin32Window sender, string filePath);

        public event PathChangedEventHandler EventFileNameChanged;
        public event PathChangedEventHandler EventFolderNameChanged;
        public event CancelEventHandler EventClosingDialog;

        private Form dialog;
        private ListView fileList;
        private TextBox fileNameBox;
        private ComboBox filterBox;
        private Button okButton;
        /// <summary>
        /// Kept apart from the button because FileDlgEnableOkBtn may be set before the button
        /// exists; ShowDialog copies the value onto each new button.
        /// </summary>
        private bool enableOk = true;
        /// <summary>
        /// The folder being listed; the filter box lists it again after the filter changes.
        /// </summary>
        private string folder;

        protected FolderViewMode FileDlgDefaultViewMode { get; set; }
        protected string FileDlgInitialDirectory { get; set; }
        protected string FileDlgFileName { get; set; }
        protected string FileDlgDefaultExt { get; set; }
        protected string FileDlgFilter { get; set; }
        protected int FileDlgFilterIndex { get; set; }
        protected bool FileDlgAddExtension { get; set; }
        protected bool FileDlgCheckFileExists { get; set; }
        protected bool FileDlgShowHelp { get; set; }
        protected bool FileDlgDereferenceLinks { get; set; }
        protected string FileDlgCaption { get; set; }

        protected string[] FileDlgFileNames
        {
            get { return string.IsNullOrEmpty(FileDlgFileName) ? new string[0] : new string[] { FileDlgFileName }; }
        }

        protected bool FileDlgEnableOkBtn
        {
            get { return enableOk; }
            set
            {
                enableOk = value;
                if (okButton != null) okButton.Enabled = value;
            }
        }

        /// <summary>
        /// Called before the dialog is built, so that the FileDlg* values are set.
        /// </summary>
        protected virtual void OnPrepareMSDialog()
        {
        }

        public DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            // The hook runs first, so the values it sets are used when the form is built and when
            // the start folder is chosen.
            OnPrepareMSDialog();
            using (dialog = BuildDialog())
            {
                string start = FileDlgInitialDirectory;
                // A rooted file name overrides the initial directory: with FileDlgFileName
                // "C:\Docs\a.txt" the list opens in "C:\Docs".
                if (!string.IsNullOrEmpty(FileDlgFileName) && Path.IsPathRooted(FileDlgFileName)) start = Path.GetDirectoryName(FileDlgFileName);
                // A null, empty or missing start folder falls back to the user's documents folder.
                ShowFolder(Directory.Exists(start) ? start : Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                okButton.Enabled = enableOk;
                DialogResult result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                // Disposing a form disposes its child controls, so the control is removed first to
                // survive the using block.
                dialog.Controls.Remove(this);
                return result;
            }
        }

        private Form BuildDialog()
        {
            Form form = new Form();
            form.Text = string.IsNullOrEmpty(FileDlgCaption) ? "Open" : FileDlgCaption;
            // Makes room for the list panel, the control at x 516 and a margin. For a control 200
            // by 300 the client area is 720 by 380.
            form.ClientSize = new Size(520 + Width, Math.Max(380, Height + 40));
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = form.MaximizeBox = false;

            Panel view = new Panel();
            view.Name = "SHELLDLL_DefView";
            view.Bounds = new Rectangle(8, 8, 500, form.ClientSize.Height - 90);
            view.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            fileList = new ListView();
            fileList.Name = "1";
            fileList.View = View.List;
            fileList.MultiSelect = false;
            fileList.HideSelection = false;
            fileList.Dock = DockStyle.Fill;
            // Selecting reports a chosen file; activating opens a folder or accepts a file.
            fileList.SelectedIndexChanged += delegate { OnListSelection(); };
            fileList.ItemActivate += delegate { OnListActivate(); };
            view.Controls.Add(fileList);

            fileNameBox = new TextBox();
            fileNameBox.Bounds = new Rectangle(8, form.ClientSize.Height - 76, 500, 22);
            fileNameBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            fileNameBox.KeyPress += delegate (object sender, KeyPressEventArgs e)
            {
                // Return on a folder typed into the name box enters it.
                if (e.KeyChar == '\r' && Directory.Exists(fileNameBox.Text)) { e.Handled = true; EnterFolder(fileNameBox.Text); }
            };
            filterBox = new ComboBox();
            filterBox.DropDownStyle = ComboBoxStyle.DropDownList;
            filterBox.Bounds = new Rectangle(8, form.ClientSize.Height - 46, 330, 22);
            filterBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // The filter string alternates display names and patterns. "Text|*.txt|All|*.*" gives
            // two entries, and a trailing name without a pattern is dropped by the i + 1 bound.
            string[] parts = (string.IsNullOrEmpty(FileDlgFilter) ? "All files (*.*)|*.*" : FileDlgFilter).Split('|');
            for (int i = 0; i + 1 < parts.Length; i += 2) filterBox.Items.Add(new Filter(parts[i], parts[i + 1]));
            // FileDlgFilterIndex is one-based and clamped: 0 or 1 selects the first entry, and 5
            // with two entries selects the last.
            filterBox.SelectedIndex = Math.Max(0, Math.Min(FileDlgFilterIndex - 1, filterBox.Items.Count - 1));
            filterBox.SelectedIndexChanged += delegate { ShowFolder(folder); };

            okButton = new Button();
            okButton.Text = "OK";
            okButton.Bounds = new Rectangle(346, form.ClientSize.Height - 46, 78, 26);
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            okButton.Click += delegate { form.DialogResult = DialogResult.OK; };
            Button cancelButton = new Button();
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Bounds = new Rectangle(430, form.ClientSize.Height - 46, 78, 26);
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            form.CancelButton = cancelButton;

            Location = new Point(516, 8);
            form.Controls.AddRange(new Control[] { view, fileNameBox, filterBox, okButton, cancelButton, this });
            // Handlers get the FormClosingEventArgs as a CancelEventArgs, so setting Cancel keeps
            // the dialog open. The event is raised for OK, for Cancel and for the close box alike.
            form.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                if (EventClosingDialog != null) EventClosingDialog(this, e);
            };
            return form;
        }

        /// <summary>
        /// Lists the folder: its parent, its subfolders, then the files that pass the filter.
        /// </summary>
        private void ShowFolder(string path)
        {
            folder = path;
            fileList.Items.Clear();
            // A root folder has no parent, so no ".." entry is added there.
            if (Directory.GetParent(path) != null) fileList.Items.Add(new ListViewItem("..") { Tag = Directory.GetParent(path).FullName });
            foreach (string dir in Directory.GetDirectories(path))
            {
                fileList.Items.Add(new ListViewItem(Path.GetFileName(dir)) { Tag = dir });
            }
            // Files are listed without their extension, so "a.txt" and "a.png" in one folder both
            // show as "a".
            Filter filter = (Filter)filterBox.SelectedItem;
            foreach (string file in Directory.GetFiles(path))
            {
                if (filter.Matches(file)) fileList.Items.Add(new ListViewItem(Path.GetFileNameWithoutExtension(file)) { Tag = file });
            }
            dialog.Text = string.IsNullOrEmpty(FileDlgCaption) ? "Open" : FileDlgCaption;
        }

        private void OnListSelection()
        {
            if (fileList.SelectedItems.Count == 0) return;
            string path = (string)fileList.SelectedItems[0].Tag;
            // Selecting a folder or ".." changes nothing here; only an existing file becomes
            // FileDlgFileName and raises EventFileNameChanged.
            if (!File.Exists(path)) return;
            FileDlgFileName = path;
            fileNameBox.Text = Path.GetFileName(path);
            if (EventFileNameChanged != null) EventFileNameChanged(this, path);
        }

        private void OnListActivate()
        {
            if (fileList.SelectedItems.Count == 0) return;
            string path = (string)fileList.SelectedItems[0].Tag;
            // A folder, ".." included, is entered. A file closes the dialog with OK only while the
            // OK button is enabled, so a disabled OK also blocks double-click.
            if (Directory.Exists(path))
            {
                EnterFolder(path);
            }
            else if (okButton.Enabled)
            {
                dialog.DialogResult = DialogResult.OK;
            }
        }

        private void EnterFolder(string path)
        {
            // GetFullPath turns a typed relative name into an absolute path before listing, and
            // the event reports that path.
            ShowFolder(Path.GetFullPath(path));
            fileNameBox.Text = string.Empty;
            if (EventFolderNameChanged != null) EventFolderNameChanged(this, folder);
        }

        private class Filter
        {
            private readonly string name;
            private readonly string[] patterns;

            public Filter(string name, string patterns)
            {
                this.name = name;
                this.patterns = patterns.Split(';');
            }

            public bool Matches(string file)
            {
                foreach (string pattern in patterns)
                {
                    string p = pattern.Trim();
                    // A pattern matches a file only if it is "*" or "*.*", or if it has the form
                    // "*.ext" and the file name ends in ".ext", case ignored, so "*.PNG" matches
                    // "photo.png". Any other pattern matches no file.
                    if (p == "*.*" || p == "*" || (p.StartsWith("*.") && file.EndsWith(p.Substring(1), StringComparison.OrdinalIgnoreCase)))
                        return true;
                }
                return false;
            }

            public override string ToString()
            {
                return name;
            }
        }
    }
}
