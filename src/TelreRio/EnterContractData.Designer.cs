using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class EnterContractData : Form
    {
        /// <summary>
        /// Builds the tabbed lease-terms layout and wires load, close and value-change handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterContractData));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Annex_Add = new MiscCtrl.ImageBtn();
            this.Btn_Annex_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Annex_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Annex_LineDown = new MiscCtrl.ImageBtn();
            this.Btn_Annex_LineUp = new MiscCtrl.ImageBtn();
            this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
            this.Main = new SmartTabsControls.PageTab(this.components);
            this.Check_Contract_RentUndervalued = new MiscCtrl.CheckedGroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Ed_Contract_RentUndervalued_RevaluationMethods = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Ed_Contract_RentUndervalued_RevaluationAmount = new MiscCtrl.NumericTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Ed_Contract_DurationReducedReason = new System.Windows.Forms.TextBox();
            this.Check_Contract_OwnerInsuranceForTenant = new MiscCtrl.CheckedGroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount = new MiscCtrl.NumericTextBox();
            this.Check_Contract_ExpensesSharingParticipation = new MiscCtrl.CheckedGroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.Ed_Contract_ExpensesSharingParticipation_Justification = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount = new MiscCtrl.NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft = new MiscCtrl.NumComboBox();
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft = new MiscCtrl.NumericTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.GroupBox_Contract_TenseArea = new System.Windows.Forms.GroupBox();
            this.Check_Contract_TenseArea_AdministrativeIncrease = new MiscCtrl.CheckedGroupBox();
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement = new MiscCtrl.CheckedGroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount = new MiscCtrl.NumericTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount = new MiscCtrl.NumericTextBox();
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount = new MiscCtrl.NumericTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount = new MiscCtrl.NumericTextBox();
            this.Check_Contract_TenseArea_AnnualEvolutionControl = new System.Windows.Forms.CheckBox();
            this.AnnexList = new SmartTabsControls.PageTab(this.components);
            this.LeaseContractAnnexListCtrl = new TelreRio.Components.LeaseContractAnnexListCtrl();
            this.Pan_RentDetailList = new GlassCtrl.GlassPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.emptyCtrl6 = new MiscCtrl.EmptyCtrl();
            this.GroupBox_DepositOfGuarantee = new System.Windows.Forms.GroupBox();
            this.SpecialConditions = new SmartTabsControls.PageTab(this.components);
            this.Ed_Contract_SpecialConditions = new System.Windows.Forms.TextBox();
            this.sharedcosts = new SmartTabsControls.PageTab(this.components);
            this.PlannedWork = new SmartTabsControls.PageTab(this.components);
            this.Check_Contract_OwnerWork_Improvement = new MiscCtrl.CheckedGroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Ed_Contract_OwnerWork_Improvement_Detail = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Ed_Contract_OwnerWork_Improvement_Amount = new MiscCtrl.NumericTextBox();
            this.Check_Contract_TenantPlannedWork = new MiscCtrl.CheckedGroupBox();
            this.Ed_Contract_TenantPlannedWorkDeparture = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.emptyCtrl4 = new MiscCtrl.EmptyCtrl();
            this.Ed_Contract_TenantPlannedWorkTimeLimit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.emptyCtrl3 = new MiscCtrl.EmptyCtrl();
            this.Ed_Contract_TenantPlannedWorkMethods = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.emptyCtrl2 = new MiscCtrl.EmptyCtrl();
            this.Ed_Contract_TenantPlannedWorkDetail = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration = new MiscCtrl.NumComboBox();
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount = new MiscCtrl.NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Check_Contract_OwnerWork_Improvement_Decency = new MiscCtrl.CheckedGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount = new MiscCtrl.NumericTextBox();
            this.Check_Contract_OwnerPlannedWork = new MiscCtrl.CheckedGroupBox();
            this.Ed_Contract_OwnerPlannedWorkTimeLimit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.emptyCtrl8 = new MiscCtrl.EmptyCtrl();
            this.Ed_Contract_OwnerPlannedWorkMethods = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.emptyCtrl5 = new MiscCtrl.EmptyCtrl();
            this.Ed_Contract_OwnerPlannedWorkDetail = new System.Windows.Forms.TextBox();
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount = new MiscCtrl.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DateTime_Contract_Date = new MiscCtrl.ModDateTimePicker();
            this.CbNum_Contract_NumberOfCopies = new MiscCtrl.NumComboBox();
            this.Cb_Contract_City = new MiscCtrl.DataComboBox();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.TabsPanelsCtrl.SuspendLayout();
            this.AnnexList.SuspendLayout();
            this.Pan_RentDetailList.SuspendLayout();
            this.SpecialConditions.SuspendLayout();
            this.PlannedWork.SuspendLayout();
            this.Check_Contract_OwnerWork_Improvement.SuspendLayout();
            this.Check_Contract_TenantPlannedWork.SuspendLayout();
            this.Check_Contract_OwnerWork_Improvement_Decency.SuspendLayout();
            this.Check_Contract_OwnerPlannedWork.SuspendLayout();
            this.Main.SuspendLayout();
            this.Check_Contract_RentUndervalued.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Check_Contract_OwnerInsuranceForTenant.SuspendLayout();
            this.Check_Contract_ExpensesSharingParticipation.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GroupBox_Contract_TenseArea.SuspendLayout();
            this.Check_Contract_TenseArea_AdministrativeIncrease.SuspendLayout();
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            //
            // Btn_Annex_Add
            //
            this.Btn_Annex_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Annex_Add.BlinkImage = null;
            this.Btn_Annex_Add.Checked = false;
            this.Btn_Annex_Add.CheckedImage = null;
            this.Btn_Annex_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_Add.DisableImageAlpha = -100;
            this.Btn_Annex_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Annex_Add.EnabledLeaveTimer = false;
            this.Btn_Annex_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_Add.Image")));
            this.Btn_Annex_Add.ImageAlpha = -20;
            this.Btn_Annex_Add.ImageBlink = false;
            this.Btn_Annex_Add.ImageBlinkInterval = 700;
            this.Btn_Annex_Add.ImageGrey = false;
            this.Btn_Annex_Add.ImageGreyAlpha = -80;
            this.Btn_Annex_Add.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_Add.ImageShadowAlpha = -150;
            this.Btn_Annex_Add.ImageShadowWidth = 1;
            this.Btn_Annex_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Add.Location = new System.Drawing.Point(10, 0);
            this.Btn_Annex_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_Add.Name = "Btn_Annex_Add";
            this.Btn_Annex_Add.OverImage = null;
            this.Btn_Annex_Add.OverImageAlpha = 0;
            this.Btn_Annex_Add.OverImageGrey = false;
            this.Btn_Annex_Add.OverImageGreyAlpha = -80;
            this.Btn_Annex_Add.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Annex_Add.OverImageShadowAlpha = -150;
            this.Btn_Annex_Add.OverImageShadowWidth = 1;
            this.Btn_Annex_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Add.PressImage = null;
            this.Btn_Annex_Add.PressImageAlpha = 0;
            this.Btn_Annex_Add.PressImageGrey = false;
            this.Btn_Annex_Add.PressImageGreyAlpha = -80;
            this.Btn_Annex_Add.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_Add.PressImageShadowAlpha = -150;
            this.Btn_Annex_Add.PressImageShadowWidth = 0;
            this.Btn_Annex_Add.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Add.SecondImage = null;
            this.Btn_Annex_Add.SecondImageBlink = false;
            this.Btn_Annex_Add.SecondImageBlinkInterval = 700;
            this.Btn_Annex_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_Add.SecondImageVisible = true;
            this.Btn_Annex_Add.Size = new System.Drawing.Size(25, 21);
            this.Btn_Annex_Add.StretchImage = false;
            this.Btn_Annex_Add.TabIndex = 200;
            this.Btn_Annex_Add.TabStop = false;
            this.Btn_Annex_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_Add.TextBlink = false;
            this.Btn_Annex_Add.TextBlinkInterval = 700;
            this.Btn_Annex_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Add.TextShadowDepth = 1;
            this.Btn_Annex_Add.TextShape = true;
            this.Btn_Annex_Add.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Add.TextShapeShadowDepth = 1;
            this.Btn_Annex_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_Add, "Ajouter");
            //
            // Btn_Annex_Delete
            //
            this.Btn_Annex_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Annex_Delete.BlinkImage = null;
            this.Btn_Annex_Delete.Checked = false;
            this.Btn_Annex_Delete.CheckedImage = null;
            this.Btn_Annex_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_Delete.DisableImageAlpha = -100;
            this.Btn_Annex_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Annex_Delete.EnabledLeaveTimer = false;
            this.Btn_Annex_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_Delete.Image")));
            this.Btn_Annex_Delete.ImageAlpha = -20;
            this.Btn_Annex_Delete.ImageBlink = false;
            this.Btn_Annex_Delete.ImageBlinkInterval = 700;
            this.Btn_Annex_Delete.ImageGrey = false;
            this.Btn_Annex_Delete.ImageGreyAlpha = -80;
            this.Btn_Annex_Delete.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_Delete.ImageShadowAlpha = -150;
            this.Btn_Annex_Delete.ImageShadowWidth = 1;
            this.Btn_Annex_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Delete.Location = new System.Drawing.Point(60, 0);
            this.Btn_Annex_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_Delete.Name = "Btn_Annex_Delete";
            this.Btn_Annex_Delete.OverImage = null;
            this.Btn_Annex_Delete.OverImageAlpha = 0;
            this.Btn_Annex_Delete.OverImageGrey = false;
            this.Btn_Annex_Delete.OverImageGreyAlpha = -80;
            this.Btn_Annex_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Annex_Delete.OverImageShadowAlpha = -150;
            this.Btn_Annex_Delete.OverImageShadowWidth = 1;
            this.Btn_Annex_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Delete.PressImage = null;
            this.Btn_Annex_Delete.PressImageAlpha = 0;
            this.Btn_Annex_Delete.PressImageGrey = false;
            this.Btn_Annex_Delete.PressImageGreyAlpha = -80;
            this.Btn_Annex_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_Delete.PressImageShadowAlpha = -150;
            this.Btn_Annex_Delete.PressImageShadowWidth = 0;
            this.Btn_Annex_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Delete.SecondImage = null;
            this.Btn_Annex_Delete.SecondImageBlink = false;
            this.Btn_Annex_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Annex_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_Delete.SecondImageVisible = true;
            this.Btn_Annex_Delete.Size = new System.Drawing.Size(25, 21);
            this.Btn_Annex_Delete.StretchImage = false;
            this.Btn_Annex_Delete.TabIndex = 198;
            this.Btn_Annex_Delete.TabStop = false;
            this.Btn_Annex_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_Delete.TextBlink = false;
            this.Btn_Annex_Delete.TextBlinkInterval = 700;
            this.Btn_Annex_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Delete.TextShadowDepth = 1;
            this.Btn_Annex_Delete.TextShape = true;
            this.Btn_Annex_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Delete.TextShapeShadowDepth = 1;
            this.Btn_Annex_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_Delete, "Supprimer");
            //
            // Btn_Annex_Edit
            //
            this.Btn_Annex_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Annex_Edit.BlinkImage = null;
            this.Btn_Annex_Edit.Checked = false;
            this.Btn_Annex_Edit.CheckedImage = null;
            this.Btn_Annex_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_Edit.DisableImageAlpha = -100;
            this.Btn_Annex_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Annex_Edit.EnabledLeaveTimer = false;
            this.Btn_Annex_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_Edit.Image")));
            this.Btn_Annex_Edit.ImageAlpha = -20;
            this.Btn_Annex_Edit.ImageBlink = false;
            this.Btn_Annex_Edit.ImageBlinkInterval = 700;
            this.Btn_Annex_Edit.ImageGrey = false;
            this.Btn_Annex_Edit.ImageGreyAlpha = -80;
            this.Btn_Annex_Edit.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_Edit.ImageShadowAlpha = -150;
            this.Btn_Annex_Edit.ImageShadowWidth = 1;
            this.Btn_Annex_Edit.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Edit.Location = new System.Drawing.Point(35, 0);
            this.Btn_Annex_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_Edit.Name = "Btn_Annex_Edit";
            this.Btn_Annex_Edit.OverImage = null;
            this.Btn_Annex_Edit.OverImageAlpha = 0;
            this.Btn_Annex_Edit.OverImageGrey = false;
            this.Btn_Annex_Edit.OverImageGreyAlpha = -80;
            this.Btn_Annex_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Annex_Edit.OverImageShadowAlpha = -150;
            this.Btn_Annex_Edit.OverImageShadowWidth = 1;
            this.Btn_Annex_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Edit.PressImage = null;
            this.Btn_Annex_Edit.PressImageAlpha = 0;
            this.Btn_Annex_Edit.PressImageGrey = false;
            this.Btn_Annex_Edit.PressImageGreyAlpha = -80;
            this.Btn_Annex_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_Edit.PressImageShadowAlpha = -150;
            this.Btn_Annex_Edit.PressImageShadowWidth = 0;
            this.Btn_Annex_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Edit.SecondImage = null;
            this.Btn_Annex_Edit.SecondImageBlink = false;
            this.Btn_Annex_Edit.SecondImageBlinkInterval = 700;
            this.Btn_Annex_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_Edit.SecondImageVisible = true;
            this.Btn_Annex_Edit.Size = new System.Drawing.Size(25, 21);
            this.Btn_Annex_Edit.StretchImage = false;
            this.Btn_Annex_Edit.TabIndex = 199;
            this.Btn_Annex_Edit.TabStop = false;
            this.Btn_Annex_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_Edit.TextBlink = false;
            this.Btn_Annex_Edit.TextBlinkInterval = 700;
            this.Btn_Annex_Edit.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Edit.TextShadowDepth = 1;
            this.Btn_Annex_Edit.TextShape = true;
            this.Btn_Annex_Edit.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Edit.TextShapeShadowDepth = 1;
            this.Btn_Annex_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_Edit, "Modifier");
            //
            // Btn_Annex_LineDown
            //
            this.Btn_Annex_LineDown.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Annex_LineDown.BlinkImage = null;
            this.Btn_Annex_LineDown.Checked = false;
            this.Btn_Annex_LineDown.CheckedImage = null;
            this.Btn_Annex_LineDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_LineDown.DisableImageAlpha = -100;
            this.Btn_Annex_LineDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Annex_LineDown.EnabledLeaveTimer = false;
            this.Btn_Annex_LineDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_LineDown.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_LineDown.Image")));
            this.Btn_Annex_LineDown.ImageAlpha = -20;
            this.Btn_Annex_LineDown.ImageBlink = false;
            this.Btn_Annex_LineDown.ImageBlinkInterval = 700;
            this.Btn_Annex_LineDown.ImageGrey = false;
            this.Btn_Annex_LineDown.ImageGreyAlpha = -80;
            this.Btn_Annex_LineDown.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_LineDown.ImageShadowAlpha = -150;
            this.Btn_Annex_LineDown.ImageShadowWidth = 1;
            this.Btn_Annex_LineDown.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_LineDown.Location = new System.Drawing.Point(900, 0);
            this.Btn_Annex_LineDown.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_LineDown.Name = "Btn_Annex_LineDown";
            this.Btn_Annex_LineDown.OverImage = null;
            this.Btn_Annex_LineDown.OverImageAlpha = 0;
            this.Btn_Annex_LineDown.OverImageGrey = false;
            this.Btn_Annex_LineDown.OverImageGreyAlpha = -80;
            this.Btn_Annex_LineDown.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Annex_LineDown.OverImageShadowAlpha = -150;
            this.Btn_Annex_LineDown.OverImageShadowWidth = 1;
            this.Btn_Annex_LineDown.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_LineDown.PressImage = null;
            this.Btn_Annex_LineDown.PressImageAlpha = 0;
            this.Btn_Annex_LineDown.PressImageGrey = false;
            this.Btn_Annex_LineDown.PressImageGreyAlpha = -80;
            this.Btn_Annex_LineDown.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_LineDown.PressImageShadowAlpha = -150;
            this.Btn_Annex_LineDown.PressImageShadowWidth = 0;
            this.Btn_Annex_LineDown.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_LineDown.SecondImage = null;
            this.Btn_Annex_LineDown.SecondImageBlink = false;
            this.Btn_Annex_LineDown.SecondImageBlinkInterval = 700;
            this.Btn_Annex_LineDown.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_LineDown.SecondImageVisible = true;
            this.Btn_Annex_LineDown.Size = new System.Drawing.Size(25, 21);
            this.Btn_Annex_LineDown.StretchImage = false;
            this.Btn_Annex_LineDown.TabIndex = 201;
            this.Btn_Annex_LineDown.TabStop = false;
            this.Btn_Annex_LineDown.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_LineDown.TextBlink = false;
            this.Btn_Annex_LineDown.TextBlinkInterval = 700;
            this.Btn_Annex_LineDown.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_LineDown.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_LineDown.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_LineDown.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_LineDown.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_LineDown.TextShadowDepth = 1;
            this.Btn_Annex_LineDown.TextShape = true;
            this.Btn_Annex_LineDown.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_LineDown.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_LineDown.TextShapeShadowDepth = 1;
            this.Btn_Annex_LineDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_LineDown, "Descendre");
            //
            // Btn_Annex_LineUp
            //
            this.Btn_Annex_LineUp.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Annex_LineUp.BlinkImage = null;
            this.Btn_Annex_LineUp.Checked = false;
            this.Btn_Annex_LineUp.CheckedImage = null;
            this.Btn_Annex_LineUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_LineUp.DisableImageAlpha = -100;
            this.Btn_Annex_LineUp.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Annex_LineUp.EnabledLeaveTimer = false;
            this.Btn_Annex_LineUp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_LineUp.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_LineUp.Image")));
            this.Btn_Annex_LineUp.ImageAlpha = -20;
            this.Btn_Annex_LineUp.ImageBlink = false;
            this.Btn_Annex_LineUp.ImageBlinkInterval = 700;
            this.Btn_Annex_LineUp.ImageGrey = false;
            this.Btn_Annex_LineUp.ImageGreyAlpha = -80;
            this.Btn_Annex_LineUp.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_LineUp.ImageShadowAlpha = -150;
            this.Btn_Annex_LineUp.ImageShadowWidth = 1;
            this.Btn_Annex_LineUp.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_LineUp.Location = new System.Drawing.Point(880, 0);
            this.Btn_Annex_LineUp.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_LineUp.Name = "Btn_Annex_LineUp";
            this.Btn_Annex_LineUp.OverImage = null;
            this.Btn_Annex_LineUp.OverImageAlpha = 0;
            this.Btn_Annex_LineUp.OverImageGrey = false;
            this.Btn_Annex_LineUp.OverImageGreyAlpha = -80;
            this.Btn_Annex_LineUp.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Annex_LineUp.OverImageShadowAlpha = -150;
            this.Btn_Annex_LineUp.OverImageShadowWidth = 1;
            this.Btn_Annex_LineUp.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_LineUp.PressImage = null;
            this.Btn_Annex_LineUp.PressImageAlpha = 0;
            this.Btn_Annex_LineUp.PressImageGrey = false;
            this.Btn_Annex_LineUp.PressImageGreyAlpha = -80;
            this.Btn_Annex_LineUp.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Annex_LineUp.PressImageShadowAlpha = -150;
            this.Btn_Annex_LineUp.PressImageShadowWidth = 0;
            this.Btn_Annex_LineUp.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_LineUp.SecondImage = null;
            this.Btn_Annex_LineUp.SecondImageBlink = false;
            this.Btn_Annex_LineUp.SecondImageBlinkInterval = 700;
            this.Btn_Annex_LineUp.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_LineUp.SecondImageVisible = true;
            this.Btn_Annex_LineUp.Size = new System.Drawing.Size(20, 21);
            this.Btn_Annex_LineUp.StretchImage = false;
            this.Btn_Annex_LineUp.TabIndex = 202;
            this.Btn_Annex_LineUp.TabStop = false;
            this.Btn_Annex_LineUp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_LineUp.TextBlink = false;
            this.Btn_Annex_LineUp.TextBlinkInterval = 700;
            this.Btn_Annex_LineUp.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_LineUp.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_LineUp.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_LineUp.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_LineUp.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_LineUp.TextShadowDepth = 1;
            this.Btn_Annex_LineUp.TextShape = true;
            this.Btn_Annex_LineUp.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_LineUp.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_LineUp.TextShapeShadowDepth = 1;
            this.Btn_Annex_LineUp.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_LineUp, "Monter");
            //
            // TabsPanelsCtrl
            //
            this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.TabsPanelsCtrl.AutoTabsColor = true;
            this.TabsPanelsCtrl.BlinkInterval = 700;
            this.TabsPanelsCtrl.BlinkText = false;
            this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.LightGray;
            this.TabsPanelsCtrl.Border.BottomVisible = false;
            this.TabsPanelsCtrl.Border.BottomWidth = 1;
            this.TabsPanelsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.LeftVisible = false;
            this.TabsPanelsCtrl.Border.LeftWidth = 1;
            this.TabsPanelsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.RightVisible = false;
            this.TabsPanelsCtrl.Border.RightWidth = 1;
            this.TabsPanelsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.TopVisible = false;
            this.TabsPanelsCtrl.Border.TopWidth = 1;
            this.TabsPanelsCtrl.Controls.Add(this.Main);
            this.TabsPanelsCtrl.Controls.Add(this.AnnexList);
            this.TabsPanelsCtrl.Controls.Add(this.SpecialConditions);
            this.TabsPanelsCtrl.Controls.Add(this.PlannedWork);
            this.TabsPanelsCtrl.Controls.Add(this.sharedcosts);
            this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabsPanelsCtrl.Dock = DockStyle.Fill;
            TabsPanelsCtrl.TabsMargin = new Padding(0, 0, 0, 10);
            this.TabsPanelsCtrl.EmptySpaceWidth = 0;
            this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.TabsPanelsCtrl.ForceFirstTab = true;
            this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
            this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
            this.TabsPanelsCtrl.PageIndex = 0;
            this.TabsPanelsCtrl.PagesTabs.Add(this.Main);
            this.TabsPanelsCtrl.PagesTabs.Add(this.PlannedWork);
            this.TabsPanelsCtrl.PagesTabs.Add(this.sharedcosts);
            this.TabsPanelsCtrl.PagesTabs.Add(this.SpecialConditions);
            this.TabsPanelsCtrl.PagesTabs.Add(this.AnnexList);
            this.TabsPanelsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.TabsPanelsCtrl.Shadow.BottomIntensity = 255;
            this.TabsPanelsCtrl.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.TabsPanelsCtrl.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.TabsPanelsCtrl.Shadow.BottomVisible = true;
            this.TabsPanelsCtrl.Shadow.LeftBottomImage = null;
            this.TabsPanelsCtrl.Shadow.LeftImage = null;
            this.TabsPanelsCtrl.Shadow.LeftIntensity = 0;
            this.TabsPanelsCtrl.Shadow.LeftTopImage = null;
            this.TabsPanelsCtrl.Shadow.LeftVisible = false;
            this.TabsPanelsCtrl.Shadow.RightBottomImage = null;
            this.TabsPanelsCtrl.Shadow.RightImage = null;
            this.TabsPanelsCtrl.Shadow.RightIntensity = 0;
            this.TabsPanelsCtrl.Shadow.RightTopImage = null;
            this.TabsPanelsCtrl.Shadow.RightVisible = false;
            this.TabsPanelsCtrl.Shadow.TopImage = null;
            this.TabsPanelsCtrl.Shadow.TopIntensity = 0;
            this.TabsPanelsCtrl.Shadow.TopLeftImage = null;
            this.TabsPanelsCtrl.Shadow.TopRightImage = null;
            this.TabsPanelsCtrl.Shadow.TopVisible = false;
            this.TabsPanelsCtrl.ShadowBackColor = System.Drawing.Color.Transparent;
            this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.ShadowDepth = 1;
            this.TabsPanelsCtrl.ShowTabs = true;
            this.TabsPanelsCtrl.Size = new System.Drawing.Size(945, 581);
            this.TabsPanelsCtrl.TabColorInc = 5;
            this.TabsPanelsCtrl.TabIndex = 211;
            this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanelsCtrl.TabsShadowWidth = 2;
            this.TabsPanelsCtrl.TabStop = false;
            this.TabsPanelsCtrl.TabsWidth = 40;
            this.TabsPanelsCtrl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.TabsPanelsCtrl.TextColor = System.Drawing.Color.Gray;
            this.TabsPanelsCtrl.TextFont = new System.Drawing.Font("Arial", 6F);
            this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TabsPanelsCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.TextShadowDepth = 0;
            this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsPanelsCtrl.TextVisible = false;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = false;
            this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
            this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
            this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(160, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 200, 30);
            //
            // Main
            //
            this.Main.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Main.Controls.Add(this.Check_Contract_RentUndervalued);
            this.Main.Controls.Add(this.groupBox3);
            this.Main.Controls.Add(this.Check_Contract_OwnerInsuranceForTenant);
            this.Main.Controls.Add(this.Check_Contract_ExpensesSharingParticipation);
            this.Main.Controls.Add(this.GroupBox_Contract_TenseArea);
            this.Main.Controls.Add(this.Cb_Contract_City);
            this.Main.Controls.Add(this.DateTime_Contract_Date);
            this.Main.Controls.Add(this.CbNum_Contract_NumberOfCopies);
            this.Main.Location = new System.Drawing.Point(0, 40);
            this.Main.Name = "Main";
            this.Main.Size = new System.Drawing.Size(945, 541);
            this.Main.TabColor = System.Drawing.Color.White;
            this.Main.TabIndex = 0;
            this.Main.TabText = "Général";
            this.Main.TabText2 = "";
            this.Main.TabText2Color = System.Drawing.Color.Black;
            this.Main.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Main.TabTextColor = System.Drawing.Color.Black;
            this.Main.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Main.TabVisible = true;
            this.Main.Text = "pageTab1";
            //
            // Check_Contract_RentUndervalued
            //
            this.Check_Contract_RentUndervalued.CheckBoxAutoSize = false;
            this.Check_Contract_RentUndervalued.CheckBoxAutoWidth = true;
            this.Check_Contract_RentUndervalued.CheckBoxSize = new System.Drawing.Size(415, 40);
            this.Check_Contract_RentUndervalued.Checked = false;
            this.Check_Contract_RentUndervalued.CheckVisible = true;
            this.Check_Contract_RentUndervalued.Controls.Add(this.label11);
            this.Check_Contract_RentUndervalued.Controls.Add(this.label10);
            this.Check_Contract_RentUndervalued.Controls.Add(this.Ed_Contract_RentUndervalued_RevaluationMethods);
            this.Check_Contract_RentUndervalued.Controls.Add(this.label23);
            this.Check_Contract_RentUndervalued.Controls.Add(this.Ed_Contract_RentUndervalued_RevaluationAmount);
            this.Check_Contract_RentUndervalued.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_RentUndervalued.Location = new System.Drawing.Point(10, 10);
            this.Check_Contract_RentUndervalued.Name = "Check_Contract_RentUndervalued";
            this.Check_Contract_RentUndervalued.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.Check_Contract_RentUndervalued.ReadOnly = false;
            this.Check_Contract_RentUndervalued.Size = new System.Drawing.Size(435, 225);
            this.Check_Contract_RentUndervalued.TabIndex = 0;
            this.Check_Contract_RentUndervalued.Title = "Exclusivement lors d’un renouvellement de contrat, modalités de réévaluation d’un" +
                " loyer manifestement sous-évalué\u00A0";
            this.Check_Contract_RentUndervalued.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_RentUndervalued.TitleVisible = true;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(10, 207);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(283, 11);
            this.label11.TabIndex = 239;
            this.label11.Text = "par tiers ou par sixième selon la durée du contrat et le montant de la hausse de " +
                "loyer";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(10, 85);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(216, 14);
            this.label10.TabIndex = 238;
            this.label10.Text = "Modalité d’application annuelle de la hausse";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_RentUndervalued_RevaluationMethods
            //
            this.Ed_Contract_RentUndervalued_RevaluationMethods.AcceptsTab = true;
            this.Ed_Contract_RentUndervalued_RevaluationMethods.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_RentUndervalued_RevaluationMethods.Location = new System.Drawing.Point(10, 100);
            this.Ed_Contract_RentUndervalued_RevaluationMethods.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_RentUndervalued_RevaluationMethods.Multiline = true;
            this.Ed_Contract_RentUndervalued_RevaluationMethods.Name = "Ed_Contract_RentUndervalued_RevaluationMethods";
            this.Ed_Contract_RentUndervalued_RevaluationMethods.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_RentUndervalued_RevaluationMethods.Size = new System.Drawing.Size(415, 107);
            this.Ed_Contract_RentUndervalued_RevaluationMethods.TabIndex = 1;
            this.Ed_Contract_RentUndervalued_RevaluationMethods.Tag = "ReadOnly";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(10, 40);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(279, 14);
            this.label23.TabIndex = 230;
            this.label23.Text = "Montant de la hausse ou de la baisse de loyer mensuelle";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_RentUndervalued_RevaluationAmount
            //
            this.Ed_Contract_RentUndervalued_RevaluationAmount.AcceptNegativeValue = true;
            this.Ed_Contract_RentUndervalued_RevaluationAmount.DigitsCount = 2;
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_RentUndervalued_RevaluationAmount.ForceNegativeValue = false;
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Location = new System.Drawing.Point(10, 55);
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_RentUndervalued_RevaluationAmount.MinMaxEnabled = false;
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Name = "Ed_Contract_RentUndervalued_RevaluationAmount";
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Symbol = "€";
            this.Ed_Contract_RentUndervalued_RevaluationAmount.TabIndex = 0;
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Tag = "ReadOnly";
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Text = "0,00 €";
            this.Ed_Contract_RentUndervalued_RevaluationAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_RentUndervalued_RevaluationAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.Ed_Contract_DurationReducedReason);
            this.groupBox3.Location = new System.Drawing.Point(10, 347);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox3.Size = new System.Drawing.Size(435, 177);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Evénement et raison justifiant la durée réduite du contrat de location ";
            //
            // Ed_Contract_DurationReducedReason
            //
            this.Ed_Contract_DurationReducedReason.AcceptsTab = true;
            this.Ed_Contract_DurationReducedReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Contract_DurationReducedReason.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_DurationReducedReason.Location = new System.Drawing.Point(10, 21);
            this.Ed_Contract_DurationReducedReason.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_DurationReducedReason.Multiline = true;
            this.Ed_Contract_DurationReducedReason.Name = "Ed_Contract_DurationReducedReason";
            this.Ed_Contract_DurationReducedReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_DurationReducedReason.Size = new System.Drawing.Size(415, 146);
            this.Ed_Contract_DurationReducedReason.TabIndex = 0;
            this.Ed_Contract_DurationReducedReason.Tag = "ReadOnly";
            //
            // Check_Contract_OwnerInsuranceForTenant
            //
            this.Check_Contract_OwnerInsuranceForTenant.CheckBoxAutoSize = false;
            this.Check_Contract_OwnerInsuranceForTenant.CheckBoxAutoWidth = true;
            this.Check_Contract_OwnerInsuranceForTenant.CheckBoxSize = new System.Drawing.Size(415, 40);
            this.Check_Contract_OwnerInsuranceForTenant.Checked = false;
            this.Check_Contract_OwnerInsuranceForTenant.CheckVisible = true;
            this.Check_Contract_OwnerInsuranceForTenant.Controls.Add(this.label27);
            this.Check_Contract_OwnerInsuranceForTenant.Controls.Add(this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount);
            this.Check_Contract_OwnerInsuranceForTenant.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_OwnerInsuranceForTenant.Location = new System.Drawing.Point(10, 241);
            this.Check_Contract_OwnerInsuranceForTenant.Name = "Check_Contract_OwnerInsuranceForTenant";
            this.Check_Contract_OwnerInsuranceForTenant.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.Check_Contract_OwnerInsuranceForTenant.ReadOnly = false;
            this.Check_Contract_OwnerInsuranceForTenant.Size = new System.Drawing.Size(435, 100);
            this.Check_Contract_OwnerInsuranceForTenant.TabIndex = 1;
            this.Check_Contract_OwnerInsuranceForTenant.Title = "En cas de colocation, souscription par le bailleur d’une assurance pour le compte" +
                " des colocataires";
            this.Check_Contract_OwnerInsuranceForTenant.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_OwnerInsuranceForTenant.TitleVisible = true;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(10, 40);
            this.label27.Margin = new System.Windows.Forms.Padding(0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(167, 14);
            this.label27.TabIndex = 230;
            this.label27.Text = "Montant total annuel récupérable ";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_OwnerInsuranceForTenant_Annual_Amount
            //
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.AcceptNegativeValue = true;
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.DigitsCount = 2;
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.ForceNegativeValue = false;
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Location = new System.Drawing.Point(10, 55);
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.MinMaxEnabled = false;
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Name = "Ed_Contract_OwnerInsuranceForTenant_Annual_Amount";
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Symbol = "€";
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.TabIndex = 0;
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Tag = "ReadOnly";
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Text = "0,00 €";
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.UpDownKeyIncrement = false;
            this.Ed_Contract_OwnerInsuranceForTenant_Annual_Amount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // Check_Contract_ExpensesSharingParticipation
            //
            this.Check_Contract_ExpensesSharingParticipation.CheckBoxAutoSize = true;
            this.Check_Contract_ExpensesSharingParticipation.CheckBoxAutoWidth = false;
            this.Check_Contract_ExpensesSharingParticipation.CheckBoxSize = new System.Drawing.Size(293, 18);
            this.Check_Contract_ExpensesSharingParticipation.Checked = false;
            this.Check_Contract_ExpensesSharingParticipation.CheckVisible = true;
            this.Check_Contract_ExpensesSharingParticipation.Controls.Add(this.label25);
            this.Check_Contract_ExpensesSharingParticipation.Controls.Add(this.Ed_Contract_ExpensesSharingParticipation_Justification);
            this.Check_Contract_ExpensesSharingParticipation.Controls.Add(this.groupBox2);
            this.Check_Contract_ExpensesSharingParticipation.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_ExpensesSharingParticipation.Location = new System.Drawing.Point(460, 347);
            this.Check_Contract_ExpensesSharingParticipation.Name = "Check_Contract_ExpensesSharingParticipation";
            this.Check_Contract_ExpensesSharingParticipation.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.Check_Contract_ExpensesSharingParticipation.ReadOnly = false;
            this.Check_Contract_ExpensesSharingParticipation.Size = new System.Drawing.Size(475, 177);
            this.Check_Contract_ExpensesSharingParticipation.TabIndex = 4;
            this.Check_Contract_ExpensesSharingParticipation.Title = "Contribution pour le partage des économies de charges";
            this.Check_Contract_ExpensesSharingParticipation.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_ExpensesSharingParticipation.TitleVisible = true;
            this.Check_Contract_ExpensesSharingParticipation.Load += new System.EventHandler(this.Check_Contract_ExpensesSharingParticipation_Load);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(10, 105);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(392, 14);
            this.label25.TabIndex = 240;
            this.label25.Text = "Eléments propres à justifier les travaux réalisés donnant lieu à cette contributi" +
                "on";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_ExpensesSharingParticipation_Justification
            //
            this.Ed_Contract_ExpensesSharingParticipation_Justification.AcceptsTab = true;
            this.Ed_Contract_ExpensesSharingParticipation_Justification.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_ExpensesSharingParticipation_Justification.Location = new System.Drawing.Point(10, 120);
            this.Ed_Contract_ExpensesSharingParticipation_Justification.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_ExpensesSharingParticipation_Justification.Multiline = true;
            this.Ed_Contract_ExpensesSharingParticipation_Justification.Name = "Ed_Contract_ExpensesSharingParticipation_Justification";
            this.Ed_Contract_ExpensesSharingParticipation_Justification.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_ExpensesSharingParticipation_Justification.Size = new System.Drawing.Size(455, 43);
            this.Ed_Contract_ExpensesSharingParticipation_Justification.TabIndex = 1;
            this.Ed_Contract_ExpensesSharingParticipation_Justification.Tag = "ReadOnly";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.Ed_Contract_ExpensesSharingParticipation_DurationLeft);
            this.groupBox2.Controls.Add(this.Ed_Contract_ExpensesSharingParticipation_AmountLeft);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(10, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(455, 74);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Montant et durée de la participation du locataire restant à courir au jour de la" +
                " signature ";
            //
            // Ed_Contract_ExpensesSharingParticipation_MonthlyAmount
            //
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.AcceptNegativeValue = true;
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.DigitsCount = 2;
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.ForceNegativeValue = false;
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Location = new System.Drawing.Point(272, 40);
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.MinMaxEnabled = false;
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Name = "Ed_Contract_ExpensesSharingParticipation_MonthlyAmount";
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Size = new System.Drawing.Size(120, 20);
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Symbol = "€";
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.TabIndex = 2;
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Tag = "ReadOnly";
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Text = "0,00 €";
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_ExpensesSharingParticipation_MonthlyAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(272, 25);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 14);
            this.label17.TabIndex = 235;
            this.label17.Text = "Montant mensuel";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_ExpensesSharingParticipation_DurationLeft
            //
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.Appearance = MiscCtrl.NumComboBox.Appearances.OwnerDraw;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ComboBoxItemHeight = 14;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.FirstItemText = "";
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.HideLabel = false;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ItemPlural = "";
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ItemText = " mois";
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.Location = new System.Drawing.Point(141, 25);
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.MaxValue = 99;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.MinValue = 1;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.Name = "Ed_Contract_ExpensesSharingParticipation_DurationLeft";
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ReadOnly = false;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ReadOnlyFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ShowFirstValue = true;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.Size = new System.Drawing.Size(120, 35);
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.TabIndex = 1;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.Tag = "ReadOnly";
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.Text = "Durée restante";
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ToolTipText = "";
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.Value = 1;
            this.Ed_Contract_ExpensesSharingParticipation_DurationLeft.ZeroItemText = "Autre";
            //
            // Ed_Contract_ExpensesSharingParticipation_AmountLeft
            //
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.AcceptNegativeValue = true;
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.DigitsCount = 2;
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.ForceNegativeValue = false;
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Location = new System.Drawing.Point(10, 40);
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.MinMaxEnabled = false;
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Name = "Ed_Contract_ExpensesSharingParticipation_AmountLeft";
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Size = new System.Drawing.Size(120, 20);
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Symbol = "€";
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.TabIndex = 0;
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Tag = "ReadOnly";
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Text = "0,00 €";
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.UpDownKeyIncrement = false;
            this.Ed_Contract_ExpensesSharingParticipation_AmountLeft.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(11, 25);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 14);
            this.label14.TabIndex = 232;
            this.label14.Text = "Montant restant";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // GroupBox_Contract_TenseArea
            //
            this.GroupBox_Contract_TenseArea.Controls.Add(this.Check_Contract_TenseArea_AdministrativeIncrease);
            this.GroupBox_Contract_TenseArea.Controls.Add(this.Check_Contract_TenseArea_AnnualEvolutionControl);
            this.GroupBox_Contract_TenseArea.Location = new System.Drawing.Point(460, 10);
            this.GroupBox_Contract_TenseArea.Name = "GroupBox_Contract_TenseArea";
            this.GroupBox_Contract_TenseArea.Size = new System.Drawing.Size(475, 331);
            this.GroupBox_Contract_TenseArea.TabIndex = 3;
            this.GroupBox_Contract_TenseArea.TabStop = false;
            this.GroupBox_Contract_TenseArea.Text = "Modalités particulières de fixation initiale du loyer applicables dans certaines z" +
                "ones tendues ";
            //
            // Check_Contract_TenseArea_AdministrativeIncrease
            //
            this.Check_Contract_TenseArea_AdministrativeIncrease.CheckBoxAutoSize = false;
            this.Check_Contract_TenseArea_AdministrativeIncrease.CheckBoxAutoWidth = true;
            this.Check_Contract_TenseArea_AdministrativeIncrease.CheckBoxSize = new System.Drawing.Size(418, 40);
            this.Check_Contract_TenseArea_AdministrativeIncrease.Checked = false;
            this.Check_Contract_TenseArea_AdministrativeIncrease.CheckVisible = true;
            this.Check_Contract_TenseArea_AdministrativeIncrease.Controls.Add(this.Check_Contract_TenseArea_AdministrativeIncrease_Complement);
            this.Check_Contract_TenseArea_AdministrativeIncrease.Controls.Add(this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount);
            this.Check_Contract_TenseArea_AdministrativeIncrease.Controls.Add(this.label15);
            this.Check_Contract_TenseArea_AdministrativeIncrease.Controls.Add(this.label16);
            this.Check_Contract_TenseArea_AdministrativeIncrease.Controls.Add(this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount);
            this.Check_Contract_TenseArea_AdministrativeIncrease.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_TenseArea_AdministrativeIncrease.Location = new System.Drawing.Point(20, 60);
            this.Check_Contract_TenseArea_AdministrativeIncrease.Name = "Check_Contract_TenseArea_AdministrativeIncrease";
            this.Check_Contract_TenseArea_AdministrativeIncrease.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.Check_Contract_TenseArea_AdministrativeIncrease.ReadOnly = false;
            this.Check_Contract_TenseArea_AdministrativeIncrease.Size = new System.Drawing.Size(438, 254);
            this.Check_Contract_TenseArea_AdministrativeIncrease.TabIndex = 1;
            this.Check_Contract_TenseArea_AdministrativeIncrease.Title = "Le loyer du logement objet du présent contrat est soumis au loyer de référence ma" +
                "joré fixé par arrêté préfectoral";
            this.Check_Contract_TenseArea_AdministrativeIncrease.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_TenseArea_AdministrativeIncrease.TitleVisible = true;
            //
            // Check_Contract_TenseArea_AdministrativeIncrease_Complement
            //
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.CheckBoxAutoSize = true;
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.CheckBoxAutoWidth = false;
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.CheckBoxSize = new System.Drawing.Size(129, 18);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Checked = false;
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.CheckVisible = true;
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Controls.Add(this.label21);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Controls.Add(this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Controls.Add(this.label20);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Controls.Add(this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Controls.Add(this.label18);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Controls.Add(this.label19);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Controls.Add(this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Location = new System.Drawing.Point(10, 89);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Name = "Check_Contract_TenseArea_AdministrativeIncrease_Complement";
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.ReadOnly = false;
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Size = new System.Drawing.Size(415, 152);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.TabIndex = 2;
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.Title = "Complément de loyer ";
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.TitleVisible = true;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(10, 80);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(303, 14);
            this.label21.TabIndex = 236;
            this.label21.Text = "Caractéristiques du logement justifiant le complément de loyer";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment
            //
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.AcceptsTab = true;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Location = new System.Drawing.Point(10, 95);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Multiline = true;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Name = "Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Size = new System.Drawing.Size(395, 43);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.TabIndex = 2;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_Comment.Tag = "ReadOnly";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(11, 63);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(172, 10);
            this.label20.TabIndex = 234;
            this.label20.Text = "nécessairement égal au loyer de référence majoré";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount
            //
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.AcceptNegativeValue = true;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.DigitsCount = 2;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.ForceNegativeValue = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Location = new System.Drawing.Point(180, 40);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.MinMaxEnabled = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Name = "Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmou" +
                "nt";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Symbol = "€";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.TabIndex = 1;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Tag = "ReadOnly";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Text = "0,00 €";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(10, 25);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 14);
            this.label18.TabIndex = 229;
            this.label18.Text = "Montant du loyer de base";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(180, 25);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(162, 14);
            this.label19.TabIndex = 232;
            this.label19.Text = "Montant du complément de loyer";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount
            //
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.AcceptNegativeValue = true;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.DigitsCount = 2;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.ForceNegativeValue = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Location = new System.Drawing.Point(10, 40);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.MinMaxEnabled = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Name = "Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Symbol = "€";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.TabIndex = 0;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Tag = "ReadOnly";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Text = "0,00 €";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount
            //
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.AcceptNegativeValue = true;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.DigitsCount = 2;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.ForceNegativeValue = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Location = new System.Drawing.Point(180, 55);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.MinMaxEnabled = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Name = "Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Symbol = "€/M2";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.TabIndex = 1;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Tag = "ReadOnly";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Text = "0,00 €/M2";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(10, 40);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(153, 14);
            this.label15.TabIndex = 230;
            this.label15.Text = "Montant du loyer de référence";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(180, 40);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(188, 14);
            this.label16.TabIndex = 233;
            this.label16.Text = "Montant du loyer de référence majoré";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount
            //
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.AcceptNegativeValue = true;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.DigitsCount = 2;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.ForceNegativeValue = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Location = new System.Drawing.Point(10, 55);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.MinMaxEnabled = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Name = "Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Symbol = "€/M2";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.TabIndex = 0;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Tag = "ReadOnly";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Text = "0,00 €/M2";
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_TenseArea_AdministrativeIncrease_BasicRentAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // Check_Contract_TenseArea_AnnualEvolutionControl
            //
            this.Check_Contract_TenseArea_AnnualEvolutionControl.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Check_Contract_TenseArea_AnnualEvolutionControl.Location = new System.Drawing.Point(20, 25);
            this.Check_Contract_TenseArea_AnnualEvolutionControl.Name = "Check_Contract_TenseArea_AnnualEvolutionControl";
            this.Check_Contract_TenseArea_AnnualEvolutionControl.Size = new System.Drawing.Size(451, 33);
            this.Check_Contract_TenseArea_AnnualEvolutionControl.TabIndex = 0;
            this.Check_Contract_TenseArea_AnnualEvolutionControl.Text = "Le loyer du logement objet du présent contrat est soumis au décret fixant annuel" +
                "lement le montant maximum d’évolution des loyers à la relocation";
            this.Check_Contract_TenseArea_AnnualEvolutionControl.UseVisualStyleBackColor = true;
            //
            // AnnexList
            //
            this.AnnexList.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.AnnexList.Controls.Add(this.LeaseContractAnnexListCtrl);
            this.AnnexList.Controls.Add(this.Pan_RentDetailList);
            this.AnnexList.Controls.Add(this.groupBox1);
            this.AnnexList.Controls.Add(this.emptyCtrl6);
            this.AnnexList.Controls.Add(this.GroupBox_DepositOfGuarantee);
            this.AnnexList.Location = new System.Drawing.Point(0, 40);
            this.AnnexList.Name = "AnnexList";
            this.AnnexList.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.AnnexList.Size = new System.Drawing.Size(945, 541);
            this.AnnexList.TabColor = System.Drawing.Color.White;
            this.AnnexList.TabIndex = 0;
            this.AnnexList.TabText = "Pièces annexées";
            this.AnnexList.TabText2 = "";
            this.AnnexList.TabText2Color = System.Drawing.Color.Black;
            this.AnnexList.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.AnnexList.TabTextColor = System.Drawing.Color.Black;
            this.AnnexList.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.AnnexList.TabVisible = true;
            //
            // LeaseContractAnnexListCtrl
            //
            this.LeaseContractAnnexListCtrl.AdjustedColumnSize = "Description";
            this.LeaseContractAnnexListCtrl.AttachmentImage = ((System.Drawing.Bitmap)(resources.GetObject("LeaseContractAnnexListCtrl.AttachmentImage")));
            this.LeaseContractAnnexListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.LeaseContractAnnexListCtrl.ControlAdd = this.Btn_Annex_Add;
            this.LeaseContractAnnexListCtrl.ControlAddState.Enabled = true;
            this.LeaseContractAnnexListCtrl.ControlAddState.Visible = true;
            this.LeaseContractAnnexListCtrl.ControlDelete = this.Btn_Annex_Delete;
            this.LeaseContractAnnexListCtrl.ControlDeleteState.Enabled = true;
            this.LeaseContractAnnexListCtrl.ControlDeleteState.Visible = true;
            this.LeaseContractAnnexListCtrl.ControlEdit = this.Btn_Annex_Edit;
            this.LeaseContractAnnexListCtrl.ControlEditState.Enabled = true;
            this.LeaseContractAnnexListCtrl.ControlEditState.Visible = true;
            this.LeaseContractAnnexListCtrl.ControlMoveDown = this.Btn_Annex_LineDown;
            this.LeaseContractAnnexListCtrl.ControlMoveDownState.Enabled = true;
            this.LeaseContractAnnexListCtrl.ControlMoveDownState.Visible = true;
            this.LeaseContractAnnexListCtrl.ControlMoveUp = this.Btn_Annex_LineUp;
            this.LeaseContractAnnexListCtrl.ControlMoveUpState.Enabled = true;
            this.LeaseContractAnnexListCtrl.ControlMoveUpState.Visible = true;
            this.LeaseContractAnnexListCtrl.ControlPrintFich = null;
            this.LeaseContractAnnexListCtrl.ControlPrintList = null;
            this.LeaseContractAnnexListCtrl.ControlReportFichState.Enabled = true;
            this.LeaseContractAnnexListCtrl.ControlReportFichState.Visible = false;
            this.LeaseContractAnnexListCtrl.ControlReportListState.Enabled = true;
            this.LeaseContractAnnexListCtrl.ControlReportListState.Visible = false;
            this.LeaseContractAnnexListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeaseContractAnnexListCtrl.DoubleClickEdit = true;
            this.LeaseContractAnnexListCtrl.Id = -1;
            this.LeaseContractAnnexListCtrl.LeaseId = -1;
            this.LeaseContractAnnexListCtrl.Location = new System.Drawing.Point(10, 5);
            this.LeaseContractAnnexListCtrl.Name = "LeaseContractAnnexListCtrl";
            this.LeaseContractAnnexListCtrl.RowCount = 0;
            this.LeaseContractAnnexListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
            this.LeaseContractAnnexListCtrl.RowHeaderHeight = 35;
            this.LeaseContractAnnexListCtrl.RowsFont = new System.Drawing.Font("Arial", 8.0F);
            this.LeaseContractAnnexListCtrl.RowsHeight = 45;
            this.LeaseContractAnnexListCtrl.ShowContextMenuStrip = true;
            this.LeaseContractAnnexListCtrl.Size = new System.Drawing.Size(925, 505);
            this.LeaseContractAnnexListCtrl.TabIndex = 0;
            this.LeaseContractAnnexListCtrl.VisibleColumns = new String[] { };
            //
            // Pan_RentDetailList
            //
            this.Pan_RentDetailList.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_RentDetailList.Appearance = GlassCtrl.GlassPanel.Appearances.WebFlat;
            this.Pan_RentDetailList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pan_RentDetailList.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_RentDetailList.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_RentDetailList.BorderInnerWidth = 0;
            this.Pan_RentDetailList.BorderMargin = 5;
            this.Pan_RentDetailList.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_RentDetailList.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_RentDetailList.BorderOuterWidth = 1;
            this.Pan_RentDetailList.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_RentDetailList.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_RentDetailList.BottomRound = true;
            this.Pan_RentDetailList.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_RentDetailList.Controls.Add(this.button1);
            this.Pan_RentDetailList.Controls.Add(this.Btn_Annex_LineUp);
            this.Pan_RentDetailList.Controls.Add(this.Btn_Annex_LineDown);
            this.Pan_RentDetailList.Controls.Add(this.Btn_Annex_Delete);
            this.Pan_RentDetailList.Controls.Add(this.Btn_Annex_Edit);
            this.Pan_RentDetailList.Controls.Add(this.Btn_Annex_Add);
            this.Pan_RentDetailList.CornerAngle = 0;
            this.Pan_RentDetailList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_RentDetailList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_RentDetailList.Image = null;
            this.Pan_RentDetailList.Image2TextSpacing = 0;
            this.Pan_RentDetailList.ImageBlink = false;
            this.Pan_RentDetailList.ImageBlinkInterval = 700;
            this.Pan_RentDetailList.Location = new System.Drawing.Point(10, 510);
            this.Pan_RentDetailList.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_RentDetailList.Name = "Pan_RentDetailList";
            this.Pan_RentDetailList.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_RentDetailList.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Pan_RentDetailList.Size = new System.Drawing.Size(925, 21);
            this.Pan_RentDetailList.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_RentDetailList.Style = GlassCtrl.TStyle.Vista;
            this.Pan_RentDetailList.SubText = "";
            this.Pan_RentDetailList.SubTextColor = System.Drawing.Color.Black;
            this.Pan_RentDetailList.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_RentDetailList.TabIndex = 226;
            this.Pan_RentDetailList.Tag = "BottomForm";
            this.Pan_RentDetailList.Text2SubTextSpacing = 0;
            this.Pan_RentDetailList.TextBlink = false;
            this.Pan_RentDetailList.TextBlinkInterval = 700;
            this.Pan_RentDetailList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_RentDetailList.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_RentDetailList.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_RentDetailList.TextShadowDepth = 0;
            this.Pan_RentDetailList.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_RentDetailList.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_RentDetailList.TopRound = true;
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(263, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(180, 20);
            this.button1.TabIndex = 203;
            this.button1.Text = "ajout annexes par défaut";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // groupBox1
            //
            this.groupBox1.Location = new System.Drawing.Point(365, 210);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 88);
            this.groupBox1.TabIndex = 225;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Description des annexes ";
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.ForeColor = Color.SteelBlue;
            //
            // emptyCtrl6
            //
            this.emptyCtrl6.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl6.Location = new System.Drawing.Point(587, 5);
            this.emptyCtrl6.Name = "emptyCtrl6";
            this.emptyCtrl6.Size = new System.Drawing.Size(10, 316);
            this.emptyCtrl6.TabIndex = 224;
            //
            // GroupBox_DepositOfGuarantee
            //
            this.GroupBox_DepositOfGuarantee.Location = new System.Drawing.Point(192, 201);
            this.GroupBox_DepositOfGuarantee.Name = "GroupBox_DepositOfGuarantee";
            this.GroupBox_DepositOfGuarantee.Size = new System.Drawing.Size(147, 97);
            this.GroupBox_DepositOfGuarantee.TabIndex = 1;
            this.GroupBox_DepositOfGuarantee.TabStop = false;
            this.GroupBox_DepositOfGuarantee.Text = "Documents à imprimer en annexe ";
            this.GroupBox_DepositOfGuarantee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_DepositOfGuarantee.ForeColor = Color.SteelBlue;
            //
            // SpecialConditions
            //
            this.SpecialConditions.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.SpecialConditions.Controls.Add(this.Ed_Contract_SpecialConditions);
            this.SpecialConditions.Location = new System.Drawing.Point(0, 40);
            this.SpecialConditions.Name = "SpecialConditions";
            this.SpecialConditions.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.SpecialConditions.Size = new System.Drawing.Size(945, 541);
            this.SpecialConditions.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.SpecialConditions.TabIndex = 189;
            this.SpecialConditions.TabText = "Conditions particulières";
            this.SpecialConditions.TabText2 = "";
            this.SpecialConditions.TabText2Color = System.Drawing.Color.Black;
            this.SpecialConditions.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.SpecialConditions.TabTextColor = System.Drawing.Color.Black;
            this.SpecialConditions.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.SpecialConditions.TabVisible = true;
            //
            // Ed_Contract_SpecialConditions
            //
            this.Ed_Contract_SpecialConditions.AcceptsTab = true;
            this.Ed_Contract_SpecialConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_Contract_SpecialConditions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_SpecialConditions.Location = new System.Drawing.Point(10, 5);
            this.Ed_Contract_SpecialConditions.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_SpecialConditions.Multiline = true;
            this.Ed_Contract_SpecialConditions.Name = "Ed_Contract_SpecialConditions";
            this.Ed_Contract_SpecialConditions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_SpecialConditions.Size = new System.Drawing.Size(925, 526);
            this.Ed_Contract_SpecialConditions.TabIndex = 0;
            this.Ed_Contract_SpecialConditions.Tag = "ReadOnly";
            //
            // sharedcosts
            //
            this.sharedcosts.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.sharedcosts.Location = new System.Drawing.Point(0, 40);
            this.sharedcosts.Name = "sharedcosts";
            this.sharedcosts.Padding = new System.Windows.Forms.Padding(10);
            this.sharedcosts.Size = new System.Drawing.Size(945, 541);
            this.sharedcosts.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.sharedcosts.TabIndex = 0;
            this.sharedcosts.TabText = "Partage de charges";
            this.sharedcosts.TabText2 = "";
            this.sharedcosts.TabText2Color = System.Drawing.Color.Black;
            this.sharedcosts.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.sharedcosts.TabTextColor = System.Drawing.Color.Black;
            this.sharedcosts.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.sharedcosts.TabVisible = false;
            //
            // PlannedWork
            //
            this.PlannedWork.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PlannedWork.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.PlannedWork.Controls.Add(this.Check_Contract_OwnerWork_Improvement);
            this.PlannedWork.Controls.Add(this.Check_Contract_TenantPlannedWork);
            this.PlannedWork.Controls.Add(this.Check_Contract_OwnerWork_Improvement_Decency);
            this.PlannedWork.Controls.Add(this.Check_Contract_OwnerPlannedWork);
            this.PlannedWork.Location = new System.Drawing.Point(0, 40);
            this.PlannedWork.Name = "PlannedWork";
            this.PlannedWork.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.PlannedWork.Size = new System.Drawing.Size(945, 541);
            this.PlannedWork.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.PlannedWork.TabIndex = 0;
            this.PlannedWork.TabText = "Travaux prévus";
            this.PlannedWork.TabText2 = "";
            this.PlannedWork.TabText2Color = System.Drawing.Color.Black;
            this.PlannedWork.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.PlannedWork.TabTextColor = System.Drawing.Color.Black;
            this.PlannedWork.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.PlannedWork.TabVisible = true;
            //
            // Check_Contract_OwnerWork_Improvement
            //
            this.Check_Contract_OwnerWork_Improvement.CheckBoxAutoSize = false;
            this.Check_Contract_OwnerWork_Improvement.CheckBoxAutoWidth = true;
            this.Check_Contract_OwnerWork_Improvement.CheckBoxSize = new System.Drawing.Size(435, 40);
            this.Check_Contract_OwnerWork_Improvement.Checked = false;
            this.Check_Contract_OwnerWork_Improvement.CheckVisible = true;
            this.Check_Contract_OwnerWork_Improvement.Controls.Add(this.label12);
            this.Check_Contract_OwnerWork_Improvement.Controls.Add(this.Ed_Contract_OwnerWork_Improvement_Detail);
            this.Check_Contract_OwnerWork_Improvement.Controls.Add(this.label24);
            this.Check_Contract_OwnerWork_Improvement.Controls.Add(this.Ed_Contract_OwnerWork_Improvement_Amount);
            this.Check_Contract_OwnerWork_Improvement.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_OwnerWork_Improvement.Location = new System.Drawing.Point(480, 10);
            this.Check_Contract_OwnerWork_Improvement.Name = "Check_Contract_OwnerWork_Improvement";
            this.Check_Contract_OwnerWork_Improvement.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.Check_Contract_OwnerWork_Improvement.ReadOnly = false;
            this.Check_Contract_OwnerWork_Improvement.Size = new System.Drawing.Size(455, 173);
            this.Check_Contract_OwnerWork_Improvement.TabIndex = 1;
            this.Check_Contract_OwnerWork_Improvement.Title = "Travaux d’amélioration réalisés par le bailleur au cours des six derniers mois";
            this.Check_Contract_OwnerWork_Improvement.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_OwnerWork_Improvement.TitleVisible = true;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(10, 85);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 14);
            this.label12.TabIndex = 238;
            this.label12.Text = "Nature des travaux";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_OwnerWork_Improvement_Detail
            //
            this.Ed_Contract_OwnerWork_Improvement_Detail.AcceptsTab = true;
            this.Ed_Contract_OwnerWork_Improvement_Detail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Ed_Contract_OwnerWork_Improvement_Detail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerWork_Improvement_Detail.Location = new System.Drawing.Point(10, 100);
            this.Ed_Contract_OwnerWork_Improvement_Detail.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_OwnerWork_Improvement_Detail.Multiline = true;
            this.Ed_Contract_OwnerWork_Improvement_Detail.Name = "Ed_Contract_OwnerWork_Improvement_Detail";
            this.Ed_Contract_OwnerWork_Improvement_Detail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_OwnerWork_Improvement_Detail.Size = new System.Drawing.Size(435, 63);
            this.Ed_Contract_OwnerWork_Improvement_Detail.TabIndex = 1;
            this.Ed_Contract_OwnerWork_Improvement_Detail.Tag = "ReadOnly";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(10, 40);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 14);
            this.label24.TabIndex = 230;
            this.label24.Text = "Montant des travaux";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_OwnerWork_Improvement_Amount
            //
            this.Ed_Contract_OwnerWork_Improvement_Amount.AcceptNegativeValue = true;
            this.Ed_Contract_OwnerWork_Improvement_Amount.DigitsCount = 2;
            this.Ed_Contract_OwnerWork_Improvement_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerWork_Improvement_Amount.ForceNegativeValue = false;
            this.Ed_Contract_OwnerWork_Improvement_Amount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_OwnerWork_Improvement_Amount.Location = new System.Drawing.Point(10, 55);
            this.Ed_Contract_OwnerWork_Improvement_Amount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerWork_Improvement_Amount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerWork_Improvement_Amount.MinMaxEnabled = false;
            this.Ed_Contract_OwnerWork_Improvement_Amount.Name = "Ed_Contract_OwnerWork_Improvement_Amount";
            this.Ed_Contract_OwnerWork_Improvement_Amount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_OwnerWork_Improvement_Amount.Symbol = "€";
            this.Ed_Contract_OwnerWork_Improvement_Amount.TabIndex = 0;
            this.Ed_Contract_OwnerWork_Improvement_Amount.Tag = "ReadOnly";
            this.Ed_Contract_OwnerWork_Improvement_Amount.Text = "0,00 €";
            this.Ed_Contract_OwnerWork_Improvement_Amount.UpDownKeyIncrement = false;
            this.Ed_Contract_OwnerWork_Improvement_Amount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // Check_Contract_TenantPlannedWork
            //
            this.Check_Contract_TenantPlannedWork.CheckBoxAutoSize = true;
            this.Check_Contract_TenantPlannedWork.CheckBoxAutoWidth = false;
            this.Check_Contract_TenantPlannedWork.CheckBoxSize = new System.Drawing.Size(180, 18);
            this.Check_Contract_TenantPlannedWork.Checked = false;
            this.Check_Contract_TenantPlannedWork.CheckVisible = true;
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.Ed_Contract_TenantPlannedWorkDeparture);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.label8);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.emptyCtrl4);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.Ed_Contract_TenantPlannedWorkTimeLimit);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.label2);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.emptyCtrl3);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.Ed_Contract_TenantPlannedWorkMethods);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.label1);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.emptyCtrl2);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.Ed_Contract_TenantPlannedWorkDetail);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.label54);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount);
            this.Check_Contract_TenantPlannedWork.Controls.Add(this.label3);
            this.Check_Contract_TenantPlannedWork.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_TenantPlannedWork.Location = new System.Drawing.Point(480, 190);
            this.Check_Contract_TenantPlannedWork.Name = "Check_Contract_TenantPlannedWork";
            this.Check_Contract_TenantPlannedWork.Padding = new System.Windows.Forms.Padding(10, 25, 10, 10);
            this.Check_Contract_TenantPlannedWork.ReadOnly = false;
            this.Check_Contract_TenantPlannedWork.Size = new System.Drawing.Size(455, 335);
            this.Check_Contract_TenantPlannedWork.TabIndex = 3;
            this.Check_Contract_TenantPlannedWork.Title = "Travaux prévus par le locataire ";
            this.Check_Contract_TenantPlannedWork.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_TenantPlannedWork.TitleVisible = true;
            //
            // Ed_Contract_TenantPlannedWorkDeparture
            //
            this.Ed_Contract_TenantPlannedWorkDeparture.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Contract_TenantPlannedWorkDeparture.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenantPlannedWorkDeparture.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_TenantPlannedWorkDeparture.Location = new System.Drawing.Point(10, 246);
            this.Ed_Contract_TenantPlannedWorkDeparture.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_TenantPlannedWorkDeparture.Multiline = true;
            this.Ed_Contract_TenantPlannedWorkDeparture.Name = "Ed_Contract_TenantPlannedWorkDeparture";
            this.Ed_Contract_TenantPlannedWorkDeparture.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_TenantPlannedWorkDeparture.Size = new System.Drawing.Size(435, 40);
            this.Ed_Contract_TenantPlannedWorkDeparture.TabIndex = 3;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(10, 232);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(295, 14);
            this.label8.TabIndex = 219;
            this.label8.Text = "Modalités de dédommagement en cas de départ du locataire";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // emptyCtrl4
            //
            this.emptyCtrl4.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.emptyCtrl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl4.Location = new System.Drawing.Point(10, 227);
            this.emptyCtrl4.Name = "emptyCtrl4";
            this.emptyCtrl4.Size = new System.Drawing.Size(435, 5);
            this.emptyCtrl4.TabIndex = 224;
            //
            // Ed_Contract_TenantPlannedWorkTimeLimit
            //
            this.Ed_Contract_TenantPlannedWorkTimeLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Contract_TenantPlannedWorkTimeLimit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenantPlannedWorkTimeLimit.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_TenantPlannedWorkTimeLimit.Location = new System.Drawing.Point(10, 177);
            this.Ed_Contract_TenantPlannedWorkTimeLimit.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_TenantPlannedWorkTimeLimit.Multiline = true;
            this.Ed_Contract_TenantPlannedWorkTimeLimit.Name = "Ed_Contract_TenantPlannedWorkTimeLimit";
            this.Ed_Contract_TenantPlannedWorkTimeLimit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_TenantPlannedWorkTimeLimit.Size = new System.Drawing.Size(435, 50);
            this.Ed_Contract_TenantPlannedWorkTimeLimit.TabIndex = 2;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(10, 163);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 14);
            this.label2.TabIndex = 214;
            this.label2.Text = "Délai de réalisation";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // emptyCtrl3
            //
            this.emptyCtrl3.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.emptyCtrl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl3.Location = new System.Drawing.Point(10, 158);
            this.emptyCtrl3.Name = "emptyCtrl3";
            this.emptyCtrl3.Size = new System.Drawing.Size(435, 5);
            this.emptyCtrl3.TabIndex = 223;
            //
            // Ed_Contract_TenantPlannedWorkMethods
            //
            this.Ed_Contract_TenantPlannedWorkMethods.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Contract_TenantPlannedWorkMethods.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenantPlannedWorkMethods.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_TenantPlannedWorkMethods.Location = new System.Drawing.Point(10, 108);
            this.Ed_Contract_TenantPlannedWorkMethods.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_TenantPlannedWorkMethods.Multiline = true;
            this.Ed_Contract_TenantPlannedWorkMethods.Name = "Ed_Contract_TenantPlannedWorkMethods";
            this.Ed_Contract_TenantPlannedWorkMethods.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_TenantPlannedWorkMethods.Size = new System.Drawing.Size(435, 50);
            this.Ed_Contract_TenantPlannedWorkMethods.TabIndex = 1;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 94);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 14);
            this.label1.TabIndex = 213;
            this.label1.Text = "Modalités d\'exécution";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // emptyCtrl2
            //
            this.emptyCtrl2.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.emptyCtrl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl2.Location = new System.Drawing.Point(10, 89);
            this.emptyCtrl2.Name = "emptyCtrl2";
            this.emptyCtrl2.Size = new System.Drawing.Size(435, 5);
            this.emptyCtrl2.TabIndex = 222;
            //
            // Ed_Contract_TenantPlannedWorkDetail
            //
            this.Ed_Contract_TenantPlannedWorkDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Contract_TenantPlannedWorkDetail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenantPlannedWorkDetail.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_TenantPlannedWorkDetail.Location = new System.Drawing.Point(10, 39);
            this.Ed_Contract_TenantPlannedWorkDetail.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_TenantPlannedWorkDetail.Multiline = true;
            this.Ed_Contract_TenantPlannedWorkDetail.Name = "Ed_Contract_TenantPlannedWorkDetail";
            this.Ed_Contract_TenantPlannedWorkDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_TenantPlannedWorkDetail.Size = new System.Drawing.Size(435, 50);
            this.Ed_Contract_TenantPlannedWorkDetail.TabIndex = 0;
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Dock = System.Windows.Forms.DockStyle.Top;
            this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(10, 25);
            this.label54.Margin = new System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(100, 14);
            this.label54.TabIndex = 212;
            this.label54.Text = "Nature des travaux";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_TenantPlannedWorkRentDecreaseDuration
            //
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Appearance = MiscCtrl.NumComboBox.Appearances.OwnerDraw;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ComboBoxItemHeight = 14;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.FirstItemText = "";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.HideLabel = false;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ItemPlural = "";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ItemText = " mois";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Location = new System.Drawing.Point(190, 290);
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.MaxValue = 99;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.MinValue = 1;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Name = "Ed_Contract_TenantPlannedWorkRentDecreaseDuration";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ReadOnly = false;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ReadOnlyFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ShowFirstValue = true;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Size = new System.Drawing.Size(179, 35);
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.TabIndex = 5;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Tag = "ReadOnly";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Text = "Durée de la minoration du loyer";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ToolTipText = "";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.Value = 1;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseDuration.ZeroItemText = "Autre";
            //
            // Ed_Contract_TenantPlannedWorkRentDecreaseAmount
            //
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.AcceptNegativeValue = true;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.DigitsCount = 2;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.ForceNegativeValue = false;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Location = new System.Drawing.Point(10, 305);
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.MinMaxEnabled = false;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Name = "Ed_Contract_TenantPlannedWorkRentDecreaseAmount";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Size = new System.Drawing.Size(165, 20);
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Symbol = "€";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.TabIndex = 4;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Tag = "ReadOnly";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Text = "0,00 €";
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_TenantPlannedWorkRentDecreaseAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 290);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(165, 14);
            this.label3.TabIndex = 215;
            this.label3.Text = "Montant de la minoration du loyer";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Check_Contract_OwnerWork_Improvement_Decency
            //
            this.Check_Contract_OwnerWork_Improvement_Decency.CheckBoxAutoSize = false;
            this.Check_Contract_OwnerWork_Improvement_Decency.CheckBoxAutoWidth = true;
            this.Check_Contract_OwnerWork_Improvement_Decency.CheckBoxSize = new System.Drawing.Size(435, 40);
            this.Check_Contract_OwnerWork_Improvement_Decency.Checked = false;
            this.Check_Contract_OwnerWork_Improvement_Decency.CheckVisible = true;
            this.Check_Contract_OwnerWork_Improvement_Decency.Controls.Add(this.label13);
            this.Check_Contract_OwnerWork_Improvement_Decency.Controls.Add(this.Ed_Contract_OwnerWork_Improvement_Decency_Detail);
            this.Check_Contract_OwnerWork_Improvement_Decency.Controls.Add(this.label22);
            this.Check_Contract_OwnerWork_Improvement_Decency.Controls.Add(this.Ed_Contract_OwnerWork_Improvement_Decency_Amount);
            this.Check_Contract_OwnerWork_Improvement_Decency.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_OwnerWork_Improvement_Decency.Location = new System.Drawing.Point(10, 10);
            this.Check_Contract_OwnerWork_Improvement_Decency.Name = "Check_Contract_OwnerWork_Improvement_Decency";
            this.Check_Contract_OwnerWork_Improvement_Decency.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.Check_Contract_OwnerWork_Improvement_Decency.ReadOnly = false;
            this.Check_Contract_OwnerWork_Improvement_Decency.Size = new System.Drawing.Size(455, 173);
            this.Check_Contract_OwnerWork_Improvement_Decency.TabIndex = 0;
            this.Check_Contract_OwnerWork_Improvement_Decency.Title = "Travaux d’amélioration ou de mise en conformité avec les caractéristiques de déce" +
                "nce réalisés par le bailleur depuis la fin du dernier contrat de location ou dep" +
                "uis le dernier renouvellement";
            this.Check_Contract_OwnerWork_Improvement_Decency.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_OwnerWork_Improvement_Decency.TitleVisible = true;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(10, 85);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 14);
            this.label13.TabIndex = 238;
            this.label13.Text = "Nature des travaux";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_OwnerWork_Improvement_Decency_Detail
            //
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.AcceptsTab = true;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Location = new System.Drawing.Point(10, 100);
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Multiline = true;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Name = "Ed_Contract_OwnerWork_Improvement_Decency_Detail";
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Size = new System.Drawing.Size(435, 63);
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.TabIndex = 1;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Detail.Tag = "ReadOnly";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(10, 40);
            this.label22.Margin = new System.Windows.Forms.Padding(0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 14);
            this.label22.TabIndex = 230;
            this.label22.Text = "Montant des travaux";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_Contract_OwnerWork_Improvement_Decency_Amount
            //
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.AcceptNegativeValue = true;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.DigitsCount = 2;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.ForceNegativeValue = false;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Location = new System.Drawing.Point(10, 55);
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.MinMaxEnabled = false;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Name = "Ed_Contract_OwnerWork_Improvement_Decency_Amount";
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Size = new System.Drawing.Size(150, 20);
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Symbol = "€";
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.TabIndex = 0;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Tag = "ReadOnly";
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Text = "0,00 €";
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.UpDownKeyIncrement = false;
            this.Ed_Contract_OwnerWork_Improvement_Decency_Amount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // Check_Contract_OwnerPlannedWork
            //
            this.Check_Contract_OwnerPlannedWork.CheckBoxAutoSize = true;
            this.Check_Contract_OwnerPlannedWork.CheckBoxAutoWidth = false;
            this.Check_Contract_OwnerPlannedWork.CheckBoxSize = new System.Drawing.Size(170, 18);
            this.Check_Contract_OwnerPlannedWork.Checked = false;
            this.Check_Contract_OwnerPlannedWork.CheckVisible = true;
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.Ed_Contract_OwnerPlannedWorkTimeLimit);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.label5);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.emptyCtrl8);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.Ed_Contract_OwnerPlannedWorkMethods);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.label6);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.emptyCtrl5);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.Ed_Contract_OwnerPlannedWorkDetail);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.label4);
            this.Check_Contract_OwnerPlannedWork.Controls.Add(this.label7);
            this.Check_Contract_OwnerPlannedWork.ForeColor = System.Drawing.Color.Black;
            this.Check_Contract_OwnerPlannedWork.Location = new System.Drawing.Point(10, 190);
            this.Check_Contract_OwnerPlannedWork.Name = "Check_Contract_OwnerPlannedWork";
            this.Check_Contract_OwnerPlannedWork.Padding = new System.Windows.Forms.Padding(10, 25, 10, 10);
            this.Check_Contract_OwnerPlannedWork.ReadOnly = false;
            this.Check_Contract_OwnerPlannedWork.Size = new System.Drawing.Size(455, 335);
            this.Check_Contract_OwnerPlannedWork.TabIndex = 2;
            this.Check_Contract_OwnerPlannedWork.Title = "Travaux prévus par le bailleur";
            this.Check_Contract_OwnerPlannedWork.TitleFont = new System.Drawing.Font("Arial", 8.25F);
            this.Check_Contract_OwnerPlannedWork.TitleVisible = true;
            //
            // Ed_Contract_OwnerPlannedWorkTimeLimit
            //
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.Location = new System.Drawing.Point(10, 217);
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.Multiline = true;
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.Name = "Ed_Contract_OwnerPlannedWorkTimeLimit";
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.Size = new System.Drawing.Size(435, 70);
            this.Ed_Contract_OwnerPlannedWorkTimeLimit.TabIndex = 2;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 203);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 14);
            this.label5.TabIndex = 214;
            this.label5.Text = "Délai de réalisation";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // emptyCtrl8
            //
            this.emptyCtrl8.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.emptyCtrl8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl8.Location = new System.Drawing.Point(10, 198);
            this.emptyCtrl8.Name = "emptyCtrl8";
            this.emptyCtrl8.Size = new System.Drawing.Size(435, 5);
            this.emptyCtrl8.TabIndex = 226;
            //
            // Ed_Contract_OwnerPlannedWorkMethods
            //
            this.Ed_Contract_OwnerPlannedWorkMethods.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Contract_OwnerPlannedWorkMethods.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerPlannedWorkMethods.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_OwnerPlannedWorkMethods.Location = new System.Drawing.Point(10, 128);
            this.Ed_Contract_OwnerPlannedWorkMethods.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_OwnerPlannedWorkMethods.Multiline = true;
            this.Ed_Contract_OwnerPlannedWorkMethods.Name = "Ed_Contract_OwnerPlannedWorkMethods";
            this.Ed_Contract_OwnerPlannedWorkMethods.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_OwnerPlannedWorkMethods.Size = new System.Drawing.Size(435, 70);
            this.Ed_Contract_OwnerPlannedWorkMethods.TabIndex = 1;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(10, 114);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 14);
            this.label6.TabIndex = 213;
            this.label6.Text = "Modalités d\'exécution";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // emptyCtrl5
            //
            this.emptyCtrl5.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.emptyCtrl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl5.Location = new System.Drawing.Point(10, 109);
            this.emptyCtrl5.Name = "emptyCtrl5";
            this.emptyCtrl5.Size = new System.Drawing.Size(435, 5);
            this.emptyCtrl5.TabIndex = 224;
            //
            // Ed_Contract_OwnerPlannedWorkDetail
            //
            this.Ed_Contract_OwnerPlannedWorkDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Contract_OwnerPlannedWorkDetail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerPlannedWorkDetail.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contract_OwnerPlannedWorkDetail.Location = new System.Drawing.Point(10, 39);
            this.Ed_Contract_OwnerPlannedWorkDetail.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contract_OwnerPlannedWorkDetail.Multiline = true;
            this.Ed_Contract_OwnerPlannedWorkDetail.Name = "Ed_Contract_OwnerPlannedWorkDetail";
            this.Ed_Contract_OwnerPlannedWorkDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Contract_OwnerPlannedWorkDetail.Size = new System.Drawing.Size(435, 70);
            this.Ed_Contract_OwnerPlannedWorkDetail.TabIndex = 0;
            //
            // Ed_Contract_OwnerPlannedWorkRentIncreaseAmount
            //
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.AcceptNegativeValue = true;
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.DigitsCount = 2;
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.ForceNegativeValue = false;
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Location = new System.Drawing.Point(10, 305);
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.MinMaxEnabled = false;
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Name = "Ed_Contract_OwnerPlannedWorkRentIncreaseAmount";
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Size = new System.Drawing.Size(165, 20);
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Symbol = "€";
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.TabIndex = 3;
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Tag = "ReadOnly";
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Text = "0,00 €";
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.UpDownKeyIncrement = false;
            this.Ed_Contract_OwnerPlannedWorkRentIncreaseAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(10, 290);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(165, 14);
            this.label4.TabIndex = 215;
            this.label4.Text = "Montant de la majoration du loyer";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(10, 25);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 14);
            this.label7.TabIndex = 212;
            this.label7.Text = "Nature des travaux";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // DateTime_Contract_Date
            //
            this.DateTime_Contract_Date.CustomFormat = "d MMM yyyy";
            this.DateTime_Contract_Date.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Contract_Date.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Contract_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Contract_Date.HideTitle = false;
            this.DateTime_Contract_Date.Location = new System.Drawing.Point(10, 10);
            this.DateTime_Contract_Date.Name = "DateTime_Contract_Date";
            this.DateTime_Contract_Date.Nullable = false;
            this.DateTime_Contract_Date.ReadOnly = false;
            this.DateTime_Contract_Date.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Contract_Date.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Contract_Date.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Contract_Date.ReadOnlyFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Contract_Date.Size = new System.Drawing.Size(105, 35);
            this.DateTime_Contract_Date.TabIndex = 219;
            this.DateTime_Contract_Date.Tag = "ReadOnly";
            this.DateTime_Contract_Date.Title = "Date de signature";
            this.DateTime_Contract_Date.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_Contract_Date.Visible = false;
            this.DateTime_Contract_Date.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.ValueChanged);
            //
            // CbNum_Contract_NumberOfCopies
            //
            this.CbNum_Contract_NumberOfCopies.Appearance = MiscCtrl.NumComboBox.Appearances.OwnerDraw;
            this.CbNum_Contract_NumberOfCopies.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbNum_Contract_NumberOfCopies.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.CbNum_Contract_NumberOfCopies.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.CbNum_Contract_NumberOfCopies.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbNum_Contract_NumberOfCopies.ComboBoxItemHeight = 14;
            this.CbNum_Contract_NumberOfCopies.FirstItemText = "";
            this.CbNum_Contract_NumberOfCopies.ForeColor = System.Drawing.Color.Black;
            this.CbNum_Contract_NumberOfCopies.HideLabel = false;
            this.CbNum_Contract_NumberOfCopies.ItemPlural = "s";
            this.CbNum_Contract_NumberOfCopies.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
            this.CbNum_Contract_NumberOfCopies.ItemText = " exemplaire";
            this.CbNum_Contract_NumberOfCopies.Location = new System.Drawing.Point(346, 10);
            this.CbNum_Contract_NumberOfCopies.MaxValue = 8;
            this.CbNum_Contract_NumberOfCopies.MinValue = 1;
            this.CbNum_Contract_NumberOfCopies.Name = "CbNum_Contract_NumberOfCopies";
            this.CbNum_Contract_NumberOfCopies.ReadOnly = false;
            this.CbNum_Contract_NumberOfCopies.ReadOnlyFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbNum_Contract_NumberOfCopies.ShowFirstValue = true;
            this.CbNum_Contract_NumberOfCopies.Size = new System.Drawing.Size(103, 35);
            this.CbNum_Contract_NumberOfCopies.TabIndex = 218;
            this.CbNum_Contract_NumberOfCopies.Tag = "ReadOnly";
            this.CbNum_Contract_NumberOfCopies.Text = "Exemplaires";
            this.CbNum_Contract_NumberOfCopies.ToolTipText = "";
            this.CbNum_Contract_NumberOfCopies.Value = 2;
            this.CbNum_Contract_NumberOfCopies.Visible = false;
            this.CbNum_Contract_NumberOfCopies.ZeroItemText = "Autre";
            this.CbNum_Contract_NumberOfCopies.Change += new MiscCtrl.NumComboBox.ChangeHandler(this.ValueChanged);
            //
            // Cb_Contract_City
            //
            this.Cb_Contract_City.ActiveToolTip = true;
            this.Cb_Contract_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Contract_City.CanEdit = true;
            this.Cb_Contract_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Contract_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Contract_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Contract_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contract_City.ComboBoxItemHeight = 14;
            this.Cb_Contract_City.DataBaseBuildListField = "";
            this.Cb_Contract_City.DataFieldName = "City";
            this.Cb_Contract_City.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contract_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_Contract_City.HideLabel = false;
            this.Cb_Contract_City.IsFlat = false;
            this.Cb_Contract_City.Location = new System.Drawing.Point(123, 10);
            this.Cb_Contract_City.Name = "Cb_Contract_City";
            this.Cb_Contract_City.NoSelectionText = "Sélectionnez ...";
            this.Cb_Contract_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Contract_City.NoSelectionVisible = false;
            this.Cb_Contract_City.ReadOnly = false;
            this.Cb_Contract_City.Size = new System.Drawing.Size(214, 35);
            this.Cb_Contract_City.Sorted = true;
            this.Cb_Contract_City.TabIndex = 200;
            this.Cb_Contract_City.Title = "Lieu de la signature (ville)";
            this.Cb_Contract_City.UseFileId = false;
            this.Cb_Contract_City.Visible = false;
            this.Cb_Contract_City.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.ValueChanged);
            //
            // Pan_BottomDlg
            //
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 581);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(945, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 210;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            //
            // Btn_Ok
            //
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(753, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            //
            // emptyCtrl1
            //
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(839, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            //
            // Btn_Cancel
            //
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(849, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            //
            // EnterContractData
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(945, 611);
            this.Controls.Add(this.TabsPanelsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterContractData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Données du contrat de bail";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.TabsPanelsCtrl.ResumeLayout(false);
            this.AnnexList.ResumeLayout(false);
            this.Pan_RentDetailList.ResumeLayout(false);
            this.SpecialConditions.ResumeLayout(false);
            this.SpecialConditions.PerformLayout();
            this.PlannedWork.ResumeLayout(false);
            this.Check_Contract_OwnerWork_Improvement.ResumeLayout(false);
            this.Check_Contract_OwnerWork_Improvement.PerformLayout();
            this.Check_Contract_TenantPlannedWork.ResumeLayout(false);
            this.Check_Contract_TenantPlannedWork.PerformLayout();
            this.Check_Contract_OwnerWork_Improvement_Decency.ResumeLayout(false);
            this.Check_Contract_OwnerWork_Improvement_Decency.PerformLayout();
            this.Check_Contract_OwnerPlannedWork.ResumeLayout(false);
            this.Check_Contract_OwnerPlannedWork.PerformLayout();
            this.Main.ResumeLayout(false);
            this.Check_Contract_RentUndervalued.ResumeLayout(false);
            this.Check_Contract_RentUndervalued.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.Check_Contract_OwnerInsuranceForTenant.ResumeLayout(false);
            this.Check_Contract_OwnerInsuranceForTenant.PerformLayout();
            this.Check_Contract_ExpensesSharingParticipation.ResumeLayout(false);
            this.Check_Contract_ExpensesSharingParticipation.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GroupBox_Contract_TenseArea.ResumeLayout(false);
            this.Check_Contract_TenseArea_AdministrativeIncrease.ResumeLayout(false);
            this.Check_Contract_TenseArea_AdministrativeIncrease.PerformLayout();
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.ResumeLayout(false);
            this.Check_Contract_TenseArea_AdministrativeIncrease_Complement.PerformLayout();
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
