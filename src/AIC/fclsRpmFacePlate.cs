using System;
using System.Windows.Forms;

namespace AIC
{
    /// <summary>
    /// Asks which RPM face plate the gauge has, so that SetEngBaseValue can load the matching
    /// default table. The 0 to 100 % face sets fclsMain.blnRpm to false, the 0 to 110 % face to
    /// true.
    /// </summary>
    public partial class fclsRpmFacePlate : Form
    {
        public fclsRpmFacePlate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Records the face as soon as it is picked, so the choice holds however the dialog closes.
        /// </summary>
        private void rbnFace_CheckedChanged(object sender, EventArgs e)
        {
            fclsMain.blnRpm = rbnFace110.Checked;
        }

        /// <summary>
        /// Records the chosen face and closes the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            fclsMain.blnRpm = rbnFace110.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
