// Stands in for the DirectInput joystick wrapper (namespace JoystickInterface) that reads the
// UHF panel's buttons. The attached sticks are the lines of joysticks.txt in the stand-in folder:
// "name;vendor;vid;buttons", buttons being one 0/1 character per button (1 = pressed).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using StandIns;

namespace JoystickInterface
{
    public class Joystick
    {
        /// <summary>
        /// One attached stick. GUID and ID come from its name (and how many sticks of that name
        /// are listed before it), so they stay the same from run to run.
        /// </summary>
        public class Sticks
        {
            public int ID;
            public Guid GUID;
            public int VID;
            public string vendor;
            public string name;
            internal string buttons;
        }

        private Guid _acquired;

        public Joystick(IntPtr windowHandle)
        {
        }

        /// <summary>
        /// The number of sticks the last FindSticks found.
        /// </summary>
        public int JoystickCount { get; private set; }

        /// <summary>
        /// The acquired stick's buttons as of the last UpdateStatus. Never shorter than the 32
        /// buttons the UHF panel can be mapped to; buttons the line does not list are not pressed.
        /// </summary>
        public bool[] Buttons { get; private set; } = new bool[0];

        /// <summary>
        /// Null when no stick is listed.
        /// </summary>
        public Sticks[] FindSticks()
        {
            Sticks[] sticks = ReadSticks();
            JoystickCount = sticks.Length;
            return sticks.Length == 0 ? null : sticks;
        }

        public void AcquireJoystickGuid(Guid guid)
        {
            _acquired = guid;
        }

        public void ReleaseJoystick()
        {
            _acquired = Guid.Empty;
        }

        /// <summary>
        /// Re-reads the acquired stick's line into Buttons; false when that stick is no longer
        /// listed (unplugged).
        /// </summary>
        public bool UpdateStatus()
        {
            foreach (Sticks stick in ReadSticks())
            {
                if (stick.GUID == _acquired)
                {
                    bool[] buttons = new bool[Math.Max(32, stick.buttons.Length)];
                    for (int i = 0; i < stick.buttons.Length; i++)
                        buttons[i] = stick.buttons[i] == '1';
                    Buttons = buttons;
                    return true;
                }
            }
            return false;
        }

        private static Sticks[] ReadSticks()
        {
            List<Sticks> sticks = new List<Sticks>();
            string path = StandInFolder.File("joysticks.txt");
            if (!File.Exists(path))
                return sticks.ToArray();

            Dictionary<string, int> seen = new Dictionary<string, int>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0)
                    continue;

                string[] parts = line.Split(';');
                Sticks stick = new Sticks();
                stick.name = parts[0].Trim();
                stick.vendor = parts[1].Trim();
                stick.VID = int.Parse(parts[2].Trim());
                stick.buttons = parts.Length > 3 ? parts[3].Trim() : "";

                int count;
                seen.TryGetValue(stick.name, out count);
                seen[stick.name] = count + 1;
                using (MD5 md5 = MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(stick.name + "#" + count));
                    stick.GUID = new Guid(hash);
                    stick.ID = BitConverter.ToInt32(hash, 0) & 0x7FFFFFFF;
                }
                sticks.Add(stick);
            }
            return sticks.ToArray();
        }
    }
}
