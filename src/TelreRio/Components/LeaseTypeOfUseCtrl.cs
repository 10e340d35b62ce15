// TelreRio.Components.LeaseTypeOfUseCtrl: choice of the use of the leased property (dwelling,
// professional or mixed) in a titled drop-down list; Value is the chosen Lease.TypeOfUse.Item
// ("Tout" / None only with ShowNone) and Change follows the user's choice.
namespace TelreRio.Components
{
    public class LeaseTypeOfUseCtrl : TitledEnumCtrl<Lease.TypeOfUse.Item>
    {
        //----------------------------------------------------------------------------------------
        public LeaseTypeOfUseCtrl() : base("Usage", new[] {
            Lease.TypeOfUse.Item.None, Lease.TypeOfUse.Item.Residential, Lease.TypeOfUse.Item.Professional,
            Lease.TypeOfUse.Item.Mixed }, Lease.TypeOfUse.Item.Residential, Lease.TypeOfUse.ToString)
        {
        }
    }
}
