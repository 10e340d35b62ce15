// MiscCtrl: MiscSql, the few SQL calls of the library's data controls, run on the program's
// open SQLite connection (DataBaseLib.DB.Connection) with parameters.
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace MiscCtrl
{
    internal static class MiscSql
    {
        //----------------------------------------------------------------------------------------
        public static bool IsOpen { get { return DataBaseLib.DB.Connection.DBIsOpen(); } }

        //----------------------------------------------------------------------------------------
        /// <summary>The first column of the rows a query returns, as texts.</summary>
        public static List<string> Column(string _Sql, params object[] _Values)
        {
            List<string> Result = new List<string>();
            if (!IsOpen) return Result;
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand(_Sql, _Values))
            using (SQLiteDataReader R = Cmd.ExecuteReader())
                while (R.Read()) if (!R.IsDBNull(0)) Result.Add(R.GetValue(0).ToString());
            return Result;
        }

        public static object Scalar(string _Sql, params object[] _Values)
        {
            return IsOpen ? DataBaseLib.DB.Scalar(_Sql, _Values) : null;
        }

        public static int NonQuery(string _Sql, params object[] _Values)
        {
            return IsOpen ? DataBaseLib.DB.NonQuery(_Sql, _Values) : 0;
        }
    }
}
