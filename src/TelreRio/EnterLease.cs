/*
 * Edits one lease row in a dialog, either an existing one or a new row it creates itself.
 * Enter_Load creates and fills a defaulted LEASE row when no id was given, then loads the
 * controls, points every child list at the lease id, computes totals and sets which controls are
 * enabled. ControlsState runs again on each change through Ed_TextChanged. It locks fields as the
 * lease gains inventories, rent calls or revaluations, or gets closed. Query_Enter, Add and
 * Loading are the shared state: OK saves and posts the row, and closing any other way deletes a
 * row that was created on load.
 */
using TelreRio.Components;
using TelreRio.Components.DocGen;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using static DataBaseLib.DB;
using GfxLib;
using GfxLib.Controls;
using MiscCtrl;
using SmartTabsControls;
using static TelreRio.Components.DocGen.AlarmEmails;
using Properties = TelreRio.Components.DocGen.Properties;

namespace TelreRio
{
    public partial class EnterLease : Form
    {
        /// <summary>
        /// Controls created by InitializeComponent and scaled in the constructor; the handlers
        /// below read them and switch their Enabled, ReadOnly and Visible states.
        /// </summary>
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private SmartTabsControls.TabsPanels TabsPanelsCtrl;
        private SmartTabsControls.PageTab main;
        private SmartTabsControls.PageTab customfield;
        private SmartTabsControls.PageTab documents;
        private System.Windows.Forms.GroupBox GroupBox_Revaluation;
        private SmartTabsControls.PageTab advanced;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Ed_AdvancedComment;
        private System.Windows.Forms.GroupBox GroupBox_DepositOfGuarantee;
        private MiscCtrl.TextBox_Email Ed_Contact_Email2;
        private TelreRio.Components.LeaseTypeCtrl LeaseType;
        private MiscCtrl.NumericTextBox Ed_DepositOfGuaranteeAmount;
        private System.Windows.Forms.Label label11;
        private MiscCtrl.NumComboBox DepositOfGuaranteeMonth;
        private SmartTabsControls.PageTab guarantee;
        private System.Windows.Forms.GroupBox GroupBox_Maintenance;
        private System.Windows.Forms.GroupBox GroupBox_Insurance;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Ed_InsuranceReference;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox Ed_MaintenanceReference3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Ed_MaintenanceTitle3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Ed_MaintenanceReference2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox Ed_MaintenanceTitle2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Ed_MaintenanceReference1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Ed_MaintenanceTitle1;
        private System.Windows.Forms.CheckBox Check_RevaluationAutomatic;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox Ed_GuaranteeComment;
        private TelreRio.Components.GuaranteeListCtrl GuaranteeListCtrl;
        private System.Windows.Forms.GroupBox GroupBox_Lease;
        private System.Windows.Forms.TextBox Ed_Code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox Check_Revaluation;
        private GlassCtrl.GlassBtn Btn_Index_DownLoad;
        private TelreRio.Components.IndexQuarter IndexQuarter_Revaluation;
        private MiscCtrl.LabelPlus labelPlus9;
        private MiscCtrl.LabelPlus Lab_LastRevaluation;
        private MiscCtrl.LabelPlus labelPlus11;
        private MiscCtrl.LabelPlus labelPlus12;
        private MiscCtrl.LabelPlus Lab_NextRevaluation;
        private MiscCtrl.LabelPlus Lab_IndexRevaluation;
        private GlassCtrl.GlassBtn Btn_RevaluationJournal;
        private GlassCtrl.GlassBtn Btn_Revaluation;
        private System.Windows.Forms.GroupBox GroupBox_Guarantee;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private TelreRio.Components.TenantCtrl TenantCtrl;
        private TelreRio.Components.PropertyCtrl PropertyCtrl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Ed_Comment;
        private SmartTabsControls.PageTab rent;
        private SmartTabsControls.PageTab expenses;
        private System.Windows.Forms.GroupBox groupBox6;
        private TelreRio.Components.RentListCtrl RentCallListCtrl;
        private System.Windows.Forms.GroupBox groupBox9;
        private TelreRio.Components.ExpensesAdjustementListCtrl ExpensesAdjustementListCtrl;
        private MiscCtrl.ModDateTimePicker DateTime_Contract_Date;
        private MiscCtrl.ModDateTimePicker DateTime_FirstRent_Date;
        private MiscCtrl.ModDateTimePicker DateTime_MaintenanceDate3;
        private MiscCtrl.ModDateTimePicker DateTime_MaintenanceDate2;
        private MiscCtrl.ModDateTimePicker DateTime_MaintenanceDate1;
        private MiscCtrl.ModDateTimePicker DateTime_InsuranceTermDate;
        private MiscCtrl.ModDateTimePicker DateTime_RevaluationDate;
        private GlassCtrl.GlassPanel Pan_Close;
        private TelreRio.Components.LeaseInfosCtrl LeaseInfosCtrl;
        private System.Windows.Forms.GroupBox groupBox2;
        private MiscCtrl.SimpleImage Img_Lock;
        private GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.ModDateTimePicker DateTime_End_Date;
        private MiscCtrl.ModDateTimePicker DateTime_Departure_Date;
        private System.Windows.Forms.GroupBox groupBox1;
        private GlassCtrl.GlassBtn Btn_Inventory_Entry;
        private GlassCtrl.GlassBtn Btn_Inventory_Exit;
        private GlassCtrl.GlassBtn Btn_Contact;
        private System.Windows.Forms.GroupBox GroupBox_RentDetail;
        private System.Windows.Forms.TableLayoutPanel Table_Total;
        private MiscCtrl.LabelPlus Lab_TotalTTC;
        private MiscCtrl.LabelPlus Lab_RentSubsidyAmount;
        private MiscCtrl.LabelPlus Lab_TotalHT;
        private MiscCtrl.LabelPlus Lab_TTC_Total;
        private MiscCtrl.LabelPlus Lab_HT_Total;
        private MiscCtrl.LabelPlus labelPlus5;
        private MiscCtrl.LabelPlus labelPlus2;
        private MiscCtrl.LabelPlus labelPlus4;
        private MiscCtrl.LabelPlus Lab_TotalRemise;
        private MiscCtrl.LabelPlus Lab_TotalTVA;
        private System.Windows.Forms.NumericUpDown Ed_RentCallDueDelayDays;
        private System.Windows.Forms.Label label8;
        private GlassCtrl.GlassPanel Pan_RentDetailList;
        private MiscCtrl.ImageBtn Btn_Detail_LineUp;
        private MiscCtrl.ImageBtn Btn_Detail_LineDown;
        private MiscCtrl.ImageBtn Btn_Detail_Delete;
        private MiscCtrl.ImageBtn Btn_Detail_Edit;
        private MiscCtrl.ImageBtn Btn_Detail_Add;
        private System.Windows.Forms.NumericUpDown Ed_RentCallDay;
        private System.Windows.Forms.Label label3;
        private MiscCtrl.NumericTextBox Ed_RentSubsidyAmount;
        private TelreRio.Components.RentFrequency RentFrequency;
        private TelreRio.Components.RentDetailListCtrl RentDetailListCtrl;
        private System.Windows.Forms.Label label2;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassPanel Pan_GuaranteeList;
        private MiscCtrl.ImageBtn Btn_Guarantee_Delete;
        private MiscCtrl.ImageBtn Btn_Guarantee_Edit;
        private MiscCtrl.ImageBtn Btn_Guarantee_Add;
        private MiscCtrl.ImageBtn Btn_Print;
        private MiscCtrl.ModSplitter modSplitter1;
        private MiscCtrl.ModSplitter modSplitter2;
        private System.Windows.Forms.Panel panel1;
        private SmartTabsControls.PageTab account;
        private System.Windows.Forms.GroupBox GroupBox_MaillingAddress;
        private MiscCtrl.TextBox_Fax Ed_Fax;
        private MiscCtrl.TextBox_Phone Ed_Phone1;
        private MiscCtrl.TextBox_Email Ed_Email1;
        private MiscCtrl.TextBox_Phone Ed_Phone2;
        private System.Windows.Forms.RadioButton Check_OtherMaillingAddress;
        private System.Windows.Forms.RadioButton Check_PropertyMaillingAddress;
        private System.Windows.Forms.RadioButton Check_TenantMaillingAddress;
        private MiscCtrl.DataComboBox Cb_MailingAddress_City;
        private MiscCtrl.DataComboBox Cb_MailingAddress_Country;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ed_MailingAddress_Address2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Ed_MailingAddress_Address1;
        private System.Windows.Forms.TextBox Ed_MailingAddress_PostCode;
        private MiscCtrl.DataComboBox Cb_MailingAddress_Civility;
        private System.Windows.Forms.TextBox Ed_MailingAddress_ForeName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Ed_MailingAddress_Name;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Ed_MailingAddress_CompanyName;
        private System.Windows.Forms.Label label12;
        private MiscCtrl.LabelPlus labelPlus3;
        private MiscCtrl.LabelPlus labelPlus1;
        private System.Windows.Forms.Panel Pan_OtherMaillingAddress;
        private System.Windows.Forms.GroupBox groupBox4;
        private TelreRio.Components.RentToCallListCtrl RentToCallListCtrl;
        private System.Windows.Forms.GroupBox groupBox8;
        private TelreRio.Components.ExpensesListCtrl ExpenseListCtrl;
        private System.Windows.Forms.GroupBox GroupBox_Account;
        private TelreRio.Components.AccountListCtrl AccountListCtrl;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentCall;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentToCall;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Expenses;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_ExpensesAdjustement;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Payment;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_PaymentCertificate;
        private MiscCtrl.PadShadowCtrl Pan_AdjustementInfo;
        private MiscCtrl.NumComboBox cb_Revaluation_AlarmDays;
        private System.Windows.Forms.CheckBox Check_Revaluation_Alarm;
        private TelreRio.Components.RentRevaluationChartCtrl RentRevaluationChartCtrl;
        private GlassCtrl.GlassSeparator glassSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Contract;
        private GlassCtrl.GlassBtn Btn_Contract_Data;
        private TelreRio.Components.LeaseTypeOfUseCtrl LeaseTypeOfUseCtrl;
        private MiscCtrl.LabelPlus labelPlus6;
        private MiscCtrl.DurationComboBox LeaseDuration;
        private System.Windows.Forms.GroupBox groupBox3;
        private SmartTabsControls.TabsCtrl Tabs_Account;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account_All;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account_Rent;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account_Expense;
        private TelreRio.Components.ComboBoxIndexTypeCtrl ComboBoxIndexTypeCtrl;
        private MiscCtrl.GedTabsCtrl GedTabsCtrl;

        int Id_Property = -1;
        /// <summary>
        /// True only when Enter_Load created the LEASE row itself. It decides whether defaults are
        /// written, whether printing is hidden, whether the code counter advances on OK, and
        /// whether the row is deleted when the form closes without OK.
        /// </summary>
        private bool Add = false;
        private string ImgFileName = string.Empty;
        /// <summary>
        /// Dataset over the single LEASE row whose Id is Id_Lease. It is opened in Enter_Load,
        /// posted there for a new row and again on OK, and disposed in Enter_FormClosing.
        /// </summary>
        private QueryDataSet Query_Enter = new QueryDataSet();

        /// <summary>
        /// Stays true until Enter_Load has wired every child control. While it is true,
        /// ControlsState only sets the OK, close and mailing-address controls and skips the
        /// inventory, lock and revaluation queries.
        /// </summary>
        private bool Loading = true;

        /// <summary>
        /// Container passed with Controls to the screen scale setter in the constructor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls first, because the scale factor can only be applied to controls that
        /// already exist.
        /// </summary>
        public EnterLease()
        {
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        /// <summary>
        /// Set by the caller before the form is shown; -1 asks Enter_Load to create a new lease.
        /// After loading it holds the real id, including the one just created.
        /// </summary>
        public int Id_Lease = -1;

        /// <summary>
        /// Runs the load in a fixed order: prepare the tax display, get or create the row, write
        /// defaults for a new row, LoadData, bind the child controls, total, clear Loading, then
        /// set control states. Each later step relies on the row being posted and on Id_Lease being
        /// final.
        /// </summary>
        private void Enter_Load(object sender, EventArgs e)
        {
            // Without TVA the rent detail list keeps only four columns. The third row (index 2) of
            // the totals table is collapsed to zero height, and the " HT" and " TTC" suffixes are
            // removed from the total labels.
            if (!Setting.TVAEnabled())
            {
                RentDetailListCtrl.VisibleColumns = new string[] { "Title", "CategoryStr", "Quantity", "TTC" };
                Table_Total.RowStyles[2] = new RowStyle(SizeType.Absolute, 0);
                Lab_HT_Total.Text = Lab_HT_Total.Text.Replace(" HT", "");
                Lab_TTC_Total.Text = Lab_TTC_Total.Text.Replace(" TTC", "");
            }
            Ed_RentSubsidyAmount.Symbol = Culture.CurrencySymbolString;
            // No id was given, so an empty LEASE record is created first and its id is adopted.
            // From here on the form behaves as if it had been opened on that row.
            if (Id_Lease == -1)
            {
                Add = true;
                Id_Lease = Tools.AddNewEmptyRecord("LEASE");
            }

            // The id is an int, so the concatenated SQL only ever carries a number. The query
            // returns the single row for this lease.
            Query_Enter.Sql.Lines.Add("SELECT * FROM [LEASE] WHERE [LEASE].[Id]=" + Id_Lease.ToString());
            Query_Enter.Open();

            // Defaults for a brand-new lease. End_Date is three years after today to match
            // LeaseDurationYear 3, and the revaluation quarter and year come from today's date.
            // For example, a lease created in May gets the quarter that GetQuarter returns for
            // May, together with the current year.
            if (Add)
            {
                Query_Enter.SetField("Id_File", AppData.Id_File.ToString());
                Query_Enter.SetField("Id_Property", -1);
                Query_Enter.SetField("Id_Tenant", -1);
                Query_Enter.SetField("Img", null);
                Query_Enter.SetField("Add_Date", DateTime.Now);
                Query_Enter.SetField("Mod_Date", DateTime.Now);
                Query_Enter.SetField("LeaseType", Lease.Type.Item.House);
                Query_Enter.SetField("LeaseDurationYear", 3);
                Query_Enter.SetField("LeaseDuration", 3);
                Query_Enter.SetField("LeaseDurationType", 5);
                Query_Enter.SetField("FirstRentDate", DateTime.Now);
                Query_Enter.SetField("RentCallDay", 5);
                Query_Enter.SetField("RentCallDueDelayDays", 8);
                Query_Enter.SetField("Contract_Date", DateTime.Now);
                Query_Enter.SetField("End_Date", DateTime.Now.AddYears(3));
                Query_Enter.SetField("RentFrequency", Rent.Frequency.Type.Item.Monthly);
                Query_Enter.SetField("TypeOfUse", Lease.TypeOfUse.Item.Residential);
                Query_Enter.SetField("RentSubsidyAmount", 0);

                Query_Enter.SetField("DepositOfGuaranteeMonth", 1);
                Query_Enter.SetField("DepositOfGuaranteeAmount", 0);
                Query_Enter.SetField("InsuranceTermDate", DateTime.Now);
                Query_Enter.SetField("Revaluation", true);
                Query_Enter.SetField("RevaluationDate", DateTime.Now);
                Query_Enter.SetField("RevaluationQuarter", DatesTimes.GetQuarter(DateTime.Now));
                Query_Enter.SetField("RevaluationYear", DateTime.Now.Year);
                Query_Enter.SetField("RevaluationAutomatic", false);
                Query_Enter.SetField("RevaluationAlarm", true);
                Query_Enter.SetField("RevaluationAlarmDays", 30);
                Query_Enter.SetField("RevaluationIndexType", Convert.ToInt32(Index.Type.Item.IRL));

                // Takes the current counter string without advancing it. The counter only moves in
                // Btn_Ok_Click, so a new lease that is abandoned does not use up a code.
                Query_Enter.SetField("Code", DataBaseLib.CodeCounter.CurrentString(Lease.ToString()));
                Query_Enter.SetField("FirstRentProportionally", true);

                Query_Enter.SetField("Closed", false);
                // Open leases carry no close or departure date, so DBNull is stored rather than a
                // date.
                Query_Enter.SetField("CloseDate", DBNull.Value);
                Query_Enter.SetField("DepartureDate", DBNull.Value);

                Query_Enter.SetField("MailingAddress", 1);

                Query_Enter.SetField("Contract_NumberOfCopies", 2);
                Query_Enter.SetField("Contract_City", "");

                Query_Enter.SetField("Contract_TenseArea_AnnualEvolutionControl", 0);

                Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease", 0);
                Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_BasicRentAmount", 0);
                Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount", 0);
                Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement", 0);
                Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount", 0);
                Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount", 0);
                Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_Comment", 0);

                Query_Enter.SetField("Contract_OwnerInsuranceForTenant", 0);
                Query_Enter.SetField("Contract_OwnerInsuranceForTenant_Annual_Amount", 0);

                Query_Enter.SetField("Contract_ExpensesSharingParticipation", 0);
                Query_Enter.SetField("Contract_ExpensesSharingParticipation_AmountLeft", 0);
                Query_Enter.SetField("Contract_ExpensesSharingParticipation_DurationLeft", 1);
                Query_Enter.SetField("Contract_ExpensesSharingParticipation_MonthlyAmount", 0);

                Query_Enter.SetField("Contract_OwnerWork_Improvement_Decency", 0);
                Query_Enter.SetField("Contract_OwnerWork_Improvement_Decency_Amount", 0);
                Query_Enter.SetField("Contract_OwnerWork_Improvement", 0);
                Query_Enter.SetField("Contract_OwnerWork_Improvement_Amount", 0);

                Query_Enter.SetField("Contract_OwnerPlannedWork", 0);
                Query_Enter.SetField("Contract_OwnerPlannedWorkRentIncreaseAmount", 0);

                Query_Enter.SetField("Contract_TenantPlannedWork", 0);
                Query_Enter.SetField("Contract_TenantPlannedWorkRentDecreaseAmount", 0);
                Query_Enter.SetField("Contract_TenantPlannedWorkRentDecreaseDuration", 1);

                Query_Enter.SetField("Contract_RentUndervalued", 0);
                Query_Enter.SetField("Contract_RentUndervalued_RevaluationAmount", 0);

                // Posting writes the defaults before the default contract model is attached to
                // this id and before LoadData reads the row back into the controls.
                Query_Enter.Post();

                Lease.Contract.Model.Default.Set(Id_Lease);
            }

            // LoadData fills the controls from the row; the child controls are then bound to the
            // same lease id.
            LoadData();

            // The document tabs are scoped by the lease tag, the current file and this lease.
            // After the refresh, SelectNoEmptyTab is called to pick the tab that is shown first.
            GedTabsCtrl.DataTag = Lease.Tag();
            GedTabsCtrl.Id_File = AppData.Id_File;
            GedTabsCtrl.Id_Ref = Id_Lease;
            GedTabsCtrl.RefreshData();
            GedTabsCtrl.SelectNoEmptyTab();
            CustomFieldsPanel.DataTag = Lease.ToString();

            GuaranteeListCtrl.RefId = Id_Lease;
            RentRevaluationChartCtrl.LeaseId = Id_Lease;
            RentCallListCtrl.LeaseId = Id_Lease;
            RentToCallListCtrl.LeaseId = Id_Lease;
            ExpenseListCtrl.LeaseId = Id_Lease;
            ExpensesAdjustementListCtrl.LeaseId = Id_Lease;
            AccountListCtrl.LeaseId = Id_Lease;
            
            // The group box caption is used as a format string; a {0} placeholder in it receives
            // today's short date. A caption without a placeholder comes out unchanged.
            GroupBox_Account.Text = string.Format(GroupBox_Account.Text, DateTime.Now.ToShortDateString());
            
            // The rent detail list is bound and refreshed before TotalCalc, so the totals are
            // computed from the rows that were just loaded.
            RentDetailListCtrl.RefId = Id_Lease;
            RentDetailListCtrl.RefreshList(-1);
            LeaseInfosCtrl.Id = Id_Lease;
            LeaseInfosCtrl.RefreshAmount();
            PropertyCtrl.LeaseId = Id_Lease;
            TotalCalc();

            // A lease that has not been confirmed yet cannot be printed, so the print button is
            // hidden.
            if (Add)
            {
                Btn_Print.Visible = false;
            }

            // Cleared before RefreshRevaluationData and ControlsState so that ControlsState takes
            // its full branch with all child controls already bound.
            Loading = false;            //Fin du chargement

            RefreshRevaluationData();
            ControlsState();
        }

        /// <summary>
        /// Puts the cursor in the code field every time the form is activated, not only the first
        /// time.
        /// </summary>
        private void Enter_Activated(object sender, EventArgs e)
        {
            Ed_Code.Focus();
        }

        /// <summary>
        /// When the form closes by any route other than OK (the cancel button, the window close
        /// box, code), a lease created in Enter_Load is deleted, so no half-entered row is left
        /// behind. The dataset is disposed on every close.
        /// </summary>
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && Add)
            {
                Lease.Delete(Id_Lease);
            }
            Query_Enter.Dispose();
        }

        /// <summary>
        /// Cancel is refused while the lease has no tenant linked. The warning is shown and
        /// DialogResult is left unset, so the form stays open.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (Lease.Count.Tenant(Id_Lease) == 0)
                MessageBox.Show("Vous devez obligatoirement sélectionner un ou plusieurs locataire(s).", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Confirms the edit. SaveData copies the controls into Query_Enter, Post writes the row,
        /// and a new lease then advances the code counter it took its code from.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            SaveData();

            Query_Enter.Post();

            if (Add)
            {
                // Runs only for a lease created by this form, so that the next new lease is
                // offered the following code.
                DataBaseLib.CodeCounter.IncInDataBase(Lease.ToString());
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Recomputes which controls are enabled, read-only or visible from the current tenants,
        /// property, rent rows, inventories, rent calls, revaluations and closed status. It is
        /// called at the end of loading and on every change through Ed_TextChanged.
        /// </summary>
        private void ControlsState()
        {
            // OK needs at least one tenant, a chosen property and at least one rent detail row.
            // For example, with 2 tenants, property id 7 and 0 rows, OK stays disabled.
            if (TenantCtrl.Count == 0 || PropertyCtrl.Id == -1 || RentDetailListCtrl.RowCount == 0) Btn_Ok.Enabled = false;
            else Btn_Ok.Enabled = true;

            if (!Loading)
            {
                bool Done = false;
                // The entry inventory can only be opened once a tenant and a property are set.
                if (TenantCtrl.Count > 0 && PropertyCtrl.Id != -1)
                {
                    Btn_Inventory_Entry.Enabled = true;
                    int IdEntry = Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Entry);
                    // Done holds whether the entry inventory is locked, that is validated. It is
                    // computed before the id is checked, so the lookup result is passed on even
                    // when it is -1.
                    Done = Inventory.IsLocked(IdEntry);
                    // An existing entry inventory shows a locked or unlocked image with its
                    // validation or last-change date. Its existence also makes the property
                    // read-only, since the inventory belongs to that property.
                    if (IdEntry != -1)
                    {
                        Btn_Inventory_Entry.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images." + (Done ? "InventoryLocked_30" : "InventoryUnLocked_30") + ".png");
                        if (Done) Btn_Inventory_Entry.SubText = " Validé le " + Inventory.Date.Get(IdEntry).ToShortDateString();
                        else Btn_Inventory_Entry.SubText = " Modifié le " + Inventory.GetModDate(IdEntry).ToShortDateString();
                        PropertyCtrl.ReadOnly = true;
                    }
                    else
                    {
                        Btn_Inventory_Entry.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
                    }
                }
                else
                {
                    Btn_Inventory_Entry.Enabled = false;
                    Btn_Inventory_Entry.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
                }

                bool Done2 = false;
                // The exit inventory is reachable only after the entry inventory is locked. Done
                // stays false when tenant or property is missing, so the exit button is disabled
                // in that case too.
                if (Done && TenantCtrl.Count > 0 && PropertyCtrl.Id != -1)
                {
                    Btn_Inventory_Exit.Enabled = true;
                    int IdExit = Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Exit);
                    Done2 = Inventory.IsLocked(IdExit);
                    if (IdExit != -1)
                    {
                        Btn_Inventory_Exit.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images." + (Done2 ? "InventoryLocked_30" : "InventoryUnLocked_30") + ".png");
                        if (Done2) Btn_Inventory_Exit.SubText = " Validé le " + Inventory.Date.Get(IdExit).ToShortDateString();
                        else Btn_Inventory_Exit.SubText = " Modifié le " + Inventory.GetModDate(IdExit).ToShortDateString();
                    }
                    else
                    {
                        Btn_Inventory_Exit.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
                    }
                }
                else
                {
                    Btn_Inventory_Exit.Enabled = false;
                    Btn_Inventory_Exit.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
                }



                // Once the lease has a rent call or a revaluation, or has been closed, the
                // contract terms that those records depend on become read-only. The code field
                // stays editable only when its Tag is the string "force".
                if (Lease.Count.RentCall(Id_Lease) > 0 || Rent.Revaluation.Count(Id_Lease) > 0 || (Lease.IsClosed(Id_Lease)))
                {
                    PropertyCtrl.ReadOnly = true;
                    LeaseDuration.ReadOnly = true;
                    LeaseTypeOfUseCtrl.ReadOnly = true;
                    LeaseType.ReadOnly = true;
                    DateTime_Contract_Date.ReadOnly = true;
                    DateTime_FirstRent_Date.ReadOnly = true;
                    if (Ed_Code.Tag == null || (Ed_Code.Tag != null && Ed_Code.Tag.ToString() != "force")) Ed_Code.ReadOnly = true;
                }

                // The revaluation settings group follows the revaluation check box.
                GroupBox_Revaluation.Enabled = Check_Revaluation.Checked;
                // Once a revaluation exists, the index, date and quarter settings are frozen so
                // they stay consistent with it, and the revaluation journal becomes available.
                // Without one, the journal button stays disabled because there is nothing to show.
                if (Rent.Revaluation.Count(Id_Lease) > 0)
                {
                    Check_Revaluation.Enabled = false;
                    DateTime_RevaluationDate.ReadOnly = true;
                    IndexQuarter_Revaluation.ReadOnly = true;
                    Btn_RevaluationJournal.Enabled = true;
                    ComboBoxIndexTypeCtrl.ReadOnly = true;
                }
                else
                {
                    Check_Revaluation.Enabled = true;
                    DateTime_RevaluationDate.ReadOnly = false;
                    IndexQuarter_Revaluation.ReadOnly = false;
                    Btn_RevaluationJournal.Enabled = false;
                    ComboBoxIndexTypeCtrl.ReadOnly = false;
                }
                // The alarm days box follows the alarm check box only while revaluation is on.
                // Otherwise its previous enabled state is kept.
                if (Check_Revaluation.Checked)
                {
                    cb_Revaluation_AlarmDays.Enabled = Check_Revaluation_Alarm.Checked;
                }
                // Only one revaluation is allowed per calendar quarter. If the last revaluation
                // date falls in the current year and quarter, for example February when it is now
                // March of the same year, the button is disabled. A last date in December of the
                // previous year leaves it enabled.
                DateTime dt = Rent.Revaluation.GetLastDate(Id_Lease, Convert.ToDateTime(DateTime_RevaluationDate.Value));
                if (dt.Year == DateTime.Now.Year && (int)DatesTimes.GetQuarter(dt) == (int)DatesTimes.GetQuarter(DateTime.Now))
                    Btn_Revaluation.Enabled = false;
                else
                    Btn_Revaluation.Enabled = true;
            }


            if (Add) Btn_Close.Enabled = false;
            // An open lease shows the close button and the end date, and can be closed once a
            // tenant and a property are set. A closed lease is locked through ClosedControlsState,
            // shows the lock image and the departure date, and disables any inventory button that
            // has no inventory record.
            if (!Lease.IsClosed(Id_Lease))
            {
                Img_Lock.Visible = false;
                Btn_Close.Visible = true;
                if (TenantCtrl.Count > 0 && PropertyCtrl.Id != -1)
                {
                    Btn_Close.Enabled = true;
                }
                else
                {
                    Btn_Close.Enabled = false;
                }
                DateTime_End_Date.Visible = true;
                DateTime_Departure_Date.Visible = false;
            }
            else
            {
                ClosedControlsState();
                Btn_Close.Visible = false;
                Img_Lock.Visible = true;
                DateTime_End_Date.Visible = false;
                DateTime_Departure_Date.Visible = true;
                if (Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Exit) == -1) Btn_Inventory_Exit.Enabled = false;
                if (Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Entry) == -1) Btn_Inventory_Entry.Enabled = false;
            }
            // The custom mailing address fields can be edited only when the "other address" option
            // is selected.
            if (Check_OtherMaillingAddress.Checked) Pan_OtherMaillingAddress.Enabled = true;
            else Pan_OtherMaillingAddress.Enabled = false;

        }

        /// <summary>
        /// Checks the closure itself and does nothing for an open lease. For a closed lease it only
        /// sets controls read-only, disabled or hidden, never back. It covers contract terms, rent
        /// settings, mailing address, insurance, maintenance, revaluation, guarantees, every child
        /// list, custom fields and documents.
        /// </summary>
        private void ClosedControlsState()
        {
            if (Lease.IsClosed(Id_Lease))
            {
                PropertyCtrl.ReadOnly = true;
                TenantCtrl.ReadOnly = true;
                // Besides being read-only, the tenant control stops offering its main tenant
                // option.
                TenantCtrl.MainTenantActive = false;
                LeaseDuration.ReadOnly = true;
                LeaseType.ReadOnly = true;
                LeaseTypeOfUseCtrl.ReadOnly = true;
                DateTime_Contract_Date.ReadOnly = true;
                DateTime_FirstRent_Date.ReadOnly = true;
                RentFrequency.ReadOnly = true;
                Ed_RentCallDay.ReadOnly = true;
                Ed_RentSubsidyAmount.ReadOnly = true;
                Ed_RentCallDueDelayDays.ReadOnly = true;
                // The rent detail list gets a fixed height of 140, loses double-click editing and
                // its context menu, and its button panel is hidden, so no rent line can be
                // changed.
                RentDetailListCtrl.Height = 140;
                RentDetailListCtrl.DoubleClickEdit = false;
                RentDetailListCtrl.ShowContextMenuStrip = false;
                Pan_RentDetailList.Visible = false;
                // The same "force" Tag exception as in ControlsState keeps the code editable on
                // request.
                if (Ed_Code.Tag == null || (Ed_Code.Tag != null && Ed_Code.Tag.ToString() != "force")) Ed_Code.ReadOnly = true;

                Check_TenantMaillingAddress.Enabled = false;
                Check_PropertyMaillingAddress.Enabled = false;
                Check_OtherMaillingAddress.Enabled = false;
                Ed_MailingAddress_CompanyName.ReadOnly = true;
                Cb_MailingAddress_Civility.ReadOnly = true;
                Ed_MailingAddress_Name.ReadOnly = true;
                Ed_MailingAddress_ForeName.ReadOnly = true;
                Ed_MailingAddress_Address1.ReadOnly = true;
                Ed_MailingAddress_Address2.ReadOnly = true;
                Ed_MailingAddress_PostCode.ReadOnly = true;
                Cb_MailingAddress_City.ReadOnly = true;
                Cb_MailingAddress_Country.ReadOnly = true;


                DateTime_InsuranceTermDate.ReadOnly = true;
                Ed_InsuranceReference.ReadOnly = true;
                DepositOfGuaranteeMonth.ReadOnly = true;
                Ed_DepositOfGuaranteeAmount.ReadOnly = true;
                DateTime_MaintenanceDate1.ReadOnly = true;
                Ed_MaintenanceTitle1.ReadOnly = true;
                Ed_MaintenanceReference1.ReadOnly = true;
                DateTime_MaintenanceDate2.ReadOnly = true;
                Ed_MaintenanceTitle2.ReadOnly = true;
                Ed_MaintenanceReference2.ReadOnly = true;
                DateTime_MaintenanceDate3.ReadOnly = true;
                Ed_MaintenanceTitle3.ReadOnly = true;
                Ed_MaintenanceReference3.ReadOnly = true;

                Check_Revaluation.Enabled = false;
                DateTime_RevaluationDate.ReadOnly = true;
                IndexQuarter_Revaluation.ReadOnly = true;
                Check_Revaluation_Alarm.Enabled = false;
                cb_Revaluation_AlarmDays.ReadOnly = true;
                Btn_Revaluation.Enabled = false;
                ComboBoxIndexTypeCtrl.ReadOnly = true;
                Ed_Comment.ReadOnly = true;

                // Guarantees and every list of rent calls, rents to call, expenses and adjustments
                // keep showing their rows but can no longer be edited from here.
                GuaranteeListCtrl.DoubleClickEdit = false;
                GuaranteeListCtrl.ShowContextMenuStrip = false;
                Pan_GuaranteeList.Visible = false;
                Ed_GuaranteeComment.ReadOnly = true;

                RentCallListCtrl.DoubleClickEdit = false;
                RentCallListCtrl.ShowContextMenuStrip = false;
                RentToCallListCtrl.DoubleClickEdit = false;
                RentToCallListCtrl.ShowContextMenuStrip = false;
                ExpenseListCtrl.DoubleClickEdit = false;
                ExpenseListCtrl.ShowContextMenuStrip = false;
                ExpensesAdjustementListCtrl.DoubleClickEdit = false;
                ExpensesAdjustementListCtrl.ShowContextMenuStrip = false;
                CustomFieldsPanel.ReadOnly = true;
                GedTabsCtrl.ReadOnly = true;
            }
        }
        
        /// <summary>
        /// Shared change handler. It refreshes the control states first and then recomputes the
        /// totals, so OK and the other buttons follow each edit.
        /// </summary>
        private void Ed_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
            TotalCalc();
        }
    }
}
