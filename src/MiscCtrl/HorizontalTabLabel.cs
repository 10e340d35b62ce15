// MiscCtrl: HorizontalTabLabel, a label drawn as a tab: a filled shape with rounded corners on
// the side that TabOrientation names, its text shadowed inside.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class HorizontalTabLabel : Control
    {
        //----------------------------------------------------------------------------------------
        public HorizontalTabLabel()
        {
            // User painting with double buffering and redraw on resize repaints the whole tab on
            // every size change without flicker. It also allows a transparent BackColor.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            TabStop = false;
        }

        //----------------------------------------------------------------------------------------
        public int CornerAngle { get; set; } = 5;
        public Color TabColor { get; set; } = Color.Black;
        public Color TabBorderColor { get; set; } = Color.Black;
        public GfxLib.TPosition TabOrientation { get; set; } = GfxLib.TPosition.Top;
        public Color ShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int ShadowDepth { get; set; } = 1;
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;

        /// <summary>
        /// The text is drawn in OnPaint, so a text change has to invalidate the control to show up.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.TextRenderingHint = TextRendering;
            // The background is filled only when it is not fully transparent, so otherwise the
            // parent shows through around the rounded corners.
            if (BackColor.A > 0) using (SolidBrush B = new SolidBrush(BackColor)) G.FillRectangle(B, ClientRectangle);
            // One pixel smaller than the control, so the border stroke along the right and bottom
            // edges stays visible.
            Rectangle R = new Rectangle(0, 0, Width - 1, Height - 1);
            // D is the corner diameter: twice CornerAngle, capped at the shorter side and at least
            // 1. CornerAngle 5 on a 100x20 label gives 10, and on a 100x6 label it gives 5.
            int D = Math.Max(1, Math.Min(CornerAngle * 2, Math.Min(R.Width, R.Height)));
            using (GraphicsPath P = new GraphicsPath())
            {
                // Rounded on the tab's side, square on the side that touches the page
                if (TabOrientation == GfxLib.TPosition.Bottom)
                {
                    P.AddLine(R.Left, R.Top, R.Right, R.Top);
                    P.AddArc(R.Right - D, R.Bottom - D, D, D, 0, 90);
                    P.AddArc(R.Left, R.Bottom - D, D, D, 90, 90);
                }
                else
                {
                    // Every orientation other than Bottom is drawn as Top: rounded at the top,
                    // flat along the bottom.
                    P.AddArc(R.Left, R.Top, D, D, 180, 90);
                    P.AddArc(R.Right - D, R.Top, D, D, 270, 90);
                    P.AddLine(R.Right, R.Bottom, R.Left, R.Bottom);
                }
                P.CloseFigure();
                using (SolidBrush B = new SolidBrush(TabColor)) G.FillPath(B, P);
                using (Pen Pn = new Pen(TabBorderColor)) G.DrawPath(Pn, P);
            }
            // The text is inset by 2 pixels on each side and drawn with its shadow through
            // MiscDraw.Text.
            MiscDraw.Text(G, Text, Font, ForeColor, new RectangleF(2, 0, Width - 4, Height), ContentAlignment.MiddleCenter, TextTrimming, ShadowColor, ShadowDepth);
        }
    }
}
