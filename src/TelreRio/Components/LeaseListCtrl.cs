// TelreRio.Components.LeaseListCtrl: the list of the leases of the open file (current, closed or
// all; optionally those of one tenant, property, owner or guarantee, of one year, or of a given
// SQL filter), in a grid with a colour strip (closed / balance), a keyword and first-letter
// filter, the add / edit / delete actions reached from linked buttons, the context menu or a
// double click, and the lease reports reached from linked menu items. LeaseListState says which
// leases are listed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppLib;

namespace TelreRio.Components
{
    /// <summary>Which leases a lease list shows.</summary>
    public enum LeaseListState
    {
        /// <summary>
        /// All adds no condition on the Closed column in GetWhereExpression, while Current and
        /// Closed require Closed to be 0 and 1 respectively.
        /// </summary>
        All,
        Current,
        Closed
    }

    /// <summary>
    /// Data goes from LoadTable, which runs the lease query with the WHERE built by
    /// GetWhereExpression, into Table. From there it passes through a DataView filtered by
    /// GetRowFilter and into the grid. RefreshList drives that chain, then updates the linked
    /// controls and raises the events. The Loading flag keeps the grid's own selection events quiet
    /// while the grid is rebound.
    /// </summary>
    public class LeaseListCtrl : UserControl
    {
        /// <summary>What the colour strip of the Tag column shows: open/closed, or the balance.</summary>
        public enum TagTypes { Close, Balance }

        /// <summary>
        /// Carries the lease Id that GetId read when the event was raised, so it is -1 when no row
        /// is current.
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private int _Id;
            public SelectionChangedEventArgs(int Id) { _Id = Id; }
            public int Id { get { return _Id; } }
        }
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// Raised at the end of every RefreshList and whenever the user's selection changes outside
        /// a reload.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Raised once per RefreshList, after the grid is rebound and the linked controls updated,
        /// and before SelectionChanged.
        /// </summary>
        public event EventHandler RefreshGrid;

        private CustomGrid.ModDataGridView Grid_List;
        private ContextMenuStrip Menu_List;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ContextMenuStrip Menu_Report;
        private FlowLayoutPanel Pan_Years;
        private Label Lab_Legend;
        /// <summary>
        /// The whole result of the last LoadTable, not filtered. GetRowFilter checks its columns,
        /// and ReportList is given this table, not the filtered view.
        /// </summary>
        private DataTable Table = new DataTable();

        /// <summary>
        /// Outside controls whose Click runs the add, edit and delete actions. Link keeps each
        /// control's handler in its Tag so the handler can be unhooked when another control
        /// replaces it.
        /// </summary>
        private Control _ControlAdd, _ControlEdit, _ControlDelete;
        private ToolStripMenuItem _PrintAccount, _PrintContract, _PrintExpenses, _PrintExpensesAdjustement, _PrintFich,
            _PrintList, _PrintPayment, _PrintPaymentCertificate, _PrintRentCall, _PrintRentToCall;
        /// <summary>
        /// Empty means SetColumns falls back to DefaultColumns; the setter turns null into an empty
        /// array.
        /// </summary>
        private string[] _VisibleColumns = new string[0];
        /// <summary>
        /// TenantPropertyOwner is built in LoadTable. LeaseRentTotalTTC and LeaseBalance get the
        /// currency format from the name-suffix rules in SetColumns.
        /// </summary>
        private static readonly string[] DefaultColumns = { "Tag", "Code", "Contract_Date", "FirstRentDate", "End_Date", "TenantPropertyOwner", "LeaseRentTotalTTC", "LeaseBalance" };
        private bool _ShowContextMenuStrip = true;
        private bool _YearsTabsVisible = false;
        private bool _LegendVisible = false;
        /// <summary>
        /// -1 means no year. The query only filters on it when YearPeriod is set and the value is
        /// above 0. The year-button click writes this field directly, so the buttons are not
        /// rebuilt by the Year setter.
        /// </summary>
        private int _Year = -1;
        /// <summary>
        /// These defaults reach the grid only through the RowHeaderHeight and RowsHeight setters,
        /// or, for the row height, through SetColumns on each reload.
        /// </summary>
        private int _RowHeaderHeight = 35;
        private int _RowsHeight = 30;
        /// <summary>
        /// True while RefreshList rebinds the grid, so Grid_List_SelectionChanged ignores the
        /// selection changes raised by setting DataSource.
        /// </summary>
        private bool Loading = false;

        /// <summary>
        /// Shared by TagColor and the legend painter, so the strip and the legend always match.
        /// </summary>
        private static readonly Color ColorOpen = Color.FromArgb(92, 184, 92);
        private static readonly Color ColorClosed = Color.Silver;
        private static readonly Color ColorDebit = Color.FromArgb(217, 83, 79);

        //----------------------------------------------------------------------------------------
        public LeaseListCtrl()
        {
            Grid_List = new CustomGrid.ModDataGridView();
            Menu_List = new ContextMenuStrip();
            // The menu entries call the same actions as the linked buttons, so they pass the same
            // ControlState checks.
            Menu_Add = new ToolStripMenuItem("&Ajouter", null, (s, e) => AddLease());
            Menu_Edit = new ToolStripMenuItem("&Modifier", null, (s, e) => EditLease());
            Menu_Delete = new ToolStripMenuItem("&Supprimer", null, (s, e) => DeleteLease());
            Menu_List.Items.AddRange(new ToolStripItem[] { Menu_Add, Menu_Edit, Menu_Delete });
            // Visibility and enabling of the entries are recomputed each time the menu opens, from
            // the states and the current row.
            Menu_List.Opening += new CancelEventHandler(Menu_List_Opening);
            Menu_Report = new ContextMenuStrip();
            Pan_Years = YearButtons.NewPanel();
            Lab_Legend = new Label();

            ((ISupportInitialize)Grid_List).BeginInit();
            SuspendLayout();
            // The grid is added first, so among docked siblings it is laid out last and fills only
            // what the year panel and the legend leave.
            Grid_List.Dock = DockStyle.Fill;
            Grid_List.AllowUserToAddRows = false;
            Grid_List.AllowUserToDeleteRows = false;
            Grid_List.AllowUserToResizeRows = false;
            // One read-only, fully selected row at a time; GetId reads the lease through
            // CurrentRow.
            Grid_List.ReadOnly = true;
            Grid_List.MultiSelect = false;
            Grid_List.RowHeadersVisible = false;
            Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid_List.BackgroundColor = Color.WhiteSmoke;
            Grid_List.BorderStyle = BorderStyle.None;
            Grid_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // ShowContextMenuStrip can later remove this menu from the grid.
            Grid_List.ContextMenuStrip = Menu_List;
            Grid_List.SelectionChanged += new EventHandler(Grid_List_SelectionChanged);
            Grid_List.CellDoubleClick += new DataGridViewCellEventHandler(Grid_List_CellDoubleClick);
            Grid_List.CellPainting += new DataGridViewCellPaintingEventHandler(Grid_List_CellPainting);
            Grid_List.KeyDown += new KeyEventHandler(Grid_List_KeyDown);

            Lab_Legend.Dock = DockStyle.Bottom;
            Lab_Legend.Height = 20;
            Lab_Legend.Font = new Font("Arial", 8F);
            // Stays hidden until LegendVisible is set.
            Lab_Legend.Visible = false;
            Lab_Legend.Paint += new PaintEventHandler(Lab_Legend_Paint);

            Controls.Add(Grid_List);
            Controls.Add(Pan_Years);
            Controls.Add(Lab_Legend);
            Size = new Size(600, 300);
            ((ISupportInitialize)Grid_List).EndInit();
            ResumeLayout(false);

            // Set after layout and read by SetColumns, so a change of font shows at the next
            // RefreshList.
            RowHeaderFont = new Font("Arial", 9F, FontStyle.Bold);
            RowsFont = new Font("Arial", 8F);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContextMenuStrip ContextMenuReport { get { return (_PrintList ?? _PrintFich)?.Owner as ContextMenuStrip ?? Menu_Report; } }

        /// <summary>
        /// Read only by GetWhereExpression, so a change takes effect at the next RefreshList, as
        /// with the other query filters below.
        /// </summary>
        public LeaseListState State { get; set; } = LeaseListState.All;
        public TagTypes TagType { get; set; } = TagTypes.Close;
        /// <summary>Only the leases of this tenant (-1: all).</summary>
        public int TenantId { get; set; } = -1;
        /// <summary>
        /// -1 means no filter, as for TenantId. Any other value, including 0, adds a condition.
        /// </summary>
        public int PropertyId { get; set; } = -1;
        /// <summary>
        /// Tests the owner column of PROPERTY rather than a lease column.
        /// </summary>
        public int OwnerId { get; set; } = -1;
        /// <summary>
        /// Matched through a subquery on L_GUARANTEE, so a lease with several guarantees appears
        /// once.
        /// </summary>
        public int GuaranteeId { get; set; } = -1;
        /// <summary>SQL condition on the lease query, added to the others.</summary>
        public string SqlExpression { get; set; }
        /// <summary>Only the leases running during this year when YearPeriod is set (0 or less: any year).</summary>
        public int Year
        {
            get { return _Year; }
            // Rebuilds the year buttons when they are shown so the highlighted year follows. It
            // does not reload the list.
            set { _Year = value; if (_YearsTabsVisible) FillYears(); }
        }
        /// <summary>
        /// Without it Year is ignored by the query but still sets which year button is highlighted.
        /// </summary>
        public bool YearPeriod { get; set; } = false;
        public bool YearsTabsVisible
        {
            get { return _YearsTabsVisible; }
            // Showing the panel builds the buttons at once. Without an open database the panel is
            // emptied instead.
            set { _YearsTabsVisible = value; Pan_Years.Visible = value; if (value) FillYears(); }
        }
        public bool LegendVisible
        {
            get { return _LegendVisible; }
            set { _LegendVisible = value; Lab_Legend.Visible = value; }
        }
        /// <summary>Rows whose AlphaCharFilterField (Code when empty) begins with this letter.</summary>
        public string AlphaCharFilter { get; set; } = "";
        /// <summary>
        /// Empty means Code. A field missing from the table drops the letter filter without error.
        /// </summary>
        public string AlphaCharFilterField { get; set; } = "";
        /// <summary>Rows holding this word in their code, tenants, property or owner.</summary>
        public string SearchKeyWord { get; set; }
        public string KeyWordFieldsList { get; set; }
        public string QueryList { get; set; }
        public string SortFieldsList { get; set; }
        public string XmlDataBaseFieldsModel { get; set; }
        /// <summary>The column that takes the width left by the others.</summary>
        public string AdjustedColumnSize { get; set; } = "";
        public bool EnableSortColumns { get; set; } = true;
        /// <summary>
        /// Also governs the Enter key in the grid.
        /// </summary>
        public bool DoubleClickEdit { get; set; } = true;
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            // Also gates the Delete key in the grid, besides the context menu.
            set { _ShowContextMenuStrip = value; Grid_List.ContextMenuStrip = value ? Menu_List : null; }
        }
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            // Applied at once only when the grid already has columns and the array is not empty.
            // An empty array leaves the current columns until the next SetColumns, which then uses
            // DefaultColumns.
            set { _VisibleColumns = value ?? new string[0]; if (Grid_List.Columns.Count > 0 && _VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, _VisibleColumns); }
        }
        public Font RowHeaderFont { get; set; }
        public Font RowsFont { get; set; }
        public int RowHeaderHeight
        {
            get { return _RowHeaderHeight; }
            // The grid rejects a header height below 4, so a smaller value sets the grid to 4
            // while the field keeps the given value; for example, 0 gives a 4-pixel header.
            set { _RowHeaderHeight = value; Grid_List.ColumnHeadersHeight = Math.Max(value, 4); }
        }
        public int RowsHeight
        {
            get { return _RowsHeight; }
            // RowTemplate only shapes rows created later; SetColumns also resizes the existing
            // rows.
            set { _RowsHeight = value; Grid_List.RowTemplate.Height = value; }
        }
        /// <summary>Number of listed rows (setting it is ignored: the list gives it).</summary>
        public int RowCount
        {
            get { return Grid_List.Rows.Count; }
            set { }
        }
        /// <summary>Id of the selected lease (-1: none); setting it selects that row.</summary>
        public int Id
        {
            get { return GetId(); }
            // Does nothing before the first load, when the grid has no columns yet.
            set { if (Grid_List.Columns.Count > 0) DataBaseLib.DataGrid.MoveToIndex(Grid_List, value); }
        }

        /// <summary>
        /// Each setter unhooks the action from the previously linked control before hooking the new
        /// one.
        /// </summary>
        public Control ControlAdd { get { return _ControlAdd; } set { Link(ref _ControlAdd, value, (s, e) => AddLease()); } }
        public Control ControlEdit { get { return _ControlEdit; } set { Link(ref _ControlEdit, value, (s, e) => EditLease()); } }
        public Control ControlDelete { get { return _ControlDelete; } set { Link(ref _ControlDelete, value, (s, e) => DeleteLease()); } }
        /// <summary>
        /// The designer saves the inner Visible and Enabled values of these states. SetState and
        /// Menu_List_Opening apply them, and the three actions test Enabled themselves, so a
        /// disabled state also blocks the key, double-click and menu routes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState { get; set; } = new Ctrls.Properties.ControlState();

        /// <summary>
        /// LinkReport hooks the report to the item's Click and puts items that have no owner into
        /// Menu_Report.
        /// </summary>
        public ToolStripMenuItem ControlPrintAccount { get { return _PrintAccount; } set { LinkReport(ref _PrintAccount, value, ReportAccount); } }
        public ToolStripMenuItem ControlPrintContract { get { return _PrintContract; } set { LinkReport(ref _PrintContract, value, ReportContract); } }
        public ToolStripMenuItem ControlPrintExpenses { get { return _PrintExpenses; } set { LinkReport(ref _PrintExpenses, value, ReportExpenses); } }
        public ToolStripMenuItem ControlPrintExpensesAdjustement { get { return _PrintExpensesAdjustement; } set { LinkReport(ref _PrintExpensesAdjustement, value, ReportExpensesAdjustement); } }
        public ToolStripMenuItem ControlPrintFich { get { return _PrintFich; } set { LinkReport(ref _PrintFich, value, ReportFich); } }
        public ToolStripMenuItem ControlPrintList { get { return _PrintList; } set { LinkReport(ref _PrintList, value, ReportList); } }
        public ToolStripMenuItem ControlPrintPayment { get { return _PrintPayment; } set { LinkReport(ref _PrintPayment, value, ReportPayment); } }
        public ToolStripMenuItem ControlPrintPaymentCertificate { get { return _PrintPaymentCertificate; } set { LinkReport(ref _PrintPaymentCertificate, value, ReportPaymentCertificate); } }
        public ToolStripMenuItem ControlPrintRentCall { get { return _PrintRentCall; } set { LinkReport(ref _PrintRentCall, value, ReportRentCall); } }
        public ToolStripMenuItem ControlPrintRentToCall { get { return _PrintRentToCall; } set { LinkReport(ref _PrintRentToCall, value, ReportRentToCall); } }
        /// <summary>
        /// The list report is enabled when the grid has rows; every other report needs a selected
        /// lease.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportAccountState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportContractState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportExpensesAdjustementState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportExpensesState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportFichState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportListState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportPaymentCertificateState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportPaymentState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportRentCallState { get; set; } = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportRentToCallState { get; set; } = new Ctrls.Properties.ControlState();
        #endregion

        #region Data
        //----------------------------------------------------------------------------------------
        /// <summary>
        /// The WHERE condition of the list: the open file, the state, the owner / tenant /
        /// property / guarantee, the year and the caller's SqlExpression.
        /// </summary>
        public string GetWhereExpression(DataBaseLib.DB.QueryDataSet _Query)
        {
            // Conditions are collected and joined with AND, and each value is registered as a
            // named parameter on the given query, which must therefore be the query that runs.
            // With State Current and TenantId 5, the result holds three conditions: the file,
            // Closed=0 and the tenant subquery.
            List<string> Where = new List<string>();
            // The file condition always comes first, so the result is never empty and never starts
            // with AND.
            Where.Add("[LEASE].[Id_File]=" + _Query.Param("@Id_File", AppData.Id_File));
            if (State == LeaseListState.Current) Where.Add("[LEASE].[Closed]=0");
            else if (State == LeaseListState.Closed) Where.Add("[LEASE].[Closed]=1");
            // A subquery rather than a join: a lease with several tenants matches any one of them
            // and still gives a single row.
            if (TenantId != -1) Where.Add("[LEASE].[Id] IN (SELECT [Id_Lease] FROM [LEASETENANTSLIST] WHERE [Id_Tenant]=" + _Query.Param("@TenantId", TenantId) + ")");
            if (PropertyId != -1) Where.Add("[LEASE].[Id_Property]=" + _Query.Param("@PropertyId", PropertyId));
            if (OwnerId != -1) Where.Add("[PROPERTY].[Id_Owner]=" + _Query.Param("@OwnerId", OwnerId));
            if (GuaranteeId != -1) Where.Add("[LEASE].[Id] IN (SELECT [Id_Ref] FROM [L_GUARANTEE] WHERE [Id_Guarantee]=" + _Query.Param("@GuaranteeId", GuaranteeId) + ")");
            // For Year 2020, a lease started on or before 31 December 2020 is kept if it is open,
            // has no departure date, or left on or after 1 January 2020. A lease closed in 2019 or
            // begun in 2021 drops out.
            if (YearPeriod && _Year > 0)
            {
                // A lease belongs to a year when it started before its end and, if closed, left after its start.
                Where.Add("(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", _Query.Param("@YearEnd", DataBaseLib.Sql.SQLite.Date.ConvertToString(new DateTime(_Year, 12, 31), false))) +
                    " AND ([LEASE].[Closed]=0 OR [LEASE].[DepartureDate] IS NULL OR " +
                    DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[DepartureDate]", ">=", _Query.Param("@YearStart", DataBaseLib.Sql.SQLite.Date.ConvertToString(new DateTime(_Year, 1, 1), false))) + "))");
            }
            // Parentheses keep an OR inside the caller's expression from binding with the
            // surrounding ANDs.
            if (!string.IsNullOrEmpty(SqlExpression)) Where.Add("(" + SqlExpression + ")");
            return string.Join(" AND ", Where.ToArray());
        }

        /// <summary>The listed rows: one a lease, with the descriptions the columns show.</summary>
        public DataTable LoadTable()
        {
            // Created before the SQL text because GetWhereExpression registers its parameters on
            // this query.
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add(TelreRio.Sql.Expression.Lease.Command.Select.ToString() + " " +
                TelreRio.Sql.Expression.Lease.Command.From.ToString() +
                " WHERE " + GetWhereExpression(Query) + " ORDER BY [LEASE].[Code]");
            Query.Open();
            DataTable Result = Query.DataSet.Tables[0];

            // Joined descriptions shown by the lists of the tenant, property, owner and lease windows.
            Result.Columns.Add("Tag", typeof(string));
            // The Tag column added just before stays empty; its cells are painted, not read.
            Result.Columns.Add("TenantProperty", typeof(string));
            Result.Columns.Add("PropertyOwner", typeof(string));
            Result.Columns.Add("TenantPropertyOwner", typeof(string));
            // Text gives "" for a missing column or NULL, so the joins never fail. For example,
            // tenant A, property B and no owner give "A", a line break, and "B - ".
            foreach (DataRow Row in Result.Rows)
            {
                string Tenant = Text(Row, "TenantDesc"), Property = Text(Row, "PropertyDesc"), Owner = Text(Row, "OwnerDesc");
                Row["TenantProperty"] = Tenant + Environment.NewLine + Property;
                Row["PropertyOwner"] = Property + Environment.NewLine + Owner;
                Row["TenantPropertyOwner"] = Tenant + Environment.NewLine + Property + " - " + Owner;
            }
            // Marks the computed values as original, so the rows are not seen as modified.
            Result.AcceptChanges();
            return Result;
        }

        private static string Text(DataRow _Row, string _Column)
        {
            return _Row.Table.Columns.Contains(_Column) && _Row[_Column] != DBNull.Value ? _Row[_Column].ToString() : "";
        }

        /// <summary>The keyword and first-letter filters, as a DataView row filter.</summary>
        public string GetRowFilter()
        {
            // Builds DataView RowFilter syntax. The keyword is ORed across the columns present,
            // and the letter test is ANDed to it. With keyword dupont and letter B, the result is
            // a parenthesised OR of the five LIKE '*dupont*' tests, AND Code LIKE 'B*'.
            List<string> Filter = new List<string>();
            // A blank or whitespace-only keyword adds nothing.
            if (!string.IsNullOrEmpty(SearchKeyWord) && SearchKeyWord.Trim() != "")
            {
                string Word = Escape(SearchKeyWord.Trim());
                List<string> Any = new List<string>();
                // Columns missing from Table are skipped. RefreshList assigns Table before calling
                // this method, so the check uses the new columns.
                foreach (string Column in new string[] { "Code", "TenantDesc", "PropertyDesc", "OwnerDesc", "Comment" })
                    if (Table.Columns.Contains(Column)) Any.Add("Convert([" + Column + "], 'System.String') LIKE '*" + Word + "*'");
                if (Any.Count > 0) Filter.Add("(" + string.Join(" OR ", Any.ToArray()) + ")");
            }
            // The text is used as a prefix, so a value longer than one character also works.
            if (!string.IsNullOrEmpty(AlphaCharFilter))
            {
                string Field = string.IsNullOrEmpty(AlphaCharFilterField) ? "Code" : AlphaCharFilterField;
                if (Table.Columns.Contains(Field)) Filter.Add("Convert([" + Field + "], 'System.String') LIKE '" + Escape(AlphaCharFilter) + "*'");
            }
            // With no filters the result is "", and the DataView shows every row.
            return string.Join(" AND ", Filter.ToArray());
        }

        /// <summary>
        /// In a RowFilter LIKE, * and % are wildcards and brackets escape them, while a quote ends
        /// the literal and is doubled. For example, 50% becomes 50[%] and l'an becomes l''an.
        /// </summary>
        private static string Escape(string _Text)
        {
            System.Text.StringBuilder Sb = new System.Text.StringBuilder();
            foreach (char C in _Text)
            {
                if (C == '*' || C == '%' || C == '[' || C == ']') Sb.Append('[').Append(C).Append(']');
                else if (C == '\'') Sb.Append("''");
                else Sb.Append(C);
            }
            return Sb.ToString();
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Reloads the list and selects the lease _Id (or the first row).</summary>
        public void RefreshList(int _Id)
        {
            // In the designer or without an open database, nothing is queried and the grid keeps
            // its content.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            Loading = true;
            // Replaced before the row filter is built, because GetRowFilter checks this table's
            // columns.
            Table = LoadTable();
            DataView View = new DataView(Table);
            View.RowFilter = GetRowFilter();
            Grid_List.DataSource = View;
            // Runs after binding, since the grid generates its columns from the new table.
            SetColumns();
            // Cleared before the move, so moving to _Id goes through Grid_List_SelectionChanged
            // like a user selection.
            Loading = false;
            // With -1 the grid's own first row stays current.
            if (_Id != -1) DataBaseLib.DataGrid.MoveToIndex(Grid_List, _Id);
            // Order matters: the controls reflect the new rows before RefreshGrid and
            // SelectionChanged listeners run.
            ControlsState();
            if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty);
            OnSelectionChanged();
        }

        private void SetColumns()
        {
            Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
            Grid_List.RowTemplate.Height = _RowsHeight;
            // RowTemplate only affects new rows, so the rows already bound are resized one by one.
            foreach (DataGridViewRow Row in Grid_List.Rows) Row.Height = _RowsHeight;
            if (RowsFont != null) DataBaseLib.DataGrid.ColumnsFont(Grid_List, RowsFont, true);
            // Caption skips absent columns, so the same captions work for whatever columns the
            // query returns.
            Caption("Tag", "", 6);
            Caption("Code", "Code", 70);
            Caption("Contract_Date", "Date", 80, "d");
            Caption("FirstRentDate", "1er loyer", 80, "d");
            Caption("End_Date", "Fin", 80, "d");
            Caption("TenantDesc", "Locataire(s)", 200);
            Caption("PropertyDesc", "Bien", 200);
            Caption("OwnerDesc", "Propriétaire", 150);
            Caption("TenantProperty", "Locataire(s) / Bien", 250);
            Caption("PropertyOwner", "Bien / Propriétaire", 250);
            Caption("TenantPropertyOwner", "Locataire(s) / Bien - Propriétaire", 300);
            // The suffix rules run after the captions, so they override them. LeaseRentTotalTTC
            // ends in TTC and RentTotalTTC, so it gets the currency format, right alignment, 90
            // pixels and the header Loyer; LeaseBalance gets Solde.
            string Currency = Culture.Format.CurrencyString();
            foreach (DataGridViewColumn Column in Grid_List.Columns)
            {
                Column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                if (Column.Name.EndsWith("TTC") || Column.Name.EndsWith("Balance") || Column.Name == "BalanceAmount")
                {
                    Column.DefaultCellStyle.Format = Currency;
                    Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    Column.Width = 90;
                }
                if (Column.Name.EndsWith("RentTotalTTC")) Column.HeaderText = "Loyer";
                if (Column.Name.EndsWith("Balance") || Column.Name == "BalanceAmount") Column.HeaderText = "Solde";
                // Hidden but kept, because GetId reads the Id cell of the current row.
                if (Column.Name == "Id") Column.Visible = false;
            }
            // Without a caller's choice, the list shows the lease columns, not every field of the query.
            DataBaseLib.DataGrid.VisibleColumns(Grid_List, _VisibleColumns.Length > 0 ? _VisibleColumns : DefaultColumns);
            // Only disables sorting; true leaves the grid as it is.
            if (!EnableSortColumns) DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);
            // The chosen column takes the width left by the others; a name that is not a column is
            // ignored.
            if (!string.IsNullOrEmpty(AdjustedColumnSize) && Grid_List.Columns.Contains(AdjustedColumnSize))
                Grid_List.Columns[AdjustedColumnSize].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void Caption(string _Name, string _Text, int _Width, string _Format = null)
        {
            if (!Grid_List.Columns.Contains(_Name)) return;
            DataGridViewColumn Column = Grid_List.Columns[_Name];
            Column.HeaderText = _Text;
            // Widths are given at normal scale and multiplied by the screen factor.
            Column.Width = GfxLib.Screen.Scale.Factor.ToInt(_Width);
            // Date columns get the short-date format and centred cells.
            if (_Format != null) { Column.DefaultCellStyle.Format = _Format; Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; }
        }

        /// <summary>Id of the selected lease, -1 when none.</summary>
        public int GetId()
        {
            // Returns -1 with no current row, no Id column or an empty Id cell.
            if (Grid_List.CurrentRow == null || !Grid_List.Columns.Contains("Id")) return -1;
            object Value = Grid_List.CurrentRow.Cells["Id"].Value;
            return Value == null || Value == DBNull.Value ? -1 : Convert.ToInt32(Value);
        }
        #endregion

        #region Actions
        //----------------------------------------------------------------------------------------
        private void AddLease()
        {
            // The wizard returns the new lease's id through ref, and the list is reloaded, with
            // that lease selected, only when the wizard reports success.
            if (!ControlAddState.Enabled) return;
            int Id_Lease = -1;
            if (Dialog.NewLeaseWizard.Show(ref Id_Lease)) RefreshList(Id_Lease);
        }

        private void EditLease()
        {
            // The dialog's result is not tested, so the list is reloaded after every edit,
            // selecting the id the dialog leaves.
            int Id_Lease = GetId();
            if (Id_Lease == -1 || !ControlEditState.Enabled) return;
            Dialog.EnterLease.Show(ref Id_Lease);
            RefreshList(Id_Lease);
        }

        private void DeleteLease()
        {
            int Id_Lease = GetId();
            // Needs a selected lease, an enabled state and a Yes answer before deleting.
            if (Id_Lease == -1 || !ControlDeleteState.Enabled) return;
            if (MessageBox.Show("Voulez-vous supprimer ce bail et tout ce qui s'y rapporte (appels de loyers, paiements, charges...) ?",
                "Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Lease.Delete(Id_Lease);
            // The deleted id no longer exists, so the reload starts on the grid's first row.
            RefreshList(-1);
        }

        private void ControlsState()
        {
            // Add needs only its state; the list report needs rows; every other action needs a
            // selected lease.
            bool HasRow = GetId() != -1;
            SetState(_ControlAdd, ControlAddState, true);
            SetState(_ControlEdit, ControlEditState, HasRow);
            SetState(_ControlDelete, ControlDeleteState, HasRow);
            SetState(_PrintAccount, ControlReportAccountState, HasRow);
            SetState(_PrintContract, ControlReportContractState, HasRow);
            SetState(_PrintExpenses, ControlReportExpensesState, HasRow);
            SetState(_PrintExpensesAdjustement, ControlReportExpensesAdjustementState, HasRow);
            SetState(_PrintFich, ControlReportFichState, HasRow);
            SetState(_PrintList, ControlReportListState, Grid_List.Rows.Count > 0);
            SetState(_PrintPayment, ControlReportPaymentState, HasRow);
            SetState(_PrintPaymentCertificate, ControlReportPaymentCertificateState, HasRow);
            SetState(_PrintRentCall, ControlReportRentCallState, HasRow);
            SetState(_PrintRentToCall, ControlReportRentToCallState, HasRow);
        }

        /// <summary>
        /// A null or unknown item falls through both branches and is ignored. Visibility comes from
        /// the state alone; Enabled needs both the state and the current possibility.
        /// </summary>
        private static void SetState(object _Item, Ctrls.Properties.ControlState _State, bool _Possible)
        {
            if (_Item is Control) { ((Control)_Item).Visible = _State.Visible; ((Control)_Item).Enabled = _State.Enabled && _Possible; }
            else if (_Item is ToolStripItem) { ((ToolStripItem)_Item).Visible = _State.Visible; ((ToolStripItem)_Item).Enabled = _State.Enabled && _Possible; }
        }

        /// <summary>
        /// The handler is kept in the control's Tag and cast back from it to unhook, so the linked
        /// control's Tag is overwritten.
        /// </summary>
        private void Link(ref Control _Field, Control _Value, EventHandler _Action)
        {
            if (_Field != null) _Field.Click -= (EventHandler)_Field.Tag;
            _Field = _Value;
            if (_Value != null) { _Value.Tag = _Action; _Value.Click += _Action; }
        }

        /// <summary>
        /// The report runs through a lambda wrapping the Action, and a null item only clears the
        /// link.
        /// </summary>
        private void LinkReport(ref ToolStripMenuItem _Field, ToolStripMenuItem _Value, Action _Report)
        {
            _Field = _Value;
            if (_Value == null) return;
            _Value.Click += (s, e) => _Report();
            // The report menu shown by the list window holds the linked items.
            if (_Value.Owner == null && !Menu_Report.Items.Contains(_Value)) Menu_Report.Items.Add(_Value);
        }
        #endregion

        #region Reports
        //----------------------------------------------------------------------------------------
        private void ReportList() { Reports.Lease.List(DataBaseLib.DB.IdsCondition("[LEASE].[Id]", Table), ""); }
        /// <summary>
        /// Each single-lease report needs a selected row and does nothing otherwise.
        /// </summary>
        private void ReportFich() { int Id = GetId(); if (Id != -1) Reports.Lease.Fich(Id); }
        private void ReportContract() { int Id = GetId(); if (Id != -1) Reports.Lease.Contract(Id); }
        /// <summary>
        /// The lease condition is built from the integer id, so it holds no user text.
        /// </summary>
        private void ReportRentCall() { int Id = GetId(); if (Id != -1) Reports.Rent.List("[LEASE].[Id]=" + Id.ToString()); }
        private void ReportRentToCall() { int Id = GetId(); if (Id != -1) Reports.Rent.ToCall.List(TelreRio.Rent.ToCall.XmlData.Lease.ToString(Id)); }
        private void ReportExpenses() { int Id = GetId(); if (Id != -1) Reports.Expense.List("[LEASE].[Id]=" + Id.ToString()); }
        private void ReportExpensesAdjustement() { int Id = GetId(); if (Id != -1) Reports.Expense.Adjustement.List("[LEASE].[Id]=" + Id.ToString()); }
        private void ReportPayment() { int Id = GetId(); if (Id != -1) Reports.Payment.List("[LEASE].[Id]=" + Id.ToString(), true); }
        private void ReportAccount() { int Id = GetId(); if (Id != -1) Reports.Lease.Account(Id, TelreRio.Account.Type.All); }
        private void ReportPaymentCertificate()
        {
            int Id = GetId();
            // A zero balance is allowed; only a negative total blocks the certificate.
            if (Id == -1) return;
            // No certificate while the tenant's account is in debit.
            if (Lease.Calc.Balance.TotalTTC(Id) >= 0M) Reports.Lease.PaymentCertificate(Id);
            else MessageBox.Show("Impression Impossible.\r\n\r\nLe compte de ce locataire est débiteur.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region Events
        //----------------------------------------------------------------------------------------
        private void OnSelectionChanged()
        {
            // Reads the id at the time of raising, so listeners get -1 when nothing is selected.
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(GetId()));
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // The selection changes raised by rebinding are skipped; RefreshList reports the
            // outcome itself.
            if (Loading) return;
            ControlsState();
            OnSelectionChanged();
        }

        private void Grid_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row (index -1) is ignored. The control's own
            // DoubleClick is raised first, so subscribers see it even when DoubleClickEdit is off.
            if (e.RowIndex < 0) return;
            OnDoubleClick(EventArgs.Empty);
            if (DoubleClickEdit) EditLease();
        }

        private void Grid_List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter edits only when double-click editing is on, and Delete deletes only when the
            // context menu is enabled.
            if (e.KeyCode == Keys.Enter && DoubleClickEdit) { e.Handled = true; EditLease(); }
            else if (e.KeyCode == Keys.Delete && _ShowContextMenuStrip) { e.Handled = true; DeleteLease(); }
        }

        private void Menu_List_Opening(object sender, CancelEventArgs e)
        {
            // Mirrors ControlsState for the three menu entries, computed at the moment the menu
            // opens.
            bool HasRow = GetId() != -1;
            Menu_Add.Visible = ControlAddState.Visible; Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Edit.Visible = ControlEditState.Visible; Menu_Edit.Enabled = ControlEditState.Enabled && HasRow;
            Menu_Delete.Visible = ControlDeleteState.Visible; Menu_Delete.Enabled = ControlDeleteState.Enabled && HasRow;
        }

        /// <summary>Colour strip of the Tag column: grey when closed, else green (red for a debit balance with TagTypes.Balance).</summary>
        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only body cells of the Tag column are painted here; every other cell keeps the
            // grid's own painting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || Grid_List.Columns[e.ColumnIndex].Name != "Tag") return;
            DataRowView Row = Grid_List.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (Row == null) return;
            // The strip stops one pixel short of the cell bottom so the gridline stays visible,
            // and Handled stops the grid from painting the cell again.
            e.PaintBackground(e.CellBounds, false);
            using (SolidBrush B = new SolidBrush(TagColor(Row.Row)))
                e.Graphics.FillRectangle(B, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height - 1);
            e.Handled = true;
        }

        /// <summary>Colour of a row's strip.</summary>
        public Color TagColor(DataRow _Row)
        {
            // Closed is tested first, so a closed lease in debit is still grey.
            bool Closed = _Row.Table.Columns.Contains("Closed") && _Row["Closed"] != DBNull.Value && Convert.ToBoolean(_Row["Closed"]);
            if (Closed) return ColorClosed;
            // Red only in balance mode and only for a balance below zero; zero is green.
            if (TagType == TagTypes.Balance && _Row.Table.Columns.Contains("LeaseBalance") && _Row["LeaseBalance"] != DBNull.Value
                && Convert.ToDecimal(_Row["LeaseBalance"]) < 0) return ColorDebit;
            return ColorOpen;
        }

        private void Lab_Legend_Paint(object sender, PaintEventArgs e)
        {
            // Texts and colours are matched by index, in the same order as TagColor's cases.
            string[] Texts = TagType == TagTypes.Balance ? new string[] { "En cours", "Débiteur", "Clôturé" } : new string[] { "En cours", "Clôturé" };
            Color[] Colors = TagType == TagTypes.Balance ? new Color[] { ColorOpen, ColorDebit, ColorClosed } : new Color[] { ColorOpen, ColorClosed };
            int X = 5;
            for (int i = 0; i < Texts.Length; i++)
            {
                using (SolidBrush B = new SolidBrush(Colors[i])) e.Graphics.FillRectangle(B, X, 5, 10, 10);
                e.Graphics.DrawString(Texts[i], Lab_Legend.Font, Brushes.Black, X + 14, 3);
                // Each entry moves X by 20 pixels plus the text width (the box, a 14-pixel text
                // offset, then a gap). A 40-pixel text moves the next box from 5 to 65.
                X += 20 + (int)e.Graphics.MeasureString(Texts[i], Lab_Legend.Font).Width;
            }
        }

        //----------------------------------------------------------------------------------------
        /// <summary>One button a year, from the first lease of the file to this year; a click lists that year.</summary>
        private void FillYears()
        {
            // Without a database or in the designer, the panel is emptied rather than left stale.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) { Pan_Years.Controls.Clear(); return; }
            // Start values Widen narrows. If FirstYear is still int.MaxValue, no lease year was
            // found and only the current year gets a button.
            int FirstYear = int.MaxValue, LastYear = 0;
            YearButtons.Widen(YearButtons.LeaseYearsSql, ref FirstYear, ref LastYear);
            // Clicking the year already shown does nothing. Otherwise the field is set directly,
            // without rebuilding the buttons, and the list reloads with no selection.
            YearButtons.Fill(Pan_Years, FirstYear == int.MaxValue ? DateTime.Now.Year : FirstYear, DateTime.Now.Year, _Year, Y => { if (Y != _Year) { _Year = Y; RefreshList(-1); } });
        }
        #endregion
    }
}
