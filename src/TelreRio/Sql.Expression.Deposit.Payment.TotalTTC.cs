/*
 * Renders a correlated subquery that sums the positive PAYMENT amounts of type 5 linked through
 * Id_Ref to the current [DEPOSIT] row. It falls back to 0.00 when no row matches and rounds to two
 * decimals.
 */
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Deposit
            {
                public partial class Payment
                {
                    public partial class TotalTTC
                    {
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            return "ROUND(COALESCE((SELECT SUM([PAYMENT].[Amount]) FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [DEPOSIT].[Id] AND [PAYMENT].[PaymentType]=5 AND [PAYMENT].[Amount] > 0), 0.00),2)" + (_Alias ? _AliasName != string.Empty ? " as " + _AliasName : " as DepositPaymentTotalTTC" : "");
                        }
                    }
                }
            }
        }
    }
}
