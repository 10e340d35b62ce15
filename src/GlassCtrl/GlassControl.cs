// GlassCtrl: GlassControl, the base of GlassBtn and GlassPanel. It paints a glass surface (two
// gradients, rounded corners, an outer and an inner border, a glow) and lays out inside it an
// image, a text and a sub-text below the text, in the alignment and order the settings give.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GlassCtrl
{
    [ToolboxItem(false)]
    public abstract class GlassControl : Control
    {
        private TAlignment FAlignment = TAlignment.MiddleCenter;
        private Color FBorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
        private Color FBorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
        private int FBorderInnerWidth = 0;
        private int FBorderMargin = 5;
        private Color FBorderOuterColor1 = Color.White;
        private Color FBorderOuterColor2 = Color.Silver;
        private int FBorderOuterWidth = 1;
        private Color FBottomColor1 = Color.Silver;
        private Color FBottomColor2 = Color.Gainsboro;
        private bool FBottomRound = true;
        private CompositingQuality FCompositingQuality = CompositingQuality.HighQuality;
        private int FCornerAngle = 8;
        private Image FImage = null;
        private int FImage2TextSpacing = 2;
        private bool FImageBlink = false;
        private int FImageBlinkInterval = 700;
        private TOrientation FOrientation = TOrientation.Horizontal;
        private SmoothingMode FSmoothingMode = SmoothingMode.AntiAlias;
        private TStyle FStyle = TStyle.Vista;
        private string FSubText = "";
        private Color FSubTextColor = Color.Black;
        private Font FSubTextFont = new Font("Arial", 10F);
        private int FText2SubTextSpacing = 0;
        private bool FTextBlink = false;
        private int FTextBlinkInterval = 700;
        private TextImageRelation FTextImageRelation = TextImageRelation.ImageBeforeText;
        private TextRenderingHint FTextRendering = TextRenderingHint.ClearTypeGridFit;
        private Color FTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int FTextShadowDepth = 0;
        private Color FTopColor1 = Color.WhiteSmoke;
        private Color FTopColor2 = Color.LightGray;
        private bool FTopRound = true;

        private Timer BlinkTimer = null;
        private bool BlinkOn = true;

        //----------------------------------------------------------------------------------------
        protected GlassControl()
        {
            // User painting with double buffering and a full repaint on every resize, so the
            // rounded outline is rebuilt at the new size. SupportsTransparentBackColor must be set
            // before the next line, because a plain Control refuses a transparent BackColor
            // without it.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        //----------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The timer exists only once blinking has been switched on. It is released here and
            // the field cleared, so a later call does not use a disposed timer.
            if (disposing && BlinkTimer != null)
            {
                BlinkTimer.Dispose();
                BlinkTimer = null;
            }
            base.Dispose(disposing);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        public TAlignment Alignment { get { return FAlignment; } set { FAlignment = value; Invalidate(); } }
        public Color BorderInnerColor1 { get { return FBorderInnerColor1; } set { FBorderInnerColor1 = value; Invalidate(); } }
        public Color BorderInnerColor2 { get { return FBorderInnerColor2; } set { FBorderInnerColor2 = value; Invalidate(); } }
        /// <summary>
        /// Negative widths are clamped to 0, and PaintBorders skips a border whose width is 0.
        /// </summary>
        public int BorderInnerWidth { get { return FBorderInnerWidth; } set { FBorderInnerWidth = Math.Max(0, value); Invalidate(); } }
        public int BorderMargin { get { return FBorderMargin; } set { FBorderMargin = Math.Max(0, value); Invalidate(); } }
        public Color BorderOuterColor1 { get { return FBorderOuterColor1; } set { FBorderOuterColor1 = value; Invalidate(); } }
        public Color BorderOuterColor2 { get { return FBorderOuterColor2; } set { FBorderOuterColor2 = value; Invalidate(); } }
        public int BorderOuterWidth { get { return FBorderOuterWidth; } set { FBorderOuterWidth = Math.Max(0, value); Invalidate(); } }
        public Color BottomColor1 { get { return FBottomColor1; } set { FBottomColor1 = value; Invalidate(); } }
        public Color BottomColor2 { get { return FBottomColor2; } set { FBottomColor2 = value; Invalidate(); } }
        public bool BottomRound { get { return FBottomRound; } set { FBottomRound = value; Invalidate(); } }
        public CompositingQuality CompositingQuality { get { return FCompositingQuality; } set { FCompositingQuality = value; Invalidate(); } }
        /// <summary>
        /// Exposed as long but stored as int. RoundRect uses it as the corner radius in pixels.
        /// </summary>
        public long CornerAngle { get { return FCornerAngle; } set { FCornerAngle = (int)Math.Max(0, value); Invalidate(); } }
        public Image Image { get { return FImage; } set { FImage = value; Invalidate(); } }
        /// <summary>
        /// Not clamped, so a negative value pulls the text back over the image.
        /// </summary>
        public int Image2TextSpacing { get { return FImage2TextSpacing; } set { FImage2TextSpacing = value; Invalidate(); } }
        /// <summary>
        /// The blink setters call UpdateBlink instead of Invalidate, so the shared timer starts or
        /// stops, and a repaint still follows.
        /// </summary>
        public bool ImageBlink { get { return FImageBlink; } set { FImageBlink = value; UpdateBlink(); } }
        /// <summary>
        /// Interval in milliseconds, never below 50.
        /// </summary>
        public int ImageBlinkInterval { get { return FImageBlinkInterval; } set { FImageBlinkInterval = Math.Max(50, value); UpdateBlink(); } }
        public TOrientation Orientation { get { return FOrientation; } set { FOrientation = value; Invalidate(); } }
        public SmoothingMode SmoothingMode { get { return FSmoothingMode; } set { FSmoothingMode = value; Invalidate(); } }
        public TStyle Style { get { return FStyle; } set { FStyle = value; Invalidate(); } }
        /// <summary>
        /// Stored as "" when set to null, so PaintContent can read its Length without a null check.
        /// </summary>
        public string SubText { get { return FSubText; } set { FSubText = value ?? ""; Invalidate(); } }
        public Color SubTextColor { get { return FSubTextColor; } set { FSubTextColor = value; Invalidate(); } }
        /// <summary>
        /// A null value takes the control's Font as it is at that moment; later Font changes do not
        /// reach the sub-text.
        /// </summary>
        public Font SubTextFont { get { return FSubTextFont; } set { FSubTextFont = value ?? Font; Invalidate(); } }
        /// <summary>
        /// Applied only when both a text and a sub-text are present.
        /// </summary>
        public int Text2SubTextSpacing { get { return FText2SubTextSpacing; } set { FText2SubTextSpacing = value; Invalidate(); } }
        public bool TextBlink { get { return FTextBlink; } set { FTextBlink = value; UpdateBlink(); } }
        public int TextBlinkInterval { get { return FTextBlinkInterval; } set { FTextBlinkInterval = Math.Max(50, value); UpdateBlink(); } }
        public TextImageRelation TextImageRelation { get { return FTextImageRelation; } set { FTextImageRelation = value; Invalidate(); } }
        public TextRenderingHint TextRendering { get { return FTextRendering; } set { FTextRendering = value; Invalidate(); } }
        public Color TextShadowColor { get { return FTextShadowColor; } set { FTextShadowColor = value; Invalidate(); } }
        public int TextShadowDepth { get { return FTextShadowDepth; } set { FTextShadowDepth = Math.Max(0, value); Invalidate(); } }
        public Color TopColor1 { get { return FTopColor1; } set { FTopColor1 = value; Invalidate(); } }
        public Color TopColor2 { get { return FTopColor2; } set { FTopColor2 = value; Invalidate(); } }
        public bool TopRound { get { return FTopRound; } set { FTopRound = value; Invalidate(); } }
        #endregion

        #region What the derived control decides
        //----------------------------------------------------------------------------------------
        /// <summary>True for the flat web look: the glass shows only when the rendering asks for it.</summary>
        protected abstract bool Flat { get; }
        /// <summary>
        /// DrawAll makes a flat control show its glass even when idle (see the test in OnPaint).
        /// </summary>
        protected virtual TDefaultRendering DefaultLook { get { return TDefaultRendering.DrawAll; } }
        /// <summary>
        /// For a flat control with the mouse over it, DrawAll brings the glass back.
        /// </summary>
        protected virtual TOverRendering OverLook { get { return TOverRendering.DrawAll; } }
        /// <summary>
        /// PaintGlow fades this colour from alpha 0 at the top of the glow to alpha 200 at the
        /// bottom.
        /// </summary>
        protected virtual Color Glow { get { return Color.AliceBlue; } }
        /// <summary>Mouse over the control.</summary>
        protected virtual bool Hot { get { return false; } }
        /// <summary>Mouse button held down on the control.</summary>
        protected virtual bool Pressed { get { return false; } }
        /// <summary>
        /// PaintContent uses this, not Image, for both layout and drawing, so a derived control can
        /// show another image in some states.
        /// </summary>
        protected virtual Image ImageToDraw { get { return FImage; } }
        protected virtual Color SubShadowColor { get { return FTextShadowColor; } }
        /// <summary>
        /// 0 here means the sub-text has no shadow unless a derived control overrides this,
        /// whatever TextShadowDepth says.
        /// </summary>
        protected virtual int SubShadowDepth { get { return 0; } }
        #endregion

        #region Blink
        //----------------------------------------------------------------------------------------
        private void UpdateBlink()
        {
            // A single timer and a single BlinkOn flag serve both text and image, so when both
            // blink they toggle together.
            if (FTextBlink || FImageBlink)
            {
                if (BlinkTimer == null)
                {
                    // Created on first need. Each tick flips BlinkOn and repaints, and
                    // PaintContent hides the blinking parts while BlinkOn is false.
                    BlinkTimer = new Timer();
                    BlinkTimer.Tick += delegate { BlinkOn = !BlinkOn; Invalidate(); };
                }
                // When both blink, the text interval wins. For example, with text at 700 and image
                // at 300, both toggle every 700 ms.
                BlinkTimer.Interval = FTextBlink ? FTextBlinkInterval : FImageBlinkInterval;
                // In the designer the timer stays disabled, so the content does not flash there.
                BlinkTimer.Enabled = !DesignMode;
            }
            else
            {
                // The timer is kept for reuse. BlinkOn is reset so that nothing is left hidden
                // when blinking stops on an "off" phase.
                if (BlinkTimer != null) BlinkTimer.Enabled = false;
                BlinkOn = true;
            }
            Invalidate();
        }
        #endregion

        #region Painting
        //----------------------------------------------------------------------------------------
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Invalidate(); }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override void OnPaddingChanged(EventArgs e) { base.OnPaddingChanged(e); Invalidate(); }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = FSmoothingMode;
            g.CompositingQuality = FCompositingQuality;
            g.TextRenderingHint = FTextRendering;

            // One pixel short on the right and bottom, so a 1-pixel stroke along those edges stays
            // inside the client area. For example, Width 100 gives x from 0 to 99.
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            // A control 1 pixel or less wide or high draws nothing at all, not even content.
            if (r.Width <= 0 || r.Height <= 0) return;

            // A disabled control never looks hot or pressed.
            bool pressed = Pressed && Enabled;
            bool hot = Hot && Enabled;
            // A non-flat control always shows its glass. A flat one shows it only when DefaultLook
            // is DrawAll, when pressed, or when hot with OverLook DrawAll; otherwise only the
            // borders and content are drawn.
            bool back = !Flat || DefaultLook == TDefaultRendering.DrawAll || pressed || (hot && OverLook == TOverRendering.DrawAll);

            // One outline serves as the clip for both glass and glow, and it is disposed before
            // the content is drawn.
            using (GraphicsPath path = RoundRect(r, FCornerAngle))
            {
                if (back) PaintGlass(g, r, path, pressed);
                if (hot) PaintGlow(g, r, path);
                // Borders are drawn after the glass and glow so they sit on top; content comes
                // last, above everything.
                PaintBorders(g, r);
            }
            PaintContent(g);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Rectangle with rounded corners; TopRound and BottomRound choose which corners are round.</summary>
        protected GraphicsPath RoundRect(Rectangle r, int radius)
        {
            GraphicsPath p = new GraphicsPath();
            // d is the arc diameter, capped by the shorter side so opposite arcs cannot overlap.
            // For example, radius 8 on a 100×20 rectangle gives d = 16, and radius 20 gives d =
            // 20, which makes half-round ends.
            int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
            // With a radius of 0 (d = 0) a plain rectangle is used and TopRound/BottomRound are
            // ignored.
            if (d <= 1)
            {
                p.AddRectangle(r);
                return p;
            }
            // A zero-length line stands in for a square corner. This keeps the four corners in
            // clockwise order, so CloseFigure joins them with straight edges.
            if (FTopRound) p.AddArc(r.Left, r.Top, d, d, 180, 90); else p.AddLine(r.Left, r.Top, r.Left, r.Top);
            if (FTopRound) p.AddArc(r.Right - d, r.Top, d, d, 270, 90); else p.AddLine(r.Right, r.Top, r.Right, r.Top);
            if (FBottomRound) p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else p.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if (FBottomRound) p.AddArc(r.Left, r.Bottom - d, d, d, 90, 90); else p.AddLine(r.Left, r.Bottom, r.Left, r.Bottom);
            p.CloseFigure();
            return p;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Upper half from TopColor1 to TopColor2, lower half from BottomColor1 to BottomColor2;
        /// pressed, the two halves swap so the glass looks pushed in.</summary>
        protected virtual void PaintGlass(Graphics g, Rectangle r, GraphicsPath path, bool pressed)
        {
            // The clip is narrowed to the rounded outline so the rectangular fills take its shape,
            // and it is put back at the end.
            Region old = g.Clip;
            g.SetClip(path, CombineMode.Intersect);
            // The top gets half the height and the bottom gets the rest plus one row; both fills
            // are one column wider because r stops one pixel short. For example, Height 41 gives
            // r.Height 40 and half 20, so the top covers rows 0–19 and the bottom covers rows
            // 20–40.
            int half = r.Height / 2;
            Rectangle top = new Rectangle(r.Left, r.Top, r.Width + 1, Math.Max(1, half));
            Rectangle bottom = new Rectangle(r.Left, r.Top + half, r.Width + 1, Math.Max(1, r.Height - half + 1));
            // When pressed, the top half runs BottomColor2→BottomColor1 and the bottom half runs
            // TopColor2→TopColor1, so the whole surface is flipped upside down.
            Color t1 = pressed ? FBottomColor2 : FTopColor1, t2 = pressed ? FBottomColor1 : FTopColor2;
            Color b1 = pressed ? FTopColor2 : FBottomColor1, b2 = pressed ? FTopColor1 : FBottomColor2;
            // The brush rectangle starts one row above the fill and is one row taller than it.
            using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(top.X, top.Y - 1, top.Width, top.Height + 1), t1, t2, LinearGradientMode.Vertical))
                g.FillRectangle(br, top);
            using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(bottom.X, bottom.Y - 1, bottom.Width, bottom.Height + 1), b1, b2, LinearGradientMode.Vertical))
                g.FillRectangle(br, bottom);
            g.Clip = old;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Light rising from the bottom edge in the glow colour, inside BorderMargin.</summary>
        private void PaintGlow(Graphics g, Rectangle r, GraphicsPath path)
        {
            // The glow is clipped to the same outline as the glass.
            Region old = g.Clip;
            g.SetClip(path, CombineMode.Intersect);
            // The glow covers the lower two thirds. For example, r.Height 30 gives a band starting
            // at y 10, 21 rows high.
            Rectangle gr = new Rectangle(r.Left + 1, r.Top + r.Height / 3, r.Width - 1, r.Height - r.Height / 3 + 1);
            // This skips controls too small for the band; a LinearGradientBrush cannot be built on
            // a zero-size rectangle.
            if (gr.Width > 0 && gr.Height > 0)
                using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(gr.X, gr.Y - 1, gr.Width, gr.Height + 1), Color.FromArgb(0, Glow), Color.FromArgb(200, Glow), LinearGradientMode.Vertical))
                    g.FillRectangle(br, gr);
            g.Clip = old;
        }

        //----------------------------------------------------------------------------------------
        private void PaintBorders(Graphics g, Rectangle r)
        {
            if (FBorderOuterWidth > 0)
            {
                // The pen is centred on the path, so the outline is pulled in by half the extra
                // width. For example, width 3 gives an inset of 1, while widths 1 and 2 give 0.
                // The brush spans the whole control, so the colour runs top to bottom of the
                // control.
                Rectangle ro = Rectangle.Inflate(r, -(FBorderOuterWidth - 1) / 2, -(FBorderOuterWidth - 1) / 2);
                using (GraphicsPath p = RoundRect(ro, FCornerAngle))
                using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width + 1, r.Height + 2), FBorderOuterColor1, FBorderOuterColor2, LinearGradientMode.Vertical))
                using (Pen pen = new Pen(br, FBorderOuterWidth))
                    g.DrawPath(pen, p);
            }
            if (FBorderInnerWidth > 0)
            {
                // The inner border sits inside the outer one, and its radius shrinks by the same
                // inset so the curves stay parallel. For example, outer 1 and inner 3 give an
                // inset of 2, so radius 8 becomes 6.
                int inset = FBorderOuterWidth + (FBorderInnerWidth - 1) / 2;
                Rectangle ri = Rectangle.Inflate(r, -inset, -inset);
                // This is skipped when the insets leave no room.
                if (ri.Width > 0 && ri.Height > 0)
                    using (GraphicsPath p = RoundRect(ri, Math.Max(0, FCornerAngle - inset)))
                    using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(ri.X, ri.Y - 1, ri.Width + 1, ri.Height + 2), FBorderInnerColor1, FBorderInnerColor2, LinearGradientMode.Vertical))
                    using (Pen pen = new Pen(br, FBorderInnerWidth))
                        g.DrawPath(pen, p);
            }
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Image, text and sub-text, placed as a block by Alignment within the padded area;
        /// a vertical control draws the same block turned by -90°.</summary>
        private void PaintContent(Graphics g)
        {
            // The content area is the client area minus Padding.
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            // The state is saved so that the rotation below and any changes do not outlast this
            // method.
            GraphicsState state = g.Save();
            if (FOrientation == TOrientation.Vertical)
            {
                // The origin moves to the bottom-left corner and the axes turn, so x runs up the
                // control and y runs right. Width and height swap, and Padding.Bottom becomes the
                // left margin. For example, a 30×120 control with no padding lays out in a 120×30
                // area.
                g.TranslateTransform(0, Height);
                g.RotateTransform(-90);
                area = new Rectangle(Padding.Bottom, Padding.Left, Height - Padding.Vertical, Width - Padding.Horizontal);
            }
            // The state is restored before the early return too, so the transform never leaks.
            if (area.Width <= 0 || area.Height <= 0) { g.Restore(state); return; }

            Image img = ImageToDraw;
            // A blinked-off image still takes its place in the layout, so the text does not jump
            // with each tick.
            bool showImage = img != null && (!FImageBlink || BlinkOn);
            // The image is laid out and drawn at its own size, never scaled to the control.
            Size imgSize = img != null ? img.Size : Size.Empty;
            string text = Text ?? "";
            bool hasText = text.Length > 0, hasSub = FSubText.Length > 0;

            // Text stays on a single line and ends in an ellipsis when it is too long for its
            // width.
            StringFormat fmt = new StringFormat(StringFormat.GenericDefault);
            fmt.Trimming = StringTrimming.EllipsisCharacter;
            fmt.FormatFlags |= StringFormatFlags.NoWrap;

            // Measuring is capped at the area's width.
            SizeF ts = hasText ? g.MeasureString(text, Font, area.Width, fmt) : SizeF.Empty;
            SizeF ss = hasSub ? g.MeasureString(FSubText, FSubTextFont, area.Width, fmt) : SizeF.Empty;
            // The text column is as wide as the wider of the text and sub-text, and as high as
            // both together plus the spacing when both exist. For example, 14.2 + 12.1 + 2 rounds
            // up to 29.
            int textW = (int)Math.Ceiling(Math.Max(ts.Width, ss.Width));
            int textH = (int)Math.Ceiling(ts.Height + (hasSub ? ss.Height + (hasText ? FText2SubTextSpacing : 0) : 0));

            // Any other relation, such as Overlay, is neither and falls to the default case, where
            // image and text are centred over each other.
            bool sideBySide = FTextImageRelation == TextImageRelation.ImageBeforeText || FTextImageRelation == TextImageRelation.TextBeforeImage;
            bool stacked = FTextImageRelation == TextImageRelation.ImageAboveText || FTextImageRelation == TextImageRelation.TextAboveImage;
            // The gap is used only when there is both an image and some text.
            int gap = (img != null && textW > 0) ? FImage2TextSpacing : 0;
            // Side by side, the text gets only what the image leaves. For example, an area of 100,
            // image 32 and gap 2 cut 80 down to 66, with an ellipsis.
            if (sideBySide) textW = Math.Min(textW, Math.Max(0, area.Width - imgSize.Width - gap));
            else textW = Math.Min(textW, area.Width);

            Size block;
            if (sideBySide) block = new Size(imgSize.Width + gap + textW, Math.Max(imgSize.Height, textH));
            else if (stacked) block = new Size(Math.Max(imgSize.Width, textW), imgSize.Height + gap + textH);
            else block = new Size(Math.Max(imgSize.Width, textW), Math.Max(imgSize.Height, textH));

            // Alignment is read as a cell of a 3×3 grid: column = value mod 3 and row = value div
            // 3. The enum's values must therefore run row by row from top-left; for example, 5
            // gives column 2 (right) and row 1 (middle).
            int col = (int)FAlignment % 3, row = (int)FAlignment / 3;
            // A block larger than the area gets a negative offset and overflows on both sides
            // (centre) or on the near side (right or bottom).
            int bx = col == 0 ? area.Left : col == 1 ? area.Left + (area.Width - block.Width) / 2 : area.Right - block.Width;
            int by = row == 0 ? area.Top : row == 1 ? area.Top + (area.Height - block.Height) / 2 : area.Bottom - block.Height;

            Point ip, tp;
            // Inside the block the parts follow each other along the layout direction, and the
            // smaller one is centred across it.
            switch (FTextImageRelation)
            {
                case TextImageRelation.ImageBeforeText:
                    ip = new Point(bx, by + (block.Height - imgSize.Height) / 2);
                    tp = new Point(bx + imgSize.Width + gap, by + (block.Height - textH) / 2);
                    break;
                case TextImageRelation.TextBeforeImage:
                    tp = new Point(bx, by + (block.Height - textH) / 2);
                    ip = new Point(bx + textW + gap, by + (block.Height - imgSize.Height) / 2);
                    break;
                case TextImageRelation.ImageAboveText:
                    ip = new Point(bx + (block.Width - imgSize.Width) / 2, by);
                    tp = new Point(bx + (block.Width - textW) / 2, by + imgSize.Height + gap);
                    break;
                case TextImageRelation.TextAboveImage:
                    tp = new Point(bx + (block.Width - textW) / 2, by);
                    ip = new Point(bx + (block.Width - imgSize.Width) / 2, by + textH + gap);
                    break;
                default:
                    ip = new Point(bx + (block.Width - imgSize.Width) / 2, by + (block.Height - imgSize.Height) / 2);
                    tp = new Point(bx + (block.Width - textW) / 2, by + (block.Height - textH) / 2);
                    break;
            }

            if (showImage)
            {
                // Disabled, the image is drawn greyed by ControlPaint.
                if (Enabled) g.DrawImage(img, new Rectangle(ip, imgSize));
                else ControlPaint.DrawImageDisabled(g, img, ip.X, ip.Y, Color.Transparent);
            }

            // When the image leaves no width, the text and sub-text are dropped entirely.
            if ((hasText || hasSub) && textW > 0 && (!FTextBlink || BlinkOn))
            {
                // Text and sub-text line up on the same side as the block's column, so unequal
                // widths align together.
                fmt.Alignment = col == 0 ? StringAlignment.Near : col == 1 ? StringAlignment.Center : StringAlignment.Far;
                Color fore = Enabled ? ForeColor : SystemColors.GrayText;
                if (hasText)
                {
                    RectangleF tr = new RectangleF(tp.X, tp.Y, textW, ts.Height);
                    DrawText(g, text, Font, fore, FTextShadowColor, FTextShadowDepth, tr, fmt);
                }
                if (hasSub)
                {
                    // The sub-text goes under the text, or to the text's place when there is none.
                    float sy = tp.Y + (hasText ? ts.Height + FText2SubTextSpacing : 0);
                    RectangleF sr = new RectangleF(tp.X, sy, textW, ss.Height);
                    DrawText(g, FSubText, FSubTextFont, Enabled ? FSubTextColor : SystemColors.GrayText, SubShadowColor, SubShadowDepth, sr, fmt);
                }
            }
            // The format is disposed and the saved state restored here, after both the image and
            // text drawing paths.
            fmt.Dispose();
            g.Restore(state);
        }

        //----------------------------------------------------------------------------------------
        private static void DrawText(Graphics g, string s, Font f, Color c, Color shadow, int depth, RectangleF r, StringFormat fmt)
        {
            // The shadow is drawn first, shifted by depth down and right, and the text is drawn
            // over it.
            if (depth > 0)
                using (SolidBrush sb = new SolidBrush(shadow))
                    g.DrawString(s, f, sb, new RectangleF(r.X + depth, r.Y + depth, r.Width, r.Height), fmt);
            using (SolidBrush b = new SolidBrush(c))
                g.DrawString(s, f, b, r, fmt);
        }
        #endregion
    }
}
