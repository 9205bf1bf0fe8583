/*
 * Checks WaterMark directly, without the window. The constructor writes a blank 200 x 100 PNG
 * named a.png into a new folder called photos and sets a font, a colour and two anchors.
 * MarkString replaces the tags in wmString with their expansions, and MarkImage writes dstFileW;
 * both report failure through bError and errorMsg.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MarkITNow;
using Xunit;

namespace MarkItNow.Tests
{
    public class WaterMarkTests : IDisposable
    {
        /// <summary>
        /// The last folder name, photos, is what sdir expands to below.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "wm-" + Guid.NewGuid().ToString("N"), "photos");
        readonly WaterMark wm = new WaterMark();

        public WaterMarkTests()
        {
            Directory.CreateDirectory(folder);
            wm.srcFileW = Path.Combine(folder, "a.png");
            wm.dstFileW = Path.Combine(folder, "a_wm.png");
            using (Bitmap b = new Bitmap(200, 100)) b.Save(wm.srcFileW, ImageFormat.Png);
            wm.wmFontW = new Font("Arial", 12);
            wm.wmColorW = Color.Black;
            wm.aText = new Anchor();
            wm.aImage = new Anchor();
        }

        string Expand(string text)
        {
            // Expand reads the result back from wmString, where MarkString leaves the expanded
            // text.
            wm.wmString = text;
            wm.MarkString(ImageFormat.Png);
            Assert.False(wm.bError);
            return wm.wmString;
        }

        [Fact]
        public void TagsAreExpandedFromTheFileAndTheClock()
        {
            DateTime written = new FileInfo(wm.srcFileW).LastWriteTime;
            // d.m.yl gives dd.MM.yyyy and ys gives the two-digit year of the write time. In $file,
            // name gives the file name, sdir the folder's own name and ldir its full path; empty
            // brackets stay as written.
            Assert.Equal("on " + written.ToString("dd.MM.yyyy") + " / " + written.ToString("yy"),
                Expand("on $fmoddate[d.m.yl] / $fmoddate[ys]"));
            Assert.Equal("a.png in photos", Expand("$file[name in sdir]"));
            Assert.Equal(folder, Expand("$file[ldir]"));
            Assert.Equal("$file[]", Expand("$file[]"));
        }

        [Fact]
        public void TimeTagTakesTheTwelveHourClockWhereverApStands()
        {
            File.SetLastWriteTime(wm.srcFileW, new DateTime(2024, 3, 7, 12, 5, 9));
            // ap takes the twelve-hour clock, so noon reads PM 12:05; without it each field has
            // two digits.
            Assert.Equal("PM 12:05", Expand("$fmodtime[ap h:m]"));
            Assert.Matches("^\\d\\d:\\d\\d:\\d\\d$", Expand("$datetime[h:m:s]"));
        }

        [Fact]
        public void TextAndPictureMarksAreWrittenToOneFile()
        {
            wm.wmFileW = Path.Combine(folder, "mark.png");
            using (Bitmap b = new Bitmap(20, 10))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red);
                b.Save(wm.wmFileW, ImageFormat.Png);
            }
            // aType 4 puts the 20 x 10 red mark at x 180 to 199 and y 90 to 99, so (195, 95) is
            // red. The white text lands in the top-left 40 x 20, over a blank source whose red
            // channel is 0.
            wm.aImage.aType = 4;
            wm.imgTrans = 1f;
            wm.wmColorW = Color.White;
            wm.wmString = "Text";
            wm.bWaterMarkText = wm.bWaterMarkImage = wm.bSaveFile = true;
            wm.MarkString(ImageFormat.Png);
            Assert.Equal(200, wm.wmBitmap.Width);
            // Even with bSaveFile set, MarkString fills only wmBitmap; the file is written by
            // MarkImage.
            Assert.False(File.Exists(wm.dstFileW));

            wm.MarkImage(ImageFormat.Png);
            Assert.False(wm.bError);
            using (Bitmap output = new Bitmap(wm.dstFileW))
            {
                Assert.Equal(Color.Red.ToArgb(), output.GetPixel(195, 95).ToArgb());
                int text = 0;
                for (int x = 0; x < 40; x++)
                    for (int y = 0; y < 20; y++)
                        if (output.GetPixel(x, y).R > 128) text++;
                Assert.True(text > 0);
            }
        }

        [Fact]
        public void SimpleConstructorSavesInTheFormatOfTheName()
        {
            string jpg = Path.Combine(folder, "simple.jpg");
            // No format is passed, yet the .jpg name makes the file a JPEG.
            WaterMark simple = new WaterMark(wm.srcFileW, jpg, new Point(1, 1), wm.wmFontW, Color.White, "x", new WmOptions(), true);
            Assert.False(simple.bError);
            using (Image saved = Image.FromFile(jpg)) Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
        }

        [Fact]
        public void UnreadableSourceSetsTheError()
        {
            wm.srcFileW = Path.Combine(folder, "missing.png");
            wm.wmString = "x";
            wm.MarkString(ImageFormat.Png);
            Assert.True(wm.bError);
            Assert.False(string.IsNullOrEmpty(wm.errorMsg));
            // Even with text marking off, MarkImage fails on the missing source.
            wm.bWaterMarkText = false;
            wm.MarkImage(ImageFormat.Png);
            Assert.True(wm.bError);
        }

        public void Dispose()
        {
            try { Directory.Delete(Path.GetDirectoryName(folder), true); } catch (IOException) { }
        }
    }
}
