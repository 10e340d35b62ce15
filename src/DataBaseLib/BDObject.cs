// DataBaseLib.BDObject: settings kept in the database per data file, as object + property name
// -> value, one table per kind of value (OBJECT_VAL_STRING, OBJECT_VAL_INTEGER, OBJECT_VAL_BOOLEAN).
using System;

namespace DataBaseLib
{
    public class BDObject
    {
        //------------------------------------------------------------------------------------
        public static string GetStringValue(int _FileId, string _ObjectName, string _PropertyName, string _Default)
        {
            object Value = Get("OBJECT_VAL_STRING", _FileId, _ObjectName, _PropertyName);
            return Value == null ? _Default : Value.ToString();
        }

        public static void SetStringValue(int _FileId, string _ObjectName, string _PropertyName, string _Value)
        {
            Set("OBJECT_VAL_STRING", _FileId, _ObjectName, _PropertyName, _Value);
        }

        //------------------------------------------------------------------------------------
        public static int GetIntValue(int _FileId, string _ObjectName, string _PropertyName, int _Default)
        {
            object Value = Get("OBJECT_VAL_INTEGER", _FileId, _ObjectName, _PropertyName);
            // Convert.ToInt32 rather than a cast, so a value stored as a long or as a string of
            // digits is still read as an int.
            return Value == null ? _Default : Convert.ToInt32(Value);
        }

        public static void SetIntValue(int _FileId, string _ObjectName, string _PropertyName, int _Value)
        {
            Set("OBJECT_VAL_INTEGER", _FileId, _ObjectName, _PropertyName, _Value);
        }

        //------------------------------------------------------------------------------------
        public static bool GetBoolValue(int _FileId, string _ObjectName, string _PropertyName, bool _Default)
        {
            object Value = Get("OBJECT_VAL_BOOLEAN", _FileId, _ObjectName, _PropertyName);
            return Value == null ? _Default : Convert.ToBoolean(Value);
        }

        public static void SetBoolValue(int _FileId, string _ObjectName, string _PropertyName, bool _Value)
        {
            Set("OBJECT_VAL_BOOLEAN", _FileId, _ObjectName, _PropertyName, _Value);
        }

        //------------------------------------------------------------------------------------
        /// <summary>The stored value, or null when nothing (or NULL) is stored.</summary>
        private static object Get(string _Table, int _FileId, string _ObjectName, string _PropertyName)
        {
            object Value = DB.Scalar("SELECT [Value] FROM " + _Table + " WHERE [Id_File]=@p0 AND [ObjectName]=@p1 AND [PropertyName]=@p2",
                                     _FileId, _ObjectName, _PropertyName);
            // A stored NULL comes back as DBNull and becomes null, so the typed getters return
            // their default for it as well.
            return Value == DBNull.Value ? null : Value;
        }

        private static void Set(string _Table, int _FileId, string _ObjectName, string _PropertyName, object _Value)
        {
            // The UPDATE runs first; only when NonQuery reports no row changed is a row inserted.
            // For example, the first SetIntValue(3, "Lease", "Counter", 2) changes no row and
            // inserts (3, "Lease", "Counter", 2), and a later call updates that row.
            if (DB.NonQuery("UPDATE " + _Table + " SET [Value]=@p3 WHERE [Id_File]=@p0 AND [ObjectName]=@p1 AND [PropertyName]=@p2",
                            _FileId, _ObjectName, _PropertyName, _Value) == 0)
                DB.NonQuery("INSERT INTO " + _Table + " ([Id_File], [ObjectName], [PropertyName], [Value]) VALUES (@p0, @p1, @p2, @p3)",
                            _FileId, _ObjectName, _PropertyName, _Value);
        }
    }
}
