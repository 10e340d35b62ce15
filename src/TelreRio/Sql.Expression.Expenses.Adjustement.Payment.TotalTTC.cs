/*
 * Renders a correlated subquery summing every PAYMENT amount whose Id_Ref is the current
 * [EXPENSESADJUSTEMENT].[Id] and whose PaymentType equals the integer of
 * Operation.Type.Item.ExpensesAdjustement. It gives 0.00 when nothing matches and rounds to two
 * places. Balance and TotalToPay both embed it unaliased.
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
                public partial class Adjustement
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
                                // The type value is converted to its integer and written into the
                                // SQL as a literal when the text is built. Unlike the deposit
                                // payment sums, no sign filter is applied, so negative amounts
                                // reduce the total.
                                return "ROUND(COALESCE((SELECT SUM([PAYMENT].[Amount]) FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [EXPENSESADJUSTEMENT].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + "), 0.00),2)" + (_Alias ? _AliasName != string.Empty ? " as " + _AliasName : " as ExpenseAdjustementPaymentTotalTTC" : "");
                            }
                        }
                    }
                }
            }
        }
    }
}
