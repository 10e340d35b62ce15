/*
 * Extends CommonLib.Culture with a Currency helper that returns the open file's singular and
 * plural currency names as a two-element array.
 */
using System;

namespace TelreRio
{
    public class Culture : CommonLib.Culture
    {
        public class Currency
        {
            public static string[] Get()
            {
                return new string[] { Properties.Currency.Single.Get(), Properties.Currency.Plural.Get() };
            }
        }
    }
}
