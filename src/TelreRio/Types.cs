/*
 * Holds enums for rent lock state, expense state and period. It also holds French label functions
 * for the first two. In both label functions, None maps to "Tout". Period has no label function
 * here.
 */
namespace TelreRio
{
    public class Types
    {
        public class Rent
        {
            public enum State
            {
                None = 0,
                Locked = 1,
                UnLocked = 2
            }

            /// <summary>
            /// Maps each state to its label. A value outside the enum matches no case and returns
            /// an empty string.
            /// </summary>
            public static string ToString(State AType)
            {
                string ReturnValue = string.Empty;

                switch (AType)
                {
                    case State.None:
                        ReturnValue = "Tout";
                        break;
                    case State.Locked:
                        ReturnValue = "Clôturé";
                        break;
                    case State.UnLocked:
                        ReturnValue = "Non clôturé";
                        break;
                }
                return ReturnValue;
            }
        }

        public enum ExpenseState
        {
            None = 0,
            Paid = 1,
            Adjusted = 2,
            Payable = 3
        }

        public enum Period
        {
            None = 0,
            Dayly = 1,
            Monthly = 2,
            Quarterly = 3,
            Yearly = 4
        }

        /// <summary>
        /// Sits on Types itself, not inside a nested class, so callers write Types.ToString(state).
        /// Values outside the enum return an empty string.
        /// </summary>
        public static string ToString(ExpenseState AType)
        {
            string ReturnValue = string.Empty;

            switch (AType)
            {
                case ExpenseState.None:
                    ReturnValue = "Tout";
                    break;
                case ExpenseState.Paid:
                    ReturnValue = "Payées";
                    break;
                case ExpenseState.Adjusted:
                    ReturnValue = "Régularisées";
                    break;
                case ExpenseState.Payable:
                    ReturnValue = "A Traiter";
                    break;
            }
            return ReturnValue;
        }

    }
}
