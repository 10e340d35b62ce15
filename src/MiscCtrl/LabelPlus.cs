// MiscCtrl: LabelPlus, a label that draws borders, a gradient background, an image beside its
// text, a shadowed text, may act as a link or a check, blink, and slide a text too long for it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Timers drive blinking and sliding by flipping flags or moving an offset and asking for a
    /// repaint; OnPaint builds the look from those values each time, in the order background,
    /// gradient, borders, image, middle line, text.
    /// </summary>
    public class LabelPlus : Control
    {
        private bool _Over = false;
        private bool _Checked = false;
        private bool _ImageBlinkOn = true, _TextBlinkOn = true;
        private Timer _ImageBlinkTimer = new Timer();
        private Timer _TextBlinkTimer = new Timer();
        private Timer _SlideTimer = new Timer();
        /// <summary>
        /// Pixels the text is moved left by AutoSlide; 0 is the resting position.
        /// </summary>
        private int _SlideOffset = 0;
        /// <summary>
        /// Milliseconds of pause left at an end of the slide, counted down by the timer interval.
        /// </summary>
        private int _SlideWait = 0;
        private ToolTip _ToolTip = new ToolTip();
        private string _CheckedToolTip = "", _UnCheckedToolTip = "";

        public event EventHandler LinkClick;

        //----------------------------------------------------------------------------------------
        public LabelPlus()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            TabStop = false;
            _ImageBlinkTimer.Interval = 700; _TextBlinkTimer.Interval = 700;
            _ImageBlinkTimer.Tick += (s, e) => { _ImageBlinkOn = !_ImageBlinkOn; Invalidate(); };
            _TextBlinkTimer.Tick += (s, e) => { _TextBlinkOn = !_TextBlinkOn; Invalidate(); };
            // A 10 ms interval, moving the text one pixel per tick.
            _SlideTimer.Interval = 10;
            _SlideTimer.Tick += SlideTimer_Tick;
        }

        #region Propriétés
        //----------------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border Borders { get; } = new Ctrls.Properties.Border();
        /// <summary>
        /// Content serialization makes the designer save the inner values of these get-only
        /// settings objects.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.GradientBackground GradientBackground { get; } = new Ctrls.Properties.GradientBackground();
        public Padding BordersMargin { get; set; } = new Padding(0);

        private bool _ShowLeftBorder, _ShowTopBorder, _ShowRightBorder, _ShowBottomBorder, _MiddleHorizontalLine;
        /// <summary>
        /// Each side flag draws one line in BorderColor at BorderWidth, on top of whatever Borders
        /// draws.
        /// </summary>
        public bool ShowLeftBorder { get { return _ShowLeftBorder; } set { _ShowLeftBorder = value; Invalidate(); } }
        public bool ShowTopBorder { get { return _ShowTopBorder; } set { _ShowTopBorder = value; Invalidate(); } }
        public bool ShowRightBorder { get { return _ShowRightBorder; } set { _ShowRightBorder = value; Invalidate(); } }
        public bool ShowBottomBorder { get { return _ShowBottomBorder; } set { _ShowBottomBorder = value; Invalidate(); } }
        /// <summary>A line across the middle of the label, on both sides of the text.</summary>
        public bool MiddleHorizontalLine { get { return _MiddleHorizontalLine; } set { _MiddleHorizontalLine = value; Invalidate(); } }
        private Color _BorderColor = Color.LightGray;
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        public int BorderWidth { get; set; } = 1;

        private Image _Image;
        public Image Image { get { return _Image; } set { _Image = value; Invalidate(); } }
        public int Image2TextSpacing { get; set; } = 0;
        public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
        private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        public ContentAlignment TextAlignment { get { return _TextAlignment; } set { _TextAlignment = value; Invalidate(); } }
        public Padding TextMargin { get; set; } = new Padding(0);
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.None;
        public Color TextShadowColor { get; set; } = Color.FromArgb(20, 0, 0, 0);
        public int TextShadowDepth { get; set; } = 0;

        public bool ImageBlink
        {
            get { return _ImageBlinkTimer.Enabled; }
            // Resetting the phase first brings the image back at once when blinking stops; in
            // design mode the timer stays off.
            set { _ImageBlinkOn = true; _ImageBlinkTimer.Enabled = value && !DesignMode; Invalidate(); }
        }
        public int ImageBlinkInterval { get { return _ImageBlinkTimer.Interval; } set { _ImageBlinkTimer.Interval = Math.Max(1, value); } }
        public bool TextBlink
        {
            get { return _TextBlinkTimer.Enabled; }
            set { _TextBlinkOn = true; _TextBlinkTimer.Enabled = value && !DesignMode; Invalidate(); }
        }
        public int TextBlinkInterval { get { return _TextBlinkTimer.Interval; } set { _TextBlinkTimer.Interval = Math.Max(1, value); } }

        /// <summary>The text acts as a link: hand cursor, LinkFont and LinkForeColor on hover, LinkClick on click.</summary>
        public bool LinkActive { get; set; } = false;
        public Font LinkFont { get; set; }
        public Color LinkForeColor { get; set; } = Color.Gold;

        /// <summary>A click toggles Checked; CheckedText (when not empty) replaces Text while checked.</summary>
        public bool Checkable { get; set; } = false;
        public bool Checked
        {
            get { return _Checked; }
            // Setting Checked also swaps the tooltip to the new state's text, so tooltips and
            // state can be set in any order.
            set { _Checked = value; _ToolTip.SetToolTip(this, _Checked ? _CheckedToolTip : _UnCheckedToolTip); Invalidate(); }
        }
        public string CheckedText { get; set; } = "";
        public string CheckedToolTip
        {
            get { return _CheckedToolTip; }
            set { _CheckedToolTip = value ?? ""; if (_Checked) _ToolTip.SetToolTip(this, _CheckedToolTip); }
        }
        public string UnCheckedToolTip
        {
            get { return _UnCheckedToolTip; }
            set { _UnCheckedToolTip = value ?? ""; if (!_Checked) _ToolTip.SetToolTip(this, _UnCheckedToolTip); }
        }

        /// <summary>A text wider than the label slides from right to left, waiting AutoSlideLatentTime ms at each end.</summary>
        public bool AutoSlide
        {
            get { return _AutoSlide; }
            // Switching AutoSlide restarts the slide at its beginning with no pause.
            set { _AutoSlide = value; _SlideOffset = 0; _SlideWait = 0; _SlideTimer.Enabled = value && !DesignMode; Invalidate(); }
        }
        private bool _AutoSlide = false;
        /// <summary>
        /// Pause in milliseconds at each end of the slide.
        /// </summary>
        public int AutoSlideLatentTime { get; set; } = 200;
        /// <summary>
        /// The slide interval in ms, at one pixel per tick, so a larger value slides slower.
        /// </summary>
        public int AutoSlideSpeed { get { return _SlideTimer.Interval; } set { _SlideTimer.Interval = Math.Max(1, value); } }
        #endregion

        #region Evénements
        //----------------------------------------------------------------------------------------
        private void SlideTimer_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Text)) return;
            int TextWidth;
            // The width is measured on every tick with Font, even while LinkFont is shown.
            using (Graphics G = CreateGraphics()) TextWidth = (int)G.MeasureString(Text, Font).Width;
            // How far the text overflows the space between the text margins.
            int Over = TextWidth - (Width - TextMargin.Horizontal);
            // A text that fits rests at offset 0, repainted only if it was moved.
            if (Over <= 0) { if (_SlideOffset != 0) { _SlideOffset = 0; Invalidate(); } return; }
            if (_SlideWait > 0) { _SlideWait -= _SlideTimer.Interval; return; }
            _SlideOffset++;
            // Text 150 wide in a 120-wide label without margins gives Over 30: the offset climbs
            // one pixel per tick, pauses 200 ms (20 ticks at 10 ms) at 30, then the next tick
            // reaches 31, snaps back to 0 and pauses again.
            if (_SlideOffset > Over) { _SlideOffset = 0; _SlideWait = AutoSlideLatentTime; }
            else if (_SlideOffset == Over) _SlideWait = AutoSlideLatentTime;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _Over = true;
            if (LinkActive) Cursor = Cursors.Hand;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _Over = false;
            if (LinkActive) Cursor = Cursors.Default;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            // Checked toggles before base.OnClick, so Click handlers see the new state; LinkClick
            // follows Click.
            if (Checkable) Checked = !Checked;
            base.OnClick(e);
            if (LinkActive) LinkClick?.Invoke(this, e);
        }

        /// <summary>
        /// A new text starts sliding from its beginning.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); _SlideOffset = 0; Invalidate(); }
        #endregion

        #region Dessin
        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            G.TextRenderingHint = TextRendering;
            if (BackColor.A > 0) using (SolidBrush B = new SolidBrush(BackColor)) G.FillRectangle(B, ClientRectangle);
            // The gradient, then the borders, are drawn over the fill as the settings objects
            // direct MiscDraw.
            MiscDraw.Gradient(G, ClientRectangle, GradientBackground);

            // BordersMargin insets the border rectangle from each edge.
            Rectangle Br = new Rectangle(BordersMargin.Left, BordersMargin.Top, Width - BordersMargin.Horizontal, Height - BordersMargin.Vertical);
            MiscDraw.Borders(G, Br, Borders);
            using (Pen P = new Pen(BorderColor, BorderWidth))
            {
                // Lines move inward by half the pen width so a wide pen stays inside Br:
                // BorderWidth 3 gives H 1 and a left line centred on Br.Left + 1.
                int H = BorderWidth / 2;
                if (ShowLeftBorder) G.DrawLine(P, Br.Left + H, Br.Top, Br.Left + H, Br.Bottom - 1);
                if (ShowTopBorder) G.DrawLine(P, Br.Left, Br.Top + H, Br.Right - 1, Br.Top + H);
                if (ShowRightBorder) G.DrawLine(P, Br.Right - 1 - H, Br.Top, Br.Right - 1 - H, Br.Bottom - 1);
                if (ShowBottomBorder) G.DrawLine(P, Br.Left, Br.Bottom - 1 - H, Br.Right - 1, Br.Bottom - 1 - H);
            }

            // CheckedText replaces Text only while checked and not empty.
            string Txt = (Checked && !string.IsNullOrEmpty(CheckedText)) ? CheckedText : Text;
            Font F = (LinkActive && _Over && LinkFont != null) ? LinkFont : Font;
            Color C = (LinkActive && _Over) ? LinkForeColor : ForeColor;
            // Disabled text keeps its colour at alpha 120 of 255.
            if (!Enabled) C = Color.FromArgb(120, C);

            Rectangle Area = new Rectangle(TextMargin.Left + Padding.Left, TextMargin.Top + Padding.Top,
                                           Width - TextMargin.Horizontal - Padding.Horizontal, Height - TextMargin.Vertical - Padding.Vertical);
            // The size is taken even while blinking hides the image, so the text area is reduced
            // either way and the text does not jump as the image blinks.
            Size Isz = _Image == null ? Size.Empty : _Image.Size;
            if (_Image != null && (!ImageBlink || _ImageBlinkOn))
            {
                Rectangle Ir;
                switch (TextImageRelation)
                {
                    // The image goes to the right edge, top, bottom or centre of the area by
                    // relation; ImageBeforeText and any other value put it at the left, vertically
                    // centred; a disabled image is greyed with -100.
                    case TextImageRelation.TextBeforeImage: Ir = new Rectangle(Area.Right - Isz.Width, Area.Top + (Area.Height - Isz.Height) / 2, Isz.Width, Isz.Height); break;
                    case TextImageRelation.ImageAboveText: Ir = new Rectangle(Area.Left + (Area.Width - Isz.Width) / 2, Area.Top, Isz.Width, Isz.Height); break;
                    case TextImageRelation.TextAboveImage: Ir = new Rectangle(Area.Left + (Area.Width - Isz.Width) / 2, Area.Bottom - Isz.Height, Isz.Width, Isz.Height); break;
                    case TextImageRelation.Overlay: Ir = new Rectangle(Area.Left + (Area.Width - Isz.Width) / 2, Area.Top + (Area.Height - Isz.Height) / 2, Isz.Width, Isz.Height); break;
                    default: Ir = new Rectangle(Area.Left, Area.Top + (Area.Height - Isz.Height) / 2, Isz.Width, Isz.Height); break;
                }
                MiscDraw.Image(G, _Image, Ir, 0, !Enabled, -100);
            }
            if (_Image != null)
            {
                int Sp = Image2TextSpacing;
                switch (TextImageRelation)
                {
                    // The text keeps what is left past the image and spacing: a 0,0,200,20 area
                    // with a 16x16 image and spacing 4 leaves 20,0,180,20; Overlay keeps the whole
                    // area, so the text lies over the image.
                    case TextImageRelation.ImageBeforeText: Area = new Rectangle(Area.Left + Isz.Width + Sp, Area.Top, Area.Width - Isz.Width - Sp, Area.Height); break;
                    case TextImageRelation.TextBeforeImage: Area.Width -= Isz.Width + Sp; break;
                    case TextImageRelation.ImageAboveText: Area = new Rectangle(Area.Left, Area.Top + Isz.Height + Sp, Area.Width, Area.Height - Isz.Height - Sp); break;
                    case TextImageRelation.TextAboveImage: Area.Height -= Isz.Height + Sp; break;
                }
            }

            if (MiddleHorizontalLine)
            {
                // The line runs at half the control height; with no text it spans the area,
                // otherwise the X that WebFlatBtn.Place gives is taken as the text's left edge,
                // each half stops 4 pixels from the text, and a half with no room is skipped.
                int Y = Height / 2;
                SizeF Ts = string.IsNullOrEmpty(Txt) ? SizeF.Empty : G.MeasureString(Txt, F);
                using (Pen P = new Pen(BorderColor, 1))
                {
                    if (Ts.IsEmpty) G.DrawLine(P, Area.Left, Y, Area.Right, Y);
                    else
                    {
                        Point O = WebFlatBtn.Place(Area, Size.Ceiling(Ts), TextAlignment);
                        if (O.X - 4 > Area.Left) G.DrawLine(P, Area.Left, Y, O.X - 4, Y);
                        if (O.X + Ts.Width + 4 < Area.Right) G.DrawLine(P, O.X + Ts.Width + 4, Y, Area.Right, Y);
                    }
                }
            }

            if (!string.IsNullOrEmpty(Txt) && (!TextBlink || _TextBlinkOn))
            {
                RectangleF Tr = Area;
                // At offset 0 the text is drawn in its normal alignment, with trimming off under
                // AutoSlide so its start shows whole.
                if (AutoSlide && _SlideOffset > 0)
                {
                    // The clip keeps the shifted text inside Area, off the margins and the image.
                    G.SetClip(Area);
                    // The rectangle starts _SlideOffset pixels to the left and is widened by the
                    // offset plus 1000 so the text lays out on one line, untrimmed and left
                    // aligned.
                    Tr = new RectangleF(Area.Left - _SlideOffset, Area.Top, Area.Width + _SlideOffset + 1000, Area.Height);
                    MiscDraw.Text(G, Txt, F, C, Tr, ContentAlignment.MiddleLeft, StringTrimming.None, TextShadowColor, TextShadowDepth);
                    G.ResetClip();
                }
                else MiscDraw.Text(G, Txt, F, C, Tr, TextAlignment, AutoSlide ? StringTrimming.None : TextTrimming, TextShadowColor, TextShadowDepth);
            }
            // Raising Paint last lets handlers draw over the label.
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The timers and the tooltip are created by the label itself, so it disposes them
            // here.
            if (disposing) { _ImageBlinkTimer.Dispose(); _TextBlinkTimer.Dispose(); _SlideTimer.Dispose(); _ToolTip.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion
    }
}
