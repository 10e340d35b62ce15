/*
 * Declares the two chart value kinds, volume and amount, and the numbered chart types: evolutions
 * of purchases, sales and result, then distributions of purchases and of sales. Chart.Type.None is
 * 0.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using FastReport;

using DataBaseLib;
using static DataBaseLib.DB;
using CommonLib;

namespace TelreRio
{
    public class Chart
    {
        public enum TChartValue
        {
            Volume,
            Amount
        }

        /// <summary>
        /// The values are explicit and grouped: 1 to 3 are evolutions, 4 to 7 purchase
        /// distributions and 8 to 11 sales distributions. A new member needs a number that is not
        /// already used.
        /// </summary>
        public enum Type
        {
            None = 0,
            PurchasesEvolution = 1,
            SalesEvolution = 2,
            ResultEvolution = 3,

            PurchasesDistribution = 4,
            PurchasesExpensesTypeDistribution = 5,
            PurchasesGoodsDistribution = 6,
            PurchasesCostsDistribution = 7,

            SalesDistribution = 8,
            SalesActivitiesDistribution = 9,
            SalesProductsDistribution = 10,
            SalesServicesDistribution = 11
        }

        public static void ChartViewerDlg(Chart.Type AType)
        {
        }

        public Chart()
        {
        }

    }

}
