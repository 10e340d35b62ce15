// MiscCtrl: DataStringListCtrl (a drawn list of texts with ids and tags, a tag giving its font,
// colour and image), TreeView (the standard tree with a lighter look), TreePanelsCtrl (a tree of
// PageContainer pages beside the page chosen) and VersionsCompareViewer (the table of the
// features of each edition).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    //============================================================================================
    public class DataStringListCtrl : Control
    {
        public class Item
        {
            public class Object
            {
                public int Id = -1;
                public string Name = "";
                public string Text = "";
                public string Tag = "";
            }
        }

        public class Tag
        {
            public class Object
            {
                public string Name = "";
                public Font Font;
                public Color ForeColor = Color.Black;
                public Image Image;
            }
        }

        public delegate void IndexChangedEventHandler(object sender, EventArgs e);
        public event IndexChangedEventHandler IndexChanged;

        /// <summary>
        /// Index of the highlighted item, or -1 for none; the SelectedIndex setter keeps it between
        /// -1 and Count-1 at the moment it is set.
        /// </summary>
        private int _SelectedIndex = -1;
        /// <summary>
        /// Index of the item drawn in the top row; SetVisibleItem, the mouse wheel and Clear move
        /// it, and OnPaint and OnMouseDown both count rows from it.
        /// </summary>
        private int _Top = 0;

        //----------------------------------------------------------------------------------------
        public DataStringListCtrl()
        {
            // With UserPaint and double buffering, OnPaint draws everything. ResizeRedraw repaints
            // on every resize because the number of visible rows depends on Height. Selectable
            // lets Focus in OnMouseDown take the keyboard focus that the arrow keys need.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
        }

        #region Propriétés
        /// <summary>
        /// Content serialization makes the designer write the list's entries into this read-only
        /// list rather than assigning a new list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Item.Object> Items { get; } = new List<Item.Object>();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Tag.Object> TagsList { get; } = new List<Tag.Object>();
        /// <summary>
        /// Added to Font.Height to give the row height, so a font 13 px high gives rows 13 + 5 = 18
        /// px.
        /// </summary>
        public int LineSpacing { get; set; } = 5;
        public Color SelectColor { get; set; } = Color.Lavender;
        public Color ScrollBarColor { get; set; } = Color.WhiteSmoke;
        public Color ScrollBarCursorColor { get; set; } = Color.Gold;
        public Color ScrollBarOverCursorColor { get; set; } = Color.WhiteSmoke;
        /// <summary>
        /// Applied to the Graphics at the start of every OnPaint.
        /// </summary>
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public int Count { get { return Items.Count; } }

        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                // Any value outside the list becomes -1. For example, with 3 items, setting 5
                // clears the selection.
                int V = (value >= 0 && value < Items.Count) ? value : -1;
                // Setting the current index again neither repaints nor raises IndexChanged.
                if (V == _SelectedIndex) return;
                _SelectedIndex = V;
                Invalidate();
                IndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns -1 when nothing is selected.
        /// </summary>
        public int SelectedId { get { return _SelectedIndex < 0 ? -1 : Items[_SelectedIndex].Id; } }
        /// <summary>
        /// Returns "" both when nothing is selected and when the item's Tag is null.
        /// </summary>
        public string SelectedTag { get { return _SelectedIndex < 0 ? "" : Items[_SelectedIndex].Tag ?? ""; } }
        #endregion

        //----------------------------------------------------------------------------------------
        public void Add(int _Id, string _Text, string _Tag)
        {
            // A null text or tag is stored as "", so drawing and the name comparison in TagOf
            // never meet null. Adding changes neither the selection nor _Top.
            Items.Add(new Item.Object { Id = _Id, Text = _Text ?? "", Tag = _Tag ?? "" });
            Invalidate();
        }

        public void Clear()
        {
            // Clearing the list also resets _Top. Without that, a later, shorter list would start
            // drawing past its end.
            Items.Clear();
            _Top = 0;
            // Goes through the setter, so IndexChanged fires if an item was selected.
            SelectedIndex = -1;
            Invalidate();
        }

        /// <summary>Scrolls so that the item is in sight.</summary>
        public void SetVisibleItem(int _Index)
        {
            // Indices outside the list are ignored.
            if (_Index < 0 || _Index >= Items.Count) return;
            // Counts only whole rows, and never fewer than 1. Example: Height 100 and row height
            // 18 give 5 rows; showing index 7 with _Top 0 sets _Top to 7 - 5 + 1 = 3, so items 3
            // to 7 are in sight.
            int Rows = Math.Max(1, Height / LineHeight);
            if (_Index < _Top) _Top = _Index;
            else if (_Index >= _Top + Rows) _Top = _Index - Rows + 1;
            Invalidate();
        }

        /// <summary>
        /// Recomputed from the current Font on each use.
        /// </summary>
        private int LineHeight { get { return Font.Height + LineSpacing; } }

        private Tag.Object TagOf(Item.Object _I)
        {
            // The first tag whose Name equals the item's Tag wins. An item with an empty Tag gets
            // no tag, even if one is named "".
            foreach (Tag.Object T in TagsList) if (T.Name == _I.Tag && _I.Tag != "") return T;
            return null;
        }

        //----------------------------------------------------------------------------------------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Focuses the control so that the arrow keys then reach OnKeyDown.
            Focus();
            // Only Y counts, so a click on the scroll strip also selects by row. Example: _Top 4,
            // Y 40 and rows of 18 give item 4 + 2 = 6. A click below the last item clears the
            // selection.
            int I = _Top + e.Y / LineHeight;
            SelectedIndex = I < Items.Count ? I : -1;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int Rows = Math.Max(1, Height / LineHeight);
            // Each wheel event moves one item, whatever the size of Delta; a positive Delta
            // scrolls up. The result is clamped to 0..Count-Rows, so 10 items with 5 rows allow
            // _Top up to 5. The selection is left unchanged.
            _Top = Math.Max(0, Math.Min(Math.Max(0, Items.Count - Rows), _Top - Math.Sign(e.Delta)));
            Invalidate();
        }

        /// <summary>
        /// Marks Up and Down as input keys so they reach OnKeyDown instead of moving focus to
        /// another control.
        /// </summary>
        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // With no selection, -1 < Count-1 holds, so Down selects item 0. Up does nothing at
            // item 0 or with no selection. Each move then scrolls the new item into sight.
            if (e.KeyCode == Keys.Down && _SelectedIndex < Items.Count - 1) { SelectedIndex = _SelectedIndex + 1; SetVisibleItem(_SelectedIndex); }
            if (e.KeyCode == Keys.Up && _SelectedIndex > 0) { SelectedIndex = _SelectedIndex - 1; SetVisibleItem(_SelectedIndex); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            G.TextRenderingHint = TextRendering;
            // A back colour with zero alpha is not filled, which lets the transparent-back-colour
            // style show the parent.
            if (BackColor.A > 0) using (SolidBrush B = new SolidBrush(BackColor)) G.FillRectangle(B, ClientRectangle);
            int H = LineHeight, Rows = Math.Max(1, Height / H);
            // The bar only appears when more items exist than whole rows. Rows then stop 6 px
            // short of the right edge: a 5 px bar plus a 1 px gap.
            bool Scroll = Items.Count > Rows;
            int W = Scroll ? Width - 6 : Width;
            // Stops at the first row whose top is below Height, so a partial last row is still
            // drawn and clipped.
            for (int i = _Top; i < Items.Count && (i - _Top) * H < Height; i++)
            {
                Item.Object It = Items[i];
                Rectangle R = new Rectangle(0, (i - _Top) * H, W, H);
                if (i == _SelectedIndex) using (SolidBrush B = new SolidBrush(SelectColor)) G.FillRectangle(B, R);
                Tag.Object T = TagOf(It);
                int X = 2;
                // The tag's image is drawn at its own size, centred vertically in the row. The
                // text then starts 2 px after it.
                if (T != null && T.Image != null) { G.DrawImage(T.Image, X, R.Y + (H - T.Image.Height) / 2, T.Image.Width, T.Image.Height); X += T.Image.Width + 2; }
                // Uses the tag's font when it has one, else the control's font. A matched tag
                // always supplies the colour, its ForeColor, which defaults to black. The text is
                // trimmed with an ellipsis to the row width W.
                MiscDraw.Text(G, It.Text, T != null && T.Font != null ? T.Font : Font, T != null ? T.ForeColor : ForeColor,
                              new RectangleF(X, R.Y, W - X, H), ContentAlignment.MiddleLeft, StringTrimming.EllipsisCharacter, Color.Transparent, 0);
            }
            if (Scroll)
            {
                using (SolidBrush B = new SolidBrush(ScrollBarColor)) G.FillRectangle(B, Width - 5, 0, 5, Height);
                // The thumb height is proportional to the visible share, with a minimum of 10 px.
                // Example: Height 100, 5 rows and 20 items give 25 px.
                int CH = Math.Max(10, Height * Rows / Items.Count);
                // Maps _Top from 0..Count-Rows onto 0..Height-CH. In the same example, _Top 15
                // gives (100 - 25) * 15 / 15 = 75, at the bottom. Max(1) guards the division.
                int CY = (Height - CH) * _Top / Math.Max(1, Items.Count - Rows);
                using (SolidBrush B = new SolidBrush(ScrollBarCursorColor)) G.FillRectangle(B, Width - 5, CY, 5, CH);
            }
        }
    }

    //============================================================================================
    public class TreeView : System.Windows.Forms.TreeView
    {
        private bool _VistaStyle = false;

        /// <summary>Lighter look: no lines, whole-row selection, hot tracking.</summary>
        public bool VistaStyle
        {
            get { return _VistaStyle; }
            // Setting true turns on HotTracking and FullRowSelect. Setting false only stores the
            // flag and leaves both properties as they are.
            set { _VistaStyle = value; if (value) { HotTracking = true; FullRowSelect = true; } }
        }
    }

    //============================================================================================
    public class TreePanelsCtrl : UserControl
    {
        public enum ControleType { TreeView = 0, WebFlatStringList }

        /// <summary>
        /// Each node's Name is the Name of its page, which is how the AfterSelect handler and
        /// SelectName find pages.
        /// </summary>
        private System.Windows.Forms.TreeView _Tree = new System.Windows.Forms.TreeView();
        private Label _MustExpand = new Label();
        private Panel _Shadow = new Panel();
        /// <summary>
        /// Name of the page last requested, or "" for none.
        /// </summary>
        private string _SelectPage = "";
        /// <summary>
        /// Remembered so that CreateTree can expand a rebuilt tree.
        /// </summary>
        private bool _TreeExpanded = true;

        //----------------------------------------------------------------------------------------
        public TreePanelsCtrl()
        {
            _Tree.Dock = DockStyle.Left;
            _Tree.Width = 250;
            _Tree.HideSelection = false;
            _Tree.FullRowSelect = true;
            _Tree.BorderStyle = BorderStyle.None;
            // Any selection, by the user or through SelectName, shows the page whose Name matches
            // the node.
            _Tree.AfterSelect += (s, e) => { if (e.Node != null) ShowPage(e.Node.Name); };
            _Shadow.Dock = DockStyle.Left;
            _Shadow.Width = 4;
            _Shadow.BackColor = Color.Gainsboro;
            _MustExpand.Dock = DockStyle.Fill;
            _MustExpand.TextAlign = ContentAlignment.MiddleCenter;
            _MustExpand.ForeColor = Color.Gray;
            _MustExpand.Visible = false;
            // WinForms docks the last-added control first. So the tree takes the left edge, the
            // shadow sits to its right, and _MustExpand fills the rest.
            Controls.Add(_MustExpand);
            Controls.Add(_Shadow);
            Controls.Add(_Tree);
        }

        #region Propriétés
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<PageContainer> Pages { get; } = new List<PageContainer>();
        public bool Active { get; set; } = true;
        public ControleType SelectControleType { get; set; } = ControleType.TreeView;
        public string MustExpandText { get { return _MustExpand.Text; } set { _MustExpand.Text = value; } }
        public Color TreeBackColor { get { return _Tree.BackColor; } set { _Tree.BackColor = value; } }
        public int TreeWidth { get { return _Tree.Width; } set { _Tree.Width = value; } }
        /// <summary>
        /// Applies at once to the current nodes and is also kept for the next CreateTree.
        /// </summary>
        public bool TreeExpanded { get { return _TreeExpanded; } set { _TreeExpanded = value; if (value) _Tree.ExpandAll(); else _Tree.CollapseAll(); } }
        public bool TreeRightShadowVisible { get { return _Shadow.Visible; } set { _Shadow.Visible = value; } }
        /// <summary>Name of the page shown.</summary>
        public string SelectPage { get { return _SelectPage; } set { _SelectPage = value ?? ""; } }
        public int SelectedPageIndex
        {
            // Looks for the first page with that name, whether active or not, and returns -1 if
            // none matches.
            get { for (int i = 0; i < Pages.Count; i++) if (Pages[i].Name == _SelectPage) return i; return -1; }
            // Out-of-range values are ignored. Like SelectPage, this only stores a name.
            set { if (value >= 0 && value < Pages.Count) _SelectPage = Pages[value].Name; }
        }
        #endregion

        //----------------------------------------------------------------------------------------
        /// <summary>Builds the tree from Pages: a page of level n goes under the last page of level n-1.</summary>
        public void CreateTree()
        {
            _Tree.Nodes.Clear();
            // Parents[k] holds the last node placed at level k.
            List<TreeNode> Parents = new List<TreeNode>();
            foreach (PageContainer P in Pages)
            {
                // Inactive pages are hidden and get no node. Their deeper pages then attach under
                // the previous node of the level above, if there is one.
                if (!P.Active) { P.Visible = false; continue; }
                TreeNode N = new TreeNode(P.Text) { Name = P.Name };
                // Negative levels count as level 0.
                int L = Math.Max(0, P.Level);
                // Levels 0, 1, 2, 1 give A as a root, B under A, C under B and D under A. A level
                // jumping past the known depth, such as 0 then 2, makes the node a root.
                if (L == 0 || Parents.Count < L) _Tree.Nodes.Add(N); else Parents[L - 1].Nodes.Add(N);
                // Drops deeper entries so later nodes never hang under an older branch. After C,
                // Parents is [A, B, C]; D at level 1 cuts it to [A] and then adds D.
                if (Parents.Count > L) Parents.RemoveRange(L, Parents.Count - L);
                Parents.Add(N);
            }
            if (_TreeExpanded) _Tree.ExpandAll();
            // With no page remembered, the first page in Pages is tried, even if it is inactive.
            SelectName(_SelectPage != "" ? _SelectPage : (Pages.Count > 0 ? Pages[0].Name : ""));
        }

        /// <summary>Selects the tree's node of a page, which shows the page.</summary>
        public void SelectName(string _Name)
        {
            // Searches every level by node Name; a null name is searched as "".
            TreeNode[] Found = _Tree.Nodes.Find(_Name ?? "", true);
            // Setting SelectedNode shows the page through AfterSelect. When no node has the name,
            // for example an inactive page or a tree not yet built, the page is shown directly
            // instead.
            if (Found.Length > 0) _Tree.SelectedNode = Found[0];
            else ShowPage(_Name);
        }

        private void ShowPage(string _Name)
        {
            _SelectPage = _Name ?? "";
            PageContainer Shown = null;
            foreach (PageContainer P in Pages)
            {
                // Only an active page with the requested name is made visible; every other page is
                // hidden.
                bool V = P.Name == _SelectPage && P.Active;
                // BringToFront makes the page dock after the tree and shadow, so Fill takes the
                // space to their right.
                if (V) { Shown = P; P.Dock = DockStyle.Fill; P.BringToFront(); }
                P.Visible = V;
            }
            // The message shows when no page is shown or when the shown page has MustExpand set.
            // It is brought to front so it covers the page.
            _MustExpand.Visible = Shown == null || Shown.MustExpand;
            if (_MustExpand.Visible) _MustExpand.BringToFront();
        }
    }

    //============================================================================================
    public class VersionsCompareViewer : Control
    {
        /// <summary>
        /// One row per feature; each VersionN flag tells whether edition N has that feature.
        /// </summary>
        public class Item
        {
            public class Object
            {
                public string Text { get; set; } = "";
                public bool Version1 { get; set; }
                public bool Version2 { get; set; }
                public bool Version3 { get; set; }
                public bool Version4 { get; set; }
            }
        }

        public VersionsCompareViewer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        #region Propriétés
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Item.Object> Items { get; } = new List<Item.Object>();
        /// <summary>
        /// When null, a green check character is drawn instead.
        /// </summary>
        public Image CheckImage { get; set; }
        public int RowsHeight { get; set; } = 30;
        /// <summary>
        /// Width of the feature-text column; each visible version then gets a column
        /// VersionTitleSize.Width wide.
        /// </summary>
        public int FeatureWidth { get; set; } = 370;
        public Font FeatureTextFont { get; set; } = new Font("Arial", 8F);
        public Color FeatureTextColor { get; set; } = Color.DimGray;
        public TextRenderingHint FeatureTextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color FeatureTextShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
        public int FeatureTextShadowDepth { get; set; } = 0;
        public Color HorizontalLinesColor { get; set; } = Color.Gainsboro;
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Size VersionTitleSize { get; set; } = new Size(110, 30);
        public Font VersionTitleFont { get; set; } = new Font("Arial", 8F, FontStyle.Bold);
        public Color VersionTitleColor { get; set; } = Color.Black;
        public TextRenderingHint VersionTitleRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
        public Color VersionTitleShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
        public int VersionTitleShadowDepth { get; set; } = 0;
        public string Version1Title { get; set; } = "";
        public string Version2Title { get; set; } = "";
        public string Version3Title { get; set; } = "";
        public string Version4Title { get; set; } = "";
        public bool Version1Visible { get; set; } = true;
        public bool Version2Visible { get; set; } = true;
        public bool Version3Visible { get; set; } = false;
        public bool Version4Visible { get; set; } = false;
        #endregion

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            if (BackColor.A > 0) using (SolidBrush B = new SolidBrush(BackColor)) G.FillRectangle(B, ClientRectangle);
            string[] Titles = { Version1Title, Version2Title, Version3Title, Version4Title };
            bool[] Visible = { Version1Visible, Version2Visible, Version3Visible, Version4Visible };
            List<int> Cols = new List<int>();
            // Visible versions are packed left to right. With versions 1 and 3 visible, Cols is
            // [0, 2], and version 3 takes the second column at FeatureWidth + 110.
            for (int v = 0; v < 4; v++) if (Visible[v]) Cols.Add(v);
            G.TextRenderingHint = VersionTitleRendering;
            for (int c = 0; c < Cols.Count; c++)
                MiscDraw.Text(G, Titles[Cols[c]], VersionTitleFont, VersionTitleColor, new RectangleF(FeatureWidth + c * VersionTitleSize.Width, 0, VersionTitleSize.Width, VersionTitleSize.Height),
                              ContentAlignment.MiddleCenter, StringTrimming.EllipsisCharacter, VersionTitleShadowColor, VersionTitleShadowDepth);
            // Rows start below the title band. Each row draws a line at its top, so no line
            // follows the last row.
            int Y = VersionTitleSize.Height;
            using (Pen P = new Pen(HorizontalLinesColor))
                foreach (Item.Object It in Items)
                {
                    // The line spans only the feature column and the visible version columns.
                    G.DrawLine(P, 0, Y, FeatureWidth + Cols.Count * VersionTitleSize.Width, Y);
                    // Set again inside the loop because the titles were drawn with
                    // VersionTitleRendering.
                    G.TextRenderingHint = FeatureTextRendering;
                    MiscDraw.Text(G, It.Text, FeatureTextFont, FeatureTextColor, new RectangleF(4, Y, FeatureWidth - 4, RowsHeight),
                                  ContentAlignment.MiddleLeft, StringTrimming.EllipsisCharacter, FeatureTextShadowColor, FeatureTextShadowDepth);
                    bool[] Has = { It.Version1, It.Version2, It.Version3, It.Version4 };
                    for (int c = 0; c < Cols.Count; c++)
                    {
                        // Has is indexed by version, while c counts columns, hence the lookup
                        // through Cols.
                        if (!Has[Cols[c]]) continue;
                        // Centre of column c. Example: FeatureWidth 370, c = 1 and width 110 give
                        // 370 + 110 + 55 = 535.
                        int X = FeatureWidth + c * VersionTitleSize.Width + VersionTitleSize.Width / 2;
                        // The image is drawn at its own size, centred both ways in the cell.
                        if (CheckImage != null) G.DrawImage(CheckImage, X - CheckImage.Width / 2, Y + (RowsHeight - CheckImage.Height) / 2, CheckImage.Width, CheckImage.Height);
                        else MiscDraw.Text(G, "✔", FeatureTextFont, Color.Green, new RectangleF(X - 10, Y, 20, RowsHeight), ContentAlignment.MiddleCenter, StringTrimming.None, Color.Transparent, 0);
                    }
                    // Rows are not limited to the control's Height; every item is drawn.
                    Y += RowsHeight;
                }
        }
    }
}
