/*
 * Two routines of the main form handle the center light group. CenterLightsAllOn moves onto the UI
 * thread and sets each of the 128 center labels to "On". In the same delegate it sets a fixed run
 * of arrEngine entries to 255, so the labels and the array change together. SaveCenter reads the
 * center check box, the 128 channel combo boxes and six blink combo boxes, and writes their values
 * into two sections of the INI file at LightFile. The two routines share no state and need no call
 * order, though arrEngine and LightFile are form members that other code can also use.
 */
using System;
using FSUIPC;
using System.Windows.Forms;
using System.Reflection;
using F4SharedMem;
using AIC_IO; 



namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        #region "CenterLights"            
        /// <summary>
        /// Shows every center indicator as lit and sets the matching arrEngine block. It takes no
        /// arguments and returns nothing. Calling it when everything is already "On" writes the
        /// same values again and has no other effect.
        /// </summary>
        private void CenterLightsAllOn()
        {
            // Control.Invoke runs the delegate on the thread that owns lblC_1's handle and waits
            // for it to finish. A caller on a worker thread therefore resumes only after every
            // label and array write below is done. All the label writes and the arrEngine writes
            // sit in this one delegate, so they all run on the UI thread in one pass.
            lblC_1.Invoke(new MethodInvoker(() => {
                lblC_1.Text = "On";
                // The labels are set in numeric order, four to a line, from lblC_1 through
                // lblC_128. Each is addressed by its own field name rather than by a loop. Adding
                // or renaming a label means editing this list, and also the matching cboChnl_C
                // line in SaveCenter if that label has a channel.
                lblC_1.Text = "On"; lblC_2.Text = "On"; lblC_3.Text = "On"; lblC_4.Text = "On";
                lblC_5.Text = "On"; lblC_6.Text = "On"; lblC_7.Text = "On"; lblC_8.Text = "On";
                lblC_9.Text = "On"; lblC_10.Text = "On"; lblC_11.Text = "On";   lblC_12.Text = "On";
                lblC_13.Text = "On"; lblC_14.Text = "On"; lblC_15.Text = "On"; lblC_16.Text = "On";
                lblC_17.Text = "On"; lblC_18.Text = "On"; lblC_19.Text = "On"; lblC_20.Text = "On";
                lblC_21.Text = "On"; lblC_22.Text = "On"; lblC_23.Text = "On"; lblC_24.Text = "On";
                lblC_25.Text = "On"; lblC_26.Text = "On"; lblC_27.Text = "On"; lblC_28.Text = "On";
                lblC_29.Text = "On"; lblC_30.Text = "On"; lblC_31.Text = "On"; lblC_32.Text = "On";
                lblC_33.Text = "On"; lblC_34.Text = "On"; lblC_35.Text = "On"; lblC_36.Text = "On";
                lblC_37.Text = "On"; lblC_38.Text = "On"; lblC_39.Text = "On"; lblC_40.Text = "On";
                lblC_41.Text = "On"; lblC_42.Text = "On"; lblC_43.Text = "On"; lblC_44.Text = "On";
                lblC_45.Text = "On"; lblC_46.Text = "On"; lblC_47.Text = "On"; lblC_48.Text = "On";
                lblC_49.Text = "On"; lblC_50.Text = "On"; lblC_51.Text = "On"; lblC_52.Text = "On";
                lblC_53.Text = "On"; lblC_54.Text = "On"; lblC_55.Text = "On"; lblC_56.Text = "On";
                lblC_57.Text = "On"; lblC_58.Text = "On"; lblC_59.Text = "On"; lblC_60.Text = "On";
                lblC_61.Text = "On"; lblC_62.Text = "On"; lblC_63.Text = "On"; lblC_64.Text = "On";
                lblC_65.Text = "On"; lblC_66.Text = "On"; lblC_67.Text = "On"; lblC_68.Text = "On";
                lblC_69.Text = "On"; lblC_70.Text = "On"; lblC_71.Text = "On"; lblC_72.Text = "On";
                lblC_73.Text = "On"; lblC_74.Text = "On"; lblC_75.Text = "On"; lblC_76.Text = "On";
                lblC_77.Text = "On"; lblC_78.Text = "On"; lblC_79.Text = "On"; lblC_80.Text = "On";
                lblC_81.Text = "On"; lblC_82.Text = "On"; lblC_83.Text = "On"; lblC_84.Text = "On";
                lblC_85.Text = "On"; lblC_86.Text = "On"; lblC_87.Text = "On"; lblC_88.Text = "On";
                lblC_89.Text = "On"; lblC_90.Text = "On"; lblC_91.Text = "On"; lblC_92.Text = "On";
                lblC_93.Text = "On"; lblC_94.Text = "On"; lblC_95.Text = "On"; lblC_96.Text = "On";
                lblC_97.Text = "On"; lblC_98.Text = "On"; lblC_99.Text = "On"; lblC_100.Text = "On";
                lblC_101.Text = "On"; lblC_102.Text = "On"; lblC_103.Text = "On"; lblC_104.Text = "On";
                lblC_105.Text = "On"; lblC_106.Text = "On"; lblC_107.Text = "On"; lblC_108.Text = "On";
                lblC_109.Text = "On"; lblC_110.Text = "On"; lblC_111.Text = "On";   lblC_112.Text = "On";
                lblC_113.Text = "On"; lblC_114.Text = "On"; lblC_115.Text = "On"; lblC_116.Text = "On";
                lblC_117.Text = "On"; lblC_118.Text = "On"; lblC_119.Text = "On"; lblC_120.Text = "On";
                lblC_121.Text = "On"; lblC_122.Text = "On"; lblC_123.Text = "On"; lblC_124.Text = "On";
                // lblC_128 is the last label. Together with the lines above, this covers all 128
                // center labels, which matches the 128 channel keys that SaveCenter writes.
                lblC_125.Text = "On"; lblC_126.Text = "On"; lblC_127.Text = "On"; lblC_128.Text = "On";
                
                // Indices 15 to 30 inclusive get 255, which is 16 entries. Entries below 15 and
                // above 30 keep whatever values they already hold. The array's length must be at
                // least 31, or this block throws inside the delegate. That exception would come
                // back out of Invoke to the caller after all 128 labels had already been changed.
                arrEngine[15] = 255;
                arrEngine[16] = 255;
                arrEngine[17] = 255;
                arrEngine[18] = 255;
                arrEngine[19] = 255;
                arrEngine[20] = 255;
                arrEngine[21] = 255;
                arrEngine[22] = 255;
                arrEngine[23] = 255;
                arrEngine[24] = 255;
                arrEngine[25] = 255;
                arrEngine[26] = 255;
                arrEngine[27] = 255;
                arrEngine[28] = 255;
                arrEngine[29] = 255;
                arrEngine[30] = 255;

                // This return only leaves the lambda, not CenterLightsAllOn. The outer method ends
                // right after Invoke returns in either case.
                return;

            }));
        }
        #endregion

        /// <summary>
        /// Writes the center settings to the INI file named by LightFile, then tells the user where
        /// they went. Unlike CenterLightsAllOn, it calls no Invoke and uses the controls and the
        /// form's Cursor directly. It writes keys one call at a time, with no check of the values
        /// before writing them.
        /// </summary>
        private void SaveCenter()
        {
            // The wait cursor stays up for all 135 writes below (1 check box, 128 channels and 6
            // blink values). It is switched back to the arrow only after the message box closes.
            // If any write throws, the lines after it do not run, so the cursor stays as the wait
            // cursor and no message appears.
            this.Cursor = Cursors.WaitCursor;
            // A new IniFile object is built from the current LightFile on every save. Changing
            // LightFile before the next call sends the next save to the new path.
            IniFile ini = new IniFile(LightFile);

            // CheckState.ToString() writes the enum name: "Checked", "Unchecked" or
            // "Indeterminate", not a number. Code that reads this key back has to parse one of
            // those names.
            ini.IniWriteValue("Center", "CenterAllFunctions", chbCenterAllFunctions.CheckState.ToString());
            // String.Format with "{0:0}" turns the integer SelectedIndex into plain digits. For
            // example, a combo box on its fourth item has index 3 and is stored as "3". A combo
            // box with nothing selected has index -1 and is stored as "-1". The key name follows
            // the combo box number, so cboChnl_C1 goes to Chnl_C1, and the lines below go on in
            // order up to Chnl_C128.
            ini.IniWriteValue("Center", "Chnl_C1", String.Format("{0:0}", cboChnl_C1.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C2", String.Format("{0:0}", cboChnl_C2.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C3", String.Format("{0:0}", cboChnl_C3.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C4", String.Format("{0:0}", cboChnl_C4.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C5", String.Format("{0:0}", cboChnl_C5.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C6", String.Format("{0:0}", cboChnl_C6.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C7", String.Format("{0:0}", cboChnl_C7.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C8", String.Format("{0:0}", cboChnl_C8.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C9", String.Format("{0:0}", cboChnl_C9.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C10", String.Format("{0:0}", cboChnl_C10.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C11", String.Format("{0:0}", cboChnl_C11.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C12", String.Format("{0:0}", cboChnl_C12.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C13", String.Format("{0:0}", cboChnl_C13.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C14", String.Format("{0:0}", cboChnl_C14.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C15", String.Format("{0:0}", cboChnl_C15.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C16", String.Format("{0:0}", cboChnl_C16.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C17", String.Format("{0:0}", cboChnl_C17.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C18", String.Format("{0:0}", cboChnl_C18.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C19", String.Format("{0:0}", cboChnl_C19.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C20", String.Format("{0:0}", cboChnl_C20.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C21", String.Format("{0:0}", cboChnl_C21.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C22", String.Format("{0:0}", cboChnl_C22.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C23", String.Format("{0:0}", cboChnl_C23.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C24", String.Format("{0:0}", cboChnl_C24.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C25", String.Format("{0:0}", cboChnl_C25.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C26", String.Format("{0:0}", cboChnl_C26.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C27", String.Format("{0:0}", cboChnl_C27.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C28", String.Format("{0:0}", cboChnl_C28.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C29", String.Format("{0:0}", cboChnl_C29.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C30", String.Format("{0:0}", cboChnl_C30.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C31", String.Format("{0:0}", cboChnl_C31.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C32", String.Format("{0:0}", cboChnl_C32.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C33", String.Format("{0:0}", cboChnl_C33.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C34", String.Format("{0:0}", cboChnl_C34.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C35", String.Format("{0:0}", cboChnl_C35.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C36", String.Format("{0:0}", cboChnl_C36.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C37", String.Format("{0:0}", cboChnl_C37.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C38", String.Format("{0:0}", cboChnl_C38.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C39", String.Format("{0:0}", cboChnl_C39.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C40", String.Format("{0:0}", cboChnl_C40.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C41", String.Format("{0:0}", cboChnl_C41.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C42", String.Format("{0:0}", cboChnl_C42.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C43", String.Format("{0:0}", cboChnl_C43.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C44", String.Format("{0:0}", cboChnl_C44.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C45", String.Format("{0:0}", cboChnl_C45.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C46", String.Format("{0:0}", cboChnl_C46.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C47", String.Format("{0:0}", cboChnl_C47.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C48", String.Format("{0:0}", cboChnl_C48.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C49", String.Format("{0:0}", cboChnl_C49.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C50", String.Format("{0:0}", cboChnl_C50.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C51", String.Format("{0:0}", cboChnl_C51.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C52", String.Format("{0:0}", cboChnl_C52.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C53", String.Format("{0:0}", cboChnl_C53.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C54", String.Format("{0:0}", cboChnl_C54.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C55", String.Format("{0:0}", cboChnl_C55.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C56", String.Format("{0:0}", cboChnl_C56.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C57", String.Format("{0:0}", cboChnl_C57.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C58", String.Format("{0:0}", cboChnl_C58.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C59", String.Format("{0:0}", cboChnl_C59.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C60", String.Format("{0:0}", cboChnl_C60.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C61", String.Format("{0:0}", cboChnl_C61.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C62", String.Format("{0:0}", cboChnl_C62.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C63", String.Format("{0:0}", cboChnl_C63.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C64", String.Format("{0:0}", cboChnl_C64.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C65", String.Format("{0:0}", cboChnl_C65.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C66", String.Format("{0:0}", cboChnl_C66.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C67", String.Format("{0:0}", cboChnl_C67.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C68", String.Format("{0:0}", cboChnl_C68.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C69", String.Format("{0:0}", cboChnl_C69.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C70", String.Format("{0:0}", cboChnl_C70.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C71", String.Format("{0:0}", cboChnl_C71.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C72", String.Format("{0:0}", cboChnl_C72.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C73", String.Format("{0:0}", cboChnl_C73.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C74", String.Format("{0:0}", cboChnl_C74.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C75", String.Format("{0:0}", cboChnl_C75.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C76", String.Format("{0:0}", cboChnl_C76.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C77", String.Format("{0:0}", cboChnl_C77.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C78", String.Format("{0:0}", cboChnl_C78.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C79", String.Format("{0:0}", cboChnl_C79.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C80", String.Format("{0:0}", cboChnl_C80.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C81", String.Format("{0:0}", cboChnl_C81.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C82", String.Format("{0:0}", cboChnl_C82.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C83", String.Format("{0:0}", cboChnl_C83.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C84", String.Format("{0:0}", cboChnl_C84.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C85", String.Format("{0:0}", cboChnl_C85.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C86", String.Format("{0:0}", cboChnl_C86.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C87", String.Format("{0:0}", cboChnl_C87.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C88", String.Format("{0:0}", cboChnl_C88.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C89", String.Format("{0:0}", cboChnl_C89.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C90", String.Format("{0:0}", cboChnl_C90.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C91", String.Format("{0:0}", cboChnl_C91.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C92", String.Format("{0:0}", cboChnl_C92.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C93", String.Format("{0:0}", cboChnl_C93.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C94", String.Format("{0:0}", cboChnl_C94.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C95", String.Format("{0:0}", cboChnl_C95.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C96", String.Format("{0:0}", cboChnl_C96.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C97", String.Format("{0:0}", cboChnl_C97.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C98", String.Format("{0:0}", cboChnl_C98.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C99", String.Format("{0:0}", cboChnl_C99.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C100", String.Format("{0:0}", cboChnl_C100.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C101", String.Format("{0:0}", cboChnl_C101.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C102", String.Format("{0:0}", cboChnl_C102.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C103", String.Format("{0:0}", cboChnl_C103.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C104", String.Format("{0:0}", cboChnl_C104.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C105", String.Format("{0:0}", cboChnl_C105.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C106", String.Format("{0:0}", cboChnl_C106.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C107", String.Format("{0:0}", cboChnl_C107.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C108", String.Format("{0:0}", cboChnl_C108.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C109", String.Format("{0:0}", cboChnl_C109.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C110", String.Format("{0:0}", cboChnl_C110.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C111", String.Format("{0:0}", cboChnl_C111.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C112", String.Format("{0:0}", cboChnl_C112.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C113", String.Format("{0:0}", cboChnl_C113.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C114", String.Format("{0:0}", cboChnl_C114.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C115", String.Format("{0:0}", cboChnl_C115.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C116", String.Format("{0:0}", cboChnl_C116.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C117", String.Format("{0:0}", cboChnl_C117.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C118", String.Format("{0:0}", cboChnl_C118.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C119", String.Format("{0:0}", cboChnl_C119.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C120", String.Format("{0:0}", cboChnl_C120.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C121", String.Format("{0:0}", cboChnl_C121.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C122", String.Format("{0:0}", cboChnl_C122.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C123", String.Format("{0:0}", cboChnl_C123.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C124", String.Format("{0:0}", cboChnl_C124.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C125", String.Format("{0:0}", cboChnl_C125.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C126", String.Format("{0:0}", cboChnl_C126.SelectedIndex));
            ini.IniWriteValue("Center", "Chnl_C127", String.Format("{0:0}", cboChnl_C127.SelectedIndex));
            // Chnl_C128 is the last channel key in the "Center" section. Any new center channel
            // needs its own line here, with a key that no other line uses. If two lines used the
            // same key in one section, the later write would be the last one applied.
            ini.IniWriteValue("Center", "Chnl_C128", String.Format("{0:0}", cboChnl_C128.SelectedIndex));

            // The six blink settings go to a separate "Blink" section, with key names taken from
            // the combo box names without the "cbo" prefix. They use the same "{0:0}" index
            // format, so "-1" again stands for no selection. They are written after every center
            // channel, so a failure in the center section stops these from being written.
            ini.IniWriteValue("Blink", "OM", String.Format("{0:0}",cboOM.SelectedIndex));
            ini.IniWriteValue("Blink", "MM", String.Format("{0:0}", cboMM.SelectedIndex));
            ini.IniWriteValue("Blink", "Priority", String.Format("{0:0}", cboPriority.SelectedIndex));
            ini.IniWriteValue("Blink", "Launch", String.Format("{0:0}", cboLaunch.SelectedIndex));
            ini.IniWriteValue("Blink", "Unk", String.Format("{0:0}", cboUnk.SelectedIndex));
            ini.IniWriteValue("Blink", "Oxy", String.Format("{0:0}", cboOxy.SelectedIndex));

            // MessageBox.Show is modal, so SaveCenter waits here until the user closes the box.
            // The text shows the LightFile path that was used.
            MessageBox.Show("Saved ok " + LightFile);
            // The cursor returns to the arrow only after the message box is dismissed. The user
            // therefore sees the wait cursor for the whole save and confirmation.
            this.Cursor = Cursors.Arrow;

        }
    }
}
