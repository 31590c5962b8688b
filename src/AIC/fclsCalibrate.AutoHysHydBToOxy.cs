/*
 * Runs the per-gauge calibration steps of the calibration form for HydB, Epu, CabAlt, Pitch, Roll
 * and Oxy, and saves the oil table to an ini file. Each Cal* method parks the needle at 0 degrees
 * and prefills the reading box from the gauge's table. The AutoHys*Low and AutoHys*High methods
 * sweep the output onto the reference point from below and from above, so that friction leaves the
 * needle on one side, then prefill the box with a stored reading. AutoHys* turns the
 * high-minus-low spread held on fclsMain into a hysteresis count from 0 to 8. The form's *Deg
 * fields, its m_* tables and fclsMain's fields are the shared state, and each AutoHys* uses
 * whatever high and low values fclsMain holds when it is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIC
{
    public partial class fclsCalibrate : Form
    {
        /// <summary>
        /// Computes the HydB hysteresis count as AdjMove * (HydB180High - HydB180Low) / 2, where
        /// AdjMove is 28 divided by the table step between the 190 and 180 slots. Example:
        /// m_HydB[19] = 190 and m_HydB[18] = 176 give a step of 14 and AdjMove 2, and a spread of 3
        /// then gives 2 * 3 / 2 = 3.
        /// </summary>
        private void AutoHysHydB()
        {
            float temp;
            float CalcMove = 28;

            // Slots 19 and 18 hold the 190 and 180 degree entries, by the same Deg / 10 indexing
            // used in CalHydB.
            temp = m_HydB[19] - m_HydB[18];

            float AdjMove;
            // A zero step would divide by zero, so the scale falls back to 1 and the result
            // becomes half the raw spread.
            if (temp == 0)
                AdjMove = 1;
            else
                AdjMove = CalcMove / temp;
            temp = (fclsMain.HydB180High - fclsMain.HydB180Low);
            // Convert.ToInt16 on a float rounds to the nearest integer with ties to even, so 2.5
            // becomes 2 and 3.5 becomes 4. A product outside the Int16 range throws
            // OverflowException before the range check below runs.
            fclsMain.HydBHysValue = Convert.ToInt16(AdjMove * temp / 2);

            // A negative result, where the high reading is below the low one, becomes 0. A result
            // above 8 also becomes 0 rather than 8, so the stored count always ends between 0 and
            // 8.
            if (fclsMain.HydBHysValue < 0)
            {
                fclsMain.HydBHysValue = 0;
                return;
            }
            else if (fclsMain.HydBHysValue > 8)
                fclsMain.HydBHysValue = 0;
        }

        /// <summary>
        /// Starts the clockwise HydB table walk: it resets HydBDeg, drives the needle to 0 and
        /// prefills the box with table slot 0.
        /// </summary>
        private void CalHydB()
        {
            HydBDeg = 0;
            fclsMain.CalibrateHydB(0);
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblRotation.Text = "Clockwise";
            lblDeg.Visible = true;
            lblDeg.Size = new System.Drawing.Size(100, 29);
            lblDeg.Text = HydBDeg.ToString() + " deg";
            mxtValue.Location = new Point(119, 90);
            // HydBDeg / 10 maps degrees to a table slot, so 0 gives slot 0. The "0000" format pads
            // to four digits, so 75 shows as "0075", and any fraction is rounded away.
            mxtValue.Text = string.Format("{0:0000}", m_HydB[HydBDeg / 10]).ToString();
            fclsMain.CalibrateHydB(HydBDeg);
            btnNext.Location = new System.Drawing.Point(170, 157);
            btnNext.Text = "Next";
            btnBack.Enabled = true;
            // Focus goes to the input so the user can type the needle reading straight away.
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Sweeps Epu up to 180 from below, then offers a reading for the low side. The whole sweep
        /// runs on the UI thread and blocks the form while it lasts.
        /// </summary>
        private void AutoHysEpuLow()
        {
            // The wait cursor and the disabled Next and Back buttons mark the blocking sweep; all
            // of them are restored once it ends.
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            mxtValue.Text = "";
            mxtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "Low to High";
            // Update repaints the changed labels now, because the loop below holds the UI thread
            // and no paint would happen until it finishes.
            this.Update();
            // Decimal steps of 0.1 are exact, so the counter lands exactly on 180 and makes 201
            // calls, from 160.0 through 180.0. With a 5 ms sleep on each call the sweep takes at
            // least about one second.
            for (decimal i = 160; i <= 180; i = i + 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateEpu(i);
            }
            // Setting EpuDeg to 180 makes EpuDeg / 10 pick table slot 18 in the fallback below.
            EpuDeg = 180;
            // A nonzero Epu180Low is offered as the reading; zero falls back to m_Epu[18]. The
            // "000.0" format shows one decimal with three leading digits, so 12.34 shows as
            // "012.3".
            if (fclsMain.Epu180Low != 0)
                mxtValue.Text = string.Format("{0:000.0}", fclsMain.Epu180Low).ToString();
            else
                mxtValue.Text = string.Format("{0:000.0}", m_Epu[EpuDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Mirror of AutoHysEpuLow that approaches 180 from above, so the needle settles on its
        /// high side. It prefills from Epu180High.
        /// </summary>
        private void AutoHysEpuHigh()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            mxtValue.Text = "";
            mxtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "High to Low";
            this.Update();
            // The exact decimal decrement also ends on 180.0 and makes 201 calls, from 200.0 down.
            for (decimal i = 200; i >= 180; i = i - 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateEpu(i);
            }
            EpuDeg = 180;
            if (fclsMain.Epu180High != 0)
                mxtValue.Text = string.Format("{0:000.0}", fclsMain.Epu180High).ToString();
            else
                mxtValue.Text = string.Format("{0:000.0}", m_Epu[EpuDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Same formula as AutoHysHydB, using m_Epu's 190 and 180 slots and the Epu spread.
        /// Example: a step of 7 gives AdjMove 4, and a spread of 1.5 gives 4 * 1.5 / 2 = 3.
        /// </summary>
        private void AutoHysEpu()
        {
            float temp;
            float CalcMove = 28;

            temp = m_Epu[19] - m_Epu[18];

            float AdjMove;
            if (temp == 0)
                AdjMove = 1;
            else
                AdjMove = CalcMove / temp;
            // High minus low: if the high-side reading is the smaller one, the result is negative
            // and is reset to 0 below.
            temp = (fclsMain.Epu180High - fclsMain.Epu180Low);
            fclsMain.EpuHysValue = Convert.ToInt16(AdjMove * temp / 2);

            if (fclsMain.EpuHysValue < 0)
            {
                fclsMain.EpuHysValue = 0;
                return;
            }
            else if (fclsMain.EpuHysValue > 8)
                fclsMain.EpuHysValue = 0;
        }

        /// <summary>
        /// Starts the Epu table walk at 0 degrees, the same way CalHydB does for HydB.
        /// </summary>
        private void CalEpu()
        {
            EpuDeg = 0;
            fclsMain.CalibrateEpu(0);
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblRotation.Text = "Clockwise";
            lblDeg.Visible = true;
            lblDeg.Size = new System.Drawing.Size(100, 29);
            lblDeg.Text = EpuDeg.ToString() + " deg";
            mxtValue.Location = new Point(119, 90);
            // Here the box uses "0000" rather than the "000.0" of the friction steps, so a slot
            // value of 12.6 shows as "0013".
            mxtValue.Text = string.Format("{0:0000}", m_Epu[EpuDeg / 10]).ToString();
            fclsMain.CalibrateEpu(EpuDeg);
            btnNext.Location = new System.Drawing.Point(170, 157);
            btnNext.Text = "Next";
            btnBack.Enabled = true;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Same low-side sweep from 160 to 180 applied to CabAlt, with its reading shown as four
        /// whole digits.
        /// </summary>
        private void AutoHysCabAltLow()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            mxtValue.Text = "";
            mxtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "Low to High";
            this.Update();
            for (decimal i = 160; i <= 180; i = i + 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateCabAlt(i);
            }
            CabAltDeg = 180;
            // A nonzero CabAlt180Low is shown padded, so 850 shows as "0850"; zero falls back to
            // m_CabAlt[18].
            if (fclsMain.CabAlt180Low != 0)
                mxtValue.Text = string.Format("{0:0000}", fclsMain.CabAlt180Low).ToString();
            else
                mxtValue.Text = string.Format("{0:0000}", m_CabAlt[CabAltDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// High-side CabAlt sweep from 200 down to 180, prefilled from CabAlt180High when that
        /// value is nonzero.
        /// </summary>
        private void AutoHysCabAltHigh()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            mxtValue.Text = "";
            mxtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "High to Low";
            this.Update();
            for (decimal i = 200; i >= 180; i = i - 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateCabAlt(i);
            }
            CabAltDeg = 180;
            if (fclsMain.CabAlt180High != 0)
                mxtValue.Text = string.Format("{0:0000}", fclsMain.CabAlt180High).ToString();
            else
                mxtValue.Text = string.Format("{0:0000}", m_CabAlt[CabAltDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Same formula as AutoHysHydB, applied to CabAlt's 190 and 180 slots and its 180 high and
        /// low readings.
        /// </summary>
        private void AutoHysCabAlt()
        {
            float temp;
            float CalcMove = 28;

            // With large CabAlt values the scale gets small. A step of 1000 gives AdjMove 0.028,
            // and a spread of 200 then gives 2.8, which rounds to 3.
            temp = m_CabAlt[19] - m_CabAlt[18];

            float AdjMove;
            if (temp == 0)
                AdjMove = 1;
            else
                AdjMove = CalcMove / temp;
            temp = (fclsMain.CabAlt180High - fclsMain.CabAlt180Low);
            // A very small nonzero step combined with a large spread can push the product past
            // 32767, where Convert.ToInt16 throws instead of the value being reset.
            fclsMain.CabAltHysValue = Convert.ToInt16(AdjMove * temp / 2);
            if (fclsMain.CabAltHysValue < 0)
            {
                fclsMain.CabAltHysValue = 0;
                return;
            }
            else if (fclsMain.CabAltHysValue > 8)
                fclsMain.CabAltHysValue = 0;
        }

        /// <summary>
        /// Starts the CabAlt table walk at 0 degrees and prefills the box with m_CabAlt[0] as four
        /// digits.
        /// </summary>
        private void CalCabAlt()
        {
            CabAltDeg = 0;
            fclsMain.CalibrateCabAlt(0);
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblRotation.Text = "Clockwise";
            lblDeg.Visible = true;
            lblDeg.Size = new System.Drawing.Size(100, 29);
            lblDeg.Text = CabAltDeg.ToString() + " deg";
            mxtValue.Location = new Point(119, 90);
            mxtValue.Text = string.Format("{0:0000}", m_CabAlt[CabAltDeg / 10]).ToString();
            fclsMain.CalibrateCabAlt(CabAltDeg);
            btnNext.Location = new System.Drawing.Point(170, 157);
            btnNext.Text = "Next";
            btnBack.Enabled = true;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Pitch uses 90 as its reference point, so the low-side sweep runs from 70 to 90 in 201
        /// steps. It writes to txtValue rather than mxtValue.
        /// </summary>
        private void AutoHysPitchLow()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            txtValue.Text = "";
            txtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "Low to High";
            this.Update();
            for (decimal i = 70; i <= 90; i = i + 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibratePitch(i);
            }
            // PitchDeg / 10 gives slot 9, the 90 degree entry, for the fallback below.
            PitchDeg = 90;
            // The "0.0" format keeps one decimal, so 4 shows as "4.0".
            if (fclsMain.Pitch90Low != 0)
                txtValue.Text = string.Format("{0:0.0}", fclsMain.Pitch90Low).ToString();
            else
                txtValue.Text = string.Format("{0:0.0}", m_Pitch[PitchDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = txtValue;
        }

        /// <summary>
        /// High-side Pitch sweep from 110 down to 90, prefilled from Pitch90High when that value is
        /// nonzero.
        /// </summary>
        private void AutoHysPitchHigh()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            txtValue.Text = "";
            txtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "High to Low";
            this.Update();
            for (decimal i = 110; i >= 90; i = i - 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibratePitch(i);
            }
            PitchDeg = 90;
            if (fclsMain.Pitch90High != 0)
                txtValue.Text = string.Format("{0:0.0}", fclsMain.Pitch90High).ToString();
            else
                txtValue.Text = string.Format("{0:0.0}", m_Pitch[PitchDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = txtValue;
        }

        /// <summary>
        /// Same formula, but the step is taken between the 100 and 90 slots, because Pitch's
        /// reference point is 90. Example: a step of 14 gives AdjMove 2, and a spread of 1.2 gives
        /// 2.4, which rounds to 2.
        /// </summary>
        private void AutoHysPitch()
        {
            float temp;
            float CalcMove = 28;

            temp = m_Pitch[10] - m_Pitch[9];

            float AdjMove;
            if (temp == 0)
                AdjMove = 1;
            else
                AdjMove = CalcMove / temp;

            // The Pitch90 readings supply the spread; this method does not check their order, and
            // the range check below does that.
            temp = fclsMain.Pitch90High - fclsMain.Pitch90Low;
            fclsMain.PitchHysValue = Convert.ToInt16(AdjMove * temp / 2);

            if (fclsMain.PitchHysValue < 0)
            {
                fclsMain.PitchHysValue = 0;
                return;
            }
            else if (fclsMain.PitchHysValue > 8)
                fclsMain.PitchHysValue = 0;
        }

        /// <summary>
        /// Starts the Pitch table walk at 0 degrees, showing m_Pitch[0] with one decimal in
        /// txtValue.
        /// </summary>
        private void CalPitch()
        {
            PitchDeg = 0;
            fclsMain.CalibratePitch(0);
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblRotation.Text = "Clockwise";
            lblDeg.Visible = true;
            lblDeg.Size = new System.Drawing.Size(100, 29);
            lblDeg.Text = PitchDeg.ToString() + " deg";
            txtValue.Location = new Point(119, 90);
            txtValue.Text = string.Format("{0:0.0}", m_Pitch[PitchDeg / 10]).ToString();
            fclsMain.CalibratePitch(PitchDeg);
            btnNext.Location = new System.Drawing.Point(170, 157);
            btnNext.Text = "Next";
            btnBack.Enabled = true;
            ActiveControl = txtValue;
        }

        /// <summary>
        /// Low-side Roll sweep from 70 to 90, the same as the Pitch one but driving CalibrateRoll
        /// and reading Roll90Low.
        /// </summary>
        private void AutoHysRollLow()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            txtValue.Text = "";
            txtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "Low to High";
            this.Update();
            for (decimal i = 70; i <= 90; i = i + 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateRoll(i);
            }
            // RollDeg / 10 gives slot 9 for the fallback value.
            RollDeg = 90;
            if (fclsMain.Roll90Low != 0)
                txtValue.Text = string.Format("{0:0.0}", fclsMain.Roll90Low).ToString();
            else
                txtValue.Text = string.Format("{0:0.0}", m_Roll[RollDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = txtValue;
        }

        /// <summary>
        /// High-side Roll sweep from 110 down to 90, prefilled from Roll90High when that value is
        /// nonzero.
        /// </summary>
        private void AutoHysRollHigh()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            txtValue.Text = "";
            txtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "High to Low";
            this.Update();
            for (decimal i = 110; i >= 90; i = i - 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateRoll(i);
            }
            RollDeg = 90;
            if (fclsMain.Roll90High != 0)
                txtValue.Text = string.Format("{0:0.0}", fclsMain.Roll90High).ToString();
            else
                txtValue.Text = string.Format("{0:0.0}", m_Roll[RollDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = txtValue;
        }

        /// <summary>
        /// Roll hysteresis uses the step between m_Roll slots 10 and 9 and the Roll90 spread.
        /// Example: a step of 28 gives AdjMove 1, and a spread of 6 gives 3.
        /// </summary>
        private void AutoHysRoll()
        {
            float temp;
            float CalcMove = 28;

            temp = m_Roll[10] - m_Roll[9];

            float AdjMove;
            if (temp == 0)
                AdjMove = 1;
            else
                AdjMove = CalcMove / temp;

            // Any spread whose scaled half exceeds 8 resets the count to 0 below, not to 8.
            temp = fclsMain.Roll90High - fclsMain.Roll90Low;
            fclsMain.RollHysValue = Convert.ToInt16(AdjMove * temp / 2);

            if (fclsMain.RollHysValue < 0)
            {
                fclsMain.RollHysValue = 0;
                return;
            }
            else if (fclsMain.RollHysValue > 8)
                fclsMain.RollHysValue = 0;
        }

        /// <summary>
        /// Starts the Roll table walk at 0 degrees in txtValue.
        /// </summary>
        private void CalRoll()
        {
            RollDeg = 0;
            fclsMain.CalibrateRoll(0);
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblRotation.Text = "Clockwise";
            lblDeg.Visible = true;
            lblDeg.Size = new System.Drawing.Size(100, 29);
            lblDeg.Text = RollDeg.ToString() + " deg";
            txtValue.Location = new Point(119, 90);
            txtValue.Text = string.Format("{0:0.0}", m_Roll[RollDeg / 10]).ToString();
            fclsMain.CalibrateRoll(RollDeg);
            btnNext.Location = new System.Drawing.Point(170, 157);
            btnNext.Text = "Next";
            btnBack.Enabled = true;
            ActiveControl = txtValue;
        }

        /// <summary>
        /// Oxy's low-side sweep runs from 70 to 90 like Pitch's, but it writes to mxtValue and
        /// reads the fields named Oxy180Low and Oxy180High.
        /// </summary>
        private void AutoHysOxyLow()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            mxtValue.Text = "";
            mxtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "Low to High";
            this.Update();
            for (decimal i = 70; i <= 90; i = i + 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateOxy(i);
            }
            // OxyDeg / 10 gives slot 9, the 90 degree entry.
            OxyDeg = 90;
            // The "0.00" format keeps two decimals, so 0.5 shows as "0.50".
            if (fclsMain.Oxy180Low != 0)
                mxtValue.Text = string.Format("{0:0.00}", fclsMain.Oxy180Low).ToString();
            else
                mxtValue.Text = string.Format("{0:0.00}", m_Oxy[OxyDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// High-side Oxy sweep from 110 down to 90, prefilled from Oxy180High when that value is
        /// nonzero.
        /// </summary>
        private void AutoHysOxyHigh()
        {
            Cursor = Cursors.WaitCursor;
            btnNext.Enabled = false;
            btnBack.Enabled = false;
            lblDeg.Visible = true;
            lblRotation.Text = "Friction Adjust";
            mxtValue.Text = "";
            mxtValue.Location = new Point(159, 90);
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            lblDeg.Size = new System.Drawing.Size(140, 29);
            lblDeg.Text = "High to Low";
            this.Update();
            for (decimal i = 110; i >= 90; i = i - 0.1m)
            {
                System.Threading.Thread.Sleep(5);
                fclsMain.CalibrateOxy(i);
            }
            OxyDeg = 90;
            if (fclsMain.Oxy180High != 0)
                mxtValue.Text = string.Format("{0:0.00}", fclsMain.Oxy180High).ToString();
            else
                mxtValue.Text = string.Format("{0:0.00}", m_Oxy[OxyDeg / 10]).ToString();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
            Cursor = Cursors.Arrow;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Oxy hysteresis takes its step from m_Oxy slots 10 and 9, matching its 90 degree sweep
        /// point, and its spread from the Oxy180 fields.
        /// </summary>
        private void AutoHysOxy()
        {
            float temp;
            float CalcMove = 28;

            temp = m_Oxy[10] - m_Oxy[9];

            float AdjMove;
            if (temp == 0)
                AdjMove = 1;
            else
                AdjMove = CalcMove / temp;
            // With a step of 0.5, AdjMove is 56, so a spread of 0.2 gives 56 * 0.2 / 2 = 5.6,
            // which rounds to 6.
            temp = (fclsMain.Oxy180High - fclsMain.Oxy180Low);
            fclsMain.OxyHysValue = Convert.ToInt16(AdjMove * temp / 2);

            if (fclsMain.OxyHysValue < 0)
            {
                fclsMain.OxyHysValue = 0;
                return;
            }
            else if (fclsMain.OxyHysValue > 8)
                fclsMain.OxyHysValue = 0;
        }

        /// <summary>
        /// Starts the Oxy table walk at 0 degrees, showing m_Oxy[0] with two decimals.
        /// </summary>
        private void CalOxy()
        {
            OxyDeg = 0;
            fclsMain.CalibrateOxy(0);
            lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here.";
            numZeroAdj.Visible = false;
            numHys.Visible = false;
            lblRotation.Text = "Clockwise";
            lblDeg.Visible = true;
            lblDeg.Size = new System.Drawing.Size(100, 29);
            lblDeg.Text = OxyDeg.ToString() + " deg";
            mxtValue.Location = new Point(119, 90);
            mxtValue.Text = string.Format("{0:0.00}", m_Oxy[OxyDeg / 10]).ToString();
            fclsMain.CalibrateOxy(OxyDeg);
            btnNext.Location = new System.Drawing.Point(170, 157);
            btnNext.Text = "Next";
            btnBack.Enabled = true;
            ActiveControl = mxtValue;
        }

        /// <summary>
        /// Writes the oil calibration table and its hysteresis settings into the "Oil" section of
        /// the engine calibration ini file.
        /// </summary>
        private void WriteOil()
        {
            // The target path comes from fclsMain.EngCalFile.
            IniFile ini = new IniFile(fclsMain.EngCalFile);
            // Each key is "Oil" followed by ten times the index, so index 0 writes Oil0 and index
            // 36 writes Oil360. That is 37 entries, so arrOil must hold at least 37 values. The
            // "0.##" format keeps at most two decimals and drops trailing zeros, so 12.50 is
            // written as "12.5", using the current culture's decimal separator.
            ini.IniWriteValue("Oil", "Oil0", string.Format("{0:0.##}", fclsMain.arrOil[0]));
            ini.IniWriteValue("Oil", "Oil10", string.Format("{0:0.##}", fclsMain.arrOil[1]));
            ini.IniWriteValue("Oil", "Oil20", string.Format("{0:0.##}", fclsMain.arrOil[2]));
            ini.IniWriteValue("Oil", "Oil30", string.Format("{0:0.##}", fclsMain.arrOil[3]));
            ini.IniWriteValue("Oil", "Oil40", string.Format("{0:0.##}", fclsMain.arrOil[4]));
            ini.IniWriteValue("Oil", "Oil50", string.Format("{0:0.##}", fclsMain.arrOil[5]));
            ini.IniWriteValue("Oil", "Oil60", string.Format("{0:0.##}", fclsMain.arrOil[6]));
            ini.IniWriteValue("Oil", "Oil70", string.Format("{0:0.##}", fclsMain.arrOil[7]));
            ini.IniWriteValue("Oil", "Oil80", string.Format("{0:0.##}", fclsMain.arrOil[8]));
            ini.IniWriteValue("Oil", "Oil90", string.Format("{0:0.##}", fclsMain.arrOil[9]));
            ini.IniWriteValue("Oil", "Oil100", string.Format("{0:0.##}", fclsMain.arrOil[10]));
            ini.IniWriteValue("Oil", "Oil110", string.Format("{0:0.##}", fclsMain.arrOil[11]));
            ini.IniWriteValue("Oil", "Oil120", string.Format("{0:0.##}", fclsMain.arrOil[12]));
            ini.IniWriteValue("Oil", "Oil130", string.Format("{0:0.##}", fclsMain.arrOil[13]));
            ini.IniWriteValue("Oil", "Oil140", string.Format("{0:0.##}", fclsMain.arrOil[14]));
            ini.IniWriteValue("Oil", "Oil150", string.Format("{0:0.##}", fclsMain.arrOil[15]));
            ini.IniWriteValue("Oil", "Oil160", string.Format("{0:0.##}", fclsMain.arrOil[16]));
            ini.IniWriteValue("Oil", "Oil170", string.Format("{0:0.##}", fclsMain.arrOil[17]));
            ini.IniWriteValue("Oil", "Oil180", string.Format("{0:0.##}", fclsMain.arrOil[18]));
            ini.IniWriteValue("Oil", "Oil190", string.Format("{0:0.##}", fclsMain.arrOil[19]));
            ini.IniWriteValue("Oil", "Oil200", string.Format("{0:0.##}", fclsMain.arrOil[20]));
            ini.IniWriteValue("Oil", "Oil210", string.Format("{0:0.##}", fclsMain.arrOil[21]));
            ini.IniWriteValue("Oil", "Oil220", string.Format("{0:0.##}", fclsMain.arrOil[22]));
            ini.IniWriteValue("Oil", "Oil230", string.Format("{0:0.##}", fclsMain.arrOil[23]));
            ini.IniWriteValue("Oil", "Oil240", string.Format("{0:0.##}", fclsMain.arrOil[24]));
            ini.IniWriteValue("Oil", "Oil250", string.Format("{0:0.##}", fclsMain.arrOil[25]));
            ini.IniWriteValue("Oil", "Oil260", string.Format("{0:0.##}", fclsMain.arrOil[26]));
            ini.IniWriteValue("Oil", "Oil270", string.Format("{0:0.##}", fclsMain.arrOil[27]));
            ini.IniWriteValue("Oil", "Oil280", string.Format("{0:0.##}", fclsMain.arrOil[28]));
            ini.IniWriteValue("Oil", "Oil290", string.Format("{0:0.##}", fclsMain.arrOil[29]));
            ini.IniWriteValue("Oil", "Oil300", string.Format("{0:0.##}", fclsMain.arrOil[30]));
            ini.IniWriteValue("Oil", "Oil310", string.Format("{0:0.##}", fclsMain.arrOil[31]));
            ini.IniWriteValue("Oil", "Oil320", string.Format("{0:0.##}", fclsMain.arrOil[32]));
            ini.IniWriteValue("Oil", "Oil330", string.Format("{0:0.##}", fclsMain.arrOil[33]));
            ini.IniWriteValue("Oil", "Oil340", string.Format("{0:0.##}", fclsMain.arrOil[34]));
            ini.IniWriteValue("Oil", "Oil350", string.Format("{0:0.##}", fclsMain.arrOil[35]));
            ini.IniWriteValue("Oil", "Oil360", string.Format("{0:0.##}", fclsMain.arrOil[36]));
            // The low and high readings, the hysteresis count and the adjust value go into the
            // same section under their own keys, after the table.
            ini.IniWriteValue("Oil", "OilLow", string.Format("{0:0.##}", fclsMain.Oil180Low));
            ini.IniWriteValue("Oil", "OilHigh", string.Format("{0:0.##}", fclsMain.Oil180High));
            ini.IniWriteValue("Oil", "HysOil", string.Format("{0:0.##}", fclsMain.OilHysValue));
            ini.IniWriteValue("Oil", "OilAdj", string.Format("{0:0.##}", fclsMain.OilAdj));
        }
    }
}
