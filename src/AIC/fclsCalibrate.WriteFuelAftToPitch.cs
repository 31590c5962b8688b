/*
 * Saves the calibration tables of six gauges into INI files through IniFile, one method per gauge,
 * each filling one [Section] named after the gauge. Each method reads static fields of fclsMain:
 * an array of points, written under keys whose number is ten times the index, then four single
 * settings for low, high, hysteresis and adjustment. FuelAft, HydA, HydB, Epu and CabAlt go to
 * fclsMain.RightCalFile, and Pitch goes to fclsMain.LeftCalFile. Every IniWriteValue call reads
 * and rewrites the whole file, so values reach the disk one at a time, in the order the calls run.
 */
using System.Windows.Forms;
using System.IO;

namespace AIC
{
	public partial class fclsCalibrate : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes 41 keys to [FuelAft] in the right-hand file: FuelAft0 to FuelAft360 from
		/// arrFuelAft[0] to arrFuelAft[36], then the four settings. The array needs at least 37
		/// entries. A shorter one throws IndexOutOfRangeException partway through, and the keys
		/// written before that point are already saved, because each call saves the file on its
		/// own.
		/// </summary>
		private void WriteFuelAft()
		{
			// Inside this method File is the IniFile local and hides System.IO.File, so
			// File.IniWriteValue reaches the INI writer and not the framework class. The
			// constructor only stores the path, so every key here goes to the file that
			// RightCalFile named when this line ran.
			IniFile File = new IniFile(fclsMain.RightCalFile);
			
			// The format "{0:0.##}" keeps at most two decimals and drops trailing zeros: 3.5 gives
			// "3.5", 7.0 gives "7" and 0.126 gives "0.13". string.Format uses the current culture,
			// so the decimal separator follows the user's locale.
			File.IniWriteValue("FuelAft", "FuelAft0", string.Format("{0:0.##}", fclsMain.arrFuelAft[0]));
			// Key numbers step by ten while the index steps by one: index 1 is FuelAft10, index 18
			// is FuelAft180 and index 36 is FuelAft360.
			File.IniWriteValue("FuelAft", "FuelAft10", string.Format("{0:0.##}", fclsMain.arrFuelAft[1]));
			File.IniWriteValue("FuelAft", "FuelAft20", string.Format("{0:0.##}", fclsMain.arrFuelAft[2]));
			File.IniWriteValue("FuelAft", "FuelAft30", string.Format("{0:0.##}", fclsMain.arrFuelAft[3]));
			File.IniWriteValue("FuelAft", "FuelAft40", string.Format("{0:0.##}", fclsMain.arrFuelAft[4]));
			File.IniWriteValue("FuelAft", "FuelAft50", string.Format("{0:0.##}", fclsMain.arrFuelAft[5]));
			File.IniWriteValue("FuelAft", "FuelAft60", string.Format("{0:0.##}", fclsMain.arrFuelAft[6]));
			File.IniWriteValue("FuelAft", "FuelAft70", string.Format("{0:0.##}", fclsMain.arrFuelAft[7]));
			File.IniWriteValue("FuelAft", "FuelAft80", string.Format("{0:0.##}", fclsMain.arrFuelAft[8]));
			File.IniWriteValue("FuelAft", "FuelAft90", string.Format("{0:0.##}", fclsMain.arrFuelAft[9]));
			File.IniWriteValue("FuelAft", "FuelAft100", string.Format("{0:0.##}", fclsMain.arrFuelAft[10]));
			File.IniWriteValue("FuelAft", "FuelAft110", string.Format("{0:0.##}", fclsMain.arrFuelAft[11]));
			File.IniWriteValue("FuelAft", "FuelAft120", string.Format("{0:0.##}", fclsMain.arrFuelAft[12]));
			File.IniWriteValue("FuelAft", "FuelAft130", string.Format("{0:0.##}", fclsMain.arrFuelAft[13]));
			File.IniWriteValue("FuelAft", "FuelAft140", string.Format("{0:0.##}", fclsMain.arrFuelAft[14]));
			File.IniWriteValue("FuelAft", "FuelAft150", string.Format("{0:0.##}", fclsMain.arrFuelAft[15]));
			File.IniWriteValue("FuelAft", "FuelAft160", string.Format("{0:0.##}", fclsMain.arrFuelAft[16]));
			File.IniWriteValue("FuelAft", "FuelAft170", string.Format("{0:0.##}", fclsMain.arrFuelAft[17]));
			// Index 18, key FuelAft180, is the middle of the 37 points from 0 to 36.
			File.IniWriteValue("FuelAft", "FuelAft180", string.Format("{0:0.##}", fclsMain.arrFuelAft[18]));
			File.IniWriteValue("FuelAft", "FuelAft190", string.Format("{0:0.##}", fclsMain.arrFuelAft[19]));
			File.IniWriteValue("FuelAft", "FuelAft200", string.Format("{0:0.##}", fclsMain.arrFuelAft[20]));
			File.IniWriteValue("FuelAft", "FuelAft210", string.Format("{0:0.##}", fclsMain.arrFuelAft[21]));
			File.IniWriteValue("FuelAft", "FuelAft220", string.Format("{0:0.##}", fclsMain.arrFuelAft[22]));
			File.IniWriteValue("FuelAft", "FuelAft230", string.Format("{0:0.##}", fclsMain.arrFuelAft[23]));
			File.IniWriteValue("FuelAft", "FuelAft240", string.Format("{0:0.##}", fclsMain.arrFuelAft[24]));
			File.IniWriteValue("FuelAft", "FuelAft250", string.Format("{0:0.##}", fclsMain.arrFuelAft[25]));
			File.IniWriteValue("FuelAft", "FuelAft260", string.Format("{0:0.##}", fclsMain.arrFuelAft[26]));
			File.IniWriteValue("FuelAft", "FuelAft270", string.Format("{0:0.##}", fclsMain.arrFuelAft[27]));
			File.IniWriteValue("FuelAft", "FuelAft280", string.Format("{0:0.##}", fclsMain.arrFuelAft[28]));
			File.IniWriteValue("FuelAft", "FuelAft290", string.Format("{0:0.##}", fclsMain.arrFuelAft[29]));
			File.IniWriteValue("FuelAft", "FuelAft300", string.Format("{0:0.##}", fclsMain.arrFuelAft[30]));
			File.IniWriteValue("FuelAft", "FuelAft310", string.Format("{0:0.##}", fclsMain.arrFuelAft[31]));
			File.IniWriteValue("FuelAft", "FuelAft320", string.Format("{0:0.##}", fclsMain.arrFuelAft[32]));
			File.IniWriteValue("FuelAft", "FuelAft330", string.Format("{0:0.##}", fclsMain.arrFuelAft[33]));
			File.IniWriteValue("FuelAft", "FuelAft340", string.Format("{0:0.##}", fclsMain.arrFuelAft[34]));
			File.IniWriteValue("FuelAft", "FuelAft350", string.Format("{0:0.##}", fclsMain.arrFuelAft[35]));
			// This is the last table key, so any entry of arrFuelAft past index 36 is not written
			// by this method.
			File.IniWriteValue("FuelAft", "FuelAft360", string.Format("{0:0.##}", fclsMain.arrFuelAft[36]));
			// The key FuelAftLow holds the field FuelAft180Low. The 180 in the field name does not
			// appear in the key, so reading the value back needs this key spelling.
			File.IniWriteValue("FuelAft", "FuelAftLow", string.Format("{0:0.##}", fclsMain.FuelAft180Low));
			File.IniWriteValue("FuelAft", "FuelAftHigh", string.Format("{0:0.##}", fclsMain.FuelAft180High));
			// The hysteresis key puts Hys first (HysFuelAft), unlike FuelAftAdj on the next line.
			// IniReadValue matches keys by name, ignoring only case and spaces, so each spelling
			// has to stay as written.
			File.IniWriteValue("FuelAft", "HysFuelAft", string.Format("{0:0.##}", fclsMain.FuelAftHysValue));
			// If the key is already in [FuelAft], IniWriteValue replaces that line in place.
			// Otherwise it goes after the last non-blank line of the section, so on a fresh
			// section the keys land in the order these calls run.
			File.IniWriteValue("FuelAft", "FuelAftAdj", string.Format("{0:0.##}", fclsMain.FuelAftAdj));
		}
		
		/// <summary>
		/// Same layout as WriteFuelAft for the [HydA] section of the right-hand file: 37 points
		/// from arrHydA under HydA0 to HydA360, then HydALow, HydAHigh, HysHydA and HydAAdj.
		/// arrHydA needs at least 37 entries.
		/// </summary>
		private void WriteHydA()
		{
			// A fresh IniFile holding only the path. Nothing carries over from an earlier method's
			// writes except what is already in the file.
			IniFile File = new IniFile (fclsMain.RightCalFile);
			// Writing [HydA] into the same file as [FuelAft] leaves that section untouched,
			// because IniWriteValue only looks for keys between the [HydA] header and the next
			// header.
			File.IniWriteValue("HydA", "HydA0", string.Format("{0:0.##}", fclsMain.arrHydA[0]));
			File.IniWriteValue("HydA", "HydA10", string.Format("{0:0.##}", fclsMain.arrHydA[1]));
			File.IniWriteValue("HydA", "HydA20", string.Format("{0:0.##}", fclsMain.arrHydA[2]));
			File.IniWriteValue("HydA", "HydA30", string.Format("{0:0.##}", fclsMain.arrHydA[3]));
			File.IniWriteValue("HydA", "HydA40", string.Format("{0:0.##}", fclsMain.arrHydA[4]));
			File.IniWriteValue("HydA", "HydA50", string.Format("{0:0.##}", fclsMain.arrHydA[5]));
			File.IniWriteValue("HydA", "HydA60", string.Format("{0:0.##}", fclsMain.arrHydA[6]));
			File.IniWriteValue("HydA", "HydA70", string.Format("{0:0.##}", fclsMain.arrHydA[7]));
			File.IniWriteValue("HydA", "HydA80", string.Format("{0:0.##}", fclsMain.arrHydA[8]));
			File.IniWriteValue("HydA", "HydA90", string.Format("{0:0.##}", fclsMain.arrHydA[9]));
			File.IniWriteValue("HydA", "HydA100", string.Format("{0:0.##}", fclsMain.arrHydA[10]));
			File.IniWriteValue("HydA", "HydA110", string.Format("{0:0.##}", fclsMain.arrHydA[11]));
			File.IniWriteValue("HydA", "HydA120", string.Format("{0:0.##}", fclsMain.arrHydA[12]));
			File.IniWriteValue("HydA", "HydA130", string.Format("{0:0.##}", fclsMain.arrHydA[13]));
			File.IniWriteValue("HydA", "HydA140", string.Format("{0:0.##}", fclsMain.arrHydA[14]));
			File.IniWriteValue("HydA", "HydA150", string.Format("{0:0.##}", fclsMain.arrHydA[15]));
			File.IniWriteValue("HydA", "HydA160", string.Format("{0:0.##}", fclsMain.arrHydA[16]));
			File.IniWriteValue("HydA", "HydA170", string.Format("{0:0.##}", fclsMain.arrHydA[17]));
			// HydA180 carries arrHydA[18]. The number in the key is the index times ten, not a
			// position in the file.
			File.IniWriteValue("HydA", "HydA180", string.Format("{0:0.##}", fclsMain.arrHydA[18]));
			File.IniWriteValue("HydA", "HydA190", string.Format("{0:0.##}", fclsMain.arrHydA[19]));
			File.IniWriteValue("HydA", "HydA200", string.Format("{0:0.##}", fclsMain.arrHydA[20]));
			File.IniWriteValue("HydA", "HydA210", string.Format("{0:0.##}", fclsMain.arrHydA[21]));
			File.IniWriteValue("HydA", "HydA220", string.Format("{0:0.##}", fclsMain.arrHydA[22]));
			File.IniWriteValue("HydA", "HydA230", string.Format("{0:0.##}", fclsMain.arrHydA[23]));
			File.IniWriteValue("HydA", "HydA240", string.Format("{0:0.##}", fclsMain.arrHydA[24]));
			File.IniWriteValue("HydA", "HydA250", string.Format("{0:0.##}", fclsMain.arrHydA[25]));
			File.IniWriteValue("HydA", "HydA260", string.Format("{0:0.##}", fclsMain.arrHydA[26]));
			File.IniWriteValue("HydA", "HydA270", string.Format("{0:0.##}", fclsMain.arrHydA[27]));
			File.IniWriteValue("HydA", "HydA280", string.Format("{0:0.##}", fclsMain.arrHydA[28]));
			File.IniWriteValue("HydA", "HydA290", string.Format("{0:0.##}", fclsMain.arrHydA[29]));
			File.IniWriteValue("HydA", "HydA300", string.Format("{0:0.##}", fclsMain.arrHydA[30]));
			File.IniWriteValue("HydA", "HydA310", string.Format("{0:0.##}", fclsMain.arrHydA[31]));
			File.IniWriteValue("HydA", "HydA320", string.Format("{0:0.##}", fclsMain.arrHydA[32]));
			File.IniWriteValue("HydA", "HydA330", string.Format("{0:0.##}", fclsMain.arrHydA[33]));
			File.IniWriteValue("HydA", "HydA340", string.Format("{0:0.##}", fclsMain.arrHydA[34]));
			File.IniWriteValue("HydA", "HydA350", string.Format("{0:0.##}", fclsMain.arrHydA[35]));
			File.IniWriteValue("HydA", "HydA360", string.Format("{0:0.##}", fclsMain.arrHydA[36]));
			// The fields HydA180Low and HydA180High are stored under the shorter keys HydALow and
			// HydAHigh.
			File.IniWriteValue("HydA", "HydALow", string.Format("{0:0.##}", fclsMain.HydA180Low));
			File.IniWriteValue("HydA", "HydAHigh", string.Format("{0:0.##}", fclsMain.HydA180High));
			File.IniWriteValue("HydA", "HysHydA", string.Format("{0:0.##}", fclsMain.HydAHysValue));
			// IniFile catches nothing, so if the file cannot be read or written, the exception
			// leaves this method at that call, and the keys written before it stay on disk.
			File.IniWriteValue("HydA", "HydAAdj", string.Format("{0:0.##}", fclsMain.HydAAdj));
		}
		
		/// <summary>
		/// Mirror of WriteHydA for the [HydB] section: keys HydB0 to HydB360 from arrHydB[0..36],
		/// then HydBLow, HydBHigh, HysHydB and HydBAdj from HydB180Low, HydB180High, HydBHysValue
		/// and HydBAdj.
		/// </summary>
		private void WriteHydB()
		{
			IniFile File = new IniFile (fclsMain.RightCalFile);
			// Section names are compared ignoring case, so [HydB] and [HydA] stay separate, but a
			// hand-edited [hydb] header would receive these keys.
			File.IniWriteValue("HydB", "HydB0", string.Format("{0:0.##}", fclsMain.arrHydB[0]));
			File.IniWriteValue("HydB", "HydB10", string.Format("{0:0.##}", fclsMain.arrHydB[1]));
			File.IniWriteValue("HydB", "HydB20", string.Format("{0:0.##}", fclsMain.arrHydB[2]));
			File.IniWriteValue("HydB", "HydB30", string.Format("{0:0.##}", fclsMain.arrHydB[3]));
			File.IniWriteValue("HydB", "HydB40", string.Format("{0:0.##}", fclsMain.arrHydB[4]));
			File.IniWriteValue("HydB", "HydB50", string.Format("{0:0.##}", fclsMain.arrHydB[5]));
			File.IniWriteValue("HydB", "HydB60", string.Format("{0:0.##}", fclsMain.arrHydB[6]));
			File.IniWriteValue("HydB", "HydB70", string.Format("{0:0.##}", fclsMain.arrHydB[7]));
			File.IniWriteValue("HydB", "HydB80", string.Format("{0:0.##}", fclsMain.arrHydB[8]));
			File.IniWriteValue("HydB", "HydB90", string.Format("{0:0.##}", fclsMain.arrHydB[9]));
			File.IniWriteValue("HydB", "HydB100", string.Format("{0:0.##}", fclsMain.arrHydB[10]));
			File.IniWriteValue("HydB", "HydB110", string.Format("{0:0.##}", fclsMain.arrHydB[11]));
			File.IniWriteValue("HydB", "HydB120", string.Format("{0:0.##}", fclsMain.arrHydB[12]));
			File.IniWriteValue("HydB", "HydB130", string.Format("{0:0.##}", fclsMain.arrHydB[13]));
			File.IniWriteValue("HydB", "HydB140", string.Format("{0:0.##}", fclsMain.arrHydB[14]));
			File.IniWriteValue("HydB", "HydB150", string.Format("{0:0.##}", fclsMain.arrHydB[15]));
			File.IniWriteValue("HydB", "HydB160", string.Format("{0:0.##}", fclsMain.arrHydB[16]));
			File.IniWriteValue("HydB", "HydB170", string.Format("{0:0.##}", fclsMain.arrHydB[17]));
			// A negative point such as -1.5 is written as "-1.5", because the format keeps the
			// sign.
			File.IniWriteValue("HydB", "HydB180", string.Format("{0:0.##}", fclsMain.arrHydB[18]));
			File.IniWriteValue("HydB", "HydB190", string.Format("{0:0.##}", fclsMain.arrHydB[19]));
			File.IniWriteValue("HydB", "HydB200", string.Format("{0:0.##}", fclsMain.arrHydB[20]));
			File.IniWriteValue("HydB", "HydB210", string.Format("{0:0.##}", fclsMain.arrHydB[21]));
			File.IniWriteValue("HydB", "HydB220", string.Format("{0:0.##}", fclsMain.arrHydB[22]));
			File.IniWriteValue("HydB", "HydB230", string.Format("{0:0.##}", fclsMain.arrHydB[23]));
			File.IniWriteValue("HydB", "HydB240", string.Format("{0:0.##}", fclsMain.arrHydB[24]));
			File.IniWriteValue("HydB", "HydB250", string.Format("{0:0.##}", fclsMain.arrHydB[25]));
			File.IniWriteValue("HydB", "HydB260", string.Format("{0:0.##}", fclsMain.arrHydB[26]));
			File.IniWriteValue("HydB", "HydB270", string.Format("{0:0.##}", fclsMain.arrHydB[27]));
			File.IniWriteValue("HydB", "HydB280", string.Format("{0:0.##}", fclsMain.arrHydB[28]));
			File.IniWriteValue("HydB", "HydB290", string.Format("{0:0.##}", fclsMain.arrHydB[29]));
			File.IniWriteValue("HydB", "HydB300", string.Format("{0:0.##}", fclsMain.arrHydB[30]));
			File.IniWriteValue("HydB", "HydB310", string.Format("{0:0.##}", fclsMain.arrHydB[31]));
			File.IniWriteValue("HydB", "HydB320", string.Format("{0:0.##}", fclsMain.arrHydB[32]));
			File.IniWriteValue("HydB", "HydB330", string.Format("{0:0.##}", fclsMain.arrHydB[33]));
			File.IniWriteValue("HydB", "HydB340", string.Format("{0:0.##}", fclsMain.arrHydB[34]));
			File.IniWriteValue("HydB", "HydB350", string.Format("{0:0.##}", fclsMain.arrHydB[35]));
			// arrHydB[36] is the last point. With 37 writes per table, another point would need
			// both index 37 and a key ending in 370.
			File.IniWriteValue("HydB", "HydB360", string.Format("{0:0.##}", fclsMain.arrHydB[36]));
			File.IniWriteValue("HydB", "HydBLow", string.Format("{0:0.##}", fclsMain.HydB180Low));
			File.IniWriteValue("HydB", "HydBHigh", string.Format("{0:0.##}", fclsMain.HydB180High));
			// HysHydB follows the same Hys-first pattern as the other hysteresis keys.
			File.IniWriteValue("HydB", "HysHydB", string.Format("{0:0.##}", fclsMain.HydBHysValue));
			File.IniWriteValue("HydB", "HydBAdj", string.Format("{0:0.##}", fclsMain.HydBAdj));
		}
		
		/// <summary>
		/// Writes the [Epu] section of the right-hand file: Epu0 to Epu360 from arrEpu[0..36], then
		/// EpuLow, EpuHigh, HysEpu and EpuAdj from Epu180Low, Epu180High, EpuHysValue and EpuAdj,
		/// 41 keys in all.
		/// </summary>
		private void WriteEpu()
		{
			// If RightCalFile names a file that does not exist yet, the first call below creates
			// it holding the [Epu] header and Epu0. Every later call rereads that file and adds to
			// it.
			IniFile File = new IniFile (fclsMain.RightCalFile);
			File.IniWriteValue("Epu", "Epu0", string.Format("{0:0.##}", fclsMain.arrEpu[0]));
			File.IniWriteValue("Epu", "Epu10", string.Format("{0:0.##}", fclsMain.arrEpu[1]));
			File.IniWriteValue("Epu", "Epu20", string.Format("{0:0.##}", fclsMain.arrEpu[2]));
			File.IniWriteValue("Epu", "Epu30", string.Format("{0:0.##}", fclsMain.arrEpu[3]));
			File.IniWriteValue("Epu", "Epu40", string.Format("{0:0.##}", fclsMain.arrEpu[4]));
			File.IniWriteValue("Epu", "Epu50", string.Format("{0:0.##}", fclsMain.arrEpu[5]));
			File.IniWriteValue("Epu", "Epu60", string.Format("{0:0.##}", fclsMain.arrEpu[6]));
			File.IniWriteValue("Epu", "Epu70", string.Format("{0:0.##}", fclsMain.arrEpu[7]));
			File.IniWriteValue("Epu", "Epu80", string.Format("{0:0.##}", fclsMain.arrEpu[8]));
			File.IniWriteValue("Epu", "Epu90", string.Format("{0:0.##}", fclsMain.arrEpu[9]));
			File.IniWriteValue("Epu", "Epu100", string.Format("{0:0.##}", fclsMain.arrEpu[10]));
			File.IniWriteValue("Epu", "Epu110", string.Format("{0:0.##}", fclsMain.arrEpu[11]));
			File.IniWriteValue("Epu", "Epu120", string.Format("{0:0.##}", fclsMain.arrEpu[12]));
			File.IniWriteValue("Epu", "Epu130", string.Format("{0:0.##}", fclsMain.arrEpu[13]));
			File.IniWriteValue("Epu", "Epu140", string.Format("{0:0.##}", fclsMain.arrEpu[14]));
			File.IniWriteValue("Epu", "Epu150", string.Format("{0:0.##}", fclsMain.arrEpu[15]));
			File.IniWriteValue("Epu", "Epu160", string.Format("{0:0.##}", fclsMain.arrEpu[16]));
			File.IniWriteValue("Epu", "Epu170", string.Format("{0:0.##}", fclsMain.arrEpu[17]));
			// For arrEpu[18] = 42.25 the written line is Epu180=42.25.
			File.IniWriteValue("Epu", "Epu180", string.Format("{0:0.##}", fclsMain.arrEpu[18]));
			File.IniWriteValue("Epu", "Epu190", string.Format("{0:0.##}", fclsMain.arrEpu[19]));
			File.IniWriteValue("Epu", "Epu200", string.Format("{0:0.##}", fclsMain.arrEpu[20]));
			File.IniWriteValue("Epu", "Epu210", string.Format("{0:0.##}", fclsMain.arrEpu[21]));
			File.IniWriteValue("Epu", "Epu220", string.Format("{0:0.##}", fclsMain.arrEpu[22]));
			File.IniWriteValue("Epu", "Epu230", string.Format("{0:0.##}", fclsMain.arrEpu[23]));
			File.IniWriteValue("Epu", "Epu240", string.Format("{0:0.##}", fclsMain.arrEpu[24]));
			File.IniWriteValue("Epu", "Epu250", string.Format("{0:0.##}", fclsMain.arrEpu[25]));
			File.IniWriteValue("Epu", "Epu260", string.Format("{0:0.##}", fclsMain.arrEpu[26]));
			File.IniWriteValue("Epu", "Epu270", string.Format("{0:0.##}", fclsMain.arrEpu[27]));
			File.IniWriteValue("Epu", "Epu280", string.Format("{0:0.##}", fclsMain.arrEpu[28]));
			File.IniWriteValue("Epu", "Epu290", string.Format("{0:0.##}", fclsMain.arrEpu[29]));
			File.IniWriteValue("Epu", "Epu300", string.Format("{0:0.##}", fclsMain.arrEpu[30]));
			File.IniWriteValue("Epu", "Epu310", string.Format("{0:0.##}", fclsMain.arrEpu[31]));
			File.IniWriteValue("Epu", "Epu320", string.Format("{0:0.##}", fclsMain.arrEpu[32]));
			File.IniWriteValue("Epu", "Epu330", string.Format("{0:0.##}", fclsMain.arrEpu[33]));
			File.IniWriteValue("Epu", "Epu340", string.Format("{0:0.##}", fclsMain.arrEpu[34]));
			File.IniWriteValue("Epu", "Epu350", string.Format("{0:0.##}", fclsMain.arrEpu[35]));
			File.IniWriteValue("Epu", "Epu360", string.Format("{0:0.##}", fclsMain.arrEpu[36]));
			// Epu180Low goes under EpuLow, and Epu180High under EpuHigh on the next line.
			File.IniWriteValue("Epu", "EpuLow", string.Format("{0:0.##}", fclsMain.Epu180Low));
			File.IniWriteValue("Epu", "EpuHigh", string.Format("{0:0.##}", fclsMain.Epu180High));
			File.IniWriteValue("Epu", "HysEpu", string.Format("{0:0.##}", fclsMain.EpuHysValue));
			// A key that already exists is rewritten with this method's spelling of Key, since the
			// whole line is replaced.
			File.IniWriteValue("Epu", "EpuAdj", string.Format("{0:0.##}", fclsMain.EpuAdj));
		}
		
		/// <summary>
		/// Writes the [CabAlt] section: keys CabAlt0 to CabAlt360 from arrCabAlt[0..36], then
		/// CabAltLow, CabAltHigh, HysCabAlt and CabAltAdj. It shares the right-hand file with
		/// FuelAft, HydA, HydB and Epu.
		/// </summary>
		private void WriteCabAlt()
		{
			// The order in which the right-file methods run only decides where a missing section
			// lands, because a new header is appended at the end of the file. Values inside an
			// existing section are updated in place.
			IniFile File = new IniFile (fclsMain.RightCalFile);
			File.IniWriteValue("CabAlt", "CabAlt0", string.Format("{0:0.##}", fclsMain.arrCabAlt[0]));
			File.IniWriteValue("CabAlt", "CabAlt10", string.Format("{0:0.##}", fclsMain.arrCabAlt[1]));
			File.IniWriteValue("CabAlt", "CabAlt20", string.Format("{0:0.##}", fclsMain.arrCabAlt[2]));
			File.IniWriteValue("CabAlt", "CabAlt30", string.Format("{0:0.##}", fclsMain.arrCabAlt[3]));
			File.IniWriteValue("CabAlt", "CabAlt40", string.Format("{0:0.##}", fclsMain.arrCabAlt[4]));
			File.IniWriteValue("CabAlt", "CabAlt50", string.Format("{0:0.##}", fclsMain.arrCabAlt[5]));
			File.IniWriteValue("CabAlt", "CabAlt60", string.Format("{0:0.##}", fclsMain.arrCabAlt[6]));
			File.IniWriteValue("CabAlt", "CabAlt70", string.Format("{0:0.##}", fclsMain.arrCabAlt[7]));
			File.IniWriteValue("CabAlt", "CabAlt80", string.Format("{0:0.##}", fclsMain.arrCabAlt[8]));
			File.IniWriteValue("CabAlt", "CabAlt90", string.Format("{0:0.##}", fclsMain.arrCabAlt[9]));
			File.IniWriteValue("CabAlt", "CabAlt100", string.Format("{0:0.##}", fclsMain.arrCabAlt[10]));
			File.IniWriteValue("CabAlt", "CabAlt110", string.Format("{0:0.##}", fclsMain.arrCabAlt[11]));
			File.IniWriteValue("CabAlt", "CabAlt120", string.Format("{0:0.##}", fclsMain.arrCabAlt[12]));
			File.IniWriteValue("CabAlt", "CabAlt130", string.Format("{0:0.##}", fclsMain.arrCabAlt[13]));
			File.IniWriteValue("CabAlt", "CabAlt140", string.Format("{0:0.##}", fclsMain.arrCabAlt[14]));
			File.IniWriteValue("CabAlt", "CabAlt150", string.Format("{0:0.##}", fclsMain.arrCabAlt[15]));
			File.IniWriteValue("CabAlt", "CabAlt160", string.Format("{0:0.##}", fclsMain.arrCabAlt[16]));
			File.IniWriteValue("CabAlt", "CabAlt170", string.Format("{0:0.##}", fclsMain.arrCabAlt[17]));
			// CabAlt180 carries arrCabAlt[18], the middle point of the table.
			File.IniWriteValue("CabAlt", "CabAlt180", string.Format("{0:0.##}", fclsMain.arrCabAlt[18]));
			File.IniWriteValue("CabAlt", "CabAlt190", string.Format("{0:0.##}", fclsMain.arrCabAlt[19]));
			File.IniWriteValue("CabAlt", "CabAlt200", string.Format("{0:0.##}", fclsMain.arrCabAlt[20]));
			File.IniWriteValue("CabAlt", "CabAlt210", string.Format("{0:0.##}", fclsMain.arrCabAlt[21]));
			File.IniWriteValue("CabAlt", "CabAlt220", string.Format("{0:0.##}", fclsMain.arrCabAlt[22]));
			File.IniWriteValue("CabAlt", "CabAlt230", string.Format("{0:0.##}", fclsMain.arrCabAlt[23]));
			File.IniWriteValue("CabAlt", "CabAlt240", string.Format("{0:0.##}", fclsMain.arrCabAlt[24]));
			File.IniWriteValue("CabAlt", "CabAlt250", string.Format("{0:0.##}", fclsMain.arrCabAlt[25]));
			File.IniWriteValue("CabAlt", "CabAlt260", string.Format("{0:0.##}", fclsMain.arrCabAlt[26]));
			File.IniWriteValue("CabAlt", "CabAlt270", string.Format("{0:0.##}", fclsMain.arrCabAlt[27]));
			File.IniWriteValue("CabAlt", "CabAlt280", string.Format("{0:0.##}", fclsMain.arrCabAlt[28]));
			File.IniWriteValue("CabAlt", "CabAlt290", string.Format("{0:0.##}", fclsMain.arrCabAlt[29]));
			File.IniWriteValue("CabAlt", "CabAlt300", string.Format("{0:0.##}", fclsMain.arrCabAlt[30]));
			File.IniWriteValue("CabAlt", "CabAlt310", string.Format("{0:0.##}", fclsMain.arrCabAlt[31]));
			File.IniWriteValue("CabAlt", "CabAlt320", string.Format("{0:0.##}", fclsMain.arrCabAlt[32]));
			File.IniWriteValue("CabAlt", "CabAlt330", string.Format("{0:0.##}", fclsMain.arrCabAlt[33]));
			File.IniWriteValue("CabAlt", "CabAlt340", string.Format("{0:0.##}", fclsMain.arrCabAlt[34]));
			File.IniWriteValue("CabAlt", "CabAlt350", string.Format("{0:0.##}", fclsMain.arrCabAlt[35]));
			// arrCabAlt[36] is the last point written, under CabAlt360.
			File.IniWriteValue("CabAlt", "CabAlt360", string.Format("{0:0.##}", fclsMain.arrCabAlt[36]));
			File.IniWriteValue("CabAlt", "CabAltLow", string.Format("{0:0.##}", fclsMain.CabAlt180Low));
			File.IniWriteValue("CabAlt", "CabAltHigh", string.Format("{0:0.##}", fclsMain.CabAlt180High));
			File.IniWriteValue("CabAlt", "HysCabAlt", string.Format("{0:0.##}", fclsMain.CabAltHysValue));
			// Last key of [CabAlt]. If CabAltAdj was already present, its old line is overwritten
			// rather than duplicated.
			File.IniWriteValue("CabAlt", "CabAltAdj", string.Format("{0:0.##}", fclsMain.CabAltAdj));
		}
		
		/// <summary>
		/// Writes the [Pitch] section to the left-hand file, not the right: 19 points, Pitch0 to
		/// Pitch180 from arrPitch[0] to arrPitch[18], then PitchLow, PitchHigh, HysPitch and
		/// PitchAdj, 23 keys in all. arrPitch needs at least 19 entries.
		/// </summary>
		private void WritePitch()
		{
			// LeftCalFile, unlike the five methods above, so a [Pitch] section in the right-hand
			// file would not be touched.
			IniFile File = new IniFile (fclsMain.LeftCalFile);
			File.IniWriteValue("Pitch", "Pitch0", string.Format("{0:0.##}", fclsMain.arrPitch[0]));
			File.IniWriteValue("Pitch", "Pitch10", string.Format("{0:0.##}", fclsMain.arrPitch[1]));
			File.IniWriteValue("Pitch", "Pitch20", string.Format("{0:0.##}", fclsMain.arrPitch[2]));
			File.IniWriteValue("Pitch", "Pitch30", string.Format("{0:0.##}", fclsMain.arrPitch[3]));
			File.IniWriteValue("Pitch", "Pitch40", string.Format("{0:0.##}", fclsMain.arrPitch[4]));
			File.IniWriteValue("Pitch", "Pitch50", string.Format("{0:0.##}", fclsMain.arrPitch[5]));
			File.IniWriteValue("Pitch", "Pitch60", string.Format("{0:0.##}", fclsMain.arrPitch[6]));
			File.IniWriteValue("Pitch", "Pitch70", string.Format("{0:0.##}", fclsMain.arrPitch[7]));
			File.IniWriteValue("Pitch", "Pitch80", string.Format("{0:0.##}", fclsMain.arrPitch[8]));
			File.IniWriteValue("Pitch", "Pitch90", string.Format("{0:0.##}", fclsMain.arrPitch[9]));
			File.IniWriteValue("Pitch", "Pitch100", string.Format("{0:0.##}", fclsMain.arrPitch[10]));
			File.IniWriteValue("Pitch", "Pitch110", string.Format("{0:0.##}", fclsMain.arrPitch[11]));
			File.IniWriteValue("Pitch", "Pitch120", string.Format("{0:0.##}", fclsMain.arrPitch[12]));
			File.IniWriteValue("Pitch", "Pitch130", string.Format("{0:0.##}", fclsMain.arrPitch[13]));
			File.IniWriteValue("Pitch", "Pitch140", string.Format("{0:0.##}", fclsMain.arrPitch[14]));
			File.IniWriteValue("Pitch", "Pitch150", string.Format("{0:0.##}", fclsMain.arrPitch[15]));
			File.IniWriteValue("Pitch", "Pitch160", string.Format("{0:0.##}", fclsMain.arrPitch[16]));
			File.IniWriteValue("Pitch", "Pitch170", string.Format("{0:0.##}", fclsMain.arrPitch[17]));
			// Pitch180 is the last point at index 18, where the other tables run on to index 36
			// and key 360.
			File.IniWriteValue("Pitch", "Pitch180", string.Format("{0:0.##}", fclsMain.arrPitch[18]));
			// The limits come from Pitch90Low and Pitch90High. These field names carry 90 where
			// the others carry 180, and the keys drop the number either way.
			File.IniWriteValue("Pitch", "PitchLow", string.Format("{0:0.##}", fclsMain.Pitch90Low));
			File.IniWriteValue("Pitch", "PitchHigh", string.Format("{0:0.##}", fclsMain.Pitch90High));
			File.IniWriteValue("Pitch", "HysPitch", string.Format("{0:0.##}", fclsMain.PitchHysValue));
			// Last write of the method. PitchAdj ends up last in a freshly created [Pitch]
			// section.
			File.IniWriteValue("Pitch", "PitchAdj", string.Format("{0:0.##}", fclsMain.PitchAdj));
		}
		
	}
}
