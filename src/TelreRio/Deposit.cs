/*
 * Gathers data access for deposits stored in the DEPOSIT table. It keeps per-file list settings
 * (columns, saved queries, sort order, year filter) through BDObject under the "Deposit" section.
 * It also handles record deletion, amount calculations and first/last operation dates. Calc.ToPay
 * subtracts the paid total from the deposit total; each total comes from its own scalar query
 * built from Sql.Expression. Delete and Refund look at PAYMENT rows with PaymentType 5, which
 * equals Operation.Type.Item.Guarantee, and link them to a deposit through Id_Ref. The settings
 * and the First/Last date queries are scoped by AppLib.AppData.Id_File, so a file must be open
 * first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DataBaseLib;

namespace TelreRio
{
    public class Deposit
    {        
        public class Data
        {
            /// <summary>
            /// The file name is joined with the folder from AppLib.Path.DataModel() to form the
            /// full path.
            /// </summary>
            public static string XmlDataBaseFieldsModelFileName = "DepositFields.xml";

            /// <summary>
            /// Returns the file's whole text, or an empty string when the file is absent. Read
            /// errors from File.ReadAllText are not caught here.
            /// </summary>
            public static string GetXmlDataBaseFieldsModelString()
            {
                string xml = "";
                if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                    xml = File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

                return xml;
            }

            /// <summary>
            /// Returns the table name in square brackets, written the same way as DEPOSIT in the
            /// SQL text further down.
            /// </summary>
            public static string GetFromCommand()
            {
                return "[DEPOSIT]";
            }

            #region KEYWORD
            public class Keyword
            {
                /// <summary>
                /// Default column names. Load turns them into XML with CommonLib.DataList and
                /// passes that XML to BDObject as the fallback value.
                /// </summary>
                public static string[] Default = new string[] {
                    "DepositOperationDate",
                    "DepositAmount",
                    "DepositTitle",
                    "DepositRefundDate",
                    "DepositRefundAmount",
                    "DepositRefundComment",
                    "DepositPaymentTotalTTC",
                    "DepositPaid",
                    "DepositProperty",
                    "DepositTenant",
                    "DepositLease"
                };

                /// <summary>
                /// The default XML is built on every call, even when BDObject returns a stored
                /// value instead.
                /// </summary>
                public static string Load()
                {
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Deposit", "Keyword", CommonLib.DataList.GetDefaultColumnsXml(Default));
                }

                public static void Save(string _XmlData)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Deposit", "Keyword", _XmlData);
                }
            }
            #endregion

            #region QUERY
            public class Query
            {
                public static string Default = "";

                public static string Load()
                {
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Deposit", "Query", "");
                }

                public static void Save(string aQueryList)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Deposit", "Query", aQueryList);
                }

            }
            #endregion

            #region SORT
            public class Sort
            {
                /// <summary>
                /// Each row is a field name and a direction. Rows are sorted by operation date,
                /// then by amount, both ascending.
                /// </summary>
                public static string[,] Default = new string[,] { {"DepositOperationDate"  , "ASC"}
                                                                   , {"DepositAmount" , "ASC"} };

                public static string Load()
                {
                    // The two-dimensional default is converted to XML each time and serves only as
                    // the fallback passed to BDObject.
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Deposit", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
                }

                public static void Save(string aXmlData)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Deposit", "Sort", aXmlData);
                }

            }
            #endregion

            #region EXPORT
            /// <summary>
            /// Default export field names, made of tenant fields in the order listed.
            /// </summary>
            public class Export
            {
                public static string[] Default = new string[] {  "TenantCode",
                                    "TenantCompanyName1",
                                    "TenantCivility1",
                                    "TenantName1",
                                    "TenantForeName1",
                                    "TenantJob1",
                                    "TenantNoCAF1",
                                    "TenantDateOfBirth1",
                                    "TenantCompanyName2",
                                    "TenantCivility2",
                                    "TenantName2",
                                    "TenantForeName2",
                                    "TenantJob2",
                                    "TenantNoCAF2",
                                    "TenantDateOfBirth2",
                                    "TenantPhone1",
                                    "TenantPhone2",
                                    "TenantFax",
                                    "TenantEmail1",
                                    "TenantEmail2",
                                    "TenantAddress1",
                                    "TenantAddress2",
                                    "TenantPostCode",
                                    "TenantCity",
                                    "TenantCountry",
                                    "TenantComment",
                                    "TenantContact_Civility",
                                    "TenantContact_Name",
                                    "TenantContact_ForeName",
                                    "TenantContact_Address1",
                                    "TenantContact_Address2",
                                    "TenantContact_PostCode",
                                    "TenantContact_City",
                                    "TenantContact_Country",
                                    "TenantContact_Phone1",
                                    "TenantContact_Phone2",
                                    "TenantContact_Fax",
                                    "TenantContact_Email1",
                                    "TenantContact_Email2",
                                    "TenantMisc01",
                                    "TenantMisc02",
                                    "TenantMisc03",
                                    "TenantMisc04",
                                    "TenantMisc05",
                                    "TenantMisc06",
                                    "TenantMisc07",
                                    "TenantMisc08",
                                    "TenantMisc09",
                                    "TenantMisc10",
                                    "TenantMisc11",
                                    "TenantMisc12"
                };
            }
            #endregion

            #region IMPORT
            public class Import
            {
                #region FIELDS LIST
                /// <summary>
                /// Plain field names, with no mapping part, unlike the entries of
                /// ComboBoxFieldsList.
                /// </summary>
                public static string[] DoubleTestFieldsList = new string[] {
                      "TenantCode"
                    , "TenantCompanyName1"
                    , "TenantCivility1"
                    , "TenantName1"
                    , "TenantForeName1"
                    , "TenantJob1"
                    , "TenantNoCAF1"
                    , "TenantDateOfBirth1"
                };

                /// <summary>
                /// Each entry reads as Field=[Table].[List]. For example,
                /// "TenantCity=[COMBOITEMS].[City]" pairs the TenantCity field with the City list
                /// in COMBOITEMS.
                /// </summary>
                public static string[] ComboBoxFieldsList = new string[] {
                     "TenantCivility1=[COMBOITEMS].[Civility]"
                    ,"TenantJob1=[COMBOITEMS].[Job]"
                    ,"TenantCivility2=[COMBOITEMS].[Civility]"
                    ,"TenantJob2=[COMBOITEMS].[Job]"
                    ,"TenantCity=[COMBOITEMS].[City]"
                    ,"TenantCountry=[COMBOITEMS].[Country]"
                    ,"TenantCity=[COMBOITEMS].[City]"
                    ,"TenantCountry=[COMBOITEMS].[Country]"
                    ,"TenantContact_Civility=[COMBOITEMS].[Civility]"
                    ,"TenantContact_City=[COMBOITEMS].[City]"
                    ,"TenantContact_Country=[COMBOITEMS].[Country]"
                    ,"TenantMisc01=[COMBOITEMS].[Tenant_Misc01]"
                    ,"TenantMisc02=[COMBOITEMS].[Tenant_Misc02]"
                    ,"TenantMisc03=[COMBOITEMS].[Tenant_Misc03]"
                    ,"TenantMisc04=[COMBOITEMS].[Tenant_Misc04]"
                    ,"TenantMisc05=[COMBOITEMS].[Tenant_Misc05]"
                    ,"TenantMisc06=[COMBOITEMS].[Tenant_Misc06]"
                    ,"TenantMisc07=[COMBOITEMS].[Tenant_Misc07]"
                    ,"TenantMisc08=[COMBOITEMS].[Tenant_Misc08]"
                    ,"TenantMisc09=[COMBOITEMS].[Tenant_Misc09]"
                    ,"TenantMisc10=[COMBOITEMS].[Tenant_Misc10]"
                };
                #endregion FIELDS LIST

                public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
                {
                }
            }
            #endregion

            #region YEAR FILTER
            public class YearFilter
            {
                /// <summary>
                /// Returns the stored year for the open file. If none is stored, the fallback is
                /// the current year read from DateTime.Now at call time.
                /// </summary>
                public static int Load()
                {
                    return BDObject.GetIntValue(AppLib.AppData.Id_File, "Deposit", "YearFilter", DateTime.Now.Year);
                }

                public static void Save(int aYear)
                {
                    BDObject.SetIntValue(AppLib.AppData.Id_File, "Deposit", "YearFilter", aYear);
                }
            }
            #endregion

        }

        /// <summary>
        /// Supplies the name that Tag() passes to Tag.Get.
        /// </summary>
        public static string ToString()
        {
            return "Deposit";
        }

        /// <summary>
        /// The global:: path reaches the TelreRio.Tag type, because inside this class the bare name
        /// Tag means this method.
        /// </summary>
        public static int Tag()
        {
            return global::TelreRio.Tag.Get(ToString());
        }

        /// <summary>
        /// Deletion goes ahead only if GetId returns -1, meaning no PAYMENT row of type 5 refers to
        /// this deposit. If it goes ahead, the DEPOSIT record, then its images and then its files
        /// are removed. Otherwise a warning box explains that the deposit has been cashed, and
        /// nothing changes.
        /// </summary>
        public static void Delete(int AId)
        {
            if (DB.Command.GetId("PAYMENT", "PaymentType=5 AND Id_Ref=" + AId.ToString()) == -1)
            {
                DB.Command.DeleteRecord("DEPOSIT", AId);
                // Images and files are found by the deposit id together with the Deposit tag, not
                // by the id alone.
                MiscCtrl.Ged_Images.Delete(AId, Tag());
                MiscCtrl.Ged_Files.Delete(AId, Tag());
            }
            else
                MessageBox.Show("Suppression Impossible.\r\n\r\nCe dépôt de guarantie a été encaissé.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns Title as text. A null or DBNull field gives an empty string.
        /// </summary>
        public static string GetTitle(int AId)
        {
            string ReturnValue = "";
            object obj = DB.Direct.GetField("DEPOSIT", "Title", AId);
            if ((obj != DBNull.Value) && (obj != null))
                ReturnValue = obj.ToString();
            return ReturnValue;
        }

        public class Calc
        {
            /// <summary>
            /// Builds SELECT &lt;total expression&gt; FROM [DEPOSIT] WHERE [Id]=n and runs it as a
            /// scalar. DBNull gives 0. A null result also ends as 0, because
            /// Convert.ToDecimal(null) returns 0.
            /// </summary>
            public static decimal TotalTTC(int _DepositId)
            {
                decimal ReturnValue = 0;
                string cmdText = "SELECT " + Sql.Expression.Deposit.TotalTTC.ToString()
                               + " FROM [DEPOSIT] WHERE [Id]=" + _DepositId.ToString();
                object tmpValue = DB.Command.ExeScalar(cmdText);
                if (tmpValue != DBNull.Value)
                    ReturnValue = Convert.ToDecimal(tmpValue);
                return ReturnValue;
            }

            public class Payment
            {
                /// <summary>
                /// Same pattern as Calc.TotalTTC, but with the paid-total expression, still
                /// evaluated against the DEPOSIT row.
                /// </summary>
                public static decimal TotalTTC(int _DepositId)
                {
                    decimal ReturnValue = 0;
                    string cmdText = "SELECT " + Sql.Expression.Deposit.Payment.TotalTTC.ToString()
                                   + " FROM [DEPOSIT] WHERE [Id]=" + _DepositId.ToString();
                    object tmpValue = DB.Command.ExeScalar(cmdText);
                    if (tmpValue != DBNull.Value)
                        ReturnValue = Convert.ToDecimal(tmpValue);
                    return ReturnValue;
                }
            }

            public class ToPay
            {
                /// <summary>
                /// No zero floor here, so an overpaid deposit yields a negative amount.
                /// </summary>
                public static decimal TotalTTC(int _DepositId) { return TotalTTC(_DepositId, false); }

                /// <summary>
                /// Two separate queries give total minus paid. For example, a total of 800 with
                /// 1000 paid gives -200, or 0 when _ZeroBase is true. A total of 800 with 300 paid
                /// gives 500 either way.
                /// </summary>
                public static decimal TotalTTC(int _DepositId, bool _ZeroBase)
                {
                    decimal ReturnValue = Deposit.Calc.TotalTTC(_DepositId) - Deposit.Calc.Payment.TotalTTC(_DepositId);
                    if (_ZeroBase && (ReturnValue < 0))
                        ReturnValue = 0;
                    return ReturnValue;
                }
            }
        }

        public class Date
        {
            public static DateTime Get(int _Id)
            {
                // A null field gives DateTime.MinValue through Convert.ToDateTime, while DBNull
                // makes Convert.ToDateTime throw.
                return Convert.ToDateTime(DB.Direct.GetField("DEPOSIT", "OperationDate", _Id));
            }

            public static DateTime First() { return First(""); }

            /// <summary>
            /// Builds a MIN query by rewriting the shared select text: "DISTINCT " is replaced with
            /// the aggregate and a comma, which puts MIN(OperationDate) first. The caller's
            /// condition, if there is one, is joined with AND before the file filter. For example,
            /// "[DEPOSIT].[Amount]&gt;0" becomes "[DEPOSIT].[Amount]&gt;0 AND
            /// [DEPOSIT].[Id_File]=3". An empty _Where leaves only the file filter. A null or
            /// DBNull result, as with no matching deposits, returns DateTime.MinValue.
            /// </summary>
            public static DateTime First(string _Where)
            {
                DateTime ReturnValue = DateTime.MinValue;
                object tmp = DB.Command.ExeScalar(Sql.Expression.Deposit.Command.Select.ToString().Replace("DISTINCT ", "MIN([DEPOSIT].[OperationDate]), "),
                                                  Sql.Expression.Deposit.Command.From.ToString(),
                                                  (_Where != "" ? _Where + " AND " : "") + "[DEPOSIT].[Id_File]=" + AppLib.AppData.Id_File.ToString(), "");
                if ((tmp != null) && (tmp != DBNull.Value))
                    ReturnValue = Convert.ToDateTime(tmp);
                return ReturnValue;
            }

            public static DateTime Last() { return Last(""); }

            /// <summary>
            /// Mirrors First with MAX, applying the same where-joining and the same MinValue result
            /// when nothing matches.
            /// </summary>
            public static DateTime Last(string _Where)
            {
                DateTime ReturnValue = DateTime.MinValue;
                object tmp = DB.Command.ExeScalar(Sql.Expression.Deposit.Command.Select.ToString().Replace("DISTINCT ", "MAX([DEPOSIT].[OperationDate]), "),
                                                  Sql.Expression.Deposit.Command.From.ToString(),
                                                  (_Where != "" ? _Where + " AND " : "") + "[DEPOSIT].[Id_File]=" + AppLib.AppData.Id_File.ToString(), "");
                if ((tmp != null) && (tmp != DBNull.Value))
                    ReturnValue = Convert.ToDateTime(tmp);
                return ReturnValue;
            }
        }

        /// <summary>
        /// Returns Id_Lease, or -1 when the field is null or DBNull.
        /// </summary>
        public static int GetLeaseId(int _Id)
        {
            int ReturnValue = -1;
            object obj = DB.Direct.GetField("DEPOSIT", "Id_Lease", _Id);
            if ((obj != DBNull.Value) && (obj != null))
                ReturnValue = Convert.ToInt32(obj);
            return ReturnValue;
        }

        public class Refund
        {
            /// <summary>
            /// A refund is a type-5 PAYMENT with a negative amount linked to the deposit through
            /// Id_Ref. Returns the id that ExeScalar yields, or -1 when it returns null or DBNull.
            /// </summary>
            public static int PaymentId(int _DepositId)
            {
                int ReturnValue = -1;
                string cmdText = "SELECT [Id] FROM [PAYMENT] WHERE [Amount] < 0 AND [PaymentType]=5 AND [Id_Ref]=" + _DepositId.ToString();
                object tmpValue = DB.Command.ExeScalar(cmdText);
                if ((tmpValue != null) && (tmpValue != DBNull.Value))
                    ReturnValue = Convert.ToInt32(tmpValue);
                return ReturnValue;
            }

            /// <summary>
            /// Writes the amount as given, with no sign check. The amount must stay negative, or
            /// PaymentId no longer finds this row.
            /// </summary>
            public static void SetPaymentAmount(int _PaymentId, decimal _Amount)
            {
                DB.Direct.SetField("PAYMENT", "Amount", _PaymentId, _Amount);
            }

        }
    }
}
