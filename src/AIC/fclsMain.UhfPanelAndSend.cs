/*
 * Handles the UHF radio panel's mouse and click events, the raw device sends, a full reset of
 * every gauge, the fuel-quantity resets and two character lookup helpers. The UHF handlers share
 * three frequency fields. UhfFreqMemVal is the value shown, MemUhfFreq keeps the manual frequency
 * while the guard, status or test views replace it, and StoredFreq gets a copy after each edit. A
 * value of -1 means no frequency, and the manual and guard handlers never save it. Digit edits
 * split the frequency into six digits, change one, and rebuild it with weights of 100, 10, 1, 0.1,
 * 0.01 and 0.001. Each Send method pushes one shared byte array to its device and then clears slot
 * 1, so ZeroAll and the fuel resets fill the arrays before they send.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AIC;

public partial class fclsMain : UsbAwareForm
{
	/// <summary>
	/// On release of the test display, the kept manual frequency is clamped to 225–399.975 and
	/// shown again. For example, 400.5 becomes 399.975 and 180 becomes 225, while -1 passes both
	/// checks unchanged.
	/// </summary>
	private void lblTestDisplay_MouseUp(object sender, MouseEventArgs e)
	{
		blnTestDisp = false;
		if (MemUhfFreq > 399.975f)
		{
			MemUhfFreq = 399.975f;
		}
		else if (MemUhfFreq < 225f && MemUhfFreq != -1f)
		{
			MemUhfFreq = 225f;
		}
		UhfFreqMemVal = MemUhfFreq;
		StoredFreq = MemUhfFreq;
		blnTestDisp = false;
		lblTestDisplay.ForeColor = Color.Red;
	}

	/// <summary>
	/// While the status label is held, the display shows the preset frequency of the current
	/// channel. MemUhfFreq is left alone so that MouseUp can restore it. Nothing happens in guard
	/// mode, where the display stays on 243.
	/// </summary>
	private void lblStatus_MouseDown(object sender, MouseEventArgs e)
	{
		if (!blnGuard)
		{
			// Convert.ToInt16 rounds the float channel to the nearest whole number, with halves
			// going to even, so 3.5 gives 4 and 2.5 gives 2. The -1 set by the manual and guard
			// handlers stays -1.
			UhfFreqMemVal = PresetFreq(Convert.ToInt16(UhfChlMemVal));
			blnStatus = true;
			lblStatus.ForeColor = Color.LimeGreen;
		}
	}

	/// <summary>
	/// Release puts back the kept manual frequency, and this is again skipped in guard mode.
	/// </summary>
	private void lblStatus_MouseUp(object sender, MouseEventArgs e)
	{
		if (!blnGuard)
		{
			UhfFreqMemVal = MemUhfFreq;
			blnStatus = false;
			lblStatus.ForeColor = Color.Red;
		}
	}

	/// <summary>
	/// Forces the hundreds digit to 3 and keeps the rest, since positions 2 to 6 are weighted as
	/// tens down to thousandths. If those positions hold 5, 1, 7, 2, 5, the sum is 300 + 50 + 1 +
	/// 0.7 + 0.02 + 0.005 = 351.725. No range check follows, and the result also becomes the kept
	/// manual frequency.
	/// </summary>
	private void lblDigit1_3_Click(object sender, EventArgs e)
	{
		GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(6, UhfFreqMemVal);
		float num = uhfDigit * 10;
		float num2 = uhfDigit2;
		float num3 = uhfDigit3 * 0.1f;
		float num4 = uhfDigit4 * 0.01f;
		float num5 = uhfDigit5 * 0.001f;
		UhfFreqMemVal = 300f + num + num2 + num3 + num4 + num5;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
		lblDigit1_3.ForeColor = Color.LimeGreen;
		lblDigit1_2.ForeColor = Color.Red;
	}

	/// <summary>
	/// Works like the 300 handler but with 200 as the hundreds, so 351.725 becomes 251.725.
	/// </summary>
	private void lblDigit1_2_Click(object sender, EventArgs e)
	{
		GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(6, UhfFreqMemVal);
		float num = uhfDigit * 10;
		float num2 = uhfDigit2;
		float num3 = uhfDigit3 * 0.1f;
		float num4 = uhfDigit4 * 0.01f;
		float num5 = uhfDigit5 * 0.001f;
		UhfFreqMemVal = 200f + num + num2 + num3 + num4 + num5;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
		lblDigit1_3.ForeColor = Color.Red;
		lblDigit1_2.ForeColor = Color.LimeGreen;
	}

	/// <summary>
	/// Steps the tens digit up by one and wraps 9 to 0 without carrying, so 295.5 becomes 205.5
	/// rather than 305.5.
	/// </summary>
	private void lblDigit2_Up_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		// A hundreds digit of 0 is read as 2 and anything above 3 as 3, while 1 is left as it is.
		// The same two checks open every digit step handler.
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit2 == 9)
		{
			uhfDigit2 = 0;
		}
		else
		{
			uhfDigit2++;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		// The six weighted digits are summed back, and the sum becomes the displayed, kept manual
		// and stored frequency at once.
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Mirror of the up handler: a tens digit of 0 wraps to 9 without borrowing, so 205.5 becomes
	/// 295.5.
	/// </summary>
	private void lblDigit2_Down_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit2 == 0)
		{
			uhfDigit2 = 9;
		}
		else
		{
			uhfDigit2--;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Steps the units digit with the same wrap and no carry, so 249.0 becomes 240.0.
	/// </summary>
	private void lblDigit3_Up_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit3 == 9)
		{
			uhfDigit3 = 0;
		}
		else
		{
			uhfDigit3++;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Units down wraps 0 to 9 without borrowing, so 250.0 becomes 259.0.
	/// </summary>
	private void lblDigit3_Down_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit3 == 0)
		{
			uhfDigit3 = 9;
		}
		else
		{
			uhfDigit3--;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Tenths up wraps 9 to 0 without carrying, so 251.9 becomes 251.0.
	/// </summary>
	private void lblDigit4_Up_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit4 == 9)
		{
			uhfDigit4 = 0;
		}
		else
		{
			uhfDigit4++;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Tenths down wraps 0 to 9, so 251.0 becomes 251.9.
	/// </summary>
	private void lblDigit4_Down_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit4 == 0)
		{
			uhfDigit4 = 9;
		}
		else
		{
			uhfDigit4--;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Treats the hundredths and thousandths as one pair that cycles 00, 25, 50, 75 and back to 00,
	/// with no carry into the tenths, so 251.775 becomes 251.700. A pair outside the cycle, such as
	/// 95 or 10, resets to 00.
	/// </summary>
	private void lblDigit5_Up_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit5 == 9 && uhfDigit6 == 5)
		{
			uhfDigit5 = 0;
			uhfDigit6 = 0;
		}
		else if (uhfDigit5 == 0 && uhfDigit6 == 0)
		{
			uhfDigit5 = 2;
			uhfDigit6 = 5;
		}
		else if (uhfDigit5 == 2 && uhfDigit6 == 5)
		{
			uhfDigit5 = 5;
			uhfDigit6 = 0;
		}
		else if (uhfDigit5 == 5 && uhfDigit6 == 0)
		{
			uhfDigit5 = 7;
			uhfDigit6 = 5;
		}
		else if (uhfDigit5 == 7 && uhfDigit6 == 5)
		{
			uhfDigit5 = 0;
			uhfDigit6 = 0;
		}
		else
		{
			uhfDigit5 = 0;
			uhfDigit6 = 0;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Runs the same cycle backwards: 00 gives 75, 25 gives 00, 50 gives 25 and 75 gives 50. There
	/// is no borrow from the tenths, so 251.700 becomes 251.775, and unknown pairs reset to 00.
	/// </summary>
	private void lblDigit5_Down_Click(object sender, EventArgs e)
	{
		byte uhfDigit = GetUhfDigit(1, UhfFreqMemVal);
		byte uhfDigit2 = GetUhfDigit(2, UhfFreqMemVal);
		byte uhfDigit3 = GetUhfDigit(3, UhfFreqMemVal);
		byte uhfDigit4 = GetUhfDigit(4, UhfFreqMemVal);
		byte uhfDigit5 = GetUhfDigit(5, UhfFreqMemVal);
		byte uhfDigit6 = GetUhfDigit(6, UhfFreqMemVal);
		if (uhfDigit == 0)
		{
			uhfDigit = 2;
		}
		if (uhfDigit > 3)
		{
			uhfDigit = 3;
		}
		if (uhfDigit5 == 0 && uhfDigit6 == 0)
		{
			uhfDigit5 = 7;
			uhfDigit6 = 5;
		}
		else if (uhfDigit5 == 2 && uhfDigit6 == 5)
		{
			uhfDigit5 = 0;
			uhfDigit6 = 0;
		}
		else if (uhfDigit5 == 5 && uhfDigit6 == 0)
		{
			uhfDigit5 = 2;
			uhfDigit6 = 5;
		}
		else if (uhfDigit5 == 7 && uhfDigit6 == 5)
		{
			uhfDigit5 = 5;
			uhfDigit6 = 0;
		}
		else
		{
			uhfDigit5 = 0;
			uhfDigit6 = 0;
		}
		float num = uhfDigit * 100;
		float num2 = uhfDigit2 * 10;
		float num3 = uhfDigit3;
		float num4 = uhfDigit4 * 0.1f;
		float num5 = uhfDigit5 * 0.01f;
		float num6 = uhfDigit6 * 0.001f;
		UhfFreqMemVal = num + num2 + num3 + num4 + num5 + num6;
		MemUhfFreq = UhfFreqMemVal;
		StoredFreq = UhfFreqMemVal;
	}

	/// <summary>
	/// Switches to manual mode. The displayed frequency is saved as the manual one first, unless it
	/// is a temporary value (the test display, guard's 243 or a held status preset) or -1. It is
	/// then reloaded from that save, and the channel is set to -1.
	/// </summary>
	private void lblManual_Click(object sender, EventArgs e)
	{
		if (!blnTestDisp && !blnGuard && !blnStatus && UhfFreqMemVal != -1f)
		{
			MemUhfFreq = UhfFreqMemVal;
		}
		blnGuard = false;
		blnMnl = true;
		UhfFreqMemVal = MemUhfFreq;
		UhfChlMemVal = -1f;
		lblMnl.ForeColor = Color.LimeGreen;
		lblGuard.ForeColor = Color.Red;
		lblPreset.ForeColor = Color.Red;
	}

	/// <summary>
	/// Preset mode clears the guard and manual flags and reloads the kept manual frequency. It does
	/// not save the current value first and leaves UhfChlMemVal as it was.
	/// </summary>
	private void lblPreset_MouseDown(object sender, MouseEventArgs e)
	{
		blnGuard = false;
		blnMnl = false;
		UhfFreqMemVal = MemUhfFreq;
		lblGuard.ForeColor = Color.Red;
		lblPreset.ForeColor = Color.LimeGreen;
		lblMnl.ForeColor = Color.Red;
	}

	/// <summary>
	/// Guard mode fixes the display at 243 and drops the channel to -1.
	/// </summary>
	private void lblGuard_MouseDown(object sender, MouseEventArgs e)
	{
		// The blnGuard check stops a second guard press from saving 243 over the kept manual
		// frequency.
		if (!blnTestDisp && !blnGuard && !blnStatus && UhfFreqMemVal != -1f)
		{
			MemUhfFreq = UhfFreqMemVal;
		}
		blnGuard = true;
		blnMnl = false;
		UhfFreqMemVal = 243f;
		UhfChlMemVal = -1f;
		lblGuard.ForeColor = Color.LimeGreen;
		lblPreset.ForeColor = Color.Red;
		lblMnl.ForeColor = Color.Red;
	}

	/// <summary>
	/// Lets the user pick a .ini file for CallsignFile, starting from the current path. Cancelling
	/// keeps the old path, but the label is still refreshed and GetPresetFreq still runs.
	/// </summary>
	private void btnBrowse_Click(object sender, EventArgs e)
	{
		OpenFileDialog val = new OpenFileDialog();
		val.FileName = CallsignFile;
		val.DefaultExt = ".ini";
		val.Filter = "(*.ini)|*.ini";
		if (val.ShowDialog() == DialogResult.OK)
		{
			CallsignFile = val.FileName;
		}
		val.Dispose();
		lblCallsign.Text = CallsignFile;
		GetPresetFreq();
	}

	/// <summary>
	/// Pushes the engine byte array to its device when one is connected and discards any exception
	/// from the send. Slot 1 is cleared afterwards in every case, so a value placed there goes out
	/// with at most one send and is lost if no device is connected.
	/// </summary>
	private static void SendEngine()
	{
		if (m_oEngineDevice != null)
		{
			try
			{
				m_oEngineDevice.SetInstuments(arrEngine);
			}
			catch
			{
			}
		}
		arrEngine[1] = 0;
	}

	/// <summary>
	/// Uses the same pattern for the left array: send if the device exists, swallow errors, then
	/// clear slot 1.
	/// </summary>
	private static void SendLeft()
	{
		if (m_oLeftDevice != null)
		{
			try
			{
				m_oLeftDevice.SetInstuments(arrLeft);
			}
			catch
			{
			}
		}
		arrLeft[1] = 0;
	}

	/// <summary>
	/// Uses the same pattern for the right aux array. The FQI resets rely on slot 1 being cleared
	/// after their first send.
	/// </summary>
	private static void SendRightAux()
	{
		if (m_oRightAuxDevice != null)
		{
			try
			{
				m_oRightAuxDevice.SetInstuments(arrRightAux);
			}
			catch
			{
			}
		}
		arrRightAux[1] = 0;
	}

	private static void ReadRightAux()
	{
	}

	/// <summary>
	/// Returns every gauge and readout to rest. It clears test mode, zeroes the value fields and
	/// their labels, re-encodes each value through its Array method, turns all lights off and
	/// clears fixed byte ranges in the three arrays. It then sends engine, right aux and left in
	/// that order, and all array writes must come before these sends because each send pushes the
	/// whole array.
	/// </summary>
	private void ZeroAll()
	{
		blnTest = false;
		btnTest.Text = "&Test";
		lblOilValue.Text = "0";
		lblNozValue.Text = "0";
		lblRpmValue.Text = "0";
		lblFtitValue.Text = "0";
		OilMemVal = 0f;
		NozMemVal = 0f;
		RpmMemVal = 0f;
		FtitMemVal = 0f;
		ArrayOil(OilMemVal);
		ArrayNoz(NozMemVal, Dampen: false);
		ArrayRpm(RpmMemVal, Dampen: false);
		ArrayFtit(FtitMemVal, Dampen: false);
		lblCompassValue.Text = "0";
		lblHydAValue.Text = "0";
		lblHydBValue.Text = "0";
		lblEpuValue.Text = "0";
		lblCabinAltValue.Text = "0";
		lblOxyValue.Text = "0";
		lblFuelAftValue.Text = "0";
		lblFuelFwdValue.Text = "0";
		CompassMemVal = 0f;
		HydAMemVal = 0f;
		HydBMemVal = 0f;
		EpuMemVal = 0f;
		CabAltMemVal = 0f;
		OxyMemVal = 0f;
		ArrayCompass(CompassMemVal);
		// The hydraulic gauges move at most 50 per call from their last value, so that value is
		// cleared first and the one call reaches 0.
		HydAOld = 0f;
		HydBOld = 0f;
		ArrayHydA(HydAMemVal);
		ArrayHydB(HydBMemVal);
		ArrayEpu(EpuMemVal);
		ArrayCabAlt(CabAltMemVal);
		ArrayOxy(OxyMemVal, false);
		FuelTotalMemVal = 0f;
		ArrayTotalFuel();
		// These readouts, like the UHF channel and frequency, are reset to -1 rather than 0. For
		// the UHF fields, -1 is the value the panel handlers treat as no frequency.
		FFMemVal = -1f;
		CMDS01MemVal = -1f;
		CMDS02MemVal = -1f;
		ChaffMemVal = -1f;
		FlareMemVal = -1f;
		UhfChlMemVal = -1f;
		UhfFreqMemVal = -1f;
		AuxTcnMemVal = -1f;
		ArrayFF();
		ArrayCMDS01();
		ArrayCMDS02();
		ArrayChaff();
		ArrayFlare();
		ArrayUhfChl(UhfChlMemVal);
		ArrayUhfFreq(UhfFreqMemVal);
		ArrayAuxTCN();
		lblPitchTrimValue.Text = "0";
		lblRollTrimValue.Text = "0";
		PitchTrimMemVal = 0f;
		RollTrimMemVal = 0f;
		ArrayPitch(PitchTrimMemVal);
		ArrayRoll(RollTrimMemVal);
		SetLights(0);
		SetLights2(0);
		SetLights3(0);
		SetHSIBits(0);
		// Slot 1 of each array is cleared here too, so no value left there goes out with the sends
		// below.
		arrLeft[1] = 0;
		arrEngine[1] = 0;
		arrRightAux[1] = 0;
		// Sixteen slots are cleared in each array: 39–54 in the left array, 15–30 in the engine
		// array and 23–38 in the right aux array.
		arrLeft[39] = 0;
		arrLeft[40] = 0;
		arrLeft[41] = 0;
		arrLeft[42] = 0;
		arrLeft[43] = 0;
		arrLeft[44] = 0;
		arrLeft[45] = 0;
		arrLeft[46] = 0;
		arrLeft[47] = 0;
		arrLeft[48] = 0;
		arrLeft[49] = 0;
		arrLeft[50] = 0;
		arrLeft[51] = 0;
		arrLeft[52] = 0;
		arrLeft[53] = 0;
		arrLeft[54] = 0;
		arrEngine[15] = 0;
		arrEngine[16] = 0;
		arrEngine[17] = 0;
		arrEngine[18] = 0;
		arrEngine[19] = 0;
		arrEngine[20] = 0;
		arrEngine[21] = 0;
		arrEngine[22] = 0;
		arrEngine[23] = 0;
		arrEngine[24] = 0;
		arrEngine[25] = 0;
		arrEngine[26] = 0;
		arrEngine[27] = 0;
		arrEngine[28] = 0;
		arrEngine[29] = 0;
		arrEngine[30] = 0;
		arrRightAux[23] = 0;
		arrRightAux[24] = 0;
		arrRightAux[25] = 0;
		arrRightAux[26] = 0;
		arrRightAux[27] = 0;
		arrRightAux[28] = 0;
		arrRightAux[29] = 0;
		arrRightAux[30] = 0;
		arrRightAux[31] = 0;
		arrRightAux[32] = 0;
		arrRightAux[33] = 0;
		arrRightAux[34] = 0;
		arrRightAux[35] = 0;
		arrRightAux[36] = 0;
		arrRightAux[37] = 0;
		arrRightAux[38] = 0;
		SendEngine();
		SendRightAux();
		SendLeft();
	}

	/// <summary>
	/// Drives both fuel gauges to zero one after the other. Forward is encoded and sent, the
	/// calling thread is blocked for two seconds by Thread.Sleep, and then aft is encoded and sent.
	/// The labels are then written through Invoke, which runs the update on the thread that owns
	/// the controls, and they show slots 2 to 5 of the right aux array after the last send.
	/// </summary>
	private void ZeroFuelTotal()
	{
		FuelFwdMemVal = 0f;
		FuelAftMemVal = 0f;
		ArrayFuelFwd(FuelFwdMemVal, Dampen: false);
		SendRightAux();
		Thread.Sleep(2000);
		ArrayFuelAft(FuelAftMemVal, Dampen: false);
		// FuelAftOld becomes 0 once the zero has been encoded, replacing the -1 that the FQI
		// resets put there.
		FuelAftOld = 0f;
		SendRightAux();
		lblAftFull.Invoke(new MethodInvoker(delegate
		{
			// Each label text comes from its array slot whatever the control is named, so
			// lblAltBit shows FWD Full and lblPower shows FWD Part.
			lblAftFull.Text = "AFT Full: " + arrRightAux[2].ToString();
			lblAftLow.Text = "AFT Part: " + arrRightAux[3].ToString();
			lblAltBit.Text = "FWD Full: " + arrRightAux[4].ToString();
			lblPower.Text = "FWD Part: " + arrRightAux[5].ToString();
		}));
	}

	/// <summary>
	/// Sends the value 2 in slot 1 of the right aux array on its own, then zeroes both fuel gauges.
	/// SendRightAux clears slot 1 again, so the later sends inside ZeroFuelTotal carry 0 there.
	/// </summary>
	private void SmallResetFQI()
	{
		arrRightAux[1] = 2;
		SendRightAux();
		// These fields are reset before the fuel zeroing, so ArrayFuelAft runs while FuelAftOld is
		// -1.
		FuelAftTurn = false;
		FuelAftOld = -1f;
		ZeroFuelTotal();
	}

	/// <summary>
	/// Identical to SmallResetFQI except that slot 1 carries 3 instead of 2.
	/// </summary>
	private void LargeResetFQI()
	{
		arrRightAux[1] = 3;
		SendRightAux();
		FuelAftTurn = false;
		FuelAftOld = -1f;
		ZeroFuelTotal();
	}

	/// <summary>
	/// Turns a digit or a selected code into an ASCII byte. Values 0–9 become '0'–'9' (48–57), so
	/// Digit(7) is 55. Codes 32, 65–72, 76, 79 and 111 pass through as space, A–H, L, O and o,
	/// while 58 becomes 88 ('X') and 59 becomes 89 ('Y'). Anything else, such as 10 or -1, gives a
	/// space.
	/// </summary>
	private static byte Digit(int Value)
	{
		byte result = 0;
		if (Value == 0)
		{
			result = Convert.ToByte(48);
		}
		else
		{
			if (Value == 1)
			{
				return Convert.ToByte(49);
			}
			if (Value == 2)
			{
				return Convert.ToByte(50);
			}
			if (Value == 3)
			{
				return Convert.ToByte(51);
			}
			if (Value == 4)
			{
				return Convert.ToByte(52);
			}
			if (Value == 5)
			{
				return Convert.ToByte(53);
			}
			if (Value == 6)
			{
				return Convert.ToByte(54);
			}
			if (Value == 7)
			{
				return Convert.ToByte(55);
			}
			if (Value == 8)
			{
				return Convert.ToByte(56);
			}
			if (Value == 9)
			{
				return Convert.ToByte(57);
			}
			if (Value == 32)
			{
				return Convert.ToByte(32);
			}
			if (Value == 65)
			{
				return Convert.ToByte(65);
			}
			if (Value == 66)
			{
				return Convert.ToByte(66);
			}
			if (Value == 67)
			{
				return Convert.ToByte(67);
			}
			if (Value == 68)
			{
				return Convert.ToByte(68);
			}
			if (Value == 69)
			{
				return Convert.ToByte(69);
			}
			if (Value == 70)
			{
				return Convert.ToByte(70);
			}
			if (Value == 71)
			{
				return Convert.ToByte(71);
			}
			if (Value == 76)
			{
				return Convert.ToByte(76);
			}
			if (Value == 79)
			{
				return Convert.ToByte(79);
			}
			if (Value == 111)
			{
				return Convert.ToByte(111);
			}
			if (Value == 72)
			{
				return Convert.ToByte(72);
			}
			if (Value == 58)
			{
				return Convert.ToByte(88);
			}
			if (Value == 59)
			{
				return Convert.ToByte(89);
			}
			result = Convert.ToByte(32);
		}
		return result;
	}

	/// <summary>
	/// Maps a character code to a position in a character grid whose columns are 6 apart and whose
	/// rows are 8 apart, and Invert picks the copy 40 lower in Y. Digits fill the row at Y 41
	/// (inverted 1), A–J use Y 49, K–T use Y 57, U–Z use Y 65 and punctuation uses Y 73. For
	/// example, 'C' (67) gives (12, 49), or (12, 9) when inverted.
	/// </summary>
	private Point GetCharPoint(char Chr, bool Invert)
	{
		int num = Convert.ToInt32(Chr);
		Point result = new Point(36, 65);
		switch (num)
		{
		case 1:
			if (Invert)
			{
				result.X = 48;
				result.Y = 25;
			}
			else
			{
				result.X = 48;
				result.Y = 65;
			}
			break;
		case 2:
		case 4:
			if (Invert)
			{
				result.X = 55;
				result.Y = 25;
			}
			else
			{
				result.X = 54;
				result.Y = 65;
			}
			break;
		case 32:
			if (Invert)
			{
				result.X = 36;
				result.Y = 25;
			}
			else
			{
				result.X = 36;
				result.Y = 65;
			}
			break;
		case 39:
			if (Invert)
			{
				result.X = 42;
				result.Y = 25;
			}
			else
			{
				result.X = 42;
				result.Y = 65;
			}
			break;
		case 40:
			if (Invert)
			{
				result.X = 36;
				result.Y = 33;
			}
			else
			{
				result.X = 36;
				result.Y = 73;
			}
			break;
		case 41:
			if (Invert)
			{
				result.X = 54;
				result.Y = 33;
			}
			else
			{
				result.X = 54;
				result.Y = 73;
			}
			break;
		case 42:
			if (Invert)
			{
				result.X = 18;
				result.Y = 33;
			}
			else
			{
				result.X = 18;
				result.Y = 73;
			}
			break;
		case 45:
			if (Invert)
			{
				result.X = 12;
				result.Y = 33;
			}
			else
			{
				result.X = 12;
				result.Y = 73;
			}
			break;
		case 46:
			if (Invert)
			{
				result.X = 24;
				result.Y = 33;
			}
			else
			{
				result.X = 24;
				result.Y = 73;
			}
			break;
		case 47:
			if (Invert)
			{
				result.X = 48;
				result.Y = 33;
			}
			else
			{
				result.X = 48;
				result.Y = 73;
			}
			break;
		case 48:
			if (Invert)
			{
				result.X = 0;
				result.Y = 1;
			}
			else
			{
				result.X = 0;
				result.Y = 41;
			}
			break;
		case 49:
			if (Invert)
			{
				result.X = 6;
				result.Y = 1;
			}
			else
			{
				result.X = 6;
				result.Y = 41;
			}
			break;
		case 50:
			if (Invert)
			{
				result.X = 12;
				result.Y = 1;
			}
			else
			{
				result.X = 12;
				result.Y = 41;
			}
			break;
		case 51:
			if (Invert)
			{
				result.X = 18;
				result.Y = 1;
			}
			else
			{
				result.X = 18;
				result.Y = 41;
			}
			break;
		case 52:
			if (Invert)
			{
				result.X = 24;
				result.Y = 1;
			}
			else
			{
				result.X = 24;
				result.Y = 41;
			}
			break;
		case 53:
			if (Invert)
			{
				result.X = 30;
				result.Y = 1;
			}
			else
			{
				result.X = 30;
				result.Y = 41;
			}
			break;
		case 54:
			if (Invert)
			{
				result.X = 36;
				result.Y = 1;
			}
			else
			{
				result.X = 36;
				result.Y = 41;
			}
			break;
		case 55:
			if (Invert)
			{
				result.X = 42;
				result.Y = 1;
			}
			else
			{
				result.X = 42;
				result.Y = 41;
			}
			break;
		case 56:
			if (Invert)
			{
				result.X = 48;
				result.Y = 1;
			}
			else
			{
				result.X = 48;
				result.Y = 41;
			}
			break;
		case 57:
			if (Invert)
			{
				result.X = 54;
				result.Y = 1;
			}
			else
			{
				result.X = 54;
				result.Y = 41;
			}
			break;
		case 58:
			if (Invert)
			{
				result.X = 0;
				result.Y = 33;
			}
			else
			{
				result.X = 0;
				result.Y = 73;
			}
			break;
		case 65:
			if (Invert)
			{
				result.X = 0;
				result.Y = 9;
			}
			else
			{
				result.X = 0;
				result.Y = 49;
			}
			break;
		case 66:
			if (Invert)
			{
				result.X = 6;
				result.Y = 9;
			}
			else
			{
				result.X = 6;
				result.Y = 49;
			}
			break;
		case 67:
			if (Invert)
			{
				result.X = 12;
				result.Y = 9;
			}
			else
			{
				result.X = 12;
				result.Y = 49;
			}
			break;
		case 68:
			if (Invert)
			{
				result.X = 18;
				result.Y = 9;
			}
			else
			{
				result.X = 18;
				result.Y = 49;
			}
			break;
		case 69:
			if (Invert)
			{
				result.X = 24;
				result.Y = 9;
			}
			else
			{
				result.X = 24;
				result.Y = 49;
			}
			break;
		case 70:
			if (Invert)
			{
				result.X = 30;
				result.Y = 9;
			}
			else
			{
				result.X = 30;
				result.Y = 49;
			}
			break;
		case 71:
			if (Invert)
			{
				result.X = 36;
				result.Y = 9;
			}
			else
			{
				result.X = 36;
				result.Y = 49;
			}
			break;
		case 72:
			if (Invert)
			{
				result.X = 42;
				result.Y = 9;
			}
			else
			{
				result.X = 42;
				result.Y = 49;
			}
			break;
		case 73:
			if (Invert)
			{
				result.X = 48;
				result.Y = 9;
			}
			else
			{
				result.X = 48;
				result.Y = 49;
			}
			break;
		case 74:
			if (Invert)
			{
				result.X = 54;
				result.Y = 9;
			}
			else
			{
				result.X = 54;
				result.Y = 49;
			}
			break;
		case 75:
			if (Invert)
			{
				result.X = 0;
				result.Y = 17;
			}
			else
			{
				result.X = 0;
				result.Y = 57;
			}
			break;
		case 76:
			if (Invert)
			{
				result.X = 6;
				result.Y = 17;
			}
			else
			{
				result.X = 6;
				result.Y = 57;
			}
			break;
		case 77:
			if (Invert)
			{
				result.X = 12;
				result.Y = 17;
			}
			else
			{
				result.X = 12;
				result.Y = 57;
			}
			break;
		case 78:
			if (Invert)
			{
				result.X = 18;
				result.Y = 17;
			}
			else
			{
				result.X = 18;
				result.Y = 57;
			}
			break;
		case 79:
			if (Invert)
			{
				result.X = 24;
				result.Y = 17;
			}
			else
			{
				result.X = 24;
				result.Y = 57;
			}
			break;
		case 80:
			if (Invert)
			{
				result.X = 30;
				result.Y = 17;
			}
			else
			{
				result.X = 30;
				result.Y = 57;
			}
			break;
		case 81:
			if (Invert)
			{
				result.X = 36;
				result.Y = 17;
			}
			else
			{
				result.X = 36;
				result.Y = 57;
			}
			break;
		case 82:
			if (Invert)
			{
				result.X = 42;
				result.Y = 17;
			}
			else
			{
				result.X = 42;
				result.Y = 57;
			}
			break;
		case 83:
			if (Invert)
			{
				result.X = 48;
				result.Y = 17;
			}
			else
			{
				result.X = 48;
				result.Y = 57;
			}
			break;
		case 84:
			if (Invert)
			{
				result.X = 54;
				result.Y = 17;
			}
			else
			{
				result.X = 54;
				result.Y = 57;
			}
			break;
		case 85:
			if (Invert)
			{
				result.X = 0;
				result.Y = 25;
			}
			else
			{
				result.X = 0;
				result.Y = 65;
			}
			break;
		case 86:
			if (Invert)
			{
				result.X = 6;
				result.Y = 25;
			}
			else
			{
				result.X = 6;
				result.Y = 65;
			}
			break;
		case 87:
			if (Invert)
			{
				result.X = 12;
				result.Y = 25;
			}
			else
			{
				result.X = 12;
				result.Y = 65;
			}
			break;
		case 88:
			if (Invert)
			{
				result.X = 18;
				result.Y = 25;
			}
			else
			{
				result.X = 18;
				result.Y = 65;
			}
			break;
		case 89:
			if (Invert)
			{
				result.X = 24;
				result.Y = 25;
			}
			else
			{
				result.X = 24;
				result.Y = 65;
			}
			break;
		case 90:
			if (Invert)
			{
				result.X = 30;
				result.Y = 25;
			}
			else
			{
				result.X = 30;
				result.Y = 65;
			}
			break;
		// '^' (94) shares its position with '*' (42).
		case 94:
			if (Invert)
			{
				result.X = 18;
				result.Y = 33;
			}
			else
			{
				result.X = 18;
				result.Y = 73;
			}
			break;
		// Any unlisted code gets the space position (36, 65) from the normal set, even when Invert
		// is true.
		default:
			result.X = 36;
			result.Y = 65;
			break;
		}
		return result;
	}

	/// <summary>
	/// Tidies the two UHF channel text boxes, and does nothing while closing, without electrical
	/// power or in test display. Empty boxes become "0", and the first box accepts only 0, 1, 2 or
	/// 8. A first digit of 2 forces the second box to "0", so 2 followed by 7 ends as 20, and any
	/// other first value becomes a selected "0". A second value above 9 resets to "0", and
	/// unparsable text in either box resets them to "0" and "6".
	/// </summary>
	private void CheckUhfChnl()
	{
		if (blnClose)
		{
			return;
		}
		if (!blnElecPower)
		{
			return;
		}
		if (blnTestDisp)
		{
			return;
		}
		// Empty boxes are filled first because Convert.ToInt16 throws on an empty string, which
		// would send them to the catch branch.
		if (txtCHL_1.Text == "")
		{
			txtCHL_1.Text = "0";
		}
		if (txtCHL_2.Text == "")
		{
			txtCHL_2.Text = "0";
		}
		int num = 0;
		try
		{
			// Text such as "a" or "70000" throws here or on the next line and lands in the catch.
			num = Convert.ToInt16(txtCHL_1.Text);
			short num2 = Convert.ToInt16(txtCHL_2.Text);
			switch (num)
			{
			case 2:
				num *= 10;
				txtCHL_2.Text = "0";
				break;
			case 1:
				num *= 10;
				break;
			default:
				num = 0;
				txtCHL_1.Text = "0";
				txtCHL_1.SelectAll();
				break;
			case 0:
			case 8:
				break;
			}
			if (num2 > 9)
			{
				txtCHL_2.Text = "0";
				txtCHL_2.SelectAll();
			}
		}
		catch
		{
			num = 0;
			txtCHL_1.Text = "0";
			txtCHL_2.Text = "6";
		}
	}
}
