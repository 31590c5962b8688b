using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace AIC
{
	public partial class fclsCalibrate : Form
	{
		#region Windows Form Designer generated code 

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblName = new System.Windows.Forms.Label();
			this.lblDeg = new System.Windows.Forms.Label();
			this.lblRotation = new System.Windows.Forms.Label();
			this.lblInsert = new System.Windows.Forms.Label();
			this.grpExplanation = new System.Windows.Forms.GroupBox();
			this.numZeroAdj = new System.Windows.Forms.NumericUpDown();
			this.numHys = new System.Windows.Forms.NumericUpDown();
			this.btnFinish = new System.Windows.Forms.Button();
			this.mxtValue = new System.Windows.Forms.MaskedTextBox();
			this.txtValue = new System.Windows.Forms.TextBox();
			this.lblTest = new System.Windows.Forms.Label();
			this.grpExplanation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numZeroAdj).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numHys).BeginInit();
			this.SuspendLayout();
			//
			//btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new Point(271, 157);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//btnNext
			//
			this.btnNext.Location = new Point(170, 157);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(75, 23);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "&Next";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			//
			//btnBack
			//
			this.btnBack.Location = new Point(89, 157);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new Size(75, 23);
			this.btnBack.TabIndex = 2;
			this.btnBack.Text = "&Back";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			//
			//lblName
			//
			this.lblName.AutoSize = true;
			this.lblName.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblName.Location = new Point(12, 9);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(244, 25);
			this.lblName.TabIndex = 3;
			this.lblName.Text = "Calibrate Oil Pressure";
			//
			//lblDeg
			//
			this.lblDeg.BackColor = SystemColors.Control;
			this.lblDeg.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblDeg.Location = new Point(13, 89);
			this.lblDeg.Name = "lblDeg";
			this.lblDeg.Size = new Size(100, 29);
			this.lblDeg.TabIndex = 4;
			this.lblDeg.Text = "360 Deg";
			//
			//lblRotation
			//
			this.lblRotation.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblRotation.Location = new Point(13, 61);
			this.lblRotation.Name = "lblRotation";
			this.lblRotation.Size = new Size(190, 29);
			this.lblRotation.TabIndex = 6;
			this.lblRotation.Text = "Clockwise";
			//
			//lblInsert
			//
			this.lblInsert.Location = new Point(10, 21);
			this.lblInsert.Name = "lblInsert";
			this.lblInsert.Size = new Size(119, 61);
			this.lblInsert.TabIndex = 7;
			this.lblInsert.Text = "Read the value that the needle is showing on your instrument and insert it here";
			//
			//grpExplanation
			//
			this.grpExplanation.Controls.Add(this.lblInsert);
			this.grpExplanation.ForeColor = Color.Black;
			this.grpExplanation.Location = new Point(247, 50);
			this.grpExplanation.Name = "grpExplanation";
			this.grpExplanation.Size = new Size(137, 92);
			this.grpExplanation.TabIndex = 8;
			this.grpExplanation.TabStop = false;
			this.grpExplanation.Text = "Explanation";
			//
			//numZeroAdj
			//
			this.numZeroAdj.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.numZeroAdj.Location = new Point(60, 89);
			int[] argbits = new int[] {
50,
0,
0,
0
};
			this.numZeroAdj.Maximum = new decimal(argbits);
			int[] argbits1 = new int[] {
50,
0,
0,
int.MinValue
};
			this.numZeroAdj.Minimum = new decimal(argbits1);
			this.numZeroAdj.Name = "numZeroAdj";
			this.numZeroAdj.Size = new Size(53, 26);
			this.numZeroAdj.TabIndex = 10;
			this.numZeroAdj.ValueChanged += new System.EventHandler(this.numZeroAdj_ValueChanged);
			this.numZeroAdj.KeyUp += new KeyEventHandler(this.numZeroAdj_KeyUp);
			//
			//numHys
			//
			this.numHys.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.numHys.Location = new Point(60, 89);
			int[] argbits2 = new int[] {
30,
0,
0,
0
};
			this.numHys.Maximum = new decimal(argbits2);
			this.numHys.Name = "numHys";
			this.numHys.Size = new Size(53, 26);
			this.numHys.TabIndex = 11;
			this.numHys.KeyUp += new KeyEventHandler(this.numHys_KeyUp);
            //
			//btnFinish
			//
			this.btnFinish.Location = new Point(8, 157);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new Size(75, 23);
			this.btnFinish.TabIndex = 12;
			this.btnFinish.Text = "&Finish";
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			//
			//mxtValue
			//
			this.mxtValue.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.mxtValue.Location = new Point(119, 88);
			this.mxtValue.Name = "mxtValue";
			this.mxtValue.PromptChar = '0';
			this.mxtValue.Size = new Size(60, 26);
			this.mxtValue.TabIndex = 14;
			this.mxtValue.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
			this.mxtValue.Leave += new System.EventHandler(this.mxtValue_Leave);
			//
			//txtValue
			//
			this.txtValue.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.txtValue.Location = new Point(119, 90);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new Size(60, 26);
			this.txtValue.TabIndex = 15;
			this.txtValue.Leave += new System.EventHandler(this.txtValue_Leave);
			//
			//lblTest
			//
			this.lblTest.AutoSize = true;
			this.lblTest.Location = new Point(15, 129);
			this.lblTest.Name = "lblTest";
			this.lblTest.Size = new Size(28, 13);
			this.lblTest.TabIndex = 16;
			this.lblTest.Text = "Test";
            //
			//fclsCalibrate
			//
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new Size(408, 194);
			this.ControlBox = false;
			this.Controls.Add(this.lblTest);
			this.Controls.Add(this.mxtValue);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.numHys);
			this.Controls.Add(this.numZeroAdj);
			this.Controls.Add(this.grpExplanation);
			this.Controls.Add(this.lblRotation);
			this.Controls.Add(this.lblDeg);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtValue);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fclsCalibrate";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calibrate";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.fclsCalibrate_Load);
			this.grpExplanation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.numZeroAdj).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numHys).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion 

		private void WriteRoll()
		{
			//Write the calibration 
			IniFile MyIni = new IniFile(fclsMain.LeftCalFile);
			
			MyIni.IniWriteValue("Roll", "Roll0", string.Format("{0:0.##}", fclsMain.arrRoll[0]));
			MyIni.IniWriteValue("Roll", "Roll10", string.Format("{0:0.##}", fclsMain.arrRoll[1]));
			MyIni.IniWriteValue("Roll", "Roll20", string.Format("{0:0.##}", fclsMain.arrRoll[2]));
			MyIni.IniWriteValue("Roll", "Roll30", string.Format("{0:0.##}", fclsMain.arrRoll[3]));
			MyIni.IniWriteValue("Roll", "Roll40", string.Format("{0:0.##}", fclsMain.arrRoll[4]));
			MyIni.IniWriteValue("Roll", "Roll50", string.Format("{0:0.##}", fclsMain.arrRoll[5]));
			MyIni.IniWriteValue("Roll", "Roll60", string.Format("{0:0.##}", fclsMain.arrRoll[6]));
			MyIni.IniWriteValue("Roll", "Roll70", string.Format("{0:0.##}", fclsMain.arrRoll[7]));
			MyIni.IniWriteValue("Roll", "Roll80", string.Format("{0:0.##}", fclsMain.arrRoll[8]));
			MyIni.IniWriteValue("Roll", "Roll90", string.Format("{0:0.##}", fclsMain.arrRoll[9]));
			MyIni.IniWriteValue("Roll", "Roll100", string.Format("{0:0.##}", fclsMain.arrRoll[10]));
			MyIni.IniWriteValue("Roll", "Roll110", string.Format("{0:0.##}", fclsMain.arrRoll[11]));
			MyIni.IniWriteValue("Roll", "Roll120", string.Format("{0:0.##}", fclsMain.arrRoll[12]));
			MyIni.IniWriteValue("Roll", "Roll130", string.Format("{0:0.##}", fclsMain.arrRoll[13]));
			MyIni.IniWriteValue("Roll", "Roll140", string.Format("{0:0.##}", fclsMain.arrRoll[14]));
			MyIni.IniWriteValue("Roll", "Roll150", string.Format("{0:0.##}", fclsMain.arrRoll[15]));
			MyIni.IniWriteValue("Roll", "Roll160", string.Format("{0:0.##}", fclsMain.arrRoll[16]));
			MyIni.IniWriteValue("Roll", "Roll170", string.Format("{0:0.##}", fclsMain.arrRoll[17]));
			MyIni.IniWriteValue("Roll", "Roll180", string.Format("{0:0.##}", fclsMain.arrRoll[18]));
			MyIni.IniWriteValue("Roll", "RollLow", string.Format("{0:0.##}", fclsMain.Roll90Low));
			MyIni.IniWriteValue("Roll", "RollHigh", string.Format("{0:0.##}", fclsMain.Roll90High));
			MyIni.IniWriteValue("Roll", "HysRoll", string.Format("{0:0.##}", fclsMain.RollHysValue));
			MyIni.IniWriteValue("Roll", "RollAdj", string.Format("{0:0.##}", fclsMain.RollAdj));
		}
		#region Events

		private void mxtValue_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				Next();
			} else if (e.KeyCode == Keys.Space) {
				Back();
			}
		}
		private void txtValue_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				Next();
			} else if (e.KeyCode == Keys.Space) {
				Back();
			}
		}

		private void numHys_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				Next();
			} else if (e.KeyCode == Keys.Space) {
				Back();
			}
		}

		private void numZeroAdj_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				Next();
			}
		}

		#endregion
	}
}
