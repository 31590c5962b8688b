/*
 * Event handlers for the main form's buttons, check boxes, text boxes and combo boxes, and a set
 * of decoders that turn simulator bit fields into boolean flags and lamp states in arrLights. The
 * handlers mostly flip shared fields such as blnTest, blnCalibrate, UpdateValues, FalconFs and the
 * UHF key bindings, which other parts of the form read, and they enable or disable controls to
 * match. Each decoder tests mask bits of an int passed in by its caller and sets a bln flag or a
 * LampName entry; several return early while blnMalIndTest is set, so whatever it set up is left
 * alone. Some decoders depend on others having run first in the same pass. MainGen reads
 * MainGenerator, which PowerStates writes, and SpeedBrake reads the flags that ElecPower, StbyGen,
 * EPU and EpuGen set. Decoders that touch controls marshal those updates through Invoke.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Principal;
using System.Windows.Forms;



namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {



        /// <summary>
        /// Each calibrate handler creates a fresh fclsCalibrate, sets its instrument, and keeps
        /// blnCalibrate true only while the modal dialog is open, because ShowDialog blocks until
        /// it closes; the flag is cleared afterward whatever the dialog result.
        /// </summary>
        private void btnCalibrateEpu_Click(object sender, EventArgs e)
        {
            var f = new AIC.fclsCalibrate();
            blnCalibrate = true;
            f.Instrument = Calibrate.Epu;
            f.ShowDialog();
            blnCalibrate = false;
        }

        /// <summary>
        /// Same pattern as btnCalibrateEpu_Click, with Calibrate.CabAlt.
        /// </summary>
        private void btnCalibrateCabAlt_Click(object sender, EventArgs e)
        {
            var f = new AIC.fclsCalibrate();
            blnCalibrate = true;
            f.Instrument = Calibrate.CabAlt;
            f.ShowDialog();
            blnCalibrate = false;
        }

        /// <summary>
        /// Like the other calibrate handlers, but it also records whether the dialog ended with OK.
        /// </summary>
        private void btnCalibrateOxy_Click(object sender, EventArgs e)
        {
            var f = new AIC.fclsCalibrate();
            blnCalibrate = true;
            f.Instrument = Calibrate.Oxy;
            f.ShowDialog();
            // CloseProgram writes the [Oxy] table only while ConfigOxy is set.
            ConfigOxy |= f.DialogResult == DialogResult.OK;
            blnCalibrate = false;
        }

        private void btnCalibratePitch_Click(object sender, EventArgs e)
        {
            var f = new AIC.fclsCalibrate();
            blnCalibrate = true;
            f.Instrument = Calibrate.Pitch;
            f.ShowDialog();
            blnCalibrate = false;
        }

        private void btnCalibrateRoll_Click(object sender, EventArgs e)
        {
            var f = new AIC.fclsCalibrate();
            blnCalibrate = true;
            f.Instrument = Calibrate.Roll;
            f.ShowDialog();
            blnCalibrate = false;
        }

        /// <summary>
        /// OxyBottle gets a random value in the range 4 to just under 5; for example NextDouble
        /// 0.37 gives 4.37. That value is copied to OxyMemVal, passed to ArrayOxy and then shown by
        /// UpdateRightLabels.
        /// </summary>
        private void btnFillOxy_Click(object sender, EventArgs e)
        {
            OxyBottle = 4f + Convert.ToSingle(new Random().NextDouble());
            OxyMemVal = OxyBottle;
            ArrayOxy(OxyMemVal, false);
            UpdateRightLabels();
        }

        /// <summary>
        /// Toggles shared-memory reading through UpdateValues. Stopping re-enables only the
        /// calibrate buttons whose device object exists (m_oEngineDevice, m_oRightAuxDevice,
        /// m_oLeftDevice), so a board that was not found keeps its buttons greyed. Starting
        /// disables every calibrate, zero and reset-fuel button while live values are read.
        /// rbnPolling shows the new state.
        /// </summary>
        private void btnSharedMem_Click(object sender, EventArgs e)
        {
            if (UpdateValues == true)
            {
                UpdateValues = false;
                btnSharedMem.Text = "Start Reading SharedMem";
                if (m_oEngineDevice != null)
                {
                    btnCalibrateOil.Enabled = true;
                    btnCalibrateNoz.Enabled = true;
                    btnCalibrateRpm.Enabled = true;
                    btnCalibrateFtit.Enabled = true;
                }

                if (m_oRightAuxDevice != null)
                {
                    btnCalibrateCompass.Enabled = true;
                    btnCalibrateFuelFwd.Enabled = true;
                    btnCalibrateFuelAft.Enabled = true;
                    btnCalibrateHydA.Enabled = true;
                    btnCalibrateHydB.Enabled = true;
                    btnCalibrateEpu.Enabled = true;
                    btnCalibrateCabAlt.Enabled = true;
                    btnCalibrateOxy.Enabled = true;
                }

                if (m_oLeftDevice != null)
                {
                    btnCalibratePitch.Enabled = true;
                    btnCalibrateRoll.Enabled = true;
                }

                btnZero.Enabled = true;
                btnResetFuel.Enabled = true;
                rbnPolling.Checked = false;
                // Refresh repaints the form at once, so the re-enabled buttons show before the
                // handler returns.
                Refresh();
            }
            else
            {
                UpdateValues = true;
                btnSharedMem.Text = "Stop Reading SharedMem";
                btnTest.Enabled = false;
                btnZero.Enabled = false;
                btnResetFuel.Enabled = false;
                btnCalibratePitch.Enabled = false;
                btnCalibrateRoll.Enabled = false;
                btnCalibrateOil.Enabled = false;
                btnCalibrateNoz.Enabled = false;
                btnCalibrateRpm.Enabled = false;
                btnCalibrateFtit.Enabled = false;
                btnCalibrateCompass.Enabled = false;
                btnCalibrateFuelFwd.Enabled = false;
                btnCalibrateFuelAft.Enabled = false;
                btnCalibrateHydA.Enabled = false;
                btnCalibrateHydB.Enabled = false;
                btnCalibrateEpu.Enabled = false;
                btnCalibrateCabAlt.Enabled = false;
                btnCalibrateOxy.Enabled = false;
                btnZero.Enabled = false;
                btnResetFuel.Enabled = false;
                rbnPolling.Checked = true;
            }
        }

        /// <summary>
        /// Starts or stops the background test run in tst. Starting sets blnTest, which the worker
        /// reads, and turns blnImprovedCMDS off for the length of the run. Stopping clears blnTest
        /// and restores blnImprovedCMDS from its check box.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // Invoke runs the delegate synchronously, so the Aft Turn label is cleared before the
            // rest of the handler runs.
            lblAftFull.Invoke((MethodInvoker)(() =>
            {
                lblFuelAftTurn.Text = "Aft Turn: ";
            }));

            if (blnTest == false)
            {
                blnTest = true;
                btnTest.Text = "&Stop";
                blnImprovedCMDS = false;
                DoWorkEventHandler d;
                d = tst_Tester;
                tst.DoWork += d;
                tst.RunWorkerAsync();
            }
            else
            {
                // Stopping does not wait for the worker, so tst can still be busy when this
                // handler returns; btnZero_Click is the handler that waits.
                blnTest = false;
                btnTest.Text = "&Test";
                if (chbImprovedCMDS.CheckState == CheckState.Checked)
                    blnImprovedCMDS = true;
                else
                    blnImprovedCMDS = false;
            }
        }

        /// <summary>
        /// The only state this handler changes is the button caption, which flips between "+" and
        /// "-".
        /// </summary>
        private void btnTestDir_Click(object sender, EventArgs e)
        {
            lblAftFull.Invoke((MethodInvoker)(() =>
            {
                lblFuelAftTurn.Text = "Aft Turn: ";
            }));

            if (btnTestDir.Text == "+")
                btnTestDir.Text = "-";
            else
                btnTestDir.Text = "+";
        }

            #region "CALIBRATION"

            /// <summary>
            /// Stops any test run, waits for the worker to finish, then zeroes, with ZeroFuelTotal
            /// running before ZeroAll.
            /// </summary>
            private void btnZero_Click(object sender, EventArgs e)
        {
            lblAftFull.Invoke((MethodInvoker)(() =>
            {
                lblFuelAftTurn.Text = "Aft Turn: ";
            }));
            blnTest = false;
            // The test worker finishes the pass it is in before it sees blnTest, and that pass
            // would write its values over the zeroes, so it is let finish first.
            while (tst.IsBusy)
                Application.DoEvents();
            btnTest.Text = "&Test";
            ZeroFuelTotal();
            ZeroAll();
        }

        #endregion
        #region "DIRECT OPERATION

        /// <summary>
        /// The caption alone decides the current state. Any caption other than "All &amp;Lights On"
        /// is treated as lights-on and switches all three flags off.
        /// </summary>
        private void btnAllLightsOn_Click(object sender, EventArgs e)
        {

            if (btnAllLightsOn.Text == "All &Lights On")
            {
                btnAllLightsOn.Text = "All &Lights Off";
                blnLeftLightsOn = true;
                blnCenterLightsOn = true;
                blnRightAuxLightsOn = true;
            }
            else
            {
                btnAllLightsOn.Text = "All &Lights On";
                blnLeftLightsOn = false;
                blnCenterLightsOn = false;
                blnRightAuxLightsOn = false;
            }
        }

        private void btnResetFuel_Click(object sender, EventArgs e)
        {
            lblAftFull.Invoke((MethodInvoker)(() =>
            {
                lblFuelAftTurn.Text = "Aft Turn: ";
            }));
            LargeResetFQI();
        }

        #endregion
        #region "SAVE REGS"

        /// <summary>
        /// The three save buttons hand off directly to SaveLeft, SaveCenter and SaveRightAux.
        /// </summary>
        private void btnSaveLeft_Click(object sender, EventArgs e)
        {
            SaveLeft();
        }

        /// <summary>
        /// When blnLeftLightsOn is set, the handler writes 1 into element 1 of arrLeft, arrEngine
        /// and arrRightAux, clears the flag and changes the caption. Otherwise it only sets the
        /// flag and the caption. The center and right handlers below write the same three elements,
        /// so a click on any of the three touches all three arrays.
        /// </summary>
        private void btnLeft_AllOn_Click(object sender, EventArgs e)
        {
            if (blnLeftLightsOn)
            {
                arrLeft[1] = 1;
                arrEngine[1] = 1;
                arrRightAux[1] = 1;
                btnLeft_AllOn.Text = "Left &Lights On";
                blnLeftLightsOn = false;
            }
            else
            {
                btnLeft_AllOn.Text = "Left &Lights Off";
                blnLeftLightsOn = true;
            }
        }

        private void btnSaveCenter_Click(object sender, EventArgs e)
        {
            SaveCenter();
        }

        /// <summary>
        /// Same as btnLeft_AllOn_Click, but keyed on blnCenterLightsOn.
        /// </summary>
        private void btnCenter_AllOn_Click(object sender, EventArgs e)
        {
            if (blnCenterLightsOn)
            {
                arrLeft[1] = 1;
                arrEngine[1] = 1;
                arrRightAux[1] = 1;
                btnCenter_AllOn.Text = "Center &Lights On";
                blnCenterLightsOn = false;
            }
            else
            {
                btnCenter_AllOn.Text = "Center &Lights Off";
                blnCenterLightsOn = true;
            }
        }

        private void btnSaveRightAux_Click(object sender, EventArgs e)
        {
            SaveRightAux();
        }

        /// <summary>
        /// Same as btnLeft_AllOn_Click, but keyed on blnRightAuxLightsOn.
        /// </summary>
        private void btnRightAux_AllOn_Click(object sender, EventArgs e)
        {
            if (blnRightAuxLightsOn)
            {
                arrLeft[1] = 1;
                arrEngine[1] = 1;
                arrRightAux[1] = 1;
                btnRightAux_AllOn.Text = "Right &Lights On";
                blnRightAuxLightsOn = false;
            }
            else
            {
                btnRightAux_AllOn.Text = "Right &Lights Off";
                blnRightAuxLightsOn = true;
            }
        }

        #endregion
        #region "2870"

        /// <summary>
        /// Only swaps the caption between "Test LB3" and "Stop Test".
        /// </summary>
        private void btnLeftLB3_Click(object sender, EventArgs e)
        {
            if (btnLeftLB3.Text == "Test LB3")
            {
                btnLeftLB3.Text = "Stop Test";
            }
            else
            {
                btnLeftLB3.Text = "Test LB3";
            }

        }

        #endregion

        /// <summary>
        /// Probes for the three boards in a fixed order: engine, then right aux, then left.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            CheckIfEnginePresent();
            CheckIfRightAuxPresent();
            CheckIfLeftPresent();
        }

        /// <summary>
        /// Convert.ToInt16 rounds the decimal to the nearest integer with halves going to even, so
        /// 2.5 becomes 2. It throws OverflowException outside the Int16 range, so the control's
        /// range must stay inside it. This handler also sets ConfigFuelAft, which
        /// numCycles_ValueChanged does not.
        /// </summary>
        private void numKickSize_ValueChanged(object sender, EventArgs e)
        {
            KickSize = Convert.ToInt16(numKickSize.Value);
            ConfigFuelAft = true;
        }

        private void numCycles_ValueChanged(object sender, EventArgs e)
        {
            Cycles = Convert.ToInt16(numCycles.Value);
        }

        /// <summary>
        /// chbFalcon, chbFs and chbXplane share FalconFs, with the values 0, 1 and 2. Clicking the
        /// one already selected does nothing. FalconFs is changed before the prompt, so it keeps
        /// the new value even when the user cancels. On OK, CloseProgram runs before
        /// Application.Restart, so its writes are finished before the new instance starts.
        /// </summary>
        private void chbFalcon_Click(object sender, EventArgs e)
        {
            if (FalconFs != 0)
            {
                FalconFs = 0;
                if (MessageBox.Show("AIC needs to be re-started, do you want to continue?", "Caution", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    CloseProgram();
                    Application.Restart();
                }
            }
        }

        private void chbFs_Click(object sender, EventArgs e)
        {
            if (FalconFs != 1)
            {
                FalconFs = 1;
                if (MessageBox.Show("AIC needs to be re-started, do you want to continue?", "Caution", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    CloseProgram();
                    Application.Restart();
                }
                else
                {
                    // On Cancel this handler also unchecks chbLogitech.
                    chbLogitech.CheckState = CheckState.Unchecked;
                }
            }
        }

        private void chbXplane_Click(object sender, EventArgs e)
        {
            if (FalconFs != 2)
            {
                FalconFs = 2;
                if (MessageBox.Show("AIC needs to be re-started, do you want to continue?", "Caution", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    CloseProgram();
                    Application.Restart();
                }
                else
                {
                    chbLogitech.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Stores the choice in RunOnStartup and applies it through RunStartup right away.
        /// </summary>
        private void chbRunAtStartup_CheckedChanged(object sender, EventArgs e)
        {
            RunOnStartup = chbRunAtStartup.Checked;
            RunStartup(RunOnStartup);
        }

        /// <summary>
        /// If chbImprovedCMDS was checked, unchecking it here raises its CheckedChanged. That
        /// clears blnImprovedCMDS and re-enables chbFlaps before the box is disabled.
        /// </summary>
        private void chbHasCMDS_CheckedChanged(object sender, EventArgs e)
        {
            if (chbHasCMDS.Checked == true)
            {
                chbImprovedCMDS.Enabled = true;
            }
            else
            {
                chbImprovedCMDS.CheckState = CheckState.Unchecked;
                chbImprovedCMDS.Enabled = false;
            }

        }

        /// <summary>
        /// blnImprovedCMDS follows the box. chbFlaps is greyed while the box is on, but its own
        /// checked state is left unchanged.
        /// </summary>
        private void chbImprovedCMDS_CheckedChanged(object sender, EventArgs e)
        {
            if (chbImprovedCMDS.Checked == true)
            {
                blnImprovedCMDS = true;
                chbFlaps.Enabled = false;
            }
            else
            {
                blnImprovedCMDS = false;
                chbFlaps.Enabled = true;
            }
        }

        #region "LOGITECH"
        /// <summary>
        /// blnLoading keeps the restart prompt from appearing when the box is set during loading.
        /// Cancel puts the box back to unchecked.
        /// </summary>
        private void chbLogitech_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading == false)
            {
                if (MessageBox.Show("AIC needs to be re-started, do you want to continue?", "Caution", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Application.Restart();
                }
                else
                {
                    chbLogitech.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Ignored while blnLoading is set. Otherwise it copies the box into blnCenterAllFunctions
        /// and rebuilds the center lamps with FillCenterLights under a wait cursor. The left
        /// handler below does the same with FillLeftLights.
        /// </summary>
        private void chbCenterAllFunctions_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading == true)
                return;

            Cursor = Cursors.WaitCursor;
            if (chbCenterAllFunctions.Checked == true)
            {
                blnCenterAllFunctions = true;
            }
            else
            {
                blnCenterAllFunctions = false;
            }
            FillCenterLights();
            Cursor = Cursors.Arrow;
        }

        private void chbLeftAllFunctions_CheckedChanged(object sender, EventArgs e)
        {
            if (blnLoading == true)
                return;
            Cursor = Cursors.WaitCursor;
            if (chbLeftAllFunctions.Checked == true)
            {
                blnLeftAllFunctions = true;
            }
            else
            {
                blnLeftAllFunctions = false;
            }
            FillLeftLights();
            Cursor = Cursors.Arrow;
        }
        #endregion

        /// <summary>
        /// chbPflOnDed can be used only while chbDED is checked. It is unchecked and disabled as
        /// soon as chbDED is cleared.
        /// </summary>
        private void chbDED_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDED.Checked == true)
                chbPflOnDed.Enabled = true;
            else
            {
                chbPflOnDed.CheckState = CheckState.Unchecked;
                chbPflOnDed.Enabled = false;
            }
        }

        /// <summary>
        /// RpmChoice reads chbN1.Checked as it stands when Click is raised.
        /// </summary>
        private void chbN1_Click(object sender, EventArgs e)
        {
            RpmChoice();
        }

        /// <summary>
        /// Clearing N1 first makes RpmChoice always take its N2 branch.
        /// </summary>
        private void chbN2_Click(object sender, EventArgs e)
        {
            chbN1.CheckState = CheckState.Unchecked;
            RpmChoice();
        }

        /// <summary>
        /// Keeps exactly one of N1 and N2 checked and disables the checked one, so the only way to
        /// switch is to click the other box. Example: N1 checked leaves N1 disabled and checked,
        /// and N2 enabled and unchecked.
        /// </summary>
        private void RpmChoice()
        {
            if (chbN1.Checked == true)
            {
                chbN1.Enabled = false;
                chbN2.Enabled = true;
                chbN1.CheckState = CheckState.Checked;
                chbN2.CheckState = CheckState.Unchecked;
            }
            else
            {
                chbN1.Enabled = true;
                chbN2.Enabled = false;
                chbN1.CheckState = CheckState.Unchecked;
                chbN2.CheckState = CheckState.Checked;
            }
        }

        #region "UHF"
        /// <summary>
        /// Each channel digit box holds one character. A second character resets the box to the
        /// default digit and selects it, so the next key replaces it. Setting Text raises
        /// TextChanged again with length 1, and that pass calls CheckUhfChnl. Example: typing 7
        /// after 1 gives "17", which becomes "0" and is then checked.
        /// </summary>
        private void txtCHL_1_TextChanged(object sender, EventArgs e)
        {
            if(txtCHL_1.Text.Length > 1)
            {
                txtCHL_1.Text = "0";
                txtCHL_1.SelectAll();
            }
            else
                CheckUhfChnl();
        }

        private void txtCHL_2_TextChanged(object sender, EventArgs e)
        {
            if (txtCHL_2.Text.Length > 1)
            {
                txtCHL_2.Text = "0";
                txtCHL_2.SelectAll();
            }
            else
                CheckUhfChnl();
        }

        /// <summary>
        /// Leaving any channel or frequency box sets blnElecPower true before the check; ElecPower
        /// overwrites that flag from the light bits the next time it runs.
        /// </summary>
        private void txtCHL_1_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfChnl();
        }

        private void txtCHL_2_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfChnl();
        }

        /// <summary>
        /// Same one-character rule as the channel boxes. The first two frequency boxes fall back to
        /// "2" and the rest to "0", and each accepted change calls CheckUhfFreq.
        /// </summary>
        private void txtUHF_1_TextChanged(object sender, EventArgs e)
        {
            if (txtUHF_1.Text.Length > 1)
            {
                txtUHF_1.Text = "2";
                txtUHF_1.SelectAll();
            }
            else
                CheckUhfFreq();
        }

        private void txtUHF_2_TextChanged(object sender, EventArgs e)
        {
            if (txtUHF_2.Text.Length > 1)
            {
                txtUHF_2.Text = "2";
                txtUHF_2.SelectAll();
            }
            else
                CheckUhfFreq();
        }

        private void txtUHF_3_TextChanged(object sender, EventArgs e)
        {
            if (txtUHF_3.Text.Length > 1)
            {
                txtUHF_3.Text = "0";
                txtUHF_3.SelectAll();
            }
            else
                CheckUhfFreq();
        }

        private void txtUHF_4_TextChanged(object sender, EventArgs e)
        {
            if (txtUHF_4.Text.Length > 1)
            {
                txtUHF_4.Text = "0";
                txtUHF_4.SelectAll();
            }
            else
                CheckUhfFreq();
        }

        private void txtUHF_5_TextChanged(object sender, EventArgs e)
        {
            if (txtUHF_5.Text.Length > 1)
            {
                txtUHF_5.Text = "0";
                txtUHF_5.SelectAll();
            }
            else
                CheckUhfFreq();
        }

        private void txtUHF_6_TextChanged(object sender, EventArgs e)
        {
            if (txtUHF_6.Text.Length > 1)
            {
                txtUHF_6.Text = "0";
                txtUHF_6.SelectAll();
            }
            else
                CheckUhfFreq();
        }

        private void txtUHF_1_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfFreq();
        }

        private void txtUHF_2_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfFreq();
        }

        private void txtUHF_3_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfFreq();
        }

        private void txtUHF_4_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfFreq();
        }

        private void txtUHF_5_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfFreq();
        }

        private void txtUHF_6_Leave(object sender, EventArgs e)
        {
            blnElecPower = true;
            CheckUhfFreq();
        }
        #endregion

        /// <summary>
        /// Any text that Convert.ToSingle cannot parse, an empty box included, falls back to 4.5
        /// and rewrites the box. That rewrite raises TextChanged again, and "4.5" is then parsed
        /// into Gsw.
        /// </summary>
        private void txtG_Val_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Gsw = Convert.ToSingle(txtG_Val.Text);
            }
            catch
            {
                Gsw = 4.5f;
                txtG_Val.Text = "4.5";
            }
        }

        #region "BMS 3D WORLD"
        /// <summary>
        /// blnIn3DWorld follows bit 31 of HsiBits. GetPresetFreq runs only on the false-to-true
        /// edge, so blnPrevIn3Dworld must be updated after the edge test. Example: previous false
        /// and bit set calls it once; on the next call the previous value is true, so it is not
        /// called again.
        /// </summary>
        private void In3DWorld(int HsiBits)
        {
            BitArray HSIBITs;
            HSIBITs = new BitArray(new int[] { HsiBits });
            // BitArray built from an int[] puts bit 0 of the int at index 0, so index 31 is the
            // top bit, which is set exactly when HsiBits is negative.
            if (HSIBITs[31] == true)
            {
                blnIn3DWorld = true;
            }
            else
            {
                blnIn3DWorld = false;
            }
            if(blnPrevIn3Dworld == false & blnIn3DWorld == true)
            {
                GetPresetFreq();
            }
            blnPrevIn3Dworld = blnIn3DWorld;
        }
        #endregion

        #region BMS MALFUNCTIONS
        /// <summary>
        /// Does nothing while blnMalIndTest is set. Either bit 0x400 of LBits or bit 0x20000000 of
        /// Lbits2 checks rbnCabPress and clears blnPresserasation; with neither bit set the reverse
        /// happens. The flag is written inside the Invoke delegate, so it changes on the UI thread
        /// together with the radio button.
        /// </summary>
        private void CabinPress(int LBits, int Lbits2)
        {
            if(blnMalIndTest == true)
            {
                return;
            }
            if ((LBits & 0x400) == 0x400)
            {
                rbnCabPress.Invoke((MethodInvoker)(() =>
                {
                    rbnCabPress.Checked = true;
                    blnPresserasation = false;
                }));
            }
            else if ((Lbits2 & 0x20000000) == 0x20000000)
            {
                rbnCabPress.Invoke((MethodInvoker)(() =>
                {
                    rbnCabPress.Checked = true;
                    blnPresserasation = false;
                }));
            }
            else
            {
                rbnCabPress.Invoke((MethodInvoker)(() =>
                {
                    rbnCabPress.Checked = false;
                    blnPresserasation = true;
                }));
            }
        } //end Cabin_Press

        #region "POWER STATES"
        /// <summary>
        /// Bits 0 to 5 of PowerBit become battery, emergency, essential, non-essential, main
        /// generator and standby generator, in that order; higher bits are ignored. Example: 0x15
        /// (binary 10101) sets battery, essential and main generator and clears the other three.
        /// </summary>
        private void PowerStates(int PowerBit)
        {
            BitArray PowerBits;
            PowerBits = new BitArray(new int[] { PowerBit });
            // Each flag is written on every call, so a cleared bit always clears its flag.
            if(PowerBits[0] == true) { BusPowerBattery = true; } else { BusPowerBattery = false; }
            if(PowerBits[1] == true) { BusPowerEmergency = true; } else { BusPowerEmergency = false; }
            if(PowerBits[2] == true) { BusPowerEssential = true; } else { BusPowerEssential = false; }
            if(PowerBits[3] == true) { BusPowerNonEssential = true; } else { BusPowerNonEssential = false; }
            if(PowerBits[4] == true) { MainGenerator = true; } else { MainGenerator = false; }
            if(PowerBits[5] == true) { StandbyGenerator = true; } else { StandbyGenerator = false; }
        } // end PowerStates
        #endregion

        /// <summary>
        /// Does nothing while blnMalIndTest is set; otherwise bit 0x100000 of Lgts2 decides
        /// blnEPU_On.
        /// </summary>
        private void EPU(int Lgts2)
        {
            if(blnMalIndTest == true)
            {
                return;
            }
            if ((Lgts2 & 0x100000L) == 0x100000L)
            {
                blnEPU_On = true;
            }
            else
            {
                blnEPU_On = false;
            }
        } // end EPU

        /// <summary>
        /// blnMainGenOff is the inverse of MainGenerator, which PowerStates writes, so PowerStates
        /// has to run earlier in the same pass for this to be current.
        /// </summary>
        private void MainGen()
        {
            if(MainGenerator == true)
            {
                blnMainGenOff = false;
            }
            else
            {
                blnMainGenOff = true;
            }
        }

        /// <summary>
        /// Bit value 4 of Lgts3 decides blnStbyGen, and EpuGen below uses bit value 8 for
        /// blnEpuGen. Both skip while blnMalIndTest is set, and SpeedBrake reads both flags.
        /// </summary>
        private void StbyGen(int Lgts3)
        {
            if(blnMalIndTest == true)
            {
                return;
            }
            if ((Lgts3 & 4L) == 4L)
            {
                blnStbyGen = true;
            }
            else
            {
                blnStbyGen = false;
            }
        } // end STBY_GEN

        private void EpuGen(int Lgts3)
        {
            if(blnMalIndTest == true)
            {
                return;
            }
            if ((Lgts3 & 8L) == 8L)
            {
                blnEpuGen = true;
            }
            else
            {
                blnEpuGen = false;
            }
        } // end EPU_GEN
        #endregion

        /// <summary>
        /// Mirrors the CMDS_DEGR lamp into blnAutoDegr, so the result depends on that lamp having
        /// been set before this runs.
        /// </summary>
        private void DEGR()
        {
            if (arrLights[(int)LampName.CMDS_DEGR].Status == true)
                blnAutoDegr = true;
            else
                blnAutoDegr = false;
        } // end DEGR

        /// <summary>
        /// Bit 0x400 of Lgts2 decides blnChaffLow, and FlareLow below uses bit 0x800 for
        /// blnFlareLow.
        /// </summary>
        private void ChaffLow(int Lgts2)
        {
            if ((Lgts2 & 0x400L) == 0x400L)
                blnChaffLow = true;
            else
                blnChaffLow = false;
        }

        private void FlareLow(int Lgts2)
        {
            if ((Lgts2 & 0x800L) == 0x800L)
                blnFlareLow = true;
            else
                blnFlareLow = false;
        }

        #region EW DATA

        /// <summary>
        /// thisBit is compared with the char codes 0 to 3, not the digit characters. Code 1 lights
        /// only ECMSTBY, 2 only ECMOPR, and 3 both; 0 and any other value light neither. A digit
        /// such as '1' has code 49 and takes the last branch.
        /// </summary>
        private void HafEcm(char thisBit)
        {
            if (thisBit == 0)
            {
                arrLights[(int)LampName.ECMOPR].Status = false;      //"electronic countermeasures set test"
                arrLights[(int)LampName.ECMSTBY].Status = false;      //"electronic countermeasures set stand by"
                return;
            }
            else if (thisBit == 1)
            {
                arrLights[(int)LampName.ECMOPR].Status = false;      //"electronic countermeasures set test"
                arrLights[(int)LampName.ECMSTBY].Status = true;       //"electronic countermeasures set stand by"
                return;
            }
            else if (thisBit == 2)
            {
                arrLights[(int)LampName.ECMOPR].Status = true;       //"electronic countermeasures set test"
                arrLights[(int)LampName.ECMSTBY].Status = false;      //"electronic countermeasures set stand by"
                return;
            }
            else if (thisBit == 3)
            {
                arrLights[(int)LampName.ECMOPR].Status = true;       //"electronic countermeasures set test"
                arrLights[(int)LampName.ECMSTBY].Status = true;       //"electronic countermeasures set stand by"
                return;
            }
            else
            {
                arrLights[(int)LampName.ECMOPR].Status = false;      //"electronic countermeasures set test"
                arrLights[(int)LampName.ECMSTBY].Status = false;      //"electronic countermeasures set stand by"
                return;
            }

        }

        /// <summary>
        /// Bit 0x200000 set in Lgts3 means no power, so blnElecPower goes false; a clear bit sets
        /// it true.
        /// </summary>
        private void ElecPower(int Lgts3)
        {
            if ((Lgts3 & 0x200000L) == 0x200000L)
                blnElecPower = false;
            else
                blnElecPower = true;
        }
        #endregion

        /// <summary>
        /// Chooses one of three lamp states: -1 lights NoPower, 0 lights Closed and 1 lights Open.
        /// With power on, the angle decides when blnStbyGen is clear, or when it is set while
        /// blnEPU_On is set and blnEpuGen is clear; any other case gives NoPower. Example: power
        /// on, blnStbyGen false and Angle 12.5 give 1, so only the Open lamp is lit. Any non-zero
        /// angle, negative ones included, counts as open.
        /// </summary>
        private void SpeedBrake(float Angle)
        {
            int SPDBK = 0;
            if (blnElecPower == true)
            {
                if (blnStbyGen != true)
                {
                    if (Angle == 0f)
                        SPDBK = 0;
                    else
                        SPDBK = 1;

                }
                else if(blnEPU_On == true && blnEpuGen != true)
                {
                    if (Angle == 0f)
                        SPDBK = 0;
                    else
                        SPDBK = 1;
                }
                else
                {
                    SPDBK = -1;
                }
            }
            else //Power is OFF
            {
                SPDBK = -1;
            }

            if (SPDBK == -1)
            {
                arrLights[(int)LampName.FLCSSpeedBrakeOpen].Status = false;
                arrLights[(int)LampName.FLCSSpeedBrakeClosed].Status = false;
                arrLights[(int)LampName.FLCSSpeedBrakeNoPower].Status = true;
            }
            else if (SPDBK == 0)
            {
                arrLights[(int)LampName.FLCSSpeedBrakeOpen].Status = false;
                arrLights[(int)LampName.FLCSSpeedBrakeClosed].Status = true;
                arrLights[(int)LampName.FLCSSpeedBrakeNoPower].Status = false;
            }
            else if (SPDBK == 1)
            {
                arrLights[(int)LampName.FLCSSpeedBrakeOpen].Status = true;
                arrLights[(int)LampName.FLCSSpeedBrakeClosed].Status = false;
                arrLights[(int)LampName.FLCSSpeedBrakeNoPower].Status = false;
            }
            else
            {
                arrLights[(int)LampName.FLCSSpeedBrakeOpen].Status = false;
                arrLights[(int)LampName.FLCSSpeedBrakeClosed].Status = false;
                arrLights[(int)LampName.FLCSSpeedBrakeNoPower].Status = true;
            }
        }

        /// <summary>
        /// Scans lamp indices 0 to 126 and stops at the first one whose Status is set, so arrLights
        /// must hold at least 127 entries.
        /// </summary>
        private bool AnyLightOn()
        {
            bool blnAnyLightOn = false;
            for(var lightIndex = 0; lightIndex < 127; lightIndex++)
            {
                if (arrLights[lightIndex].Status)
                {
                    blnAnyLightOn = true;
                    break;
                }
            }
            return blnAnyLightOn;
        }

        /// <summary>
        /// Lights the park-brake lamp only when blnMainGenOff is false, both gear lamps are lit,
        /// RPM is below 80 and kias is below 3. This method never clears the lamp.
        /// </summary>
        private void ParkingBrake(float RPM, float kias)
        {
            if (blnMainGenOff != true && arrLights[(int)LampName.GearLeft].Status && arrLights[(int)LampName.GearRight].Status)
            {
                if (RPM < 80f && kias < 3f)
                    arrLights[(int)LampName.GearParkBrakeSwitch].Status = true;
            }
        }

        #region OXYGEN
        /// <summary>
        /// Does nothing while blnMalIndTest is set. When bit 4 of Lgts is set, Version alone
        /// decides: 0 forces blnOxy false even if the Lgts2 bit is also set, because this branch is
        /// tested first. Otherwise bit 0x800000 of Lgts2 sets blnOxy. rbnOxy is then updated on the
        /// UI thread.
        /// </summary>
        private void OxyOn(int Lgts, int Lgts2)
        {
            if(blnMalIndTest == true)
            {
                return;
            }
            if ((Lgts & 4L) == 4L)
            {
                if (Version == 0)
                {
                    blnOxy = false;
                }
                else
                {
                    blnOxy = true;
                }
            }
            else if ((Lgts2 & 0x800000L) == 0x800000L) //BMS 4.33
            {
                blnOxy = true;
            }
            else
            {
                blnOxy = false;
            }

            if (blnOxy == true)
            {
                rbnOxy.Invoke((MethodInvoker)(() =>
                {
                    rbnOxy.Checked = true;
                }));
            }
            else
            {
                rbnOxy.Invoke((MethodInvoker)(() =>
                {
                    rbnOxy.Checked = false;
                }));
            }
        }
        #endregion

        #region "TWP MODES"

        /// <summary>
        /// Bit 4 of Lgts turns TWPModeOpen off and returns. Otherwise the running flag is chosen by
        /// FalconFs: 0 uses FalconRunning and any other value uses FsRunning. When that flag is
        /// set, TWP_PRI goes off and TWPModeOpen copies TWA_POWER; when it is not set, no lamp
        /// changes.
        /// </summary>
        private void TwpMode(int Lgts)
        {
            if ((Lgts & 4) == 4)
            {
                arrLights[(int)LampName.TWPModeOpen].Status = false;
                return;
            }
            else
            {
                if (FalconFs == 0)
                {
                    if (FalconRunning == true)
                    {
                        arrLights[(int)LampName.TWP_PRI].Status = false;

                        if (arrLights[(int)LampName.TWA_POWER].Status)
                            arrLights[(int)LampName.TWPModeOpen].Status = true;
                        else
                            arrLights[(int)LampName.TWPModeOpen].Status = false;
                    }
                }
                else
                {
                    if (FsRunning == true)
                    {
                        arrLights[(int)LampName.TWP_PRI].Status = false;

                        if (arrLights[(int)LampName.TWA_POWER].Status)
                            arrLights[(int)LampName.TWPModeOpen].Status = true;
                        else
                            arrLights[(int)LampName.TWPModeOpen].Status = false;
                    }
                }
            }
        }
        #endregion

        #region RWR
        /// <summary>
        /// Builds a string with one char per byte, splits it on '&lt;' and looks for a piece that
        /// starts with "onpwr&gt;" to set RwrPower. Example: "&lt;onpwr&gt;1&lt;x&gt;" splits into
        /// "", "onpwr&gt;1" and "x&gt;", so RwrPower becomes true.
        /// </summary>
        private void RwrData(byte[] rData)
        {
            string[] packets;
            string s = string.Empty;
            for (int i = 0; i < rData.Length; i++)
            {
                // Each byte becomes the char with the same code, so the bytes are not decoded as a
                // multi-byte encoding.
                s = s + (char)rData[i];
            }
            packets = s.Split('<');
            if (!RwrInfoContains(packets, "onpwr"))
            {
                RwrPower = false;
            }
            else
            {
                RwrPower = true;
            }
            // With power on, blnMalIndTest or TWP_SYSTEST lights both TWINormal and TWITraining.
            // Otherwise exactly one of them is lit: TWITraining when TWA_SEARCH is on, TWINormal
            // when it is off. Without power both go dark.
            if (RwrPower == true)
            {
                if (blnMalIndTest == true)
                {
                    arrLights[(int)LampName.TWINormal].Status = true;
                    arrLights[(int)LampName.TWITraining].Status = true;
                }
                else if(arrLights[(int)LampName.TWP_SYSTEST].Status)
                {
                    arrLights[(int)LampName.TWINormal].Status = true;
                    arrLights[(int)LampName.TWITraining].Status = true;
                }
            else
            {
                        if (arrLights[(int)LampName.TWA_SEARCH].Status)
                        {
                            arrLights[(int)LampName.TWINormal].Status = false;
                            arrLights[(int)LampName.TWITraining].Status = true;
                        }
                        else
                        {
                            arrLights[(int)LampName.TWINormal].Status = true;
                            arrLights[(int)LampName.TWITraining].Status = false;
                        }
                    }
            }
            else
            {
                arrLights[(int)LampName.TWINormal].Status = false;
                arrLights[(int)LampName.TWITraining].Status = false;
            }
            // Only writes a console line while TWP_PRI is blinking; it changes no lamp.
            if(arrLights[(int)LampName.TWP_PRI].Blink == true)
            {
                Console.WriteLine("Prio: " + arrLights[(int)LampName.TWP_PRI].Blink.ToString() + " Training: " + arrLights[(int)LampName.TWITraining].Blink.ToString());
            }
        }
        /// <summary>
        /// Matches on the prefix key followed by "&gt;", so "onpwr" does not match a piece such as
        /// "onpwrx&gt;". The match is case-sensitive, it returns at the first hit, and an empty
        /// array gives false.
        /// </summary>
        private bool RwrInfoContains(string[] rwrInfo, string key)
        {
            for (int i = 0; i < rwrInfo.Length; i++)
            {
                if (rwrInfo[i].StartsWith(string.Concat(key, ">")))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Bit 0x100 of Lightbits2 turns ECMOPR off and a clear bit turns it on. HafEcm writes the
        /// same lamp, so whichever of the two runs later decides its state.
        /// </summary>
        private void EcmPower(int Lightbits2)
        {
            if((Lightbits2 & 0x100) == 0x100)
            {
                arrLights[(int)LampName.ECMOPR].Status = false;
            }
            else
            {
                arrLights[(int)LampName.ECMOPR].Status = true;
            }
        }
        #endregion

        #region "TRAY ICON"

        /// <summary>
        /// The menu reads Show, Hide, Reset Location, a separator and Exit. The separator is
        /// appended at position 3, so the explicit indices 0, 1, 2 and 4 match the final order.
        /// </summary>
        private void MakeTrayIcon()
        {
            ContextMenu cMenu = new ContextMenu();
            cMenu.MenuItems.Add(0, new MenuItem("Show", new System.EventHandler(this.Show_Click)));
            cMenu.MenuItems.Add(1, new MenuItem("Hide", new System.EventHandler(this.Hide_Click)));
            cMenu.MenuItems.Add(2, new MenuItem("Reset Location", new System.EventHandler(this.Loc_Click)));
            cMenu.MenuItems.Add("-");
            cMenu.MenuItems.Add(4, new MenuItem("Exit", new System.EventHandler(this.Exit_Click)));
            this.trayIcon.ContextMenu = cMenu;
        }

        /// <summary>
        /// Only Normal counts as shown. A window left Maximized by Show_Click takes the else branch
        /// and is set to Normal, so a second double-click is needed to hide it.
        /// </summary>
        private void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.BringToFront();
            }
        }

        protected void Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Minimizes before hiding, so a later tray double-click finds a state other than Normal
        /// and shows the window again.
        /// </summary>
        protected void Hide_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.Hide();
        }

        protected void Show_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.Show();
            this.BringToFront();
        }

        /// <summary>
        /// Like Show_Click, but also moves the form to screen position (0, 0) after showing it.
        /// </summary>
        protected void Loc_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.Show();
            this.Location = new System.Drawing.Point(0, 0);
            this.BringToFront();
        }

        #endregion


        #region "UHF"

        /// <summary>
        /// The track bar value is shown times ten as a percentage, so 7 shows "70%". SetBrightness
        /// then applies the new value.
        /// </summary>
        private void trbBrightness_ValueChanged(object sender, EventArgs e)
        {
            lblBrightness.Text = (trbBrightness.Value * 10).ToString() + "%";
            SetBrightness();
        }

        /// <summary>
        /// The first combo entry, index 0, means no device: UhfJoy becomes -1 and UhfJoyGuid and
        /// UhfJoyId keep their old values. Entry k maps to sticks[k-1], so the combo items must be
        /// in the same order that FindSticks returns. SelectJoy is set before GrabJoystick in both
        /// cases.
        /// </summary>
        private void cboDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            JoystickInterface.Joystick.Sticks[] sticks;

            sticks = jst.FindSticks();
            UhfJoy = cboDevice.SelectedIndex - 1;
            if (UhfJoy != -1)
            {
                UhfJoyGuid = sticks[UhfJoy].GUID.ToString();
                UhfJoyId = sticks[UhfJoy].ID;
            }
            SelectJoy = true;
            GrabJoystick();
        }

        /// <summary>
        /// All the UHF binding combos below use the same offset: index 0 stores -1 and index k
        /// stores k-1.
        /// </summary>
        private void cboUhfOff_SelectedIndexChanged(object sender, EventArgs e)
        {
            UhfOFF = cboUhfOff.SelectedIndex - 1;
        }

        private void cboTestDisp_SelectedIndexChanged(object sender, EventArgs e)
        {
            UhfTestDisp = cboTestDisp.SelectedIndex - 1;
        }

        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            UhfStatus = cboStatus.SelectedIndex - 1;
        }

        private void cboDigit1_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_A3 = cboDigit1_3.SelectedIndex - 1;
        }

        private void cboDigit1_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_A2 = cboDigit1_2.SelectedIndex - 1;
        }

        private void cboDigit2_Up_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_10Up = cboDigit2_Up.SelectedIndex - 1;
        }

        private void cboDigit2_Down_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_10Down = cboDigit2_Down.SelectedIndex - 1;
        }

        private void cboDigit3_Up_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_1Up = cboDigit3_Up.SelectedIndex - 1;
        }

        private void cboDigit3_Down_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_1Down = cboDigit3_Down.SelectedIndex - 1;
        }

        private void cboDigit4_Up_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_01Up = cboDigit4_Up.SelectedIndex - 1;
        }

        private void cboDigit4_Down_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_01Down = cboDigit4_Down.SelectedIndex - 1;
        }

        private void cboDigit5_Up_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_001Up = cboDigit5_Up.SelectedIndex - 1;
        }

        private void cboDigit5_Down_SelectedIndexChanged(object sender, EventArgs e)
        {
            UHF_001Down = cboDigit5_Down.SelectedIndex - 1;
        }

        private void cboMnl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UhfMnl = cboMnl.SelectedIndex - 1;
        }

        private void cboPreset_SelectedIndexChanged(object sender, EventArgs e)
        {
            UhfPreset = cboPreset.SelectedIndex - 1;
        }

        private void cboGuard_SelectedIndexChanged(object sender, EventArgs e)
        {
            UhfGuard = cboGuard.SelectedIndex - 1;
        }

        /// <summary>
        /// While the OFF label is held down, blnUhfOn is false, both frequency values are -1 and
        /// the label is lime green.
        /// </summary>
        private void lblUhfOff_MouseDown(object sender, MouseEventArgs e)
        {
            blnUhfOn = false;
            UhfFreqMemVal = -1;
            StoredFreq = UhfFreqMemVal;
            lblUhfOff.ForeColor= Color.LimeGreen;
        }

        /// <summary>
        /// On release, MemUhfFreq is clamped to the range 225 to 399.975 unless it is -1: 400
        /// becomes 399.975, 200 becomes 225, and -1 stays -1. The result goes to both UhfFreqMemVal
        /// and StoredFreq, and the label turns red again.
        /// </summary>
        private void lblUhfOff_MouseUp(object sender, MouseEventArgs e)
        {
            blnUhfOn = true;

            if (MemUhfFreq > 399.975f)
            {
                MemUhfFreq = 399.975f;
            }
            else
            {
                if (MemUhfFreq < 225 & MemUhfFreq != -1)
                {
                    MemUhfFreq = 225f;
                }
            }
            UhfFreqMemVal = MemUhfFreq;
            StoredFreq = MemUhfFreq;
            lblUhfOff.ForeColor = Color.Red;

        }

        /// <summary>
        /// While the label is pressed, blnTestDisp is set, 888.888 is written to UhfFreqMemVal and
        /// StoredFreq, and the label turns lime green.
        /// </summary>
        private void lblTestDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            blnTestDisp = true;
            UhfFreqMemVal = 888.888f;
            StoredFreq = UhfFreqMemVal;
            blnTestDisp = true;
            lblTestDisplay.ForeColor = Color.LimeGreen;
        }

        #endregion

    }
}
