/*
 * Builds a text status for the current expense, formatted with strftime and printf. It is one of
 * three labels: adjusted, with the adjustment date; paid, with the amount, currency symbol and
 * last payment date; or unpaid.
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
                public class State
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

                        // Any Id_ExpenseAdjustement other than -1 takes the first branch. Payments
                        // of 150.5 render as '150.50' followed by the currency symbol. A NULL date
                        // from an unmatched adjustment makes the whole concatenation NULL, which
                        // the outer COALESCE turns into ''.
                        string _Expression = "COALESCE((CASE WHEN [EXPENSES].[Id_ExpenseAdjustement]!=-1 THEN 'CHARGE REGULARISEE LE ' || strftime('%d/%m/%Y', [EXPENSESADJUSTEMENT].[AdjustementDate]) ELSE (CASE WHEN " + Sql.Expression.Expenses.Payment.TotalTTC.ToString(false) + " > 0 THEN printf('%.2f', " + Sql.Expression.Expenses.Payment.TotalTTC.ToString(false) + ") || '" + CommonLib.Culture.CurrencySymbolString + " PAYE LE ' || strftime('%d/%m/%Y', " + Sql.Expression.Expenses.Payment.LastDate.ToString(false) + ") ELSE 'CHARGE NON REGULARISEE / NON PAYEE' END) END),'')";

                        return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as ExpensesState") : "");
                    }
                }
            }
        }
    }
}
