/*
 * Builds SQL text fragments for SQLite queries over guarantee, property, meter, key, lease and
 * rent data: select lists, FROM clauses with joins, display columns and correlated count or sum
 * subqueries. Each class exposes ToString overloads that forward to one full overload taking an
 * alias flag, an alias name and sometimes a label, separator or extra filter. Column aliases come
 * from Sql.Alias.ToString, given the flag, the caller's name and a default " as ..." text.
 * Fragments only work together: a Select needs its matching From, and correlated expressions need
 * an outer [USERFILE] or [PROPERTY] row in scope. Nothing here runs a query.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.ComponentModel.Design;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Guarantee
            {
                public partial class Command
                {
                    public partial class Select
                    {
                        /// <summary>
                        /// Builds the guarantee select list. When _LinkMode is true the first Id
                        /// column is read from [L_GUARANTEE], so it must be paired with
                        /// From.ToString(true), the only form that joins that table. The
                        /// guarantee's own key is repeated as Id_Guarantee in both modes, so
                        /// callers can still reach it in link mode. The list ends with the aliased
                        /// display name from Desc and has no trailing comma.
                        /// </summary>
                        public static String ToString(Boolean _LinkMode)
                        {
                            // In link mode the LEFT JOIN keeps guarantees that have no link row,
                            // and their first Id column is then NULL.
                            return "SELECT " + (_LinkMode ? "[L_GUARANTEE].[Id]" : "[GUARANTEE].[Id]") + ", [GUARANTEE].[Id_File], [GUARANTEE].[Id] as Id_Guarantee, [GUARANTEE].[Add_Date], [GUARANTEE].[Code], [GUARANTEE].[CompanyName], [GUARANTEE].[Civility], [GUARANTEE].[Name], [GUARANTEE].[ForeName],  [GUARANTEE].[DateOfBirth],  [GUARANTEE].[Job], [GUARANTEE].[Address1], [GUARANTEE].[Address2], [GUARANTEE].[PostCode], [GUARANTEE].[City], [GUARANTEE].[Country], [GUARANTEE].[Phone1], [GUARANTEE].[Phone2], [GUARANTEE].[Fax], [GUARANTEE].[Email1], [GUARANTEE].[Email2], [GUARANTEE].[Comment], " + Expression.Guarantee.Desc.ToString();
                        }
                    }

                    /// <summary>
                    /// FROM clause that goes with Select. Both must be given the same link flag.
                    /// </summary>
                    public class From
                    {
                        /// <summary>
                        /// Defaults to the plain form, without the link table join.
                        /// </summary>
                        public static String ToString()
                        {
                            return ToString(false);
                        }

                        public static String ToString(Boolean _LinkMode)
                        {
                            // A guarantee with several [L_GUARANTEE] rows comes out once per link
                            // row. A guarantee with none comes out once.
                            return "FROM [GUARANTEE]" + (_LinkMode ? " LEFT JOIN [L_GUARANTEE] ON [L_GUARANTEE].[Id_Guarantee] = [GUARANTEE].[Id]" : "");
                        }
                    }
                }

                /// <summary>
                /// Display expressions over guarantee columns. Every expression names [GUARANTEE]
                /// directly, so that table must appear under that name in the query's FROM clause.
                /// The short overloads turn the alias on by default.
                /// </summary>
                public class Desc
                {
                    public static String ToString()
                    {
                        return ToString(true);
                    }

                    /// <summary>
                    /// Passing false gives the bare expression, with no alias, for use inside other
                    /// expressions or in WHERE and ORDER BY clauses.
                    /// </summary>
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
                        // A company name takes priority over the person's name. For example,
                        // CompanyName '', Civility 'Mr', Name 'Doe', ForeName 'John' gives 'Mr Doe
                        // John'. With an empty Civility, trim removes the leading space and gives
                        // 'Doe John'. A NULL CompanyName makes the comparison NULL, so it also
                        // falls to the ELSE branch.
                        String Expression = "(CASE WHEN [GUARANTEE].[CompanyName] != '' THEN [GUARANTEE].[CompanyName] ELSE trim([GUARANTEE].[Civility] || ' ' || [GUARANTEE].[Name] || ' ' || [GUARANTEE].[ForeName]) END)";
                        // The alias is added only when _Alias is true. Sql.Alias.ToString receives
                        // the caller's name together with the default ' as GuaranteeDesc'.
                        return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteeDesc") : "");
                    }

                    /// <summary>
                    /// Labelled landline number. The label is prefixed only when the number is
                    /// non-empty, so an empty number yields '' rather than a label on its own.
                    /// </summary>
                    public class Phone1
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            // The flag-only and name-only overloads use the fixed French label.
                            // Only the full overload accepts another label.
                            return ToString(_Alias, "", "Téléphone fixe : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone fixe : ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            // For example, Phone1 '0102030405' gives 'Téléphone fixe : 0102030405'
                            // and Phone1 '' gives ''. The label sits inside a quoted SQL literal.
                            // trim strips spaces only at both ends of the whole result.
                            String Expression = "trim((CASE WHEN [GUARANTEE].[Phone1] != '' THEN '" + _Label + "' || [GUARANTEE].[Phone1] ELSE '' END))";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteePhone1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Same pattern as Phone1, reading [Phone2] with a mobile phone label and the
                    /// alias GuaranteePhone2Desc.
                    /// </summary>
                    public class Phone2
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone portable : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone portable : ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            // An empty Phone2 yields '' and never a bare label.
                            String Expression = "trim((CASE WHEN [GUARANTEE].[Phone2] != '' THEN '" + _Label + "' || [GUARANTEE].[Phone2] ELSE '' END))";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteePhone2Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Same pattern as Phone1, reading [Fax] with the alias GuaranteeFaxDesc.
                    /// </summary>
                    public class Fax
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "Fax : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Fax : ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            String Expression = "trim((CASE WHEN [GUARANTEE].[Fax] != '' THEN '" + _Label + "' || [GUARANTEE].[Fax] ELSE '' END))";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteeFaxDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Same pattern as Phone1, reading [Email1] with the alias GuaranteeEmail1Desc.
                    /// Email2 has no display form here.
                    /// </summary>
                    public class Email1
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Label)
                        {
                            String Expression = "trim((CASE WHEN [GUARANTEE].[Email1] != '' THEN '" + _Label + "' || [GUARANTEE].[Email1] ELSE '' END))";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteeEmail1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Joins the two address lines with a separator, which defaults to ' - '.
                    /// </summary>
                    public class Address
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator)
                        {
                            // For example, Address1 '1 Main St' and Address2 'Apt 4' give '1 Main
                            // St - Apt 4'. An empty Address2 gives just Address1, with no
                            // separator. SQLite trim with one argument strips only spaces, so a
                            // newline separator is kept.
                            String Expression = "trim([GUARANTEE].[Address1] || (CASE WHEN [GUARANTEE].[Address2] != '' THEN '" + _Separator + "' || [GUARANTEE].[Address2] ELSE '' END))";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteeAddressDesc") : "");
                        }

                        /// <summary>
                        /// Same address with a newline between the lines. Unlike the parent class,
                        /// the parameterless and flag-only forms pass the fixed alias name
                        /// GuaranteeAddressMultipleLinesDesc instead of an empty one.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static String ToString()
                            {
                                // The C# "\n" puts a real newline character inside the SQL string
                                // literal.
                                return Expression.Guarantee.Desc.Address.ToString(true, "GuaranteeAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return Expression.Guarantee.Desc.Address.ToString(_Alias, "GuaranteeAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return Expression.Guarantee.Desc.Address.ToString(true, _AliasName, "\n");
                            }
                        }
                    }


                    /// <summary>
                    /// Address lines followed by the postcode, city and country line, all joined by
                    /// one separator.
                    /// </summary>
                    public class CompleteAddress
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator)
                        {
                            // Both parts are built without aliases so they can be concatenated.
                            // The separator is used both between the address lines and before the
                            // city. The Sql. prefix is needed because the local variable named
                            // Expression is being declared in this statement. For example, '1 Main
                            // St' and '75001 Paris' with ' - ' give '1 Main St - 75001 Paris'.
                            // With both address lines empty, the result starts with the separator.
                            String Expression = Sql.Expression.Guarantee.Desc.Address.ToString(false, "", _Separator) + " || '" + _Separator + "' || " + Sql.Expression.Guarantee.Desc.City.ToString(false);
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteeCompleteAddressDesc") : "");
                        }

                        public class MultipleLines
                        {
                            public static String ToString()
                            {
                                // The newline separator applies twice: between Address1 and
                                // Address2, and before the city line.
                                return Expression.Guarantee.Desc.CompleteAddress.ToString(true, "GuaranteeCompleteAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return Expression.Guarantee.Desc.CompleteAddress.ToString(_Alias, "GuaranteeCompleteAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return Expression.Guarantee.Desc.CompleteAddress.ToString(true, _AliasName, "\n");
                            }
                        }
                    }


                    /// <summary>
                    /// Postcode, city and an optional country in parentheses, as a single line.
                    /// </summary>
                    public class City
                    {
                        public static String ToString()
                        {
                            return ToString(true);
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
                            // For example, '75001', 'Paris', 'France' give '75001 Paris (France)',
                            // and an empty Country gives '75001 Paris'. An empty PostCode leaves a
                            // leading space, which trim removes.
                            String Expression = "trim([GUARANTEE].[PostCode] || ' ' || [GUARANTEE].[City] || CASE WHEN [GUARANTEE].[Country] != '' THEN ' (' || [GUARANTEE].[Country] || ')' ELSE '' END)";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as GuaranteeCityDesc") : "");
                        }
                    }
                }
            }

            public partial class Property
            {
                /// <summary>
                /// Select list and FROM clause for property listings. The From clause is also
                /// reused by the aggregate count subqueries below.
                /// </summary>
                public class Command
                {
                    public class Select
                    {
                        public static String ToString()
                        {
                            // DISTINCT is needed because From joins leases and tenants, which
                            // repeats a property row once per lease and tenant; identical rows
                            // collapse into one. The appended columns are the balance, the open
                            // lease count correlated on [PROPERTY], the owner description (which
                            // needs the OWNER join from From), and the type, surface and city
                            // descriptions, each under its default alias.
                            return "SELECT DISTINCT [PROPERTY].[Id], [PROPERTY].[Id_File], [PROPERTY].[Code], [PROPERTY].[Title], [PROPERTY].[Surface], [PROPERTY].[PropertyType], [PROPERTY].[RoomCount], [PROPERTY].[Description], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country], [PROPERTY].[Comment], " +
                                                     Expression.Property.Balance.ToString() + ", " +
                                                     Expression.Property.Lease.Count.Active.ToString() + ", " +
                                                     Expression.Owner.Desc.ToString() + ", " +
                                                     Expression.Property.Desc.Type.ToString() + ", " +
                                                     Expression.Property.Desc.Surface.ToString() + ", " +
                                                     Expression.Property.Desc.City.ToString();
                        }
                    }

                    public class From
                    {
                        public static String ToString()
                        {
                            // The joins give one row per combination of property, lease and
                            // tenant. The LEFT JOINs keep properties that have no lease, tenant,
                            // owner or [CUSTOMLAB] row, with NULLs in those columns.
                            return "FROM [PROPERTY] LEFT JOIN LEASE ON [PROPERTY].[Id] = [LEASE].[Id_Property] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id] LEFT JOIN [CUSTOMLAB] ON [PROPERTY].[Id_File] = [CUSTOMLAB].[Id_File]";
                        }
                    }
                }

                public class Aggregate
                {
                    /// <summary>
                    /// Counts of properties for the outer [USERFILE] row, narrowed by an optional
                    /// extra condition.
                    /// </summary>
                    public class Count
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            // An empty extra condition counts every property of the file.
                            return ToString(_Alias, "", "");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                        {
                            // This is a correlated scalar subquery, so it must sit in a query
                            // where [USERFILE] is in scope. COUNT(DISTINCT) undoes the row
                            // repetition caused by the reused joins. A non-empty _Expression is
                            // appended after AND. For example, "[PROPERTY].[Archived]=1" gives
                            // "... WHERE [PROPERTY].[Id_File] = [USERFILE].[Id] AND
                            // [PROPERTY].[Archived]=1), 0)".
                            String Expression = "COALESCE((SELECT COUNT(DISTINCT [PROPERTY].[Id]) " + Sql.Expression.Property.Command.From.ToString() + " WHERE [PROPERTY].[Id_File] = [USERFILE].[Id]" + (_Expression != String.Empty ? " AND " : "") + _Expression + "), 0)";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyCount") : "");
                        }

                        public class Active
                        {
                            public static String ToString()
                            {
                                return ToString(true);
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
                            /// Counts an owner's properties that were let and not yet archived
                            /// during the given year. The conditions use the [LEASE] and [OWNER]
                            /// columns that come from the joins in Property.Command.From.
                            /// </summary>
                            public static String ToString(Int32 _Year, Int32 _OwnerId)
                            {
                                // strftime('%Y', ...) returns the year as text, and +0 turns it
                                // into a number for the comparisons. For 2020: an open lease
                                // signed in 2019 counts; a closed lease from 2018 with departure
                                // in 2020 counts; one that departed in 2019 does not. A property
                                // archived in 2021 still counts, while one archived in 2019 does
                                // not. Any single joined lease row that matches is enough, and
                                // DISTINCT counts the property once.
                                return ToString(true, "YearPropertyActiveCount", "[OWNER].[Id] = " + _OwnerId + " AND (([LEASE].[Closed]=0 AND strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year + ") OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year + " AND strftime('%Y', [LEASE].[DepartureDate])+0 >= " + _Year + ")) AND ([PROPERTY].[Archived]=0 OR ([PROPERTY].[Archived]=1 AND strftime('%Y', [PROPERTY].[ArchiveDate])+0 >= " + _Year + "))");
                            }

                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                // The alias is built here and passed to Count.ToString as its
                                // alias-name argument. Count.ToString then calls
                                // Sql.Alias.ToString again with the same flag.
                                return Expression.Property.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as PropertyActiveCount"), _Expression);
                            }
                        }

                        public class Archived
                        {
                            public static String ToString()
                            {
                                return ToString(true);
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
                            /// Counts an owner's properties archived in or before the given year,
                            /// with no lease condition.
                            /// </summary>
                            public static String ToString(Int32 _Year, Int32 _OwnerId)
                            {
                                // For 2020, a property archived in 2019 or 2020 counts, and one
                                // archived in 2021 or not archived does not.
                                return ToString(true, "YearPropertyArchivedCount", "[OWNER].[Id] = " + _OwnerId + " AND ([PROPERTY].[Archived]=1 AND strftime('%Y', [PROPERTY].[ArchiveDate])+0 <= " + _Year + ")");
                            }

                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                return Expression.Property.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as PropertyArchivedCount"), _Expression);
                            }
                        }

                        public class Rented
                        {
                            public static String ToString()
                            {
                                return ToString(true);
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
                            /// Counts an owner's properties with at least one lease overlapping the
                            /// given year. It has no archive condition.
                            /// </summary>
                            public static String ToString(Int32 _Year, Int32 _OwnerId)
                            {
                                // The lease test reads [LEASE] in its own scalar subquery rather
                                // than the joined lease row. The subquery yields one lease Id, or
                                // NULL when none matches, and "is not null" turns that into a yes
                                // or no. For 2020, a lease signed in 2018 and closed with
                                // departure in 2020 makes the property count.
                                return ToString(true, "YearPropertyRentedCount", "[OWNER].[Id] = " + _OwnerId + " AND (SELECT [LEASE].[Id] FROM [LEASE] WHERE [LEASE].[Id_Property] = [PROPERTY].[Id] AND (strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year + " AND ([LEASE].[Closed]=0 OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[DepartureDate])+0 >= " + _Year + ")))) is not null");
                            }

                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                return Expression.Property.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as PropertyRentedCount"), _Expression);
                            }
                        }

                        public class NotRented
                        {
                            public static String ToString()
                            {
                                return ToString(true);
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
                            /// Counts an owner's properties that were not archived before the year
                            /// and had no lease overlapping it.
                            /// </summary>
                            public static String ToString(Int32 _Year, Int32 _OwnerId)
                            {
                                // Uses the same lease subquery as Rented, tested with "is null",
                                // plus the archive test from Active. For 2020, a property archived
                                // in 2021 with its only lease ending in 2019 counts.
                                return ToString(true, "YearPropertyNotRentedCount", "[OWNER].[Id] = " + _OwnerId + " AND ([PROPERTY].[Archived]=0 OR ([PROPERTY].[Archived]=1 AND strftime('%Y', [PROPERTY].[ArchiveDate])+0 >= " + _Year + ")) AND (SELECT [LEASE].[Id] FROM [LEASE] WHERE [LEASE].[Id_Property] = [PROPERTY].[Id] AND (strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year + " AND ([LEASE].[Closed]=0 OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[DepartureDate])+0 >= " + _Year + ")))) is null");
                            }

                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                return Expression.Property.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as PropertyNotRentedCount"), _Expression);
                            }
                        }
                    }
                }

                /// <summary>
                /// Display expressions over [PROPERTY] columns, following the same overload pattern
                /// as the guarantee descriptions.
                /// </summary>
                public class Desc
                {
                    public static String ToString()
                    {
                        return ToString(true);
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
                        // Only Title is trimmed. For example, 'Flat A', '69001', 'Lyon' give 'Flat
                        // A (69001 Lyon)'.
                        String Expression = "(trim([PROPERTY].[Title]) || ' (' || [PROPERTY].[PostCode] || ' ' || [PROPERTY].[City] || ')')";
                        return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyDesc") : "");
                    }

                    public class Type
                    {
                        public static String ToString()
                        {
                            return ToString(true);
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
                            // Numeric codes and labels are read from TelreRio.Property.Type when
                            // this C# code runs, so the SQL holds literal values. The full
                            // TelreRio prefix is needed because here the name Property refers to
                            // Sql.Expression.Property. A code matching none of the six items
                            // yields ''. The room suffix applies only to house, flat or duplex
                            // with RoomCount > 0: a RoomCount of 1 appends ' (Studio/T1)', 3
                            // appends '(T3)', and 0 or a garage appends nothing.
                            String Expression = "(CASE WHEN [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.Other) + " THEN '" + TelreRio.Property.Type.ToString(TelreRio.Property.Type.Item.Other) + "'" + " ELSE " +
                                                        "CASE WHEN [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.House) + " THEN '" + TelreRio.Property.Type.ToString(TelreRio.Property.Type.Item.House) + "'" + " ELSE " +
                                                        "CASE WHEN [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.Flat) + " THEN '" + TelreRio.Property.Type.ToString(TelreRio.Property.Type.Item.Flat) + "'" + " ELSE " +
                                                        "CASE WHEN [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.Duplex) + " THEN '" + TelreRio.Property.Type.ToString(TelreRio.Property.Type.Item.Duplex) + "'" + " ELSE " +
                                                        "CASE WHEN [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.Garage) + " THEN '" + TelreRio.Property.Type.ToString(TelreRio.Property.Type.Item.Garage) + "'" + " ELSE " +
                                                        "CASE WHEN [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.Parking) + " THEN '" + TelreRio.Property.Type.ToString(TelreRio.Property.Type.Item.Parking) + "'" + " ELSE ''END END END END END END) || " +
                                                        "(CASE WHEN ([PROPERTY].[RoomCount]>0 AND ([PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.House) + " OR [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.Flat) + " OR [PROPERTY].[PropertyType]=" + Convert.ToInt32(TelreRio.Property.Type.Item.Duplex) + ")) " + 
                                                        "THEN CASE WHEN [PROPERTY].[RoomCount]=1 THEN ' (Studio/T1)' ELSE '(T' || [PROPERTY].[RoomCount] || ')' END ELSE '' END) ";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyTypeDesc") : "");
                        }
                    }

                    public class Surface
                    {
                        public static String ToString()
                        {
                            return ToString(true);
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
                            // Appends ' m2' to the surface value.
                            String Expression = "COALESCE([PROPERTY].[Surface], 0,00) || ' m2'";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertySurfaceDesc") : "");
                        }
                    }

                    public class Address
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator)
                        {
                            // Same logic as the guarantee address, applied to [PROPERTY]. An empty
                            // Address2 adds no separator.
                            String Expression = "trim([PROPERTY].[Address1] || (CASE WHEN [PROPERTY].[Address2] != '' THEN '" + _Separator + "' || [PROPERTY].[Address2] ELSE '' END))";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyAddressDesc") : "");
                        }

                        /// <summary>
                        /// Newline-separated form, with the fixed alias name
                        /// PropertyAddressMultipleLinesDesc on the short overloads.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static String ToString()
                            {
                                return Expression.Property.Desc.Address.ToString(true, "PropertyAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return Expression.Property.Desc.Address.ToString(_Alias, "PropertyAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return Expression.Property.Desc.Address.ToString(true, _AliasName, "\n");
                            }
                        }
                    }

                    public class CompleteAddress
                    {
                        public static String ToString()
                        {
                            return ToString(true);
                        }

                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }

                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }

                        public static String ToString(Boolean _Alias, String _AliasName, String _Separator)
                        {
                            // The Sql. prefix is needed because of the local variable being
                            // declared. For example, '3 High St' and '69001 Lyon (France)' with '
                            // - ' give '3 High St - 69001 Lyon (France)'.
                            String Expression = Sql.Expression.Property.Desc.Address.ToString(false, "", _Separator) + " || '" + _Separator + "' || " + Sql.Expression.Property.Desc.City.ToString(false);
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyCompleteAddressDesc") : "");
                        }

                        public class MultipleLines
                        {
                            public static String ToString()
                            {
                                return Expression.Property.Desc.CompleteAddress.ToString(true, "PropertyCompleteAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return Expression.Property.Desc.CompleteAddress.ToString(_Alias, "PropertyCompleteAddressMultipleLinesDesc", "\n");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return Expression.Property.Desc.CompleteAddress.ToString(true, _AliasName, "\n");
                            }
                        }
                    }

                    public class City
                    {
                        public static String ToString()
                        {
                            return ToString(true);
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
                            // Same shape as the guarantee city line. For example, '69001', 'Lyon'
                            // and an empty Country give '69001 Lyon'.
                            String Expression = "trim([PROPERTY].[PostCode] || ' ' || [PROPERTY].[City] || CASE WHEN [PROPERTY].[Country] != '' THEN ' (' || [PROPERTY].[Country] || ')' ELSE '' END)";
                            return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyCityDesc") : "");
                        }
                    }
                }

                public class Description
                {
                    public class Command
                    {
                        public class Select
                        {
                            public static String ToString()
                            {
                                // Column aliases carry a Location or Item prefix because both
                                // tables have Id, Title, Pos and Comment columns, which would
                                // otherwise clash in the result.
                                return "SELECT [PROPERTYDESCLOCATION].[Id] as LocationId, [PROPERTYDESCLOCATION].[Title] as LocationTitle, [PROPERTYDESCLOCATION].[Pos] as LocationPos, [PROPERTYDESCLOCATION].[Comment] as LocationComment, [PROPERTYDESCLOCATIONITEM].[Id] as ItemId, [PROPERTYDESCLOCATIONITEM].[Title] as ItemTitle, [PROPERTYDESCLOCATIONITEM].[Pos] as ItemPos, [PROPERTYDESCLOCATIONITEM].[Comment] as ItemComment";
                            }
                        }

                        public class From
                        {
                            public static String ToString()
                            {
                                // The LEFT JOIN keeps a location with no items as one row whose
                                // item columns are NULL.
                                return "FROM [PROPERTYDESCLOCATION] LEFT JOIN PROPERTYDESCLOCATIONITEM ON [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation] = [PROPERTYDESCLOCATION].[Id]";
                            }
                        }
                    }

                    public class Meter
                    {
                        public class Command
                        {
                            public class Select
                            {
                                public static String ToString()
                                {
                                    // The meter type's title, unit and digit count come from the
                                    // joined [PROPERTYDESCMETERTYPE], so this needs the matching
                                    // From.
                                    return "SELECT [PROPERTYDESCMETER].[Id], [PROPERTYDESCMETER].[Id_File], [PROPERTYDESCMETER].[Id_Property], [PROPERTYDESCMETER].[Id_MeterType], [PROPERTYDESCMETER].[MeterValue], [PROPERTYDESCMETER].[Comment], [PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit], [PROPERTYDESCMETERTYPE].[DigitCount]";
                                }
                            }

                            public class From
                            {
                                public static String ToString()
                                {
                                    // A meter whose type row is missing is kept, with NULL type
                                    // columns.
                                    return "FROM [PROPERTYDESCMETER] LEFT JOIN [PROPERTYDESCMETERTYPE] ON [PROPERTYDESCMETER].[Id_MeterType] = [PROPERTYDESCMETERTYPE].[Id]";
                                }
                            }
                        }

                        public class Type
                        {
                            /// <summary>
                            /// Sorts meter types alphabetically by title.
                            /// </summary>
                            public static String OrderBy = "ORDER BY [PROPERTYDESCMETERTYPE].[Title]";
                            /// <summary>
                            /// Display column for a meter type. For example, title 'Water' with
                            /// unit 'm3' gives 'Water (m3)', and an empty unit gives 'Water'. It
                            /// carries its own alias, Meter.
                            /// </summary>
                            public static String ColumnSubQuery = "(trim([PROPERTYDESCMETERTYPE].[Title]) || CASE WHEN [PROPERTYDESCMETERTYPE].[Unit] != '' THEN ' (' || [PROPERTYDESCMETERTYPE].[Unit] || ')' ELSE '' END) as Meter";

                            public class Command
                            {
                                public class From
                                {
                                    public static String ToString()
                                    {
                                        return "FROM [PROPERTYDESCMETERTYPE]";
                                    }
                                }
                            }
                        }
                    }

                    public class Key
                    {
                        public class Command
                        {
                            public class Select
                            {
                                public static String ToString()
                                {
                                    // Key rows for a property, read straight from
                                    // [PROPERTYDESCKEY] with no joins.
                                    return "SELECT [PROPERTYDESCKEY].[Id], [PROPERTYDESCKEY].[Id_File], [PROPERTYDESCKEY].[Id_Property], [PROPERTYDESCKEY].[Title], [PROPERTYDESCKEY].[KeyType], [PROPERTYDESCKEY].[Quantity], [PROPERTYDESCKEY].[Comment]";
                                }
                            }

                            public class From
                            {
                                public static String ToString()
                                {
                                    return "FROM [PROPERTYDESCKEY]";
                                }
                            }
                        }
                    }
                }

                public class Lease
                {
                    public class Count
                    {
                        public class Active
                        {
                            public static String ToString()
                            {
                                return ToString(true);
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
                                // A correlated subquery on the outer [PROPERTY] row that counts
                                // only leases with Closed=0. For example, a property with two open
                                // leases and one closed lease gives 2. A property with no leases
                                // gives 0.
                                String Expression = "COALESCE((SELECT COUNT(DISTINCT [LEASE].[Id]) FROM [LEASE] WHERE [LEASE].[Id_Property]=[PROPERTY].[Id] AND [LEASE].[Closed]=0), 0)";
                                return Expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyLeaseActiveCount") : "");
                            }
                        }
                    }
                }

                public partial class Rent
                {
                    public partial class Call
                    {
                        /// <summary>
                        /// Total TTC rent-call amount over the open leases of the outer [PROPERTY]
                        /// row.
                        /// </summary>
                        public class TotalTTC
                        {
                            public static String ToString()
                            {
                                return ToString(true);
                            }

                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static String ToString(String _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }


                            public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                            {
                                // Builds a FROM ... WHERE clause rather than a value, and passes
                                // it to Sql.Expression.Rent.Detail.TTC.Sum.ToString. Only detail
                                // rows of type RentBase or RentDetail on open leases of the
                                // current property are kept, and any extra condition follows after
                                // AND. The full TelreRio.Rent prefix is needed because here the
                                // name Rent refers to the nested Sql classes.
                                String Expression = "FROM [RENT] LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENT].[Id] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] WHERE [LEASE].[Closed] = 0 AND [LEASE].[Id_Property]=[PROPERTY].[Id] AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentBase) + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentDetail) + ")" + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                // Unlike the other aggregates in this file, an empty string is
                                // passed as the alias when _Alias is false, instead of calling
                                // Sql.Alias.ToString.
                                return Sql.Expression.Rent.Detail.TTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallTotalTTC") : "", Expression, true);
                            }
                        }

                        /// <summary>
                        /// Restricts the rent-call total to rent-type lines.
                        /// </summary>
                        public class Rent
                        {
                            public class TotalTTC
                            {
                                public static String ToString()
                                {
                                    return ToString(true);
                                }

                                public static String ToString(Boolean _Alias)
                                {
                                    return ToString(_Alias, "", "");
                                }

                                public static String ToString(String _AliasName)
                                {
                                    return ToString(true, _AliasName, "");
                                }


                                public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                {
                                    // The parentheses keep the OR from binding to conditions added
                                    // later with AND. For example, an extra condition X becomes
                                    // "(Category=rent OR Category=other) AND X", and this whole
                                    // text is then appended after AND in Call.TotalTTC's WHERE
                                    // clause.
                                    String Expression = "([RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Rent) + " OR [RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Other) + ")" + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                    // The full path is spelled out because the class names Rent
                                    // and TotalTTC repeat at several nesting levels.
                                    return Sql.Expression.Property.Rent.Call.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentTotalTTC"), Expression);
                                }
                            }
                        }

                        /// <summary>
                        /// Restricts the rent-call total to expense provision lines.
                        /// </summary>
                        public class ExpenseProvision
                        {
                            public class TotalTTC
                            {
                                public static String ToString()
                                {
                                    return ToString(true);
                                }

                                public static String ToString(Boolean _Alias)
                                {
                                    return ToString(_Alias, "", "");
                                }

                                public static String ToString(String _AliasName)
                                {
                                    return ToString(true, _AliasName, "");
                                }


                                public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                {
                                    // A single comparison, so no parentheses are needed before the
                                    // optional AND condition.
                                    String Expression = "[RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Expense) + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                    return Sql.Expression.Property.Rent.Call.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallExpenseProvisionTotalTTC"), Expression);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
