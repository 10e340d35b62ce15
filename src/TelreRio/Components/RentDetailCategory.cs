// RentDetailCategory: chooses the category of a rent line (rent or charges); ShowNone offers
// "none" too.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class RentDetailCategory : MiscCtrl.TitledComboBox
    {
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        /// <summary>
        /// These are the enum values in combo order: Combo.Items[i] shows Items[i]. The list is
        /// needed because None may be left out, so a combo index is not the enum value.
        /// </summary>
        private List<Rent.Detail.Category.Type.Item> Items = new List<Rent.Detail.Category.Type.Item>();
        private Rent.Detail.Category.Type.Item _Value = Rent.Detail.Category.Type.Item.Rent;
        private bool _ShowNone;
        /// <summary>
        /// True while Fill or the Value setter move the selection. This way SelectedIndexChanged
        /// neither overwrites _Value nor raises Change for changes made by code.
        /// </summary>
        private bool Filling;

        //------------------------------------------------------------------------------------
        public RentDetailCategory()
        {
            Title = "Catégorie";
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Filling) return;
                // An index of -1 (no selection) keeps the previous _Value.
                if (Combo.SelectedIndex >= 0) _Value = Items[Combo.SelectedIndex];
                if (Change != null) Change(this, EventArgs.Empty);
            };
            Fill();
        }

        private void Fill()
        {
            Filling = true;
            Items.Clear();
            Combo.Items.Clear();
            foreach (Rent.Detail.Category.Type.Item Item in new[] { Rent.Detail.Category.Type.Item.None, Rent.Detail.Category.Type.Item.Rent, Rent.Detail.Category.Type.Item.Expense })
            {
                if (Item == Rent.Detail.Category.Type.Item.None && !_ShowNone) continue;
                Items.Add(Item);
                Combo.Items.Add(Rent.Detail.Category.Type.ToString(Item));
            }
            // If _Value is None while ShowNone is false, IndexOf gives -1. The combo then shows no
            // selection while Value still returns None.
            Combo.SelectedIndex = Items.IndexOf(_Value);
            Filling = false;
        }

        /// <summary>Offers the "none" category.</summary>
        public bool ShowNone { get { return _ShowNone; } set { _ShowNone = value; Fill(); } }

        //------------------------------------------------------------------------------------
        public Rent.Detail.Category.Type.Item Value
        {
            get { return _Value; }
            // Uses the same lookup as Fill. Setting Value by code never raises Change.
            set { _Value = value; Filling = true; Combo.SelectedIndex = Items.IndexOf(value); Filling = false; }
        }
    }
}
