/*
 * Loads the right-hand calibration tables, which map each gauge's raw input to a setting, into the
 * form's shared arrays and scalar fields. Eight sections are read in fixed order: Compass,
 * FuelAft, FuelFwd, HydA, HydB, Epu, CabAlt and Oxy. Each section sits in its own try block, so a
 * bad value costs only that section, which falls back to a built-in default table and sets its
 * ConfigX flag. Between FuelAft and FuelFwd the kick size is clamped against the first FuelAft
 * entry and pushed into numKickSize. If the file is absent, every section gets defaults and every
 * ConfigX flag is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using FSUIPC;
using F4SharedMem;

namespace AIC
{
	public partial class fclsMain
	{
        /// <summary>
        /// Set the Right Base values from the RightCal.ini file
        /// </summary>
        private void SetRightBaseValue()
        {
            // Only an existing file is parsed. File.Exists also returns false for a null, invalid
            // or inaccessible path, so those cases take the defaults branch too, with its single
            // warning message.
            if(File.Exists(RightCalFile))
            {
                // This one IniFile instance serves all eight sections below. Each value is fetched
                // by section name and key name, so the order of entries inside the file does not
                // matter.
                IniFile ini = new IniFile(RightCalFile);

                //Get Compass values
                try
                {
                    // Compass keys step by ten while indexes step by one: index i reads key
                    // "Compass" + (i * 10). For example, arrCompass[7] comes from "Compass70" and
                    // arrCompass[36] from "Compass360", which gives 37 entries in all. The values
                    // are parsed with Convert.ToSingle, which uses the current culture's number
                    // format. An unparsable string throws and jumps to the catch below.
                    arrCompass[0] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass0"));
                    arrCompass[1] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass10"));
                    arrCompass[2] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass20"));
                    arrCompass[3] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass30"));
                    arrCompass[4] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass40"));
                    arrCompass[5] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass50"));
                    arrCompass[6] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass60"));
                    arrCompass[7] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass70"));
                    arrCompass[8] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass80"));
                    arrCompass[9] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass90"));
                    arrCompass[10] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass100"));
                    // If a throw happens partway through, the entries already assigned keep their
                    // file values only briefly, because the catch overwrites all 37 entries and
                    // the four scalars. No mix of file and default values survives.
                    arrCompass[11] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass110"));
                    arrCompass[12] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass120"));
                    arrCompass[13] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass130"));
                    arrCompass[14] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass140"));
                    arrCompass[15] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass150"));
                    arrCompass[16] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass160"));
                    arrCompass[17] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass170"));
                    arrCompass[18] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass180"));
                    arrCompass[19] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass190"));
                    arrCompass[20] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass200"));
                    arrCompass[21] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass210"));
                    arrCompass[22] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass220"));
                    arrCompass[23] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass230"));
                    arrCompass[24] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass240"));
                    arrCompass[25] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass250"));
                    arrCompass[26] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass260"));
                    arrCompass[27] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass270"));
                    arrCompass[28] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass280"));
                    arrCompass[29] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass290"));
                    arrCompass[30] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass300"));
                    arrCompass[31] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass310"));
                    arrCompass[32] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass320"));
                    arrCompass[33] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass330"));
                    arrCompass[34] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass340"));
                    arrCompass[35] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass350"));
                    // Index 36 is the last entry, so arrCompass must hold at least 37 elements. A
                    // shorter array would throw IndexOutOfRangeException here, and the catch would
                    // then fail on the same index.
                    arrCompass[36] = Convert.ToSingle(ini.IniReadValue("Compass", "Compass360"));
                    // The Low and High bounds are read as separate keys, not derived from
                    // arrCompass[18], so a file can give them values that differ from the table's
                    // middle entry.
                    Compass180Low = Convert.ToSingle(ini.IniReadValue("Compass", "CompassLow"));
                    Compass180High = Convert.ToSingle(ini.IniReadValue("Compass", "CompassHigh"));
                    // The hysteresis and adjustment values go through Convert.ToInt16, which
                    // accepts only integer text within -32768..32767. Text such as "2.5" or
                    // "40000" throws and sends the whole Compass section to defaults.
                    CompassHysValue = Convert.ToInt16(ini.IniReadValue("Compass", "HysCompass"));
                    CompassAdj = Convert.ToInt16(ini.IniReadValue("Compass", "CompassAdj"));
                }
                catch
                {
                    // MessageBox.Show is modal, so loading pauses until the user dismisses it.
                    // Each failing section shows its own message, so a badly damaged file can
                    // raise up to eight messages in a row.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: Compass");
                    //Since file is corrupted, let make a new one
                    ConfigCompass = true;

                    //Now setting default values
                    arrCompass[0] = 0.0f;
                    // ConfigCompass is set to true only on this failure path or in the
                    // missing-file branch; a clean read leaves it untouched. The default table is
                    // linear, with entry i equal to 10 * i, so 0 maps to 0 and 36 maps to 360.
                    arrCompass[1] = 10.0f;
                    arrCompass[2] = 20.0f;
                    arrCompass[3] = 30.0f;
                    arrCompass[4] = 40.0f;
                    arrCompass[5] = 50.0f;
                    arrCompass[6] = 60.0f;
                    arrCompass[7] = 70.0f;
                    arrCompass[8] = 80.0f;
                    arrCompass[9] = 90.0f;
                    arrCompass[10] = 100.0f;
                    arrCompass[11] = 110.0f;
                    arrCompass[12] = 120.0f;
                    arrCompass[13] = 130.0f;
                    arrCompass[14] = 140.0f;
                    arrCompass[15] = 150.0f;
                    arrCompass[16] = 160.0f;
                    arrCompass[17] = 170.0f;
                    arrCompass[18] = 180.0f;
                    arrCompass[19] = 190.0f;
                    arrCompass[20] = 200.0f;
                    arrCompass[21] = 210.0f;
                    arrCompass[22] = 220.0f;
                    arrCompass[23] = 230.0f;
                    arrCompass[24] = 240.0f;
                    arrCompass[25] = 250.0f;
                    arrCompass[26] = 260.0f;
                    arrCompass[27] = 270.0f;
                    arrCompass[28] = 280.0f;
                    arrCompass[29] = 290.0f;
                    arrCompass[30] = 300.0f;
                    arrCompass[31] = 310.0f;
                    arrCompass[32] = 320.0f;
                    arrCompass[33] = 330.0f;
                    arrCompass[34] = 340.0f;
                    arrCompass[35] = 350.0f;
                    arrCompass[36] = 360.0f;
                    // Both bounds take the middle entry. With the defaults, arrCompass[18] is
                    // 180.0, so Compass180Low and Compass180High both become 180.
                    Compass180Low = arrCompass[18];
                    Compass180High = arrCompass[18];
                    // Zero hysteresis and zero adjustment make the defaults neutral, so they add
                    // no offset of their own.
                    CompassHysValue = 0;
                    CompassAdj = 0;
                }

                //Get the FuelAft values
                try
                {
                    // FuelAft uses the index itself as the key suffix ("FuelAft0" to "FuelAft4"),
                    // not multiples of ten like the larger tables. arrFuelAft therefore needs at
                    // least five elements.
                    arrFuelAft[0] = Convert.ToSingle(ini.IniReadValue("FuelAft", "FuelAft0"));
                    arrFuelAft[1] = Convert.ToSingle(ini.IniReadValue("FuelAft", "FuelAft1"));
                    arrFuelAft[2] = Convert.ToSingle(ini.IniReadValue("FuelAft", "FuelAft2"));
                    arrFuelAft[3] = Convert.ToSingle(ini.IniReadValue("FuelAft", "FuelAft3"));
                    arrFuelAft[4] = Convert.ToSingle(ini.IniReadValue("FuelAft", "FuelAft4"));
                    // The kick size is stored in the FuelAft section under the key "Kick". It is
                    // parsed last, so a bad Kick value also discards the five FuelAft entries
                    // already read and replaces them with defaults.
                    KickSize = Convert.ToInt16(ini.IniReadValue("FuelAft", "Kick"));
                }
                catch
                {
                    // On failure the FuelAft table is reset but KickSize is not assigned here; it
                    // keeps whatever value it already held, either from a successful read or from
                    // earlier state.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: FuelAft");
                    //Since file is corrupted, let make a new one
                    ConfigFuelAft = true;

                    //Now setting default values
                    arrFuelAft[0] = 50.0f;
                    // The defaults are evenly spaced by 180 except for the last step: 50, 230,
                    // 410, 590 and then 773 (a step of 183).
                    arrFuelAft[1] = 230.0f;
                    arrFuelAft[2] = 410.0f;
                    arrFuelAft[3] = 590.0f;
                    arrFuelAft[4] = 773.0f;
                    numKickSize.Value = 10;
                }

                // The upper limit for the kick is one below the first FuelAft entry, rounded to an
                // integer. For example, the default 50.0 gives 50 - 1 = 49, and 50.5 rounds to
                // even (50) and also gives 49. This conversion is outside any try block, so
                // arrFuelAft[0] must lie within the Int16 range for this method to finish.
                MaxKick = Convert.ToInt16(arrFuelAft[0]) - 1;
                // Values equal to MaxKick also enter this branch, which is harmless because the
                // assignment leaves them unchanged. Only larger values actually shrink, for
                // example 60 becomes 49.
                if(KickSize >= MaxKick)
                {
                    KickSize = MaxKick;
                }
                // The maximum is set before the value, so that the value assigned next falls
                // within the new limit.
                numKickSize.Maximum = MaxKick;
                // KickSize is now at most MaxKick, so the control shows the clamped kick. This
                // step runs whether FuelAft was read from the file or replaced by defaults, but it
                // does not run when the file is missing.
                numKickSize.Value = KickSize;

                //Get the FuelFwd values
                try
                {
                    // FuelFwd has the same five-entry layout and index-based keys as FuelAft, but
                    // no kick value and no scalar fields.
                    arrFuelFwd[0] = Convert.ToSingle(ini.IniReadValue("FuelFwd", "FuelFwd0"));
                    arrFuelFwd[1] = Convert.ToSingle(ini.IniReadValue("FuelFwd", "FuelFwd1"));
                    arrFuelFwd[2] = Convert.ToSingle(ini.IniReadValue("FuelFwd", "FuelFwd2"));
                    arrFuelFwd[3] = Convert.ToSingle(ini.IniReadValue("FuelFwd", "FuelFwd3"));
                    arrFuelFwd[4] = Convert.ToSingle(ini.IniReadValue("FuelFwd", "FuelFwd4"));
                }
                catch
                {
                    // A failure here affects FuelFwd alone. The kick clamp above has already run
                    // against FuelAft, so it is unaffected.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: FuelFwd");
                    //Since file is corrupted, let make a new one
                    ConfigFuelFwd = true;
                    // The defaults are identical to the FuelAft defaults, so both fuel tables
                    // start from the same curve.
                    arrFuelFwd[0] = 50.0f;
                    arrFuelFwd[1] = 230.0f;
                    arrFuelFwd[2] = 410.0f;
                    arrFuelFwd[3] = 590.0f;
                    arrFuelFwd[4] = 773.0f;
                }

                //Get HydA values
                try
                {
                    // HydA follows the 37-entry, step-of-ten key layout used by Compass:
                    // arrHydA[i] reads key "HydA" + (i * 10), from "HydA0" through "HydA360".
                    arrHydA[0] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA0"));
                    arrHydA[1] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA10"));
                    arrHydA[2] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA20"));
                    arrHydA[3] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA30"));
                    arrHydA[4] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA40"));
                    arrHydA[5] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA50"));
                    arrHydA[6] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA60"));
                    arrHydA[7] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA70"));
                    arrHydA[8] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA80"));
                    arrHydA[9] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA90"));
                    arrHydA[10] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA100"));
                    arrHydA[11] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA110"));
                    arrHydA[12] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA120"));
                    arrHydA[13] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA130"));
                    arrHydA[14] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA140"));
                    arrHydA[15] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA150"));
                    arrHydA[16] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA160"));
                    arrHydA[17] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA170"));
                    arrHydA[18] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA180"));
                    arrHydA[19] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA190"));
                    arrHydA[20] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA200"));
                    arrHydA[21] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA210"));
                    arrHydA[22] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA220"));
                    arrHydA[23] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA230"));
                    arrHydA[24] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA240"));
                    arrHydA[25] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA250"));
                    arrHydA[26] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA260"));
                    arrHydA[27] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA270"));
                    arrHydA[28] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA280"));
                    arrHydA[29] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA290"));
                    arrHydA[30] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA300"));
                    arrHydA[31] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA310"));
                    arrHydA[32] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA320"));
                    arrHydA[33] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA330"));
                    arrHydA[34] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA340"));
                    arrHydA[35] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA350"));
                    arrHydA[36] = Convert.ToSingle(ini.IniReadValue("HydA", "HydA360"));
                    // As with Compass, the Low and High bounds are independent keys, not copies of
                    // arrHydA[18].
                    HydA180Low = Convert.ToSingle(ini.IniReadValue("HydA", "HydALow"));
                    HydA180High = Convert.ToSingle(ini.IniReadValue("HydA", "HydAHigh"));
                    // The hysteresis key name puts "Hys" first ("HysHydA"), while the adjustment
                    // key puts it last ("HydAAdj"). A renamed key would make the read fail and
                    // reset the whole section.
                    HydAHysValue = Convert.ToInt16(ini.IniReadValue("HydA", "HysHydA"));
                    HydAAdj = Convert.ToInt16(ini.IniReadValue("HydA", "HydAAdj"));
                }
                catch
                {
                    // Any failure in the 41 HydA reads replaces every HydA value, so no partial
                    // calibration remains.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: HydA");
                    //Since file is corrupted, let make a new one
                    ConfigHydA = true;

                    //Now setting default values
                    arrHydA[0] = 0.0f;
                    // This table rises by 125 per index, reaching 4000.0 at index 32, and holds at
                    // 4000.0 for indexes 32–36. It differs from the missing-file HydA table, which
                    // rises by about 139 per index up to 4996.
                    arrHydA[1] = 125.0f;
                    arrHydA[2] = 250.0f;
                    arrHydA[3] = 375.0f;
                    arrHydA[4] = 500.0f;
                    arrHydA[5] = 625.0f;
                    arrHydA[6] = 750.0f;
                    arrHydA[7] = 875.0f;
                    arrHydA[8] = 1000.0f;
                    arrHydA[9] = 1125.0f;
                    arrHydA[10] = 1250.0f;
                    arrHydA[11] = 1375.0f;
                    arrHydA[12] = 1500.0f;
                    arrHydA[13] = 1626.0f;
                    arrHydA[14] = 1750.0f;
                    arrHydA[15] = 1875.0f;
                    arrHydA[16] = 2000.0f;
                    arrHydA[17] = 2125.0f;
                    arrHydA[18] = 2250.0f;
                    arrHydA[19] = 2375.0f;
                    arrHydA[20] = 2500.0f;
                    arrHydA[21] = 2625.0f;
                    arrHydA[22] = 2750.0f;
                    arrHydA[23] = 2875.0f;
                    arrHydA[24] = 3000.0f;
                    arrHydA[25] = 3125.0f;
                    arrHydA[26] = 3250.0f;
                    arrHydA[27] = 3375.0f;
                    arrHydA[28] = 3500.0f;
                    arrHydA[29] = 3625.0f;
                    arrHydA[30] = 3750.0f;
                    arrHydA[31] = 3875.0f;
                    arrHydA[32] = 4000.0f;
                    arrHydA[33] = 4000.0f;
                    arrHydA[34] = 4000.0f;
                    arrHydA[35] = 4000.0f;
                    arrHydA[36] = 4000.0f;
                    // With these defaults arrHydA[18] is 2250.0, so both HydA bounds become 2250.
                    HydA180Low = arrHydA[18];
                    HydA180High = arrHydA[18];
                    HydAHysValue = 0;
                    HydAAdj = 0;
                }

            //Get HydB values
            try
                {
                    // HydB mirrors HydA: 37 entries keyed "HydB0" through "HydB360", followed by
                    // four scalar keys in the same section. A failure in HydA does not stop this
                    // block from running.
                    arrHydB[0] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB0"));
                    arrHydB[1] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB10"));
                    arrHydB[2] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB20"));
                    arrHydB[3] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB30"));
                    arrHydB[4] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB40"));
                    arrHydB[5] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB50"));
                    arrHydB[6] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB60"));
                    arrHydB[7] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB70"));
                    arrHydB[8] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB80"));
                    arrHydB[9] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB90"));
                    arrHydB[10] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB100"));
                    arrHydB[11] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB110"));
                    arrHydB[12] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB120"));
                    arrHydB[13] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB130"));
                    arrHydB[14] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB140"));
                    arrHydB[15] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB150"));
                    arrHydB[16] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB160"));
                    arrHydB[17] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB170"));
                    arrHydB[18] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB180"));
                    arrHydB[19] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB190"));
                    arrHydB[20] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB200"));
                    arrHydB[21] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB210"));
                    arrHydB[22] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB220"));
                    arrHydB[23] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB230"));
                    arrHydB[24] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB240"));
                    arrHydB[25] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB250"));
                    arrHydB[26] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB260"));
                    arrHydB[27] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB270"));
                    arrHydB[28] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB280"));
                    arrHydB[29] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB290"));
                    arrHydB[30] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB300"));
                    arrHydB[31] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB310"));
                    arrHydB[32] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB320"));
                    arrHydB[33] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB330"));
                    arrHydB[34] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB340"));
                    arrHydB[35] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB350"));
                    arrHydB[36] = Convert.ToSingle(ini.IniReadValue("HydB", "HydB360"));
                    // The Low and High bounds for HydB are read from their own keys, so a file may
                    // set them to values different from arrHydB[18].
                    HydB180Low = Convert.ToSingle(ini.IniReadValue("HydB", "HydBLow"));
                    HydB180High = Convert.ToSingle(ini.IniReadValue("HydB", "HydBHigh"));
                    HydBHysValue = Convert.ToInt16(ini.IniReadValue("HydB", "HysHydB"));
                    HydBAdj = Convert.ToInt16(ini.IniReadValue("HydB", "HydBAdj"));
                }
                catch
                {
                    // This failure path resets HydB alone; HydA keeps whatever the block above
                    // produced.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: HydB");
                    //Since file is corrupted, let make a new one
                    ConfigHydB = true;

                    //Now setting default values
                    arrHydB[0] = 0.0f;
                    // The defaults repeat the HydA fallback: 125 per index up to 4000.0 at index
                    // 32, then flat through index 36.
                    arrHydB[1] = 125.0f;
                    arrHydB[2] = 250.0f;
                    arrHydB[3] = 375.0f;
                    arrHydB[4] = 500.0f;
                    arrHydB[5] = 625.0f;
                    arrHydB[6] = 750.0f;
                    arrHydB[7] = 875.0f;
                    arrHydB[8] = 1000.0f;
                    arrHydB[9] = 1125.0f;
                    arrHydB[10] = 1250.0f;
                    arrHydB[11] = 1375.0f;
                    arrHydB[12] = 1500.0f;
                    arrHydB[13] = 1626.0f;
                    arrHydB[14] = 1750.0f;
                    arrHydB[15] = 1875.0f;
                    arrHydB[16] = 2000.0f;
                    arrHydB[17] = 2125.0f;
                    arrHydB[18] = 2250.0f;
                    arrHydB[19] = 2375.0f;
                    arrHydB[20] = 2500.0f;
                    arrHydB[21] = 2625.0f;
                    arrHydB[22] = 2750.0f;
                    arrHydB[23] = 2875.0f;
                    arrHydB[24] = 3000.0f;
                    arrHydB[25] = 3125.0f;
                    arrHydB[26] = 3250.0f;
                    arrHydB[27] = 3375.0f;
                    arrHydB[28] = 3500.0f;
                    arrHydB[29] = 3625.0f;
                    arrHydB[30] = 3750.0f;
                    arrHydB[31] = 3875.0f;
                    arrHydB[32] = 4000.0f;
                    arrHydB[33] = 4000.0f;
                    arrHydB[34] = 4000.0f;
                    arrHydB[35] = 4000.0f;
                    arrHydB[36] = 4000.0f;
                    // arrHydB[18] is 2250.0 here, so both bounds become 2250.
                    HydB180Low = arrHydB[18];
                    HydB180High = arrHydB[18];
                    HydBHysValue = 0;
                    HydBAdj = 0;
                }

                //Get Epu values
                try
                {
                    // Epu uses the same 37-entry, step-of-ten layout: arrEpu[i] reads key "Epu" +
                    // (i * 10), from "Epu0" to "Epu360".
                    arrEpu[0] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu0"));
                    arrEpu[1] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu10"));
                    arrEpu[2] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu20"));
                    arrEpu[3] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu30"));
                    arrEpu[4] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu40"));
                    arrEpu[5] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu50"));
                    arrEpu[6] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu60"));
                    arrEpu[7] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu70"));
                    arrEpu[8] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu80"));
                    arrEpu[9] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu90"));
                    arrEpu[10] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu100"));
                    arrEpu[11] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu110"));
                    arrEpu[12] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu120"));
                    arrEpu[13] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu130"));
                    arrEpu[14] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu140"));
                    arrEpu[15] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu150"));
                    arrEpu[16] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu160"));
                    arrEpu[17] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu170"));
                    arrEpu[18] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu180"));
                    arrEpu[19] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu190"));
                    arrEpu[20] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu200"));
                    arrEpu[21] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu210"));
                    arrEpu[22] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu220"));
                    arrEpu[23] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu230"));
                    arrEpu[24] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu240"));
                    arrEpu[25] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu250"));
                    arrEpu[26] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu260"));
                    arrEpu[27] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu270"));
                    arrEpu[28] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu280"));
                    arrEpu[29] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu290"));
                    arrEpu[30] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu300"));
                    arrEpu[31] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu310"));
                    arrEpu[32] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu320"));
                    arrEpu[33] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu330"));
                    arrEpu[34] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu340"));
                    arrEpu[35] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu350"));
                    arrEpu[36] = Convert.ToSingle(ini.IniReadValue("Epu", "Epu360"));
                    // The Epu bounds and the two integer settings follow the same key pattern as
                    // the other 37-entry sections: EpuLow, EpuHigh, HysEpu and EpuAdj.
                    Epu180Low = Convert.ToSingle(ini.IniReadValue("Epu", "EpuLow"));
                    Epu180High = Convert.ToSingle(ini.IniReadValue("Epu", "EpuHigh"));
                    EpuHysValue = Convert.ToInt16(ini.IniReadValue("Epu", "HysEpu"));
                    EpuAdj = Convert.ToInt16(ini.IniReadValue("Epu", "EpuAdj"));
                }
                catch
                {
                    // Failure resets the whole Epu section, including the bounds, the hysteresis
                    // and the adjustment.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: Epu");
                    //Since file is corrupted, let make a new one
                    ConfigEpu = true;

                    //Now setting default values
                    arrEpu[0] = 0.0f;
                    // The default curve climbs in uneven steps of about 3.8 to 4.6 from 0.0 to
                    // 110.0 at index 27.
                    arrEpu[1] = 4.4f;
                    arrEpu[2] = 8.8f;
                    arrEpu[3] = 13.3f;
                    arrEpu[4] = 17.7f;
                    arrEpu[5] = 22.1f;
                    arrEpu[6] = 26.6f;
                    arrEpu[7] = 31.0f;
                    arrEpu[8] = 35.4f;
                    arrEpu[9] = 40.0f;
                    arrEpu[10] = 43.8f;
                    arrEpu[11] = 47.6f;
                    arrEpu[12] = 51.7f;
                    arrEpu[13] = 55.5f;
                    arrEpu[14] = 59.3f;
                    arrEpu[15] = 63.4f;
                    arrEpu[16] = 67.2f;
                    arrEpu[17] = 71.1f;
                    arrEpu[18] = 75.0f;
                    arrEpu[19] = 78.9f;
                    arrEpu[20] = 82.8f;
                    arrEpu[21] = 86.7f;
                    arrEpu[22] = 90.6f;
                    arrEpu[23] = 94.5f;
                    arrEpu[24] = 98.4f;
                    arrEpu[25] = 102.3f;
                    arrEpu[26] = 106.2f;
                    // From index 27 to index 36, every Epu entry holds 110.0, so the default curve
                    // is flat across its last ten entries.
                    arrEpu[27] = 110.0f;
                    arrEpu[28] = 110.0f;
                    arrEpu[29] = 110.0f;
                    arrEpu[30] = 110.0f;
                    arrEpu[31] = 110.0f;
                    arrEpu[32] = 110.0f;
                    arrEpu[33] = 110.0f;
                    arrEpu[34] = 110.0f;
                    arrEpu[35] = 110.0f;
                    arrEpu[36] = 110.0f;
                    // arrEpu[18] is 75.0 in this table, so both Epu bounds become 75.
                    Epu180Low = arrEpu[18];
                    Epu180High = arrEpu[18];
                    EpuHysValue = 0;
                    EpuAdj = 0;
                }

                //Get CabAlt values
                try
                {
                    // CabAlt uses the same 37-entry layout with keys "CabAlt0" through
                    // "CabAlt360".
                    arrCabAlt[0] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt0"));
                    arrCabAlt[1] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt10"));
                    arrCabAlt[2] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt20"));
                    arrCabAlt[3] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt30"));
                    arrCabAlt[4] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt40"));
                    arrCabAlt[5] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt50"));
                    arrCabAlt[6] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt60"));
                    arrCabAlt[7] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt70"));
                    arrCabAlt[8] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt80"));
                    arrCabAlt[9] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt90"));
                    arrCabAlt[10] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt100"));
                    arrCabAlt[11] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt110"));
                    arrCabAlt[12] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt120"));
                    arrCabAlt[13] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt130"));
                    arrCabAlt[14] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt140"));
                    arrCabAlt[15] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt150"));
                    arrCabAlt[16] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt160"));
                    arrCabAlt[17] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt170"));
                    arrCabAlt[18] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt180"));
                    arrCabAlt[19] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt190"));
                    arrCabAlt[20] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt200"));
                    arrCabAlt[21] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt210"));
                    arrCabAlt[22] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt220"));
                    arrCabAlt[23] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt230"));
                    arrCabAlt[24] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt240"));
                    arrCabAlt[25] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt250"));
                    arrCabAlt[26] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt260"));
                    arrCabAlt[27] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt270"));
                    arrCabAlt[28] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt280"));
                    arrCabAlt[29] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt290"));
                    arrCabAlt[30] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt300"));
                    arrCabAlt[31] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt310"));
                    arrCabAlt[32] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt320"));
                    arrCabAlt[33] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt330"));
                    arrCabAlt[34] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt340"));
                    arrCabAlt[35] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt350"));
                    arrCabAlt[36] = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAlt360"));
                    // As in the other large sections, the bounds come from their own keys rather
                    // than from the table.
                    CabAlt180Low = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAltLow"));
                    CabAlt180High = Convert.ToSingle(ini.IniReadValue("CabAlt", "CabAltHigh"));
                    CabAltHysValue = Convert.ToInt16(ini.IniReadValue("CabAlt", "HysCabAlt"));
                    CabAltAdj = Convert.ToInt16(ini.IniReadValue("CabAlt", "CabAltAdj"));
                }
                catch
                {
                    // This failure path resets CabAlt alone. Oxy is still read from the file
                    // afterwards.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: CabAlt");
                    //Since file is corrupted, let make a new one
                    ConfigCabAlt = true;

                    //Now setting default values
                    arrCabAlt[0] = 0.0f;
                    // The defaults rise by about 1666.7 per index, rounded to whole numbers, so
                    // that index 36 reaches 60000.0. Every third entry lands on an exact multiple
                    // of 5000.
                    arrCabAlt[1] = 1667.0f;
                    arrCabAlt[2] = 3333.0f;
                    arrCabAlt[3] = 5000.0f;
                    arrCabAlt[4] = 6667.0f;
                    arrCabAlt[5] = 8334.0f;
                    arrCabAlt[6] = 10000.0f;
                    arrCabAlt[7] = 11667.0f;
                    arrCabAlt[8] = 13333.0f;
                    arrCabAlt[9] = 15000.0f;
                    arrCabAlt[10] = 16667.0f;
                    arrCabAlt[11] = 18334.0f;
                    arrCabAlt[12] = 20000.0f;
                    arrCabAlt[13] = 21667.0f;
                    arrCabAlt[14] = 23333.0f;
                    arrCabAlt[15] = 25000.0f;
                    arrCabAlt[16] = 26667.0f;
                    arrCabAlt[17] = 28334.0f;
                    arrCabAlt[18] = 30000.0f;
                    arrCabAlt[19] = 31667.0f;
                    arrCabAlt[20] = 33333.0f;
                    arrCabAlt[21] = 35000.0f;
                    arrCabAlt[22] = 36667.0f;
                    arrCabAlt[23] = 38334.0f;
                    arrCabAlt[24] = 40000.0f;
                    arrCabAlt[25] = 41667.0f;
                    arrCabAlt[26] = 43333.0f;
                    arrCabAlt[27] = 45000.0f;
                    arrCabAlt[28] = 46667.0f;
                    arrCabAlt[29] = 48334.0f;
                    arrCabAlt[30] = 50000.0f;
                    arrCabAlt[31] = 51667.0f;
                    arrCabAlt[32] = 53333.0f;
                    arrCabAlt[33] = 55000.0f;
                    arrCabAlt[34] = 56667.0f;
                    arrCabAlt[35] = 58334.0f;
                    arrCabAlt[36] = 60000.0f;
                    // arrCabAlt[18] is 30000.0, so both CabAlt bounds become 30000.
                    CabAlt180Low = arrCabAlt[18];
                    CabAlt180High = arrCabAlt[18];
                    CabAltHysValue = 0;
                    CabAltAdj = 0;
                }

                //Get Oxy values
                try
                {
                    // Oxy is shorter than the other step-of-ten tables: 20 entries, indexes 0–19,
                    // with keys "Oxy0" through "Oxy190". arrOxy must hold at least 20 elements.
                    arrOxy[0] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy0"));
                    arrOxy[1] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy10"));
                    arrOxy[2] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy20"));
                    arrOxy[3] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy30"));
                    arrOxy[4] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy40"));
                    arrOxy[5] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy50"));
                    arrOxy[6] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy60"));
                    arrOxy[7] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy70"));
                    arrOxy[8] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy80"));
                    arrOxy[9] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy90"));
                    arrOxy[10] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy100"));
                    arrOxy[11] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy110"));
                    arrOxy[12] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy120"));
                    arrOxy[13] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy130"));
                    arrOxy[14] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy140"));
                    arrOxy[15] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy150"));
                    arrOxy[16] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy160"));
                    arrOxy[17] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy170"));
                    arrOxy[18] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy180"));
                    // Index 19 is the last Oxy entry read, so no key from "Oxy200" onward is ever
                    // consulted.
                    arrOxy[19] = Convert.ToSingle(ini.IniReadValue("Oxy", "Oxy190"));
                    // The Oxy bounds are read from the file like the others. Only the default path
                    // uses a different middle index, as shown below.
                    Oxy180Low = Convert.ToSingle(ini.IniReadValue("Oxy", "OxyLow"));
                    Oxy180High = Convert.ToSingle(ini.IniReadValue("Oxy", "OxyHigh"));
                    OxyHysValue = Convert.ToInt16(ini.IniReadValue("Oxy", "HysOxy"));
                    OxyAdj = Convert.ToInt16(ini.IniReadValue("Oxy", "OxyAdj"));
                }
                catch
                {
                    // Any failure among the 24 Oxy reads replaces the whole Oxy section with
                    // defaults.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the RightCal file: Oxy");
                    //Since file is corrupted, let make a new one
                    ConfigOxy = true;

                    //Now setting default values
                    arrOxy[0] = 0.0f;
                    // The defaults rise by about 0.278 per index, so index 18 reaches 5.0. Index
                    // 19 repeats 5.0.
                    arrOxy[1] = 0.28f;
                    arrOxy[2] = 0.56f;
                    arrOxy[3] = 0.83f;
                    arrOxy[4] = 1.11f;
                    arrOxy[5] = 1.39f;
                    arrOxy[6] = 1.67f;
                    arrOxy[7] = 1.94f;
                    arrOxy[8] = 2.22f;
                    arrOxy[9] = 2.5f;
                    arrOxy[10] = 2.78f;
                    arrOxy[11] = 3.06f;
                    arrOxy[12] = 3.33f;
                    arrOxy[13] = 3.61f;
                    arrOxy[14] = 3.89f;
                    arrOxy[15] = 4.17f;
                    arrOxy[16] = 4.44f;
                    arrOxy[17] = 4.72f;
                    // Indexes 18 and 19 both hold 5.0, so the default table is flat across its
                    // last two entries.
                    arrOxy[18] = 5f;
                    arrOxy[19] = 5f;
                    // The Oxy table has 20 entries rather than 37, so its bounds default from
                    // index 9 instead of index 18. arrOxy[9] is 2.5, so both Oxy bounds become
                    // 2.5.
                    Oxy180Low = arrOxy[9];
                    Oxy180High = arrOxy[9];
                    OxyHysValue = 0;
                    OxyAdj = 0;
                }
            }
            else
            {
                // This branch shows one warning, then fills all eight sections with defaults and
                // sets all eight ConfigX flags. It never sets KickSize, MaxKick or numKickSize, so
                // these keep whatever values they held before the call.
                System.Windows.Forms.MessageBox.Show("The RightCal.ini file could not be found.\nA new RightCal.ini file will be made.", "Warning");
                //COMPASS
                ConfigCompass = true;
                // The Compass defaults here match the Compass catch block exactly: entry i is 10 *
                // i, running from 0 to 360.
                arrCompass[0] = 0.0f;
                arrCompass[1] = 10.0f;
                arrCompass[2] = 20.0f;
                arrCompass[3] = 30.0f;
                arrCompass[4] = 40.0f;
                arrCompass[5] = 50.0f;
                arrCompass[6] = 60.0f;
                arrCompass[7] = 70.0f;
                arrCompass[8] = 80.0f;
                arrCompass[9] = 90.0f;
                arrCompass[10] = 100.0f;
                arrCompass[11] = 110.0f;
                arrCompass[12] = 120.0f;
                arrCompass[13] = 130.0f;
                arrCompass[14] = 140.0f;
                arrCompass[15] = 150.0f;
                arrCompass[16] = 160.0f;
                arrCompass[17] = 170.0f;
                arrCompass[18] = 180.0f;
                arrCompass[19] = 190.0f;
                arrCompass[20] = 200.0f;
                arrCompass[21] = 210.0f;
                arrCompass[22] = 220.0f;
                arrCompass[23] = 230.0f;
                arrCompass[24] = 240.0f;
                arrCompass[25] = 250.0f;
                arrCompass[26] = 260.0f;
                arrCompass[27] = 270.0f;
                arrCompass[28] = 280.0f;
                arrCompass[29] = 290.0f;
                arrCompass[30] = 300.0f;
                arrCompass[31] = 310.0f;
                arrCompass[32] = 320.0f;
                arrCompass[33] = 330.0f;
                arrCompass[34] = 340.0f;
                arrCompass[35] = 350.0f;
                arrCompass[36] = 360.0f;
                // arrCompass[18] is 180.0, so both Compass bounds become 180.
                Compass180Low = arrCompass[18];
                Compass180High = arrCompass[18];
                CompassHysValue = 0;
                CompassAdj = 0;

                //FUEL AFT
                ConfigFuelAft = true;
                // FuelAft gets the same five defaults as its catch block. The kick clamp is
                // skipped in this branch, so numKickSize is not limited to 49 here.
                arrFuelAft[0] = 50.0f;
                arrFuelAft[1] = 230.0f;
                arrFuelAft[2] = 410.0f;
                arrFuelAft[3] = 590.0f;
                arrFuelAft[4] = 773.0f;

                //FUEL FWD
                ConfigFuelFwd = true;
                // FuelFwd again shares the FuelAft curve: 50, 230, 410, 590 and 773.
                arrFuelFwd[0] = 50.0f;
                arrFuelFwd[1] = 230.0f;
                arrFuelFwd[2] = 410.0f;
                arrFuelFwd[3] = 590.0f;
                arrFuelFwd[4] = 773.0f;

                //HYD A
                ConfigHydA = true;
                // These HydA defaults rise by about 139 per index, up to 4996.0 at index 36, with
                // no flat end. This is a different table from the one the HydA catch block uses
                // (125 per index, capped at 4000), so a missing file and an unreadable file give
                // different HydA calibrations.
                arrHydA[0] = 0.0f;
                arrHydA[1] = 139.0f;
                arrHydA[2] = 278.0f;
                arrHydA[3] = 416.0f;
                arrHydA[4] = 556.0f;
                arrHydA[5] = 695.0f;
                arrHydA[6] = 832.0f;
                arrHydA[7] = 973.0f;
                arrHydA[8] = 1112.0f;
                arrHydA[9] = 1250.0f;
                arrHydA[10] = 1389.0f;
                arrHydA[11] = 1528.0f;
                arrHydA[12] = 1667.0f;
                arrHydA[13] = 1806.0f;
                arrHydA[14] = 1945.0f;
                arrHydA[15] = 2083.0f;
                arrHydA[16] = 2222.0f;
                arrHydA[17] = 2361.0f;
                arrHydA[18] = 2500.0f;
                arrHydA[19] = 2639.0f;
                arrHydA[20] = 2778.0f;
                arrHydA[21] = 2916.0f;
                arrHydA[22] = 3055.0f;
                arrHydA[23] = 3194.0f;
                arrHydA[24] = 3332.0f;
                arrHydA[25] = 3471.0f;
                arrHydA[26] = 3610.0f;
                arrHydA[27] = 3748.0f;
                arrHydA[28] = 3887.0f;
                arrHydA[29] = 4026.0f;
                arrHydA[30] = 4164.0f;
                arrHydA[31] = 4303.0f;
                arrHydA[32] = 4442.0f;
                arrHydA[33] = 4580.0f;
                arrHydA[34] = 4719.0f;
                arrHydA[35] = 4858.0f;
                arrHydA[36] = 4996.0f;
                // arrHydA[18] is 2500.0 in this table, so the HydA bounds become 2500, not the
                // 2250 used when the file is unreadable.
                HydA180Low = arrHydA[18];
                HydA180High = arrHydA[18];
                HydAHysValue = 0;
                HydAAdj = 0;

                //HYD B
                ConfigHydB = true;
                // HydB receives the same missing-file table as HydA, which again differs from its
                // own catch-block defaults.
                arrHydB[0] = 0.0f;
                arrHydB[1] = 139.0f;
                arrHydB[2] = 278.0f;
                arrHydB[3] = 416.0f;
                arrHydB[4] = 556.0f;
                arrHydB[5] = 695.0f;
                arrHydB[6] = 832.0f;
                arrHydB[7] = 973.0f;
                arrHydB[8] = 1112.0f;
                arrHydB[9] = 1250.0f;
                arrHydB[10] = 1389.0f;
                arrHydB[11] = 1528.0f;
                arrHydB[12] = 1667.0f;
                arrHydB[13] = 1806.0f;
                arrHydB[14] = 1945.0f;
                arrHydB[15] = 2083.0f;
                arrHydB[16] = 2222.0f;
                arrHydB[17] = 2361.0f;
                arrHydB[18] = 2500.0f;
                arrHydB[19] = 2639.0f;
                arrHydB[20] = 2778.0f;
                arrHydB[21] = 2916.0f;
                arrHydB[22] = 3055.0f;
                arrHydB[23] = 3194.0f;
                arrHydB[24] = 3332.0f;
                arrHydB[25] = 3471.0f;
                arrHydB[26] = 3610.0f;
                arrHydB[27] = 3748.0f;
                arrHydB[28] = 3887.0f;
                arrHydB[29] = 4026.0f;
                arrHydB[30] = 4164.0f;
                arrHydB[31] = 4303.0f;
                arrHydB[32] = 4442.0f;
                arrHydB[33] = 4580.0f;
                arrHydB[34] = 4719.0f;
                arrHydB[35] = 4858.0f;
                arrHydB[36] = 4996.0f;
                // Both HydB bounds become arrHydB[18], which is 2500.0.
                HydB180Low = arrHydB[18];
                HydB180High = arrHydB[18];
                HydBHysValue = 0;
                HydBAdj = 0;

                //EPU
                ConfigEpu = true;
                // The Epu defaults are the same in both branches: the curve rises to 110.0 at
                // index 27 and holds there.
                arrEpu[0] = 0.0f;
                arrEpu[1] = 4.4f;
                arrEpu[2] = 8.8f;
                arrEpu[3] = 13.3f;
                arrEpu[4] = 17.7f;
                arrEpu[5] = 22.1f;
                arrEpu[6] = 26.6f;
                arrEpu[7] = 31.0f;
                arrEpu[8] = 35.4f;
                arrEpu[9] = 40.0f;
                arrEpu[10] = 43.8f;
                arrEpu[11] = 47.6f;
                arrEpu[12] = 51.7f;
                arrEpu[13] = 55.5f;
                arrEpu[14] = 59.3f;
                arrEpu[15] = 63.4f;
                arrEpu[16] = 67.2f;
                arrEpu[17] = 71.1f;
                arrEpu[18] = 75.0f;
                arrEpu[19] = 78.9f;
                arrEpu[20] = 82.8f;
                arrEpu[21] = 86.7f;
                arrEpu[22] = 90.6f;
                arrEpu[23] = 94.5f;
                arrEpu[24] = 98.4f;
                arrEpu[25] = 102.3f;
                arrEpu[26] = 106.2f;
                arrEpu[27] = 110.0f;
                arrEpu[28] = 110.0f;
                arrEpu[29] = 110.0f;
                arrEpu[30] = 110.0f;
                arrEpu[31] = 110.0f;
                arrEpu[32] = 110.0f;
                arrEpu[33] = 110.0f;
                arrEpu[34] = 110.0f;
                arrEpu[35] = 110.0f;
                arrEpu[36] = 110.0f;
                // arrEpu[18] is 75.0, so both Epu bounds become 75.
                Epu180Low = arrEpu[18];
                Epu180High = arrEpu[18];
                EpuHysValue = 0;
                EpuAdj = 0;

                //CAB ALT
                ConfigCabAlt = true;
                // The CabAlt defaults match its catch block: steps of about 1666.7 from 0 to
                // 60000.
                arrCabAlt[0] = 0.0f;
                arrCabAlt[1] = 1667.0f;
                arrCabAlt[2] = 3333.0f;
                arrCabAlt[3] = 5000.0f;
                arrCabAlt[4] = 6667.0f;
                arrCabAlt[5] = 8334.0f;
                arrCabAlt[6] = 10000.0f;
                arrCabAlt[7] = 11667.0f;
                arrCabAlt[8] = 13333.0f;
                arrCabAlt[9] = 15000.0f;
                arrCabAlt[10] = 16667.0f;
                arrCabAlt[11] = 18334.0f;
                arrCabAlt[12] = 20000.0f;
                arrCabAlt[13] = 21667.0f;
                arrCabAlt[14] = 23333.0f;
                arrCabAlt[15] = 25000.0f;
                arrCabAlt[16] = 26667.0f;
                arrCabAlt[17] = 28334.0f;
                arrCabAlt[18] = 30000.0f;
                arrCabAlt[19] = 31667.0f;
                arrCabAlt[20] = 33333.0f;
                arrCabAlt[21] = 35000.0f;
                arrCabAlt[22] = 36667.0f;
                arrCabAlt[23] = 38334.0f;
                arrCabAlt[24] = 40000.0f;
                arrCabAlt[25] = 41667.0f;
                arrCabAlt[26] = 43333.0f;
                arrCabAlt[27] = 45000.0f;
                arrCabAlt[28] = 46667.0f;
                arrCabAlt[29] = 48334.0f;
                arrCabAlt[30] = 50000.0f;
                arrCabAlt[31] = 51667.0f;
                arrCabAlt[32] = 53333.0f;
                arrCabAlt[33] = 55000.0f;
                arrCabAlt[34] = 56667.0f;
                arrCabAlt[35] = 58334.0f;
                arrCabAlt[36] = 60000.0f;
                // arrCabAlt[18] is 30000.0, so both CabAlt bounds become 30000.
                CabAlt180Low = arrCabAlt[18];
                CabAlt180High = arrCabAlt[18];
                CabAltHysValue = 0;
                CabAltAdj = 0;

                //OXY
                ConfigOxy = true;
                // The Oxy defaults match its catch block: 20 entries rising to 5.0, with index 19
                // repeating 5.0.
                arrOxy[0] = 0.0f;
                arrOxy[1] = 0.28f;
                arrOxy[2] = 0.56f;
                arrOxy[3] = 0.83f;
                arrOxy[4] = 1.11f;
                arrOxy[5] = 1.39f;
                arrOxy[6] = 1.67f;
                arrOxy[7] = 1.94f;
                arrOxy[8] = 2.22f;
                arrOxy[9] = 2.5f;
                arrOxy[10] = 2.78f;
                arrOxy[11] = 3.06f;
                arrOxy[12] = 3.33f;
                arrOxy[13] = 3.61f;
                arrOxy[14] = 3.89f;
                arrOxy[15] = 4.17f;
                arrOxy[16] = 4.44f;
                arrOxy[17] = 4.72f;
                arrOxy[18] = 5f;
                arrOxy[19] = 5f;
                // As in the Oxy catch block, the middle of 20 entries is index 9. arrOxy[9] is
                // 2.5, so both bounds become 2.5.
                Oxy180Low = arrOxy[9];
                Oxy180High = arrOxy[9];
                OxyHysValue = 0;
                // This is the last assignment in the missing-file branch, and the method returns
                // with every ConfigX flag set to true.
                OxyAdj = 0;
            }
        }
	}
}
