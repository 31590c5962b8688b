/*
 * Loads the left-side calibration from the INI file at LeftCalFile into the form's shared pitch
 * and roll state: two 19-entry tables plus, for each axis, a low and a high value, a hysteresis
 * value and an adjustment. Pitch and roll are read in separate try blocks, so a failure in one
 * section resets only that axis to built-in defaults and sets its Config flag. If the file is
 * absent, both axes get defaults and both Config flags are set. arrPitch and arrRoll must already
 * be allocated with at least 19 elements before this runs.
 */
using System;
using System.IO;

namespace AIC
{
    public partial class fclsMain
    {
        /// <summary>
        /// Results are written straight into fields rather than returned, so callers read arrPitch,
        /// arrRoll and the related scalars after this call.
        /// </summary>
        private void SetLeftBaseValue()
        {
            // A file that exists but lacks a section or key still takes the try path, so any
            // resulting exception lands in that axis's catch.
            if (File.Exists(LeftCalFile))
            {
                // One reader serves both sections, so pitch and roll come from the same file.
                IniFile LeftCal = new IniFile(LeftCalFile);

                #region Pitch
                // Any exception from a read or a conversion aborts the rest of this block. Entries
                // already overwritten are then replaced by the catch, so the pitch table never
                // ends up half from the file and half from defaults.
                try
                {
                    // Index i is read from key "Pitch" plus 10×i, so index 0 is Pitch0, index 9 is
                    // Pitch90 and index 18 is Pitch180.
                    arrPitch[0] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch0"));
                    arrPitch[1] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch10"));
                    arrPitch[2] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch20"));
                    arrPitch[3] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch30"));
                    arrPitch[4] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch40"));
                    arrPitch[5] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch50"));
                    arrPitch[6] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch60"));
                    arrPitch[7] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch70"));
                    arrPitch[8] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch80"));
                    arrPitch[9] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch90"));
                    arrPitch[10] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch100"));
                    arrPitch[11] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch110"));
                    arrPitch[12] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch120"));
                    arrPitch[13] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch130"));
                    arrPitch[14] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch140"));
                    arrPitch[15] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch150"));
                    arrPitch[16] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch160"));
                    arrPitch[17] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch170"));
                    arrPitch[18] = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "Pitch180"));
                    Pitch90Low = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "PitchLow"));
                    Pitch90High = Convert.ToSingle(LeftCal.IniReadValue("Pitch", "PitchHigh"));
                    // Convert.ToInt16 also throws when the text is outside -32768 to 32767, which
                    // sends control to the catch just as unparsable text does.
                    PitchHysValue = Convert.ToInt16(LeftCal.IniReadValue("Pitch", "HysPitch"));
                    PitchAdj = Convert.ToInt16(LeftCal.IniReadValue("Pitch", "PitchAdj"));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the LeftCal file: Pitch");
                    // Setting ConfigPitch records that pitch is running on defaults; roll is
                    // handled independently below.
                    ConfigPitch = true;

                    // This fallback table runs from -3.2 to 3.2 and is symmetric around index 9,
                    // which is 0. It is not the same as the pitch table used when the file is
                    // missing.
                    arrPitch[0] = -3.2F;
                    arrPitch[1] = -2.7F;
                    arrPitch[2] = -2.4F;
                    arrPitch[3] = -2f;
                    arrPitch[4] = -1.6F;
                    arrPitch[5] = -1.3F;
                    arrPitch[6] = -1f;
                    arrPitch[7] = -0.6F;
                    arrPitch[8] = -0.3F;
                    arrPitch[9] = 0F;
                    arrPitch[10] = 0.3F;
                    arrPitch[11] = 0.6F;
                    arrPitch[12] = 1f;
                    arrPitch[13] = 1.3F;
                    arrPitch[14] = 1.6F;
                    arrPitch[15] = 2F;
                    arrPitch[16] = 2.4F;
                    arrPitch[17] = 2.7F;
                    arrPitch[18] = 3.2F;

                    // Both bounds collapse to the middle entry, 0 here, so the low-to-high span
                    // starts empty. Hysteresis and adjustment also start at 0.
                    Pitch90Low = arrPitch[9];
                    Pitch90High = arrPitch[9];
                    PitchHysValue = 0;
                    PitchAdj = 0;
                }
                #endregion

                #region Roll
                // The same read-or-reset pattern as pitch, with keys Roll0 through Roll180 in
                // steps of 10. A pitch failure above does not skip this block.
                try
                {
                    arrRoll[0] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll0"));
                    arrRoll[1] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll10"));
                    arrRoll[2] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll20"));
                    arrRoll[3] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll30"));
                    arrRoll[4] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll40"));
                    arrRoll[5] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll50"));
                    arrRoll[6] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll60"));
                    arrRoll[7] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll70"));
                    arrRoll[8] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll80"));
                    arrRoll[9] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll90"));
                    arrRoll[10] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll100"));
                    arrRoll[11] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll110"));
                    arrRoll[12] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll120"));
                    arrRoll[13] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll130"));
                    arrRoll[14] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll140"));
                    arrRoll[15] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll150"));
                    arrRoll[16] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll160"));
                    arrRoll[17] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll170"));
                    arrRoll[18] = Convert.ToSingle(LeftCal.IniReadValue("Roll", "Roll180"));
                    Roll90Low = Convert.ToSingle(LeftCal.IniReadValue("Roll", "RollLow"));
                    Roll90High = Convert.ToSingle(LeftCal.IniReadValue("Roll", "RollHigh"));
                    RollHysValue = Convert.ToInt16(LeftCal.IniReadValue("Roll", "HysRoll"));
                    // RollAdj is the last value read. An error on any earlier key leaves it, and
                    // the other roll values, to the catch below.
                    RollAdj = Convert.ToInt16(LeftCal.IniReadValue("Roll", "RollAdj"));


                }
                catch
                {
                    // The message names the section that failed, so the user can tell a pitch
                    // error from a roll error.
                    System.Windows.Forms.MessageBox.Show("An error occured with reading the LeftCal file: Roll");
                    ConfigRoll = true;

                    // The default roll table runs from -3 to 3 in the same symmetric layout, with
                    // 0 at index 9.
                    arrRoll[0] = -3F;
                    arrRoll[1] = -2.6F;
                    arrRoll[2] = -2.3F;
                    arrRoll[3] = -2f;
                    arrRoll[4] = -1.6F;
                    arrRoll[5] = -1.3F;
                    arrRoll[6] = -1f;
                    arrRoll[7] = -0.6F;
                    arrRoll[8] = -0.3F;
                    arrRoll[9] = 0F;
                    arrRoll[10] = 0.3F;
                    arrRoll[11] = 0.6F;
                    arrRoll[12] = 1f;
                    arrRoll[13] = 1.3F;
                    arrRoll[14] = 1.6F;
                    arrRoll[15] = 2F;
                    arrRoll[16] = 2.3F;
                    arrRoll[17] = 2.6F;
                    arrRoll[18] = 3F;

                    // The roll bounds likewise collapse to arrRoll[9], which is 0.
                    Roll90Low = arrRoll[9];
                    Roll90High = arrRoll[9];
                    RollHysValue = 0;
                    RollAdj = 0;
                }
                #endregion
            }
            else
            {
                // This method writes no file itself. It only sets both Config flags and loads
                // defaults for both axes.
                System.Windows.Forms.MessageBox.Show("The LeftCal.ini file could not be found.\nA new LeftCal.ini file will be made.", "Warning");
                ConfigPitch = true;
                ConfigRoll = true;

                // Pitch gets the same -3 to 3 table as roll here, not the -3.2 to 3.2 table used
                // after a pitch read error.
                arrPitch[0] = -3F;
                arrPitch[1] = -2.6F;
                arrPitch[2] = -2.3F;
                arrPitch[3] = -2f;
                arrPitch[4] = -1.6F;
                arrPitch[5] = -1.3F;
                arrPitch[6] = -1f;
                arrPitch[7] = -0.6F;
                arrPitch[8] = -0.3F;
                arrPitch[9] = 0F;
                arrPitch[10] = 0.3F;
                arrPitch[11] = 0.6F;
                arrPitch[12] = 1f;
                arrPitch[13] = 1.3F;
                arrPitch[14] = 1.6F;
                arrPitch[15] = 2F;
                arrPitch[16] = 2.3F;
                arrPitch[17] = 2.6F;
                arrPitch[18] = 3F;

                // With no file, pitch bounds, hysteresis and adjustment are set exactly as in the
                // pitch catch path.
                Pitch90Low = arrPitch[9];
                Pitch90High = arrPitch[9];
                PitchHysValue = 0;
                PitchAdj = 0;

                // The roll defaults here match the roll catch path entry for entry.
                arrRoll[0] = -3F;
                arrRoll[1] = -2.6F;
                arrRoll[2] = -2.3F;
                arrRoll[3] = -2f;
                arrRoll[4] = -1.6F;
                arrRoll[5] = -1.3F;
                arrRoll[6] = -1f;
                arrRoll[7] = -0.6F;
                arrRoll[8] = -0.3F;
                arrRoll[9] = 0F;
                arrRoll[10] = 0.3F;
                arrRoll[11] = 0.6F;
                arrRoll[12] = 1f;
                arrRoll[13] = 1.3F;
                arrRoll[14] = 1.6F;
                arrRoll[15] = 2F;
                arrRoll[16] = 2.3F;
                arrRoll[17] = 2.6F;
                arrRoll[18] = 3F;

                // Roll bounds collapse to arrRoll[9], which is 0, and hysteresis and adjustment
                // are zeroed, as in the roll catch path.
                Roll90Low = arrRoll[9];
                Roll90High = arrRoll[9];
                RollHysValue = 0;
                RollAdj = 0;
            }
        }
    }
}
