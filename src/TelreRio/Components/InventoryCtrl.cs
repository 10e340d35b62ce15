// TelreRio.Components.InventoryCtrl: the body of an inventory ("état des lieux") being entered:
// its reference, date and lock; the rooms of the property with their items and the state of
// each (INVENTORYDETAIL), the meter readings (INVENTORYMETER), the keys handed over
// (INVENTORYKEY), the comments, and the owner's and tenant's signatures drawn with the mouse.
// The rows of the rooms, meters and keys are written to the database as soon as they are
// edited; the reference, date, lock, comments and signatures are read by the window that saves
// the INVENTORY record. A locked inventory is shown read-only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DataBaseLib;

namespace TelreRio.Components
{
    public class InventoryCtrl : UserControl
    {
        /// <summary>Raised after the inventory was locked or unlocked.</summary>
        public event EventHandler LockChange;

        /// <summary>State flags of an item (columns of INVENTORYDETAIL) and their titles.</summary>
        public static readonly string[,] States =
        {
            { "NF", "Neuf" },
            { "BE", "Bon état" },
            { "EM", "Etat moyen" },
            { "UN", "Usure normale" },
            { "UA", "Usure anormale" },
            { "DG", "Dégradé" },
            { "HS", "Hors service" },
            { "SA", "Sale" }
        };

        private TextBox Ed_Ref, Ed_Comment, Ed_OwnerComment, Ed_TenantComment;
        private DateTimePicker Ed_Date;
        private CheckBox Chk_Locked;
        private Label Lab_LastInventory;
        private TabControl Tabs;
        private DataGridView Grid_Detail, Grid_Meter, Grid_Key;
        private SignPanel Sign_Owner, Sign_Tenant;
        private ToolTip ToolTip_Hint = new ToolTip();
        private bool _InventoryLocked = false;
        /// <summary>
        /// Set while controls and grids are filled from code. Changed then leaves Mod alone, and
        /// Grid_CellValueChanged writes nothing.
        /// </summary>
        private bool Loading = false;

        /// <summary>
        /// -1 until an inventory record exists; locking is refused until then.
        /// </summary>
        public int InventoryId { get; set; } = -1;
        /// <summary>The inventory of the other kind (the entry before an exit...) shown beside this one.</summary>
        public int LastInventoryId { get; set; } = -1;
        public int LeaseId { get; set; } = -1;
        public int ContractId { get; set; } = -1;
        public int PropertyId { get; set; } = -1;
        public int OwnerId { get; set; } = -1;
        /// <summary>True once the user changed something.</summary>
        [Browsable(false)]
        public bool Mod { get; set; } = false;

        //----------------------------------------------------------------------------------------
        public InventoryCtrl()
        {
            // Layout is held until every child is added, then resumed once at the end.
            SuspendLayout();
            BackColor = Color.WhiteSmoke;
            Font = new Font("Arial", 8.25F);

            // Header: reference, date, lock, previous inventory
            Panel Pan_Top = new Panel();
            Pan_Top.Dock = DockStyle.Top;
            Pan_Top.Height = 58;
            Ed_Ref = new TextBox();
            Ed_Date = new DateTimePicker();
            Ed_Date.Format = DateTimePickerFormat.Short;
            Chk_Locked = new CheckBox();
            Chk_Locked.Text = "Etat des lieux validé (verrouillé)";
            // The box does not toggle itself. Chk_Locked_Click sets it from the lock state read
            // back from the database.
            Chk_Locked.AutoCheck = false;
            Chk_Locked.AutoSize = true;
            Chk_Locked.Click += new EventHandler(Chk_Locked_Click);
            Lab_LastInventory = new Label();
            Lab_LastInventory.AutoSize = true;
            Lab_LastInventory.ForeColor = Color.SteelBlue;
            AddLabeled(Pan_Top, "Référence :", Ed_Ref, 10, 8, 120);
            AddLabeled(Pan_Top, "Date :", Ed_Date, 260, 8, 110);
            Chk_Locked.Location = new Point(460, 10);
            Lab_LastInventory.Location = new Point(10, 36);
            Pan_Top.Controls.Add(Chk_Locked);
            Pan_Top.Controls.Add(Lab_LastInventory);
            Ed_Ref.TextChanged += new EventHandler(Changed);
            Ed_Date.ValueChanged += new EventHandler(Changed);

            Tabs = new TabControl();
            Tabs.Dock = DockStyle.Fill;

            // Rooms and items
            Grid_Detail = NewGrid();
            // TextColumn paints read-only columns Gainsboro, and ReadOnlyState uses that colour to
            // tell them from the editable ones.
            Grid_Detail.Columns.Add(TextColumn("Location", "Pièce", 130, true));
            Grid_Detail.Columns.Add(TextColumn("Item", "Elément", 160, true));
            for (int i = 0; i < States.GetLength(0); i++)
            {
                DataGridViewCheckBoxColumn Col = new DataGridViewCheckBoxColumn();
                // The code of a state names both the column and the INVENTORYDETAIL field it is
                // written to.
                Col.Name = States[i, 0];
                Col.HeaderText = States[i, 0];
                Col.ToolTipText = States[i, 1];
                Col.Width = 34;
                Grid_Detail.Columns.Add(Col);
            }
            // Column names must match field names, because Grid_CellValueChanged writes each value
            // under its column's name.
            Grid_Detail.Columns.Add(TextColumn("Comment", "Commentaire", 250, false));
            Grid_Detail.Columns.Add(TextColumn("Last", "Etat des lieux précédent", 180, true));
            AddPage("Pièces et éléments", Grid_Detail);

            // Meters
            Grid_Meter = NewGrid();
            Grid_Meter.Columns.Add(TextColumn("Title", "Compteur", 180, true));
            Grid_Meter.Columns.Add(TextColumn("Unit", "Unité", 60, true));
            // Only the reading and its comment can be typed. Title, Unit and Last come from the
            // description and the previous inventory.
            Grid_Meter.Columns.Add(TextColumn("MeterValue", "Relevé", 100, false));
            Grid_Meter.Columns.Add(TextColumn("Last", "Relevé précédent", 110, true));
            Grid_Meter.Columns.Add(TextColumn("Comment", "Commentaire", 250, false));
            AddPage("Compteurs", Grid_Meter);

            // Keys
            Grid_Key = NewGrid();
            Grid_Key.Columns.Add(TextColumn("Title", "Clé", 180, true));
            Grid_Key.Columns.Add(TextColumn("KeyType", "Type", 100, true));
            // Quantity is stored as a whole number when written back.
            Grid_Key.Columns.Add(TextColumn("Quantity", "Quantité", 70, false));
            Grid_Key.Columns.Add(TextColumn("Last", "Quantité précédente", 110, true));
            Grid_Key.Columns.Add(TextColumn("Comment", "Commentaire", 250, false));
            AddPage("Clés", Grid_Key);

            // Comments and signatures
            TableLayoutPanel Pan_Comments = new TableLayoutPanel();
            Pan_Comments.Dock = DockStyle.Fill;
            Pan_Comments.ColumnCount = 2;
            Pan_Comments.RowCount = 3;
            Pan_Comments.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            Pan_Comments.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            Pan_Comments.RowStyles.Add(new RowStyle(SizeType.Percent, 34));
            Pan_Comments.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
            Pan_Comments.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
            Ed_Comment = NewMemo();
            Ed_OwnerComment = NewMemo();
            Ed_TenantComment = NewMemo();
            Sign_Owner = new SignPanel();
            Sign_Tenant = new SignPanel();
            Sign_Owner.Signed += new EventHandler(Changed);
            Sign_Tenant.Signed += new EventHandler(Changed);
            Pan_Comments.Controls.Add(Box("Commentaire", Ed_Comment), 0, 0);
            // The general comment spans both columns of the top row.
            Pan_Comments.SetColumnSpan(Pan_Comments.GetControlFromPosition(0, 0), 2);
            Pan_Comments.Controls.Add(Box("Commentaire du bailleur", Ed_OwnerComment), 0, 1);
            Pan_Comments.Controls.Add(Box("Commentaire du locataire", Ed_TenantComment), 1, 1);
            Pan_Comments.Controls.Add(SignBox("Signature du bailleur", Sign_Owner), 0, 2);
            Pan_Comments.Controls.Add(SignBox("Signature du locataire", Sign_Tenant), 1, 2);
            AddPage("Commentaires et signatures", Pan_Comments);

            Controls.Add(Tabs);
            // Pan_Top is added after Tabs, so it is docked first and the Fill of Tabs takes the
            // space below it.
            Controls.Add(Pan_Top);
            Size = new Size(700, 500);
            ResumeLayout(false);
        }

        //----------------------------------------------------------------------------------------
        // Building the look
        //----------------------------------------------------------------------------------------
        private static void AddLabeled(Control _Parent, string _Text, Control _Ctrl, int _X, int _Y, int _Width)
        {
            Label Lab = new Label();
            Lab.Text = _Text;
            Lab.AutoSize = true;
            Lab.Location = new Point(_X, _Y + 3);
            // The control starts 75 px right of its label; the label sits 3 px lower to line up
            // with the control's text.
            _Ctrl.Location = new Point(_X + 75, _Y);
            _Ctrl.Width = _Width;
            _Parent.Controls.Add(Lab);
            _Parent.Controls.Add(_Ctrl);
        }

        private void AddPage(string _Text, Control _Ctrl)
        {
            TabPage Page = new TabPage(_Text);
            Page.BackColor = Color.WhiteSmoke;
            _Ctrl.Dock = DockStyle.Fill;
            Page.Controls.Add(_Ctrl);
            Tabs.TabPages.Add(Page);
        }

        private DataGridView NewGrid()
        {
            DataGridView Grid = new DataGridView();
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.RowHeadersVisible = false;
            Grid.BackgroundColor = Color.WhiteSmoke;
            Grid.BorderStyle = BorderStyle.None;
            Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid.EditMode = DataGridViewEditMode.EditOnEnter;
            Grid.CurrentCellDirtyStateChanged += delegate
            {
                // A check box is written at once rather than when the cell is left.
                if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // Edits in every grid, check boxes included, go to the database through
            // Grid_CellValueChanged.
            Grid.CellValueChanged += new DataGridViewCellEventHandler(Grid_CellValueChanged);
            return Grid;
        }

        private static DataGridViewTextBoxColumn TextColumn(string _Name, string _Title, int _Width, bool _ReadOnly)
        {
            DataGridViewTextBoxColumn Col = new DataGridViewTextBoxColumn();
            Col.Name = _Name;
            Col.HeaderText = _Title;
            Col.Width = _Width;
            Col.ReadOnly = _ReadOnly;
            Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            // This colour is the only mark of a fixed column that ReadOnlyState reads back.
            if (_ReadOnly) Col.DefaultCellStyle.BackColor = Color.Gainsboro;
            return Col;
        }

        private TextBox NewMemo()
        {
            TextBox Ed = new TextBox();
            Ed.Multiline = true;
            Ed.AutoSize = false;
            Ed.ScrollBars = ScrollBars.Vertical;
            Ed.Dock = DockStyle.Fill;
            Ed.TextChanged += new EventHandler(Changed);
            return Ed;
        }

        private static GroupBox Box(string _Text, Control _Ctrl)
        {
            GroupBox Box = new GroupBox();
            Box.Text = _Text;
            Box.Dock = DockStyle.Fill;
            Box.ForeColor = Color.SteelBlue;
            // The GroupBox colour would pass to its child, so the child is set back to black.
            _Ctrl.ForeColor = Color.Black;
            // Anchored rather than docked: Mono keeps a docked multiline TextBox one line high.
            Box.Size = new Size(200, 100);
            _Ctrl.Dock = DockStyle.None;
            // The bounds fit the default 200 x 100 box, and the anchors then stretch the child
            // with the box. Text boxes are 76 px high; other controls are 56.
            _Ctrl.Bounds = new Rectangle(6, 18, 188, _Ctrl is TextBox ? 76 : 56);
            _Ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Box.Controls.Add(_Ctrl);
            return Box;
        }

        private GroupBox SignBox(string _Text, SignPanel _Sign)
        {
            GroupBox Group = Box(_Text, _Sign);
            Button Clear = new Button();
            Clear.Text = "Effacer";
            Clear.ForeColor = Color.Black;
            Clear.Dock = DockStyle.Right;
            Clear.Width = 75;
            // Clearing is refused while locked. Otherwise the signature is dropped and Mod is set.
            Clear.Click += delegate { if (!_InventoryLocked) { _Sign.Image = null; Changed(this, EventArgs.Empty); } };
            Panel Pan_Clear = new Panel();
            Pan_Clear.Dock = DockStyle.Bottom;
            Pan_Clear.Height = 24;
            Pan_Clear.Controls.Add(Clear);
            // Box left the panel anchored, so SignBox docks it Fill instead. BringToFront makes it
            // docked last, so it fills the space above the Clear bar.
            _Sign.Dock = DockStyle.Fill;
            Group.Controls.Add(Pan_Clear);
            _Sign.BringToFront();
            return Group;
        }

        //----------------------------------------------------------------------------------------
        // Header, comments and signatures
        //----------------------------------------------------------------------------------------
        public string InventoryRef
        {
            get { return Ed_Ref.Text; }
            // Loading keeps a value set from code from counting as a change; null becomes "".
            set { Loading = true; Ed_Ref.Text = value ?? ""; Loading = false; }
        }
        public DateTime InventoryDate
        {
            get { return Ed_Date.Value; }
            set
            {
                Loading = true;
                // A DateTimePicker throws on a value outside its range, such as DateTime.MinValue,
                // so such a date is shown as now instead.
                Ed_Date.Value = value < Ed_Date.MinDate || value > Ed_Date.MaxDate ? DateTime.Now : value;
                Loading = false;
            }
        }
        public bool InventoryLocked
        {
            get { return _InventoryLocked; }
            // Setting Checked from code raises no Click, so no lock change is asked for again.
            set { _InventoryLocked = value; Chk_Locked.Checked = value; ReadOnlyState(); }
        }
        public string Comment
        {
            get { return Ed_Comment.Text; }
            set { Loading = true; Ed_Comment.Text = value ?? ""; Loading = false; }
        }
        public string OwnerComment
        {
            get { return Ed_OwnerComment.Text; }
            set { Loading = true; Ed_OwnerComment.Text = value ?? ""; Loading = false; }
        }
        public string TenantComment
        {
            get { return Ed_TenantComment.Text; }
            set { Loading = true; Ed_TenantComment.Text = value ?? ""; Loading = false; }
        }
        /// <summary>The owner's signature; null when nothing is signed.</summary>
        public Bitmap OwnerSignImage
        {
            get { return Sign_Owner.Image; }
            // The panel keeps its own copy, and setting a signature does not set Mod.
            set { Sign_Owner.Image = value; }
        }
        /// <summary>The tenant's signature; null when nothing is signed.</summary>
        public Bitmap TenantSignImage
        {
            get { return Sign_Tenant.Image; }
            set { Sign_Tenant.Image = value; }
        }

        /// <summary>
        /// Fills a meter or key grid of the inventory: one row per reading of _Table, its Title,
        /// Comment and _Cells, and in "Last" the _LastColumn of the previous inventory's reading.
        /// </summary>
        private void FillReadings(DataGridView _Grid, string _Table, string _Select, string _From, string _OrderBy, string _IdColumn, string _LastColumn, params string[] _Cells)
        {
            _Grid.Rows.Clear();
            // The previous inventory's rows are keyed by Id_Ref, the description row that both
            // readings point to.
            Dictionary<int, DataRow> Last = LastRows(_Table, "Id_Ref");
            // Id_Ref is added to the caller's select so each reading can find its previous one.
            foreach (DataRow Row in Load(_Select + ", [" + _Table + "].[Id_Ref] " + _From + " WHERE [" + _Table + "].[Id_Inventory]=@p0 ORDER BY " + _OrderBy, InventoryId).Rows)
            {
                DataGridViewRow GridRow = _Grid.Rows[_Grid.Rows.Add()];
                // The reading's own Id is kept in Tag so edits can be written back to it.
                GridRow.Tag = DB.ToInt(Row[_IdColumn], -1);
                GridRow.Cells["Title"].Value = Row["Title"].ToString();
                foreach (string Cell in _Cells) GridRow.Cells[Cell].Value = Row[Cell].ToString();
                GridRow.Cells["Comment"].Value = Row["Comment"].ToString();
                DataRow LastRow;
                // Rows with no previous reading keep an empty Last cell.
                if (Last.TryGetValue(DB.ToInt(Row["Id_Ref"], -1), out LastRow)) GridRow.Cells["Last"].Value = LastRow[_LastColumn].ToString();
            }
        }

        private void Changed(object sender, EventArgs e)
        {
            // Any change made by the user, but not one made while loading, marks the inventory as
            // modified.
            if (!Loading) Mod = true;
        }

        private void ReadOnlyState()
        {
            Ed_Ref.ReadOnly = _InventoryLocked;
            Ed_Date.Enabled = !_InventoryLocked;
            Ed_Comment.ReadOnly = _InventoryLocked;
            Ed_OwnerComment.ReadOnly = _InventoryLocked;
            Ed_TenantComment.ReadOnly = _InventoryLocked;
            Sign_Owner.ReadOnly = _InventoryLocked;
            Sign_Tenant.ReadOnly = _InventoryLocked;
            Grid_Detail.ReadOnly = _InventoryLocked;
            Grid_Meter.ReadOnly = _InventoryLocked;
            // Grid.ReadOnly set to true covers every column at once.
            Grid_Key.ReadOnly = _InventoryLocked;
            // Grid.ReadOnly false gives every column back its edit; the fixed ones are set again.
            if (!_InventoryLocked)
                foreach (DataGridView Grid in new DataGridView[] { Grid_Detail, Grid_Meter, Grid_Key })
                    foreach (DataGridViewColumn Col in Grid.Columns)
                        Col.ReadOnly = Col.DefaultCellStyle.BackColor == Color.Gainsboro;
        }

        /// <summary>Locks or unlocks the inventory in the database (Inventory.ChangeLock asks first).</summary>
        private void Chk_Locked_Click(object sender, EventArgs e)
        {
            if (InventoryId == -1) return;
            // An open cell edit in the details grid is committed before the lock changes.
            if (Grid_Detail.IsCurrentCellInEditMode) Grid_Detail.EndEdit();
            if (TelreRio.Inventory.ChangeLock(InventoryId, true))
            {
                // The lock is read back rather than toggled, so a refused change leaves the box as
                // it was.
                InventoryLocked = TelreRio.Inventory.IsLocked(InventoryId);
                // Mod marks the inventory as changed after a lock change.
                Mod = true;
                if (LockChange != null) LockChange(this, EventArgs.Empty);
            }
        }

        //----------------------------------------------------------------------------------------
        // Rooms, meters and keys
        //----------------------------------------------------------------------------------------
        /// <summary>Loads again the rooms and items, the meters and the keys of the inventory.</summary>
        public void RefreshData()
        {
            if (DesignMode || !DB.Connection.DBIsOpen()) return;
            Loading = true;
            // The comparison label is empty when there is no previous inventory.
            Lab_LastInventory.Text = LastInventoryId != -1 ? "Comparé à : " + TelreRio.Inventory.GetInformationString(LastInventoryId) : "";

            Grid_Detail.Rows.Clear();
            Dictionary<int, DataRow> Last = LastRows("INVENTORYDETAIL", "Id_Item");
            // @p0 is the property and @p1 the inventory. Rows come in room order, then in item
            // order within each room.
            foreach (DataRow Row in Load(Sql.Expression.Inventory.Description.Command.Select.ToString() + " " + Sql.Expression.Inventory.Description.Command.From.ToString() +
                " WHERE [PROPERTYDESCLOCATION].[Id_Property]=@p0 AND [INVENTORYDETAIL].[Id_Inventory]=@p1 ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATIONITEM].[Pos]", PropertyId, InventoryId).Rows)
            {
                int Index = Grid_Detail.Rows.Add();
                DataGridViewRow GridRow = Grid_Detail.Rows[Index];
                // The detail row Id goes in Tag for writing edits back. The previous state is
                // matched by ItemId against the previous rows' Id_Item.
                GridRow.Tag = DB.ToInt(Row["DetailId"], -1);
                GridRow.Cells["Location"].Value = Row["LocationTitle"].ToString();
                GridRow.Cells["Item"].Value = Row["ItemTitle"].ToString();
                // A NULL state shows unchecked.
                for (int i = 0; i < States.GetLength(0); i++) GridRow.Cells[States[i, 0]].Value = Flag(Row[States[i, 0]]);
                GridRow.Cells["Comment"].Value = Row["Comment"].ToString();
                DataRow LastRow;
                if (Last.TryGetValue(DB.ToInt(Row["ItemId"], -1), out LastRow)) GridRow.Cells["Last"].Value = StatesText(LastRow);
            }

            FillReadings(Grid_Meter, "INVENTORYMETER", Sql.Expression.Inventory.Description.Meter.Command.Select.ToString(), Sql.Expression.Inventory.Description.Meter.Command.From.ToString(),
                "[PROPERTYDESCMETERTYPE].[Title]", "InventoryMeterId", "MeterValue", "Unit", "MeterValue");
            FillReadings(Grid_Key, "INVENTORYKEY", Sql.Expression.Inventory.Description.Key.Command.Select.ToString(), Sql.Expression.Inventory.Description.Key.Command.From.ToString(),
                "[PROPERTYDESCKEY].[Title]", "InventoryKeyId", "Quantity", "KeyType", "Quantity");
            Loading = false;
        }

        private static DataTable Load(string _Sql, params object[] _Values)
        {
            DataTable Table = new DataTable();
            using (System.Data.SQLite.SQLiteCommand Cmd = DB.NewCommand(_Sql, _Values))
            using (System.Data.SQLite.SQLiteDataAdapter Adapter = new System.Data.SQLite.SQLiteDataAdapter(Cmd)) Adapter.Fill(Table);
            return Table;
        }

        /// <summary>Rows of the previous inventory in _Table, by the description row they point to.</summary>
        private Dictionary<int, DataRow> LastRows(string _Table, string _KeyField)
        {
            Dictionary<int, DataRow> Rows = new Dictionary<int, DataRow>();
            // With no previous inventory the dictionary is empty and every Last cell stays blank.
            if (LastInventoryId == -1) return Rows;
            foreach (DataRow Row in Load("SELECT * FROM [" + _Table + "] WHERE [Id_Inventory]=@p0", LastInventoryId).Rows)
                Rows[DB.ToInt(Row[_KeyField], -1)] = Row;
            return Rows;
        }

        private static bool Flag(object _Value)
        {
            // null and DBNull both read as false.
            return _Value != null && _Value != DBNull.Value && Convert.ToBoolean(_Value);
        }

        /// <summary>The titles of the states set in a detail row, and its comment ("Bon état, Sale - rayures").</summary>
        public static string StatesText(DataRow _Row)
        {
            List<string> Titles = new List<string>();
            for (int i = 0; i < States.GetLength(0); i++)
                if (Flag(_Row[States[i, 0]])) Titles.Add(States[i, 1]);
            string Text = string.Join(", ", Titles);
            string Comment = _Row["Comment"] == DBNull.Value ? "" : _Row["Comment"].ToString().Trim();
            // Flags with no comment give only the titles, such as "Bon état". A comment with no
            // flags gives the comment alone. Neither gives "".
            return Comment != "" ? (Text != "" ? Text + " - " : "") + Comment : Text;
        }

        /// <summary>Writes an edited cell into its INVENTORYDETAIL, INVENTORYMETER or INVENTORYKEY row.</summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Filling the grids raises this event too, and Loading keeps those values from being
            // written back. Header cells, with a row index below 0, are skipped.
            if (Loading || e.RowIndex < 0) return;
            DataGridView Grid = (DataGridView)sender;
            int RowId = Grid.Rows[e.RowIndex].Tag is int ? (int)Grid.Rows[e.RowIndex].Tag : -1;
            // A row with no int Id in its Tag has no database row to write to.
            if (RowId == -1) return;
            // Any grid other than the details and meters grids is the key grid.
            string Table = Grid == Grid_Detail ? "INVENTORYDETAIL" : Grid == Grid_Meter ? "INVENTORYMETER" : "INVENTORYKEY";
            string Field = Grid.Columns[e.ColumnIndex].Name;
            object Value = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Check boxes store true or false. Quantity is stored as a whole number, with 0 given
            // as the fallback. MeterValue is stored as a decimal when it parses in the current
            // culture, otherwise as the text typed. Other fields store their text, or "" for null.
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) Value = Flag(Value);
            else if (Field == "Quantity") Value = DB.ToInt(Value, 0);
            else if (Field == "MeterValue") { decimal Number; Value = decimal.TryParse(Convert.ToString(Value), out Number) ? (object)Number : Convert.ToString(Value); }
            else Value = Value == null ? "" : Value.ToString();
            DB.Direct.SetField(Table, Field, RowId, Value);
            // Each edit also stamps the row's Mod_Date.
            DB.Direct.SetField(Table, "Mod_Date", RowId, DateTime.Now);
            Mod = true;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>A white area where a signature is drawn with the mouse.</summary>
        private class SignPanel : Panel
        {
            public event EventHandler Signed;
            /// <summary>
            /// Null until the first stroke or until an Image is set.
            /// </summary>
            private Bitmap Bmp;
            /// <summary>
            /// The end of the last segment drawn, in image coordinates.
            /// </summary>
            private Point LastPoint;
            private bool Drawing = false;
            /// <summary>
            /// Set by ReadOnlyState; while true, mouse strokes are ignored.
            /// </summary>
            public bool ReadOnly = false;

            public SignPanel()
            {
                DoubleBuffered = true;
                BackColor = Color.White;
                BorderStyle = BorderStyle.FixedSingle;
                Cursor = Cursors.Cross;
            }

            /// <summary>The signature drawn or given; null when empty.</summary>
            public Bitmap Image
            {
                // Each read returns a new copy that the caller owns, and drawing goes on in the
                // panel's own bitmap.
                get { return Bmp == null ? null : new Bitmap(Bmp); }
                // The given bitmap is copied, so later changes to it do not reach the panel.
                set { Bmp = value == null ? null : new Bitmap(value); Invalidate(); }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (ReadOnly || e.Button != MouseButtons.Left) return;
                if (Bmp == null)
                {
                    // The bitmap is made on the first stroke, white, at the panel's size at that
                    // moment, at least 1 x 1.
                    Bmp = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
                    using (Graphics G = Graphics.FromImage(Bmp)) G.Clear(Color.White);
                }
                Drawing = true;
                // The starting point is converted like every later point.
                LastPoint = ToImage(e.Location);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                if (!Drawing) return;
                Point P = ToImage(e.Location);
                using (Graphics G = Graphics.FromImage(Bmp))
                using (Pen Pen = new Pen(Color.Black, 2))
                {
                    G.SmoothingMode = SmoothingMode.AntiAlias;
                    // Each move adds a 2 px anti-aliased segment from the last point; the Graphics
                    // and pen are disposed after each move.
                    G.DrawLine(Pen, LastPoint, P);
                }
                LastPoint = P;
                Invalidate();
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                if (!Drawing) return;
                Drawing = false;
                // Signed is raised once per stroke, when the button is released.
                if (Signed != null) Signed(this, EventArgs.Empty);
            }

            /// <summary>A point of the panel in the image, which is drawn stretched over the panel.</summary>
            private Point ToImage(Point _P)
            {
                // A zero-size panel would make the scaling divide by zero, so the point is used as
                // it is.
                if (ClientSize.Width == 0 || ClientSize.Height == 0) return _P;
                // The bitmap keeps the size it was made at: if it was made 200 wide and the panel
                // is now 400 wide, a click at X 100 lands at X 50.
                return new Point(_P.X * Bmp.Width / ClientSize.Width, _P.Y * Bmp.Height / ClientSize.Height);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // The bitmap is stretched over the whole panel, the inverse of the scaling in
                // ToImage.
                if (Bmp != null) e.Graphics.DrawImage(Bmp, ClientRectangle);
            }
        }
    }
}
