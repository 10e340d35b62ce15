/*
 * Keeps per-user settings in static fields and moves them to and from the registry under
 * AppLib.AppData.SoftwareRegKey, in a Config\Properties subkey and a Config\MainForm subkey. Load
 * reads each value and passes the field's current value as the fallback, so the initializers below
 * serve as defaults. Save writes most of them back. Load also sets AccessNetworkFolder, which
 * lives in AppLib.AppData rather than in a field here.
 */
namespace TelreRio
{
    public class Config
    {
        public static bool ShowAds = true;
        public static bool LaunchWebSite = true;
        public static bool HideDataBaseLocationInfoMsg = false;
        public static bool HideDataBaseBackupInfoMsg = false;
        public static int MainFormInfo = 1;
        public static bool SaveMainFormPosition = true;
        public static bool MainFormMaximized = false;
        /// <summary>
        /// Width and height start at zero and keep that value unless Load reads a stored size or
        /// other code sets them.
        /// </summary>
        public static int MainFormWidth = 0;
        public static int MainFormHeight = 0;

        /// <summary>
        /// Call before the fields are read elsewhere. Each read gets the field itself as its
        /// fallback, so a value already changed in memory survives a second Load when nothing is
        /// stored.
        /// </summary>
        public static void Load()
        {
            ShowAds = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", ShowAds);
            LaunchWebSite = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", LaunchWebSite);
            MainFormInfo = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", MainFormInfo);
            MainFormMaximized = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", MainFormMaximized);
            MainFormHeight = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", MainFormHeight);
            MainFormWidth = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", MainFormWidth);
            SaveMainFormPosition = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "SavePosition", SaveMainFormPosition);
            // Unlike the lines above, the fallback here is a literal false rather than a field.
            // The value is stored in AppLib.AppData.
            AppLib.AppData.AccessNetworkFolder = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "AccessNetworkFolder", false);
        }

        /// <summary>
        /// Writes back the values that Load reads, apart from SavePosition and AccessNetworkFolder,
        /// which are only read. The two HideDataBase flags are neither read nor written by this
        /// class.
        /// </summary>
        public static void Save()
        {
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "ShowAds", ShowAds);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "LaunchWebSite", LaunchWebSite);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "MainFormInfo", MainFormInfo);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Maximized", MainFormMaximized);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Height", MainFormHeight);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\MainForm", "Width", MainFormWidth);
        }
    }
}
