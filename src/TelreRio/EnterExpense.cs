/*
 * Creates or edits one row of the [EXPENSES] table in a modal dialog. On load, if Id_Expense is
 * still -1, it inserts an empty record, fills and posts default values, then opens a query on that
 * single row and binds the documents and custom-fields panels to the same expense. If the expense
 * has an adjustment or any payment, the inputs are locked and a status label explains why.
 * LoadData copies the row into the controls, and ControlsState enables Ok only when lease, type
 * and amount are set. Ok runs SaveData and then Post; any other close deletes a record this dialog
 * inserted, and every close disposes the query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TelreRio.Components;

namespace TelreRio
{
    public class EnterExpense : Form
    {
        #region Fields
        /// <summary>
        /// Set by the caller before showing the form to edit an existing row; -1 means create, and
        /// after loading it holds the id of the inserted row.
        /// </summary>
        public int Id_Expense = -1;
        /// <summary>
        /// Read from the row on load; any value other than -1 makes the form read-only and selects
        /// the adjustment-date message.
        /// </summary>
        private int Id_ExpenseAdjustement = -1;

        /// <summary>
        /// True only when this dialog inserted the record, which decides both the default values
        /// written on load and the deletion on a non-OK close.
        /// </summary>
        private bool Add = false;

        /// <summary>
        /// Stays true until Enter_Load has finished.
        /// </summary>
        private bool Loading = true;

        /// <summary>
        /// Holds the one expense row: opened in Enter_Load, written by SaveData, posted by Ok and
        /// disposed in Enter_FormClosing.
        /// </summary>
        DataBaseLib.DB.QueryDataSet Query_Expense = new DataBaseLib.DB.QueryDataSet();
        #endregion

        #region Constructor
        public EnterExpense()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it walks the controls that call creates.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);

        }
        #endregion

        #region Form Events
        private void Enter_Load(object sender, EventArgs e)
        {

            Ed_ExpenseAmount.Symbol = CommonLib.Culture.CurrencySymbolString;

            // Enregistrement en base de la charge si création
            if (this.Id_Expense == -1)
            {
                Add = true;
                // The empty row is inserted before the SELECT below so that the query finds it by
                // its new id.
                Id_Expense = DataBaseLib.DB.Tools.AddNewEmptyRecord("[EXPENSES]");
            }

            // The integer id is concatenated into the SQL, so the query returns at most this one
            // row.
            Query_Expense.Sql.Lines.Add("SELECT * FROM [EXPENSES] WHERE [EXPENSES].[Id]=" + Id_Expense.ToString());
            Query_Expense.Open();

            // Valeurs par défaut
            if (Add)
            {
                Query_Expense.SetField("Id_File", AppLib.AppData.Id_File);
                Query_Expense.SetField("Id_Lease", -1);
                Query_Expense.SetField("Id_ExpenseType", -1);
                Query_Expense.SetField("Id_ExpenseAdjustement", -1);
                Query_Expense.SetField("ExpenseDate", DateTime.Now);
                Query_Expense.SetField("Amount", 0);
                Query_Expense.SetField("Add_Date", DateTime.Now);
                // Posting the defaults here means the reads that follow, and LoadData, get -1, 0
                // and the current date instead of DBNull for the key fields.
                Query_Expense.Post();
            }


            // Convert.ToInt32 throws on DBNull, so this relies on the column holding a value,
            // which the defaults ensure for new rows.
            Id_ExpenseAdjustement = Convert.ToInt32(Query_Expense.GetField("Id_ExpenseAdjustement"));



            #region Gestion des documents


            // The document tabs are keyed by the data tag, the current file and this expense id,
            // so the id must already exist.
            GedTabsCtrl.DataTag = Expense.Tag();
            GedTabsCtrl.Id_File = AppLib.AppData.Id_File;
            GedTabsCtrl.Id_Ref = Id_Expense;
            GedTabsCtrl.RefreshData();
            GedTabsCtrl.SelectNoEmptyTab();
            #endregion

            #region Gestion des champs personnalisés
            CustomFieldsPanel.DataTag = Expense.ToString();
            #endregion

            // The row is locked once it is adjusted or has any payment; for example, a payment
            // total of 120 is greater than 0, so the fields become read-only even without an
            // adjustment.
            if (Id_ExpenseAdjustement != -1 || TelreRio.Payment.GetTotalAmount(Id_Expense, Operation.Type.Item.Expenses) > 0m)
            {
                SelectLeaseCtrl.ReadOnly = true;
                ExpenseTypeCtrl.ReadOnly = true;
                Ed_Title.ReadOnly = true;
                Ed_Comment.ReadOnly = true;
                DateTime_ExpenseDate.ReadOnly = true;
                Ed_ExpenseRef.Enabled = false;
                Ed_ExpenseAmount.Enabled = false;
                Lab_AdjustementInfo.ForeColor = Color.YellowGreen;

                // An adjustment takes priority in the message; otherwise the label shows the paid
                // total and the date of the last payment.
                if (Id_ExpenseAdjustement != -1)
                    Lab_AdjustementInfo.Text = "CHARGE REGULARISEE LE " + Expense.Adjustement.Date.Get(Id_ExpenseAdjustement).ToShortDateString();
                else
                    Lab_AdjustementInfo.Text = (TelreRio.Payment.GetTotalAmount(Id_Expense, Operation.Type.Item.Expenses)).ToString(CommonLib.Culture.Format.CurrencyString()) + " PAYE LE " + TelreRio.Payment.GetLastPaymentDate(Id_Expense, Operation.Type.Item.Expenses).ToShortDateString();


                // The lease list is reloaded with AddClosedLease set before LoadData assigns the
                // stored lease id.
                SelectLeaseCtrl.AddClosedLease = true;
                SelectLeaseCtrl.LoadData();
            }

            // Chargement
            LoadData();

            // Controls State
            ControlsState();

            Loading = false;

        }

        private void Enter_Activated(object sender, EventArgs e)
        {
            DateTime_ExpenseDate.Focus();
        }

        /// <summary>
        /// Covers both the Cancel button and closing the window: only a record inserted by this
        /// dialog is removed, and an existing expense is never deleted here.
        /// </summary>
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK && Add)
            {
                // Effacement de l'enregistrement en bases
                Expense.Delete(Id_Expense);
            }


            Query_Expense.Dispose();

        }

        #endregion

        #region Buttons Events
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Moving focus to the button first takes focus away from the control being edited before
        /// its value is read.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            SaveData();

            // SaveData only sets fields; this Post writes them to the database.
            Query_Expense.Post();

            this.DialogResult = DialogResult.OK;
        }

        private void ControlsState()
        {
            // Amount only has to be non-zero, so a negative amount such as -50 still enables Ok,
            // because the amount box accepts negative values.
            if (this.SelectLeaseCtrl.Id == -1 || this.ExpenseTypeCtrl.Id == -1  || Ed_ExpenseAmount.Value == 0)
            {
                Btn_Ok.Enabled = false;

            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }
        /// <summary>
        /// Shared by the amount box, the comment box and the expense-type control's Change event.
        /// </summary>
        private void Ed_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }
        #endregion
        private void SelectLeaseCtrl_SelectionChanged(object sender, SelectLeaseCtrl.SelectionChangedEventArgs e)
        {
            ControlsState();
        }

      
        #region Function

        private void LoadData()
        {

            // A null date falls back to the current date, because the picker is not nullable.
            if (Query_Expense.GetField("ExpenseDate") != DBNull.Value)
                DateTime_ExpenseDate.Value = Convert.ToDateTime(Query_Expense.GetField("ExpenseDate"));
            else
                DateTime_ExpenseDate.Value = DateTime.Now;

            // Ids are converted directly, so a DBNull here would throw; rows created by this form
            // always hold -1 or a real id.
            ExpenseTypeCtrl.Id = Convert.ToInt32(Query_Expense.GetField("Id_ExpenseType"));

            Ed_ExpenseAmount.Value = Convert.ToDecimal(Query_Expense.GetField("Amount"));

            SelectLeaseCtrl.Id = Convert.ToInt32(Query_Expense.GetField("Id_Lease"));

            // DBNull.ToString() returns an empty string, so null text columns load as empty boxes.
            Ed_ExpenseRef.Text = Query_Expense.GetField("ExpenseRef").ToString();
            Ed_Title.Text = Query_Expense.GetField("Title").ToString();
            Ed_Comment.Text = Query_Expense.GetField("Comment").ToString();
            CustomFieldsPanel.FieldMisc01 = Query_Expense.GetField("Misc01").ToString();
            CustomFieldsPanel.FieldMisc02 = Query_Expense.GetField("Misc02").ToString();
            CustomFieldsPanel.FieldMisc03 = Query_Expense.GetField("Misc03").ToString();
            CustomFieldsPanel.FieldMisc04 = Query_Expense.GetField("Misc04").ToString();
            CustomFieldsPanel.FieldMisc05 = Query_Expense.GetField("Misc05").ToString();
            CustomFieldsPanel.FieldMisc06 = Query_Expense.GetField("Misc06").ToString();
            CustomFieldsPanel.FieldMisc07 = Query_Expense.GetField("Misc07").ToString();
            CustomFieldsPanel.FieldMisc08 = Query_Expense.GetField("Misc08").ToString();
            CustomFieldsPanel.FieldMisc09 = Query_Expense.GetField("Misc09").ToString();
            CustomFieldsPanel.FieldMisc10 = Query_Expense.GetField("Misc10").ToString();
            CustomFieldsPanel.FieldMisc11 = Query_Expense.GetField("Misc11").ToString();
            CustomFieldsPanel.FieldMisc12 = Query_Expense.GetField("Misc12").ToString();
        }

        /// <summary>
        /// Copies every editable control back into the query and stamps Mod_Date; nothing reaches
        /// the database until Post is called.
        /// </summary>
        private void SaveData()
        {
            Query_Expense.SetField("ExpenseDate", DateTime_ExpenseDate.Value);
            Query_Expense.SetField("Id_ExpenseType", ExpenseTypeCtrl.Id);
            Query_Expense.SetField("Amount", Ed_ExpenseAmount.Value);
            Query_Expense.SetField("Id_Lease", SelectLeaseCtrl.Id);
            Query_Expense.SetField("Title", Ed_Title.Text);
            Query_Expense.SetField("ExpenseRef", Ed_ExpenseRef.Text);
            Query_Expense.SetField("Comment", Ed_Comment.Text);
            Query_Expense.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
            Query_Expense.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
            Query_Expense.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
            Query_Expense.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
            Query_Expense.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
            Query_Expense.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
            Query_Expense.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
            Query_Expense.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
            Query_Expense.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
            Query_Expense.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
            Query_Expense.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
            Query_Expense.SetField("Misc12", CustomFieldsPanel.FieldMisc12);
            Query_Expense.SetField("Mod_Date", DateTime.Now);

        }
        #endregion

        /// <summary>
        /// The lease selector is filtered by the expense date, so each date change reloads its
        /// list.
        /// </summary>
        private void DateTime_ExpenseDate_ValueChanged(object sender, EventArgs e)
        {
            SelectLeaseCtrl.Date = DateTime_ExpenseDate.Date;
            SelectLeaseCtrl.RefreshData();
        }



        #region Designer
        /// <summary>
        /// Disposes the designer container, which owns components such as the tooltip and page
        /// tabs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterExpense));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.tabsPanels1 = new SmartTabsControls.TabsPanels();
            this.Général = new SmartTabsControls.PageTab(this.components);
            this.mandatoryFieldsCtrl4 = new MiscCtrl.MandatoryFieldsCtrl();
            this.ExpenseTypeCtrl = new TelreRio.Components.ExpenseTypeCtrl();
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_ExpenseAmount = new MiscCtrl.NumericTextBox();
            this.mandatoryFieldsCtrl3 = new MiscCtrl.MandatoryFieldsCtrl();
            this.SelectLeaseCtrl = new TelreRio.Components.SelectLeaseCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lab_AdjustementInfo = new MiscCtrl.LabelPlus();
            this.Ed_Title = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Ed_ExpenseRef = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DateTime_ExpenseDate = new MiscCtrl.ModDateTimePicker();
            this.Documents = new SmartTabsControls.PageTab(this.components);
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.Personnalisé = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.tabsPanels1.SuspendLayout();
            this.Général.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Documents.SuspendLayout();
            this.Personnalisé.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsPanels1
            // 
            this.tabsPanels1.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.tabsPanels1.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.tabsPanels1.AutoTabsColor = true;
            this.tabsPanels1.BlinkInterval = 700;
            this.tabsPanels1.BlinkText = false;
            this.tabsPanels1.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.BottomVisible = false;
            this.tabsPanels1.Border.BottomWidth = 1;
            this.tabsPanels1.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.LeftVisible = false;
            this.tabsPanels1.Border.LeftWidth = 1;
            this.tabsPanels1.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.RightVisible = false;
            this.tabsPanels1.Border.RightWidth = 1;
            this.tabsPanels1.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.TopVisible = false;
            this.tabsPanels1.Border.TopWidth = 1;
            this.tabsPanels1.Controls.Add(this.Général);
            this.tabsPanels1.Controls.Add(this.Documents);
            this.tabsPanels1.Controls.Add(this.Personnalisé);
            this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsPanels1.EmptySpaceWidth = 0;
            this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.tabsPanels1.ForceFirstTab = true;
            this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
            this.tabsPanels1.Name = "tabsPanels1";
            this.tabsPanels1.PageIndex = 0;
            this.tabsPanels1.PagesTabs.Add(this.Général);
            this.tabsPanels1.PagesTabs.Add(this.Personnalisé);
            this.tabsPanels1.PagesTabs.Add(this.Documents);
            this.tabsPanels1.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.tabsPanels1.Shadow.BottomIntensity = 0;
            this.tabsPanels1.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.tabsPanels1.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.tabsPanels1.Shadow.BottomVisible = true;
            this.tabsPanels1.Shadow.LeftBottomImage = null;
            this.tabsPanels1.Shadow.LeftImage = null;
            this.tabsPanels1.Shadow.LeftIntensity = 0;
            this.tabsPanels1.Shadow.LeftTopImage = null;
            this.tabsPanels1.Shadow.LeftVisible = false;
            this.tabsPanels1.Shadow.RightBottomImage = null;
            this.tabsPanels1.Shadow.RightImage = null;
            this.tabsPanels1.Shadow.RightIntensity = 0;
            this.tabsPanels1.Shadow.RightTopImage = null;
            this.tabsPanels1.Shadow.RightVisible = false;
            this.tabsPanels1.Shadow.TopImage = null;
            this.tabsPanels1.Shadow.TopIntensity = 0;
            this.tabsPanels1.Shadow.TopLeftImage = null;
            this.tabsPanels1.Shadow.TopRightImage = null;
            this.tabsPanels1.Shadow.TopVisible = false;
            this.tabsPanels1.ShadowBackColor = System.Drawing.Color.Transparent;
            this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.ShadowDepth = 1;
            this.tabsPanels1.ShowTabs = true;
            this.tabsPanels1.Size = new System.Drawing.Size(524, 438);
            this.tabsPanels1.TabColorInc = 15;
            this.tabsPanels1.TabIndex = 152;
            this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.tabsPanels1.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tabsPanels1.TabsShadowWidth = 2;
            this.tabsPanels1.TabStop = false;
            this.tabsPanels1.TabsWidth = 40;
            this.tabsPanels1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.tabsPanels1.TextColor = System.Drawing.Color.Gray;
            this.tabsPanels1.TextFont = new System.Drawing.Font("Arial", 6F);
            this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tabsPanels1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.TextShadowDepth = 0;
            this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tabsPanels1.TextVisible = false;
            this.tabsPanels1.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.tabsPanels1.WebFlatAppearance.AutoTabsWidth = false;
            this.tabsPanels1.WebFlatAppearance.GripCount = 5;
            this.tabsPanels1.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.tabsPanels1.WebFlatAppearance.GripSpace = 4;
            this.tabsPanels1.WebFlatAppearance.GripVisible = true;
            this.tabsPanels1.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.tabsPanels1.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.tabsPanels1.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.tabsPanels1.WebFlatAppearance.TabsSize = new System.Drawing.Size(120, 30);
            this.tabsPanels1.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.tabsPanels1.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // Général
            // 
            this.Général.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Général.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Général.Controls.Add(this.mandatoryFieldsCtrl4);
            this.Général.Controls.Add(this.mandatoryFieldsCtrl1);
            this.Général.Controls.Add(this.mandatoryFieldsCtrl3);
            this.Général.Controls.Add(this.Lab_MandatoryFields);
            this.Général.Controls.Add(this.SelectLeaseCtrl);
            this.Général.Controls.Add(this.panel1);
            this.Général.Controls.Add(this.Ed_Title);
            this.Général.Controls.Add(this.label1);
            this.Général.Controls.Add(this.ExpenseTypeCtrl);
            this.Général.Controls.Add(this.Ed_ExpenseRef);
            this.Général.Controls.Add(this.label2);
            this.Général.Controls.Add(this.Ed_ExpenseAmount);
            this.Général.Controls.Add(this.label19);
            this.Général.Controls.Add(this.Ed_Comment);
            this.Général.Controls.Add(this.label5);
            this.Général.Controls.Add(this.DateTime_ExpenseDate);
            this.Général.Cursor = System.Windows.Forms.Cursors.Default;
            this.Général.Location = new System.Drawing.Point(0, 40);
            this.Général.Name = "Général";
            this.Général.Size = new System.Drawing.Size(524, 398);
            this.Général.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Général.TabIndex = 0;
            this.Général.TabText = "Général";
            this.Général.TabText2 = "";
            this.Général.TabText2Color = System.Drawing.Color.Black;
            this.Général.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Général.TabTextColor = System.Drawing.Color.Black;
            this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Général.TabVisible = true;
            this.Général.Text = "Général";
            // 
            // mandatoryFieldsCtrl4
            // 
            this.mandatoryFieldsCtrl4.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl4.Check = true;
            this.mandatoryFieldsCtrl4.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl4.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl4.CheckIntegerValue = -1;
            this.mandatoryFieldsCtrl4.CheckStringValue = "";
            this.mandatoryFieldsCtrl4.ControlToCheck = this.ExpenseTypeCtrl;
            this.mandatoryFieldsCtrl4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mandatoryFieldsCtrl4.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl4.Location = new System.Drawing.Point(10, 159);
            this.mandatoryFieldsCtrl4.Name = "mandatoryFieldsCtrl4";
            this.mandatoryFieldsCtrl4.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl4.Size = new System.Drawing.Size(500, 2);
            this.mandatoryFieldsCtrl4.TabIndex = 228;
            this.mandatoryFieldsCtrl4.TabStop = false;
            this.mandatoryFieldsCtrl4.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // ExpenseTypeCtrl
            // 
            this.ExpenseTypeCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.ExpenseTypeCtrl.Id = -1;
            this.ExpenseTypeCtrl.Location = new System.Drawing.Point(10, 123);
            this.ExpenseTypeCtrl.Name = "ExpenseTypeCtrl";
            this.ExpenseTypeCtrl.ReadOnly = false;
            this.ExpenseTypeCtrl.ShowEditBtn = true;
            this.ExpenseTypeCtrl.Size = new System.Drawing.Size(500, 37);
            this.ExpenseTypeCtrl.TabIndex = 4;
            this.ExpenseTypeCtrl.Title = "Type de charge";
            this.ExpenseTypeCtrl.TitleVisible = true;
            this.ExpenseTypeCtrl.Change += new TelreRio.Components.ExpenseTypeCtrl.ChangeHandler(this.Ed_TextChanged);
            // 
            // Lab_MandatoryFields
            // 
            this.Lab_MandatoryFields.AutoSlide = false;
            this.Lab_MandatoryFields.AutoSlideLatentTime = 200;
            this.Lab_MandatoryFields.AutoSlideSpeed = 10;
            this.Lab_MandatoryFields.BackColor = System.Drawing.Color.Transparent;
            this.Lab_MandatoryFields.BorderColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.BottomVisible = false;
            this.Lab_MandatoryFields.Borders.BottomWidth = 1;
            this.Lab_MandatoryFields.Borders.LeftColor = System.Drawing.Color.OrangeRed;
            this.Lab_MandatoryFields.Borders.LeftVisible = false;
            this.Lab_MandatoryFields.Borders.LeftWidth = 5;
            this.Lab_MandatoryFields.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.RightVisible = false;
            this.Lab_MandatoryFields.Borders.RightWidth = 1;
            this.Lab_MandatoryFields.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.TopVisible = false;
            this.Lab_MandatoryFields.Borders.TopWidth = 1;
            this.Lab_MandatoryFields.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.BorderWidth = 1;
            this.Lab_MandatoryFields.Checkable = false;
            this.Lab_MandatoryFields.Checked = false;
            this.Lab_MandatoryFields.CheckedText = "";
            this.Lab_MandatoryFields.CheckedToolTip = "";
            this.Lab_MandatoryFields.Font = new System.Drawing.Font("Arial", 6F);
            this.Lab_MandatoryFields.ForeColor = System.Drawing.Color.OrangeRed;
            this.Lab_MandatoryFields.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_MandatoryFields.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_MandatoryFields.GradientBackground.Enabled = false;
            this.Lab_MandatoryFields.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_MandatoryFields.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_MandatoryFields.Image = null;
            this.Lab_MandatoryFields.Image2TextSpacing = 0;
            this.Lab_MandatoryFields.ImageBlink = false;
            this.Lab_MandatoryFields.ImageBlinkInterval = 700;
            this.Lab_MandatoryFields.LinkActive = false;
            this.Lab_MandatoryFields.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_MandatoryFields.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(12, 386);
            this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.MiddleHorizontalLine = false;
            this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
            this.Lab_MandatoryFields.ShowBottomBorder = false;
            this.Lab_MandatoryFields.ShowLeftBorder = false;
            this.Lab_MandatoryFields.ShowRightBorder = false;
            this.Lab_MandatoryFields.ShowTopBorder = false;
            this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
            this.Lab_MandatoryFields.TabIndex = 221;
            this.Lab_MandatoryFields.Text = "Champs obligatoires à renseigner";
            this.Lab_MandatoryFields.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_MandatoryFields.TextBlink = true;
            this.Lab_MandatoryFields.TextBlinkInterval = 700;
            this.Lab_MandatoryFields.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_MandatoryFields.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_MandatoryFields.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_MandatoryFields.TextShadowDepth = 0;
            this.Lab_MandatoryFields.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_MandatoryFields.UnCheckedToolTip = "";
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
            this.Btn_Ok.Location = new System.Drawing.Point(332, 5);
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
            // mandatoryFieldsCtrl1
            // 
            this.mandatoryFieldsCtrl1.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl1.Check = true;
            this.mandatoryFieldsCtrl1.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl1.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl1.CheckIntegerValue = -1;
            this.mandatoryFieldsCtrl1.CheckStringValue = "";
            this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_ExpenseAmount;
            this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(365, 119);
            this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
            this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(145, 2);
            this.mandatoryFieldsCtrl1.TabIndex = 227;
            this.mandatoryFieldsCtrl1.TabStop = false;
            this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_ExpenseAmount
            // 
            this.Ed_ExpenseAmount.AcceptNegativeValue = true;
            this.Ed_ExpenseAmount.DigitsCount = 2;
            this.Ed_ExpenseAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Ed_ExpenseAmount.ForceNegativeValue = false;
            this.Ed_ExpenseAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_ExpenseAmount.Location = new System.Drawing.Point(365, 98);
            this.Ed_ExpenseAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_ExpenseAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_ExpenseAmount.MinMaxEnabled = false;
            this.Ed_ExpenseAmount.Name = "Ed_ExpenseAmount";
            this.Ed_ExpenseAmount.Size = new System.Drawing.Size(145, 22);
            this.Ed_ExpenseAmount.Symbol = "€";
            this.Ed_ExpenseAmount.TabIndex = 3;
            this.Ed_ExpenseAmount.Text = "0,00 €";
            this.Ed_ExpenseAmount.UpDownKeyIncrement = false;
            this.Ed_ExpenseAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Ed_ExpenseAmount.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // mandatoryFieldsCtrl3
            // 
            this.mandatoryFieldsCtrl3.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl3.Check = true;
            this.mandatoryFieldsCtrl3.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl3.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl3.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl3.CheckStringValue = "";
            this.mandatoryFieldsCtrl3.ControlToCheck = this.SelectLeaseCtrl;
            this.mandatoryFieldsCtrl3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mandatoryFieldsCtrl3.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl3.Location = new System.Drawing.Point(10, 75);
            this.mandatoryFieldsCtrl3.Name = "mandatoryFieldsCtrl3";
            this.mandatoryFieldsCtrl3.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl3.Size = new System.Drawing.Size(500, 2);
            this.mandatoryFieldsCtrl3.TabIndex = 225;
            this.mandatoryFieldsCtrl3.TabStop = false;
            this.mandatoryFieldsCtrl3.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // SelectLeaseCtrl
            // 
            this.SelectLeaseCtrl.ActiveOnly = false;
            this.SelectLeaseCtrl.AddClosedLease = false;
            this.SelectLeaseCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
            this.SelectLeaseCtrl.Date = new System.DateTime(0L);
            this.SelectLeaseCtrl.Id = -1;
            this.SelectLeaseCtrl.ListBackColor = System.Drawing.Color.White;
            this.SelectLeaseCtrl.Location = new System.Drawing.Point(10, 5);
            this.SelectLeaseCtrl.Name = "SelectLeaseCtrl";
            this.SelectLeaseCtrl.ReadOnly = false;
            this.SelectLeaseCtrl.SelectColor = System.Drawing.Color.WhiteSmoke;
            this.SelectLeaseCtrl.ShowAddBtn = false;
            this.SelectLeaseCtrl.ShowEditBtn = false;
            this.SelectLeaseCtrl.Size = new System.Drawing.Size(500, 71);
            this.SelectLeaseCtrl.TabIndex = 194;
            this.SelectLeaseCtrl.SelectionChanged += new TelreRio.Components.SelectLeaseCtrl.SelectionChangedEventHandler(this.SelectLeaseCtrl_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Lab_AdjustementInfo);
            this.panel1.Location = new System.Drawing.Point(10, 346);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel1.Size = new System.Drawing.Size(500, 38);
            this.panel1.TabIndex = 193;
            // 
            // Lab_AdjustementInfo
            // 
            this.Lab_AdjustementInfo.AutoSlide = false;
            this.Lab_AdjustementInfo.AutoSlideLatentTime = 200;
            this.Lab_AdjustementInfo.AutoSlideSpeed = 10;
            this.Lab_AdjustementInfo.BackColor = System.Drawing.Color.Transparent;
            this.Lab_AdjustementInfo.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_AdjustementInfo.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.BottomVisible = false;
            this.Lab_AdjustementInfo.Borders.BottomWidth = 1;
            this.Lab_AdjustementInfo.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.LeftVisible = false;
            this.Lab_AdjustementInfo.Borders.LeftWidth = 1;
            this.Lab_AdjustementInfo.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.RightVisible = false;
            this.Lab_AdjustementInfo.Borders.RightWidth = 1;
            this.Lab_AdjustementInfo.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.TopVisible = false;
            this.Lab_AdjustementInfo.Borders.TopWidth = 1;
            this.Lab_AdjustementInfo.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.BorderWidth = 1;
            this.Lab_AdjustementInfo.Checkable = false;
            this.Lab_AdjustementInfo.Checked = false;
            this.Lab_AdjustementInfo.CheckedText = "";
            this.Lab_AdjustementInfo.CheckedToolTip = "";
            this.Lab_AdjustementInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_AdjustementInfo.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Lab_AdjustementInfo.ForeColor = System.Drawing.Color.Red;
            this.Lab_AdjustementInfo.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_AdjustementInfo.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_AdjustementInfo.GradientBackground.Enabled = false;
            this.Lab_AdjustementInfo.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_AdjustementInfo.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_AdjustementInfo.Image = null;
            this.Lab_AdjustementInfo.Image2TextSpacing = 0;
            this.Lab_AdjustementInfo.ImageBlink = false;
            this.Lab_AdjustementInfo.ImageBlinkInterval = 700;
            this.Lab_AdjustementInfo.LinkActive = false;
            this.Lab_AdjustementInfo.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_AdjustementInfo.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_AdjustementInfo.Location = new System.Drawing.Point(10, 0);
            this.Lab_AdjustementInfo.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.MiddleHorizontalLine = false;
            this.Lab_AdjustementInfo.Name = "Lab_AdjustementInfo";
            this.Lab_AdjustementInfo.ShowBottomBorder = false;
            this.Lab_AdjustementInfo.ShowLeftBorder = false;
            this.Lab_AdjustementInfo.ShowRightBorder = false;
            this.Lab_AdjustementInfo.ShowTopBorder = false;
            this.Lab_AdjustementInfo.Size = new System.Drawing.Size(476, 34);
            this.Lab_AdjustementInfo.TabIndex = 138;
            this.Lab_AdjustementInfo.Text = "CHARGE NON REGULARISEE / NON PAYEE";
            this.Lab_AdjustementInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_AdjustementInfo.TextBlink = false;
            this.Lab_AdjustementInfo.TextBlinkInterval = 700;
            this.Lab_AdjustementInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_AdjustementInfo.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_AdjustementInfo.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementInfo.TextShadowDepth = 1;
            this.Lab_AdjustementInfo.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_AdjustementInfo.UnCheckedToolTip = "";
            // 
            // Ed_Title
            // 
            this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_Title.Location = new System.Drawing.Point(10, 178);
            this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Title.Multiline = true;
            this.Ed_Title.Name = "Ed_Title";
            this.Ed_Title.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Title.Size = new System.Drawing.Size(500, 50);
            this.Ed_Title.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label1.Location = new System.Drawing.Point(10, 163);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 192;
            this.label1.Text = "Désignation";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ExpenseRef
            // 
            this.Ed_ExpenseRef.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Ed_ExpenseRef.ForeColor = System.Drawing.Color.Black;
            this.Ed_ExpenseRef.Location = new System.Drawing.Point(167, 98);
            this.Ed_ExpenseRef.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ExpenseRef.Name = "Ed_ExpenseRef";
            this.Ed_ExpenseRef.Size = new System.Drawing.Size(185, 22);
            this.Ed_ExpenseRef.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(167, 83);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 183;
            this.label2.Text = "Référence";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label19.Location = new System.Drawing.Point(365, 83);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 119;
            this.label19.Text = "Montant";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_Comment.Location = new System.Drawing.Point(10, 248);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(500, 90);
            this.Ed_Comment.TabIndex = 6;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label5.Location = new System.Drawing.Point(10, 233);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 123;
            this.label5.Text = "Commentaire";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_ExpenseDate
            // 
            this.DateTime_ExpenseDate.CustomFormat = "d MMM yyyy";
            this.DateTime_ExpenseDate.DateFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.DateTime_ExpenseDate.ForeColor = System.Drawing.Color.Black;
            this.DateTime_ExpenseDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_ExpenseDate.HideTitle = false;
            this.DateTime_ExpenseDate.Location = new System.Drawing.Point(10, 83);
            this.DateTime_ExpenseDate.Name = "DateTime_ExpenseDate";
            this.DateTime_ExpenseDate.Nullable = false;
            this.DateTime_ExpenseDate.ReadOnly = false;
            this.DateTime_ExpenseDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_ExpenseDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_ExpenseDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_ExpenseDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_ExpenseDate.Size = new System.Drawing.Size(145, 37);
            this.DateTime_ExpenseDate.TabIndex = 1;
            this.DateTime_ExpenseDate.Tag = "ReadOnly";
            this.DateTime_ExpenseDate.Title = "Date";
            this.DateTime_ExpenseDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_ExpenseDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_ExpenseDate_ValueChanged);
            // 
            // Documents
            // 
            this.Documents.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
            this.Documents.Controls.Add(this.GedTabsCtrl);
            this.Documents.Location = new System.Drawing.Point(0, 30);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(524, 408);
            this.Documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.Documents.TabIndex = 0;
            this.Documents.TabText = "Documents";
            this.Documents.TabText2 = "";
            this.Documents.TabText2Color = System.Drawing.Color.Black;
            this.Documents.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabTextColor = System.Drawing.Color.Black;
            this.Documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabVisible = true;
            this.Documents.Text = "Documents";
            // 
            // GedTabsCtrl
            // 
            this.GedTabsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GedTabsCtrl.ButtonBarLocation = MiscCtrl.GedTabsCtrl.ButtonBarLocations.OnTabs;
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.MyComboBoxLocation = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.GedTabsCtrl.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.GedTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.GedTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.SelectedTabText2Color = System.Drawing.Color.DarkGray;
            this.GedTabsCtrl.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.SelectedTabTextColor = System.Drawing.Color.DimGray;
            this.GedTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.Size = new System.Drawing.Size(524, 408);
            this.GedTabsCtrl.TabIndex = 308;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
            this.GedTabsCtrl.TabsSize = new System.Drawing.Size(120, 30);
            this.GedTabsCtrl.TabText2Alignment = System.Drawing.ContentAlignment.BottomRight;
            this.GedTabsCtrl.TabText2Bound = new System.Drawing.Rectangle(4, 0, 105, 28);
            this.GedTabsCtrl.TabText2Color = System.Drawing.Color.DarkGray;
            this.GedTabsCtrl.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.GedTabsCtrl.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.GedTabsCtrl.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.GedTabsCtrl.TabTextColor = System.Drawing.Color.Gray;
            this.GedTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 12F);
            this.GedTabsCtrl.Tag = 1;
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // Personnalisé
            // 
            this.Personnalisé.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
            this.Personnalisé.Location = new System.Drawing.Point(0, 40);
            this.Personnalisé.Name = "Personnalisé";
            this.Personnalisé.Size = new System.Drawing.Size(524, 398);
            this.Personnalisé.TabColor = System.Drawing.Color.White;
            this.Personnalisé.TabIndex = 0;
            this.Personnalisé.TabText = "Personnalisé";
            this.Personnalisé.TabText2 = "";
            this.Personnalisé.TabText2Color = System.Drawing.Color.Black;
            this.Personnalisé.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabTextColor = System.Drawing.Color.Black;
            this.Personnalisé.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabVisible = true;
            this.Personnalisé.Text = "Personnalisé";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomFieldsPanel.FieldMisc01 = "";
            this.CustomFieldsPanel.FieldMisc02 = "";
            this.CustomFieldsPanel.FieldMisc03 = "";
            this.CustomFieldsPanel.FieldMisc04 = "";
            this.CustomFieldsPanel.FieldMisc05 = "";
            this.CustomFieldsPanel.FieldMisc06 = "";
            this.CustomFieldsPanel.FieldMisc07 = "";
            this.CustomFieldsPanel.FieldMisc08 = "";
            this.CustomFieldsPanel.FieldMisc09 = "";
            this.CustomFieldsPanel.FieldMisc10 = "";
            this.CustomFieldsPanel.FieldMisc11 = "";
            this.CustomFieldsPanel.FieldMisc12 = "";
            this.CustomFieldsPanel.InMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new System.Drawing.Size(524, 398);
            this.CustomFieldsPanel.TabIndex = 0;
            this.CustomFieldsPanel.Tag = 1;
            this.CustomFieldsPanel.UseFileId = false;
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 438);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(524, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 202;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.CheckedToolTip = "";
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageAlpha = -20;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = -80;
            this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = -150;
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.Location = new System.Drawing.Point(10, 5);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.OverImage = null;
            this.Btn_Print.OverImageAlpha = 0;
            this.Btn_Print.OverImageGrey = false;
            this.Btn_Print.OverImageGreyAlpha = -80;
            this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Print.OverImageShadowAlpha = -150;
            this.Btn_Print.OverImageShadowWidth = 1;
            this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.PressImage = null;
            this.Btn_Print.PressImageAlpha = 0;
            this.Btn_Print.PressImageGrey = false;
            this.Btn_Print.PressImageGreyAlpha = -80;
            this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.PressImageShadowAlpha = -150;
            this.Btn_Print.PressImageShadowWidth = 0;
            this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.SecondImage = null;
            this.Btn_Print.SecondImageBlink = false;
            this.Btn_Print.SecondImageBlinkInterval = 700;
            this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Print.SecondImageVisible = true;
            this.Btn_Print.Size = new System.Drawing.Size(25, 20);
            this.Btn_Print.StretchImage = false;
            this.Btn_Print.TabIndex = 205;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextColor = System.Drawing.Color.Black;
            this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 1;
            this.Btn_Print.TextShape = true;
            this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShapeShadowDepth = 1;
            this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer l\'avis \r\nd\'échéance");
            this.Btn_Print.UnCheckedToolTip = "";
            this.Btn_Print.Visible = false;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.emptyCtrl1.Location = new System.Drawing.Point(418, 5);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(428, 5);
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
            // EnterExpense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(524, 468);
            this.Controls.Add(this.tabsPanels1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterExpense";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enregistrement de charge";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.tabsPanels1.ResumeLayout(false);
            this.Général.ResumeLayout(false);
            this.Général.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.Documents.ResumeLayout(false);
            this.Personnalisé.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private System.Windows.Forms.Label label19;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Ed_Comment;
        private MiscCtrl.NumericTextBox Ed_ExpenseAmount;

        private SmartTabsControls.TabsPanels tabsPanels1;
        private SmartTabsControls.PageTab Général;
        private SmartTabsControls.PageTab Documents;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.TextBox Ed_ExpenseRef;
        private System.Windows.Forms.Label label2;
        private ExpenseTypeCtrl ExpenseTypeCtrl;
        private SmartTabsControls.PageTab Personnalisé;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private MiscCtrl.LabelPlus Lab_AdjustementInfo;
        private System.Windows.Forms.TextBox Ed_Title;
        private System.Windows.Forms.Label label1;
        private MiscCtrl.ModDateTimePicker DateTime_ExpenseDate;
        private System.Windows.Forms.Panel panel1;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private SelectLeaseCtrl SelectLeaseCtrl;
        private MiscCtrl.LabelPlus Lab_MandatoryFields;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl3;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl4;
        private MiscCtrl.GedTabsCtrl GedTabsCtrl;
        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}
