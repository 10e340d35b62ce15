// MainScreenYearChartCtrl: the chart of the main window, the receipts of the open file
// (AppLib.AppData.Id_File) for each of the last five years: the payments received from the
// tenants (rents, subsidies, provisions and adjustments of expenses), in bars, amounts with tax
// or without it (HTAmount).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Control that draws the bar chart: RefreshChart fills Values from the PAYMENT table and
    /// repaints, and OnPaint draws whatever Values holds. Until RefreshChart is first called,
    /// Values is empty and only the title is painted.
    /// </summary>
    public class MainScreenYearChartCtrl : UserControl
    {
        /// <summary>
        /// Number of years shown, ending with the current year: with current year Y the bars are
        /// Y-4, Y-3, Y-2, Y-1 and Y.
        /// </summary>
        private const int YearCount = 5;
        private string _Title = "";
        private bool _HTAmount = false;
        /// <summary>
        /// One (year, total) pair per year, oldest first; OnPaint draws them left to right in this
        /// order and GetYearAmount searches it.
        /// </summary>
        private readonly List<KeyValuePair<int, double>> Values = new List<KeyValuePair<int, double>>();

        //----------------------------------------------------------------------------------
        public MainScreenYearChartCtrl()
        {
            // User painting with double buffering avoids flicker, and ResizeRedraw is needed
            // because the whole layout in OnPaint is computed from Width and Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        //----------------------------------------------------------------------------------
        /// <summary>Title drawn above the bars.</summary>
        public string Title
        {
            get { return _Title; }
            // Null is stored as "" so OnPaint always has a string to draw; the title change
            // repaints at once.
            set { _Title = value ?? ""; Invalidate(); }
        }

        /// <summary>True: amounts without tax (Amount / (1 + VatRate / 100)); false: amounts paid.</summary>
        public bool HTAmount
        {
            get { return _HTAmount; }
            // The SQL expression is built from this flag inside RefreshChart, so a new value only
            // shows after the next RefreshChart.
            set { _HTAmount = value; }
        }

        //----------------------------------------------------------------------------------
        /// <summary>Reads again the receipts of the last five years and repaints the chart.</summary>
        public void RefreshChart()
        {
            // Cleared first so a repeated refresh replaces the five pairs instead of appending to
            // them.
            Values.Clear();
            int LastYear = DateTime.Now.Year;
            if (DataBaseLib.DB.Connection.DBIsOpen())
            {
                // The rate is a percentage, so 120 paid at VatRate 20 gives 120 / 1.2 = 100; a
                // null rate counts as 0, and 100.0 keeps SQLite from doing integer division.
                string Amount = _HTAmount ? "[Amount] / (1 + COALESCE([VatRate], 0) / 100.0)" : "[Amount]";
                // COALESCE around SUM makes a year with no payment give 0 instead of NULL, so the
                // conversion at Values.Add always gets a number. strftime('%Y') yields four-digit
                // text, which is why @Year is passed as a string.
                string Sql = "SELECT COALESCE(SUM(" + Amount + "), 0) FROM [PAYMENT] " +
                             "WHERE [Id_File] = @File AND [PaymentType] IN (@Rent, @Subsidy, @Adjustement, @Provisions) " +
                             "AND strftime('%Y', [PaymentDate]) = @Year";
                // Runs from LastYear - 4 to LastYear, so the pairs are added oldest first.
                for (int Year = LastYear - YearCount + 1; Year <= LastYear; Year++)
                {
                    // A new command for each year, with all six parameters added again; only @Year
                    // differs between the runs.
                    using (SQLiteCommand Cmd = new SQLiteCommand(Sql, DataBaseLib.DB.Connection.DBConnection))
                    {
                        Cmd.Parameters.Add(new SQLiteParameter("@File", AppLib.AppData.Id_File));
                        Cmd.Parameters.Add(new SQLiteParameter("@Rent", (int)Operation.Type.Item.Rent));
                        Cmd.Parameters.Add(new SQLiteParameter("@Subsidy", (int)Operation.Type.Item.Subsidy));
                        Cmd.Parameters.Add(new SQLiteParameter("@Adjustement", (int)Operation.Type.Item.ExpensesAdjustement));
                        Cmd.Parameters.Add(new SQLiteParameter("@Provisions", (int)Operation.Type.Item.ExpensesProvisions));
                        Cmd.Parameters.Add(new SQLiteParameter("@Year", Year.ToString()));
                        Values.Add(new KeyValuePair<int, double>(Year, Convert.ToDouble(Cmd.ExecuteScalar())));
                    }
                }
            }
            else
            {
                // With no open database each year still gets a 0 pair, so the axis and year labels
                // are drawn.
                for (int Year = LastYear - YearCount + 1; Year <= LastYear; Year++)
                    Values.Add(new KeyValuePair<int, double>(Year, 0));
            }
            Invalidate();
        }

        //----------------------------------------------------------------------------------
        /// <summary>Amount of one year as read by the last RefreshChart (0 for a year not shown).</summary>
        public double GetYearAmount(int _Year)
        {
            // Linear search over at most five pairs; a year outside the range and a year with no
            // receipts both return 0.
            foreach (KeyValuePair<int, double> Item in Values)
                if (Item.Key == _Year) return Item.Value;
            return 0;
        }

        //----------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Margins of 10 px left and right and 5 px top and bottom; Math.Max keeps the size
            // from going negative on a very small control.
            Rectangle Area = new Rectangle(10, 5, Math.Max(0, Width - 20), Math.Max(0, Height - 10));

            using (Font TitleFont = new Font("Arial", 9F, FontStyle.Bold))
            using (Font ValueFont = new Font("Arial", 7.5F))
            using (StringFormat Center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // Title band is the title font height plus 4 px; the bars start below it.
                int TitleHeight = (int)Math.Ceiling(TitleFont.GetHeight(g)) + 4;
                g.DrawString(_Title, TitleFont, Brushes.DimGray, new RectangleF(Area.Left, Area.Top, Area.Width, TitleHeight), Center);
                if (Values.Count == 0) return;

                int TextHeight = (int)Math.Ceiling(ValueFont.GetHeight(g)) + 2;
                // One line of small text is kept above the bars for the amounts and one below the
                // axis for the years, hence the height minus the title and two text lines.
                Rectangle Graph = new Rectangle(Area.Left, Area.Top + TitleHeight + TextHeight, Area.Width, Area.Height - TitleHeight - 2 * TextHeight);
                if (Graph.Width < 10 || Graph.Height < 5) return;

                double Max = 0;
                // Max starts at 0, so when every total is 0 it stays 0 and every bar height
                // becomes 0 instead of dividing by zero.
                foreach (KeyValuePair<int, double> Item in Values) Max = Math.Max(Max, Item.Value);
                // Each year gets an equal slot and the bar takes half of it, at least 4 px: width
                // 500 gives slot 100, bar 50, centred 25 px into its slot.
                float Slot = (float)Graph.Width / Values.Count;
                float BarWidth = Math.Max(4F, Slot * 0.5F);

                using (Pen AxisPen = new Pen(Color.Silver))
                    g.DrawLine(AxisPen, Graph.Left, Graph.Bottom, Graph.Right, Graph.Bottom);

                for (int i = 0; i < Values.Count; i++)
                {
                    float x = Graph.Left + i * Slot + (Slot - BarWidth) / 2;
                    // Bars are scaled to the largest total: 500 with a maximum of 1000 and a graph
                    // 200 px high gives a 100 px bar.
                    float h = Max > 0 ? (float)(Values[i].Value / Max * Graph.Height) : 0;
                    RectangleF Bar = new RectangleF(x, Graph.Bottom - h, BarWidth, h);
                    // Bars under one pixel are not filled. The gradient spans the full graph
                    // height, so every bar has the same colour at a given height whatever its
                    // size.
                    if (h >= 1)
                        using (LinearGradientBrush Brush = new LinearGradientBrush(new RectangleF(x, Graph.Top, BarWidth, Graph.Height + 1),
                                                                                   Color.FromArgb(120, 170, 230), Color.FromArgb(40, 90, 160), LinearGradientMode.Vertical))
                            g.FillRectangle(Brush, Bar);
                    // The amount is drawn just above the top of the bar; for a zero bar it sits
                    // just above the axis.
                    g.DrawString(Values[i].Value.ToString("N2") + " €", ValueFont, Brushes.Black,
                                 new RectangleF(Graph.Left + i * Slot, Graph.Bottom - h - TextHeight, Slot, TextHeight), Center);
                    // The year goes in the text line below the axis, centred in the same slot as
                    // its bar.
                    g.DrawString(Values[i].Key.ToString(), ValueFont, Brushes.DimGray,
                                 new RectangleF(Graph.Left + i * Slot, Graph.Bottom + 1, Slot, TextHeight), Center);
                }
            }
        }
    }
}
