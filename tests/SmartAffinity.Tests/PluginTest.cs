/*
 * Base for the UI tests. Start writes the settings file next to the plug-in assembly, creates the
 * plug-in and shows its tab inside a TabControl on a host form. Dispose ends the plug-in and
 * deletes that file again. Private controls are reached by reflection through Field, and their
 * events are fired through Raise, so tests drive the plug-in without real input. Pump runs the
 * message loop until a condition holds, and WithDialogs runs it while modal dialogs are open,
 * handing each new dialog to the next step.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// the tests share the plug-in's static settings and its settings file
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartAffinity.Tests
{
    /// <summary>Starts the plug-in over a settings file, with its tab in a window as the host shows it.</summary>
    public abstract class PluginTest : IDisposable
    {
        /// <summary>
        /// One fixed path is shared by every test, which is why parallel runs are off; Dispose
        /// deletes it after each test.
        /// </summary>
        protected static readonly string IniFile = Path.ChangeExtension(typeof(PluginForm).Assembly.Location, ".ini");
        protected readonly string TempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        protected PluginForm Plugin;
        Form _Host = new Form();

        protected void Start(string p_Ini)
        {
            // With null the file is left as it is, so a test can delete it first to start without
            // settings.
            if (p_Ini != null) File.WriteAllText(IniFile, p_Ini);
            // xUnit threads have no Windows Forms context of their own; installing one lets work
            // posted to SynchronizationContext.Current from this thread run when messages are
            // pumped here.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Plugin = new PluginForm();
            Plugin.Initialize("");
            TabControl _Tabs = new TabControl { Dock = DockStyle.Fill };
            _Tabs.TabPages.Add((TabPage)Plugin.ReturnPluginTab());
            _Host.Controls.Add(_Tabs);
            _Host.Show();
        }

        public virtual void Dispose()
        {
            // The null checks cover a test that fails before Start has created the plug-in.
            Plugin?.Cleanup();
            _Host.Dispose();
            Plugin?.Dispose();
            File.Delete(IniFile);
        }

        protected T Field<T>(string p_Name)
        {
            // GetField returns null for an unknown name, so a misspelt field ends in a
            // NullReferenceException here.
            return (T)typeof(PluginForm).GetField(p_Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Plugin);
        }

        protected ListView List { get { return Field<ListView>("lvwPrograms"); } }
        protected string Status { get { return Field<Label>("lblStatus").Text; } }
        protected string[] Rows
        {
            // Each row joins its sub-item texts with ';', for example
            // "/opt/c/prog;3;BelowNormal;D2S+".
            get { return List.Items.Cast<ListViewItem>().Select(i => string.Join(";", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray(); }
        }

        /// <summary>Raises a control's or the timer's event through its protected On-method, as Windows Forms does.</summary>
        protected static void Raise(object p_Control, string p_Event, EventArgs p_Args)
        {
            // The method is looked up by the argument's exact runtime type, so "Tick" finds
            // OnTick(EventArgs) and "ItemClicked" finds
            // OnItemClicked(ToolStripItemClickedEventArgs).
            p_Control.GetType().GetMethod("On" + p_Event, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { p_Args.GetType() }, null)
                .Invoke(p_Control, new object[] { p_Args });
        }

        protected void Menu(string p_Item)
        {
            Raise(Field<ContextMenuStrip>("ctxMenu"), "ItemClicked", new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(p_Item)));
        }

        protected static void Pump(Func<bool> p_Done)
        {
            // The loop gives up after 20 seconds, and the final assert then fails the test instead
            // of letting it hang.
            DateTime _End = DateTime.Now.AddSeconds(20);
            while (!p_Done() && DateTime.Now < _End)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(p_Done());
        }

        /// <summary>Runs p_Act; each step acts on the next modal window that comes up meanwhile.</summary>
        protected static void WithDialogs(Action p_Act, params Action<Form>[] p_Steps)
        {
            int _Step = 0;
            Form _Last = null;
            using (System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                _Timer.Tick += delegate
                {
                    Form _Top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // A step is taken only for a visible modal form other than the one handled
                    // last. After a message box closes, the dialog under it counts as new again,
                    // so one dialog can take several steps.
                    if (_Top == null || _Top == _Last || _Step == p_Steps.Length) return;
                    _Last = _Top;
                    Action<Form> _Do = p_Steps[_Step++];
                    // BeginInvoke lets the tick return before the step runs, since the step may
                    // itself open another modal window.
                    _Top.BeginInvoke((Action)(() => _Do(_Top)));
                };
                _Timer.Start();
                // While p_Act blocks in a modal dialog, that dialog's message loop keeps this
                // Windows Forms timer ticking on the same thread.
                p_Act();
            }
            // Fails if fewer dialogs came up than steps were given.
            Assert.Equal(p_Steps.Length, _Step);
        }

        protected static void Confirm(Form p_Form)
        {
            ((Button)p_Form.AcceptButton).PerformClick();
        }

        protected static bool IsMessageBox(Form p_Form)
        {
            // The form is matched by its type name only.
            return p_Form.GetType().Name.Contains("MessageBox");
        }
    }
}
