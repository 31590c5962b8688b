/*
 * Polls a game controller through JoystickInterface on a 20 ms timer and turns its button states
 * into a UHF radio state: power and OFF, test display, manual, guard and preset modes, a status
 * readout and a six-digit frequency the user steps with tuner buttons. GrabJoystick finds and
 * acquires the configured stick and starts the timer. Each tick reads the buttons, sets indicator
 * label colours and leaves its result in UhfFreqMemVal and UhfChlMemVal, which the next tick
 * copies into MemUhfFreq and MemUhfChl so changes persist. The value -1 marks both an unmapped
 * button index and an empty frequency or channel. GetUhfDigit splits a frequency into digits for
 * stepping; GetPresetFreq and PresetFreq supply preset frequencies, and SetBrightness and
 * SetSharedMemVer set the display colour and the F4SharedMem reader format.
 */
using System;
using Microsoft.Win32;
using F4SharedMem;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Does nothing unless SelectJoy is set. Otherwise it enumerates the sticks, works out
        /// which index UhfJoy should point to, acquires that stick and starts the poll timer that
        /// drives tmrUpdateStick_Tick. Returning early when UhfJoy is -1 leaves the timer as it
        /// was, so no polling is started for an unassigned stick.
        /// </summary>
        private void GrabJoystick()
        {
            if (!SelectJoy)
                return;

            // A new Joystick is created on every call and bound to this form's window handle; jst
            // is the shared instance that ButtonState, JoystickRemoved and the tick all read.
            jst = new JoystickInterface.Joystick(Handle);
            JoystickInterface.Joystick.Sticks[] Sticks = jst.FindSticks();
            // The -1 check comes before the ID lookup, so an unassigned stick is never matched
            // back to a device by its saved ID.
            if (UhfJoy == -1)
                return;

            // Device order can change between enumerations, so the saved ID is matched to find the
            // current index. When several sticks share the ID the last one wins, and with no match
            // UhfJoy keeps its saved index.
            for (int stickID = 0; stickID < Sticks.Length; stickID++)
            {
                if (UhfJoyId == Sticks[stickID].ID)
                    UhfJoy = stickID;
            }

            // Any exception from acquiring or reading the stick is swallowed and the timer is
            // still started below; the tick then depends on JoystickCount, UhfJoy and UpdateStatus
            // to skip or release a stick that is not usable.
            try
            {
                // An index past the end of the list means the saved stick is not present, so the
                // device combo box is reset to its first entry and nothing is acquired.
                if (UhfJoy < Sticks.Length)
                {
                    jst.AcquireJoystickGuid(Sticks[UhfJoy].GUID);
                    // ID and GUID are written back after acquiring so a later call can find this
                    // stick by ID even if its index moves.
                    UhfJoyId = Sticks[UhfJoy].ID;
                    UhfJoyGuid = Sticks[UhfJoy].GUID.ToString();
                    // The acquired stick's vendor ID and vendor name are shown on the form.
                    lblVID.Text = Sticks[UhfJoy].VID.ToString();
                    lblVendor.Text = Sticks[UhfJoy].vendor.ToString();
                }
                else
                    cboDevice.SelectedIndex = 0;
            }
            catch
            {
            }

            // At 20 ms the buttons are polled about 50 times a second; the edge flags in the tuner
            // section make each tuner press count once whatever this rate is.
            tmrUpdateStick.Interval = 20;
            tmrUpdateStick.Enabled = true;
        }

        /// <summary>
        /// Mirrors the first 32 buttons onto lblButton1 to lblButton32, marking a held button with
        /// X; Buttons index 0 maps to label 1. Entries 0 through 31 are read on every call, so the
        /// stick's button collection is expected to expose at least 32 entries.
        /// </summary>
        private void ButtonState()
        {
            // Check for Button Presses
            if (jst.Buttons[0]) { lblButton1.Text = "Button 1: X"; } else { lblButton1.Text = "Button 1: "; }
            if (jst.Buttons[1]) { lblButton2.Text = "Button 2: X"; } else { lblButton2.Text = "Button 2: "; }
            if (jst.Buttons[2]) { lblButton3.Text = "Button 3: X"; } else { lblButton3.Text = "Button 3: "; }
            if (jst.Buttons[3]) { lblButton4.Text = "Button 4: X"; } else { lblButton4.Text = "Button 4: "; }
            if (jst.Buttons[4]) { lblButton5.Text = "Button 5: X"; } else { lblButton5.Text = "Button 5: "; }
            if (jst.Buttons[5]) { lblButton6.Text = "Button 6: X"; } else { lblButton6.Text = "Button 6: "; }
            if (jst.Buttons[6]) { lblButton7.Text = "Button 7: X"; } else { lblButton7.Text = "Button 7: "; }
            if (jst.Buttons[7]) { lblButton8.Text = "Button 8: X"; } else { lblButton8.Text = "Button 8: "; }
            if (jst.Buttons[8]) { lblButton9.Text = "Button 9: X"; } else { lblButton9.Text = "Button 9: "; }
            if (jst.Buttons[9]) { lblButton10.Text = "Button 10: X"; } else { lblButton10.Text = "Button 10: "; }
            if (jst.Buttons[10]) { lblButton11.Text = "Button 11: X"; } else { lblButton11.Text = "Button 11: "; }
            if (jst.Buttons[11]) { lblButton12.Text = "Button 12: X"; } else { lblButton12.Text = "Button 12: "; }
            if (jst.Buttons[12]) { lblButton13.Text = "Button 13: X"; } else { lblButton13.Text = "Button 13: "; }
            if (jst.Buttons[13]) { lblButton14.Text = "Button 14: X"; } else { lblButton14.Text = "Button 14: "; }
            if (jst.Buttons[14]) { lblButton15.Text = "Button 15: X"; } else { lblButton15.Text = "Button 15: "; }
            if (jst.Buttons[15]) { lblButton16.Text = "Button 16: X"; } else { lblButton16.Text = "Button 16: "; }
            if (jst.Buttons[16]) { lblButton17.Text = "Button 17: X"; } else { lblButton17.Text = "Button 17: "; }
            if (jst.Buttons[17]) { lblButton18.Text = "Button 18: X"; } else { lblButton18.Text = "Button 18: "; }
            if (jst.Buttons[18]) { lblButton19.Text = "Button 19: X"; } else { lblButton19.Text = "Button 19: "; }
            if (jst.Buttons[19]) { lblButton20.Text = "Button 20: X"; } else { lblButton20.Text = "Button 20: "; }
            if (jst.Buttons[20]) { lblButton21.Text = "Button 21: X"; } else { lblButton21.Text = "Button 21: "; }
            if (jst.Buttons[21]) { lblButton22.Text = "Button 22: X"; } else { lblButton22.Text = "Button 22: "; }
            if (jst.Buttons[22]) { lblButton23.Text = "Button 23: X"; } else { lblButton23.Text = "Button 23: "; }
            if (jst.Buttons[23]) { lblButton24.Text = "Button 24: X"; } else { lblButton24.Text = "Button 24: "; }
            if (jst.Buttons[24]) { lblButton25.Text = "Button 25: X"; } else { lblButton25.Text = "Button 25: "; }
            if (jst.Buttons[25]) { lblButton26.Text = "Button 26: X"; } else { lblButton26.Text = "Button 26: "; }
            if (jst.Buttons[26]) { lblButton27.Text = "Button 27: X"; } else { lblButton27.Text = "Button 27: "; }
            if (jst.Buttons[27]) { lblButton28.Text = "Button 28: X"; } else { lblButton28.Text = "Button 28: "; }
            if (jst.Buttons[28]) { lblButton29.Text = "Button 29: X"; } else { lblButton29.Text = "Button 29: "; }
            if (jst.Buttons[29]) { lblButton30.Text = "Button 30: X"; } else { lblButton30.Text = "Button 30: "; }
            if (jst.Buttons[30]) { lblButton31.Text = "Button 31: X"; } else { lblButton31.Text = "Button 31: "; }
            if (jst.Buttons[31]) { lblButton32.Text = "Button 32: X"; } else { lblButton32.Text = "Button 32: "; }
        }

        /// <summary>
        /// Releases the stick and then calls FillDevice. The release is wrapped so a device that
        /// has already gone does not stop FillDevice from running. The tick calls this whenever
        /// UpdateStatus reports failure.
        /// </summary>
        public void JoystickRemoved()
        {
            try
            {
                jst.ReleaseJoystick();
            }
            catch
            {
            }
            FillDevice();
        }

        /// <summary>
        /// Runs on every timer tick once GrabJoystick has started it. Checks run in a fixed
        /// priority: power, OFF, test display, manual, guard, preset, status and then digit tuning,
        /// and several return early so lower-priority buttons are ignored while a higher one is
        /// held. The result stays in UhfFreqMemVal and UhfChlMemVal until the next tick saves it.
        /// </summary>
        private void tmrUpdateStick_Tick(object sender, EventArgs e)
        {
            // Both guards must come before UpdateStatus and any Buttons access, since with no
            // sticks or a negative index there is no device to read.
            if (jst.JoystickCount < 1)
                return;

            if (UhfJoy < 0)
                return;

            // A failed status read is treated as the device having gone: the stick is released and
            // this tick ends before any button is read.
            if (!jst.UpdateStatus())
            {
                JoystickRemoved();
                return;
            }

            // Only the button labels depend on visibility; radio state below is still processed
            // while the form is hidden.
            if (this.Visible == true)
                ButtonState();

            // Without bus or battery power the frequency and channel are set to -1, the empty
            // marker, and nothing else is evaluated.
            if (!BusPowerBattery)
            {
                UhfChlMemVal = -1;
                UhfFreqMemVal = -1;
                return;
            }

            // OFF switch has been pressed
            if (UhfOFF != -1)
            {
                // The OFF switch is level-sensitive: while held the radio is off and both values
                // are cleared; once released blnUhfOn is set true again. With no OFF button
                // mapped, blnUhfOn keeps whatever value it already had.
                if (jst.Buttons[UhfOFF])
                {
                    blnUhfOn = false;
                    UhfChlMemVal = -1;
                    UhfFreqMemVal = -1;
                    lblUhfOff.ForeColor = System.Drawing.Color.LimeGreen;
                    return;
                }
                else
                {
                    blnUhfOn = true;
                    lblUhfOff.ForeColor = System.Drawing.Color.Red;
                }
            }

            // Saves the previous tick's working values into the Mem fields, which is how tuner and
            // preset changes persist from tick to tick. Skipped while test display, guard or
            // status was active on the previous tick, so their temporary values (888.888, 243 or a
            // preset frequency) are kept out of the Mem fields during those modes.
            if (!blnTestDisp & !blnGuard & !blnStatus)
            {
                // The -1 checks stop a cleared value from replacing a stored one, so after power
                // loss or OFF clears the display the last frequency and channel can be recalled
                // again.
                if (UhfChlMemVal != -1)
                    MemUhfChl = UhfChlMemVal;
                if (UhfFreqMemVal != -1)
                    MemUhfFreq = UhfFreqMemVal;
            }

            // Holding test display forces 888.888 so every digit shows 8, records it in StoredFreq
            // and returns before any other mode or tuner is read.
            if (UhfTestDisp != -1)
            {
                // test display all 8's
                if (jst.Buttons[UhfTestDisp] == true)
                {
                    blnTestDisp = true;
                    UhfFreqMemVal = (float)888.888;
                    StoredFreq = UhfFreqMemVal;
                    lblTestDisplay.ForeColor = System.Drawing.Color.LimeGreen;
                    return;
                }
                else
                {
                    // On release, a guard mode left over from the previous tick keeps the value at
                    // 243 with no channel; otherwise the stored frequency is restored.
                    if (blnGuard == true)
                    {
                        UhfFreqMemVal = (float)243;
                        UhfChlMemVal = -1;
                    }
                    else
                    {
                        // The stored frequency is clamped into 225 to 399.975 before it is
                        // restored, with -1 left alone so an empty value stays empty; a stored 410
                        // becomes 399.975 and 200 becomes 225.
                        if (MemUhfFreq > (float)399.975)
                            MemUhfFreq = (float)399.975;
                        else if (MemUhfFreq < 225 & MemUhfFreq != -1)
                            MemUhfFreq = 225;
                        UhfFreqMemVal = MemUhfFreq;
                        StoredFreq = MemUhfFreq;
                    }
                    blnTestDisp = false;
                    lblTestDisplay.ForeColor = System.Drawing.Color.Red;
                }
            }

            // Manual is level-sensitive: holding it cancels guard and lights MNL, and releasing it
            // clears blnMnl on the same tick.
            if (UhfMnl != -1)
            {
                if (jst.Buttons[UhfMnl] == true)
                {
                    blnMnl = true;
                    blnGuard = false;
                    lblMnl.ForeColor = System.Drawing.Color.LimeGreen;
                    lblGuard.ForeColor = System.Drawing.Color.Red;
                    lblPreset.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    blnMnl = false;
                }
            }

            // Guard overrides everything below while held: 243 is set and the tick returns, so
            // status and tuner buttons are ignored. Releasing a mapped guard button clears
            // blnGuard at once.
            if (UhfGuard != -1)
            {
                if (jst.Buttons[UhfGuard] == true)
                {
                    blnGuard = true;
                    blnMnl = false;
                    UhfFreqMemVal = (float)243;
                    lblMnl.ForeColor = System.Drawing.Color.Red;
                    lblGuard.ForeColor = System.Drawing.Color.LimeGreen;
                    lblPreset.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                else
                    blnGuard = false;
            }

            // A mapped preset button recalls the stored frequency and channel and leaves manual
            // and guard. With no preset button mapped, the stored values are recalled on every
            // tick unless manual is active.
            if (UhfPreset != -1)
            {
                if (jst.Buttons[UhfPreset] == true)
                {
                    blnGuard = false;
                    blnMnl = false;
                    // The recalled values become the working ones and are saved back unchanged at
                    // the start of the next tick.
                    UhfFreqMemVal = MemUhfFreq;
                    UhfChlMemVal = MemUhfChl;
                }
            }
            else if (blnMnl == false)
            {
                UhfFreqMemVal = MemUhfFreq;
                UhfChlMemVal = MemUhfChl;
            }

            // blnGuard can still be true here only when no guard button is mapped, because a
            // mapped one either returned above or cleared the flag. Each branch leaves exactly one
            // of the MNL, guard and preset labels green.
            if (blnGuard == true)
            {
                UhfFreqMemVal = (float)243;
                lblMnl.ForeColor = System.Drawing.Color.Red;
                lblGuard.ForeColor = System.Drawing.Color.LimeGreen;
                lblPreset.ForeColor = System.Drawing.Color.Red;
                return;
            }
            else if (blnMnl == true)
            {
                lblMnl.ForeColor = System.Drawing.Color.LimeGreen;
                lblGuard.ForeColor = System.Drawing.Color.Red;
                lblPreset.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lblMnl.ForeColor = System.Drawing.Color.Red;
                lblGuard.ForeColor = System.Drawing.Color.Red;
                lblPreset.ForeColor = System.Drawing.Color.LimeGreen;
            }

            // Status is read only outside manual mode. While held it shows the preset frequency of
            // the current channel through PresetFreq and returns before tuning; a channel outside
            // 1 to 20, including -1, gives 0. Releasing it restores MemUhfFreq.
            if (blnMnl == false & UhfStatus != -1)
            {
                if (jst.Buttons[UhfStatus] == true)
                {
                    if (blnGuard == false)
                    {
                        blnStatus = true;
                        UhfFreqMemVal = PresetFreq(System.Convert.ToInt16(UhfChlMemVal));
                        lblStatus.ForeColor = System.Drawing.Color.LimeGreen;
                        return;
                    }
                }
                else
                {
                    blnStatus = false;
                    UhfFreqMemVal = MemUhfFreq;
                    lblStatus.ForeColor = System.Drawing.Color.Red;
                }
            }

            // With the radio off both values are cleared again here, after the mode logic above
            // may have refilled them.
            if (blnUhfOn == false)
            {
                UhfFreqMemVal = -1;
                UhfChlMemVal = -1;
            }

            // Tuning runs only while blnUhfFromSM is false. The current frequency is split into
            // six digits, the band and tuner buttons change them, and the digits are summed back;
            // for example 251.325 splits into 2, 5, 1, 3, 2 and 5.
            if (blnUhfFromSM == false)
            {
                byte Digit1 = GetUhfDigit(1, UhfFreqMemVal);
                byte Digit2 = GetUhfDigit(2, UhfFreqMemVal);
                byte Digit3 = GetUhfDigit(3, UhfFreqMemVal);
                byte Digit4 = GetUhfDigit(4, UhfFreqMemVal);
                byte Digit5 = GetUhfDigit(5, UhfFreqMemVal);
                byte Digit6 = GetUhfDigit(6, UhfFreqMemVal);

                // A hundreds digit of 0 becomes 2 and one above 3 becomes 3. A value of -1
                // produces all zero digits, so a cleared value rebuilds as 200.000 unless a band
                // or tuner button changes it.
                if ((Digit1 == 0))
                    Digit1 = 2;

                if ((Digit1 > 3))
                    Digit1 = 3;

                // A2 and A3 are level-sensitive and A3 is checked second, so it wins when both are
                // held. When both are mapped and neither is held, the hundreds digit is forced to
                // 3 with both labels red.
                if ((UHF_A2 != -1))
                {
                    if (jst.Buttons[UHF_A2] == true)
                    {
                        Digit1 = 2;
                        lblDigit1_2.ForeColor = System.Drawing.Color.LimeGreen;
                        lblDigit1_3.ForeColor = System.Drawing.Color.Red;
                    }
                }

                if (UHF_A3 != -1)
                {
                    if (jst.Buttons[UHF_A3] == true)
                    {
                        Digit1 = 3;
                        lblDigit1_2.ForeColor = System.Drawing.Color.Red;
                        lblDigit1_3.ForeColor = System.Drawing.Color.LimeGreen;
                    }
                    else if ((UHF_A2 != -1) && jst.Buttons[UHF_A2] == false)
                    {
                        Digit1 = 3;
                        lblDigit1_2.ForeColor = System.Drawing.Color.Red;
                        lblDigit1_3.ForeColor = System.Drawing.Color.Red;
                    }
                }

                #region "Tuner Buttons"
                // Each tuner button is edge-triggered: its flag is armed while the button is up
                // and cleared once a press is acted on, so a held button steps its digit once
                // rather than on every tick. Tens, units and tenths wrap from 9 up to 0 and from 0
                // down to 9 with no carry, so 239.000 stepped up one unit becomes 230.000.
                if ((UHF_10Up != -1))
                {
                    if (jst.Buttons[UHF_10Up] == true)
                    {
                        if ((blnUHF_10Up == true))
                        {
                            if ((Digit2 == 9))
                                Digit2 = 0;
                            else
                                Digit2 = (byte)(Digit2 + 1);
                            // Clearing the flag here is what makes the rest of the hold ignored;
                            // it is re-armed only in the else branch when the button is seen up.
                            blnUHF_10Up = false;
                        }
                    }
                    else
                    {
                        blnUHF_10Up = true;
                    }
                }

                if ((UHF_10Down != -1))
                {
                    if (jst.Buttons[UHF_10Down] == true)
                    {
                        if ((blnUHF_10Down == true))
                        {
                            if ((Digit2 == 0))
                                Digit2 = 9;
                            else
                                Digit2 = (byte)(Digit2 - 1);
                            blnUHF_10Down = false;
                        }
                    }
                    else
                    {
                        blnUHF_10Down = true;
                    }
                }

                if ((UHF_1Up != -1))
                {
                    if (jst.Buttons[UHF_1Up] == true)
                    {
                        if ((blnUHF_1Up == true))
                        {
                            if ((Digit3 == 9))
                                Digit3 = 0;
                            else
                                Digit3 = (byte)(Digit3 + 1);
                            blnUHF_1Up = false;
                        }
                    }
                    else
                    {
                        blnUHF_1Up = true;
                    }
                }

                if ((UHF_1Down != -1))
                {
                    if (jst.Buttons[UHF_1Down] == true)
                    {
                        if ((blnUHF_1Down == true))
                        {
                            if ((Digit3 == 0))
                                Digit3 = 9;
                            else
                                Digit3 = (byte)(Digit3 - 1);
                            blnUHF_1Down = false;
                        }
                    }
                    else
                    {
                        blnUHF_1Down = true;
                    }
                }

                if ((UHF_01Up != -1))
                {
                    if (jst.Buttons[UHF_01Up] == true)
                    {
                        if ((blnUHF_01Up == true))
                        {
                            if ((Digit4 == 9))
                                Digit4 = 0;
                            else
                                Digit4 = (byte)(Digit4 + 1);
                            blnUHF_01Up = false;
                        }
                    }
                    else
                    {
                        blnUHF_01Up = true;
                    }
                }

                if ((UHF_01Down != -1))
                {
                    if (jst.Buttons[UHF_01Down] == true)
                    {
                        if ((blnUHF_01Down == true))
                        {
                            if ((Digit4 == 0))
                                Digit4 = 9;
                            else
                                Digit4 = (byte)(Digit4 - 1);
                            blnUHF_01Down = false;
                        }
                    }
                    else
                    {
                        blnUHF_01Down = true;
                    }
                }

                // The last two digits move together in steps of 0.025 through 00, 25, 50 and 75,
                // wrapping from 75 to 00 without carrying into the tenths digit. A pair of 95 also
                // goes to 00, and any other pair, such as 88, resets to 00.
                if ((UHF_001Up != -1))
                {
                    if (jst.Buttons[UHF_001Up] == true)
                    {
                        if ((blnUHF_001Up == true))
                        {
                            if ((Digit5 == 9) & (Digit6 == 5))
                            {
                                Digit5 = 0;
                                Digit6 = 0;
                            }
                            else if ((Digit5 == 0) & (Digit6 == 0))
                            {
                                Digit5 = 2;
                                Digit6 = 5;
                            }
                            else if ((Digit5 == 2) & (Digit6 == 5))
                            {
                                Digit5 = 5;
                                Digit6 = 0;
                            }
                            else if ((Digit5 == 5) & (Digit6 == 0))
                            {
                                Digit5 = 7;
                                Digit6 = 5;
                            }
                            else if ((Digit5 == 7) & (Digit6 == 5))
                            {
                                Digit5 = 0;
                                Digit6 = 0;
                            }
                            else
                            {
                                Digit5 = 0;
                                Digit6 = 0;
                            }
                            blnUHF_001Up = false;
                        }
                    }
                    else
                    {
                        blnUHF_001Up = true;
                    }
                }

                // Stepping down runs the same cycle in reverse, 00 to 75 to 50 to 25 to 00, and
                // any unlisted pair resets to 00.
                if ((UHF_001Down != -1))
                {
                    if (jst.Buttons[UHF_001Down] == true)
                    {
                        if ((blnUHF_001Down == true))
                        {
                            if ((Digit5 == 0) & (Digit6 == 0))
                            {
                                Digit5 = 7;
                                Digit6 = 5;
                            }
                            else if ((Digit5 == 2) & (Digit6 == 5))
                            {
                                Digit5 = 0;
                                Digit6 = 0;
                            }
                            else if ((Digit5 == 5) & (Digit6 == 0))
                            {
                                Digit5 = 2;
                                Digit6 = 5;
                            }
                            else if ((Digit5 == 7) & (Digit6 == 5))
                            {
                                Digit5 = 5;
                                Digit6 = 0;
                            }
                            else
                            {
                                Digit5 = 0;
                                Digit6 = 0;
                            }
                            blnUHF_001Down = false;
                        }
                    }
                    else
                    {
                        blnUHF_001Down = true;
                    }
                }
                #endregion

                #region "Calculate Frequency"
                // The weighted digits are summed in float, so the result can differ slightly from
                // the exact decimal; GetUhfDigit rounds the fraction to three places when it
                // splits the value on the next tick. Digits 3, 9, 9, 9, 7, 5 give 399.975.
                int intDigit1 = Digit1 * 100;
                int intDigit2 = Digit2 * 10;
                int intDigit3 = Digit3 * 1;
                float intDigit4 = Digit4 * (float)0.1;
                float intDigit5 = Digit5 * (float)0.01;
                float intDigit6 = Digit6 * (float)0.001;
                UhfFreqMemVal = intDigit1 + intDigit2 + intDigit3 + intDigit4 + intDigit5 + intDigit6;
                // Only the upper bound is enforced here; band digit 2 with low tuner digits can
                // still yield a value under 225, such as 200.000, which the test-display branch
                // clamps only when a test button is mapped.
                if (UhfFreqMemVal > (float)399.975)
                {
                    UhfFreqMemVal = (float)399.975;
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns one decimal digit of a frequency: Digit 1 to 3 select hundreds, tens and units,
        /// 4 to 6 select tenths, hundredths and thousandths, and any other Digit returns 0. A
        /// negative input such as the -1 marker leaves every digit at 0.
        /// </summary>
        private byte GetUhfDigit(int Digit, float UhfFreq)
        {
            // Work is done in double; the float is widened, so 251.325 arrives as about
            // 251.32499694824219 rather than the exact decimal.
            double numUhfFreq = UhfFreq;

            double dblRemain, dblSection3, dblSection2;
            byte Section4 = 0;
            byte Section3 = 0;
            byte Section2 = 0;
            byte Section1 = 0;
            byte Section0 = 0;
            byte Section5 = 0;

            if (numUhfFreq >= 0)
            {
                // Integer part: the fraction is removed, then hundreds and tens are found by
                // dividing and dropping the remainder, each subtracted before the next step. For
                // 251 this gives 2, then 51 gives 5, leaving 1.
                dblRemain = UhfFreq - Math.Floor(UhfFreq);
                numUhfFreq = numUhfFreq - dblRemain;
                // 100s Digit
                dblSection3 = numUhfFreq / 100;
                dblRemain = dblSection3 - Math.Floor(dblSection3);
                dblSection3 = dblSection3 - dblRemain;
                Section4 = System.Convert.ToByte(dblSection3);
                numUhfFreq = numUhfFreq - (dblSection3 * 100);
                // 10s Digit
                dblSection2 = numUhfFreq / 10;
                dblRemain = dblSection2 - Math.Floor(dblSection2);
                dblSection2 = dblSection2 - dblRemain;
                Section3 = System.Convert.ToByte(dblSection2);
                numUhfFreq = numUhfFreq - (dblSection2 * 10);
                // 1s Digit
                dblRemain = numUhfFreq - Math.Floor(numUhfFreq);
                Section2 = System.Convert.ToByte(numUhfFreq - dblRemain);

                // The fraction is rounded to three places before scaling so float error does not
                // lose a digit: 0.32499694 rounds to 0.325 and scales to 325, giving 3, 2 and 5
                // where flooring alone would give 324. A fraction that rounds up to 1.000 scales
                // to 1000 and gives 10 for the tenths digit, with no carry into the units.
                numUhfFreq = UhfFreq - Math.Floor(UhfFreq);
                numUhfFreq = Math.Round(numUhfFreq, 3) * 1000;
                // .x
                dblSection3 = numUhfFreq / 100;
                dblRemain = dblSection3 - Math.Floor(dblSection3);
                dblSection3 = dblSection3 - dblRemain;
                Section1 = System.Convert.ToByte(dblSection3);
                numUhfFreq = numUhfFreq - (dblSection3 * 100);
                // .0x
                dblSection2 = numUhfFreq / 10;
                dblRemain = dblSection2 - Math.Floor(dblSection2);
                dblSection2 = dblSection2 - dblRemain;
                Section0 = System.Convert.ToByte(dblSection2);
                numUhfFreq = numUhfFreq - (dblSection2 * 10);
                // .00x
                dblRemain = numUhfFreq - Math.Floor(numUhfFreq);
                Section5 = System.Convert.ToByte(numUhfFreq - dblRemain);

            }
            // Section names do not follow digit order: Section4 holds hundreds, Section3 tens,
            // Section2 units, Section1 tenths, Section0 hundredths and Section5 thousandths.
            if (Digit == 1)
                return Section4;
            else if (Digit == 2)
                return Section3;
            else if (Digit == 3)
                return Section2;
            else if (Digit == 4)
                return Section1;
            else if (Digit == 5)
                return Section0;
            else if (Digit == 6)
                return Section5;
            else
                return 0;
        }

        /// <summary>
        /// Loads the 20 preset frequencies U1 to U20 that PresetFreq serves. Without the callsign
        /// file a fixed built-in set is used; with it, keys UHF_1 to UHF_20 of the Radio section
        /// are read and divided by 1000, so a stored 297500 becomes 297.5.
        /// </summary>
        private void GetPresetFreq()
        {
            if (!System.IO.File.Exists(CallsignFile))
            {
                U1 = (float)297.5;
                U2 = (float)381.3;
                U3 = (float)275.8;
                U4 = (float)294.7;
                U5 = (float)279.6;
                U6 = (float)349;
                U7 = (float)377.1;
                U8 = (float)292.2;
                U9 = (float)264.6;
                U10 = (float)286.4;
                U11 = (float)354.4;
                U12 = (float)269.1;
                U13 = (float)307.3;
                U14 = (float)377.2;
                U15 = (float)354;
                U16 = (float)318.1;
                U17 = (float)359.3;
                U18 = (float)324.5;
                U19 = (float)339.1;
                U20 = (float)280.5;
                return;
            }

            // Each entry is parsed with Convert.ToSingle under the current culture; an entry that
            // is not a number makes it throw, nothing here catches that, and presets assigned
            // before the failing key keep their new values.
            IniFile Callsign = new IniFile(CallsignFile);
            U1 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_1")) / 1000;
            U2 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_2")) / 1000;
            U3 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_3")) / 1000;
            U4 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_4")) / 1000;
            U5 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_5")) / 1000;
            U6 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_6")) / 1000;
            U7 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_7")) / 1000;
            U8 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_8")) / 1000;
            U9 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_9")) / 1000;
            U10 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_10")) / 1000;
            U11 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_11")) / 1000;
            U12 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_12")) / 1000;
            U13 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_13")) / 1000;
            U14 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_14")) / 1000;
            U15 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_15")) / 1000;
            U16 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_16")) / 1000;
            U17 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_17")) / 1000;
            U18 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_18")) / 1000;
            U19 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_19")) / 1000;
            U20 = System.Convert.ToSingle(Callsign.IniReadValue("Radio", "UHF_20")) / 1000;
        }

        /// <summary>
        /// Maps channel 1 to 20 onto U1 to U20, using the values from the last GetPresetFreq call;
        /// any other channel, including 0 and -1, returns 0.
        /// </summary>
        private float PresetFreq(int Chl)
        {
            float UhfPresetFreq = 0;
            switch (Chl)
            {
                case 1:
                    UhfPresetFreq = U1;
                    break;
                case 2:
                    UhfPresetFreq = U2;
                    break;
                case 3:
                    UhfPresetFreq = U3;
                    break;
                case 4:
                    UhfPresetFreq = U4;
                    break;
                case 5:
                    UhfPresetFreq = U5;
                    break;
                case 6:
                    UhfPresetFreq = U6;
                    break;
                case 7:
                    UhfPresetFreq = U7;
                    break;
                case 8:
                    UhfPresetFreq = U8;
                    break;
                case 9:
                    UhfPresetFreq = U9;
                    break;
                case 10:
                    UhfPresetFreq = U10;
                    break;
                case 11:
                    UhfPresetFreq = U11;
                    break;
                case 12:
                    UhfPresetFreq = U12;
                    break;
                case 13:
                    UhfPresetFreq = U13;
                    break;
                case 14:
                    UhfPresetFreq = U14;
                    break;
                case 15:
                    UhfPresetFreq = U15;
                    break;
                case 16:
                    UhfPresetFreq = U16;
                    break;
                case 17:
                    UhfPresetFreq = U17;
                    break;
                case 18:
                    UhfPresetFreq = U18;
                    break;
                case 19:
                    UhfPresetFreq = U19;
                    break;
                case 20:
                    UhfPresetFreq = U20;
                    break;
            }
            return UhfPresetFreq;
        }

        /// <summary>
        /// Applies the trbBrightness position to the channel label and the six digit labels and
        /// records a level in UhfBrightness. Positions 0 to 9 store the same number while 10 stores
        /// 15, and a position outside 0 to 10 changes nothing.
        /// </summary>
        private void SetBrightness()
        {
            // Colours ramp from black through dim to full green: red rises by about 6 and green by
            // 20 per level, so level 5 is (48, 150, 0), and the top level jumps to (111, 255, 0).
            // FromArgb with three arguments gives full opacity.
            var clrOff = System.Drawing.Color.FromArgb(0, 0, 0);
            var clrSelectedNone = System.Drawing.Color.FromArgb(23, 35 * 2, 0);
            var clrSelectedMin = System.Drawing.Color.FromArgb(28, 45 * 2, 0);
            var clrSelectedLow = System.Drawing.Color.FromArgb(35, 55 * 2, 0);
            var clrSelectedMedLow = System.Drawing.Color.FromArgb(41, 65 * 2, 0);
            var clrSelectedMed = System.Drawing.Color.FromArgb(48, 75 * 2, 0);
            var clrSelectedMedHigh = System.Drawing.Color.FromArgb(54, 85 * 2, 0);
            var clrSelectedHighLow = System.Drawing.Color.FromArgb(60, 95 * 2, 0);
            var clrSelectedHigh = System.Drawing.Color.FromArgb(67, 105 * 2, 0);
            var clrSelectedBright = System.Drawing.Color.FromArgb(73, 115 * 2, 0);
            var clrSelectedMostBright = System.Drawing.Color.FromArgb(111, 255, 0);
            switch (trbBrightness.Value)
            {
                case 0:
                    UhfBrightness = System.Convert.ToByte(0);
                    lblChnl.ForeColor = clrOff;
                    lblUHF_1.ForeColor = clrOff;
                    lblUHF_2.ForeColor = clrOff;
                    lblUHF_3.ForeColor = clrOff;
                    lblUHF_4.ForeColor = clrOff;
                    lblUHF_5.ForeColor = clrOff;
                    lblUHF_6.ForeColor = clrOff;
                    break;
                case 1:
                    UhfBrightness = System.Convert.ToByte(1);
                    lblChnl.ForeColor = clrSelectedNone;
                    lblUHF_1.ForeColor = clrSelectedNone;
                    lblUHF_2.ForeColor = clrSelectedNone;
                    lblUHF_3.ForeColor = clrSelectedNone;
                    lblUHF_4.ForeColor = clrSelectedNone;
                    lblUHF_5.ForeColor = clrSelectedNone;
                    lblUHF_6.ForeColor = clrSelectedNone;
                    break;
                case 2:
                    UhfBrightness = System.Convert.ToByte(2);
                    lblChnl.ForeColor = clrSelectedMin;
                    lblUHF_1.ForeColor = clrSelectedMin;
                    lblUHF_2.ForeColor = clrSelectedMin;
                    lblUHF_3.ForeColor = clrSelectedMin;
                    lblUHF_4.ForeColor = clrSelectedMin;
                    lblUHF_5.ForeColor = clrSelectedMin;
                    lblUHF_6.ForeColor = clrSelectedMin;
                    break;
                case 3:
                    UhfBrightness = System.Convert.ToByte(3);
                    lblChnl.ForeColor = clrSelectedLow;
                    lblUHF_1.ForeColor = clrSelectedLow;
                    lblUHF_2.ForeColor = clrSelectedLow;
                    lblUHF_3.ForeColor = clrSelectedLow;
                    lblUHF_4.ForeColor = clrSelectedLow;
                    lblUHF_5.ForeColor = clrSelectedLow;
                    lblUHF_6.ForeColor = clrSelectedLow;
                    break;
                case 4:
                    UhfBrightness = System.Convert.ToByte(4);
                    lblChnl.ForeColor = clrSelectedMedLow;
                    lblUHF_1.ForeColor = clrSelectedMedLow;
                    lblUHF_2.ForeColor = clrSelectedMedLow;
                    lblUHF_3.ForeColor = clrSelectedMedLow;
                    lblUHF_4.ForeColor = clrSelectedMedLow;
                    lblUHF_5.ForeColor = clrSelectedMedLow;
                    lblUHF_6.ForeColor = clrSelectedMedLow;
                    break;
                case 5:
                    UhfBrightness = System.Convert.ToByte(5);
                    lblChnl.ForeColor = clrSelectedMed;
                    lblUHF_1.ForeColor = clrSelectedMed;
                    lblUHF_2.ForeColor = clrSelectedMed;
                    lblUHF_3.ForeColor = clrSelectedMed;
                    lblUHF_4.ForeColor = clrSelectedMed;
                    lblUHF_5.ForeColor = clrSelectedMed;
                    lblUHF_6.ForeColor = clrSelectedMed;
                    break;
                case 6:
                    UhfBrightness = System.Convert.ToByte(6);
                    lblChnl.ForeColor = clrSelectedMedHigh;
                    lblUHF_1.ForeColor = clrSelectedMedHigh;
                    lblUHF_2.ForeColor = clrSelectedMedHigh;
                    lblUHF_3.ForeColor = clrSelectedMedHigh;
                    lblUHF_4.ForeColor = clrSelectedMedHigh;
                    lblUHF_5.ForeColor = clrSelectedMedHigh;
                    lblUHF_6.ForeColor = clrSelectedMedHigh;
                    break;
                case 7:
                    UhfBrightness = System.Convert.ToByte(7);
                    lblChnl.ForeColor = clrSelectedHighLow;
                    lblUHF_1.ForeColor = clrSelectedHighLow;
                    lblUHF_2.ForeColor = clrSelectedHighLow;
                    lblUHF_3.ForeColor = clrSelectedHighLow;
                    lblUHF_4.ForeColor = clrSelectedHighLow;
                    lblUHF_5.ForeColor = clrSelectedHighLow;
                    lblUHF_6.ForeColor = clrSelectedHighLow;
                    break;
                case 8:
                    UhfBrightness = System.Convert.ToByte(8);
                    lblChnl.ForeColor = clrSelectedHigh;
                    lblUHF_1.ForeColor = clrSelectedHigh;
                    lblUHF_2.ForeColor = clrSelectedHigh;
                    lblUHF_3.ForeColor = clrSelectedHigh;
                    lblUHF_4.ForeColor = clrSelectedHigh;
                    lblUHF_5.ForeColor = clrSelectedHigh;
                    lblUHF_6.ForeColor = clrSelectedHigh;
                    break;
                case 9:
                    UhfBrightness = System.Convert.ToByte(9);
                    lblChnl.ForeColor = clrSelectedBright;
                    lblUHF_1.ForeColor = clrSelectedBright;
                    lblUHF_2.ForeColor = clrSelectedBright;
                    lblUHF_3.ForeColor = clrSelectedBright;
                    lblUHF_4.ForeColor = clrSelectedBright;
                    lblUHF_5.ForeColor = clrSelectedBright;
                    lblUHF_6.ForeColor = clrSelectedBright;
                    break;
                case 10:
                    UhfBrightness = System.Convert.ToByte(15);
                    lblChnl.ForeColor = clrSelectedMostBright;
                    lblUHF_1.ForeColor = clrSelectedMostBright;
                    lblUHF_2.ForeColor = clrSelectedMostBright;
                    lblUHF_3.ForeColor = clrSelectedMostBright;
                    lblUHF_4.ForeColor = clrSelectedMostBright;
                    lblUHF_5.ForeColor = clrSelectedMostBright;
                    lblUHF_6.ForeColor = clrSelectedMostBright;
                    break;
            }
        }

        /// <summary>
        /// Creates a new F4SharedMem Reader for the data format chosen by Version: 0 is FLIGHT, 1
        /// BMS, 2 AF and 3 OPENFALCON, and any other value falls back to FLIGHT. _reader is
        /// replaced on each call, so a change to Version takes effect only after this runs again.
        /// </summary>
        private void SetSharedMemVer()
        {
            FalconDataFormats verAllies;
            if (Version == 0)
            {
                verAllies = FalconDataFormats.FLIGHT;
                _reader = new Reader(verAllies);
            }
            else if (Version == 1)
            {
                verAllies = FalconDataFormats.BMS;
                _reader = new Reader(verAllies);
            }
            else if (Version == 2)
            {
                verAllies = FalconDataFormats.AF;
                _reader = new Reader(verAllies);
            }
            else if (Version == 3)
            {
                verAllies = FalconDataFormats.OPENFALCON;
                _reader = new Reader(verAllies);
            }
            else
            {
                verAllies = FalconDataFormats.FLIGHT;
                _reader = new Reader(verAllies);
            }
        }
    }

}
