/*
 * Renders a correlated subquery that sums the negative PAYMENT amounts of type 5 tied by Id_Ref to
 * the current [DEPOSIT] row, so the result is zero or below. No matching rows give 0.00, and the
 * sum is rounded to two places.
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
                public partial class Refund
                {
                    public class Payment
                    {
                        public class TotalTTC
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
                                // With _Alias true, an empty name yields ' as
                                // DepositRefundPaymentTotalTTC' and a name such as 'R' yields ' as
                                // R'. With _Alias false nothing is appended.
                                return "ROUND(COALESCE((SELECT SUM([PAYMENT].[Amount]) FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [DEPOSIT].[Id] AND [PAYMENT].[PaymentType]=5 AND [PAYMENT].[Amount] < 0), 0.00),2)" + (_Alias ? _AliasName != string.Empty ? " as " + _AliasName : " as DepositRefundPaymentTotalTTC" : "");
                            }
                        }
                    }
                }
            }
        }
    }
}
