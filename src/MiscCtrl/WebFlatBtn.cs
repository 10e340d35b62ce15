// MiscCtrl: WebFlatBtn, a flat "web" button: back colour, borders, image and text change with
// the state (normal, hover, pressed, disabled); a second text may be drawn in its own rectangle.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Paints a clickable flat control whose look follows its state, checked in this order:
    /// disabled, pressed (left button held), hovered, then normal. A disabled control therefore
    /// ignores mouse state, and pressed wins over hover. The mouse and Enabled overrides set the
    /// private _Over and _Pressed flags and repaint. OnPaint reads those flags to choose each
    /// state's back colour, border set, image, offsets, size, opacity, text colour and font. It
    /// then lays the image and Text out inside Padding, and draws Text2 on its own in Text2Bound. A
    /// timer flips _BlinkOn on each tick, so blinking is only OnPaint hiding or greying content on
    /// alternate phases.
    /// </summary>
    public class WebFlatBtn : Control
    {
        /// <summary>
        /// True between MouseEnter and MouseLeave. It is also cleared when Enabled changes, so a
        /// re-enabled control starts unhovered.
        /// </summary>
        private bool _Over = false;
        /// <summary>
        /// Set only by a left-button MouseDown. It is cleared by any MouseUp, by MouseLeave and by
        /// Enabled changes, and in OnPaint it takes priority over _Over.
        /// </summary>
        private bool _Pressed = false;
        /// <summary>
        /// Blink phase, inverted on each tick; true is the visible phase. OnPaint only treats false
        /// as "off" while the timer runs, so a stopped blink never hides anything.
        /// </summary>
        private bool _BlinkOn = true;
        /// <summary>
        /// Owned by the control and disposed in Dispose(bool). SetBlink starts it only when
        /// BlinkImage or BlinkText is set outside design mode.
        /// </summary>
        private Timer _BlinkTimer = new Timer();
        /// <summary>
        /// Backing fields for BlinkImage and BlinkText. Setting them through the properties goes
        /// through SetBlink, which starts or stops the timer.
        /// </summary>
        private bool _BlinkImage = false, _BlinkText = false;

        //----------------------------------------------------------------------------------------
        public WebFlatBtn()
        {
            // Double buffering with all painting in WM_PAINT keeps the frequent Invalidate calls
            // from hover, press and blink ticks from flickering. ResizeRedraw is needed because
            // the layout is computed from the client size. SupportsTransparentBackColor allows a
            // Transparent BackColor or DisabledBackColor.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Cursor = Cursors.Hand;
            // Default half-period in milliseconds: 700 ms shown, then 700 ms off.
            _BlinkTimer.Interval = 700;
            // Each tick only inverts the phase and repaints; OnPaint decides what to hide.
            _BlinkTimer.Tick += (s, e) => { _BlinkOn = !_BlinkOn; Invalidate(); };
        }

        #region Propriétés
        //----------------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border Borders { get; } = new Ctrls.Properties.Border();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border OverBorders { get; } = new Ctrls.Properties.Border();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border ClickBorders { get; } = new Ctrls.Properties.Border();

        public Color OverBackColor { get; set; } = Color.Gainsboro;
        public Color ClickBackColor { get; set; } = Color.Silver;
        /// <summary>
        /// With the Transparent default, a disabled button gets no background fill, because OnPaint
        /// skips the fill when alpha is 0.
        /// </summary>
        public Color DisabledBackColor { get; set; } = Color.Transparent;

        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
        /// <summary>
        /// Gap in pixels between image and text. OnPaint applies it only when both an image and a
        /// non-empty Text are present.
        /// </summary>
        public int Image2TextSpacing { get; set; } = 0;

        public Image Image { get; set; }
        public Image OverImage { get; set; }
        public Image ClickImage { get; set; }
        /// <summary>
        /// Added to the computed image position after alignment. Each state uses its own offset in
        /// place of this one, so OverImageLocation is not added on top of ImageLocation.
        /// </summary>
        public Point ImageLocation { get; set; } = Point.Empty;
        public Point OverImageLocation { get; set; } = Point.Empty;
        public Point ClickImageLocation { get; set; } = Point.Empty;
        public Size ImageSize { get; set; } = new Size(-1, -1);
        public Size OverImageSize { get; set; } = new Size(-1, -1);
        public Size ClickImageSize { get; set; } = new Size(-1, -1);
        /// <summary>
        /// Percentage passed to MiscDraw.ImageOpacity when the control is enabled; it is not
        /// range-checked here.
        /// </summary>
        public int ImageOpacity { get; set; } = 100;
        public int OverImageOpacity { get; set; } = 100;
        public int ClickImageOpacity { get; set; } = 100;
        /// <summary>Grey-scale contrast of the image when disabled (negative values fade it more).</summary>
        public int DisabledImageGrayScale { get; set; } = 0;
        /// <summary>
        /// Percent of full alpha for disabled Text and Text2. For example, 50 gives 255*50/100 =
        /// 127. The result is clamped to 0..255, so 150 still gives 255 and -10 gives 0.
        /// </summary>
        public int DisabledTextOpacity { get; set; } = 50;

        public Point TextLocation { get; set; } = Point.Empty;
        public Point OverTextLocation { get; set; } = Point.Empty;
        public Point ClickTextLocation { get; set; } = Point.Empty;
        /// <summary>
        /// Replaces ForeColor outright while hovered. With the Black default, a control with a
        /// non-black ForeColor changes colour on hover.
        /// </summary>
        public Color OverTextColor { get; set; } = Color.Black;
        public Color ClickTextColor { get; set; } = Color.Black;
        /// <summary>Fonts of the hover and pressed states; null = the control's Font.</summary>
        public Font OverTextFont { get; set; }
        public Font ClickTextFont { get; set; }
        /// <summary>
        /// Set on the Graphics before Text is measured, so the measured size uses the same hint as
        /// the drawing.
        /// </summary>
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int TextShadowDepth { get; set; } = 0;

        /// <summary>
        /// Drawn in every state, in Text2Bound with ellipsis trimming. It is independent of
        /// Alignment and of the image/text layout; an empty string skips it.
        /// </summary>
        public string Text2 { get; set; } = "";
        public ContentAlignment Text2Alignment { get; set; } = ContentAlignment.MiddleLeft;
        /// <summary>
        /// Given in client coordinates and used as is: Padding, Alignment and the state offsets do
        /// not move it.
        /// </summary>
        public Rectangle Text2Bound { get; set; } = new Rectangle(4, 0, 100, 30);
        public Color Text2Color { get; set; } = Color.SteelBlue;
        public Font Text2Font { get; set; } = new Font("Arial", 10F);
        public TextRenderingHint Text2Rendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color Text2ShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int Text2ShadowDepth { get; set; } = 0;

        /// <summary>
        /// These three settings are copied onto the Graphics at the start of every paint.
        /// </summary>
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;

        /// <summary>
        /// Setting either flag goes through SetBlink, so the phase restarts visible.
        /// </summary>
        public bool BlinkImage { get { return _BlinkImage; } set { _BlinkImage = value; SetBlink(); } }
        public bool BlinkText { get { return _BlinkText; } set { _BlinkText = value; SetBlink(); } }
        /// <summary>While blinking, true hides the image in turn; false shows it in grey in turn.</summary>
        public bool BlinkHideImage { get; set; } = true;
        /// <summary>
        /// Timer.Interval rejects values below 1, so the setter clamps them: 0 or -5 become 1.
        /// </summary>
        public int BlinkInterval { get { return _BlinkTimer.Interval; } set { _BlinkTimer.Interval = Math.Max(1, value); } }

        /// <summary>
        /// Restarts blinking in the visible phase. The timer runs only while a blink flag is set
        /// and the control is not in design mode, so the designer shows static content.
        /// </summary>
        private void SetBlink()
        {
            _BlinkOn = true;
            _BlinkTimer.Enabled = (_BlinkImage || _BlinkText) && !DesignMode;
            Invalidate();
        }
        #endregion

        #region Souris
        //----------------------------------------------------------------------------------------
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); _Over = true; Invalidate(); }
        /// <summary>
        /// Leaving also clears _Pressed. Dragging out with the button held shows the normal look,
        /// and coming back shows hover, not pressed, until a new left MouseDown.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); _Over = false; _Pressed = false; Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button gives the pressed look. The flag is set and the repaint queued
            // before base raises MouseDown to handlers.
            if (e.Button == MouseButtons.Left) { _Pressed = true; Invalidate(); }
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Any button's release clears the pressed look, including right or middle buttons that
        /// never set it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) { _Pressed = false; Invalidate(); base.OnMouseUp(e); }
        /// <summary>
        /// Text sets the measured layout size, so a new Text needs a repaint.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        /// <summary>
        /// A state change drops hover and press. Otherwise a control re-enabled under a stale flag
        /// would paint as hovered or pressed.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); _Over = false; _Pressed = false; Invalidate(); }
        #endregion

        #region Dessin
        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            // All per-paint quality settings go on the Graphics first, so measuring and drawing
            // below use them.
            Graphics G = e.Graphics;
            G.CompositingQuality = CompositingQuality;
            G.SmoothingMode = SmoothingMode;
            G.InterpolationMode = InterpolationMode;
            G.TextRenderingHint = TextRendering;

            Color Back = BackColor;
            Ctrls.Properties.Border B = Borders;
            // Normal-state values, replaced below for pressed or hovered. A disabled control keeps
            // these and changes only the back colour.
            Image Img = Image; Point ImgLoc = ImageLocation; Size ImgSize = ImageSize; int Opacity = ImageOpacity;
            Point TxtLoc = TextLocation; Color TxtColor = ForeColor; Font TxtFont = Font;
            // Disabled takes only DisabledBackColor. Borders, image choice, offsets and text
            // colour stay normal; the image is greyed and the text faded further down.
            if (!Enabled) Back = DisabledBackColor;
            else if (_Pressed)
            {
                Back = ClickBackColor; B = ClickBorders;
                // The image falls back from ClickImage to OverImage to Image. Location, size and
                // opacity do not fall back; the Click values are always used.
                Img = ClickImage ?? OverImage ?? Image; ImgLoc = ClickImageLocation; ImgSize = ClickImageSize; Opacity = ClickImageOpacity;
                TxtLoc = ClickTextLocation; TxtColor = ClickTextColor; TxtFont = ClickTextFont ?? Font;
            }
            else if (_Over)
            {
                Back = OverBackColor; B = OverBorders;
                // The image falls back to Image when OverImage is null; the Over location, size
                // and opacity are used either way.
                Img = OverImage ?? Image; ImgLoc = OverImageLocation; ImgSize = OverImageSize; Opacity = OverImageOpacity;
                TxtLoc = OverTextLocation; TxtColor = OverTextColor; TxtFont = OverTextFont ?? Font;
            }
            // Nothing is filled when the chosen colour is fully transparent (alpha 0).
            if (Back.A > 0) using (SolidBrush Br = new SolidBrush(Back)) G.FillRectangle(Br, ClientRectangle);
            // Borders are drawn before the image and text, so content lies over them.
            MiscDraw.Borders(G, ClientRectangle, B);

            // Place of the image and of the text, side by side or one above the other
            Size Isz = Img == null ? Size.Empty : MiscDraw.ImageRect(Img, Point.Empty, ImgSize).Size;
            // Rounded up to whole pixels. An empty Text gives Size.Empty, which also drops the
            // spacing below.
            Size Tsz = string.IsNullOrEmpty(Text) ? Size.Empty : Size.Ceiling(G.MeasureString(Text, TxtFont));
            bool Vertical = TextImageRelation == TextImageRelation.ImageAboveText || TextImageRelation == TextImageRelation.TextAboveImage;
            bool Overlay = TextImageRelation == TextImageRelation.Overlay;
            int Sp = (Isz.IsEmpty || Tsz.IsEmpty) ? 0 : Image2TextSpacing;
            // Combined block size. Example: image 16x16, text 40x13, spacing 4. Side by side gives
            // 16+4+40 = 60 by max(16,13) = 16. Stacked gives 40 by 16+4+13 = 33. Overlay gives 40
            // by 16.
            Size All = Overlay ? new Size(Math.Max(Isz.Width, Tsz.Width), Math.Max(Isz.Height, Tsz.Height))
                     : Vertical ? new Size(Math.Max(Isz.Width, Tsz.Width), Isz.Height + Sp + Tsz.Height)
                     : new Size(Isz.Width + Sp + Tsz.Width, Math.Max(Isz.Height, Tsz.Height));
            // The layout area is the client area less Padding. For example, Width 100 with Padding
            // 5 on each side gives X 5 and width 90.
            Rectangle Area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            // Alignment places the whole image+text block; the two parts are then positioned
            // inside that block.
            Point O = Place(Area, All, Alignment);
            Point Ip, Tp;
            switch (TextImageRelation)
            {
                case TextImageRelation.ImageAboveText:
                    // Stacked cases centre each part horizontally within the block width.
                    Ip = new Point(O.X + (All.Width - Isz.Width) / 2, O.Y); Tp = new Point(O.X + (All.Width - Tsz.Width) / 2, O.Y + Isz.Height + Sp); break;
                case TextImageRelation.TextAboveImage:
                    Tp = new Point(O.X + (All.Width - Tsz.Width) / 2, O.Y); Ip = new Point(O.X + (All.Width - Isz.Width) / 2, O.Y + Tsz.Height + Sp); break;
                case TextImageRelation.TextBeforeImage:
                    // Side-by-side cases centre each part vertically within the block height.
                    Tp = new Point(O.X, O.Y + (All.Height - Tsz.Height) / 2); Ip = new Point(O.X + Tsz.Width + Sp, O.Y + (All.Height - Isz.Height) / 2); break;
                case TextImageRelation.Overlay:
                    Ip = new Point(O.X + (All.Width - Isz.Width) / 2, O.Y + (All.Height - Isz.Height) / 2); Tp = new Point(O.X + (All.Width - Tsz.Width) / 2, O.Y + (All.Height - Tsz.Height) / 2); break;
                default:
                    // Covers ImageBeforeText and any other value. Example: block at (20,7), size
                    // 60x16, image 16x16, text 40x13, spacing 4. This gives Ip = (20, 7) and Tp =
                    // (20+16+4, 7+(16-13)/2) = (40, 8).
                    Ip = new Point(O.X, O.Y + (All.Height - Isz.Height) / 2); Tp = new Point(O.X + Isz.Width + Sp, O.Y + (All.Height - Tsz.Height) / 2); break;
            }
            // The state's offsets shift each part after layout, so they can move image or text
            // outside the aligned block.
            Ip.Offset(ImgLoc); Tp.Offset(TxtLoc);

            // Off only while the timer runs and the phase is false.
            bool BlinkOff = _BlinkTimer.Enabled && !_BlinkOn;
            // In the off phase with BlinkHideImage, the image is skipped altogether; otherwise it
            // is drawn greyed below.
            if (Img != null && !(BlinkOff && _BlinkImage && BlinkHideImage))
            {
                Rectangle Ir = new Rectangle(Ip, Isz);
                // Disabled, or the off phase of a greyed blink, draws the image through
                // MiscDraw.GreyImage with DisabledImageGrayScale instead of the state opacity.
                if (!Enabled || (BlinkOff && _BlinkImage)) MiscDraw.GreyImage(G, Img, Ir, DisabledImageGrayScale);
                else MiscDraw.ImageOpacity(G, Img, Ir, Opacity);
            }
            // Text blinks by being skipped in the off phase; there is no greyed variant for text.
            if (!Tsz.IsEmpty && !(BlinkOff && _BlinkText))
            {
                // Disabled text keeps its RGB and only its alpha changes, from
                // DisabledTextOpacity.
                Color C = Enabled ? TxtColor : Color.FromArgb(Math.Max(0, Math.Min(255, 255 * DisabledTextOpacity / 100)), TxtColor);
                // Drawn top-left in a rectangle at Tp, the measured size plus 2 px in width,
                // without trimming. All alignment has already been applied through Tp.
                MiscDraw.Text(G, Text, TxtFont, C, new RectangleF(Tp, new SizeF(Tsz.Width + 2, Tsz.Height)), ContentAlignment.TopLeft, StringTrimming.None, TextShadowColor, TextShadowDepth);
            }
            if (!string.IsNullOrEmpty(Text2))
            {
                // The hint changes only after Text is drawn, and stays for the rest of this paint.
                G.TextRenderingHint = Text2Rendering;
                Color C = Enabled ? Text2Color : Color.FromArgb(Math.Max(0, Math.Min(255, 255 * DisabledTextOpacity / 100)), Text2Color);
                // A null Text2Font falls back to the control's Font.
                MiscDraw.Text(G, Text2, Text2Font ?? Font, C, Text2Bound, Text2Alignment, StringTrimming.EllipsisCharacter, Text2ShadowColor, Text2ShadowDepth);
            }
            // Called last, so Paint event handlers draw over the button.
            base.OnPaint(e);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Top-left corner of a block of size _S placed in _Area as _A says.</summary>
        internal static Point Place(Rectangle _Area, Size _S, ContentAlignment _A)
        {
            // Left and top are the defaults for alignments not matched below.
            int X = _Area.Left, Y = _Area.Top;
            switch (_A)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                    // Integer division centres. Example: area Left 10, Width 100, block 60 gives X
                    // = 10+20 = 30. A block wider than the area gives an X left of the area.
                    X = _Area.Left + (_Area.Width - _S.Width) / 2; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight:
                    // Right edge alignment: with area Right 110 and block 60, X = 50.
                    X = _Area.Right - _S.Width; break;
            }
            switch (_A)
            {
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight:
                    // Vertical centring follows the same rule as horizontal centring, on heights.
                    Y = _Area.Top + (_Area.Height - _S.Height) / 2; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight:
                    // Bottom edge alignment: the block ends exactly at the area's bottom.
                    Y = _Area.Bottom - _S.Height; break;
            }
            return new Point(X, Y);
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is owned by this control, so it is released with it.
            if (disposing) _BlinkTimer.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
