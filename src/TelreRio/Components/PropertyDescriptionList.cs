// TelreRio.Components.PropertyDescriptionList: the description of a property, its rooms
// (PROPERTYDESCLOCATION) each followed by its items (PROPERTYDESCLOCATIONITEM), in position
// order. Rooms and items are added, edited, deleted and moved up or down from the button bar,
// the context menu or linked controls; PropertyId -1 edits the default description of the file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;

namespace TelreRio.Components
{
    /// <summary>
    /// Shows rooms and their items in one flat grid. Each room row is followed directly by its
    /// items, and the Kind column tells the two apart. Every action writes to the database,
    /// rebuilds the whole list through RefreshList, selects the affected row and raises Mod.
    /// </summary>
    public class PropertyDescriptionList : UserControl
    {
        private ToolStrip Bar;
        private ToolStripButton Btn_AddLocation, Btn_AddItem, Btn_Edit, Btn_Delete, Btn_MoveUp, Btn_MoveDown, Btn_Print;
        private CustomGrid.ModDataGridView Grid_List;
        private ContextMenuStrip Menu_List;
        private ToolStripMenuItem Menu_AddLocation, Menu_AddItem, Menu_Edit, Menu_Delete, Menu_MoveUp, Menu_MoveDown;
        /// <summary>
        /// Data source of the grid. Room rows carry ItemId -1. Item rows keep their room's
        /// LocationId, so AddItem, Edit, Delete and Move can find the room from either kind of row.
        /// </summary>
        private DataTable Table = new DataTable();

        /// <summary>
        /// Optional outside controls. Link wires their Click to the same handlers as the bar and
        /// the menu, and ControlsState keeps their Enabled in step.
        /// </summary>
        private Control _ControlAddLocation, _ControlAddItem, _ControlEdit, _ControlDelete, _ControlMoveUp, _ControlMoveDown, _ControlPrintList;
        private bool _ShowContextMenuStrip = true;
        private bool _CommentCellEditable = false;
        /// <summary>
        /// Heights are stored unscaled and scaled by the getters each time they are read.
        /// </summary>
        private int _RowHeaderHeight = 30;
        private int _RowsHeight = 27;
        private Font _RowsFont = new Font("Arial", 8F);
        /// <summary>
        /// Bold form of RowsFont, used for room rows; the RowsFont setter rebuilds it.
        /// </summary>
        private Font LocationFont = new Font("Arial", 8F, FontStyle.Bold);

        // Kinds of rows
        private const int KindLocation = 0;
        private const int KindItem = 1;

        //----------------------------------------------------------------------------------------
        public PropertyDescriptionList()
        {
            // Column order matters, because RefreshList adds rows by position: Kind, LocationId,
            // ItemId, Title, Comment.
            Table.Columns.Add("Kind", typeof(int));
            Table.Columns.Add("LocationId", typeof(int));
            Table.Columns.Add("ItemId", typeof(int));
            Table.Columns.Add("Title", typeof(string));
            Table.Columns.Add("Comment", typeof(string));

            Bar = new ToolStrip();
            Bar.GripStyle = ToolStripGripStyle.Hidden;
            Bar.Dock = DockStyle.Top;
            Btn_AddLocation = BarButton("Ajouter une pièce", AddLocation_Click);
            Btn_AddItem = BarButton("Ajouter un élément", AddItem_Click);
            Btn_Edit = BarButton("Modifier", Edit_Click);
            Btn_Delete = BarButton("Supprimer", Delete_Click);
            Btn_MoveUp = BarButton("Monter", MoveUp_Click);
            Btn_MoveDown = BarButton("Descendre", MoveDown_Click);
            Btn_Print = BarButton("Imprimer", Print_Click);

            Menu_List = new ContextMenuStrip();
            Menu_AddLocation = new ToolStripMenuItem("Ajouter une &pièce", null, AddLocation_Click);
            Menu_AddItem = new ToolStripMenuItem("Ajouter un &élément", null, AddItem_Click);
            Menu_Edit = new ToolStripMenuItem("&Modifier", null, Edit_Click);
            Menu_Delete = new ToolStripMenuItem("&Supprimer", null, Delete_Click);
            Menu_MoveUp = new ToolStripMenuItem("Monter", null, MoveUp_Click);
            Menu_MoveDown = new ToolStripMenuItem("Descendre", null, MoveDown_Click);
            Menu_List.Items.AddRange(new ToolStripItem[] { Menu_AddLocation, Menu_AddItem, Menu_Edit, Menu_Delete, new ToolStripSeparator(), Menu_MoveUp, Menu_MoveDown });
            // States are computed again as the menu opens, so its items match the current
            // selection.
            Menu_List.Opening += (s, e) => ControlsState();

            Grid_List = new CustomGrid.ModDataGridView();
            ((ISupportInitialize)Grid_List).BeginInit();
            SuspendLayout();
            Grid_List.Dock = DockStyle.Fill;
            Grid_List.AllowUserToAddRows = false;
            Grid_List.AllowUserToDeleteRows = false;
            Grid_List.AllowUserToResizeRows = false;
            Grid_List.MultiSelect = false;
            Grid_List.RowHeadersVisible = false;
            Grid_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid_List.BackgroundColor = Color.WhiteSmoke;
            Grid_List.BorderStyle = BorderStyle.None;
            // Columns are generated from Table. DataBindingComplete then hides the id columns and
            // sets up the visible ones.
            Grid_List.AutoGenerateColumns = true;
            Grid_List.ContextMenuStrip = Menu_List;
            Grid_List.DataSource = Table;
            Grid_List.DataBindingComplete += Grid_List_DataBindingComplete;
            Grid_List.CellFormatting += Grid_List_CellFormatting;
            Grid_List.CellEndEdit += Grid_List_CellEndEdit;
            Grid_List.SelectionChanged += (s, e) => ControlsState();
            // When DoubleClickEdit is false, the double-click is passed on as this control's own
            // DoubleClick event instead of opening the edit window.
            Grid_List.DoubleClick += (s, e) => { if (DoubleClickEdit) Edit_Click(s, e); else OnDoubleClick(e); };
            Controls.Add(Grid_List);
            Controls.Add(Bar);
            // The grid is brought to the front so that it is docked last and fills the space below
            // the top bar.
            Grid_List.BringToFront();
            Size = new Size(400, 300);
            ((ISupportInitialize)Grid_List).EndInit();
            ResumeLayout(false);
        }

        private ToolStripButton BarButton(string _Text, EventHandler _Click)
        {
            ToolStripButton Button = new ToolStripButton(_Text, null, _Click);
            Button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            Bar.Items.Add(Button);
            return Button;
        }

        /// <summary>
        /// Returns the control it was given, after hooking _Click to it. A null control is stored
        /// as null, with nothing wired.
        /// </summary>
        private Control Link(Control _Ctrl, EventHandler _Click)
        {
            if (_Ctrl != null) _Ctrl.Click += _Click;
            return _Ctrl;
        }

        //----------------------------------------------------------------------------------------
        // Properties
        //----------------------------------------------------------------------------------------
        /// <summary>Property described; -1 is the default description of the open file.</summary>
        public int PropertyId { get; set; } = -1;
        public int InventoryId { get; set; } = -1;
        public bool InventoryMode { get; set; } = false;
        /// <summary>
        /// The setter refreshes nothing by itself. ControlsState and SetReadOnlyColumns read the
        /// value when they next run.
        /// </summary>
        public bool ReadOnly { get; set; } = false;
        public bool DoubleClickEdit { get; set; } = true;
        /// <summary>The control takes the height of its rows after each refresh.</summary>
        public bool AutoHeight { get; set; } = false;
        /// <summary>
        /// When false, CellFormatting paints selected cells in their normal colours, so the
        /// selection does not show.
        /// </summary>
        public bool ShowSelection { get; set; } = true;

        public bool ButtonBarVisible
        {
            get { return Bar.Visible; }
            set { Bar.Visible = value; }
        }

        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            // false detaches the menu from the grid; true attaches it again.
            set { _ShowContextMenuStrip = value; Grid_List.ContextMenuStrip = value ? Menu_List : null; }
        }

        /// <summary>The comments can be typed in the list itself; they are saved when the cell is left.</summary>
        public bool CommentCellEditable
        {
            get { return _CommentCellEditable; }
            // Column read-only flags are set again at once, so the change takes effect without a
            // refresh.
            set { _CommentCellEditable = value; SetReadOnlyColumns(); }
        }

        public Control ControlAddLocation { get { return _ControlAddLocation; } set { _ControlAddLocation = Link(value, AddLocation_Click); } }
        public Control ControlAddItem { get { return _ControlAddItem; } set { _ControlAddItem = Link(value, AddItem_Click); } }
        public Control ControlEdit { get { return _ControlEdit; } set { _ControlEdit = Link(value, Edit_Click); } }
        public Control ControlDelete { get { return _ControlDelete; } set { _ControlDelete = Link(value, Delete_Click); } }
        public Control ControlMoveUp { get { return _ControlMoveUp; } set { _ControlMoveUp = Link(value, MoveUp_Click); } }
        public Control ControlMoveDown { get { return _ControlMoveDown; } set { _ControlMoveDown = Link(value, MoveDown_Click); } }
        public Control ControlPrintList { get { return _ControlPrintList; } set { _ControlPrintList = Link(value, Print_Click); } }

        public int RowHeaderHeight
        {
            // The getter scales the stored value each time. Reading the property back can
            // therefore give a different number from the one set.
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
            set { _RowHeaderHeight = value; }
        }
        public int RowsHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
            set { _RowsHeight = value; }
        }
        public Font RowHeaderFont { get; set; } = new Font("Arial", 9F, FontStyle.Bold);
        public Font RowsFont
        {
            get { return _RowsFont; }
            // The room font follows the new rows font in bold, so both kinds of row stay the same
            // size.
            set { _RowsFont = value; LocationFont = new Font(value, FontStyle.Bold); }
        }

        //----------------------------------------------------------------------------------------
        // Data
        //----------------------------------------------------------------------------------------
        /// <summary>True when the property has no room described.</summary>
        public bool Empty()
        {
            // Returns true in the designer or with the database closed, so callers treat that case
            // as no description.
            if (DesignMode || !DB.Connection.DBIsOpen()) return true;
            // Only rooms are counted. A property with rooms that have no items is not empty. The
            // two values are bound as @p0 and @p1.
            return DB.ToInt(DB.Scalar("SELECT COUNT(*) FROM [PROPERTYDESCLOCATION] WHERE [Id_File]=@p0 AND [Id_Property]=@p1", AppLib.AppData.Id_File, PropertyId), 0) == 0;
        }

        /// <summary>Loads the rooms and items again and selects the item AItemId, else the room ALocationId.</summary>
        public void RefreshList(int ALocationId, int AItemId)
        {
            // With the database closed nothing is read, but the button states are still updated at
            // the end.
            if (!DesignMode && DB.Connection.DBIsOpen())
            {
                Table.Rows.Clear();
                DB.QueryDataSet Query = new DB.QueryDataSet();
                Query.Sql.Lines.Add(Sql.Expression.Property.Description.Command.Select.ToString());
                Query.Sql.Lines.Add(Sql.Expression.Property.Description.Command.From.ToString());
                // Rooms are filtered on both the open file and PropertyId. With PropertyId -1,
                // this reads the rows of the default description.
                Query.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id_File]=" + Query.Param("@Id_File", AppLib.AppData.Id_File) + " AND [PROPERTYDESCLOCATION].[Id_Property]=" + Query.Param("@PropertyId", PropertyId));
                // Ordering by Pos and then by Id keeps all rows of one room together, and the loop
                // below relies on that to write each room row once. It also puts rooms that share
                // a Pos in a fixed order.
                Query.Sql.Lines.Add("ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATION].[Id], [PROPERTYDESCLOCATIONITEM].[Pos], [PROPERTYDESCLOCATIONITEM].[Id]");
                Query.Open();
                // The query gives one row per item, joined to its room, and a room without items
                // comes with a null ItemId. For example, rows (5,8), (5,9), (6,null) become room
                // 5, item 8, item 9, room 6.
                int LastLocation = -1;
                // The do loop reads the current row before testing Eof, so an empty result has to
                // be caught here first.
                if (!Query.IsEmpty())
                {
                    do
                    {
                        int LocationId = Convert.ToInt32(Query.GetField("LocationId"));
                        if (LocationId != LastLocation)
                        {
                            Table.Rows.Add(KindLocation, LocationId, -1, Query.GetField("LocationTitle").ToString(), Query.GetField("LocationComment").ToString());
                            LastLocation = LocationId;
                        }
                        if (Query.GetField("ItemId") != DBNull.Value)
                            Table.Rows.Add(KindItem, LocationId, Convert.ToInt32(Query.GetField("ItemId")), Query.GetField("ItemTitle").ToString(), Query.GetField("ItemComment").ToString());
                        Query.Next();
                    } while (!Query.Eof);
                }
                Query.Dispose();

                Grid_List.ColumnHeadersHeight = RowHeaderHeight;
                Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
                // Heights are applied row by row after loading, since the rows are created by the
                // binding.
                foreach (DataGridViewRow Row in Grid_List.Rows) Row.Height = RowsHeight;
                SelectRow(ALocationId, AItemId);

                // Example: with a 25-pixel bar, a 30-pixel header and 4 rows of 27, Height becomes
                // 25 + 30 + 108 + 2 = 165.
                if (AutoHeight)
                    Height = (Bar.Visible ? Bar.Height : 0) + Grid_List.ColumnHeadersHeight + Grid_List.Rows.Count * RowsHeight + 2;
            }
            ControlsState();
        }

        /// <summary>
        /// A given _ItemId wins: the row with that ItemId is selected. Otherwise the room row with
        /// _LocationId is selected. When no row matches, this method selects nothing and leaves the
        /// grid's own current row.
        /// </summary>
        private void SelectRow(int _LocationId, int _ItemId)
        {
            foreach (DataGridViewRow Row in Grid_List.Rows)
            {
                DataRow Data = ((DataRowView)Row.DataBoundItem).Row;
                bool Match = _ItemId != -1 ? (int)Data["ItemId"] == _ItemId
                                           : ((int)Data["Kind"] == KindLocation && (int)Data["LocationId"] == _LocationId);
                if (Match)
                {
                    // The current cell is put on Title because the id columns are hidden, and a
                    // hidden cell cannot be made current.
                    Grid_List.CurrentCell = Row.Cells["Title"];
                    Row.Selected = true;
                    return;
                }
            }
        }

        private DataRow SelectedRow()
        {
            // Null when the grid has no current row, for example when the list is empty. The
            // callers then do nothing.
            if (Grid_List.CurrentRow == null || Grid_List.CurrentRow.DataBoundItem == null) return null;
            return ((DataRowView)Grid_List.CurrentRow.DataBoundItem).Row;
        }

        private void Grid_List_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is checked with Contains first, so a binding that lacks a column skips
            // it instead of failing.
            foreach (string Name in new string[] { "Kind", "LocationId", "ItemId" })
                if (Grid_List.Columns.Contains(Name)) Grid_List.Columns[Name].Visible = false;
            if (Grid_List.Columns.Contains("Title"))
            {
                Grid_List.Columns["Title"].HeaderText = "Pièce / Elément";
                Grid_List.Columns["Title"].Width = GfxLib.Screen.Scale.Factor.ToInt(220);
                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Sorting is turned off because a sorted view would separate items from their
                // rooms, while Move relies on the table order.
                foreach (DataGridViewColumn Col in Grid_List.Columns) Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Columns can be generated again on binding, so their read-only flags are applied
            // again here.
            SetReadOnlyColumns();
        }

        private void SetReadOnlyColumns()
        {
            foreach (DataGridViewColumn Col in Grid_List.Columns)
                Col.ReadOnly = !(CommentCellEditable && !ReadOnly && Col.Name == "Comment");
        }

        private void Grid_List_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells (RowIndex -1) and rows with no bound data keep the default style.
            if (e.RowIndex < 0 || Grid_List.Rows[e.RowIndex].DataBoundItem == null) return;
            DataRow Data = ((DataRowView)Grid_List.Rows[e.RowIndex].DataBoundItem).Row;
            bool Location = (int)Data["Kind"] == KindLocation;
            e.CellStyle.Font = Location ? LocationFont : RowsFont;
            e.CellStyle.BackColor = Location ? Color.Gainsboro : Color.White;
            // Items are shown under their room, shifted to the right.
            if (!Location && Grid_List.Columns[e.ColumnIndex].Name == "Title") e.CellStyle.Padding = new Padding(GfxLib.Screen.Scale.Factor.ToInt(15), 0, 0, 0);
            // Setting the selection colours to the normal colours makes a selected row look
            // unselected.
            if (!ShowSelection)
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        private void Grid_List_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The bound DataRow already holds the committed comment when this event runs, so its
            // value is written as it is.
            DataRow Data = ((DataRowView)Grid_List.Rows[e.RowIndex].DataBoundItem).Row;
            if (Grid_List.Columns[e.ColumnIndex].Name != "Comment") return;
            // The Kind decides the table and the Id column: a room comment goes to
            // PROPERTYDESCLOCATION by LocationId, an item comment goes to PROPERTYDESCLOCATIONITEM
            // by ItemId.
            if ((int)Data["Kind"] == KindLocation)
                DB.Direct.SetField("PROPERTYDESCLOCATION", "Comment", (int)Data["LocationId"], Data["Comment"].ToString());
            else
                DB.Direct.SetField("PROPERTYDESCLOCATIONITEM", "Comment", (int)Data["ItemId"], Data["Comment"].ToString());
            OnMod(EventArgs.Empty);
        }

        //----------------------------------------------------------------------------------------
        // States
        //----------------------------------------------------------------------------------------
        private void ControlsState()
        {
            DataRow Row = SelectedRow();
            // Adding a room needs only write access. The other actions also need a selected row.
            // Move stays enabled on the first and last rows, and Move then returns without
            // writing.
            bool Selected = Row != null && !ReadOnly;
            bool Add = !ReadOnly;
            SetState(Add, Btn_AddLocation, Menu_AddLocation, ControlAddLocation);
            SetState(Selected, Btn_AddItem, Menu_AddItem, ControlAddItem);
            SetState(Selected, Btn_Edit, Menu_Edit, ControlEdit);
            SetState(Selected, Btn_Delete, Menu_Delete, ControlDelete);
            SetState(Selected, Btn_MoveUp, Menu_MoveUp, ControlMoveUp);
            SetState(Selected, Btn_MoveDown, Menu_MoveDown, ControlMoveDown);
            // Printing depends only on the list having rows, whatever ReadOnly is.
            Btn_Print.Enabled = Table.Rows.Count > 0;
            if (ControlPrintList != null) ControlPrintList.Enabled = Btn_Print.Enabled;
        }

        private static void SetState(bool _Enabled, ToolStripItem _Button, ToolStripItem _Menu, Control _Linked)
        {
            _Button.Enabled = _Enabled;
            _Menu.Enabled = _Enabled;
            // The linked control is optional; only the bar button and the menu item are required.
            if (_Linked != null) _Linked.Enabled = _Enabled;
        }

        //----------------------------------------------------------------------------------------
        // Actions
        //----------------------------------------------------------------------------------------
        private void AddLocation_Click(object sender, EventArgs e)
        {
            if (ReadOnly) return;
            string Title = "", Comment = "";
            if (Dialog.EnterPropertyDesc.Show(Property.Description.Type.Item.Location, ref Title, ref Comment))
            {
                // The new room goes after the last one: LastPos plus 1. For example, rooms at
                // positions 1, 2 and 4 give 5, and no rooms gives 1. The returned Id is then
                // selected by RefreshList.
                int Id = Property.Description.AddLocation(PropertyId, LastPos("PROPERTYDESCLOCATION", "[Id_File]=@p0 AND [Id_Property]=@p1", AppLib.AppData.Id_File, PropertyId) + 1, Title, Comment);
                RefreshList(Id, -1);
                OnMod(EventArgs.Empty);
            }
        }

        private void AddItem_Click(object sender, EventArgs e)
        {
            DataRow Row = SelectedRow();
            if (ReadOnly || Row == null) return;
            // The room comes from the selected row whether it is a room or an item, so adding from
            // an item row adds to that item's room.
            int LocationId = (int)Row["LocationId"];
            string Title = "", Comment = "";
            if (Dialog.EnterPropertyDesc.Show(Property.Description.Type.Item.Item, ref Title, ref Comment))
            {
                int Id = Property.Description.AddItem(PropertyId, LocationId, Title, Comment);
                RefreshList(LocationId, Id);
                OnMod(EventArgs.Empty);
            }
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            DataRow Row = SelectedRow();
            if (ReadOnly || Row == null) return;
            bool Location = (int)Row["Kind"] == KindLocation;
            // This local string shadows the Table field for the rest of the method.
            string Table = Location ? "PROPERTYDESCLOCATION" : "PROPERTYDESCLOCATIONITEM";
            int Id = Location ? (int)Row["LocationId"] : (int)Row["ItemId"];
            // The window opens filled with the row's current title and comment.
            string Title = Row["Title"].ToString(), Comment = Row["Comment"].ToString();
            if (Dialog.EnterPropertyDesc.Show(Location ? Property.Description.Type.Item.Location : Property.Description.Type.Item.Item, ref Title, ref Comment))
            {
                DB.Direct.SetField(Table, "Title", Id, Title);
                DB.Direct.SetField(Table, "Comment", Id, Comment);
                DB.Direct.SetField(Table, "Mod_Date", Id, DateTime.Now);
                // LocationId is kept for both kinds of row, so the edited room or item is selected
                // again after the reload.
                RefreshList((int)Row["LocationId"], Location ? -1 : Id);
                OnMod(EventArgs.Empty);
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            DataRow Row = SelectedRow();
            if (ReadOnly || Row == null) return;
            bool Location = (int)Row["Kind"] == KindLocation;
            string Question = Location ? "Souhaitez-vous supprimer cette pièce et tous ses éléments ?" : "Souhaitez-vous supprimer cet élément ?";
            if (MessageBox.Show(Question, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Values are read from Row before RefreshList clears the table that Row belongs
                // to.
                int LocationId = (int)Row["LocationId"];
                Property.Description.Delete(Location ? Property.Description.Type.Item.Location : Property.Description.Type.Item.Item,
                                            Location ? LocationId : (int)Row["ItemId"]);
                // After deleting a room, -1 is passed, so no room is asked for. After deleting an
                // item, its room is selected.
                RefreshList(Location ? -1 : LocationId, -1);
                OnMod(EventArgs.Empty);
            }
        }

        /// <summary>
        /// -1 moves towards the top, +1 towards the bottom.
        /// </summary>
        private void MoveUp_Click(object sender, EventArgs e) { Move(-1); }
        private void MoveDown_Click(object sender, EventArgs e) { Move(1); }

        /// <summary>
        /// Moves the selected room among the rooms of the property, or the selected item among the
        /// items of its room, and numbers their positions again from 1.
        /// </summary>
        private void Move(int _Step)
        {
            DataRow Row = SelectedRow();
            if (ReadOnly || Row == null) return;
            bool Location = (int)Row["Kind"] == KindLocation;
            int LocationId = (int)Row["LocationId"];
            List<int> Ids = new List<int>();
            foreach (DataRow R in Table.Rows)
            {
                if (Location && (int)R["Kind"] == KindLocation) Ids.Add((int)R["LocationId"]);
                if (!Location && (int)R["Kind"] == KindItem && (int)R["LocationId"] == LocationId) Ids.Add((int)R["ItemId"]);
            }
            int Id = Location ? LocationId : (int)Row["ItemId"];
            int Index = Ids.IndexOf(Id);
            // Moving the first row up, or the last row down, would leave the list's bounds, so
            // nothing is written.
            if (Index + _Step < 0 || Index + _Step >= Ids.Count) return;
            Ids.RemoveAt(Index);
            Ids.Insert(Index + _Step, Id);
            string TableName = Location ? "PROPERTYDESCLOCATION" : "PROPERTYDESCLOCATIONITEM";
            // Every sibling's Pos is rewritten, not only the two that swapped places. Gaps or ties
            // in Pos therefore become 1 to n.
            for (int i = 0; i < Ids.Count; i++) DB.Direct.SetField(TableName, "Pos", Ids[i], i + 1);
            RefreshList(LocationId, Location ? -1 : Id);
            OnMod(EventArgs.Empty);
        }

        /// <summary>Highest position in _Table of the rows of _Where, whose values _Values binds as @p0, @p1...</summary>
        private static int LastPos(string _Table, string _Where, params object[] _Values)
        {
            object Value = DB.Scalar("SELECT MAX([Pos]) FROM [" + _Table + "] WHERE " + _Where, _Values);
            // MAX returns NULL when no row matches, and that case gives 0, so the first position
            // handed out is 1.
            return Value == null || Value == DBNull.Value ? 0 : Convert.ToInt32(Value);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            Reports.Property.Description.Fich(PropertyId);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Raised after each change of the description made in the list.</summary>
        public event EventHandler Mod;
        /// <summary>
        /// Derived controls can override this to react to a change before or instead of the Mod
        /// handlers.
        /// </summary>
        protected virtual void OnMod(EventArgs e)
        {
            if (Mod != null) Mod(this, e);
        }
    }
}
