// TelreRio.Components.ExpensesGridEventListCtrl: shared part of the deposit and expense lists:
// their events (after add, edit, delete or cashing, list refreshed, selection moved), each
// carrying the Id of the row, and the cashing of a row. (ExpensesAdjustementListCtrl keeps its
// own: ExpensesAdjustementList imports its ListEventArgs with "using static".)
using System;

namespace TelreRio.Components
{
    public abstract class ExpensesGridEventListCtrl : ExpensesGridListCtrl
    {
        public class ListEventArgs : EventArgs
        {
            public int Id;
            public ListEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void AfterAddHandler(object sender, ListEventArgs e);
        public delegate void AfterEditHandler(object sender, ListEventArgs e);
        public delegate void AfterDeleteHandler(object sender, ListEventArgs e);
        public delegate void AfterPaymentHandler(object sender, ListEventArgs e);
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        public event AfterAddHandler AfterAdd;
        public event AfterEditHandler AfterEdit;
        public event AfterDeleteHandler AfterDelete;
        public event AfterPaymentHandler AfterPayment;
        public event SelectionChangedEventHandler SelectionChanged;

        //----------------------------------------------------------------------------------------
        protected void OnAfterAdd(int _Id) { if (AfterAdd != null) AfterAdd(this, new ListEventArgs(_Id)); }
        protected void OnAfterEdit(int _Id) { if (AfterEdit != null) AfterEdit(this, new ListEventArgs(_Id)); }
        protected void OnAfterDelete(int _Id) { if (AfterDelete != null) AfterDelete(this, new ListEventArgs(_Id)); }

        /// <summary>Cashing of the row _Id (of the lease _LeaseId) as an operation of type _Type.</summary>
        protected void Pay(int _LeaseId, int _Id, Operation.Type.Item _Type)
        {
            if (Dialog.AddPayment.Show(_LeaseId, _Id, _Type))
            {
                RefreshList(_Id);
                if (AfterPayment != null) AfterPayment(this, new ListEventArgs(_Id));
            }
        }

        protected override void Refreshed()
        {
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(GetId()));
        }

        protected override void SelectionMoved(int _Id)
        {
            if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(_Id));
        }
    }
}
