/*
 * Runs as a background polling loop that mirrors the flight simulator's shared memory onto three
 * output arrays (arrLeft, arrEngine, arrRightAux) and the form's labels, then pushes those arrays
 * out through SendLeft, SendEngine and SendRightAux. Each pass of the endless outer loop has three
 * phases. First, an idle loop runs while FalconRunning is false, refreshing test lights, default
 * UHF values and a blinking polling indicator. Second, a running loop reads one FlightData
 * snapshot per cycle and converts it into the MemVal gauge fields, lamp states and DED/PFL
 * character buffers. Third, once that loop ends, every gauge and lamp range is zeroed and sent
 * before the next pass. All state is shared through form fields, and every control access goes
 * through Invoke because this code runs off the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Text.RegularExpressions;
using FSUIPC;
using AIC_IO;
using F4SharedMem;
using Timer = System.Windows.Forms.Timer;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {

        /// <summary>
        /// The signature matches a DoWorkEventHandler, and the body never returns. Both inner loops
        /// stop as soon as _keepPolling turns false. The outer loop then sets it back to true on
        /// its next pass, so clearing it gives one zeroing-and-reset pass and then polling starts
        /// again. FalconRunning is re-tested only after FalconVersion and FalconActive have been
        /// called.
        /// </summary>
        public void bw_DoSharedMem(object sender, DoWorkEventArgs e)
        {
            // Counter paces the blink of the polling radio button in the idle loop. z counts
            // running cycles so the timing labels refresh only every fifth cycle. y is the idle
            // sleep in milliseconds, and j is the step index handed to TestLeftLB4.
            int Counter;
            int y = 50, z;
            bool blnVersionChk;
            int j;
            double rnd;
            while (true)
            {
                y = 50;
                Counter = 0;
                z = 0;
                // blnVersionChk is re-armed on every outer pass, so the first idle or running
                // cycle after a restart seeds the UHF frequency from MemUhfFreq once.
                blnVersionChk = true;
                blnPrevIn3Dworld = false;
                j = 1;
                FalconVersion();                //Just in case started Falcon after this
                FalconActive();                 //Ensure right falcon version is running
                // This must be re-armed here. Otherwise a stop request that cleared _keepPolling
                // would keep both inner loops from ever running again.
                _keepPolling = true;
                // The idle loop keeps the hardware fed with test patterns and default radio values
                // while no simulator session is detected.
                while (!FalconRunning && _keepPolling)
                {

                    // The capture check runs on the UI thread via a synchronous Invoke. While
                    // btnInit holds mouse capture (the button is being held down), element 1 of
                    // all three device arrays is set to 1 and is sent with this cycle's Send
                    // calls.
                    btnInit.Invoke(new MethodInvoker(delegate
                    {
                        if (btnInit.Capture)
                        {
                            arrLeft[1] = 1;
                            arrEngine[1] = 1;
                            arrRightAux[1] = 1;
                        }
                    }));

                    // BackColor is read here without Invoke, and the status panel is repainted
                    // only when it is not already red. That switches the calibrate buttons on and
                    // the shared-memory button off once per transition rather than every 50 ms.
                    if (lblSharedMem.BackColor != System.Drawing.Color.Red)
                    {
                        lblSharedMem.Invoke(new MethodInvoker(delegate
                        {
                            lblSharedMem.BackColor = System.Drawing.Color.Red;
                            lblSharedMem.Text = "Falcon Not Running";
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

                    // Because AnyDevice is assigned true just before it is tested, the first
                    // branch is always taken and the Test, Zero and Reset Fuel buttons stay
                    // enabled in the idle loop.
                    btnTest.Invoke(new MethodInvoker(delegate
                    {
                        AnyDevice = true;     //overide to allow arduinoIO device to display
                        if (AnyDevice)
                        {
                            btnTest.Enabled = true;
                            btnZero.Enabled = true;
                            btnResetFuel.Enabled = true;
                        }
                        else if (!Test)
                        {
                            btnTest.Enabled = false;
                            btnZero.Enabled = false;
                            btnResetFuel.Enabled = false;
                        }
                    }));

                    // JFS light handling runs for every Version value except 2, matching the
                    // running loop, which instead hides the JFS controls when Version is 2.
                    if (Version != 2)
                    {
                        JfsLight();
                        JfsLightDelay();
                    }

                    //Test Lights
                    if (blnLeftLightsOn)
                    {
                        // Each lamp test flag either lights every lamp on that device or clears
                        // its 16 lamp slots before CheckLeftLightState re-applies whatever
                        // individual lamps are set. For arrLeft those slots are indices 39 through
                        // 54.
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
                    // The button caption acts as the test-running flag. j steps 2, 3, … 32 and
                    // then wraps to 1: starting from 1 it becomes 2 on the first call, and a value
                    // of 32 resets it to 1 on the next.
                    if (btnLeftLB3.Text == "Stop Test")
                    {
                        if (j >= 32) { j = 1; } else { j++; }
                        TestLeftLB4(j);
                    }

                    if (blnCenterLightsOn)
                    {
                        // The centre device uses slots 15 through 30 of arrEngine for its 16 lamp
                        // outputs. They are cleared before CheckCenterLightState when the all-on
                        // test is off.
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
                        // The right/aux device uses slots 23 through 38 of arrRightAux for its 16
                        // lamp outputs, handled the same way as the left and centre devices.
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


                    // With no simulator data, electrical power and battery bus power are forced on
                    // so the radio displays and lamps are driven rather than blanked.
                    blnElecPower = true;

                    // On the first idle cycle of a pass, the UHF frequency and the stored
                    // frequency are both seeded from MemUhfFreq. Later idle cycles keep whatever
                    // UhfFreqMemVal holds. This also stops the seeding block in the running loop
                    // from firing if the idle loop ran at least once.
                    if (blnVersionChk == true)
                    {
                        UhfFreqMemVal = MemUhfFreq;
                        StoredFreq = MemUhfFreq;
                        blnVersionChk = false;
                    }

                    // blnUhfFromSM false marks the radio values as not coming from shared memory.
                    // The UHF channel and frequency are then written into the arrays before all
                    // three devices are sent in Left, Engine, RightAux order.
                    blnUhfFromSM = false;
                    BusPowerBattery = true;
                    ArrayUhfChl(UhfChlMemVal);
                    ArrayUhfFreq(UhfFreqMemVal);
                    SendLeft();
                    SendEngine();
                    SendRightAux();

                    // Counter is advanced inside the synchronous UI delegate, giving a square
                    // wave. Counter values 0–19 leave the button unchecked and 20–39 check it. At
                    // 40 it is unchecked and reset to 0, then incremented to 1. With y at 50 ms
                    // that is about 20 cycles off and 20 on, roughly one second each plus work
                    // time.
                    rbnPolling.Invoke(new MethodInvoker(delegate
                    {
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
                    }));


                    // The idle cadence is the fixed 50 ms in y, not the user-set Sleep used by the
                    // running loop.
                    Thread.Sleep(y);
                    FalconVersion();                //Just incase started Falcon after this
                    FalconActive();                 //Just Incase flying a different version
                }

                // The oxygen bottle starts each session at 4 plus a random fraction below 1. For
                // example, NextDouble 0.25 gives 4.25. The running loop's gs.Oxygen then evolves
                // OxyBottle from this seed.
                rnd = new System.Random().NextDouble();
                OxyBottle = 4 + Convert.ToSingle(rnd);
                OxyMemVal = OxyBottle;

                //Clear DED text
                for (int i = 0; i < DEDLine1.Length - 1; i++)
                {
                    // The loop stops at Length - 1, so every slot except the last is overwritten
                    // with 'a' and the last keeps its previous content.
                    DEDLine1[i] = 'a';
                }

                // The running loop handles one shared-memory snapshot per cycle, followed by the
                // user-set Sleep interval.
                while (FalconRunning && _keepPolling)
                {
                    // The stopwatch times one cycle's work, including the forced garbage
                    // collection, and excludes the sleep. The result is shown only every fifth
                    // cycle.
                    var sw = Stopwatch.StartNew();

                    // FalconActive is called before each read so the loop condition sees a fresh
                    // FalconRunning when the simulator exits or a different version starts.
                    FalconActive();                 //Just incase flying a different version

                    F4SharedMem.FlightData data = null;

                    // GetCurrentData may return null. Everything below, including the end-of-cycle
                    // Sleep, runs only when a snapshot is returned, yet blnSharedMem is set to
                    // true either way.
                    data = _reader.GetCurrentData();
                    blnSharedMem = true;

                    rbnPolling.Invoke(new MethodInvoker(delegate
                    {
                        rbnPolling.Text = "Polling";
                        rbnPolling.Checked = true;
                    }));

                    // A fresh InstrumentValues is created each cycle. It supplies the estimated
                    // nozzle, FTIT and oxygen values for versions that do not report them
                    // directly.
                    var gs = new InstrumentValues();

                    if (data != null)
                    {
                        // When UpdateValues is false, nothing is decoded. The output block further
                        // down still writes the arrays from the MemVal values left by the last
                        // decoded cycle.
                        if (UpdateValues)
                        {
                            btnInit.Invoke(new MethodInvoker(delegate
                            {
                                if (btnInit.Capture)
                                {
                                    arrLeft[1] = 1;
                                    arrEngine[1] = 1;
                                    arrRightAux[1] = 1;
                                }
                            }));

                            lblSmVer.Invoke(new MethodInvoker(delegate
                            {
                                // The version labels are written on the UI thread. The two version
                                // numbers are also stored in VersionMemVal and Version2MemVal for
                                // use outside this delegate.
                                lblFalconVersion.Text = "BMS " + data.BMSVersionMajor + "." + data.BMSVersionMinor + "." +  data.BMSBuildNumber;

                                VersionMemVal = data.VersionNum;
                                Version2MemVal = data.VersionNum2;
                                
                                lblSmVer.Text = "FD   Ver: " + VersionMemVal;
                                lblSmVer2.Text = "FD2 Ver: " + Version2MemVal;
                            }));
         
                            // Each bitfield word is handed to its decoder in a fixed order. Later
                            // steps such as TwpMode, TwaPower, the gear logic and the blink phases
                            // read the lamp states these decoders set.
                            SetLights(data.lightBits);
                            SetLights2(data.lightBits2);
                            SetLights3(data.lightBits3);
                            SetHSIBits(data.hsiBits);
                            SetBlinkLights(data.blinkBits);
                            SetPower(data.powerBits);
                            PowerStates(data.powerBits);
                            SetCmdsBits(data.cmdsMode);           //go first (data.cmdsMode) and store 3dfx.WOW  USED IN V1 ONLY
                            SetFlcsBits(data.miscBits);
                            RwrData(data.RwrInfo);
                            TwpMode(data.lightBits2);
                            TwaPower();
                            RwrSysTest(); // Not Used V2

                            // A second version number of 17 or higher takes the gear solenoid
                            // state directly from miscBits. Lower values first derive
                            // weight-on-wheels with CheckWOW and then apply the older solenoid
                            // logic.
                            if (data.VersionNum2 >= 17)       //go second (data.miscBits) and determine is parked     USED IN V1 ONLY
                            {
                                GearSolenoidNew(data.miscBits);
                            }
                            else
                            {
                                CheckWOW();
                                GearSolenoidOld();                              //USED IN V1 ONLY
                            }
                            
                            // The three blink-speed routines run after every lamp decoder, so each
                            // lamp's Blink and Speed settings for this cycle are already in place.
                            SetBlinkLightFast();
                            SetBlinkLightMed();
                            SetBlinkLightSlow();

                            // In test mode the raw bitfield words are shown next to the LB, LB2,
                            // LB3, BL and PW fields for side-by-side diagnosis.
                            if (Test)
                            {
                                lblData.Invoke(new MethodInvoker(delegate
                                {
                                    lblData.Text = "LtBit: " + LB + " " + data.lightBits.ToString();
                                    lblData2.Text = "LtBit2: " + LB2 + " " + data.lightBits2.ToString();
                                    lblData3.Text = "LtBit3: " + LB3 + " " + data.lightBits3.ToString();
                                    lblBlinkBit.Text = "BlBit: " + BL + " " + data.blinkBits.ToString();
                                    lblPwBit.Text = "PwBit: " + PW + " " + data.powerBits.ToString();
                                }));
            		}


                            // When Version is 2, the JFS slider and its label are hidden on every
                            // cycle instead of running the JFS light routines.
                            if (Version != 2)
                            {
                                JfsLight();
                                JfsLightDelay();
                            }
                            else { tbrJfs.Invoke(new MethodInvoker(delegate { tbrJfs.Visible = false; lblJfsLight.Visible = false; })); }

                            if (chbOxy.Checked) { OxyLight(); }

                            // When the marker option is on and the middle marker lamp is lit, the
                            // outer marker lamp is also turned on and set to blink at the middle
                            // lamp's speed. If the middle lamp is off, the outer lamp is left as
                            // the decoders set it.
                            if (chbMarker.Checked) { if (arrLights[(int)LampName.ADI_MARKER_MIDDLE].Status) { arrLights[(int)LampName.ADI_MARKER_OUTER].Status = true; arrLights[(int)LampName.ADI_MARKER_OUTER].Blink = true; arrLights[(int)LampName.ADI_MARKER_OUTER].Speed = arrLights[(int)LampName.ADI_MARKER_MIDDLE].Speed; } }

                            // Each light word is ANDed with the same mask, and the test only
                            // passes when every masked bit is set. For example, 0xFFFFFFFF passes,
                            // while 0xBFFFFFEE fails because its lowest masked bit is clear. Any
                            // one of the three words passing sets blnMalIndTest, which SetMalInd
                            // and the oxygen logic below then read.
                            if ((data.lightBits & 0xBFFFFFEF) == 0xBFFFFFEF) { blnMalIndTest = true; }
                            else if ((data.lightBits2 & 0xBFFFFFEF) == 0xBFFFFFEF) { blnMalIndTest = true; }
                            else if ((data.lightBits3 & 0xBFFFFFEF) == 0xBFFFFFEF) { blnMalIndTest = true; }
                            else { blnMalIndTest = false; }
                            SetMalInd();

                            // In3DWorld runs both before and after the power and cabin decoders,
                            // so both calls see the same hsiBits but different surrounding lamp
                            // state.
                            In3DWorld(data.hsiBits);
                            CabinPress(data.lightBits, data.lightBits2);
                            EPU(data.lightBits2);
                            MainGen();
                            StbyGen(data.lightBits3);
                            EpuGen(data.lightBits3);
                            ElecPower(data.lightBits3);
                            DEGR();
                            ChaffLow(data.lightBits2);
                            FlareLow(data.lightBits2);
                            OxyOn(data.lightBits, data.lightBits2);
                            SpeedBrake(data.speedBrake);
                            In3DWorld(data.hsiBits);

                            if (Test)
                            {
                                lblMainPower.Invoke(new MethodInvoker(delegate
                                {
                                    lblMainPower.Text = "MainPower: " + data.MainPower;
                                    lblZ.Text = "Z: " + data.z.ToString();
                                    lblAAUZ.Text = "AAUZ: " + data.aauz.ToString();
                                    lblAltCal.Text = "AltCal: " + data.AltCalReading.ToString();
                                    lblAltBit.Text = "AltBit: " + data.altBits.ToString();
                                    lblChnlTemp.Text = "CHL: " + data.BupUhfPreset;
                                    lblPower.Text = "Power: " + data.powerBits.ToString();
                                    lblBlink.Text = "Blink: " + data.blinkBits.ToString();
                                    lblHydA_test.Text = "HydA: " + data.hydPressureA.ToString();
                                    lblHydB_test.Text = "HydB: " + data.hydPressureB.ToString();
                                    lblCab.Text = "CabAlt: " + data.cabinAlt.ToString();
                                    lblFF.Text = "FuelFlow: " + data.fuelFlow.ToString();
                                }));
                            }

                            // AcdChanged runs inside the UI-thread delegate, so it may touch
                            // controls directly. The worker waits for it to finish because Invoke
                            // is synchronous.
                            lblAcType.Invoke(new MethodInvoker(delegate
                            {
                                lblAcType.Text = "ADC: " + data.vehicleACD;
                                AcdChanged(data.vehicleACD);
                            }));

                            // Every gauge value follows the same rule: any NaN read from shared
                            // memory becomes 0 before it reaches the output arrays, so the device
                            // never receives NaN.
                            OilMemVal = data.oilPressure;
                            if (Single.IsNaN(OilMemVal))
                            {
                                OilMemVal = 0;
                            }

                            //NOZ = 0; V, 1-2
                            if (Version == 0) { NozMemVal = gs.NOZ(RpmMemVal, data.z, FFMemVal); }
                            else if (Version == 1) { NozMemVal = data.nozzlePos * VersionMultiplier; }//REAL!!!
                            else if (Version == 2) 
                            { 
                                // In Version 2, the Vtol flag picks vtolPos over the scaled nozzle
                                // position and mirrors the choice onto the rbnVtol radio button.
                                if (Vtol) 
                                { 
                                    NozMemVal = data.vtolPos; 
                                    rbnVtol.Invoke(new MethodInvoker(delegate { rbnVtol.Checked = true; })); 
                                } 
                                else 
                                { 
                                    NozMemVal = data.nozzlePos * VersionMultiplier; 
                                    rbnVtol.Invoke(new MethodInvoker(delegate { rbnVtol.Checked = false; })); 
                                } 
                            } //2, 101 - 160
                            else if (Version == 3) { NozMemVal = gs.NOZ(RpmMemVal, data.z, FFMemVal); } //Estimated
                            // Versions 0 and 3 estimate the nozzle from RpmMemVal and FFMemVal
                            // before either is refreshed below, so the estimate uses the previous
                            // cycle's RPM and fuel flow. A Version outside 0–3 leaves NozMemVal
                            // unchanged.
                            if (Single.IsNaN(NozMemVal))
                            {
                                NozMemVal = 0;
                            }

                            //RPM = 0 V, 1-2
                            RpmMemVal = data.rpm;
                            // RPM is taken straight from shared memory with no scaling for any
                            // version.
                            if (Single.IsNaN(RpmMemVal))
                            {
                                RpmMemVal = 0;
                            }

                            //FTIT = 0, V, 1-2
                            if (Version == 0) { FtitMemVal = gs.Ftit(FtitMemVal, RpmMemVal); }
                            else if (Version == 1) { FtitMemVal = data.ftit * VersionMultiplier; }//REAL!!!
                            else if (Version == 2) { FtitMemVal = data.ftit * VersionMultiplier; }
                            else if (Version == 3) { FtitMemVal = gs.Ftit(FtitMemVal, RpmMemVal); }//Estimated
                            // The estimated FTIT for Versions 0 and 3 feeds its own previous value
                            // back into gs.Ftit together with this cycle's RPM, so it changes
                            // gradually across cycles. A NaN result is reset to 0, which is then
                            // the next cycle's starting point.
                            if (Single.IsNaN(FtitMemVal))
                            {
                                FtitMemVal = 0;
                            }

                            // The absolute value keeps a negative reading from driving the
                            // fuel-flow gauge below zero.
                            FFMemVal = Math.Abs(data.fuelFlow);       //1720 max, 0 min 261 idle
                            if (Single.IsNaN(FFMemVal))
                            {
                                FFMemVal = 0;
                            }

                            // UpdateEngineLabels runs at this point, after oil, nozzle, RPM, FTIT
                            // and fuel flow are refreshed and before the fuel, compass and
                            // hydraulic values below.
                            UpdateEngineLabels();
                            // The raw forward quantity is divided by 10 and clamped to 4200. For
                            // example, 50000 gives 5000, which is clamped to 4200. A NaN slips
                            // past the clamp because comparisons with NaN are false, and is then
                            // caught by the check that follows.
                            FuelFwdMemVal = Math.Abs(data.fwd) / 10;                       //in pounds 0-4200 max
                            if (FuelFwdMemVal > 4200) { FuelFwdMemVal = 4200; }
                            if (Single.IsNaN(FuelFwdMemVal))
                            {
                                FuelFwdMemVal = 0;
                            }

                            // The aft tank uses the same divide-by-10, clamp-to-4200 and NaN-to-0
                            // steps as the forward tank.
                            FuelAftMemVal = Math.Abs(data.aft) / 10;                       //in pounds 0-4200 max
                            if (FuelAftMemVal > 4200) { FuelAftMemVal = 4200; }
                            if (Single.IsNaN(FuelAftMemVal))
                            {
                                FuelAftMemVal = 0;
                            }

                            // Total fuel is only made non-negative, with no divide or clamp,
                            // unlike the two tank values above.
                            FuelTotalMemVal = Math.Abs(data.total);                               //in pounds
                            if (Single.IsNaN(FuelTotalMemVal))
                            {
                                FuelTotalMemVal = 0;
                            }

                            // The heading is yaw divided by RTD, folded so that non-positive
                            // results gain 360. For example, -90 becomes 270, and exactly 0
                            // becomes 360, so the compass value lies above 0 and up to 360.
                            double bg = data.yaw / RTD;
                            if (bg <= 0) { bg = 360 + bg; }                         // flip negative for 360 max
                            
                            CompassMemVal = Convert.ToSingle(bg);                  //rotates 0 - 360 degree   
                            if (Single.IsNaN(CompassMemVal))
                            {
                                CompassMemVal = 0;
                            }

                            // Both hydraulic pressures pass through unscaled. Only NaN is
                            // replaced, and negative values are not made absolute here.
                            HydAMemVal = data.hydPressureA;
                            if (Single.IsNaN(HydAMemVal))
                            {
                                HydAMemVal = 0;
                            }

                            HydBMemVal = data.hydPressureB;
                            if (Single.IsNaN(HydBMemVal))
                            {
                                HydBMemVal = 0;
                            }

                            // The EPU fuel value is made non-negative and otherwise passed through
                            // unscaled.
                            EpuMemVal = Math.Abs(data.epuFuel);                        //% of 7,500 psi 0 to 100
                            if (Single.IsNaN(EpuMemVal))
                            {
                                EpuMemVal = 0;
                            }

                            CabAltMemVal = data.cabinAlt;                             // max 9,000 min zero
                            if (Single.IsNaN(CabAltMemVal))
                            {
                                CabAltMemVal = 0;
                            }
                            // While blnOxy is set, the oxygen gauge drops to 0 unless the
                            // malfunction test is active, in which case it keeps its previous
                            // value. Otherwise gs.Oxygen steps OxyBottle from its previous value
                            // using this cycle's cabin altitude, so the start-of-session seed
                            // decides the starting point.
                            if (blnOxy)
                            {
                                if (!blnMalIndTest) { OxyMemVal = 0; }
                            }
                            else
                            {
                                OxyBottle = gs.Oxygen(OxyBottle, CabAltMemVal);
                                OxyMemVal = OxyBottle;
                            }
                            if (Single.IsNaN(OxyMemVal))
                            {
                                OxyMemVal = 0;
                            }

                            // Any exception from the right-panel label refresh is discarded, so a
                            // label problem cannot end the polling thread.
                            try
                            {
                                UpdateRightLabels();
                            }
                            catch
                            {

                            }
                            
                            // The simulator's time value is formatted by GetHourMinSec and shown
                            // on the UI thread.
                            lblClockVal.Invoke(new MethodInvoker(delegate { lblClockVal.Text = GetHourMinSec(data.currentTime); }));

                            
                            //CMDS in V1 = 0, in V2 = -1
                            if (data.cmdsMode != 0)
                            {
                                // In this branch, with the flaps option on, CMDS01 carries the
                                // trailing-edge flap position only when the second version number
                                // is above 5, and 0 otherwise. CMDS02 is held at 0. With the
                                // option off, both are -1.
                                if (chbFlaps.Checked)
                                {
                                    if (data.VersionNum2 > 5)
			            {
                                        CMDS01MemVal = data.tefPos;
                                    }
                                    else 
                                    {
                                        CMDS01MemVal = 0;
                                    }
				    CMDS02MemVal = 0;
                                }
                                else
                                {
                                    CMDS01MemVal = -1;
                                    CMDS02MemVal = -1;
                                }

                                // Chaff count conversion maps NaN to -1 and then -1 to 0, so both
                                // a NaN and a reported -1 end up as 0. Any other count, including
                                // other negatives, passes through.
                                ChaffMemVal = data.ChaffCount;
                                if (Single.IsNaN(ChaffMemVal))
                                {
                                    ChaffMemVal = -1;
                                }
                                if (ChaffMemVal == -1)
                                {
                                    ChaffMemVal = 0;
                                }

                                // Flares use the same two-step mapping: NaN or -1 becomes 0.
                                FlareMemVal = data.FlareCount;
                                if (Single.IsNaN(FlareMemVal))
                                {
                                    FlareMemVal = -1;
                                }
                                if (FlareMemVal == -1)
                                {
                                    FlareMemVal = 0;
                                }
                            }
                            else
                            {
                                // When cmdsMode is 0 and the flaps option is on, CMDS01 carries
                                // the flap position regardless of version and CMDS02 is -1. With
                                // the option off, both are -1.
                                if (chbFlaps.Checked)
                                {
                                    CMDS01MemVal = data.tefPos;
                                    CMDS02MemVal = -1;
                                }
                                else
                                {
                                    CMDS01MemVal = -1;
                                    CMDS02MemVal = -1;
                                }

                                // With chbHasCMDS checked, both counter values are forced to -1
                                // here. Unchecked, they take the shared-memory counts with the
                                // same NaN and -1 to 0 mapping as above.
                                if (chbHasCMDS.Checked)
                                {
                                    ChaffMemVal = -1;
                                    FlareMemVal = -1;
                                }
                                else
                                {
                                    ChaffMemVal = data.ChaffCount;
                                    if (Single.IsNaN(ChaffMemVal))
                                    {
                                        ChaffMemVal = -1;
                                    }
                                    if (ChaffMemVal == -1)
                                    {
                                        ChaffMemVal = 0;
                                    }

                                    FlareMemVal = data.FlareCount;
                                    if (Single.IsNaN(FlareMemVal))
                                    {
                                        FlareMemVal = -1;
                                    }
                                    if (FlareMemVal == -1)
                                    {
                                        FlareMemVal = 0;
                                    }
                                }

                                // In this branch all six CMDS lamps are switched off after the
                                // lamp decoders have run, overriding whatever SetCmdsBits set for
                                // them.
                                arrLights[(int)LampName.CMDS_GO].Status = false;
                                arrLights[(int)LampName.CMDS_NOGO].Status = false;
                                arrLights[(int)LampName.CMDS_DEGR].Status = false;
                                arrLights[(int)LampName.CMDS_RDY].Status = false;
                                arrLights[(int)LampName.CMDS_CHAFF_LO].Status = false;
                                arrLights[(int)LampName.CMDS_FLARE_LO].Status = false;
                            }


                            // This block only runs when the idle loop did not run during this
                            // pass, meaning the simulator was already running at the top of the
                            // outer loop. Otherwise the idle loop has already cleared
                            // blnVersionChk.
                            if (blnVersionChk == true) // V2 reports COMM1 Channel, not freq, but only on the first poll
                            {

                                UhfFreqMemVal = MemUhfFreq;
                                if (Single.IsNaN(UhfFreqMemVal))
                                {
                                    UhfFreqMemVal = 0;
                                }
                                StoredFreq = MemUhfFreq;
                                if (Single.IsNaN(StoredFreq))
                                {
                                    StoredFreq = 0;
                                }
                                blnVersionChk = false;
                            }

                            // From here on the radio values are marked as coming from shared
                            // memory, the opposite of what the idle loop sets.
                            blnUhfFromSM = true;

                            //BupUhfPreset = 1 thru 20 or -1 V1, 2
                            if (BusPowerBattery)
                            {
                                // A zero backup UHF frequency turns blnUhfOn off. Nothing in this
                                // method turns it back on.
                                if (data.BupUhfFreq == 0) { blnUhfOn = false; }

                                if (blnUhfOn)
                                {
                                    // The priority is test display, then guard, then manual, then
                                    // preset. Test shows channel 88 and 888.888. Guard shows
                                    // channel -1 with 243.000. Manual shows channel -1 with the
                                    // frequency divided by 1000, so 251000 becomes 251.0.
                                    if (blnTestDisp)
                                {
                                        UhfChlMemVal = 88;
                                        UhfFreqMemVal = 888.888F;
                                }
                                    else if (blnGuard)
                                    {
                                        UhfChlMemVal = -1;
                                        UhfFreqMemVal = 243.000F;
                                    }
                                    else if (blnMnl)
                                    {
                                        UhfChlMemVal = -1;                               //always flicker at preset setting V1 = -1
                                        UhfFreqMemVal = data.BupUhfFreq / 1000F;
                                    }
                                    else
                                    {
                                        // Preset mode shows the preset number from shared memory.
                                        // A NaN channel becomes 0.
                                        UhfChlMemVal = data.BupUhfPreset;
                                        if (Single.IsNaN(UhfChlMemVal))
                                        {
                                            UhfChlMemVal = 0;
                                        }

                                        // While blnStatus is set, the frequency is left at its
                                        // previous value. Otherwise it comes either from the
                                        // PresetFreq lookup or from the shared-memory frequency
                                        // divided by 1000. Convert.ToInt16 rounds the channel, so
                                        // 3.6 would look up preset 4.
                                        if (!blnStatus)
                                        {
                                            ////I Fudge V2 here because statewatcher calls falcon4.dll memory incorrectly for BupUhfFreq
                                            if (chbChannelFreq.Checked)
                                            {
                                                UhfFreqMemVal = PresetFreq(Convert.ToInt16(UhfChlMemVal));
                                            }
                                            else
                                            {
                                                UhfFreqMemVal = data.BupUhfFreq / 1000F;
                                            }

                                            // A NaN frequency is replaced with the fixed value
                                            // 225.123 rather than 0.
                                            if (Single.IsNaN(UhfFreqMemVal))
                                            {
                                                UhfFreqMemVal = 225.123F;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With the radio off, both the channel and the frequency are
                                    // sent as -1. The same happens below when battery bus power is
                                    // off.
                                    UhfChlMemVal = -1;
                                    UhfFreqMemVal = -1;
                                }
                            }
                            else
                            {
                                UhfChlMemVal = -1;
                                UhfFreqMemVal = -1;
                            }

                            // The auxiliary TACAN channel is made non-negative, with NaN mapped to
                            // 0.
                            AuxTcnMemVal = Math.Abs(data.AUXTChan);
                            if (Single.IsNaN(AuxTcnMemVal)) { AuxTcnMemVal = 0; }

                            // Multiplayer, vibration and position fields are copied raw, without
                            // NaN or sign handling.
                            pilotsOnlineMemVal = data.pilotsOnline;
                            pilotsCallsignMemVal = data.pilotsCallsign;
                            pilotsStatusMemVal = data.pilotsStatus;
                            bumpIntensityMemVal = data.bumpIntensity;
                            latitudeMemVal = data.latitude;
                            longitudeMemVal = data.longitude;

                            // Each IFF backup digit is made non-negative, with NaN mapped to 0,
                            // before the digits are combined.
                            IffBackupDigit1MemVal = Math.Abs(data.iffBackupMode1Digit1);
                            if (Single.IsNaN(IffBackupDigit1MemVal)) { IffBackupDigit1MemVal = 0; }
                            IffBackupDigit2MemVal = Math.Abs(data.iffBackupMode1Digit2);
                            if (Single.IsNaN(IffBackupDigit2MemVal)) { IffBackupDigit2MemVal = 0; }
                            IffBackupDigit3MemVal = Math.Abs(data.iffBackupMode3ADigit1);
                            if (Single.IsNaN(IffBackupDigit3MemVal)) { IffBackupDigit3MemVal = 0; }
                            IffBackupDigit4MemVal = Math.Abs(data.iffBackupMode3ADigit2);
                            if (Single.IsNaN(IffBackupDigit4MemVal)) { IffBackupDigit4MemVal = 0; }

                            // The four digits are weighted into one number, so 1, 2, 3 and 4 give
                            // 1234. A digit above 9 would carry into the next column, so 1, 12, 0
                            // and 0 gives 2200.
                            AuxIffMemVal = (IffBackupDigit1MemVal * 1000) + (IffBackupDigit2MemVal * 100) + (IffBackupDigit3MemVal * 10) + IffBackupDigit4MemVal;

                            //V2
                            if (Version == 2)
                            {
                                // Only tacanInfo[1] values 0 to 3 change the band and mode flags.
                                // Any other value leaves both flags as they were on the previous
                                // cycle.
                                if (data.tacanInfo[1] == 0) { AuxTcnBand = true; AuxTcnMode = false; }          //x-y
                                else if (data.tacanInfo[1] == 1) { AuxTcnBand = false; AuxTcnMode = false;  }   //w-w               
                                else if (data.tacanInfo[1] == 2) { AuxTcnBand = true;  AuxTcnMode = true;   }   //x-z         
                                else if (data.tacanInfo[1] == 3) { AuxTcnBand = false; AuxTcnMode = true;   }   //w-z       
                            }

                            //ECM V2
                            if (Version == 2)
                            {
                                // The five ECM panel words are decoded first, then the operational
                                // state. The four aggregate checks run last because they read the
                                // panel states just set.
                                EcmPanel1(data.ecmBits[0]);
                                EcmPanel2(data.ecmBits[1]);
                                EcmPanel3(data.ecmBits[2]);
                                EcmPanel4(data.ecmBits[3]);
                                EcmPanel5(data.ecmBits[4]);
                                HafEcm(data.ecmOper);
                                EcmAnyActive();
                                EcmAnyFault();
                                EcmAnyStby();
                                EcmAnyTransmit();
                            }

                            // Each trim value is scaled by 6.4, so a trim of 0.5 gives 3.2 and -1
                            // gives -6.4. NaN becomes 0.
                            PitchTrimMemVal = data.TrimPitch * 6.4f;
                            if (Single.IsNaN(PitchTrimMemVal))
                            {
                                PitchTrimMemVal = 0;
                            }

                            RollTrimMemVal = data.TrimRoll * 6.4f;
                            if (Single.IsNaN(RollTrimMemVal))
                            {
                                RollTrimMemVal = 0;
                            }
                            
                            YawTrimMemVal = data.TrimYaw * 6.4f;
                            if (Single.IsNaN(YawTrimMemVal))
                            {
                                YawTrimMemVal = 0;
                            }

                            // The G value is stored before Gsuit runs, so Gsuit always works from
                            // this cycle's reading.
                            GMemVal = data.gs;
                            if (Single.IsNaN(GMemVal))
                            {
                                GMemVal = 0;
                            }
                            Gsuit();

                            try
                            {
                                // Left-panel label errors are discarded in the same way as
                                // right-panel ones, so the loop keeps running.
                                UpdateLeftlabels();
                            }
                            catch
                            {

                            }

                            if (chbDED.Checked)
                            {
                                // Array.Clear resets each char slot to '\0', so any position not
                                // overwritten below is sent as a null character.
                                Array.Clear(DEDLine1, 0, DEDLine1.Length);
                                Array.Clear(DEDLine2, 0, DEDLine2.Length);
                                Array.Clear(DEDLine3, 0, DEDLine3.Length);
                                Array.Clear(DEDLine4, 0, DEDLine4.Length);
                                Array.Clear(DEDLine5, 0, DEDLine5.Length);

                                String V1;
                                String V2;
                                String V3;
                                String V4;
                                String V5;
                                String V9 = "                         ";

                                // With blnMainGenOff set, every DED line is replaced by blanks
                                // instead of shared-memory text.
                                if (blnMainGenOff)
                                {
                                    // V9 is 25 spaces. After the first character is dropped, it
                                    // fills slots 0 through 23.
                                    V1 = V9;
                                    V2 = V9;
                                    V3 = V9;
                                    V4 = V9;
                                    V5 = V9;
                                }
                                else
                                {
                                    V1 = data.DEDLines[0];
                                    V2 = data.DEDLines[1];
                                    V3 = data.DEDLines[2];
                                    V4 = data.DEDLines[3];
                                    V5 = data.DEDLines[4];
                                }

                                // Only the first line's length is checked. If it is shorter than
                                // 24 characters, all five lines are blanked together. The other
                                // four lines are used at whatever length they arrive.
                                if (V1.Length < 24)
                                {
                                    V1 = V9;
                                    V2 = V9;
                                    V3 = V9;
                                    V4 = V9;
                                    V5 = V9;
                                }


                                //Line 1
                                for (int i = 0; i < V1.Length - 1; i++)
                                {
                                    // Copying starts at the second character of each source
                                    // string, so a line such as " ABC" puts 'A' in slot 0. Each
                                    // buffer must be at least one shorter than its source string,
                                    // or the index goes past the end of the array.
                                    DEDLine1[i] = V1[i + 1];
                                }

                                //Line 2
                                for (int i = 0; i < V2.Length - 1; i++)
                                {
                                    DEDLine2[i] = V2[i + 1];
                                }

                                //Line 3
                                for (int i = 0; i < V3.Length - 1; i++)
                                {
                                    DEDLine3[i] = V3[i + 1];
                                }

                                //Line 4
                                for (int i = 0; i < V4.Length - 1; i++)
                                {
                                    DEDLine4[i] = V4[i + 1];
                                }

                                //Line 5
                                for (int i = 0; i < V5.Length - 1; i++)
                                {
                                    DEDLine5[i] = V5[i + 1];
                                }

                                // The invert buffers mark which DED characters are highlighted.
                                // They use the same blank-on-generator-off, first-line length
                                // check and drop-first-character copy as the text.
                                Array.Clear(DEDInvert1, 0, DEDInvert1.Length);
                                Array.Clear(DEDInvert2, 0, DEDInvert2.Length);
                                Array.Clear(DEDInvert3, 0, DEDInvert3.Length);
                                Array.Clear(DEDInvert4, 0, DEDInvert4.Length);
                                Array.Clear(DEDInvert5, 0, DEDInvert5.Length);

                                String Q1;
                                String Q2;
                                String Q3;
                                String Q4;
                                String Q5;
                                String R9 = "                         ";
                                if (blnMainGenOff)
                                {
                                    Q1 = R9;
                                    Q2 = R9;
                                    Q3 = R9;
                                    Q4 = R9;
                                    Q5 = R9;
                                }
                                else
                                {
                                    Q1 = data.Invert[0];
                                    Q2 = data.Invert[1];
                                    Q3 = data.Invert[2];
                                    Q4 = data.Invert[3];
                                    Q5 = data.Invert[4];
                                }
                                // As with the text, only the first invert line's length decides
                                // whether all five invert lines are blanked.
                                if (Q1.Length < 24)
                                {
                                    Q1 = R9;
                                    Q2 = R9;
                                    Q3 = R9;
                                    Q4 = R9;
                                    Q5 = R9;
                                }

                                //Line 1
                                for (int i = 0; i < Q1.Length - 1; i++)
                                {
                                    DEDInvert1[i] = Q1[i + 1];
                                }

                                //Line 2
                                for (int i = 0; i < Q2.Length - 1; i++)
                                {
                                    DEDInvert2[i] = Q2[i + 1];
                                }

                                //Line 3
                                for (int i = 0; i < Q3.Length - 1; i++)
                                {
                                    DEDInvert3[i] = Q3[i + 1];
                                }

                                //Line 4
                                for (int i = 0; i < Q4.Length - 1; i++)
                                {
                                    DEDInvert4[i] = Q4[i + 1];
                                }

                                //Line 5
                                for (int i = 0; i < Q5.Length - 1; i++)
                                {
                                    DEDInvert5[i] = Q5[i + 1];
                                }
			    }

                            // The PFL buffers are filled when either the PFL display or the
                            // PFL-on-DED option is checked, using the same rules as the DED
                            // buffers.
                            if (chbPFL.Checked || chbPflOnDed.Checked)
                            {
                                Array.Clear(PFLLine1, 0, PFLLine1.Length);
                                Array.Clear(PFLLine2, 0, PFLLine2.Length);
                                Array.Clear(PFLLine3, 0, PFLLine3.Length);
                                Array.Clear(PFLLine4, 0, PFLLine4.Length);
                                Array.Clear(PFLLine5, 0, PFLLine5.Length);

                                String V1;
                                String V2;
                                String V3;
                                String V4;
                                String V5;
                                String V9 = "                         ";
                                if (blnMainGenOff)
                                {
                                    V1 = V9;
                                    V2 = V9;
                                    V3 = V9;
                                    V4 = V9;
                                    V5 = V9;
                                }
                                else
                                {
                                    V1 = data.PFLLines[0];
                                    V2 = data.PFLLines[1];
                                    V3 = data.PFLLines[2];
                                    V4 = data.PFLLines[3];
                                    V5 = data.PFLLines[4];
                                }
                                // A first PFL line shorter than 24 characters blanks all five PFL
                                // lines, the same as for the DED.
                                if (V1.Length < 24)
                                {
                                    V1 = V9;
                                    V2 = V9;
                                    V3 = V9;
                                    V4 = V9;
                                    V5 = V9;
                                }

                                //Line 1
                                for (int i = 0; i < V1.Length - 1; i++)
                                {
                                    PFLLine1[i] = V1[i + 1];
                                }

                                //Line 2
                                for (int i = 0; i < V2.Length - 1; i++)
                                {
                                    PFLLine2[i] = V2[i + 1];
                                }

                                //Line 3
                                for (int i = 0; i < V3.Length - 1; i++)
                                {
                                    PFLLine3[i] = V3[i + 1];
                                }

                                //Line 4
                                for (int i = 0; i < V4.Length - 1; i++)
                                {
                                    PFLLine4[i] = V4[i + 1];
                                }

                                //Line 5
                                for (int i = 0; i < V5.Length - 1; i++)
                                {
                                    PFLLine5[i] = V5[i + 1];
                                }

                                Array.Clear(PFLInvert1, 0, PFLInvert1.Length);
                                Array.Clear(PFLInvert2, 0, PFLInvert2.Length);
                                Array.Clear(PFLInvert3, 0, PFLInvert3.Length);
                                Array.Clear(PFLInvert4, 0, PFLInvert4.Length);
                                Array.Clear(PFLInvert5, 0, PFLInvert5.Length);

                                String Q1;
                                String Q2;
                                String Q3;
                                String Q4;
                                String Q5;
                                String R9 = "                         ";
                                if (blnMainGenOff)
                                {
                                    Q1 = R9;
                                    Q2 = R9;
                                    Q3 = R9;
                                    Q4 = R9;
                                    Q5 = R9;
                                }
                                else
                                {
                                    Q1 = data.PFLInvert[0];
                                    Q2 = data.PFLInvert[1];
                                    Q3 = data.PFLInvert[2];
                                    Q4 = data.PFLInvert[3];
                                    Q5 = data.PFLInvert[4];
                                }
                                if (Q1.Length < 24)
                                {
                                    Q1 = R9;
                                    Q2 = R9;
                                    Q3 = R9;
                                    Q4 = R9;
                                    Q5 = R9;
                                }

                                //Line 1
                                for (int i = 0; i < Q1.Length - 1; i++)
                                {
                                    // PFL invert lines are copied one character to the left, like
                                    // every other display buffer.
                                    PFLInvert1[i] = Q1[i + 1];
                                }

                                //Line 2
                                for (int i = 0; i < Q2.Length - 1; i++)
                                {
                                    PFLInvert2[i] = Q2[i + 1];
                                }

                                //Line 3
                                for (int i = 0; i < Q3.Length - 1; i++)
                                {
                                    PFLInvert3[i] = Q3[i + 1];
                                }

                                //Line 4
                                for (int i = 0; i < Q4.Length - 1; i++)
                                {
                                    PFLInvert4[i] = Q4[i + 1];
                                }

                                //Line 5
                                for (int i = 0; i < Q5.Length - 1; i++)
                                {
                                    PFLInvert5[i] = Q5[i + 1];
                                }
                            }
                        }

                        // While calibration is active, this whole block is skipped, so the
                        // calibration routines keep control of the gauge outputs instead of being
                        // overwritten by simulator values every cycle.
                        if (!blnCalibrate)
                        {
                            ArrayOil(OilMemVal);
                            ArrayNoz(NozMemVal, false);
                            ArrayRpm(RpmMemVal, false);
                            ArrayFtit(FtitMemVal, false);
                            ArrayFF();
                            ArrayCompass(CompassMemVal);
                            ArrayTotalFuel();
                            // With Kick set, the forward fuel value is replaced by FuelFwdOld just
                            // before it is written, so the gauge holds its earlier reading.
                            if (Kick) { FuelFwdMemVal = FuelFwdOld; } //V2 Oscillates forward fuel tank when given a AC side kick, steady ADI, probably bad Falcon Math.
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
                            // The UHF channel and frequency written here are the values chosen
                            // above: test, guard, manual, preset, or -1 when the radio or bus
                            // power is off.
                            ArrayUhfChl(UhfChlMemVal);
                            ArrayUhfFreq(UhfFreqMemVal);
                            ArrayAuxTCN();

                            // The lamp test overrides are applied after the gauge arrays, so a
                            // lamp test still wins over the simulator lamps in the frame that is
                            // sent.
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

			    // The running loop sends the three devices in RightAux, Engine, Left order, the
			    // reverse of the idle loop's order.
			    SendRightAux();
                            SendEngine();
                            SendLeft();

                            // These debug labels show the first four right/aux lamp slots as they
                            // were just sent.
                            lblArrRight23.Invoke(new MethodInvoker(delegate
                            {
                                lblArrRight23.Text = "arrRightAux[23] = " + arrRightAux[23].ToString();
                                lblArrRight24.Text = "arrRightAux[24] = " + arrRightAux[24].ToString();
                                lblArrRight25.Text = "arrRightAux[25] = " + arrRightAux[25].ToString();
                                lblArrRight26.Text = "arrRightAux[26] = " + arrRightAux[26].ToString();
                            }));
                        }
                        
                        // A full garbage collection is forced on every decoded cycle before the
                        // stopwatch stops, so its cost appears in the displayed duration.
                        GC.Collect();

                        sw.Stop();
                        // z runs 0 to 4, and the duration, sleep setting and element 1 of
                        // arrRightAux are shown only when it reaches 4, once every five cycles.
                        if (z == 4)
                        {
                            lblElapseTime.Invoke(new MethodInvoker(delegate
                            {
                                lblElapseTime.Text = "Duration ms:" + sw.ElapsedMilliseconds;
                                lblSleepTime.Text = "Sleep ms:" +  Sleep;
                                lblRightAux.Text = "RightAux: " + arrRightAux[1];
                            }));
                            z = 0;
                        }
                        else { z++; }


                        // The running cadence comes from the Sleep field, unlike the fixed y used
                        // while idle.
                        Thread.Sleep(Sleep);
                    }

                }

                //Clear and reset Values
                ArrayOil(0);
                // Once the running loop ends, every needle gauge is driven to zero before the
                // lamps are cleared, so the hardware does not hold the last flight values.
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

                // All value labels are reset on the UI thread in one synchronous Invoke, matching
                // the zeroed gauges.
                lblOilValue.Invoke(new MethodInvoker(delegate
                {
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

                // Counter-style displays are given -1 rather than 0 before their Array calls.
                // UhfFreqMemVal is not reset, so the last UHF frequency is sent again with channel
                // -1.
                FFMemVal = -1;      //V2 stops FF gauge
                FuelTotalMemVal = -1;
                CMDS01MemVal = -1;
                CMDS02MemVal = -1;
                ChaffMemVal = -1;
                FlareMemVal = -1;
                blnElecPower = true;
                AuxTcnMemVal = -1;
                AuxIffMemVal = -1;
                UhfChlMemVal = -1;      //V2 stops UHF gauges
                ArrayFF();
                ArrayTotalFuel();
                ArrayCMDS01();
                ArrayCMDS02();
                ArrayChaff();
                ArrayFlare();
                ArrayUhfChl(UhfChlMemVal);
                ArrayUhfFreq(UhfFreqMemVal);
                ArrayAuxTCN();

                //Clear and reset lights
                SetLights(0);
                // All lamp words are decoded as zero, and the 16 lamp slots on each device are
                // cleared directly. The final sends then switch every lamp off before the outer
                // loop starts its next pass.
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
                // This final send uses Engine, Left, RightAux order. The outer loop then re-arms
                // _keepPolling and returns to the idle loop or the running loop.
                SendEngine();
                SendLeft();
                SendRightAux();

            } //outside while(true)
        } 
    }
}
