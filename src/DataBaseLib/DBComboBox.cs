// DataBaseLib.DBComboBox: the lists a data file offers in its combo boxes (civilities, ways of
// payment), kept in the COMBOBOX table, one row per item.
namespace DataBaseLib
{
    public class DBComboBox
    {
        /// <summary>The lists a new data file starts with: list name, then its items.</summary>
        public static readonly string[][] DefaultLists =
        {
            new string[] { "Civility", "M.", "Mme", "M. et Mme", "Mlle", "Société" },
            new string[] { "MethodOfPayment", "Chèque", "Virement", "Espèces", "Prélèvement", "Carte bancaire" }
        };

        //------------------------------------------------------------------------------------
        /// <summary>Gives the data file the default lists it does not have yet.</summary>
        public static void DefaultComboBoxData(int _FileId)
        {
            foreach (string[] List in DefaultLists)
            {
                if (DB.Scalar("SELECT [Id] FROM COMBOBOX WHERE [Id_File]=@p0 AND [Name]=@p1", _FileId, List[0]) != null) continue;
                for (int i = 1; i < List.Length; i++)
                    DB.NonQuery("INSERT INTO COMBOBOX ([Id_File], [Name], [Pos], [Text]) VALUES (@p0, @p1, @p2, @p3)", _FileId, List[0], i, List[i]);
            }
        }
    }
}
