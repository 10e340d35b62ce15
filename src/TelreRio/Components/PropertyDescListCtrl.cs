// TelreRio.Components.PropertyDescListCtrl: shared part of the lists of a property's keys and
// meters (PropertyDescKeyListCtrl, PropertyDescMeterListCtrl): the property listed, add / edit in
// the item's window, delete after a question, and the SelectionChanged / RefreshGrid events.
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public abstract class PropertyDescListCtrl : PropertyGridListCtrl
    {
        /// <summary>Property whose items are listed; set it before RefreshList.</summary>
        public int PropertyId { get; set; } = -1;

        public event EventHandler SelectionChanged;
        public event EventHandler RefreshGrid;

        /// <summary>Opens the item's window on _Id (-1: a new item of PropertyId); true when saved.</summary>
        protected abstract bool ShowEnter(ref int _Id);
        /// <summary>Question asked before deleting.</summary>
        protected abstract string DeleteQuestion { get; }
        protected abstract void DeleteItem(int _Id);

        //----------------------------------------------------------------------------------------
        protected override void DoAdd()
        {
            int Id = -1;
            if (ShowEnter(ref Id)) RefreshList(Id);
        }

        protected override void DoEdit(int _Id)
        {
            int Id = _Id;
            if (ShowEnter(ref Id)) RefreshList(Id);
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show(DeleteQuestion, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int Next = NeighbourId(_Id);
                DeleteItem(_Id);
                RefreshList(Next);
            }
        }

        protected override void SelectionMoved(int _Id)
        {
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        protected override void Refreshed()
        {
            if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty);
        }
    }
}
