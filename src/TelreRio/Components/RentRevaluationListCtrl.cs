// RentRevaluationListCtrl: the rent lines of a lease (RENTDETAIL, category rent) with their
// amount revalued by the index: new amount = amount x new index / base index of the lease. The
// revaluation writes the ticked lines' new amounts and a RENTREVALUATION row in the journal.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Lists a table built in LoadTable rather than by the base's SQL. The grid is editable, but
    /// only its tick column.
    /// </summary>
    public class RentRevaluationListCtrl : RentsListCtrlBase
    {
        /// <summary>
        /// Raised only when Revalue has written at least one line.
        /// </summary>
        public event EventHandler AfterRevaluation;

        private ListAction ActRevaluation, ActSelectAll, ActUnSelectAll, ActPrintList;

        //------------------------------------------------------------------------------------
        public RentRevaluationListCtrl()
        {
            DoubleClickEdit = false;
            ActRevaluation = NewAction("Réviser les loyers cochés", false, () => { if (Revalue() > 0 && AfterRevaluation != null) AfterRevaluation(this, EventArgs.Empty); });
            ActSelectAll = NewAction("Tout cocher", false, () => SetChecks(true));
            ActUnSelectAll = NewAction("Tout décocher", false, () => SetChecks(false));
            ActPrintList = NewAction("Imprimer la liste", false, () => PrintGrid("Révision des loyers"));
            // Lets the Check cells be ticked. SetupColumns makes every other column read-only
            // again.
            Grid_List.ReadOnly = false;
            // A checkbox click stays in the cell's edit until the cell is left. Committing it at
            // once puts the tick into Table, where Revalue reads it.
            Grid_List.CellContentClick += (s, e) => { if (e.RowIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Check") Grid_List.CommitEdit(DataGridViewDataErrorContexts.Commit); };
        }

        #region Properties
        /// <summary>
        /// The index kind passed to GetBaseIndex and named in the journal comment.
        /// </summary>
        public Index.Type.Item IndexType { get; set; } = Index.Type.Item.IRL;
        public DateTime RevaluationDate { get; set; } = DateTime.Now;
        /// <summary>
        /// The quarter and year are used only to build the journal comment.
        /// </summary>
        public int RevaluationIndexQuarter { get; set; }
        public int RevaluationIndexYear { get; set; }
        /// <summary>Index value of the quarter of reference (the new index).</summary>
        public decimal RevaluationIndex { get; set; }
        public Component ControlRentRevaluation { get { return ActRevaluation.Control; } set { SetControl(ActRevaluation, value); } }
        public Component ControlSelectAll { get { return ActSelectAll.Control; } set { SetControl(ActSelectAll, value); } }
        public Component ControlUnSelectAll { get { return ActUnSelectAll.Control; } set { SetControl(ActUnSelectAll, value); } }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }
        #endregion

        //------------------------------------------------------------------------------------
        /// <summary>Index the lease's rent was last set on (last revaluation, else the lease's quarter).</summary>
        public decimal BaseIndex()
        {
            return Rent.Revaluation.GetBaseIndex(LeaseId, -1, -1, IndexType);
        }

        /// <summary>An amount revalued from the base index to the new one (unchanged when an index is unknown).</summary>
        public static decimal NewAmount(decimal _Amount, decimal _BaseIndex, decimal _NewIndex)
        {
            // With an unknown (zero or negative) index the amount is kept as it is, which also
            // avoids dividing by zero.
            if (_BaseIndex <= 0 || _NewIndex <= 0) return _Amount;
            // Example: 500 × 130.5 / 125 = 522.00. Math.Round on a decimal rounds a midpoint to
            // even, so 0.125 becomes 0.12.
            return Math.Round(_Amount * _NewIndex / _BaseIndex, 2);
        }

        protected override DataTable LoadTable()
        {
            // The columns are built by hand, and SetupColumns and Revalue read them by these
            // names. The "Str" columns hold decimals, not text.
            DataTable Result = new DataTable();
            Result.Columns.Add("Id", typeof(int));
            Result.Columns.Add("Check", typeof(bool));
            Result.Columns.Add("Title", typeof(string));
            Result.Columns.Add("LastDateStr", typeof(string));
            Result.Columns.Add("NextDateStr", typeof(string));
            Result.Columns.Add("RentTotalTTC", typeof(decimal));
            Result.Columns.Add("BaseIndexStr", typeof(decimal));
            Result.Columns.Add("NewIndex", typeof(decimal));
            Result.Columns.Add("RevaluationRentStr", typeof(decimal));
            Result.Columns.Add("EvolutionRateStr", typeof(decimal));
            // With no lease, an empty table with its columns is returned, so the grid still shows
            // its headings.
            if (LeaseId == -1) return Result;
            // The base index is looked up once for all lines.
            decimal Base = BaseIndex();
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            // Only the lease's own rent lines of the rent category, in their stored order.
            Query.Sql.Lines.Add("SELECT [Id], [Title], [Amount] FROM [RENTDETAIL] WHERE [Id_Ref]=" + Query.Param("@Lease", LeaseId)
                + " AND [DetailType]=" + Query.Param("@DetailType", Convert.ToInt32(Rent.Detail.Type.Item.Lease))
                + " AND [Category]=" + Query.Param("@Category", Convert.ToInt32(Rent.Detail.Category.Type.Item.Rent)) + " ORDER BY [Pos]");
            Query.Open();
            foreach (DataRow Row in Query.DataSet.Tables[0].Rows)
            {
                decimal Amount = Convert.ToDecimal(Row["Amount"]);
                decimal New = NewAmount(Amount, Base, RevaluationIndex);
                // A line is ticked by default only when both indexes are known, the same check
                // Revalue makes. The last and next revaluation dates depend only on the lease, so
                // every line shows the same ones.
                Result.Rows.Add(Convert.ToInt32(Row["Id"]), Base > 0 && RevaluationIndex > 0, Row["Title"].ToString(),
                    Rent.Revaluation.GetLastStringDate(LeaseId, DateTime.MinValue), Rent.Revaluation.GetNextStringDate(LeaseId, DateTime.MinValue), Amount, Base, RevaluationIndex, New,
                    Amount != 0 ? Math.Round((New - Amount) / Amount * 100, 2) : 0m);
            }
            Query.Dispose();
            return Result;
        }

        protected override void SetupColumns()
        {
            // Runs over the columns the grid made from Table, before Column sets their titles.
            foreach (DataGridViewColumn Col in Grid_List.Columns) Col.ReadOnly = Col.Name != "Check";
            Column("Check", "", "", 30);
            Column("Title", "Loyer", "", 220);
            Column("LastDateStr", "Dernière révision", "", 80);
            Column("NextDateStr", "Prochaine révision", "", 80);
            Column("RentTotalTTC", "Ancien loyer", "C2", 80);
            Column("BaseIndexStr", "Ancien indice", "N2", 70);
            Column("NewIndex", "Nouvel indice", "N2", 70);
            Column("RevaluationRentStr", "Nouveau loyer", "C2", 80);
            Column("EvolutionRateStr", "Évolution %", "N2", 70);
        }

        private void SetChecks(bool _Value)
        {
            // Sets the tick on every row of the loaded table, if there is one.
            if (Table != null) foreach (DataRow Row in Table.Rows) Row["Check"] = _Value;
        }

        //------------------------------------------------------------------------------------
        /// <summary>Writes the new amounts of the ticked lines and the journal row; the number of lines revalued.</summary>
        public int Revalue()
        {
            if (Table == null || LeaseId == -1) return 0;
            // Pushes a tick still being edited into Table before the rows are read.
            Grid_List.EndEdit();
            // Checked again here, because the index may have changed since loading. With an
            // unknown index, NewAmount would have left the amounts unchanged.
            if (RevaluationIndex <= 0 || BaseIndex() <= 0)
            {
                MessageBox.Show("L'indice de référence ou l'indice du bail est inconnu.", "Révision impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
            int Count = 0;
            decimal OldTotal = 0, NewTotal = 0, OldIndex = 0;
            foreach (DataRow Row in Table.Rows)
            {
                if (!Convert.ToBoolean(Row["Check"])) continue;
                // Saves the new amount computed at loading, so the saved amount is the one the
                // grid shows.
                DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Amount", Convert.ToInt32(Row["Id"]), Convert.ToDecimal(Row["RevaluationRentStr"]));
                OldTotal += Convert.ToDecimal(Row["RentTotalTTC"]);
                NewTotal += Convert.ToDecimal(Row["RevaluationRentStr"]);
                // Every row carries the same base index, so the last ticked row stands for all.
                OldIndex = Convert.ToDecimal(Row["BaseIndexStr"]);
                Count++;
            }
            // With nothing ticked, no journal row is written.
            if (Count == 0) return 0;
            // The journal row is created empty, then filled through a query on its Id and posted.
            int JournalId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[RENTREVALUATION]");
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add("SELECT * FROM [RENTREVALUATION] WHERE [Id]=" + Query.Param("@Id", JournalId));
            Query.Open();
            Query.SetField("Id_File", AppLib.AppData.Id_File);
            Query.SetField("Id_Lease", LeaseId);
            Query.SetField("RevaluationDate", RevaluationDate.Date);
            // The totals cover the ticked lines only. Lines of 500 and 100 revalued to 522 and
            // 104.40 give 600 to 626.40, an evolution of 4.40.
            Query.SetField("OldRentAmount", OldTotal);
            Query.SetField("NewRentAmount", NewTotal);
            Query.SetField("OldRentIndex", OldIndex);
            Query.SetField("NewRentIndex", RevaluationIndex);
            Query.SetField("EvolutionRate", OldTotal != 0 ? Math.Round((NewTotal - OldTotal) / OldTotal * 100, 2) : 0m);
            // The index name, the quarter text and the year, shown by the journal as its reference
            // index.
            Query.SetField("Comment", Index.Type.ToString(IndexType) + " " + Index.GetQuarterString(RevaluationIndexQuarter) + " " + RevaluationIndexYear.ToString());
            Query.Post();
            Query.Dispose();
            // Lists the rows again, so the grid reads the amounts just written from RENTDETAIL.
            RefreshList(-1);
            return Count;
        }
    }
}
