// TelreRio.Components.SelectLeaseCtrl: picks one lease of the open file in a drop-down list
// (code, tenants, property) and shows the chosen lease's property and tenants under it. The list
// holds the open leases (and the closed ones with AddClosedLease); with ActiveOnly, only those
// running at Date. Buttons beside the list (ShowAddBtn / ShowEditBtn) make or edit a lease.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using AppLib;

namespace TelreRio.Components
{
    /// <summary>
    /// Keeps the chosen lease in _Id apart from the list, so Id can be set before LoadData first
    /// fills the list. Loading marks selections that the code makes itself, and those do not raise
    /// SelectionChanged.
    /// </summary>
    public class SelectLeaseCtrl : UserControl
    {
        public class SelectionChangedEventArgs : EventArgs
        {
            private int _Id;
            public SelectionChangedEventArgs(int Id) { _Id = Id; }
            public int Id { get { return _Id; } }
        }
        /// <summary>
        /// Handlers get the new lease Id, or -1 when none is chosen.
        /// </summary>
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// Raised when the user picks a lease, when the add button makes a lease, and when
        /// RefreshData finds the chosen lease changed; never by setting Id.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>One lease of the list: its Id and the text shown.</summary>
        public class DataObject
        {
            public int Id = -1;
            public string Text = "";
            /// <summary>
            /// Shown under the list: the property on the first line, the tenants on the second.
            /// </summary>
            public string Desc = "";
            public DataObject(int _Id, string _Text, string _Desc) { Id = _Id; Text = _Text; Desc = _Desc; }
            /// <summary>
            /// The drop-down shows this text, and the control's Text property returns it for the
            /// chosen lease.
            /// </summary>
            public override string ToString() { return Text; }
        }

        private Label Lab_Title;
        private MiscCtrl.ModComboBox Cb_List;
        private Label Lab_Desc;
        private Button Btn_Add;
        private Button Btn_Edit;
        private Panel Pan_Top;
        private int _Id = -1;
        private bool _ReadOnly = false;
        /// <summary>
        /// True while LoadData or the Id setter changes SelectedIndex, so
        /// Cb_List_SelectedIndexChanged neither overwrites _Id nor raises SelectionChanged.
        /// </summary>
        private bool Loading = false;
        /// <summary>
        /// Stays false until the first LoadData; before then the Id setter only stores the value.
        /// </summary>
        private bool Loaded = false;
        private Color _SelectColor = Color.WhiteSmoke;

        //----------------------------------------------------------------------------------------
        public SelectLeaseCtrl()
        {
            Lab_Title = new Label();
            Cb_List = new MiscCtrl.ModComboBox();
            Lab_Desc = new Label();
            Btn_Add = new Button();
            Btn_Edit = new Button();
            Pan_Top = new Panel();
            SuspendLayout();
            Lab_Title.Dock = DockStyle.Top;
            Lab_Title.Height = 15;
            Lab_Title.Font = new Font("Arial", 8.25F);
            Lab_Title.Text = "Bail";
            Btn_Add.Dock = DockStyle.Right;
            Btn_Add.Width = 24;
            Btn_Add.Text = "+";
            Btn_Add.Visible = false;
            Btn_Add.Click += new EventHandler(Btn_Add_Click);
            Btn_Edit.Dock = DockStyle.Right;
            Btn_Edit.Width = 24;
            Btn_Edit.Text = "...";
            Btn_Edit.Visible = false;
            Btn_Edit.Click += new EventHandler(Btn_Edit_Click);
            Cb_List.Dock = DockStyle.Fill;
            Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
            Cb_List.Font = new Font("Arial", 8F);
            Cb_List.SelectedIndexChanged += new EventHandler(Cb_List_SelectedIndexChanged);
            Pan_Top.Dock = DockStyle.Top;
            Pan_Top.Height = 22;
            Pan_Top.Controls.Add(Cb_List);
            Pan_Top.Controls.Add(Btn_Edit);
            Pan_Top.Controls.Add(Btn_Add);
            Lab_Desc.Dock = DockStyle.Fill;
            Lab_Desc.Font = new Font("Arial", 8F);
            Lab_Desc.BackColor = _SelectColor;
            Lab_Desc.Padding = new Padding(3);
            // The controls added last are docked first: Lab_Title takes the top, Pan_Top sits
            // under it, and Lab_Desc fills the rest. Inside Pan_Top, Btn_Add takes the far right,
            // Btn_Edit sits to its left, and Cb_List fills what remains.
            Controls.Add(Lab_Desc);
            Controls.Add(Pan_Top);
            Controls.Add(Lab_Title);
            Size = new Size(400, 71);
            ResumeLayout(false);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        /// <summary>Closed leases are listed too.</summary>
        public bool AddClosedLease { get; set; } = false;
        /// <summary>Only the leases running at Date.</summary>
        public bool ActiveOnly { get; set; } = false;
        /// <summary>
        /// Zero ticks means no date, and GetWhereExpression then skips the ActiveOnly conditions.
        /// </summary>
        public DateTime Date { get; set; } = new DateTime(0L);
        public Font ComboBoxFont { get { return Cb_List.Font; } set { Cb_List.Font = value; } }
        public Color ListBackColor { get { return Cb_List.BackColor; } set { Cb_List.BackColor = value; } }
        /// <summary>Back colour of the description of the chosen lease.</summary>
        public Color SelectColor { get { return _SelectColor; } set { _SelectColor = value; Lab_Desc.BackColor = value; } }
        public bool ShowAddBtn { get { return Btn_Add.Visible; } set { Btn_Add.Visible = value; } }
        public bool ShowEditBtn { get { return Btn_Edit.Visible; } set { Btn_Edit.Visible = value; } }
        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Only the list and the two buttons are locked; Id can still be set in code.
            set { _ReadOnly = value; Cb_List.ReadOnly = value; Btn_Add.Enabled = !value; Btn_Edit.Enabled = !value; }
        }

        /// <summary>The chosen lease (-1: none). Setting it selects that lease without raising SelectionChanged.</summary>
        public int Id
        {
            get { return _Id; }
            set
            {
                // The value is kept even when the list does not offer it. SelectedIndex then
                // becomes -1 and the description is cleared, but _Id keeps the value.
                _Id = value;
                if (!Loaded) return;
                Loading = true;
                Cb_List.SelectedIndex = IndexOf(value);
                Loading = false;
                ShowDesc();
            }
        }

        /// <summary>Number of leases offered.</summary>
        [Browsable(false)]
        public int Count { get { return Cb_List.Items.Count; } }
        #endregion

        #region Data
        //----------------------------------------------------------------------------------------
        /// <summary>The WHERE condition of the offered leases, with the parameters @Id_File and @Date (LoadList binds them).</summary>
        public string GetWhereExpression()
        {
            List<string> Where = new List<string>();
            Where.Add("[LEASE].[Id_File]=@Id_File");
            if (!AddClosedLease) Where.Add("[LEASE].[Closed]=0");
            // A lease counts as running when its contract date is on or before Date and it is
            // open, has no departure date, or leaves on or after Date. The OR only matters when
            // AddClosedLease lets closed leases through.
            if (ActiveOnly && Date.Ticks != 0)
            {
                Where.Add(DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", "@Date"));
                Where.Add("([LEASE].[Closed]=0 OR [LEASE].[DepartureDate] IS NULL OR " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[DepartureDate]", ">=", "@Date") + ")");
            }
            return string.Join(" AND ", Where.ToArray());
        }

        /// <summary>The offered leases, in code order.</summary>
        public List<DataObject> LoadList()
        {
            List<DataObject> Result = new List<DataObject>();
            // The reader below reads the columns TenantDesc and PropertyDesc, which these
            // expressions must produce.
            string Sql = "SELECT [LEASE].[Id], [LEASE].[Code], " + TelreRio.Sql.Expression.Property.Desc.ToString() + ", " +
                TelreRio.Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", true) +
                " FROM LEASE LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] WHERE " + GetWhereExpression() +
                " ORDER BY [LEASE].[Code]";
            // @Date is bound even when the condition does not use it. It is passed as a string
            // from the shared date converter so that it compares the same way as the stored dates.
            using (SQLiteCommand Cmd = new SQLiteCommand(Sql, DataBaseLib.DB.Connection.DBConnection) { Parameters = { new SQLiteParameter("@Id_File", AppData.Id_File), new SQLiteParameter("@Date", DataBaseLib.Sql.SQLite.Date.ConvertToString(Date, false)) } })
            using (SQLiteDataReader Reader = Cmd.ExecuteReader())
            {
                while (Reader.Read())
                {
                    string Code = Reader["Code"] == DBNull.Value ? "" : Reader["Code"].ToString();
                    string Tenant = Reader["TenantDesc"] == DBNull.Value ? "" : Reader["TenantDesc"].ToString();
                    string Property = Reader["PropertyDesc"] == DBNull.Value ? "" : Reader["PropertyDesc"].ToString();
                    // For code "B12" and tenants "X; Y", the list shows "B12 - X; Y". Empty or
                    // null parts become "", so a lease with no code shows " - X; Y".
                    Result.Add(new DataObject(Convert.ToInt32(Reader["Id"]), Code + " - " + Tenant, Property + Environment.NewLine + Tenant));
                }
            }
            return Result;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Fills the list and keeps the chosen lease when it is still offered.</summary>
        public void LoadData()
        {
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            // Items.Clear and the SelectedIndex set both raise SelectedIndexChanged; Loading keeps
            // those from reaching the caller.
            Loading = true;
            Cb_List.Items.Clear();
            foreach (DataObject Item in LoadList()) Cb_List.Items.Add(Item);
            Loaded = true;
            // Gives -1 when _Id is no longer offered, but _Id itself is kept; only RefreshData
            // clears it.
            Cb_List.SelectedIndex = IndexOf(_Id);
            Loading = false;
            ShowDesc();
        }

        /// <summary>Fills the list again (after Date changed); a lease no longer offered is unselected and SelectionChanged is raised.</summary>
        public void RefreshData()
        {
            int Previous = _Id;
            LoadData();
            // Clearing _Id here means the Previous comparison reports the lease that dropped out.
            // For example, lease 7 that ended before the new Date gives _Id -1 and raises
            // SelectionChanged(-1).
            if (Cb_List.SelectedIndex == -1) _Id = -1;
            if (_Id != Previous) OnSelectionChanged();
        }

        private int IndexOf(int _LeaseId)
        {
            for (int i = 0; i < Cb_List.Items.Count; i++)
                if (((DataObject)Cb_List.Items[i]).Id == _LeaseId) return i;
            return -1;
        }

        private void ShowDesc()
        {
            Lab_Desc.Text = Cb_List.SelectedItem == null ? "" : ((DataObject)Cb_List.SelectedItem).Desc;
            // The text of the chosen lease changed: a mandatory-field mark watching it checks again.
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>The text of the chosen lease ("" when none), as a mandatory-field mark reads it.</summary>
        public override string Text
        {
            // Cb_List is checked because Text can be read before the constructor has created it.
            // The setter ignores any value.
            get { return Cb_List != null && Cb_List.SelectedItem != null ? Cb_List.SelectedItem.ToString() : ""; }
            set { }
        }
        #endregion

        #region Events
        //----------------------------------------------------------------------------------------
        private void OnSelectionChanged()
        {
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(_Id));
        }

        private void Cb_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before the Loading check, so the description follows code-driven changes too.
            ShowDesc();
            if (Loading) return;
            _Id = Cb_List.SelectedItem == null ? -1 : ((DataObject)Cb_List.SelectedItem).Id;
            OnSelectionChanged();
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            int LeaseId = -1;
            // A false result (the wizard was cancelled) leaves the list and the selection alone.
            if (!Dialog.NewLeaseWizard.Show(ref LeaseId)) return;
            // If the filters do not offer the new lease (for example ActiveOnly with a later
            // contract date), the event still carries its Id while the list shows none.
            _Id = LeaseId;
            LoadData();
            OnSelectionChanged();
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // Reloads afterwards so a changed code, property or tenant shows up. The selection and
            // SelectionChanged are left alone, whatever the dialog returns.
            if (_Id == -1) return;
            int LeaseId = _Id;
            Dialog.EnterLease.Show(ref LeaseId);
            LoadData();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Passes the focus to the drop-down so the keyboard works on the list at once.
            Cb_List.Focus();
        }
        #endregion
    }
}
