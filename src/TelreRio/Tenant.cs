/*
 * Static helpers for tenant records, grouped in nested classes with empty constructors. They cover
 * deleting a tenant after a link check, loading and saving per-file list settings, and returning
 * tenant balances, counts, lease links, archive state and description strings. Most members build
 * SQL text from Sql.Expression fragments plus a numeric id and read one scalar through
 * DB.Command.ExeScalar. NULL or DBNull results become 0, -1 or an empty string. Settings are
 * stored through DataBaseLib.BDObject under the pair AppData.Id_File and "Tenant", so they follow
 * whichever file is current. Archive.Set reads Lease.Count.Active before it calls Lease.ActiveId
 * and before it writes any field.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using DataBaseLib;
using AppLib;

namespace TelreRio
{
    public class Tenant
    {
        #region Structure

        public Tenant()
        {

        }       

        #endregion

        /// <summary>
        /// Returns the entity name "Tenant". Tag() uses it as its lookup key, and Delete uses it as
        /// the prefix of the image file name, so changing it changes both.
        /// </summary>
        public static  string ToString()
        {
            return "Tenant";
        }

        /// <summary>
        /// Resolves the numeric tag for the "Tenant" name through TelreRio.Tag.Get. Delete passes
        /// this tag to the GED image and file stores, which identify a tenant by id and tag
        /// together.
        /// </summary>
        public static int Tag()
        {
            return TelreRio.Tag.Get(Tenant.ToString());
        }

        /// <summary>
        /// Deletes a tenant only when GetId returns -1 for a linking row with Id_Tenant equal to
        /// AId; any other return shows a French warning and changes nothing.
        /// </summary>
        public static void Delete(int AId)
        {        
            // In the Manager application type the links are looked up in LEASETENANTSLIST; in
            // every other type they are looked up in CONTRACT.
            if (DB.Command.GetId((App.Type == App.Types.Manager ? "LEASETENANTSLIST" : "CONTRACT"), "Id_Tenant=" + AId.ToString()) == -1)
            {
                // The TENANT row is removed before the attached data. For AId 42, the image
                // removed next is "Tenant42.jpg" under DataImagesPath.
                DB.Command.DeleteRecord("TENANT", AId);

                CommonLib.Files.DeleteExistingFile(Location.DataImagesPath() + Tenant.ToString() + AId.ToString() + ".jpg");

                // GED images and files are deleted by the same id plus Tenant.Tag(), so their
                // pairing with the deleted row depends on that tag.
                MiscCtrl.Ged_Images.Delete(AId, Tenant.Tag());
                MiscCtrl.Ged_Files.Delete(AId, Tenant.Tag());
            }
            else
                System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCe locataire est lié à un contrat.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
               
        #region Data

        public class Data
        {
			#region Structure

            public Data()
            { }
       
            #endregion

            /// <summary>
            /// File name, relative to AppLib.Path.DataModel(), of the XML model that describes the
            /// tenant database fields.
            /// </summary>
            public static string XmlDataBaseFieldsModelFileName = "TenantFields.xml";

            /// <summary>
            /// Reads the whole field-model file as text. If the file does not exist it returns an
            /// empty string rather than throwing, so callers must handle "".
            /// </summary>
            public static string GetXmlDataBaseFieldsModelString()
            {
                string ReturnValue = "";

                if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                    ReturnValue = File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

                return ReturnValue;
            }

            /// <summary>
            /// Bracketed table name that other code can place in a FROM clause.
            /// </summary>
            public static string GetFromCommand()
            {
                return "[TENANT]";
            }

            #region Parameter

            #region Keyword

            /// <summary>
            /// Column settings of the tenant list, kept per file in BDObject under the key
            /// ("Tenant", "Keyword").
            /// </summary>
            public class Keyword
            {
                /// <summary>
                /// Holds 51 field names: code, two sets of occupant fields, phone, email and
                /// address, contact fields, then TenantMisc01 to TenantMisc12. When nothing is
                /// stored yet it becomes the default column XML.
                /// </summary>
                public static string[] Default = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1", "TenantCompanyName2", "TenantCivility2", "TenantName2", "TenantForeName2", "TenantJob2", "TenantNoCAF2", "TenantDateOfBirth2", "TenantPhone1", "TenantPhone2", "TenantFax", "TenantEmail1", "TenantEmail2", "TenantAddress1", "TenantAddress2", "TenantPostCode", "TenantCity", "TenantCountry", "TenantComment", "TenantContact_Civility", "TenantContact_Name", "TenantContact_ForeName", "TenantContact_Address1", "TenantContact_Address2", "TenantContact_PostCode", "TenantContact_City", "TenantContact_Country", "TenantContact_Phone1", "TenantContact_Phone2", "TenantContact_Fax", "TenantContact_Email1", "TenantContact_Email2", "TenantMisc01", "TenantMisc02", "TenantMisc03", "TenantMisc04", "TenantMisc05", "TenantMisc06", "TenantMisc07", "TenantMisc08", "TenantMisc09", "TenantMisc10", "TenantMisc11", "TenantMisc12" };

                #region Structure 

                public Keyword()
                { }

                #endregion

                #region Method

                /// <summary>
                /// Returns the stored XML. When nothing is stored for the current file, the
                /// fallback is built from Default by CommonLib.DataList.GetDefaultColumnsXml.
                /// </summary>
                public static string Load()
                {
                    return DataBaseLib.BDObject.GetStringValue(AppData.Id_File, "Tenant", "Keyword", CommonLib.DataList.GetDefaultColumnsXml(Default));
                }

                /// <summary>
                /// Writes the given XML as is for the current AppData.Id_File. Load for a different
                /// file will not see it.
                /// </summary>
                public static void Save(string _XmlData)
                {
                    DataBaseLib.BDObject.SetStringValue(AppData.Id_File, "Tenant", "Keyword", _XmlData);
                }
                #endregion
            }
            #endregion

            #region Query

            /// <summary>
            /// Saved query text for the tenant list, stored under ("Tenant", "Query").
            /// </summary>
            public class Query
            {
                public static string Default = "";

                #region Structure 

                public Query()
                { }

                #endregion

                #region Method

                /// <summary>
                /// Falls back to an empty string, the same value as Default, when no query is
                /// stored.
                /// </summary>
                public static string Load()
                {
                    return DataBaseLib.BDObject.GetStringValue(AppData.Id_File, "Tenant", "Query", "");
                }

                public static void Save(string aQueryList)
                {
                    DataBaseLib.BDObject.SetStringValue(AppData.Id_File, "Tenant", "Query", aQueryList);
                }
                #endregion
            }
            #endregion

            #region Sort

            /// <summary>
            /// Sort settings of the tenant list, stored under ("Tenant", "Sort").
            /// </summary>
            public class Sort
            {
                /// <summary>
                /// Four rows, each a column name and a direction: code, company name, name, then
                /// forename, all ascending. Column 0 is the field and column 1 is "ASC".
                /// </summary>
                public static string[,] Default = {  { "TenantCode", "ASC" }, { "TenantCompanyName1", "ASC" }, { "TenantName1", "ASC" }, { "TenantForeName1", "ASC" } };

                #region Structure 

                public Sort()
                { }

                #endregion

                #region Method

                /// <summary>
                /// When nothing is stored, GetDefaultSortXml turns the four Default pairs into the
                /// sort XML that is returned.
                /// </summary>
                public static string Load()
                {
                    return DataBaseLib.BDObject.GetStringValue(AppData.Id_File, "Tenant", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
                }

                public static void Save(string aXmlData)
                {
                    DataBaseLib.BDObject.SetStringValue(AppData.Id_File, "Tenant", "Sort", aXmlData);
                }
                #endregion
            }
            #endregion

            #region Export

            /// <summary>
            /// Default export column list; it holds the same 51 names as Keyword.Default.
            /// </summary>
            public class Export
            {
                public static string[] Default = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1", "TenantCompanyName2", "TenantCivility2", "TenantName2", "TenantForeName2", "TenantJob2", "TenantNoCAF2", "TenantDateOfBirth2", "TenantPhone1", "TenantPhone2", "TenantFax", "TenantEmail1", "TenantEmail2", "TenantAddress1", "TenantAddress2", "TenantPostCode", "TenantCity", "TenantCountry", "TenantComment", "TenantContact_Civility", "TenantContact_Name", "TenantContact_ForeName", "TenantContact_Address1", "TenantContact_Address2", "TenantContact_PostCode", "TenantContact_City", "TenantContact_Country", "TenantContact_Phone1", "TenantContact_Phone2", "TenantContact_Fax", "TenantContact_Email1", "TenantContact_Email2", "TenantMisc01", "TenantMisc02", "TenantMisc03", "TenantMisc04", "TenantMisc05", "TenantMisc06", "TenantMisc07", "TenantMisc08", "TenantMisc09", "TenantMisc10", "TenantMisc11", "TenantMisc12" };

                #region Structure 

                public Export()
                { }

                #endregion
            }
            #endregion

            #region Import

            /// <summary>
            /// Field lists for tenant import.
            /// </summary>
            public class Import
            {
                /// <summary>
                /// Eight fields, the code and the first occupant's identity fields. Start takes an
                /// aTestDouble flag.
                /// </summary>
                public static string[] DoubleTestFieldsList = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1" };
                /// <summary>
                /// Each entry has the form "Field=[COMBOITEMS].[List]", linking an import field to
                /// a combo item list. For example, "TenantJob1=[COMBOITEMS].[Job]" links TenantJob1
                /// to the Job list. TenantCity and TenantCountry each appear twice.
                /// </summary>
                public static string[] ComboBoxFieldsList = { "TenantCivility1=[COMBOITEMS].[Civility]", "TenantJob1=[COMBOITEMS].[Job]", "TenantCivility2=[COMBOITEMS].[Civility]", "TenantJob2=[COMBOITEMS].[Job]", "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", "TenantContact_Civility=[COMBOITEMS].[Civility]", "TenantContact_City=[COMBOITEMS].[City]", "TenantContact_Country=[COMBOITEMS].[Country]", "TenantMisc01=[COMBOITEMS].[Tenant_Misc01]", "TenantMisc02=[COMBOITEMS].[Tenant_Misc02]", "TenantMisc03=[COMBOITEMS].[Tenant_Misc03]", "TenantMisc04=[COMBOITEMS].[Tenant_Misc04]", "TenantMisc05=[COMBOITEMS].[Tenant_Misc05]", "TenantMisc06=[COMBOITEMS].[Tenant_Misc06]", "TenantMisc07=[COMBOITEMS].[Tenant_Misc07]", "TenantMisc08=[COMBOITEMS].[Tenant_Misc08]", "TenantMisc09=[COMBOITEMS].[Tenant_Misc09]", "TenantMisc10=[COMBOITEMS].[Tenant_Misc10]" };

                #region Structure 

                public Import()
                { }

                #endregion

                #region Method

                public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
                {

                }
                #endregion
            }
            #endregion

            #endregion
        }
        #endregion

        #region Calculate

        /// <summary>
        /// Money totals for one tenant, each read as a single scalar.
        /// </summary>
        public class Calc
        {
            #region Structure

            public Calc()
            {

            }
            #endregion

            #region Balance

            public class Balance
            {
                #region Structure

                public Balance() { }
                #endregion

                /// <summary>
                /// Evaluates Sql.Expression.Tenant.Balance on the TENANT row with the given id. A
                /// DBNull result is returned as 0; a null object also yields 0 because
                /// Convert.ToDecimal(null) returns 0.
                /// </summary>
                public static decimal TotalTTC(int _TenantId)
                {
                    decimal retVal = default(decimal);

                    string cmd = "SELECT " + Sql.Expression.Tenant.Balance.ToString() + " FROM [TENANT] WHERE [TENANT].[Id]=" + _TenantId.ToString();
                    object obj = DB.Command.ExeScalar(cmd);

                    if (obj != DBNull.Value)
                        retVal = Convert.ToDecimal(obj);

                    return (retVal);
                }

                #region Rent

                public class Rent
                {
                    #region Structure

                    public Rent() { }
                    #endregion

                    /// <summary>
                    /// Same pattern as Balance.TotalTTC, but uses the rent balance expression; 0
                    /// when the result is DBNull.
                    /// </summary>
                    public static decimal TotalTTC(int _TenantId)
                    {
                        decimal retVal = default(decimal);

                        string cmd = "SELECT " + Sql.Expression.Tenant.Rent.Balance.ToString() + " FROM [TENANT] WHERE [TENANT].[Id]=" + _TenantId.ToString();
                        object obj = DB.Command.ExeScalar(cmd);

                        if (obj != DBNull.Value)
                            retVal = Convert.ToDecimal(obj);

                        return (retVal);
                    }
                }
                #endregion

                #region Expense

                public class Expense
                {
                    #region Structure

                    public Expense() { }
                    #endregion

                    /// <summary>
                    /// Same pattern, using the expense balance expression; 0 when the result is
                    /// DBNull.
                    /// </summary>
                    public static decimal TotalTTC(int _TenantId)
                    {
                        decimal retVal = default(decimal);

                        string cmd = "SELECT " + Sql.Expression.Tenant.Expense.Balance.ToString() + " FROM [TENANT] WHERE [TENANT].[Id]=" + _TenantId.ToString();
                        object obj = DB.Command.ExeScalar(cmd);

                        if (obj != DBNull.Value)
                            retVal = Convert.ToDecimal(obj);

                        return (retVal);
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region Count

        /// <summary>
        /// Counts linked to tenants.
        /// </summary>
        public class Count
        {
			#region Structure

            public Count()
            { }
            #endregion
            
            /// <summary>
            /// Counts distinct tenant ids across the open leases (Closed=0) of the current
            /// AppData.Id_File. Because of the LEFT JOINs, an open lease with no linked tenant
            /// yields a NULL tenant id, and COUNT(DISTINCT) ignores NULL. Two open leases sharing
            /// one tenant count as 1.
            /// </summary>
            public static int Active()
            {
                int retVal = 0;

                string cmd = "SELECT Count(DISTINCT [TENANT].[Id]) " + 
                             "FROM LEASE LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_File]=" + AppData.Id_File.ToString();
                object obj = DB.Command.ExeScalar(cmd);
                if (obj != DBNull.Value && obj != null)
                    retVal = Convert.ToInt32(obj);

                return (retVal);
            }
			
			/// <summary>
			/// Delegates to Rent.ToCall.Count with a filter on LEASETENANTSLIST.Id_Tenant and the
			/// given date.
			/// </summary>
			public static int RentToCall(int _Id, DateTime _Date)
            {
                return (TelreRio.Rent.ToCall.Count("[LEASETENANTSLIST].[Id_Tenant]=" + _Id.ToString(), _Date));
            }

            /// <summary>
            /// Selects a distinct rent count together with the rent call total and the payment
            /// total. It keeps open rents (Closed=0) whose [RentCallTotalTTC] differs from
            /// [RentCallPaymentTotalTTC] on leases where the tenant is listed. Only the returned
            /// scalar is converted to int; 0 when it is null or DBNull.
            /// </summary>
            public static int RentToPay(int _Id)
            {
                int retVal = 0;

                object obj = DB.Command.ExeScalar("SELECT Count(DISTINCT [RENT].[Id]), " + Sql.Expression.Rent.Call.TotalTTC.ToString() + ", " + Sql.Expression.Rent.Call.Payment.TotalTTC.ToString() +
                                                  " FROM [RENT] LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENT].[Id]" +
                                                  " LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] " +
                                                  " WHERE [RENT].[Closed]=0 AND [RentCallTotalTTC] <> [RentCallPaymentTotalTTC] AND [LEASETENANTSLIST].[Id_Tenant]=" + _Id.ToString());
                if (obj != DBNull.Value && obj != null)
                    retVal = Convert.ToInt32(obj);

                return (retVal);
            }
        }
        #endregion

        #region Account

        /// <summary>
        /// Payment totals per tenant.
        /// </summary>
        public class Account
        {
            #region Structure

            public Account() 
            { }
            #endregion

            #region Method

            /// <summary>
            /// Sums RENTDETAIL.Amount over rows of the tenant whose DetailType is the integer value
            /// of RentBase or of RentDetail. Unlike the LEASETENANTSLIST queries, this one reaches
            /// the tenant through LEASE.Id_Tenant. It uses the ExeScalar overload that takes the
            /// select expression, the FROM text, the filter and an empty fourth argument.
            /// </summary>
            public static decimal GetTotalPaymentAmount(int AId)
            {
                decimal retVal = default(decimal);

                string Filtre = "[TENANT].[Id]=" + AId.ToString() + " AND " +
                                    "([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.RentBase).ToString() + " OR " +
                                    "[RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.RentDetail).ToString() + ")";

                object obj = DB.Command.ExeScalar(
                                                   "SUM([RENTDETAIL].[Amount])",
												   
                                                   "[RENT] LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Rent] = [RENT].[Id] " +
                                                   "LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] " +
                                                   "LEFT JOIN OWNER ON [LEASE].[Id_Owner] = [OWNER].[Id] " +
                                                   "LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] " +
                                                   "LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id]",
												   
                                                   Filtre, ""
                                                 );

                // Only DBNull is mapped to 0 here, which is the result of SUM when no row matches.
                if (obj != DBNull.Value)
                    retVal = Convert.ToDecimal(obj);

                return (retVal);
            }
            #endregion
        }
        #endregion

        #region Lease

        /// <summary>
        /// Lease links of a tenant through LEASETENANTSLIST.
        /// </summary>
        public class Lease
        {
            #region Structure

            public Lease()
            { }
            #endregion

            /// <summary>
            /// Returns the id of an open lease of the tenant, or -1 when the result is null or
            /// DBNull. ORDER BY sorts ids ascending, so with open leases 7 and 12 the first row
            /// holds 7. Archive.Set calls it only after Count.Active has reported at least one.
            /// </summary>
            public static int ActiveId(int _Id)
            {
                int retVal = -1;

                string cmd = "SELECT DISTINCT [LEASE].[Id] " +
                             Sql.Expression.Lease.Tenant.Command.From.ToString() +
                             " WHERE [LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=" + _Id.ToString() +
                             " ORDER BY [LEASE].[Id]";
                object obj = DB.Command.ExeScalar(cmd);
                if (obj != DBNull.Value && obj != null)
                    retVal = Convert.ToInt32(obj);

                return (retVal);
            }

            #region Count

            public class Count
            {
                #region Structure

                public Count()
                { }
                #endregion

                /// <summary>
                /// Counts distinct open leases that list the tenant; 0 on null or DBNull.
                /// Archive.Set treats any value above 0 as a reason to refuse archiving.
                /// </summary>
                public static int Active(int _Id)
                {
                    int retVal = 0;

                    string cmd = "SELECT Count(DISTINCT [LEASE].[Id]) " +
                                 Sql.Expression.Lease.Tenant.Command.From.ToString() +
                                 " WHERE [LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=" + _Id.ToString();
                    object obj = DB.Command.ExeScalar(cmd);
                    if (obj != DBNull.Value && obj != null)
                        retVal = Convert.ToInt32(obj);

                    return (retVal);
                }
            }
            #endregion
        }
        #endregion

        #region Archive

        /// <summary>
        /// Reads and writes the Archived flag and ArchiveDate of a TENANT row through DB.Direct.
        /// </summary>
        public class Archive
        {
            #region Structure

            public Archive()
            { }
            #endregion

            /// <summary>
            /// Converts the Archived field to bool.
            /// </summary>
            public static bool Get(int _Id)
            {
                return (Convert.ToBoolean(DB.Direct.GetField("TENANT", "Archived", _Id)));
            }

            /// <summary>
            /// Converts the ArchiveDate field to DateTime.
            /// </summary>
            public static DateTime  GetDate(int _Id)
            {
                return (Convert.ToDateTime(DB.Direct.GetField("TENANT", "ArchiveDate", _Id)));
            }

            /// <summary>
            /// Returns false only when archiving (Value true) is refused because the tenant still
            /// has an open lease. Unarchiving skips the lease check and always proceeds.
            /// </summary>
            public static bool Set(int _Id, bool Value)
            {
                bool Result = true;

                if (Value)
                {
                    // The lease count is checked first so that ActiveId is only asked for a code
                    // when an open lease exists, and the refusal message can name that lease.
                    if (Lease.Count.Active(_Id) > 0)
                    {
                        int CptLease = Lease.ActiveId(_Id);

                        MessageBox.Show("Archivage impossible.\r\n\r\nCe locataire est lié au contrat de bail N°" + TelreRio.Lease.GetCode(CptLease) + ".", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Result = false;
                    }
                }

                if (Result)
                {
                    // Both fields are written on success. ArchiveDate is set to DateTime.Now when
                    // unarchiving too, so it records the last change in either direction.
                    DB.Direct.SetField("TENANT", "Archived", _Id, Value);
                    DB.Direct.SetField("TENANT", "ArchiveDate", _Id, DateTime.Now);

                    MessageBox.Show((Value ? "L'archivage" : "Le désarchivage") + " du locataire a été effectué.", "INFORMATION !!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return (Result);
            }

            /// <summary>
            /// Reads the current flag and calls Set with its negation, so a refused archive leaves
            /// the flag unchanged and returns false.
            /// </summary>
            public static bool Reverse(int _Id)
            {
                return (Set(_Id, !Get(_Id)));
            }
        }
        #endregion

        #region Desc

        /// <summary>
        /// Display strings for a tenant, most read as one SQL expression from the TENANT row.
        /// </summary>
        public class Desc
        {
            #region Structure

            public Desc()
            { }
            #endregion

            /// <summary>
            /// Starts from the company name and adds civility, name and forename only when name or
            /// forename is non-empty. For example, ("ACME", "M.", "Dupont", "Jean") gives "ACME (M.
            /// Dupont Jean)". ("", "Mme", "Martin", "") gives "Mme Martin". ("ACME", "M.", "", "")
            /// gives "ACME", because a civility alone is dropped.
            /// </summary>
            public static string Name(string _CompanyName, string _Civility, string _Name, string _ForeName)
            {
                string retVal = _CompanyName;

                if (_Name + _ForeName != string.Empty)
                {
                    if(_CompanyName != string.Empty)
                        retVal += " (";

                    // Trim removes the outer spaces left by empty parts, though a double space
                    // inside can remain when only the middle part is empty.
                    retVal += (_Civility + " " + _Name + " " + _ForeName).Trim();

                    if (_CompanyName != string.Empty)
                        retVal += ")";
                }

                return(retVal.Trim());
            }

            /// <summary>
            /// Reads Sql.Expression.Tenant.Desc for one id; empty string when the result is null or
            /// DBNull.
            /// </summary>
            public static string Name(int _TenantId)
            {
                string retVal = "";

                object obj = DB.Command.ExeScalar(Sql.Expression.Tenant.Desc.ToString(), "FROM TENANT", "WHERE [TENANT].[Id]=" + _TenantId.ToString(), "");
                if (obj != DBNull.Value && obj != null)
                    retVal = obj.ToString();

                return (retVal);
            }

            /// <summary>
            /// Same pattern, using the NameJob expression.
            /// </summary>
            public static string NameJob(int _TenantId)
            {
                string retVal = "";

                object obj = DB.Command.ExeScalar(Sql.Expression.Tenant.Desc.NameJob.ToString(), "FROM TENANT", "WHERE [TENANT].[Id]=" + _TenantId.ToString(), "");
                if (obj != DBNull.Value && obj != null)
                    retVal = obj.ToString();

                return (retVal);
            }

            /// <summary>
            /// Same pattern, using the Job1 expression.
            /// </summary>
            public static string Job1(int _TenantId)
            {
                string retVal = "";

                object obj = DB.Command.ExeScalar(Sql.Expression.Tenant.Desc.Job1.ToString(), "FROM TENANT", "WHERE [TENANT].[Id]=" + _TenantId.ToString(), "");
                if (obj != DBNull.Value && obj != null)
                    retVal = obj.ToString();

                return (retVal);
            }

            /// <summary>
            /// Same pattern, using the Job2 expression.
            /// </summary>
            public static string Job2(int _TenantId)
            {
                string retVal = "";

                object obj = DB.Command.ExeScalar(Sql.Expression.Tenant.Desc.Job2.ToString(), "FROM TENANT", "WHERE [TENANT].[Id]=" + _TenantId.ToString(), "");
                if (obj != DBNull.Value && obj != null)
                    retVal = obj.ToString();

                return (retVal);
            }

            /// <summary>
            /// Uses the multiple-line variant of the complete address expression.
            /// </summary>
            public static string CompleteAddress(int _TenantId)
            {
                string retVal = "";

                object obj = DB.Command.ExeScalar(Sql.Expression.Tenant.Desc.CompleteAddress.MultipleLines.ToString(), "FROM TENANT", "WHERE [TENANT].[Id]=" + _TenantId.ToString(), "");
                if (obj != DBNull.Value && obj != null)
                    retVal = obj.ToString();

                return (retVal);
            }

            /// <summary>
            /// Email1 expression rendered with ToString(false, "", ""); empty string when the
            /// result is missing.
            /// </summary>
            public static string Email1(int _TenantId)
            {
                string retVal = "";

                object obj = DB.Command.ExeScalar(Sql.Expression.Tenant.Desc.Email1.ToString(false, "", ""), "FROM TENANT", "WHERE [TENANT].[Id]=" + _TenantId.ToString(), "");
                if (obj != DBNull.Value && obj != null)
                    retVal = obj.ToString();

                return (retVal);
            }

            /// <summary>
            /// Same as Email1, but for the second address.
            /// </summary>
            public static string Email2(int _TenantId)
            {
                string retVal = "";

                object obj = DB.Command.ExeScalar(Sql.Expression.Tenant.Desc.Email2.ToString(false, "", ""), "FROM TENANT", "WHERE [TENANT].[Id]=" + _TenantId.ToString(), "");
                if (obj != DBNull.Value && obj != null)
                    retVal = obj.ToString();

                return (retVal);
            }

            /// <summary>
            /// Runs two separate queries, Name and then Email1, and passes both results to
            /// NetLib.Email.FormatNameEmail; either part may be an empty string.
            /// </summary>
            public static string FormatedEmail(int _TenantId)
            {
                return (NetLib.Email.FormatNameEmail(Tenant.Desc.Name(_TenantId), Tenant.Desc.Email1(_TenantId)));
            }

            /// <summary>
            /// Same as FormatedEmail, but pairs the name with Email2.
            /// </summary>
            public static string FormatedEmail2(int _TenantId)
            {
                return (NetLib.Email.FormatNameEmail(Tenant.Desc.Name(_TenantId), Tenant.Desc.Email2(_TenantId)));
            }
        }
        #endregion
    }
}
