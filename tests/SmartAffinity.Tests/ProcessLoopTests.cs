/*
 * Tests the plug-in's watch loop against real processes. Copies of sleep under three private names
 * act as master, other and slave programs. Each test writes sections for them, starts the plug-in
 * with a timer too slow to fire by itself, and fires tmrMain by hand with Tick. Run starts a
 * program and records it, Instances finds running processes by executable path, and Dispose kills
 * whatever is left, including slaves the plug-in started. Two tests check static helpers and
 * native entry layouts directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace SmartAffinity.Tests
{
    public class ProcessLoopTests : PluginTest
    {
        /// <summary>
        /// Every process Run started; Dispose kills those still running.
        /// </summary>
        List<Process> _Started = new List<Process>();
        string _Master, _Other, _Slave;

        public ProcessLoopTests()
        { // programs of their own, so that no other process counts as an instance
            Directory.CreateDirectory(TempDir);
            _Master = Path.Combine(TempDir, "master");
            _Other = Path.Combine(TempDir, "other");
            _Slave = Path.Combine(TempDir, "slave");
            foreach (string _Program in new[] { _Master, _Other, _Slave }) File.Copy("/usr/bin/sleep", _Program);
        }

        public override void Dispose()
        {
            base.Dispose();
            // base.Dispose runs first so the plug-in's Cleanup can end its slaves; anything still
            // alive is killed afterwards.
            foreach (Process _Process in _Started.Concat(Instances(_Slave))) if (!_Process.HasExited) _Process.Kill();
            Directory.Delete(TempDir, true);
        }

        static string Section(string p_Path, int p_SetPriority, string p_Specials, string p_Slaves)
        {
            // Priority=16384 is ProcessPriorityClass.BelowNormal, the class the priority test
            // expects once SetPriority is 1.
            return "[" + p_Path + "]\nAffinity=0\nSetPriority=" + p_SetPriority + "\nPriority=16384\nSpecials=" + p_Specials + "\nSlaveProcesses=" + p_Slaves + "\n";
        }

        Process Run(string p_Path)
        {
            // The argument 60 keeps the sleep copy running for a minute, longer than any test
            // waits.
            Process _Process = Process.Start(new ProcessStartInfo(p_Path, "60") { UseShellExecute = false });
            _Started.Add(_Process);
            return _Process;
        }

        static Process[] Instances(string p_Path)
        {
            // Processes whose main module cannot be read throw and are skipped.
            return Process.GetProcesses().Where(p => { try { return p.MainModule.FileName == p_Path; } catch (Exception) { return false; } }).ToArray();
        }

        void StartWatching(string p_Sections)
        { // the timer only ticks when the test says so
            // 600000 ms is ten minutes, far beyond the 20 seconds any Pump waits.
            Start("[General]\nInterval=600000\n" + p_Sections);
        }

        void Tick()
        {
            Raise(Field<System.Windows.Forms.Timer>("tmrMain"), "Tick", EventArgs.Empty);
        }

        [Fact]
        public void NewInstanceGetsThePriorityOnlyWhenSetPriorityIsOn()
        {
            StartWatching(Section(_Master, 1, "", "") + Section(_Other, 0, "", ""));
            Process _M = Run(_Master), _O = Run(_Other);
            Tick();

            Assert.Equal(ProcessPriorityClass.BelowNormal, _M.PriorityClass);
            Assert.Equal(ProcessPriorityClass.Normal, _O.PriorityClass);
        }

        [Fact]
        public void DistributionGivesEachInstanceOneCoreOfTheMaskInTurnFromTheLimitOn()
        { // mask 1010b: cores 1 and 3, from 3 instances on
            // Two instances are below the limit of 3, so the instance gets the whole mask 10.
            Assert.Equal(10, CMainFunctions.GetInstanceAffinity(10, 3, 2, 1));
            // At the limit, instances 0, 1 and 2 get core 1 (2), core 3 (8), then core 1 again.
            Assert.Equal(new[] { 2, 8, 2 }, Enumerable.Range(0, 3).Select(k => CMainFunctions.GetInstanceAffinity(10, 3, 3, k)));
            // An empty mask stays 0.
            Assert.Equal(0, CMainFunctions.GetInstanceAffinity(0, 1, 2, 1));
        }

        [Fact]
        public void SlavesStartWithTheirParametersOneSetPerMasterAndEndWithTheMasters()
        {
            StartWatching(Section(_Master, 0, "S+", _Slave + "?47|"));
            Process _First = Run(_Master);
            Tick();
            // cmdline holds the arguments separated by NUL, so element 1 is the parameter written
            // after '?' in the slave list, here 47.
            Assert.Equal("47", File.ReadAllText("/proc/" + Instances(_Slave).Single().Id + "/cmdline").Split('\0')[1]);
            Process _Second = Run(_Master);
            Tick();
            // With S+ the second master gets a slave of its own.
            Assert.Equal(2, Instances(_Slave).Length);

            _First.Kill();
            // Waiting for the exit makes sure the next tick no longer sees the first master.
            _First.WaitForExit();
            Tick();
            // One master still running keeps both slaves alive.
            Assert.Equal(2, Instances(_Slave).Length);
            _Second.Kill();
            _Second.WaitForExit();
            Tick();
            // The slaves may take a moment to exit, so the loop is pumped until none is left.
            Pump(() => Instances(_Slave).Length == 0);
        }

        [Fact]
        public void CleanupEndsTheStartedSlavesAndLeavesTheMastersRunning()
        {
            // The masters are running before the plug-in starts; with "S" and no "+", two ticks
            // start one slave for both of them.
            Process _First = Run(_Master), _Second = Run(_Master);
            StartWatching(Section(_Master, 0, "S", _Slave + "?30|"));
            Tick();
            Tick();
            Assert.Single(Instances(_Slave));

            Plugin.Cleanup();
            Pump(() => Instances(_Slave).Length == 0);
            // Cleanup must not touch the masters.
            Assert.False(_First.HasExited || _Second.HasExited);
        }

        [Fact]
        public void ToolhelpEntriesHaveTheNativeLayoutWithMaxPathNames()
        { // MODULEENTRY32 with pointer-sized base address and handle; both entries hold names of MAX_PATH (260)
            bool _x64 = IntPtr.Size == 8;
            Assert.Equal(_x64 ? 568 : 548, Marshal.SizeOf(typeof(ModuleEntry32)));
            Assert.Equal(_x64 ? 304 : 288, (int)Marshal.OffsetOf(typeof(ModuleEntry32), "szExePath"));
            Assert.Equal(_x64 ? 304 : 296, Marshal.SizeOf(typeof(ProcessEntry32)));
            // A 259-character name plus its terminating NUL fills MAX_PATH exactly, so the round
            // trip shows the name is marshalled without being cut.
            string _Name = new string('a', 259);
            IntPtr _Buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ProcessEntry32)));
            Marshal.StructureToPtr(new ProcessEntry32 { szExeFile = _Name }, _Buffer, false);
            Assert.Equal(_Name, ((ProcessEntry32)Marshal.PtrToStructure(_Buffer, typeof(ProcessEntry32))).szExeFile);
            Marshal.FreeHGlobal(_Buffer);
        }
    }
}
