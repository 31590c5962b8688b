using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class LcdTests
    {
        private const int Width = 160, Height = 43;
        private const string Config = "[Main]\nLogitech=True\nUseDED=True\nUsePFL=True\nMLU=False\nFalconVersion=2\nDEDTimer=50\nMinimized=False\n";

        // The font sheet's cells, 10 to a row, each 6 x 8 with the 6 x 7 glyph one row down; the
        // inverted glyphs sit 40 rows above the normal ones. \0 marks an unused cell.
        private const string SheetOrder = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ '\u0001\u0002:\0-*.\0(\0/)";
        private static readonly int[] RowOffsets = { 2, 10, 18, 26, 34 };

        [Fact]
        public void FalconsDedAndPflLinesReachTheLcdsInTheShippedFont()
        {
            string fontFile = FontBesideTheExe();

            // Falcon's 26-character lines: the program drops the first character and shows the
            // next 24; a non-space in the invert line inverts that cell.
            string[] ded = Lines(" UHF  242.00  STPT *8*", "  COM1 (A/B) 17:45", "", " HDG 270  ALT 12000", "");
            string[] dedInvert = Lines("", "", "", "     XXX", "");
            string[] pfl = Lines(" FLCS PMFL", "  ENG FIRE     HYD OIL", "", "", "");
            string[] pflInvert = Lines("", "  XXXXXXXX", "", "", "");

            using (var host = new ProgramHost())
            {
                host.WriteIni("Config.ini", Config);
                host.Write("windows.txt", "Falcon BMS\n");
                host.Write("falcon.txt", "powerBits = 16\n"
                    + "DEDLines = " + string.Join("|", ded) + "\n"
                    + "Invert = " + string.Join("|", dedInvert) + "\n"
                    + "PFLLines = " + string.Join("|", pfl) + "\n"
                    + "PFLInvert = " + string.Join("|", pflInvert) + "\n");
                host.Start();

                byte[] expectedDed, expectedPfl;
                using (var sheet = new Bitmap(fontFile))
                {
                    expectedDed = Frame(sheet, ded, dedInvert);
                    expectedPfl = Frame(sheet, pfl, pflInvert);
                }
                // A normal glyph is mostly dark, an inverted one mostly lit.
                Assert.InRange(Lit(expectedDed, 0, RowOffsets[0]), 5, 20);     // U
                Assert.InRange(Lit(expectedDed, 4 * 6, RowOffsets[3]), 25, 40); // inverted 2

                byte[] shownDed = null, shownPfl = null;
                host.WaitFor(() =>
                {
                    shownDed = Shown(host, "DED");
                    shownPfl = Shown(host, "PFL");
                    return Same(shownDed, expectedDed) && Same(shownPfl, expectedPfl);
                }, 15000);
                Assert.Equal(Picture(expectedDed), Picture(shownDed));
                Assert.Equal(Picture(expectedPfl), Picture(shownPfl));

                // The PFL's own invert box turns its whole screen round: lit ground, glyphs swapped.
                host.Get<CheckBox>("chbInvertPFL").Checked = true;
                using (var sheet = new Bitmap(fontFile))
                    expectedPfl = Frame(sheet, pfl, pflInvert, true);
                host.WaitFor(() => Same(shownPfl = Shown(host, "PFL"), expectedPfl), 15000);
                Assert.Equal(Picture(expectedPfl), Picture(shownPfl));
            }
        }

        [Fact]
        public void WithoutTheFontTheProgramSaysSoAndGoesOn()
        {
            string fontFile = FontBesideTheExe();
            string aside = fontFile + ".aside";
            File.Move(fontFile, aside);
            try
            {
                using (var host = new ProgramHost())
                {
                    var captions = new List<string>();
                    host.OnDialog = f => { captions.Add(f.Text); f.Close(); };
                    host.WriteIni("Config.ini", Config);
                    host.Write("windows.txt", "Falcon BMS\n");
                    host.Write("falcon.txt", "powerBits = 16\nDEDLines = " + string.Join("|", Lines(" UHF 242.00", "", "", "", "")) + "\n");
                    host.Start();

                    Assert.Contains("Error", captions);
                    // The DED and PFL loops go on drawing, with nothing from the missing font.
                    PictureBox ded = host.Get<PictureBox>("picDED"), pfl = host.Get<PictureBox>("picPFL");
                    Assert.True(host.WaitFor(() => host.Get<bool>("FalconRunning") && ded.Image != null && pfl.Image != null));
                    host.Pump(500);
                    Assert.True(host.Get<CheckBox>("chbDED").Checked);
                    Assert.True(host.Get<CheckBox>("chbPFL").Checked);
                    var shown = (Bitmap)ded.Image;
                    for (int y = 0; y < Height; y++)
                        for (int x = 0; x < Width; x++)
                            Assert.Equal(0, shown.GetPixel(x, y).G);
                }
            }
            finally
            {
                File.Move(aside, fontFile);
            }
        }

        /// <summary>The DEDfont.png that ships in the program's output, beside AIC.exe.</summary>
        private static string FontBesideTheExe()
        {
            string fontFile = Path.Combine(Path.GetDirectoryName(typeof(fclsMain).Assembly.Location), "DEDfont.png");
            Assert.True(File.Exists(fontFile), "DEDfont.png ships beside the exe");
            return fontFile;
        }

        private static string[] Lines(params string[] lines) => lines.Select(l => l.PadRight(26)).ToArray();

        /// <summary>The 160 x 43 frame the lines must give: each cell that has a character or an
        /// invert mark gets that glyph from the sheet, everything else stays black (lit and each
        /// glyph swapped when the screen is turned round).</summary>
        private static byte[] Frame(Bitmap sheet, string[] lines, string[] invert, bool turned = false)
        {
            var frame = Enumerable.Repeat((byte)(turned ? 255 : 0), Width * Height).ToArray();
            for (int row = 0; row < 5; row++)
            {
                for (int i = 0; i < 24; i++)
                {
                    char c = lines[row][i + 1];
                    bool marked = invert[row][i + 1] != ' ', inverted = marked != turned;
                    if (c == ' ' && !marked)
                        continue;
                    int cell = SheetOrder.IndexOf(c);
                    int sx = cell % 10 * 6, sy = 1 + cell / 10 * 8 + (inverted ? 0 : 40);
                    for (int y = 0; y < 7; y++)
                        for (int x = 0; x < 6; x++)
                            frame[i * 6 + x + (RowOffsets[row] + y) * Width] = sheet.GetPixel(sx + x, sy + y).G;
                }
            }
            return frame;
        }

        private static int Lit(byte[] frame, int left, int top)
        {
            int n = 0;
            for (int y = top; y < top + 7; y++)
                for (int x = left; x < left + 6; x++)
                    n += frame[x + y * Width] > 127 ? 1 : 0;
            return n;
        }

        /// <summary>The last frame the LCD received (lcd/name.pgm), or null before the first.</summary>
        private static byte[] Shown(ProgramHost host, string name)
        {
            try
            {
                // Shared for writing, so the program's next frame is never refused meanwhile.
                byte[] pgm;
                using (var file = new FileStream(Path.Combine(host.StandIns, "lcd", name + ".pgm"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (var copy = new MemoryStream())
                {
                    file.CopyTo(copy);
                    pgm = copy.ToArray();
                }
                return pgm.Length < Width * Height ? null : pgm.Skip(pgm.Length - Width * Height).ToArray();
            }
            catch (IOException)
            {
                return null;
            }
        }

        private static bool Same(byte[] a, byte[] b) => a != null && a.SequenceEqual(b);

        /// <summary>The frame as text rows (# lit, . dark), so a mismatch shows where.</summary>
        private static string Picture(byte[] frame)
        {
            if (frame == null)
                return "(no frame)";
            return string.Join("\n", Enumerable.Range(0, Height).Select(y =>
                new string(Enumerable.Range(0, Width).Select(x => frame[x + y * Width] > 127 ? '#' : '.').ToArray())));
        }
    }
}
