// Form of Dialog.NumberToWords: the user types a number and reads it spelled in French words,
// as an amount in euros or as a plain number. The spelling rules are the static members below.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CommonForm
{
	public class NumberToWords : Form
	{
		internal TextBox Ed_Number;
		internal CheckBox Chk_Currency;
		internal TextBox Ed_Words;
		internal Button Btn_Copy;
		internal Button Btn_Close;

		private static readonly string[] Units = { "", "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf", "dix", "onze", "douze", "treize", "quatorze", "quinze", "seize" };
		private static readonly string[] Tens = { "", "dix", "vingt", "trente", "quarante", "cinquante", "soixante" };

		//---------------------------------------------------------
		public NumberToWords()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Conversion d'un nombre en lettres", 420, 210);

			Panel Pan = FormKit.Content(this);
			Ed_Number = new TextBox();
			Chk_Currency = new CheckBox();
			Chk_Currency.Text = "Montant en euros";
			Chk_Currency.Checked = true;
			Ed_Words = new TextBox();
			Ed_Words.Multiline = true;
			Ed_Words.ReadOnly = true;
			Ed_Words.Dock = DockStyle.Fill;
			Ed_Words.ScrollBars = ScrollBars.Vertical;
			Pan.Controls.Add(Ed_Words);
			FormKit.Stack(Pan, FormKit.TopLabel("Nombre"), Ed_Number, Chk_Currency, FormKit.TopLabel("En lettres"));

			Btn_Close = FormKit.Btn("Fermer", DialogResult.OK);
			Btn_Copy = FormKit.Btn("Copier", DialogResult.None);
			FormKit.BottomBar(this, Btn_Close, Btn_Copy);
			CancelButton = Btn_Close;

			Ed_Number.TextChanged += delegate { ShowWords(); };
			Chk_Currency.CheckedChanged += delegate { ShowWords(); };
			Btn_Copy.Click += delegate { if (Ed_Words.Text != "") Clipboard.SetText(Ed_Words.Text); };
		}

		//---------------------------------------------------------
		private void ShowWords()
		//---------------------------------------------------------
		{
			decimal Value;
			if (Ed_Number.Text.Trim() == "") Ed_Words.Text = "";
			else if (TryParse(Ed_Number.Text, out Value))
				Ed_Words.Text = Chk_Currency.Checked ? SpellAmount(Value) : Spell(Value);
			else Ed_Words.Text = "Nombre invalide";
		}

		//---------------------------------------------------------
		/// <summary>
		/// Reads a number typed the French way ("1 234,56") or with a dot ("1234.56").
		/// </summary>
		public static bool TryParse(string _Text, out decimal _Value)
		//---------------------------------------------------------
		{
			string Text = _Text.Replace(" ", "").Replace("\u00a0", "").Replace("\u202f", "").Replace('.', ',');
			return decimal.TryParse(Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, new CultureInfo("fr-FR"), out _Value);
		}

		//---------------------------------------------------------
		/// <summary>
		/// Spells an amount in euros and centimes, rounded to the centime: 1234.56 gives
		/// "mille deux cent trente-quatre euros et cinquante-six centimes", 2000000 gives
		/// "deux millions d'euros"; an amount below one euro gives the centimes alone.
		/// </summary>
		public static string SpellAmount(decimal _Amount)
		//---------------------------------------------------------
		{
			string Sign = _Amount < 0 ? "moins " : "";
			decimal Abs = Math.Round(Math.Abs(_Amount), 2, MidpointRounding.AwayFromZero);
			long Euros = (long)Math.Floor(Abs);
			int Cents = (int)((Abs - Euros) * 100);

			string Result = "";
			if (Euros > 0 || Cents == 0)
			{
				string Unit = Euros > 1 ? "euros" : "euro";
				// "un million d'euros": a number ending on million or milliard takes "de".
				if (Euros >= 1000000 && Euros % 1000000 == 0) Result = Spell(Euros) + " d'" + Unit;
				else Result = Spell(Euros) + " " + Unit;
			}
			if (Cents > 0)
			{
				Result += (Result != "" ? " et " : "") + Spell(Cents) + (Cents > 1 ? " centimes" : " centime");
			}
			return Sign + Result;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Spells a number with its decimals, said after "virgule" with their leading zeros:
		/// 3.05 gives "trois virgule zéro cinq".
		/// </summary>
		public static string Spell(decimal _Value)
		//---------------------------------------------------------
		{
			string Sign = _Value < 0 ? "moins " : "";
			decimal Abs = Math.Abs(_Value);
			long Whole = (long)Math.Floor(Abs);
			string Result = Sign + Spell(Whole);

			string Digits = (Abs - Whole).ToString(CultureInfo.InvariantCulture);
			if (Digits.IndexOf('.') != -1)
			{
				Digits = Digits.Substring(Digits.IndexOf('.') + 1).TrimEnd('0');
				if (Digits != "")
				{
					Result += " virgule";
					int Lead = 0;
					while (Lead < Digits.Length - 1 && Digits[Lead] == '0')
					{
						Result += " zéro";
						Lead++;
					}
					Result += " " + Spell(long.Parse(Digits.Substring(Lead)));
				}
			}
			return Result;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Spells a whole number in French (traditional spelling: hyphens below one hundred,
		/// "et" in 21, 31, ... 71, plural "cents" and "quatre-vingts" only at the end of the
		/// number or before million and milliard, invariable "mille").
		/// </summary>
		public static string Spell(long _Value)
		//---------------------------------------------------------
		{
			if (_Value == 0) return "zéro";
			if (_Value < 0) return "moins " + Spell(-_Value);

			List<string> Parts = new List<string>();
			long Billions = _Value / 1000000000;
			int Millions = (int)(_Value / 1000000 % 1000);
			int Thousands = (int)(_Value / 1000 % 1000);
			int Rest = (int)(_Value % 1000);

			if (Billions > 0) Parts.Add(Billions == 1 ? "un milliard" : Spell(Billions) + " milliards");
			if (Millions > 0) Parts.Add(Millions == 1 ? "un million" : Hundreds(Millions, true) + " millions");
			if (Thousands > 0) Parts.Add(Thousands == 1 ? "mille" : Hundreds(Thousands, false) + " mille");
			if (Rest > 0) Parts.Add(Hundreds(Rest, true));

			return string.Join(" ", Parts.ToArray());
		}

		//---------------------------------------------------------
		/// <summary>
		/// 1 to 999. _Plural tells whether "cents" and "quatre-vingts" may take their s, which
		/// they lose before "mille".
		/// </summary>
		private static string Hundreds(int _Value, bool _Plural)
		//---------------------------------------------------------
		{
			int Hundred = _Value / 100;
			int Rest = _Value % 100;
			string Result = "";

			if (Hundred == 1) Result = "cent";
			else if (Hundred > 1) Result = Units[Hundred] + " cent" + (Rest == 0 && _Plural ? "s" : "");

			if (Rest > 0) Result += (Result != "" ? " " : "") + BelowHundred(Rest, _Plural);
			return Result;
		}

		//---------------------------------------------------------
		/// <summary>
		/// 1 to 99, with soixante-dix, quatre-vingts and quatre-vingt-dix built on 60 and 80.
		/// </summary>
		private static string BelowHundred(int _Value, bool _Plural)
		//---------------------------------------------------------
		{
			if (_Value < 17) return Units[_Value];
			if (_Value < 20) return "dix-" + Units[_Value - 10];

			int Ten = _Value / 10;
			int Unit = _Value % 10;
			switch (Ten)
			{
				case 7:
					return _Value == 71 ? "soixante et onze" : "soixante-" + BelowHundred(_Value - 60, _Plural);
				case 8:
					return Unit == 0 ? (_Plural ? "quatre-vingts" : "quatre-vingt") : "quatre-vingt-" + Units[Unit];
				case 9:
					return "quatre-vingt-" + BelowHundred(_Value - 80, _Plural);
				default:
					if (Unit == 0) return Tens[Ten];
					if (Unit == 1) return Tens[Ten] + " et un";
					return Tens[Ten] + "-" + Units[Unit];
			}
		}
	}
}
