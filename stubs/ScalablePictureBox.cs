// Stand-in for the ScalablePictureBox control of the QAlbum library, which no registry serves:
// only the members MarkItNow calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QAlbum
{
    public class ScalablePictureBox : Control
    {
        private Image picture;

        public ScalablePictureBox()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        // The caller owns the image: it is never disposed here.
        public Image Picture
        {
            get { return picture; }
            set { picture = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (picture != null)
            {
                try
                {
                    Rectangle area = ClientRectangle;
                    int iw = picture.Width;
                    int ih = picture.Height;
                    if (iw > 0 && ih > 0 && area.Width > 0 && area.Height > 0)
                    {
                        float ratio = Math.Min((float)area.Width / iw, (float)area.Height / ih);
                        int w = Math.Max(1, (int)(iw * ratio));
                        int h = Math.Max(1, (int)(ih * ratio));
                        Rectangle dest = new Rectangle(area.Left + (area.Width - w) / 2,
                            area.Top + (area.Height - h) / 2, w, h);
                        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        e.Graphics.DrawImage(picture, dest);
                    }
                }
                catch (ArgumentException)
                {
                    // The caller may have disposed the picture before replacing it.
                }
            }
            base.OnPaint(e);
        }
    }
}
