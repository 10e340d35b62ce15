// TelreRio.Components.GuaranteeListCtrl: the list of the guarantors (GUARANTEE) of the open file,
// active or archived, by first letter and keyword; or, in link mode (a RefId given), the
// guarantors linked to one lease through L_GUARANTEE, where adding picks a guarantor and deleting
// removes the link. Adds, opens, deletes, archives and prints a guarantor.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class GuaranteeListCtrl : ExpensesGridListCtrl
    {
        /// <summary>
        /// The Id each event carries. Add, edit and delete send the list's row Id, which in link
        /// mode is the L_GUARANTEE row. Archiving and unarchiving send the guarantor's Id instead.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            public int Id;
            public ListEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void AfterAddEventHandler(object sender, ListEventArgs e);
        public delegate void AfterEditEventHandler(object sender, ListEventArgs e);
        public delegate void AfterDeleteEventHandler(object sender, ListEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        public event RefreshGridEventHandler RefreshGrid;
        public event AfterAddEventHandler AfterAdd;
        public event AfterEditEventHandler AfterEdit;
        public event AfterDeleteEventHandler AfterDelete;

        /// <summary>Which guarantors are listed: the active ones, the archived ones or all.</summary>
        public enum RecordStates { All, Active, Archived }

        private ToolStrip Tabs_States;
        /// <summary>
        /// Active by default, so a new list hides archived guarantors until another state tab is
        /// chosen.
        /// </summary>
        private RecordStates _ShowStates = RecordStates.Active;
        private Control _ControlArchive, _ControlUnArchive;
        /// <summary>
        /// These hold the Enabled state computed in ExtraControlsState, which also copies it onto
        /// ControlArchive and ControlUnArchive when those are set.
        /// </summary>
        private Ctrls.Properties.ControlState _ControlArchiveState = new Ctrls.Properties.ControlState();
        private Ctrls.Properties.ControlState _ControlUnArchiveState = new Ctrls.Properties.ControlState();

        /// <summary>First letter of the guarantors listed ("" for all).</summary>
        public string AlphaCharFilter { get; set; } = "";
        /// <summary>The letter tabs (CharTabsCtrl) of the window that sets AlphaCharFilter are shown.</summary>
        public bool AlphaTabsVisible { get; set; } = true;
        /// <summary>Lists the guarantors linked to RefId (a lease) rather than all of them.</summary>
        public bool LinkMode { get; set; } = false;
        /// <summary>The lease whose guarantors are listed (-1: none).</summary>
        public int RefId { get; set; } = -1;

        public RecordStates ShowStates
        {
            get { return _ShowStates; }
            // Setting the state only checks the matching tab and does not reload the list, unlike
            // a click on a state tab.
            set { _ShowStates = value; CheckStateTab(); }
        }
        public bool StateTabsVisible
        {
            get { return Tabs_States.Visible; }
            set { Tabs_States.Visible = value; }
        }
        public Control ControlArchive
        {
            get { return _ControlArchive; }
            // Each assignment adds a Click handler to the new control; null only clears the field.
            set { _ControlArchive = value; if (value != null) value.Click += new EventHandler(Archive_Click); }
        }
        public Control ControlUnArchive
        {
            get { return _ControlUnArchive; }
            set { _ControlUnArchive = value; if (value != null) value.Click += new EventHandler(UnArchive_Click); }
        }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlArchiveState { get { return _ControlArchiveState; } set { _ControlArchiveState = value; } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlUnArchiveState { get { return _ControlUnArchiveState; } set { _ControlUnArchiveState = value; } }

        //----------------------------------------------------------------------------------------
        public GuaranteeListCtrl()
        {
            YearsTabsVisible = false;
            AdjustedColumnSize = "GuaranteeDesc";
            // The state tabs are docked on top. CheckStateTab then checks the tab of the default
            // state.
            Tabs_States = new ToolStrip();
            Tabs_States.Dock = DockStyle.Top;
            Tabs_States.GripStyle = ToolStripGripStyle.Hidden;
            Tabs_States.RenderMode = ToolStripRenderMode.System;
            Tabs_States.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            AddStateTab("Actifs", RecordStates.Active);
            AddStateTab("Archivés", RecordStates.Archived);
            AddStateTab("Tous", RecordStates.All);
            Controls.Add(Tabs_States);
            CheckStateTab();
        }

        private void AddStateTab(string _Text, RecordStates _State)
        {
            ToolStripButton Tab = new ToolStripButton(_Text);
            Tab.Tag = _State;
            // Each tab captures its own state. A click switches the filter, checks that tab and
            // reloads, trying to keep the current row.
            Tab.Click += delegate { _ShowStates = _State; CheckStateTab(); RefreshList(GetId()); };
            Tabs_States.Items.Add(Tab);
        }

        private void CheckStateTab()
        {
            foreach (ToolStripItem Item in Tabs_States.Items)
                ((ToolStripButton)Item).Checked = (RecordStates)Item.Tag == _ShowStates;
        }

        /// <summary>
        /// A RefId other than -1 is enough for link mode, even when LinkMode is false.
        /// </summary>
        private bool Linked { get { return LinkMode || RefId != -1; } }

        protected override string MainTable { get { return "GUARANTEE"; } }
        protected override string FieldPrefix { get { return "Guarantee"; } }

        protected override string SelectSql()
        {
            // The Archived column is added to the select so ExtraControlsState can read it from
            // the selected row.
            return Sql.Expression.Guarantee.Command.Select.ToString(Linked) + ", [GUARANTEE].[Archived] " + Sql.Expression.Guarantee.Command.From.ToString(Linked);
        }

        protected override string DefaultOrderBy()
        {
            // COLLATE NOCASE makes SQLite sort the names without regard to case.
            return Sql.Expression.Guarantee.Desc.ToString(false) + " COLLATE NOCASE ASC";
        }

        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            // The file filter always applies. In link mode the lease filter narrows the list to
            // the L_GUARANTEE rows of RefId.
            Where.Add("[GUARANTEE].[Id_File]=" + Query_List.Param("@Id_File", AppLib.AppData.Id_File));
            if (Linked) Where.Add("[L_GUARANTEE].[Id_Ref]=" + Query_List.Param("@RefId", RefId));
            switch (_ShowStates)
            {
                // A NULL Archived counts as active, so guarantors that were never archived are
                // listed here. All adds no state condition.
                case RecordStates.Active: Where.Add("COALESCE([GUARANTEE].[Archived],0)=0"); break;
                case RecordStates.Archived: Where.Add("[GUARANTEE].[Archived]=1"); break;
            }
            if (!string.IsNullOrEmpty(AlphaCharFilter))
                Where.Add(Sql.Expression.Guarantee.Desc.ToString(false) + " LIKE " + Query_List.Param("@Alpha", AlphaCharFilter + "%"));
            return Where;
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Code", "GuaranteeDesc", "Address", "Phone1", "Email1" };
        }

        protected override string[] ComputedColumns()
        {
            // Address is not read from the table; FillRow builds it for each row.
            return new string[] { "Address" };
        }

        protected override void FillRow(DataRow _Row)
        {
            // Address2 gets its own line only when it is not empty: Address1 "A1", Address2 "",
            // PostCode "P" and City "C" give "A1\r\nP C". Trim removes the space left when
            // PostCode and City are both empty.
            _Row["Address"] = (Text(_Row, "Address1") + "\r\n" + (Text(_Row, "Address2") != "" ? Text(_Row, "Address2") + "\r\n" : "") +
                Text(_Row, "PostCode") + " " + Text(_Row, "City")).Trim();
        }

        protected override void SetupColumns()
        {
            ColumnTitle("Code", "Code", 70);
            ColumnTitle("GuaranteeDesc", "Garant / Caution", 220);
            ColumnTitle("Address", "Adresse", 220);
            ColumnTitle("Phone1", "Téléphone", 100);
            ColumnTitle("Email1", "E-mail", 160);
            ColumnTitle("Comment", "Commentaire", 200);
            // Wrapping lets the multi-line address show on several lines in its cell.
            if (Grid_List.Columns.Contains("Address")) Grid_List.Columns["Address"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Id of the guarantor of the selected row (in link mode the row Id is the link's).</summary>
        public int GetGuaranteeId()
        {
            object Value = GetSelectedValue("Id_Guarantee");
            // -1 when no row is selected or the row has no guarantor.
            return Value == null || Value == DBNull.Value ? -1 : Convert.ToInt32(Value);
        }

        protected override void ExtraControlsState(int _Id)
        {
            object Archived = GetSelectedValue("Archived");
            // A NULL or missing Archived counts as not archived.
            bool IsArchived = Archived != null && Archived != DBNull.Value && Convert.ToBoolean(Archived);
            // Archiving and unarchiving are offered only outside link mode and only for a selected
            // row, each one for the matching state.
            ControlArchiveState.Enabled = _Id != -1 && !IsArchived && !Linked;
            ControlUnArchiveState.Enabled = _Id != -1 && IsArchived && !Linked;
            if (_ControlArchive != null) _ControlArchive.Enabled = ControlArchiveState.Enabled;
            // When one control serves as both Delete and UnArchive, its Enabled is left to the
            // Delete logic.
            if (_ControlUnArchive != null && _ControlUnArchive != ControlDelete) _ControlUnArchive.Enabled = ControlUnArchiveState.Enabled;
        }

        protected override void DoAdd()
        {
            // In link mode the chosen guarantor is linked; otherwise a new guarantor is entered. A
            // result of -1 or a cancelled dialog ends here without a reload.
            int NewId = -1;
            if (Linked)
            {
                // A guarantor of the file is chosen (or created) and linked to the lease.
                NewId = Dialog.EnterGuaranteeList.Show(true);
                if (NewId == -1) return;
                Guarantee.Link.Add(NewId, RefId);
            }
            else if (!Dialog.EnterGuarantee.Show(ref NewId)) return;
            RefreshList(-1);
            // After the reload, link mode finds the row by guarantor Id because the row Id is the
            // link's. Otherwise the new guarantor's Id is the row Id.
            if (Linked) SelectGuarantee(NewId); else Id = NewId;
            if (AfterAdd != null) AfterAdd(this, new ListEventArgs(GetId()));
        }

        private void SelectGuarantee(int _GuaranteeId)
        {
            // The selection stays as it was when no row holds that guarantor.
            foreach (DataGridViewRow Row in Grid_List.Rows)
                if (Convert.ToInt32(Row.Cells["Id_Guarantee"].Value) == _GuaranteeId) { Id = Convert.ToInt32(Row.Cells["Id"].Value); return; }
        }

        protected override void DoEdit(int _Id)
        {
            // The guarantor itself is edited, even in link mode, so the change shows in every
            // lease it is linked to.
            int GuaranteeId = GetGuaranteeId();
            if (Dialog.EnterGuarantee.Show(ref GuaranteeId))
            {
                RefreshList(_Id);
                if (AfterEdit != null) AfterEdit(this, new ListEventArgs(_Id));
            }
        }

        protected override void DoDelete(int _Id)
        {
            string Question = Linked ? "Souhaitez-vous retirer ce garant / caution du bail ?" : "Souhaitez-vous supprimer ce garant / caution ?";
            if (MessageBox.Show(Question, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neighbour is taken before deleting, while the row is still in the list. It
                // becomes the selection after the reload.
                int Next = NeighbourId(_Id);
                // In link mode only the link row is removed; the guarantor stays in the file.
                if (Linked) DataBaseLib.DB.Command.DeleteRecord("L_GUARANTEE", _Id);
                else Guarantee.Delete(_Id);
                RefreshList(Next);
                // The event carries the Id of the row just deleted, which no longer exists.
                if (AfterDelete != null) AfterDelete(this, new ListEventArgs(_Id));
            }
        }

        private void Archive_Click(object sender, EventArgs e)
        {
            SetArchived(true);
        }

        private void UnArchive_Click(object sender, EventArgs e)
        {
            // A button shared with Delete deletes; it does not also unarchive.
            if (sender != ControlDelete) SetArchived(false);
        }

        private void SetArchived(bool _Archived)
        {
            int GuaranteeId = GetGuaranteeId();
            // The enabled state is checked again, so a click when the action is not offered (link
            // mode, wrong state, no row) does nothing.
            if (GuaranteeId == -1 || (_Archived ? !ControlArchiveState.Enabled : !ControlUnArchiveState.Enabled)) return;
            DataBaseLib.DB.Direct.SetField("GUARANTEE", "Archived", GuaranteeId, _Archived);
            // Only archiving stamps ArchiveDate; unarchiving leaves the last date in place.
            if (_Archived) DataBaseLib.DB.Direct.SetField("GUARANTEE", "ArchiveDate", GuaranteeId, DateTime.Now);
            // Under the Active or Archived tab, the changed guarantor drops out of the list after
            // this reload.
            RefreshList(GetId());
            if (AfterEdit != null) AfterEdit(this, new ListEventArgs(GuaranteeId));
        }

        protected override void DoPrintList()
        {
            // Prints the guarantors of the rows currently loaded, found by their Id_Guarantee, in
            // the default order by name.
            Reports.Guarantee.List(DataBaseLib.DB.IdsCondition("[GUARANTEE].[Id]", Query_List.DataSet.Tables[0], "Id_Guarantee"), DefaultOrderBy());
        }

        protected override void DoPrintFich(int _Id)
        {
            // Prints the guarantor of the selected row; in link mode _Id would be the link row.
            Reports.Guarantee.Fich(GetGuaranteeId());
        }

        protected override void Refreshed()
        {
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(GetId()));
        }

        protected override void SelectionMoved(int _Id)
        {
            if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(_Id));
        }
    }
}
