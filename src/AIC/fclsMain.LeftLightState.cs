/*
 * Works out, once per call, which of 64 left-side channels should show as lit, and records each
 * answer twice: as "ON" or an empty string on the matching lblL_n label, and as a power-of-two
 * weight added into one of eight entries, arrLeft[39] to arrLeft[46]. Each channel's combo box
 * selects an entry of arrLightsLeft, and that entry indexes the shared arrLights table, whose
 * Status, Blink and Speed fields decide the state together with the blnSlowBlink, blnMedBlink and
 * blnFastBlink flags. A pressed btnTestLeft_n button lights a channel whose light is off or that
 * has no light assigned. Every channel is evaluated inside its own combo box's Invoke, so all
 * control access happens on the UI thread. When blnMalIndTest is set, the whole evaluation is
 * skipped and LeftLightsAllOn is called instead.
 */
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using F4SharedMem;

using Microsoft.Win32;
using Timer = System.Windows.Forms.Timer;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Evaluates channels L1 to L64 in order. The blocks share no locals, so each one stands
        /// alone and a channel is defined only by its combo box, label, test button, arrLeft index
        /// and weight. Channel n writes arrLeft[39 + (n - 1) / 8] with weight 2 to the power (n -
        /// 1) % 8; for n = 20 that is arrLeft[41] with weight 8. The method only adds to those
        /// eight entries and never clears them, so they must be zero on entry to read as plain bit
        /// masks. A second pass without zeroing would add every lit weight again.
        /// </summary>
        private void CheckLeftLightState()
        {
            // The blnMalIndTest check comes before any Invoke call. In that mode no lblL_n text is
            // changed and arrLeft[39] to arrLeft[46] receive nothing from this method.
            if (blnMalIndTest)
            {
                LeftLightsAllOn();
                // The early return keeps the 64 per-channel blocks below from running after
                // LeftLightsAllOn. Without it they would go on to rewrite the labels and add
                // weights on top of whatever that call set.
                return;
            }
            // Channel L1. Control.Invoke runs the delegate on the thread that owns cboChnl_L1 and
            // blocks until it finishes, so the SelectedIndex reads and lblL_1 writes happen on the
            // UI thread even when the caller is a worker thread. An exception raised inside comes
            // back out of Invoke to the caller, and Invoke throws if the combo box has no window
            // handle yet. A lit L1 adds 1, which is bit 0 of arrLeft[39].
            cboChnl_L1.Invoke(new MethodInvoker(delegate ()
            {
                // SelectedIndex is 0 for the first combo item and -1 when nothing is selected.
                // Both fail this test, so arrLights is never consulted and only btnTestLeft_1 can
                // light the channel.
                if (cboChnl_L1.SelectedIndex >= 1)
                {
                    // arrLightsLeft translates the combo position into an arrLights index, so it
                    // needs an entry at every position the combo can select, and each entry must
                    // be a valid arrLights index or the indexer throws. With Status false the
                    // light counts as off, and the test button decides below.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L1.SelectedIndex]].Status)
                    {
                        // Blink true hands the decision to one of the shared blink flags for this
                        // pass; Blink false means a steady light, handled in the else branch
                        // further down.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L1.SelectedIndex]].Blink)
                        {
                            // Speed picks which shared flag gates the light: 0 uses blnSlowBlink,
                            // 1 uses blnMedBlink, and any other value, whether 2 or a negative
                            // number, falls to default and uses blnFastBlink.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L1.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_1.Text = "ON";
                                        // Every path that sets "ON" also adds the channel weight,
                                        // and every path that blanks the label adds nothing, so
                                        // the label and the bit agree after each pass. The weights
                                        // in one entry are distinct powers of two, so adding them
                                        // to a zeroed entry gives the same result as a bitwise OR:
                                        // L1, L2 and L8 lit give 1 + 2 + 128 = 131.
                                        arrLeft[39] += 1;
                                    }
                                    else
                                    {
                                        // Off phase of a slow blink. The label is blanked and no
                                        // weight is added, so bit 0 of arrLeft[39] stays clear for
                                        // this pass.
                                        lblL_1.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_1.Text = "ON";
                                        arrLeft[39] += 1;
                                    }
                                    else
                                    {
                                        lblL_1.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_1.Text = "ON";
                                        arrLeft[39] += 1;
                                    }
                                    else
                                    {
                                        lblL_1.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Status true with Blink false is a steady light. It is lit on every
                            // pass, whatever the three blink flags hold.
                            lblL_1.Text = "ON";
                            arrLeft[39] += 1;
                        }
                    }
                    else
                    {
                        // Capture is true while btnTestLeft_1 holds mouse capture, which a
                        // WinForms button has while it is pressed. This branch is reached only
                        // when Status is false. A blinking light in its off phase never consults
                        // the test button, so holding the button during that phase still leaves
                        // the label blank.
                        if (btnTestLeft_1.Capture)
                        {
                            lblL_1.Text = "ON";
                            arrLeft[39] += 1;
                        }
                        else
                        {
                            lblL_1.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned channel the test button is the only input. L1 adds 1 to
                    // arrLeft[39] only while btnTestLeft_1 is held.
                    if (btnTestLeft_1.Capture)
                    {
                        lblL_1.Text = "ON";
                        arrLeft[39] += 1;
                    }
                    else
                    {
                        lblL_1.Text = "";
                    }
                }
            }));

            // Channel L2 sets bit 1 of arrLeft[39], weight 2. With L1 also lit, the entry reaches
            // 1 + 2 = 3 once both blocks have run.
            cboChnl_L2.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item or empty selection on cboChnl_L2 means no arrLights entry is read.
                // Only btnTestLeft_2 can light the channel then.
                if (cboChnl_L2.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L2.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L2.SelectedIndex]].Blink)
                        {
                            // Channels with the same Speed read the same flag, so they share a
                            // phase whenever that flag holds still across the pass. Channels with
                            // different Speed values can be lit and dark at the same moment.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L2.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_2.Text = "ON";
                                        arrLeft[39] += 2;
                                    }
                                    else
                                    {
                                        lblL_2.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_2.Text = "ON";
                                        arrLeft[39] += 2;
                                    }
                                    else
                                    {
                                        lblL_2.Text = "";
                                    }
                                    break;
                                // default also takes any Speed value other than 0 and 1, so such a
                                // light follows blnFastBlink instead of raising an error.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_2.Text = "ON";
                                        arrLeft[39] += 2;
                                    }
                                    else
                                    {
                                        lblL_2.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_2.Text = "ON";
                            arrLeft[39] += 2;
                        }
                    }
                    else
                    {
                        // A light whose Status is false can still be forced on here while
                        // btnTestLeft_2 is pressed, and this adds weight 2 to arrLeft[39].
                        if (btnTestLeft_2.Capture)
                        {
                            lblL_2.Text = "ON";
                            arrLeft[39] += 2;
                        }
                        else
                        {
                            lblL_2.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_2.Capture)
                    {
                        lblL_2.Text = "ON";
                        arrLeft[39] += 2;
                    }
                    else
                    {
                        lblL_2.Text = "";
                    }
                }
            }));

            // Channel L3 owns bit 2 of arrLeft[39], weight 4. For example, L1 off with L2 and L3
            // lit gives 2 + 4 = 6 in that entry.
            cboChnl_L3.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L3.SelectedIndex >= 1)
                {
                    // Along a blinking path the same arrLightsLeft lookup runs three times. The
                    // delegate runs on the UI thread, where SelectedIndex cannot change in
                    // between, so Status, Blink and Speed all describe the same light.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L3.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L3.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L3.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_3.Text = "ON";
                                        arrLeft[39] += 4;
                                    }
                                    else
                                    {
                                        lblL_3.Text = "";
                                    }
                                    break;
                                // Speed 1 is the medium group. L3 counts as lit on this pass only
                                // while blnMedBlink is true.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_3.Text = "ON";
                                        arrLeft[39] += 4;
                                    }
                                    else
                                    {
                                        lblL_3.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_3.Text = "ON";
                                        arrLeft[39] += 4;
                                    }
                                    else
                                    {
                                        lblL_3.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady light adds its weight on every call. If the entry is zeroed
                            // before each call, bit 2 stays set for as long as Status remains
                            // true.
                            lblL_3.Text = "ON";
                            arrLeft[39] += 4;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_3.Capture)
                        {
                            lblL_3.Text = "ON";
                            arrLeft[39] += 4;
                        }
                        else
                        {
                            lblL_3.Text = "";
                        }
                    }
                }
                else
                {
                    // Here the test button is not an override but the only input, because no light
                    // is mapped to the channel.
                    if (btnTestLeft_3.Capture)
                    {
                        lblL_3.Text = "ON";
                        arrLeft[39] += 4;
                    }
                    else
                    {
                        lblL_3.Text = "";
                    }
                }
            }));

            // Channel L4 uses weight 8, bit 3 of arrLeft[39]. With L1 to L4 all lit, the entry
            // reads 1 + 2 + 4 + 8 = 15, the low four bits.
            cboChnl_L4.Invoke(new MethodInvoker(delegate ()
            {
                // Any SelectedIndex of 1 or more is treated as a real assignment. There is no
                // upper check, so the combo must not offer more positions than arrLightsLeft has
                // entries.
                if (cboChnl_L4.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L4.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L4.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L4.SelectedIndex]].Speed)
                            {
                                // Speed 0 ties L4 to blnSlowBlink. Whenever that flag is false the
                                // channel adds nothing on this pass, even though its light's
                                // Status is true.
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_4.Text = "ON";
                                        arrLeft[39] += 8;
                                    }
                                    else
                                    {
                                        lblL_4.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_4.Text = "ON";
                                        arrLeft[39] += 8;
                                    }
                                    else
                                    {
                                        lblL_4.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_4.Text = "ON";
                                        arrLeft[39] += 8;
                                    }
                                    else
                                    {
                                        lblL_4.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on branch: weight 8 is added without reading any blink flag.
                            lblL_4.Text = "ON";
                            arrLeft[39] += 8;
                        }
                    }
                    else
                    {
                        // btnTestLeft_4.Capture is read only when this method runs. A press that
                        // begins and ends between two calls never reaches lblL_4 or arrLeft[39].
                        if (btnTestLeft_4.Capture)
                        {
                            lblL_4.Text = "ON";
                            arrLeft[39] += 8;
                        }
                        else
                        {
                            lblL_4.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_4.Capture)
                    {
                        lblL_4.Text = "ON";
                        arrLeft[39] += 8;
                    }
                    else
                    {
                        lblL_4.Text = "";
                    }
                }
            }));

            // Channel L5 is bit 4 of arrLeft[39], weight 16, the first bit of the upper half of
            // the entry. L5 alone gives 16, and L4 plus L5 gives 8 + 16 = 24.
            cboChnl_L5.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L5.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L5.SelectedIndex]].Status)
                    {
                        // Blink is read only after Status has been found true. A light with Blink
                        // set but Status false never blinks and goes to the test-button branch
                        // instead.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L5.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L5.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_5.Text = "ON";
                                        arrLeft[39] += 16;
                                    }
                                    else
                                    {
                                        lblL_5.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_5.Text = "ON";
                                        arrLeft[39] += 16;
                                    }
                                    else
                                    {
                                        lblL_5.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_5.Text = "ON";
                                        arrLeft[39] += 16;
                                    }
                                    else
                                    {
                                        lblL_5.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // For a steady light, weight 16 is added without condition, so both
                            // the label and bit 4 show the light on every pass.
                            lblL_5.Text = "ON";
                            arrLeft[39] += 16;
                        }
                    }
                    else
                    {
                        // Reached when an assigned light is off. Holding btnTestLeft_5 lights it
                        // for as long as the button keeps capture.
                        if (btnTestLeft_5.Capture)
                        {
                            lblL_5.Text = "ON";
                            arrLeft[39] += 16;
                        }
                        else
                        {
                            lblL_5.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L5 lights only while btnTestLeft_5 holds capture. After
                    // release, the next pass blanks lblL_5 and leaves bit 4 clear.
                    if (btnTestLeft_5.Capture)
                    {
                        lblL_5.Text = "ON";
                        arrLeft[39] += 16;
                    }
                    else
                    {
                        lblL_5.Text = "";
                    }
                }
            }));

            // Channel L6 adds 32, bit 5 of arrLeft[39]. With L5 and L6 lit and the rest of the
            // byte dark, the entry is 16 + 32 = 48.
            cboChnl_L6.Invoke(new MethodInvoker(delegate ()
            {
                // The test compares against 1, not 0, so the first combo item acts as a "no light"
                // choice, the same as having no selection.
                if (cboChnl_L6.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L6.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L6.SelectedIndex]].Blink)
                        {
                            // The switch reads Speed from the same arrLights element that passed
                            // the Status and Blink tests, so a change of cboChnl_L6 selection
                            // affects all three fields together on the next pass.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L6.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_6.Text = "ON";
                                        arrLeft[39] += 32;
                                    }
                                    else
                                    {
                                        lblL_6.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_6.Text = "ON";
                                        arrLeft[39] += 32;
                                    }
                                    else
                                    {
                                        lblL_6.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_6.Text = "ON";
                                        // Fast-blink on phase: weight 32 goes into arrLeft[39]
                                        // only while blnFastBlink is true, so bit 5 follows that
                                        // flag from pass to pass.
                                        arrLeft[39] += 32;
                                    }
                                    else
                                    {
                                        lblL_6.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_6.Text = "ON";
                            arrLeft[39] += 32;
                        }
                    }
                    else
                    {
                        // Only channels whose mapped light has Status false reach this test. For
                        // them, btnTestLeft_6 turns bit 5 on while pressed.
                        if (btnTestLeft_6.Capture)
                        {
                            lblL_6.Text = "ON";
                            arrLeft[39] += 32;
                        }
                        else
                        {
                            lblL_6.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned channel needs the held test button to show anything. Otherwise
                    // lblL_6 is blanked on every pass.
                    if (btnTestLeft_6.Capture)
                    {
                        lblL_6.Text = "ON";
                        arrLeft[39] += 32;
                    }
                    else
                    {
                        lblL_6.Text = "";
                    }
                }
            }));

            // Channel L7 is bit 6 of arrLeft[39], weight 64. L7 and L8 together contribute 64 +
            // 128 = 192.
            cboChnl_L7.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L7.SelectedIndex >= 1)
                {
                    // Status is the master condition. If it is false, neither Blink nor Speed is
                    // read for L7 on this pass.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L7.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L7.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L7.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_7.Text = "ON";
                                        arrLeft[39] += 64;
                                    }
                                    else
                                    {
                                        lblL_7.Text = "";
                                    }
                                    break;
                                case 1:
                                    // With Speed 1, lblL_7 follows blnMedBlink: "ON" and weight 64
                                    // while the flag is true, blank otherwise.
                                    if (blnMedBlink)
                                    {
                                        lblL_7.Text = "ON";
                                        arrLeft[39] += 64;
                                    }
                                    else
                                    {
                                        lblL_7.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_7.Text = "ON";
                                        arrLeft[39] += 64;
                                    }
                                    else
                                    {
                                        lblL_7.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Blink false with Status true gives a constant "ON" and weight 64 on
                            // every call.
                            lblL_7.Text = "ON";
                            arrLeft[39] += 64;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_7.Capture)
                        {
                            lblL_7.Text = "ON";
                            arrLeft[39] += 64;
                        }
                        else
                        {
                            lblL_7.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L7, pressing btnTestLeft_7 is the only way to set bit 6.
                    if (btnTestLeft_7.Capture)
                    {
                        lblL_7.Text = "ON";
                        arrLeft[39] += 64;
                    }
                    else
                    {
                        lblL_7.Text = "";
                    }
                }
            }));

            // Channel L8 is the top bit of arrLeft[39], weight 128. With L1 to L8 all lit, the
            // entry reaches 1 + 2 + 4 + 8 + 16 + 32 + 64 + 128 = 255, its largest value when
            // starting from zero.
            cboChnl_L8.Invoke(new MethodInvoker(delegate ()
            {
                // A value of -1 from SelectedIndex, meaning nothing is selected, lands in the same
                // else branch as index 0, so an empty combo never indexes arrLightsLeft.
                if (cboChnl_L8.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L8.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L8.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L8.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_8.Text = "ON";
                                        // Slow-blink on phase: 128 is added only while
                                        // blnSlowBlink is true. With L1 steady and this phase lit,
                                        // the entry reads 129.
                                        arrLeft[39] += 128;
                                    }
                                    else
                                    {
                                        lblL_8.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_8.Text = "ON";
                                        arrLeft[39] += 128;
                                    }
                                    else
                                    {
                                        lblL_8.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_8.Text = "ON";
                                        arrLeft[39] += 128;
                                    }
                                    else
                                    {
                                        lblL_8.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L8 keeps bit 7 set on every pass, so arrLeft[39] never
                            // drops below 128 while Status stays true.
                            lblL_8.Text = "ON";
                            arrLeft[39] += 128;
                        }
                    }
                    else
                    {
                        // Only an assigned L8 whose light has Status false checks btnTestLeft_8
                        // here.
                        if (btnTestLeft_8.Capture)
                        {
                            lblL_8.Text = "ON";
                            arrLeft[39] += 128;
                        }
                        else
                        {
                            lblL_8.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_8.Capture)
                    {
                        lblL_8.Text = "ON";
                        arrLeft[39] += 128;
                    }
                    else
                    {
                        // Without assignment or a pressed test button, lblL_8 is blanked and bit 7
                        // of arrLeft[39] gets nothing.
                        lblL_8.Text = "";
                    }
                }
            }));

            // Channel L9 starts the second entry: arrLeft[40], bit 0, weight 1. The index comes
            // from 39 + (9 - 1) / 8 = 40 and the weight from 2 to the power (9 - 1) % 8 = 1.
            cboChnl_L9.Invoke(new MethodInvoker(delegate ()
            {
                // cboChnl_L9 at its first item or with no selection leaves btnTestLeft_9 as the
                // only input for this channel.
                if (cboChnl_L9.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L9.SelectedIndex]].Status)
                    {
                        // Blink selects between the flag-driven path and the steady path. It is
                        // read only for a light that is already on.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L9.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L9.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_9.Text = "ON";
                                        arrLeft[40] += 1;
                                    }
                                    else
                                    {
                                        lblL_9.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_9.Text = "ON";
                                        arrLeft[40] += 1;
                                    }
                                    else
                                    {
                                        lblL_9.Text = "";
                                    }
                                    break;
                                // Any Speed other than 0 or 1 lands here, so L9 is gated by
                                // blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_9.Text = "ON";
                                        arrLeft[40] += 1;
                                    }
                                    else
                                    {
                                        lblL_9.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_9.Text = "ON";
                            arrLeft[40] += 1;
                        }
                    }
                    else
                    {
                        // Status false with btnTestLeft_9 held adds 1 to arrLeft[40]; otherwise
                        // the label is blanked and nothing is added.
                        if (btnTestLeft_9.Capture)
                        {
                            lblL_9.Text = "ON";
                            arrLeft[40] += 1;
                        }
                        else
                        {
                            lblL_9.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_9.Capture)
                    {
                        lblL_9.Text = "ON";
                        arrLeft[40] += 1;
                    }
                    else
                    {
                        lblL_9.Text = "";
                    }
                }
            }));

            // Channel L10 sets bit 1 of arrLeft[40], weight 2. L9 and L10 lit give 3 in that
            // entry, mirroring L1 and L2 in arrLeft[39].
            cboChnl_L10.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L10.SelectedIndex >= 1)
                {
                    // The arrLights index for L10 comes from arrLightsLeft, cast to int.
                    // cboChnl_L10 can point at any entry, and several channels may point at the
                    // same light.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L10.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L10.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L10.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_10.Text = "ON";
                                        arrLeft[40] += 2;
                                    }
                                    else
                                    {
                                        lblL_10.Text = "";
                                    }
                                    break;
                                // Speed 1 routes L10 through blnMedBlink.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_10.Text = "ON";
                                        arrLeft[40] += 2;
                                    }
                                    else
                                    {
                                        lblL_10.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_10.Text = "ON";
                                        arrLeft[40] += 2;
                                    }
                                    else
                                    {
                                        lblL_10.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady light: "ON" and weight 2 on every pass, whatever the blink
                            // flags hold.
                            lblL_10.Text = "ON";
                            arrLeft[40] += 2;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_10.Capture)
                        {
                            lblL_10.Text = "ON";
                            arrLeft[40] += 2;
                        }
                        else
                        {
                            lblL_10.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L10, btnTestLeft_10 alone decides bit 1 of arrLeft[40].
                    if (btnTestLeft_10.Capture)
                    {
                        lblL_10.Text = "ON";
                        arrLeft[40] += 2;
                    }
                    else
                    {
                        lblL_10.Text = "";
                    }
                }
            }));

            // Channel L11 is bit 2 of arrLeft[40], weight 4. L9 and L11 lit with L10 dark give 1 +
            // 4 = 5.
            cboChnl_L11.Invoke(new MethodInvoker(delegate ()
            {
                // Index 0 of cboChnl_L11 skips all arrLights reads, so no mapping needs to exist
                // at arrLightsLeft[0] for this branch.
                if (cboChnl_L11.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L11.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L11.SelectedIndex]].Blink)
                        {
                            // The three speed groups share three flags across all 64 channels.
                            // Speed is a per-light field of arrLights, not a per-channel setting.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L11.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_11.Text = "ON";
                                        arrLeft[40] += 4;
                                    }
                                    else
                                    {
                                        lblL_11.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_11.Text = "ON";
                                        arrLeft[40] += 4;
                                    }
                                    else
                                    {
                                        lblL_11.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_11.Text = "ON";
                                        // Fast-blink on phase: 4 goes into arrLeft[40] only while
                                        // blnFastBlink is true.
                                        arrLeft[40] += 4;
                                    }
                                    else
                                    {
                                        lblL_11.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_11.Text = "ON";
                            arrLeft[40] += 4;
                        }
                    }
                    else
                    {
                        // Holding btnTestLeft_11 lights an assigned channel whose light has Status
                        // false, adding weight 4.
                        if (btnTestLeft_11.Capture)
                        {
                            lblL_11.Text = "ON";
                            arrLeft[40] += 4;
                        }
                        else
                        {
                            lblL_11.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_11.Capture)
                    {
                        lblL_11.Text = "ON";
                        arrLeft[40] += 4;
                    }
                    else
                    {
                        lblL_11.Text = "";
                    }
                }
            }));

            // Channel L12 adds 8, bit 3 of arrLeft[40]. With L9 to L12 all lit, the low nibble of
            // that entry is 15.
            cboChnl_L12.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L12.SelectedIndex >= 1)
                {
                    // Reading Status first means an off light never looks at Blink or Speed, so
                    // their values are irrelevant while it stays off.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L12.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L12.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L12.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_12.Text = "ON";
                                        // Slow-blink on phase for L12: weight 8 is added only when
                                        // blnSlowBlink is true.
                                        arrLeft[40] += 8;
                                    }
                                    else
                                    {
                                        lblL_12.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_12.Text = "ON";
                                        arrLeft[40] += 8;
                                    }
                                    else
                                    {
                                        lblL_12.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_12.Text = "ON";
                                        arrLeft[40] += 8;
                                    }
                                    else
                                    {
                                        lblL_12.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Status true and Blink false: L12 shows "ON" on every call and adds
                            // 8.
                            lblL_12.Text = "ON";
                            arrLeft[40] += 8;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_12.Capture)
                        {
                            lblL_12.Text = "ON";
                            arrLeft[40] += 8;
                        }
                        else
                        {
                            lblL_12.Text = "";
                        }
                    }
                }
                else
                {
                    // Unassigned L12: the test button is the only input, and bit 3 stays clear
                    // unless it is held.
                    if (btnTestLeft_12.Capture)
                    {
                        lblL_12.Text = "ON";
                        arrLeft[40] += 8;
                    }
                    else
                    {
                        lblL_12.Text = "";
                    }
                }
            }));

            // Channel L13 is bit 4 of arrLeft[40], weight 16. L13 and L16 lit give 16 + 128 = 144.
            cboChnl_L13.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item or empty selection on cboChnl_L13 bypasses arrLights completely.
                if (cboChnl_L13.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L13.SelectedIndex]].Status)
                    {
                        // Only a light that is on reaches this check. Blink true hands the
                        // decision to a shared flag; false makes it steady.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L13.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L13.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_13.Text = "ON";
                                        arrLeft[40] += 16;
                                    }
                                    else
                                    {
                                        lblL_13.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_13.Text = "ON";
                                        arrLeft[40] += 16;
                                    }
                                    else
                                    {
                                        lblL_13.Text = "";
                                    }
                                    break;
                                // Speeds outside 0 and 1, including 2 and any larger or negative
                                // value, all share blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_13.Text = "ON";
                                        arrLeft[40] += 16;
                                    }
                                    else
                                    {
                                        lblL_13.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_13.Text = "ON";
                            arrLeft[40] += 16;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_13.Capture)
                        {
                            lblL_13.Text = "ON";
                            arrLeft[40] += 16;
                        }
                        else
                        {
                            // Off light with no test press: lblL_13 is blanked and no weight is
                            // added to arrLeft[40].
                            lblL_13.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_13.Capture)
                    {
                        lblL_13.Text = "ON";
                        arrLeft[40] += 16;
                    }
                    else
                    {
                        lblL_13.Text = "";
                    }
                }
            }));

            // Channel L14 adds 32, bit 5 of arrLeft[40]. With L13 and L14 lit, that part of the
            // entry reads 48.
            cboChnl_L14.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L14.SelectedIndex >= 1)
                {
                    // arrLightsLeft[cboChnl_L14.SelectedIndex] is cast to int before indexing
                    // arrLights, so the stored value must convert to a valid index within
                    // arrLights.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L14.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L14.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L14.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_14.Text = "ON";
                                        arrLeft[40] += 32;
                                    }
                                    else
                                    {
                                        lblL_14.Text = "";
                                    }
                                    break;
                                case 1:
                                    // With Speed 1, the medium flag alone gates L14 on this pass.
                                    if (blnMedBlink)
                                    {
                                        lblL_14.Text = "ON";
                                        arrLeft[40] += 32;
                                    }
                                    else
                                    {
                                        lblL_14.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_14.Text = "ON";
                                        arrLeft[40] += 32;
                                    }
                                    else
                                    {
                                        lblL_14.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L14 sets bit 5 of arrLeft[40] every time the method runs.
                            lblL_14.Text = "ON";
                            arrLeft[40] += 32;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_14.Capture)
                        {
                            lblL_14.Text = "ON";
                            arrLeft[40] += 32;
                        }
                        else
                        {
                            lblL_14.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L14, btnTestLeft_14 must be held for lblL_14 to show "ON".
                    if (btnTestLeft_14.Capture)
                    {
                        lblL_14.Text = "ON";
                        arrLeft[40] += 32;
                    }
                    else
                    {
                        lblL_14.Text = "";
                    }
                }
            }));

            // Channel L15 is bit 6 of arrLeft[40], weight 64. L15 and L16 together contribute 192
            // to that entry.
            cboChnl_L15.Invoke(new MethodInvoker(delegate ()
            {
                // Index 0 and -1 both mean no mapped light, so the test button is the only way to
                // light L15.
                if (cboChnl_L15.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L15.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L15.SelectedIndex]].Blink)
                        {
                            // Speed 0 uses blnSlowBlink, 1 uses blnMedBlink, and anything else
                            // uses blnFastBlink.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L15.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_15.Text = "ON";
                                        arrLeft[40] += 64;
                                    }
                                    else
                                    {
                                        lblL_15.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_15.Text = "ON";
                                        // Medium-blink on phase: 64 goes into arrLeft[40] only
                                        // while blnMedBlink is true.
                                        arrLeft[40] += 64;
                                    }
                                    else
                                    {
                                        lblL_15.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_15.Text = "ON";
                                        arrLeft[40] += 64;
                                    }
                                    else
                                    {
                                        lblL_15.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_15.Text = "ON";
                            arrLeft[40] += 64;
                        }
                    }
                    else
                    {
                        // An assigned light that is off can still be shown as lit through
                        // btnTestLeft_15 while the button holds capture.
                        if (btnTestLeft_15.Capture)
                        {
                            lblL_15.Text = "ON";
                            arrLeft[40] += 64;
                        }
                        else
                        {
                            lblL_15.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_15.Capture)
                    {
                        lblL_15.Text = "ON";
                        arrLeft[40] += 64;
                    }
                    else
                    {
                        lblL_15.Text = "";
                    }
                }
            }));

            // Channel L16 is the top bit of arrLeft[40], weight 128. With L9 to L16 all lit, the
            // entry totals 255.
            cboChnl_L16.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L16.SelectedIndex >= 1)
                {
                    // If Status is false, this channel adds nothing unless btnTestLeft_16 is
                    // pressed.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L16.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L16.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L16.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_16.Text = "ON";
                                        // Slow-blink on phase: adds 128 to arrLeft[40] while
                                        // blnSlowBlink is true.
                                        arrLeft[40] += 128;
                                    }
                                    else
                                    {
                                        lblL_16.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_16.Text = "ON";
                                        arrLeft[40] += 128;
                                    }
                                    else
                                    {
                                        lblL_16.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_16.Text = "ON";
                                        arrLeft[40] += 128;
                                    }
                                    else
                                    {
                                        lblL_16.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_16.Text = "ON";
                            // A steady light adds 128 on every call, keeping arrLeft[40] at 128 or
                            // above while Status holds.
                            arrLeft[40] += 128;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_16.Capture)
                        {
                            lblL_16.Text = "ON";
                            arrLeft[40] += 128;
                        }
                        else
                        {
                            lblL_16.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L16, only btnTestLeft_16 can set bit 7.
                    if (btnTestLeft_16.Capture)
                    {
                        lblL_16.Text = "ON";
                        arrLeft[40] += 128;
                    }
                    else
                    {
                        lblL_16.Text = "";
                    }
                }
            }));

            // Channel L17 starts the third entry: arrLeft[41], bit 0, weight 1, from 39 + 16 / 8 =
            // 41 and 2 to the power 16 % 8 = 1.
            cboChnl_L17.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item selection on cboChnl_L17 counts as no light, the same as -1 for no
                // selection.
                if (cboChnl_L17.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L17.SelectedIndex]].Status)
                    {
                        // Blink is read only after Status proved true. Its value decides whether a
                        // speed flag or the steady path applies.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L17.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L17.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_17.Text = "ON";
                                        arrLeft[41] += 1;
                                    }
                                    else
                                    {
                                        lblL_17.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_17.Text = "ON";
                                        arrLeft[41] += 1;
                                    }
                                    else
                                    {
                                        lblL_17.Text = "";
                                    }
                                    break;
                                // L17 with a Speed outside 0 and 1 follows blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_17.Text = "ON";
                                        arrLeft[41] += 1;
                                    }
                                    else
                                    {
                                        lblL_17.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_17.Text = "ON";
                            arrLeft[41] += 1;
                        }
                    }
                    else
                    {
                        // The test button is consulted only when the mapped light's Status is
                        // false. While pressed, it adds 1 to arrLeft[41].
                        if (btnTestLeft_17.Capture)
                        {
                            lblL_17.Text = "ON";
                            arrLeft[41] += 1;
                        }
                        else
                        {
                            lblL_17.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_17.Capture)
                    {
                        lblL_17.Text = "ON";
                        arrLeft[41] += 1;
                    }
                    else
                    {
                        lblL_17.Text = "";
                    }
                }
            }));

            // Channel L18 is bit 1 of arrLeft[41], weight 2. L17 and L18 lit give 3.
            cboChnl_L18.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L18.SelectedIndex >= 1)
                {
                    // Status false means L18 is off unless btnTestLeft_18 is held; Blink and Speed
                    // are not read in that case.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L18.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L18.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L18.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_18.Text = "ON";
                                        arrLeft[41] += 2;
                                    }
                                    else
                                    {
                                        lblL_18.Text = "";
                                    }
                                    break;
                                // Speed 1 ties L18 to blnMedBlink.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_18.Text = "ON";
                                        arrLeft[41] += 2;
                                    }
                                    else
                                    {
                                        lblL_18.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_18.Text = "ON";
                                        arrLeft[41] += 2;
                                    }
                                    else
                                    {
                                        lblL_18.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: the label and bit 1 stay lit on every pass while Status
                            // is true and Blink is false.
                            lblL_18.Text = "ON";
                            arrLeft[41] += 2;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_18.Capture)
                        {
                            lblL_18.Text = "ON";
                            arrLeft[41] += 2;
                        }
                        else
                        {
                            lblL_18.Text = "";
                        }
                    }
                }
                else
                {
                    // Unassigned L18 relies only on btnTestLeft_18.Capture.
                    if (btnTestLeft_18.Capture)
                    {
                        lblL_18.Text = "ON";
                        arrLeft[41] += 2;
                    }
                    else
                    {
                        lblL_18.Text = "";
                    }
                }
            }));

            // Channel L19 is bit 2 of arrLeft[41], weight 4. L17 to L19 all lit give 1 + 2 + 4 =
            // 7.
            cboChnl_L19.Invoke(new MethodInvoker(delegate ()
            {
                // The first item of cboChnl_L19 keeps the channel out of arrLights altogether.
                if (cboChnl_L19.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L19.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L19.SelectedIndex]].Blink)
                        {
                            // Speed chooses among three shared flags. Two lights with different
                            // speeds assigned to neighbouring channels can set alternate bits in
                            // arrLeft[41] on the same pass.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L19.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_19.Text = "ON";
                                        arrLeft[41] += 4;
                                    }
                                    else
                                    {
                                        lblL_19.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_19.Text = "ON";
                                        arrLeft[41] += 4;
                                    }
                                    else
                                    {
                                        lblL_19.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_19.Text = "ON";
                                        // Fast-blink on phase: 4 goes into arrLeft[41] while
                                        // blnFastBlink is true.
                                        arrLeft[41] += 4;
                                    }
                                    else
                                    {
                                        lblL_19.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_19.Text = "ON";
                            arrLeft[41] += 4;
                        }
                    }
                    else
                    {
                        // An assigned but off light lights here only while btnTestLeft_19 is
                        // pressed.
                        if (btnTestLeft_19.Capture)
                        {
                            lblL_19.Text = "ON";
                            arrLeft[41] += 4;
                        }
                        else
                        {
                            lblL_19.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_19.Capture)
                    {
                        lblL_19.Text = "ON";
                        arrLeft[41] += 4;
                    }
                    else
                    {
                        lblL_19.Text = "";
                    }
                }
            }));

            // Channel L20 is bit 3 of arrLeft[41], weight 8, since 39 + 19 / 8 = 41 and 2 to the
            // power 19 % 8 = 8.
            cboChnl_L20.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L20.SelectedIndex >= 1)
                {
                    // The arrLights element chosen through arrLightsLeft supplies Status here and
                    // Blink and Speed below.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L20.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L20.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L20.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_20.Text = "ON";
                                        // Slow-blink on phase for L20 adds 8 to arrLeft[41].
                                        arrLeft[41] += 8;
                                    }
                                    else
                                    {
                                        lblL_20.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_20.Text = "ON";
                                        arrLeft[41] += 8;
                                    }
                                    else
                                    {
                                        lblL_20.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_20.Text = "ON";
                                        arrLeft[41] += 8;
                                    }
                                    else
                                    {
                                        lblL_20.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L20 shows "ON" and adds 8 on every call.
                            lblL_20.Text = "ON";
                            arrLeft[41] += 8;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_20.Capture)
                        {
                            lblL_20.Text = "ON";
                            arrLeft[41] += 8;
                        }
                        else
                        {
                            lblL_20.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L20, the test button alone controls bit 3 of arrLeft[41].
                    if (btnTestLeft_20.Capture)
                    {
                        lblL_20.Text = "ON";
                        arrLeft[41] += 8;
                    }
                    else
                    {
                        lblL_20.Text = "";
                    }
                }
            }));

            // Channel L21 is bit 4 of arrLeft[41], weight 16. L20 and L21 lit give 8 + 16 = 24.
            cboChnl_L21.Invoke(new MethodInvoker(delegate ()
            {
                // SelectedIndex below 1 means nothing is mapped, and lblL_21 then reflects only
                // btnTestLeft_21.
                if (cboChnl_L21.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L21.SelectedIndex]].Status)
                    {
                        // Reached only for a light that is on. Blink decides between the
                        // flag-gated path and the steady path.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L21.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L21.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_21.Text = "ON";
                                        arrLeft[41] += 16;
                                    }
                                    else
                                    {
                                        lblL_21.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_21.Text = "ON";
                                        arrLeft[41] += 16;
                                    }
                                    else
                                    {
                                        lblL_21.Text = "";
                                    }
                                    break;
                                // Speeds other than 0 and 1 make L21 follow blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_21.Text = "ON";
                                        arrLeft[41] += 16;
                                    }
                                    else
                                    {
                                        lblL_21.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_21.Text = "ON";
                            arrLeft[41] += 16;
                        }
                    }
                    else
                    {
                        // An off light with btnTestLeft_21 held adds 16. Release blanks the
                        // channel on the next pass.
                        if (btnTestLeft_21.Capture)
                        {
                            lblL_21.Text = "ON";
                            arrLeft[41] += 16;
                        }
                        else
                        {
                            lblL_21.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_21.Capture)
                    {
                        lblL_21.Text = "ON";
                        arrLeft[41] += 16;
                    }
                    else
                    {
                        lblL_21.Text = "";
                    }
                }
            }));

            // Channel L22 is bit 5 of arrLeft[41], weight 32. L21 and L22 lit give 48.
            cboChnl_L22.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L22.SelectedIndex >= 1)
                {
                    // Status is read first so that an off light skips the blink logic entirely.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L22.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L22.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L22.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_22.Text = "ON";
                                        arrLeft[41] += 32;
                                    }
                                    else
                                    {
                                        lblL_22.Text = "";
                                    }
                                    break;
                                case 1:
                                    // Medium-blink gate for L22: lit only while blnMedBlink is
                                    // true.
                                    if (blnMedBlink)
                                    {
                                        lblL_22.Text = "ON";
                                        arrLeft[41] += 32;
                                    }
                                    else
                                    {
                                        lblL_22.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_22.Text = "ON";
                                        arrLeft[41] += 32;
                                    }
                                    else
                                    {
                                        lblL_22.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on branch for L22: weight 32 is added without any flag test.
                            lblL_22.Text = "ON";
                            arrLeft[41] += 32;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_22.Capture)
                        {
                            lblL_22.Text = "ON";
                            arrLeft[41] += 32;
                        }
                        else
                        {
                            lblL_22.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L22, the test button is the only way to reach "ON".
                    if (btnTestLeft_22.Capture)
                    {
                        lblL_22.Text = "ON";
                        arrLeft[41] += 32;
                    }
                    else
                    {
                        lblL_22.Text = "";
                    }
                }
            }));

            // Channel L23 is bit 6 of arrLeft[41], weight 64. L22 and L23 lit give 32 + 64 = 96.
            cboChnl_L23.Invoke(new MethodInvoker(delegate ()
            {
                // Index 0 or -1 on cboChnl_L23 avoids the arrLightsLeft lookup entirely.
                if (cboChnl_L23.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L23.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L23.SelectedIndex]].Blink)
                        {
                            // Speed 0, 1 and all other values map to the slow, medium and fast
                            // flags respectively.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L23.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_23.Text = "ON";
                                        arrLeft[41] += 64;
                                    }
                                    else
                                    {
                                        lblL_23.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_23.Text = "ON";
                                        // Medium-blink on phase: 64 is added to arrLeft[41] while
                                        // blnMedBlink is true.
                                        arrLeft[41] += 64;
                                    }
                                    else
                                    {
                                        lblL_23.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_23.Text = "ON";
                                        arrLeft[41] += 64;
                                    }
                                    else
                                    {
                                        lblL_23.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_23.Text = "ON";
                            arrLeft[41] += 64;
                        }
                    }
                    else
                    {
                        // An assigned but off L23 can be shown lit by holding btnTestLeft_23.
                        if (btnTestLeft_23.Capture)
                        {
                            lblL_23.Text = "ON";
                            arrLeft[41] += 64;
                        }
                        else
                        {
                            lblL_23.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_23.Capture)
                    {
                        lblL_23.Text = "ON";
                        arrLeft[41] += 64;
                    }
                    else
                    {
                        lblL_23.Text = "";
                    }
                }
            }));

            // Channel L24 is the top bit of arrLeft[41], weight 128. With L17 to L24 all lit, the
            // entry reaches 255.
            cboChnl_L24.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L24.SelectedIndex >= 1)
                {
                    // An off light skips to the test-button check, and Blink and Speed are not
                    // read.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L24.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L24.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L24.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_24.Text = "ON";
                                        // Slow-blink on phase: 128 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[41] += 128;
                                    }
                                    else
                                    {
                                        lblL_24.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_24.Text = "ON";
                                        arrLeft[41] += 128;
                                    }
                                    else
                                    {
                                        lblL_24.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_24.Text = "ON";
                                        arrLeft[41] += 128;
                                    }
                                    else
                                    {
                                        lblL_24.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_24.Text = "ON";
                            // A steady light contributes 128 on every call.
                            arrLeft[41] += 128;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_24.Capture)
                        {
                            lblL_24.Text = "ON";
                            arrLeft[41] += 128;
                        }
                        else
                        {
                            lblL_24.Text = "";
                        }
                    }
                }
                else
                {
                    // Unassigned L24: bit 7 of arrLeft[41] is set only while btnTestLeft_24 is
                    // pressed.
                    if (btnTestLeft_24.Capture)
                    {
                        lblL_24.Text = "ON";
                        arrLeft[41] += 128;
                    }
                    else
                    {
                        lblL_24.Text = "";
                    }
                }
            }));

            // Channel L25 opens arrLeft[42]: bit 0, weight 1, from 39 + 24 / 8 = 42.
            cboChnl_L25.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item selection on cboChnl_L25 means no light is mapped, so
                // btnTestLeft_25 decides alone.
                if (cboChnl_L25.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L25.SelectedIndex]].Status)
                    {
                        // Only lights that are on reach this test. Blink sends L25 either to a
                        // shared flag or to steady on.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L25.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L25.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_25.Text = "ON";
                                        arrLeft[42] += 1;
                                    }
                                    else
                                    {
                                        lblL_25.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_25.Text = "ON";
                                        arrLeft[42] += 1;
                                    }
                                    else
                                    {
                                        lblL_25.Text = "";
                                    }
                                    break;
                                // Any Speed other than 0 or 1 places L25 under blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_25.Text = "ON";
                                        arrLeft[42] += 1;
                                    }
                                    else
                                    {
                                        lblL_25.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_25.Text = "ON";
                            arrLeft[42] += 1;
                        }
                    }
                    else
                    {
                        // Status false and btnTestLeft_25 held: 1 is added to arrLeft[42].
                        if (btnTestLeft_25.Capture)
                        {
                            lblL_25.Text = "ON";
                            arrLeft[42] += 1;
                        }
                        else
                        {
                            lblL_25.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_25.Capture)
                    {
                        lblL_25.Text = "ON";
                        arrLeft[42] += 1;
                    }
                    else
                    {
                        lblL_25.Text = "";
                    }
                }
            }));

            // Channel L26 is bit 1 of arrLeft[42], weight 2. L25 and L26 lit give 3.
            cboChnl_L26.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L26.SelectedIndex >= 1)
                {
                    // The light index comes from arrLightsLeft, so remapping that table changes
                    // which light L26 follows without touching this block.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L26.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L26.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L26.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_26.Text = "ON";
                                        arrLeft[42] += 2;
                                    }
                                    else
                                    {
                                        lblL_26.Text = "";
                                    }
                                    break;
                                // Speed 1 links L26 to blnMedBlink.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_26.Text = "ON";
                                        arrLeft[42] += 2;
                                    }
                                    else
                                    {
                                        lblL_26.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_26.Text = "ON";
                                        arrLeft[42] += 2;
                                    }
                                    else
                                    {
                                        lblL_26.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on path: 2 is added on every call.
                            lblL_26.Text = "ON";
                            arrLeft[42] += 2;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_26.Capture)
                        {
                            lblL_26.Text = "ON";
                            arrLeft[42] += 2;
                        }
                        else
                        {
                            lblL_26.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L26, only the test button sets bit 1.
                    if (btnTestLeft_26.Capture)
                    {
                        lblL_26.Text = "ON";
                        arrLeft[42] += 2;
                    }
                    else
                    {
                        lblL_26.Text = "";
                    }
                }
            }));

            // Channel L27 is bit 2 of arrLeft[42], weight 4. L25 and L27 lit give 5.
            cboChnl_L27.Invoke(new MethodInvoker(delegate ()
            {
                // The comparison with 1 treats combo position 0 as "none" for L27.
                if (cboChnl_L27.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L27.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L27.SelectedIndex]].Blink)
                        {
                            // Three speeds map to three independent flags; this light uses
                            // whichever its Speed value selects.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L27.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_27.Text = "ON";
                                        arrLeft[42] += 4;
                                    }
                                    else
                                    {
                                        lblL_27.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_27.Text = "ON";
                                        arrLeft[42] += 4;
                                    }
                                    else
                                    {
                                        lblL_27.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_27.Text = "ON";
                                        // Fast-blink on phase: 4 goes into arrLeft[42] while
                                        // blnFastBlink is true.
                                        arrLeft[42] += 4;
                                    }
                                    else
                                    {
                                        lblL_27.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_27.Text = "ON";
                            arrLeft[42] += 4;
                        }
                    }
                    else
                    {
                        // An assigned but off light shows "ON" only while btnTestLeft_27 holds
                        // capture.
                        if (btnTestLeft_27.Capture)
                        {
                            lblL_27.Text = "ON";
                            arrLeft[42] += 4;
                        }
                        else
                        {
                            lblL_27.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_27.Capture)
                    {
                        lblL_27.Text = "ON";
                        arrLeft[42] += 4;
                    }
                    else
                    {
                        lblL_27.Text = "";
                    }
                }
            }));

            // Channel L28 is bit 3 of arrLeft[42], weight 8. L25 to L28 all lit give 15.
            cboChnl_L28.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L28.SelectedIndex >= 1)
                {
                    // Status false sends L28 to the test-button check.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L28.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L28.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L28.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_28.Text = "ON";
                                        // Slow-blink on phase: 8 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[42] += 8;
                                    }
                                    else
                                    {
                                        lblL_28.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_28.Text = "ON";
                                        arrLeft[42] += 8;
                                    }
                                    else
                                    {
                                        lblL_28.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_28.Text = "ON";
                                        arrLeft[42] += 8;
                                    }
                                    else
                                    {
                                        lblL_28.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L28 keeps bit 3 set on every pass.
                            lblL_28.Text = "ON";
                            arrLeft[42] += 8;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_28.Capture)
                        {
                            lblL_28.Text = "ON";
                            arrLeft[42] += 8;
                        }
                        else
                        {
                            lblL_28.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L28, pressing btnTestLeft_28 is the only way to set bit 3.
                    if (btnTestLeft_28.Capture)
                    {
                        lblL_28.Text = "ON";
                        arrLeft[42] += 8;
                    }
                    else
                    {
                        lblL_28.Text = "";
                    }
                }
            }));

            // Channel L29 is bit 4 of arrLeft[42], weight 16. L29 and L32 lit give 16 + 128 = 144.
            cboChnl_L29.Invoke(new MethodInvoker(delegate ()
            {
                // SelectedIndex of 0 or -1 bypasses arrLights, leaving the test button in control.
                if (cboChnl_L29.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L29.SelectedIndex]].Status)
                    {
                        // Blink is consulted only once Status is true, choosing between flag-gated
                        // and steady display.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L29.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L29.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_29.Text = "ON";
                                        arrLeft[42] += 16;
                                    }
                                    else
                                    {
                                        lblL_29.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_29.Text = "ON";
                                        arrLeft[42] += 16;
                                    }
                                    else
                                    {
                                        lblL_29.Text = "";
                                    }
                                    break;
                                // Values of Speed beyond 0 and 1 fall here and use blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_29.Text = "ON";
                                        arrLeft[42] += 16;
                                    }
                                    else
                                    {
                                        lblL_29.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_29.Text = "ON";
                            arrLeft[42] += 16;
                        }
                    }
                    else
                    {
                        // Off light plus a held btnTestLeft_29 adds 16 to arrLeft[42].
                        if (btnTestLeft_29.Capture)
                        {
                            lblL_29.Text = "ON";
                            arrLeft[42] += 16;
                        }
                        else
                        {
                            lblL_29.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_29.Capture)
                    {
                        lblL_29.Text = "ON";
                        arrLeft[42] += 16;
                    }
                    else
                    {
                        lblL_29.Text = "";
                    }
                }
            }));

            // Channel L30 is bit 5 of arrLeft[42], weight 32. L29 and L30 lit give 48.
            cboChnl_L30.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L30.SelectedIndex >= 1)
                {
                    // Status from the mapped arrLights entry is the first condition for L30.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L30.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L30.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L30.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_30.Text = "ON";
                                        arrLeft[42] += 32;
                                    }
                                    else
                                    {
                                        lblL_30.Text = "";
                                    }
                                    break;
                                case 1:
                                    // Medium-blink gate: L30 lights only while blnMedBlink is
                                    // true.
                                    if (blnMedBlink)
                                    {
                                        lblL_30.Text = "ON";
                                        arrLeft[42] += 32;
                                    }
                                    else
                                    {
                                        lblL_30.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_30.Text = "ON";
                                        arrLeft[42] += 32;
                                    }
                                    else
                                    {
                                        lblL_30.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 32 is added on every call while Status is true and Blink
                            // is false.
                            lblL_30.Text = "ON";
                            arrLeft[42] += 32;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_30.Capture)
                        {
                            lblL_30.Text = "ON";
                            arrLeft[42] += 32;
                        }
                        else
                        {
                            lblL_30.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L30 is lit only while btnTestLeft_30 is held.
                    if (btnTestLeft_30.Capture)
                    {
                        lblL_30.Text = "ON";
                        arrLeft[42] += 32;
                    }
                    else
                    {
                        lblL_30.Text = "";
                    }
                }
            }));

            // Channel L31 is bit 6 of arrLeft[42], weight 64. L31 and L32 lit give 192.
            cboChnl_L31.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item or empty selection means no light is mapped to L31.
                if (cboChnl_L31.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L31.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L31.SelectedIndex]].Blink)
                        {
                            // Speed 0 selects slow, 1 selects medium, and anything else selects
                            // the fast flag.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L31.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_31.Text = "ON";
                                        arrLeft[42] += 64;
                                    }
                                    else
                                    {
                                        lblL_31.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_31.Text = "ON";
                                        // Medium-blink on phase: 64 goes into arrLeft[42] while
                                        // blnMedBlink is true.
                                        arrLeft[42] += 64;
                                    }
                                    else
                                    {
                                        lblL_31.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_31.Text = "ON";
                                        arrLeft[42] += 64;
                                    }
                                    else
                                    {
                                        lblL_31.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_31.Text = "ON";
                            arrLeft[42] += 64;
                        }
                    }
                    else
                    {
                        // An assigned but off light can be forced on through btnTestLeft_31.
                        if (btnTestLeft_31.Capture)
                        {
                            lblL_31.Text = "ON";
                            arrLeft[42] += 64;
                        }
                        else
                        {
                            lblL_31.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_31.Capture)
                    {
                        lblL_31.Text = "ON";
                        arrLeft[42] += 64;
                    }
                    else
                    {
                        lblL_31.Text = "";
                    }
                }
            }));

            // Channel L32 is the top bit of arrLeft[42], weight 128. With L25 to L32 all lit, the
            // entry totals 255.
            cboChnl_L32.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L32.SelectedIndex >= 1)
                {
                    // Status false skips the blink logic and goes to the test button.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L32.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L32.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L32.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_32.Text = "ON";
                                        // Slow-blink on phase: 128 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[42] += 128;
                                    }
                                    else
                                    {
                                        lblL_32.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_32.Text = "ON";
                                        arrLeft[42] += 128;
                                    }
                                    else
                                    {
                                        lblL_32.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_32.Text = "ON";
                                        arrLeft[42] += 128;
                                    }
                                    else
                                    {
                                        lblL_32.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_32.Text = "ON";
                            // A steady light adds 128 every call.
                            arrLeft[42] += 128;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_32.Capture)
                        {
                            lblL_32.Text = "ON";
                            arrLeft[42] += 128;
                        }
                        else
                        {
                            lblL_32.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L32, only btnTestLeft_32 can light it.
                    if (btnTestLeft_32.Capture)
                    {
                        lblL_32.Text = "ON";
                        arrLeft[42] += 128;
                    }
                    else
                    {
                        lblL_32.Text = "";
                    }
                }
            }));

            // Channel L33 opens arrLeft[43]: bit 0, weight 1, from 39 + 32 / 8 = 43 and 2 to the
            // power 32 % 8 = 1.
            cboChnl_L33.Invoke(new MethodInvoker(delegate ()
            {
                // Position 0 on cboChnl_L33 behaves like no selection.
                if (cboChnl_L33.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L33.SelectedIndex]].Status)
                    {
                        // Blink decides, for a light that is on, whether a shared flag or nothing
                        // gates it.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L33.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L33.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_33.Text = "ON";
                                        arrLeft[43] += 1;
                                    }
                                    else
                                    {
                                        lblL_33.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_33.Text = "ON";
                                        arrLeft[43] += 1;
                                    }
                                    else
                                    {
                                        lblL_33.Text = "";
                                    }
                                    break;
                                // Speeds other than 0 and 1 use blnFastBlink for L33.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_33.Text = "ON";
                                        arrLeft[43] += 1;
                                    }
                                    else
                                    {
                                        lblL_33.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_33.Text = "ON";
                            arrLeft[43] += 1;
                        }
                    }
                    else
                    {
                        // An off light with btnTestLeft_33 held adds 1 to arrLeft[43].
                        if (btnTestLeft_33.Capture)
                        {
                            lblL_33.Text = "ON";
                            arrLeft[43] += 1;
                        }
                        else
                        {
                            lblL_33.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_33.Capture)
                    {
                        lblL_33.Text = "ON";
                        arrLeft[43] += 1;
                    }
                    else
                    {
                        lblL_33.Text = "";
                    }
                }
            }));

            // Channel L34 is bit 1 of arrLeft[43], weight 2. L33 and L34 lit give 3.
            cboChnl_L34.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L34.SelectedIndex >= 1)
                {
                    // The Status of the mapped light decides whether the blink logic runs at all.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L34.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L34.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L34.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_34.Text = "ON";
                                        arrLeft[43] += 2;
                                    }
                                    else
                                    {
                                        lblL_34.Text = "";
                                    }
                                    break;
                                // Speed 1 sends L34 to blnMedBlink.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_34.Text = "ON";
                                        arrLeft[43] += 2;
                                    }
                                    else
                                    {
                                        lblL_34.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_34.Text = "ON";
                                        arrLeft[43] += 2;
                                    }
                                    else
                                    {
                                        lblL_34.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on path: 2 is added on every call.
                            lblL_34.Text = "ON";
                            arrLeft[43] += 2;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_34.Capture)
                        {
                            lblL_34.Text = "ON";
                            arrLeft[43] += 2;
                        }
                        else
                        {
                            lblL_34.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L34, btnTestLeft_34 alone decides.
                    if (btnTestLeft_34.Capture)
                    {
                        lblL_34.Text = "ON";
                        arrLeft[43] += 2;
                    }
                    else
                    {
                        lblL_34.Text = "";
                    }
                }
            }));

            // Channel L35 is bit 2 of arrLeft[43], weight 4. L33 to L35 all lit give 7.
            cboChnl_L35.Invoke(new MethodInvoker(delegate ()
            {
                // A SelectedIndex below 1 keeps L35 away from arrLights.
                if (cboChnl_L35.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L35.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L35.SelectedIndex]].Blink)
                        {
                            // The Speed value selects one of three shared flags for this light.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L35.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_35.Text = "ON";
                                        arrLeft[43] += 4;
                                    }
                                    else
                                    {
                                        lblL_35.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_35.Text = "ON";
                                        arrLeft[43] += 4;
                                    }
                                    else
                                    {
                                        lblL_35.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_35.Text = "ON";
                                        // Fast-blink on phase: 4 is added to arrLeft[43] while
                                        // blnFastBlink is true.
                                        arrLeft[43] += 4;
                                    }
                                    else
                                    {
                                        lblL_35.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_35.Text = "ON";
                            arrLeft[43] += 4;
                        }
                    }
                    else
                    {
                        // An assigned but off L35 lights only while btnTestLeft_35 is pressed.
                        if (btnTestLeft_35.Capture)
                        {
                            lblL_35.Text = "ON";
                            arrLeft[43] += 4;
                        }
                        else
                        {
                            lblL_35.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_35.Capture)
                    {
                        lblL_35.Text = "ON";
                        arrLeft[43] += 4;
                    }
                    else
                    {
                        lblL_35.Text = "";
                    }
                }
            }));

            // Channel L36 is bit 3 of arrLeft[43], weight 8. L33 and L36 lit give 9.
            cboChnl_L36.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L36.SelectedIndex >= 1)
                {
                    // Status false sends L36 directly to the test button.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L36.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L36.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L36.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_36.Text = "ON";
                                        // Slow-blink on phase: 8 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[43] += 8;
                                    }
                                    else
                                    {
                                        lblL_36.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_36.Text = "ON";
                                        arrLeft[43] += 8;
                                    }
                                    else
                                    {
                                        lblL_36.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_36.Text = "ON";
                                        arrLeft[43] += 8;
                                    }
                                    else
                                    {
                                        lblL_36.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L36 adds 8 on every call.
                            lblL_36.Text = "ON";
                            arrLeft[43] += 8;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_36.Capture)
                        {
                            lblL_36.Text = "ON";
                            arrLeft[43] += 8;
                        }
                        else
                        {
                            lblL_36.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L36 is lit only while the test button is held.
                    if (btnTestLeft_36.Capture)
                    {
                        lblL_36.Text = "ON";
                        arrLeft[43] += 8;
                    }
                    else
                    {
                        lblL_36.Text = "";
                    }
                }
            }));

            // Channel L37 is bit 4 of arrLeft[43], weight 16. L37 and L38 lit give 48.
            cboChnl_L37.Invoke(new MethodInvoker(delegate ()
            {
                // Position 0 or no selection means L37 has no light mapped.
                if (cboChnl_L37.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L37.SelectedIndex]].Status)
                    {
                        // Reached only for a light that is on. Blink picks the flag-gated or the
                        // steady path.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L37.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L37.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_37.Text = "ON";
                                        arrLeft[43] += 16;
                                    }
                                    else
                                    {
                                        lblL_37.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_37.Text = "ON";
                                        arrLeft[43] += 16;
                                    }
                                    else
                                    {
                                        lblL_37.Text = "";
                                    }
                                    break;
                                // Any Speed other than 0 or 1 lands here, and blnFastBlink
                                // decides.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_37.Text = "ON";
                                        arrLeft[43] += 16;
                                    }
                                    else
                                    {
                                        lblL_37.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_37.Text = "ON";
                            arrLeft[43] += 16;
                        }
                    }
                    else
                    {
                        // Status false with btnTestLeft_37 held adds 16 to arrLeft[43].
                        if (btnTestLeft_37.Capture)
                        {
                            lblL_37.Text = "ON";
                            arrLeft[43] += 16;
                        }
                        else
                        {
                            lblL_37.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_37.Capture)
                    {
                        lblL_37.Text = "ON";
                        arrLeft[43] += 16;
                    }
                    else
                    {
                        lblL_37.Text = "";
                    }
                }
            }));

            // Channel L38 is bit 5 of arrLeft[43], weight 32. With only L38 lit, the entry reads
            // 32.
            cboChnl_L38.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L38.SelectedIndex >= 1)
                {
                    // Status from arrLights is the gate before any blink handling for L38.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L38.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L38.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L38.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_38.Text = "ON";
                                        arrLeft[43] += 32;
                                    }
                                    else
                                    {
                                        lblL_38.Text = "";
                                    }
                                    break;
                                case 1:
                                    // Medium-blink gate: lit only while blnMedBlink is true.
                                    if (blnMedBlink)
                                    {
                                        lblL_38.Text = "ON";
                                        arrLeft[43] += 32;
                                    }
                                    else
                                    {
                                        lblL_38.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_38.Text = "ON";
                                        arrLeft[43] += 32;
                                    }
                                    else
                                    {
                                        lblL_38.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 32 is added without reading any blink flag.
                            lblL_38.Text = "ON";
                            arrLeft[43] += 32;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_38.Capture)
                        {
                            lblL_38.Text = "ON";
                            arrLeft[43] += 32;
                        }
                        else
                        {
                            lblL_38.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L38, only btnTestLeft_38 can set bit 5.
                    if (btnTestLeft_38.Capture)
                    {
                        lblL_38.Text = "ON";
                        arrLeft[43] += 32;
                    }
                    else
                    {
                        lblL_38.Text = "";
                    }
                }
            }));

            // Channel L39 is bit 6 of arrLeft[43], weight 64. L39 and L40 lit give 192.
            cboChnl_L39.Invoke(new MethodInvoker(delegate ()
            {
                // The first combo item on cboChnl_L39 acts as "no light".
                if (cboChnl_L39.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L39.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L39.SelectedIndex]].Blink)
                        {
                            // Three speed values map to the slow, medium and fast flags; any value
                            // other than 0 or 1 counts as fast.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L39.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_39.Text = "ON";
                                        arrLeft[43] += 64;
                                    }
                                    else
                                    {
                                        lblL_39.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_39.Text = "ON";
                                        // Medium-blink on phase: 64 is added while blnMedBlink is
                                        // true.
                                        arrLeft[43] += 64;
                                    }
                                    else
                                    {
                                        lblL_39.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_39.Text = "ON";
                                        arrLeft[43] += 64;
                                    }
                                    else
                                    {
                                        lblL_39.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_39.Text = "ON";
                            arrLeft[43] += 64;
                        }
                    }
                    else
                    {
                        // An assigned but off L39 lights while btnTestLeft_39 holds capture.
                        if (btnTestLeft_39.Capture)
                        {
                            lblL_39.Text = "ON";
                            arrLeft[43] += 64;
                        }
                        else
                        {
                            lblL_39.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_39.Capture)
                    {
                        lblL_39.Text = "ON";
                        arrLeft[43] += 64;
                    }
                    else
                    {
                        lblL_39.Text = "";
                    }
                }
            }));

            // Channel L40 is the top bit of arrLeft[43], weight 128. With L33 to L40 all lit, the
            // entry totals 255.
            cboChnl_L40.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L40.SelectedIndex >= 1)
                {
                    // Status false skips Blink and Speed for L40.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L40.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L40.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L40.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_40.Text = "ON";
                                        // Slow-blink on phase: 128 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[43] += 128;
                                    }
                                    else
                                    {
                                        lblL_40.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_40.Text = "ON";
                                        arrLeft[43] += 128;
                                    }
                                    else
                                    {
                                        lblL_40.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_40.Text = "ON";
                                        arrLeft[43] += 128;
                                    }
                                    else
                                    {
                                        lblL_40.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_40.Text = "ON";
                            // A steady L40 adds 128 on every call.
                            arrLeft[43] += 128;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_40.Capture)
                        {
                            lblL_40.Text = "ON";
                            arrLeft[43] += 128;
                        }
                        else
                        {
                            lblL_40.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L40, the test button alone sets bit 7.
                    if (btnTestLeft_40.Capture)
                    {
                        lblL_40.Text = "ON";
                        arrLeft[43] += 128;
                    }
                    else
                    {
                        lblL_40.Text = "";
                    }
                }
            }));

            // Channel L41 opens arrLeft[44]: bit 0, weight 1, from 39 + 40 / 8 = 44.
            cboChnl_L41.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item or empty selection on cboChnl_L41 bypasses arrLights.
                if (cboChnl_L41.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L41.SelectedIndex]].Status)
                    {
                        // Blink, read only for a light that is on, chooses between flag-gated and
                        // steady display.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L41.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L41.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_41.Text = "ON";
                                        arrLeft[44] += 1;
                                    }
                                    else
                                    {
                                        lblL_41.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_41.Text = "ON";
                                        arrLeft[44] += 1;
                                    }
                                    else
                                    {
                                        lblL_41.Text = "";
                                    }
                                    break;
                                // Speeds other than 0 and 1 put L41 under blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_41.Text = "ON";
                                        arrLeft[44] += 1;
                                    }
                                    else
                                    {
                                        lblL_41.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_41.Text = "ON";
                            arrLeft[44] += 1;
                        }
                    }
                    else
                    {
                        // An off light with btnTestLeft_41 held adds 1 to arrLeft[44].
                        if (btnTestLeft_41.Capture)
                        {
                            lblL_41.Text = "ON";
                            arrLeft[44] += 1;
                        }
                        else
                        {
                            lblL_41.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_41.Capture)
                    {
                        lblL_41.Text = "ON";
                        arrLeft[44] += 1;
                    }
                    else
                    {
                        lblL_41.Text = "";
                    }
                }
            }));

            // Channel L42 is bit 1 of arrLeft[44], weight 2. L41 and L42 lit give 3.
            cboChnl_L42.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L42.SelectedIndex >= 1)
                {
                    // The mapped light's Status decides whether the blink logic runs for L42.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L42.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L42.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L42.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_42.Text = "ON";
                                        arrLeft[44] += 2;
                                    }
                                    else
                                    {
                                        lblL_42.Text = "";
                                    }
                                    break;
                                // Speed 1 selects blnMedBlink for L42.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_42.Text = "ON";
                                        arrLeft[44] += 2;
                                    }
                                    else
                                    {
                                        lblL_42.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_42.Text = "ON";
                                        arrLeft[44] += 2;
                                    }
                                    else
                                    {
                                        lblL_42.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 2 is added on every call.
                            lblL_42.Text = "ON";
                            arrLeft[44] += 2;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_42.Capture)
                        {
                            lblL_42.Text = "ON";
                            arrLeft[44] += 2;
                        }
                        else
                        {
                            lblL_42.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L42, only btnTestLeft_42 can set bit 1.
                    if (btnTestLeft_42.Capture)
                    {
                        lblL_42.Text = "ON";
                        arrLeft[44] += 2;
                    }
                    else
                    {
                        lblL_42.Text = "";
                    }
                }
            }));

            // Channel L43 is bit 2 of arrLeft[44], weight 4. L41 and L43 lit give 5.
            cboChnl_L43.Invoke(new MethodInvoker(delegate ()
            {
                // Index 0 or -1 on cboChnl_L43 means no light is mapped.
                if (cboChnl_L43.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L43.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L43.SelectedIndex]].Blink)
                        {
                            // The light's Speed picks the slow, medium or fast flag; unknown
                            // values count as fast.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L43.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_43.Text = "ON";
                                        arrLeft[44] += 4;
                                    }
                                    else
                                    {
                                        lblL_43.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_43.Text = "ON";
                                        arrLeft[44] += 4;
                                    }
                                    else
                                    {
                                        lblL_43.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_43.Text = "ON";
                                        // Fast-blink on phase: 4 goes into arrLeft[44] while
                                        // blnFastBlink is true.
                                        arrLeft[44] += 4;
                                    }
                                    else
                                    {
                                        lblL_43.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_43.Text = "ON";
                            arrLeft[44] += 4;
                        }
                    }
                    else
                    {
                        // An assigned but off L43 shows "ON" only while btnTestLeft_43 is pressed.
                        if (btnTestLeft_43.Capture)
                        {
                            lblL_43.Text = "ON";
                            arrLeft[44] += 4;
                        }
                        else
                        {
                            lblL_43.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_43.Capture)
                    {
                        lblL_43.Text = "ON";
                        arrLeft[44] += 4;
                    }
                    else
                    {
                        lblL_43.Text = "";
                    }
                }
            }));

            // Channel L44 is bit 3 of arrLeft[44], weight 8. L41 to L44 all lit give 15.
            cboChnl_L44.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L44.SelectedIndex >= 1)
                {
                    // Status false routes L44 to the test-button check.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L44.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L44.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L44.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_44.Text = "ON";
                                        // Slow-blink on phase: 8 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[44] += 8;
                                    }
                                    else
                                    {
                                        lblL_44.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_44.Text = "ON";
                                        arrLeft[44] += 8;
                                    }
                                    else
                                    {
                                        lblL_44.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_44.Text = "ON";
                                        arrLeft[44] += 8;
                                    }
                                    else
                                    {
                                        lblL_44.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L44 keeps bit 3 set on every pass.
                            lblL_44.Text = "ON";
                            arrLeft[44] += 8;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_44.Capture)
                        {
                            lblL_44.Text = "ON";
                            arrLeft[44] += 8;
                        }
                        else
                        {
                            lblL_44.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L44 depends only on btnTestLeft_44.
                    if (btnTestLeft_44.Capture)
                    {
                        lblL_44.Text = "ON";
                        arrLeft[44] += 8;
                    }
                    else
                    {
                        lblL_44.Text = "";
                    }
                }
            }));

            // Channel L45 is bit 4 of arrLeft[44], weight 16. L45 and L48 lit give 144.
            cboChnl_L45.Invoke(new MethodInvoker(delegate ()
            {
                // Position 0 on cboChnl_L45 is treated the same as no selection.
                if (cboChnl_L45.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L45.SelectedIndex]].Status)
                    {
                        // Only a light that is on reaches Blink, which picks the flag-gated or
                        // steady path.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L45.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L45.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_45.Text = "ON";
                                        arrLeft[44] += 16;
                                    }
                                    else
                                    {
                                        lblL_45.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_45.Text = "ON";
                                        arrLeft[44] += 16;
                                    }
                                    else
                                    {
                                        lblL_45.Text = "";
                                    }
                                    break;
                                // Speeds other than 0 and 1 use blnFastBlink for L45.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_45.Text = "ON";
                                        arrLeft[44] += 16;
                                    }
                                    else
                                    {
                                        lblL_45.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_45.Text = "ON";
                            arrLeft[44] += 16;
                        }
                    }
                    else
                    {
                        // Status false and btnTestLeft_45 held adds 16 to arrLeft[44].
                        if (btnTestLeft_45.Capture)
                        {
                            lblL_45.Text = "ON";
                            arrLeft[44] += 16;
                        }
                        else
                        {
                            lblL_45.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_45.Capture)
                    {
                        lblL_45.Text = "ON";
                        arrLeft[44] += 16;
                    }
                    else
                    {
                        lblL_45.Text = "";
                    }
                }
            }));

            // Channel L46 is bit 5 of arrLeft[44], weight 32. L45 and L46 lit give 48.
            cboChnl_L46.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L46.SelectedIndex >= 1)
                {
                    // The Status of the mapped light gates all of the blink logic for L46.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L46.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L46.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L46.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_46.Text = "ON";
                                        arrLeft[44] += 32;
                                    }
                                    else
                                    {
                                        lblL_46.Text = "";
                                    }
                                    break;
                                case 1:
                                    // Medium-blink gate: L46 lights only while blnMedBlink is
                                    // true.
                                    if (blnMedBlink)
                                    {
                                        lblL_46.Text = "ON";
                                        arrLeft[44] += 32;
                                    }
                                    else
                                    {
                                        lblL_46.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_46.Text = "ON";
                                        arrLeft[44] += 32;
                                    }
                                    else
                                    {
                                        lblL_46.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 32 is added on every call.
                            lblL_46.Text = "ON";
                            arrLeft[44] += 32;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_46.Capture)
                        {
                            lblL_46.Text = "ON";
                            arrLeft[44] += 32;
                        }
                        else
                        {
                            lblL_46.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L46, only the test button can light it.
                    if (btnTestLeft_46.Capture)
                    {
                        lblL_46.Text = "ON";
                        arrLeft[44] += 32;
                    }
                    else
                    {
                        lblL_46.Text = "";
                    }
                }
            }));

            // Channel L47 is bit 6 of arrLeft[44], weight 64. L47 and L48 lit give 192.
            cboChnl_L47.Invoke(new MethodInvoker(delegate ()
            {
                // The first item of cboChnl_L47 means no mapped light.
                if (cboChnl_L47.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L47.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L47.SelectedIndex]].Blink)
                        {
                            // Speed 0, 1 and all other values select the slow, medium and fast
                            // flags.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L47.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_47.Text = "ON";
                                        arrLeft[44] += 64;
                                    }
                                    else
                                    {
                                        lblL_47.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_47.Text = "ON";
                                        // Medium-blink on phase: 64 is added while blnMedBlink is
                                        // true.
                                        arrLeft[44] += 64;
                                    }
                                    else
                                    {
                                        lblL_47.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_47.Text = "ON";
                                        arrLeft[44] += 64;
                                    }
                                    else
                                    {
                                        lblL_47.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_47.Text = "ON";
                            arrLeft[44] += 64;
                        }
                    }
                    else
                    {
                        // An assigned but off L47 can be lit with btnTestLeft_47.
                        if (btnTestLeft_47.Capture)
                        {
                            lblL_47.Text = "ON";
                            arrLeft[44] += 64;
                        }
                        else
                        {
                            lblL_47.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_47.Capture)
                    {
                        lblL_47.Text = "ON";
                        arrLeft[44] += 64;
                    }
                    else
                    {
                        lblL_47.Text = "";
                    }
                }
            }));

            // Channel L48 is the top bit of arrLeft[44], weight 128. With L41 to L48 all lit, the
            // entry totals 255.
            cboChnl_L48.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L48.SelectedIndex >= 1)
                {
                    // Status false skips the blink logic for L48.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L48.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L48.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L48.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_48.Text = "ON";
                                        // Slow-blink on phase: 128 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[44] += 128;
                                    }
                                    else
                                    {
                                        lblL_48.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_48.Text = "ON";
                                        arrLeft[44] += 128;
                                    }
                                    else
                                    {
                                        lblL_48.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_48.Text = "ON";
                                        arrLeft[44] += 128;
                                    }
                                    else
                                    {
                                        lblL_48.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_48.Text = "ON";
                            // A steady light adds 128 every call.
                            arrLeft[44] += 128;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_48.Capture)
                        {
                            lblL_48.Text = "ON";
                            arrLeft[44] += 128;
                        }
                        else
                        {
                            lblL_48.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L48 is lit only while btnTestLeft_48 is held.
                    if (btnTestLeft_48.Capture)
                    {
                        lblL_48.Text = "ON";
                        arrLeft[44] += 128;
                    }
                    else
                    {
                        lblL_48.Text = "";
                    }
                }
            }));

            // Channel L49 opens arrLeft[45]: bit 0, weight 1, from 39 + 48 / 8 = 45.
            cboChnl_L49.Invoke(new MethodInvoker(delegate ()
            {
                // A SelectedIndex below 1 means no light is mapped to L49.
                if (cboChnl_L49.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L49.SelectedIndex]].Status)
                    {
                        // Blink decides, for a light that is on, whether a shared flag gates it.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L49.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L49.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_49.Text = "ON";
                                        arrLeft[45] += 1;
                                    }
                                    else
                                    {
                                        lblL_49.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_49.Text = "ON";
                                        arrLeft[45] += 1;
                                    }
                                    else
                                    {
                                        lblL_49.Text = "";
                                    }
                                    break;
                                // Any Speed other than 0 or 1 uses blnFastBlink for L49.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_49.Text = "ON";
                                        arrLeft[45] += 1;
                                    }
                                    else
                                    {
                                        lblL_49.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_49.Text = "ON";
                            arrLeft[45] += 1;
                        }
                    }
                    else
                    {
                        // An off light with btnTestLeft_49 held adds 1 to arrLeft[45].
                        if (btnTestLeft_49.Capture)
                        {
                            lblL_49.Text = "ON";
                            arrLeft[45] += 1;
                        }
                        else
                        {
                            lblL_49.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_49.Capture)
                    {
                        lblL_49.Text = "ON";
                        arrLeft[45] += 1;
                    }
                    else
                    {
                        lblL_49.Text = "";
                    }
                }
            }));

            // Channel L50 is bit 1 of arrLeft[45], weight 2. L49 and L50 lit give 3.
            cboChnl_L50.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L50.SelectedIndex >= 1)
                {
                    // Status of the mapped light is checked before Blink and Speed.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L50.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L50.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L50.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_50.Text = "ON";
                                        arrLeft[45] += 2;
                                    }
                                    else
                                    {
                                        lblL_50.Text = "";
                                    }
                                    break;
                                // Speed 1 ties L50 to blnMedBlink.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_50.Text = "ON";
                                        arrLeft[45] += 2;
                                    }
                                    else
                                    {
                                        lblL_50.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_50.Text = "ON";
                                        arrLeft[45] += 2;
                                    }
                                    else
                                    {
                                        lblL_50.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 2 is added on every call.
                            lblL_50.Text = "ON";
                            arrLeft[45] += 2;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_50.Capture)
                        {
                            lblL_50.Text = "ON";
                            arrLeft[45] += 2;
                        }
                        else
                        {
                            lblL_50.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L50, btnTestLeft_50 alone decides.
                    if (btnTestLeft_50.Capture)
                    {
                        lblL_50.Text = "ON";
                        arrLeft[45] += 2;
                    }
                    else
                    {
                        lblL_50.Text = "";
                    }
                }
            }));

            // Channel L51 is bit 2 of arrLeft[45], weight 4. L49 to L51 all lit give 7.
            cboChnl_L51.Invoke(new MethodInvoker(delegate ()
            {
                // Position 0 or no selection keeps L51 out of arrLights.
                if (cboChnl_L51.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L51.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L51.SelectedIndex]].Blink)
                        {
                            // Speed selects among the three shared flags; values other than 0 and
                            // 1 count as fast.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L51.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_51.Text = "ON";
                                        arrLeft[45] += 4;
                                    }
                                    else
                                    {
                                        lblL_51.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_51.Text = "ON";
                                        arrLeft[45] += 4;
                                    }
                                    else
                                    {
                                        lblL_51.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_51.Text = "ON";
                                        // Fast-blink on phase: 4 goes into arrLeft[45] while
                                        // blnFastBlink is true.
                                        arrLeft[45] += 4;
                                    }
                                    else
                                    {
                                        lblL_51.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_51.Text = "ON";
                            arrLeft[45] += 4;
                        }
                    }
                    else
                    {
                        // An assigned but off L51 lights while btnTestLeft_51 is pressed.
                        if (btnTestLeft_51.Capture)
                        {
                            lblL_51.Text = "ON";
                            arrLeft[45] += 4;
                        }
                        else
                        {
                            lblL_51.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_51.Capture)
                    {
                        lblL_51.Text = "ON";
                        arrLeft[45] += 4;
                    }
                    else
                    {
                        lblL_51.Text = "";
                    }
                }
            }));

            // Channel L52 is bit 3 of arrLeft[45], weight 8. L49 to L52 all lit give 15.
            cboChnl_L52.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L52.SelectedIndex >= 1)
                {
                    // Status false sends L52 to the test-button check.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L52.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L52.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L52.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_52.Text = "ON";
                                        // Slow-blink on phase: 8 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[45] += 8;
                                    }
                                    else
                                    {
                                        lblL_52.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_52.Text = "ON";
                                        arrLeft[45] += 8;
                                    }
                                    else
                                    {
                                        lblL_52.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_52.Text = "ON";
                                        arrLeft[45] += 8;
                                    }
                                    else
                                    {
                                        lblL_52.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L52 adds 8 on every call.
                            lblL_52.Text = "ON";
                            arrLeft[45] += 8;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_52.Capture)
                        {
                            lblL_52.Text = "ON";
                            arrLeft[45] += 8;
                        }
                        else
                        {
                            lblL_52.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L52 depends only on the test button.
                    if (btnTestLeft_52.Capture)
                    {
                        lblL_52.Text = "ON";
                        arrLeft[45] += 8;
                    }
                    else
                    {
                        lblL_52.Text = "";
                    }
                }
            }));

            // Channel L53 is bit 4 of arrLeft[45], weight 16. L53 and L56 lit give 144.
            cboChnl_L53.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item selection on cboChnl_L53 means no light is mapped.
                if (cboChnl_L53.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L53.SelectedIndex]].Status)
                    {
                        // Reached only for a light that is on. Blink chooses the flag-gated or
                        // steady path.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L53.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L53.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_53.Text = "ON";
                                        arrLeft[45] += 16;
                                    }
                                    else
                                    {
                                        lblL_53.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_53.Text = "ON";
                                        arrLeft[45] += 16;
                                    }
                                    else
                                    {
                                        lblL_53.Text = "";
                                    }
                                    break;
                                // Speeds other than 0 and 1 use blnFastBlink for L53.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_53.Text = "ON";
                                        arrLeft[45] += 16;
                                    }
                                    else
                                    {
                                        lblL_53.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_53.Text = "ON";
                            arrLeft[45] += 16;
                        }
                    }
                    else
                    {
                        // Status false with btnTestLeft_53 held adds 16 to arrLeft[45].
                        if (btnTestLeft_53.Capture)
                        {
                            lblL_53.Text = "ON";
                            arrLeft[45] += 16;
                        }
                        else
                        {
                            lblL_53.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_53.Capture)
                    {
                        lblL_53.Text = "ON";
                        arrLeft[45] += 16;
                    }
                    else
                    {
                        lblL_53.Text = "";
                    }
                }
            }));

            // Channel L54 is bit 5 of arrLeft[45], weight 32. L53 and L54 lit give 48.
            cboChnl_L54.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L54.SelectedIndex >= 1)
                {
                    // The mapped light's Status gates the blink logic for L54.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L54.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L54.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L54.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_54.Text = "ON";
                                        arrLeft[45] += 32;
                                    }
                                    else
                                    {
                                        lblL_54.Text = "";
                                    }
                                    break;
                                case 1:
                                    // Medium-blink gate: L54 lights only while blnMedBlink is
                                    // true.
                                    if (blnMedBlink)
                                    {
                                        lblL_54.Text = "ON";
                                        arrLeft[45] += 32;
                                    }
                                    else
                                    {
                                        lblL_54.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_54.Text = "ON";
                                        arrLeft[45] += 32;
                                    }
                                    else
                                    {
                                        lblL_54.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 32 is added on every call.
                            lblL_54.Text = "ON";
                            arrLeft[45] += 32;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_54.Capture)
                        {
                            lblL_54.Text = "ON";
                            arrLeft[45] += 32;
                        }
                        else
                        {
                            lblL_54.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L54, only btnTestLeft_54 can set bit 5.
                    if (btnTestLeft_54.Capture)
                    {
                        lblL_54.Text = "ON";
                        arrLeft[45] += 32;
                    }
                    else
                    {
                        lblL_54.Text = "";
                    }
                }
            }));

            // Channel L55 is bit 6 of arrLeft[45], weight 64. L55 and L56 lit give 192.
            cboChnl_L55.Invoke(new MethodInvoker(delegate ()
            {
                // Position 0 or -1 on cboChnl_L55 bypasses arrLights.
                if (cboChnl_L55.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L55.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L55.SelectedIndex]].Blink)
                        {
                            // Speed 0, 1 and all other values select the slow, medium and fast
                            // flags.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L55.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_55.Text = "ON";
                                        arrLeft[45] += 64;
                                    }
                                    else
                                    {
                                        lblL_55.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_55.Text = "ON";
                                        // Medium-blink on phase: 64 is added while blnMedBlink is
                                        // true.
                                        arrLeft[45] += 64;
                                    }
                                    else
                                    {
                                        lblL_55.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_55.Text = "ON";
                                        arrLeft[45] += 64;
                                    }
                                    else
                                    {
                                        lblL_55.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_55.Text = "ON";
                            arrLeft[45] += 64;
                        }
                    }
                    else
                    {
                        // An assigned but off L55 lights while btnTestLeft_55 holds capture.
                        if (btnTestLeft_55.Capture)
                        {
                            lblL_55.Text = "ON";
                            arrLeft[45] += 64;
                        }
                        else
                        {
                            lblL_55.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_55.Capture)
                    {
                        lblL_55.Text = "ON";
                        arrLeft[45] += 64;
                    }
                    else
                    {
                        lblL_55.Text = "";
                    }
                }
            }));

            // Channel L56 is the top bit of arrLeft[45], weight 128. With L49 to L56 all lit, the
            // entry totals 255.
            cboChnl_L56.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L56.SelectedIndex >= 1)
                {
                    // Status false skips Blink and Speed for L56.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L56.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L56.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L56.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_56.Text = "ON";
                                        // Slow-blink on phase: 128 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[45] += 128;
                                    }
                                    else
                                    {
                                        lblL_56.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_56.Text = "ON";
                                        arrLeft[45] += 128;
                                    }
                                    else
                                    {
                                        lblL_56.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_56.Text = "ON";
                                        arrLeft[45] += 128;
                                    }
                                    else
                                    {
                                        lblL_56.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_56.Text = "ON";
                            // A steady L56 adds 128 every call.
                            arrLeft[45] += 128;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_56.Capture)
                        {
                            lblL_56.Text = "ON";
                            arrLeft[45] += 128;
                        }
                        else
                        {
                            lblL_56.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L56 is lit only while btnTestLeft_56 is held.
                    if (btnTestLeft_56.Capture)
                    {
                        lblL_56.Text = "ON";
                        arrLeft[45] += 128;
                    }
                    else
                    {
                        lblL_56.Text = "";
                    }
                }
            }));

            // Channel L57 opens the last entry, arrLeft[46]: bit 0, weight 1, from 39 + 56 / 8 =
            // 46.
            cboChnl_L57.Invoke(new MethodInvoker(delegate ()
            {
                // A first-item or empty selection on cboChnl_L57 means no light is mapped.
                if (cboChnl_L57.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L57.SelectedIndex]].Status)
                    {
                        // For a light that is on, Blink decides between flag-gated and steady
                        // display.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L57.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L57.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_57.Text = "ON";
                                        arrLeft[46] += 1;
                                    }
                                    else
                                    {
                                        lblL_57.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_57.Text = "ON";
                                        arrLeft[46] += 1;
                                    }
                                    else
                                    {
                                        lblL_57.Text = "";
                                    }
                                    break;
                                // Any Speed other than 0 or 1 puts L57 under blnFastBlink.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_57.Text = "ON";
                                        arrLeft[46] += 1;
                                    }
                                    else
                                    {
                                        lblL_57.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_57.Text = "ON";
                            arrLeft[46] += 1;
                        }
                    }
                    else
                    {
                        // An off light with btnTestLeft_57 held adds 1 to arrLeft[46].
                        if (btnTestLeft_57.Capture)
                        {
                            lblL_57.Text = "ON";
                            arrLeft[46] += 1;
                        }
                        else
                        {
                            lblL_57.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_57.Capture)
                    {
                        lblL_57.Text = "ON";
                        arrLeft[46] += 1;
                    }
                    else
                    {
                        lblL_57.Text = "";
                    }
                }
            }));

            // Channel L58 is bit 1 of arrLeft[46], weight 2. L57 and L58 lit give 3.
            cboChnl_L58.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L58.SelectedIndex >= 1)
                {
                    // Status of the mapped light is the first gate for L58.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L58.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L58.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L58.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_58.Text = "ON";
                                        arrLeft[46] += 2;
                                    }
                                    else
                                    {
                                        lblL_58.Text = "";
                                    }
                                    break;
                                // Speed 1 links L58 to blnMedBlink.
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_58.Text = "ON";
                                        arrLeft[46] += 2;
                                    }
                                    else
                                    {
                                        lblL_58.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_58.Text = "ON";
                                        arrLeft[46] += 2;
                                    }
                                    else
                                    {
                                        lblL_58.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 2 is added on every call.
                            lblL_58.Text = "ON";
                            arrLeft[46] += 2;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_58.Capture)
                        {
                            lblL_58.Text = "ON";
                            arrLeft[46] += 2;
                        }
                        else
                        {
                            lblL_58.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L58, only btnTestLeft_58 decides.
                    if (btnTestLeft_58.Capture)
                    {
                        lblL_58.Text = "ON";
                        arrLeft[46] += 2;
                    }
                    else
                    {
                        lblL_58.Text = "";
                    }
                }
            }));

            // Channel L59 is bit 2 of arrLeft[46], weight 4. L57 to L59 all lit give 7.
            cboChnl_L59.Invoke(new MethodInvoker(delegate ()
            {
                // Position 0 on cboChnl_L59 is treated as "none".
                if (cboChnl_L59.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L59.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L59.SelectedIndex]].Blink)
                        {
                            // The light's Speed picks one of three shared flags; values other than
                            // 0 and 1 count as fast.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L59.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_59.Text = "ON";
                                        arrLeft[46] += 4;
                                    }
                                    else
                                    {
                                        lblL_59.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_59.Text = "ON";
                                        arrLeft[46] += 4;
                                    }
                                    else
                                    {
                                        lblL_59.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_59.Text = "ON";
                                        // Fast-blink on phase: 4 goes into arrLeft[46] while
                                        // blnFastBlink is true.
                                        arrLeft[46] += 4;
                                    }
                                    else
                                    {
                                        lblL_59.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_59.Text = "ON";
                            arrLeft[46] += 4;
                        }
                    }
                    else
                    {
                        // An assigned but off L59 lights while btnTestLeft_59 is pressed.
                        if (btnTestLeft_59.Capture)
                        {
                            lblL_59.Text = "ON";
                            arrLeft[46] += 4;
                        }
                        else
                        {
                            lblL_59.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_59.Capture)
                    {
                        lblL_59.Text = "ON";
                        arrLeft[46] += 4;
                    }
                    else
                    {
                        lblL_59.Text = "";
                    }
                }
            }));

            // Channel L60 is bit 3 of arrLeft[46], weight 8. L57 to L60 all lit give 15.
            cboChnl_L60.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L60.SelectedIndex >= 1)
                {
                    // Status false sends L60 to the test-button check.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L60.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L60.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L60.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_60.Text = "ON";
                                        // Slow-blink on phase: 8 is added while blnSlowBlink is
                                        // true.
                                        arrLeft[46] += 8;
                                    }
                                    else
                                    {
                                        lblL_60.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_60.Text = "ON";
                                        arrLeft[46] += 8;
                                    }
                                    else
                                    {
                                        lblL_60.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_60.Text = "ON";
                                        arrLeft[46] += 8;
                                    }
                                    else
                                    {
                                        lblL_60.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L60 adds 8 on every call.
                            lblL_60.Text = "ON";
                            arrLeft[46] += 8;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_60.Capture)
                        {
                            lblL_60.Text = "ON";
                            arrLeft[46] += 8;
                        }
                        else
                        {
                            lblL_60.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L60 depends only on btnTestLeft_60.
                    if (btnTestLeft_60.Capture)
                    {
                        lblL_60.Text = "ON";
                        arrLeft[46] += 8;
                    }
                    else
                    {
                        lblL_60.Text = "";
                    }
                }
            }));

            // Channel L61 is bit 4 of arrLeft[46], weight 16. L61 and L64 lit give 144.
            cboChnl_L61.Invoke(new MethodInvoker(delegate ()
            {
                // A SelectedIndex below 1 means L61 has no mapped light.
                if (cboChnl_L61.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L61.SelectedIndex]].Status)
                    {
                        // Reached only for a light that is on. Blink chooses the flag-gated or
                        // steady path.
                        if (arrLights[(int) arrLightsLeft[cboChnl_L61.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L61.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_61.Text = "ON";
                                        arrLeft[46] += 16;
                                    }
                                    else
                                    {
                                        lblL_61.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_61.Text = "ON";
                                        arrLeft[46] += 16;
                                    }
                                    else
                                    {
                                        lblL_61.Text = "";
                                    }
                                    break;
                                // Speeds other than 0 and 1 use blnFastBlink for L61.
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_61.Text = "ON";
                                        arrLeft[46] += 16;
                                    }
                                    else
                                    {
                                        lblL_61.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_61.Text = "ON";
                            arrLeft[46] += 16;
                        }
                    }
                    else
                    {
                        // Status false with btnTestLeft_61 held adds 16 to arrLeft[46].
                        if (btnTestLeft_61.Capture)
                        {
                            lblL_61.Text = "ON";
                            arrLeft[46] += 16;
                        }
                        else
                        {
                            lblL_61.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_61.Capture)
                    {
                        lblL_61.Text = "ON";
                        arrLeft[46] += 16;
                    }
                    else
                    {
                        lblL_61.Text = "";
                    }
                }
            }));

            // Channel L62 is bit 5 of arrLeft[46], weight 32. L61 and L62 lit give 48.
            cboChnl_L62.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L62.SelectedIndex >= 1)
                {
                    // The mapped light's Status gates the blink logic for L62.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L62.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L62.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L62.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_62.Text = "ON";
                                        arrLeft[46] += 32;
                                    }
                                    else
                                    {
                                        lblL_62.Text = "";
                                    }
                                    break;
                                case 1:
                                    // Medium-blink gate: L62 lights only while blnMedBlink is
                                    // true.
                                    if (blnMedBlink)
                                    {
                                        lblL_62.Text = "ON";
                                        arrLeft[46] += 32;
                                    }
                                    else
                                    {
                                        lblL_62.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_62.Text = "ON";
                                        arrLeft[46] += 32;
                                    }
                                    else
                                    {
                                        lblL_62.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Steady-on: 32 is added on every call.
                            lblL_62.Text = "ON";
                            arrLeft[46] += 32;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_62.Capture)
                        {
                            lblL_62.Text = "ON";
                            arrLeft[46] += 32;
                        }
                        else
                        {
                            lblL_62.Text = "";
                        }
                    }
                }
                else
                {
                    // For an unassigned L62, only btnTestLeft_62 can set bit 5.
                    if (btnTestLeft_62.Capture)
                    {
                        lblL_62.Text = "ON";
                        arrLeft[46] += 32;
                    }
                    else
                    {
                        lblL_62.Text = "";
                    }
                }
            }));

            // Channel L63 is bit 6 of arrLeft[46], weight 64. L63 and L64 lit give 192.
            cboChnl_L63.Invoke(new MethodInvoker(delegate ()
            {
                // Position 0 or no selection on cboChnl_L63 bypasses arrLights.
                if (cboChnl_L63.SelectedIndex >= 1)
                {
                    if (arrLights[(int) arrLightsLeft[cboChnl_L63.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L63.SelectedIndex]].Blink)
                        {
                            // Speed 0, 1 and all other values select the slow, medium and fast
                            // flags.
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L63.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_63.Text = "ON";
                                        arrLeft[46] += 64;
                                    }
                                    else
                                    {
                                        lblL_63.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_63.Text = "ON";
                                        // Medium-blink on phase: 64 is added while blnMedBlink is
                                        // true.
                                        arrLeft[46] += 64;
                                    }
                                    else
                                    {
                                        lblL_63.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_63.Text = "ON";
                                        arrLeft[46] += 64;
                                    }
                                    else
                                    {
                                        lblL_63.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            lblL_63.Text = "ON";
                            arrLeft[46] += 64;
                        }
                    }
                    else
                    {
                        // An assigned but off L63 lights while btnTestLeft_63 holds capture.
                        if (btnTestLeft_63.Capture)
                        {
                            lblL_63.Text = "ON";
                            arrLeft[46] += 64;
                        }
                        else
                        {
                            lblL_63.Text = "";
                        }
                    }
                }
                else
                {
                    if (btnTestLeft_63.Capture)
                    {
                        lblL_63.Text = "ON";
                        arrLeft[46] += 64;
                    }
                    else
                    {
                        lblL_63.Text = "";
                    }
                }
            }));

            // Channel L64, the last one, is the top bit of arrLeft[46], weight 128, from 39 + 63 /
            // 8 = 46 and 2 to the power 63 % 8 = 128. With L57 to L64 all lit, the entry totals
            // 255, and all 64 channels lit leave arrLeft[39] to arrLeft[46] each at 255.
            cboChnl_L64.Invoke(new MethodInvoker(delegate ()
            {
                if (cboChnl_L64.SelectedIndex >= 1)
                {
                    // Status false skips Blink and Speed for L64 and falls to the test button.
                    if (arrLights[(int) arrLightsLeft[cboChnl_L64.SelectedIndex]].Status)
                    {
                        if (arrLights[(int) arrLightsLeft[cboChnl_L64.SelectedIndex]].Blink)
                        {
                            switch (arrLights[(int) arrLightsLeft[cboChnl_L64.SelectedIndex]].Speed)
                            {
                                case 0:
                                    if (blnSlowBlink)
                                    {
                                        lblL_64.Text = "ON";
                                        // Slow-blink on phase: 128 is added to arrLeft[46] while
                                        // blnSlowBlink is true.
                                        arrLeft[46] += 128;
                                    }
                                    else
                                    {
                                        lblL_64.Text = "";
                                    }
                                    break;
                                case 1:
                                    if (blnMedBlink)
                                    {
                                        lblL_64.Text = "ON";
                                        arrLeft[46] += 128;
                                    }
                                    else
                                    {
                                        lblL_64.Text = "";
                                    }
                                    break;
                                default:
                                    if (blnFastBlink)
                                    {
                                        lblL_64.Text = "ON";
                                        arrLeft[46] += 128;
                                    }
                                    else
                                    {
                                        lblL_64.Text = "";
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A steady L64 shows "ON" and adds 128 on every call.
                            lblL_64.Text = "ON";
                            arrLeft[46] += 128;
                        }
                    }
                    else
                    {
                        if (btnTestLeft_64.Capture)
                        {
                            lblL_64.Text = "ON";
                            arrLeft[46] += 128;
                        }
                        else
                        {
                            lblL_64.Text = "";
                        }
                    }
                }
                else
                {
                    // An unassigned L64 is lit only while btnTestLeft_64 is held.
                    if (btnTestLeft_64.Capture)
                    {
                        lblL_64.Text = "ON";
                        arrLeft[46] += 128;
                    }
                    else
                    {
                        // The final blank leaves bit 7 of arrLeft[46] clear. Once this returns,
                        // arrLeft[39] to arrLeft[46] hold the complete lit pattern for this pass.
                        lblL_64.Text = "";
                    }
                }
            }));
        }
    }
}
