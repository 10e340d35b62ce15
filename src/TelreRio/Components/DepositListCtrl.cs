// TelreRio.Components.DepositListCtrl: the list of the security deposits (DEPOSIT) of the open
// file, of one lease, property or tenant, by year of operation, with what was cashed, what was
// refunded and the balance; adds, opens, deletes, cashes and refunds a deposit.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Lists DEPOSIT rows through the base list's hooks (MainTable, SelectSql, Conditions, FillRow,
    /// RowColor); the State text and the row colour follow one rule: refunded first, then cashed,
    /// partly cashed or to cash.
    /// </summary>
    public class DepositListCtrl : ExpensesGridEventListCtrl
    {
        private Control _ControlRefund;

        /// <summary>Yes: refunded deposits only; No: deposits not refunded.</summary>
        public CommonType.Logical.Item RefundState { get; set; } = CommonType.Logical.Item.None;

        /// <summary>Button refunding the selected deposit.</summary>
        public Control ControlRefund
        {
            get { return _ControlRefund; }
            // The click handler is attached when a control is assigned; ExtraControlsState enables
            // the button.
            set { _ControlRefund = value; if (value != null) value.Click += new EventHandler(Refund_Click); }
        }

        //----------------------------------------------------------------------------------------
        public DepositListCtrl()
        {
            AdjustedColumnSize = "TenantPropertyOwner";
            // The legend's colours are the ones RowColor returns: YellowGreen, Orange, OrangeRed
            // and Silver.
            Lab_Legend.Text = "  Vert : dépôt encaissé      Orange : encaissement partiel      Rouge : à encaisser      Gris : remboursé";
        }

        protected override string MainTable { get { return "DEPOSIT"; } }
        protected override string FieldPrefix { get { return "Deposit"; } }
        protected override string DateColumn { get { return "[DEPOSIT].[OperationDate]"; } }
        protected override string AmountColumn { get { return "DepositTotalTTC"; } }
        protected override bool HasPayment { get { return true; } }

        protected override string SelectSql()
        {
            return Sql.Expression.Deposit.Command.Select.ToString() + " " + Sql.Expression.Deposit.Command.From.ToString();
        }

        protected override string DefaultOrderBy()
        {
            return "[DEPOSIT].[OperationDate] DESC, [DEPOSIT].[Id] DESC";
        }

        /// <summary>
        /// Adds two filters to the base file and lease conditions, each built on the SQL
        /// expressions of the totals; RefundState None, and any PaymentState other than the three
        /// cases, adds nothing. Example: PaymentState Part keeps a deposit of 800 with 300 cashed,
        /// since 300 &gt; 0 and 300 &lt; 800.
        /// </summary>
        protected override List<string> Conditions()
        {
            List<string> Where = FileAndLeaseConditions();
            string Refund = Sql.Expression.Deposit.Refund.TotalTTC.ToString(false);
            switch (RefundState)
            {
                case CommonType.Logical.Item.Yes: Where.Add(Refund + " != 0"); break;
                case CommonType.Logical.Item.No: Where.Add(Refund + " = 0"); break;
            }
            string Paid = Sql.Expression.Deposit.Payment.TotalTTC.ToString(false);
            string Total = Sql.Expression.Deposit.TotalTTC.ToString(false);
            switch (PaymentState)
            {
                // Uses >= so an overpaid deposit counts as cashed, as it does in FillRow.
                case Payment.State.Type.Item.Paid: Where.Add(Paid + " >= " + Total); break;
                case Payment.State.Type.Item.ToPay: Where.Add(Paid + " = 0"); break;
                case Payment.State.Type.Item.Part: Where.Add(Paid + " > 0 AND " + Paid + " < " + Total); break;
            }
            return Where;
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Tag", "OperationDate", "Title", "TenantPropertyOwner", "DepositTotalTTC", "DepositPaymentTotalTTC", "RefundDate", "DepositRefundTotalTTC", "DepositBalance" };
        }

        /// <summary>
        /// Names the four columns that FillRow writes on every row; Tag is set to an empty string
        /// there.
        /// </summary>
        protected override string[] ComputedColumns()
        {
            return new string[] { "Tag", "State", "TenantPropertyOwner", "PropertyOwner" };
        }

        /// <summary>
        /// The refund test comes first, so a refunded deposit reads "Remboursé" whatever was
        /// cashed. Otherwise a deposit of 800 reads "Encaissé" with 800 cashed, "Encaissement
        /// partiel" with 300 and "A encaisser" with 0. A total of 0 with nothing cashed reads
        /// "Encaissé", since 0 &gt;= 0.
        /// </summary>
        protected override void FillRow(DataRow _Row)
        {
            _Row["Tag"] = "";
            decimal Total = Amount(_Row, "DepositTotalTTC");
            decimal Paid = Amount(_Row, "DepositPaymentTotalTTC");
            if (Amount(_Row, "DepositRefundTotalTTC") != 0) _Row["State"] = "Remboursé";
            else if (Paid >= Total) _Row["State"] = "Encaissé";
            else if (Paid > 0) _Row["State"] = "Encaissement partiel";
            else _Row["State"] = "A encaisser";
            _Row["PropertyOwner"] = Text(_Row, "PropertyDesc") + "\r\n" + Text(_Row, "OwnerDesc");
            _Row["TenantPropertyOwner"] = Text(_Row, "TenantDesc") + "\r\n" + Text(_Row, "PropertyDesc") + "\r\n" + Text(_Row, "OwnerDesc");
        }

        /// <summary>
        /// Runs the same tests in the same order as FillRow, so the colour matches the State text:
        /// Silver for refunded, YellowGreen for cashed, Orange for partly cashed and OrangeRed for
        /// nothing cashed.
        /// </summary>
        protected override Color RowColor(DataRow _Row)
        {
            if (Amount(_Row, "DepositRefundTotalTTC") != 0) return Color.Silver;
            decimal Paid = Amount(_Row, "DepositPaymentTotalTTC");
            if (Paid >= Amount(_Row, "DepositTotalTTC")) return Color.YellowGreen;
            return Paid > 0 ? Color.Orange : Color.OrangeRed;
        }

        protected override void SetupColumns()
        {
            ColumnTitle("Tag", "", 12);
            ColumnTitle("State", "Etat", 100);
            ColumnTitle("OperationDate", "Date", 80);
            ColumnTitle("Title", "Désignation", 200);
            ColumnTitle("TenantPropertyOwner", "Locataire / Bien / Propriétaire", 250);
            ColumnTitle("PropertyOwner", "Bien / Propriétaire", 200);
            ColumnTitle("DepositTotalTTC", "Montant", 90);
            ColumnTitle("DepositPaymentTotalTTC", "Encaissé", 90);
            ColumnTitle("RefundDate", "Remboursé le", 80);
            ColumnTitle("DepositRefundTotalTTC", "Remboursement", 90);
            ColumnTitle("DepositBalance", "Solde", 90);
            ColumnTitle("Comment", "Commentaire", 200);
            // The descriptions that FillRow joins with line breaks need wrapping to show their two
            // or three lines; a column the grid lacks is skipped.
            foreach (string Name in new string[] { "TenantPropertyOwner", "PropertyOwner" })
                if (Grid_List.Columns.Contains(Name)) Grid_List.Columns[Name].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        //----------------------------------------------------------------------------------------
        protected override void ExtraControlsState(int _Id)
        {
            // An id of -1 means no row is selected, so refunding needs a selected deposit.
            if (_ControlRefund != null) _ControlRefund.Enabled = _Id != -1;
        }

        protected override void DoAdd()
        {
            // NewId goes in as -1 and comes back by ref from the deposit window; the list then
            // reloads on that row before the AfterAdd handlers run.
            int NewId = -1;
            if (Dialog.EnterDeposit.Show(ref NewId, false))
            {
                RefreshList(NewId);
                OnAfterAdd(NewId);
            }
        }

        protected override void DoEdit(int _Id)
        {
            int EditId = _Id;
            if (Dialog.EnterDeposit.Show(ref EditId, false))
            {
                RefreshList(EditId);
                OnAfterEdit(EditId);
            }
        }

        /// <summary>
        /// Opens the same deposit window as DoEdit, but with true as its second argument where
        /// adding and editing pass false; nothing happens without a selection.
        /// </summary>
        private void Refund_Click(object sender, EventArgs e)
        {
            int EditId = GetId();
            if (EditId != -1 && Dialog.EnterDeposit.Show(ref EditId, true))
            {
                RefreshList(EditId);
                OnAfterEdit(EditId);
            }
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer ce dépôt de garantie ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neighbour is taken before the delete because it can't be found once the row
                // is gone; if DEPOSIT still holds _Id afterwards, the same row stays selected.
                int Next = NeighbourId(_Id);
                Deposit.Delete(_Id);
                RefreshList(DataBaseLib.DB.Command.IdExist("DEPOSIT", _Id) ? _Id : Next);
                OnAfterDelete(_Id);
            }
        }

        protected override void DoPayment(int _Id)
        {
            // Payment goes through the base Pay with the deposit's lease and the Guarantee
            // operation type.
            Pay(Deposit.GetLeaseId(_Id), _Id, Operation.Type.Item.Guarantee);
        }

        protected override void DoPrintList()
        {
            // The report gets the same condition text and order as the list.
            Reports.Deposit.List(GetWhere(), DefaultOrderBy());
        }

        protected override void DoPrintFich(int _Id)
        {
            Reports.Deposit.Fich(_Id);
        }
    }
}
