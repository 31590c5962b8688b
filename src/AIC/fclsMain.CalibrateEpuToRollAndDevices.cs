/*
 * Turns a calibration value into a quadrant-and-position byte pair for five gauges. It writes the
 * pair into the shared outgoing array for the right auxiliary or left board and sends that array.
 * It also tracks which of the three boards (left, center engine, right aux) are attached. Device
 * arrival and removal events search again for missing boards, hook each found board's removal
 * event and call UpdateHandsetEnabled. That method recolours the status labels, sends a connect
 * flag when a board turns green, and enables manual calibration buttons only while blnSharedMem is
 * false. The Click handlers open the calibration dialog modally, with blnCalibrate true for as
 * long as it is open.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Windows.Forms;
using Microsoft.Win32;
using F4SharedMem;
using AIC_IO;
using JoystickInterface;
namespace AIC
{
	public partial class fclsMain : UsbAwareForm
	{
		#region Device Stuff

		#region CALIBRATE

		/// <summary>
		/// Value is placed on a 0..360 table split into quadrants of 90. r is the quadrant (0..3)
		/// and x the position inside it on 0..255. Each exact multiple of 10 takes one of the
		/// shared calibration points Byte10..Byte80, and each multiple of 90 ends its quadrant at
		/// 255. Value 0 is the one case that gives x = 1 instead of 0. Only the open ranges
		/// 150..180 and 180..200 are interpolated linearly.
		/// </summary>
		public static void CalibrateEpu(decimal Value)
		{
			// These starting values are what a Value outside every branch keeps, such as 15, -5 or
			// 400. Such a value reaches the adjustment with r = 0 and x = 0.
			byte r = 0;
			decimal x = 0;
			decimal diff = 0;
			decimal scal = 0;

			// Zero
			if (Value == 0m)
			{ r = 0; x = 1; }

			// 1st Quadrant
			else if (Value == 10m)
			{ r = 0; x = Byte10; }

			else if (Value == 20m)
			{ r = 0; x = Byte20; }

			else if (Value == 30m)
			{ r = 0; x = Byte30; }

			else if (Value == 40m)
			{ r = 0; x = Byte40; }

			else if (Value == 50m)
			{ r = 0; x = Byte50; }

			else if (Value == 60m)
			{ r = 0; x = Byte60; }

			else if (Value == 70m)
			{ r = 0; x = Byte70; }

			else if (Value == 80m)
			{ r = 0; x = Byte80; }

			else if (Value == 90m)
			{ r = 0; x = 255; }

			// 2nd Quadrant
			else if (Value == 100m)
			{ r = 1; x = Byte10; }

			else if (Value == 110m)
			{ r = 1; x = Byte20; }

			else if (Value == 120m)
			{ r = 1; x = Byte30; }

			else if (Value == 130m)
			{ r = 1; x = Byte40; }

			else if (Value == 140m)
			{ r = 1; x = Byte50; }

			else if (Value == 150m)
			{ r = 1; x = Byte60; }

			else if (Value > 150m && Value < 160m)
			{
				r = 1;
				diff = Byte70 - Byte60;
				scal = 10m;

				// Linear step between two neighbouring points. Value 155 gives x = (5 / 10) *
				// (Byte70 - Byte60) + Byte60, halfway between them. The decimal keeps the fraction
				// until Convert.ToByte rounds it.
				x = ((Value - 150m) / scal) * diff + Byte60;
			}

			else if (Value == 160m)
			{ r = 1; x = Byte70; }

			else if (Value > 160m && Value < 170m)
			{
				r = 1;
				diff = Byte80 - Byte70;
				scal = 10m;

				x = ((Value - 160m) / scal) * diff + Byte70;
			}

			else if (Value == 170m)
			{ r = 1; x = Byte80; }

			else if (Value > 170m && Value < 180m)
			{
				r = 1;
				// The top of this range is 255, the value used for exactly 180. So Value 175 gives
				// x = Byte80 + 0.5 * (255 - Byte80).
				diff = 255 - Byte80;
				scal = 10m;

				x = ((Value - 170m) / scal) * diff + Byte80;
			}

			else if (Value == 180m)
			{ r = 1; x = 255; }

			// 3rd Quadrant
			else if (Value > 180m && Value < 190m)
			{
				r = 2;
				diff = Byte10 - 0;
				scal = 10m;

				// The third quadrant starts again from 0. Value 185 gives r = 2 and x = 0.5 *
				// Byte10, while 180 itself is r = 1, x = 255.
				x = ((Value - 180m) / scal) * diff + 0m;
			}

			else if (Value == 190m)
			{ r = 2; x = Byte10; }

			else if (Value > 190m && Value < 200m)
			{
				r = 2;
				diff = Byte20 - Byte10;
				scal = 10m;

				x = ((Value - 190m) / scal) * diff + Byte10;
			}

			else if (Value == 200m)
			{ r = 2; x = Byte20; }

			else if (Value == 210m)
			{ r = 2; x = Byte30; }

			else if (Value == 220m)
			{ r = 2; x = Byte40; }

			else if (Value == 230m)
			{ r = 2; x = Byte50; }

			else if (Value == 240m)
			{ r = 2; x = Byte60; }

			else if (Value == 250m)
			{ r = 2; x = Byte70; }

			else if (Value == 260m)
			{ r = 2; x = Byte80; }

			else if (Value == 270m)
			{ r = 2; x = 255; }

			// 4th Quadrant
			else if (Value == 280m)
			{ r = 3; x = Byte10; }

			else if (Value == 290m)
			{ r = 3; x = Byte20; }

			else if (Value == 300m)
			{ r = 3; x = Byte30; }

			else if (Value == 310m)
			{ r = 3; x = Byte40; }

			else if (Value == 320m)
			{ r = 3; x = Byte50; }

			else if (Value == 330m)
			{ r = 3; x = Byte60; }

			else if (Value == 340m)
			{ r = 3; x = Byte70; }

			else if (Value == 350m)
			{ r = 3; x = Byte80; }

			else if (Value == 360m)
			{ r = 3; x = 255; }

			// Adjust output by epu adj var
			x += (decimal)EpuAdj;

			// One wrap carries the adjusted position across a quadrant boundary. Value 0 gives x =
			// 1; with EpuAdj = -5, x becomes -4 and then 251, and r goes from 0 to 3. Both
			// directions keep r within 0..3.
			if (x < 0m)
			{
				x = x + 255;
				if (r == 0)
				{ r = 3; }
				else
				{ r--; }
			}
			else if (x > 255)
			{
				// Value 90 gives x = 255; with EpuAdj = 10, x becomes 265 and then 10 in quadrant
				// 1. Only one wrap is applied, so an adjustment beyond 255 either way still leaves
				// x outside 0..255.
				x = x - 255;
				if (r == 3)
				{ r = 0; }
				else
				{ r++; }
			}
			// Index 15 holds the quadrant and 16 the position. Convert.ToByte rounds x to the
			// nearest integer, with halves going to even, and throws OverflowException if the
			// value is outside 0..255.
			arrRightAux[15] = r;
			arrRightAux[16] = Convert.ToByte(x);

			// The send comes after both bytes are written, so the pair goes out together.
			SendRightAux();
		}

		/// <summary>
		/// Same table, interpolation ranges and single wrap as CalibrateEpu. The differences are
		/// the CabAltAdj offset and arrRightAux indexes 17 and 18.
		/// </summary>
		public static void CalibrateCabAlt(decimal Value)
		{
			byte r = 0;
			decimal x = 0;
			decimal diff = 0;
			decimal scal = 0;

			// Zero
			if (Value == 0m)
			{ r = 0; x = 1; }

			// 1st Quadrant
			else if (Value == 10m)
			{ r = 0; x = Byte10; }

			else if (Value == 20m)
			{ r = 0; x = Byte20; }

			else if (Value == 30m)
			{ r = 0; x = Byte30; }

			else if (Value == 40m)
			{ r = 0; x = Byte40; }

			else if (Value == 50m)
			{ r = 0; x = Byte50; }

			else if (Value == 60m)
			{ r = 0; x = Byte60; }

			else if (Value == 70m)
			{ r = 0; x = Byte70; }

			else if (Value == 80m)
			{ r = 0; x = Byte80; }

			else if (Value == 90m)
			{ r = 0; x = 255; }

			// 2nd Quadrant
			else if (Value == 100m)
			{ r = 1; x = Byte10; }

			else if (Value == 110m)
			{ r = 1; x = Byte20; }

			else if (Value == 120m)
			{ r = 1; x = Byte30; }

			else if (Value == 130m)
			{ r = 1; x = Byte40; }

			else if (Value == 140m)
			{ r = 1; x = Byte50; }

			else if (Value == 150m)
			{ r = 1; x = Byte60; }

			else if (Value > 150m && Value < 160m)
			{
				r = 1;
				diff = Byte70 - Byte60;
				scal = 10m;

				x = ((Value - 150m) / scal) * diff + Byte60;
			}

			else if (Value == 160m)
			{ r = 1; x = Byte70; }

			else if (Value > 160m && Value < 170m)
			{
				r = 1;
				diff = Byte80 - Byte70;
				scal = 10m;

				x = ((Value - 160m) / scal) * diff + Byte70;
			}

			else if (Value == 170m)
			{ r = 1; x = Byte80; }

			else if (Value > 170m && Value < 180m)
			{
				r = 1;
				diff = 255 - Byte80;
				scal = 10m;

				x = ((Value - 170m) / scal) * diff + Byte80;
			}

			else if (Value == 180m)
			{ r = 1; x = 255; }

			// 3rd Quadrant
			else if (Value > 180m && Value < 190m)
			{
				r = 2;
				diff = Byte10 - 0;
				scal = 10m;

				x = ((Value - 180m) / scal) * diff + 0m;
			}

			else if (Value == 190m)
			{ r = 2; x = Byte10; }

			else if (Value > 190m && Value < 200m)
			{
				r = 2;
				diff = Byte20 - Byte10;
				scal = 10m;

				x = ((Value - 190m) / scal) * diff + Byte10;
			}

			else if (Value == 200m)
			{ r = 2; x = Byte20; }

			else if (Value == 210m)
			{ r = 2; x = Byte30; }

			else if (Value == 220m)
			{ r = 2; x = Byte40; }

			else if (Value == 230m)
			{ r = 2; x = Byte50; }

			else if (Value == 240m)
			{ r = 2; x = Byte60; }

			else if (Value == 250m)
			{ r = 2; x = Byte70; }

			else if (Value == 260m)
			{ r = 2; x = Byte80; }

			else if (Value == 270m)
			{ r = 2; x = 255; }

			// 4th Quadrant
			else if (Value == 280m)
			{ r = 3; x = Byte10; }

			else if (Value == 290m)
			{ r = 3; x = Byte20; }

			else if (Value == 300m)
			{ r = 3; x = Byte30; }

			else if (Value == 310m)
			{ r = 3; x = Byte40; }

			else if (Value == 320m)
			{ r = 3; x = Byte50; }

			else if (Value == 330m)
			{ r = 3; x = Byte60; }

			else if (Value == 340m)
			{ r = 3; x = Byte70; }

			else if (Value == 350m)
			{ r = 3; x = Byte80; }

			else if (Value == 360m)
			{ r = 3; x = 255; }

			// Adjust output by cab alt adj var
			x += (decimal)CabAltAdj;

			// Wraps once into the previous or next quadrant, with r cycling through 0..3 as in
			// CalibrateEpu.
			if (x < 0m)
			{
				x = x + 255;
				if (r == 0)
				{ r = 3; }
				else
				{ r--; }
			}
			else if (x > 255)
			{
				x = x - 255;
				if (r == 3)
				{ r = 0; }
				else
				{ r++; }
			}
			// Index 17 takes the quadrant and 18 the position; Convert.ToByte throws if x is still
			// outside 0..255.
			arrRightAux[17] = r;
			arrRightAux[18] = Convert.ToByte(x);

			SendRightAux();
		}

		/// <summary>
		/// Same quadrant scheme, but different ranges are interpolated: 70..110 instead of
		/// 150..200. The table stops at 190 (r = 2, x = Byte10), so anything above 190 falls
		/// through with r = 0, x = 0. It is offset by OxyAdj and stored at arrRightAux 21 and 22.
		/// </summary>
		public static void CalibrateOxy(decimal Value)
		{
			byte r = 0;
			decimal x = 0;
			decimal diff = 0;
			decimal scal = 0;

			// Zero
			if (Value == 0m)
			{ r = 0; x = 1; }

			// 1st Quadrant
			else if (Value == 10m)
			{ r = 0; x = Byte10; }

			else if (Value == 20m)
			{ r = 0; x = Byte20; }

			else if (Value == 30m)
			{ r = 0; x = Byte30; }

			else if (Value == 40m)
			{ r = 0; x = Byte40; }

			else if (Value == 50m)
			{ r = 0; x = Byte50; }

			else if (Value == 60m)
			{ r = 0; x = Byte60; }

			else if (Value == 70m)
			{ r = 0; x = Byte70; }

			else if (Value > 70m && Value < 80m)
			{
				r = 0;
				diff = Byte80 - Byte70;
				scal = 10m;

				// Value 74 gives x = (4 / 10) * (Byte80 - Byte70) + Byte70, four tenths of the way
				// to Byte80.
				x = ((Value - 70m) / scal) * diff + Byte70;
			}

			else if (Value == 80m)
			{ r = 0; x = Byte80; }

			else if (Value > 80m && Value < 90m)
			{
				r = 0;
				diff = 255 - Byte80;
				scal = 10m;

				x = ((Value - 80m) / scal) * diff + Byte80;
			}

			else if (Value == 90m)
			{ r = 0; x = 255; }

			// 2nd Quadrant
			else if (Value > 90m && Value < 100m)
			{
				r = 1;
				diff = Byte10 - 0;
				scal = 10m;

				// Crossing 90 resets the position to 0 in quadrant 1. Value 95 gives r = 1 and x =
				// 0.5 * Byte10.
				x = ((Value - 90m) / scal) * diff + 0m;
			}

			else if (Value == 100m)
			{ r = 1; x = Byte10; }

			else if (Value > 100m && Value < 110m)
			{
				r = 1;
				diff = Byte20 - Byte10;
				scal = 10m;

				x = ((Value - 100m) / scal) * diff + Byte10;
			}

			else if (Value == 110m)
			{ r = 1; x = Byte20; }

			else if (Value == 120m)
			{ r = 1; x = Byte30; }

			else if (Value == 130m)
			{ r = 1; x = Byte40; }

			else if (Value == 140m)
			{ r = 1; x = Byte50; }

			else if (Value == 150m)
			{ r = 1; x = Byte60; }

			else if (Value == 160m)
			{ r = 1; x = Byte70; }

			else if (Value == 170m)
			{ r = 1; x = Byte80; }

			else if (Value == 180m)
			{ r = 1; x = 255; }

			// 3rd Quadrant
			else if (Value == 190m)
			{ r = 2; x = Byte10; }
			// Adjust output by oxy adj var
			x += (decimal)OxyAdj;

			// Same single wrap across a quadrant boundary, driven by OxyAdj.
			if (x < 0m)
			{
				x = x + 255;
				if (r == 0)
				{ r = 3; }
				else
				{ r--; }
			}
			else if (x > 255)
			{
				x = x - 255;
				if (r == 3)
				{ r = 0; }
				else
				{ r++; }
			}
			// Index 21 takes the quadrant and 22 the position.
			arrRightAux[21] = r;
			arrRightAux[22] = Convert.ToByte(x);

			SendRightAux();
		}

		/// <summary>
		/// Same table and interpolation as CalibrateOxy, ending at 180 with no third-quadrant
		/// entry. It is offset by PitchAdj and goes to the left board instead of the right aux
		/// board.
		/// </summary>
		public static void CalibratePitch(decimal Value)
		{
			byte r = 0;
			decimal x = 0;
			decimal diff = 0;
			decimal scal = 0;

			// Zero
			if (Value == 0m)
			{ r = 0; x = 1; }

			// 1st Quadrant
			else if (Value == 10m)
			{ r = 0; x = Byte10; }

			else if (Value == 20m)
			{ r = 0; x = Byte20; }

			else if (Value == 30m)
			{ r = 0; x = Byte30; }

			else if (Value == 40m)
			{ r = 0; x = Byte40; }

			else if (Value == 50m)
			{ r = 0; x = Byte50; }

			else if (Value == 60m)
			{ r = 0; x = Byte60; }

			else if (Value == 70m)
			{ r = 0; x = Byte70; }

			else if (Value > 70m && Value < 80m)
			{
				r = 0;
				diff = Byte80 - Byte70;
				scal = 10m;

				x = ((Value - 70m) / scal) * diff + Byte70;
			}

			else if (Value == 80m)
			{ r = 0; x = Byte80; }

			else if (Value > 80m && Value < 90m)
			{
				r = 0;
				diff = 255 - Byte80;
				scal = 10m;

				x = ((Value - 80m) / scal) * diff + Byte80;
			}

			else if (Value == 90m)
			{ r = 0; x = 255; }

			// 2nd Quadrant
			else if (Value > 90m && Value < 100m)
			{
				r = 1;
				diff = Byte10 - 0;
				scal = 10m;

				x = ((Value - 90m) / scal) * diff + 0m;
			}

			else if (Value == 100m)
			{ r = 1; x = Byte10; }

			else if (Value > 100m && Value < 110m)
			{
				r = 1;
				diff = Byte20 - Byte10;
				scal = 10m;

				x = ((Value - 100m) / scal) * diff + Byte10;
			}

			else if (Value == 110m)
			{ r = 1; x = Byte20; }

			else if (Value == 120m)
			{ r = 1; x = Byte30; }

			else if (Value == 130m)
			{ r = 1; x = Byte40; }

			else if (Value == 140m)
			{ r = 1; x = Byte50; }

			else if (Value == 150m)
			{ r = 1; x = Byte60; }

			else if (Value == 160m)
			{ r = 1; x = Byte70; }

			else if (Value == 170m)
			{ r = 1; x = Byte80; }

			else if (Value == 180m)
			{ r = 1; x = 255; }
			// Adjust output by pitch adj var
			x += (decimal)PitchAdj;

			// Single wrap as in the other calibrate methods; a PitchAdj larger than 255 in
			// magnitude makes Convert.ToByte throw below.
			if (x < 0m)
			{
				x = x + 255;
				if (r == 0)
				{ r = 3; }
				else
				{ r--; }
			}
			else if (x > 255)
			{
				x = x - 255;
				if (r == 3)
				{ r = 0; }
				else
				{ r++; }
			}
			// SwapTrim exchanges the two left-array slot pairs used by pitch and roll. Pitch
			// normally goes to 37/38 and roll to 35/36; with SwapTrim set, each takes the other's
			// pair. The two methods must stay mirror images here or both values would land on one
			// pair.
			if (SwapTrim)
			{
				arrLeft[35] = r;
				arrLeft[36] = Convert.ToByte(x);
			}
			else
			{
				arrLeft[37] = r;
				arrLeft[38] = Convert.ToByte(x);
			}
			// The left array is sent only after the pair is written.
			SendLeft();
		}

		/// <summary>
		/// Same mapping as CalibratePitch, offset by RollAdj. Its slot pair is the opposite of
		/// pitch's for either SwapTrim setting.
		/// </summary>
		public static void CalibrateRoll(decimal Value)
		{
			byte r = 0;
			decimal x = 0;
			decimal diff = 0;
			decimal scal = 0;

			// Zero
			if (Value == 0m)
			{ r = 0; x = 1; }

			// 1st Quadrant
			else if (Value == 10m)
			{ r = 0; x = Byte10; }

			else if (Value == 20m)
			{ r = 0; x = Byte20; }

			else if (Value == 30m)
			{ r = 0; x = Byte30; }

			else if (Value == 40m)
			{ r = 0; x = Byte40; }

			else if (Value == 50m)
			{ r = 0; x = Byte50; }

			else if (Value == 60m)
			{ r = 0; x = Byte60; }

			else if (Value == 70m)
			{ r = 0; x = Byte70; }

			else if (Value > 70m && Value < 80m)
			{
				r = 0;
				diff = Byte80 - Byte70;
				scal = 10m;

				x = ((Value - 70m) / scal) * diff + Byte70;
			}

			else if (Value == 80m)
			{ r = 0; x = Byte80; }

			else if (Value > 80m && Value < 90m)
			{
				r = 0;
				diff = 255 - Byte80;
				scal = 10m;

				x = ((Value - 80m) / scal) * diff + Byte80;
			}

			else if (Value == 90m)
			{ r = 0; x = 255; }

			// 2nd Quadrant
			else if (Value > 90m && Value < 100m)
			{
				r = 1;
				diff = Byte10 - 0;
				scal = 10m;

				x = ((Value - 90m) / scal) * diff + 0m;
			}

			else if (Value == 100m)
			{ r = 1; x = Byte10; }

			else if (Value > 100m && Value < 110m)
			{
				r = 1;
				diff = Byte20 - Byte10;
				scal = 10m;

				x = ((Value - 100m) / scal) * diff + Byte10;
			}

			else if (Value == 110m)
			{ r = 1; x = Byte20; }

			else if (Value == 120m)
			{ r = 1; x = Byte30; }

			else if (Value == 130m)
			{ r = 1; x = Byte40; }

			else if (Value == 140m)
			{ r = 1; x = Byte50; }

			else if (Value == 150m)
			{ r = 1; x = Byte60; }

			else if (Value == 160m)
			{ r = 1; x = Byte70; }

			else if (Value == 170m)
			{ r = 1; x = Byte80; }

			else if (Value == 180m)
			{ r = 1; x = 255; }
			// Adjust output by roll adj var
			x += (decimal)RollAdj;

			// Single wrap into the neighbouring quadrant, with r kept within 0..3.
			if (x < 0m)
			{
				x = x + 255;
				if (r == 0)
				{ r = 3; }
				else
				{ r--; }
			}
			else if (x > 255)
			{
				x = x - 255;
				if (r == 3)
				{ r = 0; }
				else
				{ r++; }
			}
			// With SwapTrim set, roll uses 37/38, which pitch uses when SwapTrim is clear.
			if (SwapTrim)
			{
				arrLeft[37] = r;
				arrLeft[38] = Convert.ToByte(x);
			}
			else
			{
				arrLeft[35] = r;
				arrLeft[36] = Convert.ToByte(x);
			}
			SendLeft();
		}
		#endregion

		#region DEVICES / DEVICE CONNECTION

		/// <summary>
		/// Any exception from FindAIC is swallowed, so m_oLeftDevice keeps its previous value. A
		/// board that is found gets its removal event hooked, so the field is cleared when the
		/// board goes away. UpdateHandsetEnabled runs twice when a board is found; the second call
		/// sends nothing because the label is already green.
		/// </summary>
		private void CheckIfLeftPresent()
		{
			try
			{
				m_oLeftDevice = LeftDevice.FindAIC();
			}
			catch
			{ }

			if (m_oLeftDevice != null)
			{
				m_oLeftDevice.OnDeviceRemoved += new System.EventHandler(LeftDevice_OnDeviceRemoved);
				UpdateHandsetEnabled();
			}

			UpdateHandsetEnabled();
		}

		/// <summary>
		/// Same search-and-hook pattern as CheckIfLeftPresent, for the center engine board.
		/// </summary>
		private void CheckIfEnginePresent()
		{
			try
			{
				m_oEngineDevice = EngineDevice.FindAIC();
			}
			catch
			{ }

			if (m_oEngineDevice != null)
			{
				m_oEngineDevice.OnDeviceRemoved += new System.EventHandler(EngineDevice_OnDeviceRemoved);
				UpdateHandsetEnabled();
			}

			UpdateHandsetEnabled();
		}

		/// <summary>
		/// Same pattern for the right aux board. Its first green update in UpdateHandsetEnabled
		/// also calls LargeResetFQI.
		/// </summary>
		private void CheckIfRightAuxPresent()
		{
			try
			{
				m_oRightAuxDevice = RightAuxDevice.FindAIC();
			}
			catch
			{ }

			if (m_oRightAuxDevice != null)
			{
				m_oRightAuxDevice.OnDeviceRemoved += new System.EventHandler(RightAuxDevice_OnDeviceRemoved);
				UpdateHandsetEnabled();
			}

			UpdateHandsetEnabled();
		}

		/// <summary>
		/// Only boards whose field is null are searched. A board already held is not looked up
		/// again, so it does not collect a second removal handler. SelectJoy is cleared before
		/// FillDevice runs.
		/// </summary>
		protected override void OnDeviceArrived(EventArgs args)
		{
			base.OnDeviceArrived(args);

			if (m_oEngineDevice == null)
				CheckIfEnginePresent();

			if (m_oRightAuxDevice == null)
				CheckIfRightAuxPresent();

			if (m_oLeftDevice == null)
				CheckIfLeftPresent();

			SelectJoy = false;
			FillDevice();
		}

		/// <summary>
		/// Device fields are not cleared here; each board's own removal handler, hooked in the
		/// CheckIf methods, does that.
		/// </summary>
		protected override void OnDeviceRemoved(EventArgs args)
		{
			base.OnDeviceRemoved(args);

			SelectJoy = false;
			FillDevice();
		}

		private void LeftDevice_OnDeviceRemoved(object sender, EventArgs e)
		{
			// The field is cleared before the thread check, so it is already null on the raising
			// thread. The marshalled call clears it again and then updates the controls. Invoke
			// blocks until that nested call returns.
			m_oLeftDevice = null;

			// Marshal back to the main thread
			if (this.InvokeRequired)
			{
				this.Invoke(new System.EventHandler(LeftDevice_OnDeviceRemoved), new object[] { sender, e });
				return;
			}

			UpdateHandsetEnabled();
		}

		private void EngineDevice_OnDeviceRemoved(object sender, EventArgs e)
		{
			// Same clear-then-marshal pattern as the left handler, for the engine board.
			m_oEngineDevice = null;

			// Marshal back to the main thread
			if (this.InvokeRequired)
			{
				this.Invoke(new System.EventHandler(EngineDevice_OnDeviceRemoved), new object[] { sender, e });
				return;
			}

			UpdateHandsetEnabled();
		}

		private void RightAuxDevice_OnDeviceRemoved(object sender, EventArgs e)
		{
			// Same clear-then-marshal pattern, for the right aux board.
			m_oRightAuxDevice = null;

			// Marshal back to the main thread
			if (this.InvokeRequired)
			{
				this.Invoke(new System.EventHandler(RightAuxDevice_OnDeviceRemoved), new object[] { sender, e });
				return;
			}

			UpdateHandsetEnabled();
		}

		/// <summary>
		/// Sets controls directly, so it has to run on the form's thread; the removal handlers
		/// marshal there before calling it. Each of the three board blocks runs on every call,
		/// independent of the others.
		/// </summary>
		private void UpdateHandsetEnabled()
		{
			if (m_oEngineDevice != null)
			{
				// The connect flag arrEngine[1] = 1 is sent only on the change to green. Repeated
				// calls while the board stays attached send nothing.
				if (EngineDeviceState.BackColor != Color.Green)
				{
					EngineDeviceState.BackColor = Color.Green;
					EngineDeviceState.Text = "Center Device Connected";

					arrEngine[1] = 1;
					SendEngine();
				}

				// Manual calibration buttons are enabled only when blnSharedMem is false. While
				// shared memory is being read they stay disabled even with the board attached.
				if (blnSharedMem)
				{
					btnCalibrateOil.Enabled = false;
					btnCalibrateNoz.Enabled = false;
					btnCalibrateRpm.Enabled = false;
					btnCalibrateFtit.Enabled = false;

					// trayIcon.Text is set by each of the three blocks, always from blnSharedMem
					// alone. The final text is therefore the same whichever boards are present.
					trayIcon.Text = "AIC\nReading SharedMem";
				}
				else
				{
					btnCalibrateOil.Enabled = true;
					btnCalibrateNoz.Enabled = true;
					btnCalibrateRpm.Enabled = true;
					btnCalibrateFtit.Enabled = true;

					trayIcon.Text = "AIC\nSharedMem Not Found";
				}
			}
			else
			{
				// This branch runs on every call without a colour check and sends nothing to the
				// board.
				EngineDeviceState.BackColor = Color.Red;
				EngineDeviceState.Text = "Center Device Not Connected";

				btnCalibrateOil.Enabled = false;
				btnCalibrateNoz.Enabled = false;
				btnCalibrateRpm.Enabled = false;
				btnCalibrateFtit.Enabled = false;

				if (blnSharedMem)
				{ trayIcon.Text = "AIC\nReading SharedMem"; }
				else
				{ trayIcon.Text = "AIC\nSharedMem Not Found"; }
			}

			if (m_oRightAuxDevice != null)
			{
				if (RightAuxDeviceState.BackColor != Color.Green)
				{
					RightAuxDeviceState.BackColor = Color.Green;
					RightAuxDeviceState.Text = "RightAux Device Connected";

					arrRightAux[1] = 1;
					SendRightAux();

					// LargeResetFQI runs once per right aux connection, after its connect flag is
					// sent.
					LargeResetFQI();
				}

				if (blnSharedMem)
				{
					btnCalibrateCompass.Enabled = false;
					btnCalibrateFuelFwd.Enabled = false;
					btnCalibrateFuelAft.Enabled = false;
					btnCalibrateHydA.Enabled = false;
					btnCalibrateHydB.Enabled = false;
					btnCalibrateEpu.Enabled = false;
					btnCalibrateCabAlt.Enabled = false;
					btnCalibrateOxy.Enabled = false;

					trayIcon.Text = "AIC\nReading SharedMem";
				}
				else
				{
					btnCalibrateCompass.Enabled = true;
					btnCalibrateFuelFwd.Enabled = true;
					btnCalibrateFuelAft.Enabled = true;
					btnCalibrateHydA.Enabled = true;
					btnCalibrateHydB.Enabled = true;
					btnCalibrateEpu.Enabled = true;
					btnCalibrateCabAlt.Enabled = true;
					btnCalibrateOxy.Enabled = true;

					trayIcon.Text = "AIC\nSharedMem Not Found";
				}
			}
			else
			{
				RightAuxDeviceState.BackColor = Color.Red;
				RightAuxDeviceState.Text = "RightAux Device Not Connected";

				btnCalibrateCompass.Enabled = false;
				btnCalibrateFuelFwd.Enabled = false;
				btnCalibrateFuelAft.Enabled = false;
				btnCalibrateHydA.Enabled = false;
				btnCalibrateHydB.Enabled = false;
				btnCalibrateEpu.Enabled = false;
				btnCalibrateCabAlt.Enabled = false;
				btnCalibrateOxy.Enabled = false;

				if (blnSharedMem)
				{ trayIcon.Text = "AIC\nReading SharedMem"; }
				else
				{ trayIcon.Text = "AIC\nSharedMem Not Found"; }
			}

			if (m_oLeftDevice != null)
			{
				// The left board's connect flag arrLeft[1] = 1 goes out only on the change to
				// green.
				if (LeftDeviceState.BackColor != Color.Green)
				{
					LeftDeviceState.BackColor = Color.Green;
					LeftDeviceState.Text = "Left Device Connected";

					arrLeft[1] = 1;
					SendLeft();
				}

				if (blnSharedMem)
				{
					btnCalibratePitch.Enabled = false;
					btnCalibrateRoll.Enabled = false;

					trayIcon.Text = "AIC\nReading SharedMem";
				}
				else
				{
					btnCalibratePitch.Enabled = true;
					btnCalibrateRoll.Enabled = true;

					trayIcon.Text = "AIC\nSharedMem Not Found";
				}
			}
			else
			{
				LeftDeviceState.BackColor = Color.Red;
				LeftDeviceState.Text = "Left Device Not Connected";

				btnCalibratePitch.Enabled = false;
				btnCalibrateRoll.Enabled = false;

				if (blnSharedMem)
				{
					trayIcon.Text = "AIC\nReading SharedMem";
				}
				else
				{
					trayIcon.Text = "AIC\nSharedMem Not Found";
				}
			}

			// With no board attached, AnyDevice is cleared. FalconFs of 0 tests FalconRunning and
			// any other value tests FsRunning. When that flag is false, ZeroAll and ZeroFuelTotal
			// are called.
			if (m_oLeftDevice == null &&
				m_oEngineDevice == null &&
				m_oRightAuxDevice == null)
			{
				AnyDevice = false;

				if (FalconFs == 0)
				{
					if (FalconRunning == false)
					{
						ZeroAll();
						ZeroFuelTotal();
					}
				}
				else
				{
					if (FsRunning == false)
					{
						ZeroAll();
						ZeroFuelTotal();
					}
				}
			}
			else
			{
				AnyDevice = true;
			}
		}
		#endregion

		#region CALIBRATION FORM

		private void btnCalibrateOil_Click(object sender, EventArgs e)
		{
			fclsCalibrate f1 = new fclsCalibrate();

			// ShowDialog blocks until the dialog closes, so blnCalibrate is true exactly while it
			// is open. Every calibrate handler below repeats this pattern.
			blnCalibrate = true;

			// The Instrument number selects the gauge in the calibration dialog. All of 0..13 go
			// to fclsCalibrate, the fuel gauges 5 and 6 included.
			f1.Instrument = Calibrate.Oil;
			f1.ShowDialog();

			blnCalibrate = false;
		}

		private void btnCalibrateNoz_Click(object sender, EventArgs e)
		{
			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			// Only the Instrument value differs between these handlers.
			f1.Instrument = Calibrate.Noz;
			f1.ShowDialog();

			blnCalibrate = false;
		}

		private void btnCalibrateRpm_Click(object sender, EventArgs e)
		{
			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			f1.Instrument = Calibrate.Rpm;
			f1.ShowDialog();

			blnCalibrate = false;
		}

		private void btnCalibrateFtit_Click(object sender, EventArgs e)
		{
			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			f1.Instrument = Calibrate.Ftit;
			f1.ShowDialog();

			blnCalibrate = false;
		}

		private void btnCalibrateCompass_Click(object sender, EventArgs e)
		{
			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			f1.Instrument = Calibrate.Compass;
			f1.ShowDialog();

			blnCalibrate = false;
		}

		private void btnCalibrateFuelFwd_Click(object sender, EventArgs e)
		{
			// The aft-turn label is reset before the dialog opens. lblAftFull.Invoke runs the
			// delegate synchronously on the thread that owns that control.
			lblAftFull.Invoke((MethodInvoker)delegate()
			{
				lblFuelAftTurn.Text = "Aft Turn: ";
			});

			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			f1.Instrument = Calibrate.FuelFwd;
			f1.ShowDialog();

			// The fuel total is zeroed after the dialog closes, while blnCalibrate is still true.
			ZeroFuelTotal();

			blnCalibrate = false;
		}

		/// <summary>
		/// Same steps as the forward fuel handler, with the aft instrument selected.
		/// </summary>
		private void btnCalibrateFuelAft_Click(object sender, EventArgs e)
		{
			lblAftFull.Invoke((MethodInvoker)delegate()
			{
				lblFuelAftTurn.Text = "Aft Turn: ";
			});

			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			f1.Instrument = Calibrate.FuelAft;
			f1.ShowDialog();

			// As with the forward tank, the total is zeroed after calibration finishes.
			ZeroFuelTotal();

			blnCalibrate = false;
		}

		private void btnCalibrateHydA_Click(object sender, EventArgs e)
		{
			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			// Same modal pattern for the hydraulic A gauge; HydB below differs only in Instrument.
			f1.Instrument = Calibrate.HydA;
			f1.ShowDialog();

			blnCalibrate = false;
		}

		private void btnCalibrateHydB_Click(object sender, EventArgs e)
		{
			fclsCalibrate f1 = new fclsCalibrate();

			blnCalibrate = true;

			f1.Instrument = Calibrate.HydB;
			f1.ShowDialog();

			blnCalibrate = false;
		}
		#endregion

		#endregion
	}
}
