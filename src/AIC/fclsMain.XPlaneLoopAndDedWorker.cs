/*
 * Polls a flight-simulator connection through FsData in a background loop that turns its readings
 * into gauge values, lamp states and the arrLeft, arrEngine and arrRightAux outputs, and runs a
 * second loop that pushes DED and PFL text. Each worker alternates a waiting phase, which keeps
 * the form and outputs in a not-running state, with a running phase. Each worker sets _keepPolling
 * back to true on every round, so clearing it restarts the cycle rather than ending the thread.
 * Controls are changed through Invoke because both loops run off the UI thread. Smaller helpers
 * refresh labels and convert between digit-weighted and nibble-packed numbers.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using F4SharedMem;
using FSUIPC;
using JoystickInterface;

namespace AIC
{
	public partial class fclsMain : UsbAwareForm{

		/// <summary>
		/// Worker body for the simulator link. It never returns, so clearing _keepPolling only ends
		/// the current phase: the outputs are zeroed and the method goes back to reconnecting.
		/// </summary>
		public void bw_DoXplane(object sender, DoWorkEventArgs e) {
			// Pause in milliseconds between reconnect attempts while the simulator is absent; the
			// running phase paces itself with the Sleep field instead.
			int Speed = 50;
			// Drives the blinking polling indicator in the waiting loop. It is changed inside the
			// Invoke delegate, which runs on the UI thread while this thread waits for it to
			// finish.
			int Counter = 0;
			// Pass counter for the timing labels, kept across reconnects; the labels refresh on
			// every fifth running pass, when ii reaches 4.
			int ii = 0;
			FsData data = new FsData();

			while(true) {
				FsRunning = data.openFSUIPC();
				// Re-armed on every outer pass, so a stop request only ends the phase that is
				// running.
				_keepPolling=true;
				// Waiting phase: lamps and outputs keep being driven, and the connection is
				// retried until openFSUIPC reports success or _keepPolling is cleared.
				while((FsRunning==false) && (_keepPolling==true)) {
					
					btnInit.Invoke(new MethodInvoker(delegate {
					    // While btnInit is held down, index 1 of each output array is forced to 1,
					    // the same as in the running loop.
					    if (btnInit.Capture) {
					    	arrLeft[1] = 1; // DSPLY
					    	arrEngine[1] = 1; // BINGO
					    	arrRightAux[1] = 1; // Power					    	
					    }
					}));
					
					// The status label turns red once. Later passes see the red colour and skip
					// this block, so the buttons are reset only on the first pass after losing the
					// connection.
					if (lblSharedMem.BackColor != Color.Red) {
						lblSharedMem.Invoke(new MethodInvoker(delegate {
							lblSharedMem.BackColor = Color.Red;
							lblSharedMem.Text = "FS Not Running";
							btnSharedMem.Text = "Start Reading SharedMem";
							blnSharedMem = false;
							btnSharedMem.Enabled = false;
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
						}));
					}
					
					btnTest.Invoke(new MethodInvoker(delegate {
						AnyDevice = true;
						if (AnyDevice == true) {
							btnTest.Enabled = true;
							btnZero.Enabled = true;
							btnResetFuel.Enabled = true;
						} else {
							if (Test == false) {
								btnTest.Enabled = false;
								btnZero.Enabled = false;
								btnResetFuel.Enabled = false;
							}
						}
					}));
					
					// Lamp outputs are still computed and sent while disconnected, so the all-on
					// modes and btnInit reach the outputs without a simulator.
					JfsLight();
					if (blnLeftLightsOn == true) {
						LeftLightsAllOn();
					} else {
						// With the all-on flag off, the sixteen entries 39..54 are cleared before
						// CheckLeftLightState runs, so nothing left by an earlier all-on pass
						// survives unless that check sets it again.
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
					
					if (blnCenterLightsOn == true) {
						CenterLightsAllOn();
					} else {
						// Same clear-then-check step, here for entries 15..30 of the engine array.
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

					if (blnRightAuxLightsOn == true) {
						RightAuxLightsAllOn();
					} else {
						// Same clear-then-check step, here for entries 23..38 of the right aux
						// array.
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
					
					// Send order here is Left, Engine, RightAux; the running loop sends them in
					// reverse order.
					SendLeft();
					SendEngine();
					SendRightAux();
					
					rbnPolling.Invoke(new MethodInvoker(delegate {
						// The indicator runs on a 40-pass cycle. Counts 0..19 leave it unchecked
						// and 20..39 check it. At 40 it is unchecked and reset to 0, and the
						// increment then makes it 1, so later cycles start one pass in.
						if ((Counter >= 20) && (Counter < 40)) {
							rbnPolling.Checked = true;
						} else if (Counter >= 40) {
							rbnPolling.Checked = false;
							Counter = 0;
						} else {
							rbnPolling.Checked = false;
						}
						Counter ++;
					}));
					
					// The connection is closed and opened again on every pass rather than reusing
					// the handle from the failed attempt.
					Thread.Sleep(Speed);
					data.Disconnect();
					FsRunning = data.openFSUIPC();
				}
				
				// A fresh oxygen bottle value from 4.0 up to just under 5.0 is drawn on every
				// connect. The running loop then carries it forward through dx.Oxygen.
				OxyBottle = 4 + Convert.ToSingle(new Random().NextDouble());
				OxyMemVal = OxyBottle;

				data.FsVersion();
				// The version label always reads X-Plane here, whatever FsVersion found.
				lblFalconVersion.Invoke(new MethodInvoker(delegate {
					lblFalconVersion.Text = "X-Plane";
				}));

				if (data == null) {
					FsRunning = false;
				} else {
					FsRunning = true;
				}

				// Switches the form into its running state, with a green status label and the
				// calibration and test buttons disabled.
				SetRunningLabels();
				// Controls when the aircraft type is re-read. It is read when X is 0, then X
				// counts up to 1000 and is reset to 0 on that pass. That gives one read every 1001
				// passes with UpdateValues set.
				int X = 0;
				// Running phase: it ends when GetCurrentData reports a lost connection or when
				// _keepPolling is cleared.
				while((FsRunning==true) && (_keepPolling==true)) {
					// Times one pass so the label below can show how long the work took; the sleep
					// is not included.
					Stopwatch sw = Stopwatch.StartNew();
					
					
					rbnPolling.Invoke(new MethodInvoker(delegate {
						rbnPolling.Text = "Polling";
						rbnPolling.Checked = true;
					}));
					
					InstrumentValues dx = new InstrumentValues();
					
					// With UpdateValues false no new simulator data is read, but the Array calls
					// below still run on the last values.
					if (UpdateValues == true) {
						// The result of this read decides whether the loop goes on after this
						// pass.
						FsRunning = data.GetCurrentData();
						
						if (X == 0) {
							X ++;
							data.GetAircraft();
							
							lblAcType.Invoke(new MethodInvoker(delegate {
								string Out = data.AcType;
								string Man = data.AcManfacture;
								// An empty type string falls back to the manufacturer name.
								if (Out == "") {
									lblAcType.Text = Man;
								} else {
									lblAcType.Text = Out;
								}
							}));
							
						} else if (X == 1000) {
							X = 0;
						} else {
							X ++;
						}
						
						btnInit.Invoke(new MethodInvoker(delegate {
						    if (btnInit.Capture) {
						    	arrLeft[1] = 1; // DSPLY
						    	arrEngine[1] = 1; // BINGO
						    	arrRightAux[1] = 1; // Power
						    	
						    }
						}));
						
						// Lamp states are first taken from the simulator bit fields; the rules
						// that follow then override single lamps.
						SetLights(data.lightBits);
						SetLights2(data.lightBits2);
						SetLights3(data.lightBits3);
						
						SetHSIBits(data.hsiBits);
						JfsLight();
						JfsLightDelay();

						if (chbOxy.Checked == true) {
					    	OxyLight();
						}
					    
						// With chbMarker checked, a lit middle marker also lights the outer marker
						// lamp.
						if (chbMarker.Checked && arrLights[(int)LampName.ADI_MARKER_MIDDLE].Status) {
							arrLights[(int)LampName.ADI_MARKER_OUTER].Status = true;
						}
						
						// Without the TWA power lamp, the six TWP lamps listed are forced off
						// whatever their bits say.
						if (arrLights[(int)LampName.TWA_POWER].Status == false) {
							arrLights[(int)LampName.TWP_HANDOFF].Status = false;
							arrLights[(int)LampName.TWP_LAUNCH].Status = false;
							arrLights[(int)LampName.TWP_PRI].Status = false;
							arrLights[(int)LampName.TWP_NAVAL].Status = false;
							arrLights[(int)LampName.TWP_UNK].Status = false;
							arrLights[(int)LampName.TWP_TGT].Status = false;
						}

						PowerStates(data.powerBits);
						MainGen();
						StbyGen(data.lightBits3);
						
						ElecPower(data.lightBits3);

						DEGR();
						
						//Chaff
						ChaffLow(data.lightBits2);
						
						//Flare
						FlareLow(data.lightBits2);
						
						// These rules apply only while some lamp is lit. A chaff or flare count of
						// ten or fewer sets its low flag, which is never cleared here. With the
						// main generator running, CMDS GO shows while either count is zero or
						// more, and NOGO shows only when both are negative. With the generator
						// off, both lamps go dark.
						if (AnyLightOn() == true) {
							if (data.ChaffCount <= 10) {
								blnChaffLow = true;
							}
							if (data.FlareCount <= 10) {
								blnFlareLow = true;
							}
							
							if (blnMainGenOff == false) {
								if (data.ChaffCount >= 0) {
									arrLights[(int)LampName.CMDS_GO].Status = true; // LOAD UP
									arrLights[(int)LampName.CMDS_NOGO].Status = false; // LOAD DN
								} else if (data.FlareCount >= 0) {
									arrLights[(int)LampName.CMDS_GO].Status = true;
									arrLights[(int)LampName.CMDS_NOGO].Status = false;
								} else {
									arrLights[(int)LampName.CMDS_GO].Status = false;
									arrLights[(int)LampName.CMDS_NOGO].Status = true;
								}
							} else {
								arrLights[(int)LampName.CMDS_GO].Status = false;
								arrLights[(int)LampName.CMDS_NOGO].Status = false;
							}
						}
						
						SpeedBrake(data.SpeedBrake);
						
						SpdMemVal = data.Airspeed;
						AltMemVal = data.Altitude;
						AoaMemVal = data.Aoa;
						OilMemVal = data.OilPress;
						NozMemVal = dx.NOZ(RpmMemVal, AltMemVal, FFMemVal);
						RpmMemVal = data.Rpm;
						FtitMemVal = data.Ftit;
						FFMemVal = data.FuelFlow;
						
						UpdateEngineLabels();
						
						FuelTotalMemVal = data.TotalFuel;
						FuelFwdMemVal = data.fwd;
						FuelAftMemVal = data.aft;
						
						// These two labels are reused to show the left and left-aux fuel readings.
						lblAltBit.Invoke(new MethodInvoker(delegate {
							lblAltBit.Text = "Left = " + data.FuelLeft;
							lblPower.Text = "LeftAux = " + data.FuelLeftAux;
						}));
						
						CompassMemVal = data.Compass;
						HydAMemVal = data.HydA;
						HydBMemVal = data.HydB;
						EpuMemVal = 98; // Unable to find EPU fuel memory address
						// Cabin altitude is derived from its own previous value, the aircraft
						// altitude and the pressurisation flag, so it carries state from pass to
						// pass.
						CabAltMemVal = dx.CabinAlt(CabAltMemVal, AltMemVal, blnPresserasation);
						
						// With blnOxy set, the oxygen gauge reads 0 unless the malfunction test
						// flag is on, in which case it keeps its last value. Otherwise the bottle
						// is recomputed from itself and the cabin altitude and then shown.
						if (blnOxy == true)  {
							if (this.blnMalIndTest == false) {
								OxyMemVal = 0;
							}
						} else {
							OxyBottle = dx.Oxygen(OxyBottle, CabAltMemVal);
							OxyMemVal = OxyBottle;
						}

						UpdateRightLabels();
						
						//CMDS
						if (blnMainGenOff == false) {
							// CMDS values are 0 with the main generator running and -1 when it is
							// off; the disconnect path writes the same -1.
							CMDS01MemVal = 0;
						} else {
							CMDS01MemVal = -1;
						}
						if (blnMainGenOff == false) {
							CMDS02MemVal = 0;
						} else {
							CMDS02MemVal = -1;
						}
						
						//Chaff
						if (blnMainGenOff == false) {
							// Negative counts from the simulator are clamped to 0, so a ChaffCount
							// of -3 shows as 0. The value -1 therefore comes only from the
							// generator-off branch.
							ChaffMemVal = data.ChaffCount;
							if (ChaffMemVal <= -1) {
								ChaffMemVal = 0;
							}
						} else {
							ChaffMemVal = -1;
						}
						
						//Flare
						if (blnMainGenOff == false) {
							FlareMemVal = data.FlareCount;
							if (FlareMemVal <= -1) {
								FlareMemVal = 0;
							}
						} else {
							FlareMemVal = -1;
						}
						
						//UHF
						if (blnElecPower == false) {
							// The UHF channel is set to -1 without electrical power. Otherwise it
							// keeps whatever value it already held, since this loop reads no
							// channel from the simulator.
							UhfChlMemVal = -1;
						}
						
						//AUX TCN
						AuxTcnMemVal = Math.Abs(data.AUXTChan);

						// tacanInfo[1] selects band and mode: 0 gives normal/receive, 1 X/receive,
						// 2 normal/transmit and 3 X/transmit. Any other value leaves both flags as
						// they were. The channel above is stored as an absolute value.
						if (data.tacanInfo[1] == 0) {
							AuxTcnBand = true; //Normal
							AuxTcnMode = false; //Receiver
						} else if (data.tacanInfo[1] == 1) {
							AuxTcnBand = false; //X
							AuxTcnMode = false; //Receiver
						} else if (data.tacanInfo[1] == 2) {
							AuxTcnBand = true; //Normal
							AuxTcnMode = true; //Transmitter
						} else if (data.tacanInfo[1] == 3) {
							AuxTcnBand = false; //X
							AuxTcnMode = true; //Transmitter
						}


						PitchTrimMemVal = data.PitchTrim;
						RollTrimMemVal = data.RollTrim;
						YawTrimMemVal = data.YawTrim;
						
						UpdateLeftlabels();
					}
					
					// While blnCalibrate is set, this loop refreshes none of the gauge arrays or
					// lamp outputs.
					if (blnCalibrate == false) {	
						ArrayOil(OilMemVal);
						ArrayNoz(NozMemVal, true);
						ArrayRpm(RpmMemVal, true);
						ArrayFtit(FtitMemVal, true);
						ArrayFF();
						ArrayCompass(CompassMemVal);
						ArrayTotalFuel();
						// With Kick set, the forward fuel gauge is fed FuelFwdOld instead of the
						// new reading.
						if (Kick == true) {
							FuelFwdMemVal = FuelFwdOld;
						}
						ArrayFuelFwd(FuelFwdMemVal, true);
						ArrayFuelAft(FuelAftMemVal, true);
						ArrayHydA(HydAMemVal);
						ArrayHydB(HydBMemVal);
						ArrayEpu(EpuMemVal);
						ArrayCabAlt(CabAltMemVal);
						ArrayOxy(OxyMemVal, true);
						ArrayPitch(PitchTrimMemVal);
						ArrayRoll(RollTrimMemVal);
						ArrayCMDS01();
						ArrayCMDS02();
						ArrayChaff();
						ArrayFlare();
						ArrayUhfChl(UhfChlMemVal);
						ArrayUhfFreq(UhfFreqMemVal);
						ArrayAuxTCN();
						
						if (blnRightAuxLightsOn == true) {
							RightAuxLightsAllOn();
						} else {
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
						
						if (blnLeftLightsOn == true) {
							LeftLightsAllOn();
						} else {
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
						
						if (blnCenterLightsOn == true) {
							CenterLightsAllOn();
						} else {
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

					// A full garbage collection runs on every pass and counts toward the measured
					// duration, because the stopwatch stops after it.
					GC.Collect();
					sw.Stop();

					if (ii == 4) {
						lblElapseTime.Invoke(new MethodInvoker(delegate {
							lblElapseTime.Text = "Duration ms:" + sw.ElapsedMilliseconds;
							lblSleepTime.Text = "Sleep ms:" + Sleep;
							lblRightAux.Text = "RightAux: " + arrRightAux[1];
						}));
						ii = 0;
					} else {
						ii += 1;
					}
					// The pass rate comes from the Sleep field, which is read again on every pass.
					Thread.Sleep(Sleep);
				}
				// Shutdown path after the connection drops or polling stops. Gauges are driven to
				// 0, counters and radio values to -1, all lamp bits are cleared, and each array is
				// sent once before the outer loop tries to reconnect.
				data.Disconnect();
				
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
				
				lblOilValue.Invoke(new MethodInvoker(delegate {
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
				}));
				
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
				ArrayAuxTCN();
				
				// Zero bit fields turn off every lamp driven by the simulator, and the clears that
				// follow cover the all-on ranges.
				SetLights(0);
				SetLights2(0);
				SetLights3(0);
				SetHSIBits(0);
				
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
						
				SendEngine();
				SendLeft();
				SendRightAux();
			}
		}
		
		#region Left Panel

		#region Left LABELS

		/// <summary>
		/// Trim values are rounded to three places. G is rounded to one place and always shows one
		/// decimal, so 1.04 shows as 1.0.
		/// </summary>
		private void UpdateLeftlabels() {
			lblPitchTrimValue.Invoke(new MethodInvoker(delegate {
				lblPitchTrimValue.Text = Math.Round(PitchTrimMemVal, 3).ToString();
				lblRollTrimValue.Text = Math.Round(RollTrimMemVal, 3).ToString();
				lblYawTrimValue.Text = Math.Round(YawTrimMemVal, 3).ToString();
				lblG_Val.Text = String.Format("{0:0.0}", Math.Round(GMemVal, 1)).ToString();
			}));
		}

		/// <summary>
		/// All four engine values show one decimal, so 87.26 becomes 87.3.
		/// </summary>
		private void UpdateEngineLabels() {
			lblOilValue.Invoke(new MethodInvoker(delegate {
				lblOilValue.Text = String.Format("{0:0.0}", OilMemVal).ToString();
				lblNozValue.Text = String.Format("{0:0.0}", NozMemVal).ToString();
				lblRpmValue.Text = String.Format("{0:0.0}", RpmMemVal).ToString();
				lblFtitValue.Text = String.Format("{0:0.0}", FtitMemVal).ToString();
			}));
		}

		#endregion Left LABELS

		#endregion Left Panel

		#region Right Panel

		#region Right LABELS

		/// <summary>
		/// Fuel, hydraulics, EPU and cabin altitude are shown as whole numbers through
		/// Convert.ToInt32. The compass shows one decimal, and oxygen shows two decimals taken from
		/// OxyOld.
		/// </summary>
		private void UpdateRightLabels() {
			lblFuelFwdValue.Invoke(new MethodInvoker(delegate {
				lblFuelFwdValue.Text = Convert.ToInt32(FuelFwdMemVal).ToString();
				lblFuelAftValue.Text = Convert.ToInt32(FuelAftMemVal).ToString();
				lblCompassValue.Text = String.Format("{0:0.0}", CompassMemVal).ToString();
				lblHydAValue.Text = Convert.ToInt32(HydAMemVal).ToString();
				lblHydBValue.Text = Convert.ToInt32(HydBMemVal).ToString();
				lblEpuValue.Text = Convert.ToInt32(EpuMemVal).ToString();
				lblCabinAltValue.Text = Convert.ToInt32(CabAltMemVal).ToString();
				lblOxyValue.Text = String.Format("{0:0.00}", OxyOld).ToString();
			}));
		}

		#endregion Right LABELS

		#endregion Right Panel

		/// <summary>
		/// Puts the form into its running state on the UI thread. FalconFs values 0, 1 and 2 pick
		/// the status text, and any other value leaves the old text. The calibration, test, zero
		/// and reset-fuel buttons are disabled until the waiting loop enables them again.
		/// </summary>
		private void SetRunningLabels() {
			lblSharedMem.Invoke(new MethodInvoker(delegate {
				lblSharedMem.BackColor = Color.Green;
				if (FalconFs == 0) {
					lblSharedMem.Text = "Falcon Active";
				} else if (FalconFs == 1) {
					lblSharedMem.Text = "Fs Active";
				} else if (FalconFs == 2) {
					lblSharedMem.Text = "X-Plane Active";
				}
				btnSharedMem.Text = "Stop Reading SharedMem";
				blnSharedMem = true;
				
				btnSharedMem.Enabled = true;
				btnTest.Enabled = false;
				btnZero.Enabled = false;
				btnResetFuel.Enabled = false;
				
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
				
				btnCalibratePitch.Enabled = false;
				btnCalibrateRoll.Enabled = false;
				
				Refresh();
				
				UpdateHandsetEnabled();
			}));
			
			rbnPolling.Invoke(new MethodInvoker(delegate {
				rbnPolling.Text = "Polling";
				rbnPolling.Checked = true;
			}));
		}

		/// <summary>
		/// Reads the four low hex nibbles as decimal digits, so 0x1234 (4660) gives 1234. Bits
		/// above the low 16 are ignored. A nibble of A..F still adds its weight, so 0x00AF gives
		/// 10*10+15 = 115.
		/// </summary>
		private short DECtoBCD(int intDEC)
		{
			short thousands = Convert.ToInt16((intDEC & 0xF000) / 0x1000 * 1000);
			short hundreds = Convert.ToInt16((intDEC & 0x0F00) / 0x100 * 100);
			short tens = Convert.ToInt16((intDEC & 0xF0) / 0x10 * 10);
			short ones = Convert.ToInt16(intDEC & 0x0F);
			return Convert.ToInt16(thousands + hundreds + tens + ones);
		}

		/// <summary>
		/// Does the reverse of the method above: it splits a value into decimal digits and packs
		/// each into a nibble, so 1234 gives 0x1234 (4660). A thousands digit of 8 or 9 pushes the
		/// packed result past short range, and Convert.ToInt16 then throws OverflowException. For
		/// example, 8000 packs to 0x8000 = 32768.
		/// </summary>
		private short BCDtoDEC(int intBCD)
		{
			short thousands = Convert.ToInt16(intBCD / 1000 * 1000);
			short hundreds = Convert.ToInt16((intBCD - thousands) / 100 * 100);
			short tens = Convert.ToInt16((intBCD - thousands - hundreds) / 10 * 10);
			short ones = Convert.ToInt16(intBCD - thousands - hundreds - tens);
			return Convert.ToInt16(thousands / 1000 * 0x1000 + hundreds / 100 * 0x100 + tens / 10 * 0x10 + ones);
		}

        #region DED
        
        /// <summary>
        /// Text worker for the DED and PFL buffers. Like the simulator worker it never returns. It
        /// never sets FalconRunning, so moving between its phases depends on other code changing
        /// that flag or _keepPolling.
        /// </summary>
        public void bw_DoDED(object sender, DoWorkEventArgs e) {
        	bool blnBlink = false;
            // The copies below read characters 1..25 of these strings into slots 0..24. Each
            // string therefore needs at least 26 characters, and its first character is never
            // shown.
            string emptyLine   = "                          ";
            
            string l1NoFalcon  = "  ** FALCON NOT ACTIVE ** ";
            
            string l2NoFalcon  = "     FALCON NOT ACTIVE    ";
            
            while(true) {
            	_keepPolling=true;
	            
				// Waiting phase, run once a second. The third line alternates between the two
				// not-active messages on each pass, while the other lines and every invert buffer
				// are blanked.
				while((FalconRunning==false) && (_keepPolling==true)) {
					
					// The buffers are filled inside this UI-thread Invoke. UpdateDED and UpdatePFL
					// run there too, only for the displays whose boxes are checked.
					rbnPolling.Invoke(new MethodInvoker(delegate {
			            if (blnBlink == true)
			            {
			                for (int i = 0; i < 25; i++)
			                {
			                    DEDLine1[i] = emptyLine[i+1];
			                    DEDLine2[i] = emptyLine[i+1];
			                    DEDLine3[i] = l1NoFalcon[i+1];
			                    DEDLine4[i] = emptyLine[i+1];
			                    DEDLine5[i] = emptyLine[i+1];
			                    
			                    PFLLine1[i] = emptyLine[i + 1];
			                    PFLLine2[i] = emptyLine[i + 1];
			                    PFLLine3[i] = l1NoFalcon[i + 1];
			                    PFLLine4[i] = emptyLine[i + 1];
			                    PFLLine5[i] = emptyLine[i + 1];
			                }
			            }
			            else
			            {
			                for (int i = 0; i < 25; i++)
			                {
			                    DEDLine1[i] = emptyLine[i+1];
			                    DEDLine2[i] = emptyLine[i+1];
			                    DEDLine3[i] = l2NoFalcon[i+1];
			                    DEDLine4[i] = emptyLine[i+1];
			                    DEDLine5[i] = emptyLine[i+1];
			                    
			                    PFLLine1[i] = emptyLine[i + 1];
			                    PFLLine2[i] = emptyLine[i + 1];
			                    PFLLine3[i] = l2NoFalcon[i + 1];
			                    PFLLine4[i] = emptyLine[i + 1];
			                    PFLLine5[i] = emptyLine[i + 1];
			                    
			                }
			            }
			            for (int i = 0; i < 25; i++)
			            {
			                DEDInvert1[i] = emptyLine[i+1];
			                DEDInvert2[i] = emptyLine[i+1];
			                DEDInvert3[i] = emptyLine[i+1];
			                DEDInvert4[i] = emptyLine[i+1];
			                DEDInvert5[i] = emptyLine[i+1];
			                
			                PFLInvert1[i] = emptyLine[i + 1];
			                PFLInvert2[i] = emptyLine[i + 1];
			                PFLInvert3[i] = emptyLine[i + 1];
			                PFLInvert4[i] = emptyLine[i + 1];
			                PFLInvert5[i] = emptyLine[i + 1];

			            }
			            
			            if (chbDED.CheckState == CheckState.Checked) {
				            UpdateDED();
			            }
			            
			            if (chbPFL.CheckState == CheckState.Checked) {
			            	UpdatePFL();
			            }
			            
			            if (blnBlink == true)
			            {
			                blnBlink = false;
			            }
			            else
			            {
		                    blnBlink = true;
		                }
	                }));
			            
			        Thread.Sleep(1000);
				}
				
	            // Running phase: this method writes no text into the buffers here. Each pass only
	            // pushes them to the checked displays at the DEDSleep interval. Unlike the waiting
	            // phase, these calls run on the worker thread rather than through Invoke.
	            while((FalconRunning==true) && (_keepPolling==true))
	            {
	                if (chbDED.CheckState == CheckState.Checked) {
		                UpdateDED();
	                }
	                
	                if (chbPFL.CheckState == CheckState.Checked) {
	    	            UpdatePFL();
		            }
		            
	                GC.Collect();
	                Thread.Sleep(DEDSleep);
	            }
            }
        }
        #endregion DED
    }
}
