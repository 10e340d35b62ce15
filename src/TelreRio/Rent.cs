/*
 * Reads, totals and lists rent calls of the current file, with their detail lines, payments, lock
 * flag, reminders, lease revaluations and the calls still to issue, mostly by building SQL text
 * for DataBaseLib.DB. Rent.Calc sums RENTDETAIL lines by type and category; Call.Calc splits a
 * call into rent, subsidy and expense parts and subtracts the matching payments; Lock, Alarm and
 * the to-pay counters rest on those balances. Call.MustCalled decides whether a lease's month
 * still needs a call, and ToCall walks each open lease through it to count, total or list pending
 * calls with prorated amounts. Listings return XML carrying an inline DataSet schema.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using XmlLib;

namespace TelreRio
{
    /// <summary>
    /// Holds no instance state: every method is static and every nested class only groups related
    /// calls by topic, so callers always write paths such as Rent.Call.Calc.ToPay.TotalTTC(id).
    /// Most methods take the id of a RENT row (a rent call) and read or aggregate its fields on
    /// demand, so nothing is cached and each call goes back to the database.
    /// </summary>
    public class Rent
    {
        // STATIC
        //------------------------------------------------------------------------------------
        public static string ToString()
        {
            // Declared static with the same signature as object.ToString, so Rent.ToString()
            // resolves here and returns the fixed key "Rent" that Tag() passes to
            // TelreRio.Tag.Get.
            return "Rent";
        }
        //------------------------------------------------------------------------------------
        public static int Tag()
        {
            // Looks up the numeric tag registered for the key "Rent"; the key comes from ToString
            // above, so both must stay in step if the text changes.
            return TelreRio.Tag.Get(ToString());
        }
        //------------------------------------------------------------------------------------
        public static decimal GetSubsidyAmount(int _RentId)
        {
            // Starts at 0 so a call whose SubsidyAmount is NULL, or a missing row, reports no
            // subsidy. Call.Calc.RentPart.Subsidy.TotalTTC reads the same field in the same way,
            // so both always agree.
            decimal r_Result = 0;

            object l_Data = DataBaseLib.DB.Direct.GetField("RENT", "SubsidyAmount", _RentId);
            // Both DBNull (a NULL column) and a null reference are tested before converting,
            // because Convert.ToDecimal throws InvalidCastException on DBNull.Value.
            if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToDecimal(l_Data);

            return r_Result;
        }
        //------------------------------------------------------------------------------------
        public static int GetLeaseId(int _RentId)
        {
            // -1 is the 'no lease' value returned when the row or its Id_Lease is missing;
            // GetPropertyId, GetOwnerId and GetReference pass it on unchanged to Lease and
            // Property, so their result for -1 depends on those classes.
            int r_Result = -1;

            object l_Data = DataBaseLib.DB.Direct.GetField("RENT", "Id_Lease", _RentId);
            if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToInt32(l_Data);
            return r_Result;
        }
        //------------------------------------------------------------------------------------
        public static int GetPropertyId(int AId)
        {
            // Follows the chain call → lease → property, costing two field reads; the result is
            // whatever Lease.GetPropertyId returns for the lease id found, including for -1.
            return Lease.GetPropertyId(GetLeaseId(AId));
        }
        //------------------------------------------------------------------------------------
        public static int GetOwnerId(int AId)
        {
            // Walks one step further than GetPropertyId, from the property to its owner, so it
            // costs three separate field reads per call.
            return Property.GetOwnerId(Lease.GetPropertyId(GetLeaseId(AId)));
        }
        //------------------------------------------------------------------------------------
        public static DateTime GetBeginDate(int AId)
        {
            // BeginDate and EndDate bound the period the call covers; GetDatesPeriodStr formats
            // both and the payment titles reuse that text.
            return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "BeginDate", AId));
        }
        //------------------------------------------------------------------------------------
        public static DateTime GetEndDate(int AId)
        {
            return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "EndDate", AId));
        }
        //------------------------------------------------------------------------------------
        public static string GetDatesPeriodStr(int AId)
        {
            // Formats both dates with the current culture's short date pattern ("d"), giving for
            // example "du 01/03/2024 au 31/03/2024" under a French culture; each date costs its
            // own field read.
            return "du " + GetBeginDate(AId).ToString("d") + " au " + GetEndDate(AId).ToString("d");
        }
        //------------------------------------------------------------------------------------
        public static string GetMonthPeriod(int AId)
        {
            // MonthPeriod holds a month number which DatesTimes.GetMonthStr turns into text;
            // GetPeriod falls back to this when the free-text Period field is empty.
            return DatesTimes.GetMonthStr(Convert.ToInt32(DataBaseLib.DB.Direct.GetField("RENT", "MonthPeriod", AId)), 0);
        }
        //------------------------------------------------------------------------------------
        public static string GetYearPeriod(int AId)
        {
            // Returns YearPeriod as text so GetPeriod can join it after the month text with a
            // space.
            return DataBaseLib.DB.Direct.GetField("RENT", "YearPeriod", AId).ToString();
        }
        //------------------------------------------------------------------------------------
        public static string GetPeriod(int _Id)
        {
            // Prefers the free-text Period field; only when it is empty is a label built from the
            // month and year fields, at the cost of two more field reads.
            string r_Result = DataBaseLib.DB.Direct.GetField("RENT", "Period", _Id).ToString();
            if (r_Result == "")
                r_Result = GetMonthPeriod(_Id) + " " + GetYearPeriod(_Id);

            // Picks the French article from the label: "du " when it contains "trimestre", else
            // "de ". A stored Period of "1er trimestre 2024" gives "du 1er trimestre 2024", while
            // an empty Period with month 3 and year 2024 gives "de " plus the month text and "
            // 2024". The test is case-sensitive.
            r_Result = (r_Result.IndexOf("trimestre") != -1 ? "du " : "de ") + r_Result;

            return r_Result;
        }
        //------------------------------------------------------------------------------------
        public static string GetCode_(int AId)
        {
            // Same Code field read by Call.Code.Get and shown by Call.GetFormatedRef.
            return DataBaseLib.DB.Direct.GetField("RENT", "Code", AId).ToString();
        }
        //------------------------------------------------------------------------------------
        public static string GetReference(int AId)
        {
            // Joins three codes with dots as <call code>.<lease code>.<property code>, the last
            // read from the property's Code field through Property.Data.ToString. GetLeaseId runs
            // twice here, once directly and once inside GetPropertyId.
            return Call.Code.Get(AId) + "." + Lease.GetCode(GetLeaseId(AId)) + "." + Property.Data.ToString(GetPropertyId(AId), Property.Data.Name.Code);
        }
        // STATIC DATA
        //------------------------------------------------------------------------------------
        public class Data
        {
            //------------------------------------------------------------------------------------
            public static string XmlDataBaseFieldsModelFileName = "RentFields.xml";
            //------------------------------------------------------------------------------------
            public static string GetXmlDataBaseFieldsModelString()
            {
                // Returns the field model XML named by XmlDataBaseFieldsModelFileName from the
                // data model folder. The path is a plain string concatenation, so
                // AppLib.Path.DataModel() has to end with a directory separator; a missing file
                // yields the empty string instead of an exception.
                string r_Result = "";

                if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) r_Result = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static string GetFromCommand()
            {
                // Only the bracketed table name: the rent list is read from RENT alone, with no
                // joins added here.
                string r_Result = "[RENT]";

                return r_Result;
            }
            // KEYWORD
            //------------------------------------------------------------------------------------
            public class Keyword
            {
                //------------------------------------------------------------------------------------
                public static string[] Default = { "RentCode", "RentTitle", "RentCallDate", "RentDueDate", "RentYearPeriod", "RentMonthPeriod", "RentBeginDate", "RentEndDate", "RentComment", "RentClosed", "RentCloseDate", "RentProperty", "RentTenant" };
                //------------------------------------------------------------------------------------
                public static string Load()
                {
                    // Reads the column setting stored for the current file under section "Rent",
                    // key "Keyword". When nothing is stored yet, GetDefaultColumnsXml builds the
                    // fallback XML from Default, so a new file shows the thirteen columns listed
                    // there.
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Rent", "Keyword", CommonLib.DataList.GetDefaultColumnsXml(Default));
                }
                //------------------------------------------------------------------------------------
                public static void Save(string _XmlData)
                {
                    // Overwrites the stored XML for the current file; from then on Load returns it
                    // instead of the built default.
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Rent", "Keyword", _XmlData);
                }
            }
            // QUERY
            //------------------------------------------------------------------------------------
            public class Query
            {
                //------------------------------------------------------------------------------------
                public static string Default = "";
                //------------------------------------------------------------------------------------
                public static string Load()
                {
                    // No default list is built here: an unset query comes back as the empty string
                    // given as fallback.
                    string r_Result = BDObject.GetStringValue(AppLib.AppData.Id_File, "Rent", "Query", "");

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static void Save(string aQueryList)
                {
                    // Stores the text as given under the same file id, section and key that Load
                    // reads back.
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Rent", "Query", aQueryList);
                }
            }
            // SORT
            //------------------------------------------------------------------------------------
            public class Sort
            {
                //------------------------------------------------------------------------------------
                public static string[,] Default = { { "RentCallDate", "ASC" }, { "RentDueDate", "ASC" } };
                //------------------------------------------------------------------------------------
                public static string Load()
                {
                    // Default order is call date, then due date, both ascending; GetDefaultSortXml
                    // turns that two-row array into the XML used while nothing is stored for the
                    // file.
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Rent", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
                }
                //------------------------------------------------------------------------------------
                public static void Save(string aXmlData)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Rent", "Sort", aXmlData);
                }
            }
            // EXPORT
            //------------------------------------------------------------------------------------
            public class Export
            {
                //------------------------------------------------------------------------------------
                public static string[] Default = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1", "TenantCompanyName2", "TenantCivility2", "TenantName2", "TenantForeName2", "TenantJob2", "TenantNoCAF2", "TenantDateOfBirth2", "TenantPhone1", "TenantPhone2", "TenantFax", "TenantEmail1", "TenantEmail2", "TenantAddress1", "TenantAddress2", "TenantPostCode", "TenantCity", "TenantCountry", "TenantComment", "TenantContact_Civility", "TenantContact_Name", "TenantContact_ForeName", "TenantContact_Address1", "TenantContact_Address2", "TenantContact_PostCode", "TenantContact_City", "TenantContact_Country", "TenantContact_Phone1", "TenantContact_Phone2", "TenantContact_Fax", "TenantContact_Email1", "TenantContact_Email2", "TenantMisc01", "TenantMisc02", "TenantMisc03", "TenantMisc04", "TenantMisc05", "TenantMisc06", "TenantMisc07", "TenantMisc08", "TenantMisc09", "TenantMisc10", "TenantMisc11", "TenantMisc12" };
            }
            // IMPORT
            //------------------------------------------------------------------------------------
            public class Import
            {
                //------------------------------------------------------------------------------------
                public static string[] DoubleTestFieldsList = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1" };
                //------------------------------------------------------------------------------------
                public static string[] ComboBoxFieldsList = { "TenantCivility1=[COMBOITEMS].[Civility]", "TenantJob1=[COMBOITEMS].[Job]", "TenantCivility2=[COMBOITEMS].[Civility]", "TenantJob2=[COMBOITEMS].[Job]", "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", "TenantContact_Civility=[COMBOITEMS].[Civility]", "TenantContact_City=[COMBOITEMS].[City]", "TenantContact_Country=[COMBOITEMS].[Country]", "TenantMisc01=[COMBOITEMS].[Tenant_Misc01]", "TenantMisc02=[COMBOITEMS].[Tenant_Misc02]", "TenantMisc03=[COMBOITEMS].[Tenant_Misc03]", "TenantMisc04=[COMBOITEMS].[Tenant_Misc04]", "TenantMisc05=[COMBOITEMS].[Tenant_Misc05]", "TenantMisc06=[COMBOITEMS].[Tenant_Misc06]", "TenantMisc07=[COMBOITEMS].[Tenant_Misc07]", "TenantMisc08=[COMBOITEMS].[Tenant_Misc08]", "TenantMisc09=[COMBOITEMS].[Tenant_Misc09]", "TenantMisc10=[COMBOITEMS].[Tenant_Misc10]" };
                //------------------------------------------------------------------------------------
                public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
                {

                }
            }
            // YEAR FILTER
            //------------------------------------------------------------------------------------
            public class YearFilter
            {
                //------------------------------------------------------------------------------------
                public static int Load()
                {
                    // Falls back to the current calendar year when no filter year was saved for
                    // this file, so the list opens on this year's calls.
                    return BDObject.GetIntValue(AppLib.AppData.Id_File, "Rent", "YearFilter", DateTime.Now.Year);
                }
                //------------------------------------------------------------------------------------
                public static void Save(int aYear)
                {
                    BDObject.SetIntValue(AppLib.AppData.Id_File, "Rent", "YearFilter", aYear);
                }
            }
        }

        // STATIC Revaluation
        //------------------------------------------------------------------------------------
        public class Revaluation
        {
            //------------------------------------------------------------------------------------
            public static DateTime GetLastDate(int _LeaseId, DateTime _LeaseRevaluationDate)
            {
                // Finds the date of the lease's latest recorded revaluation, falling back to a
                // lease-level date when none exists. DateTime.MinValue is the 'unknown' result
                // that GetLastStringDate and GetNextDate test for.
                DateTime r_Result = DateTime.MinValue;

                // MAX over the lease's RENTREVALUATION rows; with no rows SQL returns NULL, which
                // sends control to the fallback branch.
                object l_Data = DataBaseLib.DB.Command.ExeScalar("Max([RENTREVALUATION].[RevaluationDate])", "[RENTREVALUATION]", "[RENTREVALUATION].[Id_Lease]=" + _LeaseId.ToString(), "");
                if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToDateTime(l_Data);
                else
                {
                    // A MinValue argument means the caller has no lease date at hand, so
                    // LEASE.RevaluationDate is read; any other argument is returned as is, which
                    // lets a caller supply a lease date that is not yet saved.
                    if (_LeaseRevaluationDate == DateTime.MinValue)
                    {
                        l_Data = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationDate", _LeaseId);
                        if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToDateTime(l_Data);

                    }
                    else r_Result = _LeaseRevaluationDate;
                }
                // Stays MinValue only when there is no revaluation record and no lease date from
                // either the argument or the LEASE row.
                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static string GetLastStringDate(int _LeaseId, DateTime _LeaseRevaluationDate)
            {
                // "-" stands for no known date; any other date is shown in the current culture's
                // short date format.
                string r_Result = "-";
                DateTime l_Date = GetLastDate(_LeaseId, _LeaseRevaluationDate);

                if (l_Date != DateTime.MinValue)
                    r_Result = l_Date.ToShortDateString();

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static DateTime GetNextDate(int _LeaseId, DateTime _LeaseRevaluationDate)
            {
                // The next revaluation falls one year after the last one: a last date of
                // 15/03/2023 gives 15/03/2024, and AddYears turns 29 February into 28 February
                // when the target year is not a leap year.
                DateTime r_Result = GetLastDate(_LeaseId, _LeaseRevaluationDate);

                // Re-reads the lease field when no date was found; a date still MinValue skips the
                // year addition below, so callers keep seeing 'unknown' rather than 01/01/0002.
                if (r_Result == DateTime.MinValue)
                {
                    object l_Data = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationDate", _LeaseId);
                    if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToDateTime(l_Data);
                }

                if (r_Result != DateTime.MinValue)
                    r_Result = r_Result.AddYears(1);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static string GetNextStringDate(int _LeaseId, DateTime _LeaseRevaluationDate)
            {
                // Same "-" convention as GetLastStringDate, applied to the computed next date.
                string r_Result = "-";
                DateTime l_Date = GetNextDate(_LeaseId, _LeaseRevaluationDate);

                if (l_Date != DateTime.MinValue)
                    r_Result = l_Date.ToShortDateString();

                return r_Result;
            }

            //------------------------------------------------------------------------------------
            public static decimal GetBaseIndex(int _LeaseId, int _LeaseQuarter, int _LeaseYear, Index.Type.Item _IndexType)
            {
                // Returns the index value a new revaluation starts from: the NewRentIndex of the
                // lease's last RENTREVALUATION record when one exists, otherwise the published
                // index of the given type for the lease's reference quarter and year. 0 stays the
                // result when nothing is found, which GetStringBaseIndex shows as "inconnu".
                decimal r_Result = 0;
                int l_RevaluationQuarter = 0, l_RevaluationYear = 0;

                object l_Data = null;

                // GetLastId is compared with -1, the value taken here as 'the lease has no
                // revaluation record'.
                int l_Id = DataBaseLib.DB.Command.GetLastId("RENTREVALUATION", "[RENTREVALUATION].[Id_Lease]=" + _LeaseId.ToString());
                if (l_Id != -1)
                {
                    l_Data = DataBaseLib.DB.Direct.GetField("RENTREVALUATION", "NewRentIndex", l_Id);
                    if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToDecimal(l_Data);
                }
                else
                {
                    // Only when both quarter and year are -1 are they read from the LEASE row; if
                    // just one of them is -1 the pair is still used as passed.
                    if (_LeaseQuarter == -1 && _LeaseYear == -1)
                    {
                        l_Data = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationQuarter", _LeaseId);
                        if (l_Data != DBNull.Value && l_Data != null) l_RevaluationQuarter = Convert.ToInt32(l_Data);

                        l_Data = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationYear", _LeaseId);
                        // A NULL quarter or year in the lease leaves 0, which is handed on to
                        // Index.GetValue as is.
                        if (l_Data != DBNull.Value && l_Data != null) l_RevaluationYear = Convert.ToInt32(l_Data);
                    }
                    else
                    {
                        l_RevaluationQuarter = _LeaseQuarter;
                        l_RevaluationYear = _LeaseYear;
                    }
                    
                    // Index.GetValue looks up the value of index type _IndexType for that quarter
                    // and year.
                    r_Result = Index.GetValue(l_RevaluationQuarter, l_RevaluationYear, _IndexType);
                }

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static string GetStringBaseIndex(int _LeaseId, int _LeaseQuarter, int _LeaseYear, Index.Type.Item _IndexType)
            {
                // Any value of 0 or below shows as "inconnu"; 132.5 becomes "132.50", with the
                // decimal separator of the current culture.
                string r_Result = "inconnu";
                decimal l_Index = GetBaseIndex(_LeaseId, _LeaseQuarter, _LeaseYear, _IndexType);

                if (l_Index > 0) r_Result = l_Index.ToString("0.00");

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static int Count(int _LeaseId)
            {
                int r_Result = 0;

                // Counts the revaluation records of one lease; the guard leaves 0 if the scalar
                // comes back empty.
                object l_Data = DataBaseLib.DB.Command.ExeScalar("Count([RENTREVALUATION].[Id])", "[RENTREVALUATION]", "[RENTREVALUATION].[Id_Lease]=" + _LeaseId.ToString(), "");
                if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToInt32(l_Data);

                return r_Result;
            }
            // STATIC DATA
            //------------------------------------------------------------------------------------
            public class Data
            {
                //------------------------------------------------------------------------------------
                public static string XmlDataBaseFieldsModelFileName = "RentRevaluationFields.xml";
                //------------------------------------------------------------------------------------
                public static string GetXmlDataBaseFieldsModelString()
                {
                    // Same loading rule as Rent.Data, for RentRevaluationFields.xml: empty string
                    // when the file is missing.
                    string r_Result = "";

                    if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) r_Result = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static string GetFromCommand()
                {
                    // Revaluation lists are read from RENTREVALUATION alone.
                    string r_Result = "[RENTREVALUATION]";

                    return r_Result;
                }
                // KEYWORD
                //------------------------------------------------------------------------------------
                public class Keyword
                {
                    //------------------------------------------------------------------------------------
                    public static string[] Default = { "RentRevaluationDate", "RentRevaluationIndexQuarter", "RentRevaluationIndexYear", "RentRevaluationOldRentAmount", "RentRevaluationNewRentAmount", "RentRevaluationOldRentIndex", "RentRevaluationNewRentIndex", "RentRevaluationComment", "RentRevaluationProperty", "RentRevaluationTenant", "RentRevaluationLease", "RentRevaluationOwner" };
                    //------------------------------------------------------------------------------------
                    public static string Load()
                    {
                        // Revaluation list settings live under section "RentRevaluation", separate
                        // from the rent call settings, with the twelve columns of Default as
                        // fallback.
                        return BDObject.GetStringValue(AppLib.AppData.Id_File, "RentRevaluation", "Keyword", CommonLib.DataList.GetDefaultColumnsXml(Default));
                    }
                    //------------------------------------------------------------------------------------
                    public static void Save(string _XmlData)
                    {
                        BDObject.SetStringValue(AppLib.AppData.Id_File, "RentRevaluation", "Keyword", _XmlData);
                    }
                }
                // QUERY
                //------------------------------------------------------------------------------------
                public class Query
                {
                    //------------------------------------------------------------------------------------
                    public static string Default = "";
                    //------------------------------------------------------------------------------------
                    public static string Load()
                    {
                        // Same empty-string fallback as Rent.Data.Query.Load, under its own
                        // section.
                        string r_Result = BDObject.GetStringValue(AppLib.AppData.Id_File, "RentRevaluation", "Query", "");

                        return r_Result;
                    }
                    //------------------------------------------------------------------------------------
                    public static void Save(string aQueryList)
                    {
                        BDObject.SetStringValue(AppLib.AppData.Id_File, "RentRevaluation", "Query", aQueryList);
                    }
                }
                // SORT
                //------------------------------------------------------------------------------------
                public class Sort
                {
                    //------------------------------------------------------------------------------------
                    public static string[,] Default = { { "RentRevaluationDate", "ASC" }, { "RentRevaluationIndexQuarter", "ASC" }, { "RentRevaluationIndexYear", "ASC" } };
                    //------------------------------------------------------------------------------------
                    public static string Load()
                    {
                        // Default order: revaluation date, then index quarter, then index year,
                        // all ascending.
                        return BDObject.GetStringValue(AppLib.AppData.Id_File, "RentRevaluation", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
                    }
                    //------------------------------------------------------------------------------------
                    public static void Save(string aXmlData)
                    {
                        BDObject.SetStringValue(AppLib.AppData.Id_File, "RentRevaluation", "Sort", aXmlData);
                    }
                }
                // YEAR FILTER
                //------------------------------------------------------------------------------------
                public class YearFilter
                {
                    //------------------------------------------------------------------------------------
                    public static int Load()
                    {
                        // Same current-year fallback as Rent.Data.YearFilter, kept under the
                        // "RentRevaluation" section.
                        return BDObject.GetIntValue(AppLib.AppData.Id_File, "RentRevaluation", "YearFilter", DateTime.Now.Year);
                    }
                    //------------------------------------------------------------------------------------
                    public static void Save(int aYear)
                    {
                        BDObject.SetIntValue(AppLib.AppData.Id_File, "RentRevaluation", "YearFilter", aYear);
                    }
                }
            }
            // JOURNAL
            //------------------------------------------------------------------------------------
            public class Journal
            {
                //------------------------------------------------------------------------------------
                public static void Delete(int AId)
                {
                    // Removes one revaluation record by its own id; afterwards GetLastDate,
                    // GetBaseIndex and Count work from the lease's remaining records or fall back
                    // to the lease fields.
                    DataBaseLib.DB.Command.DeleteRecord("RENTREVALUATION", AId);
                }
            }
            // DATE
            //------------------------------------------------------------------------------------
            public class Date
            {
                //------------------------------------------------------------------------------------
                public static DateTime Get(int _Id)
                {
                    // Date of one revaluation record, addressed by the record's id rather than by
                    // the lease.
                    return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENTREVALUATION", "RevaluationDate", _Id));
                }
                //------------------------------------------------------------------------------------
                public static DateTime First()
                {
                    // An empty condition leaves only the current-file filter.
                    return First("");
                }
                //------------------------------------------------------------------------------------
                public static DateTime First(string _Where)
                {
                    // Earliest revaluation date in the current file among records matching _Where;
                    // MinValue when nothing matches.
                    DateTime r_Result = DateTime.MinValue;

                    // Turns the shared revaluation select into an aggregate by replacing "DISTINCT
                    // " with "MIN([RENTREVALUATION].[RevaluationDate]), ", so MIN becomes the
                    // first column that the scalar call returns. If the Select text lacks
                    // "DISTINCT ", nothing is replaced. The file filter is always appended, after
                    // _Where joined by AND.
                    object l_DataField = DataBaseLib.DB.Command.ExeScalar(
                        Sql.Expression.Lease.Revaluation.Command.Select.ToString().Replace("DISTINCT ", "MIN([RENTREVALUATION].[RevaluationDate]), ")
                        , Sql.Expression.Lease.Revaluation.Command.From.ToString()
                        , (_Where != "" ? _Where + " AND " : "") + "[RENTREVALUATION].[Id_File]=" + AppLib.AppData.Id_File.ToString()
                        , "");

                    if (l_DataField != null && l_DataField != DBNull.Value) r_Result = Convert.ToDateTime(l_DataField);

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static DateTime Last()
                {
                    return Last("");
                }
                //------------------------------------------------------------------------------------
                public static DateTime Last(string _Where)
                {
                    // Mirror of First using MAX, giving the latest revaluation date in the current
                    // file, or MinValue.
                    DateTime r_Result = DateTime.MinValue;

                    object l_DataField = DataBaseLib.DB.Command.ExeScalar(
                        Sql.Expression.Lease.Revaluation.Command.Select.ToString().Replace("DISTINCT ", "MAX([RENTREVALUATION].[RevaluationDate]), ")
                        , Sql.Expression.Lease.Revaluation.Command.From.ToString()
                        , (_Where != "" ? _Where + " AND " : "") + "[RENTREVALUATION].[Id_File]=" + AppLib.AppData.Id_File.ToString()
                        , "");

                    if (l_DataField != null && l_DataField != DBNull.Value) r_Result = Convert.ToDateTime(l_DataField);

                    return r_Result;
                }
            }
            // TO REVISE
            //------------------------------------------------------------------------------------
            public class ToRevise
            {
                //------------------------------------------------------------------------------------
                public static int Count()
                {
                    // No extra condition: every open lease of the current file is examined.
                    return Count("");
                }
                //------------------------------------------------------------------------------------
                public static int Count(string _WhereExpression)
                {
                    // Counts open leases of the current file whose next revaluation lies within
                    // the lease's alarm window. Each lease row of the ToRevise select is read one
                    // by one and tested in C#, with the same rules XmlData.ToString applies, so
                    // for the same where expression the count equals the number of rows listed
                    // there.
                    int r_Result = 0;

                    // Runs on the shared connection from DataBaseLib.DB.Connection; only the
                    // command and its reader are released at the end, the connection is left as
                    // is.
                    SQLiteCommand l_SQLiteCommand = new SQLiteCommand();
                    l_SQLiteCommand.Connection = DataBaseLib.DB.Connection.DBConnection;

                    // _WhereExpression is appended as raw SQL after the fixed conditions, open
                    // leases ([LEASE].[Closed]=0) of the current file.
                    l_SQLiteCommand.CommandText = Sql.Expression.Lease.Revaluation.ToRevise.Command.Select.ToString() + " " + Sql.Expression.Lease.Revaluation.ToRevise.Command.From.ToString()
                        + " WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (_WhereExpression != "" ? " AND " + _WhereExpression : "");

                    // EXECUTE
                    SQLiteDataReader l_SQLiteDataReader = l_SQLiteCommand.ExecuteReader();

                    // RENT REVALUATION ASSISTANT DataSet
                    if (l_SQLiteDataReader.HasRows)
                    {
                        while (l_SQLiteDataReader.Read())
                        {
                            // LEASE ID
                            int l_LeaseId = -1;
                            if (l_SQLiteDataReader["Id"] != DBNull.Value) l_LeaseId = Convert.ToInt32(l_SQLiteDataReader["Id"]);

                            // LAST REVALUATION DATE
                            DateTime l_LastRevaluationDate = DateTime.MinValue;
                            // The last revaluation date counts only when it is neither NULL nor
                            // empty text; otherwise the lease's own RevaluationDate is used.
                            if (l_SQLiteDataReader["LastRevaluationDate"] != DBNull.Value) if (l_SQLiteDataReader["LastRevaluationDate"].ToString() != string.Empty) l_LastRevaluationDate = Convert.ToDateTime(l_SQLiteDataReader["LastRevaluationDate"]);
                            if (l_LastRevaluationDate == DateTime.MinValue) if (l_SQLiteDataReader["RevaluationDate"] != DBNull.Value) l_LastRevaluationDate = Convert.ToDateTime(l_SQLiteDataReader["RevaluationDate"]);
                            // One year is added to whichever date was found. With both missing
                            // this is MinValue plus one year, 01/01/0002, far in the past, so such
                            // a lease counts as due whenever its flags allow.
                            l_LastRevaluationDate = l_LastRevaluationDate.AddYears(1);

                            // REVALUATION, REVALUATIONALARM, REVALUATIONALARMDAYS
                            bool l_Revaluation = true;
                            // Revaluation and RevaluationAlarm default to true, and the window to
                            // 30 days, when the lease leaves them NULL.
                            if (l_SQLiteDataReader["Revaluation"] != DBNull.Value) l_Revaluation = Convert.ToBoolean(l_SQLiteDataReader["Revaluation"]);

                            bool l_RevaluationAlarm = true;
                            if (l_SQLiteDataReader["RevaluationAlarm"] != DBNull.Value) l_RevaluationAlarm = Convert.ToBoolean(l_SQLiteDataReader["RevaluationAlarm"]);

                            int l_RevaluationAlarmDays = 30;
                            if (l_SQLiteDataReader["RevaluationAlarmDays"] != DBNull.Value) l_RevaluationAlarmDays = Convert.ToInt32(l_SQLiteDataReader["RevaluationAlarmDays"]);

                            // FILTER
                            if (l_Revaluation)
                            {
                                if (l_RevaluationAlarm)
                                {
                                    // Due when the next date minus the alarm days is not after
                                    // now: with a next date of 01/06/2024 and 30 days, the lease
                                    // counts from 02/05/2024 on. A lease with Revaluation or
                                    // RevaluationAlarm false never counts.
                                    if (l_LastRevaluationDate.AddDays(l_RevaluationAlarmDays * -1) <= DateTime.Now)
                                    {
                                        r_Result++;
                                    }
                                }
                            }
                        }
                    }
                    l_SQLiteDataReader.Close();

                    l_SQLiteCommand.Dispose();

                    return r_Result;
                }
                // XML DATA
                //------------------------------------------------------------------------------------
                public class XmlData
                {
                    //------------------------------------------------------------------------------------
                    public static string ToString()
                    {
                        // No extra condition and the default row element name.
                        return ToString("", "");
                    }
                    //------------------------------------------------------------------------------------
                    public static string ToString(string _WhereExpression, string _DataSetName)
                    {
                        // An empty name falls back to "RentToRevise", which names both the table
                        // in the schema and each row element, so a caller reading the DataSet
                        // finds the rows under that table name.
                        if (_DataSetName == "") _DataSetName = "RentToRevise";

                        // The inline XSD declares a DataSet named TableDataSet with one table
                        // whose columns match the elements appended per row, with msdata
                        // attributes that DataSet.ReadXml understands. Rows follow the closing
                        // schema tag and the root is closed at the end.
                        string r_Result = "<?xml version='1.0'?>"
                    + "<TableDataSet>"
                    + "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>"
                    + "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>"
                    + "<xs:complexType>"
                    + "<xs:choice minOccurs='0' maxOccurs='unbounded'>"
                    + "<xs:element name='" + _DataSetName + "'>"
                    + "<xs:complexType>"
                    + "<xs:sequence>"
                    + "<xs:element name='Id' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='LeaseId' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='LeaseDesc' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='TenantDesc' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='PropertyDesc' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='OwnerDesc' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='RevaluationDate' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='RevaluationIndex' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='RevaluationIndexQuarter' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='RevaluationIndexYear' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='NextRevaluationDate' type='xs:date' minOccurs='0' />"
                    + "<xs:element name='RevaluationBaseDesc' type='xs:string' minOccurs='0' />"
                    + "</xs:sequence>"
                    + "</xs:complexType>"
                    + "</xs:element>"
                    + "</xs:choice>"
                    + "</xs:complexType>"
                    + "</xs:element>"
                    + "</xs:schema>";

                        SQLiteCommand l_SQLiteCommand = new SQLiteCommand();
                        l_SQLiteCommand.Connection = DataBaseLib.DB.Connection.DBConnection;

                        l_SQLiteCommand.CommandText = Sql.Expression.Lease.Revaluation.ToRevise.Command.Select.ToString() + " " + Sql.Expression.Lease.Revaluation.ToRevise.Command.From.ToString()
                            + " WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                        // Extra condition appended after the same fixed open-lease and file
                        // conditions as Count.
                        l_SQLiteCommand.CommandText += _WhereExpression != "" ? " AND " + _WhereExpression : "";

                        // EXECUTE
                        SQLiteDataReader l_SQLiteDataReader = l_SQLiteCommand.ExecuteReader();

                        // RENT REVALUATION ASSISTANT DataSet
                        if (l_SQLiteDataReader.HasRows)
                        {
                            // Id is a running row number starting at 1, not a database id; it
                            // advances only when a row passes the filter.
                            int l_Index = 1;
                            while (l_SQLiteDataReader.Read())
                            {
                                // LEASE ID
                                int l_LeaseId = -1;
                                if (l_SQLiteDataReader["Id"] != DBNull.Value) l_LeaseId = Convert.ToInt32(l_SQLiteDataReader["Id"]);

                                // LAST REVALUATION (DATE, INDEX)
                                string l_LastRevaluationDate = "-";
                                // RevaluationDate in the output is the last recorded revaluation
                                // as short date text, or "-" when none; unlike the next date
                                // below, it does not fall back to the lease's own date.
                                if (l_SQLiteDataReader["LastRevaluationDate"] != DBNull.Value) if (l_SQLiteDataReader["LastRevaluationDate"].ToString() != string.Empty) l_LastRevaluationDate = Convert.ToDateTime(l_SQLiteDataReader["LastRevaluationDate"]).ToString("d");

                                string l_LastRevaluationIndex = "-";
                                // Index text prefers the last revaluation index, then the lease's
                                // BaseIndex, each only when above 0, else "-"; a stored 0 is
                                // treated as missing.
                                if (l_SQLiteDataReader["LastRevaluationIndex"] != DBNull.Value) if (Convert.ToDecimal(l_SQLiteDataReader["LastRevaluationIndex"]) > 0) l_LastRevaluationIndex = Convert.ToDecimal(l_SQLiteDataReader["LastRevaluationIndex"]).ToString("0.00");
                                if (l_LastRevaluationIndex == "-") if (l_SQLiteDataReader["BaseIndex"] != DBNull.Value) if (Convert.ToDecimal(l_SQLiteDataReader["BaseIndex"]) > 0) l_LastRevaluationIndex = Convert.ToDecimal(l_SQLiteDataReader["BaseIndex"]).ToString("0.00");

                                // REVALUATION DATE, NEXT REVALUATION DATE
                                DateTime l_RevaluationDate = DateTime.MinValue;
                                if (l_SQLiteDataReader["LastRevaluationDate"] != DBNull.Value) if (l_SQLiteDataReader["LastRevaluationDate"].ToString() != string.Empty) l_RevaluationDate = Convert.ToDateTime(l_SQLiteDataReader["LastRevaluationDate"]);
                                if (l_RevaluationDate == DateTime.MinValue) if (l_SQLiteDataReader["RevaluationDate"] != DBNull.Value) l_RevaluationDate = Convert.ToDateTime(l_SQLiteDataReader["RevaluationDate"]);
                                // Next revaluation date, computed exactly as in Count so the
                                // filter below keeps the same leases Count counts.
                                l_RevaluationDate = l_RevaluationDate.AddYears(1);

                                // REVALUATION BASE (INDEX QUARTER, INDEX YEAR, BASE)
                                int l_RevaluationQuarter = 1;
                                // Quarter defaults to 1 and year to the current year when NULL;
                                // both are only displayed, never filtered on.
                                if (l_SQLiteDataReader["RevaluationQuarter"] != DBNull.Value) l_RevaluationQuarter = Convert.ToInt32(l_SQLiteDataReader["RevaluationQuarter"]);

                                int l_RevaluationYear = DateTime.Now.Year;
                                if (l_SQLiteDataReader["RevaluationYear"] != DBNull.Value) l_RevaluationYear = Convert.ToInt32(l_SQLiteDataReader["RevaluationYear"]);

                                string l_RevaluationBase = "";
                                if (l_SQLiteDataReader["RevaluationBaseDesc"] != DBNull.Value) l_RevaluationBase = l_SQLiteDataReader["RevaluationBaseDesc"].ToString();

                                // REVALUATION, REVALUATIONALARM, REVALUATIONALARMDAYS
                                bool l_Revaluation = true;
                                if (l_SQLiteDataReader["Revaluation"] != DBNull.Value) l_Revaluation = Convert.ToBoolean(l_SQLiteDataReader["Revaluation"]);

                                bool l_RevaluationAlarm = true;
                                if (l_SQLiteDataReader["RevaluationAlarm"] != DBNull.Value) l_RevaluationAlarm = Convert.ToBoolean(l_SQLiteDataReader["RevaluationAlarm"]);

                                int l_RevaluationAlarmDays = 30;
                                // Alarm flags and window default as in Count: true, true and 30
                                // days.
                                if (l_SQLiteDataReader["RevaluationAlarmDays"] != DBNull.Value) l_RevaluationAlarmDays = Convert.ToInt32(l_SQLiteDataReader["RevaluationAlarmDays"]);

                                // FILTER
                                if (l_Revaluation)
                                {
                                    if (l_RevaluationAlarm)
                                    {
                                        // Same window test as Count: next date minus alarm days
                                        // not after now.
                                        if (l_RevaluationDate.AddDays(l_RevaluationAlarmDays * -1) <= DateTime.Now)
                                        {
                                            // Text columns pass through
                                            // XmlLib.Strings.SpecCharToXmlChar before going
                                            // between tags. NextRevaluationDate is written as
                                            // DataBaseLib's SQLite date text, matching its xs:date
                                            // type in the schema, while RevaluationDate stays
                                            // display text typed xs:string.
                                            r_Result = r_Result + "<" + _DataSetName + ">"
                                            + "<Id>" + l_Index.ToString() + "</Id>"
                                            + "<LeaseId>" + l_LeaseId.ToString() + "</LeaseId>"
                                            + "<LeaseDesc>" + (l_SQLiteDataReader["LeaseDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(l_SQLiteDataReader["LeaseDesc"].ToString()) : "") + "</LeaseDesc>"
                                            + "<TenantDesc>" + (l_SQLiteDataReader["TenantDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(l_SQLiteDataReader["TenantDesc"].ToString()) : "") + "</TenantDesc>"
                                            + "<PropertyDesc>" + (l_SQLiteDataReader["PropertyDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(l_SQLiteDataReader["PropertyDesc"].ToString()) : "") + "</PropertyDesc>"
                                            + "<OwnerDesc>" + (l_SQLiteDataReader["OwnerDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(l_SQLiteDataReader["OwnerDesc"].ToString()) : "") + "</OwnerDesc>"
                                            + "<RevaluationDate>" + l_LastRevaluationDate + "</RevaluationDate>"
                                            + "<RevaluationIndex>" + l_LastRevaluationIndex + "</RevaluationIndex>"
                                            + "<RevaluationIndexQuarter>" + Convert.ToInt32(l_RevaluationQuarter).ToString() + "</RevaluationIndexQuarter>"
                                            + "<RevaluationIndexYear>" + Convert.ToInt32(l_RevaluationYear).ToString() + "</RevaluationIndexYear>"
                                            + "<NextRevaluationDate>" + DataBaseLib.Sql.SQLite.Date.ConvertToString(l_RevaluationDate, false) + "</NextRevaluationDate>"
                                            + "<RevaluationBaseDesc>" + XmlLib.Strings.SpecCharToXmlChar(l_SQLiteDataReader["RevaluationBaseDesc"].ToString()) + "</RevaluationBaseDesc>"
                                            + "</" + _DataSetName + ">";

                                            l_Index += 1;
                                        }
                                    }
                                }
                            }
                        }
                        l_SQLiteDataReader.Close();

                        l_SQLiteCommand.Dispose();

                        // Closes the root opened before the schema; with no lease passing the
                        // filter the result holds the schema alone, an empty table.
                        r_Result += "</TableDataSet>";

                        return r_Result;
                    }
                }
            }
        }
        // STATIC Detail
        //------------------------------------------------------------------------------------
        public class Detail
        {
            //------------------------------------------------------------------------------------
            public static void Delete(int AId)
            {
                // Deletes one RENTDETAIL line by its id, whatever its type or owning record.
                DataBaseLib.DB.Command.DeleteRecord("RENTDETAIL", AId);
            }
            //------------------------------------------------------------------------------------
            public static bool Copy(int ASourceRefId, Type.Item ASourceDetailType, int ADestinationRefId, decimal AProportionallyRatio, Type.Item ADestinationDetailType)
            {
                // Copies every detail line of one owner record and type onto another record and
                // type. Each copy gets the destination ref and type, fresh Add_Date and Mod_Date,
                // the current file and CanProportionally cleared; all other columns are carried
                // over, with amounts of proportional lines scaled by AProportionallyRatio.
                bool r_Result = false;

                DataBaseLib.DB.QueryDataSet l_QueryDataSet = new DataBaseLib.DB.QueryDataSet();
                // Source rows are limited to the current file as well as the ref and type; the
                // type enum is compared by its integer value.
                l_QueryDataSet.Sql.Lines.Add("SELECT * FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [RENTDETAIL].[Id_Ref]=" + ASourceRefId.ToString() + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(ASourceDetailType).ToString());
                l_QueryDataSet.Open();

                DataBaseLib.DB.QueryDataSet l_DestinationQueryDataSet = new DataBaseLib.DB.QueryDataSet();
                // The destination set is opened over the whole table only to insert through it;
                // none of its rows are read.
                l_DestinationQueryDataSet.Sql.Lines.Add("SELECT * FROM [RENTDETAIL]");
                l_DestinationQueryDataSet.Open();

                // The do-while needs at least one row, hence the IsEmpty test; the loop then
                // advances with Next until Eof.
                if (!l_QueryDataSet.IsEmpty())
                {
                    do
                    {
                        l_DestinationQueryDataSet.Insert();
                        l_DestinationQueryDataSet.SetField("Add_Date", DateTime.Now);
                        l_DestinationQueryDataSet.SetField("Mod_Date", DateTime.Now);
                        l_DestinationQueryDataSet.SetField("Id_File", AppLib.AppData.Id_File);
                        l_DestinationQueryDataSet.SetField("Id_Ref", ADestinationRefId);
                        l_DestinationQueryDataSet.SetField("DetailType", ADestinationDetailType);
                        l_DestinationQueryDataSet.SetField("Pos", l_QueryDataSet.GetField("Pos"));
                        l_DestinationQueryDataSet.SetField("Title", l_QueryDataSet.GetField("Title"));
                        l_DestinationQueryDataSet.SetField("Category", l_QueryDataSet.GetField("Category"));
                        // Copies are stored with CanProportionally false, so copying a copy later
                        // leaves its amount unscaled.
                        l_DestinationQueryDataSet.SetField("CanProportionally", false);
                        // Proportional amounts are multiplied by the ratio and rounded to two
                        // places with Math.Round's default to-even rule: 600.00 × 0.5 gives
                        // 300.00, while a product of 0.125 becomes 0.12. Other lines keep their
                        // amount unchanged.
                        if (Convert.ToBoolean(l_QueryDataSet.GetField("CanProportionally"))) l_DestinationQueryDataSet.SetField("Amount", Math.Round(Convert.ToDecimal(l_QueryDataSet.GetField("Amount")) * AProportionallyRatio, 2));
                        else l_DestinationQueryDataSet.SetField("Amount", l_QueryDataSet.GetField("Amount")); 
                        l_DestinationQueryDataSet.SetField("Quantity", l_QueryDataSet.GetField("Quantity"));
                        l_DestinationQueryDataSet.SetField("Unit", l_QueryDataSet.GetField("Unit"));
                        l_DestinationQueryDataSet.SetField("DiscountPercent", l_QueryDataSet.GetField("DiscountPercent"));
                        l_DestinationQueryDataSet.SetField("DiscountAmount", l_QueryDataSet.GetField("DiscountAmount"));
                        l_DestinationQueryDataSet.SetField("VatRate", l_QueryDataSet.GetField("VatRate"));
                        l_DestinationQueryDataSet.SetField("VatRound", l_QueryDataSet.GetField("VatRound"));
                        l_DestinationQueryDataSet.SetField("Comment", l_QueryDataSet.GetField("Comment"));
                        // Post writes the inserted row before Next moves the source to its
                        // following line.
                        l_DestinationQueryDataSet.Post();
                        l_QueryDataSet.Next();
                    }
                    while (!l_QueryDataSet.Eof);
                }

                l_DestinationQueryDataSet.Close();
                l_DestinationQueryDataSet.Dispose();

                l_QueryDataSet.Close();
                l_QueryDataSet.Dispose();

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static int GetLastPosInDetail(int AId_Ref, Type.Item ADetailType)
            {
                // Highest Pos among the lines of one ref and type, 0 when there are none, so a
                // caller can place a new line after the last.
                int r_Result = 0;

                object l_Max = DataBaseLib.DB.Command.ExeScalar("MAX([RENTDETAIL].[Pos])", "[RENTDETAIL]", "[RENTDETAIL].[Id_Ref]=" + AId_Ref.ToString() + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(ADetailType).ToString(), "");
                // Only DBNull is tested; should a null reference come back, Convert.ToInt32 turns
                // it into 0 as well.
                if (l_Max != DBNull.Value) r_Result = Convert.ToInt32(l_Max);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static int GetRentDetailId(int AId_Ref, Type.Item ADetailType)
            {
                int r_Result = -1;

                // Id of a line of category Rent for the ref and type, -1 when none; with several
                // such lines, whichever row the scalar query yields first is returned.
                object l_Data = DataBaseLib.DB.Command.ExeScalar("[RENTDETAIL].[Id]", "[RENTDETAIL]", "[RENTDETAIL].[Id_Ref]=" + AId_Ref.ToString() + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(ADetailType).ToString() + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(Category.Type.Item.Rent).ToString(), "");
                if (l_Data != null && l_Data != DBNull.Value) r_Result = Convert.ToInt32(l_Data);

                return r_Result;
            }
            // Category
            //------------------------------------------------------------------------------------
            public class Category
            {
                // Type
                //------------------------------------------------------------------------------------
                public class Type
                {
                    //------------------------------------------------------------------------------------
                    public enum Item
                    {
                        /// <summary>
                        /// Implicit stored values None=0, Other=1, Rent=2, Expense=3. None doubles
                        /// as 'no category filter' in Rent.Calc and Detail.Rows.Count.
                        /// </summary>
                        None,
                        Other,
                        Rent,
                        Expense
                    }
                    //------------------------------------------------------------------------------------
                    public static string ToString(Item AType)
                    {
                        // French labels for lists; None reads "Tout" because it selects every
                        // category. A value outside the enum gives the empty string.
                        string r_Result = String.Empty;

                        switch (AType)
                        {
                            case Item.None:
                                r_Result = "Tout";
                                break;
                            case Item.Other:
                                r_Result = "Autre";
                                break;
                            case Item.Rent:
                                r_Result = "Loyer";
                                break;
                            case Item.Expense:
                                r_Result = "Charges";
                                break;
                        }

                        return r_Result;
                    }
                }
            }
            // Type
            //------------------------------------------------------------------------------------
            public class Type
            {
                //------------------------------------------------------------------------------------
                public enum Item
                {
                    /// <summary>
                    /// Stored values None=0, Property=1, Lease=2, RentBase=3, RentDetail=4, Rent=5.
                    /// A call's own lines use RentBase or RentDetail, and Rent.Calc and Call.Delete
                    /// treat Rent as 'RentBase or RentDetail'.
                    /// </summary>
                    None,
                    Property,
                    Lease,
                    RentBase,
                    RentDetail,
                    Rent
                };
                //------------------------------------------------------------------------------------
                public static Item FromIndex(int AIndex)
                {
                    // Maps a list position to a type: 1 gives Lease and 2 gives Property, the
                    // reverse of their enum values, while 0 and 3 to 5 match the enum. Any other
                    // index gives None.
                    Item r_Result = Item.None;

                    switch (AIndex)
                    {
                        case 0:
                            r_Result = Item.None;
                            break;
                        case 1:
                            r_Result = Item.Lease;
                            break;
                        case 2:
                            r_Result = Item.Property;
                            break;
                        case 3:
                            r_Result = Item.RentBase;
                            break;
                        case 4:
                            r_Result = Item.RentDetail;
                            break;
                        case 5:
                            r_Result = Item.Rent;
                            break;
                    }

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static int ToIndex(Item AType)
                {
                    // Inverse of FromIndex; the starting 1 is returned only for a value outside
                    // the enum, such as a cast integer.
                    int r_Result = 1;

                    switch (AType)
                    {
                        case Item.None:
                            r_Result = 0;
                            break;
                        case Item.Lease:
                            r_Result = 1;
                            break;
                        case Item.Property:
                            r_Result = 2;
                            break;
                        case Item.RentBase:
                            r_Result = 3;
                            break;
                        case Item.RentDetail:
                            r_Result = 4;
                            break;
                        case Item.Rent:
                            r_Result = 5;
                            break;
                    }

                    return r_Result;
                }
            }
            // Rows
            //------------------------------------------------------------------------------------
            public class Rows
            {
                //------------------------------------------------------------------------------------
                public static int Count(string _Expression, Category.Type.Item _CategoryType)
                {
                    // Counts distinct detail lines matching a raw SQL condition, optionally of one
                    // category. _Expression may begin with "WHERE" or "where"; otherwise the
                    // keyword is added. It must be at least five characters long, since
                    // Substring(0, 5) throws ArgumentOutOfRangeException on shorter text, empty
                    // included.
                    int r_Result = 0;

                    string l_WhereStr = (_Expression.Substring(0, 5).Equals("WHERE") || _Expression.Substring(0, 5).Equals("where") ? "" : "WHERE ")
                        + _Expression;

                    // The category test is joined with AND, so _Expression has to carry a
                    // condition of its own.
                    if (_CategoryType != Category.Type.Item.None) l_WhereStr = l_WhereStr + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(_CategoryType).ToString();

                    object l_Data = DataBaseLib.DB.Command.ExeScalar("SELECT Count(DISTINCT [RENTDETAIL].[Id]) FROM RENTDETAIL " + l_WhereStr);
                    // COUNT(DISTINCT) counts each line once even if the condition were to produce
                    // it on several rows.
                    if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToInt32(l_Data);

                    return r_Result;
                }
            }
        }
        // STATIC Frequency
        //------------------------------------------------------------------------------------
        public class Frequency
        {
            // Type
            //------------------------------------------------------------------------------------
            public class Type
            {
                //------------------------------------------------------------------------------------
                public enum Item
                {
                    /// <summary>
                    /// Enum values are not month counts (Quarterly=2, BiYearly=3, Annually=4,
                    /// BiMonthly=5). FromInt and ToInt translate to and from months per period, the
                    /// form in which ToCall reads RentFrequency and MustCalled steps with
                    /// AddMonths.
                    /// </summary>
                    None = 0,
                    Monthly = 1,
                    BiMonthly = 5,
                    Quarterly = 2,
                    BiYearly = 3,
                    Annually = 4
                }
                //------------------------------------------------------------------------------------
                public static Item FromInt(int AData)
                {
                    // Maps months per period to the enum: 1 Monthly, 2 BiMonthly, 3 Quarterly, 6
                    // BiYearly, 12 Annually. 0, 4, 5 and any other number give None.
                    Item r_Result = Item.None;

                    switch (AData)
                    {
                        case 0:
                            r_Result = Item.None;
                            break;
                        case 1:
                            r_Result = Item.Monthly;
                            break;
                        case 2:
                            r_Result = Item.BiMonthly;
                            break;
                        case 3:
                            r_Result = Item.Quarterly;
                            break;
						case 6:
							r_Result = Item.BiYearly;
							break;
						case 12:
                            r_Result = Item.Annually;
                            break;
						case 4:
							break;
						case 5:
							break;
					}

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static int ToInt(Item AType)
                {
                    // Inverse of FromInt: Quarterly gives 3, BiYearly 6, Annually 12. The starting
                    // 1 survives only for a value outside the enum.
                    int r_Result = 1;

                    switch (AType)
                    {
                        case Item.None:
                            r_Result = 0;
                            break;
                        case Item.Monthly:
                            r_Result = 1;
                            break;
                        case Item.BiMonthly:
                            r_Result = 2;
                            break;
                        case Item.Quarterly:
                            r_Result = 3;
                            break;
                        case Item.BiYearly:
                            r_Result = 6;
                            break;
                        case Item.Annually:
                            r_Result = 12;
                            break;
                    }

                    return r_Result;
                }
                // Word
                //------------------------------------------------------------------------------------
                public class Word
                {
                    //------------------------------------------------------------------------------------
                    public static string ToString(Item _Type, bool _Feminine, bool _Adverb)
                    {
                        // Builds the French word from the masculine adjective: the feminine adds
                        // "le", the adverb adds "le" then "ment". Monthly gives "Mensuel",
                        // "Mensuelle" or "Mensuellement"; Annually gives "Annuellement". Setting
                        // both flags gives the adverb.
                        string r_Result = string.Empty;

                        switch (_Type)
                        {
                            case Item.None:
                                r_Result = "Tout";
                                break;
                            case Item.Monthly:
                                r_Result = "Mensuel";
                                break;
                            case Item.BiMonthly:
                                r_Result = "Bimestriel";
                                break;
                            case Item.Quarterly:
                                r_Result = "Trimestriel";
                                break;
                            case Item.BiYearly:
                                r_Result = "Semestriel";
                                break;
                            case Item.Annually:
                                r_Result = "Annuel";
                                break;
                        }

                        if (_Feminine || _Adverb) r_Result += "le";
                        if (_Adverb) r_Result += "ment";

                        return r_Result;
                    }
                    //------------------------------------------------------------------------------------
                    public static string ToString(Item _Type)
                    {
                        // Masculine adjective only.
                        return ToString(_Type, false, false);
                    }
                    // Feminine
                    //------------------------------------------------------------------------------------
                    public class Feminine
                    {
                        //------------------------------------------------------------------------------------
                        public static string ToString(Item _Type)
                        {
                            // Feminine form, e.g. "Trimestrielle" for Quarterly.
                            return Type.Word.ToString(_Type, true, false);
                        }
                    }
                    // Adverb
                    //------------------------------------------------------------------------------------
                    public class Adverb
                    {
                        //------------------------------------------------------------------------------------
                        public static string ToString(Item _Type)
                        {
                            // Adverb form, e.g. "Semestriellement" for BiYearly.
                            return Type.Word.ToString(_Type, false, true);
                        }
                    }
                }
            }
        }
        // Call
        //------------------------------------------------------------------------------------
        public class Call
        {
            //------------------------------------------------------------------------------------
            public static int Count()
            {
                // Empty condition: every call reachable through the shared rent FROM clause.
                return Count("");
            }
            //------------------------------------------------------------------------------------
            public static int Count(string _WhereExpression)
            {
                int r_Result = 0;

                // COUNT(DISTINCT [RENT].[Id]) counts each call once even when the FROM clause of
                // Sql.Expression.Rent.Command yields it on several rows.
                object l_Data = DataBaseLib.DB.Command.ExeScalar("COUNT( DISTINCT [RENT].[Id])", Sql.Expression.Rent.Command.From.ToString(), _WhereExpression, "");
                if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToInt32(l_Data);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static void Delete(int _RentCallId)
            {
                // A call with any payment of type Rent or Subsidy linked through Id_Ref is kept
                // and a warning box is shown instead; GetId returning -1 means no such payment.
                // Payments of other types do not block. Otherwise the RENT row goes first, then
                // its reminders of type Rent, then its RentBase and RentDetail lines, each as a
                // separate command.
                if (DataBaseLib.DB.Command.GetId("PAYMENT", "Id_Ref=" + _RentCallId.ToString() + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")") == -1)
                {
                    // RENTCALL SUPPRESSSION
                    DataBaseLib.DB.Command.DeleteRecord("RENT", _RentCallId);

                    // REMINDER
                    DataBaseLib.DB.Command.Delete("REMINDER", "ReminderType=" + Convert.ToInt32(Call.Reminder.Type.Rent).ToString() + " AND Id_Ref=" + _RentCallId.ToString());
                    // DETAIL
                    DataBaseLib.DB.Command.Delete("RENTDETAIL", "[RENTDETAIL].[Id_Ref] = " + _RentCallId.ToString() + " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentDetail).ToString() + ")");
                }
                else MessageBox.Show("Suppression Impossible.\r\n\r\nCe loyer a fait l'objet d'un paiement.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            //------------------------------------------------------------------------------------
            public static string GetFormatedRef(int _RentCallId)
            {
                // For example "Appel de loyer N°" followed by the call's Code; the payment titles
                // put this text in parentheses on a second line.
                return "Appel de loyer N°" + DataBaseLib.DB.Direct.GetField("RENT", "Code", _RentCallId).ToString();
            }
            //------------------------------------------------------------------------------------
            public static bool IsCalled(int _Id_Lease, int _Year, int _Month)
            {
                bool r_Result = false;

                // A call exists when any RENT row has this lease, YearPeriod and MonthPeriod. For
                // quarterly leases MustCalled passes the quarter's first month, the same month
                // ToCall.XmlData writes in each row's Month.
                object l_Data = DataBaseLib.DB.Command.ExeScalar("[RENT].[Id]", "[RENT]", "[RENT].[Id_Lease]=" + _Id_Lease.ToString() + " AND [RENT].[YearPeriod]=" + _Year.ToString() + " AND [RENT].[MonthPeriod]=" + _Month.ToString(), "");
                if (l_Data != DBNull.Value && l_Data != null) r_Result = true;

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static bool IsLocked(int _RentCallId)
            {
                // Locked means the RENT row's Closed flag is set; see Lock.Get.
                return Call.Lock.Get(_RentCallId);
            }
            //------------------------------------------------------------------------------------
            public static bool MustCalled(int _Id_Lease, DateTime _FirstRentDate, int _RentFrequency, int _CallYear, int _CallMonth)
            {
                // True when a call must be issued for the given month: no RENT row yet for that
                // lease and month, and the month lies on the lease's schedule counted from
                // _FirstRentDate in steps of _RentFrequency months. Only year and month are
                // compared, so AddMonths clamping a day 31 to 30 or 28 does no harm.
                // _RentFrequency must be above 0, as a 0 never moves the date and the loop never
                // ends.
                bool r_Result = false;

                if (_RentFrequency == 3)
                {
                    // Quarterly (3 months): the asked month becomes the first month of its
                    // quarter, so August is checked as July, and the schedule starts on the first
                    // day of the quarter holding the first rent date.
                    _CallMonth = DatesTimes.GetFirstMonthOfQuarter(DatesTimes.GetQuarter(_CallMonth));
                    if (!IsCalled(_Id_Lease, _CallYear, _CallMonth))
                    {
                        DateTime l_RentDate = _FirstRentDate;
                        if (_RentFrequency == 3)
                        {
                            l_RentDate = DatesTimes.GetFirstDayOfQuarter(_FirstRentDate);
                            // Steps until the date reaches or passes the asked month. First rent
                            // 15/05/2024 and month 8/2024: the month becomes 7, the start
                            // 01/04/2024, then 01/07/2024 matches, so the result is true unless a
                            // July call already exists.
                            for (; l_RentDate.Year < _CallYear || (l_RentDate.Year == _CallYear && l_RentDate.Month < _CallMonth); l_RentDate = l_RentDate.AddMonths(_RentFrequency))
                            {

                            }

                            // The month landed on must also be a quarter start: January, April,
                            // July or October.
                            if (l_RentDate.Month == 1 || l_RentDate.Month == 4 || l_RentDate.Month == 7 || l_RentDate.Month == 10)
                                if (l_RentDate.Year == _CallYear && l_RentDate.Month == _CallMonth) r_Result = true;
                        }
                        else
                        {
                            for (; l_RentDate.Year < _CallYear || (l_RentDate.Year == _CallYear && l_RentDate.Month < _CallMonth); l_RentDate = l_RentDate.AddMonths(_RentFrequency))
                            {

                            }

                            if (l_RentDate.Year == _CallYear && l_RentDate.Month == _CallMonth) r_Result = true;
                        }
                    }
                }
                else
                {
                    // Other frequencies step from the first rent date itself. With 6 months and a
                    // first rent of 01/02/2024, months 2 and 8 match; asking for month 7 steps
                    // from 2 straight to 8 and gives false.
                    if (!IsCalled(_Id_Lease, _CallYear, _CallMonth))
                    {
                        DateTime l_RentDate = _FirstRentDate;
                        // Monthly example: first rent 10/01/2024 and month 3/2024 step through
                        // 10/01, 10/02, 10/03 and stop on March, a match.
                        for (; l_RentDate.Year < _CallYear || (l_RentDate.Year == _CallYear && l_RentDate.Month < _CallMonth); l_RentDate = l_RentDate.AddMonths(_RentFrequency))
                        {

                        }

                        if (l_RentDate.Year == _CallYear && l_RentDate.Month == _CallMonth) r_Result = true;
                    }
                }

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static int ToPayCount(bool _AlarmOnly)
            {
                // Counts open calls, with neither call nor lease closed, of the current file whose
                // total differs from what has been paid, overpaid calls included; with _AlarmOnly,
                // only those whose DueDate is before now.
                int r_Result = 0;

                QueryDataSet l_QueryDataSet = new QueryDataSet();
                // The select carries the call total and payment total expressions; the WHERE
                // refers to them as [RentCallTotalTTC] and [RentCallPaymentTotalTTC], so those
                // expressions must produce columns with exactly these names.
                l_QueryDataSet.Sql.Lines.Add("SELECT [RENT].[Id], " + Sql.Expression.Rent.Call.TotalTTC.ToString() + ", " + Sql.Expression.Rent.Call.Payment.TotalTTC.ToString());
                // LEFT JOINs bring in lease, tenant, property and owner; the same FROM is used by
                // ToPayTotalAmount.
                l_QueryDataSet.Sql.Lines.Add("FROM [RENT] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                l_QueryDataSet.Sql.Lines.Add("WHERE [LEASE].[Closed]=0 AND [RENT].[Closed]=0 AND [RENT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [RentCallTotalTTC] <> [RentCallPaymentTotalTTC]" + (_AlarmOnly ? " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENT].[DueDate]", "<", DateTime.Now) : ""));
                l_QueryDataSet.Open();

                // The whole result set is opened only to count its rows.
                r_Result = l_QueryDataSet.RecordCount();

                l_QueryDataSet.Close();
                l_QueryDataSet.Dispose();

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static decimal ToPayTotalAmount(bool _AlarmOnly)
            {
                // Returns the amount owed over open calls of the current file, optionally only
                // those past due. Every open call is summed, settled or not: balances of -500.00
                // and +20.00 give 480.00, so an overpaid call lowers the total.
                decimal r_Result = 0;

                // The balance of each open call, payments already taken off, is owed when negative.
                string l_SqlText = "SELECT -SUM(" + Sql.Expression.Rent.Call.Balance.ToString(false) + ")"
                    + " FROM [RENT] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]"
                    + " WHERE [LEASE].[Closed]=0 AND [RENT].[Closed]=0 AND [RENT].[Id_File]=" + AppLib.AppData.Id_File.ToString()
                    + (_AlarmOnly ? " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENT].[DueDate]", "<", DateTime.Now) : "");
                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                // SUM over no rows is NULL, which leaves 0.
                if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static bool Exist(int _RentCallId)
            {
                // True when GetField finds an Id for that key; null and DBNull both read as
                // absent.
                bool r_Result = false;

                object l_Data = DataBaseLib.DB.Direct.GetField("RENT", "Id", _RentCallId);
                if (l_Data != DBNull.Value && l_Data != null) r_Result = true;

                return r_Result;
            }
            // Code
            //------------------------------------------------------------------------------------
            public class Code
            {
                //------------------------------------------------------------------------------------
                public static string Get(int _RentId)
                {
                    // Same Code field as Rent.GetCode_ and GetFormatedRef.
                    return DataBaseLib.DB.Direct.GetField("RENT", "Code", _RentId).ToString();
                }
            }
            // Date
            //------------------------------------------------------------------------------------
            public class Date
            {
                //------------------------------------------------------------------------------------
                public static DateTime Get(int _RentId)
                {
                    // CallDate of one call; First and Last below aggregate the same column over
                    // many calls.
                    return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "CallDate", _RentId));
                }
                //------------------------------------------------------------------------------------
                public static DateTime First()
                {
                    return First("");
                }
                //------------------------------------------------------------------------------------
                public static DateTime First(string _Where)
                {
                    // Earliest CallDate in the current file matching _Where, built like
                    // Revaluation.Date.First on the rent select: "DISTINCT " is replaced so MIN
                    // becomes the first column. MinValue when nothing matches.
                    DateTime r_Result = DateTime.MinValue;

                    object l_DataField = DataBaseLib.DB.Command.ExeScalar(
                        Sql.Expression.Rent.Command.Select.ToString().Replace("DISTINCT ", "MIN([RENT].[CallDate]), ")
                        , Sql.Expression.Rent.Command.From.ToString()
                        , (_Where != "" ? _Where + " AND " : "") + "[RENT].[Id_File]=" + AppLib.AppData.Id_File.ToString()
                        , "");

                    if (l_DataField != null && l_DataField != DBNull.Value) r_Result = Convert.ToDateTime(l_DataField);

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static DateTime Last()
                {
                    return Last("");
                }
                //------------------------------------------------------------------------------------
                public static DateTime Last(string _Where)
                {
                    // Latest CallDate, the MAX counterpart of First; MinValue when nothing
                    // matches.
                    DateTime r_Result = DateTime.MinValue;

                    object l_DataField = DataBaseLib.DB.Command.ExeScalar(
                        Sql.Expression.Rent.Command.Select.ToString().Replace("DISTINCT ", "MAX([RENT].[CallDate]), ")
                        , Sql.Expression.Rent.Command.From.ToString()
                        , (_Where != "" ? _Where + " AND " : "") + "[RENT].[Id_File]=" + AppLib.AppData.Id_File.ToString()
                        , "");

                    if (l_DataField != null && l_DataField != DBNull.Value) r_Result = Convert.ToDateTime(l_DataField);

                    return r_Result;
                }
            }
            // DueDate
            //------------------------------------------------------------------------------------
            public class DueDate
            {
                //------------------------------------------------------------------------------------
                public static DateTime Get(int _RentId)
                {
                    // Alarm.Days reads this when no due date is passed in.
                    return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "DueDate", _RentId));
                }
            }
            // Alarm
            //------------------------------------------------------------------------------------
            public class Alarm
            {
                //------------------------------------------------------------------------------------
                public static bool Is(int _RentId)
                {
                    // MinValue tells the two-argument overload to read the due date from the
                    // database.
                    return Is(_RentId, DateTime.MinValue);
                }
                //------------------------------------------------------------------------------------
                public static bool Is(int _RentId, DateTime _DueDate)
                {
                    // An alarm needs three things, tested in order so later reads are skipped once
                    // one fails: the call is not locked, its balance (payments minus total) is
                    // below 0, and the due date is at least one day past. Passing the due date
                    // saves one read.
                    bool r_Result = false;

                    if (!Call.Lock.Get(_RentId))
                    {
                        if (Rent.Calc.BalanceTTC(_RentId) < 0)
                        {
                            if (Days(_RentId, _DueDate) > 0)
                            {
                                r_Result = true;
                            }
                        }
                    }

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static int Days(int _RentId)
                {
                    // MinValue makes Days read the due date itself.
                    return Days(_RentId, DateTime.MinValue);
                }
                //------------------------------------------------------------------------------------
                public static int Days(int _RentId, DateTime _DueDate)
                {
                    // Whole days from the due date to today: due 10/03 and today 12/03 give 2; a
                    // due date still ahead gives a negative count and today gives 0.
                    int r_Result = 0;

                    DateTime l_RentDueDate = _DueDate;
                    // ToShortDateString then Convert.ToDateTime drops the time of the stored due
                    // date by a round trip through text in the current culture.
                    if (l_RentDueDate == DateTime.MinValue) l_RentDueDate = Convert.ToDateTime(Call.DueDate.Get(_RentId).ToShortDateString());

                    // Today is truncated the same way. A passed-in _DueDate keeps its time, and
                    // Ceiling counts part days upward: due 10/03 14:00 with today 12/03 is 1.42
                    // days, so 2.
                    TimeSpan ts = Convert.ToDateTime(DateTime.Now.ToShortDateString()) - l_RentDueDate;
                    r_Result = (int)Math.Ceiling(ts.TotalDays);

                    return r_Result;
                }
            }
            // Payment
            //------------------------------------------------------------------------------------
            public class Payment
            {
                //------------------------------------------------------------------------------------
                public static DateTime LastDate(int _RentCallId)
                {
                    // Latest payment date of a call from the shared SQL expression, evaluated on
                    // that one RENT row; MinValue when NULL.
                    DateTime r_Result = DateTime.MinValue;

                    string l_SqlText = "SELECT " + Sql.Expression.Rent.Call.Payment.LastDate.ToString() + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                    object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                    if (l_Data != DBNull.Value) r_Result = Convert.ToDateTime(l_Data);

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static Int32[] IdList(int _RentCallId, Operation.Type.Item _OperationType)
                {
                    // Ids of the call's payments, optionally of one operation type (None takes
                    // every type); null, not an empty array, when there are none.
                    Int32[] r_Result = null;

                    // GROUP_CONCAT joins the ids with ';' into one text such as "12;15", split
                    // back into {12, 15}; with no matching payment it yields NULL.
                    string l_SqlText = "SELECT GROUP_CONCAT( Id, ';') FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref]=" + _RentCallId.ToString() + (_OperationType != Operation.Type.Item.None ? " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(_OperationType).ToString() : "");
                    object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                    String[] l_Data_Txt = null;
                    if (l_Data != DBNull.Value)
                    {
                        l_Data_Txt = l_Data.ToString().Split(';');
                        r_Result = new Int32[l_Data_Txt.Length];
                        for (int l_Count = 0; l_Count < l_Data_Txt.Length; l_Count++) r_Result[l_Count] = Convert.ToInt32(l_Data_Txt[l_Count]);
                    }

                    return r_Result;
                }
                // Title
                //------------------------------------------------------------------------------------
                public class Title
                {
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _RentCallId)
                    {
                        // Builds for example "Paiement du loyer de <month> 2024 - Période du
                        // 01/03/2024 au 31/03/2024", a line break, then "(Appel de loyer
                        // N°<code>)", from GetPeriod, GetDatesPeriodStr and GetFormatedRef.
                        return "Paiement du loyer " + TelreRio.Rent.GetPeriod(_RentCallId) + " - Période " + TelreRio.Rent.GetDatesPeriodStr(_RentCallId) + "\r\n(" + Rent.Call.GetFormatedRef(_RentCallId) + ")";
                    }
                }
                // ExpensesProvisions
                //------------------------------------------------------------------------------------
                public class ExpensesProvisions
                {
                    // Title
                    //------------------------------------------------------------------------------------
                    public class Title
                    {
                        //------------------------------------------------------------------------------------
                        public static string ToString(int _RentCallId)
                        {
                            // Same layout for payments of the expense provisions.
                            return "Paiement des provisions sur charges " + TelreRio.Rent.GetPeriod(_RentCallId) + " - Période " + TelreRio.Rent.GetDatesPeriodStr(_RentCallId) + "\r\n(" + Rent.Call.GetFormatedRef(_RentCallId) + ")";
                        }
                    }
                }
                // Subsidy
                //------------------------------------------------------------------------------------
                public class Subsidy
                {
                    // Title
                    //------------------------------------------------------------------------------------
                    public class Title
                    {
                        //------------------------------------------------------------------------------------
                        public static string ToString(int _RentCallId)
                        {
                            // Same layout for the subsidy part of the rent.
                            return "Paiement du loyer (Allocation CAF) " + TelreRio.Rent.GetPeriod(_RentCallId) + " - Période " + TelreRio.Rent.GetDatesPeriodStr(_RentCallId) + "\r\n(" + Rent.Call.GetFormatedRef(_RentCallId) + ")";
                        }
                    }
                }
            }
            // Lock
            //------------------------------------------------------------------------------------
            public class Lock
            {
                //------------------------------------------------------------------------------------
                public static bool Get(int _RentCallId)
                {
                    // Closed is the lock flag; locked calls drop out of Alarm.Is, ToPayCount and
                    // ToPayTotalAmount.
                    return Convert.ToBoolean(DataBaseLib.DB.Direct.GetField("RENT", "Closed", _RentCallId));
                }
                //------------------------------------------------------------------------------------
                public static DateTime GetDate(int _Id)
                {
                    // CloseDate is written on both lock and unlock, so it holds the time of the
                    // last change of the flag.
                    return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "CloseDate", _Id));
                }
                //------------------------------------------------------------------------------------
                public static bool Set(int _RentId, bool _ShowMsg, bool _Value)
                {
                    // Dispatches to SetLock or SetUnLock; the result is false only when the user
                    // answers No.
                    bool r_Result = true;

                    if (_Value) r_Result = SetLock(_RentId, _ShowMsg);
                    else r_Result = SetUnLock(_RentId, _ShowMsg);

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static bool SetLock(int _RentId, bool _ShowMsg)
                {
                    bool r_Result = false;

                    bool l_Go = true;

                    // The warning adds the unpaid remainder when ToPayTTC is above 0, formatted
                    // with the application's currency pattern.
                    string l_Msg = "Confirmez-vous la verrouillage de cet appel de loyer ? \r\n\r\nAprès confirmation cet appel de loyer ne pourra plus être encaissé.";
                    if (Rent.Calc.ToPayTTC(_RentId) > 0) l_Msg += "\r\n\r\nINFORMATION IMPORTANTE : Il reste " + Rent.Calc.ToPayTTC(_RentId).ToString(Culture.Format.CurrencyString()) + " à payer sur ce loyer. ";
                    // With _ShowMsg false no dialog appears and the flag is written directly.
                    if (_ShowMsg)
                    {
                        if (MessageBox.Show(l_Msg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            l_Go = false;
                        }
                    }

                    if (l_Go)
                    {
                        // Two separate field writes: Closed set to true, then CloseDate set to
                        // now.
                        DataBaseLib.DB.Direct.SetField("RENT", "Closed", _RentId, true);
                        DataBaseLib.DB.Direct.SetField("RENT", "CloseDate", _RentId, DateTime.Now);
                        r_Result = true;
                    }

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static bool SetUnLock(int _RentId, bool _ShowMsg)
                {
                    bool r_Result = false;

                    bool l_Go = true;

                    // Same confirmation flow as SetLock, without the remainder note.
                    string l_Msg = "Confirmez-vous le déverrouillage de cet appel de loyer ?";
                    if (_ShowMsg)
                    {
                        if (MessageBox.Show(l_Msg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            l_Go = false;
                        }
                    }

                    if (l_Go)
                    {
                        // Unlocking clears Closed and also stamps CloseDate with now.
                        DataBaseLib.DB.Direct.SetField("RENT", "Closed", _RentId, false);
                        DataBaseLib.DB.Direct.SetField("RENT", "CloseDate", _RentId, DateTime.Now);
                        r_Result = true;
                    }

                    return r_Result;
                }
                //------------------------------------------------------------------------------------
                public static bool Reverse(int _RentId, bool _ShowMsg)
                {
                    // Reads the current flag and asks for the opposite, so the dialog shown
                    // matches the direction of the change.
                    return Set(_RentId, _ShowMsg, !Get(_RentId));
                }
            }
            // Reminder
            //------------------------------------------------------------------------------------
            public class Reminder
            {
                //------------------------------------------------------------------------------------
                public enum Type
                {
                    /// <summary>
                    /// Stored as ReminderType: None=0, Rent=1, ExpensesAdjustement=2. Call.Delete
                    /// removes reminders of type Rent and GetLastDate filters on the same value.
                    /// </summary>
                    None,
                    Rent,
                    ExpensesAdjustement
                }
                //------------------------------------------------------------------------------------
                public static int GetLastDate(int _RentId)
                {
                    // Highest ReminderLevel recorded in RENTCALLREMINDER for the call's rent
                    // reminders, 0 when none.
                    int r_Result = 0;

                    string l_SqlText = "SELECT MAX([RENTCALLREMINDER].[ReminderLevel])"
                                + "FROM [RENTCALLREMINDER]"
                                + "WHERE[RENTCALLREMINDER].[Id_Ref]=" + _RentId.ToString() + " AND [RENTCALLREMINDER].[ReminderType]=" + Convert.ToInt32(Call.Reminder.Type.Rent).ToString();
                    object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                    if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToInt32(l_Data);

                    return r_Result;
                }
            }
            // Calc
            //------------------------------------------------------------------------------------
            public class Calc
            {
                //------------------------------------------------------------------------------------
                public static decimal TotalTTC(int _RentCallId)
                {
                    // The call total takes RentBase and RentDetail lines of every category (None);
                    // the one-argument Rent.Calc.TotalTTC would take only categories Rent and
                    // Other.
                    return Rent.Calc.TotalTTC(_RentCallId, Detail.Type.Item.Rent, Rent.Detail.Category.Type.Item.None);
                }
                // RentPart
                //------------------------------------------------------------------------------------
                public class RentPart
                {
                    //------------------------------------------------------------------------------------
                    public static decimal TotalTTC(int _RentCallId)
                    {
                        return TotalTTC(_RentCallId, false);
                    }
                    //------------------------------------------------------------------------------------
                    public static decimal TotalTTC(int _RentCallId, bool _ExtractSubsidy)
                    {
                        decimal r_Result = 0;

                        // The rent part is lines of category Rent plus Other, as
                        // Rent.Calc.TotalTTC widens Rent that way.
                        r_Result = Rent.Calc.TotalTTC(_RentCallId, Detail.Type.Item.Rent, Detail.Category.Type.Item.Rent);
                        // With _ExtractSubsidy the subsidy is taken off: 700.00 rent, 20.00 other
                        // and 250.00 subsidy give 470.00.
                        if (_ExtractSubsidy) r_Result -= Call.Calc.RentPart.Subsidy.TotalTTC(_RentCallId);

                        return r_Result;
                    }
                    // Subsidy
                    //------------------------------------------------------------------------------------
                    public class Subsidy
                    {
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId)
                        {
                            decimal r_Result = 0;

                            object l_Data = DataBaseLib.DB.Direct.GetField("RENT", "SubsidyAmount", _RentCallId);
                            // Same read as Rent.GetSubsidyAmount: RENT.SubsidyAmount, 0 when NULL.
                            if (l_Data != DBNull.Value && l_Data != null) r_Result = Convert.ToDecimal(l_Data);

                            return r_Result;
                        }
                    }
                }
                // ExpensesPart
                //------------------------------------------------------------------------------------
                public class ExpensesPart
                {
                    //------------------------------------------------------------------------------------
                    public static decimal TotalTTC(int _RentCallId)
                    {
                        // Expense lines only, from both RentBase and RentDetail.
                        return Rent.Calc.TotalTTC(_RentCallId, TelreRio.Rent.Detail.Type.Item.Rent, Detail.Category.Type.Item.Expense);
                    }
                }
                // Payment
                //------------------------------------------------------------------------------------
                public class Payment
                {
                    //------------------------------------------------------------------------------------
                    public static decimal TotalTTC(int _RentCallId)
                    {
                        // Total of every payment on the call, through Rent.Calc.Payment.TotalTTC.
                        return Rent.Calc.Payment.TotalTTC(_RentCallId);
                    }
                    // Count
                    //------------------------------------------------------------------------------------
                    public class Count
                    {
                        //------------------------------------------------------------------------------------
                        public static int Get(int _RentCallId)
                        {
                            int r_Result = 0;

                            // Each payment query selects a shared expression FROM [RENT] filtered
                            // to one id, so the expression is evaluated against that single call
                            // row; an unknown id yields no row.
                            string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.Count.ToString(false) + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                            object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                            // Only DBNull is tested; if the scalar comes back as a null reference,
                            // Convert.ToInt32 gives 0 for it.
                            if (l_Data != DBNull.Value) r_Result = Convert.ToInt32(l_Data);

                            return r_Result;
                        }
                    }
                    // RentPart
                    //------------------------------------------------------------------------------------
                    public class RentPart
                    {
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId)
                        {
                            return TotalTTC(_RentCallId, false);
                        }
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId, bool _ExtractSubsidy)
                        {
                            decimal r_Result = 0;

                            // _ExtractSubsidy is handed to the SQL expression, so the payment side
                            // is split the same way as the total side when ToPay.RentPart
                            // subtracts them.
                            string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.RentPart.TotalTTC.ToString(false, "", "", _ExtractSubsidy) + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                            object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                            if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                            return r_Result;
                        }
                        // Count
                        //------------------------------------------------------------------------------------
                        public class Count
                        {
                            //------------------------------------------------------------------------------------
                            public static int Get(int _RentCallId)
                            {
                                return Get(_RentCallId, false);
                            }
                            //------------------------------------------------------------------------------------
                            public static int Get(int _RentCallId, bool _ExtractSubsidy)
                            {
                                int r_Result = 0;

                                // Counts rent-part payments with the same subsidy switch as the
                                // total.
                                string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.RentPart.Count.ToString(false, "", "", _ExtractSubsidy) + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                                if (l_Data != DBNull.Value) r_Result = Convert.ToInt32(l_Data);

                                return r_Result;
                            }
                        }
                        // Subsidy
                        //------------------------------------------------------------------------------------
                        public class Subsidy
                        {
                            //------------------------------------------------------------------------------------
                            public static decimal TotalTTC(int _RentCallId)
                            {
                                decimal r_Result = 0;

                                // Subsidy payments only; ToPay.RentPart.Subsidy subtracts them
                                // from SubsidyAmount.
                                string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.RentPart.Subsidy.TotalTTC.ToString() + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                                if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                                return r_Result;
                            }
                            // Count
                            //------------------------------------------------------------------------------------
                            public class Count
                            {
                                //------------------------------------------------------------------------------------
                                public static int Get(int _RentCallId)
                                {
                                    int r_Result = 0;

                                    // Number of subsidy payments on the call.
                                    string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.RentPart.Subsidy.Count.ToString() + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                                    object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                                    if (l_Data != DBNull.Value) r_Result = Convert.ToInt32(l_Data);

                                    return r_Result;
                                }
                            }
                        }
                    }
                    // ExpensesPart
                    //------------------------------------------------------------------------------------
                    public class ExpensesPart
                    {
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId)
                        {
                            decimal r_Result = 0;

                            // Payments on the expense part; ToPay.ExpensesPart subtracts them from
                            // the expense lines.
                            string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.ExpensesPart.TotalTTC.ToString() + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                            object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                            if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                            return r_Result;
                        }
                        // Count
                        //------------------------------------------------------------------------------------
                        public class Count
                        {
                            //------------------------------------------------------------------------------------
                            public static int Get(int _RentCallId)
                            {
                                int r_Result = 0;

                                // Number of expense-part payments on the call.
                                string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.ExpensesPart.Count.ToString() + " FROM [RENT] WHERE [RENT].[Id]=" + _RentCallId.ToString();
                                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                                if (l_Data != DBNull.Value) r_Result = Convert.ToInt32(l_Data);

                                return r_Result;
                            }
                        }
                    }
                }
                // ToPay
                //------------------------------------------------------------------------------------
                public class ToPay
                {
                    //------------------------------------------------------------------------------------
                    public static decimal TotalTTC(int _RentCallId)
                    {
                        return TotalTTC(_RentCallId, false);
                    }
                    //------------------------------------------------------------------------------------
                    public static decimal TotalTTC(int _RentCallId, bool _ZeroBase)
                    {
                        // Outstanding amount is the call total minus all payments. With _ZeroBase
                        // an overpayment shows as 0: 800.00 called and 850.00 paid give -50.00, or
                        // 0.
                        decimal r_Result = Call.Calc.TotalTTC(_RentCallId) - Call.Calc.Payment.TotalTTC(_RentCallId);

                        if (_ZeroBase && r_Result < 0) r_Result = 0;

                        return r_Result;
                    }
                    // RentPart
                    //------------------------------------------------------------------------------------
                    public class RentPart
                    {
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId)
                        {
                            return TotalTTC(_RentCallId, false, false);
                        }
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId, bool _ZeroBase)
                        {
                            return TotalTTC(_RentCallId, _ZeroBase, false);
                        }
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId, bool _ZeroBase, bool _ExtractSubsidy)
                        {
                            // Both sides use the same _ExtractSubsidy flag, so the subsidy is
                            // removed from the rent and from its payments, or from neither.
                            decimal r_Result = Call.Calc.RentPart.TotalTTC(_RentCallId, _ExtractSubsidy) - Call.Calc.Payment.RentPart.TotalTTC(_RentCallId, _ExtractSubsidy);

                            if (_ZeroBase && r_Result < 0) r_Result = 0;

                            return r_Result;
                        }
                        // Subsidy
                        //------------------------------------------------------------------------------------
                        public class Subsidy
                        {
                            //------------------------------------------------------------------------------------
                            public static decimal TotalTTC(int _RentCallId)
                            {
                                return TotalTTC(_RentCallId, false);
                            }
                            //------------------------------------------------------------------------------------
                            public static decimal TotalTTC(int _RentCallId, bool _ZeroBase)
                            {
                                // Subsidy still due: a SubsidyAmount of 250.00 with 100.00
                                // received leaves 150.00.
                                decimal r_Result = Call.Calc.RentPart.Subsidy.TotalTTC(_RentCallId) - Call.Calc.Payment.RentPart.Subsidy.TotalTTC(_RentCallId);

                                if (_ZeroBase && r_Result < 0) r_Result = 0;

                                return r_Result;
                            }
                        }
                    }
                    // ExpensesPart
                    //------------------------------------------------------------------------------------
                    public class ExpensesPart
                    {
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId)
                        {
                            return TotalTTC(_RentCallId, false);
                        }
                        //------------------------------------------------------------------------------------
                        public static decimal TotalTTC(int _RentCallId, bool _ZeroBase)
                        {
                            // Expense lines minus expense payments, clamped at 0 the same way when
                            // _ZeroBase is set.
                            decimal r_Result = Call.Calc.ExpensesPart.TotalTTC(_RentCallId) - Call.Calc.Payment.ExpensesPart.TotalTTC(_RentCallId);

                            if (_ZeroBase && r_Result < 0) r_Result = 0;

                            return r_Result;
                        }
                    }
                }
            }
        }
        // STATIC Payment
        //------------------------------------------------------------------------------------
        public class Payment
        {
            //------------------------------------------------------------------------------------
            public static bool UseRentBalanceToPayment(int _RentCallId, bool aCanClose)
            {
                bool r_Result = false;

                return r_Result;
            }
        }
        // STATIC Calc
        //------------------------------------------------------------------------------------
        public class Calc
        {
            //------------------------------------------------------------------------------------
            public static decimal TotalHT(int _RentId, Detail.Type.Item _DetailType, Detail.Category.Type.Item _CategoryType)
            {
                // Sums the HT expression over a call's detail lines. DetailType Rent expands to
                // RentBase or RentDetail, any other type is matched exactly; a category other than
                // None is matched exactly, so here Rent does not include Other, unlike TotalTTC.
                decimal r_Result = 0;

                string l_SqlText = "SELECT " + Sql.Expression.Rent.Detail.HT.Sum.ToString("", "", false) + " FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref]=" + _RentId.ToString();
                if (_DetailType == Detail.Type.Item.Rent) l_SqlText = l_SqlText + " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentDetail).ToString() + ")";
                else l_SqlText = l_SqlText + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(_DetailType).ToString();
                if (_CategoryType != Detail.Category.Type.Item.None) l_SqlText = l_SqlText + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(_CategoryType).ToString();

                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                // SUM over no lines is NULL, which leaves 0.
                if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static decimal TotalTVA(int _RentId, Detail.Type.Item _DetailType, Detail.Category.Type.Item _CategoryType)
            {
                // VAT sum with the same type and category rules as TotalHT.
                decimal r_Result = 0;

                string l_SqlText = "SELECT " + Sql.Expression.Rent.Detail.TVA.Sum.ToString() + " FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref]=" + _RentId.ToString();
                if (_DetailType == Detail.Type.Item.Rent) l_SqlText = l_SqlText + " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentDetail).ToString() + ")";
                else l_SqlText = l_SqlText + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(_DetailType).ToString();
                if (_CategoryType != Detail.Category.Type.Item.None) l_SqlText = l_SqlText + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(_CategoryType).ToString();

                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static decimal TotalTTC(int _RentId)
            {
                // The single-id form takes rent-type lines of categories Rent and Other, leaving
                // out expenses; Call.Calc.TotalTTC passes None instead to take every category.
                return TotalTTC(_RentId, Detail.Type.Item.Rent, Detail.Category.Type.Item.Rent);
            }
            //------------------------------------------------------------------------------------
            public static decimal TotalTTC(int _RentId, Detail.Category.Type.Item _CategoryType)
            {
                return TotalTTC(_RentId, Detail.Type.Item.Rent, _CategoryType);
            }
            //------------------------------------------------------------------------------------
            public static decimal TotalTTC(int _RentId, Detail.Type.Item _DetailType, Detail.Category.Type.Item _CategoryType)
            {
                // Main total used throughout: rent-type lines, then the category rule below.
                decimal r_Result = 0;

                string l_SqlText = "SELECT " + Sql.Expression.Rent.Detail.TTC.Sum.ToString() + " FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref]=" + _RentId.ToString();
                if (_DetailType == Detail.Type.Item.Rent) l_SqlText = l_SqlText + " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentDetail).ToString() + ")";
                else l_SqlText = l_SqlText + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(_DetailType).ToString();
                // Category Rent is widened to Rent or Other; None adds no category test; any other
                // category is matched exactly. Lines Rent 700, Other 20 and Expense 80 give 720
                // for Rent, 80 for Expense and 800 for None.
                if (_CategoryType == Detail.Category.Type.Item.Rent) l_SqlText = l_SqlText + " AND ([RENTDETAIL].[Category]=" + Convert.ToInt32(Detail.Category.Type.Item.Rent).ToString() + " OR [RENTDETAIL].[Category]=" + Convert.ToInt32(Detail.Category.Type.Item.Other).ToString() + ")";
                else if (_CategoryType != Detail.Category.Type.Item.None) l_SqlText = l_SqlText + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(_CategoryType).ToString();

                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static decimal TotalDiscount(int _RentId, Detail.Type.Item _DetailType, Detail.Category.Type.Item _CategoryType)
            {
                decimal r_Result = 0;

                // Discount sum with the exact-category rule of TotalHT.
                string l_SqlText = "SELECT " + Sql.Expression.Rent.Detail.Discount.Sum.ToString() + " FROM [RENTDETAIL] WHERE [RENTDETAIL].[Id_Ref]=" + _RentId.ToString();
                if (_DetailType == Detail.Type.Item.Rent) l_SqlText = l_SqlText + " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentDetail).ToString() + ")";
                else l_SqlText = l_SqlText + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(_DetailType).ToString();
                if (_CategoryType != Detail.Category.Type.Item.None) l_SqlText = l_SqlText + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(_CategoryType).ToString();

                object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static decimal BalanceTTC(int _RentId)
            {
                // Payments minus the full total over every category, so money owed is negative:
                // 800.00 called and 500.00 paid give -300.00. Alarm.Is raises an alarm only below
                // 0.
                return Rent.Calc.Payment.TotalTTC(_RentId) - TotalTTC(_RentId, Detail.Type.Item.Rent, Detail.Category.Type.Item.None);
            }
            //------------------------------------------------------------------------------------
            public static decimal ToPayTTC(int _RentId)
            {
                // Opposite sign of BalanceTTC: 800.00 called and 500.00 paid leave 300.00 to pay;
                // SetLock quotes it when above 0.
                return TotalTTC(_RentId, Detail.Type.Item.Rent, Detail.Category.Type.Item.None) - Rent.Calc.Payment.TotalTTC(_RentId);
            }
            // STATIC Payment
            //------------------------------------------------------------------------------------
            public class Payment
            {
                //------------------------------------------------------------------------------------
                public static decimal TotalTTC(int _RentId)
                {
                    decimal r_Result = 0;

                    // Payment total for one call through the shared payment expression, evaluated
                    // on its RENT row.
                    string l_SqlText = "SELECT " + Sql.Expression.Rent.Payment.TotalTTC.ToString() + " FROM [RENT] WHERE [RENT].[Id]=" + _RentId.ToString();
                    object l_Data = DataBaseLib.DB.Command.ExeScalar(l_SqlText);
                    if (l_Data != DBNull.Value) r_Result = Convert.ToDecimal(l_Data);

                    return r_Result;
                }
            }
        }

        // STATIC ToCall
        //------------------------------------------------------------------------------------
        public class ToCall
        {
            //------------------------------------------------------------------------------------
            public static int Count(DateTime _Date)
            {
                // Counts up to and including the month of _Date, with no extra condition.
                return Count("", _Date);
            }
            //------------------------------------------------------------------------------------
            public static int Count(string _WhereExpression, DateTime _Date)
            {
                // Counts calls still to issue for every open lease of the current file. Each
                // lease's months are walked from its first rent date up to the month of _Date in
                // steps of its frequency, and MustCalled is asked for each step that is not past
                // the lease end month.
                int r_Result = 0;

                SQLiteCommand l_SQLiteCommand = new SQLiteCommand();
                l_SQLiteCommand.Connection = DataBaseLib.DB.Connection.DBConnection;

                // _WhereExpression is appended as raw SQL after the open-lease and file
                // conditions.
                l_SQLiteCommand.CommandText = Sql.Expression.Rent.ToCall.Command.Select.ToString() + " " + Sql.Expression.Rent.ToCall.Command.From.ToString()
                    + " WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (_WhereExpression != "" ? " AND " + _WhereExpression : "");

                // EXECUTE
                SQLiteDataReader l_SQLiteDataReader = l_SQLiteCommand.ExecuteReader();

                if (l_SQLiteDataReader.HasRows)
                {
                    while (l_SQLiteDataReader.Read())
                    {
                        // LEASE ID
                        int l_LeaseId = -1;
                        if (l_SQLiteDataReader["Id"] != DBNull.Value) l_LeaseId = Convert.ToInt32(l_SQLiteDataReader["Id"]);

                        // PERIOD (FIRST RENT DATE, END DATE, RENT FREQUENCY)
                        DateTime l_FirstRentDate = DateTime.Now;
                        // A NULL FirstRentDate becomes now, so such a lease is only counted from
                        // the current month on.
                        if (l_SQLiteDataReader["FirstRentDate"] != DBNull.Value) l_FirstRentDate = Convert.ToDateTime(l_SQLiteDataReader["FirstRentDate"]);

                        DateTime l_EndDate = DateTime.Now;
                        if (l_SQLiteDataReader["End_Date"] != DBNull.Value) l_EndDate = Convert.ToDateTime(l_SQLiteDataReader["End_Date"]);

                        int l_RentFrequency = 1;
                        // RentFrequency is a month count, 1 when NULL; it must be above 0, since
                        // AddMonths(0) never advances the loop.
                        if (l_SQLiteDataReader["RentFrequency"] != DBNull.Value) l_RentFrequency = Convert.ToInt32(l_SQLiteDataReader["RentFrequency"]);

                        // MOUNTS
                        for (DateTime l_Mount = l_FirstRentDate; (l_Mount.Year < _Date.Year || (l_Mount.Year == _Date.Year && l_Mount.Month <= _Date.Month)); l_Mount = l_Mount.AddMonths(l_RentFrequency))
                        {
                            // The end check runs first, so MustCalled and its database query only
                            // run for months within the lease. Quarterly leases step from the
                            // first rent date itself and MustCalled maps each step to its quarter
                            // start: 15/05, 15/08 and 15/11 count the quarters starting in April,
                            // July and October once each.
                            if ((l_Mount.Year < l_EndDate.Year || (l_Mount.Year == l_EndDate.Year && l_Mount.Month <= l_EndDate.Month)) && Rent.Call.MustCalled(l_LeaseId, l_FirstRentDate, l_RentFrequency, l_Mount.Year, l_Mount.Month))
                            {
                                r_Result++;
                            }
                        }
                    }
                }
                l_SQLiteDataReader.Close();

                l_SQLiteCommand.Dispose();

                return r_Result;
            }
            //------------------------------------------------------------------------------------
            public static decimal TotalAmount(DateTime _Date)
            {
                // Totals up to the month of _Date, with no extra condition.
                return TotalAmount("", _Date);
            }
            //------------------------------------------------------------------------------------
            public static decimal TotalAmount(string _WhereExpression, DateTime _Date)
            {
                // Sums the amounts of the pending calls found as in Count: per call, the fixed
                // part of the lease rent plus its proportional part times a ratio. The ratio is 1
                // for a full period and changes for a first month starting mid-month when
                // FirstRentProportionally is set, for a quarter entered after its start, and for a
                // last month or quarter ending early.
                decimal r_Result = 0;

                SQLiteCommand l_SQLiteCommand = new SQLiteCommand();
                l_SQLiteCommand.Connection = DataBaseLib.DB.Connection.DBConnection;

                l_SQLiteCommand.CommandText = Sql.Expression.Rent.ToCall.Command.Select.ToString() + " " + Sql.Expression.Rent.ToCall.Command.From.ToString()
                    + " WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (_WhereExpression != "" ? " AND " + _WhereExpression : "");

                // EXECUTE
                SQLiteDataReader l_SQLiteDataReader = l_SQLiteCommand.ExecuteReader();

                if (l_SQLiteDataReader.HasRows)
                {
                    while (l_SQLiteDataReader.Read())
                    {
                        // LEASE ID
                        int l_LeaseId = -1;
                        if (l_SQLiteDataReader["Id"] != DBNull.Value) l_LeaseId = Convert.ToInt32(l_SQLiteDataReader["Id"]);

                        // PERIOD (FIRST RENT DATE, END DATE, FREQUENCY, FIRST RENT PROPROTIONALLY)
                        DateTime l_FirstRentDate = DateTime.Now;
                        // A NULL FirstRentDate becomes now, as in Count.
                        if (l_SQLiteDataReader["FirstRentDate"] != DBNull.Value) l_FirstRentDate = Convert.ToDateTime(l_SQLiteDataReader["FirstRentDate"]);

                        // A missing end date means no upper bound, so no period is cut short by it.
                        DateTime l_EndDate = DateTime.MaxValue;
                        if (l_SQLiteDataReader["End_Date"] != DBNull.Value) l_EndDate = Convert.ToDateTime(l_SQLiteDataReader["End_Date"]);

                        int l_RentFrequency = 1;
                        // Month count per period, 1 when NULL, with the same above-0 requirement
                        // as in Count.
                        if (l_SQLiteDataReader["RentFrequency"] != DBNull.Value) l_RentFrequency = Convert.ToInt32(l_SQLiteDataReader["RentFrequency"]);

                        bool l_FirstRentProportionally = false;
                        // Enables prorating the first month when rent starts after day 1;
                        // quarterly prorating below does not depend on it.
                        if (l_SQLiteDataReader["FirstRentProportionally"] != DBNull.Value) l_FirstRentProportionally = Convert.ToBoolean(l_SQLiteDataReader["FirstRentProportionally"]);

                        // BELOW TOTAL PART
                        decimal l_RentTotalTTC = 0;
                        // LeaseRentTotalTTC is the full period amount and
                        // LeaseRentProportionallyPartTotalTTC the share of it that may be
                        // prorated; the rest is charged whole.
                        if (l_SQLiteDataReader["LeaseRentTotalTTC"] != DBNull.Value) l_RentTotalTTC = Convert.ToDecimal(l_SQLiteDataReader["LeaseRentTotalTTC"]);

                        decimal l_RentProportionallyTotalTTC = 0;
                        if (l_SQLiteDataReader["LeaseRentProportionallyPartTotalTTC"] != DBNull.Value) l_RentProportionallyTotalTTC = Convert.ToDecimal(l_SQLiteDataReader["LeaseRentProportionallyPartTotalTTC"]);

                        // l_CallDate stays at the first rent date for every step; the prorata
                        // tests compare it with each step's month or quarter.
                        DateTime l_CallDate = l_FirstRentDate;
                        for (DateTime l_Mount = l_FirstRentDate; l_Mount.Year < _Date.Year || (l_Mount.Year == _Date.Year && l_Mount.Month <= _Date.Month); l_Mount = l_Mount.AddMonths(l_RentFrequency))
                        {
                            if ((l_Mount.Year < l_EndDate.Year || (l_Mount.Year == l_EndDate.Year && l_Mount.Month <= l_EndDate.Month)) && Rent.Call.MustCalled(l_LeaseId, l_FirstRentDate, l_RentFrequency, l_Mount.Year, l_Mount.Month))
                            {
                                DateTime l_TempDate4 = l_FirstRentDate;
                                // Period start: the 1st of the step's month, built as
                                // day/month/year text for DatesTimes.StringToShortDate, then moved
                                // to the quarter's first day for quarterly leases.
                                DateTime l_TempDate1 = DatesTimes.StringToShortDate("01/" + l_Mount.Month.ToString("00") + "/" + l_Mount.Year.ToString("0000"));
                                if (l_RentFrequency == 3)
                                {
                                    l_TempDate1 = DatesTimes.GetFirstDayOfQuarter(l_TempDate1);
                                }
                                // In the month the rent begins, the start becomes the first rent
                                // date's own day; rebuilding it from text drops any time of day.
                                if (l_TempDate4.Year == l_Mount.Year && l_TempDate4.Month == l_Mount.Month) l_TempDate1 = DatesTimes.StringToShortDate(l_TempDate4.Day.ToString("00") + "/" + l_TempDate4.Month.ToString("00") + "/" + l_TempDate4.Year.ToString("0000"));

                                DateTime l_TempDate5 = l_EndDate;
                                // Period end: the month frequency − 1 months after the start, or
                                // the quarter's last day for quarterly leases.
                                DateTime l_TempDate2 = l_TempDate1.AddMonths(l_RentFrequency - 1);
                                if (l_RentFrequency == 3)
                                {
                                    l_TempDate2 = DatesTimes.GetLastDayOfQuarter(l_TempDate1);
                                }
                                // Moved to the last day of its month through DateTime.DaysInMonth,
                                // e.g. 01/04/2024 becomes 30/04/2024, and a 6-month period from
                                // 01/01/2024 ends 30/06/2024.
                                l_TempDate2 = DatesTimes.StringToShortDate(DateTime.DaysInMonth(l_TempDate2.Year, l_TempDate2.Month).ToString("00") + "/" + l_TempDate2.Month.ToString("00") + "/" + l_TempDate2.Year.ToString("0000"));
                                // If the lease ends in the step's month, its end date replaces
                                // that; with End_Date NULL (MaxValue, year 9999) this never
                                // happens.
                                if (l_TempDate5.Year == l_Mount.Year && l_TempDate5.Month == l_Mount.Month) l_TempDate2 = DatesTimes.StringToShortDate(l_TempDate5.Day.ToString("00") + "/" + l_TempDate5.Month.ToString("00") + "/" + l_TempDate5.Year.ToString("0000"));

                                // PRORATA
                                decimal l_Ratio = 1;
                                // First-period prorata: days from the first rent date to the
                                // period end, both included, over the days in the month or
                                // quarter. Monthly with a first rent of 16/04/2024 gives (30/04 −
                                // 16/04) + 1 = 15 over 30, a ratio of 0.5.
                                if ((l_FirstRentProportionally && l_CallDate.Day > 1 && l_CallDate.Year == l_Mount.Year && l_CallDate.Month == l_Mount.Month) || (l_RentFrequency == 3 && l_CallDate > DatesTimes.GetFirstDayOfQuarter(l_Mount)))
                                {
                                    // Month denominator: period end minus the 1st of the step's
                                    // month; a full April gives 29 days, 30 once the +1 below is
                                    // added.
                                    TimeSpan l_DiffSpan = l_TempDate2 - DatesTimes.StringToShortDate("01/" + l_Mount.Month.ToString("00") + "/" + l_Mount.Year.ToString("0000"));
                                    if (l_RentFrequency == 3)
                                    {
                                        // Quarterly, first rent 15/05/2024: the quarter
                                        // 01/04–30/06 spans 90 + 1 = 91 days and 30/06 − 15/05 is
                                        // 46 days, giving 47/91 ≈ 0.516.
                                        l_DiffSpan = DatesTimes.GetLastDayOfQuarter(l_Mount) - DatesTimes.GetFirstDayOfQuarter(l_Mount);
                                    }
                                    // Math.Ceiling counts a part day upward when the first rent
                                    // date carries a time; the +1 on each side makes both ends
                                    // inclusive.
                                    l_Ratio = Convert.ToDecimal(Math.Ceiling((l_TempDate2 - l_FirstRentDate).TotalDays + 1)) / Convert.ToDecimal(l_DiffSpan.Days + 1);
                                }
                                // End prorata, tested second so it replaces a first-period ratio
                                // when both apply, and not tied to FirstRentProportionally. It
                                // applies when the lease ends in the step's month before its last
                                // day, or, for quarterly leases, before the quarter's last day.
                                if ((l_TempDate5.Year == l_Mount.Year && l_TempDate5.Month == l_Mount.Month && l_TempDate5.Day < DateTime.DaysInMonth(l_TempDate5.Year, l_TempDate5.Month)) || (l_RentFrequency == 3 && l_TempDate5 < DatesTimes.GetLastDayOfQuarter(l_Mount)))
                                {
                                    // The denominator is always the whole calendar month of the
                                    // step, or the whole quarter, not the period up to the end
                                    // date.
                                    TimeSpan l_DiffSpan = DatesTimes.GetLastDayOfMonth(l_Mount.Month, l_Mount.Year) - DatesTimes.StringToShortDate("01/" + l_Mount.Month.ToString("00") + "/" + l_Mount.Year.ToString("0000"));
                                    if (l_RentFrequency == 3)
                                    {
                                        l_DiffSpan = DatesTimes.GetLastDayOfQuarter(l_Mount) - DatesTimes.GetFirstDayOfQuarter(l_Mount);
                                    }
                                    // Days from period start to end, inclusive: ending 10/06/2024
                                    // in a monthly lease gives 10/30. A lease running 10/06 to
                                    // 20/06 first gets 11/20, then this branch sets 11/30.
                                    l_Ratio = Convert.ToDecimal(Math.Ceiling((l_TempDate2 - l_TempDate1).TotalDays + 1)) / Convert.ToDecimal(l_DiffSpan.Days + 1);
                                }
                                // Fixed part plus the prorated part rounded to two places: 800.00
                                // with 600.00 proratable and ratio 0.5 gives 200.00 + 300.00 =
                                // 500.00; with ratio 10/30 it gives 200.00 + 200.00 = 400.00.
                                decimal l_Amount = l_RentTotalTTC - l_RentProportionallyTotalTTC + Math.Round(l_RentProportionallyTotalTTC * l_Ratio, 2);
                                // Each pending call adds its own rounded amount; the sum itself is
                                // not rounded again.
                                r_Result += l_Amount;
                            }
                        }
                    }
                }
                l_SQLiteDataReader.Close();

                l_SQLiteCommand.Dispose();

                return r_Result;
            }

            //----------------------------------------------------------------
            // XML DATA
            //----------------------------------------------------------------
            public class XmlData
            {
                //----------------------------------------------------------------
                public static string ToString()
                {
                    // All filters off (-1), listing up to the current month under the row name
                    // "RentToCall".
                    return ToString("", -1, -1, -1, -1, -1, -1, DateTime.Now, "RentToCall"); ;
                }
                //------------------------------------------------------------------------------------
                public static string ToString(int _Month, int _Year)
                {
                    // Month and year set both the last month listed and the filter on the lease's
                    // first rent month.
                    return ToString("", _Month, _Year, -1, -1, -1, -1, DateTime.Now, "RentToCall"); ;
                }
                //------------------------------------------------------------------------------------
                public static string ToString(int _Month, int _Year, int _TenantId, int _OwnerId, int _PropertyId, int _LeaseId)
                {
                    return ToString("", _Month, _Year, _TenantId, _OwnerId, _PropertyId, _LeaseId, DateTime.Now, "RentToCall"); ;
                }
                //------------------------------------------------------------------------------------
                public static string ToString(int _Month, int _Year, int _TenantId, int _OwnerId, int _PropertyId, int _LeaseId, DateTime _Date)
                {
                    return ToString("", _Month, _Year, _TenantId, _OwnerId, _PropertyId, _LeaseId, _Date, "RentToCall"); ;
                }
                //------------------------------------------------------------------------------------
                public static string ToString(int _Month, int _Year, int _TenantId, int _OwnerId, int _PropertyId, int _LeaseId, DateTime _Date, string _DataSetName)
                {
                    // Every shortcut ends here with an empty extra condition.
                    return ToString("", _Month, _Year, _TenantId, _OwnerId, _PropertyId, _LeaseId, _Date, _DataSetName); ;
                }
                //------------------------------------------------------------------------------------
                public static string ToString(string _WhereExpression, int _Month, int _Year, int _TenantId, int _OwnerId, int _PropertyId, int _LeaseId, DateTime _Date, string _DataSetName)
                {
                    // Lists each pending call as one XML row, ready for DataSet.ReadXml: for every
                    // matching open lease it walks the schedule as TotalAmount does, computes
                    // period dates, prorata ratio and amount, and writes an element with Check set
                    // to true. Filters left at -1 are not applied; _Month and _Year, when both
                    // given, replace _Date as the last month listed.
                    string r_Result = "<?xml version='1.0'?>"
                    + "<TableDataSet>"
                    + "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>"
                    + "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>"
                    + "<xs:complexType>"
                    + "<xs:choice minOccurs='0' maxOccurs='unbounded'>"
                    + "<xs:element name='" + _DataSetName + "'>"
                    + "<xs:complexType>"
                    + "<xs:sequence>"
                    + "<xs:element name='Id' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='LeaseId' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='Month' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='Year' type='xs:integer' minOccurs='0' />"
                    + "<xs:element name='Check' type='xs:boolean' minOccurs='0' />"
                    + "<xs:element name='RentPeriod' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='RentDates' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='TenantDesc' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='PropertyDesc' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='OwnerDesc' type='xs:string' minOccurs='0' />"
                    + "<xs:element name='BeginDate' type='xs:date' minOccurs='0' />"
                    + "<xs:element name='EndDate' type='xs:date' minOccurs='0' />"
                    + "<xs:element name='RentAmount' type='xs:decimal' minOccurs='0' />"
                    + "<xs:element name='SubsidyAmount' type='xs:decimal' minOccurs='0' />"
                    + "<xs:element name='RentCallDueDelayDays' type='xs:integer' minOccurs='0' />"
					+ "<xs:element name='ProportionallyRatio' type='xs:decimal' minOccurs='0' />"
					+ "</xs:sequence>"
                    + "</xs:complexType>"
                    + "</xs:element>"
                    + "</xs:choice>"
                    + "</xs:complexType>"
                    + "</xs:element>"
                    + "</xs:schema>";

                    // Shared connection again; only the command and reader are released at the
                    // end.
                    SQLiteCommand l_SQLiteCommand = new SQLiteCommand();
                    l_SQLiteCommand.Connection = DataBaseLib.DB.Connection.DBConnection;

                    l_SQLiteCommand.CommandText = Sql.Expression.Rent.ToCall.Command.Select.ToString() + " " + Sql.Expression.Rent.ToCall.Command.From.ToString()
                        + " WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                    // Compares yyyymm numbers: for March 2024 the text is "202403 >=
                    // strftime('%Y%m', [LEASE].[FirstRentDate])+0", where +0 turns SQLite's text
                    // into a number, so leases whose rent starts after that month are left out.
                    if (_Year != -1 && _Month != -1) l_SQLiteCommand.CommandText = l_SQLiteCommand.CommandText + " AND " + _Year.ToString("0000") + _Month.ToString("00") + " >= strftime('%Y%m', [LEASE].[FirstRentDate])+0";
                    // Keeps leases that list this tenant in LEASETENANTSLIST; the period test
                    // further down narrows the rows to the tenant's own dates.
                    if (_TenantId != -1) l_SQLiteCommand.CommandText = l_SQLiteCommand.CommandText + " AND [LEASETENANTSLIST].[Id_Tenant]=" + _TenantId.ToString();
                    if (_OwnerId != -1) l_SQLiteCommand.CommandText = l_SQLiteCommand.CommandText + " AND [OWNER].[Id]=" + _OwnerId.ToString();
                    if (_PropertyId != -1) l_SQLiteCommand.CommandText = l_SQLiteCommand.CommandText + " AND [PROPERTY].[Id]=" + _PropertyId.ToString();
                    if (_LeaseId != -1) l_SQLiteCommand.CommandText = l_SQLiteCommand.CommandText + " AND [LEASE].[Id]=" + _LeaseId.ToString();
                    // Raw extra condition, appended last.
                    l_SQLiteCommand.CommandText += _WhereExpression != "" ? " AND " + _WhereExpression : "";

                    // EXECUTE
                    SQLiteDataReader l_SQLiteDataReader = l_SQLiteCommand.ExecuteReader();

                    if (l_SQLiteDataReader.HasRows)
                    {
                        // Running row number across all leases, advanced only for rows written.
                        int l_Index = 1;
                        while (l_SQLiteDataReader.Read())
                        {
                            // LEASE ID
                            int l_LeaseId = -1;
                            if (l_SQLiteDataReader["Id"] != DBNull.Value) l_LeaseId = Convert.ToInt32(l_SQLiteDataReader["Id"]);

                            // CLOSED
                            bool l_Closed = false;
                            if (l_SQLiteDataReader["Closed"] != DBNull.Value) l_Closed = Convert.ToBoolean(l_SQLiteDataReader["Closed"]);

                            // PERIOD (FIRST RENT DATE, END DATE, RENT FREQUENCY)
                            DateTime l_FirstRentDate = DateTime.Now;
                            if (l_SQLiteDataReader["FirstRentDate"] != DBNull.Value) l_FirstRentDate = Convert.ToDateTime(l_SQLiteDataReader["FirstRentDate"]);

                            // A missing end date means no upper bound here, as in TotalAmount.
                            // This differs from Count, where a missing end date stops at the
                            // current month.
                            DateTime l_EndDate = DateTime.MaxValue;
                            if (l_SQLiteDataReader["End_Date"] != DBNull.Value) l_EndDate = Convert.ToDateTime(l_SQLiteDataReader["End_Date"]);

                            int l_RentFrequency = 1;
                            if (l_SQLiteDataReader["RentFrequency"] != DBNull.Value) l_RentFrequency = Convert.ToInt32(l_SQLiteDataReader["RentFrequency"]);

                            bool l_FirstRentProportionally = false;
                            if (l_SQLiteDataReader["FirstRentProportionally"] != DBNull.Value) l_FirstRentProportionally = Convert.ToBoolean(l_SQLiteDataReader["FirstRentProportionally"]);

                            // BELOW TOTAL PART
                            decimal l_RentTotalTTC = 0;
                            if (l_SQLiteDataReader["LeaseRentTotalTTC"] != DBNull.Value) l_RentTotalTTC = Convert.ToDecimal(l_SQLiteDataReader["LeaseRentTotalTTC"]);

                            decimal l_RentProportionallyTotalTTC = 0;
                            if (l_SQLiteDataReader["LeaseRentProportionallyPartTotalTTC"] != DBNull.Value) l_RentProportionallyTotalTTC = Convert.ToDecimal(l_SQLiteDataReader["LeaseRentProportionallyPartTotalTTC"]);

                            // TENANT
                            DateTime l_TenantBeginDate = DateTime.MinValue, l_TenantEndDate = DateTime.MinValue;
                            // Fills the tenant's begin and end dates on this lease through the ref
                            // arguments; both stay MinValue unless GetDates sets them.
                            TelreRio.Lease.Tenant.GetDates(l_LeaseId, _TenantId, ref l_TenantBeginDate, ref l_TenantEndDate);

                            // DATE
                            int l_Year = _Date.Year;
                            int l_Month = _Date.Month;
                            // The last month listed comes from _Date unless both _Year and _Month
                            // are given.
                            if (_Year != -1 && _Month != -1)
                            {
                                l_Year = _Year;
                                l_Month = _Month;
                            }

                            // MOUNTS
                            DateTime l_CallDate = l_FirstRentDate;
                            // Quarterly leases start at the first day of their first quarter, so
                            // every step is a quarter start and RentPeriod and Month describe
                            // whole quarters; other frequencies start at the first rent date.
                            if (l_RentFrequency == 3) l_CallDate = DatesTimes.GetFirstDayOfQuarter(l_FirstRentDate);
                            for (DateTime l_Mount = l_CallDate; l_Mount.Year < l_Year || (l_Mount.Year == l_Year && l_Mount.Month <= l_Month); l_Mount = l_Mount.AddMonths(l_RentFrequency))
                            {
                                if ((l_Mount.Year < l_EndDate.Year || (l_Mount.Year == l_EndDate.Year && l_Mount.Month <= l_EndDate.Month)) && Rent.Call.MustCalled(l_LeaseId, l_FirstRentDate, l_RentFrequency, l_Mount.Year, l_Mount.Month))
                                {
                                    DateTime l_TempDate4 = l_FirstRentDate;
                                    DateTime l_TempDate1 = DatesTimes.StringToShortDate("01/" + l_Mount.Month.ToString("00") + "/" + l_Mount.Year.ToString("0000"));
                                    if (l_RentFrequency == 3)
                                    {
                                        l_TempDate1 = DatesTimes.GetFirstDayOfQuarter(l_TempDate1);
                                    }
                                    // In the month the rent begins, the period starts on the first
                                    // rent date, rebuilt from text without its time.
                                    if (l_TempDate4.Year == l_Mount.Year && l_TempDate4.Month == l_Mount.Month) l_TempDate1 = DatesTimes.StringToShortDate(l_TempDate4.Day.ToString("00") + "/" + l_TempDate4.Month.ToString("00") + "/" + l_TempDate4.Year.ToString("0000"));

                                    // Last day of the period's final month, used only for 6-month
                                    // periods: from 01/01/2024 it is 30/06/2024.
                                    DateTime l_TempDate3 = DatesTimes.GetLastDayOfMonth(l_TempDate1.AddMonths(l_RentFrequency - 1));
                                    DateTime l_TempDate5 = l_EndDate;
                                    DateTime l_TempDate2 = l_TempDate1.AddMonths(l_RentFrequency - 1);
                                    if (l_RentFrequency == 3)
                                    {
                                        l_TempDate2 = DatesTimes.GetLastDayOfQuarter(l_TempDate1);
                                    }
                                    // Period end moved to the last day of its month, as in
                                    // TotalAmount.
                                    l_TempDate2 = DatesTimes.StringToShortDate(DateTime.DaysInMonth(l_TempDate2.Year, l_TempDate2.Month).ToString("00") + "/" + l_TempDate2.Month.ToString("00") + "/" + l_TempDate2.Year.ToString("0000"));
                                    // A lease ending in the step's month ends the period on its
                                    // end date.
                                    if (l_TempDate5.Year == l_Mount.Year && l_TempDate5.Month == l_Mount.Month) l_TempDate2 = DatesTimes.StringToShortDate(l_TempDate5.Day.ToString("00") + "/" + l_TempDate5.Month.ToString("00") + "/" + l_TempDate5.Year.ToString("0000"));
                                    // Six-month periods also end on the lease end date when it
                                    // comes before the period's last day, even outside the step's
                                    // month.
                                    if (l_RentFrequency == 6 && l_TempDate5 < l_TempDate3) l_TempDate2 = DatesTimes.StringToShortDate(l_TempDate5.Day.ToString("00") + "/" + l_TempDate5.Month.ToString("00") + "/" + l_TempDate5.Year.ToString("0000"));

                                    // PRORATA
                                    decimal l_Ratio = 1;
                                    // First-period prorata tests the first rent date (l_TempDate4)
                                    // with the same formula as TotalAmount.
                                    if ((l_FirstRentProportionally && l_TempDate4.Day > 1 && l_TempDate4.Year == l_Mount.Year && l_TempDate4.Month == l_Mount.Month)
                                        || (l_RentFrequency == 3 && l_TempDate4 > DatesTimes.GetFirstDayOfQuarter(l_Mount)))
                                    {
                                        TimeSpan l_DiffSpan = l_TempDate2 - DatesTimes.StringToShortDate("01/" + l_Mount.Month.ToString("00") + "/" + l_Mount.Year.ToString("0000"));
                                        if (l_RentFrequency == 3)
                                        {
                                            l_DiffSpan = DatesTimes.GetLastDayOfQuarter(l_Mount) - DatesTimes.GetFirstDayOfQuarter(l_Mount);
                                        }
                                        l_Ratio = Convert.ToDecimal(Math.Ceiling((l_TempDate2 - l_FirstRentDate).TotalDays + 1)) / Convert.ToDecimal(l_DiffSpan.Days + 1);
                                    }
                                    // End prorata adds the 6-month case, whose denominator runs
                                    // from the step's first day to l_TempDate3: start 01/01/2024
                                    // and end 15/04/2024 give (105 + 1) / (181 + 1) = 106/182 ≈
                                    // 0.582.
                                    if ((l_TempDate5.Year == l_Mount.Year && l_TempDate5.Month == l_Mount.Month && l_TempDate5.Day < DateTime.DaysInMonth(l_TempDate5.Year, l_TempDate5.Month))
                                        || (l_RentFrequency == 3 && l_TempDate5 < DatesTimes.GetLastDayOfQuarter(l_Mount))
                                        || (l_RentFrequency == 6 && l_TempDate5 < l_TempDate3))
                                    {
                                        TimeSpan l_DiffSpan = DatesTimes.GetLastDayOfMonth(l_Mount.Month, l_Mount.Year) - DatesTimes.StringToShortDate("01/" + l_Mount.Month.ToString("00") + "/" + l_Mount.Year.ToString("0000"));
                                        if (l_RentFrequency == 3)
                                        {
                                            l_DiffSpan = DatesTimes.GetLastDayOfQuarter(l_Mount) - DatesTimes.GetFirstDayOfQuarter(l_Mount);
                                        }
                                        if (l_RentFrequency == 6)
                                        {
                                            l_DiffSpan = l_TempDate3 - DatesTimes.StringToShortDate("01/" + l_Mount.Month.ToString("00") + "/" + l_Mount.Year.ToString("0000"));
                                        }
                                        l_Ratio = Convert.ToDecimal(Math.Ceiling((l_TempDate2 - l_TempDate1).TotalDays + 1)) / Convert.ToDecimal(l_DiffSpan.Days + 1);
                                    }
                                    // Same split as TotalAmount: fixed part plus the rounded
                                    // proportional part.
                                    decimal l_Amount = l_RentTotalTTC - l_RentProportionallyTotalTTC + Math.Round(l_RentProportionallyTotalTTC * l_Ratio, 2);

                                    // RentPeriod shows the month text and year, or the quarter
                                    // text and year for quarterly leases.
                                    string l_RentPeriod = DatesTimes.GetMonthStr(l_Mount.Month, 0) + " " + l_Mount.Year;
                                    if (l_RentFrequency == 3) l_RentPeriod = DatesTimes.Quarter.FromInt(DatesTimes.GetQuarter(l_Mount)) + " " + l_Mount.Year;
                                    int l_CallMonth = l_Mount.Month;
                                    // Month holds the quarter's first month for quarterly leases,
                                    // the month IsCalled checks.
                                    if (l_RentFrequency == 3) l_CallMonth = DatesTimes.GetFirstDayOfQuarter(l_Mount).Month;

                                    // Times are dropped before the dates are compared with the
                                    // tenant's dates and written out.
                                    l_TempDate1 = DatesTimes.WithoutTime(l_TempDate1);
                                    l_TempDate2 = DatesTimes.WithoutTime(l_TempDate2);

                                    // With a tenant filter, a row is kept when the tenant has no
                                    // end date or the period start lies between the tenant's begin
                                    // and end dates; without one every row is kept.
                                    if (_TenantId == -1 || (_TenantId != -1 && ((l_TenantEndDate == DateTime.MinValue || (l_TenantEndDate != DateTime.MinValue && l_TempDate1 >= l_TenantBeginDate && l_TempDate1 <= l_TenantEndDate)))))
                                    {

                                        // Amounts are written with two decimals and any comma
                                        // turned into a dot, so they read as xs:decimal whatever
                                        // the culture; the ratio is written the same way,
                                        // unrounded. TenantDesc names the tenant on the lease at
                                        // the period start.
                                        r_Result = r_Result + "<" + _DataSetName + ">"
                                        + "<Id>" + l_Index.ToString() + "</Id>"
                                        + "<LeaseId>" + l_LeaseId.ToString() + "</LeaseId>"
                                        + "<Month>" + l_CallMonth.ToString() + "</Month>"
                                        + "<Year>" + l_Mount.Year.ToString() + "</Year>"
                                        + "<Check>true</Check>"
                                        + "<RentPeriod>" + l_RentPeriod + "</RentPeriod>"
                                        + "<RentDates>Loyer du " + l_TempDate1.ToString("d") + " au " + l_TempDate2.ToString("d") + "</RentDates>"
                                        + "<TenantDesc>" + XmlLib.Strings.SpecCharToXmlChar(TelreRio.Lease.Tenant.GetName(l_LeaseId, l_TempDate1)) + "</TenantDesc>"
                                        + "<PropertyDesc>" + (l_SQLiteDataReader["PropertyDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(l_SQLiteDataReader["PropertyDesc"].ToString()) : "") + "</PropertyDesc>"
                                        + "<OwnerDesc>" + (l_SQLiteDataReader["OwnerDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(l_SQLiteDataReader["OwnerDesc"].ToString()) : "") + "</OwnerDesc>"
                                        + "<BeginDate>" + DataBaseLib.Sql.SQLite.Date.ConvertToString(l_TempDate1, false) + "</BeginDate>"
                                        + "<EndDate>" + DataBaseLib.Sql.SQLite.Date.ConvertToString(l_TempDate2, false) + "</EndDate>"
                                        + "<RentAmount>" + l_Amount.ToString("0.00").Replace(",", ".") + "</RentAmount>"
                                        + "<SubsidyAmount>" + (l_SQLiteDataReader["RentSubsidyAmount"] != DBNull.Value ? Convert.ToDecimal(l_SQLiteDataReader["RentSubsidyAmount"]).ToString("0.00").Replace(",", ".") : "0.00") + "</SubsidyAmount>"
                                        + "<RentCallDueDelayDays>" + (l_SQLiteDataReader["RentCallDueDelayDays"] != DBNull.Value ? Convert.ToInt32(l_SQLiteDataReader["RentCallDueDelayDays"]).ToString() : "0") + "</RentCallDueDelayDays>"
                                        + "<ProportionallyRatio>" + l_Ratio.ToString().Replace(",",".") + "</ProportionallyRatio>"
                                        + "</" + _DataSetName + ">";

                                        // Advances only for rows written, keeping Id gapless.
                                        l_Index += 1;
                                    }
                                }
                            }
                        }
                    }
                    l_SQLiteDataReader.Close();

                    l_SQLiteCommand.Dispose();

                    // With no row written, only the schema sits inside TableDataSet.
                    r_Result += "</TableDataSet>";

                    return r_Result;
                }
                // Tenant
                //------------------------------------------------------------------------------------
                public class Tenant
                {
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _TenantId)
                    {
                        // One tenant, every month up to now.
                        return Rent.ToCall.XmlData.ToString(-1, -1, _TenantId, -1, -1, -1, DateTime.Now);
                    }
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _Month, int _Year, int _TenantId)
                    {
                        // One tenant up to the given month and year.
                        return Rent.ToCall.XmlData.ToString(_Month, _Year, _TenantId, -1, -1, -1, DateTime.Now);
                    }
                }
                // Owner
                //------------------------------------------------------------------------------------
                public class Owner
                {
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _OwnerId)
                    {
                        // One owner, every month up to now.
                        return Rent.ToCall.XmlData.ToString(-1, -1, -1, _OwnerId, -1, -1, DateTime.Now);
                    }
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _Month, int _Year, int _OwnerId)
                    {
                        // One owner up to the given month and year.
                        return Rent.ToCall.XmlData.ToString(_Month, _Year, -1, _OwnerId, -1, -1, DateTime.Now);
                    }
                }
                // Property
                //------------------------------------------------------------------------------------
                public class Property
                {
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _PropertyId)
                    {
                        // One property, every month up to now.
                        return Rent.ToCall.XmlData.ToString(-1, -1, -1, -1, _PropertyId, -1, DateTime.Now);
                    }
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _Month, int _Year, int _PropertyId)
                    {
                        // One property up to the given month and year.
                        return Rent.ToCall.XmlData.ToString(_Month, _Year, -1, -1, _PropertyId, -1, DateTime.Now);
                    }
                }
                // Lease
                //------------------------------------------------------------------------------------
                public class Lease
                {
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _LeaseId)
                    {
                        // One lease, every month up to now.
                        return Rent.ToCall.XmlData.ToString(-1, -1, -1, -1, -1, _LeaseId, DateTime.Now);
                    }
                    //------------------------------------------------------------------------------------
                    public static string ToString(int _Month, int _Year, int _LeaseId)
                    {
                        // One lease up to the given month and year.
                        return Rent.ToCall.XmlData.ToString(_Month, _Year, -1, -1, -1, _LeaseId, DateTime.Now);
                    }
                }
            }
        }
    }
}
