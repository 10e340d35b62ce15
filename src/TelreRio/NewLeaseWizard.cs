/*
 * Runs a dialog that creates a lease together with its first rent lines. Load inserts an empty
 * LEASE row at once and shares its id through Id_Lease with the tenant control, CreateLease and
 * the closing handler. The create button checks the entries, then CreateLease fills that row with
 * default terms, adds rent-detail rows, advances the lease code counter and sets up the contract
 * document. If the dialog closes with DialogResult Cancel, the row made at load is deleted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DataBaseLib;
using static DataBaseLib.DB;
using CommonLib;
using GfxLib;

using PdfiumViewer;
using PdfSharp.Pdf;

using AppLib;
using MiscCtrl;
using GlassCtrl;
using DocumentModel;
using Ctrls;

namespace TelreRio
{
	public class NewLeaseWizard : Form
	{	
		/// <summary>
		/// Stays -1 until Load inserts the draft row; after that it holds the id that every query
		/// and the delete use.
		/// </summary>
		public int  Id_Lease=-1;
		
		private bool Loading=true;
		
		private IContainer components = null;
		
		public NewLeaseWizard()
		{
			InitializeComponent();
			
			// Scaling runs after InitializeComponent because it needs the controls and the
			// components container to exist.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls,components);
		}
		
		void Enter_Load(object sender, EventArgs e)
		{
			// The lease row exists before any data is entered, so tenants chosen in TenantCtrl
			// refer to a real lease id from the start.
			Id_Lease = DB.Tools.AddNewEmptyRecord("LEASE");
			TenantCtrl.LeaseId = Id_Lease;
			
			Loading = false;
		}
		
		void Enter_Activated(object sender, EventArgs e)
		{
		}
		
		void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a successful create sets OK, so any other close with DialogResult Cancel
			// removes the draft row instead of leaving an empty lease behind.
			if (DialogResult==DialogResult.Cancel) {
				Lease.Delete(Id_Lease);
			}
		}
		
		/// <summary>
		/// Checks run in order: tenants, then property, then rent title, then rent amount, and the
		/// first failure shows its message and stops. The amount only has to be nonzero, so a
		/// negative rent passes; the defaults "Loyer vide" and 0,00 € stop at the fourth message.
		/// </summary>
		void Btn_Create_Click(object sender, EventArgs e)
		{
			if (TenantCtrl.Count>0) {
				if (PropertyCtrl.Id!=-1) {
					if (Ed_RentTitle.Text!=string.Empty) {
						if (Ed_RentAmount.Value!=decimal.Zero) {
							((Control)sender).Focus();
							
							CreateLease();
							
							// Setting OK closes the dialog and stops the closing handler from
							// deleting the new lease.
							DialogResult=DialogResult.OK;
						} else
							MessageBox.Show("Vous n'avez pas saisi le montant du loyer."
							                ,"Création du contrat de bail impossible !!"
							                ,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					} else
						MessageBox.Show("Vous n'avez pas saisi la désignation du loyer."
						                ,"Création du contrat de bail impossible !!"
						                ,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				} else
					MessageBox.Show("Vous n'avez pas sélectionné de bien immobilier."
					                ,"Création du contrat de bail impossible !!"
					                ,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			} else
				MessageBox.Show("Vous n'avez pas sélectionné de locataire(s)."
				                ,"Création du contrat de bail impossible !!"
				                ,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
		}
		
		private void CreateLease()
		{
			QueryDataSet qds=new QueryDataSet();
			// Id_Lease is an int, so the concatenated filter holds only digits.
			qds.Sql.Lines.Add("SELECT * FROM [LEASE] WHERE [LEASE].[Id]=" + Id_Lease.ToString());
			qds.Open();
			qds.SetField("Id_File", AppData.Id_File.ToString());
			qds.SetField("Id_Property", PropertyCtrl.Id);
			qds.SetField("Id_Tenant", -1);
			qds.SetField("Img", null);
			qds.SetField("Add_Date", DateTime.Now);
			qds.SetField("Mod_Date", DateTime.Now);
			qds.SetField("LeaseType", Lease.Type.Item.House);
			qds.SetField("LeaseDurationYear", 3);
			qds.SetField("LeaseDuration", 3);
			qds.SetField("LeaseDurationType", 5);
			qds.SetField("FirstRentDate", DateTime.Now);
			qds.SetField("RentCallDay", 5);
			qds.SetField("RentCallDueDelayDays", 8);
			qds.SetField("Contract_Date", DateTime.Now);
			// The end date is three years after creation, which matches the three-year duration
			// set above, e.g. created in 2024, ends in 2027.
			qds.SetField("End_Date", DateTime.Now.AddYears(3));
			qds.SetField("RentFrequency", Rent.Frequency.Type.Item.Monthly);
			qds.SetField("TypeOfUse", Lease.TypeOfUse.Item.Residential);
			qds.SetField("RentSubsidyAmount", 0);
			qds.SetField("DepositOfGuaranteeMonth", 1);
			qds.SetField("DepositOfGuaranteeAmount", 0);
			qds.SetField("InsuranceTermDate", DateTime.Now);
			qds.SetField("Revaluation",true);
			qds.SetField("RevaluationDate",DateTime.Now);
			// The revaluation quarter and year are taken from the creation date, so the first
			// revaluation is anchored to today.
			qds.SetField("RevaluationQuarter", CommonLib.DatesTimes.GetQuarter(DateTime.Now));
			qds.SetField("RevaluationYear", DateTime.Now.Year);
			qds.SetField("RevaluationAutomatic",false);
			qds.SetField("RevaluationAlarm",true);
			qds.SetField("RevaluationAlarmDays",30);
			qds.SetField("RevaluationIndexType", Convert.ToInt32(Index.Type.Item.IRL));
			// This reads the counter's current value; the counter is advanced only after both
			// tables are written.
			qds.SetField("Code",DataBaseLib.CodeCounter.CurrentString(Lease.ToString()));
			qds.SetField("FirstRentProportionally", true);
			qds.SetField("Closed", false);
			qds.SetField("CloseDate", DBNull.Value);
			qds.SetField("MailingAddress", 1);
			qds.SetField("Contract_NumberOfCopies", 2);
			qds.SetField("Contract_City", "");
			qds.SetField("Contract_TenseArea_AnnualEvolutionControl",0);
			qds.SetField("Contract_TenseArea_AdministrativeIncrease",0);
			qds.SetField("Contract_TenseArea_AdministrativeIncrease_BasicRentAmount",0);
			qds.SetField("Contract_TenseArea_AdministrativeIncrease_BasicRentIncreaseAmount",0);
			qds.SetField("Contract_TenseArea_AdministrativeIncrease_Complement",0);
			qds.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentAmount",0);
			qds.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_BasicRentComplementAmount",0);
			qds.SetField("Contract_TenseArea_AdministrativeIncrease_Complement_Comment",0);
			qds.SetField("Contract_OwnerInsuranceForTenant",0);
			qds.SetField("Contract_OwnerInsuranceForTenant_Annual_Amount",0);
			qds.SetField("Contract_ExpensesSharingParticipation",0);
			qds.SetField("Contract_ExpensesSharingParticipation_AmountLeft",0);
			qds.SetField("Contract_ExpensesSharingParticipation_DurationLeft",1);
			qds.SetField("Contract_ExpensesSharingParticipation_MonthlyAmount",0);
			qds.SetField("Contract_OwnerWork_Improvement_Decency",0);
			qds.SetField("Contract_OwnerWork_Improvement_Decency_Amount",0);
			qds.SetField("Contract_OwnerWork_Improvement",0);
			qds.SetField("Contract_OwnerWork_Improvement_Amount",0);
			qds.SetField("Contract_OwnerPlannedWork",0);
			qds.SetField("Contract_OwnerPlannedWorkRentIncreaseAmount",0);
			qds.SetField("Contract_TenantPlannedWork",0);
			qds.SetField("Contract_TenantPlannedWorkRentDecreaseAmount",0);
			qds.SetField("Contract_TenantPlannedWorkRentDecreaseDuration",1);
			qds.SetField("Contract_RentUndervalued",0);
			qds.SetField("Contract_RentUndervalued_RevaluationAmount",0);
			// No Insert is called on this query, so Post updates the row that Load created rather
			// than adding a new one.
			qds.Post();
			qds.Close();
			qds.Dispose();
			
			// Création de la première rente
			QueryDataSet rent=new QueryDataSet();
			// The whole table is opened only to append new rows; nothing existing is read.
			rent.Sql.Lines.Add("SELECT * FROM [RENTDETAIL]");
			rent.Open();
			rent.Insert();
			rent.SetField("Id_File", AppData.Id_File);
			// Id_Ref together with DetailType Lease ties each detail line to this lease.
			rent.SetField("Id_Ref", Id_Lease);
			rent.SetField("DetailType", Rent.Detail.Type.Item.Lease);
			rent.SetField("Category", Rent.Detail.Category.Type.Item.Rent);
			rent.SetField("Title",Ed_RentTitle.Text);
			rent.SetField("Amount",Ed_RentAmount.Value);
			rent.SetField("Quantity",1);
			rent.SetField("Unit","");
			rent.SetField("DiscountPercent",0);
			rent.SetField("DiscountAmount",0);
			rent.SetField("VatRate",0);
			rent.SetField("VatRound",10000);
			rent.SetField("CanProportionally",true);
			rent.SetField("Pos",1);
			// The expenses line is added only when it has a title and a strictly positive amount,
			// which is stricter than the rent check; a zero or negative provision adds no row.
			if (Ed_ExpensesTitle.Text!=string.Empty && Ed_ExpensesAmount.Value>decimal.Zero) {
				rent.Insert();
				rent.SetField("Id_File", AppData.Id_File);
				rent.SetField("Id_Ref", Id_Lease);
				rent.SetField("DetailType", Rent.Detail.Type.Item.Lease);
				rent.SetField("Category", Rent.Detail.Category.Type.Item.Expense);
				rent.SetField("Title",Ed_ExpensesTitle.Text);
				rent.SetField("Amount",Ed_ExpensesAmount.Value);
				rent.SetField("Quantity",1);
				rent.SetField("Unit","");
				rent.SetField("DiscountPercent",0);
				rent.SetField("DiscountAmount",0);
				rent.SetField("VatRate",0);
				rent.SetField("VatRound",10000);
				rent.SetField("CanProportionally",true);
				// The expenses line takes the same Pos of 1 as the rent line.
				rent.SetField("Pos",1);
			}
			rent.Post();
			rent.Close();
			rent.Dispose();
			
			// Advancing the counter after the rows are posted means the next lease gets a new
			// code.
			DataBaseLib.CodeCounter.IncInDataBase(Lease.ToString());
			
			// Vérifie si le modèle par défaut est présent.
			Rtf.Check();
			
			// Initialise le document à partir du modèle pour ce contrat.
			Lease.Contract.Model.Default.Set(Id_Lease);
		}
		
		void ControlsState()
		{
		}
		
		protected override void Dispose(bool disposing)
		{
			// The components container owns the tooltip, so disposing it frees the tooltip with
			// the form.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the layout: three numbered steps (tenants, property, rent and charges), the
		/// create button, and the Load, Activated and FormClosing handlers. Both amount boxes start
		/// at 0,00 €, so the rent must be typed before creating.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewLeaseWizard));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.Btn_Create = new GlassCtrl.GlassBtn();
			this.labelPlus1 = new MiscCtrl.LabelPlus();
			this.labelPlus2 = new MiscCtrl.LabelPlus();
			this.TenantCtrl = new TelreRio.Components.TenantCtrl();
			this.PropertyCtrl = new TelreRio.Components.PropertyCtrl();
			this.labelPlus3 = new MiscCtrl.LabelPlus();
			this.labelPlus4 = new MiscCtrl.LabelPlus();
			this.labelPlus6 = new MiscCtrl.LabelPlus();
			this.labelPlus5 = new MiscCtrl.LabelPlus();
			this.Ed_RentAmount = new MiscCtrl.NumericTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.GroupBox_Lease = new System.Windows.Forms.GroupBox();
			this.Ed_RentTitle = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Ed_ExpensesTitle = new System.Windows.Forms.TextBox();
			this.Ed_ExpensesAmount = new MiscCtrl.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.GroupBox_Lease.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// Btn_Create
			// 
			this.Btn_Create.Alignment = GlassCtrl.TAlignment.MiddleLeft;
			this.Btn_Create.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Create.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Create.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Create.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Create.BorderInnerWidth = 0;
			this.Btn_Create.BorderMargin = 15;
			this.Btn_Create.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_Create.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_Create.BorderOuterWidth = 1;
			this.Btn_Create.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_Create.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_Create.BottomRound = true;
			this.Btn_Create.Checked = true;
			this.Btn_Create.CheckedToolTip = "";
			this.Btn_Create.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Create.CornerAngle = ((uint)(8u));
			this.Btn_Create.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Create.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Create.DisableImage = null;
			this.Btn_Create.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold);
			this.Btn_Create.ForeColor = System.Drawing.Color.Green;
			this.Btn_Create.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.Btn_Create.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Create.Image")));
			this.Btn_Create.Image2TextSpacing = 5;
			this.Btn_Create.ImageBlink = false;
			this.Btn_Create.ImageBlinkInterval = 700;
			this.Btn_Create.Location = new System.Drawing.Point(47, 513);
			this.Btn_Create.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Btn_Create.Name = "Btn_Create";
			this.Btn_Create.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Create.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Create.Size = new System.Drawing.Size(330, 54);
			this.Btn_Create.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Create.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Create.SubText = " Saisie du détail du contrat bail";
			this.Btn_Create.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Btn_Create.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.Btn_Create.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Create.SubTextShadowDepth = 0;
			this.Btn_Create.TabIndex = 192;
			this.Btn_Create.TabStop = false;
			this.Btn_Create.Text = "Créer le contrat de bail";
			this.Btn_Create.Text2SubTextSpacing = 0;
			this.Btn_Create.TextBlink = false;
			this.Btn_Create.TextBlinkInterval = 700;
			this.Btn_Create.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Create.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Create.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Create.TextShadowDepth = 1;
			this.Btn_Create.TopColor1 = System.Drawing.Color.White;
			this.Btn_Create.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Create.TopRound = true;
			this.Btn_Create.UnCheckedToolTip = "";
			this.Btn_Create.UnChekedImage = null;
			this.Btn_Create.Click += new System.EventHandler(this.Btn_Create_Click);
			// 
			// labelPlus1
			// 
			this.labelPlus1.AutoSlide = false;
			this.labelPlus1.AutoSlideLatentTime = 200;
			this.labelPlus1.AutoSlideSpeed = 10;
			this.labelPlus1.BackColor = System.Drawing.Color.YellowGreen;
			this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus1.Borders.BottomVisible = false;
			this.labelPlus1.Borders.BottomWidth = 1;
			this.labelPlus1.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus1.Borders.LeftVisible = false;
			this.labelPlus1.Borders.LeftWidth = 1;
			this.labelPlus1.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus1.Borders.RightVisible = false;
			this.labelPlus1.Borders.RightWidth = 1;
			this.labelPlus1.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus1.Borders.TopVisible = false;
			this.labelPlus1.Borders.TopWidth = 1;
			this.labelPlus1.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus1.BorderWidth = 1;
			this.labelPlus1.Checkable = false;
			this.labelPlus1.Checked = false;
			this.labelPlus1.CheckedText = "";
			this.labelPlus1.CheckedToolTip = "";
			this.labelPlus1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.labelPlus1.ForeColor = System.Drawing.Color.White;
			this.labelPlus1.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus1.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus1.GradientBackground.Enabled = false;
			this.labelPlus1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus1.Image = null;
			this.labelPlus1.Image2TextSpacing = 0;
			this.labelPlus1.ImageBlink = false;
			this.labelPlus1.ImageBlinkInterval = 700;
			this.labelPlus1.LinkActive = false;
			this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus1.Location = new System.Drawing.Point(25, 16);
			this.labelPlus1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			this.labelPlus1.MiddleHorizontalLine = false;
			this.labelPlus1.Name = "labelPlus1";
			this.labelPlus1.ShowBottomBorder = false;
			this.labelPlus1.ShowLeftBorder = false;
			this.labelPlus1.ShowRightBorder = false;
			this.labelPlus1.ShowTopBorder = false;
			this.labelPlus1.Size = new System.Drawing.Size(40, 25);
			this.labelPlus1.TabIndex = 199;
			this.labelPlus1.Text = "1";
			this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPlus1.TextBlink = false;
			this.labelPlus1.TextBlinkInterval = 700;
			this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus1.TextShadowDepth = 1;
			this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus1.UnCheckedToolTip = "";
			// 
			// labelPlus2
			// 
			this.labelPlus2.AutoSlide = false;
			this.labelPlus2.AutoSlideLatentTime = 200;
			this.labelPlus2.AutoSlideSpeed = 10;
			this.labelPlus2.BackColor = System.Drawing.Color.Gainsboro;
			this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomVisible = false;
			this.labelPlus2.Borders.BottomWidth = 1;
			this.labelPlus2.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.LeftVisible = false;
			this.labelPlus2.Borders.LeftWidth = 1;
			this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.RightVisible = false;
			this.labelPlus2.Borders.RightWidth = 1;
			this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.TopVisible = false;
			this.labelPlus2.Borders.TopWidth = 1;
			this.labelPlus2.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.BorderWidth = 1;
			this.labelPlus2.Checkable = false;
			this.labelPlus2.Checked = false;
			this.labelPlus2.CheckedText = "";
			this.labelPlus2.CheckedToolTip = "";
			this.labelPlus2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.labelPlus2.ForeColor = System.Drawing.Color.White;
			this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus2.GradientBackground.Enabled = false;
			this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus2.Image = null;
			this.labelPlus2.Image2TextSpacing = 0;
			this.labelPlus2.ImageBlink = false;
			this.labelPlus2.ImageBlinkInterval = 700;
			this.labelPlus2.LinkActive = false;
			this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus2.Location = new System.Drawing.Point(64, 16);
			this.labelPlus2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.labelPlus2.MiddleHorizontalLine = false;
			this.labelPlus2.Name = "labelPlus2";
			this.labelPlus2.ShowBottomBorder = false;
			this.labelPlus2.ShowLeftBorder = false;
			this.labelPlus2.ShowRightBorder = false;
			this.labelPlus2.ShowTopBorder = false;
			this.labelPlus2.Size = new System.Drawing.Size(340, 25);
			this.labelPlus2.TabIndex = 200;
			this.labelPlus2.Text = " Sélectionnez ou créez un/des locataire(s)";
			this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPlus2.TextBlink = false;
			this.labelPlus2.TextBlinkInterval = 700;
			this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
			this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus2.TextShadowDepth = 1;
			this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus2.UnCheckedToolTip = "";
			// 
			// TenantCtrl
			// 
			this.TenantCtrl.BackColor = System.Drawing.Color.Transparent;
			this.TenantCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.TenantCtrl.ContractId = -1;
			this.TenantCtrl.Date = new System.DateTime(((long)(0)));
			this.TenantCtrl.EnterExitDateMenuVisible = false;
			this.TenantCtrl.LabelColor = System.Drawing.Color.Gainsboro;
			this.TenantCtrl.LabelText = "LOCATAIRE(S)";
			this.TenantCtrl.LabelTextColor = System.Drawing.Color.SteelBlue;
			this.TenantCtrl.LabelTextFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
			this.TenantCtrl.LabelWidth = 20;
			this.TenantCtrl.LeaseId = -1;
			this.TenantCtrl.LeaseId1 = -1;
			this.TenantCtrl.ListTextColor = System.Drawing.SystemColors.ControlText;
			this.TenantCtrl.ListTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.TenantCtrl.Location = new System.Drawing.Point(15, 45);
			this.TenantCtrl.MainTenantActive = true;
			this.TenantCtrl.MainTenantVisible = true;
			this.TenantCtrl.Margin = new System.Windows.Forms.Padding(0);
			this.TenantCtrl.Name = "TenantCtrl";
			this.TenantCtrl.PanelColor = System.Drawing.Color.White;
			this.TenantCtrl.ReadOnly = false;
			this.TenantCtrl.Size = new System.Drawing.Size(400, 120);
			this.TenantCtrl.TabIndex = 201;
			this.TenantCtrl.TabStop = false;
			// 
			// PropertyCtrl
			// 
			this.PropertyCtrl.BackColor = System.Drawing.Color.Transparent;
			this.PropertyCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PropertyCtrl.Id = -1;
			this.PropertyCtrl.LabelColor = System.Drawing.Color.Gainsboro;
			this.PropertyCtrl.LabelText = "BIEN-BAILLEUR";
			this.PropertyCtrl.LabelTextColor = System.Drawing.Color.SteelBlue;
			this.PropertyCtrl.LabelTextFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
			this.PropertyCtrl.LabelWidth = 20;
			this.PropertyCtrl.LeaseId = -1;
			this.PropertyCtrl.Location = new System.Drawing.Point(15, 203);
			this.PropertyCtrl.Margin = new System.Windows.Forms.Padding(0);
			this.PropertyCtrl.Name = "PropertyCtrl";
			this.PropertyCtrl.OwnerTextColor = System.Drawing.Color.Black;
			this.PropertyCtrl.OwnerTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.PropertyCtrl.PanelColor = System.Drawing.Color.White;
			this.PropertyCtrl.PropertyTextColor = System.Drawing.Color.Black;
			this.PropertyCtrl.PropertyTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.PropertyCtrl.ReadOnly = false;
			this.PropertyCtrl.Size = new System.Drawing.Size(400, 120);
			this.PropertyCtrl.TabIndex = 202;
			this.PropertyCtrl.TabStop = false;
			// 
			// labelPlus3
			// 
			this.labelPlus3.AutoSlide = false;
			this.labelPlus3.AutoSlideLatentTime = 200;
			this.labelPlus3.AutoSlideSpeed = 10;
			this.labelPlus3.BackColor = System.Drawing.Color.Gainsboro;
			this.labelPlus3.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus3.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus3.Borders.BottomVisible = false;
			this.labelPlus3.Borders.BottomWidth = 1;
			this.labelPlus3.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus3.Borders.LeftVisible = false;
			this.labelPlus3.Borders.LeftWidth = 1;
			this.labelPlus3.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus3.Borders.RightVisible = false;
			this.labelPlus3.Borders.RightWidth = 1;
			this.labelPlus3.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus3.Borders.TopVisible = false;
			this.labelPlus3.Borders.TopWidth = 1;
			this.labelPlus3.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus3.BorderWidth = 1;
			this.labelPlus3.Checkable = false;
			this.labelPlus3.Checked = false;
			this.labelPlus3.CheckedText = "";
			this.labelPlus3.CheckedToolTip = "";
			this.labelPlus3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.labelPlus3.ForeColor = System.Drawing.Color.White;
			this.labelPlus3.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus3.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus3.GradientBackground.Enabled = false;
			this.labelPlus3.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus3.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus3.Image = null;
			this.labelPlus3.Image2TextSpacing = 0;
			this.labelPlus3.ImageBlink = false;
			this.labelPlus3.ImageBlinkInterval = 700;
			this.labelPlus3.LinkActive = false;
			this.labelPlus3.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus3.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus3.Location = new System.Drawing.Point(64, 174);
			this.labelPlus3.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.labelPlus3.MiddleHorizontalLine = false;
			this.labelPlus3.Name = "labelPlus3";
			this.labelPlus3.ShowBottomBorder = false;
			this.labelPlus3.ShowLeftBorder = false;
			this.labelPlus3.ShowRightBorder = false;
			this.labelPlus3.ShowTopBorder = false;
			this.labelPlus3.Size = new System.Drawing.Size(340, 25);
			this.labelPlus3.TabIndex = 204;
			this.labelPlus3.Text = " Sélectionnez ou créez un bien";
			this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPlus3.TextBlink = false;
			this.labelPlus3.TextBlinkInterval = 700;
			this.labelPlus3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus3.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
			this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus3.TextShadowDepth = 1;
			this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus3.UnCheckedToolTip = "";
			// 
			// labelPlus4
			// 
			this.labelPlus4.AutoSlide = false;
			this.labelPlus4.AutoSlideLatentTime = 200;
			this.labelPlus4.AutoSlideSpeed = 10;
			this.labelPlus4.BackColor = System.Drawing.Color.YellowGreen;
			this.labelPlus4.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus4.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus4.Borders.BottomVisible = false;
			this.labelPlus4.Borders.BottomWidth = 1;
			this.labelPlus4.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus4.Borders.LeftVisible = false;
			this.labelPlus4.Borders.LeftWidth = 1;
			this.labelPlus4.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus4.Borders.RightVisible = false;
			this.labelPlus4.Borders.RightWidth = 1;
			this.labelPlus4.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus4.Borders.TopVisible = false;
			this.labelPlus4.Borders.TopWidth = 1;
			this.labelPlus4.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus4.BorderWidth = 1;
			this.labelPlus4.Checkable = false;
			this.labelPlus4.Checked = false;
			this.labelPlus4.CheckedText = "";
			this.labelPlus4.CheckedToolTip = "";
			this.labelPlus4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.labelPlus4.ForeColor = System.Drawing.Color.White;
			this.labelPlus4.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus4.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus4.GradientBackground.Enabled = false;
			this.labelPlus4.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus4.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus4.Image = null;
			this.labelPlus4.Image2TextSpacing = 0;
			this.labelPlus4.ImageBlink = false;
			this.labelPlus4.ImageBlinkInterval = 700;
			this.labelPlus4.LinkActive = false;
			this.labelPlus4.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus4.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus4.Location = new System.Drawing.Point(25, 174);
			this.labelPlus4.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			this.labelPlus4.MiddleHorizontalLine = false;
			this.labelPlus4.Name = "labelPlus4";
			this.labelPlus4.ShowBottomBorder = false;
			this.labelPlus4.ShowLeftBorder = false;
			this.labelPlus4.ShowRightBorder = false;
			this.labelPlus4.ShowTopBorder = false;
			this.labelPlus4.Size = new System.Drawing.Size(40, 25);
			this.labelPlus4.TabIndex = 203;
			this.labelPlus4.Text = "2";
			this.labelPlus4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPlus4.TextBlink = false;
			this.labelPlus4.TextBlinkInterval = 700;
			this.labelPlus4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus4.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus4.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.labelPlus4.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus4.TextShadowDepth = 1;
			this.labelPlus4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus4.UnCheckedToolTip = "";
			// 
			// labelPlus6
			// 
			this.labelPlus6.AutoSlide = false;
			this.labelPlus6.AutoSlideLatentTime = 200;
			this.labelPlus6.AutoSlideSpeed = 10;
			this.labelPlus6.BackColor = System.Drawing.Color.YellowGreen;
			this.labelPlus6.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus6.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus6.Borders.BottomVisible = false;
			this.labelPlus6.Borders.BottomWidth = 1;
			this.labelPlus6.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus6.Borders.LeftVisible = false;
			this.labelPlus6.Borders.LeftWidth = 1;
			this.labelPlus6.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus6.Borders.RightVisible = false;
			this.labelPlus6.Borders.RightWidth = 1;
			this.labelPlus6.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus6.Borders.TopVisible = false;
			this.labelPlus6.Borders.TopWidth = 1;
			this.labelPlus6.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus6.BorderWidth = 1;
			this.labelPlus6.Checkable = false;
			this.labelPlus6.Checked = false;
			this.labelPlus6.CheckedText = "";
			this.labelPlus6.CheckedToolTip = "";
			this.labelPlus6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.labelPlus6.ForeColor = System.Drawing.Color.White;
			this.labelPlus6.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus6.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus6.GradientBackground.Enabled = false;
			this.labelPlus6.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus6.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus6.Image = null;
			this.labelPlus6.Image2TextSpacing = 0;
			this.labelPlus6.ImageBlink = false;
			this.labelPlus6.ImageBlinkInterval = 700;
			this.labelPlus6.LinkActive = false;
			this.labelPlus6.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus6.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus6.Location = new System.Drawing.Point(25, 332);
			this.labelPlus6.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			this.labelPlus6.MiddleHorizontalLine = false;
			this.labelPlus6.Name = "labelPlus6";
			this.labelPlus6.ShowBottomBorder = false;
			this.labelPlus6.ShowLeftBorder = false;
			this.labelPlus6.ShowRightBorder = false;
			this.labelPlus6.ShowTopBorder = false;
			this.labelPlus6.Size = new System.Drawing.Size(40, 25);
			this.labelPlus6.TabIndex = 205;
			this.labelPlus6.Text = "3";
			this.labelPlus6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelPlus6.TextBlink = false;
			this.labelPlus6.TextBlinkInterval = 700;
			this.labelPlus6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus6.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus6.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.labelPlus6.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus6.TextShadowDepth = 1;
			this.labelPlus6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus6.UnCheckedToolTip = "";
			// 
			// labelPlus5
			// 
			this.labelPlus5.AutoSlide = false;
			this.labelPlus5.AutoSlideLatentTime = 200;
			this.labelPlus5.AutoSlideSpeed = 10;
			this.labelPlus5.BackColor = System.Drawing.Color.Gainsboro;
			this.labelPlus5.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus5.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus5.Borders.BottomVisible = false;
			this.labelPlus5.Borders.BottomWidth = 1;
			this.labelPlus5.Borders.LeftColor = System.Drawing.Color.Gray;
			this.labelPlus5.Borders.LeftVisible = false;
			this.labelPlus5.Borders.LeftWidth = 1;
			this.labelPlus5.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus5.Borders.RightVisible = false;
			this.labelPlus5.Borders.RightWidth = 1;
			this.labelPlus5.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus5.Borders.TopVisible = false;
			this.labelPlus5.Borders.TopWidth = 1;
			this.labelPlus5.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus5.BorderWidth = 1;
			this.labelPlus5.Checkable = false;
			this.labelPlus5.Checked = false;
			this.labelPlus5.CheckedText = "";
			this.labelPlus5.CheckedToolTip = "";
			this.labelPlus5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.labelPlus5.ForeColor = System.Drawing.Color.White;
			this.labelPlus5.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus5.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus5.GradientBackground.Enabled = false;
			this.labelPlus5.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus5.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus5.Image = null;
			this.labelPlus5.Image2TextSpacing = 0;
			this.labelPlus5.ImageBlink = false;
			this.labelPlus5.ImageBlinkInterval = 700;
			this.labelPlus5.LinkActive = false;
			this.labelPlus5.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus5.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus5.Location = new System.Drawing.Point(64, 332);
			this.labelPlus5.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
			this.labelPlus5.MiddleHorizontalLine = false;
			this.labelPlus5.Name = "labelPlus5";
			this.labelPlus5.ShowBottomBorder = false;
			this.labelPlus5.ShowLeftBorder = false;
			this.labelPlus5.ShowRightBorder = false;
			this.labelPlus5.ShowTopBorder = false;
			this.labelPlus5.Size = new System.Drawing.Size(340, 25);
			this.labelPlus5.TabIndex = 206;
			this.labelPlus5.Text = " Saisissez le loyer et les charges";
			this.labelPlus5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPlus5.TextBlink = false;
			this.labelPlus5.TextBlinkInterval = 700;
			this.labelPlus5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus5.TextMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus5.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
			this.labelPlus5.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.labelPlus5.TextShadowDepth = 1;
			this.labelPlus5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.labelPlus5.UnCheckedToolTip = "";
			// 
			// Ed_RentAmount
			// 
			this.Ed_RentAmount.AcceptNegativeValue = true;
			this.Ed_RentAmount.AcceptsReturn = true;
			this.Ed_RentAmount.DigitsCount = ((uint)(2u));
			this.Ed_RentAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.Ed_RentAmount.ForceNegativeValue = false;
			this.Ed_RentAmount.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.Ed_RentAmount.Location = new System.Drawing.Point(274, 31);
			this.Ed_RentAmount.Maximum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.Ed_RentAmount.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.Ed_RentAmount.MinMaxEnabled = false;
			this.Ed_RentAmount.Name = "Ed_RentAmount";
			this.Ed_RentAmount.Size = new System.Drawing.Size(90, 20);
			this.Ed_RentAmount.Symbol = "€";
			this.Ed_RentAmount.TabIndex = 207;
			this.Ed_RentAmount.Text = "0,00 €";
			this.Ed_RentAmount.UpDownKeyIncrement = false;
			this.Ed_RentAmount.Value = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.label19.ForeColor = System.Drawing.Color.Black;
			this.label19.Location = new System.Drawing.Point(274, 16);
			this.label19.Margin = new System.Windows.Forms.Padding(0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(45, 14);
			this.label19.TabIndex = 208;
			this.label19.Text = "Montant";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupBox_Lease
			// 
			this.GroupBox_Lease.Controls.Add(this.Ed_RentTitle);
			this.GroupBox_Lease.Controls.Add(this.Ed_RentAmount);
			this.GroupBox_Lease.Controls.Add(this.label19);
			this.GroupBox_Lease.Controls.Add(this.label1);
			this.GroupBox_Lease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.GroupBox_Lease.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Lease.Location = new System.Drawing.Point(25, 364);
			this.GroupBox_Lease.Name = "GroupBox_Lease";
			this.GroupBox_Lease.Size = new System.Drawing.Size(379, 60);
			this.GroupBox_Lease.TabIndex = 209;
			this.GroupBox_Lease.TabStop = false;
			this.GroupBox_Lease.Text = "Loyer ";
			// 
			// Ed_RentTitle
			// 
			this.Ed_RentTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.Ed_RentTitle.ForeColor = System.Drawing.Color.Black;
			this.Ed_RentTitle.Location = new System.Drawing.Point(15, 31);
			this.Ed_RentTitle.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_RentTitle.Name = "Ed_RentTitle";
			this.Ed_RentTitle.Size = new System.Drawing.Size(247, 20);
			this.Ed_RentTitle.TabIndex = 0;
			this.Ed_RentTitle.Tag = "";
			this.Ed_RentTitle.Text = "Loyer vide";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(15, 16);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 14);
			this.label1.TabIndex = 181;
			this.label1.Text = "Désignation";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.Ed_ExpensesTitle);
			this.groupBox1.Controls.Add(this.Ed_ExpensesAmount);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
			this.groupBox1.Location = new System.Drawing.Point(25, 430);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(379, 60);
			this.groupBox1.TabIndex = 210;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Provisions pour charges ";
			// 
			// Ed_ExpensesTitle
			// 
			this.Ed_ExpensesTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.Ed_ExpensesTitle.ForeColor = System.Drawing.Color.Black;
			this.Ed_ExpensesTitle.Location = new System.Drawing.Point(15, 31);
			this.Ed_ExpensesTitle.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_ExpensesTitle.Name = "Ed_ExpensesTitle";
			this.Ed_ExpensesTitle.Size = new System.Drawing.Size(247, 20);
			this.Ed_ExpensesTitle.TabIndex = 0;
			this.Ed_ExpensesTitle.Tag = "";
			this.Ed_ExpensesTitle.Text = "Provision sur charges";
			// 
			// Ed_ExpensesAmount
			// 
			this.Ed_ExpensesAmount.AcceptNegativeValue = true;
			this.Ed_ExpensesAmount.AcceptsReturn = true;
			this.Ed_ExpensesAmount.DigitsCount = ((uint)(2u));
			this.Ed_ExpensesAmount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.Ed_ExpensesAmount.ForceNegativeValue = false;
			this.Ed_ExpensesAmount.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.Ed_ExpensesAmount.Location = new System.Drawing.Point(274, 31);
			this.Ed_ExpensesAmount.Maximum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.Ed_ExpensesAmount.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.Ed_ExpensesAmount.MinMaxEnabled = false;
			this.Ed_ExpensesAmount.Name = "Ed_ExpensesAmount";
			this.Ed_ExpensesAmount.Size = new System.Drawing.Size(90, 20);
			this.Ed_ExpensesAmount.Symbol = "€";
			this.Ed_ExpensesAmount.TabIndex = 207;
			this.Ed_ExpensesAmount.Text = "0,00 €";
			this.Ed_ExpensesAmount.UpDownKeyIncrement = false;
			this.Ed_ExpensesAmount.Value = new decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(274, 16);
			this.label2.Margin = new System.Windows.Forms.Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 14);
			this.label2.TabIndex = 208;
			this.label2.Text = "Montant";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(15, 16);
			this.label3.Margin = new System.Windows.Forms.Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 14);
			this.label3.TabIndex = 181;
			this.label3.Text = "Désignation";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NewLeaseWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(438, 587);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.GroupBox_Lease);
			this.Controls.Add(this.labelPlus5);
			this.Controls.Add(this.labelPlus6);
			this.Controls.Add(this.labelPlus3);
			this.Controls.Add(this.labelPlus4);
			this.Controls.Add(this.PropertyCtrl);
			this.Controls.Add(this.TenantCtrl);
			this.Controls.Add(this.labelPlus2);
			this.Controls.Add(this.labelPlus1);
			this.Controls.Add(this.Btn_Create);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewLeaseWizard";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Assistant de création d\'un nouveau bail";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.GroupBox_Lease.ResumeLayout(false);
			this.GroupBox_Lease.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private GlassCtrl.GlassBtn Btn_Create;
		private MiscCtrl.LabelPlus labelPlus1;
		private MiscCtrl.LabelPlus labelPlus2;
		/// <summary>
		/// An Id of -1 means no property is selected, which blocks creation.
		/// </summary>
		private TelreRio.Components.PropertyCtrl PropertyCtrl;
		/// <summary>
		/// Count is the number of tenants picked; creation needs at least one.
		/// </summary>
		private TelreRio.Components.TenantCtrl TenantCtrl;
		private MiscCtrl.LabelPlus labelPlus3;
		private MiscCtrl.LabelPlus labelPlus4;
		private MiscCtrl.LabelPlus labelPlus5;
		private MiscCtrl.LabelPlus labelPlus6;
		private MiscCtrl.NumericTextBox Ed_RentAmount;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox GroupBox_Lease;
		private System.Windows.Forms.TextBox Ed_RentTitle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox Ed_ExpensesTitle;
		private MiscCtrl.NumericTextBox Ed_ExpensesAmount;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
	}
}
