// CommonLib.DatesTimes: calendar helpers of the rent calls and index revaluations: quarters,
// first and last days, French month names and dates typed "dd/MM/yyyy".
using System;
using System.Globalization;

namespace CommonLib
{
    public static class DatesTimes
    {
        static readonly CultureInfo French = new CultureInfo("fr-FR");

        //---------------------------------------------------------
        /// <summary>
        /// Quarter (1 to 4) of a date.
        /// </summary>
        public static int GetQuarter(DateTime _Date)
        //---------------------------------------------------------
        {
            return GetQuarter(_Date.Month);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Quarter (1 to 4) of a month number: May (5) is in the 2nd quarter.
        /// </summary>
        public static int GetQuarter(int _Month)
        //---------------------------------------------------------
        {
            return (_Month - 1) / 3 + 1;
        }

        //---------------------------------------------------------
        /// <summary>
        /// First month of a quarter: 2 gives April (4).
        /// </summary>
        public static int GetFirstMonthOfQuarter(int _Quarter)
        //---------------------------------------------------------
        {
            return (_Quarter - 1) * 3 + 1;
        }

        //---------------------------------------------------------
        public static DateTime GetFirstDayOfQuarter(DateTime _Date)
        //---------------------------------------------------------
        {
            return new DateTime(_Date.Year, GetFirstMonthOfQuarter(GetQuarter(_Date)), 1);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Last day of the date's quarter, at midnight: 2024-05-10 gives 2024-06-30.
        /// </summary>
        public static DateTime GetLastDayOfQuarter(DateTime _Date)
        //---------------------------------------------------------
        {
            return GetFirstDayOfQuarter(_Date).AddMonths(3).AddDays(-1);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Number of quarters from the first quarter to the second: 4th quarter 2023 to 2nd
        /// quarter 2024 gives 2; negative when the second comes first.
        /// </summary>
        public static int GetQuarterGap(int _Quarter1, int _Year1, int _Quarter2, int _Year2)
        //---------------------------------------------------------
        {
            return (_Year2 * 4 + _Quarter2) - (_Year1 * 4 + _Quarter1);
        }

        //---------------------------------------------------------
        public static DateTime GetFirstDayOfYear(int _Year)
        //---------------------------------------------------------
        {
            return new DateTime(_Year, 1, 1);
        }

        //---------------------------------------------------------
        public static DateTime GetLastDayOfYear(int _Year)
        //---------------------------------------------------------
        {
            return new DateTime(_Year, 12, 31);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Last day of the date's month, at midnight.
        /// </summary>
        public static DateTime GetLastDayOfMonth(DateTime _Date)
        //---------------------------------------------------------
        {
            return GetLastDayOfMonth(_Date.Month, _Date.Year);
        }

        //---------------------------------------------------------
        public static DateTime GetLastDayOfMonth(int _Month, int _Year)
        //---------------------------------------------------------
        {
            return new DateTime(_Year, _Month, DateTime.DaysInMonth(_Year, _Month));
        }

        //---------------------------------------------------------
        /// <summary>
        /// French name of a month (1 to 12) as written in a period ("quittance de janvier"):
        /// _Format 0 gives the full name ("janvier"), any other the short one ("janv.").
        /// </summary>
        public static string GetMonthStr(int _Month, int _Format)
        //---------------------------------------------------------
        {
            return _Format == 0 ? French.DateTimeFormat.GetMonthName(_Month) : French.DateTimeFormat.GetAbbreviatedMonthName(_Month);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Date written "dd/MM/yyyy" (day first, as in France), at midnight.
        /// </summary>
        public static DateTime StringToShortDate(string _Date)
        //---------------------------------------------------------
        {
            return DateTime.ParseExact(_Date.Trim(), new string[] { "dd/MM/yyyy", "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        //---------------------------------------------------------
        public static DateTime WithoutTime(DateTime _Date)
        //---------------------------------------------------------
        {
            return _Date.Date;
        }

        public static class Quarter
        {
            //---------------------------------------------------------
            /// <summary>
            /// "1er trimestre", "2ème trimestre", ...
            /// </summary>
            public static string FromInt(int _Quarter)
            //---------------------------------------------------------
            {
                return _Quarter.ToString() + (_Quarter == 1 ? "er" : "ème") + " trimestre";
            }

            //---------------------------------------------------------
            /// <summary>
            /// "1er trimestre 2024", "3ème trimestre 2023", ...
            /// </summary>
            public static string ToString(int _Quarter, int _Year)
            //---------------------------------------------------------
            {
                return FromInt(_Quarter) + " " + _Year.ToString();
            }
        }
    }
}
