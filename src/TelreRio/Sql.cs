/*
 * Builds SQLite query fragments as plain strings for owners and leases: SELECT and FROM clauses,
 * ORDER BY text, display expressions, and correlated subqueries that count or concatenate related
 * rows. Each expression class exposes a family of static ToString overloads. The short overloads
 * fill in defaults and forward to the longest one, which builds the SQL and passes the optional
 * column name through Sql.Alias.ToString. Larger pieces are assembled from smaller ones built
 * without aliases. Nothing is executed and no state is shared; the caller joins Select, From, any
 * WHERE and OrderBy text, and the outer query must contain every table these fragments name.
 */
using System;

namespace TelreRio
{
    public partial class Sql
    {
        /// <summary>
        /// Shared helper that every expression class uses to produce the optional " as Name" suffix
        /// for a column expression.
        /// </summary>
        public class Alias
        {
            /// <summary>
            /// Returns "" when aliasing is off. A given name gets " as " put in front unless it
            /// already contains " as ". An empty name yields the default text verbatim, so each
            /// default passed in carries its own leading " as ". For example, "Owner" gives " as
            /// Owner", " as Owner" stays unchanged, and "" with default " as OwnerDesc" gives " as
            /// OwnerDesc".
            /// </summary>
            public static String ToString(Boolean _Alias, String _AliasName, String _DefaultAliasName)
            {
                String cRet = "";

                if (_Alias)
                {
                    if (_AliasName != String.Empty)
                    {
                        cRet = _AliasName;
                        // This check is what lets a caller pass an alias that is already resolved.
                        // The Lease.Aggregate.Count subclasses depend on it: the " as
                        // LeaseActiveCount" they pass down comes back unchanged instead of
                        // becoming " as  as LeaseActiveCount".
                        if (cRet.IndexOf(" as ") == -1) cRet = " as " + cRet;
                    }
                    else 
                        cRet = _DefaultAliasName;
                }

                return cRet;
            }
        }

        public partial class Expression
        {
            /// <summary>
            /// Groups the SQL text used to list owners, to describe an owner and to count an
            /// owner's active leases, tenants and properties.
            /// </summary>
            public class Owner
            {
                public class Command
                {
                    /// <summary>
                    /// Public mutable static field, so an assignment anywhere changes the ordering
                    /// for every later caller. It references [OWNER] columns, so the query must
                    /// include the OWNER table.
                    /// </summary>
                    public static String OrderBy = "ORDER BY [OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName]";

                    /// <summary>
                    /// Produces the owner column list without a trailing comma or FROM clause; the
                    /// caller appends From.ToString() and any WHERE and ORDER BY text.
                    /// </summary>
                    public class Select
                    {
                        public static String ToString()
                        {
                            // City is returned as postcode and city joined by a space. Phone and
                            // Email take the first number or address when its trimmed value is
                            // non-empty and otherwise fall back to the second one. The list ends
                            // with the owner description aliased as OwnerDesc.
                            return "SELECT [OWNER].[Id], [OWNER].[Id_File], [OWNER].[Code], [OWNER].[CompanyName], [OWNER].[Civility], [OWNER].[Name], [OWNER].[ForeName], [OWNER].[Address1], [OWNER].[Address2], [OWNER].[PostCode] || ' ' || [OWNER].[City] as City, [OWNER].[Country], [OWNER].[Phone1], [OWNER].[Phone2], [OWNER].[Fax], [OWNER].[Email1], [OWNER].[Email2], [OWNER].[WebSite], " +
                                " (CASE WHEN trim([OWNER].[Phone1]) != '' THEN [OWNER].[Phone1] ELSE [OWNER].[Phone2] END) as Phone, " +
                                " (CASE WHEN trim([OWNER].[Email1]) != '' THEN [OWNER].[Email1] ELSE [OWNER].[Email2] END) as Email, " +
                                " [OWNER].[Comment], " + Desc.ToString();
                        }
                    }

                    /// <summary>
                    /// Pairs with Select; the OWNER table name it gives is the one that OrderBy and
                    /// every Desc expression below refer to.
                    /// </summary>
                    public class From
                    {
                        public static String ToString()
                        {
                            return "FROM [OWNER]";
                        }
                    }
                }

                /// <summary>
                /// Display expressions for one owner row. Each one is a scalar SQL expression over
                /// [OWNER] columns, so it can go into any query whose FROM includes OWNER.
                /// </summary>
                public class Desc
                {
                    /// <summary>
                    /// Overload pattern used by every Desc-style class in this file: no argument
                    /// means aliased with the default name, a Boolean turns the alias on or off,
                    /// and a String supplies a custom alias name.
                    /// </summary>
                    public static String ToString()
                    {
                        return ToString(true, "");
                    }

                    public static String ToString(Boolean _Alias)
                    {
                        return ToString(_Alias, "");
                    }

                    public static String ToString(String _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }

                    public static String ToString(Boolean _Alias, String _AliasName)
                    {
                        // Shows the company name when it is non-empty. Otherwise it shows
                        // civility, name and forename joined by spaces and trimmed, so a missing
                        // civility leaves no leading space. A NULL CompanyName makes the
                        // comparison NULL, so the ELSE branch is taken.
                        String cRet = "(CASE WHEN [OWNER].[CompanyName] != '' THEN [OWNER].[CompanyName] ELSE trim([OWNER].[Civility] || ' ' || [OWNER].[Name] || ' ' || [OWNER].[ForeName]) END)";
                        // The alias is appended only here, at the end. Composite expressions call
                        // these methods with _Alias false because an alias inside a concatenation
                        // would not be valid SQL.
                        return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerDesc") : "");
                    }

                    public class Phone1
                    {
                        public static String ToString()
                        {
                            return ToString(true, "", "Téléphone fixe : ");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone fixe : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone fixe : ");
                        }

                        /// <summary>
                        /// The label is written into the SQL as literal text inside single quotes.
                        /// An empty or NULL Phone1 fails the != '' test and yields ''. For example,
                        /// Phone1 '0102' with the default label becomes 'Téléphone fixe : 0102'.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            String cRet = "trim((CASE WHEN [OWNER].[Phone1] != '' THEN '" + _Label + "' || [OWNER].[Phone1] ELSE '' END))";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerPhone1Desc") : "");
                        }
                    }

                    public class Phone2
                    {
                        public static String ToString()
                        {
                            return ToString(true, "", "Téléphone portable : ");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone portable : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone portable : ");
                        }

                        /// <summary>
                        /// Same shape as Phone1, applied to Phone2 with its own default label and
                        /// the default alias OwnerPhone2Desc.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            String cRet = "trim((CASE WHEN [OWNER].[Phone2] != '' THEN '" + _Label + "' || [OWNER].[Phone2] ELSE '' END))";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerPhone2Desc") : "");
                        }
                    }

                    public class Fax
                    {
                        public static String ToString()
                        {
                            return ToString(true, "", "Fax : ");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "Fax : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Fax : ");
                        }

                        /// <summary>
                        /// Same shape as Phone1, applied to the Fax column with the label "Fax : "
                        /// and the default alias OwnerFaxDesc.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            String cRet = "trim((CASE WHEN [OWNER].[Fax] != '' THEN '" + _Label + "' || [OWNER].[Fax] ELSE '' END))";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerFaxDesc") : "");
                        }
                    }

                    public class Email1
                    {
                        public static String ToString()
                        {
                            return ToString(true, "", "Email : ");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }

                        /// <summary>
                        /// Same shape as Phone1, applied to Email1 with the label "Email : ";
                        /// Email2 has no description here.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            String cRet = "trim((CASE WHEN [OWNER].[Email1] != '' THEN '" + _Label + "' || [OWNER].[Email1] ELSE '' END))";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerEmail1Desc") : "");
                        }
                    }

                    public class Address
                    {
                        public static String ToString()
                        {
                            return ToString(true, "", " - ");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }

                        /// <summary>
                        /// The separator goes between Address1 and Address2 only when Address2 is
                        /// non-empty. For example, 'A' and 'B' with " - " give 'A - B', and 'A'
                        /// with an empty Address2 gives 'A'.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator)
                        {
                            String cRet = "trim([OWNER].[Address1] || (CASE WHEN [OWNER].[Address2] != '' THEN '" + _Separator + "' || [OWNER].[Address2] ELSE '' END))";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerAddressDesc") : "");
                        }

                        /// <summary>
                        /// Uses a line feed as the separator, so Address2 goes on its own line. The
                        /// C# "\n" puts a real newline character inside the SQL string literal.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static String ToString()
                            {
                                // Passes a bare name, which Sql.Alias.ToString turns into " as
                                // OwnerAddressMultipleLinesDesc". The Boolean overload below keeps
                                // this name and drops it only when aliasing is off.
                                return Sql.Expression.Owner.Desc.Address.ToString(true, "OwnerAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return Sql.Expression.Owner.Desc.Address.ToString(_Alias, "OwnerAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return Sql.Expression.Owner.Desc.Address.ToString(true, _AliasName, "\n");
                            }
                        }
                    }

                    public class CompleteAddress
                    {
                        public static String ToString()
                        {
                            return ToString(true, "", " - ");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }

                        /// <summary>
                        /// Built from the un-aliased Address and City expressions joined by the
                        /// same separator. With "\n", the result is the street lines, then a
                        /// newline, then the postcode, city and country line.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator)
                        {
                            String cRet = Sql.Expression.Owner.Desc.Address.ToString(false, "", _Separator) + " || '" + _Separator + "' || " +
                                          Sql.Expression.Owner.Desc.City.ToString(false);
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerCompleteAddressDesc") : "");
                        }

                        /// <summary>
                        /// Line-feed variant of CompleteAddress, aliased by default as
                        /// OwnerCompleteAddressMultipleLinesDesc.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static String ToString()
                            {
                                return Sql.Expression.Owner.Desc.CompleteAddress.ToString(true, "OwnerCompleteAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return Sql.Expression.Owner.Desc.CompleteAddress.ToString(_Alias, "OwnerCompleteAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return Sql.Expression.Owner.Desc.CompleteAddress.ToString(true, _AliasName, "\n");
                            }
                        }
                    }

                    public class City
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        /// <summary>
                        /// Yields postcode, a space and city, with the country in parentheses only
                        /// when it is non-empty, e.g. '75001 Paris (France)'. Its default alias
                        /// OwnerCityDesc differs from the "City" column produced by Command.Select.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            String cRet = "trim([OWNER].[PostCode] || ' ' || [OWNER].[City] || CASE WHEN [OWNER].[Country] != '' THEN ' (' || [OWNER].[Country] || ')' ELSE '' END)";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as OwnerCityDesc") : "");
                        }
                    }
                }

                /// <summary>
                /// The Count classes below are correlated subqueries on [OWNER].[Id], so they only
                /// work inside a query over OWNER, such as Command.Select plus Command.From.
                /// </summary>
                public class Lease
                {
                    public class Count
                    {
                        public class Active
                        {
                            public static String ToString()
                            {
                                return ToString(true, "");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }

                            /// <summary>
                            /// Counts distinct leases with Closed=0 on properties whose Id_Owner is
                            /// the current owner. The subquery always returns one number, 0 when
                            /// the owner has no open lease.
                            /// </summary>
                            public static String ToString(Boolean _Alias, String _AliasName)
                            {
                                String cRet = "COALESCE((SELECT COUNT(DISTINCT [LEASE].[Id]) FROM [LEASE] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] WHERE [PROPERTY].[Id_Owner]=[OWNER].[Id] AND [LEASE].[Closed]=0), 0)";
                                return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseActiveCount") : "");
                            }
                        }
                    }
                }
                
                public class Tenant
                {
                    public class Count
                    {
                        public class Active
                        {
                            public static String ToString()
                            {
                                return ToString(true, "");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }

                            public static String ToString(Boolean _Alias, String _AliasName)
                            {
                                // Counts distinct LEASETENANTSLIST rows, not distinct tenants. A
                                // tenant listed on two open leases counts twice, and list rows
                                // with an exit date are still counted while their lease is open.
                                String cRet = "COALESCE((SELECT COUNT(DISTINCT [LEASETENANTSLIST].[Id]) FROM [LEASE] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] WHERE [PROPERTY].[Id_Owner]=[OWNER].[Id] AND [LEASE].[Closed]=0), 0)";
                                return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantActiveCount") : "");
                            }
                        }
                    }
                }

                public class Property
                {
                    public class Count
                    {
                        public class Active
                        {
                            public static String ToString()
                            {
                                return ToString(true, "");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }

                            /// <summary>
                            /// Counts each property once even when it has several open leases. For
                            /// example, two open leases on one property plus one on another give 2.
                            /// </summary>
                            public static String ToString(Boolean _Alias, String _AliasName)
                            {
                                String cRet = "COALESCE((SELECT COUNT(DISTINCT [PROPERTY].[Id]) FROM [LEASE] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] WHERE [PROPERTY].[Id_Owner]=[OWNER].[Id] AND [LEASE].[Closed]=0), 0)";
                                return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyActiveCount") : "");
                            }
                        }
                    }
                }
            }

            public partial class Lease
            {
                /// <summary>
                /// Full statement pieces for listing leases with their property, tenants, owner and
                /// computed amounts.
                /// </summary>
                public class Command
                {
                    public class Select
                    {
                        /// <summary>
                        /// DISTINCT is needed because From joins tenant-list and guarantee rows. A
                        /// lease with two tenants and two guarantors would otherwise come out four
                        /// times, while every selected column is per lease; names come from
                        /// subqueries, not the joins.
                        /// </summary>
                        public static String ToString()
                        {
                            return "SELECT DISTINCT [LEASE].[Id],  [LEASE].[Id_File],[LEASE].[Id_Property], " +
                                " [LEASE].[Id_Tenant], [LEASE].[Closed], [LEASE].[Code], [LEASE].[LeaseType], [LEASE].[LeaseTaxType], [LEASE].[LeaseDurationYear], " +
                                " [LEASE].[Contract_Date], [LEASE].[End_Date], [LEASE].[FirstRentDate], [LEASE].[RentCallDay], [LEASE].[RentCallDueDelayDays], [LEASE].[RentFrequency], [LEASE].[RentSubsidyAmount], [LEASE].[Comment], " +
                                " [LEASE].[Revaluation], [LEASE].[RevaluationQuarter], [LEASE].[RevaluationYear], [LEASE].[RevaluationDate], [LEASE].[RevaluationAutomatic], [LEASE].[RevaluationAlarm], [LEASE].[RevaluationAlarmDays], " +
                                Property.Desc.ToString() + ", " +
                                Expression.Lease.Tenant.Desc.ToString(true, "", "; ", true) + ", " +
                                Owner.Desc.ToString() + ", " +
                                Lease.Balance.ToString() + ", " +
                                Lease.Rent.TotalTTC.ToString() + ", " +
                                Lease.Rent.TotalTTC.ToString(" as LeaseRentOnlyTotalTTC", TelreRio.Rent.Detail.Category.Type.Item.Rent) + ", " +
                                Lease.BaseIndex.ToString() + ", " +
                                Lease.Revaluation.LastIndex.ToString();
                        }
                    }

                    /// <summary>
                    /// LEFT JOINs keep leases that have no tenant or guarantor. Aggregate.Count
                    /// reuses this clause inside its subquery, so its filters can name TENANT,
                    /// PROPERTY, OWNER or GUARANTEE columns.
                    /// </summary>
                    public class From
                    {
                        public static String ToString()
                        {
                            return "FROM LEASE LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id] LEFT JOIN L_GUARANTEE ON [LEASE].[Id] = [L_GUARANTEE].[Id_Ref] LEFT JOIN GUARANTEE ON [L_GUARANTEE].[Id_Guarantee] = [GUARANTEE].[Id]";
                        }
                    }
                }

                /// <summary>
                /// Correlated count subqueries keyed on [USERFILE].[Id], so the outer query must
                /// include a USERFILE table.
                /// </summary>
                public class Aggregate
                {
                    public class Count
                    {
                        public static String ToString()
                        {
                            return ToString(true, "", "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }

                        /// <summary>
                        /// Counts the owner's leases that are open, or were closed with a departure
                        /// year equal to _Year. For example, (2023, 5) filters on [OWNER].[Id] = 5,
                        /// and a lease closed in 2022 is excluded. The bare name becomes " as
                        /// YearLeaseCount".
                        /// </summary>
                        public static String ToString(Int32 _Year, Int32 _OwnerId)
                        {
                            return ToString(true, "YearLeaseCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND ([LEASE].[Closed]=0 OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[DepartureDate])='" + _Year.ToString() + "'))");
                        }
                        /// <summary>
                        /// The subquery carries its own FROM with OWNER and LEASE, so column
                        /// references in _Expression bind to those inner tables. [USERFILE] is not
                        /// in it and binds to the outer query. An empty _Expression adds no AND,
                        /// leaving only the file filter.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                        {
                            String cRet = "COALESCE((SELECT COUNT(DISTINCT [LEASE].[Id]) " + Sql.Expression.Lease.Command.From.ToString() +
                                    " WHERE [LEASE].[Id_File] = [USERFILE].[Id]" + (_Expression != String.Empty ? " AND " : "") + _Expression + "), 0)";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseCount") : "");
                        }

                        public class Active
                        {
                            public static String ToString()
                            {
                                return ToString(true, "", "");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }

                            /// <summary>
                            /// Counts leases running during _Year: contract year at or before it,
                            /// and either open or departing in or after it. Adding +0 turns the
                            /// strftime year text into a number for the &lt;= and &gt;= tests. For
                            /// _Year 2022, a lease signed in 2020 and closed in 2023 counts, while
                            /// one signed in 2023 does not.
                            /// </summary>
                            public static String ToString(Int32 _Year, Int32 _OwnerId)
                            {
                                return ToString(true, "YearLeaseActiveCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year.ToString() + " AND ([LEASE].[Closed]=0 OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[DepartureDate])+0 >= " + _Year.ToString() + "))");
                            }
                            /// <summary>
                            /// The alias is resolved here first so that its default becomes " as
                            /// LeaseActiveCount". Count then sees " as " and keeps it, instead of
                            /// substituting its own default " as LeaseCount".
                            /// </summary>
                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                return Sql.Expression.Lease.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as LeaseActiveCount"), _Expression);
                            }
                        }

                        public class Signing
                        {
                            public static String ToString()
                            {
                                return ToString(true, "", "");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }

                            public static String ToString(Int32 _Year, Int32 _OwnerId)
                            {
                                // Counts only leases that are still open and whose contract year
                                // text equals _Year. A lease signed and closed in the same year is
                                // not counted here.
                                return ToString(true, "YearLeaseSigningCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND ([LEASE].[Closed]=0 AND strftime('%Y', [LEASE].[Contract_Date])='" + _Year.ToString() + "')");
                            }
                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                return Sql.Expression.Lease.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as LeaseSigningCount"), _Expression);
                            }
                        }

                        public class Terminate
                        {
                            public static String ToString()
                            {
                                return ToString(true, "", "");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }

                            /// <summary>
                            /// Counts closed leases whose departure year equals _Year. A NULL
                            /// DepartureDate makes strftime NULL, so such leases never match.
                            /// </summary>
                            public static String ToString(Int32 _Year, Int32 _OwnerId)
                            {
                                return ToString(true, "YearLeaseTerminateCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[DepartureDate])='" + _Year.ToString() + "')");
                            }

                            /// <summary>
                            /// Delegates like Active, with the default alias " as
                            /// LeaseTerminateCount" resolved before the shared Count builder runs.
                            /// </summary>
                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                return Sql.Expression.Lease.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as LeaseTerminateCount"), _Expression);
                            }
                        }
                    }
                }

                /// <summary>
                /// Display expressions for one [LEASE] row. The query must include LEASE, as
                /// Command.From does.
                /// </summary>
                public class Desc
                {
                    public static String ToString()
                    {
                        return ToString(true, "");
                    }

                    public static String ToString(Boolean _Alias)
                    {
                        return ToString(_Alias, "");
                    }

                    public static String ToString(String _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }

                    public static String ToString(Boolean _Alias, String _AliasName)
                    {
                        String cRet = "[LEASE].[Code]";
                        return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseDesc") : "");
                    }

                    public class Type
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        /// <summary>
                        /// Maps LeaseType 1 to 4 to French labels. Types 0 and 5 and any other
                        /// value give ''. The apostrophe in 'Bail d''habitation' is doubled because
                        /// it sits inside an SQL string literal.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            String cRet = "(CASE " +
                                          "  WHEN [LEASE].[LeaseType]=0 THEN '' " + 
                                          "  ELSE (CASE " +
                                          "         WHEN [LEASE].[LeaseType]=1 THEN 'Autre' " +
                                          "         ELSE (CASE " +
                                          "                WHEN [LEASE].[LeaseType]=2 THEN 'Bail d''habitation' " +
                                          "                ELSE (CASE " +
                                          "                       WHEN [LEASE].[LeaseType]=3 THEN 'Bail logement meublé' " +
                                          "                       ELSE (CASE " +
                                          "                              WHEN [LEASE].[LeaseType]=4 THEN 'Bail garage / parking' " +
                                          "                              ELSE (CASE " +
                                          "                                     WHEN [LEASE].[LeaseType]=5 THEN '' " +
                                          "                                     ELSE ''" +
                                          "                                    END) " +
                                          "                             END)" + 
                                          "                     END)" + 
                                          "              END)" + 
                                          "        END)" + 
                                          "  END)";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName," as LeaseTypeDesc") : "");
                        }
                    }

                    public class DurationYear
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        /// <summary>
                        /// Adds the plural 's' only above 1, so 1 gives '1 an', 3 gives '3 ans' and
                        /// 0 gives '0 an'.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            String cRet = "[LEASE].[LeaseDurationYear] || ' an' || "+
                                          "(CASE WHEN [LEASE].[LeaseDurationYear]>1 THEN 's' ELSE '' END)";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseDurationYearDesc") : "");
                        }

                    }

                    public class RentCallDay
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            // Produces text such as 'le 5 du mois' from the rent call day number.
                            String cRet = "'le ' || [LEASE].[RentCallDay] || ' du mois'";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseRentCallDayDesc") : "");
                        }
                    }

                    public class RentCallDueDelayDays
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        /// <summary>
                        /// Pluralises like DurationYear: 1 gives '1 jour' and 10 gives '10 jours'.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            String cRet = "[LEASE].[RentCallDueDelayDays] || ' jour' || "+
                                          "(CASE WHEN [LEASE].[RentCallDueDelayDays]>1 THEN 's' ELSE '' END)";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseRentCallDueDelayDaysDesc") : "");
                        }
                    }

                    public class DepositOfGuaranteeMonth
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        /// <summary>
                        /// Appends ' mois' with no plural test, so 2 gives '2 mois'.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            String cRet = "[LEASE].[DepositOfGuaranteeMonth] || ' mois'";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseDepositOfGuaranteeMonthDesc") : "");
                        }
                    }

                    public class Revaluation
                    {
                        public class Base
                        {
                            public static String ToString()
                            {
                                return ToString(true, "");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }

                            /// <summary>
                            /// Joins the base quarter text, the revaluation year and the base index
                            /// in parentheses, for example '2ème trimestre 2021 (' followed by the
                            /// index value and ')'. Both parts are requested with aliasing off,
                            /// since they sit inside a concatenation.
                            /// </summary>
                            public static String ToString(Boolean _Alias, String _AliasName)
                            {
                                String cRet = TelreRio.Sql.Expression.Lease.Desc.Revaluation.Base.Quarter.ToString(false) + " || ' ' || "+
                                             "[LEASE].[RevaluationYear] || ' (' || "+
                                              TelreRio.Sql.Expression.Lease.BaseIndex.ToString(false) + " || ')'";

                                return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RevaluationBaseDesc") : "");
                            }

                            public class Quarter
                            {
                                public static String ToString()
                                {
                                    return ToString(true, "");
                                }

                                public static String ToString(Boolean _Alias)
                                {
                                    return ToString(_Alias, "");
                                }

                                public static String ToString(String _AliasName)
                                {
                                    return ToString(true, _AliasName);
                                }

                                /// <summary>
                                /// Quarter 1 gets the suffix 'er' and every other value gets 'ème',
                                /// giving '1er trimestre' or '3ème trimestre'.
                                /// </summary>
                                public static String ToString(Boolean _Alias, String _AliasName)
                                {
                                    String cRet = "[LEASE].[RevaluationQuarter] || (CASE WHEN [LEASE].[RevaluationQuarter]=1 THEN 'er' ELSE 'ème' END) || ' trimestre'";
                                    return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RevaluationQuarterBaseDesc") : "");
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Pieces for listing the tenant-list rows of a lease and for describing a lease's
                /// tenants as one string.
                /// </summary>
                public class Tenant
                {
                    public class Command
                    {
                        public class Select
                        {
                            public static String ToString()
                            {
                                // The trailing description comes from Sql.Expression.Tenant, a
                                // separate class from this Lease.Tenant class.
                                return "SELECT DISTINCT [LEASETENANTSLIST].[Id], [LEASETENANTSLIST].[Id_File], [LEASETENANTSLIST].[Id_Lease], " + 
                                       " [LEASETENANTSLIST].[Main], " +
                                       " [LEASETENANTSLIST].[EnterDate], [LEASETENANTSLIST].[ExitDate], " +
                                       Sql.Expression.Tenant.Desc.ToString();
                            }
                        }

                        public class From
                        {
                            public static String ToString()
                            {
                                return "FROM LEASE LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant]";
                            }
                        }

                        public class OrderBy
                        {
                            public static String ToString()
                            {
                                // Ascending order; SQLite sorts NULL first, so rows without an
                                // exit date come before rows with one.
                                return "ORDER BY [LEASETENANTSLIST].[ExitDate], [LEASETENANTSLIST].[EnterDate]";
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Every overload funnels into the six-argument form. DateTime.MinValue stands
                    /// for "no date" and an empty _Expression for "no filter".
                    /// </summary>
                    public class Desc
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ", "");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator, String _Expression)
                        {
                            return ToString(_Alias, _AliasName, _Separator, _Expression, DateTime.MinValue, false);
                        }
                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator, DateTime _Date)
                        {
                            return ToString(_Alias, _AliasName, _Separator, "", _Date, false);
                        }
                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator, DateTime _Date, Boolean _ActiveOnly)
                        {
                            return ToString(_Alias, _AliasName, _Separator, "", _Date, _ActiveOnly);
                        }
                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator, Boolean _ActiveOnly)
                        {
                            return ToString(_Alias, _AliasName, _Separator, "", DateTime.MinValue, _ActiveOnly);
                        }
                        /// <summary>
                        /// A non-empty _Expression wins over _Date. Without the strftime('%Y%m%d
                        /// marker, _Expression is treated as the date value for an enter/exit range
                        /// test; with the marker, it is used as the raw filter unchanged.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator, String _Expression, DateTime _Date, Boolean _ActiveOnly)
                        {
                            String cExpression = _Expression;
                            // A row passes the range test when it has no exit date, or when its
                            // enter date is on or before the value and its exit date is on or
                            // after it.
                            if (_Expression != "" && cExpression.IndexOf("strftime('%Y%m%d") == -1)
                                cExpression = "([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " +
                                        DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", cExpression, false) + " AND " + 
                                        DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", cExpression, false) + "))";

                            // Runs only when no expression was given, building the same range test
                            // from _Date.
                            if (_Expression == "" && _Date != DateTime.MinValue)
                                cExpression = "([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " +
                                        DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", _Date, false) + " AND " + 
                                        DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", _Date, false) + "))";

                            // Appended after any date filter. Combined with the range test, the
                            // result keeps only rows with a NULL exit date.
                            if (_ActiveOnly)
                            {
                                cExpression += (cExpression != "" ? " AND " : "") + "[LEASETENANTSLIST].[ExitDate] is null";
                            }

                            // Each tenant-list row renders its first tenant, and its second tenant
                            // when CompanyName2 or Name2 is non-empty, joined by the separator.
                            // GROUP_CONCAT then joins all matching rows with the same separator.
                            // For example, a first row with two tenants and a second row with one
                            // gives 'T1; T2; T3'. When no row matches, GROUP_CONCAT returns NULL.
                            String cRet = "(SELECT GROUP_CONCAT(CASE WHEN CompanyName1 != '' THEN CompanyName1 ELSE trim(Civility1 || ' ' || Name1 || ' ' || ForeName1) END" +
                                " || CASE WHEN CompanyName2 != '' OR Name2 != '' THEN '" + _Separator + "' || CASE WHEN CompanyName2 != '' THEN CompanyName2 ELSE trim(Civility2 || ' ' || Name2 || ' ' || ForeName2) END ELSE '' END" +
                                ", '" + _Separator + "') FROM [LEASETENANTSLIST] LEFT JOIN [TENANT] ON [TENANT].[Id]=[LEASETENANTSLIST].[Id_Tenant] WHERE [LEASETENANTSLIST].[Id_Lease]=[LEASE].[Id]" + (cExpression != ""? " AND " + cExpression : "") + ")";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantDesc") : "");
                        }
                    }
                }

                /// <summary>
                /// Guarantor pieces linked to a lease through L_GUARANTEE, where Id_Ref holds the
                /// lease id.
                /// </summary>
                public class Guarantee
                {
                    public class Command
                    {
                        public class From
                        {
                            public static String ToString()
                            {
                                return "FROM LEASE LEFT JOIN [L_GUARANTEE] ON [LEASE].[Id] = [L_GUARANTEE].[Id_Ref] LEFT JOIN [GUARANTEE] ON [L_GUARANTEE].[Id_Guarantee] = [GUARANTEE].[Id]";
                            }
                        }
                    }

                    public class Desc
                    {
                        public static String ToString()
                        {
                            return ToString(true, "");
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static String ToString(Boolean _Alias, String _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ");
                        }

                        /// <summary>
                        /// Correlated on [LEASE].[Id]. Each guarantor shows the company name or the
                        /// trimmed civility, name and forename, and they are joined by the
                        /// separator, "; " by default.
                        /// </summary>
                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator)
                        {
                            String cRet = "(SELECT GROUP_CONCAT(CASE WHEN CompanyName != '' THEN CompanyName ELSE trim(Civility || ' ' || Name || ' ' || ForeName) END" +
                                ", '" + _Separator + "') FROM [L_GUARANTEE] LEFT JOIN [GUARANTEE] ON [GUARANTEE].[Id]=[L_GUARANTEE].[Id_Guarantee] WHERE [L_GUARANTEE].[Id_Ref]=[LEASE].[Id])";
                            return cRet + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteeDesc") : "");
                        }
                    }
                }
                
                public partial class Rent
                {
                    public partial class TotalTTC
                    {
                        /// <summary>
                        /// These overloads turn aliasing on and forward to the three-argument
                        /// ToString(Boolean, String, String) of this partial class.
                        /// </summary>
                        public static String ToString()
                        {
                            return ToString(true, "", "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }

                        public static String ToString(String _AliasName, String _Expression)
                        {
                            return ToString(true, _AliasName, _Expression);
                        }
                    }
                }
            }
        }
    }
}
