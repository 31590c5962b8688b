/*
 * Runs the simulator polling loop on a background worker. It connects through FsData and turns the
 * simulator's data into gauge values, lamp states and panel labels. It then pushes three output
 * arrays (arrLeft, arrEngine, arrRightAux) out through SendLeft, SendEngine and SendRightAux. With
 * no connection it retries every 50 ms, still handling the panel lamps and the init button, and
 * blinks the polling indicator. Each online pass reads fresh data, decodes the light bitfields,
 * fills the *MemVal fields and, unless calibrating, writes them to the arrays and sends them. When
 * the connection drops or _keepPolling is cleared, gauges are zeroed, counters blanked with -1 and
 * lamps cleared before the cycle restarts.
 */
using AIC_IO;
using F4SharedMem;
using JoystickInterface;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace AIC
{
	public partial class fclsMain : UsbAwareForm
	{

        #region Methods

		/// <summary>
		/// Matches the BackgroundWorker.DoWork signature and leaves e unused. The outer while(true)
		/// has no break or return, so the method keeps alternating between the offline and online
		/// loops for as long as the worker runs.
		/// </summary>
		public void bw_DoFs(object sender, DoWorkEventArgs e) {

            // Delay in ms between reconnect attempts. With 50 ms, the 40-pass blink cycle below
            // lasts about 2 s plus the work done in each pass.
            int OfflineSleep = 50;
            // Drives the offline blink of rbnPolling. It is changed inside an Invoke delegate, and
            // Invoke blocks until the UI thread has run it, so the worker sees the new value on
            // its next pass.
            int Counter = 0;
			// Pass counter that limits the timing labels to every fifth online pass.
			int z = 0;

            // One FsData instance is reused for every connect, disconnect and reconnect cycle.
            FsData FsData = new FsData();

			while (true) {
				
				// openFSUIPC reports whether the connection succeeded, and that result decides
				// which inner loop runs.
				FsRunning = FsData.openFSUIPC();

                // Reset on every outer pass, so clearing _keepPolling elsewhere only ends the
                // current inner loop. The code after that loop then blanks the outputs, and the
                // outer loop tries again.
                _keepPolling = true;
				// Offline loop, which retries the connection until it succeeds or _keepPolling is
				// cleared.
				while (!FsRunning && _keepPolling) {

                    //Release buttons
					btnInit.Invoke(
						(System.Windows.Forms.MethodInvoker)
						delegate() {
							// Capture is true while the init button holds the mouse. Element 1 of
							// each output array is then set to 1 and goes out with the Send calls
							// below; nothing in this method sets it back to 0.
							if (btnInit.Capture) {
								arrLeft[1] = 1;
								arrEngine[1] = 1;
								arrRightAux[1] = 1;
							}
						}
						);

					// The colour check keeps this UI update from repeating on every 50 ms retry.
					// Only the first offline pass after the label shows another colour enters the
					// block.
					if (lblSharedMem.BackColor != Color.Red) {
						lblSharedMem.Invoke(
							(System.Windows.Forms.MethodInvoker)
							delegate() {
                                lblSharedMem.BackColor = Color.Red;
								lblSharedMem.Text = "FS Not Running";
                                btnSharedMem.Text = "Start Reading SharedMem";
                                // Shared-memory reading is switched off and its button disabled
                                // while no simulator connection exists.
                                blnSharedMem = false;
                                btnSharedMem.Enabled = false;
                                //Start enabling Cal Buttons
								btnCalibrateOil.Enabled = true;
								btnCalibrateNoz.Enabled = true;
								btnCalibrateRpm.Enabled = true;
								btnCalibrateFtit.Enabled = true;
								btnCalibrateCompass.Enabled = true;
								btnCalibrateFuelFwd.Enabled = true;
								btnCalibrateFuelAft.Enabled = true;
								btnCalibrateHydA.Enabled = true;
								btnCalibrateHydB.Enabled = true;
								btnCalibrateEpu.Enabled = true;
								btnCalibrateCabAlt.Enabled = true;
								btnCalibratePitch.Enabled = true;
								btnCalibrateRoll.Enabled = true;
							}
							);
					}

                    btnTest.Invoke(
                                (System.Windows.Forms.MethodInvoker)
                                delegate()
                                {
                                    AnyDevice = true;
                                    if (AnyDevice)
                                    {
                                        btnTest.Enabled = true;
                                        btnZero.Enabled = true;
                                        btnResetFuel.Enabled = true;
                                    }
                                    else
                                    {
                                        if (!Test)
                                        {
                                            btnTest.Enabled = false;
                                            btnZero.Enabled = false;
                                            btnResetFuel.Enabled = false;
                                        }
                                    }
                                }
                                );

                    // JfsLight and the lamp blocks run while offline too, so the all-on flags
                    // still reach the hardware without a simulator.
                    JfsLight();
                    // Each panel has a block of 16 lamp slots: arrLeft 39–54, arrEngine 15–30 and
                    // arrRightAux 23–38. When the all-on flag is clear, the block is zeroed first,
                    // so the Check…LightState call starts from an all-zero block.
                    if (blnLeftLightsOn)
                    {
                        LeftLightsAllOn();
                    }
                    else
                    {
                        arrLeft[39] = 0;
                        arrLeft[40] = 0;
                        arrLeft[41] = 0;
                        arrLeft[42] = 0;
                        arrLeft[43] = 0;
                        arrLeft[44] = 0;
                        arrLeft[45] = 0;
                        arrLeft[46] = 0;
                        arrLeft[47] = 0;
                        arrLeft[48] = 0;
                        arrLeft[49] = 0;
                        arrLeft[50] = 0;
                        arrLeft[51] = 0;
                        arrLeft[52] = 0;
                        arrLeft[53] = 0;
                        arrLeft[54] = 0;
                        CheckLeftLightState();
                    }
                    if (blnCenterLightsOn)
                    {
                        CenterLightsAllOn();
                    }
                    else
                    {
                        arrEngine[15] = 0;
                        arrEngine[16] = 0;
                        arrEngine[17] = 0;
                        arrEngine[18] = 0;
                        arrEngine[19] = 0;
                        arrEngine[20] = 0;
                        arrEngine[21] = 0;
                        arrEngine[22] = 0;
                        arrEngine[23] = 0;
                        arrEngine[24] = 0;
                        arrEngine[25] = 0;
                        arrEngine[26] = 0;
                        arrEngine[27] = 0;
                        arrEngine[28] = 0;
                        arrEngine[29] = 0;
                        arrEngine[30] = 0;
                        CheckCenterLightState();
                    }
                    if (blnRightAuxLightsOn)
                    {
                        RightAuxLightsAllOn();
                    }
                    else
                    {
                        arrRightAux[23] = 0;
                        arrRightAux[24] = 0;
                        arrRightAux[25] = 0;
                        arrRightAux[26] = 0;
                        arrRightAux[27] = 0;
                        arrRightAux[28] = 0;
                        arrRightAux[29] = 0;
                        arrRightAux[30] = 0;
                        arrRightAux[31] = 0;
                        arrRightAux[32] = 0;
                        arrRightAux[33] = 0;
                        arrRightAux[34] = 0;
                        arrRightAux[35] = 0;
                        arrRightAux[36] = 0;
                        arrRightAux[37] = 0;
                        arrRightAux[38] = 0;
                        CheckRightAuxLightState();
                    }

                    // The arrays are sent on every offline pass, so lamp and init-button changes
                    // reach the hardware within about one 50 ms retry.
                    SendLeft();
                    SendEngine();
                    SendRightAux();

                    rbnPolling.Invoke(
    					(System.Windows.Forms.MethodInvoker)
	    				delegate() {
                            // Blink trace: passes with Counter 20–39 check the button, and at 40
                            // it is unchecked and reset to 0, then incremented to 1. After the
                            // first cycle that gives 20 passes checked and 20 unchecked.
                            if (Counter >= 20 && Counter < 40)
                            {
                                rbnPolling.Checked = true;
                            }
                            else if (Counter >= 40)
                            {
                                rbnPolling.Checked = false;
                                Counter = 0;
                            }
                            else
                            {
                                rbnPolling.Checked = false;
                            }
                            Counter++;
                        }
					);

                    System.Threading.Thread.Sleep(OfflineSleep);

                    // Disconnecting before reopening means each attempt starts from a disconnected
                    // FsData.
                    FsData.Disconnect();
                    FsRunning = FsData.openFSUIPC();
				}

                // Starting bottle value in [4.0, 5.0), because NextDouble returns [0, 1); for
                // example, 0.25 gives 4.25. It is set once per connection and then carried from
                // pass to pass in OxyBottle.
                OxyBottle = 4.0f + Convert.ToSingle(new Random().NextDouble());
                OxyMemVal = OxyBottle;

                // FsVersion fills FsData.Version, which is then handed to the form's FsVersion
                // method on the UI thread.
                FsData.FsVersion();
                lblFalconVersion.Invoke(
                        (System.Windows.Forms.MethodInvoker)
                        delegate{
                            FsVersion(FsData.Version);
                        }
                    );

                if(FsData==null ) 
                {
                    FsRunning = false;
                }
                else 
                {
                    FsRunning = true;
                }

				SetRunningLabels();

                
                // Controls how often the aircraft name is fetched. Only iteration 0 fetches, so
                // tracing 0 → 1 … 1000 → 0 shows the name is re-read once every 1001 passes while
                // UpdateValues is true.
                int iteration = 0;
                // Online loop; one pass per Sleep interval.
                while (FsRunning && _keepPolling) {

					// Timing covers the work of one pass, from here to Stop, and excludes the
					// Sleep at the end.
					Stopwatch stopwatch = Stopwatch.StartNew();
					
                    rbnPolling.Invoke(
	    				(System.Windows.Forms.MethodInvoker)
		    			delegate() {
                            rbnPolling.Text = "Polling";
                            rbnPolling.Checked = true;
						});
					
					// A fresh InstrumentValues each pass, used only for its NOZ, CabinAlt and
					// Oxygen calculations. Values that must survive between passes are passed in
					// and out through the *MemVal fields and OxyBottle.
					InstrumentValues instVal = new InstrumentValues();

					// With UpdateValues false, nothing is read from the simulator. The block after
					// this one still writes the last *MemVal values to the arrays and sends them.
					if (UpdateValues) {

						// A failed read sets FsRunning false. The rest of this pass still runs on
						// whatever FsData holds, and the loop ends at its next condition check.
						FsRunning = FsData.GetCurrentData();

						if (iteration == 0)
						{
							iteration++;
							FsData.GetAircraft();
							lblAcType.Invoke(
                                (System.Windows.Forms.MethodInvoker)
                                delegate()
                                {
                                    string _Ac = FsData.AcType;
                                    string _Man = FsData.AcManfacture;
                                    // An empty aircraft type falls back to the manufacturer
                                    // string.
                                    if (_Ac == "")
                                    {
                                        lblAcType.Text = _Man;
                                    }
                                    else
                                    {
                                        lblAcType.Text = _Ac;
                                    }
                                });
                        }
						else if (iteration == 1000)
						{
							iteration = 0;
						}
						else
						{iteration++;}

                        //button grab
						btnInit.Invoke(
							(System.Windows.Forms.MethodInvoker)
							delegate() {
								// Same init-button handling as in the offline loop, done before
								// the Send calls at the end of the pass.
								if (btnInit.Capture) {
									arrLeft[1] = 1;
									arrEngine[1] = 1;
									arrRightAux[1] = 1;
								}
							}
						);

                        // The three light bitfields and the HSI bits are decoded first. The
                        // marker, TWP and CMDS rules below read and adjust the arrLights states
                        // these calls set.
                        SetLights(FsData.lightBits);
                        SetLights2(FsData.lightBits2);
                        SetLights3(FsData.lightBits3);
						SetHSIBits(FsData.hsiBits);
						
						JfsLight();
						JfsLightDelay();
						
						if (chbOxy.Checked) {
							OxyLight();
						}
						// Linked markers: the middle marker (113) also lights the outer marker (112).
						// It is never cleared here, so clearing relies on the SetHSIBits call
						// earlier in the pass.
						if (chbMarker.Checked && arrLights[(int)LampName.ADI_MARKER_MIDDLE].Status == true) {
							arrLights[(int)LampName.ADI_MARKER_OUTER].Status = true;
						}
						// When the TWA power lamp is off, all six TWP lamps are forced off
						// whatever their bits say.
						if (!arrLights[(int)LampName.TWA_POWER].Status) {
							arrLights[(int)LampName.TWP_HANDOFF].Status = false;
							arrLights[(int)LampName.TWP_LAUNCH].Status = false;
							arrLights[(int)LampName.TWP_PRI].Status = false;
							arrLights[(int)LampName.TWP_NAVAL].Status = false;
							arrLights[(int)LampName.TWP_UNK].Status = false;
							arrLights[(int)LampName.TWP_TGT].Status = false;
						}

						// Power and generator handling runs before the CMDS and counter logic
						// below, which reads blnMainGenOff.
						PowerStates(FsData.powerBits);
						MainGen();
						StbyGen(FsData.lightBits3);
						ElecPower(FsData.lightBits3);
						DEGR();
						ChaffLow(FsData.lightBits2);
						FlareLow(FsData.lightBits2);

						// Chaff or flare counts of 10 or less raise the low flags, and nothing in
						// this method clears them. The whole block is skipped when AnyLightOn
						// returns false.
						if (AnyLightOn()) {
							if (FsData.ChaffCount <= 10) {
								blnChaffLow = true;
							}
							if (FsData.FlareCount <= 10) {
								blnFlareLow = true;
							}
							// With blnMainGenOff false, light 38 is on whenever either count is zero
							// or more. Light 39 is only on when both counts are negative. With
							// blnMainGenOff true, both are off.
							if (!blnMainGenOff) {
								if (FsData.ChaffCount >= 0) {
									arrLights[(int)LampName.CMDS_GO].Status = true;
									arrLights[(int)LampName.CMDS_NOGO].Status = false;
								}
								else if (FsData.FlareCount >= 0){
									arrLights[(int)LampName.CMDS_GO].Status = true;
									arrLights[(int)LampName.CMDS_NOGO].Status = false;									
								}
								else {
									arrLights[(int)LampName.CMDS_GO].Status = false;
									arrLights[(int)LampName.CMDS_NOGO].Status = true;
								}
								
							}
							else {
								arrLights[(int)LampName.CMDS_GO].Status = false;
								arrLights[(int)LampName.CMDS_NOGO].Status = false;
							}
						}
						
						SpeedBrake(FsData.SpeedBrake);
						
						// Raw simulator values are copied into the *MemVal fields that the Array*
						// methods turn into gauge outputs.
						SpdMemVal = FsData.Airspeed;
						AltMemVal = FsData.Altitude;
						AoaMemVal = FsData.Aoa;

						OilMemVal = FsData.OilPress;
						// NOZ runs before RpmMemVal and FFMemVal are updated below. It therefore
						// uses the previous pass's RPM and fuel flow together with this pass's
						// altitude.
						NozMemVal = instVal.NOZ(RpmMemVal, AltMemVal, FFMemVal);
						// The checkbox picks which spool speed drives the RPM gauge: N1 when
						// checked, N2 otherwise.
						if (chbN1.Checked) {
							RpmMemVal = FsData.N1;
						} else {
							RpmMemVal = FsData.N2;
						}
						FtitMemVal = FsData.Ftit;
						FFMemVal = FsData.FuelFlow;
                        UpdateEngineLabels();

						FuelTotalMemVal = FsData.TotalFuel;
						FuelFwdMemVal = FsData.fwd;
						FuelAftMemVal = FsData.aft;

						lblAltBit.Invoke(
                            (System.Windows.Forms.MethodInvoker)
                            delegate()
                            {
                                lblAltBit.Text = "Left = " + FsData.FuelLeft.ToString();
                                lblPower.Text = "LeftAux = " + FsData.FuelLeftAux.ToString();
                                // Flaps is shown raw and as a percentage of 16383; for example,
                                // 8192 gives about 50.003.
                                lblFlap.Text = "Flaps: " + FsData.Flaps.ToString() + " (" + ((float)FsData.Flaps / 16383f * 100).ToString() + ")";
                                // COM1 goes through DECtoBCD and has 10000 added before display.
                                // The standby and transponder values are shown without that
                                // offset.
                                lblCom1.Text = "COM1: " + (DECtoBCD(FsData.COMM1) + 10000).ToString();
                                lblCom1Stby.Text = "COM1_s: " + DECtoBCD(FsData.COMM1_stby).ToString();
                                lblXpnder.Text = "Xpnd: " + DECtoBCD(FsData.Xponder).ToString();
                            }
                        );

						CompassMemVal = FsData.Compass;
						HydAMemVal = FsData.HydA;
						HydBMemVal = FsData.HydB;

						// The EPU gauge gets a fixed value on every pass rather than simulator
						// data.
						EpuMemVal = 98;
						// CabinAlt takes the previous cabin altitude as an input. The result
						// therefore depends on the value carried over from the last pass as well
						// as on altitude and blnPresserasation.
						CabAltMemVal = instVal.CabinAlt(CabAltMemVal, AltMemVal, blnPresserasation);

						// With blnOxy set, the gauge reads 0 unless blnMalIndTest is set, in which
						// case it keeps its last value. Otherwise OxyBottle is recomputed from
						// itself and the cabin altitude, then displayed.
						if (blnOxy) {
                            if (!blnMalIndTest)
                            {
                                OxyMemVal = 0;
                            }
						}
						else {
							OxyBottle = instVal.Oxygen(OxyBottle, CabAltMemVal);
							OxyMemVal = OxyBottle;
						}

                        UpdateRightLabels();
                       
                        // The first CMDS counter shows the flap percentage, using the same formula
                        // as the flap label.
                        CMDS01MemVal = (float)FsData.Flaps / 16383f * 100;
						// -1 is the value used to blank a counter display. With blnMainGenOff true,
						// the CMDS, chaff and flare displays are blanked instead of showing a
						// number.
						if (!blnMainGenOff) {
							CMDS02MemVal = 0;
						}
						else {
							CMDS02MemVal = -1;
						}

						if (!blnMainGenOff) {
							ChaffMemVal = FsData.ChaffCount;
							// Counts of -1 or less are clamped to 0, so a -1 on the display only
							// comes from the blanking branch.
							if (ChaffMemVal <= -1) {
								ChaffMemVal = 0;
							}
						}
						else {
							ChaffMemVal = -1;
						}
						if (!blnMainGenOff) {
							FlareMemVal = FsData.FlareCount;
							if (FlareMemVal <= -1) {
								FlareMemVal = 0;
							}
						}
						else {
                            FlareMemVal = -1;
						}

                        // With MainGenerator set, the frequency ends up as (DECtoBCD(COMM1) +
                        // 10000) / 100; for example, 2345 from DECtoBCD gives 123.45. Without it,
                        // -1 blanks the display.
                        if (MainGenerator)
                        {
                            UhfFreqMemVal = DECtoBCD(FsData.COMM1) + 10000;
                        }
						else
						{
							UhfFreqMemVal = -1;
						}
						if (MainGenerator)
						{
							UhfFreqMemVal = (DECtoBCD(FsData.COMM1) + 10000f) / 100f;
						}

						// The aux TACAN value is taken from the transponder code, not from
						// tacanInfo.
						AuxTcnMemVal = DECtoBCD(FsData.Xponder);
						// tacanInfo[1] decodes into two flags: 0 and 2 set AuxTcnBand, and 2 and 3
						// set AuxTcnMode. Any other value leaves both flags as they were.
						if                   (FsData.tacanInfo[1] == 0) {
							AuxTcnBand = true;
							AuxTcnMode = false;
						}
						else if (FsData.tacanInfo[1] == 1) {
							AuxTcnBand = false;
							AuxTcnMode = false;
						}
						else if (FsData.tacanInfo[1] == 2) {
							AuxTcnBand = true;
							AuxTcnMode = true;
						}
						else if (FsData.tacanInfo[1] == 3) {
							AuxTcnBand = false;
							AuxTcnMode = true;
						}

						PitchTrimMemVal = FsData.PitchTrim;
						RollTrimMemVal = FsData.RollTrim;
						YawTrimMemVal = FsData.YawTrim;

						UpdateLeftlabels();

					}
					
					// While calibrating, the gauge arrays are neither overwritten with simulator
					// data nor sent from this loop.
					if (!blnCalibrate)
					{
						ArrayOil(OilMemVal);
						ArrayNoz(NozMemVal, true);
						ArrayRpm(RpmMemVal, true);
						ArrayFtit(FtitMemVal, true);
						ArrayFF();

						ArrayCompass(CompassMemVal);
						ArrayTotalFuel();
						// With Kick set, the forward fuel value is replaced by FuelFwdOld before
						// it is written.
						if (Kick == true)
						{
							FuelFwdMemVal = FuelFwdOld;
						}
						ArrayFuelFwd(FuelFwdMemVal,true);
						ArrayFuelAft(FuelAftMemVal,true);

						ArrayHydA(HydAMemVal);
						ArrayHydB(HydBMemVal);
						ArrayEpu(EpuMemVal);
						ArrayCabAlt(CabAltMemVal);
						ArrayOxy(OxyMemVal,true);     

						ArrayPitch(PitchTrimMemVal);
						ArrayRoll(RollTrimMemVal);

						ArrayCMDS01();
						ArrayCMDS02();
						ArrayChaff();
						ArrayFlare();
						ArrayUhfChl(UhfChlMemVal);
						ArrayUhfFreq(UhfFreqMemVal);
						ArrayXpndr();

                        // Same lamp-block handling as in the offline loop, run after the gauges
                        // are written and before the three arrays are sent.
                        if (blnRightAuxLightsOn)
                        {
                            RightAuxLightsAllOn();
                        }
                        else
                        {
                            arrRightAux[23] = 0;
                            arrRightAux[24] = 0;
                            arrRightAux[25] = 0;
                            arrRightAux[26] = 0;
                            arrRightAux[27] = 0;
                            arrRightAux[28] = 0;
                            arrRightAux[29] = 0;
                            arrRightAux[30] = 0;
                            arrRightAux[31] = 0;
                            arrRightAux[32] = 0;
                            arrRightAux[33] = 0;
                            arrRightAux[34] = 0;
                            arrRightAux[35] = 0;
                            arrRightAux[36] = 0;
                            arrRightAux[37] = 0;
                            arrRightAux[38] = 0;
                            CheckRightAuxLightState();
                        }
                        if (blnLeftLightsOn)
                        {
                            LeftLightsAllOn();
                        }
                        else
                        {
                            arrLeft[39] = 0;
                            arrLeft[40] = 0;
                            arrLeft[41] = 0;
                            arrLeft[42] = 0;
                            arrLeft[43] = 0;
                            arrLeft[44] = 0;
                            arrLeft[45] = 0;
                            arrLeft[46] = 0;
                            arrLeft[47] = 0;
                            arrLeft[48] = 0;
                            arrLeft[49] = 0;
                            arrLeft[50] = 0;
                            arrLeft[51] = 0;
                            arrLeft[52] = 0;
                            arrLeft[53] = 0;
                            arrLeft[54] = 0;
                            CheckLeftLightState();
                        }
                        if (blnCenterLightsOn)
                        {
                            CenterLightsAllOn();
                        }
                        else
                        {
                            arrEngine[15] = 0;
                            arrEngine[16] = 0;
                            arrEngine[17] = 0;
                            arrEngine[18] = 0;
                            arrEngine[19] = 0;
                            arrEngine[20] = 0;
                            arrEngine[21] = 0;
                            arrEngine[22] = 0;
                            arrEngine[23] = 0;
                            arrEngine[24] = 0;
                            arrEngine[25] = 0;
                            arrEngine[26] = 0;
                            arrEngine[27] = 0;
                            arrEngine[28] = 0;
                            arrEngine[29] = 0;
                            arrEngine[30] = 0;
                            CheckCenterLightState();
                        }
						
						SendRightAux();
						SendEngine();
						SendLeft();
						
					}
					
					// A full garbage collection runs on every pass and is counted in the measured
					// duration.
					GC.Collect();

					stopwatch.Stop();

					// z counts from 0 to 4, so the duration, sleep and arrRightAux[1] labels
					// refresh on every fifth pass.
					if (z == 4)
                    {
                        lblElapseTime.Invoke((
                            System.Windows.Forms.MethodInvoker)
                            delegate
                            {
                                lblElapseTime.Text = "Duration ms:" + stopwatch.ElapsedMilliseconds.ToString();
                                lblSleepTime.Text = "Sleep ms:" + Sleep.ToString();
                                lblRightAux.Text = "RightAux: " + arrRightAux[1].ToString();
                            }
                        );
                        z = 0;
					}
					else
					{
						z++;
					}

					// Sleep sets the poll interval, so a pass takes roughly its measured duration
					// plus Sleep ms.
					System.Threading.Thread.Sleep(Sleep);
				}

				// Reached when the read fails or _keepPolling is cleared. Everything below puts
				// the outputs into an idle state before the outer loop reconnects.
				FsData.Disconnect();

				// Needle gauges are driven to 0. The false flag passed to several Array calls
				// differs from the true used while running.
				ArrayOil(0);
				ArrayNoz(0, false);
				ArrayRpm(0, false);
				ArrayFtit(0, false);
				ArrayPitch(0);
				ArrayRoll(0);
				ArrayCompass(0);
				ArrayFuelFwd(0, false);
				ArrayFuelAft(0, false);
				ArrayHydA(0);
				ArrayHydB(0);
				ArrayEpu(0);
				ArrayCabAlt(0);
				ArrayOxy(0, false);

				lblOilValue.Invoke(
						(System.Windows.Forms.MethodInvoker)
						delegate() {
							lblOilValue.Text = "0";
							lblNozValue.Text = "0";
							lblRpmValue.Text = "0";
							lblFtitValue.Text = "0";
							lblCompassValue.Text = "0";
							lblFuelFwdValue.Text = "0";
							lblFuelAftValue.Text = "0";
							lblHydAValue.Text = "0";
							lblHydBValue.Text = "0";
							lblEpuValue.Text = "0";
							lblCabinAltValue.Text = "0";
							lblOxyValue.Text = "0";
							lblPitchTrimValue.Text = "0";
							lblRollTrimValue.Text = "0";
						}
					);

				// -1 blanks these counter and frequency displays, the same value used for blanking
				// when blnMainGenOff is true.
				FFMemVal = -1;
				FuelTotalMemVal = -1;
				CMDS01MemVal = -1;
				CMDS02MemVal = -1;
				ChaffMemVal = -1;
				FlareMemVal = -1;
				UhfChlMemVal = -1;
				UhfFreqMemVal = -1;
				AuxTcnMemVal = -1;

				ArrayFF();
				ArrayTotalFuel();
				ArrayCMDS01();
				ArrayCMDS02();
				ArrayChaff();
				ArrayFlare();
				ArrayUhfChl(UhfChlMemVal);
				ArrayUhfFreq(UhfFreqMemVal);
				ArrayXpndr();
                
				// Each bitfield decoder is given 0, the same input it gets when the simulator sets
				// no bits.
				SetLights(0);
				SetLights2(0);
                SetLights3(0);
                SetHSIBits(0);

                // All three 16-slot lamp blocks are zeroed without calling the Check…LightState
                // methods, and the Send calls below push that state out.
                arrLeft[39] = 0;
                arrLeft[40] = 0;
                arrLeft[41] = 0;
                arrLeft[42] = 0;
                arrLeft[43] = 0;
                arrLeft[44] = 0;
                arrLeft[45] = 0;
                arrLeft[46] = 0;
                arrLeft[47] = 0;
                arrLeft[48] = 0;
                arrLeft[49] = 0;
                arrLeft[50] = 0;
                arrLeft[51] = 0;
                arrLeft[52] = 0;
                arrLeft[53] = 0;
                arrLeft[54] = 0;

                arrEngine[15] = 0;
                arrEngine[16] = 0;
                arrEngine[17] = 0;
                arrEngine[18] = 0;
                arrEngine[19] = 0;
                arrEngine[20] = 0;
                arrEngine[21] = 0;
                arrEngine[22] = 0;
                arrEngine[23] = 0;
                arrEngine[24] = 0;
                arrEngine[25] = 0;
                arrEngine[26] = 0;
                arrEngine[27] = 0;
                arrEngine[28] = 0;
                arrEngine[29] = 0;
                arrEngine[30] = 0;

                arrRightAux[23] = 0;
                arrRightAux[24] = 0;
                arrRightAux[25] = 0;
                arrRightAux[26] = 0;
                arrRightAux[27] = 0;
                arrRightAux[28] = 0;
                arrRightAux[29] = 0;

                arrRightAux[30] = 0;
                arrRightAux[31] = 0;
                arrRightAux[32] = 0;
                arrRightAux[33] = 0;
                arrRightAux[34] = 0;
                arrRightAux[35] = 0;
                arrRightAux[36] = 0;
                arrRightAux[37] = 0;
                arrRightAux[38] = 0;

                // Final send before the outer loop goes back to openFSUIPC.
                SendEngine();
                SendLeft();
                SendRightAux();
            }
		}
		#endregion // Methods

    }
}
