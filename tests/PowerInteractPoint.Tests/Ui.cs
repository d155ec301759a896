using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;
using Xunit;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerInteractPoint.Tests
{
    /// <summary>
    /// Runs the program's forms as a user would: each test gets a fresh home (registry, settings),
    /// windir and browser log; modal dialogs and message boxes are answered by handlers that a
    /// timer runs while the program waits for them.
    /// </summary>
    internal static class Ui
    {
        public static readonly string Bin = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
        public static readonly string Root = Path.GetFullPath(Path.Combine(Bin, "../../../../.."));
        public static string Work;
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Replies = new Queue<DialogResult>();
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> handlers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static Timer timer;

        static Ui()
        {
            // tests.runsettings gives the test host a home and a machine registry of its own.
            if (Directory.Exists("/tmp/pip-tests-home")) Directory.Delete("/tmp/pip-tests-home", true);
            // The program finds its templates through the install folder setting.
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ZendaVik\PowerInteractPoint").SetValue("InstallFolder", Bin);
        }

        /// <summary>A new, empty place for the program's files and settings.</summary>
        public static void Reset()
        {
            foreach (Form f in new List<Form>(OpenForms())) f.Dispose();
            Work = Path.Combine(Path.GetTempPath(), "pip-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Work, "windows"));
            Environment.SetEnvironmentVariable("windir", Path.Combine(Work, "windows"));
            Environment.SetEnvironmentVariable("PIP_BROWSER_LOG", Path.Combine(Work, "browser.log"));
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs/browser") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\ZendaVik\PowerInteractPoint", false);
            string settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PowerInteractPoint");
            if (Directory.Exists(settings)) Directory.Delete(settings, true);
            Messages.Clear();
            Replies.Clear();
            Failures.Clear();
            seen.Clear();
            handlers.Clear();
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 50;
                timer.Tick += delegate { Answer(); };
            }
            timer.Start();
        }

        private static IEnumerable<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms;
        }

        private static void Answer()
        {
            foreach (Form f in OpenForms())
            {
                if (!f.Visible) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = Replies.Count > 0 ? Replies.Dequeue() : DialogResult.OK;
                    return;
                }
                foreach (KeyValuePair<Func<Form, bool>, Action<Form>> h in handlers)
                {
                    if (h.Key(f))
                    {
                        handlers.Remove(h);
                        // Run after this tick, so that dialogs the handler opens are answered too.
                        f.BeginInvoke((Action)delegate
                        {
                            try { h.Value(f); }
                            catch (Exception e) { Failures.Add(e.ToString()); f.Close(); }
                        });
                        return;
                    }
                }
                // A dialog that nothing answers is closed after a while, so that a test fails
                // instead of waiting for ever.
                if (f.Modal)
                {
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                    else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(20)) { Failures.Add("unanswered: " + f.Text); seen.Remove(f); f.Close(); }
                }
            }
        }

        private static readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();

        /// <summary>What went wrong while answering dialogs.</summary>
        public static readonly List<string> Failures = new List<string>();

        /// <summary>Once a visible form of type T matches, act on it (once).</summary>
        public static void When<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            handlers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T && match((T)f), f => act((T)f)));
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            When<T>(f => true, act);
        }

        /// <summary>Answers Mono's own open or save dialog (captioned caption) with the path.</summary>
        public static void FileDialog(string caption, string path)
        {
            When<Form>(f => f.Text == caption && f.GetType().Name == "DialogForm", f =>
            {
                foreach (Control c in f.Controls)
                    if (c is ComboBox && c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = path;
                foreach (Control c in f.Controls)
                    if (c is Button && (c.Text == "Save" || c.Text == "Open")) ((Button)c).PerformClick();
            });
        }

        public static void Pump(Func<bool> done, int timeout = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>Shows the form in its own loop, as the program does, while xdotool plays the
        /// user's mouse and keys; the user's steps are xdotool's words, read off the shown form.</summary>
        public static void RunAsUser<T>(T form, Func<T, string> steps) where T : Form
        {
            When<T>(f => f == form, f => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", steps(f)) { UseShellExecute = false }));
            form.ShowDialog();
        }

        /// <summary>xdotool's words that click the middle of the control.</summary>
        public static string ClickOn(Control control, int clicks = 1)
        {
            System.Drawing.Point p = control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2));
            return " mousemove " + p.X + " " + p.Y + " sleep 0.3 click --repeat " + clicks + " --delay 80 1 sleep 1 ";
        }

        public static void Wait(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks the item held in the form's field.</summary>
        public static void Click(object owner, string item)
        {
            Field<BaseItem>(owner, item).RaiseClick();
        }

        public static string BrowserLog
        {
            get { string log = Path.Combine(Work, "browser.log"); return File.Exists(log) ? File.ReadAllText(log) : string.Empty; }
        }

        /// <summary>A copy of a shipped template, as a saved interactivity the user owns.</summary>
        public static string CopyTemplate(string category, string name)
        {
            string source = Path.Combine(Bin, "Templates", category, name);
            string target = Path.Combine(Work, "items", name);
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(target, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            return Path.Combine(target, name + ".dpf");
        }

        /// <summary>A copy of a shipped template saved as an interactivity (not a template).</summary>
        public static string Saved(string category, string name)
        {
            string dpf = CopyTemplate(category, name);
            PIPOperations.SetProperty(dpf, "IsTemplateFile", "false");
            return dpf;
        }

        public static string Template(string category, string name)
        {
            return Path.Combine(Bin, "Templates", category, name, name + ".dpf");
        }

        /// <summary>The editor as PowerPoint starts it, shown on the .dpf (or its start page).</summary>
        public static frmEditorForm Editor(string dpf)
        {
            frmEditorForm editor = new frmEditorForm();
            editor.m_bIsFromPowerPoint = true;
            editor.m_sPIPFile = dpf ?? string.Empty;
            editor.Version = "10.0";
            editor.Show();
            Pump(() => editor.Visible);
            Wait(200);
            return editor;
        }

        public static PropertyTable Grid(frmEditorForm editor)
        {
            return (PropertyTable)Field<PropertyGrid>(editor, "propGridTplProperties1").SelectedObject;
        }

        /// <summary>The grid property of that name in the full property grid.</summary>
        public static GridProperty Property(frmEditorForm editor, string name)
        {
            PropertyTable table = Grid(editor);
            return table.Properties[table.Properties.IndexOf(name)];
        }

        /// <summary>Closes the editor, answering No to the save prompt.</summary>
        public static void Close(Form form)
        {
            Replies.Enqueue(DialogResult.No);
            form.Close();
            Pump(() => !form.Visible);
            form.Dispose();
            Replies.Clear();
            Assert.Empty(Failures);
        }

        /// <summary>The grid entry reached by the labels, from the top of the grid down.</summary>
        public static GridItem Item(PropertyGrid grid, params string[] labels)
        {
            GridItem item = grid.SelectedGridItem;
            while (item.Parent != null) item = item.Parent;
            foreach (string label in labels)
            {
                GridItem found = null;
                foreach (GridItem child in All(item)) if (found == null && child.Label == label) found = child;
                Assert.True(found != null, "no grid entry " + label);
                item = found;
            }
            return item;
        }

        private static IEnumerable<GridItem> All(GridItem item)
        {
            foreach (GridItem child in item.GridItems)
            {
                yield return child;
                foreach (GridItem grandchild in All(child)) yield return grandchild;
            }
        }

        /// <summary>Enters a value in the grid entry, as typing it in the grid does.</summary>
        public static void Enter(PropertyGrid grid, object value, params string[] labels)
        {
            GridItem item = Item(grid, labels);
            object[] args = { value, null };
            item.GetType().GetMethod("SetValue", new[] { typeof(object), typeof(string).MakeByRefType() }).Invoke(item, args);
            Wait(100);
        }

        /// <summary>Opens the entry's editor, as its button in the grid does.</summary>
        public static void OpenEditor(PropertyGrid grid, params string[] labels)
        {
            GridItem item = Item(grid, labels);
            object service = Field<object>(grid, "property_grid_view");
            item.GetType().GetMethod("EditValue").Invoke(item, new[] { service });
            Wait(100);
        }

        public static string WorkingFolder
        {
            get { return Path.Combine(Work, "windows", "Temp", "PowerInteractPoint"); }
        }
    }
}
