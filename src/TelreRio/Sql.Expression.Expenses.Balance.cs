/*
 * Builds an expense's balance as the rounded payments recorded against the current [EXPENSES] row
 * minus its amount, optionally aliased as ExpensesBalance. It is the sign-reversed form of
 * Expenses.TotalToPay.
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

                        // Traced with an Amount of 500 and payments of 200: 200.00 - 500.00 gives
                        // -300.00, so a result of zero means payments equal the amount.
                        string _Expression = "ROUND(COALESCE(" + Sql.Expression.Expenses.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Expenses.TotalTTC.ToString(false) + ", 0.00),2)";

                        return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as ExpensesBalance") : "");
                    }
                }
            }
        }
    }
}
