// Stands in for the Logitech G-15 LCD library (namespace lgLcdClassLibrary). Each frame shown
// on a screen is written to lcd/<name>.pgm in the stand-in folder, a 160 x 43 greyscale image.
using System.IO;
using System.Text;
using StandIns;

namespace lgLcdClassLibrary
{
    public class LCDInterface
    {
        private const int Width = 160;
        private const int Height = 43;

        private string _name;

        public void Open(string name, bool autoStartable)
        {
            _name = name;
        }

        /// <summary>
        /// Copies the 160 x 43 frame (one byte per pixel, row by row) that starts at bitmap, the
        /// first element of the caller's buffer, and writes it as a binary PGM.
        /// </summary>
        public unsafe void DisplayBitmap(ref byte bitmap, long priority)
        {
            byte[] header = Encoding.ASCII.GetBytes("P5\n" + Width + " " + Height + "\n255\n");
            byte[] image = new byte[header.Length + Width * Height];
            header.CopyTo(image, 0);
            fixed (byte* frame = &bitmap)
            {
                for (int i = 0; i < Width * Height; i++)
                    image[header.Length + i] = frame[i];
            }

            Directory.CreateDirectory(StandInFolder.File("lcd"));
            File.WriteAllBytes(StandInFolder.File("lcd", _name + ".pgm"), image);
        }
    }
}
