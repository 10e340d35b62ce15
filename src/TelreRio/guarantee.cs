/*
 * Manages guarantor records in the GUARANTEE table and their link rows in L_GUARANTEE. The format
 * helpers combine company, civility, name and forename into one display string, which List uses to
 * fill a ComboBox whose items carry the record Id. Deletion is blocked while any L_GUARANTEE row
 * references the guarantor, and archiving is blocked while Lease.Count finds an open lease. The
 * Data classes read and write per-file list settings through BDObject under the object name
 * "Guarantee", passing built-in defaults for keywords and sort order. Desc reads prepared
 * descriptions through shared SQL expressions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;
using MiscCtrl;

namespace TelreRio
{
    public class Guarantee
    {
        /// <summary>
        /// The returned name is the key given to Tag and the prefix of the image file that Delete
        /// removes.
        /// </summary>
        public static string ToString() // Nom de l'objet
        {
            return "Guarantee";
        }

        /// <summary>
        /// Retourne l'identifiant du TAG
        /// </summary>
        /// <returns></returns>
        public static int Tag()
        {
            // Returns the Tag Id tied to the name "Guarantee". Delete passes it so that the
            // attached images and files filed under this object type for the record are removed.
            return TelreRio.Tag.Get(Guarantee.ToString());
        }

        /// <summary>
        /// Supprime l'enregistrement correspondant à l'Id
        /// </summary>
        public static void Delete(int AId)
        {
            // Deletion goes ahead only when GetId returns -1, meaning no L_GUARANTEE row
            // references this guarantor. The record goes first, then its image file in the data
            // images folder (for example Guarantee12.jpg for Id 12), then its attached images and
            // files. A linked guarantor is left untouched and the user is warned instead.
            if (DB.Command.GetId("L_GUARANTEE", "Id_Guarantee=" + AId.ToString()) == -1)
            {
                DB.Command.DeleteRecord("GUARANTEE", AId);
                Files.DeleteExistingFile(Location.DataImagesPath() + ToString() + AId.ToString() + ".jpg");
                MiscCtrl.Ged_Images.Delete(AId, Tag());
                MiscCtrl.Ged_Files.Delete(AId, Tag());
            }
            else
                MessageBox.Show("Suppression Impossible." + "\r\n\r\n" + "Ce garant est lié à un contrat de bail.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Retourne une chaine de caractères contenant un format de la société / civilité / nom / prénom
        /// </summary>
        /// <returns></returns>
        public static string GetFormatString(string ACompanyName, string ACivility, string AName, string AForeName)
        {
            // With company "C", civility "M.", name "N" and forename "P", the result is "C (M. N
            // P)". With no company it is "M. N P". When name and forename are both empty, only the
            // company is kept and the civility is dropped, so four empty parts or a civility alone
            // give "".
            String vName = ACompanyName;
            if ((AName + AForeName) != String.Empty)
            {
                if (ACompanyName != String.Empty)
                    vName += " (";
                vName += (ACivility + " " + AName + " " + AForeName).Trim();
                if (ACompanyName != String.Empty)
                    vName += ")";
            }

            return vName.Trim();
        }

        /// <summary>
        /// Applies GetFormatString to the current row of an open query. That query must select
        /// CompanyName, Civility, Name and ForeName, as the query in List.GetList does.
        /// </summary>
        public static string GetQueryFormatString(DB.QueryDataSet AQuery)
        {
            string vResult = GetFormatString
            (
                AQuery.GetField("CompanyName").ToString(),
                AQuery.GetField("Civility").ToString(),
                AQuery.GetField("Name").ToString(),
                AQuery.GetField("ForeName").ToString()
            );
            return vResult;
        }

        /// <summary>
        /// Produces the same format, reading each field separately from the GUARANTEE row with Id
        /// AId. This costs four database reads per call.
        /// </summary>
        public static string GetBDFormatString(int AId)
        {
            string vResult = "";
            vResult = Guarantee.GetFormatString
            (
                DB.Direct.GetField("GUARANTEE", "CompanyName", AId).ToString(),
                DB.Direct.GetField("GUARANTEE", "Civility", AId).ToString(),
                DB.Direct.GetField("GUARANTEE", "Name", AId).ToString(),
                DB.Direct.GetField("GUARANTEE", "ForeName", AId).ToString()
            );
            return vResult;
        }

        /// <summary>
        /// Formats the name and first e-mail of the guarantor AId. It returns an empty string when
        /// no guarantor has that Id.
        /// </summary>
        public static string GetFormatedEmailString(int AId)
        {
            String vResult = "";
            DB.QueryDataSet vQuery = new DB.QueryDataSet();
            vQuery.Sql.Lines.Add("SELECT [GUARANTEE].[Id], ");
            vQuery.Sql.Lines.Add("[GUARANTEE].[CompanyName], [GUARANTEE].[Name], [GUARANTEE].[ForeName], [GUARANTEE].[Email1]");
            vQuery.Sql.Lines.Add("FROM [GUARANTEE] WHERE [GUARANTEE].[Id]=" + AId.ToString());
            vQuery.Open();
            if (!vQuery.IsEmpty())
            {
                // The display name is "Company - Name ForeName", without civility. Company "C",
                // name "N" and forename "P" give "C - N P"; with no company the result is just "N
                // P". Only Email1 is used, and both parts go to NetLib.Email.FormatNameEmail.
                String vName = vQuery.GetField("CompanyName").ToString().Trim();
                if (vName != String.Empty)
                    vName += " - ";
                vName += (vQuery.GetField("Name").ToString() + " " + vQuery.GetField("ForeName").ToString()).Trim();
                vResult = NetLib.Email.FormatNameEmail(vName.Trim(), vQuery.GetField("Email1").ToString());
            }

            // The query is closed and disposed whether or not a row was found.
            vQuery.Close();
            vQuery.Dispose();
            return vResult;
        }

        public class Data
        {
            /// <summary>
            /// This file is looked up in the application's data model folder.
            /// GetXmlDataBaseFieldsModelString returns an empty string when the file is missing
            /// rather than failing.
            /// </summary>
            public static string XmlDataBaseFieldsModelFileName = "GuaranteeFields.xml";

            public static String GetXmlDataBaseFieldsModelString()
            {
                String vResult = "";
                if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                    vResult = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
                return vResult;
            }

            public static string GetFromCommand()
            {
                // This is the table expression used as the FROM target for guarantor lists.
                return "[GUARANTEE]";
            }

            public class Keyword
            {
                /// <summary>
                /// These are the default keyword columns. Load converts them into XML through
                /// DataList.GetDefaultColumnsXml and passes that XML as the default for the stored
                /// keyword setting.
                /// </summary>
                public static string[] Default =

                {
                    // Garant ou Caution
                    "GuaranteeCode",
                    "GuaranteeCompanyName",
                    "GuaranteeCivility",
                    "GuaranteeName",
                    "GuaranteeForeName",
                    "GuaranteeAddress1",
                    "GuaranteeAddress2",
                    "GuaranteePostCode",
                    "GuaranteeCity",
                    "GuaranteeCountry",
                    "GuaranteePhone1",
                    "GuaranteePhone2",
                    "GuaranteeFax",
                    "GuaranteeEmail1",
                    "GuaranteeEmail2",
                    "GuaranteeComment",
                    "GuaranteeMisc01",
                    "GuaranteeMisc02",
                    "GuaranteeMisc03",
                    "GuaranteeMisc04",
                    "GuaranteeMisc05",
                    "GuaranteeMisc06",
                    "GuaranteeMisc07",
                    "GuaranteeMisc08",
                    "GuaranteeMisc09",
                    "GuaranteeMisc10",
                    "GuaranteeMisc11",
                    "GuaranteeMisc12",
                };

                public static string Load()
                {
                    // Settings are keyed by the current Id_File, the object name "Guarantee" and
                    // the setting name, so each file keeps its own choice. Save writes under the
                    // same three keys, so a saved value is what the next Load returns for that
                    // file.
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Guarantee", "Keyword", DataList.GetDefaultColumnsXml(Default));
                }

                public static void Save(string _XmlData)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Guarantee", "Keyword", _XmlData);
                }
            }

            public class Query
            {
                public static string Default = "";

                public static string Load()
                {
                    // Saved queries use an empty string as their default, so a file with nothing
                    // stored starts with no query list.
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Guarantee", "Query", "");
                }

                public static void Save(string aQueryList)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Guarantee", "Query", aQueryList);
                }
            }

            public class Sort
            {
                /// <summary>
                /// Each row pairs a column keyword with a direction, here all ascending. Load
                /// converts the rows into XML through DataList.GetDefaultSortXml as the default for
                /// the stored sort setting.
                /// </summary>
                public static string[,] Default =

                {
                    {"GuaranteeCode", "ASC"},
                    {"GuaranteeCompanyName", "ASC"},
                    {"GuaranteeName", "ASC"},
                    {"GuaranteeForeName", "ASC"},
                };

                public static string Load()
                {
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Guarantee", "Sort", DataList.GetDefaultSortXml(Default));
                }

                public static void Save(string aXmlData)
                {
                    // Overwrites the sort setting of the current file only. Other files keep their
                    // own values.
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Guarantee", "Sort", aXmlData);
                }
            }

            public class Export
            {
                public static string[] Default =
                {
                    "TenantCode",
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

            public class Import
            {

                public static string[] DoubleTestFieldsList =
                {
                    "TenantCode",
                    "TenantCompanyName1",
                    "TenantCivility1",
                    "TenantName1",
                    "TenantForeName1",
                    "TenantJob1",
                    "TenantNoCAF1",
                    "TenantDateOfBirth1"
                };

                /// <summary>
                /// Each entry maps an import keyword to a COMBOITEMS column in the form
                /// "keyword=[table].[column]".
                /// </summary>
                public static string[] ComboBoxFieldsList =
                {
                    "TenantCivility1=[COMBOITEMS].[Civility]",
                    "TenantJob1=[COMBOITEMS].[Job]",
                    "TenantCivility2=[COMBOITEMS].[Civility]",
                    "TenantJob2=[COMBOITEMS].[Job]",
                    "TenantCity=[COMBOITEMS].[City]",
                    "TenantCountry=[COMBOITEMS].[Country]",
                    "TenantCity=[COMBOITEMS].[City]",
                    "TenantCountry=[COMBOITEMS].[Country]",
                    "TenantContact_Civility=[COMBOITEMS].[Civility]",
                    "TenantContact_City=[COMBOITEMS].[City]",
                    "TenantContact_Country=[COMBOITEMS].[Country]",
                    "TenantMisc01=[COMBOITEMS].[Tenant_Misc01]",
                    "TenantMisc02=[COMBOITEMS].[Tenant_Misc02]",
                    "TenantMisc03=[COMBOITEMS].[Tenant_Misc03]",
                    "TenantMisc04=[COMBOITEMS].[Tenant_Misc04]",
                    "TenantMisc05=[COMBOITEMS].[Tenant_Misc05]",
                    "TenantMisc06=[COMBOITEMS].[Tenant_Misc06]",
                    "TenantMisc07=[COMBOITEMS].[Tenant_Misc07]",
                    "TenantMisc08=[COMBOITEMS].[Tenant_Misc08]",
                    "TenantMisc09=[COMBOITEMS].[Tenant_Misc09]",
                    "TenantMisc10=[COMBOITEMS].[Tenant_Misc10]"
                };

                public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
                {
                }
            }
        }

        public class List
        {

            /// <summary>
            /// This ComboBox item pairs a record Id with its display text. ToString returns the
            /// text, which is what the ComboBox shows for each item.
            /// </summary>
            public struct Struc
            {
                public Struc(int AId, string AText)
                {
                    this.Id = AId;
                    this.Text = AText;
                }

                public override string ToString()
                {
                    return this.Text;
                }

                public int Id;
                public string Text;
            }



            /// <summary>
            /// Returns the Id of the selected item. The result is -1 both when nothing is selected
            /// and when the blank first entry is chosen. The cast requires the items to be Struc
            /// values, as GetList supplies them.
            /// </summary>
            public static int GetId(ComboBox AComboBox)
            {
                int vResult = -1;
                if ((AComboBox.SelectedItem != null) && (AComboBox.Items.Count > 0))
                {
                    vResult = ((Struc)AComboBox.SelectedItem).Id;
                }
                return vResult;
            }

            /// <summary>
            /// Retourne la liste des Guarantees dans la ComboBox
            /// </summary>
            public static void GetList(ComboBox AComboBox)
            {
                List<Struc> vStructList = new List<Struc>();
                DB.QueryDataSet vQuery = new DB.QueryDataSet();

                // Lists only guarantors of the current file (AppLib.AppData.Id_File). They are
                // sorted by company, then name, then forename, and their text comes from
                // GetQueryFormatString.
                vQuery.Sql.Lines.Add("SELECT [GUARANTEE].[Id], [GUARANTEE].[Id_File], ");
                vQuery.Sql.Lines.Add("[GUARANTEE].[CompanyName], [GUARANTEE].[Civility], [GUARANTEE].[Name], [GUARANTEE].[ForeName]");
                vQuery.Sql.Lines.Add("FROM [GUARANTEE]");
                vQuery.Sql.Lines.Add("WHERE [GUARANTEE].[Id_File]=" + AppLib.AppData.Id_File.ToString());
                vQuery.Sql.Lines.Add("ORDER BY [GUARANTEE].[CompanyName], [GUARANTEE].[Name], [GUARANTEE].[ForeName]");
                vQuery.Open();

                // The blank entry with Id -1 goes first so the user can choose no guarantor, and
                // GetId maps it back to -1.
                vStructList.Add(new Struc(-1, ""));
                if (!vQuery.IsEmpty())
                {
                    // The do-while is entered only after IsEmpty has returned false, so the first
                    // row is read before Next is called, and the loop stops at Eof.
                    do
                    {
                        vStructList.Add(new Struc(Convert.ToInt32(vQuery.GetField("Id")), GetQueryFormatString(vQuery)));
                        vQuery.Next();
                    } while (!vQuery.Eof);
                }

                // The list is fully built before the query is closed, so closing and disposing the
                // query afterwards does not affect the bound items.
                AComboBox.DataSource = vStructList;

                vQuery.Close();
                vQuery.Dispose();
            }

        }

        public class Link
        {
            /// <summary>
            /// Ajoute l'association s'il n'éxiste pas déjà
            /// Retourne l'identifiant de la liaison
            /// </summary>
            public static int Add(int AId_Guarantee, int AId_Ref)
            {
                int vResult = -1;

                // Looks for a row that already links this guarantor to this Id_Ref. A NULL or
                // missing result keeps -1, which means no such link exists yet.
                object vField = DB.Command.ExeScalar
                (
                    "[L_GUARANTEE].[Id]", // Champ
                    "[L_GUARANTEE]", // Table
                    "[L_GUARANTEE].[Id_Guarantee]=" + AId_Guarantee.ToString() +
                    " AND [L_GUARANTEE].[Id_Ref]=" + AId_Ref.ToString(), //Where
                    "" // Autres critères
                );

                if (vField != DBNull.Value && vField != null)
                    vResult = Convert.ToInt32(vField);

                // A new row takes the current Id_File, and both Add_Date and Mod_Date are set to
                // now. When the link already exists, its Id is returned and the user is told, so
                // no duplicate link is ever created.
                if (vResult == -1)
                {
                    vResult = DB.Tools.AddNewEmptyRecord("[L_GUARANTEE]");
                    DB.Direct.SetField("L_GUARANTEE", "Id_File", vResult, AppLib.AppData.Id_File);
                    DB.Direct.SetField("L_GUARANTEE", "Id_Guarantee", vResult, AId_Guarantee);
                    DB.Direct.SetField("L_GUARANTEE", "Id_Ref", vResult, AId_Ref);
                    DB.Direct.SetField("L_GUARANTEE", "Add_Date", vResult, DateTime.Now);
                    DB.Direct.SetField("L_GUARANTEE", "Mod_Date", vResult, DateTime.Now);
                }
                else
                    MessageBox.Show("Ce garant / caution est déjà sélectionné.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return vResult;
            }

            /// <summary>
            /// Supprime l'association
            /// </summary>
            public static void Delete(int AId)
            {
                // Removes one link row by its own Id, not by the guarantor's Id. The guarantor
                // record itself stays.
                DB.Command.DeleteRecord("L_GUARANTEE", AId);
            }
        }

        public class Lease
        {
            public static int ActiveId(int _Id)
            {
                int vResult = -1;

                // Only open leases (Closed=0) linked to this guarantor through the shared
                // lease/guarantee FROM expression are selected. With the ORDER BY, the first row
                // holds the lowest such lease Id. The result is -1 when there are none.
                string vSql
                    = "SELECT DISTINCT [LEASE].[Id] "
                      + Sql.Expression.Lease.Guarantee.Command.From.ToString() + " "
                      + "WHERE [LEASE].[Closed]=0 "
                      + "AND [L_GUARANTEE].[Id_Guarantee]=" + _Id.ToString() + " "
                      + "ORDER BY [LEASE].[Id]";

                object vField = DB.Command.ExeScalar(vSql);

                if (vField != DBNull.Value && vField != null)
                    vResult = Convert.ToInt32(vField);
                return vResult;
            }

            public class Count
            {
                public static int Active(int _Id)
                {
                    int vResult = 0;

                    // DISTINCT counts each open lease once, even when the join yields several rows
                    // for it. The result is 0 when there are none.
                    string vSql
                        = "SELECT Count(DISTINCT [LEASE].[Id]) "
                          + Sql.Expression.Lease.Guarantee.Command.From.ToString() + " "
                          + "WHERE [LEASE].[Closed]=0 "
                          + "AND [L_GUARANTEE].[Id_Guarantee]=" + _Id.ToString();

                    object vField = DB.Command.ExeScalar(vSql);

                    if (vField != DBNull.Value && vField != null)
                        vResult = Convert.ToInt32(vField);
                    return vResult;
                }
            }

        }

        public class Archive
        {
            public static bool Get(int _Id) // Get = TRUE or FALSE
            {
                // Reads the Archived flag of the guarantor row through Convert.ToBoolean.
                return Convert.ToBoolean(DB.Direct.GetField("GUARANTEE", "Archived", _Id));
            }

            public static DateTime GetDate(int _Id)
            {
                // Reads ArchiveDate, which Set overwrites on every change of the flag.
                return Convert.ToDateTime(DB.Direct.GetField("GUARANTEE", "ArchiveDate", _Id));
            }

            /// <summary>
            /// Initialise la variable Archived sur TRUE or FALSE
            /// </summary>
            public static bool Set(int _Id, bool Value) // FALSE ou TRUE
            {
                bool vResult = true;
                // Only archiving is checked. A guarantor with at least one open lease is refused,
                // and the message shows the code of the lowest-Id open lease found by
                // Lease.ActiveId. Unarchiving always goes ahead.
                if (Value)
                {
                    if (Lease.Count.Active(_Id) > 0)
                    {
                        int vLeaseId = Lease.ActiveId(_Id);
                        MessageBox.Show("Archivage impossible." + "\r\n\r\n" + "Ce locataire est lié au contrat de bail N°" + TelreRio.Lease.GetCode(vLeaseId) + ".", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        vResult = false;
                    }
                }

                if (vResult)
                {
                    // ArchiveDate is set to now on both archiving and unarchiving, so it records
                    // the last change of the flag. The method returns false only when archiving
                    // was refused.
                    DB.Direct.SetField("GUARANTEE", "Archived", _Id, Value);
                    DB.Direct.SetField("GUARANTEE", "ArchiveDate", _Id, DateTime.Now);
                    MessageBox.Show((Value ? "L'archivage" : "Le désarchivage") + " du garant / caution a été effectué.", "INFORMATION !!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return vResult;
            }

            /// <summary>
            /// Inverse la variable Archived
            /// </summary>
            public static bool Reverse(int _Id)
            {
                // Reads the current flag and sets its opposite, so the same lease check and
                // messages as in Set apply.
                return Set(_Id, !Get(_Id));
            }
        }

        public class Desc
        {
            /// <summary>
            /// Builds the same string as GetFormatString. Company "C", civility "Mme", name "N" and
            /// forename "P" give "C (Mme N P)", and empty name and forename leave only the company.
            /// </summary>
            public static string Name(string _CompanyName, string _Civility, string _Name, string _ForeName)
            {
                String vName = _CompanyName;
                if ((_Name + _ForeName) != String.Empty)
                {
                    if (_CompanyName != String.Empty)
                        vName += " (";
                    vName += (_Civility + " " + _Name + " " + _ForeName).Trim();
                    if (_CompanyName != String.Empty)
                        vName += ")";
                }

                return vName.Trim();
            }

            public static string Name(int _GuaranteeId)
            {
                string vResult = "";

                // The description comes from the shared Sql.Expression.Guarantee.Desc expression,
                // applied to the GUARANTEE row with that Id. The result is an empty string when no
                // row matches.
                object vField
                    = DB.Command.ExeScalar(Sql.Expression.Guarantee.Desc.ToString(),
                        "FROM GUARANTEE",
                        "WHERE [GUARANTEE].[Id]=" + _GuaranteeId.ToString(), "");

                if (vField != DBNull.Value && vField != null)
                    vResult = vField.ToString();
                return vResult;
            }

            public static string CompleteAddress(int _GuaranteeId)
            {
                string vResult = "";

                // The multi-line address is built by the shared SQL expression. The result is
                // empty when the Id matches no row or the expression yields NULL.
                object vField
                    = DB.Command.ExeScalar(Sql.Expression.Guarantee.Desc.CompleteAddress.MultipleLines.ToString(),
                        "FROM GUARANTEE",
                        "WHERE [GUARANTEE].[Id]=" + _GuaranteeId.ToString(), "");

                if (vField != DBNull.Value && vField != null)
                    vResult = vField.ToString();
                return vResult;
            }

            public static string Email1(int _GuaranteeId)
            {
                string vResult = "";

                // Reads the Email1 expression for this guarantor. The result is empty when no row
                // matches.
                object vField
                    = DB.Command.ExeScalar(Sql.Expression.Guarantee.Desc.Email1.ToString(false), "FROM GUARANTEE",
                        "WHERE [GUARANTEE].[Id]=" + _GuaranteeId.ToString(), "");

                if (vField != DBNull.Value && vField != null)
                    vResult = vField.ToString();
                return vResult;
            }

            public static string FormatedEmail(int _TenantId)
            {
                // Both parts are read from GUARANTEE using the given Id, so the argument must be a
                // guarantor Id. Each part is fetched by its own query.
                return NetLib.Email.FormatNameEmail(Guarantee.Desc.Name(_TenantId), Guarantee.Desc.Email1(_TenantId));
            }
        }

    }
}
