// Stands in for Falcon 4's shared memory reader (namespace F4SharedMem).
// The flight data comes from falcon.txt in the stand-in folder: one "field = value" line per
// FlightData field. Arrays are comma lists, string arrays are "|" lists (their spaces are kept).
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using StandIns;

namespace F4SharedMem
{
    public enum FalconDataFormats
    {
        FLIGHT,
        BMS,
        AF,
        OPENFALCON
    }

    /// <summary>
    /// The fields of Falcon's flight data that fclsMain.bw_DoSharedMem reads. The arrays start at
    /// the sizes the callers index (DED/PFL lines 0..4, tacanInfo[1], ecmBits 0..4).
    /// </summary>
    public class FlightData
    {
        // Versions
        public int VersionNum;
        public int VersionNum2;
        public int BMSVersionMajor;
        public int BMSVersionMinor;
        public int BMSBuildNumber;

        // Light, power and status words
        public int lightBits;
        public int lightBits2;
        public int lightBits3;
        public int hsiBits;
        public int blinkBits;
        public int powerBits;
        public int miscBits;
        public int cmdsMode;
        public int altBits;
        public int MainPower;
        public int vehicleACD;
        public int currentTime;

        // Engine and airframe
        public float oilPressure;
        public float nozzlePos;
        public float vtolPos;
        public float rpm;
        public float ftit;
        public float fuelFlow;
        public float fwd;
        public float aft;
        public float total;
        public float epuFuel;
        public float hydPressureA;
        public float hydPressureB;
        public float cabinAlt;
        public float speedBrake;
        public float tefPos;
        public float z;
        public float aauz;
        public int AltCalReading;
        public float yaw;
        public float gs;
        public float TrimPitch;
        public float TrimRoll;
        public float TrimYaw;
        public float bumpIntensity;
        public float latitude;
        public float longitude;

        // Countermeasures, radios and IFF
        public float ChaffCount;
        public float FlareCount;
        public int BupUhfFreq;
        public int BupUhfPreset;
        public int AUXTChan;
        public int[] tacanInfo = new int[2];
        public uint[] ecmBits = new uint[5];
        public char ecmOper;
        public byte[] RwrInfo = new byte[0];
        public int iffBackupMode1Digit1;
        public int iffBackupMode1Digit2;
        public int iffBackupMode3ADigit1;
        public int iffBackupMode3ADigit2;

        // Multiplayer
        public byte pilotsOnline;
        public string[] pilotsCallsign = new string[0];
        public byte[] pilotsStatus = new byte[0];

        // DED and PFL text and their inverse-video masks
        public string[] DEDLines = { "", "", "", "", "" };
        public string[] Invert = { "", "", "", "", "" };
        public string[] PFLLines = { "", "", "", "", "" };
        public string[] PFLInvert = { "", "", "", "", "" };
    }

    public class Reader
    {
        // Every format reads the same falcon.txt.
        public Reader(FalconDataFormats format)
        {
        }

        /// <summary>
        /// Null while falcon.txt is absent (the sim is not running); otherwise a new FlightData
        /// filled from its lines. Lines naming no field are ignored.
        /// </summary>
        public FlightData GetCurrentData()
        {
            string path = StandInFolder.File("falcon.txt");
            if (!File.Exists(path))
                return null;

            FlightData data = new FlightData();
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;

                FieldInfo field = typeof(FlightData).GetField(line.Substring(0, eq).Trim());
                if (field == null)
                    continue;

                string text = line.Substring(eq + 1);
                if (text.StartsWith(" "))
                    text = text.Substring(1);
                field.SetValue(data, Parse(field.FieldType, text, field.GetValue(data)));
            }
            return data;
        }

        // An array is never made shorter than the one it replaces, so the indexes the callers
        // read stay valid; the missing entries are 0 or "".
        private static object Parse(Type type, string text, object current)
        {
            if (!type.IsArray)
                return ParseOne(type, text);

            Type element = type.GetElementType();
            string[] items = element == typeof(string) ? text.Split('|') : text.Split(',');
            Array array = Array.CreateInstance(element, Math.Max(items.Length, ((Array)current).Length));
            for (int i = 0; i < array.Length; i++)
            {
                if (i < items.Length)
                    array.SetValue(ParseOne(element, items[i]), i);
                else if (element == typeof(string))
                    array.SetValue("", i);
            }
            return array;
        }

        private static object ParseOne(Type type, string text)
        {
            if (type == typeof(string))
                return text;
            if (type == typeof(char))
                return (char)int.Parse(text.Trim(), CultureInfo.InvariantCulture);
            return Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
        }
    }
}
