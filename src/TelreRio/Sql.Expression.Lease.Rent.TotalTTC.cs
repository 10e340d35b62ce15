/*
 * Builds a correlated SQL sum of the TTC amounts of the current LEASE row's own rent detail lines
 * of the Lease detail type, optionally narrowed to one category. The category overloads turn a
 * category into a RENTDETAIL filter and forward to the string form. The string form passes the
 * FROM/WHERE tail to the shared rent-detail TTC sum builder.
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
                    public partial class TotalTTC
                    {
                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                        {
                            // RENTLEASE is the inner alias so that [LEASE].[Id] names the outer
                            // query's row. Example: with _Expression [RENTDETAIL].[Category]=c,
                            // the tail ends with the Lease detail-type test, then AND
                            // [RENTDETAIL].[Category]=c.
                            string exp = "FROM [LEASE] AS RENTLEASE LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENTLEASE].[Id] " +
                                                        "WHERE [RENTLEASE].[Id] = [LEASE].[Id] AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.Lease).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression;//C'est icci que l'on rajoute: AND [RENTDETAIL].[Category]=1.
                            // The alias text is built only when _Alias is true; the trailing true
                            // is passed through to the sum builder.
                            return Sql.Expression.Rent.Detail.TTC.Sum.ToString(_Alias, (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseRentTotalTTC") : ""), exp, true);
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(TelreRio.Rent.Detail.Category.Type.Item _Category)
                        {
                            // The category forms default to alias on and an empty name.
                            return ToString(true, "", _Category);
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(string _AliasName, TelreRio.Rent.Detail.Category.Type.Item _Category)
                        {
                            // A custom name with the alias on and the given category.
                            return ToString(true, _AliasName, _Category);
                        }


                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias, string _AliasName, TelreRio.Rent.Detail.Category.Type.Item _Category)
                        {
                            // The None category produces an empty filter, so every lease detail
                            // counts. Any other category becomes an equality test on its integer
                            // value.
                            string expression = ((_Category != TelreRio.Rent.Detail.Category.Type.Item.None) ? "[RENTDETAIL].[Category]=" + Convert.ToInt32(_Category).ToString() : "");

                            // The alias text made here is passed as the name, and the string form
                            // wraps it with Sql.Alias.ToString again. With the None category the
                            // empty filter adds no AND.
                            return ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseRentTotalTTC") : "", expression);
                        }
                    }
                }
            }
        }
    }
}
