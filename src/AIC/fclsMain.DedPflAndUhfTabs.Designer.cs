/**
Main Form Controller partial class definition file.

This file initializes the DED and PFL and the UHF status tabs.

**/

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Security.Cryptography;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {

        /// <summary>
        /// Lays out the remaining right side test buttons and channel labels, assigns the right side light and save button click events,
        /// builds the DED/PFL tab with its trackbar and invert checkboxes and initializes the UHF tab.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsMain));
            this.btnTestRight_12.UseVisualStyleBackColor = true;
            this.lblChnl_R21.AutoSize = true;
            this.lblChnl_R21.Location = new System.Drawing.Point(436, 132);
            this.lblChnl_R21.Name = "lblChnl_R21";
            this.lblChnl_R21.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R21.TabIndex = 56;
            this.lblChnl_R21.Text = "21:";
            this.lblChnl_R9.AutoSize = true;
            this.lblChnl_R9.Location = new System.Drawing.Point(225, 23);
            this.lblChnl_R9.Name = "lblChnl_R9";
            this.lblChnl_R9.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R9.TabIndex = 16;
            this.lblChnl_R9.Text = "9:";
            this.btnTestRight_13.Location = new System.Drawing.Point(365, 127);
            this.btnTestRight_13.Name = "btnTestRight_13";
            this.btnTestRight_13.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_13.TabIndex = 162;
            this.btnTestRight_13.Text = "test";
            this.btnTestRight_13.UseVisualStyleBackColor = true;
            this.lblChnl_R4.AutoSize = true;
            this.lblChnl_R4.Location = new System.Drawing.Point(9, 104);
            this.lblChnl_R4.Name = "lblChnl_R4";
            this.lblChnl_R4.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R4.TabIndex = 6;
            this.lblChnl_R4.Text = "4:";
            this.lblChnl_R22.AutoSize = true;
            this.lblChnl_R22.Location = new System.Drawing.Point(436, 159);
            this.lblChnl_R22.Name = "lblChnl_R22";
            this.lblChnl_R22.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R22.TabIndex = 58;
            this.lblChnl_R22.Text = "22:";
            this.btnTestRight_14.Location = new System.Drawing.Point(365, 154);
            this.btnTestRight_14.Name = "btnTestRight_14";
            this.btnTestRight_14.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_14.TabIndex = 163;
            this.btnTestRight_14.Text = "test";
            this.btnTestRight_14.UseVisualStyleBackColor = true;
            this.lblChnl_R8.AutoSize = true;
            this.lblChnl_R8.Location = new System.Drawing.Point(9, 212);
            this.lblChnl_R8.Name = "lblChnl_R8";
            this.lblChnl_R8.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R8.TabIndex = 14;
            this.lblChnl_R8.Text = "8:";
            this.btnTestRight_15.Location = new System.Drawing.Point(365, 181);
            this.btnTestRight_15.Name = "btnTestRight_15";
            this.btnTestRight_15.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_15.TabIndex = 164;
            this.btnTestRight_15.Text = "test";
            this.btnTestRight_15.UseVisualStyleBackColor = true;
            this.lblChnl_R23.AutoSize = true;
            this.lblChnl_R23.Location = new System.Drawing.Point(436, 186);
            this.lblChnl_R23.Name = "lblChnl_R23";
            this.lblChnl_R23.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R23.TabIndex = 60;
            this.lblChnl_R23.Text = "23:";
            this.lblChnl_R5.AutoSize = true;
            this.lblChnl_R5.Location = new System.Drawing.Point(9, 131);
            this.lblChnl_R5.Name = "lblChnl_R5";
            this.lblChnl_R5.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R5.TabIndex = 8;
            this.lblChnl_R5.Text = "5:";
            this.btnTestRight_16.Location = new System.Drawing.Point(365, 208);
            this.btnTestRight_16.Name = "btnTestRight_16";
            this.btnTestRight_16.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_16.TabIndex = 165;
            this.btnTestRight_16.Text = "test";
            this.btnTestRight_16.UseVisualStyleBackColor = true;
            this.lblChnl_R7.AutoSize = true;
            this.lblChnl_R7.Location = new System.Drawing.Point(9, 185);
            this.lblChnl_R7.Name = "lblChnl_R7";
            this.lblChnl_R7.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R7.TabIndex = 12;
            this.lblChnl_R7.Text = "7:";
            this.lblChnl_R24.AutoSize = true;
            this.lblChnl_R24.Location = new System.Drawing.Point(436, 213);
            this.lblChnl_R24.Name = "lblChnl_R24";
            this.lblChnl_R24.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R24.TabIndex = 62;
            this.lblChnl_R24.Text = "24:";
            this.lblChnl_R6.AutoSize = true;
            this.lblChnl_R6.Location = new System.Drawing.Point(9, 158);
            this.lblChnl_R6.Name = "lblChnl_R6";
            this.lblChnl_R6.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R6.TabIndex = 10;
            this.lblChnl_R6.Text = "6:";
            this.btnRightAux_AllOn.Location = new System.Drawing.Point(667, 282);
            this.btnRightAux_AllOn.Name = "btnRightAux_AllOn";
            this.btnRightAux_AllOn.Size = new System.Drawing.Size(108, 23);
            this.btnRightAux_AllOn.TabIndex = 4;
            this.btnRightAux_AllOn.Text = "Right &Lights On";
            this.btnRightAux_AllOn.UseVisualStyleBackColor = true;
            this.btnRightAux_AllOn.Click += new System.EventHandler(this.btnRightAux_AllOn_Click);

            this.btnSaveRightAux.Location = new System.Drawing.Point(781, 282);
            this.btnSaveRightAux.Name = "btnSaveRightAux";
            this.btnSaveRightAux.Size = new System.Drawing.Size(91, 23);
            this.btnSaveRightAux.TabIndex = 3;
            this.btnSaveRightAux.Text = "&Save Settings";
            this.btnSaveRightAux.UseVisualStyleBackColor = true;
            this.btnSaveRightAux.Click += new System.EventHandler(this.btnSaveRightAux_Click);

            //
            // tabDED-PFL
            //
            this.tabDED_PFL.BackColor = System.Drawing.SystemColors.Control;
            this.tabDED_PFL.Controls.Add(this.chbPflOnDed);
            this.tabDED_PFL.Controls.Add(this.chbPFL);
            this.tabDED_PFL.Controls.Add(this.chbDED);
            this.tabDED_PFL.Controls.Add(this.picPFL);
            this.tabDED_PFL.Controls.Add(this.chbInvertPFL);
            this.tabDED_PFL.Controls.Add(this.lblTrackDED);
            this.tabDED_PFL.Controls.Add(this.tbrDED);
            this.tabDED_PFL.Controls.Add(this.picDED);
            this.tabDED_PFL.Controls.Add(this.chbInvertDed);
            this.tabDED_PFL.Location = new System.Drawing.Point(4, 22);
            this.tabDED_PFL.Name = "tabDED_PFL";
            this.tabDED_PFL.Size = new System.Drawing.Size(1002, 704);
            this.tabDED_PFL.TabIndex = 5;
            this.tabDED_PFL.Text = "DED/PFL";
            //
            //chbPflOnDed
            //
            this.chbPflOnDed.AutoSize = true;
            this.chbPflOnDed.Location = new System.Drawing.Point(104, 106);
            this.chbPflOnDed.Name = "chbPflOnDed";
            this.chbPflOnDed.Size = new System.Drawing.Size(118, 17);
            this.chbPflOnDed.TabIndex = 198;
            this.chbPflOnDed.Text = "MLU (PFL on DED)";
            this.chbPflOnDed.UseVisualStyleBackColor = true;
            //
            // chbPFL
            //
            this.chbPFL.AutoSize = true;
            this.chbPFL.Location = new System.Drawing.Point(10, 271);
            this.chbPFL.Name = "chbPFL";
            this.chbPFL.Size = new System.Drawing.Size(67, 17);
            this.chbPFL.TabIndex = 197;
            this.chbPFL.Text = "Use PFL";
            this.chbPFL.UseVisualStyleBackColor = true;
            //
            // chbDED
            //
            this.chbDED.AutoSize = true;
            this.chbDED.Location = new System.Drawing.Point(10, 106);
            this.chbDED.Name = "chbDED";
            this.chbDED.Size = new System.Drawing.Size(71, 17);
            this.chbDED.TabIndex = 196;
            this.chbDED.Text = "Use DED";
            this.chbDED.UseVisualStyleBackColor = true;
            this.chbDED.CheckedChanged += new System.EventHandler(this.chbDED_CheckedChanged);
            //
            // picPFL
            //
            this.picPFL.BackColor = System.Drawing.Color.White;
            this.picPFL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPFL.Location = new System.Drawing.Point(6, 294);
            this.picPFL.Name = "picPFL";
            this.picPFL.Size = new System.Drawing.Size(320, 86);
            this.picPFL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPFL.TabIndex = 6;
            this.picPFL.TabStop = false;
            //
            // chbInvertPFL
            //
            this.chbInvertPFL.AutoSize = true;
            this.chbInvertPFL.Location = new System.Drawing.Point(251, 271);
            this.chbInvertPFL.Name = "chbInvertPFL";
            this.chbInvertPFL.Size = new System.Drawing.Size(75, 17);
            this.chbInvertPFL.TabIndex = 5;
            this.chbInvertPFL.Text = "Invert PFL";
            this.chbInvertPFL.UseVisualStyleBackColor = true;
            //
            // lblTrackDED
            //
            this.lblTrackDED.AutoSize = true;
            this.lblTrackDED.Location = new System.Drawing.Point(332, 27);
            this.lblTrackDED.Name = "lblTrackDED";
            this.lblTrackDED.Size = new System.Drawing.Size(34, 13);
            this.lblTrackDED.TabIndex = 4;
            this.lblTrackDED.Text = "Value";
            //
            // tbrDED
            //
            this.tbrDED.LargeChange = 10;
            this.tbrDED.Location = new System.Drawing.Point(6, 15);
            this.tbrDED.Maximum = 500;
            this.tbrDED.Minimum = 15;
            this.tbrDED.Name = "tbrDED";
            this.tbrDED.Size = new System.Drawing.Size(320, 45);
            this.tbrDED.SmallChange = 10;
            this.tbrDED.TabIndex = 3;
            this.tbrDED.TickFrequency = 10;
            this.tbrDED.Value = 15;
            this.tbrDED.Scroll += new System.EventHandler(this.tbrDED_Scroll);
            //
            // picDED
            //
            this.picDED.BackColor = System.Drawing.Color.White;
            this.picDED.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picDED.Location = new System.Drawing.Point(6, 138);
            this.picDED.Name = "picDED";
            this.picDED.Size = new System.Drawing.Size(320, 86);
            this.picDED.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDED.TabIndex = 2;
            this.picDED.TabStop = false;
            //
            // chbInvertDed
            //
            this.chbInvertDed.AutoSize = true;
            this.chbInvertDed.Location = new System.Drawing.Point(247, 106);
            this.chbInvertDed.Name = "chbInvertDed";
            this.chbInvertDed.Size = new System.Drawing.Size(79, 17);
            this.chbInvertDed.TabIndex = 1;
            this.chbInvertDed.Text = "Invert DED";
            this.chbInvertDed.UseVisualStyleBackColor = true;
            //
            //End tabDED-PFL
            //

            //
            // tabUHF
            //
            this.tabUHF.BackColor = System.Drawing.SystemColors.Control;
            this.tabUHF.Controls.Add(this.chbChannelFreq);
            this.tabUHF.Controls.Add(this.lblVendor);
            this.tabUHF.Controls.Add(this.lblVID);
            this.tabUHF.Controls.Add(this.grpBrightness);
            this.tabUHF.Controls.Add(this.btnBrowse);
            this.tabUHF.Controls.Add(this.grpButtonAssignments);
            this.tabUHF.Controls.Add(this.lblCallsign);
            this.tabUHF.Controls.Add(this.grpButtons);
            this.tabUHF.Controls.Add(this.cboDevice);
            this.tabUHF.Controls.Add(this.grpUHFPanel);
            this.tabUHF.Controls.Add(this.lblDevice);
            this.tabUHF.Location = new System.Drawing.Point(4, 22);
            this.tabUHF.Name = "tabUHF";
            this.tabUHF.Padding = new System.Windows.Forms.Padding(3);
            this.tabUHF.Size = new System.Drawing.Size(1002, 704);
            this.tabUHF.TabIndex = 6;
            this.tabUHF.Text = "UHF";
            //
            // chbChannelFreq
            //
            this.chbChannelFreq.AutoSize = true;
            this.chbChannelFreq.Location = new System.Drawing.Point(53, 98);
            this.chbChannelFreq.Name = "chbChannelFreq";
            this.chbChannelFreq.Size = new System.Drawing.Size(235, 17);
            this.chbChannelFreq.TabIndex = 320;
            this.chbChannelFreq.Text = "Show Channel frequency when on PRESET";
            this.chbChannelFreq.UseVisualStyleBackColor = true;
            //
            // lblVendor
            //
            this.lblVendor.AutoSize = true;
            this.lblVendor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendor.Location = new System.Drawing.Point(253, 42);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(52, 14);
            this.lblVendor.TabIndex = 313;
            this.lblVendor.Text = "lblVendor";
            this.lblVendor.Visible = false;
            //
            // lblVID
            //
            this.lblVID.AutoSize = true;
            this.lblVID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVID.Location = new System.Drawing.Point(253, 19);
            this.lblVID.Name = "lblVID";
            this.lblVID.Size = new System.Drawing.Size(34, 14);
            this.lblVID.TabIndex = 312;
            this.lblVID.Text = "lblVID";
            this.lblVID.Visible = false;
            //
            // grpBrightness
            //
            this.grpBrightness.Controls.Add(this.lblBrightness);
            this.grpBrightness.Controls.Add(this.trbBrightness);
            this.grpBrightness.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBrightness.ForeColor = System.Drawing.Color.Black;
            this.grpBrightness.Location = new System.Drawing.Point(443, 19);
            this.grpBrightness.Name = "grpBrightness";
            this.grpBrightness.Size = new System.Drawing.Size(454, 78);
            this.grpBrightness.TabIndex = 311;
            this.grpBrightness.TabStop = false;
            this.grpBrightness.Text = "Brightness control";
            //
            // lblBrightness
            //
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(397, 27);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(35, 14);
            this.lblBrightness.TabIndex = 2;
            this.lblBrightness.Text = "100%";
            //
            // trbBrightness
            //
            this.trbBrightness.Location = new System.Drawing.Point(16, 23);
            this.trbBrightness.Name = "trbBrightness";
            this.trbBrightness.Size = new System.Drawing.Size(375, 45);
            this.trbBrightness.TabIndex = 1;
            this.trbBrightness.ValueChanged += new System.EventHandler(this.trbBrightness_ValueChanged);
            //
            // btnBrowse
            //
            this.btnBrowse.Location = new System.Drawing.Point(45, 70);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 23);
            this.btnBrowse.TabIndex = 310;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // grpButtonAssignments
            //
            this.grpButtonAssignments.Controls.Add(this.lblUhfInfo6);
            this.grpButtonAssignments.Controls.Add(this.lblUhfInfo5);
            this.grpButtonAssignments.Controls.Add(this.lblUhfInfo4);
            this.grpButtonAssignments.Controls.Add(this.lblUhfInfo3);
            this.grpButtonAssignments.Controls.Add(this.lblUhfInfo2);
            this.grpButtonAssignments.Controls.Add(this.lblUhfInfo1);
            this.grpButtonAssignments.Controls.Add(this.numTest);
            this.grpButtonAssignments.Controls.Add(this.cboUhfOff);
            this.grpButtonAssignments.Controls.Add(this.lblOff);
            this.grpButtonAssignments.Controls.Add(this.cboMnl);
            this.grpButtonAssignments.Controls.Add(this.lblManual);
            this.grpButtonAssignments.Controls.Add(this.cboGuard);
            this.grpButtonAssignments.Controls.Add(this.cboPreset);
            this.grpButtonAssignments.Controls.Add(this.lblGrd);
            this.grpButtonAssignments.Controls.Add(this.lblPre);
            this.grpButtonAssignments.Controls.Add(this.cboDigit5_Down);
            this.grpButtonAssignments.Controls.Add(this.cboDigit5_Up);
            this.grpButtonAssignments.Controls.Add(this.lblDig5_Down);
            this.grpButtonAssignments.Controls.Add(this.lblDig5_Up);
            this.grpButtonAssignments.Controls.Add(this.cboDigit4_Down);
            this.grpButtonAssignments.Controls.Add(this.cboDigit4_Up);
            this.grpButtonAssignments.Controls.Add(this.lblDig4_Down);
            this.grpButtonAssignments.Controls.Add(this.lblDig4_Up);
            this.grpButtonAssignments.Controls.Add(this.cboDigit3_Down);
            this.grpButtonAssignments.Controls.Add(this.cboDigit3_Up);
            this.grpButtonAssignments.Controls.Add(this.lblDig3_Down);
            this.grpButtonAssignments.Controls.Add(this.lblDig3_Up);
            this.grpButtonAssignments.Controls.Add(this.cboDigit2_Down);
            this.grpButtonAssignments.Controls.Add(this.cboDigit2_Up);
            this.grpButtonAssignments.Controls.Add(this.lblDig2_Down);
            this.grpButtonAssignments.Controls.Add(this.lblDig2_Up);
            this.grpButtonAssignments.Controls.Add(this.cboDigit1_2);
            this.grpButtonAssignments.Controls.Add(this.cboDigit1_3);
            this.grpButtonAssignments.Controls.Add(this.lblDig1_2);
            this.grpButtonAssignments.Controls.Add(this.lblDig1_3);
            this.grpButtonAssignments.Controls.Add(this.cboStatus);
            this.grpButtonAssignments.Controls.Add(this.lblStat);
            this.grpButtonAssignments.Controls.Add(this.cboTestDisp);
            this.grpButtonAssignments.Controls.Add(this.lblTestDisp);
            this.grpButtonAssignments.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpButtonAssignments.ForeColor = System.Drawing.Color.Black;
            this.grpButtonAssignments.Location = new System.Drawing.Point(443, 109);
            this.grpButtonAssignments.Name = "grpButtonAssignments";
            this.grpButtonAssignments.Size = new System.Drawing.Size(454, 549);
            this.grpButtonAssignments.TabIndex = 273;
            this.grpButtonAssignments.TabStop = false;
            this.grpButtonAssignments.Text = "Button Assignments";
            //
            // lblUhfInfo6
            //
            this.lblUhfInfo6.AutoSize = true;
            this.lblUhfInfo6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfInfo6.Location = new System.Drawing.Point(206, 466);
            this.lblUhfInfo6.Name = "lblUhfInfo6";
            this.lblUhfInfo6.Size = new System.Drawing.Size(169, 14);
            this.lblUhfInfo6.TabIndex = 319;
            this.lblUhfInfo6.Text = "Assign to get the correct function";
            //
            // lblUhfInfo5
            //
            this.lblUhfInfo5.AutoSize = true;
            this.lblUhfInfo5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfInfo5.Location = new System.Drawing.Point(206, 439);
            this.lblUhfInfo5.Name = "lblUhfInfo5";
            this.lblUhfInfo5.Size = new System.Drawing.Size(169, 14);
            this.lblUhfInfo5.TabIndex = 318;
            this.lblUhfInfo5.Text = "Assign to get the correct function";
            //
            // lblUhfInfo4
            //
            this.lblUhfInfo4.AutoSize = true;
            this.lblUhfInfo4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfInfo4.Location = new System.Drawing.Point(206, 414);
            this.lblUhfInfo4.Name = "lblUhfInfo4";
            this.lblUhfInfo4.Size = new System.Drawing.Size(169, 14);
            this.lblUhfInfo4.TabIndex = 317;
            this.lblUhfInfo4.Text = "Assign to get the correct function";
            //
            // lblUhfInfo3
            //
            this.lblUhfInfo3.AutoSize = true;
            this.lblUhfInfo3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfInfo3.Location = new System.Drawing.Point(206, 89);
            this.lblUhfInfo3.Name = "lblUhfInfo3";
            this.lblUhfInfo3.Size = new System.Drawing.Size(169, 14);
            this.lblUhfInfo3.TabIndex = 316;
            this.lblUhfInfo3.Text = "Assign to get the correct function";
            //
            // lblUhfInfo2
            //
            this.lblUhfInfo2.AutoSize = true;
            this.lblUhfInfo2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfInfo2.Location = new System.Drawing.Point(206, 61);
            this.lblUhfInfo2.Name = "lblUhfInfo2";
            this.lblUhfInfo2.Size = new System.Drawing.Size(169, 14);
            this.lblUhfInfo2.TabIndex = 315;
            this.lblUhfInfo2.Text = "Assign to get the correct function";
            //
            // lblUhfInfo1
            //
            this.lblUhfInfo1.AutoSize = true;
            this.lblUhfInfo1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfInfo1.Location = new System.Drawing.Point(206, 23);
            this.lblUhfInfo1.Name = "lblUhfInfo1";
            this.lblUhfInfo1.Size = new System.Drawing.Size(169, 14);
            this.lblUhfInfo1.TabIndex = 314;
            this.lblUhfInfo1.Text = "Assign to get the correct function";
            //
            // numTest
            //
            this.numTest.Location = new System.Drawing.Point(402, 17);
            this.numTest.Maximum = new decimal(new int[] {
                                                             255,
                                                             0,
                                                             0,
                                                             0});
            this.numTest.Name = "numTest";
            this.numTest.Size = new System.Drawing.Size(46, 20);
            this.numTest.TabIndex = 313;
            this.numTest.Visible = false;
            //
            // cboUhfOff
            //
            this.cboUhfOff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUhfOff.FormattingEnabled = true;
            this.cboUhfOff.Location = new System.Drawing.Point(110, 20);
            this.cboUhfOff.Name = "cboUhfOff";
            this.cboUhfOff.Size = new System.Drawing.Size(90, 22);
            this.cboUhfOff.TabIndex = 311;
            this.cboUhfOff.SelectedIndexChanged += new System.EventHandler(this.cboUhfOff_SelectedIndexChanged);
            //
            // lblOff
            //
            this.lblOff.AutoSize = true;
            this.lblOff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOff.Location = new System.Drawing.Point(25, 23);
            this.lblOff.Name = "lblOff";
            this.lblOff.Size = new System.Drawing.Size(79, 14);
            this.lblOff.TabIndex = 312;
            this.lblOff.Text = "UHF panel OFF";
            //
            // cboMnl
            //
            this.cboMnl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMnl.FormattingEnabled = true;
            this.cboMnl.Location = new System.Drawing.Point(110, 411);
            this.cboMnl.Name = "cboMnl";
            this.cboMnl.Size = new System.Drawing.Size(90, 22);
            this.cboMnl.TabIndex = 309;
            this.cboMnl.SelectedIndexChanged += new System.EventHandler(this.cboMnl_SelectedIndexChanged);
            //
            // lblManual
            //
            this.lblManual.AutoSize = true;
            this.lblManual.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManual.Location = new System.Drawing.Point(63, 414);
            this.lblManual.Name = "lblManual";
            this.lblManual.Size = new System.Drawing.Size(41, 14);
            this.lblManual.TabIndex = 310;
            this.lblManual.Text = "Manual";
            //
            // cboGuard
            //
            this.cboGuard.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGuard.FormattingEnabled = true;
            this.cboGuard.Location = new System.Drawing.Point(110, 461);
            this.cboGuard.Name = "cboGuard";
            this.cboGuard.Size = new System.Drawing.Size(90, 22);
            this.cboGuard.TabIndex = 298;
            this.cboGuard.SelectedIndexChanged += new System.EventHandler(this.cboGuard_SelectedIndexChanged);
            //
            // cboPreset
            //
            this.cboPreset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPreset.FormattingEnabled = true;
            this.cboPreset.Location = new System.Drawing.Point(110, 436);
            this.cboPreset.Name = "cboPreset";
            this.cboPreset.Size = new System.Drawing.Size(90, 22);
            this.cboPreset.TabIndex = 296;
            this.cboPreset.SelectedIndexChanged += new System.EventHandler(this.cboPreset_SelectedIndexChanged);
            //
            // lblGrd
            //
            this.lblGrd.AutoSize = true;
            this.lblGrd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrd.Location = new System.Drawing.Point(67, 464);
            this.lblGrd.Name = "lblGrd";
            this.lblGrd.Size = new System.Drawing.Size(37, 14);
            this.lblGrd.TabIndex = 299;
            this.lblGrd.Text = "Guard";
            //
            // lblPre
            //
            this.lblPre.AutoSize = true;
            this.lblPre.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPre.Location = new System.Drawing.Point(66, 439);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(38, 14);
            this.lblPre.TabIndex = 297;
            this.lblPre.Text = "Preset";
            //
            // cboDigit5_Down
            //
            this.cboDigit5_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit5_Down.FormattingEnabled = true;
            this.cboDigit5_Down.Location = new System.Drawing.Point(110, 375);
            this.cboDigit5_Down.Name = "cboDigit5_Down";
            this.cboDigit5_Down.Size = new System.Drawing.Size(90, 22);
            this.cboDigit5_Down.TabIndex = 294;
            this.cboDigit5_Down.SelectedIndexChanged += new System.EventHandler(this.cboDigit5_Down_SelectedIndexChanged);
            //
            // cboDigit5_Up
            //
            this.cboDigit5_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit5_Up.FormattingEnabled = true;
            this.cboDigit5_Up.Location = new System.Drawing.Point(110, 350);
            this.cboDigit5_Up.Name = "cboDigit5_Up";
            this.cboDigit5_Up.Size = new System.Drawing.Size(90, 22);
            this.cboDigit5_Up.TabIndex = 292;
            this.cboDigit5_Up.SelectedIndexChanged += new System.EventHandler(this.cboDigit5_Up_SelectedIndexChanged);
            //
            // lblDig5_Down
            //
            this.lblDig5_Down.AutoSize = true;
            this.lblDig5_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig5_Down.Location = new System.Drawing.Point(36, 378);
            this.lblDig5_Down.Name = "lblDig5_Down";
            this.lblDig5_Down.Size = new System.Drawing.Size(68, 14);
            this.lblDig5_Down.TabIndex = 295;
            this.lblDig5_Down.Text = "Digit 5 Down";
            //
            // lblDig5_Up
            //
            this.lblDig5_Up.AutoSize = true;
            this.lblDig5_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig5_Up.Location = new System.Drawing.Point(52, 353);
            this.lblDig5_Up.Name = "lblDig5_Up";
            this.lblDig5_Up.Size = new System.Drawing.Size(52, 14);
            this.lblDig5_Up.TabIndex = 293;
            this.lblDig5_Up.Text = "Digit 5 Up";
            //
            // cboDigit4_Down
            //
            this.cboDigit4_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit4_Down.FormattingEnabled = true;
            this.cboDigit4_Down.Location = new System.Drawing.Point(110, 318);
            this.cboDigit4_Down.Name = "cboDigit4_Down";
            this.cboDigit4_Down.Size = new System.Drawing.Size(90, 22);
            this.cboDigit4_Down.TabIndex = 290;
            this.cboDigit4_Down.SelectedIndexChanged += new System.EventHandler(this.cboDigit4_Down_SelectedIndexChanged);
            //
            // cboDigit4_Up
            //
            this.cboDigit4_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit4_Up.FormattingEnabled = true;
            this.cboDigit4_Up.Location = new System.Drawing.Point(110, 293);
            this.cboDigit4_Up.Name = "cboDigit4_Up";
            this.cboDigit4_Up.Size = new System.Drawing.Size(90, 22);
            this.cboDigit4_Up.TabIndex = 288;
            this.cboDigit4_Up.SelectedIndexChanged += new System.EventHandler(this.cboDigit4_Up_SelectedIndexChanged);
            //
            // lblDig4_Down
            //
            this.lblDig4_Down.AutoSize = true;
            this.lblDig4_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig4_Down.Location = new System.Drawing.Point(36, 321);
            this.lblDig4_Down.Name = "lblDig4_Down";
            this.lblDig4_Down.Size = new System.Drawing.Size(68, 14);
            this.lblDig4_Down.TabIndex = 291;
            this.lblDig4_Down.Text = "Digit 4 Down";
            //
            // lblDig4_Up
            //
            this.lblDig4_Up.AutoSize = true;
            this.lblDig4_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig4_Up.Location = new System.Drawing.Point(52, 296);
            this.lblDig4_Up.Name = "lblDig4_Up";
            this.lblDig4_Up.Size = new System.Drawing.Size(52, 14);
            this.lblDig4_Up.TabIndex = 289;
            this.lblDig4_Up.Text = "Digit 4 Up";
            //
            // cboDigit3_Down
            //
            this.cboDigit3_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit3_Down.FormattingEnabled = true;
            this.cboDigit3_Down.Location = new System.Drawing.Point(110, 263);
            this.cboDigit3_Down.Name = "cboDigit3_Down";
            this.cboDigit3_Down.Size = new System.Drawing.Size(90, 22);
            this.cboDigit3_Down.TabIndex = 286;
            this.cboDigit3_Down.SelectedIndexChanged += new System.EventHandler(this.cboDigit3_Down_SelectedIndexChanged);
            //
            // cboDigit3_Up
            //
            this.cboDigit3_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit3_Up.FormattingEnabled = true;
            this.cboDigit3_Up.Location = new System.Drawing.Point(110, 238);
            this.cboDigit3_Up.Name = "cboDigit3_Up";
            this.cboDigit3_Up.Size = new System.Drawing.Size(90, 22);
            this.cboDigit3_Up.TabIndex = 284;
            this.cboDigit3_Up.SelectedIndexChanged += new System.EventHandler(this.cboDigit3_Up_SelectedIndexChanged);
            //
            // lblDig3_Down
            //
            this.lblDig3_Down.AutoSize = true;
            this.lblDig3_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig3_Down.Location = new System.Drawing.Point(36, 266);
            this.lblDig3_Down.Name = "lblDig3_Down";
            this.lblDig3_Down.Size = new System.Drawing.Size(68, 14);
            this.lblDig3_Down.TabIndex = 287;
            this.lblDig3_Down.Text = "Digit 3 Down";
            //
            // lblDig3_Up
            //
            this.lblDig3_Up.AutoSize = true;
            this.lblDig3_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig3_Up.Location = new System.Drawing.Point(52, 241);
            this.lblDig3_Up.Name = "lblDig3_Up";
            this.lblDig3_Up.Size = new System.Drawing.Size(52, 14);
            this.lblDig3_Up.TabIndex = 285;
            this.lblDig3_Up.Text = "Digit 3 Up";
            //
            // cboDigit2_Down
            //
            this.cboDigit2_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit2_Down.FormattingEnabled = true;
            this.cboDigit2_Down.Location = new System.Drawing.Point(110, 205);
            this.cboDigit2_Down.Name = "cboDigit2_Down";
            this.cboDigit2_Down.Size = new System.Drawing.Size(90, 22);
            this.cboDigit2_Down.TabIndex = 282;
            this.cboDigit2_Down.SelectedIndexChanged += new System.EventHandler(this.cboDigit2_Down_SelectedIndexChanged);
            //
            // cboDigit2_Up
            //
            this.cboDigit2_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit2_Up.FormattingEnabled = true;
            this.cboDigit2_Up.Location = new System.Drawing.Point(110, 180);
            this.cboDigit2_Up.Name = "cboDigit2_Up";
            this.cboDigit2_Up.Size = new System.Drawing.Size(90, 22);
            this.cboDigit2_Up.TabIndex = 280;
            this.cboDigit2_Up.SelectedIndexChanged += new System.EventHandler(this.cboDigit2_Up_SelectedIndexChanged);
            //
            // lblDig2_Down
            //
            this.lblDig2_Down.AutoSize = true;
            this.lblDig2_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig2_Down.Location = new System.Drawing.Point(36, 208);
            this.lblDig2_Down.Name = "lblDig2_Down";
            this.lblDig2_Down.Size = new System.Drawing.Size(68, 14);
            this.lblDig2_Down.TabIndex = 283;
            this.lblDig2_Down.Text = "Digit 2 Down";
            //
            // lblDig2_Up
            //
            this.lblDig2_Up.AutoSize = true;
            this.lblDig2_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig2_Up.Location = new System.Drawing.Point(52, 183);
            this.lblDig2_Up.Name = "lblDig2_Up";
            this.lblDig2_Up.Size = new System.Drawing.Size(52, 14);
            this.lblDig2_Up.TabIndex = 281;
            this.lblDig2_Up.Text = "Digit 2 Up";
            //
            // cboDigit1_2
            //
            this.cboDigit1_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit1_2.FormattingEnabled = true;
            this.cboDigit1_2.Location = new System.Drawing.Point(110, 148);
            this.cboDigit1_2.Name = "cboDigit1_2";
            this.cboDigit1_2.Size = new System.Drawing.Size(90, 22);
            this.cboDigit1_2.TabIndex = 278;
            this.cboDigit1_2.SelectedIndexChanged += new System.EventHandler(this.cboDigit1_2_SelectedIndexChanged);
            //
            // cboDigit1_3
            //
            this.cboDigit1_3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDigit1_3.FormattingEnabled = true;
            this.cboDigit1_3.Location = new System.Drawing.Point(110, 123);
            this.cboDigit1_3.Name = "cboDigit1_3";
            this.cboDigit1_3.Size = new System.Drawing.Size(90, 22);
            this.cboDigit1_3.TabIndex = 276;
            this.cboDigit1_3.SelectedIndexChanged += new System.EventHandler(this.cboDigit1_3_SelectedIndexChanged);
            //
            // lblDig1_2
            //
            this.lblDig1_2.AutoSize = true;
            this.lblDig1_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig1_2.Location = new System.Drawing.Point(51, 151);
            this.lblDig1_2.Name = "lblDig1_2";
            this.lblDig1_2.Size = new System.Drawing.Size(53, 14);
            this.lblDig1_2.TabIndex = 279;
            this.lblDig1_2.Text = "Digit 1 (2)";
            //
            // lblDig1_3
            //
            this.lblDig1_3.AutoSize = true;
            this.lblDig1_3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDig1_3.Location = new System.Drawing.Point(51, 126);
            this.lblDig1_3.Name = "lblDig1_3";
            this.lblDig1_3.Size = new System.Drawing.Size(53, 14);
            this.lblDig1_3.TabIndex = 277;
            this.lblDig1_3.Text = "Digit 1 (3)";
            //
            // cboStatus
            //
            this.cboStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(110, 86);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(90, 22);
            this.cboStatus.TabIndex = 274;
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            //
            // lblStat
            //
            this.lblStat.AutoSize = true;
            this.lblStat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStat.Location = new System.Drawing.Point(66, 89);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(38, 14);
            this.lblStat.TabIndex = 275;
            this.lblStat.Text = "Status";
            //
            // cboTestDisp
            //
            this.cboTestDisp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTestDisp.FormattingEnabled = true;
            this.cboTestDisp.Location = new System.Drawing.Point(110, 58);
            this.cboTestDisp.Name = "cboTestDisp";
            this.cboTestDisp.Size = new System.Drawing.Size(90, 22);
            this.cboTestDisp.TabIndex = 272;
            this.cboTestDisp.SelectedIndexChanged += new System.EventHandler(this.cboTestDisp_SelectedIndexChanged);
            //
            // lblTestDisp
            //
            this.lblTestDisp.AutoSize = true;
            this.lblTestDisp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestDisp.Location = new System.Drawing.Point(38, 61);
            this.lblTestDisp.Name = "lblTestDisp";
            this.lblTestDisp.Size = new System.Drawing.Size(65, 14);
            this.lblTestDisp.TabIndex = 273;
            this.lblTestDisp.Text = "Test Display";
            //
            // lblCallsign
            //
            this.lblCallsign.Location = new System.Drawing.Point(111, 75);
            this.lblCallsign.Name = "lblCallsign";
            this.lblCallsign.Size = new System.Drawing.Size(786, 13);
            this.lblCallsign.TabIndex = 309;
            this.lblCallsign.Text = "Callsign";
            //
            // grpButtons group box
            //
            this.grpButtons.Controls.Add(this.lblButton32);
            this.grpButtons.Controls.Add(this.lblButton31);
            this.grpButtons.Controls.Add(this.lblButton30);
            this.grpButtons.Controls.Add(this.lblButton29);
            this.grpButtons.Controls.Add(this.lblButton28);
            this.grpButtons.Controls.Add(this.lblButton27);
            this.grpButtons.Controls.Add(this.lblButton26);
            this.grpButtons.Controls.Add(this.lblButton25);
            this.grpButtons.Controls.Add(this.lblButton24);
            this.grpButtons.Controls.Add(this.lblButton23);
            this.grpButtons.Controls.Add(this.lblButton22);
            this.grpButtons.Controls.Add(this.lblButton21);
            this.grpButtons.Controls.Add(this.lblButton20);
            this.grpButtons.Controls.Add(this.lblButton19);
            this.grpButtons.Controls.Add(this.lblButton18);
            this.grpButtons.Controls.Add(this.lblButton17);
            this.grpButtons.Controls.Add(this.lblButton16);
            this.grpButtons.Controls.Add(this.lblButton15);
            this.grpButtons.Controls.Add(this.lblButton14);
            this.grpButtons.Controls.Add(this.lblButton13);
            this.grpButtons.Controls.Add(this.lblButton12);
            this.grpButtons.Controls.Add(this.lblButton11);
            this.grpButtons.Controls.Add(this.lblButton10);
            this.grpButtons.Controls.Add(this.lblButton9);
            this.grpButtons.Controls.Add(this.lblButton8);
            this.grpButtons.Controls.Add(this.lblButton7);
            this.grpButtons.Controls.Add(this.lblButton6);
            this.grpButtons.Controls.Add(this.lblButton5);
            this.grpButtons.Controls.Add(this.lblButton4);
            this.grpButtons.Controls.Add(this.lblButton3);
            this.grpButtons.Controls.Add(this.lblButton2);
            this.grpButtons.Controls.Add(this.lblButton1);
            this.grpButtons.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpButtons.ForeColor = System.Drawing.Color.Black;
            this.grpButtons.Location = new System.Drawing.Point(46, 475);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(342, 183);
            this.grpButtons.TabIndex = 272;
            this.grpButtons.TabStop = false;
            this.grpButtons.Text = "Buttons pressed";
            //
            // lblButton32
            //
            this.lblButton32.AutoSize = true;
            this.lblButton32.Location = new System.Drawing.Point(255, 154);
            this.lblButton32.Name = "lblButton32";
            this.lblButton32.Size = new System.Drawing.Size(56, 14);
            this.lblButton32.TabIndex = 299;
            this.lblButton32.Text = "Button 32:";
            //
            // lblButton31
            //
            this.lblButton31.AutoSize = true;
            this.lblButton31.Location = new System.Drawing.Point(255, 136);
            this.lblButton31.Name = "lblButton31";
            this.lblButton31.Size = new System.Drawing.Size(56, 14);
            this.lblButton31.TabIndex = 298;
            this.lblButton31.Text = "Button 31:";
            //
            // lblButton30
            //
            this.lblButton30.AutoSize = true;
            this.lblButton30.Location = new System.Drawing.Point(255, 118);
            this.lblButton30.Name = "lblButton30";
            this.lblButton30.Size = new System.Drawing.Size(56, 14);
            this.lblButton30.TabIndex = 297;
            this.lblButton30.Text = "Button 30:";
            //
            // lblButton29
            //
            this.lblButton29.AutoSize = true;
            this.lblButton29.Location = new System.Drawing.Point(255, 100);
            this.lblButton29.Name = "lblButton29";
            this.lblButton29.Size = new System.Drawing.Size(56, 14);
            this.lblButton29.TabIndex = 296;
            this.lblButton29.Text = "Button 29:";
            //
            // lblButton28
            //
            this.lblButton28.AutoSize = true;
            this.lblButton28.Location = new System.Drawing.Point(255, 82);
            this.lblButton28.Name = "lblButton28";
            this.lblButton28.Size = new System.Drawing.Size(56, 14);
            this.lblButton28.TabIndex = 295;
            this.lblButton28.Text = "Button 28:";
            //
            // lblButton27
            //
            this.lblButton27.AutoSize = true;
            this.lblButton27.Location = new System.Drawing.Point(255, 64);
            this.lblButton27.Name = "lblButton27";
            this.lblButton27.Size = new System.Drawing.Size(56, 14);
            this.lblButton27.TabIndex = 294;
            this.lblButton27.Text = "Button 27:";
            //
            // lblButton26
            //
            this.lblButton26.AutoSize = true;
            this.lblButton26.Location = new System.Drawing.Point(255, 46);
            this.lblButton26.Name = "lblButton26";
            this.lblButton26.Size = new System.Drawing.Size(56, 14);
            this.lblButton26.TabIndex = 293;
            this.lblButton26.Text = "Button 26:";
            //
            // lblButton25
            //
            this.lblButton25.AutoSize = true;
            this.lblButton25.Location = new System.Drawing.Point(255, 28);
            this.lblButton25.Name = "lblButton25";
            this.lblButton25.Size = new System.Drawing.Size(56, 14);
            this.lblButton25.TabIndex = 292;
            this.lblButton25.Text = "Button 25:";
            //
            // lblButton24
            //
            this.lblButton24.AutoSize = true;
            this.lblButton24.Location = new System.Drawing.Point(175, 154);
            this.lblButton24.Name = "lblButton24";
            this.lblButton24.Size = new System.Drawing.Size(56, 14);
            this.lblButton24.TabIndex = 291;
            this.lblButton24.Text = "Button 24:";
            //
            // lblButton23
            //
            this.lblButton23.AutoSize = true;
            this.lblButton23.Location = new System.Drawing.Point(175, 136);
            this.lblButton23.Name = "lblButton23";
            this.lblButton23.Size = new System.Drawing.Size(56, 14);
            this.lblButton23.TabIndex = 290;
            this.lblButton23.Text = "Button 23:";
            //
            // lblButton22
            //
            this.lblButton22.AutoSize = true;
            this.lblButton22.Location = new System.Drawing.Point(175, 118);
            this.lblButton22.Name = "lblButton22";
            this.lblButton22.Size = new System.Drawing.Size(56, 14);
            this.lblButton22.TabIndex = 289;
            this.lblButton22.Text = "Button 22:";
            //
            // lblButton21
            //
            this.lblButton21.AutoSize = true;
            this.lblButton21.Location = new System.Drawing.Point(175, 100);
            this.lblButton21.Name = "lblButton21";
            this.lblButton21.Size = new System.Drawing.Size(56, 14);
            this.lblButton21.TabIndex = 288;
            this.lblButton21.Text = "Button 21:";
            //
            // lblButton20
            //
            this.lblButton20.AutoSize = true;
            this.lblButton20.Location = new System.Drawing.Point(175, 82);
            this.lblButton20.Name = "lblButton20";
            this.lblButton20.Size = new System.Drawing.Size(56, 14);
            this.lblButton20.TabIndex = 287;
            this.lblButton20.Text = "Button 20:";
            //
            // lblButton19
            //
            this.lblButton19.AutoSize = true;
            this.lblButton19.Location = new System.Drawing.Point(175, 64);
            this.lblButton19.Name = "lblButton19";
            this.lblButton19.Size = new System.Drawing.Size(56, 14);
            this.lblButton19.TabIndex = 286;
            this.lblButton19.Text = "Button 19:";
            //
            // lblButton18
            //
            this.lblButton18.AutoSize = true;
            this.lblButton18.Location = new System.Drawing.Point(175, 46);
            this.lblButton18.Name = "lblButton18";
            this.lblButton18.Size = new System.Drawing.Size(56, 14);
            this.lblButton18.TabIndex = 285;
            this.lblButton18.Text = "Button 18:";
            //
            // lblButton17
            //
            this.lblButton17.AutoSize = true;
            this.lblButton17.Location = new System.Drawing.Point(175, 28);
            this.lblButton17.Name = "lblButton17";
            this.lblButton17.Size = new System.Drawing.Size(56, 14);
            this.lblButton17.TabIndex = 284;
            this.lblButton17.Text = "Button 17:";
            //
            // lblButton16
            //
            this.lblButton16.AutoSize = true;
            this.lblButton16.Location = new System.Drawing.Point(95, 154);
            this.lblButton16.Name = "lblButton16";
            this.lblButton16.Size = new System.Drawing.Size(56, 14);
            this.lblButton16.TabIndex = 283;
            this.lblButton16.Text = "Button 16:";
            //
            // lblButton15
            //
            this.lblButton15.AutoSize = true;
            this.lblButton15.Location = new System.Drawing.Point(95, 136);
            this.lblButton15.Name = "lblButton15";
            this.lblButton15.Size = new System.Drawing.Size(56, 14);
            this.lblButton15.TabIndex = 282;
            this.lblButton15.Text = "Button 15:";
            //
            // lblButton14
            //
            this.lblButton14.AutoSize = true;
            this.lblButton14.Location = new System.Drawing.Point(95, 118);
            this.lblButton14.Name = "lblButton14";
            this.lblButton14.Size = new System.Drawing.Size(56, 14);
            this.lblButton14.TabIndex = 281;
            this.lblButton14.Text = "Button 14:";
            //
            // lblButton13
            //
            this.lblButton13.AutoSize = true;
            this.lblButton13.Location = new System.Drawing.Point(95, 100);
            this.lblButton13.Name = "lblButton13";
            this.lblButton13.Size = new System.Drawing.Size(56, 14);
            this.lblButton13.TabIndex = 280;
            this.lblButton13.Text = "Button 13:";
            //
            // lblButton12
            //
            this.lblButton12.AutoSize = true;
            this.lblButton12.Location = new System.Drawing.Point(95, 82);
            this.lblButton12.Name = "lblButton12";
            this.lblButton12.Size = new System.Drawing.Size(56, 14);
            this.lblButton12.TabIndex = 279;
            this.lblButton12.Text = "Button 12:";
            //
            // lblButton11
            //
            this.lblButton11.AutoSize = true;
            this.lblButton11.Location = new System.Drawing.Point(95, 64);
            this.lblButton11.Name = "lblButton11";
            this.lblButton11.Size = new System.Drawing.Size(55, 14);
            this.lblButton11.TabIndex = 278;
            this.lblButton11.Text = "Button 11:";
            //
            // lblButton10
            //
            this.lblButton10.AutoSize = true;
            this.lblButton10.Location = new System.Drawing.Point(95, 46);
            this.lblButton10.Name = "lblButton10";
            this.lblButton10.Size = new System.Drawing.Size(56, 14);
            this.lblButton10.TabIndex = 277;
            this.lblButton10.Text = "Button 10:";
            //
            // lblButton9
            //
            this.lblButton9.AutoSize = true;
            this.lblButton9.Location = new System.Drawing.Point(95, 28);
            this.lblButton9.Name = "lblButton9";
            this.lblButton9.Size = new System.Drawing.Size(50, 14);
            this.lblButton9.TabIndex = 276;
            this.lblButton9.Text = "Button 9:";
            //
            // lblButton8
            //
            this.lblButton8.AutoSize = true;
            this.lblButton8.Location = new System.Drawing.Point(15, 154);
            this.lblButton8.Name = "lblButton8";
            this.lblButton8.Size = new System.Drawing.Size(50, 14);
            this.lblButton8.TabIndex = 275;
            this.lblButton8.Text = "Button 8:";
            //
            // lblButton7
            //
            this.lblButton7.AutoSize = true;
            this.lblButton7.Location = new System.Drawing.Point(15, 136);
            this.lblButton7.Name = "lblButton7";
            this.lblButton7.Size = new System.Drawing.Size(50, 14);
            this.lblButton7.TabIndex = 274;
            this.lblButton7.Text = "Button 7:";
            //
            // lblButton6
            //
            this.lblButton6.AutoSize = true;
            this.lblButton6.Location = new System.Drawing.Point(15, 118);
            this.lblButton6.Name = "lblButton6";
            this.lblButton6.Size = new System.Drawing.Size(50, 14);
            this.lblButton6.TabIndex = 273;
            this.lblButton6.Text = "Button 6:";
            //
            // lblButton5
            //
            this.lblButton5.AutoSize = true;
            this.lblButton5.Location = new System.Drawing.Point(15, 100);
            this.lblButton5.Name = "lblButton5";
            this.lblButton5.Size = new System.Drawing.Size(50, 14);
            this.lblButton5.TabIndex = 272;
            this.lblButton5.Text = "Button 5:";
            //
            // lblButton4
            //
            this.lblButton4.AutoSize = true;
            this.lblButton4.Location = new System.Drawing.Point(15, 82);
            this.lblButton4.Name = "lblButton4";
            this.lblButton4.Size = new System.Drawing.Size(50, 14);
            this.lblButton4.TabIndex = 271;
            this.lblButton4.Text = "Button 4:";
            //
            // lblButton3
            //
            this.lblButton3.AutoSize = true;
            this.lblButton3.Location = new System.Drawing.Point(15, 64);
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.Size = new System.Drawing.Size(50, 14);
            this.lblButton3.TabIndex = 270;
            this.lblButton3.Text = "Button 3:";
            //
            // lblButton2
            //
            this.lblButton2.AutoSize = true;
            this.lblButton2.Location = new System.Drawing.Point(15, 46);
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.Size = new System.Drawing.Size(50, 14);
            this.lblButton2.TabIndex = 269;
            this.lblButton2.Text = "Button 2:";
            //
            // lblButton1
            //
            this.lblButton1.AutoSize = true;
            this.lblButton1.Location = new System.Drawing.Point(15, 28);
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.Size = new System.Drawing.Size(50, 14);
            this.lblButton1.TabIndex = 268;
            this.lblButton1.Text = "Button 1:";
            //
            // cboDevice
            //
            this.cboDevice.ForeColor = System.Drawing.Color.Black;
            this.cboDevice.FormattingEnabled = true;
            this.cboDevice.Location = new System.Drawing.Point(46, 35);
            this.cboDevice.Name = "cboDevice";
            this.cboDevice.Size = new System.Drawing.Size(167, 21);
            this.cboDevice.TabIndex = 0;
            this.cboDevice.SelectedIndexChanged += new System.EventHandler(this.cboDevice_SelectedIndexChanged);
            //
            // grpUHFPanel
            //
            this.grpUHFPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpUHFPanel.BackgroundImage")));
            this.grpUHFPanel.Controls.Add(this.lblUhfOff);
            this.grpUHFPanel.Controls.Add(this.lblMnl);
            this.grpUHFPanel.Controls.Add(this.lblDigit5_Down);
            this.grpUHFPanel.Controls.Add(this.lblDigit5_Up);
            this.grpUHFPanel.Controls.Add(this.lblDigit4_Down);
            this.grpUHFPanel.Controls.Add(this.lblDigit4_Up);
            this.grpUHFPanel.Controls.Add(this.lblDigit3_Down);
            this.grpUHFPanel.Controls.Add(this.lblDigit3_Up);
            this.grpUHFPanel.Controls.Add(this.lblDigit2_Down);
            this.grpUHFPanel.Controls.Add(this.lblDigit2_Up);
            this.grpUHFPanel.Controls.Add(this.lblDigit1_2);
            this.grpUHFPanel.Controls.Add(this.lblDigit1_3);
            this.grpUHFPanel.Controls.Add(this.lblGuard);
            this.grpUHFPanel.Controls.Add(this.lblPreset);
            this.grpUHFPanel.Controls.Add(this.lblStatus);
            this.grpUHFPanel.Controls.Add(this.lblTestDisplay);
            this.grpUHFPanel.Controls.Add(this.lblUHF_6);
            this.grpUHFPanel.Controls.Add(this.lblUHF_5);
            this.grpUHFPanel.Controls.Add(this.lblUHF_4);
            this.grpUHFPanel.Controls.Add(this.lblUHF_3);
            this.grpUHFPanel.Controls.Add(this.lblUHF_2);
            this.grpUHFPanel.Controls.Add(this.lblUHF_1);
            this.grpUHFPanel.Controls.Add(this.lblChnl);
            this.grpUHFPanel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUHFPanel.ForeColor = System.Drawing.Color.Black;
            this.grpUHFPanel.Location = new System.Drawing.Point(16, 121);
            this.grpUHFPanel.Name = "grpUHFPanel";
            this.grpUHFPanel.Size = new System.Drawing.Size(407, 346);
            this.grpUHFPanel.TabIndex = 235;
            this.grpUHFPanel.TabStop = false;
            //
            // lblUhfOff
            //
            this.lblUhfOff.BackColor = System.Drawing.Color.Transparent;
            this.lblUhfOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUhfOff.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfOff.ForeColor = System.Drawing.Color.Red;
            this.lblUhfOff.Location = new System.Drawing.Point(43, 271);
            this.lblUhfOff.Name = "lblUhfOff";
            this.lblUhfOff.Size = new System.Drawing.Size(25, 22);
            this.lblUhfOff.TabIndex = 262;
            this.lblUhfOff.Text = "O";
            this.lblUhfOff.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblUhfOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblUhfOff_MouseDown);
            this.lblUhfOff.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblUhfOff_MouseUp);
            //
            // lblMnl
            //
            this.lblMnl.BackColor = System.Drawing.Color.Transparent;
            this.lblMnl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMnl.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMnl.ForeColor = System.Drawing.Color.Red;
            this.lblMnl.Location = new System.Drawing.Point(272, 257);
            this.lblMnl.Name = "lblMnl";
            this.lblMnl.Size = new System.Drawing.Size(25, 22);
            this.lblMnl.TabIndex = 261;
            this.lblMnl.Text = "O";
            this.lblMnl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMnl.Click += new System.EventHandler(this.lblManual_Click);
            //
            // lblDigit5_Down
            //
            this.lblDigit5_Down.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit5_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit5_Down.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit5_Down.ForeColor = System.Drawing.Color.Red;
            this.lblDigit5_Down.Location = new System.Drawing.Point(334, 208);
            this.lblDigit5_Down.Name = "lblDigit5_Down";
            this.lblDigit5_Down.Size = new System.Drawing.Size(30, 20);
            this.lblDigit5_Down.TabIndex = 260;
            this.lblDigit5_Down.Text = "-";
            this.lblDigit5_Down.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit5_Down.Click += new System.EventHandler(this.lblDigit5_Down_Click);
            //
            // lblDigit5_Up
            //
            this.lblDigit5_Up.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit5_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit5_Up.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit5_Up.ForeColor = System.Drawing.Color.Red;
            this.lblDigit5_Up.Location = new System.Drawing.Point(334, 184);
            this.lblDigit5_Up.Name = "lblDigit5_Up";
            this.lblDigit5_Up.Size = new System.Drawing.Size(30, 20);
            this.lblDigit5_Up.TabIndex = 259;
            this.lblDigit5_Up.Text = "+";
            this.lblDigit5_Up.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit5_Up.Click += new System.EventHandler(this.lblDigit5_Up_Click);
            //
            // lblDigit4_Down
            //
            this.lblDigit4_Down.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit4_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit4_Down.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit4_Down.ForeColor = System.Drawing.Color.Red;
            this.lblDigit4_Down.Location = new System.Drawing.Point(260, 205);
            this.lblDigit4_Down.Name = "lblDigit4_Down";
            this.lblDigit4_Down.Size = new System.Drawing.Size(30, 20);
            this.lblDigit4_Down.TabIndex = 258;
            this.lblDigit4_Down.Text = "-";
            this.lblDigit4_Down.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit4_Down.Click += new System.EventHandler(this.lblDigit4_Down_Click);
            //
            // lblDigit4_Up
            //
            this.lblDigit4_Up.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit4_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit4_Up.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit4_Up.ForeColor = System.Drawing.Color.Red;
            this.lblDigit4_Up.Location = new System.Drawing.Point(260, 181);
            this.lblDigit4_Up.Name = "lblDigit4_Up";
            this.lblDigit4_Up.Size = new System.Drawing.Size(30, 20);
            this.lblDigit4_Up.TabIndex = 257;
            this.lblDigit4_Up.Text = "+";
            this.lblDigit4_Up.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit4_Up.Click += new System.EventHandler(this.lblDigit4_Up_Click);
            //
            // lblDigit3_Down
            //
            this.lblDigit3_Down.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit3_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit3_Down.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit3_Down.ForeColor = System.Drawing.Color.Red;
            this.lblDigit3_Down.Location = new System.Drawing.Point(187, 205);
            this.lblDigit3_Down.Name = "lblDigit3_Down";
            this.lblDigit3_Down.Size = new System.Drawing.Size(30, 20);
            this.lblDigit3_Down.TabIndex = 256;
            this.lblDigit3_Down.Text = "-";
            this.lblDigit3_Down.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit3_Down.Click += new System.EventHandler(this.lblDigit3_Down_Click);
            //
            // lblDigit3_Up
            //
            this.lblDigit3_Up.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit3_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit3_Up.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit3_Up.ForeColor = System.Drawing.Color.Red;
            this.lblDigit3_Up.Location = new System.Drawing.Point(187, 181);
            this.lblDigit3_Up.Name = "lblDigit3_Up";
            this.lblDigit3_Up.Size = new System.Drawing.Size(30, 20);
            this.lblDigit3_Up.TabIndex = 255;
            this.lblDigit3_Up.Text = "+";
            this.lblDigit3_Up.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit3_Up.Click += new System.EventHandler(this.lblDigit3_Up_Click);
            //
            // lblDigit2_Down
            //
            this.lblDigit2_Down.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit2_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit2_Down.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit2_Down.ForeColor = System.Drawing.Color.Red;
        }
    }
}
