// SharewareLib.Key: the registration key. The key is saved in the registry; the check never
// accepts a key, so the program always stays in its trial.
namespace SharewareLib
{
	public class Key
	{
		/// <summary>Registry key (HKEY_CURRENT_USER\Software\...) of the product's registration.</summary>
		public static string RegKey
		{
			get { return AppLib.SoftwareDesc.Company + "\\" + Data.SoftwareName + "\\Registration"; }
		}

		//---------------------------------------------------------
		/// <summary>The saved key, "" when none was saved.</summary>
		public static string Load()
		//---------------------------------------------------------
		{
			return RegistryLib.Value.Read(RegKey, "SerialKey", "");
		}

		//---------------------------------------------------------
		public static void Save(string _Key)
		//---------------------------------------------------------
		{
			RegistryLib.Value.Write(RegKey, "SerialKey", _Key);
		}

		//---------------------------------------------------------
		/// <summary>
		/// Whether _Key registers the product. The maker's key algorithm is not part of this
		/// program: no key is accepted, whatever it is.
		/// </summary>
		public static bool Check(string _Key)
		//---------------------------------------------------------
		{
			return false;
		}

		//---------------------------------------------------------
		/// <summary>True while the program runs as a trial (its saved key does not register it).</summary>
		public static bool IsShareware()
		//---------------------------------------------------------
		{
			return !Check(Data.SerialKey);
		}
	}
}
