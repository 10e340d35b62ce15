// RentListCtrl: the rent calls of the open file (RENT), with their called total, payments and
// balance; filtered by lease, tenant, property, year, lock and payment state, keyword and saved
// filter. Its actions edit, delete, lock, pay, print and e-mail the selected call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Filters come from inherited members (LeaseId, PropertyId, OwnerId, TenantId, Year,
    /// YearPeriod) and from the properties below. Conditions reads them all when the query is
    /// built, so set them before the list loads.
    /// </summary>
    public class RentListCtrl : RentsListCtrlBase
    {
        /// <summary>
        /// All four events carry a ListEventArgs built from a row Id. AfterDelete gets -1.
        /// </summary>
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void AfterRentCallHandler(object sender, ListEventArgs e);
        public delegate void AfterDeleteHandler(object sender, ListEventArgs e);
        public delegate void AfterPaymentHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        public event AfterRentCallHandler AfterRentCall;
        public event AfterDeleteHandler AfterDelete;
        public event AfterPaymentHandler AfterPayment;

        /// <summary>Menus of the prints and of the PDF documents, for the windows that open them.</summary>
        public ContextMenuStrip ContextMenu_Report = new ContextMenuStrip();
        public ContextMenuStrip ContextMenu_Pdf = new ContextMenuStrip();

        private ListAction ActAdd, ActEdit, ActDelete, ActLock, ActUnLock, ActPayment, ActPaymentRent, ActPaymentExpenses, ActPaymentSubsidy,
            ActPrintList, ActPrintNoticeToPay, ActPrintRentReceipt, ActPrintAllNoticeToPay, ActPrintAllRentReceipt, ActEmailNoticeToPay, ActEmailRentReceipt;

        //------------------------------------------------------------------------------------
        public RentListCtrl()
        {
            // Rows high enough for the three lines of the tenant / property / owner column.
            RowsHeight = 45;
            // The dialog calls rents in bulk. On success the list reloads, keeping the current Id,
            // and AfterRentCall is raised.
            ActAdd = NewAction("Appeler des loyers...", false, () => { if (Dialog.RentToCall.Show()) Changed(AfterRentCall, Id); });
            ActEdit = NewAction("Modifier", true, EditRow);
            ActDelete = NewAction("Supprimer", true, DeleteRow);
            // Locking and reopening also raise AfterRentCall, so one handler follows every change
            // made to a call from this list except deletion and payment.
            ActLock = NewAction("Clôturer", true, () => { Rent.Call.Lock.SetLock(Id, true); Changed(AfterRentCall, Id); });
            ActUnLock = NewAction("Rouvrir", true, () => { Rent.Call.Lock.SetUnLock(Id, true); Changed(AfterRentCall, Id); });
            // Operation.Type None is the "total" case. The three actions below each name one part
            // of the call, and Pay passes that type to the payment dialog.
            ActPayment = NewAction("Encaisser le total", true, () => Pay(Operation.Type.Item.None));
            ActPaymentRent = NewAction("Encaisser la part loyer", true, () => Pay(Operation.Type.Item.Rent));
            ActPaymentExpenses = NewAction("Encaisser la part charges", true, () => Pay(Operation.Type.Item.ExpensesProvisions));
            ActPaymentSubsidy = NewAction("Encaisser l'aide au logement", true, () => Pay(Operation.Type.Item.Subsidy));
            ActPrintNoticeToPay = NewAction("Imprimer l'avis d'échéance", true, () => Reports.Rent.NoticeToPay(Id));
            ActPrintRentReceipt = NewAction("Imprimer la quittance", true, () => Reports.Rent.Receipt(Id));
            // These two work on every row of the loaded Table, not only the selected call,
            // producing one document per call in Table order.
            ActPrintAllNoticeToPay = NewAction("", false, () => { foreach (int RentId in ListedIds()) Reports.Rent.NoticeToPay(RentId); });
            ActPrintAllRentReceipt = NewAction("", false, () => { foreach (int RentId in ListedIds()) Reports.Rent.Receipt(RentId); });
            // The list report gets an Id condition built from the loaded rows, so it prints the
            // calls the list holds.
            ActPrintList = NewAction("", false, () => Reports.Rent.List(WhereForReport()));
            ActEmailNoticeToPay = NewAction("Envoyer l'avis d'échéance par e-mail", true, () => SendEmail.Rent.NoticeToPay.Execute(Id));
            ActEmailRentReceipt = NewAction("Envoyer la quittance par e-mail", true, () => SendEmail.Rent.Receipt.Execute(Id));
            AddMenu(ContextMenu_Report, "Liste des loyers", ActPrintList);
            AddMenu(ContextMenu_Report, "Avis d'échéance", ActPrintNoticeToPay);
            AddMenu(ContextMenu_Report, "Quittance", ActPrintRentReceipt);
            AddMenu(ContextMenu_Report, "Tous les avis d'échéance", ActPrintAllNoticeToPay);
            AddMenu(ContextMenu_Report, "Toutes les quittances", ActPrintAllRentReceipt);
            AddMenu(ContextMenu_Pdf, "Avis d'échéance (PDF)", ActPrintNoticeToPay);
            AddMenu(ContextMenu_Pdf, "Quittance (PDF)", ActPrintRentReceipt);
        }

        /// <summary>
        /// The lambda captures _Action, so a menu item and a bound control run the same ListAction
        /// through RunAction.
        /// </summary>
        private void AddMenu(ContextMenuStrip _Menu, string _Text, ListAction _Action)
        {
            _Menu.Items.Add(_Text, null, (s, e) => RunAction(_Action));
        }

        #region Properties
        /// <summary>Only the calls whose due date is passed and not fully paid.</summary>
        public bool AlarmOnly { get; set; }
        /// <summary>Only the calls of leases still open.</summary>
        public bool CurrentOnly { get; set; }
        public bool ShowState { get; set; }
        /// <summary>
        /// None adds no condition in Conditions; only Paid, ToPay and Part filter.
        /// </summary>
        public Payment.State.Type.Item PaymentState { get; set; } = Payment.State.Type.Item.None;
        /// <summary>
        /// None does not filter. Locked keeps Closed=1, and UnLocked keeps calls whose Closed is 0
        /// or NULL.
        /// </summary>
        public Types.Rent.State RentState { get; set; } = Types.Rent.State.None;

        public Component ControlAdd { get { return ActAdd.Control; } set { SetControl(ActAdd, value); } }
        public Component ControlEdit { get { return ActEdit.Control; } set { SetControl(ActEdit, value); } }
        public Component ControlDelete { get { return ActDelete.Control; } set { SetControl(ActDelete, value); } }
        public Component ControlLock { get { return ActLock.Control; } set { SetControl(ActLock, value); } }
        public Component ControlUnLock { get { return ActUnLock.Control; } set { SetControl(ActUnLock, value); } }
        public Component ControlPayment { get { return ActPayment.Control; } set { SetControl(ActPayment, value); } }
        public Component ControlPaymentRent { get { return ActPaymentRent.Control; } set { SetControl(ActPaymentRent, value); } }
        public Component ControlPaymentExpenses { get { return ActPaymentExpenses.Control; } set { SetControl(ActPaymentExpenses, value); } }
        public Component ControlPaymentSubsidy { get { return ActPaymentSubsidy.Control; } set { SetControl(ActPaymentSubsidy, value); } }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }
        public Component ControlPrintNoticeToPay { get { return ActPrintNoticeToPay.Control; } set { SetControl(ActPrintNoticeToPay, value); } }
        public Component ControlPrintRentReceipt { get { return ActPrintRentReceipt.Control; } set { SetControl(ActPrintRentReceipt, value); } }
        public Component ControlPrintAllNoticeToPay { get { return ActPrintAllNoticeToPay.Control; } set { SetControl(ActPrintAllNoticeToPay, value); } }
        public Component ControlPrintAllRentReceipt { get { return ActPrintAllRentReceipt.Control; } set { SetControl(ActPrintAllRentReceipt, value); } }
        public Component ControlSendEmailNoticeToPay { get { return ActEmailNoticeToPay.Control; } set { SetControl(ActEmailNoticeToPay, value); } }
        public Component ControlSendEmailRentReceipt { get { return ActEmailRentReceipt.Control; } set { SetControl(ActEmailRentReceipt, value); } }
        #endregion

        #region Data
        //------------------------------------------------------------------------------------
        /// <summary>Total called (base and detail lines) of the outer [RENT] row.</summary>
        public static string TotalCalledSql()
        {
            // This is a correlated subquery on [RENT].[Id], so it only works inside a query where
            // [RENT] is the outer table. Only RentBase and RentDetail lines count, each type
            // compared as its integer value.
            return Sql.Expression.Rent.Detail.TTC.Sum.ToString(false, "", "FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref]=[RENT].[Id] AND ([RENTDETAIL].[DetailType]="
                + Convert.ToInt32(Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.RentDetail).ToString() + ")", true);
        }

        /// <summary>Total of the rent and subsidy payments of the outer [RENT] row.</summary>
        public static string TotalPaidSql()
        {
            // Sums three payment types (rent, subsidy and expense provisions) into one total.
            // COALESCE turns "no payment" into 0 so that called minus paid is not NULL, and the
            // alias [P] keeps [RENT] pointing to the outer row.
            return "(SELECT COALESCE(SUM([P].[Amount]),0) FROM [PAYMENT] [P] WHERE [P].[Id_Ref]=[RENT].[Id] AND [P].[PaymentType] IN ("
                + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + "," + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + "," + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + "))";
        }

        protected override string SelectFrom()
        {
            // The program's rent call SELECT (code, dates, descriptions, totals, balance), with
            // the columns the list adds: its state strip, designation and the total paid.
            return Sql.Expression.Rent.Command.Select.ToString() + ", '' as Tag, '' as State, "
                + "'Loyer n°' || [RENT].[Code] || ' - ' || COALESCE([RENT].[Period],'') as Designation, "
                + "ROUND(" + TotalCalledSql() + " - " + TotalPaidSql() + ", 2) as RentBalance "
                + Sql.Expression.Rent.Command.From.ToString();
        }

        /// <summary>
        /// A key of -1, or a Year of 0, means no filter for it. The conditions name [LEASE] and
        /// [PROPERTY], so the FROM of the shared command must join both.
        /// </summary>
        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            Where.Add(FileCondition("RENT"));
            if (LeaseId != -1) Where.Add("[RENT].[Id_Lease]=" + Param("@Lease", LeaseId));
            if (PropertyId != -1) Where.Add("[LEASE].[Id_Property]=" + Param("@Property", PropertyId));
            if (OwnerId != -1) Where.Add("[PROPERTY].[Id_Owner]=" + Param("@Owner", OwnerId));
            // A tenant filters through LEASETENANTSLIST, so a call is kept when the tenant is any
            // one of those listed on its lease.
            if (TenantId != -1) Where.Add("[RENT].[Id_Lease] IN (SELECT [Id_Lease] FROM [LEASETENANTSLIST] WHERE [Id_Tenant]=" + Param("@Tenant", TenantId) + ")");
            // With YearPeriod the YearPeriod column is compared, otherwise the year of CallDate.
            // strftime returns text, so Year is padded to four digits: 987 becomes "0987".
            if (Year > 0) Where.Add(YearPeriod ? "[RENT].[YearPeriod]=" + Param("@Year", Year) : "strftime('%Y',[RENT].[CallDate])=" + Param("@Year", Year.ToString("0000")));
            if (CurrentOnly) Where.Add("COALESCE([LEASE].[Closed],0)=0");
            if (RentState == Types.Rent.State.Locked) Where.Add("[RENT].[Closed]=1");
            if (RentState == Types.Rent.State.UnLocked) Where.Add("COALESCE([RENT].[Closed],0)=0");
            // Paid means a balance of 0 or less, overpaid calls included. ToPay means nothing paid
            // and something called. Part means something paid with a balance still above 0. So 650
            // called and 600 paid is Part, and a call with nothing called and nothing paid counts
            // as Paid.
            if (PaymentState == Payment.State.Type.Item.Paid) Where.Add("ROUND(" + TotalCalledSql() + " - " + TotalPaidSql() + ", 2)<=0");
            if (PaymentState == Payment.State.Type.Item.ToPay) Where.Add(TotalPaidSql() + "=0 AND " + TotalCalledSql() + ">0");
            if (PaymentState == Payment.State.Type.Item.Part) Where.Add(TotalPaidSql() + ">0 AND ROUND(" + TotalCalledSql() + " - " + TotalPaidSql() + ", 2)>0");
            // date('now') is SQLite's current date in UTC. A call is kept when its due date is
            // before today and its rounded balance is above 0.
            if (AlarmOnly) Where.Add("date([RENT].[DueDate])<date('now') AND ROUND(" + TotalCalledSql() + " - " + TotalPaidSql() + ", 2)>0");
            return Where;
        }

        /// <summary>
        /// Newest call first, with Id breaking ties between equal call dates.
        /// </summary>
        protected override string DefaultOrderBy() { return "[RENT].[CallDate] DESC, [RENT].[Id] DESC"; }

        protected override string YearsSql()
        {
            // Uses the same year field as the Year condition, so the range returned matches what
            // that filter compares; @File limits it to the open file.
            string Field = YearPeriod ? "[YearPeriod]" : "strftime('%Y',[CallDate])";
            return "SELECT MIN(" + Field + "), MAX(" + Field + ") FROM [RENT] WHERE [Id_File]=@File";
        }

        protected override void SetupColumns()
        {
            // The composed columns are added only when the Table lacks them. The Contains test
            // skips the whole block when the same Table is set up again, keeping the values
            // already written.
            if (Table != null && Table.Columns.Contains("TenantPropertyOwner") == false)
            {
                Table.Columns.Add("TenantPropertyOwner", typeof(string));
                Table.Columns.Add("PropertyOwner", typeof(string));
                // The text is built in C# with \r\n between the tenant and the property and owner.
                // A DBNull field concatenates as an empty string.
                foreach (DataRow Row in Table.Rows) Row["TenantPropertyOwner"] = Row["TenantDesc"] + "\r\n" + Row["PropertyDesc"] + " - " + Row["OwnerDesc"];
                foreach (DataRow Row in Table.Rows) Row["PropertyOwner"] = Row["PropertyDesc"] + "\r\n" + Row["OwnerDesc"];
                // State shows Clôturé for a closed call; a DBNull Closed counts as open.
                foreach (DataRow Row in Table.Rows) Row["State"] = Convert.ToBoolean(Row["Closed"] == DBNull.Value ? false : Row["Closed"]) ? "Clôturé" : "";
                // The grid gets the column added after the binding (Mono's grid does not add it by itself).
                foreach (string Name in new string[] { "TenantPropertyOwner", "PropertyOwner" })
                    if (!Grid_List.Columns.Contains(Name)) Grid_List.Columns.Add(new DataGridViewTextBoxColumn { Name = Name, DataPropertyName = Name });
            }
            Column("Tag", "", "", 6);
            Column("State", "État", "", 60);
            Column("Designation", "Désignation", "", 200);
            Column("TenantPropertyOwner", "Locataire / Bien / Propriétaire", "", 250);
            // Wrapping lets the \r\n of the composed text show as separate lines within the
            // 45-pixel rows set in the constructor.
            if (Grid_List.Columns.Contains("TenantPropertyOwner")) Grid_List.Columns["TenantPropertyOwner"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Column("CallDate", "Appel", "d", 80);
            Column("DueDate", "Échéance", "d", 80);
            Column("RentCallTotalTTC", "Montant", "C2", 90);
            Column("RentCallPaymentTotalTTC", "Payé", "C2", 90);
            Column("RentCallBalance", "Solde", "C2", 90);
            Column("PropertyOwner", "Bien / Propriétaire", "", 200);
            // With no columns chosen (the property and lease windows), those of the rent call list.
            if (VisibleColumns == null || VisibleColumns.Length == 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, new string[] { "Tag", "State", "Designation", "TenantPropertyOwner", "RentCallTotalTTC", "RentCallPaymentTotalTTC", "RentCallBalance" });
        }

        protected override void OnRefreshed()
        {
            // Gives listeners the Id selected after the reload.
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id));
        }

        protected override bool ActionEnabled(ListAction _Action)
        {
            // With no selection (Id -1) every action is reported enabled.
            if (Id == -1) return true;
            // A null value counts as unlocked.
            bool Locked = Convert.ToBoolean(SelectedValue("Closed") ?? false);
            // A locked call refuses lock, delete and all four payments, and only a locked call can
            // be reopened. Editing, printing and e-mail stay enabled either way.
            if (_Action == ActLock || _Action == ActDelete || _Action == ActPayment || _Action == ActPaymentRent || _Action == ActPaymentExpenses || _Action == ActPaymentSubsidy) return !Locked;
            if (_Action == ActUnLock) return Locked;
            return true;
        }

        private List<int> ListedIds()
        {
            List<int> Ids = new List<int>();
            // Ids come in Table row order. A null Table gives an empty list, and the print-all
            // actions then print nothing.
            if (Table != null) foreach (DataRow Row in Table.Rows) Ids.Add(Convert.ToInt32(Row["Id"]));
            return Ids;
        }

        private string WhereForReport()
        {
            // With no Table loaded, the condition is built from an empty DataTable.
            return DataBaseLib.DB.IdsCondition("[RENT].[Id]", Table ?? new DataTable());
        }
        #endregion

        #region Actions
        //------------------------------------------------------------------------------------
        private void Changed(Delegate _Event, int _Id)
        {
            // The event types differ, so the handler list is taken as a Delegate and called
            // through DynamicInvoke with (this, ListEventArgs). The reload comes first so handlers
            // see the new rows.
            RefreshList(_Id);
            if (_Event != null) _Event.DynamicInvoke(this, new ListEventArgs(_Id));
        }

        protected override void EditRow()
        {
            int RentId = Id;
            if (Dialog.EnterRentCall.Show(ref RentId)) Changed(AfterRentCall, RentId);
        }

        private void DeleteRow()
        {
            int RentId = Id;
            if (!ConfirmDelete("cet appel de loyer")) return;
            Rent.Call.Delete(RentId);
            // AfterDelete is raised with -1, since the deleted call can no longer be selected.
            Changed(AfterDelete, -1);
        }

        private void Pay(Operation.Type.Item _Type)
        {
            int RentId = Id;
            // The payment dialog takes the lease of the call as well as the call itself.
            // AfterPayment follows a confirmed payment only.
            int LeaseId = Rent.GetLeaseId(RentId);
            if (Dialog.AddPayment.Show(LeaseId, RentId, _Type)) Changed(AfterPayment, RentId);
        }
        #endregion
    }
}
