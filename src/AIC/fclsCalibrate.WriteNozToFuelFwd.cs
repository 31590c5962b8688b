/*
 * Saves five dial calibration tables, held in static members of fclsMain, into ini files, with one
 * method and one ini section per dial. Each method opens an IniFile on a path held by fclsMain and
 * writes 37 table points. The points are read from an array at indices 0 to 36, under keys whose
 * numeric suffix is the index times ten. Four scalar settings for the same dial follow. The Noz,
 * Rpm and Ftit tables go to fclsMain.EngCalFile, and the Compass and FuelFwd tables go to
 * fclsMain.RightCalFile. The methods only read fclsMain and share no state with one another, so
 * they can be called in any order.
 */
using System.Windows.Forms;
using AIC_IO;
using F4SharedMem;
using JoystickInterface;

namespace AIC {
  public partial class fclsCalibrate : Form {
    #region Methods
    #region Non-Aerowinx Dial Calibration
        /// <summary>
        /// Writes the Noz section of the engine calibration file. fclsMain.arrNoz must hold at
        /// least 37 elements, because indices up to 36 are read directly. A shorter array throws
        /// IndexOutOfRangeException partway through, after the earlier keys have already been
        /// passed to IniWriteValue. A null arrNoz throws NullReferenceException before the first
        /// key is written.
        /// </summary>
        private void WriteNoz() {
      // A new IniFile is built on each call from the current value of fclsMain.EngCalFile, so
      // changing that path before calling WriteNoz redirects the whole section.
      IniFile ini = new IniFile(fclsMain.EngCalFile);

      // The key suffix equals the array index times ten: arrNoz[0] goes to Noz0, arrNoz[1] to
      // Noz10 and arrNoz[36] to Noz360. The 0.## pattern keeps at most two decimals and drops
      // trailing zeros, so 3.14159 is written as 3.14, 12.5 as 12.5 and 7.0 as 7. string.Format
      // uses the current culture, so the decimal separator follows the machine's regional
      // settings, and whatever reads these keys back must parse with a matching culture.
      ini.IniWriteValue("Noz", "Noz0", string.Format("{0:0.##}", fclsMain.arrNoz[0]));
      ini.IniWriteValue("Noz", "Noz10", string.Format("{0:0.##}", fclsMain.arrNoz[1]));
      ini.IniWriteValue("Noz", "Noz20", string.Format("{0:0.##}", fclsMain.arrNoz[2]));
      ini.IniWriteValue("Noz", "Noz30", string.Format("{0:0.##}", fclsMain.arrNoz[3]));
      ini.IniWriteValue("Noz", "Noz40", string.Format("{0:0.##}", fclsMain.arrNoz[4]));
      ini.IniWriteValue("Noz", "Noz50", string.Format("{0:0.##}", fclsMain.arrNoz[5]));
      ini.IniWriteValue("Noz", "Noz60", string.Format("{0:0.##}", fclsMain.arrNoz[6]));
      ini.IniWriteValue("Noz", "Noz70", string.Format("{0:0.##}", fclsMain.arrNoz[7]));
      ini.IniWriteValue("Noz", "Noz80", string.Format("{0:0.##}", fclsMain.arrNoz[8]));
      ini.IniWriteValue("Noz", "Noz90", string.Format("{0:0.##}", fclsMain.arrNoz[9]));
      ini.IniWriteValue("Noz", "Noz100", string.Format("{0:0.##}", fclsMain.arrNoz[10]));
      ini.IniWriteValue("Noz", "Noz110", string.Format("{0:0.##}", fclsMain.arrNoz[11]));
      ini.IniWriteValue("Noz", "Noz120", string.Format("{0:0.##}", fclsMain.arrNoz[12]));
      ini.IniWriteValue("Noz", "Noz130", string.Format("{0:0.##}", fclsMain.arrNoz[13]));
      ini.IniWriteValue("Noz", "Noz140", string.Format("{0:0.##}", fclsMain.arrNoz[14]));
      ini.IniWriteValue("Noz", "Noz150", string.Format("{0:0.##}", fclsMain.arrNoz[15]));
      ini.IniWriteValue("Noz", "Noz160", string.Format("{0:0.##}", fclsMain.arrNoz[16]));
      ini.IniWriteValue("Noz", "Noz170", string.Format("{0:0.##}", fclsMain.arrNoz[17]));

      // Index 18 lands on key Noz180, the middle of the 0 to 360 key range. It is a table point
      // like its neighbours and is separate from the NozLow and NozHigh scalars written below.
      ini.IniWriteValue("Noz", "Noz180", string.Format("{0:0.##}", fclsMain.arrNoz[18]));

      ini.IniWriteValue("Noz", "Noz190", string.Format("{0:0.##}", fclsMain.arrNoz[19]));
      ini.IniWriteValue("Noz", "Noz200", string.Format("{0:0.##}", fclsMain.arrNoz[20]));
      ini.IniWriteValue("Noz", "Noz210", string.Format("{0:0.##}", fclsMain.arrNoz[21]));
      ini.IniWriteValue("Noz", "Noz220", string.Format("{0:0.##}", fclsMain.arrNoz[22]));
      ini.IniWriteValue("Noz", "Noz230", string.Format("{0:0.##}", fclsMain.arrNoz[23]));
      ini.IniWriteValue("Noz", "Noz240", string.Format("{0:0.##}", fclsMain.arrNoz[24]));
      ini.IniWriteValue("Noz", "Noz250", string.Format("{0:0.##}", fclsMain.arrNoz[25]));
      ini.IniWriteValue("Noz", "Noz260", string.Format("{0:0.##}", fclsMain.arrNoz[26]));
      ini.IniWriteValue("Noz", "Noz270", string.Format("{0:0.##}", fclsMain.arrNoz[27]));
      ini.IniWriteValue("Noz", "Noz280", string.Format("{0:0.##}", fclsMain.arrNoz[28]));
      ini.IniWriteValue("Noz", "Noz290", string.Format("{0:0.##}", fclsMain.arrNoz[29]));
      ini.IniWriteValue("Noz", "Noz300", string.Format("{0:0.##}", fclsMain.arrNoz[30]));
      ini.IniWriteValue("Noz", "Noz310", string.Format("{0:0.##}", fclsMain.arrNoz[31]));
      ini.IniWriteValue("Noz", "Noz320", string.Format("{0:0.##}", fclsMain.arrNoz[32]));
      ini.IniWriteValue("Noz", "Noz330", string.Format("{0:0.##}", fclsMain.arrNoz[33]));
      ini.IniWriteValue("Noz", "Noz340", string.Format("{0:0.##}", fclsMain.arrNoz[34]));
      ini.IniWriteValue("Noz", "Noz350", string.Format("{0:0.##}", fclsMain.arrNoz[35]));
      ini.IniWriteValue("Noz", "Noz360", string.Format("{0:0.##}", fclsMain.arrNoz[36]));

      // The scalar fields are named Noz180Low and Noz180High, but their keys drop the 180 and
      // become NozLow and NozHigh. Code that reads this section must use the key spelling, not the
      // field name.
      ini.IniWriteValue("Noz", "NozLow", string.Format("{0:0.##}", fclsMain.Noz180Low));
      ini.IniWriteValue("Noz", "NozHigh", string.Format("{0:0.##}", fclsMain.Noz180High));
      // The hysteresis key puts the prefix first (HysNoz), while the adjustment key below puts it
      // last (NozAdj). If keys are renamed, values saved under the old spellings will no longer be
      // found under the new ones.
      ini.IniWriteValue("Noz", "HysNoz", string.Format("{0:0.##}", fclsMain.NozHysValue));
      ini.IniWriteValue("Noz", "NozAdj", string.Format("{0:0.##}", fclsMain.NozAdj));
    }

        /// <summary>
        /// Writes the Rpm section to the same engine calibration file as WriteNoz, with the same
        /// layout: keys Rpm0 to Rpm360 from arrRpm[0] to arrRpm[36], then RpmLow, RpmHigh, HysRpm
        /// and RpmAdj. arrRpm needs at least 37 elements.
        /// </summary>
        private void WriteRpm() {
      // Opens EngCalFile again rather than sharing an IniFile with WriteNoz. The section name
      // differs, so the two writers touch different keys.
      IniFile ini = new IniFile(fclsMain.EngCalFile);

      // Worked case: arrRpm[9] is written under Rpm90, and a value of 65.456 is rounded by the
      // 0.## pattern to 65.46.
      ini.IniWriteValue("Rpm", "Rpm0", string.Format("{0:0.##}", fclsMain.arrRpm[0]));
      ini.IniWriteValue("Rpm", "Rpm10", string.Format("{0:0.##}", fclsMain.arrRpm[1]));
      ini.IniWriteValue("Rpm", "Rpm20", string.Format("{0:0.##}", fclsMain.arrRpm[2]));
      ini.IniWriteValue("Rpm", "Rpm30", string.Format("{0:0.##}", fclsMain.arrRpm[3]));
      ini.IniWriteValue("Rpm", "Rpm40", string.Format("{0:0.##}", fclsMain.arrRpm[4]));
      ini.IniWriteValue("Rpm", "Rpm50", string.Format("{0:0.##}", fclsMain.arrRpm[5]));
      ini.IniWriteValue("Rpm", "Rpm60", string.Format("{0:0.##}", fclsMain.arrRpm[6]));
      ini.IniWriteValue("Rpm", "Rpm70", string.Format("{0:0.##}", fclsMain.arrRpm[7]));
      ini.IniWriteValue("Rpm", "Rpm80", string.Format("{0:0.##}", fclsMain.arrRpm[8]));
      ini.IniWriteValue("Rpm", "Rpm90", string.Format("{0:0.##}", fclsMain.arrRpm[9]));
      ini.IniWriteValue("Rpm", "Rpm100", string.Format("{0:0.##}", fclsMain.arrRpm[10]));
      ini.IniWriteValue("Rpm", "Rpm110", string.Format("{0:0.##}", fclsMain.arrRpm[11]));
      ini.IniWriteValue("Rpm", "Rpm120", string.Format("{0:0.##}", fclsMain.arrRpm[12]));
      ini.IniWriteValue("Rpm", "Rpm130", string.Format("{0:0.##}", fclsMain.arrRpm[13]));
      ini.IniWriteValue("Rpm", "Rpm140", string.Format("{0:0.##}", fclsMain.arrRpm[14]));
      ini.IniWriteValue("Rpm", "Rpm150", string.Format("{0:0.##}", fclsMain.arrRpm[15]));
      ini.IniWriteValue("Rpm", "Rpm160", string.Format("{0:0.##}", fclsMain.arrRpm[16]));
      ini.IniWriteValue("Rpm", "Rpm170", string.Format("{0:0.##}", fclsMain.arrRpm[17]));

      // arrRpm[18] maps to the table key Rpm180, not to the RpmLow or RpmHigh scalars, which come
      // from Rpm180Low and Rpm180High.
      ini.IniWriteValue("Rpm", "Rpm180", string.Format("{0:0.##}", fclsMain.arrRpm[18]));

      ini.IniWriteValue("Rpm", "Rpm190", string.Format("{0:0.##}", fclsMain.arrRpm[19]));
      ini.IniWriteValue("Rpm", "Rpm200", string.Format("{0:0.##}", fclsMain.arrRpm[20]));
      ini.IniWriteValue("Rpm", "Rpm210", string.Format("{0:0.##}", fclsMain.arrRpm[21]));
      ini.IniWriteValue("Rpm", "Rpm220", string.Format("{0:0.##}", fclsMain.arrRpm[22]));
      ini.IniWriteValue("Rpm", "Rpm230", string.Format("{0:0.##}", fclsMain.arrRpm[23]));
      ini.IniWriteValue("Rpm", "Rpm240", string.Format("{0:0.##}", fclsMain.arrRpm[24]));
      ini.IniWriteValue("Rpm", "Rpm250", string.Format("{0:0.##}", fclsMain.arrRpm[25]));
      ini.IniWriteValue("Rpm", "Rpm260", string.Format("{0:0.##}", fclsMain.arrRpm[26]));
      ini.IniWriteValue("Rpm", "Rpm270", string.Format("{0:0.##}", fclsMain.arrRpm[27]));
      ini.IniWriteValue("Rpm", "Rpm280", string.Format("{0:0.##}", fclsMain.arrRpm[28]));
      ini.IniWriteValue("Rpm", "Rpm290", string.Format("{0:0.##}", fclsMain.arrRpm[29]));
      ini.IniWriteValue("Rpm", "Rpm300", string.Format("{0:0.##}", fclsMain.arrRpm[30]));
      ini.IniWriteValue("Rpm", "Rpm310", string.Format("{0:0.##}", fclsMain.arrRpm[31]));
      ini.IniWriteValue("Rpm", "Rpm320", string.Format("{0:0.##}", fclsMain.arrRpm[32]));
      ini.IniWriteValue("Rpm", "Rpm330", string.Format("{0:0.##}", fclsMain.arrRpm[33]));
      ini.IniWriteValue("Rpm", "Rpm340", string.Format("{0:0.##}", fclsMain.arrRpm[34]));
      ini.IniWriteValue("Rpm", "Rpm350", string.Format("{0:0.##}", fclsMain.arrRpm[35]));
      ini.IniWriteValue("Rpm", "Rpm360", string.Format("{0:0.##}", fclsMain.arrRpm[36]));

      // Rpm180Low and Rpm180High are saved under the shorter keys RpmLow and RpmHigh, following
      // the same naming rule as the Noz section.
      ini.IniWriteValue("Rpm", "RpmLow", string.Format("{0:0.##}", fclsMain.Rpm180Low));
      ini.IniWriteValue("Rpm", "RpmHigh", string.Format("{0:0.##}", fclsMain.Rpm180High));
      // HysRpm again places the Hys prefix first. A value of 0.5 is stored as 0.5, and 2.00 is
      // stored as 2.
      ini.IniWriteValue("Rpm", "HysRpm", string.Format("{0:0.##}", fclsMain.RpmHysValue));
      ini.IniWriteValue("Rpm", "RpmAdj", string.Format("{0:0.##}", fclsMain.RpmAdj));
    }

        /// <summary>
        /// Writes the Ftit section, the third section stored in the engine calibration file after
        /// Noz and Rpm, using the same 37 points plus four scalars. arrFtit must have at least 37
        /// elements. Index 36 is the last one read, and any elements past it are not saved.
        /// </summary>
        private void WriteFtit() {
      IniFile ini = new IniFile(fclsMain.EngCalFile);

      // The file keeps at most two decimals whatever precision arrFtit carries, so a table
      // reloaded from it can differ from the in-memory values by up to 0.005 per point.
      ini.IniWriteValue("Ftit", "Ftit0", string.Format("{0:0.##}", fclsMain.arrFtit[0]));
      ini.IniWriteValue("Ftit", "Ftit10", string.Format("{0:0.##}", fclsMain.arrFtit[1]));
      ini.IniWriteValue("Ftit", "Ftit20", string.Format("{0:0.##}", fclsMain.arrFtit[2]));
      ini.IniWriteValue("Ftit", "Ftit30", string.Format("{0:0.##}", fclsMain.arrFtit[3]));
      ini.IniWriteValue("Ftit", "Ftit40", string.Format("{0:0.##}", fclsMain.arrFtit[4]));
      ini.IniWriteValue("Ftit", "Ftit50", string.Format("{0:0.##}", fclsMain.arrFtit[5]));
      ini.IniWriteValue("Ftit", "Ftit60", string.Format("{0:0.##}", fclsMain.arrFtit[6]));
      ini.IniWriteValue("Ftit", "Ftit70", string.Format("{0:0.##}", fclsMain.arrFtit[7]));
      ini.IniWriteValue("Ftit", "Ftit80", string.Format("{0:0.##}", fclsMain.arrFtit[8]));
      ini.IniWriteValue("Ftit", "Ftit90", string.Format("{0:0.##}", fclsMain.arrFtit[9]));
      ini.IniWriteValue("Ftit", "Ftit100", string.Format("{0:0.##}", fclsMain.arrFtit[10]));
      ini.IniWriteValue("Ftit", "Ftit110", string.Format("{0:0.##}", fclsMain.arrFtit[11]));
      ini.IniWriteValue("Ftit", "Ftit120", string.Format("{0:0.##}", fclsMain.arrFtit[12]));
      ini.IniWriteValue("Ftit", "Ftit130", string.Format("{0:0.##}", fclsMain.arrFtit[13]));
      ini.IniWriteValue("Ftit", "Ftit140", string.Format("{0:0.##}", fclsMain.arrFtit[14]));
      ini.IniWriteValue("Ftit", "Ftit150", string.Format("{0:0.##}", fclsMain.arrFtit[15]));
      ini.IniWriteValue("Ftit", "Ftit160", string.Format("{0:0.##}", fclsMain.arrFtit[16]));
      ini.IniWriteValue("Ftit", "Ftit170", string.Format("{0:0.##}", fclsMain.arrFtit[17]));

      // arrFtit[18] is stored as Ftit180, the point between Ftit170 and Ftit190.
      ini.IniWriteValue("Ftit", "Ftit180", string.Format("{0:0.##}", fclsMain.arrFtit[18]));

      ini.IniWriteValue("Ftit", "Ftit190", string.Format("{0:0.##}", fclsMain.arrFtit[19]));
      ini.IniWriteValue("Ftit", "Ftit200", string.Format("{0:0.##}", fclsMain.arrFtit[20]));
      ini.IniWriteValue("Ftit", "Ftit210", string.Format("{0:0.##}", fclsMain.arrFtit[21]));
      ini.IniWriteValue("Ftit", "Ftit220", string.Format("{0:0.##}", fclsMain.arrFtit[22]));
      ini.IniWriteValue("Ftit", "Ftit230", string.Format("{0:0.##}", fclsMain.arrFtit[23]));
      ini.IniWriteValue("Ftit", "Ftit240", string.Format("{0:0.##}", fclsMain.arrFtit[24]));
      ini.IniWriteValue("Ftit", "Ftit250", string.Format("{0:0.##}", fclsMain.arrFtit[25]));
      ini.IniWriteValue("Ftit", "Ftit260", string.Format("{0:0.##}", fclsMain.arrFtit[26]));
      ini.IniWriteValue("Ftit", "Ftit270", string.Format("{0:0.##}", fclsMain.arrFtit[27]));
      ini.IniWriteValue("Ftit", "Ftit280", string.Format("{0:0.##}", fclsMain.arrFtit[28]));
      ini.IniWriteValue("Ftit", "Ftit290", string.Format("{0:0.##}", fclsMain.arrFtit[29]));
      ini.IniWriteValue("Ftit", "Ftit300", string.Format("{0:0.##}", fclsMain.arrFtit[30]));
      ini.IniWriteValue("Ftit", "Ftit310", string.Format("{0:0.##}", fclsMain.arrFtit[31]));
      ini.IniWriteValue("Ftit", "Ftit320", string.Format("{0:0.##}", fclsMain.arrFtit[32]));
      ini.IniWriteValue("Ftit", "Ftit330", string.Format("{0:0.##}", fclsMain.arrFtit[33]));
      ini.IniWriteValue("Ftit", "Ftit340", string.Format("{0:0.##}", fclsMain.arrFtit[34]));
      ini.IniWriteValue("Ftit", "Ftit350", string.Format("{0:0.##}", fclsMain.arrFtit[35]));
      ini.IniWriteValue("Ftit", "Ftit360", string.Format("{0:0.##}", fclsMain.arrFtit[36]));

      // Ftit180Low and Ftit180High go to FtitLow and FtitHigh, after all 37 table keys have been
      // written.
      ini.IniWriteValue("Ftit", "FtitLow", string.Format("{0:0.##}", fclsMain.Ftit180Low));
      ini.IniWriteValue("Ftit", "FtitHigh", string.Format("{0:0.##}", fclsMain.Ftit180High));
      ini.IniWriteValue("Ftit", "HysFtit", string.Format("{0:0.##}", fclsMain.FtitHysValue));
      ini.IniWriteValue("Ftit", "FtitAdj", string.Format("{0:0.##}", fclsMain.FtitAdj));
    }

        /// <summary>
        /// Writes the Compass section, which, unlike the three engine dials, goes to
        /// fclsMain.RightCalFile. Layout and formatting match the other writers: Compass0 to
        /// Compass360 from arrCompass[0] to arrCompass[36], then CompassLow, CompassHigh,
        /// HysCompass and CompassAdj.
        /// </summary>
        private void WriteCompass() {
      // RightCalFile is shared with WriteFuelFwd. The two methods use different sections, Compass
      // and FuelFwd, so their keys do not overlap even though both open the same path.
      IniFile ini = new IniFile(fclsMain.RightCalFile);

      // Worked case: arrCompass[27] is written under key Compass270 (27 × 10). A value of 270.0 is
      // stored as 270, because 0.## drops a zero fraction.
      ini.IniWriteValue("Compass", "Compass0", string.Format("{0:0.##}", fclsMain.arrCompass[0]));
      ini.IniWriteValue("Compass", "Compass10", string.Format("{0:0.##}", fclsMain.arrCompass[1]));
      ini.IniWriteValue("Compass", "Compass20", string.Format("{0:0.##}", fclsMain.arrCompass[2]));
      ini.IniWriteValue("Compass", "Compass30", string.Format("{0:0.##}", fclsMain.arrCompass[3]));
      ini.IniWriteValue("Compass", "Compass40", string.Format("{0:0.##}", fclsMain.arrCompass[4]));
      ini.IniWriteValue("Compass", "Compass50", string.Format("{0:0.##}", fclsMain.arrCompass[5]));
      ini.IniWriteValue("Compass", "Compass60", string.Format("{0:0.##}", fclsMain.arrCompass[6]));
      ini.IniWriteValue("Compass", "Compass70", string.Format("{0:0.##}", fclsMain.arrCompass[7]));
      ini.IniWriteValue("Compass", "Compass80", string.Format("{0:0.##}", fclsMain.arrCompass[8]));
      ini.IniWriteValue("Compass", "Compass90", string.Format("{0:0.##}", fclsMain.arrCompass[9]));
      ini.IniWriteValue("Compass", "Compass100", string.Format("{0:0.##}", fclsMain.arrCompass[10]));
      ini.IniWriteValue("Compass", "Compass110", string.Format("{0:0.##}", fclsMain.arrCompass[11]));
      ini.IniWriteValue("Compass", "Compass120", string.Format("{0:0.##}", fclsMain.arrCompass[12]));
      ini.IniWriteValue("Compass", "Compass130", string.Format("{0:0.##}", fclsMain.arrCompass[13]));
      ini.IniWriteValue("Compass", "Compass140", string.Format("{0:0.##}", fclsMain.arrCompass[14]));
      ini.IniWriteValue("Compass", "Compass150", string.Format("{0:0.##}", fclsMain.arrCompass[15]));
      ini.IniWriteValue("Compass", "Compass160", string.Format("{0:0.##}", fclsMain.arrCompass[16]));
      ini.IniWriteValue("Compass", "Compass170", string.Format("{0:0.##}", fclsMain.arrCompass[17]));

      // Compass180 comes from arrCompass[18]. The CompassLow and CompassHigh keys further down
      // come from separate fields.
      ini.IniWriteValue("Compass", "Compass180", string.Format("{0:0.##}", fclsMain.arrCompass[18]));

      ini.IniWriteValue("Compass", "Compass190", string.Format("{0:0.##}", fclsMain.arrCompass[19]));
      ini.IniWriteValue("Compass", "Compass200", string.Format("{0:0.##}", fclsMain.arrCompass[20]));
      ini.IniWriteValue("Compass", "Compass210", string.Format("{0:0.##}", fclsMain.arrCompass[21]));
      ini.IniWriteValue("Compass", "Compass220", string.Format("{0:0.##}", fclsMain.arrCompass[22]));
      ini.IniWriteValue("Compass", "Compass230", string.Format("{0:0.##}", fclsMain.arrCompass[23]));
      ini.IniWriteValue("Compass", "Compass240", string.Format("{0:0.##}", fclsMain.arrCompass[24]));
      ini.IniWriteValue("Compass", "Compass250", string.Format("{0:0.##}", fclsMain.arrCompass[25]));
      ini.IniWriteValue("Compass", "Compass260", string.Format("{0:0.##}", fclsMain.arrCompass[26]));
      ini.IniWriteValue("Compass", "Compass270", string.Format("{0:0.##}", fclsMain.arrCompass[27]));
      ini.IniWriteValue("Compass", "Compass280", string.Format("{0:0.##}", fclsMain.arrCompass[28]));
      ini.IniWriteValue("Compass", "Compass290", string.Format("{0:0.##}", fclsMain.arrCompass[29]));
      ini.IniWriteValue("Compass", "Compass300", string.Format("{0:0.##}", fclsMain.arrCompass[30]));
      ini.IniWriteValue("Compass", "Compass310", string.Format("{0:0.##}", fclsMain.arrCompass[31]));
      ini.IniWriteValue("Compass", "Compass320", string.Format("{0:0.##}", fclsMain.arrCompass[32]));
      ini.IniWriteValue("Compass", "Compass330", string.Format("{0:0.##}", fclsMain.arrCompass[33]));
      ini.IniWriteValue("Compass", "Compass340", string.Format("{0:0.##}", fclsMain.arrCompass[34]));
      ini.IniWriteValue("Compass", "Compass350", string.Format("{0:0.##}", fclsMain.arrCompass[35]));
      ini.IniWriteValue("Compass", "Compass360", string.Format("{0:0.##}", fclsMain.arrCompass[36]));

      // CompassLow and CompassHigh are filled from Compass180Low and Compass180High, the same
      // field-to-key renaming used in every other section.
      ini.IniWriteValue("Compass", "CompassLow", string.Format("{0:0.##}", fclsMain.Compass180Low));
      ini.IniWriteValue("Compass", "CompassHigh", string.Format("{0:0.##}", fclsMain.Compass180High));
      ini.IniWriteValue("Compass", "HysCompass", string.Format("{0:0.##}", fclsMain.CompassHysValue));
      ini.IniWriteValue("Compass", "CompassAdj", string.Format("{0:0.##}", fclsMain.CompassAdj));
    }

        /// <summary>
        /// Writes the FuelFwd section to RightCalFile, next to the Compass section, with keys
        /// FuelFwd0 to FuelFwd360 from arrFuelFwd[0] to arrFuelFwd[36], followed by four scalars.
        /// If arrFuelFwd has fewer than 37 elements, the method stops with IndexOutOfRangeException
        /// at the first missing index. A null array throws NullReferenceException before any key is
        /// written.
        /// </summary>
        private void WriteFuelFwd() {
      IniFile ini = new IniFile(fclsMain.RightCalFile);

      // Each point's key is FuelFwd plus ten times its index, so arrFuelFwd[5] becomes FuelFwd50.
      ini.IniWriteValue("FuelFwd", "FuelFwd0", string.Format("{0:0.##}", fclsMain.arrFuelFwd[0]));
      ini.IniWriteValue("FuelFwd", "FuelFwd10", string.Format("{0:0.##}", fclsMain.arrFuelFwd[1]));
      ini.IniWriteValue("FuelFwd", "FuelFwd20", string.Format("{0:0.##}", fclsMain.arrFuelFwd[2]));
      ini.IniWriteValue("FuelFwd", "FuelFwd30", string.Format("{0:0.##}", fclsMain.arrFuelFwd[3]));
      ini.IniWriteValue("FuelFwd", "FuelFwd40", string.Format("{0:0.##}", fclsMain.arrFuelFwd[4]));
      ini.IniWriteValue("FuelFwd", "FuelFwd50", string.Format("{0:0.##}", fclsMain.arrFuelFwd[5]));
      ini.IniWriteValue("FuelFwd", "FuelFwd60", string.Format("{0:0.##}", fclsMain.arrFuelFwd[6]));
      ini.IniWriteValue("FuelFwd", "FuelFwd70", string.Format("{0:0.##}", fclsMain.arrFuelFwd[7]));
      ini.IniWriteValue("FuelFwd", "FuelFwd80", string.Format("{0:0.##}", fclsMain.arrFuelFwd[8]));
      ini.IniWriteValue("FuelFwd", "FuelFwd90", string.Format("{0:0.##}", fclsMain.arrFuelFwd[9]));
      ini.IniWriteValue("FuelFwd", "FuelFwd100", string.Format("{0:0.##}", fclsMain.arrFuelFwd[10]));
      ini.IniWriteValue("FuelFwd", "FuelFwd110", string.Format("{0:0.##}", fclsMain.arrFuelFwd[11]));
      ini.IniWriteValue("FuelFwd", "FuelFwd120", string.Format("{0:0.##}", fclsMain.arrFuelFwd[12]));
      ini.IniWriteValue("FuelFwd", "FuelFwd130", string.Format("{0:0.##}", fclsMain.arrFuelFwd[13]));
      ini.IniWriteValue("FuelFwd", "FuelFwd140", string.Format("{0:0.##}", fclsMain.arrFuelFwd[14]));
      ini.IniWriteValue("FuelFwd", "FuelFwd150", string.Format("{0:0.##}", fclsMain.arrFuelFwd[15]));
      ini.IniWriteValue("FuelFwd", "FuelFwd160", string.Format("{0:0.##}", fclsMain.arrFuelFwd[16]));
      ini.IniWriteValue("FuelFwd", "FuelFwd170", string.Format("{0:0.##}", fclsMain.arrFuelFwd[17]));

      // FuelFwd180 holds arrFuelFwd[18], the 19th of the 37 points.
      ini.IniWriteValue("FuelFwd", "FuelFwd180", string.Format("{0:0.##}", fclsMain.arrFuelFwd[18]));

      ini.IniWriteValue("FuelFwd", "FuelFwd190", string.Format("{0:0.##}", fclsMain.arrFuelFwd[19]));
      ini.IniWriteValue("FuelFwd", "FuelFwd200", string.Format("{0:0.##}", fclsMain.arrFuelFwd[20]));
      ini.IniWriteValue("FuelFwd", "FuelFwd210", string.Format("{0:0.##}", fclsMain.arrFuelFwd[21]));
      ini.IniWriteValue("FuelFwd", "FuelFwd220", string.Format("{0:0.##}", fclsMain.arrFuelFwd[22]));
      ini.IniWriteValue("FuelFwd", "FuelFwd230", string.Format("{0:0.##}", fclsMain.arrFuelFwd[23]));
      ini.IniWriteValue("FuelFwd", "FuelFwd240", string.Format("{0:0.##}", fclsMain.arrFuelFwd[24]));
      ini.IniWriteValue("FuelFwd", "FuelFwd250", string.Format("{0:0.##}", fclsMain.arrFuelFwd[25]));
      ini.IniWriteValue("FuelFwd", "FuelFwd260", string.Format("{0:0.##}", fclsMain.arrFuelFwd[26]));
      ini.IniWriteValue("FuelFwd", "FuelFwd270", string.Format("{0:0.##}", fclsMain.arrFuelFwd[27]));
      ini.IniWriteValue("FuelFwd", "FuelFwd280", string.Format("{0:0.##}", fclsMain.arrFuelFwd[28]));
      ini.IniWriteValue("FuelFwd", "FuelFwd290", string.Format("{0:0.##}", fclsMain.arrFuelFwd[29]));
      ini.IniWriteValue("FuelFwd", "FuelFwd300", string.Format("{0:0.##}", fclsMain.arrFuelFwd[30]));
      ini.IniWriteValue("FuelFwd", "FuelFwd310", string.Format("{0:0.##}", fclsMain.arrFuelFwd[31]));
      ini.IniWriteValue("FuelFwd", "FuelFwd320", string.Format("{0:0.##}", fclsMain.arrFuelFwd[32]));
      ini.IniWriteValue("FuelFwd", "FuelFwd330", string.Format("{0:0.##}", fclsMain.arrFuelFwd[33]));
      ini.IniWriteValue("FuelFwd", "FuelFwd340", string.Format("{0:0.##}", fclsMain.arrFuelFwd[34]));
      ini.IniWriteValue("FuelFwd", "FuelFwd350", string.Format("{0:0.##}", fclsMain.arrFuelFwd[35]));
      ini.IniWriteValue("FuelFwd", "FuelFwd360", string.Format("{0:0.##}", fclsMain.arrFuelFwd[36]));

      // FuelFwd180Low and FuelFwd180High are written under FuelFwdLow and FuelFwdHigh.
      ini.IniWriteValue("FuelFwd", "FuelFwdLow", string.Format("{0:0.##}", fclsMain.FuelFwd180Low));
      ini.IniWriteValue("FuelFwd", "FuelFwdHigh", string.Format("{0:0.##}", fclsMain.FuelFwd180High));
      // HysFuelFwd and FuelFwdAdj close the section. Like every other value, they pass through the
      // 0.## format, so a negative adjustment such as -1.5 keeps its sign and is written as -1.5.
      ini.IniWriteValue("FuelFwd", "HysFuelFwd", string.Format("{0:0.##}", fclsMain.FuelFwdHysValue));
      ini.IniWriteValue("FuelFwd", "FuelFwdAdj", string.Format("{0:0.##}", fclsMain.FuelFwdAdj));
    }

    #endregion
    #endregion
  }
}
