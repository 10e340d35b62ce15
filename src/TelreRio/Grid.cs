/*
 * Custom painting of grid cells that combine tenant, property and owner descriptions. For the four
 * combined column names it draws the flat cell background, then stacks one small shadowed text
 * line for each part the column name contains. It reads the row's TenantDesc, PropertyDesc and
 * OwnerDesc cells and marks the paint event handled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

using GfxLib;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;

using Screen = GfxLib.Screen;

namespace TelreRio
{
    public class Grid
    {

        public Grid()
        {

        }

        public class CellPainting
        {
            public CellPainting()
            {

            }

            public class Draw
            {
                //Custom cell
                public static void TenantPropertyOwner(CustomGrid.ModDataGridView _DataGridView, DataGridViewCellPaintingEventArgs e)
                {
                    // Only these four columns and data rows (RowIndex >= 0) are painted here.
                    // Header rows and other columns leave e.Handled untouched and keep the default
                    // painting.
                    if ((_DataGridView.Columns[e.ColumnIndex].Name == "TenantPropertyOwner" || _DataGridView.Columns[e.ColumnIndex].Name == "PropertyOwner" || _DataGridView.Columns[e.ColumnIndex].Name == "TenantProperty" || _DataGridView.Columns[e.ColumnIndex].Name == "TenantOwner") && !(e.RowIndex < 0))
                    {
                        e.Handled = false;

                        CustomGrid.Draw.FlatWebCell(e, _DataGridView);

                        int FirstHeight = 0;
                        // Unscaled top offset: in rows of scaled height 45, the two-part columns
                        // start 8 units lower. TenantPropertyOwner starts at the top.
                        if ((_DataGridView.RowTemplate.Height == Screen.Scale.Factor.ToInt(45)) && (_DataGridView.Columns[e.ColumnIndex].Name != "TenantPropertyOwner")) FirstHeight = 8;

                        // Unscaled line step of 12, or 14 for the three-line column. For
                        // TenantPropertyOwner the tenant is drawn at 2, the property at 16 and the
                        // owner at 30 before scaling.
                        int line_inc = 12;
                        if (_DataGridView.Columns[e.ColumnIndex].Name == "TenantPropertyOwner") line_inc = 14;
                        // Arial 7 pt, or 7.5 pt when the cell font is 8 pt, scaled by the screen
                        // factor at each draw.
                        Font FGridFont = new Font("Arial", 7 + (e.CellStyle.Font.Size == 8 ? 0.5f : 0), FontStyle.Regular);
                        // Parts are matched by substring, so the drawing order tenant, property,
                        // owner comes from the order of these blocks. Each block needs its Desc
                        // cell in the row with a non-null value, since ToString is called on it.
                        if (_DataGridView.Columns[e.ColumnIndex].Name.IndexOf("Tenant") != -1)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, _DataGridView.Rows[e.RowIndex].Cells["TenantDesc"].Value.ToString(), Screen.Scale.Factor.ToFont(FGridFont), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + Screen.Scale.Factor.ToInt(2), e.CellBounds.Top + Screen.Scale.Factor.ToInt(2 + FirstHeight), e.CellBounds.Width - Screen.Scale.Factor.ToInt(4), Screen.Scale.Factor.ToInt(12)), CustomGrid.Tools.DataGridViewContentAlignmentToContentAlignment(e.CellStyle.Alignment), TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                            FirstHeight += line_inc;
                        }

                        if (_DataGridView.Columns[e.ColumnIndex].Name.IndexOf("Property") != -1)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, _DataGridView.Rows[e.RowIndex].Cells["PropertyDesc"].Value.ToString(), Screen.Scale.Factor.ToFont(FGridFont), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + Screen.Scale.Factor.ToInt(2), e.CellBounds.Top + Screen.Scale.Factor.ToInt(2 + FirstHeight), e.CellBounds.Width - Screen.Scale.Factor.ToInt(4), Screen.Scale.Factor.ToInt(12)), CustomGrid.Tools.DataGridViewContentAlignmentToContentAlignment(e.CellStyle.Alignment), TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                            FirstHeight += line_inc;
                        }

                        if (_DataGridView.Columns[e.ColumnIndex].Name.IndexOf("Owner") != -1)
                        {
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, _DataGridView.Rows[e.RowIndex].Cells["OwnerDesc"].Value.ToString(), Screen.Scale.Factor.ToFont(FGridFont), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + Screen.Scale.Factor.ToInt(2), e.CellBounds.Top + Screen.Scale.Factor.ToInt(2 + FirstHeight), e.CellBounds.Width - Screen.Scale.Factor.ToInt(4), Screen.Scale.Factor.ToInt(12)), CustomGrid.Tools.DataGridViewContentAlignmentToContentAlignment(e.CellStyle.Alignment), TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        }



                        // Set last so the grid does not paint its default content over the custom
                        // text.
                        e.Handled = true;
                    }
                }


            }


        }
    }
}
