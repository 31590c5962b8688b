/*
 * Works out, channel by channel, whether each of 128 center light channels is lit. It shows "ON"
 * or an empty string in each channel's label and packs the lit channels into bit masks held in
 * arrEngine[15] through arrEngine[30]. CheckCenterLightState drives the pass. During the indicator
 * test it hands off to CenterLightsAllOn; otherwise it refreshes the three blink-time labels and
 * then asks IsCenterChannelLit about each channel in ascending order. IsCenterChannelLit reads
 * state kept elsewhere on the form: the arrLights records, the arrLightsCenter index map and the
 * three blink phase flags. Every control access goes through Control.Invoke, so the pass can be
 * started off the UI thread and blocks until each UI step has run.
 */
using System.Reflection;
using System.Windows.Forms;
using F4SharedMem;
using FSUIPC;
using JoystickInterface;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Returns whether one channel is lit at this instant. SelectedIndex must be at least 1, so
        /// combo item 0 never maps to a light, and -1 (nothing selected) fails the same test. With
        /// a mapped light whose Status is true, a steady light returns true and a blinking one
        /// returns the phase flag chosen by Speed. In every other case the test button decides,
        /// through Capture, which is true while that control holds the mouse capture, as a button
        /// does while it is pressed. Example: SelectedIndex 3, arrLightsCenter[3] = k, and
        /// arrLights[k] with Status and Blink true and Speed 1 returns blnMedBlink.
        /// </summary>
        private bool IsCenterChannelLit(ComboBox channel, Control testButton)
        {
            // The && short-circuits, so arrLightsCenter and arrLights are indexed only when
            // SelectedIndex is 1 or more. The combo index is used directly as a position in
            // arrLightsCenter, and that entry is in turn the position in arrLights.
            if (channel.SelectedIndex >= 1 && arrLights[arrLightsCenter[channel.SelectedIndex]].Status)
            {
                // Once the mapped light is active, the test button no longer counts. A blinking
                // light in its off phase returns false here even while its test button is held.
                if (arrLights[arrLightsCenter[channel.SelectedIndex]].Blink)
                {
                    // Speed 0 picks the slow phase flag.
                    if (arrLights[arrLightsCenter[channel.SelectedIndex]].Speed == 0)
                    {
                        // The flag is read as it stands now; this method never toggles it, so the
                        // on/off rhythm comes from whatever code flips blnSlowBlink.
                        return blnSlowBlink;
                    }
                    // Speed 1 picks the medium phase flag.
                    if (arrLights[arrLightsCenter[channel.SelectedIndex]].Speed == 1)
                    {
                        return blnMedBlink;
                    }
                    // Any other Speed, such as 2, a negative value or anything larger, falls
                    // through to the fast phase.
                    return blnFastBlink;
                }
                // Active and not blinking, so the channel is lit on every pass.
                return true;
            }
            // Reached when no light is mapped (index 0 or nothing selected) or the mapped light's
            // Status is false, so a test button can only light a channel whose light is inactive.
            return testButton.Capture;
        }

        /// <summary>
        /// Runs one refresh pass over all center channels. Nothing here clears arrEngine[15]
        /// through arrEngine[30]; each lit channel adds its weight to whatever those slots already
        /// hold, so they read as clean bit masks only if they are zero when the pass begins.
        /// Channel n goes to arrEngine[15 + (n - 1) / 8] with weight 2 to the power (n - 1) % 8.
        /// That gives eight channels per slot and at most 255 per slot when all eight are lit from
        /// zero. Each channel takes its own synchronous Invoke, so one pass makes 129 round trips
        /// to the UI thread.
        /// </summary>
        private void CheckCenterLightState()
        {
            // During the indicator test every channel is lit.
            if (blnMalIndTest)
            {
                // In test mode CenterLightsAllOn takes over entirely; on this path this method
                // writes no label and adds nothing to arrEngine.
                CenterLightsAllOn();
                // Returning here also skips the blink-time labels, which keep the text from the
                // last normal pass.
                return;
            }

            // Updates Channel time labels on form
            tbrFastBlink.Invoke(new MethodInvoker(() =>
            {
                // Invoke on tbrFastBlink runs this block on the thread that owns the controls and
                // waits for it. All three labels are written in that one call, each from its
                // trackbar's Value at that moment.
                lblFastBlink.Text = @"MS: " + tbrFastBlink.Value.ToString();
                // Same format as the fast label; a Value of 250 shows "MS: 250".
                lblMedBlink.Text = @"MS: " + tbrMedBlink.Value.ToString();
                lblSlowBlink.Text = @"MS: " + tbrSlowBlink.Value.ToString();
            }));

            // Channel 1 check & display
            cboChnl_C1.Invoke(new MethodInvoker(() =>
            {
                // Each block passes its own combo and test button to the shared helper.
                // Renumbering a channel means changing the combo, button, label and mask weight
                // together inside one block.
                if (IsCenterChannelLit(cboChnl_C1, btnTestCenter_1))
                {
                    lblC_1.Text = @"ON";
                    // Channel 1 is bit 0 of the first slot: (1 - 1) / 8 = 0 keeps the slot at 15,
                    // and (1 - 1) % 8 = 0 gives weight 1.
                    arrEngine[15] += 1;
                }
                else
                {
                    // An unlit channel adds nothing, so its bit keeps whatever the slot held
                    // before the pass, which is zero if the caller cleared it.
                    lblC_1.Text = "";
                }
            }));

            // Channel 2 check & display
            cboChnl_C2.Invoke(new MethodInvoker(() =>
            {
                // Each channel's Invoke is a separate call. If another thread flips a blink flag
                // in between, the flags read here can differ from those channel 1 saw in the same
                // pass.
                if (IsCenterChannelLit(cboChnl_C2, btnTestCenter_2))
                {
                    lblC_2.Text = @"ON";
                    // (2 - 1) % 8 = 1 gives weight 2, so channels 1 and 2 lit together add 3 to
                    // the slot.
                    arrEngine[15] += 2;
                }
                else
                {
                    lblC_2.Text = "";
                }
            }));

            // Channel 3 check & display
            cboChnl_C3.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C3, btnTestCenter_3))
                {
                    lblC_3.Text = @"ON";
                    // Weight 4 for bit 2. With channels 1, 3 and 8 lit from a zero start,
                    // arrEngine[15] ends at 1 + 4 + 128 = 133.
                    arrEngine[15] += 4;
                }
                else
                {
                    lblC_3.Text = "";
                }
            }));

            // Channel 4 check & display
            cboChnl_C4.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C4, btnTestCenter_4))
                {
                    lblC_4.Text = @"ON";
                    // Bit 3, weight 8; a slot value of 12 decodes as channels 3 and 4.
                    arrEngine[15] += 8;
                }
                else
                {
                    lblC_4.Text = "";
                }
            }));

            // Channel 5 check & display
            cboChnl_C5.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C5, btnTestCenter_5))
                {
                    lblC_5.Text = @"ON";
                    // Bit 4: 2 to the power (5 - 1) % 8 = 16.
                    arrEngine[15] += 16;
                }
                else
                {
                    // The label is emptied rather than left at its last text, so a channel that
                    // goes dark shows nothing after the next pass.
                    lblC_5.Text = "";
                }
            }));

            // Channel 6 check & display
            cboChnl_C6.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C6, btnTestCenter_6))
                {
                    lblC_6.Text = @"ON";
                    // Bit 5, weight 32; weights double from each channel to the next within a
                    // slot.
                    arrEngine[15] += 32;
                }
                else
                {
                    lblC_6.Text = "";
                }
            }));

            // Channel 7 check & display
            cboChnl_C7.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C7, btnTestCenter_7))
                {
                    lblC_7.Text = @"ON";
                    // Bit 6, weight 64. Because no two weights in a slot overlap, adding them from
                    // a zero start builds the same value a bitwise OR would.
                    arrEngine[15] += 64;
                }
                else
                {
                    lblC_7.Text = "";
                }
            }));

            // Channel 8 check & display
            cboChnl_C8.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C8, btnTestCenter_8))
                {
                    lblC_8.Text = @"ON";
                    // Top bit of arrEngine[15]. Channels 1 to 8 all lit give 255, the largest
                    // value one slot reaches in a pass from zero.
                    arrEngine[15] += 128;
                }
                else
                {
                    lblC_8.Text = "";
                }
            }));

            // Channel 9 check & display
            cboChnl_C9.Invoke(new MethodInvoker(() =>
            {
                // The same combo, button, label and weight pattern repeats for every later
                // channel; only the slot index moves, once every eight channels.
                if (IsCenterChannelLit(cboChnl_C9, btnTestCenter_9))
                {
                    lblC_9.Text = @"ON";
                    // (9 - 1) / 8 = 1 moves to slot 15 + 1 = 16, and (9 - 1) % 8 = 0 restarts the
                    // weight at 1.
                    arrEngine[16] += 1;
                }
                else
                {
                    lblC_9.Text = "";
                }
            }));

            // Channel 10 check & display
            cboChnl_C10.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C10, btnTestCenter_10))
                {
                    lblC_10.Text = @"ON";
                    // Bit 1 of arrEngine[16]; a value of 3 there means channels 9 and 10.
                    arrEngine[16] += 2;
                }
                else
                {
                    lblC_10.Text = "";
                }
            }));

            // Channel 11 check & display
            cboChnl_C11.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C11, btnTestCenter_11))
                {
                    lblC_11.Text = @"ON";
                    // (11 - 1) % 8 = 2, so weight 4.
                    arrEngine[16] += 4;
                }
                else
                {
                    lblC_11.Text = "";
                }
            }));

            // Channel 12 check & display
            cboChnl_C12.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C12, btnTestCenter_12))
                {
                    lblC_12.Text = @"ON";
                    // Bit 3 of the second slot, weight 8.
                    arrEngine[16] += 8;
                }
                else
                {
                    lblC_12.Text = "";
                }
            }));

            // Channel 13 check & display
            cboChnl_C13.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C13, btnTestCenter_13))
                {
                    lblC_13.Text = @"ON";
                    // Bit 4, weight 16; arrEngine[16] at 17 decodes as channels 9 and 13.
                    arrEngine[16] += 16;
                }
                else
                {
                    lblC_13.Text = "";
                }
            }));

            // Channel 14 check & display
            cboChnl_C14.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C14, btnTestCenter_14))
                {
                    lblC_14.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[16] += 32;
                }
                else
                {
                    lblC_14.Text = "";
                }
            }));

            // Channel 15 check & display
            cboChnl_C15.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C15, btnTestCenter_15))
                {
                    lblC_15.Text = @"ON";
                    // Bit 6 of arrEngine[16], weight 64.
                    arrEngine[16] += 64;
                }
                else
                {
                    lblC_15.Text = "";
                }
            }));

            // Channel 16 check & display
            cboChnl_C16.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C16, btnTestCenter_16))
                {
                    lblC_16.Text = @"ON";
                    // Closes the second slot: 255 in arrEngine[16] means channels 9 through 16 are
                    // all lit.
                    arrEngine[16] += 128;
                }
                else
                {
                    lblC_16.Text = "";
                }
            }));

            // Channel 17 check & display
            cboChnl_C17.Invoke(new MethodInvoker(() =>
            {
                // btnTestCenter_17 lights this channel only while its mapped light is inactive or
                // unmapped; an active blinking light ignores it.
                if (IsCenterChannelLit(cboChnl_C17, btnTestCenter_17))
                {
                    lblC_17.Text = @"ON";
                    // (17 - 1) / 8 = 2 gives arrEngine[17], and channel 17 is its bit 0.
                    arrEngine[17] += 1;
                }
                else
                {
                    lblC_17.Text = "";
                }
            }));

            // Channel 18 check & display
            cboChnl_C18.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C18, btnTestCenter_18))
                {
                    lblC_18.Text = @"ON";
                    // Bit 1, weight 2, of the third slot.
                    arrEngine[17] += 2;
                }
                else
                {
                    lblC_18.Text = "";
                }
            }));

            // Channel 19 check & display
            cboChnl_C19.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C19, btnTestCenter_19))
                {
                    lblC_19.Text = @"ON";
                    // (19 - 1) % 8 = 2, so weight 4.
                    arrEngine[17] += 4;
                }
                else
                {
                    lblC_19.Text = "";
                }
            }));

            // Channel 20 check & display
            cboChnl_C20.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C20, btnTestCenter_20))
                {
                    lblC_20.Text = @"ON";
                    // Bit 3, weight 8. A value of 40 in arrEngine[17] decodes as 8 + 32, channels
                    // 20 and 22.
                    arrEngine[17] += 8;
                }
                else
                {
                    lblC_20.Text = "";
                }
            }));

            // Channel 21 check & display
            cboChnl_C21.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C21, btnTestCenter_21))
                {
                    lblC_21.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[17] += 16;
                }
                else
                {
                    lblC_21.Text = "";
                }
            }));

            // Channel 22 check & display
            cboChnl_C22.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C22, btnTestCenter_22))
                {
                    lblC_22.Text = @"ON";
                    // Bit 5 of arrEngine[17], weight 32.
                    arrEngine[17] += 32;
                }
                else
                {
                    lblC_22.Text = "";
                }
            }));

            // Channel 23 check & display
            cboChnl_C23.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C23, btnTestCenter_23))
                {
                    lblC_23.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[17] += 64;
                }
                else
                {
                    lblC_23.Text = "";
                }
            }));

            // Channel 24 check & display
            cboChnl_C24.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C24, btnTestCenter_24))
                {
                    lblC_24.Text = @"ON";
                    // (24 - 1) / 8 is still 2, so this is the top bit of arrEngine[17]; channel 25
                    // is the first to move on.
                    arrEngine[17] += 128;
                }
                else
                {
                    lblC_24.Text = "";
                }
            }));

            // Channel 25 check & display
            cboChnl_C25.Invoke(new MethodInvoker(() =>
            {
                // Every combo is looked up on its own, so a light selected in several combos
                // lights each of those channels.
                if (IsCenterChannelLit(cboChnl_C25, btnTestCenter_25))
                {
                    lblC_25.Text = @"ON";
                    // (25 - 1) / 8 = 3 gives arrEngine[18], with the weight back at 1.
                    arrEngine[18] += 1;
                }
                else
                {
                    lblC_25.Text = "";
                }
            }));

            // Channel 26 check & display
            cboChnl_C26.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C26, btnTestCenter_26))
                {
                    lblC_26.Text = @"ON";
                    // Bit 1 of arrEngine[18], weight 2.
                    arrEngine[18] += 2;
                }
                else
                {
                    lblC_26.Text = "";
                }
            }));

            // Channel 27 check & display
            cboChnl_C27.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C27, btnTestCenter_27))
                {
                    lblC_27.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[18] += 4;
                }
                else
                {
                    lblC_27.Text = "";
                }
            }));

            // Channel 28 check & display
            cboChnl_C28.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C28, btnTestCenter_28))
                {
                    lblC_28.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[18] += 8;
                }
                else
                {
                    lblC_28.Text = "";
                }
            }));

            // Channel 29 check & display
            cboChnl_C29.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C29, btnTestCenter_29))
                {
                    lblC_29.Text = @"ON";
                    // Bit 4, weight 16; arrEngine[18] at 20 means channels 27 and 29.
                    arrEngine[18] += 16;
                }
                else
                {
                    lblC_29.Text = "";
                }
            }));

            // Channel 30 check & display
            cboChnl_C30.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C30, btnTestCenter_30))
                {
                    lblC_30.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[18] += 32;
                }
                else
                {
                    lblC_30.Text = "";
                }
            }));

            // Channel 31 check & display
            cboChnl_C31.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C31, btnTestCenter_31))
                {
                    lblC_31.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[18] += 64;
                }
                else
                {
                    lblC_31.Text = "";
                }
            }));

            // Channel 32 check & display
            cboChnl_C32.Invoke(new MethodInvoker(() =>
            {
                // A combo left at item 0 keeps this channel dark unless btnTestCenter_32 holds the
                // mouse capture.
                if (IsCenterChannelLit(cboChnl_C32, btnTestCenter_32))
                {
                    lblC_32.Text = @"ON";
                    // Top bit of arrEngine[18], weight 128.
                    arrEngine[18] += 128;
                }
                else
                {
                    lblC_32.Text = "";
                }
            }));

            // Channel 33 check & display
            cboChnl_C33.Invoke(new MethodInvoker(() =>
            {
                // A combo with no item chosen reports SelectedIndex -1, which also fails the index
                // test and defers to btnTestCenter_33.
                if (IsCenterChannelLit(cboChnl_C33, btnTestCenter_33))
                {
                    lblC_33.Text = @"ON";
                    // (33 - 1) / 8 = 4, so slot 19 starts here at weight 1.
                    arrEngine[19] += 1;
                }
                else
                {
                    lblC_33.Text = "";
                }
            }));

            // Channel 34 check & display
            cboChnl_C34.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C34, btnTestCenter_34))
                {
                    lblC_34.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[19] += 2;
                }
                else
                {
                    lblC_34.Text = "";
                }
            }));

            // Channel 35 check & display
            cboChnl_C35.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C35, btnTestCenter_35))
                {
                    lblC_35.Text = @"ON";
                    // Bit 2 of arrEngine[19], weight 4.
                    arrEngine[19] += 4;
                }
                else
                {
                    lblC_35.Text = "";
                }
            }));

            // Channel 36 check & display
            cboChnl_C36.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C36, btnTestCenter_36))
                {
                    lblC_36.Text = @"ON";
                    // Bit 3: 2 to the power (36 - 1) % 8 = 8.
                    arrEngine[19] += 8;
                }
                else
                {
                    lblC_36.Text = "";
                }
            }));

            // Channel 37 check & display
            cboChnl_C37.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C37, btnTestCenter_37))
                {
                    lblC_37.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[19] += 16;
                }
                else
                {
                    lblC_37.Text = "";
                }
            }));

            // Channel 38 check & display
            cboChnl_C38.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C38, btnTestCenter_38))
                {
                    lblC_38.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[19] += 32;
                }
                else
                {
                    lblC_38.Text = "";
                }
            }));

            // Channel 39 check & display
            cboChnl_C39.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C39, btnTestCenter_39))
                {
                    lblC_39.Text = @"ON";
                    // Bit 6, weight 64; a value of 96 in arrEngine[19] decodes as channels 38 and
                    // 39.
                    arrEngine[19] += 64;
                }
                else
                {
                    lblC_39.Text = "";
                }
            }));

            // Channel 40 check & display
            cboChnl_C40.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C40, btnTestCenter_40))
                {
                    lblC_40.Text = @"ON";
                    // Top bit of arrEngine[19], weight 128.
                    arrEngine[19] += 128;
                }
                else
                {
                    lblC_40.Text = "";
                }
            }));

            // Channel 41 check & display
            cboChnl_C41.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C41, btnTestCenter_41))
                {
                    // "ON" is written on every pass the channel is lit, even when the label
                    // already shows it.
                    lblC_41.Text = @"ON";
                    // (41 - 1) / 8 = 5 gives arrEngine[20], starting at weight 1.
                    arrEngine[20] += 1;
                }
                else
                {
                    lblC_41.Text = "";
                }
            }));

            // Channel 42 check & display
            cboChnl_C42.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C42, btnTestCenter_42))
                {
                    lblC_42.Text = @"ON";
                    // Bit 1 of arrEngine[20].
                    arrEngine[20] += 2;
                }
                else
                {
                    lblC_42.Text = "";
                }
            }));

            // Channel 43 check & display
            cboChnl_C43.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C43, btnTestCenter_43))
                {
                    lblC_43.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[20] += 4;
                }
                else
                {
                    lblC_43.Text = "";
                }
            }));

            // Channel 44 check & display
            cboChnl_C44.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C44, btnTestCenter_44))
                {
                    lblC_44.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[20] += 8;
                }
                else
                {
                    lblC_44.Text = "";
                }
            }));

            // Channel 45 check & display
            cboChnl_C45.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C45, btnTestCenter_45))
                {
                    lblC_45.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[20] += 16;
                }
                else
                {
                    lblC_45.Text = "";
                }
            }));

            // Channel 46 check & display
            cboChnl_C46.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C46, btnTestCenter_46))
                {
                    lblC_46.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[20] += 32;
                }
                else
                {
                    lblC_46.Text = "";
                }
            }));

            // Channel 47 check & display
            cboChnl_C47.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C47, btnTestCenter_47))
                {
                    lblC_47.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[20] += 64;
                }
                else
                {
                    lblC_47.Text = "";
                }
            }));

            // Channel 48 check & display
            cboChnl_C48.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C48, btnTestCenter_48))
                {
                    lblC_48.Text = @"ON";
                    // Weight 128 closes arrEngine[20], the sixth slot.
                    arrEngine[20] += 128;
                }
                else
                {
                    lblC_48.Text = "";
                }
            }));

            // Channel 49 check & display
            cboChnl_C49.Invoke(new MethodInvoker(() =>
            {
                // A steady active light makes this true on every pass; a blinking one gives true
                // only while its phase flag is set.
                if (IsCenterChannelLit(cboChnl_C49, btnTestCenter_49))
                {
                    lblC_49.Text = @"ON";
                    // (49 - 1) / 8 = 6, so slot 21 begins with weight 1.
                    arrEngine[21] += 1;
                }
                else
                {
                    lblC_49.Text = "";
                }
            }));

            // Channel 50 check & display
            cboChnl_C50.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C50, btnTestCenter_50))
                {
                    lblC_50.Text = @"ON";
                    // Bit 1 of arrEngine[21], weight 2.
                    arrEngine[21] += 2;
                }
                else
                {
                    lblC_50.Text = "";
                }
            }));

            // Channel 51 check & display
            cboChnl_C51.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C51, btnTestCenter_51))
                {
                    lblC_51.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[21] += 4;
                }
                else
                {
                    lblC_51.Text = "";
                }
            }));

            // Channel 52 check & display
            cboChnl_C52.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C52, btnTestCenter_52))
                {
                    lblC_52.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[21] += 8;
                }
                else
                {
                    lblC_52.Text = "";
                }
            }));

            // Channel 53 check & display
            cboChnl_C53.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C53, btnTestCenter_53))
                {
                    lblC_53.Text = @"ON";
                    // Bit 4, weight 16; arrEngine[21] holding 17 means channels 49 and 53.
                    arrEngine[21] += 16;
                }
                else
                {
                    lblC_53.Text = "";
                }
            }));

            // Channel 54 check & display
            cboChnl_C54.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C54, btnTestCenter_54))
                {
                    lblC_54.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[21] += 32;
                }
                else
                {
                    lblC_54.Text = "";
                }
            }));

            // Channel 55 check & display
            cboChnl_C55.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C55, btnTestCenter_55))
                {
                    lblC_55.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[21] += 64;
                }
                else
                {
                    lblC_55.Text = "";
                }
            }));

            // Channel 56 check & display
            cboChnl_C56.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C56, btnTestCenter_56))
                {
                    lblC_56.Text = @"ON";
                    // Top bit of arrEngine[21].
                    arrEngine[21] += 128;
                }
                else
                {
                    lblC_56.Text = "";
                }
            }));

            // Channel 57 check & display
            cboChnl_C57.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C57, btnTestCenter_57))
                {
                    lblC_57.Text = @"ON";
                    // (57 - 1) / 8 = 7 gives arrEngine[22], weight 1.
                    arrEngine[22] += 1;
                }
                else
                {
                    lblC_57.Text = "";
                }
            }));

            // Channel 58 check & display
            cboChnl_C58.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C58, btnTestCenter_58))
                {
                    lblC_58.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[22] += 2;
                }
                else
                {
                    lblC_58.Text = "";
                }
            }));

            // Channel 59 check & display
            cboChnl_C59.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C59, btnTestCenter_59))
                {
                    lblC_59.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[22] += 4;
                }
                else
                {
                    lblC_59.Text = "";
                }
            }));

            // Channel 60 check & display
            cboChnl_C60.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C60, btnTestCenter_60))
                {
                    lblC_60.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[22] += 8;
                }
                else
                {
                    lblC_60.Text = "";
                }
            }));

            // Channel 61 check & display
            cboChnl_C61.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C61, btnTestCenter_61))
                {
                    lblC_61.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[22] += 16;
                }
                else
                {
                    lblC_61.Text = "";
                }
            }));

            // Channel 62 check & display
            cboChnl_C62.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C62, btnTestCenter_62))
                {
                    lblC_62.Text = @"ON";
                    // Bit 5, weight 32; arrEngine[22] at 48 decodes as channels 61 and 62.
                    arrEngine[22] += 32;
                }
                else
                {
                    lblC_62.Text = "";
                }
            }));

            // Channel 63 check & display
            cboChnl_C63.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C63, btnTestCenter_63))
                {
                    lblC_63.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[22] += 64;
                }
                else
                {
                    lblC_63.Text = "";
                }
            }));

            // Channel 64 check & display
            cboChnl_C64.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C64, btnTestCenter_64))
                {
                    lblC_64.Text = @"ON";
                    // (64 - 1) / 8 = 7 and (64 - 1) % 8 = 7, so this is the top bit of
                    // arrEngine[22] and closes the first half of the 128 channels.
                    arrEngine[22] += 128;
                }
                else
                {
                    lblC_64.Text = "";
                }
            }));

            // Channel 65 check & display
            cboChnl_C65.Invoke(new MethodInvoker(() =>
            {
                // Channels in the second half follow the same rules; their test buttons and combos
                // are separate controls, not shared with channels 1 to 64.
                if (IsCenterChannelLit(cboChnl_C65, btnTestCenter_65))
                {
                    lblC_65.Text = @"ON";
                    // (65 - 1) / 8 = 8, so slot 23 opens at weight 1.
                    arrEngine[23] += 1;
                }
                else
                {
                    lblC_65.Text = "";
                }
            }));

            // Channel 66 check & display
            cboChnl_C66.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C66, btnTestCenter_66))
                {
                    lblC_66.Text = @"ON";
                    // Bit 1 of arrEngine[23].
                    arrEngine[23] += 2;
                }
                else
                {
                    lblC_66.Text = "";
                }
            }));

            // Channel 67 check & display
            cboChnl_C67.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C67, btnTestCenter_67))
                {
                    lblC_67.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[23] += 4;
                }
                else
                {
                    lblC_67.Text = "";
                }
            }));

            // Channel 68 check & display
            cboChnl_C68.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C68, btnTestCenter_68))
                {
                    lblC_68.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[23] += 8;
                }
                else
                {
                    lblC_68.Text = "";
                }
            }));

            // Channel 69 check & display
            cboChnl_C69.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C69, btnTestCenter_69))
                {
                    lblC_69.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[23] += 16;
                }
                else
                {
                    lblC_69.Text = "";
                }
            }));

            // Channel 70 check & display
            cboChnl_C70.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C70, btnTestCenter_70))
                {
                    lblC_70.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[23] += 32;
                }
                else
                {
                    lblC_70.Text = "";
                }
            }));

            // Channel 71 check & display
            cboChnl_C71.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C71, btnTestCenter_71))
                {
                    lblC_71.Text = @"ON";
                    // Bit 6, weight 64; arrEngine[23] at 65 means channels 65 and 71.
                    arrEngine[23] += 64;
                }
                else
                {
                    lblC_71.Text = "";
                }
            }));

            // Channel 72 check & display
            cboChnl_C72.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C72, btnTestCenter_72))
                {
                    lblC_72.Text = @"ON";
                    // Top bit of arrEngine[23], weight 128.
                    arrEngine[23] += 128;
                }
                else
                {
                    lblC_72.Text = "";
                }
            }));

            // Channel 73 check & display
            cboChnl_C73.Invoke(new MethodInvoker(() =>
            {
                // If this channel's light has Speed 2 or any other value besides 0 and 1, its
                // blinking follows blnFastBlink.
                if (IsCenterChannelLit(cboChnl_C73, btnTestCenter_73))
                {
                    lblC_73.Text = @"ON";
                    // (73 - 1) / 8 = 9 gives arrEngine[24], weight 1.
                    arrEngine[24] += 1;
                }
                else
                {
                    lblC_73.Text = "";
                }
            }));

            // Channel 74 check & display
            cboChnl_C74.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C74, btnTestCenter_74))
                {
                    lblC_74.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[24] += 2;
                }
                else
                {
                    lblC_74.Text = "";
                }
            }));

            // Channel 75 check & display
            cboChnl_C75.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C75, btnTestCenter_75))
                {
                    lblC_75.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[24] += 4;
                }
                else
                {
                    lblC_75.Text = "";
                }
            }));

            // Channel 76 check & display
            cboChnl_C76.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C76, btnTestCenter_76))
                {
                    lblC_76.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[24] += 8;
                }
                else
                {
                    lblC_76.Text = "";
                }
            }));

            // Channel 77 check & display
            cboChnl_C77.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C77, btnTestCenter_77))
                {
                    lblC_77.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[24] += 16;
                }
                else
                {
                    lblC_77.Text = "";
                }
            }));

            // Channel 78 check & display
            cboChnl_C78.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C78, btnTestCenter_78))
                {
                    lblC_78.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[24] += 32;
                }
                else
                {
                    lblC_78.Text = "";
                }
            }));

            // Channel 79 check & display
            cboChnl_C79.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C79, btnTestCenter_79))
                {
                    lblC_79.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[24] += 64;
                }
                else
                {
                    lblC_79.Text = "";
                }
            }));

            // Channel 80 check & display
            cboChnl_C80.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C80, btnTestCenter_80))
                {
                    lblC_80.Text = @"ON";
                    // Top bit of arrEngine[24]; 255 there means channels 73 to 80 are all lit.
                    arrEngine[24] += 128;
                }
                else
                {
                    lblC_80.Text = "";
                }
            }));

            // Channel 81 check & display
            cboChnl_C81.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C81, btnTestCenter_81))
                {
                    lblC_81.Text = @"ON";
                    // (81 - 1) / 8 = 10, so slot 25 starts at weight 1.
                    arrEngine[25] += 1;
                }
                else
                {
                    lblC_81.Text = "";
                }
            }));

            // Channel 82 check & display
            cboChnl_C82.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C82, btnTestCenter_82))
                {
                    lblC_82.Text = @"ON";
                    // Bit 1 of arrEngine[25].
                    arrEngine[25] += 2;
                }
                else
                {
                    lblC_82.Text = "";
                }
            }));

            // Channel 83 check & display
            cboChnl_C83.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C83, btnTestCenter_83))
                {
                    lblC_83.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[25] += 4;
                }
                else
                {
                    lblC_83.Text = "";
                }
            }));

            // Channel 84 check & display
            cboChnl_C84.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C84, btnTestCenter_84))
                {
                    lblC_84.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[25] += 8;
                }
                else
                {
                    lblC_84.Text = "";
                }
            }));

            // Channel 85 check & display
            cboChnl_C85.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C85, btnTestCenter_85))
                {
                    lblC_85.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[25] += 16;
                }
                else
                {
                    lblC_85.Text = "";
                }
            }));

            // Channel 86 check & display
            cboChnl_C86.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C86, btnTestCenter_86))
                {
                    lblC_86.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[25] += 32;
                }
                else
                {
                    lblC_86.Text = "";
                }
            }));

            // Channel 87 check & display
            cboChnl_C87.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C87, btnTestCenter_87))
                {
                    lblC_87.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[25] += 64;
                }
                else
                {
                    lblC_87.Text = "";
                }
            }));

            // Channel 88 check & display
            cboChnl_C88.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C88, btnTestCenter_88))
                {
                    lblC_88.Text = @"ON";
                    // Weight 128 closes arrEngine[25].
                    arrEngine[25] += 128;
                }
                else
                {
                    lblC_88.Text = "";
                }
            }));

            // Channel 89 check & display
            cboChnl_C89.Invoke(new MethodInvoker(() =>
            {
                // With Status false on the mapped light, this channel is lit only while
                // btnTestCenter_89 holds the mouse capture.
                if (IsCenterChannelLit(cboChnl_C89, btnTestCenter_89))
                {
                    lblC_89.Text = @"ON";
                    // (89 - 1) / 8 = 11 gives arrEngine[26], weight 1.
                    arrEngine[26] += 1;
                }
                else
                {
                    lblC_89.Text = "";
                }
            }));

            // Channel 90 check & display
            cboChnl_C90.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C90, btnTestCenter_90))
                {
                    lblC_90.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[26] += 2;
                }
                else
                {
                    lblC_90.Text = "";
                }
            }));

            // Channel 91 check & display
            cboChnl_C91.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C91, btnTestCenter_91))
                {
                    lblC_91.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[26] += 4;
                }
                else
                {
                    lblC_91.Text = "";
                }
            }));

            // Channel 92 check & display
            cboChnl_C92.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C92, btnTestCenter_92))
                {
                    lblC_92.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[26] += 8;
                }
                else
                {
                    lblC_92.Text = "";
                }
            }));

            // Channel 93 check & display
            cboChnl_C93.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C93, btnTestCenter_93))
                {
                    lblC_93.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[26] += 16;
                }
                else
                {
                    lblC_93.Text = "";
                }
            }));

            // Channel 94 check & display
            cboChnl_C94.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C94, btnTestCenter_94))
                {
                    lblC_94.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[26] += 32;
                }
                else
                {
                    lblC_94.Text = "";
                }
            }));

            // Channel 95 check & display
            cboChnl_C95.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C95, btnTestCenter_95))
                {
                    lblC_95.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[26] += 64;
                }
                else
                {
                    lblC_95.Text = "";
                }
            }));

            // Channel 96 check & display
            cboChnl_C96.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C96, btnTestCenter_96))
                {
                    lblC_96.Text = @"ON";
                    // Top bit of arrEngine[26], weight 128.
                    arrEngine[26] += 128;
                }
                else
                {
                    lblC_96.Text = "";
                }
            }));

            // Channel 97 check & display
            cboChnl_C97.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C97, btnTestCenter_97))
                {
                    lblC_97.Text = @"ON";
                    // (97 - 1) / 8 = 12 moves to arrEngine[27], weight 1.
                    arrEngine[27] += 1;
                }
                else
                {
                    lblC_97.Text = "";
                }
            }));

            // Channel 98 check & display
            cboChnl_C98.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C98, btnTestCenter_98))
                {
                    lblC_98.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[27] += 2;
                }
                else
                {
                    lblC_98.Text = "";
                }
            }));

            // Channel 99 check & display
            cboChnl_C99.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C99, btnTestCenter_99))
                {
                    lblC_99.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[27] += 4;
                }
                else
                {
                    lblC_99.Text = "";
                }
            }));

            // Channel 100 check & display
            cboChnl_C100.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C100, btnTestCenter_100))
                {
                    lblC_100.Text = @"ON";
                    // (100 - 1) / 8 = 12 and (100 - 1) % 8 = 3 give arrEngine[27] with weight 8.
                    arrEngine[27] += 8;
                }
                else
                {
                    lblC_100.Text = "";
                }
            }));

            // Channel 101 check & display
            cboChnl_C101.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C101, btnTestCenter_101))
                {
                    lblC_101.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[27] += 16;
                }
                else
                {
                    lblC_101.Text = "";
                }
            }));

            // Channel 102 check & display
            cboChnl_C102.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C102, btnTestCenter_102))
                {
                    lblC_102.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[27] += 32;
                }
                else
                {
                    lblC_102.Text = "";
                }
            }));

            // Channel 103 check & display
            cboChnl_C103.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C103, btnTestCenter_103))
                {
                    lblC_103.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[27] += 64;
                }
                else
                {
                    lblC_103.Text = "";
                }
            }));

            // Channel 104 check & display
            cboChnl_C104.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C104, btnTestCenter_104))
                {
                    lblC_104.Text = @"ON";
                    // Top bit of arrEngine[27].
                    arrEngine[27] += 128;
                }
                else
                {
                    lblC_104.Text = "";
                }
            }));

            // Channel 105 check & display
            cboChnl_C105.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C105, btnTestCenter_105))
                {
                    lblC_105.Text = @"ON";
                    // (105 - 1) / 8 = 13 gives arrEngine[28], weight 1.
                    arrEngine[28] += 1;
                }
                else
                {
                    lblC_105.Text = "";
                }
            }));

            // Channel 106 check & display
            cboChnl_C106.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C106, btnTestCenter_106))
                {
                    lblC_106.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[28] += 2;
                }
                else
                {
                    lblC_106.Text = "";
                }
            }));

            // Channel 107 check & display
            cboChnl_C107.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C107, btnTestCenter_107))
                {
                    lblC_107.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[28] += 4;
                }
                else
                {
                    lblC_107.Text = "";
                }
            }));

            // Channel 108 check & display
            cboChnl_C108.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C108, btnTestCenter_108))
                {
                    lblC_108.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[28] += 8;
                }
                else
                {
                    lblC_108.Text = "";
                }
            }));

            // Channel 109 check & display
            cboChnl_C109.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C109, btnTestCenter_109))
                {
                    lblC_109.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[28] += 16;
                }
                else
                {
                    lblC_109.Text = "";
                }
            }));

            // Channel 110 check & display
            cboChnl_C110.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C110, btnTestCenter_110))
                {
                    lblC_110.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[28] += 32;
                }
                else
                {
                    lblC_110.Text = "";
                }
            }));

            // Channel 111 check & display
            cboChnl_C111.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C111, btnTestCenter_111))
                {
                    lblC_111.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[28] += 64;
                }
                else
                {
                    lblC_111.Text = "";
                }
            }));

            // Channel 112 check & display
            cboChnl_C112.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C112, btnTestCenter_112))
                {
                    lblC_112.Text = @"ON";
                    // Top bit of arrEngine[28], weight 128.
                    arrEngine[28] += 128;
                }
                else
                {
                    lblC_112.Text = "";
                }
            }));

            // Channel 113 check & display
            cboChnl_C113.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C113, btnTestCenter_113))
                {
                    lblC_113.Text = @"ON";
                    // (113 - 1) / 8 = 14 gives arrEngine[29], weight 1.
                    arrEngine[29] += 1;
                }
                else
                {
                    lblC_113.Text = "";
                }
            }));

            // Channel 114 check & display
            cboChnl_C114.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C114, btnTestCenter_114))
                {
                    lblC_114.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[29] += 2;
                }
                else
                {
                    lblC_114.Text = "";
                }
            }));

            // Channel 115 check & display
            cboChnl_C115.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C115, btnTestCenter_115))
                {
                    lblC_115.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[29] += 4;
                }
                else
                {
                    lblC_115.Text = "";
                }
            }));

            // Channel 116 check & display
            cboChnl_C116.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C116, btnTestCenter_116))
                {
                    lblC_116.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[29] += 8;
                }
                else
                {
                    lblC_116.Text = "";
                }
            }));

            // Channel 117 check & display
            cboChnl_C117.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C117, btnTestCenter_117))
                {
                    lblC_117.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[29] += 16;
                }
                else
                {
                    lblC_117.Text = "";
                }
            }));

            // Channel 118 check & display
            cboChnl_C118.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C118, btnTestCenter_118))
                {
                    lblC_118.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[29] += 32;
                }
                else
                {
                    lblC_118.Text = "";
                }
            }));

            // Channel 119 check & display
            cboChnl_C119.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C119, btnTestCenter_119))
                {
                    lblC_119.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[29] += 64;
                }
                else
                {
                    lblC_119.Text = "";
                }
            }));

            // Channel 120 check & display
            cboChnl_C120.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C120, btnTestCenter_120))
                {
                    lblC_120.Text = @"ON";
                    // Top bit of arrEngine[29].
                    arrEngine[29] += 128;
                }
                else
                {
                    lblC_120.Text = "";
                }
            }));

            // Channel 121 check & display
            cboChnl_C121.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C121, btnTestCenter_121))
                {
                    lblC_121.Text = @"ON";
                    // (121 - 1) / 8 = 15 gives arrEngine[30], the last slot, weight 1.
                    arrEngine[30] += 1;
                }
                else
                {
                    lblC_121.Text = "";
                }
            }));

            // Channel 122 check & display
            cboChnl_C122.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C122, btnTestCenter_122))
                {
                    lblC_122.Text = @"ON";
                    // Bit 1, weight 2.
                    arrEngine[30] += 2;
                }
                else
                {
                    lblC_122.Text = "";
                }
            }));

            // Channel 123 check & display
            cboChnl_C123.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C123, btnTestCenter_123))
                {
                    lblC_123.Text = @"ON";
                    // Bit 2, weight 4.
                    arrEngine[30] += 4;
                }
                else
                {
                    lblC_123.Text = "";
                }
            }));

            // Channel 124 check & display
            cboChnl_C124.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C124, btnTestCenter_124))
                {
                    lblC_124.Text = @"ON";
                    // Bit 3, weight 8.
                    arrEngine[30] += 8;
                }
                else
                {
                    lblC_124.Text = "";
                }
            }));

            // Channel 125 check & display
            cboChnl_C125.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C125, btnTestCenter_125))
                {
                    lblC_125.Text = @"ON";
                    // Bit 4, weight 16.
                    arrEngine[30] += 16;
                }
                else
                {
                    lblC_125.Text = "";
                }
            }));

            // Channel 126 check & display
            cboChnl_C126.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C126, btnTestCenter_126))
                {
                    lblC_126.Text = @"ON";
                    // Bit 5, weight 32.
                    arrEngine[30] += 32;
                }
                else
                {
                    lblC_126.Text = "";
                }
            }));

            // Channel 127 check & display
            cboChnl_C127.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C127, btnTestCenter_127))
                {
                    lblC_127.Text = @"ON";
                    // Bit 6, weight 64.
                    arrEngine[30] += 64;
                }
                else
                {
                    lblC_127.Text = "";
                }
            }));

            // Channel 128 check & display
            cboChnl_C128.Invoke(new MethodInvoker(() =>
            {
                if (IsCenterChannelLit(cboChnl_C128, btnTestCenter_128))
                {
                    lblC_128.Text = @"ON";
                    // (128 - 1) / 8 = 15 and (128 - 1) % 8 = 7 give weight 128 in arrEngine[30],
                    // the last value this pass writes.
                    arrEngine[30] += 128;
                }
                else
                {
                    // The method returns after this block. The sixteen slots from arrEngine[15] to
                    // arrEngine[30] now hold this pass's additions on top of their starting
                    // values.
                    lblC_128.Text = "";
                }
            }));
        }
    }
}
