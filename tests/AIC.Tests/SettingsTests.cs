/*
 * Checks that the main form's settings survive a close and reopen through Config.ini, that ini
 * values which fail to parse fall back to fixed values, that the run-at-startup box adds and
 * removes a value under the current user's Run key, that a minimized start is restored by the tray
 * icon, and that board files appearing or vanishing flip the device labels. Each test builds its
 * own ProgramHost, which deletes the ini files beside AIC.exe first, so no test starts from
 * another test's settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AIC.Tests
{
    public class SettingsTests
    {
        private const string RunKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";

        [Fact]
        public void SettingsComeBackAfterARestart()
        {
            using (var host = new ProgramHost())
            {
                host.Start();
                // The boxes and track bars are set directly; nothing reaches Config.ini until the
                // form is closed below.
                host.Get<CheckBox>("chbBlankZero").Checked = true;
                host.Get<CheckBox>("chbHasCMDS").Checked = true;
                host.Get<CheckBox>("chbFlaps").Checked = true;
                host.Get<CheckBox>("chbMarker").Checked = true;
                host.Get<TrackBar>("tbrFastBlink").Value = 200;
                host.Get<TrackBar>("tbrJfs").Value = 30;
                // Close closes the form, pumps messages and waits for its background workers, so
                // Config.ini is complete before it is read.
                host.Close();

                string config = File.ReadAllText(Path.Combine(host.ProgramPath, "Config.ini"));
                Assert.Contains("BlankZero=True", config);
                Assert.Contains("Fast=200", config);

                // A second Start on the same host makes a new form, pointed at the same folder,
                // that loads the Config.ini just written.
                host.Start();
                Assert.True(host.Get<CheckBox>("chbBlankZero").Checked);
                Assert.True(host.Get<CheckBox>("chbHasCMDS").Checked);
                Assert.True(host.Get<CheckBox>("chbFlaps").Checked);
                Assert.True(host.Get<CheckBox>("chbMarker").Checked);
                Assert.Equal(200, host.Get<TrackBar>("tbrFastBlink").Value);
                Assert.Equal(30, host.Get<TrackBar>("tbrJfs").Value);
            }
        }

        [Fact]
        public void ValuesThatDoNotParseFallBackAsSetupSays()
        {
            using (var host = new ProgramHost())
            {
                // Fast, Med, JFS and StartX are not numbers and BlankZero=yes is not True; the
                // expected 125, 250 and 20 are the fallbacks, and StartY reads as 0 even though
                // its own value 10 parses.
                host.WriteIni("Config.ini", "[Main]\nFast=fast\nMed=\nJFS=x\nStartX=left\nStartY=10\nBlankZero=yes\nMinimized=False\nLogitech=False\n");
                host.Start();
                Assert.Equal(125, host.Get<TrackBar>("tbrFastBlink").Value);
                Assert.Equal(250, host.Get<TrackBar>("tbrMedBlink").Value);
                Assert.Equal(20, host.Get<TrackBar>("tbrJfs").Value);
                Assert.Equal(0, host.Get<int>("StartY"));
                Assert.False(host.Get<CheckBox>("chbBlankZero").Checked);
            }
        }

        [Fact]
        public void RunAtStartupAddsAndRemovesTheRunKeyValue()
        {
            // Windows always has the Run key; Mono's own registry starts without it.
            Registry.CurrentUser.CreateSubKey(RunKey).Dispose();
            using (var host = new ProgramHost())
            {
                host.WriteIni("Config.ini", "[Main]\nLogitech=False\n");
                host.Start();
                CheckBox box = host.Get<CheckBox>("chbRunAtStartup");
                box.Checked = true;
                // While the box is checked the value named AIC must hold the program's executable
                // path; once it is cleared the value must be gone.
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
                    Assert.Equal(Application.ExecutablePath, run.GetValue("AIC"));
                box.Checked = false;
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
                    Assert.Null(run.GetValue("AIC"));
            }
        }

        [Fact]
        public void StartsMinimizedAndTheTrayIconRestores()
        {
            using (var host = new ProgramHost())
            {
                host.WriteIni("Config.ini", "[Main]\nMinimized=True\nLogitech=False\n");
                host.Start();
                // WaitFor is needed because the minimized state may be applied only after Start
                // returns.
                Assert.False(host.Form.Visible);
                Assert.True(host.WaitFor(() => host.Form.WindowState == FormWindowState.Minimized));
                // The handler is private, so Call invokes it by reflection with the tray icon as
                // sender, as a double click on the icon would.
                host.Call("trayIcon_DoubleClick", host.Get<NotifyIcon>("trayIcon"), EventArgs.Empty);
                host.Pump(200);
                Assert.True(host.Form.Visible);
                Assert.Equal(FormWindowState.Normal, host.Form.WindowState);
            }
        }

        [Fact]
        public void ABoardThatArrivesOrLeavesUpdatesItsLabel()
        {
            // The "Left" argument creates an empty boards/Left file, so only the Left board is
            // present at start.
            using (var host = new ProgramHost("Left"))
            {
                host.WriteIni("Config.ini", "[Main]\nLogitech=False\n");
                host.Start();
                Label engine = host.Get<Label>("EngineDeviceState");
                Label left = host.Get<Label>("LeftDeviceState");
                Assert.Equal("Center Device Not Connected", engine.Text);

                // A board is plugged in or pulled out by creating or deleting its file.
                host.Write(Path.Combine("boards", "Engine"), "");
                Assert.True(host.WaitFor(() => engine.Text == "Center Device Connected"));
                // Board returns null until the Engine file holds a report, so this proves reports
                // reach the newly found board.
                Assert.True(host.WaitFor(() => host.Board("Engine") != null));

                host.Delete(Path.Combine("boards", "Left"));
                Assert.True(host.WaitFor(() => left.Text == "Left Device Not Connected"));
                host.Pump(1000);                                     // the driver looks twice a second
                host.Write(Path.Combine("boards", "Left"), "");
                Assert.True(host.WaitFor(() => left.Text == "Left Device Connected"));
            }
        }
    }
}
