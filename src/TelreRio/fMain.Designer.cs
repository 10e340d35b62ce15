using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class fMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Creates every control and suspends layout; InitializeComponentPart2 to Part4 continue
        /// the setup.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.StatusStrip_Bottom = new System.Windows.Forms.StatusStrip();
            this.Lab_StatusBar_Copyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.Timer_Start = new System.Windows.Forms.Timer(this.components);
            this.Timer_Shareware = new System.Windows.Forms.Timer(this.components);
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_File = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_AutoOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_AutoOpen = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Printer = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Scanner = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Owner = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Tenant = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Property = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Guarantee = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Parameters_DocumentModelRtf = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Backup_Repare = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Data_SepLocation = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Data_Location = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Backup_Log = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Data_EraseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Agenda = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Calendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_NumberToWords = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Calc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_OnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_Mail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Registration_Key = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Doc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_WebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Update_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.Menu_Lease = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Lease_List = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Lease_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Lease_ContractModel = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent_Call = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent_CallList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Rent_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent_Scan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent_PaymentBook = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent_Repayment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Rent_Index = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent_Revaluation = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rent_Revaluation_List = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Rent_Deposit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Deposit_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Deposit_PaymentBook = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Expense = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Expense_Enter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Expense_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Expense_PaymentBook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Expense_Adjustement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Expense_Adjustement_List = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Expense_Adjustement_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Expense_Scan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Expense_Adjustement_PaymentBook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Expense_Type = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Inventory = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Inventory_List = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Inventory_Model = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Inventory_MeterType = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Manage = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Manage_DashBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Table = new MiscCtrl.WebFlatBtn();
            this.MenuStrip_Charts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Charts_PurchasesEvolution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_SalesEvolution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_ResultEvolution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_PurchasesDistribution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts_SalesDistribution = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Payment_List = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Reports_Custom = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Reports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_RentCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_Account = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_Account_All = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_Account_Rent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Tenant_Account_Expense = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Description = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_RentCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Account = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Account_All = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Account_Rent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Property_Account_Expense = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_RentCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_Account = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_Account_All = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_Account_Rent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_Account_Expense = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Lease_PaymentCertificate = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Rent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Rent_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Rent_NoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Rent_RentReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Rent_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Expenses_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Expenses_Adjustement_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Expenses_Type = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Expenses_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Guarantee = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Deposit_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Guarantee_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Index = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Index_IRL = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Index_ILC = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer_CheckVersion = new System.Windows.Forms.Timer(this.components);
            this.Timer_Opacity = new System.Windows.Forms.Timer(this.components);
            this.Timer_Sim = new System.Windows.Forms.Timer(this.components);
            this.Timer_Test = new System.Windows.Forms.Timer(this.components);
            this.Btn_Erase_Demo_Data = new MiscCtrl.WebFlatBtn();
            this.Pan_Lists = new MiscCtrl.PadShadowCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.MainScreenTabsListsCtrl = new TelreRio.Components.MainScreenTabsListsCtrl();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Pan_YearChart = new MiscCtrl.PadShadowCtrl();
            this.MainScreenYearChartCtrl = new TelreRio.Components.MainScreenYearChartCtrl();
            this.Btn_Express_NewLease = new MiscCtrl.WebFlatBtn();
            this.Btn_Express_Expenses = new MiscCtrl.WebFlatBtn();
            this.Btn_Express_Scan = new MiscCtrl.WebFlatBtn();
            this.Btn_Express_Payment = new MiscCtrl.WebFlatBtn();
            this.Btn_Express_CallRent = new MiscCtrl.WebFlatBtn();
            this.MemoCtrl = new TelreRio.Components.MemoCtrl();
            this.Shadow_Bottom = new MiscCtrl.ShadowCtrl();
            this.UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
            this.Pan_ButtonBar = new MiscCtrl.ModPanel();
            this.Btn_Charts = new MiscCtrl.WebFlatBtn();
            this.Btn_Agenda = new MiscCtrl.WebFlatBtn();
            this.Btn_Reports = new MiscCtrl.WebFlatBtn();
            this.Btn_Inventory = new MiscCtrl.WebFlatBtn();
            this.Btn_RentIndex = new MiscCtrl.WebFlatBtn();
            this.Btn_Payment = new MiscCtrl.WebFlatBtn();
            this.Btn_Rent = new MiscCtrl.WebFlatBtn();
            this.Btn_Lease = new MiscCtrl.WebFlatBtn();
            this.Btn_Property = new MiscCtrl.WebFlatBtn();
            this.Btn_Help = new MiscCtrl.WebFlatBtn();
            this.Btn_Tenant = new MiscCtrl.WebFlatBtn();
            this.Btn_Owner = new MiscCtrl.WebFlatBtn();
            this.Pan_Left = new System.Windows.Forms.Panel();
            this.Pan_Left_Data = new MiscCtrl.PadShadowCtrl();
            this.StatusStrip_Bottom.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.MenuStrip_Charts.SuspendLayout();
            this.MenuStrip_Reports.SuspendLayout();
            this.Pan_Lists.SuspendLayout();
            this.Pan_YearChart.SuspendLayout();
            this.Pan_ButtonBar.SuspendLayout();
            this.Pan_Left.SuspendLayout();
            this.Pan_Left_Data.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip_Bottom
            // 
            this.StatusStrip_Bottom.Items.AddRange(new ToolStripItem[] {
            this.Lab_StatusBar_Copyright});
            this.StatusStrip_Bottom.Location = new System.Drawing.Point(0, 707);
            this.StatusStrip_Bottom.Name = "StatusStrip_Bottom";
            this.StatusStrip_Bottom.Size = new System.Drawing.Size(1008, 22);
            this.StatusStrip_Bottom.TabIndex = 5;
            this.StatusStrip_Bottom.Text = "statusStrip1";
            // 
            // Lab_StatusBar_Copyright
            // 
            this.Lab_StatusBar_Copyright.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_StatusBar_Copyright.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_StatusBar_Copyright.ImageTransparentColor = System.Drawing.Color.White;
            this.Lab_StatusBar_Copyright.Name = "Lab_StatusBar_Copyright";
            this.Lab_StatusBar_Copyright.Size = new System.Drawing.Size(208, 17);
            this.Lab_StatusBar_Copyright.Text = "VelviRel Software Development, 2008.";
            // 
            // Timer_Start
            // 
            this.Timer_Start.Interval = 1;
            this.Timer_Start.Tick += new EventHandler(this.Timer_Start_Tick);
            // 
            // Timer_Shareware
            // 
            this.Timer_Shareware.Interval = 2000;
            this.Timer_Shareware.Tick += new EventHandler(this.Timer_Shareware_Tick);
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_File_Open,
            this.Menu_File_Close,
            this.Menu_File_Create,
            this.Menu_File_Edit,
            this.Menu_File_Delete,
            this.Menu_Sep_File,
            this.Menu_File_AutoOpen,
            this.Menu_Sep_AutoOpen,
            this.Menu_File_Properties,
            this.toolStripMenuItem2,
            this.Menu_File_Printer,
            this.Menu_File_Scanner,
            this.toolStripMenuItem4,
            this.Menu_File_Exit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(54, 20);
            this.Menu_File.Text = "&Fichier";
            this.Menu_File.DropDownOpening += new EventHandler(this.Menu_File_DropDownOpening);
            // 
            // Menu_File_Open
            // 
            this.Menu_File_Open.Image = ((Image)(resources.GetObject("Menu_File_Open.Image")));
            this.Menu_File_Open.Name = "Menu_File_Open";
            this.Menu_File_Open.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Open.Text = "Ouvrir un dossier";
            this.Menu_File_Open.Click += new EventHandler(this.Menu_File_Open_Click);
            // 
            // Menu_File_Close
            // 
            this.Menu_File_Close.Image = ((Image)(resources.GetObject("Menu_File_Close.Image")));
            this.Menu_File_Close.Name = "Menu_File_Close";
            this.Menu_File_Close.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Close.Text = "Fermer le dossier";
            this.Menu_File_Close.Click += new EventHandler(this.Menu_File_Close_Click);
            // 
            // Menu_File_Create
            // 
            this.Menu_File_Create.Image = ((Image)(resources.GetObject("Menu_File_Create.Image")));
            this.Menu_File_Create.Name = "Menu_File_Create";
            this.Menu_File_Create.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Create.Text = "Créer un dossier";
            this.Menu_File_Create.Click += new EventHandler(this.Menu_File_Create_Click);
            // 
            // Menu_File_Edit
            // 
            this.Menu_File_Edit.Image = ((Image)(resources.GetObject("Menu_File_Edit.Image")));
            this.Menu_File_Edit.Name = "Menu_File_Edit";
            this.Menu_File_Edit.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Edit.Text = "Modifier le dossier";
            this.Menu_File_Edit.Click += new EventHandler(this.Menu_File_Edit_Click);
            // 
            // Menu_File_Delete
            // 
            this.Menu_File_Delete.Image = ((Image)(resources.GetObject("Menu_File_Delete.Image")));
            this.Menu_File_Delete.Name = "Menu_File_Delete";
            this.Menu_File_Delete.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Delete.Text = "Supprimer le dossier";
            this.Menu_File_Delete.Click += new EventHandler(this.Menu_File_Delete_Click);
            // 
            // Menu_Sep_File
            // 
            this.Menu_Sep_File.Name = "Menu_Sep_File";
            this.Menu_Sep_File.Size = new System.Drawing.Size(232, 6);
            // 
            // Menu_File_AutoOpen
            // 
            this.Menu_File_AutoOpen.Image = ((Image)(resources.GetObject("Menu_File_AutoOpen.Image")));
            this.Menu_File_AutoOpen.Name = "Menu_File_AutoOpen";
            this.Menu_File_AutoOpen.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_AutoOpen.Text = "Ouverture automatique";
            // 
            // Menu_Sep_AutoOpen
            // 
            this.Menu_Sep_AutoOpen.Name = "Menu_Sep_AutoOpen";
            this.Menu_Sep_AutoOpen.Size = new System.Drawing.Size(232, 6);
            // 
            // Menu_File_Properties
            // 
            this.Menu_File_Properties.Image = ((Image)(resources.GetObject("Menu_File_Properties.Image")));
            this.Menu_File_Properties.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Properties.Name = "Menu_File_Properties";
            this.Menu_File_Properties.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Properties.Text = "&Propriétés";
            this.Menu_File_Properties.Click += new EventHandler(this.Menu_File_Properties_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(232, 6);
            // 
            // Menu_File_Printer
            // 
            this.Menu_File_Printer.Image = ((Image)(resources.GetObject("Menu_File_Printer.Image")));
            this.Menu_File_Printer.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.Menu_File_Printer.Name = "Menu_File_Printer";
            this.Menu_File_Printer.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Printer.Text = "Configuration de l\'&imprimante";
            this.Menu_File_Printer.Visible = false;
            this.Menu_File_Printer.Click += new EventHandler(this.Menu_File_Printer_Click);
            // 
            // Menu_File_Scanner
            // 
            this.Menu_File_Scanner.Image = ((Image)(resources.GetObject("Menu_File_Scanner.Image")));
            this.Menu_File_Scanner.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Scanner.Name = "Menu_File_Scanner";
            this.Menu_File_Scanner.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Scanner.Text = "Configuration du &scanner";
            this.Menu_File_Scanner.Click += new EventHandler(this.Menu_File_Scanner_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(232, 6);
            // 
            // Menu_File_Exit
            // 
            this.Menu_File_Exit.Image = ((Image)(resources.GetObject("Menu_File_Exit.Image")));
            this.Menu_File_Exit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Size = new System.Drawing.Size(235, 22);
            this.Menu_File_Exit.Text = "&Quitter";
            this.Menu_File_Exit.Click += new EventHandler(this.Menu_File_Exit_Click);
            // 
            // Menu_Parameters
            // 
            this.Menu_Parameters.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Parameters_Owner,
            this.Menu_Parameters_Tenant,
            this.Menu_Parameters_Property,
            this.Menu_Parameters_Guarantee,
            this.toolStripSeparator8,
            this.Menu_Parameters_DocumentModelRtf});
            this.Menu_Parameters.Name = "Menu_Parameters";
            this.Menu_Parameters.Size = new System.Drawing.Size(78, 20);
            this.Menu_Parameters.Text = "&Paramètres";
            // 
            // Menu_Parameters_Owner
            // 
            this.Menu_Parameters_Owner.Image = ((Image)(resources.GetObject("Menu_Parameters_Owner.Image")));
            this.Menu_Parameters_Owner.Name = "Menu_Parameters_Owner";
            this.Menu_Parameters_Owner.Size = new System.Drawing.Size(198, 22);
            this.Menu_Parameters_Owner.Text = "&Bailleurs";
            this.Menu_Parameters_Owner.Click += new EventHandler(this.Menu_Parameters_Owner_Click);
            // 
            // Menu_Parameters_Tenant
            // 
            this.Menu_Parameters_Tenant.Image = ((Image)(resources.GetObject("Menu_Parameters_Tenant.Image")));
            this.Menu_Parameters_Tenant.Name = "Menu_Parameters_Tenant";
            this.Menu_Parameters_Tenant.Size = new System.Drawing.Size(198, 22);
            this.Menu_Parameters_Tenant.Text = "&Locataires";
            this.Menu_Parameters_Tenant.Click += new EventHandler(this.Menu_Parameters_Tenant_Click);
            // 
            // Menu_Parameters_Property
            // 
            this.Menu_Parameters_Property.Image = ((Image)(resources.GetObject("Menu_Parameters_Property.Image")));
            this.Menu_Parameters_Property.Name = "Menu_Parameters_Property";
            this.Menu_Parameters_Property.Size = new System.Drawing.Size(198, 22);
            this.Menu_Parameters_Property.Text = "&Biens";
            this.Menu_Parameters_Property.Click += new EventHandler(this.Menu_Parameters_Property_Click);
            // 
            // Menu_Parameters_Guarantee
            // 
            this.Menu_Parameters_Guarantee.Image = ((Image)(resources.GetObject("Menu_Parameters_Guarantee.Image")));
            this.Menu_Parameters_Guarantee.Name = "Menu_Parameters_Guarantee";
            this.Menu_Parameters_Guarantee.Size = new System.Drawing.Size(198, 22);
            this.Menu_Parameters_Guarantee.Text = "Garants";
            this.Menu_Parameters_Guarantee.Click += new EventHandler(this.Menu_Parameters_Guarantee_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(195, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // Menu_Parameters_DocumentModelRtf
            // 
            this.Menu_Parameters_DocumentModelRtf.Name = "Menu_Parameters_DocumentModelRtf";
            this.Menu_Parameters_DocumentModelRtf.Size = new System.Drawing.Size(198, 22);
            this.Menu_Parameters_DocumentModelRtf.Text = "Modèles de documents";
            this.Menu_Parameters_DocumentModelRtf.Visible = false;
            this.Menu_Parameters_DocumentModelRtf.Click += new EventHandler(this.Menu_Parameters_DocumentModelRtf_Click);
            // 
            // Menu_Charts
            // 
            this.Menu_Charts.Name = "Menu_Charts";
            this.Menu_Charts.Size = new System.Drawing.Size(79, 20);
            this.Menu_Charts.Text = "&Statistiques";
            this.Menu_Charts.Visible = false;
            // 
            // Menu_Reports
            // 
            this.Menu_Reports.Name = "Menu_Reports";
            this.Menu_Reports.Size = new System.Drawing.Size(82, 20);
            this.Menu_Reports.Text = "&Impressions";
            // 
            // Menu_Tools
            // 
            this.Menu_Tools.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Tools_Backup,
            this.toolStripMenuItem9,
            this.Menu_Tools_Import,
            this.Menu_Tools_Export,
            this.toolStripSeparator6,
            this.Menu_Tools_Agenda,
            this.Menu_Tools_Calendar,
            this.toolStripSeparator7,
            this.Menu_Tools_NumberToWords,
            this.Menu_Tools_Calc});
            this.Menu_Tools.Name = "Menu_Tools";
            this.Menu_Tools.Size = new System.Drawing.Size(50, 20);
            this.Menu_Tools.Text = "&Outils";
            // 
            // Menu_Tools_Backup
            // 
            this.Menu_Tools_Backup.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Tools_Backup_Save,
            this.Menu_Tools_Backup_Restore,
            this.toolStripMenuItem3,
            this.Menu_Tools_Backup_Repare,
            this.Menu_Tools_Data_SepLocation,
            this.Menu_Tools_Data_Location,
            this.toolStripSeparator1,
            this.Menu_Tools_Backup_Log,
            this.toolStripMenuItem6,
            this.Menu_Tools_Data_EraseAll});
            this.Menu_Tools_Backup.Image = ((Image)(resources.GetObject("Menu_Tools_Backup.Image")));
            this.Menu_Tools_Backup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup.Name = "Menu_Tools_Backup";
            this.Menu_Tools_Backup.Size = new System.Drawing.Size(263, 22);
            this.Menu_Tools_Backup.Text = "&Base de données";
            // 
            // Menu_Tools_Backup_Save
            // 
            this.Menu_Tools_Backup_Save.Image = ((Image)(resources.GetObject("Menu_Tools_Backup_Save.Image")));
            this.Menu_Tools_Backup_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Save.Name = "Menu_Tools_Backup_Save";
            this.Menu_Tools_Backup_Save.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Save.Text = "&Sauvegarde";
            this.Menu_Tools_Backup_Save.Click += new EventHandler(this.Menu_Tools_Backup_Save_Click);
            // 
            // Menu_Tools_Backup_Restore
            // 
            this.Menu_Tools_Backup_Restore.Image = ((Image)(resources.GetObject("Menu_Tools_Backup_Restore.Image")));
            this.Menu_Tools_Backup_Restore.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Restore.Name = "Menu_Tools_Backup_Restore";
            this.Menu_Tools_Backup_Restore.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Restore.Text = "&Restauration";
            this.Menu_Tools_Backup_Restore.Click += new EventHandler(this.Menu_Tools_Backup_Restore_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Backup_Repare
            // 
            this.Menu_Tools_Backup_Repare.Image = ((Image)(resources.GetObject("Menu_Tools_Backup_Repare.Image")));
            this.Menu_Tools_Backup_Repare.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Repare.Name = "Menu_Tools_Backup_Repare";
            this.Menu_Tools_Backup_Repare.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Repare.Text = "&Compacter/Réparer";
            this.Menu_Tools_Backup_Repare.Click += new EventHandler(this.Menu_Tools_Backup_Repare_Click);
            // 
            // Menu_Tools_Data_SepLocation
            // 
            this.Menu_Tools_Data_SepLocation.Name = "Menu_Tools_Data_SepLocation";
            this.Menu_Tools_Data_SepLocation.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Data_Location
            // 
            this.Menu_Tools_Data_Location.Image = ((Image)(resources.GetObject("Menu_Tools_Data_Location.Image")));
            this.Menu_Tools_Data_Location.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Data_Location.Name = "Menu_Tools_Data_Location";
            this.Menu_Tools_Data_Location.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Data_Location.Text = "&Localisation de données";
            this.Menu_Tools_Data_Location.Click += new EventHandler(this.Menu_Tools_Data_Location_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Backup_Log
            // 
            this.Menu_Tools_Backup_Log.Image = ((Image)(resources.GetObject("Menu_Tools_Backup_Log.Image")));
            this.Menu_Tools_Backup_Log.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Tools_Backup_Log.Name = "Menu_Tools_Backup_Log";
            this.Menu_Tools_Backup_Log.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Backup_Log.Text = "&Journal";
            this.Menu_Tools_Backup_Log.Click += new EventHandler(this.Menu_Tools_Backup_Log_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(227, 6);
            // 
            // Menu_Tools_Data_EraseAll
            // 
            this.Menu_Tools_Data_EraseAll.Image = ((Image)(resources.GetObject("Menu_Tools_Data_EraseAll.Image")));
            this.Menu_Tools_Data_EraseAll.Name = "Menu_Tools_Data_EraseAll";
            this.Menu_Tools_Data_EraseAll.Size = new System.Drawing.Size(230, 22);
            this.Menu_Tools_Data_EraseAll.Text = "Supprimer toutes les données";
            this.Menu_Tools_Data_EraseAll.Click += new EventHandler(this.Menu_Tools_Data_EraseAll_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(260, 6);
            this.toolStripMenuItem9.Visible = false;
            // 
            // Menu_Tools_Import
            // 
            this.Menu_Tools_Import.Image = ((Image)(resources.GetObject("Menu_Tools_Import.Image")));
            this.Menu_Tools_Import.Name = "Menu_Tools_Import";
            this.Menu_Tools_Import.Size = new System.Drawing.Size(263, 22);
            this.Menu_Tools_Import.Text = "&Importation d\'articles (format texte)";
            this.Menu_Tools_Import.Visible = false;
            // 
            // Menu_Tools_Export
            // 
            this.Menu_Tools_Export.Image = ((Image)(resources.GetObject("Menu_Tools_Export.Image")));
            this.Menu_Tools_Export.Name = "Menu_Tools_Export";
            this.Menu_Tools_Export.Size = new System.Drawing.Size(263, 22);
            this.Menu_Tools_Export.Text = "&Exportation d\'articles (format texte)";
            this.Menu_Tools_Export.Visible = false;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(260, 6);
            // 
            // Menu_Tools_Agenda
            // 
            this.Menu_Tools_Agenda.Image = ((Image)(resources.GetObject("Menu_Tools_Agenda.Image")));
            this.Menu_Tools_Agenda.Name = "Menu_Tools_Agenda";
            this.Menu_Tools_Agenda.Size = new System.Drawing.Size(263, 22);
            this.Menu_Tools_Agenda.Text = "&Agenda";
            this.Menu_Tools_Agenda.Click += new EventHandler(this.Menu_Tools_Agenda_Click);
            // 
            // Menu_Tools_Calendar
            // 
            this.Menu_Tools_Calendar.Image = ((Image)(resources.GetObject("Menu_Tools_Calendar.Image")));
            this.Menu_Tools_Calendar.Name = "Menu_Tools_Calendar";
            this.Menu_Tools_Calendar.Size = new System.Drawing.Size(263, 22);
            this.Menu_Tools_Calendar.Text = "&Calendrier";
            this.Menu_Tools_Calendar.Click += new EventHandler(this.Menu_Tools_Calendar_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(260, 6);
            // 
            // Menu_Tools_NumberToWords
            // 
            this.Menu_Tools_NumberToWords.Image = ((Image)(resources.GetObject("Menu_Tools_NumberToWords.Image")));
            this.Menu_Tools_NumberToWords.Name = "Menu_Tools_NumberToWords";
            this.Menu_Tools_NumberToWords.Size = new System.Drawing.Size(263, 22);
            this.Menu_Tools_NumberToWords.Text = "C&onversion de chiffres en lettres";
            this.Menu_Tools_NumberToWords.Click += new EventHandler(this.Menu_Tools_NumberToWords_Click);
            // 
            // Menu_Tools_Calc
            // 
            this.Menu_Tools_Calc.Image = ((Image)(resources.GetObject("Menu_Tools_Calc.Image")));
            this.Menu_Tools_Calc.Name = "Menu_Tools_Calc";
            this.Menu_Tools_Calc.Size = new System.Drawing.Size(263, 22);
            this.Menu_Tools_Calc.Text = "C&alculatrice";
            this.Menu_Tools_Calc.Click += new EventHandler(this.Menu_Tools_Calc_Click);
            // 
            // Menu_Registration
            // 
            this.Menu_Registration.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Registration_OnLine,
            this.Menu_Registration_Mail,
            this.toolStripMenuItem1,
            this.Menu_Registration_Key});
            this.Menu_Registration.Name = "Menu_Registration";
            this.Menu_Registration.Size = new System.Drawing.Size(151, 20);
            this.Menu_Registration.Text = "&Enregistrement Premium";
            this.Menu_Registration.Visible = false;
            // 
            // Menu_Registration_OnLine
            // 
            this.Menu_Registration_OnLine.Image = ((Image)(resources.GetObject("Menu_Registration_OnLine.Image")));
            this.Menu_Registration_OnLine.Name = "Menu_Registration_OnLine";
            this.Menu_Registration_OnLine.Size = new System.Drawing.Size(248, 22);
            this.Menu_Registration_OnLine.Text = "Passer à la version Premium";
            this.Menu_Registration_OnLine.Click += new EventHandler(this.Menu_Registration_OnLine_Click);
            // 
            // Menu_Registration_Mail
            // 
            this.Menu_Registration_Mail.Image = ((Image)(resources.GetObject("Menu_Registration_Mail.Image")));
            this.Menu_Registration_Mail.Name = "Menu_Registration_Mail";
            this.Menu_Registration_Mail.Size = new System.Drawing.Size(248, 22);
            this.Menu_Registration_Mail.Text = "Par courrier (Chèque ou Mandat)";
            this.Menu_Registration_Mail.Visible = false;
            this.Menu_Registration_Mail.Click += new EventHandler(this.Menu_Registration_Mail_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(245, 6);
            // 
            // Menu_Registration_Key
            // 
            this.Menu_Registration_Key.Image = ((Image)(resources.GetObject("Menu_Registration_Key.Image")));
            this.Menu_Registration_Key.Name = "Menu_Registration_Key";
            this.Menu_Registration_Key.Size = new System.Drawing.Size(248, 22);
            this.Menu_Registration_Key.Text = "Saisie de la clé de déblocage";
            this.Menu_Registration_Key.Click += new EventHandler(this.Menu_Registration_Key_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Help.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Help_Doc,
            this.Menu_Help_WebSite,
            this.toolStripSeparator4,
            this.Menu_Help_Update,
            this.Menu_Help_Update_Separator,
            this.Menu_Help_About});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(24, 20);
            this.Menu_Help.Text = "?";
            // 
            // Menu_Help_Doc
            // 
            this.Menu_Help_Doc.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_Help_Doc.Image = ((Image)(resources.GetObject("Menu_Help_Doc.Image")));
            this.Menu_Help_Doc.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Doc.Name = "Menu_Help_Doc";
            this.Menu_Help_Doc.Size = new System.Drawing.Size(272, 22);
            this.Menu_Help_Doc.Text = "&Documentation";
            this.Menu_Help_Doc.Click += new EventHandler(this.Menu_Help_Doc_Click);
            // 
            // Menu_Help_WebSite
            // 
            this.Menu_Help_WebSite.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_Help_WebSite.Image = ((Image)(resources.GetObject("Menu_Help_WebSite.Image")));
            this.Menu_Help_WebSite.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_WebSite.Name = "Menu_Help_WebSite";
            this.Menu_Help_WebSite.Size = new System.Drawing.Size(272, 22);
            this.Menu_Help_WebSite.Text = "&Site web";
            this.Menu_Help_WebSite.Click += new EventHandler(this.Menu_Help_WebSite_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(269, 6);
            // 
            // Menu_Help_Update
            // 
            this.Menu_Help_Update.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_Help_Update.Image = ((Image)(resources.GetObject("Menu_Help_Update.Image")));
            this.Menu_Help_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_Update.Name = "Menu_Help_Update";
            this.Menu_Help_Update.Size = new System.Drawing.Size(272, 22);
            this.Menu_Help_Update.Text = "&Vérifier la disponibilité de mises à jour";
            this.Menu_Help_Update.Click += new EventHandler(this.Menu_Help_Update_Click);
            // 
            // Menu_Help_Update_Separator
            // 
            this.Menu_Help_Update_Separator.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_Help_Update_Separator.Name = "Menu_Help_Update_Separator";
            this.Menu_Help_Update_Separator.Size = new System.Drawing.Size(269, 6);
            // 
            // Menu_Help_About
            // 
            this.Menu_Help_About.BackColor = System.Drawing.SystemColors.Control;
            this.Menu_Help_About.Image = ((Image)(resources.GetObject("Menu_Help_About.Image")));
            this.Menu_Help_About.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Help_About.Name = "Menu_Help_About";
            this.Menu_Help_About.Size = new System.Drawing.Size(272, 22);
            this.Menu_Help_About.Text = "&A propos";
            this.Menu_Help_About.Click += new EventHandler(this.Menu_Help_About_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainMenu.Items.AddRange(new ToolStripItem[] {
            this.Menu_File,
            this.Menu_Parameters,
            this.Menu_Lease,
            this.Menu_Rent,
            this.Menu_Expense,
            this.Menu_Inventory,
            this.Menu_Manage,
            this.Menu_Charts,
            this.Menu_Reports,
            this.Menu_Tools,
            this.Menu_Registration,
            this.Menu_Help});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1008, 24);
            this.MainMenu.TabIndex = 4;
            this.MainMenu.Text = "menuStrip1";
            // 
            // Menu_Lease
            // 
            this.Menu_Lease.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Menu_Lease.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Lease_List,
            this.toolStripMenuItem11,
            this.Menu_Lease_Close,
            this.toolStripMenuItem7,
            this.Menu_Lease_ContractModel});
            this.Menu_Lease.Name = "Menu_Lease";
            this.Menu_Lease.Size = new System.Drawing.Size(45, 20);
            this.Menu_Lease.Text = "Baux";
            // 
            // Menu_Lease_List
            // 
            this.Menu_Lease_List.Image = ((Image)(resources.GetObject("Menu_Lease_List.Image")));
            this.Menu_Lease_List.Name = "Menu_Lease_List";
            this.Menu_Lease_List.Size = new System.Drawing.Size(176, 22);
            this.Menu_Lease_List.Text = "Liste des baux";
            this.Menu_Lease_List.Click += new EventHandler(this.Menu_Lease_List_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(173, 6);
            // 
            // Menu_Lease_Close
            // 
            this.Menu_Lease_Close.Image = ((Image)(resources.GetObject("Menu_Lease_Close.Image")));
            this.Menu_Lease_Close.Name = "Menu_Lease_Close";
            this.Menu_Lease_Close.Size = new System.Drawing.Size(176, 22);
            this.Menu_Lease_Close.Text = "Baux clôturés";
            this.Menu_Lease_Close.Click += new EventHandler(this.Menu_Lease_Close_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(173, 6);
            // 
            // Menu_Lease_ContractModel
            // 
            this.Menu_Lease_ContractModel.Image = ((Image)(resources.GetObject("Menu_Lease_ContractModel.Image")));
            this.Menu_Lease_ContractModel.Name = "Menu_Lease_ContractModel";
            this.Menu_Lease_ContractModel.Size = new System.Drawing.Size(176, 22);
            this.Menu_Lease_ContractModel.Text = "Modèles de contrat";
            this.Menu_Lease_ContractModel.Click += new EventHandler(this.Menu_Lease_ContractModel_Click);
            // 
            // Menu_Rent
            // 
            this.Menu_Rent.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Rent_Call,
            this.Menu_Rent_CallList,
            this.toolStripSeparator2,
            this.Menu_Rent_Payment,
            this.Menu_Rent_Scan,
            this.Menu_Rent_PaymentBook,
            this.Menu_Rent_Repayment,
            this.toolStripMenuItem12,
            this.Menu_Rent_Index,
            this.Menu_Rent_Revaluation,
            this.Menu_Rent_Revaluation_List,
            this.toolStripMenuItem15,
            this.Menu_Rent_Deposit,
            this.Menu_Deposit_Payment,
            this.Menu_Deposit_PaymentBook});
            this.Menu_Rent.Name = "Menu_Rent";
            this.Menu_Rent.Size = new System.Drawing.Size(53, 20);
            this.Menu_Rent.Text = "Loyers";
            // 
            // Menu_Rent_Call
            // 
            this.Menu_Rent_Call.Image = ((Image)(resources.GetObject("Menu_Rent_Call.Image")));
            this.Menu_Rent_Call.Name = "Menu_Rent_Call";
            this.Menu_Rent_Call.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Call.Text = "Appeler les loyers";
            this.Menu_Rent_Call.Click += new EventHandler(this.Menu_Rent_Call_Click);
            // 
            // Menu_Rent_CallList
            // 
            this.Menu_Rent_CallList.Image = ((Image)(resources.GetObject("Menu_Rent_CallList.Image")));
            this.Menu_Rent_CallList.Name = "Menu_Rent_CallList";
            this.Menu_Rent_CallList.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_CallList.Text = "Liste des loyers appelés";
            this.Menu_Rent_CallList.Click += new EventHandler(this.Menu_Rent_CallList_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(335, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // Menu_Rent_Payment
            // 
            this.Menu_Rent_Payment.Image = ((Image)(resources.GetObject("Menu_Rent_Payment.Image")));
            this.Menu_Rent_Payment.Name = "Menu_Rent_Payment";
            this.Menu_Rent_Payment.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Payment.Text = "Encaisser un loyer";
            this.Menu_Rent_Payment.Click += new EventHandler(this.Menu_Rent_Payment_Click);
            // 
            // Menu_Rent_Scan
            // 
            this.Menu_Rent_Scan.Image = ((Image)(resources.GetObject("Menu_Rent_Scan.Image")));
            this.Menu_Rent_Scan.Name = "Menu_Rent_Scan";
            this.Menu_Rent_Scan.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Scan.Text = "Scanner un coupon réponse";
            this.Menu_Rent_Scan.Visible = false;
            this.Menu_Rent_Scan.Click += new EventHandler(this.Btn_Express_Scan_Click);
            // 
            // Menu_Rent_PaymentBook
            // 
            this.Menu_Rent_PaymentBook.Image = ((Image)(resources.GetObject("Menu_Rent_PaymentBook.Image")));
            this.Menu_Rent_PaymentBook.Name = "Menu_Rent_PaymentBook";
            this.Menu_Rent_PaymentBook.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_PaymentBook.Text = "Registre des loyers encaissés";
            this.Menu_Rent_PaymentBook.Click += new EventHandler(this.Menu_Rent_PaymentBook_Click);
            // 
            // Menu_Rent_Repayment
            // 
            this.Menu_Rent_Repayment.Image = ((Image)(resources.GetObject("Menu_Rent_Repayment.Image")));
            this.Menu_Rent_Repayment.Name = "Menu_Rent_Repayment";
            this.Menu_Rent_Repayment.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Repayment.Text = "Encaissement libre (ajustement - remboursement)";
            this.Menu_Rent_Repayment.Visible = false;
            this.Menu_Rent_Repayment.Click += new EventHandler(this.Menu_Rent_Repayment_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(335, 6);
            // 
            // Menu_Rent_Index
            // 
            this.Menu_Rent_Index.Image = ((Image)(resources.GetObject("Menu_Rent_Index.Image")));
            this.Menu_Rent_Index.Name = "Menu_Rent_Index";
            this.Menu_Rent_Index.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Index.Text = "Indices de référence";
            this.Menu_Rent_Index.Click += new EventHandler(this.Menu_Rent_Index_Click);
            // 
            // Menu_Rent_Revaluation
            // 
            this.Menu_Rent_Revaluation.Image = ((Image)(resources.GetObject("Menu_Rent_Revaluation.Image")));
            this.Menu_Rent_Revaluation.Name = "Menu_Rent_Revaluation";
            this.Menu_Rent_Revaluation.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Revaluation.Text = "Révision des loyers";
            this.Menu_Rent_Revaluation.Click += new EventHandler(this.Menu_Rent_Revaluation_Click);
            // 
            // Menu_Rent_Revaluation_List
            // 
            this.Menu_Rent_Revaluation_List.Image = ((Image)(resources.GetObject("Menu_Rent_Revaluation_List.Image")));
            this.Menu_Rent_Revaluation_List.Name = "Menu_Rent_Revaluation_List";
            this.Menu_Rent_Revaluation_List.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Revaluation_List.Text = "Journal des révisions";
            this.Menu_Rent_Revaluation_List.Click += new EventHandler(this.Menu_Rent_Revaluation_List_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(335, 6);
            // 
            // Menu_Rent_Deposit
            // 
            this.Menu_Rent_Deposit.Image = ((Image)(resources.GetObject("Menu_Rent_Deposit.Image")));
            this.Menu_Rent_Deposit.Name = "Menu_Rent_Deposit";
            this.Menu_Rent_Deposit.Size = new System.Drawing.Size(338, 22);
            this.Menu_Rent_Deposit.Text = "Dépôts de garantie";
            this.Menu_Rent_Deposit.Click += new EventHandler(this.Menu_Rent_Deposit_Click);
            // 
            // Menu_Deposit_Payment
            // 
            this.Menu_Deposit_Payment.Image = ((Image)(resources.GetObject("Menu_Deposit_Payment.Image")));
            this.Menu_Deposit_Payment.Name = "Menu_Deposit_Payment";
            this.Menu_Deposit_Payment.Size = new System.Drawing.Size(338, 22);
            this.Menu_Deposit_Payment.Text = "Encaisser un dépôt de garantie";
            this.Menu_Deposit_Payment.Click += new EventHandler(this.Menu_Deposit_Payment_Click);
            // 
            // Menu_Deposit_PaymentBook
            // 
            this.Menu_Deposit_PaymentBook.Image = ((Image)(resources.GetObject("Menu_Deposit_PaymentBook.Image")));
            this.Menu_Deposit_PaymentBook.Name = "Menu_Deposit_PaymentBook";
            this.Menu_Deposit_PaymentBook.Size = new System.Drawing.Size(338, 22);
            this.Menu_Deposit_PaymentBook.Text = "Registre des dépôts de garantie encaissés";
            this.Menu_Deposit_PaymentBook.Click += new EventHandler(this.Menu_Deposit_PaymentBook_Click);
            // 
            // Menu_Expense
            // 
            this.Menu_Expense.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Expense_Enter,
            this.toolStripSeparator3,
            this.Menu_Expense_Payment,
            this.Menu_Expense_PaymentBook,
            this.toolStripSeparator5,
            this.Menu_Expense_Adjustement,
            this.Menu_Expense_Adjustement_List,
            this.toolStripMenuItem16,
            this.Menu_Expense_Adjustement_Payment,
            this.Menu_Expense_Scan,
            this.Menu_Expense_Adjustement_PaymentBook,
            this.toolStripMenuItem8,
            this.Menu_Expense_Type});
            this.Menu_Expense.Name = "Menu_Expense";
            this.Menu_Expense.Size = new System.Drawing.Size(62, 20);
            this.Menu_Expense.Text = "Charges";
            // 
            // Menu_Expense_Enter
            // 
            this.Menu_Expense_Enter.Image = ((Image)(resources.GetObject("Menu_Expense_Enter.Image")));
            this.Menu_Expense_Enter.Name = "Menu_Expense_Enter";
            this.Menu_Expense_Enter.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Enter.Text = "Saisie des charges";
            this.Menu_Expense_Enter.Click += new EventHandler(this.Menu_Expense_Enter_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(272, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // Menu_Expense_Payment
            // 
            this.Menu_Expense_Payment.Image = ((Image)(resources.GetObject("Menu_Expense_Payment.Image")));
            this.Menu_Expense_Payment.Name = "Menu_Expense_Payment";
            this.Menu_Expense_Payment.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Payment.Text = "Encaisser directement une charge";
            this.Menu_Expense_Payment.Visible = false;
            this.Menu_Expense_Payment.Click += new EventHandler(this.Menu_Expense_Payment_Click);
            // 
            // Menu_Expense_PaymentBook
            // 
            this.Menu_Expense_PaymentBook.Image = ((Image)(resources.GetObject("Menu_Expense_PaymentBook.Image")));
            this.Menu_Expense_PaymentBook.Name = "Menu_Expense_PaymentBook";
            this.Menu_Expense_PaymentBook.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_PaymentBook.Text = "Registre des charges encaissées";
            this.Menu_Expense_PaymentBook.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(272, 6);
            // 
            // Menu_Expense_Adjustement
            // 
            this.Menu_Expense_Adjustement.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Menu_Expense_Adjustement.Image = ((Image)(resources.GetObject("Menu_Expense_Adjustement.Image")));
            this.Menu_Expense_Adjustement.Name = "Menu_Expense_Adjustement";
            this.Menu_Expense_Adjustement.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Adjustement.Text = "Régularisation de charges";
            this.Menu_Expense_Adjustement.Click += new EventHandler(this.Menu_Expense_Adjustement_Click);
            // 
            // Menu_Expense_Adjustement_List
            // 
            this.Menu_Expense_Adjustement_List.Image = ((Image)(resources.GetObject("Menu_Expense_Adjustement_List.Image")));
            this.Menu_Expense_Adjustement_List.Name = "Menu_Expense_Adjustement_List";
            this.Menu_Expense_Adjustement_List.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Adjustement_List.Text = "Journal des régularisations";
            this.Menu_Expense_Adjustement_List.Click += new EventHandler(this.Menu_Expense_Adjustement_List_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(272, 6);
            this.toolStripMenuItem16.Visible = false;
            // 
            // Menu_Expense_Adjustement_Payment
            // 
            this.Menu_Expense_Adjustement_Payment.Image = ((Image)(resources.GetObject("Menu_Expense_Adjustement_Payment.Image")));
            this.Menu_Expense_Adjustement_Payment.Name = "Menu_Expense_Adjustement_Payment";
            this.Menu_Expense_Adjustement_Payment.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Adjustement_Payment.Text = "Encaisser une régularisation";
            this.Menu_Expense_Adjustement_Payment.Click += new EventHandler(this.Menu_Expense_Adjustement_Payment_Click);
            // 
            // Menu_Expense_Scan
            // 
            this.Menu_Expense_Scan.Image = ((Image)(resources.GetObject("Menu_Expense_Scan.Image")));
            this.Menu_Expense_Scan.Name = "Menu_Expense_Scan";
            this.Menu_Expense_Scan.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Scan.Text = "Scanner un coupon réponse";
            this.Menu_Expense_Scan.Visible = false;
            this.Menu_Expense_Scan.Click += new EventHandler(this.Btn_Express_Scan_Click);
            // 
            // Menu_Expense_Adjustement_PaymentBook
            // 
            this.Menu_Expense_Adjustement_PaymentBook.Image = ((Image)(resources.GetObject("Menu_Expense_Adjustement_PaymentBook.Image")));
            this.Menu_Expense_Adjustement_PaymentBook.Name = "Menu_Expense_Adjustement_PaymentBook";
            this.Menu_Expense_Adjustement_PaymentBook.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Adjustement_PaymentBook.Text = "Registre des régularisations encaissées";
            this.Menu_Expense_Adjustement_PaymentBook.Click += new EventHandler(this.Menu_Expense_Adjustement_PaymentBook_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(272, 6);
            // 
            // Menu_Expense_Type
            // 
            this.Menu_Expense_Type.Image = ((Image)(resources.GetObject("Menu_Expense_Type.Image")));
            this.Menu_Expense_Type.Name = "Menu_Expense_Type";
            this.Menu_Expense_Type.Size = new System.Drawing.Size(275, 22);
            this.Menu_Expense_Type.Text = "Types de charges";
            this.Menu_Expense_Type.Click += new EventHandler(this.Menu_Expense_Type_Click);
            // 
            // Menu_Inventory
            // 
            this.Menu_Inventory.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Inventory_List,
            this.toolStripMenuItem10,
            this.Menu_Inventory_Model,
            this.Menu_Inventory_MeterType});
            this.Menu_Inventory.Name = "Menu_Inventory";
            this.Menu_Inventory.Size = new System.Drawing.Size(93, 20);
            this.Menu_Inventory.Text = "Etats des lieux";
            // 
            // Menu_Inventory_List
            // 
            this.Menu_Inventory_List.Image = ((Image)(resources.GetObject("Menu_Inventory_List.Image")));
            this.Menu_Inventory_List.Name = "Menu_Inventory_List";
            this.Menu_Inventory_List.Size = new System.Drawing.Size(196, 22);
            this.Menu_Inventory_List.Text = "Liste des états des lieux";
            this.Menu_Inventory_List.Click += new EventHandler(this.Menu_Inventory_List_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(193, 6);
            // 
            // Menu_Inventory_Model
            // 
            this.Menu_Inventory_Model.Image = ((Image)(resources.GetObject("Menu_Inventory_Model.Image")));
            this.Menu_Inventory_Model.Name = "Menu_Inventory_Model";
            this.Menu_Inventory_Model.Size = new System.Drawing.Size(196, 22);
            this.Menu_Inventory_Model.Text = "Définitions type";
            this.Menu_Inventory_Model.Visible = false;
            this.Menu_Inventory_Model.Click += new EventHandler(this.Menu_Inventory_Model_Click);
            // 
            // Menu_Inventory_MeterType
            // 
            this.Menu_Inventory_MeterType.Image = ((Image)(resources.GetObject("Menu_Inventory_MeterType.Image")));
            this.Menu_Inventory_MeterType.Name = "Menu_Inventory_MeterType";
            this.Menu_Inventory_MeterType.Size = new System.Drawing.Size(196, 22);
            this.Menu_Inventory_MeterType.Text = "Types de compteurs";
            this.Menu_Inventory_MeterType.Click += new EventHandler(this.Menu_Inventory_MeterType_Click);
            // 
            // Menu_Manage
            // 
            this.Menu_Manage.DropDownItems.AddRange(new ToolStripItem[] {
            this.Menu_Manage_DashBoard});
            this.Menu_Manage.Name = "Menu_Manage";
            this.Menu_Manage.Size = new System.Drawing.Size(59, 20);
            this.Menu_Manage.Text = "Gestion";
            // 
            // Menu_Manage_DashBoard
            // 
            this.Menu_Manage_DashBoard.Image = ((Image)(resources.GetObject("Menu_Manage_DashBoard.Image")));
            this.Menu_Manage_DashBoard.Name = "Menu_Manage_DashBoard";
            this.Menu_Manage_DashBoard.Size = new System.Drawing.Size(264, 22);
            this.Menu_Manage_DashBoard.Text = "Tableau de bord (Synthèse annuelle)";
            this.Menu_Manage_DashBoard.Click += new EventHandler(this.Menu_Manage_DashBoard_Click);
            // 
            // Btn_Table
            // 
            this.Btn_Table.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Table.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Table.BlinkHideImage = false;
            this.Btn_Table.BlinkImage = false;
            this.Btn_Table.BlinkInterval = 700;
            this.Btn_Table.BlinkText = false;
            this.Btn_Table.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Table.Borders.BottomVisible = false;
            this.Btn_Table.Borders.BottomWidth = 1;
            this.Btn_Table.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Table.Borders.LeftVisible = false;
            this.Btn_Table.Borders.LeftWidth = 1;
            this.Btn_Table.Borders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Table.Borders.RightVisible = false;
            this.Btn_Table.Borders.RightWidth = 1;
            this.Btn_Table.Borders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Table.Borders.TopVisible = false;
            this.Btn_Table.Borders.TopWidth = 1;
            this.Btn_Table.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.Btn_Table.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Table.ClickBorders.BottomVisible = false;
            this.Btn_Table.ClickBorders.BottomWidth = 1;
            this.Btn_Table.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Table.ClickBorders.LeftVisible = false;
            this.Btn_Table.ClickBorders.LeftWidth = 1;
            this.Btn_Table.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Table.ClickBorders.RightVisible = false;
            this.Btn_Table.ClickBorders.RightWidth = 1;
            this.Btn_Table.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Table.ClickBorders.TopVisible = false;
            this.Btn_Table.ClickBorders.TopWidth = 1;
            this.Btn_Table.ClickImage = null;
            this.Btn_Table.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Table.ClickImageOpacity = 100;
            this.Btn_Table.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Table.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_Table.ClickTextFont = null;
            this.Btn_Table.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Table.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Table.DisabledBackColor = System.Drawing.Color.Transparent;
            this.Btn_Table.DisabledImageGrayScale = 30;
            this.Btn_Table.DisabledTextOpacity = 100;
            this.Btn_Table.Dock = DockStyle.Left;
            this.Btn_Table.Font = new System.Drawing.Font("Arial", 6.75F);
            this.Btn_Table.ForeColor = System.Drawing.Color.DimGray;
            this.Btn_Table.Image = ((Bitmap)(resources.GetObject("Btn_Table.Image")));
            this.Btn_Table.Image2TextSpacing = 4;
            this.Btn_Table.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Table.ImageOpacity = 100;
            this.Btn_Table.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Table.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_Table.Location = new System.Drawing.Point(640, 0);
            this.Btn_Table.Name = "Btn_Table";
            this.Btn_Table.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.Btn_Table.OverBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Table.OverBorders.BottomVisible = false;
            this.Btn_Table.OverBorders.BottomWidth = 1;
            this.Btn_Table.OverBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Table.OverBorders.LeftVisible = false;
            this.Btn_Table.OverBorders.LeftWidth = 1;
            this.Btn_Table.OverBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Table.OverBorders.RightVisible = false;
            this.Btn_Table.OverBorders.RightWidth = 1;
            this.Btn_Table.OverBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Table.OverBorders.TopVisible = false;
            this.Btn_Table.OverBorders.TopWidth = 1;
            this.Btn_Table.OverImage = ((Bitmap)(resources.GetObject("Btn_Table.OverImage")));
            this.Btn_Table.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Table.OverImageOpacity = 100;
            this.Btn_Table.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Table.OverTextColor = System.Drawing.Color.Black;
            this.Btn_Table.OverTextFont = null;
            this.Btn_Table.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Table.Size = new System.Drawing.Size(80, 55);
            this.Btn_Table.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Table.TabIndex = 15;
            this.Btn_Table.TabStop = false;
            this.Btn_Table.Text = "Tableau de bord";
            this.Btn_Table.Text2 = "";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
