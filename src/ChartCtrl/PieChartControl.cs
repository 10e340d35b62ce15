// ChartCtrl: PieChartControl, a pie in relief drawn from its PieData: slices in their colours
// with their side shaded, labels on the slices, a title above and a legend around; an empty or
// all-zero pie shows a ghost pie. It can also turn (Rotation).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using ChartCtrl.Data;

namespace ChartCtrl
{
    /// <summary>
    /// Pie control whose slices come from PieData. OnPaint draws the background, the title and the
    /// legend, then either a ghost pie or the slice sides from the bottom up, the slice tops and
    /// the labels.
    /// </summary>
    public class PieChartControl : Control
    {
        /// <summary>
        /// PieData returns this same list, so callers fill it in place. Changes show only after
        /// RefreshPie or another repaint.
        /// </summary>
        private readonly List<PieValue> FPieData = new List<PieValue>();
        private float FInitialAngle = 0F;
        private bool FRotation = false;
        private int FRotationInterval = 100;
        private Timer RotationTimer = null;
        /// <summary>
        /// Degrees added to InitialAngle by the rotation timer, 5 per tick.
        /// </summary>
        private float Turned = 0F;

        //----------------------------------------------------------------------------------------
        public PieChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(200, 150);
        }

        //----------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The timer is created only when rotation first starts, so it may be null here.
            if (disposing && RotationTimer != null) { RotationTimer.Dispose(); RotationTimer = null; }
            base.Dispose(disposing);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartBackground Background { get; } = new ChartBackground();
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        /// <summary>Space between the control's edges and its content (title, pie, legend).</summary>
        public Padding ContentMargin { get; set; } = new Padding(10, 5, 10, 5);
        /// <summary>An empty or all-zero pie is drawn as a ghost in GhostGraphColor.</summary>
        public bool DrawGhostGraph { get; set; } = true;
        public EdgeColorType EdgeColorType { get; set; } = EdgeColorType.SurfaceColor;
        public float EdgeLineWidth { get; set; } = 1F;
        /// <summary>The pie fills its area instead of keeping its proportions.</summary>
        public bool FitChart { get; set; } = false;
        public Color GhostGraphColor { get; set; } = Color.FromArgb(200, 250, 250, 250);
        /// <summary>Space around the pie itself.</summary>
        public Padding GraphMargin { get; set; } = new Padding(0);
        /// <summary>No label on the slices.</summary>
        public bool HideText { get; set; } = false;
        /// <summary>Angle (degrees) where the first slice starts.</summary>
        public float InitialAngle { get { return FInitialAngle; } set { FInitialAngle = value; Invalidate(); } }
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartLegend Legend { get; } = new ChartLegend();
        /// <summary>With Rotation, the pie stops after one full turn.</summary>
        public bool OnlyOneRotation { get; set; } = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<PieValue> PieData { get { return FPieData; } }
        public bool Rotation { get { return FRotation; } set { FRotation = value; UpdateRotation(); } }
        /// <summary>
        /// The interval is at least 10 ms. The setter also updates a running timer.
        /// </summary>
        public int RotationInterval { get { return FRotationInterval; } set { FRotationInterval = Math.Max(10, value); UpdateRotation(); } }
        public ShadowStyle ShadowStyle { get; set; } = ShadowStyle.GradualShadow;
        /// <summary>Thickness of the pie, as a part of its width.</summary>
        public float SliceRelativeHeight { get; set; } = 0.15F;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        /// <summary>Label of a slice: &lt;Value&gt;, &lt;Text&gt; and &lt;Percent&gt; are replaced.</summary>
        public string TextFormatString { get; set; } = "<Value>";
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartText Title { get; } = new ChartText();
        /// <summary>Number format of &lt;Value&gt;.</summary>
        public string ValueFormatString { get; set; } = "0.00";
        #endregion

        //----------------------------------------------------------------------------------------
        /// <summary>Redraws the pie from PieData.</summary>
        public void RefreshPie()
        {
            Invalidate();
        }

        #region Rotation
        //----------------------------------------------------------------------------------------
        private void UpdateRotation()
        {
            // The timer runs only outside the designer. The first start creates it and hooks Tick
            // once; later calls reuse it. Switching Rotation off disables the timer but keeps
            // Turned, so the pie stays at its current angle.
            if (FRotation && !DesignMode)
            {
                if (RotationTimer == null)
                {
                    RotationTimer = new Timer();
                    RotationTimer.Tick += delegate
                    {
                        Turned += 5F;
                        // With OnlyOneRotation, after 72 ticks (360 / 5) Turned goes back to 0 and
                        // the timer stops, leaving the pie at InitialAngle.
                        if (OnlyOneRotation && Turned >= 360F) { Turned = 0F; RotationTimer.Enabled = false; }
                        Invalidate();
                    };
                }
                // Interval is set on every call, so a new RotationInterval reaches a timer that is
                // already running.
                RotationTimer.Interval = FRotationInterval;
                RotationTimer.Enabled = true;
            }
            else if (RotationTimer != null)
                RotationTimer.Enabled = false;
        }
        #endregion

        #region Painting
        //----------------------------------------------------------------------------------------
        internal static string FormatText(string format, PieValue v, decimal total, string valueFormat)
        {
            // percent is a fraction, and the "0 %" format multiplies it by 100. For example, 50 of
            // a total of 200 gives "25 %". A zero total gives "0 %", and a null format gives an
            // empty label.
            decimal percent = total != 0 ? v.Value / total : 0;
            return (format ?? "").Replace("<Value>", v.Value.ToString(valueFormat))
                                  .Replace("<Text>", v.Text)
                                  .Replace("<Percent>", percent.ToString("0 %"));
        }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The quality settings are copied from the properties on every paint.
            g.SmoothingMode = SmoothingMode;
            g.CompositingQuality = CompositingQuality;
            g.InterpolationMode = InterpolationMode;
            g.TextRenderingHint = TextRendering;

            ChartDraw.Background(g, ClientRectangle, Background);
            Rectangle area = ChartDraw.Deflate(ClientRectangle, ContentMargin);

            // Title on top.
            int th = Title.Height(g);
            if (th > 0)
            {
                Title.Paint(g, new Rectangle(area.Left, area.Top, area.Width, th - Title.GraphMargin));
                area = new Rectangle(area.Left, area.Top + th, area.Width, Math.Max(0, area.Height - th));
            }

            // Only positive values count toward total. Negative ones get a zero sweep below and
            // are skipped when drawn. The legend percentages use this same total.
            decimal total = 0;
            foreach (PieValue v in FPieData) total += Math.Max(0, v.Value);

            // Legend on its side.
            if (Legend.Visible && FPieData.Count > 0)
                area = ChartLegendPainter.Paint(g, area, Legend, FPieData.ConvertAll(v => new KeyValuePair<Color, string>(v.Color, FormatText(Legend.TextFormatString, v, total, ValueFormatString))));

            Rectangle gr = ChartDraw.Deflate(area, GraphMargin);
            // Below 4 pixels nothing more is drawn.
            if (gr.Width < 4 || gr.Height < 4) return;

            // Pie ellipse and thickness.
            int w = gr.Width, h;
            int depth;
            if (FitChart)
            {
                // FitChart: the ellipse spans the full width and loses the thickness from the
                // height. For example, a 300x200 area at 0.15 gives depth 30 and h 170.
                depth = (int)(gr.Height * SliceRelativeHeight);
                h = gr.Height - depth;
            }
            else
            {
                // Otherwise the ellipse stays twice as wide as it is high. For example, 300x200
                // gives h = min(200, 150) = 150, depth = 45, h = 105, w = min(300, 210) = 210.
                h = Math.Min(gr.Height, w / 2);
                depth = (int)(h * SliceRelativeHeight * 2);
                h = Math.Max(2, h - depth);
                w = Math.Min(w, h * 2);
            }
            // The ellipse is centred horizontally, and the ellipse with its thickness is centred
            // vertically.
            Rectangle pie = new Rectangle(gr.Left + (gr.Width - w) / 2, gr.Top + (gr.Height - h - depth) / 2, w, h);

            // With no positive value there are no slices: either a ghost made of stacked ellipses
            // plus a top, or nothing at all.
            if (total <= 0)
            {
                if (DrawGhostGraph)
                    using (SolidBrush b = new SolidBrush(GhostGraphColor))
                    {
                        for (int d = depth; d > 0; d--) g.FillEllipse(b, new Rectangle(pie.X, pie.Y + d, pie.Width, pie.Height));
                        g.FillEllipse(b, pie);
                    }
                return;
            }

            // Each slice starts where the previous one ended, and its sweep is its share of 360
            // degrees. For example, values 1 and 3 give sweeps of 90 and 270.
            float start = FInitialAngle + Turned;
            float[] starts = new float[FPieData.Count], sweeps = new float[FPieData.Count];
            Point[] shift = new Point[FPieData.Count];
            for (int i = 0; i < FPieData.Count; i++)
            {
                starts[i] = start;
                sweeps[i] = (float)(Math.Max(0, FPieData[i].Value) / total) * 360F;
                double mid = (start + sweeps[i] / 2) * Math.PI / 180.0;
                float disp = FPieData[i].Displacement;
                // Displacement moves a slice outward along its middle angle, as a fraction of the
                // radii. For example, 0.1 on a width of 200 gives up to 10 pixels horizontally.
                shift[i] = new Point((int)(Math.Cos(mid) * pie.Width / 2 * disp), (int)(Math.Sin(mid) * pie.Height / 2 * disp));
                start += sweeps[i];
            }

            // Sides, from the bottom up, darker as they go down with GradualShadow.
            for (int d = depth; d > 0; d--)
                for (int i = 0; i < FPieData.Count; i++)
                {
                    if (sweeps[i] <= 0) continue;
                    Color c = FPieData[i].Color;
                    // Colour factor: 1 with no shadow, 0.7 for a uniform shadow. For a gradual
                    // shadow it runs from 0.5 at the deepest layer up to nearly 0.8 just under the
                    // top. Alpha is kept.
                    double k = ShadowStyle == ShadowStyle.NoShadow ? 1.0 : ShadowStyle == ShadowStyle.UniformShadow ? 0.7 : 0.8 - 0.3 * d / Math.Max(1, depth);
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(c.A, (int)(c.R * k), (int)(c.G * k), (int)(c.B * k))))
                        g.FillPie(b, pie.X + shift[i].X, pie.Y + d + shift[i].Y, pie.Width, pie.Height, starts[i], sweeps[i]);
                }

            // Top of the slices with their edges.
            for (int i = 0; i < FPieData.Count; i++)
            {
                // Slices with a zero sweep are skipped here as well.
                if (sweeps[i] <= 0) continue;
                Color c = FPieData[i].Color;
                Rectangle pr = new Rectangle(pie.X + shift[i].X, pie.Y + shift[i].Y, pie.Width, pie.Height);
                using (SolidBrush b = new SolidBrush(c))
                    g.FillPie(b, pr, starts[i], sweeps[i]);
                if (EdgeLineWidth > 0)
                {
                    // The edge uses either the slice's own colour or a darker shade of it.
                    Color ec = EdgeColorType == EdgeColorType.SurfaceColor ? c : ControlPaint.Dark(c);
                    using (Pen p = new Pen(ec, EdgeLineWidth))
                        g.DrawPie(p, pr, starts[i], sweeps[i]);
                }
            }

            // Labels in the middle of the slices.
            if (!HideText)
                using (StringFormat fmt = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    for (int i = 0; i < FPieData.Count; i++)
                    {
                        if (sweeps[i] <= 0) continue;
                        // The label sits 60% of the way out along the slice's middle angle and
                        // moves with a displaced slice.
                        double mid = (starts[i] + sweeps[i] / 2) * Math.PI / 180.0;
                        float cx = pie.X + shift[i].X + pie.Width / 2f + (float)(Math.Cos(mid) * pie.Width / 2 * 0.6);
                        float cy = pie.Y + shift[i].Y + pie.Height / 2f + (float)(Math.Sin(mid) * pie.Height / 2 * 0.6);
                        string s = FormatText(TextFormatString, FPieData[i], total, ValueFormatString);
                        // A translucent black copy is drawn one pixel down and right, then the
                        // label is drawn in ForeColor on top.
                        using (SolidBrush sb = new SolidBrush(Color.FromArgb(60, 0, 0, 0)))
                            g.DrawString(s, Font, sb, cx + 1, cy + 1, fmt);
                        using (SolidBrush b = new SolidBrush(ForeColor))
                            g.DrawString(s, Font, b, cx, cy, fmt);
                    }
        }
        #endregion
    }

    //------------------------------------------------------------------------------------------
    /// <summary>Legend drawing shared by the charts: returns the area left for the graph.</summary>
    internal static class ChartLegendPainter
    {
        /// <summary>
        /// Lays the legend box against one side of area, fills it with a colour square and text per
        /// item, and returns the rectangle left for the graph.
        /// </summary>
        public static Rectangle Paint(Graphics g, Rectangle area, ChartLegend lg, List<KeyValuePair<Color, string>> items)
        {
            // The row height is the font height plus 4. Each colour square is rowH - 6, inset by 3
            // pixels.
            int rowH = (int)Math.Ceiling(lg.Font.GetHeight(g)) + 4;
            bool horizontal = lg.Position == TPosition.Top || lg.Position == TPosition.Bottom;
            // At Top or Bottom, as many items share a row as ItemWidth fits into the width less
            // the margins, at least 1. For example, width 320, margins 10 + 10 and ItemWidth 100
            // give 3 per row, so 7 items need 3 rows. At Left or Right there is one item per row.
            int perRow = horizontal ? Math.Max(1, (area.Width - lg.Margin.Horizontal) / Math.Max(1, lg.ItemWidth)) : 1;
            int rows = (items.Count + perRow - 1) / perRow;
            // A horizontal legend is never wider than the area less its margins.
            int lw = horizontal ? Math.Min(area.Width - lg.Margin.Horizontal, perRow * lg.ItemWidth) : lg.ItemWidth;
            int lh = rows * rowH;

            Rectangle box;
            Rectangle rest;
            switch (lg.Position)
            {
                case TPosition.Top:
                    // The box is centred along its side. The rest begins past the box plus
                    // GraphMargin, and the other positions mirror this.
                    box = new Rectangle(area.Left + (area.Width - lw) / 2, area.Top + lg.Margin.Top, lw, lh);
                    rest = new Rectangle(area.Left, box.Bottom + lg.GraphMargin, area.Width, area.Bottom - box.Bottom - lg.GraphMargin);
                    break;
                case TPosition.Left:
                    box = new Rectangle(area.Left + lg.Margin.Left, area.Top + (area.Height - lh) / 2, lw, lh);
                    rest = new Rectangle(box.Right + lg.GraphMargin, area.Top, area.Right - box.Right - lg.GraphMargin, area.Height);
                    break;
                case TPosition.Right:
                    box = new Rectangle(area.Right - lg.Margin.Right - lw, area.Top + (area.Height - lh) / 2, lw, lh);
                    rest = new Rectangle(area.Left, area.Top, box.Left - lg.GraphMargin - area.Left, area.Height);
                    break;
                // Bottom and any other position.
                default:
                    box = new Rectangle(area.Left + (area.Width - lw) / 2, area.Bottom - lg.Margin.Bottom - lh, lw, lh);
                    rest = new Rectangle(area.Left, area.Top, area.Width, box.Top - lg.GraphMargin - area.Top);
                    break;
            }
            // With no room, or with zero items (zero rows, so zero height), nothing is drawn and
            // area comes back unchanged.
            if (box.Width <= 0 || box.Height <= 0) return area;

            using (LinearGradientBrush b = new LinearGradientBrush(new Rectangle(box.X, box.Y - 1, box.Width, box.Height + 2), lg.BackgroundColor1, lg.BackgroundColor2, lg.BackgroundGradientMode))
                g.FillRectangle(b, box);
            if (lg.BackgroundBorderWidth > 0)
                using (Pen p = new Pen(lg.BackgroundBorderColor, lg.BackgroundBorderWidth))
                    g.DrawRectangle(p, box);

            // Items fill rows left to right: column i % perRow, row i / perRow.
            int iw = horizontal ? box.Width / perRow : box.Width;
            for (int i = 0; i < items.Count; i++)
            {
                int x = box.Left + (i % perRow) * iw, y = box.Top + (i / perRow) * rowH;
                int sq = rowH - 6;
                using (SolidBrush b = new SolidBrush(items[i].Key))
                    g.FillRectangle(b, x + 3, y + 3, sq, sq);
                RectangleF tr = new RectangleF(x + sq + 6, y, iw - sq - 8, rowH);
                ChartDraw.Text(g, items[i].Value, lg.Font, lg.TextColor, lg.TextShadowColor, lg.TextShadowDepth, tr, GfxLib.TTextAligment.Left, lg.TextTrimming, lg.TextRendering);
            }
            // The sizes are clamped to zero when the legend takes more room than the area has.
            return new Rectangle(rest.X, rest.Y, Math.Max(0, rest.Width), Math.Max(0, rest.Height));
        }
    }
}
