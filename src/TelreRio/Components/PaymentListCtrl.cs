// PaymentListCtrl: the payment book of the open file (PAYMENT): rent, subsidy, charges, charge
// adjustments and deposits, by year and type, with keyword search and saved filter; its actions
// add (on a rent call or not), edit, delete, print and e-mail a receipt.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// RentsListCtrlBase builds the query from SelectFrom, Conditions and DefaultOrderBy and runs
    /// the grid; this class supplies the payment filters, the type tabs and eight actions, each of
    /// which can be bound to an outside control through the Control... properties.
    /// </summary>
    public class PaymentListCtrl : RentsListCtrlBase
    {
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void AfterAddHandler(object sender, ListEventArgs e);
        public delegate void AfterEditHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        public event AfterAddHandler AfterAdd;
        public event AfterEditHandler AfterEdit;

        private ListAction ActAdd, ActAddWithRef, ActAddWithoutRef, ActEdit, ActDelete, ActPrintList, ActPrintReceipt, ActEmailReceipt;
        /// <summary>
        /// Panel of the type tabs, added to the control in the constructor and filled by FillTypes.
        /// </summary>
        private FlowLayoutPanel Pan_Types = YearButtons.NewPanel();
        private bool _TypesTabsVisible;

        //------------------------------------------------------------------------------------
        public PaymentListCtrl()
        {
            // The plain add and the add "with reference" both open the dialog on a rent call; only
            // the add "without reference" passes None.
            ActAdd = NewAction("Ajouter", false, () => AddPayment(Dialog.AddPayment.Type.RentCall));
            ActAddWithRef = NewAction("", false, () => AddPayment(Dialog.AddPayment.Type.RentCall));
            ActAddWithoutRef = NewAction("", false, () => AddPayment(Dialog.AddPayment.Type.None));
            ActEdit = NewAction("Modifier", true, EditRow);
            ActDelete = NewAction("Supprimer", true, DeleteRow);
            ActPrintList = NewAction("", false, () => PrintGrid("Liste des encaissements"));
            // The receipt printed and the one e-mailed are those of the current row's Id.
            ActPrintReceipt = NewAction("Imprimer le reçu", true, () => Reports.Payment.Receipt(Id, "", ReportLib.Export.Format.None, false));
            ActEmailReceipt = NewAction("Envoyer le reçu par e-mail", true, () => SendEmail.Payment.Receipt.Execute(Id));
            Controls.Add(Pan_Types);
        }

        #region Properties
        /// <summary>Kind of payments listed (None: every kind).</summary>
        public Operation.Type.Item Type { get; set; } = Operation.Type.Item.None;
        /// <summary>A row of tabs above the list: "Tout" and one a kind of payment; a click lists that kind.</summary>
        public bool TypesTabsVisible { get { return _TypesTabsVisible; } set { _TypesTabsVisible = value; FillTypes(); } }
        /// <summary>Reference searched in the payments' reference field.</summary>
        public string Reference { get; set; } = "";
        /// <summary>
        /// Each setter goes through SetControl, which binds the action to the given component; the
        /// matching ...State property exposes that action's state.
        /// </summary>
        public Component ControlAdd { get { return ActAdd.Control; } set { SetControl(ActAdd, value); } }
        public ActionState ControlAddState { get { return ActAdd.State; } }
        public Component ControlAddWithRef { get { return ActAddWithRef.Control; } set { SetControl(ActAddWithRef, value); } }
        public ActionState ControlAddWithRefState { get { return ActAddWithRef.State; } }
        public Component ControlAddWithoutRef { get { return ActAddWithoutRef.Control; } set { SetControl(ActAddWithoutRef, value); } }
        public ActionState ControlAddWithoutRefState { get { return ActAddWithoutRef.State; } }
        public Component ControlEdit { get { return ActEdit.Control; } set { SetControl(ActEdit, value); } }
        public ActionState ControlEditState { get { return ActEdit.State; } }
        public Component ControlDelete { get { return ActDelete.Control; } set { SetControl(ActDelete, value); } }
        public ActionState ControlDeleteState { get { return ActDelete.State; } }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }
        public ActionState ControlReportListState { get { return ActPrintList.State; } }
        public Component ControlPrintReceipt { get { return ActPrintReceipt.Control; } set { SetControl(ActPrintReceipt, value); } }
        public ActionState ControlReportReceiptState { get { return ActPrintReceipt.State; } }
        public Component ControlSendEmailReceipt { get { return ActEmailReceipt.Control; } set { SetControl(ActEmailReceipt, value); } }
        public ActionState ControlSendEmailReceiptState { get { return ActEmailReceipt.State; } }
        #endregion

        //------------------------------------------------------------------------------------
        protected override string SelectFrom()
        {
            return Sql.Expression.Payment.Command.Select.ToString() + " " + Sql.Expression.Payment.Command.From.ToString();
        }

        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            // The open file is always required; each later condition is added only when its filter
            // is set (Type not None, an Id not -1, Year above 0, a non-empty Reference).
            Where.Add(FileCondition("PAYMENT"));
            if (Type != Operation.Type.Item.None) Where.Add("[PAYMENT].[PaymentType]=" + Param("@Type", Convert.ToInt32(Type)));
            if (LeaseId != -1) Where.Add("[PAYMENT].[Id_Lease]=" + Param("@Lease", LeaseId));
            // This condition names [LEASE], so the FROM clause of SelectFrom must include that
            // table.
            if (PropertyId != -1) Where.Add("[LEASE].[Id_Property]=" + Param("@Property", PropertyId));
            // A tenant matches every payment of any lease listing that tenant in LEASETENANTSLIST.
            if (TenantId != -1) Where.Add("[PAYMENT].[Id_Lease] IN (SELECT [Id_Lease] FROM [LEASETENANTSLIST] WHERE [Id_Tenant]=" + Param("@Tenant", TenantId) + ")");
            // Formatted on four digits to match strftime('%Y') text: year 987 becomes "0987".
            if (Year > 0) Where.Add("strftime('%Y',[PAYMENT].[PaymentDate])=" + Param("@Year", Year.ToString("0000")));
            // Wildcards on both sides make it a "contains" search: "12" matches "A123".
            if (!string.IsNullOrEmpty(Reference)) Where.Add("[PAYMENT].[PaymentRef] LIKE " + Param("@Ref", "%" + Reference + "%"));
            return Where;
        }

        /// <summary>
        /// Newest payments first; the Id breaks ties between payments of the same date.
        /// </summary>
        protected override string DefaultOrderBy() { return "[PAYMENT].[PaymentDate] DESC, [PAYMENT].[Id] DESC"; }

        /// <summary>
        /// First and last year of the file's payments, as strftime text.
        /// </summary>
        protected override string YearsSql() { return "SELECT MIN(strftime('%Y',[PaymentDate])), MAX(strftime('%Y',[PaymentDate])) FROM [PAYMENT] WHERE [Id_File]=@File"; }

        /// <summary>The type tabs (made once), that of Type pressed.</summary>
        private void FillTypes()
        {
            // The panel's visibility follows the flag on every call.
            Pan_Types.Visible = _TypesTabsVisible;
            if (!_TypesTabsVisible) return;
            // The tabs are made only on the first call, one for each value of the enum in its
            // declared order.
            if (Pan_Types.Controls.Count == 0)
                foreach (Operation.Type.Item Kind in Enum.GetValues(typeof(Operation.Type.Item)))
                {
                    // The kind is stored with the tab and read back from Tag when the pressed tab
                    // is set below.
                    RadioButton Btn = YearButtons.NewTab(Kind == Operation.Type.Item.None ? "Tout" : Operation.Type.ToString(Kind), Kind);
                    // Reacts only when the tab becomes checked and its kind differs from Type, so
                    // the Checked changes made by FillTypes for the current Type cause no reload.
                    Btn.CheckedChanged += (s, e) => { if (Btn.Checked && Type != Kind) { Type = Kind; RefreshList(-1); } };
                    Pan_Types.Controls.Add(Btn);
                }
            // Presses the tab of the current Type and releases the others, so the tabs follow a
            // Type set from outside.
            foreach (RadioButton Btn in Pan_Types.Controls) Btn.Checked = (Operation.Type.Item)Btn.Tag == Type;
        }

        protected override void SetupColumns()
        {
            // "d" shows a short date and "C2" a currency amount with two decimals.
            Column("PaymentDate", "Date", "d", 80);
            Column("Title", "Libellé", "", 200);
            Column("TenantDesc", "Locataire(s)", "", 180);
            Column("PropertyDesc", "Bien", "", 150);
            Column("MethodOfPayment", "Mode", "", 90);
            Column("PaymentRef", "Référence", "", 90);
            Column("Amount", "Montant", "C2", 90);
            // With no columns chosen (the payment list window), the date, title, tenant, property, method, reference and amount.
            if (VisibleColumns == null || VisibleColumns.Length == 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, new string[] { "PaymentDate", "Title", "TenantDesc", "PropertyDesc", "MethodOfPayment", "PaymentRef", "Amount" });
        }

        protected override void OnRefreshed()
        {
            // Runs after every reload, so the tabs follow Type before subscribers hear of the
            // refresh with the current Id.
            FillTypes();
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id));
        }

        //------------------------------------------------------------------------------------
        private void AddPayment(Dialog.AddPayment.Type _RefType)
        {
            int PaymentId = -1;
            // -1 asks for a new payment; the dialog is preset with the current lease and type, and
            // nothing happens when it returns false.
            if (!Dialog.AddPayment.Show(ref PaymentId, LeaseId, -1, Type, _RefType)) return;
            // The new payment is selected in the reloaded list before AfterAdd is raised with its
            // Id.
            RefreshList(PaymentId);
            if (AfterAdd != null) AfterAdd(this, new ListEventArgs(PaymentId));
        }

        protected override void EditRow()
        {
            // Edits the current row; the list is reloaded and AfterEdit raised only when the
            // dialog returns true.
            int PaymentId = Id;
            if (!Dialog.EnterPayment.Show(ref PaymentId)) return;
            RefreshList(PaymentId);
            if (AfterEdit != null) AfterEdit(this, new ListEventArgs(PaymentId));
        }

        private void DeleteRow()
        {
            // Nothing is deleted unless the user confirms; after the deletion the list is reloaded
            // with -1 as the row to select.
            if (!ConfirmDelete("cet encaissement")) return;
            Payment.Delete(Id);
            RefreshList(-1);
        }
    }
}
