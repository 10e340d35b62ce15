// CustomGrid: ModDataGridView, a DataGridView that shows the rows it is given (DataSource) in a
// flat web look: plain and odd row colours, a colour for the selected row, a header colour and
// thin cell borders. Cells a CellPainting handler leaves unhandled are painted that way; the
// selected row is reported by the DataGridView itself (SelectedRows, SelectionChanged).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomGrid
{
    public class ModDataGridView : DataGridView
    {
        //----------------------------------------------------------------------------------------
        public enum Appearances
        {
            /// <summary>The DataGridView's own painting.</summary>
            Standard,
            /// <summary>Flat colours from WebFlatAppearance.</summary>
            WebFlat
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Colours of the flat web look.</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class WebFlatLook
        {
            public Color CellBorderColor { get; set; } = Color.White;
            public Color HeaderRowColor { get; set; } = Color.FromArgb(230, 230, 230);
            public Color HeaderTextColor { get; set; } = Color.Black;
            public Color OddRowsColor { get; set; } = Color.FromArgb(240, 240, 240);
            public Color RowsColor { get; set; } = Color.FromArgb(240, 240, 240);
            public Color SelectedRowsColor { get; set; } = Color.FromArgb(230, 230, 250);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Shadow images drawn along the edges of the grid (stretched), corners included.</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ShadowLook
        {
            public Image TopImage { get; set; }
            public Image TopLeftImage { get; set; }
            public Image TopRightImage { get; set; }
            public int TopIntensity { get; set; }
            public bool TopVisible { get; set; }
            public Image BottomImage { get; set; }
            public Image BottomLeftImage { get; set; }
            public Image BottomRightImage { get; set; }
            public int BottomIntensity { get; set; }
            public bool BottomVisible { get; set; }
            public Image LeftImage { get; set; }
            public Image LeftTopImage { get; set; }
            public Image LeftBottomImage { get; set; }
            public int LeftIntensity { get; set; }
            public bool LeftVisible { get; set; }
            public Image RightImage { get; set; }
            public Image RightTopImage { get; set; }
            public Image RightBottomImage { get; set; }
            public int RightIntensity { get; set; }
            public bool RightVisible { get; set; }
        }

        private Appearances FAppearance = Appearances.WebFlat;
        private bool FShowSelectedRow = true;

        //----------------------------------------------------------------------------------------
        public ModDataGridView()
        {
            DoubleBuffered = true;
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        public Appearances Appearance { get { return FAppearance; } set { FAppearance = value; Invalidate(); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WebFlatLook WebFlatAppearance { get; } = new WebFlatLook();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ShadowLook Shadow { get; } = new ShadowLook();
        /// <summary>Room kept around the cells for the shadow images.</summary>
        public Padding ShadowMargin { get; set; } = new Padding(0);
        /// <summary>The selected row takes the selection colour; false paints it like the others.</summary>
        public bool ShowSelectedRow { get { return FShowSelectedRow; } set { FShowSelectedRow = value; Invalidate(); } }
        #endregion

        //----------------------------------------------------------------------------------------
        /// <summary>Cells that the CellPainting handlers left to the grid get the flat web look.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || FAppearance != Appearances.WebFlat || e.ColumnIndex < 0) return;

            Draw.FlatWebCell(e, this);
            DataGridViewPaintParts parts = DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ErrorIcon;
            if (e.RowIndex < 0)
            {
                e.CellStyle.ForeColor = WebFlatAppearance.HeaderTextColor;
            }
            else
            {
                // The selection is already shown by the row colour; keep the normal text colour.
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
            e.Paint(e.ClipBounds, parts);
            e.Handled = true;
        }

        //----------------------------------------------------------------------------------------
        // Mono builds the bound columns again when the bound table is reset (its rows cleared and
        // filled again): a column that comes back keeps what was set on the one it replaces.
        private Dictionary<string, DataGridViewColumn> FRemovedColumns = new Dictionary<string, DataGridViewColumn>();

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            base.OnColumnRemoved(e);
            if (e.Column.DataPropertyName != "") FRemovedColumns[e.Column.Name] = e.Column;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            DataGridViewColumn Old;
            if (!FRemovedColumns.TryGetValue(e.Column.Name, out Old)) return;
            FRemovedColumns.Remove(e.Column.Name);
            e.Column.HeaderText = Old.HeaderText;
            e.Column.Width = Old.Width;
            e.Column.Visible = Old.Visible;
            e.Column.SortMode = Old.SortMode;
            e.Column.DefaultCellStyle = Old.DefaultCellStyle;
        }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            ShadowLook s = Shadow;
            if (s.TopVisible && s.TopImage != null) e.Graphics.DrawImage(s.TopImage, new Rectangle(r.Left, r.Top, r.Width, s.TopImage.Height));
            if (s.BottomVisible && s.BottomImage != null) e.Graphics.DrawImage(s.BottomImage, new Rectangle(r.Left, r.Bottom - s.BottomImage.Height, r.Width, s.BottomImage.Height));
            if (s.LeftVisible && s.LeftImage != null) e.Graphics.DrawImage(s.LeftImage, new Rectangle(r.Left, r.Top, s.LeftImage.Width, r.Height));
            if (s.RightVisible && s.RightImage != null) e.Graphics.DrawImage(s.RightImage, new Rectangle(r.Right - s.RightImage.Width, r.Top, s.RightImage.Width, r.Height));
        }
    }
}
