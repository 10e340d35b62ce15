// Form of Dialog.NumberToWords: the user types a number and reads it spelled in French words,
// as an amount in euros or as a plain number, spelled by CommonLib.Numeric.NumberToWords.
using System;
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
			return CommonLib.Numeric.NumberToWords.CurrencyNumberToFrenchWords(_Amount, new string[] { "euro", "euros" });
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
		/// <summary>Spells a whole number in French (CommonLib's traditional spelling).</summary>
		public static string Spell(long _Value)
		//---------------------------------------------------------
		{
			if (_Value < 0) return "moins " + Spell(-_Value);
			return CommonLib.Numeric.NumberToWords.ToWords(_Value);
		}
	}
}
