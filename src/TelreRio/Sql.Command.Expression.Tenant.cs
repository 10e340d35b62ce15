/*
 * Builds SQLite expression fragments, as plain C# strings, that compute per-tenant values inside a
 * larger query. The values cover address and contact descriptions, the count of open leases,
 * rent-call and payment totals, expense and adjustment totals, and the balances derived from them.
 * Every fragment refers to [TENANT].[Id] or other [TENANT] columns, so it only works where the
 * enclosing query has a TENANT row in scope. The short ToString overloads fill in default
 * arguments and forward to the fullest overload of the same class. Composite fragments call their
 * parts with aliasing off, so the nested text carries no alias suffix and only the outermost
 * expression may get one.
 */
using System;
using DataBaseLib;
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Tenant
            {
                public partial class Desc
                {
                    public partial class Country
                    {
                        /// <summary>
                        /// Picks the tenant's own country when the tenant has an address line, and
                        /// otherwise borrows the country of a property on one of the tenant's open
                        /// leases. The result is always wrapped in COALESCE, so it yields '' rather
                        /// than NULL when nothing is found.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Used in the ELSE branch. It is only reached when trim(Address1) is
                            // not '', and that includes a NULL Address1, because the comparison is
                            // then NULL and the CASE falls through to ELSE.
                            string Description = "trim([TENANT].[Country])";

                            // A correlated scalar subquery that keeps only open leases (Closed=0),
                            // this tenant's links and properties with a non-blank Address1. The
                            // WHERE test on [LEASETENANTSLIST].[Id_Tenant] discards the rows the
                            // LEFT JOINs padded with NULLs. If several properties match, SQLite
                            // returns the value from the first row it produces.
                            string PropertyCountry = "(SELECT trim([PROPERTY].[Country]) FROM PROPERTY LEFT JOIN LEASE ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE trim([PROPERTY].[Address1])!='' AND [LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=[TENANT].[Id])";

                            // With Address1 = '   ', trim gives '' and the property subquery runs.
                            // If that finds no row it returns NULL, and the outer COALESCE turns
                            // the NULL into ''.
                            string expression = "COALESCE((CASE WHEN trim([TENANT].[Address1]) = '' THEN " + PropertyCountry + " ELSE " + Description + " END),'')";

                            // When _Alias is false, the bare expression is returned so that it can
                            // be nested inside larger fragments.
                            return expression + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantDescCountry") : "");
                        }
                    }

                    public partial class Address
                    {
                        /// <summary>
                        /// The three shorthand overloads default to aliasing on, an empty alias
                        /// name and " - " as the separator.
                        /// </summary>
                        public static string ToString() { return ToString(true, "", " - "); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, "", " - "); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, " - "); }
                        /// <summary>
                        /// Joins the tenant's two address lines and adds the separator only when
                        /// the second line is non-empty. The parts come from the Address1 and
                        /// Address2 fragments, each requested with aliasing off.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            // With Address1 "12 Main St" and Address2 "Flat 3", the result is "12
                            // Main St - Flat 3". With Address2 empty, the CASE adds '' and the
                            // result is "12 Main St". The outer trim removes any whitespace left
                            // at either end of the joined text.
                            string Description = "trim(" + Tenant.Desc.Address1.ToString(false) + " || (CASE WHEN " + Tenant.Desc.Address2.ToString(false) + " != '' THEN '" + _Separator + "' || " + Tenant.Desc.Address2.ToString(false) + " ELSE '' END))";

                            // The alias suffix is added only when _Alias is true, using _AliasName
                            // together with the default " as TenantAddressDesc" text.
                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantAddressDesc") : "");
                        }
                        public partial class MultipleLines
                        {
                            /// <summary>
                            /// Reuses Address with a C# "\n" as the separator, so an actual line
                            /// feed ends up inside the SQL string literal between the two lines. A
                            /// fixed alias name is supplied unless the caller gives one.
                            /// </summary>
                            public static string ToString() { return Tenant.Desc.Address.ToString(true, "TenantAddressMultipleLinesDesc", "\n"); }
                            public static string ToString(bool _Alias) { return Tenant.Desc.Address.ToString(_Alias, "TenantAddressMultipleLinesDesc", "\n"); }
                            public static string ToString(string _AliasName) { return Tenant.Desc.Address.ToString(true, _AliasName, "\n"); }
                        }
                    }
                    public partial class CompleteAddress
                    {
                        /// <summary>
                        /// Same defaults as Address: aliasing on, an empty alias name and " - " as
                        /// the separator.
                        /// </summary>
                        public static string ToString() { return ToString(true, "", " - "); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, "", " - "); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, " - "); }
                        /// <summary>
                        /// Appends the city to the two-line address, using the same separator at
                        /// both joins.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string Description = Tenant.Desc.Address.ToString(false, "", _Separator) + " || '" + _Separator + "' || " + Tenant.Desc.City.ToString(false);

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantCompleteAddressDesc") : "");
                        }

                        public partial class MultipleLines
                        {
                            /// <summary>
                            /// Builds the complete address with line feeds as separators, which
                            /// puts the address lines and the city on separate lines.
                            /// </summary>
                            public static string ToString() { return Tenant.Desc.CompleteAddress.ToString(true, "TenantCompleteAddressMultipleLinesDesc", "\n"); }
                            public static string ToString(bool _Alias) { return Tenant.Desc.CompleteAddress.ToString(_Alias, "TenantCompleteAddressMultipleLinesDesc", "\n"); }
                            public static string ToString(string _AliasName) { return Tenant.Desc.CompleteAddress.ToString(true, _AliasName, "\n"); }
                        }
                    }
                    public partial class Phone1
                    {
                        /// <summary>
                        /// Defaults to aliasing on, an empty alias name and the fixed-line phone
                        /// label.
                        /// </summary>
                        public static string ToString() { return ToString(true, "", "Téléphone fixe : "); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, "", "Téléphone fixe : "); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, "Téléphone fixe : "); }
                        /// <summary>
                        /// Prefixes _Label only when the phone value is non-empty. A NULL phone
                        /// makes the != test NULL, so the ELSE branch gives '' instead of a bare
                        /// label.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            // For a stored Phone1 value V, the result is the label followed by V.
                            // For an empty value, the result is '' because the whole CASE returns
                            // ''.
                            string Description = "trim((CASE WHEN [TENANT].[Phone1] != '' THEN '" + _Label + "' || [TENANT].[Phone1] ELSE '' END))";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantPhone1Desc") : "");
                        }
                    }
                    public partial class Phone2
                    {
                        /// <summary>
                        /// Same pattern as Phone1, applied to the Phone2 column with the
                        /// mobile-phone label as the default.
                        /// </summary>
                        public static string ToString() { return ToString(true, "", "Téléphone portable : "); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, "", "Téléphone portable : "); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, "Téléphone portable : "); }
                        /// <summary>
                        /// The CASE keeps the label away from empty or NULL values, and trim
                        /// removes edge whitespace from the joined result.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string Description = "trim((CASE WHEN [TENANT].[Phone2] != '' THEN '" + _Label + "' || [TENANT].[Phone2] ELSE '' END))";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantPhone2Desc") : "");
                        }
                    }
                    public partial class Fax
                    {
                        /// <summary>
                        /// Same pattern as the phone fragments, applied to the Fax column with "Fax
                        /// : " as the default label.
                        /// </summary>
                        public static string ToString() { return ToString(true, "", "Fax : "); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, "", "Fax : "); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, "Fax : "); }
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string Description = "trim((CASE WHEN [TENANT].[Fax] != '' THEN '" + _Label + "' || [TENANT].[Fax] ELSE '' END))";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantFaxDesc") : "");
                        }
                    }
                    public partial class Email1
                    {
                        /// <summary>
                        /// Email1 and Email2 use the same default label, so callers that need to
                        /// tell them apart have to pass their own _Label.
                        /// </summary>
                        public static string ToString() { return ToString(true, "", "Email : "); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, "", "Email : "); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, "Email : "); }
                        /// <summary>
                        /// Produces the label and Email1 when the column is non-empty, and ''
                        /// otherwise.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string Description = "trim((CASE WHEN [TENANT].[Email1] != '' THEN '" + _Label + "' || [TENANT].[Email1] ELSE '' END))";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantEmail1Desc") : "");
                        }
                    }
                    public partial class Email2
                    {
                        public static string ToString() { return ToString(true, "", "Email : "); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, "", "Email : "); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, "Email : "); }
                        /// <summary>
                        /// Identical to Email1 except for the column it reads and its default alias
                        /// suffix.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string Description = "trim((CASE WHEN [TENANT].[Email2] != '' THEN '" + _Label + "' || [TENANT].[Email2] ELSE '' END))";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantEmail2Desc") : "");
                        }
                    }
                    public partial class Job1
                    {
                        /// <summary>
                        /// Job fragments take no label. The CASE only normalises empty or NULL
                        /// values to ''.
                        /// </summary>
                        public static string ToString() { return ToString(true, ""); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Because NULL != '' is NULL in SQL, a NULL Job1 falls to ELSE and
                            // becomes '', so the result is never NULL.
                            string Description = "trim((CASE WHEN [TENANT].[Job1] != '' THEN [TENANT].[Job1] ELSE '' END))";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantJob1Desc") : "");
                        }
                    }
                    public partial class Job2
                    {
                        public static string ToString() { return ToString(true, ""); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                        /// <summary>
                        /// Same normalisation as Job1, applied to the Job2 column.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            string Description = "trim((CASE WHEN [TENANT].[Job2] != '' THEN [TENANT].[Job2] ELSE '' END))";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantJob2Desc") : "");
                        }
                    }
                }

                public partial class Lease
                {
                    public partial class Count
                    {
                        public partial class Active
                        {
                            /// <summary>
                            /// Defaults to aliasing on with an empty alias name.
                            /// </summary>
                            public static string ToString() { return ToString(true, ""); }
                            public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                            public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                            /// <summary>
                            /// Counts how many open leases the current tenant is listed on.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // COUNT(DISTINCT) stops a lease from being counted twice if the
                                // tenant appears in its tenant list more than once. The WHERE test
                                // on LEASETENANTSLIST turns the LEFT JOIN into a match-only join.
                                // For a tenant on two open leases and one closed lease, the result
                                // is 2.
                                string expression = "COALESCE((SELECT COUNT(DISTINCT [LEASE].[Id]) FROM [LEASE] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE [LEASETENANTSLIST].[Id_Tenant]=[TENANT].[Id] AND [LEASE].[Closed]=0), 0)";

                                return expression + (_Alias ? Alias.ToString(_Alias, _AliasName, " as LeaseActiveCount") : "");
                            }
                        }
                    }
                }
                public partial class Rent
                {
                    public partial class Call
                    {
                        public partial class TotalTTC
                        {
                            /// <summary>
                            /// Defaults to aliasing on, an empty alias name and no extra filter.
                            /// </summary>
                            public static string ToString() { return ToString(true, "", ""); }
                            public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
                            public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
                            /// <summary>
                            /// Builds the FROM/WHERE clause for the tenant's rent-call details and
                            /// hands it to the shared rent-detail TTC sum. _Expression is an extra
                            /// SQL condition that gets ANDed onto the clause. The category-specific
                            /// subclasses below pass their filters through it.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                // A link with no ExitDate counts every rent on the lease, whatever
                                // the EnterDate. A link with an ExitDate only counts rents whose
                                // BeginDate lies within EnterDate..ExitDate, using the comparison
                                // fragments from DataBaseLib. Only RentBase and RentDetail lines
                                // are counted. The " AND " joiner is added only for a non-empty
                                // _Expression, so an empty filter leaves the clause well formed.
                                string SubRequest = "FROM [RENT] LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENT].[Id] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " + "WHERE [LEASE].[Closed] = 0 AND [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[RENT].[BeginDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[RENT].[BeginDate]", false) + ")) AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentBase) + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentDetail) + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                // The alias text is only built when _Alias is true. The trailing
                                // true argument is passed through to the rent-detail sum as it
                                // stands.
                                return TelreRio.Sql.Expression.Rent.Detail.TTC.Sum.ToString(_Alias, (_Alias ? Alias.ToString(_Alias, _AliasName, " as RentCallTotalTTC") : ""), SubRequest, true);
                            }
                        }
                        public partial class Rent
                        {
                            public partial class TotalTTC
                            {
                                public static string ToString() { return ToString(true, "", ""); }
                                public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
                                public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
                                /// <summary>
                                /// Narrows the rent-call total to detail lines whose category is
                                /// Rent or Other, followed by any extra caller condition.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // The parentheses around the OR matter: without them, "A OR B
                                    // AND extra" would parse as "A OR (B AND extra)", and the
                                    // caller's filter would then apply only to the Other category.
                                    string SubRequestRent = "([RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Rent) + " OR [RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Other) + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                    // The text returned by Alias.ToString is passed as the
                                    // alias-name argument of the general rent-call total, which
                                    // adds its own suffix only if _Alias is true.
                                    return TelreRio.Sql.Expression.Tenant.Rent.Call.TotalTTC.ToString(_Alias, Alias.ToString(_Alias, _AliasName, " as RentCallRentTotalTTC"), SubRequestRent);
                                }
                            }
                        }
                        public partial class ExpenseProvision
                        {
                            public partial class TotalTTC
                            {
                                public static string ToString() { return ToString(true, "", ""); }
                                public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
                                public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
                                /// <summary>
                                /// Restricts the rent-call total to detail lines of the Expense
                                /// category, ANDed with any caller filter.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    string SubRequestProvisionExpense = "[RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Expense) + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                    // Delegates to the general rent-call total, so the open-lease,
                                    // tenant-link, presence-window and detail-type conditions all
                                    // still apply.
                                    return TelreRio.Sql.Expression.Tenant.Rent.Call.TotalTTC.ToString(_Alias, Alias.ToString(_Alias, _AliasName, " as RentCallExpenseProvisionTotalTTC"), SubRequestProvisionExpense); 
                                }
                            }
                        }   
                        public partial class Payment
                        {
                            public partial class TotalTTC
                            {
                                public static string ToString() { return ToString(true, "", ""); }
                                public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
                                public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
                                /// <summary>
                                /// Builds the clause for the tenant's payments and passes it to the
                                /// shared payment TTC sum. Expenses, expense-adjustment and
                                /// guarantee payment types are left out.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // The presence window matches the rent-call clause but is
                                    // tested on PaymentDate. A link with no ExitDate accepts all
                                    // payments on the lease, and one with an ExitDate only accepts
                                    // payments dated between EnterDate and ExitDate. The excluded
                                    // types are chained with AND, so a payment of any one of them
                                    // is dropped.
                                    string SubRequest = "FROM [PAYMENT] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " + "WHERE [LEASE].[Closed] = 0 AND [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + ")) AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.Expenses) + " AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement) + " AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.Guarantee) + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                    // Unlike the rent-call sum, the payment sum is called without
                                    // a trailing flag.
                                    return TelreRio.Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, (_Alias ? Alias.ToString(_Alias, _AliasName, " as RentCallPaymentTotalTTC") : ""), SubRequest);
                                }
                            }
                            public partial class Rent
                            {
                                public partial class TotalTTC
                                {
                                    public static string ToString() { return ToString(true, "", ""); }
                                    public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
                                    public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
                                    /// <summary>
                                    /// Keeps only Rent and Subsidy payment types, on top of the
                                    /// exclusions the base payment clause already applies.
                                    /// </summary>
                                    public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                    {
                                        // As with the rent categories, the OR is parenthesised so
                                        // that a caller's extra condition applies to both payment
                                        // types.
                                        string SubRequestRent = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent) + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy) + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                        return TelreRio.Sql.Expression.Tenant.Rent.Call.Payment.TotalTTC.ToString(_Alias, Alias.ToString(_Alias, _AliasName, " as RentCallRentPaymentTotalTTC"), SubRequestRent);
                                    }
                                }
                                public partial class Subsidy
                                {
                                    public partial class TotalTTC
                                    {
                                        public static string ToString() { return ToString(true, "", ""); }
                                        public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
                                        public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
                                        public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                        {
                                            // Keeps only Subsidy payments, which makes this total
                                            // a subset of the Rent payment total above.
                                            string SubRequestSubsidy = "[PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy) + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                            return TelreRio.Sql.Expression.Tenant.Rent.Call.Payment.TotalTTC.ToString(_Alias, Alias.ToString(_Alias, _AliasName, " as RentCallSubsidyPaymentTotalTTC"), SubRequestSubsidy); 
                                        }
                                    }
                                }
                            }
                            public partial class ExpenseProvision
                            {
                                public partial class TotalTTC
                                {
                                    public static string ToString() { return ToString(true, "", ""); }
                                    public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
                                    public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
                                    public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                    {
                                        // Keeps only ExpensesProvisions payments. That type is not
                                        // in the base exclusion list, so such payments reach this
                                        // filter.
                                        string SubRequestProvisionExpense = "[PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions) + (_Expression != string.Empty ? " AND " : "") + _Expression;

                                        return TelreRio.Sql.Expression.Tenant.Rent.Call.Payment.TotalTTC.ToString(_Alias, Alias.ToString(_Alias, _AliasName, " as RentCallExpenseProvisionPaymentTotalTTC"), SubRequestProvisionExpense); 
                                    }
                                }
                            }
                        }
                    }

                    public partial class Balance
                    {
                        public static string ToString() { return ToString(true, ""); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                        /// <summary>
                        /// The rent balance is payments minus calls, rounded to two decimals.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // With payments of 850.00 and calls of 900.00, the result is -50.00.
                            // If either side evaluates to NULL, the subtraction is NULL and
                            // COALESCE returns 0.00, not the other side.
                            string Description = "ROUND(COALESCE(" + Tenant.Rent.Call.Payment.TotalTTC.ToString(false) + " - " + Tenant.Rent.Call.TotalTTC.ToString(false) + ", 0.00),2)";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantRentBalance") : "");
                        }
                    }
                }

                public partial class Expense
                {
                    public partial class TotalTTC
                    {
                        public static string ToString() { return ToString(true, ""); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // Sums the tenant's expenses on open leases, applying the presence
                            // window to ExpenseDate. This total takes no extra filter argument.
                            string SubRequest = "FROM [EXPENSES] LEFT JOIN EXPENSESTYPE ON [EXPENSES].[Id_ExpenseType] = [EXPENSESTYPE].[Id] LEFT JOIN LEASE ON [EXPENSES].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " + "WHERE [LEASE].[Closed] = 0 AND [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[EXPENSES].[ExpenseDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[EXPENSES].[ExpenseDate]", false) + "))";

                            // The trailing true argument is passed through to the expenses sum as
                            // it stands.
                            return TelreRio.Sql.Expression.Expenses.TotalTTC.Sum.ToString(_Alias, (_Alias ? Alias.ToString(_Alias, _AliasName, " as ExpenseTotalTTC") : ""), SubRequest, true);
                        }
                    }
                    public partial class Payment
                    {
                        public partial class TotalTTC
                        {
                            /// <summary>
                            /// The shorter overloads default _RentExpensePart to true, so
                            /// expense-provision payments are included unless a caller passes
                            /// false.
                            /// </summary>
                            public static string ToString() { return ToString(true, "", true); }
                            public static string ToString(bool _Alias) { return ToString(_Alias, "", true); }
                            public static string ToString(bool _Alias, bool _RentExpensePart) { return ToString(_Alias, "", _RentExpensePart); }
                            public static string ToString(string _AliasName, bool _RentExpensePart) { return ToString(true, _AliasName, _RentExpensePart); }
                            /// <summary>
                            /// Adds the expense, expense-adjustment and, optionally,
                            /// expense-provision payment totals, rounded to two decimals.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, bool _RentExpensePart)
                            {
                                // With expense payments of 100.00, adjustment payments of 20.00
                                // and provisions of 30.00, the result is 150.00, or 120.00 when
                                // _RentExpensePart is false. A NULL term makes the whole sum NULL,
                                // and COALESCE then gives 0.00.
                                string Description = "ROUND(COALESCE(" + Sql.Expression.Tenant.Expense.Payment.Expense.TotalTTC.ToString(false) + " + " + Sql.Expression.Tenant.Expense.Payment.ExpenseAdjustement.TotalTTC.ToString(false) + (_RentExpensePart ? " + " + Sql.Expression.Tenant.Expense.Payment.ExpenseProvision.TotalTTC.ToString(false) : "") + ", 0.00), 2)";

                                return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as ExpensePaymentTotalTTC") : "");
                            }
                        }

                        public partial class Expense
                        {
                            public partial class TotalTTC
                            {
                                public static string ToString() { return ToString(true, ""); }
                                public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                                public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                                public static string ToString(bool _Alias, string _AliasName)
                                {
                                    // Selects only payments of the expenses type on the tenant's
                                    // open leases, with the presence window applied to PaymentDate.
                                    string SubRequest = "FROM [PAYMENT] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " + "WHERE [LEASE].[Closed] = 0 AND [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses) + " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + "))";

                                    // The alias suffix is built only when _Alias is true. The
                                    // clause goes to the same shared payment sum that the
                                    // rent-payment total uses.
                                    return TelreRio.Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, (_Alias ? Alias.ToString(_Alias, _AliasName, " as ExpensePaymentTotalTTC") : ""), SubRequest);
                                }
                            }
                        }
                        public partial class ExpenseAdjustement
                        {
                            public partial class TotalTTC
                            {
                                public static string ToString() { return ToString(true, ""); }
                                public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                                public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                                public static string ToString(bool _Alias, string _AliasName)
                                {
                                    // Same structure as the expense-payment clause, but filtered
                                    // to the ExpensesAdjustement payment type, with the window
                                    // applied to PaymentDate.
                                    string SubRequest = "FROM [PAYMENT] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " + "WHERE [LEASE].[Closed] = 0 AND [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement) + " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + "))";

                                    // Also used, through Adjustement.Payment.TotalTTC, as the paid
                                    // side of the adjustment balance.
                                    return TelreRio.Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, (_Alias ? Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementPaymentTotalTTC") : ""), SubRequest); 
                                }
                            }
                        }
                        public partial class ExpenseProvision
                        {
                            public partial class TotalTTC
                            {
                                public static string ToString() { return ToString(true, ""); }
                                public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                                public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                                /// <summary>
                                /// Sums expense-provision payments that are reached from RENT rows
                                /// through PAYMENT.Id_Ref.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName)
                                {
                                    // Payments are only counted when their Id_Ref matches a RENT
                                    // row. This sum applies no presence-window condition, unlike
                                    // the other payment totals here. COALESCE turns an empty SUM
                                    // into 0.
                                    string Description = "COALESCE((SELECT SUM(" + Sql.Expression.Payment.TotalTTC.ToString(false) + ") FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE [LEASE].[Closed] = 0 AND [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions) + "), 0)";

                                    return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as RentExpensePartPaymentTotalTTC") : ""); 
                                }
                            }
                        }
                    }

                    public partial class Adjustement
                    {
                        public partial class TotalTTC
                        {
                            public static string ToString() { return ToString(true, ""); }
                            public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                            public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                            /// <summary>
                            /// Sums the tenant's expense adjustments on open leases, applying the
                            /// presence window to CallDate.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                string SubRequest = "FROM [EXPENSESADJUSTEMENT] LEFT JOIN LEASE ON [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " + "WHERE [LEASE].[Closed] = 0 AND [LEASETENANTSLIST].[Id_Tenant] = [TENANT].[Id] AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[EXPENSESADJUSTEMENT].[CallDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[EXPENSESADJUSTEMENT].[CallDate]", false) + "))";


                                // Hands the clause to the shared adjustment sum, with the same
                                // pass-through true argument as the expenses total.
                                return TelreRio.Sql.Expression.Expenses.Adjustement.TotalTTC.Sum.ToString(_Alias, (_Alias ? Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementTotalTTC") : ""), SubRequest, true);
                            }
                        }
                        public partial class Payment
                        {
                            public partial class TotalTTC
                            {
                                public static string ToString() { return ToString(true, ""); }
                                public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                                public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                                /// <summary>
                                /// Returns exactly the expense-adjustment payment total, forwarding
                                /// both the alias flag and the alias name unchanged.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName)
                                {
                                    return Sql.Expression.Tenant.Expense.Payment.ExpenseAdjustement.TotalTTC.ToString(_Alias, _AliasName);
                                }
                            }
                        }

                        public partial class Balance
                        {
                            public static string ToString() { return ToString(true, ""); }
                            public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                            public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                            /// <summary>
                            /// The adjustment balance is adjustment payments minus adjustment
                            /// calls, rounded to two decimals.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                // With 40.00 paid against 25.00 called, the result is 15.00. As
                                // with the other balances, a NULL operand gives 0.00.
                                string Description = "ROUND(COALESCE(" + Tenant.Expense.Adjustement.Payment.TotalTTC.ToString(false) + " - " + Tenant.Expense.Adjustement.TotalTTC.ToString(false) + ", 0.00),2)";

                                return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantExpenseAdjustementBalance") : "");
                            }
                        }
                    }

                    public partial class Balance
                    {
                        public static string ToString() { return ToString(true, ""); }
                        public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                        public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                        /// <summary>
                        /// The expense balance is expense payments minus expense totals.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            // ToString(false) keeps _RentExpensePart at its default of true, so
                            // provision payments count on the paid side. With 150.00 paid and
                            // 120.00 of expenses, the result is 30.00.
                            string Description = "ROUND(COALESCE(" + Tenant.Expense.Payment.TotalTTC.ToString(false) + " - " + Tenant.Expense.TotalTTC.ToString(false) + ", 0.00),2)";

                            return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantExpenseBalance") : "");
                        }
                    }
                }

                public partial class Balance
                {
                    public static string ToString() { return ToString(true, ""); }
                    public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
                    public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
                    /// <summary>
                    /// The overall tenant balance adds the rent balance to the expense-adjustment
                    /// balance. The separate expense balance is not part of this sum.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        // With a rent balance of -50.00 and an adjustment balance of 15.00, the
                        // result is -35.00. Each part is already rounded, and the sum is rounded
                        // again.
                        string Description = "ROUND(COALESCE(" + Tenant.Rent.Balance.ToString(false) + " + " + Tenant.Expense.Adjustement.Balance.ToString(false) + ", 0.00),2)";

                        return Description + (_Alias ? Alias.ToString(_Alias, _AliasName, " as TenantBalance") : "");
                    }
                }
            }

            public partial class Guarantee
            {
                public partial class Command
                {
                    public partial class Select
                    {
                        /// <summary>
                        /// The parameterless overload forwards to the bool overload with false.
                        /// </summary>
                        public static string ToString() 
                        { 
                            return ToString(false); 
                        }
                    }
                }
            }
        }
    }
}
