// TelreRio.Components.ExpensesAdjustementListCtrl: the journal of the expense adjustments
// (EXPENSESADJUSTEMENT) of the open file, of one lease, property or tenant, by year of adjustment,
// with their amount, what was paid and the balance; adds, opens, deletes, cashes, prints, exports
// to PDF and e-mails an adjustment.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Lists EXPENSESADJUSTEMENT rows through the base list's hooks and relays its actions through
    /// six events, each carrying a row id in ListEventArgs; the State text and the row colour
    /// follow one rule on the balance and the amount paid.
    /// </summary>
    public class ExpensesAdjustementListCtrl : ExpensesGridListCtrl
    {
        /// <summary>
        /// Carries the id concerned: the selected row for RefreshGrid and SelectionChanged, the
        /// edited, deleted or paid adjustment for those events, and for AfterAdd the row selected
        /// after the reload.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            public int Id;
            public ListEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void AfterAddHandler(object sender, ListEventArgs e);
        public delegate void AfterEditHandler(object sender, ListEventArgs e);
        public delegate void AfterDeleteHandler(object sender, ListEventArgs e);
        public delegate void AfterPaymentHandler(object sender, ListEventArgs e);
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        public event AfterAddHandler AfterAdd;
        public event AfterEditHandler AfterEdit;
        public event AfterDeleteHandler AfterDelete;
        public event AfterPaymentHandler AfterPayment;
        public event SelectionChangedEventHandler SelectionChanged;

        private Control _ControlExportPdfAdjustement, _ControlSendEmailAdjustement;
        private ToolStripItem _ControlPrintAllFich;

        /// <summary>Tenant: adjustments in favour of the tenants (negative); Owner: of the owner.</summary>
        public Expense.Adjustement.For AdjustementFor { get; set; } = Expense.Adjustement.For.None;
        /// <summary>Only the adjustments not fully paid whose due date is past.</summary>
        public bool AlarmOnly { get; set; } = false;
        /// <summary>A SQL condition added to the others (a lease, open leases...).</summary>
        public string SqlExpression
        {
            get { return SqlQuery; }
            set { SqlQuery = value; }
        }

        /// <summary>Button exporting the selected adjustment to a PDF file.</summary>
        public Control ControlExportPdfAdjustement
        {
            get { return _ControlExportPdfAdjustement; }
            // Each of the three setters attaches its click handler when a control is given;
            // ExtraControlsState then enables it.
            set { _ControlExportPdfAdjustement = value; if (value != null) value.Click += new EventHandler(ExportPdf_Click); }
        }
        /// <summary>Button e-mailing the selected adjustment to its tenants.</summary>
        public Control ControlSendEmailAdjustement
        {
            get { return _ControlSendEmailAdjustement; }
            set { _ControlSendEmailAdjustement = value; if (value != null) value.Click += new EventHandler(SendEmail_Click); }
        }
        /// <summary>Menu item printing every listed adjustment.</summary>
        public ToolStripItem ControlPrintAllFich
        {
            get { return _ControlPrintAllFich; }
            set { _ControlPrintAllFich = value; if (value != null) value.Click += new EventHandler(PrintAllFich_Click); }
        }

        //----------------------------------------------------------------------------------------
        public ExpensesAdjustementListCtrl()
        {
            // The legend's colours are the ones RowColor returns: YellowGreen, Orange and
            // OrangeRed.
            Lab_Legend.Text = "  Vert : régularisation soldée      Orange : paiement partiel      Rouge : régularisation à régler";
        }

        protected override string MainTable { get { return "EXPENSESADJUSTEMENT"; } }
        protected override string FieldPrefix { get { return "ExpenseAdjustement"; } }
        protected override string DateColumn { get { return "[EXPENSESADJUSTEMENT].[AdjustementDate]"; } }
        protected override string AmountColumn { get { return "ExpenseAdjustementTotalTTC"; } }
        protected override bool HasPayment { get { return true; } }

        protected override string SelectSql()
        {
            return Sql.Expression.Expenses.Adjustement.Command.Select.ToString() + " " + Sql.Expression.Expenses.Adjustement.Command.From.ToString();
        }

        protected override string DefaultOrderBy()
        {
            return "[EXPENSESADJUSTEMENT].[AdjustementDate] DESC, [EXPENSESADJUSTEMENT].[Id] DESC";
        }

        protected override List<string> Conditions()
        {
            // Adds filters to the base file and lease conditions. AdjustementFor filters on the
            // sign of Amount: negative for the tenants, positive for the owner, and None adds
            // nothing.
            List<string> Where = FileAndLeaseConditions();
            switch (AdjustementFor)
            {
                case Expense.Adjustement.For.Tenant: Where.Add("[EXPENSESADJUSTEMENT].[Amount] < 0"); break;
                case Expense.Adjustement.For.Owner: Where.Add("[EXPENSESADJUSTEMENT].[Amount] > 0"); break;
            }
            string Balance = Sql.Expression.Expenses.Adjustement.Balance.ToString(false);
            string Paid = Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString(false);
            // AlarmOnly keeps the unsettled adjustments whose DueDate is before today; today is
            // passed as the @Today parameter in the SQLite date format rather than written into
            // the SQL text.
            if (AlarmOnly)
            {
                Where.Add(Balance + " != 0");
                Where.Add(DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSESADJUSTEMENT].[DueDate]", "<", Query_List.Param("@Today", DataBaseLib.Sql.SQLite.Date.ConvertToString(DateTime.Now, false))));
            }
            // PaymentState tests the balance: Paid keeps a balance of 0, ToPay any nonzero balance
            // (partly paid ones included), and Part a nonzero balance with something paid.
            // Example: 120 due, 50 paid and 70 left passes ToPay and Part but not Paid.
            switch (PaymentState)
            {
                case Payment.State.Type.Item.Paid: Where.Add(Balance + " = 0"); break;
                case Payment.State.Type.Item.ToPay: Where.Add(Balance + " != 0"); break;
                case Payment.State.Type.Item.Part: Where.Add(Paid + " != 0 AND " + Balance + " != 0"); break;
            }
            return Where;
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Tag", "DueDate", "Title", "TenantPropertyOwner", "ExpenseAdjustementTotalTTC", "ExpenseAdjustementPaymentTotalTTC", "ExpenseAdjustementBalance" };
        }

        protected override string[] ComputedColumns()
        {
            // Names the four columns that FillRow writes on every row.
            return new string[] { "Tag", "State", "TenantPropertyOwner", "PropertyOwner" };
        }

        /// <summary>
        /// A balance of 0 gives "Soldée" whatever was paid; otherwise any payment gives "Paiement
        /// partiel" and none gives "A régler". Example: 120 due with 50 paid leaves 70, so the row
        /// reads "Paiement partiel" and RowColor paints it orange.
        /// </summary>
        protected override void FillRow(DataRow _Row)
        {
            _Row["Tag"] = "";
            decimal Balance = Amount(_Row, "ExpenseAdjustementBalance");
            decimal Paid = Amount(_Row, "ExpenseAdjustementPaymentTotalTTC");
            _Row["State"] = Balance == 0 ? "Soldée" : (Paid != 0 ? "Paiement partiel" : "A régler");
            _Row["PropertyOwner"] = Text(_Row, "PropertyDesc") + "\r\n" + Text(_Row, "OwnerDesc");
            _Row["TenantPropertyOwner"] = Text(_Row, "TenantDesc") + "\r\n" + Text(_Row, "PropertyDesc") + "\r\n" + Text(_Row, "OwnerDesc");
        }

        /// <summary>
        /// Runs the same tests in the same order as FillRow, so the colour matches the State text.
        /// </summary>
        protected override Color RowColor(DataRow _Row)
        {
            if (Amount(_Row, "ExpenseAdjustementBalance") == 0) return Color.YellowGreen;
            if (Amount(_Row, "ExpenseAdjustementPaymentTotalTTC") != 0) return Color.Orange;
            return Color.OrangeRed;
        }

        protected override void SetupColumns()
        {
            ColumnTitle("Tag", "", 12);
            ColumnTitle("State", "Etat", 100);
            ColumnTitle("DueDate", "Echéance", 80);
            ColumnTitle("CallDate", "Emission", 80);
            ColumnTitle("AdjustementDate", "Régularisation", 80);
            ColumnTitle("Title", "Désignation", 250);
            ColumnTitle("TenantPropertyOwner", "Locataire / Bien / Propriétaire", 250);
            ColumnTitle("PropertyOwner", "Bien / Propriétaire", 200);
            ColumnTitle("ExpenseAdjustementTotalTTC", "Montant", 90);
            ColumnTitle("ExpenseAdjustementPaymentTotalTTC", "Réglé", 90);
            ColumnTitle("ExpenseAdjustementBalance", "Solde", 90);
            ColumnTitle("Comment", "Commentaire", 200);
            // The descriptions that FillRow joins with line breaks need wrapping to show their
            // lines; a column the grid lacks is skipped.
            foreach (string Name in new string[] { "TenantPropertyOwner", "PropertyOwner" })
                if (Grid_List.Columns.Contains(Name)) Grid_List.Columns[Name].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        //----------------------------------------------------------------------------------------
        protected override void ExtraControlsState(int _Id)
        {
            bool Selected = _Id != -1;
            if (_ControlExportPdfAdjustement != null) _ControlExportPdfAdjustement.Enabled = Selected;
            if (_ControlSendEmailAdjustement != null) _ControlSendEmailAdjustement.Enabled = Selected;
            // Printing every sheet needs at least one listed row.
            if (_ControlPrintAllFich != null) _ControlPrintAllFich.Enabled = RowCount != 0;
            // For a selected row, the payment state control is enabled only when its balance is
            // nonzero; a null balance counts as 0. With no selection, this method leaves the
            // control as it was.
            if (Selected) ControlPaymentState.Enabled = Convert.ToDecimal(GetSelectedValue("ExpenseAdjustementBalance") ?? 0m) != 0;
        }

        protected override void DoAdd()
        {
            // A new adjustment is saved by its own button and the window closes without OK, so
            // the list is reloaded whatever the window answers.
            Dialog.ExpensesAdjustement.Show(-1, LeaseId);
            // The reload keeps the row that was selected before the window opened, and that row's
            // id, not necessarily the new adjustment's, goes to AfterAdd.
            RefreshList(GetId());
            if (AfterAdd != null) AfterAdd(this, new ListEventArgs(GetId()));
        }

        protected override void DoEdit(int _Id)
        {
            // The adjustment's lease is read first and passed to the window; the list reloads and
            // AfterEdit runs only when the window returns true.
            if (Dialog.ExpensesAdjustement.Show(_Id, Expense.Adjustement.GetLeaseId(_Id)))
            {
                RefreshList(_Id);
                if (AfterEdit != null) AfterEdit(this, new ListEventArgs(_Id));
            }
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer cette régularisation de charges ?\r\n\r\nLes charges et provisions qu'elle régularisait seront à nouveau à régulariser.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neighbour is taken before the delete because it can't be found once the row
                // is gone; if Expense.Adjustement.Exist still finds _Id, that row stays selected.
                // AfterDelete runs after any confirmed delete.
                int Next = NeighbourId(_Id);
                Expense.Adjustement.Delete(_Id);
                RefreshList(Expense.Adjustement.Exist(_Id) ? _Id : Next);
                if (AfterDelete != null) AfterDelete(this, new ListEventArgs(_Id));
            }
        }

        protected override void DoPayment(int _Id)
        {
            // Opens the payment window preset with the adjustment's lease, its id as reference and
            // the ExpensesAdjustement operation type; the list reloads only when the window
            // returns true.
            if (Dialog.AddPayment.Show(Expense.Adjustement.GetLeaseId(_Id), _Id, Operation.Type.Item.ExpensesAdjustement))
            {
                RefreshList(_Id);
                if (AfterPayment != null) AfterPayment(this, new ListEventArgs(_Id));
            }
        }

        protected override void DoPrintList()
        {
            // The report gets the same condition text and order as the list.
            Reports.Expense.Adjustement.List(GetWhere(), DefaultOrderBy());
        }

        protected override void DoPrintFich(int _Id)
        {
            Reports.Expense.Adjustement.Fich(_Id, "", ReportLib.Export.Format.None, false, true);
        }

        private void PrintAllFich_Click(object sender, EventArgs e)
        {
            // Prints one sheet for each checked row from GetCheckedIds, each with the same
            // arguments as DoPrintFich.
            foreach (int AdjustementId in GetCheckedIds())
                Reports.Expense.Adjustement.Fich(AdjustementId, "", ReportLib.Export.Format.None, false, true);
        }

        private void ExportPdf_Click(object sender, EventArgs e)
        {
            // The PDF file name is the adjustment's title with special characters replaced by
            // underscores, plus ".pdf"; nothing is exported without a selection.
            if (GetId() != -1)
                Reports.Expense.Adjustement.Fich(GetId(), CommonLib.Strings.SpecCharReplaceByUnderScore(Expense.Adjustement.GetTitle(GetId())) + ".pdf", ReportLib.Export.Format.Pdf, true, false);
        }

        private async void SendEmail_Click(object sender, EventArgs e)
        {
            // With no selection nothing is sent; otherwise the handler awaits the sending task for
            // the selected adjustment.
            if (GetId() != -1) await SendEmail.Expense.Adjustement.Execute(GetId());
        }

        /// <summary>
        /// This hook and SelectionMoved are base callbacks for a reload and a selection move; each
        /// only relays the id to its event, so nothing happens without subscribers.
        /// </summary>
        protected override void Refreshed()
        {
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(GetId()));
        }

        protected override void SelectionMoved(int _Id)
        {
            if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(_Id));
        }
    }
}
