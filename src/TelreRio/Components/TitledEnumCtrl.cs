// TelreRio.Components.TitledEnumCtrl<T>: shared base of the titled drop-down lists that choose one
// item of a list of enum values (lease type, use, rent frequency); the derived control gives the
// title, the items (the "none" item first, shown only with ShowNone), the default item and the text
// of an item. Value is the chosen item and Change follows the user's choice.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class TitledEnumCtrl<T> : MiscCtrl.TitledComboBox where T : struct
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private readonly T[] AllTypes;
        private readonly T NoneItem;
        private readonly T DefaultItem;
        private readonly Func<T, string> ItemText;
        private T[] Types;
        private bool _ShowNone = false;
        private bool Loading = false;
        private Appearances _Appearance = Appearances.OwnerDraw;

        //----------------------------------------------------------------------------------------
        protected TitledEnumCtrl(string _Title, T[] _AllTypes, T _DefaultItem, Func<T, string> _ItemText)
        {
            AllTypes = _AllTypes;
            NoneItem = _AllTypes[0];
            DefaultItem = _DefaultItem;
            ItemText = _ItemText;
            Title = _Title;
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);
            Size = new Size(200, 35);
            Fill();
        }

        //----------------------------------------------------------------------------------------
        private void Fill()
        {
            T Current = (Types != null && Combo.SelectedIndex >= 0) ? Types[Combo.SelectedIndex] : DefaultItem;
            Types = _ShowNone ? AllTypes : Array.FindAll(AllTypes, Item => !Item.Equals(NoneItem));
            Loading = true;
            Combo.Items.Clear();
            foreach (T Item in Types) Combo.Items.Add(ItemText(Item));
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

        /// <summary>The chosen item; a value not in the list keeps the selection. Setting it does not raise Change.</summary>
        [Description("Valeur choisie")]
        public T Value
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
