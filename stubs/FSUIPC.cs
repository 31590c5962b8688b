// Stands in for the FSUIPC client library (namespace FSUIPC), the link to MS Flight Simulator and
// X-Plane. The sim's memory is fsuipc.txt in the stand-in folder: one "0xADDRESS = value" line
// per offset. Numbers are written in decimal, byte[] as a comma list, BitArray as one number.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using StandIns;

namespace FSUIPC
{
    internal interface IOffset
    {
        string Group { get; }
        int Address { get; }
        bool Write { get; }
        void Load(string text);
    }

    /// <summary>
    /// One value of the sim's memory at an address. Every offset registers itself when made;
    /// FSUIPCConnection.Process fills it. A write offset keeps the value the program gives it.
    /// </summary>
    public class Offset<T> : IOffset
    {
        private readonly string _group;
        private readonly int _address;
        private readonly int _length;
        private readonly bool _write;

        public Offset(int address) : this(null, address, 0, false) { }

        public Offset(int address, int length) : this(null, address, length, false) { }

        public Offset(int address, bool write) : this(null, address, 0, write) { }

        public Offset(string group, int address, int length) : this(group, address, length, false) { }

        private Offset(string group, int address, int length, bool write)
        {
            _group = group;
            _address = address;
            _length = length;
            _write = write;
            FSUIPCConnection.Register(this);
        }

        public T Value { get; set; }

        string IOffset.Group { get { return _group; } }
        int IOffset.Address { get { return _address; } }
        bool IOffset.Write { get { return _write; } }

        void IOffset.Load(string text)
        {
            if (typeof(T) == typeof(string))
                Value = (T)(object)text;
            else if (typeof(T) == typeof(byte[]))
                Value = (T)(object)Array.ConvertAll(text.Split(','), b => byte.Parse(b.Trim(), CultureInfo.InvariantCulture));
            else if (typeof(T) == typeof(BitArray))
            {
                // The number's low bytes, as many as the offset is long.
                byte[] bytes = BitConverter.GetBytes(long.Parse(text, CultureInfo.InvariantCulture));
                if (_length > 0)
                    Array.Resize(ref bytes, _length);
                Value = (T)(object)new BitArray(bytes);
            }
            else
                Value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }
    }

    public static class FSUIPCConnection
    {
        private static readonly List<WeakReference> _offsets = new List<WeakReference>();
        private static bool _open;

        internal static void Register(IOffset offset)
        {
            lock (_offsets)
                _offsets.Add(new WeakReference(offset));
        }

        /// <summary>
        /// Throws while fsuipc.txt is absent (no sim to link to).
        /// </summary>
        public static void Open()
        {
            if (!File.Exists(StandInFolder.File("fsuipc.txt")))
                throw new InvalidOperationException("FSUIPC: no simulator is running.");
            _open = true;
        }

        public static void Close()
        {
            _open = false;
        }

        /// <summary>
        /// Reads the offsets that belong to no group.
        /// </summary>
        public static void Process()
        {
            Process(null);
        }

        /// <summary>
        /// Reads fsuipc.txt into every live, non-write offset of the group at each listed address.
        /// </summary>
        public static void Process(string group)
        {
            if (!_open)
                throw new InvalidOperationException("FSUIPC: the connection is not open.");

            string[] lines = File.ReadAllLines(StandInFolder.File("fsuipc.txt"));
            lock (_offsets)
            {
                _offsets.RemoveAll(w => !w.IsAlive);
                foreach (string line in lines)
                {
                    int eq = line.IndexOf('=');
                    if (eq < 0)
                        continue;
                    string address = line.Substring(0, eq).Trim();
                    if (address.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                        address = address.Substring(2);
                    int at = int.Parse(address, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    string text = line.Substring(eq + 1).Trim();

                    foreach (WeakReference w in _offsets)
                    {
                        IOffset offset = w.Target as IOffset;
                        if (offset != null && offset.Address == at && !offset.Write && offset.Group == group)
                            offset.Load(text);
                    }
                }
            }
        }
    }
}
