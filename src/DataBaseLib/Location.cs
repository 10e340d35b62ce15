// DataBaseLib.Location: where the database file and the files kept beside it (images, documents,
// backups) live, under the program's data folder given by AppLib (AppLib.Path.Data, set from
// AppLib.AppData.DataDirectory; the file name is AppLib.SoftwareDesc.DataBaseName).
using System.IO;

namespace DataBaseLib
{
    public class Location
    {
        //------------------------------------------------------------------------------------
        /// <summary>The data folder (AppLib.AppData.DataDirectory), ending with a separator.</summary>
        public static string DataPath()
        {
            return AppLib.Path.Data();
        }

        //------------------------------------------------------------------------------------
        /// <summary>Full name of the database file (elmezo.db) in the data folder.</summary>
        public static string DataBasePath()
        {
            return AppLib.Path.DataBase();
        }

        //------------------------------------------------------------------------------------
        /// <summary>Folder of the full-size pictures of the records; created when missing.</summary>
        public static string DataImagesPath()
        {
            return SubDir("Images");
        }

        /// <summary>Folder of the documents (*.f) attached to the records; created when missing.</summary>
        public static string DataFilesPath()
        {
            return SubDir("Files");
        }

        /// <summary>Default folder of the backups; created when missing.</summary>
        public static string DataBackupPath()
        {
            return SubDir("Backup");
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Picture file of a record: Images\ + object name + Id + ".jpg" (for example
        /// "Tenant12.jpg"). With _IfExists, "" is returned when that file is not there.
        /// </summary>
        public static string ImageFileName(string _ObjectName, int _Id, bool _IfExists)
        {
            string FileName = DataImagesPath() + _ObjectName + _Id.ToString() + ".jpg";
            if (_IfExists && !File.Exists(FileName)) return "";
            return FileName;
        }

        //------------------------------------------------------------------------------------
        private static string SubDir(string _Name)
        {
            string Dir = DataPath() + _Name + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Dir);
            return Dir;
        }
    }
}
