using System.Drawing;
using System.Windows.Forms;
using FSUIPC;
using AIC_IO;
using F4SharedMem;
using JoystickInterface;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Lays out lamp rows; each shows Off initially, and channel lists sort alphabetically.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.lblC_84.Location = new System.Drawing.Point(413, 104);
            this.lblC_84.Name = "lblC_84";
            this.lblC_84.Size = new System.Drawing.Size(21, 13);
            this.lblC_84.TabIndex = 77;
            this.lblC_84.Text = "Off";
            this.lblChnl_C69.AutoSize = true;
            this.lblChnl_C69.Location = new System.Drawing.Point(10, 131);
            this.lblChnl_C69.Name = "lblChnl_C69";
            this.lblChnl_C69.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C69.TabIndex = 8;
            this.lblChnl_C69.Text = "69:";
            this.lblC_93.AutoSize = true;
            this.lblC_93.Location = new System.Drawing.Point(413, 347);
            this.lblC_93.Name = "lblC_93";
            this.lblC_93.Size = new System.Drawing.Size(21, 13);
            this.lblC_93.TabIndex = 86;
            this.lblC_93.Text = "Off";
            this.lblC_85.AutoSize = true;
            this.lblC_85.Location = new System.Drawing.Point(413, 131);
            this.lblC_85.Name = "lblC_85";
            this.lblC_85.Size = new System.Drawing.Size(21, 13);
            this.lblC_85.TabIndex = 78;
            this.lblC_85.Text = "Off";
            this.btnTestCenter_83.Location = new System.Drawing.Point(380, 72);
            this.btnTestCenter_83.Name = "btnTestCenter_83";
            this.btnTestCenter_83.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_83.TabIndex = 168;
            this.btnTestCenter_83.Text = "test";
            this.btnTestCenter_83.UseVisualStyleBackColor = true;
            this.lblC_70.AutoSize = true;
            this.lblC_70.Location = new System.Drawing.Point(188, 158);
            this.lblC_70.Name = "lblC_70";
            this.lblC_70.Size = new System.Drawing.Size(21, 13);
            this.lblC_70.TabIndex = 37;
            this.lblC_70.Text = "Off";
            this.lblC_92.AutoSize = true;
            this.lblC_92.Location = new System.Drawing.Point(413, 320);
            this.lblC_92.Name = "lblC_92";
            this.lblC_92.Size = new System.Drawing.Size(21, 13);
            this.lblC_92.TabIndex = 85;
            this.lblC_92.Text = "Off";
            this.lblC_86.AutoSize = true;
            this.lblC_86.Location = new System.Drawing.Point(413, 158);
            this.lblC_86.Name = "lblC_86";
            this.lblC_86.Size = new System.Drawing.Size(21, 13);
            this.lblC_86.TabIndex = 79;
            this.lblC_86.Text = "Off";
            this.lblC_91.AutoSize = true;
            this.lblC_91.Location = new System.Drawing.Point(413, 293);
            this.lblC_91.Name = "lblC_91";
            this.lblC_91.Size = new System.Drawing.Size(21, 13);
            this.lblC_91.TabIndex = 84;
            this.lblC_91.Text = "Off";
            this.btnTestCenter_72.Location = new System.Drawing.Point(155, 207);
            this.btnTestCenter_72.Name = "btnTestCenter_72";
            this.btnTestCenter_72.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_72.TabIndex = 157;
            this.btnTestCenter_72.Text = "test";
            this.btnTestCenter_72.UseVisualStyleBackColor = true;
            this.btnTestCenter_82.Location = new System.Drawing.Point(380, 45);
            this.btnTestCenter_82.Name = "btnTestCenter_82";
            this.btnTestCenter_82.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_82.TabIndex = 167;
            this.btnTestCenter_82.Text = "test";
            this.btnTestCenter_82.UseVisualStyleBackColor = true;
            this.lblC_87.AutoSize = true;
            this.lblC_87.Location = new System.Drawing.Point(413, 185);
            this.lblC_87.Name = "lblC_87";
            this.lblC_87.Size = new System.Drawing.Size(21, 13);
            this.lblC_87.TabIndex = 80;
            this.lblC_87.Text = "Off";
            this.lblC_90.AutoSize = true;
            this.lblC_90.Location = new System.Drawing.Point(413, 266);
            this.lblC_90.Name = "lblC_90";
            this.lblC_90.Size = new System.Drawing.Size(21, 13);
            this.lblC_90.TabIndex = 83;
            this.lblC_90.Text = "Off";
            this.lblC_69.AutoSize = true;
            this.lblC_69.Location = new System.Drawing.Point(188, 131);
            this.lblC_69.Name = "lblC_69";
            this.lblC_69.Size = new System.Drawing.Size(21, 13);
            this.lblC_69.TabIndex = 36;
            this.lblC_69.Text = "Off";
            this.lblChnl_C70.AutoSize = true;
            this.lblChnl_C70.Location = new System.Drawing.Point(10, 158);
            this.lblChnl_C70.Name = "lblChnl_C70";
            this.lblChnl_C70.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C70.TabIndex = 10;
            this.lblChnl_C70.Text = "70:";
            this.lblC_88.AutoSize = true;
            this.lblC_88.Location = new System.Drawing.Point(413, 212);
            this.lblC_88.Name = "lblC_88";
            this.lblC_88.Size = new System.Drawing.Size(21, 13);
            this.lblC_88.TabIndex = 81;
            this.lblC_88.Text = "Off";
            this.lblC_89.AutoSize = true;
            this.lblC_89.Location = new System.Drawing.Point(413, 239);
            this.lblC_89.Name = "lblC_89";
            this.lblC_89.Size = new System.Drawing.Size(21, 13);
            this.lblC_89.TabIndex = 82;
            this.lblC_89.Text = "Off";
            this.btnTestCenter_73.Location = new System.Drawing.Point(155, 234);
            this.btnTestCenter_73.Name = "btnTestCenter_73";
            this.btnTestCenter_73.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_73.TabIndex = 158;
            this.btnTestCenter_73.Text = "test";
            this.btnTestCenter_73.UseVisualStyleBackColor = true;
            this.btnTestCenter_81.Location = new System.Drawing.Point(380, 18);
            this.btnTestCenter_81.Name = "btnTestCenter_81";
            this.btnTestCenter_81.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_81.TabIndex = 166;
            this.btnTestCenter_81.Text = "test";
            this.btnTestCenter_81.UseVisualStyleBackColor = true;
            this.lblC_68.AutoSize = true;
            this.lblC_68.Location = new System.Drawing.Point(188, 104);
            this.lblC_68.Name = "lblC_68";
            this.lblC_68.Size = new System.Drawing.Size(21, 13);
            this.lblC_68.TabIndex = 35;
            this.lblC_68.Text = "Off";
            this.cboChnl_C93.FormattingEnabled = true;
            this.cboChnl_C93.Location = new System.Drawing.Point(255, 343);
            this.cboChnl_C93.Name = "cboChnl_C93";
            this.cboChnl_C93.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C93.Sorted = true;
            this.cboChnl_C93.TabIndex = 73;
            this.btnTestCenter_74.Location = new System.Drawing.Point(155, 261);
            this.btnTestCenter_74.Name = "btnTestCenter_74";
            this.btnTestCenter_74.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_74.TabIndex = 159;
            this.btnTestCenter_74.Text = "test";
            this.btnTestCenter_74.UseVisualStyleBackColor = true;
            this.lblChnl_C93.AutoSize = true;
            this.lblChnl_C93.Location = new System.Drawing.Point(234, 347);
            this.lblChnl_C93.Name = "lblChnl_C93";
            this.lblChnl_C93.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C93.TabIndex = 72;
            this.lblChnl_C93.Text = "93:";
            this.lblC_67.AutoSize = true;
            this.lblC_67.Location = new System.Drawing.Point(188, 77);
            this.lblC_67.Name = "lblC_67";
            this.lblC_67.Size = new System.Drawing.Size(21, 13);
            this.lblC_67.TabIndex = 34;
            this.lblC_67.Text = "Off";
            this.btnTestCenter_75.Location = new System.Drawing.Point(155, 288);
            this.btnTestCenter_75.Name = "btnTestCenter_75";
            this.btnTestCenter_75.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_75.TabIndex = 160;
            this.btnTestCenter_75.Text = "test";
            this.btnTestCenter_75.UseVisualStyleBackColor = true;
            this.cboChnl_C92.FormattingEnabled = true;
            this.cboChnl_C92.Location = new System.Drawing.Point(255, 316);
            this.cboChnl_C92.Name = "cboChnl_C92";
            this.cboChnl_C92.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C92.Sorted = true;
            this.cboChnl_C92.TabIndex = 71;
            this.lblC_66.AutoSize = true;
            this.lblC_66.Location = new System.Drawing.Point(188, 50);
            this.lblC_66.Name = "lblC_66";
            this.lblC_66.Size = new System.Drawing.Size(21, 13);
            this.lblC_66.TabIndex = 33;
            this.lblC_66.Text = "Off";
            this.btnTestCenter_80.Location = new System.Drawing.Point(155, 423);
            this.btnTestCenter_80.Name = "btnTestCenter_80";
            this.btnTestCenter_80.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_80.TabIndex = 165;
            this.btnTestCenter_80.Text = "test";
            this.btnTestCenter_80.UseVisualStyleBackColor = true;
            this.btnTestCenter_76.Location = new System.Drawing.Point(155, 315);
            this.btnTestCenter_76.Name = "btnTestCenter_76";
            this.btnTestCenter_76.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_76.TabIndex = 161;
            this.btnTestCenter_76.Text = "test";
            this.btnTestCenter_76.UseVisualStyleBackColor = true;
            this.lblChnl_C92.AutoSize = true;
            this.lblChnl_C92.Location = new System.Drawing.Point(234, 320);
            this.lblChnl_C92.Name = "lblChnl_C92";
            this.lblChnl_C92.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C92.TabIndex = 70;
            this.lblChnl_C92.Text = "92:";
            this.lblC_65.AutoSize = true;
            this.lblC_65.Location = new System.Drawing.Point(188, 23);
            this.lblC_65.Name = "lblC_65";
            this.lblC_65.Size = new System.Drawing.Size(21, 13);
            this.lblC_65.TabIndex = 32;
            this.lblC_65.Text = "Off";
            this.lblChnl_C71.AutoSize = true;
            this.lblChnl_C71.Location = new System.Drawing.Point(10, 185);
            this.lblChnl_C71.Name = "lblChnl_C71";
            this.lblChnl_C71.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C71.TabIndex = 12;
            this.lblChnl_C71.Text = "71:";
            this.btnTestCenter_77.Location = new System.Drawing.Point(155, 342);
            this.btnTestCenter_77.Name = "btnTestCenter_77";
            this.btnTestCenter_77.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_77.TabIndex = 162;
            this.btnTestCenter_77.Text = "test";
            this.btnTestCenter_77.UseVisualStyleBackColor = true;
            this.cboChnl_C91.FormattingEnabled = true;
            this.cboChnl_C91.Location = new System.Drawing.Point(255, 289);
            this.cboChnl_C91.Name = "cboChnl_C91";
            this.cboChnl_C91.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C91.Sorted = true;
            this.cboChnl_C91.TabIndex = 69;
            this.lblChnl_C89.AutoSize = true;
            this.lblChnl_C89.Location = new System.Drawing.Point(234, 239);
            this.lblChnl_C89.Name = "lblChnl_C89";
            this.lblChnl_C89.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C89.TabIndex = 64;
            this.lblChnl_C89.Text = "89:";
            this.btnTestCenter_79.Location = new System.Drawing.Point(155, 396);
            this.btnTestCenter_79.Name = "btnTestCenter_79";
            this.btnTestCenter_79.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_79.TabIndex = 164;
            this.btnTestCenter_79.Text = "test";
            this.btnTestCenter_79.UseVisualStyleBackColor = true;
            this.lblChnl_C91.AutoSize = true;
            this.lblChnl_C91.Location = new System.Drawing.Point(234, 293);
            this.lblChnl_C91.Name = "lblChnl_C91";
            this.lblChnl_C91.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C91.TabIndex = 68;
            this.lblChnl_C91.Text = "91:";
            this.lblChnl_C72.AutoSize = true;
            this.lblChnl_C72.Location = new System.Drawing.Point(10, 212);
            this.lblChnl_C72.Name = "lblChnl_C72";
            this.lblChnl_C72.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C72.TabIndex = 14;
            this.lblChnl_C72.Text = "72:";
            this.cboChnl_C90.FormattingEnabled = true;
            this.cboChnl_C90.Location = new System.Drawing.Point(255, 262);
            this.cboChnl_C90.Name = "cboChnl_C90";
            this.cboChnl_C90.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C90.Sorted = true;
            this.cboChnl_C90.TabIndex = 67;
            this.lblChnl_C90.AutoSize = true;
            this.lblChnl_C90.Location = new System.Drawing.Point(234, 266);
            this.lblChnl_C90.Name = "lblChnl_C90";
            this.lblChnl_C90.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C90.TabIndex = 66;
            this.lblChnl_C90.Text = "90:";
            this.btnTestCenter_78.Location = new System.Drawing.Point(155, 369);
            this.btnTestCenter_78.Name = "btnTestCenter_78";
            this.btnTestCenter_78.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_78.TabIndex = 163;
            this.btnTestCenter_78.Text = "test";
            this.btnTestCenter_78.UseVisualStyleBackColor = true;
            this.tabRightAux.BackColor = System.Drawing.SystemColors.Control;
            this.tabRightAux.Controls.Add(this.grpRightBlink);
            this.tabRightAux.Controls.Add(this.lblArrRight26);
            this.tabRightAux.Controls.Add(this.lblArrRight25);
            this.tabRightAux.Controls.Add(this.lblArrRight24);
            this.tabRightAux.Controls.Add(this.lblArrRight23);
            this.tabRightAux.Controls.Add(this.grpRight1);
            this.tabRightAux.Controls.Add(this.btnRightAux_AllOn);
            this.tabRightAux.Controls.Add(this.btnSaveRightAux);
            this.tabRightAux.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabRightAux.Location = new System.Drawing.Point(4, 22);
            this.tabRightAux.Name = "tabRightAux";
            this.tabRightAux.Size = new System.Drawing.Size(1002, 704);
            this.tabRightAux.TabIndex = 3;
            this.tabRightAux.Text = "RightAux";
            // 
            // grpRightBlink
            // 
            this.grpRightBlink.Controls.Add(this.cboProbe);
            this.grpRightBlink.Controls.Add(this.lblProbeSpd);
            this.grpRightBlink.Controls.Add(this.lblElecSpd);
            this.grpRightBlink.Controls.Add(this.cboElecSys);
            this.grpRightBlink.ForeColor = System.Drawing.Color.Black;
            this.grpRightBlink.Location = new System.Drawing.Point(18, 282);
            this.grpRightBlink.Name = "grpRightBlink";
            this.grpRightBlink.Size = new System.Drawing.Size(178, 92);
            this.grpRightBlink.TabIndex = 238;
            this.grpRightBlink.TabStop = false;
            this.grpRightBlink.Text = "Light Blink Speed";
            // 
            // cboProbe
            // 
            this.cboProbe.FormattingEnabled = true;
            this.cboProbe.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboProbe.Location = new System.Drawing.Point(86, 26);
            this.cboProbe.Name = "cboProbe";
            this.cboProbe.Size = new System.Drawing.Size(74, 21);
            this.cboProbe.TabIndex = 4;
            // 
            // lblProbeSpd
            // 
            this.lblProbeSpd.AutoSize = true;
            this.lblProbeSpd.Location = new System.Drawing.Point(20, 29);
            this.lblProbeSpd.Name = "lblProbeSpd";
            this.lblProbeSpd.Size = new System.Drawing.Size(61, 13);
            this.lblProbeSpd.TabIndex = 5;
            this.lblProbeSpd.Text = "Probe Heat";
            // 
            // lblElecSpd
            // 
            this.lblElecSpd.AutoSize = true;
            this.lblElecSpd.Location = new System.Drawing.Point(33, 56);
            this.lblElecSpd.Name = "lblElecSpd";
            this.lblElecSpd.Size = new System.Drawing.Size(48, 13);
            this.lblElecSpd.TabIndex = 15;
            this.lblElecSpd.Text = "Elec Sys";
            // 
            // cboElecSys
            // 
            this.cboElecSys.FormattingEnabled = true;
            this.cboElecSys.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboElecSys.Location = new System.Drawing.Point(86, 53);
            this.cboElecSys.Name = "cboElecSys";
            this.cboElecSys.Size = new System.Drawing.Size(74, 21);
            this.cboElecSys.TabIndex = 14;
            // 
            // lblArrRight26
            // 
            this.lblArrRight26.AutoSize = true;
            this.lblArrRight26.Location = new System.Drawing.Point(674, 632);
            this.lblArrRight26.Name = "lblArrRight26";
            this.lblArrRight26.Size = new System.Drawing.Size(56, 13);
            this.lblArrRight26.TabIndex = 186;
            this.lblArrRight26.Text = "arrRight26";
            // 
            // lblArrRight25
            // 
            this.lblArrRight25.AutoSize = true;
            this.lblArrRight25.Location = new System.Drawing.Point(454, 632);
            this.lblArrRight25.Name = "lblArrRight25";
            this.lblArrRight25.Size = new System.Drawing.Size(56, 13);
            this.lblArrRight25.TabIndex = 185;
            this.lblArrRight25.Text = "arrRight25";
            // 
            // lblArrRight24
            // 
            this.lblArrRight24.AutoSize = true;
            this.lblArrRight24.Location = new System.Drawing.Point(242, 632);
            this.lblArrRight24.Name = "lblArrRight24";
            this.lblArrRight24.Size = new System.Drawing.Size(56, 13);
            this.lblArrRight24.TabIndex = 184;
            this.lblArrRight24.Text = "arrRight24";
            // 
            // lblArrRight23
            // 
            this.lblArrRight23.AutoSize = true;
            this.lblArrRight23.Location = new System.Drawing.Point(26, 632);
            this.lblArrRight23.Name = "lblArrRight23";
            this.lblArrRight23.Size = new System.Drawing.Size(56, 13);
            this.lblArrRight23.TabIndex = 183;
            this.lblArrRight23.Text = "arrRight23";
            // 
            // grpRight1
            // 
            this.grpRight1.Controls.Add(this.cboChnl_R8);
            this.grpRight1.Controls.Add(this.btnTestRight_32);
            this.grpRight1.Controls.Add(this.cboChnl_R17);
            this.grpRight1.Controls.Add(this.lblR_16);
            this.grpRight1.Controls.Add(this.btnTestRight_31);
            this.grpRight1.Controls.Add(this.cboChnl_R18);
            this.grpRight1.Controls.Add(this.lblR_15);
            this.grpRight1.Controls.Add(this.btnTestRight_30);
            this.grpRight1.Controls.Add(this.cboChnl_R19);
            this.grpRight1.Controls.Add(this.btnTestRight_29);
            this.grpRight1.Controls.Add(this.lblR_14);
            this.grpRight1.Controls.Add(this.btnTestRight_28);
            this.grpRight1.Controls.Add(this.cboChnl_R20);
            this.grpRight1.Controls.Add(this.btnTestRight_27);
            this.grpRight1.Controls.Add(this.lblR_13);
            this.grpRight1.Controls.Add(this.btnTestRight_26);
            this.grpRight1.Controls.Add(this.cboChnl_R21);
            this.grpRight1.Controls.Add(this.btnTestRight_25);
            this.grpRight1.Controls.Add(this.lblR_12);
            this.grpRight1.Controls.Add(this.cboChnl_R22);
            this.grpRight1.Controls.Add(this.lblR_32);
            this.grpRight1.Controls.Add(this.lblR_11);
            this.grpRight1.Controls.Add(this.lblR_31);
            this.grpRight1.Controls.Add(this.cboChnl_R23);
            this.grpRight1.Controls.Add(this.lblR_30);
            this.grpRight1.Controls.Add(this.lblR_10);
            this.grpRight1.Controls.Add(this.cboChnl_R32);
            this.grpRight1.Controls.Add(this.cboChnl_R24);
            this.grpRight1.Controls.Add(this.lblChnl_R32);
            this.grpRight1.Controls.Add(this.lblR_9);
            this.grpRight1.Controls.Add(this.cboChnl_R31);
            this.grpRight1.Controls.Add(this.cboChnl_R9);
            this.grpRight1.Controls.Add(this.lblChnl_R31);
            this.grpRight1.Controls.Add(this.lblR_8);
            this.grpRight1.Controls.Add(this.cboChnl_R30);
            this.grpRight1.Controls.Add(this.cboChnl_R10);
            this.grpRight1.Controls.Add(this.lblChnl_R30);
            this.grpRight1.Controls.Add(this.lblR_7);
            this.grpRight1.Controls.Add(this.lblR_29);
            this.grpRight1.Controls.Add(this.cboChnl_R11);
            this.grpRight1.Controls.Add(this.lblR_28);
            this.grpRight1.Controls.Add(this.lblR_6);
            this.grpRight1.Controls.Add(this.lblR_27);
            this.grpRight1.Controls.Add(this.cboChnl_R12);
            this.grpRight1.Controls.Add(this.lblR_26);
            this.grpRight1.Controls.Add(this.lblR_5);
            this.grpRight1.Controls.Add(this.lblR_25);
            this.grpRight1.Controls.Add(this.cboChnl_R13);
            this.grpRight1.Controls.Add(this.cboChnl_R29);
            this.grpRight1.Controls.Add(this.btnTestRight_24);
            this.grpRight1.Controls.Add(this.lblChnl_R29);
            this.grpRight1.Controls.Add(this.lblR_4);
            this.grpRight1.Controls.Add(this.cboChnl_R28);
            this.grpRight1.Controls.Add(this.btnTestRight_23);
            this.grpRight1.Controls.Add(this.lblChnl_R28);
            this.grpRight1.Controls.Add(this.cboChnl_R14);
            this.grpRight1.Controls.Add(this.cboChnl_R27);
            this.grpRight1.Controls.Add(this.btnTestRight_22);
            this.grpRight1.Controls.Add(this.lblChnl_R27);
            this.grpRight1.Controls.Add(this.lblR_3);
            this.grpRight1.Controls.Add(this.cboChnl_R26);
            this.grpRight1.Controls.Add(this.btnTestRight_21);
            this.grpRight1.Controls.Add(this.lblChnl_R26);
            this.grpRight1.Controls.Add(this.cboChnl_R15);
            this.grpRight1.Controls.Add(this.cboChnl_R25);
            this.grpRight1.Controls.Add(this.lblChnl_R25);
            this.grpRight1.Controls.Add(this.btnTestRight_20);
            this.grpRight1.Controls.Add(this.lblR_2);
            this.grpRight1.Controls.Add(this.btnTestRight_19);
            this.grpRight1.Controls.Add(this.cboChnl_R16);
            this.grpRight1.Controls.Add(this.btnTestRight_18);
            this.grpRight1.Controls.Add(this.lblR_1);
            this.grpRight1.Controls.Add(this.btnTestRight_17);
            this.grpRight1.Controls.Add(this.cboChnl_R1);
            this.grpRight1.Controls.Add(this.cboChnl_R2);
            this.grpRight1.Controls.Add(this.cboChnl_R3);
            this.grpRight1.Controls.Add(this.lblChnl_R16);
            this.grpRight1.Controls.Add(this.cboChnl_R4);
            this.grpRight1.Controls.Add(this.lblChnl_R15);
            this.grpRight1.Controls.Add(this.cboChnl_R5);
            this.grpRight1.Controls.Add(this.btnTestRight_1);
            this.grpRight1.Controls.Add(this.cboChnl_R6);
            this.grpRight1.Controls.Add(this.btnTestRight_2);
            this.grpRight1.Controls.Add(this.cboChnl_R7);
            this.grpRight1.Controls.Add(this.lblChnl_R14);
            this.grpRight1.Controls.Add(this.btnTestRight_3);
            this.grpRight1.Controls.Add(this.btnTestRight_4);
            this.grpRight1.Controls.Add(this.lblChnl_R13);
            this.grpRight1.Controls.Add(this.lblR_24);
            this.grpRight1.Controls.Add(this.btnTestRight_5);
            this.grpRight1.Controls.Add(this.lblR_23);
            this.grpRight1.Controls.Add(this.btnTestRight_6);
            this.grpRight1.Controls.Add(this.lblChnl_R17);
            this.grpRight1.Controls.Add(this.lblChnl_R12);
            this.grpRight1.Controls.Add(this.lblR_22);
            this.grpRight1.Controls.Add(this.btnTestRight_7);
            this.grpRight1.Controls.Add(this.lblR_21);
            this.grpRight1.Controls.Add(this.btnTestRight_8);
            this.grpRight1.Controls.Add(this.lblChnl_R18);
            this.grpRight1.Controls.Add(this.lblChnl_R1);
            this.grpRight1.Controls.Add(this.lblR_20);
            this.grpRight1.Controls.Add(this.lblChnl_R11);
            this.grpRight1.Controls.Add(this.lblR_19);
            this.grpRight1.Controls.Add(this.btnTestRight_9);
            this.grpRight1.Controls.Add(this.lblChnl_R19);
            this.grpRight1.Controls.Add(this.lblChnl_R2);
            this.grpRight1.Controls.Add(this.lblR_18);
            this.grpRight1.Controls.Add(this.btnTestRight_10);
            this.grpRight1.Controls.Add(this.lblR_17);
            this.grpRight1.Controls.Add(this.lblChnl_R10);
            this.grpRight1.Controls.Add(this.lblChnl_R20);
            this.grpRight1.Controls.Add(this.btnTestRight_11);
            this.grpRight1.Controls.Add(this.lblChnl_R3);
            this.grpRight1.Controls.Add(this.btnTestRight_12);
            this.grpRight1.Controls.Add(this.lblChnl_R21);
            this.grpRight1.Controls.Add(this.lblChnl_R9);
            this.grpRight1.Controls.Add(this.btnTestRight_13);
            this.grpRight1.Controls.Add(this.lblChnl_R4);
            this.grpRight1.Controls.Add(this.lblChnl_R22);
            this.grpRight1.Controls.Add(this.btnTestRight_14);
            this.grpRight1.Controls.Add(this.lblChnl_R8);
            this.grpRight1.Controls.Add(this.btnTestRight_15);
            this.grpRight1.Controls.Add(this.lblChnl_R23);
            this.grpRight1.Controls.Add(this.lblChnl_R5);
            this.grpRight1.Controls.Add(this.btnTestRight_16);
            this.grpRight1.Controls.Add(this.lblChnl_R7);
            this.grpRight1.Controls.Add(this.lblChnl_R24);
            this.grpRight1.Controls.Add(this.lblChnl_R6);
            this.grpRight1.ForeColor = System.Drawing.Color.Black;
            this.grpRight1.Location = new System.Drawing.Point(6, 13);
            this.grpRight1.Name = "grpRight1";
            this.grpRight1.Size = new System.Drawing.Size(866, 250);
            this.grpRight1.TabIndex = 182;
            this.grpRight1.TabStop = false;
            this.grpRight1.Text = "Lightboard 1";
            // 
            // cboChnl_R8
            // 
            this.cboChnl_R8.FormattingEnabled = true;
            this.cboChnl_R8.Location = new System.Drawing.Point(23, 209);
            this.cboChnl_R8.Name = "cboChnl_R8";
            this.cboChnl_R8.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R8.Sorted = true;
            this.cboChnl_R8.TabIndex = 15;
            // 
            // btnTestRight_32
            // 
            this.btnTestRight_32.Location = new System.Drawing.Point(797, 209);
            this.btnTestRight_32.Name = "btnTestRight_32";
            this.btnTestRight_32.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_32.TabIndex = 181;
            this.btnTestRight_32.Text = "test";
            this.btnTestRight_32.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R17
            // 
            this.cboChnl_R17.FormattingEnabled = true;
            this.cboChnl_R17.Location = new System.Drawing.Point(455, 21);
            this.cboChnl_R17.Name = "cboChnl_R17";
            this.cboChnl_R17.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R17.Sorted = true;
            this.cboChnl_R17.TabIndex = 49;
            // 
            // lblR_16
            // 
            this.lblR_16.AutoSize = true;
            this.lblR_16.Location = new System.Drawing.Point(398, 213);
            this.lblR_16.Name = "lblR_16";
            this.lblR_16.Size = new System.Drawing.Size(21, 13);
            this.lblR_16.TabIndex = 47;
            this.lblR_16.Text = "Off";
            // 
            // btnTestRight_31
            // 
            this.btnTestRight_31.Location = new System.Drawing.Point(797, 182);
            this.btnTestRight_31.Name = "btnTestRight_31";
            this.btnTestRight_31.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_31.TabIndex = 180;
            this.btnTestRight_31.Text = "test";
            this.btnTestRight_31.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R18
            // 
            this.cboChnl_R18.FormattingEnabled = true;
            this.cboChnl_R18.Location = new System.Drawing.Point(455, 48);
            this.cboChnl_R18.Name = "cboChnl_R18";
            this.cboChnl_R18.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R18.Sorted = true;
            this.cboChnl_R18.TabIndex = 51;
            // 
            // lblR_15
            // 
            this.lblR_15.AutoSize = true;
            this.lblR_15.Location = new System.Drawing.Point(398, 186);
            this.lblR_15.Name = "lblR_15";
            this.lblR_15.Size = new System.Drawing.Size(21, 13);
            this.lblR_15.TabIndex = 46;
            this.lblR_15.Text = "Off";
            // 
            // btnTestRight_30
            // 
            this.btnTestRight_30.Location = new System.Drawing.Point(797, 155);
            this.btnTestRight_30.Name = "btnTestRight_30";
            this.btnTestRight_30.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_30.TabIndex = 179;
            this.btnTestRight_30.Text = "test";
            this.btnTestRight_30.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R19
            // 
            this.cboChnl_R19.FormattingEnabled = true;
            this.cboChnl_R19.Location = new System.Drawing.Point(455, 75);
            this.cboChnl_R19.Name = "cboChnl_R19";
            this.cboChnl_R19.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R19.Sorted = true;
            this.cboChnl_R19.TabIndex = 53;
            // 
            // btnTestRight_29
            // 
            this.btnTestRight_29.Location = new System.Drawing.Point(797, 128);
            this.btnTestRight_29.Name = "btnTestRight_29";
            this.btnTestRight_29.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_29.TabIndex = 178;
            this.btnTestRight_29.Text = "test";
            this.btnTestRight_29.UseVisualStyleBackColor = true;
            // 
            // lblR_14
            // 
            this.lblR_14.AutoSize = true;
            this.lblR_14.Location = new System.Drawing.Point(398, 159);
            this.lblR_14.Name = "lblR_14";
            this.lblR_14.Size = new System.Drawing.Size(21, 13);
            this.lblR_14.TabIndex = 45;
            this.lblR_14.Text = "Off";
            // 
            // btnTestRight_28
            // 
            this.btnTestRight_28.Location = new System.Drawing.Point(797, 101);
            this.btnTestRight_28.Name = "btnTestRight_28";
            this.btnTestRight_28.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_28.TabIndex = 177;
            this.btnTestRight_28.Text = "test";
            this.btnTestRight_28.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R20
            // 
            this.cboChnl_R20.FormattingEnabled = true;
            this.cboChnl_R20.Location = new System.Drawing.Point(455, 102);
            this.cboChnl_R20.Name = "cboChnl_R20";
            this.cboChnl_R20.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R20.Sorted = true;
            this.cboChnl_R20.TabIndex = 55;
            // 
            // btnTestRight_27
            // 
            this.btnTestRight_27.Location = new System.Drawing.Point(797, 74);
            this.btnTestRight_27.Name = "btnTestRight_27";
            this.btnTestRight_27.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_27.TabIndex = 176;
            this.btnTestRight_27.Text = "test";
            this.btnTestRight_27.UseVisualStyleBackColor = true;
            // 
            // lblR_13
            // 
            this.lblR_13.AutoSize = true;
            this.lblR_13.Location = new System.Drawing.Point(398, 132);
            this.lblR_13.Name = "lblR_13";
            this.lblR_13.Size = new System.Drawing.Size(21, 13);
            this.lblR_13.TabIndex = 44;
            this.lblR_13.Text = "Off";
            // 
            // btnTestRight_26
            // 
            this.btnTestRight_26.Location = new System.Drawing.Point(797, 47);
            this.btnTestRight_26.Name = "btnTestRight_26";
            this.btnTestRight_26.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_26.TabIndex = 175;
            this.btnTestRight_26.Text = "test";
            this.btnTestRight_26.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R21
            // 
            this.cboChnl_R21.FormattingEnabled = true;
            this.cboChnl_R21.Location = new System.Drawing.Point(455, 129);
            this.cboChnl_R21.Name = "cboChnl_R21";
            this.cboChnl_R21.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R21.Sorted = true;
            this.cboChnl_R21.TabIndex = 57;
            // 
            // btnTestRight_25
            // 
            this.btnTestRight_25.Location = new System.Drawing.Point(797, 20);
            this.btnTestRight_25.Name = "btnTestRight_25";
            this.btnTestRight_25.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_25.TabIndex = 174;
            this.btnTestRight_25.Text = "test";
            this.btnTestRight_25.UseVisualStyleBackColor = true;
            // 
            // lblR_12
            // 
            this.lblR_12.AutoSize = true;
            this.lblR_12.Location = new System.Drawing.Point(398, 105);
            this.lblR_12.Name = "lblR_12";
            this.lblR_12.Size = new System.Drawing.Size(21, 13);
            this.lblR_12.TabIndex = 43;
            this.lblR_12.Text = "Off";
            // 
            // cboChnl_R22
            // 
            this.cboChnl_R22.FormattingEnabled = true;
            this.cboChnl_R22.Location = new System.Drawing.Point(455, 156);
            this.cboChnl_R22.Name = "cboChnl_R22";
            this.cboChnl_R22.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R22.Sorted = true;
            this.cboChnl_R22.TabIndex = 59;
            // 
            // lblR_32
            // 
            this.lblR_32.AutoSize = true;
            this.lblR_32.Location = new System.Drawing.Point(830, 214);
            this.lblR_32.Name = "lblR_32";
            this.lblR_32.Size = new System.Drawing.Size(21, 13);
            this.lblR_32.TabIndex = 95;
            this.lblR_32.Text = "Off";
            // 
            // lblR_11
            // 
            this.lblR_11.AutoSize = true;
            this.lblR_11.Location = new System.Drawing.Point(398, 78);
            this.lblR_11.Name = "lblR_11";
            this.lblR_11.Size = new System.Drawing.Size(21, 13);
            this.lblR_11.TabIndex = 42;
            this.lblR_11.Text = "Off";
            // 
            // lblR_31
            // 
            this.lblR_31.AutoSize = true;
            this.lblR_31.Location = new System.Drawing.Point(830, 187);
            this.lblR_31.Name = "lblR_31";
            this.lblR_31.Size = new System.Drawing.Size(21, 13);
            this.lblR_31.TabIndex = 94;
            this.lblR_31.Text = "Off";
            // 
            // cboChnl_R23
            // 
            this.cboChnl_R23.FormattingEnabled = true;
            this.cboChnl_R23.Location = new System.Drawing.Point(455, 183);
            this.cboChnl_R23.Name = "cboChnl_R23";
            this.cboChnl_R23.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R23.Sorted = true;
            this.cboChnl_R23.TabIndex = 61;
            // 
            // lblR_30
            // 
            this.lblR_30.AutoSize = true;
            this.lblR_30.Location = new System.Drawing.Point(830, 160);
            this.lblR_30.Name = "lblR_30";
            this.lblR_30.Size = new System.Drawing.Size(21, 13);
            this.lblR_30.TabIndex = 93;
            this.lblR_30.Text = "Off";
            // 
            // lblR_10
            // 
            this.lblR_10.AutoSize = true;
            this.lblR_10.Location = new System.Drawing.Point(398, 51);
            this.lblR_10.Name = "lblR_10";
            this.lblR_10.Size = new System.Drawing.Size(21, 13);
            this.lblR_10.TabIndex = 41;
            this.lblR_10.Text = "Off";
            // 
            // cboChnl_R32
            // 
            this.cboChnl_R32.FormattingEnabled = true;
            this.cboChnl_R32.Location = new System.Drawing.Point(671, 210);
            this.cboChnl_R32.Name = "cboChnl_R32";
            this.cboChnl_R32.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R32.Sorted = true;
            this.cboChnl_R32.TabIndex = 92;
            // 
            // cboChnl_R24
            // 
            this.cboChnl_R24.FormattingEnabled = true;
            this.cboChnl_R24.Location = new System.Drawing.Point(455, 210);
            this.cboChnl_R24.Name = "cboChnl_R24";
            this.cboChnl_R24.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R24.Sorted = true;
            this.cboChnl_R24.TabIndex = 63;
            // 
            // lblChnl_R32
            // 
            this.lblChnl_R32.AutoSize = true;
            this.lblChnl_R32.Location = new System.Drawing.Point(652, 213);
            this.lblChnl_R32.Name = "lblChnl_R32";
            this.lblChnl_R32.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R32.TabIndex = 91;
            this.lblChnl_R32.Text = "32:";
            // 
            // lblR_9
            // 
            this.lblR_9.AutoSize = true;
            this.lblR_9.Location = new System.Drawing.Point(398, 24);
            this.lblR_9.Name = "lblR_9";
            this.lblR_9.Size = new System.Drawing.Size(21, 13);
            this.lblR_9.TabIndex = 40;
            this.lblR_9.Text = "Off";
            // 
            // cboChnl_R31
            // 
            this.cboChnl_R31.FormattingEnabled = true;
            this.cboChnl_R31.Location = new System.Drawing.Point(671, 183);
            this.cboChnl_R31.Name = "cboChnl_R31";
            this.cboChnl_R31.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R31.Sorted = true;
            this.cboChnl_R31.TabIndex = 90;
            // 
            // cboChnl_R9
            // 
            this.cboChnl_R9.FormattingEnabled = true;
            this.cboChnl_R9.Location = new System.Drawing.Point(239, 20);
            this.cboChnl_R9.Name = "cboChnl_R9";
            this.cboChnl_R9.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R9.Sorted = true;
            this.cboChnl_R9.TabIndex = 17;
            // 
            // lblChnl_R31
            // 
            this.lblChnl_R31.AutoSize = true;
            this.lblChnl_R31.Location = new System.Drawing.Point(652, 186);
            this.lblChnl_R31.Name = "lblChnl_R31";
            this.lblChnl_R31.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R31.TabIndex = 89;
            this.lblChnl_R31.Text = "31:";
            // 
            // lblR_8
            // 
            this.lblR_8.AutoSize = true;
            this.lblR_8.Location = new System.Drawing.Point(182, 213);
            this.lblR_8.Name = "lblR_8";
            this.lblR_8.Size = new System.Drawing.Size(21, 13);
            this.lblR_8.TabIndex = 39;
            this.lblR_8.Text = "Off";
            // 
            // cboChnl_R30
            // 
            this.cboChnl_R30.FormattingEnabled = true;
            this.cboChnl_R30.Location = new System.Drawing.Point(671, 156);
            this.cboChnl_R30.Name = "cboChnl_R30";
            this.cboChnl_R30.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R30.Sorted = true;
            this.cboChnl_R30.TabIndex = 88;
            // 
            // cboChnl_R10
            // 
            this.cboChnl_R10.FormattingEnabled = true;
            this.cboChnl_R10.Location = new System.Drawing.Point(239, 47);
            this.cboChnl_R10.Name = "cboChnl_R10";
            this.cboChnl_R10.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R10.Sorted = true;
            this.cboChnl_R10.TabIndex = 19;
            // 
            // lblChnl_R30
            // 
            this.lblChnl_R30.AutoSize = true;
            this.lblChnl_R30.Location = new System.Drawing.Point(652, 159);
            this.lblChnl_R30.Name = "lblChnl_R30";
            this.lblChnl_R30.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R30.TabIndex = 87;
            this.lblChnl_R30.Text = "30:";
            // 
            // lblR_7
            // 
            this.lblR_7.AutoSize = true;
            this.lblR_7.Location = new System.Drawing.Point(182, 186);
            this.lblR_7.Name = "lblR_7";
            this.lblR_7.Size = new System.Drawing.Size(21, 13);
            this.lblR_7.TabIndex = 38;
            this.lblR_7.Text = "Off";
            // 
            // lblR_29
            // 
            this.lblR_29.AutoSize = true;
            this.lblR_29.Location = new System.Drawing.Point(830, 133);
            this.lblR_29.Name = "lblR_29";
            this.lblR_29.Size = new System.Drawing.Size(21, 13);
            this.lblR_29.TabIndex = 86;
            this.lblR_29.Text = "Off";
            // 
            // cboChnl_R11
            // 
            this.cboChnl_R11.FormattingEnabled = true;
            this.cboChnl_R11.Location = new System.Drawing.Point(239, 74);
            this.cboChnl_R11.Name = "cboChnl_R11";
            this.cboChnl_R11.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R11.Sorted = true;
            this.cboChnl_R11.TabIndex = 21;
            // 
            // lblR_28
            // 
            this.lblR_28.AutoSize = true;
            this.lblR_28.Location = new System.Drawing.Point(830, 106);
            this.lblR_28.Name = "lblR_28";
            this.lblR_28.Size = new System.Drawing.Size(21, 13);
            this.lblR_28.TabIndex = 85;
            this.lblR_28.Text = "Off";
            // 
            // lblR_6
            // 
            this.lblR_6.AutoSize = true;
            this.lblR_6.Location = new System.Drawing.Point(182, 159);
            this.lblR_6.Name = "lblR_6";
            this.lblR_6.Size = new System.Drawing.Size(21, 13);
            this.lblR_6.TabIndex = 37;
            this.lblR_6.Text = "Off";
            // 
            // lblR_27
            // 
            this.lblR_27.AutoSize = true;
            this.lblR_27.Location = new System.Drawing.Point(830, 79);
            this.lblR_27.Name = "lblR_27";
            this.lblR_27.Size = new System.Drawing.Size(21, 13);
            this.lblR_27.TabIndex = 84;
            this.lblR_27.Text = "Off";
            // 
            // cboChnl_R12
            // 
            this.cboChnl_R12.FormattingEnabled = true;
            this.cboChnl_R12.Location = new System.Drawing.Point(239, 101);
            this.cboChnl_R12.Name = "cboChnl_R12";
            this.cboChnl_R12.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R12.Sorted = true;
            this.cboChnl_R12.TabIndex = 23;
            // 
            // lblR_26
            // 
            this.lblR_26.AutoSize = true;
            this.lblR_26.Location = new System.Drawing.Point(830, 52);
            this.lblR_26.Name = "lblR_26";
            this.lblR_26.Size = new System.Drawing.Size(21, 13);
            this.lblR_26.TabIndex = 83;
            this.lblR_26.Text = "Off";
            // 
            // lblR_5
            // 
            this.lblR_5.AutoSize = true;
            this.lblR_5.Location = new System.Drawing.Point(182, 132);
            this.lblR_5.Name = "lblR_5";
            this.lblR_5.Size = new System.Drawing.Size(21, 13);
            this.lblR_5.TabIndex = 36;
            this.lblR_5.Text = "Off";
            // 
            // lblR_25
            // 
            this.lblR_25.AutoSize = true;
            this.lblR_25.Location = new System.Drawing.Point(830, 25);
            this.lblR_25.Name = "lblR_25";
            this.lblR_25.Size = new System.Drawing.Size(21, 13);
            this.lblR_25.TabIndex = 82;
            this.lblR_25.Text = "Off";
            // 
            // cboChnl_R13
            // 
            this.cboChnl_R13.FormattingEnabled = true;
            this.cboChnl_R13.Location = new System.Drawing.Point(239, 128);
            this.cboChnl_R13.Name = "cboChnl_R13";
            this.cboChnl_R13.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R13.Sorted = true;
            this.cboChnl_R13.TabIndex = 25;
            // 
            // cboChnl_R29
            // 
            this.cboChnl_R29.FormattingEnabled = true;
            this.cboChnl_R29.Location = new System.Drawing.Point(671, 129);
            this.cboChnl_R29.Name = "cboChnl_R29";
            this.cboChnl_R29.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R29.Sorted = true;
            this.cboChnl_R29.TabIndex = 73;
            // 
            // btnTestRight_24
            // 
            this.btnTestRight_24.Location = new System.Drawing.Point(581, 209);
            this.btnTestRight_24.Name = "btnTestRight_24";
            this.btnTestRight_24.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_24.TabIndex = 173;
            this.btnTestRight_24.Text = "test";
            this.btnTestRight_24.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R29
            // 
            this.lblChnl_R29.AutoSize = true;
            this.lblChnl_R29.Location = new System.Drawing.Point(652, 132);
            this.lblChnl_R29.Name = "lblChnl_R29";
            this.lblChnl_R29.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R29.TabIndex = 72;
            this.lblChnl_R29.Text = "29:";
            // 
            // lblR_4
            // 
            this.lblR_4.AutoSize = true;
            this.lblR_4.Location = new System.Drawing.Point(182, 105);
            this.lblR_4.Name = "lblR_4";
            this.lblR_4.Size = new System.Drawing.Size(21, 13);
            this.lblR_4.TabIndex = 35;
            this.lblR_4.Text = "Off";
            // 
            // cboChnl_R28
            // 
            this.cboChnl_R28.FormattingEnabled = true;
            this.cboChnl_R28.Location = new System.Drawing.Point(671, 102);
            this.cboChnl_R28.Name = "cboChnl_R28";
            this.cboChnl_R28.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R28.Sorted = true;
            this.cboChnl_R28.TabIndex = 71;
            // 
            // btnTestRight_23
            // 
            this.btnTestRight_23.Location = new System.Drawing.Point(581, 182);
            this.btnTestRight_23.Name = "btnTestRight_23";
            this.btnTestRight_23.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_23.TabIndex = 172;
            this.btnTestRight_23.Text = "test";
            this.btnTestRight_23.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R28
            // 
            this.lblChnl_R28.AutoSize = true;
            this.lblChnl_R28.Location = new System.Drawing.Point(652, 105);
            this.lblChnl_R28.Name = "lblChnl_R28";
            this.lblChnl_R28.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R28.TabIndex = 70;
            this.lblChnl_R28.Text = "28:";
            // 
            // cboChnl_R14
            // 
            this.cboChnl_R14.FormattingEnabled = true;
            this.cboChnl_R14.Location = new System.Drawing.Point(239, 155);
            this.cboChnl_R14.Name = "cboChnl_R14";
            this.cboChnl_R14.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R14.Sorted = true;
            this.cboChnl_R14.TabIndex = 27;
            // 
            // cboChnl_R27
            // 
            this.cboChnl_R27.FormattingEnabled = true;
            this.cboChnl_R27.Location = new System.Drawing.Point(671, 75);
            this.cboChnl_R27.Name = "cboChnl_R27";
            this.cboChnl_R27.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R27.Sorted = true;
            this.cboChnl_R27.TabIndex = 69;
            // 
            // btnTestRight_22
            // 
            this.btnTestRight_22.Location = new System.Drawing.Point(581, 155);
            this.btnTestRight_22.Name = "btnTestRight_22";
            this.btnTestRight_22.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_22.TabIndex = 171;
            this.btnTestRight_22.Text = "test";
            this.btnTestRight_22.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R27
            // 
            this.lblChnl_R27.AutoSize = true;
            this.lblChnl_R27.Location = new System.Drawing.Point(652, 78);
            this.lblChnl_R27.Name = "lblChnl_R27";
            this.lblChnl_R27.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R27.TabIndex = 68;
            this.lblChnl_R27.Text = "27:";
            // 
            // lblR_3
            // 
            this.lblR_3.AutoSize = true;
            this.lblR_3.Location = new System.Drawing.Point(182, 78);
            this.lblR_3.Name = "lblR_3";
            this.lblR_3.Size = new System.Drawing.Size(21, 13);
            this.lblR_3.TabIndex = 34;
            this.lblR_3.Text = "Off";
            // 
            // cboChnl_R26
            // 
            this.cboChnl_R26.FormattingEnabled = true;
            this.cboChnl_R26.Location = new System.Drawing.Point(671, 48);
            this.cboChnl_R26.Name = "cboChnl_R26";
            this.cboChnl_R26.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R26.Sorted = true;
            this.cboChnl_R26.TabIndex = 67;
            // 
            // btnTestRight_21
            // 
            this.btnTestRight_21.Location = new System.Drawing.Point(581, 128);
            this.btnTestRight_21.Name = "btnTestRight_21";
            this.btnTestRight_21.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_21.TabIndex = 170;
            this.btnTestRight_21.Text = "test";
            this.btnTestRight_21.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R26
            // 
            this.lblChnl_R26.AutoSize = true;
            this.lblChnl_R26.Location = new System.Drawing.Point(652, 51);
            this.lblChnl_R26.Name = "lblChnl_R26";
            this.lblChnl_R26.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R26.TabIndex = 66;
            this.lblChnl_R26.Text = "26:";
            // 
            // cboChnl_R15
            // 
            this.cboChnl_R15.FormattingEnabled = true;
            this.cboChnl_R15.Location = new System.Drawing.Point(239, 182);
            this.cboChnl_R15.Name = "cboChnl_R15";
            this.cboChnl_R15.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R15.Sorted = true;
            this.cboChnl_R15.TabIndex = 29;
            // 
            // cboChnl_R25
            // 
            this.cboChnl_R25.FormattingEnabled = true;
            this.cboChnl_R25.Location = new System.Drawing.Point(671, 21);
            this.cboChnl_R25.Name = "cboChnl_R25";
            this.cboChnl_R25.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R25.Sorted = true;
            this.cboChnl_R25.TabIndex = 65;
            // 
            // lblChnl_R25
            // 
            this.lblChnl_R25.AutoSize = true;
            this.lblChnl_R25.Location = new System.Drawing.Point(652, 24);
            this.lblChnl_R25.Name = "lblChnl_R25";
            this.lblChnl_R25.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R25.TabIndex = 64;
            this.lblChnl_R25.Text = "25:";
            // 
            // btnTestRight_20
            // 
            this.btnTestRight_20.Location = new System.Drawing.Point(581, 101);
            this.btnTestRight_20.Name = "btnTestRight_20";
            this.btnTestRight_20.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_20.TabIndex = 169;
            this.btnTestRight_20.Text = "test";
            this.btnTestRight_20.UseVisualStyleBackColor = true;
            // 
            // lblR_2
            // 
            this.lblR_2.AutoSize = true;
            this.lblR_2.Location = new System.Drawing.Point(182, 51);
            this.lblR_2.Name = "lblR_2";
            this.lblR_2.Size = new System.Drawing.Size(21, 13);
            this.lblR_2.TabIndex = 33;
            this.lblR_2.Text = "Off";
            // 
            // btnTestRight_19
            // 
            this.btnTestRight_19.Location = new System.Drawing.Point(581, 74);
            this.btnTestRight_19.Name = "btnTestRight_19";
            this.btnTestRight_19.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_19.TabIndex = 168;
            this.btnTestRight_19.Text = "test";
            this.btnTestRight_19.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R16
            // 
            this.cboChnl_R16.FormattingEnabled = true;
            this.cboChnl_R16.Location = new System.Drawing.Point(239, 209);
            this.cboChnl_R16.Name = "cboChnl_R16";
            this.cboChnl_R16.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R16.Sorted = true;
            this.cboChnl_R16.TabIndex = 31;
            // 
            // btnTestRight_18
            // 
            this.btnTestRight_18.Location = new System.Drawing.Point(581, 47);
            this.btnTestRight_18.Name = "btnTestRight_18";
            this.btnTestRight_18.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_18.TabIndex = 167;
            this.btnTestRight_18.Text = "test";
            this.btnTestRight_18.UseVisualStyleBackColor = true;
            // 
            // lblR_1
            // 
            this.lblR_1.AutoSize = true;
            this.lblR_1.Location = new System.Drawing.Point(182, 24);
            this.lblR_1.Name = "lblR_1";
            this.lblR_1.Size = new System.Drawing.Size(21, 13);
            this.lblR_1.TabIndex = 32;
            this.lblR_1.Text = "Off";
            // 
            // btnTestRight_17
            // 
            this.btnTestRight_17.Location = new System.Drawing.Point(581, 20);
            this.btnTestRight_17.Name = "btnTestRight_17";
            this.btnTestRight_17.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_17.TabIndex = 166;
            this.btnTestRight_17.Text = "test";
            this.btnTestRight_17.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R1
            // 
            this.cboChnl_R1.FormattingEnabled = true;
            this.cboChnl_R1.Location = new System.Drawing.Point(23, 20);
            this.cboChnl_R1.Name = "cboChnl_R1";
            this.cboChnl_R1.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R1.Sorted = true;
            this.cboChnl_R1.TabIndex = 1;
            // 
            // cboChnl_R2
            // 
            this.cboChnl_R2.FormattingEnabled = true;
            this.cboChnl_R2.Location = new System.Drawing.Point(23, 47);
            this.cboChnl_R2.Name = "cboChnl_R2";
            this.cboChnl_R2.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R2.Sorted = true;
            this.cboChnl_R2.TabIndex = 3;
            // 
            // cboChnl_R3
            // 
            this.cboChnl_R3.FormattingEnabled = true;
            this.cboChnl_R3.Location = new System.Drawing.Point(23, 74);
            this.cboChnl_R3.Name = "cboChnl_R3";
            this.cboChnl_R3.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R3.Sorted = true;
            this.cboChnl_R3.TabIndex = 5;
            // 
            // lblChnl_R16
            // 
            this.lblChnl_R16.AutoSize = true;
            this.lblChnl_R16.Location = new System.Drawing.Point(220, 212);
            this.lblChnl_R16.Name = "lblChnl_R16";
            this.lblChnl_R16.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R16.TabIndex = 30;
            this.lblChnl_R16.Text = "16:";
            // 
            // cboChnl_R4
            // 
            this.cboChnl_R4.FormattingEnabled = true;
            this.cboChnl_R4.Location = new System.Drawing.Point(23, 101);
            this.cboChnl_R4.Name = "cboChnl_R4";
            this.cboChnl_R4.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R4.Sorted = true;
            this.cboChnl_R4.TabIndex = 7;
            // 
            // lblChnl_R15
            // 
            this.lblChnl_R15.AutoSize = true;
            this.lblChnl_R15.Location = new System.Drawing.Point(220, 185);
            this.lblChnl_R15.Name = "lblChnl_R15";
            this.lblChnl_R15.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R15.TabIndex = 28;
            this.lblChnl_R15.Text = "15:";
            // 
            // cboChnl_R5
            // 
            this.cboChnl_R5.FormattingEnabled = true;
            this.cboChnl_R5.Location = new System.Drawing.Point(23, 128);
            this.cboChnl_R5.Name = "cboChnl_R5";
            this.cboChnl_R5.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R5.Sorted = true;
            this.cboChnl_R5.TabIndex = 9;
            // 
            // btnTestRight_1
            // 
            this.btnTestRight_1.Location = new System.Drawing.Point(149, 19);
            this.btnTestRight_1.Name = "btnTestRight_1";
            this.btnTestRight_1.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_1.TabIndex = 150;
            this.btnTestRight_1.Text = "test";
            this.btnTestRight_1.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R6
            // 
            this.cboChnl_R6.FormattingEnabled = true;
            this.cboChnl_R6.Location = new System.Drawing.Point(23, 155);
            this.cboChnl_R6.Name = "cboChnl_R6";
            this.cboChnl_R6.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R6.Sorted = true;
            this.cboChnl_R6.TabIndex = 11;
            // 
            // btnTestRight_2
            // 
            this.btnTestRight_2.Location = new System.Drawing.Point(149, 46);
            this.btnTestRight_2.Name = "btnTestRight_2";
            this.btnTestRight_2.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_2.TabIndex = 151;
            this.btnTestRight_2.Text = "test";
            this.btnTestRight_2.UseVisualStyleBackColor = true;
            // 
            // cboChnl_R7
            // 
            this.cboChnl_R7.FormattingEnabled = true;
            this.cboChnl_R7.Location = new System.Drawing.Point(23, 182);
            this.cboChnl_R7.Name = "cboChnl_R7";
            this.cboChnl_R7.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_R7.Sorted = true;
            this.cboChnl_R7.TabIndex = 13;
            // 
            // lblChnl_R14
            // 
            this.lblChnl_R14.AutoSize = true;
            this.lblChnl_R14.Location = new System.Drawing.Point(220, 158);
            this.lblChnl_R14.Name = "lblChnl_R14";
            this.lblChnl_R14.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R14.TabIndex = 26;
            this.lblChnl_R14.Text = "14:";
            // 
            // btnTestRight_3
            // 
            this.btnTestRight_3.Location = new System.Drawing.Point(149, 73);
            this.btnTestRight_3.Name = "btnTestRight_3";
            this.btnTestRight_3.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_3.TabIndex = 152;
            this.btnTestRight_3.Text = "test";
            this.btnTestRight_3.UseVisualStyleBackColor = true;
            // 
            // btnTestRight_4
            // 
            this.btnTestRight_4.Location = new System.Drawing.Point(149, 100);
            this.btnTestRight_4.Name = "btnTestRight_4";
            this.btnTestRight_4.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_4.TabIndex = 153;
            this.btnTestRight_4.Text = "test";
            this.btnTestRight_4.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R13
            // 
            this.lblChnl_R13.AutoSize = true;
            this.lblChnl_R13.Location = new System.Drawing.Point(220, 131);
            this.lblChnl_R13.Name = "lblChnl_R13";
            this.lblChnl_R13.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R13.TabIndex = 24;
            this.lblChnl_R13.Text = "13:";
            // 
            // lblR_24
            // 
            this.lblR_24.AutoSize = true;
            this.lblR_24.Location = new System.Drawing.Point(614, 214);
            this.lblR_24.Name = "lblR_24";
            this.lblR_24.Size = new System.Drawing.Size(21, 13);
            this.lblR_24.TabIndex = 81;
            this.lblR_24.Text = "Off";
            // 
            // btnTestRight_5
            // 
            this.btnTestRight_5.Location = new System.Drawing.Point(149, 127);
            this.btnTestRight_5.Name = "btnTestRight_5";
            this.btnTestRight_5.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_5.TabIndex = 154;
            this.btnTestRight_5.Text = "test";
            this.btnTestRight_5.UseVisualStyleBackColor = true;
            // 
            // lblR_23
            // 
            this.lblR_23.AutoSize = true;
            this.lblR_23.Location = new System.Drawing.Point(614, 187);
            this.lblR_23.Name = "lblR_23";
            this.lblR_23.Size = new System.Drawing.Size(21, 13);
            this.lblR_23.TabIndex = 80;
            this.lblR_23.Text = "Off";
            // 
            // btnTestRight_6
            // 
            this.btnTestRight_6.Location = new System.Drawing.Point(149, 154);
            this.btnTestRight_6.Name = "btnTestRight_6";
            this.btnTestRight_6.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_6.TabIndex = 155;
            this.btnTestRight_6.Text = "test";
            this.btnTestRight_6.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R17
            // 
            this.lblChnl_R17.AutoSize = true;
            this.lblChnl_R17.Location = new System.Drawing.Point(436, 24);
            this.lblChnl_R17.Name = "lblChnl_R17";
            this.lblChnl_R17.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R17.TabIndex = 48;
            this.lblChnl_R17.Text = "17:";
            // 
            // lblChnl_R12
            // 
            this.lblChnl_R12.AutoSize = true;
            this.lblChnl_R12.Location = new System.Drawing.Point(220, 104);
            this.lblChnl_R12.Name = "lblChnl_R12";
            this.lblChnl_R12.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R12.TabIndex = 22;
            this.lblChnl_R12.Text = "12:";
            // 
            // lblR_22
            // 
            this.lblR_22.AutoSize = true;
            this.lblR_22.Location = new System.Drawing.Point(614, 160);
            this.lblR_22.Name = "lblR_22";
            this.lblR_22.Size = new System.Drawing.Size(21, 13);
            this.lblR_22.TabIndex = 79;
            this.lblR_22.Text = "Off";
            // 
            // btnTestRight_7
            // 
            this.btnTestRight_7.Location = new System.Drawing.Point(149, 181);
            this.btnTestRight_7.Name = "btnTestRight_7";
            this.btnTestRight_7.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_7.TabIndex = 156;
            this.btnTestRight_7.Text = "test";
            this.btnTestRight_7.UseVisualStyleBackColor = true;
            // 
            // lblR_21
            // 
            this.lblR_21.AutoSize = true;
            this.lblR_21.Location = new System.Drawing.Point(614, 133);
            this.lblR_21.Name = "lblR_21";
            this.lblR_21.Size = new System.Drawing.Size(21, 13);
            this.lblR_21.TabIndex = 78;
            this.lblR_21.Text = "Off";
            // 
            // btnTestRight_8
            // 
            this.btnTestRight_8.Location = new System.Drawing.Point(149, 208);
            this.btnTestRight_8.Name = "btnTestRight_8";
            this.btnTestRight_8.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_8.TabIndex = 157;
            this.btnTestRight_8.Text = "test";
            this.btnTestRight_8.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R18
            // 
            this.lblChnl_R18.AutoSize = true;
            this.lblChnl_R18.Location = new System.Drawing.Point(436, 51);
            this.lblChnl_R18.Name = "lblChnl_R18";
            this.lblChnl_R18.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R18.TabIndex = 50;
            this.lblChnl_R18.Text = "18:";
            // 
            // lblChnl_R1
            // 
            this.lblChnl_R1.AutoSize = true;
            this.lblChnl_R1.Location = new System.Drawing.Point(9, 23);
            this.lblChnl_R1.Name = "lblChnl_R1";
            this.lblChnl_R1.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R1.TabIndex = 0;
            this.lblChnl_R1.Text = "1:";
            // 
            // lblR_20
            // 
            this.lblR_20.AutoSize = true;
            this.lblR_20.Location = new System.Drawing.Point(614, 106);
            this.lblR_20.Name = "lblR_20";
            this.lblR_20.Size = new System.Drawing.Size(21, 13);
            this.lblR_20.TabIndex = 77;
            this.lblR_20.Text = "Off";
            // 
            // lblChnl_R11
            // 
            this.lblChnl_R11.AutoSize = true;
            this.lblChnl_R11.Location = new System.Drawing.Point(220, 77);
            this.lblChnl_R11.Name = "lblChnl_R11";
            this.lblChnl_R11.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R11.TabIndex = 20;
            this.lblChnl_R11.Text = "11:";
            // 
            // lblR_19
            // 
            this.lblR_19.AutoSize = true;
            this.lblR_19.Location = new System.Drawing.Point(614, 79);
            this.lblR_19.Name = "lblR_19";
            this.lblR_19.Size = new System.Drawing.Size(21, 13);
            this.lblR_19.TabIndex = 76;
            this.lblR_19.Text = "Off";
            // 
            // btnTestRight_9
            // 
            this.btnTestRight_9.Location = new System.Drawing.Point(365, 19);
            this.btnTestRight_9.Name = "btnTestRight_9";
            this.btnTestRight_9.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_9.TabIndex = 158;
            this.btnTestRight_9.Text = "test";
            this.btnTestRight_9.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R19
            // 
            this.lblChnl_R19.AutoSize = true;
            this.lblChnl_R19.Location = new System.Drawing.Point(436, 78);
            this.lblChnl_R19.Name = "lblChnl_R19";
            this.lblChnl_R19.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R19.TabIndex = 52;
            this.lblChnl_R19.Text = "19:";
            // 
            // lblChnl_R2
            // 
            this.lblChnl_R2.AutoSize = true;
            this.lblChnl_R2.Location = new System.Drawing.Point(9, 50);
            this.lblChnl_R2.Name = "lblChnl_R2";
            this.lblChnl_R2.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R2.TabIndex = 2;
            this.lblChnl_R2.Text = "2:";
            // 
            // lblR_18
            // 
            this.lblR_18.AutoSize = true;
            this.lblR_18.Location = new System.Drawing.Point(614, 52);
            this.lblR_18.Name = "lblR_18";
            this.lblR_18.Size = new System.Drawing.Size(21, 13);
            this.lblR_18.TabIndex = 75;
            this.lblR_18.Text = "Off";
            // 
            // btnTestRight_10
            // 
            this.btnTestRight_10.Location = new System.Drawing.Point(365, 46);
            this.btnTestRight_10.Name = "btnTestRight_10";
            this.btnTestRight_10.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_10.TabIndex = 159;
            this.btnTestRight_10.Text = "test";
            this.btnTestRight_10.UseVisualStyleBackColor = true;
            // 
            // lblR_17
            // 
            this.lblR_17.AutoSize = true;
            this.lblR_17.Location = new System.Drawing.Point(614, 25);
            this.lblR_17.Name = "lblR_17";
            this.lblR_17.Size = new System.Drawing.Size(21, 13);
            this.lblR_17.TabIndex = 74;
            this.lblR_17.Text = "Off";
            // 
            // lblChnl_R10
            // 
            this.lblChnl_R10.AutoSize = true;
            this.lblChnl_R10.Location = new System.Drawing.Point(220, 50);
            this.lblChnl_R10.Name = "lblChnl_R10";
            this.lblChnl_R10.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R10.TabIndex = 18;
            this.lblChnl_R10.Text = "10:";
            // 
            // lblChnl_R20
            // 
            this.lblChnl_R20.AutoSize = true;
            this.lblChnl_R20.Location = new System.Drawing.Point(436, 105);
            this.lblChnl_R20.Name = "lblChnl_R20";
            this.lblChnl_R20.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_R20.TabIndex = 54;
            this.lblChnl_R20.Text = "20:";
            // 
            // btnTestRight_11
            // 
            this.btnTestRight_11.Location = new System.Drawing.Point(365, 73);
            this.btnTestRight_11.Name = "btnTestRight_11";
            this.btnTestRight_11.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_11.TabIndex = 160;
            this.btnTestRight_11.Text = "test";
            this.btnTestRight_11.UseVisualStyleBackColor = true;
            // 
            // lblChnl_R3
            // 
            this.lblChnl_R3.AutoSize = true;
            this.lblChnl_R3.Location = new System.Drawing.Point(9, 77);
            this.lblChnl_R3.Name = "lblChnl_R3";
            this.lblChnl_R3.Size = new System.Drawing.Size(16, 13);
            this.lblChnl_R3.TabIndex = 4;
            this.lblChnl_R3.Text = "3:";
            // 
            // btnTestRight_12
            // 
            this.btnTestRight_12.Location = new System.Drawing.Point(365, 100);
            this.btnTestRight_12.Name = "btnTestRight_12";
            this.btnTestRight_12.Size = new System.Drawing.Size(32, 23);
            this.btnTestRight_12.TabIndex = 161;
            this.btnTestRight_12.Text = "test";
        }
    }
}
