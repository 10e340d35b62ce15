/*
 * Builds the earliest [EXPENSES].[ExpenseDate] as a MIN, either over the rows of the enclosing
 * query or inside a (SELECT ...) built from the caller's FROM/WHERE tail. It falls back to the
 * current time when no date is found.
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
                public class FirstDate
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

                        string _Expression = "COALESCE(<SubQuery>MIN([EXPENSES].[ExpenseDate])</SubQuery>, datetime('now'))";

                        // With tail 'FROM E WHERE c' the text becomes COALESCE((SELECT
                        // MIN([EXPENSES].[ExpenseDate]) FROM E WHERE c), datetime('now')). With an
                        // empty tail, the next line just erases the markers.
                        if (_SubQuery != string.Empty) _Expression = _Expression.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");

                        _Expression = _Expression.Replace("<SubQuery>", "").Replace("</SubQuery>", "");

                        return _Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseFirstDate") : "");
                    }
                }
            }
        }
    }
}
