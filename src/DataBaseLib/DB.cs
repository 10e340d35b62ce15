// DataBaseLib.DB: the program's connection to its SQLite file (elmezo.db) and the static helpers
// that read and write it (Direct, Command, Tools). SQL text given by callers runs as it is; values
// added here go in as SQLiteParameter. Errors are not caught: a bad query throws SQLiteException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace DataBaseLib
{
    //------------------------------------------------------------------------------------
    public enum TDataBaseType
    {
        dbt_OleDb,
        dbt_Sqlite
    }

    public partial class DB
    {
        /// <summary>Kind of database in use; the program only uses dbt_Sqlite.</summary>
        public static TDataBaseType DataBaseType = TDataBaseType.dbt_Sqlite;

        /// <summary>Name of the embedded resource that holds the schema of a new database.</summary>
        public const string SchemaResourceName = "elmezo.sql";

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Opens the connection to Location.DataBasePath(). A file that does not exist yet is
        /// created and filled with the schema shipped as the embedded resource "elmezo.sql".
        /// An open connection is closed first, so this also reopens after a data folder change.
        /// </summary>
        public static void Initialization()
        {
            Connection.Close();

            string FileName = Location.DataBasePath();
            bool IsNew = !File.Exists(FileName);
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));

            Connection.Open(FileName);
            if (IsNew) Tools.ExecuteScript(ReadSchema());
        }

        //------------------------------------------------------------------------------------
        /// <summary>Text of the schema script embedded in the program.</summary>
        public static string ReadSchema()
        {
            Stream Res = Assembly.GetExecutingAssembly().GetManifestResourceStream(SchemaResourceName);
            if (Res == null) throw new FileNotFoundException("Ressource introuvable : " + SchemaResourceName);
            using (StreamReader Reader = new StreamReader(Res))
                return Reader.ReadToEnd();
        }

        //------------------------------------------------------------------------------------
        // Shared helpers
        //------------------------------------------------------------------------------------
        internal static SQLiteCommand NewCommand(string _Sql, params object[] _Values)
        {
            SQLiteCommand Cmd = new SQLiteCommand(_Sql, Connection.DBConnection);
            for (int i = 0; i < _Values.Length; i++)
                Cmd.Parameters.Add(new SQLiteParameter("@p" + i.ToString(), ToDbValue(_Values[i])));
            return Cmd;
        }

        internal static object Scalar(string _Sql, params object[] _Values)
        {
            using (SQLiteCommand Cmd = NewCommand(_Sql, _Values))
                return Cmd.ExecuteScalar();
        }

        internal static int NonQuery(string _Sql, params object[] _Values)
        {
            using (SQLiteCommand Cmd = NewCommand(_Sql, _Values))
                return Cmd.ExecuteNonQuery();
        }

        /// <summary>null becomes DBNull and an enum its number, as the tables keep them.</summary>
        internal static object ToDbValue(object _Value)
        {
            if (_Value == null) return DBNull.Value;
            if (_Value is Enum) return Convert.ToInt64(_Value);
            return _Value;
        }

        /// <summary>"Name" becomes "[Name]"; a name already in brackets is kept.</summary>
        internal static string Quote(string _Name)
        {
            string Name = _Name.Trim();
            return Name.StartsWith("[") ? Name : "[" + Name + "]";
        }

        internal static int ToInt(object _Value, int _Default)
        {
            if (_Value == null || _Value == DBNull.Value) return _Default;
            return Convert.ToInt32(_Value);
        }

        //====================================================================================
        public class Connection
        {
            /// <summary>The one connection every part of the program uses.</summary>
            public static SQLiteConnection DBConnection = null;

            //------------------------------------------------------------------------------------
            public static bool DBIsOpen()
            {
                return DBConnection != null && DBConnection.State == ConnectionState.Open;
            }

            //------------------------------------------------------------------------------------
            public static void Open(string _FileName)
            {
                DBConnection = new SQLiteConnection("Data Source=" + _FileName + ";Version=3;");
                DBConnection.Open();
            }

            //------------------------------------------------------------------------------------
            public static void Close()
            {
                if (DBConnection == null) return;
                DBConnection.Close();
                DBConnection.Dispose();
                DBConnection = null;
            }
        }

        //====================================================================================
        /// <summary>Reads and writes one field of one record, found by its Id.</summary>
        public class Direct
        {
            //------------------------------------------------------------------------------------
            /// <summary>
            /// Value of _Field in the record _Id of _Table: DBNull for an empty field and when there
            /// is no such record, as the callers test for. _Id = -2 reads the first record.
            /// </summary>
            public static object GetField(string _Table, string _Field, int _Id)
            {
                if (_Id == -2)
                    return Scalar("SELECT " + Quote(_Field) + " FROM " + _Table + " ORDER BY [Id] LIMIT 1") ?? DBNull.Value;
                return Scalar("SELECT " + Quote(_Field) + " FROM " + _Table + " WHERE [Id]=@p0", _Id) ?? DBNull.Value;
            }

            //------------------------------------------------------------------------------------
            /// <summary>Value of _Field in the first record of _Table that belongs to the data file _FileId.</summary>
            public static object GetFieldFromFileId(string _Table, string _Field, int _FileId)
            {
                return Scalar("SELECT " + Quote(_Field) + " FROM " + _Table + " WHERE [Id_File]=@p0 ORDER BY [Id] LIMIT 1", _FileId) ?? DBNull.Value;
            }

            //------------------------------------------------------------------------------------
            /// <summary>Writes _Value into _Field of the record _Id; returns the number of rows changed.</summary>
            public static int SetField(string _Table, string _Field, int _Id, object _Value)
            {
                return NonQuery("UPDATE " + _Table + " SET " + Quote(_Field) + "=@p0 WHERE [Id]=@p1", _Value, _Id);
            }
        }

        //====================================================================================
        public class Command
        {
            //------------------------------------------------------------------------------------
            /// <summary>First column of the first row of _Sql; null when there is no row.</summary>
            public static object ExeScalar(string _Sql)
            {
                return Scalar(_Sql);
            }

            //------------------------------------------------------------------------------------
            /// <summary>
            /// Builds "SELECT _Select FROM _From WHERE _Where _Other" and returns its first value.
            /// Each part may already start with its keyword (SELECT, FROM, WHERE) or not; an empty
            /// _Where adds no WHERE.
            /// </summary>
            public static object ExeScalar(string _Select, string _From, string _Where, string _Other)
            {
                return Scalar(BuildSelect(_Select, _From, _Where, _Other));
            }

            public static object ExeScalar(string _Select, string _From, string _Where)
            {
                return ExeScalar(_Select, _From, _Where, "");
            }

            internal static string BuildSelect(string _Select, string _From, string _Where, string _Other)
            {
                string Sql = WithKeyword(_Select, "SELECT") + " " + WithKeyword(_From, "FROM");
                if (_Where != null && _Where.Trim() != "") Sql += " " + WithKeyword(_Where, "WHERE");
                if (_Other != null && _Other.Trim() != "") Sql += " " + _Other.Trim();
                return Sql;
            }

            static string WithKeyword(string _Part, string _Keyword)
            {
                string Part = _Part.Trim();
                if (Part.StartsWith(_Keyword + " ", StringComparison.OrdinalIgnoreCase)) return Part;
                return _Keyword + " " + Part;
            }

            //------------------------------------------------------------------------------------
            public static int ExecuteNonQuery(string _Sql)
            {
                return NonQuery(_Sql);
            }

            //------------------------------------------------------------------------------------
            /// <summary>Id of the first record matching _Where, or -1.</summary>
            public static int GetId(string _Table, string _Where)
            {
                return ToInt(ExeScalar("[Id]", _Table, _Where, "LIMIT 1"), -1);
            }

            /// <summary>Lowest Id matching _Where, or -1.</summary>
            public static int GetFirstId(string _Table, string _Where)
            {
                return ToInt(ExeScalar("[Id]", _Table, _Where, "ORDER BY [Id] ASC LIMIT 1"), -1);
            }

            /// <summary>Highest Id matching _Where, or -1.</summary>
            public static int GetLastId(string _Table, string _Where)
            {
                return ToInt(ExeScalar("[Id]", _Table, _Where, "ORDER BY [Id] DESC LIMIT 1"), -1);
            }

            //------------------------------------------------------------------------------------
            public static bool IdExist(string _Table, int _Id)
            {
                return Scalar("SELECT [Id] FROM " + _Table + " WHERE [Id]=@p0", _Id) != null;
            }

            //------------------------------------------------------------------------------------
            public static int RecordCount(string _Table)
            {
                return RecordCount(_Table, "");
            }

            public static int RecordCount(string _Table, string _Where)
            {
                return ToInt(ExeScalar("COUNT(*)", _Table, _Where, ""), 0);
            }

            //------------------------------------------------------------------------------------
            /// <summary>Deletes the records of _Table that match _Where; returns how many.</summary>
            public static int Delete(string _Table, string _Where)
            {
                return NonQuery("DELETE FROM " + _Table + " WHERE " + _Where);
            }

            public static int DeleteRecord(string _Table, int _Id)
            {
                return NonQuery("DELETE FROM " + _Table + " WHERE [Id]=@p0", _Id);
            }

            /// <summary>Empties every table of the list, in one transaction.</summary>
            public static void DeleteDataInTableList(string[] _Tables)
            {
                using (SQLiteTransaction Trans = Connection.DBConnection.BeginTransaction())
                {
                    foreach (string Table in _Tables)
                    {
                        NonQuery("DELETE FROM " + Quote(Table));
                        // Emptied tables number their rows from 1 again, as in a new database.
                        NonQuery("DELETE FROM sqlite_sequence WHERE [name]=@p0", Table.Trim('[', ']'));
                    }
                    Trans.Commit();
                }
            }
        }

        //====================================================================================
        public class Tools
        {
            //------------------------------------------------------------------------------------
            /// <summary>Runs a script of several statements (the schema) in one transaction.</summary>
            public static void ExecuteScript(string _Script)
            {
                using (SQLiteTransaction Trans = Connection.DBConnection.BeginTransaction())
                {
                    NonQuery(_Script);
                    Trans.Commit();
                }
            }

            //------------------------------------------------------------------------------------
            /// <summary>Adds a record holding only the column defaults and returns its Id.</summary>
            public static int AddNewEmptyRecord(string _Table)
            {
                NonQuery("INSERT INTO " + _Table + " DEFAULT VALUES");
                return Convert.ToInt32(Connection.DBConnection.LastInsertRowId);
            }

            //------------------------------------------------------------------------------------
            /// <summary>Copies the record _Id of _Table (every column but Id) and returns the new Id.</summary>
            public static int DuplicateRecord(string _Table, int _Id)
            {
                List<string> Columns = ColumnList(_Table);
                Columns.RemoveAll(c => string.Equals(c, "Id", StringComparison.OrdinalIgnoreCase));
                string List = "[" + string.Join("], [", Columns) + "]";
                NonQuery("INSERT INTO " + _Table + " (" + List + ") SELECT " + List + " FROM " + _Table + " WHERE [Id]=@p0", _Id);
                return Convert.ToInt32(Connection.DBConnection.LastInsertRowId);
            }

            //------------------------------------------------------------------------------------
            public static bool ColumnExistInTable(string _Table, string _Column)
            {
                return ColumnList(_Table).Exists(c => string.Equals(c, _Column, StringComparison.OrdinalIgnoreCase));
            }

            /// <summary>Names of the columns of _Table, in their order.</summary>
            public static List<string> ColumnList(string _Table)
            {
                List<string> Result = new List<string>();
                using (SQLiteCommand Cmd = NewCommand("PRAGMA table_info(" + Quote(_Table) + ")"))
                using (SQLiteDataReader Reader = Cmd.ExecuteReader())
                    while (Reader.Read()) Result.Add(Reader["name"].ToString());
                return Result;
            }

            //------------------------------------------------------------------------------------
            public static bool IsTableEmpty(string _Table)
            {
                return IsTableEmpty(_Table, "");
            }

            public static bool IsTableEmpty(string _Table, string _Where)
            {
                return Command.ExeScalar("1", _Table, _Where, "LIMIT 1") == null;
            }

            public static int TableRecordCount(string _Table)
            {
                return Command.RecordCount(_Table);
            }

            /// <summary>Number of rows the query _Sql returns.</summary>
            public static int RecordCount(string _Sql)
            {
                return ToInt(Scalar("SELECT COUNT(*) FROM (" + _Sql + ")"), 0);
            }

            //------------------------------------------------------------------------------------
            /// <summary>
            /// Compacts the database file (VACUUM). With _ShowMessage the user is told the sizes
            /// before and after.
            /// </summary>
            public static void CompactSQLiteDataBase(bool _ShowMessage)
            {
                string FileName = Location.DataBasePath();
                long SizeBefore = new FileInfo(FileName).Length;
                NonQuery("VACUUM");
                long SizeAfter = new FileInfo(FileName).Length;
                Backup.Log.Add("Compactage", FileName);
                if (_ShowMessage)
                    MessageBox.Show("Le compactage de la base de données est terminé.\n\nTaille avant : " + (SizeBefore / 1024).ToString() + " Ko\nTaille après : " + (SizeAfter / 1024).ToString() + " Ko",
                                    "Compactage", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //====================================================================================
        /// <summary>The code counters, reached through DB as well.</summary>
        public class CodeCounter : DataBaseLib.CodeCounter
        {
        }
    }
}
