/*
 * Builds the SQL for a deposit's refund amount from a marker template, in which the <Sum> and
 * <SubQuery> tags are either replaced with SQL or erased. The plain overloads read
 * [DEPOSIT].[RefundAmount] of the current row. The nested Sum class forces aggregation, and its
 * four-argument form can also wrap the sum in a SELECT over a FROM/WHERE tail given by the caller.
 */
using System;
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Deposit
            {
                public partial class Refund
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

                            // SubQuery is nested outside Sum so that, once filled, SUM(...) sits
                            // inside the (SELECT ...) and the 0.00 fallback also covers an empty
                            // result.
                            string _Expression = "COALESCE(<SubQuery><Sum>[DEPOSIT].[RefundAmount]</Sum></SubQuery>, 0.00)";

                            if (_Sum) _Expression = _Expression.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
                            // Traced: _Sum true with _SubQuery 'FROM T WHERE c' gives
                            // COALESCE((SELECT SUM([DEPOSIT].[RefundAmount]) FROM T WHERE c),
                            // 0.00). With both off, the result is
                            // COALESCE([DEPOSIT].[RefundAmount], 0.00).
                            if (_SubQuery!=string.Empty) _Expression = _Expression.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");

                            // On supprime dans les queries restantes les markers <Sum> et </Sum> s'ils existent
                            _Expression = _Expression.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>","").Replace("</SubQuery>", "");

                            return _Expression + (_Alias ? Sql.Alias.ToString(_Alias,_AliasName, " as DepositRefundTotalTTC") : "");
                        }

                        /// <summary>
                        /// Produces the same expression with _Sum fixed to true. Without a
                        /// subquery, the SUM aggregates over the rows of the enclosing query.
                        /// </summary>
                        public class Sum
                        {
                            public static string ToString()
                            {
                                return Sql.Expression.Deposit.Refund.TotalTTC.ToString(true, "", true, "", true);
                            }

                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Deposit.Refund.TotalTTC.ToString(_Alias, "", true, "", true);
                            }

                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Deposit.Refund.TotalTTC.ToString(true, _AliasName, true, "", true);
                            }

                            public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount)
                            {
                                return Sql.Expression.Deposit.Refund.TotalTTC.ToString(_Alias, _AliasName, true, _SubQuery, _Discount);
                            }
                        }
                    }
                }
            }
        }
    }
}
