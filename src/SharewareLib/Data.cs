// SharewareLib.Data: what the trial knows of the program (name, version, price, where to
// register), its limits (LimitationStruct: at most MaxRecord rows in a table) and the saved key.
namespace SharewareLib
{
	/// <summary>One limit of the trial: at most MaxRecord rows in TableName.</summary>
	public struct LimitationStruct
	{
		public int MaxRecord;
		public string TableName;
		/// <summary>What the rows are, as shown in the messages ("encaissements (...)").</summary>
		public string Text;
	}

	public class Data
	{
		public static string Price = "";
		public static string SoftwareName = "";
		public static string SoftwareVersion = "";
		public static string RegistrationUrl = "";

		public static LimitationStruct[] Limitation = new LimitationStruct[0];

		/// <summary>The key saved by the user (Key.Load).</summary>
		public static string SerialKey = "";

		/// <summary>Checksum material of the keys of this product, filled by the program.</summary>
		public static char[] csk = new char[17];

		/// <summary>Ticks of the program's trial timer between two reminder messages.</summary>
		public static int TimeCount = 300;
	}
}
