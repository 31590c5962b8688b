/*
 * Converts two float readings, one named Epu and one named CabAlt, into a pointer position each: a
 * coarse turn from 0 to 3 and a fine byte from 0 to 255, stored in arrRightAux at slots 15–16 and
 * 17–18. Both methods follow the same path. They round the reading to a tenth and remember it,
 * place it in one of 36 segments between 37 breakpoints, and interpolate linearly inside that
 * segment's byte band. They then add a hysteresis shift when the reading has not moved, add a
 * calibration offset, and wrap any overflow into the neighbouring turn. The previous reading, the
 * direction flag and the reset flag carry over from one call to the next for each gauge, so every
 * result depends on the call before it. The ByteSpread and ValueSpread members are written by both
 * methods.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using F4SharedMem;
using System.Threading;

namespace AIC
{
	public partial class fclsMain :UsbAwareForm
	{
		#region Umrechnung EPU / CabAlt
		/// <summary>
		/// Maps one Epu reading to a turn and a fine byte by piecewise linear interpolation over
		/// arrEpu, then applies hysteresis, EpuAdj and the wrap between turns. It reads and updates
		/// EpuOld, ResetEpu and blnHysEpu, so its output depends on the previous call as well as on
		/// the argument.
		/// </summary>
		private void ArrayEpu (float Epu) {
			// ePos is the turn 0 to 3. fPos is the fine position, kept as a float so it can leave
			// 0..255 until the wrap below. xPos is the byte that is finally stored.
			Byte ePos = 0;
			Byte xPos = 0;
			float fPos = 0;
			// Readings that round to the same tenth, such as 12.31 and 12.34, become equal here,
			// so they count as no movement in the unchanged-value test further down.
			Epu = Convert.ToSingle(Math.Round(Epu, 1, MidpointRounding.ToEven));	// rundet auf eine Stelle hinter dem Komma
			// The previous rounded value has to be read before EpuOld is overwritten; from the
			// next line on, EpuOld holds the current reading.
			float EpuPrevious = EpuOld;
			EpuOld = Epu;
			
			// When the previous call set ResetEpu, the calling thread is blocked for 50 ms before
			// the position is computed.
			if (ResetEpu) { System.Threading.Thread.Sleep(50); }
			float DiffEpu = arrEpu[7] - arrEpu[0];
			if (EpuOld - Epu > DiffEpu) {
				if ( EpuOld > arrEpu[22]) {
					Epu = arrEpu[22];
					ResetEpu=true;
				}
				else if (EpuOld > arrEpu[12]) {
					Epu = arrEpu[12];
					ResetEpu = true;
				}
				else if (EpuOld > arrEpu[6]) {
					Epu = arrEpu[6];
					ResetEpu = true;
				}
			}
			else if (EpuOld - Epu < -DiffEpu) {
				if ( EpuOld < arrEpu[12]) {
					Epu = arrEpu[12];
					ResetEpu = true;
				}
				else if (EpuOld < arrEpu[22]) {
					Epu = arrEpu[22];
					ResetEpu = true;
				}
				else if (EpuOld < arrEpu[27]) {
					Epu = arrEpu[27];
					ResetEpu = true;
				}
			}
			else {
				// Clearing the flag here means the 50 ms pause only happens on a call that
				// directly follows one that set it.
				ResetEpu = false;
			}
																	
			// At or below the first breakpoint the pointer sits at fine 0 of turn 0; readings
			// below arrEpu[0] land here too.
			if (Epu <= arrEpu[0]) {
				ePos = 0;
				fPos= 0;
			}
			else if (Epu > arrEpu[0] && Epu <= arrEpu[1]) {
					ePos = 0;
					ByteSpread = Byte10;
					// ValueSpread cannot be zero here. If two neighbouring breakpoints were equal
					// or descending, the strict lower bound and the inclusive upper bound could
					// never both hold, so the division would not be reached.
					ValueSpread = arrEpu[1] - arrEpu[0];
					fPos = (((Epu - arrEpu[0]) / ValueSpread) * ByteSpread + 0);
			}
			else if (Epu > arrEpu[1] && Epu <= arrEpu[2]) {
					ePos = 0;
					ByteSpread = Byte20 - Byte10;
					ValueSpread = arrEpu[2] - arrEpu[1];
					fPos = (((Epu - arrEpu[1]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (Epu > arrEpu[2] && Epu <= arrEpu[3]) {
					ePos = 0;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrEpu[3] - arrEpu[2];
					fPos = (((Epu - arrEpu[2]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (Epu > arrEpu[3] && Epu <= arrEpu[4]) {
					ePos = 0;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrEpu[4] - arrEpu[3];
					fPos = (((Epu - arrEpu[3]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (Epu > arrEpu[4] && Epu <= arrEpu[5]) {
					ePos = 0;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrEpu[5] - arrEpu[4];
					fPos = (((Epu - arrEpu[4]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (Epu > arrEpu[5] && Epu <= arrEpu[6]) {
					ePos = 0;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrEpu[6] - arrEpu[5];
					fPos = (((Epu - arrEpu[5]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (Epu > arrEpu[6] && Epu <= arrEpu[7]) {
					ePos = 0;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrEpu[7] - arrEpu[6];
					fPos = (((Epu - arrEpu[6]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (Epu > arrEpu[7] && Epu <= arrEpu[8]) {
					ePos = 0;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrEpu[8] - arrEpu[7];
					fPos = (((Epu - arrEpu[7]) / ValueSpread) * ByteSpread + Byte70);
			}
			else if (Epu > arrEpu[8] && Epu <= arrEpu[9]) {
					ePos = 0;
					// The ninth band of a turn ends at 255, so breakpoint 9 itself maps to fine
					// 255 of turn 0.
					ByteSpread =  255 - Byte80;
					ValueSpread = arrEpu[9] - arrEpu[8];
					fPos = (((Epu - arrEpu[8]) / ValueSpread) * ByteSpread + Byte80);			
			}
			else if (Epu > arrEpu[9] && Epu <= arrEpu[10]) {
					// Breakpoints 9 to 18 form turn 1 and restart the bands at fine 0. A reading
					// just above breakpoint 9 therefore moves from 255 of turn 0 to about 0 of
					// turn 1, which matches the 255-step wrap used below.
					ePos = 1;
					ByteSpread = Byte10;
					ValueSpread = arrEpu[10] - arrEpu[9];
					fPos = (((Epu - arrEpu[9]) / ValueSpread) * ByteSpread);							
			}
			else if (Epu > arrEpu[10] && Epu <= arrEpu[11]) {
					ePos = 1;
					ByteSpread = Byte20 - Byte10;
					ValueSpread = arrEpu[11] - arrEpu[10];
					fPos = (((Epu - arrEpu[10]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (Epu > arrEpu[11] && Epu <= arrEpu[12]) {
					ePos = 1;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrEpu[12] - arrEpu[11];
					fPos = (((Epu - arrEpu[11]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (Epu > arrEpu[12] && Epu <= arrEpu[13]) {
					ePos = 1;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrEpu[13] - arrEpu[12];
					fPos = (((Epu - arrEpu[12]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (Epu > arrEpu[13] && Epu <= arrEpu[14]) {
					ePos = 1;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrEpu[14] - arrEpu[13];
					fPos = (((Epu - arrEpu[13]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (Epu > arrEpu[14] && Epu <= arrEpu[15]) {
					ePos = 1;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrEpu[15] - arrEpu[14];
					fPos = (((Epu - arrEpu[14]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (Epu > arrEpu[15] && Epu <= arrEpu[16]) {
					ePos = 1;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrEpu[16] - arrEpu[15];
					fPos = (((Epu - arrEpu[15]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (Epu > arrEpu[16] && Epu <= arrEpu[17]) {
					ePos = 1;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrEpu[17] - arrEpu[16];
					fPos = (((Epu - arrEpu[16]) / ValueSpread) * ByteSpread + Byte70);
			}
			else if (Epu > arrEpu[17] && Epu <= arrEpu[18]) {
					ePos = 1;
					ByteSpread = 255 - Byte80;
					ValueSpread = arrEpu[18] - arrEpu[17];
					fPos = (((Epu - arrEpu[17]) / ValueSpread) * ByteSpread + Byte80);
			}
			else if (Epu > arrEpu[18] && Epu <= arrEpu[19]) {
					// Turn 2 covers breakpoints 18 to 27 with the same nine bands. For example, a
					// reading halfway between breakpoints 20 and 21 lands halfway between Byte20
					// and Byte30.
					ePos = 2;
					ByteSpread = Byte10;
					ValueSpread = arrEpu[19] - arrEpu[18];
					fPos = (((Epu - arrEpu[18]) / ValueSpread) * ByteSpread);							
			}
			else if (Epu > arrEpu[19] && Epu <= arrEpu[20]) {
					ePos = 2;
					ByteSpread = Byte20 - Byte10;
					ValueSpread = arrEpu[20] - arrEpu[19];
					fPos = (((Epu - arrEpu[19]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (Epu > arrEpu[20] && Epu <= arrEpu[21]) {
					ePos = 2;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrEpu[21] - arrEpu[20];
					fPos = (((Epu - arrEpu[20]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (Epu > arrEpu[21] && Epu <= arrEpu[22]) {
					ePos = 2;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrEpu[22] - arrEpu[21];
					fPos = (((Epu - arrEpu[21]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (Epu > arrEpu[22] && Epu <= arrEpu[23]) {
					ePos = 2;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrEpu[23] - arrEpu[22];
					fPos = (((Epu - arrEpu[22]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (Epu > arrEpu[23] && Epu <= arrEpu[24]) {
					ePos = 2;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrEpu[24] - arrEpu[23];
					fPos = (((Epu - arrEpu[23]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (Epu > arrEpu[24] && Epu <= arrEpu[25]) {
					ePos = 2;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrEpu[25] - arrEpu[24];
					fPos = (((Epu - arrEpu[24]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (Epu > arrEpu[25] && Epu <= arrEpu[26]) {
					ePos = 2;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrEpu[26] - arrEpu[25];
					fPos = (((Epu - arrEpu[25]) / ValueSpread) * ByteSpread + Byte70);
			}
			else if (Epu > arrEpu[26] && Epu <= arrEpu[27]) {
					ePos = 2;
					ByteSpread = 255 - Byte80;
					ValueSpread = arrEpu[27] - arrEpu[26];
					fPos = (((Epu - arrEpu[26]) / ValueSpread) * ByteSpread + Byte80);
			}
			else if (Epu > arrEpu[27] && Epu <= arrEpu[28]) {
					// Turn 3 covers breakpoints 27 to 36, the highest turn index before the wrap
					// returns to 0.
					ePos = 3;
					ByteSpread = Byte10;
					ValueSpread = arrEpu[28] - arrEpu[27];
					fPos = (((Epu - arrEpu[27]) / ValueSpread) * ByteSpread);							
			}
			else if (Epu > arrEpu[28] && Epu <= arrEpu[29]) {
					ePos = 3;
					ByteSpread = Byte20 - Byte10;
					ValueSpread = arrEpu[29] - arrEpu[28];
					fPos = (((Epu - arrEpu[28]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (Epu > arrEpu[29] && Epu <= arrEpu[30]) {
					ePos = 3;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrEpu[30] - arrEpu[29];
					fPos = (((Epu - arrEpu[29]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (Epu > arrEpu[30] && Epu <= arrEpu[31]) {
					ePos = 3;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrEpu[31] - arrEpu[30];
					fPos = (((Epu - arrEpu[30]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (Epu > arrEpu[31] && Epu <= arrEpu[32]) {
					ePos = 3;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrEpu[32] - arrEpu[31];
					fPos = (((Epu - arrEpu[31]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (Epu > arrEpu[32] && Epu <= arrEpu[33]) {
					ePos = 3;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrEpu[33] - arrEpu[32];
					fPos = (((Epu - arrEpu[32]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (Epu > arrEpu[33] && Epu <= arrEpu[34]) {
					ePos = 3;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrEpu[34] - arrEpu[33];
					fPos = (((Epu - arrEpu[33]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (Epu > arrEpu[34] && Epu <= arrEpu[35]) {
					ePos = 3;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrEpu[35] - arrEpu[34];
					fPos = (((Epu - arrEpu[34]) / ValueSpread) * ByteSpread + Byte70);						}
			else if (Epu > arrEpu[35] && Epu <= arrEpu[36]) {
					// Breakpoint 36 is the upper limit. A reading above it, or NaN, matches no
					// branch and leaves ePos and fPos at 0 before the offsets below are applied.
					ePos = 3;
					ByteSpread = 255 - Byte80;
					ValueSpread = arrEpu[36] - arrEpu[35];
					fPos = (((Epu - arrEpu[35]) / ValueSpread) * ByteSpread + Byte80);
			}

			// The hysteresis step is skipped only when the rounded reading equals arrEpu[0]
			// exactly. An unchanged reading shifts fPos by EpuHysValue, converted to a whole
			// number, in the direction the flag records. A changed reading only updates the flag
			// and gets no shift on that call.
			if (Epu != arrEpu[0]) {    // Zeroing the EPU out
				if ( EpuPrevious == Epu ) {   // if the pointer doesn't move
					// blnHysEpu is true after the last change was downward. Example with fPos 100
					// and EpuHysValue 3: a steady reading gives 97 after a fall and 103 after a
					// rise.
					if ( blnHysEpu) {
						fPos -= Convert.ToInt16(EpuHysValue);  // Hysterese eliminieren
					}
					else {
						fPos += Convert.ToInt16(EpuHysValue);  // Hysterese eliminieren
					}
				}
				else if ( EpuPrevious > Epu ) {
					// The flag keeps its value through any number of unchanged calls and flips
					// only on an actual change of direction.
					blnHysEpu = true;
				}
				else if ( EpuPrevious < Epu ) {
					blnHysEpu = false;
				}
			}

           // EpuAdj is added after the hysteresis shift, so together they can push fPos outside
           // 0..255; the wrap below resolves that.
           fPos += EpuAdj;   
			// Underflow borrows from the previous turn, with turn 0 wrapping to 3. Example: ePos
			// 1, fPos -10 becomes ePos 0, fPos 245.
			if (fPos < 0) {
				fPos += 255;
				if ( ePos == 0) {
					ePos = 3;
				}
				else { ePos -=1; }
			}
			else if (fPos > 255) {
				// Overflow carries into the next turn, with turn 3 wrapping to 0. Example: ePos 3,
				// fPos 262 becomes ePos 0, fPos 7.
				fPos -= 255;
				if ( ePos == 3) {   // Positiver Overflow
					ePos = 0;
				}
				else { ePos +=1; }
			}

            // Only one wrap is done, so a value still out of range, such as -300 becoming -45,
            // ends as xPos 0. Convert.ToByte rounds to the nearest whole number with ties to even,
            // so 254.6 gives 255 and 127.5 gives 128.
            if ( fPos >= 0 && fPos <= 255 ) {
			    xPos   = Convert.ToByte(fPos);
			}
	        else {
			    xPos = 0;
		    }

			// The turn and fine byte go to the fixed slots 15 and 16 of arrRightAux.
			arrRightAux[15] = ePos;
			arrRightAux[16] = xPos;
		}

		/// <summary>
		/// Same pipeline as ArrayEpu for the CabAlt reading, using arrCabAlt, CabAltOld,
		/// ResetCabAlt, blnHysCabAlt, CabAltHysValue and CabAltAdj. It also overwrites the
		/// ByteSpread and ValueSpread members that ArrayEpu uses, so calls of the two methods must
		/// not overlap on different threads.
		/// </summary>
		private void ArrayCabAlt (float CabAlt) {
			Byte ePos = 0;
			Byte xPos = 0;
			float fPos = 0;

			// The reading is rounded before it is stored in CabAltOld, so CabAltPrevious on the
			// next call is also a tenth-rounded value and the equality test below compares like
			// with like.
			CabAlt = Convert.ToSingle(Math.Round(CabAlt, 1, MidpointRounding.ToEven));
			float CabAltPrevious = CabAltOld;
			CabAltOld = CabAlt;
			
			// The pause depends only on this gauge's own ResetCabAlt flag, independent of the one
			// ArrayEpu uses.
			if (ResetCabAlt) { System.Threading.Thread.Sleep(50); }
			float DiffCabAlt = arrCabAlt[7] - arrCabAlt[0];
			if (CabAltOld - CabAlt > DiffCabAlt) {
				if ( CabAltOld > arrCabAlt[22]) {
					CabAlt = arrCabAlt[22];
					ResetCabAlt=true;
				}
				else if (CabAltOld > arrCabAlt[12]) {
					CabAlt = arrCabAlt[12];
					ResetCabAlt = true;
				}
				else if (CabAltOld > arrCabAlt[6]) {
					CabAlt = arrCabAlt[6];
					ResetCabAlt = true;
				}
			}
			else if (CabAltOld - CabAlt < -DiffCabAlt) {
				if ( CabAltOld < arrCabAlt[12]) {
					CabAlt = arrCabAlt[12];
					ResetCabAlt = true;
				}
				else if (CabAltOld < arrCabAlt[22]) {
					CabAlt = arrCabAlt[22];
					ResetCabAlt = true;
				}
				else if (CabAltOld < arrCabAlt[27]) {
					CabAlt = arrCabAlt[27];
					ResetCabAlt = true;
				}
			}
			else {
				ResetCabAlt = false;
			}
			
			// Readings at or below arrCabAlt[0] park the pointer at the start of turn 0.
			if (CabAlt <= arrCabAlt[0]) {
				ePos = 0;
				fPos = 0;
			}
			else if (CabAlt > arrCabAlt[0] && CabAlt <= arrCabAlt[1]) {
					ePos = 0;
					ByteSpread = Byte10;
					ValueSpread = arrCabAlt[1] - arrCabAlt[0];
					fPos = (((CabAlt - arrCabAlt[0]) / ValueSpread) * ByteSpread + 0);
			}
			else if (CabAlt > arrCabAlt[1] && CabAlt <= arrCabAlt[2]) {
					ePos = 0;
					ByteSpread = Byte20 - Byte10;
					ValueSpread = arrCabAlt[2] - arrCabAlt[1];
					fPos = (((CabAlt - arrCabAlt[1]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (CabAlt > arrCabAlt[2] && CabAlt <= arrCabAlt[3]) {
					ePos = 0;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrCabAlt[3] - arrCabAlt[2];
					fPos = (((CabAlt - arrCabAlt[2]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (CabAlt > arrCabAlt[3] && CabAlt <= arrCabAlt[4]) {
					ePos = 0;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrCabAlt[4] - arrCabAlt[3];
					fPos = (((CabAlt - arrCabAlt[3]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (CabAlt > arrCabAlt[4] && CabAlt <= arrCabAlt[5]) {
					ePos = 0;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrCabAlt[5] - arrCabAlt[4];
					fPos = (((CabAlt - arrCabAlt[4]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (CabAlt > arrCabAlt[5] && CabAlt <= arrCabAlt[6]) {
					ePos = 0;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrCabAlt[6] - arrCabAlt[5];
					fPos = (((CabAlt - arrCabAlt[5]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (CabAlt > arrCabAlt[6] && CabAlt <= arrCabAlt[7]) {
					ePos = 0;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrCabAlt[7] - arrCabAlt[6];
					fPos = (((CabAlt - arrCabAlt[6]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (CabAlt > arrCabAlt[7] && CabAlt <= arrCabAlt[8]) {
					ePos = 0;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrCabAlt[8] - arrCabAlt[7];
					fPos = (((CabAlt - arrCabAlt[7]) / ValueSpread) * ByteSpread + Byte70);
			}
			else if (CabAlt > arrCabAlt[8] && CabAlt <= arrCabAlt[9]) {
					ePos = 0;
					ByteSpread =  255 - Byte80;
					ValueSpread = arrCabAlt[9] - arrCabAlt[8];
					fPos = (((CabAlt - arrCabAlt[8]) / ValueSpread) * ByteSpread + Byte80);
			}
			else if (CabAlt > arrCabAlt[9] && CabAlt <= arrCabAlt[10]) {
					// The first band of each new turn starts from fine 0, which is why no base
					// value is added here.
					ePos = 1;
					ByteSpread = Byte10;
					ValueSpread = arrCabAlt[10] - arrCabAlt[9];
					fPos = (((CabAlt - arrCabAlt[9]) / ValueSpread) * ByteSpread);							
			}
			else if (CabAlt > arrCabAlt[10] && CabAlt <= arrCabAlt[11]) {
					ePos = 1;
				    ByteSpread = Byte20 - Byte10;
					ValueSpread = arrCabAlt[11] - arrCabAlt[10];
					fPos = (((CabAlt - arrCabAlt[10]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (CabAlt > arrCabAlt[11] && CabAlt <= arrCabAlt[12]) {
					ePos = 1;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrCabAlt[12] - arrCabAlt[11];
					fPos = (((CabAlt - arrCabAlt[11]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (CabAlt > arrCabAlt[12] && CabAlt <= arrCabAlt[13]) {
					ePos = 1;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrCabAlt[13] - arrCabAlt[12];
					fPos = (((CabAlt - arrCabAlt[12]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (CabAlt > arrCabAlt[13] && CabAlt <= arrCabAlt[14]) {
					ePos = 1;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrCabAlt[14] - arrCabAlt[13];
					fPos = (((CabAlt - arrCabAlt[13]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (CabAlt > arrCabAlt[14] && CabAlt <= arrCabAlt[15]) {
					ePos = 1;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrCabAlt[15] - arrCabAlt[14];
					fPos = (((CabAlt - arrCabAlt[14]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (CabAlt > arrCabAlt[15] && CabAlt <= arrCabAlt[16]) {
					ePos = 1;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrCabAlt[16] - arrCabAlt[15];
					fPos = (((CabAlt - arrCabAlt[15]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (CabAlt > arrCabAlt[16] && CabAlt <= arrCabAlt[17]) {
					ePos = 1;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrCabAlt[17] - arrCabAlt[16];
					fPos = (((CabAlt - arrCabAlt[16]) / ValueSpread) * ByteSpread + Byte70);
			}
			else if (CabAlt > arrCabAlt[17] && CabAlt <= arrCabAlt[18]) {
					ePos = 1;
					ByteSpread = 255 - Byte80;
					ValueSpread = arrCabAlt[18] - arrCabAlt[17];
					fPos = (((CabAlt - arrCabAlt[17]) / ValueSpread) * ByteSpread + Byte80);
			}
			else if (CabAlt > arrCabAlt[18] && CabAlt <= arrCabAlt[19]) {
					ePos = 2;
					ByteSpread = Byte10;
					ValueSpread = arrCabAlt[19] - arrCabAlt[18];
					fPos = (((CabAlt - arrCabAlt[18]) / ValueSpread) * ByteSpread);							
			}
			else if (CabAlt > arrCabAlt[19] && CabAlt <= arrCabAlt[20]) {
					ePos = 2;
					ByteSpread = Byte20 - Byte10;
					ValueSpread = arrCabAlt[20] - arrCabAlt[19];
					fPos = (((CabAlt - arrCabAlt[19]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (CabAlt > arrCabAlt[20] && CabAlt <= arrCabAlt[21]) {
					ePos = 2;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrCabAlt[21] - arrCabAlt[20];
					fPos = (((CabAlt - arrCabAlt[20]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (CabAlt > arrCabAlt[21] && CabAlt <= arrCabAlt[22]) {
					ePos = 2;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrCabAlt[22] - arrCabAlt[21];
					fPos = (((CabAlt - arrCabAlt[21]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (CabAlt > arrCabAlt[22] && CabAlt <= arrCabAlt[23]) {
					ePos = 2;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrCabAlt[23] - arrCabAlt[22];
					fPos = (((CabAlt - arrCabAlt[22]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (CabAlt > arrCabAlt[23] && CabAlt <= arrCabAlt[24]) {
					ePos = 2;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrCabAlt[24] - arrCabAlt[23];
					fPos = (((CabAlt - arrCabAlt[23]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (CabAlt > arrCabAlt[24] && CabAlt <= arrCabAlt[25]) {
					ePos = 2;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrCabAlt[25] - arrCabAlt[24];
					fPos = (((CabAlt - arrCabAlt[24]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (CabAlt > arrCabAlt[25] && CabAlt <= arrCabAlt[26]) {
					ePos = 2;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrCabAlt[26] - arrCabAlt[25];
					fPos = (((CabAlt - arrCabAlt[25]) / ValueSpread) * ByteSpread + Byte70);
			}
			else if (CabAlt > arrCabAlt[26] && CabAlt <= arrCabAlt[27]) {
					ePos = 2;
					ByteSpread = 255 - Byte80;
					ValueSpread = arrCabAlt[27] - arrCabAlt[26];
					fPos = (((CabAlt - arrCabAlt[26]) / ValueSpread) * ByteSpread + Byte80);
			}
			else if (CabAlt > arrCabAlt[27] && CabAlt <= arrCabAlt[28]) {
					ePos = 3;
					ByteSpread = Byte10;
					ValueSpread = arrCabAlt[28] - arrCabAlt[27];
					fPos = (((CabAlt - arrCabAlt[27]) / ValueSpread) * ByteSpread);							
			}
			else if (CabAlt > arrCabAlt[28] && CabAlt <= arrCabAlt[29]) {
					ePos = 3;
					ByteSpread = Byte20 - Byte10;
					ValueSpread = arrCabAlt[29] - arrCabAlt[28];
					fPos = (((CabAlt - arrCabAlt[28]) / ValueSpread) * ByteSpread + Byte10);
			}
			else if (CabAlt > arrCabAlt[29] && CabAlt <= arrCabAlt[30]) {
					ePos = 3;
					ByteSpread = Byte30 - Byte20;
					ValueSpread = arrCabAlt[30] - arrCabAlt[29];
					fPos = (((CabAlt - arrCabAlt[29]) / ValueSpread) * ByteSpread + Byte20);
			}
			else if (CabAlt > arrCabAlt[30] && CabAlt <= arrCabAlt[31]) {
					ePos = 3;
					ByteSpread = Byte40 - Byte30;
					ValueSpread = arrCabAlt[31] - arrCabAlt[30];
					fPos = (((CabAlt - arrCabAlt[30]) / ValueSpread) * ByteSpread + Byte30);
			}
			else if (CabAlt > arrCabAlt[31] && CabAlt <= arrCabAlt[32]) {
					ePos = 3;
					ByteSpread = Byte50 - Byte40;
					ValueSpread = arrCabAlt[32] - arrCabAlt[31];
					fPos = (((CabAlt - arrCabAlt[31]) / ValueSpread) * ByteSpread + Byte40);
			}
			else if (CabAlt > arrCabAlt[32] && CabAlt <= arrCabAlt[33]) {
					ePos = 3;
					ByteSpread = Byte60 - Byte50;
					ValueSpread = arrCabAlt[33] - arrCabAlt[32];
					fPos = (((CabAlt - arrCabAlt[32]) / ValueSpread) * ByteSpread + Byte50);
			}
			else if (CabAlt > arrCabAlt[33] && CabAlt <= arrCabAlt[34]) {
					ePos = 3;
					ByteSpread = Byte70 - Byte60;
					ValueSpread = arrCabAlt[34] - arrCabAlt[33];
					fPos = (((CabAlt - arrCabAlt[33]) / ValueSpread) * ByteSpread + Byte60);
			}
			else if (CabAlt > arrCabAlt[34] && CabAlt <= arrCabAlt[35]) {
					ePos = 3;
					ByteSpread = Byte80 - Byte70;
					ValueSpread = arrCabAlt[35] - arrCabAlt[34];
					fPos = (((CabAlt - arrCabAlt[34]) / ValueSpread) * ByteSpread + Byte70);
			}
			else if (CabAlt > arrCabAlt[35] && CabAlt <= arrCabAlt[36]) {
					// Above arrCabAlt[36] no branch matches and the pointer stays at 0 of turn 0.
					ePos = 3;
					ByteSpread = 255 - Byte80;
					ValueSpread = arrCabAlt[36] - arrCabAlt[35];
					fPos = (((CabAlt - arrCabAlt[35]) / ValueSpread) * ByteSpread + Byte80);
			}
			// Same rule as for Epu: no shift when the reading equals arrCabAlt[0] exactly, a shift
			// of CabAltHysValue when it is unchanged, and only a flag update when it moved.
			if (CabAlt != arrCabAlt[0]) {
				if ( CabAltPrevious == CabAlt ) {  // wie oben
					if ( blnHysCabAlt) {
						fPos -= Convert.ToInt16(CabAltHysValue);  // Hysterese eliminieren
					}
					else {
						fPos += Convert.ToInt16(CabAltHysValue);  // Hysterese eliminieren
					}
				}
				else if ( CabAltPrevious > CabAlt ) {
					blnHysCabAlt = true;
				}
				else if ( CabAltPrevious < CabAlt) {
					blnHysCabAlt = false;
				}
			}

			// CabAltAdj is this gauge's offset, added after the hysteresis shift and before the
			// wrap.
			fPos += CabAltAdj;
			// Example: ePos 0, fPos -5 becomes ePos 3, fPos 250.
			if (fPos < 0) {
				fPos += 255;
				if ( ePos == 0) {
					ePos = 3;
				}
				else { ePos -=1; }
			}
			else if (fPos > 255) {
				// Example: ePos 2, fPos 300 becomes ePos 3, fPos 45.
				fPos -= 255;
				if ( ePos == 3) {
					ePos = 0;
				}
				else { ePos += 1; }
			}

		    // A value still outside 0..255 after the single wrap is stored as 0.
		    if ( fPos >= 0 && fPos <= 255 ) {
		        xPos = Convert.ToByte(fPos);
		    }
	        else {
			    xPos = 0;
		    }

			// Slots 17 and 18 hold this gauge's turn and fine byte, next to the Epu slots 15 and
			// 16.
			arrRightAux[17] = ePos;
			arrRightAux[18] = xPos;
		}
		#endregion

    }


}
