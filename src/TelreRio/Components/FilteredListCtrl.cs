// FilteredListCtrl: the common part of the owner and tenant lists (OwnerListCtrl, TenantList): a flat
// grid bound to a query of the open file's rows, the first-letter tabs, the filters (keywords, saved
// query, saved sort, caller's SQL), the add/edit/delete actions reached from the context menu, linked
// buttons or a double click, and the list / record report items. Each list gives its SQL, its columns,
// its dialogs and its reports. Its static filter helpers also serve PropertyListCtrl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace TelreRio.Components
{
    public abstract class FilteredListCtrl : UserControl
    {
        protected DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();

        protected System.ComponentModel.IContainer components = null;
        protected CustomGrid.ModDataGridView Grid_List;
        protected Panel Pan_Alpha;
        protected ContextMenuStrip Menu_List;
        protected ToolStripMenuItem Menu_Add;
        protected ToolStripMenuItem Menu_Edit;
        protected ToolStripMenuItem Menu_Delete;

        #region "Constructor"

        protected FilteredListCtrl(string _AddText, string _Name)
        {
            InitializeComponent(_AddText, _Name);

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.TabStop = true;

            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                Query_List.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "What each list gives"

        /// <summary>The table of the list (OWNER, TENANT): its Id_File and Id columns filter the rows.</summary>
        protected abstract string TableName { get; }
        /// <summary>SELECT and FROM lines.</summary>
        protected abstract string[] SelectLines();
        /// <summary>The expression whose first letter the letter tabs filter on.</summary>
        protected abstract string AlphaExpression { get; }
        /// <summary>Keyword fields searched when KeyWordFieldsList is not set.</summary>
        protected abstract string[] DefaultKeywordFields { get; }
        /// <summary>The ORDER BY line when no saved sort is set.</summary>
        protected abstract string DefaultOrderBy { get; }
        /// <summary>Column titles, widths and alignments, once the grid has its columns.</summary>
        protected abstract void SetupColumns();
        /// <summary>Columns shown when VisibleColumns is empty.</summary>
        protected abstract string[] DefaultColumns();
        /// <summary>The dialog of a new record; true when one was saved (its Id in _Id).</summary>
        protected abstract bool AddDialog(ref int _Id);
        /// <summary>The dialog of the record _Id; true when it was saved.</summary>
        protected abstract bool EditDialog(ref int _Id);
        protected abstract string DeleteQuestion { get; }
        protected abstract void DeleteRecord(int _Id);
        protected abstract void ReportList(string _Where);
        protected abstract void ReportFich(int _Id);
        /// <summary>Raised after the selection moved, with the selected Id.</summary>
        protected abstract void SelectionMoved(int _Id);
        /// <summary>Raised once the rows were loaded again and the row selected.</summary>
        protected abstract void Refreshed();
        /// <summary>The table was opened, before the grid is bound to it.</summary>
        protected virtual void TableOpened(System.Data.DataTable _Table) { }
        /// <summary>The rows were loaded again, before a row is selected.</summary>
        protected virtual void RowsLoaded() { }
        /// <summary>The list's own filter (" AND ..."), or "".</summary>
        protected virtual string StateFilter() { return ""; }
        /// <summary>The list's own states and linked controls, after the common ones.</summary>
        protected virtual void ExtraControlsState(bool _Selected) { }

        #endregion

        #region "Prototype function"

        /// <summary>
        /// Builds the query and the grid columns once; later calls do nothing.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0 && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.AddRange(SelectLines());
                Query_List.Sql.Lines.Add(GetWhereQuery());
                Query_List.Sql.Lines.Add(GetOrderByQuery());
                Query_List.Open();
                TableOpened(Query_List.DataSet.Tables[0]);

                // The columns are set up once the grid has them (Grid_List_DataBindingComplete).
                Grid_List.DataSource = Query_List.DataSet.Tables[0];
                Grid_List.ShowCellToolTips = false;
                Grid_List.ColumnHeadersHeight = this.RowHeaderHeight;
                Grid_List.RowTemplate.Height = this.RowsHeight;
                Grid_List.Visible = true;
            }
        }

        /// <summary>Titles, widths, fonts, sorting and shown columns of the grid's columns.</summary>
        private void SetupGrid()
        {
            Grid_List.ColumnHeadersDefaultCellStyle.Font = this.RowHeaderFont;
            DataBaseLib.DataGrid.ColumnsFont(Grid_List, this.RowsFont, true);

            SetupColumns();

            foreach (DataGridViewColumn Column in Grid_List.Columns) Column.Width = GfxLib.Screen.Scale.Factor.ToInt(Column.Width);

            // The SQL ORDER BY gives the first order; clicking a header sorts the grid.
            if (!EnableSortColumns) DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);

            ApplyVisibleColumns();
            SetupFirstColumn = Grid_List.Columns[0];
        }

        protected void SetColumn(string _Name, string _HeaderText, int _Width, DataGridViewContentAlignment _Alignment)
        {
            SetColumn(Grid_List, _Name, _HeaderText, _Width, _Alignment);
        }

        /// <summary>Title, width and alignment of the column _Name of _Grid, when it has it.</summary>
        internal static void SetColumn(DataGridView _Grid, string _Name, string _HeaderText, int _Width, DataGridViewContentAlignment _Alignment)
        {
            if (!_Grid.Columns.Contains(_Name)) return;
            _Grid.Columns[_Name].HeaderText = _HeaderText;
            _Grid.Columns[_Name].Width = _Width;
            _Grid.Columns[_Name].DefaultCellStyle.Alignment = _Alignment;
        }

        /// <summary>
        /// ", [_Table].[Column] as _Prefix + Column" for each keyword field _Prefix + Column: the
        /// keyword and sort settings name the fields so (OwnerCode, TenantName1...), and SQLite finds
        /// these aliases in WHERE and ORDER BY without a fields model file.
        /// </summary>
        internal static string KeywordAliases(string _Table, string _Prefix, string[] _Fields)
        {
            string Aliases = "";
            foreach (string Field in _Fields)
                Aliases += ", [" + _Table + "].[" + Field.Substring(_Prefix.Length) + "] as " + Field;
            return Aliases;
        }

        private void ApplyVisibleColumns()
        {
            if (VisibleColumns != null && VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
            else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns());
        }

        /// <summary>
        /// WHERE line: the open file, the list's own filter, then each filter set, joined by AND.
        /// </summary>
        public string GetWhereQuery()
        {
            string l_WhereQuery = "WHERE [" + TableName + "].[Id_File]=" + Query_List.Param("@Id_File", AppLib.AppData.Id_File) + StateFilter();

            // Filtre alphabétique
            if (!string.IsNullOrEmpty(AlphaCharFilter))
                l_WhereQuery += " AND " + AlphaExpression + " LIKE " + Query_List.Param("@Alpha", AlphaCharFilter + "%");

            // Mots clés
            string l_KeywordLine = KeywordFilter(this.XmlDataBaseFieldsModel, KeyWordFieldsList ?? CommonLib.DataList.GetDefaultColumnsXml(DefaultKeywordFields), SearchKeyWord);
            if (l_KeywordLine != "") l_WhereQuery += " AND " + l_KeywordLine;

            // Requête enregistrée
            string l_QueryLine = QueryFilter(this.XmlDataBaseFieldsModel, QueryList);
            if (l_QueryLine != "") l_WhereQuery += " AND " + l_QueryLine;

            // Sql de l'appelant: with or without its leading " AND ".
            if (!string.IsNullOrEmpty(CallerSql) && CallerSql.Trim() != "")
            {
                if (CallerSql.IndexOf(" AND ") != 0) l_WhereQuery += " AND ";
                l_WhereQuery += CallerSql;
            }

            return l_WhereQuery;
        }

        private string GetOrderByQuery()
        {
            return SortOrderBy(SortFieldsList, DefaultOrderBy);
        }

        /// <summary>
        /// The keyword condition "(...)" of a list's keyword fields (Columns/Column/FieldName), or "".
        /// </summary>
        internal static string KeywordFilter(string _XmlDataBaseFieldsModel, string _KeyWordFieldsList, string _SearchKeyWord)
        {
            if (_SearchKeyWord == null || _SearchKeyWord.Replace(" ", "") == "" || string.IsNullOrEmpty(_KeyWordFieldsList)) return "";
            string l_Line = CommonLib.DataList.Sql.GetKeywordsWhereString(_XmlDataBaseFieldsModel, _KeyWordFieldsList, _SearchKeyWord);
            return l_Line == "" ? "" : "(" + l_Line + ")";
        }

        /// <summary>
        /// The condition "(...)" of a saved query, or "".
        /// </summary>
        internal static string QueryFilter(string _XmlDataBaseFieldsModel, string _QueryList)
        {
            if (string.IsNullOrEmpty(_QueryList)) return "";
            string l_Line = CommonLib.DataList.Sql.GetWhereString(_XmlDataBaseFieldsModel, _QueryList, false);
            return l_Line == "" ? "" : "(" + l_Line + ")";
        }

        /// <summary>
        /// ORDER BY line from a saved sort (Sorts/Sort: FieldName, Order), else _Default.
        /// </summary>
        internal static string SortOrderBy(string _SortFieldsList, string _Default)
        {
            List<string> l_Fields = new List<string>();
            if (!string.IsNullOrEmpty(_SortFieldsList))
            {
                try
                {
                    XmlDocument l_Doc = new XmlDocument();
                    l_Doc.LoadXml(_SortFieldsList);
                    foreach (XmlNode l_Node in l_Doc.SelectNodes("Sorts/Sort"))
                    {
                        XmlNode l_Name = l_Node.SelectSingleNode("FieldName");
                        XmlNode l_Order = l_Node.SelectSingleNode("Order");
                        if (l_Name == null || l_Name.InnerText.Trim() == "") continue;
                        string l_Dir = (l_Order != null && l_Order.InnerText.Trim().ToUpper() == "DESC") ? "DESC" : "ASC";
                        l_Fields.Add("[" + l_Name.InnerText.Trim().Replace("]", "]]") + "] " + l_Dir);
                    }
                }
                catch (XmlException) { l_Fields.Clear(); }
            }
            if (l_Fields.Count == 0) return _Default;
            return "ORDER BY " + string.Join(", ", l_Fields);
        }

        #endregion

        #region "Events Grid List"

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (this.DesignMode == false && Query_List.Active())
            {
                ApplyVisibleColumns();
                ControlsSize();
            }
        }

        private DataGridViewColumn SetupFirstColumn = null;

        private void Grid_List_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Set up new columns only: Mono makes them anew (and loses their titles, widths, formats
            // and order) when the grid gets its handle or binding context.
            if (Query_List.Active() && Grid_List.Columns.Count > 0 && Grid_List.Columns[0] != SetupFirstColumn) SetupGrid();
        }

        private void Grid_List_DoubleClick(object sender, EventArgs e)
        {
            if (this.DoubleClickEdit) Menu_Edit_Click(sender, e);
            else this.OnDoubleClick(e);
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            SelectionMoved(GetId());
            ControlsState();
        }

        #endregion

        #region "ContextMenu / Actions"

        private void Menu_List_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled; Menu_Add.Visible = ControlAddState.Visible;
            Menu_Edit.Enabled = ControlEditState.Enabled; Menu_Edit.Visible = ControlEditState.Visible;
            Menu_Delete.Enabled = ControlDeleteState.Enabled; Menu_Delete.Visible = ControlDeleteState.Visible;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            if (!ControlAddState.Enabled) return;
            int Id = -1;
            if (AddDialog(ref Id))
                RefreshList(Id);
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            if (!ControlEditState.Enabled) return;
            int Id = GetId();
            if (Id != -1 && EditDialog(ref Id))
                RefreshList(Id);
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (!ControlDeleteState.Enabled) return;
            int Id = GetId();
            if (Id == -1) return;
            if (MessageBox.Show(DeleteQuestion, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The Delete of the record refuses (with a message) one that others are linked to.
                DeleteRecord(Id);
                RefreshList(-1);
            }
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // The report lists the rows shown, in the default order.
            ReportList(DataBaseLib.DB.IdsCondition("[" + TableName + "].[Id]", Query_List.DataSet.Tables[0]));
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) ReportFich(GetId());
        }

        protected static int ToId(object _Value)
        {
            return (_Value == null || _Value == DBNull.Value) ? -1 : Convert.ToInt32(_Value);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        #endregion

        #region "private Procedure"

        /// <summary>
        /// Edit, delete and the record report need a selected row; the linked controls follow the states.
        /// </summary>
        protected void ControlsState()
        {
            bool Selected = GetId() != -1;

            ControlEditState.Enabled = Selected;
            ControlDeleteState.Enabled = Selected;
            ControlReportFichState.Enabled = Selected;
            ControlReportListState.Enabled = Grid_List.Rows.Count > 0;

            Link(ControlAdd, ControlAddState);
            Link(ControlEdit, ControlEditState);
            Link(ControlDelete, ControlDeleteState);
            Link(ControlPrintList, ControlReportListState);
            Link(ControlPrintFich, ControlReportFichState);

            ExtraControlsState(Selected);
        }

        protected static void Link(Control _Control, Ctrls.Properties.ControlState _State)
        {
            if (_Control == null) return;
            _Control.Enabled = _State.Enabled;
            _Control.Visible = _State.Visible;
        }

        protected static void Link(ToolStripItem _Item, Ctrls.Properties.ControlState _State)
        {
            if (_Item == null) return;
            _Item.Enabled = _State.Enabled;
            _Item.Visible = _State.Visible;
        }

        private void ControlsSize()
        {
            if (this.DesignMode == false && Query_List.Active())
            {
                if (Query_List.DataSet.Tables[0].Columns.IndexOf(this.AdjustedColumnSize) != -1)
                    DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, this.AdjustedColumnSize);
            }
        }

        #endregion

        #region "Public Procedure"

        /// <summary>
        /// Reloads the rows with the current filters and selects the record AId (none with -1).
        /// </summary>
        public void RefreshList(int AId)
        {
            if (this.DesignMode == false && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Sql.Lines.Count == 0) CreateDataSet();

                Grid_List.Visible = false;
                Query_List.ReplaceWhereLine(GetWhereQuery());
                int l_Index = Query_List.Sql.Lines.FindIndex(l => l.TrimStart().StartsWith("ORDER BY", StringComparison.OrdinalIgnoreCase));
                if (l_Index != -1) Query_List.Sql.Lines[l_Index] = GetOrderByQuery();
                Query_List.Refresh();
                RowsLoaded();

                DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                Grid_List.Visible = true;
                Refreshed();
            }
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Id of the selected record, or -1.
        /// </summary>
        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        public bool SetId(int _Id)
        {
            return DataBaseLib.DataGrid.MoveToIndex(Grid_List, _Id);
        }

        public int GetRowCount()
        {
            return Query_List.Active() ? Query_List.DataSet.Tables[0].Rows.Count : 0;
        }

        /// <summary>
        /// The Ids of the rows shown, in their order.
        /// </summary>
        public List<int> GetIds()
        {
            List<int> l_Ids = new List<int>();
            if (Query_List.Active())
                foreach (System.Data.DataRow l_Row in Query_List.DataSet.Tables[0].Rows) l_Ids.Add(ToId(l_Row["Id"]));
            return l_Ids;
        }

        #endregion

        #region "Public propertys"

        private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState { get { return _ControlAddState; } set { _ControlAddState = value; } }
        private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState { get { return _ControlEditState; } set { _ControlEditState = value; } }
        private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState { get { return _ControlDeleteState; } set { _ControlDeleteState = value; } }
        private Ctrls.Properties.ControlState _ControlReportListState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportListState { get { return _ControlReportListState; } set { _ControlReportListState = value; } }
        private Ctrls.Properties.ControlState _ControlReportFichState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportFichState { get { return _ControlReportFichState; } set { _ControlReportFichState = value; } }

        // Linked controls: their Click runs the action, and they follow the states above.
        private Control _ControlAdd = null;
        public Control ControlAdd { get { return _ControlAdd; } set { _ControlAdd = value; if (value != null) value.Click += new EventHandler(Menu_Add_Click); } }
        private Control _ControlEdit = null;
        public Control ControlEdit { get { return _ControlEdit; } set { _ControlEdit = value; if (value != null) value.Click += new EventHandler(Menu_Edit_Click); } }
        private Control _ControlDelete = null;
        public Control ControlDelete { get { return _ControlDelete; } set { _ControlDelete = value; if (value != null) value.Click += new EventHandler(Menu_Delete_Click); } }

        private ToolStripMenuItem _ControlPrintList = null;
        public ToolStripMenuItem ControlPrintList { get { return _ControlPrintList; } set { _ControlPrintList = value; if (value != null) value.Click += new EventHandler(Menu_Report_List_Click); } }
        private ToolStripMenuItem _ControlPrintFich = null;
        public ToolStripMenuItem ControlPrintFich { get { return _ControlPrintFich; } set { _ControlPrintFich = value; if (value != null) value.Click += new EventHandler(Menu_Report_Fich_Click); } }

        [Description("Menu")]
        private bool _ShowContextMenuStrip = true;
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set { _ShowContextMenuStrip = value; Grid_List.ContextMenuStrip = value ? Menu_List : null; }
        }

        [Description("éditer la fiche par double click dans la grille")]
        public bool DoubleClickEdit { get; set; } = true;

        [Description("Filtre alphabètique")]
        private string _AlphaCharFilter = string.Empty;
        public string AlphaCharFilter
        {
            get { return _AlphaCharFilter; }
            set { _AlphaCharFilter = value ?? string.Empty; }
        }

        [Description("Onglets alphabétiques visibles")]
        public bool AlphaTabsVisible
        {
            get { return Pan_Alpha.Visible; }
            set { Pan_Alpha.Visible = value; }
        }

        [Description("Champs à trier")]
        public string SortFieldsList { get; set; } = null;

        [Description("Champs pour la recherche par mots clés")]
        public string KeyWordFieldsList { get; set; } = null;

        [Description("Mots clés à rechercher")]
        public string SearchKeyWord { get; set; } = null;

        [Description("Liste des requetes")]
        public string QueryList { get; set; } = null;

        /// <summary>The caller's SQL condition (SqlQuery / SqlExpression of the lists).</summary>
        protected string CallerSql { get; set; } = null;

        [Description("Model des champs de la base de données")]
        public string XmlDataBaseFieldsModel { get; set; } = null;

        [Description("Id")]
        public int Id
        {
            get { return GetId(); }
            set { SetId(value); }
        }

        [Description("Colonne remplissante")]
        public string AdjustedColumnSize { get; set; }

        [Description("Colonnes visibles")]
        public string[] VisibleColumns { get; set; } = new string[0];

        [Description("Active le trie par l'entête de colonne")]
        public bool EnableSortColumns { get; set; } = true;

        [Browsable(false)]
        [Description("Retourne le nombre de ligne")]
        public int RowCount
        {
            get { return GetRowCount(); }
            set { }
        }

        private int _RowHeaderHeight = 35;
        public int RowHeaderHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
            set { _RowHeaderHeight = value; }
        }

        private int _RowsHeight = 45;
        public int RowsHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
            set { _RowsHeight = value; }
        }

        public Font RowHeaderFont { get; set; } = new Font("Arial", 9f, FontStyle.Bold);

        public Font RowsFont { get; set; } = new Font("Arial", 8f, FontStyle.Regular);

        #endregion

        #region Construction des contrôles

        private void InitializeComponent(string _AddText, string _Name)
        {
            this.components = new System.ComponentModel.Container();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.Pan_Alpha = new Panel();
            this.Menu_List = new ContextMenuStrip(this.components);
            this.Menu_Add = new ToolStripMenuItem(_AddText);
            this.Menu_Edit = new ToolStripMenuItem("&Modifier la fiche");
            this.Menu_Delete = new ToolStripMenuItem("&Supprimer");
            ((ISupportInitialize)(this.Grid_List)).BeginInit();
            this.SuspendLayout();

            // Menu_List
            this.Menu_List.Items.AddRange(new ToolStripItem[] { this.Menu_Add, this.Menu_Edit, this.Menu_Delete });
            this.Menu_List.Opening += new CancelEventHandler(this.Menu_List_Opening);
            this.Menu_Add.Click += new EventHandler(this.Menu_Add_Click);
            this.Menu_Edit.Click += new EventHandler(this.Menu_Edit_Click);
            this.Menu_Delete.Click += new EventHandler(this.Menu_Delete_Click);

            // Grid_List
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeRows = false;
            this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
            this.Grid_List.BackgroundColor = Color.FromArgb(240, 240, 240);
            this.Grid_List.BorderStyle = BorderStyle.None;
            this.Grid_List.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.Grid_List.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.Grid_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_List.ContextMenuStrip = this.Menu_List;
            this.Grid_List.Dock = DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.SelectionChanged += new EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.VisibleChanged += new EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.Grid_List_DataBindingComplete);
            this.Grid_List.DoubleClick += new EventHandler(this.Grid_List_DoubleClick);

            // Pan_Alpha: Tous, A..Z
            this.Pan_Alpha.Dock = DockStyle.Top;
            this.Pan_Alpha.Height = 22;
            this.Pan_Alpha.Padding = new Padding(5, 1, 5, 1);
            for (char c = 'Z'; c >= 'A'; c--) this.Pan_Alpha.Controls.Add(AlphaButton(c.ToString(), c.ToString()));
            this.Pan_Alpha.Controls.Add(AlphaButton("Tous", ""));

            // The list (its own panels are added after these two)
            this.Controls.Add(this.Grid_List);
            this.Controls.Add(this.Pan_Alpha);
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Font = new Font("Arial", 8.25F);
            this.Name = _Name;
            this.Size = new Size(600, 300);
            ((ISupportInitialize)(this.Grid_List)).EndInit();
            this.ResumeLayout(false);
        }

        private Button AlphaButton(string _Text, string _Char)
        {
            Button l_Btn = new Button();
            l_Btn.FlatStyle = FlatStyle.Flat;
            l_Btn.FlatAppearance.BorderSize = 0;
            l_Btn.Text = _Text;
            l_Btn.Tag = _Char;
            l_Btn.Width = _Char == "" ? 40 : 22;
            l_Btn.Dock = DockStyle.Left;
            l_Btn.Click += new EventHandler(this.Alpha_Click);
            return l_Btn;
        }

        private void Alpha_Click(object sender, EventArgs e)
        {
            AlphaCharFilter = (string)((Control)sender).Tag;
            RefreshList(-1);
        }

        #endregion
    }
}
