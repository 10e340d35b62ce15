namespace TelreRio
{
    partial class EnterTenant
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterTenant));
            SmartTabsControls.TabProperties tabProperties1 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties2 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties3 = new SmartTabsControls.TabProperties();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Ed_RCS = new System.Windows.Forms.ComboBox();
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Account = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Account_All = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Account_Rent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Account_Expense = new System.Windows.Forms.ToolStripMenuItem();
            this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
            this.main = new SmartTabsControls.PageTab(this.components);
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.TenantInfosCtrl = new TelreRio.Components.TenantInfosCtrl();
            this.GroupBox_LeaseList = new System.Windows.Forms.GroupBox();
            this.Lab_RentToCall = new MiscCtrl.LabelPlus();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.LeaseListCtrl = new TelreRio.Components.LeaseListCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DateTime_DateOfBirth2 = new MiscCtrl.ModDateTimePicker();
            this.Cb_Job2 = new MiscCtrl.DataComboBox();
            this.Cb_Civility2 = new MiscCtrl.DataComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Ed_NoCAF2 = new System.Windows.Forms.TextBox();
            this.Ed_Code = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Ed_ForeName2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Ed_Name2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Ed_CompanyName2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_Name1 = new System.Windows.Forms.TextBox();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_CompanyName1 = new System.Windows.Forms.TextBox();
            this.DateTime_DateOfBirth1 = new MiscCtrl.ModDateTimePicker();
            this.Cb_Job1 = new MiscCtrl.DataComboBox();
            this.Cb_Civility1 = new MiscCtrl.DataComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Ed_ForeName1 = new System.Windows.Forms.TextBox();
            this.Ed_NoCAF1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Ed_Fax = new MiscCtrl.TextBox_Fax();
            this.Ed_Phone1 = new MiscCtrl.TextBox_Phone();
            this.Ed_Email1 = new MiscCtrl.TextBox_Email();
            this.Ed_Phone2 = new MiscCtrl.TextBox_Phone();
            this.label2 = new System.Windows.Forms.Label();
            this.Ed_Email2 = new MiscCtrl.TextBox_Email();
            this.Thumbs_Image = new MiscCtrl.Thumbs();
            this.advanced = new SmartTabsControls.PageTab(this.components);
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.DateTime_CreationDate = new System.Windows.Forms.DateTimePicker();
            this.Lab_TVA = new System.Windows.Forms.Label();
            this.Lab_SIREN = new System.Windows.Forms.Label();
            this.Lab_Title_TVA = new System.Windows.Forms.Label();
            this.Lab_Title_SIREN = new System.Windows.Forms.Label();
            this.Ed_NoSIRET = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Ed_CodeNAF = new System.Windows.Forms.MaskedTextBox();
            this.Ed_NoSIREN = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Ed_NoTVA = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Cb_City = new MiscCtrl.DataComboBox();
            this.Cb_Country = new MiscCtrl.DataComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Ed_Address2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Ed_Address1 = new System.Windows.Forms.TextBox();
            this.Ed_PostCode = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Cb_Contact_Civility = new MiscCtrl.DataComboBox();
            this.Cb_Contact_City = new MiscCtrl.DataComboBox();
            this.Cb_Contact_Country = new MiscCtrl.DataComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Ed_Contact_Address2 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Ed_Contact_Address1 = new System.Windows.Forms.TextBox();
            this.Ed_Contact_PostCode = new System.Windows.Forms.TextBox();
            this.Ed_Contact_ForeName = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.Ed_Contact_Name = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Ed_Contact_Fax = new MiscCtrl.TextBox_Fax();
            this.Ed_Contact_Phone1 = new MiscCtrl.TextBox_Phone();
            this.Ed_Contact_Email1 = new MiscCtrl.TextBox_Email();
            this.Ed_Contact_Phone2 = new MiscCtrl.TextBox_Phone();
            this.label30 = new System.Windows.Forms.Label();
            this.Ed_Contact_Email2 = new MiscCtrl.TextBox_Email();
            this.label5 = new System.Windows.Forms.Label();
            this.Ed_ContactComment = new System.Windows.Forms.TextBox();
            this.rent = new SmartTabsControls.PageTab(this.components);
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.RentToCallListCtrl = new TelreRio.Components.RentToCallListCtrl();
            this.modSplitter2 = new MiscCtrl.ModSplitter();
            this.GroupBox_RentList = new System.Windows.Forms.GroupBox();
            this.GroupBox_InventoryList = new System.Windows.Forms.GroupBox();
            this.InventoryListCtrl = new TelreRio.Components.InventoryListCtrl();
            this.RentCallListCtrl = new TelreRio.Components.RentListCtrl();
            this.account = new SmartTabsControls.PageTab(this.components);
            this.GroupBox_Account = new System.Windows.Forms.GroupBox();
            this.AccountListCtrl = new TelreRio.Components.AccountListCtrl();
            this.Tabs_Account = new SmartTabsControls.TabsCtrl();
            this.expenses = new SmartTabsControls.PageTab(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ExpensesAdjustementListCtrl = new TelreRio.Components.ExpensesAdjustementListCtrl();
            this.modSplitter1 = new MiscCtrl.ModSplitter();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ExpenseListCtrl = new TelreRio.Components.ExpensesListCtrl();
            this.customfield = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.documents = new SmartTabsControls.PageTab(this.components);
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.Menu_Report.SuspendLayout();
            this.TabsPanelsCtrl.SuspendLayout();
            this.main.SuspendLayout();
            this.GroupBox_LeaseList.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.advanced.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.rent.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.GroupBox_RentList.SuspendLayout();
            this.GroupBox_InventoryList.SuspendLayout();
            this.account.SuspendLayout();
            this.GroupBox_Account.SuspendLayout();
            this.expenses.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.customfield.SuspendLayout();
            this.documents.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
            // 
            // Ed_RCS
            // 
            this.Ed_RCS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_RCS.FormattingEnabled = true;
            this.Ed_RCS.IntegralHeight = false;
            this.Ed_RCS.ItemHeight = 14;
            this.Ed_RCS.Location = new System.Drawing.Point(15, 80);
            this.Ed_RCS.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_RCS.Name = "Ed_RCS";
            this.Ed_RCS.Size = new System.Drawing.Size(265, 22);
            this.Ed_RCS.Sorted = true;
            this.Ed_RCS.TabIndex = 4;
            this.Ed_RCS.Tag = "RCS";
            this.ToolTip_Std.SetToolTip(this.Ed_RCS, "Double-cliquez pour modifier la liste");
            this.Ed_RCS.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Fich,
            this.Menu_Report_RentCall,
            this.Menu_Report_RentToCall,
            this.Menu_Report_Expenses,
            this.Menu_Report_ExpensesAdjustement,
            this.Menu_Report_Payment,
            this.Menu_Report_Account});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(215, 158);
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Fich.Text = "&Fiche d\'un locataire";
            this.Menu_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
            // 
            // Menu_Report_RentCall
            // 
            this.Menu_Report_RentCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentCall.Image")));
            this.Menu_Report_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentCall.Name = "Menu_Report_RentCall";
            this.Menu_Report_RentCall.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_RentCall.Text = "Appels de loyers";
            this.Menu_Report_RentCall.Click += new System.EventHandler(this.Menu_Report_RentCall_Click);
            // 
            // Menu_Report_RentToCall
            // 
            this.Menu_Report_RentToCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentToCall.Image")));
            this.Menu_Report_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentToCall.Name = "Menu_Report_RentToCall";
            this.Menu_Report_RentToCall.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_RentToCall.Text = "Loyers à appeler";
            this.Menu_Report_RentToCall.Click += new System.EventHandler(this.Menu_Report_RentToCall_Click);
            // 
            // Menu_Report_Expenses
            // 
            this.Menu_Report_Expenses.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Expenses.Image")));
            this.Menu_Report_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Expenses.Name = "Menu_Report_Expenses";
            this.Menu_Report_Expenses.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Expenses.Text = "Liste des charges";
            this.Menu_Report_Expenses.Click += new System.EventHandler(this.Menu_Report_Expenses_Click);
            // 
            // Menu_Report_ExpensesAdjustement
            // 
            this.Menu_Report_ExpensesAdjustement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_ExpensesAdjustement.Image")));
            this.Menu_Report_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_ExpensesAdjustement.Name = "Menu_Report_ExpensesAdjustement";
            this.Menu_Report_ExpensesAdjustement.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_ExpensesAdjustement.Text = "Régularisations de charges";
            this.Menu_Report_ExpensesAdjustement.Click += new System.EventHandler(this.Menu_Report_ExpensesAdjustement_Click);
            // 
            // Menu_Report_Payment
            // 
            this.Menu_Report_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Payment.Image")));
            this.Menu_Report_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Payment.Name = "Menu_Report_Payment";
            this.Menu_Report_Payment.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Payment.Text = "Registre des paiements";
            this.Menu_Report_Payment.Click += new System.EventHandler(this.Menu_Report_Payment_Click);
            // 
            // Menu_Report_Account
            // 
            this.Menu_Report_Account.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Account_All,
            this.Menu_Report_Account_Rent,
            this.Menu_Report_Account_Expense});
            this.Menu_Report_Account.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account.Image")));
            this.Menu_Report_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Account.Name = "Menu_Report_Account";
            this.Menu_Report_Account.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Account.Text = "Compte d\'un locataire";
            this.Menu_Report_Account.Click += new System.EventHandler(this.Menu_Report_Account_Click);
            // 
            // Menu_Report_Account_All
            // 
            this.Menu_Report_Account_All.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account_All.Image")));
            this.Menu_Report_Account_All.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Account_All.Name = "Menu_Report_Account_All";
            this.Menu_Report_Account_All.Size = new System.Drawing.Size(117, 22);
            this.Menu_Report_Account_All.Text = "&Tout";
            this.Menu_Report_Account_All.Click += new System.EventHandler(this.Menu_Report_Account_All_Click);
            // 
            // Menu_Report_Account_Rent
            // 
            this.Menu_Report_Account_Rent.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account_Rent.Image")));
            this.Menu_Report_Account_Rent.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Account_Rent.Name = "Menu_Report_Account_Rent";
            this.Menu_Report_Account_Rent.Size = new System.Drawing.Size(117, 22);
            this.Menu_Report_Account_Rent.Text = "&Loyers";
            this.Menu_Report_Account_Rent.Click += new System.EventHandler(this.Menu_Report_Account_Rent_Click);
            // 
            // Menu_Report_Account_Expense
            // 
            this.Menu_Report_Account_Expense.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account_Expense.Image")));
            this.Menu_Report_Account_Expense.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Account_Expense.Name = "Menu_Report_Account_Expense";
            this.Menu_Report_Account_Expense.Size = new System.Drawing.Size(117, 22);
            this.Menu_Report_Account_Expense.Text = "&Charges";
            this.Menu_Report_Account_Expense.Click += new System.EventHandler(this.Menu_Report_Account_Expense_Click);
            // 
            // TabsPanelsCtrl
            // 
            this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.TabsPanelsCtrl.AutoTabsColor = true;
            this.TabsPanelsCtrl.BlinkInterval = 700;
            this.TabsPanelsCtrl.BlinkText = false;
            this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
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
            this.TabsPanelsCtrl.Controls.Add(this.documents);
            this.TabsPanelsCtrl.Controls.Add(this.main);
            this.TabsPanelsCtrl.Controls.Add(this.advanced);
            this.TabsPanelsCtrl.Controls.Add(this.rent);
            this.TabsPanelsCtrl.Controls.Add(this.account);
            this.TabsPanelsCtrl.Controls.Add(this.expenses);
            this.TabsPanelsCtrl.Controls.Add(this.customfield);
            this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsPanelsCtrl.EmptySpaceWidth = 0;
            this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.ForceFirstTab = true;
            this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
            this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
            this.TabsPanelsCtrl.PageIndex = 6;
            this.TabsPanelsCtrl.PagesTabs.Add(this.main);
            this.TabsPanelsCtrl.PagesTabs.Add(this.advanced);
            this.TabsPanelsCtrl.PagesTabs.Add(this.rent);
            this.TabsPanelsCtrl.PagesTabs.Add(this.expenses);
            this.TabsPanelsCtrl.PagesTabs.Add(this.account);
            this.TabsPanelsCtrl.PagesTabs.Add(this.customfield);
            this.TabsPanelsCtrl.PagesTabs.Add(this.documents);
            this.TabsPanelsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.TabsPanelsCtrl.Shadow.BottomIntensity = 0;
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
            this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.ShadowDepth = 1;
            this.TabsPanelsCtrl.ShowTabs = true;
            this.TabsPanelsCtrl.Size = new System.Drawing.Size(710, 569);
            this.TabsPanelsCtrl.TabColorInc = 5;
            this.TabsPanelsCtrl.TabIndex = 58;
            this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanelsCtrl.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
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
            this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = true;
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
            this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.PageChanged += new SmartTabsControls.TabsPanels.PageEventHandler(this.TabsPanelsCtrl_PageChanged);
            // 
            // main
            // 
            this.main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.main.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.main.Controls.Add(this.Lab_MandatoryFields);
            this.main.Controls.Add(this.TenantInfosCtrl);
            this.main.Controls.Add(this.GroupBox_LeaseList);
            this.main.Controls.Add(this.label9);
            this.main.Controls.Add(this.Ed_Comment);
            this.main.Controls.Add(this.groupBox2);
            this.main.Controls.Add(this.groupBox1);
            this.main.Controls.Add(this.groupBox3);
            this.main.Controls.Add(this.Thumbs_Image);
            this.main.Location = new System.Drawing.Point(0, 40);
            this.main.Name = "main";
            this.main.Size = new System.Drawing.Size(710, 529);
            this.main.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.main.TabIndex = 0;
            this.main.TabText = "Général";
            this.main.TabText2 = "";
            this.main.TabText2Color = System.Drawing.Color.Black;
            this.main.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.main.TabTextColor = System.Drawing.Color.Black;
            this.main.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.main.TabVisible = true;
            this.main.Text = "Général";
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
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 518);
            this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.MiddleHorizontalLine = false;
            this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
            this.Lab_MandatoryFields.ShowBottomBorder = false;
            this.Lab_MandatoryFields.ShowLeftBorder = false;
            this.Lab_MandatoryFields.ShowRightBorder = false;
            this.Lab_MandatoryFields.ShowTopBorder = false;
            this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
            this.Lab_MandatoryFields.TabIndex = 219;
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
            // TenantInfosCtrl
            // 
            this.TenantInfosCtrl.BackColor = System.Drawing.Color.Transparent;
            this.TenantInfosCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TenantInfosCtrl.BalanceAmountFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TenantInfosCtrl.BalanceAmountHeight = 16;
            this.TenantInfosCtrl.BalanceLabelColor = System.Drawing.Color.DimGray;
            this.TenantInfosCtrl.BalanceLabelFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TenantInfosCtrl.BalanceLabelHeight = 20;
            this.TenantInfosCtrl.BalanceLabelUnderLineColor = System.Drawing.Color.Silver;
            this.TenantInfosCtrl.ExpenseBalanceAmountFont = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.TenantInfosCtrl.ExpenseBalanceHeight = 15;
            this.TenantInfosCtrl.ExpenseBalanceTitleFont = new System.Drawing.Font("Arial", 6F);
            this.TenantInfosCtrl.Id = -1;
            this.TenantInfosCtrl.Location = new System.Drawing.Point(568, 169);
            this.TenantInfosCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.TenantInfosCtrl.Name = "TenantInfosCtrl";
            this.TenantInfosCtrl.PanelColor = System.Drawing.Color.White;
            this.TenantInfosCtrl.PanelMargin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.TenantInfosCtrl.ReadOnly = false;
            this.TenantInfosCtrl.RentBalanceAmountFont = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.TenantInfosCtrl.RentBalanceHeight = 15;
            this.TenantInfosCtrl.RentBalanceTitleFont = new System.Drawing.Font("Arial", 6F);
            this.TenantInfosCtrl.RentToCallFont = new System.Drawing.Font("Arial", 6F);
            this.TenantInfosCtrl.RentToCallHeight = 17;
            this.TenantInfosCtrl.RentToPayFont = new System.Drawing.Font("Arial", 6F);
            this.TenantInfosCtrl.RentToPayHeight = 12;
            this.TenantInfosCtrl.Size = new System.Drawing.Size(142, 73);
            this.TenantInfosCtrl.TabIndex = 208;
            this.TenantInfosCtrl.TabStop = false;
            this.TenantInfosCtrl.TitleWidth = 50;
            // 
            // GroupBox_LeaseList
            // 
            this.GroupBox_LeaseList.Controls.Add(this.Lab_RentToCall);
            this.GroupBox_LeaseList.Controls.Add(this.labelPlus1);
            this.GroupBox_LeaseList.Controls.Add(this.LeaseListCtrl);
            this.GroupBox_LeaseList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_LeaseList.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_LeaseList.Location = new System.Drawing.Point(10, 370);
            this.GroupBox_LeaseList.Name = "GroupBox_LeaseList";
            this.GroupBox_LeaseList.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_LeaseList.Size = new System.Drawing.Size(690, 145);
            this.GroupBox_LeaseList.TabIndex = 3;
            this.GroupBox_LeaseList.TabStop = false;
            this.GroupBox_LeaseList.Text = "Historique des baux ";
            // 
            // Lab_RentToCall
            // 
            this.Lab_RentToCall.AutoSlide = false;
            this.Lab_RentToCall.AutoSlideLatentTime = 200;
            this.Lab_RentToCall.AutoSlideSpeed = 10;
            this.Lab_RentToCall.BackColor = System.Drawing.Color.Transparent;
            this.Lab_RentToCall.BorderColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomVisible = false;
            this.Lab_RentToCall.Borders.BottomWidth = 1;
            this.Lab_RentToCall.Borders.LeftColor = System.Drawing.Color.YellowGreen;
            this.Lab_RentToCall.Borders.LeftVisible = true;
            this.Lab_RentToCall.Borders.LeftWidth = 5;
            this.Lab_RentToCall.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.RightVisible = false;
            this.Lab_RentToCall.Borders.RightWidth = 1;
            this.Lab_RentToCall.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.TopVisible = false;
            this.Lab_RentToCall.Borders.TopWidth = 1;
            this.Lab_RentToCall.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.BorderWidth = 1;
            this.Lab_RentToCall.Checkable = false;
            this.Lab_RentToCall.Checked = false;
            this.Lab_RentToCall.CheckedText = "";
            this.Lab_RentToCall.CheckedToolTip = "";
            this.Lab_RentToCall.Font = new System.Drawing.Font("Arial", 6F);
            this.Lab_RentToCall.ForeColor = System.Drawing.Color.Black;
            this.Lab_RentToCall.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_RentToCall.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_RentToCall.GradientBackground.Enabled = false;
            this.Lab_RentToCall.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_RentToCall.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_RentToCall.Image = null;
            this.Lab_RentToCall.Image2TextSpacing = 0;
            this.Lab_RentToCall.ImageBlink = false;
            this.Lab_RentToCall.ImageBlinkInterval = 700;
            this.Lab_RentToCall.LinkActive = false;
            this.Lab_RentToCall.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentToCall.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_RentToCall.Location = new System.Drawing.Point(540, 10);
            this.Lab_RentToCall.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.MiddleHorizontalLine = false;
            this.Lab_RentToCall.Name = "Lab_RentToCall";
            this.Lab_RentToCall.ShowBottomBorder = false;
            this.Lab_RentToCall.ShowLeftBorder = false;
            this.Lab_RentToCall.ShowRightBorder = false;
            this.Lab_RentToCall.ShowTopBorder = false;
            this.Lab_RentToCall.Size = new System.Drawing.Size(64, 8);
            this.Lab_RentToCall.TabIndex = 209;
            this.Lab_RentToCall.Text = "Baux actifs";
            this.Lab_RentToCall.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_RentToCall.TextBlink = false;
            this.Lab_RentToCall.TextBlinkInterval = 700;
            this.Lab_RentToCall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_RentToCall.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Lab_RentToCall.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_RentToCall.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_RentToCall.TextShadowDepth = 0;
            this.Lab_RentToCall.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_RentToCall.UnCheckedToolTip = "";
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = System.Drawing.Color.Gold;
            this.labelPlus1.Borders.LeftVisible = true;
            this.labelPlus1.Borders.LeftWidth = 5;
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
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 6F);
            this.labelPlus1.ForeColor = System.Drawing.Color.Black;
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
            this.labelPlus1.Location = new System.Drawing.Point(614, 10);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(74, 8);
            this.labelPlus1.TabIndex = 210;
            this.labelPlus1.Text = "Baux clôturés";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 0;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.None;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // LeaseListCtrl
            // 
            this.LeaseListCtrl.AdjustedColumnSize = "PropertyOwner";
            this.LeaseListCtrl.AlphaCharFilter = "";
            this.LeaseListCtrl.AlphaCharFilterField = "";
            this.LeaseListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.LeaseListCtrl.ControlAdd = null;
            this.LeaseListCtrl.ControlAddState.Enabled = true;
            this.LeaseListCtrl.ControlAddState.Visible = false;
            this.LeaseListCtrl.ControlDelete = null;
            this.LeaseListCtrl.ControlDeleteState.Enabled = true;
            this.LeaseListCtrl.ControlDeleteState.Visible = false;
            this.LeaseListCtrl.ControlEdit = null;
            this.LeaseListCtrl.ControlEditState.Enabled = true;
            this.LeaseListCtrl.ControlEditState.Visible = false;
            this.LeaseListCtrl.ControlPrintAccount = null;
            this.LeaseListCtrl.ControlPrintContract = null;
            this.LeaseListCtrl.ControlPrintExpenses = null;
            this.LeaseListCtrl.ControlPrintExpensesAdjustement = null;
            this.LeaseListCtrl.ControlPrintFich = null;
            this.LeaseListCtrl.ControlPrintList = null;
            this.LeaseListCtrl.ControlPrintPayment = null;
            this.LeaseListCtrl.ControlPrintPaymentCertificate = null;
            this.LeaseListCtrl.ControlPrintRentCall = null;
            this.LeaseListCtrl.ControlPrintRentToCall = null;
            this.LeaseListCtrl.ControlReportAccountState.Enabled = true;
            this.LeaseListCtrl.ControlReportAccountState.Visible = true;
            this.LeaseListCtrl.ControlReportContractState.Enabled = true;
            this.LeaseListCtrl.ControlReportContractState.Visible = true;
            this.LeaseListCtrl.ControlReportExpensesAdjustementState.Enabled = true;
            this.LeaseListCtrl.ControlReportExpensesAdjustementState.Visible = true;
            this.LeaseListCtrl.ControlReportExpensesState.Enabled = true;
            this.LeaseListCtrl.ControlReportExpensesState.Visible = true;
            this.LeaseListCtrl.ControlReportFichState.Enabled = true;
            this.LeaseListCtrl.ControlReportFichState.Visible = true;
            this.LeaseListCtrl.ControlReportListState.Enabled = true;
            this.LeaseListCtrl.ControlReportListState.Visible = true;
            this.LeaseListCtrl.ControlReportPaymentCertificateState.Enabled = true;
            this.LeaseListCtrl.ControlReportPaymentCertificateState.Visible = true;
            this.LeaseListCtrl.ControlReportPaymentState.Enabled = true;
            this.LeaseListCtrl.ControlReportPaymentState.Visible = true;
            this.LeaseListCtrl.ControlReportRentCallState.Enabled = true;
            this.LeaseListCtrl.ControlReportRentCallState.Visible = true;
            this.LeaseListCtrl.ControlReportRentToCallState.Enabled = true;
            this.LeaseListCtrl.ControlReportRentToCallState.Visible = true;
            this.LeaseListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeaseListCtrl.DoubleClickEdit = true;
            this.LeaseListCtrl.EnableSortColumns = false;
            this.LeaseListCtrl.ForeColor = System.Drawing.Color.Black;
            this.LeaseListCtrl.GuaranteeId = -1;
            this.LeaseListCtrl.Id = -1;
            this.LeaseListCtrl.KeyWordFieldsList = null;
            this.LeaseListCtrl.LegendVisible = false;
            this.LeaseListCtrl.Location = new System.Drawing.Point(10, 21);
            this.LeaseListCtrl.Name = "LeaseListCtrl";
            this.LeaseListCtrl.OwnerId = -1;
            this.LeaseListCtrl.PropertyId = -1;
            this.LeaseListCtrl.QueryList = null;
            this.LeaseListCtrl.RowCount = 0;
            this.LeaseListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.LeaseListCtrl.RowHeaderHeight = 35;
            this.LeaseListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.LeaseListCtrl.RowsHeight = 30;
            this.LeaseListCtrl.SearchKeyWord = null;
            this.LeaseListCtrl.ShowContextMenuStrip = true;
            this.LeaseListCtrl.Size = new System.Drawing.Size(670, 114);
            this.LeaseListCtrl.SortFieldsList = null;
            this.LeaseListCtrl.SqlExpression = null;
            this.LeaseListCtrl.State = TelreRio.Components.LeaseListState.All;
            this.LeaseListCtrl.TabIndex = 0;
            this.LeaseListCtrl.TagType = TelreRio.Components.LeaseListCtrl.TagTypes.Close;
            this.LeaseListCtrl.TenantId = -1;
            this.LeaseListCtrl.VisibleColumns = new string[] {
        "Tag",
        "Code",
        "Contract_Date",
        "FirstRentDate",
        "PropertyOwner",
        "LeaseRentTotalTTC",
        "LeaseBalance"};
            this.LeaseListCtrl.XmlDataBaseFieldsModel = null;
            this.LeaseListCtrl.Year = -1;
            this.LeaseListCtrl.YearPeriod = false;
            this.LeaseListCtrl.YearsTabsVisible = false;
            // 
            // label9
            // 
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 375);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 13);
            this.label9.TabIndex = 207;
            this.label9.Text = "Commentaires";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 390);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(690, 125);
            this.Ed_Comment.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DateTime_DateOfBirth2);
            this.groupBox2.Controls.Add(this.Cb_Job2);
            this.groupBox2.Controls.Add(this.Cb_Civility2);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.Ed_NoCAF2);
            this.groupBox2.Controls.Add(this.Ed_Code);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Ed_ForeName2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.Ed_Name2);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.Ed_CompanyName2);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(290, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(275, 237);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Co-Locataire ";
            // 
            // DateTime_DateOfBirth2
            // 
            this.DateTime_DateOfBirth2.AllowDrop = true;
            this.DateTime_DateOfBirth2.CustomFormat = "d MMM yyyy";
            this.DateTime_DateOfBirth2.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_DateOfBirth2.ForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_DateOfBirth2.HideTitle = false;
            this.DateTime_DateOfBirth2.Location = new System.Drawing.Point(165, 64);
            this.DateTime_DateOfBirth2.Name = "DateTime_DateOfBirth2";
            this.DateTime_DateOfBirth2.Nullable = true;
            this.DateTime_DateOfBirth2.ReadOnly = false;
            this.DateTime_DateOfBirth2.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_DateOfBirth2.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DateOfBirth2.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth2.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DateOfBirth2.Size = new System.Drawing.Size(95, 35);
            this.DateTime_DateOfBirth2.TabIndex = 3;
            this.DateTime_DateOfBirth2.Title = "Date de naissance";
            this.DateTime_DateOfBirth2.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            // 
            // Cb_Job2
            // 
            this.Cb_Job2.ActiveToolTip = true;
            this.Cb_Job2.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Job2.CanEdit = true;
            this.Cb_Job2.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Job2.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Job2.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Job2.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job2.ComboBoxItemHeight = 14;
            this.Cb_Job2.DataBaseBuildListField = "";
            this.Cb_Job2.DataFieldName = "Job";
            this.Cb_Job2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job2.ForeColor = System.Drawing.Color.Black;
            this.Cb_Job2.HideLabel = false;
            this.Cb_Job2.IsFlat = false;
            this.Cb_Job2.Location = new System.Drawing.Point(15, 184);
            this.Cb_Job2.Name = "Cb_Job2";
            this.Cb_Job2.NoSelectionText = "Sélectionnez ...";
            this.Cb_Job2.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Job2.NoSelectionVisible = false;
            this.Cb_Job2.ReadOnly = false;
            this.Cb_Job2.Size = new System.Drawing.Size(140, 35);
            this.Cb_Job2.Sorted = true;
            this.Cb_Job2.TabIndex = 6;
            this.Cb_Job2.Title = "Profession";
            this.Cb_Job2.UseFileId = false;
            // 
            // Cb_Civility2
            // 
            this.Cb_Civility2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Cb_Civility2.ActiveToolTip = true;
            this.Cb_Civility2.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Civility2.CanEdit = true;
            this.Cb_Civility2.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Civility2.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Civility2.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Civility2.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility2.ComboBoxItemHeight = 14;
            this.Cb_Civility2.DataBaseBuildListField = "";
            this.Cb_Civility2.DataFieldName = "Civility";
            this.Cb_Civility2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility2.ForeColor = System.Drawing.Color.Black;
            this.Cb_Civility2.HideLabel = false;
            this.Cb_Civility2.IsFlat = false;
            this.Cb_Civility2.Location = new System.Drawing.Point(15, 64);
            this.Cb_Civility2.Name = "Cb_Civility2";
            this.Cb_Civility2.NoSelectionText = "Sélectionnez ...";
            this.Cb_Civility2.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Civility2.NoSelectionVisible = false;
            this.Cb_Civility2.ReadOnly = false;
            this.Cb_Civility2.Size = new System.Drawing.Size(140, 35);
            this.Cb_Civility2.Sorted = true;
            this.Cb_Civility2.TabIndex = 2;
            this.Cb_Civility2.Title = "Civilité";
            this.Cb_Civility2.UseFileId = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(165, 184);
            this.label32.Margin = new System.Windows.Forms.Padding(0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(102, 14);
            this.label32.TabIndex = 141;
            this.label32.Text = "N° d\'allocataire CAF";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_NoCAF2
            // 
            this.Ed_NoCAF2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoCAF2.Location = new System.Drawing.Point(165, 199);
            this.Ed_NoCAF2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoCAF2.Name = "Ed_NoCAF2";
            this.Ed_NoCAF2.Size = new System.Drawing.Size(95, 20);
            this.Ed_NoCAF2.TabIndex = 7;
            // 
            // Ed_Code
            // 
            this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Code.Location = new System.Drawing.Point(165, 39);
            this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new System.Drawing.Size(95, 20);
            this.Ed_Code.TabIndex = 1;
            this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(165, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Code";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ForeName2
            // 
            this.Ed_ForeName2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName2.Location = new System.Drawing.Point(15, 159);
            this.Ed_ForeName2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName2.Name = "Ed_ForeName2";
            this.Ed_ForeName2.Size = new System.Drawing.Size(245, 20);
            this.Ed_ForeName2.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(15, 144);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 162;
            this.label13.Text = "Prénom";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Name2
            // 
            this.Ed_Name2.AcceptsReturn = true;
            this.Ed_Name2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Name2.Location = new System.Drawing.Point(15, 119);
            this.Ed_Name2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Name2.Name = "Ed_Name2";
            this.Ed_Name2.Size = new System.Drawing.Size(245, 20);
            this.Ed_Name2.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(15, 104);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 13);
            this.label15.TabIndex = 161;
            this.label15.Text = "Nom";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_CompanyName2
            // 
            this.Ed_CompanyName2.AcceptsReturn = true;
            this.Ed_CompanyName2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CompanyName2.Location = new System.Drawing.Point(15, 39);
            this.Ed_CompanyName2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CompanyName2.Name = "Ed_CompanyName2";
            this.Ed_CompanyName2.Size = new System.Drawing.Size(140, 20);
            this.Ed_CompanyName2.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(15, 24);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 160;
            this.label16.Text = "Dénomination";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mandatoryFieldsCtrl2);
            this.groupBox1.Controls.Add(this.mandatoryFieldsCtrl1);
            this.groupBox1.Controls.Add(this.DateTime_DateOfBirth1);
            this.groupBox1.Controls.Add(this.Cb_Job1);
            this.groupBox1.Controls.Add(this.Cb_Civility1);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.Ed_ForeName1);
            this.groupBox1.Controls.Add(this.Ed_NoCAF1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Ed_Name1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.Ed_CompanyName1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(275, 237);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Locataire ";
            // 
            // mandatoryFieldsCtrl2
            // 
            this.mandatoryFieldsCtrl2.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl2.Check = true;
            this.mandatoryFieldsCtrl2.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl2.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl2.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl2.CheckStringValue = "";
            this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_Name1;
            this.mandatoryFieldsCtrl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl2.Location = new System.Drawing.Point(15, 138);
            this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
            this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl2.Size = new System.Drawing.Size(245, 2);
            this.mandatoryFieldsCtrl2.TabIndex = 221;
            this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_Name1
            // 
            this.Ed_Name1.AcceptsReturn = true;
            this.Ed_Name1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Name1.Location = new System.Drawing.Point(15, 119);
            this.Ed_Name1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Name1.Name = "Ed_Name1";
            this.Ed_Name1.Size = new System.Drawing.Size(245, 20);
            this.Ed_Name1.TabIndex = 3;
            this.Ed_Name1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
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
            this.Btn_Ok.Location = new System.Drawing.Point(518, 5);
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
            this.mandatoryFieldsCtrl1.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl1.CheckStringValue = "";
            this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_CompanyName1;
            this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(15, 58);
            this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
            this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(245, 2);
            this.mandatoryFieldsCtrl1.TabIndex = 220;
            this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_CompanyName1
            // 
            this.Ed_CompanyName1.AcceptsReturn = true;
            this.Ed_CompanyName1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CompanyName1.Location = new System.Drawing.Point(15, 39);
            this.Ed_CompanyName1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CompanyName1.Name = "Ed_CompanyName1";
            this.Ed_CompanyName1.Size = new System.Drawing.Size(245, 20);
            this.Ed_CompanyName1.TabIndex = 0;
            this.Ed_CompanyName1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // DateTime_DateOfBirth1
            // 
            this.DateTime_DateOfBirth1.CustomFormat = "d MMM yyyy";
            this.DateTime_DateOfBirth1.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_DateOfBirth1.ForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_DateOfBirth1.HideTitle = false;
            this.DateTime_DateOfBirth1.Location = new System.Drawing.Point(165, 64);
            this.DateTime_DateOfBirth1.Name = "DateTime_DateOfBirth1";
            this.DateTime_DateOfBirth1.Nullable = true;
            this.DateTime_DateOfBirth1.ReadOnly = false;
            this.DateTime_DateOfBirth1.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_DateOfBirth1.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DateOfBirth1.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth1.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DateOfBirth1.Size = new System.Drawing.Size(95, 35);
            this.DateTime_DateOfBirth1.TabIndex = 2;
            this.DateTime_DateOfBirth1.Title = "Date de naissance";
            this.DateTime_DateOfBirth1.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            // 
            // Cb_Job1
            // 
            this.Cb_Job1.ActiveToolTip = true;
            this.Cb_Job1.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Job1.CanEdit = true;
            this.Cb_Job1.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Job1.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Job1.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Job1.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job1.ComboBoxItemHeight = 14;
            this.Cb_Job1.DataBaseBuildListField = "";
            this.Cb_Job1.DataFieldName = "Job";
            this.Cb_Job1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job1.ForeColor = System.Drawing.Color.Black;
            this.Cb_Job1.HideLabel = false;
            this.Cb_Job1.IsFlat = false;
            this.Cb_Job1.Location = new System.Drawing.Point(15, 184);
            this.Cb_Job1.Name = "Cb_Job1";
            this.Cb_Job1.NoSelectionText = "Sélectionnez ...";
            this.Cb_Job1.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Job1.NoSelectionVisible = false;
            this.Cb_Job1.ReadOnly = false;
            this.Cb_Job1.Size = new System.Drawing.Size(140, 35);
            this.Cb_Job1.Sorted = true;
            this.Cb_Job1.TabIndex = 5;
            this.Cb_Job1.Title = "Profession";
            this.Cb_Job1.UseFileId = false;
            // 
            // Cb_Civility1
            // 
            this.Cb_Civility1.ActiveToolTip = true;
            this.Cb_Civility1.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Civility1.CanEdit = true;
            this.Cb_Civility1.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Civility1.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Civility1.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Civility1.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility1.ComboBoxItemHeight = 14;
            this.Cb_Civility1.DataBaseBuildListField = "";
            this.Cb_Civility1.DataFieldName = "Civility";
            this.Cb_Civility1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility1.ForeColor = System.Drawing.Color.Black;
            this.Cb_Civility1.HideLabel = false;
            this.Cb_Civility1.IsFlat = false;
            this.Cb_Civility1.Location = new System.Drawing.Point(15, 64);
            this.Cb_Civility1.Name = "Cb_Civility1";
            this.Cb_Civility1.NoSelectionText = "Sélectionnez ...";
            this.Cb_Civility1.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Civility1.NoSelectionVisible = false;
            this.Cb_Civility1.ReadOnly = false;
            this.Cb_Civility1.Size = new System.Drawing.Size(140, 35);
            this.Cb_Civility1.Sorted = true;
            this.Cb_Civility1.TabIndex = 1;
            this.Cb_Civility1.Title = "Civilité";
            this.Cb_Civility1.UseFileId = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(165, 184);
            this.label31.Margin = new System.Windows.Forms.Padding(0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(102, 14);
            this.label31.TabIndex = 146;
            this.label31.Text = "N° d\'allocataire CAF";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ForeName1
            // 
            this.Ed_ForeName1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName1.Location = new System.Drawing.Point(15, 159);
            this.Ed_ForeName1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName1.Name = "Ed_ForeName1";
            this.Ed_ForeName1.Size = new System.Drawing.Size(245, 20);
            this.Ed_ForeName1.TabIndex = 4;
            this.Ed_ForeName1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // Ed_NoCAF1
            // 
            this.Ed_NoCAF1.AcceptsReturn = true;
            this.Ed_NoCAF1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_NoCAF1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoCAF1.Location = new System.Drawing.Point(165, 199);
            this.Ed_NoCAF1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoCAF1.Name = "Ed_NoCAF1";
            this.Ed_NoCAF1.Size = new System.Drawing.Size(95, 20);
            this.Ed_NoCAF1.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(15, 144);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Prénom";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(15, 104);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 13);
            this.label20.TabIndex = 145;
            this.label20.Text = "Nom";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(15, 24);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 13);
            this.label7.TabIndex = 135;
            this.label7.Text = "Dénomination";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.Ed_Fax);
            this.groupBox3.Controls.Add(this.Ed_Phone1);
            this.groupBox3.Controls.Add(this.Ed_Email1);
            this.groupBox3.Controls.Add(this.Ed_Phone2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.Ed_Email2);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Location = new System.Drawing.Point(10, 251);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(690, 110);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Contact ";
            // 
            // label24
            // 
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(15, 20);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(177, 13);
            this.label24.TabIndex = 122;
            this.label24.Text = "Téléphone fixe";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(235, 20);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(178, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "Téléphone portable";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(455, 20);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "Fax";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(15, 60);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 13);
            this.label28.TabIndex = 125;
            this.label28.Text = "Email 1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Fax
            // 
            this.Ed_Fax.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Fax.ForeColor = System.Drawing.Color.Black;
            this.Ed_Fax.HideLabel = true;
            this.Ed_Fax.Location = new System.Drawing.Point(455, 35);
            this.Ed_Fax.Name = "Ed_Fax";
            this.Ed_Fax.Size = new System.Drawing.Size(220, 20);
            this.Ed_Fax.TabIndex = 2;
            this.Ed_Fax.Title = "Fax";
            // 
            // Ed_Phone1
            // 
            this.Ed_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone1.HideLabel = true;
            this.Ed_Phone1.Location = new System.Drawing.Point(15, 35);
            this.Ed_Phone1.Name = "Ed_Phone1";
            this.Ed_Phone1.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone1.TabIndex = 0;
            this.Ed_Phone1.Title = "Téléphone";
            // 
            // Ed_Email1
            // 
            this.Ed_Email1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email1.HideLabel = true;
            this.Ed_Email1.Location = new System.Drawing.Point(15, 75);
            this.Ed_Email1.Name = "Ed_Email1";
            this.Ed_Email1.Size = new System.Drawing.Size(327, 20);
            this.Ed_Email1.TabIndex = 3;
            this.Ed_Email1.Title = "Email";
            // 
            // Ed_Phone2
            // 
            this.Ed_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone2.HideLabel = true;
            this.Ed_Phone2.Location = new System.Drawing.Point(235, 35);
            this.Ed_Phone2.Name = "Ed_Phone2";
            this.Ed_Phone2.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone2.TabIndex = 1;
            this.Ed_Phone2.Title = "Téléphone";
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(355, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "Email 2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Email2
            // 
            this.Ed_Email2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email2.HideLabel = true;
            this.Ed_Email2.Location = new System.Drawing.Point(355, 75);
            this.Ed_Email2.Name = "Ed_Email2";
            this.Ed_Email2.Size = new System.Drawing.Size(320, 20);
            this.Ed_Email2.TabIndex = 4;
            this.Ed_Email2.Title = "Email";
            // 
            // Thumbs_Image
            // 
            this.Thumbs_Image.Appearance = MiscCtrl.Thumbs.Appearances.Origin;
            this.Thumbs_Image.BackColor = System.Drawing.Color.Transparent;
            this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
            this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.BorderColor = System.Drawing.Color.Gray;
            this.Thumbs_Image.BorderVisible = false;
            this.Thumbs_Image.ButtonBottomMargin = 10;
            this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
            this.Thumbs_Image.DefaultImagesDir = "";
            this.Thumbs_Image.Image = null;
            this.Thumbs_Image.ImageLocation = new System.Drawing.Point(10, 11);
            this.Thumbs_Image.ImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Thumbs_Image.ImgText = "Sans titre";
            this.Thumbs_Image.Location = new System.Drawing.Point(570, 5);
            this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
            this.Thumbs_Image.Name = "Thumbs_Image";
            this.Thumbs_Image.ShowContextMenuStrip = true;
            this.Thumbs_Image.Size = new System.Drawing.Size(135, 165);
            this.Thumbs_Image.TabIndex = 93;
            this.Thumbs_Image.TabStop = false;
            // 
            // advanced
            // 
            this.advanced.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.advanced.Controls.Add(this.groupBox9);
            this.advanced.Controls.Add(this.groupBox4);
            this.advanced.Controls.Add(this.groupBox5);
            this.advanced.Controls.Add(this.label5);
            this.advanced.Controls.Add(this.Ed_ContactComment);
            this.advanced.Location = new System.Drawing.Point(0, 40);
            this.advanced.Name = "advanced";
            this.advanced.Size = new System.Drawing.Size(710, 529);
            this.advanced.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.advanced.TabIndex = 0;
            this.advanced.TabText = "Avancé";
            this.advanced.TabText2 = "";
            this.advanced.TabText2Color = System.Drawing.Color.Black;
            this.advanced.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.advanced.TabTextColor = System.Drawing.Color.Black;
            this.advanced.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.advanced.TabVisible = true;
            this.advanced.Text = "Avancé";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label56);
            this.groupBox9.Controls.Add(this.DateTime_CreationDate);
            this.groupBox9.Controls.Add(this.Lab_TVA);
            this.groupBox9.Controls.Add(this.Lab_SIREN);
            this.groupBox9.Controls.Add(this.Lab_Title_TVA);
            this.groupBox9.Controls.Add(this.Lab_Title_SIREN);
            this.groupBox9.Controls.Add(this.Ed_NoSIRET);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.Ed_CodeNAF);
            this.groupBox9.Controls.Add(this.Ed_NoSIREN);
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.Ed_NoTVA);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.Ed_RCS);
            this.groupBox9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(407, 369);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(294, 146);
            this.groupBox9.TabIndex = 46;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Immatriculation (pour les entreprises) ";
            // 
            // label56
            // 
            this.label56.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label56.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(255, 110);
            this.label56.Margin = new System.Windows.Forms.Padding(0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(205, 13);
            this.label56.TabIndex = 89;
            this.label56.Text = "Date de début de l\'activité";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.Visible = false;
            // 
            // DateTime_CreationDate
            // 
            this.DateTime_CreationDate.CustomFormat = "ddd d MMM yyyy";
            this.DateTime_CreationDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_CreationDate.Location = new System.Drawing.Point(255, 125);
            this.DateTime_CreationDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_CreationDate.Name = "DateTime_CreationDate";
            this.DateTime_CreationDate.Size = new System.Drawing.Size(265, 20);
            this.DateTime_CreationDate.TabIndex = 5;
            this.DateTime_CreationDate.Visible = false;
            this.DateTime_CreationDate.ValueChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // Lab_TVA
            // 
            this.Lab_TVA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_TVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_TVA.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Lab_TVA.Location = new System.Drawing.Point(15, 158);
            this.Lab_TVA.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_TVA.Name = "Lab_TVA";
            this.Lab_TVA.Size = new System.Drawing.Size(265, 13);
            this.Lab_TVA.TabIndex = 87;
            this.Lab_TVA.Text = "0000000000000000000";
            this.Lab_TVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_TVA.Visible = false;
            // 
            // Lab_SIREN
            // 
            this.Lab_SIREN.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SIREN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SIREN.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Lab_SIREN.Location = new System.Drawing.Point(15, 123);
            this.Lab_SIREN.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SIREN.Name = "Lab_SIREN";
            this.Lab_SIREN.Size = new System.Drawing.Size(265, 13);
            this.Lab_SIREN.TabIndex = 85;
            this.Lab_SIREN.Text = "0000000000000000000";
            this.Lab_SIREN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Title_TVA
            // 
            this.Lab_Title_TVA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title_TVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title_TVA.Location = new System.Drawing.Point(15, 143);
            this.Lab_Title_TVA.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title_TVA.Name = "Lab_Title_TVA";
            this.Lab_Title_TVA.Size = new System.Drawing.Size(180, 13);
            this.Lab_Title_TVA.TabIndex = 84;
            this.Lab_Title_TVA.Text = "TVA INTRACOMMUNAUTAIRE";
            this.Lab_Title_TVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Title_TVA.Visible = false;
            // 
            // Lab_Title_SIREN
            // 
            this.Lab_Title_SIREN.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title_SIREN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title_SIREN.Location = new System.Drawing.Point(15, 108);
            this.Lab_Title_SIREN.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title_SIREN.Name = "Lab_Title_SIREN";
            this.Lab_Title_SIREN.Size = new System.Drawing.Size(265, 13);
            this.Lab_Title_SIREN.TabIndex = 82;
            this.Lab_Title_SIREN.Text = "SIREN (Numéro unique d\'identification )";
            this.Lab_Title_SIREN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_NoSIRET
            // 
            this.Ed_NoSIRET.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoSIRET.Location = new System.Drawing.Point(170, 35);
            this.Ed_NoSIRET.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoSIRET.Mask = "00000";
            this.Ed_NoSIRET.Name = "Ed_NoSIRET";
            this.Ed_NoSIRET.Size = new System.Drawing.Size(50, 22);
            this.Ed_NoSIRET.TabIndex = 2;
            this.Ed_NoSIRET.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_NoSIRET.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // label6
            // 
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(170, 20);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 81;
            this.label6.Text = "N° SIRET";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_CodeNAF
            // 
            this.Ed_CodeNAF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CodeNAF.Location = new System.Drawing.Point(230, 35);
            this.Ed_CodeNAF.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CodeNAF.Mask = "0000A";
            this.Ed_CodeNAF.Name = "Ed_CodeNAF";
            this.Ed_CodeNAF.Size = new System.Drawing.Size(50, 22);
            this.Ed_CodeNAF.TabIndex = 3;
            this.Ed_CodeNAF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_CodeNAF.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // Ed_NoSIREN
            // 
            this.Ed_NoSIREN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoSIREN.ForeColor = System.Drawing.Color.Red;
            this.Ed_NoSIREN.Location = new System.Drawing.Point(75, 35);
            this.Ed_NoSIREN.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoSIREN.Mask = "000 000 000";
            this.Ed_NoSIREN.Name = "Ed_NoSIREN";
            this.Ed_NoSIREN.Size = new System.Drawing.Size(85, 22);
            this.Ed_NoSIREN.TabIndex = 1;
            this.Ed_NoSIREN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_NoSIREN.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // label10
            // 
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(75, 20);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 52;
            this.label10.Text = "N° SIREN";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(230, 20);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 61;
            this.label8.Text = "Code NAF";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_NoTVA
            // 
            this.Ed_NoTVA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoTVA.Location = new System.Drawing.Point(15, 35);
            this.Ed_NoTVA.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoTVA.Mask = "AA 00";
            this.Ed_NoTVA.Name = "Ed_NoTVA";
            this.Ed_NoTVA.Size = new System.Drawing.Size(50, 22);
            this.Ed_NoTVA.TabIndex = 0;
            this.Ed_NoTVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_NoTVA.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // label14
            // 
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(15, 20);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 75;
            this.label14.Text = "N° TVA";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(15, 65);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(160, 13);
            this.label11.TabIndex = 79;
            this.label11.Text = "RCS";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Cb_City);
            this.groupBox4.Controls.Add(this.Cb_Country);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.Ed_Address2);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.Ed_Address1);
            this.groupBox4.Controls.Add(this.Ed_PostCode);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(10, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(690, 110);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Adresse de contact (si différente de l\'adresse du bien loué) ";
            // 
            // Cb_City
            // 
            this.Cb_City.ActiveToolTip = true;
            this.Cb_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_City.CanEdit = true;
            this.Cb_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_City.ComboBoxItemHeight = 14;
            this.Cb_City.DataBaseBuildListField = "";
            this.Cb_City.DataFieldName = "City";
            this.Cb_City.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_City.HideLabel = false;
            this.Cb_City.IsFlat = false;
            this.Cb_City.Location = new System.Drawing.Point(100, 60);
            this.Cb_City.Name = "Cb_City";
            this.Cb_City.NoSelectionText = "Sélectionnez ...";
            this.Cb_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_City.NoSelectionVisible = false;
            this.Cb_City.ReadOnly = false;
            this.Cb_City.Size = new System.Drawing.Size(240, 35);
            this.Cb_City.Sorted = true;
            this.Cb_City.TabIndex = 3;
            this.Cb_City.Title = "Ville";
            this.Cb_City.UseFileId = false;
            // 
            // Cb_Country
            // 
            this.Cb_Country.ActiveToolTip = true;
            this.Cb_Country.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Country.CanEdit = true;
            this.Cb_Country.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Country.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Country.ComboBoxItemHeight = 14;
            this.Cb_Country.DataBaseBuildListField = "";
            this.Cb_Country.DataFieldName = "Country";
            this.Cb_Country.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Country.ForeColor = System.Drawing.Color.Black;
            this.Cb_Country.HideLabel = false;
            this.Cb_Country.IsFlat = false;
            this.Cb_Country.Location = new System.Drawing.Point(350, 60);
            this.Cb_Country.Name = "Cb_Country";
            this.Cb_Country.NoSelectionText = "Sélectionnez ...";
            this.Cb_Country.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Country.NoSelectionVisible = false;
            this.Cb_Country.ReadOnly = false;
            this.Cb_Country.Size = new System.Drawing.Size(325, 35);
            this.Cb_Country.Sorted = true;
            this.Cb_Country.TabIndex = 4;
            this.Cb_Country.Title = "Pays";
            this.Cb_Country.UseFileId = false;
            // 
            // label54
            // 
            this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(15, 20);
            this.label54.Margin = new System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(62, 13);
            this.label54.TabIndex = 146;
            this.label54.Text = "Adresse";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(350, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 141;
            this.label1.Text = "Adresse (complément)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Address2
            // 
            this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address2.Location = new System.Drawing.Point(350, 35);
            this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address2.Name = "Ed_Address2";
            this.Ed_Address2.Size = new System.Drawing.Size(325, 20);
            this.Ed_Address2.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(15, 60);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 142;
            this.label17.Text = "Code postal";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Address1
            // 
            this.Ed_Address1.AcceptsReturn = true;
            this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address1.Location = new System.Drawing.Point(15, 35);
            this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address1.Name = "Ed_Address1";
            this.Ed_Address1.Size = new System.Drawing.Size(325, 20);
            this.Ed_Address1.TabIndex = 0;
            // 
            // Ed_PostCode
            // 
            this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PostCode.Location = new System.Drawing.Point(15, 75);
            this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PostCode.Name = "Ed_PostCode";
            this.Ed_PostCode.Size = new System.Drawing.Size(75, 20);
            this.Ed_PostCode.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Cb_Contact_Civility);
            this.groupBox5.Controls.Add(this.Cb_Contact_City);
            this.groupBox5.Controls.Add(this.Cb_Contact_Country);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.Ed_Contact_Address2);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.Ed_Contact_Address1);
            this.groupBox5.Controls.Add(this.Ed_Contact_PostCode);
            this.groupBox5.Controls.Add(this.Ed_Contact_ForeName);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.Ed_Contact_Name);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.Ed_Contact_Fax);
            this.groupBox5.Controls.Add(this.Ed_Contact_Phone1);
            this.groupBox5.Controls.Add(this.Ed_Contact_Email1);
            this.groupBox5.Controls.Add(this.Ed_Contact_Phone2);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.Ed_Contact_Email2);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox5.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox5.Location = new System.Drawing.Point(10, 125);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(691, 228);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Autre contact ";
            // 
            // Cb_Contact_Civility
            // 
            this.Cb_Contact_Civility.ActiveToolTip = true;
            this.Cb_Contact_Civility.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Contact_Civility.CanEdit = true;
            this.Cb_Contact_Civility.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Contact_Civility.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Contact_Civility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Contact_Civility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_Civility.ComboBoxItemHeight = 14;
            this.Cb_Contact_Civility.DataBaseBuildListField = "";
            this.Cb_Contact_Civility.DataFieldName = "Civility";
            this.Cb_Contact_Civility.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_Civility.ForeColor = System.Drawing.Color.Black;
            this.Cb_Contact_Civility.HideLabel = false;
            this.Cb_Contact_Civility.IsFlat = false;
            this.Cb_Contact_Civility.Location = new System.Drawing.Point(15, 20);
            this.Cb_Contact_Civility.Name = "Cb_Contact_Civility";
            this.Cb_Contact_Civility.NoSelectionText = "Sélectionnez ...";
            this.Cb_Contact_Civility.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Contact_Civility.NoSelectionVisible = false;
            this.Cb_Contact_Civility.ReadOnly = false;
            this.Cb_Contact_Civility.Size = new System.Drawing.Size(130, 35);
            this.Cb_Contact_Civility.Sorted = true;
            this.Cb_Contact_Civility.TabIndex = 0;
            this.Cb_Contact_Civility.Title = "Civilité";
            this.Cb_Contact_Civility.UseFileId = false;
            // 
            // Cb_Contact_City
            // 
            this.Cb_Contact_City.ActiveToolTip = true;
            this.Cb_Contact_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Contact_City.CanEdit = true;
            this.Cb_Contact_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Contact_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Contact_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Contact_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_City.ComboBoxItemHeight = 14;
            this.Cb_Contact_City.DataBaseBuildListField = "";
            this.Cb_Contact_City.DataFieldName = "City";
            this.Cb_Contact_City.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_Contact_City.HideLabel = false;
            this.Cb_Contact_City.IsFlat = false;
            this.Cb_Contact_City.Location = new System.Drawing.Point(95, 100);
            this.Cb_Contact_City.Name = "Cb_Contact_City";
            this.Cb_Contact_City.NoSelectionText = "Sélectionnez ...";
            this.Cb_Contact_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Contact_City.NoSelectionVisible = false;
            this.Cb_Contact_City.ReadOnly = false;
            this.Cb_Contact_City.Size = new System.Drawing.Size(245, 35);
            this.Cb_Contact_City.Sorted = true;
            this.Cb_Contact_City.TabIndex = 6;
            this.Cb_Contact_City.Title = "Ville";
            this.Cb_Contact_City.UseFileId = false;
            // 
            // Cb_Contact_Country
            // 
            this.Cb_Contact_Country.ActiveToolTip = true;
            this.Cb_Contact_Country.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Contact_Country.CanEdit = true;
            this.Cb_Contact_Country.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Contact_Country.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Contact_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Contact_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_Country.ComboBoxItemHeight = 14;
            this.Cb_Contact_Country.DataBaseBuildListField = "";
            this.Cb_Contact_Country.DataFieldName = "Country";
            this.Cb_Contact_Country.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_Country.ForeColor = System.Drawing.Color.Black;
            this.Cb_Contact_Country.HideLabel = false;
            this.Cb_Contact_Country.IsFlat = false;
            this.Cb_Contact_Country.Location = new System.Drawing.Point(350, 100);
            this.Cb_Contact_Country.Name = "Cb_Contact_Country";
            this.Cb_Contact_Country.NoSelectionText = "Sélectionnez ...";
            this.Cb_Contact_Country.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Contact_Country.NoSelectionVisible = false;
            this.Cb_Contact_Country.ReadOnly = false;
            this.Cb_Contact_Country.Size = new System.Drawing.Size(325, 35);
            this.Cb_Contact_Country.Sorted = true;
            this.Cb_Contact_Country.TabIndex = 7;
            this.Cb_Contact_Country.Title = "Pays";
            this.Cb_Contact_Country.UseFileId = false;
            // 
            // label36
            // 
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(15, 60);
            this.label36.Margin = new System.Windows.Forms.Padding(0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 167;
            this.label36.Text = "Adresse";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(350, 60);
            this.label37.Margin = new System.Windows.Forms.Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(139, 13);
            this.label37.TabIndex = 163;
            this.label37.Text = "Adresse (complément)";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Address2
            // 
            this.Ed_Contact_Address2.AcceptsTab = true;
            this.Ed_Contact_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Address2.Location = new System.Drawing.Point(350, 75);
            this.Ed_Contact_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Address2.Name = "Ed_Contact_Address2";
            this.Ed_Contact_Address2.Size = new System.Drawing.Size(325, 20);
            this.Ed_Contact_Address2.TabIndex = 4;
            // 
            // label38
            // 
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label38.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(15, 100);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(62, 13);
            this.label38.TabIndex = 164;
            this.label38.Text = "Code postal";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Address1
            // 
            this.Ed_Contact_Address1.AcceptsReturn = true;
            this.Ed_Contact_Address1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Address1.Location = new System.Drawing.Point(15, 75);
            this.Ed_Contact_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Address1.Name = "Ed_Contact_Address1";
            this.Ed_Contact_Address1.Size = new System.Drawing.Size(325, 20);
            this.Ed_Contact_Address1.TabIndex = 3;
            // 
            // Ed_Contact_PostCode
            // 
            this.Ed_Contact_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_PostCode.Location = new System.Drawing.Point(15, 115);
            this.Ed_Contact_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_PostCode.Name = "Ed_Contact_PostCode";
            this.Ed_Contact_PostCode.Size = new System.Drawing.Size(70, 20);
            this.Ed_Contact_PostCode.TabIndex = 5;
            // 
            // Ed_Contact_ForeName
            // 
            this.Ed_Contact_ForeName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_ForeName.Location = new System.Drawing.Point(420, 35);
            this.Ed_Contact_ForeName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_ForeName.Name = "Ed_Contact_ForeName";
            this.Ed_Contact_ForeName.Size = new System.Drawing.Size(255, 20);
            this.Ed_Contact_ForeName.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(420, 20);
            this.label33.Margin = new System.Windows.Forms.Padding(0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 156;
            this.label33.Text = "Prénom";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Name
            // 
            this.Ed_Contact_Name.AcceptsReturn = true;
            this.Ed_Contact_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Name.Location = new System.Drawing.Point(155, 35);
            this.Ed_Contact_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Name.Name = "Ed_Contact_Name";
            this.Ed_Contact_Name.Size = new System.Drawing.Size(255, 20);
            this.Ed_Contact_Name.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(155, 20);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(93, 13);
            this.label35.TabIndex = 155;
            this.label35.Text = "Nom";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(15, 140);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(177, 13);
            this.label21.TabIndex = 122;
            this.label21.Text = "Téléphone fixe";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(235, 140);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(178, 13);
            this.label23.TabIndex = 123;
            this.label23.Text = "Téléphone portable";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(455, 140);
            this.label27.Margin = new System.Windows.Forms.Padding(0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(94, 13);
            this.label27.TabIndex = 124;
            this.label27.Text = "Fax";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(15, 179);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(92, 13);
            this.label29.TabIndex = 125;
            this.label29.Text = "Email 1";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Fax
            // 
            this.Ed_Contact_Fax.AllowDrop = true;
            this.Ed_Contact_Fax.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Fax.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Fax.HideLabel = true;
            this.Ed_Contact_Fax.Location = new System.Drawing.Point(455, 155);
            this.Ed_Contact_Fax.Name = "Ed_Contact_Fax";
            this.Ed_Contact_Fax.Size = new System.Drawing.Size(220, 20);
            this.Ed_Contact_Fax.TabIndex = 10;
            this.Ed_Contact_Fax.Title = "Fax";
            // 
            // Ed_Contact_Phone1
            // 
            this.Ed_Contact_Phone1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Phone1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Phone1.HideLabel = true;
            this.Ed_Contact_Phone1.Location = new System.Drawing.Point(15, 155);
            this.Ed_Contact_Phone1.Name = "Ed_Contact_Phone1";
            this.Ed_Contact_Phone1.Size = new System.Drawing.Size(210, 20);
            this.Ed_Contact_Phone1.TabIndex = 8;
            this.Ed_Contact_Phone1.Title = "Téléphone";
            // 
            // Ed_Contact_Email1
            // 
            this.Ed_Contact_Email1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Email1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Email1.HideLabel = true;
            this.Ed_Contact_Email1.Location = new System.Drawing.Point(15, 194);
            this.Ed_Contact_Email1.Name = "Ed_Contact_Email1";
            this.Ed_Contact_Email1.Size = new System.Drawing.Size(327, 20);
            this.Ed_Contact_Email1.TabIndex = 11;
            this.Ed_Contact_Email1.Title = "Email";
            // 
            // Ed_Contact_Phone2
            // 
            this.Ed_Contact_Phone2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Phone2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Phone2.HideLabel = true;
            this.Ed_Contact_Phone2.Location = new System.Drawing.Point(235, 155);
            this.Ed_Contact_Phone2.Name = "Ed_Contact_Phone2";
            this.Ed_Contact_Phone2.Size = new System.Drawing.Size(210, 20);
            this.Ed_Contact_Phone2.TabIndex = 9;
            this.Ed_Contact_Phone2.Title = "Téléphone";
            // 
            // label30
            // 
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(355, 179);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(122, 13);
            this.label30.TabIndex = 127;
            this.label30.Text = "Email 2";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Email2
            // 
            this.Ed_Contact_Email2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Email2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Email2.HideLabel = true;
            this.Ed_Contact_Email2.Location = new System.Drawing.Point(355, 194);
            this.Ed_Contact_Email2.Name = "Ed_Contact_Email2";
            this.Ed_Contact_Email2.Size = new System.Drawing.Size(320, 20);
            this.Ed_Contact_Email2.TabIndex = 12;
            this.Ed_Contact_Email2.Title = "Email";
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 360);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Commentaires";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ContactComment
            // 
            this.Ed_ContactComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ContactComment.Location = new System.Drawing.Point(10, 375);
            this.Ed_ContactComment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ContactComment.Multiline = true;
            this.Ed_ContactComment.Name = "Ed_ContactComment";
            this.Ed_ContactComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_ContactComment.Size = new System.Drawing.Size(385, 140);
            this.Ed_ContactComment.TabIndex = 2;
            // 
            // rent
            // 
            this.rent.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.rent.Controls.Add(this.groupBox6);
            this.rent.Controls.Add(this.modSplitter2);
            this.rent.Controls.Add(this.GroupBox_RentList);
            this.rent.Location = new System.Drawing.Point(0, 40);
            this.rent.Name = "rent";
            this.rent.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.rent.Size = new System.Drawing.Size(710, 529);
            this.rent.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.rent.TabIndex = 0;
            this.rent.TabText = "Loyers";
            this.rent.TabText2 = "";
            this.rent.TabText2Color = System.Drawing.Color.Black;
            this.rent.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.rent.TabTextColor = System.Drawing.Color.Black;
            this.rent.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.rent.TabVisible = true;
            this.rent.Text = "Historiques";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.RentToCallListCtrl);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox6.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox6.Location = new System.Drawing.Point(10, 285);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox6.Size = new System.Drawing.Size(690, 234);
            this.groupBox6.TabIndex = 163;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Loyers à appeler ";
            // 
            // RentToCallListCtrl
            // 
            this.RentToCallListCtrl.AdjustedColumnSize = "TenantPropertyOwner";
            this.RentToCallListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.RentToCallListCtrl.CallDate = new System.DateTime(2010, 7, 15, 9, 20, 54, 781);
            this.RentToCallListCtrl.CheckImg = ((System.Drawing.Bitmap)(resources.GetObject("RentToCallListCtrl.CheckImg")));
            this.RentToCallListCtrl.Comment = "";
            this.RentToCallListCtrl.ControlAllRentCall = null;
            this.RentToCallListCtrl.ControlAllRentCallState.Enabled = true;
            this.RentToCallListCtrl.ControlAllRentCallState.Visible = true;
            this.RentToCallListCtrl.ControlPrintList = null;
            this.RentToCallListCtrl.ControlPrintListState.Enabled = true;
            this.RentToCallListCtrl.ControlPrintListState.Visible = true;
            this.RentToCallListCtrl.ControlRentCall = null;
            this.RentToCallListCtrl.ControlRentCallState.Enabled = true;
            this.RentToCallListCtrl.ControlRentCallState.Visible = true;
            this.RentToCallListCtrl.ControlSelectAll = null;
            this.RentToCallListCtrl.ControlSelectAllState.Enabled = true;
            this.RentToCallListCtrl.ControlSelectAllState.Visible = true;
            this.RentToCallListCtrl.ControlUnSelectAll = null;
            this.RentToCallListCtrl.ControlUnSelectAllState.Enabled = true;
            this.RentToCallListCtrl.ControlUnSelectAllState.Visible = true;
            this.RentToCallListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RentToCallListCtrl.DoubleClickEdit = true;
            this.RentToCallListCtrl.ForeColor = System.Drawing.Color.Black;
            this.RentToCallListCtrl.LeaseId = -1;
            this.RentToCallListCtrl.Location = new System.Drawing.Point(10, 21);
            this.RentToCallListCtrl.Month = -1;
            this.RentToCallListCtrl.Name = "RentToCallListCtrl";
            this.RentToCallListCtrl.OwnerId = -1;
            this.RentToCallListCtrl.PropertyId = -1;
            this.RentToCallListCtrl.RowCount = 0;
            this.RentToCallListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.RentToCallListCtrl.RowHeaderHeight = 35;
            this.RentToCallListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.RentToCallListCtrl.RowsHeight = 45;
            this.RentToCallListCtrl.ShadowTopVisible = false;
            this.RentToCallListCtrl.ShowContextMenuStrip = true;
            this.RentToCallListCtrl.Size = new System.Drawing.Size(670, 203);
            this.RentToCallListCtrl.TabIndex = 47;
            this.RentToCallListCtrl.TenantId = -1;
            this.RentToCallListCtrl.VisibleColumns = new string[] {
        "Check",
        "TenantPropertyOwner",
        "BeginDate",
        "EndDate",
        "RentAmount"};
            this.RentToCallListCtrl.XmlDataSetString = "";
            this.RentToCallListCtrl.Year = -1;
            this.RentToCallListCtrl.AfterRentCall += new TelreRio.Components.RentToCallListCtrl.AfterRentCallHandler(this.RentToCallListCtrl_AfterRentCall);
            // 
            // modSplitter2
            // 
            this.modSplitter2.Appearance = MiscCtrl.ModSplitter.Appearances.WebFlat;
            this.modSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.modSplitter2.Location = new System.Drawing.Point(10, 271);
            this.modSplitter2.Name = "modSplitter2";
            this.modSplitter2.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.modSplitter2.Size = new System.Drawing.Size(690, 14);
            this.modSplitter2.TabIndex = 162;
            this.modSplitter2.TabStop = false;
            // 
            // GroupBox_RentList
            // 
            this.GroupBox_RentList.Controls.Add(this.GroupBox_InventoryList);
            this.GroupBox_RentList.Controls.Add(this.RentCallListCtrl);
            this.GroupBox_RentList.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBox_RentList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_RentList.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_RentList.Location = new System.Drawing.Point(10, 5);
            this.GroupBox_RentList.Name = "GroupBox_RentList";
            this.GroupBox_RentList.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_RentList.Size = new System.Drawing.Size(690, 266);
            this.GroupBox_RentList.TabIndex = 158;
            this.GroupBox_RentList.TabStop = false;
            this.GroupBox_RentList.Text = "Appels de loyer ";
            // 
            // GroupBox_InventoryList
            // 
            this.GroupBox_InventoryList.Controls.Add(this.InventoryListCtrl);
            this.GroupBox_InventoryList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_InventoryList.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_InventoryList.Location = new System.Drawing.Point(179, 91);
            this.GroupBox_InventoryList.Name = "GroupBox_InventoryList";
            this.GroupBox_InventoryList.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_InventoryList.Size = new System.Drawing.Size(276, 96);
            this.GroupBox_InventoryList.TabIndex = 159;
            this.GroupBox_InventoryList.TabStop = false;
            this.GroupBox_InventoryList.Text = "Historique des états des lieux ";
            this.GroupBox_InventoryList.Visible = false;
            // 
            // InventoryListCtrl
            // 
            this.InventoryListCtrl.AdjustedColumnSize = "";
            this.InventoryListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.InventoryListCtrl.ControlDelete = null;
            this.InventoryListCtrl.ControlEdit = null;
            this.InventoryListCtrl.ControlLock = null;
            this.InventoryListCtrl.ControlPrintFichEmpty = null;
            this.InventoryListCtrl.ControlPrintFichFull = null;
            this.InventoryListCtrl.ControlPrintList = null;
            this.InventoryListCtrl.ControlSendEmailFich = null;
            this.InventoryListCtrl.Date1 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
            this.InventoryListCtrl.Date2 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
            this.InventoryListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InventoryListCtrl.DoubleClickEdit = true;
            this.InventoryListCtrl.EnableSortColumns = true;
            this.InventoryListCtrl.ForeColor = System.Drawing.Color.Black;
            this.InventoryListCtrl.Id = -1;
            this.InventoryListCtrl.KeyWordFieldsList = null;
            this.InventoryListCtrl.Location = new System.Drawing.Point(10, 21);
            this.InventoryListCtrl.LockState = CommonType.Logical.Item.None;
            this.InventoryListCtrl.Name = "InventoryListCtrl";
            this.InventoryListCtrl.OwnerId = -1;
            this.InventoryListCtrl.PropertyId = -1;
            this.InventoryListCtrl.QueryList = null;
            this.InventoryListCtrl.RefId = -1;
            this.InventoryListCtrl.RowCount = 0;
            this.InventoryListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.InventoryListCtrl.RowHeaderHeight = 35;
            this.InventoryListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.InventoryListCtrl.RowsHeight = 45;
            this.InventoryListCtrl.SearchKeyWord = null;
            this.InventoryListCtrl.ShowContextMenuStrip = true;
            this.InventoryListCtrl.Size = new System.Drawing.Size(256, 65);
            this.InventoryListCtrl.SortFieldsList = null;
            this.InventoryListCtrl.SqlQuery = null;
            this.InventoryListCtrl.TabIndex = 51;
            this.InventoryListCtrl.TenantId = -1;
            this.InventoryListCtrl.Type = Inventory.Type.Item.None;
            this.InventoryListCtrl.VisibleColumns = new string[] {
        "InventoryDate",
        "InventoryLocked",
        "TenantProperty",
        "Comment",
        "OwnerComment",
        "TenantComment"};
            this.InventoryListCtrl.XmlDataBaseFieldsModel = null;
            this.InventoryListCtrl.Year = 0;
            this.InventoryListCtrl.YearPeriod = true;
            this.InventoryListCtrl.YearsTabsVisible = false;
            // 
            // RentCallListCtrl
            // 
            this.RentCallListCtrl.AdjustedColumnSize = "PropertyOwner";
            this.RentCallListCtrl.AlarmOnly = false;
            this.RentCallListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.RentCallListCtrl.ControlAdd = null;
            this.RentCallListCtrl.ControlDelete = null;
            this.RentCallListCtrl.ControlEdit = null;
            this.RentCallListCtrl.ControlLock = null;
            this.RentCallListCtrl.ControlPayment = null;
            this.RentCallListCtrl.ControlPaymentExpenses = null;
            this.RentCallListCtrl.ControlPaymentRent = null;
            this.RentCallListCtrl.ControlPaymentSubsidy = null;
            this.RentCallListCtrl.ControlPrintAllNoticeToPay = null;
            this.RentCallListCtrl.ControlPrintAllRentReceipt = null;
            this.RentCallListCtrl.ControlPrintList = null;
            this.RentCallListCtrl.ControlPrintNoticeToPay = null;
            this.RentCallListCtrl.ControlPrintRentReceipt = null;
            this.RentCallListCtrl.ControlSendEmailNoticeToPay = null;
            this.RentCallListCtrl.ControlSendEmailRentReceipt = null;
            this.RentCallListCtrl.ControlUnLock = null;
            this.RentCallListCtrl.CurrentOnly = true;
            this.RentCallListCtrl.Date1 = new System.DateTime(2010, 6, 10, 17, 20, 11, 794);
            this.RentCallListCtrl.Date2 = new System.DateTime(2010, 6, 10, 17, 20, 11, 794);
            this.RentCallListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RentCallListCtrl.DoubleClickEdit = true;
            this.RentCallListCtrl.EmptyIfNoSelectedLease = false;
            this.RentCallListCtrl.EnableSortColumns = true;
            this.RentCallListCtrl.ForeColor = System.Drawing.Color.Black;
            this.RentCallListCtrl.Id = -1;
            this.RentCallListCtrl.KeyWordFieldsList = null;
            this.RentCallListCtrl.LeaseId = -1;
            this.RentCallListCtrl.LegendVisible = false;
            this.RentCallListCtrl.Location = new System.Drawing.Point(10, 21);
            this.RentCallListCtrl.Name = "RentCallListCtrl";
            this.RentCallListCtrl.PaymentState = Payment.State.Type.Item.None;
            this.RentCallListCtrl.PropertyId = -1;
            this.RentCallListCtrl.QueryList = null;
            this.RentCallListCtrl.RentState = Types.Rent.State.None;
            this.RentCallListCtrl.RowCount = 0;
            this.RentCallListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.RentCallListCtrl.RowHeaderHeight = 35;
            this.RentCallListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.RentCallListCtrl.RowsHeight = 45;
            this.RentCallListCtrl.SearchKeyWord = null;
            this.RentCallListCtrl.ShadowTopVisible = false;
            this.RentCallListCtrl.ShowContextMenuStrip = true;
            this.RentCallListCtrl.ShowState = false;
            this.RentCallListCtrl.Size = new System.Drawing.Size(670, 235);
            this.RentCallListCtrl.SortFieldsList = null;
            this.RentCallListCtrl.SqlExpression = null;
            this.RentCallListCtrl.TabIndex = 1;
            this.RentCallListCtrl.TenantId = -1;
            this.RentCallListCtrl.VisibleColumns = new string[] {
        "Tag",
        "State",
        "Designation:200",
        "PropertyOwner",
        "RentCallTotalTTC",
        "RentCallPaymentTotalTTC",
        "RentCallBalance"};
            this.RentCallListCtrl.XmlDataBaseFieldsModel = null;
            this.RentCallListCtrl.Year = 0;
            this.RentCallListCtrl.YearPeriod = true;
            this.RentCallListCtrl.YearsTabsVisible = true;
            this.RentCallListCtrl.AfterDelete += new TelreRio.Components.RentListCtrl.AfterDeleteHandler(this.RentCallListCtrl_AfterDelete);
            // 
            // account
            // 
            this.account.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.account.Controls.Add(this.GroupBox_Account);
            this.account.Location = new System.Drawing.Point(0, 40);
            this.account.Name = "account";
            this.account.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.account.Size = new System.Drawing.Size(710, 529);
            this.account.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.account.TabIndex = 0;
            this.account.TabText = "Compte";
            this.account.TabText2 = "";
            this.account.TabText2Color = System.Drawing.Color.Black;
            this.account.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.account.TabTextColor = System.Drawing.Color.Black;
            this.account.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.account.TabVisible = true;
            this.account.Text = "Comptes";
            // 
            // GroupBox_Account
            // 
            this.GroupBox_Account.Controls.Add(this.AccountListCtrl);
            this.GroupBox_Account.Controls.Add(this.Tabs_Account);
            this.GroupBox_Account.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Account.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_Account.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_Account.Location = new System.Drawing.Point(10, 5);
            this.GroupBox_Account.Name = "GroupBox_Account";
            this.GroupBox_Account.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_Account.Size = new System.Drawing.Size(690, 514);
            this.GroupBox_Account.TabIndex = 161;
            this.GroupBox_Account.TabStop = false;
            this.GroupBox_Account.Text = "Relevé de compte au {0}";
            // 
            // AccountListCtrl
            // 
            this.AccountListCtrl.AccountType = Account.Type.All;
            this.AccountListCtrl.AdjustedColumnSize = "OperationTitle";
            this.AccountListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.AccountListCtrl.ControlPrintList = null;
            this.AccountListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountListCtrl.DoubleClickEdit = true;
            this.AccountListCtrl.LeaseId = -1;
            this.AccountListCtrl.Location = new System.Drawing.Point(10, 21);
            this.AccountListCtrl.Name = "AccountListCtrl";
            this.AccountListCtrl.OwnerId = -1;
            this.AccountListCtrl.PropertyId = -1;
            this.AccountListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.AccountListCtrl.RowHeaderHeight = 35;
            this.AccountListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.AccountListCtrl.RowsHeight = 45;
            this.AccountListCtrl.ShowContextMenuStrip = true;
            this.AccountListCtrl.Size = new System.Drawing.Size(670, 461);
            this.AccountListCtrl.TabIndex = 0;
            this.AccountListCtrl.TenantId = -1;
            this.AccountListCtrl.VisibleColumns = new string[0];
            // 
            // Tabs_Account
            // 
            this.Tabs_Account.Appearance = SmartTabsControls.TabsCtrl.Appearances.WebFlat;
            this.Tabs_Account.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Account.Border.BottomVisible = false;
            this.Tabs_Account.Border.BottomWidth = 1;
            this.Tabs_Account.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Account.Border.LeftVisible = false;
            this.Tabs_Account.Border.LeftWidth = 1;
            this.Tabs_Account.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Account.Border.RightVisible = false;
            this.Tabs_Account.Border.RightWidth = 1;
            this.Tabs_Account.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.Tabs_Account.Border.TopVisible = false;
            this.Tabs_Account.Border.TopWidth = 1;
            this.Tabs_Account.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Tabs_Account.EmptySpaceWidth = -1;
            this.Tabs_Account.LeftScrollingBtnSize = 20;
            this.Tabs_Account.Location = new System.Drawing.Point(10, 482);
            this.Tabs_Account.Name = "Tabs_Account";
            this.Tabs_Account.RightScrollingBtnSize = 20;
            this.Tabs_Account.SelectedTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(74)))));
            this.Tabs_Account.SelectedTabTextColor = System.Drawing.Color.Black;
            this.Tabs_Account.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Tabs_Account.Shadow.BottomImage = null;
            this.Tabs_Account.Shadow.BottomIntensity = 0;
            this.Tabs_Account.Shadow.BottomLeftImage = null;
            this.Tabs_Account.Shadow.BottomRightImage = null;
            this.Tabs_Account.Shadow.BottomVisible = true;
            this.Tabs_Account.Shadow.LeftBottomImage = null;
            this.Tabs_Account.Shadow.LeftImage = null;
            this.Tabs_Account.Shadow.LeftIntensity = 0;
            this.Tabs_Account.Shadow.LeftTopImage = null;
            this.Tabs_Account.Shadow.LeftVisible = false;
            this.Tabs_Account.Shadow.RightBottomImage = null;
            this.Tabs_Account.Shadow.RightImage = null;
            this.Tabs_Account.Shadow.RightIntensity = 0;
            this.Tabs_Account.Shadow.RightTopImage = null;
            this.Tabs_Account.Shadow.RightVisible = false;
            this.Tabs_Account.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
            this.Tabs_Account.Shadow.TopIntensity = 0;
            this.Tabs_Account.Shadow.TopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopLeftImage")));
            this.Tabs_Account.Shadow.TopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopRightImage")));
            this.Tabs_Account.Shadow.TopVisible = true;
            this.Tabs_Account.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Tabs_Account.ShadowDepth = 1;
            this.Tabs_Account.ShowSelectedTab = true;
            this.Tabs_Account.Size = new System.Drawing.Size(670, 22);
            this.Tabs_Account.TabIndex = 162;
            tabProperties1.Image = null;
            tabProperties1.ImageGrey = false;
            tabProperties1.ImageMainColor = System.Drawing.Color.Transparent;
            tabProperties1.ImageOpacity = 0;
            tabProperties1.Name = "All";
            tabProperties1.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties1.TabText = "Total";
            tabProperties1.TabText2 = "";
            tabProperties1.TabText2Color = System.Drawing.Color.Black;
            tabProperties1.TabText2Font = new System.Drawing.Font("Arial", 10F);
            tabProperties1.TabText3 = "";
            tabProperties1.TabText3Color = System.Drawing.Color.Black;
            tabProperties1.TabText3Font = new System.Drawing.Font("Arial", 10F);
            tabProperties1.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
            tabProperties1.TabTextColor = System.Drawing.Color.Black;
            tabProperties1.TabTextFont = new System.Drawing.Font("Arial", 10F);
            tabProperties1.Tag = 0;
            tabProperties1.UseThisTabTextBound = false;
            tabProperties1.Visible = true;
            tabProperties2.Image = null;
            tabProperties2.ImageGrey = false;
            tabProperties2.ImageMainColor = System.Drawing.Color.Transparent;
            tabProperties2.ImageOpacity = 0;
            tabProperties2.Name = "Rent";
            tabProperties2.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties2.TabText = "Loyers";
            tabProperties2.TabText2 = "";
            tabProperties2.TabText2Color = System.Drawing.Color.Black;
            tabProperties2.TabText2Font = new System.Drawing.Font("Arial", 10F);
            tabProperties2.TabText3 = "";
            tabProperties2.TabText3Color = System.Drawing.Color.Black;
            tabProperties2.TabText3Font = new System.Drawing.Font("Arial", 10F);
            tabProperties2.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
            tabProperties2.TabTextColor = System.Drawing.Color.Black;
            tabProperties2.TabTextFont = new System.Drawing.Font("Arial", 10F);
            tabProperties2.Tag = 0;
            tabProperties2.UseThisTabTextBound = false;
            tabProperties2.Visible = true;
            tabProperties3.Image = null;
            tabProperties3.ImageGrey = false;
            tabProperties3.ImageMainColor = System.Drawing.Color.Transparent;
            tabProperties3.ImageOpacity = 0;
            tabProperties3.Name = "Expense";
            tabProperties3.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties3.TabText = "Charges";
            tabProperties3.TabText2 = "";
            tabProperties3.TabText2Color = System.Drawing.Color.Black;
            tabProperties3.TabText2Font = new System.Drawing.Font("Arial", 10F);
            tabProperties3.TabText3 = "";
            tabProperties3.TabText3Color = System.Drawing.Color.Black;
            tabProperties3.TabText3Font = new System.Drawing.Font("Arial", 10F);
            tabProperties3.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
            tabProperties3.TabTextColor = System.Drawing.Color.Black;
            tabProperties3.TabTextFont = new System.Drawing.Font("Arial", 10F);
            tabProperties3.Tag = 0;
            tabProperties3.UseThisTabTextBound = false;
            tabProperties3.Visible = true;
            this.Tabs_Account.Tabs.Add(tabProperties1);
            this.Tabs_Account.Tabs.Add(tabProperties2);
            this.Tabs_Account.Tabs.Add(tabProperties3);
            this.Tabs_Account.TabsAlignment = SmartTabsControls.TabsCtrl.TTabsAlignment.Bottom;
            this.Tabs_Account.TabsAppearance = SmartTabsControls.TabsCtrl.TTabsAppearance.RoundedRectangle;
            this.Tabs_Account.TabsIndex = 0;
            this.Tabs_Account.TabsShadowWidth = 2;
            this.Tabs_Account.TabsSize = 40;
            this.Tabs_Account.TabStop = false;
            this.Tabs_Account.TabsWidth = 16;
            this.Tabs_Account.TextOrientation = 0;
            this.Tabs_Account.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Tabs_Account.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Tabs_Account.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.Tabs_Account.WebFlatAppearance.AutoTabsWidth = false;
            this.Tabs_Account.WebFlatAppearance.GripCount = 4;
            this.Tabs_Account.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.Tabs_Account.WebFlatAppearance.GripSpace = 4;
            this.Tabs_Account.WebFlatAppearance.GripVisible = true;
            this.Tabs_Account.WebFlatAppearance.ImageRect = new System.Drawing.Rectangle(5, 5, 16, 16);
            this.Tabs_Account.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.Tabs_Account.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.Tabs_Account.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.Tabs_Account.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Tabs_Account.WebFlatAppearance.OverTabText3Color = System.Drawing.Color.SteelBlue;
            this.Tabs_Account.WebFlatAppearance.OverTabText3Font = new System.Drawing.Font("Arial", 10F);
            this.Tabs_Account.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.Tabs_Account.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Tabs_Account.WebFlatAppearance.SelectedTabColorLineWidth = 1;
            this.Tabs_Account.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.Tabs_Account.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.Tabs_Account.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Tabs_Account.WebFlatAppearance.SelectedTabText3Color = System.Drawing.Color.Black;
            this.Tabs_Account.WebFlatAppearance.SelectedTabText3Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Tabs_Account.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.Tabs_Account.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Tabs_Account.WebFlatAppearance.ShadowBackColor = System.Drawing.Color.Transparent;
            this.Tabs_Account.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.Tabs_Account.WebFlatAppearance.TabsSize = new System.Drawing.Size(80, 30);
            this.Tabs_Account.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tabs_Account.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Tabs_Account.WebFlatAppearance.TabText3Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tabs_Account.WebFlatAppearance.TabText3Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Tabs_Account.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Tabs_Account.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 4, 80, 30);
            this.Tabs_Account.WebFlatAppearance.TabTextColor = System.Drawing.Color.Black;
            this.Tabs_Account.WebFlatAppearance.TabTextFont = new System.Drawing.Font("Arial", 9F);
            this.Tabs_Account.XDisplacement = 4;
            this.Tabs_Account.YDisplacement = 1;
            this.Tabs_Account.TabChanged += new SmartTabsControls.TabsCtrl.TabEventHandler(this.Tabs_Account_TabChanged);
            // 
            // expenses
            // 
            this.expenses.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.expenses.Controls.Add(this.groupBox7);
            this.expenses.Controls.Add(this.modSplitter1);
            this.expenses.Controls.Add(this.groupBox8);
            this.expenses.Location = new System.Drawing.Point(0, 40);
            this.expenses.Name = "expenses";
            this.expenses.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.expenses.Size = new System.Drawing.Size(710, 529);
            this.expenses.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.expenses.TabIndex = 0;
            this.expenses.TabText = "Charges";
            this.expenses.TabText2 = "";
            this.expenses.TabText2Color = System.Drawing.Color.Black;
            this.expenses.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.expenses.TabTextColor = System.Drawing.Color.Black;
            this.expenses.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.expenses.TabVisible = true;
            this.expenses.Text = "pageTab1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ExpensesAdjustementListCtrl);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox7.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox7.Location = new System.Drawing.Point(10, 285);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox7.Size = new System.Drawing.Size(690, 234);
            this.groupBox7.TabIndex = 166;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Régularisations de charges ";
            // 
            // ExpensesAdjustementListCtrl
            // 
            this.ExpensesAdjustementListCtrl.AdjustedColumnSize = "Title";
            this.ExpensesAdjustementListCtrl.AdjustementFor = Expense.Adjustement.For.None;
            this.ExpensesAdjustementListCtrl.AlarmOnly = false;
            this.ExpensesAdjustementListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ExpensesAdjustementListCtrl.ControlAdd = null;
            this.ExpensesAdjustementListCtrl.ControlDelete = null;
            this.ExpensesAdjustementListCtrl.ControlEdit = null;
            this.ExpensesAdjustementListCtrl.ControlPayment = null;
            this.ExpensesAdjustementListCtrl.ControlPrintAllFich = null;
            this.ExpensesAdjustementListCtrl.ControlPrintFich = this.Menu_Report_Fich;
            this.ExpensesAdjustementListCtrl.ControlPrintList = null;
            this.ExpensesAdjustementListCtrl.ControlSendEmailAdjustement = null;
            this.ExpensesAdjustementListCtrl.Date1 = new System.DateTime(2010, 6, 9, 10, 38, 22, 355);
            this.ExpensesAdjustementListCtrl.Date2 = new System.DateTime(2010, 6, 9, 10, 38, 22, 355);
            this.ExpensesAdjustementListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpensesAdjustementListCtrl.DoubleClickEdit = true;
            this.ExpensesAdjustementListCtrl.EmptyIfNoSelectedLease = false;
            this.ExpensesAdjustementListCtrl.EnableSortColumns = true;
            this.ExpensesAdjustementListCtrl.Id = -1;
            this.ExpensesAdjustementListCtrl.KeyWordFieldsList = null;
            this.ExpensesAdjustementListCtrl.LeaseId = -1;
            this.ExpensesAdjustementListCtrl.LegendVisible = false;
            this.ExpensesAdjustementListCtrl.Location = new System.Drawing.Point(10, 21);
            this.ExpensesAdjustementListCtrl.Name = "ExpensesAdjustementListCtrl";
            this.ExpensesAdjustementListCtrl.PaymentState = Payment.State.Type.Item.None;
            this.ExpensesAdjustementListCtrl.PropertyId = -1;
            this.ExpensesAdjustementListCtrl.QueryList = null;
            this.ExpensesAdjustementListCtrl.RowCount = 0;
            this.ExpensesAdjustementListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ExpensesAdjustementListCtrl.RowHeaderHeight = 35;
            this.ExpensesAdjustementListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.ExpensesAdjustementListCtrl.RowsHeight = 45;
            this.ExpensesAdjustementListCtrl.SearchKeyWord = null;
            this.ExpensesAdjustementListCtrl.ShadowTopVisible = false;
            this.ExpensesAdjustementListCtrl.ShowContextMenuStrip = true;
            this.ExpensesAdjustementListCtrl.ShowState = false;
            this.ExpensesAdjustementListCtrl.Size = new System.Drawing.Size(670, 203);
            this.ExpensesAdjustementListCtrl.SortFieldsList = null;
            this.ExpensesAdjustementListCtrl.SqlExpression = null;
            this.ExpensesAdjustementListCtrl.TabIndex = 51;
            this.ExpensesAdjustementListCtrl.TenantId = -1;
            this.ExpensesAdjustementListCtrl.VisibleColumns = new string[] {
        "Tag",
        "DueDate",
        "Title",
        "PropertyOwner",
        "ExpenseAdjustementTotalTTC",
        "ExpenseAdjustementPaymentTotalTTC",
        "ExpenseAdjustementBalance"};
            this.ExpensesAdjustementListCtrl.XmlDataBaseFieldsModel = null;
            this.ExpensesAdjustementListCtrl.Year = 0;
            this.ExpensesAdjustementListCtrl.YearPeriod = true;
            this.ExpensesAdjustementListCtrl.YearsTabsVisible = true;
            this.ExpensesAdjustementListCtrl.AfterAdd += new TelreRio.Components.ExpensesAdjustementListCtrl.AfterAddHandler(this.ExpensesAdjustementListCtrl_AfterMod);
            this.ExpensesAdjustementListCtrl.AfterEdit += new TelreRio.Components.ExpensesAdjustementListCtrl.AfterEditHandler(this.ExpensesAdjustementListCtrl_AfterMod);
            this.ExpensesAdjustementListCtrl.AfterDelete += new TelreRio.Components.ExpensesAdjustementListCtrl.AfterDeleteHandler(this.ExpensesAdjustementListCtrl_AfterMod);
            this.ExpensesAdjustementListCtrl.AfterPayment += new TelreRio.Components.ExpensesAdjustementListCtrl.AfterPaymentHandler(this.ExpensesAdjustementListCtrl_AfterMod);
            // 
            // modSplitter1
            // 
            this.modSplitter1.Appearance = MiscCtrl.ModSplitter.Appearances.WebFlat;
            this.modSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.modSplitter1.Location = new System.Drawing.Point(10, 271);
            this.modSplitter1.Name = "modSplitter1";
            this.modSplitter1.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.modSplitter1.Size = new System.Drawing.Size(690, 14);
            this.modSplitter1.TabIndex = 165;
            this.modSplitter1.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.ExpenseListCtrl);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox8.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox8.Location = new System.Drawing.Point(10, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox8.Size = new System.Drawing.Size(690, 266);
            this.groupBox8.TabIndex = 164;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Historique des charges ";
            // 
            // ExpenseListCtrl
            // 
            this.ExpenseListCtrl.AdjustedColumnSize = "Title";
            this.ExpenseListCtrl.Adjustement = CommonType.Logical.Item.None;
            this.ExpenseListCtrl.AdjustementId = -1;
            this.ExpenseListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ExpenseListCtrl.CheckBoxMenuOnly = false;
            this.ExpenseListCtrl.CheckImg = null;
            this.ExpenseListCtrl.ControlAdd = null;
            this.ExpenseListCtrl.ControlDelete = null;
            this.ExpenseListCtrl.ControlEdit = null;
            this.ExpenseListCtrl.ControlPayment = null;
            this.ExpenseListCtrl.ControlPrintFich = this.Menu_Report_Fich;
            this.ExpenseListCtrl.ControlPrintList = null;
            this.ExpenseListCtrl.Date1 = new System.DateTime(2010, 6, 6, 10, 44, 35, 90);
            this.ExpenseListCtrl.Date2 = new System.DateTime(2010, 6, 6, 10, 44, 35, 90);
            this.ExpenseListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpenseListCtrl.DoubleClickEdit = true;
            this.ExpenseListCtrl.EmptyIfNoSelectedLease = false;
            this.ExpenseListCtrl.EnableSortColumns = true;
            this.ExpenseListCtrl.ExpenseState = Types.ExpenseState.None;
            this.ExpenseListCtrl.ExpenseTypeId = -1;
            this.ExpenseListCtrl.Id = -1;
            this.ExpenseListCtrl.KeyWordFieldsList = null;
            this.ExpenseListCtrl.LeaseId = -1;
            this.ExpenseListCtrl.LegendVisible = false;
            this.ExpenseListCtrl.Location = new System.Drawing.Point(10, 21);
            this.ExpenseListCtrl.Name = "ExpenseListCtrl";
            this.ExpenseListCtrl.PaymentState = Payment.State.Type.Item.None;
            this.ExpenseListCtrl.PropertyId = -1;
            this.ExpenseListCtrl.QueryList = null;
            this.ExpenseListCtrl.Reference = "";
            this.ExpenseListCtrl.RowCount = 0;
            this.ExpenseListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ExpenseListCtrl.RowHeaderHeight = 35;
            this.ExpenseListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.ExpenseListCtrl.RowsHeight = 45;
            this.ExpenseListCtrl.SearchKeyWord = null;
            this.ExpenseListCtrl.ShadowTopVisible = false;
            this.ExpenseListCtrl.ShowContextMenuStrip = true;
            this.ExpenseListCtrl.ShowState = false;
            this.ExpenseListCtrl.Size = new System.Drawing.Size(670, 235);
            this.ExpenseListCtrl.SortFieldsList = null;
            this.ExpenseListCtrl.SqlQuery = null;
            this.ExpenseListCtrl.TabIndex = 51;
            this.ExpenseListCtrl.TenantId = -1;
            this.ExpenseListCtrl.ToAdjust = false;
            this.ExpenseListCtrl.VisibleColumns = new string[] {
        "Tag",
        "State",
        "ExpenseDate",
        "Title",
        "PropertyOwner",
        "ExpenseRef",
        "ExpensesTotalTTC"};
            this.ExpenseListCtrl.XmlDataBaseFieldsModel = null;
            this.ExpenseListCtrl.Year = 0;
            this.ExpenseListCtrl.YearPeriod = true;
            this.ExpenseListCtrl.YearsTabsVisible = true;
            this.ExpenseListCtrl.AfterAdd += new TelreRio.Components.ExpensesListCtrl.AfterAddHandler(this.ExpenseListCtrl_AfterMod);
            this.ExpenseListCtrl.AfterEdit += new TelreRio.Components.ExpensesListCtrl.AfterEditHandler(this.ExpenseListCtrl_AfterMod);
            this.ExpenseListCtrl.AfterDelete += new TelreRio.Components.ExpensesListCtrl.AfterDeleteHandler(this.ExpenseListCtrl_AfterMod);
            this.ExpenseListCtrl.AfterPayment += new TelreRio.Components.ExpensesListCtrl.AfterPaymentHandler(this.ExpenseListCtrl_AfterMod);
            // 
            // customfield
            // 
            this.customfield.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.customfield.Controls.Add(this.CustomFieldsPanel);
            this.customfield.Location = new System.Drawing.Point(0, 40);
            this.customfield.Name = "customfield";
            this.customfield.Size = new System.Drawing.Size(710, 529);
            this.customfield.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.customfield.TabIndex = 0;
            this.customfield.TabText = "Personnalisé";
            this.customfield.TabText2 = "";
            this.customfield.TabText2Color = System.Drawing.Color.Black;
            this.customfield.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.customfield.TabTextColor = System.Drawing.Color.Black;
            this.customfield.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.customfield.TabVisible = true;
            this.customfield.Text = "Personnalisé";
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
            this.CustomFieldsPanel.Size = new System.Drawing.Size(710, 529);
            this.CustomFieldsPanel.TabIndex = 44;
            this.CustomFieldsPanel.Tag = ((object)(1));
            this.CustomFieldsPanel.UseFileId = false;
            // 
            // documents
            // 
            this.documents.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
            this.documents.Controls.Add(this.GedTabsCtrl);
            this.documents.Location = new System.Drawing.Point(0, 40);
            this.documents.Name = "documents";
            this.documents.Size = new System.Drawing.Size(710, 529);
            this.documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.documents.TabIndex = 0;
            this.documents.TabText = "Documents";
            this.documents.TabText2 = "";
            this.documents.TabText2Color = System.Drawing.Color.Black;
            this.documents.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.documents.TabTextColor = System.Drawing.Color.Black;
            this.documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.documents.TabVisible = true;
            this.documents.Text = "Documents";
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
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 569);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(710, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 194;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(604, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(614, 5);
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
            // GedTabsCtrl
            // 
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.Size = new System.Drawing.Size(710, 529);
            this.GedTabsCtrl.TabIndex = 308;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
            this.GedTabsCtrl.Tag = ((object)(1));
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // EnterTenant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(710, 599);
            this.Controls.Add(this.TabsPanelsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterTenant";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiche du/des locataire(s)";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Menu_Report.ResumeLayout(false);
            this.TabsPanelsCtrl.ResumeLayout(false);
            this.main.ResumeLayout(false);
            this.main.PerformLayout();
            this.GroupBox_LeaseList.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.advanced.ResumeLayout(false);
            this.advanced.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.rent.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.GroupBox_RentList.ResumeLayout(false);
            this.GroupBox_InventoryList.ResumeLayout(false);
            this.account.ResumeLayout(false);
            this.GroupBox_Account.ResumeLayout(false);
            this.expenses.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.customfield.ResumeLayout(false);
            this.documents.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
