// TelreRio.Components.PropertyTypeCtrl: choice of the type of a property (house, flat, garage...)
// in a titled drop-down list; Value is the chosen Property.Type.Item and Change follows it.
namespace TelreRio.Components
{
    public class PropertyTypeCtrl : TitledEnumCtrl<Property.Type.Item>
    {
        //----------------------------------------------------------------------------------------
        // Types offered, in the order of the list ("Tout" / None is not a type of property: it
        // stays hidden, ShowNone being false).
        public PropertyTypeCtrl() : base("Type de bien", new[] {
            Property.Type.Item.None, Property.Type.Item.Flat, Property.Type.Item.House, Property.Type.Item.Duplex,
            Property.Type.Item.Garage, Property.Type.Item.Parking, Property.Type.Item.Other },
            Property.Type.Item.Flat, Property.Type.ToString)
        {
            Size = new System.Drawing.Size(200, 36);
        }
    }
}
