// EncryptionLib.CryptoString: the form in which licence keys and file passwords are saved. The
// saved text has each letter and digit moved forward in its alphabet (A-Z, a-z, 0-9) by
// (position mod 7) + 1; other characters (the dashes...) are kept.
namespace EncryptionLib
{
	using System.Text;

	public class CryptoString
	{
		//---------------------------------------------------------
		/// <summary>The saved form of a text.</summary>
		public static string Crypt(string _Text)
		//---------------------------------------------------------
		{
			return Move(_Text, 1);
		}

		//---------------------------------------------------------
		/// <summary>The text in clear from its saved form.</summary>
		public static string UnCrypt(string _Text)
		//---------------------------------------------------------
		{
			return Move(_Text, -1);
		}

		//---------------------------------------------------------
		private static string Move(string _Text, int _Direction)
		//---------------------------------------------------------
		{
			if (string.IsNullOrEmpty(_Text)) return "";

			StringBuilder Result = new StringBuilder(_Text.Length);
			for (int i = 0; i < _Text.Length; i++)
			{
				char c = _Text[i];
				int Shift = (i % 7 + 1) * _Direction;
				if (c >= 'A' && c <= 'Z') c = (char)('A' + (c - 'A' + Shift + 26) % 26);
				else if (c >= 'a' && c <= 'z') c = (char)('a' + (c - 'a' + Shift + 26) % 26);
				else if (c >= '0' && c <= '9') c = (char)('0' + (c - '0' + Shift + 10) % 10);
				Result.Append(c);
			}
			return Result.ToString();
		}
	}
}
