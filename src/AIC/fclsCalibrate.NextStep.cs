/*
 * Advances the calibration wizard one step per call, driven by boolean phase flags that it shares
 * with the value-entry handlers. The first call leaves the zero-adjust phase and, in the same
 * call, runs the instrument's low hysteresis step. Later calls run the high hysteresis step, then
 * the calibration step, then raise the instrument angle in 10-degree steps; each step shows the
 * stored table entry for the new angle and passes that angle to fclsMain. After the last angle is
 * shown, Next is relabelled Finish, and the following call saves and closes the form with
 * DialogResult.OK. The blnSaveHysLow and blnSaveHysHigh flags set here decide where the Leave
 * handlers store the next typed value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace AIC
{
	public partial class fclsCalibrate : Form
	{
        /// <summary>
        /// Each phase sets the flags for the next one, so repeated presses move through zero
        /// adjust, low, high, calibration and then the angle walk. The instrument block is an
        /// else-if chain, so at most one of its phases runs per call. The exception is the first
        /// call, where the zero-adjust block below and the low step both run.
        /// </summary>
        private void Next() {
            // True only until the first call, since the field starts true. Leaving zero adjust
            // arms the low hysteresis step, which the instrument block then runs in this same
            // call.
            if (blnZeroAdj == true) {
                // Back becomes usable once the wizard has left its first phase; Load disables it.
                btnBack.Enabled = true;
                blnZeroAdj = false;
                blnAutoHysLow = true;
                // Pitch and Roll take signed decimal entries in the plain text box. Every other
                // instrument uses the masked box, whose mask Load set.
                if (Instrument == Calibrate.Pitch) {
                    txtValue.Visible = true;
                    mxtValue.Visible = false;
                } else if (Instrument == Calibrate.Roll) {
                    txtValue.Visible = true;
                    mxtValue.Visible = false;
                } else {
                    txtValue.Visible = false;
                    mxtValue.Visible = true;
                }
            }
            // Oil runs its three hysteresis and calibration helpers, then walks the angle from its
            // current value up to 360.
            if (Instrument == Calibrate.Oil) {
                // Low step: after AutoHysOilLow, blnSaveHysLow routes the next typed value to
                // fclsMain.Oil180Low, and blnAutoHysHigh queues the high step.
                if (blnAutoHysLow == true) {
                    // Both save flags are cleared before the helper runs, so any value stored
                    // while it runs goes to the table slot, not to a hysteresis field.
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysOilLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysOilHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysOil();
                    CalOil();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Angle walk: at 340 or below, the angle rises by 10 and the entry at angle/10
                    // is shown; for example, 340 becomes 350 and m_Oil[35] is shown. An angle
                    // above 340 that is neither 350 nor 360 matches no branch, so the call does
                    // nothing.
                    if (OilDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        OilDeg += 10;
                        lblDeg.Text = OilDeg.ToString() + " deg";
                        // {0:000} pads to three digits to match the oil mask "000"; for example,
                        // 45 shows as 045.
                        mxtValue.Text = string.Format("{0:000}", m_Oil[OilDeg / 10]).ToString();
                        fclsMain.CalibrateOil(OilDeg);
                    } else if (OilDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        OilDeg += 10;
                        lblDeg.Text = OilDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000}", m_Oil[OilDeg / 10]).ToString();
                        fclsMain.CalibrateOil(OilDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (OilDeg == Convert.ToDecimal("360")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.Noz) {
                // Low step: after AutoHysNozLow, the next typed value goes to fclsMain.Noz180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysNozLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysNozHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysNoz();
                    CalNoz();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Each walk call shows m_Noz at angle/10 with the format 000.0, so 12.5 shows
                    // as 012.5, matching the mask set at load.
                    if (NozDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        NozDeg += 10;
                        lblDeg.Text = NozDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000.0}", m_Noz[NozDeg / 10]).ToString();
                        fclsMain.CalibrateNoz(NozDeg);
                    } else if (NozDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        NozDeg += 10;
                        lblDeg.Text = NozDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000.0}", m_Noz[NozDeg / 10]).ToString();
                        fclsMain.CalibrateNoz(NozDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (NozDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.Rpm) {
                // Low step: after AutoHysRpmLow, the next typed value is routed to
                // fclsMain.Rpm180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysRpmLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysRpmHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysRpm();
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    CalRpm();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step: for example, RpmDeg 120 becomes 130 and m_Rpm[13] is shown in
                    // 000.0 format.
                    if (RpmDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        RpmDeg += 10;
                        lblDeg.Text = RpmDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000.0}", m_Rpm[RpmDeg / 10]).ToString();
                        fclsMain.CalibrateRpm(RpmDeg);
                    } else if (RpmDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        RpmDeg += 10;
                        lblDeg.Text = RpmDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000.0}", m_Rpm[RpmDeg / 10]).ToString();
                        fclsMain.CalibrateRpm(RpmDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (RpmDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        for (int k = 0; k <= 36; k++) {
                            fclsMain.arrRpm[k] = m_Rpm[k];
                        }
                        WriteRpm();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.Ftit) {
                // Low step: after AutoHysFtitLow, the next typed value is saved as the low
                // hysteresis reading.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysFtitLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysFtitHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysFtit();
                    CalFtit();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step with {0:0000}: for example, a stored 850 shows as 0850 for the new
                    // 10-degree position.
                    if (FtitDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        FtitDeg += 10;
                        lblDeg.Text = FtitDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_Ftit[FtitDeg / 10]).ToString();
                        fclsMain.CalibrateFtit(FtitDeg);
                    } else if (FtitDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        FtitDeg += 10;
                        lblDeg.Text = FtitDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_Ftit[FtitDeg / 10]).ToString();
                        fclsMain.CalibrateFtit(FtitDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (FtitDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.Compass) {
                // Low step: after AutoHysCompassLow, the next typed value goes into
                // fclsMain.Compass180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysCompassLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysCompassHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysCompass();
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    CalCompass();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step: CompassDeg/10 picks the slot; for example, 90 becomes 100 and
                    // m_Compass[10] is shown.
                    if (CompassDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        CompassDeg += 10;
                        lblDeg.Text = CompassDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000}", m_Compass[CompassDeg / 10]).ToString();
                        fclsMain.CalibrateCompass(CompassDeg);
                    } else if (CompassDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        CompassDeg += 10;
                        lblDeg.Text = CompassDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000}", m_Compass[CompassDeg / 10]).ToString();
                        fclsMain.CalibrateCompass(CompassDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (CompassDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.FuelFwd) {
                // The low save flag is still set, so a value typed now goes to
                // fclsMain.FuelFwd180Low even though no helper ran.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step with a four-digit display; for example, a stored 800 shows as
                    // 0800.
                    if (FuelFwdDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        FuelFwdDeg += 10;
                        lblDeg.Text = FuelFwdDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_FuelFwd[FuelFwdDeg / 10]).ToString();
                        fclsMain.CalibrateFuelFwd(FuelFwdDeg);
                    } else if (FuelFwdDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        FuelFwdDeg += 10;
                        lblDeg.Text = FuelFwdDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_FuelFwd[FuelFwdDeg / 10]).ToString();
                        fclsMain.CalibrateFuelFwd(FuelFwdDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (FuelFwdDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.FuelAft) {
                // A value typed after this call is saved to fclsMain.FuelAft180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    // A value typed after this call is saved to fclsMain.FuelAft180High.
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // FuelAftDeg/10 selects the slot, which runs from 0 to 36 over the walk.
                    if (FuelAftDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        FuelAftDeg += 10;
                        lblDeg.Text = FuelAftDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_FuelAft[FuelAftDeg / 10]).ToString();
                        fclsMain.CalibrateFuelAft(FuelAftDeg);
                    } else if (FuelAftDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        FuelAftDeg += 10;
                        lblDeg.Text = FuelAftDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_FuelAft[FuelAftDeg / 10]).ToString();
                        fclsMain.CalibrateFuelAft(FuelAftDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (FuelAftDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.HydA) {
                // Low step: the next typed value goes to fclsMain.HydA180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysHydALow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysHydAHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysHydA();
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    CalHydA();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step: for example, a stored 3000 at HydADeg 200 shows as 3000 in
                    // m_HydA[20].
                    if (HydADeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        HydADeg += 10;
                        lblDeg.Text = HydADeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_HydA[HydADeg / 10]).ToString();
                        fclsMain.CalibrateHydA(HydADeg);
                    } else if (HydADeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        HydADeg += 10;
                        lblDeg.Text = HydADeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_HydA[HydADeg / 10]).ToString();
                        fclsMain.CalibrateHydA(HydADeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (HydADeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.HydB) {
                // Low step: the next typed value goes to fclsMain.HydB180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysHydBLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysHydBHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysHydB();
                    CalHydB();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step: HydBDeg/10 picks the slot, shown with four digits.
                    if (HydBDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        HydBDeg += 10;
                        lblDeg.Text = HydBDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_HydB[HydBDeg / 10]).ToString();
                        fclsMain.CalibrateHydB(HydBDeg);
                    } else if (HydBDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        HydBDeg += 10;
                        lblDeg.Text = HydBDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_HydB[HydBDeg / 10]).ToString();
                        fclsMain.CalibrateHydB(HydBDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (HydBDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.Epu) {
                // Low step: the next typed value goes to fclsMain.Epu180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysEpuLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysEpuHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysEpu();
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    CalEpu();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step: for example, a stored 75.5 shows as 075.5.
                    if (EpuDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        EpuDeg += 10;
                        lblDeg.Text = EpuDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000.0}", m_Epu[EpuDeg / 10]).ToString();
                        fclsMain.CalibrateEpu(EpuDeg);
                    } else if (EpuDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        EpuDeg += 10;
                        lblDeg.Text = EpuDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:000.0}", m_Epu[EpuDeg / 10]).ToString();
                        fclsMain.CalibrateEpu(EpuDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (EpuDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.CabAlt) {
                // Low step: the next typed value goes to fclsMain.CabAlt180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysCabAltLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysCabAltHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysCabAlt();
                    CalCabAlt();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // Walk step for cabin altitude; the slot index is CabAltDeg/10.
                    if (CabAltDeg <= 340) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        CabAltDeg += 10;
                        lblDeg.Text = CabAltDeg.ToString() + " deg";
                        // Values under 10000 get a "0" prepended to their plain text. The 00000
                        // specifier has no effect on a string argument, so 2500 shows as 02500.
                        // Larger values are formatted to five digits directly.
                        if (m_CabAlt[CabAltDeg / 10] < 10000) {
                            mxtValue.Text = string.Format("{0:00000}", "0" + m_CabAlt[CabAltDeg / 10].ToString()).ToString();
                        } else {
                            mxtValue.Text = string.Format("{0:00000}", m_CabAlt[CabAltDeg / 10]).ToString();
                        }
                        fclsMain.CalibrateCabAlt(CabAltDeg);
                    } else if (CabAltDeg == Convert.ToDecimal("350")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        CabAltDeg += 10;
                        lblDeg.Text = CabAltDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0000}", m_CabAlt[CabAltDeg / 10]).ToString();
                        fclsMain.CalibrateCabAlt(CabAltDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (CabAltDeg == Convert.ToDecimal("360")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.Pitch) {
                // Low step: txtValue_Leave routes the next typed value to fclsMain.Pitch90Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysPitchLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysPitchHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysPitch();
                    CalPitch();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                    // The test label is refreshed after calibration; it is visible only when
                    // fclsMain.Test was set at load.
                    lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + (fclsMain.arrLeft[36]).ToString();
                } else {
                    // The walk limit is 160 because the table ends at index 18, which is 180
                    // degrees; for example, 160 becomes 170 and m_Pitch[17] is shown in 0.0
                    // format.
                    if (PitchDeg <= 160) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        PitchDeg += 10;
                        lblDeg.Text = PitchDeg.ToString() + " deg";
                        txtValue.Text = string.Format("{0:0.0}", m_Pitch[PitchDeg / 10]).ToString();
                        fclsMain.CalibratePitch(PitchDeg);
                        lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + fclsMain.arrLeft[36].ToString();
                    } else if (PitchDeg == Convert.ToDecimal("170")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        PitchDeg += 10;
                        lblDeg.Text = PitchDeg.ToString() + " deg";
                        txtValue.Text = string.Format("{0:0.0}", m_Pitch[PitchDeg / 10]).ToString();
                        fclsMain.CalibratePitch(PitchDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                        lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + fclsMain.arrLeft[36].ToString();
                    } else if (PitchDeg == Convert.ToDecimal("180")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                        lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + fclsMain.arrLeft[36].ToString();
                    }
                }
            } else if (Instrument == Calibrate.Roll) {
                // Low step: after AutoHysRollLow, the low save flag is armed.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysRollLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysRollHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysRoll();
                    CalRoll();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                } else {
                    // Walk step: for example, 90 becomes 100 and m_Roll[10] is shown with one
                    // decimal, such as -1.5.
                    if (RollDeg <= 160) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        RollDeg += 10;
                        lblDeg.Text = RollDeg.ToString() + " deg";
                        txtValue.Text = string.Format("{0:0.0}", m_Roll[RollDeg / 10]).ToString();
                        fclsMain.CalibrateRoll(RollDeg);
                    } else if (RollDeg == Convert.ToDecimal("170")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        RollDeg += 10;
                        lblDeg.Text = RollDeg.ToString() + " deg";
                        txtValue.Text = string.Format("{0:0.0}", m_Roll[RollDeg / 10]).ToString();
                        fclsMain.CalibrateRoll(RollDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (RollDeg == Convert.ToDecimal("180")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            } else if (Instrument == Calibrate.Oxy) {
                // Low step: the next typed value goes to fclsMain.Oxy180Low.
                if (blnAutoHysLow == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysOxyLow();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = true;
                    blnCal = false;
                    blnSaveHysLow = true;
                    blnSaveHysHigh = false;
                } else if (blnAutoHysHigh == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysOxyHigh();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = true;
                    blnSaveHysLow = false;
                    blnSaveHysHigh = true;
                } else if (blnCal == true) {
                    blnSaveHysLow = false;
                    blnSaveHysHigh = false;
                    AutoHysOxy();
                    CalOxy();
                    blnZeroAdj = false;
                    blnAutoHysLow = false;
                    blnAutoHysHigh = false;
                    blnCal = false;
                    btnFinish.Visible = true;
                } else {
                    // The walk limit is 180; for example, 180 becomes 190 and m_Oxy[19] is shown,
                    // with 1.25 displayed as 1.25 under the 0.00 mask.
                    if (OxyDeg <= 180) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        OxyDeg += 10;
                        lblDeg.Text = OxyDeg.ToString() + " deg";
                        if (m_Oxy[OxyDeg / 10] < 10000) {
                            mxtValue.Text = string.Format("{0:0.00}", m_Oxy[OxyDeg / 10]).ToString();
                        } else {
                            mxtValue.Text = string.Format("{0:0.00}", m_Oxy[OxyDeg / 10]).ToString();
                        }
                        fclsMain.CalibrateOxy(OxyDeg);
                    } else if (OxyDeg == Convert.ToDecimal("190")) {
                        blnSaveHysLow = false;
                        blnSaveHysHigh = false;
                        OxyDeg += 10;
                        lblDeg.Text = OxyDeg.ToString() + " deg";
                        mxtValue.Text = string.Format("{0:0.00}", m_Oxy[OxyDeg / 10]).ToString();
                        fclsMain.CalibrateOxy(OxyDeg);
                        btnNext.Location = new Point(8, 157);
                        btnNext.Text = "&Finish";
                    } else if (OxyDeg == Convert.ToDecimal("200")) {
                        this.Cursor = Cursors.WaitCursor;
                        Finish();
                        this.Cursor = Cursors.Arrow;
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }
    }
}
