/*
 * Converts a class name string into a fixed integer tag through a single static lookup that keeps
 * no state.
 */
namespace TelreRio
{
    public class Tag
    {
        /// <summary>
        /// Matching is exact and case-sensitive: the ten names from Owner to Contract map to 1
        /// through 10 in the listed order, and the digit strings "11" to "15" map to their own
        /// values. Any other input, including null or "owner", returns 0, so 0 means no match.
        /// </summary>
        public static int Get(string AClassStr)
        {
            int Result = 0;

            switch (AClassStr)
            {
                case "Owner":
                    Result = 1;
                    break;
                case "Tenant":
                    Result = 2;
                    break;
                case "Property":
                    Result = 3;
                    break;
                case "Inventory":
                    Result = 4;
                    break;
                case "Lease":
                    Result = 5;
                    break;
                case "Rent":
                    Result = 6;
                    break;
                case "Guarantee":
                    Result = 7;
                    break;
                case "Deposit":
                    Result = 8;
                    break;
                case "Expense":
                    Result = 9;
                    break;
                case "Contract":
                    Result = 10;
                    break;
                case "11":
                    Result = 11;
                    break;
                case "12":
                    Result = 12;
                    break;
                case "13":
                    Result = 13;
                    break;
                case "14":
                    Result = 14;
                    break;
                case "15":
                    Result = 15;
                    break;
            }

            return Result;
        }
    }
}
