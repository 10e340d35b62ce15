// MiscCtrl: LabelAngle, a label whose shadowed text is drawn turned by an angle (90 = read from
// bottom to top), moved by XDisplacement/YDisplacement; it may act as a link.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class LabelAngle : Control
    {
        /// <summary>
        /// Hover state, used only to switch font, colour and cursor while LinkActive is set.
        /// </summary>
        private bool _Over = false;

        //----------------------------------------------------------------------------------------
        public LabelAngle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            TabStop = false;
        }

        //----------------------------------------------------------------------------------------
        private int _Angle = 0;
        /// <summary>
        /// Angle in degrees; a positive value turns the text counterclockwise, since OnPaint
        /// rotates by the negated value.
        /// </summary>
        public int Angle { get { return _Angle; } set { _Angle = value; Invalidate(); } }
        public int XDisplacement { get; set; } = 0;
        public int YDisplacement { get; set; } = 0;
        public Color ShadowColor { get; set; } = Color.FromArgb(20, 0, 0, 0);
        public int ShadowDepth { get; set; } = 0;
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAlias;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        public bool LinkActive { get; set; } = false;
        public Font LinkFont { get; set; }
        public Color LinkForeColor { get; set; } = Color.Gold;

        //----------------------------------------------------------------------------------------
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); _Over = true; if (LinkActive) Cursor = Cursors.Hand; Invalidate(); }
        /// <summary>
        /// Leaving sets the cursor back to Default whether or not LinkActive is set.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); _Over = false; Cursor = Cursors.Default; Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            G.TextRenderingHint = TextRendering;
            // The background is filled only when it has some opacity, so a transparent BackColor
            // adds nothing here.
            if (BackColor.A > 0) using (SolidBrush B = new SolidBrush(BackColor)) G.FillRectangle(B, ClientRectangle);
            // Returns before any transform when there is nothing to draw.
            if (string.IsNullOrEmpty(Text)) return;
            Font F = (LinkActive && _Over && LinkFont != null) ? LinkFont : Font;
            Color C = (LinkActive && _Over) ? LinkForeColor : ForeColor;
            // Turns around the centre; the text box is the control's box turned the same way
            G.TranslateTransform(Width / 2f + XDisplacement, Height / 2f + YDisplacement);
            G.RotateTransform(-_Angle);
            // At 90, -90, 270 or 450 degrees width and height are swapped so the text lays out
            // along the control's height: a 20x100 label at 90 gets a 100x20 box; other angles, 45
            // included, keep the unturned box.
            bool Turned = (Math.Abs(_Angle) % 180) == 90;
            float W = Turned ? Height : Width, H = Turned ? Width : Height;
            MiscDraw.Text(G, Text, F, C, new RectangleF(-W / 2, -H / 2, W, H), ContentAlignment.MiddleCenter, TextTrimming, ShadowColor, ShadowDepth);
            // Resets the transform so later drawing on the same Graphics is not turned.
            G.ResetTransform();
        }
    }
}
