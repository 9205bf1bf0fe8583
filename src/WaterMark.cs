/*
 * Stamps a text or picture watermark onto a photo with GDI+, using settings that callers put in
 * public fields before each pass. MarkString loads srcFileW and expands the $-tags in wmString
 * from file dates and names through ParseString. It then sizes the font with GetScaledFont, places
 * the text by anchor and rotation, and keeps the result in wmBitmap and orgImage. MarkImage draws
 * a picture over orgImage when bWaterMarkText is set, or over a fresh load of srcFileW otherwise,
 * using a colour key and transparency. Each pass can save to dstFileW and replaces pictureBoxImage
 * with a preview copy.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace MarkITNow
{
    public class WaterMark
    {
        public bool firstscan = true;

        /// <summary>
        /// Marks the whole text as one measurable character range, measured inside a 1000 by 1000
        /// layout box. It returns the right edge of that range's bounds plus one, truncated to an
        /// int, so a right edge of 57.4 gives 58.
        /// </summary>
        public static int MeasureDisplayStringWidth(System.Drawing.Graphics graphics, string text, Font font)
        {
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(0, 0, 1000, 1000);
            System.Drawing.CharacterRange[] ranges =
                    { new System.Drawing.CharacterRange(0, text.Length) };
            System.Drawing.Region[] regions = new System.Drawing.Region[1];
            format.SetMeasurableCharacterRanges(ranges);
            regions = graphics.MeasureCharacterRanges(text, font, rect, format);
            rect = regions[0].GetBounds(graphics);

            return (int)(rect.Right + 1.0f);


        }

        #region DEKLARACJA ZMIENNYCH

        /// <summary>
        /// Index into the two-entry message arrays, so only 0 and 1 are valid; any other value
        /// makes the lookup throw.
        /// </summary>
        public int language;

        /// <summary>
        /// Photo that MarkImage draws onto when bWaterMarkText is set. MarkString disposes the
        /// previous one and finally points this at its own text-marked bitmap.
        /// </summary>
        public Image orgImage;
        /// <summary>
        /// Picture used as the watermark when bWaterMarkLoaded is true. MarkImage copies it into a
        /// new Bitmap, so disposing that copy leaves this image intact.
        /// </summary>
        public Image wmImage;

        public Image waterMarkedImage;
        public string srcFileW;
        public string dstFileW;
        /// <summary>
        /// Path of the watermark picture, read only when bWaterMarkLoaded is false.
        /// </summary>
        public string wmFileW;
        public WmOptions wmOpts;
        public Font wmFontW;
        /// <summary>
        /// When set, MarkString starts each run from this font, so a font that GetScaledFont shrank
        /// on one run is not shrunk again on the next.
        /// </summary>
        public Font wmFontOriginal;
        public Color wmColorW;
        /// <summary>
        /// Result of the text pass. MarkString disposes the old bitmap before storing a new one,
        /// and MarkImage disposes it at the end of the picture pass.
        /// </summary>
        public Bitmap wmBitmap;
        public string wmString;
        public bool bSaveFile;
        public bool bError;
        public string errorMsg;
        /// <summary>
        /// Percentage of the available room that GetScaledFont aims the text width at; 50 targets
        /// half the width.
        /// </summary>
        public int scalenum;
        /// <summary>
        /// Text position. Used as given when aText.aType is 0; otherwise MarkString overwrites it
        /// with the anchored point, converted into the rotated drawing space.
        /// </summary>
        public Point drawPointW;
        /// <summary>
        /// Starting picture position, kept only when the anchor type matches none of the switch
        /// cases in MarkImage.
        /// </summary>
        public Point imagePointW;
        public bool bWaterMarkText;
        public bool bWaterMarkImage;
        public bool bWaterMarkLoaded;
        /// <summary>
        /// Alpha multiplier in the colour matrix: 1 keeps the watermark's own opacity, 0.5 halves
        /// it and 0 hides it.
        /// </summary>
        public float imgTrans;
        public Anchor aText;
        public Anchor aImage;
        public bool bPointModified;
        /// <summary>
        /// Text angle in degrees. Only 0, ±90, ±180 and ±270 get a matching draw point; other
        /// angles leave drawPointW as it was.
        /// </summary>
        public int rotateText;
        public float rotateImage;
        public float imageScaleX;
        public float imageScaleY;
        public int jpgQuality;
        /// <summary>
        /// 0 keeps the chosen font, 1 shrinks it only when the text is too wide, and any other
        /// value always fits the text to scalenum percent.
        /// </summary>
        public int scaletype;

        /// <summary>
        /// Preview copy that both passes replace; the old bitmap is disposed first.
        /// </summary>
        public Bitmap pictureBoxImage;

        #endregion

        #region WATERMARKING


        /// <summary>
        /// Composites the picture watermark. The base photo is copied into bmPhoto, then into
        /// bmWatermark, and the watermark is drawn onto bmWatermark through imageAttributes at an
        /// anchored, rotated spot. A load failure sets bError and returns; a save failure sets
        /// bError and errorMsg, but the preview is still refreshed.
        /// </summary>
        public void MarkImage(ImageFormat imgFormat)
        {
            // Both scales are reset to 1, so tWidth and tHeight equal the watermark's pixel size
            // and the scale transform changes nothing.
            imageScaleX = 1f;
            imageScaleY = 1f;
            bError = false;

            Image image;
            int width;
            int height;
            try
            {
                // With no text pass, the photo is read from disk. Otherwise orgImage is used,
                // which MarkString left holding the text-marked bitmap.
                if (bWaterMarkText == false)
                {
                    image = Image.FromFile(srcFileW);
                }
                else
                {
                    image = orgImage;
                }
                // A resolution of 0 is replaced with 96 DPI, because bmPhoto and bmWatermark copy
                // this resolution.
                if (image.HorizontalResolution == 0) ((Bitmap)image).SetResolution(96, 96);
                width = image.Width;
                height = image.Height;
            }
            catch (Exception)
            {
                bError = true;
                return;
            }
            // The 24bpp target is opaque, so any transparency in the source photo is flattened.
            // Giving it the source's resolution makes DrawImage at 0,0 copy pixels one to one.
            Bitmap bmPhoto = new Bitmap(width, height, PixelFormat.Format24bppRgb);

            bmPhoto.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            Graphics grPhoto = Graphics.FromImage(bmPhoto);

            grPhoto.DrawImage(image, 0, 0);


            Image wmImg;
            try
            {
                // Either source is copied into a new Bitmap, so the object that is disposed at the
                // end is this copy.
                if (bWaterMarkLoaded == false)
                    wmImg = new System.Drawing.Bitmap(wmFileW);
                else
                    wmImg = new System.Drawing.Bitmap(wmImage);

            }
            catch
            {
                // language picks the English text at index 0 or the second entry at index 1.
                System.Windows.Forms.MessageBox.Show(
               new string[2] { "Error loading predefined watermark image.", "Błąd podczas ładowania zdiefniowanego znaku wodnego" }[language],
               "ERROR",
               System.Windows.Forms.MessageBoxButtons.OK,
               System.Windows.Forms.MessageBoxIcon.Asterisk);
                bError = true;
                // The photo is disposed only when it was read from disk here; orgImage stays with
                // the object.
                if (bWaterMarkText == false)
                    image.Dispose();
                grPhoto.Dispose();
                bmPhoto.Dispose();
                return;
            }
            Image wmPicture = wmImg;

            // Watermark size after scaling; with the scale at 1, a 200 by 80 picture stays 200 by
            // 80.
            int tWidth = (int)(wmPicture.Width * imageScaleX);
            int tHeight = (int)(wmPicture.Height * imageScaleY);

            // The watermark is drawn onto this copy of the photo, not onto bmPhoto.
            Bitmap bmWatermark = new Bitmap(bmPhoto);

            bmWatermark.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            Graphics grWatermark = Graphics.FromImage(bmWatermark);

            ImageAttributes imageAttributes = new ImageAttributes();
            ColorMap colorMap = new ColorMap();
            // Opaque pure green in the watermark becomes fully transparent, so green areas of the
            // picture act as a see-through key colour.
            colorMap.OldColor = System.Drawing.Color.FromArgb(255, 0, 255, 0);
            colorMap.NewColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);

            ColorMap[] remapTable = { colorMap };

            imageAttributes.SetRemapTable(remapTable, ColorAdjustType.Bitmap);

            // Identity matrix except for the alpha row, which multiplies each pixel's alpha by
            // imgTrans; at 0.4 an opaque pixel ends up 40% opaque.
            float[][] colorMatrixElements = {
				new float[] {1.0f,  0.0f,  0.0f,  0.0f, 0.0f},
				new float[] {0.0f,  1.0f,  0.0f,  0.0f, 0.0f},
				new float[] {0.0f,  0.0f,  1.0f,  0.0f, 0.0f},
				new float[] {0.0f,  0.0f,  0.0f, imgTrans, 0.0f},
				new float[] {0.0f,  0.0f,  0.0f,  0.0f, 1.0f}
			};

            ColorMatrix colorMatrix = new ColorMatrix(colorMatrixElements);

            imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            // Set up the termporary variables so we can mess with them
            // if we need to
            int x = imagePointW.X;
            int y = imagePointW.Y;
            int imgWidth = (int)(image.Width * imageScaleX);
            int imgHeight = (int)(image.Height * imageScaleY);

            // After a quarter turn the watermark's footprint swaps width and height, so the anchor
            // math below uses the turned size. Both turn directions do the same swap.
            if (rotateImage == 90 || rotateImage == -270)
            {
                int temp = tWidth;
                width = imgWidth;
                tWidth = tHeight;
                height = imgHeight;
                tHeight = temp;
            }
            if (rotateImage == -90 || rotateImage == 270)
            {
                int temp = tWidth;
                width = imgWidth;
                tWidth = tHeight;
                height = imgHeight;
                tHeight = temp;
            }

            // fAlignV serves as a horizontal margin and fAlignH as a vertical one, each a fraction
            // of the photo size. With width 1000, tWidth 200 and fAlignV 0.05, case 2 gives x =
            // 800 - 50 = 750, and case 7 centres at 500 - 100 = 400. Types with no case keep
            // imagePointW.
            Anchor timgAlign = aImage;
            switch (timgAlign.aType)
            {
                case AnchorType.TopLeft:
                    x = (int)(width * timgAlign.fAlignV);
                    y = (int)(height * timgAlign.fAlignH);
                    break;
                case 2:
                    x = (width - tWidth) -
                        (int)(width * timgAlign.fAlignV);
                    y = (int)(height * timgAlign.fAlignH);
                    break;
                case 3:
                    x = (int)(width * timgAlign.fAlignV);
                    y = (height - tHeight) -
                        (int)(height * timgAlign.fAlignH);
                    break;
                case 4:
                    x =
                        (width - tWidth) -
                        (int)(width * timgAlign.fAlignV);
                    y =
                        (height - tHeight) -
                        (int)(height * timgAlign.fAlignH);
                    break;
                case 6:
                    x = width / 2 - tWidth / 2;
                    y = (height - tHeight) -
                        (int)(height * timgAlign.fAlignH);
                    break;
                case 5:
                    x = width / 2 - tWidth / 2;
                    y =
                        (int)(height * timgAlign.fAlignH);
                    break;
                case 7:
                    x = width / 2 - tWidth / 2;
                    y = height / 2 - tHeight / 2;
                    break;
            }

            // Rotation turns around the origin, so the picture would land beside the placed box.
            // For 90 degrees it spans x from -height to 0, so height is added to x. For -90 it
            // spans y from -width to 0. For 180 both axes need the shift.
            switch ((int)rotateImage)
            {
                case 90:
                case -270:
                    x = x + wmPicture.Height;
                    break;
                case -90:
                case 270:
                    y = y + wmPicture.Width;
                    break;
                case 180:
                case -180:
                    x = x + wmPicture.Width;
                    y = y + wmPicture.Height;
                    break;
            }
            // The origin moves to the placed point only for rotated drawing; unrotated drawing
            // passes x and y straight into the destination rectangle.
            if ((int)rotateImage != 0)
                grWatermark.TranslateTransform(x / imageScaleX, y / imageScaleY);
            grWatermark.ScaleTransform(imageScaleX, imageScaleY);
            grWatermark.RotateTransform(rotateImage);

            // Rotated drawing starts at the moved origin. Unrotated drawing uses a tWidth by
            // tHeight source rectangle, which is the full picture at scale 1.
            if ((int)rotateImage != 0)
            {
                grWatermark.DrawImage(
                    wmPicture,
                    new System.Drawing.Rectangle(0, 0, wmPicture.Width, wmPicture.Height),
                    0, 0, wmPicture.Width, wmPicture.Height,
                    System.Drawing.GraphicsUnit.Pixel, imageAttributes);
            }
            else
            {

                grWatermark.DrawImage(
                    wmPicture,
                    new System.Drawing.Rectangle(x, y, tWidth, tHeight),
                    0, 0, tWidth, tHeight,
                    System.Drawing.GraphicsUnit.Pixel, imageAttributes);
            }
            // When bWaterMarkText is set, this disposes orgImage. From here on, image refers to
            // the composited bitmap.
            image.Dispose();
            image = bmWatermark;
            waterMarkedImage = image;
            if (bSaveFile)
            {
                try
                {
                    // Formats other than JPEG are saved with the default encoder; JPEG is saved
                    // with jpgQuality as the Quality encoder parameter.
                    if (imgFormat != ImageFormat.Jpeg)
                    {
                        image.Save(GetdstFileW(imgFormat), imgFormat);
                    }
                    else
                    {

                        //Set up the encoder 
                        ImageCodecInfo CodecENC = WaterMark.GetEncoderInfo("image/jpeg");
                        System.Drawing.Imaging.Encoder Enc = System.Drawing.Imaging.Encoder.Quality;
                        EncoderParameters EncParams = new EncoderParameters(1);

                        //Save the image with the quality Param
                        EncoderParameter EncPrm = new EncoderParameter(Enc, (long)jpgQuality);
                        EncParams.Param[0] = EncPrm;
                        image.Save(GetdstFileW(imgFormat), CodecENC, EncParams);
                        EncParams.Dispose();
                    }
                }
                catch (SystemException ex)
                {
                    bError = true;
                    errorMsg = ex.Message;
                }

            }

            try
            {
                // The first time this runs, pictureBoxImage is null; the resulting
                // NullReferenceException is swallowed, as are any dispose errors.
                pictureBoxImage.Dispose();
            }
            catch { }
            // The preview copy is taken before image is disposed on the next line.
            pictureBoxImage = new Bitmap(image);
            image.Dispose();

            wmPicture.Dispose();
            wmImg.Dispose();
            bmWatermark.Dispose();
            grPhoto.Dispose();
            bmPhoto.Dispose();
            imageAttributes.Dispose();

            // Releases the text-pass bitmap; a null field or a dispose error is swallowed.
            try { wmBitmap.Dispose(); }
            catch { }
            grPhoto.Dispose();
            grWatermark.Dispose();
        }

        /// <summary>
        /// Swaps dstFileW's extension for the one matching imgFormat, for example "out.png" with
        /// JPEG gives "out.jpg". dstFileW must contain a dot, or Remove throws. Formats other than
        /// the five listed leave the name without an extension.
        /// </summary>
        private string GetdstFileW(ImageFormat imgFormat)
        {
            string ext = string.Empty;
            int dotIndex = dstFileW.LastIndexOf(".");
            int length = dstFileW.Length;
            string pathWithoutExt = dstFileW.Remove(dotIndex, length - dotIndex);

            if (imgFormat == ImageFormat.Jpeg)
                ext = ".jpg";
            if (imgFormat == ImageFormat.Gif)
                ext = ".gif";
            if (imgFormat == ImageFormat.Png)
                ext = ".png";
            if (imgFormat == ImageFormat.Bmp)
                ext = ".bmp";
            if (imgFormat == ImageFormat.Tiff)
                ext = ".tif";

            return pathWithoutExt + ext;
        }

        /// <summary>
        /// Returns the point that lies radius away from ptOffset at the given angle. y is
        /// subtracted because screen y grows downward, so angle 90 and radius 10 from (0,0) gives
        /// (0,-10).
        /// </summary>
        private Point _AngleToPoint(Point ptOffset, double angle, double radius)
        {

            // Dividing by degrees per radian turns degrees into radians.
            double radians = (angle / (57.29577951308232));
            int x = ptOffset.X + (int)(radius * System.Math.Cos(radians));
            int y = ptOffset.Y - (int)(radius * System.Math.Sin(radians));
            return new System.Drawing.Point(x, y);

        }

        /// <summary>
        /// Replaces each tag, up to the next "]", with its body after substitution: "name" becomes
        /// the file name, "sdir" the last folder name and "ldir" the full folder path. For
        /// C:\pics\a.jpg, "$file[sdir/name]" gives "pics/a.jpg". The search restarts from the start
        /// each time, and it stops at a tag with no "]" or with an empty body, leaving that tag as
        /// it is.
        /// </summary>
        private string FindAndReplaceFile(string input, string tag, FileInfo finfo)
        {
            int idx = 0;
            int endIdx = 0;
            string replVal = string.Empty;
            int tagLen = 0;

            while ((idx = input.IndexOf(tag)) >= 0)
            {
                tagLen = tag.Length;
                idx = idx + tagLen;
                endIdx = input.IndexOf("]", idx);
                if ((endIdx - idx) > 0)
                {
                    replVal = input.Substring(idx, endIdx - idx);
                    replVal = replVal.Replace("name", finfo.Name);

                    // Takes the text after the last separator in the folder path, so "C:\pics"
                    // gives "pics".
                    replVal = replVal.Replace("sdir", finfo.DirectoryName.Substring(1 + finfo.DirectoryName.LastIndexOf(Path.DirectorySeparatorChar)));
                    replVal = replVal.Replace("ldir", finfo.DirectoryName);
                    input = input.Substring(0, idx - tagLen) + replVal + input.Substring(endIdx + 1);
                }
                else
                    break;
            }
            return input;
        }

        /// <summary>
        /// Fills a tag body with two-digit hour, minute and second in place of "h", "m" and "s".
        /// With "ap" in the body, a 12-hour clock is used and "ap" becomes AM or PM. At 14:05:09,
        /// "[h:m ap]" gives "02:05 PM". A missing "]" or an empty body ends the loop.
        /// </summary>
        private string FindAndReplaceTime(string input, string tag, DateTime d)
        {
            int idx = 0;
            int endIdx = 0;
            string replVal = string.Empty;
            bool bApSupport = false;

            int hh = d.Hour;
            int mm = d.Minute;
            int ss = d.Second;
            string ap = string.Empty;
            int tagLen = 0;
            while ((idx = input.IndexOf(tag)) >= 0)
            {
                tagLen = tag.Length;
                idx = idx + tagLen;
                endIdx = input.IndexOf("]", idx);
                if ((endIdx - idx) > 0)
                {
                    if (input.Substring(idx, endIdx - idx).IndexOf("ap") >= 0)
                        bApSupport = true;
                    // The flag stays set, so later tags also take the 12-hour clock. hh is worked out
                    // from the hour each time. Noon shows as 12 PM and midnight as 12 AM.
                    if (bApSupport == true)
                    {
                        if (d.Hour >= 12)
                        {
                            hh = d.Hour - 12;
                            ap = "PM";
                        }
                        else
                            ap = "AM";
                        if (hh == 0)
                            hh = 12;
                    }
                    replVal = input.Substring(idx, endIdx - idx).Replace("h", hh.ToString().PadLeft(2, '0')).Replace("m", mm.ToString().PadLeft(2, '0')).Replace("s", ss.ToString().PadLeft(2, '0'));
                    if (bApSupport == true)
                        replVal = replVal.Replace("ap", ap);
                    input = input.Substring(0, idx - tagLen) + replVal + input.Substring(endIdx + 1);
                }
                else
                    break;
            }
            return input;
        }

        /// <summary>
        /// Fills a tag body with the two-digit day for "d" and month for "m", a short year for "ys"
        /// and the full year for "yl". As in the other expanders, the tag through "]" is replaced
        /// and the search restarts from the start.
        /// </summary>
        private string FindAndReplaceDate(string input, string tag, DateTime d)
        {
            int idx = 0;
            int endIdx = 0;
            string replVal = string.Empty;
            int dd = d.Day;
            int mm = d.Month;
            int yyyy = d.Year;
            int yy = 0;
            try
            {
                // Keeps the digits after the first two of the year, which are the last two for a
                // four-digit year. For years under 100 the substring is empty or out of range, so
                // the catch falls back to the full year.
                yy = Convert.ToInt32(d.Year.ToString().Substring(2));
            }
            catch
            {
                yy = d.Year;
            }
            int tagLen = 0;
            while ((idx = input.IndexOf(tag)) >= 0)
            {
                tagLen = tag.Length;
                idx = idx + tagLen;
                endIdx = input.IndexOf("]", idx);
                if ((endIdx - idx) > 0)
                {
                    replVal = input.Substring(idx, endIdx - idx).Replace("d", dd.ToString().PadLeft(2, '0')).Replace("m", mm.ToString().PadLeft(2, '0')).Replace("ys", yy.ToString().PadLeft(2, '0')).Replace("yl", yyyy.ToString().PadLeft(2, '0'));
                    input = input.Substring(0, idx - tagLen) + replVal + input.Substring(endIdx + 1);
                }
                else
                    break;
            }
            return input;
        }

        /// <summary>
        /// Expands the tag families in a fixed order: file creation, modification and access
        /// stamps, the folder's creation stamp, the current clock, and then the file-name tags.
        /// Date and time tags use separate prefixes, so each call touches only its own family.
        /// </summary>
        private string ParseString(string input, FileInfo f)
        {
            input = FindAndReplaceDate(input, "$fcreatedate[", f.CreationTime);
            input = FindAndReplaceTime(input, "$fcreatetime[", f.CreationTime);
            input = FindAndReplaceTime(input, "$fcreatetime[", f.CreationTime);
            input = FindAndReplaceDate(input, "$fcreatedate[", f.CreationTime);
            input = FindAndReplaceTime(input, "$fmodtime[", f.LastWriteTime);
            input = FindAndReplaceDate(input, "$fmoddate[", f.LastWriteTime);
            input = FindAndReplaceDate(input, "$faccessdate[", f.LastAccessTime);
            input = FindAndReplaceTime(input, "$faccesstime[", f.LastAccessTime);
            input = FindAndReplaceDate(input, "$dcreatedate[", f.Directory.CreationTime);
            input = FindAndReplaceTime(input, "$dcreatetime[", f.Directory.CreationTime);
            input = FindAndReplaceDate(input, "$datedate[", DateTime.Now);
            input = FindAndReplaceTime(input, "$datetime[", DateTime.Now);
            input = FindAndReplaceFile(input, "$file[", f);
            return input;
        }


        /// <summary>
        /// Measures with MeasureString and then trims trailing padding. The text plus "|" is drawn
        /// so it ends near column 31 of a 32 by 1 white strip, and the loop steps left, taking one
        /// off the width per column until it finds a dark pixel. With a measured 60 and the first
        /// dark pixel at column 28, the result is 56. Drawing at -font.Height/2 puts row 0 through
        /// the middle of the glyphs.
        /// </summary>
        public static int MeasureDisplayStringWidth2(System.Drawing.Graphics graphics, string text, System.Drawing.Font font)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(32, 1, graphics);
            System.Drawing.SizeF textSize = graphics.MeasureString(text, font);
            System.Drawing.Graphics imggraphics = System.Drawing.Graphics.FromImage(bitmap);

            int width = (int)textSize.Width;
            if (imggraphics != null)
            {
                imggraphics.Clear(Color.White);
                imggraphics.DrawString(text + "|", font, System.Drawing.Brushes.Black, 32 - width, -font.Height / 2);
                for (int i = 31; i >= 0; i--)
                {
                    width--;
                    if (bitmap.GetPixel(i, 0).R != 255)
                        break;
                }
                imggraphics.Dispose();
            }
            bitmap.Dispose();
            return width;
        }

        /// <summary>
        /// Binary-searches a size between 1 and Width for the same family and style so that the
        /// text width lands at Width*Scale/100. The result must be no wider than that target and
        /// within 5% of Width below it; with Width 1000 and Scale 50, it ends when the measured
        /// width is between 450 and 500. After 200 probes the last probe is returned as it is. Any
        /// returned font other than f is a new Font.
        /// </summary>
        private Font GetScaledFont(System.Drawing.Graphics grPhoto, string text, int Width, int Scale, Font f, int scalet)
        {

            if (scalet == 0)
            {
                return f;
            }
            if (scalet == 1)
            {
                if (grPhoto.MeasureString(text, f).Width <= Width)
                {
                    return f;
                }
            }

            Font tempFont = null;
            Font lastProbeFont = f;
            SizeF testStringSize = new SizeF();
            String testString = String.Empty;

            float LowerSize = 1;
            float HigherSize = Width;
            float GuessSize = (LowerSize + HigherSize) / 2;
            float Acceptable = Width * 0.05f;
            int tries = 0;
            do
            {
                tries++;
                // The previous probe is disposed before the next is made, so only the returned
                // probe stays alive.
                if (tempFont != null)
                    tempFont.Dispose();
                tempFont = new Font(f.FontFamily, GuessSize, f.Style,
                    f.Unit, f.GdiCharSet, f.GdiVerticalFont);

                testStringSize = grPhoto.MeasureString(text, tempFont);
                // Each probe's font is kept as the result whether or not it fits. The probe before
                // it is disposed at the top of the loop.
                lastProbeFont = tempFont;
                if (testStringSize.Width < (float)Width * Scale / 100)
                {
                    LowerSize = GuessSize;
                    GuessSize = (LowerSize + HigherSize) / 2;
                }
                else
                {
                    HigherSize = GuessSize;
                    GuessSize = (LowerSize + HigherSize) / 2;
                }
                if (tries == 200)
                {
                    return tempFont;
                }
            } while (
                (Math.Abs(testStringSize.Width - (float)Width * Scale /
                    100) > Acceptable) || testStringSize.Width >
                ((float)Width * Scale / 100));

            return lastProbeFont;
        }

        /// <summary>
        /// Renders wmString onto the photo from srcFileW, stores the result in wmBitmap, and
        /// optionally saves it. Saving is skipped when a picture watermark will follow, so
        /// MarkImage writes the final file. The marked photo becomes orgImage for that later pass.
        /// </summary>
        public void MarkString(ImageFormat imgFormat)
        {

            bError = false;
            Image image;
            try
            {
                // If the load fails, errorMsg is set and the method returns before orgImage or
                // wmBitmap is touched.
                image = Image.FromFile(srcFileW);
                if (image.HorizontalResolution == 0) ((Bitmap)image).SetResolution(96, 96);
            }
            catch (SystemException ex)
            {
                bError = true;
                errorMsg = ex.Message;
                return;
            }

            if (wmFontOriginal != null)
            {
                wmFontW = wmFontOriginal;
            }
            int width = image.Width;
            int height = image.Height;
            int ntWidth = width;
            int ntHeight = height;
            int tWidth = 0;
            int tHeight = 0;
            try
            {
                // On the first run orgImage is null, and the exception is swallowed.
                orgImage.Dispose();
            }
            catch
            {
            }
            System.IO.FileInfo finf = new System.IO.FileInfo(srcFileW);
            // The expanded text replaces wmString itself, so a later call starts from the expanded
            // text, not from the tags.
            wmString = ParseString(wmString, finf);
            orgImage = image;

            // The text is drawn onto a new opaque 24bpp copy, while image stays as orgImage until
            // the end.
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);

            bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            Graphics graphics = Graphics.FromImage(bitmap);

            // The room available runs along the text's direction: horizontal text uses width less
            // the fAlignV margin, vertical text uses height less fAlignH, as the anchors place them.
            if (rotateText % 180 == 0)
            {
                wmFontW = GetScaledFont(graphics, wmString, image.Width - (int)(aText.fAlignV * image.Width), scalenum, wmFontW, scaletype);
            }
            else
            {
                wmFontW = GetScaledFont(graphics, wmString, image.Height - (int)(aText.fAlignH * image.Height), scalenum, wmFontW, scaletype);
            }

            // The text box is measured with the final font, and anchors and rotation offsets are
            // based on this measured size.
            SizeF size = graphics.MeasureString(wmString, wmFontW);
            tWidth = (int)size.Width;
            tHeight = (int)size.Height;

            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            graphics.DrawImage(image,
                new System.Drawing.Rectangle(0, 0, width, height), 0, 0, width, height,
                System.Drawing.GraphicsUnit.Pixel);
            // The rotation is set after the photo is drawn, so only the text turns. The draw point
            // must therefore be given in rotated coordinates, which the switch below works out.
            graphics.RotateTransform(rotateText);
            SolidBrush semiTransBrush = new SolidBrush(wmColorW);

            int x = drawPointW.X; int y = drawPointW.Y;

            // After a quarter turn the text's footprint on screen swaps width and height, so the
            // anchors place the turned box.
            if (rotateText == 90 || rotateText == -270)
            {
                int temp = tWidth;
                ntWidth = width;
                tWidth = tHeight;
                ntHeight = height;
                tHeight = temp;
            }
            if (rotateText == -90 || rotateText == 270)
            {
                int temp = tWidth;
                ntWidth = width;
                tWidth = tHeight;
                ntHeight = height;
                tHeight = temp;
            }

            // The anchor cases follow the same margin rules as the picture anchors in MarkImage,
            // but use ntWidth and ntHeight.
            if (aText.aType == 0)
            {
                x = drawPointW.X;
                y = drawPointW.Y;
            }
            if (aText.aType == AnchorType.TopLeft)
            {
                x = (int)(ntWidth * aText.fAlignV);
                y = (int)(ntHeight * aText.fAlignH);
            }
            if (aText.aType == 2)
            {
                x = (ntWidth - tWidth) -
                    (int)(ntWidth * aText.fAlignV);
                y = (int)(ntHeight * aText.fAlignH);
            }
            if (aText.aType == 3)
            {
                x = (int)(ntWidth * aText.fAlignV);
                y = (ntHeight - tHeight) -
                    (int)(ntHeight * aText.fAlignH);
            }
            if (aText.aType == 4)
            {
                x =
                    (ntWidth - tWidth) -
                    (int)(ntWidth * aText.fAlignV);
                y =
                    (ntHeight - tHeight) -
                    (int)(ntHeight * aText.fAlignH);
            }
            if (aText.aType == 6)
            {
                x = ntWidth / 2 - tWidth / 2;
                y = (ntHeight - tHeight) -
                    (int)(ntHeight * aText.fAlignH);
            }
            if (aText.aType == 5)
            {
                x = ntWidth / 2 - tWidth / 2;
                y =
                    (int)(ntHeight * aText.fAlignH);
            }
            if (aText.aType == 7)
            {
                x = ntWidth / 2 - tWidth / 2;
                y = ntHeight / 2 - tHeight / 2;
            }


            // Converts the screen-space corner x,y into the rotated coordinate system. At 180
            // degrees, text placed at (100,50) with size 300 by 40 gets drawPointW (-400,-90), so
            // the upside-down text covers 100 to 400 across and 50 to 90 down. Angles with no case
            // leave drawPointW unchanged, and x and y go unused.
            switch (rotateText)
            {
                case 90:
                case -270:
                    drawPointW.X = x;
                    drawPointW.Y = y;
                    drawPointW.Y *= (-1);
                    drawPointW.X = drawPointW.X + (int)size.Height;
                    int temp = drawPointW.Y;
                    drawPointW.Y = drawPointW.X;
                    drawPointW.X = temp;
                    drawPointW.X *= (-1);
                    drawPointW.Y *= (-1);
                    break;
                case -90:
                case 270:
                    drawPointW.X = x;
                    drawPointW.Y = y;
                    drawPointW.Y *= (-1);
                    drawPointW.Y = drawPointW.Y - (int)size.Width;

                    temp = drawPointW.X;
                    drawPointW.X = drawPointW.Y;
                    drawPointW.Y = temp;
                    break;
                case 180:
                case -180:
                    drawPointW.X = x;
                    drawPointW.Y = y;
                    drawPointW.X *= (-1);
                    drawPointW.Y *= (-1);
                    drawPointW.X = (drawPointW.X - (int)size.Width);
                    drawPointW.Y = (drawPointW.Y - (int)size.Height);
                    break;

                case 0:
                    drawPointW.X = x;
                    drawPointW.Y = y;
                    break;
            }
            graphics.DrawString(wmString, wmFontW, semiTransBrush, drawPointW, new StringFormat());
            graphics.Save();
            try
            {
                // The previous text result is released; a null field on the first run is
                // swallowed.
                wmBitmap.Dispose();
            }
            catch
            {
            }
            wmBitmap = bitmap;
            if (bSaveFile && bWaterMarkImage == false)
            {
                try
                {
                    if (imgFormat != ImageFormat.Jpeg)
                    {
                        bitmap.Save(GetdstFileW(imgFormat), imgFormat);
                    }
                    else
                    {
                        //Set up the encoder 
                        ImageCodecInfo CodecENC = WaterMark.GetEncoderInfo("image/jpeg");
                        // GetEncoderInfo gives null if no JPEG encoder is installed.
                        System.Drawing.Imaging.Encoder Enc = System.Drawing.Imaging.Encoder.Quality;
                        EncoderParameters EncParams = new EncoderParameters(1);

                        //Save the image with the quality Param
                        EncoderParameter EncPrm = new EncoderParameter(Enc, (long)jpgQuality);
                        EncParams.Param[0] = EncPrm;
                        bitmap.Save(GetdstFileW(imgFormat), CodecENC, EncParams);
                        EncParams.Dispose();


                    }
                }
                catch (SystemException ex)
                {
                    bError = true;
                    errorMsg = ex.Message;
                }
            }
            try
            {
                // Dispose on a null preview throws, and the empty catch swallows it.
                pictureBoxImage.Dispose();
            }
            catch { }
            // The preview gets its own copy. bitmap stays as wmBitmap and becomes orgImage, so a
            // picture watermark that follows is drawn over the text.
            pictureBoxImage = new Bitmap(bitmap);
            orgImage = bitmap;
            graphics.Dispose();
            image.Dispose();
            semiTransBrush.Dispose();
            graphics.Dispose();
            image.Dispose();

        }

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Clears bError only; callers set the public fields before calling MarkString or
        /// MarkImage.
        /// </summary>
        public WaterMark()
        {
            bError = false;
        }

        /// <summary>
        /// Draws wmText at drawPoint with no anchor, rotation, scaling or tag expansion onto a
        /// 32bpp copy of srcFile. It saves when asked, and any failure sets bError.
        /// </summary>
        public WaterMark(string srcFile, string dstFile, Point drawPoint, Font wmFont, Color wmColor, string wmText, WmOptions wmOp, bool saveFile)
        {
            bError = false;
            try
            {
                Image image = Image.FromFile(srcFile);
                int width = image.Width;
                int height = image.Height;

                orgImage = image;
                bSaveFile = saveFile;
                wmString = wmText;

                Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppRgb);

                bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                Graphics graphics = Graphics.FromImage(bitmap);

                graphics.SmoothingMode = SmoothingMode.AntiAlias;

                graphics.DrawImage(image,
                    new System.Drawing.Rectangle(0, 0, width, height), 0, 0, width, height,
                    System.Drawing.GraphicsUnit.Pixel);

                SolidBrush semiTransBrush = new SolidBrush(wmColor);

                graphics.DrawString(wmText, wmFont, semiTransBrush, drawPoint, new StringFormat());
                graphics.Save();
                wmBitmap = bitmap;
                if (saveFile)
                {
                    // The lower-cased extension chooses the format: ".JPEG" maps to JPEG, ".tiff"
                    // to TIFF, and anything unlisted, such as ".webp", falls back to PNG.
                    string ext = Path.GetExtension(dstFile).ToLower();
                    bitmap.Save(dstFile, ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg : ext == ".bmp" ? ImageFormat.Bmp
                        : ext == ".gif" ? ImageFormat.Gif : ext == ".tif" || ext == ".tiff" ? ImageFormat.Tiff : ImageFormat.Png);
                }
                graphics.Dispose();
                image.Dispose();
                bitmap.Dispose();
            }
            catch
            {
                bError = true;
            }
        }

        public WaterMark(string srcFile, string dstFile, Point drawPoint, Image wmImage)
        {
            bError = false;
        }

        /// <summary>
        /// Scans the installed GDI+ encoders for an exact MIME-type match and returns the first
        /// hit, or null if there is none.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        #endregion
    }

}
