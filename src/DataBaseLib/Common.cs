// DataBaseLib.Common: housekeeping of the files the program takes out of the database.
using System;
using System.IO;

namespace DataBaseLib
{
    public class Common
    {
        /// <summary>Prefix of the document files written to the system temp folder to open them.</summary>
        public const string TempDocPrefix = "elmezo_doc_";

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Deletes the documents the program wrote to the system temp folder to show them; a file
        /// still open elsewhere is left for next time.
        /// </summary>
        public static void DeleteDocFilesInSystemTempDirectory()
        {
            foreach (string FileName in Directory.GetFiles(Path.GetTempPath(), TempDocPrefix + "*"))
            {
                try { File.Delete(FileName); }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
        }
    }
}
