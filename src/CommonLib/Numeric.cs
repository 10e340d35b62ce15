// CommonLib.Numeric: amounts written in French words for leases and receipts, and the
// one-in-three draw the trial checks use.
using System;
using System.Text;

namespace CommonLib
{
    public static class Numeric
    {
        public static class NumberToWords
        {
            static readonly string[] Units = { "zéro", "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf",
                                               "dix", "onze", "douze", "treize", "quatorze", "quinze", "seize", "dix-sept", "dix-huit", "dix-neuf" };
            static readonly string[] Tens = { "", "", "vingt", "trente", "quarante", "cinquante", "soixante", "soixante", "quatre-vingt", "quatre-vingt" };

            //---------------------------------------------------------
            /// <summary>
            /// The amount in French words followed by the currency, _Currency holding the singular
            /// then the plural name: 1234.56 with {"euro","euros"} gives "mille deux cent
            /// trente-quatre euros et cinquante-six centimes", 1 gives "un euro", 2000000 gives
            /// "deux millions d'euros", 0.5 gives "cinquante centimes". The amount is rounded to
            /// the cent; a negative amount starts with "moins".
            /// </summary>
            public static string CurrencyNumberToFrenchWords(decimal _Amount, string[] _Currency)
            //---------------------------------------------------------
            {
                string Single = _Currency != null && _Currency.Length > 0 ? _Currency[0] : "";
                string Plural = _Currency != null && _Currency.Length > 1 ? _Currency[1] : Single;

                decimal Amount = Math.Round(Math.Abs(_Amount), 2, MidpointRounding.AwayFromZero);
                long Whole = (long)decimal.Truncate(Amount);
                int Cents = (int)((Amount - Whole) * 100);

                StringBuilder Result = new StringBuilder();
                if (_Amount < 0 && (Whole > 0 || Cents > 0)) Result.Append("moins ");

                if (Whole > 0 || Cents == 0)
                {
                    Result.Append(ToWords(Whole));
                    // "un million d'euros" but "un million deux euros"
                    if (Whole >= 1000000 && Whole % 1000000 == 0)
                        Result.Append(StartsWithVowel(Plural) ? " d'" : " de ");
                    else
                        Result.Append(" ");
                    Result.Append(Whole > 1 ? Plural : Single);
                    if (Cents > 0) Result.Append(" et ");
                }
                if (Cents > 0) Result.Append(ToWords(Cents) + (Cents > 1 ? " centimes" : " centime"));

                return Result.ToString();
            }

            //---------------------------------------------------------
            /// <summary>
            /// A whole number in French words, traditional spelling: "vingt et un",
            /// "quatre-vingts", "deux cents", "deux cent un", "mille", "deux mille",
            /// "deux millions".
            /// </summary>
            public static string ToWords(long _Number)
            //---------------------------------------------------------
            {
                if (_Number == 0) return Units[0];

                string[] Scales = { "", "mille", "million", "milliard" };
                StringBuilder Result = new StringBuilder();
                long[] Groups = { _Number / 1000000000 % 1000, _Number / 1000000 % 1000, _Number / 1000 % 1000, _Number % 1000 };
                if (_Number >= 1000000000000) Groups[0] = _Number / 1000000000;

                for (int i = 0; i < 4; i++)
                {
                    int Group = (int)Math.Min(Groups[i], int.MaxValue);
                    int Scale = 3 - i;
                    if (Group == 0) continue;
                    if (Result.Length > 0) Result.Append(" ");

                    if (Scale == 1)
                    {
                        // "mille" never takes "un" and stays invariable; vingt and cent before it
                        // lose their plural ("quatre-vingt mille")
                        if (Group > 1) Result.Append(Below1000(Group, true) + " ");
                        Result.Append("mille");
                    }
                    else if (Scale > 1)
                    {
                        Result.Append((Group >= 1000 ? ToWords(Group) : Below1000(Group, false)) + " " + Scales[Scale] + (Group > 1 ? "s" : ""));
                    }
                    else Result.Append(Below1000(Group, false));
                }
                return Result.ToString();
            }

            //---------------------------------------------------------
            static string Below1000(int _Number, bool _BeforeMille)
            //---------------------------------------------------------
            {
                int Hundreds = _Number / 100;
                int Rest = _Number % 100;
                string Result = "";

                if (Hundreds > 0)
                {
                    Result = (Hundreds > 1 ? Units[Hundreds] + " " : "") + "cent";
                    if (Hundreds > 1 && Rest == 0 && !_BeforeMille) Result += "s";
                    if (Rest == 0) return Result;
                    Result += " ";
                }
                return Result + Below100(Rest, _BeforeMille);
            }

            //---------------------------------------------------------
            static string Below100(int _Number, bool _BeforeMille)
            //---------------------------------------------------------
            {
                if (_Number < 20) return Units[_Number];

                int Ten = _Number / 10;
                int Unit = _Number % 10;
                // 70-79 and 90-99 count on from soixante and quatre-vingt
                if (Ten == 7 || Ten == 9) { Unit += 10; }

                string Result = Tens[Ten];
                if (Unit == 0)
                {
                    if (Ten == 8 && !_BeforeMille) Result += "s";
                }
                else if ((Unit == 1 || Unit == 11) && Ten != 8 && Ten != 9) Result += " et " + Units[Unit];
                else Result += "-" + Units[Unit];
                return Result;
            }

            //---------------------------------------------------------
            static bool StartsWithVowel(string _Word)
            //---------------------------------------------------------
            {
                return _Word != "" && "aeiouyéèêàâh".IndexOf(char.ToLower(_Word[0])) != -1;
            }
        }

        public static class Random
        {
            static readonly System.Random Generator = new System.Random();

            //---------------------------------------------------------
            /// <summary>
            /// True once out of three draws, on average.
            /// </summary>
            public static bool Win1on3()
            //---------------------------------------------------------
            {
                lock (Generator) return Generator.Next(3) == 0;
            }
        }
    }
}
