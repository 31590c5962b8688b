using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class FsuipcTests
    {
        // The sim's memory as FSUIPC offsets. FS version 8 (FSX); 250 kt; 10000 ft (3048 m
        // as metres * 2^32); N1 80 % and N2 90 % (16384 = 100 %); oil 40 psi (16384 = 55 psi);
        // turbine 700 C (* 16384); fuel flow 5000 pph; total fuel 3200 lb; tank levels as
        // percent * 83886.08 with capacities in gallons (6.7 lb each): left main 200 at 50 %,
        // left aux 50 full, right main 100 at 50 %, right aux 50 full; compass; hydraulics;
        // trims in radians; flaps half (16383 = full); spoilers out; COM1 123.45 and transponder
        // 7000 as BCD; all gear down; battery, generator switch and generator on; pitot heat on;
        // middle marker on, outer marker off.
        private const string Sim =
            "0x3308 = 8\n0x3160 = Lockheed\n0x3500 = F-16\n" +
            "0x2BC = 32000\n0x570 = 13090860318720\n" +
            "0x898 = 13107\n0x896 = 14746\n0x8BA = 11916\n0x8F0 = 11468800\n0x918 = 5000\n" +
            "0x126C = 3200\n0xAF4 = 1715\n" +
            "0xB7C = 4194304\n0xB80 = 200\n0xB84 = 8388608\n0xB88 = 50\n" +
            "0xB94 = 4194304\n0xB98 = 100\n0xB9C = 8388608\n0xBA0 = 50\n" +
            "0x2CC = 270.5\n0x2B08 = 3000\n0x2C08 = 2950\n" +
            "0x2EA0 = 0.02\n0x2EB0 = 0.1\n0x2EC0 = -0.05\n" +
            "0xBDC = 8191\n0xBD0 = 16383\n0x34E = 9029\n0x354 = 28672\n" +
            "0xBEC = 16383\n0xBF0 = 16383\n0xBF4 = 16383\n" +
            "0x281C = 1\n0x3B78 = 1\n0x3B7C = 1\n0x29C = 1\n0xBB0 = 0\n0xBAE = 1\n";

        /// <summary>Starts with FalconFs set to the sim (1 FS, 2 X-Plane) and markers linked, Center
        /// channel 1 on the outer marker (the sim only lights the middle one); waits for the link.</summary>
        private static Label StartOnTheSim(ProgramHost host, int falconFs, string active)
        {
            host.WriteIni("Config.ini", "[Main]\nFalconFs=" + falconFs + "\nLinkMarker=True\n");
            host.Write("fsuipc.txt", Sim);
            host.Start();
            host.Get<ComboBox>("cboChnl_C1").SelectedItem = "Marker Outer";
            Label state = host.Get<Label>("lblSharedMem");
            Assert.True(host.WaitFor(() => state.Text == active));
            return state;
        }

        [Fact]
        public void FlightSimulatorDrivesLabelsAndBoardsAndWaitsWhenTheSimGoes()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                Label state = StartOnTheSim(host, 1, "Fs Active");
                Assert.True(Shows(host, "lblFtitValue", "700.0"));
                Assert.True(Shows(host, "lblFalconVersion", "FSX"));
                Assert.True(Shows(host, "lblAcType", "F-16"));
                AssertSimValues(host);
                Assert.True(Shows(host, "lblCom1", "COM1: 12345"));
                Assert.True(Shows(host, "lblXpnder", "Xpnd: 7000"));
                Assert.True(Shows(host, "lblPitchTrimValue", "1.2"));
                Assert.True(Shows(host, "lblRollTrimValue", "1.7"));
                // Left: flaps 50 on counter 01 (digits right to left from byte 14), COM1 as the
                // UHF frequency 123.45 (byte 23 carries the decimal point), transponder 7000.
                Assert.True(WaitForBytes(host, "Left", 14, 48, 53, 32, 32));
                Assert.True(WaitForBytes(host, "Left", 21, 48, 53, 52, 179, 50, 49));
                // With the generator off the UHF frequency is blank (15 in every place).
                host.Write("fsuipc.txt", Sim.Replace("0x3B7C = 1", "0x3B7C = 0"));
                Assert.True(WaitForBytes(host, "Left", 21, 15, 15, 15, 15, 15, 15));
                host.Write("fsuipc.txt", Sim);
                Assert.True(WaitForBytes(host, "Left", 29, 48, 32, 48, 32, 55));
                // Linked markers: the middle marker lights the outer one (Engine byte 15, bit 0).
                Assert.True(host.WaitFor(() => Lit(host, "Engine", 15, 1)));

                // N1 instead of N2 drives the RPM label and gauge.
                byte[] rpmN2 = Slice(Report(host, "Engine"), 6, 2);
                ClickOn(host.Get<CheckBox>("chbN1"));
                Assert.True(Shows(host, "lblRpmValue", "80.0"));
                Assert.True(host.WaitFor(() => !Slice(Report(host, "Engine"), 6, 2).SequenceEqual(rpmN2)));

                // The sim goes away: the form says so, gauges and counters rest, and the loop
                // keeps waiting until the sim is back.
                host.Delete("fsuipc.txt");
                Assert.True(host.WaitFor(() => state.Text == "FS Not Running" && state.BackColor == Color.Red));
                Assert.True(Shows(host, "lblOilValue", "0"));
                Assert.True(WaitForBytes(host, "Engine", 10, 32, 32, 32, 32, 32));
                host.Pump(500);
                host.Write("fsuipc.txt", Sim);
                Assert.True(host.WaitFor(() => state.Text == "Fs Active"));
                Assert.True(Shows(host, "lblRpmValue", "80.0"));
            }
        }

        [Fact]
        public void XPlaneReadsTheSameOffsets()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                Label state = StartOnTheSim(host, 2, "X-Plane Active");
                Assert.True(Shows(host, "lblFtitValue", "700.0"));
                Assert.True(Shows(host, "lblFalconVersion", "X-Plane"));
                AssertSimValues(host);
                Assert.True(host.WaitFor(() => Lit(host, "Engine", 15, 1)));

                host.Delete("fsuipc.txt");
                Assert.True(host.WaitFor(() => state.Text == "FS Not Running"));
                Assert.True(WaitForBytes(host, "RightAux", 6, 32, 32, 32, 32, 32));
            }
        }

        [Fact]
        public void OffsetsConvertToKnotsFeetPoundsAndClampedTrim()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "aic-fsuipc-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("AIC_STANDINS", folder);
            try
            {
                string file = System.IO.Path.Combine(folder, "fsuipc.txt");
                var data = new FsData();
                System.IO.File.WriteAllText(file, Sim.Replace("0x2EA0 = 0.02", "0x2EA0 = 0.1"));
                data.FsVersion();
                Assert.True(data.GetCurrentData());
                Assert.Equal(250f, data.Airspeed);
                Assert.InRange(data.Altitude, 9999f, 10001f);
                Assert.InRange(data.OilPress, 39.9f, 40.1f);
                Assert.InRange(data.N1, 79.9f, 80.1f);
                Assert.InRange(data.N2, 89.9f, 90.1f);
                Assert.Equal(700f, data.Ftit);
                // Left tanks make aft, right tanks make fwd.
                Assert.Equal(670f, data.FuelLeft, 2);
                Assert.Equal(335f, data.FuelLeftAux, 2);
                Assert.Equal(1005f, data.aft, 2);
                Assert.Equal(670f, data.fwd, 2);
                // FSX keeps total fuel at 0x126C; pitch trim stops at 3.2, negative yaw passes.
                Assert.Equal(3200f, data.TotalFuel);
                Assert.Equal(3.2f, data.PitchTrim);
                Assert.Equal(-0.85f, data.YawTrim, 3);

                // Another sim version also gives the total, not 0xAF4's weight per gallon.
                System.IO.File.WriteAllText(file, Sim.Replace("0x3308 = 8", "0x3308 = 7"));
                data.FsVersion();
                Assert.True(data.GetCurrentData());
                Assert.Equal(3200f, data.TotalFuel);

                // No sim: no data, no throw.
                System.IO.File.Delete(file);
                Assert.False(data.GetCurrentData());
            }
            finally
            {
                Environment.SetEnvironmentVariable("AIC_STANDINS", null);
                System.IO.Directory.Delete(folder, true);
            }
        }

        /// <summary>Labels and board bytes both sims give for Sim.</summary>
        private static void AssertSimValues(ProgramHost host)
        {
            Assert.True(Shows(host, "lblOilValue", "40.0"));
            Assert.True(Shows(host, "lblRpmValue", "90.0"));
            Assert.True(Shows(host, "lblFuelAftValue", "1005"));
            Assert.True(Shows(host, "lblFuelFwdValue", "670"));
            Assert.True(Shows(host, "lblCompassValue", "270.5"));
            Assert.True(Shows(host, "lblHydAValue", "3000"));
            Assert.True(Shows(host, "lblHydBValue", "2950"));
            // Engine: fuel flow 5000 as digits right to left from byte 10.
            Assert.True(WaitForBytes(host, "Engine", 10, 48, 48, 48, 53, 48));
            // RightAux: total fuel 3200 as digits left to right from byte 6.
            Assert.True(WaitForBytes(host, "RightAux", 6, 48, 51, 50, 48, 48));
            // Left: with the generator on, flare and chaff 60 (units first, blanks 32) from byte 2.
            Assert.True(WaitForBytes(host, "Left", 2, 48, 54, 32, 32, 48, 54, 32, 32));
        }

        private static bool Shows(ProgramHost host, string label, string text)
        {
            return host.WaitFor(() => host.Get<Label>(label).Text == text);
        }

        private static bool WaitForBytes(ProgramHost host, string board, int at, params byte[] expected)
        {
            return host.WaitFor(() =>
            {
                byte[] report = Report(host, board);
                return report != null && Slice(report, at, expected.Length).SequenceEqual(expected);
            });
        }

        private static bool Lit(ProgramHost host, string board, int at, byte bit)
        {
            byte[] report = Report(host, board);
            return report != null && (report[at] & bit) == bit;
        }

        /// <summary>The board's last report; null while none is there or it is being rewritten.</summary>
        private static byte[] Report(ProgramHost host, string board)
        {
            try { return host.Board(board); }
            catch (Exception e) when (e is System.IO.IOException || e is FormatException || e is OverflowException) { return null; }
        }

        private static byte[] Slice(byte[] report, int at, int length)
        {
            byte[] part = new byte[length];
            if (report == null)
                return part;
            Array.Copy(report, at, part, 0, length);
            return part;
        }

        /// <summary>A user's click on a check box: it toggles and raises Click.</summary>
        private static void ClickOn(CheckBox box)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { EventArgs.Empty });
        }
    }
}
