using System.Drawing;
using System.Windows.Forms;

namespace AIC
{
    public partial class fclsRpmFacePlate : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblQuestion;
        private RadioButton rbnFace100;
        private RadioButton rbnFace110;
        private Button btnOK;

        /// <summary>
        /// Releases the form's components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Places the question, the two faces and the OK button. The 0 to 100 % face is checked
        /// at first.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblQuestion = new Label();
            this.rbnFace100 = new RadioButton();
            this.rbnFace110 = new RadioButton();
            this.btnOK = new Button();
            this.SuspendLayout();
            //
            // lblQuestion
            //
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new Point(12, 12);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new Size(230, 13);
            this.lblQuestion.TabIndex = 0;
            this.lblQuestion.Text = "Which face plate does your RPM gauge have?";
            //
            // rbnFace100
            //
            this.rbnFace100.AutoSize = true;
            this.rbnFace100.Checked = true;
            this.rbnFace100.Location = new Point(24, 40);
            this.rbnFace100.Name = "rbnFace100";
            this.rbnFace100.Size = new Size(350, 17);
            this.rbnFace100.TabIndex = 1;
            this.rbnFace100.TabStop = true;
            this.rbnFace100.Text = "0 to 100 % face: 100 % at the end of the scale, 70 % halfway round";
            this.rbnFace100.UseVisualStyleBackColor = true;
            this.rbnFace100.CheckedChanged += new System.EventHandler(this.rbnFace_CheckedChanged);
            //
            // rbnFace110
            //
            this.rbnFace110.AutoSize = true;
            this.rbnFace110.Location = new Point(24, 66);
            this.rbnFace110.Name = "rbnFace110";
            this.rbnFace110.Size = new Size(350, 17);
            this.rbnFace110.TabIndex = 2;
            this.rbnFace110.Text = "0 to 110 % face: 110 % at the end of the scale, 78 % halfway round";
            this.rbnFace110.UseVisualStyleBackColor = true;
            this.rbnFace110.CheckedChanged += new System.EventHandler(this.rbnFace_CheckedChanged);
            //
            // btnOK
            //
            this.btnOK.Location = new Point(337, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // fclsRpmFacePlate
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 135);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.rbnFace100);
            this.Controls.Add(this.rbnFace110);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsRpmFacePlate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RPM Face Plate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
