// TelreRio.Components.PropertyListCtrl: the list of the properties of the open file, filtered by
// state (active / archived), owner, type, rooms, city, first letter, keyword and saved filter,
// sorted by the saved sort; add, edit, copy, delete, archive and the property reports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Shows the open file's properties in the shared grid list and adds a state filter, more
    /// filters, copy, archive, unarchive and property reports on top of the base add, edit and
    /// delete. The base class builds the query once and then calls WhereLine and OrderByLine on
    /// each refresh, so every filter property set here takes effect only on the next RefreshList.
    /// State tabs, linked buttons, linked print items and menus all end in actions that change the
    /// data and then call RefreshList with the id to select. ExtraControlsState runs inside the
    /// base ControlsState after each refresh or selection change, and it keeps the enabled flags of
    /// copy, archive, unarchive and the reports in step with the selected row.
    /// </summary>
    public class PropertyListCtrl : PropertyGridListCtrl
    {
        /// <summary>
        /// Which rows WhereLine keeps: Active keeps rows whose Archived is 0 or null, Archived
        /// keeps rows whose Archived is 1, and All adds no condition.
        /// </summary>
        public enum RecordStates { Active, Archived, All }

        /// <summary>
        /// Carries the id of the selected property to the SelectionChanged and RefreshGrid
        /// handlers; the id is -1 when no row is selected.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            public int Id;
            public ListEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        /// <summary>
        /// Raised from SelectionMoved each time the grid selection changes, including moves to no
        /// row.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Raised from Refreshed after each reload that RefreshList makes while the data is ready.
        /// </summary>
        public event RefreshGridEventHandler RefreshGrid;

        private FlowLayoutPanel Pan_States;
        private RadioButton Tab_Active;
        private RadioButton Tab_Archived;
        private RadioButton Tab_All;
        private ToolStripMenuItem Menu_Copy;
        private ToolStripMenuItem Menu_Archive;
        private ToolStripMenuItem Menu_UnArchive;
        private ContextMenuStrip Menu_Reports;

        /// <summary>
        /// Starts at Active to match Tab_Active, which the constructor checks; that check therefore
        /// triggers no refresh.
        /// </summary>
        private RecordStates _ShowStates = RecordStates.Active;
        private bool _EnableSortColumns = true;
        private Control _ControlArchive = null;
        private Control _ControlUnArchive = null;
        /// <summary>
        /// Print items linked by the caller, keyed by the names in ReportNames; a name that was
        /// never linked has no entry.
        /// </summary>
        private readonly Dictionary<string, ToolStripMenuItem> PrintItems = new Dictionary<string, ToolStripMenuItem>();
        /// <summary>
        /// Enabled and visible flags of each report, with the same keys as PrintItems; the
        /// constructor fills every key, so the ControlReport*State getters find their entry.
        /// </summary>
        private readonly Dictionary<string, Ctrls.Properties.ControlState> ReportStates = new Dictionary<string, Ctrls.Properties.ControlState>();

        //----------------------------------------------------------------------------------------
        public PropertyListCtrl()
        {
            // These states are created before anything else because ExtraControlsState and
            // Menu_List_Opening2 read them on the first selection change or menu opening.
            ControlCopyState = new Ctrls.Properties.ControlState();
            ControlArchiveState = new Ctrls.Properties.ControlState();
            ControlUnArchiveState = new Ctrls.Properties.ControlState();
            foreach (string Name in ReportNames) ReportStates[Name] = new Ctrls.Properties.ControlState();

            Menu_Copy = new ToolStripMenuItem("&Copier", null, new EventHandler(Menu_Copy_Click));
            Menu_Archive = new ToolStripMenuItem("A&rchiver", null, new EventHandler(Menu_Archive_Click));
            Menu_UnArchive = new ToolStripMenuItem("&Désarchiver", null, new EventHandler(Menu_UnArchive_Click));
            Menu_List.Items.AddRange(new ToolStripItem[] { Menu_Copy, new ToolStripSeparator(), Menu_Archive, Menu_UnArchive });
            // Added after the base class's Opening handler, so the copy and archive items are set
            // along with add, edit and delete each time the menu opens.
            Menu_List.Opening += new CancelEventHandler(Menu_List_Opening2);

            // Reports of the list when the caller gives no menu of its own.
            Menu_Reports = new ContextMenuStrip();
            // This menu has only the list report and the single-property report; the other reports
            // are reached only through linked print items.
            Menu_Reports.Items.Add(new ToolStripMenuItem("&Liste des biens", null, new EventHandler(Report_List_Click)));
            Menu_Reports.Items.Add(new ToolStripMenuItem("&Fiche d'un bien", null, new EventHandler(Report_Fich_Click)));

            Tab_Active = StateTab("Actifs", RecordStates.Active);
            Tab_Archived = StateTab("Archivés", RecordStates.Archived);
            Tab_All = StateTab("Tous", RecordStates.All);
            Pan_States = new FlowLayoutPanel();
            Pan_States.Dock = DockStyle.Top;
            Pan_States.Height = 24;
            Pan_States.Padding = new Padding(2);
            Pan_States.Controls.AddRange(new Control[] { Tab_Active, Tab_Archived, Tab_All });
            Controls.Add(Pan_States);
            // WinForms docks controls from the back of the z-order forward, so bringing the grid
            // to the front lays it out after the top-docked state panel and the panel does not
            // cover it.
            Grid_List.BringToFront();
            Tab_Active.Checked = true;

            AdjustedColumnSize = "Title";
            // Same columns as DefaultColumns; clearing VisibleColumns falls back to an identical
            // list.
            VisibleColumns = new string[] { "Tag", "Code", "Title", "OwnerDesc", "Type", "City", "PropertyBalance" };
        }

        private RadioButton StateTab(string _Text, RecordStates _State)
        {
            RadioButton Tab = new RadioButton();
            Tab.Appearance = Appearance.Button;
            Tab.FlatStyle = FlatStyle.Flat;
            Tab.AutoSize = true;
            Tab.Font = new Font("Arial", 8.25F);
            Tab.Text = _Text;
            Tab.Tag = _State;
            // CheckedChanged fires on the tab being unchecked as well, so only the newly checked
            // tab acts. The equality test skips the refresh when ShowStates already holds the
            // state, which is the case when the ShowStates setter checks the tab.
            Tab.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked && _ShowStates != _State) { _ShowStates = _State; RefreshList(GetId()); } };
            return Tab;
        }

        //----------------------------------------------------------------------------------------
        // Filters
        //----------------------------------------------------------------------------------------
        public string AlphaCharFilter { get; set; } = "";
        public string AlphaCharFilterField { get; set; } = "Title";
        public bool AlphaTabsVisible { get; set; } = true;
        public bool LegendVisible { get; set; } = true;
        public string KeyWordFieldsList { get; set; }
        public string SearchKeyWord { get; set; }
        public string QueryList { get; set; }
        public string SortFieldsList { get; set; }
        public string SqlExpression { get; set; }
        public string XmlDataBaseFieldsModel { get; set; }
        /// <summary>-1 lists the properties of every owner.</summary>
        public int OwnerId { get; set; } = -1;
        public string PropertyCity { get; set; } = "";
        /// <summary>0 lists every room count.</summary>
        public int PropertyRoomCount { get; set; } = 0;
        /// <summary>None lists every type.</summary>
        public Property.Type.Item PropertyType { get; set; } = Property.Type.Item.None;

        public RecordStates ShowStates
        {
            get { return _ShowStates; }
            // The field is written before the tab is checked, so the tab handler sees no change
            // and does not refresh; the caller calls RefreshList to load the rows of the new
            // state.
            set
            {
                _ShowStates = value;
                (value == RecordStates.Active ? Tab_Active : value == RecordStates.Archived ? Tab_Archived : Tab_All).Checked = true;
            }
        }

        public bool StateTabsVisible
        {
            get { return Pan_States.Visible; }
            set { Pan_States.Visible = value; }
        }

        public bool EnableSortColumns
        {
            get { return _EnableSortColumns; }
            // Before CreateDataSet the grid has no columns and this loop changes nothing;
            // SetupColumns calls SetSortMode again once the columns exist.
            set { _EnableSortColumns = value; SetSortMode(); }
        }

        //----------------------------------------------------------------------------------------
        // Linked controls
        //----------------------------------------------------------------------------------------
        public Control ControlArchive
        {
            get { return _ControlArchive; }
            set { _ControlArchive = value; if (value != null) value.Click += new EventHandler(Menu_Archive_Click); }
        }
        public Control ControlUnArchive
        {
            get { return _ControlUnArchive; }
            set { _ControlUnArchive = value; if (value != null) value.Click += new EventHandler(Menu_UnArchive_Click); }
        }
        /// <summary>
        /// Content serialization makes the designer write the properties of the state object that
        /// already exists, rather than assign a new object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlCopyState { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlArchiveState { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlUnArchiveState { get; set; }

        /// <summary>
        /// Fixed key list shared by PrintItems and ReportStates; ExtraControlsState walks it to set
        /// each report's flags and each linked item.
        /// </summary>
        private static readonly string[] ReportNames = { "List", "Fich", "Description", "RentCall", "RentToCall", "Expenses", "ExpensesAdjustement", "Payment", "Account" };

        private ToolStripMenuItem GetPrint(string _Name)
        {
            ToolStripMenuItem Item;
            // Returns null for a report whose item was never linked or was linked as null.
            return PrintItems.TryGetValue(_Name, out Item) ? Item : null;
        }

        private void SetPrint(string _Name, ToolStripMenuItem _Item, EventHandler _Handler)
        {
            // A null item is stored too, so GetPrint returns null for it. The handler is attached
            // only to a non-null item.
            PrintItems[_Name] = _Item;
            if (_Item != null) _Item.Click += _Handler;
        }

        public ToolStripMenuItem ControlPrintList { get { return GetPrint("List"); } set { SetPrint("List", value, Report_List_Click); } }
        public ToolStripMenuItem ControlPrintFich { get { return GetPrint("Fich"); } set { SetPrint("Fich", value, Report_Fich_Click); } }
        public ToolStripMenuItem ControlPrintDescription { get { return GetPrint("Description"); } set { SetPrint("Description", value, Report_Description_Click); } }
        public ToolStripMenuItem ControlPrintRentCall { get { return GetPrint("RentCall"); } set { SetPrint("RentCall", value, Report_RentCall_Click); } }
        public ToolStripMenuItem ControlPrintRentToCall { get { return GetPrint("RentToCall"); } set { SetPrint("RentToCall", value, Report_RentToCall_Click); } }
        public ToolStripMenuItem ControlPrintExpenses { get { return GetPrint("Expenses"); } set { SetPrint("Expenses", value, Report_Expenses_Click); } }
        public ToolStripMenuItem ControlPrintExpensesAdjustement { get { return GetPrint("ExpensesAdjustement"); } set { SetPrint("ExpensesAdjustement", value, Report_ExpensesAdjustement_Click); } }
        public ToolStripMenuItem ControlPrintPayment { get { return GetPrint("Payment"); } set { SetPrint("Payment", value, Report_Payment_Click); } }
        public ToolStripMenuItem ControlPrintAccount { get { return GetPrint("Account"); } set { SetPrint("Account", value, Report_Account_Click); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportListState { get { return ReportStates["List"]; } set { ReportStates["List"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportFichState { get { return ReportStates["Fich"]; } set { ReportStates["Fich"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportDescriptionState { get { return ReportStates["Description"]; } set { ReportStates["Description"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportRentCallState { get { return ReportStates["RentCall"]; } set { ReportStates["RentCall"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportRentToCallState { get { return ReportStates["RentToCall"]; } set { ReportStates["RentToCall"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportExpensesState { get { return ReportStates["Expenses"]; } set { ReportStates["Expenses"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportExpensesAdjustementState { get { return ReportStates["ExpensesAdjustement"]; } set { ReportStates["ExpensesAdjustement"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportPaymentState { get { return ReportStates["Payment"]; } set { ReportStates["Payment"] = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public Ctrls.Properties.ControlState ControlReportAccountState { get { return ReportStates["Account"]; } set { ReportStates["Account"] = value; } }

        /// <summary>
        /// The menu of the reports: the one holding the linked print items, else the list's own.
        /// </summary>
        [Browsable(false)]
        public ContextMenuStrip ContextMenuReport
        {
            get
            {
                // The list item is tried first, then the single-property item. An item that
                // belongs to a menu-bar drop-down has an owner that is not a ContextMenuStrip, so
                // the list's own menu is returned for it.
                ToolStripMenuItem Item = ControlPrintList ?? ControlPrintFich;
                if (Item != null && Item.Owner is ContextMenuStrip) return (ContextMenuStrip)Item.Owner;
                return Menu_Reports;
            }
        }

        //----------------------------------------------------------------------------------------
        // Data
        //----------------------------------------------------------------------------------------
        protected override string[] SelectLines()
        {
            // The CASE is tested in order, so an archived property that still has an active lease
            // shows 'Archivé', not 'Loué'. The Archived and Id_Owner columns are selected so that
            // SelectedArchived can read the selected row even when those columns are hidden.
            return new string[] {
                Sql.Expression.Property.Command.Select.ToString() + ", [PROPERTY].[Archived], [PROPERTY].[Id_Owner], " +
                    "(CASE WHEN [PROPERTY].[Archived]=1 THEN 'Archivé' WHEN " + Sql.Expression.Property.Lease.Count.Active.ToString(false) + ">0 THEN 'Loué' ELSE 'Libre' END) as Tag, " +
                    Sql.Expression.Property.Desc.Type.ToString(false) + " as Type" + FilteredListCtrl.KeywordAliases("PROPERTY", "Property", Property.Data.Keyword.Default),
                Sql.Expression.Property.Command.From.ToString() };
        }

        protected override string WhereLine()
        {
            List<string> Where = new List<string>();
            // The file condition is always added, so the list is never empty and the returned line
            // never ends on a bare WHERE.
            Where.Add("[PROPERTY].[Id_File]=" + Query_List.Param("@Id_File", AppLib.AppData.Id_File));
            // COALESCE counts a null Archived as active, which matches SelectedArchived treating
            // DBNull as not archived.
            if (ShowStates == RecordStates.Active) Where.Add("COALESCE([PROPERTY].[Archived],0)=0");
            if (ShowStates == RecordStates.Archived) Where.Add("[PROPERTY].[Archived]=1");
            if (OwnerId != -1) Where.Add("[PROPERTY].[Id_Owner]=" + Query_List.Param("@OwnerId", OwnerId));
            if (PropertyType != Property.Type.Item.None) Where.Add("[PROPERTY].[PropertyType]=" + Query_List.Param("@PropertyType", (int)PropertyType));
            // Any value of 0 or below adds no condition.
            if (PropertyRoomCount > 0) Where.Add("[PROPERTY].[RoomCount]=" + Query_List.Param("@RoomCount", PropertyRoomCount));
            if (!string.IsNullOrEmpty(PropertyCity)) Where.Add("[PROPERTY].[City]=" + Query_List.Param("@City", PropertyCity));
            // The field name is written into the SQL as it stands, and only the value is bound. A
            // value of "B" is bound as "B%", so titles starting with B match.
            if (!string.IsNullOrEmpty(AlphaCharFilter))
                Where.Add("[PROPERTY].[" + AlphaCharFilterField + "] LIKE " + Query_List.Param("@Alpha", AlphaCharFilter + "%"));
            // The parentheses keep an OR inside the caller's expression from mixing with the
            // surrounding ANDs.
            if (!string.IsNullOrEmpty(SqlExpression)) Where.Add("(" + SqlExpression + ")");
            // The saved-query filter and the keyword filter are added only when they return a
            // non-empty condition.
            foreach (string Filter in new string[] { FilteredListCtrl.QueryFilter(XmlDataBaseFieldsModel, QueryList), FilteredListCtrl.KeywordFilter(XmlDataBaseFieldsModel, KeyWordFieldsList, SearchKeyWord) })
                if (Filter != "") Where.Add(Filter);
            return "WHERE " + string.Join(" AND ", Where);
        }

        protected override string OrderByLine()
        {
            // The saved sort: <Sorts><Sort><FieldName>PropertyCode</FieldName><Order>ASC</Order></Sort>...
            return FilteredListCtrl.SortOrderBy(SortFieldsList, "ORDER BY [PROPERTY].[Code] ASC, [PROPERTY].[Title] ASC");
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Tag", "Code", "Title", "OwnerDesc", "Type", "City", "PropertyBalance" };
        }

        protected override void SetupColumns()
        {
            SetColumn("Tag", "Etat", 60, DataGridViewContentAlignment.MiddleCenter);
            SetColumn("Code", "Code", 80, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("Title", "Bien immobilier", 200, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("OwnerDesc", "Propriétaire", 150, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("Type", "Type", 120, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("City", "Ville", 120, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("PropertyBalance", "Solde", 90, DataGridViewContentAlignment.MiddleRight);
            // N2 shows the balance with two decimals and group separators for the current culture,
            // for example 1234.5 shows as 1,234.50 under an English culture.
            if (Grid_List.Columns.Contains("PropertyBalance")) Grid_List.Columns["PropertyBalance"].DefaultCellStyle.Format = "N2";
            SetSortMode();
        }

        private void SetColumn(string _Name, string _Title, int _Width, DataGridViewContentAlignment _Alignment)
        {
            FilteredListCtrl.SetColumn(Grid_List, _Name, _Title, _Width, _Alignment);
        }

        private void SetSortMode()
        {
            foreach (DataGridViewColumn Col in Grid_List.Columns)
                Col.SortMode = _EnableSortColumns ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        private bool SelectedArchived()
        {
            // The DBNull test comes first because Convert.ToBoolean throws on DBNull.Value; a null
            // Archived counts as not archived.
            return Grid_List.CurrentRow != null && Grid_List.CurrentRow.Cells["Archived"].Value != DBNull.Value
                && Convert.ToBoolean(Grid_List.CurrentRow.Cells["Archived"].Value);
        }

        //----------------------------------------------------------------------------------------
        // States
        //----------------------------------------------------------------------------------------
        protected override void ExtraControlsState()
        {
            bool Selected = GetId() != -1;
            // Archived is false with no selection, so with no row every action below that needs a
            // row is disabled.
            bool Archived = Selected && SelectedArchived();
            // An archived property is taken back by "unarchive" before it can be deleted, so one
            // button may serve both actions (delete in the active list, unarchive in the archives).
            ControlDeleteState.Enabled = Selected && !Archived;
            ControlCopyState.Enabled = Selected;
            ControlArchiveState.Enabled = Selected && !Archived;
            ControlUnArchiveState.Enabled = Selected && Archived;
            // The list report prints all loaded rows and stays enabled with no selection; every
            // other report needs a selected property.
            foreach (string Name in ReportNames) ReportStates[Name].Enabled = Name == "List" || Selected;

            if (ControlArchive != null) ControlArchive.Enabled = ControlArchiveState.Enabled;
            if (ControlUnArchive != null) ControlUnArchive.Enabled = ControlUnArchiveState.Enabled || (ControlUnArchive == ControlDelete && ControlDeleteState.Enabled);
            foreach (string Name in ReportNames)
            {
                ToolStripMenuItem Item = GetPrint(Name);
                // Only reports with a linked print item get their flags written; the rest keep
                // their state object alone.
                if (Item != null) { Item.Enabled = ReportStates[Name].Enabled; Item.Visible = ReportStates[Name].Visible; }
            }
        }

        private void Menu_List_Opening2(object sender, CancelEventArgs e)
        {
            Menu_Copy.Enabled = ControlCopyState.Enabled; Menu_Copy.Visible = ControlCopyState.Visible;
            Menu_Archive.Enabled = ControlArchiveState.Enabled; Menu_Archive.Visible = ControlArchiveState.Visible;
            Menu_UnArchive.Enabled = ControlUnArchiveState.Enabled; Menu_UnArchive.Visible = ControlUnArchiveState.Visible;
        }

        //----------------------------------------------------------------------------------------
        // Actions
        //----------------------------------------------------------------------------------------
        protected override void DoAdd()
        {
            // Starts at -1 and is passed by ref, so after a successful entry RefreshList selects
            // the new property. OwnerId is passed as well and is -1 when no owner filter is set.
            int Id = -1;
            if (Dialog.EnterProperty.Show(ref Id, OwnerId)) RefreshList(Id);
        }

        protected override void DoEdit(int _Id)
        {
            if (Dialog.EnterProperty.Show(_Id)) RefreshList(_Id);
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer ce bien immobilier ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neighbour is read before deleting, while the row is still in the grid.
                int Next = NeighbourId(_Id);
                Property.Delete(_Id);
                // When the deletion was refused the property is still there and stays selected.
                RefreshList(DataBaseLib.DB.Command.IdExist("PROPERTY", _Id) ? _Id : Next);
            }
        }

        private void Menu_Copy_Click(object sender, EventArgs e)
        {
            // Selects the copy by the id that Property.Copy returns. The state and selection are
            // checked again because this handler also runs from the menu.
            if (ControlCopyState.Enabled && GetId() != -1) RefreshList(Property.Copy(GetId()));
        }

        private void Menu_Archive_Click(object sender, EventArgs e)
        {
            // Linked controls reach this handler directly, so the archive state is checked again
            // here.
            if (!ControlArchiveState.Enabled || GetId() == -1) return;
            int Id = GetId();
            // In the Active view the archived row drops out of the list on refresh, so its
            // neighbour is selected instead; in the All view the row stays and stays selected.
            if (Property.Archive.Set(Id, true)) RefreshList(ShowStates == RecordStates.Active ? NeighbourId(Id) : Id);
        }

        private void Menu_UnArchive_Click(object sender, EventArgs e)
        {
            if (!ControlUnArchiveState.Enabled || GetId() == -1) return;
            int Id = GetId();
            // Mirror of archiving: in the Archived view the restored row leaves the list, so its
            // neighbour is selected.
            if (Property.Archive.Set(Id, false)) RefreshList(ShowStates == RecordStates.Archived ? NeighbourId(Id) : Id);
        }

        private string LeaseWhere()
        {
            // The id is an integer and is written straight into the condition; with no selection
            // it would be -1, so each caller checks for a selection first.
            return "[LEASE].[Id_Property]=" + GetId().ToString();
        }

        private void Report_List_Click(object sender, EventArgs e)
        {
            // Builds an id condition from every row of the loaded table, so the report covers
            // exactly the rows the current filters show, in place of the selection.
            Reports.Property.List(DataBaseLib.DB.IdsCondition("[PROPERTY].[Id]", Query_List.DataSet.Tables[0]), "");
        }
        private void Report_Fich_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Property.Fich(GetId()); }
        private void Report_Description_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Property.Description.Fich(GetId()); }
        private void Report_RentCall_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Rent.List(LeaseWhere()); }
        private void Report_RentToCall_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Rent.ToCall.List(Rent.ToCall.XmlData.Property.ToString(GetId())); }
        private void Report_Expenses_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Expense.List(LeaseWhere()); }
        private void Report_ExpensesAdjustement_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Expense.Adjustement.List(LeaseWhere()); }
        private void Report_Payment_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Payment.List(LeaseWhere()); }
        private void Report_Account_Click(object sender, EventArgs e) { if (GetId() != -1) Reports.Property.Account(GetId(), Account.Type.All); }

        //----------------------------------------------------------------------------------------
        protected override void SelectionMoved(int _Id)
        {
            // Called from the base grid's selection handler after ControlsState has updated the
            // action flags.
            if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(_Id));
        }

        protected override void Refreshed()
        {
            // Called at the end of RefreshList's reload, after the rows are loaded and the
            // requested row is selected.
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(GetId()));
        }
    }
}
