/*
 * Builds a correlated subquery summing expense amounts for the current [USERFILE] row, optionally
 * narrowed by an extra condition. It joins the expense From clause without tenants and delegates
 * to Expenses.TotalTTC.Sum. The year-and-owner overload supplies a condition on the owner and the
 * expense year.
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
                                // With _OwnerId 7, the filter becomes [OWNER].[Id] = 7 AND
                                // strftime('%Y', [EXPENSES].[ExpenseDate]) compared with the
                                // year's text in quotes, under the alias name YearExpenseTotalTTC.
                                return TotalTTC.ToString(true, "YearExpenseTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString()+ " AND strftime('%Y', [EXPENSES].[ExpenseDate])='"+_Year.ToString()+"'");
                            }

                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {

                                // From(false) leaves out the tenant joins so that an expense with
                                // several tenants is summed once. An empty _Expression adds no '
                                // AND '.
                                string _SubQuery = Sql.Expression.Expenses.Command.From.ToString(false) + " WHERE [EXPENSES].[Id_File] = [USERFILE].[Id]"+(_Expression != string.Empty ? " AND " :"") + _Expression;

                                return Sql.Expression.Expenses.TotalTTC.Sum.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseTotalTTC"), _SubQuery, true);
                            }
                        }
                    }
                }
            }
        }
    }
}
