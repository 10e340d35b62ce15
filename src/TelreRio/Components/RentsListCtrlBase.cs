// RentsListCtrlBase: the grid shared by the lists of rent calls, rents to call, rent details,
// payments, accounts, reminders, indexes and revaluations. It runs the list's SELECT on the open
// file (AppLib.AppData.Id_File) with the keyword search, the saved filter, the sort and the year
// of the caller (or of its year tabs), shows the rows in a DataGridView, and wires the buttons
// and menu items the window hands over (ControlAdd, ControlEdit, ...) to the list's actions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace TelreRio.Components
{
    [ToolboxItem(false)]
    public class RentsListCtrlBase : UserControl
    {
        //------------------------------------------------------------------------------------
        /// <summary>Carries the Id of the row concerned with the list's events.</summary>
        public class ListEventArgs : EventArgs
        {
            private int _Id;
            public ListEventArgs(int Id) { _Id = Id; }
            public int Id { get { return _Id; } }
        }

        //------------------------------------------------------------------------------------
        /// <summary>Whether the control of an action is shown and may be used.</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ActionState
        {
            internal Action Changed;
            private bool _Enabled = true;
            private bool _Visible = true;
            public bool Enabled { get { return _Enabled; } set { _Enabled = value; if (Changed != null) Changed(); } }
            public bool Visible { get { return _Visible; } set { _Visible = value; if (Changed != null) Changed(); } }
        }

        //------------------------------------------------------------------------------------
        /// <summary>One action of the list: the control that starts it, its state, its menu item.</summary>
        protected class ListAction
        {
            public Component Control;
            public ActionState State = new ActionState();
            public ToolStripMenuItem MenuItem;
            public bool NeedRow;
            public Action Run;
        }

        protected CustomGrid.ModDataGridView Grid_List;
        protected ContextMenuStrip Menu_List;
        private FlowLayoutPanel Pan_Years;
        protected DataTable Table;
        private List<ListAction> Actions = new List<ListAction>();
        /// <summary>Values of the @names of the list's conditions, bound when GetData runs its SQL.</summary>
        private Dictionary<string, object> SqlParams = new Dictionary<string, object>();
        private bool Created;
        private int _Id = -1;

        //------------------------------------------------------------------------------------
        public RentsListCtrlBase()
        {
            Grid_List = new CustomGrid.ModDataGridView();
            Grid_List.Dock = DockStyle.Fill;
            Grid_List.ReadOnly = true;
            Grid_List.AllowUserToAddRows = false;
            Grid_List.AllowUserToDeleteRows = false;
            Grid_List.AllowUserToResizeRows = false;
            Grid_List.RowHeadersVisible = false;
            Grid_List.MultiSelect = false;
            Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid_List.BackgroundColor = Color.White;
            Grid_List.BorderStyle = BorderStyle.None;
            Grid_List.AutoGenerateColumns = true;
            Grid_List.DoubleClick += (s, e) => { OnDoubleClick(e); if (DoubleClickEdit && Id != -1) EditRow(); };
            Grid_List.SelectionChanged += (s, e) => { UpdateActions(); OnRowChanged(); };
            Grid_List.DataBindingComplete += (s, e) => FormatColumns();
            Grid_List.Resize += (s, e) => AdjustColumn();
            // The tenant / property / owner column is drawn from the row's TenantDesc, PropertyDesc and OwnerDesc cells.
            Grid_List.CellPainting += (s, e) => { if (e.ColumnIndex >= 0 && Grid_List.Columns.Contains("TenantDesc")) Grid.CellPainting.Draw.TenantPropertyOwner(Grid_List, e); };
            Menu_List = new ContextMenuStrip();
            Menu_List.Opening += (s, e) => { UpdateActions(); e.Cancel = !ShowContextMenuStrip || Menu_List.Items.Count == 0; };
            Grid_List.ContextMenuStrip = Menu_List;
            Pan_Years = YearButtons.NewPanel();
            Controls.Add(Grid_List);
            Controls.Add(Pan_Years);
        }

        #region Properties
        //------------------------------------------------------------------------------------
        /// <summary>Id of the selected row; set it to select that row at the next refresh.</summary>
        [Browsable(false)]
        public int Id
        {
            get { return Created && Grid_List.CurrentRow != null ? DataBaseLib.DataGrid.GetSelectedRowId(Grid_List) : _Id; }
            set { _Id = value; if (Created) DataBaseLib.DataGrid.MoveToIndex(Grid_List, value); }
        }
        public int GetId() { return Id; }
        /// <summary>Number of rows listed (the designer's value is not used).</summary>
        public int RowCount { get { return Table != null ? Table.Rows.Count : 0; } set { } }
        public string[] VisibleColumns { get; set; } = new string[0];
        public string AdjustedColumnSize { get; set; } = "";
        public Font RowHeaderFont { get; set; } = new Font("Arial", 9F, FontStyle.Bold);
        public Font RowsFont { get; set; } = new Font("Arial", 8F);
        public int RowHeaderHeight { get; set; } = 30;
        public int RowsHeight { get; set; } = 25;
        public bool ShowContextMenuStrip { get; set; } = true;
        public bool DoubleClickEdit { get; set; } = true;
        public bool EnableSortColumns { get; set; } = true;
        public bool ShadowTopVisible { get; set; }
        public bool LegendVisible { get; set; }
        public string AlphaCharFilter { get; set; } = "";
        /// <summary>Condition added to the list's own (a WHERE expression without the keyword).</summary>
        public string SqlExpression { get; set; } = "";
        /// <summary>Saved filter (XML of CommonLib.DataList).</summary>
        public string QueryList { get; set; } = "";
        /// <summary>Sort order (XML of CommonLib.DataList).</summary>
        public string SortFieldsList { get; set; } = "";
        /// <summary>Columns searched by keyword (XML of CommonLib.DataList).</summary>
        public string KeyWordFieldsList { get; set; } = "";
        public string SearchKeyWord { get; set; } = "";
        public string XmlDataBaseFieldsModel { get; set; } = "";
        public int Year { get; set; }
        public bool YearPeriod { get; set; } = true;
        public bool YearsTabsVisible { get; set; }
        public DateTime Date1 { get; set; } = DateTime.MinValue;
        public DateTime Date2 { get; set; } = DateTime.MinValue;
        public int LeaseId { get; set; } = -1;
        public int TenantId { get; set; } = -1;
        public int PropertyId { get; set; } = -1;
        public int OwnerId { get; set; } = -1;
        /// <summary>With no lease chosen (LeaseId -1), list nothing instead of every row.</summary>
        public bool EmptyIfNoSelectedLease { get; set; }
        #endregion

        #region Data
        //------------------------------------------------------------------------------------
        /// <summary>SELECT ... FROM ... of the list.</summary>
        protected virtual string SelectFrom() { return ""; }
        /// <summary>The list's own conditions (file, lease, year...), joined by AND.</summary>
        protected virtual List<string> Conditions() { return new List<string>(); }
        /// <summary>GROUP BY / ORDER BY used when the sort list gives none.</summary>
        protected virtual string GroupBy() { return ""; }
        protected virtual string DefaultOrderBy() { return ""; }
        /// <summary>Titles, formats and widths of the columns.</summary>
        protected virtual void SetupColumns() { }
        protected virtual void OnRefreshed() { }
        /// <summary>The rows of the list; the SQL of GetSql unless the list reads them otherwise.</summary>
        protected virtual DataTable LoadTable() { return GetData(); }
        /// <summary>The first table of a dataset XML (with its schema).</summary>
        protected static DataTable ReadXmlTable(string _Xml)
        {
            DataSet Data = new DataSet();
            Data.ReadXml(new System.IO.StringReader(_Xml), XmlReadMode.ReadSchema);
            return Data.Tables.Count > 0 ? Data.Tables[0] : new DataTable();
        }
        protected virtual void OnRowChanged() { }
        protected virtual void EditRow() { }

        //------------------------------------------------------------------------------------
        /// <summary>Keeps _Value for the name _Name (bound when GetData runs the SQL) and gives back _Name, to write in the SQL in its place.</summary>
        protected string Param(string _Name, object _Value)
        {
            SqlParams[_Name] = _Value;
            return _Name;
        }

        /// <summary>The file's condition, for the lists whose table has an Id_File column.</summary>
        protected string FileCondition(string _Table)
        {
            return "[" + _Table + "].[Id_File]=" + Param("@File", AppLib.AppData.Id_File);
        }

        //------------------------------------------------------------------------------------
        public void CreateDataSet()
        {
            if (Created) return;
            Created = true;
            Grid_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }

        //------------------------------------------------------------------------------------
        /// <summary>The complete SQL of the list with every condition the caller set (its values bound by GetData).</summary>
        public string GetSql()
        {
            SqlParams.Clear();
            List<string> Where = Conditions();
            if (!string.IsNullOrEmpty(SqlExpression)) Where.Add("(" + SqlExpression + ")");
            if (!string.IsNullOrEmpty(SearchKeyWord) && !string.IsNullOrEmpty(KeyWordFieldsList))
            {
                string Keywords = CommonLib.DataList.Sql.GetKeywordsWhereString(XmlDataBaseFieldsModel, KeyWordFieldsList, SearchKeyWord);
                if (Keywords != "") Where.Add("(" + Keywords + ")");
            }
            if (!string.IsNullOrEmpty(QueryList))
            {
                string Filter = CommonLib.DataList.Sql.GetWhereString(XmlDataBaseFieldsModel, QueryList, false);
                if (Filter != "") Where.Add("(" + Filter + ")");
            }
            string OrderBy = SortOrderBy();
            if (OrderBy == "") OrderBy = DefaultOrderBy();
            return SelectFrom() + (Where.Count > 0 ? " WHERE " + string.Join(" AND ", Where) : "") + " " + GroupBy() + (OrderBy != "" ? " ORDER BY " + OrderBy : "");
        }

        //------------------------------------------------------------------------------------
        /// <summary>The rows of the list as a table.</summary>
        public DataTable GetData()
        {
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add(GetSql());
            foreach (KeyValuePair<string, object> Value in SqlParams) Query.Param(Value.Key, Value.Value);
            Query.Open();
            DataTable Result = Query.DataSet.Tables.Count > 0 ? Query.DataSet.Tables[0] : new DataTable();
            return Result;
        }

        //------------------------------------------------------------------------------------
        public void RefreshList() { RefreshList(Id); }
        public void RefreshList(int _SelectId)
        {
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            CreateDataSet();
            _Id = _SelectId;
            if (EmptyIfNoSelectedLease && LeaseId == -1) Table = GetEmpty();
            else Table = LoadTable();
            // The rows take their height from the template when they are made, at the binding.
            Grid_List.RowTemplate.Height = RowsHeight;
            Grid_List.DataSource = Table;
            Grid_List.ColumnHeadersHeight = Math.Max(RowHeaderHeight, 4);
            Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
            DataBaseLib.DataGrid.ColumnsFont(Grid_List, RowsFont, true);
            FormatColumns();
            if (_SelectId != -1) DataBaseLib.DataGrid.MoveToIndex(Grid_List, _SelectId);
            UpdateActions();
            FillYears();
            OnRefreshed();
        }

        //------------------------------------------------------------------------------------
        /// <summary>SELECT of the first and last years of the list's rows in the open file (@File), "" for those of its leases.</summary>
        protected virtual string YearsSql() { return ""; }

        /// <summary>With YearsTabsVisible and a year chosen: one button a year, from the first to the last
        /// year of the list's rows (this year and the chosen one within); a click lists that year.</summary>
        private void FillYears()
        {
            Pan_Years.Visible = YearsTabsVisible && Year > 0;
            if (!Pan_Years.Visible) return;
            int FirstYear = Math.Min(DateTime.Now.Year, Year), LastYear = Math.Max(DateTime.Now.Year, Year);
            YearButtons.Widen(YearsSql() != "" ? YearsSql() : YearButtons.LeaseYearsSql, ref FirstYear, ref LastYear);
            YearButtons.Fill(Pan_Years, FirstYear, LastYear, Year, Y => { if (Y != Year) { Year = Y; RefreshList(-1); } });
        }

        //------------------------------------------------------------------------------------
        private DataTable GetEmpty()
        {
            DataTable Empty = LoadTable().Clone();
            return Empty;
        }

        //------------------------------------------------------------------------------------
        private void FormatColumns()
        {
            if (Grid_List.Columns.Count == 0) return;
            SetupColumns();
            if (!EnableSortColumns) DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);
            if (VisibleColumns != null && VisibleColumns.Length > 0)
            {
                bool Any = false;
                foreach (string Name in VisibleColumns) if (Grid_List.Columns.Contains(Name)) Any = true;
                if (Any) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
            }
            AdjustColumn();
        }

        private void AdjustColumn()
        {
            if (!string.IsNullOrEmpty(AdjustedColumnSize)) DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        //------------------------------------------------------------------------------------
        /// <summary>Title, format and width of a column when the list has it.</summary>
        protected void Column(string _Name, string _Title, string _Format, int _Width)
        {
            if (!Grid_List.Columns.Contains(_Name)) return;
            DataGridViewColumn Col = Grid_List.Columns[_Name];
            Col.HeaderText = _Title;
            if (_Format != "") Col.DefaultCellStyle.Format = _Format;
            if (_Format == "C2" || _Format == "N2" || _Format == "N3") Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            if (_Format == "d") Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (_Width > 0) Col.Width = _Width;
        }

        //------------------------------------------------------------------------------------
        /// <summary>ORDER BY from the sort list: the fields' model expressions, else their names.</summary>
        private string SortOrderBy()
        {
            if (string.IsNullOrEmpty(SortFieldsList)) return "";
            List<string> Parts = new List<string>();
            try
            {
                XmlDocument Doc = new XmlDocument();
                Doc.LoadXml(SortFieldsList);
                XmlDocument Model = null;
                if (!string.IsNullOrEmpty(XmlDataBaseFieldsModel)) { Model = new XmlDocument(); Model.LoadXml(XmlDataBaseFieldsModel); }
                foreach (XmlNode Node in Doc.SelectNodes("Sorts/Sort"))
                {
                    XmlNode Field = Node.SelectSingleNode("FieldName");
                    XmlNode Order = Node.SelectSingleNode("Order");
                    if (Field == null || Field.InnerText == "") continue;
                    string Expression = null;
                    if (Model != null)
                        foreach (XmlNode Def in Model.SelectNodes("//DATAFIELDS"))
                        {
                            XmlNode N = Def.SelectSingleNode("Name"), E = Def.SelectSingleNode("Expression");
                            if (N != null && N.InnerText == Field.InnerText && E != null && E.InnerText.Trim() != "") Expression = "(" + E.InnerText + ")";
                        }
                    // A field of the model that the list's SQL cannot name is left out.
                    if (Expression == null) continue;
                    Parts.Add(Expression + (Order != null && Order.InnerText.ToUpper() == "DESC" ? " DESC" : " ASC"));
                }
            }
            catch (XmlException) { return ""; }
            return string.Join(", ", Parts);
        }
        #endregion

        #region Actions
        //------------------------------------------------------------------------------------
        /// <summary>Declares an action of the list, with its context menu entry.</summary>
        protected ListAction NewAction(string _Text, bool _NeedRow, Action _Run)
        {
            ListAction Act = new ListAction();
            Act.NeedRow = _NeedRow;
            Act.Run = _Run;
            Act.State.Changed = UpdateActions;
            if (_Text != "")
            {
                Act.MenuItem = new ToolStripMenuItem(_Text);
                Act.MenuItem.Click += (s, e) => RunAction(Act);
                Menu_List.Items.Add(Act.MenuItem);
            }
            Actions.Add(Act);
            return Act;
        }

        //------------------------------------------------------------------------------------
        /// <summary>Hands an action the button or menu item of the window that starts it.</summary>
        protected void SetControl(ListAction _Action, Component _Control)
        {
            if (_Action.Control == _Control) return;
            if (_Action.Control is Control) ((Control)_Action.Control).Click -= ActionControl_Click;
            if (_Action.Control is ToolStripItem) ((ToolStripItem)_Action.Control).Click -= ActionControl_Click;
            _Action.Control = _Control;
            if (_Control is Control) ((Control)_Control).Click += ActionControl_Click;
            if (_Control is ToolStripItem) ((ToolStripItem)_Control).Click += ActionControl_Click;
            UpdateActions();
        }

        private void ActionControl_Click(object sender, EventArgs e)
        {
            foreach (ListAction Act in Actions)
                if (Act.Control == sender) { RunAction(Act); return; }
        }

        //------------------------------------------------------------------------------------
        protected void RunAction(ListAction _Action)
        {
            if (!_Action.State.Enabled || !_Action.State.Visible) return;
            if (_Action.NeedRow && Id == -1) return;
            _Action.Run();
        }

        //------------------------------------------------------------------------------------
        /// <summary>Shows and enables the controls of the actions for the selected row.</summary>
        protected void UpdateActions()
        {
            bool HasRow = Table != null && Grid_List.CurrentRow != null;
            foreach (ListAction Act in Actions)
            {
                bool Enabled = Act.State.Enabled && (!Act.NeedRow || HasRow) && ActionEnabled(Act);
                if (Act.Control is Control) { ((Control)Act.Control).Visible = Act.State.Visible; ((Control)Act.Control).Enabled = Enabled; }
                if (Act.Control is ToolStripItem) { ((ToolStripItem)Act.Control).Visible = Act.State.Visible; ((ToolStripItem)Act.Control).Enabled = Enabled; }
                if (Act.MenuItem != null) { Act.MenuItem.Visible = Act.State.Visible; Act.MenuItem.Enabled = Enabled; }
            }
        }

        /// <summary>A list's own rule on whether an action may run now.</summary>
        protected virtual bool ActionEnabled(ListAction _Action) { return true; }

        //------------------------------------------------------------------------------------
        /// <summary>Value of a column of the selected row, or null.</summary>
        protected object SelectedValue(string _Column)
        {
            if (Grid_List.CurrentRow == null || !Grid_List.Columns.Contains(_Column)) return null;
            object Value = Grid_List.CurrentRow.Cells[_Column].Value;
            return Value == DBNull.Value ? null : Value;
        }

        //------------------------------------------------------------------------------------
        /// <summary>Prints the visible columns of the rows listed, under a title, on the default printer.</summary>
        protected void PrintGrid(string _Title)
        {
            List<DataGridViewColumn> Cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn Col in Grid_List.Columns) if (Col.Visible) Cols.Add(Col);
            Cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            int RowIndex = 0;
            using (System.Drawing.Printing.PrintDocument Doc = new System.Drawing.Printing.PrintDocument())
            using (Font TitleFont = new Font("Arial", 12F, FontStyle.Bold))
            using (Font TextFont = new Font("Arial", 8F))
            {
                Doc.DocumentName = _Title;
                Doc.PrintPage += (s, e) =>
                {
                    float Y = e.MarginBounds.Top, Width = e.MarginBounds.Width / (float)Math.Max(Cols.Count, 1);
                    e.Graphics.DrawString(_Title, TitleFont, Brushes.Black, e.MarginBounds.Left, Y);
                    Y += TitleFont.GetHeight(e.Graphics) * 2;
                    for (int c = 0; c < Cols.Count; c++) e.Graphics.DrawString(Cols[c].HeaderText, TextFont, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * Width, Y, Width, TextFont.GetHeight(e.Graphics)));
                    Y += TextFont.GetHeight(e.Graphics) * 1.5f;
                    for (; RowIndex < Grid_List.Rows.Count && Y < e.MarginBounds.Bottom; RowIndex++, Y += TextFont.GetHeight(e.Graphics) * 1.2f)
                        for (int c = 0; c < Cols.Count; c++)
                            e.Graphics.DrawString(Convert.ToString(Grid_List.Rows[RowIndex].Cells[Cols[c].Index].FormattedValue), TextFont, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * Width, Y, Width, TextFont.GetHeight(e.Graphics)));
                    e.HasMorePages = RowIndex < Grid_List.Rows.Count;
                };
                Doc.Print();
            }
        }

        /// <summary>Asks before deleting; true when the user agrees.</summary>
        protected static bool ConfirmDelete(string _What)
        {
            return MessageBox.Show("Voulez-vous vraiment supprimer " + _What + " ?", "Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion
    }
}
