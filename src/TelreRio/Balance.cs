/*
 * Builds the SQL text for a lease's rent balance. It takes the payment total minus the rent-call
 * total, both from the Call classes and built without aliases. A NULL result becomes 0.00, and the
 * difference is rounded to two places. The fragment refers to [LEASE], so it fits only in a query
 * that has LEASE in scope.
 */
namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Lease
            {
                public partial class Rent
                {
                    public class Balance
                    {
                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString()
                        {
                            // The shorter overloads fill in the defaults, alias on and an empty
                            // name, and end at the (bool, string) form below.
                            return ToString(true, "");
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias, string _AliasName)
                        {
                            // Both operands are built with alias off, because an 'as' clause
                            // inside the subtraction would not be valid SQL. Example: payments
                            // 1200.00 and calls 1250.50 give -50.50. If either side is NULL, the
                            // subtraction is NULL and COALESCE turns it into 0.00.
                            string expression = "ROUND(COALESCE(" + Expression.Lease.Rent.Call.Payment.TotalTTC.ToString(false) + " - " + Expression.Lease.Rent.Call.TotalTTC.ToString(false) + ", 0.00),2)";

                            // With _Alias false, the bare expression is returned, so it can sit
                            // inside larger arithmetic.
                            return expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseRentBalance") : "");
                        }
                    }
                }
            }
        }
    }
}
