// TelreRio.Components.ExpensesListCtrl: the list of the expenses (EXPENSES) of the open file, of
// one lease, property or tenant, by year or from Date1 to Date2, with their state (paid, adjusted,
// to handle). In the adjustment window it shows a check column: the checked expenses make
// TotalAmount and SetAdjustement links them to the new adjustment.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Expense list on the ExpensesGridEventListCtrl base. The overrides supply its table, SQL,
    /// conditions, computed row text and row colours. The Do… methods open the expense dialog,
    /// confirm deletion, pay or print, then reselect a row. SetAdjustement writes the adjustment id
    /// onto each checked expense.
    /// </summary>
    public class ExpensesListCtrl : ExpensesGridEventListCtrl
    {
        /// <summary>
        /// CheckedColumnChanged is raised by ChecksChanged with the Id that ChecksChanged receives.
        /// It does nothing when no handler is attached.
        /// </summary>
        public delegate void CheckedColumnChangedEventHandler(object sender, ListEventArgs e);
        public event CheckedColumnChangedEventHandler CheckedColumnChanged;

        /// <summary>Adjustment whose expenses are listed (-1: none, the other filters apply).</summary>
        public int AdjustementId { get; set; } = -1;
        /// <summary>
        /// With -1, Conditions adds no expense type condition. Any other value keeps only the
        /// expenses of that type.
        /// </summary>
        public int ExpenseTypeId { get; set; } = -1;
        /// <summary>Yes: adjusted expenses only; No: expenses not adjusted yet.</summary>
        public CommonType.Logical.Item Adjustement { get; set; } = CommonType.Logical.Item.None;
        /// <summary>Only the expenses still to adjust.</summary>
        public bool ToAdjust { get; set; } = false;
        /// <summary>
        /// None matches no case of the ExpenseState switch in Conditions, so it adds no condition.
        /// </summary>
        public Types.ExpenseState ExpenseState { get; set; } = Types.ExpenseState.None;
        /// <summary>Part of the reference the expenses must hold ("" for any).</summary>
        public string Reference { get; set; } = "";

        //----------------------------------------------------------------------------------------
        public ExpensesListCtrl()
        {
            // The legend has to agree with RowColor: YellowGreen means adjusted, SteelBlue means
            // something is paid, Orange means neither. Changing a colour means editing both
            // places.
            Lab_Legend.Text = "  Vert : charge régularisée      Bleu : charge payée      Orange : charge non régularisée / non payée";
        }

        protected override string MainTable { get { return "EXPENSES"; } }
        protected override string FieldPrefix { get { return "Expense"; } }
        /// <summary>
        /// While AdjustementId is set, no date column is given, so the expenses of that adjustment
        /// are listed whatever their dates.
        /// </summary>
        protected override string DateColumn { get { return AdjustementId != -1 ? "" : "[EXPENSES].[ExpenseDate]"; } }
        protected override string AmountColumn { get { return "ExpensesTotalTTC"; } }
        /// <summary>
        /// HasPayment is true only when a payment control is linked.
        /// </summary>
        protected override bool HasPayment { get { return ControlPayment != null; } }

        protected override string SelectSql()
        {
            return Sql.Expression.Expenses.Command.Select.ToString() + " " + Sql.Expression.Expenses.Command.From.ToString();
        }

        protected override string DefaultOrderBy()
        {
            // The Id DESC sort after the date keeps expenses with the same date in a fixed order,
            // with the highest Id first.
            return "[EXPENSES].[ExpenseDate] DESC, [EXPENSES].[Id] DESC";
        }

        protected override List<string> Conditions()
        {
            // Each condition is one list entry. User values go through Query_List.Param, and only
            // the fixed -1 tests and the computed amount expressions are written straight into the
            // text.
            List<string> Where = FileAndLeaseConditions();
            if (ExpenseTypeId != -1) Where.Add("[EXPENSES].[Id_ExpenseType]=" + Query_List.Param("@ExpenseTypeId", ExpenseTypeId));
            // The reference is wrapped in % on both sides, so "12" matches "A-12-B". A null or ""
            // reference adds nothing.
            if (Reference != null && Reference != "") Where.Add("[EXPENSES].[ExpenseRef] LIKE " + Query_List.Param("@Reference", "%" + Reference + "%"));

            // A list whose checks pick the expenses of an adjustment lists those of AdjustementId,
            // -1 (a new adjustment) being the expenses not adjusted yet.
            if (AdjustementId != -1 || CheckBoxMenuOnly)
                Where.Add("[EXPENSES].[Id_ExpenseAdjustement]=" + Query_List.Param("@AdjustementId", AdjustementId));
            else
            {
                // ToAdjust takes precedence: with ToAdjust true and Adjustement Yes, the condition
                // is still =-1, meaning not adjusted.
                if (ToAdjust || Adjustement == CommonType.Logical.Item.No) Where.Add("[EXPENSES].[Id_ExpenseAdjustement]=-1");
                else if (Adjustement == CommonType.Logical.Item.Yes) Where.Add("[EXPENSES].[Id_ExpenseAdjustement]!=-1");
            }

            // Paid and Total are SQL expressions, not values. They are reused by both switches
            // below.
            string Paid = Sql.Expression.Expenses.Payment.TotalTTC.ToString(false);
            string Total = Sql.Expression.Expenses.TotalTTC.ToString(false);
            switch (ExpenseState)
            {
                case Types.ExpenseState.Paid: Where.Add(Paid + " > 0"); break;
                case Types.ExpenseState.Adjusted: Where.Add("[EXPENSES].[Id_ExpenseAdjustement]!=-1"); break;
                // Payable means not adjusted and nothing paid yet.
                case Types.ExpenseState.Payable: Where.Add("[EXPENSES].[Id_ExpenseAdjustement]=-1 AND " + Paid + " = 0"); break;
            }
            switch (PaymentState)
            {
                // Paid includes overpaid expenses (>=). Part needs a payment strictly between 0
                // and the total, for example 40 paid on 100. ToPay means nothing paid.
                case Payment.State.Type.Item.Paid: Where.Add(Paid + " >= " + Total); break;
                case Payment.State.Type.Item.ToPay: Where.Add(Paid + " = 0"); break;
                case Payment.State.Type.Item.Part: Where.Add(Paid + " > 0 AND " + Paid + " < " + Total); break;
            }
            return Where;
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Tag", "State", "ExpenseDate", "Title", "TenantPropertyOwner", "ExpenseRef", "ExpensesTotalTTC" };
        }

        protected override string[] ComputedColumns()
        {
            return new string[] { "Tag", "State", "TenantPropertyOwner", "PropertyOwner" };
        }

        protected override void FillRow(DataRow _Row)
        {
            // Tag is always set to "".
            _Row["Tag"] = "";
            // State text: with no adjustment, it shows the amount paid if there is one. Otherwise
            // it shows "Régularisée", followed by the adjustment date when that date is not null.
            if (DBNullOrMinus(_Row, "Id_ExpenseAdjustement"))
            {
                decimal Paid = Amount(_Row, "ExpensesPaymentTotalTTC");
                // The paid amount is formatted with N2 and the current culture, then the currency
                // symbol. For example, 1234.5 becomes "1,234.50" under en-US, followed by the
                // symbol and " payé".
                _Row["State"] = Paid > 0 ? Paid.ToString("N2") + " " + CommonLib.Culture.CurrencySymbolString + " payé" : "Non régularisée / non payée";
            }
            else
                _Row["State"] = "Régularisée" + (_Row["ExpenseAdjustementDate"] != DBNull.Value ? " le " + Convert.ToDateTime(_Row["ExpenseAdjustementDate"]).ToShortDateString() : "");
            // The descriptions are joined with CRLF so each shows on its own line. SetupColumns
            // turns on wrapping for these columns so the lines display.
            _Row["PropertyOwner"] = Text(_Row, "PropertyDesc") + "\r\n" + Text(_Row, "OwnerDesc");
            _Row["TenantPropertyOwner"] = Text(_Row, "TenantDesc") + "\r\n" + Text(_Row, "PropertyDesc") + "\r\n" + Text(_Row, "OwnerDesc");
        }

        private static bool DBNullOrMinus(DataRow _Row, string _Column)
        {
            // DBNull and -1 both mean "no adjustment", matching the -1 tests in Conditions.
            return _Row[_Column] == DBNull.Value || Convert.ToInt32(_Row[_Column]) == -1;
        }

        protected override Color RowColor(DataRow _Row)
        {
            // Adjusted is tested first, so an expense that is both adjusted and paid shows green.
            if (!DBNullOrMinus(_Row, "Id_ExpenseAdjustement")) return Color.YellowGreen;
            if (Amount(_Row, "ExpensesPaymentTotalTTC") > 0) return Color.SteelBlue;
            return Color.Orange;
        }

        protected override void SetupColumns()
        {
            ColumnTitle("Tag", "", 12);
            ColumnTitle("State", "Etat", 130);
            ColumnTitle("ExpenseDate", "Date", 80);
            ColumnTitle("Title", "Désignation", 200);
            ColumnTitle("ExpenseType", "Type de charge", 150);
            ColumnTitle("ExpenseRef", "Référence", 90);
            ColumnTitle("TenantPropertyOwner", "Locataire / Bien / Propriétaire", 250);
            ColumnTitle("PropertyOwner", "Bien / Propriétaire", 200);
            ColumnTitle("ExpensesTotalTTC", "Montant", 90);
            ColumnTitle("ExpensesPaymentTotalTTC", "Payé", 90);
            ColumnTitle("ExpensesBalance", "Solde", 90);
            ColumnTitle("Comment", "Commentaire", 200);
            // The Contains check skips any of these columns that the grid does not have.
            foreach (string Name in new string[] { "State", "TenantPropertyOwner", "PropertyOwner" })
                if (Grid_List.Columns.Contains(Name)) Grid_List.Columns[Name].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Links the checked expenses to the adjustment _AdjustementId.</summary>
        public void SetAdjustement(int _AdjustementId)
        {
            // There is one SetField call per checked Id. Passing -1 puts the expenses back among
            // those not adjusted.
            foreach (int ExpenseId in GetCheckedIds())
                DataBaseLib.DB.Direct.SetField("EXPENSES", "Id_ExpenseAdjustement", ExpenseId, _AdjustementId);
        }

        /// <summary>An adjusted or paid expense can no longer be changed or deleted.</summary>
        protected override void ExtraControlsState(int _Id)
        {
            // With no selected row (-1), the states set before this call are left unchanged.
            if (_Id == -1) return;
            object Adjusted = GetSelectedValue("Id_ExpenseAdjustement");
            // Locked when the selected row has an adjustment id that is neither null, DBNull nor
            // -1.
            bool Locked = (Adjusted != null && Adjusted != DBNull.Value && Convert.ToInt32(Adjusted) != -1);
            // Deletion also requires that no payment is recorded for the expense. The payment
            // control depends only on the lock.
            ControlDeleteState.Enabled = !Locked && Payment.GetTotalAmount(_Id, Operation.Type.Item.Expenses) == 0;
            ControlPaymentState.Enabled = !Locked;
        }

        protected override void DoAdd()
        {
            // -1 asks the dialog for a new expense. After a save, NewId holds the new Id, which
            // RefreshList then selects.
            int NewId = -1;
            if (Dialog.EnterExpense.Show(ref NewId))
            {
                RefreshList(NewId);
                OnAfterAdd(NewId);
            }
        }

        protected override void DoEdit(int _Id)
        {
            int EditId = _Id;
            if (Dialog.EnterExpense.Show(ref EditId))
            {
                RefreshList(EditId);
                OnAfterEdit(EditId);
            }
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer cette charge ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neighbouring Id is read before Expense.Delete because the deleted row is
                // gone afterwards. The list then selects that neighbour.
                int Next = NeighbourId(_Id);
                Expense.Delete(_Id);
                RefreshList(Next);
                OnAfterDelete(_Id);
            }
        }

        protected override void DoPayment(int _Id)
        {
            // The payment is linked to the lease of the expense, read from its Id.
            Pay(Expense.GetLeaseId(_Id), _Id, Operation.Type.Item.Expenses);
        }

        protected override void DoPrintList()
        {
            // The printed list uses the current conditions in the default order, not any order the
            // user clicked in the grid.
            Reports.Expense.List(GetWhere(), DefaultOrderBy());
        }

        protected override void DoPrintFich(int _Id)
        {
            Reports.Expense.Fich(_Id);
        }

        protected override void ChecksChanged(int _Id)
        {
            if (CheckedColumnChanged != null) CheckedColumnChanged(this, new ListEventArgs(_Id));
        }
    }
}
