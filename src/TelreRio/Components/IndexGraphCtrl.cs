// IndexGraphCtrl: the curve of an index's values (RENTINDEX) quarter after quarter; its actions
// fetch the new values and print the chart.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelreRio.Components
{
    public class IndexGraphCtrl : UserControl
    {
        public event EventHandler AfterDownload;

        private System.Windows.Forms.DataVisualization.Charting.Chart Graph = new System.Windows.Forms.DataVisualization.Charting.Chart();
        private Component _ControlPrint, _ControlDownload;

        //------------------------------------------------------------------------------------
        public IndexGraphCtrl()
        {
            Graph.Dock = DockStyle.Fill;
            Graph.ChartAreas.Add(new ChartArea("Index"));
            Graph.Series.Add(new Series("Valeur") { ChartType = SeriesChartType.Line, BorderWidth = 2, XValueType = ChartValueType.String });
            ContextMenuStrip Menu = new ContextMenuStrip();
            Menu.Items.Add("Imprimer", null, (s, e) => Graph.Printing.Print(true));
            Menu.Opening += (s, e) => e.Cancel = !ShowContextMenuStrip;
            Graph.ContextMenuStrip = Menu;
            Controls.Add(Graph);
        }

        public Index.Type.Item IndexType { get; set; } = Index.Type.Item.IRL;
        public bool ShowContextMenuStrip { get; set; } = true;
        public Component ControlPrint { get { return _ControlPrint; } set { Hook(ref _ControlPrint, value, (s, e) => Graph.Printing.Print(true)); } }
        public Component ControlDownload { get { return _ControlDownload; } set { Hook(ref _ControlDownload, value, (s, e) => Download()); } }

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
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            Series Points = Graph.Series[0];
            Points.Points.Clear();
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add("SELECT [IndexYear], [IndexQuarter], [IndexValue] FROM [RENTINDEX] WHERE [IndexType]=" + Convert.ToInt32(IndexType).ToString() + " ORDER BY [IndexYear], [IndexQuarter]");
            Query.Open();
            foreach (DataRow Row in Query.DataSet.Tables[0].Rows)
                Points.Points.AddXY("T" + Row["IndexQuarter"] + " " + Row["IndexYear"], Convert.ToDouble(Row["IndexValue"]));
            Query.Dispose();
            Graph.Titles.Clear();
            Graph.Titles.Add(Index.Type.ToString(IndexType));
        }

        private void Download()
        {
            Index.Update(FindForm(), IndexType);
            RefreshChart();
            if (AfterDownload != null) AfterDownload(this, EventArgs.Empty);
        }
    }
}
