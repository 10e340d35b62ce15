/*
 * Supplies the SELECT list and FROM clause used to list expenses with their type, adjustment,
 * lease, property, owner and payment figures. Select ends after its last column and From begins
 * with FROM, so the two are joined with a space and followed by any WHERE.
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
                public class Command
                {
                    public class Select
                    {
                        public static string ToString()
                        {
                            // The type label joins code and title with ' - ' through the ||
                            // operator. The adjustment date and code come from the joined
                            // [EXPENSESADJUSTEMENT], so they are NULL for an expense without a
                            // matching adjustment.
                            return  "SELECT DISTINCT [EXPENSES].[Id], [EXPENSES].[Id_File], [EXPENSES].[Id_Lease], [EXPENSES].[Id_ExpenseType], [EXPENSES].[Id_ExpenseAdjustement], [EXPENSES].[ExpenseDate], [EXPENSES].[Amount], [EXPENSES].[ExpenseRef],  [EXPENSES].[Title], [EXPENSESTYPE].[Code] || ' - ' || [EXPENSESTYPE].[Title] as ExpenseType, [EXPENSESADJUSTEMENT].[AdjustementDate] as ExpenseAdjustementDate, [EXPENSESADJUSTEMENT].[Code] as ExpenseAdjustementCode, [EXPENSES].[Comment], " + Sql.Expression.Property.Desc.ToString() + ", " + Sql.Expression.Lease.Tenant.Desc.ToString(true,"","; ","[EXPENSES].[ExpenseDate]") + ", " + Sql.Expression.Owner.Desc.ToString() + ", " + Sql.Expression.Expenses.TotalTTC.ToString() + ", " + Sql.Expression.Expenses.Payment.TotalTTC.ToString() + ", " + Sql.Expression.Expenses.Payment.LastDate.ToString() + ", " + Sql.Expression.Expenses.Balance.ToString() + ", " + Sql.Expression.Expenses.TotalToPay.ToString();
                        }
                    }

                    public class From
                    {
                        public static string ToString()
                        {
                            return ToString(true);
                        }

                        public static string ToString(bool _WithTenant)
                        {
                            // The tenant joins appear only when _WithTenant is true. The text ends
                            // without a trailing space, so anything appended must begin with one,
                            // as the aggregate's ' WHERE' does.
                            return "FROM [EXPENSES] LEFT JOIN LEASE ON [EXPENSES].[Id_Lease] = [LEASE].[Id] "+(_WithTenant ? "LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " : "") + (_WithTenant ? "LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] " :"")+"LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id] LEFT JOIN EXPENSESTYPE ON [EXPENSES].[Id_ExpenseType] = [EXPENSESTYPE].[Id] LEFT JOIN EXPENSESADJUSTEMENT ON [EXPENSES].[Id_ExpenseAdjustement] = [EXPENSESADJUSTEMENT].[Id]";
                        }
                    }
                }
            }
        }
    }
}
