// TelreRio.Components.RentFrequency: choice of how often the rent is called (monthly, every two
// months, quarterly, half-yearly, yearly) in a titled drop-down list; Value is the chosen
// Rent.Frequency.Type.Item ("Tout" / None only with ShowNone) and Change follows the user's choice.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class RentFrequency : MiscCtrl.TitledComboBox
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private static readonly Rent.Frequency.Type.Item[] AllTypes = {
            Rent.Frequency.Type.Item.None, Rent.Frequency.Type.Item.Monthly, Rent.Frequency.Type.Item.BiMonthly, Rent.Frequency.Type.Item.Quarterly,
            Rent.Frequency.Type.Item.BiYearly, Rent.Frequency.Type.Item.Annually };
        private Rent.Frequency.Type.Item[] Types;
        private bool _ShowNone = false;
        private bool Loading = false;
        private Appearances _Appearance = Appearances.OwnerDraw;

        //----------------------------------------------------------------------------------------
        public RentFrequency()
        {
            Title = "Fréquence";
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);
            Size = new Size(200, 35);
            Fill();
        }

        //----------------------------------------------------------------------------------------
        private void Fill()
        {
            Rent.Frequency.Type.Item Current = (Types != null && Combo.SelectedIndex >= 0) ? Types[Combo.SelectedIndex] : Rent.Frequency.Type.Item.Monthly;
            Types = _ShowNone ? AllTypes : Array.FindAll(AllTypes, T => T != Rent.Frequency.Type.Item.None);
            Loading = true;
            Combo.Items.Clear();
            foreach (Rent.Frequency.Type.Item Item in Types) Combo.Items.Add(Rent.Frequency.Type.Word.ToString(Item, false, false));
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
        [Description("Fréquence")]
        public Rent.Frequency.Type.Item Value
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
