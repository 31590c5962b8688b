/*
 * Converts flight readings into output bytes for a compass and two fuel needles, plus a five-digit
 * total-fuel readout. The results are written into fixed slots of the shared arrRightAux array,
 * and several form labels are updated along the way. ArrayCompass, ArrayFuelFwd and ArrayFuelAft
 * map a value onto hardware steps by linear interpolation between breakpoints held in arrCompass,
 * arrFuelFwd and arrFuelAft. Each method keeps its previous output in a form field (CompassOld,
 * FuelFwdOld, FuelAftOld) and compares the next reading against it. That means they are meant to
 * be called repeatedly with successive readings. ArrayTotalFuel reads FuelTotalMemVal and performs
 * its whole digit split inside a Control.Invoke call.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using F4SharedMem;
using System.Threading;
using JoystickInterface;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm

    ///Main form.
    {
        //Gauge Calculations
        private void ArrayCompass(float Compass)
        {
            //Inverts Compass Value.
            Compass = 360f - Compass;

            // Inverts and rounds the heading, then turns it into a dial index from 0 to 3
            // (CompDial) and a position from 0 to 255 (CompGauge) within that dial, stored in
            // arrRightAux[19] and arrRightAux[20]. For example, an input of 90 becomes 270 before
            // the lookup.
            byte CompDial = 0;
            byte CompGauge = 0;
            float CompVal = 0f;

            //Rounds 1 decimal degree.
            //Currently rounds to nearest 10th
            Compass = Convert.ToSingle(Math.Round(Compass, 1));

            // CompassPrevious holds the value from the previous call before CompassOld is
            // overwritten. Only CompassPrevious feeds the direction and hysteresis step further
            // down.
            float CompassPrevious = CompassOld;
            CompassOld = Compass;

            if (ResetCompass)
            {
                Thread.Sleep(50);
            }
            float Diff = arrCompass[7] - arrCompass[0];
            if (CompassOld - Compass > Diff) //Positive reading too high
            {
                if (CompassOld > arrCompass[22])
                {
                    Compass = arrCompass[22];
                    ResetCompass = true;
                }
                else if (CompassOld > arrCompass[12])
                {
                    Compass = arrCompass[12];
                    ResetCompass = true;
                }
                else if (CompassOld > arrCompass[6])
                {
                    Compass = arrCompass[6];
                    ResetCompass = true;
                }

            }
            else if (CompassOld - Compass < -Diff) //Negative reading too high
            {
                if (CompassOld < arrCompass[12])
                {
                    Compass = arrCompass[12];
                    ResetCompass = true;
                }
                else if (CompassOld < arrCompass[22])
                {
                    Compass = arrCompass[22];
                    ResetCompass = true;
                }
                else if (CompassOld < arrCompass[27])
                {
                    Compass = arrCompass[27];
                    ResetCompass = true;
                }

            }
            else
            {
                ResetCompass = false;
            }

            // The branches pick the first segment of arrCompass that contains the heading, which
            // only works if the 37 breakpoints ascend. Each group of nine segments fills one dial
            // from 0 to 255. A heading above arrCompass[36] matches no branch and leaves the dial
            // and the value at 0.
            if (Compass <= arrCompass[0]) //Panel 141 array must start at 0.
            {
                CompDial = 0;
                CompVal = 0;
                //Array 1
            }
            else if (Compass > arrCompass[0] && Compass <= arrCompass[1]) //Panel 141 array must start at 0.
            {
                CompDial = 0;
                // ByteSpread and ValueSpread are form fields reused as scratch values for this
                // interpolation. Inside the segment, CompVal = lower byte + (heading - lower
                // breakpoint) / (segment width) * (byte step).
                ByteSpread = Byte10 - 0;
                ValueSpread = arrCompass[1] - arrCompass[0];
                CompVal = ((Compass - arrCompass[0]) / ValueSpread) * ByteSpread + 0;
            }
            else if (Compass > arrCompass[1] && Compass <= arrCompass[2])
            {
                CompDial = 0;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrCompass[2] - arrCompass[1];
                CompVal = ((Compass - arrCompass[1]) / ValueSpread) * ByteSpread + Byte10;
            }
            else if (Compass > arrCompass[2] && Compass <= arrCompass[3])
            {
                CompDial = 0;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrCompass[3] - arrCompass[2];
                CompVal = ((Compass - arrCompass[2]) / ValueSpread) * ByteSpread + Byte20;
            }
            else if (Compass > arrCompass[3] && Compass <= arrCompass[4])
            {
                CompDial = 0;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrCompass[4] - arrCompass[3];
                CompVal = ((Compass - arrCompass[3]) / ValueSpread) * ByteSpread + Byte30;
            }
            else if (Compass > arrCompass[4] && Compass <= arrCompass[5])
            {
                CompDial = 0;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrCompass[5] - arrCompass[4];
                CompVal = ((Compass - arrCompass[4]) / ValueSpread) * ByteSpread + Byte40;
            }
            else if (Compass > arrCompass[5] && Compass <= arrCompass[6])
            {
                CompDial = 0;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrCompass[6] - arrCompass[5];
                CompVal = ((Compass - arrCompass[5]) / ValueSpread) * ByteSpread + Byte50;
            }
            else if (Compass > arrCompass[6] && Compass <= arrCompass[7])
            {
                CompDial = 0;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrCompass[7] - arrCompass[6];
                CompVal = ((Compass - arrCompass[6]) / ValueSpread) * ByteSpread + Byte60;
            }
            else if (Compass > arrCompass[7] && Compass <= arrCompass[8])
            {
                CompDial = 0;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrCompass[8] - arrCompass[7];
                CompVal = ((Compass - arrCompass[7]) / ValueSpread) * ByteSpread + Byte70;
            }
            else if (Compass > arrCompass[8] && Compass <= arrCompass[9])
            {
                CompDial = 0;
                // The last segment of each group runs from Byte80 up to 255, so a group covers the
                // whole byte range. The next group starts again at 0 with the dial index raised by
                // one.
                ByteSpread = 255 - Byte80;
                ValueSpread = arrCompass[9] - arrCompass[8];
                CompVal = ((Compass - arrCompass[8]) / ValueSpread) * ByteSpread + Byte80;
            }
            //Array 2 
            else if (Compass > arrCompass[9] && Compass <= arrCompass[10])
            {
                CompDial = 1;
                ByteSpread = Byte10 - 0;
                ValueSpread = arrCompass[10] - arrCompass[9];
                // Worked example: if arrCompass[9] were 90, arrCompass[10] were 100 and the
                // heading were 95, this gives dial 1 and CompVal = 0.5 * Byte10.
                CompVal = ((Compass - arrCompass[9]) / ValueSpread) * ByteSpread + 0;
            }
            else if (Compass > arrCompass[10] && Compass <= arrCompass[11])
            {
                CompDial = 1;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrCompass[11] - arrCompass[10];
                CompVal = ((Compass - arrCompass[10]) / ValueSpread) * ByteSpread + Byte10;
            }
            else if (Compass > arrCompass[11] && Compass <= arrCompass[12])
            {
                CompDial = 1;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrCompass[12] - arrCompass[11];
                CompVal = ((Compass - arrCompass[11]) / ValueSpread) * ByteSpread + Byte20;
            }
            else if (Compass > arrCompass[12] && Compass <= arrCompass[13])
            {
                CompDial = 1;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrCompass[13] - arrCompass[12];
                CompVal = ((Compass - arrCompass[12]) / ValueSpread) * ByteSpread + Byte30;
            }
            else if (Compass > arrCompass[13] && Compass <= arrCompass[14])
            {
                CompDial = 1;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrCompass[14] - arrCompass[13];
                CompVal = ((Compass - arrCompass[13]) / ValueSpread) * ByteSpread + Byte40;
            }
            else if (Compass > arrCompass[14] && Compass <= arrCompass[15])
            {
                CompDial = 1;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrCompass[15] - arrCompass[14];
                CompVal = ((Compass - arrCompass[14]) / ValueSpread) * ByteSpread + Byte50;
            }
            else if (Compass > arrCompass[15] && Compass <= arrCompass[16])
            {
                CompDial = 1;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrCompass[16] - arrCompass[15];
                CompVal = ((Compass - arrCompass[15]) / ValueSpread) * ByteSpread + Byte60;
            }
            else if (Compass > arrCompass[16] && Compass <= arrCompass[17])
            {
                CompDial = 1;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrCompass[17] - arrCompass[16];
                CompVal = ((Compass - arrCompass[16]) / ValueSpread) * ByteSpread + Byte70;
            }
            else if (Compass > arrCompass[17] && Compass <= arrCompass[18])
            {
                CompDial = 1;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrCompass[18] - arrCompass[17];
                CompVal = ((Compass - arrCompass[17]) / ValueSpread) * ByteSpread + Byte80;
            }
            //Array 3 
            else if (Compass > arrCompass[18] && Compass <= arrCompass[19])
            {
                CompDial = 2;
                ByteSpread = Byte10 - 0;
                ValueSpread = arrCompass[19] - arrCompass[18];
                CompVal = ((Compass - arrCompass[18]) / ValueSpread) * ByteSpread + 0;
            }
            else if (Compass > arrCompass[19] && Compass <= arrCompass[20])
            {
                CompDial = 2;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrCompass[20] - arrCompass[19];
                CompVal = ((Compass - arrCompass[19]) / ValueSpread) * ByteSpread + Byte10;
            }
            else if (Compass > arrCompass[20] && Compass <= arrCompass[21])
            {
                CompDial = 2;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrCompass[21] - arrCompass[20];
                CompVal = ((Compass - arrCompass[20]) / ValueSpread) * ByteSpread + Byte20;
            }
            else if (Compass > arrCompass[21] && Compass <= arrCompass[22])
            {
                CompDial = 2;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrCompass[22] - arrCompass[21];
                CompVal = ((Compass - arrCompass[21]) / ValueSpread) * ByteSpread + Byte30;
            }
            else if (Compass > arrCompass[22] && Compass <= arrCompass[23])
            {
                CompDial = 2;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrCompass[23] - arrCompass[22];
                CompVal = ((Compass - arrCompass[22]) / ValueSpread) * ByteSpread + Byte40;
            }
            else if (Compass > arrCompass[23] && Compass <= arrCompass[24])
            {
                CompDial = 2;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrCompass[24] - arrCompass[23];
                CompVal = ((Compass - arrCompass[23]) / ValueSpread) * ByteSpread + Byte50;
            }
            else if (Compass > arrCompass[24] && Compass <= arrCompass[25])
            {
                CompDial = 2;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrCompass[25] - arrCompass[24];
                CompVal = ((Compass - arrCompass[24]) / ValueSpread) * ByteSpread + Byte60;
            }
            else if (Compass > arrCompass[25] && Compass <= arrCompass[26])
            {
                CompDial = 2;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrCompass[26] - arrCompass[25];
                CompVal = ((Compass - arrCompass[25]) / ValueSpread) * ByteSpread + Byte70;
            }
            else if (Compass > arrCompass[26] && Compass <= arrCompass[27])
            {
                CompDial = 2;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrCompass[27] - arrCompass[26];
                CompVal = ((Compass - arrCompass[26]) / ValueSpread) * ByteSpread + Byte80;
            }
            //Array 4 
            else if (Compass > arrCompass[27] && Compass <= arrCompass[28])
            {
                CompDial = 3;
                ByteSpread = Byte10 - 0;
                ValueSpread = arrCompass[28] - arrCompass[27];
                CompVal = ((Compass - arrCompass[27]) / ValueSpread) * ByteSpread + 0;
            }
            else if (Compass > arrCompass[28] && Compass <= arrCompass[29])
            {
                CompDial = 3;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrCompass[29] - arrCompass[28];
                CompVal = ((Compass - arrCompass[28]) / ValueSpread) * ByteSpread + Byte10;
            }
            else if (Compass > arrCompass[29] && Compass <= arrCompass[30])
            {
                CompDial = 3;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrCompass[30] - arrCompass[29];
                CompVal = ((Compass - arrCompass[29]) / ValueSpread) * ByteSpread + Byte20;
            }
            else if (Compass > arrCompass[30] && Compass <= arrCompass[31])
            {
                CompDial = 3;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrCompass[31] - arrCompass[30];
                CompVal = ((Compass - arrCompass[30]) / ValueSpread) * ByteSpread + Byte30;
            }
            else if (Compass > arrCompass[31] && Compass <= arrCompass[32])
            {
                CompDial = 3;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrCompass[32] - arrCompass[31];
                CompVal = ((Compass - arrCompass[31]) / ValueSpread) * ByteSpread + Byte40;
            }
            else if (Compass > arrCompass[32] && Compass <= arrCompass[33])
            {
                CompDial = 3;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrCompass[33] - arrCompass[32];
                CompVal = ((Compass - arrCompass[32]) / ValueSpread) * ByteSpread + Byte50;
            }
            else if (Compass > arrCompass[33] && Compass <= arrCompass[34])
            {
                CompDial = 3;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrCompass[34] - arrCompass[33];
                CompVal = ((Compass - arrCompass[33]) / ValueSpread) * ByteSpread + Byte60;
            }
            else if (Compass > arrCompass[34] && Compass <= arrCompass[35])
            {
                CompDial = 3;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrCompass[35] - arrCompass[34];
                CompVal = ((Compass - arrCompass[34]) / ValueSpread) * ByteSpread + Byte70;
            }
            else if (Compass > arrCompass[35] && Compass <= arrCompass[36])
            {
                CompDial = 3;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrCompass[36] - arrCompass[35];
                CompVal = ((Compass - arrCompass[35]) / ValueSpread) * ByteSpread + Byte80;
            }

            //Solution for cycling the comps to make sure the dial goes the right direction
            if (Compass != arrCompass[0])
            {
                // When the heading has not changed since the last call, CompassHysValue is added
                // or subtracted according to the last direction of movement. A steady heading is
                // thereby offset toward the side it came from. Headings at exactly arrCompass[0]
                // skip this step.
                if (CompassPrevious == Compass)
                {

                    if (blnHysCompass)
                    {
                        CompVal -= Convert.ToInt16(CompassHysValue);
                    }
                    else
                    {
                        CompVal += Convert.ToInt16(CompassHysValue);
                    }


                }
                else if (CompassPrevious > Compass)
                {
                    // A falling heading sets the flag, so the next steady reading subtracts the
                    // offset. A rising heading clears the flag, so the next steady reading adds
                    // it.
                    blnHysCompass = true;
                }
                else if (CompassPrevious < Compass)
                {
                    blnHysCompass = false;
                }
            }


            //Adjusts compass values looking for cycling in case Heading crosses zero.
            CompVal += CompassAdj;

            //If Compass value is below zero.
            if (CompVal < 0)
            {
                // After CompassAdj is applied, a negative value borrows a full dial from the
                // previous one, wrapping from dial 0 back to 3. For example, -10 on dial 0 becomes
                // 245 on dial 3.
                CompVal += 255;

                if (CompDial == 0)
                {
                    CompDial = 3;
                }
                else
                {
                    CompDial -= 1;
                }

            }
            else if (CompVal > 255) //Upper most cycle.
            {
                // A value above 255 carries into the next dial, wrapping from 3 back to 0. For
                // example, 260 on dial 3 becomes 5 on dial 0; exactly 255 stays on its dial.
                CompVal = CompVal - 255;

                if (CompDial == 3)
                {
                    CompDial = 0;
                }
                else
                {
                    CompDial += 1;
                }

            }

            //Dial Process Check
            if (CompVal < 0 || CompVal > 255)
            {
                // Only a single wrap is applied above, so an offset larger than a full dial can
                // still leave the value outside the range. In that case CompGauge keeps its
                // initial 0.
                CompVal = 0;
            }
            else
            {
                // Convert.ToByte rounds to the nearest whole number, with ties going to the even
                // value. So 127.5 gives 128 and 126.5 gives 126.
                CompGauge = Convert.ToByte(CompVal);
            }

            //Send Values to Hex Arrays.
            arrRightAux[19] = CompDial;
            // Slot 19 receives the dial index and slot 20 the position within that dial.
            arrRightAux[20] = CompGauge;
        }
        //Fuel Full Left Values calculated 
        private void ArrayFuelFwd(float FwdFuel, bool Dampen)
        {
            // Maps the forward fuel quantity onto arrFuelFwd breakpoints at 0, 1000, 2000, 3000
            // and 4000. The result is split into a whole step (arrRightAux[4]) and a fine step
            // from 1 to 6 (arrRightAux[5]).
            float fwdFuelNew;
            float fwdFuelVal = 0;
            byte fwdDial;
            byte fwdGauge;

            // Readings above 4200 are capped, so the extrapolation past 4000 covers at most 200
            // units.
            if (FwdFuel > 4200)
            {
                fwdFuelNew = 4200;
            }
            else
            {
                fwdFuelNew = FwdFuel;
            }

            float Diff = fwdFuelNew - FuelFwdOld;

            // With damping on, the needle moves at most 25 units per call. From 1000 toward a
            // reading of 1100, it shows 1025, 1050, 1075, then 1100 over four calls. Without
            // damping, it jumps straight to the reading.
            if (Dampen)
            {
                if (Diff > 25)
                {
                    fwdFuelNew = FuelFwdOld + 25;
                }
                else if (Diff < -25)
                {
                    fwdFuelNew = FuelFwdOld - 25;
                }
            }

            // The value is saved before the branches below subtract the thousands, so FuelFwdOld
            // always holds the full quantity.
            FuelFwdOld = fwdFuelNew;

            // Exact thousands take their table entry directly. Values between thousands
            // interpolate within that thousand. A negative quantity matches no branch, so the
            // position stays 0 rather than arrFuelFwd[0].
            if (fwdFuelNew == 0)
            {
                fwdFuelVal = arrFuelFwd[0];
            }
            //Less than 1k
            else if (fwdFuelNew > 0 && fwdFuelNew < 1000)
            {
                // For example, 500 lands halfway between arrFuelFwd[0] and arrFuelFwd[1].
                fwdFuelVal = (fwdFuelNew / 1000) * (arrFuelFwd[1] - arrFuelFwd[0]) + arrFuelFwd[0];
            }
            else if (fwdFuelNew == 1000)
            {
                fwdFuelVal = arrFuelFwd[1];
            }
            else if (fwdFuelNew > 1000 && fwdFuelNew < 2000)
            {
                fwdFuelNew = fwdFuelNew - 1000;
                fwdFuelVal = (fwdFuelNew / 1000) * (arrFuelFwd[2] - arrFuelFwd[1]) + arrFuelFwd[1];
            }
            else if (fwdFuelNew == 2000)
            {
                fwdFuelVal = arrFuelFwd[2];
            }
            else if (fwdFuelNew > 2000 && fwdFuelNew < 3000)
            {
                fwdFuelNew = fwdFuelNew - 2000;
                fwdFuelVal = (fwdFuelNew / 1000) * (arrFuelFwd[3] - arrFuelFwd[2]) + arrFuelFwd[2];
            }
            else if (fwdFuelNew == 3000)
            {
                fwdFuelVal = arrFuelFwd[3];
            }
            else if (fwdFuelNew > 3000 && fwdFuelNew < 4000)
            {
                fwdFuelNew = fwdFuelNew - 3000;
                fwdFuelVal = (fwdFuelNew / 1000) * (arrFuelFwd[4] - arrFuelFwd[3]) + arrFuelFwd[3];
            }
            else if (fwdFuelNew == 4000)
            {
                fwdFuelVal = arrFuelFwd[4];
            }
            else if (fwdFuelNew > 4000)
            {
                // Above 4000 there is no further breakpoint, so the slope of the 3000 to 4000
                // segment is continued. The cap of 4200 adds at most 0.2 of that segment beyond
                // arrFuelFwd[4].
                fwdFuelNew = fwdFuelNew - 4000;
                fwdFuelVal = (fwdFuelNew / 1000) * (arrFuelFwd[4] - arrFuelFwd[3]) + arrFuelFwd[4];
            }

            // The table position is divided by 6. The whole part becomes the step byte and the
            // fractional part becomes a fine step from 1 to 6.
            float FuelFwdVal = fwdFuelVal / 6;
            //Positive Ticks
            if (FuelFwdVal <= 255)
            {
                // For example, a position of 301.5 gives 50.25, so the fraction is 0.25. The fine
                // step is then Convert.ToByte(2.25) = 2 and the whole step is 50.
                float ff = FuelFwdVal % 1;
                fwdGauge = Convert.ToByte(ff * 5 + 1);
                fwdDial = Convert.ToByte(FuelFwdVal - ff);

            }
            else
            {
                // Positions beyond 255 whole steps are pinned to 255 with fine step 1.
                fwdDial = 255;
                fwdGauge = 1;
            }
  
            // Slot 4 gets the whole step and slot 5 the fine step.
            arrRightAux[4] = fwdDial;
            arrRightAux[5] = fwdGauge;

        }
        //Fuel Full Right Values calculated 
        private void ArrayFuelAft(float AftFuel, bool Dampen)
        {
            // Does the same breakpoint mapping as ArrayFuelFwd, using arrFuelAft and slots 2 and
            // 3. It also tracks whether the aft quantity is rising or falling. When that direction
            // flips, it sends a kick byte to arrRightAux[1].
            float AftFuelPos = 0;
            byte AftDial;
            byte AftGauge;
            float FuelAftNew;

            //Changes direction flag if low fuel condition experienced to assist in proper direction during low fuel.
            if (AftFuel > 4200)
            {
                FuelAftNew = 4200;
            }
            else
            {
                // Rounding to a whole number means any real change is at least 1. That clears the
                // ±0.9 direction threshold below, while an unchanged reading leaves the direction
                // flag as it was.
                FuelAftNew = Convert.ToSingle(Math.Round( AftFuel, 0));
            }

            float Diff = FuelAftNew - FuelAftOld;

            // A KickSize of 0 turns off all direction tracking and kicking. The value then goes
            // straight to damping.
            if (KickSize != 0)
            {
                // FuelAftTurn is true while the quantity rises and false while it falls.
                if (Diff > .9)
                {
                    FuelAftTurn = true;
                }
                else if (Diff < -.9)
                {
                    FuelAftTurn = false;
                }

                if (FuelAftTurn != FuelAftTurnOld)
                {
                    // Without damping, the cycle count is forced to Cycles, so a direction change
                    // kicks on this same call.
                    if (!Dampen)
                    {
                        FuelAftCycle = Cycles;
                    }

                    // With damping, a direction change first holds the needle for Cycles calls and
                    // kicks on the call after that. For example, with Cycles = 3 the counter goes
                    // 0, 1, 2, 3 while holding, and the fourth changed call sends the kick.
                    if (FuelAftCycle == Cycles)
                    {

                        if (FuelAftTurn)
                        {
                            // The kick byte sits 100 above or below by KickSize, according to the
                            // new direction. FuelAftTurnOld then records that direction so the
                            // kick is sent once per change.
                            arrRightAux[1] = Convert.ToByte(100 + KickSize);
                        }
                        else
                        {
                            arrRightAux[1] = Convert.ToByte(100 - KickSize);
                        }
                        FuelAftTurnOld = FuelAftTurn;
                        FuelAftCycle = 0;

                        // Invoke runs the label update on the thread that owns lblAftFull and
                        // waits for it to finish. The label changed is lblFuelAftTurn.
                        lblAftFull.Invoke((MethodInvoker)(() => lblFuelAftTurn.Text = "Aft Turn: " +
                                                                FuelAftTurn.ToString() + " " +
                                                                arrRightAux[1].ToString()));
                    }
                    else
                    {
                        // While waiting for the kick, the needle is held at the last value. Diff
                        // is zeroed so the damping step below makes no move.
                        FuelAftCycle = FuelAftCycle + 1;
                        //Use the old value and 0
                        FuelAftNew = FuelAftOld;
                        Diff = 0;
                    }
                }
            }

            if (Dampen)
            {
                if (Diff > 25)
                {
                    FuelAftNew = FuelAftOld + 25;
                }
                else if (Diff < -25)
                {
                    FuelAftNew = FuelAftOld - 25;
                }
            }

            // Unlike the forward gauge, negative aft quantities are raised to 0 here. This makes
            // them map to arrFuelAft[0].
            if (FuelAftNew < 0)
            {
                FuelAftNew = 0;
            }

            // The full value is stored before the thousands are subtracted, matching the forward
            // gauge.
            FuelAftOld = FuelAftNew;

            if (FuelAftNew == 0)
            {
                AftFuelPos = arrFuelAft[0];
            }
            //Less than 1k
            else if (FuelAftNew > 0 && FuelAftNew < 1000)
            {
                AftFuelPos = (FuelAftNew / 1000) * (arrFuelAft[1] - arrFuelAft[0]) + arrFuelAft[0];
            }
            else if (FuelAftNew == 1000)
            {
                AftFuelPos = arrFuelAft[1];
            }
            else if (FuelAftNew > 1000 && FuelAftNew < 2000)
            {
                FuelAftNew = FuelAftNew - 1000;
                AftFuelPos = (FuelAftNew / 1000) * (arrFuelAft[2] - arrFuelAft[1]) + arrFuelAft[1];
            }
            else if (FuelAftNew == 2000)
            {
                AftFuelPos = arrFuelAft[2];
            }
            else if (FuelAftNew > 2000 && FuelAftNew < 3000)
            {
                FuelAftNew = FuelAftNew - 2000;
                AftFuelPos = (FuelAftNew / 1000) * (arrFuelAft[3] - arrFuelAft[2]) + arrFuelAft[2];
            }
            else if (FuelAftNew == 3000)
            {
                AftFuelPos = arrFuelAft[3];
            }
            else if (FuelAftNew > 3000 && FuelAftNew < 4000)
            {
                FuelAftNew = FuelAftNew - 3000;
                AftFuelPos = (FuelAftNew / 1000) * (arrFuelAft[4] - arrFuelAft[3]) + arrFuelAft[3];
            }
            else if (FuelAftNew == 4000)
            {
                AftFuelPos = arrFuelAft[4];
            }
            else if (FuelAftNew > 4000)
            {
                FuelAftNew = FuelAftNew - 4000;
                // Past 4000 the slope of the last segment is continued, the same as for the
                // forward gauge.
                AftFuelPos = (FuelAftNew / 1000) * (arrFuelAft[4] - arrFuelAft[3]) + arrFuelAft[4];
            }

            // The same divide-by-6 split as the forward gauge gives the whole step and a fine step
            // from 1 to 6.
            float FuelAftVal = AftFuelPos / 6;
            //Positive Ticks
            if (FuelAftVal <= 255)
            {
                float ff = FuelAftVal % 1;
                AftGauge = Convert.ToByte(ff * 5 + 1);
                AftDial = Convert.ToByte(FuelAftVal - ff);

            }
            else
            {
                AftDial = 255;
                AftGauge = 1;
            }

            arrRightAux[2] = AftDial;
            arrRightAux[3] = AftGauge;

            // Both labels are updated through blocking Invoke calls on the thread that owns
            // lblAftFull.
            lblAftFull.Invoke((MethodInvoker)(() => lblAftFull.Text = "AFT Full: " +
                arrRightAux[2].ToString()));
            lblAftFull.Invoke((MethodInvoker)(() => lblAftLow.Text = "AFT Part: " +
                arrRightAux[3].ToString()));

            // FuelAftCounter counts every call, whether or not a kick happened. Every 200th call
            // it clears the turn label text and restarts the count.
            FuelAftCounter = FuelAftCounter + 1;
            //Cycle to clear the Aft Turn indicator
            if (FuelAftCounter == 200)
            {
                lblAftFull.Invoke((MethodInvoker)(() => lblFuelAftTurn.Text = "Aft Turn: "));
                FuelAftCounter = 0;
            }

        }
        //Fuel Total Auxiliary Values calculated.
        private void ArrayTotalFuel()
        {

            // The whole body runs inside Invoke on the thread that owns lblFuel_1, and the caller
            // waits for it. Reading FuelTotalMemVal, splitting the digits, setting the labels and
            // writing arrRightAux[6] to arrRightAux[10] therefore all happen together on that
            // thread.
            lblFuel_1.Invoke((MethodInvoker)(() =>
            {
                double FuelTotalMemValLocal;
                bool Thousands = false;

                FuelTotalMemValLocal = FuelTotalMemVal;

                //At least 100,000 LBS
                if (FuelTotalMemValLocal >= 100000)
                {
                    // At 100,000 or more the value is divided by 10 and shown with a K in the
                    // fourth place. For example, 123,456 becomes 12,345.6 and is displayed as 1 2
                    // 3 K 4.
                    Thousands = true;
                    FuelTotalMemValLocal = FuelTotalMemValLocal / 10;
                }


                double dummyValue;
                double DigitOne, DigitTwo, DigitThree, DigitFour, DigitFive;

                //Value must be >= 0 for array to work.
                if (FuelTotalMemValLocal >= 0)
                {
                    //Get just the significant digits 
                    dummyValue = FuelTotalMemValLocal - Math.Floor(FuelTotalMemValLocal);
                    // Subtracting the fractional part truncates the value to a whole number. For
                    // example, 12,345.7 becomes 12,345.
                    FuelTotalMemValLocal = FuelTotalMemValLocal - dummyValue;
                    DigitOne = FuelTotalMemValLocal / 10000;
                    dummyValue = DigitOne - Math.Floor(DigitOne);
                    DigitOne = DigitOne - dummyValue;

                    //Localize a necessary variable
                    double DigitOneNeg = DigitOne;

                    // A leading part of 10 or more can only come from a scaled value of at least
                    // 100,000. Only its last digit is kept: 12 gives 1.2, whose fraction times 10
                    // rounds to 2. A zero result is shown as 1.
                    if (DigitOne >= 10) //Can't have letter
                    {

                        //Drops Significant.
                        DigitOne /= 10;
                        //Extract the Significant
                        dummyValue = DigitOne - Math.Floor(DigitOne);
                        DigitOne = dummyValue * 10;
                        // Math.Round corrects the float error in the fraction. For example, 0.2
                        // may come out as 0.19999, which times 10 would truncate to 1 instead of
                        // 2.
                        Fuel_1 = Convert.ToByte(Math.Round(DigitOne, 0));
                        if (Fuel_1 == 0)
                        {
                            Fuel_1 = 1;
                        }

                    }
                    else
                    {
                        Fuel_1 = Convert.ToByte(DigitOneNeg);
                    }

                    // The full leading part is subtracted, not the trimmed digit, so the remainder
                    // is always below 10,000 for the four digits that follow.
                    FuelTotalMemValLocal -= (DigitOneNeg * 10000);
                    // The remaining digits come from thousands, hundreds, tens and units in turn.
                    // For example, 12,345 gives 1, then remainder 2345 gives 2, then 345 gives 3,
                    // then 45 gives 4, and 5 remains.
                    DigitTwo = FuelTotalMemValLocal / 1000;
                    dummyValue = DigitTwo - Math.Floor(DigitTwo);
                    DigitTwo = DigitTwo - dummyValue;
                    Fuel_2 = Convert.ToByte(DigitTwo);
                    FuelTotalMemValLocal -= (DigitTwo * 1000);
                    DigitThree = FuelTotalMemValLocal / 100;
                    dummyValue = DigitThree - Math.Floor(DigitThree);
                    DigitThree = DigitThree - dummyValue;
                    Fuel_3 = Convert.ToByte(DigitThree);
                    FuelTotalMemValLocal -= (DigitThree * 100);
                    DigitFour = FuelTotalMemValLocal / 10;
                    dummyValue = DigitFour - Math.Floor(DigitFour);
                    DigitFour = DigitFour - dummyValue;
                    Fuel_4 = Convert.ToByte(DigitFour);
                    FuelTotalMemValLocal -= (DigitFour * 10);
                    DigitFive = FuelTotalMemValLocal / 1;
                    dummyValue = DigitFive - Math.Floor(DigitFive);
                    DigitFive = DigitFive - dummyValue;
                    Fuel_5 = Convert.ToByte(DigitFive);


                    lblFuel_1.Text = Fuel_1.ToString();
                    lblFuel_2.Text = Fuel_2.ToString();
                    lblFuel_3.Text = Fuel_3.ToString();
                    lblFuel_4.Text = Fuel_4.ToString();
                    // In normal mode the fifth label always reads "0", while the computed units
                    // digit Fuel_5 is still sent to arrRightAux[10].
                    lblFuel_5.Text = "0";

                    if (Thousands)
                    {
                        // In K mode the label shows the thousands digit in the fifth place and a K
                        // in the fourth.
                        lblFuel_4.Text = "K";
                        lblFuel_5.Text = Fuel_4.ToString();
                    }

                }
                else
                {
                    //Error value
                    Fuel_1 = 32;
                    // A negative total sets every digit to 32 and blanks every label. The 32
                    // values still pass through Digit and are written to the output slots.
                    Fuel_2 = 32;
                    Fuel_3 = 32;
                    Fuel_4 = 32;
                    Fuel_5 = 32;

                    lblFuel_1.Text = "";
                    lblFuel_2.Text = "";
                    lblFuel_3.Text = "";
                    lblFuel_4.Text = "";
                    lblFuel_5.Text = "";
                }

                //Send actual hex values.
                byte FuelOne, FuelTwo, FuelThree, FuelFour, FuelFive;

                // Each stored digit is turned into its output byte by Digit before it goes into
                // the output array.
                FuelOne = Digit(Fuel_1);
                FuelTwo = Digit(Fuel_2);
                FuelThree = Digit(Fuel_3);
                FuelFour = Digit(Fuel_4);
                FuelFive = Digit(Fuel_5);

                if (Thousands == true)
                {
                    // In K mode the fourth output byte is fixed at 75, and the fifth carries the
                    // digit that the label shows after the K.
                    FuelFour = 75; //Send K
                    FuelFive = Digit(Fuel_4);  //Send Thousands
                }

                // The five output bytes fill arrRightAux[6] to arrRightAux[10], from the leading
                // digit to the last.
                arrRightAux[6] = FuelOne;
                arrRightAux[7] = FuelTwo;
                arrRightAux[8] = FuelThree;
                arrRightAux[9] = FuelFour;
                arrRightAux[10] = FuelFive;
                     
            }
               ));
        }
    }
}
