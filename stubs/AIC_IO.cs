// Stands in for the cockpit USB boards' driver (namespace AIC_IO): the Left, Center ("Engine")
// and RightAux boards, and UsbAwareForm, the driver's form base that tells a window when a board
// comes or goes. A board is plugged in while boards/Left, boards/Engine or boards/RightAux
// exists in the stand-in folder; each report sent to it replaces that file's text with one line
// of decimal bytes separated by spaces.
using System;
using System.IO;
using System.Windows.Forms;
using StandIns;

namespace AIC_IO
{
    public class LeftDevice
    {
        public event EventHandler OnDeviceRemoved;

        public static LeftDevice FindAIC()
        {
            return BoardFile.Present("Left") ? new LeftDevice() : null;
        }

        public void SetInstuments(byte[] report)
        {
            if (!BoardFile.Write("Left", report) && OnDeviceRemoved != null)
                OnDeviceRemoved(this, EventArgs.Empty);
        }
    }

    public class EngineDevice
    {
        public event EventHandler OnDeviceRemoved;

        public static EngineDevice FindAIC()
        {
            return BoardFile.Present("Engine") ? new EngineDevice() : null;
        }

        public void SetInstuments(byte[] report)
        {
            if (!BoardFile.Write("Engine", report) && OnDeviceRemoved != null)
                OnDeviceRemoved(this, EventArgs.Empty);
        }
    }

    public class RightAuxDevice
    {
        public event EventHandler OnDeviceRemoved;

        public static RightAuxDevice FindAIC()
        {
            return BoardFile.Present("RightAux") ? new RightAuxDevice() : null;
        }

        public void SetInstuments(byte[] report)
        {
            if (!BoardFile.Write("RightAux", report) && OnDeviceRemoved != null)
                OnDeviceRemoved(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Form base: while the form runs, it looks at the board files twice a second and calls
    /// OnDeviceArrived when one appears and OnDeviceRemoved when one vanishes, on the form's
    /// UI thread.
    /// </summary>
    public class UsbAwareForm : Form
    {
        private static readonly string[] Boards = { "Left", "Engine", "RightAux" };
        private readonly Timer look = new Timer { Interval = 500 };
        private bool[] present;

        public UsbAwareForm()
        {
            look.Tick += (s, e) =>
            {
                bool[] now = Array.ConvertAll(Boards, BoardFile.Present);
                bool arrived = false, removed = false;
                for (int i = 0; i < Boards.Length; i++)
                {
                    arrived |= now[i] && !present[i];
                    removed |= !now[i] && present[i];
                }
                present = now;
                if (arrived)
                    OnDeviceArrived(EventArgs.Empty);
                if (removed)
                    OnDeviceRemoved(EventArgs.Empty);
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            present = Array.ConvertAll(Boards, BoardFile.Present);
            base.OnLoad(e);
            look.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            look.Stop();
            base.OnFormClosed(e);
        }

        protected virtual void OnDeviceArrived(EventArgs args)
        {
        }

        protected virtual void OnDeviceRemoved(EventArgs args)
        {
        }
    }

    internal static class BoardFile
    {
        public static bool Present(string board)
        {
            return File.Exists(StandInFolder.File("boards", board));
        }

        /// <summary>
        /// False, and nothing written, once the board's file is gone (the board was unplugged).
        /// </summary>
        public static bool Write(string board, byte[] report)
        {
            if (!Present(board))
                return false;
            File.WriteAllText(StandInFolder.File("boards", board), string.Join(" ", report) + Environment.NewLine);
            return true;
        }
    }
}
