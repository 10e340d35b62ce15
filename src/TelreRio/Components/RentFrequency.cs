// TelreRio.Components.RentFrequency: choice of how often the rent is called (monthly, every two
// months, quarterly, half-yearly, yearly) in a titled drop-down list; Value is the chosen
// Rent.Frequency.Type.Item ("Tout" / None only with ShowNone) and Change follows the user's choice.
namespace TelreRio.Components
{
    public class RentFrequency : TitledEnumCtrl<Rent.Frequency.Type.Item>
    {
        //----------------------------------------------------------------------------------------
        public RentFrequency() : base("Fréquence", new[] {
            Rent.Frequency.Type.Item.None, Rent.Frequency.Type.Item.Monthly, Rent.Frequency.Type.Item.BiMonthly,
            Rent.Frequency.Type.Item.Quarterly, Rent.Frequency.Type.Item.BiYearly, Rent.Frequency.Type.Item.Annually },
            Rent.Frequency.Type.Item.Monthly, Item => Rent.Frequency.Type.Word.ToString(Item, false, false))
        {
        }
    }
}
