// GlassCtrl: GlassSeparator, an etched line (a dark line beside a light one) across or along its
// area, placed by Alignment inside its margins, used between the buttons of a bar.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlassCtrl
{
    public class GlassSeparator : Control
    {
        //----------------------------------------------------------------------------------------
        public enum Alignments
        {
            /// <summary>Against the left (vertical line) or top (horizontal line) margin.</summary>
            Left,
            /// <summary>In the middle of the width (vertical line) or height (horizontal line).</summary>
            Center,
            /// <summary>In the middle, like Center.</summary>
            Middle
        }

        /// <summary>
        /// Only Left is tested in OnPaint; Center and Middle both centre the line.
        /// </summary>
        private Alignments FAlignment = Alignments.Center;
        /// <summary>
        /// The margins are not clamped. Margins that together reach the control's size leave no
        /// room, and nothing is drawn.
        /// </summary>
        private int FBottomMargin = 1, FLeftMargin = 1, FRightMargin = 1, FTopMargin = 1;
        /// <summary>
        /// Semi-transparent dark and light lines give the etched look over any background colour.
        /// </summary>
        private Color FColorLeftTop = Color.FromArgb(50, 0, 0, 0);
        private Color FColorRightBottom = Color.FromArgb(50, 255, 255, 255);
        private CompositingQuality FCompositingQuality = CompositingQuality.HighQuality;
        private TOrientation FOrientation = TOrientation.Vertical;
        private SmoothingMode FSmoothingMode = SmoothingMode.AntiAlias;

        //----------------------------------------------------------------------------------------
        public GlassSeparator()
        {
            // User painting with double buffering, redrawn on resize. A transparent BackColor is
            // allowed only because SupportsTransparentBackColor is set first.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            // Not selectable and no tab stop, so the separator never takes focus.
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
            // The default 8×20 suits the vertical orientation set above.
            Size = new Size(8, 20);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        public Alignments Alignment { get { return FAlignment; } set { FAlignment = value; Invalidate(); } }
        public int BottomMargin { get { return FBottomMargin; } set { FBottomMargin = value; Invalidate(); } }
        public int LeftMargin { get { return FLeftMargin; } set { FLeftMargin = value; Invalidate(); } }
        public int RightMargin { get { return FRightMargin; } set { FRightMargin = value; Invalidate(); } }
        public int TopMargin { get { return FTopMargin; } set { FTopMargin = value; Invalidate(); } }
        public Color ColorLeftTop { get { return FColorLeftTop; } set { FColorLeftTop = value; Invalidate(); } }
        public Color ColorRightBottom { get { return FColorRightBottom; } set { FColorRightBottom = value; Invalidate(); } }
        public CompositingQuality CompositingQuality { get { return FCompositingQuality; } set { FCompositingQuality = value; Invalidate(); } }
        public TOrientation Orientation { get { return FOrientation; } set { FOrientation = value; Invalidate(); } }
        public SmoothingMode SmoothingMode { get { return FSmoothingMode; } set { FSmoothingMode = value; Invalidate(); } }
        #endregion

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = FSmoothingMode;
            g.PixelOffsetMode = PixelOffsetMode.Half; // 1-pixel lines stay sharp when smoothed
            g.CompositingQuality = FCompositingQuality;
            // The line is drawn inside the margins. For example, the default 8×20 with margins of
            // 1 gives a 6×18 rectangle.
            Rectangle r = new Rectangle(FLeftMargin, FTopMargin, Width - FLeftMargin - FRightMargin, Height - FTopMargin - FBottomMargin);
            if (r.Width < 1 || r.Height < 1) return;

            using (Pen dark = new Pen(FColorLeftTop))
            using (Pen light = new Pen(FColorRightBottom))
            {
                if (FOrientation == TOrientation.Vertical)
                {
                    // x centres the two-pixel pair. For example, r.Left 1 and width 6 give x = 3,
                    // with lines at 3 and 4. Left puts the dark line right on the left margin.
                    int x = FAlignment == Alignments.Left ? r.Left : r.Left + (r.Width - 2) / 2;
                    // The line ends at r.Bottom - 1, the last row inside the rectangle.
                    g.DrawLine(dark, x, r.Top, x, r.Bottom - 1);
                    g.DrawLine(light, x + 1, r.Top, x + 1, r.Bottom - 1);
                }
                else
                {
                    // A horizontal line treats Left as the top margin, and the dark line lies
                    // above the light one.
                    int y = FAlignment == Alignments.Left ? r.Top : r.Top + (r.Height - 2) / 2;
                    g.DrawLine(dark, r.Left, y, r.Right - 1, y);
                    g.DrawLine(light, r.Left, y + 1, r.Right - 1, y + 1);
                }
            }
        }
    }
}
