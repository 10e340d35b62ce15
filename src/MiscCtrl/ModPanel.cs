// MiscCtrl: panels with drawn looks: ShadowCtrl (edge and corner shadow images), ModPanel (the
// same with borders, gradient, dialog-bar look and a rounded shape), PadShadowCtrl,
// ShadowPanelCtrl, EmptyCtrl (a transparent spacer) and PageContainer (a page of TreePanelsCtrl).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    //============================================================================================
    /// <summary>Panel that draws shadow images along its edges and in its corners.</summary>
    public class ShadowCtrl : Panel
    {
        //----------------------------------------------------------------------------------------
        public ShadowCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        //----------------------------------------------------------------------------------------
        public Image ShadowLeftImage { get; set; }
        /// <summary>
        /// Each side has a middle image that is stretched along it and two end images drawn at
        /// their own size. The ends are ordered top then bottom for the left and right sides, and
        /// left then right for the top and bottom sides. Any of them may be null, and a null image
        /// is skipped.
        /// </summary>
        public Image ShadowLeftTopImage { get; set; }
        public Image ShadowLeftBottomImage { get; set; }
        public Image ShadowTopImage { get; set; }
        public Image ShadowTopLeftImage { get; set; }
        public Image ShadowTopRightImage { get; set; }
        public Image ShadowRightImage { get; set; }
        public Image ShadowRightTopImage { get; set; }
        public Image ShadowRightBottomImage { get; set; }
        public Image ShadowBottomImage { get; set; }
        public Image ShadowBottomLeftImage { get; set; }
        public Image ShadowBottomRightImage { get; set; }
        /// <summary>Alpha offsets of each side's images (0 = as they are, negative = fainter).</summary>
        public int ShadowLeftIntensity { get; set; } = 0;
        public int ShadowTopIntensity { get; set; } = 0;
        public int ShadowRightIntensity { get; set; } = 0;
        public int ShadowBottomIntensity { get; set; } = 0;
        /// <summary>
        /// These are copied into the Graphics at every paint. Their setters do not invalidate, so a
        /// change shows only on the next repaint.
        /// </summary>
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;

        //----------------------------------------------------------------------------------------
        /// <summary>Draws the shadow images in a rectangle: corners at their size, edges stretched between them.</summary>
        protected void DrawShadows(Graphics _G, Rectangle _R, bool _Left, bool _Top, bool _Right, bool _Bottom)
        {
            // The panel's quality and smoothing are set on the Graphics here, so every caller of
            // DrawShadows gets the same settings.
            _G.CompositingQuality = CompositingQuality;
            _G.SmoothingMode = SmoothingMode;
            // Left and right are drawn before top and bottom, so where they overlap in a corner
            // the horizontal bands cover the vertical ones.
            if (_Left) Side(_G, ShadowLeftTopImage, ShadowLeftImage, ShadowLeftBottomImage, _R, true, _R.Left, ShadowLeftIntensity);
            // The right side's x is the right edge minus the middle image's width, so the strip
            // sits flush with the edge. For example, R.Right 200 and a 10-wide image give x 190.
            // The end images on this side use the same x at their own widths.
            if (_Right && ShadowRightImage != null) Side(_G, ShadowRightTopImage, ShadowRightImage, ShadowRightBottomImage, _R, true, _R.Right - ShadowRightImage.Width, ShadowRightIntensity);
            else if (_Right) Side(_G, ShadowRightTopImage, null, ShadowRightBottomImage, _R, true, _R.Right - Wd(ShadowRightTopImage, ShadowRightBottomImage), ShadowRightIntensity);
            if (_Top) Side(_G, ShadowTopLeftImage, ShadowTopImage, ShadowTopRightImage, _R, false, _R.Top, ShadowTopIntensity);
            // The bottom side mirrors the right side along y, using heights instead of widths.
            if (_Bottom && ShadowBottomImage != null) Side(_G, ShadowBottomLeftImage, ShadowBottomImage, ShadowBottomRightImage, _R, false, _R.Bottom - ShadowBottomImage.Height, ShadowBottomIntensity);
            else if (_Bottom) Side(_G, ShadowBottomLeftImage, null, ShadowBottomRightImage, _R, false, _R.Bottom - Ht(ShadowBottomLeftImage, ShadowBottomRightImage), ShadowBottomIntensity);
        }

        /// <summary>
        /// Wd and Ht give the wider or taller of two images, counting null as 0. They anchor a
        /// right or bottom side that has only end images.
        /// </summary>
        private static int Wd(Image _A, Image _B) { return Math.Max(_A == null ? 0 : _A.Width, _B == null ? 0 : _B.Width); }
        private static int Ht(Image _A, Image _B) { return Math.Max(_A == null ? 0 : _A.Height, _B == null ? 0 : _B.Height); }

        /// <summary>
        /// Draws one side: _First at the start of the span, _Last at its end, and _Middle stretched
        /// over whatever is left between them. _Vertical picks the axis, and _Pos is the fixed
        /// coordinate across it (x for vertical sides, y for horizontal ones).
        /// </summary>
        private static void Side(Graphics _G, Image _First, Image _Middle, Image _Last, Rectangle _R, bool _Vertical, int _Pos, int _Intensity)
        {
            if (_Vertical)
            {
                // Y1..Y2 is the span still free. Each end image that is drawn shrinks it from its
                // own end.
                int Y1 = _R.Top, Y2 = _R.Bottom;
                if (_First != null) { MiscDraw.Image(_G, _First, new Rectangle(_Pos, Y1, _First.Width, _First.Height), _Intensity, false, 0); Y1 += _First.Height; }
                if (_Last != null) { Y2 -= _Last.Height; MiscDraw.Image(_G, _Last, new Rectangle(_Pos, Y2, _Last.Width, _Last.Height), _Intensity, false, 0); }
                // The middle is drawn only if room is left. For example, a 100-high rectangle with
                // two 8-high end images gets a middle 84 high from Y 8. When the end images
                // together are taller than the rectangle, they overlap and the middle is skipped.
                if (_Middle != null && Y2 > Y1) MiscDraw.Image(_G, _Middle, new Rectangle(_Pos, Y1, _Middle.Width, Y2 - Y1), _Intensity, false, 0);
            }
            else
            {
                // Same steps along x: the ends are drawn at their widths, and the middle is
                // stretched to X2 - X1 when that is positive.
                int X1 = _R.Left, X2 = _R.Right;
                if (_First != null) { MiscDraw.Image(_G, _First, new Rectangle(X1, _Pos, _First.Width, _First.Height), _Intensity, false, 0); X1 += _First.Width; }
                if (_Last != null) { X2 -= _Last.Width; MiscDraw.Image(_G, _Last, new Rectangle(X2, _Pos, _Last.Width, _Last.Height), _Intensity, false, 0); }
                if (_Middle != null && X2 > X1) MiscDraw.Image(_G, _Middle, new Rectangle(X1, _Pos, X2 - X1, _Middle.Height), _Intensity, false, 0);
            }
        }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first, then all four sides are drawn over the whole client area.
            base.OnPaint(e);
            DrawShadows(e.Graphics, ClientRectangle, true, true, true, true);
        }
    }

    //============================================================================================
    /// <summary>
    /// Panel with borders, a gradient, a "bottom dialog bar" look (TopColor to BottomColor under a
    /// line) or a rounded shape, and the shadow images of ShadowCtrl.
    /// </summary>
    public class ModPanel : ShadowCtrl
    {
        /// <summary>
        /// Appearance and ShapeStyle add layers that OnPaint draws under the borders and shadows;
        /// None adds nothing.
        /// </summary>
        public enum Appearances { None = 0, BottomDialogBar }
        public enum ShapeStyles { None = 0, RoundRect }

        //----------------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border Borders { get; } = new Ctrls.Properties.Border();
        /// <summary>
        /// Both objects are created with the panel and cannot be replaced. Content visibility makes
        /// the designer save their members.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.GradientBackground GradientBackground { get; } = new Ctrls.Properties.GradientBackground();

        private Appearances _Appearance = Appearances.None;
        /// <summary>
        /// This setter invalidates, so the new look paints at once. TopColor, BottomColor and the
        /// Shape colours and width below do not, and they show on the next repaint.
        /// </summary>
        public Appearances Appearance { get { return _Appearance; } set { _Appearance = value; Invalidate(); } }
        /// <summary>
        /// These are the ends of the BottomDialogBar gradient from top to bottom. BottomColor also
        /// gives the line drawn along the top edge.
        /// </summary>
        public Color TopColor { get; set; } = Color.White;
        public Color BottomColor { get; set; } = Color.Silver;
        private ShapeStyles _ShapeStyle = ShapeStyles.None;
        public ShapeStyles ShapeStyle { get { return _ShapeStyle; } set { _ShapeStyle = value; Invalidate(); } }
        public Color ShapeBackgroundColor { get; set; } = Color.White;
        public bool ShapeBorder { get; set; } = false;
        public Color ShapeBorderColor { get; set; } = Color.White;
        /// <summary>
        /// Pen width of the rounded shape's outline, which is drawn only when ShapeBorder is true.
        /// </summary>
        public int ShapeBorderWidth { get; set; } = 1;
        /// <summary>The panel hides itself while none of its child controls is shown.</summary>
        public bool AutoHide { get; set; } = false;

        //----------------------------------------------------------------------------------------
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.VisibleChanged += Child_VisibleChanged; }
        /// <summary>
        /// Each child gets the VisibleChanged handler when it is added and loses it when removed,
        /// so only current children count. The handler is attached whatever AutoHide is; AutoHide
        /// is tested when it fires.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e) { base.OnControlRemoved(e); e.Control.VisibleChanged -= Child_VisibleChanged; }

        /// <summary>
        /// Sets Visible to true when at least one child is visible, and to false when none is. It
        /// runs only on a child's visibility change, so switching AutoHide on does not update
        /// Visible by itself.
        /// </summary>
        private void Child_VisibleChanged(object sender, EventArgs e)
        {
            // Visible is left as it is in design mode or while AutoHide is off.
            if (!AutoHide || DesignMode) return;
            bool Any = false;
            foreach (Control C in Controls) if (C.Visible) { Any = true; break; }
            Visible = Any;
        }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called here, so ShadowCtrl's drawing does not run twice. Layers
            // go in order: dialog bar, gradient background, rounded shape, borders, shadows.
            Graphics G = e.Graphics;
            G.CompositingQuality = CompositingQuality;
            G.SmoothingMode = SmoothingMode;
            Rectangle R = ClientRectangle;
            // A LinearGradientBrush cannot be built on a rectangle of zero height, so a collapsed
            // panel skips the bar.
            if (_Appearance == Appearances.BottomDialogBar && R.Height > 0)
            {
                using (LinearGradientBrush B = new LinearGradientBrush(R, TopColor, BottomColor, LinearGradientMode.Vertical)) G.FillRectangle(B, R);
                // A line across the top edge in BottomColor at alpha 160 of 255 marks the top of
                // the bar.
                using (Pen P = new Pen(Color.FromArgb(160, BottomColor))) G.DrawLine(P, 0, 0, Width, 0);
            }
            // The gradient background is drawn after the bar, over it.
            MiscDraw.Gradient(G, R, GradientBackground);
            // Width and Height above 2 keep the shape rectangle positive after the -1 below.
            if (_ShapeStyle == ShapeStyles.RoundRect && Width > 2 && Height > 2)
            {
                // The shape is inset by half of each padding side, and the -1 keeps the outline
                // inside the client area. For example, Width 200 with Padding 10 all round gives x
                // 5 and width 200 - 1 - 10 = 189, ending at 194, which is 5 pixels from the last
                // column, 199.
                Rectangle Sr = new Rectangle(Padding.Left / 2, Padding.Top / 2, Width - 1 - Padding.Horizontal / 2, Height - 1 - Padding.Vertical / 2);
                // One path is built and used for both the fill and the optional outline, then
                // disposed.
                using (GraphicsPath P = MiscDraw.RoundRect(Sr, 6))
                {
                    using (SolidBrush B = new SolidBrush(ShapeBackgroundColor)) G.FillPath(B, P);
                    if (ShapeBorder) using (Pen Pn = new Pen(ShapeBorderColor, ShapeBorderWidth)) G.DrawPath(Pn, P);
                }
            }
            // Borders and shadows come last, so they lie over the background and the shape.
            MiscDraw.Borders(G, R, Borders);
            DrawShadows(G, R, true, true, true, true);
        }
    }

    //============================================================================================
    /// <summary>Panel showing a coloured (or image) pad between two shaded side bands.</summary>
    public class PadShadowCtrl : Panel
    {
        public PadShadowCtrl()
        {
            // Same style flags as ShadowCtrl: full user painting, double buffering, a repaint on
            // resize and transparent back colours.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        //----------------------------------------------------------------------------------------
        private Color _PanColor = Color.White;
        /// <summary>
        /// PanColor and PanImage invalidate when set; the two widths below do not.
        /// </summary>
        public Color PanColor { get { return _PanColor; } set { _PanColor = value; Invalidate(); } }
        private Image _PanImage;
        public Image PanImage { get { return _PanImage; } set { _PanImage = value; Invalidate(); } }
        /// <summary>
        /// Widths in pixels of the shaded bands at the left and right edges. The pad is what
        /// remains between them.
        /// </summary>
        public int ShadowLeftWidth { get; set; } = 10;
        public int ShadowRightWidth { get; set; } = 10;

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            // For example, Width 120 with two 10-pixel bands gives a pad at x 10 that is 100 wide.
            Rectangle Pad = new Rectangle(ShadowLeftWidth, 0, Width - ShadowLeftWidth - ShadowRightWidth, Height);
            // When the bands fill the whole width, or there is no height, nothing is drawn, not
            // even the bands.
            if (Pad.Width <= 0 || Pad.Height <= 0) return;
            using (SolidBrush B = new SolidBrush(_PanColor)) G.FillRectangle(B, Pad);
            // The image is stretched over the pad on top of the colour, so its transparent parts
            // show PanColor.
            if (_PanImage != null) G.DrawImage(_PanImage, Pad);
            if (ShadowLeftWidth > 0)
            {
                Rectangle L = new Rectangle(0, 0, ShadowLeftWidth, Height);
                // The band runs from fully transparent at the outer edge to black at alpha 60 next
                // to the pad. The brush rectangle is one pixel wider than the band, so the
                // gradient's end falls just past it.
                using (LinearGradientBrush B = new LinearGradientBrush(new Rectangle(0, 0, ShadowLeftWidth + 1, Height), Color.FromArgb(0, 0, 0, 0), Color.FromArgb(60, 0, 0, 0), LinearGradientMode.Horizontal)) G.FillRectangle(B, L);
            }
            if (ShadowRightWidth > 0)
            {
                Rectangle Rr = new Rectangle(Width - ShadowRightWidth, 0, ShadowRightWidth, Height);
                // This mirrors the left band: the brush starts one pixel left of the band, dark
                // beside the pad and transparent at the right edge.
                using (LinearGradientBrush B = new LinearGradientBrush(new Rectangle(Rr.X - 1, 0, ShadowRightWidth + 1, Height), Color.FromArgb(60, 0, 0, 0), Color.FromArgb(0, 0, 0, 0), LinearGradientMode.Horizontal)) G.FillRectangle(B, Rr);
            }
        }
    }

    //============================================================================================
    /// <summary>Panel with a shadow of a set size on each side that is visible, around a rectangle shape.</summary>
    public class ShadowPanelCtrl : ShadowCtrl
    {
        /// <summary>
        /// Each Visible flag decides both whether DrawShadows draws that side and whether that
        /// side's Size is kept out of the rectangle shape.
        /// </summary>
        public bool ShadowLeftVisible { get; set; } = true;
        public bool ShadowTopVisible { get; set; } = true;
        public bool ShadowRightVisible { get; set; } = true;
        public bool ShadowBottomVisible { get; set; } = true;
        /// <summary>
        /// The sizes only set the shape's inset, since the shadow images are drawn at their own
        /// sizes. The shape meets a shadow's inner edge only when the size equals that image's
        /// width or height.
        /// </summary>
        public int ShadowLeftSize { get; set; } = 10;
        public int ShadowTopSize { get; set; } = 10;
        public int ShadowRightSize { get; set; } = 10;
        public int ShadowBottomSize { get; set; } = 10;
        public bool RecShapeVisible { get; set; } = false;
        public Color RecShapeColor { get; set; } = Color.White;
        public Color RecShapeBorderColor { get; set; } = Color.Black;

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            // base.OnPaint is not called. The back colour is filled here only when its alpha is
            // above 0, so a Transparent BackColor fills nothing here.
            if (BackColor.A > 0) using (SolidBrush B = new SolidBrush(BackColor)) G.FillRectangle(B, ClientRectangle);
            // Shadows are drawn before the shape, so the shape covers any shadow that reaches
            // inside it.
            DrawShadows(G, ClientRectangle, ShadowLeftVisible, ShadowTopVisible, ShadowRightVisible, ShadowBottomVisible);
            if (RecShapeVisible)
            {
                // The shape starts after the left and top shadows only when those sides are
                // visible.
                Rectangle R = new Rectangle(ShadowLeftVisible ? ShadowLeftSize : 0, ShadowTopVisible ? ShadowTopSize : 0, 0, 0);
                // Width and height take away the far shadows and 1 more, because DrawRectangle's
                // outline reaches one pixel past Width and Height. For example, Width 200 with
                // 10-pixel shadows on both sides gives x 10 and width 179, so the outline ends at
                // 189, just before the right shadow at 190.
                R.Width = Width - R.X - (ShadowRightVisible ? ShadowRightSize : 0) - 1;
                R.Height = Height - R.Y - (ShadowBottomVisible ? ShadowBottomSize : 0) - 1;
                // A control too small to hold the shape skips it.
                if (R.Width > 0 && R.Height > 0)
                {
                    using (SolidBrush B = new SolidBrush(RecShapeColor)) G.FillRectangle(B, R);
                    using (Pen P = new Pen(RecShapeBorderColor)) G.DrawRectangle(P, R);
                }
            }
        }
    }

    //============================================================================================
    /// <summary>Transparent control that only holds a place in a layout.</summary>
    public class EmptyCtrl : Control
    {
        public EmptyCtrl()
        {
            // With user paint, no OnPaint override and a Transparent back colour, the control
            // shows only what lies behind it. TabStop false keeps it out of the tab order.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            TabStop = false;
        }
    }

    //============================================================================================
    /// <summary>
    /// A page of TreePanelsCtrl: its Text is the tree's label, Level its depth (0 = a branch),
    /// MustExpand tells that the page is only a branch whose sub-pages are to be opened.
    /// </summary>
    public class PageContainer : Panel
    {
        public PageContainer() { }
        /// <summary>
        /// Adding the page to the given container makes the container dispose it along with its
        /// other components.
        /// </summary>
        public PageContainer(IContainer _Container) { if (_Container != null) _Container.Add(this); }

        /// <summary>
        /// These three values are only stored; nothing in this class acts on them.
        /// </summary>
        public bool Active { get; set; } = true;
        public int Level { get; set; } = 0;
        public bool MustExpand { get; set; } = false;

        /// <summary>
        /// Panel hides Text from the Properties window, so this override shows it again and has the
        /// designer save it.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }
    }
}
