// AppLib: small classes of the program's start and life: Application (first launch), Misc,
// Execute (launch and dialog counters, last version run), DataBase (preparing the data folder).
namespace AppLib
{
	using System;
	using System.IO;

	public class Application
	{
		/// <summary>True when the database did not exist at start.</summary>
		public static bool FirstLaunch = false;
	}

	//=========================================================
	public class Misc
	{
		//---------------------------------------------------------
		/// <summary>A development session: the program runs under a debugger.</summary>
		public static bool IsDevSession()
		//---------------------------------------------------------
		{
			return System.Diagnostics.Debugger.IsAttached;
		}
	}

	//=========================================================
	/// <summary>Counters of use, kept in the registry under SoftwareRegKey\Statistics.</summary>
	public class Execute
	{
		private static string RegKey
		{
			get { return AppData.SoftwareRegKey + "\\Statistics"; }
		}

		//---------------------------------------------------------
		/// <summary>Counts one more launch of the program.</summary>
		public static void Inc()
		//---------------------------------------------------------
		{
			RegistryLib.Value.Write(RegKey, "ExecuteCount", RegistryLib.Value.Read(RegKey, "ExecuteCount", 0) + 1);
		}

		//---------------------------------------------------------
		/// <summary>Counts one more dialog opened by the user.</summary>
		public static void OpenDlg()
		//---------------------------------------------------------
		{
			RegistryLib.Value.Write(RegKey, "OpenDlgCount", RegistryLib.Value.Read(RegKey, "OpenDlgCount", 0) + 1);
		}

		//---------------------------------------------------------
		/// <summary>
		/// Records the version now running (and the first launch date of that version) with the
		/// licence key it runs with.
		/// </summary>
		public static void Version(string _Key)
		//---------------------------------------------------------
		{
			if (RegistryLib.Value.Read(RegKey, "LastVersion", "") != SoftwareDesc.Version)
			{
				RegistryLib.Value.Write(RegKey, "LastVersion", SoftwareDesc.Version);
				RegistryLib.Value.Write(RegKey, "LastVersionDate", DateTime.Now.ToString("yyyy-MM-dd"));
			}
			RegistryLib.Value.Write(RegKey, "LastKey", _Key ?? "");
		}
	}

	//=========================================================
	public class DataBase
	{
		/// <summary>Set when the licence key is not known to the maker; read by the trial checks.</summary>
		public static bool clem = false;

		/// <summary>True while the open database is the demonstration one.</summary>
		public static bool DM = false;

		//---------------------------------------------------------
		/// <summary>
		/// Makes the data folder ready before the database is opened: the folder itself, and the
		/// user's copies of the reports and document models shipped in Ressources (only the
		/// missing files are copied, so the user's changes stay).
		/// </summary>
		public static void Prepare()
		//---------------------------------------------------------
		{
			Directory.CreateDirectory(Path.Data());
			CopyMissing(Path.Software() + "Ressources" + System.IO.Path.DirectorySeparatorChar + "Reports", Path.Reports());
			CopyMissing(Path.Software() + "Ressources" + System.IO.Path.DirectorySeparatorChar + "Rtf", Path.Rtf());
		}

		private static void CopyMissing(string _SourceDir, string _DestDir)
		{
			Directory.CreateDirectory(_DestDir);
			if (!Directory.Exists(_SourceDir)) return;
			foreach (string FileName in Directory.GetFiles(_SourceDir))
			{
				string Dest = System.IO.Path.Combine(_DestDir, System.IO.Path.GetFileName(FileName));
				if (!File.Exists(Dest)) File.Copy(FileName, Dest);
			}
		}
	}
}
