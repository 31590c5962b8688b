/*
 * Turns numeric readings held in fields into per-place digits, shows them in form labels and text
 * boxes, and stores one display code per place in the shared arrLeft byte array. Each method owns
 * fixed slots, except that ArrayAuxTCN and ArrayXpndr both write slots 27 to 34. Every Array
 * method does its work inside Control.Invoke, because it sets control text. Blank places are held
 * as 32 and usually pass through Digit like any digit, while a negative reading blanks every
 * place. Two static routines turn a calibration value into a quarter index and a byte, store them
 * in arrEngine and call SendEngine.
 */
namespace AIC
{
    using AIC_IO;
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class fclsMain : UsbAwareForm
    {

        /// <summary>
        /// Splits CMDS02MemVal into thousands, hundreds, tens and ones and stores them in CMDS02_1
        /// to CMDS02_4. Their codes go to arrLeft slots 13 down to 10, thousands first. Which codes
        /// and texts result depends on blnImprovedCMDS, blnAutoDegr and blnTest, tested in that
        /// order.
        /// </summary>
        private void ArrayCMDS02()
        {
            // Invoke runs the delegate on the thread that owns lbl02_1 and waits for it to finish,
            // so a caller on another thread gets a completed update. Every label write and arrLeft
            // store below happens inside it.
            this.lbl02_1.Invoke(new MethodInvoker(delegate {
                // Convert.ToInt32 rounds the float to the nearest whole number, with halves going
                // to the even neighbour, so 12.5 becomes 12 and 13.5 becomes 14.
                int num = Convert.ToInt32(CMDS02MemVal);
                // num2 to num5 hold the four codes for arrLeft. Every branch below assigns all
                // four before the final stores.
                byte num2 = 0;
                byte num3 = 0;
                byte num4 = 0;
                byte num5 = 0;
                // A negative reading skips the split entirely and takes the else branch at the
                // end, which blanks every place.
                if (num >= 0)
                {
                    // There is no 1000 guard here, since num / 1000 is already 0 below 1000. A
                    // reading of 10000 or more leaves a thousands place above 9: 12345 gives 12,
                    // then 3, 4 and 5.
                    this.CMDS02_1 = Convert.ToByte(num / 1000);
                    if (this.CMDS02_1 != 0)
                    {
                        num -= this.CMDS02_1 * 1000;
                    }
                    else
                    {
                        this.CMDS02_2 = 0;
                    }
                    // Each place is taken only when the remainder reaches its weight, and the
                    // remainder shrinks only for a nonzero place, so a zero place leaves it
                    // unchanged. Tracing 407 gives thousands 0, hundreds 4 leaving 7, tens 0 and
                    // ones 7.
                    if (num >= 100)
                    {
                        this.CMDS02_2 = Convert.ToByte(num / 100);
                    }
                    else
                    {
                        this.CMDS02_2 = 0;
                    }
                    if (this.CMDS02_2 != 0)
                    {
                        num -= this.CMDS02_2 * 100;
                    }
                    if (num >= 10)
                    {
                        this.CMDS02_3 = Convert.ToByte(num / 10);
                    }
                    else
                    {
                        this.CMDS02_3 = 0;
                    }
                    if (this.CMDS02_3 != 0)
                    {
                        num -= this.CMDS02_3 * 10;
                    }
                    if (num >= 1)
                    {
                        // Dividing by 1 keeps the remainder itself, which is 0 to 9 here because
                        // the tens step has removed everything above it.
                        this.CMDS02_4 = Convert.ToByte(num / 1);
                    }
                    else
                    {
                        this.CMDS02_4 = 0;
                    }
                    if (this.CMDS02MemVal == 0f)
                    {
                        this.CMDS02_1 = 0;
                        this.CMDS02_2 = 0;
                        this.CMDS02_3 = 0;
                        this.CMDS02_4 = 0;
                    }
                    // Leading zeros are replaced by 32, the blank marker. The marker also shows
                    // as an empty label.
                    if (this.CMDS02_1 == 0)
                    {
                        this.lbl02_1.Text = "";
                        this.CMDS02_1 = 32;
                    }
                    else
                    {
                        this.lbl02_1.Text = this.CMDS02_1.ToString();
                    }
                    // The hundreds place is turned into the blank marker whenever it is 0,
                    // whatever the thousands place holds.
                    if (this.CMDS02_2 == 0)
                    {
                        this.lbl02_2.Text = "";
                        this.CMDS02_2 = 32;
                    }
                    else
                    {
                        this.lbl02_2.Text = this.CH_2.ToString();
                    }
                    // The tens place blanks only when it is 0 and the hundreds place has already
                    // become 32. So 7 keeps only its ones digit, while 107 keeps its tens 0.
                    if ((this.CMDS02_3 == 0) && (this.CMDS02_2 == 32))
                    {
                        this.lbl02_3.Text = "";
                        this.CMDS02_3 = 32;
                    }
                    else
                    {
                        this.lbl02_3.Text = this.CMDS02_3.ToString();
                    }
                    this.lbl02_4.Text = this.CMDS02_4.ToString();
                    // Every branch below rewrites all four labels, so the texts set above never
                    // remain. What carries forward is the 32 left in blanked places, which the
                    // plain branch passes to Digit. With blnImprovedCMDS set, the reading is not
                    // shown at all: blnAutoDegr chooses between a fixed four-letter message and an
                    // all-blank display.
                    if (this.blnImprovedCMDS)
                    {
                        if (this.blnAutoDegr)
                        {
                            // These four codes are the characters' own values from
                            // Convert.ToByte(char), not Digit results, unlike every other slot
                            // this method writes.
                            char ch = Convert.ToChar("F");
                            char ch2 = Convert.ToChar("A");
                            char ch3 = Convert.ToChar("I");
                            char ch4 = Convert.ToChar("L");
                            num2 = Convert.ToByte(ch);
                            num3 = Convert.ToByte(ch2);
                            num4 = Convert.ToByte(ch3);
                            num5 = Convert.ToByte(ch4);
                            this.lbl02_1.Text = ch.ToString();
                            this.lbl02_2.Text = ch2.ToString();
                            this.lbl02_3.Text = ch3.ToString();
                            this.lbl02_4.Text = ch4.ToString();
                        }
                        else
                        {
                            // The labels get a space character, while the codes come from
                            // Digit(32), the same blank code used for leading zeros.
                            char ch5 = Convert.ToChar(" ");
                            char ch6 = Convert.ToChar(" ");
                            char ch7 = Convert.ToChar(" ");
                            char ch8 = Convert.ToChar(" ");
                            num2 = AIC.fclsMain.Digit(32);
                            num3 = AIC.fclsMain.Digit(32);
                            num4 = AIC.fclsMain.Digit(32);
                            num5 = AIC.fclsMain.Digit(32);
                            this.lbl02_1.Text = ch5.ToString();
                            this.lbl02_2.Text = ch6.ToString();
                            this.lbl02_3.Text = ch7.ToString();
                            this.lbl02_4.Text = ch8.ToString();
                        }
                    }
                    else
                    {
                        // Blanked places reach Digit as 32, so the leading-zero blanking carries
                        // into arrLeft.
                        num2 = AIC.fclsMain.Digit(this.CMDS02_1);
                        num3 = AIC.fclsMain.Digit(this.CMDS02_2);
                        num4 = AIC.fclsMain.Digit(this.CMDS02_3);
                        num5 = AIC.fclsMain.Digit(this.CMDS02_4);
                        this.lbl02_1.Text = this.CMDS02_1.ToString();
                        this.lbl02_2.Text = this.CMDS02_2.ToString();
                        this.lbl02_3.Text = this.CMDS02_3.ToString();
                        this.lbl02_4.Text = this.CMDS02_4.ToString();
                        // Without blnTest the fields become 32 and the labels are cleared. num2 to
                        // num5 were already computed from the digits above, though, so arrLeft
                        // still receives the digit codes. blnTest only decides whether the form
                        // shows them.
                        if (!this.blnTest)
                        {
                            this.CMDS02_1 = 32;
                            this.CMDS02_2 = 32;
                            this.CMDS02_3 = 32;
                            this.CMDS02_4 = 32;
                            this.lbl02_1.Text = "";
                            this.lbl02_2.Text = "";
                            this.lbl02_3.Text = "";
                            this.lbl02_4.Text = "";
                        }
                    }
                }
                else
                {
                    // A negative reading clears all four labels and sends Digit(32) to every slot.
                    this.lbl02_1.Text = "";
                    this.lbl02_2.Text = "";
                    this.lbl02_3.Text = "";
                    this.lbl02_4.Text = "";
                    this.CMDS02_1 = 32;
                    this.CMDS02_2 = 32;
                    this.CMDS02_3 = 32;
                    this.CMDS02_4 = 32;
                    num2 = AIC.fclsMain.Digit(this.CMDS02_1);
                    num3 = AIC.fclsMain.Digit(this.CMDS02_2);
                    num4 = AIC.fclsMain.Digit(this.CMDS02_3);
                    num5 = AIC.fclsMain.Digit(this.CMDS02_4);
                }
                // Slot 13 takes the thousands code and slot 10 the ones code, so the places run
                // downward through the array.
                arrLeft[13] = num2;
                arrLeft[12] = num3;
                arrLeft[11] = num4;
                arrLeft[10] = num5;
            }));
        }

        /// <summary>
        /// Splits ChaffMemVal into four places held in CH_1 to CH_4, shows them in the lblCH labels
        /// and writes their codes to arrLeft slots 9 down to 6. When blnChaffLow is set, the first
        /// two places become the letters L and o in both the labels and the codes.
        /// </summary>
        private void ArrayChaff()
        {
            this.lblCH_1.Invoke(new MethodInvoker(delegate {
                int num = Convert.ToInt32(this.ChaffMemVal);
                if (num >= 0)
                {
                    // The 1000 guard makes the thousands place 0 below 1000. Above 9999 the
                    // thousands place exceeds 9, and at 256000 or more it no longer fits the byte
                    // that Convert.ToByte returns.
                    if (num >= 1000)
                    {
                        this.CH_1 = Convert.ToByte(num / 1000);
                    }
                    else
                    {
                        this.CH_1 = 0;
                    }
                    if (this.CH_1 != 0)
                    {
                        num -= this.CH_1 * 1000;
                    }
                    if (num >= 100)
                    {
                        this.CH_2 = Convert.ToByte(num / 100);
                    }
                    else
                    {
                        this.CH_2 = 0;
                    }
                    if (this.CH_2 != 0)
                    {
                        num -= this.CH_2 * 100;
                    }
                    if (num >= 10)
                    {
                        this.CH_3 = Convert.ToByte(num / 10);
                    }
                    else
                    {
                        this.CH_3 = 0;
                    }
                    if (this.CH_3 != 0)
                    {
                        num -= this.CH_3 * 10;
                    }
                    if (num >= 1)
                    {
                        this.CH_4 = Convert.ToByte(num / 1);
                    }
                    else
                    {
                        this.CH_4 = 0;
                    }
                    if (this.ChaffMemVal == 0f)
                    {
                        this.CH_1 = 0;
                        this.CH_2 = 0;
                        this.CH_3 = 0;
                        this.CH_4 = 0;
                    }
                    // In the low state the thousands and hundreds places are replaced outright, so
                    // a count of 100 or more loses them. 76 and 111 are the character codes of L
                    // and o, and they go through Digit like digits. Tracing 25 gives L, o, 2, 5,
                    // and 5 gives L, o, blank, 5.
                    if (this.blnChaffLow)
                    {
                        this.lblCH_1.Text = "L";
                        this.CH_1 = 76;
                        this.lblCH_2.Text = "o";
                        this.CH_2 = 111;
                        if (this.CH_3 == 0)
                        {
                            this.lblCH_3.Text = "";
                            this.CH_3 = 32;
                        }
                        else
                        {
                            this.lblCH_3.Text = this.CH_3.ToString();
                        }
                    }
                    else
                    {
                        // Outside the low state the leading-zero rules match ArrayCMDS02: 45 shows
                        // blank, blank, 4, 5, and 0 shows only the ones 0.
                        if (this.CH_1 == 0)
                        {
                            this.lblCH_1.Text = "";
                            this.CH_1 = 32;
                        }
                        else
                        {
                            this.lblCH_1.Text = this.CH_1.ToString();
                        }
                        if (this.CH_2 == 0)
                        {
                            this.lblCH_2.Text = "";
                            this.CH_2 = 32;
                        }
                        else
                        {
                            this.lblCH_2.Text = this.CH_2.ToString();
                        }
                        // This test must come after the hundreds place has been turned into 32,
                        // because it checks for the blank marker and not for 0.
                        if ((this.CH_3 == 0) && (this.CH_2 == 32))
                        {
                            this.lblCH_3.Text = "";
                            this.CH_3 = 32;
                        }
                        else
                        {
                            this.lblCH_3.Text = this.CH_3.ToString();
                        }
                    }
                    // The ones place shows its digit in both states, so a zero count reads as 0
                    // rather than blank.
                    this.lblCH_4.Text = this.CH_4.ToString();
                }
                else
                {
                    // A negative reading clears all labels and leaves 32 in every place, so the
                    // Digit calls below send the blank code to all four slots.
                    this.CH_1 = 32;
                    this.CH_2 = 32;
                    this.CH_3 = 32;
                    this.CH_4 = 32;
                    this.lblCH_1.Text = "";
                    this.lblCH_2.Text = "";
                    this.lblCH_3.Text = "";
                    this.lblCH_4.Text = "";
                }
                // Every place goes through Digit, including the blank marker 32 and the letter
                // codes set above.
                byte num2 = AIC.fclsMain.Digit(this.CH_1);
                byte num3 = AIC.fclsMain.Digit(this.CH_2);
                byte num4 = AIC.fclsMain.Digit(this.CH_3);
                byte num5 = AIC.fclsMain.Digit(this.CH_4);
                // Slot 9 takes the first place and slot 6 the ones place, directly above the flare
                // slots.
                arrLeft[9] = num2;
                arrLeft[8] = num3;
                arrLeft[7] = num4;
                arrLeft[6] = num5;
            }));
        }

        /// <summary>
        /// Applies the same split and display rules as ArrayChaff to FlareMemVal, the FL_1 to FL_4
        /// fields, the lblFL labels and the blnFlareLow state. The codes go to arrLeft slots 5 down
        /// to 2.
        /// </summary>
        private void ArrayFlare()
        {
            this.lblFL_1.Invoke(new MethodInvoker(delegate {
                // The float reading is rounded to the nearest integer, halves to even, before
                // splitting, so 99.6 counts as 100.
                int num = Convert.ToInt32(this.FlareMemVal);
                if (num >= 0)
                {
                    if (num >= 1000)
                    {
                        this.FL_1 = Convert.ToByte(num / 1000);
                    }
                    else
                    {
                        this.FL_1 = 0;
                    }
                    if (this.FL_1 != 0)
                    {
                        num -= this.FL_1 * 1000;
                    }
                    if (num >= 100)
                    {
                        this.FL_2 = Convert.ToByte(num / 100);
                    }
                    else
                    {
                        this.FL_2 = 0;
                    }
                    if (this.FL_2 != 0)
                    {
                        num -= this.FL_2 * 100;
                    }
                    if (num >= 10)
                    {
                        this.FL_3 = Convert.ToByte(num / 10);
                    }
                    else
                    {
                        this.FL_3 = 0;
                    }
                    if (this.FL_3 != 0)
                    {
                        num -= this.FL_3 * 10;
                    }
                    if (num >= 1)
                    {
                        this.FL_4 = Convert.ToByte(num / 1);
                    }
                    else
                    {
                        this.FL_4 = 0;
                    }
                    if (this.FlareMemVal == 0f)
                    {
                        this.FL_1 = 0;
                        this.FL_2 = 0;
                        this.FL_3 = 0;
                        this.FL_4 = 0;
                    }
                    // The low state overrides the two leading places with L and o, codes 76 and
                    // 111, and keeps only the tens and ones from the count.
                    if (this.blnFlareLow)
                    {
                        this.lblFL_1.Text = "L";
                        this.FL_1 = 76;
                        this.lblFL_2.Text = "o";
                        this.FL_2 = 111;
                        // Here a zero tens place blanks on its own, because the hundreds place
                        // holds the letter code and can never be 32.
                        if (this.FL_3 == 0)
                        {
                            this.lblFL_3.Text = "";
                            this.FL_3 = 32;
                        }
                        else
                        {
                            this.lblFL_3.Text = this.FL_3.ToString();
                        }
                    }
                    else
                    {
                        if (this.FL_1 == 0)
                        {
                            this.lblFL_1.Text = "";
                            this.FL_1 = 32;
                        }
                        else
                        {
                            this.lblFL_1.Text = this.FL_1.ToString();
                        }
                        if (this.FL_2 == 0)
                        {
                            this.lblFL_2.Text = "";
                            this.FL_2 = 32;
                        }
                        else
                        {
                            this.lblFL_2.Text = this.FL_2.ToString();
                        }
                        // This is tested after FL_2 may have become 32, so for 7 the tens place
                        // blanks, while for 307 it shows 0.
                        if ((this.FL_3 == 0) && (this.FL_2 == 32))
                        {
                            this.lblFL_3.Text = "";
                            this.FL_3 = 32;
                        }
                        else
                        {
                            this.lblFL_3.Text = this.FL_3.ToString();
                        }
                    }
                    // The ones digit is shown in every non-negative case.
                    this.lblFL_4.Text = this.FL_4.ToString();
                }
                else
                {
                    // A negative reading leaves 32 in all four places and clears the labels, so
                    // every slot gets the blank code from Digit.
                    this.FL_1 = 32;
                    this.FL_2 = 32;
                    this.FL_3 = 32;
                    this.FL_4 = 32;
                    this.lblFL_1.Text = "";
                    this.lblFL_2.Text = "";
                    this.lblFL_3.Text = "";
                    this.lblFL_4.Text = "";
                }
                byte num2 = AIC.fclsMain.Digit(this.FL_1);
                byte num3 = AIC.fclsMain.Digit(this.FL_2);
                byte num4 = AIC.fclsMain.Digit(this.FL_3);
                byte num5 = AIC.fclsMain.Digit(this.FL_4);
                // Slot 5 takes the first place and slot 2 the ones place.
                arrLeft[5] = num2;
                arrLeft[4] = num3;
                arrLeft[3] = num4;
                arrLeft[2] = num5;
            }));
        }

        /// <summary>
        /// Shows a UHF channel as two digits and writes arrLeft slots 19 and 18. Slot 20 is a
        /// brightness byte that is zeroed only when both places are 32.
        /// </summary>
        private void ArrayUhfChl(float UhfChnl)
        {
            this.txtCHL_1.Invoke(new MethodInvoker(delegate {
                byte num;
                byte num2;
                // The float channel is rounded to the nearest whole number, halves to even, before
                // splitting.
                int number = Convert.ToInt32(UhfChnl);
                if (number >= 0)
                {
                    // The tens place is taken without a guard, so a channel of 100 or more gives a
                    // tens value above 9: 123 gives 12 and 3.
                    this.CHL_1 = Convert.ToByte(number / 10);
                    if (this.CHL_1 != 0)
                    {
                        number -= this.CHL_1 * 10;
                    }
                    // A zero ones place is stored as 0, not blanked.
                    if (number >= 1)
                    {
                        this.CHL_2 = Convert.ToByte(number);
                    }
                    else
                    {
                        this.CHL_2 = 0;
                    }
                    // Both places are always shown, leading zero included, so channel 5 reads 0
                    // and 5 and lblChnl shows 05.
                    this.txtCHL_1.Text = this.CHL_1.ToString();
                    this.txtCHL_2.Text = this.CHL_2.ToString();
                    num = AIC.fclsMain.Digit(this.CHL_1);
                    num2 = AIC.fclsMain.Digit(this.CHL_2);
                }
                else
                {
                    // A negative channel leaves 32 in both fields but sends the fixed code 15, not
                    // Digit(32), to both slots.
                    this.CHL_1 = 32;
                    this.CHL_2 = 32;
                    this.txtCHL_1.Text = "";
                    this.txtCHL_2.Text = "";
                    num = 15;
                    num2 = 15;
                }
                // lblChnl joins the two text boxes, so it ends up empty for a negative channel.
                this.lblChnl.Text = this.txtCHL_1.Text + this.txtCHL_2.Text;
                arrLeft[19] = num;
                arrLeft[18] = num2;
                // num and num2 are Digit outputs, or 15, so this compares the translated codes and
                // not the 32 marker itself.
                if ((num == 32) && (num2 == 32))
                {
                    arrLeft[20] = 0;
                }
                else
                {
                    // Otherwise slot 20 takes the value UhfBrightness holds at the moment of this
                    // call.
                    arrLeft[20] = this.UhfBrightness;
                }
            }));
        }

        /// <summary>
        /// Splits a non-negative frequency into three whole-number places and three fractional
        /// places and fills the txtUHF boxes and lblUHF labels. The codes go to arrLeft slots 26
        /// down to 21, hundreds first. A joystick check at the end can replace the hundreds label
        /// with a dash and its slot with 10.
        /// </summary>
        private void ArrayUhfFreq(float UhfFreq)
        {
            this.txtUHF_1.Invoke(new MethodInvoker(delegate {
                double d;
                double num3;
                double num4;
                double num5;
                double num6;
                double num8;
                byte num9;
                byte num10;
                byte num11;
                byte num12;
                byte num13;
                byte num14;
                // number is reused throughout. It first holds the whole part, then the fractional
                // thousandths. After the split it holds the last remainder, which the joystick
                // test reads.
                double number = UhfFreq;
                if (number >= 0.0)
                {
                    // d is the fractional part, and subtracting it leaves the whole part; the same
                    // floor-and-subtract step extracts each place below. Tracing 251.375 gives a
                    // whole part of 251, hundreds 2 leaving 51, tens 5 leaving 1, and ones 1.
                    d = UhfFreq - Math.Floor((double) UhfFreq);
                    number -= d;
                    num3 = number / 100.0;
                    d = num3 - Math.Floor(num3);
                    num3 -= d;
                    // Each place is kept only if it fits a byte. A larger value is stored as 0
                    // instead, which can happen for the hundreds place of a frequency of 25600 or
                    // more.
                    if (num3 <= 255.0)
                    {
                        this.UHF_1 = Convert.ToByte(num3);
                    }
                    else
                    {
                        this.UHF_1 = 0;
                    }
                    number -= num3 * 100.0;
                    num4 = number / 10.0;
                    d = num4 - Math.Floor(num4);
                    num4 -= d;
                    if (num4 <= 255.0)
                    {
                        this.UHF_2 = Convert.ToByte(num4);
                    }
                    else
                    {
                        this.UHF_2 = 0;
                    }
                    number -= num4 * 10.0;
                    d = number - Math.Floor(number);
                    num5 = number - d;
                    if (num5 <= 255.0)
                    {
                        this.UHF_3 = Convert.ToByte(num5);
                    }
                    else
                    {
                        this.UHF_3 = 0;
                    }
                    // The fractional part is rounded to three decimals and scaled to the range 0
                    // to 1000. For 251.375 this gives 375, which splits into 3, 7 and 5. A
                    // fraction that rounds up to 1.000 gives 1000 and a first decimal place of 10.
                    number = UhfFreq - Math.Floor((double) UhfFreq);
                    number = Math.Round(number, 3) * 1000.0;
                    num6 = number / 100.0;
                    d = num6 - Math.Floor(num6);
                    num6 -= d;
                    if (num6 <= 255.0)
                    {
                        this.UHF_4 = Convert.ToByte(num6);
                    }
                    else
                    {
                        this.UHF_4 = 0;
                    }
                    number -= num6 * 100.0;
                    num8 = number / 10.0;
                    d = num8 - Math.Floor(num8);
                    num8 -= d;
                    if (num8 <= 255.0)
                    {
                        this.UHF_5 = Convert.ToByte(num8);
                    }
                    else
                    {
                        this.UHF_5 = 0;
                    }
                    number -= num8 * 10.0;
                    d = number - Math.Floor(number);
                    double num2 = number - d;
                    if (num2 <= 255.0)
                    {
                        this.UHF_6 = Convert.ToByte(num2);
                    }
                    else
                    {
                        this.UHF_6 = 0;
                    }
                    // The text boxes and labels get the same six places, with no leading-zero
                    // blanking.
                    this.txtUHF_1.Text = this.UHF_1.ToString();
                    this.txtUHF_2.Text = this.UHF_2.ToString();
                    this.txtUHF_3.Text = this.UHF_3.ToString();
                    this.txtUHF_4.Text = this.UHF_4.ToString();
                    this.txtUHF_5.Text = this.UHF_5.ToString();
                    this.txtUHF_6.Text = this.UHF_6.ToString();
                    this.lblUHF_1.Text = this.UHF_1.ToString();
                    this.lblUHF_2.Text = this.UHF_2.ToString();
                    this.lblUHF_3.Text = this.UHF_3.ToString();
                    this.lblUHF_4.Text = this.UHF_4.ToString();
                    this.lblUHF_5.Text = this.UHF_5.ToString();
                    this.lblUHF_6.Text = this.UHF_6.ToString();
                    num9 = AIC.fclsMain.Digit(this.UHF_1);
                    num10 = AIC.fclsMain.Digit(this.UHF_2);
                    // Only the ones place, the last whole-number place, has 0x80 added to its
                    // code, which sets the top bit whenever Digit returns a value below 128.
                    num11 = Convert.ToByte(AIC.fclsMain.Digit(this.UHF_3) + 0x80);
                    num12 = AIC.fclsMain.Digit(this.UHF_4);
                    num13 = AIC.fclsMain.Digit(this.UHF_5);
                    num14 = AIC.fclsMain.Digit(this.UHF_6);
                }
                else
                {
                    // A negative frequency blanks all six places and sends the fixed code 15 to
                    // every slot.
                    this.UHF_1 = 32;
                    this.UHF_2 = 32;
                    this.UHF_3 = 32;
                    this.UHF_4 = 32;
                    this.UHF_5 = 32;
                    this.UHF_6 = 32;
                    this.txtUHF_1.Text = "";
                    this.txtUHF_2.Text = "";
                    this.txtUHF_3.Text = "";
                    this.txtUHF_4.Text = "";
                    this.txtUHF_5.Text = "";
                    this.txtUHF_6.Text = "";
                    this.lblUHF_1.Text = "";
                    this.lblUHF_2.Text = "";
                    this.lblUHF_3.Text = "";
                    this.lblUHF_4.Text = "";
                    this.lblUHF_5.Text = "";
                    this.lblUHF_6.Text = "";
                    num9 = 15;
                    num10 = 15;
                    num11 = 15;
                    num12 = 15;
                    num13 = 15;
                    num14 = 15;
                }
                // Slot 26 takes the hundreds code and slot 21 the last decimal place.
                arrLeft[26] = num9;
                arrLeft[25] = num10;
                arrLeft[24] = num11;
                arrLeft[23] = num12;
                arrLeft[22] = num13;
                arrLeft[21] = num14;
                // The override needs at least one joystick and both UHF_A2 and UHF_A3 set to
                // something other than -1. In the negative branch, number still holds the negative
                // frequency, so the number test keeps the override out of that path.
                if (((this.jst.JoystickCount >= 1) && ((number >= 0.0) && (this.UHF_A2 != -1))) && (this.UHF_A3 != -1))
                {
                    try
                    {
                        // When neither of the two buttons is down, the hundreds label shows a dash
                        // and slot 26 is set to 10, replacing the code stored above. Any exception
                        // from reading Buttons is caught and ignored, so the hundreds place stays
                        // as computed.
                        if (!this.jst.Buttons[this.UHF_A2] && !this.jst.Buttons[this.UHF_A3])
                        {
                            this.lblUHF_1.Text = "-";
                            arrLeft[26] = 10;
                        }
                    }
                    catch
                    {
                    }
                }
            }));
        }

        /// <summary>
        /// Shows either a three-place code with a band letter or, when chbIFF is checked and
        /// Version2MemVal is at least 13, a four-place code from AuxIffMemVal. The result goes to
        /// the lblTCN labels and the TCN_1 to TCN_4 fields. ArrayXpndr writes the same fields,
        /// labels and arrLeft slots 27 to 34, so whichever of the two runs last decides what they
        /// hold.
        /// </summary>
        private void ArrayAuxTCN()
        {
            this.lblTCN_1.Invoke(new MethodInvoker(delegate {
                // AuxTcnMemVal is read first and replaced by AuxIffMemVal in four-place mode. The
                // same condition is tested again below to choose the split, so the two tests have
                // to stay identical.
                int num = Convert.ToInt32(this.AuxTcnMemVal);
                if (this.chbIFF.Checked && (this.Version2MemVal >= 13f))
                {
                    num = Convert.ToInt32(this.AuxIffMemVal);
                }
                if (num >= 0)
                {
                    if (this.chbIFF.Checked && (this.Version2MemVal >= 13f))
                    {
                        // This four-place split has no 1000 guard, so a value of 10000 or more
                        // gives a first place above 9.
                        this.TCN_1 = Convert.ToByte(num / 1000);
                        if (this.TCN_1 != 0)
                        {
                            num -= this.TCN_1 * 1000;
                        }
                        if (num >= 100)
                        {
                            this.TCN_2 = Convert.ToByte(num / 100);
                        }
                        else
                        {
                            this.TCN_2 = 0;
                        }
                        if (this.TCN_2 != 0)
                        {
                            num -= this.TCN_2 * 100;
                        }
                        if (num >= 10)
                        {
                            this.TCN_3 = Convert.ToByte(num / 10);
                        }
                        else
                        {
                            this.TCN_3 = 0;
                        }
                        if (this.TCN_3 != 0)
                        {
                            num -= this.TCN_3 * 10;
                        }
                        if (num >= 1)
                        {
                            this.TCN_4 = Convert.ToByte(num / 1);
                        }
                        else
                        {
                            this.TCN_4 = 0;
                        }
                        // The ones label is set here because in the other mode that label holds
                        // the band letter.
                        this.lblTCN_4.Text = this.TCN_4.ToString();
                    }
                    else
                    {
                        // The three-place split puts hundreds, tens and ones in TCN_1 to TCN_3. A
                        // value of 1000 or more gives a first place of 10 or more: 1234 gives 12,
                        // 3 and 4.
                        this.TCN_1 = Convert.ToByte(num / 100);
                        if (this.TCN_1 != 0)
                        {
                            num -= this.TCN_1 * 100;
                        }
                        if (num >= 10)
                        {
                            this.TCN_2 = Convert.ToByte(num / 10);
                        }
                        else
                        {
                            this.TCN_2 = 0;
                        }
                        if (this.TCN_2 != 0)
                        {
                            num -= this.TCN_2 * 10;
                        }
                        if (num >= 1)
                        {
                            this.TCN_3 = Convert.ToByte(num / 1);
                        }
                        else
                        {
                            this.TCN_3 = 0;
                        }
                        // The fourth place holds the band letter, Y when AuxTcnBand is set and X
                        // otherwise, stored as the codes 59 and 58.
                        if (this.AuxTcnBand)
                        {
                            this.lblTCN_4.Text = "Y";
                            this.TCN_4 = 59;
                        }
                        else
                        {
                            this.lblTCN_4.Text = "X";
                            this.TCN_4 = 58;
                        }
                    }
                    // The first three labels show digits in both modes and no place is blanked, so
                    // 5 in three-place mode reads 0, 0, 5 and X when AuxTcnBand is clear.
                    this.lblTCN_1.Text = this.TCN_1.ToString();
                    this.lblTCN_2.Text = this.TCN_2.ToString();
                    this.lblTCN_3.Text = this.TCN_3.ToString();
                }
                else
                {
                    // A negative value leaves 32 in all four places and clears the labels, so all
                    // eight slots get the blank code.
                    this.TCN_1 = 32;
                    this.TCN_2 = 32;
                    this.TCN_3 = 32;
                    this.TCN_4 = 32;
                    this.lblTCN_1.Text = "";
                    this.lblTCN_2.Text = "";
                    this.lblTCN_3.Text = "";
                    this.lblTCN_4.Text = "";
                }
                // The blank code from Digit(32) fills the even slots 34, 32, 30 and 28. The four
                // places go in the odd slots 33, 31, 29 and 27.
                byte num2 = AIC.fclsMain.Digit(this.TCN_1);
                byte num3 = AIC.fclsMain.Digit(this.TCN_2);
                byte num4 = AIC.fclsMain.Digit(this.TCN_3);
                byte num5 = AIC.fclsMain.Digit(this.TCN_4);
                arrLeft[34] = AIC.fclsMain.Digit(32);
                arrLeft[33] = num2;
                arrLeft[32] = AIC.fclsMain.Digit(32);
                arrLeft[31] = num3;
                arrLeft[30] = AIC.fclsMain.Digit(32);
                arrLeft[29] = num4;
                arrLeft[28] = AIC.fclsMain.Digit(32);
                arrLeft[27] = num5;
            }));
        }

        /// <summary>
        /// Shows AuxTcnMemVal as a plain four-place code in the lblTCN labels and TCN fields. It
        /// always uses the four-place split, never the band letter or the IFF value, and writes to
        /// the same interleaved arrLeft slots as ArrayAuxTCN.
        /// </summary>
        private void ArrayXpndr()
        {
            this.lblTCN_1.Invoke(new MethodInvoker(delegate {
                // The value is rounded to the nearest integer like the other readings, and no
                // place is blanked, so 1200 shows 1, 2, 0, 0 and 7 shows 0, 0, 0, 7.
                int num = Convert.ToInt32(this.AuxTcnMemVal);
                if (num >= 0)
                {
                    // A value of 10000 or more gives a first place above 9, and at 256000 or more
                    // that place no longer fits a byte.
                    this.TCN_1 = Convert.ToByte(num / 1000);
                    if (this.TCN_1 != 0)
                    {
                        num -= this.TCN_1 * 1000;
                    }
                    if (num >= 100)
                    {
                        this.TCN_2 = Convert.ToByte(num / 100);
                    }
                    else
                    {
                        this.TCN_2 = 0;
                    }
                    if (this.TCN_2 != 0)
                    {
                        num -= this.TCN_2 * 100;
                    }
                    if (num >= 10)
                    {
                        this.TCN_3 = Convert.ToByte(num / 10);
                    }
                    else
                    {
                        this.TCN_3 = 0;
                    }
                    if (this.TCN_3 != 0)
                    {
                        num -= this.TCN_3 * 10;
                    }
                    if (num >= 1)
                    {
                        this.TCN_4 = Convert.ToByte(num / 1);
                    }
                    else
                    {
                        this.TCN_4 = 0;
                    }
                    this.lblTCN_1.Text = this.TCN_1.ToString();
                    this.lblTCN_2.Text = this.TCN_2.ToString();
                    this.lblTCN_3.Text = this.TCN_3.ToString();
                    this.lblTCN_4.Text = this.TCN_4.ToString();
                }
                else
                {
                    // A negative value leaves 32 in every place and clears the labels, so each odd
                    // slot gets the blank code as well.
                    this.TCN_1 = 32;
                    this.TCN_2 = 32;
                    this.TCN_3 = 32;
                    this.TCN_4 = 32;
                    this.lblTCN_1.Text = "";
                    this.lblTCN_2.Text = "";
                    this.lblTCN_3.Text = "";
                    this.lblTCN_4.Text = "";
                }
                byte num2 = AIC.fclsMain.Digit(this.TCN_1);
                byte num3 = AIC.fclsMain.Digit(this.TCN_2);
                byte num4 = AIC.fclsMain.Digit(this.TCN_3);
                byte num5 = AIC.fclsMain.Digit(this.TCN_4);
                // Even slots get the blank code and odd slots get the places, matching ArrayAuxTCN
                // slot for slot.
                arrLeft[34] = AIC.fclsMain.Digit(32);
                arrLeft[33] = num2;
                arrLeft[32] = AIC.fclsMain.Digit(32);
                arrLeft[31] = num3;
                arrLeft[30] = AIC.fclsMain.Digit(32);
                arrLeft[29] = num4;
                arrLeft[28] = AIC.fclsMain.Digit(32);
                arrLeft[27] = num5;
            }));
        }

        /// <summary>
        /// Maps Value to a quarter index num from 0 to 3 and a byte num2, then shifts num2 by
        /// OilAdj, wrapping into the next or previous quarter. The two results go to arrEngine
        /// slots 2 and 3 before SendEngine is called. Quarter 0 runs to 90, quarter 1 from 100 to
        /// 180, quarter 2 from 190 to 270 and quarter 3 from 280 to 360. Within each quarter, steps
        /// of 10 take Byte10 to Byte80, and 255 marks the end.
        /// </summary>
        public static void CalibrateOil(decimal Value)
        {
            byte num = 0;
            decimal num2 = new decimal();
            decimal d = new decimal();
            decimal num4 = new decimal();
            // Only exact multiples of 10 from 0 to 360, plus the open ranges between 150 and 200,
            // are matched. Any other Value, such as 145 or 400, falls through with num and num2
            // still 0 before OilAdj is applied.
            if (Value == 0M)
            {
                num = 0;
                num2 = new decimal();
            }
            else if (Value == 10M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if (Value == 20M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 30M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 40M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 50M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 60M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if (Value == 70M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if (Value == 80M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if (Value == 90M)
            {
                num = 0;
                num2 = (decimal) 255;
            }
            else if (Value == 100M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if (Value == 110M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 120M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 130M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 140M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 150M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if ((Value > 150M) && (Value < 160M))
            {
                num = 1;
                // This is linear interpolation between neighbouring table values. For 155, (155 -
                // 150) / 10 is 0.5, so num2 lands halfway between Byte60 and Byte70.
                d = (decimal) (AIC.fclsMain.Byte70 - AIC.fclsMain.Byte60);
                num4 = 10M;
                num2 = (((Value - 150M) / num4) * d) + AIC.fclsMain.Byte60;
            }
            else if (Value == 160M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if ((Value > 160M) && (Value < 170M))
            {
                num = 1;
                d = (decimal) (AIC.fclsMain.Byte80 - AIC.fclsMain.Byte70);
                num4 = 10M;
                num2 = (((Value - 160M) / num4) * d) + AIC.fclsMain.Byte70;
            }
            else if (Value == 170M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if ((Value > 170M) && (Value < 180M))
            {
                num = 1;
                // Up to 180 the interpolation uses 255 as the upper end, so 175 gives Byte80 plus
                // half of the gap between Byte80 and 255.
                d = (decimal) (255 - AIC.fclsMain.Byte80);
                num4 = 10M;
                num2 = (((Value - 170M) / num4) * d) + AIC.fclsMain.Byte80;
            }
            else if (Value == 180M)
            {
                num = 1;
                num2 = (decimal) 255;
            }
            else if ((Value > 180M) && (Value < 190M))
            {
                // Just past 180 the index moves to 2 and num2 restarts from 0, so 185 gives half
                // of Byte10, while 180 itself is quarter 1 at 255.
                num = 2;
                d = (decimal) AIC.fclsMain.Byte10;
                num4 = 10M;
                num2 = ((Value - 180M) / num4) * d;
            }
            else if (Value == 190M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if ((Value > 190M) && (Value < 200M))
            {
                num = 2;
                d = (decimal) (AIC.fclsMain.Byte20 - AIC.fclsMain.Byte10);
                num4 = 10M;
                num2 = (((Value - 190M) / num4) * d) + AIC.fclsMain.Byte10;
            }
            else if (Value == 200M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 210M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 220M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 230M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 240M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if (Value == 250M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if (Value == 260M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if (Value == 270M)
            {
                num = 2;
                num2 = (decimal) 255;
            }
            else if (Value == 280M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if (Value == 290M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 300M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 310M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 320M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 330M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if (Value == 340M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if (Value == 350M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if (Value == 360M)
            {
                num = 3;
                num2 = (decimal) 255;
            }
            // OilAdj shifts the byte. The wrap adds or subtracts 255, not 256, and moves the index
            // one quarter, with 0 and 3 wrapping to each other. For example, num 0 and num2 0 with
            // OilAdj -10 become num 3 and num2 245.
            num2 += (decimal) OilAdj;
            if (num2 < 0M)
            {
                num2 += 255;
                if (num == 0)
                {
                    num = 3;
                }
                else
                {
                    num = (byte) (num - 1);
                }
            }
            else if (num2 > 255)
            {
                // Only one wrap is applied, so num2 has to land within 0 to 255 after it. If it
                // does not, Convert.ToByte below throws OverflowException.
                num2 -= 255;
                if (num == 3)
                {
                    num = 0;
                }
                else
                {
                    num = (byte) (num + 1);
                }
            }
            // Slot 2 carries the index and slot 3 the byte, and the other three slot pairs are
            // zeroed. Slots 0 and 1 are left as they were. Convert.ToByte rounds an interpolated
            // num2 to the nearest whole number, halves to even.
            AIC.fclsMain.arrEngine[2] = num;
            AIC.fclsMain.arrEngine[4] = 0;
            AIC.fclsMain.arrEngine[6] = 0;
            AIC.fclsMain.arrEngine[8] = 0;
            AIC.fclsMain.arrEngine[3] = Convert.ToByte(num2);
            AIC.fclsMain.arrEngine[5] = Convert.ToByte(0);
            AIC.fclsMain.arrEngine[7] = Convert.ToByte(0);
            AIC.fclsMain.arrEngine[9] = Convert.ToByte(0);
            SendEngine();
        }

        /// <summary>
        /// Uses the same mapping, interpolation and wrap as CalibrateOil, with NozAdj as the shift.
        /// The result goes to slots 4 and 5, and slots 2, 3 and 6 to 9 are zeroed, so calling one
        /// routine after the other clears the first one's pair in arrEngine.
        /// </summary>
        public static void CalibrateNoz(decimal Value)
        {
            byte num = 0;
            decimal num2 = new decimal();
            decimal d = new decimal();
            decimal num4 = new decimal();
            // It matches the same values as CalibrateOil, so any Value outside the listed cases
            // leaves num and num2 at 0 before NozAdj is added.
            if (Value == 0M)
            {
                num = 0;
                num2 = new decimal();
            }
            else if (Value == 10M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if (Value == 20M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 30M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 40M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 50M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 60M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if (Value == 70M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if (Value == 80M)
            {
                num = 0;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if (Value == 90M)
            {
                num = 0;
                num2 = (decimal) 255;
            }
            else if (Value == 100M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if (Value == 110M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 120M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 130M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 140M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 150M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if ((Value > 150M) && (Value < 160M))
            {
                num = 1;
                d = (decimal) (AIC.fclsMain.Byte70 - AIC.fclsMain.Byte60);
                num4 = 10M;
                num2 = (((Value - 150M) / num4) * d) + AIC.fclsMain.Byte60;
            }
            else if (Value == 160M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if ((Value > 160M) && (Value < 170M))
            {
                num = 1;
                d = (decimal) (AIC.fclsMain.Byte80 - AIC.fclsMain.Byte70);
                num4 = 10M;
                num2 = (((Value - 160M) / num4) * d) + AIC.fclsMain.Byte70;
            }
            else if (Value == 170M)
            {
                num = 1;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if ((Value > 170M) && (Value < 180M))
            {
                num = 1;
                d = (decimal) (255 - AIC.fclsMain.Byte80);
                num4 = 10M;
                num2 = (((Value - 170M) / num4) * d) + AIC.fclsMain.Byte80;
            }
            else if (Value == 180M)
            {
                num = 1;
                num2 = (decimal) 255;
            }
            else if ((Value > 180M) && (Value < 190M))
            {
                num = 2;
                d = (decimal) AIC.fclsMain.Byte10;
                num4 = 10M;
                // Past 180 the index becomes 2 and the byte climbs from 0 toward Byte10, so 182
                // gives a fifth of Byte10.
                num2 = ((Value - 180M) / num4) * d;
            }
            else if (Value == 190M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if ((Value > 190M) && (Value < 200M))
            {
                num = 2;
                d = (decimal) (AIC.fclsMain.Byte20 - AIC.fclsMain.Byte10);
                num4 = 10M;
                num2 = (((Value - 190M) / num4) * d) + AIC.fclsMain.Byte10;
            }
            else if (Value == 200M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 210M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 220M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 230M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 240M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if (Value == 250M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if (Value == 260M)
            {
                num = 2;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if (Value == 270M)
            {
                num = 2;
                num2 = (decimal) 255;
            }
            else if (Value == 280M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte10;
            }
            else if (Value == 290M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte20;
            }
            else if (Value == 300M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte30;
            }
            else if (Value == 310M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte40;
            }
            else if (Value == 320M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte50;
            }
            else if (Value == 330M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte60;
            }
            else if (Value == 340M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte70;
            }
            else if (Value == 350M)
            {
                num = 3;
                num2 = (decimal) AIC.fclsMain.Byte80;
            }
            else if (Value == 360M)
            {
                num = 3;
                num2 = (decimal) 255;
            }
            // NozAdj is applied with the same single wrap. A num2 of 250 with NozAdj 10 gives 260,
            // which is reduced to 5 while the index moves up one, or from 3 back to 0.
            num2 += (decimal) NozAdj;
            if (num2 < 0M)
            {
                num2 += 255;
                if (num == 0)
                {
                    num = 3;
                }
                else
                {
                    num = (byte) (num - 1);
                }
            }
            else if (num2 > 255)
            {
                num2 -= 255;
                if (num == 3)
                {
                    num = 0;
                }
                else
                {
                    num = (byte) (num + 1);
                }
            }
            // Slot 4 carries the index and slot 5 the byte, the pair that CalibrateOil zeroes.
            // SendEngine is called only after all eight slots are set.
            AIC.fclsMain.arrEngine[2] = 0;
            AIC.fclsMain.arrEngine[4] = num;
            AIC.fclsMain.arrEngine[6] = 0;
            AIC.fclsMain.arrEngine[8] = 0;
            AIC.fclsMain.arrEngine[3] = Convert.ToByte(0);
            AIC.fclsMain.arrEngine[5] = Convert.ToByte(num2);
            AIC.fclsMain.arrEngine[7] = Convert.ToByte(0);
            AIC.fclsMain.arrEngine[9] = Convert.ToByte(0);
            SendEngine();
        }
    }
}
