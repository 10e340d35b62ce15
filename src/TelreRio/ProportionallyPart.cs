/*
 * Builds a correlated SQL sum of the TTC amounts of a lease's own rent detail lines that are
 * flagged CanProportionally=1 and have the Lease detail type. The FROM/WHERE tail goes to the
 * shared rent-detail TTC sum builder. The result only works where the outer query has LEASE in
 * scope.
 */
using System;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Lease
            {
                public partial class Rent
                {
                    public class ProportionallyPart
                    {
                        public class TotalTTC
                        {
                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString()
                            {
                                // Defaults: alias on with an empty name.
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
                                // LEASE is aliased RENTLEASE inside the subquery so that
                                // [LEASE].[Id] still names the outer row. Without the alias, the
                                // test would compare the inner table with itself and match every
                                // lease. RENTDETAIL links to the lease through Id_Ref, and a lease
                                // with no matching detail adds no rows.
                                string exp = "FROM [LEASE] AS RENTLEASE LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENTLEASE].[Id] " +
                                                            "WHERE [RENTLEASE].[Id] = [LEASE].[Id] AND [RENTDETAIL].[CanProportionally]=1 " +
                                                            "AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.Lease).ToString();
                                // The alias text is built only when _Alias is true; otherwise an
                                // empty string is passed, along with the trailing true.
                                return Sql.Expression.Rent.Detail.TTC.Sum.ToString(_Alias, (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseRentProportionallyPartTotalTTC") : ""), exp, true);
                            }
                        }
                    }
                }
            }
        }
    }
}
