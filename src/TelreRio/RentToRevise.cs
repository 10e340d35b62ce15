// RentToRevise: the leases whose rent is due for revaluation (Rent.Revaluation.ToRevise); a
// double click or "Réviser" opens the revaluation of the chosen lease, "Imprimer" prints the list.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace TelreRio
{
    /// <summary>
    /// Lists the leases whose rent is up for revaluation and opens the revaluation of one of them.
    /// The Revised flag survives every refresh, so closing with Fermer reports OK when at least one
    /// revaluation dialog returned true during this session, and Cancel otherwise.
    /// </summary>
    public class RentToRevise : Form
    {
        private DataGridView Grid_List = new DataGridView();
        private FlowLayoutPanel Pan_Bottom = new FlowLayoutPanel();
        private Button Btn_Close = new Button();
        private Button Btn_Revaluation = new Button();
        private Button Btn_Print = new Button();
        /// <summary>
        /// The XML text fetched by the last RefreshList call. Imprimer prints this exact text, so
        /// the printout matches the rows on screen. It stays empty until the Load event has run.
        /// </summary>
        private string XmlData = "";
        /// <summary>
        /// This flag is set to true by Revise and is never reset, so one successful revaluation is
        /// enough to make Fermer return OK.
        /// </summary>
        private bool Revised = false;

        //------------------------------------------------------------------------------------
        public RentToRevise()
        {
            Text = "Loyers à réviser";
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Grid_List.Dock = DockStyle.Fill;
            Grid_List.ReadOnly = true;
            Grid_List.AllowUserToAddRows = false;
            Grid_List.RowHeadersVisible = false;
            Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid_List.MultiSelect = false;
            // Double click and the Réviser button both go through Revise, so both use the same
            // guard on the current row.
            Grid_List.DoubleClick += (s, e) => Revise();
            Pan_Bottom.Dock = DockStyle.Bottom;
            Pan_Bottom.Height = 34;
            // With a right-to-left flow, the first button added (Fermer) sits at the far right,
            // followed by Réviser and then Imprimer.
            Pan_Bottom.FlowDirection = FlowDirection.RightToLeft;
            Btn_Close.Text = "Fermer";
            Btn_Close.Click += (s, e) => { DialogResult = Revised ? DialogResult.OK : DialogResult.Cancel; };
            Btn_Revaluation.Text = "Réviser";
            Btn_Revaluation.Click += (s, e) => Revise();
            Btn_Print.Text = "Imprimer";
            Btn_Print.Click += (s, e) => Reports.Rent.Revaluation.ToRevise.List(XmlData);
            Pan_Bottom.Controls.AddRange(new Control[] { Btn_Close, Btn_Revaluation, Btn_Print });
            // The grid is added before the panel. Layout therefore docks the bottom panel first,
            // and the grid fills only the space left above it.
            Controls.Add(Grid_List);
            Controls.Add(Pan_Bottom);
            // The list is filled when the form loads, not in the constructor, so nothing is read
            // until the form is actually shown.
            Load += (s, e) => RefreshList();
        }

        //------------------------------------------------------------------------------------
        private void RefreshList()
        {
            XmlData = Rent.Revaluation.ToRevise.XmlData.ToString("", "RentToRevise");
            DataSet Data = new DataSet();
            // With ReadSchema, the column types come from the schema written inside the XML. When
            // the XML holds no table, Tables.Count is 0, the grid is left without a source and
            // shows no rows.
            Data.ReadXml(new StringReader(XmlData), XmlReadMode.ReadSchema);
            Grid_List.DataSource = Data.Tables.Count > 0 ? Data.Tables[0] : null;
            // These columns stay in the grid and are only hidden, so Revise can still read LeaseId
            // from the current row. The Contains test skips any column the XML does not supply.
            foreach (string Hidden in new[] { "Id", "LeaseId", "RevaluationIndex", "RevaluationIndexQuarter", "RevaluationIndexYear" })
                if (Grid_List.Columns.Contains(Hidden)) Grid_List.Columns[Hidden].Visible = false;
            // Each pair holds a column name and the French header shown for it. A name absent from
            // the data is simply skipped.
            string[,] Titles = { { "LeaseDesc", "Bail" }, { "TenantDesc", "Locataire(s)" }, { "PropertyDesc", "Bien" }, { "OwnerDesc", "Propriétaire" }, { "RevaluationDate", "Dernière révision" }, { "NextRevaluationDate", "Prochaine révision" }, { "RevaluationBaseDesc", "Indice de référence" } };
            for (int i = 0; i < Titles.GetLength(0); i++) if (Grid_List.Columns.Contains(Titles[i, 0])) Grid_List.Columns[Titles[i, 0]].HeaderText = Titles[i, 1];
            // Because AllowUserToAddRows is false, the count has no blank new row in it. Three
            // leases give the title "Loyers à réviser (3)".
            Text = "Loyers à réviser (" + Grid_List.Rows.Count.ToString() + ")";
            // An empty list disables Réviser. A double click on an empty grid still reaches
            // Revise, where the null CurrentRow makes it return at once.
            Btn_Revaluation.Enabled = Grid_List.Rows.Count > 0;
        }

        private void Revise()
        {
            if (Grid_List.CurrentRow == null || !Grid_List.Columns.Contains("LeaseId")) return;
            int LeaseId = Convert.ToInt32(Grid_List.CurrentRow.Cells["LeaseId"].Value);
            // Revised becomes true only when the dialog returns true. The list is reloaded in both
            // cases, so the grid and XmlData always reflect the current data.
            if (Dialog.RentRevaluation.Show(LeaseId, Lease.RendRevaluationIndexType(LeaseId))) Revised = true;
            RefreshList();
        }
    }
}
