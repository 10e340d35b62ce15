// AppLib.AppData: the program's state shared by every part: the open file (dossier), the data
// folder and where it comes from, the registry key of the program's settings.
namespace AppLib
{
	using System;

	public class AppData
	{
		/// <summary>Id of the open file (USERFILE row); -1 when none is open.</summary>
		public static int Id_File = -1;

		/// <summary>Set when the licence key is found bad; read by the trial checks.</summary>
		public static bool bart = false;

		/// <summary>Whether the data folder may be on a network share.</summary>
		public static bool AccessNetworkFolder = false;

		/// <summary>Where the data folder is; decides its default place.</summary>
		public static Path.DataLocationDir DataLocationDir = Path.DataLocationDir.Root;

		private static string _DataDirectory = "";
		/// <summary>
		/// The data folder, where the database (elmezo.db) lives. Unset, it is the default folder
		/// of DataLocationDir (the user's ApplicationData\company\product). Tests point it at a
		/// temporary folder.
		/// </summary>
		public static string DataDirectory
		{
			get { return _DataDirectory != "" ? _DataDirectory : Path.DataDir(DataLocationDir); }
			set { _DataDirectory = value ?? ""; }
		}

		/// <summary>Registry key (under HKEY_CURRENT_USER\Software) of the program's settings.</summary>
		public static string SoftwareRegKey
		{
			get { return SoftwareDesc.Company + "\\" + SoftwareDesc.SoftName; }
		}

		//=========================================================
		/// <summary>The data location chosen by the user, kept in the registry.</summary>
		public class Location
		{
			private static string RegKey
			{
				get { return SoftwareRegKey + "\\Config\\DataLocation"; }
			}

			//---------------------------------------------------------
			/// <summary>Saved location; Root when none was saved.</summary>
			public static Path.DataLocationDir GetDataLoc()
			//---------------------------------------------------------
			{
				return (Path.DataLocationDir)RegistryLib.Value.Read(RegKey, "DataLocationDir", Convert.ToInt32(Path.DataLocationDir.Root));
			}

			//---------------------------------------------------------
			/// <summary>Saved data folder; the default folder of the saved location when none was saved.</summary>
			public static string GetDataDir()
			//---------------------------------------------------------
			{
				string Dir = RegistryLib.Value.Read(RegKey, "DataDirectory", "");
				return Dir != "" ? Dir : Path.DataDir(GetDataLoc());
			}

			//---------------------------------------------------------
			/// <summary>Saves a location and its folder; they are used from the next start.</summary>
			public static void Save(Path.DataLocationDir _Location, string _Directory)
			//---------------------------------------------------------
			{
				RegistryLib.Value.Write(RegKey, "DataLocationDir", Convert.ToInt32(_Location));
				RegistryLib.Value.Write(RegKey, "DataDirectory", _Location == Path.DataLocationDir.Custom ? _Directory : "");
			}

			/// <summary>Whether the data folder has to be indexed again; set by SetDataDirReIndex.</summary>
			public static bool DataDirReIndex = false;

			//---------------------------------------------------------
			public static void SetDataDirReIndex(bool _Value)
			//---------------------------------------------------------
			{
				DataDirReIndex = _Value;
				RegistryLib.Value.Write(RegKey, "ReIndex", _Value);
			}
		}
	}
}
