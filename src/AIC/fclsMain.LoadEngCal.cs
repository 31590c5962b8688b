/*
 * Fills four 37-entry calibration tables (Oil, Noz, Rpm, Ftit) and, for each table, its Low, High,
 * hysteresis and adjustment values. The values come from the INI file named by EngCalFile, or from
 * built-in default tables when that fails. The file's four sections are read in turn, each inside
 * its own try block, so a bad value in one section replaces only that section with defaults and
 * the other sections still load. When a section falls back, a message box is shown and its Config
 * flag is set to true; when the file is absent, all four flags are set and all four tables take
 * defaults. The Rpm defaults come in two sets, chosen by blnRpm right after a modal
 * fclsRpmFacePlate dialog closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AIC {
    public partial class fclsMain : UsbAwareForm {
        /// <summary>
        /// On every path, every slot 0 to 36 of arrOil, arrNoz, arrRpm and arrFtit is written, from
        /// the file or from defaults, and each section's Low, High, Hys and Adj fields are set too.
        /// The arrays must already exist with at least 37 slots, since they are indexed directly.
        /// Calling the method again re-reads the file and overwrites all of these fields.
        /// </summary>
        private void SetEngBaseValue() {
            // The face-plate dialog is created on every call but is shown only when the Rpm
            // section cannot be loaded or the file is missing; after a clean load it is never
            // displayed.
            fclsRpmFacePlate f = new fclsRpmFacePlate();
            // Only existence is checked here. A file that exists but holds text that will not
            // convert is handled by the per-section catch blocks below, not by the else branch.
            if (System.IO.File.Exists(EngCalFile)) {
                // buffer is the one reader shared by all four section blocks; each IniReadValue
                // call names a section and a key, and the returned string is converted on the
                // spot.
                IniFile buffer = new IniFile(EngCalFile);
                // Each of the four try blocks covers one INI section, and a throw from any read or
                // conversion inside it sends control to that block's own catch.
                try {
                    // Load the arrays with the data from the engine calibration file
                    arrOil[0] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil0"));
                    arrOil[1] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil10"));
                    arrOil[2] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil20"));
                    arrOil[3] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil30"));
                    arrOil[4] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil40"));
                    arrOil[5] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil50"));
                    arrOil[6] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil60"));
                    arrOil[7] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil70"));
                    arrOil[8] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil80"));
                    arrOil[9] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil90"));
                    arrOil[10] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil100"));
                    arrOil[11] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil110"));
                    arrOil[12] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil120"));
                    arrOil[13] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil130"));
                    arrOil[14] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil140"));
                    arrOil[15] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil150"));
                    arrOil[16] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil160"));
                    arrOil[17] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil170"));
                    arrOil[18] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil180"));
                    arrOil[19] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil190"));
                    arrOil[20] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil200"));
                    arrOil[21] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil210"));
                    arrOil[22] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil220"));
                    arrOil[23] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil230"));
                    arrOil[24] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil240"));
                    arrOil[25] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil250"));
                    arrOil[26] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil260"));
                    arrOil[27] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil270"));
                    arrOil[28] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil280"));
                    arrOil[29] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil290"));
                    arrOil[30] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil300"));
                    arrOil[31] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil310"));
                    arrOil[32] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil320"));
                    arrOil[33] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil330"));
                    arrOil[34] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil340"));
                    arrOil[35] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil350"));
                    arrOil[36] = System.Convert.ToSingle(buffer.IniReadValue("Oil", "Oil360"));
                    // Oil180Low and Oil180High are read from their own keys and are not tied to
                    // arrOil[18] on this path; only the fallback paths set both of them to that
                    // slot.
                    Oil180Low = System.Convert.ToSingle(buffer.IniReadValue("Oil", "OilLow"));
                    Oil180High = System.Convert.ToSingle(buffer.IniReadValue("Oil", "OilHigh"));
                    // Convert.ToInt16 accepts only whole numbers from -32768 to 32767. A stored
                    // 1.5 throws FormatException and 40000 throws OverflowException, and either
                    // one lands in the catch below, discarding the whole Oil section.
                    OilHysValue = System.Convert.ToInt16(buffer.IniReadValue("Oil", "HysOil"));
                    OilAdj = System.Convert.ToInt16(buffer.IniReadValue("Oil", "OilAdj"));
                } catch {
                    // Any exception from any key in the block ends up here, including one thrown
                    // after some slots were already filled. The assignments that follow overwrite
                    // every slot and all four scalars, so no mix of file and default values
                    // survives.
                    MessageBox.Show("An error occured with reading the EngCal file: OIL");
                    // ConfigOil is only ever set to true in this method and never cleared, so a
                    // true left from an earlier call stays true even when a later load succeeds.
                    ConfigOil = true;
                    // Default Oil table: it rises from 0 at slot 0 to 100 at slot 33 and holds 100
                    // through slot 36. The same numbers are repeated in the missing-file branch
                    // below, so a change here has to be copied there to keep the two fallbacks
                    // alike.
                    arrOil[0] = 0;
                    arrOil[1] = 3;
                    arrOil[2] = 6;
                    arrOil[3] = 9;
                    arrOil[4] = 11;
                    arrOil[5] = 15;
                    arrOil[6] = 18;
                    arrOil[7] = 20;
                    arrOil[8] = 23;
                    arrOil[9] = 27;
                    arrOil[10] = 30;
                    arrOil[11] = 33;
                    arrOil[12] = 36;
                    arrOil[13] = 39;
                    arrOil[14] = 42;
                    arrOil[15] = 46;
                    arrOil[16] = 49;
                    arrOil[17] = 51;
                    arrOil[18] = 55;
                    arrOil[19] = 58;
                    arrOil[20] = 61;
                    arrOil[21] = 64;
                    arrOil[22] = 67;
                    arrOil[23] = 71;
                    arrOil[24] = 74;
                    arrOil[25] = 76;
                    arrOil[26] = 79;
                    arrOil[27] = 83;
                    arrOil[28] = 86;
                    arrOil[29] = 89;
                    arrOil[30] = 92;
                    arrOil[31] = 95;
                    arrOil[32] = 98;
                    arrOil[33] = 100;
                    arrOil[34] = 100;
                    arrOil[35] = 100;
                    arrOil[36] = 100;
                    // Low and High both take the slot-18 value, 55, so Low equals High on this
                    // path; hysteresis and adjustment are zeroed with them.
                    Oil180Low = arrOil[18];
                    Oil180High = arrOil[18];
                    OilHysValue = 0;
                    OilAdj = 0;
                }
                // The Noz block runs whether or not the Oil block failed, because each section's
                // exceptions are caught inside its own try.
                try {
                    // Load the arrays with the data from the engine calibration file
                    arrNoz[0] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz0"));
                    arrNoz[1] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz10"));
                    arrNoz[2] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz20"));
                    arrNoz[3] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz30"));
                    arrNoz[4] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz40"));
                    arrNoz[5] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz50"));
                    arrNoz[6] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz60"));
                    arrNoz[7] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz70"));
                    arrNoz[8] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz80"));
                    arrNoz[9] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz90"));
                    arrNoz[10] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz100"));
                    arrNoz[11] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz110"));
                    arrNoz[12] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz120"));
                    arrNoz[13] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz130"));
                    arrNoz[14] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz140"));
                    arrNoz[15] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz150"));
                    arrNoz[16] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz160"));
                    arrNoz[17] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz170"));
                    arrNoz[18] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz180"));
                    arrNoz[19] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz190"));
                    arrNoz[20] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz200"));
                    arrNoz[21] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz210"));
                    arrNoz[22] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz220"));
                    arrNoz[23] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz230"));
                    arrNoz[24] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz240"));
                    arrNoz[25] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz250"));
                    arrNoz[26] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz260"));
                    arrNoz[27] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz270"));
                    arrNoz[28] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz280"));
                    arrNoz[29] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz290"));
                    arrNoz[30] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz300"));
                    arrNoz[31] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz310"));
                    arrNoz[32] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz320"));
                    arrNoz[33] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz330"));
                    arrNoz[34] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz340"));
                    arrNoz[35] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz350"));
                    arrNoz[36] = System.Convert.ToSingle(buffer.IniReadValue("Noz", "Noz360"));
                    // NozLow and NozHigh go into Noz180Low and Noz180High. NozHysValue and NozAdj
                    // are 16-bit integers, so the same whole-number and range rules as the Oil
                    // section apply.
                    Noz180Low = System.Convert.ToSingle(buffer.IniReadValue("Noz", "NozLow"));
                    Noz180High = System.Convert.ToSingle(buffer.IniReadValue("Noz", "NozHigh"));
                    NozHysValue = System.Convert.ToInt16(buffer.IniReadValue("Noz", "HysNoz"));
                    NozAdj = System.Convert.ToInt16(buffer.IniReadValue("Noz", "NozAdj"));
                } catch {
                    // The message names the failing section, so the user can tell which of the
                    // four sections fell back.
                    MessageBox.Show("An error occured with reading the EngCal file: NOZ");
                    ConfigNoz = true;
                    // The default Noz table climbs faster than Oil: it reaches 100 at slot 23 and
                    // stays there through slot 36. Slot 13 holds its only fractional value, 55.5.
                    arrNoz[0] = 0;
                    arrNoz[1] = 3;
                    arrNoz[2] = 9;
                    arrNoz[3] = 12;
                    arrNoz[4] = 17;
                    arrNoz[5] = 21;
                    arrNoz[6] = 26;
                    arrNoz[7] = 30;
                    arrNoz[8] = 34;
                    arrNoz[9] = 38;
                    arrNoz[10] = 42;
                    arrNoz[11] = 47;
                    arrNoz[12] = 51;
                    arrNoz[13] = 55.5f;
                    arrNoz[14] = 59;
                    arrNoz[15] = 62;
                    arrNoz[16] = 69;
                    arrNoz[17] = 72;
                    arrNoz[18] = 78;
                    arrNoz[19] = 81;
                    arrNoz[20] = 86;
                    arrNoz[21] = 91;
                    arrNoz[22] = 96;
                    arrNoz[23] = 100;
                    arrNoz[24] = 100;
                    arrNoz[25] = 100;
                    arrNoz[26] = 100;
                    arrNoz[27] = 100;
                    arrNoz[28] = 100;
                    arrNoz[29] = 100;
                    arrNoz[30] = 100;
                    arrNoz[31] = 100;
                    arrNoz[32] = 100;
                    arrNoz[33] = 100;
                    arrNoz[34] = 100;
                    arrNoz[35] = 100;
                    arrNoz[36] = 100;
                    // With these defaults, Noz180Low and Noz180High both become 78, the slot-18
                    // entry.
                    Noz180Low = arrNoz[18];
                    Noz180High = arrNoz[18];
                    NozHysValue = 0;
                    NozAdj = 0;
                }
                // Same pattern for Rpm: slot i is read from key Rpm{i*10}, and RpmLow, RpmHigh,
                // HysRpm and RpmAdj fill the four scalars.
                try {
                    arrRpm[0] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm0"));
                    arrRpm[1] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm10"));
                    arrRpm[2] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm20"));
                    arrRpm[3] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm30"));
                    arrRpm[4] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm40"));
                    arrRpm[5] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm50"));
                    arrRpm[6] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm60"));
                    arrRpm[7] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm70"));
                    arrRpm[8] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm80"));
                    arrRpm[9] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm90"));
                    arrRpm[10] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm100"));
                    arrRpm[11] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm110"));
                    arrRpm[12] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm120"));
                    arrRpm[13] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm130"));
                    arrRpm[14] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm140"));
                    arrRpm[15] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm150"));
                    arrRpm[16] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm160"));
                    arrRpm[17] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm170"));
                    arrRpm[18] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm180"));
                    arrRpm[19] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm190"));
                    arrRpm[20] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm200"));
                    arrRpm[21] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm210"));
                    arrRpm[22] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm220"));
                    arrRpm[23] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm230"));
                    arrRpm[24] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm240"));
                    arrRpm[25] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm250"));
                    arrRpm[26] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm260"));
                    arrRpm[27] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm270"));
                    arrRpm[28] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm280"));
                    arrRpm[29] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm290"));
                    arrRpm[30] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm300"));
                    arrRpm[31] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm310"));
                    arrRpm[32] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm320"));
                    arrRpm[33] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm330"));
                    arrRpm[34] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm340"));
                    arrRpm[35] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm350"));
                    arrRpm[36] = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "Rpm360"));
                    Rpm180Low = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "RpmLow"));
                    Rpm180High = System.Convert.ToSingle(buffer.IniReadValue("Rpm", "RpmHigh"));
                    // RpmHysValue and RpmAdj follow the same 16-bit rule. A non-integer or
                    // out-of-range string abandons the whole Rpm section and brings up the dialog
                    // below.
                    RpmHysValue = System.Convert.ToInt16(buffer.IniReadValue("Rpm", "HysRpm"));
                    RpmAdj = System.Convert.ToInt16(buffer.IniReadValue("Rpm", "RpmAdj"));
                } catch {
                    // Unlike the other sections, the Rpm fallback asks the user something before
                    // it chooses defaults.
                    MessageBox.Show("An error occured with reading the EngCal file: RPM");
                    ConfigRpm = true;
                    // ShowDialog blocks until the face-plate form closes, so blnRpm is read only
                    // after the user has finished with it; this method never assigns blnRpm
                    // itself.
                    f.ShowDialog();
                    // When blnRpm is false, the first table is used, which tops out at 100 from
                    // slot 33. When true, the second is used, which passes 100 at slot 29 (100.5)
                    // and holds 110 from slot 34.
                    if (blnRpm == false) {
                        arrRpm[0] = 0;
                        arrRpm[1] = 4.9f;
                        arrRpm[2] = 9.9f;
                        arrRpm[3] = 13;
                        arrRpm[4] = 17.5f;
                        arrRpm[5] = 22;
                        arrRpm[6] = 26.5f;
                        arrRpm[7] = 31;
                        arrRpm[8] = 36;
                        arrRpm[9] = 42;
                        arrRpm[10] = 49.9f;
                        arrRpm[11] = 54;
                        arrRpm[12] = 59;
                        arrRpm[13] = 61.1f;
                        arrRpm[14] = 63;
                        arrRpm[15] = 64.9f;
                        arrRpm[16] = 66.5f;
                        arrRpm[17] = 68.2f;
                        arrRpm[18] = 70.5f;
                        arrRpm[19] = 73;
                        arrRpm[20] = 74.9f;
                        arrRpm[21] = 76.5f;
                        arrRpm[22] = 78.2f;
                        arrRpm[23] = 79.8f;
                        arrRpm[24] = 81.9f;
                        arrRpm[25] = 83.5f;
                        arrRpm[26] = 85.5f;
                        arrRpm[27] = 88;
                        arrRpm[28] = 90;
                        arrRpm[29] = 92.8f;
                        arrRpm[30] = 94.5f;
                        arrRpm[31] = 96.1f;
                        arrRpm[32] = 98.1f;
                        arrRpm[33] = 100;
                        arrRpm[34] = 100;
                        arrRpm[35] = 100;
                        arrRpm[36] = 100;
                    } else {
                        // The second Rpm table is larger than the first at every slot after 0; for
                        // example, slot 18 is 78 against 70.5.
                        arrRpm[0] = 0;
                        arrRpm[1] = 6;
                        arrRpm[2] = 13;
                        arrRpm[3] = 20;
                        arrRpm[4] = 26;
                        arrRpm[5] = 34;
                        arrRpm[6] = 39.5f;
                        arrRpm[7] = 45;
                        arrRpm[8] = 52;
                        arrRpm[9] = 58;
                        arrRpm[10] = 61.8f;
                        arrRpm[11] = 64;
                        arrRpm[12] = 65.5f;
                        arrRpm[13] = 67.5f;
                        arrRpm[14] = 69.8f;
                        arrRpm[15] = 71.5f;
                        arrRpm[16] = 73.4f;
                        arrRpm[17] = 75.5f;
                        arrRpm[18] = 78;
                        arrRpm[19] = 79.5f;
                        arrRpm[20] = 81.5f;
                        arrRpm[21] = 83.5f;
                        arrRpm[22] = 85.5f;
                        arrRpm[23] = 87.5f;
                        arrRpm[24] = 89.5f;
                        arrRpm[25] = 91.5f;
                        arrRpm[26] = 93.5f;
                        arrRpm[27] = 95.7f;
                        arrRpm[28] = 98.2f;
                        arrRpm[29] = 100.5f;
                        arrRpm[30] = 102.5f;
                        arrRpm[31] = 104.8f;
                        arrRpm[32] = 106.8f;
                        arrRpm[33] = 109;
                        arrRpm[34] = 110;
                        arrRpm[35] = 110;
                        arrRpm[36] = 110;
                    }
                    // This runs after either table, so Rpm180Low and Rpm180High take the chosen
                    // table's slot 18: 70.5 when blnRpm is false, 78 when it is true.
                    Rpm180Low = arrRpm[18];
                    Rpm180High = arrRpm[18];
                    RpmHysValue = 0;
                    RpmAdj = 0;
                }
                // Ftit is the last section. A failure here leaves the Oil, Noz and Rpm results
                // already set above untouched.
                try {
                    // Load the arrays with the data from the engine calibration file
                    arrFtit[0] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit0"));
                    arrFtit[1] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit10"));
                    arrFtit[2] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit20"));
                    arrFtit[3] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit30"));
                    arrFtit[4] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit40"));
                    arrFtit[5] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit50"));
                    arrFtit[6] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit60"));
                    arrFtit[7] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit70"));
                    arrFtit[8] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit80"));
                    arrFtit[9] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit90"));
                    arrFtit[10] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit100"));
                    arrFtit[11] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit110"));
                    arrFtit[12] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit120"));
                    arrFtit[13] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit130"));
                    arrFtit[14] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit140"));
                    arrFtit[15] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit150"));
                    arrFtit[16] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit160"));
                    arrFtit[17] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit170"));
                    arrFtit[18] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit180"));
                    arrFtit[19] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit190"));
                    arrFtit[20] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit200"));
                    arrFtit[21] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit210"));
                    arrFtit[22] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit220"));
                    arrFtit[23] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit230"));
                    arrFtit[24] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit240"));
                    arrFtit[25] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit250"));
                    arrFtit[26] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit260"));
                    arrFtit[27] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit270"));
                    arrFtit[28] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit280"));
                    arrFtit[29] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit290"));
                    arrFtit[30] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit300"));
                    arrFtit[31] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit310"));
                    arrFtit[32] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit320"));
                    arrFtit[33] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit330"));
                    arrFtit[34] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit340"));
                    arrFtit[35] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit350"));
                    arrFtit[36] = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "Ftit360"));
                    // FtitLow and FtitHigh are read as floats, while HysFtit and FtitAdj must be
                    // whole 16-bit integers.
                    Ftit180Low = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "FtitLow"));
                    Ftit180High = System.Convert.ToSingle(buffer.IniReadValue("Ftit", "FtitHigh"));
                    FtitHysValue = System.Convert.ToInt16(buffer.IniReadValue("Ftit", "HysFtit"));
                    FtitAdj = System.Convert.ToInt16(buffer.IniReadValue("Ftit", "FtitAdj"));
                } catch {
                    // This is the fourth and last possible section message. Up to four such boxes,
                    // plus the Rpm dialog, can appear in one call when the file exists.
                    MessageBox.Show("An error occured with reading the EngCal file: FTIT");
                    ConfigFtit = true;
                    // The default Ftit table does not start at zero: it runs from 200 at slot 0 up
                    // to 1200 at slot 32 and holds 1200 through slot 36, a much larger scale than
                    // the other three tables.
                    arrFtit[0] = 200;
                    arrFtit[1] = 252;
                    arrFtit[2] = 300;
                    arrFtit[3] = 345;
                    arrFtit[4] = 390;
                    arrFtit[5] = 445;
                    arrFtit[6] = 490;
                    arrFtit[7] = 540;
                    arrFtit[8] = 580;
                    arrFtit[9] = 625;
                    arrFtit[10] = 675;
                    arrFtit[11] = 709;
                    arrFtit[12] = 722;
                    arrFtit[13] = 740;
                    arrFtit[14] = 755;
                    arrFtit[15] = 770;
                    arrFtit[16] = 787;
                    arrFtit[17] = 802;
                    arrFtit[18] = 820;
                    arrFtit[19] = 840;
                    arrFtit[20] = 859;
                    arrFtit[21] = 875;
                    arrFtit[22] = 891;
                    arrFtit[23] = 911;
                    arrFtit[24] = 930;
                    arrFtit[25] = 945;
                    arrFtit[26] = 962;
                    arrFtit[27] = 981;
                    arrFtit[28] = 1000;
                    arrFtit[29] = 1052;
                    arrFtit[30] = 1100;
                    arrFtit[31] = 1150;
                    arrFtit[32] = 1200;
                    arrFtit[33] = 1200;
                    arrFtit[34] = 1200;
                    arrFtit[35] = 1200;
                    arrFtit[36] = 1200;
                    // Both Ftit limits become 820, the slot-18 entry of the default table.
                    Ftit180Low = arrFtit[18];
                    Ftit180High = arrFtit[18];
                    FtitHysValue = 0;
                    FtitAdj = 0;
                }
            } else {
                // With no file, no IniFile is created and every table goes straight to defaults.
                // The message promises a new file, but nothing in this method writes one.
                MessageBox.Show("The EngCal.ini file could not be found.\nA new EngCal.ini file will be made.", "Warning");
                // All four Config flags are raised together here, one per section, matching what
                // the four separate catch blocks would set.
                ConfigOil = true;
                ConfigNoz = true;
                ConfigRpm = true;
                ConfigFtit = true;
                // These Oil defaults are identical to the Oil catch block above, ending with Low
                // and High at 55.
                arrOil[0] = 0;
                arrOil[1] = 3;
                arrOil[2] = 6;
                arrOil[3] = 9;
                arrOil[4] = 11;
                arrOil[5] = 15;
                arrOil[6] = 18;
                arrOil[7] = 20;
                arrOil[8] = 23;
                arrOil[9] = 27;
                arrOil[10] = 30;
                arrOil[11] = 33;
                arrOil[12] = 36;
                arrOil[13] = 39;
                arrOil[14] = 42;
                arrOil[15] = 46;
                arrOil[16] = 49;
                arrOil[17] = 51;
                arrOil[18] = 55;
                arrOil[19] = 58;
                arrOil[20] = 61;
                arrOil[21] = 64;
                arrOil[22] = 67;
                arrOil[23] = 71;
                arrOil[24] = 74;
                arrOil[25] = 76;
                arrOil[26] = 79;
                arrOil[27] = 83;
                arrOil[28] = 86;
                arrOil[29] = 89;
                arrOil[30] = 92;
                arrOil[31] = 95;
                arrOil[32] = 98;
                arrOil[33] = 100;
                arrOil[34] = 100;
                arrOil[35] = 100;
                arrOil[36] = 100;
                Oil180Low = arrOil[18];
                Oil180High = arrOil[18];
                OilHysValue = 0;
                OilAdj = 0;
                // These Noz defaults are identical to the Noz catch block: 100 from slot 23
                // onward, with Low and High at 78.
                arrNoz[0] = 0;
                arrNoz[1] = 3;
                arrNoz[2] = 9;
                arrNoz[3] = 12;
                arrNoz[4] = 17;
                arrNoz[5] = 21;
                arrNoz[6] = 26;
                arrNoz[7] = 30;
                arrNoz[8] = 34;
                arrNoz[9] = 38;
                arrNoz[10] = 42;
                arrNoz[11] = 47;
                arrNoz[12] = 51;
                arrNoz[13] = 55.5f;
                arrNoz[14] = 59;
                arrNoz[15] = 62;
                arrNoz[16] = 69;
                arrNoz[17] = 72;
                arrNoz[18] = 78;
                arrNoz[19] = 81;
                arrNoz[20] = 86;
                arrNoz[21] = 91;
                arrNoz[22] = 96;
                arrNoz[23] = 100;
                arrNoz[24] = 100;
                arrNoz[25] = 100;
                arrNoz[26] = 100;
                arrNoz[27] = 100;
                arrNoz[28] = 100;
                arrNoz[29] = 100;
                arrNoz[30] = 100;
                arrNoz[31] = 100;
                arrNoz[32] = 100;
                arrNoz[33] = 100;
                arrNoz[34] = 100;
                arrNoz[35] = 100;
                arrNoz[36] = 100;
                Noz180Low = arrNoz[18];
                Noz180High = arrNoz[18];
                NozHysValue = 0;
                NozAdj = 0;

                // The face-plate dialog appears here too, after the Oil and Noz defaults are set
                // and before the Ftit ones. blnRpm again chooses between the same two Rpm tables
                // used in the Rpm catch block.
                f.ShowDialog();
                if (blnRpm == false) {
                    arrRpm[0] = 0;
                    arrRpm[1] = 4.9f;
                    arrRpm[2] = 9.9f;
                    arrRpm[3] = 13;
                    arrRpm[4] = 17.5f;
                    arrRpm[5] = 22;
                    arrRpm[6] = 26.5f;
                    arrRpm[7] = 31;
                    arrRpm[8] = 36;
                    arrRpm[9] = 42;
                    arrRpm[10] = 49.9f;
                    arrRpm[11] = 54;
                    arrRpm[12] = 59;
                    arrRpm[13] = 61.1f;
                    arrRpm[14] = 63;
                    arrRpm[15] = 64.9f;
                    arrRpm[16] = 66.5f;
                    arrRpm[17] = 68.2f;
                    arrRpm[18] = 70.5f;
                    arrRpm[19] = 73;
                    arrRpm[20] = 74.9f;
                    arrRpm[21] = 76.5f;
                    arrRpm[22] = 78.2f;
                    arrRpm[23] = 79.8f;
                    arrRpm[24] = 81.9f;
                    arrRpm[25] = 83.5f;
                    arrRpm[26] = 85.5f;
                    arrRpm[27] = 88;
                    arrRpm[28] = 90;
                    arrRpm[29] = 92.8f;
                    arrRpm[30] = 94.5f;
                    arrRpm[31] = 96.1f;
                    arrRpm[32] = 98.1f;
                    arrRpm[33] = 100;
                    arrRpm[34] = 100;
                    arrRpm[35] = 100;
                    arrRpm[36] = 100;
                } else {
                    arrRpm[0] = 0;
                    arrRpm[1] = 6;
                    arrRpm[2] = 13;
                    arrRpm[3] = 20;
                    arrRpm[4] = 26;
                    arrRpm[5] = 34;
                    arrRpm[6] = 39.5f;
                    arrRpm[7] = 45;
                    arrRpm[8] = 52;
                    arrRpm[9] = 58;
                    arrRpm[10] = 61.8f;
                    arrRpm[11] = 64;
                    arrRpm[12] = 65.5f;
                    arrRpm[13] = 67.5f;
                    arrRpm[14] = 69.8f;
                    arrRpm[15] = 71.5f;
                    arrRpm[16] = 73.4f;
                    arrRpm[17] = 75.5f;
                    arrRpm[18] = 78;
                    arrRpm[19] = 79.5f;
                    arrRpm[20] = 81.5f;
                    arrRpm[21] = 83.5f;
                    arrRpm[22] = 85.5f;
                    arrRpm[23] = 87.5f;
                    arrRpm[24] = 89.5f;
                    arrRpm[25] = 91.5f;
                    arrRpm[26] = 93.5f;
                    arrRpm[27] = 95.7f;
                    arrRpm[28] = 98.2f;
                    arrRpm[29] = 100.5f;
                    arrRpm[30] = 102.5f;
                    arrRpm[31] = 104.8f;
                    arrRpm[32] = 106.8f;
                    arrRpm[33] = 109;
                    arrRpm[34] = 110;
                    arrRpm[35] = 110;
                    arrRpm[36] = 110;
                }
                // Slot 18 of whichever table was chosen, 70.5 or 78, becomes both Rpm limits.
                Rpm180Low = arrRpm[18];
                Rpm180High = arrRpm[18];
                RpmHysValue = 0;
                RpmAdj = 0;

                // These Ftit defaults are identical to the Ftit catch block: 200 rising to 1200,
                // with both limits at 820.
                arrFtit[0] = 200;
                arrFtit[1] = 252;
                arrFtit[2] = 300;
                arrFtit[3] = 345;
                arrFtit[4] = 390;
                arrFtit[5] = 445;
                arrFtit[6] = 490;
                arrFtit[7] = 540;
                arrFtit[8] = 580;
                arrFtit[9] = 625;
                arrFtit[10] = 675;
                arrFtit[11] = 709;
                arrFtit[12] = 722;
                arrFtit[13] = 740;
                arrFtit[14] = 755;
                arrFtit[15] = 770;
                arrFtit[16] = 787;
                arrFtit[17] = 802;
                arrFtit[18] = 820;
                arrFtit[19] = 840;
                arrFtit[20] = 859;
                arrFtit[21] = 875;
                arrFtit[22] = 891;
                arrFtit[23] = 911;
                arrFtit[24] = 930;
                arrFtit[25] = 945;
                arrFtit[26] = 962;
                arrFtit[27] = 981;
                arrFtit[28] = 1000;
                arrFtit[29] = 1052;
                arrFtit[30] = 1100;
                arrFtit[31] = 1150;
                arrFtit[32] = 1200;
                arrFtit[33] = 1200;
                arrFtit[34] = 1200;
                arrFtit[35] = 1200;
                arrFtit[36] = 1200;
                Ftit180Low = arrFtit[18];
                Ftit180High = arrFtit[18];
                FtitHysValue = 0;
                FtitAdj = 0;
            }
        }
    }
}
