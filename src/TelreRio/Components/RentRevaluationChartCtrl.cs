// RentRevaluationChartCtrl: the rent of a lease through its revaluations (RENTREVALUATION): the
// amount from the first rent date, then each new amount from its revaluation date. Painted as a
// step line with GDI+ (Mono's DataVisualization chart throws on adding its areas and series).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class RentRevaluationChartCtrl : UserControl
    {
        /// <summary>
        /// Points in the order they are drawn: the first rent date with the old amount of the
        /// earliest revaluation, then each dated revaluation with its new amount. OnPaint relies on
        /// this order to draw the steps from left to right.
        /// </summary>
        private readonly List<KeyValuePair<DateTime, double>> Points = new List<KeyValuePair<DateTime, double>>();

        //------------------------------------------------------------------------------------
        public RentRevaluationChartCtrl()
        {
            // Double buffering stops the frame and line flickering when repainted. ResizeRedraw
            // repaints the whole control on resize, so the scaled axes follow the new size.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public int LeaseId { get; set; } = -1;
        public DateTime FirstRentDate { get; set; } = DateTime.Now;
        /// <summary>Amounts before tax (the journal keeps the rent amounts as entered).</summary>
        public bool HTAmount { get; set; }

        //------------------------------------------------------------------------------------
        public void RefreshChart()
        {
            // In the designer, or with no database open, the points stay as they were and no
            // repaint is asked.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            Points.Clear();
            // With no lease the points stay empty, and Invalidate still runs, so the chart shows
            // only its empty frame.
            if (LeaseId != -1)
            {
                DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
                Query.Sql.Lines.Add("SELECT [RevaluationDate], [OldRentAmount], [NewRentAmount] FROM [RENTREVALUATION] WHERE [Id_Lease]=" + Query.Param("@Lease", LeaseId) + " ORDER BY [RevaluationDate]");
                Query.Open();
                DataRowCollection Rows = Query.DataSet.Tables[0].Rows;
                // The rent before any revaluation is the OldRentAmount of the earliest row (the
                // rows are ordered by date), placed at FirstRentDate.
                if (Rows.Count > 0) Points.Add(new KeyValuePair<DateTime, double>(FirstRentDate, Convert.ToDouble(Rows[0]["OldRentAmount"])));
                // Rows with no RevaluationDate add no step.
                foreach (DataRow Row in Rows)
                    if (Row["RevaluationDate"] != DBNull.Value) Points.Add(new KeyValuePair<DateTime, double>(Convert.ToDateTime(Row["RevaluationDate"]), Convert.ToDouble(Row["NewRentAmount"])));
                Query.Dispose();
            }
            Invalidate();
        }

        //------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The plot area leaves a 50-pixel left margin for the amount labels, 8 pixels on top,
            // 10 on the right and 22 at the bottom for the dates.
            Rectangle Area = new Rectangle(50, 8, Width - 60, Height - 30);
            // A control too small for the plot area draws nothing.
            if (Area.Width <= 0 || Area.Height <= 0) return;
            e.Graphics.DrawRectangle(Pens.Silver, Area);
            if (Points.Count == 0) return;

            // Axes: dates from the first point to today (or the last point), amounts from 0 to the largest + 10%.
            DateTime First = Points[0].Key, Last = Points[Points.Count - 1].Key > DateTime.Today ? Points[Points.Count - 1].Key : DateTime.Today;
            double Max = 0;
            foreach (KeyValuePair<DateTime, double> Point in Points) Max = Math.Max(Max, Point.Value);
            // A largest amount of 800 gives a top of 880. When no amount is positive the top is 1,
            // so Y never divides by zero.
            Max = Max <= 0 ? 1 : Max * 1.1;
            // At least one day, so a single point dated today gives no zero span.
            double Span = Math.Max(1, (Last - First).TotalDays);
            // Dates map linearly over Span. With Span 364 days and a width of 400, a date 91 days
            // after First sits 100 pixels right of Area.Left.
            Func<DateTime, float> X = d => Area.Left + (float)((d - First).TotalDays / Span * Area.Width);
            // Amounts grow upward from Area.Bottom, and Max reaches Area.Top.
            Func<double, float> Y = v => Area.Bottom - (float)(v / Max * Area.Height);

            using (Font Font = new Font("Arial", 7f))
            {
                // Only the ends of each axis are labelled: the top amount rounded to a whole
                // number, zero, and the first and last dates.
                e.Graphics.DrawString(Max.ToString("0"), Font, Brushes.Gray, 2, Area.Top);
                e.Graphics.DrawString("0", Font, Brushes.Gray, 2, Area.Bottom - 10);
                e.Graphics.DrawString(First.ToShortDateString(), Font, Brushes.Gray, Area.Left, Area.Bottom + 4);
                e.Graphics.DrawString(Last.ToShortDateString(), Font, Brushes.Gray, Area.Right - 50, Area.Bottom + 4);
            }
            using (Pen Line = new Pen(Color.SteelBlue, 2))
            {
                for (int i = 0; i < Points.Count; i++)
                {
                    // Each point draws a flat segment at its amount up to the next point's date;
                    // the last one runs to the right edge.
                    float x1 = X(Points[i].Key), y = Y(Points[i].Value);
                    float x2 = i + 1 < Points.Count ? X(Points[i + 1].Key) : Area.Right;
                    e.Graphics.DrawLine(Line, x1, y, x2, y);
                    // A riser at the next date joins the two amounts, which gives the step line.
                    if (i + 1 < Points.Count) e.Graphics.DrawLine(Line, x2, y, x2, Y(Points[i + 1].Value));
                }
            }
        }
    }
}
