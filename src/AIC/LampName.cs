namespace AIC
{
    /// <summary>
    /// The lamps of fclsMain.arrLights. Each value is the arrLights index that the light handlers
    /// write for that lamp, so casting a value to int gives the entry the simulator data drives.
    /// Bit n of Falcon's three light words lands at n, 32 + n and 64 + n (SetLights, SetLights2,
    /// SetLights3), the HSI word from 98 (SetHSIBits), and the other handlers write the fixed
    /// indices listed by group below. Every value is below 170, the length of arrLights. Entries
    /// 83, 93 to 95, 131 and 133 to 137 have no lamp name and are not offered in the pickers.
    /// </summary>
    public enum LampName
    {
        // SetLights: first light word, bit n -> index n.
        GLMasterCaution = 0,          // also set by SetLights3 from bit 25 with the real-master-caution option
        GLTF = 1,
        GROXYBROW = 2,                // OxyOn tests mask 4; blink bit 8 (cboOxy)
        CPEQUIPHOT = 3,
        WOW = 4,                      // CheckWOW edge for GearSolenoidOld; FsData sets it from Wow
        GRENGFIRE = 5,
        CPSTORESCONFIG = 6,
        GRHYDOIL = 7,                 // FsData: oil pressure <= 18
        TESTFLCSABCD = 8,
        GRFLCS = 9,
        GRCANOPY = 10,                // CabinPress mask 0x400; FsData: canopy open
        GRTLCFG = 11,                 // FsData: T_L_CFG
        AOAAbove_red_ = 12,           // FsData: AOA above 24
        AOAGood_green_ = 13,          // FsData: AOA 19 to 24
        AOABelow_yellow_ = 14,        // FsData: AOA 19 or less
        RefuelRDYBlue = 15,
        RefuelAreceivegreen = 16,
        RefuelDSCyellow = 17,
        CPFLCSFAULT = 18,
        CPLEFLAPS = 19,
        CPENGINEFAULT = 20,
        CPOVERHEAT = 21,
        CPFUELLOW = 22,
        CPAVIONICSFAULT = 23,
        CPRADARALT = 24,
        CPIFF = 25,
        CPECM = 26,
        CPHOOK = 27,                  // FsData: hook down
        CPNWSFAIL = 28,
        CPCABINPRESS = 29,            // CabinPress mask 0x20000000
        AutoPilotSwitch = 30,         // FsData: autopilot master
        TFR_STBY = 31,

        // SetLights2: second light word, bit n -> index 32 + n.
        TWP_HANDOFF = 32,
        TWP_LAUNCH = 33,              // blink bit 0x10 (cboLaunch)
        TWP_PRI = 34,                 // blink bit 0x20 (cboPriority); TwpMode tests mask 4
        TWP_NAVAL = 35,
        TWP_UNK = 36,                 // blink bit 0x40 (cboUnk)
        TWP_TGT = 37,
        CMDS_GO = 38,                 // FsData/X-Plane paths set 38/39 from the chaff/flare counts
        CMDS_NOGO = 39,
        CMDS_DEGR = 40,               // read by DEGR
        CMDS_RDY = 41,
        CMDS_CHAFF_LO = 42,           // ChaffLow mask 0x400
        CMDS_FLARE_LO = 43,           // FlareLow mask 0x800
        TWA_SEARCH = 44,              // blink bit 8 (cboSearch); RwrData picks TWI lamp from it
        TWA_ACTIVE = 45,
        TWA_LOW = 46,
        TWA_POWER = 47,               // TwaPower clears the TWP/TWA lamps while it is off
        MISCECMOn = 48,
        STOReSTEC = 49,               // "GL ECM Fail"
        CPFWDFUELLOW = 50,            // FsData: forward fuel low
        CPAFTFUELLOW = 51,            // FsData: aft fuel low
        EPUOn = 52,                   // EPU mask 0x100000; blink bit 0x200 (cboEpu)
        JFS_Lamp = 53,                // FsData: starter; blink bits 0x400/0x800 (cboJfsSlow/Fast)
        CPSEC = 54,
        CPOXYLOW = 55,                // OxyOn mask 0x800000; OxyLight writes it from the bottle
        CPPROBEHEAT = 56,             // blink bit 4 (cboProbe); FsData: pitot heat off
        CPSEATNOTARMED = 57,
        CPBUC = 58,
        CPFUELOILHOT = 59,
        CPANTISKID = 60,
        MISCTFRActive = 61,
        GearHandlered = 62,           // FsData: gear in transit
        GRENGINE = 63,                // FsData: RPM 45 or less

        // SetLights3: third light word, bit n -> index 64 + n (bit 19 -> 83 is unused).
        ELEC_FLCS_PMG = 64,
        ELEC_MAIN_GEN = 65,           // FsData: main generator off
        ELEC_STBY_GEN = 66,           // StbyGen mask 4
        ELEC_EPU_GEN = 67,            // EpuGen mask 8
        ELEC_EPU_PMG = 68,
        ELEC_TO_FLCS = 69,
        ELEC_FLCS_RLY = 70,
        ELEC_BAT_FAIL = 71,
        EPUHydrazine = 72,
        EPUAir = 73,
        CPELECSYS = 74,               // blink bit 0x80 (cboElecSys)
        CPLEFFAULT = 75,
        OnGround = 76,                // FsData: Wow
        FLCSBITRun = 77,              // SetMalInd lights it for the lamp test
        FLCSBITFail = 78,             // SetMalInd lights it for the lamp test
        GRDBUON = 79,
        GearNose = 80,                // FsData: nose gear down
        GearLeft = 81,                // FsData: left gear down; read by ParkingBrake
        GearRight = 82,               // FsData: right gear down; read by ParkingBrake
        GearParkBrakeSwitch = 84,     // FsData bit 20; ParkingBrake also sets it
        ELEC_PWR_OFF = 85,            // ElecPower mask 0x200000
        CPCADC = 86,
        FLCSSpeedBrakeOpen = 87,      // FsData bit 23; SpeedBrake writes it
        TWP_SYSTEST = 88,             // RwrSysTest runs the RWR test while it is on
        GLainvccabc_mcannounce = 89,  // bit 25, the master-caution announce bit
        GLR_OB_MLGWOW = 90,
        GLR_OB_NLGWOW = 91,
        CPATFNOTEngaged = 92,

        // SpeedBrake: exactly one of 87 (open), 96 (closed) and 97 (no power) is lit.
        FLCSSpeedBrakeClosed = 96,
        FLCSSpeedBrakeNoPower = 97,

        // SetHSIBits: HSI word, bits 0 to 16 -> 98 to 114, bit 31 -> 115.
        HSI_To = 98,
        HSI_ILS_WARN = 99,
        HSI_CRS_WARN = 100,
        HSI_INIT = 101,
        HSI_TOTAL_FLAGS = 102,
        ADI_OFF_FLAG = 103,
        ADI_AUX_FLAG = 104,
        ADI_GS_FLAG = 105,
        ADI_LOC_FLAG = 106,
        HSI_OFF_FLAG = 107,
        BUP_ADI_OFF = 108,
        VVI_OFF_FLAG = 109,
        AOA_OFF_FLAG = 110,
        AVTR1090320 = 111,
        ADI_MARKER_OUTER = 112,       // FsData bit 14; blink bit 1 (cboOM)
        ADI_MARKER_MIDDLE = 113,      // FsData bit 15; blink bit 2 (cboMM)
        HSI_From = 114,
        Flying = 115,                 // bit 31, the same bit In3DWorld tests

        // Caution lamps with no bit in the early light words: SetMalInd lights 116, 118, 119
        // and 120 for the lamp test. SetLights3 drives 117 from bit 29 of the third word.
        CPADC = 116,
        CPINLETICING = 117,
        CPNUCLEAR = 118,
        CPEEC = 119,
        CP_PY = 120,                  // the blank caution lamp

        // TwpMode: TWP mode OPEN, lit while TWA power is on and PRI is off; RwrSysTest and
        // SetMalInd also light it.
        TWPModeOpen = 121,

        // SetLights3: bit 13 (FLCS BIT run) also holds the BIT switch.
        BITSwitch = 122,

        // Gsuit: lit while the G load is above the G-suit threshold.
        AVTR_GSUIT_SWITCH = 123,

        // GearSolenoidNew (miscBits bit 5) or GearSolenoidOld (delay after touchdown).
        GearSolenoid = 124,

        // SetPower: power word bits 0 to 5 -> 125 to 130 (bit 6 -> 131 has no lamp name), the
        // same bits PowerStates reads.
        ELEC_PWR_BATTS = 125,
        ELEC_PWR_EMERGENCY = 126,
        ELEC_PWR_ESSENTIAL = 127,
        ELEC_PWR_NON_ESSENTIAL = 128,
        ELEC_PWR_MAIN_GEN = 129,
        ELEC_PWR_SEC_GEN = 130,       // standby generator

        // JfsLightDelay: the JFS RUN light (53) copied after the JFS delay. SetCmdsBits writes
        // 133 to 137.
        JFS_Switch = 132,

        // SetFlcsBits: miscBits bits 1 to 4 -> 138 to 141.
        FLCSPWRA = 138,
        FLCSPWRB = 139,
        FLCSPWRC = 140,
        FLCSPWRD = 141,

        // RwrData: with RWR power, 142 when search is off and 143 when it is on (both during
        // the test).
        TWINormal = 142,
        TWITraining = 143,

        // HafEcm: ecmOper 2 lights 144, 1 lights 145, 3 both.
        ECMOPR = 144,
        ECMSTBY = 145,                // blink bit 0x1000 (cboEcmAspis)

        // EcmPanel1 to EcmPanel5: ecmBits[0..4], four lamps per panel in the order standby,
        // active, transmit, fault.
        ECM_LGT_1_STBY = 146,
        ECM_LGT_1_ACTIVE = 147,
        ECM_LGT_1_XMIT = 148,
        ECM_LGT_1_FAULT = 149,
        ECM_LGT_2_STBY = 150,
        ECM_LGT_2_ACTIVE = 151,
        ECM_LGT_2_XMIT = 152,
        ECM_LGT_2_FAULT = 153,
        ECM_LGT_3_STBY = 154,
        ECM_LGT_3_ACTIVE = 155,
        ECM_LGT_3_XMIT = 156,
        ECM_LGT_3_FAULT = 157,
        ECM_LGT_4_STBY = 158,
        ECM_LGT_4_ACTIVE = 159,
        ECM_LGT_4_XMIT = 160,
        ECM_LGT_4_FAULT = 161,
        ECM_LGT_5_STBY = 162,
        ECM_LGT_5_ACTIVE = 163,
        ECM_LGT_5_XMIT = 164,
        ECM_LGT_5_FAULT = 165,

        // EcmAnyActive, EcmAnyTransmit, EcmAnyFault, EcmAnyStby: OR of the five panels.
        ECM_LGT_ACTIVE = 166,
        ECM_LGT_XMIT = 167,
        ECM_LGT_FAULT = 168,
        ECM_LGT_STBY = 169,
    }
}
