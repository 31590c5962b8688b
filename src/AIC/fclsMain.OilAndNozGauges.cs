/*
 * Converts oil and nozzle gauge readings into a box number (0 to 3) and a byte (0 to 255), and
 * stores each pair in arrEngine. ArrayOil and ArrayNoz follow the same steps. Each rounds the
 * reading to one decimal and keeps it for the next call. It then maps the reading
 * piecewise-linearly over 37 breakpoints, split into four boxes of nine segments each. Next it
 * applies a hysteresis offset that depends on direction, adds the adjust-box value, and wraps any
 * overflow into the neighbouring box. Each method keeps its own previous value, clamp flag and
 * direction flag in form fields between calls, so the result depends on the order of readings;
 * ByteSpread and ValueSpread are scratch fields written by both, and ArrayNoz can limit each step
 * to five units before the shared steps run.
 */
using System;
using System.Windows.Forms;
using AIC_IO;
using System.Threading;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Writes the oil box to arrEngine[2] and the oil byte to arrEngine[3], and returns
        /// nothing. The reading is placed between two adjacent arrOil breakpoints and interpolated
        /// between their byte targets, which run 0, Byte10 through Byte80, then 255 within each
        /// box. OilOld, ResetOil and blnHysOil carry over between calls, so two calls with the same
        /// value can give a different byte than a single call.
        /// </summary>
        private void ArrayOil(float Oil)
        {
            //converts Oil to value to be sent to board
            byte BoardBoxSelect = 0;
            byte BoardByte = 0;
            // Fractional byte position. After hysteresis and adjustment it can go below 0 or above
            // 255, and it is only brought into byte range at the end.
            float BoardByteDecimal = 0;
            float temp = 0;
            // Rounding to one decimal lets readings that differ by less than about 0.05 count as
            // equal in the hysteresis test below; for example, 12.34 and 12.26 both become 12.3.
            Oil = Convert.ToSingle(Math.Round(Oil, 1));
            // Snapshot taken before OilOld is overwritten. The hysteresis step compares the
            // current reading against it to tell a steady reading from a rising or falling one.
            float OilPrevious = OilOld;
            // From here OilOld equals this call's rounded reading and becomes the next call's
            // OilPrevious. ResetOil, tested just below, still holds what the previous call left,
            // so the 50 ms Thread.Sleep blocks the calling thread on the call after one that
            // clamped.
            OilOld = Oil;

            //removes residue after sending a clamped value
            if (ResetOil == true) { Thread.Sleep(50); }

            //clamps Oil input to array value, if necessary, to maximize resolution
            temp = (arrOil[7] - arrOil[0]);
            // The jump threshold temp is the value width from arrOil[0] to arrOil[7].
            if (OilOld - Oil > temp)
            {
                // Tests run from the highest index down, so the reading is replaced by the first
                // of arrOil[22], arrOil[12] or arrOil[6] that OilOld exceeds; if none qualifies,
                // Oil and ResetOil stay as they were.
                if (OilOld > arrOil[22]) { Oil = arrOil[22]; ResetOil = true; }
                else if (OilOld > arrOil[12]) { Oil = arrOil[12]; ResetOil = true; }
                else if (OilOld > arrOil[6]) { Oil = arrOil[6]; ResetOil = true; }
            }
            else if (OilOld - Oil < -temp)
            {
                // Mirror case: the first of arrOil[12], arrOil[22] or arrOil[27] that lies above
                // OilOld replaces the reading.
                if (OilOld < arrOil[12]) { Oil = arrOil[12]; ResetOil = true; }
                else if (OilOld < arrOil[22]) { Oil = arrOil[22]; ResetOil = true; }
                else if (OilOld < arrOil[27]) { Oil = arrOil[27]; ResetOil = true; }
            }
            else
            {
                // Clearing the flag here means the next call skips the 50 ms pause.
                ResetOil = false;
            }

            //linear regression of conversion values
            if (Oil <= arrOil[0])
            {
                // Readings at or below the first breakpoint, negative ones included, pin to box 0,
                // byte 0 with no interpolation.
                BoardBoxSelect = 0;
                BoardByteDecimal = 0;
            }
            else if (Oil > arrOil[0] && Oil <= arrOil[1])
            {
                // Box 0's first segment measures its value width from 0 and interpolates from byte
                // 0 up to Byte10.
                BoardBoxSelect = 0;
                // ByteSpread and ValueSpread are form fields, not locals, so ArrayNoz overwrites
                // them as well; here they hold the current segment's byte width and value width.
                ByteSpread = Byte10; ValueSpread = arrOil[1] - 0;
                // Within a segment the byte is the segment's base byte plus (reading minus lower
                // breakpoint) divided by the value width, times the byte width.
                BoardByteDecimal = ((Oil - arrOil[0]) / ValueSpread * ByteSpread) + 0;
            }
            else if (Oil > arrOil[1] && Oil <= arrOil[2])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrOil[2] - arrOil[1];
                // Example with illustrative values: arrOil[1] = 10, arrOil[2] = 20, Byte10 = 25,
                // Byte20 = 50 and a reading of 14 give (14 - 10) / 10 * 25 + 25 = 35.
                BoardByteDecimal = ((Oil - arrOil[1]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Oil > arrOil[2] && Oil <= arrOil[3])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrOil[3] - arrOil[2];
                BoardByteDecimal = ((Oil - arrOil[2]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Oil > arrOil[3] && Oil <= arrOil[4])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrOil[4] - arrOil[3];
                BoardByteDecimal = ((Oil - arrOil[3]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Oil > arrOil[4] && Oil <= arrOil[5])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrOil[5] - arrOil[4];
                BoardByteDecimal = ((Oil - arrOil[4]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Oil > arrOil[5] && Oil <= arrOil[6])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrOil[6] - arrOil[5];
                BoardByteDecimal = ((Oil - arrOil[5]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Oil > arrOil[6] && Oil <= arrOil[7])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrOil[7] - arrOil[6];
                BoardByteDecimal = ((Oil - arrOil[6]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Oil > arrOil[7] && Oil <= arrOil[8])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrOil[8] - arrOil[7];
                BoardByteDecimal = ((Oil - arrOil[7]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Oil > arrOil[8] && Oil <= arrOil[9])
            {
                BoardBoxSelect = 0;
                // The last segment of each box climbs to 255, so arrOil[9] maps to box 0, byte
                // 255, and anything just above it starts box 1 back at byte 0.
                ByteSpread = 255 - Byte80; ValueSpread = arrOil[9] - arrOil[8];
                BoardByteDecimal = ((Oil - arrOil[8]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Oil > arrOil[9] && Oil <= arrOil[10])
            {
                // Box 1 covers arrOil[9] to arrOil[18] with the same nine byte targets as box 0.
                // Its first segment has no base term because it starts from 0.
                BoardBoxSelect = 1;
                ByteSpread = Byte10; ValueSpread = arrOil[10] - arrOil[9];
                BoardByteDecimal = (Oil - arrOil[9]) / ValueSpread * ByteSpread;

            }
            else if (Oil > arrOil[10] && Oil <= arrOil[11])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrOil[11] - arrOil[10];
                BoardByteDecimal = ((Oil - arrOil[10]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Oil > arrOil[11] && Oil <= arrOil[12])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrOil[12] - arrOil[11];
                BoardByteDecimal = ((Oil - arrOil[11]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Oil > arrOil[12] && Oil <= arrOil[13])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrOil[13] - arrOil[12];
                BoardByteDecimal = ((Oil - arrOil[12]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Oil > arrOil[13] && Oil <= arrOil[14])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrOil[14] - arrOil[13];
                BoardByteDecimal = ((Oil - arrOil[13]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Oil > arrOil[14] && Oil <= arrOil[15])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrOil[15] - arrOil[14];
                BoardByteDecimal = ((Oil - arrOil[14]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Oil > arrOil[15] && Oil <= arrOil[16])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrOil[16] - arrOil[15];
                BoardByteDecimal = ((Oil - arrOil[15]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Oil > arrOil[16] && Oil <= arrOil[17])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrOil[17] - arrOil[16];
                BoardByteDecimal = ((Oil - arrOil[16]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Oil > arrOil[17] && Oil <= arrOil[18])
            {
                BoardBoxSelect = 1;
                ByteSpread = 255 - Byte80; ValueSpread = arrOil[18] - arrOil[17];
                BoardByteDecimal = ((Oil - arrOil[17]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Oil > arrOil[18] && Oil <= arrOil[19])
            {
                // Box 2 covers arrOil[18] to arrOil[27].
                BoardBoxSelect = 2;
                ByteSpread = Byte10; ValueSpread = arrOil[19] - arrOil[18];
                BoardByteDecimal = (Oil - arrOil[18]) / ValueSpread * ByteSpread;
            }
            else if (Oil > arrOil[19] && Oil <= arrOil[20])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrOil[20] - arrOil[19];
                BoardByteDecimal = ((Oil - arrOil[19]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Oil > arrOil[20] && Oil <= arrOil[21])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrOil[21] - arrOil[20];
                BoardByteDecimal = ((Oil - arrOil[20]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Oil > arrOil[21] && Oil <= arrOil[22])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrOil[22] - arrOil[21];
                BoardByteDecimal = ((Oil - arrOil[21]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Oil > arrOil[22] && Oil <= arrOil[23])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrOil[23] - arrOil[22];
                BoardByteDecimal = ((Oil - arrOil[22]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Oil > arrOil[23] && Oil <= arrOil[24])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrOil[24] - arrOil[23];
                BoardByteDecimal = ((Oil - arrOil[23]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Oil > arrOil[24] && Oil <= arrOil[25])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrOil[25] - arrOil[24];
                BoardByteDecimal = ((Oil - arrOil[24]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Oil > arrOil[25] && Oil <= arrOil[26])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrOil[26] - arrOil[25];
                BoardByteDecimal = ((Oil - arrOil[25]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Oil > arrOil[26] && Oil <= arrOil[27])
            {
                BoardBoxSelect = 2;
                ByteSpread = 255 - Byte80; ValueSpread = arrOil[27] - arrOil[26];
                BoardByteDecimal = ((Oil - arrOil[26]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Oil > arrOil[27] && Oil <= arrOil[28])
            {
                // Box 3 covers arrOil[27] to arrOil[36], the last breakpoint used.
                BoardBoxSelect = 3;
                ByteSpread = Byte10; ValueSpread = arrOil[28] - arrOil[27];
                BoardByteDecimal = (Oil - arrOil[27]) / ValueSpread * ByteSpread;
            }
            else if (Oil > arrOil[28] && Oil <= arrOil[29])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrOil[29] - arrOil[28];
                BoardByteDecimal = ((Oil - arrOil[28]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Oil > arrOil[29] && Oil <= arrOil[30])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrOil[30] - arrOil[29];
                BoardByteDecimal = ((Oil - arrOil[29]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Oil > arrOil[30] && Oil <= arrOil[31])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrOil[31] - arrOil[30];
                BoardByteDecimal = ((Oil - arrOil[30]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Oil > arrOil[31] && Oil <= arrOil[32])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrOil[32] - arrOil[31];
                BoardByteDecimal = ((Oil - arrOil[31]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Oil > arrOil[32] && Oil <= arrOil[33])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrOil[33] - arrOil[32];
                BoardByteDecimal = ((Oil - arrOil[32]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Oil > arrOil[33] && Oil <= arrOil[34])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrOil[34] - arrOil[33];
                BoardByteDecimal = ((Oil - arrOil[33]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Oil > arrOil[34] && Oil <= arrOil[35])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrOil[35] - arrOil[34];
                BoardByteDecimal = ((Oil - arrOil[34]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Oil > arrOil[35] && Oil <= arrOil[36])
            {
                BoardBoxSelect = 3;
                ByteSpread = 255 - Byte80; ValueSpread = arrOil[36] - arrOil[35];
                // A reading above arrOil[36] matches none of these branches and keeps the initial
                // box 0, byte 0.
                BoardByteDecimal = ((Oil - arrOil[35]) / ValueSpread * ByteSpread) + Byte80;
            }

            //factors hysterisis
            if (Oil != arrOil[0])
            {
                // The offset applies only when the rounded reading is unchanged since the last
                // call. A changed reading just records its direction and gets no offset, and a
                // reading equal to arrOil[0] skips this step entirely.
                if (OilPrevious == Oil)
                {
                    // A reading that last fell sits OilHysValue below its interpolated byte, and
                    // one that last rose sits the same amount above; until a change has been seen,
                    // the current value of blnHysOil decides which.
                    if (blnHysOil == true) { BoardByteDecimal -= Convert.ToInt16(OilHysValue); }
                    else { BoardByteDecimal += Convert.ToInt16(OilHysValue); }
                }
                else if (OilPrevious > Oil) { blnHysOil = true; } //decreasing
                else if (OilPrevious < Oil) { blnHysOil = false; } //increasing
            }

            //factors the adjust box
            BoardByteDecimal = BoardByteDecimal + OilAdj;

            //factors to maintain within the correct field / clamps to within range
            if (BoardByteDecimal < 0)
            {
                // Underflow moves to the box below and adds 255; for example, -10 in box 2 becomes
                // 245 in box 1.
                BoardByteDecimal += 255;
                // Box 0 wraps round to box 3 instead of stopping.
                if (BoardBoxSelect == 0) { BoardBoxSelect = 3; } else { BoardBoxSelect -= 1; }
            }
            else if (BoardByteDecimal > 255)
            {
                // Overflow moves to the box above and subtracts 255; for example, 270 in box 1
                // becomes 15 in box 2, and box 3 wraps to box 0.
                BoardByteDecimal -= 255;
                if (BoardBoxSelect == 3) { BoardBoxSelect = 0; } else { BoardBoxSelect += 1; }
            }

            //finally prepare the output
            if (BoardByteDecimal >= 0 && BoardByteDecimal <= 255) { BoardByte = Convert.ToByte(BoardByteDecimal); }
            else { BoardByte = 0; }
            // Only one wrap is applied, so a value still out of range, such as -300 becoming -45,
            // is sent as byte 0; in-range values are rounded to the nearest whole number by
            // Convert.ToByte.
            arrEngine[2] = BoardBoxSelect;
            arrEngine[3] = BoardByte;
        }

        /// <summary>
        /// Nozzle counterpart of ArrayOil. It uses arrNoz, NozOld, ResetNoz, blnHysNoz, NozHysValue
        /// and NozAdj, and writes arrEngine[4] and arrEngine[5]. Dampen only matters when FalconFs
        /// is at least 1, where it limits how far the reading may move from the previous one in a
        /// single call.
        /// </summary>
        private void ArrayNoz(float Noz, bool Dampen)
        {
            //converts Noz to value to be sent to board
            byte BoardBoxSelect = 0;
            byte BoardByte = 0;
            float BoardByteDecimal = 0;
            float temp = 0;
            Noz = Convert.ToSingle(Math.Round(Noz, 1));

            // The step limit applies only when FalconFs is 1 or more and Dampen is true; otherwise
            // the rounded reading passes straight through.
            if (FalconFs >= 1)
            {
                float diff = Math.Abs(Noz - NozOld);

                // A reading more than 5 away from NozOld is pulled to exactly 5 from it. For
                // example, NozOld = 20 and Noz = 40 give 25, and a further call with 40 gives 30.
                // A jump of exactly 5 passes unchanged.
                float max_diff = 5;
                //Added for smoothing noz from F15e.  Don't allow sudden change to nozzle here.
                if ((Dampen) && (diff > max_diff))
                {
                    if (NozOld > Noz) { Noz = NozOld - max_diff; }
                    else { Noz = NozOld + max_diff; }
                }
            }
            // Taken after the step limit, so the limited value rather than the raw reading becomes
            // NozOld. A reading still being stepped toward its target changes on every call, so it
            // gets no hysteresis offset until it settles.
            float NozPrevious = NozOld;
            NozOld = Noz;

            //removes residue after sending a clamped value
            if (ResetNoz == true) { Thread.Sleep(50); }

            //clamps Noz input to array value, if necessary, to maximize resolution
            temp = (arrNoz[7] - arrNoz[0]);
            // As for oil, the jump threshold is the value width from arrNoz[0] to arrNoz[7].
            if (NozOld - Noz > temp)
            {
                if (NozOld > arrNoz[22]) { Noz = arrNoz[22]; ResetNoz = true; }
                else if (NozOld > arrNoz[12]) { Noz = arrNoz[12]; ResetNoz = true; }
                else if (NozOld > arrNoz[6]) { Noz = arrNoz[6]; ResetNoz = true; }
            }
            else if (NozOld - Noz < -temp)
            {
                if (NozOld < arrNoz[12]) { Noz = arrNoz[12]; ResetNoz = true; }
                else if (NozOld < arrNoz[22]) { Noz = arrNoz[22]; ResetNoz = true; }
                else if (NozOld < arrNoz[27]) { Noz = arrNoz[27]; ResetNoz = true; }
            }
            else
            {
                // Clearing the flag here means the next call skips the 50 ms pause.
                ResetNoz = false;
            }

            //linear regression of conversion values
            if (Noz <= arrNoz[0])
            {
                // Same layout as oil: four boxes of nine segments over arrNoz[0] to arrNoz[36],
                // with readings at or below arrNoz[0] pinned to box 0, byte 0.
                BoardBoxSelect = 0;
                BoardByteDecimal = 0;
            }
            else if (Noz > arrNoz[0] && Noz <= arrNoz[1])
            {
                BoardBoxSelect = 0;
                // These writes replace whatever ArrayOil last left in ByteSpread and ValueSpread.
                ByteSpread = Byte10; ValueSpread = arrNoz[1] - 0;
                BoardByteDecimal = ((Noz - arrNoz[0]) / ValueSpread * ByteSpread) + 0;
            }
            else if (Noz > arrNoz[1] && Noz <= arrNoz[2])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrNoz[2] - arrNoz[1];
                BoardByteDecimal = ((Noz - arrNoz[1]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Noz > arrNoz[2] && Noz <= arrNoz[3])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrNoz[3] - arrNoz[2];
                BoardByteDecimal = ((Noz - arrNoz[2]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Noz > arrNoz[3] && Noz <= arrNoz[4])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrNoz[4] - arrNoz[3];
                BoardByteDecimal = ((Noz - arrNoz[3]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Noz > arrNoz[4] && Noz <= arrNoz[5])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrNoz[5] - arrNoz[4];
                BoardByteDecimal = ((Noz - arrNoz[4]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Noz > arrNoz[5] && Noz <= arrNoz[6])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrNoz[6] - arrNoz[5];
                BoardByteDecimal = ((Noz - arrNoz[5]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Noz > arrNoz[6] && Noz <= arrNoz[7])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrNoz[7] - arrNoz[6];
                BoardByteDecimal = ((Noz - arrNoz[6]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Noz > arrNoz[7] && Noz <= arrNoz[8])
            {
                BoardBoxSelect = 0;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrNoz[8] - arrNoz[7];
                BoardByteDecimal = ((Noz - arrNoz[7]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Noz > arrNoz[8] && Noz <= arrNoz[9])
            {
                BoardBoxSelect = 0;
                ByteSpread = 255 - Byte80; ValueSpread = arrNoz[9] - arrNoz[8];
                BoardByteDecimal = ((Noz - arrNoz[8]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Noz > arrNoz[9] && Noz <= arrNoz[10])
            {
                // Box 1 starts again at byte 0 just above arrNoz[9], where box 0 reached 255.
                BoardBoxSelect = 1;
                ByteSpread = Byte10; ValueSpread = arrNoz[10] - arrNoz[9];
                BoardByteDecimal = (Noz - arrNoz[9]) / ValueSpread * ByteSpread;

            }
            else if (Noz > arrNoz[10] && Noz <= arrNoz[11])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrNoz[11] - arrNoz[10];
                BoardByteDecimal = ((Noz - arrNoz[10]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Noz > arrNoz[11] && Noz <= arrNoz[12])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrNoz[12] - arrNoz[11];
                BoardByteDecimal = ((Noz - arrNoz[11]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Noz > arrNoz[12] && Noz <= arrNoz[13])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrNoz[13] - arrNoz[12];
                BoardByteDecimal = ((Noz - arrNoz[12]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Noz > arrNoz[13] && Noz <= arrNoz[14])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrNoz[14] - arrNoz[13];
                BoardByteDecimal = ((Noz - arrNoz[13]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Noz > arrNoz[14] && Noz <= arrNoz[15])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrNoz[15] - arrNoz[14];
                BoardByteDecimal = ((Noz - arrNoz[14]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Noz > arrNoz[15] && Noz <= arrNoz[16])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrNoz[16] - arrNoz[15];
                BoardByteDecimal = ((Noz - arrNoz[15]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Noz > arrNoz[16] && Noz <= arrNoz[17])
            {
                BoardBoxSelect = 1;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrNoz[17] - arrNoz[16];
                BoardByteDecimal = ((Noz - arrNoz[16]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Noz > arrNoz[17] && Noz <= arrNoz[18])
            {
                BoardBoxSelect = 1;
                ByteSpread = 255 - Byte80; ValueSpread = arrNoz[18] - arrNoz[17];
                BoardByteDecimal = ((Noz - arrNoz[17]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Noz > arrNoz[18] && Noz <= arrNoz[19])
            {
                // Box 2 covers arrNoz[18] to arrNoz[27].
                BoardBoxSelect = 2;
                ByteSpread = Byte10; ValueSpread = arrNoz[19] - arrNoz[18];
                BoardByteDecimal = (Noz - arrNoz[18]) / ValueSpread * ByteSpread;
            }
            else if (Noz > arrNoz[19] && Noz <= arrNoz[20])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrNoz[20] - arrNoz[19];
                BoardByteDecimal = ((Noz - arrNoz[19]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Noz > arrNoz[20] && Noz <= arrNoz[21])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrNoz[21] - arrNoz[20];
                BoardByteDecimal = ((Noz - arrNoz[20]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Noz > arrNoz[21] && Noz <= arrNoz[22])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrNoz[22] - arrNoz[21];
                BoardByteDecimal = ((Noz - arrNoz[21]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Noz > arrNoz[22] && Noz <= arrNoz[23])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrNoz[23] - arrNoz[22];
                BoardByteDecimal = ((Noz - arrNoz[22]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Noz > arrNoz[23] && Noz <= arrNoz[24])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrNoz[24] - arrNoz[23];
                BoardByteDecimal = ((Noz - arrNoz[23]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Noz > arrNoz[24] && Noz <= arrNoz[25])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrNoz[25] - arrNoz[24];
                BoardByteDecimal = ((Noz - arrNoz[24]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Noz > arrNoz[25] && Noz <= arrNoz[26])
            {
                BoardBoxSelect = 2;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrNoz[26] - arrNoz[25];
                BoardByteDecimal = ((Noz - arrNoz[25]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Noz > arrNoz[26] && Noz <= arrNoz[27])
            {
                BoardBoxSelect = 2;
                ByteSpread = 255 - Byte80; ValueSpread = arrNoz[27] - arrNoz[26];
                BoardByteDecimal = ((Noz - arrNoz[26]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Noz > arrNoz[27] && Noz <= arrNoz[28])
            {
                // Box 3 covers arrNoz[27] to arrNoz[36].
                BoardBoxSelect = 3;
                ByteSpread = Byte10; ValueSpread = arrNoz[28] - arrNoz[27];
                BoardByteDecimal = (Noz - arrNoz[27]) / ValueSpread * ByteSpread;
            }
            else if (Noz > arrNoz[28] && Noz <= arrNoz[29])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte20 - Byte10; ValueSpread = arrNoz[29] - arrNoz[28];
                BoardByteDecimal = ((Noz - arrNoz[28]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Noz > arrNoz[29] && Noz <= arrNoz[30])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte30 - Byte20; ValueSpread = arrNoz[30] - arrNoz[29];
                BoardByteDecimal = ((Noz - arrNoz[29]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Noz > arrNoz[30] && Noz <= arrNoz[31])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte40 - Byte30; ValueSpread = arrNoz[31] - arrNoz[30];
                BoardByteDecimal = ((Noz - arrNoz[30]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Noz > arrNoz[31] && Noz <= arrNoz[32])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte50 - Byte40; ValueSpread = arrNoz[32] - arrNoz[31];
                BoardByteDecimal = ((Noz - arrNoz[31]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Noz > arrNoz[32] && Noz <= arrNoz[33])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte60 - Byte50; ValueSpread = arrNoz[33] - arrNoz[32];
                BoardByteDecimal = ((Noz - arrNoz[32]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Noz > arrNoz[33] && Noz <= arrNoz[34])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte70 - Byte60; ValueSpread = arrNoz[34] - arrNoz[33];
                BoardByteDecimal = ((Noz - arrNoz[33]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Noz > arrNoz[34] && Noz <= arrNoz[35])
            {
                BoardBoxSelect = 3;
                ByteSpread = Byte80 - Byte70; ValueSpread = arrNoz[35] - arrNoz[34];
                BoardByteDecimal = ((Noz - arrNoz[34]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Noz > arrNoz[35] && Noz <= arrNoz[36])
            {
                BoardBoxSelect = 3;
                ByteSpread = 255 - Byte80; ValueSpread = arrNoz[36] - arrNoz[35];
                // Readings above arrNoz[36] fall through every branch and stay at box 0, byte 0.
                BoardByteDecimal = ((Noz - arrNoz[35]) / ValueSpread * ByteSpread) + Byte80;
            }


            //factors hysterisis/Dampening
            if (Noz != arrNoz[0])
            {
                // Same rule as oil: the NozHysValue offset applies only to an unchanged reading,
                // in the direction it last moved, and never to a reading equal to arrNoz[0].
                if (NozPrevious == Noz)
                {
                    if (blnHysNoz == true) { BoardByteDecimal -= Convert.ToInt16(NozHysValue); }
                    else { BoardByteDecimal += Convert.ToInt16(NozHysValue); }
                }
                else if (NozPrevious > Noz) { blnHysNoz = true; } //decreasing
                else if (NozPrevious < Noz) { blnHysNoz = false; } //increasing
            }

            //factors the adjust box
            BoardByteDecimal = BoardByteDecimal + NozAdj;

            //factors to maintain within the correct field / clamps to within range
            if (BoardByteDecimal < 0)
            {
                // Example: -20 in box 0 becomes 235 in box 3.
                BoardByteDecimal += 255;
                if (BoardBoxSelect == 0) { BoardBoxSelect = 3; } else { BoardBoxSelect -= 1; }
            }
            else if (BoardByteDecimal > 255)
            {
                // Example: 300 in box 3 becomes 45 in box 0.
                BoardByteDecimal -= 255;
                if (BoardBoxSelect == 3) { BoardBoxSelect = 0; } else { BoardBoxSelect += 1; }
            }

            //finally prepare the output
            if (BoardByteDecimal >= 0 && BoardByteDecimal <= 255) { BoardByte = Convert.ToByte(BoardByteDecimal); }
            else { BoardByte = 0; }

            // The nozzle box and byte go to arrEngine slots 4 and 5, next to oil's slots 2 and 3;
            // a value still out of range after one wrap has already been turned into byte 0 above.
            arrEngine[4] = BoardBoxSelect;
            arrEngine[5] = BoardByte;
        }
    }
}
