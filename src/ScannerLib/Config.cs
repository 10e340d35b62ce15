// ScannerLib: the program's scanner settings (largest side of a scanned page, JPEG quality),
// read at start and saved at exit under the software's registry key, through RegistryLib.
namespace ScannerLib
{
	public class Config
	{
		public class Settings
		{
			public int MaxWidth = 1700;
			public int JpegQuality = 75;
		}

		public static Settings AppScannerSettings = new Settings();

		//------------------------------------------------------------------------------------
		private static string Key(string _SoftName)
		{
			return "VelviRel Software Development\\" + _SoftName + "\\Config\\Scanner";
		}
		//------------------------------------------------------------------------------------
		public static void Load(string _SoftName)
		{
			AppScannerSettings.MaxWidth = RegistryLib.Value.Read(Key(_SoftName), "MaxWidth", AppScannerSettings.MaxWidth);
			AppScannerSettings.JpegQuality = RegistryLib.Value.Read(Key(_SoftName), "JpegQuality", AppScannerSettings.JpegQuality);
		}
		//------------------------------------------------------------------------------------
		public static void Save(string _SoftName)
		{
			RegistryLib.Value.Write(Key(_SoftName), "MaxWidth", AppScannerSettings.MaxWidth);
			RegistryLib.Value.Write(Key(_SoftName), "JpegQuality", AppScannerSettings.JpegQuality);
		}
	}
}
