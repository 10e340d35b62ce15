/*
 * Supplies the SELECT list and FROM clause for listing expense adjustments together with lease,
 * property and owner data. Select mixes plain columns with computed expressions, each under its
 * default alias: totals, balance, and the first and last expense and advance payment dates. Those
 * expressions correlate on [EXPENSESADJUSTEMENT], so Select is meant to be followed by this From.
 */
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Expenses
            {
                public partial class Adjustement
                {
                    public class Command
                    {
                        public class Select
                        {
                            public static string ToString()
                            {
                                // DISTINCT removes identical rows that the tenant joins in From
                                // can repeat. The tenant description receives '; ' and
                                // [EXPENSESADJUSTEMENT].[AdjustementDate] as arguments. The list
                                // has no FROM of its own, so it is joined to From with a space.
                                return "SELECT DISTINCT [EXPENSESADJUSTEMENT].[Id], [EXPENSESADJUSTEMENT].[Id_File], [EXPENSESADJUSTEMENT].[Id_Lease], [EXPENSESADJUSTEMENT].[DueDate], [EXPENSESADJUSTEMENT].[CallDate], [EXPENSESADJUSTEMENT].[AdjustementDate], [EXPENSESADJUSTEMENT].[Title], [EXPENSESADJUSTEMENT].[Amount], [EXPENSESADJUSTEMENT].[Comment], " + Sql.Expression.Property.Desc.ToString() + ", " + Sql.Expression.Lease.Tenant.Desc.ToString(true,"","; ","[EXPENSESADJUSTEMENT].[AdjustementDate]") + ", " + Sql.Expression.Owner.Desc.ToString() + ", " + Sql.Expression.Expenses.Adjustement.TotalTTC.ToString() + ", " + Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString() + ", " + Sql.Expression.Expenses.Adjustement.Balance.ToString() + ", " + Sql.Expression.Expenses.Adjustement.Detail.Expenses.FirstDate.ToString() + ", " + Sql.Expression.Expenses.Adjustement.Detail.Expenses.LastDate.ToString() + ", " + Sql.Expression.Expenses.Adjustement.Detail.AdvancePayment.FirstDate.ToString() + ", " + Sql.Expression.Expenses.Adjustement.Detail.AdvancePayment.LastDate.ToString() + ", " + Sql.Expression.Expenses.Adjustement.BeginDate.ToString();
                            }
                        }

                        public class From
                        {
                            public static string ToString()
                            {
                                return ToString(true);
                            }

                            /// <summary>
                            /// Passing false drops the tenant joins, which keeps each adjustment on
                            /// a single row so that sums over it are not multiplied. The trailing
                            /// space lets a WHERE clause be appended directly.
                            /// </summary>
                            public static string ToString(bool _WithTenant)
                            {
                                // Every join is a LEFT JOIN, so an adjustment without a lease,
                                // property or owner still appears, with NULLs in those columns.
                                // PROPERTY joins through LEASE and OWNER through PROPERTY, so this
                                // order must stay.
                                return "FROM [EXPENSESADJUSTEMENT] LEFT JOIN LEASE ON [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id] " + (_WithTenant ? "LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] " : "") + "LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id] ";
                            }
                        }
                    }
                }
            }
        }
    }
}
