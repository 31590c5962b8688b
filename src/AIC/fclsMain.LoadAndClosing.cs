/*
 * Holds the main form's shared state and runs its startup and shutdown. The Load handler works in
 * order: it sets a culture that uses "." as the decimal separator, sets the INI file paths, reads
 * settings, prepares the device and light tables, and creates the tray icon. If the checkbox is
 * ticked, it also opens the two LCDs and loads the font bitmap. It then calls StartLoop only after
 * all of that state exists. The closing handler removes the tray icon before CloseProgram runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AIC_IO;
using JoystickInterface;

namespace AIC
{
	public partial class fclsMain : UsbAwareForm
	{
		#region Declarations

		/// <summary>
		/// The five INI paths in the Load handler are built from this folder, so those files are
		/// read from where the program started.
		/// </summary>
		private readonly string ProgramPath = Application.StartupPath;

		private readonly BackgroundWorker bw = new BackgroundWorker();
		private readonly BackgroundWorker tst = new BackgroundWorker();
		private readonly BackgroundWorker bw_ded = new BackgroundWorker();

		private int Sleep = 30;
		private int DEDSleep = 100;
		private bool UpdateValues = true;
		private string UhfJoyGuid = "";

		private readonly LightsStruct[] arrLights = new LightsStruct[170];
		private readonly string[] arrBlinkLights = new string[140];

		private readonly string[] arrPower = new string[140];
		private readonly byte[] arrLightsLeft = new byte[166];
		private readonly byte[] arrLightsCenter = new byte[166];
		private readonly byte[] arrLightsRightAux = new byte[33];

		#region LCD Structs

		/// <summary>
		/// Each of the five DED text rows has a 25-character buffer. Each row is paired with a
		/// matching DEDInvert buffer of the same length, and the PFL set below follows the same
		/// layout.
		/// </summary>
		private char[] DEDLine1 = new char[25];
		private char[] DEDLine2 = new char[25];
		private char[] DEDLine3 = new char[25];
		private char[] DEDLine4 = new char[25];
		private char[] DEDLine5 = new char[25];
		private char[] DEDInvert1 = new char[25];
		private char[] DEDInvert2 = new char[25];
		private char[] DEDInvert3 = new char[25];
		private char[] DEDInvert4 = new char[25];
		private char[] DEDInvert5 = new char[25];

		private char[] PFLLine1 = new char[25];
		private char[] PFLLine2 = new char[25];
		private char[] PFLLine3 = new char[25];
		private char[] PFLLine4 = new char[25];
		private char[] PFLLine5 = new char[25];
		private char[] PFLInvert1 = new char[25];
		private char[] PFLInvert2 = new char[25];
		private char[] PFLInvert3 = new char[25];
		private char[] PFLInvert4 = new char[25];
		private char[] PFLInvert5 = new char[25];

		string appNameDED = "DED";
		string appNamePFL = "PFL";

		/// <summary>
		/// The width and height size the two LCD translation buffers in Load: 160 * 43 = 6880 bytes
		/// each.
		/// </summary>
		int width = 160;
		int height = 43;

		/// <summary>
		/// The five row offsets are 8 apart (2, 10, 18, 26, 34), one for each of the five line
		/// buffers.
		/// </summary>
		float row1Offset = 2;
		float row2Offset = 10;
		float row3Offset = 18;
		float row4Offset = 26;
		float row5Offset = 34;

		#endregion
		#endregion

		#region Constructor

		public fclsMain()
		{
			InitializeComponent();
			// Painting happens in the form's own paint handling and goes through a back buffer,
			// which reduces flicker on redraw.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		#endregion

		#region Event Handlers
		private void fclsMain_Load(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The flag stays true for the whole setup sequence and is cleared only after StartLoop
			// returns.
			blnLoading = true;

			/*
			 * Force a decimal point as the number decimal separator,
			 * regardless of the user's regional settings.
			 */

			Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            if (Thread.CurrentThread.CurrentCulture != null) Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";

			SetSoftwareVersion();
			FillCombobox();

			FileName = ProgramPath + "\\Config.ini";
			LeftCalFile = ProgramPath + "\\LeftCal.ini";
			EngCalFile = ProgramPath + "\\EngCal.ini";
			RightCalFile = ProgramPath + "\\RightCal.ini";
			LightFile = ProgramPath + "\\Lights.ini";

			Setup();
			ReadVtolList();

			blnUhfOn = true;
			FillDevice();
			SetLeftBaseValue();
			SetEngBaseValue();
			SetRightBaseValue();
			arrRightAux[3] = 1;
			arrRightAux[5] = 1;
			this.numKickSize.Value = new decimal(3);
			this.numCycles.Value = new decimal(5);
			lblEcmValue_1.Text = "";
			lblEcmValue_2.Text = "";
			lblEcmValue_3.Text = "";
			lblEcmValue_4.Text = "";
			lblEcmValue_5.Text = "";

			FillDataGrid();

			FillLeftLights();
			FillCenterLights();
			FillRightAuxLights();

			MakeTrayIcon();

			SetSharedMemVer();
			btnSharedMem.Enabled = false;

			blnMalIndTest = false;
			JfsDelay = tbrJfs.Value;

			CheckIfEnginePresent();
			CheckIfRightAuxPresent();
			CheckIfLeftPresent();

			SmallResetFQI();
			ZeroAll();

            // The LCDs are opened only when the checkbox is already checked during load. Otherwise
            // lcdDED, lcdPFL and the translation buffers are not created here.
            if (chbLogitech.CheckState == CheckState.Checked)
            {
                lcdDED = new lgLcdClassLibrary.LCDInterface();
                lcdPFL = new lgLcdClassLibrary.LCDInterface();

                lcdDED.Open(appNameDED, true);
                lcdPFL.Open(appNamePFL, true);

                lcdTranslateDED = new byte[width * height];
                lcdTranslatePFL = new byte[width * height];

                try
                {
                    // If the font image is missing or cannot be read, a message is shown and an
                    // empty 61x80 bitmap is used in its place, so loading still continues.
                    DEDfont = (Bitmap)Image.FromFile(System.IO.Path.Combine(ProgramPath, "DEDfont.png"));
                }
                catch
                {
                    MessageBox.Show("DED font not found. ", "Error");
                    DEDfont = new Bitmap(61, 80);
                }
            }
			StartLoop();
			blnLoading = false;
			Opacity = 100.0;
			Cursor = Cursors.Default;
			Location = new Point(StartX, StartY);
		}

		private void fclsMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The tray icon is hidden before it is disposed, so it does not stay in the
			// notification area after the form closes.
			trayIcon.Visible = false;
			trayIcon.Dispose();
			CloseProgram();
		}

		#endregion

	}
}
