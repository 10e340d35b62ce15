// AddPayment: the payment window opened to add a payment on a lease, on a rent call or another
// record (Dialog.AddPayment): EnterPayment with the lease, the reference and the kind preset.
using System;

namespace TelreRio
{
    public class AddPayment : EnterPayment
    {
        public new int Id_Lease = -1;
        public int Id_Ref = -1;
        public Dialog.AddPayment.Type Type = Dialog.AddPayment.Type.RentCall;
        public Operation.Type.Item PaymentOperationType = Operation.Type.Item.None;

        //------------------------------------------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            PresetAdd(Id_Lease, Id_Ref, PaymentOperationType, Type);
        }
    }
}
