// ComboBoxIndexTypeCtrl: chooses the kind of index (IRL, ILC, ILAT, ICC) a lease is revalued on
// or the index list shows.
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// A titled drop-down whose rows are the four Items in array order, so a row's SelectedIndex is
    /// also its position in Items; Change is raised only for choices made after construction.
    /// </summary>
    public class ComboBoxIndexTypeCtrl : MiscCtrl.TitledComboBox
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public event EventHandler Change;

        private static readonly Index.Type.Item[] Items = { Index.Type.Item.IRL, Index.Type.Item.ILC, Index.Type.Item.ILAT, Index.Type.Item.ICC };
        private bool Filling;

        //------------------------------------------------------------------------------------
        public ComboBoxIndexTypeCtrl()
        {
            Title = "Type d'indice";
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Filling stays true while the constructor adds the rows and selects the first one, so
            // that first SelectedIndex = 0 does not raise Change.
            Filling = true;
            foreach (Index.Type.Item Item in Items) Combo.Items.Add(Index.Type.ToString(Item));
            Combo.SelectedIndex = 0;
            Filling = false;
            Combo.SelectedIndexChanged += (s, e) => { if (!Filling && Change != null) Change(this, EventArgs.Empty); };
        }

        public Appearances Appearance { get; set; } = Appearances.OwnerDraw;

        //------------------------------------------------------------------------------------
        /// <summary>The index type chosen (IRL when nothing is chosen).</summary>
        public Index.Type.Item IndexType
        {
            get { return Combo.SelectedIndex >= 0 ? Items[Combo.SelectedIndex] : Index.Type.Item.IRL; }
            // A value missing from Items gives -1 and falls back to row 0 (IRL); selecting a
            // different row here does raise Change, since Filling is false.
            set { int i = Array.IndexOf(Items, value); Combo.SelectedIndex = i >= 0 ? i : 0; }
        }
    }
}
