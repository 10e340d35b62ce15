// TenantList: the list of the tenants of the open file (TENANT rows of AppLib.AppData.Id_File) in a
// grid, with its filters (active/archived state, first letter, keywords, saved query, caller's SQL),
// its add/edit/delete/archive actions and its report menu items. Used by EnterTenantList and by
// the main screen (MainScreenTabsListsCtrl).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace TelreRio.Components
{
    public class TenantList : UserControl
    {
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();

        private System.ComponentModel.IContainer components = null;
        private CustomGrid.ModDataGridView Grid_List;
        private Panel Pan_States;
        private Panel Pan_Alpha;
        private Panel Pan_Legend;
        private ContextMenuStrip ContextMenu;
        private ContextMenuStrip Menu_Report;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator Sep_Archive;
        private ToolStripMenuItem Menu_Archive;
        private ToolStripMenuItem Menu_UnArchive;

        #region "Constructor"

        public TenantList()
        {
            InitializeComponent();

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

        #region EventsArgs

        /// <summary>
        /// Carries the Id of the selected tenant with the control's events.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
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
            Active,
            Archived,
            All
        }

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

                // The keyword and sort fields of Tenant.Data are named "Tenant" + column
                // (TenantName1, TenantCode...): they are given as aliases so that SQLite finds
                // them in WHERE and ORDER BY without a fields model file.
                string Aliases = "";
                foreach (string Field in Tenant.Data.Keyword.Default)
                    Aliases += ", [TENANT].[" + Field.Substring("Tenant".Length) + "] as " + Field;

                Query_List.Sql.Lines.Add(Sql.Expression.Tenant.Command.Select.ToString() + ", [TENANT].[Archived]" + Aliases);
                Query_List.Sql.Lines.Add(Sql.Expression.Tenant.Command.From.ToString());
                Query_List.Sql.Lines.Add(GetWhereQuery());
                Query_List.Sql.Lines.Add(GetOrderByQuery());
                Query_List.Open();

                // The Tag column holds no data: it gives a cell for the state colour strip.
                Query_List.DataSet.Tables[0].Columns.Add("Tag", System.Type.GetType("System.String"));

                Grid_List.DataSource = Query_List.DataSet.Tables[0];
                Grid_List.ColumnHeadersDefaultCellStyle.Font = this.RowHeaderFont;
                DataBaseLib.DataGrid.ColumnsFont(Grid_List, this.RowsFont, true);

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

                foreach (DataGridViewColumn Column in Grid_List.Columns) Column.Width = GfxLib.Screen.Scale.Factor.ToInt(Column.Width);

                // The SQL ORDER BY gives the first order; clicking a header sorts the grid.
                if (!EnableSortColumns) DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);

                ApplyVisibleColumns();
                Grid_List.ShowCellToolTips = false;
                Grid_List.ColumnHeadersHeight = this.RowHeaderHeight;
                Grid_List.RowTemplate.Height = this.RowsHeight;
                Grid_List.Visible = true;
            }
        }

        private void SetColumn(string _Name, string _HeaderText, int _Width, DataGridViewContentAlignment _Alignment)
        {
            if (!Grid_List.Columns.Contains(_Name)) return;
            Grid_List.Columns[_Name].HeaderText = _HeaderText;
            Grid_List.Columns[_Name].Width = _Width;
            Grid_List.Columns[_Name].DefaultCellStyle.Alignment = _Alignment;
        }

        private void ApplyVisibleColumns()
        {
            if (VisibleColumns != null && VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
            else DataBaseLib.DataGrid.VisibleColumns(Grid_List, App.Type == App.Types.Manager ? DefaultColumns : DefaultColumnsInventory);
        }

        /// <summary>
        /// WHERE line: the open file, the state shown, then each filter set, joined by AND.
        /// </summary>
        private string GetWhereQuery()
        {
            string l_WhereQuery = "WHERE [TENANT].[Id_File]=" + AppLib.AppData.Id_File.ToString();

            // Etat
            if (ShowStates == RecordStates.Active) l_WhereQuery += " AND [TENANT].[Archived]=0";
            else if (ShowStates == RecordStates.Archived) l_WhereQuery += " AND [TENANT].[Archived]=1";

            // Filtre alphabétique (nom ou société)
            if (!string.IsNullOrEmpty(AlphaCharFilter))
            {
                string l_Char = AlphaCharFilter.Replace("'", "''");
                l_WhereQuery += " AND (CASE WHEN [TENANT].[CompanyName1] != '' THEN [TENANT].[CompanyName1] ELSE [TENANT].[Name1] END) LIKE '" + l_Char + "%'";
            }

            // Mots clés
            if ((SearchKeyWord != null) && (SearchKeyWord.Replace(" ", "") != ""))
            {
                string l_KeywordLine = CommonLib.DataList.Sql.GetKeywordsWhereString(this.XmlDataBaseFieldsModel, KeyWordFieldsList ?? CommonLib.DataList.GetDefaultColumnsXml(Tenant.Data.Keyword.Default), SearchKeyWord);
                if (l_KeywordLine != "") l_WhereQuery += " AND (" + l_KeywordLine + ")";
            }

            // Requête enregistrée
            if (!string.IsNullOrEmpty(QueryList))
            {
                string l_QueryLine = CommonLib.DataList.Sql.GetWhereString(this.XmlDataBaseFieldsModel, QueryList, false);
                if (l_QueryLine != "") l_WhereQuery += " AND (" + l_QueryLine + ")";
            }

            // Sql de l'appelant: with or without its leading " AND ".
            if (!string.IsNullOrEmpty(SqlExpression) && SqlExpression.Trim() != "")
            {
                if (SqlExpression.IndexOf(" AND ") != 0) l_WhereQuery += " AND ";
                l_WhereQuery += SqlExpression;
            }

            return l_WhereQuery;
        }

        /// <summary>
        /// ORDER BY line from the sort list (Sorts/Sort: FieldName, Order), else the tenants' default.
        /// </summary>
        private string GetOrderByQuery()
        {
            List<string> l_Fields = new List<string>();
            if (!string.IsNullOrEmpty(SortFieldsList))
            {
                try
                {
                    XmlDocument l_Doc = new XmlDocument();
                    l_Doc.LoadXml(SortFieldsList);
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
            if (l_Fields.Count == 0) return Sql.Expression.Tenant.Command.OrderBy;
            return "ORDER BY " + string.Join(", ", l_Fields);
        }

        #endregion

        #region "Events Grid List"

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

        private static int ToId(object _Value)
        {
            return (_Value == null || _Value == DBNull.Value) ? -1 : Convert.ToInt32(_Value);
        }

        private bool IsArchived(int _Id)
        {
            return ArchivedIds.Contains(_Id);
        }

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (this.DesignMode == false && Query_List.Active())
            {
                ApplyVisibleColumns();
                ControlsSize();
            }
        }

        private void Grid_List_DoubleClick(object sender, EventArgs e)
        {
            if (this.DoubleClickEdit) Menu_Edit_Click(sender, e);
            else this.OnDoubleClick(e);
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(new ListEventArgs(GetId()));
            ControlsState();
        }

        #endregion

        #region "ContextMenu / Actions"

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled; Menu_Add.Visible = ControlAddState.Visible;
            Menu_Edit.Enabled = ControlEditState.Enabled; Menu_Edit.Visible = ControlEditState.Visible;
            Menu_Delete.Enabled = ControlDeleteState.Enabled; Menu_Delete.Visible = ControlDeleteState.Visible;
            Menu_Archive.Enabled = ControlArchiveState.Enabled; Menu_Archive.Visible = ControlArchiveState.Visible;
            Menu_UnArchive.Enabled = ControlUnArchiveState.Enabled; Menu_UnArchive.Visible = ControlUnArchiveState.Visible;
            Sep_Archive.Visible = Menu_Archive.Visible || Menu_UnArchive.Visible;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            if (!ControlAddState.Enabled) return;
            int Id = -1;
            if (Dialog.EnterTenant.Show(ref Id))
                RefreshList(Id);
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            if (!ControlEditState.Enabled) return;
            int Id = GetId();
            if (Id != -1 && Dialog.EnterTenant.Show(Id))
                RefreshList(Id);
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (!ControlDeleteState.Enabled) return;
            int Id = GetId();
            if (Id == -1) return;
            if (MessageBox.Show("Souhaitez-vous supprimer ce locataire ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Tenant.Delete refuses (with a message) a tenant linked to a lease or contract.
                Tenant.Delete(Id);
                RefreshList(-1);
            }
        }

        private void Menu_Archive_Click(object sender, EventArgs e)
        {
            if (!ControlArchiveState.Enabled) return;
            int Id = GetId();
            if (Id != -1 && Tenant.Archive.Set(Id, true)) RefreshList(-1);
        }

        private void Menu_UnArchive_Click(object sender, EventArgs e)
        {
            if (!ControlUnArchiveState.Enabled) return;
            int Id = GetId();
            if (Id != -1 && Tenant.Archive.Set(Id, false)) RefreshList(-1);
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // The report lists the rows shown, in the default order.
            List<string> l_Ids = new List<string>();
            foreach (System.Data.DataRow l_Row in Query_List.DataSet.Tables[0].Rows) l_Ids.Add(ToId(l_Row["Id"]).ToString());
            Reports.Tenant.List(l_Ids.Count > 0 ? "[TENANT].[Id] IN (" + string.Join(",", l_Ids) + ")" : "[TENANT].[Id]=-1", "");
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Tenant.Fich(GetId());
        }

        private void Menu_Report_RentCall_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Rent.List("[LEASETENANTSLIST].[Id_Tenant]=" + GetId().ToString());
        }

        private void Menu_Report_RentToCall_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Rent.ToCall.List(Rent.ToCall.XmlData.Tenant.ToString(GetId()));
        }

        private void Menu_Report_Expenses_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Expense.List("[LEASETENANTSLIST].[Id_Tenant]=" + GetId().ToString());
        }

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
            if (GetId() != -1) Reports.Tenant.Account(GetId(), Account.Type.All);
        }

        #endregion

        #region "Events"

        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(ListEventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        protected virtual void OnRefreshGrid(ListEventArgs e)
        {
            if (RefreshGrid != null) RefreshGrid(this, e);
        }

        #endregion

        #region "Events Load, Resize"

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        #endregion

        #region "private Procedure"

        private HashSet<int> ArchivedIds = new HashSet<int>();

        /// <summary>
        /// Edit, delete, archive need a selected row; archive needs an active tenant, unarchive an
        /// archived one. The linked controls follow the states.
        /// </summary>
        private void ControlsState()
        {
            int Id = GetId();
            bool Selected = Id != -1;
            bool Archived = Selected && ArchivedIds.Contains(Id);

            ControlEditState.Enabled = Selected;
            ControlDeleteState.Enabled = Selected;
            ControlArchiveState.Enabled = Selected && !Archived;
            ControlUnArchiveState.Enabled = Selected && Archived;

            ControlReportFichState.Enabled = Selected;
            ControlReportRentCallState.Enabled = Selected;
            ControlReportRentToCallState.Enabled = Selected;
            ControlReportExpensesState.Enabled = Selected;
            ControlReportExpensesAdjustementState.Enabled = Selected;
            ControlReportPaymentState.Enabled = Selected;
            ControlReportAccountState.Enabled = Selected;
            ControlReportListState.Enabled = Grid_List.Rows.Count > 0;

            Link(ControlAdd, ControlAddState);
            Link(ControlEdit, ControlEditState);
            Link(ControlDelete, ControlDeleteState);
            Link(ControlArchive, ControlArchiveState);
            Link(ControlUnArchive, ControlUnArchiveState);

            Link(ControlPrintList, ControlReportListState);
            Link(ControlPrintFich, ControlReportFichState);
            Link(ControlPrintRentCall, ControlReportRentCallState);
            Link(ControlPrintRentToCall, ControlReportRentToCallState);
            Link(ControlPrintExpenses, ControlReportExpensesState);
            Link(ControlPrintExpensesAdjustement, ControlReportExpensesAdjustementState);
            Link(ControlPrintPayment, ControlReportPaymentState);
            Link(ControlPrintAccount, ControlReportAccountState);

            // The rent and expense reports only exist in the manager edition.
            if (App.Type != App.Types.Manager)
            {
                foreach (ToolStripMenuItem l_Item in new ToolStripMenuItem[] { ControlPrintRentCall, ControlPrintRentToCall, ControlPrintExpenses, ControlPrintExpensesAdjustement, ControlPrintPayment, ControlPrintAccount })
                    if (l_Item != null) l_Item.Visible = false;
            }
        }

        private static void Link(Control _Control, Ctrls.Properties.ControlState _State)
        {
            if (_Control == null) return;
            _Control.Enabled = _State.Enabled;
            _Control.Visible = _State.Visible;
        }

        private static void Link(ToolStripItem _Item, Ctrls.Properties.ControlState _State)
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

        private void ReadArchived()
        {
            ArchivedIds.Clear();
            foreach (System.Data.DataRow l_Row in Query_List.DataSet.Tables[0].Rows)
            {
                int l_Id = ToId(l_Row["Id"]);
                if (l_Id != -1 && l_Row["Archived"] != DBNull.Value && Convert.ToBoolean(l_Row["Archived"])) ArchivedIds.Add(l_Id);
            }
        }

        #endregion

        #region "Public Procedure"

        /// <summary>
        /// Reloads the rows with the current filters and selects the tenant AId (none with -1).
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
                ReadArchived();

                DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                Grid_List.Visible = true;
                OnRefreshGrid(new ListEventArgs(GetId()));
            }
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Id of the selected tenant, or -1.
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

        #endregion

        #region "Public propertys"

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

        private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState { get { return _ControlAddState; } set { _ControlAddState = value; } }
        private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState { get { return _ControlEditState; } set { _ControlEditState = value; } }
        private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState { get { return _ControlDeleteState; } set { _ControlDeleteState = value; } }
        private Ctrls.Properties.ControlState _ControlArchiveState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlArchiveState { get { return _ControlArchiveState; } set { _ControlArchiveState = value; } }
        private Ctrls.Properties.ControlState _ControlUnArchiveState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlUnArchiveState { get { return _ControlUnArchiveState; } set { _ControlUnArchiveState = value; } }

        private Ctrls.Properties.ControlState _ControlReportListState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportListState { get { return _ControlReportListState; } set { _ControlReportListState = value; } }
        private Ctrls.Properties.ControlState _ControlReportFichState = new Ctrls.Properties.ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlReportFichState { get { return _ControlReportFichState; } set { _ControlReportFichState = value; } }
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
        private Control _ControlAdd = null;
        public Control ControlAdd { get { return _ControlAdd; } set { _ControlAdd = value; if (value != null) value.Click += new EventHandler(Menu_Add_Click); } }
        private Control _ControlEdit = null;
        public Control ControlEdit { get { return _ControlEdit; } set { _ControlEdit = value; if (value != null) value.Click += new EventHandler(Menu_Edit_Click); } }
        private Control _ControlDelete = null;
        public Control ControlDelete { get { return _ControlDelete; } set { _ControlDelete = value; if (value != null) value.Click += new EventHandler(Menu_Delete_Click); } }
        private Control _ControlArchive = null;
        public Control ControlArchive { get { return _ControlArchive; } set { _ControlArchive = value; if (value != null) value.Click += new EventHandler(Menu_Archive_Click); } }
        private Control _ControlUnArchive = null;
        public Control ControlUnArchive { get { return _ControlUnArchive; } set { _ControlUnArchive = value; if (value != null) value.Click += new EventHandler(Menu_UnArchive_Click); } }

        private ToolStripMenuItem _ControlPrintList = null;
        public ToolStripMenuItem ControlPrintList { get { return _ControlPrintList; } set { _ControlPrintList = value; if (value != null) value.Click += new EventHandler(Menu_Report_List_Click); } }
        private ToolStripMenuItem _ControlPrintFich = null;
        public ToolStripMenuItem ControlPrintFich { get { return _ControlPrintFich; } set { _ControlPrintFich = value; if (value != null) value.Click += new EventHandler(Menu_Report_Fich_Click); } }
        private ToolStripMenuItem _ControlPrintRentCall = null;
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

        [Description("Ombre en haut visible")]
        public bool ShadowTopVisible
        {
            get { return Grid_List.Shadow.TopVisible; }
            set { Grid_List.Shadow.TopVisible = value; }
        }

        [Description("Menu")]
        private bool _ShowContextMenuStrip = true;
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set { _ShowContextMenuStrip = value; Grid_List.ContextMenuStrip = value ? ContextMenu : null; }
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

        [Description("Onglets des états visibles")]
        public bool StateTabsVisible
        {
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

        [Description("Champs à trier")]
        public string SortFieldsList { get; set; } = null;

        [Description("Champs pour la recherche par mots clés")]
        public string KeyWordFieldsList { get; set; } = null;

        [Description("Mots clés à rechercher")]
        public string SearchKeyWord { get; set; } = null;

        [Description("Liste des requetes")]
        public string QueryList { get; set; } = null;

        [Description("Requete Sql")]
        public string SqlExpression { get; set; } = null;

        [Description("Model des champs de la base de données")]
        public string XmlDataBaseFieldsModel { get; set; } = null;

        [Description("Id")]
        public int Id
        {
            get { return GetId(); }
            set { SetId(value); }
        }

        [Description("Colonne remplissante")]
        public string AdjustedColumnSize { get; set; } = "TenantDesc";

        private static string[] DefaultColumns = new string[] { "Tag", "Code", "TenantDesc", "Phone1", "Phone2", "Email1", "TenantBalance" };
        private static string[] DefaultColumnsInventory = new string[] { "Tag", "Code", "TenantDesc", "Phone1", "Phone2", "Email1" };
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.Pan_States = new Panel();
            this.Pan_Alpha = new Panel();
            this.Pan_Legend = new Panel();
            this.ContextMenu = new ContextMenuStrip(this.components);
            this.Menu_Report = new ContextMenuStrip(this.components);
            this.Menu_Add = new ToolStripMenuItem("&Ajouter un locataire");
            this.Menu_Edit = new ToolStripMenuItem("&Modifier la fiche");
            this.Menu_Delete = new ToolStripMenuItem("&Supprimer");
            this.Sep_Archive = new ToolStripSeparator();
            this.Menu_Archive = new ToolStripMenuItem("A&rchiver");
            this.Menu_UnArchive = new ToolStripMenuItem("&Désarchiver");
            ((ISupportInitialize)(this.Grid_List)).BeginInit();
            this.SuspendLayout();

            // ContextMenu
            this.ContextMenu.Items.AddRange(new ToolStripItem[] { this.Menu_Add, this.Menu_Edit, this.Menu_Delete, this.Sep_Archive, this.Menu_Archive, this.Menu_UnArchive });
            this.ContextMenu.Opening += new CancelEventHandler(this.ContextMenu_Opening);
            this.Menu_Add.Click += new EventHandler(this.Menu_Add_Click);
            this.Menu_Edit.Click += new EventHandler(this.Menu_Edit_Click);
            this.Menu_Delete.Click += new EventHandler(this.Menu_Delete_Click);
            this.Menu_Archive.Click += new EventHandler(this.Menu_Archive_Click);
            this.Menu_UnArchive.Click += new EventHandler(this.Menu_UnArchive_Click);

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
            this.Grid_List.ContextMenuStrip = this.ContextMenu;
            this.Grid_List.Dock = DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.CellPainting += new DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.SelectionChanged += new EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.VisibleChanged += new EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.DoubleClick += new EventHandler(this.Grid_List_DoubleClick);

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

            // Pan_Alpha: Tous, A..Z
            this.Pan_Alpha.Dock = DockStyle.Top;
            this.Pan_Alpha.Height = 22;
            this.Pan_Alpha.Padding = new Padding(5, 1, 5, 1);
            for (char c = 'Z'; c >= 'A'; c--) this.Pan_Alpha.Controls.Add(AlphaButton(c.ToString(), c.ToString()));
            this.Pan_Alpha.Controls.Add(AlphaButton("Tous", ""));

            // Pan_Legend
            this.Pan_Legend.Dock = DockStyle.Bottom;
            this.Pan_Legend.Height = 14;
            this.Pan_Legend.Controls.Add(LegendLabel("Archivés", Color.FromArgb(200, 200, 200)));
            this.Pan_Legend.Controls.Add(LegendLabel("Actifs", Color.YellowGreen));

            // TenantList
            this.Controls.Add(this.Grid_List);
            this.Controls.Add(this.Pan_Alpha);
            this.Controls.Add(this.Pan_States);
            this.Controls.Add(this.Pan_Legend);
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Font = new Font("Arial", 8.25F);
            this.Name = "TenantList";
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

        private void State_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton l_Radio = (RadioButton)sender;
            if (l_Radio.Checked && (RecordStates)l_Radio.Tag != _ShowStates)
            {
                _ShowStates = (RecordStates)l_Radio.Tag;
                RefreshList(-1);
            }
        }

        private void Alpha_Click(object sender, EventArgs e)
        {
            AlphaCharFilter = (string)((Control)sender).Tag;
            RefreshList(-1);
        }

        #endregion
    }
}
