/*
 * Builds the balance of an expense adjustment: the rounded payments made against the current
 * [EXPENSESADJUSTEMENT] row minus its amount, returned either unaliased or aliased. A negative
 * value means less has been paid than the adjustment amount.
 */
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Expenses
            {
                public partial class Adjustement
                {
                    public class Balance
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static string ToString(bool _Alias, string _AliasName)
                        {

                            // Traced with an Amount of 300 and payments of 120: 120.00 - 300.00
                            // gives -180.00. TotalToPay computes the same difference with the
                            // opposite sign.
                            string _Expression = "ROUND(COALESCE(" + Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Expenses.Adjustement.TotalTTC.ToString(false) + ", 0.00),2)";

                            return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as ExpenseAdjustementBalance") : "");
                        }
                    }
                }
            }
        }
    }
}
