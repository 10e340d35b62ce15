// DataBaseLib.CodeCounter: the codes given to new records (owners, tenants, leases...): a prefix
// and a counter on a fixed number of digits, for example "BA0001". Prefix, next value and size
// are settings of the data file (BDObject: object = record name, properties "Prefix", "Counter",
// "CounterSize"), the ones the program's properties dialog shows and edits.
using System.Collections.Generic;

namespace DataBaseLib
{
    public class CodeCounter
    {
        /// <summary>Prefix of each record name while the data file has none of its own.</summary>
        public static readonly Dictionary<string, string> DefaultPrefix = new Dictionary<string, string>
        {
            { "Owner", "PRO" }, { "Tenant", "LOC" }, { "Guarantee", "GA" }, { "Property", "BI" },
            { "Lease", "BA" }, { "RentCall", "CA" }, { "ExpenseAdjustement", "REG" }, { "Inventory", "EDL" }
        };

        //------------------------------------------------------------------------------------
        /// <summary>The code the next record _Name gets, without using it up.</summary>
        public static string CurrentString(string _Name)
        {
            int FileId = AppLib.AppData.Id_File;
            string Prefix;
            if (!DefaultPrefix.TryGetValue(_Name, out Prefix)) Prefix = "";
            Prefix = BDObject.GetStringValue(FileId, _Name, "Prefix", Prefix);
            int Counter = BDObject.GetIntValue(FileId, _Name, "Counter", 1);
            int Size = BDObject.GetIntValue(FileId, _Name, "CounterSize", 4);
            return Prefix + Counter.ToString().PadLeft(Size, '0');
        }

        //------------------------------------------------------------------------------------
        /// <summary>Uses up the current code: the next call of CurrentString gives the one after.</summary>
        public static void IncInDataBase(string _Name)
        {
            int FileId = AppLib.AppData.Id_File;
            BDObject.SetIntValue(FileId, _Name, "Counter", BDObject.GetIntValue(FileId, _Name, "Counter", 1) + 1);
        }
    }
}
