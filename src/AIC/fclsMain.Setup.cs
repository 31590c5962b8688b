/*
 * Loads the main form's saved settings from the INI file named by FileName into fields and
 * controls, fills the UHF button and joystick pickers, reads the VTOL id list and starts the
 * background polling workers. FillCombobox gives each UHF button combo box "Not Assigned" at index
 * 0 and "Button 1" to "Button 32" after it. Setup maps the one-based button numbers from the file
 * onto that layout, so the combo boxes need their items before Setup selects in them. Setup also
 * loads FalconFs, UhfJoyId and UhfJoyGuid, which StartLoop and FillDevice then use to pick a
 * worker routine and to reselect the stored joystick. Most numeric entries fall back to fixed
 * defaults when missing or unparsable, and the whole read sits in one outer try that shows a
 * message and applies a few defaults on any other failure.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

using JoystickInterface;

using F4SharedMem;

using AIC_IO;

namespace AIC
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class fclsMain : UsbAwareForm
	{
        /// <summary>
        /// Writes the version label from Application.ProductVersion and shows or hides the
        /// test-mode controls according to Test. The true branch makes visible only grpTest,
        /// grpTestLeft and the four arrow labels, so lblCompensation, numKickSize and the data and
        /// bit labels keep whatever visibility they already had; the false branch hides all of
        /// them.
        /// </summary>
        private void SetSoftwareVersion()
        {    
            //Set software version in lblVersion caption
            lblVersion.Text = "Created by: Lorvalia. " + "Version: " + Application.ProductVersion + "   ";
            
            if (Test)
            {
                grpTest.Visible = true;
                grpTestLeft.Visible = true;
                lblArrRight23.Visible = true;
                lblArrRight24.Visible = true;
                lblArrRight25.Visible = true;
                lblArrRight26.Visible = true;


            }
            else
            {
                grpTest.Visible = false;
                grpTestLeft.Visible = false;
                lblCompensation.Visible = false;
                numKickSize.Visible = false;
                lblData.Visible = false;
                lblData2.Visible = false;
                lblData3.Visible = false;
                lblBlinkBit.Visible = false;
                lblPwBit.Visible = false;
                lblArrRight23.Visible = false;
                lblArrRight24.Visible = false;
                lblArrRight25.Visible = false;
                lblArrRight26.Visible = false;

            }
        }
        /// <summary>
        /// Reads every setting from FileName and pushes each value into a field, a control or both,
        /// then shows or hides the form according to chbMinimized. Each UHF button entry is applied
        /// through SelectedIndex, and setting SelectedIndex on an empty combo box throws, so the
        /// combo boxes must already hold their items from FillCombobox.
        /// </summary>
        private void Setup()
        {         
        	//read settings from .ini file  
            int pol, fast, med, slow, jfsblink, cycle;
            string runstartup, minimized, blankzero, ffdigit, useded, usepfl, pflOnDed, hascmds, improvedcmds, flaps, aleftf, acntf, marker, logi, oxy, mcresp, n1, chlpresetfreq;
            String pedalval = "";
            // StartX and StartY are reset first so they stay 0 when the file is missing and the
            // whole read block is skipped.
            StartX = 0;
            StartY = 0;
            if (File.Exists(FileName))
            {
                IniFile myIni = new IniFile(FileName);
                
                // Any exception that no inner try handles, such as a trackbar or NumericUpDown
                // value outside its Minimum..Maximum, jumps to the catch at the end and skips
                // every later step in this block, including the remaining checkbox and trackbar
                // assignments.
                try
                {
                    //set all values to the setup form
                    runstartup = myIni.IniReadValue("Main", "RunStartup");
                    minimized = myIni.IniReadValue("Main", "Minimized");
                    blankzero = myIni.IniReadValue("Main", "BlankZero");
                    ffdigit = myIni.IniReadValue("Main", "FFDigit");
                    useded = myIni.IniReadValue("Main", "UseDED");
                    usepfl = myIni.IniReadValue("Main", "UsePFL");
                    pflOnDed = myIni.IniReadValue("Main", "MLU");
                    hascmds = myIni.IniReadValue("Main", "HasCMDS");
                    improvedcmds = myIni.IniReadValue("Main", "ImprovedCMDS");
                    flaps = myIni.IniReadValue("Main", "Flaps");
                    aleftf = myIni.IniReadValue("Main", "LeftAllFunc");
                    acntf = myIni.IniReadValue("Main", "CntAllFunc");
                    marker = myIni.IniReadValue("Main", "LinkMarker");
                    logi = myIni.IniReadValue("Main", "Logitech");
                    oxy = myIni.IniReadValue("Main", "Oxygen");
                    mcresp = myIni.IniReadValue("Main", "MCannounce");
                    n1 =  myIni.IniReadValue("Main", "N1");
                    var solenoidReverse =  myIni.IniReadValue("Main", "SolenoidReverse");
                    var solenoidDelay =  myIni.IniReadValue("Main", "SolenoidDelay");
					
                    try
                    {
                    	// Convert.ToInt16 throws on an empty, non-numeric or out-of-range string
                    	// (outside -32768..32767); both coordinates then fall back to 0 together,
                    	// even when only one entry was bad.
                    	StartX = Convert.ToInt16(myIni.IniReadValue("Main", "StartX"));
                    	StartY = Convert.ToInt16(myIni.IniReadValue("Main", "StartY"));
                    }
                    catch 
                    {
                    	StartX = 0;
                    	StartY = 0;
                    }
                    
                    // FalconFs selects the simulator; the checkbox block below and StartLoop act
                    // only on 0, 1 and 2. An unparsable entry gives 0.
                    try { FalconFs = Convert.ToInt16(myIni.IniReadValue("Main", "FalconFs")); }
                    catch { FalconFs = 0; }
                    
                    // Fallbacks when an entry won't parse: pol 15, fast 125, med 250, slow 375,
                    // jfsblink 20, DEDSleep 200, Version 0, cycle 0. Parsed values are applied to
                    // trackbars and numCycles further down, where a value outside a control's
                    // range throws into the outer catch instead of falling back.
                    try { pol = Convert.ToInt16(myIni.IniReadValue("Main", "MainPol")); }
                    catch { pol = 15; }
                    
                    try { fast = Convert.ToInt16(myIni.IniReadValue("Main", "Fast")); }
                    catch { fast = 125; }
                    
                    try { med = Convert.ToInt16(myIni.IniReadValue("Main", "Med")); }
                    catch { med = 250; }
                    
                    try { slow = Convert.ToInt16(myIni.IniReadValue("Main", "Slow")); }
                    catch { slow = 375; }
                    
                    try { jfsblink = Convert.ToInt16(myIni.IniReadValue("Main", "JFS")); }
                    catch { jfsblink = 20; }
                    
                    try { DEDSleep = Convert.ToInt16(myIni.IniReadValue("Main", "DEDTimer")); }
                    catch { DEDSleep = 200; }
                    
                    try { Version = Convert.ToInt16(myIni.IniReadValue("Main", "FalconVersion")); }
                    catch { Version = 0; }
                    
                    try { cycle = Convert.ToInt16(myIni.IniReadValue("Main", "Cycle")); }
                    catch { cycle = 0; }

                    try
                    {
                        // pedalval is reused as a scratch string here and for SwapTrim below.
                        // Convert.ToSingle parses with the current culture's number format; on
                        // failure Gsw becomes 4.5 and the text box shows that value.
                        pedalval = myIni.IniReadValue("Main", "Gsw");
                        Gsw = System.Convert.ToSingle(pedalval);
                        txtG_Val.Text = Gsw.ToString();
                    }
                    catch
                    {
                        Gsw = 4.5f;
                        txtG_Val.Text = Gsw.ToString();
                    }
                    //UHF read settings (int returns zero-based index)
                    try
                    {
                        // Button numbers in the file are one-based, and 0 or a bad entry means
                        // unassigned; subtracting 1 gives a zero-based index, with -1 for
                        // unassigned. Because index 0 of the combo box is "Not Assigned", the item
                        // at UhfOFF + 1 is shown: UhfOff=3 gives UhfOFF 2 and selects item 3,
                        // "Button 3"; UhfOff=0 gives -1 and selects "Not Assigned".
                        UhfOFF = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfOFF")) - 1;
                    }
                    catch
                    {
                        UhfOFF = -1;
                    }
                    if (UhfOFF < 0 || cboUhfOff.Items.Count < UhfOFF) { cboUhfOff.SelectedIndex = 0; }
                    else if (cboUhfOff.Items.Count >= UhfOFF) { cboUhfOff.SelectedIndex = UhfOFF + 1; }
                    

                    //read freq preset on/off                 
                    try { chlpresetfreq = myIni.IniReadValue("UHF", "ChlPresetFreq"); }
                    catch { chlpresetfreq = "0"; }
                    
                    //read stored frequency
                    try
                    {
                        // The stored frequency is clamped to 225..399.975, so 400.5 becomes
                        // 399.975 and 100 becomes 225; the clamped value is copied into
                        // UhfFreqMemVal and MemUhfFreq as well.
                        StoredFreq = Convert.ToSingle(myIni.IniReadValue("UHF", "UhfFreq"));
                        if (StoredFreq > 399.975f) { StoredFreq = 399.975f; }
                        else if (StoredFreq < 225f) { StoredFreq = 225f; }
                        UhfFreqMemVal = StoredFreq;
                        MemUhfFreq = StoredFreq;
                        // The value GetUhfDigit returns for position 1 picks which first-digit
                        // label is lit green: 2 lights lblDigit1_2, 3 lights lblDigit1_3, and any
                        // other value leaves both red.
                        int dig1 = GetUhfDigit(1, UhfFreqMemVal);
                        if (dig1 == 2)
                        {
                            lblDigit1_2.ForeColor = Color.LimeGreen;
                            lblDigit1_3.ForeColor = Color.Red;
                        }
                        else if (dig1 == 3)
                        {
                            lblDigit1_2.ForeColor = Color.Red;
                            lblDigit1_3.ForeColor = Color.LimeGreen;
                        }
                        else
                        {
                            lblDigit1_2.ForeColor = Color.Red;
                            lblDigit1_3.ForeColor = Color.Red;
                        }
                    }
                    catch 
                    {
                        // An unparsable frequency sets 292.3 in all three fields and colours the
                        // labels directly to match it, with lblDigit1_2 lit, instead of going
                        // through GetUhfDigit.
                        StoredFreq = 292.3f;
                        UhfFreqMemVal = 292.3f;
                        MemUhfFreq = 292.3f;
                        lblDigit1_2.ForeColor = Color.LimeGreen;
                        lblDigit1_3.ForeColor = Color.Red;
                    }

                    //UHF joystick
                    try
                    {
                        // UhfJoyId and UhfJoyGuid together identify the stored joystick;
                        // FillDevice reselects a device only when both match. An unparsable id
                        // gives 0.
                        UhfJoyId = Convert.ToInt32(myIni.IniReadValue("UHF", "UhfJoy"));
                    }
                    catch
                    {
                        UhfJoyId = 0;
                    }

                    try { UhfJoyGuid = myIni.IniReadValue("UHF", "UhfJoyId"); }
                    catch { UhfJoyGuid = ""; }

                    // Button assignments
                    try
                    {
                        // Each UHF button assignment below uses the same one-based-to-index
                        // mapping as UhfOFF, each paired with its own combo box and its own key in
                        // the UHF section.
                        UHF_A2 = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfA2")) - 1;
                    }
                    catch
                    {
                        UHF_A2 = -1;
                    }
                    if (UHF_A2 < 0 || cboDigit1_2.Items.Count < UHF_A2) { cboDigit1_2.SelectedIndex = 0; }
                    else if (cboDigit1_2.Items.Count >= UHF_A2) { cboDigit1_2.SelectedIndex = UHF_A2 + 1; }
                    
                    try 
                    {
	                    UHF_A3 = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfA3")) - 1;
                    } 
                    catch 
                    {
                    	UHF_A3 = -1;
                    }
                    if (UHF_A3 < 0 || cboDigit1_3.Items.Count < UHF_A3) { cboDigit1_3.SelectedIndex = 0; }
                    else if (cboDigit1_3.Items.Count >= UHF_A3) { cboDigit1_3.SelectedIndex = UHF_A3 + 1; }
                   
                    try 
                    {
	                    UHF_10Up = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf10Up")) - 1;
                    }
                    catch 
                    {
                    	UHF_10Up = -1;
                    }
                    if (UHF_10Up < 0 || cboDigit2_Up.Items.Count < UHF_10Up) { cboDigit2_Up.SelectedIndex = 0; }
                    else if (cboDigit2_Up.Items.Count >= UHF_10Up) { cboDigit2_Up.SelectedIndex = UHF_10Up + 1; }
                    
                    try 
                    {
	                    UHF_10Down = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf10Down")) - 1;
                    }
                    catch 
                    {
                    	UHF_10Down = -1;
                    }
                    if (UHF_10Down < 0 || cboDigit2_Down.Items.Count < UHF_10Down) { cboDigit2_Down.SelectedIndex = 0; }
                    else if (cboDigit2_Down.Items.Count >= UHF_10Down) { cboDigit2_Down.SelectedIndex = UHF_10Down + 1; }
                    
                    try
                    {
	                    UHF_1Up = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf1Up")) - 1;
                    }
                    catch 
                    {
                    	UHF_1Up = -1;
                    }
                    if (UHF_1Up < 0 || cboDigit3_Up.Items.Count < UHF_1Up) { cboDigit3_Up.SelectedIndex = 0; }
                    else if (cboDigit3_Up.Items.Count >= UHF_1Up) { cboDigit3_Up.SelectedIndex = UHF_1Up + 1; }
                    
                    try 
                    {
	                    UHF_1Down = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf1Down")) - 1;
                    } 
                    catch 
                    {
                    	UHF_1Down = -1;
                    }
                    if (UHF_1Down < 0 || cboDigit3_Down.Items.Count < UHF_1Down) { cboDigit3_Down.SelectedIndex = 0; }
                    else if (cboDigit3_Down.Items.Count >= UHF_1Down) { cboDigit3_Down.SelectedIndex = UHF_1Down + 1; }
                    
                    try
                    {
	                    UHF_01Up = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf01Up")) - 1;
                    }
                    catch 
                    {
                    	UHF_01Up = -1;
                    }
                    if (UHF_01Up < 0 || cboDigit4_Up.Items.Count < UHF_01Up) { cboDigit4_Up.SelectedIndex = 0; }
                    else if (cboDigit4_Up.Items.Count >= UHF_01Up) { cboDigit4_Up.SelectedIndex = UHF_01Up + 1; }
                    
                    try 
                    {
	                    UHF_01Down = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf01Down")) - 1;
                    } 
                    catch 
                    {
                    	UHF_01Down = -1;
                    }
                    if (UHF_01Down < 0 || cboDigit4_Down.Items.Count < UHF_01Down) { cboDigit4_Down.SelectedIndex = 0; }
                    else if (cboDigit4_Down.Items.Count >= UHF_01Down) { cboDigit4_Down.SelectedIndex = UHF_01Down + 1; }
                    
                    try 
                    {
	                    UHF_001Up = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf001Up")) - 1;
                    }
                    catch 
                    {
                    	UHF_001Up = -1;
                    }
                    if (UHF_001Up < 0 || cboDigit5_Up.Items.Count < UHF_001Up) { cboDigit5_Up.SelectedIndex = 0; }
                    else if (cboDigit5_Up.Items.Count >= UHF_001Up) { cboDigit5_Up.SelectedIndex = UHF_001Up + 1; }
                    
                    try 
                    {
	                    UHF_001Down = Convert.ToInt16(myIni.IniReadValue("UHF", "Uhf001Down")) - 1;
                    }
                    catch 
                    {
                    	UHF_001Down = -1;
                    }
                    if (UHF_001Down < 0 || cboDigit5_Down.Items.Count < UHF_001Down) { cboDigit5_Down.SelectedIndex = 0; }
                    else if (cboDigit5_Down.Items.Count >= UHF_001Down) { cboDigit5_Down.SelectedIndex = UHF_001Down + 1; }
                    
                    try 
                    {
	                    UhfStatus = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfStatus")) - 1;
                    } 
                    catch 
                    {
                    	UhfStatus = -1;
                    }
                    if (UhfStatus < 0 || cboStatus.Items.Count < UhfStatus) { cboStatus.SelectedIndex = 0; }
                    else if (cboStatus.Items.Count >= UhfStatus) { cboStatus.SelectedIndex = UhfStatus + 1; }
                    
                    try
                    {
	                    UhfTestDisp = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfTestDisp")) - 1;
                    } 
                    catch 
                    {
                    	UhfTestDisp = -1;
                    }
                    if (UhfTestDisp < 0 || cboTestDisp.Items.Count < UhfTestDisp) { cboTestDisp.SelectedIndex = 0; }
                    else if (cboTestDisp.Items.Count >= UhfTestDisp) { cboTestDisp.SelectedIndex = UhfTestDisp + 1; }
                    
                    try 
                    {
	                    UhfMnl = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfMnl")) - 1;
                    } 
                    catch 
                    {
                    	UhfMnl = -1;
                    }
                    if (UhfMnl < 0 || cboMnl.Items.Count < UhfMnl) { cboMnl.SelectedIndex = 0; }
                    else if (cboMnl.Items.Count >= UhfMnl) { cboMnl.SelectedIndex = UhfMnl + 1; }
                    // blnGuard is cleared here and again after the preset read, but its final
                    // value is always set by the UhfMode block below.
                    blnGuard = false;
                    
                    try
                    {
	                    UhfPreset = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfPreset")) - 1;
                    } 
                    catch 
                    {
                    	UhfPreset = -1;
                    }
                    if (UhfPreset < 0 || cboPreset.Items.Count < UhfPreset) { cboPreset.SelectedIndex = 0; }
                    else if (cboPreset.Items.Count >= UhfPreset) { cboPreset.SelectedIndex = UhfPreset + 1; }
                    blnGuard = false;
                    
                    try
                    {
	                    UhfGuard = Convert.ToInt16(myIni.IniReadValue("UHF", "UhfGuard")) - 1;
                    } 
                    catch 
                    {
                    	UhfGuard = -1;
                    }
                    if (UhfGuard < 0 || cboGuard.Items.Count < UhfGuard) { cboGuard.SelectedIndex = 0; }
                    else if (cboGuard.Items.Count >= UhfGuard) { cboGuard.SelectedIndex = UhfGuard + 1; }
                    
                    //read from .ini File the selected mode
                    try 
                    {
                    	string y =  myIni.IniReadValue("UHF", "UhfMode");

	                    // UhfMode is matched case-sensitively; anything other than "Mnl" or
	                    // "Guard" leaves neither mode set.
	                    if (y == "Mnl") 
	                    {
	                        blnMnl = true;
	                        blnGuard = false;
	                    } 
	                    else if (y == "Guard") 
	                    {
	                        blnMnl = false;
	                        blnGuard = true;
	                    } 
	                    else 
	                    {
	                        blnMnl = false;
	                        blnGuard = false;
	                    }
                   }
                    catch 
                    {
                        blnMnl = false;
                        blnGuard = false;
                    }
                    
                    // CallsignFile is read before GetPresetFreq is called. The label shows the
                    // path only when that file exists; otherwise it asks the user to browse for
                    // it.
                    try { CallsignFile = myIni.IniReadValue("UHF", "CallsignFile"); }
                    catch { CallsignFile = "";}
                    
                    GetPresetFreq();
                    if (File.Exists(CallsignFile)) { lblCallsign.Text = CallsignFile; }
                    else { lblCallsign.Text = "Browse to the location of your Callsign.ini file."; }
                    
                    //read Brightness
                    try 
                    { 
                        // A brightness value that won't parse or lies outside the trackbar's range
                        // throws here and is caught locally, which gives 10.
                        trbBrightness.Value = Convert.ToInt16(myIni.IniReadValue("UHF", "Brightness")); 
                    }
                    catch { trbBrightness.Value = 10; }
                    
		            // For 0, 1 and 2 exactly one simulator checkbox is checked, and that one is
		            // disabled so the user can't clear it directly, only pick another. N1 and N2
		            // are hidden only for FalconFs 0. For any other value all these checkboxes
		            // keep their current state.
		            if (FalconFs == 0) 
		            {
		                chbFalcon.CheckState = CheckState.Checked;
		                chbFs.CheckState = CheckState.Unchecked;
		                chbXplane.CheckState = CheckState.Unchecked;
		                chbFalcon.Enabled = false;
		                chbFs.Enabled = true;
		                chbXplane.Enabled = true;
		                chbN1.Visible = false;
		                chbN2.Visible = false;
		            } else if (FalconFs == 1) 
		            {
		                chbFalcon.CheckState = CheckState.Unchecked;
		                chbFs.CheckState = CheckState.Checked;
		                chbXplane.CheckState = CheckState.Unchecked;
		                chbFalcon.Enabled = true;
		                chbFs.Enabled = false;
		                chbXplane.Enabled = true;
		                chbN1.Visible = true;
		                chbN2.Visible = true;
		            } else if (FalconFs == 2) 
		            {
		                chbFalcon.CheckState = CheckState.Unchecked;
		                chbFs.CheckState = CheckState.Unchecked;
		                chbXplane.CheckState = CheckState.Checked;
		                chbFalcon.Enabled = true;
		                chbFs.Enabled = true;
		                chbXplane.Enabled = false;
		                chbN1.Visible = true;
		                chbN2.Visible = true;
		            }
                    // Each flag is checked only for the exact strings "True" or "1"; string == is
                    // case-sensitive, so "true", "yes" or an empty value leave the box unchecked.
                    if (runstartup == "True" || runstartup == "1") 
                    {
                        chbRunAtStartup.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbRunAtStartup.CheckState = CheckState.Unchecked;
                    }

                    if (minimized == "True" || minimized == "1")
                    {
                        chbMinimized.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbMinimized.CheckState = CheckState.Unchecked;
                    }
                    
                    if (blankzero == "True" || blankzero == "1") 
                    {
                        chbBlankZero.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbBlankZero.CheckState = CheckState.Unchecked;
                    }
                    
                    if (ffdigit == "True" || ffdigit == "1") 
                    {
                        chbFF_Extra.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbFF_Extra.CheckState = CheckState.Unchecked;
                    }

                    if (useded == "True" || useded == "1") 
                    {
                        chbDED.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbDED.CheckState = CheckState.Unchecked;
                    }
                    
                    if (usepfl == "True" || usepfl == "1") 
                    {
                        chbPFL.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbPFL.CheckState = CheckState.Unchecked;
                    }
                   
                    if (pflOnDed == "True" || pflOnDed == "1")
                    {
                        chbPflOnDed.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbPflOnDed.CheckState = CheckState.Unchecked;
                    }
                  
                    if (hascmds == "True" || hascmds == "1") 
                    {
                        chbHasCMDS.CheckState = CheckState.Checked;
                    }
                    else 
                    {
                        chbHasCMDS.CheckState = CheckState.Unchecked;
                    }
                    
                    // This relies on chbHasCMDS having been set just above: ImprovedCMDS ends up
                    // checked only when both entries are on. When ImprovedCMDS is on but HasCMDS
                    // is off, the box is unchecked and also disabled; the other branches leave
                    // Enabled as it is.
                    if (improvedcmds == "True" || improvedcmds == "1") 
                    {
                        if (chbHasCMDS.Checked) 
                        {
                            chbImprovedCMDS.CheckState = CheckState.Checked;
                        } 
                        else 
                        {
                            chbImprovedCMDS.CheckState = CheckState.Unchecked;
                            chbImprovedCMDS.Enabled = false;
                        }
                    } 
                    else 
                    {
                        chbImprovedCMDS.CheckState = CheckState.Unchecked;
                    }
                    
                    //read from .ini File to check checkbox for flaps
                    if (flaps == "True" || flaps == "1") 
                    {
                        chbFlaps.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbFlaps.CheckState = CheckState.Unchecked;
                    }

                    //read from .ini File to check checkbox
                    if (acntf == "True" || acntf == "1") 
                    {
                        // Besides the checkbox, the center and left all-functions flags are
                        // mirrored into blnCenterAllFunctions and blnLeftAllFunctions.
                        blnCenterAllFunctions = true;
                        chbCenterAllFunctions.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        blnCenterAllFunctions = false;
                        chbCenterAllFunctions.CheckState = CheckState.Unchecked;
                    }
                    
                    //read from .ini File to check checkbox
                    if (aleftf == "True" || aleftf == "1") 
                    {
                        blnLeftAllFunctions = true;
                        chbLeftAllFunctions.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        blnLeftAllFunctions = false;
                        chbLeftAllFunctions.CheckState = CheckState.Unchecked;
                    }
                    
                    //read from .ini File to check checkbox
                    if (marker == "True" || marker == "1") 
                    {
                        chbMarker.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbMarker.CheckState = CheckState.Unchecked;
                    }
                    
                    //read from .ini File to check checkbox
                    if (logi == "True" || logi == "1") 
                    {
                        chbLogitech.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbLogitech.CheckState = CheckState.Unchecked;
                        // With the Logitech option off, the tabDED_PFL page is disposed, which
                        // removes it from the form, and a disposed control can't be shown again.
                        // StartLoop starts the DED worker only when chbLogitech is checked.
                        tabDED_PFL.Dispose();
                    }
                    
                    //read from .ini File to check checkbox
                    if (oxy == "True" || oxy == "1") 
                    {
                        chbOxy.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbOxy.CheckState = CheckState.Unchecked;
                    }
                    
                    //read from .ini File to check checkbox
                    if (mcresp == "True" || mcresp == "1") 
                    {
                        chbRealMC.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbRealMC.CheckState = CheckState.Unchecked;
                    }
                    
                    //read from .ini File to check checkbox
                    if (n1 == "True" || n1 == "1") 
                    {
                        chbN1.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbN1.CheckState = CheckState.Unchecked;
                    }
                    
                    //read from .ini File to check checkbox
                    if (chlpresetfreq == "True" || chlpresetfreq == "1") 
                    {
                        chbChannelFreq.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbChannelFreq.CheckState = CheckState.Unchecked;
                    }

                    // RpmChoice is called only after the N1 checkbox and the simulator checkboxes
                    // have been given their final state.
                    RpmChoice();

                    //read Pol Timer value from .ini file
                    tbrPolMain.Value = pol;
                    // The polling interval is kept both on the trackbar and in Sleep; the label
                    // reads, for example, "15 ms".
                    Sleep = pol;
                    lblPolTimer.Text = Sleep.ToString() + " ms";
                    
                    //read fast blink value from .ini file
                    tbrFastBlink.Value = fast;
                    
                    //read medium blink value from .ini file
                    tbrMedBlink.Value = med;
                    
                    //read slow blink value from .ini file
                    tbrSlowBlink.Value = slow;
                    
                    //read jfs startup value from .ini file
                    tbrJfs.Value = jfsblink;
                    
                    //read speed cycle value from .ini file
                    numCycles.Value = cycle;
                    
                    //read DED Polling Timer value from .ini file
                    tbrDED.Value = DEDSleep;
                    lblTrackDED.Text = DEDSleep.ToString() + "ms";

                    try
                    {
                        // If reading SwapTrim throws, the empty catch assigns no default, so
                        // SwapTrim keeps its previous value.
                        pedalval = myIni.IniReadValue("Main", "SwapTrim");
                        if (pedalval == "True" || pedalval == "1")
                        {
                            SwapTrim = true;
                        }
                        else
                        {
                            SwapTrim = false;
                        }
                    }
                    catch
                    {
                    }

                    if (solenoidReverse == "True" || solenoidReverse == "1") 
                    {
                        chbGearSolenoidReverse.CheckState = CheckState.Checked;
                    } 
                    else 
                    {
                        chbGearSolenoidReverse.CheckState = CheckState.Unchecked;
                    }

                    // solenoidDelay was read at the top of the block; an empty or non-numeric
                    // string makes Convert.ToDecimal throw, which gives 0.
                    try { numGearSolenoidDelay.Value = Convert.ToDecimal(solenoidDelay); }
                    catch { numGearSolenoidDelay.Value = 0; }
                }
                catch
                {
                    // After a failed read, minimized and Logitech are checked and FF_Extra is
                    // unchecked. Any values set before the failure stay as they were. Because
                    // minimized is now checked, the form is hidden below.
                    MessageBox.Show("An error occured with reading the config file: Main");
                    chbMinimized.CheckState = CheckState.Checked;
                    chbFF_Extra.CheckState = CheckState.Unchecked;
                    chbLogitech.CheckState = CheckState.Checked;
                }
            }
            else
            {
                // A missing file differs from a failed read: minimized is unchecked here, so the
                // form is shown maximized below, and every other control keeps its designer state.
                MessageBox.Show("The config.ini file could not be found." + "\n" + "A new config.ini file will be made.", "Warning");
                chbFF_Extra.CheckState = CheckState.Unchecked;
                chbMinimized.CheckState = CheckState.Unchecked;
                chbLogitech.CheckState = CheckState.Checked;
            }

            //hide the form if necessary
            if (chbMinimized.CheckState == CheckState.Checked) 
            {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            } 
            else 
            {
                this.Show();
                this.WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// Rebuilds arrVtol from VtolList.ini in ProgramPath, one integer per line. Resizing to 0
        /// first means repeated calls replace the list instead of appending to it.
        /// </summary>
        private void ReadVtolList()
       	{
    		Array.Resize(ref arrVtol, 0);
    		
    		string FilePath = ProgramPath + @"\" + "VtolList.ini";
            if (File.Exists(FilePath))
            {
           	
	    		using(StreamReader reader = new StreamReader(FilePath))
	            {
	            	string record;
	    			while ((record = reader.ReadLine()) != null) 
	    			{
	    		 		// Only lines that IsNumeric accepts are kept. Each one grows the array by
	    		 		// one and stores Convert.ToInt32 of the line at the end, so file order is
	    		 		// kept: the lines "[VTOL List]", "181", "202" give {181, 202}, provided
	    		 		// IsNumeric rejects the header.
	    		 		if (IsNumeric(record)) 
	    		 		{
			    		   	int SizeUBoundOfArray = 0;  
			            
				           	if (arrVtol == null) { SizeUBoundOfArray=1; }  
				            else { SizeUBoundOfArray = arrVtol.Length + 1; }
	                        
				            Array.Resize(ref arrVtol, SizeUBoundOfArray);  
				           	arrVtol[arrVtol.Length - 1] = Convert.ToInt32(record);
	    		 		}	 
	                }         
            	}
            }
            else
            {
           		// When the file is missing it is created with a section header and a single entry,
           		// but it is not read back, so arrVtol stays empty for this run.
           		MessageBox.Show(FilePath + " not found." + "\n" + "A new file will be generated.", "Caution", MessageBoxButtons.OK, MessageBoxIcon.Error);
            	using (StreamWriter file = new StreamWriter(FilePath))
	            {
	                file.WriteLine("[VTOL List]");
	            	file.WriteLine("181");
	            }
            }	
        }
        /// <summary>
        /// Attaches the DoWork routine matching FalconFs to bw and starts it, setting the status
        /// label to the matching not-running text first, then starts the DED worker when
        /// chbLogitech is checked. Handlers are added with +=, and RunWorkerAsync throws
        /// InvalidOperationException while a worker is busy, so this expects one call per worker.
        /// </summary>
        private void StartLoop()
        {
            if (FalconFs == 0)
            {
            	lblSharedMem.Text = "Falcon Not Running";
                bw.DoWork += new DoWorkEventHandler(bw_DoSharedMem);
            }
            else if (FalconFs == 1)
            {
            	lblSharedMem.Text = "Fs Not Running";
                bw.DoWork += new DoWorkEventHandler(bw_DoFs);
            }
            else if (FalconFs == 2)
            {
            	lblSharedMem.Text = "X-Plane Not Running";
                bw.DoWork += new DoWorkEventHandler(bw_DoXplane);
            }

            // Cancellation is enabled so the worker can be stopped with CancelAsync. For FalconFs
            // outside 0..2 no handler is attached, yet the worker is still started.
            bw.WorkerSupportsCancellation = true;
            bw.RunWorkerAsync();

            if (chbLogitech.CheckState == CheckState.Checked)
            {
                //track timer settings
                tbrDED.Value = DEDSleep;
                lblTrackDED.Text = DEDSleep.ToString() + " ms";

                bw_ded.DoWork += new DoWorkEventHandler(bw_DoDED);
                bw_ded.WorkerSupportsCancellation = true;
                bw_ded.RunWorkerAsync();
             	
            }
    	}
        /// <summary>
        /// Gives each of the 16 UHF button combo boxes "Not Assigned" at index 0 and "Button 1" to
        /// "Button 32" at indexes 1 to 32, so an item's index equals its one-based button number.
        /// Clearing first keeps repeat calls from duplicating entries.
        /// </summary>
        private void FillCombobox()
        {
            cboUhfOff.Items.Clear();
            cboTestDisp.Items.Clear();
            cboStatus.Items.Clear();
            cboDigit1_3.Items.Clear();
            cboDigit1_2.Items.Clear();
            cboDigit2_Up.Items.Clear();
            cboDigit2_Down.Items.Clear();
            cboDigit3_Up.Items.Clear();
            cboDigit3_Down.Items.Clear();
            cboDigit4_Up.Items.Clear();
            cboDigit4_Down.Items.Clear();
            cboDigit5_Up.Items.Clear();
            cboDigit5_Down.Items.Clear();
            cboMnl.Items.Clear();
            cboPreset.Items.Clear();
            cboGuard.Items.Clear();

            cboUhfOff.Items.Add("Not Assigned");
            cboTestDisp.Items.Add("Not Assigned");
            cboStatus.Items.Add("Not Assigned");
            cboDigit1_3.Items.Add("Not Assigned");
            cboDigit1_2.Items.Add("Not Assigned");
            cboDigit2_Up.Items.Add("Not Assigned");
            cboDigit2_Down.Items.Add("Not Assigned");
            cboDigit3_Up.Items.Add("Not Assigned");
            cboDigit3_Down.Items.Add("Not Assigned");
            cboDigit4_Up.Items.Add("Not Assigned");
            cboDigit4_Down.Items.Add("Not Assigned");
            cboDigit5_Up.Items.Add("Not Assigned");
            cboDigit5_Down.Items.Add("Not Assigned");
            cboMnl.Items.Add("Not Assigned");
            cboPreset.Items.Add("Not Assigned");
            cboGuard.Items.Add("Not Assigned");

            // x runs from 0 to 31, and the labels use x + 1, giving buttons 1 to 32.
            for (int x = 0; x < 32; x++)
            {
                cboUhfOff.Items.Add("Button " + (x + 1).ToString());
                cboTestDisp.Items.Add("Button " + (x + 1).ToString());
                cboStatus.Items.Add("Button " + (x + 1).ToString());
                cboDigit1_3.Items.Add("Button " + (x + 1).ToString());
                cboDigit1_2.Items.Add("Button " + (x + 1).ToString());
                cboDigit2_Up.Items.Add("Button " + (x + 1).ToString());
                cboDigit2_Down.Items.Add("Button " + (x + 1).ToString());
                cboDigit3_Up.Items.Add("Button " + (x + 1).ToString());
                cboDigit3_Down.Items.Add("Button " + (x + 1).ToString());
                cboDigit4_Up.Items.Add("Button " + (x + 1).ToString());
                cboDigit4_Down.Items.Add("Button " + (x + 1).ToString());
                cboDigit5_Up.Items.Add("Button " + (x + 1).ToString());
                cboDigit5_Down.Items.Add("Button " + (x + 1).ToString());
                cboMnl.Items.Add("Button " + (x + 1).ToString());
                cboPreset.Items.Add("Button " + (x + 1).ToString());
                cboGuard.Items.Add("Button " + (x + 1).ToString());
            }
        }
        /// <summary>
        /// Lists the connected joysticks in cboDevice and reselects the one whose ID and GUID match
        /// UhfJoyId and UhfJoyGuid, which Setup reads from the UHF section. It creates a new
        /// Joystick bound to this form's window handle on each call.
        /// </summary>
        private void FillDevice()
        {
            //find all connected joysticks
            jst = new Joystick(this.Handle);
            Joystick.Sticks[] sticks = jst.FindSticks();

            // A null result clears the list, shows the text and returns, leaving UhfJoy and
            // SelectJoy unchanged and skipping GrabJoystick. An empty but non-null array carries
            // on and ends in the no-match path.
            if (sticks == null)
            {
                cboDevice.Items.Clear();
                cboDevice.Text = "No Joystick found";
                return;
            }

            // Index 0 holds the placeholder, so stick i sits at item i + 1.
            cboDevice.Items.Clear();
            cboDevice.Items.Add("No Joystick assigned");
            for (int i = 0; i < sticks.Length; i++)
            {
                cboDevice.Items.Add(sticks[i].name + " (" + sticks[i].ID.ToString() + ")");
            }

            //select the stored joystick
            SelectJoy = false;
            for (int i = 0; i < sticks.Length; i++)
            {
                // Both the numeric ID and the GUID string must match. A match at i=1 sets UhfJoy
                // to 1 and selects item 2.
                if (UhfJoyId == sticks[i].ID && UhfJoyGuid == sticks[i].GUID.ToString())
                {
                    UhfJoy = i;
                    if (UhfJoy + 1 < cboDevice.Items.Count) { cboDevice.SelectedIndex = UhfJoy + 1; }
                    else { cboDevice.SelectedIndex = 0; }
                    return;
                }
            }

            // With no match the placeholder is selected, UhfJoy becomes -1 and SelectJoy is set to
            // true before GrabJoystick is called.
            cboDevice.SelectedIndex = 0;
            UhfJoy = -1;
            SelectJoy = true;
            GrabJoystick();
        }
	}
}
