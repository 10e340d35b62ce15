/*
 * Builds SQLite expression fragments as C# strings for lease expense totals and balances, mailing
 * names and addresses, and tenant descriptions and counts. Most nested classes offer overloads of
 * a static ToString that fill in the alias flag, alias name or separator and pass them to one full
 * overload. That overload concatenates SQL text and, when aliasing is on, appends the output of
 * Sql.Alias.ToString. Larger expressions call other classes' ToString(false), so inner pieces
 * carry no alias; for example, the lease balance adds the rent balance to the expense adjustment
 * balance. The fragments are correlated on [LEASE], [PROPERTY], [TENANT] or [USERFILE], so the
 * outer query must have those tables in scope.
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
                public partial class Expense
                {
                    public partial class ToAdjust
                    {
                        public partial class Payment
                        {
                            public partial class TotalTTC
                            {
                                /// <summary>
                                /// Sums two kinds of payment for the lease in the outer row,
                                /// keeping only payments whose PaymentDate lies between _FirstDate
                                /// and _LastDate inclusive. The date tests are built by
                                /// DataBaseLib's SQLite date helper, and each payment type is the
                                /// integer value of an Operation.Type.Item member.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName, DateTime _FirstDate, DateTime _LastDate)
                                {
                                    // Direct expense payments. The subquery is correlated on
                                    // [LEASE].[Id], and COALESCE turns the NULL that SUM yields
                                    // over no matching rows into 0.00 before rounding to two
                                    // decimals.
                                    string _PaymentSubQuery = "ROUND(COALESCE((SELECT SUM([PAYMENT].[Amount]) FROM [PAYMENT] WHERE [PAYMENT].[Id_Lease] = [LEASE].[Id] AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + ") AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", ">=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", "<=", _LastDate) + "), 0.00),2)";
                                    // Provision payments are reached through RENT, matching
                                    // PAYMENT.Id_Ref to a rent id. The WHERE clause tests PAYMENT
                                    // columns, so rent rows with no payment are dropped and the
                                    // LEFT JOIN behaves as an inner join here.
                                    string _ProvisionSubQuery = "ROUND(COALESCE((SELECT SUM([PAYMENT].[Amount]) FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] WHERE [PAYMENT].[Id_Lease] = [LEASE].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", ">=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", "<=", _LastDate) + "), 0.00),2)";
                                    // Both parts are already non-NULL, so the outer COALESCE only
                                    // guards the addition; for example, 120.50 in payments and
                                    // 80.25 in provisions give 200.75.
                                    string _TotalTTCSubQuery = "ROUND(COALESCE(" + _PaymentSubQuery + " + " + _ProvisionSubQuery + ", 0.00), 2)";
                                    // The alias is appended only when _Alias is true, so callers
                                    // pass false when nesting this expression inside arithmetic.
                                    return _TotalTTCSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseToAdjustPaymentTotalTTC") : "");
                                }
                            }
                        }
                    }

                    public partial class Adjustement {

                        public Adjustement ()
                        {
                        }

                        public partial class TotalTTC
                        {
                            /// <summary>
                            /// Defaults to an aliased result with an empty alias name. The two
                            /// one-argument overloads below supply the other default in the same
                            /// way.
                            /// </summary>
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }

                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // Adjustment rows are tied to the outer lease through Id_Lease, so
                                // the enclosing query must expose [LEASE].
                                string _FromClause = "FROM [EXPENSESADJUSTEMENT] WHERE [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id]";
                                // Hands the correlated FROM clause to the shared Sum builder,
                                // together with either the alias text already produced by
                                // Sql.Alias.ToString or an empty string when aliasing is off.
                                return Sql.Expression.Expenses.Adjustement.TotalTTC.Sum.ToString(_Alias, (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementTotalTTC") : ""), _FromClause, true);
                            }
                        }

                        public partial class Payment {

                            public Payment ()
                            {
                            }

                            public partial class TotalTTC
                            {
                                public static string ToString()
                                {
                                    return ToString(true, "");
                                }

                                public static string ToString(bool _Alias)
                                {
                                    return ToString(_Alias, "");
                                }

                                public static string ToString(string _AliasName)
                                {
                                    return ToString(true, _AliasName);
                                }

                                public static string ToString(bool _Alias, string _AliasName)
                                {
                                    // Passes the arguments through unchanged to the
                                    // Lease.Expense.Payment.ExpenseAdjustement builder, so the
                                    // payment total is computed there and this class only gives it
                                    // a path under Adjustement.
                                    return Sql.Expression.Lease.Expense.Payment.ExpenseAdjustement.TotalTTC.ToString(_Alias, _AliasName);
                                }
                            }
                        }

                        public partial class Balance
                        {
                            /// <summary>
                            /// Same defaulting pattern as the other Balance classes: aliased, with
                            /// an empty alias name unless one is given.
                            /// </summary>
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }


                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // Adjustment balance is payments minus the adjusted total, both
                                // requested without an alias so they can be subtracted inline; for
                                // example, 300.00 paid against 350.00 adjusted gives -50.00.
                                // COALESCE falls back to 0.00 if the difference is NULL, and ROUND
                                // keeps two decimals.
                                string _ExpenseAdjustementBalanceSubQuery = "ROUND(COALESCE(" + Sql.Expression.Lease.Expense.Adjustement.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Lease.Expense.Adjustement.TotalTTC.ToString(false) + ", 0.00),2)";
                                return _ExpenseAdjustementBalanceSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseExpenseAdjustementBalance") : "");
                            }
                        }
                    }

                    public partial class Balance
                    {
                        /// <summary>
                        /// Parameterless form yields an aliased expense balance column.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }


                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Subtracts Lease.Expense.TotalTTC from
                            // Lease.Expense.Payment.TotalTTC, both unaliased, then rounds. The
                            // result is named LeaseExpenseBalance when aliased.
                            string _ExpenseBalanceSubQuery = "ROUND(COALESCE(" + Sql.Expression.Lease.Expense.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Lease.Expense.TotalTTC.ToString(false) + ", 0.00),2)";
                            return _ExpenseBalanceSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseExpenseBalance") : "");
                        }
                    }
                }

                public partial class MailingAddress
                {
                    public MailingAddress()
                    {
                    }

                    public partial class Desc
                    {
                        /// <summary>
                        /// Default separator ' - ' keeps the whole description on one line.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }

                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            // Joins the mailing name and the complete address with _Separator,
                            // which sits inside SQL single quotes and is emitted as a literal. The
                            // same separator is passed down to CompleteAddress, so every part uses
                            // it; with ' - ' the result is name - address lines - post code and
                            // city.
                            string _NameAddressSubQuery = Sql.Expression.Lease.MailingAddress.Desc.Name.ToString(false) + " || '" + _Separator + "' || " + Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.ToString(false, "", _Separator);
                            // Aliased LeaseMailingNameAddressDesc when _Alias is true.
                            return _NameAddressSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseMailingNameAddressDesc") : "");
                        }

                        public partial class MultipleLines
                        {
                            public static string ToString()
                            {
                                // Reuses Desc with a newline separator so each part lands on its
                                // own line. The parameterless and bool forms fix the alias name to
                                // LeaseMailingNameAddressDescMultipleLinesDesc; only the string
                                // form lets the caller choose.
                                return Sql.Expression.Lease.MailingAddress.Desc.ToString(true, "LeaseMailingNameAddressDescMultipleLinesDesc", "\n");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Lease.MailingAddress.Desc.ToString(_Alias, "LeaseMailingNameAddressDescMultipleLinesDesc", "\n");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Lease.MailingAddress.Desc.ToString(true, _AliasName, "\n");
                            }
                        }

                        public partial class Name
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }

                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // Name of the lease's main tenant, taken from LEASETENANTSLIST
                                // rows with Main=1. Person one's company name wins, otherwise
                                // civility, surname and forename are used. Person two is added
                                // after ' et ' when their company name or surname is set. If
                                // several rows match, SQLite's scalar subquery takes the first.
                                string _TenantNameSubQuery = "(SELECT (CASE WHEN [TENANT].[CompanyName1] != '' THEN [TENANT].[CompanyName1] ELSE trim([TENANT].[Civility1] || ' ' || [TENANT].[Name1] || ' ' || [TENANT].[ForeName1]) END || CASE WHEN [TENANT].[CompanyName2] != '' OR [TENANT].[Name2] != '' THEN ' et ' || CASE WHEN [TENANT].[CompanyName2] != '' THEN [TENANT].[CompanyName2] ELSE trim([TENANT].[Civility2] || ' ' || [TENANT].[Name2] || ' ' || [TENANT].[ForeName2]) END ELSE '' END) FROM [LEASETENANTSLIST] LEFT JOIN [TENANT] ON [TENANT].[Id]=[LEASETENANTSLIST].[Id_Tenant] WHERE [LEASETENANTSLIST].[Main]=1 AND [LEASETENANTSLIST].[Id_Lease]=[LEASE].[Id])";

                                // The lease's own mailing name, using the same company-first rule.
                                // trim strips only the ends, so an empty civility gives 'Name
                                // ForeName', but an empty middle part leaves a double space
                                // inside.
                                string _OtherNameSubQuery = "(CASE WHEN [LEASE].[MailingAddress_CompanyName] != '' THEN [LEASE].[MailingAddress_CompanyName] ELSE trim([LEASE].[MailingAddress_Civility] || ' ' || [LEASE].[MailingAddress_Name] || ' ' || [LEASE].[MailingAddress_ForeName]) END )";
                                // The lease's own name is used only when MailingAddress equals the
                                // Other item and its company name or surname is non-blank after
                                // trimming; a name made of spaces falls through to the tenant.
                                // COALESCE yields '' when no main tenant row exists.
                                string _NameSubQuery = "COALESCE((CASE WHEN (trim([LEASE].[MailingAddress_CompanyName])!='' OR trim([LEASE].[MailingAddress_Name])!='') AND [LEASE].[MailingAddress]=" + Convert.ToInt32(TelreRio.Lease.MailingAddress.Item.Other).ToString() + " THEN " + _OtherNameSubQuery + " ELSE " + _TenantNameSubQuery + " END),'')";
                                return _NameSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseMailingNameDesc") : "");
                            }
                        }

                        public partial class Address
                        {
                            public static string ToString()
                            {
                                return ToString(true, "", " - ");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", " - ");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, " - ");
                            }

                            /// <summary>
                            /// Picks address lines for mail in three steps. First, the lease's own
                            /// mailing address when MailingAddress is Other and its mailing city is
                            /// not blank. Second, the main tenant's address when MailingAddress is
                            /// Tenant and that tenant's city is not blank. Otherwise, the address
                            /// of [PROPERTY], which the outer query must join.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, string _Separator)
                            {
                                // Address2 is added after _Separator only when it is non-empty;
                                // for example, '12 Rue X' and 'Bat B' with ' - ' give '12 Rue X -
                                // Bat B'. An empty Address2 leaves just the trimmed Address1.
                                string _TenantAddress1SubQuery = "(SELECT trim([TENANT].[Address1] || (CASE WHEN [TENANT].[Address2] != '' THEN '" + _Separator + "' || [TENANT].[Address2] ELSE '' END)) FROM [LEASETENANTSLIST] LEFT JOIN [TENANT] ON [TENANT].[Id]=[LEASETENANTSLIST].[Id_Tenant] WHERE [LEASETENANTSLIST].[Main]=1 AND [LEASETENANTSLIST].[Id_Lease]=[LEASE].[Id])";

                                // Property fallback reads [PROPERTY] directly rather than through
                                // a subquery, so it depends on the outer join.
                                string _PropertyAddress1SubQuery = "trim([PROPERTY].[Address1] || (CASE WHEN [PROPERTY].[Address2] != '' THEN '" + _Separator + "' || [PROPERTY].[Address2] ELSE '' END))";

                                string _OtherAddress1SubQuery = "trim([LEASE].[MailingAddress_Address1] || (CASE WHEN [LEASE].[MailingAddress_Address2] != '' THEN '" + _Separator + "' || [LEASE].[MailingAddress_Address2] ELSE '' END))";
                                // Each branch is chosen by testing the city field, not the address
                                // lines. The tenant's city is looked up in its own subquery before
                                // the tenant branch is taken. The final COALESCE maps a NULL
                                // result, such as a missing tenant row, to ''.
                                string _AddressSubQuery = "COALESCE((CASE WHEN trim([LEASE].[MailingAddress_City])!='' AND [LEASE].[MailingAddress]=" + Convert.ToInt32(TelreRio.Lease.MailingAddress.Item.Other).ToString() + " THEN " + _OtherAddress1SubQuery + " ELSE (CASE WHEN (SELECT trim([TENANT].[City]) FROM [LEASETENANTSLIST] LEFT JOIN [TENANT] ON [TENANT].[Id]=[LEASETENANTSLIST].[Id_Tenant] WHERE [LEASETENANTSLIST].[Main]=1 AND [LEASETENANTSLIST].[Id_Lease]=[LEASE].[Id])!= '' AND [LEASE].[MailingAddress]=" + Convert.ToInt32(TelreRio.Lease.MailingAddress.Item.Tenant).ToString() + " THEN " + _TenantAddress1SubQuery + " ELSE " + _PropertyAddress1SubQuery + " END) END),'')";
                                return _AddressSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseMailingAddressDesc") : "");
                            }

                            public partial class MultipleLines
                            {
                                public static string ToString()
                                {
                                    // These defaults name the column
                                    // PropertyAddressMultipleLinesDesc and use a newline between
                                    // Address1 and Address2.
                                    return Sql.Expression.Lease.MailingAddress.Desc.Address.ToString(true, "PropertyAddressMultipleLinesDesc", "\n");
                                }

                                public static string ToString(bool _Alias)
                                {
                                    return Sql.Expression.Lease.MailingAddress.Desc.Address.ToString(_Alias, "PropertyAddressMultipleLinesDesc", "\n");
                                }

                                public static string ToString(string _AliasName)
                                {
                                    return Sql.Expression.Lease.MailingAddress.Desc.Address.ToString(true, _AliasName, "\n");
                                }
                            }
                        }

                        public partial class City
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }

                            /// <summary>
                            /// Same three-way choice as Address, but it returns post code, city and
                            /// an optional country in parentheses. For example, '75001', 'Paris'
                            /// and 'France' give '75001 Paris (France)', and with no country the
                            /// result is '75001 Paris'.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                string _TenantCity1SubQuery = "(SELECT trim([TENANT].[PostCode] || ' ' || [TENANT].[City] || (CASE WHEN [TENANT].[Country] != '' THEN ' (' || [TENANT].[Country] || ')' ELSE '' END)) FROM [LEASETENANTSLIST] LEFT JOIN [TENANT] ON [TENANT].[Id]=[LEASETENANTSLIST].[Id_Tenant] WHERE [LEASETENANTSLIST].[Main]=1 AND [LEASETENANTSLIST].[Id_Lease]=[LEASE].[Id])";

                                string _PropertyCity1SubQuery = "trim([PROPERTY].[PostCode] || ' ' || [PROPERTY].[City] || (CASE WHEN [PROPERTY].[Country] != '' THEN ' (' || [PROPERTY].[Country] || ')' ELSE '' END))";

                                string _OtherCity1SubQuery = "trim([LEASE].[MailingAddress_PostCode] || ' ' || [LEASE].[MailingAddress_City] || (CASE WHEN [LEASE].[MailingAddress_Country] != '' THEN ' (' || [LEASE].[MailingAddress_Country] || ')' ELSE '' END))";
                                // The branch conditions repeat Address's conditions exactly, so
                                // for a given lease City and Address pick the same source. Keep
                                // the two in step when changing either.
                                string _CitySubQuery = "COALESCE((CASE WHEN trim([LEASE].[MailingAddress_City])!='' AND [LEASE].[MailingAddress]=" + Convert.ToInt32(TelreRio.Lease.MailingAddress.Item.Other).ToString() + " THEN " + _OtherCity1SubQuery + " ELSE (CASE WHEN (SELECT trim([TENANT].[City]) FROM [LEASETENANTSLIST] LEFT JOIN [TENANT] ON [TENANT].[Id]=[LEASETENANTSLIST].[Id_Tenant] WHERE [LEASETENANTSLIST].[Main]=1 AND [LEASETENANTSLIST].[Id_Lease]=[LEASE].[Id])!= '' AND [LEASE].[MailingAddress]=" + Convert.ToInt32(TelreRio.Lease.MailingAddress.Item.Tenant).ToString() + " THEN " + _TenantCity1SubQuery + " ELSE " + _PropertyCity1SubQuery + " END) END),'')";
                                return _CitySubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseMailingCityDesc") : "");
                            }
                        }

                        public partial class CompleteAddress
                        {
                            public static string ToString()
                            {
                                return ToString(true, "", " - ");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", " - ");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, " - ");
                            }

                            public static string ToString(bool _Alias, string _AliasName, string _Separator)
                            {
                                // Address lines, then _Separator, then the city line. City is
                                // requested without an alias and takes no separator, because its
                                // own parts are joined by spaces.
                                string _CompleteAddressSubQuery = Sql.Expression.Lease.MailingAddress.Desc.Address.ToString(false, "", _Separator) + " || '" + _Separator + "' || " + Sql.Expression.Lease.MailingAddress.Desc.City.ToString(false);
                                return _CompleteAddressSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseMailingCompleteAddressDesc") : "");
                            }

                            public partial class MultipleLines
                            {
                                public static string ToString()
                                {
                                    // Newline form, aliased
                                    // LeaseMailingCompleteAddressMultipleLinesDesc by default, so
                                    // the address lines and the city line print on separate lines.
                                    return Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.ToString(true, "LeaseMailingCompleteAddressMultipleLinesDesc", "\n");
                                }

                                public static string ToString(bool _Alias)
                                {
                                    return Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.ToString(_Alias, "LeaseMailingCompleteAddressMultipleLinesDesc", "\n");
                                }

                                public static string ToString(string _AliasName)
                                {
                                    return Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.ToString(true, _AliasName, "\n");
                                }
                            }
                        }
                    }
                }

                public partial class Balance
                {
                    /// <summary>
                    /// Defaults follow the same aliased-with-empty-name pattern as the other
                    /// Balance classes.
                    /// </summary>
                    public static string ToString()
                    {
                        return ToString(true, "");
                    }

                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }

                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }


                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        // Overall lease balance is the rent balance plus the expense adjustment
                        // balance, both unaliased. For example, a rent balance of -100.00 and an
                        // adjustment balance of 25.00 give -75.00, rounded to two decimals.
                        string _BalanceSubQuery = "ROUND(COALESCE(" + Sql.Expression.Lease.Rent.Balance.ToString(false) + " + " + Sql.Expression.Lease.Expense.Adjustement.Balance.ToString(false) + ", 0.00),2)";
                        return _BalanceSubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as LeaseBalance") : "");
                    }
                }
            }

            public partial class Tenant
            {
                public Tenant()
                {
                }

                /// <summary>
                /// Ready-made select-list column for person one's display name, aliased
                /// TenantName1. It reads [TENANT] directly, so it only works where that table is in
                /// the FROM clause.
                /// </summary>
                public static string ColumnTenant1SubQuery = "(CASE WHEN [TENANT].[CompanyName1] != '' THEN [TENANT].[CompanyName1] ELSE trim([TENANT].[Civility1] || ' ' || [TENANT].[Name1] || ' ' || [TENANT].[ForeName1]) END) as TenantName1";
                /// <summary>
                /// Same company-first rule applied to person two's columns, aliased TenantName2.
                /// </summary>
                public static string ColumnTenant2SubQuery = "(CASE WHEN [TENANT].[CompanyName2] != '' THEN [TENANT].[CompanyName2] ELSE trim([TENANT].[Civility2] || ' ' || [TENANT].[Name2] || ' ' || [TENANT].[ForeName2]) END) as TenantName2";

                public partial class Command
                {
                    public Command()
                    {
                    }

                    /// <summary>
                    /// Rows sort first on CompanyName1, so tenants with an empty company name come
                    /// before companies and are then ordered by surname and forename. Person two's
                    /// columns only break remaining ties.
                    /// </summary>
                    public static string OrderBy = "ORDER BY [TENANT].[CompanyName1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[CompanyName2], [TENANT].[Name2], [TENANT].[ForeName2]";

                    public partial class Select
                    {
                        public static string ToString()
                        {
                            // Lists every TENANT column plus the tenant description. When App.Type
                            // is Manager, it also appends the tenant balance and the active lease
                            // count, each with a leading comma so the list stays well formed.
                            // DISTINCT is needed because Command.From joins each tenant to all its
                            // leases, which would otherwise repeat tenant rows.
                            return "SELECT DISTINCT [TENANT].[Id], [TENANT].[Id_File], [TENANT].[Add_Date], [TENANT].[Mod_Date], [TENANT].[Code], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1],  [TENANT].[DateOfBirth1],  [TENANT].[Job1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2],  [TENANT].[DateOfBirth2],  [TENANT].[Job2], [TENANT].[Address1], [TENANT].[Address2], [TENANT].[PostCode], [TENANT].[City], [TENANT].[Country], [TENANT].[Phone1], [TENANT].[Phone2], [TENANT].[Fax], [TENANT].[Email1], [TENANT].[Email2], [TENANT].[Comment], " + Sql.Expression.Tenant.Desc.ToString() + (App.Type == App.Types.Manager ? " ," + Sql.Expression.Tenant.Balance.ToString() + " ," + Sql.Expression.Tenant.Lease.Count.Active.ToString() : "");
                        }
                    }

                    public partial class From
                    {
                        public static string ToString()
                        {
                            // The LEFT JOINs run from tenant to lease list, lease, property and
                            // owner, so tenants without any lease still appear, with NULL lease,
                            // property and owner columns. Filters on those tables belong in the
                            // caller's WHERE clause.
                            return "FROM [TENANT] LEFT JOIN LEASETENANTSLIST ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] LEFT JOIN LEASE ON [LEASETENANTSLIST].[Id_Lease] = [LEASE].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
                        }
                    }
                }

                public partial class Aggregate
                {
                    public Aggregate()
                    {

                    }

                    public partial class Count
                    {
                        /// <summary>
                        /// Parameterless and single-argument forms count with no extra filter.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }

                        //All Tenants in the Lease Year
                        public static string ToString(int _Year, int _OwnerId)
                        {
                            // Counts tenants of owner _OwnerId whose lease is still open or closed
                            // with a departure in _Year. strftime('%Y') yields the year as text,
                            // and it is compared here with _Year's text form in quotes.
                            return ToString(true, "YearTenantCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND ([LEASE].[Closed]=0 OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[DepartureDate])='" + _Year.ToString() + "'))");
                        }

                        //All Tenant Count with Expression (where clause)
                        public static string ToString(bool _Alias, string _AliasName, string _Expression)
                        {
                            // Counts distinct tenant ids over the tenant-lease-property-owner
                            // join, correlated to the outer [USERFILE].[Id], so USERFILE must be
                            // in the outer query. DISTINCT stops a tenant with several leases from
                            // being counted once per lease. The caller's _Expression follows AND
                            // only when it is non-empty, and COALESCE returns 0 for a NULL result.
                            string _SubQuery = "COALESCE((SELECT COUNT(DISTINCT [TENANT].[Id]) " + Sql.Expression.Tenant.Command.From.ToString() + " WHERE [TENANT].[Id_File] = [USERFILE].[Id]" + (_Expression != string.Empty ? " AND " : "") + _Expression + "), 0)";
                            return _SubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantCount") : "");
                        }

                        public partial class Active
                        {
                            //Active Tenants
                            public static string ToString()
                            {
                                // With an empty filter, the Active count applies no activity
                                // condition, so it counts the same tenants as the plain count
                                // under a different alias.
                                return ToString(true, "", "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }

                            public static string ToString(int _Year, int _OwnerId)
                            {
                                // Active in _Year means the lease contract year is at or before
                                // _Year and, if the lease is closed, the departure year is at or
                                // after it. The tenant must also be unarchived, or archived in or
                                // after that year. Adding +0 turns strftime's text year into a
                                // number so <= and >= compare numerically.
                                return ToString(true, "YearTenantActiveCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND (([LEASE].[Closed]=0 AND strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year.ToString() + ") OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year.ToString() + " AND strftime('%Y', [LEASE].[DepartureDate])+0 >= " + _Year.ToString() + ")) AND ([TENANT].[Archived]=0 OR ([TENANT].[Archived]=1 AND strftime('%Y', [TENANT].[ArchiveDate])+0 >= " + _Year.ToString() + "))");
                            }

                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                // Reuses the base count builder, passing the output of
                                // Sql.Alias.ToString for this class's alias as the alias-name
                                // argument and the caller's filter unchanged.
                                return Sql.Expression.Tenant.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as TenantActiveCount"), _Expression);
                            }
                        }

                        public partial class Archived
                        {
                            //Archived Tenants
                            public static string ToString()
                            {
                                return ToString(true, "", "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }

                            public static string ToString(int _Year, int _OwnerId)
                            {
                                // Archived by _Year means Archived=1 with an ArchiveDate year at
                                // or before _Year; unlike Active, lease state plays no part.
                                return ToString(true, "YearTenantArchivedCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND ([TENANT].[Archived]=1 AND strftime('%Y', [TENANT].[ArchiveDate])+0 <= " + _Year.ToString() + ")");
                            }

                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                // Same delegation as Active, with TenantArchivedCount as the alias
                                // text.
                                return Sql.Expression.Tenant.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as TenantArchivedCount"), _Expression);
                            }
                        }

                        public partial class Entry
                        {
                            public static string ToString()
                            {
                                return ToString(true, "", "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }

                            public static string ToString(int _Year, int _OwnerId)
                            {
                                // A tenant counts as an entry when any of their leases has a
                                // contract year equal to _Year. The scalar subquery returns a
                                // lease id or NULL, and 'is not null' turns that into a test. The
                                // subquery searches all the tenant's leases, while the owner
                                // filter applies to the joined row of the outer count.
                                return ToString(true, "YearTenantEntryCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND (SELECT [LEASE].[Id] FROM [LEASE] LEFT JOIN [LEASETENANTSLIST] ON [LEASETENANTSLIST].[Id_Lease] = [LEASE].[Id] WHERE [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND strftime('%Y', [LEASE].[Contract_Date])+0 == " + _Year.ToString() + ") is not null");
                            }

                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                // Delegates to the base count with TenantEntryCount as the alias
                                // text.
                                return Sql.Expression.Tenant.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as TenantEntryCount"), _Expression);
                            }
                        }

                        public partial class Exit
                        {
                            public static string ToString()
                            {
                                return ToString(true, "", "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }

                            public static string ToString(int _Year, int _OwnerId)
                            {
                                // Exit mirrors Entry but requires a closed lease whose departure
                                // year equals _Year.
                                return ToString(true, "YearTenantExitCount", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND (SELECT [LEASE].[Id] FROM [LEASE] LEFT JOIN [LEASETENANTSLIST] ON [LEASETENANTSLIST].[Id_Lease] = [LEASE].[Id] WHERE [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND [LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[DepartureDate])+0 == " + _Year.ToString() + ") is not null");
                            }

                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                // Delegates to the base count with TenantExitCount as the alias
                                // text.
                                return Sql.Expression.Tenant.Aggregate.Count.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as TenantExitCount"), _Expression);
                            }
                        }
                    }
                }

                public partial class Desc
                {
                    /// <summary>
                    /// Defaults produce an aliased TenantDesc column with an empty alias name.
                    /// </summary>
                    public static string ToString()
                    {
                        return ToString(true, "");
                    }

                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }

                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }

                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        // Person one, then ' et ' and person two when person two has a company
                        // name or surname. For example, company 'C1' with no second person gives
                        // 'C1', while two private persons give 'Civ1 Name1 Fore1 et Civ2 Name2
                        // Fore2'.
                        string _SubQuery = "(CASE WHEN [TENANT].[CompanyName1] != '' THEN [TENANT].[CompanyName1] ELSE trim([TENANT].[Civility1] || ' ' || [TENANT].[Name1] || ' ' || [TENANT].[ForeName1]) END || CASE WHEN [TENANT].[CompanyName2] != '' OR [TENANT].[Name2] != '' THEN ' et ' || CASE WHEN [TENANT].[CompanyName2] != '' THEN [TENANT].[CompanyName2] ELSE trim([TENANT].[Civility2] || ' ' || [TENANT].[Name2] || ' ' || [TENANT].[ForeName2]) END ELSE '' END)";
                        return _SubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantDesc") : "");
                    }

                    public partial class NameJob
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Same as Desc, but each person's job is added in parentheses when
                            // set, so person one with job 'J' becomes 'Name (J)'. It uses the same
                            // TenantDesc alias as Desc, so the two cannot share one select list
                            // without renaming.
                            string _SubQuery = "(CASE WHEN [TENANT].[CompanyName1] != '' THEN [TENANT].[CompanyName1] ELSE trim([TENANT].[Civility1] || ' ' || [TENANT].[Name1] || ' ' || [TENANT].[ForeName1]) END || CASE WHEN [TENANT].[Job1] != '' THEN ' (' || [TENANT].[Job1] || ')' ELSE '' END || CASE WHEN [TENANT].[CompanyName2] != '' OR [TENANT].[Name2] != '' THEN ' et ' || CASE WHEN [TENANT].[CompanyName2] != '' THEN [TENANT].[CompanyName2] ELSE trim([TENANT].[Civility2] || ' ' || [TENANT].[Name2] || ' ' || [TENANT].[ForeName2]) END || CASE WHEN [TENANT].[Job2] != '' THEN ' (' || [TENANT].[Job2] || ')' ELSE '' END ELSE '' END)";
                            return _SubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantDesc") : "");
                        }
                    }

                    public partial class Address1
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Tenant's own first address line, trimmed.
                            string _TenantSubQuery = "trim([TENANT].[Address1])";
                            // Fallback address from a property on an open lease the tenant is
                            // listed on, skipping properties with a blank Address1. If several
                            // leases match, SQLite takes the first row; if none match, the result
                            // is NULL.
                            string _PropertySubQuery = "(SELECT trim([PROPERTY].[Address1]) FROM PROPERTY LEFT JOIN LEASE ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE trim([PROPERTY].[Address1])!='' AND [LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=[TENANT].[Id])";
                            // The property is used only when the tenant's Address1 is blank after
                            // trimming, and COALESCE maps a NULL fallback to ''.
                            string _SubQuery = "COALESCE((CASE WHEN trim([TENANT].[Address1]) = '' THEN " + _PropertySubQuery + " ELSE " + _TenantSubQuery + " END),'')";
                            return _SubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantDescAddress1") : "");
                        }

                    }

                    public partial class Address2
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            string _TenantSubQuery = "trim([TENANT].[Address2])";
                            string _PropertySubQuery = "(SELECT trim([PROPERTY].[Address2]) FROM PROPERTY LEFT JOIN LEASE ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE trim([PROPERTY].[Address1])!='' AND [LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=[TENANT].[Id])";
                            // The choice is made on the tenant's Address1, not Address2, so
                            // Address2 comes from the same source as Address1 and the two lines
                            // stay consistent.
                            string _SubQuery = "COALESCE((CASE WHEN trim([TENANT].[Address1]) = '' THEN " + _PropertySubQuery + " ELSE " + _TenantSubQuery + " END),'')";
                            return _SubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantDescAddress2") : "");
                        }

                    }

                    public partial class City
                    {
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }

                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            string _TenantSubQuery = "trim([TENANT].[PostCode] || ' ' || [TENANT].[City] || CASE WHEN [TENANT].[Country] != '' THEN ' (' || [TENANT].[Country] || ')' ELSE '' END)";
                            // Property fallback builds post code, city and optional country from
                            // the same open-lease property lookup that Address1 uses.
                            string _PropertySubQuery = "(SELECT trim([PROPERTY].[PostCode] || ' ' || [PROPERTY].[City] || CASE WHEN [PROPERTY].[Country] != '' THEN ' (' || [PROPERTY].[Country] || ')' ELSE '' END) FROM PROPERTY LEFT JOIN LEASE ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE trim([PROPERTY].[Address1])!='' AND [LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=[TENANT].[Id])";
                            // As with the address lines, a blank tenant Address1 switches the city
                            // to the property; for example, '75001', 'Paris' and '' give '75001
                            // Paris'.
                            string _SubQuery = "COALESCE((CASE WHEN trim([TENANT].[Address1]) = '' THEN " + _PropertySubQuery + " ELSE " + _TenantSubQuery + " END),'')";
                            return _SubQuery + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantDescCity") : "");
                        }
                    }

                    public partial class Country
                    {
                        public static string ToString()
                        {
                            // Country exposes only the defaulting overloads, each passing true or
                            // an empty alias name on to a two-argument ToString.
                            return ToString(true, "");
                        }

                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }

                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                    }
                }
            }
        }
    }
}
