/*
 * Walks the calibration wizard one page backward for whichever instrument Instrument selects. Each
 * instrument branch reads the same form-level step flags (blnAutoHysHigh, blnCal, blnZeroAdj,
 * blnSaveHysLow, blnSaveHysHigh) together with that instrument's own degree counter, and picks at
 * most one step to fall back to. Going back from a sweep position lowers the counter by 10, fills
 * the value box from that instrument's table at index counter / 10, and drives the gauge there
 * through the matching fclsMain.Calibrate call. From 0 it runs the high hysteresis step, then the
 * low one, then reaches the zero-adjust page, where Back is disabled. The flag tests come before
 * the degree tests, so the order of the else-if chain decides which step wins.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIC
{
	public partial class fclsCalibrate : System.Windows.Forms.Form
	{

		#region Button Functions

		/// <summary>
		/// Repeated presses trace the steps in reverse. Example for Oil at 20 with no flags set:
		/// the 1st press goes to 10, the 2nd to 0, the 3rd runs AutoHysOilHigh and sets blnCal, the
		/// 4th runs AutoHysOilLow and sets blnAutoHysHigh, and the 5th shows the zero-adjust page.
		/// A counter outside 0, 10..350 and 360 (for example -10 or 370), with no flag set, matches
		/// no branch and leaves the form unchanged.
		/// </summary>
		private void Back()
		{

			// OIL

			if (blnAutoHysHigh ==true )
			{
				txtValue.Visible = false;
				mxtValue.Visible = false;
			}

			// Oil branch. The other instruments copy its five-case layout and change only the
			// counter, the value table, the Calibrate call and sometimes the number format.
			if (Instrument == Calibrate.Oil)
			{
				// In this method blnAutoHysHigh is set only by the blnCal branch, so this case is
				// the press after the low hysteresis run.
				if (blnAutoHysHigh == true)
				{
					// Every branch clears both save flags first. Only the two hysteresis branches
					// set one of them again, and they do so after their AutoHys call returns.
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					mxtValue.Visible =false;
					lblInsert.Text = Insert;
					numZeroAdj.Visible = true;
					lblRotation.Text = "Zero Adjust";
					lblDeg.Visible = false;
					// Disabling Back makes the zero-adjust page the first step of the walk, and
					// btnFinish is offered there instead.
					btnBack.Enabled = false;
					btnFinish.Visible = true;
					// The counter is reset to 0 and the gauge is driven to 0 to match the
					// zero-adjust page.
					OilDeg = 0;

					fclsMain.CalibrateOil(OilDeg);
					
					blnZeroAdj = true;

					// After this, blnZeroAdj is the only step flag left true.
					blnAutoHysLow = false;
					blnAutoHysHigh = false;
					blnCal = false;
				}
				else if (blnCal == true)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					// AutoHysOilLow runs while both save flags are false. blnSaveHysLow is raised
					// only after it returns.
					AutoHysOilLow();
					blnSaveHysLow = true;
					blnSaveHysHigh = false;

					blnZeroAdj = false;

					blnAutoHysLow = false;
					// Setting blnAutoHysHigh sends the next Back press into the first branch, the
					// zero-adjust page.
					blnAutoHysHigh = true;
					blnCal = false;
				}
				else if (OilDeg == 0)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					// AutoHysOilHigh runs before blnCal is set, so the next press reaches the
					// blnCal branch and runs the low routine.
					AutoHysOilHigh();

					blnZeroAdj = false;

					blnAutoHysLow = false;
					blnAutoHysHigh = false;
					blnCal = true;

					// blnSaveHysHigh is set last, after the high run, mirroring how the low branch
					// sets blnSaveHysLow.
					blnSaveHysLow = false;
					blnSaveHysHigh = true;
				}
				else if (OilDeg >= 10 && OilDeg <= 350)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;
						
					OilDeg -= 10;
					lblDeg.Text = OilDeg.ToString() + " deg";

					// The "000" format pads to three digits, so a stored 7 shows as 007.
					mxtValue.Text =String.Format("{0:000}",m_Oil[(OilDeg / 10)]).ToString();
					fclsMain.CalibrateOil(OilDeg);
				}
				else if (OilDeg == 360)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;
						
					OilDeg -= 10;
					lblDeg.Text = OilDeg.ToString() + " deg";

					mxtValue.Text =String.Format("{0:000}",m_Oil[(OilDeg / 10)]).ToString();
					fclsMain.CalibrateOil(OilDeg);

					// Back is enabled again, and btnNext returns to (170,157) with caption Next;
					// the & marks N as its Alt access key.
					btnBack.Enabled = true;
					btnNext.Location = new Point(170,157);
					btnNext.Text = "&Next";
				}
			}

					// NEEDLE

					else if (Instrument == Calibrate.Noz)
					{

						// Noz uses the same state order as Oil, with NozDeg, m_Noz and the
						// CalibrateNoz calls.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							NozDeg = 0;

							fclsMain.CalibrateNoz(NozDeg);

							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysNozLow runs before blnSaveHysLow is raised, the same order as
							// for Oil.
							AutoHysNozLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (NozDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysNozHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;

						}

						else if (NozDeg >= 10 && NozDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// For example, NozDeg 40 becomes 30, and m_Noz[3] fills mxtValue.
							NozDeg -= 10;
							lblDeg.Text = NozDeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:000}",m_Noz[(NozDeg / 10)]).ToString();
							fclsMain.CalibrateNoz(NozDeg);
						}

							else if (NozDeg == 360)
							{
								blnSaveHysLow = false;
								blnSaveHysHigh = false;

								// From 360, NozDeg becomes 350, so the highest index read from
								// m_Noz here is 35.
								NozDeg -= 10;
								lblDeg.Text = NozDeg.ToString() + " deg";
						
								mxtValue.Text = String.Format("{0:000}",m_Noz[(NozDeg / 10)]).ToString();
								fclsMain.CalibrateNoz(NozDeg);

								btnBack.Enabled = true;
								btnNext.Location = new Point(170,157);
								btnNext.Text = "&Next";
							}
					}

					// RPM

					else if (Instrument == Calibrate.Rpm)
					{

						// Rpm follows the same steps. Only its value format differs.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							RpmDeg = 0;

							fclsMain.CalibrateRpm(RpmDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysRpmLow runs while both save flags are still false.
							AutoHysRpmLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (RpmDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysRpmHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (RpmDeg >= 10 && RpmDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							RpmDeg -= 10;
							lblDeg.Text = RpmDeg.ToString() + " deg";
						
							// The "000.0" format keeps one decimal and pads the integer part to
							// three digits, so 45.2 shows as 045.2.
							mxtValue.Text = String.Format("{0:000.0}",m_Rpm[(RpmDeg / 10)]).ToString();
							fclsMain.CalibrateRpm(RpmDeg);
						}

						else if (RpmDeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							RpmDeg -= 10;
							lblDeg.Text = RpmDeg.ToString() + " deg";
						
							// From 360, RpmDeg becomes 350 and m_Rpm[35] is displayed with the
							// same one-decimal format.
							mxtValue.Text = String.Format("{0:000.0}",m_Rpm[(RpmDeg / 10)]).ToString();
							fclsMain.CalibrateRpm(RpmDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

					// FTIT

					else if (Instrument == Calibrate.Ftit)
					{

						// Ftit uses the same steps with FtitDeg, m_Ftit and CalibrateFtit.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							FtitDeg = 0;

							fclsMain.CalibrateFtit(FtitDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysFtitLow runs before blnSaveHysLow is raised.
							AutoHysFtitLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (FtitDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysFtitHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (FtitDeg >= 10 && FtitDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							FtitDeg -= 10;
							lblDeg.Text = FtitDeg.ToString() + " deg";
						
							// For example, FtitDeg 200 becomes 190, and m_Ftit[19] is shown with
							// three-digit padding.
							mxtValue.Text = String.Format("{0:000}",m_Ftit[(FtitDeg / 10)]).ToString();
							fclsMain.CalibrateFtit(FtitDeg);
						}

						else if (FtitDeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							FtitDeg -= 10;
							lblDeg.Text = FtitDeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:000}",m_Ftit[(FtitDeg / 10)]).ToString();
							fclsMain.CalibrateFtit(FtitDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

					// COMPASS

					else if (Instrument == Calibrate.Compass)
					{

						// Compass uses the same steps with CompassDeg, m_Compass and
						// CalibrateCompass.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							CompassDeg = 0;

							fclsMain.CalibrateCompass(CompassDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysCompassLow runs before blnSaveHysLow is raised.
							AutoHysCompassLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (CompassDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysCompassHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (CompassDeg >= 10 && CompassDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							CompassDeg -= 10;
							lblDeg.Text = CompassDeg.ToString() + " deg";
						
							// For example, CompassDeg 90 becomes 80, and m_Compass[8] is shown and
							// sent to the gauge.
							mxtValue.Text = String.Format("{0:000}",m_Compass[(CompassDeg / 10)]).ToString();
							fclsMain.CalibrateCompass(CompassDeg);
						}

						else if (CompassDeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							CompassDeg -= 10;
							lblDeg.Text = CompassDeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:000}",m_Compass[(CompassDeg / 10)]).ToString();
							fclsMain.CalibrateCompass(CompassDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

					// FUELFWD

					else if (Instrument == Calibrate.FuelFwd)
					{

						// FuelFwd follows the same flag steps as the other instruments.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							FuelFwdDeg = 0;

							fclsMain.CalibrateFuelFwd(FuelFwdDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							// In this FuelFwd branch only the flags change. No AutoHys routine is
							// called and no Calibrate call is made, and the next press still takes
							// the zero-adjust branch.
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (FuelFwdDeg == 0)
						{
							// As in the branch above, stepping back from 0 here only sets blnCal
							// and blnSaveHysHigh, with no call out.
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (FuelFwdDeg >= 10 && FuelFwdDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							FuelFwdDeg -= 10;
							lblDeg.Text = FuelFwdDeg.ToString() + " deg";
						
							// For example, FuelFwdDeg 50 becomes 40, and m_FuelFwd[4] fills
							// mxtValue.
							mxtValue.Text = String.Format("{0:000}",m_FuelFwd[(FuelFwdDeg / 10)]).ToString();
							fclsMain.CalibrateFuelFwd(FuelFwdDeg);
						}

						else if (FuelFwdDeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							FuelFwdDeg -= 10;
							lblDeg.Text = FuelFwdDeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:000}",m_FuelFwd[(FuelFwdDeg / 10)]).ToString();
							fclsMain.CalibrateFuelFwd(FuelFwdDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

					// FUELAFT

					else if (Instrument == Calibrate.FuelAft)
					{

						// FuelAft mirrors FuelFwd, including the hysteresis branches that only set
						// flags.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							FuelAftDeg = 0;

							fclsMain.CalibrateFuelAft(FuelAftDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							// Only the flags move here. The next press goes to the zero-adjust
							// page.
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (FuelAftDeg == 0)
						{
							// Going back from 0 sets blnCal and blnSaveHysHigh without calling any
							// routine.
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (FuelAftDeg >= 10 && FuelAftDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							FuelAftDeg -= 10;
							lblDeg.Text = FuelAftDeg.ToString() + " deg";
						
							// For example, FuelAftDeg 30 becomes 20, and m_FuelAft[2] is shown
							// with three-digit padding.
							mxtValue.Text = String.Format("{0:000}",m_FuelAft[(FuelAftDeg / 10)]).ToString();
							fclsMain.CalibrateFuelAft(FuelAftDeg);
						}

						else if (FuelAftDeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							FuelAftDeg -= 10;
							lblDeg.Text = FuelAftDeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:000}",m_FuelAft[(FuelAftDeg / 10)]).ToString();
							fclsMain.CalibrateFuelAft(FuelAftDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

					// HYDA

					else if (Instrument == Calibrate.HydA)
					{

						// HydA uses the same steps with HydADeg, m_HydA and CalibrateHydA.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							HydADeg = 0;

							fclsMain.CalibrateHydA(HydADeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysHydALow runs while both save flags are false.
							AutoHysHydALow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (HydADeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysHydAHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (HydADeg >= 10 && HydADeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							HydADeg -= 10;
							lblDeg.Text = HydADeg.ToString() + " deg";
						
							// For example, HydADeg 110 becomes 100, and m_HydA[10] is shown and
							// sent to the gauge.
							mxtValue.Text = String.Format("{0:000}",m_HydA[(HydADeg / 10)]).ToString();
							fclsMain.CalibrateHydA(HydADeg);
						}

						else if (HydADeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							HydADeg -= 10;
							lblDeg.Text = HydADeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:000}",m_HydA[(HydADeg / 10)]).ToString();
							fclsMain.CalibrateHydA(HydADeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

			// HYDB

			else if (Instrument == Calibrate.HydB)
			{

				// HydB uses the same steps with HydBDeg, m_HydB and CalibrateHydB.
				if (blnAutoHysHigh == true)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					lblInsert.Text = Insert;
					numZeroAdj.Visible = true;
					lblRotation.Text = "Zero Adjust";
					lblDeg.Visible = false;
					btnBack.Enabled = false;
					btnFinish.Visible = true;
					HydBDeg = 0;

					fclsMain.CalibrateHydB(HydBDeg);
						
					blnZeroAdj = true;

					blnAutoHysLow = false;
					blnAutoHysHigh = false;
					blnCal = false;
				}

				else if (blnCal == true)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					// AutoHysHydBLow runs before blnSaveHysLow is raised.
					AutoHysHydBLow();
					blnSaveHysLow = true;
					blnSaveHysHigh = false;

					blnZeroAdj = false;

					blnAutoHysLow = false;
					blnAutoHysHigh = true;
					blnCal = false;
				}

				else if (HydBDeg == 0)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					AutoHysHydBHigh();

					blnZeroAdj = false;

					blnAutoHysLow = false;
					blnAutoHysHigh = false;
					blnCal = true;

					blnSaveHysLow = false;
					blnSaveHysHigh = true;
				}

				else if (HydBDeg >= 10 && HydBDeg <= 350)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					HydBDeg -= 10;
					lblDeg.Text = HydBDeg.ToString() + " deg";
						
					// For example, HydBDeg 70 becomes 60, and m_HydB[6] fills mxtValue.
					mxtValue.Text = String.Format("{0:000}",m_HydB[(HydBDeg / 10)]).ToString();
					fclsMain.CalibrateHydB(HydBDeg);
				}

				else if (HydBDeg == 360)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					HydBDeg -= 10;
					lblDeg.Text = HydBDeg.ToString() + " deg";
						
					mxtValue.Text = String.Format("{0:000}",m_HydB[(HydBDeg / 10)]).ToString();
					fclsMain.CalibrateHydB(HydBDeg);

					btnBack.Enabled = true;
					btnNext.Location = new Point(170,157);
					btnNext.Text = "&Next";
				}
			}

			// EPU

			else if (Instrument == Calibrate.Epu)
			{

				// Epu uses the same steps with EpuDeg, m_Epu and CalibrateEpu.
				if (blnAutoHysHigh == true)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					lblInsert.Text = Insert;
					numZeroAdj.Visible = true;
					lblRotation.Text = "Zero Adjust";
					lblDeg.Visible = false;
					btnBack.Enabled = false;
					btnFinish.Visible = true;
					EpuDeg = 0;

					fclsMain.CalibrateEpu(EpuDeg);
						
					blnZeroAdj = true;

					blnAutoHysLow = false;
					blnAutoHysHigh = false;
					blnCal = false;
				}

				else if (blnCal == true)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					// AutoHysEpuLow runs before blnSaveHysLow is raised.
					AutoHysEpuLow();
					blnSaveHysLow = true;
					blnSaveHysHigh = false;

					blnZeroAdj = false;

					blnAutoHysLow = false;
					blnAutoHysHigh = true;
					blnCal = false;
				}

				else if (EpuDeg == 0)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					AutoHysEpuHigh();

					blnZeroAdj = false;

					blnAutoHysLow = false;
					blnAutoHysHigh = false;
					blnCal = true;

					blnSaveHysLow = false;
					blnSaveHysHigh = true;
				}

				else if (EpuDeg >= 10 && EpuDeg <= 350)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					EpuDeg -= 10;
					lblDeg.Text = EpuDeg.ToString() + " deg";
						
					// For example, EpuDeg 250 becomes 240, and m_Epu[24] is shown with three-digit
					// padding.
					mxtValue.Text = String.Format("{0:000}",m_Epu[(EpuDeg / 10)]).ToString();
					fclsMain.CalibrateEpu(EpuDeg);
				}

				else if (EpuDeg == 360)
				{
					blnSaveHysLow = false;
					blnSaveHysHigh = false;

					EpuDeg -= 10;
					lblDeg.Text = EpuDeg.ToString() + " deg";
						
					mxtValue.Text = String.Format("{0:000}",m_Epu[(EpuDeg / 10)]).ToString();
					fclsMain.CalibrateEpu(EpuDeg);

					btnBack.Enabled = true;
					btnNext.Location = new Point(170,157);
					btnNext.Text = "&Next";
				}
			}

					// CABALT

					else if (Instrument == Calibrate.CabAlt)
					{

						// CabAlt uses the same steps with CabAltDeg, m_CabAlt and CalibrateCabAlt.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							CabAltDeg = 0;

							fclsMain.CalibrateCabAlt(CabAltDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysCabAltLow runs before blnSaveHysLow is raised.
							AutoHysCabAltLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (CabAltDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysCabAltHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (CabAltDeg >= 10 && CabAltDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							CabAltDeg -= 10;
							lblDeg.Text = CabAltDeg.ToString() + " deg";
						
							// For example, CabAltDeg 10 becomes 0, and m_CabAlt[0] is shown. The
							// next press then takes the CabAltDeg == 0 branch.
							mxtValue.Text = String.Format("{0:000}",m_CabAlt[(CabAltDeg / 10)]).ToString();
							fclsMain.CalibrateCabAlt(CabAltDeg);
						}

						else if (CabAltDeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							CabAltDeg -= 10;
							lblDeg.Text = CabAltDeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:000}",m_CabAlt[(CabAltDeg / 10)]).ToString();
							fclsMain.CalibrateCabAlt(CabAltDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

					// PITCH

					else if (Instrument == Calibrate.Pitch)
					{
						// Pitch's sweep ends at 180 instead of 360, and its values go to txtValue
						// with one decimal.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							PitchDeg = 0;

							fclsMain.CalibratePitch(PitchDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysPitchLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;

							// After the low run, lblTest shows fclsMain.arrLeft[35] and
							// arrLeft[36] under the Q and B captions. The other Pitch branches
							// repeat this, except the zero-adjust one.
							lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + fclsMain.arrLeft[36].ToString();
						}

						else if (PitchDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysPitchHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;	

							// lblTest is refreshed after AutoHysPitchHigh, so it reflects arrLeft
							// as that call left it.
							lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + fclsMain.arrLeft[36].ToString();
						}

						else if (PitchDeg >= 10 && PitchDeg <= 170)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							PitchDeg -= 10;
							lblDeg.Text = PitchDeg.ToString() + " deg";
						
							// The "0.0" format rounds to one decimal, so 12.34 shows as 12.3.
							txtValue.Text = String.Format("{0:0.0}",m_Pitch[(PitchDeg / 10)]).ToString();
							fclsMain.CalibratePitch(PitchDeg);

							lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + fclsMain.arrLeft[36].ToString();
						}

						else if (PitchDeg == 180)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							PitchDeg -= 10;
							lblDeg.Text = PitchDeg.ToString() + " deg";
						
							txtValue.Text = String.Format("{0:0.0}",m_Pitch[(PitchDeg / 10)]).ToString();
							fclsMain.CalibratePitch(PitchDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";

							lblTest.Text = "Q: " + fclsMain.arrLeft[35].ToString() + " / B: " + fclsMain.arrLeft[36].ToString();
						}
					}

					// ROLL

					else if (Instrument == Calibrate.Roll)
					{
						// Roll uses Pitch's 0..180 range and txtValue, but it does not update
						// lblTest.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							RollDeg = 0;

							fclsMain.CalibrateRoll(RollDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysRollLow runs before blnSaveHysLow is raised.
							AutoHysRollLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (RollDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysRollHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;
						}

						else if (RollDeg >= 10 && RollDeg <= 170)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							RollDeg -= 10;
							lblDeg.Text = RollDeg.ToString() + " deg";
						
							txtValue.Text = String.Format("{0:0.0}",m_Roll[(RollDeg / 10)]).ToString();
							fclsMain.CalibrateRoll(RollDeg);
						}

						else if (RollDeg == 180)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							RollDeg -= 10;
							lblDeg.Text = RollDeg.ToString() + " deg";
						
							txtValue.Text = String.Format("{0:0.0}",m_Roll[(RollDeg / 10)]).ToString();
							fclsMain.CalibrateRoll(RollDeg);

							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}

					// OXY

					else if (Instrument == Calibrate.Oxy)
					{

						// Oxy uses the 0..360 sweep with mxtValue, but formats its values with two
						// decimals.
						if (blnAutoHysHigh == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							lblInsert.Text = Insert;
							numZeroAdj.Visible = true;
							lblRotation.Text = "Zero Adjust";
							lblDeg.Visible = false;
							btnBack.Enabled = false;
							btnFinish.Visible = true;
							OxyDeg = 0;
							
							fclsMain.CalibrateOxy(OxyDeg);
							
							blnZeroAdj = true;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = false;
						}

						else if (blnCal == true)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// AutoHysOxyLow runs before blnSaveHysLow is raised.
							AutoHysOxyLow();
							blnSaveHysLow = true;
							blnSaveHysHigh = false;

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = true;
							blnCal = false;
						}

						else if (OxyDeg == 0)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							AutoHysOxyHigh();

							blnZeroAdj = false;

							blnAutoHysLow = false;
							blnAutoHysHigh = false;
							blnCal = true;

							blnSaveHysLow = false;
							blnSaveHysHigh = true;	
						}

						else if (OxyDeg >= 10 && OxyDeg <= 350)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							OxyDeg -= 10;
							lblDeg.Text = OxyDeg.ToString() + " deg";
						
							// The "0.00" format always shows two decimals, so 1.5 shows as 1.50.
							mxtValue.Text = String.Format("{0:0.00}",m_Oxy[(OxyDeg / 10)]).ToString();
							fclsMain.CalibrateOxy(OxyDeg);
						}

						else if (OxyDeg == 360)
						{
							blnSaveHysLow = false;
							blnSaveHysHigh = false;

							// From 360, OxyDeg becomes 350, so m_Oxy[35] is the highest index read
							// here.
							OxyDeg -= 10;
							lblDeg.Text = OxyDeg.ToString() + " deg";
						
							mxtValue.Text = String.Format("{0:0.00}",m_Oxy[(OxyDeg / 10)]).ToString();
							fclsMain.CalibrateOxy(OxyDeg);

							// This last branch restores Back and btnNext's place and caption, like
							// the other end-of-sweep cases.
							btnBack.Enabled = true;
							btnNext.Location = new Point(170,157);
							btnNext.Text = "&Next";
						}
					}
		}

		#endregion

	}
}
