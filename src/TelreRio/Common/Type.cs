// TelreRio.Common.Type: the program's shared kinds (lease duration unit, three-state filters)
// and the names under which the lease window reaches the index and account kinds.
namespace TelreRio.Common
{
    public class Type
    {
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Unit of a duration, stored as its number in LEASE.LeaseDurationType; a new lease
        /// stores 5, a duration in years.
        /// </summary>
        public class Period
        {
            public enum Item
            {
                None = 0,
                Daily = 1,
                Weekly = 2,
                Monthly = 3,
                Quarterly = 4,
                Yearly = 5
            }
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Filter on a yes/no state of the lists (adjusted, refunded, locked): None shows all.
        /// </summary>
        public class Logical
        {
            public enum Item
            {
                None = 0,
                Yes = 1,
                No = 2
            }
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// The rent indexes (TelreRio.Index): Index.Type.Item is TelreRio.Index.Type.Item.
        /// </summary>
        public class Index : TelreRio.Index
        {
        }

        //----------------------------------------------------------------------------------
        public class Account
        {
            /// <summary>
            /// Account of a lease: Lease.Type is TelreRio.Account.Type (All, Rent, Expense).
            /// </summary>
            public class Lease : TelreRio.Account
            {
            }
        }
    }
}
