/*
 * Reads and updates expense records, expense types and expense adjustments, and sums them, all
 * through static methods. Single fields are read or written with DB.Direct. Totals, counts and
 * date ranges come from SQL strings built here or from shared Sql.Expression fragments and run
 * through DB.Command. Getters replace a null or DBNull field with a fixed fallback such as -1, 0,
 * an empty string or the current time, so callers get a value instead of an exception. The Delete
 * methods first check for a dependent record, and if one exists they show a warning box instead of
 * deleting. The nested Data classes store per-file list settings in BDObject, keyed by
 * AppData.Id_File and a section name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using AppLib;
using CommonLib;
using DataBaseLib;
using DataBaseLib.Model;
using ExportLib;
using PDFLib;
using WordLib;


namespace TelreRio
{
    /// <summary>
    /// Has no instance state. Lookups take a record Id in the EXPENSES table, and list queries are
    /// limited to the current AppData.Id_File.
    /// </summary>
    public class Expense
    {
        /// <summary>
        /// Because this ToString is static and marked new, calls made inside this class find it
        /// instead of object.ToString. The returned name is the key that Tag() passes to Tag.Get.
        /// </summary>
        public static new string ToString() { return "Expense"; }

        /// <summary>
        /// Tag value that, together with a record Id, identifies the images and files attached to
        /// an expense. Delete uses it to remove those attachments.
        /// </summary>
        public static int Tag() { return TelreRio.Tag.Get(ToString()); }

        /// <summary>
        /// Deletes an expense only while it is not linked to an adjustment. A linked expense stays
        /// as it is and the user gets a warning box instead.
        /// </summary>
        public static void Delete(int AId)
        {
            // The link must be exactly -1 for the delete to go ahead. Any other stored value,
            // including 0, takes the warning branch. Adjustement.Delete writes -1 back into this
            // column when it unlinks expenses.
            if (Convert.ToInt32(DB.Direct.GetField("EXPENSES", "Id_ExpenseAdjustement", AId)) == -1)
            {
                DB.Command.DeleteRecord("EXPENSES", AId);

                // Attachments are removed after the record, using the same Id and the expense Tag,
                // so that no images or files stay keyed to an Id that no longer exists.
                MiscCtrl.Ged_Images.Delete(AId, Tag());
                MiscCtrl.Ged_Files.Delete(AId, Tag());

            }
            else System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCette charge a fait l'objet d'une régularisation.",
                "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Returns an empty string when the row or field is null or DBNull. Callers can then
        /// concatenate or display the result without checking it first.
        /// </summary>
        public static string GetTitle(int AId)
        {
            string Result = "";
            object Obj = DB.Direct.GetField("EXPENSES", "Title", AId);
            if (Obj != DBNull.Value && Obj != null)
                Result = Obj.ToString();
            return Result;
        }


        /// <summary>
        /// Returns -1 when no type is stored. That is the same Id that Type.List gives its blank
        /// "no selection" entry, so the result can be compared with a combo selection directly.
        /// </summary>
        public static int GetTypeId(int AId)
        {
            int Result = -1;
            object Obj = DB.Direct.GetField("EXPENSES", "Id_ExpenseType", AId);

            if (Obj != DBNull.Value && Obj != null)
                Result = Convert.ToInt32(Obj);
            return Result;
        }


        /// <summary>
        /// A missing amount counts as 0, so GetBalanceAmount then returns minus the payments made.
        /// </summary>
        public static decimal GetAmount(int AId)
        {
            decimal Result = 0;
            object Obj = DB.Direct.GetField("EXPENSES", "Amount", AId);

            if (Obj != DBNull.Value && Obj != null)
                Result = Convert.ToDecimal(Obj);
            return Result;
        }


        /// <summary>
        /// Subtracts the payments recorded against this expense under Operation.Type.Item.Expenses
        /// from the stored amount. For example, an amount of 120.00 with 80.00 paid gives 40.00.
        /// Overpayment makes the result negative, because nothing clamps it.
        /// </summary>
        public static decimal GetBalanceAmount(int AId)
        {
            decimal Result = 0;

            Result = GetAmount(AId) - Payment.GetTotalAmount(AId, Operation.Type.Item.Expenses);

            return Result;
        }


        /// <summary>
        /// Returns -1 when the expense has no lease. GetPropertyId and GetOwnerId pass that value
        /// straight on to Lease and Property.
        /// </summary>
        public static int GetLeaseId(int AId)
        {
            int Result = -1;
            object Obj = DB.Direct.GetField("EXPENSES", "Id_Lease", AId);

            if (Obj != DBNull.Value && Obj != null)
                Result = Convert.ToInt32(Obj);
            return Result;
        }


        /// <summary>
        /// Follows two links, expense to lease and then lease to property, with one field lookup at
        /// each step.
        /// </summary>
        public static int GetPropertyId(int AId)
        {
            return Lease.GetPropertyId(GetLeaseId(AId));
        }

        /// <summary>
        /// Follows three links: expense to lease, lease to property, and property to owner. That is
        /// three separate lookups on each call.
        /// </summary>
        public static int GetOwnerId(int AId)
        {
            return Property.GetOwnerId(Lease.GetPropertyId(GetLeaseId(AId)));
        }

        /// <summary>
        /// Settings for expense lists: the file name of the field model, the FROM table, and the
        /// saved column, query, sort and year-filter choices of the current file.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Relative name. GetXmlDataBaseFieldsModelString joins it to AppLib.Path.DataModel()
            /// to find the file.
            /// </summary>
            public static string XmlDataBaseFieldsModelFileName = "ExpenseFields.xml";


            /// <summary>
            /// Returns an empty string when the model file does not exist, rather than throwing.
            /// Callers must be ready to receive an empty model.
            /// </summary>
            public static string GetXmlDataBaseFieldsModelString()
            {
                string Result = "";
                if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) Result = File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
                return Result;

            }


            /// <summary>
            /// Bracketed table name that serves as the FROM source for expense lists.
            /// </summary>
            public static string GetFromCommand() { return "[EXPENSE]"; }


            /// <summary>
            /// Column keywords for the expense list. Default gives the column set used when a file
            /// has saved none.
            /// </summary>
            public class Keyword
            {
                public static string[] Default = new string[]{"ExpenseDate", "ExpenseRef", "ExpenseAmount", "ExpenseTitle", "ExpenseComment", "ExpensePaid",  
                                                                             "ExpensePaymentTotalTTC",  "ExpenseAdjustement", "ExpenseAdjustementCode", "ExpenseAdjustementDate", "ExpenseType", 
                                                                             "ExpenseProperty", "ExpenseTenant", "ExpenseLease", 
                                                                             "ExpenseMisc01", "ExpenseMisc02", "ExpenseMisc03", "ExpenseMisc04", "ExpenseMisc05", "ExpenseMisc06", 
                                                                             "ExpenseMisc07", "ExpenseMisc08", "ExpenseMisc09", "ExpenseMisc10", "ExpenseMisc11", "ExpenseMisc12"};


                /// <summary>
                /// Reads the saved column XML from section "Expense", key "Keyword", for the
                /// current file. The XML built from Default is passed as the default value.
                /// </summary>
                public static string Load()
                {
                    return BDObject.GetStringValue(AppData.Id_File, "Expense", "Keyword", DataList.GetDefaultColumnsXml(Default));
                }

                /// <summary>
                /// Writes under the same file, section and key that Load reads, so a saved layout
                /// replaces the default on the next Load.
                /// </summary>
                public static void Save(string _XmlData)
                {
                    BDObject.SetStringValue(AppData.Id_File, "Expense", "Keyword", _XmlData);
                }

            }



            /// <summary>
            /// Saved query list for expense lists. It is empty both by default and when nothing has
            /// been saved.
            /// </summary>
            public class Query
            {
                public static string Default = "";


                public static string Load()
                {
                    return BDObject.GetStringValue(AppData.Id_File, "Expense", "Query", "");
                }


                public static void Save(string aQueryList)
                {
                    BDObject.SetStringValue(AppData.Id_File, "Expense", "Query", aQueryList);
                }

            }


            /// <summary>
            /// Each row of Default is a field name followed by a sort direction.
            /// DataList.GetDefaultSortXml turns the array into the XML that is used when no sort is
            /// saved.
            /// </summary>
            public class Sort
            {
                public static string[,] Default = new string[,]{
                    {"DepositOperationDate", "ASC"}, {"DepositAmount", "ASC"}
                };

                /// <summary>
                /// Returns the saved sort XML of the current file, or the XML built from Default.
                /// </summary>
                public static string Load()
                {
                    return BDObject.GetStringValue(AppData.Id_File, "Expense", "Sort", DataList.GetDefaultSortXml(Default));
                }

                public static void Save(string aXmlData)
                {
                    BDObject.SetStringValue(AppData.Id_File, "Expense", "Sort", aXmlData);
                }

            }


            /// <summary>
            /// Default list of field names offered for export.
            /// </summary>
            public class Export
            {
                public static string[] Default = new string[] {
                                                                            "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1",
                                                                            "TenantCompanyName2", "TenantCivility2", "TenantName2", "TenantForeName2", "TenantJob2", "TenantNoCAF2", "TenantDateOfBirth2",
                                                                            "TenantPhone1", "TenantPhone2", "TenantFax", "TenantEmail1", "TenantEmail2", "TenantAddress1", "TenantAddress2", "TenantPostCode", "TenantCity", "TenantCountry", 
                                                                            "TenantComment", "TenantContact_Civility", "TenantContact_Name", "TenantContact_ForeName", 
                                                                            "TenantContact_Address1", "TenantContact_Address2", "TenantContact_PostCode", "TenantContact_City", 
                                                                            "TenantContact_Country", "TenantContact_Phone1", "TenantContact_Phone2", "TenantContact_Fax", "TenantContact_Email1", 
                                                                            "TenantContact_Email2", "TenantMisc01", "TenantMisc02", "TenantMisc03", "TenantMisc04", "TenantMisc05", "TenantMisc06",
                                                                            "TenantMisc07", "TenantMisc08", "TenantMisc09", "TenantMisc10", "TenantMisc11", "TenantMisc12"
                                                                };
            }


            /// <summary>
            /// Field lists for importing records.
            /// </summary>
            public class Import
            {
                public static string[] DoubleTestFieldsList = new string[] { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", 
                                                                                                          "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1" };

                /// <summary>
                /// Each entry has the form field=[table].[column], for example
                /// TenantCity=[COMBOITEMS].[City]. The part after '=' names where the combo values
                /// for that field come from.
                /// </summary>
                public static string[] ComboBoxFieldsList = new string[] { "TenantCivility1=[COMBOITEMS].[Civility]",  "TenantJob1=[COMBOITEMS].[Job]", 
                                                                                                       "TenantCivility2=[COMBOITEMS].[Civility]", "TenantJob2=[COMBOITEMS].[Job]", 
                                                                                                       "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", 
                                                                                                       "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", 
                                                                                                       "TenantContact_Civility=[COMBOITEMS].[Civility]", 
                                                                                                       "TenantContact_City=[COMBOITEMS].[City]",  "TenantContact_Country=[COMBOITEMS].[Country]", 
                                                                                                       "TenantMisc01=[COMBOITEMS].[Tenant_Misc01]", "TenantMisc02=[COMBOITEMS].[Tenant_Misc02]", "TenantMisc03=[COMBOITEMS].[Tenant_Misc03]", 
                                                                                                       "TenantMisc04=[COMBOITEMS].[Tenant_Misc04]", "TenantMisc05=[COMBOITEMS].[Tenant_Misc05]", "TenantMisc06=[COMBOITEMS].[Tenant_Misc06]", 
                                                                                                       "TenantMisc07=[COMBOITEMS].[Tenant_Misc07]", "TenantMisc08=[COMBOITEMS].[Tenant_Misc08]", "TenantMisc09=[COMBOITEMS].[Tenant_Misc09]", 
                                                                                                       "TenantMisc10=[COMBOITEMS].[Tenant_Misc10]" };

                public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
                {
                }


            }


            /// <summary>
            /// Year used to filter the expense list, stored as an integer for each file.
            /// </summary>
            public class YearFilter
            {
                /// <summary>
                /// Falls back to the current year when the file has no saved value.
                /// </summary>
                public static int Load()
                {
                    return BDObject.GetIntValue(AppData.Id_File, "Expense", "YearFilter", DateTime.Now.Year);
                }

                public static void Save(int aYear)
                {
                    BDObject.SetIntValue(AppData.Id_File, "Expense", "YearFilter", aYear);
                }

            }

        }


        /// <summary>
        /// Expense types, stored in the EXPENSESTYPE table.
        /// </summary>
        public class Type
        {
            /// <summary>
            /// Refuses to delete a type while any EXPENSES row still refers to it through
            /// Id_ExpenseType. A result of -1 from DB.Command.GetId is taken to mean no such row
            /// exists.
            /// </summary>
            public static void Delete(int AId)
            {
                if (DB.Command.GetId("EXPENSES", "Id_ExpenseType=" + AId.ToString()) == -1)
                {
                    DB.Command.DeleteRecord("EXPENSESTYPE", AId);
                }
                else System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCe type de charge est utilisé.",
                    "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }


            /// <summary>
            /// Trims both parts before joining them, and trims the result again. For example, " 01
            /// " and "Water " give "01 - Water". If both parts are empty, " - " is trimmed down to
            /// "-".
            /// </summary>
            public static string GetFormatString(string ACode, string ATitle)
            {
                string Result = ACode.Trim() + " - " + ATitle.Trim();
                return Result.Trim();
            }

            /// <summary>
            /// Reads Code and Title from the row the query is currently on. The caller must have
            /// opened the query and moved it onto a valid row.
            /// </summary>
            public static string GetQueryFormatString(DB.QueryDataSet AQuery)
            {
                string Result = GetFormatString(AQuery.GetField("Code").ToString(), AQuery.GetField("Title").ToString());
                return Result;
            }


            /// <summary>
            /// Looks up a single type by Id and formats it as "Code - Title". It returns an empty
            /// string when no row matches. The query is closed and disposed before the method
            /// returns. The lookup is not limited to the current file.
            /// </summary>
            public static string GetBDFormatString(int AId)
            {
                string Result = "";
                DB.QueryDataSet Query = new DB.QueryDataSet();

                Query.Sql.Lines.Add("SELECT [EXPENSESTYPE].[Id], [EXPENSESTYPE].[Id_File], ");
                Query.Sql.Lines.Add("[EXPENSESTYPE].[Code], [EXPENSESTYPE].[Title]");
                Query.Sql.Lines.Add("FROM [EXPENSESTYPE]");
                Query.Sql.Lines.Add("WHERE [EXPENSESTYPE].[Id]=" + AId.ToString());

                Query.Open();
                if (!Query.IsEmpty())
                {
                    Result = GetQueryFormatString(Query);
                }

                Query.Close();
                Query.Dispose();

                return Result;
            }


            /// <summary>
            /// Binds the expense types of the current file to a ComboBox and reads back the
            /// selected Id.
            /// </summary>
            public class List
            {
                /// <summary>
                /// Id and display-text pair used as a combo item. ToString returns Text, so the
                /// combo shows the formatted type rather than the struct name.
                /// </summary>
                public struct Struc
                {
                    public int Id;
                    public string Text;
                    public Struc(int AId, string AText) { Id = AId; Text = AText; }
                    public override string ToString()
                    {
                        return Text;
                    }
                }


                /// <summary>
                /// Returns -1 when nothing is selected or the combo is empty. The cast requires the
                /// items to be Struc values, which is what GetList puts in DataSource.
                /// </summary>
                public static int GetId(System.Windows.Forms.ComboBox AComboBox)
                {
                    int Result = -1;
                    if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
                    {
                        Result = ((Struc)AComboBox.SelectedItem).Id;
                    }

                    return Result;
                }


                /// <summary>
                /// Replaces the combo's DataSource with a list that starts with a blank entry,
                /// followed by the current file's types ordered by Title. For example, two stored
                /// types give three items, the first having Id -1.
                /// </summary>
                public static void GetList(System.Windows.Forms.ComboBox AComboBox)
                {
                    List<Struc> MyList = new List<Struc>();
                    DB.QueryDataSet Query = new DB.QueryDataSet();

                    Query.Sql.Lines.Add("SELECT [EXPENSESTYPE].[Id], [EXPENSESTYPE].[Id_File], ");
                    Query.Sql.Lines.Add("[EXPENSESTYPE].[Code], [EXPENSESTYPE].[Title]");
                    Query.Sql.Lines.Add("FROM [EXPENSESTYPE]");
                    Query.Sql.Lines.Add("WHERE [EXPENSESTYPE].[Id_File]=" + AppData.Id_File.ToString());
                    Query.Sql.Lines.Add("ORDER BY [EXPENSESTYPE].[Title]");
                    Query.Open();
                    // The blank entry lets the user choose "no type". GetId maps it to -1, the
                    // same value that Expense.GetTypeId returns when a type is missing.
                    MyList.Add(new Struc(-1, ""));
                    // The emptiness check must come before the do-while loop. A do-while runs its
                    // body once before testing Eof, so without the check it would read a row from
                    // an empty result.
                    if (!Query.IsEmpty())
                    {
                        do
                        {
                            MyList.Add(new Struc(Convert.ToInt32(Query.GetField("Id")), GetQueryFormatString(Query)));
                            Query.Next();
                        }
                        while (!Query.Eof);
                    }
                    // The list is already fully built in memory, so closing the query afterwards
                    // does not affect the bound items.
                    AComboBox.DataSource = MyList;
                    Query.Close();
                    Query.Dispose();
                }


            }
        }


        /// <summary>
        /// Expense adjustments, stored in EXPENSESADJUSTEMENT. Each belongs to a lease, and
        /// expenses and payments point to it through their own link columns.
        /// </summary>
        public class Adjustement
        {
            /// <summary>
            /// Refuses to delete while a PAYMENT row of type 4 points to this adjustment through
            /// Id_Ref. Otherwise it deletes the row and unlinks what referred to it.
            /// </summary>
            public static void Delete(int AId)
            {
                if (DB.Command.GetId("PAYMENT", "PaymentType=4 AND " +
                    "Id_Ref=" + AId.ToString()) == -1)
                {
                    DB.Command.DeleteRecord("EXPENSESADJUSTEMENT", AId);

                    // Expenses and payments that pointed to this adjustment get -1 again. That
                    // makes them unadjusted once more, so the Get...DateToAdjust queries and
                    // Expense.Delete treat them as free.
                    DB.Command.ExecuteNonQuery("UPDATE [EXPENSES] SET [Id_ExpenseAdjustement]=-1 WHERE [Id_ExpenseAdjustement]=" + AId.ToString());
                    DB.Command.ExecuteNonQuery("UPDATE [PAYMENT] SET [Id_Adjustement]=-1 WHERE [Id_Adjustement]=" + AId.ToString());

                }
                else System.Windows.Forms.MessageBox.Show("Suppression Impossible.\r\n\r\nCette régularisation de charges a été encaissé.",
                    "ATTENTION !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }


            /// <summary>
            /// Creates the row first and then fills in its fields one by one. It returns the new
            /// Id, or -1 if any of these steps throws.
            /// </summary>
            public static int Add(int AId_Lease, DateTime AAdjustementDate, DateTime ACallDate, DateTime ADueDate, DateTime ABeginDate,
                decimal AAmount, string AComment)
            {
                int Key = -1;

                try
                {
                    Key = DB.Tools.AddNewEmptyRecord("[EXPENSESADJUSTEMENT]");

                    // Table des Régularisations de charges 
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Id_File", Key, AppData.Id_File);
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Id_Lease", Key, AId_Lease);
                    // Add_Date and Mod_Date both get the creation time, read separately by the two
                    // calls.
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Add_Date", Key, System.DateTime.Now);
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Mod_Date", Key, System.DateTime.Now);
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "AdjustementDate", Key, AAdjustementDate);
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "CallDate", Key, ACallDate);
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "DueDate", Key, ADueDate);
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "BeginDate", Key, ABeginDate);
                    // Stores the counter's current value as the code. The counter is only
                    // incremented after every field has been written, so an exception before that
                    // point does not use up a code.
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Code", Key, DB.CodeCounter.CurrentString("ExpenseAdjustement"));
                    // The title covers the period from ABeginDate to AAdjustementDate. Both dates
                    // are formatted with ToShortDateString, which uses the current culture.
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Title", Key, "Régularisation de charges du " + ABeginDate.ToShortDateString() + " au " + AAdjustementDate.ToShortDateString() + (AAmount < 0 ? "" : ""));
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Amount", Key, AAmount);
                    DB.Direct.SetField("EXPENSESADJUSTEMENT", "Comment", Key, AComment);


                    // Must stay after the code is stored, so that the next adjustment receives the
                    // following value.
                    DB.CodeCounter.IncInDataBase("ExpenseAdjustement");

                }
                catch (System.Exception)
                {
                    // An exception from any step ends up here. Callers can only tell that the add
                    // failed because the returned value is -1.
                    Key = -1;
                }
                return Key;
            }


            /// <summary>
            /// Returns an empty string when the title is null or DBNull.
            /// </summary>
            public static string GetTitle(int AId)
            {
                string Result = "";
                object Obj = DB.Direct.GetField("EXPENSESADJUSTEMENT", "Title", AId);
                if (Obj != DBNull.Value && Obj != null)
                    Result = Obj.ToString();
                return Result;
            }


            /// <summary>
            /// Returns 0 when the amount is null or DBNull.
            /// </summary>
            public static decimal GetAmount(int AId)
            {
                decimal Result = 0;
                object Obj = DB.Direct.GetField("EXPENSESADJUSTEMENT", "Amount", AId);
                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToDecimal(Obj);
                return Result;
            }


            /// <summary>
            /// Subtracts the payments recorded under Operation.Type.Item.ExpensesAdjustement from
            /// the stored amount. For example, 200 with 150 paid leaves 50. The sign of the stored
            /// amount is kept.
            /// </summary>
            public static decimal GetBalanceAmount(int AId)
            {
                decimal Result = 0;

                Result = GetAmount(AId) - Payment.GetTotalAmount(AId, Operation.Type.Item.ExpensesAdjustement);

                return Result;
            }


            /// <summary>
            /// Builds one SQL statement. It sums the adjustment totals minus the payment totals
            /// over the current file, counting only adjustments whose amount differs from what has
            /// been paid against them. The For value and _AlarmOnly narrow the rows further.
            /// </summary>
            public static decimal ToPayTotalAmount(bool _AlarmOnly, For _AdjustementFor)
            {
                decimal Result = 0;
                string SQl = "";

                SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.TotalTTC.Sum.ToString(false) + " - " +
                    "SUM(" + Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString(false) + ") as Amount ";

                SQl += Sql.Expression.Expenses.Adjustement.Command.From.ToString(false) + " ";

                SQl += "WHERE [EXPENSESADJUSTEMENT].[Id_File]=" + AppData.Id_File.ToString() + " AND " +
                    "[EXPENSESADJUSTEMENT].[Amount] <> " + Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString(false);

                // For.Tenant keeps negative amounts and For.Owner keeps positive ones. For.None
                // adds no condition, so both signs are included, and only None can include a zero
                // amount.
                switch (_AdjustementFor)
                {
                    case For.Tenant:
                        SQl += " AND [EXPENSESADJUSTEMENT].[Amount] < 0";
                        break;

                    case For.Owner:
                        SQl += " AND [EXPENSESADJUSTEMENT].[Amount] > 0";
                        break;
                }

                // With _AlarmOnly set, only adjustments whose due date is already past are summed.
                SQl += _AlarmOnly ? (" AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSESADJUSTEMENT].[DueDate]", "<", DateTime.Now)) : "";


                object Obj = DB.Command.ExeScalar(SQl);
                // The sign is dropped. A query result of -200 is returned as 200. A DBNull result,
                // for example when no rows match, leaves 0.
                if (Obj != System.DBNull.Value) Result = Math.Abs(Convert.ToDecimal(Obj));

                return Result;
            }


            /// <summary>
            /// Returns -1 when no lease is stored. GetPropertyId and GetOwnerId pass this value on.
            /// </summary>
            public static int GetLeaseId(int AId)
            {
                int Result = -1;
                object Obj = DB.Direct.GetField("EXPENSESADJUSTEMENT", "Id_Lease", AId);
                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToInt32(Obj);
                return Result;
            }


            /// <summary>
            /// Follows two links, adjustment to lease and lease to property.
            /// </summary>
            public static int GetPropertyId(int AId)
            {
                return Lease.GetPropertyId(GetLeaseId(AId));
            }


            /// <summary>
            /// Follows three links: adjustment to lease, lease to property, and property to owner.
            /// </summary>
            public static int GetOwnerId(int AId)
            {
                return Property.GetOwnerId(Lease.GetPropertyId(GetLeaseId(AId)));
            }


            /// <summary>
            /// Unlike Date.Get, this has no fallback. The raw field goes straight to
            /// Convert.ToDateTime, so an empty field is not replaced by the current time.
            /// </summary>
            public static DateTime GetDueDate(int AId)
            {
                return Convert.ToDateTime(DB.Direct.GetField("EXPENSESADJUSTEMENT", "DueDate", AId));
            }


            /// <summary>
            /// Same direct conversion as GetDueDate, with no fallback for an empty field.
            /// </summary>
            public static DateTime GetBeginDate(int AId)
            {
                return Convert.ToDateTime(DB.Direct.GetField("EXPENSESADJUSTEMENT", "BeginDate", AId));
            }


            /// <summary>
            /// Writes BeginDate only. Mod_Date is left unchanged.
            /// </summary>
            public static void SetBeginDate(int _Id, DateTime _Value)
            {
                DB.Direct.SetField("EXPENSESADJUSTEMENT", "BeginDate", _Id, _Value);
            }


            /// <summary>
            /// The end of an adjustment period is its AdjustementDate, the same date that Add puts
            /// at the end of the title.
            /// </summary>
            public static DateTime GetEndDate(int AId)
            {
                return Convert.ToDateTime(DB.Direct.GetField("EXPENSESADJUSTEMENT", "AdjustementDate", AId));
            }


            /// <summary>
            /// Takes the earlier of the first unadjusted payment date and the first unadjusted
            /// expense date. If the first expense comes before the first payment, the expense date
            /// wins. Each helper falls back to the current time, so a lease with nothing pending
            /// gives roughly now. The expense helper may be queried twice.
            /// </summary>
            public static DateTime GetFirstDateToAdjust(int _LeaseId)
            {
                DateTime Result = GetFirstPaymentDateToAdjust(_LeaseId);
                if (GetFirstExpenseDateToAdjust(_LeaseId) < Result) Result = GetFirstExpenseDateToAdjust(_LeaseId);

                return Result;
            }


            /// <summary>
            /// Takes the later of the last unadjusted payment date and the last unadjusted expense
            /// date. With nothing pending the result is roughly now, and because each helper falls
            /// back to now, the result is never earlier than the moment of the call.
            /// </summary>
            public static DateTime GetLastDateToAdjust(int _LeaseId)
            {
                DateTime Result = GetLastPaymentDateToAdjust(_LeaseId);
                if (GetLastExpenseDateToAdjust(_LeaseId) > Result) Result = GetLastExpenseDateToAdjust(_LeaseId);

                return Result;
            }


            /// <summary>
            /// Earliest date among this lease's payments of type 7 that are not yet linked to an
            /// adjustment, meaning Id_Adjustement is -1. Returns the current time when there are
            /// none.
            /// </summary>
            public static DateTime GetFirstPaymentDateToAdjust(int _LeaseId)
            {
                DateTime Result = DateTime.Now;
                object Obj = DB.Command.ExeScalar("MIN([PAYMENT].[PaymentDate])", "[PAYMENT]",
                    "[PAYMENT].[Id_Lease]=" + _LeaseId.ToString() + " AND [PAYMENT].[Id_Adjustement]=-1 AND " +
                    "([PAYMENT].[PaymentType]=7)", "");

                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToDateTime(Obj);
                return Result;
            }


            /// <summary>
            /// Latest date among the same payments as GetFirstPaymentDateToAdjust. Returns the
            /// current time when there are none.
            /// </summary>
            public static DateTime GetLastPaymentDateToAdjust(int _LeaseId)
            {
                DateTime Result = DateTime.Now;
                object Obj = DB.Command.ExeScalar("MAX([PAYMENT].[PaymentDate])", "[PAYMENT]",
                                        "[PAYMENT].[Id_Lease]=" + _LeaseId.ToString() + " AND [PAYMENT].[Id_Adjustement]=-1 AND " +
                                        "([PAYMENT].[PaymentType]=7)", "");

                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToDateTime(Obj);
                return Result;
            }


            /// <summary>
            /// Earliest date among this lease's expenses that no adjustment has taken in yet,
            /// meaning Id_ExpenseAdjustement is -1. Returns the current time when there are none.
            /// </summary>
            public static DateTime GetFirstExpenseDateToAdjust(int _LeaseId)
            {
                DateTime Result = DateTime.Now;
                object Obj = DB.Command.ExeScalar(
                    "SELECT MIN([EXPENSES].[ExpenseDate]) FROM [EXPENSES] WHERE [EXPENSES].[Id_ExpenseAdjustement]=-1 AND [EXPENSES].[Id_Lease]=" + _LeaseId.ToString());

                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToDateTime(Obj);
                return Result;
            }


            /// <summary>
            /// Latest date among the lease's unadjusted expenses, with the same current-time
            /// fallback.
            /// </summary>
            public static DateTime GetLastExpenseDateToAdjust(int _LeaseId)
            {
                DateTime Result = DateTime.Now;
                object Obj = DB.Command.ExeScalar(
                    "SELECT MAX([EXPENSES].[ExpenseDate]) FROM [EXPENSES] WHERE [EXPENSES].[Id_ExpenseAdjustement]=-1 AND [EXPENSES].[Id_Lease]=" + _LeaseId.ToString());

                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToDateTime(Obj);
                return Result;
            }


            /// <summary>
            /// Counts every adjustment of the lease, paid or not, without filtering on the current
            /// file. Returns 0 when the result is null or DBNull.
            /// </summary>
            public static int Count(int _LeaseId)
            {
                int Result = 0;
                object Obj = DB.Command.ExeScalar("Count([EXPENSESADJUSTEMENT].[Id])", "[EXPENSESADJUSTEMENT]",
                    "[EXPENSESADJUSTEMENT].[Id_Lease]=" + _LeaseId.ToString(), "");
                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToInt32(Obj);
                return Result;
            }


            /// <summary>
            /// Counts the adjustments of the current file that are on open leases (Closed=0) and
            /// still have a non-zero balance. The For and _AlarmOnly filters work the same way as
            /// in ToPayTotalAmount.
            /// </summary>
            public static int ToPayCount(bool _AlarmOnly, For _AdjustementFor)
            {
                int Result = 0;
                string SQl = "";

                // COUNT(DISTINCT) counts each adjustment once, even if the FROM expression returns
                // it on several rows.
                SQl += "SELECT COUNT(DISTINCT [EXPENSESADJUSTEMENT].[Id])";
                SQl = SQl + Sql.Expression.Expenses.Adjustement.Command.From.ToString() + " ";

                SQl = SQl + "WHERE [EXPENSESADJUSTEMENT].[Id_File]=" + AppData.Id_File.ToString() + " AND [LEASE].[Closed]=0 AND " + Sql.Expression.Expenses.Adjustement.Balance.ToString(false) + " != 0";

                switch (_AdjustementFor)
                {
                    case For.Tenant:
                        SQl += " AND [EXPENSESADJUSTEMENT].[Amount] < 0";
                        break;

                    case For.Owner:
                        SQl += " AND [EXPENSESADJUSTEMENT].[Amount] > 0";
                        break;
                }

                SQl += _AlarmOnly ? (" AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSESADJUSTEMENT].[DueDate]", "<", DateTime.Now)) : "";

                object Obj = DB.Command.ExeScalar(SQl);
                // Only DBNull is caught here. The value is otherwise converted directly.
                if (Obj != System.DBNull.Value) Result = Convert.ToInt32(Obj);

                return Result;
            }


            /// <summary>
            /// True when a row with this Id has a non-null Id field, otherwise false.
            /// </summary>
            public static bool Exist(int AId)
            {
                bool Result = false;
                object Obj = DB.Direct.GetField("EXPENSESADJUSTEMENT", "Id", AId);
                if (Obj != DBNull.Value && Obj != null)
                    Result = true;
                return Result;
            }


            /// <summary>
            /// Joins three codes with dots: the adjustment code, the lease code and the property
            /// code. For example, codes R001, L05 and P10 give "R001.L05.P10". Each part is looked
            /// up separately.
            /// </summary>
            public static string GetReference(int AId)
            {
                return // Code de la Régul de charges.
                    Expense.Adjustement.Code.Get(AId) + "." + 
                    // Bail lié à la  Régul de charges.
                    Lease.GetCode(GetLeaseId(AId)) + "." + Property.Data.ToString(GetPropertyId(AId), Property.Data.Name.Code);
            }


            /// <summary>
            /// Same settings as Expense.Data, stored under the section "ExpenseAdjustement" so the
            /// two lists keep separate saved values.
            /// </summary>
            public class Data
            {
                /// <summary>
                /// Relative name. GetXmlDataBaseFieldsModelString joins it to
                /// AppLib.Path.DataModel() to find the file.
                /// </summary>
                public static string XmlDataBaseFieldsModelFileName = "ExpenseAdjustementFields.xml";


                /// <summary>
                /// Returns an empty string when the model file does not exist.
                /// </summary>
                public static string GetXmlDataBaseFieldsModelString()
                {
                    string Result = "";
                    if (File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
                        Result = File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
                    return Result;

                }


                public static string GetFromCommand() { return "[EXPENSESADJUSTEMENT]"; }


                /// <summary>
                /// Column keywords for the adjustment list. Default is used when the file has saved
                /// none.
                /// </summary>
                public class Keyword
                {
                    public static string[] Default = new string[]{
                        "ExpenseAdjustementDueDate", "ExpenseAdjustementCallDate", "ExpenseAdjustementAdjustementDate", "ExpenseAdjustementBeginDate", 
                        "ExpenseAdjustementCode", "ExpenseAdjustementTitle", "ExpenseAdjustementComment", 
                        "ExpenseAdjustementAmount", "ExpenseAdjustementPaid", 
                        "ExpenseAdjustementProperty", "ExpenseAdjustementTenant", "ExpenseAdjustementLease", "ExpenseAdjustementOwner"};


                    /// <summary>
                    /// Passes the XML built from Default as the default value for section
                    /// "ExpenseAdjustement", key "Keyword".
                    /// </summary>
                    public static string Load()
                    {
                        return BDObject.GetStringValue(AppData.Id_File, "ExpenseAdjustement", "Keyword", DataList.GetDefaultColumnsXml(Default));
                    }

                    /// <summary>
                    /// Must use the same section and key that Load reads.
                    /// </summary>
                    public static void Save(string _XmlData)
                    {
                        BDObject.SetStringValue(AppData.Id_File, "ExpenseAdjustement", "Keyword", _XmlData);
                    }

                }

                /// <summary>
                /// Saved query list for adjustment lists, empty by default.
                /// </summary>
                public class Query
                {
                    public static string Default = "";


                    public static string Load()
                    {
                        return BDObject.GetStringValue(AppData.Id_File, "ExpenseAdjustement", "Query", "");
                    }

                    public static void Save(string aQueryList)
                    {
                        BDObject.SetStringValue(AppData.Id_File, "ExpenseAdjustement", "Query", aQueryList);
                    }
                }

                /// <summary>
                /// Each row of Default is a field name followed by a sort direction.
                /// </summary>
                public class Sort
                {
                    public static string[,] Default = new string[,]{
                        {"DepositOperationDate", "ASC"}, {"DepositAmount", "ASC"}
                    };

                    public static string Load()
                    {
                        return BDObject.GetStringValue(AppData.Id_File, "ExpenseAdjustement", "Sort", DataList.GetDefaultSortXml(Default));
                    }

                    public static void Save(string aXmlData)
                    {
                        BDObject.SetStringValue(AppData.Id_File, "ExpenseAdjustement", "Sort", aXmlData);
                    }
                }




                /// <summary>
                /// Year filter for the adjustment list. It falls back to the current year when
                /// nothing is saved.
                /// </summary>
                public class YearFilter
                {
                    public static int Load()
                    {
                        return BDObject.GetIntValue(AppData.Id_File, "ExpenseAdjustement", "YearFilter", DateTime.Now.Year);
                    }

                    public static void Save(int aYear)
                    {
                        BDObject.SetIntValue(AppData.Id_File, "ExpenseAdjustement", "YearFilter", aYear);
                    }

                }

            }

            /// <summary>
            /// Totals for a single adjustment, each got by evaluating a shared SQL expression on
            /// that adjustment's row.
            /// </summary>
            public class Calc
            {
                public class  Payment
                {

                    /// <summary>
                    /// Total of the payments recorded against the adjustment. A DBNull result
                    /// becomes 0.
                    /// </summary>
                    public static decimal TotalTTC(int _AdjustementId)
                    {
                        decimal Result = 0;

                        string SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString() +
                            " FROM [EXPENSESADJUSTEMENT] WHERE [Id]=" + _AdjustementId.ToString();
                        
                        object Obj = DataBaseLib.DB.Command.ExeScalar(SQl);
                        if (Obj != DBNull.Value) Result = Convert.ToDecimal(Obj);

                        return Result;
                    }
                }

                /// <summary>
                /// Amount still due: the total minus the payments made.
                /// </summary>
                public class ToPay
                {
                    public static decimal TotalTTC(int _AdjustementId)
                    {
                        return TotalTTC(_AdjustementId, false);
                    }

                    /// <summary>
                    /// _ZeroBase clamps overpayment to zero. For example, a total of 100 with 130
                    /// paid gives -30, or 0 when _ZeroBase is true. The one-argument overload keeps
                    /// the negative value.
                    /// </summary>
                    public static decimal TotalTTC(int _AdjustementId, bool _ZeroBase)
                    {
                        // Here Calc resolves to Adjustement.Calc, so both terms come from the
                        // adjustment expressions, not from the expense ones.
                        decimal Result = Calc.TotalTTC(_AdjustementId) - Calc.Payment.TotalTTC(_AdjustementId);
                        if (_ZeroBase && Result < 0) Result = 0;

                        return Result;
                    }
                }

                /// <summary>
                /// Total of the adjustment as computed by the shared expression. A DBNull result
                /// becomes 0.
                /// </summary>
                public static decimal TotalTTC(int _AdjustementId)
                {
                    decimal Result = 0;

                    string SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.TotalTTC.ToString() +
                        " FROM [EXPENSESADJUSTEMENT] WHERE [Id]=" + _AdjustementId.ToString();

                    object Obj = DataBaseLib.DB.Command.ExeScalar(SQl);
                    if (Obj != DBNull.Value) Result = Convert.ToDecimal(Obj);

                    return Result;
                }

            }


            /// <summary>
            /// Adjustment dates. Get falls back to the current time, while First and Last fall back
            /// to DateTime.MinValue.
            /// </summary>
            public class Date
            {
                /// <summary>
                /// Reads AdjustementDate and returns the current time when the field is null or
                /// DBNull.
                /// </summary>
                public static DateTime Get(int _AdjustementId)
                {
                    DateTime Result = DateTime.Now;
                    object Obj = DB.Direct.GetField("EXPENSESADJUSTEMENT", "AdjustementDate", _AdjustementId);
                    if (Obj != DBNull.Value && Obj != null)
                        Result = Convert.ToDateTime(Obj);
                    return Result;
                }


                public static DateTime First()
                {
                    return First("");
                }


                /// <summary>
                /// Makes an aggregate query from the shared list SELECT by replacing its "DISTINCT
                /// " with a MIN on AdjustementDate. If the SELECT does not contain "DISTINCT ",
                /// nothing is inserted. A non-empty _Where is ANDed with the current-file filter.
                /// </summary>
                public static DateTime First(string _Where)
                {
                    DateTime Result = DateTime.MinValue;

                    object Obj = DB.Command.ExeScalar(Sql.Expression.Expenses.Adjustement.Command.Select.ToString().Replace("DISTINCT ", "MIN([EXPENSESADJUSTEMENT].[AdjustementDate]), "),
                        Sql.Expression.Expenses.Adjustement.Command.From.ToString(),
                        (_Where != "" ? _Where + " AND " : "") + "[EXPENSESADJUSTEMENT].[Id_File]=" + AppData.Id_File.ToString(), "");

                    // DateTime.MinValue stays as the result when no adjustment matches, so callers
                    // can tell an empty result from a real date.
                    if (Obj != null && Obj != DBNull.Value) Result = Convert.ToDateTime(Obj);

                    return Result;
                }


                public static DateTime Last()
                {
                    return Last("");
                }


                /// <summary>
                /// Same as First, but with MAX in place of MIN.
                /// </summary>
                public static DateTime Last(string _Where)
                {
                    DateTime Result = DateTime.MinValue;

                    object Obj = DB.Command.ExeScalar(Sql.Expression.Expenses.Adjustement.Command.Select.ToString().Replace("DISTINCT ", "MAX([EXPENSESADJUSTEMENT].[AdjustementDate]), "),
                        Sql.Expression.Expenses.Adjustement.Command.From.ToString(),
                        (_Where != "" ? _Where + " AND " : "") + "[EXPENSESADJUSTEMENT].[Id_File]=" + AppData.Id_File.ToString(), "");

                    if (Obj != null && Obj != DBNull.Value) Result = Convert.ToDateTime(Obj);

                    return Result;
                }
            }

            public class Code
            {
                /// <summary>
                /// Returns an empty string when the code is null or DBNull.
                /// </summary>
                public static string Get(int _AdjustementId)
                {
                    string Result = "";

                    object Obj = DB.Direct.GetField("EXPENSESADJUSTEMENT", "Code", _AdjustementId);
                    if (Obj != DBNull.Value && Obj != null) Result = Obj.ToString();

                    return Result;
                }
            }

            /// <summary>
            /// Date ranges for a single adjustment. Each is computed by a shared expression on that
            /// adjustment's row and falls back to the current time only when the result is DBNull.
            /// </summary>
            public class Detail
            {

                /// <summary>
                /// Begin date of the adjustment as returned by the shared BeginDate expression.
                /// </summary>
                public static DateTime FirstDate(int _Id)
                {
                    DateTime Result = DateTime.Now;

                    string SQl = "";

                    SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.BeginDate.ToString() + " ";
                    SQl += Sql.Expression.Expenses.Adjustement.Command.From.ToString() + " ";
                    SQl = SQl + "WHERE [EXPENSESADJUSTEMENT].[Id]=" + _Id.ToString();


                    object Obj = DB.Command.ExeScalar(SQl);
                    if (Obj != System.DBNull.Value) Result = Convert.ToDateTime(Obj);

                    return Result;
                }

                /// <summary>
                /// First and last expense dates that the expressions give for the adjustment.
                /// </summary>
                public class Expenses
                {
                    public static DateTime FirstDate(int _Id)
                    {
                        DateTime Result = DateTime.Now;

                        string SQl = "";

                        SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.Detail.Expenses.FirstDate.ToString() + " ";
                        SQl += Sql.Expression.Expenses.Adjustement.Command.From.ToString() + " ";
                        SQl = SQl + "WHERE [EXPENSESADJUSTEMENT].[Id]=" + _Id.ToString();


                        object Obj = DB.Command.ExeScalar(SQl);
                        if (Obj != System.DBNull.Value) Result = Convert.ToDateTime(Obj);

                        return Result;
                    }


                    public static DateTime LastDate(int _Id)
                    {
                        DateTime Result = DateTime.Now;

                        string SQl = "";

                        SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.Detail.Expenses.LastDate.ToString() + " ";
                        SQl += Sql.Expression.Expenses.Adjustement.Command.From.ToString() + " ";
                        SQl = SQl + "WHERE [EXPENSESADJUSTEMENT].[Id]=" + _Id.ToString();


                        object Obj = DB.Command.ExeScalar(SQl);
                        if (Obj != System.DBNull.Value) Result = Convert.ToDateTime(Obj);

                        return Result;
                    }
                }


                /// <summary>
                /// First and last advance-payment dates that the expressions give for the
                /// adjustment.
                /// </summary>
                public class AdvancePayment
                {
                    public static DateTime FirstDate(int _Id)
                    {
                        DateTime Result = DateTime.Now;

                        string SQl = "";

                        SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.Detail.AdvancePayment.FirstDate.ToString() + " ";
                        SQl += Sql.Expression.Expenses.Adjustement.Command.From.ToString() + " ";
                        SQl = SQl + "WHERE [EXPENSESADJUSTEMENT].[Id]=" + _Id.ToString();


                        object Obj = DB.Command.ExeScalar(SQl);
                        if (Obj != System.DBNull.Value) Result = Convert.ToDateTime(Obj);

                        return Result;
                    }


                    public static DateTime LastDate(int _Id)
                    {
                        DateTime Result = DateTime.Now;

                        string SQl = "";

                        SQl = "SELECT " + Sql.Expression.Expenses.Adjustement.Detail.AdvancePayment.LastDate.ToString() + " ";
                        SQl += Sql.Expression.Expenses.Adjustement.Command.From.ToString() + " ";
                        SQl = SQl + "WHERE [EXPENSESADJUSTEMENT].[Id]=" + _Id.ToString();


                        object Obj = DB.Command.ExeScalar(SQl);
                        if (Obj != System.DBNull.Value) Result = Convert.ToDateTime(Obj);

                        return Result;
                    }
                }
            }

            /// <summary>
            /// Filter on the sign of the amount in ToPayTotalAmount and ToPayCount. Tenant keeps
            /// amounts below zero and Owner keeps amounts above zero. None applies no filter, so it
            /// is the only value that also keeps zero amounts.
            /// </summary>
            public enum For
            {
                None,
                Tenant,
                Owner
            }
        }


        /// <summary>
        /// Expense dates. They follow the same pattern as Adjustement.Date, but on
        /// EXPENSES.ExpenseDate.
        /// </summary>
        public class Date
        {
            /// <summary>
            /// Returns the current time when ExpenseDate is null or DBNull.
            /// </summary>
            public static DateTime Get(int _Id)
            {
                DateTime Result = DateTime.Now;
                object Obj = DB.Direct.GetField("EXPENSES", "ExpenseDate", _Id);
                if (Obj != DBNull.Value && Obj != null)
                    Result = Convert.ToDateTime(Obj);
                return Result;
            }
            public static DateTime First()
            {
                return First("");
            }


            /// <summary>
            /// Replaces "DISTINCT " in the shared expense SELECT with a MIN on ExpenseDate, and
            /// ANDs any _Where with the current-file filter. Returns DateTime.MinValue when no
            /// expense matches.
            /// </summary>
            public static DateTime First(string _Where)
            {
                DateTime Result = DateTime.MinValue;

                object Obj = DB.Command.ExeScalar(Sql.Expression.Expenses.Command.Select.ToString().Replace("DISTINCT ", "MIN([EXPENSES].[ExpenseDate]), "),
                    Sql.Expression.Expenses.Command.From.ToString(), 
                    (_Where != "" ? _Where + " AND " : "") + "[EXPENSES].[Id_File]=" + AppData.Id_File.ToString(), "");

                if (Obj != null && Obj != DBNull.Value) Result = Convert.ToDateTime(Obj);

                return Result;
            }


            public static DateTime Last()
            {
                return Last("");
            }


            /// <summary>
            /// Same as First, but with MAX. Returns DateTime.MinValue when no expense matches.
            /// </summary>
            public static DateTime Last(string _Where)
            {
                DateTime Result = DateTime.MinValue;

                object Obj = DB.Command.ExeScalar(Sql.Expression.Expenses.Command.Select.ToString().Replace("DISTINCT ", "MAX([EXPENSES].[ExpenseDate]), "),
                    Sql.Expression.Expenses.Command.From.ToString(),
                    (_Where != "" ? _Where + " AND " : "") + "[EXPENSES].[Id_File]=" + AppData.Id_File.ToString(), "");

                if (Obj != null && Obj != DBNull.Value) Result = Convert.ToDateTime(Obj);

                return Result;
            }


        }

        /// <summary>
        /// Totals for a single expense. These are the counterparts of Adjustement.Calc, built from
        /// the expense SQL expressions.
        /// </summary>
        public class Calc
        {

            public class  Payment
            {

                /// <summary>
                /// Total of the payments recorded against the expense. A DBNull result becomes 0.
                /// </summary>
                public static decimal TotalTTC(int _ExpenseId)
                {
                    decimal Result = 0;

                    string SQl = "SELECT " + Sql.Expression.Expenses.Payment.TotalTTC.ToString() +
                        " FROM [EXPENSES] WHERE [Id]=" + _ExpenseId.ToString();
                    
                    object Obj = DataBaseLib.DB.Command.ExeScalar(SQl);
                    if (Obj != DBNull.Value) Result = Convert.ToDecimal(Obj);

                    return Result;
                }
            }

            public class ToPay
            {
                public static decimal TotalTTC(int _ExpenseId)
                {
                    return TotalTTC(_ExpenseId, false);
                }

                /// <summary>
                /// Total minus paid. For example, 90 due with 40 paid leaves 50. With _ZeroBase, an
                /// overpaid expense gives 0 instead of a negative value.
                /// </summary>
                public static decimal TotalTTC(int _ExpenseId, bool _ZeroBase)
                {
                    decimal Result = Calc.TotalTTC(_ExpenseId) - Calc.Payment.TotalTTC(_ExpenseId);
                    if (_ZeroBase && Result < 0) Result = 0;

                    return Result;
                }
            }

            /// <summary>
            /// Total of the expense from the shared expression. A DBNull result becomes 0.
            /// </summary>
            public static decimal TotalTTC(int _ExpenseId)
            {
                decimal Result = 0;

                string SQl = "SELECT " + Sql.Expression.Expenses.TotalTTC.ToString() +
                    " FROM [EXPENSES] WHERE [Id]=" + _ExpenseId.ToString();

                object Obj = DataBaseLib.DB.Command.ExeScalar(SQl);
                if (Obj != DBNull.Value) Result = Convert.ToDecimal(Obj);

                return Result;
            }

        }


    }
}
