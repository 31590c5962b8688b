// Stands in for the cockpit USB boards' driver (namespace AIC_IO): the Left, Center ("Engine")
// and RightAux boards. A board is plugged in while boards/Left, boards/Engine or boards/RightAux
// exists in the stand-in folder; each report sent to it replaces that file's text with one line
// of decimal bytes separated by spaces.
using System;
using System.IO;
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
