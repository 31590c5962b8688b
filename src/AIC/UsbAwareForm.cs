using System;
using System.Windows.Forms;

namespace AIC
{
    /// <summary>
    /// Base form that turns Windows' device-change message into OnDeviceArrived and
    /// OnDeviceRemoved, so a form hears when a USB board is plugged in or pulled out.
    /// </summary>
    public class UsbAwareForm : Form
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_DEVICECHANGE)
            {
                if ((int)m.WParam == DBT_DEVICEARRIVAL)
                    OnDeviceArrived(EventArgs.Empty);
                else if ((int)m.WParam == DBT_DEVICEREMOVECOMPLETE)
                    OnDeviceRemoved(EventArgs.Empty);
            }
        }

        protected virtual void OnDeviceArrived(EventArgs args)
        {
        }

        protected virtual void OnDeviceRemoved(EventArgs args)
        {
        }
    }
}
