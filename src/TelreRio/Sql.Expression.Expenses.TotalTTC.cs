/*
 * Builds the SQL for an expense amount from a marker template whose <Sum> and <SubQuery> tags
 * become SQL or vanish. The plain overloads give COALESCE([EXPENSES].[Amount], 0.00) for use on
 * each row in Select, Balance and TotalToPay. The nested Sum class adds SUM and can also wrap it
 * in a SELECT over the caller's tail, which the yearly expense aggregate relies on.
 */
using System;
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Expenses
            {
                public class TotalTTC
                {
                    public static string ToString()
                    {
                        return ToString(true, "", false, "", true);
                    }

                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "", false, "", true);
                    }

                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName, false, "", true);
                    }

                    public static string ToString(bool _Alias, string _AliasName, bool _Sum, string _SubQuery, bool _Discount)
                    {

                        // The markers are placed so that SUM goes inside the SELECT and COALESCE
                        // wraps both.
                        string _Expression = "COALESCE(<SubQuery><Sum>[EXPENSES].[Amount]</Sum></SubQuery>, 0.00)";

                        if (_Sum) _Expression = _Expression.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
                        // Traced: _Sum true with tail 'FROM E WHERE c' gives COALESCE((SELECT
                        // SUM([EXPENSES].[Amount]) FROM E WHERE c), 0.00), where an empty match
                        // set yields 0.00. The same tail without _Sum gives COALESCE((SELECT
                        // [EXPENSES].[Amount] FROM E WHERE c), 0.00).
                        if (_SubQuery!=string.Empty) _Expression = _Expression.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");

                        // On supprime dans les queries restantes les markers <Sum> et </Sum> s'ils existent
                        _Expression = _Expression.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>","").Replace("</SubQuery>", "");

                        return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as ExpensesTotalTTC") : "");
                    }

                    /// <summary>
                    /// Forwards with _Sum fixed to true. Without a tail, the SUM aggregates the
                    /// rows of the enclosing query.
                    /// </summary>
                    public class Sum
                    {
                        public static string ToString()
                        {
                            return Sql.Expression.Expenses.TotalTTC.ToString(true, "", true, "", true);
                        }

                        public static string ToString(bool _Alias)
                        {
                            return Sql.Expression.Expenses.TotalTTC.ToString(_Alias, "", true, "", true);
                        }

                        public static string ToString(string _AliasName)
                        {
                            return Sql.Expression.Expenses.TotalTTC.ToString(true, _AliasName, true, "", true);
                        }

                        public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount)
                        {
                            return Sql.Expression.Expenses.TotalTTC.ToString(_Alias, _AliasName, true, _SubQuery, _Discount);
                        }
                    }
                }
            }
        }
    }
}
