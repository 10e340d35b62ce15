/*
 * Builds the SQL text for a deposit's balance: the rounded total of its deposit payments minus the
 * deposit's total, as a column expression tied to the outer [DEPOSIT] row. The three short
 * overloads fill in defaults and all lead into the two-argument one.
 */
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Deposit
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

                        // Both parts are requested without an alias so no ' as ' text lands inside
                        // the subtraction. For example, payments of 800 against a total of 1000
                        // give -200.00.
                        string _Expression = "ROUND(COALESCE(" + Sql.Expression.Deposit.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Deposit.TotalTTC.ToString(false) + ", 0.00),2)";

                        return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as DepositBalance") : "");
                    }
                }
            }
        }
    }
}
