// TelreRio.EnterProperty (designer part): builds the controls of the property window, its tabs
// (main, description, details, keys and meters, rents, expenses, account, documents, custom
// fields), the bottom bar and the report menu, and wires their events to the handlers of
// EnterProperty.cs and EnterProperty.PageRefreshAndReportMenu.cs. The form has no .resx: no image resources are read.
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
  partial class EnterProperty
  {
    #region Code généré par le Concepteur Windows Form

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      // --- Creation ---
      this.ToolTip_Std = new ToolTip(this.components);
      this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
      this.main = new SmartTabsControls.PageTab(this.components);
      this.description = new SmartTabsControls.PageTab(this.components);
      this.detail = new SmartTabsControls.PageTab(this.components);
      this.inventory = new SmartTabsControls.PageTab(this.components);
      this.rent = new SmartTabsControls.PageTab(this.components);
      this.expenses = new SmartTabsControls.PageTab(this.components);
      this.account = new SmartTabsControls.PageTab(this.components);
      this.documents = new SmartTabsControls.PageTab(this.components);
      this.customfields = new SmartTabsControls.PageTab(this.components);
      this.groupBox1 = new GroupBox();
      this.groupBox2 = new GroupBox();
      this.groupBox3 = new GroupBox();
      this.groupBox4 = new GroupBox();
      this.groupBox5 = new GroupBox();
      this.groupBox6 = new GroupBox();
      this.groupBox7 = new GroupBox();
      this.groupBox8 = new GroupBox();
      this.groupBox9 = new GroupBox();
      this.groupBox10 = new GroupBox();
      this.groupBox11 = new GroupBox();
      this.groupBox12 = new GroupBox();
      this.groupBox13 = new GroupBox();
      this.groupBox14 = new GroupBox();
      this.groupBox15 = new GroupBox();
      this.groupBox16 = new GroupBox();
      this.groupBox17 = new GroupBox();
      this.groupBox18 = new GroupBox();
      this.groupBox19 = new GroupBox();
      this.groupBox20 = new GroupBox();
      this.GroupBox_LeaseList = new GroupBox();
      this.GroupBox_RentList = new GroupBox();
      this.GroupBox_Account = new GroupBox();
      this.panel1 = new Panel();
      this.panel2 = new Panel();
      this.label1 = new Label();
      this.label2 = new Label();
      this.label3 = new Label();
      this.label4 = new Label();
      this.label5 = new Label();
      this.label6 = new Label();
      this.label7 = new Label();
      this.label8 = new Label();
      this.label9 = new Label();
      this.label10 = new Label();
      this.label11 = new Label();
      this.label12 = new Label();
      this.label13 = new Label();
      this.label14 = new Label();
      this.label15 = new Label();
      this.label17 = new Label();
      this.label20 = new Label();
      this.label54 = new Label();
      this.Lab_ItemPrice = new Label();
      this.Ed_Code = new TextBox();
      this.Ed_Title = new TextBox();
      this.Ed_Description = new TextBox();
      this.Ed_Comment = new TextBox();
      this.Ed_Address1 = new TextBox();
      this.Ed_Address2 = new TextBox();
      this.Ed_PostCode = new TextBox();
      this.Ed_BuildingNo = new TextBox();
      this.Ed_DoorNo = new TextBox();
      this.Ed_CellarNo = new TextBox();
      this.Ed_GarageNo = new TextBox();
      this.Ed_ParkingNo = new TextBox();
      this.Ed_OtherLocalDesc = new TextBox();
      this.Ed_HousingEquipmentDesc = new TextBox();
      this.Ed_PrivateLocalDesc = new TextBox();
      this.Ed_PublicLocalDesc = new TextBox();
      this.Ed_NewTechnologiesDesc = new TextBox();
      this.Ed_CollectiveHeatingDesc = new TextBox();
      this.Ed_CollectiveHotWaterDesc = new TextBox();
      this.Ed_BathroomCount = new NumericUpDown();
      this.Ed_WaterClosetCount = new NumericUpDown();
      this.Ed_YearOfConstruction = new NumericUpDown();
      this.DateTime_Purchase_Date = new DateTimePicker();
      this.DateTime_Complete_Date = new DateTimePicker();
      this.radioButton1 = new RadioButton();
      this.radioButton2 = new RadioButton();
      this.Check_CopyDescItemCommentToInventory = new CheckBox();
      this.Ed_PurchaseCost = new MiscCtrl.NumericTextBox();
      this.Ed_Surface = new MiscCtrl.NumericTextBox();
      this.RoomCountCtrl = new MiscCtrl.NumComboBox();
      this.Check_Kitchen = new MiscCtrl.YesNoComboBox();
      this.Check_CoOwnership = new MiscCtrl.YesNoComboBox();
      this.Check_CollectiveHeating = new MiscCtrl.CheckedGroupBox();
      this.Check_CollectiveHotWater = new MiscCtrl.CheckedGroupBox();
      this.Cb_City = new MiscCtrl.DataComboBox();
      this.Cb_Country = new MiscCtrl.DataComboBox();
      this.Thumbs_Image = new MiscCtrl.Thumbs();
      this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
      this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
      this.modSplitter1 = new MiscCtrl.ModSplitter();
      this.modSplitter2 = new MiscCtrl.ModSplitter();
      this.Lab_RentToCall = new MiscCtrl.LabelPlus();
      this.labelPlus1 = new MiscCtrl.LabelPlus();
      this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
      this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
      this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.Btn_Print = new MiscCtrl.ImageBtn();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Desc_Wizard = new GlassCtrl.GlassBtn();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl2 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl3 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl4 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl5 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl6 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl7 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl8 = new MiscCtrl.EmptyCtrl();
      this.emptyCtrl9 = new MiscCtrl.EmptyCtrl();
      this.Pan_GuaranteeList = new GlassCtrl.GlassPanel();
      this.glassPanel2 = new GlassCtrl.GlassPanel();
      this.Btn_DescKeyList_Add = new MiscCtrl.ImageBtn();
      this.Btn_DescKeyList_Edit = new MiscCtrl.ImageBtn();
      this.Btn_DescKeyList_Delete = new MiscCtrl.ImageBtn();
      this.Btn_DescMeterList_Add = new MiscCtrl.ImageBtn();
      this.Btn_DescMeterList_Edit = new MiscCtrl.ImageBtn();
      this.Btn_DescMeterList_Delete = new MiscCtrl.ImageBtn();
      this.Tabs_Account = new SmartTabsControls.TabsCtrl();
      this.SelectOwner = new TelreRio.Components.SelectOwnerCtrl();
      this.PropertyTypeCtrl = new TelreRio.Components.PropertyTypeCtrl();
      this.propertyTypeCtrl1 = new TelreRio.Components.PropertyTypeCtrl();
      this.PropertyDescription = new TelreRio.Components.PropertyDescriptionList();
      this.PropertyDescKeyListCtrl = new TelreRio.Components.PropertyDescKeyListCtrl();
      this.PropertyDescMeterListCtrl = new TelreRio.Components.PropertyDescMeterListCtrl();
      this.LeaseListCtrl = new TelreRio.Components.LeaseListCtrl();
      this.InventoryListCtrl = new TelreRio.Components.InventoryListCtrl();
      this.RentToCallListCtrl = new TelreRio.Components.RentToCallListCtrl();
      this.RentCallListCtrl = new TelreRio.Components.RentListCtrl();
      this.ExpenseListCtrl = new TelreRio.Components.ExpensesListCtrl();
      this.ExpensesAdjustementListCtrl = new TelreRio.Components.ExpensesAdjustementListCtrl();
      this.AccountListCtrl = new TelreRio.Components.AccountListCtrl();
      this.Menu_Report = new ContextMenuStrip(this.components);
      this.Menu_Report_Fich = new ToolStripMenuItem();
      this.Menu_Report_Description = new ToolStripMenuItem();
      this.Menu_Report_RentCall = new ToolStripMenuItem();
      this.Menu_Report_RentToCall = new ToolStripMenuItem();
      this.Menu_Report_Expenses = new ToolStripMenuItem();
      this.Menu_Report_ExpensesAdjustement = new ToolStripMenuItem();
      this.Menu_Report_Payment = new ToolStripMenuItem();
      this.Menu_Report_Account = new ToolStripMenuItem();
      this.Menu_Report_Account_All = new ToolStripMenuItem();
      this.Menu_Report_Account_Rent = new ToolStripMenuItem();
      this.Menu_Report_Account_Expense = new ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_BathroomCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_WaterClosetCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_YearOfConstruction)).BeginInit();
      this.TabsPanelsCtrl.SuspendLayout();
      this.Pan_BottomDlg.SuspendLayout();
      this.Menu_Report.SuspendLayout();
      this.SuspendLayout();
      this.Font = new Font("Arial", 8.25F);

      // --- Report menu ---
      this.Menu_Report_Fich.Text = "&Fiche du bien";
      this.Menu_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
      this.Menu_Report_Description.Text = "Description du bien";
      this.Menu_Report_Description.Click += new System.EventHandler(this.Menu_Report_Description_Click);
      this.Menu_Report_RentCall.Text = "Appels de loyers";
      this.Menu_Report_RentCall.Click += new System.EventHandler(this.Menu_Report_RentCall_Click);
      this.Menu_Report_RentToCall.Text = "Loyers à appeler";
      this.Menu_Report_RentToCall.Click += new System.EventHandler(this.Menu_Report_RentToCall_Click);
      this.Menu_Report_Expenses.Text = "Liste des charges";
      this.Menu_Report_Expenses.Click += new System.EventHandler(this.Menu_Report_Expenses_Click);
      this.Menu_Report_ExpensesAdjustement.Text = "Régularisations de charges";
      this.Menu_Report_ExpensesAdjustement.Click += new System.EventHandler(this.Menu_Report_ExpensesAdjustement_Click);
      this.Menu_Report_Payment.Text = "Liste des paiements";
      this.Menu_Report_Payment.Click += new System.EventHandler(this.Menu_Report_Payment_Click);
      this.Menu_Report_Account.Text = "Compte du bien";
      this.Menu_Report_Account.Click += new System.EventHandler(this.Menu_Report_Account_Click);
      this.Menu_Report_Account_All.Text = "Toutes les opérations";
      this.Menu_Report_Account_All.Click += new System.EventHandler(this.Menu_Report_Account_All_Click);
      this.Menu_Report_Account_Rent.Text = "Loyers";
      this.Menu_Report_Account_Rent.Click += new System.EventHandler(this.Menu_Report_Account_Rent_Click);
      this.Menu_Report_Account_Expense.Text = "Charges";
      this.Menu_Report_Account_Expense.Click += new System.EventHandler(this.Menu_Report_Account_Expense_Click);
      this.Menu_Report_Account.DropDownItems.AddRange(new ToolStripItem[] { this.Menu_Report_Account_All, this.Menu_Report_Account_Rent, this.Menu_Report_Account_Expense });
      this.Menu_Report.Items.AddRange(new ToolStripItem[] {
        this.Menu_Report_Fich, this.Menu_Report_Description, this.Menu_Report_RentCall, this.Menu_Report_RentToCall,
        this.Menu_Report_Expenses, this.Menu_Report_ExpensesAdjustement, this.Menu_Report_Payment, this.Menu_Report_Account });
      this.Menu_Report.Name = "Menu_Report";

      // --- Bottom bar ---
      this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      this.Pan_BottomDlg.Dock = DockStyle.Bottom;
      this.Pan_BottomDlg.Padding = new Padding(10, 5, 10, 5);
      this.Pan_BottomDlg.Size = new Size(900, 30);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Btn_Print.Dock = DockStyle.Left;
      this.Btn_Print.Size = new Size(25, 20);
      this.Btn_Print.Text = "Imprimer";
      this.Btn_Print.Name = "Btn_Print";
      this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
      this.Btn_Print.MouseDown += new MouseEventHandler(this.Btn_Print_MouseClick);
      this.Lab_MandatoryFields.Dock = DockStyle.Left;
      this.Lab_MandatoryFields.Size = new Size(180, 20);
      this.Lab_MandatoryFields.ForeColor = Color.OrangeRed;
      this.Lab_MandatoryFields.Text = "Champs obligatoires à renseigner";
      this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Ok.Dock = DockStyle.Right;
      this.Btn_Ok.Size = new Size(86, 20);
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Tag = "BottomForm";
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      this.emptyCtrl1.Dock = DockStyle.Right;
      this.emptyCtrl1.Size = new Size(10, 20);
      this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Cancel.Dock = DockStyle.Right;
      this.Btn_Cancel.Size = new Size(86, 20);
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Tag = "BottomForm";
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      this.Pan_BottomDlg.Controls.Add(this.Lab_MandatoryFields);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);

      // --- Tabs ---
      this.TabsPanelsCtrl.Dock = DockStyle.Fill;
      this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
      this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = true;
      Page(this.main, "main", "Bien");
      Page(this.description, "description", "Description");
      Page(this.detail, "detail", "Détails");
      Page(this.inventory, "inventory", "Clés et compteurs");
      Page(this.rent, "rent", "Loyers");
      Page(this.expenses, "expenses", "Charges");
      Page(this.account, "account", "Compte");
      Page(this.documents, "documents", "Documents");
      Page(this.customfields, "customfields", "Personnalisé");
      this.TabsPanelsCtrl.PageChanged += new SmartTabsControls.TabsPanels.PageEventHandler(this.TabsPanelsCtrl_PageChanged);

      // --- Main page: the property ---
      Box(this.groupBox1, "Bien immobilier", 10, 10, 560, 230, this.main);
      this.SelectOwner.Location = new Point(10, 20);
      this.SelectOwner.Size = new Size(360, 36);
      this.SelectOwner.Title = "Propriétaire";
      this.SelectOwner.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
      this.groupBox1.Controls.Add(this.SelectOwner);
      Field(this.label3, "Code", this.Ed_Code, 10, 60, 100, this.groupBox1);
      Field(this.label4, "Titre", this.Ed_Title, 120, 60, 250, this.groupBox1);
      this.Ed_Title.TabIndex = 0;
      this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_Title;
      // Hooked after the mandatory mark so ControlsState (title and owner) has the last word on Ok.
      this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
      this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
      this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
      this.mandatoryFieldsCtrl1.Location = new Point(120, 96);
      this.mandatoryFieldsCtrl1.Size = new Size(250, 2);
      this.groupBox1.Controls.Add(this.mandatoryFieldsCtrl1);
      this.PropertyTypeCtrl.Location = new Point(10, 100);
      this.PropertyTypeCtrl.Size = new Size(180, 36);
      this.PropertyTypeCtrl.Change += new TelreRio.Components.PropertyTypeCtrl.ChangeHandler(this.PropertyTypeCtrl_Change);
      this.PropertyTypeCtrl.Change += new TelreRio.Components.PropertyTypeCtrl.ChangeHandler(this.Ed_TextChanged);
      this.groupBox1.Controls.Add(this.PropertyTypeCtrl);
      this.propertyTypeCtrl1.Visible = false;
      this.label7.Location = new Point(200, 100);
      this.label7.Size = new Size(170, 14);
      this.label7.Text = "Description";
      this.groupBox1.Controls.Add(this.label7);
      this.Ed_Description.Location = new Point(200, 115);
      this.Ed_Description.Size = new Size(170, 60);
      this.Ed_Description.Multiline = true;
      this.groupBox1.Controls.Add(this.Ed_Description);
      Field(this.label20, "Commentaire", this.Ed_Comment, 10, 140, 180, this.groupBox1);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Height = 70;
      this.Thumbs_Image.Location = new Point(390, 20);
      this.Thumbs_Image.Size = new Size(160, 180);
      this.Thumbs_Image.Name = "Thumbs_Image";
      this.groupBox1.Controls.Add(this.Thumbs_Image);

      Box(this.groupBox2, "Caractéristiques", 580, 10, 300, 230, this.main);
      this.RoomCountCtrl.Location = new Point(10, 20);
      this.RoomCountCtrl.Size = new Size(130, 36);
      this.RoomCountCtrl.Title = "Nombre de pièces";
      this.RoomCountCtrl.MinValue = 0;
      this.RoomCountCtrl.MaxValue = 20;
      this.RoomCountCtrl.ItemText = " pièce";
      this.RoomCountCtrl.ItemPlural = "s";
      this.groupBox2.Controls.Add(this.RoomCountCtrl);
      this.Check_Kitchen.Location = new Point(150, 20);
      this.Check_Kitchen.Size = new Size(130, 36);
      this.Check_Kitchen.Title = "Cuisine";
      this.groupBox2.Controls.Add(this.Check_Kitchen);
      Field(this.label2, "Toilettes", this.Ed_WaterClosetCount, 10, 60, 60, this.groupBox2);
      Field(this.label6, "Salles de bain", this.Ed_BathroomCount, 150, 60, 60, this.groupBox2);
      Field(this.Lab_ItemPrice, "Surface (m2)", this.Ed_Surface, 10, 100, 120, this.groupBox2);
      this.Ed_Surface.DigitsCount = 2;
      this.Ed_Surface.Symbol = "m2";

      Box(this.groupBox9, "Adresse", 10, 250, 560, 150, this.main);
      Field(this.label54, "Adresse", this.Ed_Address1, 10, 20, 360, this.groupBox9);
      Field(this.label1, "Complément d'adresse", this.Ed_Address2, 10, 60, 360, this.groupBox9);
      Field(this.label17, "Code postal", this.Ed_PostCode, 10, 100, 80, this.groupBox9);
      this.Cb_City.Location = new Point(100, 100);
      this.Cb_City.Size = new Size(170, 36);
      this.Cb_City.Title = "Ville";
      this.Cb_City.DataFieldName = "City";
      this.groupBox9.Controls.Add(this.Cb_City);
      this.Cb_Country.Location = new Point(280, 100);
      this.Cb_Country.Size = new Size(150, 36);
      this.Cb_Country.Title = "Pays";
      this.Cb_Country.DataFieldName = "Country";
      this.groupBox9.Controls.Add(this.Cb_Country);
      Field(this.label14, "Bâtiment", this.Ed_BuildingNo, 390, 20, 150, this.groupBox9);
      Field(this.label15, "Porte", this.Ed_DoorNo, 390, 60, 150, this.groupBox9);

      Box(this.groupBox4, "Achat", 580, 250, 300, 150, this.main);
      Field(this.label8, "Prix d'achat", this.Ed_PurchaseCost, 10, 20, 130, this.groupBox4);
      this.Ed_PurchaseCost.DigitsCount = 2;
      Field(this.label9, "Date d'achat", this.DateTime_Purchase_Date, 10, 60, 130, this.groupBox4);
      Field(this.label10, "Date d'achèvement", this.DateTime_Complete_Date, 150, 60, 130, this.groupBox4);
      this.DateTime_Purchase_Date.Format = DateTimePickerFormat.Short;
      this.DateTime_Complete_Date.Format = DateTimePickerFormat.Short;

      Box(this.groupBox8, "Annexes", 580, 410, 300, 100, this.main);
      Field(this.label13, "Cave", this.Ed_CellarNo, 10, 20, 85, this.groupBox8);
      Field(this.label12, "Garage", this.Ed_GarageNo, 105, 20, 85, this.groupBox8);
      Field(this.label11, "Parking", this.Ed_ParkingNo, 200, 20, 85, this.groupBox8);

      Box(this.GroupBox_LeaseList, "Baux du bien", 10, 410, 560, 150, this.main);
      this.LeaseListCtrl.Dock = DockStyle.Fill;
      this.GroupBox_LeaseList.Controls.Add(this.LeaseListCtrl);

      // --- Description page: rooms and items ---
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Height = 36;
      this.Btn_Desc_Wizard.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Desc_Wizard.Location = new Point(5, 6);
      this.Btn_Desc_Wizard.Size = new Size(260, 24);
      this.Btn_Desc_Wizard.Text = "Assistant de création de la description";
      this.Btn_Desc_Wizard.Click += new System.EventHandler(this.Btn_Desc_Wizard_Click);
      this.Check_CopyDescItemCommentToInventory.Location = new Point(280, 9);
      this.Check_CopyDescItemCommentToInventory.AutoSize = true;
      this.Check_CopyDescItemCommentToInventory.Text = "Reprendre les commentaires des éléments dans les états des lieux";
      this.panel1.Controls.Add(this.Btn_Desc_Wizard);
      this.panel1.Controls.Add(this.Check_CopyDescItemCommentToInventory);
      this.PropertyDescription.Dock = DockStyle.Fill;
      this.PropertyDescription.Name = "PropertyDescription";
      this.PropertyDescription.Mod += new System.EventHandler(this.PropertyDescription_Mod);
      this.description.Controls.Add(this.PropertyDescription);
      this.description.Controls.Add(this.panel1);
      this.PropertyDescription.BringToFront();

      // --- Details page ---
      Box(this.groupBox13, "Caractéristiques de l'immeuble", 10, 10, 870, 120, this.detail);
      Field(this.label5, "Année de construction", this.Ed_YearOfConstruction, 10, 20, 120, this.groupBox13);
      this.Ed_YearOfConstruction.Minimum = 1000;
      this.Ed_YearOfConstruction.Maximum = 3000;
      this.Ed_YearOfConstruction.Value = 2000;
      this.Check_CoOwnership.Location = new Point(150, 20);
      this.Check_CoOwnership.Size = new Size(130, 36);
      this.Check_CoOwnership.Title = "Copropriété";
      this.groupBox13.Controls.Add(this.Check_CoOwnership);
      this.Check_CollectiveHeating.Location = new Point(300, 15);
      this.Check_CollectiveHeating.Size = new Size(270, 95);
      this.Check_CollectiveHeating.Title = "Chauffage collectif";
      this.Ed_CollectiveHeatingDesc.Dock = DockStyle.Fill;
      this.Ed_CollectiveHeatingDesc.Multiline = true;
      this.Check_CollectiveHeating.Controls.Add(this.Ed_CollectiveHeatingDesc);
      this.groupBox13.Controls.Add(this.Check_CollectiveHeating);
      this.Check_CollectiveHotWater.Location = new Point(585, 15);
      this.Check_CollectiveHotWater.Size = new Size(270, 95);
      this.Check_CollectiveHotWater.Title = "Eau chaude collective";
      this.Ed_CollectiveHotWaterDesc.Dock = DockStyle.Fill;
      this.Ed_CollectiveHotWaterDesc.Multiline = true;
      this.Check_CollectiveHotWater.Controls.Add(this.Ed_CollectiveHotWaterDesc);
      this.groupBox13.Controls.Add(this.Check_CollectiveHotWater);
      Memo(this.groupBox14, "Equipements du logement", this.Ed_HousingEquipmentDesc, 10, 140);
      Memo(this.groupBox15, "Locaux privatifs", this.Ed_PrivateLocalDesc, 450, 140);
      Memo(this.groupBox16, "Parties communes", this.Ed_PublicLocalDesc, 10, 270);
      Memo(this.groupBox17, "Technologies de l'information", this.Ed_NewTechnologiesDesc, 450, 270);
      Memo(this.groupBox18, "Autres locaux", this.Ed_OtherLocalDesc, 10, 400);

      // --- Keys and meters page ---
      Box(this.groupBox5, "Clés", 10, 10, 430, 250, this.inventory);
      ListButtons(this.glassPanel2, this.Btn_DescKeyList_Add, this.Btn_DescKeyList_Edit, this.Btn_DescKeyList_Delete, this.groupBox5);
      this.PropertyDescKeyListCtrl.Dock = DockStyle.Fill;
      this.PropertyDescKeyListCtrl.ControlAdd = this.Btn_DescKeyList_Add;
      this.PropertyDescKeyListCtrl.ControlEdit = this.Btn_DescKeyList_Edit;
      this.PropertyDescKeyListCtrl.ControlDelete = this.Btn_DescKeyList_Delete;
      this.groupBox5.Controls.Add(this.PropertyDescKeyListCtrl);
      this.PropertyDescKeyListCtrl.BringToFront();
      Box(this.groupBox6, "Compteurs", 450, 10, 430, 250, this.inventory);
      ListButtons(this.Pan_GuaranteeList, this.Btn_DescMeterList_Add, this.Btn_DescMeterList_Edit, this.Btn_DescMeterList_Delete, this.groupBox6);
      this.PropertyDescMeterListCtrl.Dock = DockStyle.Fill;
      this.PropertyDescMeterListCtrl.ControlAdd = this.Btn_DescMeterList_Add;
      this.PropertyDescMeterListCtrl.ControlEdit = this.Btn_DescMeterList_Edit;
      this.PropertyDescMeterListCtrl.ControlDelete = this.Btn_DescMeterList_Delete;
      this.groupBox6.Controls.Add(this.PropertyDescMeterListCtrl);
      this.PropertyDescMeterListCtrl.BringToFront();
      Box(this.groupBox3, "Etats des lieux", 10, 270, 870, 250, this.inventory);
      this.InventoryListCtrl.Dock = DockStyle.Fill;
      this.groupBox3.Controls.Add(this.InventoryListCtrl);

      // --- Rents page ---
      DockBox(this.groupBox7, "Loyers à appeler", DockStyle.Top, 220, this.rent);
      this.RentToCallListCtrl.Dock = DockStyle.Fill;
      this.groupBox7.Controls.Add(this.RentToCallListCtrl);
      this.modSplitter2.Dock = DockStyle.Top;
      this.rent.Controls.Add(this.modSplitter2);
      DockBox(this.GroupBox_RentList, "Appels de loyers", DockStyle.Fill, 0, this.rent);
      this.RentCallListCtrl.Dock = DockStyle.Fill;
      this.GroupBox_RentList.Controls.Add(this.RentCallListCtrl);
      this.GroupBox_RentList.BringToFront();

      // --- Expenses page ---
      DockBox(this.groupBox11, "Charges", DockStyle.Top, 220, this.expenses);
      this.ExpenseListCtrl.Dock = DockStyle.Fill;
      this.groupBox11.Controls.Add(this.ExpenseListCtrl);
      this.modSplitter1.Dock = DockStyle.Top;
      this.expenses.Controls.Add(this.modSplitter1);
      DockBox(this.groupBox10, "Régularisations de charges", DockStyle.Fill, 0, this.expenses);
      this.ExpensesAdjustementListCtrl.Dock = DockStyle.Fill;
      this.groupBox10.Controls.Add(this.ExpensesAdjustementListCtrl);
      this.groupBox10.BringToFront();

      // --- Account page: the caption keeps {0}, replaced by today's date on load ---
      DockBox(this.GroupBox_Account, "Compte du bien au {0}", DockStyle.Fill, 0, this.account);
      this.Tabs_Account.Dock = DockStyle.Bottom;
      this.Tabs_Account.Height = 30;
      this.Tabs_Account.Tabs.Add(new SmartTabsControls.TabProperties { Name = "All", TabText = "Toutes les opérations" });
      this.Tabs_Account.Tabs.Add(new SmartTabsControls.TabProperties { Name = "Rent", TabText = "Loyers" });
      this.Tabs_Account.Tabs.Add(new SmartTabsControls.TabProperties { Name = "Expense", TabText = "Charges" });
      this.Tabs_Account.TabChanged += new SmartTabsControls.TabsCtrl.TabEventHandler(this.Tabs_Account_TabChanged);
      this.AccountListCtrl.Dock = DockStyle.Fill;
      this.GroupBox_Account.Controls.Add(this.AccountListCtrl);
      this.GroupBox_Account.Controls.Add(this.Tabs_Account);
      this.AccountListCtrl.BringToFront();

      // --- Documents and custom fields ---
      this.GedTabsCtrl.Dock = DockStyle.Fill;
      this.documents.Controls.Add(this.GedTabsCtrl);
      this.CustomFieldsPanel.Dock = DockStyle.Fill;
      this.customfields.Controls.Add(this.CustomFieldsPanel);

      // --- Form ---
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = Color.WhiteSmoke;
      this.ClientSize = new Size(900, 640);
      this.Controls.Add(this.TabsPanelsCtrl);
      this.Controls.Add(this.Pan_BottomDlg);
      this.TabsPanelsCtrl.BringToFront();
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterProperty";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Bien immobilier";
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new FormClosingEventHandler(this.Enter_FormClosing);
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_BathroomCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_WaterClosetCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_YearOfConstruction)).EndInit();
      this.Menu_Report.ResumeLayout(false);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.TabsPanelsCtrl.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    //--------------------------------------------------------------------------------------------
    // Layout helpers of InitializeComponent
    //--------------------------------------------------------------------------------------------
    private void Page(SmartTabsControls.PageTab _Page, string _Name, string _Text)
    {
      _Page.Name = _Name;
      _Page.TabText = _Text;
      _Page.BackColor = Color.WhiteSmoke;
      this.TabsPanelsCtrl.Controls.Add(_Page);
      this.TabsPanelsCtrl.PagesTabs.Add(_Page);
    }

    private static void Box(GroupBox _Box, string _Text, int _X, int _Y, int _Width, int _Height, Control _Parent)
    {
      _Box.Text = _Text;
      _Box.Location = new Point(_X, _Y);
      _Box.Size = new Size(_Width, _Height);
      _Box.Padding = new Padding(10, 8, 10, 10);
      _Parent.Controls.Add(_Box);
    }

    private static void DockBox(GroupBox _Box, string _Text, DockStyle _Dock, int _Height, Control _Parent)
    {
      _Box.Text = _Text;
      _Box.Dock = _Dock;
      if (_Height > 0) _Box.Height = _Height;
      _Box.Padding = new Padding(10, 8, 10, 10);
      _Parent.Controls.Add(_Box);
    }

    /// <summary>A caption above its input field.</summary>
    private static void Field(Label _Label, string _Text, Control _Field, int _X, int _Y, int _Width, Control _Parent)
    {
      _Label.Text = _Text;
      _Label.Location = new Point(_X, _Y);
      _Label.Size = new Size(_Width, 14);
      _Field.Location = new Point(_X, _Y + 15);
      _Field.Width = _Width;
      _Parent.Controls.Add(_Label);
      _Parent.Controls.Add(_Field);
    }

    private void Memo(GroupBox _Box, string _Text, TextBox _Memo, int _X, int _Y)
    {
      Box(_Box, _Text, _X, _Y, 430, 120, this.detail);
      _Memo.Multiline = true;
      _Memo.ScrollBars = ScrollBars.Vertical;
      _Memo.Location = new Point(10, 20);
      _Memo.Size = new Size(410, 90);
      _Box.Controls.Add(_Memo);
    }

    /// <summary>Add / edit / delete buttons of a list, on a bar above it.</summary>
    private void ListButtons(Control _Bar, MiscCtrl.ImageBtn _Add, MiscCtrl.ImageBtn _Edit, MiscCtrl.ImageBtn _Delete, GroupBox _Box)
    {
      _Bar.Dock = DockStyle.Top;
      _Bar.Height = 24;
      MiscCtrl.ImageBtn[] Buttons = { _Delete, _Edit, _Add };
      string[] Texts = { "Supprimer", "Modifier", "Ajouter" };
      for (int i = 0; i < Buttons.Length; i++)
      {
        Buttons[i].Dock = DockStyle.Left;
        Buttons[i].Size = new Size(70, 20);
        Buttons[i].Text = Texts[i];
        this.ToolTip_Std.SetToolTip(Buttons[i], Texts[i]);
        _Bar.Controls.Add(Buttons[i]);
      }
      _Box.Controls.Add(_Bar);
    }

    #endregion
  }
}
