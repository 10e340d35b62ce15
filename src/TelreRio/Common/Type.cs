// TelreRio.Common.Type: the names under which the lease window reaches the shared kinds
// (CommonType: lease duration unit, three-state filters), the index and account kinds.
namespace TelreRio.Common
{
    public class Type
    {
        //----------------------------------------------------------------------------------
        /// <summary>
        /// Unit of a duration (CommonType.Period.Item), stored as its number in
        /// LEASE.LeaseDurationType; a new lease stores 5, a duration in years.
        /// </summary>
        public class Period : global::CommonType.Period
        {
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Filter on a yes/no state of the lists (CommonType.Logical.Item): None shows all.
        /// </summary>
        public class Logical : global::CommonType.Logical
        {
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
