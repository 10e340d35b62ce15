// DataBaseLib.Sql.SQLite: pieces of SQLite SQL the program puts into its queries (date
// comparisons by day, French month names) and the date text the tables hold.
using System;
using System.Globalization;

namespace DataBaseLib.Sql
{
    public class SQLite
    {
        //------------------------------------------------------------------------------------
        /// <summary>A title kept in SQL form ('' for a quote) turned into plain text.</summary>
        public static string ReplaceSqlExpression(string _Text)
        {
            return _Text.Replace("''", "'");
        }

        //====================================================================================
        public class Date
        {
            //------------------------------------------------------------------------------------
            /// <summary>
            /// A date as SQLite stores and compares it: "yyyy-MM-dd HH:mm:ss", or "yyyy-MM-dd"
            /// without _WithTime.
            /// </summary>
            public static string ConvertToString(DateTime _Date, bool _WithTime)
            {
                return _Date.ToString(_WithTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }

            //------------------------------------------------------------------------------------
            /// <summary>
            /// "strftime('%Y%m%d', field) op 'yyyyMMdd'": compares the day of a date column with
            /// a date; with _WithTime the time counts too.
            /// </summary>
            public static string CompareExpression(string _Field, string _Operator, DateTime _Date, bool _WithTime = false)
            {
                string Format = _WithTime ? "yyyyMMddHHmmss" : "yyyyMMdd";
                return Day(_Field, _WithTime) + " " + _Operator + " '" + _Date.ToString(Format, CultureInfo.InvariantCulture) + "'";
            }

            /// <summary>Same comparison between two SQL date expressions (columns).</summary>
            public static string CompareExpression(string _Field, string _Operator, string _Expression, bool _WithTime = false)
            {
                return Day(_Field, _WithTime) + " " + _Operator + " " + Day(_Expression, _WithTime);
            }

            private static string Day(string _Expression, bool _WithTime)
            {
                return "strftime('" + (_WithTime ? "%Y%m%d%H%M%S" : "%Y%m%d") + "', " + _Expression + ")";
            }

            //====================================================================================
            public class Month
            {
                public static readonly string[] Names = { "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre", "Novembre", "Décembre" };

                /// <summary>SQL expression giving the French name of a month number (1 to 12).</summary>
                public static string Name(string _MonthExpression)
                {
                    string Result = "(CASE " + _MonthExpression;
                    for (int i = 0; i < 12; i++)
                        Result += " WHEN " + (i + 1).ToString() + " THEN '" + Names[i] + "'";
                    return Result + " ELSE '' END)";
                }
            }
        }
    }
}
