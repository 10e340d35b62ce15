// TenantList: the list of the tenants of the open file (TENANT rows of AppLib.AppData.Id_File) in a
// grid, with its filters (active/archived state, first letter, keywords, saved query, caller's SQL),
// its add/edit/delete/archive actions and its report menu items. Used by EnterTenantList and by
// the main screen (MainScreenTabsListsCtrl). The common part is FilteredListCtrl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Supplies the TENANT-specific parts that FilteredListCtrl asks for: the query, the filters,
    /// the columns, the dialogs and the reports. It also keeps ArchivedIds, a set rebuilt each time
    /// rows load, which both the colour strip and the archive actions read.
    /// </summary>
    public class TenantList : FilteredListCtrl
    {
        /// <summary>
        /// Holds three flat radio buttons, each tagged with a RecordStates value; ShowStates and
        /// State_CheckedChanged keep the checked one in step with _ShowStates.
        /// </summary>
        private Panel Pan_States;
        private Panel Pan_Legend;
        /// <summary>
        /// Returned by ContextMenuReport only when none of the linked print items sits in a
        /// ContextMenuStrip.
        /// </summary>
        private ContextMenuStrip Menu_Report;
        /// <summary>
        /// Shown only while at least one of the two archive items is visible, so the menu never
        /// ends on a bare separator.
        /// </summary>
        private ToolStripSeparator Sep_Archive;
        private ToolStripMenuItem Menu_Archive;
        private ToolStripMenuItem Menu_UnArchive;

        #region "Constructor"

        /// <summary>
        /// InitializeComponent adds items to Menu_List and a handler to Grid_List, so it runs after
        /// the base constructor has set those up.
        /// </summary>
        public TenantList() : base("&Ajouter un locataire", "TenantList")
        {
            InitializeComponent();
            AdjustedColumnSize = "TenantDesc";
        }

        #endregion

        #region EventsArgs

        /// <summary>
        /// Carries the Id of the selected tenant with the control's events.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            /// <summary>
            /// Set once by the constructor and only read afterwards, so a handler cannot change the
            /// Id that other handlers receive.
            /// </summary>
            private int _Id;

            public ListEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id { get { return _Id; } }
        }

        /// <summary>
        /// Tenants shown: the active ones (not archived), the archived ones, or all.
        /// </summary>
        public enum RecordStates
        {
            /// <summary>
            /// Active gives rows with Archived=0, Archived gives rows with Archived=1, and All adds
            /// no condition; StateFilter does the mapping.
            /// </summary>
            Active,
            Archived,
            All
        }

        #endregion

        #region "What the list gives"

        protected override string TableName { get { return "TENANT"; } }

        protected override string[] SelectLines()
        {
            // Returns the select list and the FROM clause as two strings. The appended
            // [TENANT].[Archived] column is what ReadArchived reads, so removing it breaks the
            // colour strip and the archive menu states.
            return new string[] { Sql.Expression.Tenant.Command.Select.ToString() + ", [TENANT].[Archived]" + KeywordAliases("TENANT", "Tenant", Tenant.Data.Keyword.Default), Sql.Expression.Tenant.Command.From.ToString() };
        }

        /// <summary>
        /// Runs on the loaded table before the grid uses it, which gives SetupColumns and the cell
        /// painter a Tag column to work with.
        /// </summary>
        protected override void TableOpened(System.Data.DataTable _Table)
        {
            // The Tag column holds no data: it gives a cell for the state colour strip.
            _Table.Columns.Add("Tag", System.Type.GetType("System.String"));
        }

        // Etat
        protected override string StateFilter()
        {
            // Each fragment starts with " AND " so it can be appended to an existing condition.
            // For example, Archived gives " AND [TENANT].[Archived]=1", while All returns "" and
            // leaves the query unfiltered.
            if (ShowStates == RecordStates.Active) return " AND [TENANT].[Archived]=0";
            if (ShowStates == RecordStates.Archived) return " AND [TENANT].[Archived]=1";
            return "";
        }

        // Filtre alphabétique (nom ou société)
        protected override string AlphaExpression { get { return "(CASE WHEN [TENANT].[CompanyName1] != '' THEN [TENANT].[CompanyName1] ELSE [TENANT].[Name1] END)"; } }

        protected override string[] DefaultKeywordFields { get { return Tenant.Data.Keyword.Default; } }

        protected override string DefaultOrderBy { get { return Sql.Expression.Tenant.Command.OrderBy; } }

        /// <summary>
        /// The Tag column is forced to display index 0 and a width of 10 so that the state strip is
        /// the leftmost cell. TenantBalance is set up only when the grid has that column, because
        /// the grid may lack it.
        /// </summary>
        protected override void SetupColumns()
        {
            Grid_List.Columns["Tag"].HeaderText = "";
            Grid_List.Columns["Tag"].Width = 10;
            Grid_List.Columns["Tag"].DisplayIndex = 0;

            SetColumn("Code", "Code", 80, DataGridViewContentAlignment.MiddleCenter);
            SetColumn("TenantDesc", "Locataire(s)", 300, DataGridViewContentAlignment.MiddleLeft);
            Grid_List.Columns["TenantDesc"].Tag = "TenantDesc";
            SetColumn("Address1", "Adresse", 200, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("PostCode", "C.P.", 60, DataGridViewContentAlignment.MiddleCenter);
            SetColumn("City", "Ville", 120, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("Phone1", "Téléphone", 100, DataGridViewContentAlignment.MiddleCenter);
            SetColumn("Phone2", "Portable", 100, DataGridViewContentAlignment.MiddleCenter);
            SetColumn("Email1", "Email", 180, DataGridViewContentAlignment.MiddleLeft);
            if (Grid_List.Columns.Contains("TenantBalance"))
            {
                SetColumn("TenantBalance", "Solde", 100, DataGridViewContentAlignment.MiddleRight);
                Grid_List.Columns["TenantBalance"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                Grid_List.Columns["TenantBalance"].Tag = "TenantBalance";
            }
        }

        /// <summary>
        /// Only the Manager edition lists TenantBalance by default, which is why SetupColumns
        /// checks for that column first.
        /// </summary>
        protected override string[] DefaultColumns()
        {
            return App.Type == App.Types.Manager
                ? new string[] { "Tag", "Code", "TenantDesc", "Phone1", "Phone2", "Email1", "TenantBalance" }
                : new string[] { "Tag", "Code", "TenantDesc", "Phone1", "Phone2", "Email1" };
        }

        /// <summary>
        /// The Id is passed by ref so the tenant window can hand back the Id of the tenant it
        /// created; the bool tells whether the user confirmed.
        /// </summary>
        protected override bool AddDialog(ref int _Id) { return Dialog.EnterTenant.Show(ref _Id); }

        /// <summary>
        /// Passes the Id by value, so the selected Id stays the same whatever the window does.
        /// </summary>
        protected override bool EditDialog(ref int _Id) { return Dialog.EnterTenant.Show(_Id); }

        protected override string DeleteQuestion { get { return "Souhaitez-vous supprimer ce locataire ?"; } }

        // Tenant.Delete refuses (with a message) a tenant linked to a lease or contract.
        protected override void DeleteRecord(int _Id) { Tenant.Delete(_Id); }

        /// <summary>
        /// Passes the caller's condition on to the tenant list report; the second argument is
        /// always "".
        /// </summary>
        protected override void ReportList(string _Where) { Reports.Tenant.List(_Where, ""); }

        protected override void ReportFich(int _Id) { Reports.Tenant.Fich(_Id); }

        /// <summary>
        /// Forwards the base's selection moves to SelectionChanged, wrapped in a ListEventArgs.
        /// </summary>
        protected override void SelectionMoved(int _Id) { OnSelectionChanged(new ListEventArgs(_Id)); }

        /// <summary>
        /// Raises RefreshGrid with GetId() as read at that moment, so handlers get the selection
        /// that remains after the reload.
        /// </summary>
        protected override void Refreshed() { OnRefreshGrid(new ListEventArgs(GetId())); }

        /// <summary>
        /// Rebuilds ArchivedIds on every load. This lets painting and ExtraControlsState look the
        /// state up in a set instead of searching the data table for every cell.
        /// </summary>
        protected override void RowsLoaded() { ReadArchived(); }

        #endregion

        #region "Events Grid List"

        /// <summary>
        /// Paints only cells of the Tag column. The header row (RowIndex -1) and grids without an
        /// Id column keep the grey; any row whose Id is not in ArchivedIds gets YellowGreen.
        /// Setting e.Handled skips the default painting of that cell.
        /// </summary>
        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (this.DesignMode == false && Grid_List.Visible && Grid_List.Columns.Contains("Tag") && Grid_List.Columns["Tag"].Index == e.ColumnIndex)
            {
                // Actif: YellowGreen, archivé: gris (as in the legend).
                Color l_Color = Color.FromArgb(230, 230, 230);
                if (e.RowIndex >= 0 && Grid_List.Columns.Contains("Id"))
                {
                    int l_Id = ToId(Grid_List.Rows[e.RowIndex].Cells["Id"].Value);
                    if (!IsArchived(l_Id)) l_Color = Color.YellowGreen;
                }
                CustomGrid.Draw.FlatWebCellBackground(e.Graphics, e.CellBounds, l_Color, Color.White, false, true);
                e.Handled = true;
            }
        }

        /// <summary>
        /// A HashSet lookup, so the check costs the same however many rows are painted.
        /// </summary>
        private bool IsArchived(int _Id)
        {
            return ArchivedIds.Contains(_Id);
        }

        #endregion

        #region "ContextMenu / Actions"

        /// <summary>
        /// Copies the ControlState values onto the archive items every time the menu opens, so the
        /// menu reflects the latest selection without any other code having to update it.
        /// </summary>
        private void Menu_List_Opening(object sender, CancelEventArgs e)
        {
            Menu_Archive.Enabled = ControlArchiveState.Enabled; Menu_Archive.Visible = ControlArchiveState.Visible;
            Menu_UnArchive.Enabled = ControlUnArchiveState.Enabled; Menu_UnArchive.Visible = ControlUnArchiveState.Visible;
            Sep_Archive.Visible = Menu_Archive.Visible || Menu_UnArchive.Visible;
        }

        /// <summary>
        /// Also runs for a linked ControlArchive, hence the check on the state. The list reloads
        /// only when Tenant.Archive.Set reports success; with no selection (Id -1) nothing happens.
        /// </summary>
        private void Menu_Archive_Click(object sender, EventArgs e)
        {
            if (!ControlArchiveState.Enabled) return;
            int Id = GetId();
            if (Id != -1 && Tenant.Archive.Set(Id, true)) RefreshList(-1);
        }

        /// <summary>
        /// Mirror of Menu_Archive_Click: it passes false to Tenant.Archive.Set and is guarded by
        /// ControlUnArchiveState.
        /// </summary>
        private void Menu_UnArchive_Click(object sender, EventArgs e)
        {
            if (!ControlUnArchiveState.Enabled) return;
            int Id = GetId();
            if (Id != -1 && Tenant.Archive.Set(Id, false)) RefreshList(-1);
        }

        /// <summary>
        /// Builds the report's condition from the selected tenant. For example, tenant 42 gives
        /// "[LEASETENANTSLIST].[Id_Tenant]=42", which keeps the rents of the leases that list this
        /// tenant.
        /// </summary>
        private void Menu_Report_RentCall_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Rent.List("[LEASETENANTSLIST].[Id_Tenant]=" + GetId().ToString());
        }

        private void Menu_Report_RentToCall_Click(object sender, EventArgs e)
        {
            // Unlike the other reports, this one receives the tenant as a string built by
            // Rent.ToCall.XmlData.Tenant rather than as a SQL condition.
            if (GetId() != -1) Reports.Rent.ToCall.List(Rent.ToCall.XmlData.Tenant.ToString(GetId()));
        }

        private void Menu_Report_Expenses_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Expense.List("[LEASETENANTSLIST].[Id_Tenant]=" + GetId().ToString());
        }

        /// <summary>
        /// Uses the same [LEASETENANTSLIST].[Id_Tenant] condition as the rent, expense and payment
        /// reports.
        /// </summary>
        private void Menu_Report_ExpensesAdjustement_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Expense.Adjustement.List("[LEASETENANTSLIST].[Id_Tenant]=" + GetId().ToString());
        }

        private void Menu_Report_Payment_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Payment.List("[LEASETENANTSLIST].[Id_Tenant]=" + GetId().ToString());
        }

        private void Menu_Report_Account_Click(object sender, EventArgs e)
        {
            // Asks for the tenant's account with every account type (Account.Type.All).
            if (GetId() != -1) Reports.Tenant.Account(GetId(), Account.Type.All);
        }

        #endregion

        #region "Events"

        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(ListEventArgs e)
        {
            // The null test covers the case where nobody has subscribed.
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        protected virtual void OnRefreshGrid(ListEventArgs e)
        {
            // Same pattern as OnSelectionChanged.
            if (RefreshGrid != null) RefreshGrid(this, e);
        }

        #endregion

        #region "private Procedure"

        /// <summary>
        /// Ids of the last loaded rows whose Archived value is true. It reflects only what the
        /// current filter loaded, so under Active it stays empty.
        /// </summary>
        private HashSet<int> ArchivedIds = new HashSet<int>();

        /// <summary>
        /// Archive needs an active tenant, unarchive an archived one; the tenant's reports need a
        /// selected row. The linked controls follow the states.
        /// </summary>
        protected override void ExtraControlsState(bool Selected)
        {
            // Archived can only be true when a row is selected. With an archived row, Archive is
            // disabled and Unarchive enabled; with an active row it is the reverse; with no
            // selection, every state here is disabled.
            bool Archived = Selected && ArchivedIds.Contains(GetId());

            ControlArchiveState.Enabled = Selected && !Archived;
            ControlUnArchiveState.Enabled = Selected && Archived;

            ControlReportRentCallState.Enabled = Selected;
            ControlReportRentToCallState.Enabled = Selected;
            ControlReportExpensesState.Enabled = Selected;
            ControlReportExpensesAdjustementState.Enabled = Selected;
            ControlReportPaymentState.Enabled = Selected;
            ControlReportAccountState.Enabled = Selected;

            // Only the archive control is linked here; the linked print items follow their states
            // in the same way.
            Link(ControlArchive, ControlArchiveState);

            Link(ControlPrintRentCall, ControlReportRentCallState);
            Link(ControlPrintRentToCall, ControlReportRentToCallState);
            Link(ControlPrintExpenses, ControlReportExpensesState);
            Link(ControlPrintExpensesAdjustement, ControlReportExpensesAdjustementState);
            Link(ControlPrintPayment, ControlReportPaymentState);
            Link(ControlPrintAccount, ControlReportAccountState);

            // The rent and expense reports only exist in the manager edition.
            if (App.Type != App.Types.Manager)
            {
                // Linked items may never have been assigned, hence the null test. In non-Manager
                // editions they are hidden on every call, whatever their states.
                foreach (ToolStripMenuItem l_Item in new ToolStripMenuItem[] { ControlPrintRentCall, ControlPrintRentToCall, ControlPrintExpenses, ControlPrintExpensesAdjustement, ControlPrintPayment, ControlPrintAccount })
                    if (l_Item != null) l_Item.Visible = false;
            }
        }

        /// <summary>
        /// Reads Tables[0] of Query_List. Rows with a null Archived value count as active, and rows
        /// whose Id comes back as -1 are skipped.
        /// </summary>
        private void ReadArchived()
        {
            ArchivedIds.Clear();
            foreach (System.Data.DataRow l_Row in Query_List.DataSet.Tables[0].Rows)
            {
                // The Id is read through ToId before it is tested against -1.
                int l_Id = ToId(l_Row["Id"]);
                if (l_Id != -1 && l_Row["Archived"] != DBNull.Value && Convert.ToBoolean(l_Row["Archived"])) ArchivedIds.Add(l_Id);
            }
        }

        #endregion

        #region "Public propertys"

        /// <summary>
        /// Checks the print items in the order listed and returns the first one's owning
        /// ContextMenuStrip. For example, if only ControlPrintFich is assigned and sits in a strip,
        /// that strip is returned.
        /// </summary>
        [Browsable(false)]
        public ContextMenuStrip ContextMenuReport
        {
            // The menu holding the linked print items, else the control's own (empty) one.
            get
            {
                foreach (ToolStripItem l_Item in new ToolStripItem[] { ControlPrintList, ControlPrintFich, ControlPrintRentCall, ControlPrintRentToCall, ControlPrintExpenses, ControlPrintExpensesAdjustement, ControlPrintPayment, ControlPrintAccount })
                    if (l_Item != null && l_Item.Owner is ContextMenuStrip) return (ContextMenuStrip)l_Item.Owner;
                return Menu_Report;
            }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Content makes the designer write the properties of this
        /// state object rather than replace the object itself.
        /// </summary>
        private Ctrls.Properties.ControlState _ControlArchiveState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlArchiveState { get { return _ControlArchiveState; } set { _ControlArchiveState = value; } }
        private Ctrls.Properties.ControlState _ControlUnArchiveState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlUnArchiveState { get { return _ControlUnArchiveState; } set { _ControlUnArchiveState = value; } }

        private Ctrls.Properties.ControlState _ControlReportRentCallState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportRentCallState { get { return _ControlReportRentCallState; } set { _ControlReportRentCallState = value; } }
        private Ctrls.Properties.ControlState _ControlReportRentToCallState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportRentToCallState { get { return _ControlReportRentToCallState; } set { _ControlReportRentToCallState = value; } }
        private Ctrls.Properties.ControlState _ControlReportExpensesState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportExpensesState { get { return _ControlReportExpensesState; } set { _ControlReportExpensesState = value; } }
        private Ctrls.Properties.ControlState _ControlReportExpensesAdjustementState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportExpensesAdjustementState { get { return _ControlReportExpensesAdjustementState; } set { _ControlReportExpensesAdjustementState = value; } }
        private Ctrls.Properties.ControlState _ControlReportPaymentState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportPaymentState { get { return _ControlReportPaymentState; } set { _ControlReportPaymentState = value; } }
        private Ctrls.Properties.ControlState _ControlReportAccountState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportAccountState { get { return _ControlReportAccountState; } set { _ControlReportAccountState = value; } }

        // Linked controls: their Click runs the action, and they follow the states above.
        private Control _ControlArchive = null;
        /// <summary>
        /// The setter subscribes Menu_Archive_Click, so a button handed in here runs the same
        /// guarded action as the menu item.
        /// </summary>
        public Control ControlArchive { get { return _ControlArchive; } set { _ControlArchive = value; if (value != null) value.Click += new EventHandler(Menu_Archive_Click); } }
        // The tenant list window hands its delete button here: it keeps deleting, and unarchiving
        // stays in the list's menu.
        public Control ControlUnArchive { get; set; }

        private ToolStripMenuItem _ControlPrintRentCall = null;
        /// <summary>
        /// Each print setter wires its report handler the same way, and ExtraControlsState enables
        /// or hides the item through Link.
        /// </summary>
        public ToolStripMenuItem ControlPrintRentCall { get { return _ControlPrintRentCall; } set { _ControlPrintRentCall = value; if (value != null) value.Click += new EventHandler(Menu_Report_RentCall_Click); } }
        private ToolStripMenuItem _ControlPrintRentToCall = null;
        public ToolStripMenuItem ControlPrintRentToCall { get { return _ControlPrintRentToCall; } set { _ControlPrintRentToCall = value; if (value != null) value.Click += new EventHandler(Menu_Report_RentToCall_Click); } }
        private ToolStripMenuItem _ControlPrintExpenses = null;
        public ToolStripMenuItem ControlPrintExpenses { get { return _ControlPrintExpenses; } set { _ControlPrintExpenses = value; if (value != null) value.Click += new EventHandler(Menu_Report_Expenses_Click); } }
        private ToolStripMenuItem _ControlPrintExpensesAdjustement = null;
        public ToolStripMenuItem ControlPrintExpensesAdjustement { get { return _ControlPrintExpensesAdjustement; } set { _ControlPrintExpensesAdjustement = value; if (value != null) value.Click += new EventHandler(Menu_Report_ExpensesAdjustement_Click); } }
        private ToolStripMenuItem _ControlPrintPayment = null;
        public ToolStripMenuItem ControlPrintPayment { get { return _ControlPrintPayment; } set { _ControlPrintPayment = value; if (value != null) value.Click += new EventHandler(Menu_Report_Payment_Click); } }
        private ToolStripMenuItem _ControlPrintAccount = null;
        public ToolStripMenuItem ControlPrintAccount { get { return _ControlPrintAccount; } set { _ControlPrintAccount = value; if (value != null) value.Click += new EventHandler(Menu_Report_Account_Click); } }

        /// <summary>
        /// Forwards straight to the grid's shadow setting.
        /// </summary>
        [Description("Ombre en haut visible")]
        public bool ShadowTopVisible
        {
            get { return Grid_List.Shadow.TopVisible; }
            set { Grid_List.Shadow.TopVisible = value; }
        }

        [Description("Onglets des états visibles")]
        public bool StateTabsVisible
        {
            // Hides or shows the whole Actifs / Archivés / Tous strip; the filter in use stays as
            // it is.
            get { return Pan_States.Visible; }
            set { Pan_States.Visible = value; }
        }

        [Description("Légende visible")]
        public bool LegendVisible
        {
            get { return Pan_Legend.Visible; }
            set { Pan_Legend.Visible = value; }
        }

        [Description("Etats affichés")]
        private RecordStates _ShowStates = RecordStates.Active;
        /// <summary>
        /// Checking the matching radio fires State_CheckedChanged, but _ShowStates already equals
        /// the new value, so no reload follows. A caller that sets this must refresh the list
        /// itself.
        /// </summary>
        public RecordStates ShowStates
        {
            get { return _ShowStates; }
            set
            {
                _ShowStates = value;
                foreach (Control l_Ctrl in Pan_States.Controls)
                    if (l_Ctrl is RadioButton && l_Ctrl.Tag is RecordStates) ((RadioButton)l_Ctrl).Checked = (RecordStates)l_Ctrl.Tag == value;
            }
        }

        [Description("Requete Sql")]
        public string SqlExpression
        {
            // CallerSql is the caller's extra SQL that the base combines with the list's own
            // filters.
            get { return CallerSql; }
            set { CallerSql = value; }
        }

        #endregion

        #region Construction des contrôles

        /// <summary>
        /// Docked controls take their place starting from the last one added. Adding the radios in
        /// the order Tous, Archivés, Actifs with Dock Left therefore shows Actifs first on the
        /// left. Active is checked before the handler is attached, so building the control triggers
        /// no refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pan_States = new Panel();
            this.Pan_Legend = new Panel();
            this.Menu_Report = new ContextMenuStrip(this.components);
            this.Sep_Archive = new ToolStripSeparator();
            this.Menu_Archive = new ToolStripMenuItem("A&rchiver");
            this.Menu_UnArchive = new ToolStripMenuItem("&Désarchiver");
            this.SuspendLayout();

            // Menu_List: the archive items after the common ones
            this.Menu_List.Items.AddRange(new ToolStripItem[] { this.Sep_Archive, this.Menu_Archive, this.Menu_UnArchive });
            this.Menu_List.Opening += new CancelEventHandler(this.Menu_List_Opening);
            this.Menu_Archive.Click += new EventHandler(this.Menu_Archive_Click);
            this.Menu_UnArchive.Click += new EventHandler(this.Menu_UnArchive_Click);

            // Grid_List
            this.Grid_List.CellPainting += new DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);

            // Pan_States: Actifs / Archivés / Tous
            this.Pan_States.Dock = DockStyle.Top;
            this.Pan_States.Height = 24;
            this.Pan_States.Padding = new Padding(5, 2, 5, 2);
            RecordStates[] l_States = { RecordStates.All, RecordStates.Archived, RecordStates.Active };
            string[] l_Texts = { "Tous", "Archivés", "Actifs" };
            for (int i = 0; i < l_States.Length; i++)
            {
                RadioButton l_Radio = new RadioButton();
                l_Radio.Appearance = Appearance.Button;
                l_Radio.FlatStyle = FlatStyle.Flat;
                l_Radio.Text = l_Texts[i];
                l_Radio.Tag = l_States[i];
                l_Radio.Width = 80;
                l_Radio.Dock = DockStyle.Left;
                l_Radio.TextAlign = ContentAlignment.MiddleCenter;
                l_Radio.Checked = l_States[i] == RecordStates.Active;
                l_Radio.CheckedChanged += new EventHandler(this.State_CheckedChanged);
                this.Pan_States.Controls.Add(l_Radio);
            }

            // Pan_Legend
            this.Pan_Legend.Dock = DockStyle.Bottom;
            this.Pan_Legend.Height = 14;
            this.Pan_Legend.Controls.Add(LegendLabel("Archivés", Color.FromArgb(200, 200, 200)));
            this.Pan_Legend.Controls.Add(LegendLabel("Actifs", Color.YellowGreen));

            // TenantList: after Grid_List and Pan_Alpha
            this.Controls.Add(this.Pan_States);
            this.Controls.Add(this.Pan_Legend);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The Paint handler fills a 5-pixel strip of _Color at the left edge, and the left padding
        /// of 8 keeps the text clear of it. A new brush is created and disposed on each paint.
        /// </summary>
        private Label LegendLabel(string _Text, Color _Color)
        {
            Label l_Label = new Label();
            l_Label.Text = _Text;
            l_Label.AutoSize = false;
            l_Label.Width = 70;
            l_Label.Dock = DockStyle.Right;
            l_Label.Font = new Font("Arial", 6F);
            l_Label.TextAlign = ContentAlignment.MiddleLeft;
            l_Label.Padding = new Padding(8, 0, 0, 0);
            l_Label.Paint += delegate (object sender, PaintEventArgs e) { using (SolidBrush b = new SolidBrush(_Color)) e.Graphics.FillRectangle(b, 0, 0, 5, l_Label.Height); };
            return l_Label;
        }

        /// <summary>
        /// Unchecking a radio also raises this event, so only the newly checked one counts. For
        /// example, when the user clicks Archivés while on Active, the Actifs event is ignored. The
        /// Archivés event sets _ShowStates to Archived and reloads, so StateFilter now returns
        /// Archived=1.
        /// </summary>
        private void State_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton l_Radio = (RadioButton)sender;
            if (l_Radio.Checked && (RecordStates)l_Radio.Tag != _ShowStates)
            {
                _ShowStates = (RecordStates)l_Radio.Tag;
                RefreshList(-1);
            }
        }

        #endregion
    }
}
