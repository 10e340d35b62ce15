/*
 * Builds correlated SQL for a lease's expense amounts: the total of its EXPENSES rows, the total
 * paid against expenses, and the expense total to adjust inside a date range. The paid total is a
 * sum of three parts built by the Expense, ExpenseAdjustement and RentExpensePart classes, each
 * given the same extra filter; the last part is optional. Each fragment compares with
 * [LEASE].[Id], so it must be placed in a query where LEASE is in scope. Each class's short
 * overloads only supply defaults before reaching the form that writes SQL.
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
                    public class TotalTTC
                    {
                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString()
                        {
                            // Defaults: alias on, no name, no extra filter.
                            return ToString(true, "");
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias)
                        {
                            // The alias switch only; the name and filter stay empty.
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
                            // Year chain: (int) and (bool, int) reach (bool, int, string) with no
                            // extra filter.
                            return ToString(true, _Year, "");
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias, int _Year)
                        {
                            // Keeps the caller's alias switch and filters only by year.
                            return ToString(_Alias, _Year, "");
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias, int _Year, string _Expression)
                        {
                            // Filters by the year of [EXPENSES].[ExpenseDate], compared as text.
                            // Example: _Year 2024 with an empty _Expression gives strftime('%Y',
                            // [EXPENSES].[ExpenseDate])='2024'. Any caller filter comes after the
                            // year test.
                            string expExpression = "strftime('%Y', [EXPENSES].[ExpenseDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                            // The fixed name YearExpenseTotalTTC replaces any caller name.
                            return ToString(_Alias, "YearExpenseTotalTTC", expExpression);
                        }

                        /// <summary>
                        /// String sql.
                        /// </summary>
                        public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                        {
                            // The tail starts at FROM and has no closing text, so extra conditions
                            // are simply appended. Example: with _Expression X the tail ends
                            // [EXPENSES].[Id_Lease] = [LEASE].[Id] AND X.
                            string exp = "FROM [EXPENSES] WHERE [EXPENSES].[Id_Lease] = [LEASE].[Id]" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                            // The alias text is made only when _Alias is true; otherwise an empty
                            // string goes to the shared expenses TTC sum builder, with the
                            // trailing true.
                            return Sql.Expression.Expenses.TotalTTC.Sum.ToString(_Alias, (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseTotalTTC") : ""), exp, true);
                        }
                    }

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
                                // Default overloads include the rent expense part (true) in the
                                // paid total.
                                return ToString(true, "", true);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias)
                            {
                                // The alias switch only, with the rent expense part still on.
                                return ToString(_Alias, "", true);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, bool _RentExpensePart)
                            {
                                // (bool, bool) lets a caller drop the rent expense part while
                                // keeping an empty name.
                                return ToString(_Alias, "", _RentExpensePart);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(string _AliasName, bool _RentExpensePart)
                            {
                                // A custom name with the alias on and a chosen rent-expense-part
                                // switch.
                                return ToString(true, _AliasName, _RentExpensePart);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(string _AliasName, bool _RentExpensePart, string _Expression)
                            {
                                // A name, the rent-expense-part switch and an extra condition,
                                // with the alias on.
                                return ToString(true, _AliasName, _RentExpensePart, _Expression);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, string _AliasName, bool _RentExpensePart)
                            {
                                // Adds an empty filter before the builder.
                                return ToString(_Alias, _AliasName, _RentExpensePart, "");
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(int _Year)
                            {
                                // The year form goes through (bool, int, string), which turns the
                                // rent expense part on.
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
                                // The year test is on [PAYMENT].[PaymentDate]. It works in all
                                // three parts because each subquery reads PAYMENT, including
                                // RentExpensePart, which joins PAYMENT to RENT. Example: _Year
                                // 2023 puts strftime('%Y', [PAYMENT].[PaymentDate])='2023' into
                                // each part.
                                string callExpression = "strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'" + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                // The rent expense part is switched on here for year totals, with
                                // the fixed name YearExpensePaymentTotalTTC.
                                return ToString(_Alias, "YearExpensePaymentTotalTTC", true, callExpression);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, string _AliasName, bool _RentExpensePart, string _Expression)
                            {
                                // Each part is built with alias off and the same _Expression, so a
                                // filter may name only columns that every part can reach, such as
                                // PAYMENT columns. Example: expense payments 100.00, adjustment
                                // payments 20.00 and a rent expense part of 30.00 give 150.00, or
                                // 120.00 when _RentExpensePart is false. If a part yields NULL,
                                // the SQL sum is NULL and the whole result becomes 0.00.
                                // RentExpensePart coalesces its own value to 0.
                                string expression = "ROUND(COALESCE(" + Sql.Expression.Lease.Expense.Payment.Expense.TotalTTC.ToString(false, "", _Expression) + " + " + Sql.Expression.Lease.Expense.Payment.ExpenseAdjustement.TotalTTC.ToString(false, "", _Expression) + (_RentExpensePart ? " + " + Sql.Expression.Lease.Expense.Payment.RentExpensePart.TotalTTC.ToString(false, "", _Expression) : "") + ", 0.00), 2)";

                                // The alias is added once, to the combined expression, not to the
                                // parts.
                                return expression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpensePaymentTotalTTC") : "");
                            }
                        }

                        #region == Expense ========
                        /// <summary>
                        /// Classe des montants des frais TTC - paiements.
                        /// </summary>
                        public partial class Expense
                        {
                            /// <summary>
                            /// Classe des montants des frais TTC - paiements.
                            /// </summary>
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
                                    // The alias switch only.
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
                                    // Adds an empty filter before the builder.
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
                                public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // Keeps the lease's payments of type Expenses, a type the
                                    // rent-call payment total excludes. A filter added here is
                                    // joined with AND after the type test.
                                    string paymentExpression = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Lease] = [LEASE].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // The alias text is made only when _Alias is true. The default
                                    // name ExpensePaymentTotalTTC is the same as the combined
                                    // total's default.
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpensePaymentTotalTTC") : "", paymentExpression);
                                }
                            }
                        }
                        #endregion == Expense ========

                        #region == ExpenseAdjustement ========
                        /// <summary>
                        /// Classe des montants des régularisation de charges TTC - paiements.
                        /// </summary>
                        public partial class ExpenseAdjustement
                        {
                            /// <summary>
                            /// Classe des montants des régularisation de charges TTC - paiements.
                            /// </summary>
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
                                    // The alias switch only.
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
                                    // Adds an empty filter before the builder.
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
                                public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // Same shape as the Expense part, but for type
                                    // ExpensesAdjustement, which the rent-call payment total also
                                    // excludes.
                                    string paymentExpression = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Lease] = [LEASE].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression;
                                    // The alias text is made only when _Alias is true, with the
                                    // default name ExpenseAdjustementPaymentTotalTTC.
                                    return Sql.Expression.Payment.TotalTTC.Sum.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementPaymentTotalTTC") : "", paymentExpression);
                                }
                            }
                        }
                        #endregion == ExpenseAdjustement ========

                        #region == RentExpensePart ========
                        /// <summary>
                        /// Classe des montants des paiements de loyer part frais TTC.
                        /// </summary>
                        public partial class RentExpensePart
                        {
                            /// <summary>
                            /// Classe des montants des paiements de loyer part frais TTC
                            /// </summary>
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
                                    // The alias switch only.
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
                                    // Adds an empty filter before the builder.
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
                                public static new string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    // Sums the per-payment TTC expression, taken without alias,
                                    // over payments linked to the lease's rents through Id_Ref,
                                    // keeping only type ExpensesProvisions. The WHERE tests
                                    // PAYMENT columns, so a rent without a payment drops out
                                    // despite the LEFT JOIN. SUM over no rows is NULL, and
                                    // COALESCE makes it 0, so this part adds no NULL to the
                                    // combined total.
                                    string paymentExpression = "COALESCE((SELECT SUM(" + Expression.Payment.TotalTTC.ToString(false) + ") FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] WHERE [PAYMENT].[Id_Lease] = [LEASE].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression + "), 0)";
                                    // This part builds its own SELECT rather than going through a
                                    // shared sum builder, and adds its alias only when _Alias is
                                    // true.
                                    return paymentExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as RentExpensePartPaymentTotalTTC") : "");
                                }
                            }
                        }
                        #endregion == RentExpensePart ========
                    }
                    #endregion == Payment ========

                    #region == ToAdjust ========
                    /// <summary>
                    /// Classe des dépense à régularisés TTC.
                    /// </summary>
                    public partial class ToAdjust
                    {
                        #region == Expense ========
                        /// <summary>
                        /// Classe des montants des frais TTC à régulariser.
                        /// </summary>
                        public class TotalTTC
                        {
                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(DateTime _FirstDate, DateTime _LastDate)
                            {
                                // Defaults: alias on with an empty name. Both dates are required
                                // in every form.
                                return ToString(true, "", _FirstDate, _LastDate);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, DateTime _FirstDate, DateTime _LastDate)
                            {
                                // The alias switch only, with both dates passed through.
                                return ToString(_Alias, "", _FirstDate, _LastDate);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(string _AliasName, DateTime _FirstDate, DateTime _LastDate)
                            {
                                // A custom name with the alias on.
                                return ToString(true, _AliasName, _FirstDate, _LastDate);
                            }

                            /// <summary>
                            /// String sql.
                            /// </summary>
                            public static new string ToString(bool _Alias, string _AliasName, DateTime _FirstDate, DateTime _LastDate)
                            {
                                // Keeps the lease's expenses whose Id_ExpenseAdjustement is -1 and
                                // whose ExpenseDate lies in the range, both ends included by >=
                                // and <=. The date tests come from the SQLite date helper's
                                // CompareExpression, which gets the column, the operator and the
                                // DateTime. If _FirstDate is after _LastDate, no date is both >=
                                // the first and <= the last, so the total comes from no rows.
                                // Example: 1 January to 31 December of one year keeps expenses
                                // dated on either of those days and every day between.
                                string expExpression = "FROM [EXPENSES] WHERE [EXPENSES].[Id_Lease] = [LEASE].[Id] AND [EXPENSES].[Id_ExpenseAdjustement]=-1 " +
                                                                     "AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSES].[ExpenseDate]", ">=", _FirstDate) + " " +
                                                                     "AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSES].[ExpenseDate]", "<=", _LastDate);
                                // The alias text is made only when _Alias is true, with the
                                // default name ExpenseToAdjustTotalTTC; the tail goes to the
                                // shared expenses TTC sum builder with the trailing true.
                                return Sql.Expression.Expenses.TotalTTC.Sum.ToString(_Alias, (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseToAdjustTotalTTC") : ""), expExpression, true);
                            }
                        }
                        #endregion == Expense ========

                        #region == Payment ========
                        /// <summary>
                        /// Classe des montants des frais TTC - paiements.
                        /// </summary>
                        public partial class Payment
                        {
                            /// <summary>
                            /// Classe des montants des frais TTC - paiements.
                            /// </summary>
                            public partial class TotalTTC
                            {
                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(DateTime _FirstDate, DateTime _LastDate)
                                {
                                    // These payment overloads fill in alias on and an empty name,
                                    // then forward to the (bool, string, DateTime, DateTime) form
                                    // with both dates unchanged.
                                    return ToString(true, "", _FirstDate, _LastDate);
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(bool _Alias, DateTime _FirstDate, DateTime _LastDate)
                                {
                                    // The alias switch only, with both dates passed through.
                                    return ToString(_Alias, "", _FirstDate, _LastDate);
                                }

                                /// <summary>
                                /// String sql.
                                /// </summary>
                                public static new string ToString(string _AliasName, DateTime _FirstDate, DateTime _LastDate)
                                {
                                    // A custom name with the alias on and both dates passed
                                    // through.
                                    return ToString(true, _AliasName, _FirstDate, _LastDate);
                                }
                            }
                        }
                        #endregion == Payment ========
                    }
                    #endregion == ToAdjust ========
                }
            }
        }
    }
}
