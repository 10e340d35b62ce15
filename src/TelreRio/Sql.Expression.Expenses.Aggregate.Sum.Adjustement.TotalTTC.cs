/*
 * Builds a correlated subquery that totals expense adjustment amounts for the current [USERFILE]
 * row, optionally narrowed by an extra condition. The year-and-owner overload writes that
 * condition. The three-argument overload wraps it in the adjustment From clause with a WHERE on
 * Id_File, and Adjustement.TotalTTC.Sum turns the result into COALESCE((SELECT SUM(...) ...),
 * 0.00).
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
                public partial class Aggregate
                {
                    public partial class Sum
                    {
                        public class Adjustement
                        {
                            public class TotalTTC
                            {
                                public static string ToString()
                                {
                                    return TotalTTC.ToString(true, "", "");
                                }

                                public static string ToString(bool _Alias)
                                {
                                    return TotalTTC.ToString(_Alias, "", "");
                                }

                                public static string ToString(string _AliasName)
                                {
                                    return TotalTTC.ToString(true, _AliasName, "");
                                }

                                public static string ToString(int _Year, int _OwnerId)
                                {
                                    // With _OwnerId 7, the condition reads [OWNER].[Id] = 7 AND
                                    // strftime('%Y', [EXPENSESADJUSTEMENT].[CallDate]) compared
                                    // with the year's text in quotes. The year is therefore
                                    // matched on the call date, and both numbers are written in
                                    // with ToString().
                                    return TotalTTC.ToString(true, "YearExpenseAdjustementTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [EXPENSESADJUSTEMENT].[CallDate])='" + _Year.ToString() + "'");
                                }

                                /// <summary>
                                /// An empty _Expression adds no ' AND ', which leaves just the
                                /// Id_File filter.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                {

                                    // The From leaves out the tenant joins, so an adjustment with
                                    // several tenants adds its amount once.
                                    string _SubQuery = Sql.Expression.Expenses.Adjustement.Command.From.ToString(false) + " WHERE [EXPENSESADJUSTEMENT].[Id_File] = [USERFILE].[Id]" + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                    // The alias argument is itself the output of Sql.Alias, built
                                    // with the ' as ExpenseAdjustementTotalTTC' default. The final
                                    // true fills the _Discount parameter.
                                    return Sql.Expression.Expenses.Adjustement.TotalTTC.Sum.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementTotalTTC"), _SubQuery, true);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
