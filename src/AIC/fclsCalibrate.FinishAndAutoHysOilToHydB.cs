/*
 * Finishes the calibration wizard for one gauge and handles the hysteresis ("Friction Adjust")
 * steps for the gauges in this part of the form. For the gauges that have a Low and High step, the
 * Low step sweeps the gauge up to 180 degrees and the High step sweeps it down to 180 degrees.
 * Each then prefills the entry box with a stored reading or a calibration point. The AutoHys
 * methods turn the two stored 180-degree readings into a small integer hysteresis value on
 * fclsMain. Finish copies the per-form calibration table into fclsMain's shared array and writes
 * it out. The Cal methods reset a gauge to 0 degrees for the first clockwise point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FSUIPC;

namespace AIC
{
    public partial class fclsCalibrate : System.Windows.Forms.Form
    {

        /// <summary>
        /// Chooses the branch from this.Instrument; the order in each branch is AutoHys first, then
        /// copy, then Write. The AutoHys step has to run before Write so the hysteresis value it
        /// stores on fclsMain is already set when the Write method runs. If Instrument matches no
        /// branch, nothing is copied, but the dialog still closes with OK.
        /// </summary>
        private void Finish()
        {
            // The wait cursor covers the copy and the Write call, which may take noticeable time.
            this.Cursor = Cursors.WaitCursor;

            if (this.Instrument == Calibrate.Oil)
            {
                this.AutoHysOil();
                // The 360-degree gauges hold 37 calibration slots (indices 0 to 36, one per 10
                // degrees through Deg / 10). The whole table is copied into the shared fclsMain
                // array element by element.
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrOil[i] = m_Oil[i];
                }
                // Runs only after the loop, so what gets written is the complete, freshly copied
                // table.
                this.WriteOil();
            }
            else if (this.Instrument == Calibrate.Noz)
            {
                this.AutoHysNoz();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrNoz[i] = m_Noz[i];
                }
                this.WriteNoz();
            }
            else if (this.Instrument == Calibrate.Rpm)
            {
                this.AutoHysRpm();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrRpm[i] = m_Rpm[i];
                }
                this.WriteRpm();
            }
            else if (this.Instrument == Calibrate.Ftit)
            {
                this.AutoHysFtit();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrFtit[i] = m_Ftit[i];
                }
                this.WriteFtit();
            }
            else if (this.Instrument == Calibrate.Compass)
            {
                this.AutoHysCompass();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrCompass[i] = m_Compass[i];
                }
                this.WriteCompass();
            }
            else if (this.Instrument == Calibrate.FuelFwd)
            {
                // The fuel gauges have no hysteresis step, so only the table is copied and
                // written.
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrFuelFwd[i] = m_FuelFwd[i];
                }
                this.WriteFuelFwd();
            }
            else if (this.Instrument == Calibrate.FuelAft)
            {
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrFuelAft[i] = m_FuelAft[i];
                }
                this.WriteFuelAft();
            }
            else if (this.Instrument == Calibrate.HydA)
            {
                this.AutoHysHydA();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrHydA[i] = m_HydA[i];
                }
                this.WriteHydA();
            }
            else if (this.Instrument == Calibrate.HydB)
            {
                this.AutoHysHydB();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrHydB[i] = m_HydB[i];
                }
                this.WriteHydB();
            }
            else if (this.Instrument == Calibrate.Epu)
            {
                this.AutoHysEpu();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrEpu[i] = m_Epu[i];
                }
                this.WriteEpu();
            }
            else if (this.Instrument == Calibrate.CabAlt)
            {
                this.AutoHysCabAlt();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrCabAlt[i] = m_CabAlt[i];
                }
                this.WriteCabAlt();
            }
            else if (this.Instrument == Calibrate.Pitch)
            {
                this.AutoHysPitch();
                // Pitch and Roll use a shorter table of 19 slots (indices 0 to 18) instead of 37.
                for (int i = 0; i <= 18; i++)
                {
                    fclsMain.arrPitch[i] = m_Pitch[i];
                }
                this.WritePitch();
            }
            else if (this.Instrument == Calibrate.Roll)
            {
                this.AutoHysRoll();
                for (int i = 0; i <= 18; i++)
                {
                    fclsMain.arrRoll[i] = m_Roll[i];
                }
                this.WriteRoll();
            }
            else if (this.Instrument == Calibrate.Oxy)
            {
                this.AutoHysOxy();
                for (int i = 0; i <= 36; i++)
                {
                    fclsMain.arrOxy[i] = m_Oxy[i];
                }
            }

            // Restores the normal cursor before the dialog closes.
            this.Cursor = Cursors.Arrow;
            // On a modal form, setting DialogResult closes the form and returns OK to the caller
            // of ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        #region Oil

        /// <summary>
        /// Runs the "Low to High" half of the friction check for the oil gauge. It sets up the
        /// layout, moves the needle slowly upward from 160 to 180 degrees, and then offers a
        /// starting value for the user to correct. Next and Back stay disabled while the sweep
        /// runs. They are turned back on only after the entry box has been filled.
        /// </summary>
        private void AutoHysOilLow()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            // Clears the entry box so no value from an earlier step shows during the sweep.
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "Low to High";
            // Forces the new labels and the disabled buttons to paint now. The loop below blocks
            // the UI thread, so without this call the old screen would stay on view for the whole
            // sweep.
            this.Update();
            // The step is new decimal(1, 0, 0, false, 1), which is 0.1. The sweep covers 160.0 to
            // 180.0 inclusive, which is 201 positions. Decimal keeps each step exact, so the last
            // value is exactly 180.0 and the loop condition does not skip it. A float accumulator
            // could drift. With the 5 ms sleep, the sweep takes at least about one second.
            for (decimal d = 160.0M; d <= 180.0M; d += new decimal(1, 0, 0, false, 1))
            {
                // Paces the updates so the physical needle moves gradually and reaches 180 from
                // below, instead of jumping there.
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateOil(d);
            }
            // Records 180 as the current position so the fallback below reads slot 180 / 10 = 18.
            this.OilDeg = 180;
            // A zero stored reading counts as "not yet entered". A real reading of exactly 0
            // therefore also falls back to the table value.
            if (fclsMain.Oil180Low != 0.0F)
            {
                // The "000" format pads to at least three integer digits, so a stored 45.6 shows
                // as "046".
                this.mxtValue.Text = string.Format("{0:000}", fclsMain.Oil180Low).ToString();
            }
            else
            {
                // Falls back to the existing calibration point for 180 degrees, m_Oil[18].
                this.mxtValue.Text = string.Format("{0:000}", this.m_Oil[this.OilDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            // Puts the keyboard focus in the entry box so the user can type the needle reading at
            // once.
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The "High to Low" half of the oil friction check. It mirrors AutoHysOilLow, but the
        /// needle comes down to 180 degrees from above, and the prefill uses fclsMain.Oil180High.
        /// </summary>
        private void AutoHysOilHigh()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "High to Low";
            this.Update();
            // Counts down by 0.1 from 200.0 to 180.0, again 201 positions. The needle therefore
            // arrives at 180 from the opposite side to the Low step.
            for (decimal d = 200.0M; d >= 180.0M; d -= new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateOil(d);
            }
            this.OilDeg = 180;
            if (fclsMain.Oil180High != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:000}", fclsMain.Oil180High).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:000}", this.m_Oil[this.OilDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// Turns the difference between the two needle readings at 180 degrees into an integer
        /// hysteresis value. The reading difference is scaled into the gauge's own units by the
        /// local slope of the calibration table between 180 and 190 degrees, then halved. Results
        /// outside 0 to 8 are stored as 0.
        /// </summary>
        private void AutoHysOil()
        {
            // The fixed numerator of the scale factor. It is divided by the table step v below.
            float va = 28.0F;
            // The change in table value across one 10-degree step, from slot 18 (180 deg) to slot
            // 19 (190 deg).
            float v = this.m_Oil[19] - this.m_Oil[18];
            float delv;
            // A flat step (v equal to 0) would divide by zero, so the scale falls back to 1 and
            // the raw reading difference is used.
            if (v == 0.0F) { delv = 1.0F; } else { delv = va / v; }
            // Positive when the downward sweep read higher than the upward sweep at the same
            // commanded position.
            float hys = fclsMain.Oil180High - fclsMain.Oil180Low;
            // Worked example: if m_Oil[18] = 100 and m_Oil[19] = 110, then v = 10 and delv = 2.8.
            // With High = 103 and Low = 101, hys = 2, and 2.8 * 2 / 2 = 2.8, which rounds to 3.
            // Convert.ToInt16 rounds to the nearest whole number, with ties going to the even one.
            // It throws OverflowException if the result is outside the Int16 range, which can
            // happen when v is very small but not zero.
            fclsMain.OilHysValue = Convert.ToInt16((delv * hys) / 2.0F);
            // Negative results become 0. Results above 8 are also set to 0 rather than capped at
            // 8, so the stored value always ends in the range 0 to 8.
            if (fclsMain.OilHysValue < 0)
            {
                fclsMain.OilHysValue = 0;
            }
            else if (fclsMain.OilHysValue > 8)
            {
                fclsMain.OilHysValue = 0;
            }
        }

        /// <summary>
        /// Starts the clockwise calibration pass for oil at 0 degrees. It drives the gauge to 0.0,
        /// restores the normal single-point layout, and prefills the entry box with the existing
        /// value for slot 0.
        /// </summary>
        private void CalOil()
        {
            // Resets the position before the label and the prefill below read it, so both show 0
            // degrees.
            this.OilDeg = 0;
            fclsMain.CalibrateOil(0.0M);
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblRotation.Text = "Clockwise";
            this.lblDeg.Visible = true;
            // The narrower label and the mxtValue position of 119 undo the wider layout of 140 and
            // 159 used by the friction steps.
            this.lblDeg.Size = new Size(100, 29);
            this.lblDeg.Text = this.OilDeg.ToString() + " deg";
            this.mxtValue.Location = new Point(119, 90);
            // OilDeg / 10 is 0 here, so the box shows m_Oil[0] formatted to at least three digits.
            this.mxtValue.Text = string.Format("{0:000}", this.m_Oil[OilDeg / 10]).ToString();
            // Drives the gauge again using the stored position, which is also 0.
            fclsMain.CalibrateOil(this.OilDeg);
            // Moves Next back to its normal place and restores the "Next" caption for the
            // point-by-point steps.
            this.btnNext.Location = new Point(170, 157);
            this.btnNext.Text = "Next";
            this.btnBack.Enabled = true;
            this.ActiveControl = this.mxtValue;
        }

        #endregion

        #region Noz

        /// <summary>
        /// The oil Low sequence applied to the nozzle gauge, calling fclsMain.CalibrateNoz. Values
        /// are shown with one decimal place ("000.0"). The stored reading is fclsMain.Noz180Low,
        /// with m_Noz[18] as the fallback.
        /// </summary>
        private void AutoHysNozLow()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "Low to High";
            this.mxtValue.Location = new Point(159, 90);
            this.Update();
            // The same 201-position sweep in steps of 0.1, from 160.0 up to exactly 180.0.
            for (decimal d = 160.0M; d <= 180.0M; d += new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateNoz(d);
            }
            this.NozDeg = 180;
            if (fclsMain.Noz180Low != 0.0F)
            {
                // "000.0" keeps one decimal digit, so 7.25 shows as "007.3" (the .NET custom
                // format rounds half away from zero).
                this.mxtValue.Text = string.Format("{0:000.0}", fclsMain.Noz180Low).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:000.0}", this.m_Noz[this.NozDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The downward counterpart of AutoHysNozLow: 200.0 down to 180.0, prefilled from
        /// fclsMain.Noz180High or m_Noz[18].
        /// </summary>
        private void AutoHysNozHigh()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "High to Low";
            this.Update();
            for (decimal d = 200.0M; d >= 180.0M; d -= new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateNoz(d);
            }
            this.NozDeg = 180;
            if (fclsMain.Noz180High != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:000.0}", fclsMain.Noz180High).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:000.0}", this.m_Noz[this.NozDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The same hysteresis calculation as AutoHysOil, using the nozzle table and readings. The
        /// result goes to fclsMain.NozHysValue, and results outside 0 to 8 are stored as 0.
        /// </summary>
        private void AutoHysNoz()
        {
            float va = 28.0F;
            float v = this.m_Noz[19] - this.m_Noz[18];
            float delv;
            if (v == 0.0F) { delv = 1.0F; } else { delv = va / v; }
            float hys = fclsMain.Noz180High - fclsMain.Noz180Low;
            fclsMain.NozHysValue = Convert.ToInt16((delv * hys) / 2.0F);
            if (fclsMain.NozHysValue < 0)
            {
                fclsMain.NozHysValue = 0;
                return;
            }
            else if (fclsMain.NozHysValue > 8)
            {
                fclsMain.NozHysValue = 0;
            }
        }

        /// <summary>
        /// Resets the nozzle gauge to the 0-degree first point and shows m_Noz[0] with one decimal
        /// place.
        /// </summary>
        private void CalNoz()
        {
            this.NozDeg = 0;
            fclsMain.CalibrateNoz(0.0M);
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblRotation.Text = "Clockwise";
            this.lblDeg.Visible = true;
            this.lblDeg.Size = new Size(100, 29);
            this.lblDeg.Text = this.NozDeg.ToString() + " deg";
            this.mxtValue.Location = new Point(119, 90);
            this.mxtValue.Text = string.Format("{0:000.0}", this.m_Noz[NozDeg / 10]).ToString();
            fclsMain.CalibrateNoz(this.NozDeg);
            this.btnNext.Location = new Point(170, 157);
            this.btnNext.Text = "Next";
            this.btnBack.Enabled = true;
            this.ActiveControl = this.mxtValue;
        }

        #endregion

        #region Rpm

        /// <summary>
        /// The Low friction step for the RPM gauge. The needle sweeps from 160.0 up to 180.0 by
        /// 0.1. The box is prefilled from fclsMain.Rpm180Low, or from m_Rpm[18] when that reading
        /// is zero, with one decimal place.
        /// </summary>
        private void AutoHysRpmLow()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "Low to High";
            this.Update();
            for (decimal d = 160.0M; d <= 180.0M; d += new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateRpm(d);
            }
            this.RpmDeg = 180;
            if (fclsMain.Rpm180Low != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:000.0}", fclsMain.Rpm180Low).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:000.0}", this.m_Rpm[this.RpmDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The High friction step for RPM. The needle sweeps from 200.0 down to 180.0. The prefill
        /// comes from fclsMain.Rpm180High or m_Rpm[18].
        /// </summary>
        private void AutoHysRpmHigh()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "High to Low";
            this.Update();
            for (decimal d = 200.0M; d >= 180.0M; d -= new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateRpm(d);
            }
            this.RpmDeg = 180;
            if (fclsMain.Rpm180High != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:000.0}", fclsMain.Rpm180High).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:000.0}", this.m_Rpm[this.RpmDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// Calculates fclsMain.RpmHysValue the same way as the oil version, from the slope between
        /// m_Rpm[18] and m_Rpm[19] and the difference of the two 180-degree readings.
        /// </summary>
        private void AutoHysRpm()
        {
            float va = 28.0F;
            float v = this.m_Rpm[19] - this.m_Rpm[18];
            float delv;
            if (v == 0.0F) { delv = 1.0F; } else { delv = va / v; }
            float hys = fclsMain.Rpm180High - fclsMain.Rpm180Low;
            fclsMain.RpmHysValue = Convert.ToInt16((delv * hys) / 2.0F);
            if (fclsMain.RpmHysValue < 0)
            {
                fclsMain.RpmHysValue = 0;
            }
            else if (fclsMain.RpmHysValue > 8)
            {
                fclsMain.RpmHysValue = 0;
            }
            // Unlike the other AutoHys methods, this one also moves the keyboard focus to numHys
            // after storing the value.
            this.ActiveControl = this.numHys;
        }

        /// <summary>
        /// Resets the RPM gauge to 0 degrees for the first clockwise point and prefills m_Rpm[0]
        /// with one decimal place.
        /// </summary>
        private void CalRpm()
        {
            this.RpmDeg = 0;
            fclsMain.CalibrateRpm(0.0M);
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblRotation.Text = "Clockwise";
            this.lblDeg.Visible = true;
            this.lblDeg.Size = new Size(100, 29);
            this.lblDeg.Text = this.RpmDeg.ToString() + " deg";
            this.mxtValue.Location = new Point(119, 90);
            this.mxtValue.Text = string.Format("{0:000.0}", this.m_Rpm[RpmDeg / 10]).ToString();
            fclsMain.CalibrateRpm(this.RpmDeg);
            this.btnNext.Location = new Point(170, 157);
            this.btnNext.Text = "Next";
            this.btnBack.Enabled = true;
            this.ActiveControl = this.mxtValue;
        }

        #endregion

        #region Ftit

        /// <summary>
        /// The Low friction step for the FTIT gauge. It follows the same sweep from 160.0 to 180.0,
        /// but values are padded to four integer digits ("0000") with no decimals. The prefill
        /// comes from fclsMain.Ftit180Low, or m_Ftit[18] when that is zero.
        /// </summary>
        private void AutoHysFtitLow()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "Low to High";
            this.Update();
            for (decimal d = 160.0M; d <= 180.0M; d += new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateFtit(d);
            }
            this.FtitDeg = 180;
            if (fclsMain.Ftit180Low != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:0000}", fclsMain.Ftit180Low).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:0000}", this.m_Ftit[this.FtitDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The High friction step for FTIT. The needle sweeps from 200.0 down to 180.0, and the box
        /// shows fclsMain.Ftit180High or m_Ftit[18] in "0000" form.
        /// </summary>
        private void AutoHysFtitHigh()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "High to Low";
            this.Update();
            for (decimal d = 200.0M; d >= 180.0M; d -= new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateFtit(d);
            }
            this.FtitDeg = 180;
            if (fclsMain.Ftit180High != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:0000}", fclsMain.Ftit180High).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:0000}", this.m_Ftit[FtitDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// Calculates fclsMain.FtitHysValue from the FTIT table slope at slots 18 and 19 and the
        /// two 180-degree readings. Results outside 0 to 8 are stored as 0.
        /// </summary>
        private void AutoHysFtit()
        {
            float va = 28.0F;
            float v = this.m_Ftit[19] - this.m_Ftit[18];
            float delv;
            if (v == 0.0F) { delv = 1.0F; } else { delv = va / v; }
            float hys = fclsMain.Ftit180High - fclsMain.Ftit180Low;
            fclsMain.FtitHysValue = Convert.ToInt16((delv * hys) / 2.0F);
            if (fclsMain.FtitHysValue < 0)
            {
                fclsMain.FtitHysValue = 0;
            }
            else if (fclsMain.FtitHysValue > 8)
            {
                fclsMain.FtitHysValue = 0;
            }
        }

        /// <summary>
        /// Starts the FTIT clockwise pass at 0 degrees, showing m_Ftit[0] padded to four digits.
        /// </summary>
        private void CalFtit()
        {
            this.FtitDeg = 0;
            fclsMain.CalibrateFtit(0.0M);
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblRotation.Text = "Clockwise";
            this.lblDeg.Visible = true;
            this.lblDeg.Size = new Size(100, 29);
            this.lblDeg.Text = this.FtitDeg.ToString() + " deg";
            this.mxtValue.Location = new Point(119, 90);
            this.mxtValue.Text = string.Format("{0:0000}", this.m_Ftit[FtitDeg / 10]).ToString();
            fclsMain.CalibrateFtit(this.FtitDeg);
            this.btnNext.Location = new Point(170, 157);
            this.btnNext.Text = "Next";
            this.btnBack.Enabled = true;
            this.ActiveControl = this.mxtValue;
        }

        #endregion

        #region Compass

        /// <summary>
        /// The Low friction step for the compass. The needle sweeps from 160.0 up to 180.0 using
        /// fclsMain.CalibrateCompass, then the box is prefilled with fclsMain.Compass180Low or
        /// m_Compass[18], in "000" form.
        /// </summary>
        private void AutoHysCompassLow()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "Low to High";
            this.Update();
            for (decimal d = 160.0M; d <= 180.0M; d += new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateCompass(d);
            }
            this.CompassDeg = 180;
            if (fclsMain.Compass180Low != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:000}", fclsMain.Compass180Low).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:000}", this.m_Compass[CompassDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The High friction step for the compass. The needle sweeps from 200.0 down to 180.0, then
        /// the box is prefilled with fclsMain.Compass180High or m_Compass[18].
        /// </summary>
        private void AutoHysCompassHigh()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "High to Low";
            this.Update();
            for (decimal d = 200.0M; d >= 180.0M; d -= new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateCompass(d);
            }
            this.CompassDeg = 180;
            if (fclsMain.Compass180High != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:000}", fclsMain.Compass180High).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:000}", this.m_Compass[CompassDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// Calculates fclsMain.CompassHysValue with the same slope-scaled, halved and range-limited
        /// formula as the oil gauge.
        /// </summary>
        private void AutoHysCompass()
        {
            float va = 28.0F;
            float v = this.m_Compass[19] - this.m_Compass[18];
            float delv;
            if (v == 0.0F) { delv = 1.0F; } else { delv = va / v; }
            float hys = fclsMain.Compass180High - fclsMain.Compass180Low;
            fclsMain.CompassHysValue = Convert.ToInt16((delv * hys) / 2.0F);
            if (fclsMain.CompassHysValue < 0)
            {
                fclsMain.CompassHysValue = 0;
            }
            else if (fclsMain.CompassHysValue > 8)
            {
                fclsMain.CompassHysValue = 0;
            }
        }

        /// <summary>
        /// Resets the compass to 0 degrees for the first clockwise point and prefills m_Compass[0]
        /// in "000" form.
        /// </summary>
        private void CalCompass()
        {
            this.CompassDeg = 0;
            fclsMain.CalibrateCompass(0.0M);
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblRotation.Text = "Clockwise";
            this.lblDeg.Visible = true;
            this.lblDeg.Size = new Size(100, 29);
            this.lblDeg.Text = this.CompassDeg.ToString() + " deg";
            this.mxtValue.Location = new Point(119, 90);
            this.mxtValue.Text = string.Format("{0:000}", this.m_Compass[CompassDeg / 10]).ToString();
            fclsMain.CalibrateCompass(this.CompassDeg);
            this.btnNext.Location = new Point(170, 157);
            this.btnNext.Text = "Next";
            this.btnBack.Enabled = true;
            this.ActiveControl = this.mxtValue;
        }

        #endregion

        #region HydA

        /// <summary>
        /// The Low friction step for hydraulic system A. The needle sweeps from 160.0 up to 180.0
        /// using fclsMain.CalibrateHydA. The box is prefilled with fclsMain.HydA180Low or
        /// m_HydA[18], padded to four digits.
        /// </summary>
        private void AutoHysHydALow()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "Low to High";
            this.Update();
            for (decimal d = 160.0M; d <= 180.0M; d += new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateHydA(d);
            }
            this.HydADeg = 180;
            if (fclsMain.HydA180Low != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:0000}", fclsMain.HydA180Low).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:0000}", this.m_HydA[this.HydADeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The High friction step for hydraulic A. The needle sweeps from 200.0 down to 180.0, and
        /// the prefill comes from fclsMain.HydA180High or m_HydA[18].
        /// </summary>
        private void AutoHysHydAHigh()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.mxtValue.Location = new Point(159, 90);
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "High to Low";
            this.Update();
            for (decimal d = 200.0M; d >= 180.0M; d -= new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateHydA(d);
            }
            this.HydADeg = 180;
            if (fclsMain.HydA180High != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:0000}", fclsMain.HydA180High).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:0000}", this.m_HydA[this.HydADeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// Calculates fclsMain.HydAHysValue from the slope between m_HydA[18] and m_HydA[19] and
        /// the difference of the two readings. Results outside 0 to 8 are stored as 0.
        /// </summary>
        private void AutoHysHydA()
        {
            float va = 28.0F;
            float v = this.m_HydA[19] - this.m_HydA[18];
            float delv;
            if (v == 0.0F) { delv = 1.0F; } else { delv = va / v; }
            float hys = fclsMain.HydA180High - fclsMain.HydA180Low;
            fclsMain.HydAHysValue = Convert.ToInt16((delv * hys) / 2.0F);
            if (fclsMain.HydAHysValue < 0)
            {
                fclsMain.HydAHysValue = 0;
            }
            else if (fclsMain.HydAHysValue > 8)
            {
                fclsMain.HydAHysValue = 0;
            }
        }

        /// <summary>
        /// Resets hydraulic A to 0 degrees for the first clockwise point and prefills m_HydA[0] in
        /// "0000" form.
        /// </summary>
        private void CalHydA()
        {
            this.HydADeg = 0;
            fclsMain.CalibrateHydA(0.0M);
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblRotation.Text = "Clockwise";
            this.lblDeg.Visible = true;
            this.lblDeg.Size = new Size(100, 29);
            this.lblDeg.Text = this.HydADeg.ToString() + " deg";
            this.mxtValue.Location = new Point(119, 90);
            this.mxtValue.Text = string.Format("{0:0000}", this.m_HydA[this.HydADeg / 10]).ToString();
            fclsMain.CalibrateHydA(this.HydADeg);
            this.btnNext.Location = new Point(170, 157);
            this.btnNext.Text = "Next";
            this.btnBack.Enabled = true;
            this.ActiveControl = this.mxtValue;
        }

        #endregion

        #region HydB

        /// <summary>
        /// The Low friction step for hydraulic system B. The needle sweeps from 160.0 up to 180.0
        /// using fclsMain.CalibrateHydB. The box is prefilled with fclsMain.HydB180Low or
        /// m_HydB[18], padded to four digits.
        /// </summary>
        private void AutoHysHydBLow()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "Low to High";
            this.mxtValue.Location = new Point(159, 90);
            // The layout changes, including the moved entry box, are painted here before the
            // blocking sweep starts.
            this.Update();
            for (decimal d = 160.0M; d <= 180.0M; d += new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateHydB(d);
            }
            this.HydBDeg = 180;
            if (fclsMain.HydB180Low != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:0000}", fclsMain.HydB180Low).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:0000}", this.m_HydB[this.HydBDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        /// <summary>
        /// The High friction step for hydraulic B. The needle sweeps from 200.0 down to 180.0, and
        /// the box is prefilled with fclsMain.HydB180High or m_HydB[18]. The Finish method later
        /// feeds both readings into AutoHysHydB.
        /// </summary>
        private void AutoHysHydBHigh()
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnNext.Enabled = false;
            this.btnBack.Enabled = false;
            this.lblDeg.Visible = true;
            this.lblRotation.Text = "Friction Adjust";
            this.mxtValue.Text = "";
            this.numZeroAdj.Visible = false;
            this.numHys.Visible = false;
            this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            this.lblDeg.Size = new Size(140, 29);
            this.lblDeg.Text = "High to Low";
            this.mxtValue.Location = new Point(159, 90);
            this.Update();
            for (decimal d = 200.0M; d >= 180.0M; d -= new decimal(1, 0, 0, false, 1))
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateHydB(d);
            }
            // Sets the position to 180 so the fallback reads slot 180 / 10 = 18, the same slot the
            // Low step uses.
            this.HydBDeg = 180;
            if (fclsMain.HydB180High != 0.0F)
            {
                this.mxtValue.Text = string.Format("{0:0000}", fclsMain.HydB180High).ToString();
            }
            else
            {
                this.mxtValue.Text = string.Format("{0:0000}", this.m_HydB[HydBDeg / 10]).ToString();
            }
            this.btnNext.Enabled = true;
            this.btnBack.Enabled = true;
            this.Cursor = Cursors.Arrow;
            this.ActiveControl = this.mxtValue;
        }

        #endregion
    }
}
