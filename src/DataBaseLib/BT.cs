// DataBaseLib.BT: the program's business types as the database side names them. Operation here
// is the program's TelreRio.Operation, so DataBaseLib.BT.Operation.Type.Item is the same enum
// (the kinds of payment stored in PAYMENT.PaymentType).
namespace DataBaseLib.BT
{
    public class Operation : TelreRio.Operation
    {
    }
}
