/*
 * Declares an empty Count class under Expenses.Aggregate; it has no members and produces no SQL.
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
                public partial class Aggregate
                {
                    public class Count
                    {
                    }
                }
            }
        }
    }
}
