// DataBaseLib.UpDate: brings an existing database up to date at start-up: the tables this library
// keeps for itself are created when an older file lacks them.
namespace DataBaseLib
{
    /// <summary>
    /// Keeps the schema of the six tables the library owns for itself and applies it in a single
    /// call. Five of them (the three OBJECT_VAL tables, CUSTOMLAB and COMBOBOX) carry an Id_File
    /// column that defaults to -1, while BACKUP has none. Each statement is guarded by IF NOT
    /// EXISTS, so a table already in the file keeps its rows and its columns as they are. A changed
    /// column list here never reaches an existing table.
    /// </summary>
    public class UpDate
    {
        /// <summary>The tables of the library (settings, custom labels, lists, backup log).</summary>
        public const string LibraryTables =
            "CREATE TABLE IF NOT EXISTS OBJECT_VAL_STRING ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] TEXT);\n" +
            "CREATE TABLE IF NOT EXISTS OBJECT_VAL_INTEGER ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] INTEGER);\n" +
            "CREATE TABLE IF NOT EXISTS OBJECT_VAL_BOOLEAN ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [ObjectName] VARCHAR(100), [PropertyName] VARCHAR(100), [Value] BOOLEAN);\n" +
            "CREATE TABLE IF NOT EXISTS CUSTOMLAB ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [Lease_Misc01] VARCHAR(100), [Lease_Misc02] VARCHAR(100), [Lease_Misc03] VARCHAR(100), [Lease_Misc04] VARCHAR(100), [Lease_Misc05] VARCHAR(100), [Lease_Misc06] VARCHAR(100), [Lease_Misc07] VARCHAR(100), [Lease_Misc08] VARCHAR(100), [Lease_Misc09] VARCHAR(100), [Lease_Misc10] VARCHAR(100), [Lease_Misc11] VARCHAR(100), [Lease_Misc12] VARCHAR(100), [DocumentType_Custom] VARCHAR(100));\n" +
            "CREATE TABLE IF NOT EXISTS COMBOBOX ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER NOT NULL DEFAULT -1, [Name] VARCHAR(50), [Pos] INTEGER, [Text] VARCHAR(100));\n" +
            "CREATE TABLE IF NOT EXISTS BACKUP ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [BackupDate] DATETIME, [Action] VARCHAR(50), [FileName] TEXT);\n";

        //------------------------------------------------------------------------------------
        public static void Execute()
        {
            // The whole script, with statements separated by ";\n", goes to the database in one
            // call. Because every statement is guarded, Execute can run at each start-up and only
            // adds the tables an older file lacks.
            DB.Tools.ExecuteScript(LibraryTables);
        }
    }
}
