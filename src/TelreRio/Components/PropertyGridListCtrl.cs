// TelreRio.Components.PropertyGridListCtrl: the common part of the property-domain lists
// (properties, keys, meters, meter types): a grid bound to a query of the open file, the add /
// edit / delete actions reached from linked buttons, the context menu or a double click (GridListCtrl),
// the visible columns and row heights. Each list gives its SQL, its columns and its actions.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataBaseLib;
using DataGrid = DataBaseLib.DataGrid;

namespace TelreRio.Components
{
    public abstract class PropertyGridListCtrl : GridListCtrl
    {
        private string[] _VisibleColumns = new string[0];
        private int _RowHeaderHeight = 35;
        private int _RowsHeight = 30;

        //----------------------------------------------------------------------------------------
        protected PropertyGridListCtrl()
        {
            Menu_List.Opening += new CancelEventHandler(Menu_List_Opening);

            Grid_List.SelectionChanged += new EventHandler(Grid_List_SelectionChanged);
            Grid_List.DoubleClick += new EventHandler(Grid_List_DoubleClick);
        }

        //----------------------------------------------------------------------------------------
        // Look
        //----------------------------------------------------------------------------------------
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

        //----------------------------------------------------------------------------------------
        // What each list gives
        //----------------------------------------------------------------------------------------
        /// <summary>SELECT and FROM lines of the list.</summary>
        protected abstract string[] SelectLines();
        /// <summary>The WHERE line (with its keyword) of the rows to show now; its values are bound through Query_List.Param.</summary>
        protected abstract string WhereLine();
        /// <summary>The ORDER BY line, or "".</summary>
        protected virtual string OrderByLine() { return ""; }
        /// <summary>Column titles, widths and alignments, once the grid has its columns.</summary>
        protected abstract void SetupColumns();
        /// <summary>Columns shown when VisibleColumns is empty.</summary>
        protected abstract string[] DefaultColumns();
        /// <summary>Extra rules on the add, edit and delete states (read only, archived...).</summary>
        protected virtual void ExtraControlsState() { }

        //----------------------------------------------------------------------------------------
        // Data
        //----------------------------------------------------------------------------------------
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
    }
}
