// AppLib.SoftwareDesc: the description of the running program (reference, name, version, price,
// licence, web site), set once at start by Initialize and read by the rest of the program.
namespace AppLib
{
	using System;

	/// <summary>Kind of licence the program is sold under.</summary>
	public enum TLicence
	{
		Freeware,
		Shareware
	}

	public class SoftwareDesc
	{
		/// <summary>The maker; first part of every registry key and of the data folder.</summary>
		public const string Company = "VelviRel Software Development";

		public static string SoftRef = "";
		public static string SoftName = "";
		public static string SoftDesc = "";
		public static string ExeName = "";
		public static string DataBaseName = "";
		public static string DataBasePassword = "";
		public static string Version = "";
		public static string Price = "";
		public static string UpgradePrice = "";
		public static string Options = "";
		public static TLicence Licence = TLicence.Shareware;
		public static string WebSite = "";
		public static string Email = "";

		/// <summary>Usage summary gathered by the program (record counts, owner) for the maker.</summary>
		public static string GString = "";

		/// <summary>Application id used for the Microsoft OAuth2 SMTP sign-in.</summary>
		public static string MicrosoftClientId = "";

		//---------------------------------------------------------
		public static void Initialize(string _SoftRef, string _SoftName, string _SoftDesc, string _ExeName, string _DataBaseName, string _DataBasePassword,
									  string _Version, string _Price, string _UpgradePrice, string _Options, TLicence _Licence, string _WebSite, string _Email)
		//---------------------------------------------------------
		{
			SoftRef = _SoftRef;
			SoftName = _SoftName;
			SoftDesc = _SoftDesc;
			ExeName = _ExeName;
			DataBaseName = _DataBaseName;
			DataBasePassword = _DataBasePassword;
			Version = _Version ?? "";
			Price = _Price;
			UpgradePrice = _UpgradePrice;
			Options = _Options;
			Licence = _Licence;
			WebSite = _WebSite;
			Email = _Email;
		}

		//---------------------------------------------------------
		/// <summary>Title of the main window: the program's name.</summary>
		public static string GetTitle()
		//---------------------------------------------------------
		{
			return SoftName;
		}

		//---------------------------------------------------------
		/// <summary>"1.4" for a version "1.4.2.0".</summary>
		public static string GetShortVersionString()
		//---------------------------------------------------------
		{
			string[] Parts = Version.Split('.');
			return Parts.Length >= 2 ? Parts[0] + "." + Parts[1] : Version;
		}

		//---------------------------------------------------------
		/// <summary>The whole version, "1.4.2.0".</summary>
		public static string GetLongVersionString()
		//---------------------------------------------------------
		{
			return Version;
		}

		//---------------------------------------------------------
		/// <summary>"54,90 €" for a price "54,90".</summary>
		public static string GetPriceWithCurrencySymbol()
		//---------------------------------------------------------
		{
			return Price + " €";
		}

		//---------------------------------------------------------
		public static string GetCopyrightString()
		//---------------------------------------------------------
		{
			return "Copyright © " + DateTime.Now.Year.ToString() + " " + Company;
		}
	}
}
