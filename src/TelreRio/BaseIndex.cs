/*
 * Produces a SQL scalar subquery that reads the RENTINDEX value for the current LEASE row. It
 * matches the lease's RevaluationQuarter and RevaluationYear, rounds to two places, and gives 0.00
 * when no index row matches.
 */
namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Lease
            {
                public class BaseIndex
                {
                    /// <summary>
                    /// String sql.
                    /// </summary>
                    public static new string ToString()
                    {
                        return ToString(true, "");
                    }

                    /// <summary>
                    /// String sql.
                    /// </summary>
                    public static new string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }

                    /// <summary>
                    /// String sql.
                    /// </summary>
                    public static new string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }

                    /// <summary>
                    /// String sql.
                    /// </summary>
                    public static new string ToString(bool _Alias, string _AliasName)
                    {
                        // If several RENTINDEX rows share that quarter and year, SQLite uses the
                        // first row the subquery yields, and no ORDER BY fixes which one that is.
                        // Example: RevaluationQuarter 2 and RevaluationYear 2021 select the
                        // IndexValue stored for quarter 2 of 2021.
                        string expression = "ROUND(COALESCE((SELECT [RENTINDEX].[IndexValue] FROM [RENTINDEX] WHERE [RENTINDEX].[IndexQuarter] = [LEASE].[RevaluationQuarter] AND [RENTINDEX].[IndexYear] = [LEASE].[RevaluationYear]), 0.00),2)";
                        return expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as BaseIndex") : "");
                    }
                }
            }
        }
    }
}
