/*
 * Builds the amount still owed on an expense: its amount minus the payments recorded against it,
 * rounded to two places and optionally aliased as ExpenseTotalToPay.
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
                public class TotalToPay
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

                        // Traced with an Amount of 500 and payments of 200: 500.00 - 200.00 gives
                        // 300.00. Expenses.Balance yields -300.00 for the same row.
                        string _Expression = "ROUND(COALESCE(" + Sql.Expression.Expenses.TotalTTC.ToString(false) + " - " + Sql.Expression.Expenses.Payment.TotalTTC.ToString(false) + ", 0.00),2)";

                        return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as ExpenseTotalToPay") : "");
                    }
                }
            }
        }
    }
}
