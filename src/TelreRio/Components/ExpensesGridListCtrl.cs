// TelreRio.Components.ExpensesGridListCtrl: the common part of the money lists (deposits,
// guarantors, expenses, expense adjustments, advances on charges): a grid bound to a query of the
// open file, with a strip of year tabs, an optional check column whose checked rows make a total,
// the keyword search, the saved filter and sort of the list, a legend line, and the add / edit /
// delete / payment / print actions reached from linked controls, the context menu or a double
// click (the grid and the add / edit / delete part: GridListCtrl). Each list gives its SQL, its
// conditions, its columns and its actions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using DataBaseLib;
using DataGrid = DataBaseLib.DataGrid;

namespace TelreRio.Components
{
    public abstract class ExpensesGridListCtrl : GridListCtrl
    {
        protected ToolStripMenuItem Menu_Payment;
        protected ToolStripMenuItem Menu_CheckAll;
        protected ToolStripMenuItem Menu_UnCheckAll;
        protected ToolStrip Tabs_Years;
        protected Label Lab_Legend;
        protected Panel Pan_Shadow;

        private Control _ControlPayment;
        private Ctrls.Properties.ControlState _ControlPaymentState = new Ctrls.Properties.ControlState();
        private Ctrls.Properties.ControlState _ControlReportListState = new Ctrls.Properties.ControlState();
        private Ctrls.Properties.ControlState _ControlReportFichState = new Ctrls.Properties.ControlState();
        private string[] _VisibleColumns = new string[0];
        private int _RowHeaderHeight = 35;
        private int _RowsHeight = 30;
        private int _Year = 0;
        private bool _YearPeriod = true;
        private bool _YearsTabsVisible = true;
        private bool _EnableSortColumns = true;
        private bool Refreshing = false;
        // Checked state of the check column, by row Id; rows not in it are checked.
        private Dictionary<int, bool> Checks = new Dictionary<int, bool>();

        //----------------------------------------------------------------------------------------
        protected ExpensesGridListCtrl()
        {
            Menu_Payment = new ToolStripMenuItem("&Encaisser / Payer", null, new EventHandler(Menu_Payment_Click));
            Menu_CheckAll = new ToolStripMenuItem("&Tout cocher", null, delegate { SetAllChecks(true); });
            Menu_UnCheckAll = new ToolStripMenuItem("Tout &décocher", null, delegate { SetAllChecks(false); });
            Menu_List.Items.AddRange(new ToolStripItem[] { Menu_Payment, Menu_CheckAll, Menu_UnCheckAll });
            Menu_List.Opening += new CancelEventHandler(Menu_List_Opening);

            Tabs_Years = new ToolStrip();
            Tabs_Years.Dock = DockStyle.Top;
            Tabs_Years.GripStyle = ToolStripGripStyle.Hidden;
            Tabs_Years.RenderMode = ToolStripRenderMode.System;
            Tabs_Years.Font = new Font("Arial", 8.25F, FontStyle.Bold);

            Pan_Shadow = new Panel();
            Pan_Shadow.Dock = DockStyle.Top;
            Pan_Shadow.Height = 5;
            Pan_Shadow.Visible = false;
            Pan_Shadow.Paint += new PaintEventHandler(Pan_Shadow_Paint);

            Lab_Legend = new Label();
            Lab_Legend.Dock = DockStyle.Bottom;
            Lab_Legend.Height = 18;
            Lab_Legend.Font = new Font("Arial", 8F);
            Lab_Legend.TextAlign = ContentAlignment.MiddleLeft;
            Lab_Legend.Visible = false;

            // The grid is read-only (GridListCtrl): Mono still opens a cell editor on a double click otherwise.
            SuspendLayout();
            Grid_List.EditMode = DataGridViewEditMode.EditProgrammatically;
            Grid_List.SelectionChanged += new EventHandler(Grid_List_SelectionChanged);
            Grid_List.CellDoubleClick += new DataGridViewCellEventHandler(Grid_List_CellDoubleClick);
            Grid_List.CellClick += new DataGridViewCellEventHandler(Grid_List_CellClick);
            Grid_List.CellFormatting += new DataGridViewCellFormattingEventHandler(Grid_List_CellFormatting);
            Grid_List.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(Grid_List_ColumnHeaderMouseClick);
            Controls.Add(Pan_Shadow);
            Controls.Add(Tabs_Years);
            Controls.Add(Lab_Legend);
            ResumeLayout(false);
        }

        //----------------------------------------------------------------------------------------
        // Linked controls and their states
        //----------------------------------------------------------------------------------------
        public Control ControlPayment
        {
            get { return _ControlPayment; }
            set { _ControlPayment = value; if (value != null) value.Click += new EventHandler(Menu_Payment_Click); }
        }
        /// <summary>Menu item printing the list.</summary>
        public ToolStripItem ControlPrintList
        {
            get { return PrintListItem; }
            set { PrintListItem = value; if (value != null) value.Click += new EventHandler(PrintList_Click); }
        }
        /// <summary>Menu item printing the card of the selected row.</summary>
        public ToolStripItem ControlPrintFich
        {
            get { return PrintFichItem; }
            set { PrintFichItem = value; if (value != null) value.Click += new EventHandler(PrintFich_Click); }
        }
        private ToolStripItem PrintListItem, PrintFichItem;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlPaymentState { get { return _ControlPaymentState; } set { _ControlPaymentState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportListState { get { return _ControlReportListState; } set { _ControlReportListState = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportFichState { get { return _ControlReportFichState; } set { _ControlReportFichState = value; } }

        //----------------------------------------------------------------------------------------
        // Look
        //----------------------------------------------------------------------------------------
        public bool EnableSortColumns
        {
            get { return _EnableSortColumns; }
            set { _EnableSortColumns = value; SetColumnsSortMode(); }
        }
        /// <summary>Columns shown, in their order; "Name:Width" also sets the width.</summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value ?? new string[0]; if (Grid_List.DataSource != null) ApplyVisibleColumns(); }
        }
        public int RowHeaderHeight
        {
            get { return _RowHeaderHeight; }
            set { _RowHeaderHeight = value; Grid_List.ColumnHeadersHeight = Math.Max(4, GfxLib.Screen.Scale.Factor.ToInt(value)); }
        }
        public int RowsHeight
        {
            get { return _RowsHeight; }
            set { _RowsHeight = value; Grid_List.RowTemplate.Height = Math.Max(4, GfxLib.Screen.Scale.Factor.ToInt(value)); }
        }
        /// <summary>A thin shadow along the top of the list.</summary>
        public bool ShadowTopVisible
        {
            get { return Pan_Shadow.Visible; }
            set { Pan_Shadow.Visible = value; }
        }
        /// <summary>The line explaining the colours of the rows, under the list.</summary>
        public bool LegendVisible
        {
            get { return Lab_Legend.Visible; }
            set { Lab_Legend.Visible = value; }
        }
        /// <summary>Shows the state column (paid, to pay...) among the columns.</summary>
        public bool ShowState { get; set; } = false;
        /// <summary>Image drawn in the checked cells of the check column.</summary>
        public Bitmap CheckImg { get; set; }
        /// <summary>With true, the context menu only offers to check or uncheck every row.</summary>
        public bool CheckBoxMenuOnly { get; set; } = false;

        //----------------------------------------------------------------------------------------
        // What is listed
        //----------------------------------------------------------------------------------------
        /// <summary>Year listed (0: every year) while YearPeriod is true.</summary>
        public int Year
        {
            get { return _Year; }
            set { _Year = value; CheckYearTab(); }
        }
        /// <summary>True: the list shows one Year; false: the rows from Date1 to Date2.</summary>
        public bool YearPeriod
        {
            get { return _YearPeriod; }
            set { _YearPeriod = value; Tabs_Years.Visible = _YearsTabsVisible && value; }
        }
        public bool YearsTabsVisible
        {
            get { return _YearsTabsVisible; }
            set { _YearsTabsVisible = value; Tabs_Years.Visible = value && _YearPeriod; }
        }
        public DateTime Date1 { get; set; } = DateTime.Now;
        public DateTime Date2 { get; set; } = DateTime.Now;
        public int LeaseId { get; set; } = -1;
        public int PropertyId { get; set; } = -1;
        public int TenantId { get; set; } = -1;
        /// <summary>With true, nothing is listed while no lease is chosen (LeaseId -1).</summary>
        public bool EmptyIfNoSelectedLease { get; set; } = false;
        public Payment.State.Type.Item PaymentState { get; set; } = Payment.State.Type.Item.None;
        /// <summary>Saved filter (XML of CommonLib.DataList).</summary>
        public string QueryList { get; set; }
        /// <summary>Saved sort (XML of CommonLib.DataList).</summary>
        public string SortFieldsList { get; set; }
        /// <summary>Columns searched by SearchKeyWord (XML of CommonLib.DataList).</summary>
        public string KeyWordFieldsList { get; set; }
        public string SearchKeyWord { get; set; }
        /// <summary>Model of the fields (names, titles and SQL expressions) of the list.</summary>
        public string XmlDataBaseFieldsModel { get; set; }
        /// <summary>A SQL condition added to the others.</summary>
        public string SqlQuery { get; set; }

        //----------------------------------------------------------------------------------------
        // What each list gives
        //----------------------------------------------------------------------------------------
        /// <summary>The table of the list's rows (EXPENSES...).</summary>
        protected abstract string MainTable { get; }
        /// <summary>Prefix of the field names of the list's model (Expense...).</summary>
        protected abstract string FieldPrefix { get; }
        /// <summary>SELECT and FROM of the list.</summary>
        protected abstract string SelectSql();
        /// <summary>Conditions of the rows to show now (the file, the lease...).</summary>
        protected abstract List<string> Conditions();

        /// <summary>
        /// The conditions the lists share on MainTable: the open file, then the lease (or no row
        /// without one when EmptyIfNoSelectedLease), the property and the tenant filters.
        /// </summary>
        protected List<string> FileAndLeaseConditions()
        {
            List<string> Where = new List<string>();
            Where.Add("[" + MainTable + "].[Id_File]=" + Query_List.Param("@Id_File", AppLib.AppData.Id_File));
            if (LeaseId != -1) Where.Add("[" + MainTable + "].[Id_Lease]=" + Query_List.Param("@LeaseId", LeaseId));
            else if (EmptyIfNoSelectedLease) Where.Add("0=1");
            if (PropertyId != -1) Where.Add("[LEASE].[Id_Property]=" + Query_List.Param("@PropertyId", PropertyId));
            if (TenantId != -1) Where.Add("[" + MainTable + "].[Id_Lease] IN (SELECT [Id_Lease] FROM [LEASETENANTSLIST] WHERE [Id_Tenant]=" + Query_List.Param("@TenantId", TenantId) + ")");
            return Where;
        }
        /// <summary>ORDER BY expression when no sort is saved.</summary>
        protected abstract string DefaultOrderBy();
        /// <summary>Date column that the year tabs and Date1/Date2 apply to, or "".</summary>
        protected virtual string DateColumn { get { return ""; } }
        /// <summary>Columns shown when VisibleColumns is empty.</summary>
        protected abstract string[] DefaultColumns();
        /// <summary>Column titles, widths and alignments, once the grid has its columns.</summary>
        protected virtual void SetupColumns() { }
        /// <summary>Fills the computed columns (added by AddComputedColumns) of a loaded row.</summary>
        protected virtual void FillRow(DataRow _Row) { }
        /// <summary>Names of the computed text columns the list adds to its rows.</summary>
        protected virtual string[] ComputedColumns() { return new string[0]; }
        /// <summary>Colour of the Tag cell of a row (by its state), or Empty.</summary>
        protected virtual Color RowColor(DataRow _Row) { return Color.Empty; }
        /// <summary>Column summed into TotalAmount over the checked rows.</summary>
        protected virtual string AmountColumn { get { return ""; } }
        protected virtual void DoPayment(int _Id) { }
        protected virtual void DoPrintList() { }
        protected virtual void DoPrintFich(int _Id) { }
        /// <summary>Raised after a row was checked or unchecked.</summary>
        protected virtual void ChecksChanged(int _Id) { }
        /// <summary>Extra rules on the states of the actions (paid, adjusted, archived...).</summary>
        protected virtual void ExtraControlsState(int _Id) { }

        //----------------------------------------------------------------------------------------
        // Data
        //----------------------------------------------------------------------------------------
        /// <summary>Builds the query once and binds the grid to its table; later calls do nothing.</summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count != 0 || !DataReady()) return;
            Query_List.Sql.Lines.Add(SelectSql());
            Query_List.Sql.Lines.Add("WHERE 0=1");
            Query_List.Sql.Lines.Add("ORDER BY " + DefaultOrderBy());
            Query_List.Open();
            AddComputedColumns(Query_List.DataSet.Tables[0]);

            Grid_List.AutoGenerateColumns = true;
            Grid_List.DataSource = Query_List.DataSet.Tables[0];
            DataGridViewCheckBoxColumn Check = new DataGridViewCheckBoxColumn();
            Check.Name = "Check";
            Check.HeaderText = "";
            Check.Width = 30;
            Grid_List.Columns.Insert(0, Check);
            Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
            DataGrid.ColumnsFont(Grid_List, RowsFont, true);
            foreach (DataGridViewColumn Col in Grid_List.Columns)
                // Amounts, also of the computed columns whose type the query could not tell.
                if (Col.ValueType == typeof(decimal) || Col.ValueType == typeof(double) || Col.Name.EndsWith("TTC") || Col.Name.EndsWith("Balance") || Col.Name == AmountColumn)
                {
                    Col.DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (Col.ValueType == typeof(DateTime)) Col.DefaultCellStyle.Format = "d";
            SetupColumns();
            foreach (DataGridViewColumn Col in Grid_List.Columns) Col.Width = GfxLib.Screen.Scale.Factor.ToInt(Col.Width);
            SetColumnsSortMode();
            ApplyVisibleColumns();
            Grid_List.ColumnHeadersHeight = Math.Max(4, GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight));
            Grid_List.RowTemplate.Height = Math.Max(4, GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight));
        }

        private void AddComputedColumns(DataTable _Table)
        {
            foreach (string Name in ComputedColumns())
                if (!_Table.Columns.Contains(Name)) _Table.Columns.Add(Name, typeof(string));
        }

        protected void ApplyVisibleColumns()
        {
            string[] Shown = VisibleColumns.Length != 0 ? VisibleColumns : DefaultColumns();
            List<string> Names = new List<string>();
            foreach (string Item in Shown)
            {
                string[] Parts = Item.Split(':');
                Names.Add(Parts[0]);
                int Width;
                if (Parts.Length > 1 && int.TryParse(Parts[1], out Width) && Grid_List.Columns.Contains(Parts[0]))
                    Grid_List.Columns[Parts[0]].Width = GfxLib.Screen.Scale.Factor.ToInt(Width);
            }
            if (ShowState && !Names.Contains("State") && Grid_List.Columns.Contains("State")) Names.Add("State");
            DataGrid.VisibleColumns(Grid_List, Names.ToArray());
            if (Grid_List.Columns.Contains(AdjustedColumnSize) && Grid_List.Columns[AdjustedColumnSize].Visible)
                DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        private void SetColumnsSortMode()
        {
            foreach (DataGridViewColumn Col in Grid_List.Columns)
                Col.SortMode = _EnableSortColumns && Col.Name != "Check" ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// The rows listed now, as the condition on their Ids that the reports take as text (the
        /// list's own condition binds its values to Query_List).
        /// </summary>
        public string GetWhere()
        {
            return DB.IdsCondition("[" + MainTable + "].[Id]", Query_List.DataSet.Tables[0]);
        }

        /// <summary>The WHERE condition (without keyword) of the rows to list now; its values are parameters of Query_List.</summary>
        private string ListWhere()
        {
            List<string> All = Conditions();
            string Date = DateColumn;
            if (Date != "")
            {
                if (YearPeriod)
                {
                    if (Year != 0) All.Add("strftime('%Y', " + Date + ")=" + Query_List.Param("@Year", Year.ToString("0000")));
                }
                else
                {
                    All.Add(DataBaseLib.Sql.SQLite.Date.CompareExpression(Date, ">=", Query_List.Param("@Date1", DataBaseLib.Sql.SQLite.Date.ConvertToString(Date1, false))));
                    All.Add(DataBaseLib.Sql.SQLite.Date.CompareExpression(Date, "<=", Query_List.Param("@Date2", DataBaseLib.Sql.SQLite.Date.ConvertToString(Date2, false))));
                }
            }
            if (!string.IsNullOrEmpty(SqlQuery)) All.Add("(" + SqlQuery + ")");
            if (!string.IsNullOrEmpty(QueryList))
            {
                string Where = CommonLib.DataList.Sql.GetWhereString(FieldsModel(), QueryList, false);
                if (Where != "") All.Add("(" + Where + ")");
            }
            if (!string.IsNullOrEmpty(SearchKeyWord) && SearchKeyWord.Trim() != "")
            {
                string Where = KeywordsWhere();
                if (Where != "") All.Add("(" + Where + ")");
            }
            return string.Join(" AND ", All);
        }

        /// <summary>Loads the rows again and selects the row AId (or the first one).</summary>
        public void RefreshList(int AId)
        {
            if (DataReady())
            {
                CreateDataSet();
                Refreshing = true;
                Query_List.Sql.Lines.Clear();
                Query_List.Sql.Lines.Add(SelectSql());
                string Where = ListWhere();
                Query_List.Sql.Lines.Add("WHERE " + (Where != "" ? Where : "1=1"));
                Query_List.Sql.Lines.Add("ORDER BY " + OrderBy());
                Query_List.Refresh();
                DataTable Table = Query_List.DataSet.Tables[0];
                AddComputedColumns(Table);
                foreach (DataRow Row in Table.Rows) FillRow(Row);
                Table.AcceptChanges();
                foreach (DataGridViewRow Row in Grid_List.Rows) Row.Height = Math.Max(4, GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight));
                ApplyVisibleColumns();
                RefreshYearTabs();
                SyncChecks();
                Refreshing = false;
                if (AId != -1) DataGrid.MoveToIndex(Grid_List, AId);
                Refreshed();
            }
            ControlsState();
        }

        public override int GetId()
        {
            // By the index of the current cell: after a reload Mono may still hold the former
            // current row, no longer part of the grid.
            int Index = Grid_List.CurrentCell != null ? Grid_List.CurrentCell.RowIndex : -1;
            if (Index < 0 || Index >= Grid_List.Rows.Count || !Grid_List.Columns.Contains("Id")) return -1;
            return DB.ToInt(Grid_List.Rows[Index].Cells[Grid_List.Columns["Id"].Index].Value, -1);
        }

        /// <summary>Value of a column of the selected row, or null.</summary>
        public object GetSelectedValue(string _Column)
        {
            int Index = Grid_List.CurrentCell != null ? Grid_List.CurrentCell.RowIndex : -1;
            if (Index < 0 || Index >= Grid_List.Rows.Count || !Grid_List.Columns.Contains(_Column)) return null;
            return Grid_List.Rows[Index].Cells[Grid_List.Columns[_Column].Index].Value;
        }

        //----------------------------------------------------------------------------------------
        // Field names of the model, keyword search and sort
        //----------------------------------------------------------------------------------------
        /// <summary>
        /// SQL of a field name of the list: its expression in the fields model, a column of the
        /// list, or the column of the list's table named after the prefix ("ExpenseTitle" is
        /// [EXPENSES].[Title]); "" when the list has no such field.
        /// </summary>
        protected string FieldSql(string _Name)
        {
            string Expression = ModelExpression(_Name);
            if (Expression != "") return "(" + Expression + ")";
            if (Query_List.DataSet.Tables.Count > 0 && Query_List.DataSet.Tables[0].Columns.Contains(_Name)
                && Array.IndexOf(ComputedColumns(), _Name) == -1)
                return "[" + _Name + "]";
            if (_Name.StartsWith(FieldPrefix) && _Name.Length > FieldPrefix.Length)
            {
                string Column = _Name.Substring(FieldPrefix.Length);
                if (DB.Tools.ColumnExistInTable(MainTable, Column)) return "[" + MainTable + "].[" + Column + "]";
            }
            return "";
        }

        private string ModelExpression(string _Name)
        {
            if (string.IsNullOrEmpty(XmlDataBaseFieldsModel)) return "";
            XmlDocument Model = new XmlDocument();
            Model.XmlResolver = null;
            try { Model.LoadXml(XmlDataBaseFieldsModel); } catch (XmlException) { return ""; }
            foreach (XmlNode Node in Model.SelectNodes("//DATAFIELDS"))
            {
                XmlNode Name = Node.SelectSingleNode("Name");
                XmlNode Expression = Node.SelectSingleNode("Expression");
                if (Name != null && Name.InnerText == _Name && Expression != null) return Expression.InnerText.Trim();
            }
            return "";
        }

        /// <summary>The fields model given, or one made of the list's known fields.</summary>
        private string FieldsModel()
        {
            if (!string.IsNullOrEmpty(XmlDataBaseFieldsModel)) return XmlDataBaseFieldsModel;
            return "<DataBaseFieldsModel></DataBaseFieldsModel>";
        }

        private static List<string> XmlValues(string _Xml, string _Path, string _Child)
        {
            List<string> Values = new List<string>();
            if (string.IsNullOrEmpty(_Xml) || _Xml.Trim() == "") return Values;
            XmlDocument Doc = new XmlDocument();
            Doc.XmlResolver = null;
            try { Doc.LoadXml(_Xml); } catch (XmlException) { return Values; }
            foreach (XmlNode Node in Doc.SelectNodes(_Path))
            {
                XmlNode Child = Node.SelectSingleNode(_Child);
                Values.Add(Child != null ? Child.InnerText : "");
            }
            return Values;
        }

        /// <summary>Every word of SearchKeyWord found in one of the searched fields.</summary>
        private string KeywordsWhere()
        {
            List<string> Fields = new List<string>();
            foreach (string Name in XmlValues(KeyWordFieldsList, "Columns/Column", "FieldName"))
            {
                string Sql = FieldSql(Name);
                if (Sql != "" && !Fields.Contains(Sql)) Fields.Add(Sql);
            }
            if (Fields.Count == 0) return "";
            List<string> Words = new List<string>();
            foreach (string Word in SearchKeyWord.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string Name = Query_List.Param("@Word" + Words.Count.ToString(), "%" + Word + "%");
                List<string> Likes = new List<string>();
                foreach (string Field in Fields) Likes.Add("COALESCE(" + Field + ",'') LIKE " + Name);
                Words.Add("(" + string.Join(" OR ", Likes) + ")");
            }
            return string.Join(" AND ", Words);
        }

        private string SortColumn = "";
        private bool SortDescending = false;

        /// <summary>The column clicked last, else the saved sort, else the list's own order.</summary>
        private string OrderBy()
        {
            List<string> Parts = new List<string>();
            if (SortColumn != "") Parts.Add("[" + SortColumn + "]" + (SortDescending ? " DESC" : " ASC"));
            List<string> Names = XmlValues(SortFieldsList, "Sorts/Sort", "FieldName");
            List<string> Orders = XmlValues(SortFieldsList, "Sorts/Sort", "Order");
            for (int i = 0; i < Names.Count; i++)
            {
                string Sql = FieldSql(Names[i]);
                if (Sql != "") Parts.Add(Sql + (Orders[i].Trim().ToUpper() == "DESC" ? " DESC" : " ASC"));
            }
            Parts.Add(DefaultOrderBy());
            return string.Join(", ", Parts);
        }

        private void Grid_List_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn Col = Grid_List.Columns[e.ColumnIndex];
            if (!_EnableSortColumns || Col.Name == "Check" || Array.IndexOf(ComputedColumns(), Col.Name) != -1) return;
            SortDescending = SortColumn == Col.DataPropertyName && !SortDescending;
            SortColumn = Col.DataPropertyName;
            RefreshList(GetId());
            if (Grid_List.Columns.Contains(Col.Name))
                Grid_List.Columns[Col.Name].HeaderCell.SortGlyphDirection = SortDescending ? SortOrder.Descending : SortOrder.Ascending;
        }

        //----------------------------------------------------------------------------------------
        // Year tabs
        //----------------------------------------------------------------------------------------
        private void RefreshYearTabs()
        {
            string Date = DateColumn;
            if (Date == "" || !DataReady()) return;
            // Years of the rows the list would show in every year.
            int SavedYear = _Year;
            _Year = 0;
            bool Period = _YearPeriod;
            _YearPeriod = true;
            string Where = ListWhere();
            _Year = SavedYear;
            _YearPeriod = Period;
            List<int> Years = new List<int>();
            using (DB.QueryDataSet Query = new DB.QueryDataSet())
            {
                Query.Parameters = Query_List.Parameters;
                // The list's own query (its column aliases serve the conditions), with the date added.
                string Select = SelectSql();
                Select = Select.Insert(TopFromIndex(Select), ", " + Date + " AS [YearTabDate]");
                Query.Sql.Lines.Add("SELECT DISTINCT CAST(strftime('%Y', [YearTabDate]) AS INTEGER) AS [Year] FROM (" + Select);
                Query.Sql.Lines.Add("WHERE " + (Where != "" ? Where + " AND " : "") + Date + " IS NOT NULL)");
                Query.Sql.Lines.Add("ORDER BY 1");
                Query.Open();
                while (!Query.Eof)
                {
                    int Value = DB.ToInt(Query.GetField("Year"), 0);
                    if (Value > 0 && !Years.Contains(Value)) Years.Add(Value);
                    Query.Next();
                }
            }
            if (_Year != 0 && !Years.Contains(_Year)) { Years.Add(_Year); Years.Sort(); }

            Tabs_Years.SuspendLayout();
            Tabs_Years.Items.Clear();
            ToolStripButton All = new ToolStripButton("Toutes");
            All.Tag = 0;
            All.Click += new EventHandler(YearTab_Click);
            Tabs_Years.Items.Add(All);
            foreach (int Y in Years)
            {
                ToolStripButton Tab = new ToolStripButton(Y.ToString());
                Tab.Tag = Y;
                Tab.Click += new EventHandler(YearTab_Click);
                Tabs_Years.Items.Add(Tab);
            }
            Tabs_Years.ResumeLayout();
            CheckYearTab();
        }

        /// <summary>Index of the FROM of the query itself (not of a sub-select of its columns).</summary>
        private static int TopFromIndex(string _Sql)
        {
            int Depth = 0;
            for (int i = 0; i < _Sql.Length; i++)
            {
                if (_Sql[i] == '(') Depth++;
                else if (_Sql[i] == ')') Depth--;
                else if (Depth == 0 && char.IsWhiteSpace(_Sql[i]) && string.Compare(_Sql, i + 1, "FROM", 0, 4, StringComparison.OrdinalIgnoreCase) == 0
                    && i + 5 < _Sql.Length && char.IsWhiteSpace(_Sql[i + 5]))
                    return i;
            }
            return _Sql.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
        }

        private void CheckYearTab()
        {
            foreach (ToolStripItem Item in Tabs_Years.Items)
                if (Item is ToolStripButton) ((ToolStripButton)Item).Checked = (int)Item.Tag == _Year;
        }

        private void YearTab_Click(object sender, EventArgs e)
        {
            _Year = (int)((ToolStripItem)sender).Tag;
            RefreshList(GetId());
        }

        //----------------------------------------------------------------------------------------
        // Check column
        //----------------------------------------------------------------------------------------
        protected bool IsChecked(int _Id)
        {
            bool Value;
            return !Checks.TryGetValue(_Id, out Value) || Value;
        }

        /// <summary>Ids of the listed rows that are checked (all rows when no check column is shown).</summary>
        public List<int> GetCheckedIds()
        {
            bool CheckShown = Grid_List.Columns.Contains("Check") && Grid_List.Columns["Check"].Visible;
            List<int> Ids = new List<int>();
            if (Query_List.DataSet.Tables.Count == 0) return Ids;
            foreach (DataRow Row in Query_List.DataSet.Tables[0].Rows)
            {
                int RowId = DB.ToInt(Row["Id"], -1);
                if (!CheckShown || IsChecked(RowId)) Ids.Add(RowId);
            }
            return Ids;
        }

        /// <summary>Count of the checked rows.</summary>
        public int GetSelectedCount()
        {
            return GetCheckedIds().Count;
        }

        /// <summary>Sum of the amount column over the checked rows.</summary>
        [Browsable(false)]
        public decimal TotalAmount
        {
            get
            {
                decimal Total = 0;
                if (AmountColumn == "" || Query_List.DataSet.Tables.Count == 0) return 0;
                List<int> Ids = GetCheckedIds();
                foreach (DataRow Row in Query_List.DataSet.Tables[0].Rows)
                    if (Ids.Contains(DB.ToInt(Row["Id"], -1)) && Row[AmountColumn] != DBNull.Value)
                        Total += Convert.ToDecimal(Row[AmountColumn]);
                return Total;
            }
        }

        private void SetAllChecks(bool _Value)
        {
            if (Query_List.DataSet.Tables.Count == 0) return;
            foreach (DataRow Row in Query_List.DataSet.Tables[0].Rows) Checks[DB.ToInt(Row["Id"], -1)] = _Value;
            SyncChecks();
            Grid_List.Invalidate();
            ChecksChanged(GetId());
        }

        private void Grid_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || Grid_List.Columns[e.ColumnIndex].Name != "Check" || CheckBoxMenuOnly) return;
            int RowId = DB.ToInt(Grid_List.Rows[e.RowIndex].Cells["Id"].Value, -1);
            Checks[RowId] = !IsChecked(RowId);
            Grid_List.Rows[e.RowIndex].Cells["Check"].Value = IsChecked(RowId);
            Grid_List.InvalidateCell(e.ColumnIndex, e.RowIndex);
            ChecksChanged(RowId);
        }

        /// <summary>Puts the checked states into the cells of the check column (the grid paints its values).</summary>
        private void SyncChecks()
        {
            if (!Grid_List.Columns.Contains("Check")) return;
            foreach (DataGridViewRow Row in Grid_List.Rows)
                Row.Cells["Check"].Value = IsChecked(DB.ToInt(Row.Cells["Id"].Value, -1));
        }

        private void Grid_List_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= Grid_List.Rows.Count) return;
            if (Grid_List.Columns[e.ColumnIndex].Name == "Check")
            {
                e.Value = IsChecked(DB.ToInt(Grid_List.Rows[e.RowIndex].Cells["Id"].Value, -1));
                e.FormattingApplied = true;
            }
            // Amounts of columns whose type the query could not tell (computed ones) as amounts too.
            if ((e.Value is double || e.Value is decimal) && string.IsNullOrEmpty(e.CellStyle.Format))
            {
                e.Value = Convert.ToDecimal(e.Value).ToString("N2");
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                e.FormattingApplied = true;
            }
            // The state of a row shows as the colour of its Tag column.
            DataRowView View = Grid_List.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (View != null && Grid_List.Columns[e.ColumnIndex].Name == "Tag")
            {
                Color Back = RowColor(View.Row);
                if (Back != Color.Empty) e.CellStyle.BackColor = Back;
            }
        }

        //----------------------------------------------------------------------------------------
        // States
        //----------------------------------------------------------------------------------------
        protected void ControlsState()
        {
            int Selected = GetId();
            ControlEditState.Enabled = Selected != -1;
            ControlDeleteState.Enabled = Selected != -1;
            ControlPaymentState.Enabled = Selected != -1;
            ControlReportFichState.Enabled = Selected != -1;
            ControlReportListState.Enabled = Grid_List.RowCount != 0;
            ExtraControlsState(Selected);
            if (ControlAdd != null) ControlAdd.Enabled = ControlAddState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = ControlEditState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = ControlDeleteState.Enabled;
            if (ControlPayment != null) ControlPayment.Enabled = ControlPaymentState.Enabled;
            if (PrintFichItem != null) PrintFichItem.Enabled = ControlReportFichState.Enabled;
            if (PrintListItem != null) PrintListItem.Enabled = ControlReportListState.Enabled;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (Grid_List != null && Grid_List.Columns.Contains(AdjustedColumnSize) && Grid_List.Columns[AdjustedColumnSize].Visible)
                DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        private void Pan_Shadow_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush Brush = new LinearGradientBrush(Pan_Shadow.ClientRectangle, Color.FromArgb(80, 0, 0, 0), Color.FromArgb(0, 0, 0, 0), LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(Brush, Pan_Shadow.ClientRectangle);
        }

        //----------------------------------------------------------------------------------------
        // Events of the grid and the menu
        //----------------------------------------------------------------------------------------
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            if (Refreshing) return;
            ControlsState();
            SelectionMoved(GetId());
        }

        private void Grid_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || (e.ColumnIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Check")) return;
            // Without editing on double click, the double click goes to the control's own event.
            if (DoubleClickEdit) Menu_Edit_Click(sender, e); else OnDoubleClick(e);
        }

        private void Menu_List_Opening(object sender, CancelEventArgs e)
        {
            ControlsState();
            bool CheckShown = Grid_List.Columns.Contains("Check") && Grid_List.Columns["Check"].Visible;
            Menu_Add.Visible = !CheckBoxMenuOnly && ControlAddState.Visible && HasAdd;
            Menu_Edit.Visible = !CheckBoxMenuOnly && ControlEditState.Visible && HasEdit;
            Menu_Delete.Visible = !CheckBoxMenuOnly && ControlDeleteState.Visible && HasDelete;
            Menu_Payment.Visible = !CheckBoxMenuOnly && ControlPaymentState.Visible && HasPayment;
            Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Edit.Enabled = ControlEditState.Enabled;
            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Payment.Enabled = ControlPaymentState.Enabled;
            Menu_CheckAll.Visible = CheckShown;
            Menu_UnCheckAll.Visible = CheckShown;
            // Available says what will show (Visible reads false while the menu is closed).
            bool Any = Menu_Add.Available || Menu_Edit.Available || Menu_Delete.Available || Menu_Payment.Available || CheckShown;
            if (!Any) e.Cancel = true;
        }

        /// <summary>Which actions the list offers in its context menu.</summary>
        protected virtual bool HasAdd { get { return true; } }
        protected virtual bool HasEdit { get { return true; } }
        protected virtual bool HasDelete { get { return true; } }
        protected virtual bool HasPayment { get { return false; } }

        protected void Menu_Payment_Click(object sender, EventArgs e)
        {
            if (ControlPaymentState.Enabled && GetId() != -1) DoPayment(GetId());
        }

        private void PrintList_Click(object sender, EventArgs e)
        {
            DoPrintList();
        }

        private void PrintFich_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) DoPrintFich(GetId());
        }

        /// <summary>Title and width of a column, when the list has it.</summary>
        protected void ColumnTitle(string _Column, string _Title, int _Width)
        {
            if (!Grid_List.Columns.Contains(_Column)) return;
            Grid_List.Columns[_Column].HeaderText = _Title;
            Grid_List.Columns[_Column].Width = _Width;
        }

        /// <summary>Text of a row's column, "" for null.</summary>
        protected static string Text(DataRow _Row, string _Column)
        {
            if (!_Row.Table.Columns.Contains(_Column) || _Row[_Column] == DBNull.Value) return "";
            return _Row[_Column].ToString();
        }

        /// <summary>Amount of a row's column, 0 for null.</summary>
        protected static decimal Amount(DataRow _Row, string _Column)
        {
            if (!_Row.Table.Columns.Contains(_Column) || _Row[_Column] == DBNull.Value) return 0;
            return Convert.ToDecimal(_Row[_Column]);
        }
    }
}
