using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using AIC_IO;
using FSUIPC;
using F4SharedMem;
using Microsoft.Win32;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        #region Component Position Methods

        /// <summary>
        /// Lays out the Main tab's test buttons, instrument groups and calibration buttons, and
        /// wires their handlers.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.lblL_11.Size = new System.Drawing.Size(21, 13);
            this.lblL_11.TabIndex = 42;
            this.lblL_11.Text = "Off";
            this.btnTestLeft_21.Location = new System.Drawing.Point(380, 126);
            this.btnTestLeft_21.Name = "btnTestLeft_21";
            this.btnTestLeft_21.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_21.TabIndex = 170;
            this.btnTestLeft_21.Text = "test";
            this.btnTestLeft_21.UseVisualStyleBackColor = true;
            this.btnTestLeft_6.Location = new System.Drawing.Point(155, 153);
            this.btnTestLeft_6.Name = "btnTestLeft_6";
            this.btnTestLeft_6.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_6.TabIndex = 155;
            this.btnTestLeft_6.Text = "test";
            this.btnTestLeft_6.UseVisualStyleBackColor = true;
            this.lblL_12.AutoSize = true;
            this.lblL_12.Location = new System.Drawing.Point(188, 320);
            this.lblL_12.Name = "lblL_12";
            this.lblL_12.Size = new System.Drawing.Size(21, 13);
            this.lblL_12.TabIndex = 43;
            this.lblL_12.Text = "Off";
            this.btnTestLeft_27.Location = new System.Drawing.Point(380, 288);
            this.btnTestLeft_27.Name = "btnTestLeft_27";
            this.btnTestLeft_27.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_27.TabIndex = 176;
            this.btnTestLeft_27.Text = "test";
            this.btnTestLeft_27.UseVisualStyleBackColor = true;
            this.lblL_13.AutoSize = true;
            this.lblL_13.Location = new System.Drawing.Point(188, 347);
            this.lblL_13.Name = "lblL_13";
            this.lblL_13.Size = new System.Drawing.Size(21, 13);
            this.lblL_13.TabIndex = 44;
            this.lblL_13.Text = "Off";
            this.btnTestLeft_5.Location = new System.Drawing.Point(155, 126);
            this.btnTestLeft_5.Name = "btnTestLeft_5";
            this.btnTestLeft_5.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_5.TabIndex = 154;
            this.btnTestLeft_5.Text = "test";
            this.btnTestLeft_5.UseVisualStyleBackColor = true;
            this.btnTestLeft_22.Location = new System.Drawing.Point(380, 153);
            this.btnTestLeft_22.Name = "btnTestLeft_22";
            this.btnTestLeft_22.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_22.TabIndex = 171;
            this.btnTestLeft_22.Text = "test";
            this.btnTestLeft_22.UseVisualStyleBackColor = true;
            this.lblL_14.AutoSize = true;
            this.lblL_14.Location = new System.Drawing.Point(188, 374);
            this.lblL_14.Name = "lblL_14";
            this.lblL_14.Size = new System.Drawing.Size(21, 13);
            this.lblL_14.TabIndex = 45;
            this.lblL_14.Text = "Off";
            this.btnTestLeft_4.Location = new System.Drawing.Point(155, 99);
            this.btnTestLeft_4.Name = "btnTestLeft_4";
            this.btnTestLeft_4.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_4.TabIndex = 153;
            this.btnTestLeft_4.Text = "test";
            this.btnTestLeft_4.UseVisualStyleBackColor = true;
            this.lblL_15.AutoSize = true;
            this.lblL_15.Location = new System.Drawing.Point(188, 401);
            this.lblL_15.Name = "lblL_15";
            this.lblL_15.Size = new System.Drawing.Size(21, 13);
            this.lblL_15.TabIndex = 46;
            this.lblL_15.Text = "Off";
            this.btnTestLeft_26.Location = new System.Drawing.Point(380, 261);
            this.btnTestLeft_26.Name = "btnTestLeft_26";
            this.btnTestLeft_26.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_26.TabIndex = 175;
            this.btnTestLeft_26.Text = "test";
            this.btnTestLeft_26.UseVisualStyleBackColor = true;
            this.btnTestLeft_23.Location = new System.Drawing.Point(380, 180);
            this.btnTestLeft_23.Name = "btnTestLeft_23";
            this.btnTestLeft_23.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_23.TabIndex = 172;
            this.btnTestLeft_23.Text = "test";
            this.btnTestLeft_23.UseVisualStyleBackColor = true;
            this.btnTestLeft_3.Location = new System.Drawing.Point(155, 72);
            this.btnTestLeft_3.Name = "btnTestLeft_3";
            this.btnTestLeft_3.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_3.TabIndex = 152;
            this.btnTestLeft_3.Text = "test";
            this.btnTestLeft_3.UseVisualStyleBackColor = true;
            this.lblL_16.AutoSize = true;
            this.lblL_16.Location = new System.Drawing.Point(188, 428);
            this.lblL_16.Name = "lblL_16";
            this.lblL_16.Size = new System.Drawing.Size(21, 13);
            this.lblL_16.TabIndex = 47;
            this.lblL_16.Text = "Off";
            this.btnTestLeft_2.Location = new System.Drawing.Point(155, 45);
            this.btnTestLeft_2.Name = "btnTestLeft_2";
            this.btnTestLeft_2.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_2.TabIndex = 151;
            this.btnTestLeft_2.Text = "test";
            this.btnTestLeft_2.UseVisualStyleBackColor = true;
            this.btnTestLeft_24.Location = new System.Drawing.Point(380, 207);
            this.btnTestLeft_24.Name = "btnTestLeft_24";
            this.btnTestLeft_24.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_24.TabIndex = 173;
            this.btnTestLeft_24.Text = "test";
            this.btnTestLeft_24.UseVisualStyleBackColor = true;
            this.btnTestLeft_25.Location = new System.Drawing.Point(380, 234);
            this.btnTestLeft_25.Name = "btnTestLeft_25";
            this.btnTestLeft_25.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_25.TabIndex = 174;
            this.btnTestLeft_25.Text = "test";
            this.btnTestLeft_25.UseVisualStyleBackColor = true;
            this.btnTestLeft_1.Location = new System.Drawing.Point(155, 18);
            this.btnTestLeft_1.Name = "btnTestLeft_1";
            this.btnTestLeft_1.Size = new System.Drawing.Size(32, 23);
            this.btnTestLeft_1.TabIndex = 150;
            this.btnTestLeft_1.Text = "test";
            this.btnTestLeft_1.UseVisualStyleBackColor = true;
            this.btnLeft_AllOn.Location = new System.Drawing.Point(777, 555);
            this.btnLeft_AllOn.Name = "btnLeft_AllOn";
            this.btnLeft_AllOn.Size = new System.Drawing.Size(91, 23);
            this.btnLeft_AllOn.TabIndex = 2;
            this.btnLeft_AllOn.Text = "Left &Lights On";
            this.btnLeft_AllOn.UseVisualStyleBackColor = true;
            this.btnLeft_AllOn.Click += new System.EventHandler(this.btnLeft_AllOn_Click);
            this.btnSaveLeft.Location = new System.Drawing.Point(874, 555);
            this.btnSaveLeft.Name = "btnSaveLeft";
            this.btnSaveLeft.Size = new System.Drawing.Size(91, 23);
            this.btnSaveLeft.TabIndex = 1;
            this.btnSaveLeft.Text = "&Save Settings";
            this.btnSaveLeft.UseVisualStyleBackColor = true;
            this.btnSaveLeft.Click += new System.EventHandler(this.btnSaveLeft_Click);
            this.tabMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabMain.Controls.Add(this.grpECM);
            this.tabMain.Controls.Add(this.chbRealMC);
            this.tabMain.Controls.Add(this.lblPwBit);
            this.tabMain.Controls.Add(this.lblBlinkBit);
            this.tabMain.Controls.Add(this.chbXplane);
            this.tabMain.Controls.Add(this.chbFs);
            this.tabMain.Controls.Add(this.chbFalcon);
            this.tabMain.Controls.Add(this.lblData3);
            this.tabMain.Controls.Add(this.chbLogitech);
            this.tabMain.Controls.Add(this.lblData2);
            this.tabMain.Controls.Add(this.lblData);
            this.tabMain.Controls.Add(this.numKickSize);
            this.tabMain.Controls.Add(this.lblCompensation);
            this.tabMain.Controls.Add(this.grpDevices);
            this.tabMain.Controls.Add(this.chbRunAtStartup);
            this.tabMain.Controls.Add(this.grpLeft);
            this.tabMain.Controls.Add(this.grpRightAux);
            this.tabMain.Controls.Add(this.grpEngine);
            this.tabMain.Controls.Add(this.chbMinimized);
            this.tabMain.Controls.Add(this.grpSharedMem);
            this.tabMain.Controls.Add(this.grpTest);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(1002, 704);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "Main";
            this.grpECM.Controls.Add(this.lblEcmValue_5);
            this.grpECM.Controls.Add(this.lblEcm_5);
            this.grpECM.Controls.Add(this.lblEcmValue_4);
            this.grpECM.Controls.Add(this.lblEcm_4);
            this.grpECM.Controls.Add(this.lblEcmValue_3);
            this.grpECM.Controls.Add(this.lblEcm_3);
            this.grpECM.Controls.Add(this.lblEcmValue_2);
            this.grpECM.Controls.Add(this.lblEcm_2);
            this.grpECM.Controls.Add(this.lblEcmValue_1);
            this.grpECM.Controls.Add(this.lblEcm_1);
            this.grpECM.Location = new System.Drawing.Point(20, 367);
            this.grpECM.Name = "grpECM";
            this.grpECM.Size = new System.Drawing.Size(280, 248);
            this.grpECM.TabIndex = 237;
            this.grpECM.TabStop = false;
            this.grpECM.Text = "ECM";
            // 
            // lblEcmValue_5
            // 
            this.lblEcmValue_5.Location = new System.Drawing.Point(62, 108);
            this.lblEcmValue_5.Name = "lblEcmValue_5";
            this.lblEcmValue_5.Size = new System.Drawing.Size(200, 16);
            this.lblEcmValue_5.TabIndex = 9;
            this.lblEcmValue_5.Text = "ECM 5";
            // 
            // lblEcm_5
            // 
            this.lblEcm_5.Location = new System.Drawing.Point(16, 108);
            this.lblEcm_5.Name = "lblEcm_5";
            this.lblEcm_5.Size = new System.Drawing.Size(40, 16);
            this.lblEcm_5.TabIndex = 8;
            this.lblEcm_5.Text = "ECM 5";
            // 
            // lblEcmValue_4
            // 
            this.lblEcmValue_4.Location = new System.Drawing.Point(62, 87);
            this.lblEcmValue_4.Name = "lblEcmValue_4";
            this.lblEcmValue_4.Size = new System.Drawing.Size(200, 16);
            this.lblEcmValue_4.TabIndex = 7;
            this.lblEcmValue_4.Text = "ECM 4";
            // 
            // lblEcm_4
            // 
            this.lblEcm_4.Location = new System.Drawing.Point(16, 87);
            this.lblEcm_4.Name = "lblEcm_4";
            this.lblEcm_4.Size = new System.Drawing.Size(40, 16);
            this.lblEcm_4.TabIndex = 6;
            this.lblEcm_4.Text = "ECM 4";
            // 
            // lblEcmValue_3
            // 
            this.lblEcmValue_3.Location = new System.Drawing.Point(62, 67);
            this.lblEcmValue_3.Name = "lblEcmValue_3";
            this.lblEcmValue_3.Size = new System.Drawing.Size(200, 16);
            this.lblEcmValue_3.TabIndex = 5;
            this.lblEcmValue_3.Text = "ECM 3";
            // 
            // lblEcm_3
            // 
            this.lblEcm_3.Location = new System.Drawing.Point(16, 67);
            this.lblEcm_3.Name = "lblEcm_3";
            this.lblEcm_3.Size = new System.Drawing.Size(40, 16);
            this.lblEcm_3.TabIndex = 4;
            this.lblEcm_3.Text = "ECM 3";
            // 
            // lblEcmValue_2
            // 
            this.lblEcmValue_2.Location = new System.Drawing.Point(62, 48);
            this.lblEcmValue_2.Name = "lblEcmValue_2";
            this.lblEcmValue_2.Size = new System.Drawing.Size(200, 16);
            this.lblEcmValue_2.TabIndex = 3;
            this.lblEcmValue_2.Text = "ECM 2";
            // 
            // lblEcm_2
            // 
            this.lblEcm_2.Location = new System.Drawing.Point(16, 48);
            this.lblEcm_2.Name = "lblEcm_2";
            this.lblEcm_2.Size = new System.Drawing.Size(40, 16);
            this.lblEcm_2.TabIndex = 2;
            this.lblEcm_2.Text = "ECM 2";
            // 
            // lblEcmValue_1
            // 
            this.lblEcmValue_1.Location = new System.Drawing.Point(62, 28);
            this.lblEcmValue_1.Name = "lblEcmValue_1";
            this.lblEcmValue_1.Size = new System.Drawing.Size(200, 16);
            this.lblEcmValue_1.TabIndex = 1;
            this.lblEcmValue_1.Text = "ECM 1";
            // 
            // lblEcm_1
            // 
            this.lblEcm_1.Location = new System.Drawing.Point(16, 28);
            this.lblEcm_1.Name = "lblEcm_1";
            this.lblEcm_1.Size = new System.Drawing.Size(40, 16);
            this.lblEcm_1.TabIndex = 0;
            this.lblEcm_1.Text = "ECM 1";
            // 
            // chbRealMC
            // 
            this.chbRealMC.AutoSize = true;
            this.chbRealMC.Location = new System.Drawing.Point(344, 67);
            this.chbRealMC.Name = "chbRealMC";
            this.chbRealMC.Size = new System.Drawing.Size(139, 17);
            this.chbRealMC.TabIndex = 236;
            this.chbRealMC.Text = "Use real Master Caution";
            this.chbRealMC.UseVisualStyleBackColor = true;
            // 
            // lblPwBit
            // 
            this.lblPwBit.AutoSize = true;
            this.lblPwBit.Location = new System.Drawing.Point(4, 688);
            this.lblPwBit.Name = "lblPwBit";
            this.lblPwBit.Size = new System.Drawing.Size(52, 13);
            this.lblPwBit.TabIndex = 235;
            this.lblPwBit.Text = "PowerBit:";
            // 
            // lblBlinkBit
            // 
            this.lblBlinkBit.AutoSize = true;
            this.lblBlinkBit.Location = new System.Drawing.Point(4, 674);
            this.lblBlinkBit.Name = "lblBlinkBit";
            this.lblBlinkBit.Size = new System.Drawing.Size(45, 13);
            this.lblBlinkBit.TabIndex = 234;
            this.lblBlinkBit.Text = "BlinkBit:";
            // 
            // chbXplane
            // 
            this.chbXplane.AutoSize = true;
            this.chbXplane.Location = new System.Drawing.Point(515, 22);
            this.chbXplane.Name = "chbXplane";
            this.chbXplane.Size = new System.Drawing.Size(63, 17);
            this.chbXplane.TabIndex = 233;
            this.chbXplane.Text = "X-Plane";
            this.chbXplane.UseVisualStyleBackColor = true;
            this.chbXplane.Click += new System.EventHandler(this.chbXplane_Click);
            // 
            // chbFs
            // 
            this.chbFs.AutoSize = true;
            this.chbFs.Location = new System.Drawing.Point(411, 22);
            this.chbFs.Name = "chbFs";
            this.chbFs.Size = new System.Drawing.Size(94, 17);
            this.chbFs.TabIndex = 232;
            this.chbFs.Text = "FlightSimulator";
            this.chbFs.UseVisualStyleBackColor = true;
            this.chbFs.Click += new System.EventHandler(this.chbFs_Click);
            // 
            // chbFalcon
            // 
            this.chbFalcon.AutoSize = true;
            this.chbFalcon.Location = new System.Drawing.Point(344, 22);
            this.chbFalcon.Name = "chbFalcon";
            this.chbFalcon.Size = new System.Drawing.Size(58, 17);
            this.chbFalcon.TabIndex = 231;
            this.chbFalcon.Text = "Falcon";
            this.chbFalcon.UseVisualStyleBackColor = true;
            this.chbFalcon.Click += new System.EventHandler(this.chbFalcon_Click);
            // 
            // lblData3
            // 
            this.lblData3.AutoSize = true;
            this.lblData3.Location = new System.Drawing.Point(4, 659);
            this.lblData3.Name = "lblData3";
            this.lblData3.Size = new System.Drawing.Size(51, 13);
            this.lblData3.TabIndex = 229;
            this.lblData3.Text = "LightBit3:";
            // 
            // chbLogitech
            // 
            this.chbLogitech.AutoSize = true;
            this.chbLogitech.Location = new System.Drawing.Point(515, 67);
            this.chbLogitech.Name = "chbLogitech";
            this.chbLogitech.Size = new System.Drawing.Size(139, 17);
            this.chbLogitech.TabIndex = 204;
            this.chbLogitech.Text = "Use Logitech DED/PFL";
            this.chbLogitech.UseVisualStyleBackColor = true;
            this.chbLogitech.CheckedChanged += new System.EventHandler(this.chbLogitech_CheckedChanged);
            // 
            // lblData2
            // 
            this.lblData2.AutoSize = true;
            this.lblData2.Location = new System.Drawing.Point(4, 643);
            this.lblData2.Name = "lblData2";
            this.lblData2.Size = new System.Drawing.Size(51, 13);
            this.lblData2.TabIndex = 228;
            this.lblData2.Text = "LightBit2:";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(4, 626);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(45, 13);
            this.lblData.TabIndex = 227;
            this.lblData.Text = "LightBit:";
            // 
            // numKickSize
            // 
            this.numKickSize.Location = new System.Drawing.Point(825, 586);
            this.numKickSize.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numKickSize.Name = "numKickSize";
            this.numKickSize.Size = new System.Drawing.Size(41, 20);
            this.numKickSize.TabIndex = 223;
            this.numKickSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numKickSize.ValueChanged += new System.EventHandler(this.numKickSize_ValueChanged);
            // 
            // lblCompensation
            // 
            this.lblCompensation.AutoSize = true;
            this.lblCompensation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompensation.Location = new System.Drawing.Point(713, 588);
            this.lblCompensation.Name = "lblCompensation";
            this.lblCompensation.Size = new System.Drawing.Size(107, 16);
            this.lblCompensation.TabIndex = 202;
            this.lblCompensation.Text = "Compensation";
            // 
            // grpDevices
            // 
            this.grpDevices.Controls.Add(this.btnInit);
            this.grpDevices.Controls.Add(this.LeftDeviceState);
            this.grpDevices.Controls.Add(this.RightAuxDeviceState);
            this.grpDevices.Controls.Add(this.EngineDeviceState);
            this.grpDevices.ForeColor = System.Drawing.Color.Black;
            this.grpDevices.Location = new System.Drawing.Point(699, 411);
            this.grpDevices.Name = "grpDevices";
            this.grpDevices.Size = new System.Drawing.Size(280, 160);
            this.grpDevices.TabIndex = 202;
            this.grpDevices.TabStop = false;
            this.grpDevices.Text = "Devices";
            // 
            // btnInit
            // 
            this.btnInit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInit.Location = new System.Drawing.Point(16, 123);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(240, 23);
            this.btnInit.TabIndex = 202;
            this.btnInit.Text = "Re-Initialize Devices";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Visible = false;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // LeftDeviceState
            // 
            this.LeftDeviceState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LeftDeviceState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftDeviceState.Location = new System.Drawing.Point(16, 41);
            this.LeftDeviceState.Name = "LeftDeviceState";
            this.LeftDeviceState.Size = new System.Drawing.Size(240, 24);
            this.LeftDeviceState.TabIndex = 181;
            this.LeftDeviceState.Text = "LeftDeviceState";
            this.LeftDeviceState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RightAuxDeviceState
            // 
            this.RightAuxDeviceState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RightAuxDeviceState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightAuxDeviceState.Location = new System.Drawing.Point(16, 96);
            this.RightAuxDeviceState.Name = "RightAuxDeviceState";
            this.RightAuxDeviceState.Size = new System.Drawing.Size(240, 24);
            this.RightAuxDeviceState.TabIndex = 129;
            this.RightAuxDeviceState.Text = "RightAuxDeviceState";
            this.RightAuxDeviceState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EngineDeviceState
            // 
            this.EngineDeviceState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EngineDeviceState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EngineDeviceState.Location = new System.Drawing.Point(16, 69);
            this.EngineDeviceState.Name = "EngineDeviceState";
            this.EngineDeviceState.Size = new System.Drawing.Size(240, 24);
            this.EngineDeviceState.TabIndex = 31;
            this.EngineDeviceState.Text = "EngineDeviceState";
            this.EngineDeviceState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbRunAtStartup
            // 
            this.chbRunAtStartup.AutoSize = true;
            this.chbRunAtStartup.Location = new System.Drawing.Point(344, 45);
            this.chbRunAtStartup.Name = "chbRunAtStartup";
            this.chbRunAtStartup.Size = new System.Drawing.Size(93, 17);
            this.chbRunAtStartup.TabIndex = 200;
            this.chbRunAtStartup.Text = "Run at startup";
            this.chbRunAtStartup.UseVisualStyleBackColor = true;
            this.chbRunAtStartup.CheckedChanged += new System.EventHandler(this.chbRunAtStartup_CheckedChanged);
            // 
            // grpLeft
            // 
            this.grpLeft.Controls.Add(this.chbIFF);
            this.grpLeft.Controls.Add(this.chbHasCMDS);
            this.grpLeft.Controls.Add(this.chbFlaps);
            this.grpLeft.Controls.Add(this.txtCHL_2);
            this.grpLeft.Controls.Add(this.txtCHL_1);
            this.grpLeft.Controls.Add(this.txtUHF_3);
            this.grpLeft.Controls.Add(this.txtUHF_4);
            this.grpLeft.Controls.Add(this.lblUhfFreqPont);
            this.grpLeft.Controls.Add(this.txtUHF_6);
            this.grpLeft.Controls.Add(this.txtUHF_5);
            this.grpLeft.Controls.Add(this.txtUHF_2);
            this.grpLeft.Controls.Add(this.txtUHF_1);
            this.grpLeft.Controls.Add(this.lblUhfFreq);
            this.grpLeft.Controls.Add(this.lblUHF_CHNL);
            this.grpLeft.Controls.Add(this.rbnGsw);
            this.grpLeft.Controls.Add(this.txtG_Val);
            this.grpLeft.Controls.Add(this.lblGswitch);
            this.grpLeft.Controls.Add(this.lblG_Val);
            this.grpLeft.Controls.Add(this.lblGs);
            this.grpLeft.Controls.Add(this.lblYawTrimValue);
            this.grpLeft.Controls.Add(this.lblRollTrimValue);
            this.grpLeft.Controls.Add(this.lblPitchTrimValue);
            this.grpLeft.Controls.Add(this.lblTCN_4);
            this.grpLeft.Controls.Add(this.lblTCN_3);
            this.grpLeft.Controls.Add(this.lblTCN_2);
            this.grpLeft.Controls.Add(this.lblTCN_1);
            this.grpLeft.Controls.Add(this.lbl02_4);
            this.grpLeft.Controls.Add(this.lbl02_3);
            this.grpLeft.Controls.Add(this.lbl02_2);
            this.grpLeft.Controls.Add(this.lbl02_1);
            this.grpLeft.Controls.Add(this.lbl01_4);
            this.grpLeft.Controls.Add(this.lbl01_3);
            this.grpLeft.Controls.Add(this.lbl01_2);
            this.grpLeft.Controls.Add(this.lbl01_1);
            this.grpLeft.Controls.Add(this.lblFL_4);
            this.grpLeft.Controls.Add(this.lblFL_3);
            this.grpLeft.Controls.Add(this.lblFL_2);
            this.grpLeft.Controls.Add(this.lblFL_1);
            this.grpLeft.Controls.Add(this.lblCH_4);
            this.grpLeft.Controls.Add(this.lblCH_3);
            this.grpLeft.Controls.Add(this.lblCH_2);
            this.grpLeft.Controls.Add(this.lblCH_1);
            this.grpLeft.Controls.Add(this.chbImprovedCMDS);
            this.grpLeft.Controls.Add(this.grpCalLeft);
            this.grpLeft.Controls.Add(this.lbl01);
            this.grpLeft.Controls.Add(this.lbl02);
            this.grpLeft.Controls.Add(this.lblChaff);
            this.grpLeft.Controls.Add(this.lblFlare);
            this.grpLeft.Controls.Add(this.lblAuxTcn);
            this.grpLeft.Controls.Add(this.lblPitchTrim);
            this.grpLeft.Controls.Add(this.lblRollTrim);
            this.grpLeft.Controls.Add(this.lblYawTrim);
            this.grpLeft.ForeColor = System.Drawing.Color.Black;
            this.grpLeft.Location = new System.Drawing.Point(20, 14);
            this.grpLeft.Name = "grpLeft";
            this.grpLeft.Size = new System.Drawing.Size(280, 345);
            this.grpLeft.TabIndex = 180;
            this.grpLeft.TabStop = false;
            this.grpLeft.Text = "Left Instruments";
            // 
            // chbIFF
            // 
            this.chbIFF.AutoSize = true;
            this.chbIFF.Location = new System.Drawing.Point(193, 175);
            this.chbIFF.Name = "chbIFF";
            this.chbIFF.Size = new System.Drawing.Size(41, 17);
            this.chbIFF.TabIndex = 279;
            this.chbIFF.Text = "IFF";
            this.chbIFF.UseVisualStyleBackColor = true;
            // 
            // chbHasCMDS
            // 
            this.chbHasCMDS.AutoSize = true;
            this.chbHasCMDS.Location = new System.Drawing.Point(47, 23);
            this.chbHasCMDS.Name = "chbHasCMDS";
            this.chbHasCMDS.Size = new System.Drawing.Size(113, 17);
            this.chbHasCMDS.TabIndex = 278;
            this.chbHasCMDS.Text = "Aircraft has CMDS";
            this.chbHasCMDS.UseVisualStyleBackColor = true;
            this.chbHasCMDS.CheckedChanged += new System.EventHandler(this.chbHasCMDS_CheckedChanged);
            // 
            // chbFlaps
            // 
            this.chbFlaps.AutoSize = true;
            this.chbFlaps.Location = new System.Drawing.Point(193, 69);
            this.chbFlaps.Name = "chbFlaps";
            this.chbFlaps.Size = new System.Drawing.Size(51, 17);
            this.chbFlaps.TabIndex = 277;
            this.chbFlaps.Text = "Flaps";
            this.chbFlaps.UseVisualStyleBackColor = true;
            // 
            // txtCHL_2
            // 
            this.txtCHL_2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHL_2.Location = new System.Drawing.Point(131, 356);
            this.txtCHL_2.Name = "txtCHL_2";
            this.txtCHL_2.Size = new System.Drawing.Size(14, 20);
            this.txtCHL_2.TabIndex = 276;
            this.txtCHL_2.Visible = false;
            // 
            // txtCHL_1
            // 
            this.txtCHL_1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCHL_1.Location = new System.Drawing.Point(116, 356);
            this.txtCHL_1.Name = "txtCHL_1";
            this.txtCHL_1.Size = new System.Drawing.Size(14, 20);
            this.txtCHL_1.TabIndex = 275;
            this.txtCHL_1.Visible = false;
            // 
            // txtUHF_3
            // 
            this.txtUHF_3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtUHF_3.Location = new System.Drawing.Point(146, 379);
            this.txtUHF_3.Name = "txtUHF_3";
            this.txtUHF_3.Size = new System.Drawing.Size(14, 20);
            this.txtUHF_3.TabIndex = 270;
            this.txtUHF_3.Visible = false;
            // 
            // txtUHF_4
            // 
            this.txtUHF_4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtUHF_4.Location = new System.Drawing.Point(166, 379);
            this.txtUHF_4.Name = "txtUHF_4";
            this.txtUHF_4.Size = new System.Drawing.Size(14, 20);
            this.txtUHF_4.TabIndex = 271;
            this.txtUHF_4.Visible = false;
            // 
            // lblUhfFreqPont
            // 
            this.lblUhfFreqPont.AutoSize = true;
            this.lblUhfFreqPont.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfFreqPont.Location = new System.Drawing.Point(157, 381);
            this.lblUhfFreqPont.Name = "lblUhfFreqPont";
            this.lblUhfFreqPont.Size = new System.Drawing.Size(14, 20);
            this.lblUhfFreqPont.TabIndex = 274;
            this.lblUhfFreqPont.Text = ".";
            this.lblUhfFreqPont.Visible = false;
            // 
            // txtUHF_6
            // 
            this.txtUHF_6.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtUHF_6.Location = new System.Drawing.Point(196, 379);
            this.txtUHF_6.Name = "txtUHF_6";
            this.txtUHF_6.Size = new System.Drawing.Size(14, 20);
            this.txtUHF_6.TabIndex = 273;
            this.txtUHF_6.Visible = false;
            // 
            // txtUHF_5
            // 
            this.txtUHF_5.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtUHF_5.Location = new System.Drawing.Point(181, 379);
            this.txtUHF_5.Name = "txtUHF_5";
            this.txtUHF_5.Size = new System.Drawing.Size(14, 20);
            this.txtUHF_5.TabIndex = 272;
            this.txtUHF_5.Visible = false;
            // 
            // txtUHF_2
            // 
            this.txtUHF_2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtUHF_2.Location = new System.Drawing.Point(131, 379);
            this.txtUHF_2.Name = "txtUHF_2";
            this.txtUHF_2.Size = new System.Drawing.Size(14, 20);
            this.txtUHF_2.TabIndex = 269;
            this.txtUHF_2.Visible = false;
            // 
            // txtUHF_1
            // 
            this.txtUHF_1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtUHF_1.Location = new System.Drawing.Point(116, 379);
            this.txtUHF_1.Name = "txtUHF_1";
            this.txtUHF_1.Size = new System.Drawing.Size(14, 20);
            this.txtUHF_1.TabIndex = 268;
            this.txtUHF_1.Visible = false;
            // 
            // lblUhfFreq
            // 
            this.lblUhfFreq.AutoSize = true;
            this.lblUhfFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUhfFreq.Location = new System.Drawing.Point(15, 377);
            this.lblUhfFreq.Name = "lblUhfFreq";
            this.lblUhfFreq.Size = new System.Drawing.Size(83, 20);
            this.lblUhfFreq.TabIndex = 267;
            this.lblUhfFreq.Text = "UHF freq";
            this.lblUhfFreq.Visible = false;
            // 
            // lblUHF_CHNL
            // 
            this.lblUHF_CHNL.AutoSize = true;
            this.lblUHF_CHNL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUHF_CHNL.Location = new System.Drawing.Point(15, 354);
            this.lblUHF_CHNL.Name = "lblUHF_CHNL";
            this.lblUHF_CHNL.Size = new System.Drawing.Size(77, 20);
            this.lblUHF_CHNL.TabIndex = 266;
            this.lblUHF_CHNL.Text = "UHF Chl";
            this.lblUHF_CHNL.Visible = false;
            // 
            // rbnGsw
            // 
            this.rbnGsw.AutoSize = true;
            this.rbnGsw.Location = new System.Drawing.Point(243, 314);
            this.rbnGsw.Name = "rbnGsw";
            this.rbnGsw.Size = new System.Drawing.Size(14, 13);
            this.rbnGsw.TabIndex = 228;
            this.rbnGsw.TabStop = true;
            this.rbnGsw.UseVisualStyleBackColor = true;
            // 
            // txtG_Val
            // 
            this.txtG_Val.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtG_Val.Location = new System.Drawing.Point(212, 311);
            this.txtG_Val.Name = "txtG_Val";
            this.txtG_Val.Size = new System.Drawing.Size(25, 20);
            this.txtG_Val.TabIndex = 265;
            this.txtG_Val.TextChanged += new System.EventHandler(this.txtG_Val_TextChanged);
            // 
            // lblGswitch
            // 
            this.lblGswitch.AutoSize = true;
            this.lblGswitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGswitch.Location = new System.Drawing.Point(100, 312);
            this.lblGswitch.Name = "lblGswitch";
            this.lblGswitch.Size = new System.Drawing.Size(107, 16);
            this.lblGswitch.TabIndex = 264;
            this.lblGswitch.Text = "Value for G sw";
            // 
            // lblG_Val
            // 
            this.lblG_Val.BackColor = System.Drawing.Color.White;
            this.lblG_Val.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblG_Val.Location = new System.Drawing.Point(44, 312);
            this.lblG_Val.Name = "lblG_Val";
            this.lblG_Val.Size = new System.Drawing.Size(40, 16);
            this.lblG_Val.TabIndex = 263;
            this.lblG_Val.Text = "0";
            this.lblG_Val.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGs
            // 
            this.lblGs.AutoSize = true;
            this.lblGs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGs.Location = new System.Drawing.Point(12, 309);
            this.lblGs.Name = "lblGs";
            this.lblGs.Size = new System.Drawing.Size(23, 20);
            this.lblGs.TabIndex = 262;
            this.lblGs.Text = "G";
            // 
            // lblYawTrimValue
            // 
            this.lblYawTrimValue.BackColor = System.Drawing.Color.White;
            this.lblYawTrimValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYawTrimValue.Location = new System.Drawing.Point(113, 285);
            this.lblYawTrimValue.Name = "lblYawTrimValue";
            this.lblYawTrimValue.Size = new System.Drawing.Size(40, 16);
            this.lblYawTrimValue.TabIndex = 244;
            this.lblYawTrimValue.Text = "0";
            this.lblYawTrimValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblYawTrimValue.Visible = false;
            // 
            // lblRollTrimValue
            // 
            this.lblRollTrimValue.BackColor = System.Drawing.Color.White;
            this.lblRollTrimValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRollTrimValue.Location = new System.Drawing.Point(113, 259);
            this.lblRollTrimValue.Name = "lblRollTrimValue";
            this.lblRollTrimValue.Size = new System.Drawing.Size(40, 16);
            this.lblRollTrimValue.TabIndex = 243;
            this.lblRollTrimValue.Text = "0";
            this.lblRollTrimValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPitchTrimValue
            // 
            this.lblPitchTrimValue.BackColor = System.Drawing.Color.White;
            this.lblPitchTrimValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPitchTrimValue.Location = new System.Drawing.Point(113, 233);
            this.lblPitchTrimValue.Name = "lblPitchTrimValue";
            this.lblPitchTrimValue.Size = new System.Drawing.Size(40, 16);
            this.lblPitchTrimValue.TabIndex = 114;
            this.lblPitchTrimValue.Text = "0";
            this.lblPitchTrimValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTCN_4
            // 
            this.lblTCN_4.BackColor = System.Drawing.Color.White;
            this.lblTCN_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTCN_4.Location = new System.Drawing.Point(158, 175);
            this.lblTCN_4.Name = "lblTCN_4";
            this.lblTCN_4.Size = new System.Drawing.Size(14, 16);
            this.lblTCN_4.TabIndex = 242;
            this.lblTCN_4.Text = "0";
            this.lblTCN_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTCN_3
            // 
            this.lblTCN_3.BackColor = System.Drawing.Color.White;
            this.lblTCN_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTCN_3.Location = new System.Drawing.Point(143, 175);
            this.lblTCN_3.Name = "lblTCN_3";
            this.lblTCN_3.Size = new System.Drawing.Size(14, 16);
            this.lblTCN_3.TabIndex = 241;
            this.lblTCN_3.Text = "0";
            this.lblTCN_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTCN_2
            // 
            this.lblTCN_2.BackColor = System.Drawing.Color.White;
            this.lblTCN_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTCN_2.Location = new System.Drawing.Point(128, 175);
            this.lblTCN_2.Name = "lblTCN_2";
            this.lblTCN_2.Size = new System.Drawing.Size(14, 16);
            this.lblTCN_2.TabIndex = 240;
            this.lblTCN_2.Text = "0";
            this.lblTCN_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTCN_1
            // 
            this.lblTCN_1.BackColor = System.Drawing.Color.White;
            this.lblTCN_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTCN_1.Location = new System.Drawing.Point(113, 175);
            this.lblTCN_1.Name = "lblTCN_1";
            this.lblTCN_1.Size = new System.Drawing.Size(14, 16);
            this.lblTCN_1.TabIndex = 239;
            this.lblTCN_1.Text = "0";
            this.lblTCN_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl02_4
            // 
            this.lbl02_4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl02_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl02_4.Location = new System.Drawing.Point(158, 94);
            this.lbl02_4.Name = "lbl02_4";
            this.lbl02_4.Size = new System.Drawing.Size(14, 16);
            this.lbl02_4.TabIndex = 230;
            this.lbl02_4.Text = "0";
            this.lbl02_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl02_3
            // 
            this.lbl02_3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl02_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl02_3.Location = new System.Drawing.Point(143, 94);
            this.lbl02_3.Name = "lbl02_3";
            this.lbl02_3.Size = new System.Drawing.Size(14, 16);
            this.lbl02_3.TabIndex = 229;
            this.lbl02_3.Text = "0";
            this.lbl02_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl02_2
            // 
            this.lbl02_2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl02_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl02_2.Location = new System.Drawing.Point(128, 94);
            this.lbl02_2.Name = "lbl02_2";
            this.lbl02_2.Size = new System.Drawing.Size(14, 16);
            this.lbl02_2.TabIndex = 228;
            this.lbl02_2.Text = "0";
            this.lbl02_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl02_1
            // 
            this.lbl02_1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl02_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl02_1.Location = new System.Drawing.Point(113, 94);
            this.lbl02_1.Name = "lbl02_1";
            this.lbl02_1.Size = new System.Drawing.Size(14, 16);
            this.lbl02_1.TabIndex = 227;
            this.lbl02_1.Text = "0";
            this.lbl02_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl01_4
            // 
            this.lbl01_4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl01_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl01_4.Location = new System.Drawing.Point(158, 68);
            this.lbl01_4.Name = "lbl01_4";
            this.lbl01_4.Size = new System.Drawing.Size(14, 16);
            this.lbl01_4.TabIndex = 226;
            this.lbl01_4.Text = "0";
            this.lbl01_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl01_3
            // 
            this.lbl01_3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl01_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl01_3.Location = new System.Drawing.Point(143, 68);
            this.lbl01_3.Name = "lbl01_3";
            this.lbl01_3.Size = new System.Drawing.Size(14, 16);
            this.lbl01_3.TabIndex = 225;
            this.lbl01_3.Text = "0";
            this.lbl01_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl01_2
            // 
            this.lbl01_2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl01_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl01_2.Location = new System.Drawing.Point(128, 68);
            this.lbl01_2.Name = "lbl01_2";
            this.lbl01_2.Size = new System.Drawing.Size(14, 16);
            this.lbl01_2.TabIndex = 224;
            this.lbl01_2.Text = "0";
            this.lbl01_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl01_1
            // 
            this.lbl01_1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lbl01_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl01_1.Location = new System.Drawing.Point(113, 68);
            this.lbl01_1.Name = "lbl01_1";
            this.lbl01_1.Size = new System.Drawing.Size(14, 16);
            this.lbl01_1.TabIndex = 223;
            this.lbl01_1.Text = "0";
            this.lbl01_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFL_4
            // 
            this.lblFL_4.BackColor = System.Drawing.Color.White;
            this.lblFL_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFL_4.Location = new System.Drawing.Point(158, 145);
            this.lblFL_4.Name = "lblFL_4";
            this.lblFL_4.Size = new System.Drawing.Size(14, 16);
            this.lblFL_4.TabIndex = 222;
            this.lblFL_4.Text = "0";
            this.lblFL_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFL_3
            // 
            this.lblFL_3.BackColor = System.Drawing.Color.White;
            this.lblFL_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFL_3.Location = new System.Drawing.Point(143, 145);
            this.lblFL_3.Name = "lblFL_3";
            this.lblFL_3.Size = new System.Drawing.Size(14, 16);
            this.lblFL_3.TabIndex = 221;
            this.lblFL_3.Text = "0";
            this.lblFL_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFL_2
            // 
            this.lblFL_2.BackColor = System.Drawing.Color.White;
            this.lblFL_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFL_2.Location = new System.Drawing.Point(128, 145);
            this.lblFL_2.Name = "lblFL_2";
            this.lblFL_2.Size = new System.Drawing.Size(14, 16);
            this.lblFL_2.TabIndex = 220;
            this.lblFL_2.Text = "0";
            this.lblFL_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFL_1
            // 
            this.lblFL_1.BackColor = System.Drawing.Color.White;
            this.lblFL_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFL_1.Location = new System.Drawing.Point(113, 145);
            this.lblFL_1.Name = "lblFL_1";
            this.lblFL_1.Size = new System.Drawing.Size(14, 16);
            this.lblFL_1.TabIndex = 219;
            this.lblFL_1.Text = "0";
            this.lblFL_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCH_4
            // 
            this.lblCH_4.BackColor = System.Drawing.Color.White;
            this.lblCH_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH_4.Location = new System.Drawing.Point(158, 119);
            this.lblCH_4.Name = "lblCH_4";
            this.lblCH_4.Size = new System.Drawing.Size(14, 16);
            this.lblCH_4.TabIndex = 218;
            this.lblCH_4.Text = "0";
            this.lblCH_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCH_3
            // 
            this.lblCH_3.BackColor = System.Drawing.Color.White;
            this.lblCH_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH_3.Location = new System.Drawing.Point(143, 119);
            this.lblCH_3.Name = "lblCH_3";
            this.lblCH_3.Size = new System.Drawing.Size(14, 16);
            this.lblCH_3.TabIndex = 217;
            this.lblCH_3.Text = "0";
            this.lblCH_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCH_2
            // 
            this.lblCH_2.BackColor = System.Drawing.Color.White;
            this.lblCH_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH_2.Location = new System.Drawing.Point(128, 119);
            this.lblCH_2.Name = "lblCH_2";
            this.lblCH_2.Size = new System.Drawing.Size(14, 16);
            this.lblCH_2.TabIndex = 216;
            this.lblCH_2.Text = "0";
            this.lblCH_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCH_1
            // 
            this.lblCH_1.BackColor = System.Drawing.Color.White;
            this.lblCH_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH_1.Location = new System.Drawing.Point(113, 119);
            this.lblCH_1.Name = "lblCH_1";
            this.lblCH_1.Size = new System.Drawing.Size(14, 16);
            this.lblCH_1.TabIndex = 114;
            this.lblCH_1.Text = "0";
            this.lblCH_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbImprovedCMDS
            // 
            this.chbImprovedCMDS.AutoSize = true;
            this.chbImprovedCMDS.Location = new System.Drawing.Point(47, 46);
            this.chbImprovedCMDS.Name = "chbImprovedCMDS";
            this.chbImprovedCMDS.Size = new System.Drawing.Size(198, 17);
            this.chbImprovedCMDS.TabIndex = 215;
            this.chbImprovedCMDS.Text = "Use improved function for 01 and 02";
            this.chbImprovedCMDS.UseVisualStyleBackColor = true;
            this.chbImprovedCMDS.CheckedChanged += new System.EventHandler(this.chbImprovedCMDS_CheckedChanged);
            // 
            // grpCalLeft
            // 
            this.grpCalLeft.Controls.Add(this.btnCalibratePitch);
            this.grpCalLeft.Controls.Add(this.btnCalibrateRoll);
            this.grpCalLeft.ForeColor = System.Drawing.Color.Black;
            this.grpCalLeft.Location = new System.Drawing.Point(167, 212);
            this.grpCalLeft.Name = "grpCalLeft";
            this.grpCalLeft.Size = new System.Drawing.Size(83, 76);
            this.grpCalLeft.TabIndex = 214;
            this.grpCalLeft.TabStop = false;
            this.grpCalLeft.Text = "Calibrate";
            // 
            // btnCalibratePitch
            // 
            this.btnCalibratePitch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibratePitch.Location = new System.Drawing.Point(9, 18);
            this.btnCalibratePitch.Name = "btnCalibratePitch";
            this.btnCalibratePitch.Size = new System.Drawing.Size(65, 23);
            this.btnCalibratePitch.TabIndex = 20;
            this.btnCalibratePitch.Text = "&Pitch";
            this.btnCalibratePitch.UseVisualStyleBackColor = true;
            this.btnCalibratePitch.Click += new System.EventHandler(this.btnCalibratePitch_Click);
            // 
            // btnCalibrateRoll
            // 
            this.btnCalibrateRoll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateRoll.Location = new System.Drawing.Point(9, 44);
            this.btnCalibrateRoll.Name = "btnCalibrateRoll";
            this.btnCalibrateRoll.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateRoll.TabIndex = 21;
            this.btnCalibrateRoll.Text = "R&oll";
            this.btnCalibrateRoll.UseVisualStyleBackColor = true;
            this.btnCalibrateRoll.Click += new System.EventHandler(this.btnCalibrateRoll_Click);
            // 
            // lbl01
            // 
            this.lbl01.AutoSize = true;
            this.lbl01.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl01.Location = new System.Drawing.Point(62, 65);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(29, 20);
            this.lbl01.TabIndex = 192;
            this.lbl01.Text = "01";
            // 
            // lbl02
            // 
            this.lbl02.AutoSize = true;
            this.lbl02.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl02.Location = new System.Drawing.Point(62, 91);
            this.lbl02.Name = "lbl02";
            this.lbl02.Size = new System.Drawing.Size(29, 20);
            this.lbl02.TabIndex = 193;
            this.lbl02.Text = "02";
            // 
            // lblChaff
            // 
            this.lblChaff.AutoSize = true;
            this.lblChaff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChaff.Location = new System.Drawing.Point(41, 116);
            this.lblChaff.Name = "lblChaff";
            this.lblChaff.Size = new System.Drawing.Size(53, 20);
            this.lblChaff.TabIndex = 120;
            this.lblChaff.Text = "Chaff";
            // 
            // lblFlare
            // 
            this.lblFlare.AutoSize = true;
            this.lblFlare.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlare.Location = new System.Drawing.Point(41, 142);
            this.lblFlare.Name = "lblFlare";
            this.lblFlare.Size = new System.Drawing.Size(50, 20);
            this.lblFlare.TabIndex = 121;
            this.lblFlare.Text = "Flare";
            // 
            // lblAuxTcn
            // 
            this.lblAuxTcn.AutoSize = true;
            this.lblAuxTcn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuxTcn.Location = new System.Drawing.Point(12, 172);
            this.lblAuxTcn.Name = "lblAuxTcn";
            this.lblAuxTcn.Size = new System.Drawing.Size(85, 20);
            this.lblAuxTcn.TabIndex = 124;
            this.lblAuxTcn.Text = "AUX TCN";
            // 
            // lblPitchTrim
            // 
            this.lblPitchTrim.AutoSize = true;
            this.lblPitchTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPitchTrim.Location = new System.Drawing.Point(12, 230);
            this.lblPitchTrim.Name = "lblPitchTrim";
            this.lblPitchTrim.Size = new System.Drawing.Size(88, 20);
            this.lblPitchTrim.TabIndex = 131;
            this.lblPitchTrim.Text = "Pitch Trim";
            // 
            // lblRollTrim
            // 
            this.lblRollTrim.AutoSize = true;
            this.lblRollTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRollTrim.Location = new System.Drawing.Point(12, 256);
            this.lblRollTrim.Name = "lblRollTrim";
            this.lblRollTrim.Size = new System.Drawing.Size(79, 20);
            this.lblRollTrim.TabIndex = 133;
            this.lblRollTrim.Text = "Roll Trim";
            // 
            // lblYawTrim
            // 
            this.lblYawTrim.AutoSize = true;
            this.lblYawTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYawTrim.Location = new System.Drawing.Point(12, 282);
            this.lblYawTrim.Name = "lblYawTrim";
            this.lblYawTrim.Size = new System.Drawing.Size(82, 20);
            this.lblYawTrim.TabIndex = 135;
            this.lblYawTrim.Text = "Yaw Trim";
            this.lblYawTrim.Visible = false;
            // 
            // grpRightAux
            // 
            this.grpRightAux.Controls.Add(this.lblClockVal);
            this.grpRightAux.Controls.Add(this.lblClock);
            this.grpRightAux.Controls.Add(this.rbnOxy);
            this.grpRightAux.Controls.Add(this.chbOxy);
            this.grpRightAux.Controls.Add(this.btnFillOxy);
            this.grpRightAux.Controls.Add(this.lblOxy);
            this.grpRightAux.Controls.Add(this.lblOxyValue);
            this.grpRightAux.Controls.Add(this.lblFuel_5);
            this.grpRightAux.Controls.Add(this.lblCabinAltValue);
            this.grpRightAux.Controls.Add(this.lblHydBValue);
            this.grpRightAux.Controls.Add(this.lblHydAValue);
            this.grpRightAux.Controls.Add(this.lblFuel_4);
            this.grpRightAux.Controls.Add(this.lblEpuValue);
            this.grpRightAux.Controls.Add(this.lblCompassValue);
            this.grpRightAux.Controls.Add(this.grpCalRightAux);
            this.grpRightAux.Controls.Add(this.lblFuel_3);
            this.grpRightAux.Controls.Add(this.lblCompass);
            this.grpRightAux.Controls.Add(this.lblEPU);
            this.grpRightAux.Controls.Add(this.lblHydA);
            this.grpRightAux.Controls.Add(this.lblFuel_2);
            this.grpRightAux.Controls.Add(this.lblValue2);
            this.grpRightAux.Controls.Add(this.lblHydB);
            this.grpRightAux.Controls.Add(this.lblCabinAlt);
            this.grpRightAux.Controls.Add(this.lblFuel_1);
            this.grpRightAux.Controls.Add(this.rbnCabPress);
            this.grpRightAux.Controls.Add(this.lblFuelFwd);
            this.grpRightAux.Controls.Add(this.lblFuelAftValue);
            this.grpRightAux.Controls.Add(this.lblFuelAft);
            this.grpRightAux.Controls.Add(this.lblFuelTotal);
            this.grpRightAux.Controls.Add(this.lblFuelFwdValue);
            this.grpRightAux.ForeColor = System.Drawing.Color.Black;
            this.grpRightAux.Location = new System.Drawing.Point(700, 14);
            this.grpRightAux.Name = "grpRightAux";
            this.grpRightAux.Size = new System.Drawing.Size(280, 382);
            this.grpRightAux.TabIndex = 179;
            this.grpRightAux.TabStop = false;
            this.grpRightAux.Text = "Right Aux Instruments";
            // 
            // lblClockVal
            // 
            this.lblClockVal.BackColor = System.Drawing.Color.White;
            this.lblClockVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblClockVal.Location = new System.Drawing.Point(123, 344);
            this.lblClockVal.Name = "lblClockVal";
            this.lblClockVal.Size = new System.Drawing.Size(60, 16);
            this.lblClockVal.TabIndex = 229;
            this.lblClockVal.Text = "0";
            this.lblClockVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClock.Location = new System.Drawing.Point(12, 340);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(53, 20);
            this.lblClock.TabIndex = 228;
            this.lblClock.Text = "Clock";
            // 
            // rbnOxy
            // 
            this.rbnOxy.AutoSize = true;
            this.rbnOxy.Location = new System.Drawing.Point(102, 178);
            this.rbnOxy.Name = "rbnOxy";
            this.rbnOxy.Size = new System.Drawing.Size(14, 13);
            this.rbnOxy.TabIndex = 227;
            this.rbnOxy.TabStop = true;
            this.rbnOxy.UseVisualStyleBackColor = true;
            // 
            // chbOxy
            // 
            this.chbOxy.AutoSize = true;
            this.chbOxy.Location = new System.Drawing.Point(16, 306);
            this.chbOxy.Name = "chbOxy";
            this.chbOxy.Size = new System.Drawing.Size(113, 17);
            this.chbOxy.TabIndex = 226;
            this.chbOxy.Text = "Use Oxygen bottle";
            this.chbOxy.UseVisualStyleBackColor = true;
            // 
            // btnFillOxy
            // 
            this.btnFillOxy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFillOxy.Location = new System.Drawing.Point(149, 302);
            this.btnFillOxy.Name = "btnFillOxy";
            this.btnFillOxy.Size = new System.Drawing.Size(106, 23);
            this.btnFillOxy.TabIndex = 29;
            this.btnFillOxy.Text = "Refill Oxygen bottle";
            this.btnFillOxy.UseVisualStyleBackColor = true;
            this.btnFillOxy.Click += new System.EventHandler(this.btnFillOxy_Click);
            // 
            // lblOxy
            // 
            this.lblOxy.AutoSize = true;
            this.lblOxy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOxy.Location = new System.Drawing.Point(12, 175);
            this.lblOxy.Name = "lblOxy";
            this.lblOxy.Size = new System.Drawing.Size(46, 20);
            this.lblOxy.TabIndex = 224;
            this.lblOxy.Text = "OXY";
            // 
            // lblOxyValue
            // 
            this.lblOxyValue.BackColor = System.Drawing.Color.White;
            this.lblOxyValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOxyValue.Location = new System.Drawing.Point(123, 176);
            this.lblOxyValue.Name = "lblOxyValue";
            this.lblOxyValue.Size = new System.Drawing.Size(40, 16);
            this.lblOxyValue.TabIndex = 225;
            this.lblOxyValue.Text = "0";
            this.lblOxyValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuel_5
            // 
            this.lblFuel_5.BackColor = System.Drawing.Color.White;
            this.lblFuel_5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuel_5.Location = new System.Drawing.Point(164, 272);
            this.lblFuel_5.Name = "lblFuel_5";
            this.lblFuel_5.Size = new System.Drawing.Size(14, 16);
            this.lblFuel_5.TabIndex = 118;
            this.lblFuel_5.Text = "0";
            this.lblFuel_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCabinAltValue
            // 
            this.lblCabinAltValue.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lblCabinAltValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCabinAltValue.Location = new System.Drawing.Point(123, 147);
            this.lblCabinAltValue.Name = "lblCabinAltValue";
            this.lblCabinAltValue.Size = new System.Drawing.Size(40, 16);
            this.lblCabinAltValue.TabIndex = 201;
            this.lblCabinAltValue.Text = "0";
            this.lblCabinAltValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHydBValue
            // 
            this.lblHydBValue.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lblHydBValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHydBValue.Location = new System.Drawing.Point(123, 95);
            this.lblHydBValue.Name = "lblHydBValue";
            this.lblHydBValue.Size = new System.Drawing.Size(40, 16);
            this.lblHydBValue.TabIndex = 200;
            this.lblHydBValue.Text = "0";
            this.lblHydBValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHydAValue
            // 
            this.lblHydAValue.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lblHydAValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHydAValue.Location = new System.Drawing.Point(123, 69);
            this.lblHydAValue.Name = "lblHydAValue";
            this.lblHydAValue.Size = new System.Drawing.Size(40, 16);
            this.lblHydAValue.TabIndex = 199;
            this.lblHydAValue.Text = "0";
            this.lblHydAValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuel_4
            // 
            this.lblFuel_4.BackColor = System.Drawing.Color.White;
            this.lblFuel_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuel_4.Location = new System.Drawing.Point(149, 272);
            this.lblFuel_4.Name = "lblFuel_4";
            this.lblFuel_4.Size = new System.Drawing.Size(14, 16);
            this.lblFuel_4.TabIndex = 117;
            this.lblFuel_4.Text = "0";
            this.lblFuel_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEpuValue
            // 
            this.lblEpuValue.BackColor = System.Drawing.Color.White;
            this.lblEpuValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEpuValue.Location = new System.Drawing.Point(123, 121);
            this.lblEpuValue.Name = "lblEpuValue";
            this.lblEpuValue.Size = new System.Drawing.Size(40, 16);
            this.lblEpuValue.TabIndex = 198;
            this.lblEpuValue.Text = "0";
            this.lblEpuValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCompassValue
            // 
            this.lblCompassValue.BackColor = System.Drawing.Color.White;
            this.lblCompassValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCompassValue.Location = new System.Drawing.Point(123, 44);
            this.lblCompassValue.Name = "lblCompassValue";
            this.lblCompassValue.Size = new System.Drawing.Size(40, 16);
            this.lblCompassValue.TabIndex = 195;
            this.lblCompassValue.Text = "0";
            this.lblCompassValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpCalRightAux
            // 
            this.grpCalRightAux.Controls.Add(this.btnCalibrateOxy);
            this.grpCalRightAux.Controls.Add(this.btnCalibrateCabAlt);
            this.grpCalRightAux.Controls.Add(this.btnCalibrateHydB);
            this.grpCalRightAux.Controls.Add(this.btnCalibrateHydA);
            this.grpCalRightAux.Controls.Add(this.btnCalibrateCompass);
            this.grpCalRightAux.Controls.Add(this.btnCalibrateEpu);
            this.grpCalRightAux.Controls.Add(this.btnCalibrateFuelFwd);
            this.grpCalRightAux.Controls.Add(this.btnCalibrateFuelAft);
            this.grpCalRightAux.ForeColor = System.Drawing.Color.Black;
            this.grpCalRightAux.Location = new System.Drawing.Point(181, 19);
            this.grpCalRightAux.Name = "grpCalRightAux";
            this.grpCalRightAux.Size = new System.Drawing.Size(83, 240);
            this.grpCalRightAux.TabIndex = 178;
            this.grpCalRightAux.TabStop = false;
            this.grpCalRightAux.Text = "Calibrate";
            // 
            // btnCalibrateOxy
            // 
            this.btnCalibrateOxy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateOxy.Location = new System.Drawing.Point(9, 154);
            this.btnCalibrateOxy.Name = "btnCalibrateOxy";
            this.btnCalibrateOxy.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateOxy.TabIndex = 28;
            this.btnCalibrateOxy.Text = "O&XY";
            this.btnCalibrateOxy.UseVisualStyleBackColor = true;
            this.btnCalibrateOxy.Click += new System.EventHandler(this.btnCalibrateOxy_Click);
            // 
            // btnCalibrateCabAlt
            // 
            this.btnCalibrateCabAlt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateCabAlt.Location = new System.Drawing.Point(9, 125);
            this.btnCalibrateCabAlt.Name = "btnCalibrateCabAlt";
            this.btnCalibrateCabAlt.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateCabAlt.TabIndex = 27;
            this.btnCalibrateCabAlt.Text = "CAB&IN";
            this.btnCalibrateCabAlt.UseVisualStyleBackColor = true;
            this.btnCalibrateCabAlt.Click += new System.EventHandler(this.btnCalibrateCabAlt_Click);
            // 
            // btnCalibrateHydB
            // 
            this.btnCalibrateHydB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateHydB.Location = new System.Drawing.Point(9, 73);
            this.btnCalibrateHydB.Name = "btnCalibrateHydB";
            this.btnCalibrateHydB.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateHydB.TabIndex = 26;
            this.btnCalibrateHydB.Text = "HYD &B";
            this.btnCalibrateHydB.UseVisualStyleBackColor = true;
            this.btnCalibrateHydB.Click += new System.EventHandler(this.btnCalibrateHydB_Click);
            // 
            // btnCalibrateHydA
            // 
            this.btnCalibrateHydA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateHydA.Location = new System.Drawing.Point(9, 47);
            this.btnCalibrateHydA.Name = "btnCalibrateHydA";
            this.btnCalibrateHydA.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateHydA.TabIndex = 25;
            this.btnCalibrateHydA.Text = "&HYD A";
            this.btnCalibrateHydA.UseVisualStyleBackColor = true;
            this.btnCalibrateHydA.Click += new System.EventHandler(this.btnCalibrateHydA_Click);
            // 
            // btnCalibrateCompass
            // 
            this.btnCalibrateCompass.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateCompass.Location = new System.Drawing.Point(9, 21);
            this.btnCalibrateCompass.Name = "btnCalibrateCompass";
            this.btnCalibrateCompass.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateCompass.TabIndex = 20;
            this.btnCalibrateCompass.Text = "&Compass";
            this.btnCalibrateCompass.UseVisualStyleBackColor = true;
            this.btnCalibrateCompass.Click += new System.EventHandler(this.btnCalibrateCompass_Click);
        }

        #endregion Component Position Methods
    }
}
