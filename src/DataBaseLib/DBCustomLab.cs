// DataBaseLib.DBCustomLab: the labels a user names per data file (the titles of the lease's free
// fields Lease_Misc01..12, a custom document type...), one CUSTOMLAB row per file and a column per
// label.
using System;

namespace DataBaseLib
{
    public class DBCustomLab
    {
        //------------------------------------------------------------------------------------
        public static string Get(string _Field, int _FileId)
        {
            object Value = DB.Direct.GetFieldFromFileId("CUSTOMLAB", _Field, _FileId);
            return Value == null || Value == DBNull.Value ? "" : Value.ToString();
        }

        public static void Set(string _Field, int _FileId, string _Value)
        {
            AddDefault(_FileId);
            DB.NonQuery("UPDATE CUSTOMLAB SET " + DB.Quote(_Field) + "=@p0 WHERE [Id_File]=@p1", _Value, _FileId);
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Gives the data file its CUSTOMLAB row when it has none, with the default titles of the
        /// free fields ("Divers 1" to "Divers 12").
        /// </summary>
        public static void AddDefault(int _FileId)
        {
            if (DB.Scalar("SELECT [Id] FROM CUSTOMLAB WHERE [Id_File]=@p0", _FileId) != null) return;
            DB.NonQuery("INSERT INTO CUSTOMLAB ([Id_File]) VALUES (@p0)", _FileId);
            for (int i = 1; i <= 12; i++)
                DB.NonQuery("UPDATE CUSTOMLAB SET [Lease_Misc" + i.ToString("00") + "]=@p0 WHERE [Id_File]=@p1", "Divers " + i.ToString(), _FileId);
        }
    }
}
