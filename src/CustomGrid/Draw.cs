// CustomGrid: Draw, the flat web painting of a cell, for ModDataGridView and for the
// CellPainting handlers that draw their own text over it; Tools, small conversions.
using System.Drawing;
using System.Windows.Forms;

namespace CustomGrid
{
    public static class Draw
    {
        //----------------------------------------------------------------------------------------
        /// <summary>Background of a cell in the grid's flat colours: header, selected row, odd or
        /// plain row; the cell borders in CellBorderColor.</summary>
        public static void FlatWebCell(DataGridViewCellPaintingEventArgs e, ModDataGridView _Grid)
        {
            ModDataGridView.WebFlatLook look = _Grid.WebFlatAppearance;
            Color back;
            if (e.RowIndex < 0)
                back = look.HeaderRowColor;
            else if (_Grid.ShowSelectedRow && _Grid.Rows[e.RowIndex].Selected)
                back = look.SelectedRowsColor;
            else
                back = e.RowIndex % 2 == 1 ? look.OddRowsColor : look.RowsColor;
            FlatWebCellBackground(e.Graphics, e.CellBounds, back, look.CellBorderColor, false, true);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Fills the cell with _Color; _BorderTopLeft draws the border on its top and left
        /// sides, _BorderBottomRight on its bottom and right sides.</summary>
        public static void FlatWebCellBackground(Graphics _Graphics, Rectangle _Bounds, Color _Color, Color _BorderColor, bool _BorderTopLeft, bool _BorderBottomRight)
        {
            using (SolidBrush b = new SolidBrush(_Color))
                _Graphics.FillRectangle(b, _Bounds);
            using (Pen p = new Pen(_BorderColor))
            {
                if (_BorderTopLeft)
                {
                    _Graphics.DrawLine(p, _Bounds.Left, _Bounds.Top, _Bounds.Right - 1, _Bounds.Top);
                    _Graphics.DrawLine(p, _Bounds.Left, _Bounds.Top, _Bounds.Left, _Bounds.Bottom - 1);
                }
                if (_BorderBottomRight)
                {
                    _Graphics.DrawLine(p, _Bounds.Left, _Bounds.Bottom - 1, _Bounds.Right - 1, _Bounds.Bottom - 1);
                    _Graphics.DrawLine(p, _Bounds.Right - 1, _Bounds.Top, _Bounds.Right - 1, _Bounds.Bottom - 1);
                }
            }
        }
    }

    //------------------------------------------------------------------------------------------
    public static class Tools
    {
        //----------------------------------------------------------------------------------------
        /// <summary>The same alignment as a ContentAlignment (NotSet gives MiddleLeft).</summary>
        public static ContentAlignment DataGridViewContentAlignmentToContentAlignment(DataGridViewContentAlignment _Alignment)
        {
            if (_Alignment == DataGridViewContentAlignment.NotSet) return ContentAlignment.MiddleLeft;
            // Both enumerations use the same values (TopLeft = 1 ... BottomRight = 1024).
            return (ContentAlignment)(int)_Alignment;
        }
    }
}
