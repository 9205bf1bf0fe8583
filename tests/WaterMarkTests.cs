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
            wm.wmString = text;
            wm.MarkString(ImageFormat.Png);
            Assert.False(wm.bError);
            return wm.wmString;
        }

        [Fact]
        public void TagsAreExpandedFromTheFileAndTheClock()
        {
            DateTime written = new FileInfo(wm.srcFileW).LastWriteTime;
            Assert.Equal("on " + written.ToString("dd.MM.yyyy") + " / " + written.ToString("yy"),
                Expand("on $fmoddate[d.m.yl] / $fmoddate[ys]"));
            Assert.Equal("a.png in photos", Expand("$file[name in sdir]"));
            Assert.Equal(folder, Expand("$file[ldir]"));
            Assert.Equal("$file[]", Expand("$file[]"));
        }

        [Fact]
        public void TimeTagTakesTheTwelveHourClockWhereverApStands()
        {
            string t = Expand("$datetime[ap h]");
            Assert.Matches("^(AM|PM) (0\\d|1[01])$", t);
            Assert.Matches("^\\d\\d:\\d\\d:\\d\\d$", Expand("$datetime[h:m:s]"));
        }

        [Fact]
        public void UnreadableSourceSetsTheError()
        {
            wm.srcFileW = Path.Combine(folder, "missing.png");
            wm.wmString = "x";
            wm.MarkString(ImageFormat.Png);
            Assert.True(wm.bError);
            Assert.False(string.IsNullOrEmpty(wm.errorMsg));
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
