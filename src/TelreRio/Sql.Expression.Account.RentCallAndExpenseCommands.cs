/*
 * Builds SQLite query text for three tenant ledgers: rent calls with their payments, expenses with
 * their payments, and expense adjustments with their payments. Each method writes one SELECT per
 * kind of movement and joins them with UNION. Every branch yields the same seven columns
 * (Add_Date, Mod_Date, OperationDate, OperationRef, OperationDebit, OperationCredit,
 * OperationTitle), with debits as negative numbers and credits as positive ones. The caller's
 * filter is spliced into every branch, and a filter that names a tenant id adds a clause matching
 * tenancy dates to each movement. An optional ORDER BY sorts the combined result.
 */
using DataBaseLib;
using System;

namespace TelreRio
{
    /// <summary>
    /// Classe 'Sql'
    /// </summary>
    partial class Sql
    {
        /// <summary>
        /// Classe 'Expression'
        /// </summary>
        public partial class Expression
        {
            /// <summary>
            /// Classe 'Account'
            /// </summary>
            public partial class Account
            {
                /// <summary>
                /// Classe 'Rent'
                /// </summary>
                public partial class Rent
                {
                    /// <summary>
                    /// Classe 'Call'
                    /// </summary>
                    public partial class Call
                    {
                        /// <summary>
                        /// Classe 'Command'
                        /// </summary>
                        public class Command
                        {
                            /// <summary>
                            /// Méthode 'ToString'
                            /// </summary>
                            public static string ToString(string _Where, bool _Sorted)
                            {
                                // _Where is inserted verbatim after WHERE in all three branches,
                                // so it may only reference tables joined in every one of them,
                                // which here are LEASE and LEASETENANTSLIST; a condition on [RENT]
                                // would fail in the third branch, which reads PAYMENT without
                                // RENT.
                                string lsSql = "";
                                // Title of a rent call row: fixed label, month name built by the
                                // DataBaseLib helper, year, and period bounds formatted
                                // day/month/year. The notice number is appended only when the
                                // trimmed Code is non-empty; a NULL Code makes the comparison
                                // NULL, so the ELSE adds nothing. Doubled quotes escape the
                                // apostrophe in SQL.
                                string lsTitle = "'Appel de loyer - ' || " + DataBaseLib.Sql.SQLite.Date.Month.Name("[RENT].[MonthPeriod]") + " || ' ' || [RENT].[YearPeriod] || ' - Période du ' || strftime('%d/%m/%Y', [RENT].[BeginDate]) || ' au ' || strftime('%d/%m/%Y', [RENT].[EndDate]) || (CASE WHEN Trim([RENT].[Code])!='' THEN ' (Avis d''échéance n°' || [RENT].[Code] || ')' ELSE '' END)";
                                // Payment rows are labelled by method of payment; in SQLite,
                                // concatenating a NULL method makes the whole label NULL.
                                string lsOperationRefType = "'Paiement (' || [PAYMENT].[MethodOfPayment] || ')'";

                                // First branch: one row per rent call, dated by CallDate, with the
                                // TotalTTC expression negated so the call is a debit, e.g. a total
                                // of 650 becomes -650 with a credit of 0.
                                lsSql += "SELECT DISTINCT [RENT].[Add_Date] as Add_Date, [RENT].[Mod_Date] as Mod_Date, [RENT].[CallDate] as OperationDate, 'Avis d''échéance' as OperationRef, (" + Sql.Expression.Rent.Call.TotalTTC.ToString(false) + " * -1) " + " as OperationDebit, 0 " + " as OperationCredit, " + lsTitle + " as OperationTitle FROM [RENT] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " ";

                                // The tenant clause is added only when _Where contains this exact
                                // text, so the match depends on case and spacing:
                                // "[LEASETENANTSLIST].[Id_Tenant]=7" triggers it,
                                // "[LEASETENANTSLIST].[Id_Tenant] = 7" does not. It keeps tenancy
                                // rows with no exit date, or whose enter and exit dates enclose
                                // the rent period start.
                                if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                    lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[RENT].[BeginDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[RENT].[BeginDate]", false) + ")) ";

                                // Second branch: payments tied to a rent through Id_Ref, limited
                                // to rent, subsidy and expense-provision types, whose enum values
                                // are written as integer literals. Although RENT is left-joined to
                                // PAYMENT, rents without a payment drop out because their NULL
                                // PaymentType fails the type test. A negative amount goes to
                                // debit, a positive one to credit: -40 gives debit -40 and credit
                                // 0.00, and 0 gives 0.00 in both.
                                lsSql += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, " + lsOperationRefType + " as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title] " + " as OperationTitle FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + ") ";
                                // Same tenant window as above, tested against the payment date
                                // instead of the rent period start.
                                if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                    lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + ")) ";

                                // Third branch: payments with Id_Ref equal to -1, read from
                                // PAYMENT without joining RENT and without a payment-type filter.
                                lsSql += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, " + lsOperationRefType + " as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title] " + " as OperationTitle FROM [PAYMENT] LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND ([PAYMENT].[Id_Ref]=-1) ";
                                if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                    lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + ")) ";

                                // The ORDER BY follows the last branch, so it sorts the whole
                                // UNION by column alias; because UNION drops duplicates, rows
                                // equal in all seven columns appear once.
                                if (_Sorted)
                                    lsSql += " ORDER BY OperationDate, Add_Date, Mod_Date";

                                return lsSql;

                            }
                        }
                    }
                }

                /// <summary>
                /// Classe 'Expense'
                /// </summary>
                public partial class Expense
                {
                    /// <summary>
                    /// Classe 'Command'
                    /// </summary>
                    public class Command
                    {
                        /// <summary>
                        /// Méthode 'ToString'
                        /// </summary>
                        public static string ToString(string _Where, bool _OperationDateSorted, bool _IncludeRentExpensePartPayment)
                        {
                            // As in the rent ledger, _Where goes into every branch, and the only
                            // joined tables they share are LEASE and LEASETENANTSLIST.
                            string lsSql = "";
                            // Labels for the expense row and the three payment kinds, built in SQL
                            // from the expense type code or the method of payment.
                            string lsOperationRefType = "'Charges (' || [EXPENSESTYPE].[Code] || ')'";
                            string strOperationRefType2 = "'Paiement - charges (' || [PAYMENT].[MethodOfPayment] || ')'";
                            string strOperationRefType3 = "'Paiement - régul. charges (' || [PAYMENT].[MethodOfPayment] || ')'";
                            string strOperationRefType4 = "'Paiement - charges dans loyer (' || [PAYMENT].[MethodOfPayment] || ')'";

                            // First branch: each expense as a debit, its amount negated (80
                            // becomes -80), titled with the expense type code and title. When no
                            // EXPENSESTYPE row matches, the left join leaves its columns NULL,
                            // which makes the concatenated label and title NULL.
                            lsSql += "SELECT DISTINCT [EXPENSES].[Add_Date] as Add_Date, [EXPENSES].[Mod_Date] as Mod_Date, [EXPENSES].[ExpenseDate] as OperationDate, " + lsOperationRefType + " as OperationRef, [EXPENSES].[Amount] * -1 " + " as OperationDebit, 0 " + " as OperationCredit, [EXPENSESTYPE].[Code] || ' - ' || [EXPENSESTYPE].[Title] as OperationTitle FROM [EXPENSES] LEFT JOIN EXPENSESTYPE ON [EXPENSES].[Id_ExpenseType] = [EXPENSESTYPE].[Id] LEFT JOIN LEASE ON [EXPENSES].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " ";

                            // Tenant window tested against the expense date.
                            if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[EXPENSES].[ExpenseDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[EXPENSES].[ExpenseDate]", false) + ")) ";

                            // Second branch: payments of the Expenses type, split into debit or
                            // credit by sign as in the rent ledger.
                            lsSql += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, " + strOperationRefType2 + " as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title] " + " as OperationTitle FROM PAYMENT LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + ") ";
                            if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + ")) ";

                            // Third branch: payments of the expense-adjustment type, labelled
                            // apart from plain expense payments.
                            lsSql += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, " + strOperationRefType3 + " as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title] " + " as OperationTitle FROM PAYMENT LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + ") ";
                            if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + ")) ";

                            // When requested, adds expense-provision payments attached to rents
                            // through Id_Ref; rents without such a payment are removed by the type
                            // test in WHERE.
                            if (_IncludeRentExpensePartPayment)
                            {
                                lsSql += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, " + strOperationRefType4 + " as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title] " + " as OperationTitle FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString();
                            }
                            // Sorting applies to the combined result, including the optional
                            // fourth branch.
                            if (_OperationDateSorted)
                                lsSql += " ORDER BY OperationDate, Add_Date, Mod_Date";

                            return lsSql;

                        }
                    }


                    /// <summary>
                    /// Classe 'Adjustement'
                    /// </summary>
                    public partial class Adjustement
                    {
                        /// <summary>
                        /// Classe 'Command'
                        /// </summary>
                        public class Command
                        {
                            /// <summary>
                            /// Méthode 'ToString'
                            /// </summary>
                            public static string ToString(string _Where, bool _Sorted)
                            {
                                // _Where is shared by both branches, whose common joined tables
                                // are LEASE and LEASETENANTSLIST.
                                string lsSql = "";
                                // Adjustment title spans BeginDate to AdjustementDate, with the
                                // notice number appended only for a non-empty trimmed Code.
                                string lsTitle = "'Régularisation de charges - Période du ' || strftime('%d/%m/%Y', [EXPENSESADJUSTEMENT].[BeginDate]) || ' au ' || strftime('%d/%m/%Y', [EXPENSESADJUSTEMENT].[AdjustementDate]) || (CASE WHEN Trim([EXPENSESADJUSTEMENT].[Code])!='' THEN ' (Avis d''échéance n°' || [EXPENSESADJUSTEMENT].[Code] || ')' ELSE '' END)";
                                string lsOperationRefType = "'Paiement - régul. charges (' || [PAYMENT].[MethodOfPayment] || ')'";

                                // First branch: one row per adjustment notice, dated by CallDate.
                                // The sign of the TotalTTC expression picks the column and is then
                                // flipped: a total of 120 gives debit -120 and credit 0.00, -30
                                // gives debit 0.00 and credit 30, and 0 gives 0.00 in both. The
                                // expression text is inserted four times, once per test and value.
                                lsSql += "SELECT DISTINCT [EXPENSESADJUSTEMENT].[Add_Date] as Add_Date, [EXPENSESADJUSTEMENT].[Mod_Date] as Mod_Date, [EXPENSESADJUSTEMENT].[CallDate] as OperationDate, 'Avis d''échéance' as OperationRef, CASE WHEN " + Sql.Expression.Expenses.Adjustement.TotalTTC.ToString(false) + ">0 THEN (" + Sql.Expression.Expenses.Adjustement.TotalTTC.ToString(false) + "*-1) ELSE 0.00 END as OperationDebit, CASE WHEN " + Sql.Expression.Expenses.Adjustement.TotalTTC.ToString(false) + "<0 THEN (" + Sql.Expression.Expenses.Adjustement.TotalTTC.ToString(false) + "*-1) ELSE 0.00 END as OperationCredit, " + lsTitle + " as OperationTitle FROM [EXPENSESADJUSTEMENT] LEFT JOIN LEASE ON [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " ";
                                // Tenant window tested against the adjustment period start.
                                if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                    lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[EXPENSESADJUSTEMENT].[BeginDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[EXPENSESADJUSTEMENT].[BeginDate]", false) + ")) ";

                                // Second branch: payments of the expense-adjustment type, split by
                                // sign into debit or credit.
                                lsSql += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, " + lsOperationRefType + " as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title]" + " as OperationTitle FROM PAYMENT LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + ") ";
                                if (_Where.IndexOf("[LEASETENANTSLIST].[Id_Tenant]=") != -1)
                                    lsSql += " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[PAYMENT].[PaymentDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[PAYMENT].[PaymentDate]", false) + ")) ";

                                // Sorts the whole UNION by date, then by creation and modification
                                // stamps.
                                if (_Sorted)
                                    lsSql += " ORDER BY OperationDate, Add_Date, Mod_Date";

                                return lsSql;

                            }
                        }
                    }
                }
            }
        }
    }
}
