/*
 * Builds correlated SQL fragments that total the TTC amounts of the current LEASE row's rent calls
 * and payments. Rent-call totals go through Call.TotalTTC, which joins RENT to RENTDETAIL for the
 * lease and keeps base and detail lines. The Rent and ExpenseProvision classes only add a
 * RENTDETAIL category filter before forwarding to it. Payment totals go through Payment.TotalTTC,
 * which reads the lease's PAYMENT rows minus three excluded types; its Rent, Subsidy and
 * ExpenseProvision classes add a PaymentType filter and forward to it. Each year overload adds a
 * strftime year test and replaces the alias name with a fixed one.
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
                    public class Call
                    {
                        /// <summary>
                        /// Base builder for rent-call totals. The Rent and ExpenseProvision call
                        /// totals and the Balance expression all reach its (bool, string, string)
                        /// form.
                        /// </summary>
                        public class TotalTTC
                        {
                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString()
                            {
                                // Each short overload fills in defaults and forwards: alias on,
                                // empty name, no extra filter.
                                return ToString(true, "");
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias)
                            {
                                // Only the alias switch is given here; the name stays empty.
                                return ToString(_Alias, "");
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(string _AliasName)
                            {
                                // A caller-chosen alias name with the alias switched on.
                                return ToString(true, _AliasName);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, string _AliasName)
                            {
                                // An empty _Expression means no extra filter, so the final builder
                                // adds no AND.
                                return ToString(_Alias, _AliasName, "");
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(string _AliasName, string _Expression)
                            {
                                // Lets a caller give both a name and an extra condition while
                                // keeping the alias on.
                                return ToString(true, _AliasName, _Expression);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(int _Year)
                            {
                                // Year chain: (int) and (bool, int) reach (bool, int, string) with
                                // no extra filter.
                                return ToString(true, _Year, "");
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, int _Year)
                            {
                                // Keeps the caller's alias switch but adds no extra filter.
                                return ToString(_Alias, _Year, "");
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, int _Year, string _Expression)
                            {
                                // Puts the year test first so the caller's conditions follow it.
                                // Example: _Year 2023 with an empty _Expression gives
                                // strftime('%Y', [RENT].[CallDate])='2023'; with _Expression X it
                                // gives the same test followed by AND X. strftime returns text, so
                                // the year is compared with the quoted string '2023'. Pass
                                // string.Empty for no filter: null is not equal to string.Empty,
                                // so it would still add AND.
                                string callExpression = "strftime('%Y', [RENT].[CallDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                // The alias name is fixed here, so a year total cannot get a
                                // caller-chosen name through this path.
                                return ToString(_Alias, "YearRentCallTotalTTC", callExpression);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                // The subquery tail is tied to the outer query through
                                // [LEASE].[Id], so LEASE must be in scope wherever the fragment is
                                // used. RENTDETAIL rows hang off a rent through Id_Ref. Only
                                // details of type RentBase or RentDetail are kept, and that OR
                                // pair is in parentheses so an appended AND filter applies to
                                // both. Because the WHERE tests RENTDETAIL columns, a rent with no
                                // detail row adds nothing despite the LEFT JOIN.
                                string exp = "FROM [RENT] LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENT].[Id] " +
                                        "WHERE [RENT].[Id_Lease] = [LEASE].[Id] AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentDetail).ToString() + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                // The FROM/WHERE tail goes to the shared rent-detail TTC sum
                                // builder, so the text before FROM comes from that builder. The
                                // alias text is built with the caller's switch and the
                                // RentCallTotalTTC default, and the trailing true is passed
                                // through unchanged.
                                return Sql.Expression.Rent.Detail.TTC.Sum.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallTotalTTC"), exp, true);
                            }
                        }

                        #region == Rent ========
                        /// <summary>
                        /// Classe des loyers.
                        /// </summary>
                        public partial class Rent
                        {
                            /// <summary>
                            /// Classe des montants des loyers TTC.
                            /// </summary>
                            public class TotalTTC
                            {
                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString()
                                {
                                    // These overloads pass two empty strings: no custom name and
                                    // no category-independent filter.
                                    return ToString(true, "", "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias)
                                {
                                    // The alias switch only, with no name and no extra filter.
                                    return ToString(_Alias, "", "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(string _AliasName)
                                {
                                    // A custom name with the alias on and no extra filter.
                                    return ToString(true, _AliasName, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(int _Year)
                                {
                                    // Year chain for the Rent call total, ending at (bool, int,
                                    // string).
                                    return ToString(true, _Year, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, int _Year)
                                {
                                    // Keeps the caller's alias switch for the year total.
                                    return ToString(_Alias, _Year, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, int _Year, string _Expression)
                                {
                                    // Same year test on [RENT].[CallDate] as the base builder. It
                                    // reaches Call.TotalTTC as part of the category filter, after
                                    // the category test.
                                    string callExpression = "strftime('%Y', [RENT].[CallDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // The fixed name YearRentCallRentTotalTTC replaces any caller
                                    // name.
                                    return ToString(_Alias, "YearRentCallRentTotalTTC", callExpression);
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // Keeps detail lines of category Rent or Other, in parentheses
                                    // so the OR does not absorb later AND terms. Trace for year
                                    // 2023: the text becomes ([RENTDETAIL].[Category]=... OR
                                    // [RENTDETAIL].[Category]=...) AND strftime('%Y',
                                    // [RENT].[CallDate])='2023'. Call.TotalTTC then appends it
                                    // after its own detail-type test.
                                    string category = "([RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Rent).ToString() + " OR [RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Other).ToString() + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // The alias is built here with the RentCallRentTotalTTC
                                    // default. That text is then passed as the name into
                                    // Call.TotalTTC, which calls Sql.Alias.ToString again with its
                                    // own default.
                                    return Sql.Expression.Lease.Rent.Call.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentTotalTTC"), category);
                                }
                            }
                        }
                        #endregion == Rent ========

                        #region == Expense Provision ========
                        /// <summary>
                        /// Classe des provisions de charges.
                        /// </summary>
                        public partial class ExpenseProvision
                        {
                            /// <summary>
                            /// Classe des montants des provisions de charges TTC.
                            /// </summary>
                            public class TotalTTC
                            {
                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString()
                                {
                                    // Defaults: alias on, no name, no extra filter, as in the Rent
                                    // call total.
                                    return ToString(true, "", "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias)
                                {
                                    // The alias switch only; the name and filter stay empty.
                                    return ToString(_Alias, "", "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(string _AliasName)
                                {
                                    // A custom name with no extra filter.
                                    return ToString(true, _AliasName, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(int _Year)
                                {
                                    // Year chain for the expense-provision call total.
                                    return ToString(true, _Year, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, int _Year)
                                {
                                    // Keeps the caller's alias switch and adds no filter beyond
                                    // the year.
                                    return ToString(_Alias, _Year, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, int _Year, string _Expression)
                                {
                                    // Year test on [RENT].[CallDate], placed before any caller
                                    // condition.
                                    string callExpression = "strftime('%Y', [RENT].[CallDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // The fixed name YearRentCallExpenseProvisionTotalTTC replaces
                                    // any caller name.
                                    return ToString(_Alias, "YearRentCallExpenseProvisionTotalTTC", callExpression);
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // A single category test, so no parentheses are needed.
                                    // Example with _Expression X: [RENTDETAIL].[Category]=
                                    // followed by the Expense value, then AND X. Call.TotalTTC
                                    // places this after its detail-type test.
                                    string category = "[RENTDETAIL].[Category]=" + Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Expense).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // Same two-step alias as the Rent call total: the alias text
                                    // made here becomes Call.TotalTTC's alias name.
                                    return Sql.Expression.Lease.Rent.Call.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallExpenseProvisionTotalTTC"), category);
                                }
                            }
                        }
                        #endregion == Expense Provision ========

                        #region == Payment ========
                        /// <summary>
                        /// Classe des montants des paiements TTC.
                        /// </summary>
                        public partial class Payment
                        {
                            /// <summary>
                            /// Classe des montants des paiements TTC
                            /// </summary>
                            public class TotalTTC
                            {
                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString()
                                {
                                    // Base builder for lease payment totals. Its defaults are
                                    // alias on, no name and no extra filter.
                                    return ToString(true, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias)
                                {
                                    // The alias switch only; the chain reaches the (bool, string,
                                    // string) form with an empty filter.
                                    return ToString(_Alias, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(string _AliasName)
                                {
                                    // A custom name with the alias on.
                                    return ToString(true, _AliasName);
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, string _AliasName)
                                {
                                    // Adds an empty filter before the final builder.
                                    return ToString(_Alias, _AliasName, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(string _AliasName, string _Expression)
                                {
                                    // A name plus an extra condition, with the alias on.
                                    return ToString(true, _AliasName, _Expression);
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(int _Year)
                                {
                                    // Year chain for payment totals, ending at (bool, int,
                                    // string).
                                    return ToString(true, _Year, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, int _Year)
                                {
                                    // Keeps the caller's alias switch for the year total.
                                    return ToString(_Alias, _Year, "");
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, int _Year, string _Expression)
                                {
                                    // The year test uses [PAYMENT].[PaymentDate], not the rent
                                    // call date. Example: _Year 2022 gives strftime('%Y',
                                    // [PAYMENT].[PaymentDate])='2022', followed by AND and the
                                    // caller's filter if one is given.
                                    string callExpression = "strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // The fixed name YearRentCallPaymentTotalTTC replaces any
                                    // caller name.
                                    return ToString(_Alias, "YearRentCallPaymentTotalTTC", callExpression);
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // Counts the lease's payments except the Expenses,
                                    // ExpensesAdjustement and Guarantee types. Each exclusion is a
                                    // separate != test joined by AND, so a row passes only if its
                                    // type differs from all three. A row with a NULL PaymentType
                                    // fails every != test in SQL and is left out. The tail ends
                                    // with the last type value and no space, so the optional ' AND
                                    // ' supplies the separator.
                                    string exp = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Lease] = [LEASE].[Id] " +
                                                                "AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + " " +
                                                                "AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + " " +
                                                                "AND [PAYMENT].[PaymentType]!=" + Convert.ToInt32(Operation.Type.Item.Guarantee).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // Unlike the rent-call total, the tail goes to the shared
                                    // payment TTC sum builder, with no fourth argument.
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallPaymentTotalTTC"), exp);
                                }
                            }

                            #region == Rent ========
                            /// <summary>
                            /// Classe des montants des paiements de loyers TTC.
                            /// </summary>
                            public partial class Rent
                            {
                                /// <summary>
                                /// Classe des montants des paiements de loyers TTC
                                /// </summary>
                                public class TotalTTC
                                {
                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString()
                                    {
                                        // Defaults: alias on, no name, no extra filter.
                                        return ToString(true, "", "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias)
                                    {
                                        // The alias switch only, with empty name and filter.
                                        return ToString(_Alias, "", "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(string _AliasName)
                                    {
                                        // A custom name with no extra filter.
                                        return ToString(true, _AliasName, "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(int _Year)
                                    {
                                        // Year chain for rent payments.
                                        return ToString(true, _Year, "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias, int _Year)
                                    {
                                        // Keeps the caller's alias switch and filters only by
                                        // year.
                                        return ToString(_Alias, _Year, "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias, int _Year, string _Expression)
                                    {
                                        // Year filter on PaymentDate, ahead of any caller
                                        // condition.
                                        string callExpression = "strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                        // The fixed name YearRentCallRentPaymentTotalTTC replaces
                                        // any caller name.
                                        return ToString(_Alias, "YearRentCallRentPaymentTotalTTC", callExpression);
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                    {
                                        // Keeps payments of type Rent or Subsidy. The base builder
                                        // still adds its lease match and three exclusions in
                                        // front, so the final WHERE is the lease match, the
                                        // exclusions, this parenthesised OR, then any caller
                                        // filter.
                                        string exp = "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                        // The alias text made here becomes the base builder's
                                        // alias name, as in the call-total classes.
                                        return Sql.Expression.Lease.Rent.Call.Payment.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallRentPaymentTotalTTC"), exp);
                                    }
                                }

                                #region == Subsidy ========
                                /// <summary>
                                /// Classe des montants des paiements de subventions TTC.
                                /// </summary>
                                public partial class Subsidy
                                {
                                    /// <summary>
                                    /// Classe des montant des paiements de subventions TTC
                                    /// </summary>
                                    public class TotalTTC
                                    {
                                        /// <summary>
                                        /// String sql.
                                        /// </summary>
                                        public static new string ToString()
                                        {
                                            // Defaults: alias on, no name, no extra filter.
                                            return ToString(true, "", "");
                                        }

                                        /// <summary>
                                        /// String sql.
                                        /// </summary>
                                        public static new string ToString(bool _Alias)
                                        {
                                            // The alias switch only.
                                            return ToString(_Alias, "", "");
                                        }

                                        /// <summary>
                                        /// String sql.
                                        /// </summary>
                                        public static new string ToString(string _AliasName)
                                        {
                                            // A custom name with no extra filter.
                                            return ToString(true, _AliasName, "");
                                        }

                                        /// <summary>
                                        /// String sql.
                                        /// </summary>
                                        public static new string ToString(int _Year)
                                        {
                                            // Year chain for subsidy payments.
                                            return ToString(true, _Year, "");
                                        }

                                        /// <summary>
                                        /// String sql.
                                        /// </summary>
                                        public static new string ToString(bool _Alias, int _Year)
                                        {
                                            // Keeps the caller's alias switch for the year total.
                                            return ToString(_Alias, _Year, "");
                                        }

                                        /// <summary>
                                        /// String sql.
                                        /// </summary>
                                        public static new string ToString(bool _Alias, int _Year, string _Expression)
                                        {
                                            // Year filter on PaymentDate, before any caller
                                            // condition.
                                            string callExpression = "strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                            // The fixed name YearRentCallSubsidyPaymentTotalTTC
                                            // replaces any caller name.
                                            return ToString(_Alias, "YearRentCallSubsidyPaymentTotalTTC", callExpression);
                                        }

                                        /// <summary>
                                        /// String sql.
                                        /// </summary>
                                        public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                        {
                                            // Keeps Subsidy payments only, so with the same extra
                                            // filter this total is part of the Rent payment total
                                            // above, which also admits Subsidy. Example: rent
                                            // payments 900 and subsidy payments 300 for a lease
                                            // give 1200 from the Rent class and 300 from this one.
                                            string exp = "[PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                            // Forwards to the base payment builder, which adds the
                                            // lease match and the three exclusions.
                                            return Sql.Expression.Lease.Rent.Call.Payment.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallSubsidyPaymentTotalTTC"), exp);
                                        }
                                    }
                                }
                                #endregion == Subsidy ========

                            }
                            #endregion == Rent ========

                            /// <summary>
                            /// Classe des montants des paiements de provisions de charges TTC.
                            /// </summary>
                            public partial class ExpenseProvision
                            {
                                /// <summary>
                                /// Classe des montant des paiements de provisions de charges TTC
                                /// </summary>
                                public class TotalTTC
                                {
                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString()
                                    {
                                        // Defaults: alias on, no name, no extra filter.
                                        return ToString(true, "", "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias)
                                    {
                                        // The alias switch only.
                                        return ToString(_Alias, "", "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(string _AliasName)
                                    {
                                        // A custom name with no extra filter.
                                        return ToString(true, _AliasName, "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(int _Year)
                                    {
                                        // Year chain for expense-provision payments.
                                        return ToString(true, _Year, "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias, int _Year)
                                    {
                                        // Keeps the caller's alias switch and filters only by
                                        // year.
                                        return ToString(_Alias, _Year, "");
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias, int _Year, string _Expression)
                                    {
                                        // Year filter on PaymentDate, before any caller condition.
                                        string callExpression = "strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                        // The fixed name
                                        // YearRentCallExpenseProvisionPaymentTotalTTC replaces any
                                        // caller name.
                                        return ToString(_Alias, "YearRentCallExpenseProvisionPaymentTotalTTC", callExpression);
                                    }

                                    /// <summary>
                                    /// String sql.
                                    /// </summary>
                                    public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                    {
                                        // Keeps only payments of type ExpensesProvisions, which
                                        // the base builder does not exclude. The filter goes after
                                        // the base exclusions, like the other payment filters.
                                        string exp = "[PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                        // The alias text made here becomes the base builder's
                                        // alias name.
                                        return Sql.Expression.Lease.Rent.Call.Payment.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentCallExpenseProvisionPaymentTotalTTC"), exp);
                                    }
                                }
                            }
                        }
                        #endregion == Payment ========
                    }
                }
            }
        }
    }
}
