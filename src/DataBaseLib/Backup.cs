// DataBaseLib.Backup: saving the database to a backup file (.bkp, a copy of elmezo.db made with
// SQLite's online backup), restoring it from one, and the log of these operations (BACKUP table).
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace DataBaseLib
{
    public class Backup
    {
        public const string FileFilter = "Sauvegarde (*.bkp)|*.bkp|Tous les fichiers (*.*)|*.*";

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Asks where to save (proposing _FileName), saves the database there and tells the user.
        /// Returns false when the user cancels.
        /// </summary>
        public static bool BackupExe(string _FileName)
        {
            using (SaveFileDialog Dlg = new SaveFileDialog())
            {
                Dlg.Title = "Sauvegarde des données";
                Dlg.Filter = FileFilter;
                Dlg.InitialDirectory = Path.GetDirectoryName(_FileName);
                Dlg.FileName = Path.GetFileName(_FileName);
                if (Dlg.ShowDialog() != DialogResult.OK) return false;
                _FileName = Dlg.FileName;
            }

            Cursor.Current = Cursors.WaitCursor;
            Save(_FileName);
            Cursor.Current = Cursors.Default;
            MessageBox.Show("La sauvegarde des données a été effectuée dans le fichier :\n" + _FileName, "Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Asks for a backup file, has the user confirm that it replaces the current data, then
        /// restores it. Returns true only when the data was restored.
        /// </summary>
        public static bool RestoreExe()
        {
            string FileName;
            using (OpenFileDialog Dlg = new OpenFileDialog())
            {
                Dlg.Title = "Restauration des données";
                Dlg.Filter = FileFilter;
                Dlg.InitialDirectory = Location.DataBackupPath();
                if (Dlg.ShowDialog() != DialogResult.OK) return false;
                FileName = Dlg.FileName;
            }

            if (MessageBox.Show("Les données actuelles vont être remplacées par celles de la sauvegarde :\n" + FileName + "\n\nConfirmez-vous la restauration ?",
                                "Restauration", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Restore(FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("La restauration a échoué :\n" + ex.Message, "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            MessageBox.Show("Les données ont été restaurées.", "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Copies the open database into the file _FileName (replaced if it exists). The log line
        /// is written first, so the backup holds it and a restore keeps it.
        /// </summary>
        public static void Save(string _FileName)
        {
            Log.Add("Sauvegarde", _FileName);
            if (File.Exists(_FileName)) File.Delete(_FileName);
            using (SQLiteConnection Target = new SQLiteConnection("Data Source=" + _FileName + ";Version=3;"))
            {
                Target.Open();
                DB.Connection.DBConnection.BackupDatabase(Target, "main", "main", -1, null, 0);
            }
        }

        /// <summary>
        /// Replaces the content of the open database by that of the backup file _FileName; a file
        /// that is not a database is refused with an exception and the data stays as it was.
        /// </summary>
        public static void Restore(string _FileName)
        {
            if (!File.Exists(_FileName)) throw new FileNotFoundException("Fichier de sauvegarde introuvable : " + _FileName, _FileName);
            using (SQLiteConnection Source = new SQLiteConnection("Data Source=" + _FileName + ";Version=3;Read Only=True;"))
            {
                Source.Open();
                // Reading the schema fails on a file that is not a SQLite database.
                using (SQLiteCommand Check = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master", Source))
                    Check.ExecuteScalar();
                Source.BackupDatabase(DB.Connection.DBConnection, "main", "main", -1, null, 0);
            }
            UpDate.Execute();
            Log.Add("Restauration", _FileName);
        }

        //====================================================================================
        /// <summary>The log of the backups, restorations and compactions.</summary>
        public class Log
        {
            public static void Add(string _Action, string _FileName)
            {
                DB.NonQuery("INSERT INTO BACKUP ([BackupDate], [Action], [FileName]) VALUES (@p0, @p1, @p2)", DateTime.Now, _Action, _FileName);
            }

            /// <summary>The log, newest first: BackupDate, Action, FileName.</summary>
            public static DataTable Get()
            {
                DataTable Table = new DataTable("BACKUP");
                using (SQLiteCommand Cmd = DB.NewCommand("SELECT [BackupDate], [Action], [FileName] FROM BACKUP ORDER BY [BackupDate] DESC, [Id] DESC"))
                using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter(Cmd))
                    Adapter.Fill(Table);
                return Table;
            }
        }
    }
}
