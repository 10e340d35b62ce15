// MiscCtrl: ImageBtn, a flat button drawn from an image (normal, hover, pressed, checked and
// disabled looks) with an optional second image and a shadowed or outlined text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Hover, press and check state sit in private flags that mouse events, timers and properties
    /// change; each change calls Invalidate, and OnPaint works out the whole look from those flags
    /// and the public settings on every paint, so nothing drawn is kept between paints.
    /// </summary>
    public class ImageBtn : Control
    {
        /// <summary>
        /// True while the pointer is over the button; it is cleared by MouseLeave, by the leave
        /// timer and whenever Enabled changes.
        /// </summary>
        private bool _Over = false;
        /// <summary>
        /// Set by a left-button press and cleared by any mouse-up, by leaving or by an Enabled
        /// change; it outranks hover when OnPaint picks the image.
        /// </summary>
        private bool _Pressed = false;
        private bool _Checked = false;
        /// <summary>
        /// Blink phases, where true means the blinking element is shown; the Tick handlers flip
        /// them and the blink setters put them back to true, so switching a blink off leaves the
        /// element visible.
        /// </summary>
        private bool _BlinkOn = true;
        private bool _SecondBlinkOn = true;
        private bool _TextBlinkOn = true;
        private Timer _BlinkTimer = new Timer();
        private Timer _SecondBlinkTimer = new Timer();
        private Timer _TextBlinkTimer = new Timer();
        /// <summary>
        /// Polls the pointer every 200 ms after an entry, and only when EnabledLeaveTimer is set.
        /// </summary>
        private Timer _LeaveTimer = new Timer();
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Tooltip texts for both check states; their setters turn null into "", so SetToolTip is
        /// given a string.
        /// </summary>
        private string _CheckedToolTip = "";
        private string _UnCheckedToolTip = "";

        //----------------------------------------------------------------------------------------
        public ImageBtn()
        {
            // UserPaint with double buffering lets OnPaint draw the whole control without flicker,
            // ResizeRedraw repaints on any size change, and SupportsTransparentBackColor allows
            // the transparent BackColor set just below.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
            // Each blink timer only flips its phase and asks for a repaint; OnPaint decides what
            // the off phase hides.
            _BlinkTimer.Tick += (s, e) => { _BlinkOn = !_BlinkOn; Invalidate(); };
            _SecondBlinkTimer.Tick += (s, e) => { _SecondBlinkOn = !_SecondBlinkOn; Invalidate(); };
            _TextBlinkTimer.Tick += (s, e) => { _TextBlinkOn = !_TextBlinkOn; Invalidate(); };
            _LeaveTimer.Interval = 200;
            _LeaveTimer.Tick += (s, e) =>
            {
                // MousePosition is in screen coordinates, so it is turned into client coordinates
                // before the test against ClientRectangle.
                if (!ClientRectangle.Contains(PointToClient(Control.MousePosition)))
                {
                    // The timer stops itself once the pointer is found outside; OnMouseEnter
                    // starts it again on the next entry.
                    _LeaveTimer.Stop();
                    _Over = false; _Pressed = false;
                    Invalidate();
                }
            };
        }

        #region Images
        //----------------------------------------------------------------------------------------
        private Image _Image, _OverImage, _PressImage, _CheckedImage, _BlinkImage, _SecondImage;
        /// <summary>
        /// Each image setter repaints at once; the location, size, alpha, grey and shadow
        /// properties below do not, so their changes show on the next repaint.
        /// </summary>
        public Image Image { get { return _Image; } set { _Image = value; Invalidate(); } }
        public Image OverImage { get { return _OverImage; } set { _OverImage = value; Invalidate(); } }
        public Image PressImage { get { return _PressImage; } set { _PressImage = value; Invalidate(); } }
        public Image CheckedImage { get { return _CheckedImage; } set { _CheckedImage = value; Invalidate(); } }
        /// <summary>Image shown in turn with the normal image while ImageBlink is on (null = the image disappears).</summary>
        public Image BlinkImage { get { return _BlinkImage; } set { _BlinkImage = value; Invalidate(); } }
        public Image SecondImage { get { return _SecondImage; } set { _SecondImage = value; Invalidate(); } }

        public Point ImageLocation { get; set; } = new Point(0, 0);
        public Point OverImageLocation { get; set; } = new Point(0, 0);
        /// <summary>
        /// The pressed location defaults to 1,1, so the pressed image sits one pixel down and
        /// right, matching the one-pixel text shift OnPaint makes while pressed.
        /// </summary>
        public Point PressImageLocation { get; set; } = new Point(1, 1);
        public Size ImageSize { get; set; } = new Size(-1, -1);
        public Size OverImageSize { get; set; } = new Size(-1, -1);
        public Size PressImageSize { get; set; } = new Size(-1, -1);
        /// <summary>
        /// When true the image fills from its state's location to the bottom-right corner and the
        /// sizes are not used; a 100x30 button pressed with location 1,1 draws into 1,1,99,29.
        /// </summary>
        public bool StretchImage { get; set; } = false;

        /// <summary>
        /// Alpha, grey and shadow values of the current state are handed unchanged to
        /// MiscDraw.Image; when disabled, DisableImageAlpha is used both as alpha and as grey
        /// alpha, and grey is forced on.
        /// </summary>
        public int ImageAlpha { get; set; } = 0;
        public int OverImageAlpha { get; set; } = 0;
        public int PressImageAlpha { get; set; } = 0;
        public int DisableImageAlpha { get; set; } = -100;
        public bool ImageGrey { get; set; } = false;
        public bool OverImageGrey { get; set; } = false;
        public bool PressImageGrey { get; set; } = false;
        public int ImageGreyAlpha { get; set; } = -80;
        public int OverImageGreyAlpha { get; set; } = -80;
        public int PressImageGreyAlpha { get; set; } = -80;
        public int ImageShadowAlpha { get; set; } = -150;
        public int OverImageShadowAlpha { get; set; } = -150;
        public int PressImageShadowAlpha { get; set; } = -150;
        /// <summary>
        /// A shadow width of 0 or less draws no shadow; a positive width places the shadow copy
        /// that many pixels down and right.
        /// </summary>
        public int ImageShadowWidth { get; set; } = 0;
        public int OverImageShadowWidth { get; set; } = 0;
        public int PressImageShadowWidth { get; set; } = 0;

        /// <summary>
        /// The second image is drawn into this fixed rectangle in every state, over the main image
        /// and under the text.
        /// </summary>
        public Rectangle SecondImageRect { get; set; } = new Rectangle(0, 0, 16, 16);
        public bool SecondImageVisible { get; set; } = true;

        public bool ImageBlink
        {
            // Reads back the timer state, so in design mode it is always false even after being
            // set to true.
            get { return _BlinkTimer.Enabled; }
            // Resetting the phase first brings the image back at once when blinking stops; in
            // design mode the timer stays off, so the designer shows a still image.
            set { _BlinkOn = true; _BlinkTimer.Enabled = value && !DesignMode; Invalidate(); }
        }
        /// <summary>
        /// The Forms Timer rejects intervals below 1 ms, so 0 or a negative value becomes 1.
        /// </summary>
        public int ImageBlinkInterval { get { return _BlinkTimer.Interval; } set { _BlinkTimer.Interval = Math.Max(1, value); } }
        public bool SecondImageBlink
        {
            get { return _SecondBlinkTimer.Enabled; }
            set { _SecondBlinkOn = true; _SecondBlinkTimer.Enabled = value && !DesignMode; Invalidate(); }
        }
        public int SecondImageBlinkInterval { get { return _SecondBlinkTimer.Interval; } set { _SecondBlinkTimer.Interval = Math.Max(1, value); } }
        #endregion

        #region Texte
        //----------------------------------------------------------------------------------------
        private Font _TextFont = new Font("Arial", 8F);
        public Font TextFont { get { return _TextFont; } set { _TextFont = value; Invalidate(); } }
        public Color TextColor { get; set; } = Color.Black;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>Rectangle of the text; a width or height of 10 or less means the whole button.</summary>
        public Rectangle TextRect { get; set; } = new Rectangle(0, 0, 10, 10);
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        public Color TextShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
        public int TextShadowDepth { get; set; } = 1;
        /// <summary>Outlined text: the text is drawn over a ring of TextShapeColor.</summary>
        public bool TextShape { get; set; } = false;
        public Color TextShapeColor { get; set; } = Color.White;
        public Color TextShapeShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
        public int TextShapeShadowDepth { get; set; } = 1;
        public bool TextBlink
        {
            get { return _TextBlinkTimer.Enabled; }
            set { _TextBlinkOn = true; _TextBlinkTimer.Enabled = value && !DesignMode; Invalidate(); }
        }
        public int TextBlinkInterval { get { return _TextBlinkTimer.Interval; } set { _TextBlinkTimer.Interval = Math.Max(1, value); } }

        /// <summary>
        /// The text is drawn only by OnPaint, so a new text needs a repaint.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        #endregion

        #region Etat
        //----------------------------------------------------------------------------------------
        public bool Checked
        {
            get { return _Checked; }
            // Setting Checked also swaps the tooltip to the text of the new state, so tooltips and
            // state can be set in any order.
            set { _Checked = value; _ToolTip.SetToolTip(this, _Checked ? _CheckedToolTip : _UnCheckedToolTip); Invalidate(); }
        }
        public string CheckedToolTip
        {
            get { return _CheckedToolTip; }
            // A tooltip text reaches the ToolTip only when it belongs to the current state; the
            // other waits until Checked changes.
            set { _CheckedToolTip = value ?? ""; if (_Checked) _ToolTip.SetToolTip(this, _CheckedToolTip); }
        }
        public string UnCheckedToolTip
        {
            get { return _UnCheckedToolTip; }
            set { _UnCheckedToolTip = value ?? ""; if (!_Checked) _ToolTip.SetToolTip(this, _UnCheckedToolTip); }
        }
        /// <summary>Watches the pointer with a timer so that the hover look goes even when MouseLeave is missed.</summary>
        public bool EnabledLeaveTimer { get; set; } = false;
        #endregion

        #region Souris
        //----------------------------------------------------------------------------------------
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _Over = true;
            // The leave timer backs up MouseLeave: it is started on each entry and stops itself
            // once the pointer is outside.
            if (EnabledLeaveTimer) _LeaveTimer.Start();
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving also drops the press, so dragging out with the button down shows the normal
            // look before the mouse-up comes.
            _Over = false; _Pressed = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button gives the pressed look; other buttons still reach
            // base.OnMouseDown.
            if (e.Button == MouseButtons.Left) { _Pressed = true; Invalidate(); }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any button's release clears the press.
            _Pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Disabling clears hover and press, so the button does not come back in a stale state when
        /// enabled again.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); _Over = false; _Pressed = false; Invalidate(); }
        #endregion

        #region Dessin
        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            // Bicubic interpolation smooths images scaled by StretchImage or by a size that
            // differs from the image's own.
            G.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            G.TextRenderingHint = TextRendering;

            // Image of the state, with its place, size, alpha and grey settings
            Image Img = _Image; Point Loc = ImageLocation; Size Sz = ImageSize;
            // Starts from the normal state's settings and overrides them by priority: disabled
            // first, then pressed, then hover.
            int Alpha = ImageAlpha, GreyAlpha = ImageGreyAlpha; bool Grey = ImageGrey;
            int ShadowAlpha = ImageShadowAlpha, ShadowWidth = ImageShadowWidth;
            // Disabled keeps the normal image, place and shadow settings but fades and greys the
            // image.
            if (!Enabled) { Alpha = DisableImageAlpha; Grey = true; GreyAlpha = DisableImageAlpha; }
            else if (_Pressed)
            {
                // A missing press image falls back to the hover image, then to the normal one; the
                // pressed location and size still apply.
                Img = _PressImage ?? _OverImage ?? _Image; Loc = PressImageLocation; Sz = PressImageSize;
                Alpha = PressImageAlpha; Grey = PressImageGrey; GreyAlpha = PressImageGreyAlpha;
                ShadowAlpha = PressImageShadowAlpha; ShadowWidth = PressImageShadowWidth;
            }
            else if (_Over)
            {
                Img = _OverImage ?? _Image; Loc = OverImageLocation; Sz = OverImageSize;
                Alpha = OverImageAlpha; Grey = OverImageGrey; GreyAlpha = OverImageGreyAlpha;
                ShadowAlpha = OverImageShadowAlpha; ShadowWidth = OverImageShadowWidth;
            }
            // The checked image replaces whatever image the state chose, only while enabled, and
            // keeps that state's place, alpha and shadow.
            if (_Checked && _CheckedImage != null && Enabled) Img = _CheckedImage;
            // In the blink's off phase BlinkImage wins over everything; when it is null no image
            // is drawn and, with no text, the dotted frame below shows instead.
            if (ImageBlink && !_BlinkOn) Img = _BlinkImage;

            // Without its picture (the resources hold none), a frame still shows where the button is.
            if (Img == null && Text == "") ControlPaint.DrawBorder(G, ClientRectangle, Color.Silver, ButtonBorderStyle.Dotted);

            if (Img != null)
            {
                // Without stretching, the rectangle comes from MiscDraw.ImageRect with the image,
                // the state's location and its size.
                Rectangle R = StretchImage ? new Rectangle(Loc, new Size(Width - Loc.X, Height - Loc.Y)) : MiscDraw.ImageRect(Img, Loc, Sz);
                if (ShadowWidth > 0)
                {
                    // The shadow is the image itself, black and faded, moved down and right
                    Rectangle Rs = R; Rs.Offset(ShadowWidth, ShadowWidth);
                    // The shadow is drawn before the image so the image lies over it.
                    MiscDraw.Image(G, Img, Rs, 0, true, ShadowAlpha);
                }
                MiscDraw.Image(G, Img, R, Alpha, Grey, GreyAlpha);
            }

            // The second image ignores hover, press and check; it is hidden only by
            // SecondImageVisible or the off phase of its own blink, and greyed with
            // DisableImageAlpha when disabled.
            if (_SecondImage != null && SecondImageVisible && (!SecondImageBlink || _SecondBlinkOn))
                MiscDraw.Image(G, _SecondImage, SecondImageRect, Enabled ? 0 : DisableImageAlpha, !Enabled, DisableImageAlpha);

            // Text
            if (!string.IsNullOrEmpty(Text) && (!TextBlink || _TextBlinkOn))
            {
                // With the default TextRect of 0,0,10,10 the text uses the whole client area;
                // 5,5,80,20 is used as given, since both its sides exceed 10.
                RectangleF Tr = (TextRect.Width <= 10 || TextRect.Height <= 10) ? (RectangleF)ClientRectangle : TextRect;
                // Moves the text one pixel down and right while pressed.
                if (_Pressed) Tr.Offset(1, 1);
                // Disabled text keeps its colour at alpha 110 of 255.
                Color Tc = Enabled ? TextColor : Color.FromArgb(110, TextColor);
                if (TextShape)
                {
                    // Four copies moved one pixel left, right, up and down form the ring, each
                    // with the shape shadow.
                    foreach (Point P in new Point[] { new Point(-1, 0), new Point(1, 0), new Point(0, -1), new Point(0, 1) })
                    {
                        RectangleF Rr = Tr; Rr.Offset(P.X, P.Y);
                        MiscDraw.Text(G, Text, TextFont, TextShapeColor, Rr, TextAlignment, TextTrimming, TextShapeShadowColor, TextShapeShadowDepth);
                    }
                    // The real text goes last with a transparent zero-depth shadow, so only the
                    // ring lies under it.
                    MiscDraw.Text(G, Text, TextFont, Tc, Tr, TextAlignment, TextTrimming, Color.Transparent, 0);
                }
                else
                    MiscDraw.Text(G, Text, TextFont, Tc, Tr, TextAlignment, TextTrimming, TextShadowColor, TextShadowDepth);
            }
            // Raising Paint last lets handlers draw over the button.
            base.OnPaint(e);
        }

        //----------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // These timers and the tooltip are created by the control itself and belong to no
                // container, so it disposes them here.
                _BlinkTimer.Dispose(); _SecondBlinkTimer.Dispose(); _TextBlinkTimer.Dispose();
                _LeaveTimer.Dispose(); _ToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
