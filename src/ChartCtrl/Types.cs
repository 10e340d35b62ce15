// ChartCtrl: the enumerations and the settings objects (background, title, legend, axes) shared
// by PieChartControl and GraphChartControl, and the pie value of ChartCtrl.Data.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ChartCtrl
{
    //------------------------------------------------------------------------------------------
    /// <summary>Where the legend sits around the graph.</summary>
    public enum TPosition { Top, Bottom, Left, Right }

    /// <summary>How a graph draws its series.</summary>
    public enum TChartType { Line, LineShadow }

    /// <summary>How an axis reads its values.</summary>
    public enum TAxisType { Numeric }

    /// <summary>Colour of the slice edges: the slice's own colour, or darker.</summary>
    public enum EdgeColorType { SurfaceColor, DarkerThanSurface }

    /// <summary>Side of the pie slices: plain or shaded from light to dark.</summary>
    public enum ShadowStyle { NoShadow, UniformShadow, GradualShadow }

    //------------------------------------------------------------------------------------------
    /// <summary>Background of a chart: a gradient between two colours, or nothing when Transparent.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartBackground
    {
        /// <summary>
        /// Each settings class is a plain mutable object whose property initializers give the
        /// defaults, and ExpandableObjectConverter lets a property grid open it as a nested group.
        /// ChartText works out its own height and paints itself. Both Height and Paint return at
        /// once when the text is hidden or empty. Paint shrinks the rectangle by Margin and then
        /// hands everything to ChartDraw.Text. ChartDraw holds static helpers that draw nothing
        /// when a rectangle has no area. PieValue turns null texts into empty strings when it is
        /// built.
        /// </summary>
        public Color Color1 { get; set; } = Color.FromArgb(240, 240, 255);
        public Color Color2 { get; set; } = Color.FromArgb(128, 128, 255);
        public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.ForwardDiagonal;
        /// <summary>
        /// Transparent defaults to true, so Color1, Color2 and GradientMode have no visible effect
        /// until it is set to false, because ChartDraw.Background returns before using them.
        /// </summary>
        public bool Transparent { get; set; } = true;
    }

    //------------------------------------------------------------------------------------------
    /// <summary>A text over the graph (chart title, axis title, axis scale).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartText
    {
        /// <summary>
        /// In ChartDraw.Text, Left maps to StringAlignment.Near, Right maps to Far, and any other
        /// value is centred.
        /// </summary>
        public GfxLib.TTextAligment Aligment { get; set; } = GfxLib.TTextAligment.Center;
        public Font Font { get; set; } = new Font("Arial", 8.25F);
        /// <summary>Space between the text and the graph.</summary>
        public int GraphMargin { get; set; } = 5;
        /// <summary>
        /// Margin is taken off the rectangle that Paint draws into, and its top plus bottom is
        /// added to Height.
        /// </summary>
        public Padding Margin { get; set; } = new Padding(0);
        public Color ShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
        /// <summary>
        /// ShadowDepth is the offset, in pixels right and down, of the shadow copy; 0 or less draws
        /// no shadow, so ShadowColor is unused by default.
        /// </summary>
        public int ShadowDepth { get; set; } = 0;
        public string Text { get; set; } = "";
        public Color TextColor { get; set; } = Color.Black;
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        public bool Visible { get; set; } = true;

        //----------------------------------------------------------------------------------------
        /// <summary>Height the text takes above the graph (0 when hidden or empty).</summary>
        internal int Height(Graphics g)
        {
            if (!Visible || string.IsNullOrEmpty(Text)) return 0;
            // Worked example: a measured height of 13.4 rounds up to 14, a Margin of 2 top and 3
            // bottom adds 5, and GraphMargin adds 5, giving 24.
            return (int)Math.Ceiling(g.MeasureString(Text, Font).Height) + Margin.Vertical + GraphMargin;
        }

        //----------------------------------------------------------------------------------------
        internal void Paint(Graphics g, Rectangle r)
        {
            // This is the same test as in Height, so a text that reserves no space also draws
            // nothing.
            if (!Visible || string.IsNullOrEmpty(Text)) return;
            // For example, r = (10,20,200,30) with Margin left 4, top 2, right 6, bottom 3 gives
            // (14,22,190,25). GraphMargin is not taken off here, and a margin wider than r gives a
            // negative width, which ChartDraw.Text rejects.
            Rectangle tr = new Rectangle(r.Left + Margin.Left, r.Top + Margin.Top, r.Width - Margin.Horizontal, r.Height - Margin.Vertical);
            // The Rectangle converts implicitly to the RectangleF that ChartDraw.Text takes.
            ChartDraw.Text(g, Text, Font, TextColor, ShadowColor, ShadowDepth, tr, Aligment, TextTrimming, TextRendering);
        }
    }

    //------------------------------------------------------------------------------------------
    /// <summary>Legend: one item (colour box and formatted text) for each value.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartLegend
    {
        /// <summary>
        /// An alpha of 100 makes the border a half-transparent white, and the two background
        /// colours below are faint translucent blacks.
        /// </summary>
        public Color BackgroundBorderColor { get; set; } = Color.FromArgb(100, 255, 255, 255);
        public int BackgroundBorderWidth { get; set; } = 1;
        public Color BackgroundColor1 { get; set; } = Color.FromArgb(10, 0, 0, 0);
        public Color BackgroundColor2 { get; set; } = Color.FromArgb(20, 0, 0, 0);
        public LinearGradientMode BackgroundGradientMode { get; set; } = LinearGradientMode.Vertical;
        public Font Font { get; set; } = new Font("Arial", 6.75F, FontStyle.Bold);
        public int GraphMargin { get; set; } = 5;
        public int ItemWidth { get; set; } = 70;
        public Padding Margin { get; set; } = new Padding(0);
        public TPosition Position { get; set; } = TPosition.Bottom;
        public Color TextColor { get; set; } = Color.Black;
        /// <summary>Text of an item: &lt;Text&gt;, &lt;Value&gt; and &lt;Percent&gt; are replaced.</summary>
        public string TextFormatString { get; set; } = "<Text>";
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int TextShadowDepth { get; set; } = 1;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        public bool Visible { get; set; } = true;
    }

    //------------------------------------------------------------------------------------------
    /// <summary>An axis of a graph: range, step (Base) and number format of its scale.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartAxis
    {
        public double Base { get; set; } = 1;
        public string Format { get; set; } = "0";
        public double Max { get; set; } = 1;
        public double Min { get; set; } = 0;
        /// <summary>
        /// Content tells the designer to serialize the members of Scale rather than the property
        /// itself, which is needed because Scale has no setter; Title has the same attribute for
        /// the same reason.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartText Scale { get; } = new ChartText();
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartText Title { get; } = new ChartText();
        public TAxisType Type { get; set; } = TAxisType.Numeric;
    }

    //------------------------------------------------------------------------------------------
    internal static class ChartDraw
    {
        //----------------------------------------------------------------------------------------
        public static void Text(Graphics g, string s, Font f, Color c, Color shadow, int depth, RectangleF r, GfxLib.TTextAligment align, StringTrimming trimming, TextRenderingHint hint)
        {
            // The early return comes before TextRenderingHint is changed, so there is nothing to
            // restore on this path.
            if (string.IsNullOrEmpty(s) || r.Width <= 0 || r.Height <= 0) return;
            // The caller's hint is saved here and put back once both strings are drawn.
            TextRenderingHint old = g.TextRenderingHint;
            g.TextRenderingHint = hint;
            using (StringFormat fmt = new StringFormat())
            {
                fmt.Trimming = trimming;
                // NoWrap keeps the text on one line, so text wider than the rectangle is cut by
                // the chosen Trimming; the default EllipsisCharacter ends it with an ellipsis.
                fmt.FormatFlags = StringFormatFlags.NoWrap;
                fmt.LineAlignment = StringAlignment.Center;
                fmt.Alignment = align == GfxLib.TTextAligment.Left ? StringAlignment.Near : align == GfxLib.TTextAligment.Right ? StringAlignment.Far : StringAlignment.Center;
                // The shadow is drawn first and the main text over it. With a depth of 1, the
                // shadow rectangle is the same size but shifted 1 pixel right and 1 pixel down.
                if (depth > 0)
                    using (SolidBrush sb = new SolidBrush(shadow))
                        g.DrawString(s, f, sb, new RectangleF(r.X + depth, r.Y + depth, r.Width, r.Height), fmt);
                using (SolidBrush b = new SolidBrush(c))
                    g.DrawString(s, f, b, r, fmt);
            }
            g.TextRenderingHint = old;
        }

        //----------------------------------------------------------------------------------------
        public static void Background(Graphics g, Rectangle r, ChartBackground bg)
        {
            // When Transparent is set, nothing is painted and whatever is underneath shows
            // through. A rectangle with no area is skipped because LinearGradientBrush throws an
            // exception when built on one.
            if (bg.Transparent || r.Width <= 0 || r.Height <= 0) return;
            // The gradient runs from Color1 to Color2 in the direction of GradientMode; the
            // default ForwardDiagonal runs from upper left to lower right.
            using (LinearGradientBrush b = new LinearGradientBrush(r, bg.Color1, bg.Color2, bg.GradientMode))
                g.FillRectangle(b, r);
        }

        //----------------------------------------------------------------------------------------
        public static Rectangle Deflate(Rectangle r, Padding p)
        {
            // For example, (0,0,100,50) deflated by Padding(10) gives (10,10,80,30). Padding
            // larger than the size gives a width or height of 0, never a negative one.
            return new Rectangle(r.Left + p.Left, r.Top + p.Top, Math.Max(0, r.Width - p.Horizontal), Math.Max(0, r.Height - p.Vertical));
        }
    }
}

namespace ChartCtrl.Data
{
    //------------------------------------------------------------------------------------------
    /// <summary>One slice of a pie: its value, colour, how far it is pulled out (0 to 1 of the
    /// radius), its text and its tooltip.</summary>
    public class PieValue
    {
        public decimal Value { get; set; }
        public Color Color { get; set; }
        public float Displacement { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }

        //----------------------------------------------------------------------------------------
        public PieValue(decimal _Value, Color _Color, float _Displacement, string _Text, string _ToolTip)
        {
            Value = _Value;
            Color = _Color;
            // Displacement is stored as given; nothing here holds it within 0 to 1.
            Displacement = _Displacement;
            // Null texts become "", so code that reads a freshly built PieValue needs no null
            // check, although the setters can still store null later.
            Text = _Text ?? "";
            ToolTip = _ToolTip ?? "";
        }
    }
}
