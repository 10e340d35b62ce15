/*
 * Picks the earlier of two correlated dates for the current [EXPENSESADJUSTEMENT] row: the first
 * linked expense date and the first linked advance payment date. It only assembles text from the
 * Detail expressions, so the outer query must have [EXPENSESADJUSTEMENT] in its FROM.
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
                    public class BeginDate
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

                            // Each date subquery appears twice, once in the test and once in the
                            // chosen branch. When both dates are equal, the ELSE branch returns
                            // the expense date, which is the same value.
                            string _Expression = "(CASE WHEN " + Sql.Expression.Expenses.Adjustement.Detail.Expenses.FirstDate.ToString(false) + " > " + Sql.Expression.Expenses.Adjustement.Detail.AdvancePayment.FirstDate.ToString(false) + "  THEN " + Sql.Expression.Expenses.Adjustement.Detail.AdvancePayment.FirstDate.ToString(false) + " ELSE " + Sql.Expression.Expenses.Adjustement.Detail.Expenses.FirstDate.ToString(false)+" END)";

                            return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as ExpenseAdjustementBeginDate") : "");
                        }
                    }
                }
            }
        }
    }
}
