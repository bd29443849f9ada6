/*
 * Tests the program list and how it is edited. Ini holds two sections written out of order, and
 * the list shows them sorted by path. Each change made through the add dialog, a double-click, the
 * Delete key or a file drop is checked both in the rows and in the settings file the plug-in
 * rewrites. Dialogs are answered through WithDialogs by setting DetailsForm properties directly.
 * The last tests use DetailsForm and CMainFunctions alone to check how specials, masks and slave
 * lists are normalised.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SmartAffinity.Tests
{
    public class ProgramListTests : PluginTest
    {
        /// <summary>
        /// Priority 16384 is BelowNormal and 32 is Normal; with SetPriority=0 the row leaves the
        /// priority column empty, as in "/opt/a/prog;1;;".
        /// </summary>
        const string Ini = "[General]\nInterval=300\n[/opt/c/prog]\nAffinity=3\nSetPriority=1\nPriority=16384\nSpecials=D2S+\nSlaveProcesses=/usr/bin/x?-a|\n"
                         + "[/opt/a/prog]\nAffinity=1\nSetPriority=0\nPriority=32\nSpecials=\nSlaveProcesses=\n";

        [Fact]
        public void StartListsTheProgramsOfTheSettingsFileAndReportsASectionThatCannotBeRead()
        {
            Start(Ini + "[/opt/d/bad]\nAffinity=x\n");

            // The unreadable section is left out, and the rows come out sorted by path whatever
            // their order in the file.
            Assert.Equal(new[] { "/opt/a/prog;1;;", "/opt/c/prog;3;BelowNormal;D2S+" }, Rows);
            Assert.StartsWith("Prozess /opt/d/bad konnte nicht geladen werden.", Status);
            // The Interval from [General] becomes the timer's period.
            Assert.Equal(300, Field<Timer>("tmrMain").Interval);
        }

        [Fact]
        public void StartWithoutSettingsFileHasNoProgramsAndTheDefaultInterval()
        {
            File.Delete(IniFile);
            Start(null);
            Plugin.SaveConfig();

            Assert.Empty(Rows);
            // Without a file the interval defaults to 250, and only the General section is
            // written.
            Assert.Equal("[General]\nInterval=250\n", File.ReadAllText(IniFile));
        }

        [Fact]
        public void AddRefusesAnEmptyPathAProgramInItsOwnSlaveListAndAListedPath()
        {
            Start(Ini);
            // One DetailsForm is answered three times. An empty path raises a message box and
            // keeps the dialog open. So does a program whose slave list names a file matching its
            // own name apart from case. The third path is accepted with that slave list still
            // filled in.
            WithDialogs(() => Menu("ctxMenuAdd"),
                f => { ((DetailsForm)f).ProcessImage = ""; Confirm(f); },
                f => { Assert.True(IsMessageBox(f)); f.Close(); },
                f => { ((DetailsForm)f).ProcessImage = "/opt/b/prog"; ((DetailsForm)f).SlaveProcessList = "/usr/bin/PROG?-x|"; Confirm(f); },
                f => { Assert.True(IsMessageBox(f)); f.Close(); },
                f => { ((DetailsForm)f).ProcessImage = "/opt/b/main"; Confirm(f); });
            // The path differs from a listed one only in case, so nothing is added and the status
            // line reports it.
            WithDialogs(() => Menu("ctxMenuAdd"), f => { ((DetailsForm)f).ProcessImage = "/OPT/A/PROG"; Confirm(f); });

            Assert.Equal(new[] { "/opt/a/prog;1;;", "/opt/b/main;0;Normal;S+", "/opt/c/prog;3;BelowNormal;D2S+" }, Rows);
            Assert.Equal("Der Prozess /OPT/A/PROG befindet sich bereits in der Liste!", Status);
            // A new entry is saved with SetPriority=1 and Priority=32, and with a slave list set
            // its specials read S+.
            Assert.Contains("[/opt/b/main]\nAffinity=0\nSetPriority=1\nPriority=32\nSpecials=S+\nSlaveProcesses=/usr/bin/PROG?-x|\n", File.ReadAllText(IniFile));
        }

        [Fact]
        public void DoubleClickEditsTheProgramWithItsValues()
        {
            Start(Ini);
            // Index 1 is /opt/c/prog, since the rows are sorted.
            List.Items[1].Selected = true;
            WithDialogs(() => Raise(List, "DoubleClick", EventArgs.Empty), f =>
            {
                DetailsForm d = (DetailsForm)f;
                Assert.Equal("/opt/c/prog", d.ProcessImage);
                Assert.Equal(3, d.ProcessAffinity);
                Assert.True(d.SetPriority);
                Assert.Equal(ProcessPriorityClass.BelowNormal, d.ProcessPriority);
                Assert.Equal("D2S+", d.Specials);
                Assert.Equal("/usr/bin/x?-a|", d.SlaveProcessList);
                d.ProcessImage = "/opt/e/prog";
                d.ProcessPriority = ProcessPriorityClass.Idle;
                Confirm(f);
            });

            Assert.Equal(new[] { "/opt/a/prog;1;;", "/opt/e/prog;3;Idle;D2S+" }, Rows);
            string _File = File.ReadAllText(IniFile);
            // Renaming writes the section under the new path, and Idle is stored as 64.
            Assert.Contains("[/opt/e/prog]\nAffinity=3\nSetPriority=1\nPriority=64\nSpecials=D2S+\nSlaveProcesses=/usr/bin/x?-a|\n", _File);
            Assert.DoesNotContain("/opt/c/prog", _File);
        }

        [Fact]
        public void DeleteKeyRemovesExactlyTheSelectedRows()
        {
            Start(Ini + "[/opt/b/prog]\nAffinity=2\n");
            // In sorted order, rows 0 and 2 are /opt/a/prog and /opt/c/prog.
            List.Items[0].Selected = true;
            List.Items[2].Selected = true;
            Raise(List, "KeyDown", new KeyEventArgs(Keys.Delete));

            Assert.Equal(new[] { "/opt/b/prog;2;;" }, Rows);
            // The partial section of the remaining program is written back with its missing fields
            // filled: SetPriority=0, Priority=32 and empty specials and slaves.
            Assert.Equal("[General]\nInterval=300\n[/opt/b/prog]\nAffinity=2\nSetPriority=0\nPriority=32\nSpecials=\nSlaveProcesses=\n", File.ReadAllText(IniFile));
        }

        [Fact]
        public void DroppedFilesAreAddedAndAListedOneIsReported()
        {
            Start(Ini);
            DataObject _Data = new DataObject(DataFormats.FileDrop, new[] { "/opt/z/new", "/OPT/A/PROG", "/opt/b/new" });
            // Each dropped path is handled on its own: the listed one is reported and the other
            // two are added.
            Raise(List, "DragDrop", new DragEventArgs(_Data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            Assert.Equal(new[] { "/opt/a/prog;1;;", "/opt/b/new;0;Normal;", "/opt/c/prog;3;BelowNormal;D2S+", "/opt/z/new;0;Normal;" }, Rows);
            Assert.Equal("Der Prozess /OPT/A/PROG befindet sich bereits in der Liste!", Status);
            // Dropped files get the same SetPriority and Priority defaults as a new entry from the
            // add dialog.
            Assert.Contains("[/opt/z/new]\nAffinity=0\nSetPriority=1\nPriority=32\nSpecials=\nSlaveProcesses=\n", File.ReadAllText(IniFile));
        }

        [Fact]
        public void SpecialsCodeHoldsDWithItsCountAndSAndPlusOnlyWithSlaves()
        {
            using (DetailsForm d = new DetailsForm())
            {
                d.Specials = "D12RS+";
                // Without slaves, Specials returns the code without S and +, but they come back
                // once a slave list is set.
                Assert.Equal("D12R", d.Specials);
                d.SlaveProcessList = "/usr/bin/x?|";
                Assert.Equal("D12RS+", d.Specials);
                d.Specials = "S";
                // With slaves present, a lone S is returned with +.
                Assert.Equal("S+", d.Specials);
            }
            // A D with no count gives 1 when 1 is passed as the second argument.
            Assert.Equal(1, new CMainFunctions().GetDInstanceLimit("DS+", 1));
        }

        [Fact]
        public void AffinityMaskComesFromTheCoreBoxesOrElseTheSystemMask()
        {
            // SystemAffinity is static, so this value stays in place for later tests in the same
            // run.
            CMainFunctions.SystemAffinity = 6;
            using (DetailsForm d = new DetailsForm())
            {
                Assert.Equal(6, d.ProcessAffinity);
                // 13 is 1101b, cores 0, 2 and 3, and it reads back unchanged.
                d.ProcessAffinity = 13;
                Assert.Equal(13, d.ProcessAffinity);
            }
        }

        [Fact]
        public void SlaveListIsWrittenSortedAndReadBackThroughSplitCmdParam()
        {
            using (DetailsForm d = new DetailsForm())
            {
                d.SlaveProcessList = "/usr/bin/y?-b c|?-z||/usr/bin/x|";
                // The entry with no command and the empty entry are dropped, an entry without
                // parameters gets a bare '?', and the rest are sorted by path.
                Assert.Equal("/usr/bin/x?|/usr/bin/y?-b c|", d.SlaveProcessList);
            }
            // Only the first '?' separates the command; later ones stay in the parameters.
            SCmdParam _Slave = CMainFunctions.SplitCmdParam("/usr/bin/x?-a?b");
            Assert.Equal("/usr/bin/x", _Slave.Command);
            Assert.Equal("-a?b", _Slave.Parameters);
        }
    }
}
