// PaymentOperationTypeCtrl: chooses what a payment settles (rent, subsidy, charges, charge
// adjustment, provisions, deposit); the Add... flags say which choices the list offers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Combo box of payment kinds whose choices depend on the Add... flags; Items holds the kind of
    /// each combo entry at the same index, and Value is kept in _Value apart from the combo's
    /// selection.
    /// </summary>
    public class PaymentOperationTypeCtrl : MiscCtrl.TitledComboBox
    {
        public event EventHandler Change;

        /// <summary>
        /// Parallel to Combo.Items: entry i of the combo shows Items[i].
        /// </summary>
        private List<Operation.Type.Item> Items = new List<Operation.Type.Item>();
        private Operation.Type.Item _Value = Operation.Type.Item.None;
        /// <summary>
        /// True while the code itself changes the selection, so those changes raise no Change
        /// event.
        /// </summary>
        private bool Filling;

        //------------------------------------------------------------------------------------
        public PaymentOperationTypeCtrl()
        {
            Title = "Affectation";
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Filling) return;
                // A user change copies the kind at the selected index; with no selection (-1) the
                // old value stays but Change is still raised.
                if (Combo.SelectedIndex >= 0) _Value = Items[Combo.SelectedIndex];
                if (Change != null) Change(this, EventArgs.Empty);
            };
            // Built once with the default flags, every kind but None; changing a flag later needs
            // another RefreshComboBox.
            RefreshComboBox();
        }

        public bool AddNone { get; set; } = false;
        public bool AddRent { get; set; } = true;
        public bool AddSubsidy { get; set; } = true;
        public bool AddExpenses { get; set; } = true;
        public bool AddExpensesAdjustement { get; set; } = true;
        public bool AddExpensesProvisions { get; set; } = true;
        public bool AddGuarantee { get; set; } = true;
        /// <summary>Text of the "none" choice.</summary>
        public string NoneText { get; set; } = "";
        public Color ComboBoxColor { get { return Combo.BackColor; } set { Combo.BackColor = value; } }
        /// <summary>
        /// The setter ignores its value, so the combo stays a drop-down list.
        /// </summary>
        public ComboBoxStyle DropDownStyle { get { return ComboBoxDropDownStyle; } set { } }

        //------------------------------------------------------------------------------------
        /// <summary>Rebuilds the choices from the Add... flags, keeping the value when it is still offered.</summary>
        public void RefreshComboBox()
        {
            // The order of these calls is the order of the list, so provisions come before
            // expenses.
            Filling = true;
            Items.Clear();
            Combo.Items.Clear();
            if (AddNone) Add(Operation.Type.Item.None, NoneText);
            if (AddRent) Add(Operation.Type.Item.Rent, null);
            if (AddSubsidy) Add(Operation.Type.Item.Subsidy, null);
            if (AddExpensesProvisions) Add(Operation.Type.Item.ExpensesProvisions, null);
            if (AddExpenses) Add(Operation.Type.Item.Expenses, null);
            if (AddExpensesAdjustement) Add(Operation.Type.Item.ExpensesAdjustement, null);
            if (AddGuarantee) Add(Operation.Type.Item.Guarantee, null);
            int i = Items.IndexOf(_Value);
            // A value no longer offered falls back to the first entry: with _Value None and
            // AddNone false, Rent is taken when AddRent is set. With no entry at all, i stays -1
            // and nothing is selected.
            if (i < 0 && Items.Count > 0) { i = 0; _Value = Items[0]; }
            Combo.SelectedIndex = i;
            Filling = false;
        }

        private void Add(Operation.Type.Item _Item, string _Text)
        {
            Items.Add(_Item);
            // A null text shows the kind's own name from Operation.Type.ToString.
            Combo.Items.Add(_Text ?? Operation.Type.ToString(_Item));
        }

        //------------------------------------------------------------------------------------
        public Operation.Type.Item Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                // A kind not in the list gives -1, which clears the combo's selection while _Value
                // still keeps the kind.
                int i = Items.IndexOf(value);
                Filling = true;
                // Set under Filling, so setting Value from code raises no Change.
                Combo.SelectedIndex = i;
                Filling = false;
            }
        }
    }
}
