// TelreRio.Components.LeaseTypeOfUseCtrl: choice of the use of the leased property (dwelling,
// professional or mixed) in a titled drop-down list; Value is the chosen Lease.TypeOfUse.Item
// ("Tout" / None only with ShowNone) and Change follows the user's choice.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class LeaseTypeOfUseCtrl : MiscCtrl.TitledComboBox
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        private static readonly Lease.TypeOfUse.Item[] AllTypes = {
            Lease.TypeOfUse.Item.None, Lease.TypeOfUse.Item.Residential, Lease.TypeOfUse.Item.Professional,
            Lease.TypeOfUse.Item.Mixed };
        private Lease.TypeOfUse.Item[] Types;
        private bool _ShowNone = false;
        private bool Loading = false;
        private Appearances _Appearance = Appearances.OwnerDraw;

        //----------------------------------------------------------------------------------------
        public LeaseTypeOfUseCtrl()
        {
            Title = "Usage";
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += new EventHandler(Combo_SelectedIndexChanged);
            Size = new Size(200, 35);
            Fill();
        }

        //----------------------------------------------------------------------------------------
        private void Fill()
        {
            Lease.TypeOfUse.Item Current = (Types != null && Combo.SelectedIndex >= 0) ? Types[Combo.SelectedIndex] : Lease.TypeOfUse.Item.Residential;
            Types = _ShowNone ? AllTypes : Array.FindAll(AllTypes, T => T != Lease.TypeOfUse.Item.None);
            Loading = true;
            Combo.Items.Clear();
            foreach (Lease.TypeOfUse.Item Item in Types) Combo.Items.Add(Lease.TypeOfUse.ToString(Item));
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
        [Description("Usage")]
        public Lease.TypeOfUse.Item Value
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
