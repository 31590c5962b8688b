/*
 * Fills the 32 right auxiliary channel pickers from the lights list and restores their saved
 * choices and two blink settings from the light file. It also manages a per-user run-at-logon
 * registry entry. FillRightAuxLights reads arrLights and rebuilds arrLightsRightAux so that a
 * picker's item index can be turned back into a light index. It must run after arrLights is
 * loaded, since every picker's items and the saved indexes depend on that list's order. RunStartup
 * and the Startup property both write or remove the same "AIC" value under the current user's Run
 * key, and the property also keeps the chosen state in startup.
 */
#region
using System;
using System.Windows.Forms;
using FSUIPC;
using Microsoft.Win32;
using F4SharedMem;
#endregion

namespace AIC
{
    public partial class fclsMain
    {
        /// <summary>
        /// Backing value for Startup. It starts false and changes only through the property setter.
        /// The getter never reads the registry, so it reports the last value set, not whether the
        /// Run entry exists.
        /// </summary>
        private bool startup;

        /// <summary>
        /// Gives every right auxiliary picker the same list: a blank entry at index 0, then the
        /// names of lights whose Location is 3, in arrLights order. Because all pickers share one
        /// item order, a saved or selected index means the same light in any of them.
        /// </summary>
        private void FillRightAuxLights()
        {
            byte pcnt = 0;

            // Clearing first keeps repeated calls from piling up duplicate entries.
            cboChnl_R1.Items.Clear();
            cboChnl_R2.Items.Clear();
            cboChnl_R3.Items.Clear();
            cboChnl_R4.Items.Clear();
            cboChnl_R5.Items.Clear();
            cboChnl_R6.Items.Clear();
            cboChnl_R7.Items.Clear();
            cboChnl_R8.Items.Clear();
            cboChnl_R9.Items.Clear();
            cboChnl_R10.Items.Clear();
            cboChnl_R11.Items.Clear();
            cboChnl_R12.Items.Clear();
            cboChnl_R13.Items.Clear();
            cboChnl_R14.Items.Clear();
            cboChnl_R15.Items.Clear();
            cboChnl_R16.Items.Clear();
            cboChnl_R17.Items.Clear();
            cboChnl_R18.Items.Clear();
            cboChnl_R19.Items.Clear();
            cboChnl_R20.Items.Clear();
            cboChnl_R21.Items.Clear();
            cboChnl_R22.Items.Clear();
            cboChnl_R23.Items.Clear();
            cboChnl_R24.Items.Clear();
            cboChnl_R25.Items.Clear();
            cboChnl_R26.Items.Clear();
            cboChnl_R27.Items.Clear();
            cboChnl_R28.Items.Clear();
            cboChnl_R29.Items.Clear();
            cboChnl_R30.Items.Clear();
            cboChnl_R31.Items.Clear();
            cboChnl_R32.Items.Clear();


            // The blank at index 0 stands for no light assigned, so light entries start at index
            // 1.
            cboChnl_R1.Items.Add(" ");
            cboChnl_R2.Items.Add(" ");
            cboChnl_R3.Items.Add(" ");
            cboChnl_R4.Items.Add(" ");
            cboChnl_R5.Items.Add(" ");
            cboChnl_R6.Items.Add(" ");
            cboChnl_R7.Items.Add(" ");
            cboChnl_R8.Items.Add(" ");
            cboChnl_R9.Items.Add(" ");
            cboChnl_R10.Items.Add(" ");
            cboChnl_R11.Items.Add(" ");
            cboChnl_R12.Items.Add(" ");
            cboChnl_R13.Items.Add(" ");
            cboChnl_R14.Items.Add(" ");
            cboChnl_R15.Items.Add(" ");
            cboChnl_R16.Items.Add(" ");
            cboChnl_R17.Items.Add(" ");
            cboChnl_R18.Items.Add(" ");
            cboChnl_R19.Items.Add(" ");
            cboChnl_R20.Items.Add(" ");
            cboChnl_R21.Items.Add(" ");
            cboChnl_R22.Items.Add(" ");
            cboChnl_R23.Items.Add(" ");
            cboChnl_R24.Items.Add(" ");
            cboChnl_R25.Items.Add(" ");
            cboChnl_R26.Items.Add(" ");
            cboChnl_R27.Items.Add(" ");
            cboChnl_R28.Items.Add(" ");
            cboChnl_R29.Items.Add(" ");
            cboChnl_R30.Items.Add(" ");
            cboChnl_R31.Items.Add(" ");
            cboChnl_R32.Items.Add(" ");

            // Lights with an empty name are left out even when their Location is 3. pcnt counts
            // the lights added, so it equals each picker's item count minus one.
            for (byte z = 0; z < arrLights.Length; z++)
            {
                if (arrLights[z].Name != "" && arrLights[z].Location == 3)
                {
                    cboChnl_R1.Items.Add(arrLights[z].Name);
                    cboChnl_R2.Items.Add(arrLights[z].Name);
                    cboChnl_R3.Items.Add(arrLights[z].Name);
                    cboChnl_R4.Items.Add(arrLights[z].Name);
                    cboChnl_R5.Items.Add(arrLights[z].Name);
                    cboChnl_R6.Items.Add(arrLights[z].Name);
                    cboChnl_R7.Items.Add(arrLights[z].Name);
                    cboChnl_R8.Items.Add(arrLights[z].Name);
                    cboChnl_R9.Items.Add(arrLights[z].Name);
                    cboChnl_R10.Items.Add(arrLights[z].Name);
                    cboChnl_R11.Items.Add(arrLights[z].Name);
                    cboChnl_R12.Items.Add(arrLights[z].Name);
                    cboChnl_R13.Items.Add(arrLights[z].Name);
                    cboChnl_R14.Items.Add(arrLights[z].Name);
                    cboChnl_R15.Items.Add(arrLights[z].Name);
                    cboChnl_R16.Items.Add(arrLights[z].Name);
                    cboChnl_R17.Items.Add(arrLights[z].Name);
                    cboChnl_R18.Items.Add(arrLights[z].Name);
                    cboChnl_R19.Items.Add(arrLights[z].Name);
                    cboChnl_R20.Items.Add(arrLights[z].Name);
                    cboChnl_R21.Items.Add(arrLights[z].Name);
                    cboChnl_R22.Items.Add(arrLights[z].Name);
                    cboChnl_R23.Items.Add(arrLights[z].Name);
                    cboChnl_R24.Items.Add(arrLights[z].Name);
                    cboChnl_R25.Items.Add(arrLights[z].Name);
                    cboChnl_R26.Items.Add(arrLights[z].Name);
                    cboChnl_R27.Items.Add(arrLights[z].Name);
                    cboChnl_R28.Items.Add(arrLights[z].Name);
                    cboChnl_R29.Items.Add(arrLights[z].Name);
                    cboChnl_R30.Items.Add(arrLights[z].Name);
                    cboChnl_R31.Items.Add(arrLights[z].Name);
                    cboChnl_R32.Items.Add(arrLights[z].Name);

                    arrLightsRightAux[pcnt] = z;
                    pcnt++;
                }
            }

            // Re-keys arrLightsRightAux by picker index, overwriting the zero-based entries from
            // the first loop. For example, if lights 4 and 9 qualify, the first loop gives [0]=4,
            // [1]=9 and pcnt=2. This loop then maps index 1 to 4 and index 2 to 9, while [0] keeps
            // 4 unless some light is named a single space. With duplicate names the inner loop
            // does not stop, so the highest matching light index wins.
            for (int z = 0; z < pcnt + 1; z++)
            {
                // Changing the selection of cboChnl_R1 here fires its selection events and leaves
                // it on the last light, so it is set back to the blank entry after this loop.
                cboChnl_R1.SelectedIndex = z;
                string itemSelected = cboChnl_R1.SelectedItem.ToString();
                for (byte x = 0; x < arrLights.Length; x++)
                {
                    if (arrLights[x].Name == itemSelected)
                    {
                        arrLightsRightAux[z] = x;
                    }
                }
            }

            cboChnl_R1.SelectedIndex = 0;

            // The same file supplies both the RightAux picker indexes and the Blink settings
            // below.
            IniFile objIni = new IniFile(LightFile);

            // All 32 reads share one try. The first missing or non-numeric value, or a saved index
            // beyond the current item count, stops the rest. The remaining pickers stay as they
            // are after the fill, which is unselected except cboChnl_R1 on the blank entry.
            try
            {
            cboChnl_R1.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R1"));
            cboChnl_R2.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R2"));
            cboChnl_R3.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R3"));
            cboChnl_R4.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R4"));
            cboChnl_R5.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R5"));
            cboChnl_R6.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R6"));
            cboChnl_R7.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R7"));
            cboChnl_R8.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R8"));
            cboChnl_R9.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R9"));
            cboChnl_R10.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R10"));
            cboChnl_R11.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R11"));
            cboChnl_R12.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R12"));
            cboChnl_R13.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R13"));
            cboChnl_R14.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R14"));
            cboChnl_R15.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R15"));
            cboChnl_R16.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R16"));
            cboChnl_R17.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R17"));
            cboChnl_R18.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R18"));
            cboChnl_R19.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R19"));
            cboChnl_R20.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R20"));
            cboChnl_R21.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R21"));
            cboChnl_R22.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R22"));
            cboChnl_R23.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R23"));
            cboChnl_R24.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R24"));
            cboChnl_R25.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R25"));
            cboChnl_R26.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R26"));
            cboChnl_R27.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R27"));
            cboChnl_R28.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R28"));
            cboChnl_R29.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R29"));
            cboChnl_R30.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R30"));
            cboChnl_R31.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R31"));
            cboChnl_R32.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("RightAux", "Chnl_R32"));
            }
            catch { }


            // Each blink setting has its own try, so a bad Probe value does not stop Elec from
            // loading. A missing, non-numeric or out-of-range value falls back to index 2.
            try
            {
                //=== blink control ===
                cboProbe.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("Blink", "Probe"));
            }
            catch
            {
                cboProbe.SelectedIndex = 2;
            }

            try
            {
                cboElecSys.SelectedIndex = Convert.ToInt16(objIni.IniReadValue("Blink", "Elec"));
            }
            catch
            {
                cboElecSys.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Adds or removes the "AIC" value under the current user's Run key. While the value
        /// exists, Windows starts the executable at that path when the user logs on. Unlike setting
        /// Startup, this leaves the startup field unchanged.
        /// </summary>
        private void RunStartup(bool RunOnStartup)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            if (RunOnStartup) 
            {
                // Application.ExecutablePath gives the full path, so the entry launches the
                // program whatever the working directory is at logon.
                rk.SetValue("AIC", Application.ExecutablePath.ToString());
            }
            else
            {
                rk.DeleteValue("AIC", false);   // object throws exception if not found, false mean don't throw exception
            }
        }

        /// <summary>
        /// Setting this records the choice and applies it to the Run key at once. Reading it
        /// returns only the recorded choice.
        /// </summary>
        private bool Startup
        {
            get
            {
                return startup;
            }
            set
            {
                startup = value;
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

                // Startup here goes through the getter, which returns the value just stored above.
                // So both checks act on the new setting, and exactly one of them runs.
                if (Startup)
                {
                    rk.SetValue("AIC", Application.ExecutablePath.ToString());
                }
                if (!Startup)
                {
                    rk.DeleteValue("AIC", false);   // object throws exception if not found, false mean don't throw exception
                }
            }
        }

    }
}
