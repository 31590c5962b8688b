/*
 * Converts calibration readings into quadrant-and-position byte pairs, stores them in the static
 * output arrays and calls the matching send method. Rpm, Ftit, Compass, HydA and HydB map a value
 * from 0 to 360 onto one of four quadrants of 90 units. They take the position within the quadrant
 * from the Byte10 to Byte80 fields or 255, then shift it by that gauge's own adjustment field,
 * wrapping into the neighbouring quadrant. Rpm and Ftit fill arrEngine and call SendEngine, while
 * the other three fill their own indices of arrRightAux and call SendRightAux. The two fuel
 * methods instead split a value into whole steps of 6 plus a remainder, and they share indices 2
 * to 5 of arrRightAux.
 */
using System;
using System.Windows.Forms;
using AIC_IO;
namespace AIC
{
	public partial class fclsMain : UsbAwareForm
	{
	#region Calibrate
		/// <summary>
		/// Maps Value onto quadrant e (0 to 3) and a position myValue within it. Multiples of 10
		/// take their position from Byte10 to Byte80, and each quadrant ends at 255: 90 gives e=0
		/// with 255, and 100 gives e=1 with Byte10. Only the 150 to 200 range is interpolated. Any
		/// other value that is not a listed multiple of 10, including values below 0 or above 360,
		/// leaves e=0 and myValue=0 before the offset is added.
		/// </summary>
		public static void CalibrateRpm(decimal Value)
		{			
			// e is the quadrant index, and the wrap step below keeps it within 0 to 3.
			byte e = 0;
			decimal myValue = 0;
			decimal i = 0;
			decimal x = 0;
			
			// Here 0 gives position 0, while Compass, HydA and HydB use position 1 for the same
			// case.
			if (Value == 0) {
				e = 0;
				myValue = 0;
				
			} else if (Value == 10) {
				e = 0;
				myValue = Byte10;
				
			} else if (Value == 20) {
				e = 0;
				myValue = Byte20;
				
			} else if (Value == 30) {
				e = 0;
				myValue = Byte30;
				
			} else if (Value == 40) {
				e = 0;
				myValue = Byte40;
				
			} else if (Value == 50) {
				e = 0;
				myValue = Byte50;
				
			} else if (Value == 60) {
				e = 0;
				myValue = Byte60;
				
			} else if (Value == 70) {
				e = 0;
				myValue = Byte70;
				
			} else if (Value == 80) {
				e = 0;
				myValue = Byte80;
				
			} else if (Value == 90) {
				e = 0;
				myValue = 255;
				
			} else if (Value == 100) {
				e = 1;
				myValue = Byte10;
				
			} else if (Value == 110) {
				e = 1;
				myValue = Byte20;
				
			} else if (Value == 120) {
				e = 1;
				myValue = Byte30;
				
			} else if (Value == 130) {
				e = 1;
				myValue = Byte40;
				
			} else if (Value == 140) {
				e = 1;
				myValue = Byte50;
				
			} else if (Value == 150) {
				e = 1;
				myValue = Byte60;
				
			} else if (Value > 150 & Value < 160) {
				e = 1;
				i = Byte70 - Byte60;
				x = 10;
				myValue = (Value - 150) / x * i + Byte60;
				
			} else if (Value == 160) {
				e = 1;
				myValue = Byte70;
				
			} else if (Value > 160 & Value < 170) {
				e = 1;
				i = Byte80 - Byte70;
				x = 10;
				myValue = (Value - 160) / x * i + Byte70;
				
			} else if (Value == 170) {
				e = 1;
				myValue = Byte80;
				
			} else if (Value > 170 & Value < 180) {
				e = 1;
				i = 255 - Byte80;
				x = 10;
				myValue = (Value - 170) / x * i + Byte80;
				
			} else if (Value == 180) {
				e = 1;
				myValue = 255;
				
			} else if (Value > 180 & Value < 190) {
				e = 2;
				i = Byte10;
				x = 10;
				myValue = (Value - 180) / x * i + 0;
				
			} else if (Value == 190) {
				e = 2;
				myValue = Byte10;
				
			} else if (Value > 190 & Value < 200) {
				e = 2;
				i = Byte20 - Byte10;
				x = 10;
				myValue = (Value - 190) / x * i + Byte10;
				
			} else if (Value == 200) {
				e = 2;
				myValue = Byte20;
				
			} else if (Value == 210) {
				e = 2;
				myValue = Byte30;
				
			} else if (Value == 220) {
				e = 2;
				myValue = Byte40;
				
			} else if (Value == 230) {
				e = 2;
				myValue = Byte50;
				
			} else if (Value == 240) {
				e = 2;
				myValue = Byte60;
				
			} else if (Value == 250) {
				e = 2;
				myValue = Byte70;
				
			} else if (Value == 260) {
				e = 2;
				myValue = Byte80;
				
			} else if (Value == 270) {
				e = 2;
				myValue = 255;
				
			} else if (Value == 280) {
				e = 3;
				myValue = Byte10;
				
			} else if (Value == 290) {
				e = 3;
				myValue = Byte20;
				
			} else if (Value == 300) {
				e = 3;
				myValue = Byte30;
				
			} else if (Value == 310) {
				e = 3;
				myValue = Byte40;
				
			} else if (Value == 320) {
				e = 3;
				myValue = Byte50;
				
			} else if (Value == 330) {
				e = 3;
				myValue = Byte60;
				
			} else if (Value == 340) {
				e = 3;
				myValue = Byte70;
				
			} else if (Value == 350) {
				e = 3;
				myValue = Byte80;
				
			} else if (Value == 360) {
				e = 3;
				myValue = 255;
			}
			
			// RpmAdj shifts the position, and the checks below carry a single overflow or
			// underflow into the neighbouring quadrant.
			myValue = myValue + RpmAdj;

			// Underflow borrows from the previous quadrant: position 5 with RpmAdj of -10 gives
			// -5, which becomes 250, and e drops by one, with 0 wrapping to 3. If the result is
			// still below 0 or above 255 after this one correction, Convert.ToByte throws an
			// OverflowException.
			if (myValue < 0)
			{
				myValue = myValue + 255;
				if (e == 0) {
					e = 3;
				} else {
					e--;
				}
			}
			else if (myValue.CompareTo(255) > 0)
			{
				// Overflow carries into the next quadrant: 250 plus 10 gives 260, which becomes 5,
				// and e rises by one, with 3 wrapping to 0. A value of exactly 255 is left
				// unchanged.
				myValue = myValue - 255;
				if (e == 3) {
					e = 0;
				} else {
					e++;
				}
			}
			
			// Indices 2 to 9 of arrEngine hold four quadrant/position pairs. This gauge uses 6 and
			// 7, and the other pairs are zeroed, so the array holds only the RPM reading when
			// SendEngine is called.
			arrEngine[2] = 0;
			arrEngine[4] = 0;
			arrEngine[6] = e;
			arrEngine[8] = 0;
			
			arrEngine[3] = Convert.ToByte(0);
			arrEngine[5] = Convert.ToByte(0);
			// Convert.ToByte rounds a fractional decimal to the nearest integer, taking halves to
			// even, so 127.5 becomes 128 and 126.5 becomes 126.
			arrEngine[7] = Convert.ToByte(myValue);
			arrEngine[9] = Convert.ToByte(0);
			
			SendEngine();
			
		}

		/// <summary>
		/// Uses the same quadrant table and wrap as CalibrateRpm, but shifts by FtitAdj and stores
		/// the result in the pair at indices 8 and 9 of arrEngine.
		/// </summary>
		public static void CalibrateFtit(decimal Value)
		{
			byte E = 0;
			decimal myValue = 0;
			decimal i = 0;
			decimal x = 0;
			
			if (Value == 0)
			{
				E = 0;
				myValue = 0;
				
			}
			else if (Value == 10)
			{
				E = 0;
				myValue = Byte10;
				
			}
			else if (Value == 20)
			{
				E = 0;
				myValue = Byte20;
				
			}
			else if (Value == 30)
			{
				E = 0;
				myValue = Byte30;
				
			}
			else if (Value == 40)
			{
				E = 0;
				myValue = Byte40;
				
			}
			else if (Value == 50)
			{
				E = 0;
				myValue = Byte50;
				
			}
			else if (Value == 60)
			{
				E = 0;
				myValue = Byte60;
				
			}
			else if (Value == 70)
			{
				E = 0;
				myValue = Byte70;
				
			}
			else if (Value == 80)
			{
				E = 0;
				myValue = Byte80;
				
			}
			else if (Value == 90)
			{
				E = 0;
				myValue = 255;
				
			}
			else if (Value == 100)
			{
				E = 1;
				myValue = Byte10;
				
			}
			else if (Value == 110)
			{
				E = 1;
				myValue = Byte20;
				
			}
			else if (Value == 120)
			{
				E = 1;
				myValue = Byte30;
				
			}
			else if (Value == 130)
			{
				E = 1;
				myValue = Byte40;
				
			}
			else if (Value == 140)
			{
				E = 1;
				myValue = Byte50;
				
			}
			else if (Value == 150)
			{
				E = 1;
				myValue = Byte60;
				
			}
			else if (Value > 150 & Value < 160)
			{
				E = 1;
				i = Byte70 - Byte60;
				x = 10;
				myValue = (Value - 150) / x * i + Byte60;
				
			}
			else if (Value == 160)
			{
				E = 1;
				myValue = Byte70;
				
			}
			else if (Value > 160 & Value < 170)
			{
				E = 1;
				i = Byte80 - Byte70;
				x = 10;
				myValue = (Value - 160) / x * i + Byte70;
				
			}
			else if (Value == 170)
			{
				E = 1;
				myValue = Byte80;
				
			}
			else if (Value > 170 & Value < 180)
			{
				E = 1;
				i = 255 - Byte80;
				x = 10;
				myValue = (Value - 170) / x * i + Byte80;
				
			}
			else if (Value == 180)
			{
				E = 1;
				myValue = 255;
				
			}
			else if (Value > 180 & Value < 190)
			{
				E = 2;
				i = Byte10;
				x = 10;
				myValue = (Value - 180) / x * i + 0;
				
			}
			else if (Value == 190)
			{
				E = 2;
				myValue = Byte10;
				
			}
			else if (Value > 190 & Value < 200)
			{
				E = 2;
				i = Byte20 - Byte10;
				x = 10;
				myValue = (Value - 190) / x * i + Byte10;
				
			}
			else if (Value == 200)
			{
				E = 2;
				myValue = Byte20;
				
			}
			else if (Value == 210)
			{
				E = 2;
				myValue = Byte30;
				
			}
			else if (Value == 220)
			{
				E = 2;
				myValue = Byte40;
				
			}
			else if (Value == 230)
			{
				E = 2;
				myValue = Byte50;
				
			}
			else if (Value == 240)
			{
				E = 2;
				myValue = Byte60;
				
			}
			else if (Value == 250)
			{
				E = 2;
				myValue = Byte70;
				
			}
			else if (Value == 260)
			{
				E = 2;
				myValue = Byte80;
				
			}
			else if (Value == 270)
			{
				E = 2;
				myValue = 255;
				
			}
			else if (Value == 280)
			{
				E = 3;
				myValue = Byte10;
				
			}
			else if (Value == 290)
			{
				E = 3;
				myValue = Byte20;
				
			}
			else if (Value == 300)
			{
				E = 3;
				myValue = Byte30;
				
			}
			else if (Value == 310)
			{
				E = 3;
				myValue = Byte40;
				
			}
			else if (Value == 320)
			{
				E = 3;
				myValue = Byte50;
				
			}
			else if (Value == 330)
			{
				E = 3;
				myValue = Byte60;
				
			}
			else if (Value == 340)
			{
				E = 3;
				myValue = Byte70;
				
			}
			else if (Value == 350)
			{
				E = 3;
				myValue = Byte80;
				
			}
			else if (Value == 360)
			{
				E = 3;
				myValue = 255;
			}
			
			// FtitAdj is this gauge's own offset, so changing RpmAdj has no effect here.
			myValue = myValue + FtitAdj;

			if (myValue < 0)
			{
				myValue = myValue + 255;
				if (E == 0) {
					E = 3;
				} else {
					E--;
				}
			}
			else if (myValue.CompareTo(255) > 0)
			{
				myValue = myValue - 255;
				if (E == 3) {
					E = 0;
				} else {
					E++;
				}
			}
			
			// Pair 6/7 is zeroed, so after this call arrEngine no longer holds an earlier RPM
			// position.
			arrEngine[2] = 0;
			arrEngine[4] = 0;
			arrEngine[6] = 0;
			arrEngine[8] = E;
			
			arrEngine[3] = Convert.ToByte(0);
			arrEngine[5] = Convert.ToByte(0);
			arrEngine[7] = Convert.ToByte(0);
			arrEngine[9] = Convert.ToByte(myValue);
			
			SendEngine();
			
		}

		/// <summary>
		/// Uses the same quadrant table, but reverses the input first and stores the pair at
		/// indices 19 and 20 of arrRightAux. No other index of arrRightAux is written, so whatever
		/// those indices already hold remains when SendRightAux is called.
		/// </summary>
		public static void CalibrateCompass(decimal Value)
		{
			// Input 0 becomes 360 (e=3, 255) and input 360 becomes 0. The interpolated 150 to 200
			// range therefore corresponds to inputs 160 to 210, and inputs above 360 turn negative
			// and fall to the default pair.
			Value = 360 - Value; // Reverse the direction of the compass
			byte E = 0;
			decimal myValue = 0;
			decimal i = 0;
			decimal x = 0;
			
			// After reversal, 0 maps to position 1 rather than the 0 that CalibrateRpm uses.
			if (Value == 0)
			{
				E = 0;
				myValue = 1;
				
			}
			else if (Value == 10)
			{
				E = 0;
				myValue = Byte10;
				
			}
			else if (Value == 20)
			{
				E = 0;
				myValue = Byte20;
				
			}
			else if (Value == 30)
			{
				E = 0;
				myValue = Byte30;
				
			}
			else if (Value == 40)
			{
				E = 0;
				myValue = Byte40;
				
			}
			else if (Value == 50)
			{
				E = 0;
				myValue = Byte50;
				
			}
			else if (Value == 60)
			{
				E = 0;
				myValue = Byte60;
				
			}
			else if (Value == 70)
			{
				E = 0;
				myValue = Byte70;
				
			}
			else if (Value == 80)
			{
				E = 0;
				myValue = Byte80;
				
			}
			else if (Value == 90)
			{
				E = 0;
				myValue = 255;
				
			}
			else if (Value == 100)
			{
				E = 1;
				myValue = Byte10;
				
			}
			else if (Value == 110)
			{
				E = 1;
				myValue = Byte20;
				
			}
			else if (Value == 120)
			{
				E = 1;
				myValue = Byte30;
				
			}
			else if (Value == 130)
			{
				E = 1;
				myValue = Byte40;
				
			}
			else if (Value == 140)
			{
				E = 1;
				myValue = Byte50;
				
			}
			else if (Value == 150)
			{
				E = 1;
				myValue = Byte60;
				
			}
			else if (Value > 150 & Value < 160)
			{
				E = 1;
				i = Byte70 - Byte60;
				x = 10;
				myValue = (Value - 150) / x * i + Byte60;
				
			}
			else if (Value == 160)
			{
				E = 1;
				myValue = Byte70;
				
			}
			else if (Value > 160 & Value < 170)
			{
				E = 1;
				i = Byte80 - Byte70;
				x = 10;
				myValue = (Value - 160) / x * i + Byte70;
				
			}
			else if (Value == 170)
			{
				E = 1;
				myValue = Byte80;
				
			}
			else if (Value > 170 & Value < 180)
			{
				E = 1;
				i = 255 - Byte80;
				x = 10;
				myValue = (Value - 170) / x * i + Byte80;
				
			}
			else if (Value == 180)
			{
				E = 1;
				myValue = 255;
				
			}
			else if (Value > 180 & Value < 190)
			{
				E = 2;
				i = Byte10;
				x = 10;
				myValue = (Value - 180) / x * i + 0;
				
			}
			else if (Value == 190)
			{
				E = 2;
				myValue = Byte10;
				
			}
			else if (Value > 190 & Value < 200)
			{
				E = 2;
				i = Byte20 - Byte10;
				x = 10;
				myValue = (Value - 190) / x * i + Byte10;
				
			}
			else if (Value == 200)
			{
				E = 2;
				myValue = Byte20;
				
			}
			else if (Value == 210)
			{
				E = 2;
				myValue = Byte30;
				
			}
			else if (Value == 220)
			{
				E = 2;
				myValue = Byte40;
				
			}
			else if (Value == 230)
			{
				E = 2;
				myValue = Byte50;
				
			}
			else if (Value == 240)
			{
				E = 2;
				myValue = Byte60;
				
			}
			else if (Value == 250)
			{
				E = 2;
				myValue = Byte70;
				
			}
			else if (Value == 260)
			{
				E = 2;
				myValue = Byte80;
				
			}
			else if (Value == 270)
			{
				E = 2;
				myValue = 255;
				
			}
			else if (Value == 280)
			{
				E = 3;
				myValue = Byte10;
				
			}
			else if (Value == 290)
			{
				E = 3;
				myValue = Byte20;
				
			}
			else if (Value == 300)
			{
				E = 3;
				myValue = Byte30;
				
			}
			else if (Value == 310)
			{
				E = 3;
				myValue = Byte40;
				
			}
			else if (Value == 320)
			{
				E = 3;
				myValue = Byte50;
				
			}
			else if (Value == 330)
			{
				E = 3;
				myValue = Byte60;
				
			}
			else if (Value == 340)
			{
				E = 3;
				myValue = Byte70;
				
			}
			else if (Value == 350)
			{
				E = 3;
				myValue = Byte80;
				
			}
			else if (Value == 360)
			{
				E = 3;
				myValue = 255;
			}
			
			// CompassAdj is applied after the reversal, so it shifts the reversed position.
			myValue = myValue + CompassAdj;

			if (myValue < 0)
			{
				myValue = myValue + 255;
				if (E == 0) {
					E = 3;
				} else {
					E--;
				}
			}
			else if (myValue.CompareTo(255) > 0)
			{
				myValue = myValue - 255;
				if (E == 3) {
					E = 0;
				} else {
					E++;
				}
			}
			
			// Only these two bytes change, with the quadrant first and the position second.
			arrRightAux[19] = E;
			arrRightAux[20] = Convert.ToByte(myValue);
			
			SendRightAux();
			
		}
		
		/// <summary>
		/// The value -1 only sets arrRightAux[1] to 3 and sends. Any other value is split into
		/// steps of 6: E takes the whole number of steps and R the remainder scaled into 1 to 6.
		/// Zero and negatives other than -1 give E=0 and R=1. Values above 1530 (255 steps) cap E
		/// at 255 with R=1.
		/// </summary>
		public static void CalibrateFuelFwd(float Value)
		{
			float myValue = Value;
			float mySteps;
			float myRest;
			byte E = 0;
			byte R = 1;
			
			// This is an exact float comparison, so only -1 itself takes this path, and it leaves
			// indices 2 to 5 unchanged.
			if (Value == -1) {
				// Convert.ToByte parses the string and yields the number 3.
				arrRightAux[1] = Convert.ToByte("3");
				SendRightAux();
				return;
			}
			if (Value > 0)
			{
				// Example: 100 / 6 = 16.67, so myRest = 0.67, R = round(4.33) = 4 and E = 16. A
				// whole multiple such as 60 gives E=10 and R=1.
				mySteps = myValue / 6;
				if (mySteps <= 255) {
					myRest = mySteps % 1;
					// Convert.ToByte on a float rounds to the nearest integer, so R runs from 1 to
					// 6, with a remainder near 1 rounding to 6.
					R = Convert.ToByte((myRest * 5) + 1);
					// Subtracting the fractional part leaves a whole number, so this conversion
					// does not round.
					E = Convert.ToByte(mySteps - myRest);
				} else {
					E = 255;
					R = 1;
				}
				
			}
			// The other fuel pair is set to 0 and 1, the same pair a zero value produces, so
			// setting the forward value resets the aft pair.
			arrRightAux[2] = Convert.ToByte("0");
			arrRightAux[3] = Convert.ToByte("1");
			arrRightAux[4] = E;
			arrRightAux[5] = R;
			SendRightAux();
		}
		
		/// <summary>
		/// Uses the same split as CalibrateFuelFwd, with the pair order swapped: the aft reading
		/// goes to indices 2 and 3, and indices 4 and 5 are reset to 0 and 1.
		/// </summary>
		public static void CalibrateFuelAft(float Value)
		{
			float myValue = Value;
			float mySteps;
			float myRest;
			byte E = 0;
			byte R = 1;
			
			if (myValue == -1)
			{
				arrRightAux[1] = Convert.ToByte("3");
				SendRightAux();
				// Unlike the forward path, the -1 case here also clears FuelAftTurnOld.
				FuelAftTurnOld = false;
				
				return;
			}
			if (myValue > 0)
			{
				// Example: 1530 / 6 = 255 is still accepted, giving E=255 and R=1, while 1536 / 6
				// = 256 takes the capped branch.
				mySteps = myValue / 6;
				if (mySteps <= 255) {
					myRest = mySteps % 1;
					R = Convert.ToByte((myRest * 5) + 1);
					E = Convert.ToByte(mySteps - myRest);
				} else {
					E = 255;
					R = 1;
				}
				
			}
			// Indices 4 and 5 are set to 0 and 1, so setting the aft value resets the forward pair
			// that CalibrateFuelFwd writes.
			arrRightAux[2] = E;
			arrRightAux[3] = R;
			arrRightAux[4] = Convert.ToByte("0");
			arrRightAux[5] = Convert.ToByte("1");
			SendRightAux();
		}
		
		/// <summary>
		/// Uses the same quadrant table as Compass but without reversal, with 0 giving position 1.
		/// It shifts by HydAAdj and stores the pair at indices 11 and 12 of arrRightAux.
		/// </summary>
		public static void CalibrateHydA(decimal Value)
		{
			byte E = 0;
			decimal myValue = 0;
			decimal i = 0;
			decimal x = 0;
			
			if (Value == 0)
			{
				E = 0;
				myValue = 1;
				
			}
			else if (Value == 10)
			{
				E = 0;
				myValue = Byte10;
				
			}
			else if (Value == 20)
			{
				E = 0;
				myValue = Byte20;
				
			}
			else if (Value == 30)
			{
				E = 0;
				myValue = Byte30;
				
			}
			else if (Value == 40)
			{
				E = 0;
				myValue = Byte40;
				
			}
			else if (Value == 50)
			{
				E = 0;
				myValue = Byte50;
				
			}
			else if (Value == 60)
			{
				E = 0;
				myValue = Byte60;
				
			}
			else if (Value == 70)
			{
				E = 0;
				myValue = Byte70;
				
			}
			else if (Value == 80)
			{
				E = 0;
				myValue = Byte80;
				
			}
			else if (Value == 90)
			{
				E = 0;
				myValue = 255;
				
			}
			else if (Value == 100)
			{
				E = 1;
				myValue = Byte10;
				
			}
			else if (Value == 110)
			{
				E = 1;
				myValue = Byte20;
				
			}
			else if (Value == 120)
			{
				E = 1;
				myValue = Byte30;
				
			}
			else if (Value == 130)
			{
				E = 1;
				myValue = Byte40;
				
			}
			else if (Value == 140)
			{
				E = 1;
				myValue = Byte50;
				
			}
			else if (Value == 150)
			{
				E = 1;
				myValue = Byte60;
				
			}
			else if (Value > 150 & Value < 160)
			{
				E = 1;
				i = Byte70 - Byte60;
				x = 10;
				myValue = (Value - 150) / x * i + Byte60;
				
			}
			else if (Value == 160)
			{
				E = 1;
				myValue = Byte70;
				
			}
			else if (Value > 160 & Value < 170)
			{
				E = 1;
				i = Byte80 - Byte70;
				x = 10;
				myValue = (Value - 160) / x * i + Byte70;
				
			}
			else if (Value == 170)
			{
				E = 1;
				myValue = Byte80;
				
			}
			else if (Value > 170 & Value < 180)
			{
				E = 1;
				i = 255 - Byte80;
				x = 10;
				myValue = (Value - 170) / x * i + Byte80;
				
			}
			else if (Value == 180)
			{
				E = 1;
				myValue = 255;
				
			}
			else if (Value > 180 & Value < 190)
			{
				E = 2;
				i = Byte10;
				x = 10;
				myValue = (Value - 180) / x * i + 0;
				
			}
			else if (Value == 190)
			{
				E = 2;
				myValue = Byte10;
				
			}
			else if (Value > 190 & Value < 200)
			{
				E = 2;
				i = Byte20 - Byte10;
				x = 10;
				myValue = (Value - 190) / x * i + Byte10;
				
			}
			else if (Value == 200)
			{
				E = 2;
				myValue = Byte20;
				
			}
			else if (Value == 210)
			{
				E = 2;
				myValue = Byte30;
				
			}
			else if (Value == 220)
			{
				E = 2;
				myValue = Byte40;
				
			}
			else if (Value == 230)
			{
				E = 2;
				myValue = Byte50;
				
			}
			else if (Value == 240)
			{
				E = 2;
				myValue = Byte60;
				
			}
			else if (Value == 250)
			{
				E = 2;
				myValue = Byte70;
				
			}
			else if (Value == 260)
			{
				E = 2;
				myValue = Byte80;
				
			}
			else if (Value == 270)
			{
				E = 2;
				myValue = 255;
				
			}
			else if (Value == 280)
			{
				E = 3;
				myValue = Byte10;
				
			}
			else if (Value == 290)
			{
				E = 3;
				myValue = Byte20;
				
			}
			else if (Value == 300)
			{
				E = 3;
				myValue = Byte30;
				
			}
			else if (Value == 310)
			{
				E = 3;
				myValue = Byte40;
				
			}
			else if (Value == 320)
			{
				E = 3;
				myValue = Byte50;
				
			}
			else if (Value == 330)
			{
				E = 3;
				myValue = Byte60;
				
			}
			else if (Value == 340)
			{
				E = 3;
				myValue = Byte70;
				
			}
			else if (Value == 350)
			{
				E = 3;
				myValue = Byte80;
				
			}
			else if (Value == 360)
			{
				E = 3;
				myValue = 255;
			}
			
			// HydAAdj is applied and wrapped in the same way as the other gauge offsets.
			myValue = myValue + HydAAdj;

			if (myValue < 0)
			{
				myValue = myValue + 255;
				if (E == 0) {
					E = 3;
				} else {
					E--;
				}
			}
			else if (myValue.CompareTo(255) > 0)
			{
				myValue = myValue - 255;
				if (E == 3) {
					E = 0;
				} else {
					E++;
				}
			}
			
			// Only indices 11 and 12 change, so the HydB, compass and fuel entries keep their
			// previous values.
			arrRightAux[11] = E;
			arrRightAux[12] = Convert.ToByte(myValue);
			SendRightAux();
		}

		/// <summary>
		/// Uses the same table and wrap as CalibrateHydA, with its own offset HydBAdj and the pair
		/// at indices 13 and 14 of arrRightAux.
		/// </summary>
		public static void CalibrateHydB(decimal Value)
		{
			byte E = 0;
			decimal myValue = 0;
			decimal i = 0;
			decimal x = 0;
			
			if (Value == 0)
			{
				E = 0;
				myValue = 1;
				
			}
			else if (Value == 10)
			{
				E = 0;
				myValue = Byte10;
				
			}
			else if (Value == 20)
			{
				E = 0;
				myValue = Byte20;
				
			}
			else if (Value == 30)
			{
				E = 0;
				myValue = Byte30;
				
			}
			else if (Value == 40)
			{
				E = 0;
				myValue = Byte40;
				
			}
			else if (Value == 50)
			{
				E = 0;
				myValue = Byte50;
				
			}
			else if (Value == 60)
			{
				E = 0;
				myValue = Byte60;
				
			}
			else if (Value == 70)
			{
				E = 0;
				myValue = Byte70;
				
			}
			else if (Value == 80)
			{
				E = 0;
				myValue = Byte80;
				
			}
			else if (Value == 90)
			{
				E = 0;
				myValue = 255;
				
			}
			else if (Value == 100)
			{
				E = 1;
				myValue = Byte10;
				
			}
			else if (Value == 110)
			{
				E = 1;
				myValue = Byte20;
				
			}
			else if (Value == 120)
			{
				E = 1;
				myValue = Byte30;
				
			}
			else if (Value == 130)
			{
				E = 1;
				myValue = Byte40;
				
			}
			else if (Value == 140)
			{
				E = 1;
				myValue = Byte50;
				
			}
			else if (Value == 150)
			{
				E = 1;
				myValue = Byte60;
				
			}
			else if (Value > 150 & Value < 160)
			{
				E = 1;
				i = Byte70 - Byte60;
				x = 10;
				myValue = (Value - 150) / x * i + Byte60;
				
			}
			else if (Value == 160)
			{
				E = 1;
				myValue = Byte70;
				
			}
			else if (Value > 160 & Value < 170)
			{
				E = 1;
				i = Byte80 - Byte70;
				x = 10;
				myValue = (Value - 160) / x * i + Byte70;
				
			}
			else if (Value == 170)
			{
				E = 1;
				myValue = Byte80;
				
			}
			else if (Value > 170 & Value < 180)
			{
				E = 1;
				i = 255 - Byte80;
				x = 10;
				myValue = (Value - 170) / x * i + Byte80;
				
			}
			else if (Value == 180)
			{
				E = 1;
				myValue = 255;
				
			}
			else if (Value > 180 & Value < 190)
			{
				E = 2;
				i = Byte10;
				x = 10;
				myValue = (Value - 180) / x * i + 0;
				
			}
			else if (Value == 190)
			{
				E = 2;
				myValue = Byte10;
				
			}
			else if (Value > 190 & Value < 200)
			{
				E = 2;
				i = Byte20 - Byte10;
				x = 10;
				myValue = (Value - 190) / x * i + Byte10;
				
			}
			else if (Value == 200)
			{
				E = 2;
				myValue = Byte20;
				
			}
			else if (Value == 210)
			{
				E = 2;
				myValue = Byte30;
				
			}
			else if (Value == 220)
			{
				E = 2;
				myValue = Byte40;
				
			}
			else if (Value == 230)
			{
				E = 2;
				myValue = Byte50;
				
			}
			else if (Value == 240)
			{
				E = 2;
				myValue = Byte60;
				
			}
			else if (Value == 250)
			{
				E = 2;
				myValue = Byte70;
				
			}
			else if (Value == 260)
			{
				E = 2;
				myValue = Byte80;
				
			}
			else if (Value == 270)
			{
				E = 2;
				myValue = 255;
				
			}
			else if (Value == 280)
			{
				E = 3;
				myValue = Byte10;
				
			}
			else if (Value == 290)
			{
				E = 3;
				myValue = Byte20;
				
			}
			else if (Value == 300)
			{
				E = 3;
				myValue = Byte30;
				
			}
			else if (Value == 310)
			{
				E = 3;
				myValue = Byte40;
				
			}
			else if (Value == 320)
			{
				E = 3;
				myValue = Byte50;
				
			}
			else if (Value == 330)
			{
				E = 3;
				myValue = Byte60;
				
			}
			else if (Value == 340)
			{
				E = 3;
				myValue = Byte70;
				
			}
			else if (Value == 350)
			{
				E = 3;
				myValue = Byte80;
				
			}
			else if (Value == 360)
			{
				E = 3;
				myValue = 255;
			}
			
			// A HydBAdj large enough to leave myValue outside 0 to 255 after one wrap causes
			// Convert.ToByte to throw below.
			myValue = myValue + HydBAdj;

			if (myValue < 0)
			{
				myValue = myValue + 255;
				if (E == 0) {
					E = 3;
				} else {
					E--;
				}
			}
			else if (myValue.CompareTo(255) > 0)
			{
				myValue = myValue - 255;
				if (E == 3) {
					E = 0;
				} else {
					E++;
				}
			}
			
			// Only indices 13 and 14 are written before SendRightAux is called.
			arrRightAux[13] = E;
			arrRightAux[14] = Convert.ToByte(myValue);
			SendRightAux();
		}
	#endregion
	}
}
