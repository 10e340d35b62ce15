// CommonType: small enumerations shared by the maker's programs and controls: kinds of period
// (a lease's duration) and three-state logical filters (all / yes / no).
namespace CommonType
{
    /// <summary>
    /// Not static so that a program class may derive from it and reach Item through its own
    /// name. Values are stored in the data base (LEASE.LeaseDurationType: 5 = years).
    /// </summary>
    public class Period
    {
        public enum Item { None = 0, Daily = 1, Weekly = 2, Monthly = 3, Quarterly = 4, Yearly = 5 }
    }

    /// <summary>
    /// Filter on a yes/no state of the lists (adjusted, refunded, locked): None shows every
    /// row, Yes only the rows in that state, No only the others.
    /// </summary>
    public class Logical
    {
        public enum Item { None = 0, Yes = 1, No = 2 }
    }
}
