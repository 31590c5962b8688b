/*
 * Turns simulator values into byte pairs in shared output buffers and drives a four-cell counter
 * readout. ArrayOxy, ArrayPitch and ArrayRoll each find the segment of their breakpoint table that
 * holds the input and interpolate linearly inside it. The result is a coarse index (arrByteCoordX)
 * plus a fine byte from 0 to 255 (arrByteCoordY), with each group of nine segments sweeping the
 * fine byte through Byte10…Byte80 up to 255. ArrayOxy also rate-limits its input and applies
 * direction-dependent hysteresis, and ArrayOxy and ArrayRoll carry fine-byte overflow into the
 * neighbouring coarse index. ArrayCMDS01 splits CMDS01MemVal into decimal digits on the UI thread,
 * updates labels and writes character codes into arrLeft. The scratch values ByteSpread and
 * ValueSpread are form fields that every matched segment overwrites.
 */
namespace AIC
{
  using FSUIPC;
  using F4SharedMem;
  using Microsoft.VisualBasic;
  using Microsoft.VisualBasic.CompilerServices;
  using System;
  using System.Threading;
  using System.Windows.Forms;

  public partial class fclsMain : UsbAwareForm
  {
    /// <summary>
    /// Maps Oxy onto arrOxy, which must be ascending over indices 0..36, giving four coarse steps
    /// (X 0 to 3) of nine segments each. The pair is left in arrRightAux[21] and [22]. OxyOld,
    /// ResetOxy and blnHysOxy persist between calls, so each result depends on the previous call.
    /// </summary>
    private void ArrayOxy(float Oxy, bool Dampen)
    {
      byte arrByteCoordX = 0;
      byte arrByteCoordY = 0;
      float OutValue = 0.0F;
      // With Dampen set, Oxy may move at most 0.05 from OxyOld per call. For example, OxyOld 0.30
      // and Oxy 0.50 gives 0.35, and OxyOld 0.30 and Oxy 0.10 gives 0.25. Differences of 0.05 or
      // less pass unchanged.
      var oxyDiff = Math.Abs(Oxy - OxyOld);
      var dampenLimit = 0.05F;
      if ((Dampen) && (oxyDiff > dampenLimit))
      {
        if ((OxyOld > Oxy))
        {
          Oxy = (OxyOld - dampenLimit);
        }
        else
        {
          Oxy = (OxyOld + dampenLimit);
        }

      }
      // OxyOld is overwritten with the damped value before the jump check below reads it, so
      // that check compares against this call's value. The hysteresis compares with
      // OxyPrevious, the previous call's value.
      float OxyPrevious = OxyOld;
      OxyOld = Oxy;
      // ResetOxy is set by the jump branches below on an earlier call, so the call after a snap
      // blocks the calling thread for 50 ms before mapping.
      if (ResetOxy)
      {
        Thread.Sleep(50);
      }

      // The jump threshold is the value span covered by the first seven segments of the table.
      float minMaxRange = (arrOxy[7] - arrOxy[0]);
      // A drop larger than the threshold snaps Oxy to the highest of arrOxy[22], [12] or [6] that
      // OxyOld exceeds and sets ResetOxy. If OxyOld is not above any of them, Oxy and ResetOxy
      // stay as they are.
      if (((OxyOld - Oxy) > minMaxRange))
      {
        if ((OxyOld > arrOxy[22]))
        {
          Oxy = arrOxy[22];
          ResetOxy = true;
        }
        else if ((OxyOld > arrOxy[12]))
        {
          Oxy = arrOxy[12];
          ResetOxy = true;
        }
        else if ((OxyOld > arrOxy[6]))
        {
          Oxy = arrOxy[6];
          ResetOxy = true;
        }

      }
      else if (((OxyOld - Oxy) < -minMaxRange))
      {
        // A rise larger than the threshold snaps Oxy to the lowest of arrOxy[12], [22] or [27]
        // that lies above OxyOld, again setting ResetOxy.
        if ((OxyOld < arrOxy[12]))
        {
          Oxy = arrOxy[12];
          ResetOxy = true;
        }
        else if ((OxyOld < arrOxy[22]))
        {
          Oxy = arrOxy[22];
          ResetOxy = true;
        }
        else if ((OxyOld < arrOxy[27]))
        {
          Oxy = arrOxy[27];
          ResetOxy = true;
        }

      }
      else
      {
        // ResetOxy is cleared only when the difference stays within the threshold in both
        // directions.
        ResetOxy = false;
      }


      // Values at or below arrOxy[0] give X 0 and output 0. Values above arrOxy[36] match no
      // branch and keep the initial X 0 and output 0 as well.
      if ((Oxy <= arrOxy[0]))
      {
        arrByteCoordX = 0;
        OutValue = 0.0F;
      }
      else if (((Oxy > arrOxy[0])
                && (Oxy <= arrOxy[1])))
      {
        // Each segment's output is base + (Oxy − lower breakpoint) / segment width × byte span.
        // For example, if Byte10 were 28, a value a quarter of the way from arrOxy[0] to arrOxy[1]
        // gives 0 + 0.25 × 28 = 7.
        arrByteCoordX = 0;
        ByteSpread = Byte10;
        // Two equal adjacent breakpoints make their segment's condition unsatisfiable, so that
        // segment is skipped and its zero width is never divided by.
        ValueSpread = (arrOxy[1] - arrOxy[0]);
        OutValue = ((((Oxy - arrOxy[0])
                      / ValueSpread) * ByteSpread) + 0.0F);
      }
      else if (((Oxy > arrOxy[1])
                && (Oxy <= arrOxy[2])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrOxy[2] - arrOxy[1]);
        OutValue = ((((Oxy - arrOxy[1])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Oxy > arrOxy[2])
                && (Oxy <= arrOxy[3])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrOxy[3] - arrOxy[2]);
        OutValue = ((((Oxy - arrOxy[2])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Oxy > arrOxy[3])
                && (Oxy <= arrOxy[4])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrOxy[4] - arrOxy[3]);
        OutValue = ((((Oxy - arrOxy[3])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Oxy > arrOxy[4])
                && (Oxy <= arrOxy[5])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrOxy[5] - arrOxy[4]);
        OutValue = ((((Oxy - arrOxy[4])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Oxy > arrOxy[5])
                && (Oxy <= arrOxy[6])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrOxy[6] - arrOxy[5]);
        OutValue = ((((Oxy - arrOxy[5])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Oxy > arrOxy[6])
                && (Oxy <= arrOxy[7])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrOxy[7] - arrOxy[6]);
        OutValue = ((((Oxy - arrOxy[6])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Oxy > arrOxy[7])
                && (Oxy <= arrOxy[8])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrOxy[8] - arrOxy[7]);
        OutValue = ((((Oxy - arrOxy[7])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Oxy > arrOxy[8])
                && (Oxy <= arrOxy[9])))
      {
        arrByteCoordX = 0;
        // The last segment of each group stretches from Byte80 up to 255, so the fine byte covers
        // the full 0..255 range within one coarse step.
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrOxy[9] - arrOxy[8]);
        OutValue = ((((Oxy - arrOxy[8])
                      / ValueSpread) * ByteSpread) + Byte80);
      }
      else if (((Oxy > arrOxy[9])
                && (Oxy <= arrOxy[10])))
      {
        // The next group starts again from a fine value of 0 with the coarse index raised by one,
        // so the boundary at arrOxy[9] moves from (0, 255) to (1, 0).
        arrByteCoordX = 1;
        ByteSpread = Byte10;
        ValueSpread = (arrOxy[10] - arrOxy[9]);
        OutValue = (((Oxy - arrOxy[9])
                               / ValueSpread) * ByteSpread);
      }
      else if (((Oxy > arrOxy[10])
                && (Oxy <= arrOxy[11])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrOxy[11] - arrOxy[10]);
        OutValue = ((((Oxy - arrOxy[10])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Oxy > arrOxy[11])
                && (Oxy <= arrOxy[12])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrOxy[12] - arrOxy[11]);
        OutValue = ((((Oxy - arrOxy[11])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Oxy > arrOxy[12])
                && (Oxy <= arrOxy[13])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrOxy[13] - arrOxy[12]);
        OutValue = ((((Oxy - arrOxy[12])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Oxy > arrOxy[13])
                && (Oxy <= arrOxy[14])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrOxy[14] - arrOxy[13]);
        OutValue = ((((Oxy - arrOxy[13])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Oxy > arrOxy[14])
                && (Oxy <= arrOxy[15])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrOxy[15] - arrOxy[14]);
        OutValue = ((((Oxy - arrOxy[14])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Oxy > arrOxy[15])
                && (Oxy <= arrOxy[16])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrOxy[16] - arrOxy[15]);
        OutValue = ((((Oxy - arrOxy[15])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Oxy > arrOxy[16])
                && (Oxy <= arrOxy[17])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrOxy[17] - arrOxy[16]);
        OutValue = ((((Oxy - arrOxy[16])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Oxy > arrOxy[17])
                && (Oxy <= arrOxy[18])))
      {
        arrByteCoordX = 1;
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrOxy[18] - arrOxy[17]);
        OutValue = ((((Oxy - arrOxy[17])
                      / ValueSpread) * ByteSpread) + Byte80);
      }
      else if (((Oxy > arrOxy[18])
                && (Oxy <= arrOxy[19])))
      {
        arrByteCoordX = 2;
        ByteSpread = Byte10;
        ValueSpread = (arrOxy[19] - arrOxy[18]);
        OutValue = (((Oxy - arrOxy[18])
                               / ValueSpread) * ByteSpread);
      }
      else if (((Oxy > arrOxy[19])
                && (Oxy <= arrOxy[20])))
      {
        arrByteCoordX = 2;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrOxy[20] - arrOxy[19]);
        OutValue = ((((Oxy - arrOxy[19])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Oxy > arrOxy[20])
                && (Oxy <= arrOxy[21])))
      {
        arrByteCoordX = 2;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrOxy[21] - arrOxy[20]);
        OutValue = ((((Oxy - arrOxy[20])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Oxy > arrOxy[21])
                && (Oxy <= arrOxy[22])))
      {
        arrByteCoordX = 2;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrOxy[22] - arrOxy[21]);
        OutValue = ((((Oxy - arrOxy[21])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Oxy > arrOxy[22])
                && (Oxy <= arrOxy[23])))
      {
        arrByteCoordX = 2;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrOxy[23] - arrOxy[22]);
        OutValue = ((((Oxy - arrOxy[22])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Oxy > arrOxy[23])
                && (Oxy <= arrOxy[24])))
      {
        arrByteCoordX = 2;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrOxy[24] - arrOxy[23]);
        OutValue = ((((Oxy - arrOxy[23])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Oxy > arrOxy[24])
                && (Oxy <= arrOxy[25])))
      {
        arrByteCoordX = 2;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrOxy[25] - arrOxy[24]);
        OutValue = ((((Oxy - arrOxy[24])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Oxy > arrOxy[25])
                && (Oxy <= arrOxy[26])))
      {
        arrByteCoordX = 2;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrOxy[26] - arrOxy[25]);
        OutValue = ((((Oxy - arrOxy[25])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Oxy > arrOxy[26])
                && (Oxy <= arrOxy[27])))
      {
        arrByteCoordX = 2;
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrOxy[27] - arrOxy[26]);
        OutValue = ((((Oxy - arrOxy[26])
                      / ValueSpread) * ByteSpread) + Byte80);
      }
      else if (((Oxy > arrOxy[27])
                && (Oxy <= arrOxy[28])))
      {
        arrByteCoordX = 3;
        ByteSpread = Byte10;
        ValueSpread = (arrOxy[28] - arrOxy[27]);
        OutValue = (((Oxy - arrOxy[27])
                               / ValueSpread) * ByteSpread);
      }
      else if (((Oxy > arrOxy[28])
                && (Oxy <= arrOxy[29])))
      {
        arrByteCoordX = 3;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrOxy[29] - arrOxy[28]);
        OutValue = ((((Oxy - arrOxy[28])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Oxy > arrOxy[29])
                && (Oxy <= arrOxy[30])))
      {
        arrByteCoordX = 3;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrOxy[30] - arrOxy[29]);
        OutValue = ((((Oxy - arrOxy[29])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Oxy > arrOxy[30])
                && (Oxy <= arrOxy[31])))
      {
        arrByteCoordX = 3;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrOxy[31] - arrOxy[30]);
        OutValue = ((((Oxy - arrOxy[30])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Oxy > arrOxy[31])
                && (Oxy <= arrOxy[32])))
      {
        arrByteCoordX = 3;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrOxy[32] - arrOxy[31]);
        OutValue = ((((Oxy - arrOxy[31])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Oxy > arrOxy[32])
                && (Oxy <= arrOxy[33])))
      {
        arrByteCoordX = 3;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrOxy[33] - arrOxy[32]);
        OutValue = ((((Oxy - arrOxy[32])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Oxy > arrOxy[33])
                && (Oxy <= arrOxy[34])))
      {
        arrByteCoordX = 3;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrOxy[34] - arrOxy[33]);
        OutValue = ((((Oxy - arrOxy[33])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Oxy > arrOxy[34])
                && (Oxy <= arrOxy[35])))
      {
        arrByteCoordX = 3;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrOxy[35] - arrOxy[34]);
        OutValue = ((((Oxy - arrOxy[34])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Oxy > arrOxy[35])
                && (Oxy <= arrOxy[36])))
      {
        arrByteCoordX = 3;
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrOxy[36] - arrOxy[35]);
        OutValue = ((((Oxy - arrOxy[35])
                      / ValueSpread) * ByteSpread) + Byte80);
      }


      // Hysteresis applies only away from the bottom breakpoint. A change of direction records the
      // new direction without offsetting the output. An unchanged value then shifts the output by
      // OxyHysValue, down after a fall and up after a rise.
      if ((Oxy != arrOxy[0]))
      {
        // Trace: previous 0.50 and now 0.40 sets blnHysOxy with no offset. A next call at 0.40
        // then subtracts the converted OxyHysValue from the output. A later rise to 0.45 clears
        // the flag, and holding at 0.45 adds the value instead.
        if ((OxyPrevious == Oxy))
        {
          if (blnHysOxy)
          {
            // OxyHysValue is turned into a whole number with Convert.ToInt16 before it is applied,
            // so only integer offsets reach the output.
            OutValue = (OutValue - Convert.ToInt16(OxyHysValue));
          }
          else
          {
            OutValue = (OutValue + Convert.ToInt16(OxyHysValue));
          }

        }
        else if ((OxyPrevious > Oxy))
        {
          blnHysOxy = true;
        }
        else if ((OxyPrevious < Oxy))
        {
          blnHysOxy = false;
        }

      }

      // OxyAdj shifts the output after interpolation and hysteresis, so it can push the value
      // outside 0..255 and trigger the wrap below.
      OutValue = OutValue + OxyAdj;
      // Out-of-range output wraps into the adjacent coarse step, using 255 as the step size and
      // cycling X through 0..3. For example, −10 at X 0 becomes 245 at X 3, and 270 at X 3 becomes
      // 15 at X 0.
      if ((OutValue < 0))
      {
        OutValue = (OutValue + 255);
        if ((arrByteCoordX == 0))
        {
          arrByteCoordX = 3;
        }
        else
        {
          arrByteCoordX = (byte)(arrByteCoordX - 1);
        }

      }
      else if ((OutValue > 255))
      {
        OutValue = (OutValue - 255);
        if ((arrByteCoordX == 3))
        {
          arrByteCoordX = 0;
        }
        else
        {
          arrByteCoordX = (byte)(arrByteCoordX + 1);
        }

      }


      // Only one wrap is applied, so an output still outside 0..255 after it (an adjustment beyond
      // ±255) is written as 0. Convert.ToByte rounds the float to the nearest integer with ties to
      // even: 126.5 gives 126 and 127.5 gives 128.
      if (((OutValue >= 0)
                && (OutValue <= 255)))
      {
        arrByteCoordY = Convert.ToByte(OutValue);
      }
      else
      {
        arrByteCoordY = 0;
      }


      // Coarse and fine values are written as a pair at fixed positions, with X always at index 21
      // and Y at 22.
      arrRightAux[21] = arrByteCoordX;
      arrRightAux[22] = arrByteCoordY;
    }

    /// <summary>
    /// Maps Pitch onto arrPitch, which must be ascending over indices 0..18, giving two coarse
    /// steps (X 0 and 1) of nine segments each. The pair goes into arrLeft at one of two positions
    /// chosen by SwapTrim.
    /// </summary>
    private void ArrayPitch(float Pitch)
    {
      byte arrByteCoordX = 0;
      byte arrByteCoordY = 0;
      float OutValue = 0.0F;
      // Rounding to three decimals removes small jitter before the comparison, so 0.12345 is
      // mapped as 0.123. PitchOld keeps the rounded value.
      Pitch = Convert.ToSingle(Math.Round(Pitch, 3));
      PitchOld = Pitch;
      // ResetPitch is only read here, so any pause depends on whatever sets it elsewhere.
      if (ResetPitch)
      {
        Thread.Sleep(50);
      }


      // Values at or below arrPitch[0] give X 0 and output 0.
      if ((Pitch <= arrPitch[0]))
      {
        arrByteCoordX = 0;
        OutValue = 0.0F;
      }
      else if (((Pitch > arrPitch[0])
                && (Pitch <= arrPitch[1])))
      {
        arrByteCoordX = 0;
        ByteSpread = Byte10;
        ValueSpread = (arrPitch[1] - arrPitch[0]);
        // The first segment of each group starts at 0 and rises to Byte10 at the upper breakpoint.
        OutValue = (((Pitch - arrPitch[0])
                               / ValueSpread) * ByteSpread);
      }
      else if (((Pitch > arrPitch[1])
                && (Pitch <= arrPitch[2])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrPitch[2] - arrPitch[1]);
        OutValue = ((((Pitch - arrPitch[1])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Pitch > arrPitch[2])
                && (Pitch <= arrPitch[3])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrPitch[3] - arrPitch[2]);
        OutValue = ((((Pitch - arrPitch[2])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Pitch > arrPitch[3])
                && (Pitch <= arrPitch[4])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrPitch[4] - arrPitch[3]);
        OutValue = ((((Pitch - arrPitch[3])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Pitch > arrPitch[4])
                && (Pitch <= arrPitch[5])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrPitch[5] - arrPitch[4]);
        OutValue = ((((Pitch - arrPitch[4])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Pitch > arrPitch[5])
                && (Pitch <= arrPitch[6])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrPitch[6] - arrPitch[5]);
        OutValue = ((((Pitch - arrPitch[5])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Pitch > arrPitch[6])
                && (Pitch <= arrPitch[7])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrPitch[7] - arrPitch[6]);
        OutValue = ((((Pitch - arrPitch[6])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Pitch > arrPitch[7])
                && (Pitch <= arrPitch[8])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrPitch[8] - arrPitch[7]);
        OutValue = ((((Pitch - arrPitch[7])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Pitch > arrPitch[8])
                && (Pitch <= arrPitch[9])))
      {
        arrByteCoordX = 0;
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrPitch[9] - arrPitch[8]);
        OutValue = ((((Pitch - arrPitch[8])
                      / ValueSpread) * ByteSpread) + Byte80);
      }
      else if (((Pitch > arrPitch[9])
                && (Pitch <= arrPitch[10])))
      {
        // Crossing arrPitch[9] restarts the fine value at 0 with X raised to 1.
        arrByteCoordX = 1;
        ByteSpread = Byte10;
        ValueSpread = (arrPitch[10] - arrPitch[9]);
        OutValue = (((Pitch - arrPitch[9])
                               / ValueSpread) * ByteSpread);
      }
      else if (((Pitch > arrPitch[10])
                && (Pitch <= arrPitch[11])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrPitch[11] - arrPitch[10]);
        OutValue = ((((Pitch - arrPitch[10])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Pitch > arrPitch[11])
                && (Pitch <= arrPitch[12])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrPitch[12] - arrPitch[11]);
        OutValue = ((((Pitch - arrPitch[11])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Pitch > arrPitch[12])
                && (Pitch <= arrPitch[13])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrPitch[13] - arrPitch[12]);
        OutValue = ((((Pitch - arrPitch[12])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Pitch > arrPitch[13])
                && (Pitch <= arrPitch[14])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrPitch[14] - arrPitch[13]);
        OutValue = ((((Pitch - arrPitch[13])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Pitch > arrPitch[14])
                && (Pitch <= arrPitch[15])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrPitch[15] - arrPitch[14]);
        OutValue = ((((Pitch - arrPitch[14])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Pitch > arrPitch[15])
                && (Pitch <= arrPitch[16])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrPitch[16] - arrPitch[15]);
        OutValue = ((((Pitch - arrPitch[15])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Pitch > arrPitch[16])
                && (Pitch <= arrPitch[17])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrPitch[17] - arrPitch[16]);
        OutValue = ((((Pitch - arrPitch[16])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Pitch > arrPitch[17])
                && (Pitch <= arrPitch[18])))
      {
        arrByteCoordX = 1;
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrPitch[18] - arrPitch[17]);
        OutValue = ((((Pitch - arrPitch[17])
                      / ValueSpread) * ByteSpread) + Byte80);
      }
      else if ((Pitch > arrPitch[18]))
      {
        // Unlike ArrayOxy, values above the last breakpoint are pinned at X 1 with output 255
        // instead of falling back to 0.
        arrByteCoordX = 1;
        OutValue = 255;
      }


      // PitchAdj is added without any wrap. A result outside 0..255 is written as 0 while X is
      // kept: for example, 250 + 10 = 260 is sent as X unchanged and Y 0.
      OutValue = OutValue + PitchAdj;

      if (((OutValue >= 0)
                && (OutValue <= 255)))
      {
        arrByteCoordY = Convert.ToByte(OutValue);
      }
      else
      {
        arrByteCoordY = 0;
      }


      // SwapTrim exchanges the pitch and roll output positions. ArrayRoll takes the opposite
      // choice, so with either setting the two pairs occupy indices 35..36 and 37..38 without
      // overlap.
      if (SwapTrim)
      {
        arrLeft[35] = arrByteCoordX;
        arrLeft[36] = arrByteCoordY;
      }
      else
      {
        arrLeft[37] = arrByteCoordX;
        arrLeft[38] = arrByteCoordY;
      }
    }

    /// <summary>
    /// Maps the negated Roll onto arrRoll, which must be ascending over indices 0..18, giving X 0
    /// or 1 and a fine byte. Unlike ArrayPitch, it wraps adjusted output into the neighbouring
    /// coarse step.
    /// </summary>
    private void ArrayRoll(float Roll)
    {
      byte arrByteCoordX = 0;
      byte arrByteCoordY = 0;
      float OutValue = 0.0F;
      // The value is rounded to three decimals and then negated, so arrRoll is searched with the
      // opposite sign. For example, an input of 0.12345 is mapped as −0.123.
      Roll = (Convert.ToSingle(Math.Round(Roll, 3))
                 * -1);
      RollOld = Roll;
      if (ResetRoll)
      {
        Thread.Sleep(50);
      }


      // Values at or below arrRoll[0] give X 0 and output 0.
      if ((Roll <= arrRoll[0]))
      {
        arrByteCoordX = 0;
        OutValue = 0.0F;
      }
      else if (((Roll > arrRoll[0])
                && (Roll <= arrRoll[1])))
      {
        arrByteCoordX = 0;
        ByteSpread = Byte10;
        ValueSpread = (arrRoll[1] - arrRoll[0]);
        OutValue = ((((Roll - arrRoll[0])
                      / ValueSpread) * ByteSpread) + 0.0F);
      }
      else if (((Roll > arrRoll[1])
                && (Roll <= arrRoll[2])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrRoll[2] - arrRoll[1]);
        OutValue = ((((Roll - arrRoll[1])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Roll > arrRoll[2])
                && (Roll <= arrRoll[3])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrRoll[3] - arrRoll[2]);
        OutValue = ((((Roll - arrRoll[2])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Roll > arrRoll[3])
                && (Roll <= arrRoll[4])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrRoll[4] - arrRoll[3]);
        OutValue = ((((Roll - arrRoll[3])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Roll > arrRoll[4])
                && (Roll <= arrRoll[5])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrRoll[5] - arrRoll[4]);
        OutValue = ((((Roll - arrRoll[4])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Roll > arrRoll[5])
                && (Roll <= arrRoll[6])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrRoll[6] - arrRoll[5]);
        OutValue = ((((Roll - arrRoll[5])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Roll > arrRoll[6])
                && (Roll <= arrRoll[7])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrRoll[7] - arrRoll[6]);
        OutValue = ((((Roll - arrRoll[6])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Roll > arrRoll[7])
                && (Roll <= arrRoll[8])))
      {
        arrByteCoordX = 0;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrRoll[8] - arrRoll[7]);
        OutValue = ((((Roll - arrRoll[7])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Roll > arrRoll[8])
                && (Roll <= arrRoll[9])))
      {
        arrByteCoordX = 0;
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrRoll[9] - arrRoll[8]);
        OutValue = ((((Roll - arrRoll[8])
                      / ValueSpread) * ByteSpread) + Byte80);
      }
      else if (((Roll > arrRoll[9])
                && (Roll <= arrRoll[10])))
      {
        // Crossing arrRoll[9] restarts the fine value at 0 with X set to 1.
        arrByteCoordX = 1;
        ByteSpread = Byte10;
        ValueSpread = (arrRoll[10] - arrRoll[9]);
        OutValue = (((Roll - arrRoll[9])
                               / ValueSpread) * ByteSpread);
      }
      else if (((Roll > arrRoll[10])
                && (Roll <= arrRoll[11])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte20 - Byte10);
        ValueSpread = (arrRoll[11] - arrRoll[10]);
        OutValue = ((((Roll - arrRoll[10])
                      / ValueSpread) * ByteSpread) + Byte10);
      }
      else if (((Roll > arrRoll[11])
                && (Roll <= arrRoll[12])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte30 - Byte20);
        ValueSpread = (arrRoll[12] - arrRoll[11]);
        OutValue = ((((Roll - arrRoll[11])
                      / ValueSpread) * ByteSpread) + Byte20);
      }
      else if (((Roll > arrRoll[12])
                && (Roll <= arrRoll[13])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte40 - Byte30);
        ValueSpread = (arrRoll[13] - arrRoll[12]);
        OutValue = ((((Roll - arrRoll[12])
                      / ValueSpread) * ByteSpread) + Byte30);
      }
      else if (((Roll > arrRoll[13])
                && (Roll <= arrRoll[14])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte50 - Byte40);
        ValueSpread = (arrRoll[14] - arrRoll[13]);
        OutValue = ((((Roll - arrRoll[13])
                      / ValueSpread) * ByteSpread) + Byte40);
      }
      else if (((Roll > arrRoll[14])
                && (Roll <= arrRoll[15])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte60 - Byte50);
        ValueSpread = (arrRoll[15] - arrRoll[14]);
        OutValue = ((((Roll - arrRoll[14])
                      / ValueSpread) * ByteSpread) + Byte50);
      }
      else if (((Roll > arrRoll[15])
                && (Roll <= arrRoll[16])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte70 - Byte60);
        ValueSpread = (arrRoll[16] - arrRoll[15]);
        OutValue = ((((Roll - arrRoll[15])
                      / ValueSpread) * ByteSpread) + Byte60);
      }
      else if (((Roll > arrRoll[16])
                && (Roll <= arrRoll[17])))
      {
        arrByteCoordX = 1;
        ByteSpread = (Byte80 - Byte70);
        ValueSpread = (arrRoll[17] - arrRoll[16]);
        OutValue = ((((Roll - arrRoll[16])
                      / ValueSpread) * ByteSpread) + Byte70);
      }
      else if (((Roll > arrRoll[17])
                && (Roll <= arrRoll[18])))
      {
        arrByteCoordX = 1;
        ByteSpread = (255 - Byte80);
        ValueSpread = (arrRoll[18] - arrRoll[17]);
        OutValue = ((((Roll - arrRoll[17])
                      / ValueSpread) * ByteSpread) + Byte80);
      }
      else if ((Roll > arrRoll[18]))
      {
        // Values beyond the last breakpoint are pinned at X 1 with output 255.
        arrByteCoordX = 1;
        OutValue = 255;
      }


      // RollAdj may push the output out of range, which is wrapped by 255 into the adjacent X. The
      // interpolation only yields X 0 or 1, but the wrap cycles through 0..3: output 3 with
      // RollAdj −5 gives −2, which becomes 253 at X 3.
      OutValue = OutValue + RollAdj;
      if ((OutValue < 0))
      {
        OutValue = (OutValue + 255);
        if ((arrByteCoordX == 0))
        {
          arrByteCoordX = 3;
        }
        else
        {
          arrByteCoordX = (byte)(arrByteCoordX - 1);
        }

      }
      else if ((OutValue > 255))
      {
        OutValue = (OutValue - 255);
        if ((arrByteCoordX == 3))
        {
          arrByteCoordX = 0;
        }
        else
        {
          arrByteCoordX = (byte)(arrByteCoordX + 1);
        }

      }


      // After one wrap, anything still outside 0..255 is sent as 0. Convert.ToByte rounds the
      // float to the nearest integer, ties to even.
      if (((OutValue >= 0)
                && (OutValue <= 255)))
      {
        arrByteCoordY = Convert.ToByte(OutValue);
      }
      else
      {
        arrByteCoordY = 0;
      }


      // The roll pair goes to whichever pair of positions ArrayPitch did not use for the same
      // SwapTrim setting.
      if (SwapTrim)
      {
        arrLeft[37] = arrByteCoordX;
        arrLeft[38] = arrByteCoordY;
      }
      else
      {
        arrLeft[35] = arrByteCoordX;
        arrLeft[36] = arrByteCoordY;
      }

    }

    /// <summary>
    /// Splits CMDS01MemVal into thousands, hundreds, tens and units, blanks leading zeros with the
    /// code 32, and stores the four resulting codes in arrLeft[17] down to [14]. It also fills the
    /// four digit labels and lblCMDS.
    /// </summary>
    private void ArrayCMDS01()
    {
      // All work runs inside Control.Invoke on the thread that owns lbl01_1. The caller blocks
      // until the labels and arrLeft are updated, and the CMDS01_1..4 fields are written only
      // there.
      lbl01_1.Invoke(new MethodInvoker(() =>
      {
          // Convert.ToInt32 rounds a fractional value to the nearest integer with ties to even, so
          // 12.5 becomes 12 and 13.5 becomes 14.
          var number = Convert.ToInt32(CMDS01MemVal);
          byte arrByteCMDS01 = 0;
          byte arrByteCMDS02 = 0;
          byte arrByteCMDS03 = 0;
          byte arrByteCMDS04 = 0;

          // Negative values skip the digit split entirely and blank all four cells (see the else
          // branch).
          if ((number >= 0))
          {
            if ((number >= 1000))
            {
              // Convert.ToByte throws OverflowException when number / 1000 exceeds 255, which
              // happens from 256000 upward. The exception is raised inside the Invoke call.
              CMDS01_1 = Convert.ToByte((number / 1000));
            }
            else
            {
              CMDS01_1 = 0;
            }


            if ((CMDS01_1 != 0))
            {
              // Each nonzero digit is subtracted before the next position is examined. Trace for
              // 1234: thousands 1 leaves 234, hundreds 2 leaves 34, tens 3 leaves 4, units 4.
              number = (number
                          - (CMDS01_1 * 1000));
            }
            else
            {
              // CMDS01_2 is reset here when the thousands digit is zero, and also by the
              // hundreds test below when the hundreds digit is zero.
              CMDS01_2 = 0;
            }


            if ((number >= 100))
            {
              CMDS01_2 = Convert.ToByte((number / 100));
            }
            else
            {
              CMDS01_2 = 0;
            }


            if ((CMDS01_2 != 0))
            {
              number = (number
                          - (CMDS01_2 * 100));
            }


            if ((number >= 10))
            {
              CMDS01_3 = Convert.ToByte((number / 10));
            }
            else
            {
              CMDS01_3 = 0;
            }


            if ((CMDS01_3 != 0))
            {
              number = (number
                          - (CMDS01_3 * 10));
            }


            // Dividing by 1 leaves the remaining units value unchanged, and a remainder of 0 gives
            // a units digit of 0.
            if ((number >= 1))
            {
              CMDS01_4 = Convert.ToByte((number / 1));
            }
            else
            {
              CMDS01_4 = 0;
            }
            

            // An exact zero reading forces all four digits to 0 before blanking.
            if (CMDS01MemVal == 0.0F)
            {
              CMDS01_1 = 0;
              CMDS01_2 = 0;
              CMDS01_3 = 0;
              CMDS01_4 = 0;
            }


            // Zero digits are replaced with 32, which marks a blank cell for the later steps.
            // Trace for 5: thousands 0 becomes 32, hundreds 0 becomes 32, tens 0 becomes 32
            // because hundreds is blank, and units 5 stays.
            if (CMDS01_1 == 0)
            {
              lbl01_1.Text = "";
              CMDS01_1 = 32;
            }
            else
            {
              lbl01_1.Text = CMDS01_1.ToString();
            }


            if (CMDS01_2 == 0)
            {
              lbl01_2.Text = "";
              CMDS01_2 = 32;
            }
            else
            {
              lbl01_2.Text = CH_2.ToString();
            }


            // The tens digit is blanked only when it is zero and the hundreds cell is already
            // blank. For example, 50 shows tens 5 and units 0.
            if (((CMDS01_3 == 0)
                      && (CMDS01_2 == 32)))
            {
              lbl01_3.Text = "";
              CMDS01_3 = 32;
            }
            else
            {
              lbl01_3.Text = CMDS01_3.ToString();
            }


            // The units cell is never blanked at this step, so a zero reading still shows "0".
            lbl01_4.Text = CMDS01_4.ToString();

            
            // In blnImprovedCMDS mode the computed digits are not sent. The four cells get either
            // the letters P, R, O, G (with blnAutoDegr) or blanks, but the CMDS01_1..4 fields keep
            // the digit codes used by lblCMDS.
            if (blnImprovedCMDS)
            {
              if (blnAutoDegr)
              {
                var char01 = Convert.ToChar("P");
                var char02 = Convert.ToChar("R");
                var char03 = Convert.ToChar("O");
                var char04 = Convert.ToChar("G");
                // Convert.ToByte on a char gives its character code directly, so these four values
                // bypass Digit, unlike every other path in this method.
                arrByteCMDS01 = Convert.ToByte(char01);
                arrByteCMDS02 = Convert.ToByte(char02);
                arrByteCMDS03 = Convert.ToByte(char03);
                arrByteCMDS04 = Convert.ToByte(char04);
                lbl01_1.Text = char01.ToString();
                lbl01_2.Text = char02.ToString();
                lbl01_3.Text = char03.ToString();
                lbl01_4.Text = char04.ToString();
              }
              else
              {
                var char01 = Convert.ToChar(" ");
                var char02 = Convert.ToChar(" ");
                var char03 = Convert.ToChar(" ");
                var char04 = Convert.ToChar(" ");
                // The blank variant passes the code 32 through Digit for each of the four cells.
                arrByteCMDS01 = Digit(32);
                arrByteCMDS02 = Digit(32);
                arrByteCMDS03 = Digit(32);
                arrByteCMDS04 = Digit(32);
                lbl01_1.Text = char01.ToString();
                lbl01_2.Text = char02.ToString();
                lbl01_3.Text = char03.ToString();
                lbl01_4.Text = char04.ToString();
              }
            }
            else
            {
              // In normal mode each digit, or 32 for a blank cell, is passed through Digit to
              // produce the byte for its cell. The labels show an empty or single-space string for
              // blanks and the digit otherwise.
              arrByteCMDS01 = Digit(CMDS01_1);
              arrByteCMDS02 = Digit(CMDS01_2);
              arrByteCMDS03 = Digit(CMDS01_3);
              arrByteCMDS04 = Digit(CMDS01_4);
              if ((CMDS01_1 == 32))
              {
                lbl01_1.Text = "";
              }
              else
              {
                lbl01_1.Text = CMDS01_1.ToString();
              }


              if ((CMDS01_2 == 32))
              {
                lbl01_2.Text = " ";
              }
              else
              {
                lbl01_2.Text = CMDS01_2.ToString();
              }


              if ((CMDS01_3 == 32))
              {
                lbl01_3.Text = " ";
              }
              else
              {
                lbl01_3.Text = CMDS01_3.ToString();
              }


              if ((CMDS01_4 == 32))
              {
                lbl01_4.Text = " ";
              }
              else
              {
                lbl01_4.Text = CMDS01_4.ToString();
              }

            }
          }
          else
          {
            // For a negative reading, all four fields become 32 and are sent through Digit,
            // matching the blank path of normal mode.
            lbl01_1.Text = "";
            lbl01_2.Text = "";
            lbl01_3.Text = "";
            lbl01_4.Text = "";
            CMDS01_1 = 32;
            CMDS01_2 = 32;
            CMDS01_3 = 32;
            CMDS01_4 = 32;
            arrByteCMDS01 = Digit(CMDS01_1);
            arrByteCMDS02 = Digit(CMDS01_2);
            arrByteCMDS03 = Digit(CMDS01_3);
            arrByteCMDS04 = Digit(CMDS01_4);
          }

          // lblCMDS shows the raw field values joined by slashes, so blanks appear as 32. For
          // example, a reading of 5 shows "32/32/32/5".
          lblCMDS.Text = (CMDS01_1.ToString()
                      + ("/"
                      + (CMDS01_2.ToString()
                      + ("/"
                      + (CMDS01_3.ToString()
                      + ("/" + CMDS01_4.ToString()))))));
          // The cells are written in reverse order, with the thousands code at arrLeft[17] and the
          // units code at arrLeft[14].
          arrLeft[17] = arrByteCMDS01;
          arrLeft[16] = arrByteCMDS02;
          arrLeft[15] = arrByteCMDS03;
          arrLeft[14] = arrByteCMDS04;

          
      }));
    }
  }
}
