/*
 * Turns integer bit words handed in by callers into on, off and blink states on the shared
 * arrLights array, which is indexed by LampName. It also rebuilds a UHF frequency from six digit
 * text boxes and keeps a cached VTOL flag for the current ACD value. Every Set* method tests one
 * bit per lamp and overwrites that lamp's state, so each lamp shows only the latest word passed
 * in. SetLights and SetLights3 both write GLMasterCaution, so their call order decides what that
 * lamp ends up showing.
 */
using System;
using AIC_IO;
using FSUIPC;
using System.Windows.Forms;
using F4SharedMem;


namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Builds StoredFreq from six single-digit boxes, hundreds through thousandths, and copies
        /// it to UhfFreqMemVal. For example, the boxes 2,5,1,2,7,5 give 200 + 50 + 1 + 0.2 + 0.07 +
        /// 0.005 = 251.275, with float rounding on the fractional parts.
        /// </summary>
        private void CheckUhfFreq()
        {
            //CHECK STORED UHF FREQ <> WELVANIX_UHF_FREQ
            if (blnClose)
            {
                return;
            }
            if (blnElecPower == false)
            {
                return;
            }
            if (blnTestDisp == true)
            {
                return;
            }

            // An empty box becomes "0" before conversion, so a cleared digit counts as zero
            // instead of making Convert throw and zeroing the whole frequency.
            if (txtUHF_1.Text == "")
                txtUHF_1.Text = "0";
            if (txtUHF_2.Text == "")
                txtUHF_2.Text = "0";
            if (txtUHF_3.Text == "")
                txtUHF_3.Text = "0";
            if (txtUHF_4.Text == "")
                txtUHF_4.Text = "0";
            if (txtUHF_5.Text == "")
                txtUHF_5.Text = "0";
            if (txtUHF_6.Text == "")
                txtUHF_6.Text = "0";

            int hundreds, tens, ones;
            float tenths, hundredths, thousandths;

            try
            {
                // Convert.ToInt16 throws on text that is not an integer or is outside the Int16
                // range. Convert.ToSingle throws on text that is not a number. Either case jumps
                // to the catch block.
                hundreds = Convert.ToInt16(txtUHF_1.Text);
                tens = Convert.ToInt16(txtUHF_2.Text);
                ones = Convert.ToInt16(txtUHF_3.Text);

                tenths = Convert.ToSingle(txtUHF_4.Text);
                hundredths = Convert.ToSingle(txtUHF_5.Text);
                thousandths = Convert.ToSingle(txtUHF_6.Text);

                // Only 2, 3 and 4 are accepted as the hundreds digit, giving 200 to 400.
                if (hundreds == 2)
                {
                    hundreds *= 100;
                }
                else if (hundreds == 3)
                {
                    hundreds *= 100;
                }
                else if (hundreds == 4)
                {
                    hundreds *= 100;
                }
                else
                {
                    // Any other hundreds digit adds nothing to this result. The box is reset to
                    // "2" and selected so the user can overtype it, and the next call then reads
                    // 200.
                    hundreds = 0;
                    txtUHF_1.Text = "2";
                    txtUHF_1.SelectAll();
                }

                // Each scaling step runs only for values below 10. A value of 10 or more is added
                // unscaled, so "12" in the tenths box adds 12 and not 1.2.
                if (tens < 10)
                {
                    tens *= 10;
                }

                if (tenths < 10)
                {
                    tenths /= 10;
                }

                if (hundredths < 10)
                {
                    hundredths /= 100;
                }

                if (thousandths < 10)
                {
                    thousandths /= 1000;
                }
            }
            catch
            {
                // Any conversion failure zeroes every part, so StoredFreq becomes 0 and does not
                // keep an older value.
                hundreds = 0;
                tens = 0;
                ones = 0;
                tenths = 0;
                hundredths = 0;
                thousandths = 0;
            }

            StoredFreq = hundreds + tens + ones + tenths + hundredths + thousandths;
            UhfFreqMemVal = StoredFreq;
        }

        /// <summary>
        /// Compares against the cached PreviousACD so that the array scan in IsVtol runs only when
        /// the ACD value actually changes. Repeated calls with the same value leave Vtol untouched.
        /// </summary>
        private void AcdChanged(int NewACD)
        {
            if (NewACD != PreviousACD)
            {
                PreviousACD = NewACD;
                Vtol = IsVtol(NewACD);
            }
        }

        /// <summary>
        /// Linear search of arrVtol for an exact match. A null arrVtol or a value not in the array
        /// gives false.
        /// </summary>
        private bool IsVtol(int ACD)
        {
            if (arrVtol != null)
            {
                int intLen, intCol;
                intLen = arrVtol.Length;

                for (intCol = 0; intCol < intLen; intCol++)
                {
                    if (ACD == arrVtol[intCol])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when the text form of Expression parses as a double under invariant
        /// culture. NumberStyles.Any also accepts signs, thousands separators, exponents,
        /// parentheses and currency symbols, so "(1,000)" counts as numeric. A null argument
        /// converts to text that does not parse, so it gives false.
        /// </summary>
        private static bool IsNumeric(Object Expression)
        {
            // Variable to collect the Return value of the TryParse method.
            bool isNum;

            // Define variable to collect out parameter of the TryParse method. If the conversion fails, 
            // the out parameter is zero.
            double retNum;

            // The TryParse method converts a string in a specified style and culture-specific format 
            // to its double-precision floating point number equivalent.
            // out parameter retNum receives the double-precision floating point number. 
            isNum = Double.TryParse(Convert.ToString(Expression),
                                   System.Globalization.NumberStyles.Any,
                                   System.Globalization.NumberFormatInfo.InvariantInfo,
                                   out retNum);

            // The parsed value in retNum is discarded; only the success flag is returned.
            return isNum;
        }

        /// <summary>
        /// Maps all 32 bits of the first lamp word to lamps, from bit 0 (value 1, GLMasterCaution)
        /// to bit 31. Every listed lamp is overwritten on each call, so a cleared bit turns its
        /// lamp off.
        /// </summary>
        private void SetLights(int Lgts)
        {
            // When chbRealMC is checked, SetLights3 can also force this lamp on. That only holds
            // if SetLights3 runs after this method, because this line sets the lamp back to false
            // whenever bit 0 is clear.
            arrLights[(int)LampName.GLMasterCaution].Status = (Lgts & 1) == 1;
            arrLights[(int)LampName.GLTF].Status = (Lgts & 2) == 2;
            arrLights[(int)LampName.GROXYBROW].Status = (Lgts & 4) == 4;
            arrLights[(int)LampName.CPEQUIPHOT].Status = (Lgts & 8) == 8;

            arrLights[(int)LampName.WOW].Status = (Lgts & 16) == 16;
            arrLights[(int)LampName.GRENGFIRE].Status = (Lgts & 32) == 32;
            arrLights[(int)LampName.CPSTORESCONFIG].Status = (Lgts & 64) == 64;
            arrLights[(int)LampName.GRHYDOIL].Status = (Lgts & 128) == 128;

            arrLights[(int)LampName.TESTFLCSABCD].Status = (Lgts & 256) == 256;
            arrLights[(int)LampName.GRFLCS].Status = (Lgts & 512) == 512;
            arrLights[(int)LampName.GRCANOPY].Status = (Lgts & 1024) == 1024;
            arrLights[(int)LampName.GRTLCFG].Status = (Lgts & 2048) == 2048;

            arrLights[(int)LampName.AOAAbove_red_].Status = (Lgts & 4096) == 4096;
            arrLights[(int)LampName.AOAGood_green_].Status = (Lgts & 8192) == 8192;
            arrLights[(int)LampName.AOABelow_yellow_].Status = (Lgts & 16384) == 16384;
            arrLights[(int)LampName.RefuelRDYBlue].Status = (Lgts & 32768) == 32768;

            arrLights[(int)LampName.RefuelAreceivegreen].Status = (Lgts & 65536) == 65536;
            arrLights[(int)LampName.RefuelDSCyellow].Status = (Lgts & 131072) == 131072;
            arrLights[(int)LampName.CPFLCSFAULT].Status = (Lgts & 262144) == 262144;
            arrLights[(int)LampName.CPLEFLAPS].Status = (Lgts & 524288) == 524288;

            arrLights[(int)LampName.CPENGINEFAULT].Status = (Lgts & 1048576) == 1048576;
            arrLights[(int)LampName.CPOVERHEAT].Status = (Lgts & 2097152) == 2097152;
            arrLights[(int)LampName.CPFUELLOW].Status = (Lgts & 4194304) == 4194304;
            arrLights[(int)LampName.CPAVIONICSFAULT].Status = (Lgts & 8388608) == 8388608;

            arrLights[(int)LampName.CPRADARALT].Status = (Lgts & 16777216) == 16777216;
            arrLights[(int)LampName.CPIFF].Status = (Lgts & 33554432) == 33554432;
            arrLights[(int)LampName.CPECM].Status = (Lgts & 67108864) == 67108864;
            arrLights[(int)LampName.CPHOOK].Status = (Lgts & 134217728) == 134217728;

            arrLights[(int)LampName.CPNWSFAIL].Status = (Lgts & 268435456) == 268435456;
            arrLights[(int)LampName.CPCABINPRESS].Status = (Lgts & 536870912) == 536870912;
            arrLights[(int)LampName.AutoPilotSwitch].Status = (Lgts & 1073741824) == 1073741824;
            // The literal 2147483648 is a uint, so both operands are widened to long. A negative
            // Lgts, which has bit 31 set, sign-extends and the test still yields true exactly when
            // bit 31 is set.
            arrLights[(int)LampName.TFR_STBY].Status = (Lgts & 2147483648) == 2147483648;
        }

        /// <summary>
        /// Same pattern as SetLights for the second lamp word: bit 0 (value 1) is TWP_HANDOFF and
        /// bit 31 is GRENGINE. Each call rewrites all 32 lamps.
        /// </summary>
        private void SetLights2(int Lgts)
        {
            arrLights[(int)LampName.TWP_HANDOFF].Status = (Lgts & 1) == 1;
            arrLights[(int)LampName.TWP_LAUNCH].Status = (Lgts & 2) == 2;
            arrLights[(int)LampName.TWP_PRI].Status = (Lgts & 4) == 4;
            arrLights[(int)LampName.TWP_NAVAL].Status = (Lgts & 8) == 8;

            arrLights[(int)LampName.TWP_UNK].Status = (Lgts & 16) == 16;
            arrLights[(int)LampName.TWP_TGT].Status = (Lgts & 32) == 32;
            // CMDS_GO and CMDS_NOGO come from separate bits, so both can be on or both off at
            // once.
            arrLights[(int)LampName.CMDS_GO].Status = (Lgts & 64) == 64;
            arrLights[(int)LampName.CMDS_NOGO].Status = (Lgts & 128) == 128;

            arrLights[(int)LampName.CMDS_DEGR].Status = (Lgts & 256) == 256;
            arrLights[(int)LampName.CMDS_RDY].Status = (Lgts & 512) == 512;
            arrLights[(int)LampName.CMDS_CHAFF_LO].Status = (Lgts & 1024) == 1024;
            arrLights[(int)LampName.CMDS_FLARE_LO].Status = (Lgts & 2048) == 2048;

            arrLights[(int)LampName.TWA_SEARCH].Status = (Lgts & 4096) == 4096;
            arrLights[(int)LampName.TWA_ACTIVE].Status = (Lgts & 8192) == 8192;
            arrLights[(int)LampName.TWA_LOW].Status = (Lgts & 16384) == 16384;
            arrLights[(int)LampName.TWA_POWER].Status = (Lgts & 32768) == 32768;

            arrLights[(int)LampName.MISCECMOn].Status = (Lgts & 65536) == 65536;
            arrLights[(int)LampName.STOReSTEC].Status = (Lgts & 131072) == 131072;
            arrLights[(int)LampName.CPFWDFUELLOW].Status = (Lgts & 262144) == 262144;
            arrLights[(int)LampName.CPAFTFUELLOW].Status = (Lgts & 524288) == 524288;

            // EPUOn and JFS_Lamp get their steady state here. SetBlinkLights sets their blink
            // state separately on the same arrLights entries.
            arrLights[(int)LampName.EPUOn].Status = (Lgts & 1048576) == 1048576;
            arrLights[(int)LampName.JFS_Lamp].Status = (Lgts & 2097152) == 2097152;
            arrLights[(int)LampName.CPSEC].Status = (Lgts & 4194304) == 4194304;
            arrLights[(int)LampName.CPOXYLOW].Status = (Lgts & 8388608) == 8388608;

            arrLights[(int)LampName.CPPROBEHEAT].Status = (Lgts & 16777216) == 16777216;
            arrLights[(int)LampName.CPSEATNOTARMED].Status = (Lgts & 33554432) == 33554432;
            arrLights[(int)LampName.CPBUC].Status = (Lgts & 67108864) == 67108864;
            arrLights[(int)LampName.CPFUELOILHOT].Status = (Lgts & 134217728) == 134217728;

            arrLights[(int)LampName.CPANTISKID].Status = (Lgts & 268435456) == 268435456;
            arrLights[(int)LampName.MISCTFRActive].Status = (Lgts & 536870912) == 536870912;
            arrLights[(int)LampName.GearHandlered].Status = (Lgts & 1073741824) == 1073741824;
            arrLights[(int)LampName.GRENGINE].Status = (Lgts & 2147483648) == 2147483648;
        }

        /// <summary>
        /// Third lamp word: electrical, gear, FLCS BIT and ground state. Unlike the first two
        /// words, not every bit position below bit 29 is read here.
        /// </summary>
        private void SetLights3(int Lgts)
        {
            arrLights[(int)LampName.ELEC_FLCS_PMG].Status = (Lgts & 1) == 1;
            arrLights[(int)LampName.ELEC_MAIN_GEN].Status = (Lgts & 2) == 2;
            arrLights[(int)LampName.ELEC_STBY_GEN].Status = (Lgts & 4) == 4;
            arrLights[(int)LampName.ELEC_EPU_GEN].Status = (Lgts & 8) == 8;

            arrLights[(int)LampName.ELEC_EPU_PMG].Status = (Lgts & 16) == 16;
            arrLights[(int)LampName.ELEC_TO_FLCS].Status = (Lgts & 32) == 32;
            arrLights[(int)LampName.ELEC_FLCS_RLY].Status = (Lgts & 64) == 64;
            arrLights[(int)LampName.ELEC_BAT_FAIL].Status = (Lgts & 128) == 128;

            arrLights[(int)LampName.EPUHydrazine].Status = (Lgts & 256) == 256;
            arrLights[(int)LampName.EPUAir].Status = (Lgts & 512) == 512;
            arrLights[(int)LampName.CPELECSYS].Status = (Lgts & 1024) == 1024;
            arrLights[(int)LampName.CPLEFFAULT].Status = (Lgts & 2048) == 2048;

            arrLights[(int)LampName.OnGround].Status = (Lgts & 4096) == 4096;
            arrLights[(int)LampName.FLCSBITRun].Status = (Lgts & 8192) == 8192;
            arrLights[(int)LampName.FLCSBITFail].Status = (Lgts & 16384) == 16384;
            arrLights[(int)LampName.GRDBUON].Status = (Lgts & 32768) == 32768;

            arrLights[(int)LampName.GearNose].Status = (Lgts & 65536) == 65536;
            arrLights[(int)LampName.GearLeft].Status = (Lgts & 131072) == 131072;
            arrLights[(int)LampName.GearRight].Status = (Lgts & 262144) == 262144;

            arrLights[(int)LampName.GearParkBrakeSwitch].Status = (Lgts & 1048576) == 1048576;
            arrLights[(int)LampName.ELEC_PWR_OFF].Status = (Lgts & 2097152) == 2097152;
            arrLights[(int)LampName.CPCADC].Status = (Lgts & 4194304) == 4194304;
            arrLights[(int)LampName.FLCSSpeedBrakeOpen].Status = (Lgts & 8388608) == 8388608;

            arrLights[(int)LampName.TWP_SYSTEST].Status = (Lgts & 16777216) == 16777216;
            // Bit 25 (33554432) drives this lamp and is tested again below for the master caution
            // option.
            arrLights[(int)LampName.GLainvccabc_mcannounce].Status = (Lgts & 33554432) == 33554432;
            arrLights[(int)LampName.GLR_OB_MLGWOW].Status = (Lgts & 67108864) == 67108864;
            arrLights[(int)LampName.GLR_OB_NLGWOW].Status = (Lgts & 134217728) == 134217728;

            arrLights[(int)LampName.CPATFNOTEngaged].Status = (Lgts & 268435456) == 268435456;



            //MASTER FOR PASSIVE
            arrLights[(int)LampName.CPINLETICING].Status = (Lgts & 536870912) == 536870912;


            // BITSwitch reads the same bit as FLCSBITRun (8192), so the two lamps always match
            // after this call.
            arrLights[(int)LampName.BITSwitch].Status = (Lgts & 8192) == 8192;

            // With the real master caution option checked, bit 25 can only switch GLMasterCaution
            // on. A clear bit leaves whatever SetLights last wrote.
            if (chbRealMC.Checked == true)
            {
                if ((Lgts & 33554432) == 33554432)
                {
                    arrLights[(int)LampName.GLMasterCaution].Status = true;
                }
            }
        }


        /// <summary>
        /// Maps HSI, ADI and related instrument flag bits 0 through 16 onto lamps. Bits 17 to 30
        /// are not read, and bit 31 drives Flying.
        /// </summary>
        private void SetHSIBits(int hsiBits)
        {
            arrLights[(int)LampName.HSI_To].Status = (hsiBits & 1) == 1;
            arrLights[(int)LampName.HSI_ILS_WARN].Status = (hsiBits & 2) == 2;
            arrLights[(int)LampName.HSI_CRS_WARN].Status = (hsiBits & 4) == 4;
            arrLights[(int)LampName.HSI_INIT].Status = (hsiBits & 8) == 8;
            arrLights[(int)LampName.HSI_TOTAL_FLAGS].Status = (hsiBits & 16) == 16;
            arrLights[(int)LampName.ADI_OFF_FLAG].Status = (hsiBits & 32) == 32;
            arrLights[(int)LampName.ADI_AUX_FLAG].Status = (hsiBits & 64) == 64;
            arrLights[(int)LampName.ADI_GS_FLAG].Status = (hsiBits & 128) == 128;
            arrLights[(int)LampName.ADI_LOC_FLAG].Status = (hsiBits & 256) == 256;
            arrLights[(int)LampName.HSI_OFF_FLAG].Status = (hsiBits & 512) == 512;
            arrLights[(int)LampName.BUP_ADI_OFF].Status = (hsiBits & 1024) == 1024;
            arrLights[(int)LampName.VVI_OFF_FLAG].Status = (hsiBits & 2048) == 2048;
            arrLights[(int)LampName.AOA_OFF_FLAG].Status = (hsiBits & 4096) == 4096;
            arrLights[(int)LampName.AVTR1090320].Status = (hsiBits & 8192) == 8192;
            arrLights[(int)LampName.ADI_MARKER_OUTER].Status = (hsiBits & 16384) == 16384;
            arrLights[(int)LampName.ADI_MARKER_MIDDLE].Status = (hsiBits & 32768) == 32768;
            arrLights[(int)LampName.HSI_From].Status = (hsiBits & 65536) == 65536;
            // unchecked((int)2147483648) is int.MinValue, the pattern with only bit 31 set. It
            // keeps the whole expression in int arithmetic, unlike the uint literal used in
            // SetLights.
            arrLights[(int)LampName.Flying].Status = (hsiBits & unchecked((int)2147483648)) == unchecked((int)2147483648);
        }

        /// <summary>
        /// Sets Blink and Speed for lamps that flash. Blink comes from one bit per lamp, and Speed
        /// is the selected index of that lamp's speed combo box.
        /// </summary>
        private void SetBlinkLights(int blinkBits)
        {
            // Control.Invoke runs the block on the thread that owns cboOM and waits until it
            // finishes. The combo boxes are read from that thread, and all eleven updates are done
            // before the JFS and ECM checks below start.
            cboOM.Invoke((MethodInvoker)(() =>
            {
                arrLights[(int)LampName.ADI_MARKER_OUTER].Blink = (blinkBits & 1) == 1;
                // SelectedIndex is -1 when nothing is selected. Each Speed is clamped to at least
                // 0 right after it is read, so the lamp never gets a negative speed.
                arrLights[(int)LampName.ADI_MARKER_OUTER].Speed = cboOM.SelectedIndex;
                if (arrLights[(int)LampName.ADI_MARKER_OUTER].Speed < 0)
                {
                    arrLights[(int)LampName.ADI_MARKER_OUTER].Speed = 0;
                }

                arrLights[(int)LampName.ADI_MARKER_MIDDLE].Blink = (blinkBits & 2) == 2;
                arrLights[(int)LampName.ADI_MARKER_MIDDLE].Speed = cboMM.SelectedIndex;
                if (arrLights[(int)LampName.ADI_MARKER_MIDDLE].Speed < 0)
                {
                    arrLights[(int)LampName.ADI_MARKER_MIDDLE].Speed = 0;
                }

                arrLights[(int)LampName.CPPROBEHEAT].Blink = (blinkBits & 4) == 4;
                arrLights[(int)LampName.CPPROBEHEAT].Speed = cboProbe.SelectedIndex;
                if (arrLights[(int)LampName.CPPROBEHEAT].Speed < 0)
                {
                    arrLights[(int)LampName.CPPROBEHEAT].Speed = 0;
                }

                arrLights[(int)LampName.TWA_SEARCH].Blink = (blinkBits & 8) == 8;
                arrLights[(int)LampName.TWA_SEARCH].Speed = cboSearch.SelectedIndex;
                if (arrLights[(int)LampName.TWA_SEARCH].Speed < 0)
                {
                    arrLights[(int)LampName.TWA_SEARCH].Speed = 0;
                }

                arrLights[(int)LampName.TWP_LAUNCH].Blink = (blinkBits & 16) == 16;
                arrLights[(int)LampName.TWP_LAUNCH].Speed = cboLaunch.SelectedIndex;
                if (arrLights[(int)LampName.TWP_LAUNCH].Speed < 0)
                {
                    arrLights[(int)LampName.TWP_LAUNCH].Speed = 0;
                }

                // Bit 5 (value 32) drives three lamps, TWP_PRI, TWINormal and TWITraining, and all
                // three take their speed from cboPriority.
                arrLights[(int)LampName.TWP_PRI].Blink = (blinkBits & 32) == 32;
                arrLights[(int)LampName.TWP_PRI].Speed = cboPriority.SelectedIndex;
                if (arrLights[(int)LampName.TWP_PRI].Speed < 0)
                {
                    arrLights[(int)LampName.TWP_PRI].Speed = 0;
                }

                arrLights[(int)LampName.TWINormal].Blink = (blinkBits & 32) == 32;
                arrLights[(int)LampName.TWINormal].Speed = cboPriority.SelectedIndex;
                if (arrLights[(int)LampName.TWINormal].Speed < 0)
                {
                    arrLights[(int)LampName.TWINormal].Speed = 0;
                }

                arrLights[(int)LampName.TWITraining].Blink = (blinkBits & 32) == 32;
                arrLights[(int)LampName.TWITraining].Speed = cboPriority.SelectedIndex;
                if (arrLights[(int)LampName.TWITraining].Speed < 0)
                {
                    arrLights[(int)LampName.TWITraining].Speed = 0;
                }

                arrLights[(int)LampName.TWP_UNK].Blink = (blinkBits & 64) == 64;
                arrLights[(int)LampName.TWP_UNK].Speed = cboUnk.SelectedIndex;
                if (arrLights[(int)LampName.TWP_UNK].Speed < 0)
                {
                    arrLights[(int)LampName.TWP_UNK].Speed = 0;
                }

                arrLights[(int)LampName.CPELECSYS].Blink = (blinkBits & 128) == 128;
                arrLights[(int)LampName.CPELECSYS].Speed = cboElecSys.SelectedIndex;
                if (arrLights[(int)LampName.CPELECSYS].Speed < 0)
                {
                    arrLights[(int)LampName.CPELECSYS].Speed = 0;
                }

                arrLights[(int)LampName.GROXYBROW].Blink = (blinkBits & 256) == 256;
                arrLights[(int)LampName.GROXYBROW].Speed = cboOxy.SelectedIndex;
                if (arrLights[(int)LampName.GROXYBROW].Speed < 0)
                {
                    arrLights[(int)LampName.GROXYBROW].Speed = 0;
                }

                // Only the blink fields of EPUOn are set here. Its on/off Status comes from bit 20
                // of the word passed to SetLights2.
                arrLights[(int)LampName.EPUOn].Blink = (blinkBits & 512) == 512;
                arrLights[(int)LampName.EPUOn].Speed = cboEpu.SelectedIndex;
                if (arrLights[(int)LampName.EPUOn].Speed < 0)
                {
                    arrLights[(int)LampName.EPUOn].Speed = 0;
                }
            }));

            // The JFS lamp has a slow speed (bit 10) and a fast speed (bit 11), each with its own
            // combo box. If both bits are set, the fast block runs second and its speed wins.
            if ((blinkBits & 1024) == 1024)
            {
                // This block, and the two below it, runs only when its bit is set. Blink is
                // therefore only ever set to true here, and a cleared bit leaves the lamp's
                // previous Blink and Speed unchanged.
                arrLights[(int)LampName.JFS_Lamp].Blink = (blinkBits & 1024) == 1024;
                arrLights[(int)LampName.JFS_Lamp].Speed = cboJfsSlow.SelectedIndex;
                if (arrLights[(int)LampName.JFS_Lamp].Speed < 0)
                {
                    arrLights[(int)LampName.JFS_Lamp].Speed = 0;
                }
            }

            if ((blinkBits & 2048) == 2048)
            {
                arrLights[(int)LampName.JFS_Lamp].Blink = (blinkBits & 2048) == 2048;
                arrLights[(int)LampName.JFS_Lamp].Speed = cboJfsFast.SelectedIndex;
                if (arrLights[(int)LampName.JFS_Lamp].Speed < 0)
                {
                    arrLights[(int)LampName.JFS_Lamp].Speed = 0;
                }
            }

            // ECMSTBY's speed comes from cboEcmAspis, and its blink is only ever turned on by bit
            // 12 (4096).
            if ((blinkBits & 4096) == 4096)
            {
                arrLights[(int)LampName.ECMSTBY].Blink = (blinkBits & 4096) == 4096;
                arrLights[(int)LampName.ECMSTBY].Speed = cboEcmAspis.SelectedIndex;
                if (arrLights[(int)LampName.ECMSTBY].Speed < 0)
                {
                    arrLights[(int)LampName.ECMSTBY].Speed = 0;
                }
            }
        }


        /// <summary>
        /// Maps the electrical power bus bits onto lamps. Bit 0 is the battery bus, and bits 1 to 5
        /// are the emergency, essential, non-essential, main generator and secondary generator
        /// buses, in that order.
        /// </summary>
        private void SetPower(int powerBits)
        {
            arrLights[(int)LampName.ELEC_PWR_BATTS].Status = (powerBits & 1) == 1;
            arrLights[(int)LampName.ELEC_PWR_EMERGENCY].Status = (powerBits & 2) == 2;
            arrLights[(int)LampName.ELEC_PWR_ESSENTIAL].Status = (powerBits & 4) == 4;
            arrLights[(int)LampName.ELEC_PWR_NON_ESSENTIAL].Status = (powerBits & 8) == 8;
            arrLights[(int)LampName.ELEC_PWR_MAIN_GEN].Status = (powerBits & 16) == 16;
            arrLights[(int)LampName.ELEC_PWR_SEC_GEN].Status = (powerBits & 32) == 32;
            arrLights[131].Status = (powerBits & 64) == 64;
        }


        private void SetCmdsBits(int cmdsMode)
        {
            arrLights[133].Status = (cmdsMode & 133) == 133;
            arrLights[134].Status = (cmdsMode & 134) == 134;
            arrLights[135].Status = (cmdsMode & 135) == 135;
            arrLights[136].Status = (cmdsMode & 136) == 136;
            arrLights[137].Status = (cmdsMode & 137) == 137;
        }


        /// <summary>
        /// Maps bits 1 to 4 (values 2 to 16) to FLCS power channels A to D. Bit 0 and bits above 4
        /// are ignored, so callers can pass a word that carries other flags.
        /// </summary>
        private void SetFlcsBits(int miscBits)
        {
            arrLights[(int)LampName.FLCSPWRA].Status = (miscBits & 2) == 2;
            arrLights[(int)LampName.FLCSPWRB].Status = (miscBits & 4) == 4;
            arrLights[(int)LampName.FLCSPWRC].Status = (miscBits & 8) == 8;
            arrLights[(int)LampName.FLCSPWRD].Status = (miscBits & 16) == 16;
        }
    }
}
