/*
 * Reads flight simulator state through the FSUIPC client library and turns it into public fields
 * in engineering units and packed integer flag words. GetCurrentData opens the connection and
 * calls Process to refresh the default-group offsets. It then converts raw values, copies switch,
 * gear and marker states into private fields, and runs the flag builders in a fixed order ending
 * with MasterCaution. The builders share state: CreatelightBits sets T_L_CFG for CreatelightBits2,
 * CreatelightBits3 sets GearDown for the next update's CreatelightBits, and MasterCaution compares
 * the finished words with copies kept from the previous update. FsVersion and GetAircraft are
 * separate one-off reads, and Version stays 0 until FsVersion has run.
 */
using System;
using System.Collections;

namespace AIC
{
    // class for getting data from FSUIPC
    public class FsData
    {
        // misc stuff
        public byte[] tacanInfo = new byte[2];

        #region FSUIPC offsets
        ///////////////////////////////////// 
        //  Initialize offset variables
        /////////////////////////////////////
        FSUIPC.Offset<ushort> FsSimVersion = new FSUIPC.Offset<ushort>(0x3308);
        FSUIPC.Offset<int> avionics = new FSUIPC.Offset<int>(0x2E80);
        FSUIPC.Offset<byte[]> fsLocalDateTime = new FSUIPC.Offset<byte[]>(0x238, 10);
        /// <summary>
        /// Both aircraft strings belong to the AircraftInfo group, so the plain Process call in
        /// GetCurrentData skips them and only the group-specific Process in GetAircraft refreshes
        /// them.
        /// </summary>
        FSUIPC.Offset<string> aircraftManfacture = new FSUIPC.Offset<string>("AircraftInfo", 0x3160, 24);
        FSUIPC.Offset<string> aircraftType = new FSUIPC.Offset<string>("AircraftInfo", 0x3500, 24);
        FSUIPC.Offset<BitArray> lights = new FSUIPC.Offset<BitArray>(0xD0C, 2);
        FSUIPC.Offset<short> pause = new FSUIPC.Offset<short>(0x262, true);
        FSUIPC.Offset<Int32> airspeed = new FSUIPC.Offset<Int32>(0x2BC);
        FSUIPC.Offset<Int64> altitude = new FSUIPC.Offset<Int64>(0x570);
        FSUIPC.Offset<Int32> pitch = new FSUIPC.Offset<Int32>(0x578);
        FSUIPC.Offset<Int32> bank = new FSUIPC.Offset<Int32>(0x57C);
        FSUIPC.Offset<short> aoa = new FSUIPC.Offset<short>(0x11BE);
        FSUIPC.Offset<Int32> vvi = new FSUIPC.Offset<Int32>(0x2C8);
        FSUIPC.Offset<UInt32> heading = new FSUIPC.Offset<UInt32>(0x580);
        FSUIPC.Offset<Int16> Eng1N2 = new FSUIPC.Offset<Int16>(0x896);
        FSUIPC.Offset<short> Eng1N1 = new FSUIPC.Offset<short>(0x898);
        FSUIPC.Offset<UInt16> Eng1OilPress = new FSUIPC.Offset<UInt16>(0x8BA);
        FSUIPC.Offset<short> Eng1EGT = new FSUIPC.Offset<short>(0x8BE);
        FSUIPC.Offset<int> Turb1Temp = new FSUIPC.Offset<int>(0x8F0);
        FSUIPC.Offset<double> Eng1FuelFlow = new FSUIPC.Offset<double>(0x918);
        FSUIPC.Offset<double> compass = new FSUIPC.Offset<double>(0x2CC);
        FSUIPC.Offset<uint> FuelTotal = new FSUIPC.Offset<uint>(0x126C);
        FSUIPC.Offset<uint> FuelTotalFSX = new FSUIPC.Offset<uint>(0x126C);
        FSUIPC.Offset<Int32> fuelMainLeftPer = new FSUIPC.Offset<Int32>(0xB7C);
        FSUIPC.Offset<Int32> fuelMainLeftCap = new FSUIPC.Offset<Int32>(0xB80);
        FSUIPC.Offset<Int32> fuelMainRightPer = new FSUIPC.Offset<Int32>(0xB94);
        FSUIPC.Offset<Int32> fuelMainRightCap = new FSUIPC.Offset<Int32>(0xB98);
        FSUIPC.Offset<Int32> fuelAuxLeftPer = new FSUIPC.Offset<Int32>(0xB84);
        FSUIPC.Offset<Int32> fuelAuxLeftCap = new FSUIPC.Offset<Int32>(0xB88);
        FSUIPC.Offset<Int32> fuelAuxRightPer = new FSUIPC.Offset<Int32>(0xB9C);
        FSUIPC.Offset<Int32> fuelAuxRightCap = new FSUIPC.Offset<Int32>(0xBA0);
        FSUIPC.Offset<double> Hyd1 = new FSUIPC.Offset<double>(0x2B08);
        FSUIPC.Offset<double> Hyd2 = new FSUIPC.Offset<double>(0x2C08);
        FSUIPC.Offset<double> elvTrim = new FSUIPC.Offset<double>(0x2EA0);
        FSUIPC.Offset<double> ailTrim = new FSUIPC.Offset<double>(0x2EB0);
        FSUIPC.Offset<double> rudTrim = new FSUIPC.Offset<double>(0x2EC0);
        FSUIPC.Offset<int> FlapsControl = new FSUIPC.Offset<int>(0xBDC);
        FSUIPC.Offset<ushort> COM1 = new FSUIPC.Offset<ushort>(0x34E);
        FSUIPC.Offset<ushort> COM1stby = new FSUIPC.Offset<ushort>(0x311A);
        FSUIPC.Offset<ushort> COM2 = new FSUIPC.Offset<ushort>(0x3118);
        FSUIPC.Offset<ushort> COM2stby = new FSUIPC.Offset<ushort>(0x311C);
        FSUIPC.Offset<ushort> Xpndr = new FSUIPC.Offset<ushort>(0x354);
        FSUIPC.Offset<ushort> Planeonground = new FSUIPC.Offset<ushort>(0x366);
        FSUIPC.Offset<Int16> parking = new FSUIPC.Offset<Int16>(0xBC8);
        FSUIPC.Offset<int> gearNose = new FSUIPC.Offset<int>(0xBEC);
        FSUIPC.Offset<int> gearRight = new FSUIPC.Offset<int>(0xBF0);
        FSUIPC.Offset<int> gearLeft = new FSUIPC.Offset<int>(0xBF4);
        FSUIPC.Offset<int> spoilerRight = new FSUIPC.Offset<int>(0xBD0);
        FSUIPC.Offset<int> spoilerLeft = new FSUIPC.Offset<int>(0xBD4);
        FSUIPC.Offset<ushort> eng1Starter = new FSUIPC.Offset<ushort>(0x892);
        FSUIPC.Offset<uint> apMaster = new FSUIPC.Offset<uint>(0x7BC);
        FSUIPC.Offset<double> tailHook = new FSUIPC.Offset<double>(0x3BA0);
        FSUIPC.Offset<Int16> pitot = new FSUIPC.Offset<Int16>(0x29C);
        FSUIPC.Offset<double> canopy = new FSUIPC.Offset<double>(0x2A70);
        FSUIPC.Offset<byte> stall = new FSUIPC.Offset<byte>(0x36C);
        FSUIPC.Offset<Int16> markerOuter = new FSUIPC.Offset<Int16>(0xBB0);
        FSUIPC.Offset<Int16> markerMiddle = new FSUIPC.Offset<Int16>(0xBAE);
        FSUIPC.Offset<Int16> markerInner = new FSUIPC.Offset<Int16>(0xBAC);
        FSUIPC.Offset<UInt32> generatorActive = new FSUIPC.Offset<UInt32>(0x3B7C);
        FSUIPC.Offset<UInt16> Smoke = new FSUIPC.Offset<UInt16>(0x5D8);
        FSUIPC.Offset<UInt32> mainGenSwitch = new FSUIPC.Offset<UInt32>(0x3B78);
        FSUIPC.Offset<UInt32> battSwitch = new FSUIPC.Offset<UInt32>(0x281C);
        #endregion


        ////////////////////////////////////
        //  Variables for reading
        ////////////////////////////////////
        #region variables for reading
        // FS version
        public int Version;
        // manfacture
        public string AcManfacture;
        // aircraftname
        public string AcType;
        // speed
        public float Airspeed;
        // Alt
        public float Altitude;
        // Pitch
        public float Pitch;
        // Bank
        public float Bank;
        // vertical speed rate
        public float VerticalSpeed;
        // AoA to horizon
        public float Aoa;
        // Heading
        public float Heading;
        //Engine 1 oil pressure
        public float OilPress;
        // rotation speed
        public float Rpm;
        // N1
        public float N1;
        // N2
        public float N2;
        // Jet TIT
        public float Ftit;
        // Jet fuel flow
        public float FuelFlow;

        //Fuel Quantity testing
        public float FuelLeft;
        /// <summary>
        /// Per fields hold a whole percent and Cap fields a capacity in pounds for each tank; they
        /// are intermediates recomputed on every update behind the public FuelLeft, FuelLeftAux,
        /// FuelRight and FuelRightAux.
        /// </summary>
        private float FuelLeftPer;
        private float FuelLeftCap;
        public float FuelLeftAux;
        private float FuelLeftAuxPer;
        private float FuelLeftAuxCap;
        public float FuelRight;
        private float FuelRightPer;
        private float FuelRightCap;
        public float FuelRightAux;
        private float FuelRightAuxPer;
        private float FuelRightAuxCap;

        // compass
        public float Compass;
        // Total fuel
        public float TotalFuel;
        // forward and aft fuel tanks
        public float fwd;
        /// <summary>
        /// aft holds the left main plus left aux tanks and fwd the right main plus right aux tanks,
        /// both in pounds; CreatelightBits2 tests aft against 300 and fwd against 250.
        /// </summary>
        public float aft;
        // hydrolic system A
        public float HydA;
        // hydrolic system B
        public float HydB;
        // Uhf
        public float UhfFreq;
        public int UhfChan;
        // trim
        public float PitchTrim;
        public float RollTrim;
        public float YawTrim;
        // chaff
        public int ChaffCount;
        // flare
        public int FlareCount;
        public int AUXTChan;
        // COMM1
        public ushort COMM1;
        public ushort COMM1_stby;
        // Xponder
        public ushort Xponder;
        // FlapsControl
        public int Flaps;

        /// <summary>
        /// Each word is reset to zero and rebuilt on every successful GetCurrentData, with one
        /// constant added for each condition that holds, so each word is a set of bit flags.
        /// </summary>
        public int lightBits;
        public int lightBits2;
        public int lightBits3;
        public int hsiBits;
        public int powerBits;

        /// <summary>
        /// GearDown is written by CreatelightBits3 but read by CreatelightBits, which runs earlier,
        /// so it carries the previous update's gear state; T_L_CFG is written by CreatelightBits
        /// and read by CreatelightBits2 in the same update.
        /// </summary>
        bool GearDown;
        bool T_L_CFG;

        #endregion

        ///////////////////////////////////
        //  Update data by FSUIPC
        ///////////////////////////////////
        public bool GetCurrentData()
        {
            // get all the data from FSUIPC
            try
            {
                // The false result of openFSUIPC is ignored here. Any exception thrown by Process
                // or by a conversion lands in the catch below, and the method returns false.
                // Fields assigned before the failure keep their new values, and the rest keep the
                // previous ones.
                openFSUIPC();

                // Perfom Read/Writes to FSUIPC
                FSUIPC.FSUIPCConnection.Process();

                // calculate airspeed to knot
                this.Airspeed = airspeed.Value / 128.0f; // kias
                // calculate altitude to feet
                this.Altitude = altitude.Value * 3.28084f / (float)(0xffffffff); // feet
                // calculate pitch to degrees 
                this.Pitch = pitch.Value * 360.0f / (float)(0xffffffff); // degree
                // calculate bank to degrees
                this.Bank = bank.Value * 360.0f / (float)(0xffffffff); // degree
                // calculate heading angle to degrees
                this.Heading = (float)heading.Value * 360.0f / (float)(0xffffffff); // degree
                // calculate VSI to feet per second
                this.VerticalSpeed = vvi.Value * 60 * 3.28084f / 256; // fps
                // calculate AoA to degree
                this.Aoa = 100 - 100.0f * aoa.Value / (32767.0f); // degree
                // calculate Engine 1 oilpress 
                this.OilPress = Eng1OilPress.Value * 55.0f / 16384; // psi
                // calcuate rpm as percent
                this.Rpm = Eng1N2.Value * 100.0f / 16384.0f; // %
                // N1 and N2 use the same 16384-per-100-percent scale as Rpm, so a raw 8192 gives
                // 50 percent; Rpm and N2 are both computed from the same N2 offset.
                this.N1 = Eng1N1.Value * 100.0f / 16384.0f; // %
                this.N2 = Eng1N2.Value * 100.0f / 16384.0f;// %
                // calculate jet TIT to celcius
                this.Ftit = Turb1Temp.Value / 16384.0f; // C
                // calculate fuel flow in pound per hour
                this.FuelFlow = Convert.ToSingle(Eng1FuelFlow.Value); // pph

                // get total fuel
                // check FS version first
                if (Version == 8)
                {
                    // Version is 0 until FsVersion stores the simulator's value, so before that
                    // call the else branch is always taken.
                    this.TotalFuel = FuelTotalFSX.Value; // pounds fuel
                }
                else
                {
                    this.TotalFuel = FuelTotal.Value;
                }

                //set up left main tank for FSX only
                FuelLeftPer = fuelMainLeftPer.Value * 100 / 8388608;
                // FuelLeftPer above is computed in integer arithmetic and truncated to a whole
                // percent: raw 4194304 gives 50, while raw 4194303 gives 49. The capacity is then
                // scaled by 6.7 to pounds.
                FuelLeftCap = fuelMainLeftCap.Value * 6.7f;  //from KG to pounds
                // Worked through: a capacity of 100 becomes 670 pounds, and at 50 percent FuelLeft
                // is 670 / 100 * 50 = 335.
                FuelLeft = (FuelLeftCap / 100) * FuelLeftPer;

                //set up left aux tank for FSX only
                FuelLeftAuxPer = fuelAuxLeftPer.Value * 100 / 8388608;
                FuelLeftAuxCap = fuelAuxLeftCap.Value * 6.7f;  //from KG to pounds
                FuelLeftAux = (FuelLeftAuxCap / 100) * FuelLeftAuxPer;
                aft = FuelLeft + FuelLeftAux;

                //set up right main tank for FSX only
                FuelRightPer = fuelMainRightPer.Value * 100 / 8388608;
                FuelRightCap = fuelMainRightCap.Value * 6.7f;  //from KG to pounds
                FuelRight = (FuelRightCap / 100) * FuelRightPer;

                //set up right aux tank for FSX only
                FuelRightAuxPer = fuelAuxRightPer.Value * 100 / 8388608;
                FuelRightAuxCap = fuelAuxRightCap.Value * 6.7f;  //from KG to pounds
                FuelRightAux = (FuelRightAuxCap / 100) * FuelRightAuxPer;
                // The right-side sum becomes fwd, so a low-fuel flag for fwd reflects only the
                // right main and aux tanks.
                fwd = FuelRight + FuelRightAux;

                // get compass
                this.Compass = System.Convert.ToSingle(compass.Value); // degree

                // Hyd systems
                this.HydA = System.Convert.ToSingle(Hyd1.Value);
                this.HydB = System.Convert.ToSingle(Hyd2.Value);

                // UHF
                this.UhfFreq = 2923f;
                // UHF, AUX TACAN and countermeasure values are fixed constants written on every
                // update, not read from the simulator.
                this.UhfChan = 00;    // NAVY

                // COM1
                this.COMM1 = COM1.Value; // Mhz
                // COM1 standby
                this.COMM1_stby = COM1stby.Value;

                // Xponder
                this.Xponder = Xpndr.Value;

                //FlapsControl
                this.Flaps = FlapsControl.Value;

                // trim
                this.PitchTrim = Convert.ToSingle(elvTrim.Value) * 60; // pitch trim
                // Only the upper end is clamped: elevator trim 0.06 times 60 gives 3.6 and is cut
                // to 3.2, while negative results pass through unchanged.
                if (this.PitchTrim >= 3.2f)
                {
                    this.PitchTrim = 3.2f;
                }
                // Roll and yaw trim use the factor 17 and are not clamped in either direction.
                this.RollTrim = Convert.ToSingle(ailTrim.Value) * 17; // roll trim
                this.YawTrim = Convert.ToSingle(rudTrim.Value) * 17; // yaw trim

                // AUX TACAN
                this.AUXTChan = 41;
                // Only index 1 of tacanInfo is written here; index 0 keeps whatever value it had,
                // zero by default.
                this.tacanInfo[1] = 3; // XY
                // chaff/lare
                this.ChaffCount = 60;
                this.FlareCount = 60;

                //switches
                MainGenSw = mainGenSwitch.Value;
                // A battery switch value of 0 makes CreatelightBits, CreatelightBits2,
                // CreatelightBits3 and CreateHsiBits return early, while CreatePowerBits ignores
                // it.
                MasterBattSw = battSwitch.Value;

                //Get values for lights and what not
                TF = Smoke.Value;
                Wow = Planeonground.Value;
                Can = canopy.Value;
                ApMaster = apMaster.Value;
                Hook = tailHook.Value;
                JSF = eng1Starter.Value;
                PH = pitot.Value;
                MainGen = generatorActive.Value;
                GearNose = gearNose.Value;
                GearLeft = gearLeft.Value;
                GearRight = gearRight.Value;
                ParkingBr = parking.Value;
                // SpeedBrake follows only the right spoiler value.
                SpeedBrake = spoilerRight.Value;
                OM = markerOuter.Value;
                MM = markerMiddle.Value;

                // The order is required: CreatelightBits sets T_L_CFG before CreatelightBits2
                // reads it, CreatelightBits3 updates GearDown only after CreatelightBits has used
                // the old value, and MasterCaution must see every finished word.
                CreatelightBits();
                CreatelightBits2();
                CreatelightBits3();
                CreateHsiBits();
                CreatePowerBits();
                MasterCaution();

                return true;
            }
            catch
            {
                // The bare catch swallows every exception, so the caller learns only that the
                // update failed, not why.
                return false;
            }
        }

        ////////////////////////////////////
        //  FSUIPC handling
        ////////////////////////////////////
        // connect FSUIPC
        public bool openFSUIPC()
        {
            // A failure to open is turned into a false result instead of an exception.
            try
            {
                FSUIPC.FSUIPCConnection.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }
        // disconnect FSUIPC
        public void Disconnect()
        {
            FSUIPC.FSUIPCConnection.Close();
        }
        // Check Flight Simulator version
        public void FsVersion()
        {
            try
            {
                // The connection is closed before reopening and closed again after the read, so
                // this method does not leave it open. Any failure is swallowed, and Version keeps
                // its earlier value.
                Disconnect();
                openFSUIPC();
                FSUIPC.FSUIPCConnection.Process();

                this.Version = FsSimVersion.Value;
                Disconnect();
            }
            catch
            {
            }
        }
        // Aircraft information manfacture
        public void GetAircraft()
        {
            // Unlike FsVersion, this method has no catch, so an exception from Open or Process
            // reaches the caller, and on success the connection stays open afterwards.
            Disconnect();
            openFSUIPC();
            // Only offsets in the AircraftInfo group are refreshed by this call.
            FSUIPC.FSUIPCConnection.Process("AircraftInfo");
            this.AcType = aircraftType.Value;
            this.AcManfacture = aircraftManfacture.Value;
        }

        private void CreatelightBits()
        {
            // Each flag is added at most once per update, so the additions act like a bitwise OR;
            // with the battery switch at 0 the word stays 0.
            lightBits = 0;
            if (MasterBattSw == 0)
            {
                return;
            }
            if (TF == 1)
            {
                lightBits = lightBits + 0x0002; // bit 1
            }
            if (Wow == 1)
            {
                lightBits = lightBits + 0x0010; // bit 4
            }
            // OilPress is raw * 55 / 16384, so raw 5362 gives about 17.9999 psi and lights bit 7,
            // while raw 5363 gives about 18.003 and does not.
            if (OilPress <= 18)
            {
                lightBits = lightBits + 0x0080; // bit 7
            }
            if (Can >= 1)
            {
                lightBits = lightBits + 0x0400; // bit 10
            }
            // All four conditions must hold: below 10000 feet, at most 190 knots, VerticalSpeed
            // below -250 and GearDown false from the previous update. T_L_CFG records the result
            // for CreatelightBits2.
            if (Altitude < 10000f && Airspeed <= 190 && VerticalSpeed < -250 && !GearDown)
            {
                lightBits = lightBits + 0x0800; // bit 11
                this.T_L_CFG = true;
            }
            else
            {
                this.T_L_CFG = false;
            }
            // Aoa is 100 - 100 * raw / 32767, so raw 26214 gives about 20 and lights bit 13.
            // Exactly one of bits 12 to 14 is set on every powered update.
            if (Aoa <= 19)
            {
                lightBits = lightBits + 0x4000; // bit 14
            }
            else if (Aoa > 19 && Aoa <= 24)
            {
                lightBits = lightBits + 0x2000; // bit 13
            }
            else
            {
                lightBits = lightBits + 0x1000; // bit 12
            }
            // Bit 16 needs ground contact and an airspeed of 80 knots or less; since Airspeed is
            // raw / 128, a raw 10240 is exactly 80 and still qualifies.
            if (Wow == 1 && Airspeed <= 80)
            {
                lightBits = lightBits + 0x10000; // bit 16
            }
            // ApMaster must be exactly 1; any other nonzero value leaves bit 30 clear.
            if (ApMaster == 1)
            {
                lightBits = lightBits + 0x40000000; // bit 30
            }

            if (Hook > 0)
            {
                lightBits = lightBits + 0x08000000; // bit 27
            }
        }

        private void CreatelightBits2()
        {
            lightBits2 = 0;
            if (MasterBattSw == 0)
            {
                return;
            }
            if (fwd < 250)
            {
                lightBits2 = lightBits2 + 0x40000; // bit 18
            }
            if (aft < 300)
            {
                lightBits2 = lightBits2 + 0x80000; // bit 19
            }

            if (JSF == 1)
            {
                lightBits2 = lightBits2 + 0x200000; // bit 21
            }
            if (MainGen == 0)
            {
                lightBits2 = lightBits2 + 0x400000; // bit 22
            }
            if (PH == 0)
            {
                lightBits2 = lightBits2 + 0x1000000; // bit 24
            }
            // Only a summed gear value of exactly 0 or exactly 49149 counts as settled, and then
            // bit 30 follows T_L_CFG. Every other sum, including gear in transit, sets bit 30
            // unconditionally.
            switch (GearNose + GearLeft + GearRight)
            {
                case 0:         // up and locked
                case 49149:  // down and locked (49152)
                    // DIVE RECOVERY CUE (HI Alt CFG)
                    if (T_L_CFG)
                    {
                        lightBits2 = lightBits2 + 0x40000000;
                    }
                    break;
                default:        // unknown state
                    lightBits2 = lightBits2 + 0x40000000;
                    break;
            }
            if (Rpm <= 45)
            {
                // Adding int.MinValue sets bit 31 and makes the word negative. MasterCaution
                // compares flags bit by bit, so this still counts as a new flag.
                lightBits2 = lightBits2 + int.MinValue; // bit 31
            }
        }

        private void CreatelightBits3()
        {
            lightBits3 = 0;
            if (MasterBattSw == 0)
            {
                // With the battery switch at 0 this word is set to 0x200000 alone instead of
                // staying 0 like the other battery-gated words.
                lightBits3 = 0x200000;
                return;
            }
            if (MainGen == 0)
            {
                lightBits3 = lightBits3 + 0x2;
                lightBits3 = lightBits3 + 0x400;
            }
            // This block and the next are exclusive because MainGenSw cannot be both 0 and 1, so
            // 0x4 and 0x40 are added at most once.
            if (MainGenSw == 0 && MasterBattSw == 1)
            {
                lightBits3 = lightBits3 + 0x4;
                lightBits3 = lightBits3 + 0x40;
                if (Rpm > 45)
                {
                    lightBits3 = lightBits3 + 0x20;
                }
            }
            // With the switch at 1, Rpm must be strictly below 45; at exactly 45 neither block
            // adds anything.
            if (MainGenSw == 1 && Rpm < 45)
            {
                lightBits3 = lightBits3 + 0x04;
                lightBits3 = lightBits3 + 0x40;
            }
            if (Wow == 1)
            {
                lightBits3 = lightBits3 + 0x1000;
            }
            // Each leg is tested separately against 16380, so a leg's bit needs its own value at
            // or above that threshold.
            if (GearNose >= 16380)
            {
                lightBits3 = lightBits3 + 0x10000;
            }
            if (GearLeft >= 16380)
            {
                lightBits3 = lightBits3 + 0x20000;
            }
            if (GearRight >= 16380)
            {
                lightBits3 = lightBits3 + 0x40000;
            }
            // Three legs at 16380 sum to 49140 and count as down, while three at 16333 sum to
            // 48999 and do not. CreatelightBits reads this result on the next update.
            if (GearNose + GearLeft + GearRight >= 49000)
            {
                GearDown = true;
            }
            else
            {
                GearDown = false;
            }
            // Parking Brake ON (PRK BRAKE ON)
            if ((0 < ParkingBr) && (Rpm < 80))               // on ground and rpm < 80
            {
                lightBits3 = lightBits3 + 0x100000;        // bit 20
            }

            if (SpeedBrake > 0)
            {
                lightBits3 = lightBits3 + 0x800000;        // bit 23
            }
        }

        private void CreateHsiBits()
        {
            hsiBits = 0;
            if (MasterBattSw == 0)
            {
                return;
            }
            // OM and MM must be exactly 1 to set their bits.
            if (OM == 1)
            {
                hsiBits = hsiBits + 0x4000; // bit 14
            }
            if (MM == 1)
            {
                hsiBits = hsiBits + 0x8000; // bit 15
            }
        }

        private void CreatePowerBits()
        {
            powerBits = 0;
            // No battery check here, so powerBits can hold 0x10 while the gated words are forced
            // off; MasterCaution never compares powerBits.
            if (MainGen == 1)
            {
                powerBits = powerBits + 0x10;
            }
        }

        /// <summary>
        /// Caution is raised when any of the four words has a flag set that was clear on the previous
        /// call. Clearing a warning never triggers it.
        /// </summary>
        private void MasterCaution()
        {
            bool Mastercau = false;
            if ((lightBits & ~lightBitsOld) != 0)
            {
                Mastercau = true;
            }
            if ((lightBits2 & ~lightBits2Old) != 0)
            {
                Mastercau = true;
            }
            if ((lightBits3 & ~lightBits3Old) != 0)
            {
                Mastercau = true;
            }
            if((hsiBits & ~hsiBitsOld) != 0)
            {
                Mastercau = true;
            }
            if (Mastercau)
            {
                // Adding works like setting here because bit 0 is always clear at this point:
                // CreatelightBits starts from zero and no other step sets bit 0.
                lightBits = lightBits + 0x0001; // bit 0
            }
            // The old values are stored after bit 0 is added. If the flags stay the same, the next
            // call finds no new flag, so bit 0 stays lit for a single
            // call until a new flag appears.
            lightBitsOld = lightBits;
            lightBits2Old = lightBits2;
            lightBits3Old = lightBits3;
            hsiBitsOld = hsiBits;
        }

        /// <summary>
        /// All four start at 0, so on the first update any flag that is set counts as new and
        /// raises the caution bit.
        /// </summary>
        int lightBitsOld;
        int lightBits2Old;
        int lightBits3Old;
        int hsiBitsOld;
        /// <summary>
        /// These copies are filled from offsets in GetCurrentData and read by the bit-building
        /// methods.
        /// </summary>
        ushort TF;
        ushort Wow;
        double Can;
        uint ApMaster;
        double Hook;
        ushort JSF;
        short PH;
        uint MainGen;
        int GearNose;
        int GearRight;
        int GearLeft;
        short ParkingBr;
        public float SpeedBrake;
        short OM;
        short MM;
        /// <summary>
        /// Both switch fields are compared only with 0 and 1, so any other value takes neither
        /// branch in the gated checks.
        /// </summary>
        uint MainGenSw;
        uint MasterBattSw;
    }
}
