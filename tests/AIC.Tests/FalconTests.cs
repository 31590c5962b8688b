using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class FalconTests
    {
        // Falcon BMS in flight: the values every gauge, counter and display gets from shared memory.
        private const string Flight =
            "VersionNum2 = 18\nBMSVersionMajor = 4\nBMSVersionMinor = 37\nBMSBuildNumber = 1\n" +
            "oilPressure = 40\nnozzlePos = 0.3\nrpm = 80\nftit = 6\nfuelFlow = 3450\n" +
            "fwd = 12000\naft = 9000\ntotal = 7350\nhydPressureA = 3000\nhydPressureB = 2900\n" +
            "epuFuel = 80\ncabinAlt = 8000\nTrimPitch = 0.25\nTrimRoll = -0.1\n" +
            "cmdsMode = 2\nChaffCount = 30\nFlareCount = 15\npowerBits = 63\n" +
            "BupUhfPreset = 7\nBupUhfFreq = 251275\nAUXTChan = 105\ntacanInfo = 0,0\n";

        // Master Caution (bit 0) and CP FUEL LOW (bit 22) in the first word, CMDS GO (bit 6) in the
        // second, and the gear solenoid bit (5) of miscBits.
        private const string Lamps = "lightBits = 4194305\nlightBits2 = 64\nmiscBits = 32\n";

        [Fact]
        public void FlyingBmsDrivesTheGaugesCountersAndLampsOfTheThreeBoards()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                // Lamp channels as saved by the Left, Center and RightAux tabs (picker positions).
                host.WriteIni("Lights.ini",
                    "[Left]\n" + Channels("L", 12, (1, 13), (2, 70), (12, 67)) +
                    "[Center]\n" + Channels("C", 20, (20, 23)) +
                    "[RightAux]\n" + Channels("R", 10, (10, 16)));
                host.Write("windows.txt", "Falcon BMS\n");
                WriteFalcon(host, Flight + Lamps);
                host.Start();
                Assert.Equal("CMDS GO", host.Get<ComboBox>("cboChnl_L1").Text);
                Assert.Equal("JFS RUN Switch", host.Get<ComboBox>("cboChnl_L2").Text);
                Assert.Equal("Gear Solenoid", host.Get<ComboBox>("cboChnl_L12").Text);
                Assert.Equal("GL Master Caution", host.Get<ComboBox>("cboChnl_C20").Text);
                Assert.Equal("CP FUEL LOW", host.Get<ComboBox>("cboChnl_R10").Text);

                // Default tables: oil 40 lies between 39 and 42 (box 1, bytes 113..141) -> 122;
                // nozzle 0.3 x 100 = 30 is the 70 mark of box 0 -> 198; rpm 80 between 79.8 and
                // 81.9 (box 2, 141..170) -> 144; ftit 6 x 100 = 600 between 580 and 625 (box 0,
                // 226..255) -> 239; fuel flow 3450 shows hundreds: 0 3 4 0 0 (sent last digit first).
                byte[] engine = { 1, 122, 0, 198, 2, 144, 0, 239, 48, 48, 52, 51, 48 };
                // Aft 900 lb -> 50 + 0.9 x 180 = 212 -> 212 / 6 = 35 rest 1/3 -> 35, 3; fwd 1200 lb
                // -> 230 + 0.2 x 180 = 266 -> 44, 3; total 7350 -> 0 7 3 5 0; hyd A 3000 between
                // 2916 and 3055 (box 2, 85..113) -> 102; hyd B 2900 between 2778 and 2916 (56..85)
                // -> 82; EPU 80 between 78.9 and 82.8 (box 2, 28..56) -> 36; cabin 8000 between
                // 6667 and 8334 (box 0, 113..141) -> 135.
                byte[] right = { 35, 3, 44, 3, 48, 55, 51, 53, 48, 2, 102, 2, 82, 2, 36, 0, 135 };
                // Flare 15 and chaff 30 (units first, blanks 32), UHF preset 07 and 251.275 (third
                // digit with the point bit), TACAN 105Y, roll -0.1 x 6.4 = -0.64, turned round to
                // 0.64 between 0.6 and 1 (box 1, 56..85) -> 59, pitch 0.25 x 6.4 = 1.6 -> 141.
                byte[] left = { 53, 49, 32, 32, 48, 51, 32, 32 };
                byte[] uhf = { 55, 48, 0, 53, 55, 50, 177, 53, 50 };
                byte[] tacan = { 89, 32, 53, 32, 48, 32, 49, 32, 1, 59, 1, 141 };
                // Lamps: Left channel 1 (bit 0 of byte 39) and 12 (bit 3 of byte 40), Center channel
                // 20 (bit 3 of byte 17), RightAux channel 10 (bit 1 of byte 24). The hydraulic
                // needles move 50 psi a pass, so HYD A takes 60 passes, and each pass waits on this
                // thread's pumping for each of its label updates.
                Assert.True(host.WaitFor(() =>
                    Slice(Report(host, "Engine"), 2, 13).SequenceEqual(engine)
                    && Slice(Report(host, "RightAux"), 2, 17).SequenceEqual(right)
                    && Slice(Report(host, "Left"), 2, 8).SequenceEqual(left)
                    && Slice(Report(host, "Left"), 18, 9).SequenceEqual(uhf)
                    && Slice(Report(host, "Left"), 27, 12).SequenceEqual(tacan)
                    && Lit(host) == "L39=1 L40=8 E17=8 R24=2", 90000),
                    Dump(host));
                Assert.Equal("Falcon Active", host.Get<Label>("lblSharedMem").Text);
                Assert.Equal("BMS 4.37.1", host.Get<Label>("lblFalconVersion").Text);
                Assert.Equal(new[] { "40.0", "30.0", "80.0", "600.0", "1200", "900", "3000", "2900", "80", "8000", "1.6", "-0.64", "07" },
                    new[] { "lblOilValue", "lblNozValue", "lblRpmValue", "lblFtitValue", "lblFuelFwdValue", "lblFuelAftValue",
                            "lblHydAValue", "lblHydBValue", "lblEpuValue", "lblCabinAltValue", "lblPitchTrimValue",
                            "lblRollTrimValue", "lblChnl" }.Select(l => host.Get<Label>(l).Text));

                // Cabin pressure lost in the second light word (bit 29) alone.
                WriteFalcon(host, Flight + "lightBits2 = 536870912\n");
                Assert.True(host.WaitFor(() => host.Get<RadioButton>("rbnCabPress").Checked));

                // The light words empty: every lamp byte drops; the gear solenoid still follows miscBits.
                WriteFalcon(host, Flight + "miscBits = 32\n");
                Assert.True(host.WaitFor(() => Lit(host) == "L40=8"), Dump(host));

                // The older layout (VersionNum2 below 17) takes the solenoid from weight on wheels
                // (bit 4 of the first word), not from miscBits.
                string older = Flight.Replace("VersionNum2 = 18", "VersionNum2 = 12");
                WriteFalcon(host, older + "miscBits = 32\n");
                Assert.True(host.WaitFor(() => Lit(host) == ""), Dump(host));
                WriteFalcon(host, older + "lightBits = 17\n");
                Assert.True(host.WaitFor(() => Lit(host) == "L40=8 E17=8"), Dump(host));
                WriteFalcon(host, older + "lightBits = 1\n");
                Assert.True(host.WaitFor(() => Lit(host) == "E17=8"), Dump(host));

                // The sim's window closes: the form says so and the gauges and lamps go to zero.
                host.Write("windows.txt", "");
                Assert.True(host.WaitFor(() => host.Get<Label>("lblSharedMem").Text == "Falcon Not Running"
                    && Slice(Report(host, "Engine"), 2, 8).All(b => b == 0) && Lit(host) == ""), Dump(host));
                Assert.Equal("0", host.Get<Label>("lblOilValue").Text);

                // Open Falcon starts instead, its JFS running (bit 21 of the second word): after the
                // JFS delay the JFS RUN switch lamp (Left channel 2) holds steady on every pass.
                WriteFalcon(host, Flight + "lightBits2 = 2097152\n");
                host.Write("windows.txt", "F4 3D Output\n");
                Assert.True(host.WaitFor(() => Lit(host) == "L39=2"), Dump(host));
                for (int pass = 0; pass < 20; pass++)
                {
                    host.Pump(50);
                    Assert.Equal("L39=2", Lit(host));
                }
            }
        }

        [Fact]
        public void CalibrationTablesFromTheIniFilesSetEveryStepOfTheGauges()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                // Every table a straight line, entry i = 10 x i, with its own zero adjust; the
                // needles checked have a hysteresis of 2.
                host.WriteIni("EngCal.ini", Table("Oil", 37, 1, 2) + Table("Noz", 37, 2, 2) + Table("Rpm", 37, 3, 2) + Table("Ftit", 37, 4, 2));
                host.WriteIni("RightCal.ini", Table("Compass", 37, 0) + Table("HydA", 37, 5, 2) + Table("HydB", 37, 6, 2)
                    + Table("Epu", 37, 7, 2) + Table("CabAlt", 37, 8, 2) + Table("Oxy", 20, 0)
                    + "[FuelAft]\nFuelAft0=50\nFuelAft1=230\nFuelAft2=410\nFuelAft3=590\nFuelAft4=773\nKick=10\n"
                    + "[FuelFwd]\nFuelFwd0=50\nFuelFwd1=230\nFuelFwd2=410\nFuelFwd3=590\nFuelFwd4=773\n");
                host.WriteIni("LeftCal.ini", Table("Pitch", 19, 9) + Table("Roll", 19, 10));
                host.Write("windows.txt", "Falcon BMS\n");
                WriteFalcon(host, "VersionNum2 = 18\n");
                host.Start();

                // A quarter of the way along segment i (i to i + 1) is a quarter of its byte span
                // (7) above the segment's mark, in box i / 9; trims have 18 segments, turning roll
                // round. Each step rises 10, within what the hydraulic needles move per pass. At
                // rest after a rise a needle sits its hysteresis above that; one step back down
                // (segment 34 again), it sits it below.
                byte[] marks = { 0, 28, 56, 85, 113, 141, 170, 198, 226 };
                for (int step = 0; step < 37; step++)
                {
                    int i = step < 36 ? step : 34, hys = step < 36 ? 2 : -2;
                    float v = 10 * i + 2.5f;
                    float trim = (10 * (i % 18) + 2.5f) / 6.4f;
                    WriteFalcon(host, "VersionNum2 = 18\n" + Line("oilPressure", v) + Line("nozzlePos", v / 100)
                        + Line("rpm", v) + Line("ftit", v / 100) + Line("hydPressureA", v) + Line("hydPressureB", v)
                        + Line("epuFuel", v) + Line("cabinAlt", v) + Line("TrimPitch", trim) + Line("TrimRoll", -trim));
                    Func<int, int, byte[]> at = (seg, adj) => new[] { (byte)(seg / 9), (byte)(marks[seg % 9] + 7 + adj) };
                    byte[] engine = at(i, 1 + hys).Concat(at(i, 2 + hys)).Concat(at(i, 3 + hys)).Concat(at(i, 4 + hys)).ToArray();
                    byte[] right = at(i, 5 + hys).Concat(at(i, 6 + hys)).Concat(at(i, 7 + hys)).Concat(at(i, 8 + hys)).ToArray();
                    byte[] left = at(i % 18, 10).Concat(at(i % 18, 9)).ToArray();
                    Assert.True(host.WaitFor(() =>
                        Slice(Report(host, "Engine"), 2, 8).SequenceEqual(engine)
                        && Slice(Report(host, "RightAux"), 11, 8).SequenceEqual(right)
                        && Slice(Report(host, "Left"), 35, 4).SequenceEqual(left)),
                        "step " + step + "\n" + Dump(host));
                }
            }
        }

        [Fact]
        public void NaNReadingsShowAsZeroAndTheLoopRunsOn()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                const string reading = "VersionNum2 = 18\ncmdsMode = 2\noilPressure = {0}\nnozzlePos = {0}\nrpm = {0}\n"
                    + "ftit = {0}\nfuelFlow = {0}\ntotal = {0}\nepuFuel = {0}\ncabinAlt = {0}\nChaffCount = {0}\n"
                    + "FlareCount = {0}\nTrimPitch = {0}\nTrimRoll = {0}\nyaw = {0}\ngs = {0}\nfwd = {0}\naft = {0}\n"
                    + "hydPressureA = {0}\nhydPressureB = {0}\n";
                host.Write("windows.txt", "Falcon BMS\n");
                WriteFalcon(host, string.Format(reading, "0.6"));
                host.Start();
                // 0.6: oil between 0 and 3 (box 0, 0..28) -> 6, nozzle 60 between 59 and 62 (box 1,
                // 141..170) -> 151, rpm between 0 and 4.9 -> 3, ftit 60 below 200 -> 0.
                Assert.True(host.WaitFor(() => Slice(Report(host, "Engine"), 2, 8).SequenceEqual(new byte[] { 0, 6, 1, 151, 0, 3, 0, 0 })), Dump(host));

                // NaN everywhere: the gauges drop to the bottom of their tables and the counters show 0
                // (fuel flow 0 0 0 0 0, total 0 0 0 0 0, chaff and flare a single 0); roll and pitch 0
                // are the top of box 0.
                WriteFalcon(host, string.Format(reading, "NaN"));
                Assert.True(host.WaitFor(() =>
                    Slice(Report(host, "Engine"), 2, 13).SequenceEqual(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 48, 48, 48, 48, 48 })
                    && Slice(Report(host, "RightAux"), 6, 5).All(b => b == 48)
                    && Slice(Report(host, "Left"), 2, 8).SequenceEqual(new byte[] { 48, 32, 32, 32, 48, 32, 32, 32 })
                    && Slice(Report(host, "Left"), 35, 4).SequenceEqual(new byte[] { 0, 255, 0, 255 })
                    && host.Get<Label>("lblOilValue").Text == "0.0"), Dump(host));
                Assert.Equal("Falcon Active", host.Get<Label>("lblSharedMem").Text);

                // Readings again: the loop is still polling.
                WriteFalcon(host, string.Format(reading, "12"));
                Assert.True(host.WaitFor(() => host.Get<Label>("lblRpmValue").Text == "12.0"
                    && Slice(Report(host, "Left"), 2, 8).SequenceEqual(new byte[] { 50, 49, 32, 32, 50, 49, 32, 32 })), Dump(host));
            }
        }

        // One calibration section: entries <name>0, <name>10 ... = 0, 10 ..., and its hysteresis.
        private static string Table(string name, int entries, int adjust, int hysteresis = 0)
        {
            string text = "[" + name + "]\n";
            for (int i = 0; i < entries; i++)
                text += name + (10 * i) + "=" + (10 * i) + "\n";
            return text + name + "Low=180\n" + name + "High=180\nHys" + name + "=" + hysteresis + "\n" + name + "Adj=" + adjust + "\n";
        }

        private static string Line(string field, float value)
            => field + " = " + value.ToString("R", System.Globalization.CultureInfo.InvariantCulture) + "\n";

        // Chnl_<side>1..last, all unassigned (0) except the given channel/picker pairs.
        private static string Channels(string side, int last, params (int channel, int picker)[] set)
        {
            string text = "";
            for (int n = 1; n <= last; n++)
                text += "Chnl_" + side + n + "=" + set.Where(s => s.channel == n).Select(s => s.picker).DefaultIfEmpty(0).First() + "\n";
            return text;
        }

        // Swaps falcon.txt in whole, so the reader never sees half a file.
        private static void WriteFalcon(ProgramHost host, string text)
        {
            string path = Path.Combine(host.StandIns, "falcon.txt");
            File.WriteAllText(path + ".new", text);
            File.Delete(path);
            File.Move(path + ".new", path);
        }

        // The board's last full report; the stand-in rewrites the file on every send, so a read
        // that lands mid-write is taken again.
        private static byte[] Report(ProgramHost host, string board)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    byte[] report = host.Board(board);
                    if (report != null && report.Length == 64 || attempt == 20)
                        return report;
                }
                catch (Exception e) when ((e is IOException || e is FormatException || e is OverflowException) && attempt < 20)
                {
                }
                System.Threading.Thread.Sleep(5);
            }
        }

        private static byte[] Slice(byte[] report, int start, int count)
            => report == null ? new byte[0] : report.Skip(start).Take(count).ToArray();

        // The lamp bytes that are not zero: Left 39..54, Engine 15..30, RightAux 23..38.
        private static string Lit(ProgramHost host)
        {
            var lit = new System.Collections.Generic.List<string>();
            foreach (var (board, tag, first) in new[] { ("Left", "L", 39), ("Engine", "E", 15), ("RightAux", "R", 23) })
            {
                byte[] report = Report(host, board);
                for (int i = first; i < first + 16; i++)
                    if (report != null && i < report.Length && report[i] != 0)
                        lit.Add(tag + i + "=" + report[i]);
            }
            return string.Join(" ", lit);
        }

        private static string Dump(ProgramHost host)
            => string.Join("\n", new[] { "Left", "Engine", "RightAux" }.Select(b => b + ": " + string.Join(" ", Report(host, b) ?? new byte[0])));
    }
}
