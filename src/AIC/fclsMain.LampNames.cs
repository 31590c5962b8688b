/*
 * Gives every entry of arrLights a display name and a numeric Location group, indexed by the int
 * value of a LampName member. It first resets each entry in place: empty Name, Status and Blink
 * false, Speed 0, Location 0. It then writes the Name of each listed lamp, and then the Location
 * of each listed lamp. The group values come from four local ints (0, 1, 2, 3), so other code sees
 * plain numbers, not symbolic constants. The method never writes Status, Blink or Speed again
 * after the reset, so every lamp leaves here with Status and Blink false and Speed 0.
 */
using System;
using AIC_IO;

namespace AIC
{
    partial class fclsMain
    {
        /// <summary>
        /// Takes no input and returns nothing; all output lands in the arrLights field. Each call
        /// starts over from the reset, so calling it more than once gives the same result each
        /// time. No lamp keeps a name or group from an earlier call.
        /// </summary>
        private void FillDataGrid()
        {
            //do this first to clear all data
            for (byte i = 0; i < this.arrLights.Length; i++)
            {
                // The empty string is the marker for a lamp this method does not name. Any
                // LampName member left out of the list below keeps "" here after the call.
                this.arrLights[i].Name         = "";
                // Status and Blink are only cleared in this method; nothing later sets them.
                // Whatever state they held before the call is dropped.
                this.arrLights[i].Status       = false;
                this.arrLights[i].Blink        = false;
                // Speed is zeroed for all entries and no lamp gets a speed of its own here.
                this.arrLights[i].Speed        = 0;
                // The reset value 0 is the same number as LocationDED below. An entry that is
                // never given a Location therefore has the same group value as the lamps placed in
                // the LocationDED group. Code that reads Location cannot tell those two cases
                // apart from the number alone.
                this.arrLights[i].Location     = 0;

            }

            // The four group numbers are locals, so anything reading Location elsewhere must use
            // the same raw numbers: 2 for this group, 0 for LocationDED, 1 for LocationRWR, 3 for
            // LocationCautionPanel. Changing a value here changes the stored number for every lamp
            // assigned that variable below.
            int LocationPrimary = 2; //rightside
            // Besides the lamps assigned to it explicitly, this value also equals the reset
            // default set in the loop above.
            int LocationDED     = 0;
            // This group gets most of the later assignments: the EPU, FLCS power, TWA, CMDS, ECM,
            // JFS, gear, electrical, BIT, speed brake and AVTR lamps, and the numbered ECM lamps.
            int LocationRWR     = 1;
            // Only the lamps whose display names start with "CP" are given this value.
            int LocationCautionPanel = 3;

            //rightside
            arrLights[(int)LampName.STOReSTEC].Name = "GL ECM Fail";
            // Each index comes from casting a LampName member to int. Every such value must be
            // less than arrLights.Length, or the write throws IndexOutOfRangeException. Two
            // members with the same underlying value would share one entry, and the later
            // assignment would win.
            arrLights[(int)LampName.GLMasterCaution].Name = "GL Master Caution";
            arrLights[(int)LampName.GLainvccabc_mcannounce].Name = "GL_MC announce";
            arrLights[(int)LampName.GLTF].Name = "GL TF";
            // The display strings are free text and need not match the enum member names. For
            // example, the STOReSTEC entry above is shown as "GL ECM Fail".
            arrLights[(int)LampName.GRCANOPY].Name = "GR CANOPY";
            arrLights[(int)LampName.GRDBUON].Name = "GR DBU ON";
            arrLights[(int)LampName.GRENGFIRE].Name = "GR ENG FIRE";
            arrLights[(int)LampName.GRENGINE].Name = "GR ENGINE";
            arrLights[(int)LampName.GRFLCS].Name = "GR FLCS";
            arrLights[(int)LampName.GRHYDOIL].Name = "GR HYD/OIL";
            arrLights[(int)LampName.GROXYBROW].Name = "GR OXY BROW";
            arrLights[(int)LampName.GRTLCFG].Name = "GR T/L CFG";

            //caution panel
            arrLights[(int)LampName.CP_PY].Name = "CP ---------";
            // Worked case: if (int)LampName.CPADC is k, then after this method arrLights[k].Name
            // is "CP ADC". The Location block further down sets arrLights[k].Location to 3 through
            // LocationCautionPanel.
            arrLights[(int)LampName.CPADC].Name = "CP ADC";
            arrLights[(int)LampName.CPAFTFUELLOW].Name = "CP AFT FUEL LOW";
            arrLights[(int)LampName.CPANTISKID].Name = "CP ANTI SKID";
            arrLights[(int)LampName.CPATFNOTEngaged].Name = "CP ATF NOT Engaged";
            arrLights[(int)LampName.CPAVIONICSFAULT].Name = "CP AVIONICS FAULT";
            arrLights[(int)LampName.CPBUC].Name = "CP BUC";
            arrLights[(int)LampName.CPCADC].Name = "CP C ADC";
            arrLights[(int)LampName.CPCABINPRESS].Name = "CP CABIN PRESS";
            arrLights[(int)LampName.CPECM].Name = "CP ECM";
            arrLights[(int)LampName.CPEEC].Name = "CP EEC";
            arrLights[(int)LampName.CPELECSYS].Name = "CP ELEC SYS";
            arrLights[(int)LampName.CPENGINEFAULT].Name = "CP ENGINE FAULT";
            arrLights[(int)LampName.CPEQUIPHOT].Name = "CP EQUIP HOT";
            arrLights[(int)LampName.CPFLCSFAULT].Name = "CP FLCS FAULT";
            arrLights[(int)LampName.CPFUELLOW].Name = "CP FUEL LOW";
            arrLights[(int)LampName.CPFUELOILHOT].Name = "CP FUEL OIL HOT";
            arrLights[(int)LampName.CPFWDFUELLOW].Name = "CP FWD FUEL LOW";
            arrLights[(int)LampName.CPHOOK].Name = "CP HOOK";
            arrLights[(int)LampName.CPIFF].Name = "CP IFF";
            arrLights[(int)LampName.CPINLETICING].Name = "CP INLET ICING";
            arrLights[(int)LampName.CPLEFLAPS].Name = "CP LE FLAPS";
            arrLights[(int)LampName.CPLEFFAULT].Name = "CP LEF FAULT";
            arrLights[(int)LampName.CPNUCLEAR].Name = "CP NUCLEAR";
            arrLights[(int)LampName.CPNWSFAIL].Name = "CP NWS FAIL";
            arrLights[(int)LampName.CPOVERHEAT].Name = "CP OVERHEAT";
            arrLights[(int)LampName.CPOXYLOW].Name = "CP OXY LOW";
            arrLights[(int)LampName.CPPROBEHEAT].Name = "CP PROBE HEAT";
            arrLights[(int)LampName.CPRADARALT].Name = "CP RADAR ALT";
            arrLights[(int)LampName.CPSEATNOTARMED].Name = "CP SEAT NOT ARMED";
            arrLights[(int)LampName.CPSEC].Name = "CP SEC";
            arrLights[(int)LampName.CPSTORESCONFIG].Name = "CP STORES CONFIG";

            // These three lamps, and the BusPower lamps further down, are the named lamps placed
            // in the LocationDED group, together with the four "ECM Any" lamps.
            arrLights[(int)LampName.WOW].Name = "WOW";
            arrLights[(int)LampName.OnGround].Name = "On Ground";
            arrLights[(int)LampName.Flying].Name = "Flying";

            // The EPU lamps are named here but get their group (LocationRWR) in the Location
            // block. Name and Location for one lamp are always written in separate places.
            arrLights[(int)LampName.EPUOn].Name = "EPU On";
            arrLights[(int)LampName.EPUHydrazine].Name = "EPU Hydrazine";
            arrLights[(int)LampName.EPUAir].Name = "EPU Air";

            // TESTFLCSABCD is named on its own here. In the Location block it is grouped with
            // FLCSPWRA through FLCSPWRD, which are named later in the FLCS BIT group.
            arrLights[(int)LampName.TESTFLCSABCD].Name = "TEST FLCS ABCD";

            // Colour words in the names are only text; nothing in this method stores a colour
            // value.
            arrLights[(int)LampName.AOAAbove_red_].Name = "AOA Above (Red)";
            arrLights[(int)LampName.AOAGood_green_].Name = "AOA Good (Green)";
            arrLights[(int)LampName.AOABelow_yellow_].Name = "AOA Below (Yellow)";

            arrLights[(int)LampName.RefuelRDYBlue].Name = "Refuel RDY (Blue)";
            arrLights[(int)LampName.RefuelAreceivegreen].Name = "Refuel AR (Green)";
            arrLights[(int)LampName.RefuelDSCyellow].Name = "Refuel DSC (Yellow)";

            // Each of the four lamps in this group gets the "Misc" prefix, though their enum
            // members do not share a common prefix.
            arrLights[(int)LampName.AutoPilotSwitch].Name = "Misc AutoPilot Switch";
            arrLights[(int)LampName.MISCECMOn].Name = "Misc ECM On";
            arrLights[(int)LampName.MISCTFRActive].Name = "Misc TFR Active";
            arrLights[(int)LampName.TFR_STBY].Name = "Misc TFR STBY";

            // The TWA lamps go to LocationRWR, while the TWI and TWP lamps that follow go to
            // LocationPrimary.
            arrLights[(int)LampName.TWA_ACTIVE].Name = "TWA ACTIVE";
            arrLights[(int)LampName.TWA_LOW].Name = "TWA LOW";
            arrLights[(int)LampName.TWA_POWER].Name = "TWA POWER";
            arrLights[(int)LampName.TWA_SEARCH].Name = "TWA SEARCH";

            arrLights[(int)LampName.TWINormal].Name = "TWI Normal";
            arrLights[(int)LampName.TWITraining].Name = "TWI Training";

            arrLights[(int)LampName.TWP_HANDOFF].Name = "TWP HANDOFF";
            arrLights[(int)LampName.TWP_LAUNCH].Name = "TWP LAUNCH";
            arrLights[(int)LampName.TWP_PRI].Name = "TWP MODE PRI";
            arrLights[(int)LampName.TWP_NAVAL].Name = "TWP NAVAL";
            arrLights[(int)LampName.TWPModeOpen].Name = "TWP MODE OPEN";
            arrLights[(int)LampName.TWP_SYSTEST].Name = "TWP SYS TEST";
            arrLights[(int)LampName.TWP_TGT].Name = "TWP TGT SEP";
            arrLights[(int)LampName.TWP_UNK].Name = "TWP UNK";

            // The six CMDS lamps are placed in the LocationRWR group below.
            arrLights[(int)LampName.CMDS_GO].Name = "CMDS GO";
            arrLights[(int)LampName.CMDS_NOGO].Name = "CMDS NO GO";
            arrLights[(int)LampName.CMDS_DEGR].Name = "CMDS AUTO DEGR";
            arrLights[(int)LampName.CMDS_RDY].Name = "CMDS DSP RDY";
            arrLights[(int)LampName.CMDS_CHAFF_LO].Name = "CMDS Chaff Low";
            arrLights[(int)LampName.CMDS_FLARE_LO].Name = "CMDS Flare Low";

            arrLights[(int)LampName.ECMOPR].Name = "ECM OPR";
            arrLights[(int)LampName.ECMSTBY].Name = "ECM STBY";

            // Both a light and a switch are stored as entries of the same kind in arrLights. Their
            // names are the only thing that tells them apart.
            arrLights[(int)LampName.JFS_Lamp].Name = "JFS RUN Light";
            arrLights[(int)LampName.JFS_Switch].Name = "JFS RUN Switch";

            // The gear group mixes enum members with different prefixes, such as GLR_OB_MLGWOW and
            // GLR_OB_NLGWOW. They are kept together by their names and by sharing LocationRWR.
            arrLights[(int)LampName.GearHandlered].Name = "Gear Handle (Red)";
            arrLights[(int)LampName.GearNose].Name = "Gear Nose";
            arrLights[(int)LampName.GearLeft].Name = "Gear Left";
            arrLights[(int)LampName.GearRight].Name = "Gear Right";
            arrLights[(int)LampName.GearParkBrakeSwitch].Name = "Gear ParkBrake Switch";
            arrLights[(int)LampName.GLR_OB_MLGWOW].Name = "Gear MLGWOW";
            arrLights[(int)LampName.GLR_OB_NLGWOW].Name = "Gear NLGWOW";
            arrLights[(int)LampName.GearSolenoid].Name = "Gear Solenoid";

            // These ELEC_ lamps go to LocationRWR, while the ELEC_PWR_ lamps further down go to
            // LocationDED. The shared prefix does not decide the group.
            arrLights[(int)LampName.ELEC_FLCS_PMG].Name = "Elec FLCS PMG";
            arrLights[(int)LampName.ELEC_MAIN_GEN].Name = "Elec MAIN GEN";
            arrLights[(int)LampName.ELEC_STBY_GEN].Name = "Elec STBY GEN";
            arrLights[(int)LampName.ELEC_EPU_GEN].Name = "Elec EPU GEN";
            arrLights[(int)LampName.ELEC_EPU_PMG].Name = "Elec EPU PMG";
            arrLights[(int)LampName.ELEC_TO_FLCS].Name = "Elec TO FLCS";
            arrLights[(int)LampName.ELEC_FLCS_RLY].Name = "Elec FLCS RLY";
            arrLights[(int)LampName.ELEC_BAT_FAIL].Name = "Elec BAT FAIL";

            // FLCSPWRA through FLCSPWRD are named in this group. Their Location is set together
            // with TESTFLCSABCD in the Location block, not next to the BIT lamps.
            arrLights[(int)LampName.FLCSBITRun].Name = "FLCS BIT Run";
            arrLights[(int)LampName.FLCSBITFail].Name = "FLCS BIT Fail";
            arrLights[(int)LampName.BITSwitch].Name = "FLCS BIT Switch";
            arrLights[(int)LampName.FLCSPWRA].Name = "FLCS PWR A";
            arrLights[(int)LampName.FLCSPWRB].Name = "FLCS PWR B";
            arrLights[(int)LampName.FLCSPWRC].Name = "FLCS PWR C";
            arrLights[(int)LampName.FLCSPWRD].Name = "FLCS PWR D";

            // These lamps carry the FLCS prefix in the enum but show as "Speed Brake" to the user.
            arrLights[(int)LampName.FLCSSpeedBrakeOpen].Name = "Speed Brake Open";
            arrLights[(int)LampName.FLCSSpeedBrakeClosed].Name = "Speed Brake Closed";
            arrLights[(int)LampName.FLCSSpeedBrakeNoPower].Name = "Speed Brake No Power";

            // The HSI, ADI, backup ADI, VVI, AOA flag and marker lamps from here down to the AVTR
            // entries are all given LocationPrimary below.
            arrLights[(int)LampName.HSI_To].Name = "HSI To True";
            arrLights[(int)LampName.HSI_ILS_WARN].Name = "HSI Ils Warn";
            arrLights[(int)LampName.HSI_CRS_WARN].Name = "HSI Course Warn";
            arrLights[(int)LampName.HSI_INIT].Name = "HSI Init";
            arrLights[(int)LampName.HSI_TOTAL_FLAGS].Name = "HSI Total Flags";
            arrLights[(int)LampName.HSI_OFF_FLAG].Name = "HSI OFF FLAG";
            arrLights[(int)LampName.HSI_From].Name = "HSI From True";

            arrLights[(int)LampName.ADI_OFF_FLAG].Name = "ADI OFF FLAG";
            arrLights[(int)LampName.ADI_AUX_FLAG].Name = "ADI AUX FLAG";
            arrLights[(int)LampName.ADI_GS_FLAG].Name = "ADI GS FLAG";
            arrLights[(int)LampName.ADI_LOC_FLAG].Name = "ADI LOC FLAG";

            arrLights[(int)LampName.BUP_ADI_OFF].Name = "BUP ADI OFF";
            arrLights[(int)LampName.VVI_OFF_FLAG].Name = "VVI OFF FLAG";
            arrLights[(int)LampName.AOA_OFF_FLAG].Name = "AOA OFF FLAG";

            // The marker lamps reuse the ADI_ enum prefix but have names starting with "Marker".
            arrLights[(int)LampName.ADI_MARKER_OUTER].Name = "Marker Outer";
            arrLights[(int)LampName.ADI_MARKER_MIDDLE].Name = "Marker Middle";

            arrLights[(int)LampName.AVTR1090320].Name = "AVTR";
            arrLights[(int)LampName.AVTR_GSUIT_SWITCH].Name = "G-suit Switch";

            // The seven BusPower lamps are placed in LocationDED below.
            arrLights[(int)LampName.ELEC_PWR_OFF].Name = "BusPower Power Off";
            arrLights[(int)LampName.ELEC_PWR_BATTS].Name = "BusPower Battery";
            arrLights[(int)LampName.ELEC_PWR_EMERGENCY].Name = "BusPower Emergency";
            arrLights[(int)LampName.ELEC_PWR_ESSENTIAL].Name = "BusPower Essential";
            arrLights[(int)LampName.ELEC_PWR_NON_ESSENTIAL].Name = "BusPower Non-Essential";
            arrLights[(int)LampName.ELEC_PWR_MAIN_GEN].Name = "BusPower Main Generator";
            arrLights[(int)LampName.ELEC_PWR_SEC_GEN].Name = "BusPower Standby Generator";

            //less common
            arrLights[(int)LampName.ECM_LGT_1_STBY].Name = "ECM 1 Standby";
            // These twenty entries follow a fixed pattern: five units, numbered 1 through 5, each
            // with Standby, Active, Transmit and Fault. They share LocationRWR below.
            arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Name = "ECM 1 Active";
            arrLights[(int)LampName.ECM_LGT_1_XMIT].Name = "ECM 1 Transmit";
            arrLights[(int)LampName.ECM_LGT_1_FAULT].Name = "ECM 1 Fault";
            arrLights[(int)LampName.ECM_LGT_2_STBY].Name = "ECM 2 Standby";
            arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Name = "ECM 2 Active";
            arrLights[(int)LampName.ECM_LGT_2_XMIT].Name = "ECM 2 Transmit";
            arrLights[(int)LampName.ECM_LGT_2_FAULT].Name = "ECM 2 Fault";
            arrLights[(int)LampName.ECM_LGT_3_STBY].Name = "ECM 3 Standby";
            arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Name = "ECM 3 Active";
            arrLights[(int)LampName.ECM_LGT_3_XMIT].Name = "ECM 3 Transmit";
            arrLights[(int)LampName.ECM_LGT_3_FAULT].Name = "ECM 3 Fault";
            arrLights[(int)LampName.ECM_LGT_4_STBY].Name = "ECM 4 Standby";
            arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Name = "ECM 4 Active";
            arrLights[(int)LampName.ECM_LGT_4_XMIT].Name = "ECM 4 Transmit";
            arrLights[(int)LampName.ECM_LGT_4_FAULT].Name = "ECM 4 Fault";
            arrLights[(int)LampName.ECM_LGT_5_STBY].Name = "ECM 5 Standby";
            arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Name = "ECM 5 Active";
            arrLights[(int)LampName.ECM_LGT_5_XMIT].Name = "ECM 5 Transmit";
            arrLights[(int)LampName.ECM_LGT_5_FAULT].Name = "ECM 5 Fault";
            // These four summary lamps go to LocationDED. The per-unit ECM lamps above go to
            // LocationRWR.
            arrLights[(int)LampName.ECM_LGT_XMIT].Name = "ECM Any Transmit";
            arrLights[(int)LampName.ECM_LGT_STBY].Name = "ECM Any Stby";
            arrLights[(int)LampName.ECM_LGT_ACTIVE].Name = "ECM Any Active";
            arrLights[(int)LampName.ECM_LGT_FAULT].Name = "ECM Any Fault";

            #region Setting Locations for Displaying...
            // This block writes only Location. Running it before or after the name block gives the
            // same result, because the two blocks touch different fields. Both must come after the
            // reset loop, though, because the loop also writes Name and Location and would wipe
            // them.
            arrLights[(int)LampName.STOReSTEC].Location = LocationPrimary;
            arrLights[(int)LampName.GLMasterCaution].Location = LocationPrimary;
            arrLights[(int)LampName.GLainvccabc_mcannounce].Location = LocationPrimary;
            arrLights[(int)LampName.GLTF].Location = LocationPrimary;
            arrLights[(int)LampName.GRCANOPY].Location = LocationPrimary;
            arrLights[(int)LampName.GRDBUON].Location = LocationPrimary;
            arrLights[(int)LampName.GRENGFIRE].Location = LocationPrimary;
            arrLights[(int)LampName.GRENGINE].Location = LocationPrimary;
            arrLights[(int)LampName.GRFLCS].Location = LocationPrimary;
            arrLights[(int)LampName.GRHYDOIL].Location = LocationPrimary;
            arrLights[(int)LampName.GROXYBROW].Location = LocationPrimary;
            arrLights[(int)LampName.GRTLCFG].Location = LocationPrimary;

            // Each lamp named with the "CP" prefix is listed here with LocationCautionPanel (3).
            // No other lamp uses that value.
            arrLights[(int)LampName.CP_PY].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPADC].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPAFTFUELLOW].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPANTISKID].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPATFNOTEngaged].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPAVIONICSFAULT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPBUC].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPCADC].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPCABINPRESS].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPECM].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPEEC].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPELECSYS].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPENGINEFAULT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPEQUIPHOT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPFLCSFAULT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPFUELLOW].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPFUELOILHOT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPFWDFUELLOW].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPHOOK].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPIFF].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPINLETICING].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPLEFLAPS].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPLEFFAULT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPNUCLEAR].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPNWSFAIL].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPOVERHEAT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPOXYLOW].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPPROBEHEAT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPRADARALT].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPSEATNOTARMED].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPSEC].Location = LocationCautionPanel;
            arrLights[(int)LampName.CPSTORESCONFIG].Location = LocationCautionPanel;

            // Writing LocationDED (0) here stores the same number the reset loop already put in
            // place. These lines keep the group choice visible and keep it correct if LocationDED
            // is changed to another number.
            arrLights[(int)LampName.WOW].Location = LocationDED;
            arrLights[(int)LampName.OnGround].Location = LocationDED;
            arrLights[(int)LampName.Flying].Location = LocationDED;

            // EPU lamps join the LocationRWR group (1).
            arrLights[(int)LampName.EPUOn].Location = LocationRWR;
            arrLights[(int)LampName.EPUHydrazine].Location = LocationRWR;
            arrLights[(int)LampName.EPUAir].Location = LocationRWR;

            // TESTFLCSABCD and the four FLCS PWR lamps share LocationRWR. This differs from the
            // position of the FLCS PWR names in the name block.
            arrLights[(int)LampName.TESTFLCSABCD].Location = LocationRWR;
            arrLights[(int)LampName.FLCSPWRA].Location = LocationRWR;
            arrLights[(int)LampName.FLCSPWRB].Location = LocationRWR;
            arrLights[(int)LampName.FLCSPWRC].Location = LocationRWR;
            arrLights[(int)LampName.FLCSPWRD].Location = LocationRWR;

            // The AOA, refuel, misc, TWI, TWP, HSI, ADI and marker groups all resolve to
            // LocationPrimary (2), alongside the "GL"/"GR" lamps at the start of this block.
            arrLights[(int)LampName.AOAAbove_red_].Location = LocationPrimary;
            arrLights[(int)LampName.AOAGood_green_].Location = LocationPrimary;
            arrLights[(int)LampName.AOABelow_yellow_].Location = LocationPrimary;

            arrLights[(int)LampName.RefuelRDYBlue].Location = LocationPrimary;
            arrLights[(int)LampName.RefuelAreceivegreen].Location = LocationPrimary;
            arrLights[(int)LampName.RefuelDSCyellow].Location = LocationPrimary;

            arrLights[(int)LampName.AutoPilotSwitch].Location = LocationPrimary;
            arrLights[(int)LampName.MISCECMOn].Location = LocationPrimary;
            arrLights[(int)LampName.MISCTFRActive].Location = LocationPrimary;
            arrLights[(int)LampName.TFR_STBY].Location = LocationPrimary;

            // The TWA lamps use LocationRWR, unlike the TWI and TWP lamps next to them, which use
            // LocationPrimary.
            arrLights[(int)LampName.TWA_ACTIVE].Location = LocationRWR;
            arrLights[(int)LampName.TWA_LOW].Location = LocationRWR;
            arrLights[(int)LampName.TWA_POWER].Location = LocationRWR;
            arrLights[(int)LampName.TWA_SEARCH].Location = LocationRWR;

            arrLights[(int)LampName.TWINormal].Location = LocationPrimary;
            arrLights[(int)LampName.TWITraining].Location = LocationPrimary;

            arrLights[(int)LampName.TWP_HANDOFF].Location = LocationPrimary;
            arrLights[(int)LampName.TWP_LAUNCH].Location = LocationPrimary;
            arrLights[(int)LampName.TWP_PRI].Location = LocationPrimary;
            arrLights[(int)LampName.TWP_NAVAL].Location = LocationPrimary;
            arrLights[(int)LampName.TWPModeOpen].Location = LocationPrimary;
            arrLights[(int)LampName.TWP_SYSTEST].Location = LocationPrimary;
            arrLights[(int)LampName.TWP_TGT].Location = LocationPrimary;
            arrLights[(int)LampName.TWP_UNK].Location = LocationPrimary;

            // CMDS, ECM OPR/STBY, JFS, gear, ELEC, BIT and speed brake lamps from here to the HSI
            // entries are all given LocationRWR (1).
            arrLights[(int)LampName.CMDS_GO].Location = LocationRWR;
            arrLights[(int)LampName.CMDS_NOGO].Location = LocationRWR;
            arrLights[(int)LampName.CMDS_DEGR].Location = LocationRWR;
            arrLights[(int)LampName.CMDS_RDY].Location = LocationRWR;
            arrLights[(int)LampName.CMDS_CHAFF_LO].Location = LocationRWR;
            arrLights[(int)LampName.CMDS_FLARE_LO].Location = LocationRWR;

            arrLights[(int)LampName.ECMOPR].Location = LocationRWR;
            arrLights[(int)LampName.ECMSTBY].Location = LocationRWR;

            arrLights[(int)LampName.JFS_Lamp].Location = LocationRWR;
            arrLights[(int)LampName.JFS_Switch].Location = LocationRWR;

            // The gear switch, solenoid and WOW entries share this group with the gear lights.
            arrLights[(int)LampName.GearHandlered].Location = LocationRWR;
            arrLights[(int)LampName.GearNose].Location = LocationRWR;
            arrLights[(int)LampName.GearLeft].Location = LocationRWR;
            arrLights[(int)LampName.GearRight].Location = LocationRWR;
            arrLights[(int)LampName.GearParkBrakeSwitch].Location = LocationRWR;
            arrLights[(int)LampName.GLR_OB_MLGWOW].Location = LocationRWR;
            arrLights[(int)LampName.GLR_OB_NLGWOW].Location = LocationRWR;
            arrLights[(int)LampName.GearSolenoid].Location = LocationRWR;

            arrLights[(int)LampName.ELEC_FLCS_PMG].Location = LocationRWR;
            arrLights[(int)LampName.ELEC_MAIN_GEN].Location = LocationRWR;
            arrLights[(int)LampName.ELEC_STBY_GEN].Location = LocationRWR;
            arrLights[(int)LampName.ELEC_EPU_GEN].Location = LocationRWR;
            arrLights[(int)LampName.ELEC_EPU_PMG].Location = LocationRWR;
            arrLights[(int)LampName.ELEC_TO_FLCS].Location = LocationRWR;
            arrLights[(int)LampName.ELEC_FLCS_RLY].Location = LocationRWR;
            arrLights[(int)LampName.ELEC_BAT_FAIL].Location = LocationRWR;

            arrLights[(int)LampName.FLCSBITRun].Location = LocationRWR;
            arrLights[(int)LampName.FLCSBITFail].Location = LocationRWR;
            arrLights[(int)LampName.BITSwitch].Location = LocationRWR;

            arrLights[(int)LampName.FLCSSpeedBrakeOpen].Location = LocationRWR;
            arrLights[(int)LampName.FLCSSpeedBrakeClosed].Location = LocationRWR;
            arrLights[(int)LampName.FLCSSpeedBrakeNoPower].Location = LocationRWR;

            // The HSI through marker entries return to LocationPrimary (2).
            arrLights[(int)LampName.HSI_To].Location = LocationPrimary;
            arrLights[(int)LampName.HSI_ILS_WARN].Location = LocationPrimary;
            arrLights[(int)LampName.HSI_CRS_WARN].Location = LocationPrimary;
            arrLights[(int)LampName.HSI_INIT].Location = LocationPrimary;
            arrLights[(int)LampName.HSI_TOTAL_FLAGS].Location = LocationPrimary;
            arrLights[(int)LampName.HSI_OFF_FLAG].Location = LocationPrimary;
            arrLights[(int)LampName.HSI_From].Location = LocationPrimary;

            arrLights[(int)LampName.ADI_OFF_FLAG].Location = LocationPrimary;
            arrLights[(int)LampName.ADI_AUX_FLAG].Location = LocationPrimary;
            arrLights[(int)LampName.ADI_GS_FLAG].Location = LocationPrimary;
            arrLights[(int)LampName.ADI_LOC_FLAG].Location = LocationPrimary;

            arrLights[(int)LampName.BUP_ADI_OFF].Location = LocationPrimary;
            arrLights[(int)LampName.VVI_OFF_FLAG].Location = LocationPrimary;
            arrLights[(int)LampName.AOA_OFF_FLAG].Location = LocationPrimary;

            arrLights[(int)LampName.ADI_MARKER_OUTER].Location = LocationPrimary;
            arrLights[(int)LampName.ADI_MARKER_MIDDLE].Location = LocationPrimary;

            // The AVTR lamp and the G-suit switch use LocationRWR.
            arrLights[(int)LampName.AVTR1090320].Location = LocationRWR;
            arrLights[(int)LampName.AVTR_GSUIT_SWITCH].Location = LocationRWR;

            // The BusPower lamps use LocationDED (0), the same number as the reset default.
            arrLights[(int)LampName.ELEC_PWR_OFF].Location = LocationDED;
            arrLights[(int)LampName.ELEC_PWR_BATTS].Location = LocationDED;
            arrLights[(int)LampName.ELEC_PWR_EMERGENCY].Location = LocationDED;
            arrLights[(int)LampName.ELEC_PWR_ESSENTIAL].Location = LocationDED;
            arrLights[(int)LampName.ELEC_PWR_NON_ESSENTIAL].Location = LocationDED;
            arrLights[(int)LampName.ELEC_PWR_MAIN_GEN].Location = LocationDED;
            arrLights[(int)LampName.ELEC_PWR_SEC_GEN].Location = LocationDED;

            // Each numbered ECM lamp, unit 1 through 5, is assigned LocationRWR (1).
            arrLights[(int)LampName.ECM_LGT_1_STBY].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_1_XMIT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_1_FAULT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_2_STBY].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_2_XMIT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_2_FAULT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_3_STBY].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_3_XMIT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_3_FAULT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_4_STBY].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_4_XMIT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_4_FAULT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_5_STBY].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_5_XMIT].Location = LocationRWR;
            arrLights[(int)LampName.ECM_LGT_5_FAULT].Location = LocationRWR;
            // The "ECM Any" summary lamps are set to LocationDED (0), which splits them from the
            // per-unit lamps above.
            arrLights[(int)LampName.ECM_LGT_XMIT].Location = LocationDED;
            arrLights[(int)LampName.ECM_LGT_STBY].Location = LocationDED;
            arrLights[(int)LampName.ECM_LGT_ACTIVE].Location = LocationDED;
            // After this line, every lamp named in the name block has also been given a Location
            // here. Entries never named keep Name "" and Location 0 from the reset.
            arrLights[(int)LampName.ECM_LGT_FAULT].Location = LocationDED; 
            #endregion
        }
    }
}
