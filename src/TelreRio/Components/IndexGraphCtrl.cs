// IndexGraphCtrl: the curve of an index's values (RENTINDEX) quarter after quarter, painted with
// GDI+ (Mono's DataVisualization chart throws on adding its areas and series); its actions fetch
// the new values and print the chart.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class IndexGraphCtrl : UserControl
    {
        public event EventHandler AfterDownload;

        /// <summary>
        /// The labels and values to plot, oldest first. RefreshChart rebuilds them and Draw reads
        /// them.
        /// </summary>
        private readonly List<KeyValuePair<string, double>> Points = new List<KeyValuePair<string, double>>();
        private Component _ControlPrint, _ControlDownload;

        //------------------------------------------------------------------------------------
        public IndexGraphCtrl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            ContextMenuStrip Menu = new ContextMenuStrip();
            Menu.Items.Add("Imprimer", null, (s, e) => Print());
            // Cancelling Opening hides the menu when ShowContextMenuStrip is false.
            Menu.Opening += (s, e) => e.Cancel = !ShowContextMenuStrip;
            ContextMenuStrip = Menu;
        }

        public Index.Type.Item IndexType { get; set; } = Index.Type.Item.IRL;
        public bool ShowContextMenuStrip { get; set; } = true;
        public Component ControlPrint { get { return _ControlPrint; } set { Hook(ref _ControlPrint, value, (s, e) => Print()); } }
        public Component ControlDownload { get { return _ControlDownload; } set { Hook(ref _ControlDownload, value, (s, e) => Download()); } }

        /// <summary>
        /// A Control or a ToolStripItem gets the click handler; any other Component is only stored.
        /// </summary>
        private static void Hook(ref Component _Field, Component _Value, EventHandler _Click)
        {
            _Field = _Value;
            if (_Value is Control) ((Control)_Value).Click += _Click;
            if (_Value is ToolStripItem) ((ToolStripItem)_Value).Click += _Click;
        }

        //------------------------------------------------------------------------------------
        /// <summary>Plots the index values, oldest first.</summary>
        public void RefreshChart()
        {
            // Nothing is read in the designer or without an open database, and the previous points
            // are kept.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            Points.Clear();
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add("SELECT [IndexYear], [IndexQuarter], [IndexValue] FROM [RENTINDEX] WHERE [IndexType]=" + Query.Param("@IndexType", Convert.ToInt32(IndexType)) + " ORDER BY [IndexYear], [IndexQuarter]");
            Query.Open();
            foreach (DataRow Row in Query.DataSet.Tables[0].Rows)
                Points.Add(new KeyValuePair<string, double>("T" + Row["IndexQuarter"] + " " + Row["IndexYear"], Convert.ToDouble(Row["IndexValue"])));
            Query.Dispose();
            Invalidate();
        }

        //------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>The title, the frame, the lowest and highest values and the line of the values in _Bounds.</summary>
        private void Draw(Graphics _G, Rectangle _Bounds)
        {
            // Margins are 50 px on the left for the value labels, 10 on the right, 24 at the top
            // for the title and 22 at the bottom for the quarter labels. A 400 x 300 control gives
            // an area at (50, 24) of 340 x 254.
            Rectangle Area = new Rectangle(_Bounds.Left + 50, _Bounds.Top + 24, _Bounds.Width - 60, _Bounds.Height - 46);
            if (Area.Width <= 0 || Area.Height <= 0) return;
            using (Font TitleFont = new Font("Arial", 9f, FontStyle.Bold))
                _G.DrawString(Index.Type.ToString(IndexType), TitleFont, Brushes.Black, _Bounds.Left + 50, _Bounds.Top + 4);
            _G.DrawRectangle(Pens.Silver, Area);
            // With no points, only the title and the frame are drawn.
            if (Points.Count == 0) return;
            double Min = double.MaxValue, Max = double.MinValue;
            foreach (KeyValuePair<string, double> Point in Points) { Min = Math.Min(Min, Point.Value); Max = Math.Max(Max, Point.Value); }
            // A flat range is widened so Y never divides by zero: a single value 130 gives Min
            // 129.5 and Max 130.5.
            if (Max - Min < 1) { Max += 0.5; Min -= 0.5; }
            // Points are spread evenly from the left edge to the right edge; a lone point sits in
            // the middle.
            Func<int, float> X = i => Area.Left + (Points.Count == 1 ? Area.Width / 2f : i * Area.Width / (float)(Points.Count - 1));
            // Min maps to the bottom edge and Max to the top: with Min 100, Max 110 and a height
            // of 200, the value 105 lands 100 px above the bottom.
            Func<double, float> Y = v => Area.Bottom - (float)((v - Min) / (Max - Min) * Area.Height);
            using (Font Font = new Font("Arial", 7f))
            {
                _G.DrawString(Max.ToString("0.00"), Font, Brushes.Gray, _Bounds.Left + 2, Area.Top);
                _G.DrawString(Min.ToString("0.00"), Font, Brushes.Gray, _Bounds.Left + 2, Area.Bottom - 10);
                _G.DrawString(Points[0].Key, Font, Brushes.Gray, Area.Left, Area.Bottom + 4);
                _G.DrawString(Points[Points.Count - 1].Key, Font, Brushes.Gray, Area.Right - 45, Area.Bottom + 4);
            }
            using (Pen Line = new Pen(Color.SteelBlue, 2))
                for (int i = 0; i + 1 < Points.Count; i++)
                    _G.DrawLine(Line, X(i), Y(Points[i].Value), X(i + 1), Y(Points[i + 1].Value));
        }

        //------------------------------------------------------------------------------------
        /// <summary>Prints the chart on the default printer, on one page.</summary>
        private void Print()
        {
            using (PrintDocument Doc = new PrintDocument())
            {
                Doc.DocumentName = Index.Type.ToString(IndexType);
                // The chart takes the top half of the page margins and is drawn by the same Draw
                // as the screen.
                Doc.PrintPage += (s, e) => Draw(e.Graphics, new Rectangle(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Height / 2));
                Doc.Print();
            }
        }

        private void Download()
        {
            Index.Update(FindForm(), IndexType);
            // The chart reloads after fetching, so the new values show before AfterDownload is
            // raised.
            RefreshChart();
            if (AfterDownload != null) AfterDownload(this, EventArgs.Empty);
        }
    }
}
