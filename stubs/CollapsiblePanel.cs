// Stand-in for the CollapsiblePanel and CollapsiblePanelBar controls of the Salamander.Windows.Forms
// library, which no registry serves: only the members MarkItNow calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Salamander.Windows.Forms
{
    public enum PanelState
    {
        Expanded,
        Collapsed,
        Expand = Expanded,
        Collapse = Collapsed
    }

    public class CollapsiblePanel : Panel
    {
        private Image image;
        private string titleText = "";
        private Font titleFont;
        private Font defaultTitleFont;
        private PanelState panelState = PanelState.Expanded;
        private int expandedHeight;
        private bool shown = true;

        public CollapsiblePanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            expandedHeight = Height;
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public string TitleText
        {
            get { return titleText; }
            set { titleText = value == null ? "" : value; Invalidate(); }
        }

        public Font TitleFont
        {
            get
            {
                if (titleFont != null)
                    return titleFont;
                if (defaultTitleFont == null)
                    defaultTitleFont = new Font(Font, Font.Style | FontStyle.Bold);
                return defaultTitleFont;
            }
            set
            {
                titleFont = value;
                TitleChanged();
            }
        }

        public PanelState PanelState
        {
            get { return panelState; }
            set
            {
                if (value == panelState)
                    return;
                panelState = value;
                // SetBoundsCore forces the title bar height while collapsed.
                Height = panelState == PanelState.Collapsed ? TitleHeight : expandedHeight;
                Invalidate();
            }
        }

        internal bool Shown
        {
            get { return shown; }
        }

        private int TitleHeight
        {
            get { return Math.Max(24, TitleFont.Height + 8); }
        }

        private void TitleChanged()
        {
            if (panelState == PanelState.Collapsed)
                Height = TitleHeight;
            Invalidate();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (panelState == PanelState.Collapsed)
                height = TitleHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void SetVisibleCore(bool value)
        {
            shown = value;
            base.SetVisibleCore(value);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (panelState == PanelState.Expanded)
                expandedHeight = Height;
            base.OnSizeChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            if (defaultTitleFont != null)
            {
                defaultTitleFont.Dispose();
                defaultTitleFont = null;
            }
            base.OnFontChanged(e);
            TitleChanged();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < TitleHeight)
            {
                PanelState = panelState == PanelState.Expanded ? PanelState.Collapsed : PanelState.Expanded;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int th = TitleHeight;
            Rectangle bar = new Rectangle(0, 0, Width, th);
            if (bar.Width > 0)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(bar,
                    SystemColors.ActiveCaption, BackColor, LinearGradientMode.Horizontal))
                {
                    g.FillRectangle(brush, bar);
                }
            }

            int textLeft = 6;
            if (image != null)
            {
                g.DrawImage(image, 4, (th - image.Height) / 2, image.Width, image.Height);
                textLeft = 4 + image.Width + 4;
            }

            Color textColor = Enabled ? SystemColors.ActiveCaptionText : SystemColors.GrayText;
            Rectangle textRect = new Rectangle(textLeft, 0, Width - textLeft - 24, th);
            TextRenderer.DrawText(g, titleText, TitleFont, textRect, textColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter |
                TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);

            // Chevron: points up while expanded (click collapses), down while collapsed.
            int cx = Width - 14;
            int cy = th / 2;
            int dy = panelState == PanelState.Expanded ? -2 : 2;
            using (Pen pen = new Pen(textColor, 2))
            {
                g.DrawLines(pen, new Point[] {
                    new Point(cx - 4, cy - dy), new Point(cx, cy + dy), new Point(cx + 4, cy - dy) });
            }

            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && defaultTitleFont != null)
            {
                defaultTitleFont.Dispose();
                defaultTitleFont = null;
            }
            base.Dispose(disposing);
        }
    }

    public class CollapsiblePanelBar : Panel
    {
        private const int Gap = 8;
        private bool inLayout;

        public CollapsiblePanelBar()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (e.Control is CollapsiblePanel)
            {
                e.Control.SizeChanged += new EventHandler(ChildChanged);
                e.Control.VisibleChanged += new EventHandler(ChildChanged);
            }
            base.OnControlAdded(e);
            PerformLayout();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (e.Control is CollapsiblePanel)
            {
                e.Control.SizeChanged -= new EventHandler(ChildChanged);
                e.Control.VisibleChanged -= new EventHandler(ChildChanged);
            }
            base.OnControlRemoved(e);
            PerformLayout();
        }

        private void ChildChanged(object sender, EventArgs e)
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (inLayout)
                return;
            inLayout = true;
            try
            {
                int y = 0;
                for (int i = 0; i < Controls.Count; i++)
                {
                    CollapsiblePanel panel = Controls[i] as CollapsiblePanel;
                    // Shown is the panel's own visibility, true even while the form is hidden.
                    if (panel == null || !panel.Shown)
                        continue;
                    y += Gap;
                    if (panel.Left != Gap || panel.Top != y)
                        panel.Location = new Point(Gap, y);
                    y += panel.Height;
                }
            }
            finally
            {
                inLayout = false;
            }
        }
    }
}
