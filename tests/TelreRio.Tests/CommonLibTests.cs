// Tests of the CommonLib rules the program's jobs rest on: amounts in French words (leases,
// receipts), the French amount format, quarters and periods of the rent calls, numbers read
// from downloaded index files, file names of reports and the keyword search of the lists.
using System;
using System.Globalization;
using System.Threading;
using CommonLib;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// These are static helpers with no database, so the tests need no setup.
    /// </summary>
    public class CommonLibTests
    {
        /// <summary>
        /// The singular and plural currency names passed to the spelling, which picks one by the
        /// amount.
        /// </summary>
        static readonly string[] Euro = { "euro", "euros" };

        static string Words(decimal _Amount)
        {
            return Numeric.NumberToWords.CurrencyNumberToFrenchWords(_Amount, Euro);
        }

        [Fact]
        public void FrenchNumberSpellingRulesAreKept()
        {
            // 21 and 71 take "et"; 80 takes the plural "vingts", but 81 and 97 join with hyphens
            // and lose the s.
            Assert.Equal("vingt et un euros", Words(21m));
            Assert.Equal("soixante et onze euros", Words(71m));
            Assert.Equal("quatre-vingts euros", Words(80m));
            Assert.Equal("quatre-vingt-un euros", Words(81m));
            Assert.Equal("quatre-vingt-dix-sept euros", Words(97m));
            // "cents" takes its s only when nothing follows: 200 becomes "deux cents", but 201
            // becomes "deux cent un".
            Assert.Equal("deux cents euros", Words(200m));
            Assert.Equal("deux cent un euros", Words(201m));
            // Before "mille", "quatre-vingt" keeps no s, just as "cent" does.
            Assert.Equal("quatre-vingt mille euros", Words(80000m));
            // Round millions take "d'" before the currency name; two becomes the plural "millions"
            // and one stays "un million".
            Assert.Equal("deux millions d'euros", Words(2000000m));
            Assert.Equal("un million d'euros", Numeric.NumberToWords.CurrencyNumberToFrenchWords(1000000m, Euro));
        }

        [Fact]
        public void AmountsAreFormattedTheFrenchWayWithTheFileCurrencySymbol()
        {
            // The thread culture and the static currency symbol are process-wide, so both are
            // saved here and restored in finally for the tests that follow.
            CultureInfo Saved = Thread.CurrentThread.CurrentCulture;
            string SavedSymbol = Culture.CurrencySymbolString;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                // The group separator is read from the culture instead of being typed, so the
                // expected text uses whatever space character fr-FR defines.
                string Group = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

                Culture.CurrencySymbolString = "€";
                // The format gives two decimals after a comma, groups the thousands and puts the
                // symbol after a space; negative amounts keep a leading minus.
                Assert.Equal("1" + Group + "234,50 €", 1234.5m.ToString(Culture.Format.CurrencyString()));
                Assert.Equal("-12,00 €", (-12m).ToString(Culture.Format.CurrencyString()));

                // With an empty symbol the formatted text ends at the number, with no trailing
                // space.
                Culture.CurrencySymbolString = "";
                Assert.Equal("0,00", 0m.ToString(Culture.Format.CurrencyString()));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = Saved;
                Culture.CurrencySymbolString = SavedSymbol;
            }
        }

        [Fact]
        public void QuartersGiveTheRentCallPeriods()
        {
            // Month 5 falls in quarter 2, whose first month is 4; the quarter runs from the first
            // of April to the thirtieth of June.
            Assert.Equal(2, DatesTimes.GetQuarter(new DateTime(2024, 5, 10)));
            Assert.Equal(4, DatesTimes.GetFirstMonthOfQuarter(DatesTimes.GetQuarter(5)));
            Assert.Equal(new DateTime(2024, 4, 1), DatesTimes.GetFirstDayOfQuarter(new DateTime(2024, 5, 10)));
            Assert.Equal(new DateTime(2024, 6, 30), DatesTimes.GetLastDayOfQuarter(new DateTime(2024, 5, 10)));
            // From quarter 4 of one year to quarter 2 of the next there are two steps, 4 to 1 and
            // then 1 to 2, so the gap is 2.
            Assert.Equal(2, DatesTimes.GetQuarterGap(4, 2023, 2, 2024));
            // The first quarter is labelled "1er" and the others "ème"; a label includes the year
            // only when one is given.
            Assert.Equal("1er trimestre 2024", DatesTimes.Quarter.ToString(1, 2024));
            Assert.Equal("3ème trimestre", DatesTimes.Quarter.FromInt(3));
            Assert.Equal("janvier", DatesTimes.GetMonthStr(1, 0));
            // In a leap year February ends on the 29th; StringToShortDate reads the day first, so
            // "01/02/2024" is the first of February.
            Assert.Equal(new DateTime(2024, 2, 29), DatesTimes.GetLastDayOfMonth(2, 2024));
            Assert.Equal(new DateTime(2024, 2, 1), DatesTimes.StringToShortDate("01/02/2024"));
        }

        [Fact]
        public void IndexValuesAreNumbersWithACommaOrADot()
        {
            // Both a comma and a dot are accepted as the decimal mark, and text that contains a
            // letter is refused.
            Assert.True(Strings.IsNumeric("142,06"));
            Assert.True(Strings.IsNumeric("142.06"));
            Assert.True(Strings.IsNumeric("2023"));
            Assert.False(Strings.IsNumeric(""));
            Assert.False(Strings.IsNumeric("T4"));
        }

        [Fact]
        public void ReportTitlesBecomeFileNames()
        {
            // Spaces, parentheses and underscores are kept, so a title that is already a valid
            // file name comes back unchanged.
            Assert.Equal("Quittance du loyer de janvier 2024 (Ref_1_2)",
                         Strings.SpecCharReplaceByUnderScore("Quittance du loyer de janvier 2024 (Ref_1_2)"));
            // A slash and a colon, which file names cannot hold, each become an underscore.
            Assert.Equal("Attestation 01_02_2024 a_b", Strings.SpecCharReplaceByUnderScore("Attestation 01/02/2024 a:b"));
            // AccentReplace turns é into e, so the upper-cased title has no accents.
            Assert.Equal("REGULARISATION DE CHARGES", Strings.AccentReplace("Régularisation de charges").ToUpper());
            // A backslash is added to the end of a path that has none.
            Assert.Equal("C:\\Data\\", Directories.AddAntiSlashAtEndPath("C:\\Data"));
        }

        [Fact]
        public void KeywordSearchFindsEveryWordInOneOfTheSearchedColumns()
        {
            // The model maps the column name TenantName to an SQL expression; City has no entry in
            // it, so City is used as a bracketed column name.
            string Model = "<DataBaseFieldsModel><DATAFIELDS><Name>TenantName</Name><Expression>[TENANT].[Name1]</Expression></DATAFIELDS></DataBaseFieldsModel>";
            string Columns = DataList.GetDefaultColumnsXml(new[] { "TenantName", "City" });

            // The search text is split on spaces and extra spaces are ignored; each keyword must
            // match at least one column (OR inside a group, AND between groups), its quote is
            // doubled, and a mapped expression is wrapped in parentheses.
            Assert.Equal("(([TENANT].[Name1]) LIKE '%d''arc%' OR [City] LIKE '%d''arc%') AND (([TENANT].[Name1]) LIKE '%lyon%' OR [City] LIKE '%lyon%')",
                         DataList.Sql.GetKeywordsWhereString(Model, Columns, " d'arc  lyon "));
            // With no columns to search the condition is an empty string, so no filter is added.
            Assert.Equal("", DataList.Sql.GetKeywordsWhereString(Model, "<Columns></Columns>", "lyon"));
        }

        [Fact]
        public void SavedFilterConditionsAreJoinedAndValuesQuoted()
        {
            // The operator is stored XML-escaped as &gt;= and is read back as >=.
            string Query = "<Query><Condition><FieldName>Amount</FieldName><Operator>&gt;=</Operator><Value>12,5</Value></Condition>"
                         + "<Condition><FieldName>Name</FieldName><Operator>LIKE</Operator><Value>o'b</Value></Condition></Query>";

            // The comma decimal 12,5 becomes 12.5 in the SQL; LIKE wraps its value in % and
            // doubles the quote; the last argument chooses OR instead of AND between the
            // conditions.
            Assert.Equal("[Amount] >= 12.5 AND [Name] LIKE '%o''b%'", DataList.Sql.GetWhereString("", Query, false));
            Assert.Equal("[Amount] >= 12.5 OR [Name] LIKE '%o''b%'", DataList.Sql.GetWhereString("", Query, true));
        }
    }
}
