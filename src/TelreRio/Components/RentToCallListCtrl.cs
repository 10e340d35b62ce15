// RentToCallListCtrl: the rents due for a month (Rent.ToCall.XmlData): each lease period not yet
// called, ticked by default; "appeler" makes the rent calls of the ticked rows (a RENT row with
// the lease's rent lines copied, prorated), within the trial's RENT limit.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Unlike the other lists, the rows come from the dataset XML of Rent.ToCall.XmlData rather
    /// than from SQL, and RefreshList hides the base's.
    /// </summary>
    public class RentToCallListCtrl : RentsListCtrlBase
    {
        public delegate void AfterRentCallHandler(object sender, EventArgs e);
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void SelectionChangedEventHandler(object sender, EventArgs e);
        public event AfterRentCallHandler AfterRentCall;
        public event RefreshGridEventHandler RefreshGrid;
        /// <summary>
        /// Hides the base's event. This one is raised when the ticks change and after each listing.
        /// </summary>
        public new event SelectionChangedEventHandler SelectionChanged;

        private ListAction ActRentCall, ActAllRentCall, ActSelectAll, ActUnSelectAll, ActPrintList;

        //------------------------------------------------------------------------------------
        public RentToCallListCtrl()
        {
            // Year starts at -1, like Month, and both are passed as they are to XmlData.
            Year = -1;
            // Rows high enough for the three lines of the tenant / property / owner column.
            RowsHeight = 45;
            // CallRents(false) calls only the ticked rows; the next action calls every row.
            ActRentCall = NewAction("Appeler les loyers cochés", false, () => CallRents(false));
            ActAllRentCall = NewAction("Appeler tous les loyers", false, () => CallRents(true));
            ActSelectAll = NewAction("Tout cocher", false, () => SetChecks(true));
            ActUnSelectAll = NewAction("Tout décocher", false, () => SetChecks(false));
            // Prints from the XML of the last listing, so it shows every row listed, ticked or
            // not.
            ActPrintList = NewAction("Imprimer la liste", false, () => Reports.Rent.ToCall.List(XmlDataSetString));
            Grid_List.ReadOnly = false;
            Grid_List.CellContentClick += (s, e) =>
            {
                // Only clicks on a data row of the tick column matter.
                if (e.RowIndex < 0 || Grid_List.Columns[e.ColumnIndex].Name != "Check") return;
                // Commits and ends the edit so the tick is in Table at once, then tells the host,
                // for example to update a count.
                Grid_List.CommitEdit(DataGridViewDataErrorContexts.Commit);
                Grid_List.EndEdit();
                if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
            };
        }

        #region Properties
        public int Month { get; set; } = -1;
        /// <summary>Date written as the call date of the rents called.</summary>
        public DateTime CallDate { get; set; } = DateTime.Now;
        /// <summary>Comment written on the rents called.</summary>
        public string Comment { get; set; } = "";
        public Bitmap CheckImg { get; set; }
        /// <summary>The rows listed, as the dataset XML of Rent.ToCall.XmlData.</summary>
        public string XmlDataSetString { get; set; } = "";
        public Component ControlRentCall { get { return ActRentCall.Control; } set { SetControl(ActRentCall, value); } }
        public ActionState ControlRentCallState { get { return ActRentCall.State; } }
        public Component ControlAllRentCall { get { return ActAllRentCall.Control; } set { SetControl(ActAllRentCall, value); } }
        public ActionState ControlAllRentCallState { get { return ActAllRentCall.State; } }
        public Component ControlSelectAll { get { return ActSelectAll.Control; } set { SetControl(ActSelectAll, value); } }
        public ActionState ControlSelectAllState { get { return ActSelectAll.State; } }
        public Component ControlUnSelectAll { get { return ActUnSelectAll.Control; } set { SetControl(ActUnSelectAll, value); } }
        public ActionState ControlUnSelectAllState { get { return ActUnSelectAll.State; } }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }
        public ActionState ControlPrintListState { get { return ActPrintList.State; } }
        #endregion

        //------------------------------------------------------------------------------------
        /// <summary>The rents due up to Month/Year (this month when -1) for the chosen tenant, owner, property, lease.</summary>
        public new void RefreshList()
        {
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            CreateDataSet();
            // The current time is passed as the reference moment of the rents due.
            XmlDataSetString = Rent.ToCall.XmlData.ToString(Month, Year, TenantId, OwnerId, PropertyId, LeaseId, DateTime.Now);
            DataSet Data = new DataSet();
            // ReadSchema reads the schema inside the XML when it has one, so the columns keep
            // their types instead of all being text.
            Data.ReadXml(new StringReader(XmlDataSetString), XmlReadMode.ReadSchema);
            // An XML with no table gives an empty table, not null.
            Table = Data.Tables.Count > 0 ? Data.Tables[0] : new DataTable();
            // The combined column is built only when the data has tenant descriptions: the tenant,
            // then "property - owner" on a second line.
            if (Table.Columns.Contains("TenantDesc"))
            {
                Table.Columns.Add("TenantPropertyOwner", typeof(string));
                foreach (DataRow Row in Table.Rows) Row["TenantPropertyOwner"] = Row["TenantDesc"] + "\r\n" + Row["PropertyDesc"] + " - " + Row["OwnerDesc"];
            }
            // The grid is bound by hand here, so the row height, header height (at least 4 pixels)
            // and fonts are set again on each listing.
            Grid_List.RowTemplate.Height = RowsHeight;
            Grid_List.ColumnHeadersHeight = Math.Max(RowHeaderHeight, 4);
            Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
            Grid_List.DefaultCellStyle.Font = RowsFont;
            Grid_List.DataSource = Table;
            // Runs after the binding, so the columns the grid made exist to be titled and hidden.
            SetupColumns();
            UpdateActions();
            // Both events are raised after every listing, including the listing that CallRents
            // makes.
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id));
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        //------------------------------------------------------------------------------------
        /// <summary>Titles of the columns (also once the grid has made them, at the end of the binding).</summary>
        protected override void SetupColumns()
        {
            foreach (DataGridViewColumn Col in Grid_List.Columns) Col.ReadOnly = Col.Name != "Check";
            Column("Check", "", "", 30);
            Column("TenantDesc", "Locataire(s)", "", 200);
            Column("PropertyDesc", "Bien", "", 150);
            Column("RentPeriod", "Période", "", 110);
            Column("BeginDate", "Début", "d", 80);
            Column("EndDate", "Fin", "d", 80);
            Column("RentAmount", "Montant", "C2", 90);
            Column("TenantPropertyOwner", "Locataire / Bien / Propriétaire", "", 250);
            // Wrapping lets the line break of the combined text show as two lines within rows 45
            // pixels high.
            if (Grid_List.Columns.Contains("TenantPropertyOwner")) Grid_List.Columns["TenantPropertyOwner"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // With no columns chosen, the tick, the tenant / property / owner, the period, its dates and the amount.
            DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns != null && VisibleColumns.Length > 0 ? VisibleColumns : new string[] { "Check", "TenantPropertyOwner", "RentPeriod", "BeginDate", "EndDate", "RentAmount" });
            if (!string.IsNullOrEmpty(AdjustedColumnSize)) DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        //------------------------------------------------------------------------------------
        /// <summary>Number of ticked rows.</summary>
        public int GetSelectedRentCount()
        {
            int Count = 0;
            if (Table != null) foreach (DataRow Row in Table.Rows) if (IsChecked(Row)) Count++;
            return Count;
        }

        private static bool IsChecked(DataRow _Row)
        {
            // A missing Check column, or a DBNull in it, counts as unticked instead of throwing.
            return _Row.Table.Columns.Contains("Check") && _Row["Check"] != DBNull.Value && Convert.ToBoolean(_Row["Check"]);
        }

        private void SetChecks(bool _Value)
        {
            if (Table == null) return;
            foreach (DataRow Row in Table.Rows) Row["Check"] = _Value;
            // Tells the host once after all the rows are set.
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        //------------------------------------------------------------------------------------
        /// <summary>Makes the rent calls of the ticked rows (or of all rows), then lists again.</summary>
        public int CallRents(bool _All)
        {
            if (Table == null) return 0;
            // Pushes a tick still being edited into Table before the rows are read.
            Grid_List.EndEdit();
            int Count = 0;
            foreach (DataRow Row in Table.Rows)
            {
                if (!_All && !IsChecked(Row)) continue;
                // Stops at the first row refused by the trial's limit. Rows already called stay
                // called and are counted: with 5 ticked and room for 3, it makes 3 calls and
                // returns 3.
                if (MakeCall(Row, CallDate, Comment) == -1) break;
                Count++;
            }
            // Lists the rows again from XmlData, so the host sees the list as it stands after the
            // calls.
            RefreshList();
            // AfterRentCall is raised only when at least one call was made.
            if (Count > 0 && AfterRentCall != null) AfterRentCall(this, EventArgs.Empty);
            return Count;
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// One rent call from a row of Rent.ToCall.XmlData: its RENT row and the lease's rent lines
        /// (prorated by ProportionallyRatio). -1 when the trial's RENT limit stops it.
        /// </summary>
        public static int MakeCall(DataRow _Row, DateTime _CallDate, string _Comment)
        {
            // Checked before anything is written, so a refused call leaves no record behind.
            if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd(1))
            {
                SharewareLib.Demo.NotCanAddMsg();
                return -1;
            }
            int LeaseId = Convert.ToInt32(_Row["LeaseId"]);
            // The due date is BeginDate plus this delay: a period beginning on the 1st with a
            // delay of 5 is due on the 6th. With no delay it is due on BeginDate.
            int DelayDays = _Row["RentCallDueDelayDays"] != DBNull.Value ? Convert.ToInt32(_Row["RentCallDueDelayDays"]) : 0;
            // With no ratio the lines are copied at their full amount (ratio 1).
            decimal Ratio = _Row["ProportionallyRatio"] != DBNull.Value ? Convert.ToDecimal(_Row["ProportionallyRatio"]) : 1;
            DateTime BeginDate = Convert.ToDateTime(_Row["BeginDate"]);

            // An empty RENT row is created, then filled through a query on its Id and posted.
            int RentId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[RENT]");
            DataBaseLib.DB.QueryDataSet Query = new DataBaseLib.DB.QueryDataSet();
            Query.Sql.Lines.Add("SELECT * FROM [RENT] WHERE [RENT].[Id]=" + Query.Param("@Id", RentId));
            Query.Open();
            Query.SetField("Id_File", AppLib.AppData.Id_File);
            Query.SetField("Id_Lease", LeaseId);
            // Takes the counter's current value. The counter is increased only after the row is
            // posted, so calls made one after another get successive codes.
            Query.SetField("Code", DataBaseLib.CodeCounter.CurrentString("RentCall"));
            Query.SetField("CallDate", _CallDate.Date);
            Query.SetField("DueDate", BeginDate.AddDays(DelayDays));
            Query.SetField("BeginDate", BeginDate);
            Query.SetField("EndDate", Convert.ToDateTime(_Row["EndDate"]));
            // The period's month and year come from the row, not from the call date.
            Query.SetField("MonthPeriod", Convert.ToInt32(_Row["Month"]));
            Query.SetField("YearPeriod", Convert.ToInt32(_Row["Year"]));
            Query.SetField("Period", _Row["RentPeriod"].ToString());
            Query.SetField("SubsidyAmount", _Row["SubsidyAmount"] != DBNull.Value ? Convert.ToDecimal(_Row["SubsidyAmount"]) : 0m);
            Query.SetField("Comment", _Comment ?? "");
            Query.SetField("Closed", false);
            Query.SetField("Add_Date", DateTime.Now);
            Query.SetField("Mod_Date", DateTime.Now);
            Query.Post();
            Query.Dispose();
            // Advances the counter past the code just used.
            DataBaseLib.CodeCounter.IncInDataBase("RentCall");

            // Copies the lease's lines to this rent as RentBase lines, scaled by Ratio.
            Rent.Detail.Copy(LeaseId, Rent.Detail.Type.Item.Lease, RentId, Ratio, Rent.Detail.Type.Item.RentBase);
            // CallRents only compares this Id with -1, the trial-limit result.
            return RentId;
        }
    }
}
