// TelreRio.Components.PropertyGridListCtrl: the common part of the property-domain lists
// (properties, keys, meters, meter types): a grid bound to a query of the open file, the add /
// edit / delete actions reached from linked buttons, the context menu or a double click, and the
// selected row's Id. Each list gives its SQL, its columns and its actions.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;
using DataGrid = DataBaseLib.DataGrid;

namespace TelreRio.Components
{
    public abstract class PropertyGridListCtrl : UserControl
    {
        protected CustomGrid.ModDataGridView Grid_List;
        protected ContextMenuStrip Menu_List;
        protected ToolStripMenuItem Menu_Add;
        protected ToolStripMenuItem Menu_Edit;
        protected ToolStripMenuItem Menu_Delete;
        protected DB.QueryDataSet Query_List = new DB.QueryDataSet();

        private Control _ControlAdd = null;
        private Control _ControlEdit = null;
        private Control _ControlDelete = null;
        private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();
        private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
        private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();
        private bool _ShowContextMenuStrip = true;
        private string[] _VisibleColumns = new string[0];
        private int _RowHeaderHeight = 35;
        private int _RowsHeight = 30;

        //----------------------------------------------------------------------------------------
        protected PropertyGridListCtrl()
        {
            Grid_List = new CustomGrid.ModDataGridView();
            Menu_List = new ContextMenuStrip();
            Menu_Add = new ToolStripMenuItem("&Ajouter", null, new EventHandler(Menu_Add_Click));
            Menu_Edit = new ToolStripMenuItem("&Modifier", null, new EventHandler(Menu_Edit_Click));
            Menu_Delete = new ToolStripMenuItem("&Supprimer", null, new EventHandler(Menu_Delete_Click));
            Menu_List.Items.AddRange(new ToolStripItem[] { Menu_Add, Menu_Edit, Menu_Delete });
            Menu_List.Opening += new CancelEventHandler(Menu_List_Opening);

            ((ISupportInitialize)Grid_List).BeginInit();
            SuspendLayout();
            Grid_List.Dock = DockStyle.Fill;
            Grid_List.AllowUserToAddRows = false;
            Grid_List.AllowUserToDeleteRows = false;
            Grid_List.AllowUserToResizeRows = false;
            Grid_List.ReadOnly = true;
            Grid_List.MultiSelect = false;
            Grid_List.RowHeadersVisible = false;
            Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid_List.BackgroundColor = Color.WhiteSmoke;
            Grid_List.BorderStyle = BorderStyle.None;
            Grid_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Grid_List.ContextMenuStrip = Menu_List;
            Grid_List.SelectionChanged += new EventHandler(Grid_List_SelectionChanged);
            Grid_List.DoubleClick += new EventHandler(Grid_List_DoubleClick);
            Controls.Add(Grid_List);
            Size = new Size(300, 150);
            ((ISupportInitialize)Grid_List).EndInit();
            ResumeLayout(false);
        }

        //----------------------------------------------------------------------------------------
        // Linked controls and their states
        //----------------------------------------------------------------------------------------
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set { _ControlAdd = value; if (value != null) value.Click += new EventHandler(Menu_Add_Click); }
        }
        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set { _ControlEdit = value; if (value != null) value.Click += new EventHandler(Menu_Edit_Click); }
        }
        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set { _ControlDelete = value; if (value != null) value.Click += new EventHandler(Menu_Delete_Click); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlAddState
        {
            get { return _ControlAddState; }
            set { _ControlAddState = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlEditState
        {
            get { return _ControlEditState; }
            set { _ControlEditState = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.ControlState ControlDeleteState
        {
            get { return _ControlDeleteState; }
            set { _ControlDeleteState = value; }
        }

        //----------------------------------------------------------------------------------------
        // Look
        //----------------------------------------------------------------------------------------
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set { _ShowContextMenuStrip = value; Grid_List.ContextMenuStrip = value ? Menu_List : null; }
        }
        public bool DoubleClickEdit { get; set; } = true;
        public string AdjustedColumnSize { get; set; } = "Title";
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value ?? new string[0]; }
        }
        public int RowHeaderHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
            set { _RowHeaderHeight = value; }
        }
        public int RowsHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
            set { _RowsHeight = value; }
        }
        public Font RowHeaderFont { get; set; } = new Font("Arial", 9, FontStyle.Bold);
        public Font RowsFont { get; set; } = new Font("Arial", 8, FontStyle.Regular);

        /// <summary>The selected row's Id (-1 when none); setting it selects that row.</summary>
        [Browsable(false)]
        public int Id
        {
            get { return GetId(); }
            set { if (value != -1) DataGrid.MoveToIndex(Grid_List, value); }
        }

        [Browsable(false)]
        public int RowCount
        {
            get { return Grid_List.RowCount; }
            set { }
        }

        //----------------------------------------------------------------------------------------
        // What each list gives
        //----------------------------------------------------------------------------------------
        /// <summary>SELECT and FROM lines of the list.</summary>
        protected abstract string[] SelectLines();
        /// <summary>The WHERE line (with its keyword) of the rows to show now.</summary>
        protected abstract string WhereLine();
        /// <summary>The ORDER BY line, or "".</summary>
        protected virtual string OrderByLine() { return ""; }
        /// <summary>Column titles, widths and alignments, once the grid has its columns.</summary>
        protected abstract void SetupColumns();
        /// <summary>Columns shown when VisibleColumns is empty.</summary>
        protected abstract string[] DefaultColumns();
        protected virtual void DoAdd() { }
        protected virtual void DoEdit(int _Id) { }
        protected virtual void DoDelete(int _Id) { }
        /// <summary>Raised after the selection moved, with the Id of the selected row.</summary>
        protected virtual void SelectionMoved(int _Id) { }
        /// <summary>Raised once the rows were loaded again.</summary>
        protected virtual void Refreshed() { }
        /// <summary>Extra rules on the add, edit and delete states (read only, archived...).</summary>
        protected virtual void ExtraControlsState() { }

        //----------------------------------------------------------------------------------------
        // Data
        //----------------------------------------------------------------------------------------
        protected bool DataReady()
        {
            return !DesignMode && DB.Connection.DBIsOpen();
        }

        /// <summary>Builds the query once and binds the grid to its table; later calls do nothing.</summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count != 0 || !DataReady()) return;
            Query_List.Sql.Lines.AddRange(SelectLines());
            Query_List.Sql.Lines.Add("WHERE 0=1");
            string OrderBy = OrderByLine();
            if (OrderBy != "") Query_List.Sql.Lines.Add(OrderBy);
            Query_List.Open();

            Grid_List.DataSource = Query_List.DataSet.Tables[0];
            Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
            DataGrid.ColumnsFont(Grid_List, RowsFont, true);
            SetupColumns();
            foreach (DataGridViewColumn Col in Grid_List.Columns) Col.Width = GfxLib.Screen.Scale.Factor.ToInt(Col.Width);
            ApplyVisibleColumns();
            Grid_List.ColumnHeadersHeight = RowHeaderHeight;
            Grid_List.RowTemplate.Height = RowsHeight;
        }

        protected void ApplyVisibleColumns()
        {
            DataGrid.VisibleColumns(Grid_List, VisibleColumns.Length != 0 ? VisibleColumns : DefaultColumns());
            if (Grid_List.Columns.Contains(AdjustedColumnSize)) DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        /// <summary>Loads the rows again and selects the row AId (or the first one).</summary>
        public void RefreshList(int AId)
        {
            if (DataReady())
            {
                CreateDataSet();
                Query_List.ReplaceWhereLine(WhereLine());
                string OrderBy = OrderByLine();
                if (OrderBy != "")
                {
                    int Index = Query_List.Sql.Lines.FindIndex(l => l.TrimStart().StartsWith("ORDER BY", StringComparison.OrdinalIgnoreCase));
                    if (Index != -1) Query_List.Sql.Lines[Index] = OrderBy; else Query_List.Sql.Lines.Add(OrderBy);
                }
                Query_List.Refresh();
                foreach (DataGridViewRow Row in Grid_List.Rows) Row.Height = RowsHeight;
                ApplyVisibleColumns();
                if (AId != -1) DataGrid.MoveToIndex(Grid_List, AId);
                Refreshed();
            }
            ControlsState();
        }

        public int GetId()
        {
            return DataGrid.GetSelectedRowId(Grid_List);
        }

        public string GetSqlWhereLine()
        {
            return Query_List.GetWhereLine();
        }

        public string GetSqlOrderByLine()
        {
            return Query_List.GetOrderByLine();
        }

        //----------------------------------------------------------------------------------------
        // States
        //----------------------------------------------------------------------------------------
        protected void ControlsState()
        {
            bool Selected = GetId() != -1;
            ControlEditState.Enabled = Selected;
            ControlDeleteState.Enabled = Selected;
            ExtraControlsState();
            if (ControlAdd != null) ControlAdd.Enabled = ControlAddState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = ControlEditState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = ControlDeleteState.Enabled;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (Grid_List != null && Grid_List.Columns.Contains(AdjustedColumnSize)) DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        //----------------------------------------------------------------------------------------
        // Events of the grid and the menu
        //----------------------------------------------------------------------------------------
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
            SelectionMoved(GetId());
        }

        private void Grid_List_DoubleClick(object sender, EventArgs e)
        {
            // Without editing on double click, the double click goes to the control's own event.
            if (DoubleClickEdit) Menu_Edit_Click(sender, e); else OnDoubleClick(e);
        }

        private void Menu_List_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = ControlAddState.Enabled; Menu_Add.Visible = ControlAddState.Visible;
            Menu_Edit.Enabled = ControlEditState.Enabled; Menu_Edit.Visible = ControlEditState.Visible;
            Menu_Delete.Enabled = ControlDeleteState.Enabled; Menu_Delete.Visible = ControlDeleteState.Visible;
        }

        protected void Menu_Add_Click(object sender, EventArgs e)
        {
            if (ControlAddState.Enabled) DoAdd();
        }

        protected void Menu_Edit_Click(object sender, EventArgs e)
        {
            if (ControlEditState.Enabled && GetId() != -1) DoEdit(GetId());
        }

        protected void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (ControlDeleteState.Enabled && GetId() != -1) DoDelete(GetId());
        }

        /// <summary>The Id of the row that follows _Id, else of the row before it, else -1.</summary>
        protected int NeighbourId(int _Id)
        {
            for (int i = 0; i < Grid_List.Rows.Count; i++)
            {
                if (DB.ToInt(Grid_List.Rows[i].Cells["Id"].Value, -1) != _Id) continue;
                if (i + 1 < Grid_List.Rows.Count) return DB.ToInt(Grid_List.Rows[i + 1].Cells["Id"].Value, -1);
                if (i > 0) return DB.ToInt(Grid_List.Rows[i - 1].Cells["Id"].Value, -1);
            }
            return -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Query_List.Dispose();
            base.Dispose(disposing);
        }
    }
}
