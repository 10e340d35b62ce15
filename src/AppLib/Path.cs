// AppLib.Path: the program's folders. The software folder holds the executable and its shipped
// resources (Ressources\...); the data folder (AppData.DataDirectory) holds the database
// (elmezo.db), the user's reports and document models.
namespace AppLib
{
	using System;
	using System.IO;

	public class Path
	{
		/// <summary>Where the data folder is.</summary>
		public enum DataLocationDir
		{
			/// <summary>The user's folder: ApplicationData\company\product.</summary>
			Root,
			/// <summary>Beside the executable (a copy run from a USB key).</summary>
			Application,
			/// <summary>A folder chosen by the user (AppData.DataDirectory).</summary>
			Custom
		}

		/// <summary>Name of the file, beside the executable, that may say where the data is.</summary>
		public const string IniFileName = "DataLocation.ini";

		//---------------------------------------------------------
		/// <summary>Folder of the executable, ending with a separator.</summary>
		public static string Software()
		//---------------------------------------------------------
		{
			return WithSeparator(AppDomain.CurrentDomain.BaseDirectory);
		}

		//---------------------------------------------------------
		/// <summary>The data folder, ending with a separator.</summary>
		public static string Data()
		//---------------------------------------------------------
		{
			return WithSeparator(AppData.DataDirectory);
		}

		//---------------------------------------------------------
		/// <summary>Default data folder of a location (Custom has none: the user's folder is used).</summary>
		public static string DataDir(DataLocationDir _Location)
		//---------------------------------------------------------
		{
			if (_Location == DataLocationDir.Application) return Software() + "Data" + System.IO.Path.DirectorySeparatorChar;
			string Root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			return WithSeparator(System.IO.Path.Combine(System.IO.Path.Combine(Root, SoftwareDesc.Company), SoftwareDesc.SoftName));
		}

		//---------------------------------------------------------
		/// <summary>Full name of the database file.</summary>
		public static string DataBase()
		//---------------------------------------------------------
		{
			return Data() + SoftwareDesc.DataBaseName;
		}

		//---------------------------------------------------------
		/// <summary>The user's report templates (*.frx), copied from Ressources\Reports.</summary>
		public static string Reports()
		//---------------------------------------------------------
		{
			return Data() + "Reports" + System.IO.Path.DirectorySeparatorChar;
		}

		//---------------------------------------------------------
		/// <summary>The user's document models (*.rtf), copied from Ressources\Rtf.</summary>
		public static string Rtf()
		//---------------------------------------------------------
		{
			return Data() + "Rtf" + System.IO.Path.DirectorySeparatorChar;
		}

		//---------------------------------------------------------
		/// <summary>Field models of the lists (shipped, read only).</summary>
		public static string DataModel()
		//---------------------------------------------------------
		{
			return Software() + "Ressources" + System.IO.Path.DirectorySeparatorChar + "DataModel" + System.IO.Path.DirectorySeparatorChar;
		}

		//---------------------------------------------------------
		/// <summary>Other shipped XML files (the tree of the document models...).</summary>
		public static string Xml()
		//---------------------------------------------------------
		{
			return Software() + "Ressources" + System.IO.Path.DirectorySeparatorChar + "Xml" + System.IO.Path.DirectorySeparatorChar;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Reads DataLocation.ini beside the executable: a line "DataLocationDir=Application" (or
		/// Root, Custom) gives the location. Without the file or the line, _Default is kept.
		/// </summary>
		public static DataLocationDir GetDataLocationDirFromIniFile(DataLocationDir _Default)
		//---------------------------------------------------------
		{
			DataLocationDir Result = _Default;
			string FileName = Software() + IniFileName;
			if (File.Exists(FileName))
			{
				foreach (string Line in File.ReadAllLines(FileName))
				{
					string[] Pair = Line.Split(new char[] { '=' }, 2);
					if (Pair.Length == 2 && Pair[0].Trim().Equals("DataLocationDir", StringComparison.OrdinalIgnoreCase))
					{
						DataLocationDir Value;
						if (Enum.TryParse(Pair[1].Trim(), true, out Value)) Result = Value;
					}
				}
			}
			return Result;
		}

		//---------------------------------------------------------
		public static string WithSeparator(string _Dir)
		//---------------------------------------------------------
		{
			if (_Dir.EndsWith("\\") || _Dir.EndsWith("/")) return _Dir;
			return _Dir + System.IO.Path.DirectorySeparatorChar;
		}
	}
}
