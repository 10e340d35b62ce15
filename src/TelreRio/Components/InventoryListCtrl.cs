// TelreRio.Components.InventoryListCtrl: the list of the inventories (INVENTORY, "états des
// lieux") of the open file, or of one lease/contract (RefId), property, owner or tenant, by year
// of the inventory date, of one type (entry / exit) or locked state; opens, deletes, locks and
// unlocks an inventory, prints the list or its form (full or empty) and e-mails the form.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Inventory list on the shared grid base: the overrides below supply the table, SQL pieces,
    /// columns and row text, and the handlers attached through the Control* properties act on the
    /// selected row's Id.
    /// </summary>
    public class InventoryListCtrl : ExpensesGridListCtrl
    {
        /// <summary>
        /// Carries the Id passed to SelectionMoved, which is -1 when no row is selected, so
        /// subscribers must handle -1.
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            public int Id;
            public SelectionChangedEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RefreshGrid;
        public event EventHandler AfterEdit;
        public event EventHandler AfterDelete;
        public event EventHandler AfterLock;

        /// <summary>
        /// Optional controls supplied by the window; each stays null unless assigned, and every use
        /// below checks for null first.
        /// </summary>
        private Control _ControlLock, _ControlSendEmailFich;
        private ToolStripItem _ControlPrintFichFull, _ControlPrintFichEmpty;

        /// <summary>The lease (Manager) or contract (Inventory edition) whose inventories are listed (-1: all).</summary>
        public int RefId { get; set; } = -1;
        public int OwnerId { get; set; } = -1;
        /// <summary>Entry or exit inventories only (None: both).</summary>
        public TelreRio.Inventory.Type.Item Type { get; set; } = TelreRio.Inventory.Type.Item.None;
        /// <summary>Yes: locked inventories only; No: the ones still open.</summary>
        public CommonType.Logical.Item LockState { get; set; } = CommonType.Logical.Item.None;

        /// <summary>Button locking (validating) or unlocking the selected inventory; its Tag tells 1 when locked.</summary>
        public Control ControlLock
        {
            get { return _ControlLock; }
            // Each non-null assignment subscribes Lock_Click to the control's Click; assigning
            // null only clears the field and leaves an earlier control subscribed.
            set { _ControlLock = value; if (value != null) value.Click += new EventHandler(Lock_Click); }
        }
        /// <summary>Button e-mailing the form of the selected inventory.</summary>
        public Control ControlSendEmailFich
        {
            get { return _ControlSendEmailFich; }
            set { _ControlSendEmailFich = value; if (value != null) value.Click += new EventHandler(SendEmail_Click); }
        }
        /// <summary>Menu item printing the form of the selected inventory.</summary>
        public ToolStripItem ControlPrintFichFull
        {
            get { return _ControlPrintFichFull; }
            set { _ControlPrintFichFull = value; if (value != null) value.Click += new EventHandler(PrintFichFull_Click); }
        }
        /// <summary>Menu item printing the empty form of the selected inventory.</summary>
        public ToolStripItem ControlPrintFichEmpty
        {
            get { return _ControlPrintFichEmpty; }
            set { _ControlPrintFichEmpty = value; if (value != null) value.Click += new EventHandler(PrintFichEmpty_Click); }
        }

        //----------------------------------------------------------------------------------------
        public InventoryListCtrl()
        {
            // The combined title/tenant/property column takes the spare width, and 45-pixel rows
            // leave room for the up to three wrapped lines FillRow builds.
            AdjustedColumnSize = "TenantPropertyOwner";
            RowsHeight = 45;
        }

        /// <summary>
        /// True for every application type except Inventory, so it picks the lease-based SQL and
        /// tables; the Inventory edition uses the contract-based ones.
        /// </summary>
        private static bool Manager { get { return App.Type != App.Types.Inventory; } }
        /// <summary>LEASE in the Manager edition, CONTRACT in the Inventory edition.</summary>
        private static string RefTable { get { return Manager ? "LEASE" : "CONTRACT"; } }

        protected override string MainTable { get { return "INVENTORY"; } }
        protected override string FieldPrefix { get { return "Inventory"; } }
        protected override string DateColumn { get { return "[INVENTORY].[InventoryDate]"; } }
        /// <summary>
        /// The list offers no add action; inventories are only opened, deleted, locked or printed
        /// from here.
        /// </summary>
        protected override bool HasAdd { get { return false; } }

        protected override string SelectSql()
        {
            // Picks the select list matching the edition; the FROM part is appended separately on
            // the return line.
            string Select = Manager ? Sql.Expression.Inventory.Lease.Command.Select.ToString() : Sql.Expression.Inventory.Contract.Command.Select.ToString();
            // The year tabs cut the query at its first " FROM ", so the FROM of the sub-selects
            // of the column list (tenants' names...) follows a tab instead of a space.
            Select = System.Text.RegularExpressions.Regex.Replace(Select, " FROM ", "\tFROM ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return Select + " " + (Manager ? Sql.Expression.Inventory.Lease.Command.From.ToString() : Sql.Expression.Inventory.Contract.Command.From.ToString());
        }

        protected override string DefaultOrderBy()
        {
            // Newest inventory first; the descending Id orders inventories sharing the same date.
            return "[INVENTORY].[InventoryDate] DESC, [INVENTORY].[Id] DESC";
        }

        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            // Always restricted to the open file; every other filter is added only when its value
            // differs from -1 or None.
            Where.Add("[INVENTORY].[Id_File]=" + Query_List.Param("@Id_File", AppLib.AppData.Id_File));
            if (RefId != -1) Where.Add("[INVENTORY].[Id_Ref]=" + Query_List.Param("@RefId", RefId));
            // PropertyId and TenantId come from the base list and, like RefId and OwnerId, -1
            // disables the filter.
            if (PropertyId != -1) Where.Add("[" + RefTable + "].[Id_Property]=" + Query_List.Param("@PropertyId", PropertyId));
            if (OwnerId != -1) Where.Add("[PROPERTY].[Id_Owner]=" + Query_List.Param("@OwnerId", OwnerId));
            // Matches through the tenants list of the lease or contract, so an inventory whose
            // lease or contract has several tenants is listed for each of them.
            if (TenantId != -1) Where.Add("[INVENTORY].[Id_Ref] IN (SELECT " + (Manager ? "[Id_Lease] FROM [LEASETENANTSLIST]" : "[Id_Contract] FROM [CONTRACTTENANTSLIST]") + " WHERE [Id_Tenant]=" + Query_List.Param("@TenantId", TenantId) + ")");
            // The enum is compared by its integer value, the same value FillRow reads back as
            // "InventoryType".
            if (Type != TelreRio.Inventory.Type.Item.None) Where.Add("[INVENTORY].[InventoryType]=" + Query_List.Param("@Type", Convert.ToInt32(Type)));
            switch (LockState)
            {
                case CommonType.Logical.Item.Yes: Where.Add("[INVENTORY].[InventoryLocked]=1"); break;
                // COALESCE makes a NULL lock flag count as open, so inventories never locked
                // appear with the open ones.
                case CommonType.Logical.Item.No: Where.Add("COALESCE([INVENTORY].[InventoryLocked],0)=0"); break;
            }
            return Where;
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "InventoryDate", "InventoryLocked", "TenantPropertyOwner", "Comment", "OwnerComment", "TenantComment" };
        }

        protected override string[] ComputedColumns()
        {
            // These columns get no value from the query; FillRow computes them for each row.
            return new string[] { "InventoryTypeDesc", "TenantPropertyOwner", "TenantProperty" };
        }

        protected override void FillRow(DataRow _Row)
        {
            // Type "2" gives "Etat des lieux de sortie"; any other value gives "d'entrée" until
            // the next line overrides it.
            string Title = "Etat des lieux " + (Text(_Row, "InventoryType") == "2" ? "de sortie" : "d'entrée");
            // An empty or "0" type leaves the plain title, e.g. type 0 with reference "12" becomes
            // "Etat des lieux n° 12".
            if (Text(_Row, "InventoryType") == "" || Text(_Row, "InventoryType") == "0") Title = "Etat des lieux";
            if (Text(_Row, "InventoryRef") != "") Title += " n° " + Text(_Row, "InventoryRef");
            _Row["InventoryTypeDesc"] = Title;
            string Tenant = Text(_Row, "TenantDesc");
            string Property = Text(_Row, "PropertyDesc");
            // Lines are joined with CRLF, and the tenant line is left out when there is no tenant;
            // Trim drops the line break left when the property text is empty, e.g. "Etat des lieux
            // d'entrée\r\nDupont\r\n" becomes "Etat des lieux d'entrée\r\nDupont".
            _Row["TenantProperty"] = (Title + "\r\n" + (Tenant != "" ? Tenant + "\r\n" : "") + Property).Trim();
            // Same text as TenantProperty, with the owner appended in parentheses after the
            // property when one is known.
            _Row["TenantPropertyOwner"] = (Title + "\r\n" + (Tenant != "" ? Tenant + "\r\n" : "") + Property +
                (Text(_Row, "OwnerDesc") != "" ? " (" + Text(_Row, "OwnerDesc") + ")" : "")).Trim();
        }

        protected override void SetupColumns()
        {
            ColumnTitle("InventoryDate", "Date", 80);
            ColumnTitle("InventoryLocked", "Validé", 50);
            ColumnTitle("InventoryRef", "Référence", 80);
            ColumnTitle("InventoryTypeDesc", "Type", 140);
            ColumnTitle("TenantPropertyOwner", "Etat des lieux / Locataire / Bien (Propriétaire)", 300);
            ColumnTitle("TenantProperty", "Etat des lieux / Bien", 250);
            ColumnTitle("Comment", "Commentaire", 150);
            ColumnTitle("OwnerComment", "Commentaire du bailleur", 150);
            ColumnTitle("TenantComment", "Commentaire du locataire", 150);
            // Enables wrapping so the CRLF-separated text shows on several lines; names missing
            // from the grid are skipped to avoid an exception.
            foreach (string Name in new string[] { "TenantPropertyOwner", "TenantProperty", "Comment", "OwnerComment", "TenantComment" })
                if (Grid_List.Columns.Contains(Name)) Grid_List.Columns[Name].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Whether the selected inventory is locked (validated).</summary>
        private bool SelectedLocked()
        {
            object Value = GetSelectedValue("InventoryLocked");
            // A missing or NULL value counts as unlocked, the same rule as the COALESCE filter.
            return Value != null && Value != DBNull.Value && Convert.ToBoolean(Value);
        }

        protected override void ExtraControlsState(int _Id)
        {
            // With no selection Locked is false, so Tag and Delete state never depend on a stale
            // row.
            bool Locked = _Id != -1 && SelectedLocked();
            // A locked inventory cannot be deleted; it must be unlocked first.
            ControlDeleteState.Enabled = _Id != -1 && !Locked;
            if (_ControlLock != null)
            {
                _ControlLock.Enabled = _Id != -1;
                // Tag 1 means the selected inventory is locked, 0 means open or no selection.
                _ControlLock.Tag = Locked ? 1 : 0;
            }
            if (_ControlSendEmailFich != null) _ControlSendEmailFich.Enabled = _Id != -1;
            if (_ControlPrintFichFull != null) _ControlPrintFichFull.Enabled = _Id != -1;
            if (_ControlPrintFichEmpty != null) _ControlPrintFichEmpty.Enabled = _Id != -1;
        }

        protected override void DoEdit(int _Id)
        {
            int InventoryId = _Id;
            // The dialog gets a copy of the Id; the list is refreshed and AfterEdit raised only
            // when Show returns true.
            if (Dialog.EnterInventory.Show(ref InventoryId))
            {
                // Reselects the row by the Id it had before the dialog, not the value the dialog
                // may have written back.
                RefreshList(_Id);
                if (AfterEdit != null) AfterEdit(this, EventArgs.Empty);
            }
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer cet état des lieux ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neighbour is found before deleting, while the row is still in the list.
                int Next = NeighbourId(_Id);
                TelreRio.Inventory.Delete(_Id);
                // Delete refuses a locked inventory, one of a closed lease or an entry followed by an exit.
                bool Deleted = !DataBaseLib.DB.Command.IdExist("INVENTORY", _Id);
                // A deleted row's neighbour becomes the selection; after a refused delete the same
                // inventory stays selected and AfterDelete is not raised.
                RefreshList(Deleted ? Next : _Id);
                if (Deleted && AfterDelete != null) AfterDelete(this, EventArgs.Empty);
            }
        }

        private void Lock_Click(object sender, EventArgs e)
        {
            int Selected = GetId();
            if (Selected == -1) return;
            // Nothing is refreshed and AfterLock is not raised when ChangeLock returns false.
            if (TelreRio.Inventory.ChangeLock(Selected, true))
            {
                // RefreshList reselects the row; SelectionMoved then re-raises SelectionChanged
                // with the Id now selected.
                RefreshList(Selected);
                // The window shows the lock or unlock picture from the button's Tag on a selection change.
                SelectionMoved(GetId());
                if (AfterLock != null) AfterLock(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fire-and-forget from the click: the handler returns to the UI at the first await while
        /// the e-mail call continues.
        /// </summary>
        private async void SendEmail_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) await SendEmail.Inventory.Form.Execute(GetId());
        }

        private void PrintFichFull_Click(object sender, EventArgs e)
        {
            // The last argument is false here and true in PrintFichEmpty_Click; it is the only
            // difference between the two form prints.
            if (GetId() != -1) Reports.Inventory.Fich(GetId(), "", ReportLib.Export.Format.None, false, false);
        }

        private void PrintFichEmpty_Click(object sender, EventArgs e)
        {
            if (GetId() != -1) Reports.Inventory.Fich(GetId(), "", ReportLib.Export.Format.None, false, true);
        }

        protected override void DoPrintList()
        {
            // Prints exactly the Ids loaded in the query's first table, in the default date order
            // rather than any order shown on screen.
            Reports.Inventory.List(DataBaseLib.DB.IdsCondition("[INVENTORY].[Id]", Query_List.DataSet.Tables[0]), DefaultOrderBy());
        }

        protected override void Refreshed()
        {
            // Forwards each refresh of the base list to the window.
            if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty);
        }

        protected override void SelectionMoved(int _Id)
        {
            // Called by the base on selection changes and by Lock_Click after locking, so
            // subscribers also run when the lock state changes.
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(_Id));
        }
    }
}
