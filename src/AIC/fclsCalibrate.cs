/*
 * Holds the state and value entry for the instrument calibration dialog. Load copies every
 * calibration table from fclsMain into local arrays. It then sets the labels, mask and zero-adjust
 * value for the chosen Instrument and sends the start angle to fclsMain. While the wizard runs,
 * the two Leave handlers validate each typed value. They store it in the local table slot for the
 * current angle, or, when the step logic has set a save flag, in fclsMain's low or high hysteresis
 * field. The zero-adjust spinner writes its offset to fclsMain immediately, but only after Load
 * has finished.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AIC
{
	public partial class fclsCalibrate : System.Windows.Forms.Form
	{
		/// <summary>
		/// Compared against the Calibrate constants to choose every per-instrument branch. Load
		/// reads it, so it must be set before the form loads.
		/// </summary>
		public int Instrument;
		/// <summary>
		/// Current angle per instrument in degrees, moved in 10-degree steps. Angle/10 is the table
		/// index, so 0 to 360 maps to slots 0 to 36.
		/// </summary>
		private int OilDeg;
		private int NozDeg;
		private int RpmDeg;
		private int FtitDeg;
		private int CompassDeg;
		private int FuelFwdDeg;
		private int FuelAftDeg;
		private int HydADeg;
		private int HydBDeg;
		private int EpuDeg;
		private int CabAltDeg;
		/// <summary>
		/// Pitch and roll start at 90 and stop at 180, indexing their 19-slot tables from 9 to 18.
		/// </summary>
		private int PitchDeg = 90;
		private int RollDeg = 90;
		/// <summary>
		/// Instruction text copied into lblInsert at load.
		/// </summary>
		private string Insert;
		/// <summary>
		/// False during Load, so setting numZeroAdj.Value there does not write a zero offset to
		/// fclsMain.
		/// </summary>
		private bool blnLoaded;
		/// <summary>
		/// Phase flag for the calibration step; Next sets it after the high hysteresis step.
		/// </summary>
		private bool blnCal;
		/// <summary>
		/// Local working copies of fclsMain's tables, one entry per 10 degrees. Load fills them and
		/// the Leave handlers edit them.
		/// </summary>
		private float[] m_Oil = new float[37];
		private float[] m_Noz = new float[37];
		private float[] m_Rpm = new float[37];
		private float[] m_Ftit = new float[37];
		private float[] m_Compass = new float[37];
		private float[] m_FuelFwd = new float[37];
		private float[] m_FuelAft = new float[37];
		private float[] m_HydA = new float[37];
		private float[] m_HydB = new float[37];
		private float[] m_Epu = new float[37];
		private float[] m_CabAlt = new float[37];
		/// <summary>
		/// 19 slots cover 0 to 180 degrees.
		/// </summary>
		private float[] m_Pitch = new float[19];
		private float[] m_Roll = new float[19];
		/// <summary>
		/// 37 slots, although the oxygen walk stops at 200 degrees, which is slot 20.
		/// </summary>
		private float[] m_Oxy = new float[37];
		private int OxyDeg;
		/// <summary>
		/// The wizard starts in the zero-adjust phase; Next clears this flag on its first call.
		/// </summary>
		private bool blnZeroAdj = true;
		/// <summary>
		/// Phase flags for the low and high hysteresis steps, set in turn by Next.
		/// </summary>
		private bool blnAutoHysLow;
		private bool blnAutoHysHigh;
		/// <summary>
		/// When one of these is set, a typed value goes to fclsMain's low or high hysteresis field
		/// instead of the local table. Next sets at most one of them at a time.
		/// </summary>
		private bool blnSaveHysLow;
		private bool blnSaveHysHigh;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnBack;
		private Label lblName;
		private Label lblDeg;
		private Label lblRotation;
		private Label lblInsert;
		private GroupBox grpExplanation;
		private NumericUpDown numZeroAdj;
		private System.ComponentModel.IContainer components;
		private NumericUpDown numHys;
		private Button btnFinish;
		private MaskedTextBox mxtValue;
		private TextBox txtValue;
		private Label lblTest;

		/// <summary>
		/// Builds the designer controls, then turns on double buffering with user painting to
		/// reduce flicker.
		/// </summary>
		public fclsCalibrate()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint |  ControlStyles.AllPaintingInWmPaint,true);
		}

		private void fclsCalibrate_Load(object sender, System.EventArgs e)
		{
			// The wait cursor covers the whole setup and is reset to the arrow at the end.
			this.Cursor = Cursors.WaitCursor;
		
			//Set the initial form
			this.blnLoaded = false;

			//Initialize text field values
			txtValue.Visible = false;
			// Both entry boxes stay hidden through zero adjust; Next shows the one this instrument
			// uses.
			mxtValue.Visible = false;

			//Show Test Banner if needed
			if (fclsMain.Test== true)
			{
				lblTest.Visible = true;
			}
			else
			{
				lblTest.Visible = false;
			}

			//Transfer Calibration Arrays
			for(int x=0; x<37; x++)
			{
				this.m_Oil[x] = fclsMain.arrOil[x];
				this.m_Noz[x] = fclsMain.arrNoz[x];
				this.m_Rpm[x] = fclsMain.arrRpm[x];
				this.m_Ftit[x] = fclsMain.arrFtit[x];
				this.m_Compass[x] = fclsMain.arrCompass[x];
				this.m_FuelFwd[x] = fclsMain.arrFuelFwd[x];
				this.m_FuelAft[x] = fclsMain.arrFuelAft[x];
				this.m_HydA[x] = fclsMain.arrHydA[x];
				this.m_HydB[x] = fclsMain.arrHydB[x];
				this.m_Epu[x] = fclsMain.arrEpu[x];
				this.m_CabAlt[x] = fclsMain.arrCabAlt[x];
				this.m_Oxy[x] = fclsMain.arrOxy[x];

			}
			// Pitch and roll tables have 19 slots, 0 to 180 degrees.
			for(int x=0; x<19; x++)
			{
				this.m_Pitch[x] = fclsMain.arrPitch[x];
				this.m_Roll[x] = fclsMain.arrRoll[x];
			}

			//Set the form labels			
			if (this.Instrument == Calibrate.Oil)
			{
				lblName.Text = "Calibrate Oil Pressure";
				Insert = "Adjust your instrument to zero.";


				lblInsert.Text = Insert;
				// Setting Value here raises numZeroAdj_ValueChanged, which returns at once because
				// blnLoaded is still false.
				this.numZeroAdj.Value = Convert.ToDecimal(fclsMain.OilAdj);
				// The "000" mask accepts three digits, matching the {0:000} format that Next uses
				// for oil.
				mxtValue.Mask = "000";
				mxtValue.Text = String.Format("{0:000}", this.m_Oil[this.OilDeg/10]).ToString();
				lblDeg.Text = this.OilDeg.ToString() + " deg";
				fclsMain.CalibrateOil(Convert.ToDecimal(this.OilDeg));
			}
			else if (this.Instrument == Calibrate.Noz)
			{
				lblName.Text = "Calibrate Nozzle";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.NozAdj);
				mxtValue.Mask = "000.0";
				mxtValue.Text = String.Format("{0:000.0}", this.m_Noz[this.NozDeg/10]).ToString();
				lblDeg.Text = this.NozDeg.ToString() + " deg";
				fclsMain.CalibrateNoz(Convert.ToDecimal(this.NozDeg));
			}
			else if (this.Instrument == Calibrate.Rpm)
			{
				lblName.Text = "Calibrate RPM";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.RpmAdj);
				mxtValue.Mask = "000.0";
				mxtValue.Text = String.Format("{0:000.0}", this.m_Rpm[this.RpmDeg/10]).ToString();
				lblDeg.Text = this.RpmDeg.ToString() + " deg";
				fclsMain.CalibrateRpm(Convert.ToDecimal(this.RpmDeg));
			}
			else if (this.Instrument == Calibrate.Ftit)
			{
				lblName.Text = "Calibrate FTIT";
				Insert = "Adjust your instrument to zero. 200deg is the needle " +
					"zero position";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.FtitAdj);
				mxtValue.Mask = "0000";
				mxtValue.Text = String.Format("{0:0000}", this.m_Ftit[this.FtitDeg/10]).ToString();
				lblDeg.Text = this.FtitDeg.ToString() + " deg";
				fclsMain.CalibrateFtit(Convert.ToDecimal(this.FtitDeg));
			}
			else if (this.Instrument == Calibrate.Compass)
			{
				lblName.Text = "Calibrate Compass";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.CompassAdj);
				mxtValue.Mask = "000";
				mxtValue.Text = String.Format("{0:000}", this.m_Compass[this.CompassDeg/10]).ToString();
				lblDeg.Text = this.CompassDeg.ToString() + " deg";
				fclsMain.CalibrateCompass(Convert.ToDecimal(this.CompassDeg));
			}
			else if (this.Instrument == Calibrate.FuelFwd)
			{
				lblName.Text = "Calibrate Fuel Fwd";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.FuelFwdAdj);
				mxtValue.Mask = "0000";
				mxtValue.Text = String.Format("{0:0000}", this.m_FuelFwd[this.FuelFwdDeg/10]).ToString();
				lblDeg.Text = this.FuelFwdDeg.ToString() + " deg";
				fclsMain.CalibrateFuelFwd(this.FuelFwdDeg);
			}
			else if (this.Instrument == Calibrate.FuelAft)
			{
				lblName.Text = "Calibrate Fuel Aft";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.FuelAftAdj);
				mxtValue.Mask = "0000";
				mxtValue.Text = String.Format("{0:0000}", this.m_FuelAft[this.FuelAftDeg/10]).ToString();
				lblDeg.Text = this.FuelAftDeg.ToString() + " deg";
				fclsMain.CalibrateFuelAft(this.FuelAftDeg);
			}
			else if (this.Instrument == Calibrate.HydA)
			{
				lblName.Text = "Calibrate HYD A";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.HydAAdj);
				mxtValue.Mask = "0000";
				mxtValue.Text = String.Format("{0:0000}", this.m_HydA[this.HydADeg/10]).ToString();
				lblDeg.Text = this.HydADeg.ToString() + " deg";
				fclsMain.CalibrateHydA(Convert.ToDecimal(this.HydADeg));
			}
			else if (this.Instrument == Calibrate.HydB)
			{
				lblName.Text = "Calibrate HYD B";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.HydBAdj);
				mxtValue.Mask = "0000";
				mxtValue.Text = String.Format("{0:0000}", this.m_HydB[this.HydBDeg/10]).ToString();
				lblDeg.Text = this.HydBDeg.ToString() + " deg";
				fclsMain.CalibrateHydB(Convert.ToDecimal(this.HydBDeg));
			}
			else if (this.Instrument == Calibrate.Epu)
			{
				lblName.Text = "Calibrate EPU";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.EpuAdj);
				mxtValue.Mask = "000.0";
				mxtValue.Text = String.Format("{0:000.0}", this.m_Epu[this.EpuDeg/10]).ToString();
				lblDeg.Text = this.EpuDeg.ToString() + " deg";
				fclsMain.CalibrateEpu(Convert.ToDecimal(this.EpuDeg));
			}
			else if (this.Instrument == Calibrate.CabAlt)
			{
				lblName.Text = "Calibrate Cabin Alt";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.CabAltAdj);
				mxtValue.Mask = "00000";
				mxtValue.Text = String.Format("{0:00000}", this.m_CabAlt[this.CabAltDeg/10]).ToString();
				lblDeg.Text = this.CabAltDeg.ToString() + " deg";
				fclsMain.CalibrateCabAlt(Convert.ToDecimal(this.CabAltDeg));
			}
			else if (this.Instrument == Calibrate.Pitch) //Pitch Trim
			{
				lblName.Text = "Calibrate Pitch Trim";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				this.numZeroAdj.Value = Convert.ToDecimal(fclsMain.PitchAdj);
				lblDeg.Text = this.PitchDeg.ToString() + " deg";
				fclsMain.CalibratePitch(Convert.ToDecimal(PitchDeg));
			}
			else if (this.Instrument == Calibrate.Roll) //Roll Trim
			{
				lblName.Text = "Calibrate Roll Trim";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.RollAdj);
				lblDeg.Text = this.RollDeg.ToString() + " deg";
				fclsMain.CalibrateRoll(Convert.ToDecimal(RollDeg));
			}
			else if (this.Instrument == Calibrate.Oxy)
			{
				lblName.Text = "Calibrate Oxy";
				Insert = "Adjust your instrument to zero.";

				lblInsert.Text = Insert;
				numZeroAdj.Value = Convert.ToDecimal(fclsMain.OxyAdj);
				// The 0.00 mask allows one whole digit and two decimals.
				mxtValue.Mask = "0.00";
				mxtValue.Text = String.Format("{0:0.00}", this.m_Oxy[this.OxyDeg/10]).ToString();
				lblDeg.Text = this.OxyDeg.ToString() + " deg";
				fclsMain.CalibrateOxy(Convert.ToDecimal(this.OxyDeg));
			}

			// Common end state: the zero-adjust label is shown, the angle and hysteresis controls
			// are hidden, and Back stays disabled until Next moves on.
			lblRotation.Text = "Zero Adjust";
			lblDeg.Visible = false;
			numHys.Visible = false;
			this.btnFinish.Visible = true;
			this.btnBack.Enabled = false;
			this.btnNext.Enabled = true;

			// From here on, spinner changes are applied to fclsMain.
			blnLoaded = true;
			this.Cursor = Cursors.Arrow;
			// Focus starts on the spinner, since zero adjust is the first phase.
			ActiveControl = this.numZeroAdj;
		} //end form load
		
		/// <summary>
		/// Stores the value typed for the dial gauges (0 to 10 and 13) when the field loses focus.
		/// Text that cannot be converted becomes 0, and 0 passes every range check, so it is stored
		/// without a message. The oxygen gauge has no range check.
		/// </summary>
		private void mxtValue_Leave(object sender, System.EventArgs e)
		{
			float Value;
			// ToString(true, true) keeps prompt and literal characters, so the decimal point in
			// masks such as 000.0 stays in the converted text.
			try
			{Value = Convert.ToSingle(mxtValue.MaskedTextProvider.ToString(true, true));}
			catch
			{Value = 0;}
			// Each branch validates with its Check method, then stores by the save flags: the low
			// field, the high field, or the local slot at angle/10. For example, OilDeg 120 writes
			// m_Oil[12].
			if (this.Instrument == Calibrate.Oil)
			{
				if (CheckOil(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Oil180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Oil180High = Value;}
					else
					{
						this.m_Oil[OilDeg/10] = Value;
					}
				}
				else
				{
					// A rejected value is not stored; resetting the text to 0 leaves the slot's
					// previous value in place.
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.Noz)
			{
				if (CheckNoz(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Noz180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Noz180High = Value;}
					else
					{
						this.m_Noz[NozDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.Rpm)
			{
				if (CheckRpm(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Rpm180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Rpm180High = Value;}
					else
					{
						this.m_Rpm[RpmDeg/10] = Value;
					}
				}
				else
				{
					// RPM rejects an out-of-range value without showing a message box.
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.Ftit)
			{
				if (CheckFtit(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Ftit180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Ftit180High = Value;}
					else
					{
						this.m_Ftit[FtitDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.Compass)
			{
				if (CheckCompass(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Compass180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Compass180High = Value;}
					else
					{
						this.m_Compass[CompassDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.FuelFwd)
			{
				if (CheckFuelFWD(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.FuelFwd180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.FuelFwd180High = Value;}
					else
					{
						this.m_FuelFwd[FuelFwdDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.FuelAft)
			{
				if (CheckFuelAFT(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.FuelAft180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.FuelAft180High = Value;}
					else
					{
						this.m_FuelAft[FuelAftDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}						
			else if (this.Instrument == Calibrate.HydA)
			{
				if (CheckHydA(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.HydA180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.HydA180High = Value;}
					else
					{
						this.m_HydA[HydADeg/10]= Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}		
			else if (this.Instrument == Calibrate.HydB)
			{
				if (CheckHydB(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.HydB180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.HydB180High = Value;}
					else
					{
						this.m_HydB[HydBDeg/10]= Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}				
			else if (this.Instrument == Calibrate.Epu)
			{
				if (CheckEPU(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Epu180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Epu180High = Value;}
					else
					{
						// EPU writes its table only outside the hysteresis phases; a value typed
						// in those phases with no save flag set is not stored.
						if (this.blnAutoHysHigh == false && this.blnAutoHysLow == false)
						{
							this.m_Epu[EpuDeg/10] = Value;
						}
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.CabAlt)
			{
				if (CheckCabAlt(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.CabAlt180Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.CabAlt180High = Value;}
					else
					{
						this.m_CabAlt[CabAltDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + mxtValue.Text + " not valid");
					mxtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.Oxy)
			{
				// Oxygen has no range check, so any convertible value is stored.
				if (this.blnSaveHysLow == true)
				{fclsMain.Oxy180Low = Value;}
				else if (this.blnSaveHysHigh == true)
				{fclsMain.Oxy180High = Value;}
				else
				{
					this.m_Oxy[OxyDeg/10] = Value;
				}
			}
		}

		/// <summary>
		/// Stores a pitch or roll trim value typed into the plain text box. Routing matches
		/// mxtValue_Leave but uses the 90Low and 90High fields; for example, 2.5 at PitchDeg 120
		/// goes to m_Pitch[12].
		/// </summary>
		private void txtValue_Leave(object sender, EventArgs e)
		{
			// An empty box stores nothing.
			if (this.txtValue.Text == "") {return;}

			float Value;
			try
			{Value = Convert.ToSingle(txtValue.Text);}
			catch
			{
				MessageBox.Show("Value " + txtValue.Text + " not valid");
				Value = 0;
				txtValue.Text = Value.ToString();
			}			
			if (this.Instrument == Calibrate.Pitch) //PITCH
			{
				if (CheckPitch(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Pitch90Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Pitch90High = Value;}
					else
					{
						this.m_Pitch[PitchDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + txtValue.Text + " not valid");
					txtValue.Text = "0";
				}
			}
			else if (this.Instrument == Calibrate.Roll)
			{
				if (CheckRoll(Value))
				{
					if (this.blnSaveHysLow == true)
					{fclsMain.Roll90Low = Value;}
					else if (this.blnSaveHysHigh == true)
					{fclsMain.Roll90High = Value;}
					else
					{
						this.m_Roll[RollDeg/10] = Value;
					}
				}
				else
				{
					MessageBox.Show("Value " + txtValue.Text + " not valid");
					txtValue.Text = "0";
				}
			}
		}

		/// <summary>
		/// True from 0 up to but not including 120; the Leave handler rejects anything else.
		/// </summary>
		private bool CheckOil(float Value)
		{
			if (Value >= 0 && Value < 120)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private bool CheckNoz(float Value)
		{
			if (Value >= 0 && Value < 120)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// RPM accepts 0 up to but not including 130.
		/// </summary>
		private bool CheckRpm(float Value)
		{
			if (Value >= 0 && Value < 130)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// FTIT accepts 0 up to but not including 1300.
		/// </summary>
		private bool CheckFtit(float Value)
		{
			if (Value >= 0 && Value < 1300)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Compass accepts both 0 and 360.
		/// </summary>
		private bool CheckCompass(float Value)
		{
			if (Value >= 0 && Value <= 360)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Fuel values are accepted from 0 to 4200 inclusive.
		/// </summary>
		private bool CheckFuelFWD(float Value)
		{
			if (Value >= 0 && Value <= 4200)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private bool CheckFuelAFT(float Value)
		{
			if (Value >= 0 && Value <= 4200)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Hydraulic values are accepted from 0 to 4200 inclusive.
		/// </summary>
		private bool CheckHydA(float Value)
		{
			if (Value >= 0 && Value <= 4200)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private bool CheckHydB(float Value)
		{
			if (Value >= 0 && Value <= 4200)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// EPU accepts 0 to 110 inclusive.
		/// </summary>
		private bool CheckEPU(float Value)
		{
			if (Value >= 0 && Value <= 110)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Cabin altitude accepts 0 to 50000 inclusive.
		/// </summary>
		private bool CheckCabAlt(float Value)
		{
			if (Value >= 0 && Value <= 50000)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Trim accepts -3.5 to 3.5 inclusive, the same range as CheckRoll.
		/// </summary>
		private bool CheckPitch(float Value)
		{
			if (Value >= -3.5 && Value <= 3.5)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private bool CheckRoll(float Value)
		{
			if (Value >= -3.5 && Value <= 3.5)
			{
				  return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Each click advances one wizard phase or one angle step.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			Next();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}

		/// <summary>
		/// Runs the same save as the final Next step, but does not set DialogResult here.
		/// </summary>
		private void btnFinish_Click(object sender, EventArgs e)
		{
			Finish();
		}

		/// <summary>
		/// Applies a zero-offset change at once. The spinner value is converted to Int16, with
		/// fractions rounded, and stored as fclsMain's offset for the instrument; angle 0 is then
		/// sent again.
		/// </summary>
		private void numZeroAdj_ValueChanged(object sender, System.EventArgs e)
		{
			// Ignored while Load is still assigning the spinner's starting value.
			if (!blnLoaded) {return;}

			if (this.Instrument == Calibrate.Oil) 
			{
				fclsMain.OilAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateOil(0);
			}
			else if (this.Instrument == Calibrate.Noz)
			{
				fclsMain.NozAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateNoz(0);
			}
			else if (this.Instrument == Calibrate.Rpm)
			{
				fclsMain.RpmAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateRpm(0);
			}
			else if (this.Instrument == Calibrate.Ftit)
			{
				fclsMain.FtitAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateFtit(0);
			}
			else if (this.Instrument == Calibrate.Compass)
			{
				fclsMain.CompassAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateCompass(0);
			}
			else if (this.Instrument == Calibrate.FuelFwd)
			{
				fclsMain.FuelFwdAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateFuelFwd(0);
			}
			else if (this.Instrument == Calibrate.FuelAft)
			{
				fclsMain.FuelAftAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateFuelAft(0);
			}
			else if (this.Instrument == Calibrate.HydA)
			{
				fclsMain.HydAAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateHydA(0);
			}
			else if (this.Instrument == Calibrate.HydB)
			{
				fclsMain.HydBAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateHydB(0);
			}
			else if (this.Instrument == Calibrate.Epu)
			{
				fclsMain.EpuAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateEpu(0);
			}
			else if (this.Instrument == Calibrate.CabAlt)
			{
				fclsMain.CabAltAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateCabAlt(0);
			}
			else if (this.Instrument == Calibrate.Pitch)
			{
				fclsMain.PitchAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibratePitch(0);
			}
			else if (this.Instrument == Calibrate.Roll)
			{
				fclsMain.RollAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateRoll(0);
			}
			else if (this.Instrument == Calibrate.Oxy)
			{
				fclsMain.OxyAdj = Convert.ToInt16(numZeroAdj.Value);
				fclsMain.CalibrateOxy(0);
			}
		}
	} //end class
} //end namespace
