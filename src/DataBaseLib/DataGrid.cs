// DataBaseLib.DataGrid: helpers for the DataGridView lists bound to a query (DB.QueryDataSet):
// visible columns, fonts, sorting, and moving to / reading the Id of the selected row.
using System.Drawing;
using System.Windows.Forms;

namespace DataBaseLib
{
    public class DataGrid
    {
        //------------------------------------------------------------------------------------
        /// <summary>Shows only the named columns, in the order of the list.</summary>
        public static void VisibleColumns(DataGridView _Grid, string[] _Columns)
        {
            // An entry is a column name, or "Name:Width" to give the column its width too.
            string[] Names = System.Array.ConvertAll(_Columns, c => c.Split(':')[0]);
            foreach (DataGridViewColumn Column in _Grid.Columns)
                Column.Visible = System.Array.IndexOf(Names, Column.Name) != -1;
            // Mono sorts the columns again at each DisplayIndex set and leaves two columns of one
            // DisplayIndex in no set order: there each shown column goes past the last one in turn.
            bool Mono = System.Type.GetType("Mono.Runtime") != null;
            int Index = 0;
            for (int i = 0; i < _Columns.Length; i++)
            {
                if (!_Grid.Columns.Contains(Names[i])) continue;
                _Grid.Columns[Names[i]].DisplayIndex = Mono ? _Grid.Columns.Count : Index++;
                string[] Parts = _Columns[i].Split(':');
                int Width;
                if (Parts.Length > 1 && int.TryParse(Parts[1], out Width)) _Grid.Columns[Names[i]].Width = Width;
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Gives the column _ColumnName the width left by the other visible columns, so the
        /// rows fill the grid without a horizontal scroll bar.
        /// </summary>
        public static void NoScrollResizeColumn(DataGridView _Grid, string _ColumnName)
        {
            if (!_Grid.Columns.Contains(_ColumnName)) return;
            int Width = _Grid.ClientSize.Width - 2;
            if (_Grid.RowHeadersVisible) Width -= _Grid.RowHeadersWidth;
            foreach (Control Child in _Grid.Controls)
                if (Child is VScrollBar && Child.Visible) Width -= Child.Width;
            foreach (DataGridViewColumn Column in _Grid.Columns)
                if (Column.Visible && Column.Name != _ColumnName) Width -= Column.Width;
            _Grid.Columns[_ColumnName].Width = System.Math.Max(Width, _Grid.Columns[_ColumnName].MinimumWidth);
        }

        //------------------------------------------------------------------------------------
        /// <summary>Font of the rows: of the grid, and with _EveryColumn of each column too.</summary>
        public static void ColumnsFont(DataGridView _Grid, Font _Font, bool _EveryColumn)
        {
            _Grid.DefaultCellStyle.Font = _Font;
            _Grid.RowsDefaultCellStyle.Font = _Font;
            if (_EveryColumn)
                foreach (DataGridViewColumn Column in _Grid.Columns) Column.DefaultCellStyle.Font = _Font;
        }

        //------------------------------------------------------------------------------------
        /// <summary>Stops sorting by a click on the headers; with _Programmatic the code can still sort.</summary>
        public static void DisableColumnSort(DataGridView _Grid, bool _Programmatic)
        {
            foreach (DataGridViewColumn Column in _Grid.Columns)
                Column.SortMode = _Programmatic ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>"ASC" or "DESC" for the grid's current sort.</summary>
        public static string GetSortOrderSqlExpression(DataGridView _Grid)
        {
            return _Grid.SortOrder == SortOrder.Descending ? "DESC" : "ASC";
        }

        //------------------------------------------------------------------------------------
        /// <summary>Id (column "Id") of the selected row, or -1 when no row is selected.</summary>
        public static int GetSelectedRowId(DataGridView _Grid)
        {
            if (_Grid.CurrentRow == null || !_Grid.Columns.Contains("Id")) return -1;
            object Value = _Grid.CurrentRow.Cells["Id"].Value;
            return DB.ToInt(Value, -1);
        }

        /// <summary>Selects the row whose Id is _Id; false when there is none.</summary>
        public static bool MoveToIndex(DataGridView _Grid, int _Id)
        {
            if (!_Grid.Columns.Contains("Id")) return false;
            foreach (DataGridViewRow Row in _Grid.Rows)
            {
                if (DB.ToInt(Row.Cells["Id"].Value, -1) != _Id) continue;
                foreach (DataGridViewCell Cell in Row.Cells)
                    if (Cell.Visible)
                    {
                        _Grid.CurrentCell = Cell;
                        Row.Selected = true;
                        return true;
                    }
            }
            return false;
        }
    }
}
