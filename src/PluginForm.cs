/*
 * Acts as a plugin tab that keeps a list of programs, each with a CPU affinity, an optional
 * priority and further settings, and applies them on a timer. The host embeds the tab page
 * returned by ReturnPluginTab and must call Initialize before any other member, because Initialize
 * creates the helper objects the rest of the code dereferences. Initialize reads the config
 * sections into the list through CMainFunctions, starts tmrMain and wires the updater events.
 * Every tmrMain tick runs DoProcessLoop, and Cleanup stops the timer before a final
 * DoProcessLoop(true). The context menu, double-click, Delete key and drag-and-drop change the
 * list, then reindex and save it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;

using SmartTools;

namespace SmartAffinity
{
    public partial class PluginForm : System.Windows.Forms.Form, ISmartTools
    {
        #region Variables
        /// <summary>
        /// Created in Initialize; until then LoadConfig, SaveConfig, Cleanup and the list handlers
        /// would throw NullReferenceException.
        /// </summary>
        CMainFunctions _MainFunctions;
        internal CNotifier _Messages;
        /// <summary>
        /// Only created when the current process was obtained in Initialize, so UpdateCheck and
        /// btUpdate_Click depend on that branch having run.
        /// </summary>
        CUpdater _Updater;

        public string AppVersion { get { return Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString(); } }
        #endregion

        public PluginForm()
        {
            InitializeComponent();
        }

        #region ISmartTools Members

        /// <summary>
        /// The host shows this tab page, not the form itself.
        /// </summary>
        public object ReturnPluginTab()
        {
            return PluginSmartAffinity;
        }

        public void Initialize(String p_Parameters)
        {
            _MainFunctions = new CMainFunctions();
            _MainFunctions.ParentForm = this;
            _Messages = new CNotifier(lblStatus, CMainFunctions.DEFAULTSTATUS);
            _MainFunctions.MainTab = PluginSmartAffinity;

            Process _CurrentProc = Process.GetCurrentProcess();
            if (_CurrentProc != null)
            {
                // Own process's affinity bitmask, e.g. 15 (0xF) when four CPUs are allowed; it
                // becomes the default affinity for dropped files.
                CMainFunctions.SystemAffinity = (int)_CurrentProc.ProcessorAffinity;

                // load config
                _MainFunctions.LoadConfig();

                // Every section except the unnamed and the general one describes one program,
                // keyed by its section name.
                for (int c = 0; c < CMainFunctions.Config.CountSections; c++)
                { // add all old settings to the process list
                    try
                    {
                        if ((CMainFunctions.Config[c].Name == "") || (CMainFunctions.Config[c].Name == CMainFunctions.cfgSGeneral))
                        {// this is global settings -> goto next element
                            continue;
                        }

                        // Missing keys are added to the config with defaults (affinity 0,
                        // SetPriority 0, Normal priority, empty specials and slaves), so the reads
                        // below never hit null and the filled section is saved by the next
                        // SaveConfig.
                        if (CMainFunctions.Config[c][CMainFunctions.lstAffinity] == null)
                        {
                            CMainFunctions.Config[c].AddElement(CMainFunctions.lstAffinity, 0);
                        }
                        if (CMainFunctions.Config[c][CMainFunctions.lstSetPriority] == null)
                        {
                            CMainFunctions.Config[c].AddElement(CMainFunctions.lstSetPriority, 0);
                        }
                        if (CMainFunctions.Config[c][CMainFunctions.lstPriority] == null)
                        {
                            CMainFunctions.Config[c].AddElement(CMainFunctions.lstPriority, (int)ProcessPriorityClass.Normal);
                        }
                        if (CMainFunctions.Config[c][CMainFunctions.lstSpecials] == null)
                        {
                            CMainFunctions.Config[c].AddElement(CMainFunctions.lstSpecials, "");
                        }
                        if (CMainFunctions.Config[c][CMainFunctions.lstSlaveProcesses] == null)
                        {
                            CMainFunctions.Config[c].AddElement(CMainFunctions.lstSlaveProcesses, "");
                        }

                        // SetPriority is stored as an integer and only 1 means true; the stored
                        // priority integer is cast straight to ProcessPriorityClass.
                        _MainFunctions.AddProcess(CMainFunctions.Config[c].Name,
                                                    CMainFunctions.Config[c][CMainFunctions.lstAffinity].IntValue,
                                                    CMainFunctions.Config[c][CMainFunctions.lstSetPriority].IntValue == 1,
                                                    (ProcessPriorityClass)CMainFunctions.Config[c][CMainFunctions.lstPriority].IntValue,
                                                    CMainFunctions.Config[c][CMainFunctions.lstSpecials].Value,
                                                    CMainFunctions.Config[c][CMainFunctions.lstSlaveProcesses].Value);
                    }
                    catch(Exception ex)
                    {
                        // A faulty section is reported in the status label and the loop goes on
                        // with the next one.
                        _Messages.AddMessage("Prozess " + CMainFunctions.Config[c].Name + " konnte nicht geladen werden. " + ex.Message);
                    }
                }

                // Sorting comes before UpdateProcessIndices here and in the add, edit and drop
                // handlers, so the indices are set for the final order.
                _MainFunctions.SortList();
                _MainFunctions.UpdateProcessIndices();

                // Replaces the designer's 250 ms; a stored value of 0 or less makes Timer.Interval
                // throw ArgumentOutOfRangeException.
                tmrMain.Interval = CMainFunctions.Config[CMainFunctions.cfgSGeneral][CMainFunctions.cfgEInterval].IntValue;
                tmrMain.Start();

                // updater
                _Updater = new CUpdater(AppVersion, // application version 
                                        "https://freeware.updates.example/SmartTools/Updates/SmartAffinity/",
                                        Assembly.GetExecutingAssembly().Location,
                                        "Version.txt",
                                        String.Empty,
                                        Assembly.GetExecutingAssembly().ManifestModule.ToString());
                // Each handler below ends the status activity that UpdateCheck or btUpdate_Click
                // started.
                _Updater.OnError += new CUpdater.CUpdaterStringEvent(_UpdaterOnError);
                _Updater.OnNoNewVersion += new CUpdater.CUpdaterEvent(_UpdaterOnNoNewVersion);
                _Updater.OnNewVersion += new CUpdater.CUpdaterStringEvent(_UpdaterOnNewVersion);
                _Updater.OnMainFileDownloaded += new CUpdater.CUpdaterEvent(_UpdaterOnMainFileDownloaded);
            }
            else
            {
                MessageBox.Show(this, "Fehler bei der Initialisierung des Prozessumfeldes. Dieses Plugin wird deaktiviert sein!", "SmartAffinity");
            }
        }

        public void LoadConfig()
        {
            _MainFunctions.LoadConfig();
        }

        public void SaveConfig()
        {
            _MainFunctions.SaveConfig();
        }

        public void UpdateCheck()
        {
            // Starts and advances the status activity before the check; the updater callbacks
            // advance and end it.
            _Messages.ActivityStart("Prüfe auf Updates...", 2);
            _Messages.ActivityDo();
            _Updater.CheckUpdate();
        }

        public void Options()
        {
            OptionForm _OptionForm = new OptionForm();
            _OptionForm.ShowDialog(lvwPrograms);
            // The dialog may change the interval, so it is read again after the dialog closes.
            tmrMain.Interval = CMainFunctions.Config[CMainFunctions.cfgSGeneral][CMainFunctions.cfgEInterval].IntValue;
        }

        public void ShowAboutBox()
        {
            AboutForm _AboutForm = new AboutForm();
            _AboutForm.ShowDialog();
        }

        public void Cleanup()
        {
            // Stopping first keeps any tick from running after the final DoProcessLoop call.
            tmrMain.Stop();
            _MainFunctions.DoProcessLoop(true);
        }

        #endregion

        #region Updater
        void _UpdaterOnError(String p_msg)
        {
            _Messages.ActivityEnd();
            _Messages.AddMessage("Beim Update-Vorgang ist ein Fehler aufgetreten: " + p_msg);
        }
        void _UpdaterOnNoNewVersion()
        {
            _Messages.ActivityDo();
            _Messages.ActivityEnd();
        }

        void _UpdaterOnNewVersion(String p_Version)
        {
            _Messages.ActivityDo();
            _Messages.ActivityEnd();
            _Messages.AddMessage("Eine neue Version ist online verfügbar. Der Aktualisieren-Button ist jetzt freigegeben.");
            // The button stays hidden until a newer version is reported; clicking it hides it
            // again and downloads the file.
            btUpdate.Text = "Aktualisieren (" + p_Version + ")";
            btUpdate.Visible = true;
        }
        void _UpdaterOnMainFileDownloaded()
        {
            _Messages.ActivityDo();
            _Messages.ActivityEnd();
            _Messages.AddMessage("Das Update für dieses Plugin wurde heruntergeladen. Es wird beim nächsten Start von SmartTools aktiviert.");
        }
        #endregion


        #region Internals

        #region Events
        #region Events - Program List
        private void lvwPrograms_DoubleClick(object sender, EventArgs e)
        {// double click edits the dataset -> open "ctxMenuEdit"
            // Only a single selected row can be edited, matching the context menu rule.
            if (lvwPrograms.SelectedItems.Count != 1) return;
            ctxMenu_ItemClicked(sender, new ToolStripItemClickedEventArgs(ctxMenuEdit));
        }
        #endregion

        #region Events - Controls
        private void btUpdate_Click(object sender, EventArgs e)
        {
            btUpdate.Visible = false;
            _Messages.ActivityStart("Das zu aktualisierende Plugin wird jetzt heruntergeladen.", 2);
            _Updater.GetMainFile();
            _Messages.ActivityDo();
        }
        #endregion

        #region Events - ContextMenu
        private void ctxMenu_Opening(object sender, CancelEventArgs e)
        { // decide, which ctx-menu-buttons to show
            // No selection shows only Add, one selection shows all three items, and several show
            // Add and Delete.
            if (lvwPrograms.SelectedItems.Count == 0)
            {
                ctxMenuEdit.Visible = false;
                ctxMenuDel.Visible = false;
            }
            else if(lvwPrograms.SelectedItems.Count == 1)
            {
                ctxMenuEdit.Visible = true;
                ctxMenuDel.Visible = true;
            }
            else if (lvwPrograms.SelectedItems.Count > 1)
            {
                ctxMenuEdit.Visible = false;
                ctxMenuDel.Visible = true;
            }
        }

        /// <summary>
        /// The three checks are independent; add and edit only sort, reindex and save when
        /// AddProcess or EditProcess returns true.
        /// </summary>
        private void ctxMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        { // the sender may be the ListView or the ContextMenu
            if ((e.ClickedItem.Equals(ctxMenuAdd)) && (_MainFunctions.AddProcess()))
            { // add process was successful
                _MainFunctions.SortList();
                _MainFunctions.UpdateProcessIndices();
                _MainFunctions.SaveConfig();
            }
            // SelectedItems[0] is safe to read because Edit is only reachable with exactly one
            // selected row.
            if ((e.ClickedItem.Equals(ctxMenuEdit)) && (_MainFunctions.EditProcess(lvwPrograms.SelectedItems[0])))
            { // edit process was successful
                _MainFunctions.SortList();
                _MainFunctions.UpdateProcessIndices();
                _MainFunctions.SaveConfig();
            }
            if (e.ClickedItem.Equals(ctxMenuDel))
            { // remove selected processes
                // Walks the selection from last to first, so if RemoveProcess drops the row, the
                // lower indices still to be visited stay valid, e.g. with 2 and 5 selected,
                // removing 5 first leaves 2 unchanged.
                for (int i = lvwPrograms.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    _MainFunctions.RemoveProcess(lvwPrograms.Items[lvwPrograms.SelectedIndices[i]]);
                }
                _MainFunctions.UpdateProcessIndices();
                _MainFunctions.SaveConfig();
            }
        }
        #endregion

        private void tmrMain_Tick(object sender, EventArgs e)
        { // timer was fired -> enumerate processes and set affinities
            _MainFunctions.DoProcessLoop();
        }
        #endregion

        private void lvwPrograms_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag is accepted here; DragDrop checks that the data is a file list.
            e.Effect = DragDropEffects.Copy;
        }

        private void lvwPrograms_DragDrop(object sender, DragEventArgs e)
        {
            object _Data = e.Data.GetData(DataFormats.FileDrop);
            // Non-file drops give null and are ignored.
            if (_Data == null) return;
            string[] _Paths = (string[])_Data;
            for (int i = 0; i < _Paths.Length; i++)
            {
                if (!_MainFunctions.ProcessExists(_Paths[i]))
                {
                    // Dropped files get the system affinity, SetPriority true, Normal priority and
                    // empty specials and slaves; duplicates found by ProcessExists are only
                    // reported.
                    _MainFunctions.AddProcess(_Paths[i], CMainFunctions.SystemAffinity, true, ProcessPriorityClass.Normal, "", "");
                }
                else
                {
                    _Messages.AddMessage("Der Prozess " + _Paths[i] +" befindet sich bereits in der Liste!");
                }
            }
            // Runs even if every dropped path was a duplicate, so the list is saved anyway.
            _MainFunctions.SortList();
            _MainFunctions.UpdateProcessIndices();
            _MainFunctions.SaveConfig();
        }

        private void lvwPrograms_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Reuses the Delete menu path so the key and the menu item remove, reindex and
                // save alike.
                if (lvwPrograms.SelectedItems.Count > 0)
                {
                    ctxMenu_ItemClicked(sender, new ToolStripItemClickedEventArgs(ctxMenuDel));
                }
            }
        }
        #endregion
    }
}
