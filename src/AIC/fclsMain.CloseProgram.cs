/*
 * Shuts the program down in one pass. It raises the closing flag, runs the two zeroing routines,
 * hides the form, and releases the tray icon and the background worker. It then saves the current
 * settings and data to four INI files. FileName gets the Main and UHF sections every time, read
 * from control states and fields at this moment. EngCalFile, RightCalFile and LeftCalFile get one
 * section per calibrated value, each written only when its Config flag is true, as a table of
 * numbered entries followed by low, high, hysteresis and adjustment values. Nothing here catches
 * exceptions, so a failing write ends the method early and leaves every later key unwritten.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Security.Cryptography;
using AIC_IO;
using F4SharedMem;
using JoystickInterface;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        #region Private Methods

        /// <summary>
        /// Prepare for closing program
        /// </summary>
        private void CloseProgram()
        {
            // The steps run in a fixed order: closing flag, the two zeroing calls, hiding and
            // releasing resources, then the settings writes. Because blnClose is set first, it
            // already reads true while every later step runs, including both zeroing calls and the
            // worker cancel.
            blnClose = true;
            // ZeroFuelTotal runs before ZeroAll. Both run while the form is still visible and
            // before the worker is asked to cancel.
            ZeroFuelTotal();

            // ZeroAll runs before bw.CancelAsync, so no cancellation request from this method has
            // been made yet when it executes.
            ZeroAll();

            // Opacity 0 makes the window fully transparent without closing it. The form and its
            // controls stay alive, so the checkbox, trackbar and numeric values read below are
            // still available. Location is not changed by this, so StartX and StartY still record
            // where the window sat.
            Opacity = 0;
            // The tray icon is disposed before the long run of file writes, and nothing after this
            // line touches trayIcon again.
            trayIcon.Dispose();

            // The cancel request is followed directly by Dispose with no wait in between. Nothing
            // in this method waits for the worker to stop before the settings writes below begin.
            bw.CancelAsync();
            // After this Dispose, bw is not used again in this method.
            bw.Dispose();

            // ini targets the main settings file named by FileName, and all its keys go into two
            // sections, Main and UHF. Unlike the three calibration files below, none of these
            // writes depends on a flag. Booleans are stored through ToString, so a checked box is
            // written as True and an unchecked one as False.
            IniFile ini = new IniFile(FileName);
            // Key RunStartup receives RunOnStartup, so the key and field names differ; a reader
            // has to look up RunStartup.
            ini.IniWriteValue("Main", "FalconFs", FalconFs.ToString());
            ini.IniWriteValue("Main", "RunStartup", RunOnStartup.ToString());

            // The window position is stored as two separate integers. A form at X 120 and Y 80 is
            // written as StartX=120 and StartY=80.
            ini.IniWriteValue("Main", "StartX", Location.X.ToString());
            ini.IniWriteValue("Main", "StartY", Location.Y.ToString());

            // Minimized stores the checkbox state, not whether the window happens to be minimized
            // right now.
            ini.IniWriteValue("Main", "Minimized", chbMinimized.Checked.ToString());
            // Key MainPol receives the Sleep value through ToString; looking the key up by the
            // field name would not find it.
            ini.IniWriteValue("Main", "MainPol", Sleep.ToString());

            // BlankZero stores chbBlankZero, and the next key, FFDigit, stores chbFF_Extra; both
            // are written as True or False.
            ini.IniWriteValue("Main", "BlankZero", chbBlankZero.Checked.ToString());
            ini.IniWriteValue("Main", "FFDigit", chbFF_Extra.Checked.ToString());
            // Version is written through its own ToString, so the stored text is whatever that
            // type produces. Changing Version's type changes what this key holds.
            ini.IniWriteValue("Main", "FalconVersion", Version.ToString());

            // DEDTimer stores the DEDSleep field, and UseDED on the next line stores the chbDED
            // checkbox.
            ini.IniWriteValue("Main", "DEDTimer", DEDSleep.ToString());
            ini.IniWriteValue("Main", "UseDED", chbDED.Checked.ToString());

            // UsePFL stores chbPFL, and the short key MLU on the next line is where chbPflOnDed is
            // saved.
            ini.IniWriteValue("Main", "UsePFL", chbPFL.Checked.ToString());
            ini.IniWriteValue("Main", "MLU", chbPflOnDed.Checked.ToString());

            // The raw Value of each of the three blink trackbars is written with no scaling under
            // Fast, Med and Slow. Reading back has to assign each number to the same control.
            ini.IniWriteValue("Main", "Fast", tbrFastBlink.Value.ToString());
            ini.IniWriteValue("Main", "Med", tbrMedBlink.Value.ToString());
            ini.IniWriteValue("Main", "Slow", tbrSlowBlink.Value.ToString());

            // JFS stores tbrJfs.Value in the same unscaled way as the three blink bars.
            ini.IniWriteValue("Main", "JFS", tbrJfs.Value.ToString());

            // HasCMDS, ImprovedCMDS, Flaps, LeftAllFunc and CntAllFunc are five checkbox states.
            // The last two keys are shortened forms of chbLeftAllFunctions and
            // chbCenterAllFunctions.
            ini.IniWriteValue("Main", "HasCMDS", chbHasCMDS.Checked.ToString());
            ini.IniWriteValue("Main", "ImprovedCMDS", chbImprovedCMDS.Checked.ToString());
            ini.IniWriteValue("Main", "Flaps", chbFlaps.Checked.ToString());
            ini.IniWriteValue("Main", "LeftAllFunc", chbLeftAllFunctions.Checked.ToString());
            ini.IniWriteValue("Main", "CntAllFunc", chbCenterAllFunctions.Checked.ToString());

            // LinkMarker is the key for chbMarker, not for a field of that name.
            ini.IniWriteValue("Main", "LinkMarker", chbMarker.Checked.ToString());
            // numCycles.Value goes through ToString with the current culture. A whole value such
            // as 3 is written as 3, and if the value is a decimal with a fractional part, the
            // separator follows the culture.
            ini.IniWriteValue("Main", "Cycle", numCycles.Value.ToString());
            // Logitech stores chbLogitech, and Oxygen on the next line stores chbOxy.
            ini.IniWriteValue("Main", "Logitech", chbLogitech.Checked.ToString());
            ini.IniWriteValue("Main", "Oxygen", chbOxy.Checked.ToString());

            // MCannounce is the key for chbRealMC; the key and control names differ.
            ini.IniWriteValue("Main", "MCannounce", chbRealMC.Checked.ToString());

            // Gsw stores a field through ToString, while N1 on the next line stores the chbN1
            // checkbox.
            ini.IniWriteValue("Main", "Gsw", Gsw.ToString());
            ini.IniWriteValue("Main", "N1", chbN1.Checked.ToString());

            // SolenoidReverse and SolenoidDelay keep the two gear solenoid options side by side.
            ini.IniWriteValue("Main", "SolenoidReverse", chbGearSolenoidReverse.Checked.ToString());
            // The delay is formatted by ToString under the current culture, so a fractional value
            // such as 1.5 could be written as 1,5 on a system that uses a comma separator.
            ini.IniWriteValue("Main", "SolenoidDelay", numGearSolenoidDelay.Value.ToString());

            // mode is chosen by priority: blnMnl wins over blnGuard, and Preset is the fallback.
            // With blnMnl true the result is Mnl whatever blnGuard holds. With blnMnl false and
            // blnGuard true it is Guard, and with both false it is Preset. Only one word is
            // stored, so a state where both flags are true is saved as Mnl alone.
            string mode;
            if (blnMnl) mode = "Mnl";
            else if (blnGuard) mode = "Guard";
            else mode = "Preset";

            // The UHF section starts with CallsignFile, written as the raw string with no
            // formatting.
            ini.IniWriteValue("UHF", "CallsignFile", CallsignFile);

            // ChlPresetFreq is the key for the chbChannelFreq checkbox.
            ini.IniWriteValue("UHF", "ChlPresetFreq", chbChannelFreq.Checked.ToString());
            // Every UHF value written with + 1 is stored one higher than in memory. A field
            // holding 0 becomes 1, and one holding 4 becomes 5. Whatever reads these keys has to
            // subtract one to restore the same value. Keys without + 1, such as UhfFreq and
            // UhfJoy, are stored as they are.
            ini.IniWriteValue("UHF", "UhfOFF", (UhfOFF + 1).ToString());
            // UhfFreq stores StoredFreq through ToString with no offset. Its text depends on
            // StoredFreq's type and, for non-integer types, on the current culture.
            ini.IniWriteValue("UHF", "UhfFreq", StoredFreq.ToString());

            // Key UhfJoy receives UhfJoyId, and key UhfJoyId receives UhfJoyGuid, so the keys do
            // not match the field names one to one. Reading back must follow this exact mapping,
            // or the two values land in each other's fields.
            ini.IniWriteValue("UHF", "UhfJoy", UhfJoyId.ToString());
            ini.IniWriteValue("UHF", "UhfJoyId", UhfJoyGuid.ToString());
            // The twelve keys from UhfA2 through UhfTestDisp all use the same + 1 offset.
            ini.IniWriteValue("UHF", "UhfA2", (UHF_A2 + 1).ToString());
            ini.IniWriteValue("UHF", "UhfA3", (UHF_A3 + 1).ToString());
            // The 10, 1, 01 and 001 keys come in Up and Down pairs, written back to back with Up
            // first. For example, a UHF_10Up of 7 is saved as 8 and a UHF_10Down of 0 as 1.
            ini.IniWriteValue("UHF", "Uhf10Up", (UHF_10Up + 1).ToString());
            ini.IniWriteValue("UHF", "Uhf10Down", (UHF_10Down + 1).ToString());
            ini.IniWriteValue("UHF", "Uhf1Up", (UHF_1Up + 1).ToString());
            ini.IniWriteValue("UHF", "Uhf1Down", (UHF_1Down + 1).ToString());
            ini.IniWriteValue("UHF", "Uhf01Up", (UHF_01Up + 1).ToString());
            ini.IniWriteValue("UHF", "Uhf01Down", (UHF_01Down + 1).ToString());
            ini.IniWriteValue("UHF", "Uhf001Up", (UHF_001Up + 1).ToString());
            ini.IniWriteValue("UHF", "Uhf001Down", (UHF_001Down + 1).ToString());
            // UhfStatus and UhfTestDisp close the offset group with the same + 1 as the pairs
            // above.
            ini.IniWriteValue("UHF", "UhfStatus", (UhfStatus + 1).ToString());
            ini.IniWriteValue("UHF", "UhfTestDisp", (UhfTestDisp + 1).ToString());

            // mode, chosen earlier from blnMnl and blnGuard, is written only here. Its value is
            // always one of the three words Mnl, Guard or Preset.
            ini.IniWriteValue("UHF", "UhfMode", mode);
            // UhfMnl, UhfPreset and UhfGuard are all saved with the + 1 offset whichever mode is
            // active, so each of the three selections is kept even when its mode is not the
            // current one.
            ini.IniWriteValue("UHF", "UhfMnl", (UhfMnl + 1).ToString());
            ini.IniWriteValue("UHF", "UhfPreset", (UhfPreset + 1).ToString());
            ini.IniWriteValue("UHF", "UhfGuard", (UhfGuard + 1).ToString());

            // Brightness is the last UHF key. It stores the trackbar Value without the + 1 offset
            // used by the indexes above.
            ini.IniWriteValue("UHF", "Brightness", trbBrightness.Value.ToString());

            // ini2 targets EngCalFile, which has four sections: Oil, Noz, Rpm and Ftit. Each is
            // written only when its matching Config flag is true. When a flag is false, this
            // method writes none of that section's keys, so whatever the file held for it is not
            // written over here.
            IniFile ini2 = new IniFile(EngCalFile);

            // The table has 37 entries, arrOil[0] through arrOil[36], and each key suffix is the
            // index times ten: arrOil[1] goes to Oil10 and arrOil[36] to Oil360. The array must
            // hold at least 37 items. Otherwise an out-of-range exception ends CloseProgram with
            // the remaining sections and files unwritten.
            if (ConfigOil)
            {
                // Each value uses the custom format 0.##, which gives at least one integer digit,
                // at most two decimals, and drops trailing zeros. For example, 3.14159 becomes
                // 3.14, 5.0 becomes 5 and 0.5 stays 0.5. The dot stands for the culture's decimal
                // separator, so under a comma culture 3.14159 is written as 3,14.
                ini2.IniWriteValue("Oil", "Oil0", string.Format("{0:0.##}", arrOil[0]));
                ini2.IniWriteValue("Oil", "Oil10", string.Format("{0:0.##}", arrOil[1]));
                ini2.IniWriteValue("Oil", "Oil20", string.Format("{0:0.##}", arrOil[2]));
                ini2.IniWriteValue("Oil", "Oil30", string.Format("{0:0.##}", arrOil[3]));
                ini2.IniWriteValue("Oil", "Oil40", string.Format("{0:0.##}", arrOil[4]));
                ini2.IniWriteValue("Oil", "Oil50", string.Format("{0:0.##}", arrOil[5]));
                ini2.IniWriteValue("Oil", "Oil60", string.Format("{0:0.##}", arrOil[6]));
                ini2.IniWriteValue("Oil", "Oil70", string.Format("{0:0.##}", arrOil[7]));
                ini2.IniWriteValue("Oil", "Oil80", string.Format("{0:0.##}", arrOil[8]));
                ini2.IniWriteValue("Oil", "Oil90", string.Format("{0:0.##}", arrOil[9]));
                ini2.IniWriteValue("Oil", "Oil100", string.Format("{0:0.##}", arrOil[10]));
                ini2.IniWriteValue("Oil", "Oil110", string.Format("{0:0.##}", arrOil[11]));
                ini2.IniWriteValue("Oil", "Oil120", string.Format("{0:0.##}", arrOil[12]));
                ini2.IniWriteValue("Oil", "Oil130", string.Format("{0:0.##}", arrOil[13]));
                ini2.IniWriteValue("Oil", "Oil140", string.Format("{0:0.##}", arrOil[14]));
                ini2.IniWriteValue("Oil", "Oil150", string.Format("{0:0.##}", arrOil[15]));
                ini2.IniWriteValue("Oil", "Oil160", string.Format("{0:0.##}", arrOil[16]));
                ini2.IniWriteValue("Oil", "Oil170", string.Format("{0:0.##}", arrOil[17]));
                // Oil180 holds arrOil[18], the middle of the 37-entry table, with eighteen entries
                // on each side of it.
                ini2.IniWriteValue("Oil", "Oil180", string.Format("{0:0.##}", arrOil[18]));
                ini2.IniWriteValue("Oil", "Oil190", string.Format("{0:0.##}", arrOil[19]));
                ini2.IniWriteValue("Oil", "Oil200", string.Format("{0:0.##}", arrOil[20]));
                ini2.IniWriteValue("Oil", "Oil210", string.Format("{0:0.##}", arrOil[21]));
                ini2.IniWriteValue("Oil", "Oil220", string.Format("{0:0.##}", arrOil[22]));
                ini2.IniWriteValue("Oil", "Oil230", string.Format("{0:0.##}", arrOil[23]));
                ini2.IniWriteValue("Oil", "Oil240", string.Format("{0:0.##}", arrOil[24]));
                ini2.IniWriteValue("Oil", "Oil250", string.Format("{0:0.##}", arrOil[25]));
                ini2.IniWriteValue("Oil", "Oil260", string.Format("{0:0.##}", arrOil[26]));
                ini2.IniWriteValue("Oil", "Oil270", string.Format("{0:0.##}", arrOil[27]));
                ini2.IniWriteValue("Oil", "Oil280", string.Format("{0:0.##}", arrOil[28]));
                ini2.IniWriteValue("Oil", "Oil290", string.Format("{0:0.##}", arrOil[29]));
                ini2.IniWriteValue("Oil", "Oil300", string.Format("{0:0.##}", arrOil[30]));
                ini2.IniWriteValue("Oil", "Oil310", string.Format("{0:0.##}", arrOil[31]));
                ini2.IniWriteValue("Oil", "Oil320", string.Format("{0:0.##}", arrOil[32]));
                ini2.IniWriteValue("Oil", "Oil330", string.Format("{0:0.##}", arrOil[33]));
                ini2.IniWriteValue("Oil", "Oil340", string.Format("{0:0.##}", arrOil[34]));
                ini2.IniWriteValue("Oil", "Oil350", string.Format("{0:0.##}", arrOil[35]));
                ini2.IniWriteValue("Oil", "Oil360", string.Format("{0:0.##}", arrOil[36]));

                // Four single values close the section, all in the 0.## format. Oil180Low goes
                // under OilLow, Oil180High under OilHigh, OilHysValue under HysOil and OilAdj
                // under OilAdj. Only the hysteresis key puts its prefix first.
                ini2.IniWriteValue("Oil", "OilLow", string.Format("{0:0.##}", Oil180Low));
                ini2.IniWriteValue("Oil", "OilHigh", string.Format("{0:0.##}", Oil180High));
                ini2.IniWriteValue("Oil", "HysOil", string.Format("{0:0.##}", OilHysValue));
                ini2.IniWriteValue("Oil", "OilAdj", string.Format("{0:0.##}", OilAdj));
            }

            // Noz repeats the Oil layout in the same EngCalFile: 37 entries keyed Noz0 to Noz360,
            // then four single values. It depends on ConfigNoz alone, so it is saved even when
            // ConfigOil is false.
            if (ConfigNoz)
            {
                ini2.IniWriteValue("Noz", "Noz0", string.Format("{0:0.##}", arrNoz[0]));
                ini2.IniWriteValue("Noz", "Noz10", string.Format("{0:0.##}", arrNoz[1]));
                ini2.IniWriteValue("Noz", "Noz20", string.Format("{0:0.##}", arrNoz[2]));
                ini2.IniWriteValue("Noz", "Noz30", string.Format("{0:0.##}", arrNoz[3]));
                ini2.IniWriteValue("Noz", "Noz40", string.Format("{0:0.##}", arrNoz[4]));
                ini2.IniWriteValue("Noz", "Noz50", string.Format("{0:0.##}", arrNoz[5]));
                ini2.IniWriteValue("Noz", "Noz60", string.Format("{0:0.##}", arrNoz[6]));
                ini2.IniWriteValue("Noz", "Noz70", string.Format("{0:0.##}", arrNoz[7]));
                ini2.IniWriteValue("Noz", "Noz80", string.Format("{0:0.##}", arrNoz[8]));
                ini2.IniWriteValue("Noz", "Noz90", string.Format("{0:0.##}", arrNoz[9]));
                ini2.IniWriteValue("Noz", "Noz100", string.Format("{0:0.##}", arrNoz[10]));
                ini2.IniWriteValue("Noz", "Noz110", string.Format("{0:0.##}", arrNoz[11]));
                ini2.IniWriteValue("Noz", "Noz120", string.Format("{0:0.##}", arrNoz[12]));
                ini2.IniWriteValue("Noz", "Noz130", string.Format("{0:0.##}", arrNoz[13]));
                ini2.IniWriteValue("Noz", "Noz140", string.Format("{0:0.##}", arrNoz[14]));
                ini2.IniWriteValue("Noz", "Noz150", string.Format("{0:0.##}", arrNoz[15]));
                ini2.IniWriteValue("Noz", "Noz160", string.Format("{0:0.##}", arrNoz[16]));
                ini2.IniWriteValue("Noz", "Noz170", string.Format("{0:0.##}", arrNoz[17]));
                // The index-times-ten rule works in both directions: Noz180 holds arrNoz[18], and
                // a value read back from Noz250 belongs in arrNoz[25].
                ini2.IniWriteValue("Noz", "Noz180", string.Format("{0:0.##}", arrNoz[18]));
                ini2.IniWriteValue("Noz", "Noz190", string.Format("{0:0.##}", arrNoz[19]));
                ini2.IniWriteValue("Noz", "Noz200", string.Format("{0:0.##}", arrNoz[20]));
                ini2.IniWriteValue("Noz", "Noz210", string.Format("{0:0.##}", arrNoz[21]));
                ini2.IniWriteValue("Noz", "Noz220", string.Format("{0:0.##}", arrNoz[22]));
                ini2.IniWriteValue("Noz", "Noz230", string.Format("{0:0.##}", arrNoz[23]));
                ini2.IniWriteValue("Noz", "Noz240", string.Format("{0:0.##}", arrNoz[24]));
                ini2.IniWriteValue("Noz", "Noz250", string.Format("{0:0.##}", arrNoz[25]));
                ini2.IniWriteValue("Noz", "Noz260", string.Format("{0:0.##}", arrNoz[26]));
                ini2.IniWriteValue("Noz", "Noz270", string.Format("{0:0.##}", arrNoz[27]));
                ini2.IniWriteValue("Noz", "Noz280", string.Format("{0:0.##}", arrNoz[28]));
                ini2.IniWriteValue("Noz", "Noz290", string.Format("{0:0.##}", arrNoz[29]));
                ini2.IniWriteValue("Noz", "Noz300", string.Format("{0:0.##}", arrNoz[30]));
                ini2.IniWriteValue("Noz", "Noz310", string.Format("{0:0.##}", arrNoz[31]));
                ini2.IniWriteValue("Noz", "Noz320", string.Format("{0:0.##}", arrNoz[32]));
                ini2.IniWriteValue("Noz", "Noz330", string.Format("{0:0.##}", arrNoz[33]));
                ini2.IniWriteValue("Noz", "Noz340", string.Format("{0:0.##}", arrNoz[34]));
                ini2.IniWriteValue("Noz", "Noz350", string.Format("{0:0.##}", arrNoz[35]));
                ini2.IniWriteValue("Noz", "Noz360", string.Format("{0:0.##}", arrNoz[36]));

                // NozLow, NozHigh, HysNoz and NozAdj take Noz180Low, Noz180High, NozHysValue and
                // NozAdj, using the same 0.## format as the table entries.
                ini2.IniWriteValue("Noz", "NozLow", string.Format("{0:0.##}", Noz180Low));
                ini2.IniWriteValue("Noz", "NozHigh", string.Format("{0:0.##}", Noz180High));
                ini2.IniWriteValue("Noz", "HysNoz", string.Format("{0:0.##}", NozHysValue));
                ini2.IniWriteValue("Noz", "NozAdj", string.Format("{0:0.##}", NozAdj));
            }

            // Rpm is the third EngCalFile section, with 37 entries from arrRpm[0] to arrRpm[36]
            // and keys Rpm0 to Rpm360. It is written only when ConfigRpm is true.
            if (ConfigRpm)
            {
                ini2.IniWriteValue("Rpm", "Rpm0", string.Format("{0:0.##}", arrRpm[0]));
                ini2.IniWriteValue("Rpm", "Rpm10", string.Format("{0:0.##}", arrRpm[1]));
                ini2.IniWriteValue("Rpm", "Rpm20", string.Format("{0:0.##}", arrRpm[2]));
                ini2.IniWriteValue("Rpm", "Rpm30", string.Format("{0:0.##}", arrRpm[3]));
                ini2.IniWriteValue("Rpm", "Rpm40", string.Format("{0:0.##}", arrRpm[4]));
                ini2.IniWriteValue("Rpm", "Rpm50", string.Format("{0:0.##}", arrRpm[5]));
                ini2.IniWriteValue("Rpm", "Rpm60", string.Format("{0:0.##}", arrRpm[6]));
                ini2.IniWriteValue("Rpm", "Rpm70", string.Format("{0:0.##}", arrRpm[7]));
                ini2.IniWriteValue("Rpm", "Rpm80", string.Format("{0:0.##}", arrRpm[8]));
                ini2.IniWriteValue("Rpm", "Rpm90", string.Format("{0:0.##}", arrRpm[9]));
                ini2.IniWriteValue("Rpm", "Rpm100", string.Format("{0:0.##}", arrRpm[10]));
                ini2.IniWriteValue("Rpm", "Rpm110", string.Format("{0:0.##}", arrRpm[11]));
                ini2.IniWriteValue("Rpm", "Rpm120", string.Format("{0:0.##}", arrRpm[12]));
                ini2.IniWriteValue("Rpm", "Rpm130", string.Format("{0:0.##}", arrRpm[13]));
                ini2.IniWriteValue("Rpm", "Rpm140", string.Format("{0:0.##}", arrRpm[14]));
                ini2.IniWriteValue("Rpm", "Rpm150", string.Format("{0:0.##}", arrRpm[15]));
                ini2.IniWriteValue("Rpm", "Rpm160", string.Format("{0:0.##}", arrRpm[16]));
                ini2.IniWriteValue("Rpm", "Rpm170", string.Format("{0:0.##}", arrRpm[17]));
                // Rpm180 carries arrRpm[18]; an arrRpm value of 72.456 would be written as 72.46
                // here.
                ini2.IniWriteValue("Rpm", "Rpm180", string.Format("{0:0.##}", arrRpm[18]));
                ini2.IniWriteValue("Rpm", "Rpm190", string.Format("{0:0.##}", arrRpm[19]));
                ini2.IniWriteValue("Rpm", "Rpm200", string.Format("{0:0.##}", arrRpm[20]));
                ini2.IniWriteValue("Rpm", "Rpm210", string.Format("{0:0.##}", arrRpm[21]));
                ini2.IniWriteValue("Rpm", "Rpm220", string.Format("{0:0.##}", arrRpm[22]));
                ini2.IniWriteValue("Rpm", "Rpm230", string.Format("{0:0.##}", arrRpm[23]));
                ini2.IniWriteValue("Rpm", "Rpm240", string.Format("{0:0.##}", arrRpm[24]));
                ini2.IniWriteValue("Rpm", "Rpm250", string.Format("{0:0.##}", arrRpm[25]));
                ini2.IniWriteValue("Rpm", "Rpm260", string.Format("{0:0.##}", arrRpm[26]));
                ini2.IniWriteValue("Rpm", "Rpm270", string.Format("{0:0.##}", arrRpm[27]));
                ini2.IniWriteValue("Rpm", "Rpm280", string.Format("{0:0.##}", arrRpm[28]));
                ini2.IniWriteValue("Rpm", "Rpm290", string.Format("{0:0.##}", arrRpm[29]));
                ini2.IniWriteValue("Rpm", "Rpm300", string.Format("{0:0.##}", arrRpm[30]));
                ini2.IniWriteValue("Rpm", "Rpm310", string.Format("{0:0.##}", arrRpm[31]));
                ini2.IniWriteValue("Rpm", "Rpm320", string.Format("{0:0.##}", arrRpm[32]));
                ini2.IniWriteValue("Rpm", "Rpm330", string.Format("{0:0.##}", arrRpm[33]));
                ini2.IniWriteValue("Rpm", "Rpm340", string.Format("{0:0.##}", arrRpm[34]));
                ini2.IniWriteValue("Rpm", "Rpm350", string.Format("{0:0.##}", arrRpm[35]));
                ini2.IniWriteValue("Rpm", "Rpm360", string.Format("{0:0.##}", arrRpm[36]));

                // The four single values after the Rpm table follow the same key pattern as Oil
                // and Noz: RpmLow, RpmHigh, HysRpm and RpmAdj.
                ini2.IniWriteValue("Rpm", "RpmLow", string.Format("{0:0.##}", Rpm180Low));
                ini2.IniWriteValue("Rpm", "RpmHigh", string.Format("{0:0.##}", Rpm180High));
                ini2.IniWriteValue("Rpm", "HysRpm", string.Format("{0:0.##}", RpmHysValue));
                ini2.IniWriteValue("Rpm", "RpmAdj", string.Format("{0:0.##}", RpmAdj));
            }

            // Ftit is the last EngCalFile section and has the same 37-entry layout, keyed Ftit0 to
            // Ftit360, gated by ConfigFtit.
            if (ConfigFtit)
            {
                ini2.IniWriteValue("Ftit", "Ftit0", string.Format("{0:0.##}", arrFtit[0]));
                ini2.IniWriteValue("Ftit", "Ftit10", string.Format("{0:0.##}", arrFtit[1]));
                ini2.IniWriteValue("Ftit", "Ftit20", string.Format("{0:0.##}", arrFtit[2]));
                ini2.IniWriteValue("Ftit", "Ftit30", string.Format("{0:0.##}", arrFtit[3]));
                ini2.IniWriteValue("Ftit", "Ftit40", string.Format("{0:0.##}", arrFtit[4]));
                ini2.IniWriteValue("Ftit", "Ftit50", string.Format("{0:0.##}", arrFtit[5]));
                ini2.IniWriteValue("Ftit", "Ftit60", string.Format("{0:0.##}", arrFtit[6]));
                ini2.IniWriteValue("Ftit", "Ftit70", string.Format("{0:0.##}", arrFtit[7]));
                ini2.IniWriteValue("Ftit", "Ftit80", string.Format("{0:0.##}", arrFtit[8]));
                ini2.IniWriteValue("Ftit", "Ftit90", string.Format("{0:0.##}", arrFtit[9]));
                ini2.IniWriteValue("Ftit", "Ftit100", string.Format("{0:0.##}", arrFtit[10]));
                ini2.IniWriteValue("Ftit", "Ftit110", string.Format("{0:0.##}", arrFtit[11]));
                ini2.IniWriteValue("Ftit", "Ftit120", string.Format("{0:0.##}", arrFtit[12]));
                ini2.IniWriteValue("Ftit", "Ftit130", string.Format("{0:0.##}", arrFtit[13]));
                ini2.IniWriteValue("Ftit", "Ftit140", string.Format("{0:0.##}", arrFtit[14]));
                ini2.IniWriteValue("Ftit", "Ftit150", string.Format("{0:0.##}", arrFtit[15]));
                ini2.IniWriteValue("Ftit", "Ftit160", string.Format("{0:0.##}", arrFtit[16]));
                ini2.IniWriteValue("Ftit", "Ftit170", string.Format("{0:0.##}", arrFtit[17]));
                // Ftit180 stores arrFtit[18], following the same suffix rule as every other
                // 37-entry table.
                ini2.IniWriteValue("Ftit", "Ftit180", string.Format("{0:0.##}", arrFtit[18]));
                ini2.IniWriteValue("Ftit", "Ftit190", string.Format("{0:0.##}", arrFtit[19]));
                ini2.IniWriteValue("Ftit", "Ftit200", string.Format("{0:0.##}", arrFtit[20]));
                ini2.IniWriteValue("Ftit", "Ftit210", string.Format("{0:0.##}", arrFtit[21]));
                ini2.IniWriteValue("Ftit", "Ftit220", string.Format("{0:0.##}", arrFtit[22]));
                ini2.IniWriteValue("Ftit", "Ftit230", string.Format("{0:0.##}", arrFtit[23]));
                ini2.IniWriteValue("Ftit", "Ftit240", string.Format("{0:0.##}", arrFtit[24]));
                ini2.IniWriteValue("Ftit", "Ftit250", string.Format("{0:0.##}", arrFtit[25]));
                ini2.IniWriteValue("Ftit", "Ftit260", string.Format("{0:0.##}", arrFtit[26]));
                ini2.IniWriteValue("Ftit", "Ftit270", string.Format("{0:0.##}", arrFtit[27]));
                ini2.IniWriteValue("Ftit", "Ftit280", string.Format("{0:0.##}", arrFtit[28]));
                ini2.IniWriteValue("Ftit", "Ftit290", string.Format("{0:0.##}", arrFtit[29]));
                ini2.IniWriteValue("Ftit", "Ftit300", string.Format("{0:0.##}", arrFtit[30]));
                ini2.IniWriteValue("Ftit", "Ftit310", string.Format("{0:0.##}", arrFtit[31]));
                ini2.IniWriteValue("Ftit", "Ftit320", string.Format("{0:0.##}", arrFtit[32]));
                ini2.IniWriteValue("Ftit", "Ftit330", string.Format("{0:0.##}", arrFtit[33]));
                ini2.IniWriteValue("Ftit", "Ftit340", string.Format("{0:0.##}", arrFtit[34]));
                ini2.IniWriteValue("Ftit", "Ftit350", string.Format("{0:0.##}", arrFtit[35]));
                ini2.IniWriteValue("Ftit", "Ftit360", string.Format("{0:0.##}", arrFtit[36]));

                // FtitLow, FtitHigh, HysFtit and FtitAdj end the section and the writes to
                // EngCalFile.
                ini2.IniWriteValue("Ftit", "FtitLow", string.Format("{0:0.##}", Ftit180Low));
                ini2.IniWriteValue("Ftit", "FtitHigh", string.Format("{0:0.##}", Ftit180High));
                ini2.IniWriteValue("Ftit", "HysFtit", string.Format("{0:0.##}", FtitHysValue));
                ini2.IniWriteValue("Ftit", "FtitAdj", string.Format("{0:0.##}", FtitAdj));
            }

            // ini3 targets RightCalFile, which has eight sections: Compass, FuelAft, FuelFwd,
            // HydA, HydB, Epu, CabAlt and Oxy. As with ini2, each is written only when its own
            // Config flag is true. Table sizes vary: most have 37 entries, the two fuel sections
            // have 5, and Oxy has 20.
            IniFile ini3 = new IniFile(RightCalFile);
            if (ConfigCompass)
            {
                // Compass uses the 37-entry layout, arrCompass[0] to arrCompass[36], keyed
                // Compass0 to Compass360 in steps of ten, each in the 0.## format.
                ini3.IniWriteValue("Compass", "Compass0", string.Format("{0:0.##}", arrCompass[0]));
                ini3.IniWriteValue("Compass", "Compass10", string.Format("{0:0.##}", arrCompass[1]));
                ini3.IniWriteValue("Compass", "Compass20", string.Format("{0:0.##}", arrCompass[2]));
                ini3.IniWriteValue("Compass", "Compass30", string.Format("{0:0.##}", arrCompass[3]));
                ini3.IniWriteValue("Compass", "Compass40", string.Format("{0:0.##}", arrCompass[4]));
                ini3.IniWriteValue("Compass", "Compass50", string.Format("{0:0.##}", arrCompass[5]));
                ini3.IniWriteValue("Compass", "Compass60", string.Format("{0:0.##}", arrCompass[6]));
                ini3.IniWriteValue("Compass", "Compass70", string.Format("{0:0.##}", arrCompass[7]));
                ini3.IniWriteValue("Compass", "Compass80", string.Format("{0:0.##}", arrCompass[8]));
                ini3.IniWriteValue("Compass", "Compass90", string.Format("{0:0.##}", arrCompass[9]));
                ini3.IniWriteValue("Compass", "Compass100", string.Format("{0:0.##}", arrCompass[10]));
                ini3.IniWriteValue("Compass", "Compass110", string.Format("{0:0.##}", arrCompass[11]));
                ini3.IniWriteValue("Compass", "Compass120", string.Format("{0:0.##}", arrCompass[12]));
                ini3.IniWriteValue("Compass", "Compass130", string.Format("{0:0.##}", arrCompass[13]));
                ini3.IniWriteValue("Compass", "Compass140", string.Format("{0:0.##}", arrCompass[14]));
                ini3.IniWriteValue("Compass", "Compass150", string.Format("{0:0.##}", arrCompass[15]));
                ini3.IniWriteValue("Compass", "Compass160", string.Format("{0:0.##}", arrCompass[16]));
                ini3.IniWriteValue("Compass", "Compass170", string.Format("{0:0.##}", arrCompass[17]));
                // Compass190 holds arrCompass[19], so key number divided by ten gives the array
                // index.
                ini3.IniWriteValue("Compass", "Compass180", string.Format("{0:0.##}", arrCompass[18]));
                ini3.IniWriteValue("Compass", "Compass190", string.Format("{0:0.##}", arrCompass[19]));
                ini3.IniWriteValue("Compass", "Compass200", string.Format("{0:0.##}", arrCompass[20]));
                ini3.IniWriteValue("Compass", "Compass210", string.Format("{0:0.##}", arrCompass[21]));
                ini3.IniWriteValue("Compass", "Compass220", string.Format("{0:0.##}", arrCompass[22]));
                ini3.IniWriteValue("Compass", "Compass230", string.Format("{0:0.##}", arrCompass[23]));
                ini3.IniWriteValue("Compass", "Compass240", string.Format("{0:0.##}", arrCompass[24]));
                ini3.IniWriteValue("Compass", "Compass250", string.Format("{0:0.##}", arrCompass[25]));
                ini3.IniWriteValue("Compass", "Compass260", string.Format("{0:0.##}", arrCompass[26]));
                ini3.IniWriteValue("Compass", "Compass270", string.Format("{0:0.##}", arrCompass[27]));
                ini3.IniWriteValue("Compass", "Compass280", string.Format("{0:0.##}", arrCompass[28]));
                ini3.IniWriteValue("Compass", "Compass290", string.Format("{0:0.##}", arrCompass[29]));
                ini3.IniWriteValue("Compass", "Compass300", string.Format("{0:0.##}", arrCompass[30]));
                ini3.IniWriteValue("Compass", "Compass310", string.Format("{0:0.##}", arrCompass[31]));
                ini3.IniWriteValue("Compass", "Compass320", string.Format("{0:0.##}", arrCompass[32]));
                ini3.IniWriteValue("Compass", "Compass330", string.Format("{0:0.##}", arrCompass[33]));
                ini3.IniWriteValue("Compass", "Compass340", string.Format("{0:0.##}", arrCompass[34]));
                ini3.IniWriteValue("Compass", "Compass350", string.Format("{0:0.##}", arrCompass[35]));
                ini3.IniWriteValue("Compass", "Compass360", string.Format("{0:0.##}", arrCompass[36]));

                // CompassLow, CompassHigh, HysCompass and CompassAdj follow the table and take
                // Compass180Low, Compass180High, CompassHysValue and CompassAdj.
                ini3.IniWriteValue("Compass", "CompassLow", string.Format("{0:0.##}", Compass180Low));
                ini3.IniWriteValue("Compass", "CompassHigh", string.Format("{0:0.##}", Compass180High));
                ini3.IniWriteValue("Compass", "HysCompass", string.Format("{0:0.##}", CompassHysValue));
                ini3.IniWriteValue("Compass", "CompassAdj", string.Format("{0:0.##}", CompassAdj));
            }

            // The fuel sections differ from the rest. They have five entries whose key suffix is
            // the index itself, FuelAft0 to FuelAft4, not the index times ten. They also use a 0#
            // format instead of 0.##, and they have no low, high, hysteresis or adjustment keys.
            if (ConfigFuelAft)
            {
                // The format 0# prints no decimals and at least two digits: 5 becomes 05, while 12
                // and 150 are unchanged. A fractional value is rounded to a whole number, so 12.6
                // becomes 13.
                ini3.IniWriteValue("FuelAft", "FuelAft0", string.Format("{0:0#}", arrFuelAft[0]));
                ini3.IniWriteValue("FuelAft", "FuelAft1", string.Format("{0:0#}", arrFuelAft[1]));
                ini3.IniWriteValue("FuelAft", "FuelAft2", string.Format("{0:0#}", arrFuelAft[2]));
                ini3.IniWriteValue("FuelAft", "FuelAft3", string.Format("{0:0#}", arrFuelAft[3]));
                ini3.IniWriteValue("FuelAft", "FuelAft4", string.Format("{0:0#}", arrFuelAft[4]));
                // Kick is stored inside the FuelAft section from numKickSize.Value, with the same
                // 0# format. It is saved only when ConfigFuelAft is true, and a value of 3 is
                // written as 03.
                ini3.IniWriteValue("FuelAft", "Kick", string.Format("{0:0#}", numKickSize.Value));
            }

            // FuelFwd mirrors FuelAft's five keys and 0# format but has no Kick key. Its flag,
            // ConfigFuelFwd, is checked on its own.
            if (ConfigFuelFwd)
            {
                // arrFuelFwd needs at least five items, indexes 0 to 4. An array that is too short
                // throws here and stops the remaining RightCalFile and LeftCalFile writes.
                ini3.IniWriteValue("FuelFwd", "FuelFwd0", string.Format("{0:0#}", arrFuelFwd[0]));
                ini3.IniWriteValue("FuelFwd", "FuelFwd1", string.Format("{0:0#}", arrFuelFwd[1]));
                ini3.IniWriteValue("FuelFwd", "FuelFwd2", string.Format("{0:0#}", arrFuelFwd[2]));
                ini3.IniWriteValue("FuelFwd", "FuelFwd3", string.Format("{0:0#}", arrFuelFwd[3]));
                ini3.IniWriteValue("FuelFwd", "FuelFwd4", string.Format("{0:0#}", arrFuelFwd[4]));
            }

            // HydA goes back to the 37-entry layout and 0.## format, keyed HydA0 to HydA360, gated
            // by ConfigHydA.
            if (ConfigHydA)
            {
                ini3.IniWriteValue("HydA", "HydA0", string.Format("{0:0.##}", arrHydA[0]));
                ini3.IniWriteValue("HydA", "HydA10", string.Format("{0:0.##}", arrHydA[1]));
                ini3.IniWriteValue("HydA", "HydA20", string.Format("{0:0.##}", arrHydA[2]));
                ini3.IniWriteValue("HydA", "HydA30", string.Format("{0:0.##}", arrHydA[3]));
                ini3.IniWriteValue("HydA", "HydA40", string.Format("{0:0.##}", arrHydA[4]));
                ini3.IniWriteValue("HydA", "HydA50", string.Format("{0:0.##}", arrHydA[5]));
                ini3.IniWriteValue("HydA", "HydA60", string.Format("{0:0.##}", arrHydA[6]));
                ini3.IniWriteValue("HydA", "HydA70", string.Format("{0:0.##}", arrHydA[7]));
                ini3.IniWriteValue("HydA", "HydA80", string.Format("{0:0.##}", arrHydA[8]));
                ini3.IniWriteValue("HydA", "HydA90", string.Format("{0:0.##}", arrHydA[9]));
                ini3.IniWriteValue("HydA", "HydA100", string.Format("{0:0.##}", arrHydA[10]));
                ini3.IniWriteValue("HydA", "HydA110", string.Format("{0:0.##}", arrHydA[11]));
                ini3.IniWriteValue("HydA", "HydA120", string.Format("{0:0.##}", arrHydA[12]));
                ini3.IniWriteValue("HydA", "HydA130", string.Format("{0:0.##}", arrHydA[13]));
                ini3.IniWriteValue("HydA", "HydA140", string.Format("{0:0.##}", arrHydA[14]));
                ini3.IniWriteValue("HydA", "HydA150", string.Format("{0:0.##}", arrHydA[15]));
                ini3.IniWriteValue("HydA", "HydA160", string.Format("{0:0.##}", arrHydA[16]));
                ini3.IniWriteValue("HydA", "HydA170", string.Format("{0:0.##}", arrHydA[17]));
                // HydA180 takes arrHydA[18]; a value of 2.999 would round to 3 when written.
                ini3.IniWriteValue("HydA", "HydA180", string.Format("{0:0.##}", arrHydA[18]));
                ini3.IniWriteValue("HydA", "HydA190", string.Format("{0:0.##}", arrHydA[19]));
                ini3.IniWriteValue("HydA", "HydA200", string.Format("{0:0.##}", arrHydA[20]));
                ini3.IniWriteValue("HydA", "HydA210", string.Format("{0:0.##}", arrHydA[21]));
                ini3.IniWriteValue("HydA", "HydA220", string.Format("{0:0.##}", arrHydA[22]));
                ini3.IniWriteValue("HydA", "HydA230", string.Format("{0:0.##}", arrHydA[23]));
                ini3.IniWriteValue("HydA", "HydA240", string.Format("{0:0.##}", arrHydA[24]));
                ini3.IniWriteValue("HydA", "HydA250", string.Format("{0:0.##}", arrHydA[25]));
                ini3.IniWriteValue("HydA", "HydA260", string.Format("{0:0.##}", arrHydA[26]));
                ini3.IniWriteValue("HydA", "HydA270", string.Format("{0:0.##}", arrHydA[27]));
                ini3.IniWriteValue("HydA", "HydA280", string.Format("{0:0.##}", arrHydA[28]));
                ini3.IniWriteValue("HydA", "HydA290", string.Format("{0:0.##}", arrHydA[29]));
                ini3.IniWriteValue("HydA", "HydA300", string.Format("{0:0.##}", arrHydA[30]));
                ini3.IniWriteValue("HydA", "HydA310", string.Format("{0:0.##}", arrHydA[31]));
                ini3.IniWriteValue("HydA", "HydA320", string.Format("{0:0.##}", arrHydA[32]));
                ini3.IniWriteValue("HydA", "HydA330", string.Format("{0:0.##}", arrHydA[33]));
                ini3.IniWriteValue("HydA", "HydA340", string.Format("{0:0.##}", arrHydA[34]));
                ini3.IniWriteValue("HydA", "HydA350", string.Format("{0:0.##}", arrHydA[35]));
                ini3.IniWriteValue("HydA", "HydA360", string.Format("{0:0.##}", arrHydA[36]));

                // HydALow, HydAHigh, HysHydA and HydAAdj come from HydA180Low, HydA180High,
                // HydAHysValue and HydAAdj.
                ini3.IniWriteValue("HydA", "HydALow", string.Format("{0:0.##}", HydA180Low));
                ini3.IniWriteValue("HydA", "HydAHigh", string.Format("{0:0.##}", HydA180High));
                ini3.IniWriteValue("HydA", "HysHydA", string.Format("{0:0.##}", HydAHysValue));
                ini3.IniWriteValue("HydA", "HydAAdj", string.Format("{0:0.##}", HydAAdj));
            }

            // HydB repeats the HydA layout with its own array and flag, so either one can be saved
            // without the other.
            if (ConfigHydB)
            {
                ini3.IniWriteValue("HydB", "HydB0", string.Format("{0:0.##}", arrHydB[0]));
                ini3.IniWriteValue("HydB", "HydB10", string.Format("{0:0.##}", arrHydB[1]));
                ini3.IniWriteValue("HydB", "HydB20", string.Format("{0:0.##}", arrHydB[2]));
                ini3.IniWriteValue("HydB", "HydB30", string.Format("{0:0.##}", arrHydB[3]));
                ini3.IniWriteValue("HydB", "HydB40", string.Format("{0:0.##}", arrHydB[4]));
                ini3.IniWriteValue("HydB", "HydB50", string.Format("{0:0.##}", arrHydB[5]));
                ini3.IniWriteValue("HydB", "HydB60", string.Format("{0:0.##}", arrHydB[6]));
                ini3.IniWriteValue("HydB", "HydB70", string.Format("{0:0.##}", arrHydB[7]));
                ini3.IniWriteValue("HydB", "HydB80", string.Format("{0:0.##}", arrHydB[8]));
                ini3.IniWriteValue("HydB", "HydB90", string.Format("{0:0.##}", arrHydB[9]));
                ini3.IniWriteValue("HydB", "HydB100", string.Format("{0:0.##}", arrHydB[10]));
                ini3.IniWriteValue("HydB", "HydB110", string.Format("{0:0.##}", arrHydB[11]));
                ini3.IniWriteValue("HydB", "HydB120", string.Format("{0:0.##}", arrHydB[12]));
                ini3.IniWriteValue("HydB", "HydB130", string.Format("{0:0.##}", arrHydB[13]));
                ini3.IniWriteValue("HydB", "HydB140", string.Format("{0:0.##}", arrHydB[14]));
                ini3.IniWriteValue("HydB", "HydB150", string.Format("{0:0.##}", arrHydB[15]));
                ini3.IniWriteValue("HydB", "HydB160", string.Format("{0:0.##}", arrHydB[16]));
                ini3.IniWriteValue("HydB", "HydB170", string.Format("{0:0.##}", arrHydB[17]));
                ini3.IniWriteValue("HydB", "HydB180", string.Format("{0:0.##}", arrHydB[18]));
                ini3.IniWriteValue("HydB", "HydB190", string.Format("{0:0.##}", arrHydB[19]));
                ini3.IniWriteValue("HydB", "HydB200", string.Format("{0:0.##}", arrHydB[20]));
                ini3.IniWriteValue("HydB", "HydB210", string.Format("{0:0.##}", arrHydB[21]));
                ini3.IniWriteValue("HydB", "HydB220", string.Format("{0:0.##}", arrHydB[22]));
                ini3.IniWriteValue("HydB", "HydB230", string.Format("{0:0.##}", arrHydB[23]));
                ini3.IniWriteValue("HydB", "HydB240", string.Format("{0:0.##}", arrHydB[24]));
                ini3.IniWriteValue("HydB", "HydB250", string.Format("{0:0.##}", arrHydB[25]));
                ini3.IniWriteValue("HydB", "HydB260", string.Format("{0:0.##}", arrHydB[26]));
                ini3.IniWriteValue("HydB", "HydB270", string.Format("{0:0.##}", arrHydB[27]));
                ini3.IniWriteValue("HydB", "HydB280", string.Format("{0:0.##}", arrHydB[28]));
                ini3.IniWriteValue("HydB", "HydB290", string.Format("{0:0.##}", arrHydB[29]));
                ini3.IniWriteValue("HydB", "HydB300", string.Format("{0:0.##}", arrHydB[30]));
                ini3.IniWriteValue("HydB", "HydB310", string.Format("{0:0.##}", arrHydB[31]));
                ini3.IniWriteValue("HydB", "HydB320", string.Format("{0:0.##}", arrHydB[32]));
                ini3.IniWriteValue("HydB", "HydB330", string.Format("{0:0.##}", arrHydB[33]));
                ini3.IniWriteValue("HydB", "HydB340", string.Format("{0:0.##}", arrHydB[34]));
                ini3.IniWriteValue("HydB", "HydB350", string.Format("{0:0.##}", arrHydB[35]));
                ini3.IniWriteValue("HydB", "HydB360", string.Format("{0:0.##}", arrHydB[36]));

                // The HydB single values follow the usual pattern: HydBLow, HydBHigh, HysHydB and
                // HydBAdj.
                ini3.IniWriteValue("HydB", "HydBLow", string.Format("{0:0.##}", HydB180Low));
                ini3.IniWriteValue("HydB", "HydBHigh", string.Format("{0:0.##}", HydB180High));
                ini3.IniWriteValue("HydB", "HysHydB", string.Format("{0:0.##}", HydBHysValue));
                ini3.IniWriteValue("HydB", "HydBAdj", string.Format("{0:0.##}", HydBAdj));
            }

            // Epu uses the same 37-entry layout, keyed Epu0 to Epu360, and is written only when
            // ConfigEpu is true.
            if (ConfigEpu)
            {
                ini3.IniWriteValue("Epu", "Epu0", string.Format("{0:0.##}", arrEpu[0]));
                ini3.IniWriteValue("Epu", "Epu10", string.Format("{0:0.##}", arrEpu[1]));
                ini3.IniWriteValue("Epu", "Epu20", string.Format("{0:0.##}", arrEpu[2]));
                ini3.IniWriteValue("Epu", "Epu30", string.Format("{0:0.##}", arrEpu[3]));
                ini3.IniWriteValue("Epu", "Epu40", string.Format("{0:0.##}", arrEpu[4]));
                ini3.IniWriteValue("Epu", "Epu50", string.Format("{0:0.##}", arrEpu[5]));
                ini3.IniWriteValue("Epu", "Epu60", string.Format("{0:0.##}", arrEpu[6]));
                ini3.IniWriteValue("Epu", "Epu70", string.Format("{0:0.##}", arrEpu[7]));
                ini3.IniWriteValue("Epu", "Epu80", string.Format("{0:0.##}", arrEpu[8]));
                ini3.IniWriteValue("Epu", "Epu90", string.Format("{0:0.##}", arrEpu[9]));
                ini3.IniWriteValue("Epu", "Epu100", string.Format("{0:0.##}", arrEpu[10]));
                ini3.IniWriteValue("Epu", "Epu110", string.Format("{0:0.##}", arrEpu[11]));
                ini3.IniWriteValue("Epu", "Epu120", string.Format("{0:0.##}", arrEpu[12]));
                ini3.IniWriteValue("Epu", "Epu130", string.Format("{0:0.##}", arrEpu[13]));
                ini3.IniWriteValue("Epu", "Epu140", string.Format("{0:0.##}", arrEpu[14]));
                ini3.IniWriteValue("Epu", "Epu150", string.Format("{0:0.##}", arrEpu[15]));
                ini3.IniWriteValue("Epu", "Epu160", string.Format("{0:0.##}", arrEpu[16]));
                ini3.IniWriteValue("Epu", "Epu170", string.Format("{0:0.##}", arrEpu[17]));
                ini3.IniWriteValue("Epu", "Epu180", string.Format("{0:0.##}", arrEpu[18]));
                ini3.IniWriteValue("Epu", "Epu190", string.Format("{0:0.##}", arrEpu[19]));
                ini3.IniWriteValue("Epu", "Epu200", string.Format("{0:0.##}", arrEpu[20]));
                ini3.IniWriteValue("Epu", "Epu210", string.Format("{0:0.##}", arrEpu[21]));
                ini3.IniWriteValue("Epu", "Epu220", string.Format("{0:0.##}", arrEpu[22]));
                ini3.IniWriteValue("Epu", "Epu230", string.Format("{0:0.##}", arrEpu[23]));
                ini3.IniWriteValue("Epu", "Epu240", string.Format("{0:0.##}", arrEpu[24]));
                ini3.IniWriteValue("Epu", "Epu250", string.Format("{0:0.##}", arrEpu[25]));
                ini3.IniWriteValue("Epu", "Epu260", string.Format("{0:0.##}", arrEpu[26]));
                ini3.IniWriteValue("Epu", "Epu270", string.Format("{0:0.##}", arrEpu[27]));
                ini3.IniWriteValue("Epu", "Epu280", string.Format("{0:0.##}", arrEpu[28]));
                ini3.IniWriteValue("Epu", "Epu290", string.Format("{0:0.##}", arrEpu[29]));
                ini3.IniWriteValue("Epu", "Epu300", string.Format("{0:0.##}", arrEpu[30]));
                ini3.IniWriteValue("Epu", "Epu310", string.Format("{0:0.##}", arrEpu[31]));
                ini3.IniWriteValue("Epu", "Epu320", string.Format("{0:0.##}", arrEpu[32]));
                ini3.IniWriteValue("Epu", "Epu330", string.Format("{0:0.##}", arrEpu[33]));
                ini3.IniWriteValue("Epu", "Epu340", string.Format("{0:0.##}", arrEpu[34]));
                ini3.IniWriteValue("Epu", "Epu350", string.Format("{0:0.##}", arrEpu[35]));
                ini3.IniWriteValue("Epu", "Epu360", string.Format("{0:0.##}", arrEpu[36]));

                // EpuLow, EpuHigh, HysEpu and EpuAdj come from Epu180Low, Epu180High, EpuHysValue
                // and EpuAdj.
                ini3.IniWriteValue("Epu", "EpuLow", string.Format("{0:0.##}", Epu180Low));
                ini3.IniWriteValue("Epu", "EpuHigh", string.Format("{0:0.##}", Epu180High));
                ini3.IniWriteValue("Epu", "HysEpu", string.Format("{0:0.##}", EpuHysValue));
                ini3.IniWriteValue("Epu", "EpuAdj", string.Format("{0:0.##}", EpuAdj));
            }

            // CabAlt is another 37-entry section in RightCalFile, keyed CabAlt0 to CabAlt360,
            // gated by ConfigCabAlt.
            if (ConfigCabAlt)
            {
                ini3.IniWriteValue("CabAlt", "CabAlt0", string.Format("{0:0.##}", arrCabAlt[0]));
                ini3.IniWriteValue("CabAlt", "CabAlt10", string.Format("{0:0.##}", arrCabAlt[1]));
                ini3.IniWriteValue("CabAlt", "CabAlt20", string.Format("{0:0.##}", arrCabAlt[2]));
                ini3.IniWriteValue("CabAlt", "CabAlt30", string.Format("{0:0.##}", arrCabAlt[3]));
                ini3.IniWriteValue("CabAlt", "CabAlt40", string.Format("{0:0.##}", arrCabAlt[4]));
                ini3.IniWriteValue("CabAlt", "CabAlt50", string.Format("{0:0.##}", arrCabAlt[5]));
                ini3.IniWriteValue("CabAlt", "CabAlt60", string.Format("{0:0.##}", arrCabAlt[6]));
                ini3.IniWriteValue("CabAlt", "CabAlt70", string.Format("{0:0.##}", arrCabAlt[7]));
                ini3.IniWriteValue("CabAlt", "CabAlt80", string.Format("{0:0.##}", arrCabAlt[8]));
                ini3.IniWriteValue("CabAlt", "CabAlt90", string.Format("{0:0.##}", arrCabAlt[9]));
                ini3.IniWriteValue("CabAlt", "CabAlt100", string.Format("{0:0.##}", arrCabAlt[10]));
                ini3.IniWriteValue("CabAlt", "CabAlt110", string.Format("{0:0.##}", arrCabAlt[11]));
                ini3.IniWriteValue("CabAlt", "CabAlt120", string.Format("{0:0.##}", arrCabAlt[12]));
                ini3.IniWriteValue("CabAlt", "CabAlt130", string.Format("{0:0.##}", arrCabAlt[13]));
                ini3.IniWriteValue("CabAlt", "CabAlt140", string.Format("{0:0.##}", arrCabAlt[14]));
                ini3.IniWriteValue("CabAlt", "CabAlt150", string.Format("{0:0.##}", arrCabAlt[15]));
                ini3.IniWriteValue("CabAlt", "CabAlt160", string.Format("{0:0.##}", arrCabAlt[16]));
                ini3.IniWriteValue("CabAlt", "CabAlt170", string.Format("{0:0.##}", arrCabAlt[17]));
                ini3.IniWriteValue("CabAlt", "CabAlt180", string.Format("{0:0.##}", arrCabAlt[18]));
                ini3.IniWriteValue("CabAlt", "CabAlt190", string.Format("{0:0.##}", arrCabAlt[19]));
                ini3.IniWriteValue("CabAlt", "CabAlt200", string.Format("{0:0.##}", arrCabAlt[20]));
                ini3.IniWriteValue("CabAlt", "CabAlt210", string.Format("{0:0.##}", arrCabAlt[21]));
                ini3.IniWriteValue("CabAlt", "CabAlt220", string.Format("{0:0.##}", arrCabAlt[22]));
                ini3.IniWriteValue("CabAlt", "CabAlt230", string.Format("{0:0.##}", arrCabAlt[23]));
                ini3.IniWriteValue("CabAlt", "CabAlt240", string.Format("{0:0.##}", arrCabAlt[24]));
                ini3.IniWriteValue("CabAlt", "CabAlt250", string.Format("{0:0.##}", arrCabAlt[25]));
                ini3.IniWriteValue("CabAlt", "CabAlt260", string.Format("{0:0.##}", arrCabAlt[26]));
                ini3.IniWriteValue("CabAlt", "CabAlt270", string.Format("{0:0.##}", arrCabAlt[27]));
                ini3.IniWriteValue("CabAlt", "CabAlt280", string.Format("{0:0.##}", arrCabAlt[28]));
                ini3.IniWriteValue("CabAlt", "CabAlt290", string.Format("{0:0.##}", arrCabAlt[29]));
                ini3.IniWriteValue("CabAlt", "CabAlt300", string.Format("{0:0.##}", arrCabAlt[30]));
                ini3.IniWriteValue("CabAlt", "CabAlt310", string.Format("{0:0.##}", arrCabAlt[31]));
                ini3.IniWriteValue("CabAlt", "CabAlt320", string.Format("{0:0.##}", arrCabAlt[32]));
                ini3.IniWriteValue("CabAlt", "CabAlt330", string.Format("{0:0.##}", arrCabAlt[33]));
                ini3.IniWriteValue("CabAlt", "CabAlt340", string.Format("{0:0.##}", arrCabAlt[34]));
                ini3.IniWriteValue("CabAlt", "CabAlt350", string.Format("{0:0.##}", arrCabAlt[35]));
                ini3.IniWriteValue("CabAlt", "CabAlt360", string.Format("{0:0.##}", arrCabAlt[36]));

                // CabAltLow, CabAltHigh, HysCabAlt and CabAltAdj close the CabAlt section in the
                // same 0.## format.
                ini3.IniWriteValue("CabAlt", "CabAltLow", string.Format("{0:0.##}", CabAlt180Low));
                ini3.IniWriteValue("CabAlt", "CabAltHigh", string.Format("{0:0.##}", CabAlt180High));
                ini3.IniWriteValue("CabAlt", "HysCabAlt", string.Format("{0:0.##}", CabAltHysValue));
                ini3.IniWriteValue("CabAlt", "CabAltAdj", string.Format("{0:0.##}", CabAltAdj));
            }

            // Oxy is shorter, with 20 entries, arrOxy[0] to arrOxy[19], keyed Oxy0 to Oxy190 in
            // steps of ten. Only indexes 0 to 19 are read, so any entries beyond index 19 in a
            // longer array are not saved.
            if (ConfigOxy)
            {
                ini3.IniWriteValue("Oxy", "Oxy0", string.Format("{0:0.##}", arrOxy[0]));
                ini3.IniWriteValue("Oxy", "Oxy10", string.Format("{0:0.##}", arrOxy[1]));
                ini3.IniWriteValue("Oxy", "Oxy20", string.Format("{0:0.##}", arrOxy[2]));
                ini3.IniWriteValue("Oxy", "Oxy30", string.Format("{0:0.##}", arrOxy[3]));
                ini3.IniWriteValue("Oxy", "Oxy40", string.Format("{0:0.##}", arrOxy[4]));
                ini3.IniWriteValue("Oxy", "Oxy50", string.Format("{0:0.##}", arrOxy[5]));
                ini3.IniWriteValue("Oxy", "Oxy60", string.Format("{0:0.##}", arrOxy[6]));
                ini3.IniWriteValue("Oxy", "Oxy70", string.Format("{0:0.##}", arrOxy[7]));
                ini3.IniWriteValue("Oxy", "Oxy80", string.Format("{0:0.##}", arrOxy[8]));
                ini3.IniWriteValue("Oxy", "Oxy90", string.Format("{0:0.##}", arrOxy[9]));
                ini3.IniWriteValue("Oxy", "Oxy100", string.Format("{0:0.##}", arrOxy[10]));
                ini3.IniWriteValue("Oxy", "Oxy110", string.Format("{0:0.##}", arrOxy[11]));
                ini3.IniWriteValue("Oxy", "Oxy120", string.Format("{0:0.##}", arrOxy[12]));
                ini3.IniWriteValue("Oxy", "Oxy130", string.Format("{0:0.##}", arrOxy[13]));
                ini3.IniWriteValue("Oxy", "Oxy140", string.Format("{0:0.##}", arrOxy[14]));
                ini3.IniWriteValue("Oxy", "Oxy150", string.Format("{0:0.##}", arrOxy[15]));
                ini3.IniWriteValue("Oxy", "Oxy160", string.Format("{0:0.##}", arrOxy[16]));
                ini3.IniWriteValue("Oxy", "Oxy170", string.Format("{0:0.##}", arrOxy[17]));
                ini3.IniWriteValue("Oxy", "Oxy180", string.Format("{0:0.##}", arrOxy[18]));
                // Oxy190 is the last table key in this section; no key is written for Oxy200 or
                // beyond.
                ini3.IniWriteValue("Oxy", "Oxy190", string.Format("{0:0.##}", arrOxy[19]));

                // OxyLow, OxyHigh, HysOxy and OxyAdj end the Oxy section and the writes to
                // RightCalFile.
                ini3.IniWriteValue("Oxy", "OxyLow", string.Format("{0:0.##}", Oxy180Low));
                ini3.IniWriteValue("Oxy", "OxyHigh", string.Format("{0:0.##}", Oxy180High));
                ini3.IniWriteValue("Oxy", "HysOxy", string.Format("{0:0.##}", OxyHysValue));
                ini3.IniWriteValue("Oxy", "OxyAdj", string.Format("{0:0.##}", OxyAdj));
            }

            // ini4 targets LeftCalFile, which has two sections, Pitch and Roll, each gated by its
            // own Config flag.
            IniFile ini4 = new IniFile(LeftCalFile);
            if (ConfigPitch)
            {
                // Pitch has 19 entries, arrPitch[0] to arrPitch[18], keyed Pitch0 to Pitch180. The
                // middle entry is arrPitch[9], at Pitch90.
                ini4.IniWriteValue("Pitch", "Pitch0", string.Format("{0:0.##}", arrPitch[0]));
                ini4.IniWriteValue("Pitch", "Pitch10", string.Format("{0:0.##}", arrPitch[1]));
                ini4.IniWriteValue("Pitch", "Pitch20", string.Format("{0:0.##}", arrPitch[2]));
                ini4.IniWriteValue("Pitch", "Pitch30", string.Format("{0:0.##}", arrPitch[3]));
                ini4.IniWriteValue("Pitch", "Pitch40", string.Format("{0:0.##}", arrPitch[4]));
                ini4.IniWriteValue("Pitch", "Pitch50", string.Format("{0:0.##}", arrPitch[5]));
                ini4.IniWriteValue("Pitch", "Pitch60", string.Format("{0:0.##}", arrPitch[6]));
                ini4.IniWriteValue("Pitch", "Pitch70", string.Format("{0:0.##}", arrPitch[7]));
                ini4.IniWriteValue("Pitch", "Pitch80", string.Format("{0:0.##}", arrPitch[8]));
                ini4.IniWriteValue("Pitch", "Pitch90", string.Format("{0:0.##}", arrPitch[9]));
                ini4.IniWriteValue("Pitch", "Pitch100", string.Format("{0:0.##}", arrPitch[10]));
                ini4.IniWriteValue("Pitch", "Pitch110", string.Format("{0:0.##}", arrPitch[11]));
                ini4.IniWriteValue("Pitch", "Pitch120", string.Format("{0:0.##}", arrPitch[12]));
                ini4.IniWriteValue("Pitch", "Pitch130", string.Format("{0:0.##}", arrPitch[13]));
                ini4.IniWriteValue("Pitch", "Pitch140", string.Format("{0:0.##}", arrPitch[14]));
                ini4.IniWriteValue("Pitch", "Pitch150", string.Format("{0:0.##}", arrPitch[15]));
                ini4.IniWriteValue("Pitch", "Pitch160", string.Format("{0:0.##}", arrPitch[16]));
                ini4.IniWriteValue("Pitch", "Pitch170", string.Format("{0:0.##}", arrPitch[17]));
                ini4.IniWriteValue("Pitch", "Pitch180", string.Format("{0:0.##}", arrPitch[18]));

                // PitchLow and PitchHigh take their values from Pitch90Low and Pitch90High, where
                // the other sections use fields with 180 in the name. The keys follow the usual
                // Low and High pattern.
                ini4.IniWriteValue("Pitch", "PitchLow", string.Format("{0:0.##}", Pitch90Low));
                ini4.IniWriteValue("Pitch", "PitchHigh", string.Format("{0:0.##}", Pitch90High));
                ini4.IniWriteValue("Pitch", "HysPitch", string.Format("{0:0.##}", PitchHysValue));
                ini4.IniWriteValue("Pitch", "PitchAdj", string.Format("{0:0.##}", PitchAdj));
            }

            // Roll mirrors Pitch: 19 entries keyed Roll0 to Roll180, written only when ConfigRoll
            // is true.
            if (ConfigRoll)
            {
                ini4.IniWriteValue("Roll", "Roll0", string.Format("{0:0.##}", arrRoll[0]));
                ini4.IniWriteValue("Roll", "Roll10", string.Format("{0:0.##}", arrRoll[1]));
                ini4.IniWriteValue("Roll", "Roll20", string.Format("{0:0.##}", arrRoll[2]));
                ini4.IniWriteValue("Roll", "Roll30", string.Format("{0:0.##}", arrRoll[3]));
                ini4.IniWriteValue("Roll", "Roll40", string.Format("{0:0.##}", arrRoll[4]));
                ini4.IniWriteValue("Roll", "Roll50", string.Format("{0:0.##}", arrRoll[5]));
                ini4.IniWriteValue("Roll", "Roll60", string.Format("{0:0.##}", arrRoll[6]));
                ini4.IniWriteValue("Roll", "Roll70", string.Format("{0:0.##}", arrRoll[7]));
                ini4.IniWriteValue("Roll", "Roll80", string.Format("{0:0.##}", arrRoll[8]));
                ini4.IniWriteValue("Roll", "Roll90", string.Format("{0:0.##}", arrRoll[9]));
                ini4.IniWriteValue("Roll", "Roll100", string.Format("{0:0.##}", arrRoll[10]));
                ini4.IniWriteValue("Roll", "Roll110", string.Format("{0:0.##}", arrRoll[11]));
                ini4.IniWriteValue("Roll", "Roll120", string.Format("{0:0.##}", arrRoll[12]));
                ini4.IniWriteValue("Roll", "Roll130", string.Format("{0:0.##}", arrRoll[13]));
                ini4.IniWriteValue("Roll", "Roll140", string.Format("{0:0.##}", arrRoll[14]));
                ini4.IniWriteValue("Roll", "Roll150", string.Format("{0:0.##}", arrRoll[15]));
                ini4.IniWriteValue("Roll", "Roll160", string.Format("{0:0.##}", arrRoll[16]));
                ini4.IniWriteValue("Roll", "Roll170", string.Format("{0:0.##}", arrRoll[17]));
                ini4.IniWriteValue("Roll", "Roll180", string.Format("{0:0.##}", arrRoll[18]));

                // RollLow and RollHigh come from Roll90Low and Roll90High, and HysRoll and RollAdj
                // follow in the same 0.## format.
                ini4.IniWriteValue("Roll", "RollLow", string.Format("{0:0.##}", Roll90Low));
                ini4.IniWriteValue("Roll", "RollHigh", string.Format("{0:0.##}", Roll90High));
                ini4.IniWriteValue("Roll", "HysRoll", string.Format("{0:0.##}", RollHysValue));
                ini4.IniWriteValue("Roll", "RollAdj", string.Format("{0:0.##}", RollAdj));
            }

            // GC.Collect forces an immediate full garbage collection as the very last step, after
            // every settings write has been issued. It sits outside all the Config checks, so it
            // runs on every call that reaches this point without an exception.
            GC.Collect();
        }
        #endregion
    }
}
