/*
 * Drives the plug-in's options dialog, about box and updater through the PluginTest helpers. The
 * update test serves version and file requests from a local HttpListener, points the stub updater
 * at it through SMARTTOOLS_UPDATE_SERVER, and steps through an old version, a newer one with a
 * download, and a stopped server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SmartAffinity.Tests
{
    public class OptionsAboutUpdateTests : PluginTest
    {
        [Fact]
        public void OptionsOkSetsTheIntervalAndAbbrechenKeepsIt()
        {
            Start("[General]\nInterval=300\n");
            WithDialogs(() => Plugin.Options(), f =>
            {
                NumericUpDown _Interval = f.Controls.OfType<NumericUpDown>().Single();
                Assert.Equal(300, _Interval.Value);
                _Interval.Value = 1234;
                Confirm(f);
            });
            // Changed to 99 and then cancelled, so the 1234 set through OK must remain.
            WithDialogs(() => Plugin.Options(), f => { f.Controls.OfType<NumericUpDown>().Single().Value = 99; ((Button)f.CancelButton).PerformClick(); });
            Plugin.SaveConfig();

            // The saved file holds only the General section, as no program was added.
            Assert.Equal(1234, Field<System.Windows.Forms.Timer>("tmrMain").Interval);
            Assert.Equal("[General]\nInterval=1234\n", File.ReadAllText(IniFile));
        }

        [Fact]
        public void AboutBoxShowsTheVersion()
        {
            Start("");
            WithDialogs(() => Plugin.ShowAboutBox(), f =>
            {
                Assert.Contains(f.Controls.OfType<Label>(), l => l.Text == "Version " + Plugin.AppVersion);
                Confirm(f);
            });
        }

        [Fact]
        public void UpdateCheckAndDownloadAgainstTheUpdateServer()
        {
            // Port 0 lets the system pick a free port, which is released again for the
            // HttpListener.
            TcpListener _Probe = new TcpListener(IPAddress.Loopback, 0);
            _Probe.Start();
            string _Server = "http://127.0.0.1:" + ((IPEndPoint)_Probe.LocalEndpoint).Port + "/";
            _Probe.Stop();
            string _Version = "0.0.1", _New = typeof(PluginForm).Assembly.Location + ".new";
            HttpListener _Listener = new HttpListener();
            _Listener.Prefixes.Add(_Server);
            _Listener.Start();
            new Thread(() =>
            {
                while (_Listener.IsListening)
                {
                    HttpListenerContext _Context;
                    try { _Context = _Listener.GetContext(); } catch (Exception) { return; }
                    string _Path = _Context.Request.Url.AbsolutePath;
                    // Paths ending in Version.txt get _Version and all others "new file"; paths
                    // outside /SmartTools/Updates/SmartAffinity/ also get status 404, which the
                    // updater reports as an error.
                    byte[] _Body = Encoding.ASCII.GetBytes(_Path.EndsWith("/SmartAffinity/Version.txt") ? _Version : "new file");
                    if (!_Path.StartsWith("/SmartTools/Updates/SmartAffinity/")) _Context.Response.StatusCode = 404;
                    _Context.Response.OutputStream.Write(_Body, 0, _Body.Length);
                    _Context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("SMARTTOOLS_UPDATE_SERVER", _Server);
            try
            {
                Start("");
                Button _Update = Field<Button>("btUpdate");
                Plugin.UpdateCheck();
                // 0.0.1 is not newer than the plug-in, so the status returns to the default and
                // the update button stays hidden.
                Pump(() => Status == CMainFunctions.DEFAULTSTATUS);
                Assert.False(_Update.Visible);

                // The server thread reads this variable on each request, so the next check sees
                // 99.0.
                _Version = "99.0";
                Plugin.UpdateCheck();
                Pump(() => _Update.Visible);
                Assert.Equal("Aktualisieren (99.0)", _Update.Text);
                _Update.PerformClick();
                Pump(() => Status.StartsWith("Das Update für dieses Plugin wurde heruntergeladen."));
                Assert.Equal("new file", File.ReadAllText(_New));

                // With the listener stopped, the request fails and the status shows the error
                // text.
                _Listener.Stop();
                Plugin.UpdateCheck();
                Pump(() => Status.StartsWith("Beim Update-Vorgang ist ein Fehler aufgetreten: "));
            }
            finally
            {
                // Clears the override and the downloaded file so other tests see neither.
                Environment.SetEnvironmentVariable("SMARTTOOLS_UPDATE_SERVER", null);
                _Listener.Close();
                File.Delete(_New);
            }
        }

        [Fact]
        public void UpdatesAreFetchedOverHttps()
        {
            Start("");
            SmartTools.CUpdater _Updater = Field<SmartTools.CUpdater>("_Updater");
            // With no override set, the base URL is the plug-in's own and must start with https.
            Assert.StartsWith("https://", (string)typeof(SmartTools.CUpdater).GetField("_BaseUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Updater));
        }
    }
}
