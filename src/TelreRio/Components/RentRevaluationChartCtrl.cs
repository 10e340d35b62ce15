// RentRevaluationChartCtrl: the rent of a lease through its revaluations (RENTREVALUATION): the
// amount from the first rent date, then each new amount from its revaluation date.
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelreRio.Components
{
    public class RentRevaluationChartCtrl : UserControl
    {
        private System.Windows.Forms.DataVisualization.Charting.Chart Graph = new System.Windows.Forms.DataVisualization.Charting.Chart();

        //------------------------------------------------------------------------------------
        public RentRevaluationChartCtrl()
        {
            Graph.Dock = DockStyle.Fill;
            Graph.ChartAreas.Add(new ChartArea("Rent"));
            Graph.Series.Add(new Series("Loyer") { ChartType = SeriesChartType.StepLine, BorderWidth = 2, XValueType = ChartValueType.Date });
            Controls.Add(Graph);
        }

        public int LeaseId { get; set; } = -1;
        public DateTime FirstRentDate { get; set; } = DateTime.Now;
        /// <summary>Amounts before tax (the journal keeps the rent amounts as entered).</summary>
        public bool HTAmount { get; set; }

        //------------------------------------------------------------------------------------
        public void RefreshChart()
        {
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            Series Points = Graph.Series[0];
            Points.Points.Clear();
            if (LeaseId == -1) return;
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add("SELECT [RevaluationDate], [OldRentAmount], [NewRentAmount] FROM [RENTREVALUATION] WHERE [Id_Lease]=" + LeaseId.ToString() + " ORDER BY [RevaluationDate]");
            Query.Open();
            DataRowCollection Rows = Query.DataSet.Tables[0].Rows;
            if (Rows.Count > 0) Points.Points.AddXY(FirstRentDate, Convert.ToDouble(Rows[0]["OldRentAmount"]));
            foreach (DataRow Row in Rows)
                if (Row["RevaluationDate"] != DBNull.Value) Points.Points.AddXY(Convert.ToDateTime(Row["RevaluationDate"]), Convert.ToDouble(Row["NewRentAmount"]));
            Query.Dispose();
        }
    }
}
