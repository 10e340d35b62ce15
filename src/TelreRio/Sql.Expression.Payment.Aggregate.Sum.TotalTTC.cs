/*
 * Adds convenience overloads for the payment total aggregate. Each forwards to the three-argument
 * ToString with an alias flag, a name and an optional extra condition.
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
                public partial class Aggregate
                {
                    public partial class Sum
                    {
                        public partial class TotalTTC
                        {
                            public static string ToString()
                            {
                                return TotalTTC.ToString(true, "", "");
                            }

                            public static string ToString(bool _Alias)
                            {
                                return TotalTTC.ToString(_Alias, "", "");
                            }

                            public static string ToString(string _AliasName)
                            {
                                return TotalTTC.ToString(true, _AliasName, "");
                            }

                            public static string ToString(int _Year, int _OwnerId)
                            {
                                // With _OwnerId 7, the condition reads [OWNER].[Id] = 7 AND
                                // strftime('%Y', [PAYMENT].[PaymentDate]) compared with the quoted
                                // year text, and the alias name is YearPaymentTotalTTC.
                                return TotalTTC.ToString(true, "YearPaymentTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString()+ " AND strftime('%Y', [PAYMENT].[PaymentDate])='"+_Year.ToString()+"'");
                            }
                        }
                    }
                }
            }
        }
    }
}
