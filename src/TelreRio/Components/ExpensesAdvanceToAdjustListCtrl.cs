// TelreRio.Components.ExpensesAdvanceToAdjustListCtrl: the advances on charges paid for a lease
// (PAYMENT rows of type ExpensesProvisions) that an adjustment takes in: those not adjusted yet
// from Date1 to Date2, or those of the adjustment AdjustementId. The checked rows make
// TotalAmount and SetAdjustement links them to the new adjustment.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Lists advance payments that can be checked for an adjustment. Every row starts checked,
    /// because the base treats rows missing from its check map as checked. TotalAmount therefore
    /// covers all listed rows until some are unchecked.
    /// </summary>
    public class ExpensesAdvanceToAdjustListCtrl : ExpensesGridListCtrl
    {
        public class SelectionChangedEventArgs : EventArgs
        {
            public int Id;
            public SelectionChangedEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void CheckedColumnChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public event CheckedColumnChangedEventHandler CheckedColumnChanged;
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>Adjustment whose advances are listed (-1: the advances still to adjust).</summary>
        public int AdjustementId { get; set; } = -1;

        //----------------------------------------------------------------------------------------
        public ExpensesAdvanceToAdjustListCtrl()
        {
            // With YearPeriod false, ListWhere limits the rows to PaymentDate between Date1 and
            // Date2 instead of one year. The year tabs stay hidden.
            YearPeriod = false;
            YearsTabsVisible = false;
            EnableSortColumns = false;
            DoubleClickEdit = false;
            AdjustedColumnSize = "Designation";
            // With false, a click in the check column toggles the row. The context menu offers no
            // add, edit or delete here, since HasAdd, HasEdit and HasDelete are false.
            CheckBoxMenuOnly = false;
        }

        protected override string MainTable { get { return "PAYMENT"; } }
        protected override string FieldPrefix { get { return "Payment"; } }
        /// <summary>
        /// When an adjustment is shown, the empty date column removes the date range from ListWhere
        /// and makes RefreshYearTabs return early, so all of that adjustment's advances are listed.
        /// </summary>
        protected override string DateColumn { get { return AdjustementId != -1 ? "" : "[PAYMENT].[PaymentDate]"; } }
        /// <summary>
        /// CreateDataSet also formats this column as currency, because its name matches
        /// AmountColumn.
        /// </summary>
        protected override string AmountColumn { get { return "Amount"; } }
        protected override bool HasAdd { get { return false; } }
        protected override bool HasEdit { get { return false; } }
        protected override bool HasDelete { get { return false; } }

        protected override string SelectSql()
        {
            // Designation falls back to a fixed label when Title is null or empty. The aliases
            // Date, Designation and Amount are the names used by DefaultColumns and SetupColumns.
            return "SELECT [PAYMENT].[Id], [PAYMENT].[Id_Lease], [PAYMENT].[Id_Adjustement], [PAYMENT].[PaymentDate] as Date, " +
                "(CASE WHEN COALESCE([PAYMENT].[Title],'') != '' THEN [PAYMENT].[Title] ELSE 'Provision sur charges' END) as Designation, " +
                "[PAYMENT].[Amount] as Amount, [PAYMENT].[PaymentRef], [PAYMENT].[Comment] FROM [PAYMENT]";
        }

        protected override string DefaultOrderBy()
        {
            // Id breaks ties between advances paid on the same date.
            return "[PAYMENT].[PaymentDate] ASC, [PAYMENT].[Id] ASC";
        }

        /// <summary>
        /// Replaces the file and lease filters of FileAndLeaseConditions with its own. It keeps
        /// only this lease's charge advances whose Id_Adjustement equals AdjustementId, which with
        /// the default -1 means rows still holding -1.
        /// </summary>
        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            Where.Add("[PAYMENT].[PaymentType]=" + Query_List.Param("@PaymentType", (int)Operation.Type.Item.ExpensesProvisions));
            Where.Add("[PAYMENT].[Id_Lease]=" + Query_List.Param("@LeaseId", LeaseId));
            Where.Add("[PAYMENT].[Id_Adjustement]=" + Query_List.Param("@AdjustementId", AdjustementId));
            return Where;
        }

        protected override string[] DefaultColumns()
        {
            // "Check" is the checkbox column that CreateDataSet inserts first.
            return new string[] { "Check", "Date", "Designation", "Amount" };
        }

        /// <summary>
        /// ColumnTitle ignores a column the grid lacks. CreateDataSet scales these widths
        /// afterwards.
        /// </summary>
        protected override void SetupColumns()
        {
            ColumnTitle("Date", "Date", 80);
            ColumnTitle("Designation", "Désignation", 250);
            ColumnTitle("Amount", "Montant", 90);
            ColumnTitle("PaymentRef", "Référence", 90);
            ColumnTitle("Comment", "Commentaire", 200);
        }

        /// <summary>Links the checked advances to the adjustment _AdjustementId.</summary>
        public void SetAdjustement(int _AdjustementId)
        {
            // If the check column is hidden, GetCheckedIds returns every listed row. Each payment
            // is written on its own, and the list is not reloaded afterwards.
            foreach (int PaymentId in GetCheckedIds())
                DataBaseLib.DB.Direct.SetField("PAYMENT", "Id_Adjustement", PaymentId, _AdjustementId);
        }

        protected override void ChecksChanged(int _Id)
        {
            // Raised by the base after a cell click or a check-all or uncheck-all, with the
            // clicked row's Id or the current row's Id.
            if (CheckedColumnChanged != null) CheckedColumnChanged(this, new SelectionChangedEventArgs(_Id));
        }

        protected override void SelectionMoved(int _Id)
        {
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(_Id));
        }
    }
}
