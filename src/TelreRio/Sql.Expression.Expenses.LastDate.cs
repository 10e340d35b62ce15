/*
 * Builds the latest [EXPENSES].[ExpenseDate] as a MAX, either over the rows of the enclosing query
 * or inside a (SELECT ...) around the caller's FROM/WHERE tail. Unlike FirstDate, an empty result
 * falls back to 0 rather than the current time.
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
                public class LastDate
                {
                    public static string ToString()
                    {
                        return ToString(true, "", "", true);
                    }

                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "", "", true);
                    }

                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName, "", true);
                    }

                    public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount)
                    {

                        string _Expression = "COALESCE(<SubQuery>MAX([EXPENSES].[ExpenseDate])</SubQuery>, 0)";

                        // With tail 'FROM E WHERE c' the text becomes COALESCE((SELECT
                        // MAX([EXPENSES].[ExpenseDate]) FROM E WHERE c), 0). An empty tail leaves
                        // the markers for the next line to erase.
                        if (_SubQuery != string.Empty) _Expression = _Expression.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");

                        _Expression = _Expression.Replace("<SubQuery>", "").Replace("</SubQuery>", "");

                        return _Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseLastDate") : "");
                    }
                }
            }
        }
    }
}
