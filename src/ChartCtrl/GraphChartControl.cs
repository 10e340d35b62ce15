// ChartCtrl: GraphChartControl, the frame of a line graph: background, title, the two axes with
// their scale (from Min to Max every Base) and titles, and a legend.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ChartCtrl
{
    public class GraphChartControl : Control
    {
        //----------------------------------------------------------------------------------------
        public GraphChartControl()
        {
            // Double buffering with user painting stops flicker, and ResizeRedraw repaints the
            // whole layout on every resize. SupportsTransparentBackColor must be set before the
            // next line, because WinForms refuses a transparent BackColor on a control without
            // that style.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(300, 150);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartBackground Background { get; } = new ChartBackground();
        public TChartType ChartType { get; set; } = TChartType.Line;
        /// <summary>
        /// Defaults: 10 pixels on the left, right and bottom, none on top.
        /// </summary>
        public Padding ContentMargin { get; set; } = new Padding(10, 0, 10, 10);
        public Padding GraphMargin { get; set; } = new Padding(0);
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartLegend Legend { get; } = new ChartLegend();
        /// <summary>Depth of the relief of LineShadow, in percent of the graph height.</summary>
        public int Percent3D { get; set; } = 5;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartText Title { get; } = new ChartText();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartAxis XAxis { get; } = new ChartAxis();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartAxis YAxis { get; } = new ChartAxis();
        #endregion

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            ChartDraw.Background(g, ClientRectangle, Background);
            Rectangle area = ChartDraw.Deflate(ClientRectangle, ContentMargin);

            // The title's height includes its GraphMargin. The title is painted in th minus that
            // margin, and the area then starts th lower, so the margin becomes the gap above the
            // graph. Math.Max keeps the height from going negative on a small control.
            int th = Title.Height(g);
            if (th > 0)
            {
                Title.Paint(g, new Rectangle(area.Left, area.Top, area.Width, th - Title.GraphMargin));
                area = new Rectangle(area.Left, area.Top + th, area.Width, Math.Max(0, area.Height - th));
            }

            // Axis titles: X below, Y on the left.
            int xth = XAxis.Title.Height(g);
            if (xth > 0)
            {
                // The X title is pushed down by its margin, so the gap sits above it, and the area
                // loses the whole xth.
                XAxis.Title.Paint(g, new Rectangle(area.Left, area.Bottom - xth + XAxis.Title.GraphMargin, area.Width, xth - XAxis.Title.GraphMargin));
                area.Height -= xth;
            }
            int yth = YAxis.Title.Height(g);
            if (yth > 0)
            {
                // The Y title takes a band at the top of what is left, laid out the same way as
                // the main title.
                YAxis.Title.Paint(g, new Rectangle(area.Left, area.Top, area.Width, yth - YAxis.Title.GraphMargin));
                area = new Rectangle(area.Left, area.Top + yth, area.Width, Math.Max(0, area.Height - yth));
            }

            // Scales take room on the left and at the bottom.
            int sh = XAxis.Scale.Visible ? (int)Math.Ceiling(XAxis.Scale.Font.GetHeight(g)) + 2 : 0;
            int sw = YAxis.Scale.Visible ? (int)Math.Ceiling(g.MeasureString(YAxis.Max.ToString(YAxis.Format), YAxis.Scale.Font).Width) + 4 : 0;
            Rectangle gr = ChartDraw.Deflate(new Rectangle(area.Left + sw, area.Top, area.Width - sw, area.Height - sh), GraphMargin);
            // Below 2 pixels the frame, the axes and the grid are all skipped.
            if (gr.Width < 2 || gr.Height < 2) return;

            // Relief of the frame (LineShadow).
            if (ChartType == TChartType.LineShadow && Percent3D > 0)
            {
                // The shadow offset is Percent3D percent of the frame height, at least 1 pixel.
                // For example, a height of 200 at 5 gives an offset of 10, down and to the right.
                int d = Math.Max(1, gr.Height * Percent3D / 100);
                using (SolidBrush b = new SolidBrush(Color.FromArgb(30, 0, 0, 0)))
                    g.FillRectangle(b, gr.Left + d, gr.Top + d, gr.Width, gr.Height);
            }
            // A translucent white frame goes over the background, then the axes are drawn along
            // the left and bottom edges.
            using (SolidBrush b = new SolidBrush(Color.FromArgb(60, 255, 255, 255))) g.FillRectangle(b, gr);
            using (Pen axis = new Pen(Color.DimGray))
            {
                g.DrawLine(axis, gr.Left, gr.Top, gr.Left, gr.Bottom);
                g.DrawLine(axis, gr.Left, gr.Bottom, gr.Right, gr.Bottom);
            }

            // Grid lines and scales every Base between Min and Max.
            using (Pen grid = new Pen(Color.FromArgb(40, 0, 0, 0)))
            {
                foreach (double v in Steps(YAxis))
                {
                    // Linear mapping, with Min at the bottom and Max at the top. With Min 0, Max
                    // 50 and height 200, v = 10 lands 40 pixels above the bottom. Steps yields
                    // nothing when Max <= Min, so the division never has a zero range.
                    int y = gr.Bottom - (int)((v - YAxis.Min) / (YAxis.Max - YAxis.Min) * gr.Height);
                    g.DrawLine(grid, gr.Left, y, gr.Right, y);
                    // The label box is centred vertically on the grid line and right-aligned in
                    // the sw-wide strip left of the frame.
                    if (YAxis.Scale.Visible)
                        ChartDraw.Text(g, v.ToString(YAxis.Format), YAxis.Scale.Font, YAxis.Scale.TextColor, YAxis.Scale.ShadowColor, YAxis.Scale.ShadowDepth,
                            new RectangleF(area.Left, y - sh / 2f - 4, sw - 2, sh + 8), GfxLib.TTextAligment.Right, YAxis.TextTrimming, YAxis.TextRendering);
                }
                foreach (double v in Steps(XAxis))
                {
                    // Same mapping as Y, left to right. Each label gets a 60-pixel box centred on
                    // x, just below the frame.
                    int x = gr.Left + (int)((v - XAxis.Min) / (XAxis.Max - XAxis.Min) * gr.Width);
                    g.DrawLine(grid, x, gr.Top, x, gr.Bottom);
                    if (XAxis.Scale.Visible)
                        ChartDraw.Text(g, v.ToString(XAxis.Format), XAxis.Scale.Font, XAxis.Scale.TextColor, XAxis.Scale.ShadowColor, XAxis.Scale.ShadowDepth,
                            new RectangleF(x - 30, gr.Bottom + 1, 60, sh), XAxis.Scale.Aligment, XAxis.TextTrimming, XAxis.TextRendering);
                }
            }
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Values from Min to Max every Base; none when the range is empty or too dense.</summary>
        private static IEnumerable<double> Steps(ChartAxis a)
        {
            // A range denser than 100 steps draws no grid. For example, Min 0, Max 1000, Base 5
            // would give 200 steps.
            if (a.Max <= a.Min || a.Base <= 0 || (a.Max - a.Min) / a.Base > 100) yield break;
            // Adding Base/1000 of slack lets Max itself be reached even when repeated additions of
            // Base drift slightly above it.
            for (double v = a.Min; v <= a.Max + a.Base / 1000; v += a.Base) yield return v;
        }
    }
}
