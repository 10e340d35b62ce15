/*
 * Supplies the SELECT list and FROM clause for listing payments with lease, property, owner and
 * tenant data. Select ends after its last column and From starts with FROM, so the pieces are
 * joined with a space.
 */
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Payment
            {
                public class Command
                {
                    public class Select
                    {
                        public static string ToString()
                        {
                            // DISTINCT drops identical rows that the tenant joins can repeat. The
                            // tenant description gets '; ' and [PAYMENT].[PaymentDate] as its last
                            // arguments.
                            return "SELECT DISTINCT [PAYMENT].[Id], [PAYMENT].[Id_File], [PAYMENT].[Id_Lease], [PAYMENT].[Id_Ref], [PAYMENT].[PaymentDate], [PAYMENT].[Amount], [PAYMENT].[PaymentType], [PAYMENT].[MethodOfPayment], [PAYMENT].[PaymentRef], [PAYMENT].[Title], [PAYMENT].[Comment], " + Sql.Expression.Property.Desc.ToString() + ", " + Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[PAYMENT].[PaymentDate]")+ ", " + Sql.Expression.Owner.Desc.ToString() + ", " + Sql.Expression.Payment.TotalTTC.ToString();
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
                            // _WithTenant false omits both tenant joins. Every join is a LEFT
                            // JOIN, so a payment without a lease keeps its row, with NULL lease,
                            // property and owner columns.
                            return "FROM [PAYMENT] LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] "+(_WithTenant ? "LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " : "") + (_WithTenant ? "LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] " :"")+"LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]";
                        }
                    }
                }
            }
        }
    }
}
