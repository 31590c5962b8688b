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
        /// Builds the stored UHF frequency from six single-digit boxes, each weighted by its place.
        /// Does nothing while closing, without electrical power, or during the display test, so the
        /// stored value keeps its last result then.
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

            // Empty boxes are written back as "0" so the conversions below do not throw on "". The
            // form also shows the zero.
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

            int int_1, int_2, int_3;
            float flt_1, flt_2, flt_3;

            try
            {
                // Convert.ToInt16 and Convert.ToSingle throw on text that is not a number or is
                // out of range. The catch below then zeroes every place, so the stored frequency
                // becomes 0 rather than a partial sum.
                int_1 = Convert.ToInt16(txtUHF_1.Text);
                int_2 = Convert.ToInt16(txtUHF_2.Text);
                int_3 = Convert.ToInt16(txtUHF_3.Text);

                // Convert.ToSingle parses with the current culture, unlike IsNumeric below, which
                // uses the invariant culture.
                flt_1 = Convert.ToSingle(txtUHF_4.Text);
                flt_2 = Convert.ToSingle(txtUHF_5.Text);
                flt_3 = Convert.ToSingle(txtUHF_6.Text);

                // Only 2, 3 and 4 are accepted as the hundreds digit, giving 200 to 400.
                if (int_1 == 2)
                {
                    int_1 *= 100;
                }
                else if (int_1 == 3)
                {
                    int_1 *= 100;
                }
                else if (int_1 == 4)
                {
                    int_1 *= 100;
                }
                else
                {
                    // Any other hundreds digit contributes nothing. The box is reset to "2" and
                    // selected so the next keystroke replaces it.
                    int_1 = 0;
                    txtUHF_1.Text = "2";
                    txtUHF_1.SelectAll();
                }

                // The place weights only hold for one digit per box. A value of 10 or more in
                // boxes 2, 4, 5 or 6 is added unscaled.
                if (int_2 < 10)
                {
                    int_2 *= 10;
                }

                if (flt_1 < 10)
                {
                    flt_1 /= 10;
                }

                if (flt_2 < 10)
                {
                    flt_2 /= 100;
                }

                if (flt_3 < 10)
                {
                    flt_3 /= 1000;
                }
            }
            catch
            {
                int_1 = 0;
                int_2 = 0;
                int_3 = 0;
                flt_1 = 0;
                flt_2 = 0;
                flt_3 = 0;
            }

            // Sum of the six digit places. Example: boxes 2,5,1,0,2,5 give 200 + 50 + 1 + 0.0 +
            // 0.02 + 0.005 = 251.025. If the first box was out of range, its hundreds place counts
            // as 0 for this pass, even though the box now shows "2".
            StoredFreq = int_1 + int_2 + int_3 + flt_1 + flt_2 + flt_3;
            UhfFreqMemVal = StoredFreq;
        }

        /// <summary>
        /// Recomputes Vtol only when the aircraft code differs from the last one seen, so the array
        /// scan runs once per change.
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
        /// Linear search of arrVtol. A null array means no aircraft counts as VTOL.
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
        /// Accepts any number style in the invariant culture, so "1,000" and "1e3" count as
        /// numeric. A null Expression becomes an empty string, which fails.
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

            return isNum;
        }

        /// <summary>
        /// Bit n of Lgts drives arrLights[n], for lights 0 to 31. SetLights2 and SetLights3
        /// continue the same mapping from 32 and 64.
        /// </summary>
        private void SetLights(int Lgts)
        {
            arrLights[0].Status = (Lgts & 1) == 1;
            arrLights[1].Status = (Lgts & 2) == 2;
            arrLights[2].Status = (Lgts & 4) == 4;
            arrLights[3].Status = (Lgts & 8) == 8;

            arrLights[4].Status = (Lgts & 16) == 16;
            arrLights[5].Status = (Lgts & 32) == 32;
            arrLights[6].Status = (Lgts & 64) == 64;
            arrLights[7].Status = (Lgts & 128) == 128;

            arrLights[8].Status = (Lgts & 256) == 256;
            arrLights[9].Status = (Lgts & 512) == 512;
            arrLights[10].Status = (Lgts & 1024) == 1024;
            arrLights[11].Status = (Lgts & 2048) == 2048;

            arrLights[12].Status = (Lgts & 4096) == 4096;
            arrLights[13].Status = (Lgts & 8192) == 8192;
            arrLights[14].Status = (Lgts & 16384) == 16384;
            arrLights[15].Status = (Lgts & 32768) == 32768;

            arrLights[16].Status = (Lgts & 65536) == 65536;
            arrLights[17].Status = (Lgts & 131072) == 131072;
            arrLights[18].Status = (Lgts & 262144) == 262144;
            arrLights[19].Status = (Lgts & 524288) == 524288;

            arrLights[20].Status = (Lgts & 1048576) == 1048576;
            arrLights[21].Status = (Lgts & 2097152) == 2097152;
            arrLights[22].Status = (Lgts & 4194304) == 4194304;
            arrLights[23].Status = (Lgts & 8388608) == 8388608;

            arrLights[24].Status = (Lgts & 16777216) == 16777216;
            arrLights[25].Status = (Lgts & 33554432) == 33554432;
            arrLights[26].Status = (Lgts & 67108864) == 67108864;
            arrLights[27].Status = (Lgts & 134217728) == 134217728;

            arrLights[28].Status = (Lgts & 268435456) == 268435456;
            arrLights[29].Status = (Lgts & 536870912) == 536870912;
            arrLights[30].Status = (Lgts & 1073741824) == 1073741824;
            // 2147483648 does not fit in int, so Lgts is widened to long with sign extension. The
            // test is still true exactly when bit 31 is set.
            arrLights[31].Status = (Lgts & 2147483648) == 2147483648;
        }

        private void SetLights2(int Lgts)
        {
            arrLights[32].Status = (Lgts & 1) == 1;
            arrLights[33].Status = (Lgts & 2) == 2;
            arrLights[34].Status = (Lgts & 4) == 4;
            arrLights[35].Status = (Lgts & 8) == 8;

            arrLights[36].Status = (Lgts & 16) == 16;
            arrLights[37].Status = (Lgts & 32) == 32;
            arrLights[38].Status = (Lgts & 64) == 64;
            arrLights[39].Status = (Lgts & 128) == 128;

            arrLights[40].Status = (Lgts & 256) == 256;
            arrLights[41].Status = (Lgts & 512) == 512;
            arrLights[42].Status = (Lgts & 1024) == 1024;
            arrLights[43].Status = (Lgts & 2048) == 2048;

            arrLights[44].Status = (Lgts & 4096) == 4096;
            arrLights[45].Status = (Lgts & 8192) == 8192;
            arrLights[46].Status = (Lgts & 16384) == 16384;
            arrLights[47].Status = (Lgts & 32768) == 32768;

            arrLights[48].Status = (Lgts & 65536) == 65536;
            arrLights[49].Status = (Lgts & 131072) == 131072;
            arrLights[50].Status = (Lgts & 262144) == 262144;
            arrLights[51].Status = (Lgts & 524288) == 524288;

            arrLights[52].Status = (Lgts & 1048576) == 1048576;
            arrLights[53].Status = (Lgts & 2097152) == 2097152;
            arrLights[54].Status = (Lgts & 4194304) == 4194304;
            arrLights[55].Status = (Lgts & 8388608) == 8388608;

            arrLights[56].Status = (Lgts & 16777216) == 16777216;
            arrLights[57].Status = (Lgts & 33554432) == 33554432;
            arrLights[58].Status = (Lgts & 67108864) == 67108864;
            arrLights[59].Status = (Lgts & 134217728) == 134217728;

            arrLights[60].Status = (Lgts & 268435456) == 268435456;
            arrLights[61].Status = (Lgts & 536870912) == 536870912;
            arrLights[62].Status = (Lgts & 1073741824) == 1073741824;
            arrLights[63].Status = (Lgts & 2147483648) == 2147483648;
        }

        /// <summary>
        /// Bit n maps to arrLights[64 + n] up to bit 28. Bit 29 drives 117, and bit 13 also drives
        /// 122.
        /// </summary>
        private void SetLights3(int Lgts)
        {
            arrLights[64].Status = (Lgts & 1) == 1;
            arrLights[65].Status = (Lgts & 2) == 2;
            arrLights[66].Status = (Lgts & 4) == 4;
            arrLights[67].Status = (Lgts & 8) == 8;

            arrLights[68].Status = (Lgts & 16) == 16;
            arrLights[69].Status = (Lgts & 32) == 32;
            arrLights[70].Status = (Lgts & 64) == 64;
            arrLights[71].Status = (Lgts & 128) == 128;

            arrLights[72].Status = (Lgts & 256) == 256;
            arrLights[73].Status = (Lgts & 512) == 512;
            arrLights[74].Status = (Lgts & 1024) == 1024;
            arrLights[75].Status = (Lgts & 2048) == 2048;

            arrLights[76].Status = (Lgts & 4096) == 4096;
            arrLights[77].Status = (Lgts & 8192) == 8192;
            arrLights[78].Status = (Lgts & 16384) == 16384;
            arrLights[79].Status = (Lgts & 32768) == 32768;

            arrLights[80].Status = (Lgts & 65536) == 65536;
            arrLights[81].Status = (Lgts & 131072) == 131072;
            arrLights[82].Status = (Lgts & 262144) == 262144;

            arrLights[84].Status = (Lgts & 1048576) == 1048576;
            arrLights[85].Status = (Lgts & 2097152) == 2097152;
            arrLights[86].Status = (Lgts & 4194304) == 4194304;
            arrLights[87].Status = (Lgts & 8388608) == 8388608;

            arrLights[88].Status = (Lgts & 16777216) == 16777216;
            arrLights[89].Status = (Lgts & 33554432) == 33554432;
            arrLights[90].Status = (Lgts & 67108864) == 67108864;
            arrLights[91].Status = (Lgts & 134217728) == 134217728;

            arrLights[92].Status = (Lgts & 268435456) == 268435456;



            //MASTER FOR PASSIVE
            arrLights[117].Status = (Lgts & 536870912) == 536870912;


            arrLights[122].Status = (Lgts & 8192) == 8192;

            // With the real-master-caution option, bit 25 can only turn light 0 on, never off. It
            // must run after SetLights has set light 0, or SetLights will overwrite it.
            if (chbRealMC.Checked == true)
            {
                if ((Lgts & 33554432) == 33554432)
                {
                    arrLights[0].Status = true;
                }
            }
        }


        /// <summary>
        /// Bits 0 to 16 map to lights 98 to 114, and bit 31 to 115. Lights 112 and 113 are also
        /// given blink settings in SetBlinkLights.
        /// </summary>
        private void SetHSIBits(int Lgts)
        {
            arrLights[98].Status = (Lgts & 1) == 1;
            arrLights[99].Status = (Lgts & 2) == 2;
            arrLights[100].Status = (Lgts & 4) == 4;
            arrLights[101].Status = (Lgts & 8) == 8;
            arrLights[102].Status = (Lgts & 16) == 16;
            arrLights[103].Status = (Lgts & 32) == 32;
            arrLights[104].Status = (Lgts & 64) == 64;
            arrLights[105].Status = (Lgts & 128) == 128;
            arrLights[106].Status = (Lgts & 256) == 256;
            arrLights[107].Status = (Lgts & 512) == 512;
            arrLights[108].Status = (Lgts & 1024) == 1024;
            arrLights[109].Status = (Lgts & 2048) == 2048;
            arrLights[110].Status = (Lgts & 4096) == 4096;
            arrLights[111].Status = (Lgts & 8192) == 8192;
            arrLights[112].Status = (Lgts & 16384) == 16384;
            arrLights[113].Status = (Lgts & 32768) == 32768;
            arrLights[114].Status = (Lgts & 65536) == 65536;
            // The mask is cast to int here, so the test stays in int arithmetic. It matches the
            // widened long test used in SetLights.
            arrLights[115].Status = (Lgts & unchecked((int)2147483648)) == unchecked((int)2147483648);
        }

        /// <summary>
        /// Each blink bit turns blinking on for one light. Its speed comes from that light's combo
        /// box, and no selection (-1) is clamped to 0.
        /// </summary>
        private void SetBlinkLights(int Lgts)
        {
            // Runs on the thread that owns cboOM, because the combo boxes are read here.
            cboOM.Invoke((MethodInvoker)(() =>
            {
                arrLights[112].Blink = (Lgts & 1) == 1;
                arrLights[112].Speed = cboOM.SelectedIndex;
                if (arrLights[112].Speed < 0)
                {
                    arrLights[112].Speed = 0;
                }

                arrLights[113].Blink = (Lgts & 2) == 2;
                arrLights[113].Speed = cboMM.SelectedIndex;
                if (arrLights[113].Speed < 0)
                {
                    arrLights[113].Speed = 0;
                }

                arrLights[56].Blink = (Lgts & 4) == 4;
                arrLights[56].Speed = cboProbe.SelectedIndex;
                if (arrLights[56].Speed < 0)
                {
                    arrLights[56].Speed = 0;
                }

                arrLights[44].Blink = (Lgts & 8) == 8;
                arrLights[44].Speed = cboSearch.SelectedIndex;
                if (arrLights[44].Speed < 0)
                {
                    arrLights[44].Speed = 0;
                }

                arrLights[33].Blink = (Lgts & 16) == 16;
                arrLights[33].Speed = cboLaunch.SelectedIndex;
                if (arrLights[33].Speed < 0)
                {
                    arrLights[33].Speed = 0;
                }

                arrLights[34].Blink = (Lgts & 32) == 32;
                arrLights[34].Speed = cboPriority.SelectedIndex;
                if (arrLights[34].Speed < 0)
                {
                    arrLights[34].Speed = 0;
                }

                // Bit 5 drives three lights, 34, 142 and 143, all with the same priority speed.
                arrLights[142].Blink = (Lgts & 32) == 32;
                arrLights[142].Speed = cboPriority.SelectedIndex;
                if (arrLights[142].Speed < 0)
                {
                    arrLights[142].Speed = 0;
                }

                arrLights[143].Blink = (Lgts & 32) == 32;
                arrLights[143].Speed = cboPriority.SelectedIndex;
                if (arrLights[143].Speed < 0)
                {
                    arrLights[143].Speed = 0;
                }

                arrLights[36].Blink = (Lgts & 64) == 64;
                arrLights[36].Speed = cboUnk.SelectedIndex;
                if (arrLights[36].Speed < 0)
                {
                    arrLights[36].Speed = 0;
                }

                arrLights[74].Blink = (Lgts & 128) == 128;
                arrLights[74].Speed = cboElecSys.SelectedIndex;
                if (arrLights[74].Speed < 0)
                {
                    arrLights[74].Speed = 0;
                }

                arrLights[2].Blink = (Lgts & 256) == 256;
                arrLights[2].Speed = cboOxy.SelectedIndex;
                if (arrLights[2].Speed < 0)
                {
                    arrLights[2].Speed = 0;
                }

                arrLights[52].Blink = (Lgts & 512) == 512;
                arrLights[52].Speed = cboEpu.SelectedIndex;
                if (arrLights[52].Speed < 0)
                {
                    arrLights[52].Speed = 0;
                }
            }));

            // These blocks only change a light when its bit is set. A cleared bit leaves the
            // earlier Blink and Speed in place.
            if ((Lgts & 1024) == 1024)
            {
                arrLights[53].Blink = (Lgts & 1024) == 1024;
                arrLights[53].Speed = cboJfsSlow.SelectedIndex;
                if (arrLights[53].Speed < 0)
                {
                    arrLights[53].Speed = 0;
                }
            }

            // Light 53 is shared by the slow and fast JFS bits. When both are set, this block runs
            // last, so the fast speed wins.
            if ((Lgts & 2048) == 2048)
            {
                arrLights[53].Blink = (Lgts & 2048) == 2048;
                arrLights[53].Speed = cboJfsFast.SelectedIndex;
                if (arrLights[53].Speed < 0)
                {
                    arrLights[53].Speed = 0;
                }
            }

            if ((Lgts & 4096) == 4096)
            {
                arrLights[145].Blink = (Lgts & 4096) == 4096;
                arrLights[145].Speed = cboEcmAspis.SelectedIndex;
                if (arrLights[145].Speed < 0)
                {
                    arrLights[145].Speed = 0;
                }
            }
        }


        /// <summary>
        /// Bits 0 to 6 map to lights 125 to 131.
        /// </summary>
        private void SetPower(int Lgts)
        {
            arrLights[125].Status = (Lgts & 1) == 1;
            arrLights[126].Status = (Lgts & 2) == 2;
            arrLights[127].Status = (Lgts & 4) == 4;
            arrLights[128].Status = (Lgts & 8) == 8;
            arrLights[129].Status = (Lgts & 16) == 16;
            arrLights[130].Status = (Lgts & 32) == 32;
            arrLights[131].Status = (Lgts & 64) == 64;
        }


        private void SetCmdsBits(int Lgts)
        {
            arrLights[133].Status = (Lgts & 133) == 133;
            arrLights[134].Status = (Lgts & 134) == 134;
            arrLights[135].Status = (Lgts & 135) == 135;
            arrLights[136].Status = (Lgts & 136) == 136;
            arrLights[137].Status = (Lgts & 137) == 137;
        }


        /// <summary>
        /// Bit 0 is not used. Bits 1 to 4 map to lights 138 to 141.
        /// </summary>
        private void SetFlcsBits(int Lgts)
        {
            arrLights[138].Status = (Lgts & 2) == 2;
            arrLights[139].Status = (Lgts & 4) == 4;
            arrLights[140].Status = (Lgts & 8) == 8;
            arrLights[141].Status = (Lgts & 16) == 16;
        }
    }
}
