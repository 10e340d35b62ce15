// TelreRio.Common: the program's inventory, lease and property classes under the names the
// lease window uses (Common.Inventory, Common.Lease, Common.Property); same members, same data.
namespace TelreRio.Common
{
    public class Inventory : TelreRio.Inventory
    {
    }

    public class Lease : TelreRio.Lease
    {
    }

    public class Property : TelreRio.Property
    {
    }
}
