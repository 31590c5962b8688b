/*
 * Builds the on/off state of the 32 right-side auxiliary outputs for one pass. For each output it
 * sets its label to "ON" or blank, and when the output is on it adds that output's bit weight into
 * one of four elements of arrRightAux. Outputs 1–8 go to element 23, 9–16 to 24, 17–24 to 25 and
 * 25–32 to 26, with weights 1, 2, 4 … 128 in order, so output 11 adds 4 to element 24. Each
 * output's combo box selects an entry of arrLightsRightAux; that value, converted to an int,
 * indexes arrLights, whose Status, Blink and Speed decide the result. Blinking follows the shared
 * blnSlowBlink, blnMedBlink and blnFastBlink flags, and a pressed test button lights an otherwise
 * inactive output.
 */
namespace AIC
{
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// Main AIC application.
  /// </summary>
  public partial class fclsMain : UsbAwareForm
  {
    /// <summary>
	/// Service function that checks the right-side aux lights.
	/// </summary>
    private void CheckRightAuxLightState()
    {
      // Control.Invoke runs this block synchronously on the thread that owns cboChnl_R1, which is
      // where SelectedIndex, lblR_1.Text and btnTestRight_1.Capture are read and written. The call
      // returns only after the block finishes, so output 1 has added to element 23 before output 2
      // is looked at. The && in the condition short-circuits: with SelectedIndex 0 (the first
      // entry) or -1 (nothing chosen), arrLightsRightAux and arrLights are never indexed, and
      // control falls to the test-button branch.
      cboChnl_R1.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 1 / Low
        if (cboChnl_R1.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R1.SelectedIndex])].Status)
        {
          // Status true means the chosen light is active, and Blink then decides between a steady
          // light and one that follows a phase flag. The same arrLights entry is looked up again
          // for each test, so every test reads that entry's current fields.
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R1.SelectedIndex])].Blink)
          {
            // Speed picks which shared phase flag the light follows: 0 uses blnSlowBlink, 1 uses
            // blnMedBlink, and every other value falls to blnFastBlink in the final else.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R1.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_1.Text = "ON";
                // The weight is added to element 23, not OR-ed into it, so whatever value the
                // element held before this call carries through. From a zero start, outputs 1 and
                // 3 on give 1 + 4 = 5. The branches of this block exclude one another, so it adds
                // at most once per call.
                arrRightAux[23] += 1;
              }
              else
              {
                // In the off half of the slow phase the label is cleared and nothing is added. A
                // blinking output therefore contributes its bit only on passes where its phase
                // flag is true.
                lblR_1.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R1.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_1.Text = "ON";
                arrRightAux[23] += 1;
              }
              else
              {
                lblR_1.Text = "";
              }
            }
            else
            {
              // Speed values other than 0 and 1 reach this branch, so such a light blinks at the
              // fast rate.
              if (blnFastBlink)
              {
                lblR_1.Text = "ON";
                arrRightAux[23] += 1;
              }
              else
              {
                lblR_1.Text = "";
              }
            }
          }
          else
          {
            // An active light that does not blink is on for every pass regardless of the phase
            // flags, so weight 1 is added on each call.
            lblR_1.Text = "ON";
            arrRightAux[23] += 1;
          }
        }
        else
        {
          // Reached when no light is chosen or the chosen light's Status is false. Capture is true
          // while btnTestRight_1 holds the mouse capture, as it does while held down. The test
          // button lights the output only when no active light drives it, so an active light in
          // the off half of a blink stays blank even while its button is pressed.
          if (btnTestRight_1.Capture)
          {
            lblR_1.Text = "ON";
            arrRightAux[23] += 1;
          }
          else
          {
            // Clearing the text on each inactive pass is what turns the label off again after the
            // light stops or the button is released.
            lblR_1.Text = "";
          }
        }
      }));

      // Output 2 makes the same decision as output 1, using cboChnl_R2, lblR_2 and btnTestRight_2,
      // and adds weight 2 to element 23. From a zero start, outputs 1 and 2 both on leave element
      // 23 at 3.
      cboChnl_R2.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 2 / AOA / ADI
        if (cboChnl_R2.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R2.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R2.SelectedIndex])].Blink)
          {
            // As for output 1, Speed 0 selects blnSlowBlink, Speed 1 selects blnMedBlink, and any
            // other Speed value selects blnFastBlink.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R2.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_2.Text = "ON";
                arrRightAux[23] += 2;
              }
              else
              {
                lblR_2.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R2.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_2.Text = "ON";
                arrRightAux[23] += 2;
              }
              else
              {
                lblR_2.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_2.Text = "ON";
                arrRightAux[23] += 2;
              }
              else
              {
                lblR_2.Text = "";
              }
            }
          }
          else
          {
            // A steady active light sets bit value 2 of element 23 on every call.
            lblR_2.Text = "ON";
            arrRightAux[23] += 2;
          }
        }
        else
        {
          // btnTestRight_2 is consulted only when output 2 has no active light, so pressing it
          // cannot override the blank half of a blink.
          if (btnTestRight_2.Capture)
          {
            lblR_2.Text = "ON";
            arrRightAux[23] += 2;
          }
          else
          {
            lblR_2.Text = "";
          }
        }
      }));

      // Output 3 adds weight 4 to element 23. From a zero start, outputs 1, 2 and 3 together give
      // 1 + 2 + 4 = 7.
      cboChnl_R3.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 3 / Caution
        if (cboChnl_R3.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R3.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R3.SelectedIndex])].Blink)
          {
            // The blink rate comes from the light's Speed field, not from the output, so two
            // outputs mapped to the same arrLights entry blink in step.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R3.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_3.Text = "ON";
                arrRightAux[23] += 4;
              }
              else
              {
                lblR_3.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R3.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_3.Text = "ON";
                arrRightAux[23] += 4;
              }
              else
              {
                lblR_3.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_3.Text = "ON";
                arrRightAux[23] += 4;
              }
              else
              {
                lblR_3.Text = "";
              }
            }
          }
          else
          {
            lblR_3.Text = "ON";
            arrRightAux[23] += 4;
          }
        }
        else
        {
          // btnTestRight_3 lights output 3 only while its light is unchosen or inactive.
          if (btnTestRight_3.Capture)
          {
            lblR_3.Text = "ON";
            arrRightAux[23] += 4;
          }
          else
          {
            lblR_3.Text = "";
          }
        }
      }));

      // Output 4 adds weight 8 to element 23. With the first four outputs on from a zero start,
      // element 23 reaches 1 + 2 + 4 + 8 = 15.
      cboChnl_R4.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 4 / A/G
        if (cboChnl_R4.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R4.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R4.SelectedIndex])].Blink)
          {
            // Speed 0 means slow, 1 means medium, and anything else means fast, the same mapping
            // used by every output.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R4.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_4.Text = "ON";
                arrRightAux[23] += 8;
              }
              else
              {
                lblR_4.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R4.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_4.Text = "ON";
                arrRightAux[23] += 8;
              }
              else
              {
                lblR_4.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_4.Text = "ON";
                arrRightAux[23] += 8;
              }
              else
              {
                lblR_4.Text = "";
              }
            }
          }
          else
          {
            // The non-blinking branch adds 8 unconditionally, so a steady light counts on every
            // call.
            lblR_4.Text = "ON";
            arrRightAux[23] += 8;
          }
        }
        else
        {
          // The test branch adds the same weight 8 as a real active light, so the element value
          // cannot tell a test from a live light.
          if (btnTestRight_4.Capture)
          {
            lblR_4.Text = "ON";
            arrRightAux[23] += 8;
          }
          else
          {
            lblR_4.Text = "";
          }
        }
      }));

      // Output 5 adds weight 16 to element 23. From a zero start, outputs 1 and 5 on give 1 + 16 =
      // 17.
      cboChnl_R5.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 5 / NAV Step
        if (cboChnl_R5.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R5.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R5.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R5.SelectedIndex])].Speed == 0)
            {
              // While blnSlowBlink is false the label goes blank and 16 is not added, so element
              // 23 alternates between including and omitting this bit from pass to pass.
              if (blnSlowBlink)
              {
                lblR_5.Text = "ON";
                arrRightAux[23] += 16;
              }
              else
              {
                lblR_5.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R5.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_5.Text = "ON";
                arrRightAux[23] += 16;
              }
              else
              {
                lblR_5.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_5.Text = "ON";
                arrRightAux[23] += 16;
              }
              else
              {
                lblR_5.Text = "";
              }
            }
          }
          else
          {
            lblR_5.Text = "ON";
            arrRightAux[23] += 16;
          }
        }
        else
        {
          // btnTestRight_5 forces output 5 on only when no active light is selected for it.
          if (btnTestRight_5.Capture)
          {
            lblR_5.Text = "ON";
            arrRightAux[23] += 16;
          }
          else
          {
            lblR_5.Text = "";
          }
        }
      }));

      // Output 6 adds weight 32 to element 23, the sixth bit. For example, outputs 2 and 6 on from
      // a zero start give 2 + 32 = 34.
      cboChnl_R6.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 6 / Nuke
        if (cboChnl_R6.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R6.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R6.SelectedIndex])].Blink)
          {
            // The Speed test reads the same arrLights entry that passed the Status check, indexed
            // through arrLightsRightAux by the current combo selection.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R6.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_6.Text = "ON";
                arrRightAux[23] += 32;
              }
              else
              {
                lblR_6.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R6.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_6.Text = "ON";
                arrRightAux[23] += 32;
              }
              else
              {
                lblR_6.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_6.Text = "ON";
                arrRightAux[23] += 32;
              }
              else
              {
                lblR_6.Text = "";
              }
            }
          }
          else
          {
            lblR_6.Text = "ON";
            arrRightAux[23] += 32;
          }
        }
        else
        {
          // When SelectedIndex is 0 or -1 this test-button check is the only way for output 6 to
          // show "ON".
          if (btnTestRight_6.Capture)
          {
            lblR_6.Text = "ON";
            arrRightAux[23] += 32;
          }
          else
          {
            lblR_6.Text = "";
          }
        }
      }));

      // Output 7 adds weight 64 to element 23. Outputs 6 and 7 on from a zero start give 32 + 64 =
      // 96.
      cboChnl_R7.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 7 / Launch
        if (cboChnl_R7.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R7.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R7.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R7.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_7.Text = "ON";
                arrRightAux[23] += 64;
              }
              else
              {
                lblR_7.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R7.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_7.Text = "ON";
                arrRightAux[23] += 64;
              }
              else
              {
                lblR_7.Text = "";
              }
            }
            else
            {
              // The fast phase applies here to any Speed value other than 0 and 1.
              if (blnFastBlink)
              {
                lblR_7.Text = "ON";
                arrRightAux[23] += 64;
              }
              else
              {
                lblR_7.Text = "";
              }
            }
          }
          else
          {
            lblR_7.Text = "ON";
            arrRightAux[23] += 64;
          }
        }
        else
        {
          // btnTestRight_7 is read only while output 7 is inactive, so it adds 64 only in that
          // case.
          if (btnTestRight_7.Capture)
          {
            lblR_7.Text = "ON";
            arrRightAux[23] += 64;
          }
          else
          {
            lblR_7.Text = "";
          }
        }
      }));

      // Output 8 adds weight 128 to element 23 and is the last of its group. From a zero start,
      // all eight outputs on give 255, the largest sum the weights 1 to 128 can make.
      cboChnl_R8.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 8 / Master
        if (cboChnl_R8.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R8.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R8.SelectedIndex])].Blink)
          {
            // As with the other outputs, Speed 0 follows blnSlowBlink and Speed 1 follows
            // blnMedBlink.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R8.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_8.Text = "ON";
                arrRightAux[23] += 128;
              }
              else
              {
                lblR_8.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R8.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_8.Text = "ON";
                arrRightAux[23] += 128;
              }
              else
              {
                lblR_8.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_8.Text = "ON";
                arrRightAux[23] += 128;
              }
              else
              {
                lblR_8.Text = "";
              }
            }
          }
          else
          {
            // A steady active light contributes the full 128 on every call.
            lblR_8.Text = "ON";
            arrRightAux[23] += 128;
          }
        }
        else
        {
          // btnTestRight_8 lights output 8 only when its chosen light is missing or has Status
          // false.
          if (btnTestRight_8.Capture)
          {
            lblR_8.Text = "ON";
            arrRightAux[23] += 128;
          }
          else
          {
            lblR_8.Text = "";
          }
        }
      }));

      // Output 9 starts the second group: it adds weight 1 to element 24 and plays the same role
      // there that output 1 plays for element 23. The element is 23 + (n − 1) / 8 and the weight
      // is 2 to the power (n − 1) mod 8; for n = 9 that is element 24 and weight 1.
      cboChnl_R9.Invoke(new MethodInvoker(() =>
      {
        // Right Warning 9 / Flt Con
        if (cboChnl_R9.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R9.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R9.SelectedIndex])].Blink)
          {
            // Blink phase selection is unchanged for this group: Speed 0, 1 and other values pick
            // the slow, medium and fast flags.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R9.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_9.Text = "ON";
                arrRightAux[24] += 1;
              }
              else
              {
                lblR_9.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R9.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_9.Text = "ON";
                arrRightAux[24] += 1;
              }
              else
              {
                lblR_9.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_9.Text = "ON";
                arrRightAux[24] += 1;
              }
              else
              {
                lblR_9.Text = "";
              }
            }
          }
          else
          {
            lblR_9.Text = "ON";
            arrRightAux[24] += 1;
          }
        }
        else
        {
          // btnTestRight_9 adds 1 to element 24 only while output 9 has no active light.
          if (btnTestRight_9.Capture)
          {
            lblR_9.Text = "ON";
            arrRightAux[24] += 1;
          }
          else
          {
            lblR_9.Text = "";
          }
        }
      }));

      // Output 10 adds weight 2 to element 24. From a zero start, outputs 9 and 10 on give 3.
      cboChnl_R10.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 1 / MW LO
        if (cboChnl_R10.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R10.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R10.SelectedIndex])].Blink)
          {
            // The Speed check runs only for a blinking light; a steady one never reaches it.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R10.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_10.Text = "ON";
                arrRightAux[24] += 2;
              }
              else
              {
                lblR_10.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R10.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_10.Text = "ON";
                arrRightAux[24] += 2;
              }
              else
              {
                lblR_10.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_10.Text = "ON";
                arrRightAux[24] += 2;
              }
              else
              {
                lblR_10.Text = "";
              }
            }
          }
          else
          {
            lblR_10.Text = "ON";
            arrRightAux[24] += 2;
          }
        }
        else
        {
          // Pressing btnTestRight_10 lights output 10 only when its light is unselected or
          // inactive.
          if (btnTestRight_10.Capture)
          {
            lblR_10.Text = "ON";
            arrRightAux[24] += 2;
          }
          else
          {
            lblR_10.Text = "";
          }
        }
      }));

      // Output 11 adds weight 4 to element 24. By the formula, n = 11 gives element 23 + 10 / 8 =
      // 24 and weight 2 to the power 10 mod 8 = 4.
      cboChnl_R11.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 2 / AOA HI
        if (cboChnl_R11.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R11.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R11.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R11.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_11.Text = "ON";
                arrRightAux[24] += 4;
              }
              else
              {
                lblR_11.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R11.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_11.Text = "ON";
                arrRightAux[24] += 4;
              }
              else
              {
                lblR_11.Text = "";
              }
            }
            else
            {
              // Any Speed other than 0 or 1 uses blnFastBlink.
              if (blnFastBlink)
              {
                lblR_11.Text = "ON";
                arrRightAux[24] += 4;
              }
              else
              {
                lblR_11.Text = "";
              }
            }
          }
          else
          {
            lblR_11.Text = "ON";
            arrRightAux[24] += 4;
          }
        }
        else
        {
          // The test button for output 11 is consulted only when no active light drives it.
          if (btnTestRight_11.Capture)
          {
            lblR_11.Text = "ON";
            arrRightAux[24] += 4;
          }
          else
          {
            lblR_11.Text = "";
          }
        }
      }));

      // Output 12 adds weight 8 to element 24. From a zero start, outputs 9, 11 and 12 on give 1 +
      // 4 + 8 = 13.
      cboChnl_R12.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 3 IFF
        if (cboChnl_R12.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R12.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R12.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R12.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_12.Text = "ON";
                arrRightAux[24] += 8;
              }
              else
              {
                lblR_12.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R12.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_12.Text = "ON";
                arrRightAux[24] += 8;
              }
              else
              {
                lblR_12.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_12.Text = "ON";
                arrRightAux[24] += 8;
              }
              else
              {
                lblR_12.Text = "";
              }
            }
          }
          else
          {
            // A non-blinking active light is shown and counted on every call.
            lblR_12.Text = "ON";
            arrRightAux[24] += 8;
          }
        }
        else
        {
          // btnTestRight_12 lights output 12 only while it is otherwise inactive.
          if (btnTestRight_12.Capture)
          {
            lblR_12.Text = "ON";
            arrRightAux[24] += 8;
          }
          else
          {
            lblR_12.Text = "";
          }
        }
      }));

      // Output 13 adds weight 16 to element 24. Outputs 12 and 13 on from a zero start give 24.
      cboChnl_R13.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 4 TAC Attck
        if (cboChnl_R13.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R13.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R13.SelectedIndex])].Blink)
          {
            // Speed decides which phase flag gates this output while its light blinks.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R13.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_13.Text = "ON";
                arrRightAux[24] += 16;
              }
              else
              {
                lblR_13.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R13.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_13.Text = "ON";
                arrRightAux[24] += 16;
              }
              else
              {
                lblR_13.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_13.Text = "ON";
                arrRightAux[24] += 16;
              }
              else
              {
                lblR_13.Text = "";
              }
            }
          }
          else
          {
            lblR_13.Text = "ON";
            arrRightAux[24] += 16;
          }
        }
        else
        {
          // btnTestRight_13 adds 16 to element 24 only when output 13 has no active light.
          if (btnTestRight_13.Capture)
          {
            lblR_13.Text = "ON";
            arrRightAux[24] += 16;
          }
          else
          {
            lblR_13.Text = "";
          }
        }
      }));

      // Output 14 adds weight 32 to element 24. From a zero start, output 14 alone on gives 32.
      cboChnl_R14.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 5 / OXY
        if (cboChnl_R14.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R14.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R14.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R14.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_14.Text = "ON";
                arrRightAux[24] += 32;
              }
              else
              {
                lblR_14.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R14.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_14.Text = "ON";
                arrRightAux[24] += 32;
              }
              else
              {
                lblR_14.Text = "";
              }
            }
            else
            {
              // Values of Speed other than 0 and 1 make output 14 follow blnFastBlink.
              if (blnFastBlink)
              {
                lblR_14.Text = "ON";
                arrRightAux[24] += 32;
              }
              else
              {
                lblR_14.Text = "";
              }
            }
          }
          else
          {
            lblR_14.Text = "ON";
            arrRightAux[24] += 32;
          }
        }
        else
        {
          // The test button lights output 14 only while its chosen light is absent or off.
          if (btnTestRight_14.Capture)
          {
            lblR_14.Text = "ON";
            arrRightAux[24] += 32;
          }
          else
          {
            lblR_14.Text = "";
          }
        }
      }));

      // Output 15 adds weight 64 to element 24. Outputs 14 and 15 on from a zero start give 96.
      cboChnl_R15.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 6 / SPARE
        if (cboChnl_R15.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R15.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R15.SelectedIndex])].Blink)
          {
            // The phase flag read here is shared by every output whose light has the same Speed,
            // so such outputs turn on and off together.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R15.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_15.Text = "ON";
                arrRightAux[24] += 64;
              }
              else
              {
                lblR_15.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R15.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_15.Text = "ON";
                arrRightAux[24] += 64;
              }
              else
              {
                lblR_15.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_15.Text = "ON";
                arrRightAux[24] += 64;
              }
              else
              {
                lblR_15.Text = "";
              }
            }
          }
          else
          {
            lblR_15.Text = "ON";
            arrRightAux[24] += 64;
          }
        }
        else
        {
          // btnTestRight_15 lights output 15 only when it has no active light.
          if (btnTestRight_15.Capture)
          {
            lblR_15.Text = "ON";
            arrRightAux[24] += 64;
          }
          else
          {
            lblR_15.Text = "";
          }
        }
      }));

      // Output 16 adds weight 128 to element 24 and completes that group. From a zero start, all
      // of outputs 9 to 16 on give 255.
      cboChnl_R16.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 7 / SPARE
        if (cboChnl_R16.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R16.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R16.SelectedIndex])].Blink)
          {
            // Speed 0 selects slow, Speed 1 medium, and any other value fast.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R16.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_16.Text = "ON";
                arrRightAux[24] += 128;
              }
              else
              {
                lblR_16.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R16.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_16.Text = "ON";
                arrRightAux[24] += 128;
              }
              else
              {
                lblR_16.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_16.Text = "ON";
                arrRightAux[24] += 128;
              }
              else
              {
                lblR_16.Text = "";
              }
            }
          }
          else
          {
            lblR_16.Text = "ON";
            arrRightAux[24] += 128;
          }
        }
        else
        {
          // btnTestRight_16 forces output 16 on only while it is otherwise inactive.
          if (btnTestRight_16.Capture)
          {
            lblR_16.Text = "ON";
            arrRightAux[24] += 128;
          }
          else
          {
            lblR_16.Text = "";
          }
        }
      }));

      // Output 17 starts the third group and adds weight 1 to element 25. By the formula, n = 17
      // gives element 23 + 16 / 8 = 25 and weight 2 to the power 0 = 1.
      cboChnl_R17.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 8 / N/A
        if (cboChnl_R17.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R17.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R17.SelectedIndex])].Blink)
          {
            // The blink phase for this group is chosen exactly as for the earlier groups.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R17.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_17.Text = "ON";
                arrRightAux[25] += 1;
              }
              else
              {
                lblR_17.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R17.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_17.Text = "ON";
                arrRightAux[25] += 1;
              }
              else
              {
                lblR_17.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_17.Text = "ON";
                arrRightAux[25] += 1;
              }
              else
              {
                lblR_17.Text = "";
              }
            }
          }
          else
          {
            lblR_17.Text = "ON";
            arrRightAux[25] += 1;
          }
        }
        else
        {
          // btnTestRight_17 adds 1 to element 25 only when output 17 has no active light.
          if (btnTestRight_17.Capture)
          {
            lblR_17.Text = "ON";
            arrRightAux[25] += 1;
          }
          else
          {
            lblR_17.Text = "";
          }
        }
      }));

      // Output 18 adds weight 2 to element 25. From a zero start, outputs 17 and 18 on give 3.
      cboChnl_R18.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 9 / N/A
        if (cboChnl_R18.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R18.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R18.SelectedIndex])].Blink)
          {
            // A blinking light checks Speed first against 0, then against 1.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R18.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_18.Text = "ON";
                arrRightAux[25] += 2;
              }
              else
              {
                lblR_18.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R18.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_18.Text = "ON";
                arrRightAux[25] += 2;
              }
              else
              {
                lblR_18.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_18.Text = "ON";
                arrRightAux[25] += 2;
              }
              else
              {
                lblR_18.Text = "";
              }
            }
          }
          else
          {
            lblR_18.Text = "ON";
            arrRightAux[25] += 2;
          }
        }
        else
        {
          // The test button lights output 18 only while its light is unselected or has Status
          // false.
          if (btnTestRight_18.Capture)
          {
            lblR_18.Text = "ON";
            arrRightAux[25] += 2;
          }
          else
          {
            lblR_18.Text = "";
          }
        }
      }));

      // Output 19 adds weight 4 to element 25. Outputs 17 and 19 on from a zero start give 5.
      cboChnl_R19.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 10 / N/A
        if (cboChnl_R19.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R19.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R19.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R19.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_19.Text = "ON";
                arrRightAux[25] += 4;
              }
              else
              {
                lblR_19.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R19.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_19.Text = "ON";
                arrRightAux[25] += 4;
              }
              else
              {
                lblR_19.Text = "";
              }
            }
            else
            {
              // The fast flag governs output 19 for any Speed other than 0 and 1.
              if (blnFastBlink)
              {
                lblR_19.Text = "ON";
                arrRightAux[25] += 4;
              }
              else
              {
                lblR_19.Text = "";
              }
            }
          }
          else
          {
            lblR_19.Text = "ON";
            arrRightAux[25] += 4;
          }
        }
        else
        {
          // btnTestRight_19 lights output 19 only in the inactive case.
          if (btnTestRight_19.Capture)
          {
            lblR_19.Text = "ON";
            arrRightAux[25] += 4;
          }
          else
          {
            lblR_19.Text = "";
          }
        }
      }));

      // Output 20 adds weight 8 to element 25. The formula checks out: n = 20 gives element 23 +
      // 19 / 8 = 25 and weight 2 to the power 19 mod 8 = 3, which is 8.
      cboChnl_R20.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 11 / N/A
        if (cboChnl_R20.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R20.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R20.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R20.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_20.Text = "ON";
                arrRightAux[25] += 8;
              }
              else
              {
                lblR_20.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R20.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_20.Text = "ON";
                arrRightAux[25] += 8;
              }
              else
              {
                lblR_20.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_20.Text = "ON";
                arrRightAux[25] += 8;
              }
              else
              {
                lblR_20.Text = "";
              }
            }
          }
          else
          {
            // A steady active light adds 8 on every call.
            lblR_20.Text = "ON";
            arrRightAux[25] += 8;
          }
        }
        else
        {
          // btnTestRight_20 lights output 20 only when no active light drives it.
          if (btnTestRight_20.Capture)
          {
            lblR_20.Text = "ON";
            arrRightAux[25] += 8;
          }
          else
          {
            lblR_20.Text = "";
          }
        }
      }));

      // Output 21 adds weight 16 to element 25. From a zero start, outputs 20 and 21 on give 24.
      cboChnl_R21.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 12 / N/A
        if (cboChnl_R21.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R21.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R21.SelectedIndex])].Blink)
          {
            // Speed selects the phase flag for a blinking light, as for every output.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R21.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_21.Text = "ON";
                arrRightAux[25] += 16;
              }
              else
              {
                lblR_21.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R21.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_21.Text = "ON";
                arrRightAux[25] += 16;
              }
              else
              {
                lblR_21.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_21.Text = "ON";
                arrRightAux[25] += 16;
              }
              else
              {
                lblR_21.Text = "";
              }
            }
          }
          else
          {
            lblR_21.Text = "ON";
            arrRightAux[25] += 16;
          }
        }
        else
        {
          // The test button for output 21 is read only while the output is inactive.
          if (btnTestRight_21.Capture)
          {
            lblR_21.Text = "ON";
            arrRightAux[25] += 16;
          }
          else
          {
            lblR_21.Text = "";
          }
        }
      }));

      // Output 22 adds weight 32 to element 25. Outputs 17 and 22 on from a zero start give 33.
      cboChnl_R22.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 13 / N/A
        if (cboChnl_R22.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R22.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R22.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R22.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_22.Text = "ON";
                arrRightAux[25] += 32;
              }
              else
              {
                lblR_22.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R22.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_22.Text = "ON";
                arrRightAux[25] += 32;
              }
              else
              {
                lblR_22.Text = "";
              }
            }
            else
            {
              // Speed values other than 0 and 1 reach the fast-blink branch.
              if (blnFastBlink)
              {
                lblR_22.Text = "ON";
                arrRightAux[25] += 32;
              }
              else
              {
                lblR_22.Text = "";
              }
            }
          }
          else
          {
            lblR_22.Text = "ON";
            arrRightAux[25] += 32;
          }
        }
        else
        {
          // btnTestRight_22 lights output 22 only when its light is missing or off.
          if (btnTestRight_22.Capture)
          {
            lblR_22.Text = "ON";
            arrRightAux[25] += 32;
          }
          else
          {
            lblR_22.Text = "";
          }
        }
      }));

      // Output 23 adds weight 64 to element 25. Outputs 22 and 23 on from a zero start give 96.
      cboChnl_R23.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 14 / N/A
        if (cboChnl_R23.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R23.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R23.SelectedIndex])].Blink)
          {
            // Only a light that is both active and blinking gets this far.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R23.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_23.Text = "ON";
                arrRightAux[25] += 64;
              }
              else
              {
                lblR_23.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R23.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_23.Text = "ON";
                arrRightAux[25] += 64;
              }
              else
              {
                lblR_23.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_23.Text = "ON";
                arrRightAux[25] += 64;
              }
              else
              {
                lblR_23.Text = "";
              }
            }
          }
          else
          {
            lblR_23.Text = "ON";
            arrRightAux[25] += 64;
          }
        }
        else
        {
          // btnTestRight_23 adds 64 only while output 23 has no active light.
          if (btnTestRight_23.Capture)
          {
            lblR_23.Text = "ON";
            arrRightAux[25] += 64;
          }
          else
          {
            lblR_23.Text = "";
          }
        }
      }));

      // Output 24 adds weight 128 to element 25 and completes the third group. From a zero start,
      // all of outputs 17 to 24 on give 255.
      cboChnl_R24.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 15 / N/A
        if (cboChnl_R24.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R24.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R24.SelectedIndex])].Blink)
          {
            // Slow, medium and fast phases map from Speed 0, 1 and any other value.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R24.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_24.Text = "ON";
                arrRightAux[25] += 128;
              }
              else
              {
                lblR_24.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R24.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_24.Text = "ON";
                arrRightAux[25] += 128;
              }
              else
              {
                lblR_24.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_24.Text = "ON";
                arrRightAux[25] += 128;
              }
              else
              {
                lblR_24.Text = "";
              }
            }
          }
          else
          {
            lblR_24.Text = "ON";
            arrRightAux[25] += 128;
          }
        }
        else
        {
          // btnTestRight_24 lights output 24 only in the inactive case.
          if (btnTestRight_24.Capture)
          {
            lblR_24.Text = "ON";
            arrRightAux[25] += 128;
          }
          else
          {
            lblR_24.Text = "";
          }
        }
      }));

      // Output 25 starts the last group and adds weight 1 to element 26. By the formula, n = 25
      // gives element 23 + 24 / 8 = 26 and weight 1.
      cboChnl_R25.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 16 / N/A
        if (cboChnl_R25.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R25.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R25.SelectedIndex])].Blink)
          {
            // Phase selection by Speed follows the same rule as the other groups.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R25.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_25.Text = "ON";
                arrRightAux[26] += 1;
              }
              else
              {
                lblR_25.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R25.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_25.Text = "ON";
                arrRightAux[26] += 1;
              }
              else
              {
                lblR_25.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_25.Text = "ON";
                arrRightAux[26] += 1;
              }
              else
              {
                lblR_25.Text = "";
              }
            }
          }
          else
          {
            lblR_25.Text = "ON";
            arrRightAux[26] += 1;
          }
        }
        else
        {
          // btnTestRight_25 adds 1 to element 26 only when output 25 has no active light.
          if (btnTestRight_25.Capture)
          {
            lblR_25.Text = "ON";
            arrRightAux[26] += 1;
          }
          else
          {
            lblR_25.Text = "";
          }
        }
      }));

      // Output 26 adds weight 2 to element 26. From a zero start, outputs 25 and 26 on give 3.
      cboChnl_R26.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 17 / N/A
        if (cboChnl_R26.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R26.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R26.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R26.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_26.Text = "ON";
                arrRightAux[26] += 2;
              }
              else
              {
                lblR_26.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R26.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_26.Text = "ON";
                arrRightAux[26] += 2;
              }
              else
              {
                lblR_26.Text = "";
              }
            }
            else
            {
              // Any Speed other than 0 or 1 makes output 26 follow blnFastBlink.
              if (blnFastBlink)
              {
                lblR_26.Text = "ON";
                arrRightAux[26] += 2;
              }
              else
              {
                lblR_26.Text = "";
              }
            }
          }
          else
          {
            lblR_26.Text = "ON";
            arrRightAux[26] += 2;
          }
        }
        else
        {
          // The test button lights output 26 only while its light is unselected or has Status
          // false.
          if (btnTestRight_26.Capture)
          {
            lblR_26.Text = "ON";
            arrRightAux[26] += 2;
          }
          else
          {
            lblR_26.Text = "";
          }
        }
      }));

      // Output 27 adds weight 4 to element 26. Outputs 26 and 27 on from a zero start give 6.
      cboChnl_R27.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 18 / N/A
        if (cboChnl_R27.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R27.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R27.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R27.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_27.Text = "ON";
                arrRightAux[26] += 4;
              }
              else
              {
                lblR_27.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R27.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_27.Text = "ON";
                arrRightAux[26] += 4;
              }
              else
              {
                lblR_27.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_27.Text = "ON";
                arrRightAux[26] += 4;
              }
              else
              {
                lblR_27.Text = "";
              }
            }
          }
          else
          {
            // A non-blinking active light adds 4 on every call.
            lblR_27.Text = "ON";
            arrRightAux[26] += 4;
          }
        }
        else
        {
          // btnTestRight_27 lights output 27 only when it is otherwise inactive.
          if (btnTestRight_27.Capture)
          {
            lblR_27.Text = "ON";
            arrRightAux[26] += 4;
          }
          else
          {
            lblR_27.Text = "";
          }
        }
      }));

      // Output 28 adds weight 8 to element 26. Outputs 25 and 28 on from a zero start give 9.
      cboChnl_R28.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 19 / N/A
        if (cboChnl_R28.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R28.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R28.SelectedIndex])].Blink)
          {
            // The Speed check picks the phase flag only for a blinking light.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R28.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_28.Text = "ON";
                arrRightAux[26] += 8;
              }
              else
              {
                lblR_28.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R28.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_28.Text = "ON";
                arrRightAux[26] += 8;
              }
              else
              {
                lblR_28.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_28.Text = "ON";
                arrRightAux[26] += 8;
              }
              else
              {
                lblR_28.Text = "";
              }
            }
          }
          else
          {
            lblR_28.Text = "ON";
            arrRightAux[26] += 8;
          }
        }
        else
        {
          // btnTestRight_28 adds 8 only while output 28 has no active light.
          if (btnTestRight_28.Capture)
          {
            lblR_28.Text = "ON";
            arrRightAux[26] += 8;
          }
          else
          {
            lblR_28.Text = "";
          }
        }
      }));

      // Output 29 adds weight 16 to element 26. Outputs 28 and 29 on from a zero start give 24.
      cboChnl_R29.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 20 / N/A
        if (cboChnl_R29.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R29.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R29.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R29.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_29.Text = "ON";
                arrRightAux[26] += 16;
              }
              else
              {
                lblR_29.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R29.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_29.Text = "ON";
                arrRightAux[26] += 16;
              }
              else
              {
                lblR_29.Text = "";
              }
            }
            else
            {
              // The fast flag applies for Speed values outside 0 and 1.
              if (blnFastBlink)
              {
                lblR_29.Text = "ON";
                arrRightAux[26] += 16;
              }
              else
              {
                lblR_29.Text = "";
              }
            }
          }
          else
          {
            lblR_29.Text = "ON";
            arrRightAux[26] += 16;
          }
        }
        else
        {
          // The test button for output 29 is consulted only in the inactive case.
          if (btnTestRight_29.Capture)
          {
            lblR_29.Text = "ON";
            arrRightAux[26] += 16;
          }
          else
          {
            lblR_29.Text = "";
          }
        }
      }));

      // Output 30 adds weight 32 to element 26. From a zero start, output 30 alone on gives 32.
      cboChnl_R30.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 21 / N/A
        if (cboChnl_R30.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R30.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R30.SelectedIndex])].Blink)
          {
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R30.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_30.Text = "ON";
                arrRightAux[26] += 32;
              }
              else
              {
                lblR_30.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R30.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_30.Text = "ON";
                arrRightAux[26] += 32;
              }
              else
              {
                lblR_30.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_30.Text = "ON";
                arrRightAux[26] += 32;
              }
              else
              {
                lblR_30.Text = "";
              }
            }
          }
          else
          {
            // A steady active light contributes 32 on every call.
            lblR_30.Text = "ON";
            arrRightAux[26] += 32;
          }
        }
        else
        {
          // btnTestRight_30 lights output 30 only when no active light drives it.
          if (btnTestRight_30.Capture)
          {
            lblR_30.Text = "ON";
            arrRightAux[26] += 32;
          }
          else
          {
            lblR_30.Text = "";
          }
        }
      }));

      // Output 31 adds weight 64 to element 26. Outputs 30 and 31 on from a zero start give 96.
      cboChnl_R31.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 22 / N/A
        if (cboChnl_R31.SelectedIndex >= 1 &&
		    arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R31.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R31.SelectedIndex])].Blink)
          {
            // Speed 0 follows blnSlowBlink here as everywhere else in this method.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R31.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_31.Text = "ON";
                arrRightAux[26] += 64;
              }
              else
              {
                lblR_31.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R31.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_31.Text = "ON";
                arrRightAux[26] += 64;
              }
              else
              {
                lblR_31.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_31.Text = "ON";
                arrRightAux[26] += 64;
              }
              else
              {
                lblR_31.Text = "";
              }
            }
          }
          else
          {
            lblR_31.Text = "ON";
            arrRightAux[26] += 64;
          }
        }
        else
        {
          // btnTestRight_31 lights output 31 only while it is otherwise inactive.
          if (btnTestRight_31.Capture)
          {
            lblR_31.Text = "ON";
            arrRightAux[26] += 64;
          }
          else
          {
            lblR_31.Text = "";
          }
        }
      }));

      // Output 32 adds weight 128 to element 26 and is the last block. When this Invoke returns,
      // elements 23 to 26 hold the contributions of all 32 outputs, and all eight outputs of this
      // group on from a zero start give 255.
      cboChnl_R32.Invoke(new MethodInvoker(() =>
      {
        // Right AUX 23 / N/A
        if (cboChnl_R32.SelectedIndex >= 1 &&
            arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R32.SelectedIndex])].Status)
        {
          if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R32.SelectedIndex])].Blink)
          {
            // Blink phase for output 32 follows Speed 0, 1 or other, exactly as for output 1.
            if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R32.SelectedIndex])].Speed == 0)
            {
              if (blnSlowBlink)
              {
                lblR_32.Text = "ON";
                arrRightAux[26] += 128;
              }
              else
              {
                lblR_32.Text = "";
              }
            }
            else if (arrLights[Convert.ToInt32(arrLightsRightAux[cboChnl_R32.SelectedIndex])].Speed == 1)
            {
              if (blnMedBlink)
              {
                lblR_32.Text = "ON";
                arrRightAux[26] += 128;
              }
              else
              {
                lblR_32.Text = "";
              }
            }
            else
            {
              if (blnFastBlink)
              {
                lblR_32.Text = "ON";
                arrRightAux[26] += 128;
              }
              else
              {
                lblR_32.Text = "";
              }
            }
          }
          else
          {
            // A steady active light adds 128 on every call.
            lblR_32.Text = "ON";
            arrRightAux[26] += 128;
          }
        }
        else
        {
          // btnTestRight_32 lights output 32 only when its light is unselected or has Status
          // false.
          if (btnTestRight_32.Capture)
          {
            lblR_32.Text = "ON";
            arrRightAux[26] += 128;
          }
          else
          {
            lblR_32.Text = "";
          }
        }
      }));
    }
  }
}
