/*
 * Defines kinds of money operation as fixed enum numbers with French display labels. Value 1 is
 * unused. Guarantee's 5 matches the PaymentType that deposit code filters PAYMENT rows by, so
 * renumbering would break those queries.
 */
using System;

namespace TelreRio
{
    public class Operation
    {
        public class Type
        {
            public enum Item
            {
                None = 0,
                Rent = 2,
                Subsidy = 3,
                ExpensesAdjustement = 4,
                Guarantee = 5,
                Expenses = 6,
                ExpensesProvisions = 7
            }

            /// <summary>
            /// Maps each kind to its label. None maps to an empty string. A value outside the enum,
            /// such as (Item)1, matches no case and also returns an empty string.
            /// </summary>
            public static string ToString(Type.Item AType)
            {
                string ReturnValue = string.Empty;

                switch (AType)
                {
                    case Operation.Type.Item.None:
                        ReturnValue = "";
                        break;
                    case Operation.Type.Item.Rent:
                        ReturnValue = "Loyer";
                        break;
                    case Operation.Type.Item.Subsidy:
                        ReturnValue = "Allocation CAF";
                        break;
                    case Operation.Type.Item.Guarantee:
                        ReturnValue = "Dépôt de garantie";
                        break;
                    case Operation.Type.Item.ExpensesAdjustement:
                        ReturnValue = "Régularisation charges";
                        break;
                    case Operation.Type.Item.Expenses:
                        ReturnValue = "Charges";
                        break;
                    case Operation.Type.Item.ExpensesProvisions:
                        ReturnValue = "Provisions sur charges";
                        break;
                }
                return ReturnValue;
            }
        }
    }
}
