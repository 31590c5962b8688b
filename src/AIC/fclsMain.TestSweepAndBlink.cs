/*
 * Test mode for the cockpit light and gauge interface, running on a BackgroundWorker loop and on
 * helper methods that the loop and other code call. Each pass of the loop reads the shared *MemVal
 * fields, advances every value through its own range, and writes it back. The new value goes to a
 * label and to its matching Array... method, always through a synchronous Invoke on the UI thread.
 * Three blink timers turn trackbar rates into the shared flags blnFastBlink, blnMedBlink and
 * blnSlowBlink. The other helpers set lamp states in arrLights, fill test bytes in arrLeft and
 * arrRightAux, or store the right auxiliary channel choices in the INI file at LightFile.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;


namespace AIC
{
    public partial class fclsMain
    {
        /// <summary>
        /// Runs on the UI thread through lblR_1.Invoke and blocks the caller until it finishes. It
        /// shows "On" on all 32 right auxiliary labels and writes 255 into arrRightAux bytes 23 to
        /// 26.
        /// </summary>
        private void RightAuxLightsAllOn()
        {
            lblR_1.Invoke(new MethodInvoker(delegate
            {
                lblR_1.Text = "On";
                lblR_1.Text = "On";
                lblR_2.Text = "On";
                lblR_3.Text = "On";
                lblR_4.Text = "On";
                lblR_5.Text = "On";
                lblR_6.Text = "On";
                lblR_7.Text = "On";
                lblR_8.Text = "On";
                lblR_9.Text = "On";
                lblR_10.Text = "On";
                lblR_11.Text = "On";
                lblR_12.Text = "On";
                lblR_13.Text = "On";
                lblR_14.Text = "On";
                lblR_15.Text = "On";
                lblR_16.Text = "On";
                lblR_17.Text = "On";
                lblR_18.Text = "On";
                lblR_19.Text = "On";
                lblR_20.Text = "On";
                lblR_21.Text = "On";
                lblR_22.Text = "On";
                lblR_23.Text = "On";
                lblR_24.Text = "On";
                lblR_25.Text = "On";
                lblR_26.Text = "On";
                lblR_27.Text = "On";
                lblR_28.Text = "On";
                lblR_29.Text = "On";
                lblR_30.Text = "On";
                lblR_31.Text = "On";
                lblR_32.Text = "On";
                // 255 sets all eight bits of a byte, so these four bytes hold 32 set bits, the
                // same count as the labels above.
                arrRightAux[23] = 255;
                arrRightAux[24] = 255;
                arrRightAux[25] = 255;
                arrRightAux[26] = 255;
            }));
        }

        /// <summary>
        /// Writes the right auxiliary settings to LightFile one key at a time. Each of the 32
        /// channel combos goes under section "RightAux" with key Chnl_R1 to Chnl_R32. The message
        /// box stops the method until it is closed, and only then does the cursor go back to the
        /// arrow.
        /// </summary>
        private void SaveRightAux()
        {
            Cursor = Cursors.WaitCursor;
            IniFile ini = new IniFile(LightFile);
            // "{0:0}" writes the index as a whole number, so a combo with no selection has
            // SelectedIndex -1 and is stored as "-1".
            ini.IniWriteValue("RightAux", "Chnl_R1", string.Format("{0:0}", cboChnl_R1.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R2", string.Format("{0:0}", cboChnl_R2.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R3", string.Format("{0:0}", cboChnl_R3.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R4", string.Format("{0:0}", cboChnl_R4.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R5", string.Format("{0:0}", cboChnl_R5.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R6", string.Format("{0:0}", cboChnl_R6.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R7", string.Format("{0:0}", cboChnl_R7.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R8", string.Format("{0:0}", cboChnl_R8.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R9", string.Format("{0:0}", cboChnl_R9.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R10", string.Format("{0:0}", cboChnl_R10.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R11", string.Format("{0:0}", cboChnl_R11.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R12", string.Format("{0:0}", cboChnl_R12.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R13", string.Format("{0:0}", cboChnl_R13.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R14", string.Format("{0:0}", cboChnl_R14.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R15", string.Format("{0:0}", cboChnl_R15.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R16", string.Format("{0:0}", cboChnl_R16.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R17", string.Format("{0:0}", cboChnl_R17.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R18", string.Format("{0:0}", cboChnl_R18.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R19", string.Format("{0:0}", cboChnl_R19.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R20", string.Format("{0:0}", cboChnl_R20.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R21", string.Format("{0:0}", cboChnl_R21.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R22", string.Format("{0:0}", cboChnl_R22.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R23", string.Format("{0:0}", cboChnl_R23.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R24", string.Format("{0:0}", cboChnl_R24.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R25", string.Format("{0:0}", cboChnl_R25.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R26", string.Format("{0:0}", cboChnl_R26.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R27", string.Format("{0:0}", cboChnl_R27.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R28", string.Format("{0:0}", cboChnl_R28.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R29", string.Format("{0:0}", cboChnl_R29.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R30", string.Format("{0:0}", cboChnl_R30.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R31", string.Format("{0:0}", cboChnl_R31.SelectedIndex));
            ini.IniWriteValue("RightAux", "Chnl_R32", string.Format("{0:0}", cboChnl_R32.SelectedIndex));
            // Probe and Elec go under the "Blink" section of the same file, not under "RightAux".
            ini.IniWriteValue("Blink", "Probe", string.Format("{0:0}", cboProbe.SelectedIndex));
            ini.IniWriteValue("Blink", "Elec", string.Format("{0:0}", cboElecSys.SelectedIndex));
            MessageBox.Show("Saved ok " + LightFile);
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Turns the CPOXYLOW lamp on when OxyOld is 0.5 or less and off otherwise. For example,
        /// 0.5 turns it on and 0.51 turns it off.
        /// </summary>
        private void OxyLight()
        {
            if (OxyOld <= 0.5)
            {
                arrLights[(int)LampName.CPOXYLOW].Status = true;
            }
            else
            {
                arrLights[(int)LampName.CPOXYLOW].Status = false;
            }
        }

        /// <summary>
        /// State machine that flips blnFastBlink between an on phase and an off phase, each lasting
        /// tbrFastBlink.Value milliseconds. It can only change state when it is called, so how
        /// often it is called sets how fine the timing is. With a rate of 200: a call at t=1000
        /// starts the on phase (true). A call at 1150 is still true. At 1210 the on phase has
        /// lasted 210 ms, so the off phase starts (false). At 1420 the off phase has lasted 210 ms,
        /// so the fields reset and the next call starts a new on phase.
        /// </summary>
        private void SetBlinkLightFast()
        {
            // Invoke runs the body on the thread that owns cboChnl_C1, the UI thread, where the
            // trackbar value can be read.
            cboChnl_C1.Invoke(new MethodInvoker(delegate
            {
                // Dividing the 100-nanosecond ticks by TicksPerMillisecond gives whole
                // milliseconds, so subtracting two such values gives elapsed milliseconds.
                long lngNow = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                int intBlinkRate = tbrFastBlink.Value;
                // Idle state: no on phase is running and no off phase is pending, so this call
                // starts timing the on phase.
                if (FastOn == 0 && FastOffDiff == 0)
                {
                    FastOn = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    FastOff = 0;
                    blnFastBlink = true;
                    return;
                }
                else if (FastOff != 0)
                {
                    FastOffDiff = lngNow - FastOff;
                    if (FastOffDiff >= intBlinkRate)
                    {
                        // Clearing all three fields brings back the idle state, so the next call
                        // starts a fresh on phase.
                        FastOn = 0;
                        FastOff = 0;
                        FastOffDiff = 0;
                        blnFastBlink = false;
                        return;
                    }
                    blnFastBlink = false;
                    return;
                }
                FastOnDiff = lngNow - FastOn;
                if (FastOnDiff >= intBlinkRate && FastOffDiff == 0)
                {
                    FastOff = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    // FastOn is zeroed on the next line, so FastOffDiff is set to 1 to stop the
                    // idle test from matching again before the off phase has finished.
                    FastOffDiff = 1;
                    FastOn = 0;
                    blnFastBlink = false;
                    return;
                }
                blnFastBlink = true;
                return;
            }));
        }

        /// <summary>
        /// Same on/off state machine as SetBlinkLightFast, but it uses tbrMedBlink.Value and the
        /// Med* fields and sets blnMedBlink.
        /// </summary>
        private void SetBlinkLightMed()
        {
            cboChnl_C1.Invoke(new MethodInvoker(delegate
            {
                long lngNow = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                int intBlinkRate = tbrMedBlink.Value;
                if (MedOn == 0 && MedOffDiff == 0)
                {
                    MedOn = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    MedOff = 0;
                    blnMedBlink = true;
                    return;
                }
                else if (MedOff != 0)
                {
                    MedOffDiff = lngNow - MedOff;
                    if (MedOffDiff >= intBlinkRate)
                    {
                        MedOn = 0;
                        MedOff = 0;
                        MedOffDiff = 0;
                        blnMedBlink = false;
                        return;
                    }
                    blnMedBlink = false;
                    return;
                }

                MedOnDiff = lngNow - MedOn;
                if (MedOnDiff >= intBlinkRate && MedOffDiff == 0)
                {
                    MedOff = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    MedOffDiff = 1;
                    MedOn = 0;
                    blnMedBlink = false;
                    return;
                }
                blnMedBlink = true;
                return;
            }));
        }

        /// <summary>
        /// Same on/off state machine as SetBlinkLightFast, but it uses tbrSlowBlink.Value and the
        /// Slow* fields and sets blnSlowBlink.
        /// </summary>
        private void SetBlinkLightSlow()
        {
            cboChnl_C1.Invoke(new MethodInvoker(delegate
            {
                long lngNow = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                int intBlinkRate = tbrSlowBlink.Value;
                if (SlowOn == 0 && SlowOffDiff == 0)
                {
                    SlowOn = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    SlowOff = 0;
                    blnSlowBlink = true;
                    return;
                }
                else if (SlowOff != 0)
                {
                    SlowOffDiff = lngNow - SlowOff;
                    if (SlowOffDiff >= intBlinkRate)
                    {
                        SlowOn = 0;
                        SlowOff = 0;
                        SlowOffDiff = 0;
                        blnSlowBlink = false;
                        return;
                    }
                    blnSlowBlink = false;
                    return;
                }
                SlowOnDiff = lngNow - SlowOn;
                if (SlowOnDiff >= intBlinkRate && SlowOffDiff == 0)
                {
                    SlowOff = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    SlowOffDiff = 1;
                    SlowOn = 0;
                    blnSlowBlink = false;
                    return;
                }
                blnSlowBlink = true;
                return;
            }));
        }

        /// <summary>
        /// Sets the malfunction indicator lamps from blnMalIndTest. During the test it turns on
        /// CPADC, CPNUCLEAR, CP_PY, CPEEC and TWPModeOpen, and also both FLCSBIT lamps when Version
        /// is not 0.
        /// </summary>
        private void SetMalInd()
        {
            if (blnMalIndTest == true)
            {
                arrLights[(int)LampName.CPADC].Status = true;
                arrLights[(int)LampName.CPNUCLEAR].Status = true;
                arrLights[(int)LampName.CP_PY].Status = true;
                arrLights[(int)LampName.CPEEC].Status = true;
                arrLights[(int)LampName.TWPModeOpen].Status = true;
                if (Version != 0)
                {
                    arrLights[(int)LampName.FLCSBITRun].Status = true;
                    arrLights[(int)LampName.FLCSBITFail].Status = true;
                }
            }
            else
            {
                // Outside the test the four CP lamps are always turned off, but the lamps below
                // are cleared only when their conditions hold.
                arrLights[(int)LampName.CPADC].Status = false;
                arrLights[(int)LampName.CPNUCLEAR].Status = false;
                arrLights[(int)LampName.CP_PY].Status = false;
                arrLights[(int)LampName.CPEEC].Status = false;
                // TWPModeOpen is cleared only when the RWR system test lamp is off and TWP_PRI is
                // on. In any other state it keeps the value it had.
                if ((arrLights[(int)LampName.TWP_SYSTEST].Status == false) && (arrLights[(int)LampName.TWP_PRI].Status == true))
                {
                    arrLights[(int)LampName.TWPModeOpen].Status = false;
                }
                // The FLCSBIT lamps are cleared for every Version except 2. With Version 2 they
                // stay as they were.
                if (Version != 2)
                {
                    arrLights[(int)LampName.FLCSBITRun].Status = false;
                    arrLights[(int)LampName.FLCSBITFail].Status = false;
                }
            }
        }

        /// <summary>
        /// Holds the blnFastBlink value that RwrSysTest saw last time. It starts false, so the
        /// first time blnFastBlink reads true counts as one change.
        /// </summary>
        private bool blnRwrFastLightOld = false;

        /// <summary>
        /// While the TWP_SYSTEST lamp is on, turns on nine RWR lamps with Blink set, and counts
        /// each change of blnFastBlink. After 20 changes it clears Blink on seven of the lamps but
        /// leaves their Status on. TWP_LAUNCH and TWP_PRI are not among the seven, so their Blink
        /// is left as it is.
        /// </summary>
        private void RwrSysTest()
        {
            // blnRwrFastLightOld keeps the last blink state between calls, so the count goes up
            // only when blnFastBlink changes.
            if (arrLights[(int)LampName.TWP_SYSTEST].Status == true)
            {
                // Each fast blink cycle has two changes, on and off, so 20 changes are about ten
                // cycles. With tbrFastBlink at 100 ms that is roughly two seconds of blinking.
                if (RwrTestCount >= 20)
                {
                    arrLights[(int)LampName.TWP_HANDOFF].Blink = false;
                    arrLights[(int)LampName.TWP_NAVAL].Blink = false;
                    arrLights[(int)LampName.TWP_UNK].Blink = false;
                    arrLights[(int)LampName.TWP_TGT].Blink = false;
                    arrLights[(int)LampName.TWPModeOpen].Blink = false;
                    arrLights[(int)LampName.TWINormal].Blink = false;
                    arrLights[(int)LampName.TWITraining].Blink = false;
                    return;
                }
                else
                {
                    if (blnFastBlink != blnRwrFastLightOld)
                    {
                        blnRwrFastLightOld = blnFastBlink;
                        RwrTestCount = RwrTestCount + 1;
                    }
                    arrLights[(int)LampName.TWP_HANDOFF].Status = true;
                    arrLights[(int)LampName.TWP_HANDOFF].Blink = true;
                    // Speed takes the combo index as it is, so every lamp in the test blinks at
                    // the speed chosen in cboLaunch. With no selection the index is -1.
                    arrLights[(int)LampName.TWP_HANDOFF].Speed = cboLaunch.SelectedIndex; ;
                    arrLights[(int)LampName.TWP_LAUNCH].Status = true;
                    arrLights[(int)LampName.TWP_LAUNCH].Blink = true;
                    arrLights[(int)LampName.TWP_LAUNCH].Speed = cboLaunch.SelectedIndex; ;
                    arrLights[(int)LampName.TWP_PRI].Status = true;
                    arrLights[(int)LampName.TWP_PRI].Blink = true;
                    arrLights[(int)LampName.TWP_PRI].Speed = cboLaunch.SelectedIndex; ;
                    arrLights[(int)LampName.TWP_NAVAL].Status = true;
                    arrLights[(int)LampName.TWP_NAVAL].Blink = true;
                    arrLights[(int)LampName.TWP_NAVAL].Speed = cboLaunch.SelectedIndex; ;
                    arrLights[(int)LampName.TWP_UNK].Status = true;
                    arrLights[(int)LampName.TWP_UNK].Blink = true;
                    arrLights[(int)LampName.TWP_UNK].Speed = cboLaunch.SelectedIndex; ;
                    arrLights[(int)LampName.TWP_TGT].Status = true;
                    arrLights[(int)LampName.TWP_TGT].Blink = true;
                    arrLights[(int)LampName.TWP_TGT].Speed = cboLaunch.SelectedIndex; ;
                    arrLights[(int)LampName.TWPModeOpen].Status = true;
                    arrLights[(int)LampName.TWPModeOpen].Blink = true;
                    arrLights[(int)LampName.TWPModeOpen].Speed = cboLaunch.SelectedIndex;
                    arrLights[(int)LampName.TWINormal].Status = true;
                    arrLights[(int)LampName.TWINormal].Blink = true;
                    arrLights[(int)LampName.TWINormal].Speed = cboLaunch.SelectedIndex; ;
                    arrLights[(int)LampName.TWITraining].Status = true;
                    arrLights[(int)LampName.TWITraining].Blink = true;
                    arrLights[(int)LampName.TWITraining].Speed = cboLaunch.SelectedIndex; ;
                    return;
                }
            }
            // Reached only when the system test lamp is off. Setting the count back to zero lets
            // the next test run the full 20 changes.
            RwrTestCount = 0;
            arrLights[(int)LampName.TWP_HANDOFF].Blink = false;
            arrLights[(int)LampName.TWP_NAVAL].Blink = false;
            arrLights[(int)LampName.TWP_UNK].Blink = false;
            arrLights[(int)LampName.TWP_TGT].Blink = false;
            arrLights[(int)LampName.TWPModeOpen].Blink = false;
            arrLights[(int)LampName.TWINormal].Blink = false;
            arrLights[(int)LampName.TWITraining].Blink = false;
        }

        /// <summary>
        /// DoWork handler of a BackgroundWorker, and it runs until blnTest becomes false. Each pass
        /// copies the shared *MemVal fields into locals, so changes made elsewhere are picked up.
        /// Then each gauge block runs through a synchronous Invoke that advances the captured
        /// local, stores it back, updates the label and calls the matching Array... method. The
        /// direction flags and DispCounter are declared outside the loop, so they carry over from
        /// one pass to the next.
        /// </summary>
        public void tst_Tester(object sender, DoWorkEventArgs e)
        {
            float Oil = 0;
            float Noz = 0;
            float Rpm = 0;
            float Ftit = 0;
            int FF = 0;
            float Compass = 0;
            float FuelFwd = 0;
            float FuelAft = 0;
            bool AftUpDown = true;
            bool FwdUpDown = true;
            float TotalFuel = 0;
            float HydA = 0;
            float HydB = 0;
            float Epu = 0;
            float CabinAlt = 0;
            float Oxy = 0;
            int CMDS01 = 0;
            int CMDS02 = 0;
            int Chaff = 0;
            int Flare = 0;
            float UhfChl = 0;
            float UhfFreq = 0;
            int AuxTcn = 0;
            float PitchTrim = 0;
            float RollTrim = 0;
            bool blnUpDownPitch = true;
            bool blnUpDownRoll = true;
            int DispCounter = 0;

            // The thread's current culture can be read-only, so it is cloned first to get a copy
            // that accepts a new decimal separator. That setting changes number formatting only
            // for code running on this worker thread.
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            if (Thread.CurrentThread.CurrentCulture != null)
            {
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            }
            while (blnTest == true)
            {
                Oil = OilMemVal;
                Noz = NozMemVal;
                Rpm = RpmMemVal;
                Ftit = FtitMemVal;
                try
                {
                    // If the conversion throws, the flow field value starts again from zero on
                    // this pass.
                    FF = Convert.ToInt32(FFMemVal);
                }
                catch
                {
                    FF = 0;
                }
                Compass = CompassMemVal;
                FuelFwd = FuelFwdMemVal;
                FuelAft = FuelAftMemVal;
                TotalFuel = FuelTotalMemVal;
                HydA = HydAMemVal;
                HydB = HydBMemVal;
                Epu = EpuMemVal;
                CabinAlt = CabAltMemVal;
                Oxy = OxyMemVal;
                try
                {
                    CMDS01 = Convert.ToInt32(CMDS01MemVal);
                }
                catch
                {
                    CMDS01 = 0;
                }
                try
                {
                    CMDS02 = Convert.ToInt32(CMDS02MemVal);
                }
                catch
                {
                    CMDS02 = 0;
                }
                try
                {
                    Chaff = Convert.ToInt32(ChaffMemVal);
                }
                catch
                {
                    Chaff = 0;
                }
                try
                {
                    Flare = Convert.ToInt32(FlareMemVal);
                }
                catch
                {
                    Flare = 0;
                }
                UhfChl = UhfChlMemVal;
                UhfFreq = UhfFreqMemVal;
                AuxTcn = Convert.ToInt32(AuxTcnMemVal);
                PitchTrim = PitchTrimMemVal;
                RollTrim = RollTrimMemVal;

                //001L
                lblOilValue.Invoke(new MethodInvoker(delegate
                {
                    // Oil goes up 0.1 per pass and wraps to 0 once it reaches 100, which takes
                    // about 1000 passes. The label rounds the value to one decimal.
                    if (Oil  >= 100)
                    {
                        Oil  = 0;
                    }
                    else
                    {
                        Oil  = Oil  + .1f;
                    }
                    OilMemVal = Oil ;
                    lblOilValue.Text = (Math.Round(OilMemVal, 1)).ToString();
                    ArrayOil(OilMemVal);
                }));
                //002L
                lblNozValue.Invoke(new MethodInvoker(delegate
                {
                    if (Noz  >= 100)
                    {
                        Noz  = 0;
                    }
                    else
                    {
                        Noz  = Noz  + .1f;
                    }
                    NozMemVal = Noz ;
                    lblNozValue.Text = Math.Round(NozMemVal, 1).ToString();
                    ArrayNoz(NozMemVal, false);
                }));
                //012L
                lblRpmValue.Invoke(new MethodInvoker(delegate
                {
                    if (Rpm >= 100)
                    {
                        Rpm = 0;
                    }
                    else
                    {
                        Rpm = Rpm + .1f;
                    }
                    RpmMemVal = Rpm;
                    lblRpmValue.Text = Math.Round(RpmMemVal, 1).ToString();
                    ArrayRpm(RpmMemVal, false);
                }));
                //013L
                lblFtitValue.Invoke(new MethodInvoker(delegate
                {
                    // FTIT goes up 1 per pass and wraps to 0 at 1200.
                    if (Ftit >= 1200)
                    {
                        Ftit = 0;
                    }
                    else
                    {
                        Ftit = Ftit + 1;
                    }
                    FtitMemVal = Ftit;
                    lblFtitValue.Text = Math.Round(FtitMemVal, 1).ToString();
                    ArrayFtit(FtitMemVal, false);
                }));
                //014L
                lblFF_1.Invoke(new MethodInvoker(delegate
                {
                    // DispCounter counts 0, 1, ..., 10 and then goes back to 0, so the fuel flow
                    // value steps once every 11 passes. Each step adds 11111, so the value after
                    // three steps is 33333. After nine steps it reaches 99999, and the next step
                    // wraps it to 0.
                    if (DispCounter == 0)
                    {
                        DispCounter = 1;
                        if (FF >= 99999)
                        {
                            FF = 0;
                        }
                        else
                        {
                            FF = FF + 11111;
                        }
                        FFMemVal = FF;
                        ArrayFF();
                    }
                    else if (DispCounter == 10)
                    {
                        DispCounter = 0;
                    }
                    else
                    {
                        DispCounter = DispCounter + 1;
                    }
                }));
                //015L
                lblCompassValue.Invoke(new MethodInvoker(delegate
                {
                    // The compass goes up one degree per pass and wraps to 0 at 360. The two
                    // labels below show arrRightAux bytes 19 and 20 after ArrayCompass has run.
                    if (Compass >= 360)
                    {
                        Compass = 0;
                    }
                    else
                    {
                        Compass = Compass + 1;
                    }
                    CompassMemVal = Compass;
                    lblCompassValue.Text = CompassMemVal.ToString();
                    ArrayCompass(CompassMemVal);
                    lblAltCal.Text = ("Comp Quad: " + arrRightAux[19].ToString());
                    lblChnlTemp.Text = ("Comp Byte: " + arrRightAux[20].ToString());
                }));
                //036L
                lblFuelFwdValue.Invoke(new MethodInvoker(delegate
                {
                    // The step size comes from numFuelStep on every pass. With btnTestDir showing
                    // "+", the value climbs to 4200, then FwdUpDown flips and it falls back to 0.
                    // With "-", each phase moves the other way. The climb stops only once the
                    // value is at or above 4200, so it can pass 4200 by up to one step: with a
                    // step of 1000 it reaches 5000.
                    var StepVal = Convert.ToSingle(numFuelStep.Value);
                    if (FwdUpDown == true)
                    {
                        if (FuelFwd < 4200)
                        {
                            if (btnTestDir.Text == "+")
                            {
                                FuelFwd = FuelFwd + StepVal;
                            }
                            else
                            {
                                FuelFwd = FuelFwd - StepVal;
                                if (FuelFwd <= 0)
                                {
                                    FuelFwd = 0;
                                }
                            }
                        }
                        else
                        {
                            FwdUpDown = false;
                        }
                    }
                    else
                    {
                        if (FuelFwd > 0)
                        {
                            if (btnTestDir.Text == "+")
                            {
                                FuelFwd = FuelFwd - StepVal;
                            }
                            else
                            {
                                FuelFwd = FuelFwd + StepVal;
                            }
                        }
                        else
                        {
                            FwdUpDown = true;
                        }
                    }
                    FuelFwdMemVal = FuelFwd;
                    lblFuelFwdValue.Text = FuelFwdMemVal.ToString();
                    ArrayFuelFwd(FuelFwdMemVal, true);
                    lblAltBit.Text = ("FWD High: " + arrRightAux[4].ToString());
                    lblPower.Text = ("FWD Low: " + arrRightAux[5].ToString());
                }));
                //037L
                lblFuelAftValue.Invoke(new MethodInvoker(delegate
                {
                    // Same sweep as the forward tank, using its own AftUpDown flag and the same
                    // step and direction controls.
                    var StepVal = Convert.ToSingle(numFuelStep.Value);
                    if (AftUpDown == true)
                    {
                        if (FuelAft < 4200)
                        {
                            if (btnTestDir.Text == "+")
                            {
                                FuelAft = FuelAft + StepVal;
                            }
                            else
                            {
                                FuelAft = FuelAft - StepVal;
                                if (FuelAft <= 0)
                                {
                                    FuelAft = 0;
                                }
                            }
                        }
                        else
                        {
                            AftUpDown = false;
                        }
                    }
                    else
                    {
                        if (FuelAft > 0)
                        {
                            if (btnTestDir.Text == "+")
                            {
                                FuelAft = FuelAft - StepVal;
                            }
                            else
                            {
                                FuelAft = FuelAft + StepVal;
                            }
                        }
                        else
                        {
                            AftUpDown = true;
                        }
                    }
                    FuelAftMemVal = FuelAft;
                    lblFuelAftValue.Text = FuelAftMemVal.ToString();
                    ArrayFuelAft(FuelAftMemVal, true);
                    lblAftFull.Text = ("AFT High: " + arrRightAux[2].ToString());
                    lblAftLow.Text = ("AFT Low: " + arrRightAux[3].ToString());
                }));
                //038L
                lblFuel_1.Invoke(new MethodInvoker(delegate
                {
                    // This block runs after the fuel flow block in the same pass. That block has
                    // already turned a 0 into 1, so the test here passes only on the pass where
                    // the counter went from 10 to 0. Total fuel therefore steps once every 11
                    // passes, one pass before fuel flow does, by 11111 up to 99999.
                    if (DispCounter == 0)
                    {
                        if (TotalFuel >= 99999)
                        {
                            TotalFuel = 0;
                        }
                        else
                        {
                            TotalFuel = TotalFuel + 11111;
                        }
                    }
                    FuelTotalMemVal = TotalFuel;
                    ArrayTotalFuel();
                }));
                //043L
                lblHydAValue.Invoke(new MethodInvoker(delegate
                {
                    // Hydraulic A goes up 10 per pass and wraps to 0 at 4000, which is 400 passes.
                    // Hydraulic B below does the same.
                    if (HydA >= 4000)
                    {
                        HydA = 0;
                    }
                    else
                    {
                        HydA = HydA + 10;
                    }
                    HydAMemVal = HydA;
                    lblHydAValue.Text = HydAMemVal.ToString();
                    ArrayHydA(HydAMemVal);
                }));
                //044L
                lblHydBValue.Invoke(new MethodInvoker(delegate
                {
                    if (HydB >= 4000)
                    {
                        HydB = 0;
                    }
                    else
                    {
                        HydB = HydB + 10;
                    }
                    HydBMemVal = HydB;
                    lblHydBValue.Text = HydBMemVal.ToString();
                    ArrayHydB(HydBMemVal);
                }));
                //045L
                lblEpuValue.Invoke(new MethodInvoker(delegate
                {
                    // EPU goes up 0.1 per pass up to 100, but the label rounds it to a whole
                    // number.
                    if (Epu >= 100)
                    {
                        Epu = 0;
                    }
                    else
                    {
                        Epu = Epu + 0.1f;
                    }
                    EpuMemVal = Epu;
                    lblEpuValue.Text = Math.Round(EpuMemVal, 0).ToString();
                    ArrayEpu(EpuMemVal);
                }));
                //046L
                lblCabinAltValue.Invoke(new MethodInvoker(delegate
                {
                    // Cabin altitude goes up 100 per pass and wraps to 0 at 50000, which is 500
                    // passes.
                    if (CabinAlt >= 50000)
                    {
                        CabinAlt = 0;
                    }
                    else
                    {
                        CabinAlt = CabinAlt + 100;
                    }
                    CabAltMemVal = CabinAlt;
                    lblCabinAltValue.Text = CabAltMemVal.ToString();
                    ArrayCabAlt(CabAltMemVal);
                }));
                //047L
                lblOxyValue.Invoke(new MethodInvoker(delegate
                {
                    // Oxygen goes up 0.005 per pass and wraps at 5, which is about 1000 passes.
                    // The label shows two decimals.
                    if (Oxy >= 5)
                    {
                        Oxy = 0;
                    }
                    else
                    {
                        Oxy = Oxy + 0.005f;
                    }
                    OxyMemVal = Oxy;
                    lblOxyValue.Text = string.Format("{0:0.00}", OxyMemVal).ToString();
                    ArrayOxy(OxyMemVal, false);
                }));
                //050L
                lbl01_1.Invoke(new MethodInvoker(delegate
                {
                    // Like total fuel, this steps only on the pass where DispCounter went back to
                    // 0. It adds 1111 each time, so 9999 after nine steps, and then it wraps. The
                    // CMDS02, chaff and flare blocks below use the same pattern.
                    if (DispCounter == 0)
                    {
                        if (CMDS01 >= 9999)
                        {
                            CMDS01 = 0;
                        }
                        else
                        {
                            CMDS01 = CMDS01 + 1111;
                        }
                    }
                    CMDS01MemVal = CMDS01;
                    ArrayCMDS01();
                }));
                //051L
                lbl02_1.Invoke(new MethodInvoker(delegate
                {
                    if (DispCounter == 0)
                    {
                        if (CMDS02 >= 9999)
                        {
                            CMDS02 = 0;
                        }
                        else
                        {
                            CMDS02 = CMDS02 + 1111;
                        }
                    }
                    CMDS02MemVal = CMDS02;
                    ArrayCMDS02();
                }));
                 //052L
                 lblCH_1.Invoke(new MethodInvoker(delegate
                 {
                     if (DispCounter == 0)
                     {
                         if (Chaff >= 9999)
                         {
                             Chaff  = 0;
                         }
                         else
                         {
                             Chaff  = Chaff + 1111;
                         }
                     }
                    ChaffMemVal = Chaff;
                    ArrayChaff();
                }));
                //053L
                lblFL_1.Invoke(new MethodInvoker(delegate
                {
                    if (DispCounter == 0)
                    {
                        if (Flare >= 9999)
                        {
                            Flare = 0;
                        }
                        else
                        {
                            Flare = Flare + 1111;
                        }
                    }
                    FlareMemVal = Flare;
                    ArrayFlare();
                }));
                //054L
                txtCHL_1.Invoke(new MethodInvoker(delegate
                {
                    if (DispCounter == 0)
                    {
                        // The UHF channel steps by 11 on the same DispCounter pass: 0, 11, ...,
                        // 99, and then back to 0.
                        if (UhfChl >= 99)
                        {
                            UhfChl = 0;
                        }
                        else
                        {
                            UhfChl = UhfChl + 11;
                        }
                    }
                    UhfChlMemVal = UhfChl;
                    ArrayUhfChl(UhfChlMemVal);
                }));
                //055L
                txtUHF_1.Invoke(new MethodInvoker(delegate
                 {
                     if (DispCounter == 0)
                    {
                        // Nine steps of 111.111 reach about 999.999, and then the frequency wraps
                        // to 0.
                        if (UhfFreq >= 999.999f)
                         {
                             UhfFreq  = 0;
                         }
                         else
                         {
                             UhfFreq  = UhfFreq + 111.111f;
                         }
                     }
                    UhfFreqMemVal = UhfFreq;
                    ArrayUhfFreq(UhfFreqMemVal);
                }));
                //056L
                lblTCN_1.Invoke(new MethodInvoker(delegate
                {
                    if (DispCounter == 0)
                    {
                        // The TACAN value steps by 111 and wraps once it is 255 or more, so it
                        // runs 0, 111, 222, 333 and then 0.
                        if (AuxTcn >= 255)
                        {
                            AuxTcn = 0;
                        }
                        else
                        {
                            AuxTcn = AuxTcn + 111;
                        }
                    }
                    AuxTcnMemVal = AuxTcn;
                    ArrayAuxTCN();
                }));
                //058L
                lblPitchTrimValue.Invoke(new MethodInvoker(delegate
                {
                    // Pitch trim moves 0.0064 per pass between arrPitch[0] and arrPitch[18], so
                    // arrPitch needs at least 19 entries. The direction flips only once the value
                    // has reached or passed an end, so it can go past an end by up to one step.
                    if (PitchTrim >= arrPitch[18])
                    {
                        blnUpDownPitch = false;
                    }
                    else if (PitchTrim <= arrPitch[0])
                    {
                        blnUpDownPitch = true;
                    }
                    if (blnUpDownPitch == true)
                    {
                        PitchTrim = PitchTrim + 0.0064f;
                    }
                    else
                    {
                        PitchTrim = PitchTrim - 0.0064f;
                    }
                    PitchTrimMemVal = PitchTrim;
                    ArrayPitch(PitchTrimMemVal);
                    lblPitchTrimValue.Text = Math.Round(PitchTrimMemVal, 2).ToString();
                }));
                //0059L
                lblRollTrimValue.Invoke(new MethodInvoker(delegate
                {
                    // Roll trim moves back and forth the same way between arrRoll[0] and
                    // arrRoll[18].
                    if (RollTrim >= arrRoll[18])
                    {
                        blnUpDownRoll = false;
                    }
                    else if (RollTrim <= arrRoll[0])
                    {
                        blnUpDownRoll = true;
                    }
                    if (blnUpDownRoll == true)
                    {
                        RollTrim = RollTrim + 0.0064f;
                    }
                    else
                    {
                        RollTrim = RollTrim - 0.0064f;
                    }
                    RollTrimMemVal = RollTrim;
                    ArrayRoll(RollTrimMemVal);
                    lblRollTrimValue.Text = Math.Round(RollTrimMemVal, 2).ToString();
                }));
                // Each pass also waits for every synchronous Invoke above, so a full pass takes
                // longer than 15 ms. Setting blnTest to false ends the loop only after the current
                // pass.
                Thread.Sleep(15);
            }
        }

        private void fclsMain_Resize(object sender, EventArgs e)
        {
            // When the form is minimized it is hidden, so no window stays visible.
            if (this.WindowState == FormWindowState.Minimized)
            {
                Hide();
            }
        }

        private void tbrDED_Scroll(object sender, EventArgs e)
        {
            // The trackbar value is stored in DEDSleep and shown in milliseconds.
            DEDSleep = tbrDED.Value;
            lblTrackDED.Text = (DEDSleep).ToString() + " ms";
        }

        /// <summary>
        /// Changing tabs clears the three "all lights on" flags and sets the button captions back.
        /// The &amp; in each caption marks the Alt key letter for that button.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            blnLeftLightsOn = false;
            blnCenterLightsOn = false;
            blnRightAuxLightsOn = false;
            btnAllLightsOn.Text = "All &Lights On";
            btnLeft_AllOn.Text = "Left &Lights On";
            btnCenter_AllOn.Text = "Center &Lights On";
            btnRightAux_AllOn.Text = "Right &Lights On";
        }

        private void tbrPolMain_Scroll(object sender, EventArgs e)
        {
            // The trackbar value is stored in Sleep and shown in milliseconds.
            Sleep = tbrPolMain.Value;
            lblPolTimer.Text = (Sleep).ToString() + " ms";
        }

        /// <summary>
        /// Shows Counter on lblLeftLB3 through the UI thread. Then it clears arrLeft bytes 51 to 54
        /// and sets exactly one bit across them. Counter n in 1 to 32 sets byte 51 + (n-1)/8 to 2
        /// raised to (n-1)%8. For example, 11 gives byte 52 with value 4. A Counter outside 1 to 32
        /// matches no case, so all four bytes stay zero.
        /// </summary>
        private void TestLeftLB4(int Counter)
        {
            lblLeftLB3.Invoke(new MethodInvoker(delegate
            {
                lblLeftLB3.Text = "LB4: " + Counter.ToString();
            }));

            // All four bytes are cleared first, so the bit set by the previous call does not stay
            // on beside the new one.
            arrLeft[51] = 0;
            arrLeft[52] = 0;
            arrLeft[53] = 0;
            arrLeft[54] = 0;

            switch (Counter)
            {
                case 1:
                    arrLeft[51] = 1;
                    break;
                case 2:
                    arrLeft[51] = 2;
                    break;
                case 3:
                    arrLeft[51] = 4;
                    break;
                case 4:
                    arrLeft[51] = 8;
                    break;
                case 5:
                    arrLeft[51] = 16;
                    break;
                case 6:
                    arrLeft[51] = 32;
                    break;
                case 7:
                    arrLeft[51] = 64;
                    break;
                case 8:
                    arrLeft[51] = 128;
                    break;
                case 9:
                    arrLeft[52] = 1;
                    break;
                case 10:
                    arrLeft[52] = 2;
                    break;
                case 11:
                    arrLeft[52] = 4;
                    break;
                case 12:
                    arrLeft[52] = 8;
                    break;
                case 13:
                    arrLeft[52] = 16;
                    break;
                case 14:
                    arrLeft[52] = 32;
                    break;
                case 15:
                    arrLeft[52] = 64;
                    break;
                case 16:
                    arrLeft[52] = 128;
                    break;
                case 17:
                    arrLeft[53] = 1;
                    break;
                case 18:
                    arrLeft[53] = 2;
                    break;
                case 19:
                    arrLeft[53] = 4;
                    break;
                case 20:
                    arrLeft[53] = 8;
                    break;
                case 21:
                    arrLeft[53] = 16;
                    break;
                case 22:
                    arrLeft[53] = 32;
                    break;
                case 23:
                    arrLeft[53] = 64;
                    break;
                case 24:
                    arrLeft[53] = 128;
                    break;
                case 25:
                    arrLeft[54] = 1;
                    break;
                case 26:
                    arrLeft[54] = 2;
                    break;
                case 27:
                    arrLeft[54] = 4;
                    break;
                case 28:
                    arrLeft[54] = 8;
                    break;
                case 29:
                    arrLeft[54] = 16;
                    break;
                case 30:
                    arrLeft[54] = 32;
                    break;
                case 31:
                    arrLeft[54] = 64;
                    break;
                case 32:
                    arrLeft[54] = 128;
                    break;
            }
        }

        /// <summary>
        /// Turns a count of seconds into "HH:MM:SS". For example, 3725 gives 1 hour with 125
        /// seconds left, then 2 minutes with 5 left, so "01:02:05". A negative input returns an
        /// empty string. "00" sets only a minimum width, so 360000 seconds gives "100:00:00".
        /// </summary>
        private string GetHourMinSec(int intTime)
        {
            //intTime is in seconds
            //21600 sec= 06:00:00
            int HH, MM;
            string HHString, MMString, SSString;
            const int secPerMin = 60; //60sec
            const int secPerHour = 60 * secPerMin; //3600sec

            if(intTime < 0)
            {
                return "";
            }
            if (intTime >= secPerHour)
            {
                // The integer division runs before the cast to float, so Floor gets a whole number
                // already, and the hour count is the truncated quotient.
                HH = (int)System.Math.Floor((float)(intTime / secPerHour));
                intTime = intTime - (HH * secPerHour);
                HHString = string.Format("{0:00}", HH);
            }
            else
            {
                HHString = "00";
            }
            if (intTime >= secPerMin)
            {
                MM = (int)System.Math.Floor((float)(intTime / secPerMin));
                intTime = intTime - (MM * secPerMin);
                MMString = string.Format("{0:00}", MM);
            }
            else
            {
                MMString = "00";
            }
            SSString = string.Format("{0:00}", intTime);
            return HHString + ":" + MMString + ":" + SSString;
        }

        /* Clean up any resources being used.
        */
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called with disposing true. base.Dispose
            // always runs, so the form's own handle is released in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
