// CommonLib.Culture: the currency symbol of the open file and the format strings that show
// amounts the French way ("1 234,50 €"), with the current culture's separators.
namespace CommonLib
{
    /// <summary>
    /// Not static so that a program class may derive from it and reach Format and
    /// CurrencySymbolString through its own name.
    /// </summary>
    public class Culture
    {
        /// <summary>
        /// Symbol written after every amount; empty while no file is open.
        /// </summary>
        public static string CurrencySymbolString = "";

        public class Format
        {
            //---------------------------------------------------------
            /// <summary>
            /// Format string for decimal.ToString(): thousands grouped, two decimals, then a space
            /// and the currency symbol, e.g. 1234.5 gives "1 234,50 €" in French. With no symbol
            /// the amount is written alone.
            /// </summary>
            public static string CurrencyString()
            //---------------------------------------------------------
            {
                string Symbol = (CurrencySymbolString ?? "").Replace("'", "");
                return Symbol == "" ? "#,##0.00" : "#,##0.00 '" + Symbol + "'";
            }
        }
    }
}
