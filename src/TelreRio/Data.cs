/*
 * Manages the data of the user files. DeleteAll empties the data tables and the image and document
 * folders. AddDemoData builds one sample file through AddDemoRecord and NextCode, switching
 * AppData.Id_File to the new file for the duration. UpdateDemoData moves that file's lease,
 * inventory and rent dates around today. IsDemoDataBase tells whether the database still holds
 * only that sample. SetGString packs that answer, record counts and some owner fields into
 * AppLib.SoftwareDesc.GString.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using DataBaseLib.BT;
using CommonLib;
using AppLib;

using System.Data;

using static DataBaseLib.DB;

namespace TelreRio
{
    public class Data
    {
        /// <summary>
        /// Clears every listed table in one call, then deletes the *.jpg files in the data images
        /// directory and the *.f files in the data files directory. The result is always true.
        /// </summary>
        public static bool DeleteAll()
        {
            // Only the tables named here are emptied, so a new table that holds file data has to
            // be added to this list to be cleared as well.
            DB.Command.DeleteDataInTableList(new string[] { "BACKUP", "USERFILE", "CUSTOMLAB", "OBJECT_VAL_BINARY", "OBJECT_VAL_BOOLEAN", "OBJECT_VAL_DATETIME", "OBJECT_VAL_FLOAT", "OBJECT_VAL_INTEGER", "OBJECT_VAL_MEMO", "OBJECT_VAL_STRING", "AGENDA", "AGENDACATEGORIESLIST", "DEPOSIT", "DOCUMENTFILE", "DOCUMENTIMG", "EXPENSES", "EXPENSESADJUSTEMENT", "GUARANTEE", "INVENTORY", "INVENTORYDETAIL", "INVENTORYKEY", "INVENTORYMETER", "L_GUARANTEE", "LEASE", "LEASETENANTSLIST", "LEASECONTRACTANNEXLIST", "OWNER", "PAYMENT", "PROPERTY", "PROPERTYDESCLOCATION", "PROPERTYDESCLOCATIONITEM", "PROPERTYDESCKEY", "PROPERTYDESCMETER", "RENT", "RENTDETAIL", "RENTREVALUATION", "REMINDER", "TENANT" });
            Files.DeleteAllFilesInDir(Location.DataImagesPath(), "*.jpg");
            Files.DeleteAllFilesInDir(Location.DataFilesPath(), "*.f");
            return true;
        }

        /// <summary>
        /// Fills a database made during this launch with the demo file that UpdateDemoData and
        /// IsDemoDataBase look for: file 1 "Exemple de dossier", the owner PROPRIETAIRE BAILLEUR,
        /// two tenants, two properties, leases 1 and 2, their rent calls 1 and 2 and their entry
        /// inventories 1 and 2. The dates are set by UpdateDemoData afterwards. A database that
        /// already holds a file is left alone.
        /// </summary>
        public static void AddDemoData()
        {
            // Any existing USERFILE row ends the routine at once, so a second call adds nothing.
            if (!DB.Tools.IsTableEmpty("USERFILE")) return;
            // AddDemoRecord stamps each new row with AppData.Id_File, so the current id is saved
            // here and replaced by the new file's id. The finally block restores it even if an
            // insert throws.
            int OldFileId = AppLib.AppData.Id_File;
            DateTime Now = DateTime.Now;
            // USERFILE rows get no Id_File stamp, and the new row's Id becomes the file that every
            // later row belongs to.
            AppLib.AppData.Id_File = AddDemoRecord("USERFILE", "Title", "Exemple de dossier", "AutoOpen", true, "[Delete]", false);
            try
            {
                int OwnerId = AddDemoRecord("OWNER", "Code", NextCode(TelreRio.Owner.ToString()), "Civility", "M.", "Name", "PROPRIETAIRE", "ForeName", "BAILLEUR",
                                            "Address1", "12 rue des Lilas", "PostCode", "69003", "City", "LYON", "Country", "France");
                // Each row gives a tenant's surname and first name, the property title, the street
                // address, the monthly rent and the charges provision. Columns 4 and 5 are parsed
                // with Convert.ToDecimal, so they must stay numeric strings.
                string[,] Demo = { { "DUPONT", "Jean", "Appartement T2 - Rue Garibaldi", "25 rue Garibaldi", "650", "50" },
                                   { "MARTIN", "Sophie", "Studio - Cours Gambetta", "8 cours Gambetta", "480", "30" } };
                // The bound 2 must match the row count of Demo. Each pass adds a tenant, a
                // property, a lease with its tenant link and contract, two rent detail lines, one
                // rent call and one entry inventory.
                for (int i = 0; i < 2; i++)
                {
                    int TenantId = AddDemoRecord("TENANT", "Code", NextCode(Tenant.ToString()), "Civility1", i == 0 ? "M." : "Mme", "Name1", Demo[i, 0], "ForeName1", Demo[i, 1],
                                                 "Address1", Demo[i, 3], "PostCode", "69003", "City", "LYON", "Country", "France", "Archived", false);
                    int PropertyId = AddDemoRecord("PROPERTY", "Code", NextCode(Property.ToString()), "Id_Owner", OwnerId, "Title", Demo[i, 2], "Address1", Demo[i, 3],
                                                   "PostCode", "69003", "City", "LYON", "Country", "France", "PropertyType", Convert.ToInt32(Property.Type.Item.Flat), "DateOfConstruction", new DateTime(Now.Year, 1, 1), "Archived", false);
                    // The lease keeps Id_Tenant at -1. The tenant is attached through the
                    // LEASETENANTSLIST row below, flagged Main. The deposit is one month, equal to
                    // the rent in column 4, e.g. 650 for the first tenant.
                    int LeaseId = AddDemoRecord("LEASE", "Code", NextCode(Lease.ToString()), "Id_Owner", OwnerId, "Id_Property", PropertyId, "Id_Tenant", -1,
                                                "LeaseType", Lease.Type.Item.House, "LeaseDurationYear", 3, "LeaseDuration", 3, "LeaseDurationType", 5,
                                                "RentCallDay", 5, "RentCallDueDelayDays", 8, "RentFrequency", Rent.Frequency.Type.Item.Monthly,
                                                "TypeOfUse", Lease.TypeOfUse.Item.Residential, "RentSubsidyAmount", 0, "DepositOfGuaranteeMonth", 1,
                                                "DepositOfGuaranteeAmount", Convert.ToDecimal(Demo[i, 4]), "Revaluation", true, "RevaluationIndexType", Convert.ToInt32(Index.Type.Item.IRL),
                                                "FirstRentProportionally", false, "Closed", false, "MailingAddress", 1, "Contract_NumberOfCopies", 2, "Contract_City", "LYON");
                    AddDemoRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", TenantId, "EnterDate", Now, "Main", true);
                    // Its contract from the default model, as the new lease wizard gives it.
                    DocumentModel.Rtf.Check();
                    Lease.Contract.Model.Default.Set(LeaseId);
                    // Lease-level lines at positions 1 and 2 hold the rent (650 or 480) and the
                    // charges provision (50 or 30), with no VAT and no discount. They are written
                    // before the rent call because Rent.Detail.Copy takes this lease's Lease-type
                    // details as its source.
                    AddDemoRecord("RENTDETAIL", "Id_Ref", LeaseId, "DetailType", Rent.Detail.Type.Item.Lease, "Category", Rent.Detail.Category.Type.Item.Rent, "Title", "Loyer",
                                  "Amount", Convert.ToDecimal(Demo[i, 4]), "Quantity", 1, "DiscountPercent", 0, "DiscountAmount", 0, "VatRate", 0, "VatRound", 10000, "CanProportionally", true, "Pos", 1);
                    AddDemoRecord("RENTDETAIL", "Id_Ref", LeaseId, "DetailType", Rent.Detail.Type.Item.Lease, "Category", Rent.Detail.Category.Type.Item.Expense, "Title", "Provision sur charges",
                                  "Amount", Convert.ToDecimal(Demo[i, 5]), "Quantity", 1, "DiscountPercent", 0, "DiscountAmount", 0, "VatRate", 0, "VatRound", 10000, "CanProportionally", true, "Pos", 2);
                    // Lease 1 is called for last month, lease 2 for this month (UpdateDemoData moves the dates).
                    DateTime Month = new DateTime(Now.Year, Now.Month, 1).AddMonths(i - 1);
                    // With i = 0 Month is the first of last month, and with i = 1 the first of
                    // this month. DueDate is 8 days later and EndDate is one month on minus one
                    // day, the last day of that month. The counter name "RentCall" is a literal,
                    // not a type name.
                    int RentId = AddDemoRecord("RENT", "Id_Lease", LeaseId, "Code", NextCode("RentCall"), "CallDate", Month, "DueDate", Month.AddDays(8), "BeginDate", Month,
                                               "EndDate", Month.AddMonths(1).AddDays(-1), "MonthPeriod", Month.Month, "YearPeriod", Month.Year,
                                               "Period", DatesTimes.GetMonthStr(Month.Month, 0) + " " + Month.Year, "SubsidyAmount", 0m, "Comment", "", "Closed", false);
                    // Fills the new rent call with details taken from the lease lines just
                    // written, as RentBase details.
                    Rent.Detail.Copy(LeaseId, Rent.Detail.Type.Item.Lease, RentId, 1, Rent.Detail.Type.Item.RentBase);
                    // An unlocked entry inventory dated now, with DateTime.MaxValue as its lock
                    // date.
                    AddDemoRecord("INVENTORY", "Id_Ref", LeaseId, "InventoryRef", NextCode(Inventory.ToString()), "InventoryType", Convert.ToInt32(Inventory.Type.Item.Entry),
                                  "InventoryDate", Now, "InventoryLocked", false, "InventoryLockDate", DateTime.MaxValue);
                }
            }
            finally
            {
                AppLib.AppData.Id_File = OldFileId;
            }
        }

        // A new row of _Table in the demo file with the given (column, value) pairs.
        private static int AddDemoRecord(string _Table, params object[] _Fields)
        {
            // The pairs are read two at a time. _Fields needs an even length with a string column
            // name at each even index, otherwise the last pair indexes past the end or the cast
            // throws.
            int Id = DB.Tools.AddNewEmptyRecord(_Table);
            // USERFILE is the file record itself, so only the other tables get the current file's
            // id.
            if (_Table != "USERFILE") DB.Direct.SetField(_Table, "Id_File", Id, AppLib.AppData.Id_File);
            for (int i = 0; i < _Fields.Length; i += 2)
                DB.Direct.SetField(_Table, (string)_Fields[i], Id, _Fields[i + 1]);
            return Id;
        }

        // The code the next record _Name of the demo file gets, used up.
        private static string NextCode(string _Name)
        {
            // Reads the counter before incrementing it in the database, so the returned code is
            // this record's and the next call gets the following one.
            string Code = DataBaseLib.CodeCounter.CurrentString(_Name);
            DataBaseLib.CodeCounter.IncInDataBase(_Name);
            return Code;
        }

        /// <summary>
        /// Acts only when the OWNER row read with -2 is PROPRIETAIRE BAILLEUR. The records with Id
        /// 2 are set relative to the 3rd of this month, then the records with Id 1 relative to two
        /// months earlier. Each lookup returning -1 is skipped, and the result is always true.
        /// </summary>
        public static bool UpdateDemoData()
        {
            bool FResult = true;
            if ((!DB.Tools.IsTableEmpty("OWNER")) && DB.Direct.GetField("OWNER", "Name", -2).ToString() == "PROPRIETAIRE" && DB.Direct.GetField("OWNER", "ForeName", -2).ToString() == "BAILLEUR")
            {
                DateTime NewDateTime;

                int IdLease;
                int IdInventory;
                int IdDemoRent;

                // DEMO DATA RECORD 3
                NewDateTime = DateTime.Now.AddDays(-DateTime.Now.Day+3);
                // NewDateTime is today minus its day number plus 3, i.e. the 3rd of this month
                // (the 17th gives the 3rd), keeping today's time of day.
                IdLease = DB.Command.GetId("LEASE", "Id=2");
                if (IdLease != -1)
                {
                    DB.Direct.SetField("LEASE", "Contract_Date", IdLease, NewDateTime);
                    DB.Direct.SetField("LEASE", "End_Date", IdLease, NewDateTime.AddYears(3));
                    DB.Direct.SetField("LEASE", "FirstRentDate", IdLease, NewDateTime);
                    DB.Direct.SetField("LEASE", "InsuranceTermDate", IdLease, NewDateTime.AddYears(1));
                    DB.Direct.SetField("LEASE", "RevaluationDate", IdLease, NewDateTime);
                    // The revaluation reference is the quarter before NewDateTime's, and quarter 1
                    // wraps to quarter 4 of the previous year, e.g. February gives quarter 4 of
                    // last year.
                    Int32 NewDateTimeM1Quarter = CommonLib.DatesTimes.GetQuarter(NewDateTime) - 1;
                    Int32 NewDateTimeM1Year = NewDateTime.Year;
                    if (NewDateTimeM1Quarter == 0) { NewDateTimeM1Quarter = 4; NewDateTimeM1Year--; }
                    DB.Direct.SetField("LEASE", "RevaluationQuarter", IdLease, NewDateTimeM1Quarter);
                    DB.Direct.SetField("LEASE", "RevaluationYear", IdLease, NewDateTimeM1Year);
                }
                IdInventory = DB.Command.GetId("INVENTORY", "Id=2");
                if (IdInventory != -1) { DB.Direct.SetField("INVENTORY", "Mod_Date", IdInventory, NewDateTime); DB.Direct.SetField("INVENTORY", "InventoryDate", IdInventory, NewDateTime); }
                IdDemoRent = DB.Command.GetId("RENT", "Id=2");
                if (IdDemoRent != -1)
                {
                    // Rent 2 begins on the 3rd, is called on the 8th and is due on the 13th of
                    // this month.
                    DB.Direct.SetField("RENT", "DueDate", IdDemoRent, NewDateTime.AddDays(10));
                    DB.Direct.SetField("RENT", "CallDate", IdDemoRent, NewDateTime.AddDays(5));
                    DB.Direct.SetField("RENT", "BeginDate", IdDemoRent, NewDateTime);

                    // Last day of last month: take today minus one month, subtract its day number
                    // and add that month's day count. From March 31, AddMonths(-1) gives February
                    // 28, then 28 - 28 + 28 gives February 28 again.
                    DB.Direct.SetField("RENT", "EndDate", IdDemoRent, (DateTime.Now.AddMonths(-1)).AddDays(-(DateTime.Now.AddMonths(-1)).Day + DateTime.DaysInMonth((DateTime.Now.AddMonths(-1)).Year, (DateTime.Now.AddMonths(-1)).Month)));
                    DB.Direct.SetField("RENT", "YearPeriod", IdDemoRent, NewDateTime.Year);
                    DB.Direct.SetField("RENT", "MonthPeriod", IdDemoRent, NewDateTime.Month);
                }

                // DEMO DATA RECORD 1
                NewDateTime = NewDateTime.AddMonths(-2);
                // From here NewDateTime is the 3rd of the month two months back.
                IdLease = DB.Command.GetId("LEASE", "Id=1");
                if (IdLease != -1)
                {
                    DB.Direct.SetField("LEASE", "Contract_Date", IdLease, NewDateTime);
                    DB.Direct.SetField("LEASE", "End_Date", IdLease, NewDateTime.AddYears(3));
                    // One month on, minus (day - 1) days: the 3rd two months back becomes the 1st
                    // of last month.
                    DB.Direct.SetField("LEASE", "FirstRentDate", IdLease, (NewDateTime.AddMonths(1)).AddDays(-NewDateTime.Day + 1));
                    DB.Direct.SetField("LEASE", "InsuranceTermDate", IdLease, NewDateTime.AddYears(1));
                    DB.Direct.SetField("LEASE", "RevaluationDate", IdLease, NewDateTime);
                    Int32 NewDateTimeM1Quarter = CommonLib.DatesTimes.GetQuarter(NewDateTime) - 1;
                    Int32 NewDateTimeM1Year = NewDateTime.Year;
                    if (NewDateTimeM1Quarter == 0) { NewDateTimeM1Quarter = 4; NewDateTimeM1Year--; }
                    DB.Direct.SetField("LEASE", "RevaluationQuarter", IdLease, NewDateTimeM1Quarter);
                    DB.Direct.SetField("LEASE", "RevaluationYear", IdLease, NewDateTimeM1Year);

                }
                IdInventory = DB.Command.GetId("INVENTORY", "Id=1");
                if (IdInventory != -1) { DB.Direct.SetField("INVENTORY", "Mod_Date", IdInventory, NewDateTime); DB.Direct.SetField("INVENTORY", "InventoryDate", IdInventory, NewDateTime); }

                // NewDateTime becomes the 1st of last month, the base of rent 1's dates.
                NewDateTime = NewDateTime.AddMonths(1);
                NewDateTime = NewDateTime.AddDays(-NewDateTime.Day+1);

                IdDemoRent = DB.Command.GetId("RENT", "Id=1");
                if (IdDemoRent != -1)
                {
                    // Rent 1 begins on the 1st, is due on the 5th and is called on the 13th of
                    // last month.
                    DB.Direct.SetField("RENT", "DueDate", IdDemoRent, NewDateTime.AddDays(4));
                    DB.Direct.SetField("RENT", "CallDate", IdDemoRent, NewDateTime.AddDays(12));
                    DB.Direct.SetField("RENT", "BeginDate", IdDemoRent, NewDateTime);

                    // Rent 1 ends on the last day of the current month, by the same day-count step
                    // as rent 2.
                    DB.Direct.SetField("RENT", "EndDate", IdDemoRent, (DateTime.Now).AddDays(-(DateTime.Now).Day + DateTime.DaysInMonth((DateTime.Now).Year, (DateTime.Now).Month)));
                    DB.Direct.SetField("RENT", "YearPeriod", IdDemoRent, NewDateTime.Year);
                    DB.Direct.SetField("RENT", "MonthPeriod", IdDemoRent, NewDateTime.Month);
                }

            }

            return FResult;
        }

        /// <summary>
        /// The first check runs on every call and can change data before the second reads it. When
        /// OWNER 6 is named FONTANEAU, USERFILE 6 is not flagged [Delete] and file 6 holds exactly
        /// 55 rents, file 6 is flagged and a new "Exemple de dossier" file is added, so the check
        /// no longer matches afterwards.
        /// </summary>
        public static bool IsDemoDataBase()
        {
            bool FResult = false;

            if(DB.Direct.GetField("OWNER", "Name", 6).ToString().Trim() == "FONTANEAU")
            {
                if (!Convert.ToBoolean(DB.Direct.GetField("USERFILE", "[Delete]", 6)))
                {
                    if (DB.Command.RecordCount("RENT", "Id_File=6") == 55)
                    {
                        DB.Direct.SetField("USERFILE", "[Delete]", 6, true);

                        Int32 UserFileId = DB.Tools.AddNewEmptyRecord("USERFILE");
                        DB.Direct.SetField("USERFILE", "Img", UserFileId, null);
                        DB.Direct.SetField("USERFILE", "Add_Date", UserFileId, DateTime.Now);
                        DB.Direct.SetField("USERFILE", "Mod_Date", UserFileId, DateTime.Now);
                        DB.Direct.SetField("USERFILE", "AutoOpen", UserFileId, true);
                        DB.Direct.SetField("USERFILE", "[Delete]", UserFileId, false);
                        DB.Direct.SetField("USERFILE", "Title", UserFileId, "Exemple de dossier");
                    }
                }
            }


            // True only with exactly one user file titled "Exemple de dossier" and exactly one
            // OWNER row, whose -2 record is PROPRIETAIRE BAILLEUR. FResult starts false, so any
            // failed outer test also returns false.
            if (CommonLib.UserFile.Count() == 1) 
            {
                if (CommonLib.UserFile.GetTitle(1) == "Exemple de dossier")
                {
                    if (!((!DB.Tools.IsTableEmpty("OWNER")) && (DB.Tools.TableRecordCount("OWNER") <= 1) && (DB.Direct.GetField("OWNER", "Name", -2).ToString() == "PROPRIETAIRE" && DB.Direct.GetField("OWNER", "ForeName", -2).ToString() == "BAILLEUR")))
                    {
                        FResult = false;
                    }
                    else
                    {
                        FResult = true;
                    }
                }
            }

            return FResult;
        }

        /// <summary>
        /// Rebuilds GString from empty on each call. DEMODB comes first, from IsDemoDataBase, which
        /// may itself change data. The record counts of nine tables follow, each entry written as
        /// key=value and ended by %%.
        /// </summary>
        public static void SetGString()
        {
            AppLib.SoftwareDesc.GString = "";

            AppLib.SoftwareDesc.GString += "DEMODB=" + IsDemoDataBase().ToString() + "%%";

            AppLib.SoftwareDesc.GString += "Count_USERFILE=" + DB.Command.RecordCount("USERFILE").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_EXPENSES=" + DB.Command.RecordCount("EXPENSES").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_GUARANTEE=" + DB.Command.RecordCount("GUARANTEE").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_INVENTORY=" + DB.Command.RecordCount("INVENTORY").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_LEASE=" + DB.Command.RecordCount("LEASE").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_OWNER=" + DB.Command.RecordCount("OWNER").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_TENANT=" + DB.Command.RecordCount("TENANT").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_PAYMENT=" + DB.Command.RecordCount("PAYMENT").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_RENT=" + DB.Command.RecordCount("RENT").ToString() + "%%";

            // Owner fields are added only when there is a user file and OWNER is not empty.
            // Otherwise the string ends with the %% after Count_RENT.
            if (CommonLib.UserFile.Count() > 0)
            {
                if (!DB.Tools.IsTableEmpty("OWNER"))
                {
                    // The * lands just before "CompanyName=" when the owner has an Email1. Email1
                    // is the last entry and gets no trailing %%.
                    if (DB.Direct.GetField("OWNER", "Email1", -2).ToString() != "") AppLib.SoftwareDesc.GString += "*";
                    AppLib.SoftwareDesc.GString += "CompanyName=" + DB.Direct.GetField("OWNER", "CompanyName", -2).ToString() + "%%";
                    AppLib.SoftwareDesc.GString += "Name=" + DB.Direct.GetField("OWNER", "Name", -2).ToString() + "%%";
                    AppLib.SoftwareDesc.GString += "ForeName=" + DB.Direct.GetField("OWNER", "ForeName", -2).ToString() + "%%";
                    AppLib.SoftwareDesc.GString += "PostCode=" + DB.Direct.GetField("OWNER", "PostCode", -2).ToString() + "%%";
                    AppLib.SoftwareDesc.GString += "Email1=" + DB.Direct.GetField("OWNER", "Email1", -2).ToString();
                }
            }

        }

    }
}
