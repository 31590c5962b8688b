/*
 * Turns two readings, A and B, into two bytes each in arrRightAux: a coarse index from 0 to 3 and
 * a fine value from 0 to 255. ArrayHydA and ArrayHydB run the same steps on their own 37-point
 * tables, arrHydA and arrHydB. They round the reading, limit how far it may move from the last
 * stored reading and interpolate it through the table. Then they apply a hysteresis offset and a
 * trim, and wrap the fine value into the next index when it leaves 0 to 255. HydAOld/HydBOld,
 * ResetHydA/ResetHydB and blnHysHydA/blnHysHydB carry over from call to call, so each result
 * depends on the call before it. Both methods use the ByteSpread and ValueSpread fields as scratch
 * space, and every interpolating branch sets both before it reads them.
 */
using System;
using System.Windows.Forms;
using FSUIPC;
using JoystickInterface;
using F4SharedMem;
using System.IO.Ports;
using System.Threading;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Computes the index and fine byte for reading A and stores them in arrRightAux[11] and
        /// arrRightAux[12]. The method returns nothing; its only outputs are those two slots and
        /// the A-side state fields it updates for the next call.
        /// </summary>
        private void ArrayHydA(float HydA)
        {
            byte iByteArray = 0;
            byte iByteValue = 0;
            float FinalValue = 0;

            // Rounding to one decimal lets the hysteresis step treat small jitter as no movement.
            // For example, 1234.56 and 1234.64 both become 1234.6, so the equality test against
            // HydAPrevious holds.
            HydA = Convert.ToSingle(Math.Round(HydA, 1));
            float difHydA = Math.Abs(HydA - HydAOld);
            // The per-call step limit is in the same units as the reading.
            float HydAMaxSpeed = 50;

            // Rate limit: a jump bigger than 50 from the last stored reading is cut to 50 in the
            // same direction. For example, with HydAOld at 1000 and a new reading of 1200, HydA
            // becomes 1050, and a reading of 800 becomes 950. The gauge then needs several calls
            // to reach a distant value.
            if (difHydA > HydAMaxSpeed)
            {
                if (HydAOld > HydA)
                {
                    HydA = HydAOld - HydAMaxSpeed;
                }
                else
                {
                    HydA = HydAOld + HydAMaxSpeed;
                }
            }

            // HydAOld is updated after the rate limit but before the breakpoint snapping below, so
            // the snapping compares against this call's value. The hysteresis compares with
            // HydAPrevious, the previous call's value.
            float HydAPrevious = HydAOld;
            HydAOld = HydA;

            // ResetHydA is set by a breakpoint snap on an earlier call, so this call first blocks
            // the calling thread for 50 ms.
            if (ResetHydA)
            {
                Thread.Sleep(50);
            }

            // HydATransfer is the input span covered by the first seven table segments, arrHydA[0]
            // to arrHydA[7]. The branches below compare HydAOld - HydA against this span. When a
            // branch and one of its inner tests match, HydA is moved onto one of breakpoints 6,
            // 12, 22 or 27 and ResetHydA is set.
            float HydATransfer = arrHydA[7] - arrHydA[0];
            if (HydAOld - HydA > HydATransfer)
            {
                //up
                if (HydAOld > arrHydA[22])
                {
                    // The tests run from the highest breakpoint down, so HydA lands on the highest
                    // of breakpoints 22, 12 and 6 that HydAOld exceeds.
                    HydA = arrHydA[22];
                    ResetHydA = true;
                }
                else if (HydAOld > arrHydA[12])
                {
                    HydA = arrHydA[12];
                    ResetHydA = true;
                }
                else if (HydAOld > arrHydA[6])
                {
                    HydA = arrHydA[6];
                    ResetHydA = true;
                }
            }
            else if (HydAOld - HydA < -HydATransfer)
            {
                //down
                if (HydAOld < arrHydA[12])
                {
                    // The tests run from the lowest breakpoint up, so HydA lands on the lowest of
                    // breakpoints 12, 22 and 27 that HydAOld is below.
                    HydA = arrHydA[12];
                    ResetHydA = true;
                }
                else if (HydAOld < arrHydA[22])
                {
                    HydA = arrHydA[22];
                    ResetHydA = true;
                }
                else if (HydAOld < arrHydA[27])
                {
                    HydA = arrHydA[27];
                    ResetHydA = true;
                }
            }
            else
            {
                // Clearing the flag means the next call skips the 50 ms pause.
                ResetHydA = false;
            }

            // Readings at or below the first breakpoint give index 0 and fine value 0 before
            // hysteresis and trim.
            if (HydA <= arrHydA[0])
            {
                iByteArray = 0;
                FinalValue = 0;
            }
            else if ((HydA > arrHydA[0]) && (HydA <= arrHydA[1]))
            {
                // The 37 breakpoints form 36 segments in groups of nine, and each group belongs to
                // one index, 0 to 3. Within a group, the nine segments interpolate between 0,
                // Byte10, Byte20 and so on up to Byte80, then 255, so each group covers the whole
                // fine range once. A segment whose two breakpoints are equal can never match, so
                // ValueSpread is never zero where it is divided by.
                iByteArray = 0;
                ByteSpread = Byte10;
                ValueSpread = arrHydA[1] - arrHydA[0];
                // Linear interpolation inside the segment. For example, with arrHydA[0] = 0,
                // arrHydA[1] = 100 and Byte10 = 28, a reading of 50 gives 50 / 100 * 28 + 0 = 14.
                FinalValue = (((HydA - arrHydA[0]) / ValueSpread) * ByteSpread) + 0.0f;
            }
            else if ((HydA > arrHydA[1]) && (HydA <= arrHydA[2]))
            {
                iByteArray = 0;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydA[2] - arrHydA[1]);
                FinalValue = ((((HydA - arrHydA[1]) / ValueSpread) * ByteSpread) + (Byte10));
            }
            else if ((HydA > arrHydA[2]) && (HydA <= arrHydA[3]))
            {
                iByteArray = 0;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydA[3] - arrHydA[2]);
                FinalValue = ((((HydA - arrHydA[2]) / ValueSpread) * ByteSpread) + (Byte20));
            }
            else if ((HydA > arrHydA[3]) && (HydA <= arrHydA[4]))
            {
                iByteArray = 0;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydA[4] - arrHydA[3]);
                FinalValue = ((((HydA - arrHydA[3]) / ValueSpread) * ByteSpread) + (Byte30));
            }
            else if ((HydA > arrHydA[4]) && (HydA <= arrHydA[5]))
            {
                iByteArray = 0;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydA[5] - arrHydA[4]);
                FinalValue = ((((HydA - arrHydA[4]) / ValueSpread) * ByteSpread) + (Byte40));
            }
            else if ((HydA > arrHydA[5]) && (HydA <= arrHydA[6]))
            {
                iByteArray = 0;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydA[6] - arrHydA[5]);
                FinalValue = ((((HydA - arrHydA[5]) / ValueSpread) * ByteSpread) + (Byte50));
            }
            else if ((HydA > arrHydA[6]) && (HydA <= arrHydA[7]))
            {
                iByteArray = 0;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydA[7] - arrHydA[6]);
                FinalValue = ((((HydA - arrHydA[6]) / ValueSpread) * ByteSpread) + (Byte60));
            }
            else if ((HydA > arrHydA[7]) && (HydA <= arrHydA[8]))
            {
                iByteArray = 0;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydA[8] - arrHydA[7]);
                FinalValue = ((((HydA - arrHydA[7]) / ValueSpread) * ByteSpread) + (Byte70));
            }
            else if ((HydA > arrHydA[8]) && (HydA <= arrHydA[9]))
            {
                iByteArray = 0;
                // The last segment of each group runs up to 255, so a reading exactly on
                // arrHydA[9] gives index 0, value 255. A reading just above it starts index 1 near
                // 0, and the output stays continuous across the change of index.
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydA[9] - arrHydA[8]);
                FinalValue = ((((HydA - arrHydA[8]) / ValueSpread) * ByteSpread) + (Byte80));
            }
            else if ((HydA > arrHydA[9]) && (HydA <= arrHydA[10]))
            {
                // Second group, index 1, which covers arrHydA[9] to arrHydA[18] with the same fine
                // steps as index 0.
                iByteArray = 1;
                ByteSpread = Byte10;
                ValueSpread = (arrHydA[10] - arrHydA[9]);
                FinalValue = (((HydA - arrHydA[9]) / ValueSpread) * ByteSpread) + 0;
            }
            else if ((HydA > arrHydA[10]) && (HydA <= arrHydA[11]))
            {
                iByteArray = 1;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydA[11] - arrHydA[10]);
                // For example, with arrHydA[10] = 1000, arrHydA[11] = 1200, Byte10 = 28 and Byte20
                // = 57, a reading of 1100 gives 100 / 200 * 29 + 28 = 42.5 at index 1.
                FinalValue = (((HydA - arrHydA[10]) / ValueSpread) * ByteSpread) + (Byte10);
            }
            else if ((HydA > arrHydA[11]) && (HydA <= arrHydA[12]))
            {
                iByteArray = 1;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydA[12] - arrHydA[11]);
                FinalValue = (((HydA - arrHydA[11]) / ValueSpread) * ByteSpread) + (Byte20);
            }
            else if ((HydA > arrHydA[12]) && (HydA <= arrHydA[13]))
            {
                iByteArray = 1;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydA[13] - arrHydA[12]);
                FinalValue = (((HydA - arrHydA[12]) / ValueSpread) * ByteSpread) + (Byte30);
            }
            else if ((HydA > arrHydA[13]) && (HydA <= arrHydA[14]))
            {
                iByteArray = 1;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydA[14] - arrHydA[13]);
                FinalValue = (((HydA - arrHydA[13]) / ValueSpread) * ByteSpread) + (Byte40);
            }
            else if ((HydA > arrHydA[14]) && (HydA <= arrHydA[15]))
            {
                iByteArray = 1;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydA[15] - arrHydA[14]);
                FinalValue = (((HydA - arrHydA[14]) / ValueSpread) * ByteSpread) + (Byte50);
            }
            else if ((HydA > arrHydA[15]) && (HydA <= arrHydA[16]))
            {
                iByteArray = 1;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydA[16] - arrHydA[15]);
                FinalValue = (((HydA - arrHydA[15]) / ValueSpread) * ByteSpread) + (Byte60);
            }
            else if ((HydA > arrHydA[16]) && (HydA <= arrHydA[17]))
            {
                iByteArray = 1;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydA[17] - arrHydA[16]);
                FinalValue = (((HydA - arrHydA[16]) / ValueSpread) * ByteSpread) + (Byte70);
            }
            else if ((HydA > arrHydA[17]) && (HydA <= arrHydA[18]))
            {
                iByteArray = 1;
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydA[18] - arrHydA[17]);
                FinalValue = (((HydA - arrHydA[17]) / ValueSpread) * ByteSpread) + (Byte80);
            }
            else if ((HydA > arrHydA[18]) && (HydA <= arrHydA[19]))
            {
                // Third group, index 2, which covers arrHydA[18] to arrHydA[27].
                iByteArray = 2;
                ByteSpread = Byte10;
                ValueSpread = (arrHydA[19] - arrHydA[18]);
                FinalValue = (((HydA - arrHydA[18]) / ValueSpread) * ByteSpread) + 0;
            }
            else if ((HydA > arrHydA[19]) && (HydA <= arrHydA[20]))
            {
                iByteArray = 2;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydA[20] - arrHydA[19]);
                FinalValue = (((HydA - arrHydA[19]) / ValueSpread) * ByteSpread) + (Byte10);
            }
            else if ((HydA > arrHydA[20]) && (HydA <= arrHydA[21]))
            {
                iByteArray = 2;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydA[21] - arrHydA[20]);
                FinalValue = (((HydA - arrHydA[20]) / ValueSpread) * ByteSpread) + (Byte20);
            }
            else if ((HydA > arrHydA[21]) && (HydA <= arrHydA[22]))
            {
                iByteArray = 2;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydA[22] - arrHydA[21]);
                FinalValue = (((HydA - arrHydA[21]) / ValueSpread) * ByteSpread) + (Byte30);
            }
            else if ((HydA > arrHydA[22]) && (HydA <= arrHydA[23]))
            {
                iByteArray = 2;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydA[23] - arrHydA[22]);
                FinalValue = (((HydA - arrHydA[22]) / ValueSpread) * ByteSpread) + (Byte40);
            }
            else if ((HydA > arrHydA[23]) && (HydA <= arrHydA[24]))
            {
                iByteArray = 2;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydA[24] - arrHydA[23]);
                FinalValue = (((HydA - arrHydA[23]) / ValueSpread) * ByteSpread) + (Byte50);
            }
            else if ((HydA > arrHydA[24]) && (HydA <= arrHydA[25]))
            {
                iByteArray = 2;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydA[25] - arrHydA[24]);
                FinalValue = (((HydA - arrHydA[24]) / ValueSpread) * ByteSpread) + (Byte60);
            }
            else if ((HydA > arrHydA[25]) && (HydA <= arrHydA[26]))
            {
                iByteArray = 2;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydA[26] - arrHydA[25]);
                FinalValue = (((HydA - arrHydA[25]) / ValueSpread) * ByteSpread) + (Byte70);
            }
            else if ((HydA > arrHydA[26]) && (HydA <= arrHydA[27]))
            {
                iByteArray = 2;
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydA[27] - arrHydA[26]);
                FinalValue = (((HydA - arrHydA[26]) / ValueSpread) * ByteSpread) + (Byte80);
            }
            else if ((HydA > arrHydA[27]) && (HydA <= arrHydA[28]))
            {
                // Fourth group, index 3, which covers arrHydA[27] to arrHydA[36].
                iByteArray = 3;
                ByteSpread = Byte10;
                ValueSpread = (arrHydA[28] - arrHydA[27]);
                FinalValue = (((HydA - arrHydA[27]) / ValueSpread) * ByteSpread) + 0;
            }
            else if ((HydA > arrHydA[28]) && (HydA <= arrHydA[29]))
            {
                iByteArray = 3;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydA[29] - arrHydA[28]);
                FinalValue = (((HydA - arrHydA[28]) / ValueSpread) * ByteSpread) + (Byte10);
            }
            else if ((HydA > arrHydA[29]) && (HydA <= arrHydA[30]))
            {
                iByteArray = 3;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydA[30] - arrHydA[29]);
                FinalValue = (((HydA - arrHydA[29]) / ValueSpread) * ByteSpread) + (Byte20);
            }
            else if ((HydA > arrHydA[30]) && (HydA <= arrHydA[31]))
            {
                iByteArray = 3;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydA[31] - arrHydA[30]);
                FinalValue = (((HydA - arrHydA[30]) / ValueSpread) * ByteSpread) + (Byte30);
            }
            else if ((HydA > arrHydA[31]) && (HydA <= arrHydA[32]))
            {
                iByteArray = 3;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydA[32] - arrHydA[31]);
                FinalValue = (((HydA - arrHydA[31]) / ValueSpread) * ByteSpread) + (Byte40);
            }
            else if ((HydA > arrHydA[32]) && (HydA <= arrHydA[33]))
            {
                iByteArray = 3;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydA[33] - arrHydA[32]);
                FinalValue = (((HydA - arrHydA[32]) / ValueSpread) * ByteSpread) + (Byte50);
            }
            else if ((HydA > arrHydA[33]) && (HydA <= arrHydA[34]))
            {
                iByteArray = 3;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydA[34] - arrHydA[33]);
                FinalValue = (((HydA - arrHydA[33]) / ValueSpread) * ByteSpread) + (Byte60);
            }
            else if ((HydA > arrHydA[34]) && (HydA <= arrHydA[35]))
            {
                iByteArray = 3;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydA[35] - arrHydA[34]);
                FinalValue = (((HydA - arrHydA[34]) / ValueSpread) * ByteSpread) + (Byte70);
            }
            else if ((HydA > arrHydA[35]) && (HydA <= arrHydA[36]))
            {
                iByteArray = 3;
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydA[36] - arrHydA[35]);
                // A reading above arrHydA[36] matches no branch and keeps the initial index 0 and
                // value 0, the same result as a reading at the bottom of the table.
                FinalValue = (((HydA - arrHydA[35]) / ValueSpread) * ByteSpread) + (Byte80);
            }

            // This block applies hysteresis. The offset is only applied when the reading is
            // unchanged from HydAPrevious. It is skipped exactly at the bottom breakpoint, so a resting
            // gauge is not pushed off zero. blnHysHydA remembers the last direction of travel:
            // true means falling, which subtracts the offset, and false means rising, which adds
            // it.
            if (HydA != arrHydA[0])
            {
                // HydAPrevious holds the reading stored by the last call after its rate limit.
                // Equality here therefore means the rounded, limited reading has not moved since
                // that call.
                if (HydAPrevious == HydA)
                {
                    if (blnHysHydA)
                    {
                        // For example, with HydAHysValue 3 and the last movement downward, a still
                        // reading at fine value 100 is sent as 97. If the last movement was
                        // upward, it is sent as 103. The offset is converted to a whole number
                        // before it is applied.
                        FinalValue = FinalValue - Convert.ToInt16(HydAHysValue);
                    }
                    else
                    {
                        FinalValue = FinalValue + Convert.ToInt16(HydAHysValue);
                    }
                }
                else if (HydAPrevious > HydA)
                {
                    // A moving reading gets no offset on this call. Only the direction is
                    // recorded, and the next still call uses it.
                    blnHysHydA = true;
                }
                else if (HydAPrevious < HydA)
                {
                    blnHysHydA = false;
                }
            }

            // HydAAdj is a fixed trim added after hysteresis. It can push the value past either
            // end of the fine range, and the wrap step below handles that.
            FinalValue = FinalValue + HydAAdj;

            // Wrap the fine value into the neighbouring index. For example, -10 at index 2 becomes
            // 245 at index 1, and -10 at index 0 becomes 245 at index 3, because the index wraps
            // from 0 back to 3.
            if (FinalValue < 0)
            {
                FinalValue = FinalValue + 255;
                if (iByteArray == 0)
                {
                    iByteArray = 3;
                }
                else
                {
                    iByteArray = (byte)(iByteArray - 1);
                }
            }
            else if (FinalValue > 255)
            {
                // For example, 300 at index 1 becomes 45 at index 2, and 300 at index 3 becomes 45
                // at index 0.
                FinalValue = FinalValue - 255;
                if (iByteArray == 3)
                {
                    iByteArray = 0;
                }
                else
                {
                    iByteArray = (byte)(iByteArray + 1);
                }
            }

            // Only one wrap is applied. A value still outside 0 to 255 afterwards, such as -300,
            // is sent as 0, and the range test keeps Convert.ToByte from throwing on it.
            if ((FinalValue >= 0) && (FinalValue <= 255))
            {
                // Convert.ToByte rounds the float to the nearest whole number instead of
                // truncating it, so 14.6 is sent as 15.
                iByteValue = Convert.ToByte(FinalValue);
            }
            else
            {
                iByteValue = (byte)0;
            }

            // A writes only slots 11 and 12 and ArrayHydB writes only 13 and 14, so the two
            // methods never overwrite each other's output.
            arrRightAux[11] = iByteArray; //Array location for 'array' value
            arrRightAux[12] = iByteValue; //Array location for 'value' value
        }

        /// <summary>
        /// Computes the index and fine byte for reading B with the same steps as ArrayHydA and
        /// stores them in arrRightAux[13] and arrRightAux[14]. It keeps its own state in HydBOld,
        /// ResetHydB and blnHysHydB, but shares the ByteSpread and ValueSpread scratch fields with
        /// ArrayHydA.
        /// </summary>
        private void ArrayHydB(float HydB)
        {
            byte iByteArray = 0;
            byte iByteValue = 0;
            float FinalValue = 0;

            // Rounds to one decimal, so the hysteresis equality test ignores differences beyond
            // the first decimal.
            HydB = Convert.ToSingle(Math.Round(HydB, 1));
            float difHydB = Math.Abs(HydB - HydBOld);
            float HydBMaxSpeed = 50;

            // Limits movement to 50 per call. For example, with HydBOld at 2000, a reading of 1700
            // becomes 1950.
            if (difHydB > HydBMaxSpeed)
            {
                if (HydBOld > HydB)
                {
                    HydB = HydBOld - HydBMaxSpeed;
                }
                else
                {
                    HydB = HydBOld + HydBMaxSpeed;
                }
            }

            // HydBOld is stored before snapping, and the hysteresis compares with HydBPrevious, as
            // on the A side.
            float HydBPrevious = HydBOld;
            HydBOld = HydB;

            // Set by a breakpoint snap on the previous B call, so this call first blocks the
            // calling thread for 50 ms.
            if (ResetHydB)
            {
                Thread.Sleep(50);
            }

            // Despite its name, this local is computed from arrHydB. It is the span from
            // arrHydB[0] to arrHydB[7], and the snapping branches below compare against it.
            float HydATransfer = arrHydB[7] - arrHydB[0];
            if (HydBOld - HydB > HydATransfer)
            {
                //up
                if (HydBOld > arrHydB[22])
                {
                    // The tests run from the highest breakpoint down, so HydB lands on the highest
                    // of breakpoints 22, 12 and 6 that HydBOld exceeds.
                    HydB = arrHydB[22];
                    ResetHydB = true;
                }
                else if (HydBOld > arrHydB[12])
                {
                    HydB = arrHydB[12];
                    ResetHydB = true;
                }
                else if (HydBOld > arrHydB[6])
                {
                    HydB = arrHydB[6];
                    ResetHydB = true;
                }
            }
            else if (HydBOld - HydB < -HydATransfer)
            {
                //down
                if (HydBOld < arrHydB[12])
                {
                    // The tests run from the lowest breakpoint up, so HydB lands on the lowest of
                    // breakpoints 12, 22 and 27 that HydBOld is below.
                    HydB = arrHydB[12];
                    ResetHydB = true;
                }
                else if (HydBOld < arrHydB[22])
                {
                    HydB = arrHydB[22];
                    ResetHydB = true;
                }
                else if (HydBOld < arrHydB[27])
                {
                    HydB = arrHydB[27];
                    ResetHydB = true;
                }
            }
            else
            {
                // Clearing the flag means the next B call skips the 50 ms pause.
                ResetHydB = false;
            }

            // Readings at or below arrHydB[0] give index 0 and value 0 before hysteresis and trim.
            if (HydB <= arrHydB[0])
            {
                iByteArray = 0;
                FinalValue = 0;
            }
            else if ((HydB > arrHydB[0]) && (HydB <= arrHydB[1]))
            {
                iByteArray = 0;
                // The 36 segments of arrHydB are grouped nine per index, as in arrHydA. Each group
                // interpolates through 0, Byte10 and so on up to Byte80, then 255.
                ByteSpread = Byte10;
                ValueSpread = arrHydB[1] - arrHydB[0];
                FinalValue = (((HydB - arrHydB[0]) / ValueSpread) * ByteSpread) + 0.0f;
            }
            else if ((HydB > arrHydB[1]) && (HydB <= arrHydB[2]))
            {
                iByteArray = 0;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydB[2] - arrHydB[1]);
                FinalValue = (((HydB - arrHydB[1]) / ValueSpread) * ByteSpread) + (Byte10);
            }
            else if ((HydB > arrHydB[2]) && (HydB <= arrHydB[3]))
            {
                iByteArray = 0;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydB[3] - arrHydB[2]);
                FinalValue = (((HydB - arrHydB[2]) / ValueSpread) * ByteSpread) + (Byte20);
            }
            else if ((HydB > arrHydB[3]) && (HydB <= arrHydB[4]))
            {
                iByteArray = 0;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydB[4] - arrHydB[3]);
                FinalValue = (((HydB - arrHydB[3]) / ValueSpread) * ByteSpread) + (Byte30);
            }
            else if ((HydB > arrHydB[4]) && (HydB <= arrHydB[5]))
            {
                iByteArray = 0;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydB[5] - arrHydB[4]);
                FinalValue = (((HydB - arrHydB[4]) / ValueSpread) * ByteSpread) + (Byte40);
            }
            else if ((HydB > arrHydB[5]) && (HydB <= arrHydB[6]))
            {
                iByteArray = 0;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydB[6] - arrHydB[5]);
                FinalValue = (((HydB - arrHydB[5]) / ValueSpread) * ByteSpread) + (Byte50);
            }
            else if ((HydB > arrHydB[6]) && (HydB <= arrHydB[7]))
            {
                iByteArray = 0;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydB[7] - arrHydB[6]);
                FinalValue = (((HydB - arrHydB[6]) / ValueSpread) * ByteSpread) + (Byte60);
            }
            else if ((HydB > arrHydB[7]) && (HydB <= arrHydB[8]))
            {
                iByteArray = 0;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydB[8] - arrHydB[7]);
                FinalValue = (((HydB - arrHydB[7]) / ValueSpread) * ByteSpread) + (Byte70);
            }
            else if ((HydB > arrHydB[8]) && (HydB <= arrHydB[9]))
            {
                iByteArray = 0;
                // This segment ends at 255, so the next segment starts index 1 near 0 and the
                // output stays continuous.
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydB[9] - arrHydB[8]);
                FinalValue = (((HydB - arrHydB[8]) / ValueSpread) * ByteSpread) + (Byte80);
            }
            else if ((HydB > arrHydB[9]) && (HydB <= arrHydB[10]))
            {
                // Index 1 covers arrHydB[9] to arrHydB[18].
                iByteArray = 1;
                ByteSpread = Byte10;
                ValueSpread = (arrHydB[10] - arrHydB[9]);
                FinalValue = (((HydB - arrHydB[9]) / ValueSpread) * ByteSpread) + 0;
            }
            else if ((HydB > arrHydB[10]) && (HydB <= arrHydB[11]))
            {
                iByteArray = 1;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydB[11] - arrHydB[10]);
                FinalValue = (((HydB - arrHydB[10]) / ValueSpread) * ByteSpread) + (Byte10);
            }
            else if ((HydB > arrHydB[11]) && (HydB <= arrHydB[12]))
            {
                iByteArray = 1;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydB[12] - arrHydB[11]);
                FinalValue = (((HydB - arrHydB[11]) / ValueSpread) * ByteSpread) + (Byte20);
            }
            else if ((HydB > arrHydB[12]) && (HydB <= arrHydB[13]))
            {
                iByteArray = 1;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydB[13] - arrHydB[12]);
                FinalValue = (((HydB - arrHydB[12]) / ValueSpread) * ByteSpread) + (Byte30);
            }
            else if ((HydB > arrHydB[13]) && (HydB <= arrHydB[14]))
            {
                iByteArray = 1;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydB[14] - arrHydB[13]);
                FinalValue = (((HydB - arrHydB[13]) / ValueSpread) * ByteSpread) + (Byte40);
            }
            else if ((HydB > arrHydB[14]) && (HydB <= arrHydB[15]))
            {
                iByteArray = 1;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydB[15] - arrHydB[14]);
                FinalValue = (((HydB - arrHydB[14]) / ValueSpread) * ByteSpread) + (Byte50);
            }
            else if ((HydB > arrHydB[15]) && (HydB <= arrHydB[16]))
            {
                iByteArray = 1;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydB[16] - arrHydB[15]);
                FinalValue = (((HydB - arrHydB[15]) / ValueSpread) * ByteSpread) + (Byte60);
            }
            else if ((HydB > arrHydB[16]) && (HydB <= arrHydB[17]))
            {
                iByteArray = 1;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydB[17] - arrHydB[16]);
                FinalValue = (((HydB - arrHydB[16]) / ValueSpread) * ByteSpread) + (Byte70);
            }
            else if ((HydB > arrHydB[17]) && (HydB <= arrHydB[18]))
            {
                iByteArray = 1;
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydB[18] - arrHydB[17]);
                FinalValue = (((HydB - arrHydB[17]) / ValueSpread) * ByteSpread) + (Byte80);
            }
            else if ((HydB > arrHydB[18]) && (HydB <= arrHydB[19]))
            {
                // Index 2 covers arrHydB[18] to arrHydB[27].
                iByteArray = 2;
                ByteSpread = Byte10;
                ValueSpread = (arrHydB[19] - arrHydB[18]);
                FinalValue = (((HydB - arrHydB[18]) / ValueSpread) * ByteSpread) + 0;
            }
            else if ((HydB > arrHydB[19]) && (HydB <= arrHydB[20]))
            {
                iByteArray = 2;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydB[20] - arrHydB[19]);
                FinalValue = (((HydB - arrHydB[19]) / ValueSpread) * ByteSpread) + (Byte10);
            }
            else if ((HydB > arrHydB[20]) && (HydB <= arrHydB[21]))
            {
                iByteArray = 2;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydB[21] - arrHydB[20]);
                FinalValue = (((HydB - arrHydB[20]) / ValueSpread) * ByteSpread) + (Byte20);
            }
            else if ((HydB > arrHydB[21]) && (HydB <= arrHydB[22]))
            {
                iByteArray = 2;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydB[22] - arrHydB[21]);
                FinalValue = (((HydB - arrHydB[21]) / ValueSpread) * ByteSpread) + (Byte30);
            }
            else if ((HydB > arrHydB[22]) && (HydB <= arrHydB[23]))
            {
                iByteArray = 2;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydB[23] - arrHydB[22]);
                FinalValue = (((HydB - arrHydB[22]) / ValueSpread) * ByteSpread) + (Byte40);
            }
            else if ((HydB > arrHydB[23]) && (HydB <= arrHydB[24]))
            {
                iByteArray = 2;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydB[24] - arrHydB[23]);
                FinalValue = (((HydB - arrHydB[23]) / ValueSpread) * ByteSpread) + (Byte50);
            }
            else if ((HydB > arrHydB[24]) && (HydB <= arrHydB[25]))
            {
                iByteArray = 2;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydB[25] - arrHydB[24]);
                FinalValue = (((HydB - arrHydB[24]) / ValueSpread) * ByteSpread) + (Byte60);
            }
            else if ((HydB > arrHydB[25]) && (HydB <= arrHydB[26]))
            {
                iByteArray = 2;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydB[26] - arrHydB[25]);
                FinalValue = (((HydB - arrHydB[25]) / ValueSpread) * ByteSpread) + (Byte70);
            }
            else if ((HydB > arrHydB[26]) && (HydB <= arrHydB[27]))
            {
                iByteArray = 2;
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydB[27] - arrHydB[26]);
                FinalValue = (((HydB - arrHydB[26]) / ValueSpread) * ByteSpread) + (Byte80);
            }
            else if ((HydB > arrHydB[27]) && (HydB <= arrHydB[28]))
            {
                // Index 3 covers arrHydB[27] to arrHydB[36].
                iByteArray = 3;
                ByteSpread = Byte10;
                ValueSpread = (arrHydB[28] - arrHydB[27]);
                FinalValue = (((HydB - arrHydB[27]) / ValueSpread) * ByteSpread) + 0;
            }
            else if ((HydB > arrHydB[28]) && (HydB <= arrHydB[29]))
            {
                iByteArray = 3;
                ByteSpread = (Byte20 - Byte10);
                ValueSpread = (arrHydB[29] - arrHydB[28]);
                FinalValue = (((HydB - arrHydB[28]) / ValueSpread) * ByteSpread) + (Byte10);
            }
            else if ((HydB > arrHydB[29]) && (HydB <= arrHydB[30]))
            {
                iByteArray = 3;
                ByteSpread = (Byte30 - Byte20);
                ValueSpread = (arrHydB[30] - arrHydB[29]);
                FinalValue = (((HydB - arrHydB[29]) / ValueSpread) * ByteSpread) + (Byte20);
            }
            else if ((HydB > arrHydB[30]) && (HydB <= arrHydB[31]))
            {
                iByteArray = 3;
                ByteSpread = (Byte40 - Byte30);
                ValueSpread = (arrHydB[31] - arrHydB[30]);
                FinalValue = (((HydB - arrHydB[30]) / ValueSpread) * ByteSpread) + (Byte30);
            }
            else if ((HydB > arrHydB[31]) && (HydB <= arrHydB[32]))
            {
                iByteArray = 3;
                ByteSpread = (Byte50 - Byte40);
                ValueSpread = (arrHydB[32] - arrHydB[31]);
                FinalValue = (((HydB - arrHydB[31]) / ValueSpread) * ByteSpread) + (Byte40);
            }
            else if ((HydB > arrHydB[32]) && (HydB <= arrHydB[33]))
            {
                iByteArray = 3;
                ByteSpread = (Byte60 - Byte50);
                ValueSpread = (arrHydB[33] - arrHydB[32]);
                FinalValue = (((HydB - arrHydB[32]) / ValueSpread) * ByteSpread) + (Byte50);
            }
            else if ((HydB > arrHydB[33]) && (HydB <= arrHydB[34]))
            {
                iByteArray = 3;
                ByteSpread = (Byte70 - Byte60);
                ValueSpread = (arrHydB[34] - arrHydB[33]);
                FinalValue = (((HydB - arrHydB[33]) / ValueSpread) * ByteSpread) + (Byte60);
            }
            else if ((HydB > arrHydB[34]) && (HydB <= arrHydB[35]))
            {
                iByteArray = 3;
                ByteSpread = (Byte80 - Byte70);
                ValueSpread = (arrHydB[35] - arrHydB[34]);
                FinalValue = (((HydB - arrHydB[34]) / ValueSpread) * ByteSpread) + (Byte70);
            }
            else if ((HydB > arrHydB[35]) && (HydB <= arrHydB[36]))
            {
                iByteArray = 3;
                ByteSpread = (255 - Byte80);
                ValueSpread = (arrHydB[36] - arrHydB[35]);
                // A reading above arrHydB[36] matches no branch and leaves index 0 and value 0.
                FinalValue = (((HydB - arrHydB[35]) / ValueSpread) * ByteSpread) + (Byte80);
            }

            // Hysteresis is skipped exactly at the bottom breakpoint, as on the A side.
            if (HydB != arrHydB[0])
            {
                // The offset is added only when the reading has not moved since the last call. For
                // example, with HydBHysValue 2, a still value of 80 becomes 78 after a fall and 82
                // after a rise.
                if (HydBPrevious == HydB)
                {
                    if (blnHysHydB)
                    {
                        FinalValue = FinalValue - Convert.ToInt16(HydBHysValue);
                    }
                    else
                    {
                        FinalValue = FinalValue + Convert.ToInt16(HydBHysValue);
                    }
                }
                else if (HydBPrevious > HydB)
                {
                    // On a moving call only the direction is recorded, and no offset is applied.
                    blnHysHydB = true;
                }
                else if (HydBPrevious < HydB)
                {
                    blnHysHydB = false;
                }
            }

            // Adds the fixed B trim, which can push the value out of 0 to 255 before the wrap
            // step.
            FinalValue = FinalValue + HydBAdj;

            // Wraps into the neighbouring index. For example, -5 at index 0 becomes 250 at index
            // 3, and 260 at index 3 becomes 5 at index 0.
            if (FinalValue < 0)
            {
                FinalValue = FinalValue + 255;
                if (iByteArray == 0)
                {
                    iByteArray = 3;
                }
                else
                {
                    iByteArray = (byte)(iByteArray - 1);
                }
            }
            else if (FinalValue > 255)
            {
                FinalValue = FinalValue - 255;
                if (iByteArray == 3)
                {
                    iByteArray = 0;
                }
                else
                {
                    iByteArray = (byte)(iByteArray + 1);
                }
            }

            // A value still out of range after one wrap is sent as 0, which also keeps
            // Convert.ToByte from throwing.
            if ((FinalValue >= 0) && (FinalValue <= 255))
            {
                iByteValue = Convert.ToByte(FinalValue);
            }
            else
            {
                iByteValue = 0;
            }
            // Slot 13 takes the index and slot 14 the fine byte, next to the A pair in slots 11
            // and 12.
            arrRightAux[13] = iByteArray;
            arrRightAux[14] = iByteValue;
        }
    }
}
