/*
 * Turns engine readings into bytes in the shared arrEngine buffer. ArrayRpm and ArrayFtit each map
 * a value onto a 37-point table by linear interpolation, producing a Motor byte (0 to 3) and a
 * position byte (0 to 255) at arrEngine[6..7] and [8..9]. Both go through the same steps: round,
 * limit the change per call, a check that can snap the value to a fixed table point, interpolate,
 * add a hysteresis offset on a steady value, add the user adjustment, then wrap into the
 * neighbouring Motor. The state between calls is held in static fields (last value, reset flag,
 * hysteresis direction), so each method must be fed its readings in order. ArrayFF splits the
 * fuel-flow value into five digit codes and runs on the UI thread through Invoke, because it reads
 * checkboxes and writes labels.
 */
using AIC_IO;
using System;
using System.Threading;
using System.Windows.Forms;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {

        // Extra Variabeles
        private static bool ResetRpm;
        /// <summary>
        /// ResetRpm and ResetFtit are set when ArrayRpm or ArrayFtit snaps a reading to a fixed
        /// table point. While a flag is set, the next call of that method first sleeps 50 ms on the
        /// calling thread. A call whose snap check takes its final else branch clears the flag.
        /// </summary>
        private static bool ResetFtit;
        // The board byte at each 10-unit mark of a box: a box is nine equal steps from 0 to 255.
        private static byte Byte10 = 28;
        /// <summary>
        /// The marks are 255·k/9 with the fraction dropped: 2·255/9 = 56.67 gives 56, and 3·255/9 =
        /// 85 exactly. These are mutable statics, so changing one moves every segment that starts
        /// or ends at it.
        /// </summary>
        private static byte Byte20 = 56;
        private static byte Byte30 = 85;
        private static byte Byte40 = 113;
        private static byte Byte50 = 141;
        private static byte Byte60 = 170;
        private static byte Byte70 = 198;
        private static byte Byte80 = 226;

        // Start Variabeles
        public static float[] arrRpm = new float[37];
        /// <summary>
        /// ArrayRpm and ArrayFtit need the tables in ascending order, because a reading goes to the
        /// first pair n, n+1 with table[n] &lt; value &lt;= table[n+1]. Points 0–9, 9–18, 18–27 and
        /// 27–36 form the four boxes of nine segments, one for each Motor value from 0 to 3.
        /// </summary>
        public static float[] arrFtit = new float[37];
        /// <summary>
        /// RpmAdj and FtitAdj are added to the position byte after interpolation and hysteresis,
        /// and before the wrap. A sum past 255 therefore spills into the next Motor: position 250
        /// with RpmAdj 10 gives 260, which becomes 5 on the Motor above.
        /// </summary>
        public static int RpmAdj = 0;
        public static int FtitAdj = 0;
        /// <summary>
        /// RpmOld and FtitOld hold the rounded, damped value of the previous call and are the
        /// reference for the per-call step limit. Both start at 0, so with damping active the first
        /// readings climb from zero by at most 5 or 15 per call. Being static, they are shared by
        /// every fclsMain instance.
        /// </summary>
        private static float RpmOld;
        private static float FtitOld;
        /// <summary>
        /// arrEngine is written piecewise: ArrayRpm fills indexes 6–7, ArrayFtit fills 8–9 and
        /// ArrayFF fills 10–14. These methods leave the other indexes as they are.
        /// </summary>
        public static byte[] arrEngine = new byte[64];
        public static byte[] arrLeft = new byte[64];
        public static byte[] arrRightAux = new byte[64];

        // The three boards; null while a board is not connected.
        private static LeftDevice m_oLeftDevice;
        private static EngineDevice m_oEngineDevice;
        private static RightAuxDevice m_oRightAuxDevice;

        // Gauge tables: the value on the face at each of the board's 37 steps (pitch and roll 19).
        public static float[] arrOil = new float[37];
        public static float[] arrNoz = new float[37];
        public static float[] arrCompass = new float[37];
        public static float[] arrFuelFwd = new float[37];
        public static float[] arrFuelAft = new float[37];
        public static float[] arrHydA = new float[37];
        public static float[] arrHydB = new float[37];
        public static float[] arrEpu = new float[37];
        public static float[] arrCabAlt = new float[37];
        public static float[] arrOxy = new float[37];
        public static float[] arrPitch = new float[19];
        public static float[] arrRoll = new float[19];
        public static int OilAdj, NozAdj, CompassAdj, FuelFwdAdj, FuelAftAdj, HydAAdj, HydBAdj, EpuAdj, CabAltAdj, OxyAdj, PitchAdj, RollAdj;
        private static float OilOld, NozOld, CompassOld, FuelFwdOld, FuelAftOld, HydAOld, HydBOld, EpuOld, CabAltOld, OxyOld, PitchOld, RollOld;
        private static bool ResetOil, ResetNoz, ResetCompass, ResetHydA, ResetHydB, ResetEpu, ResetCabAlt, ResetOxy, ResetPitch, ResetRoll;

        // Test mode: shows the test groups and the light-word readouts.
        public static bool Test;
        // Exchanges the pitch and roll trim outputs (Config.ini SwapTrim).
        private static bool SwapTrim;
        // Falcon gives yaw in radians; dividing by this gives degrees.
        private const float RTD = RADIANS_PER_DEGREE;
        /// <summary>
        /// Declared volatile, so a write on one thread is read without caching on another thread.
        /// It starts true.
        /// </summary>
        private volatile bool _keepPolling = true;

        // Arrays for RPM.
        private void ArrayRpm(float Rpm, bool Dampen)
        {
            // Both bytes default to 0. A reading at or below arrRpm[0], above arrRpm[36], or NaN
            // keeps Motor 0 and ByteCalc 0 until hysteresis and RpmAdj are applied.
            byte Motor = 0;
            byte Value = 0;
            float ByteCalc = 0;

            // Rounding to one decimal makes readings that differ by tiny amounts compare equal,
            // which the hysteresis equality test depends on. For example, 72.46 and 72.54 both
            // become 72.5.
            Rpm = Convert.ToSingle(Math.Round(Rpm, 1));

            // The step limit runs only when FalconFs is at least 1 and the caller passes Dampen
            // true. It moves the reading at most MaxJump = 5 away from RpmOld. For example, RpmOld
            // 60 with a new reading of 72 gives 65, and a drop to 40 gives 55.
            if (FalconFs >= 1)
            {
                float ValueDif = Math.Abs(Rpm - RpmOld);
                float MaxJump = 5;
                if (Dampen && ValueDif > MaxJump)
                {
                    if (RpmOld > Rpm)
                    {
                        Rpm = RpmOld - MaxJump;
                    }
                    else
                    {
                        Rpm = RpmOld + MaxJump;
                    }
                }
            }
            // RpmOld is stored here, before the jump check, so every later comparison with RpmOld
            // in this method sees the rounded and damped value. The hysteresis compares with
            // RpmPrevious, the previous call's value.
            float RpmPrevious = RpmOld;
            RpmOld = Rpm;

            // The flag comes from the previous call. While it is set, this call and its arrEngine
            // update are delayed by 50 ms on whatever thread called ArrayRpm.
            if (ResetRpm == true)
            {
                Thread.Sleep(50);
            }

            // Calculate Hysteresis
            float x = arrRpm[7] - arrRpm[0];
            // x is the span arrRpm[7] - arrRpm[0]. When RpmOld - Rpm is greater than x, Rpm is set
            // to the highest of points 22, 12 and 6 that lies below RpmOld. When it is less than
            // -x, Rpm is set to the lowest of points 12, 22 and 27 that lies above RpmOld. Each
            // snap sets ResetRpm. If RpmOld is beyond all three candidates, neither Rpm nor
            // ResetRpm changes.
            if (RpmOld - Rpm > x)
            {
                if (RpmOld > arrRpm[22]) { Rpm = arrRpm[22]; ResetRpm = true; }
                else if (RpmOld > arrRpm[12]) { Rpm = arrRpm[12]; ResetRpm = true; }
                else if (RpmOld > arrRpm[6]) { Rpm = arrRpm[6]; ResetRpm = true; }
            }
            else if (RpmOld - Rpm < -x)
            {
                if (RpmOld < arrRpm[12]) { Rpm = arrRpm[12]; ResetRpm = true; }
                else if (RpmOld < arrRpm[22]) { Rpm = arrRpm[22]; ResetRpm = true; }
                else if (RpmOld < arrRpm[27]) { Rpm = arrRpm[27]; ResetRpm = true; }
            }
            else
            {
                // Once a call reaches this branch the flag clears, and the next call runs without
                // the 50 ms pause.
                ResetRpm = false;
            }

            // The first segment n with arrRpm[n] < Rpm <= arrRpm[n+1] gives Motor n / 9 and a
            // position running linearly between that segment's marks. Example with arrRpm[1] = 10
            // and arrRpm[2] = 20: Rpm 15 gives ByteSpread 56 - 28 = 28, ValueSpread 10, and
            // ByteCalc 5 / 10 · 28 + 28 = 42 on Motor 0. Two equal neighbouring points make their
            // branch unreachable, so ValueSpread is never 0 when it is divided by.
            if (Rpm <= arrRpm[0])
            {
                // The bottom of the scale is the start of box 0. The hysteresis block below still
                // runs unless Rpm equals arrRpm[0] exactly.
                Motor = 0; ByteCalc = 0;
            }
            else if (Rpm > arrRpm[0] && Rpm <= arrRpm[1])
            {
                Motor = 0;
                // ByteSpread and ValueSpread are not locals of this method. Every interpolating
                // branch overwrites them, so after the call they hold the values of the segment
                // that was chosen.
                ByteSpread = Byte10;
                ValueSpread = arrRpm[1] - arrRpm[0];
                ByteCalc = ((Rpm - arrRpm[0]) / ValueSpread * ByteSpread) + 0;
            }
            else if (Rpm > arrRpm[1] && Rpm <= arrRpm[2])
            {
                Motor = 0;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrRpm[2] - arrRpm[1];
                ByteCalc = ((Rpm - arrRpm[1]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Rpm > arrRpm[2] && Rpm <= arrRpm[3])
            {
                Motor = 0;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrRpm[3] - arrRpm[2];
                ByteCalc = ((Rpm - arrRpm[2]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Rpm > arrRpm[3] && Rpm <= arrRpm[4])
            {
                Motor = 0;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrRpm[4] - arrRpm[3];
                ByteCalc = ((Rpm - arrRpm[3]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Rpm > arrRpm[4] && Rpm <= arrRpm[5])
            {
                Motor = 0;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrRpm[5] - arrRpm[4];
                ByteCalc = ((Rpm - arrRpm[4]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Rpm > arrRpm[5] && Rpm <= arrRpm[6])
            {
                Motor = 0;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrRpm[6] - arrRpm[5];
                ByteCalc = ((Rpm - arrRpm[5]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Rpm > arrRpm[6] && Rpm <= arrRpm[7])
            {
                Motor = 0;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrRpm[7] - arrRpm[6];
                ByteCalc = ((Rpm - arrRpm[6]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Rpm > arrRpm[7] && Rpm <= arrRpm[8])
            {
                Motor = 0;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrRpm[8] - arrRpm[7];
                ByteCalc = ((Rpm - arrRpm[7]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Rpm > arrRpm[8] && Rpm <= arrRpm[9])
            {
                Motor = 0;
                // The ninth segment of each box runs from 226 to 255, 29 units against 28 for the
                // others, so a reading exactly at arrRpm[9] maps to Motor 0, position 255.
                ByteSpread = 255 - Byte80;
                ValueSpread = arrRpm[9] - arrRpm[8];
                ByteCalc = ((Rpm - arrRpm[8]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Rpm > arrRpm[9] && Rpm <= arrRpm[10])
            {
                // From arrRpm[9] on, the position restarts at 0 on Motor 1. This agrees with the
                // wrap below, which counts 255 position units per Motor step.
                Motor = 1;
                ByteSpread = Byte10;
                ValueSpread = arrRpm[10] - arrRpm[9];
                ByteCalc = ((Rpm - arrRpm[9]) / ValueSpread * ByteSpread);
            }
            else if (Rpm > arrRpm[10] && Rpm <= arrRpm[11])
            {
                Motor = 1;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrRpm[11] - arrRpm[10];
                ByteCalc = ((Rpm - arrRpm[10]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Rpm > arrRpm[11] && Rpm <= arrRpm[12])
            {
                Motor = 1;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrRpm[12] - arrRpm[11];
                ByteCalc = ((Rpm - arrRpm[11]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Rpm > arrRpm[12] && Rpm <= arrRpm[13])
            {
                Motor = 1;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrRpm[13] - arrRpm[12];
                ByteCalc = ((Rpm - arrRpm[12]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Rpm > arrRpm[13] && Rpm <= arrRpm[14])
            {
                Motor = 1;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrRpm[14] - arrRpm[13];
                ByteCalc = ((Rpm - arrRpm[13]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Rpm > arrRpm[14] && Rpm <= arrRpm[15])
            {
                Motor = 1;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrRpm[15] - arrRpm[14];
                ByteCalc = ((Rpm - arrRpm[14]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Rpm > arrRpm[15] && Rpm <= arrRpm[16])
            {
                Motor = 1;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrRpm[16] - arrRpm[15];
                ByteCalc = ((Rpm - arrRpm[15]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Rpm > arrRpm[16] && Rpm <= arrRpm[17])
            {
                Motor = 1;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrRpm[17] - arrRpm[16];
                ByteCalc = ((Rpm - arrRpm[16]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Rpm > arrRpm[17] && Rpm <= arrRpm[18])
            {
                Motor = 1;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrRpm[18] - arrRpm[17];
                ByteCalc = ((Rpm - arrRpm[17]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Rpm > arrRpm[18] && Rpm <= arrRpm[19])
            {
                // Segments 18 to 26 give Motor 2 and segments 27 to 35 give Motor 3, using the
                // same nine marks.
                Motor = 2;
                ByteSpread = Byte10;
                ValueSpread = arrRpm[19] - arrRpm[18];
                ByteCalc = ((Rpm - arrRpm[18]) / ValueSpread * ByteSpread);
            }
            else if (Rpm > arrRpm[19] && Rpm <= arrRpm[20])
            {
                Motor = 2;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrRpm[20] - arrRpm[19];
                ByteCalc = ((Rpm - arrRpm[19]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Rpm > arrRpm[20] && Rpm <= arrRpm[21])
            {
                Motor = 2;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrRpm[21] - arrRpm[20];
                ByteCalc = ((Rpm - arrRpm[20]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Rpm > arrRpm[21] && Rpm <= arrRpm[22])
            {
                Motor = 2;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrRpm[22] - arrRpm[21];
                ByteCalc = ((Rpm - arrRpm[21]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Rpm > arrRpm[22] && Rpm <= arrRpm[23])
            {
                Motor = 2;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrRpm[23] - arrRpm[22];
                ByteCalc = ((Rpm - arrRpm[22]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Rpm > arrRpm[23] && Rpm <= arrRpm[24])
            {
                Motor = 2;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrRpm[24] - arrRpm[23];
                ByteCalc = ((Rpm - arrRpm[23]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Rpm > arrRpm[24] && Rpm <= arrRpm[25])
            {
                Motor = 2;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrRpm[25] - arrRpm[24];
                ByteCalc = ((Rpm - arrRpm[24]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Rpm > arrRpm[25] && Rpm <= arrRpm[26])
            {
                Motor = 2;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrRpm[26] - arrRpm[25];
                ByteCalc = ((Rpm - arrRpm[25]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Rpm > arrRpm[26] && Rpm <= arrRpm[27])
            {
                Motor = 2;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrRpm[27] - arrRpm[26];
                ByteCalc = ((Rpm - arrRpm[26]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Rpm > arrRpm[27] && Rpm <= arrRpm[28])
            {
                Motor = 3;
                ByteSpread = Byte10;
                ValueSpread = arrRpm[28] - arrRpm[27];
                ByteCalc = ((Rpm - arrRpm[27]) / ValueSpread * ByteSpread);
            }
            else if (Rpm > arrRpm[28] && Rpm <= arrRpm[29])
            {
                Motor = 3;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrRpm[29] - arrRpm[28];
                ByteCalc = ((Rpm - arrRpm[28]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Rpm > arrRpm[29] && Rpm <= arrRpm[30])
            {
                Motor = 3;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrRpm[30] - arrRpm[29];
                ByteCalc = ((Rpm - arrRpm[29]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Rpm > arrRpm[30] && Rpm <= arrRpm[31])
            {
                Motor = 3;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrRpm[31] - arrRpm[30];
                ByteCalc = ((Rpm - arrRpm[30]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Rpm > arrRpm[31] && Rpm <= arrRpm[32])
            {
                Motor = 3;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrRpm[32] - arrRpm[31];
                ByteCalc = ((Rpm - arrRpm[31]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Rpm > arrRpm[32] && Rpm <= arrRpm[33])
            {
                Motor = 3;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrRpm[33] - arrRpm[32];
                ByteCalc = ((Rpm - arrRpm[32]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Rpm > arrRpm[33] && Rpm <= arrRpm[34])
            {
                Motor = 3;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrRpm[34] - arrRpm[33];
                ByteCalc = ((Rpm - arrRpm[33]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Rpm > arrRpm[34] && Rpm <= arrRpm[35])
            {
                Motor = 3;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrRpm[35] - arrRpm[34];
                ByteCalc = ((Rpm - arrRpm[34]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Rpm > arrRpm[35] && Rpm <= arrRpm[36])
            {
                Motor = 3;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrRpm[36] - arrRpm[35];
                // Past arrRpm[36] no branch matches, so Motor and ByteCalc keep their initial 0,
                // the same result as a reading at the bottom of the scale.
                ByteCalc = ((Rpm - arrRpm[35]) / ValueSpread * ByteSpread) + Byte80;
            }

            // Hysteresis
            if (Rpm != arrRpm[0])
            {
                // An offset is added only when the final Rpm equals the previous call's value. It
                // moves ByteCalc down by RpmHysValue if the last change was a fall (blnHysRpm
                // true) and up if it was a rise. Example: readings 80, 79, 79 with RpmHysValue 3
                // put the third position 3 below its interpolated value. A call whose value
                // changed only records the new direction and adds no offset.
                if (RpmPrevious == Rpm)
                {
                    if (blnHysRpm)
                    {
                        ByteCalc -= Convert.ToInt16(RpmHysValue);
                    }
                    else
                    {
                        ByteCalc += Convert.ToInt16(RpmHysValue);
                    }
                }
                else if (RpmPrevious > Rpm)
                {
                    blnHysRpm = true;
                }
                else if (RpmPrevious < Rpm)
                {
                    blnHysRpm = false;
                }
            }

            // Adjustment
            ByteCalc += RpmAdj;

            // Negative and too high values
            if (ByteCalc < 0)
            {
                // An out-of-range position moves into the neighbouring box, with the Motor index
                // wrapping 0 to 3 and 3 to 0. For example, -5 becomes 250 on the Motor below, and
                // 260 becomes 5 on the Motor above.
                ByteCalc += 255;
                if (Motor == 0) { Motor = 3; }
                else { Motor--; }
            }
            else if (ByteCalc > 255)
            {
                ByteCalc -= 255;
                if (Motor == 3) { Motor = 0; }
                else { Motor++; }
            }
            // The wrap is applied once only. A sum such as 600 from a large RpmAdj keeps its
            // shifted Motor but is stored as position 0. Convert.ToByte rounds the float to the
            // nearest whole number with ties to even, so 42.5 gives 42 and 43.5 gives 44.
            if (ByteCalc >= 0 && ByteCalc <= 255)
            {
                Value = Convert.ToByte(ByteCalc);
            }
            else
            {
                Value = 0;
            }

            // The method returns nothing, so these two bytes are its only output.
            arrEngine[6] = Motor;
            arrEngine[7] = Value;
            return;
        }

        // Array FTIT
        private void ArrayFtit(float Ftit, bool Dampen)
        {
            // Follows the same steps as ArrayRpm, using arrFtit, FtitAdj, FtitHysValue and
            // blnHysFtit. The differences are the step limit of 15 and the output bytes 8 and 9.
            byte Motor = 0;
            byte Value = 0;
            float ByteCalc = 0;

            Ftit = Convert.ToSingle(Math.Round(Ftit, 1));

            // Smooth the jumps if activated
            if (FalconFs >= 1)
            {
                float ValueDif = Math.Abs(Ftit - FtitOld);
                // With damping active, FtitOld 700 and a new reading of 760 give 715. A fall from
                // 700 to 600 gives 685.
                float MaxJump = 15;
                if (Dampen && ValueDif > MaxJump)
                {
                    if (FtitOld > Ftit)
                    {
                        Ftit = FtitOld - MaxJump;
                    }
                    else
                    {
                        Ftit = FtitOld + MaxJump;
                    }
                }
            }
            // As in ArrayRpm, FtitOld is updated before the jump check that reads it, and the
            // hysteresis compares with FtitPrevious.
            float FtitPrevious = FtitOld;
            FtitOld = Ftit;

            // Avoid changing in opposite direction after hysteresis-switwh
            if (ResetFtit == true)
            {
                // Only ResetFtit from the previous ArrayFtit call triggers this pause; ResetRpm
                // has no effect here.
                Thread.Sleep(50);
            }

            // Calculate Hysteresis (new value could never be lower/higher than old value)
            float x = arrFtit[7] - arrFtit[0];
            // The snap targets are the same table indexes as in ArrayRpm: 22, 12 or 6 on a fall
            // and 12, 22 or 27 on a rise, taken from arrFtit. x again spans arrFtit[0] to
            // arrFtit[7].
            if (FtitOld - Ftit > x)
            {
                if (FtitOld > arrFtit[22]) { Ftit = arrFtit[22]; ResetFtit = true; }
                else if (FtitOld > arrFtit[12]) { Ftit = arrFtit[12]; ResetFtit = true; }
                else if (FtitOld > arrFtit[6]) { Ftit = arrFtit[6]; ResetFtit = true; }
            }
            else if (FtitOld - Ftit < -x)
            {
                if (FtitOld < arrFtit[12]) { Ftit = arrFtit[12]; ResetFtit = true; }
                else if (FtitOld < arrFtit[22]) { Ftit = arrFtit[22]; ResetFtit = true; }
                else if (FtitOld < arrFtit[27]) { Ftit = arrFtit[27]; ResetFtit = true; }
            }
            else
            {
                ResetFtit = false;
            }


            // Segment n of arrFtit also gives Motor n / 9. For example, Ftit between arrFtit[20]
            // and arrFtit[21] lands on Motor 2, between Byte20 and Byte30.
            if (Ftit <= arrFtit[0])
            {
                Motor = 0; ByteCalc = 0;
            }
            else if (Ftit > arrFtit[0] && Ftit <= arrFtit[1])
            {
                Motor = 0;
                ByteSpread = Byte10;
                ValueSpread = arrFtit[1] - arrFtit[0];
                ByteCalc = ((Ftit - arrFtit[0]) / ValueSpread * ByteSpread) + 0;
            }
            else if (Ftit > arrFtit[1] && Ftit <= arrFtit[2])
            {
                Motor = 0;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrFtit[2] - arrFtit[1];
                ByteCalc = ((Ftit - arrFtit[1]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Ftit > arrFtit[2] && Ftit <= arrFtit[3])
            {
                Motor = 0;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrFtit[3] - arrFtit[2];
                ByteCalc = ((Ftit - arrFtit[2]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Ftit > arrFtit[3] && Ftit <= arrFtit[4])
            {
                Motor = 0;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrFtit[4] - arrFtit[3];
                ByteCalc = ((Ftit - arrFtit[3]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Ftit > arrFtit[4] && Ftit <= arrFtit[5])
            {
                Motor = 0;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrFtit[5] - arrFtit[4];
                ByteCalc = ((Ftit - arrFtit[4]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Ftit > arrFtit[5] && Ftit <= arrFtit[6])
            {
                Motor = 0;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrFtit[6] - arrFtit[5];
                ByteCalc = ((Ftit - arrFtit[5]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Ftit > arrFtit[6] && Ftit <= arrFtit[7])
            {
                Motor = 0;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrFtit[7] - arrFtit[6];
                ByteCalc = ((Ftit - arrFtit[6]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Ftit > arrFtit[7] && Ftit <= arrFtit[8])
            {
                Motor = 0;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrFtit[8] - arrFtit[7];
                ByteCalc = ((Ftit - arrFtit[7]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Ftit > arrFtit[8] && Ftit <= arrFtit[9])
            {
                Motor = 0;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrFtit[9] - arrFtit[8];
                ByteCalc = ((Ftit - arrFtit[8]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Ftit > arrFtit[9] && Ftit <= arrFtit[10])
            {
                Motor = 1;
                ByteSpread = Byte10;
                ValueSpread = arrFtit[10] - arrFtit[9];
                ByteCalc = ((Ftit - arrFtit[9]) / ValueSpread * ByteSpread);
            }
            else if (Ftit > arrFtit[10] && Ftit <= arrFtit[11])
            {
                Motor = 1;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrFtit[11] - arrFtit[10];
                ByteCalc = ((Ftit - arrFtit[10]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Ftit > arrFtit[11] && Ftit <= arrFtit[12])
            {
                Motor = 1;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrFtit[12] - arrFtit[11];
                ByteCalc = ((Ftit - arrFtit[11]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Ftit > arrFtit[12] && Ftit <= arrFtit[13])
            {
                Motor = 1;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrFtit[13] - arrFtit[12];
                ByteCalc = ((Ftit - arrFtit[12]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Ftit > arrFtit[13] && Ftit <= arrFtit[14])
            {
                Motor = 1;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrFtit[14] - arrFtit[13];
                ByteCalc = ((Ftit - arrFtit[13]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Ftit > arrFtit[14] && Ftit <= arrFtit[15])
            {
                Motor = 1;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrFtit[15] - arrFtit[14];
                ByteCalc = ((Ftit - arrFtit[14]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Ftit > arrFtit[15] && Ftit <= arrFtit[16])
            {
                Motor = 1;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrFtit[16] - arrFtit[15];
                ByteCalc = ((Ftit - arrFtit[15]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Ftit > arrFtit[16] && Ftit <= arrFtit[17])
            {
                Motor = 1;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrFtit[17] - arrFtit[16];
                ByteCalc = ((Ftit - arrFtit[16]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Ftit > arrFtit[17] && Ftit <= arrFtit[18])
            {
                Motor = 1;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrFtit[18] - arrFtit[17];
                ByteCalc = ((Ftit - arrFtit[17]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Ftit > arrFtit[18] && Ftit <= arrFtit[19])
            {
                Motor = 2;
                ByteSpread = Byte10;
                ValueSpread = arrFtit[19] - arrFtit[18];
                ByteCalc = ((Ftit - arrFtit[18]) / ValueSpread * ByteSpread);
            }
            else if (Ftit > arrFtit[19] && Ftit <= arrFtit[20])
            {
                Motor = 2;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrFtit[20] - arrFtit[19];
                ByteCalc = ((Ftit - arrFtit[19]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Ftit > arrFtit[20] && Ftit <= arrFtit[21])
            {
                Motor = 2;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrFtit[21] - arrFtit[20];
                ByteCalc = ((Ftit - arrFtit[20]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Ftit > arrFtit[21] && Ftit <= arrFtit[22])
            {
                Motor = 2;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrFtit[22] - arrFtit[21];
                ByteCalc = ((Ftit - arrFtit[21]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Ftit > arrFtit[22] && Ftit <= arrFtit[23])
            {
                Motor = 2;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrFtit[23] - arrFtit[22];
                ByteCalc = ((Ftit - arrFtit[22]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Ftit > arrFtit[23] && Ftit <= arrFtit[24])
            {
                Motor = 2;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrFtit[24] - arrFtit[23];
                ByteCalc = ((Ftit - arrFtit[23]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Ftit > arrFtit[24] && Ftit <= arrFtit[25])
            {
                Motor = 2;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrFtit[25] - arrFtit[24];
                ByteCalc = ((Ftit - arrFtit[24]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Ftit > arrFtit[25] && Ftit <= arrFtit[26])
            {
                Motor = 2;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrFtit[26] - arrFtit[25];
                ByteCalc = ((Ftit - arrFtit[25]) / ValueSpread * ByteSpread) + Byte70;
            }
            else if (Ftit > arrFtit[26] && Ftit <= arrFtit[27])
            {
                Motor = 2;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrFtit[27] - arrFtit[26];
                ByteCalc = ((Ftit - arrFtit[26]) / ValueSpread * ByteSpread) + Byte80;
            }
            else if (Ftit > arrFtit[27] && Ftit <= arrFtit[28])
            {
                Motor = 3;
                ByteSpread = Byte10;
                ValueSpread = arrFtit[28] - arrFtit[27];
                ByteCalc = ((Ftit - arrFtit[27]) / ValueSpread * ByteSpread);
            }
            else if (Ftit > arrFtit[28] && Ftit <= arrFtit[29])
            {
                Motor = 3;
                ByteSpread = Byte20 - Byte10;
                ValueSpread = arrFtit[29] - arrFtit[28];
                ByteCalc = ((Ftit - arrFtit[28]) / ValueSpread * ByteSpread) + Byte10;
            }
            else if (Ftit > arrFtit[29] && Ftit <= arrFtit[30])
            {
                Motor = 3;
                ByteSpread = Byte30 - Byte20;
                ValueSpread = arrFtit[30] - arrFtit[29];
                ByteCalc = ((Ftit - arrFtit[29]) / ValueSpread * ByteSpread) + Byte20;
            }
            else if (Ftit > arrFtit[30] && Ftit <= arrFtit[31])
            {
                Motor = 3;
                ByteSpread = Byte40 - Byte30;
                ValueSpread = arrFtit[31] - arrFtit[30];
                ByteCalc = ((Ftit - arrFtit[30]) / ValueSpread * ByteSpread) + Byte30;
            }
            else if (Ftit > arrFtit[31] && Ftit <= arrFtit[32])
            {
                Motor = 3;
                ByteSpread = Byte50 - Byte40;
                ValueSpread = arrFtit[32] - arrFtit[31];
                ByteCalc = ((Ftit - arrFtit[31]) / ValueSpread * ByteSpread) + Byte40;
            }
            else if (Ftit > arrFtit[32] && Ftit <= arrFtit[33])
            {
                Motor = 3;
                ByteSpread = Byte60 - Byte50;
                ValueSpread = arrFtit[33] - arrFtit[32];
                ByteCalc = ((Ftit - arrFtit[32]) / ValueSpread * ByteSpread) + Byte50;
            }
            else if (Ftit > arrFtit[33] && Ftit <= arrFtit[34])
            {
                Motor = 3;
                ByteSpread = Byte70 - Byte60;
                ValueSpread = arrFtit[34] - arrFtit[33];
                ByteCalc = ((Ftit - arrFtit[33]) / ValueSpread * ByteSpread) + Byte60;
            }
            else if (Ftit > arrFtit[34] && Ftit <= arrFtit[35])
            {
                Motor = 3;
                ByteSpread = Byte80 - Byte70;
                ValueSpread = arrFtit[35] - arrFtit[34];
                ByteCalc = ((Ftit - arrFtit[34]) / ValueSpread * ByteSpread) + Byte70;
            }

            else if (Ftit > arrFtit[35] && Ftit <= arrFtit[36])
            {
                Motor = 3;
                ByteSpread = 255 - Byte80;
                ValueSpread = arrFtit[36] - arrFtit[35];
                // Above arrFtit[36] no branch matches, and the result stays Motor 0, ByteCalc 0
                // before hysteresis and FtitAdj.
                ByteCalc = ((Ftit - arrFtit[35]) / ValueSpread * ByteSpread) + Byte80;
            }

            // Hysteresis
            if (Ftit != arrFtit[0])
            {
                // blnHysFtit is kept apart from blnHysRpm, so each gauge remembers its own last
                // direction. Example: readings 600, 610, 610 with FtitHysValue 2 put the third
                // position 2 above its interpolated value.
                if (FtitPrevious == Ftit)
                {
                    if (blnHysFtit)
                    {
                        ByteCalc -= Convert.ToInt16(FtitHysValue);
                    }
                    else
                    {
                        ByteCalc += Convert.ToInt16(FtitHysValue);
                    }
                }
                else if (FtitPrevious > Ftit)
                {
                    blnHysFtit = true;
                }
                else if (FtitPrevious < Ftit)
                {
                    blnHysFtit = false;
                }
            }

            // Adjustment
            ByteCalc += FtitAdj;

            // Negative and too high values
            if (ByteCalc < 0)
            {
                // A negative FtitAdj can pull box 0 below zero: Motor 0 with ByteCalc -3 becomes
                // Motor 3, position 252.
                ByteCalc += 255;
                if (Motor == 0) { Motor = 3; }
                else { Motor--; }
            }
            else if (ByteCalc > 255)
            {
                ByteCalc -= 255;
                if (Motor == 3) { Motor = 0; }
                else { Motor++; }
            }
            if (ByteCalc >= 0 && ByteCalc <= 255)
            {
                Value = Convert.ToByte(ByteCalc);
            }
            else
            {
                Value = 0;
            }

            // The FTIT pair sits right after the RPM pair at arrEngine[6] and [7].
            arrEngine[8] = Motor;
            arrEngine[9] = Value;

            return;
        }

        // Array Fuel Flow
        private void ArrayFF()
        {
            // Control.Invoke runs the delegate on the thread that owns lblFF_1 and waits for it to
            // finish, so arrEngine[10..14] are filled by the time ArrayFF returns.
            lblFF_1.Invoke(
                (MethodInvoker)delegate
                {
                    // A negative value skips the digit split and blanks all five positions in the
                    // else branch.
                    int FF = Convert.ToInt32(FFMemVal);
                    if (FF >= 0)
                    {
                        // Digits Fuel
                        decimal FF1 = Convert.ToByte(FF / 10000);
                        // FF1 is FF / 10000 by integer division. Convert.ToByte throws
                        // OverflowException once this exceeds 255, which happens from FF =
                        // 2,560,000. For a two- or three-digit FF1, only its last digit goes to
                        // FF_1: 12 becomes 1.2, the fraction 0.2 gives FF_1 = 2, and FF1 is set
                        // back to 12 so the full ten-thousands count is removed below.
                        if (FF1 >= 10)
                        {
                            FF1 = FF1 / 10;
                            decimal FF_Decimal = FF1 - Math.Floor(FF1);
                            FF_1 = Convert.ToByte(FF_Decimal * 10);
                            FF1 = FF1 * 10;
                        }
                        else
                        {
                            FF_1 = Convert.ToByte(FF1);
                        }
                        // Removing FF1·10000 leaves 0 to 9999 for the lower digits. For example,
                        // FF 123456 with FF1 = 12 leaves 3456.
                        if (FF1 != 0)
                        {
                            byte FF1_Byte = Convert.ToByte(FF1);
                            FF -= (FF1_Byte * 10000);
                        }

                        // Each remaining digit is taken by integer division and removed before the
                        // next one. FF 12345 gives FF_1 1, FF_2 2, FF_3 3 and FF_4 4; the units
                        // digit 5 is never shown.
                        if (FF >= 1000) { FF_2 = Convert.ToByte(FF / 1000); } else { FF_2 = 0; }
                        if (FF_2 != 0) { FF -= (FF_2 * 1000); }

                        if (FF >= 100) { FF_3 = Convert.ToByte(FF / 100); } else { FF_3 = 0; }
                        FF -= FF_3 * 100;

                        if (FF >= 10) { FF_4 = Convert.ToByte(FF / 10); } else { FF_4 = 0; }

                        // With chbFF_Extra unchecked the tens digit is forced to 0, so 12345 reads
                        // 1 2 3 0 0.
                        if (chbFF_Extra.CheckState != CheckState.Checked) { FF_4 = 0; }

                        // The fifth position always carries 0.
                        FF_5 = 0;

                        // LCD-Digit formatting
                        if (chbBlankZero.CheckState == CheckState.Checked)
                        {
                            // 32 is the code these lines pair with an empty label. FF_2 is blanked
                            // only when FF_1 was blanked, and FF_3 is always shown. So 456, with
                            // chbFF_Extra checked, shows blank, blank, 4, 5, 0.
                            if (FF_1 == 0) { FF_1 = 32; lblFF_1.Text = ""; }
                            else { lblFF_1.Text = FF_1.ToString(); }

                            if (FF_2 == 0 && FF_1 == 32) { FF_2 = 32; lblFF_2.Text = ""; }
                            else { lblFF_2.Text = FF_2.ToString(); }

                            lblFF_3.Text = FF_3.ToString();
                            lblFF_4.Text = FF_4.ToString();
                            lblFF_5.Text = FF_5.ToString();
                        }
                        else
                        {
                            lblFF_1.Text = FF_1.ToString();
                            lblFF_2.Text = FF_2.ToString();
                            lblFF_3.Text = FF_3.ToString();
                            lblFF_4.Text = FF_4.ToString();
                            lblFF_5.Text = FF_5.ToString();
                        }
                    }
                    else
                    {
                        // A negative fuel flow blanks every position, both in the labels and in
                        // the codes passed to Digit.
                        FF_1 = 32;
                        FF_2 = 32;
                        FF_3 = 32;
                        FF_4 = 32;
                        FF_5 = 32;
                        lblFF_1.Text = "";
                        lblFF_2.Text = "";
                        lblFF_3.Text = "";
                        lblFF_4.Text = "";
                        lblFF_5.Text = "";
                    }

                    // Calculate segments
                    byte a = Digit(FF_1);
                    byte b = Digit(FF_2);
                    byte c = Digit(FF_3);
                    byte d = Digit(FF_4);
                    byte e = Digit(FF_5);

                    txtTest_1.Text = a.ToString();
                    txtTest_2.Text = b.ToString();
                    txtTest_3.Text = c.ToString();
                    txtTest_4.Text = d.ToString();

                    // The digits are stored in reverse order: the leftmost digit, FF_1, goes to
                    // arrEngine[14], and FF_5 goes to arrEngine[10].
                    arrEngine[14] = a;
                    arrEngine[13] = b;
                    arrEngine[12] = c;
                    arrEngine[11] = d;
                    arrEngine[10] = e;
                }
            );
        }
    }
}
