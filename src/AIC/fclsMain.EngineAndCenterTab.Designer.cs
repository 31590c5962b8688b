using System;
using System.Windows.Forms;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Lays out the tab control and its pages, the Main tab's engine, shared memory and test
        /// groups, the unnamed Right Aux gauge labels, and the Center tab (blink speeds, the two
        /// light boards of page "Board 1 - 2"); wires their handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabMain);
            this.tabControl.Controls.Add(this.tabLeft);
            this.tabControl.Controls.Add(this.tabCenter);
            this.tabControl.Controls.Add(this.tabRightAux);
            this.tabControl.Controls.Add(this.tabDED_PFL);
            this.tabControl.Controls.Add(this.tabUHF);
            this.tabControl.Location = new System.Drawing.Point(3, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1010, 728);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(3, 728);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(1010, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chbMinimized
            // 
            this.chbMinimized.AutoSize = true;
            this.chbMinimized.Location = new System.Drawing.Point(515, 45);
            this.chbMinimized.Name = "chbMinimized";
            this.chbMinimized.Size = new System.Drawing.Size(98, 17);
            this.chbMinimized.TabIndex = 239;
            this.chbMinimized.Text = "Start minimized";
            this.chbMinimized.UseVisualStyleBackColor = true;
            // 
            // grpEngine
            // 
            this.grpEngine.Controls.Add(this.lblValue);
            this.grpEngine.Controls.Add(this.rbnVtol);
            this.grpEngine.Controls.Add(this.chbN2);
            this.grpEngine.Controls.Add(this.chbN1);
            this.grpEngine.Controls.Add(this.chbBlankZero);
            this.grpEngine.Controls.Add(this.lblFF_5);
            this.grpEngine.Controls.Add(this.lblFF_4);
            this.grpEngine.Controls.Add(this.lblFF_3);
            this.grpEngine.Controls.Add(this.lblFF_2);
            this.grpEngine.Controls.Add(this.lblFF_1);
            this.grpEngine.Controls.Add(this.lblFtitValue);
            this.grpEngine.Controls.Add(this.lblRpmValue);
            this.grpEngine.Controls.Add(this.lblNozValue);
            this.grpEngine.Controls.Add(this.lblOilValue);
            this.grpEngine.Controls.Add(this.grpCalEng);
            this.grpEngine.Controls.Add(this.lblOil);
            this.grpEngine.Controls.Add(this.lblNozzle);
            this.grpEngine.Controls.Add(this.lblRpm);
            this.grpEngine.Controls.Add(this.lblFtit);
            this.grpEngine.Controls.Add(this.lblFuelFlow);
            this.grpEngine.Controls.Add(this.chbFF_Extra);
            this.grpEngine.ForeColor = System.Drawing.Color.Black;
            this.grpEngine.Location = new System.Drawing.Point(310, 95);
            this.grpEngine.Name = "grpEngine";
            this.grpEngine.Size = new System.Drawing.Size(380, 230);
            this.grpEngine.TabIndex = 238;
            this.grpEngine.TabStop = false;
            this.grpEngine.Text = "Engine Instruments";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(125, 22);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(34, 13);
            this.lblValue.TabIndex = 1;
            this.lblValue.Text = "Value";
            // 
            // rbnVtol
            // 
            this.rbnVtol.AutoSize = true;
            this.rbnVtol.Location = new System.Drawing.Point(169, 70);
            this.rbnVtol.Name = "rbnVtol";
            this.rbnVtol.Size = new System.Drawing.Size(51, 17);
            this.rbnVtol.TabIndex = 20;
            this.rbnVtol.TabStop = true;
            this.rbnVtol.Text = "VTOL";
            this.rbnVtol.UseVisualStyleBackColor = true;
            // 
            // chbN2
            // 
            this.chbN2.AutoSize = true;
            this.chbN2.Location = new System.Drawing.Point(214, 94);
            this.chbN2.Name = "chbN2";
            this.chbN2.Size = new System.Drawing.Size(40, 17);
            this.chbN2.TabIndex = 22;
            this.chbN2.Text = "N2";
            this.chbN2.UseVisualStyleBackColor = true;
            this.chbN2.Click += new System.EventHandler(this.chbN2_Click);
            // 
            // chbN1
            // 
            this.chbN1.AutoSize = true;
            this.chbN1.Location = new System.Drawing.Point(169, 94);
            this.chbN1.Name = "chbN1";
            this.chbN1.Size = new System.Drawing.Size(40, 17);
            this.chbN1.TabIndex = 21;
            this.chbN1.Text = "N1";
            this.chbN1.UseVisualStyleBackColor = true;
            this.chbN1.Click += new System.EventHandler(this.chbN1_Click);
            // 
            // chbBlankZero
            // 
            this.chbBlankZero.AutoSize = true;
            this.chbBlankZero.Location = new System.Drawing.Point(16, 199);
            this.chbBlankZero.Name = "chbBlankZero";
            this.chbBlankZero.Size = new System.Drawing.Size(168, 17);
            this.chbBlankZero.TabIndex = 24;
            this.chbBlankZero.Text = "Blank leading fuel flow zeros";
            this.chbBlankZero.UseVisualStyleBackColor = true;
            // 
            // lblFF_5
            // 
            this.lblFF_5.BackColor = System.Drawing.Color.White;
            this.lblFF_5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFF_5.Location = new System.Drawing.Point(164, 147);
            this.lblFF_5.Name = "lblFF_5";
            this.lblFF_5.Size = new System.Drawing.Size(14, 16);
            this.lblFF_5.TabIndex = 15;
            this.lblFF_5.Text = "0";
            this.lblFF_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFF_4
            // 
            this.lblFF_4.BackColor = System.Drawing.Color.White;
            this.lblFF_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFF_4.Location = new System.Drawing.Point(149, 147);
            this.lblFF_4.Name = "lblFF_4";
            this.lblFF_4.Size = new System.Drawing.Size(14, 16);
            this.lblFF_4.TabIndex = 14;
            this.lblFF_4.Text = "0";
            this.lblFF_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFF_3
            // 
            this.lblFF_3.BackColor = System.Drawing.Color.White;
            this.lblFF_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFF_3.Location = new System.Drawing.Point(134, 147);
            this.lblFF_3.Name = "lblFF_3";
            this.lblFF_3.Size = new System.Drawing.Size(14, 16);
            this.lblFF_3.TabIndex = 13;
            this.lblFF_3.Text = "0";
            this.lblFF_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFF_2
            // 
            this.lblFF_2.BackColor = System.Drawing.Color.White;
            this.lblFF_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFF_2.Location = new System.Drawing.Point(119, 147);
            this.lblFF_2.Name = "lblFF_2";
            this.lblFF_2.Size = new System.Drawing.Size(14, 16);
            this.lblFF_2.TabIndex = 12;
            this.lblFF_2.Text = "0";
            this.lblFF_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFF_1
            // 
            this.lblFF_1.BackColor = System.Drawing.Color.White;
            this.lblFF_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFF_1.Location = new System.Drawing.Point(104, 147);
            this.lblFF_1.Name = "lblFF_1";
            this.lblFF_1.Size = new System.Drawing.Size(14, 16);
            this.lblFF_1.TabIndex = 11;
            this.lblFF_1.Text = "0";
            this.lblFF_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFtitValue
            // 
            this.lblFtitValue.BackColor = System.Drawing.Color.White;
            this.lblFtitValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFtitValue.Location = new System.Drawing.Point(123, 121);
            this.lblFtitValue.Name = "lblFtitValue";
            this.lblFtitValue.Size = new System.Drawing.Size(40, 16);
            this.lblFtitValue.TabIndex = 9;
            this.lblFtitValue.Text = "0";
            this.lblFtitValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRpmValue
            // 
            this.lblRpmValue.BackColor = System.Drawing.Color.White;
            this.lblRpmValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRpmValue.Location = new System.Drawing.Point(123, 95);
            this.lblRpmValue.Name = "lblRpmValue";
            this.lblRpmValue.Size = new System.Drawing.Size(40, 16);
            this.lblRpmValue.TabIndex = 7;
            this.lblRpmValue.Text = "0";
            this.lblRpmValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNozValue
            // 
            this.lblNozValue.BackColor = System.Drawing.Color.White;
            this.lblNozValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNozValue.Location = new System.Drawing.Point(123, 69);
            this.lblNozValue.Name = "lblNozValue";
            this.lblNozValue.Size = new System.Drawing.Size(40, 16);
            this.lblNozValue.TabIndex = 5;
            this.lblNozValue.Text = "0";
            this.lblNozValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOilValue
            // 
            this.lblOilValue.BackColor = System.Drawing.Color.White;
            this.lblOilValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOilValue.Location = new System.Drawing.Point(123, 44);
            this.lblOilValue.Name = "lblOilValue";
            this.lblOilValue.Size = new System.Drawing.Size(40, 16);
            this.lblOilValue.TabIndex = 3;
            this.lblOilValue.Text = "0";
            this.lblOilValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpCalEng
            // 
            this.grpCalEng.Controls.Add(this.btnCalibrateOil);
            this.grpCalEng.Controls.Add(this.btnCalibrateFtit);
            this.grpCalEng.Controls.Add(this.btnCalibrateNoz);
            this.grpCalEng.Controls.Add(this.btnCalibrateRpm);
            this.grpCalEng.ForeColor = System.Drawing.Color.Black;
            this.grpCalEng.Location = new System.Drawing.Point(281, 19);
            this.grpCalEng.Name = "grpCalEng";
            this.grpCalEng.Size = new System.Drawing.Size(83, 130);
            this.grpCalEng.TabIndex = 30;
            this.grpCalEng.TabStop = false;
            this.grpCalEng.Text = "Calibrate";
            // 
            // btnCalibrateOil
            // 
            this.btnCalibrateOil.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateOil.Location = new System.Drawing.Point(9, 21);
            this.btnCalibrateOil.Name = "btnCalibrateOil";
            this.btnCalibrateOil.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateOil.TabIndex = 31;
            this.btnCalibrateOil.Text = "OIL";
            this.btnCalibrateOil.UseVisualStyleBackColor = true;
            this.btnCalibrateOil.Click += new System.EventHandler(this.btnCalibrateOil_Click);
            // 
            // btnCalibrateFtit
            // 
            this.btnCalibrateFtit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateFtit.Location = new System.Drawing.Point(9, 99);
            this.btnCalibrateFtit.Name = "btnCalibrateFtit";
            this.btnCalibrateFtit.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateFtit.TabIndex = 34;
            this.btnCalibrateFtit.Text = "&FTIT";
            this.btnCalibrateFtit.UseVisualStyleBackColor = true;
            this.btnCalibrateFtit.Click += new System.EventHandler(this.btnCalibrateFtit_Click);
            // 
            // btnCalibrateNoz
            // 
            this.btnCalibrateNoz.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateNoz.Location = new System.Drawing.Point(9, 47);
            this.btnCalibrateNoz.Name = "btnCalibrateNoz";
            this.btnCalibrateNoz.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateNoz.TabIndex = 32;
            this.btnCalibrateNoz.Text = "&NOZ";
            this.btnCalibrateNoz.UseVisualStyleBackColor = true;
            this.btnCalibrateNoz.Click += new System.EventHandler(this.btnCalibrateNoz_Click);
            // 
            // btnCalibrateRpm
            // 
            this.btnCalibrateRpm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateRpm.Location = new System.Drawing.Point(9, 73);
            this.btnCalibrateRpm.Name = "btnCalibrateRpm";
            this.btnCalibrateRpm.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateRpm.TabIndex = 33;
            this.btnCalibrateRpm.Text = "&RPM";
            this.btnCalibrateRpm.UseVisualStyleBackColor = true;
            this.btnCalibrateRpm.Click += new System.EventHandler(this.btnCalibrateRpm_Click);
            // 
            // lblOil
            // 
            this.lblOil.AutoSize = true;
            this.lblOil.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOil.Location = new System.Drawing.Point(12, 40);
            this.lblOil.Name = "lblOil";
            this.lblOil.Size = new System.Drawing.Size(42, 20);
            this.lblOil.TabIndex = 2;
            this.lblOil.Text = "OIL";
            // 
            // lblNozzle
            // 
            this.lblNozzle.AutoSize = true;
            this.lblNozzle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNozzle.Location = new System.Drawing.Point(12, 65);
            this.lblNozzle.Name = "lblNozzle";
            this.lblNozzle.Size = new System.Drawing.Size(45, 20);
            this.lblNozzle.TabIndex = 4;
            this.lblNozzle.Text = "NOZ";
            // 
            // lblRpm
            // 
            this.lblRpm.AutoSize = true;
            this.lblRpm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpm.Location = new System.Drawing.Point(12, 91);
            this.lblRpm.Name = "lblRpm";
            this.lblRpm.Size = new System.Drawing.Size(46, 20);
            this.lblRpm.TabIndex = 6;
            this.lblRpm.Text = "RPM";
            // 
            // lblFtit
            // 
            this.lblFtit.AutoSize = true;
            this.lblFtit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFtit.Location = new System.Drawing.Point(12, 117);
            this.lblFtit.Name = "lblFtit";
            this.lblFtit.Size = new System.Drawing.Size(48, 20);
            this.lblFtit.TabIndex = 8;
            this.lblFtit.Text = "FTIT";
            // 
            // lblFuelFlow
            // 
            this.lblFuelFlow.AutoSize = true;
            this.lblFuelFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuelFlow.Location = new System.Drawing.Point(12, 143);
            this.lblFuelFlow.Name = "lblFuelFlow";
            this.lblFuelFlow.Size = new System.Drawing.Size(85, 20);
            this.lblFuelFlow.TabIndex = 10;
            this.lblFuelFlow.Text = "Fuel Flow";
            // 
            // chbFF_Extra
            // 
            this.chbFF_Extra.AutoSize = true;
            this.chbFF_Extra.Location = new System.Drawing.Point(16, 176);
            this.chbFF_Extra.Name = "chbFF_Extra";
            this.chbFF_Extra.Size = new System.Drawing.Size(177, 17);
            this.chbFF_Extra.TabIndex = 23;
            this.chbFF_Extra.Text = "Show tens digit of fuel flow";
            this.chbFF_Extra.UseVisualStyleBackColor = true;
            // 
            // grpSharedMem
            // 
            this.grpSharedMem.Controls.Add(this.lblSmVer2);
            this.grpSharedMem.Controls.Add(this.lblSmVer);
            this.grpSharedMem.Controls.Add(this.lblFalconVersion);
            this.grpSharedMem.Controls.Add(this.lblAcType);
            this.grpSharedMem.Controls.Add(this.btnTestDir);
            this.grpSharedMem.Controls.Add(this.btnResetFuel);
            this.grpSharedMem.Controls.Add(this.tbrPolMain);
            this.grpSharedMem.Controls.Add(this.lblPolTimer);
            this.grpSharedMem.Controls.Add(this.btnSharedMem);
            this.grpSharedMem.Controls.Add(this.rbnPolling);
            this.grpSharedMem.Controls.Add(this.lblSharedMem);
            this.grpSharedMem.Controls.Add(this.btnZero);
            this.grpSharedMem.Controls.Add(this.btnAllLightsOn);
            this.grpSharedMem.Controls.Add(this.btnTest);
            this.grpSharedMem.ForeColor = System.Drawing.Color.Black;
            this.grpSharedMem.Location = new System.Drawing.Point(310, 330);
            this.grpSharedMem.Name = "grpSharedMem";
            this.grpSharedMem.Size = new System.Drawing.Size(380, 160);
            this.grpSharedMem.TabIndex = 240;
            this.grpSharedMem.TabStop = false;
            this.grpSharedMem.Text = "Shared Memory";
            // 
            // lblSmVer2
            // 
            this.lblSmVer2.AutoSize = true;
            this.lblSmVer2.Location = new System.Drawing.Point(230, 106);
            this.lblSmVer2.Name = "lblSmVer2";
            this.lblSmVer2.Size = new System.Drawing.Size(53, 13);
            this.lblSmVer2.TabIndex = 13;
            this.lblSmVer2.Text = "FD2 Ver:";
            // 
            // lblSmVer
            // 
            this.lblSmVer.AutoSize = true;
            this.lblSmVer.Location = new System.Drawing.Point(230, 89);
            this.lblSmVer.Name = "lblSmVer";
            this.lblSmVer.Size = new System.Drawing.Size(56, 13);
            this.lblSmVer.TabIndex = 12;
            this.lblSmVer.Text = "FD   Ver:";
            // 
            // lblFalconVersion
            // 
            this.lblFalconVersion.AutoSize = true;
            this.lblFalconVersion.Location = new System.Drawing.Point(230, 55);
            this.lblFalconVersion.Name = "lblFalconVersion";
            this.lblFalconVersion.Size = new System.Drawing.Size(53, 13);
            this.lblFalconVersion.TabIndex = 10;
            this.lblFalconVersion.Text = "Unknown";
            // 
            // lblAcType
            // 
            this.lblAcType.AutoSize = true;
            this.lblAcType.Location = new System.Drawing.Point(230, 72);
            this.lblAcType.Name = "lblAcType";
            this.lblAcType.Size = new System.Drawing.Size(46, 13);
            this.lblAcType.TabIndex = 11;
            this.lblAcType.Text = "Aircraft";
            // 
            // btnTestDir
            // 
            this.btnTestDir.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestDir.Location = new System.Drawing.Point(80, 128);
            this.btnTestDir.Name = "btnTestDir";
            this.btnTestDir.Size = new System.Drawing.Size(23, 23);
            this.btnTestDir.TabIndex = 6;
            this.btnTestDir.Text = "+";
            this.btnTestDir.UseVisualStyleBackColor = true;
            this.btnTestDir.Click += new System.EventHandler(this.btnTestDir_Click);
            // 
            // btnResetFuel
            // 
            this.btnResetFuel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetFuel.Location = new System.Drawing.Point(171, 128);
            this.btnResetFuel.Name = "btnResetFuel";
            this.btnResetFuel.Size = new System.Drawing.Size(75, 23);
            this.btnResetFuel.TabIndex = 8;
            this.btnResetFuel.Text = "Reset F&uel";
            this.btnResetFuel.UseVisualStyleBackColor = true;
            this.btnResetFuel.Click += new System.EventHandler(this.btnResetFuel_Click);
            // 
            // tbrPolMain
            // 
            this.tbrPolMain.LargeChange = 10;
            this.tbrPolMain.Location = new System.Drawing.Point(10, 78);
            this.tbrPolMain.Maximum = 100;
            this.tbrPolMain.Minimum = 1;
            this.tbrPolMain.Name = "tbrPolMain";
            this.tbrPolMain.Size = new System.Drawing.Size(170, 45);
            this.tbrPolMain.TabIndex = 3;
            this.tbrPolMain.TickFrequency = 5;
            this.tbrPolMain.Value = 15;
            this.tbrPolMain.Scroll += new System.EventHandler(this.tbrPolMain_Scroll);
            // 
            // lblPolTimer
            // 
            this.lblPolTimer.AutoSize = true;
            this.lblPolTimer.Location = new System.Drawing.Point(180, 84);
            this.lblPolTimer.Name = "lblPolTimer";
            this.lblPolTimer.Size = new System.Drawing.Size(38, 13);
            this.lblPolTimer.TabIndex = 4;
            this.lblPolTimer.Text = "15 ms";
            // 
            // btnSharedMem
            // 
            this.btnSharedMem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSharedMem.Location = new System.Drawing.Point(16, 50);
            this.btnSharedMem.Name = "btnSharedMem";
            this.btnSharedMem.Size = new System.Drawing.Size(200, 23);
            this.btnSharedMem.TabIndex = 2;
            this.btnSharedMem.Text = "Stop Reading SharedMem";
            this.btnSharedMem.UseVisualStyleBackColor = true;
            this.btnSharedMem.Click += new System.EventHandler(this.btnSharedMem_Click);
            // 
            // rbnPolling
            // 
            this.rbnPolling.AutoSize = true;
            this.rbnPolling.Location = new System.Drawing.Point(230, 24);
            this.rbnPolling.Name = "rbnPolling";
            this.rbnPolling.Size = new System.Drawing.Size(59, 17);
            this.rbnPolling.TabIndex = 1;
            this.rbnPolling.TabStop = true;
            this.rbnPolling.Text = "Polling";
            this.rbnPolling.UseVisualStyleBackColor = true;
            // 
            // lblSharedMem
            // 
            this.lblSharedMem.BackColor = System.Drawing.Color.Red;
            this.lblSharedMem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSharedMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSharedMem.Location = new System.Drawing.Point(16, 20);
            this.lblSharedMem.Name = "lblSharedMem";
            this.lblSharedMem.Size = new System.Drawing.Size(200, 24);
            this.lblSharedMem.TabIndex = 0;
            this.lblSharedMem.Text = "Not Running";
            this.lblSharedMem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZero
            // 
            this.btnZero.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZero.Location = new System.Drawing.Point(107, 128);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new System.Drawing.Size(60, 23);
            this.btnZero.TabIndex = 7;
            this.btnZero.Text = "&Zero";
            this.btnZero.UseVisualStyleBackColor = true;
            this.btnZero.Click += new System.EventHandler(this.btnZero_Click);
            // 
            // btnAllLightsOn
            // 
            this.btnAllLightsOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllLightsOn.Location = new System.Drawing.Point(250, 128);
            this.btnAllLightsOn.Name = "btnAllLightsOn";
            this.btnAllLightsOn.Size = new System.Drawing.Size(100, 23);
            this.btnAllLightsOn.TabIndex = 9;
            this.btnAllLightsOn.Text = "All &Lights On";
            this.btnAllLightsOn.UseVisualStyleBackColor = true;
            this.btnAllLightsOn.Click += new System.EventHandler(this.btnAllLightsOn_Click);
            // 
            // btnTest
            // 
            this.btnTest.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTest.Location = new System.Drawing.Point(16, 128);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(60, 23);
            this.btnTest.TabIndex = 5;
            this.btnTest.Text = "&Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // grpTest
            // 
            this.grpTest.Controls.Add(this.lblFF);
            this.grpTest.Controls.Add(this.lblCMDS);
            this.grpTest.Controls.Add(this.lblXpnder);
            this.grpTest.Controls.Add(this.lblFlap);
            this.grpTest.Controls.Add(this.lblCom1Stby);
            this.grpTest.Controls.Add(this.lblCom1);
            this.grpTest.Controls.Add(this.lblCab);
            this.grpTest.Controls.Add(this.lblHydB_test);
            this.grpTest.Controls.Add(this.lblHydA_test);
            this.grpTest.Controls.Add(this.lblBlink);
            this.grpTest.Controls.Add(this.lblAAUZ);
            this.grpTest.Controls.Add(this.lblZ);
            this.grpTest.Controls.Add(this.lblR);
            this.grpTest.Controls.Add(this.lblP);
            this.grpTest.Controls.Add(this.lblRightAux);
            this.grpTest.Controls.Add(this.lblCycles);
            this.grpTest.Controls.Add(this.numCycles);
            this.grpTest.Controls.Add(this.lblFuelAftTurn);
            this.grpTest.Controls.Add(this.lblFuelStep);
            this.grpTest.Controls.Add(this.numFuelStep);
            this.grpTest.Controls.Add(this.lblChnlTemp);
            this.grpTest.Controls.Add(this.lblAltCal);
            this.grpTest.Controls.Add(this.lblPower);
            this.grpTest.Controls.Add(this.lblAltBit);
            this.grpTest.Controls.Add(this.lblAftLow);
            this.grpTest.Controls.Add(this.lblAftFull);
            this.grpTest.Controls.Add(this.lblMainPower);
            this.grpTest.Controls.Add(this.lblRWR);
            this.grpTest.Controls.Add(this.lblLights);
            this.grpTest.Controls.Add(this.lblDEDDuration);
            this.grpTest.Controls.Add(this.lblSleepTime);
            this.grpTest.Controls.Add(this.lblElapseTime);
            this.grpTest.Controls.Add(this.txtTest_4);
            this.grpTest.Controls.Add(this.txtTest_3);
            this.grpTest.Controls.Add(this.txtTest_2);
            this.grpTest.Controls.Add(this.txtTest_1);
            this.grpTest.ForeColor = System.Drawing.Color.Black;
            this.grpTest.Location = new System.Drawing.Point(310, 495);
            this.grpTest.Name = "grpTest";
            this.grpTest.Size = new System.Drawing.Size(380, 200);
            this.grpTest.TabIndex = 241;
            this.grpTest.TabStop = false;
            this.grpTest.Text = "Test";
            // 
            // lblFF
            // 
            this.lblFF.AutoSize = true;
            this.lblFF.Location = new System.Drawing.Point(8, 18);
            this.lblFF.Name = "lblFF";
            this.lblFF.Size = new System.Drawing.Size(58, 13);
            this.lblFF.TabIndex = 0;
            this.lblFF.Text = "FuelFlow:";
            // 
            // lblCMDS
            // 
            this.lblCMDS.AutoSize = true;
            this.lblCMDS.Location = new System.Drawing.Point(8, 34);
            this.lblCMDS.Name = "lblCMDS";
            this.lblCMDS.Size = new System.Drawing.Size(34, 13);
            this.lblCMDS.TabIndex = 1;
            this.lblCMDS.Text = "CMDS:";
            // 
            // lblXpnder
            // 
            this.lblXpnder.AutoSize = true;
            this.lblXpnder.Location = new System.Drawing.Point(8, 50);
            this.lblXpnder.Name = "lblXpnder";
            this.lblXpnder.Size = new System.Drawing.Size(34, 13);
            this.lblXpnder.TabIndex = 2;
            this.lblXpnder.Text = "Xpnd:";
            // 
            // lblFlap
            // 
            this.lblFlap.AutoSize = true;
            this.lblFlap.Location = new System.Drawing.Point(8, 66);
            this.lblFlap.Name = "lblFlap";
            this.lblFlap.Size = new System.Drawing.Size(40, 13);
            this.lblFlap.TabIndex = 3;
            this.lblFlap.Text = "Flaps:";
            // 
            // lblCom1Stby
            // 
            this.lblCom1Stby.AutoSize = true;
            this.lblCom1Stby.Location = new System.Drawing.Point(8, 82);
            this.lblCom1Stby.Name = "lblCom1Stby";
            this.lblCom1Stby.Size = new System.Drawing.Size(46, 13);
            this.lblCom1Stby.TabIndex = 4;
            this.lblCom1Stby.Text = "COM1_s:";
            // 
            // lblCom1
            // 
            this.lblCom1.AutoSize = true;
            this.lblCom1.Location = new System.Drawing.Point(8, 98);
            this.lblCom1.Name = "lblCom1";
            this.lblCom1.Size = new System.Drawing.Size(34, 13);
            this.lblCom1.TabIndex = 5;
            this.lblCom1.Text = "COM1:";
            // 
            // lblCab
            // 
            this.lblCab.AutoSize = true;
            this.lblCab.Location = new System.Drawing.Point(8, 114);
            this.lblCab.Name = "lblCab";
            this.lblCab.Size = new System.Drawing.Size(46, 13);
            this.lblCab.TabIndex = 6;
            this.lblCab.Text = "CabAlt:";
            // 
            // lblHydB_test
            // 
            this.lblHydB_test.AutoSize = true;
            this.lblHydB_test.Location = new System.Drawing.Point(8, 130);
            this.lblHydB_test.Name = "lblHydB_test";
            this.lblHydB_test.Size = new System.Drawing.Size(34, 13);
            this.lblHydB_test.TabIndex = 7;
            this.lblHydB_test.Text = "HydB:";
            // 
            // lblHydA_test
            // 
            this.lblHydA_test.AutoSize = true;
            this.lblHydA_test.Location = new System.Drawing.Point(8, 146);
            this.lblHydA_test.Name = "lblHydA_test";
            this.lblHydA_test.Size = new System.Drawing.Size(34, 13);
            this.lblHydA_test.TabIndex = 8;
            this.lblHydA_test.Text = "HydA:";
            // 
            // lblBlink
            // 
            this.lblBlink.AutoSize = true;
            this.lblBlink.Location = new System.Drawing.Point(8, 162);
            this.lblBlink.Name = "lblBlink";
            this.lblBlink.Size = new System.Drawing.Size(40, 13);
            this.lblBlink.TabIndex = 9;
            this.lblBlink.Text = "Blink:";
            // 
            // lblAAUZ
            // 
            this.lblAAUZ.AutoSize = true;
            this.lblAAUZ.Location = new System.Drawing.Point(8, 178);
            this.lblAAUZ.Name = "lblAAUZ";
            this.lblAAUZ.Size = new System.Drawing.Size(34, 13);
            this.lblAAUZ.TabIndex = 10;
            this.lblAAUZ.Text = "AAUZ:";
            // 
            // lblZ
            // 
            this.lblZ.AutoSize = true;
            this.lblZ.Location = new System.Drawing.Point(130, 18);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(16, 13);
            this.lblZ.TabIndex = 11;
            this.lblZ.Text = "Z:";
            // 
            // lblR
            // 
            this.lblR.AutoSize = true;
            this.lblR.Location = new System.Drawing.Point(130, 34);
            this.lblR.Name = "lblR";
            this.lblR.Size = new System.Drawing.Size(16, 13);
            this.lblR.TabIndex = 12;
            this.lblR.Text = "R:";
            // 
            // lblP
            // 
            this.lblP.AutoSize = true;
            this.lblP.Location = new System.Drawing.Point(130, 50);
            this.lblP.Name = "lblP";
            this.lblP.Size = new System.Drawing.Size(16, 13);
            this.lblP.TabIndex = 13;
            this.lblP.Text = "P:";
            // 
            // lblRightAux
            // 
            this.lblRightAux.AutoSize = true;
            this.lblRightAux.Location = new System.Drawing.Point(130, 66);
            this.lblRightAux.Name = "lblRightAux";
            this.lblRightAux.Size = new System.Drawing.Size(58, 13);
            this.lblRightAux.TabIndex = 14;
            this.lblRightAux.Text = "RightAux:";
            // 
            // lblChnlTemp
            // 
            this.lblChnlTemp.AutoSize = true;
            this.lblChnlTemp.Location = new System.Drawing.Point(130, 82);
            this.lblChnlTemp.Name = "lblChnlTemp";
            this.lblChnlTemp.Size = new System.Drawing.Size(28, 13);
            this.lblChnlTemp.TabIndex = 15;
            this.lblChnlTemp.Text = "CHL:";
            // 
            // lblAltCal
            // 
            this.lblAltCal.AutoSize = true;
            this.lblAltCal.Location = new System.Drawing.Point(130, 98);
            this.lblAltCal.Name = "lblAltCal";
            this.lblAltCal.Size = new System.Drawing.Size(46, 13);
            this.lblAltCal.TabIndex = 16;
            this.lblAltCal.Text = "AltCal:";
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Location = new System.Drawing.Point(130, 114);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(40, 13);
            this.lblPower.TabIndex = 17;
            this.lblPower.Text = "Power:";
            // 
            // lblAltBit
            // 
            this.lblAltBit.AutoSize = true;
            this.lblAltBit.Location = new System.Drawing.Point(130, 130);
            this.lblAltBit.Name = "lblAltBit";
            this.lblAltBit.Size = new System.Drawing.Size(46, 13);
            this.lblAltBit.TabIndex = 18;
            this.lblAltBit.Text = "AltBit:";
            // 
            // lblAftLow
            // 
            this.lblAftLow.AutoSize = true;
            this.lblAftLow.Location = new System.Drawing.Point(130, 146);
            this.lblAftLow.Name = "lblAftLow";
            this.lblAftLow.Size = new System.Drawing.Size(58, 13);
            this.lblAftLow.TabIndex = 19;
            this.lblAftLow.Text = "AFT Part:";
            // 
            // lblAftFull
            // 
            this.lblAftFull.AutoSize = true;
            this.lblAftFull.Location = new System.Drawing.Point(130, 162);
            this.lblAftFull.Name = "lblAftFull";
            this.lblAftFull.Size = new System.Drawing.Size(58, 13);
            this.lblAftFull.TabIndex = 20;
            this.lblAftFull.Text = "AFT Full:";
            // 
            // lblFuelAftTurn
            // 
            this.lblFuelAftTurn.AutoSize = true;
            this.lblFuelAftTurn.Location = new System.Drawing.Point(130, 178);
            this.lblFuelAftTurn.Name = "lblFuelAftTurn";
            this.lblFuelAftTurn.Size = new System.Drawing.Size(58, 13);
            this.lblFuelAftTurn.TabIndex = 21;
            this.lblFuelAftTurn.Text = "Aft Turn:";
            // 
            // lblMainPower
            // 
            this.lblMainPower.AutoSize = true;
            this.lblMainPower.Location = new System.Drawing.Point(252, 18);
            this.lblMainPower.Name = "lblMainPower";
            this.lblMainPower.Size = new System.Drawing.Size(64, 13);
            this.lblMainPower.TabIndex = 22;
            this.lblMainPower.Text = "MainPower:";
            // 
            // lblRWR
            // 
            this.lblRWR.AutoSize = true;
            this.lblRWR.Location = new System.Drawing.Point(252, 34);
            this.lblRWR.Name = "lblRWR";
            this.lblRWR.Size = new System.Drawing.Size(28, 13);
            this.lblRWR.TabIndex = 23;
            this.lblRWR.Text = "RWR:";
            // 
            // lblLights
            // 
            this.lblLights.AutoSize = true;
            this.lblLights.Location = new System.Drawing.Point(252, 50);
            this.lblLights.Name = "lblLights";
            this.lblLights.Size = new System.Drawing.Size(46, 13);
            this.lblLights.TabIndex = 24;
            this.lblLights.Text = "Lights:";
            // 
            // lblDEDDuration
            // 
            this.lblDEDDuration.AutoSize = true;
            this.lblDEDDuration.Location = new System.Drawing.Point(252, 66);
            this.lblDEDDuration.Name = "lblDEDDuration";
            this.lblDEDDuration.Size = new System.Drawing.Size(46, 13);
            this.lblDEDDuration.TabIndex = 25;
            this.lblDEDDuration.Text = "DED ms:";
            // 
            // lblSleepTime
            // 
            this.lblSleepTime.AutoSize = true;
            this.lblSleepTime.Location = new System.Drawing.Point(252, 82);
            this.lblSleepTime.Name = "lblSleepTime";
            this.lblSleepTime.Size = new System.Drawing.Size(58, 13);
            this.lblSleepTime.TabIndex = 26;
            this.lblSleepTime.Text = "Sleep ms:";
            // 
            // lblElapseTime
            // 
            this.lblElapseTime.AutoSize = true;
            this.lblElapseTime.Location = new System.Drawing.Point(252, 98);
            this.lblElapseTime.Name = "lblElapseTime";
            this.lblElapseTime.Size = new System.Drawing.Size(76, 13);
            this.lblElapseTime.TabIndex = 27;
            this.lblElapseTime.Text = "Duration ms:";
            // 
            // lblCycles
            // 
            this.lblCycles.AutoSize = true;
            this.lblCycles.Location = new System.Drawing.Point(252, 120);
            this.lblCycles.Name = "lblCycles";
            this.lblCycles.Size = new System.Drawing.Size(38, 13);
            this.lblCycles.TabIndex = 28;
            this.lblCycles.Text = "Cycles";
            // 
            // numCycles
            // 
            this.numCycles.Location = new System.Drawing.Point(315, 117);
            this.numCycles.Name = "numCycles";
            this.numCycles.Size = new System.Drawing.Size(50, 20);
            this.numCycles.TabIndex = 29;
            this.numCycles.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numCycles.ValueChanged += new System.EventHandler(this.numCycles_ValueChanged);
            // 
            // lblFuelStep
            // 
            this.lblFuelStep.AutoSize = true;
            this.lblFuelStep.Location = new System.Drawing.Point(252, 146);
            this.lblFuelStep.Name = "lblFuelStep";
            this.lblFuelStep.Size = new System.Drawing.Size(52, 13);
            this.lblFuelStep.TabIndex = 30;
            this.lblFuelStep.Text = "Fuel Step";
            // 
            // numFuelStep
            // 
            this.numFuelStep.Location = new System.Drawing.Point(315, 143);
            this.numFuelStep.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numFuelStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFuelStep.Name = "numFuelStep";
            this.numFuelStep.Size = new System.Drawing.Size(50, 20);
            this.numFuelStep.TabIndex = 31;
            this.numFuelStep.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtTest_4
            // 
            this.txtTest_4.Location = new System.Drawing.Point(342, 172);
            this.txtTest_4.Name = "txtTest_4";
            this.txtTest_4.Size = new System.Drawing.Size(28, 20);
            this.txtTest_4.TabIndex = 36;
            // 
            // txtTest_3
            // 
            this.txtTest_3.Location = new System.Drawing.Point(312, 172);
            this.txtTest_3.Name = "txtTest_3";
            this.txtTest_3.Size = new System.Drawing.Size(28, 20);
            this.txtTest_3.TabIndex = 35;
            // 
            // txtTest_2
            // 
            this.txtTest_2.Location = new System.Drawing.Point(282, 172);
            this.txtTest_2.Name = "txtTest_2";
            this.txtTest_2.Size = new System.Drawing.Size(28, 20);
            this.txtTest_2.TabIndex = 34;
            // 
            // txtTest_1
            // 
            this.txtTest_1.Location = new System.Drawing.Point(252, 172);
            this.txtTest_1.Name = "txtTest_1";
            this.txtTest_1.Size = new System.Drawing.Size(28, 20);
            this.txtTest_1.TabIndex = 33;
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = true;
            this.lblValue2.Location = new System.Drawing.Point(125, 22);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(34, 13);
            this.lblValue2.TabIndex = 193;
            this.lblValue2.Text = "Value";
            // 
            // lblCompass
            // 
            this.lblCompass.AutoSize = true;
            this.lblCompass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompass.Location = new System.Drawing.Point(12, 40);
            this.lblCompass.Name = "lblCompass";
            this.lblCompass.Size = new System.Drawing.Size(77, 20);
            this.lblCompass.TabIndex = 194;
            this.lblCompass.Text = "Compass";
            // 
            // lblHydA
            // 
            this.lblHydA.AutoSize = true;
            this.lblHydA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHydA.Location = new System.Drawing.Point(12, 65);
            this.lblHydA.Name = "lblHydA";
            this.lblHydA.Size = new System.Drawing.Size(57, 20);
            this.lblHydA.TabIndex = 196;
            this.lblHydA.Text = "HYD A";
            // 
            // lblHydB
            // 
            this.lblHydB.AutoSize = true;
            this.lblHydB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHydB.Location = new System.Drawing.Point(12, 91);
            this.lblHydB.Name = "lblHydB";
            this.lblHydB.Size = new System.Drawing.Size(57, 20);
            this.lblHydB.TabIndex = 197;
            this.lblHydB.Text = "HYD B";
            // 
            // lblEPU
            // 
            this.lblEPU.AutoSize = true;
            this.lblEPU.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEPU.Location = new System.Drawing.Point(12, 117);
            this.lblEPU.Name = "lblEPU";
            this.lblEPU.Size = new System.Drawing.Size(44, 20);
            this.lblEPU.TabIndex = 202;
            this.lblEPU.Text = "EPU";
            // 
            // lblCabinAlt
            // 
            this.lblCabinAlt.AutoSize = true;
            this.lblCabinAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCabinAlt.Location = new System.Drawing.Point(12, 143);
            this.lblCabinAlt.Name = "lblCabinAlt";
            this.lblCabinAlt.Size = new System.Drawing.Size(55, 20);
            this.lblCabinAlt.TabIndex = 203;
            this.lblCabinAlt.Text = "Cabin";
            // 
            // rbnCabPress
            // 
            this.rbnCabPress.AutoSize = true;
            this.rbnCabPress.Location = new System.Drawing.Point(102, 149);
            this.rbnCabPress.Name = "rbnCabPress";
            this.rbnCabPress.Size = new System.Drawing.Size(14, 13);
            this.rbnCabPress.TabIndex = 204;
            this.rbnCabPress.TabStop = true;
            this.rbnCabPress.UseVisualStyleBackColor = true;
            // 
            // lblFuelFwd
            // 
            this.lblFuelFwd.AutoSize = true;
            this.lblFuelFwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuelFwd.Location = new System.Drawing.Point(12, 216);
            this.lblFuelFwd.Name = "lblFuelFwd";
            this.lblFuelFwd.Size = new System.Drawing.Size(82, 20);
            this.lblFuelFwd.TabIndex = 205;
            this.lblFuelFwd.Text = "Fuel FWD";
            // 
            // lblFuelFwdValue
            // 
            this.lblFuelFwdValue.BackColor = System.Drawing.Color.White;
            this.lblFuelFwdValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuelFwdValue.Location = new System.Drawing.Point(123, 220);
            this.lblFuelFwdValue.Name = "lblFuelFwdValue";
            this.lblFuelFwdValue.Size = new System.Drawing.Size(40, 16);
            this.lblFuelFwdValue.TabIndex = 206;
            this.lblFuelFwdValue.Text = "0";
            this.lblFuelFwdValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuelAft
            // 
            this.lblFuelAft.AutoSize = true;
            this.lblFuelAft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuelAft.Location = new System.Drawing.Point(12, 242);
            this.lblFuelAft.Name = "lblFuelAft";
            this.lblFuelAft.Size = new System.Drawing.Size(79, 20);
            this.lblFuelAft.TabIndex = 207;
            this.lblFuelAft.Text = "Fuel AFT";
            // 
            // lblFuelAftValue
            // 
            this.lblFuelAftValue.BackColor = System.Drawing.Color.White;
            this.lblFuelAftValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuelAftValue.Location = new System.Drawing.Point(123, 246);
            this.lblFuelAftValue.Name = "lblFuelAftValue";
            this.lblFuelAftValue.Size = new System.Drawing.Size(40, 16);
            this.lblFuelAftValue.TabIndex = 208;
            this.lblFuelAftValue.Text = "0";
            this.lblFuelAftValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuelTotal
            // 
            this.lblFuelTotal.AutoSize = true;
            this.lblFuelTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuelTotal.Location = new System.Drawing.Point(12, 268);
            this.lblFuelTotal.Name = "lblFuelTotal";
            this.lblFuelTotal.Size = new System.Drawing.Size(88, 20);
            this.lblFuelTotal.TabIndex = 209;
            this.lblFuelTotal.Text = "Fuel Total";
            // 
            // lblFuel_3
            // 
            this.lblFuel_3.BackColor = System.Drawing.Color.White;
            this.lblFuel_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuel_3.Location = new System.Drawing.Point(134, 272);
            this.lblFuel_3.Name = "lblFuel_3";
            this.lblFuel_3.Size = new System.Drawing.Size(14, 16);
            this.lblFuel_3.TabIndex = 115;
            this.lblFuel_3.Text = "0";
            this.lblFuel_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuel_2
            // 
            this.lblFuel_2.BackColor = System.Drawing.Color.White;
            this.lblFuel_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuel_2.Location = new System.Drawing.Point(119, 272);
            this.lblFuel_2.Name = "lblFuel_2";
            this.lblFuel_2.Size = new System.Drawing.Size(14, 16);
            this.lblFuel_2.TabIndex = 114;
            this.lblFuel_2.Text = "0";
            this.lblFuel_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuel_1
            // 
            this.lblFuel_1.BackColor = System.Drawing.Color.White;
            this.lblFuel_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuel_1.Location = new System.Drawing.Point(104, 272);
            this.lblFuel_1.Name = "lblFuel_1";
            this.lblFuel_1.Size = new System.Drawing.Size(14, 16);
            this.lblFuel_1.TabIndex = 113;
            this.lblFuel_1.Text = "0";
            this.lblFuel_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCalibrateEpu
            // 
            this.btnCalibrateEpu.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateEpu.Location = new System.Drawing.Point(9, 99);
            this.btnCalibrateEpu.Name = "btnCalibrateEpu";
            this.btnCalibrateEpu.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateEpu.TabIndex = 21;
            this.btnCalibrateEpu.Text = "&EPU";
            this.btnCalibrateEpu.UseVisualStyleBackColor = true;
            this.btnCalibrateEpu.Click += new System.EventHandler(this.btnCalibrateEpu_Click);
            // 
            // btnCalibrateFuelFwd
            // 
            this.btnCalibrateFuelFwd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateFuelFwd.Location = new System.Drawing.Point(9, 180);
            this.btnCalibrateFuelFwd.Name = "btnCalibrateFuelFwd";
            this.btnCalibrateFuelFwd.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateFuelFwd.TabIndex = 22;
            this.btnCalibrateFuelFwd.Text = "F&WD";
            this.btnCalibrateFuelFwd.UseVisualStyleBackColor = true;
            this.btnCalibrateFuelFwd.Click += new System.EventHandler(this.btnCalibrateFuelFwd_Click);
            // 
            // btnCalibrateFuelAft
            // 
            this.btnCalibrateFuelAft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateFuelAft.Location = new System.Drawing.Point(9, 206);
            this.btnCalibrateFuelAft.Name = "btnCalibrateFuelAft";
            this.btnCalibrateFuelAft.Size = new System.Drawing.Size(65, 23);
            this.btnCalibrateFuelAft.TabIndex = 23;
            this.btnCalibrateFuelAft.Text = "&AFT";
            this.btnCalibrateFuelAft.UseVisualStyleBackColor = true;
            this.btnCalibrateFuelAft.Click += new System.EventHandler(this.btnCalibrateFuelAft_Click);
            // 
            // txtCHL_1
            // 
            this.txtCHL_1.TextChanged += new System.EventHandler(this.txtCHL_1_TextChanged);
            this.txtCHL_1.Leave += new System.EventHandler(this.txtCHL_1_Leave);
            // 
            // txtCHL_2
            // 
            this.txtCHL_2.TextChanged += new System.EventHandler(this.txtCHL_2_TextChanged);
            this.txtCHL_2.Leave += new System.EventHandler(this.txtCHL_2_Leave);
            // 
            // txtUHF_1
            // 
            this.txtUHF_1.TextChanged += new System.EventHandler(this.txtUHF_1_TextChanged);
            this.txtUHF_1.Leave += new System.EventHandler(this.txtUHF_1_Leave);
            // 
            // txtUHF_2
            // 
            this.txtUHF_2.TextChanged += new System.EventHandler(this.txtUHF_2_TextChanged);
            this.txtUHF_2.Leave += new System.EventHandler(this.txtUHF_2_Leave);
            // 
            // txtUHF_3
            // 
            this.txtUHF_3.TextChanged += new System.EventHandler(this.txtUHF_3_TextChanged);
            this.txtUHF_3.Leave += new System.EventHandler(this.txtUHF_3_Leave);
            // 
            // txtUHF_4
            // 
            this.txtUHF_4.TextChanged += new System.EventHandler(this.txtUHF_4_TextChanged);
            this.txtUHF_4.Leave += new System.EventHandler(this.txtUHF_4_Leave);
            // 
            // txtUHF_5
            // 
            this.txtUHF_5.TextChanged += new System.EventHandler(this.txtUHF_5_TextChanged);
            this.txtUHF_5.Leave += new System.EventHandler(this.txtUHF_5_Leave);
            // 
            // txtUHF_6
            // 
            this.txtUHF_6.TextChanged += new System.EventHandler(this.txtUHF_6_TextChanged);
            this.txtUHF_6.Leave += new System.EventHandler(this.txtUHF_6_Leave);
            // 
            // tabCenter
            // 
            this.tabCenter.BackColor = System.Drawing.SystemColors.Control;
            this.tabCenter.Controls.Add(this.grpCenterBlink);
            this.tabCenter.Controls.Add(this.lblSlow);
            this.tabCenter.Controls.Add(this.lblMed);
            this.tabCenter.Controls.Add(this.lblFast);
            this.tabCenter.Controls.Add(this.lblMedBlink);
            this.tabCenter.Controls.Add(this.tbrMedBlink);
            this.tabCenter.Controls.Add(this.lblSlowBlink);
            this.tabCenter.Controls.Add(this.tbrSlowBlink);
            this.tabCenter.Controls.Add(this.lblFastBlink);
            this.tabCenter.Controls.Add(this.tbrFastBlink);
            this.tabCenter.Controls.Add(this.chbCenterAllFunctions);
            this.tabCenter.Controls.Add(this.chbMarker);
            this.tabCenter.Controls.Add(this.btnCenter_AllOn);
            this.tabCenter.Controls.Add(this.btnSaveCenter);
            this.tabCenter.Controls.Add(this.tabCenterLights);
            this.tabCenter.Location = new System.Drawing.Point(4, 22);
            this.tabCenter.Name = "tabCenter";
            this.tabCenter.Size = new System.Drawing.Size(1002, 704);
            this.tabCenter.TabIndex = 1;
            this.tabCenter.Text = "Center";
            // 
            // grpCenterBlink
            // 
            this.grpCenterBlink.Controls.Add(this.lblOxySpd);
            this.grpCenterBlink.Controls.Add(this.cboOxy);
            this.grpCenterBlink.Controls.Add(this.cboOM);
            this.grpCenterBlink.Controls.Add(this.lblOMSpd);
            this.grpCenterBlink.Controls.Add(this.cboMM);
            this.grpCenterBlink.Controls.Add(this.lblMMSpd);
            this.grpCenterBlink.Controls.Add(this.lblUnkSpd);
            this.grpCenterBlink.Controls.Add(this.cboPriority);
            this.grpCenterBlink.Controls.Add(this.cboUnk);
            this.grpCenterBlink.Controls.Add(this.lblPrioritySpd);
            this.grpCenterBlink.Controls.Add(this.lblLaunchSpd);
            this.grpCenterBlink.Controls.Add(this.cboLaunch);
            this.grpCenterBlink.ForeColor = System.Drawing.Color.Black;
            this.grpCenterBlink.Location = new System.Drawing.Point(27, 597);
            this.grpCenterBlink.Name = "grpCenterBlink";
            this.grpCenterBlink.Size = new System.Drawing.Size(340, 102);
            this.grpCenterBlink.TabIndex = 340;
            this.grpCenterBlink.TabStop = false;
            this.grpCenterBlink.Text = "Light Blink Speed";
            // 
            // lblOxySpd
            // 
            this.lblOxySpd.AutoSize = true;
            this.lblOxySpd.Location = new System.Drawing.Point(39, 22);
            this.lblOxySpd.Name = "lblOxySpd";
            this.lblOxySpd.Size = new System.Drawing.Size(42, 13);
            this.lblOxySpd.TabIndex = 1;
            this.lblOxySpd.Text = "Oxy Low";
            // 
            // cboOxy
            // 
            this.cboOxy.FormattingEnabled = true;
            this.cboOxy.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboOxy.Location = new System.Drawing.Point(86, 19);
            this.cboOxy.Name = "cboOxy";
            this.cboOxy.Size = new System.Drawing.Size(74, 21);
            this.cboOxy.TabIndex = 0;
            // 
            // cboOM
            // 
            this.cboOM.FormattingEnabled = true;
            this.cboOM.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboOM.Location = new System.Drawing.Point(86, 46);
            this.cboOM.Name = "cboOM";
            this.cboOM.Size = new System.Drawing.Size(74, 21);
            this.cboOM.TabIndex = 2;
            // 
            // lblOMSpd
            // 
            this.lblOMSpd.AutoSize = true;
            this.lblOMSpd.Location = new System.Drawing.Point(12, 49);
            this.lblOMSpd.Name = "lblOMSpd";
            this.lblOMSpd.Size = new System.Drawing.Size(69, 13);
            this.lblOMSpd.TabIndex = 3;
            this.lblOMSpd.Text = "Outer Marker";
            // 
            // cboMM
            // 
            this.cboMM.FormattingEnabled = true;
            this.cboMM.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboMM.Location = new System.Drawing.Point(86, 73);
            this.cboMM.Name = "cboMM";
            this.cboMM.Size = new System.Drawing.Size(74, 21);
            this.cboMM.TabIndex = 4;
            // 
            // lblMMSpd
            // 
            this.lblMMSpd.AutoSize = true;
            this.lblMMSpd.Location = new System.Drawing.Point(9, 76);
            this.lblMMSpd.Name = "lblMMSpd";
            this.lblMMSpd.Size = new System.Drawing.Size(72, 13);
            this.lblMMSpd.TabIndex = 5;
            this.lblMMSpd.Text = "Middle Marker";
            // 
            // lblUnkSpd
            // 
            this.lblUnkSpd.AutoSize = true;
            this.lblUnkSpd.Location = new System.Drawing.Point(198, 22);
            this.lblUnkSpd.Name = "lblUnkSpd";
            this.lblUnkSpd.Size = new System.Drawing.Size(53, 13);
            this.lblUnkSpd.TabIndex = 7;
            this.lblUnkSpd.Text = "Unknown";
            // 
            // cboPriority
            // 
            this.cboPriority.FormattingEnabled = true;
            this.cboPriority.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboPriority.Location = new System.Drawing.Point(256, 46);
            this.cboPriority.Name = "cboPriority";
            this.cboPriority.Size = new System.Drawing.Size(74, 21);
            this.cboPriority.TabIndex = 8;
            // 
            // cboUnk
            // 
            this.cboUnk.FormattingEnabled = true;
            this.cboUnk.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboUnk.Location = new System.Drawing.Point(256, 19);
            this.cboUnk.Name = "cboUnk";
            this.cboUnk.Size = new System.Drawing.Size(74, 21);
            this.cboUnk.TabIndex = 6;
            // 
            // lblPrioritySpd
            // 
            this.lblPrioritySpd.AutoSize = true;
            this.lblPrioritySpd.Location = new System.Drawing.Point(213, 49);
            this.lblPrioritySpd.Name = "lblPrioritySpd";
            this.lblPrioritySpd.Size = new System.Drawing.Size(38, 13);
            this.lblPrioritySpd.TabIndex = 9;
            this.lblPrioritySpd.Text = "Priority";
            // 
            // lblLaunchSpd
            // 
            this.lblLaunchSpd.AutoSize = true;
            this.lblLaunchSpd.Location = new System.Drawing.Point(211, 76);
            this.lblLaunchSpd.Name = "lblLaunchSpd";
            this.lblLaunchSpd.Size = new System.Drawing.Size(40, 13);
            this.lblLaunchSpd.TabIndex = 11;
            this.lblLaunchSpd.Text = "Launch";
            // 
            // cboLaunch
            // 
            this.cboLaunch.FormattingEnabled = true;
            this.cboLaunch.Items.AddRange(new object[] {
            "Slow",
            "Med",
            "Fast"});
            this.cboLaunch.Location = new System.Drawing.Point(256, 73);
            this.cboLaunch.Name = "cboLaunch";
            this.cboLaunch.Size = new System.Drawing.Size(74, 21);
            this.cboLaunch.TabIndex = 10;
            // 
            // lblSlow
            // 
            this.lblSlow.AutoSize = true;
            this.lblSlow.Location = new System.Drawing.Point(390, 600);
            this.lblSlow.Name = "lblSlow";
            this.lblSlow.Size = new System.Drawing.Size(30, 13);
            this.lblSlow.TabIndex = 341;
            this.lblSlow.Text = "Slow";
            // 
            // lblMed
            // 
            this.lblMed.AutoSize = true;
            this.lblMed.Location = new System.Drawing.Point(520, 600);
            this.lblMed.Name = "lblMed";
            this.lblMed.Size = new System.Drawing.Size(27, 13);
            this.lblMed.TabIndex = 344;
            this.lblMed.Text = "Med";
            // 
            // lblFast
            // 
            this.lblFast.AutoSize = true;
            this.lblFast.Location = new System.Drawing.Point(650, 600);
            this.lblFast.Name = "lblFast";
            this.lblFast.Size = new System.Drawing.Size(27, 13);
            this.lblFast.TabIndex = 347;
            this.lblFast.Text = "Fast";
            // 
            // lblMedBlink
            // 
            this.lblMedBlink.AutoSize = true;
            this.lblMedBlink.Location = new System.Drawing.Point(520, 664);
            this.lblMedBlink.Name = "lblMedBlink";
            this.lblMedBlink.Size = new System.Drawing.Size(50, 13);
            this.lblMedBlink.TabIndex = 346;
            this.lblMedBlink.Text = "MS: 250";
            // 
            // tbrMedBlink
            // 
            this.tbrMedBlink.LargeChange = 25;
            this.tbrMedBlink.Location = new System.Drawing.Point(515, 616);
            this.tbrMedBlink.Maximum = 1000;
            this.tbrMedBlink.Minimum = 25;
            this.tbrMedBlink.Name = "tbrMedBlink";
            this.tbrMedBlink.Size = new System.Drawing.Size(120, 45);
            this.tbrMedBlink.SmallChange = 5;
            this.tbrMedBlink.TabIndex = 345;
            this.tbrMedBlink.TickFrequency = 50;
            this.tbrMedBlink.Value = 250;
            // 
            // lblSlowBlink
            // 
            this.lblSlowBlink.AutoSize = true;
            this.lblSlowBlink.Location = new System.Drawing.Point(390, 664);
            this.lblSlowBlink.Name = "lblSlowBlink";
            this.lblSlowBlink.Size = new System.Drawing.Size(50, 13);
            this.lblSlowBlink.TabIndex = 343;
            this.lblSlowBlink.Text = "MS: 375";
            // 
            // tbrSlowBlink
            // 
            this.tbrSlowBlink.LargeChange = 25;
            this.tbrSlowBlink.Location = new System.Drawing.Point(385, 616);
            this.tbrSlowBlink.Maximum = 1000;
            this.tbrSlowBlink.Minimum = 25;
            this.tbrSlowBlink.Name = "tbrSlowBlink";
            this.tbrSlowBlink.Size = new System.Drawing.Size(120, 45);
            this.tbrSlowBlink.SmallChange = 5;
            this.tbrSlowBlink.TabIndex = 342;
            this.tbrSlowBlink.TickFrequency = 50;
            this.tbrSlowBlink.Value = 375;
            // 
            // lblFastBlink
            // 
            this.lblFastBlink.AutoSize = true;
            this.lblFastBlink.Location = new System.Drawing.Point(650, 664);
            this.lblFastBlink.Name = "lblFastBlink";
            this.lblFastBlink.Size = new System.Drawing.Size(50, 13);
            this.lblFastBlink.TabIndex = 349;
            this.lblFastBlink.Text = "MS: 125";
            // 
            // tbrFastBlink
            // 
            this.tbrFastBlink.LargeChange = 25;
            this.tbrFastBlink.Location = new System.Drawing.Point(645, 616);
            this.tbrFastBlink.Maximum = 1000;
            this.tbrFastBlink.Minimum = 25;
            this.tbrFastBlink.Name = "tbrFastBlink";
            this.tbrFastBlink.Size = new System.Drawing.Size(120, 45);
            this.tbrFastBlink.SmallChange = 5;
            this.tbrFastBlink.TabIndex = 348;
            this.tbrFastBlink.TickFrequency = 50;
            this.tbrFastBlink.Value = 125;
            // 
            // chbCenterAllFunctions
            // 
            this.chbCenterAllFunctions.AutoSize = true;
            this.chbCenterAllFunctions.Location = new System.Drawing.Point(20, 20);
            this.chbCenterAllFunctions.Name = "chbCenterAllFunctions";
            this.chbCenterAllFunctions.Size = new System.Drawing.Size(222, 17);
            this.chbCenterAllFunctions.TabIndex = 350;
            this.chbCenterAllFunctions.Text = "All sharedmem functions on center console";
            this.chbCenterAllFunctions.UseVisualStyleBackColor = true;
            this.chbCenterAllFunctions.CheckedChanged += new System.EventHandler(this.chbCenterAllFunctions_CheckedChanged);
            // 
            // chbMarker
            // 
            this.chbMarker.AutoSize = true;
            this.chbMarker.Location = new System.Drawing.Point(300, 20);
            this.chbMarker.Name = "chbMarker";
            this.chbMarker.Size = new System.Drawing.Size(117, 17);
            this.chbMarker.TabIndex = 351;
            this.chbMarker.Text = "Link marker lights";
            this.chbMarker.UseVisualStyleBackColor = true;
            // 
            // btnCenter_AllOn
            // 
            this.btnCenter_AllOn.Location = new System.Drawing.Point(770, 620);
            this.btnCenter_AllOn.Name = "btnCenter_AllOn";
            this.btnCenter_AllOn.Size = new System.Drawing.Size(108, 23);
            this.btnCenter_AllOn.TabIndex = 353;
            this.btnCenter_AllOn.Text = "Center &Lights On";
            this.btnCenter_AllOn.UseVisualStyleBackColor = true;
            this.btnCenter_AllOn.Click += new System.EventHandler(this.btnCenter_AllOn_Click);
            // 
            // btnSaveCenter
            // 
            this.btnSaveCenter.Location = new System.Drawing.Point(884, 620);
            this.btnSaveCenter.Name = "btnSaveCenter";
            this.btnSaveCenter.Size = new System.Drawing.Size(91, 23);
            this.btnSaveCenter.TabIndex = 352;
            this.btnSaveCenter.Text = "&Save Settings";
            this.btnSaveCenter.UseVisualStyleBackColor = true;
            this.btnSaveCenter.Click += new System.EventHandler(this.btnSaveCenter_Click);
            // 
            // tabCenterLights
            // 
            this.tabCenterLights.Controls.Add(this.tabPage1);
            this.tabCenterLights.Controls.Add(this.tabPage2);
            this.tabCenterLights.Location = new System.Drawing.Point(3, 40);
            this.tabCenterLights.Name = "tabCenterLights";
            this.tabCenterLights.SelectedIndex = 0;
            this.tabCenterLights.Size = new System.Drawing.Size(993, 547);
            this.tabCenterLights.TabIndex = 354;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.grpCenter2);
            this.tabPage1.Controls.Add(this.grpCenter1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(985, 521);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Board 1 - 2";
            // 
            // grpCenter1
            // 
            this.grpCenter1.Controls.Add(this.cboChnl_C1);
            this.grpCenter1.Controls.Add(this.lblChnl_C1);
            this.grpCenter1.Controls.Add(this.btnTestCenter_1);
            this.grpCenter1.Controls.Add(this.lblC_1);
            this.grpCenter1.Controls.Add(this.cboChnl_C2);
            this.grpCenter1.Controls.Add(this.lblChnl_C2);
            this.grpCenter1.Controls.Add(this.btnTestCenter_2);
            this.grpCenter1.Controls.Add(this.lblC_2);
            this.grpCenter1.Controls.Add(this.cboChnl_C3);
            this.grpCenter1.Controls.Add(this.lblChnl_C3);
            this.grpCenter1.Controls.Add(this.btnTestCenter_3);
            this.grpCenter1.Controls.Add(this.lblC_3);
            this.grpCenter1.Controls.Add(this.cboChnl_C4);
            this.grpCenter1.Controls.Add(this.lblChnl_C4);
            this.grpCenter1.Controls.Add(this.btnTestCenter_4);
            this.grpCenter1.Controls.Add(this.lblC_4);
            this.grpCenter1.Controls.Add(this.cboChnl_C5);
            this.grpCenter1.Controls.Add(this.lblChnl_C5);
            this.grpCenter1.Controls.Add(this.btnTestCenter_5);
            this.grpCenter1.Controls.Add(this.lblC_5);
            this.grpCenter1.Controls.Add(this.cboChnl_C6);
            this.grpCenter1.Controls.Add(this.lblChnl_C6);
            this.grpCenter1.Controls.Add(this.btnTestCenter_6);
            this.grpCenter1.Controls.Add(this.lblC_6);
            this.grpCenter1.Controls.Add(this.cboChnl_C7);
            this.grpCenter1.Controls.Add(this.lblChnl_C7);
            this.grpCenter1.Controls.Add(this.btnTestCenter_7);
            this.grpCenter1.Controls.Add(this.lblC_7);
            this.grpCenter1.Controls.Add(this.cboChnl_C8);
            this.grpCenter1.Controls.Add(this.lblChnl_C8);
            this.grpCenter1.Controls.Add(this.btnTestCenter_8);
            this.grpCenter1.Controls.Add(this.lblC_8);
            this.grpCenter1.Controls.Add(this.cboChnl_C9);
            this.grpCenter1.Controls.Add(this.lblChnl_C9);
            this.grpCenter1.Controls.Add(this.btnTestCenter_9);
            this.grpCenter1.Controls.Add(this.lblC_9);
            this.grpCenter1.Controls.Add(this.cboChnl_C10);
            this.grpCenter1.Controls.Add(this.lblChnl_C10);
            this.grpCenter1.Controls.Add(this.btnTestCenter_10);
            this.grpCenter1.Controls.Add(this.lblC_10);
            this.grpCenter1.Controls.Add(this.cboChnl_C11);
            this.grpCenter1.Controls.Add(this.lblChnl_C11);
            this.grpCenter1.Controls.Add(this.btnTestCenter_11);
            this.grpCenter1.Controls.Add(this.lblC_11);
            this.grpCenter1.Controls.Add(this.cboChnl_C12);
            this.grpCenter1.Controls.Add(this.lblChnl_C12);
            this.grpCenter1.Controls.Add(this.btnTestCenter_12);
            this.grpCenter1.Controls.Add(this.lblC_12);
            this.grpCenter1.Controls.Add(this.cboChnl_C13);
            this.grpCenter1.Controls.Add(this.lblChnl_C13);
            this.grpCenter1.Controls.Add(this.btnTestCenter_13);
            this.grpCenter1.Controls.Add(this.lblC_13);
            this.grpCenter1.Controls.Add(this.cboChnl_C14);
            this.grpCenter1.Controls.Add(this.lblChnl_C14);
            this.grpCenter1.Controls.Add(this.btnTestCenter_14);
            this.grpCenter1.Controls.Add(this.lblC_14);
            this.grpCenter1.Controls.Add(this.cboChnl_C15);
            this.grpCenter1.Controls.Add(this.lblChnl_C15);
            this.grpCenter1.Controls.Add(this.btnTestCenter_15);
            this.grpCenter1.Controls.Add(this.lblC_15);
            this.grpCenter1.Controls.Add(this.cboChnl_C16);
            this.grpCenter1.Controls.Add(this.lblChnl_C16);
            this.grpCenter1.Controls.Add(this.btnTestCenter_16);
            this.grpCenter1.Controls.Add(this.lblC_16);
            this.grpCenter1.Controls.Add(this.cboChnl_C17);
            this.grpCenter1.Controls.Add(this.lblChnl_C17);
            this.grpCenter1.Controls.Add(this.btnTestCenter_17);
            this.grpCenter1.Controls.Add(this.lblC_17);
            this.grpCenter1.Controls.Add(this.cboChnl_C18);
            this.grpCenter1.Controls.Add(this.lblChnl_C18);
            this.grpCenter1.Controls.Add(this.btnTestCenter_18);
            this.grpCenter1.Controls.Add(this.lblC_18);
            this.grpCenter1.Controls.Add(this.cboChnl_C19);
            this.grpCenter1.Controls.Add(this.lblChnl_C19);
            this.grpCenter1.Controls.Add(this.btnTestCenter_19);
            this.grpCenter1.Controls.Add(this.lblC_19);
            this.grpCenter1.Controls.Add(this.cboChnl_C20);
            this.grpCenter1.Controls.Add(this.lblChnl_C20);
            this.grpCenter1.Controls.Add(this.btnTestCenter_20);
            this.grpCenter1.Controls.Add(this.lblC_20);
            this.grpCenter1.Controls.Add(this.cboChnl_C21);
            this.grpCenter1.Controls.Add(this.lblChnl_C21);
            this.grpCenter1.Controls.Add(this.btnTestCenter_21);
            this.grpCenter1.Controls.Add(this.lblC_21);
            this.grpCenter1.Controls.Add(this.cboChnl_C22);
            this.grpCenter1.Controls.Add(this.lblChnl_C22);
            this.grpCenter1.Controls.Add(this.btnTestCenter_22);
            this.grpCenter1.Controls.Add(this.lblC_22);
            this.grpCenter1.Controls.Add(this.cboChnl_C23);
            this.grpCenter1.Controls.Add(this.lblChnl_C23);
            this.grpCenter1.Controls.Add(this.btnTestCenter_23);
            this.grpCenter1.Controls.Add(this.lblC_23);
            this.grpCenter1.Controls.Add(this.cboChnl_C24);
            this.grpCenter1.Controls.Add(this.lblChnl_C24);
            this.grpCenter1.Controls.Add(this.btnTestCenter_24);
            this.grpCenter1.Controls.Add(this.lblC_24);
            this.grpCenter1.Controls.Add(this.cboChnl_C25);
            this.grpCenter1.Controls.Add(this.lblChnl_C25);
            this.grpCenter1.Controls.Add(this.btnTestCenter_25);
            this.grpCenter1.Controls.Add(this.lblC_25);
            this.grpCenter1.Controls.Add(this.cboChnl_C26);
            this.grpCenter1.Controls.Add(this.lblChnl_C26);
            this.grpCenter1.Controls.Add(this.btnTestCenter_26);
            this.grpCenter1.Controls.Add(this.lblC_26);
            this.grpCenter1.Controls.Add(this.cboChnl_C27);
            this.grpCenter1.Controls.Add(this.lblChnl_C27);
            this.grpCenter1.Controls.Add(this.btnTestCenter_27);
            this.grpCenter1.Controls.Add(this.lblC_27);
            this.grpCenter1.Controls.Add(this.cboChnl_C28);
            this.grpCenter1.Controls.Add(this.lblChnl_C28);
            this.grpCenter1.Controls.Add(this.btnTestCenter_28);
            this.grpCenter1.Controls.Add(this.lblC_28);
            this.grpCenter1.Controls.Add(this.cboChnl_C29);
            this.grpCenter1.Controls.Add(this.lblChnl_C29);
            this.grpCenter1.Controls.Add(this.btnTestCenter_29);
            this.grpCenter1.Controls.Add(this.lblC_29);
            this.grpCenter1.Controls.Add(this.cboChnl_C30);
            this.grpCenter1.Controls.Add(this.lblChnl_C30);
            this.grpCenter1.Controls.Add(this.btnTestCenter_30);
            this.grpCenter1.Controls.Add(this.lblC_30);
            this.grpCenter1.Controls.Add(this.cboChnl_C31);
            this.grpCenter1.Controls.Add(this.lblChnl_C31);
            this.grpCenter1.Controls.Add(this.btnTestCenter_31);
            this.grpCenter1.Controls.Add(this.lblC_31);
            this.grpCenter1.Controls.Add(this.cboChnl_C32);
            this.grpCenter1.Controls.Add(this.lblChnl_C32);
            this.grpCenter1.Controls.Add(this.btnTestCenter_32);
            this.grpCenter1.Controls.Add(this.lblC_32);
            this.grpCenter1.ForeColor = System.Drawing.Color.Black;
            this.grpCenter1.Location = new System.Drawing.Point(10, 40);
            this.grpCenter1.Name = "grpCenter1";
            this.grpCenter1.Size = new System.Drawing.Size(450, 460);
            this.grpCenter1.TabIndex = 330;
            this.grpCenter1.TabStop = false;
            this.grpCenter1.Text = "Light Board 1";
            // 
            // cboChnl_C1
            // 
            this.cboChnl_C1.FormattingEnabled = true;
            this.cboChnl_C1.Location = new System.Drawing.Point(30, 19);
            this.cboChnl_C1.Name = "cboChnl_C1";
            this.cboChnl_C1.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C1.Sorted = true;
            this.cboChnl_C1.TabIndex = 1;
            // 
            // cboChnl_C9
            // 
            this.cboChnl_C9.FormattingEnabled = true;
            this.cboChnl_C9.Location = new System.Drawing.Point(30, 235);
            this.cboChnl_C9.Name = "cboChnl_C9";
            this.cboChnl_C9.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C9.Sorted = true;
            this.cboChnl_C9.TabIndex = 17;
            // 
            // cboChnl_C10
            // 
            this.cboChnl_C10.FormattingEnabled = true;
            this.cboChnl_C10.Location = new System.Drawing.Point(30, 262);
            this.cboChnl_C10.Name = "cboChnl_C10";
            this.cboChnl_C10.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C10.Sorted = true;
            this.cboChnl_C10.TabIndex = 19;
            // 
            // cboChnl_C11
            // 
            this.cboChnl_C11.FormattingEnabled = true;
            this.cboChnl_C11.Location = new System.Drawing.Point(30, 289);
            this.cboChnl_C11.Name = "cboChnl_C11";
            this.cboChnl_C11.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C11.Sorted = true;
            this.cboChnl_C11.TabIndex = 21;
            // 
            // lblC_14
            // 
            this.lblC_14.AutoSize = true;
            this.lblC_14.Location = new System.Drawing.Point(188, 374);
            this.lblC_14.Name = "lblC_14";
            this.lblC_14.Size = new System.Drawing.Size(21, 13);
            this.lblC_14.TabIndex = 45;
            this.lblC_14.Text = "Off";
            // 
            // lblC_15
            // 
            this.lblC_15.AutoSize = true;
            this.lblC_15.Location = new System.Drawing.Point(188, 401);
            this.lblC_15.Name = "lblC_15";
            this.lblC_15.Size = new System.Drawing.Size(21, 13);
            this.lblC_15.TabIndex = 46;
            this.lblC_15.Text = "Off";
            // 
            // lblC_16
            // 
            this.lblC_16.AutoSize = true;
            this.lblC_16.Location = new System.Drawing.Point(188, 428);
            this.lblC_16.Name = "lblC_16";
            this.lblC_16.Size = new System.Drawing.Size(21, 13);
            this.lblC_16.TabIndex = 47;
            this.lblC_16.Text = "Off";
            // 
            // cboChnl_C17
            // 
            this.cboChnl_C17.FormattingEnabled = true;
            this.cboChnl_C17.Location = new System.Drawing.Point(255, 19);
            this.cboChnl_C17.Name = "cboChnl_C17";
            this.cboChnl_C17.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C17.Sorted = true;
            this.cboChnl_C17.TabIndex = 49;
            // 
            // cboChnl_C18
            // 
            this.cboChnl_C18.FormattingEnabled = true;
            this.cboChnl_C18.Location = new System.Drawing.Point(255, 46);
            this.cboChnl_C18.Name = "cboChnl_C18";
            this.cboChnl_C18.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C18.Sorted = true;
            this.cboChnl_C18.TabIndex = 51;
            // 
            // cboChnl_C19
            // 
            this.cboChnl_C19.FormattingEnabled = true;
            this.cboChnl_C19.Location = new System.Drawing.Point(255, 73);
            this.cboChnl_C19.Name = "cboChnl_C19";
            this.cboChnl_C19.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C19.Sorted = true;
            this.cboChnl_C19.TabIndex = 53;
            // 
            // cboChnl_C20
            // 
            this.cboChnl_C20.FormattingEnabled = true;
            this.cboChnl_C20.Location = new System.Drawing.Point(255, 100);
            this.cboChnl_C20.Name = "cboChnl_C20";
            this.cboChnl_C20.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C20.Sorted = true;
            this.cboChnl_C20.TabIndex = 55;
            // 
            // cboChnl_C21
            // 
            this.cboChnl_C21.FormattingEnabled = true;
            this.cboChnl_C21.Location = new System.Drawing.Point(255, 127);
            this.cboChnl_C21.Name = "cboChnl_C21";
            this.cboChnl_C21.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C21.Sorted = true;
            this.cboChnl_C21.TabIndex = 57;
            // 
            // cboChnl_C22
            // 
            this.cboChnl_C22.FormattingEnabled = true;
            this.cboChnl_C22.Location = new System.Drawing.Point(255, 154);
            this.cboChnl_C22.Name = "cboChnl_C22";
            this.cboChnl_C22.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C22.Sorted = true;
            this.cboChnl_C22.TabIndex = 59;
            // 
            // cboChnl_C23
            // 
            this.cboChnl_C23.FormattingEnabled = true;
            this.cboChnl_C23.Location = new System.Drawing.Point(255, 181);
            this.cboChnl_C23.Name = "cboChnl_C23";
            this.cboChnl_C23.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C23.Sorted = true;
            this.cboChnl_C23.TabIndex = 61;
            // 
            // cboChnl_C24
            // 
            this.cboChnl_C24.FormattingEnabled = true;
            this.cboChnl_C24.Location = new System.Drawing.Point(255, 208);
            this.cboChnl_C24.Name = "cboChnl_C24";
            this.cboChnl_C24.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C24.Sorted = true;
            this.cboChnl_C24.TabIndex = 63;
            // 
            // cboChnl_C25
            // 
            this.cboChnl_C25.FormattingEnabled = true;
            this.cboChnl_C25.Location = new System.Drawing.Point(255, 235);
            this.cboChnl_C25.Name = "cboChnl_C25";
            this.cboChnl_C25.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C25.Sorted = true;
            this.cboChnl_C25.TabIndex = 65;
            // 
            // grpCenter2
            // 
            this.grpCenter2.Controls.Add(this.cboChnl_C33);
            this.grpCenter2.Controls.Add(this.lblChnl_C33);
            this.grpCenter2.Controls.Add(this.btnTestCenter_33);
            this.grpCenter2.Controls.Add(this.lblC_33);
            this.grpCenter2.Controls.Add(this.cboChnl_C34);
            this.grpCenter2.Controls.Add(this.lblChnl_C34);
            this.grpCenter2.Controls.Add(this.btnTestCenter_34);
            this.grpCenter2.Controls.Add(this.lblC_34);
            this.grpCenter2.Controls.Add(this.cboChnl_C35);
            this.grpCenter2.Controls.Add(this.lblChnl_C35);
            this.grpCenter2.Controls.Add(this.btnTestCenter_35);
            this.grpCenter2.Controls.Add(this.lblC_35);
            this.grpCenter2.Controls.Add(this.cboChnl_C36);
            this.grpCenter2.Controls.Add(this.lblChnl_C36);
            this.grpCenter2.Controls.Add(this.btnTestCenter_36);
            this.grpCenter2.Controls.Add(this.lblC_36);
            this.grpCenter2.Controls.Add(this.cboChnl_C37);
            this.grpCenter2.Controls.Add(this.lblChnl_C37);
            this.grpCenter2.Controls.Add(this.btnTestCenter_37);
            this.grpCenter2.Controls.Add(this.lblC_37);
            this.grpCenter2.Controls.Add(this.cboChnl_C38);
            this.grpCenter2.Controls.Add(this.lblChnl_C38);
            this.grpCenter2.Controls.Add(this.btnTestCenter_38);
            this.grpCenter2.Controls.Add(this.lblC_38);
            this.grpCenter2.Controls.Add(this.cboChnl_C39);
            this.grpCenter2.Controls.Add(this.lblChnl_C39);
            this.grpCenter2.Controls.Add(this.btnTestCenter_39);
            this.grpCenter2.Controls.Add(this.lblC_39);
            this.grpCenter2.Controls.Add(this.cboChnl_C40);
            this.grpCenter2.Controls.Add(this.lblChnl_C40);
            this.grpCenter2.Controls.Add(this.btnTestCenter_40);
            this.grpCenter2.Controls.Add(this.lblC_40);
            this.grpCenter2.Controls.Add(this.cboChnl_C41);
            this.grpCenter2.Controls.Add(this.lblChnl_C41);
            this.grpCenter2.Controls.Add(this.btnTestCenter_41);
            this.grpCenter2.Controls.Add(this.lblC_41);
            this.grpCenter2.Controls.Add(this.cboChnl_C42);
            this.grpCenter2.Controls.Add(this.lblChnl_C42);
            this.grpCenter2.Controls.Add(this.btnTestCenter_42);
            this.grpCenter2.Controls.Add(this.lblC_42);
            this.grpCenter2.Controls.Add(this.cboChnl_C43);
            this.grpCenter2.Controls.Add(this.lblChnl_C43);
            this.grpCenter2.Controls.Add(this.btnTestCenter_43);
            this.grpCenter2.Controls.Add(this.lblC_43);
            this.grpCenter2.Controls.Add(this.cboChnl_C44);
            this.grpCenter2.Controls.Add(this.lblChnl_C44);
            this.grpCenter2.Controls.Add(this.btnTestCenter_44);
            this.grpCenter2.Controls.Add(this.lblC_44);
            this.grpCenter2.Controls.Add(this.cboChnl_C45);
            this.grpCenter2.Controls.Add(this.lblChnl_C45);
            this.grpCenter2.Controls.Add(this.btnTestCenter_45);
            this.grpCenter2.Controls.Add(this.lblC_45);
            this.grpCenter2.Controls.Add(this.cboChnl_C46);
            this.grpCenter2.Controls.Add(this.lblChnl_C46);
            this.grpCenter2.Controls.Add(this.btnTestCenter_46);
            this.grpCenter2.Controls.Add(this.lblC_46);
            this.grpCenter2.Controls.Add(this.cboChnl_C47);
            this.grpCenter2.Controls.Add(this.lblChnl_C47);
            this.grpCenter2.Controls.Add(this.btnTestCenter_47);
            this.grpCenter2.Controls.Add(this.lblC_47);
            this.grpCenter2.Controls.Add(this.cboChnl_C48);
            this.grpCenter2.Controls.Add(this.lblChnl_C48);
            this.grpCenter2.Controls.Add(this.btnTestCenter_48);
            this.grpCenter2.Controls.Add(this.lblC_48);
            this.grpCenter2.Controls.Add(this.cboChnl_C49);
            this.grpCenter2.Controls.Add(this.lblChnl_C49);
            this.grpCenter2.Controls.Add(this.btnTestCenter_49);
            this.grpCenter2.Controls.Add(this.lblC_49);
            this.grpCenter2.Controls.Add(this.cboChnl_C50);
            this.grpCenter2.Controls.Add(this.lblChnl_C50);
            this.grpCenter2.Controls.Add(this.btnTestCenter_50);
            this.grpCenter2.Controls.Add(this.lblC_50);
            this.grpCenter2.Controls.Add(this.cboChnl_C51);
            this.grpCenter2.Controls.Add(this.lblChnl_C51);
            this.grpCenter2.Controls.Add(this.btnTestCenter_51);
            this.grpCenter2.Controls.Add(this.lblC_51);
            this.grpCenter2.Controls.Add(this.cboChnl_C52);
            this.grpCenter2.Controls.Add(this.lblChnl_C52);
            this.grpCenter2.Controls.Add(this.btnTestCenter_52);
            this.grpCenter2.Controls.Add(this.lblC_52);
            this.grpCenter2.Controls.Add(this.cboChnl_C53);
            this.grpCenter2.Controls.Add(this.lblChnl_C53);
            this.grpCenter2.Controls.Add(this.btnTestCenter_53);
            this.grpCenter2.Controls.Add(this.lblC_53);
            this.grpCenter2.Controls.Add(this.cboChnl_C54);
            this.grpCenter2.Controls.Add(this.lblChnl_C54);
            this.grpCenter2.Controls.Add(this.btnTestCenter_54);
            this.grpCenter2.Controls.Add(this.lblC_54);
            this.grpCenter2.Controls.Add(this.cboChnl_C55);
            this.grpCenter2.Controls.Add(this.lblChnl_C55);
            this.grpCenter2.Controls.Add(this.btnTestCenter_55);
            this.grpCenter2.Controls.Add(this.lblC_55);
            this.grpCenter2.Controls.Add(this.cboChnl_C56);
            this.grpCenter2.Controls.Add(this.lblChnl_C56);
            this.grpCenter2.Controls.Add(this.btnTestCenter_56);
            this.grpCenter2.Controls.Add(this.lblC_56);
            this.grpCenter2.Controls.Add(this.cboChnl_C57);
            this.grpCenter2.Controls.Add(this.lblChnl_C57);
            this.grpCenter2.Controls.Add(this.btnTestCenter_57);
            this.grpCenter2.Controls.Add(this.lblC_57);
            this.grpCenter2.Controls.Add(this.cboChnl_C58);
            this.grpCenter2.Controls.Add(this.lblChnl_C58);
            this.grpCenter2.Controls.Add(this.btnTestCenter_58);
            this.grpCenter2.Controls.Add(this.lblC_58);
            this.grpCenter2.Controls.Add(this.cboChnl_C59);
            this.grpCenter2.Controls.Add(this.lblChnl_C59);
            this.grpCenter2.Controls.Add(this.btnTestCenter_59);
            this.grpCenter2.Controls.Add(this.lblC_59);
            this.grpCenter2.Controls.Add(this.cboChnl_C60);
            this.grpCenter2.Controls.Add(this.lblChnl_C60);
            this.grpCenter2.Controls.Add(this.btnTestCenter_60);
            this.grpCenter2.Controls.Add(this.lblC_60);
            this.grpCenter2.Controls.Add(this.cboChnl_C61);
            this.grpCenter2.Controls.Add(this.lblChnl_C61);
            this.grpCenter2.Controls.Add(this.btnTestCenter_61);
            this.grpCenter2.Controls.Add(this.lblC_61);
            this.grpCenter2.Controls.Add(this.cboChnl_C62);
            this.grpCenter2.Controls.Add(this.lblChnl_C62);
            this.grpCenter2.Controls.Add(this.btnTestCenter_62);
            this.grpCenter2.Controls.Add(this.lblC_62);
            this.grpCenter2.Controls.Add(this.cboChnl_C63);
            this.grpCenter2.Controls.Add(this.lblChnl_C63);
            this.grpCenter2.Controls.Add(this.btnTestCenter_63);
            this.grpCenter2.Controls.Add(this.lblC_63);
            this.grpCenter2.Controls.Add(this.cboChnl_C64);
            this.grpCenter2.Controls.Add(this.lblChnl_C64);
            this.grpCenter2.Controls.Add(this.btnTestCenter_64);
            this.grpCenter2.Controls.Add(this.lblC_64);
            this.grpCenter2.ForeColor = System.Drawing.Color.Black;
            this.grpCenter2.Location = new System.Drawing.Point(508, 40);
            this.grpCenter2.Name = "grpCenter2";
            this.grpCenter2.Size = new System.Drawing.Size(450, 460);
            this.grpCenter2.TabIndex = 331;
            this.grpCenter2.TabStop = false;
            this.grpCenter2.Text = "Light Board 2";
            // 
            // cboChnl_C33
            // 
            this.cboChnl_C33.FormattingEnabled = true;
            this.cboChnl_C33.Location = new System.Drawing.Point(30, 19);
            this.cboChnl_C33.Name = "cboChnl_C33";
            this.cboChnl_C33.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C33.Sorted = true;
            this.cboChnl_C33.TabIndex = 97;
            // 
            // lblChnl_C33
            // 
            this.lblChnl_C33.AutoSize = true;
            this.lblChnl_C33.Location = new System.Drawing.Point(8, 23);
            this.lblChnl_C33.Name = "lblChnl_C33";
            this.lblChnl_C33.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C33.TabIndex = 96;
            this.lblChnl_C33.Text = "33:";
            // 
            // btnTestCenter_33
            // 
            this.btnTestCenter_33.Location = new System.Drawing.Point(155, 18);
            this.btnTestCenter_33.Name = "btnTestCenter_33";
            this.btnTestCenter_33.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_33.TabIndex = 182;
            this.btnTestCenter_33.Text = "test";
            this.btnTestCenter_33.UseVisualStyleBackColor = true;
            // 
            // lblC_33
            // 
            this.lblC_33.AutoSize = true;
            this.lblC_33.Location = new System.Drawing.Point(188, 23);
            this.lblC_33.Name = "lblC_33";
            this.lblC_33.Size = new System.Drawing.Size(21, 13);
            this.lblC_33.TabIndex = 122;
            this.lblC_33.Text = "Off";
            // 
            // cboChnl_C34
            // 
            this.cboChnl_C34.FormattingEnabled = true;
            this.cboChnl_C34.Location = new System.Drawing.Point(30, 46);
            this.cboChnl_C34.Name = "cboChnl_C34";
            this.cboChnl_C34.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C34.Sorted = true;
            this.cboChnl_C34.TabIndex = 99;
            // 
            // lblChnl_C34
            // 
            this.lblChnl_C34.AutoSize = true;
            this.lblChnl_C34.Location = new System.Drawing.Point(8, 50);
            this.lblChnl_C34.Name = "lblChnl_C34";
            this.lblChnl_C34.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C34.TabIndex = 98;
            this.lblChnl_C34.Text = "34:";
            // 
            // btnTestCenter_34
            // 
            this.btnTestCenter_34.Location = new System.Drawing.Point(155, 45);
            this.btnTestCenter_34.Name = "btnTestCenter_34";
            this.btnTestCenter_34.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_34.TabIndex = 183;
            this.btnTestCenter_34.Text = "test";
            this.btnTestCenter_34.UseVisualStyleBackColor = true;
            // 
            // lblC_34
            // 
            this.lblC_34.AutoSize = true;
            this.lblC_34.Location = new System.Drawing.Point(188, 50);
            this.lblC_34.Name = "lblC_34";
            this.lblC_34.Size = new System.Drawing.Size(21, 13);
            this.lblC_34.TabIndex = 123;
            this.lblC_34.Text = "Off";
            // 
            // cboChnl_C35
            // 
            this.cboChnl_C35.FormattingEnabled = true;
            this.cboChnl_C35.Location = new System.Drawing.Point(30, 73);
            this.cboChnl_C35.Name = "cboChnl_C35";
            this.cboChnl_C35.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C35.Sorted = true;
            this.cboChnl_C35.TabIndex = 101;
            // 
            // lblChnl_C35
            // 
            this.lblChnl_C35.AutoSize = true;
            this.lblChnl_C35.Location = new System.Drawing.Point(8, 77);
            this.lblChnl_C35.Name = "lblChnl_C35";
            this.lblChnl_C35.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C35.TabIndex = 100;
            this.lblChnl_C35.Text = "35:";
            // 
            // btnTestCenter_35
            // 
            this.btnTestCenter_35.Location = new System.Drawing.Point(155, 72);
            this.btnTestCenter_35.Name = "btnTestCenter_35";
            this.btnTestCenter_35.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_35.TabIndex = 184;
            this.btnTestCenter_35.Text = "test";
            this.btnTestCenter_35.UseVisualStyleBackColor = true;
            // 
            // lblC_35
            // 
            this.lblC_35.AutoSize = true;
            this.lblC_35.Location = new System.Drawing.Point(188, 77);
            this.lblC_35.Name = "lblC_35";
            this.lblC_35.Size = new System.Drawing.Size(21, 13);
            this.lblC_35.TabIndex = 124;
            this.lblC_35.Text = "Off";
            // 
            // cboChnl_C36
            // 
            this.cboChnl_C36.FormattingEnabled = true;
            this.cboChnl_C36.Location = new System.Drawing.Point(30, 100);
            this.cboChnl_C36.Name = "cboChnl_C36";
            this.cboChnl_C36.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C36.Sorted = true;
            this.cboChnl_C36.TabIndex = 103;
            // 
            // lblChnl_C36
            // 
            this.lblChnl_C36.AutoSize = true;
            this.lblChnl_C36.Location = new System.Drawing.Point(8, 104);
            this.lblChnl_C36.Name = "lblChnl_C36";
            this.lblChnl_C36.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C36.TabIndex = 102;
            this.lblChnl_C36.Text = "36:";
            // 
            // btnTestCenter_36
            // 
            this.btnTestCenter_36.Location = new System.Drawing.Point(155, 99);
            this.btnTestCenter_36.Name = "btnTestCenter_36";
            this.btnTestCenter_36.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_36.TabIndex = 185;
            this.btnTestCenter_36.Text = "test";
            this.btnTestCenter_36.UseVisualStyleBackColor = true;
            // 
            // lblC_36
            // 
            this.lblC_36.AutoSize = true;
            this.lblC_36.Location = new System.Drawing.Point(188, 104);
            this.lblC_36.Name = "lblC_36";
            this.lblC_36.Size = new System.Drawing.Size(21, 13);
            this.lblC_36.TabIndex = 125;
            this.lblC_36.Text = "Off";
            // 
            // cboChnl_C37
            // 
            this.cboChnl_C37.FormattingEnabled = true;
            this.cboChnl_C37.Location = new System.Drawing.Point(30, 127);
            this.cboChnl_C37.Name = "cboChnl_C37";
            this.cboChnl_C37.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C37.Sorted = true;
            this.cboChnl_C37.TabIndex = 105;
            // 
            // lblChnl_C37
            // 
            this.lblChnl_C37.AutoSize = true;
            this.lblChnl_C37.Location = new System.Drawing.Point(8, 131);
            this.lblChnl_C37.Name = "lblChnl_C37";
            this.lblChnl_C37.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C37.TabIndex = 104;
            this.lblChnl_C37.Text = "37:";
            // 
            // btnTestCenter_37
            // 
            this.btnTestCenter_37.Location = new System.Drawing.Point(155, 126);
            this.btnTestCenter_37.Name = "btnTestCenter_37";
            this.btnTestCenter_37.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_37.TabIndex = 186;
            this.btnTestCenter_37.Text = "test";
            this.btnTestCenter_37.UseVisualStyleBackColor = true;
            // 
            // lblC_37
            // 
            this.lblC_37.AutoSize = true;
            this.lblC_37.Location = new System.Drawing.Point(188, 131);
            this.lblC_37.Name = "lblC_37";
            this.lblC_37.Size = new System.Drawing.Size(21, 13);
            this.lblC_37.TabIndex = 126;
            this.lblC_37.Text = "Off";
            // 
            // cboChnl_C38
            // 
            this.cboChnl_C38.FormattingEnabled = true;
            this.cboChnl_C38.Location = new System.Drawing.Point(30, 154);
            this.cboChnl_C38.Name = "cboChnl_C38";
            this.cboChnl_C38.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C38.Sorted = true;
            this.cboChnl_C38.TabIndex = 107;
            // 
            // lblChnl_C38
            // 
            this.lblChnl_C38.AutoSize = true;
            this.lblChnl_C38.Location = new System.Drawing.Point(8, 158);
            this.lblChnl_C38.Name = "lblChnl_C38";
            this.lblChnl_C38.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C38.TabIndex = 106;
            this.lblChnl_C38.Text = "38:";
            // 
            // btnTestCenter_38
            // 
            this.btnTestCenter_38.Location = new System.Drawing.Point(155, 153);
            this.btnTestCenter_38.Name = "btnTestCenter_38";
            this.btnTestCenter_38.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_38.TabIndex = 187;
            this.btnTestCenter_38.Text = "test";
            this.btnTestCenter_38.UseVisualStyleBackColor = true;
            // 
            // lblC_38
            // 
            this.lblC_38.AutoSize = true;
            this.lblC_38.Location = new System.Drawing.Point(188, 158);
            this.lblC_38.Name = "lblC_38";
            this.lblC_38.Size = new System.Drawing.Size(21, 13);
            this.lblC_38.TabIndex = 127;
            this.lblC_38.Text = "Off";
            // 
            // cboChnl_C39
            // 
            this.cboChnl_C39.FormattingEnabled = true;
            this.cboChnl_C39.Location = new System.Drawing.Point(30, 181);
            this.cboChnl_C39.Name = "cboChnl_C39";
            this.cboChnl_C39.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C39.Sorted = true;
            this.cboChnl_C39.TabIndex = 109;
            // 
            // lblChnl_C39
            // 
            this.lblChnl_C39.AutoSize = true;
            this.lblChnl_C39.Location = new System.Drawing.Point(8, 185);
            this.lblChnl_C39.Name = "lblChnl_C39";
            this.lblChnl_C39.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C39.TabIndex = 108;
            this.lblChnl_C39.Text = "39:";
            // 
            // btnTestCenter_39
            // 
            this.btnTestCenter_39.Location = new System.Drawing.Point(155, 180);
            this.btnTestCenter_39.Name = "btnTestCenter_39";
            this.btnTestCenter_39.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_39.TabIndex = 188;
            this.btnTestCenter_39.Text = "test";
            this.btnTestCenter_39.UseVisualStyleBackColor = true;
            // 
            // lblC_39
            // 
            this.lblC_39.AutoSize = true;
            this.lblC_39.Location = new System.Drawing.Point(188, 185);
            this.lblC_39.Name = "lblC_39";
            this.lblC_39.Size = new System.Drawing.Size(21, 13);
            this.lblC_39.TabIndex = 128;
            this.lblC_39.Text = "Off";
            // 
            // cboChnl_C40
            // 
            this.cboChnl_C40.FormattingEnabled = true;
            this.cboChnl_C40.Location = new System.Drawing.Point(30, 208);
            this.cboChnl_C40.Name = "cboChnl_C40";
            this.cboChnl_C40.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C40.Sorted = true;
            this.cboChnl_C40.TabIndex = 111;
            // 
            // lblChnl_C40
            // 
            this.lblChnl_C40.AutoSize = true;
            this.lblChnl_C40.Location = new System.Drawing.Point(8, 212);
            this.lblChnl_C40.Name = "lblChnl_C40";
            this.lblChnl_C40.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C40.TabIndex = 110;
            this.lblChnl_C40.Text = "40:";
            // 
            // btnTestCenter_40
            // 
            this.btnTestCenter_40.Location = new System.Drawing.Point(155, 207);
            this.btnTestCenter_40.Name = "btnTestCenter_40";
            this.btnTestCenter_40.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_40.TabIndex = 189;
            this.btnTestCenter_40.Text = "test";
            this.btnTestCenter_40.UseVisualStyleBackColor = true;
            // 
            // lblC_40
            // 
            this.lblC_40.AutoSize = true;
            this.lblC_40.Location = new System.Drawing.Point(188, 212);
            this.lblC_40.Name = "lblC_40";
            this.lblC_40.Size = new System.Drawing.Size(21, 13);
            this.lblC_40.TabIndex = 129;
            this.lblC_40.Text = "Off";
            // 
            // cboChnl_C41
            // 
            this.cboChnl_C41.FormattingEnabled = true;
            this.cboChnl_C41.Location = new System.Drawing.Point(30, 235);
            this.cboChnl_C41.Name = "cboChnl_C41";
            this.cboChnl_C41.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C41.Sorted = true;
            this.cboChnl_C41.TabIndex = 113;
            // 
            // lblChnl_C41
            // 
            this.lblChnl_C41.AutoSize = true;
            this.lblChnl_C41.Location = new System.Drawing.Point(8, 239);
            this.lblChnl_C41.Name = "lblChnl_C41";
            this.lblChnl_C41.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C41.TabIndex = 112;
            this.lblChnl_C41.Text = "41:";
            // 
            // btnTestCenter_41
            // 
            this.btnTestCenter_41.Location = new System.Drawing.Point(155, 234);
            this.btnTestCenter_41.Name = "btnTestCenter_41";
            this.btnTestCenter_41.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_41.TabIndex = 190;
            this.btnTestCenter_41.Text = "test";
            this.btnTestCenter_41.UseVisualStyleBackColor = true;
            // 
            // lblC_41
            // 
            this.lblC_41.AutoSize = true;
            this.lblC_41.Location = new System.Drawing.Point(188, 239);
            this.lblC_41.Name = "lblC_41";
            this.lblC_41.Size = new System.Drawing.Size(21, 13);
            this.lblC_41.TabIndex = 130;
            this.lblC_41.Text = "Off";
            // 
            // cboChnl_C42
            // 
            this.cboChnl_C42.FormattingEnabled = true;
            this.cboChnl_C42.Location = new System.Drawing.Point(30, 262);
            this.cboChnl_C42.Name = "cboChnl_C42";
            this.cboChnl_C42.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C42.Sorted = true;
            this.cboChnl_C42.TabIndex = 115;
            // 
            // lblChnl_C42
            // 
            this.lblChnl_C42.AutoSize = true;
            this.lblChnl_C42.Location = new System.Drawing.Point(8, 266);
            this.lblChnl_C42.Name = "lblChnl_C42";
            this.lblChnl_C42.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C42.TabIndex = 114;
            this.lblChnl_C42.Text = "42:";
            // 
            // btnTestCenter_42
            // 
            this.btnTestCenter_42.Location = new System.Drawing.Point(155, 261);
            this.btnTestCenter_42.Name = "btnTestCenter_42";
            this.btnTestCenter_42.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_42.TabIndex = 191;
            this.btnTestCenter_42.Text = "test";
            this.btnTestCenter_42.UseVisualStyleBackColor = true;
            // 
            // lblC_42
            // 
            this.lblC_42.AutoSize = true;
            this.lblC_42.Location = new System.Drawing.Point(188, 266);
            this.lblC_42.Name = "lblC_42";
            this.lblC_42.Size = new System.Drawing.Size(21, 13);
            this.lblC_42.TabIndex = 131;
            this.lblC_42.Text = "Off";
            // 
            // cboChnl_C43
            // 
            this.cboChnl_C43.FormattingEnabled = true;
            this.cboChnl_C43.Location = new System.Drawing.Point(30, 289);
            this.cboChnl_C43.Name = "cboChnl_C43";
            this.cboChnl_C43.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C43.Sorted = true;
            this.cboChnl_C43.TabIndex = 117;
            // 
            // lblChnl_C43
            // 
            this.lblChnl_C43.AutoSize = true;
            this.lblChnl_C43.Location = new System.Drawing.Point(8, 293);
            this.lblChnl_C43.Name = "lblChnl_C43";
            this.lblChnl_C43.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C43.TabIndex = 116;
            this.lblChnl_C43.Text = "43:";
            // 
            // btnTestCenter_43
            // 
            this.btnTestCenter_43.Location = new System.Drawing.Point(155, 288);
            this.btnTestCenter_43.Name = "btnTestCenter_43";
            this.btnTestCenter_43.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_43.TabIndex = 192;
            this.btnTestCenter_43.Text = "test";
            this.btnTestCenter_43.UseVisualStyleBackColor = true;
            // 
            // lblC_43
            // 
            this.lblC_43.AutoSize = true;
            this.lblC_43.Location = new System.Drawing.Point(188, 293);
            this.lblC_43.Name = "lblC_43";
            this.lblC_43.Size = new System.Drawing.Size(21, 13);
            this.lblC_43.TabIndex = 132;
            this.lblC_43.Text = "Off";
            // 
            // cboChnl_C44
            // 
            this.cboChnl_C44.FormattingEnabled = true;
            this.cboChnl_C44.Location = new System.Drawing.Point(30, 316);
            this.cboChnl_C44.Name = "cboChnl_C44";
            this.cboChnl_C44.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C44.Sorted = true;
            this.cboChnl_C44.TabIndex = 119;
            // 
            // lblChnl_C44
            // 
            this.lblChnl_C44.AutoSize = true;
            this.lblChnl_C44.Location = new System.Drawing.Point(8, 320);
            this.lblChnl_C44.Name = "lblChnl_C44";
            this.lblChnl_C44.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C44.TabIndex = 118;
            this.lblChnl_C44.Text = "44:";
            // 
            // btnTestCenter_44
            // 
            this.btnTestCenter_44.Location = new System.Drawing.Point(155, 315);
            this.btnTestCenter_44.Name = "btnTestCenter_44";
            this.btnTestCenter_44.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_44.TabIndex = 193;
            this.btnTestCenter_44.Text = "test";
            this.btnTestCenter_44.UseVisualStyleBackColor = true;
            // 
            // lblC_44
            // 
            this.lblC_44.AutoSize = true;
            this.lblC_44.Location = new System.Drawing.Point(188, 320);
            this.lblC_44.Name = "lblC_44";
            this.lblC_44.Size = new System.Drawing.Size(21, 13);
            this.lblC_44.TabIndex = 133;
            this.lblC_44.Text = "Off";
            // 
            // cboChnl_C45
            // 
            this.cboChnl_C45.FormattingEnabled = true;
            this.cboChnl_C45.Location = new System.Drawing.Point(30, 343);
            this.cboChnl_C45.Name = "cboChnl_C45";
            this.cboChnl_C45.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C45.Sorted = true;
            this.cboChnl_C45.TabIndex = 121;
            // 
            // lblChnl_C45
            // 
            this.lblChnl_C45.AutoSize = true;
            this.lblChnl_C45.Location = new System.Drawing.Point(8, 347);
            this.lblChnl_C45.Name = "lblChnl_C45";
            this.lblChnl_C45.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C45.TabIndex = 120;
            this.lblChnl_C45.Text = "45:";
            // 
            // btnTestCenter_45
            // 
            this.btnTestCenter_45.Location = new System.Drawing.Point(155, 342);
            this.btnTestCenter_45.Name = "btnTestCenter_45";
            this.btnTestCenter_45.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_45.TabIndex = 194;
            this.btnTestCenter_45.Text = "test";
            this.btnTestCenter_45.UseVisualStyleBackColor = true;
            // 
            // lblC_45
            // 
            this.lblC_45.AutoSize = true;
            this.lblC_45.Location = new System.Drawing.Point(188, 347);
            this.lblC_45.Name = "lblC_45";
            this.lblC_45.Size = new System.Drawing.Size(21, 13);
            this.lblC_45.TabIndex = 134;
            this.lblC_45.Text = "Off";
            // 
            // cboChnl_C46
            // 
            this.cboChnl_C46.FormattingEnabled = true;
            this.cboChnl_C46.Location = new System.Drawing.Point(30, 370);
            this.cboChnl_C46.Name = "cboChnl_C46";
            this.cboChnl_C46.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C46.Sorted = true;
            this.cboChnl_C46.TabIndex = 136;
            // 
            // lblChnl_C46
            // 
            this.lblChnl_C46.AutoSize = true;
            this.lblChnl_C46.Location = new System.Drawing.Point(8, 374);
            this.lblChnl_C46.Name = "lblChnl_C46";
            this.lblChnl_C46.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C46.TabIndex = 135;
            this.lblChnl_C46.Text = "46:";
            // 
            // btnTestCenter_46
            // 
            this.btnTestCenter_46.Location = new System.Drawing.Point(155, 369);
            this.btnTestCenter_46.Name = "btnTestCenter_46";
            this.btnTestCenter_46.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_46.TabIndex = 195;
            this.btnTestCenter_46.Text = "test";
            this.btnTestCenter_46.UseVisualStyleBackColor = true;
            // 
            // lblC_46
            // 
            this.lblC_46.AutoSize = true;
            this.lblC_46.Location = new System.Drawing.Point(188, 374);
            this.lblC_46.Name = "lblC_46";
            this.lblC_46.Size = new System.Drawing.Size(21, 13);
            this.lblC_46.TabIndex = 141;
            this.lblC_46.Text = "Off";
            // 
            // cboChnl_C47
            // 
            this.cboChnl_C47.FormattingEnabled = true;
            this.cboChnl_C47.Location = new System.Drawing.Point(30, 397);
            this.cboChnl_C47.Name = "cboChnl_C47";
            this.cboChnl_C47.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C47.Sorted = true;
            this.cboChnl_C47.TabIndex = 138;
            // 
            // lblChnl_C47
            // 
            this.lblChnl_C47.AutoSize = true;
            this.lblChnl_C47.Location = new System.Drawing.Point(8, 401);
            this.lblChnl_C47.Name = "lblChnl_C47";
            this.lblChnl_C47.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C47.TabIndex = 137;
            this.lblChnl_C47.Text = "47:";
            // 
            // btnTestCenter_47
            // 
            this.btnTestCenter_47.Location = new System.Drawing.Point(155, 396);
            this.btnTestCenter_47.Name = "btnTestCenter_47";
            this.btnTestCenter_47.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_47.TabIndex = 196;
            this.btnTestCenter_47.Text = "test";
            this.btnTestCenter_47.UseVisualStyleBackColor = true;
            // 
            // lblC_47
            // 
            this.lblC_47.AutoSize = true;
            this.lblC_47.Location = new System.Drawing.Point(188, 401);
            this.lblC_47.Name = "lblC_47";
            this.lblC_47.Size = new System.Drawing.Size(21, 13);
            this.lblC_47.TabIndex = 142;
            this.lblC_47.Text = "Off";
            // 
            // cboChnl_C48
            // 
            this.cboChnl_C48.FormattingEnabled = true;
            this.cboChnl_C48.Location = new System.Drawing.Point(30, 424);
            this.cboChnl_C48.Name = "cboChnl_C48";
            this.cboChnl_C48.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C48.Sorted = true;
            this.cboChnl_C48.TabIndex = 140;
            // 
            // lblChnl_C48
            // 
            this.lblChnl_C48.AutoSize = true;
            this.lblChnl_C48.Location = new System.Drawing.Point(8, 428);
            this.lblChnl_C48.Name = "lblChnl_C48";
            this.lblChnl_C48.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C48.TabIndex = 139;
            this.lblChnl_C48.Text = "48:";
            // 
            // btnTestCenter_48
            // 
            this.btnTestCenter_48.Location = new System.Drawing.Point(155, 423);
            this.btnTestCenter_48.Name = "btnTestCenter_48";
            this.btnTestCenter_48.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_48.TabIndex = 197;
            this.btnTestCenter_48.Text = "test";
            this.btnTestCenter_48.UseVisualStyleBackColor = true;
            // 
            // lblC_48
            // 
            this.lblC_48.AutoSize = true;
            this.lblC_48.Location = new System.Drawing.Point(188, 428);
            this.lblC_48.Name = "lblC_48";
            this.lblC_48.Size = new System.Drawing.Size(21, 13);
            this.lblC_48.TabIndex = 143;
            this.lblC_48.Text = "Off";
            // 
            // cboChnl_C49
            // 
            this.cboChnl_C49.FormattingEnabled = true;
            this.cboChnl_C49.Location = new System.Drawing.Point(255, 19);
            this.cboChnl_C49.Name = "cboChnl_C49";
            this.cboChnl_C49.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C49.Sorted = true;
            this.cboChnl_C49.TabIndex = 199;
            // 
            // lblChnl_C49
            // 
            this.lblChnl_C49.AutoSize = true;
            this.lblChnl_C49.Location = new System.Drawing.Point(233, 23);
            this.lblChnl_C49.Name = "lblChnl_C49";
            this.lblChnl_C49.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C49.TabIndex = 198;
            this.lblChnl_C49.Text = "49:";
            // 
            // btnTestCenter_49
            // 
            this.btnTestCenter_49.Location = new System.Drawing.Point(380, 18);
            this.btnTestCenter_49.Name = "btnTestCenter_49";
            this.btnTestCenter_49.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_49.TabIndex = 248;
            this.btnTestCenter_49.Text = "test";
            this.btnTestCenter_49.UseVisualStyleBackColor = true;
            // 
            // lblC_49
            // 
            this.lblC_49.AutoSize = true;
            this.lblC_49.Location = new System.Drawing.Point(413, 23);
            this.lblC_49.Name = "lblC_49";
            this.lblC_49.Size = new System.Drawing.Size(21, 13);
            this.lblC_49.TabIndex = 224;
            this.lblC_49.Text = "Off";
            // 
            // cboChnl_C50
            // 
            this.cboChnl_C50.FormattingEnabled = true;
            this.cboChnl_C50.Location = new System.Drawing.Point(255, 46);
            this.cboChnl_C50.Name = "cboChnl_C50";
            this.cboChnl_C50.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C50.Sorted = true;
            this.cboChnl_C50.TabIndex = 201;
            // 
            // lblChnl_C50
            // 
            this.lblChnl_C50.AutoSize = true;
            this.lblChnl_C50.Location = new System.Drawing.Point(233, 50);
            this.lblChnl_C50.Name = "lblChnl_C50";
            this.lblChnl_C50.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C50.TabIndex = 200;
            this.lblChnl_C50.Text = "50:";
            // 
            // btnTestCenter_50
            // 
            this.btnTestCenter_50.Location = new System.Drawing.Point(380, 45);
            this.btnTestCenter_50.Name = "btnTestCenter_50";
            this.btnTestCenter_50.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_50.TabIndex = 249;
            this.btnTestCenter_50.Text = "test";
            this.btnTestCenter_50.UseVisualStyleBackColor = true;
            // 
            // lblC_50
            // 
            this.lblC_50.AutoSize = true;
            this.lblC_50.Location = new System.Drawing.Point(413, 50);
            this.lblC_50.Name = "lblC_50";
            this.lblC_50.Size = new System.Drawing.Size(21, 13);
            this.lblC_50.TabIndex = 225;
            this.lblC_50.Text = "Off";
            // 
            // cboChnl_C51
            // 
            this.cboChnl_C51.FormattingEnabled = true;
            this.cboChnl_C51.Location = new System.Drawing.Point(255, 73);
            this.cboChnl_C51.Name = "cboChnl_C51";
            this.cboChnl_C51.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C51.Sorted = true;
            this.cboChnl_C51.TabIndex = 203;
            // 
            // lblChnl_C51
            // 
            this.lblChnl_C51.AutoSize = true;
            this.lblChnl_C51.Location = new System.Drawing.Point(233, 77);
            this.lblChnl_C51.Name = "lblChnl_C51";
            this.lblChnl_C51.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C51.TabIndex = 202;
            this.lblChnl_C51.Text = "51:";
            // 
            // btnTestCenter_51
            // 
            this.btnTestCenter_51.Location = new System.Drawing.Point(380, 72);
            this.btnTestCenter_51.Name = "btnTestCenter_51";
            this.btnTestCenter_51.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_51.TabIndex = 250;
            this.btnTestCenter_51.Text = "test";
            this.btnTestCenter_51.UseVisualStyleBackColor = true;
            // 
            // lblC_51
            // 
            this.lblC_51.AutoSize = true;
            this.lblC_51.Location = new System.Drawing.Point(413, 77);
            this.lblC_51.Name = "lblC_51";
            this.lblC_51.Size = new System.Drawing.Size(21, 13);
            this.lblC_51.TabIndex = 226;
            this.lblC_51.Text = "Off";
            // 
            // cboChnl_C52
            // 
            this.cboChnl_C52.FormattingEnabled = true;
            this.cboChnl_C52.Location = new System.Drawing.Point(255, 100);
            this.cboChnl_C52.Name = "cboChnl_C52";
            this.cboChnl_C52.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C52.Sorted = true;
            this.cboChnl_C52.TabIndex = 205;
            // 
            // lblChnl_C52
            // 
            this.lblChnl_C52.AutoSize = true;
            this.lblChnl_C52.Location = new System.Drawing.Point(233, 104);
            this.lblChnl_C52.Name = "lblChnl_C52";
            this.lblChnl_C52.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C52.TabIndex = 204;
            this.lblChnl_C52.Text = "52:";
            // 
            // btnTestCenter_52
            // 
            this.btnTestCenter_52.Location = new System.Drawing.Point(380, 99);
            this.btnTestCenter_52.Name = "btnTestCenter_52";
            this.btnTestCenter_52.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_52.TabIndex = 251;
            this.btnTestCenter_52.Text = "test";
            this.btnTestCenter_52.UseVisualStyleBackColor = true;
            // 
            // lblC_52
            // 
            this.lblC_52.AutoSize = true;
            this.lblC_52.Location = new System.Drawing.Point(413, 104);
            this.lblC_52.Name = "lblC_52";
            this.lblC_52.Size = new System.Drawing.Size(21, 13);
            this.lblC_52.TabIndex = 227;
            this.lblC_52.Text = "Off";
            // 
            // cboChnl_C53
            // 
            this.cboChnl_C53.FormattingEnabled = true;
            this.cboChnl_C53.Location = new System.Drawing.Point(255, 127);
            this.cboChnl_C53.Name = "cboChnl_C53";
            this.cboChnl_C53.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C53.Sorted = true;
            this.cboChnl_C53.TabIndex = 207;
            // 
            // lblChnl_C53
            // 
            this.lblChnl_C53.AutoSize = true;
            this.lblChnl_C53.Location = new System.Drawing.Point(233, 131);
            this.lblChnl_C53.Name = "lblChnl_C53";
            this.lblChnl_C53.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C53.TabIndex = 206;
            this.lblChnl_C53.Text = "53:";
            // 
            // btnTestCenter_53
            // 
            this.btnTestCenter_53.Location = new System.Drawing.Point(380, 126);
            this.btnTestCenter_53.Name = "btnTestCenter_53";
            this.btnTestCenter_53.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_53.TabIndex = 252;
            this.btnTestCenter_53.Text = "test";
            this.btnTestCenter_53.UseVisualStyleBackColor = true;
            // 
            // lblC_53
            // 
            this.lblC_53.AutoSize = true;
            this.lblC_53.Location = new System.Drawing.Point(413, 131);
            this.lblC_53.Name = "lblC_53";
            this.lblC_53.Size = new System.Drawing.Size(21, 13);
            this.lblC_53.TabIndex = 228;
            this.lblC_53.Text = "Off";
            // 
            // cboChnl_C54
            // 
            this.cboChnl_C54.FormattingEnabled = true;
            this.cboChnl_C54.Location = new System.Drawing.Point(255, 154);
            this.cboChnl_C54.Name = "cboChnl_C54";
            this.cboChnl_C54.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C54.Sorted = true;
            this.cboChnl_C54.TabIndex = 209;
            // 
            // lblChnl_C54
            // 
            this.lblChnl_C54.AutoSize = true;
            this.lblChnl_C54.Location = new System.Drawing.Point(233, 158);
            this.lblChnl_C54.Name = "lblChnl_C54";
            this.lblChnl_C54.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C54.TabIndex = 208;
            this.lblChnl_C54.Text = "54:";
            // 
            // btnTestCenter_54
            // 
            this.btnTestCenter_54.Location = new System.Drawing.Point(380, 153);
            this.btnTestCenter_54.Name = "btnTestCenter_54";
            this.btnTestCenter_54.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_54.TabIndex = 253;
            this.btnTestCenter_54.Text = "test";
            this.btnTestCenter_54.UseVisualStyleBackColor = true;
            // 
            // lblC_54
            // 
            this.lblC_54.AutoSize = true;
            this.lblC_54.Location = new System.Drawing.Point(413, 158);
            this.lblC_54.Name = "lblC_54";
            this.lblC_54.Size = new System.Drawing.Size(21, 13);
            this.lblC_54.TabIndex = 229;
            this.lblC_54.Text = "Off";
            // 
            // cboChnl_C55
            // 
            this.cboChnl_C55.FormattingEnabled = true;
            this.cboChnl_C55.Location = new System.Drawing.Point(255, 181);
            this.cboChnl_C55.Name = "cboChnl_C55";
            this.cboChnl_C55.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C55.Sorted = true;
            this.cboChnl_C55.TabIndex = 211;
            // 
            // lblChnl_C55
            // 
            this.lblChnl_C55.AutoSize = true;
            this.lblChnl_C55.Location = new System.Drawing.Point(233, 185);
            this.lblChnl_C55.Name = "lblChnl_C55";
            this.lblChnl_C55.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C55.TabIndex = 210;
            this.lblChnl_C55.Text = "55:";
            // 
            // btnTestCenter_55
            // 
            this.btnTestCenter_55.Location = new System.Drawing.Point(380, 180);
            this.btnTestCenter_55.Name = "btnTestCenter_55";
            this.btnTestCenter_55.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_55.TabIndex = 254;
            this.btnTestCenter_55.Text = "test";
            this.btnTestCenter_55.UseVisualStyleBackColor = true;
            // 
            // lblC_55
            // 
            this.lblC_55.AutoSize = true;
            this.lblC_55.Location = new System.Drawing.Point(413, 185);
            this.lblC_55.Name = "lblC_55";
            this.lblC_55.Size = new System.Drawing.Size(21, 13);
            this.lblC_55.TabIndex = 230;
            this.lblC_55.Text = "Off";
            // 
            // cboChnl_C56
            // 
            this.cboChnl_C56.FormattingEnabled = true;
            this.cboChnl_C56.Location = new System.Drawing.Point(255, 208);
            this.cboChnl_C56.Name = "cboChnl_C56";
            this.cboChnl_C56.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C56.Sorted = true;
            this.cboChnl_C56.TabIndex = 213;
            // 
            // lblChnl_C56
            // 
            this.lblChnl_C56.AutoSize = true;
            this.lblChnl_C56.Location = new System.Drawing.Point(233, 212);
            this.lblChnl_C56.Name = "lblChnl_C56";
            this.lblChnl_C56.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C56.TabIndex = 212;
            this.lblChnl_C56.Text = "56:";
            // 
            // btnTestCenter_56
            // 
            this.btnTestCenter_56.Location = new System.Drawing.Point(380, 207);
            this.btnTestCenter_56.Name = "btnTestCenter_56";
            this.btnTestCenter_56.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_56.TabIndex = 255;
            this.btnTestCenter_56.Text = "test";
            this.btnTestCenter_56.UseVisualStyleBackColor = true;
            // 
            // lblC_56
            // 
            this.lblC_56.AutoSize = true;
            this.lblC_56.Location = new System.Drawing.Point(413, 212);
            this.lblC_56.Name = "lblC_56";
            this.lblC_56.Size = new System.Drawing.Size(21, 13);
            this.lblC_56.TabIndex = 231;
            this.lblC_56.Text = "Off";
            // 
            // cboChnl_C57
            // 
            this.cboChnl_C57.FormattingEnabled = true;
            this.cboChnl_C57.Location = new System.Drawing.Point(255, 235);
            this.cboChnl_C57.Name = "cboChnl_C57";
            this.cboChnl_C57.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C57.Sorted = true;
            this.cboChnl_C57.TabIndex = 215;
            // 
            // lblChnl_C57
            // 
            this.lblChnl_C57.AutoSize = true;
            this.lblChnl_C57.Location = new System.Drawing.Point(233, 239);
            this.lblChnl_C57.Name = "lblChnl_C57";
            this.lblChnl_C57.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C57.TabIndex = 214;
            this.lblChnl_C57.Text = "57:";
            // 
            // btnTestCenter_57
            // 
            this.btnTestCenter_57.Location = new System.Drawing.Point(380, 234);
            this.btnTestCenter_57.Name = "btnTestCenter_57";
            this.btnTestCenter_57.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_57.TabIndex = 256;
            this.btnTestCenter_57.Text = "test";
            this.btnTestCenter_57.UseVisualStyleBackColor = true;
            // 
            // lblC_57
            // 
            this.lblC_57.AutoSize = true;
            this.lblC_57.Location = new System.Drawing.Point(413, 239);
            this.lblC_57.Name = "lblC_57";
            this.lblC_57.Size = new System.Drawing.Size(21, 13);
            this.lblC_57.TabIndex = 232;
            this.lblC_57.Text = "Off";
            // 
            // cboChnl_C58
            // 
            this.cboChnl_C58.FormattingEnabled = true;
            this.cboChnl_C58.Location = new System.Drawing.Point(255, 262);
            this.cboChnl_C58.Name = "cboChnl_C58";
            this.cboChnl_C58.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C58.Sorted = true;
            this.cboChnl_C58.TabIndex = 217;
            // 
            // lblChnl_C58
            // 
            this.lblChnl_C58.AutoSize = true;
            this.lblChnl_C58.Location = new System.Drawing.Point(233, 266);
            this.lblChnl_C58.Name = "lblChnl_C58";
            this.lblChnl_C58.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C58.TabIndex = 216;
            this.lblChnl_C58.Text = "58:";
            // 
            // btnTestCenter_58
            // 
            this.btnTestCenter_58.Location = new System.Drawing.Point(380, 261);
            this.btnTestCenter_58.Name = "btnTestCenter_58";
            this.btnTestCenter_58.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_58.TabIndex = 257;
            this.btnTestCenter_58.Text = "test";
            this.btnTestCenter_58.UseVisualStyleBackColor = true;
            // 
            // lblC_58
            // 
            this.lblC_58.AutoSize = true;
            this.lblC_58.Location = new System.Drawing.Point(413, 266);
            this.lblC_58.Name = "lblC_58";
            this.lblC_58.Size = new System.Drawing.Size(21, 13);
            this.lblC_58.TabIndex = 233;
            this.lblC_58.Text = "Off";
            // 
            // cboChnl_C59
            // 
            this.cboChnl_C59.FormattingEnabled = true;
            this.cboChnl_C59.Location = new System.Drawing.Point(255, 289);
            this.cboChnl_C59.Name = "cboChnl_C59";
            this.cboChnl_C59.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C59.Sorted = true;
            this.cboChnl_C59.TabIndex = 219;
            // 
            // lblChnl_C59
            // 
            this.lblChnl_C59.AutoSize = true;
            this.lblChnl_C59.Location = new System.Drawing.Point(233, 293);
            this.lblChnl_C59.Name = "lblChnl_C59";
            this.lblChnl_C59.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C59.TabIndex = 218;
            this.lblChnl_C59.Text = "59:";
            // 
            // btnTestCenter_59
            // 
            this.btnTestCenter_59.Location = new System.Drawing.Point(380, 288);
            this.btnTestCenter_59.Name = "btnTestCenter_59";
            this.btnTestCenter_59.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_59.TabIndex = 258;
            this.btnTestCenter_59.Text = "test";
            this.btnTestCenter_59.UseVisualStyleBackColor = true;
            // 
            // lblC_59
            // 
            this.lblC_59.AutoSize = true;
            this.lblC_59.Location = new System.Drawing.Point(413, 293);
            this.lblC_59.Name = "lblC_59";
            this.lblC_59.Size = new System.Drawing.Size(21, 13);
            this.lblC_59.TabIndex = 234;
            this.lblC_59.Text = "Off";
            // 
            // cboChnl_C60
            // 
            this.cboChnl_C60.FormattingEnabled = true;
            this.cboChnl_C60.Location = new System.Drawing.Point(255, 316);
            this.cboChnl_C60.Name = "cboChnl_C60";
            this.cboChnl_C60.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C60.Sorted = true;
            this.cboChnl_C60.TabIndex = 221;
            // 
            // lblChnl_C60
            // 
            this.lblChnl_C60.AutoSize = true;
            this.lblChnl_C60.Location = new System.Drawing.Point(233, 320);
            this.lblChnl_C60.Name = "lblChnl_C60";
            this.lblChnl_C60.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C60.TabIndex = 220;
            this.lblChnl_C60.Text = "60:";
            // 
            // btnTestCenter_60
            // 
            this.btnTestCenter_60.Location = new System.Drawing.Point(380, 315);
            this.btnTestCenter_60.Name = "btnTestCenter_60";
            this.btnTestCenter_60.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_60.TabIndex = 259;
            this.btnTestCenter_60.Text = "test";
            this.btnTestCenter_60.UseVisualStyleBackColor = true;
            // 
            // lblC_60
            // 
            this.lblC_60.AutoSize = true;
            this.lblC_60.Location = new System.Drawing.Point(413, 320);
            this.lblC_60.Name = "lblC_60";
            this.lblC_60.Size = new System.Drawing.Size(21, 13);
            this.lblC_60.TabIndex = 235;
            this.lblC_60.Text = "Off";
            // 
            // cboChnl_C61
            // 
            this.cboChnl_C61.FormattingEnabled = true;
            this.cboChnl_C61.Location = new System.Drawing.Point(255, 343);
            this.cboChnl_C61.Name = "cboChnl_C61";
            this.cboChnl_C61.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C61.Sorted = true;
            this.cboChnl_C61.TabIndex = 223;
            // 
            // lblChnl_C61
            // 
            this.lblChnl_C61.AutoSize = true;
            this.lblChnl_C61.Location = new System.Drawing.Point(233, 347);
            this.lblChnl_C61.Name = "lblChnl_C61";
            this.lblChnl_C61.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C61.TabIndex = 222;
            this.lblChnl_C61.Text = "61:";
            // 
            // btnTestCenter_61
            // 
            this.btnTestCenter_61.Location = new System.Drawing.Point(380, 342);
            this.btnTestCenter_61.Name = "btnTestCenter_61";
            this.btnTestCenter_61.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_61.TabIndex = 260;
            this.btnTestCenter_61.Text = "test";
            this.btnTestCenter_61.UseVisualStyleBackColor = true;
            // 
            // lblC_61
            // 
            this.lblC_61.AutoSize = true;
            this.lblC_61.Location = new System.Drawing.Point(413, 347);
            this.lblC_61.Name = "lblC_61";
            this.lblC_61.Size = new System.Drawing.Size(21, 13);
            this.lblC_61.TabIndex = 236;
            this.lblC_61.Text = "Off";
            // 
            // cboChnl_C62
            // 
            this.cboChnl_C62.FormattingEnabled = true;
            this.cboChnl_C62.Location = new System.Drawing.Point(255, 370);
            this.cboChnl_C62.Name = "cboChnl_C62";
            this.cboChnl_C62.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C62.Sorted = true;
            this.cboChnl_C62.TabIndex = 238;
            // 
            // lblChnl_C62
            // 
            this.lblChnl_C62.AutoSize = true;
            this.lblChnl_C62.Location = new System.Drawing.Point(233, 374);
            this.lblChnl_C62.Name = "lblChnl_C62";
            this.lblChnl_C62.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C62.TabIndex = 237;
            this.lblChnl_C62.Text = "62:";
            // 
            // btnTestCenter_62
            // 
            this.btnTestCenter_62.Location = new System.Drawing.Point(380, 369);
            this.btnTestCenter_62.Name = "btnTestCenter_62";
            this.btnTestCenter_62.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_62.TabIndex = 261;
            this.btnTestCenter_62.Text = "test";
            this.btnTestCenter_62.UseVisualStyleBackColor = true;
            // 
            // lblC_62
            // 
            this.lblC_62.AutoSize = true;
            this.lblC_62.Location = new System.Drawing.Point(413, 374);
            this.lblC_62.Name = "lblC_62";
            this.lblC_62.Size = new System.Drawing.Size(21, 13);
            this.lblC_62.TabIndex = 243;
            this.lblC_62.Text = "Off";
            // 
            // cboChnl_C63
            // 
            this.cboChnl_C63.FormattingEnabled = true;
            this.cboChnl_C63.Location = new System.Drawing.Point(255, 396);
            this.cboChnl_C63.Name = "cboChnl_C63";
            this.cboChnl_C63.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C63.Sorted = true;
            this.cboChnl_C63.TabIndex = 240;
            // 
            // lblChnl_C63
            // 
            this.lblChnl_C63.AutoSize = true;
            this.lblChnl_C63.Location = new System.Drawing.Point(233, 400);
            this.lblChnl_C63.Name = "lblChnl_C63";
            this.lblChnl_C63.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C63.TabIndex = 239;
            this.lblChnl_C63.Text = "63:";
            // 
            // btnTestCenter_63
            // 
            this.btnTestCenter_63.Location = new System.Drawing.Point(380, 395);
            this.btnTestCenter_63.Name = "btnTestCenter_63";
            this.btnTestCenter_63.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_63.TabIndex = 262;
            this.btnTestCenter_63.Text = "test";
            this.btnTestCenter_63.UseVisualStyleBackColor = true;
            // 
            // lblC_63
            // 
            this.lblC_63.AutoSize = true;
            this.lblC_63.Location = new System.Drawing.Point(413, 400);
            this.lblC_63.Name = "lblC_63";
            this.lblC_63.Size = new System.Drawing.Size(21, 13);
            this.lblC_63.TabIndex = 244;
            this.lblC_63.Text = "Off";
            // 
            // cboChnl_C64
            // 
            this.cboChnl_C64.FormattingEnabled = true;
            this.cboChnl_C64.Location = new System.Drawing.Point(255, 423);
            this.cboChnl_C64.Name = "cboChnl_C64";
            this.cboChnl_C64.Size = new System.Drawing.Size(125, 21);
            this.cboChnl_C64.Sorted = true;
            this.cboChnl_C64.TabIndex = 242;
            // 
            // lblChnl_C64
            // 
            this.lblChnl_C64.AutoSize = true;
            this.lblChnl_C64.Location = new System.Drawing.Point(233, 427);
            this.lblChnl_C64.Name = "lblChnl_C64";
            this.lblChnl_C64.Size = new System.Drawing.Size(22, 13);
            this.lblChnl_C64.TabIndex = 241;
            this.lblChnl_C64.Text = "64:";
            // 
            // btnTestCenter_64
            // 
            this.btnTestCenter_64.Location = new System.Drawing.Point(380, 422);
            this.btnTestCenter_64.Name = "btnTestCenter_64";
            this.btnTestCenter_64.Size = new System.Drawing.Size(32, 23);
            this.btnTestCenter_64.TabIndex = 263;
            this.btnTestCenter_64.Text = "test";
            this.btnTestCenter_64.UseVisualStyleBackColor = true;
            // 
            // lblC_64
            // 
            this.lblC_64.AutoSize = true;
            this.lblC_64.Location = new System.Drawing.Point(413, 427);
            this.lblC_64.Name = "lblC_64";
            this.lblC_64.Size = new System.Drawing.Size(21, 13);
            this.lblC_64.TabIndex = 245;
            this.lblC_64.Text = "Off";
        }
    }
}
