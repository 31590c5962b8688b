using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class LampChannelTests
    {
        // Lights.ini as Save writes it: each channel keeps the combo position of its lamp. The
        // lists are sorted, so position 23 of the center list is "GL Master Caution" and position
        // 12 of the right aux list (caution panel lamps) is "CP ELEC SYS". The first missing key
        // ends the restore, so the channels after the last one given stay unassigned.
        private const string LightsIni =
            "[Left]\r\nChnl_L1=0\r\n" +
            "[Center]\r\nChnl_C1=0\r\nChnl_C2=0\r\nChnl_C3=23\r\n" +
            "[RightAux]\r\nChnl_R1=0\r\nChnl_R2=0\r\nChnl_R3=0\r\nChnl_R4=0\r\nChnl_R5=12\r\n" +
            "[Blink]\r\nElec=2\r\n";

        [Fact]
        public void SavedChannelsLightTheirBitsFromTheFalconLightWords()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                host.WriteIni("Lights.ini", LightsIni);
                host.Write("windows.txt", "Falcon BMS\n");
                // Master Caution is bit 0 of lightBits; ELEC SYS is bit 10 of lightBits3 and
                // blinks through blinkBits 0x80 at the speed of cboElecSys (2 = fast).
                host.Write("falcon.txt", "VersionNum2 = 17\nlightBits = 1\nlightBits3 = 1024\nblinkBits = 128\n");
                host.Start();

                Assert.Equal("GL Master Caution", host.Get<ComboBox>("cboChnl_C3").Text);
                Assert.Equal("CP ELEC SYS", host.Get<ComboBox>("cboChnl_R5").Text);

                // Steady lamp on center channel 3: bit 2 of Engine byte 15, nothing else.
                Assert.True(WaitForBytes(host, "Engine", 15, Bits(16, 4)));
                Assert.True(WaitForBytes(host, "Left", 39, Bits(16)));
                // Blinking lamp on right aux channel 5: bit 4 of byte 23 comes and goes.
                Assert.True(WaitForBytes(host, "RightAux", 23, Bits(16, 16)));
                Assert.True(WaitForBytes(host, "RightAux", 23, Bits(16)));
                Assert.True(WaitForBytes(host, "RightAux", 23, Bits(16, 16)));

                // Holding the test button of an unassigned channel lights it while held.
                Button test = host.Get<Button>("btnTestCenter_2");
                test.Capture = true;
                Assert.True(WaitForBytes(host, "Engine", 15, Bits(16, 6)));
                test.Capture = false;
                Assert.True(WaitForBytes(host, "Engine", 15, Bits(16, 4)));

                // Save writes back the keys and positions the start read.
                File.Delete(Path.Combine(host.ProgramPath, "Lights.ini"));
                TabControl tabs = host.Get<TabControl>("tabControl");
                tabs.SelectedTab = host.Get<TabPage>("tabCenter");
                host.Get<Button>("btnSaveCenter").PerformClick();
                tabs.SelectedTab = host.Get<TabPage>("tabRightAux");
                host.Get<Button>("btnSaveRightAux").PerformClick();
                string saved = File.ReadAllText(Path.Combine(host.ProgramPath, "Lights.ini"));
                Assert.Contains("Chnl_C3=23", saved);
                Assert.Contains("Chnl_R5=12", saved);
                Assert.Contains("Chnl_C4=-1", saved);

                // "All functions" lists every named lamp on the center channels, not only the
                // DED and primary ones.
                ComboBox c4 = host.Get<ComboBox>("cboChnl_C4");
                Assert.DoesNotContain("CP ELEC SYS", c4.Items.Cast<object>());
                host.Get<CheckBox>("chbCenterAllFunctions").Checked = true;
                Assert.Contains("CP ELEC SYS", c4.Items.Cast<object>());
            }
        }

        [Fact]
        public void EveryChannelPacksItsBitAndBlinksAtItsLampsSpeed()
        {
            using (var host = new ProgramHost("Left", "Engine", "RightAux"))
            {
                host.Start();
                // No Lights.ini: channel 1 keeps the blank entry, not the last lamp of its list.
                Assert.Equal(" ", host.Get<ComboBox>("cboChnl_L1").Text);
                Assert.Equal(" ", host.Get<ComboBox>("cboChnl_C1").Text);
                Assert.Equal(" ", host.Get<ComboBox>("cboChnl_R1").Text);
                LightsStruct[] lights = host.Get<LightsStruct[]>("arrLights");
                int[] lamps = { (int)LampName.TWA_SEARCH, (int)LampName.GLMasterCaution, (int)LampName.CPELECSYS };
                string[] prefixes = { "cboChnl_L", "cboChnl_C", "cboChnl_R" };
                int[] channels = { 64, 128, 32 };
                for (int b = 0; b < 3; b++)
                    for (int n = 1; n <= channels[b]; n++)
                        host.Get<ComboBox>(prefixes[b] + n).SelectedItem = lights[lamps[b]].Name;

                Action<bool, bool, int> lamp = (status, blink, speed) =>
                {
                    foreach (int i in lamps)
                    {
                        lights[i].Status = status;
                        lights[i].Blink = blink;
                        lights[i].Speed = speed;
                    }
                };
                Action<bool, bool, bool> phase = (slow, med, fast) =>
                {
                    Set(host, "blnSlowBlink", slow);
                    Set(host, "blnMedBlink", med);
                    Set(host, "blnFastBlink", fast);
                };

                // Steady: every channel lit whatever the blink phases; off: every channel dark.
                lamp(true, false, 0);
                phase(false, false, false);
                Assert.True(AllChannels(host, 255));
                lamp(false, false, 0);
                Assert.True(AllChannels(host, 0));

                // Blinking: Speed 0 follows the slow phase, 1 the medium one, 2 the fast one.
                for (int speed = 0; speed < 3; speed++)
                {
                    lamp(true, true, speed);
                    phase(speed == 0, speed == 1, speed == 2);
                    Assert.True(AllChannels(host, 255), "speed " + speed + " in its on phase");
                    phase(speed != 0, speed != 1, speed != 2);
                    Assert.True(AllChannels(host, 0), "speed " + speed + " in its off phase");
                }

                // With the lamp off, a held test button lights its own channel only.
                lamp(false, false, 0);
                foreach (var held in new[] { Tuple.Create("btnTestLeft_64", "Left", 46), Tuple.Create("btnTestCenter_128", "Engine", 30), Tuple.Create("btnTestRight_32", "RightAux", 26) })
                {
                    Button test = host.Get<Button>(held.Item1);
                    test.Capture = true;
                    Assert.True(WaitForByte(host, held.Item2, held.Item3, 128), held.Item1);
                    test.Capture = false;
                    Assert.True(WaitForByte(host, held.Item2, held.Item3, 0), held.Item1);
                }
            }
        }

        /// <summary>Count bytes of zero, with the given values from the start.</summary>
        private static byte[] Bits(int count, params int[] first)
        {
            byte[] bytes = new byte[count];
            for (int i = 0; i < first.Length; i++)
                bytes[i] = (byte)first[i];
            return bytes;
        }

        /// <summary>
        /// The lamp bytes of the three boards all hold fill (Left 39..46, Engine 15..30, RightAux
        /// 23..26), and the rest of the ranges the loop clears stay zero.
        /// </summary>
        private static bool AllChannels(ProgramHost host, byte fill)
        {
            byte[] left = Bits(16), engine = Bits(16), right = Bits(16);
            for (int i = 0; i < 8; i++) left[i] = fill;
            for (int i = 0; i < 16; i++) engine[i] = fill;
            for (int i = 0; i < 4; i++) right[i] = fill;
            return WaitForBytes(host, "Left", 39, left)
                && WaitForBytes(host, "Engine", 15, engine)
                && WaitForBytes(host, "RightAux", 23, right);
        }

        private static bool WaitForByte(ProgramHost host, string board, int index, byte value)
        {
            return WaitFor(() =>
            {
                byte[] report = Report(host, board);
                return report != null && report.Length > index && report[index] == value;
            });
        }

        private static bool WaitForBytes(ProgramHost host, string board, int from, byte[] expected)
        {
            return WaitFor(() =>
            {
                byte[] report = Report(host, board);
                return report != null && report.Length >= from + expected.Length
                    && report.Skip(from).Take(expected.Length).SequenceEqual(expected);
            });
        }

        /// <summary>The board's last report, or null while the file is being rewritten.</summary>
        private static byte[] Report(ProgramHost host, string board)
        {
            try
            {
                return host.Board(board);
            }
            catch (Exception e) when (e is IOException || e is FormatException || e is OverflowException)
            {
                return null;
            }
        }

        /// <summary>
        /// Like ProgramHost.WaitFor, but pumps without sleeping: the sim loop hands every channel
        /// to the form's thread one at a time, so a pass takes one pump per channel.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int ms = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (condition())
                    return true;
                Application.DoEvents();
                Thread.Sleep(0);
            }
            return condition();
        }

        private static void Set(ProgramHost host, string field, object value)
        {
            typeof(fclsMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host.Form, value);
        }
    }
}

