// TelreRio.Components.RentDetailCategory: choice of the category of a rent line (rent, charges,
// other) in a titled drop-down list; Value is the chosen Rent.Detail.Category.Type.Item ("Tout" /
// None only with ShowNone) and Change follows the user's choice.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class RentDetailCategory : MiscCtrl.TitledComboBox
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private static readonly Rent.Detail.Category.Type.Item[] AllTypes = {
            Rent.Detail.Category.Type.Item.None, Rent.Detail.Category.Type.Item.Rent, Rent.Detail.Category.Type.Item.Expense,
            Rent.Detail.Category.Type.Item.Other };
        private Rent.Detail.Category.Type.Item[] Types;
        private bool _ShowNone = false;
        private bool Loading = false;
        private Appearances _Appearance = Appearances.OwnerDraw;

        //----------------------------------------------------------------------------------------
        public RentDetailCategory()
        {
            Title = "Catégorie";
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);
            Size = new Size(200, 35);
            Fill();
        }

        //----------------------------------------------------------------------------------------
        private void Fill()
        {
            Rent.Detail.Category.Type.Item Current = (Types != null && Combo.SelectedIndex >= 0) ? Types[Combo.SelectedIndex] : Rent.Detail.Category.Type.Item.Rent;
            Types = _ShowNone ? AllTypes : Array.FindAll(AllTypes, T => T != Rent.Detail.Category.Type.Item.None);
            Loading = true;
            Combo.Items.Clear();
            foreach (Rent.Detail.Category.Type.Item Item in Types) Combo.Items.Add(Rent.Detail.Category.Type.ToString(Item));
            int Index = Array.IndexOf(Types, Current);
            Combo.SelectedIndex = Index == -1 ? 0 : Index;
            Loading = false;
        }

        //----------------------------------------------------------------------------------------
        [Description("Apparence")]
        public Appearances Appearance
        {
            get { return _Appearance; }
            set { _Appearance = value; Combo.DrawMode = value == Appearances.Origin ? DrawMode.Normal : DrawMode.OwnerDrawFixed; }
        }

        [Description("Affiche \"Tout\" en tête de liste")]
        public bool ShowNone
        {
            get { return _ShowNone; }
            set { if (_ShowNone != value) { _ShowNone = value; Fill(); } }
        }

        /// <summary>The chosen type; a value not in the list keeps the selection. Setting it does not raise Change.</summary>
        [Description("Catégorie")]
        public Rent.Detail.Category.Type.Item Value
        {
            get { return Combo.SelectedIndex < 0 ? Types[0] : Types[Combo.SelectedIndex]; }
            set
            {
                int Index = Array.IndexOf(Types, value);
                if (Index == -1) return;
                Loading = true;
                Combo.SelectedIndex = Index;
                Loading = false;
            }
        }

        //----------------------------------------------------------------------------------------
        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Loading && Change != null) Change(this, EventArgs.Empty);
        }
    }
}
