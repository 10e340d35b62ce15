// TelreRio.Components.GridListCtrl: the common part of PropertyGridListCtrl and ExpensesGridListCtrl:
// a read-only grid bound to a query of the open file, its context menu with the add / edit / delete
// actions, the linked buttons that run them and follow their states, and the selected row's Id.
// Each list gives its query, its columns, its states and its actions.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;
using DataGrid = DataBaseLib.DataGrid;

namespace TelreRio.Components
{
    public abstract class GridListCtrl : UserControl
    {
        /// <summary>
        /// The grid and the three menu items are protected so each list can add its own columns,
        /// events and items. The constructor creates them before anything else uses them.
        /// </summary>
        protected CustomGrid.ModDataGridView Grid_List;
        protected ContextMenuStrip Menu_List;
        protected ToolStripMenuItem Menu_Add;
        protected ToolStripMenuItem Menu_Edit;
        protected ToolStripMenuItem Menu_Delete;
        /// <summary>
        /// This query supplies the lines returned by GetSqlWhereLine and GetSqlOrderByLine. The
        /// control owns it and disposes it in Dispose.
        /// </summary>
        protected DB.QueryDataSet Query_List = new DB.QueryDataSet();

        /// <summary>
        /// These are optional buttons linked through ControlAdd, ControlEdit and ControlDelete.
        /// While they are null, only the context menu runs the actions.
        /// </summary>
        private Control _ControlAdd = null;
        private Control _ControlEdit = null;
        private Control _ControlDelete = null;
        /// <summary>
        /// The click handlers read these states before acting. Each starts as a fresh instance, so
        /// the three actions are governed by separate objects unless a caller assigns a shared one.
        /// </summary>
        private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();
        private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
        private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();
        private bool _ShowContextMenuStrip = true;

        //----------------------------------------------------------------------------------------
        /// <summary>
        /// The grid (filling the control) and its menu with add, edit and delete; the list adds its
        /// own menu items, grid events and panels after these.
        /// </summary>
        protected GridListCtrl()
        {
            Grid_List = new CustomGrid.ModDataGridView();
            Menu_List = new ContextMenuStrip();
            // Each menu item is wired to the same handler that a linked button's Click gets. Both
            // paths therefore pass through the same state and selection checks.
            Menu_Add = new ToolStripMenuItem("&Ajouter", null, new EventHandler(Menu_Add_Click));
            Menu_Edit = new ToolStripMenuItem("&Modifier", null, new EventHandler(Menu_Edit_Click));
            Menu_Delete = new ToolStripMenuItem("&Supprimer", null, new EventHandler(Menu_Delete_Click));
            Menu_List.Items.AddRange(new ToolStripItem[] { Menu_Add, Menu_Edit, Menu_Delete });

            ((ISupportInitialize)Grid_List).BeginInit();
            SuspendLayout();
            Grid_List.Dock = DockStyle.Fill;
            Grid_List.AllowUserToAddRows = false;
            Grid_List.AllowUserToDeleteRows = false;
            Grid_List.AllowUserToResizeRows = false;
            Grid_List.ReadOnly = true;
            Grid_List.MultiSelect = false;
            Grid_List.RowHeadersVisible = false;
            // Full-row selection with MultiSelect off leaves at most one selected row, which is
            // the one GetId reads.
            Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid_List.BackgroundColor = Color.WhiteSmoke;
            Grid_List.BorderStyle = BorderStyle.None;
            Grid_List.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The menu is attached here to match the true default of ShowContextMenuStrip.
            Grid_List.ContextMenuStrip = Menu_List;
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
            // A non-null control has its Click subscribed to the add handler, so pressing it still
            // obeys ControlAddState. Assigning null only clears the stored reference.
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
            // False detaches the menu from the grid and true reattaches it. The menu items
            // themselves are kept either way.
            set { _ShowContextMenuStrip = value; Grid_List.ContextMenuStrip = value ? Menu_List : null; }
        }
        public bool DoubleClickEdit { get; set; } = true;
        public string AdjustedColumnSize { get; set; } = "Title";
        public Font RowHeaderFont { get; set; } = new Font("Arial", 9, FontStyle.Bold);
        public Font RowsFont { get; set; } = new Font("Arial", 8, FontStyle.Regular);

        /// <summary>The selected row's Id (-1 when none); setting it selects that row.</summary>
        [Browsable(false)]
        public int Id
        {
            get { return GetId(); }
            // A value of -1 is ignored, so setting Id to "none" leaves the current selection
            // unchanged.
            set { if (value != -1) DataGrid.MoveToIndex(Grid_List, value); }
        }

        [Browsable(false)]
        public int RowCount
        {
            get { return Grid_List.RowCount; }
            // Assignments have no effect; the value always comes from the grid's current row
            // count.
            set { }
        }

        //----------------------------------------------------------------------------------------
        // What each list gives
        //----------------------------------------------------------------------------------------
        protected virtual void DoAdd() { }
        /// <summary>
        /// The handlers call DoEdit and DoDelete only with an Id other than -1, so overrides
        /// receive a selected row's Id.
        /// </summary>
        protected virtual void DoEdit(int _Id) { }
        protected virtual void DoDelete(int _Id) { }
        /// <summary>Raised after the selection moved, with the Id of the selected row.</summary>
        protected virtual void SelectionMoved(int _Id) { }
        /// <summary>Raised once the rows were loaded again.</summary>
        protected virtual void Refreshed() { }

        //----------------------------------------------------------------------------------------
        // Data
        //----------------------------------------------------------------------------------------
        protected bool DataReady()
        {
            // This is true only at run time, outside the designer, and while the database
            // connection reports itself open.
            return !DesignMode && DB.Connection.DBIsOpen();
        }

        public virtual int GetId()
        {
            // GetId is virtual, so a list can take its Id some other way. The Id property and the
            // action handlers both go through it.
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
        // Actions
        //----------------------------------------------------------------------------------------
        protected void Menu_Add_Click(object sender, EventArgs e)
        {
            // Add needs only its enabled state. Edit and delete below also need a selected row,
            // checked through GetId() != -1.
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
            // For rows with Ids 4, 7 and 9, NeighbourId(7) gives 9 and NeighbourId(9) gives 7. For
            // a single row 4, NeighbourId(4) finds no row after or before it, so the loop ends and
            // returns -1; an Id not found also gives -1.
            for (int i = 0; i < Grid_List.Rows.Count; i++)
            {
                // Rows are matched by their cell named "Id", so every list's grid needs a column
                // with that name.
                if (DB.ToInt(Grid_List.Rows[i].Cells["Id"].Value, -1) != _Id) continue;
                if (i + 1 < Grid_List.Rows.Count) return DB.ToInt(Grid_List.Rows[i + 1].Cells["Id"].Value, -1);
                if (i > 0) return DB.ToInt(Grid_List.Rows[i - 1].Cells["Id"].Value, -1);
            }
            return -1;
        }

        protected override void Dispose(bool disposing)
        {
            // The query is disposed only when disposing is true, before the base class releases
            // the grid and the other child controls.
            if (disposing) Query_List.Dispose();
            base.Dispose(disposing);
        }
    }
}
