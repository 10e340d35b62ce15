// TelreRio.Components.LeaseTypeCtrl: choice of the kind of a lease (unfurnished or furnished
// dwelling, garage / parking, other) in a titled drop-down list; Value is the chosen
// Lease.Type.Item ("Tout" / None only with ShowNone) and Change follows the user's choice.
namespace TelreRio.Components
{
    public class LeaseTypeCtrl : TitledEnumCtrl<Lease.Type.Item>
    {
        //----------------------------------------------------------------------------------------
        public LeaseTypeCtrl() : base("Type de bail", new[] {
            Lease.Type.Item.None, Lease.Type.Item.House, Lease.Type.Item.Furnished,
            Lease.Type.Item.Parking, Lease.Type.Item.Other }, Lease.Type.Item.House, Lease.Type.ToString)
        {
        }
    }
}
