using System;
using System.Windows.Forms;

using F4SharedMem;
using AIC_IO;



namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Last part: form starts minimized, fully transparent, off taskbar; layout resumes.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AIC.fclsMain));

            // 
            // lblDigit2_Down
            // 
            this.lblDigit2_Down.Location = new System.Drawing.Point(113, 205);
            this.lblDigit2_Down.Name = "lblDigit2_Down";
            this.lblDigit2_Down.Size = new System.Drawing.Size(30, 20);
            this.lblDigit2_Down.TabIndex = 254;
            this.lblDigit2_Down.Text = "-";
            this.lblDigit2_Down.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit2_Down.Click += new System.EventHandler(this.lblDigit2_Down_Click);
            // 
            // lblDigit2_Up
            // 
            this.lblDigit2_Up.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit2_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit2_Up.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit2_Up.ForeColor = System.Drawing.Color.Red;
            this.lblDigit2_Up.Location = new System.Drawing.Point(113, 181);
            this.lblDigit2_Up.Name = "lblDigit2_Up";
            this.lblDigit2_Up.Size = new System.Drawing.Size(30, 20);
            this.lblDigit2_Up.TabIndex = 253;
            this.lblDigit2_Up.Text = "+";
            this.lblDigit2_Up.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit2_Up.Click += new System.EventHandler(this.lblDigit2_Up_Click);
            // 
            // lblDigit1_2
            // 
            this.lblDigit1_2.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit1_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit1_2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit1_2.ForeColor = System.Drawing.Color.Red;
            this.lblDigit1_2.Location = new System.Drawing.Point(13, 215);
            this.lblDigit1_2.Name = "lblDigit1_2";
            this.lblDigit1_2.Size = new System.Drawing.Size(18, 20);
            this.lblDigit1_2.TabIndex = 252;
            this.lblDigit1_2.Text = "O";
            this.lblDigit1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit1_2.Click += new System.EventHandler(this.lblDigit1_2_Click);
            // 
            // lblDigit1_3
            // 
            this.lblDigit1_3.BackColor = System.Drawing.Color.Transparent;
            this.lblDigit1_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDigit1_3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigit1_3.ForeColor = System.Drawing.Color.Red;
            this.lblDigit1_3.Location = new System.Drawing.Point(7, 192);
            this.lblDigit1_3.Name = "lblDigit1_3";
            this.lblDigit1_3.Size = new System.Drawing.Size(18, 20);
            this.lblDigit1_3.TabIndex = 251;
            this.lblDigit1_3.Text = "O";
            this.lblDigit1_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDigit1_3.Click += new System.EventHandler(this.lblDigit1_3_Click);
            // 
            // lblGuard
            // 
            this.lblGuard.BackColor = System.Drawing.Color.Transparent;
            this.lblGuard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGuard.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuard.ForeColor = System.Drawing.Color.Red;
            this.lblGuard.Location = new System.Drawing.Point(330, 257);
            this.lblGuard.Name = "lblGuard";
            this.lblGuard.Size = new System.Drawing.Size(25, 22);
            this.lblGuard.TabIndex = 250;
            this.lblGuard.Text = "O";
            this.lblGuard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGuard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblGuard_MouseDown);
            // 
            // lblPreset
            // 
            this.lblPreset.BackColor = System.Drawing.Color.Transparent;
            this.lblPreset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPreset.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreset.ForeColor = System.Drawing.Color.Red;
            this.lblPreset.Location = new System.Drawing.Point(301, 247);
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.Size = new System.Drawing.Size(25, 22);
            this.lblPreset.TabIndex = 249;
            this.lblPreset.Text = "O";
            this.lblPreset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPreset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPreset_MouseDown);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(316, 123);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(25, 22);
            this.lblStatus.TabIndex = 248;
            this.lblStatus.Text = "O";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblStatus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblStatus_MouseDown);
            this.lblStatus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblStatus_MouseUp);
            // 
            // lblTestDisplay
            // 
            this.lblTestDisplay.BackColor = System.Drawing.Color.Transparent;
            this.lblTestDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTestDisplay.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestDisplay.ForeColor = System.Drawing.Color.Red;
            this.lblTestDisplay.Location = new System.Drawing.Point(64, 123);
            this.lblTestDisplay.Name = "lblTestDisplay";
            this.lblTestDisplay.Size = new System.Drawing.Size(25, 22);
            this.lblTestDisplay.TabIndex = 247;
            this.lblTestDisplay.Text = "O";
            this.lblTestDisplay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTestDisplay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTestDisplay_MouseDown);
            this.lblTestDisplay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblTestDisplay_MouseUp);
            // 
            // lblUHF_6
            // 
            this.lblUHF_6.BackColor = System.Drawing.Color.Black;
            this.lblUHF_6.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUHF_6.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblUHF_6.Location = new System.Drawing.Point(247, 122);
            this.lblUHF_6.Name = "lblUHF_6";
            this.lblUHF_6.Size = new System.Drawing.Size(25, 25);
            this.lblUHF_6.TabIndex = 239;
            this.lblUHF_6.Text = "0";
            this.lblUHF_6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUHF_5
            // 
            this.lblUHF_5.BackColor = System.Drawing.Color.Black;
            this.lblUHF_5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUHF_5.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblUHF_5.Location = new System.Drawing.Point(225, 122);
            this.lblUHF_5.Name = "lblUHF_5";
            this.lblUHF_5.Size = new System.Drawing.Size(25, 25);
            this.lblUHF_5.TabIndex = 238;
            this.lblUHF_5.Text = "5";
            this.lblUHF_5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUHF_4
            // 
            this.lblUHF_4.BackColor = System.Drawing.Color.Black;
            this.lblUHF_4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUHF_4.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblUHF_4.Location = new System.Drawing.Point(203, 122);
            this.lblUHF_4.Name = "lblUHF_4";
            this.lblUHF_4.Size = new System.Drawing.Size(25, 25);
            this.lblUHF_4.TabIndex = 237;
            this.lblUHF_4.Text = "1";
            this.lblUHF_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUHF_3
            // 
            this.lblUHF_3.BackColor = System.Drawing.Color.Black;
            this.lblUHF_3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUHF_3.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblUHF_3.Location = new System.Drawing.Point(175, 122);
            this.lblUHF_3.Name = "lblUHF_3";
            this.lblUHF_3.Size = new System.Drawing.Size(25, 25);
            this.lblUHF_3.TabIndex = 236;
            this.lblUHF_3.Text = "0";
            this.lblUHF_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUHF_2
            // 
            this.lblUHF_2.BackColor = System.Drawing.Color.Black;
            this.lblUHF_2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUHF_2.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblUHF_2.Location = new System.Drawing.Point(152, 122);
            this.lblUHF_2.Name = "lblUHF_2";
            this.lblUHF_2.Size = new System.Drawing.Size(25, 25);
            this.lblUHF_2.TabIndex = 27;
            this.lblUHF_2.Text = "4";
            this.lblUHF_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUHF_1
            // 
            this.lblUHF_1.BackColor = System.Drawing.Color.Black;
            this.lblUHF_1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUHF_1.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblUHF_1.Location = new System.Drawing.Point(130, 122);
            this.lblUHF_1.Name = "lblUHF_1";
            this.lblUHF_1.Size = new System.Drawing.Size(25, 25);
            this.lblUHF_1.TabIndex = 26;
            this.lblUHF_1.Text = "3";
            this.lblUHF_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChnl
            // 
            this.lblChnl.BackColor = System.Drawing.Color.Black;
            this.lblChnl.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChnl.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblChnl.Location = new System.Drawing.Point(247, 55);
            this.lblChnl.Name = "lblChnl";
            this.lblChnl.Size = new System.Drawing.Size(35, 25);
            this.lblChnl.TabIndex = 25;
            this.lblChnl.Text = "15";
            this.lblChnl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevice.ForeColor = System.Drawing.Color.Black;
            this.lblDevice.Location = new System.Drawing.Point(49, 13);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(61, 19);
            this.lblDevice.TabIndex = 1;
            this.lblDevice.Text = "Device";
            // 
            // tmrUpdateStick
            // 
            this.tmrUpdateStick.Tick += new System.EventHandler(tmrUpdateStick_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 741);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1133, 800);
            this.Name = "fclsMain";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Aircore Indicator Controller";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsMain_FormClosing);
            this.Load += new System.EventHandler(this.fclsMain_Load);
            this.Resize += new System.EventHandler(this.fclsMain_Resize);
            this.tabLeft.ResumeLayout(false);
            this.tabLeft.PerformLayout();
            this.grpGearSolenoidDely.ResumeLayout(false);
            this.grpGearSolenoidDely.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGearSolenoidDelay)).EndInit();
            this.grpLeftBlink.ResumeLayout(false);
            this.grpLeftBlink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrJfs)).EndInit();
            this.grpTestLeft.ResumeLayout(false);
            this.grpTestLeft.PerformLayout();
            this.grpLeft2.ResumeLayout(false);
            this.grpLeft2.PerformLayout();
            this.grpLeft1.ResumeLayout(false);
            this.grpLeft1.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.grpECM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numKickSize)).EndInit();
            this.grpDevices.ResumeLayout(false);
            this.grpLeft.ResumeLayout(false);
            this.grpLeft.PerformLayout();
            this.grpCalLeft.ResumeLayout(false);
            this.grpRightAux.ResumeLayout(false);
            this.grpRightAux.PerformLayout();
            this.grpCalRightAux.ResumeLayout(false);
            this.grpEngine.ResumeLayout(false);
            this.grpEngine.PerformLayout();
            this.grpCalEng.ResumeLayout(false);
            this.grpSharedMem.ResumeLayout(false);
            this.grpSharedMem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrPolMain)).EndInit();
            this.grpTest.ResumeLayout(false);
            this.grpTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFuelStep)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabCenter.ResumeLayout(false);
            this.tabCenter.PerformLayout();
            this.grpCenterBlink.ResumeLayout(false);
            this.grpCenterBlink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrMedBlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrSlowBlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrFastBlink)).EndInit();
            this.tabCenterLights.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpCenter2.ResumeLayout(false);
            this.grpCenter2.PerformLayout();
            this.grpCenter1.ResumeLayout(false);
            this.grpCenter1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpCenter4.ResumeLayout(false);
            this.grpCenter4.PerformLayout();
            this.grpCenter3.ResumeLayout(false);
            this.grpCenter3.PerformLayout();
            this.tabRightAux.ResumeLayout(false);
            this.tabRightAux.PerformLayout();
            this.grpRightBlink.ResumeLayout(false);
            this.grpRightBlink.PerformLayout();
            this.grpRight1.ResumeLayout(false);
            this.grpRight1.PerformLayout();
            this.tabDED_PFL.ResumeLayout(false);
            this.tabDED_PFL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPFL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrDED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDED)).EndInit();
            this.tabUHF.ResumeLayout(false);
            this.tabUHF.PerformLayout();
            this.grpBrightness.ResumeLayout(false);
            this.grpBrightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).EndInit();
            this.grpButtonAssignments.ResumeLayout(false);
            this.grpButtonAssignments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTest)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            this.grpUHFPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
