/*
 * Draws the DED and PFL text buffers, five rows of 24 cells each, into bitmaps glyph by glyph,
 * shows each bitmap in a picture box and sends its pixels to an LCD device, and also works out
 * which simulator is running from its window title. For each cell, the character and its
 * invert-mask entry go through CheckInvert and GetCharPoint to pick a 6x7 glyph from the DEDfont
 * sheet, and that glyph is copied to column i*6 of the cell's row offset. UpdateDED shows the PFL
 * text in place of the DED text when the PFL-on-DED option is checked, FalconRunning is true and
 * the PFL has text. FalconVersion calls one Set* method for each simulator window it finds, and
 * that method records Version and VersionMultiplier. FalconActive later uses Version to pick the
 * single title to poll for FalconRunning. SetFsFuel and FsVersion give fuel-split values and a
 * label text for a numeric simulator code.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Rebuilds the DED image from scratch on every call, copies it into the byte buffer used
        /// by the DED display, and unchecks chbDED if sending it to the device throws. bmp and g
        /// are class fields that UpdatePFL also reassigns.
        /// </summary>
        private void UpdateDED()
        {
            // Set again for every drawn cell, and only consumed by GetCharPoint straight after.
            bool blnInvert;
            
            Point pTemp = new Point(0, 0);
            
            // The bitmap is sized from the width and height fields, and the copy loop below
            // indexes lcdTranslateDED with the same width.
            bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            g = Graphics.FromImage(bmp);

            // do DED invert
            if(chbInvertDed.CheckState == CheckState.Checked)
            {
                // The background follows the invert option, the same way CheckInvert flips every
                // glyph, so the whole panel turns over together.
                g.Clear(Color.White);
            }
            else
            {
                g.Clear(Color.Black);
            }
            
            
            RectangleF decChar;
            Bitmap cloned;

            // Stays false unless all three conditions below hold, and in that case the DED buffers
            // are drawn instead.
            bool blnCheckPfl = false;
            
            // Do the show PFL first!
             if(chbPflOnDed.CheckState == CheckState.Checked && FalconRunning)   
            {
                 for(int i=0; i<10; i++)
                 {
                     // Each break leaves the for loop at the first non-space character found,
                     // since one is enough to choose the PFL.
                     if(PFLLine2[i] != ' ') {  blnCheckPfl = true; break; }
                     if(PFLLine3[i] != ' ') {  blnCheckPfl = true; break; }
                     if(PFLLine4[i] != ' ') {  blnCheckPfl = true; break; }
                     if(PFLLine5[i] != ' ') {  blnCheckPfl = true; break; }

                 }
            }

            // Both branches draw the same 24 by 5 grid and differ only in which Line and Invert
            // arrays they read.
            if(blnCheckPfl == true)
            {
                // Cell i sits at x = i * 6, so column 23 starts at x = 138. Each row is drawn at
                // its own rowNOffset field.
                for(int i=0; i<24; i++)
                {
                    // do first line
                    if (PFLLine1[i] != ' ')
                    {                        
                        // A space in the mask gives false and anything else gives true, and the
                        // result is flipped when chbInvertDed is checked.
                        blnInvert = CheckInvert(PFLInvert1[i]);
                        // GetCharPoint returns the top-left corner of the glyph inside the DEDfont
                        // sheet, and the inverted form can sit at a different spot for the same
                        // character.
                        pTemp = GetCharPoint(PFLLine1[i], blnInvert);
                        // A Rectangle is assigned to the RectangleF variable here because Clone
                        // takes the float form. Every glyph is 6 pixels wide and 7 high.
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        
                        // The clone is a separate bitmap, so it is disposed right after drawing.
                        // The font sheet itself is left open for the next cell.
                        cloned = DEDfont.Clone(decChar, PixelFormat.Format24bppRgb);                        
                        g.DrawImage(cloned, i * 6, row1Offset);
                        cloned.Dispose();
                    }
                    else if (PFLLine1[i] == ' ' && PFLInvert1[i] != ' ')
                    {
                        // The cell is blank but its mask is set, so any non-space character forces
                        // an inverted result. The space glyph is then drawn as a filled block,
                        // unless the invert option flips it back.
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(PFLLine1[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row1Offset);
                        cloned.Dispose();
                    }

                    // do second line
                    if (PFLLine2[i] != ' ')
                    {
                        blnInvert = CheckInvert(PFLInvert2[i]);
                        pTemp = GetCharPoint(PFLLine2[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Format24bppRgb);
                        g.DrawImage(cloned, i * 6, row2Offset);
                        cloned.Dispose();
                    }
                    else if (PFLLine2[i] == ' ' && PFLInvert2[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(PFLLine2[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row2Offset);
                        cloned.Dispose();
                    }

                    // do 3rd line
                    if (PFLLine3[i] != ' ')
                    {
                        blnInvert = CheckInvert(PFLInvert3[i]);
                        pTemp = GetCharPoint(PFLLine3[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        // Rows 3 to 5 clone with PixelFormat.Undefined even on the plain path,
                        // while rows 1 and 2 ask for 24bpp.
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row3Offset);
                        cloned.Dispose();
                    }
                    else if (PFLLine3[i] == ' ' && PFLInvert3[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(PFLLine3[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row3Offset);
                        cloned.Dispose();
                    }

                    // do 4th line
                    if (PFLLine4[i] != ' ')
                    {
                        blnInvert = CheckInvert(PFLInvert4[i]);
                        pTemp = GetCharPoint(PFLLine4[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row4Offset);
                        cloned.Dispose();
                    }
                    else if (PFLLine4[i] == ' ' && PFLInvert4[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(PFLLine4[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row4Offset);
                        cloned.Dispose();
                    }

                    // do 5th line
                    if (PFLLine5[i] != ' ')
                    {
                        blnInvert = CheckInvert(PFLInvert5[i]);
                        pTemp = GetCharPoint(PFLLine5[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row5Offset);
                        cloned.Dispose();
                    }
                    else if (PFLLine5[i] == ' ' && PFLInvert5[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(PFLLine5[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row5Offset);
                        cloned.Dispose();
                    }
               
                }
            }
            else
            {
                // DED Data
                for (int i = 0; i < 24; i++)
                {
                    // do first line
                    if (DEDLine1[i] != ' ')
                    {
                        
                        // Same per-cell steps as the PFL branch above, this time reading the DED
                        // line and invert-mask arrays.
                        blnInvert = CheckInvert(DEDInvert1[i]);
                        pTemp = GetCharPoint(DEDLine1[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        
                        cloned = DEDfont.Clone(decChar, PixelFormat.Format24bppRgb);
                        g.DrawImage(cloned, i * 6, row1Offset);
                        cloned.Dispose();
                    }
                    else if (DEDLine1[i] == ' ' && DEDInvert1[i] != ' ')
                    {
                        // A blank DED cell with a set mask entry is drawn as an inverted space, as
                        // in the PFL branch.
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(DEDLine1[i], blnInvert);

                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row1Offset);
                        cloned.Dispose();
                    }

                    // do second line
                    if (DEDLine2[i] != ' ')
                    {
                        blnInvert = CheckInvert(DEDInvert2[i]);
                        pTemp = GetCharPoint(DEDLine2[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Format24bppRgb);
                        g.DrawImage(cloned, i * 6, row2Offset);
                        cloned.Dispose();
                    }
                    else if (DEDLine2[i] == ' ' && DEDInvert2[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(DEDLine2[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row2Offset);
                        cloned.Dispose();
                    }

                    // do 3rd line
                    if (DEDLine3[i] != ' ')
                    {
                        blnInvert = CheckInvert(DEDInvert3[i]);
                        pTemp = GetCharPoint(DEDLine3[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row3Offset);
                        cloned.Dispose();
                    }
                    else if (DEDLine3[i] == ' ' && DEDInvert3[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(DEDLine3[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row3Offset);
                        cloned.Dispose();
                    }

                    // do 4th line
                    if (DEDLine4[i] != ' ')
                    {
                        blnInvert = CheckInvert(DEDInvert4[i]);
                        pTemp = GetCharPoint(DEDLine4[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row4Offset);
                        cloned.Dispose();
                    }
                    else if (DEDLine4[i] == ' ' && DEDInvert4[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(DEDLine4[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row4Offset);
                        cloned.Dispose();
                    }

                    // do 5th line
                    if (DEDLine5[i] != ' ')
                    {
                        blnInvert = CheckInvert(DEDInvert5[i]);
                        pTemp = GetCharPoint(DEDLine5[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row5Offset);
                        cloned.Dispose();
                    }
                    else if (DEDLine5[i] == ' ' && DEDInvert5[i] != ' ')
                    {
                        blnInvert = CheckInvert(Convert.ToChar(2));
                        pTemp = GetCharPoint(DEDLine5[i], blnInvert);
                        decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                        cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                        g.DrawImage(cloned, i * 6, row5Offset);
                        cloned.Dispose();
                    }
                }
            }
            // g is released before pixels are read back, and bmp is kept because it becomes the
            // picture box image.
            g.Dispose();
            // Row-major copy: pixel (x, y) goes to index x + y * width. For example, x = 5 and y =
            // 2 give index 5 + 2 * width.
            for(int y=0;y<bmp.Height;y++)
            {
                for(int x=0; x<bmp.Width; x++)
                {
                    // Only the green component of each pixel is kept, one value per pixel. That
                    // works for pure black and white, where green is 0 or 255.
                    lcdTranslateDED[x + (y * width)] = bmp.GetPixel(x, y).G;
                }
            }

            // The same bitmap is shown on the form, so the on-screen preview matches what is sent
            // to the device.
            picDED.Image = bmp;

            try
            {
                // The first element is passed by reference, so the call receives the start of the
                // whole buffer, not a copy of one value.
                lcdDED.DisplayBitmap(ref lcdTranslateDED[0], 128L);
            }
            catch(Exception )
            {
                // Any exception from the device call lands here. The preview image has already
                // been set, so only the hardware output is dropped.
                MessageBox.Show("G-15 (DED) switching off the DED", "Error");
                
                // Invoke runs the uncheck on the thread that owns the checkbox, so this path also
                // works when UpdateDED is called from another thread.
                chbDED.Invoke(new MethodInvoker(delegate
                 {
                     chbDED.CheckState = CheckState.Unchecked;

                 }));
            }

            
        }

        /// <summary>
        /// Same rendering as the DED path, but it always draws the PFL buffers and reads
        /// chbInvertPFL for both the background and each glyph's inversion. The result goes to
        /// picPFL and lcdPFL.
        /// </summary>
        private void UpdatePFL()
        {
            bool blnInvert;
            Point pTemp = new Point(0, 0);
            
            // Reassigns the shared bmp and g fields, so the image UpdateDED left in them is no
            // longer reachable through those fields.
            bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            g = Graphics.FromImage(bmp);

            // do PFL invert
            if (chbInvertPFL.CheckState == CheckState.Checked)
            {
                g.Clear(Color.White);
            }
            else
            {
                g.Clear(Color.Black);
            }

            // PFL Data
            RectangleF decChar;
            Bitmap cloned;
            for (int i = 0; i < 24; i++)
            {
                // do first line
                if (PFLLine1[i] != ' ')
                {
                    // The second CheckInvert overload is used so that the PFL checkbox, and not
                    // the DED one, decides whether the mask is flipped.
                    blnInvert = CheckInvert(PFLInvert1[i], chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine1[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Format24bppRgb);
                    g.DrawImage(cloned, i * 6, row1Offset);
                    cloned.Dispose();
                }
                else if (PFLLine1[i] == ' ' && PFLInvert1[i] != ' ')
                {
                    // A blank PFL cell with a set mask entry becomes an inverted space, and the
                    // PFL invert option can flip it back.
                    blnInvert = CheckInvert(Convert.ToChar(2), chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine1[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row1Offset);
                    cloned.Dispose();
                }

                // do second line
                if (PFLLine2[i] != ' ')
                {
                    blnInvert = CheckInvert(PFLInvert2[i], chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine2[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Format24bppRgb);
                    g.DrawImage(cloned, i * 6, row2Offset);
                    cloned.Dispose();
                }
                else if (PFLLine2[i] == ' ' && PFLInvert2[i] != ' ')
                {
                    blnInvert = CheckInvert(Convert.ToChar(2), chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine2[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row2Offset);
                    cloned.Dispose();
                }

                // do 3rd line
                if (PFLLine3[i] != ' ')
                {
                    blnInvert = CheckInvert(PFLInvert3[i], chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine3[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row3Offset);
                    cloned.Dispose();
                }
                else if (PFLLine3[i] == ' ' && PFLInvert3[i] != ' ')
                {
                    blnInvert = CheckInvert(Convert.ToChar(2), chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine3[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row3Offset);
                    cloned.Dispose();
                }

                // do 4th line
                if (PFLLine4[i] != ' ')
                {
                    blnInvert = CheckInvert(PFLInvert4[i], chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine4[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row4Offset);
                    cloned.Dispose();
                }
                else if (PFLLine4[i] == ' ' && PFLInvert4[i] != ' ')
                {
                    blnInvert = CheckInvert(Convert.ToChar(2), chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine4[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row4Offset);
                    cloned.Dispose();
                }

                // do 5th line
                if (PFLLine5[i] != ' ')
                {
                    blnInvert = CheckInvert(PFLInvert5[i], chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine5[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row5Offset);
                    cloned.Dispose();
                }
                else if (PFLLine5[i] == ' ' && PFLInvert5[i] != ' ')
                {
                    blnInvert = CheckInvert(Convert.ToChar(2), chbInvertPFL);
                    pTemp = GetCharPoint(PFLLine5[i], blnInvert);
                    decChar = new Rectangle(pTemp.X, pTemp.Y, 6, 7);
                    cloned = DEDfont.Clone(decChar, PixelFormat.Undefined);
                    g.DrawImage(cloned, i * 6, row5Offset);
                    cloned.Dispose();
                }
               
            }
            // The Graphics object goes away before the readback, so all drawing is finished when
            // pixels are copied.
            g.Dispose();
            // Unlike UpdateDED, the pixel copy and the picture box update sit inside the try
            // block. A failure there also turns the PFL output off.
            try
            {
                for(int y=0; y<height; y++)
                {
                    for(int x=0; x<width; x++)
                    {
                        // The indexing is the same as in UpdateDED: index x + y * width, green
                        // component only.
                        lcdTranslatePFL[x + (y * width)] = bmp.GetPixel(x, y).G;
                    }
                }

                picPFL.Image = bmp;        
            
                // Called last, after lcdTranslatePFL has been fully filled from the new bitmap.
                lcdPFL.DisplayBitmap(ref lcdTranslatePFL[0], 128L);
            }
            catch(Exception )
            {
                MessageBox.Show("G-15 (PFL) switching off the PFL", "Error");
                // The uncheck runs on the control's own thread through Invoke, so the PFL checkbox
                // is switched off after any failure in the try block.
                chbPFL.Invoke(new MethodInvoker(delegate
                 {
                     chbPFL.CheckState = CheckState.Unchecked;

                 }));
            }
            
        }

        /// <summary>
        /// A space in the invert mask means the cell is drawn normally, and any other character
        /// means it is drawn inverted. When the given invert checkbox (the DED one unless another
        /// is passed) is checked, the result is flipped.
        /// </summary>
        private bool CheckInvert(char Charater)
        {
            return CheckInvert(Charater, chbInvertDed);
        }

        /// <summary>
        /// Two steps: first a space in the mask means normal and any other character means
        /// inverted, then a checked box flips that result. For example, mask 'x' with the box
        /// checked gives true, then false. A space with the box checked gives false, then true.
        /// </summary>
        private bool CheckInvert(char Charater, CheckBox chbInvert)
        {
            bool blnReturn = false;

            // Convert.ToChar(32) is the space character. The Convert.ToChar(2) that callers pass
            // for blank cells never matches it, so it always starts as inverted.
            if (Charater == Convert.ToChar(32))  // there is no value, output as normal
            {
                blnReturn = false;
            }
            else
            {
                blnReturn = true;
            }

            // This flip goes together with the white background set by the same checkbox in the
            // Update methods.
            if (chbInvert.CheckState == CheckState.Checked)
            {
                // invert the invert!
                if (blnReturn == true)
                {
                    blnReturn = false;
                }
                else
                {
                    blnReturn = true;
                }
            }

            return blnReturn;
        }
        /// <summary>
        /// Polls the four known top-level window titles through FindWindow with a null class name.
        /// For each one found, it records that version and refreshes the running labels.
        /// </summary>
        private void FalconVersion()
        {
            if (FindWindow(null, "F4 3D Output") > 0)
            {
                SetOF();
                SetRunningLabels();
            }

            // The checks are independent ifs, not else-ifs. If several windows are open, each
            // match overwrites Version, and the last one in the order OF, AF, BMS, FF wins.
            if (FindWindow(null, "BFOps Falcon 4.0 Allied Force 3D Output") > 0)
            {
                SetAF();
                SetRunningLabels();
            }

            // A window titled "Falcon BMS" maps to Version 2 through SetBMS.
            if (FindWindow(null, "Falcon BMS") > 0)
            {
                SetBMS();
                SetRunningLabels();
            }

            // Checked last, so a FreeFalcon window overrides any other match found earlier in this
            // call.
            if (FindWindow(null, "Falcon 4 - FreeFalcon") > 0)
            {
                SetFF();
                SetRunningLabels();
            }
        }

        /// <summary>
        /// Sets FalconRunning by looking only for the window that belongs to the Version chosen
        /// earlier by FalconVersion, so it must run after a version has been set.
        /// </summary>
        private void FalconActive()
        {
            int TargetWindow = 0;

            // Version codes 0 to 3 match the values written by SetOF, SetAF, SetBMS and SetFF. Any
            // other value leaves TargetWindow at 0.
            if (Version == 0)
            {
                TargetWindow = FindWindow(null, "F4 3D Output");
            }
            else if (Version == 1)
            {
                TargetWindow = FindWindow(null, "BFOps Falcon 4.0 Allied Force 3D Output");
            }
            else if (Version == 2)
            {
                TargetWindow = FindWindow(null, "Falcon BMS");
            }
            else if (Version == 3)
            {
                TargetWindow = FindWindow(null, "Falcon 4 - FreeFalcon");
            }

            // FindWindow gives a non-zero handle when the title is found. With no match, or an
            // unknown Version, FalconRunning becomes false.
            if (TargetWindow > 0)
            {
                FalconRunning = true;
            }
            else
            {
                FalconRunning = false;
            }
        }
        /// <summary>
        /// The parameter named Version hides the class field of the same name, so this method reads
        /// only the argument and never changes the Falcon Version field.
        /// </summary>
        private void FsVersion(Int32 Version)
        {
            // Codes 1 to 8 map to fixed label texts. Code 0 and every value outside 0 to 8 show
            // "Unknown".
            switch (Version)
            {
                case 0:
                    lblFalconVersion.Text = "Unknown";
                    break;
                case 1:
                    lblFalconVersion.Text = "FS98 ";
                    break;
                case 2:
                    lblFalconVersion.Text = "FS2000";
                    break;
                case 3:
                    lblFalconVersion.Text = "CFS2";
                    break;
                case 4:
                    lblFalconVersion.Text = "CFS1";
                    break;
                case 5:
                    lblFalconVersion.Text = "Fly";
                    break;
                case 6:
                    lblFalconVersion.Text = "FS2002";
                    break;
                case 7:
                    lblFalconVersion.Text = "FS2004";
                    break;
                case 8:
                    lblFalconVersion.Text = "FSX";
                    break;
                // Catches negative codes and codes above 8.
                default:
                    lblFalconVersion.Text = "Unknown";
                    break;
                   }
        }
        /// <summary>
        /// Splits a total fuel amount into forward and aft values. At or above the 7200 cap, fixed
        /// values are used instead.
        /// </summary>
        private void SetFsFuel(float TotalFuel)
        {
            // At 7200 or more, the early return skips the proportional split and sets fixed values
            // of 3200 and 2600.
            if(TotalFuel >= 7200)
            {
                FuelFwdMemVal = 3200;
                FuelAftMemVal = 2600;
                return;
            }
            // The centre amount is 82 percent of the total. For example, TotalFuel 5000 gives 5000
            // - 900 = 4100.
            float CenterTank = TotalFuel - (0.18f * TotalFuel);
            float HalfCenterTank = CenterTank / 2;
            float Offset = HalfCenterTank / 10;

            // Forward gets half the centre plus a tenth of that half, and aft gets the half minus
            // the same amount. For 5000: half 2050, offset 205, forward 2255, aft 1845. A total of
            // 0 gives 0 for both.
            FuelFwdMemVal = HalfCenterTank + Offset;
            FuelAftMemVal = HalfCenterTank - Offset;
        }
        /// <summary>
        /// Each Set* method follows the same order: update the label on its UI thread, store the
        /// version code and multiplier, then call SetSharedMemVer.
        /// </summary>
        private void SetBMS()
        {
            lblFalconVersion.Invoke(new MethodInvoker(delegate
            {
                lblFalconVersion.Text = "Falcon BMS";
            }));
            // Version 2 is the code FalconActive maps back to the "Falcon BMS" window title.
            Version = 2;
            VersionMultiplier = 100;
            // Called last, after Version and VersionMultiplier have both been assigned.
            SetSharedMemVer();
        }
        /// <summary>
        /// Open Falcon uses Version 0, which FalconActive pairs with the "F4 3D Output" window
        /// title.
        /// </summary>
        private void SetOF()
        {
            lblFalconVersion.Invoke(new MethodInvoker(delegate
            {
                lblFalconVersion.Text = "Open Falcon";
            }));
            Version = 0;
            VersionMultiplier = 100;
            SetSharedMemVer();
        }
        /// <summary>
        /// Allied Force uses Version 1, which FalconActive pairs with its window title.
        /// </summary>
        private void SetAF()
        {
            lblFalconVersion.Invoke(new MethodInvoker(delegate
            {
                lblFalconVersion.Text = "Allied Force";
            }));
            Version = 1;
            // Allied Force and Free Falcon use a multiplier of 1, while Open Falcon and BMS use
            // 100.
            VersionMultiplier = 1;
            SetSharedMemVer();
        }
        /// <summary>
        /// Free Falcon uses Version 3. It is the last title checked in FalconVersion, so it wins
        /// when several windows are found.
        /// </summary>
        private void SetFF()
        {
            lblFalconVersion.Invoke(new MethodInvoker(delegate
            {
                lblFalconVersion.Text = "Free Falcon";
            }));
            Version = 3;
            VersionMultiplier = 1;
            SetSharedMemVer();
        }
    }
}
