/*
 * Edits the contract clauses of one lease row and manages that lease's list of contract annexes.
 * On load, Enter_Load builds and opens a single-row query on the LEASE table for LeaseId, and
 * LoadData copies each selected column into its control. It then points the annex list control at
 * the same lease. On OK, SaveData writes every control back into the same columns, and the row is
 * posted before the dialog closes with OK. Cancel closes with Cancel and nothing is written.
 * LeaseId must be set before the form loads, because the query and the annex list both read it
 * there.
 */
using DataBaseLib;
using static DataBaseLib.DB;
using System;
using System.Windows.Forms;

namespace TelreRio
{
  public partial class EnterContractData : Form
  {
    // CONTROLS
    private System.Windows.Forms.ToolTip ToolTip_Std;
    public MiscCtrl.DataComboBox Cb_Contract_City;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    public MiscCtrl.NumComboBox CbNum_Contract_NumberOfCopies;
    public MiscCtrl.ModDateTimePicker DateTime_Contract_Date;
    private SmartTabsControls.TabsPanels TabsPanelsCtrl;
    private SmartTabsControls.PageTab sharedcosts;
    private SmartTabsControls.PageTab PlannedWork;
    private SmartTabsControls.PageTab SpecialConditions;
    private SmartTabsControls.PageTab AnnexList;
    private System.Windows.Forms.TextBox Ed_Contract_SpecialConditions;
    private System.Windows.Forms.GroupBox GroupBox_DepositOfGuarantee;
    private System.Windows.Forms.GroupBox groupBox1;
    private MiscCtrl.EmptyCtrl emptyCtrl6;
    private MiscCtrl.CheckedGroupBox Check_Contract_TenantPlannedWork;
    private System.Windows.Forms.TextBox Ed_Contract_TenantPlannedWorkDetail;
    private System.Windows.Forms.TextBox Ed_Contract_TenantPlannedWorkMethods;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label54;
    private MiscCtrl.CheckedGroupBox Check_Contract_OwnerPlannedWork;
    private System.Windows.Forms.TextBox Ed_Contract_OwnerPlannedWorkTimeLimit;
    private MiscCtrl.NumericTextBox Ed_Contract_OwnerPlannedWorkRentIncreaseAmount;
    private System.Windows.Forms.TextBox Ed_Contract_OwnerPlannedWorkMethods;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox Ed_Contract_OwnerPlannedWorkDetail;
    private System.Windows.Forms.TextBox Ed_Contract_TenantPlannedWorkDeparture;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox Ed_Contract_TenantPlannedWorkTimeLimit;
    private MiscCtrl.NumericTextBox Ed_Contract_TenantPlannedWorkRentDecreaseAmount;
    private MiscCtrl.NumComboBox Ed_Contract_TenantPlannedWorkRentDecreaseDuration;
    private TelreRio.Components.LeaseContractAnnexListCtrl LeaseContractAnnexListCtrl;
    private GlassCtrl.GlassPanel Pan_RentDetailList;
    private MiscCtrl.ImageBtn Btn_Annex_LineUp;
    private MiscCtrl.ImageBtn Btn_Annex_LineDown;
    private MiscCtrl.ImageBtn Btn_Annex_Delete;
    private MiscCtrl.ImageBtn Btn_Annex_Edit;
    private MiscCtrl.ImageBtn Btn_Annex_Add;
    private SmartTabsControls.PageTab Main;
    private System.Windows.Forms.TextBox Ed_Contract_DurationReducedReason;
    private MiscCtrl.CheckedGroupBox Check_Contract_TenseArea_AdministrativeIncrease;
    private System.Windows.Forms.GroupBox GroupBox_Contract_TenseArea;
    private System.Windows.Forms.CheckBox Check_Contract_TenseArea_AnnualEvolutionControl;
    private MiscCtrl.CheckedGroupBox Check_Contract_ExpensesSharingParticipation;
    private MiscCtrl.CheckedGroupBox Check_Contract_TenseArea_AdministrativeIncrease_Complement;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment;
    private System.Windows.Forms.Label label20;
    private MiscCtrl.NumericTextBox Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label19;
    private MiscCtrl.NumericTextBox Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount;
    private MiscCtrl.NumericTextBox Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private MiscCtrl.NumericTextBox Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount;
    private MiscCtrl.CheckedGroupBox Check_Contract_RentUndervalued;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox Ed_Contract_RentUndervalued_RevaluationMethods;
    private System.Windows.Forms.Label label23;
    private MiscCtrl.NumericTextBox Ed_Contract_RentUndervalued_RevaluationAmount;
    private MiscCtrl.CheckedGroupBox Check_Contract_OwnerWork_Improvement_Decency;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox Ed_Contract_OwnerWork_Improvement_Decency_Detail;
    private System.Windows.Forms.Label label22;
    private MiscCtrl.NumericTextBox Ed_Contract_OwnerWork_Improvement_Decency_Amount;
    private MiscCtrl.CheckedGroupBox Check_Contract_OwnerWork_Improvement;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox Ed_Contract_OwnerWork_Improvement_Detail;
    private System.Windows.Forms.Label label24;
    private MiscCtrl.NumericTextBox Ed_Contract_OwnerWork_Improvement_Amount;
    private MiscCtrl.CheckedGroupBox Check_Contract_OwnerInsuranceForTenant;
    private System.Windows.Forms.Label label27;
    private MiscCtrl.NumericTextBox Ed_Contract_OwnerInsuranceForTenant_Annual_Amount;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.TextBox Ed_Contract_ExpensesSharingParticipation_Justification;
    private System.Windows.Forms.GroupBox groupBox2;
    private MiscCtrl.NumericTextBox Ed_Contract_ExpensesSharingParticipation_MonthlyAmount;
    private System.Windows.Forms.Label label17;
    private MiscCtrl.NumComboBox Ed_Contract_ExpensesSharingParticipation_DurationLeft;
    private MiscCtrl.NumericTextBox Ed_Contract_ExpensesSharingParticipation_AmountLeft;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.GroupBox groupBox3;
    private MiscCtrl.EmptyCtrl emptyCtrl4;
    private MiscCtrl.EmptyCtrl emptyCtrl3;
    private MiscCtrl.EmptyCtrl emptyCtrl2;
    private MiscCtrl.EmptyCtrl emptyCtrl8;
    private MiscCtrl.EmptyCtrl emptyCtrl5;
    private System.Windows.Forms.Button button1;

    // DECLARATIONS
    public Int32 LeaseId = -1;
    /// <summary>
    /// True from construction until Enter_Load has filled the controls and the annex list. It is
    /// cleared just before the first ControlsState call.
    /// </summary>
    Boolean Loading = true;

    /// <summary>
    /// The one query shared by LoadData, SaveData and the OK button. It is opened in Enter_Load,
    /// posted and closed on OK, and disposed when the form closes.
    /// </summary>
    private readonly QueryDataSet Query_Enter = new QueryDataSet();

    /// <summary>
    /// Designer container for non-visual components such as the tooltip; Dispose releases it
    /// together with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Builds the designer controls first, then applies the screen scale factor to them. The order
    /// matters because the scaling call walks this.Controls, which InitializeComponent fills.
    /// </summary>
    public EnterContractData()
    {
      InitializeComponent();
      GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
    }

    // INIT
    private void Enter_Load(Object sender, EventArgs e)
    {
      // QUERY CONFIGURATION - ID
      Query_Enter.Sql.Lines.Add("SELECT [LEASE].[Id], Contract_TenseArea_AnnualEvolutionControl, Contract_TenseArea_AdministrativeIncrease, Contract_TenseArea_AdministrativeIncrease_BasicRentAmount, Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount, Contract_TenseArea_AdministrativeIncrease_Complement, Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount, Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount, Contract_TenseArea_AdministrativeIncrease_Complement_Comment, Contract_DurationReducedReason, Contract_ExpensesSharingParticipation, Contract_ExpensesSharingParticipation_AmountLeft, Contract_ExpensesSharingParticipation_DurationLeft, Contract_ExpensesSharingParticipation_MonthlyAmount, Contract_ExpensesSharingParticipation_Justification, Contract_OwnerInsuranceForTenant, Contract_OwnerInsuranceForTenant_Annual_Amount, Contract_OwnerWork_Improvement_Decency, Contract_OwnerWork_Improvement_Decency_Amount, Contract_OwnerWork_Improvement_Decency_Detail, Contract_OwnerWork_Improvement, Contract_OwnerWork_Improvement_Amount, Contract_OwnerWork_Improvement_Detail, Contract_OwnerPlannedWork, Contract_OwnerPlannedWorkDetail, Contract_OwnerPlannedWorkMethods, Contract_OwnerPlannedWorkTimeLimit, Contract_OwnerPlannedWorkRentIncreaseAmount, Contract_TenantPlannedWork, Contract_TenantPlannedWorkDetail, Contract_TenantPlannedWorkMethods, Contract_TenantPlannedWorkTimeLimit, Contract_TenantPlannedWorkDeparture, Contract_TenantPlannedWorkRentDecreaseAmount, Contract_TenantPlannedWorkRentDecreaseDuration, Contract_RentUndervalued, Contract_RentUndervalued_RevaluationAmount, Contract_RentUndervalued_RevaluationMethods, Contract_SpecialConditions");
      // The SELECT line lists exactly the columns that LoadData reads and SaveData writes. A new
      // clause field needs its column added here as well as in both methods, or GetField and
      // SetField will not find it.
      Query_Enter.Sql.Lines.Add("FROM [LEASE]");
      // Limits the query to the one lease being edited; for example, LeaseId 42 produces the
      // clause WHERE [LEASE].[Id]=42.
      Query_Enter.Sql.Lines.Add("WHERE [LEASE].[Id]=" + LeaseId.ToString());
      // Opening must come before LoadData, since LoadData reads the current row of this query.
      Query_Enter.Open();

      // Fills the clause controls from the opened row before the annex list is loaded.
      LoadData();

      // Gives the annex list control the same lease id before refreshing it, so that it lists this
      // lease's annexes.
      LeaseContractAnnexListCtrl.LeaseId = LeaseId;
      // The same -1 argument is passed here and after the standard annexes are added in
      // button1_Click.
      LeaseContractAnnexListCtrl.RefreshList(-1);

      // From here on the form is no longer in its loading phase; ControlsState then runs once with
      // all values in place.
      Loading = false;

      ControlsState();
    }

    /// <summary>
    /// Activated fires on every activation, not only the first, so focus returns to the contract
    /// date picker each time the form is brought back to the front.
    /// </summary>
    private void Enter_Activated(Object sender, EventArgs e)
    {
      DateTime_Contract_Date.Focus();
    }

    /// <summary>
    /// Runs on every close, whether by OK, Cancel or the window's close box. After OK the query has
    /// already been posted and closed before it is disposed here.
    /// </summary>
    private void Enter_FormClosing(Object sender, FormClosingEventArgs e)
    {
      Query_Enter.Dispose();
    }

    /// <summary>
    /// Closes the form without setting a DialogResult and without calling SaveData, so clause edits
    /// are not written.
    /// </summary>
    private void Btn_Close_Click(Object sender, EventArgs e)
    {
      Close();
    }

    //  ACTIONS UTILISATEUR
    private void Btn_Cancel_Click(Object sender, EventArgs e)
    {
      // CANCEL FORM
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Focusing the clicked button first makes the control being edited lose focus, so its leave
    /// and validation handlers run before SaveData reads the values. Then SaveData fills the row,
    /// Post writes it, Close releases the query, and setting DialogResult closes the modal dialog.
    /// If Post throws, DialogResult is never set and the dialog stays open.
    /// </summary>
    private void Btn_Ok_Click(Object sender, EventArgs e)
    {
      ((Control)sender).Focus();
      SaveData();
      Query_Enter.Post();
      Query_Enter.Close();
      DialogResult = DialogResult.OK;
    }

    private void ControlsState()
    {
    }

    /// <summary>
    /// Shared change handler that only forwards to ControlsState, so every control wired to it
    /// triggers the same refresh.
    /// </summary>
    private void ValueChanged(Object sender, EventArgs e)
    {
      ControlsState();
    }

    /// <summary>
    /// Copies each LEASE column into the control whose name repeats it, group by group: each check
    /// box flag comes first, followed by the amounts and texts it governs. Flags go through
    /// Convert.ToBoolean, amounts through Convert.ToDecimal, and the two durations through
    /// Convert.ToInt32 into NumComboBox values. Free text uses ToString. Convert.ToBoolean and
    /// Convert.ToDecimal turn a null field into false and 0.
    /// </summary>
    private void LoadData()
    {
      // A plain CheckBox, unlike the other flags, which are CheckedGroupBox headers over their
      // detail fields.
      Check_Contract_TenseArea_AnnualEvolutionControl.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_TenseArea_AnnualEvolutionControl"));

      // The administrative increase flag and its two amounts, base rent and increase, stored as
      // separate decimal columns.
      Check_Contract_TenseArea_AdministrativeIncrease.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_TenseArea_AdministrativeIncrease"));
      Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_TenseArea_AdministrativeIncrease_BasicRentAmount"));
      Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount"));

      // Complement block: a flag, the base rent, the complement amount and a free-text comment.
      Check_Contract_TenseArea_AdministrativeIncrease_Complement.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_TenseArea_AdministrativeIncrease_Complement"));
      Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount"));
      Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount"));
      Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Text = Query_Enter.GetField("Contract_TenseArea_AdministrativeIncrease_Complement_Comment").ToString();

      // A text-only clause with no flag in front of it.
      Ed_Contract_DurationReducedReason.Text = Query_Enter.GetField("Contract_DurationReducedReason").ToString();

      // Expenses sharing block: a flag, the amount left, the duration left, the monthly amount and
      // a justification text.
      Check_Contract_ExpensesSharingParticipation.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_ExpensesSharingParticipation"));
      Ed_Contract_ExpensesSharingParticipation_AmountLeft.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_ExpensesSharingParticipation_AmountLeft"));
      // Duration is loaded as an Int32 into a NumComboBox, whereas the amounts beside it are
      // decimals in NumericTextBox controls.
      Ed_Contract_ExpensesSharingParticipation_DurationLeft.Value = Convert.ToInt32(Query_Enter.GetField("Contract_ExpensesSharingParticipation_DurationLeft"));
      Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_ExpensesSharingParticipation_MonthlyAmount"));
      Ed_Contract_ExpensesSharingParticipation_Justification.Text = Query_Enter.GetField("Contract_ExpensesSharingParticipation_Justification").ToString();

      // Undervalued rent block: a flag, a revaluation amount and a text describing the
      // revaluation.
      Check_Contract_RentUndervalued.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_RentUndervalued"));
      Ed_Contract_RentUndervalued_RevaluationAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_RentUndervalued_RevaluationAmount"));
      Ed_Contract_RentUndervalued_RevaluationMethods.Text = Query_Enter.GetField("Contract_RentUndervalued_RevaluationMethods").ToString();

      // Insurance block: a flag and one annual amount.
      Check_Contract_OwnerInsuranceForTenant.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_OwnerInsuranceForTenant"));
      Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_OwnerInsuranceForTenant_Annual_Amount"));

      // Two parallel owner-work blocks, each with a flag, an amount and a detail text, read from
      // separate column sets.
      Check_Contract_OwnerWork_Improvement_Decency.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_OwnerWork_Improvement_Decency"));
      Ed_Contract_OwnerWork_Improvement_Decency_Amount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_OwnerWork_Improvement_Decency_Amount"));
      Ed_Contract_OwnerWork_Improvement_Decency_Detail.Text = Query_Enter.GetField("Contract_OwnerWork_Improvement_Decency_Detail").ToString();

      Check_Contract_OwnerWork_Improvement.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_OwnerWork_Improvement"));
      Ed_Contract_OwnerWork_Improvement_Amount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_OwnerWork_Improvement_Amount"));
      Ed_Contract_OwnerWork_Improvement_Detail.Text = Query_Enter.GetField("Contract_OwnerWork_Improvement_Detail").ToString();

      // Owner planned work keeps its time limit as free text, not as a number; only the rent
      // increase is numeric.
      Check_Contract_OwnerPlannedWork.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_OwnerPlannedWork"));
      Ed_Contract_OwnerPlannedWorkDetail.Text = Query_Enter.GetField("Contract_OwnerPlannedWorkDetail").ToString(); 
      Ed_Contract_OwnerPlannedWorkMethods.Text = Query_Enter.GetField("Contract_OwnerPlannedWorkMethods").ToString(); 
      Ed_Contract_OwnerPlannedWorkTimeLimit.Text = Query_Enter.GetField("Contract_OwnerPlannedWorkTimeLimit").ToString(); 
      Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_OwnerPlannedWorkRentIncreaseAmount"));

      // Tenant planned work adds a departure text and a rent decrease, made of a decimal amount
      // and an integer duration.
      Check_Contract_TenantPlannedWork.Checked = Convert.ToBoolean(Query_Enter.GetField("Contract_TenantPlannedWork"));
      Ed_Contract_TenantPlannedWorkDetail.Text = Query_Enter.GetField("Contract_TenantPlannedWorkDetail").ToString(); 
      Ed_Contract_TenantPlannedWorkMethods.Text = Query_Enter.GetField("Contract_TenantPlannedWorkMethods").ToString(); 
      Ed_Contract_TenantPlannedWorkTimeLimit.Text = Query_Enter.GetField("Contract_TenantPlannedWorkTimeLimit").ToString(); 
      Ed_Contract_TenantPlannedWorkDeparture.Text = Query_Enter.GetField("Contract_TenantPlannedWorkDeparture").ToString();
      Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Value = Convert.ToDecimal(Query_Enter.GetField("Contract_TenantPlannedWorkRentDecreaseAmount"));
      Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Value = Convert.ToInt32(Query_Enter.GetField("Contract_TenantPlannedWorkRentDecreaseDuration"));

      // Special conditions is a single multi-line text with no flag.
      Ed_Contract_SpecialConditions.Text = Query_Enter.GetField("Contract_SpecialConditions").ToString();
    }

    /// <summary>
    /// Mirrors LoadData column for column, writing each control's Checked, Value or Text into the
    /// current row of Query_Enter. It only changes the row buffer; nothing reaches the database
    /// until Post in Btn_Ok_Click. Detail fields are saved whatever the state of their flag, so
    /// values typed under an unchecked group are kept.
    /// </summary>
    private void SaveData()
    {
      Query_Enter.SetField("Contract_TenseArea_AnnualEvolutionControl", Check_Contract_TenseArea_AnnualEvolutionControl.Checked);

      Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease", Check_Contract_TenseArea_AdministrativeIncrease.Checked);
      Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_BasicRentAmount", Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Value);
      Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount", Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Value);
 
      Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement", Check_Contract_TenseArea_AdministrativeIncrease_Complement.Checked);
      Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount", Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Value);
      Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount", Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Value);
      Query_Enter.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_Comment", Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Text);

      Query_Enter.SetField("Contract_DurationReducedReason", Ed_Contract_DurationReducedReason.Text);

      Query_Enter.SetField("Contract_ExpensesSharingParticipation", Check_Contract_ExpensesSharingParticipation.Checked);
      Query_Enter.SetField("Contract_ExpensesSharingParticipation_AmountLeft", Ed_Contract_ExpensesSharingParticipation_AmountLeft.Value);
      // Writes the NumComboBox value back into the integer duration column that LoadData read with
      // Convert.ToInt32.
      Query_Enter.SetField("Contract_ExpensesSharingParticipation_DurationLeft", Ed_Contract_ExpensesSharingParticipation_DurationLeft.Value);
      Query_Enter.SetField("Contract_ExpensesSharingParticipation_MonthlyAmount", Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Value);
      Query_Enter.SetField("Contract_ExpensesSharingParticipation_Justification", Ed_Contract_ExpensesSharingParticipation_Justification.Text);

      Query_Enter.SetField("Contract_RentUndervalued", Check_Contract_RentUndervalued.Checked);
      Query_Enter.SetField("Contract_RentUndervalued_RevaluationAmount", Ed_Contract_RentUndervalued_RevaluationAmount.Value);
      Query_Enter.SetField("Contract_RentUndervalued_RevaluationMethods", Ed_Contract_RentUndervalued_RevaluationMethods.Text);

      Query_Enter.SetField("Contract_OwnerInsuranceForTenant", Check_Contract_OwnerInsuranceForTenant.Checked);
      Query_Enter.SetField("Contract_OwnerInsuranceForTenant_Annual_Amount", Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Value);

      Query_Enter.SetField("Contract_OwnerWork_Improvement_Decency", Check_Contract_OwnerWork_Improvement_Decency.Checked);
      Query_Enter.SetField("Contract_OwnerWork_Improvement_Decency_Amount", Ed_Contract_OwnerWork_Improvement_Decency_Amount.Value);
      Query_Enter.SetField("Contract_OwnerWork_Improvement_Decency_Detail", Ed_Contract_OwnerWork_Improvement_Decency_Detail.Text);

      Query_Enter.SetField("Contract_OwnerWork_Improvement", Check_Contract_OwnerWork_Improvement.Checked);
      Query_Enter.SetField("Contract_OwnerWork_Improvement_Amount", Ed_Contract_OwnerWork_Improvement_Amount.Value);
      Query_Enter.SetField("Contract_OwnerWork_Improvement_Detail", Ed_Contract_OwnerWork_Improvement_Detail.Text);

      Query_Enter.SetField("Contract_OwnerPlannedWork", Check_Contract_OwnerPlannedWork.Checked);
      Query_Enter.SetField("Contract_OwnerPlannedWorkDetail", Ed_Contract_OwnerPlannedWorkDetail.Text); 
      Query_Enter.SetField("Contract_OwnerPlannedWorkMethods", Ed_Contract_OwnerPlannedWorkMethods.Text); 
      Query_Enter.SetField("Contract_OwnerPlannedWorkTimeLimit", Ed_Contract_OwnerPlannedWorkTimeLimit.Text); 
      Query_Enter.SetField("Contract_OwnerPlannedWorkRentIncreaseAmount", Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Value);

      Query_Enter.SetField("Contract_TenantPlannedWork", Check_Contract_TenantPlannedWork.Checked);
      Query_Enter.SetField("Contract_TenantPlannedWorkDetail", Ed_Contract_TenantPlannedWorkDetail.Text); 
      Query_Enter.SetField("Contract_TenantPlannedWorkMethods", Ed_Contract_TenantPlannedWorkMethods.Text); 
      Query_Enter.SetField("Contract_TenantPlannedWorkTimeLimit", Ed_Contract_TenantPlannedWorkTimeLimit.Text); 
      Query_Enter.SetField("Contract_TenantPlannedWorkDeparture", Ed_Contract_TenantPlannedWorkDeparture.Text);
      Query_Enter.SetField("Contract_TenantPlannedWorkRentDecreaseAmount", Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Value);
      // The second integer duration column, written from its NumComboBox like the expenses sharing
      // one.
      Query_Enter.SetField("Contract_TenantPlannedWorkRentDecreaseDuration", Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Value);

      // Last field written; SaveData never reads from the database, so field order here does not
      // matter for the result.
      Query_Enter.SetField("Contract_SpecialConditions", Ed_Contract_SpecialConditions.Text);
    }

    private void button1_Click(object sender, EventArgs e)
    {
      // Adds the five standard annexes with fixed numbers 1 to 5, only to a lease that has no
      // annex yet, then shows them in the annex list.
      if (Lease.Contract.Annex.Count(LeaseId) > 0) return;
      // Annex 1 is stored with text only; each Add call takes the lease id, the fixed annex number
      // and its text.
      Lease.Contract.Annex.Add(LeaseId, 1, "Extrait du règlement concernant la destination de l'immeuble, la jouissance et l'usage des parties privatives et communes, et précisant la quote-part afférente au lot loué dans chacune des catégories de charges.");

      Lease.Contract.Annex.Add(LeaseId, 2, "Dossier de diagnostic technique comprenant\u00A0:\r\n- un diagnostic de performance énergétique;\r\n- un constat de risque d'exposition au plomb pour les immeubles construits avant le 1er janvier 1949;\r\n- un état des risques naturels, miniers et technologiques lorsque l’immeuble est situé dans une zone couverte par un plan de prévention des risques technologiques ou par un plan de prévention des risques naturels prévisibles, prescrit ou approuvé, ou dans une zone de sismicité (La liste des communes comprises dans ces zones est définie par arrêté préfectoral).");

      // Only annex 3 passes two extra arguments: the result of DocumentModel.Rtf.Load for the id
      // that IdFromName returns for that name, and a title string.
      Lease.Contract.Annex.Add(LeaseId, 3, "Notice d'information relative aux droits et obligations des locataires et des bailleurs établie par l’arrêté du 29 mai 2015.", DocumentModel.Rtf.Load(DocumentModel.Rtf.IdFromName("InstructionsHousingRentalContract")), "Notice d'information relative aux droits et obligations des locataires et des bailleurs");

      // Annex 4 is text only, numbered 4 to keep the fixed 1 to 5 sequence.
      Lease.Contract.Annex.Add(LeaseId, 4, "Etat des lieux (L'état des lieux d'entrée est établi lors de la remise des clés, dont la date peut être ultérieure à celle de conclusion du contrat).");

      // With the fifth annex added, the lease moves from zero to five annexes, so a later click
      // returns at the Count check.
      Lease.Contract.Annex.Add(LeaseId, 5, "Acte(s) de cautionnement.");
      // Refreshes the list so the five new rows appear; this is skipped when the early return
      // fires, since nothing was added.
      LeaseContractAnnexListCtrl.RefreshList(-1);
    }

    private void Check_Contract_ExpensesSharingParticipation_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Standard form disposal: the components container is released only on explicit disposal
    /// (disposing true), and base.Dispose always runs afterwards to free the form and its controls.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
