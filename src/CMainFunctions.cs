/*
 * Keeps the programs to watch and, on each DoProcessLoop call, gives their running instances CPU
 * affinity and priority and starts or ends their slave processes. Each program is an entry of
 * _Processes, and the Tag of its lvwPrograms row holds that entry's index; the list methods keep
 * rows and entries in step. Config is static and shared with OptionForm, so LoadConfig must run
 * before SaveConfig or the options dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Welmeren;

namespace SmartAffinity
{
    internal class CMainFunctions
    {
        #region Constants
        internal const string DEFAULTSTATUS = "Bereit.";
        internal const string cfgSGeneral = "General";
        internal const string cfgEInterval = "Interval";
        internal const string lstAffinity = "Affinity";
        internal const string lstSetPriority = "SetPriority";
        internal const string lstPriority = "Priority";
        internal const string lstSpecials = "Specials";
        internal const string lstSlaveProcesses = "SlaveProcesses";
        #endregion

        #region Variables
        internal static int SystemAffinity;
        /// <summary>
        /// Shared with OptionForm, which reads and writes the interval through it; null until
        /// LoadConfig runs.
        /// </summary>
        internal static CConfig Config;

        internal PluginForm ParentForm;
        /// <summary>
        /// ProgramList finds lvwPrograms only among this page's direct child controls, and the
        /// details dialogs open over this page.
        /// </summary>
        internal TabPage MainTab;

        List<SProcess> _Processes = new List<SProcess>();
        // slave processes started per master (key: lower-case path), one set per master instance
        Dictionary<String, List<List<Process>>> _Slaves = new Dictionary<String, List<List<Process>>>();

        internal int CoreCount { get { return Environment.ProcessorCount; } }

        ListView ProgramList { get { return (ListView)MainTab.Controls["lvwPrograms"]; } }

        static String ConfigFile { get { return Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, ".ini"); } }
        #endregion

        #region Config
        /// <summary>
        /// Makes sure General/Interval exists, defaulting to 250, so later readers need no null
        /// checks; these checks rely on the indexers giving null for a missing name.
        /// </summary>
        internal void LoadConfig()
        {
            Config = new CConfig(ConfigFile);
            if (Config[cfgSGeneral] == null)
            {
                Config.AddSection(cfgSGeneral);
            }
            if (Config[cfgSGeneral][cfgEInterval] == null)
            {
                Config[cfgSGeneral].AddElement(cfgEInterval, 250);
            }
        }

        /// <summary>
        /// Builds a fresh configuration, so sections and elements it does not write vanish from the
        /// file; only the interval is carried over from the loaded one.
        /// </summary>
        internal void SaveConfig()
        {
            CConfig _Config = new CConfig();
            _Config.AddSection(cfgSGeneral).AddElement(cfgEInterval, Config[cfgSGeneral][cfgEInterval].Value);
            foreach (SProcess _Process in _Processes)
            {
                // Each entry of _Processes becomes a section named by its path, with SetPriority
                // stored as 1 or 0 and Priority as the enum's number.
                CConfigSection _Section = _Config.AddSection(_Process.Path);
                _Section.AddElement(lstAffinity, _Process.Affinity);
                _Section.AddElement(lstSetPriority, _Process.SetPriority ? 1 : 0);
                _Section.AddElement(lstPriority, (int)_Process.Priority);
                _Section.AddElement(lstSpecials, _Process.Specials);
                _Section.AddElement(lstSlaveProcesses, _Process.SlaveProcesses);
            }
            Config = _Config;
            Config.Save(ConfigFile);
        }
        #endregion

        #region Program List
        /// <summary>
        /// No duplicate check here. The entry must be in _Processes before SetProcess runs, because
        /// SetProcess finds it through the row's Tag, which is the new last index; empty instance
        /// lists make every running instance count as new.
        /// </summary>
        internal void AddProcess(String p_Path, int p_Affinity, bool p_SetPriority, ProcessPriorityClass p_Priority, String p_Specials, String p_SlaveProcesses)
        {
            SProcess _Process = new SProcess();
            _Process.Valid = true;
            _Process.Instances = new List<UInt32>();
            _Process.OldInstances = new List<UInt32>();
            _Processes.Add(_Process);

            ListViewItem _Item = ProgramList.Items.Add(new ListViewItem(new String[] { "", "", "", "" }));
            _Item.Tag = _Processes.Count - 1;
            SetProcess(_Item, p_Path, p_Affinity, p_SetPriority, p_Priority, p_Specials, p_SlaveProcesses);
        }

        /// <summary>
        /// False when the dialog is cancelled or the path is already listed, compared without
        /// regard to case.
        /// </summary>
        internal bool AddProcess()
        { // a new program through the details dialog
            using (DetailsForm _Details = new DetailsForm())
            {
                if (_Details.ShowDialog(MainTab) != DialogResult.OK) return false;
                if (ProcessExists(_Details.ProcessImage))
                {
                    ParentForm._Messages.AddMessage("Der Prozess " + _Details.ProcessImage + " befindet sich bereits in der Liste!");
                    return false;
                }
                AddProcess(_Details.ProcessImage, _Details.ProcessAffinity, _Details.SetPriority, _Details.ProcessPriority, _Details.Specials, _Details.SlaveProcessList);
            }
            return true;
        }

        /// <summary>
        /// Keeps the instance lists, so running instances are not treated as new: a changed
        /// priority reaches them only when they start again, and a changed affinity only then or
        /// when a D program's instance count changes.
        /// </summary>
        internal bool EditProcess(ListViewItem p_Item)
        {
            SProcess _Process = _Processes[(int)p_Item.Tag];
            using (DetailsForm _Details = new DetailsForm())
            {
                _Details.ProcessImage = _Process.Path;
                _Details.ProcessAffinity = _Process.Affinity;
                _Details.SetPriority = _Process.SetPriority;
                _Details.ProcessPriority = _Process.Priority;
                _Details.Specials = _Process.Specials;
                _Details.SlaveProcessList = _Process.SlaveProcesses;
                if (_Details.ShowDialog(MainTab) != DialogResult.OK) return false;
                SetProcess(p_Item, _Details.ProcessImage, _Details.ProcessAffinity, _Details.SetPriority, _Details.ProcessPriority, _Details.Specials, _Details.SlaveProcessList);
            }
            return true;
        }

        internal void RemoveProcess(ListViewItem p_Item)
        { // the program stays in the list, marked invalid, until UpdateProcessIndices
            // Keeping the entry stops other rows' Tags from shifting; the loop skips it because
            // Valid is false.
            SProcess _Process = _Processes[(int)p_Item.Tag];
            _Process.Valid = false;
            _Processes[(int)p_Item.Tag] = _Process;
            p_Item.Remove();
        }

        /// <summary>
        /// Sorts rows by their text, the path. Tags move with their rows, but _Processes keeps its
        /// order until UpdateProcessIndices.
        /// </summary>
        internal void SortList()
        {
            ProgramList.Sorting = SortOrder.Ascending;
            ProgramList.Sort();
        }

        internal void UpdateProcessIndices()
        { // orders the programs as their rows and points each row (Tag) at its program again
            List<SProcess> _Ordered = new List<SProcess>();
            // Removed rows are gone from Items, so their entries are dropped: entries A, B
            // (invalid), C with rows C, A give the list C, A and Tags 0, 1.
            foreach (ListViewItem _Item in ProgramList.Items)
            {
                _Ordered.Add(_Processes[(int)_Item.Tag]);
                _Item.Tag = _Ordered.Count - 1;
            }
            _Processes = _Ordered;
        }

        internal bool ProcessExists(String p_Path)
        {
            return _Processes.Exists(delegate(SProcess p) { return String.Equals(p.Path, p_Path, StringComparison.OrdinalIgnoreCase); });
        }

        /// <summary>
        /// Stores the values in the entry the row's Tag points at, then shows them, with affinity
        /// in hex (12 gives C) and the priority only when SetPriority is on.
        /// </summary>
        void SetProcess(ListViewItem p_Item, String p_Path, int p_Affinity, bool p_SetPriority, ProcessPriorityClass p_Priority, String p_Specials, String p_SlaveProcesses)
        {
            SProcess _Process = _Processes[(int)p_Item.Tag];
            _Process.Path = p_Path;
            _Process.Affinity = p_Affinity;
            _Process.SetPriority = p_SetPriority;
            _Process.Priority = p_Priority;
            _Process.Specials = p_Specials;
            _Process.SlaveProcesses = p_SlaveProcesses;
            _Processes[(int)p_Item.Tag] = _Process;

            p_Item.SubItems[0].Text = p_Path;
            p_Item.SubItems[1].Text = p_Affinity.ToString("X");
            p_Item.SubItems[2].Text = p_SetPriority ? p_Priority.ToString() : "";
            p_Item.SubItems[3].Text = p_Specials;
        }
        #endregion

        #region Specials
        internal decimal GetDInstanceLimit(String p_Specials, decimal p_Minimum)
        { // the number after "D", as in "D4RS+"
            // Without a D, IndexOf gives -1 and _Start is 0; only the first D counts. "D4RS+"
            // gives _Start 1 and _End 2, so 4; "DRS" has no digit after the D and gives p_Minimum.
            int _Start = p_Specials.IndexOf('D') + 1;
            if (_Start == 0) return p_Minimum;
            int _End = _Start;
            while (_End < p_Specials.Length && Char.IsDigit(p_Specials[_End])) _End++;
            if (_End == _Start) return p_Minimum;
            return Decimal.Parse(p_Specials.Substring(_Start, _End - _Start));
        }

        internal static SCmdParam SplitCmdParam(String p_Text)
        { // "command?parameters"
            SCmdParam _CmdParam = new SCmdParam();
            // Only the first ? splits: "tool.exe?-a?b" gives tool.exe and -a?b; without a ? the
            // parameters are empty.
            int _Pos = p_Text.IndexOf('?');
            _CmdParam.Command = _Pos < 0 ? p_Text : p_Text.Substring(0, _Pos);
            _CmdParam.Parameters = _Pos < 0 ? "" : p_Text.Substring(_Pos + 1);
            return _CmdParam;
        }

        internal static int GetInstanceAffinity(int p_Affinity, int p_Limit, int p_Count, int p_Index)
        { // [D]: from p_Limit instances on, each instance gets one core of the mask, the cores taken in turn
            if (p_Count < p_Limit) return p_Affinity;
            List<int> _Cores = new List<int>();
            // Each set bit becomes a one-bit mask, lowest first. Mask 12 with limit 2 and three
            // instances gives cores 4 and 8, so indices 0, 1 and 2 get 4, 8 and 4; a zero mask
            // comes back as is.
            for (int _Bit = 0; _Bit < 32; _Bit++)
            {
                if ((p_Affinity & (1 << _Bit)) != 0) _Cores.Add(1 << _Bit);
            }
            return _Cores.Count == 0 ? p_Affinity : _Cores[p_Index % _Cores.Count];
        }
        #endregion

        #region Process Loop
        internal void DoProcessLoop(bool p_Cleanup = false)
        {
            if (p_Cleanup)
            { // end every slave process that the loop started
                // Keys are copied first because EndSlaves removes entries from _Slaves, which
                // would break enumerating the dictionary directly.
                foreach (String _Master in new List<String>(_Slaves.Keys)) EndSlaves(_Master);
                return;
            }

            Process[] _All = Process.GetProcesses();
            for (int i = 0; i < _Processes.Count; i++)
            {
                SProcess _Process = _Processes[i];
                if (!_Process.Valid) continue;

                List<Process> _Running = new List<Process>();
                foreach (Process _Candidate in _All)
                {
                    try
                    {
                        if (String.Equals(_Candidate.MainModule.FileName, _Process.Path, StringComparison.OrdinalIgnoreCase)) _Running.Add(_Candidate);
                    }
                    catch (Exception) { } // the module cannot be read: skip the process
                }
                // Sorting by Id keeps each instance at its index, and under D on its core, while
                // the set of instances stays the same.
                _Running.Sort(delegate(Process a, Process b) { return a.Id.CompareTo(b.Id); });

                bool _Distribute = _Process.Specials.Contains("D");
                // Without D the limit is Int32.MaxValue, so every instance keeps the whole mask; a
                // D without a number gives 1, which binds even a lone instance to one core.
                int _Limit = _Distribute ? (int)GetDInstanceLimit(_Process.Specials, 1) : Int32.MaxValue;
                bool _Redistribute = _Distribute && _Running.Count != _Process.Instances.Count;
                // The last call's ids become OldInstances, so an id missing there marks an
                // instance started since then.
                _Process.OldInstances = _Process.Instances;
                _Process.Instances = new List<UInt32>();
                for (int k = 0; k < _Running.Count; k++)
                {
                    UInt32 _Id = (UInt32)_Running[k].Id;
                    bool _New = !_Process.OldInstances.Contains(_Id);
                    _Process.Instances.Add(_Id);
                    try
                    {
                        if (_New || _Redistribute) _Running[k].ProcessorAffinity = (IntPtr)GetInstanceAffinity(_Process.Affinity, _Limit, _Running.Count, k);
                    }
                    catch (Exception) { } // the process ended meanwhile or access is denied
                    try
                    {
                        if (_New && _Process.SetPriority) _Running[k].PriorityClass = _Process.Priority;
                    }
                    catch (Exception) { }
                }
                _Processes[i] = _Process;

                if (_Process.SlaveProcesses != "") DoSlaveProcesses(_Process);
            }
        }

        void DoSlaveProcesses(SProcess p_Process)
        { // [S]: one set of slaves while the master runs, [S+]: one set per running instance
            String _Master = p_Process.Path.ToLower();
            if (p_Process.Instances.Count == 0)
            {
                EndSlaves(_Master);
                return;
            }
            if (!_Slaves.ContainsKey(_Master)) _Slaves[_Master] = new List<List<Process>>();
            // Sets are only added: fewer instances leave surplus sets running, and a slave that
            // exits is not restarted because its set still counts; only zero instances end them.
            int _Sets = p_Process.Specials.Contains("+") ? p_Process.Instances.Count : 1;
            while (_Slaves[_Master].Count < _Sets)
            {
                List<Process> _Set = new List<Process>();
                // Entries are split at |, with empty ones dropped: "a.exe?-x|b.exe" starts a.exe
                // with -x and b.exe without parameters.
                foreach (String _Entry in p_Process.SlaveProcesses.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    SCmdParam _Slave = SplitCmdParam(_Entry);
                    try
                    {
                        _Set.Add(Process.Start(_Slave.Command, _Slave.Parameters));
                    }
                    catch (Exception ex)
                    {
                        ParentForm._Messages.AddMessage("Slave-Prozess " + _Slave.Command + " konnte nicht gestartet werden. " + ex.Message);
                    }
                }
                // The set is added even when starts failed, so a failed start is not retried on
                // every call.
                _Slaves[_Master].Add(_Set);
            }
        }

        void EndSlaves(String p_Master)
        {
            // An unknown master does nothing; removing the key afterwards lets DoSlaveProcesses
            // start fresh sets when the master runs again.
            if (!_Slaves.ContainsKey(p_Master)) return;
            foreach (List<Process> _Set in _Slaves[p_Master])
            {
                foreach (Process _Slave in _Set)
                {
                    try
                    {
                        if (!_Slave.HasExited) _Slave.Kill();
                    }
                    catch (Exception) { } // ended meanwhile or access is denied
                }
            }
            _Slaves.Remove(p_Master);
        }
        #endregion
    }
}
