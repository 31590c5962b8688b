using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class CalibrateTests
    {
        /// <summary>
        /// Drives an open fclsCalibrate as a user does: type into the visible value box, then
        /// click a button (the click moves the focus, so the box's Leave stores the value first).
        /// Message boxes opened on the way are answered by a timer of its own and counted.
        /// </summary>
        private sealed class Wizard : IDisposable
        {
            private readonly Form form;
            private readonly Timer answer = new Timer { Interval = 50 };
            public int MessageBoxes;
            private readonly System.Collections.Generic.HashSet<Form> seen = new System.Collections.Generic.HashSet<Form>();

            public Wizard(Form form)
            {
                this.form = form;
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f != form && !(f is fclsMain) && f.Modal && f.Visible)
                        {
                            // A closed box can stay listed until the next tick: count it once.
                            if (seen.Add(f))
                                MessageBoxes++;
                            f.Close();
                            break;
                        }
                };
                answer.Start();
            }

            private Control Box =>
                Control<TextBox>("txtValue").Visible ? (Control)Control<TextBox>("txtValue") : Control<MaskedTextBox>("mxtValue");

            /// <summary>The box as drawn: the masked box shows its prompt '0' in empty places.</summary>
            public string Shown => Box is MaskedTextBox m && m.Mask != "" ? m.MaskedTextProvider.ToString(true, true) : Box.Text;

            public T Control<T>(string name) => ProgramHost.Get<T>(form, name);

            public void Type(string text)
            {
                Box.Focus();
                Box.Text = text;
            }

            public void Click(string button)
            {
                Button b = Control<Button>(button);
                b.Focus();
                Application.DoEvents();
                b.PerformClick();
            }

            public void Dispose()
            {
                answer.Stop();
                answer.Dispose();
            }
        }

        /// <summary>Opens a calibrate dialog by its button and runs the script inside it.</summary>
        private static void Calibrate(ProgramHost host, string button, Action<Wizard> script)
        {
            bool ran = false;
            Exception failure = null;
            host.OnDialog = f =>
            {
                if (!(f is fclsCalibrate)) { f.Close(); return; }
                if (ran) return;
                ran = true;
                try
                {
                    using (var w = new Wizard(f))
                        script(w);
                }
                catch (Exception e) { failure = e; }
                if (f.Visible) f.Close();
            };
            Button b = host.Get<Button>(button);
            Assert.True(b.Enabled, button + " is disabled");
            b.PerformClick();
            Assert.True(ran, button + " opened no calibrate dialog");
            if (failure != null) throw new Exception(button, failure);
            host.OnDialog = f => f.Close();
        }

        private static Dictionary<string, string> Section(string file, string section)
        {
            var keys = new Dictionary<string, string>();
            bool inside = false;
            foreach (string line in File.ReadAllLines(file))
            {
                string l = line.Trim();
                if (l.StartsWith("["))
                    inside = l == "[" + section + "]";
                else if (inside && l.Contains("="))
                    keys[l.Substring(0, l.IndexOf('=')).Trim()] = l.Substring(l.IndexOf('=') + 1).Trim();
            }
            return keys;
        }

        private static T Static<T>(string member) => ProgramHost.Get<T>(typeof(fclsMain), member);

        private static void SetMain(string member, object value) =>
            typeof(fclsMain).GetField(member, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, value);

        /// <summary>
        /// Two bytes of a board's last report. The program's loop rewrites the board's file every
        /// 50 ms from another thread, so a read can catch it half written, and the loop's write
        /// can land just after a click's with the report it built before: two equal full reads,
        /// with two passes of the loop pumped between them, are taken as the report.
        /// </summary>
        private static byte[] Pair(ProgramHost host, string board, int at)
        {
            byte[] last = null;
            for (int i = 0; i < 200; i++)
            {
                byte[] report = null;
                try { report = host.Board(board); }
                catch (FormatException) { }
                catch (IOException) { }
                if (report != null && report.Length == 64 && last != null && report.SequenceEqual(last))
                    return new[] { report[at], report[at + 1] };
                last = report;
                host.Pump(150);
            }
            throw new Exception("no steady report on " + board);
        }

        /// <summary>
        /// RPM (Center board bytes 6/7), HYD A (RightAux 11/12) and pitch trim (Left 37/38) are
        /// calibrated through their dialogs: zero adjust, both friction sweeps, some points, one
        /// step back and one refused value; Finish writes the ini files, and a restart reads them.
        /// The zero adjust wraps the needle into the neighbouring quadrant (-5 at 0 deg is quadrant
        /// 3, 250; +3 at 180 deg is quadrant 2, 3); the auto hysteresis is the friction gap scaled
        /// by 28 over the 180..190 slope and halved, and drops to 0 above 8 or below 0.
        /// </summary>
        [Fact]
        public void CalibratesGaugesSavesThemAndReadsThemBack()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                host.Start();
                string program = host.ProgramPath;

                Calibrate(host, "btnCalibrateRpm", w =>
                {
                    Assert.Equal(new byte[] { 0, 0 }, Pair(host, "Engine", 6));
                    w.Control<NumericUpDown>("numZeroAdj").Value = -5;
                    Assert.Equal(new byte[] { 3, 250 }, Pair(host, "Engine", 6));
                    w.Click("btnNext");                              // low friction sweep to 180 deg
                    Assert.Equal(new byte[] { 1, 250 }, Pair(host, "Engine", 6));
                    w.Type("070.5");
                    w.Click("btnNext");                              // high friction sweep
                    w.Type("072.5");
                    w.Click("btnNext");                              // clockwise pass at 0 deg
                    Assert.Equal(new byte[] { 3, 250 }, Pair(host, "Engine", 6));
                    for (int k = 0; k < 18; k++)
                    {
                        w.Type(string.Format("{0:000.0}", k * 4));
                        w.Click("btnNext");
                        if (k == 0) Assert.Equal(new byte[] { 0, 23 }, Pair(host, "Engine", 6));   // 10 deg
                        if (k == 9) Assert.Equal(new byte[] { 1, 23 }, Pair(host, "Engine", 6));   // 100 deg
                    }
                    w.Type("070.0");                                 // 180 deg
                    w.Click("btnNext");
                    string old190 = w.Shown;
                    w.Type("135.0");                                 // out of range: refused
                    w.Click("btnBack");
                    Assert.Equal("070.0", w.Shown);
                    Assert.Equal(new byte[] { 1, 250 }, Pair(host, "Engine", 6));
                    w.Click("btnNext");
                    Assert.Equal(old190, w.Shown);
                    w.Type("077.0");
                    w.Click("btnFinish");
                });
                var rpm = Section(Path.Combine(program, "EngCal.ini"), "Rpm");
                Assert.Equal("4", rpm["Rpm10"]);
                Assert.Equal("40", rpm["Rpm100"]);
                Assert.Equal("70", rpm["Rpm180"]);
                Assert.Equal("77", rpm["Rpm190"]);
                Assert.Equal("70.5", rpm["RpmLow"]);
                Assert.Equal("72.5", rpm["RpmHigh"]);
                Assert.Equal("4", rpm["HysRpm"]);                    // 28 / (77 - 70) * 2 / 2
                Assert.Equal("-5", rpm["RpmAdj"]);
                Assert.Equal(77f, fclsMain.arrRpm[19]);

                int refused = 0;
                Calibrate(host, "btnCalibrateHydA", w =>
                {
                    Assert.Equal(new byte[] { 0, 1 }, Pair(host, "RightAux", 11));
                    w.Control<NumericUpDown>("numZeroAdj").Value = 3;
                    w.Click("btnNext");
                    Assert.Equal(new byte[] { 2, 3 }, Pair(host, "RightAux", 11));
                    w.Type("2500");
                    w.Click("btnNext");
                    w.Type("2600");
                    w.Click("btnNext");
                    w.Type("4500");                                  // above 4200: refused
                    w.Click("btnNext");
                    refused = w.MessageBoxes;
                    w.Type("0150");
                    w.Click("btnFinish");
                });
                Assert.Equal(1, refused);
                var hydA = Section(Path.Combine(program, "RightCal.ini"), "HydA");
                Assert.Equal("0", hydA["HydA0"]);
                Assert.Equal("150", hydA["HydA10"]);
                Assert.Equal("2500", hydA["HydALow"]);
                Assert.Equal("2600", hydA["HydAHigh"]);
                Assert.Equal("0", hydA["HysHydA"]);                  // 28 / 139 * 100 / 2 = 10 > 8
                Assert.Equal("3", hydA["HydAAdj"]);

                Calibrate(host, "btnCalibratePitch", w =>
                {
                    Assert.Equal(new byte[] { 0, 255 }, Pair(host, "Left", 37));
                    w.Click("btnNext");
                    w.Type("0.1");
                    w.Click("btnNext");
                    w.Type("-0.1");
                    w.Click("btnNext");
                    Assert.Equal(new byte[] { 0, 1 }, Pair(host, "Left", 37));
                    w.Type("-3");
                    w.Click("btnNext");
                    Assert.Equal(new byte[] { 0, 28 }, Pair(host, "Left", 37));
                    w.Type("9");                                     // beyond 3.5: refused
                    w.Click("btnBack");
                    refused = w.MessageBoxes;
                    Assert.Equal("-3.0", w.Shown);
                    w.Click("btnFinish");
                });
                Assert.Equal(1, refused);
                var pitch = Section(Path.Combine(program, "LeftCal.ini"), "Pitch");
                Assert.Equal("-3", pitch["Pitch0"]);
                Assert.Equal("-2.6", pitch["Pitch10"]);              // the default: 9 was refused
                Assert.Equal("0.1", pitch["PitchLow"]);
                Assert.Equal("-0.1", pitch["PitchHigh"]);
                Assert.Equal("0", pitch["HysPitch"]);                // negative gap

                // Fuel: the wizard shows the stored table, and Finish keeps the points passed by.
                float[] fwd = (float[])fclsMain.arrFuelFwd.Clone();
                Calibrate(host, "btnCalibrateFuelFwd", w =>
                {
                    w.Click("btnNext");
                    w.Click("btnNext");                              // 0 deg
                    Assert.Equal(string.Format("{0:0000}", fwd[0]), w.Shown);
                    w.Click("btnFinish");
                });
                Assert.NotEqual(0f, fwd[2]);
                Assert.Equal(fwd, fclsMain.arrFuelFwd);

                host.Close();
                Array.Clear(fclsMain.arrRpm, 0, 37);
                Array.Clear(fclsMain.arrHydA, 0, 37);
                Array.Clear(fclsMain.arrPitch, 0, 19);
                foreach (string f in new[] { "Rpm180Low", "HydA180High", "Pitch90Low" }) SetMain(f, 0f);
                foreach (string f in new[] { "RpmAdj", "RpmHysValue", "HydAAdj" }) SetMain(f, 0);
                int faces = 0;
                host.OnDialog = f => { if (f is fclsRpmFacePlate) faces++; f.Close(); };
                host.Start();
                Assert.Equal(0, faces);
                Assert.Equal(40f, fclsMain.arrRpm[10]);
                Assert.Equal(77f, fclsMain.arrRpm[19]);
                Assert.Equal(70.5f, Static<float>("Rpm180Low"));
                Assert.Equal(4, Static<int>("RpmHysValue"));
                Assert.Equal(-5, Static<int>("RpmAdj"));
                Assert.Equal(150f, fclsMain.arrHydA[1]);
                Assert.Equal(2600f, Static<float>("HydA180High"));
                Assert.Equal(3, Static<int>("HydAAdj"));
                Assert.Equal(-3f, fclsMain.arrPitch[0]);
                Assert.Equal(0.1f, Static<float>("Pitch90Low"));
            }
        }

        /// <summary>
        /// OXY: the friction readings and the points typed in the wizard reach the RightCal.ini
        /// that is there when the program closes, and a restart reads them back (hysteresis
        /// 28 / 0.28 x 0.1 / 2 = 5).
        /// </summary>
        [Fact]
        public void CalibratesOxyAndReadsItBack()
        {
            using (var host = new ProgramHost("RightAux"))
            {
                host.Start();
                host.Close();                                        // RightCal.ini is there from now on
                host.Start();
                Calibrate(host, "btnCalibrateOxy", w =>
                {
                    w.Click("btnNext");                              // low friction sweep to 90 deg
                    w.Type("2.45");
                    w.Click("btnNext");                              // high friction sweep
                    w.Type("2.55");
                    w.Click("btnNext");                              // clockwise pass at 0 deg
                    w.Click("btnNext");
                    w.Type("0.50");                                  // 10 deg
                    w.Click("btnNext");
                    w.Type("1.25");                                  // 20 deg
                    w.Click("btnFinish");
                });
                host.Close();
                var oxy = Section(Path.Combine(host.ProgramPath, "RightCal.ini"), "Oxy");
                Assert.Equal("0.5", oxy["Oxy10"]);
                Assert.Equal("1.25", oxy["Oxy20"]);
                Assert.Equal("2.45", oxy["OxyLow"]);
                Assert.Equal("5", oxy["HysOxy"]);

                Array.Clear(fclsMain.arrOxy, 0, 37);
                host.Start();
                Assert.Equal(0.5f, fclsMain.arrOxy[1]);
                Assert.Equal(1.25f, fclsMain.arrOxy[2]);
                Assert.Equal(2.55f, Static<float>("Oxy180High"));
            }
        }

        /// <summary>
        /// With no EngCal.ini the program asks for the RPM face: 0..110 % loads the table that
        /// tops out at 110 with 78 at 180 deg. With an EngCal.ini whose RPM section cannot be read,
        /// it asks again: 0..100 % loads the table that tops out at 100 with 70.5 at 180 deg.
        /// </summary>
        [Fact]
        public void RpmFacePlatePicksTheDefaultTable()
        {
            using (var host = new ProgramHost("Engine"))
            {
                int faces = 0;
                host.OnDialog = f =>
                {
                    if (f is fclsRpmFacePlate)
                    {
                        faces++;
                        ProgramHost.Get<RadioButton>(f, "rbnFace110").PerformClick();
                        ProgramHost.Get<Button>(f, "btnOK").PerformClick();
                    }
                    else f.Close();
                };
                host.Start();
                Assert.Equal(1, faces);
                Assert.True(Static<bool>("blnRpm"));
                Assert.Equal(78f, fclsMain.arrRpm[18]);
                Assert.Equal(110f, fclsMain.arrRpm[36]);
                Assert.Equal(78f, Static<float>("Rpm180Low"));
                Assert.Equal(78f, Static<float>("Rpm180High"));
                host.Close();

                string engCal = Path.Combine(host.ProgramPath, "EngCal.ini");
                File.WriteAllText(engCal, File.ReadAllText(engCal).Replace("Rpm90=", "Rpm90=x"));
                host.OnDialog = f =>
                {
                    if (f is fclsRpmFacePlate)
                    {
                        faces++;
                        ProgramHost.Get<Button>(f, "btnOK").PerformClick();
                    }
                    else f.Close();
                };
                host.Start();
                Assert.Equal(2, faces);
                Assert.False(Static<bool>("blnRpm"));
                Assert.Equal(70.5f, fclsMain.arrRpm[18]);
                Assert.Equal(100f, fclsMain.arrRpm[36]);
                Assert.Equal(70.5f, Static<float>("Rpm180High"));
                Assert.Equal(0f, fclsMain.arrOil[0]);
            }
        }
    }
}
