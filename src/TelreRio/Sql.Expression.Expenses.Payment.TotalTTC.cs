/*
 * Renders a correlated subquery summing the PAYMENT amounts tied by Id_Ref to the current
 * [EXPENSES] row whose PaymentType is the integer of Operation.Type.Item.Expenses. The sum is
 * rounded to two places, with 0.00 when no row matches. Select, Balance, TotalToPay and State
 * embed it.
 */
using System;
using CommonLib;

namespace TelreRio
{
    public partial class Sql
    {
        public partial class Expression
        {
            public partial class Expenses
            {
                public partial class Payment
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
                            // No sign filter is applied, so a negative amount lowers the sum. With
                            // _Alias false, nothing follows the closing parenthesis.
                            return "ROUND(COALESCE((SELECT SUM([PAYMENT].[Amount]) FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [EXPENSES].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + "), 0.00),2)" + (_Alias ? _AliasName != string.Empty ? " as " + _AliasName : " as ExpensesPaymentTotalTTC" : "");
                        }
                    }
                }
            }
        }
    }
}
