/*
 * Produces the earliest advance payment date of the current expense adjustment. It hands a PAYMENT
 * FROM/WHERE tail, correlated on [PAYMENT].[Id_Adjustement], to the general
 * Sql.Expression.Payment.FirstDate builder. The short overloads default to an alias with an empty
 * name.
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
                    public partial class Detail
                    {
                        public partial class AdvancePayment
                        {
                            /// <summary>
                            /// Stateless holder of static overloads; every form ends in the
                            /// two-argument one below.
                            /// </summary>
                            public class FirstDate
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

                                /// <summary>
                                /// When _Alias is true, the default text ' as
                                /// ExpenseAdjustementAdvancePaymentFirstDate' goes to Sql.Alias
                                /// together with the caller's name. That result is passed on as the
                                /// alias name, and the last argument is always true.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName)
                                {

                                    // The tail begins at FROM and keeps only PAYMENT rows whose
                                    // Id_Adjustement equals the outer [EXPENSESADJUSTEMENT].[Id].
                                    // The expression therefore resolves only inside a query that
                                    // exposes that table.
                                    string _SubQuery = "FROM [PAYMENT] WHERE [PAYMENT].[Id_Adjustement]=[EXPENSESADJUSTEMENT].[Id]";

                                    // Obligation de transmettre une chaine Alias VIDE si _Alias == false
                                    return Sql.Expression.Payment.FirstDate.ToString(_Alias, _Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementAdvancePaymentFirstDate") : "", _SubQuery, true);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
