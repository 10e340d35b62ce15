// Financial: money helpers: VAT (TVA) and bank account numbers (IBAN from a French RIB).
namespace Financial
{
	using System;
	using System.Numerics;
	using System.Text;

	public class TVA
	{
		//---------------------------------------------------------
		/// <summary>Amount with VAT of _HT at _Rate percent; rounded to the cent when _Round.</summary>
		public static decimal GetTTC(decimal _HT, decimal _Rate, bool _Round)
		//---------------------------------------------------------
		{
			decimal TTC = _HT + _HT * _Rate / 100;
			return _Round ? Math.Round(TTC, 2, MidpointRounding.AwayFromZero) : TTC;
		}
	}

	//=========================================================
	public class Bank
	{
		//---------------------------------------------------------
		/// <summary>
		/// IBAN of a French-style account (bank code, branch, account number, RIB key), written
		/// in groups of four: "FR76 3000 6000 0112 3456 7890 189". The check digits follow
		/// ISO 13616 (mod 97). "" when the country or the account is missing.
		/// </summary>
		public static string GetIBANString(string _CountryCode, string _BankCode, string _BankDesk, string _BankAccount, string _BankRIB)
		//---------------------------------------------------------
		{
			string Country = _CountryCode.Trim().ToUpperInvariant();
			string BBAN = (_BankCode + _BankDesk + _BankAccount + _BankRIB).Replace(" ", "").ToUpperInvariant();
			if (Country.Length != 2 || BBAN == "") return "";

			string Iban = Country + CheckDigits(Country, BBAN) + BBAN;

			StringBuilder Result = new StringBuilder();
			for (int i = 0; i < Iban.Length; i += 4)
			{
				if (i > 0) Result.Append(' ');
				Result.Append(Iban.Substring(i, Math.Min(4, Iban.Length - i)));
			}
			return Result.ToString();
		}

		//---------------------------------------------------------
		/// <summary>The two check digits: 98 - (BBAN + country + "00", letters as 10..35) mod 97.</summary>
		public static string CheckDigits(string _Country, string _BBAN)
		//---------------------------------------------------------
		{
			StringBuilder Digits = new StringBuilder();
			foreach (char c in _BBAN + _Country + "00")
			{
				if (char.IsDigit(c)) Digits.Append(c);
				else Digits.Append((c - 'A' + 10).ToString());
			}
			int Check = 98 - (int)(BigInteger.Parse(Digits.ToString()) % 97);
			return Check.ToString("00");
		}
	}
}
