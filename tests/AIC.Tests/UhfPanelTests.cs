/*
 * Drives the UHF tab through ProgramHost: the test rewrites joysticks.txt to press and release
 * buttons on two sticks, and reads the Left board's last report back as the channel and frequency
 * places. The first test maps buttons, tunes by stick and by label clicks, picks a callsign file
 * through the open dialog, then restarts from the saved Config.ini and checks the mapping and a
 * preset channel fed from falcon.txt. The second checks digit wrap, the hundreds switches and the
 * limits the channel and frequency boxes keep.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class UhfPanelTests
    {
        // Config.ini as the program writes it with no UHF button assigned.
        private const string Unassigned = "[UHF]\nUhfFreq=251.500\nBrightness=10\nUhfOFF=0\nUhfA2=0\nUhfA3=0\n" +
            "Uhf10Up=0\nUhf10Down=0\nUhf1Up=0\nUhf1Down=0\nUhf01Up=0\nUhf01Down=0\nUhf001Up=0\nUhf001Down=0\n" +
            "UhfStatus=0\nUhfTestDisp=0\nUhfMnl=0\nUhfPreset=0\nUhfGuard=0\nUhfMode=Preset\n";

        /// <summary>joysticks.txt with two sticks; the UHF panel is the second.</summary>
        private static string Sticks(string throttle, string uhfBox) =>
            "Throttle;Thrustmaster;1103;" + throttle + "\nUHF Box;Leo Bodnar;5824;" + uhfBox + "\n";

        /// <summary>32 buttons as 0/1 characters, the given (1-based) buttons pressed.</summary>
        private static string Buttons(params int[] pressed)
        {
            // Buttons(1, 3) gives "101" followed by 29 zeros; a number outside 1..32 throws.
            char[] buttons = new string('0', 32).ToCharArray();
            foreach (int n in pressed)
                buttons[n - 1] = '1';
            return new string(buttons);
        }

        /// <summary>
        /// The UHF counters of the Left board's last report as they read: channel (bytes 19, 18),
        /// then the frequency (bytes 26 down to 21; 24 carries the point). Blank places are spaces.
        /// </summary>
        private static string Display(ProgramHost host)
        {
            byte[] left;
            // A read that throws, such as a line byte.Parse refuses, gives "unreadable", so a
            // waiting Shows keeps polling instead of failing.
            try { left = host.Board("Left"); }
            catch (Exception) { return "unreadable"; }
            if (left == null)
                return "nothing sent";
            Func<int, char> place = i =>
            {
                // The top bit is dropped before the code is matched; 15 reads as blank, 10 as a
                // dash, and any other code is taken as its character, so a digit arrives as its
                // character code.
                int code = left[i] & 0x7F;
                return code == 15 ? ' ' : code == 10 ? '-' : (char)code;
            };
            // A full report reads like "00 251.500"; in manual mode the channel places are blank,
            // as in "   261.600".
            return new string(new[] { place(19), place(18), ' ', place(26), place(25), place(24), '.', place(23), place(22), place(21) });
        }

        private static void Shows(ProgramHost host, string display)
        {
            // Polls for up to five seconds, then asserts anyway, so a mismatch reports the last
            // display read.
            host.WaitFor(() => Display(host) == display, 5000);
            Assert.Equal(display, Display(host));
        }

        private static void Press(ProgramHost host, string throttle, string uhfBox)
        {
            // One write sets both sticks' buttons at once; the short pump gives the form time to
            // handle the change.
            host.Write("joysticks.txt", Sticks(throttle, uhfBox));
            host.Pump(150);
        }

        /// <summary>What a mouse click on a label raises.</summary>
        private static void Raise(Control control, string onEvent, EventArgs args) =>
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });

        /// <summary>Types the path into the open dialog's file name box and presses Open.</summary>
        private static void ChooseFile(Form dialog, string path)
        {
            // The dialog's controls are found by their captions; the file name box is the combo
            // box whose top is nearest the "File name:" label.
            Control[] controls = dialog.Controls.Cast<Control>().ToArray();
            Label nameLabel = controls.OfType<Label>().First(l => l.Text == "File name:");
            ComboBox name = controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - nameLabel.Top)).First();
            name.Text = path;
            controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        private static void ShowUhfTab(ProgramHost host)
        {
            host.Get<TabControl>("tabControl").SelectedTab = host.Get<TabPage>("tabUHF");
            host.Pump(200);
        }

        [Fact]
        public void MappedStickButtonsTuneTheBoardsAndTheSetupComesBackAfterARestart()
        {
            // A unique temporary callsign file with UHF_i = 300000 + i * 1025, so channel 5 holds
            // 305125, shown later as 305.125.
            string callsign = Path.Combine(Path.GetTempPath(), "callsign-" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(callsign, "[Radio]\n" + string.Concat(Enumerable.Range(1, 20).Select(i => "UHF_" + i + "=" + (300000 + i * 1025) + "\n")));
            try
            {
                string saved;
                using (var host = new ProgramHost("Left"))
                {
                    host.WriteIni("Config.ini", Unassigned);
                    host.Write("joysticks.txt", Sticks(Buttons(), Buttons()));
                    host.Start();
                    ShowUhfTab(host);

                    ComboBox device = host.Get<ComboBox>("cboDevice");
                    // joysticks.txt lists two sticks and the UHF Box is the item at index 2.
                    Assert.Equal(3, device.Items.Count);
                    Assert.StartsWith("UHF Box (", device.Items[2].ToString());
                    device.SelectedIndex = 2;
                    Assert.Equal("Leo Bodnar", host.Get<Label>("lblVendor").Text);
                    Assert.Equal("5824", host.Get<Label>("lblVID").Text);
                    // Index 1 here maps button 1 to tens up (saved as Uhf10Up=1, shown as "Button
                    // 1" after the restart); Guard and Status take buttons 2 and 3, as the presses
                    // below and the saved UhfGuard=2 and UhfStatus=3 show.
                    host.Get<ComboBox>("cboDigit2_Up").SelectedIndex = 1;
                    host.Get<ComboBox>("cboGuard").SelectedIndex = 2;
                    host.Get<ComboBox>("cboStatus").SelectedIndex = 3;
                    Shows(host, "00 251.500");

                    // Button 1 on the UHF box steps the tens place: 251.500 becomes 261.500.
                    Press(host, Buttons(), Buttons(1));
                    Assert.True(host.WaitFor(() => host.Get<Label>("lblButton1").Text == "Button 1: X"));
                    Shows(host, "00 261.500");
                    // The same button on the other stick is not the UHF panel's.
                    Press(host, Buttons(1), Buttons());
                    Assert.True(host.WaitFor(() => host.Get<Label>("lblButton1").Text == "Button 1: "));
                    host.Pump(300);
                    // No change is expected, so a plain read after the pump is enough.
                    Assert.Equal("00 261.500", Display(host));
                    // Holding Guard (button 2) shows 243.000; releasing it brings back 261.500.
                    Press(host, Buttons(), Buttons(2));
                    Shows(host, "00 243.000");
                    Press(host, Buttons(), Buttons());
                    Shows(host, "00 261.500");

                    // Raise invokes the protected OnClick by reflection; clicking this label steps
                    // the tenths, 261.500 to 261.600.
                    Raise(host.Get<Label>("lblDigit4_Up"), "OnClick", EventArgs.Empty);
                    Shows(host, "00 261.600");
                    // Manual mode blanks the channel places and is saved as UhfMode=Mnl.
                    Raise(host.Get<Label>("lblMnl"), "OnClick", EventArgs.Empty);
                    Shows(host, "   261.600");

                    host.OnDialog = f => ChooseFile(f, callsign);
                    // The Browse button opens a modal open dialog; the host's dialog watch answers
                    // it with ChooseFile, so PerformClick returns with the path taken.
                    host.Get<Button>("btnBrowse").PerformClick();
                    Assert.Equal(callsign, host.Get<Label>("lblCallsign").Text);

                    host.Close();
                    saved = File.ReadAllText(Path.Combine(host.ProgramPath, "Config.ini"));
                    // The frequency is saved as 261.6, without the trailing zeros the display
                    // shows.
                    foreach (string line in new[] { "Uhf10Up=1", "UhfGuard=2", "UhfStatus=3", "UhfMode=Mnl", "UhfFreq=261.6", "CallsignFile=" + callsign })
                        Assert.Contains(line, saved);
                }

                using (var host = new ProgramHost("Left"))
                {
                    // The second host starts from the exact text the first one saved.
                    host.WriteIni("Config.ini", saved);
                    host.Write("joysticks.txt", Sticks(Buttons(), Buttons()));
                    host.Start();
                    Assert.Equal(2, host.Get<ComboBox>("cboDevice").SelectedIndex);
                    Assert.Equal("Button 1", host.Get<ComboBox>("cboDigit2_Up").Text);
                    Shows(host, "   261.600");
                    // The mapping survived the restart: button 1 still steps the tens place,
                    // 261.600 to 271.600.
                    Press(host, Buttons(), Buttons(1));
                    Shows(host, "   271.600");
                    Press(host, Buttons(), Buttons());

                    // Falcon flies on preset 5; Status shows that channel's frequency from the
                    // callsign file.
                    Raise(host.Get<Label>("lblPreset"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    // With falcon.txt and windows.txt written, the program reads the sim's state
                    // from them: preset 5 and a backup frequency of 251000.
                    host.Write("falcon.txt", "powerBits = 1\nhsiBits = -2147483648\nBupUhfPreset = 5\nBupUhfFreq = 251000\n");
                    host.Write("windows.txt", "F4 3D Output\n");
                    // Preset 5 shows as channel 05 and 251000 as 251.000.
                    Shows(host, "05 251.000");
                    // Holding Status (button 3) shows channel 5 from the callsign file: 300000 + 5
                    // * 1025 = 305125, shown as 305.125.
                    Press(host, Buttons(), Buttons(3));
                    Shows(host, "05 305.125");
                    Press(host, Buttons(), Buttons());
                    Shows(host, "05 251.000");
                }
            }
            finally
            {
                File.Delete(callsign);
            }
        }

        [Fact]
        public void TunerDigitsWrapWithoutCarryAndOutOfRangePresetsAreRefused()
        {
            using (var host = new ProgramHost("Left"))
            {
                // Starts at 290.075 with button 1 on tens up, 2 on units down, 3 on the last
                // places up and 4 on the last places down.
                host.WriteIni("Config.ini", Unassigned.Replace("UhfFreq=251.500", "UhfFreq=290.075")
                    .Replace("Uhf10Up=0", "Uhf10Up=1").Replace("Uhf1Down=0", "Uhf1Down=2")
                    .Replace("Uhf001Up=0", "Uhf001Up=3").Replace("Uhf001Down=0", "Uhf001Down=4"));
                host.Write("joysticks.txt", Sticks(Buttons(), Buttons()));
                host.Start();
                host.Get<ComboBox>("cboDevice").SelectedIndex = 2;
                Shows(host, "00 290.075");

                // Tens 9 -> 0 and units 0 -> 9 leave the hundreds alone.
                Press(host, Buttons(), Buttons(1));
                // Tens 9 up wraps to 0 (290.075 to 200.075); units 0 down then wraps to 9, giving
                // 209.075.
                Shows(host, "00 200.075");
                Press(host, Buttons(), Buttons(2));
                Shows(host, "00 209.075");
                // The last two places step in 25 kHz: .075 up wraps to .000 and .000 down to
                // .075, without touching the tenths.
                Press(host, Buttons(), Buttons(3));
                Shows(host, "00 209.000");
                Press(host, Buttons(), Buttons(4));
                Shows(host, "00 209.075");

                // With both hundreds switches mapped, neither held shows a dash there.
                host.Get<ComboBox>("cboDigit1_2").SelectedIndex = 5;
                host.Get<ComboBox>("cboDigit1_3").SelectedIndex = 6;
                Press(host, Buttons(), Buttons());
                Shows(host, "00 -09.075");
                Press(host, Buttons(), Buttons(6));
                Shows(host, "00 309.075");
                Press(host, Buttons(), Buttons(5));
                Shows(host, "00 209.075");

                // The channel boxes take tens 0..2 only, and 2 forces the units to 0.
                TextBox tens = host.Get<TextBox>("txtCHL_1"), units = host.Get<TextBox>("txtCHL_2");
                // 5 is above the allowed tens and reads back as 0.
                tens.Text = "5";
                Assert.Equal("0", tens.Text);
                tens.Text = "2";
                // With the tens at 2 the units are forced to 0, so the highest channel is 20.
                units.Text = "7";
                Assert.Equal("0", units.Text);
                // The frequency boxes take hundreds 2..4 and one digit a box.
                TextBox hundreds = host.Get<TextBox>("txtUHF_1"), tenths = host.Get<TextBox>("txtUHF_4");
                // 7 is above 4 and comes back as 2; "12" is two digits in one box and comes back
                // as 0.
                hundreds.Text = "7";
                Assert.Equal("2", hundreds.Text);
                tenths.Text = "12";
                Assert.Equal("0", tenths.Text);
            }
        }
    }
}
