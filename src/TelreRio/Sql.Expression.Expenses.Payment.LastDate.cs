/*
 * Renders a correlated subquery for the latest PaymentDate among PAYMENT rows tied by Id_Ref to
 * the current [EXPENSES] row and carrying the expense payment type. It defaults to the current
 * time through datetime() when no such row exists.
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
                    public class LastDate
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
                            // The payment type is the integer of Operation.Type.Item.Expenses,
                            // written in as a literal. With _Alias true, an empty name gives ' as
                            // ExpensesPaymentLastDate'. State reads this date only when the
                            // payment sum is positive.
                            return "COALESCE((SELECT MAX([PAYMENT].[PaymentDate]) FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [EXPENSES].[Id] AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + "), datetime())" + (_Alias ? _AliasName != string.Empty ? " as " + _AliasName : " as ExpensesPaymentLastDate" : "");
                        }
                    }
                }
            }
        }
    }
}
