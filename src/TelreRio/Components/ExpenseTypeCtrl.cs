// TelreRio.Components.ExpenseTypeCtrl: choice of the type of an expense (EXPENSESTYPE of the open
// file, "Code - Title") in a titled drop-down list, with a button opening the expense types
// window; Id is the chosen type (-1: none) and Change follows the choice.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// A title label docked on top, a drop-down list of types and an optional "..." button to its
    /// right. PendingId lets Id be set before the list is loaded, and Loading lets code change the
    /// choice without raising Change.
    /// </summary>
    public class ExpenseTypeCtrl : UserControl
    {
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private Label Lab_Title;
        private ComboBox Cb_List;
        private Button Btn_Edit;
        private bool Loading = false;
        private bool _ReadOnly = false;
        private bool _ShowEditBtn = true;
        // Id asked for before the list was loaded, chosen once it is.
        private int PendingId = -1;

        //----------------------------------------------------------------------------------------
        public ExpenseTypeCtrl()
        {
            Lab_Title = new Label();
            Cb_List = new ComboBox();
            Btn_Edit = new Button();
            SuspendLayout();
            Lab_Title.Dock = DockStyle.Top;
            Lab_Title.Height = 15;
            Lab_Title.Font = new Font("Arial", 8.25F);
            Lab_Title.Text = "Type de charge";
            Lab_Title.TextAlign = ContentAlignment.MiddleLeft;
            Cb_List.DropDownStyle = ComboBoxStyle.DropDownList;
            Cb_List.Font = new Font("Arial", 8.25F);
            Cb_List.SelectedIndexChanged += new EventHandler(Cb_List_SelectedIndexChanged);
            Btn_Edit.Text = "...";
            Btn_Edit.FlatStyle = FlatStyle.System;
            Btn_Edit.Width = 26;
            Btn_Edit.TabStop = false;
            Btn_Edit.Click += new EventHandler(Btn_Edit_Click);
            new ToolTip().SetToolTip(Btn_Edit, "Types de charges");
            Controls.Add(Cb_List);
            Controls.Add(Btn_Edit);
            Controls.Add(Lab_Title);
            Size = new Size(300, 37);
            ResumeLayout(false);
            ControlsResize();
        }

        //----------------------------------------------------------------------------------------
        [Description("Titre")]
        public string Title
        {
            get { return Lab_Title.Text; }
            set { Lab_Title.Text = value; }
        }

        [Description("Visibilité du Titre")]
        public bool TitleVisible
        {
            get { return Lab_Title.Visible; }
            set { Lab_Title.Visible = value; ControlsResize(); }
        }

        [Description("Lecture seule")]
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Both this setter and ShowEditBtn keep the same rule: the button shows only when
            // ShowEditBtn is set and ReadOnly is not, and the layout is redone.
            set { _ReadOnly = value; Cb_List.Enabled = !value; Btn_Edit.Visible = _ShowEditBtn && !value; ControlsResize(); }
        }

        [Description("Visibilité du bouton d'édition des types")]
        public bool ShowEditBtn
        {
            get { return _ShowEditBtn; }
            set { _ShowEditBtn = value; Btn_Edit.Visible = value && !_ReadOnly; ControlsResize(); }
        }

        /// <summary>The chosen type (-1: none). Setting it does not raise Change.</summary>
        [Description("Identifiant")]
        public int Id
        {
            // Until a data source is bound, the list holds nothing to read, so the requested
            // PendingId is returned instead.
            get { return Cb_List.DataSource == null ? PendingId : Expense.Type.List.GetId(Cb_List); }
            set
            {
                PendingId = value;
                if (Cb_List.DataSource == null) return;
                // Loading makes Cb_List_SelectedIndexChanged return early, which is why setting Id
                // does not raise Change.
                Loading = true;
                SelectId(value);
                Loading = false;
            }
        }

        public override string Text
        {
            get { return Cb_List.SelectedItem != null ? Cb_List.SelectedItem.ToString() : ""; }
            set { }
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Loads the types of the open file, keeping the chosen one.</summary>
        public void LoadData()
        {
            // In the designer, or with no open database, nothing is loaded and Id keeps its
            // pending value.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            // Current is read before the list is refilled, so the choice survives a reload when
            // its type is still listed.
            int Current = Id;
            Loading = true;
            Expense.Type.List.GetList(Cb_List);
            SelectId(Current);
            Loading = false;
        }

        /// <summary>
        /// Clears the selection, then picks the row whose Id matches; with no match it picks the
        /// first row, if the list has any. Example: asking for a type that is no longer listed
        /// selects the first type.
        /// </summary>
        private void SelectId(int _Id)
        {
            Cb_List.SelectedIndex = -1;
            for (int i = 0; i < Cb_List.Items.Count; i++)
                if (((Expense.Type.List.Struc)Cb_List.Items[i]).Id == _Id) { Cb_List.SelectedIndex = i; return; }
            if (Cb_List.Items.Count > 0) Cb_List.SelectedIndex = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsResize();
        }

        private void ControlsResize()
        {
            // Guards against calls made before the constructor has created the child controls.
            if (Cb_List == null) return;
            int Top = TitleVisible ? Lab_Title.Height : 0;
            int Right = Btn_Edit.Visible ? Btn_Edit.Width + 2 : 0;
            // The list takes the width left after the button and a 2-pixel gap, with a minimum of
            // 20. With a width of 300 and the button shown, the list is 272 wide and the button
            // starts at 274; both sit 15 pixels down under a visible title.
            Cb_List.SetBounds(0, Top, Math.Max(20, ClientSize.Width - Right), Cb_List.Height);
            Btn_Edit.SetBounds(ClientSize.Width - Btn_Edit.Width, Top, Btn_Edit.Width, Cb_List.Height);
        }

        private void Cb_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // Keeps PendingId equal to the user's choice before the Change handlers run.
            PendingId = Id;
            if (Change != null) Change(this, EventArgs.Empty);
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // The list is reloaded after the types window closes, whatever it returns. Change is
            // raised only when the chosen id differs from Before, for example when the chosen type
            // is no longer listed and SelectId fell back to the first row.
            int Before = Id;
            Dialog.EnterExpenseType.Show(Before);
            LoadData();
            if (Id != Before && Change != null) Change(this, EventArgs.Empty);
        }
    }
}
