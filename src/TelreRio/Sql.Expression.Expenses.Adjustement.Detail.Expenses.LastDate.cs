/*
 * Gives the latest expense date among the expenses attached to the current expense adjustment. It
 * reuses Sql.Expression.Expenses.LastDate with a tail correlated on
 * [EXPENSES].[Id_ExpenseAdjustement].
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
                    public partial class Detail
                    {
                        public partial class Expenses
                        {
                            public class LastDate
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

                                /// <summary>
                                /// The full path from Sql is what reaches the top-level
                                /// Expenses.LastDate. Inside this nested Expenses class, a shorter
                                /// name such as Expenses.LastDate would bind to this class instead.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName)
                                {

                                    // Traced through Expenses.LastDate, this becomes
                                    // COALESCE((SELECT MAX([EXPENSES].[ExpenseDate]) FROM
                                    // [EXPENSES] WHERE
                                    // [EXPENSES].[Id_ExpenseAdjustement]=[EXPENSESADJUSTEMENT].[Id]),
                                    // 0) plus any alias. An adjustment with no expenses therefore
                                    // yields 0, not a date.
                                    string _SubQuery = "FROM [EXPENSES] WHERE [EXPENSES].[Id_ExpenseAdjustement]=[EXPENSESADJUSTEMENT].[Id]";

                                    // Obligation de transmettre une chaine Alias VIDE si _Alias == false
                                    return Sql.Expression.Expenses.LastDate.ToString(_Alias, _Alias  ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementExpenseLastDate") : "", _SubQuery, true);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
