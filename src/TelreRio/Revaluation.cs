/*
 * Supplies SQL text for revaluation work. There is a SELECT list and FROM clause over recorded
 * revaluations, a SELECT list and FROM clause over leases to revise, and two correlated scalars
 * for a lease's latest revaluation index and date. Each Select string has no FROM of its own, and
 * each From string starts with FROM and no leading space, so a caller must join them with a
 * separator. The ToRevise select embeds BaseIndex, LastIndex and LastDate, which read
 * [LEASE].[Id], and its From puts LEASE in scope for them.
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
                  public class Revaluation
                {
                    #region == Command ========
                    /// <summary>
                    /// Classe d'une requête de révision de loyer.
                    /// </summary>
                    public partial class Command
                    {
                        #region == Select ========
                        /// <summary>
                        /// Classe de requête de sélection.
                        /// </summary>
                        public partial class Select
                        {
                            /// <summary>
                            /// String sql. --> Requête de sélection.
                            /// </summary>
                            public static new string ToString()
                            {
                                // DISTINCT drops the repeated rows that the one-to-many tenant
                                // join in From can produce when the selected values are the same.
                                // [LEASE].[Closed] and the description fragments read joined
                                // tables, so this list is valid only with the matching From text.
                                return "SELECT DISTINCT [RENTREVALUATION].[Id], [RENTREVALUATION].[Id_File],  [RENTREVALUATION].[Id_Lease], [RENTREVALUATION].[RevaluationDate], [RENTREVALUATION].[OldRentAmount], [RENTREVALUATION].[OldRentIndex], [RENTREVALUATION].[NewRentAmount], [RENTREVALUATION].[NewRentIndex], [RENTREVALUATION].[EvolutionRate], [RENTREVALUATION].[Comment], [LEASE].[Closed], " + Sql.Expression.Property.Desc.ToString() + ", " + Lease.Tenant.Desc.ToString() + ", " + Owner.Desc.ToString();
                            }
                        }
                        #endregion == Select ========

                        #region == From ========
                        /// <summary>
                        /// Classe de requête de jointure.
                        /// </summary>
                        public partial class From
                        {
                            /// <summary>
                            /// String sql. --> Requête de jointure.
                            /// </summary>
                            public static new string ToString()
                            {
                                // Every join is LEFT, so a revaluation row is kept even when its
                                // lease, property, tenant or owner row is missing, with NULL in
                                // those columns. A lease with several LEASETENANTSLIST entries
                                // yields one row per tenant before DISTINCT.
                                return "FROM [RENTREVALUATION] LEFT JOIN LEASE ON [RENTREVALUATION].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
                            }
                        }
                        #endregion == From ========
                    }
                    #endregion == Command ========

                    #region == To Revise ========
                    /// <summary>
                    /// Classe des baux a reviser.
                    /// </summary>
                    public partial class ToRevise
                    {
                        #region == Command ========
                        /// <summary>
                        /// Classe d'une requête des baux à réviser.
                        /// </summary>
                        public partial class Command
                        {
                            #region == Select ========
                            /// <summary>
                            /// Classe de requête de sélection.
                            /// </summary>
                            public partial class Select
                            {
                                /// <summary>
                                /// String sql. --> Requête de sélection.
                                /// </summary>
                                public static new string ToString()
                                {
                                    // Reads the lease's revaluation settings together with
                                    // descriptions and three computed columns. These are the index
                                    // for the lease's RevaluationQuarter and RevaluationYear, the
                                    // NewRentIndex of its highest-Id revaluation, and its latest
                                    // RevaluationDate; each computed column uses its own default
                                    // alias.
                                    return "SELECT DISTINCT [LEASE].[Id], [PROPERTY].[Id] as PropertyId, [OWNER].[Id] as OwnerId, [LEASE].[FirstRentDate], [LEASE].[RentFrequency], [LEASE].[End_Date], [LEASE].[FirstRentProportionally], [LEASE].[RentSubsidyAmount], [LEASE].[RentCallDueDelayDays], [LEASE].[Revaluation], " +
                                                        "[LEASE].[RevaluationQuarter], [LEASE].[RevaluationYear], [LEASE].[RevaluationDate], [LEASE].[RevaluationAutomatic], [LEASE].[RevaluationAlarm], [LEASE].[RevaluationAlarmDays], " + Desc.ToString() + ", " + Property.Desc.ToString() + ", " + Lease.Tenant.Desc.ToString() + ", " + Owner.Desc.ToString() + ", " +
                                                        "" + Desc.Revaluation.Base.ToString() + ", " + BaseIndex.ToString() + ", " + Lease.Revaluation.LastIndex.ToString() + ", " + Lease.Revaluation.LastDate.ToString();
                                }
                            }
                            #endregion == Select ========

                            #region == From ========
                            /// <summary>
                            /// Classe de requête de jointure.
                            /// </summary>
                            public partial class From
                            {
                                /// <summary>
                                /// String sql. --> Requête de jointure.
                                /// </summary>
                                public static new string ToString()
                                {
                                    // Unlike the revaluation From, this joins no TENANT table,
                                    // only LEASETENANTSLIST, PROPERTY and OWNER. All are LEFT
                                    // joins starting from LEASE, so each lease row is kept by the
                                    // joins.
                                    return "FROM LEASE LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
                                }
                            }
                            #endregion == From ========
                        }
                        #endregion == Command ========
                    }
                    #endregion == To Revise ========

                    /// <summary>
                    /// Class du dernier indice de révision sql.
                    /// </summary>
                    public class LastIndex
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
                            // The alias switch only.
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
                            // Picks the NewRentIndex of the lease's revaluation with the highest
                            // Id: with ORDER BY Id DESC, SQLite's scalar subquery returns the
                            // first row. Example: rows with Id 3 (index 118.5) and Id 7 (index
                            // 121.2) give 121.20. A lease with no rows gives 0.00.
                            string expression = "ROUND(COALESCE((SELECT [RENTREVALUATION].[NewRentIndex] FROM [RENTREVALUATION] WHERE [RENTREVALUATION].[Id_Lease] = [LEASE].[Id] ORDER BY [RENTREVALUATION].[Id] DESC), 0.00),2)";
                            // With _Alias false the bare expression is returned, so it can be used
                            // inside larger expressions.
                            return expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LastRevaluationIndex") : "");
                        }
                    }

                    /// <summary>
                    /// Class de la dernière date de révision du montant du bail en SQL.
                    /// </summary>
                    public class LastDate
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
                            // MAX over RevaluationDate gives the latest stored date. With no
                            // revaluation rows, MAX yields NULL and COALESCE turns it into an
                            // empty string, not a date.
                            string expression = "COALESCE((SELECT Max([RENTREVALUATION].[RevaluationDate]) FROM [RENTREVALUATION] WHERE [RENTREVALUATION].[Id_Lease] = [LEASE].[Id]), '')";
                            // The LastRevaluationDate default is added only when _Alias is true.
                            return expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LastRevaluationDate") : "");
                        }
                    }
                }
            }
        }
    }
}
