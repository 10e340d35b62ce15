/*
 * Builds SQLite SQL text fragments for property and rent accounting. In most leaf classes, the
 * short static ToString overloads fill in defaults: alias on, empty alias name and no extra
 * condition. The fullest overload then builds a FROM/WHERE clause or an arithmetic expression and
 * passes it to a shared builder such as Sql.Expression.Payment.TotalTTC.Sum. Property fragments
 * are correlated subqueries that read [PROPERTY].[Id] from the enclosing query and count only rows
 * of leases with [Closed] = 0. Rent fragments correlate on [RENT].[Id] or [USERFILE].[Id].
 * Balances nest these totals unaliased inside ROUND(COALESCE(paid - due, 0.00), 2), and enum
 * values are inlined as integers rather than bound as parameters.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class Sql {
        public partial class Expression
        {
            public partial class Property
            {
                public partial class Rent
                {
                    public partial class Call
                    {
                        /// <summary>
                        /// Payment totals for a property's rent calls, summed over [PAYMENT] rows
                        /// joined to their lease. The nested Rent, Subsidy and ExpenseProvision
                        /// classes narrow the payment types by passing an extra condition up to
                        /// TotalTTC.
                        /// </summary>
                        public class Payment
                        {
                            public Payment() { }

                            /// <summary>
                            /// Base builder for the nested payment totals: Rent, Subsidy and
                            /// ExpenseProvision all call its three-argument ToString with their own
                            /// type filter and alias.
                            /// </summary>
                            public class TotalTTC
                            {
                                /// <summary>
                                /// With no arguments the alias is on and both the alias name and
                                /// the extra condition are empty. Only the default alias text of
                                /// the full overload then reaches Sql.Alias.ToString, beside an
                                /// empty name.
                                /// </summary>
                                public static String ToString()
                                {
                                    return ToString(true, "", "");
                                }
                                /// <summary>
                                /// Passing false leaves the fragment unaliased, which is how
                                /// Balance embeds it inside arithmetic.
                                /// </summary>
                                public static String ToString(Boolean _Alias)
                                {
                                    return ToString(_Alias, "", "");
                                }
                                public static String ToString(String _AliasName)
                                {
                                    return ToString(true, _AliasName, "");
                                }
                                /// <summary>
                                /// _Expression is an SQL condition ANDed onto the filter. It is
                                /// concatenated as raw text, so callers must supply well-formed
                                /// SQL.
                                /// </summary>
                                public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                {
                                    // PROPERTY is not in this FROM, so [PROPERTY].[Id] must come
                                    // from the enclosing query, and only payments of open leases
                                    // on that property count. Expense, expense-adjustment and
                                    // guarantee payments are excluded through inlined enum
                                    // integers. A non-empty _Expression is appended after " AND ";
                                    // an empty one adds nothing.
                                    String tSql = "FROM [PAYMENT] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] WHERE [LEASE].[Closed] = 0 AND [LEASE].[Id_Property]=[PROPERTY].[Id] AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + " AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + " AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.Guarantee).ToString() + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                    // When _Alias is false an empty alias is passed instead of
                                    // calling Sql.Alias.ToString, so the result can sit inside a
                                    // larger expression without an "as" clause.
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentTotalTTC") : "", tSql);
                                }
                            }
                            /// <summary>
                            /// Rent-side payments (rent and subsidy types) of the outer property's
                            /// open leases, with a subsidy-only subset nested below.
                            /// </summary>
                            public class Rent
                            {
                                public Rent() { }

                                public class TotalTTC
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
                                    public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                    {
                                        // The two type tests are parenthesised because the parent
                                        // appends this text after a chain of ANDs. Without the
                                        // parentheses, AND would bind tighter than OR, and subsidy
                                        // payments would escape the lease and property filters.
                                        // Example: with _Expression "X", the parent's WHERE ends
                                        // "... AND ([PAYMENT].[PaymentType]=r OR
                                        // [PAYMENT].[PaymentType]=s) AND X".
                                        String tSql = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")" + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                        // The alias built here, with default " as
                                        // RentCallRentPaymentTotalTTC", becomes the parent's alias
                                        // name, which hands it to Sql.Alias.ToString again with
                                        // its own default. It is computed even when _Alias is
                                        // false, in which case the parent ignores it.
                                        return Sql.Expression.Property.Rent.Call.Payment.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentPaymentTotalTTC"), tSql);
                                    }
                                }
                                /// <summary>
                                /// Subsidy payments only, applied through the same parent filter as
                                /// the other payment subsets.
                                /// </summary>
                                public class Subsidy
                                {
                                    public Subsidy() { }

                                    public class TotalTTC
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
                                        public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                        {
                                            // A single equality needs no parentheses. It is ANDed
                                            // onto the parent's open-lease and property filter, so
                                            // only subsidy payments of the outer property are
                                            // summed.
                                            String tSql = "[PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                            return Sql.Expression.Property.Rent.Call.Payment.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallSubsidyPaymentTotalTTC"), tSql);
                                        }
                                    }
                                }
                            }
                            /// <summary>
                            /// Payments recorded as expense provisions against the outer property's
                            /// open leases.
                            /// </summary>
                            public class ExpenseProvision
                            {
                                public ExpenseProvision() { }

                                public class TotalTTC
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
                                    public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                    {
                                        // Selects the ExpensesProvisions type, which the parent's
                                        // exclusion list does not remove, so these rows survive
                                        // both filters.
                                        String tSql = "[PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                        return Sql.Expression.Property.Rent.Call.Payment.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallExpenseProvisionPaymentTotalTTC"), tSql);
                                    }
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// Rent balance of a property: what was paid on its rent calls minus what was
                    /// called.
                    /// </summary>
                    public class Balance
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
                            // Both operands are requested unaliased so they are plain scalar
                            // subqueries. If either is NULL the difference is NULL, and COALESCE
                            // turns it into 0.00; ROUND then keeps two decimals. Example: 500 paid
                            // against 650 called gives -150.00, a shortfall shown as a negative
                            // number.
                            String tSql = "ROUND(COALESCE(" + Sql.Expression.Property.Rent.Call.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Property.Rent.Call.TotalTTC.ToString(false) + ", 0.00),2)";
                            // The alias follows the rounded expression only when _Alias is true,
                            // so Property.Balance can nest this text directly.
                            return tSql + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyRentBalance") : "");
                        }
                    }
                }
                /// <summary>
                /// Expenses charged to the outer property's open leases, the payments that settle
                /// them, adjustments, and the resulting balances.
                /// </summary>
                public class Expense
                {
                    public Expense() { }

                    /// <summary>
                    /// Total of [EXPENSES] rows for the outer property.
                    /// </summary>
                    public class TotalTTC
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
                            // Expenses reach the property through their lease, and closed leases
                            // drop out. The trailing true is passed to
                            // Sql.Expression.Expenses.TotalTTC.Sum as its fourth argument.
                            String tSql = "FROM [EXPENSES] LEFT JOIN [LEASE] ON [EXPENSES].[Id_Lease] = [LEASE].[Id] WHERE [LEASE].[Closed] = 0 AND [LEASE].[Id_Property]=[PROPERTY].[Id]";
                            return Sql.Expression.Expenses.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseTotalTTC") : "", tSql, true);
                        }
                    }
                    /// <summary>
                    /// Payments that settle a property's expenses; the nested classes build each
                    /// component and TotalTTC adds them.
                    /// </summary>
                    public class Payment
                    {
                        public Payment() { }

                        public class TotalTTC
                        {
                            public static String ToString()
                            {
                                // By default, provision payments tied to rents (RentExpensePart)
                                // are counted as expense payments.
                                return ToString(true, "", true);
                            }
                            public static String ToString(Boolean _Alias)
                            {
                                return ToString(_Alias, "", true);
                            }
                            public static String ToString(Boolean _Alias, Boolean _RentExpensePart)
                            {
                                return ToString(_Alias, "", _RentExpensePart);
                            }
                            public static String ToString(String _AliasName, Boolean _RentExpensePart)
                            {
                                return ToString(true, _AliasName, _RentExpensePart);
                            }
                            public static String ToString(Boolean _Alias, String _AliasName, Boolean _RentExpensePart)
                            {
                                // Adds expense payments, expense-adjustment payments and, when
                                // _RentExpensePart is true, rent-linked provision payments. In SQL
                                // a NULL term makes the whole sum NULL, which the outer COALESCE
                                // turns into 0.00; the RentExpensePart term is already coalesced
                                // to 0. Example: 120 + 30 + 200 gives 350.00, or 150.00 with
                                // _RentExpensePart false.
                                String tSql = "ROUND(COALESCE(" + Sql.Expression.Property.Expense.Payment.Expense.TotalTTC.ToString(false) + " + " + Sql.Expression.Property.Expense.Payment.ExpenseAdjustement.TotalTTC.ToString(false) + (_RentExpensePart ? " + " + Sql.Expression.Property.Expense.Payment.RentExpensePart.TotalTTC.ToString(false) : "") + ", 0.00), 2)";
                                // The alias is added after ROUND, only when requested.
                                return tSql + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpensePaymentTotalTTC") : "");
                            }
                        }
                        /// <summary>
                        /// Payments typed Expenses for the outer property's open leases.
                        /// </summary>
                        public class Expense
                        {
                            public Expense() { }

                            public class TotalTTC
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
                                    // Same lease and property correlation as the rent-side
                                    // payments, but kept to the single Expenses type.
                                    String tSql = "FROM [PAYMENT] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] WHERE [LEASE].[Closed] = 0 AND [LEASE].[Id_Property]=[PROPERTY].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString();
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpensePaymentTotalTTC") : "", tSql);
                                }
                            }
                        }
                        /// <summary>
                        /// Payments typed ExpensesAdjustement for the outer property's open leases.
                        /// </summary>
                        public class ExpenseAdjustement
                        {
                            public ExpenseAdjustement() { }

                            public class TotalTTC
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
                                    // Differs from the Expense sibling only in the payment type
                                    // tested.
                                    String tSql = "FROM [PAYMENT] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] WHERE [LEASE].[Closed] = 0 AND [LEASE].[Id_Property]=[PROPERTY].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString();
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementPaymentTotalTTC") : "", tSql);
                                }
                            }
                        }
                        /// <summary>
                        /// Provision payments attached to rent rows, counted on the expense side of
                        /// the property.
                        /// </summary>
                        public class RentExpensePart
                        {
                            public RentExpensePart() { }

                            public class TotalTTC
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
                                    // Unlike its siblings, this builds its own SUM: it starts from
                                    // [RENT] and joins the payments whose Id_Ref is that rent,
                                    // then their leases. Only provision payments tied to a rent
                                    // count, and the WHERE tests on PAYMENT and LEASE drop
                                    // unmatched rents as an inner join would. The per-row value
                                    // comes from Sql.Expression.Payment.TotalTTC.ToString(false).
                                    // A SUM over no rows is NULL, which COALESCE turns into 0.
                                    String tSql = "COALESCE((SELECT SUM(" + Sql.Expression.Payment.TotalTTC.ToString(false) + ") FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] WHERE [LEASE].[Closed] = 0 AND [LEASE].[Id_Property]=[PROPERTY].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + "), 0)";
                                    // The alias, when enabled, follows the closing parenthesis of
                                    // COALESCE.
                                    return tSql + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentExpensePartPaymentTotalTTC") : "");
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// Expense adjustments recorded in [EXPENSESADJUSTEMENT] for the outer
                    /// property, their payments and their balance.
                    /// </summary>
                    public class Adjustement
                    {
                        public Adjustement() { }

                        public class TotalTTC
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
                                // Adjustments link to the property through their lease, limited to
                                // open leases. The trailing true is passed as the fourth argument
                                // of the adjustment Sum builder.
                                String tSql = "FROM [EXPENSESADJUSTEMENT] LEFT JOIN LEASE ON [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id] WHERE [LEASE].[Closed] = 0 AND [LEASE].[Id_Property]=[PROPERTY].[Id]";
                                return Sql.Expression.Expenses.Adjustement.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementTotalTTC") : "", tSql, true);
                            }
                        }
                        /// <summary>
                        /// Adjustment payments, exposed under Adjustement so Balance can pair them
                        /// with Adjustement.TotalTTC.
                        /// </summary>
                        public class Payment
                        {
                            public Payment() { }

                            public class TotalTTC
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
                                    // Delegates to Expense.Payment.ExpenseAdjustement.TotalTTC
                                    // with the same arguments. Both paths therefore give identical
                                    // text, including the default alias
                                    // ExpenseAdjustementPaymentTotalTTC.
                                    String tSql = Sql.Expression.Property.Expense.Payment.ExpenseAdjustement.TotalTTC.ToString(_Alias, _AliasName);
                                    return tSql;
                                }
                            }
                        }
                        /// <summary>
                        /// Adjustment balance: adjustment payments minus adjustment totals.
                        /// </summary>
                        public class Balance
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
                                // Same rounding and NULL handling as the rent balance. Example: 80
                                // paid against 100 adjusted gives -20.00.
                                String tSql = "ROUND(COALESCE(" + Sql.Expression.Property.Expense.Adjustement.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Property.Expense.Adjustement.TotalTTC.ToString(false) + ", 0.00),2)";
                                return tSql + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyExpenseAdjustementBalance") : "");
                            }
                        }
                    }
                    /// <summary>
                    /// Expense balance: all expense-side payments minus the expense totals.
                    /// </summary>
                    public class Balance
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
                            // Expense.Payment.TotalTTC.ToString(false) resolves to
                            // _RentExpensePart true, so rent-linked provision payments count as
                            // paid. Example: 350 paid against 400 of expenses gives -50.00.
                            String tSql = "ROUND(COALESCE(" + Sql.Expression.Property.Expense.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Property.Expense.TotalTTC.ToString(false) + ", 0.00),2)";
                            return tSql + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyExpenseBalance") : "");
                        }
                    }
                }
                /// <summary>
                /// Overall property balance combining the rent balance and the expense-adjustment
                /// balance.
                /// </summary>
                public class Balance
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
                        // Each operand is already rounded and coalesced, so the outer COALESCE
                        // only guards the addition itself. Expense.Balance is not among the terms.
                        // Example: -150.00 + -20.00 gives -170.00.
                        String tSql = "ROUND(COALESCE(" + Sql.Expression.Property.Rent.Balance.ToString(false) + " + " + Sql.Expression.Property.Expense.Adjustement.Balance.ToString(false) + ", 0.00),2)";
                        return tSql + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PropertyBalance") : "");
                    }
                }
            }
            public partial class Rent
            {
                public Rent() { }

                /// <summary>
                /// Select and From form one listing query of rents and must be used together,
                /// because the SELECT list reads [LEASE], [PROPERTY] and [OWNER] columns through
                /// the joins that From supplies.
                /// </summary>
                public class Command
                {
                    public Command() { }

                    public class Select
                    {
                        public static String ToString()
                        {
                            // The call total, payment total and balance are correlated on
                            // [RENT].[Id] of each listed row, and Balance uses its zero-base
                            // default. The tenant description receives "; " and the
                            // [RENT].[BeginDate] column as arguments. Because From can join
                            // several tenants per lease, DISTINCT collapses rows whose selected
                            // values are identical.
                            String tSql = "SELECT DISTINCT [RENT].[Id], [RENT].[Id_File], [RENT].[Id_Lease], [RENT].[Code], [RENT].[CallDate], [RENT].[DueDate], [RENT].[SubsidyAmount], [RENT].[BeginDate], [RENT].[EndDate], [RENT].[YearPeriod], [RENT].[MonthPeriod], [RENT].[Period], [RENT].[Closed], [RENT].[CloseDate], [LEASE].[Code] as LeaseRef, [RENT].[Comment], " + Sql.Expression.Property.Desc.ToString() + ", " + Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[RENT].[BeginDate]") + ", " + Sql.Expression.Owner.Desc.ToString() + ", " + Sql.Expression.Rent.Call.TotalTTC.ToString() + ", " + Sql.Expression.Rent.Call.Payment.TotalTTC.ToString() + ", " + Sql.Expression.Rent.Call.Balance.ToString();
                            return tSql;
                        }
                    }
                    public class From
                    {
                        public static String ToString()
                        {
                            // The default joins the tenant tables but not the rent details.
                            return ToString(true, false);
                        }
                        public static String ToString(Boolean _WithTenant, Boolean _WithRentDetail)
                        {
                            // LEASE is joined before the tenant tables and PROPERTY because their
                            // ON clauses refer to [LEASE], and PROPERTY precedes OWNER for the
                            // same reason. Enabling rent details repeats each rent once per detail
                            // line, and enabling tenants repeats it once per tenant.
                            String tSql = "FROM [RENT] " + (_WithRentDetail ? "LEFT JOIN RENTDETAIL ON [RENT].[Id] = [RENTDETAIL].[Id_Ref]" : "") + "LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] " + (_WithTenant ? "LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " : "") + (_WithTenant ? "LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] " : "") + "LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
                            return tSql;
                        }
                    }
                }
                public class Aggregate
                {
                    public Aggregate() { }

                    public class Count
                    {
                        public Count() { }

                        public class Call { public Call() { } }
                    }
                    /// <summary>
                    /// Aggregates summed over all rents of the enclosing query's [USERFILE] row
                    /// rather than over a single rent.
                    /// </summary>
                    public class Sum
                    {
                        public Sum() { }

                        public class Call
                        {
                            public Call() { }

                            /// <summary>
                            /// Total called amount over the file's rent detail lines. The Rent,
                            /// Expense and Other classes below narrow it by detail category.
                            /// </summary>
                            public class TotalTTC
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
                                /// Per-owner, per-year variant with a fixed alias name. The year is
                                /// compared as text with strftime's four-digit year, so only years
                                /// written with four digits can match. Example: owner 7 adds
                                /// "[OWNER].[Id] = 7 AND strftime('%Y',
                                /// [RENT].[CallDate])='&lt;year&gt;'".
                                /// </summary>
                                public static String ToString(Int32 _Year, Int32 _OwnerId)
                                {
                                    return ToString(true, "YearRentCallTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [RENT].[CallDate])='" + _Year.ToString() + "'");
                                }
                                public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                {
                                    // From(false, true) joins RENTDETAIL but no tenants, so each
                                    // detail line appears once. [RENT].[Id_File] is matched
                                    // against the outer [USERFILE].[Id]. The detail-type OR is
                                    // parenthesised so that the appended _Expression applies to
                                    // both types.
                                    String tSql = Sql.Expression.Rent.Command.From.ToString(false, true) + " WHERE [RENT].[Id_File] = [USERFILE].[Id] AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentDetail).ToString() + ")" + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                    // The alias is composed even when _Alias is false, and the Sum
                                    // builder receives _Alias to decide whether it is used.
                                    return Sql.Expression.Rent.Detail.TTC.Sum.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallTotalTTC"), tSql, true);
                                }
                            }
                            /// <summary>
                            /// Called amounts of detail lines in the Rent category.
                            /// </summary>
                            public class Rent
                            {
                                public Rent() { }

                                public class TotalTTC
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
                                    /// The same owner and year filter as the base class, but with
                                    /// an alias name of its own.
                                    /// </summary>
                                    public static String ToString(Int32 _Year, Int32 _OwnerId)
                                    {
                                        return ToString(true, "YearRentPartCallTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [RENT].[CallDate])='" + _Year.ToString() + "'");
                                    }
                                    public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                    {
                                        // The category test is passed as _Expression, so it lands
                                        // after the base filter's detail-type condition. The
                                        // parent's own extra condition, such as the year filter,
                                        // follows it after another AND.
                                        String tSql = "([RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Rent).ToString() + ")" + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                        return Sql.Expression.Rent.Aggregate.Sum.Call.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentPartCallTotalTTC"), tSql);
                                    }
                                }
                            }
                            /// <summary>
                            /// Called amounts of detail lines in the Expense category.
                            /// </summary>
                            public class Expense
                            {
                                public Expense() { }

                                public class TotalTTC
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
                                        return ToString(true, "YearExpensePartCallTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [RENT].[CallDate])='" + _Year.ToString() + "'");
                                    }
                                    public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                    {
                                        // Only the inlined category differs from the Rent variant.
                                        String tSql = "([RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Expense).ToString() + ")" + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                        return Sql.Expression.Rent.Aggregate.Sum.Call.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as ExpensePartCallTotalTTC"), tSql);
                                    }
                                }
                            }
                            /// <summary>
                            /// Called amounts of detail lines in the Other category.
                            /// </summary>
                            public class Other
                            {
                                public Other() { }

                                public class TotalTTC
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
                                        return ToString(true, "YearOtherPartCallTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [RENT].[CallDate])='" + _Year.ToString() + "'");
                                    }
                                    public static String ToString(Boolean _Alias, String _AliasName, String _Expression)
                                    {
                                        // Only the inlined category differs from the Rent and
                                        // Expense variants.
                                        String tSql = "([RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Other).ToString() + ")" + (_Expression != String.Empty ? " AND " : "") + _Expression;
                                        return Sql.Expression.Rent.Aggregate.Sum.Call.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as OtherPartCallTotalTTC"), tSql);
                                    }
                                }
                            }
                        }
                    }
                }
                public partial class Call
                {
                    public Call() { }

                    /// <summary>
                    /// Called total of one rent, correlated on the outer [RENT].[Id].
                    /// </summary>
                    public class TotalTTC
                    {
                        public static String ToString()
                        {
                            // Expense lines are counted by default, which is the value Balance
                            // relies on.
                            return ToString(true, "", true);
                        }
                        public static String ToString(Boolean _Alias)
                        {
                            return ToString(_Alias, "", true);
                        }
                        public static String ToString(String _AliasName)
                        {
                            return ToString(true, _AliasName, true);
                        }
                        public static String ToString(Boolean _Alias, Boolean _WithExpensePart)
                        {
                            return ToString(_Alias, "", _WithExpensePart);
                        }
                        public static String ToString(Boolean _Alias, String _AliasName, Boolean _WithExpensePart)
                        {
                            // Counts RentBase and RentDetail lines of the rent in the enclosing
                            // query. RENT is not in this FROM, so that outer row must exist.
                            String tSql = "FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref] = [RENT].[Id] AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentDetail).ToString() + ")";
                            // When expense lines are left out, only lines whose category is not
                            // Expense remain. Example: lines of 600 rent and 50 expense total 650,
                            // or 600 with _WithExpensePart false.
                            if (!_WithExpensePart) tSql += " AND ([RENTDETAIL].[Category]!=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Expense).ToString() + ")";
                            return Sql.Expression.Rent.Detail.TTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallTotalTTC") : "", tSql, true);
                        }
                    }
                    /// <summary>
                    /// Payments received against one rent, correlated on [PAYMENT].[Id_Ref] =
                    /// [RENT].[Id].
                    /// </summary>
                    public class Payment
                    {
                        public Payment() { }

                        public class TotalTTC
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
                                // Subsidies are included unless the three-argument overload is
                                // called with true.
                                return ToString(_Alias, _AliasName, false);
                            }
                            public static String ToString(Boolean _Alias, String _AliasName, Boolean _ExcludeSubsidy)
                            {
                                // With _ExcludeSubsidy true, the Subsidy term is omitted and Rent
                                // and ExpensesProvisions remain inside the parentheses, so the OR
                                // never escapes the Id_Ref match.
                                String tSql = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id] AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + (!_ExcludeSubsidy ? " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() : "") + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + ")";
                                return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentTotalTTC") : "", tSql);
                            }
                        }
                        /// <summary>
                        /// Rent-type payments of one rent, optionally with subsidies, but without
                        /// provision payments.
                        /// </summary>
                        public class Rent
                        {
                            public Rent() { }

                            public class TotalTTC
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
                                    return ToString(_Alias, _AliasName, false);
                                }
                                public static String ToString(Boolean _Alias, String _AliasName, Boolean _ExcludeSubsidy)
                                {
                                    // Same structure as Payment.TotalTTC minus the
                                    // ExpensesProvisions term.
                                    String tSql = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id] AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + (!_ExcludeSubsidy ? " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() : "") + ")";
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentRentTotalTTC") : "", tSql);
                                }
                            }
                            /// <summary>
                            /// Rent payments of one rent with subsidies left out.
                            /// </summary>
                            public class WithoutSubsidy
                            {
                                public WithoutSubsidy() { }

                                public class TotalTTC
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
                                        // Calls Rent.TotalTTC with _ExcludeSubsidy true. The alias
                                        // composed here becomes that overload's alias name.
                                        return Sql.Expression.Rent.Call.Payment.Rent.TotalTTC.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentRentWithoutSubsidyTotalTTC") : "", true);
                                    }
                                }
                            }
                            /// <summary>
                            /// Subsidy payments received against one rent.
                            /// </summary>
                            public class Subsidy
                            {
                                public Subsidy() { }

                                public class TotalTTC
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
                                        return ToString(_Alias, _AliasName, false);
                                    }
                                    public static String ToString(Boolean _Alias, String _AliasName, Boolean _ExcludeSubsidy)
                                    {
                                        // The filter keeps Subsidy payments regardless of
                                        // _ExcludeSubsidy. Its default alias text is the same as
                                        // that of Payment.Rent.TotalTTC.
                                        String tSql = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id] AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")";
                                        return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentRentTotalTTC") : "", tSql);
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Provision payments received against one rent.
                        /// </summary>
                        public class ExpensesProvisions
                        {
                            public ExpensesProvisions() { }

                            public class TotalTTC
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
                                    // Covers the single ExpensesProvisions type, the part that
                                    // Payment.Rent.TotalTTC leaves out.
                                    String tSql = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id] AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + ")";
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentExpensesProvisionsTotalTTC") : "", tSql);
                                }
                            }
                        }
                        /// <summary>
                        /// Date of the latest payment on one rent, counting rent, provision and
                        /// subsidy payments.
                        /// </summary>
                        public class LastDate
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
                                // Same three payment types as Payment.TotalTTC with subsidies
                                // included, so the last date matches the payments counted in the
                                // balance.
                                String tSql = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id] AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")";
                                // The clause and the trailing true are passed to
                                // Sql.Expression.Payment.LastDate.ToString as its third and fourth
                                // arguments.
                                return Sql.Expression.Payment.LastDate.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallLastDatePayment") : "", tSql, true);
                            }
                        }
                    }
                    /// <summary>
                    /// Balance of one rent: paid minus called, clamped at zero by default.
                    /// </summary>
                    public class Balance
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
                            // The zero-base form is the default, which is what Command.Select
                            // uses.
                            return ToString(_Alias, _AliasName, true);
                        }
                        public static String ToString(Boolean _Alias, String _AliasName, Boolean _ZeroBase)
                        {
                            // Paid counts rent, subsidy and provision payments, and called
                            // includes expense lines, because ToString(false) keeps each default.
                            String tSql = "ROUND(COALESCE(" + Sql.Expression.Rent.Call.Payment.TotalTTC.ToString(false) + " - " + Sql.Expression.Rent.Call.TotalTTC.ToString(false) + ", 0.00),2)";
                            if (_ZeroBase)
                            {
                                // Debts stay negative and overpayments show as 0.00. Example: 600
                                // paid on 650 called gives -50.00, while 700 paid gives 50, which
                                // becomes 0.00. The balance expression is written out three times,
                                // so its subqueries appear three times in the SQL.
                                tSql = "(CASE WHEN " + tSql + " <= 0 THEN " + tSql + " ELSE 0.00 END)";
                            }
                            // The alias is appended outside the CASE, only when requested.
                            return tSql + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentCallBalance") : "");
                        }
                    }
                    public partial class TotalToPay
                    {
                        /// <summary>
                        /// These overloads only supply defaults, alias on and an empty name, and
                        /// forward to the two-argument ToString of TotalToPay.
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
                    }
                }
            }
        }       
    }
}
