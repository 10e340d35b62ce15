/*
 * Main window of a rental-management program. The constructor starts the splash gauge and scales
 * the controls. fMain_Load then runs a long startup sequence: it settles where data and
 * configuration live, loads the licence key, configuration, printers and scanner, prepares and
 * upgrades the SQLite database, seeds demo data on first launch, and closes the splash. Most
 * startup steps catch their own exceptions and add the message to ErrMsg, while the sFunc trail
 * records how far loading got for the outer handler. Timers then drive the licence checks,
 * ControlsState shows or enables menus by edition and open file, and OnFormClosing saves the
 * window geometry and configuration.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using System.Threading;
using DataBaseLib;

namespace TelreRio
{
    public partial class fMain : System.Windows.Forms.Form
    {
        // Main Screen
        System.Windows.Forms.StatusStrip StatusStrip_Bottom;
        System.Windows.Forms.ToolStripStatusLabel Lab_StatusBar_Copyright;

        // Principal Menu
        System.Windows.Forms.ToolStripMenuItem Menu_File;
        /// <summary>
        /// Menu_File_Properties is one of the items FileStateEnableControls disables when no user
        /// file is open.
        /// </summary>
        System.Windows.Forms.ToolStripMenuItem Menu_File_Properties;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        System.Windows.Forms.ToolStripMenuItem Menu_File_Printer;
        System.Windows.Forms.ToolStripMenuItem Menu_File_Scanner;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        System.Windows.Forms.ToolStripMenuItem Menu_File_Exit;
        System.Windows.Forms.ToolStripMenuItem Menu_Parameters;
        System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Owner;
        System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Tenant;
        System.Windows.Forms.ToolStripMenuItem Menu_Charts;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Save;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Restore;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Repare;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Backup_Log;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Import;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Export;
        /// <summary>
        /// fMain_Load makes this menu visible when the loaded key is shareware, and later reads
        /// that Visible flag to choose the main colour, so at load it doubles as the form's
        /// trial-state marker.
        /// </summary>
        System.Windows.Forms.ToolStripMenuItem Menu_Registration;
        System.Windows.Forms.ToolStripMenuItem Menu_Registration_OnLine;
        System.Windows.Forms.ToolStripMenuItem Menu_Registration_Mail;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        System.Windows.Forms.ToolStripMenuItem Menu_Registration_Key;
        System.Windows.Forms.ToolStripMenuItem Menu_Help;
        System.Windows.Forms.ToolStripMenuItem Menu_Help_Doc;
        System.Windows.Forms.ToolStripMenuItem Menu_Help_WebSite;
        System.Windows.Forms.ToolStripMenuItem Menu_Help_About;
        System.Windows.Forms.MenuStrip MainMenu;
        // Main Screen displays
        System.Windows.Forms.ToolTip ToolTip_Std;
        // Chart Menu
        System.Windows.Forms.ContextMenuStrip MenuStrip_Charts;
        /// <summary>
        /// These chart items live in the MenuStrip_Charts context strip, which fMain_Load attaches
        /// as the drop-down of Menu_Charts.
        /// </summary>
        System.Windows.Forms.ToolStripMenuItem Menu_Charts_PurchasesEvolution;
        System.Windows.Forms.ToolStripMenuItem Menu_Charts_SalesEvolution;
        System.Windows.Forms.ToolStripMenuItem Menu_Charts_ResultEvolution;
        System.Windows.Forms.ToolStripMenuItem Menu_Charts_PurchasesDistribution;
        System.Windows.Forms.ToolStripMenuItem Menu_Charts_SalesDistribution;
        // Property
        System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Property;
        System.Windows.Forms.ToolStripMenuItem Menu_Parameters_Guarantee;
        // Rent
        System.Windows.Forms.ToolStripMenuItem Menu_Rent;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_CallList;
        System.Windows.Forms.ToolStripMenuItem Menu_Lease;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense;
        System.Windows.Forms.ToolStripMenuItem Menu_Inventory;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Adjustement;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Adjustement_List;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Type;
        System.Windows.Forms.ToolStripMenuItem Menu_Inventory_List;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        System.Windows.Forms.ToolStripMenuItem Menu_Inventory_Model;
        System.Windows.Forms.ToolStripMenuItem Menu_Inventory_MeterType;
        System.Windows.Forms.ToolStripMenuItem Menu_Lease_List;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        System.Windows.Forms.ToolStripMenuItem Menu_Lease_Close;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Call;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Index;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Revaluation;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Adjustement_PaymentBook;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Deposit;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Enter;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Revaluation_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Scan;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_PaymentBook;
        System.Windows.Forms.ToolStripMenuItem Menu_Deposit_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Deposit_PaymentBook;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Adjustement_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Payment_List;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Custom;
        // Report Menu
        System.Windows.Forms.ContextMenuStrip MenuStrip_Reports;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Scan;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Data_EraseAll;
        // File
        System.Windows.Forms.ToolStripMenuItem Menu_File_Open;
        System.Windows.Forms.ToolStripMenuItem Menu_File_Close;
        System.Windows.Forms.ToolStripMenuItem Menu_File_Create;
        System.Windows.Forms.ToolStripMenuItem Menu_File_Edit;
        System.Windows.Forms.ToolStripMenuItem Menu_File_Delete;
        System.Windows.Forms.ToolStripSeparator Menu_Sep_File;
        System.Windows.Forms.ToolStripMenuItem Menu_File_AutoOpen;
        System.Windows.Forms.ToolStripSeparator Menu_Sep_AutoOpen;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Expense_PaymentBook;
        System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        System.Windows.Forms.ToolStripMenuItem Menu_Lease_ContractModel;
        System.Windows.Forms.ToolStripMenuItem Menu_Rent_Repayment;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ToolStripMenuItem Menu_Help_Update;
        System.Windows.Forms.ToolStripSeparator Menu_Help_Update_Separator;
        /// <summary>
        /// Shares the right-hand slot beside the main menu with Btn_Erase_Demo_Data; its
        /// CheckThread is aborted on closing if still running, and while it is visible the erase
        /// button's visibility is left alone.
        /// </summary>
        MiscCtrl.UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
        /// <summary>
        /// Enabled as the very last step of a successful load.
        /// </summary>
        System.Windows.Forms.Timer Timer_Start;
        System.Windows.Forms.Timer Timer_CheckVersion;
        System.Windows.Forms.Timer Timer_Opacity;
        /// <summary>
        /// Interval 2000 marks the first tick: the tick handler switches it to 2001 so its
        /// first-tick setup runs once.
        /// </summary>
        System.Windows.Forms.Timer Timer_Shareware;
        System.Windows.Forms.ToolStripSeparator Menu_Tools_Data_SepLocation;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Data_Location;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Agenda;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Calendar;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_NumberToWords;
        System.Windows.Forms.ToolStripMenuItem Menu_Tools_Calc;
        MiscCtrl.ShadowCtrl Shadow_Bottom;
        MiscCtrl.PadShadowCtrl Pan_Lists;
        Components.MainScreenYearChartCtrl MainScreenYearChartCtrl;
        MiscCtrl.PadShadowCtrl Pan_YearChart;
        MiscCtrl.EmptyCtrl emptyCtrl1;
        Components.MemoCtrl MemoCtrl;
        Components.MainScreenTabsListsCtrl MainScreenTabsListsCtrl;
        System.Windows.Forms.ToolStripMenuItem Menu_Manage;
        System.Windows.Forms.ToolStripMenuItem Menu_Manage_DashBoard;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Rent;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Rent_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Expenses;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Expenses_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Expenses_Adjustement_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Guarantee;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Deposit_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Guarantee_List;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_RentCall;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_RentToCall;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_Expenses;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_ExpensesAdjustement;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_Account;
        public System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Fich;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Description;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_RentCall;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_RentToCall;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Expenses;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_ExpensesAdjustement;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Account;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_Fich;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_RentCall;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_RentToCall;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_Expenses;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_ExpensesAdjustement;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_Account;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_PaymentCertificate;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Rent_NoticeToPay;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Rent_RentReceipt;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Rent_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Expenses_Type;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Expenses_Payment;
        System.Windows.Forms.ToolStripMenuItem Menu_Parameters_DocumentModelRtf;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.Button button1;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_Account_All;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_Account_Rent;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Tenant_Account_Expense;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Account_All;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Account_Rent;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Property_Account_Expense;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_Account_All;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_Account_Rent;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Lease_Account_Expense;
        /// <summary>
        /// Pan_ButtonBar, Pan_Left and Pan_Lists are enabled and disabled together by both
        /// FileStateEnableControls and EnableFormControls.
        /// </summary>
        MiscCtrl.ModPanel Pan_ButtonBar;
        MiscCtrl.WebFlatBtn Btn_Charts;
        MiscCtrl.WebFlatBtn Btn_Agenda;
        MiscCtrl.WebFlatBtn Btn_Reports;
        MiscCtrl.WebFlatBtn Btn_Inventory;
        MiscCtrl.WebFlatBtn Btn_RentIndex;
        MiscCtrl.WebFlatBtn Btn_Payment;
        MiscCtrl.WebFlatBtn Btn_Rent;
        MiscCtrl.WebFlatBtn Btn_Lease;
        MiscCtrl.WebFlatBtn Btn_Property;
        MiscCtrl.WebFlatBtn Btn_Help;
        MiscCtrl.WebFlatBtn Btn_Tenant;
        MiscCtrl.WebFlatBtn Btn_Owner;
        MiscCtrl.WebFlatBtn Btn_Express_NewLease;
        MiscCtrl.WebFlatBtn Btn_Express_Expenses;
        MiscCtrl.WebFlatBtn Btn_Express_Scan;
        MiscCtrl.WebFlatBtn Btn_Express_Payment;
        MiscCtrl.WebFlatBtn Btn_Express_CallRent;
        /// <summary>
        /// Shown only for a demo database and only while the update button is hidden; see
        /// BtnEraseDemoDataState.
        /// </summary>
        MiscCtrl.WebFlatBtn Btn_Erase_Demo_Data;
        /// <summary>
        /// One-shot timer armed by Timer_Shareware_Tick for a registered copy; its handler disables
        /// itself on every tick.
        /// </summary>
        System.Windows.Forms.Timer Timer_Sim;
        System.Windows.Forms.Timer Timer_Test;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Index;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Index_IRL;
        System.Windows.Forms.ToolStripMenuItem Menu_Reports_Index_ILC;
        System.Windows.Forms.Panel Pan_Left;
        MiscCtrl.PadShadowCtrl Pan_Left_Data;
        MiscCtrl.WebFlatBtn Btn_Table;

        #region Variables Declaration

        /// <summary>
        /// Counts Timer_Shareware ticks during which a form of the application is active, and is
        /// compared with SharewareLib.Data.TimeCount to time the trial notice; it is reset after
        /// each notice and by Timer_Sim_Tick.
        /// </summary>
        private int SecondCount = 0;
        /// <summary>
        /// While true, OnFormClosing skips saving settings and fMain_Activated repositions the
        /// right-aligned buttons.
        /// </summary>
        private bool Start = true;
        private bool Loading = true;
        bool IsActivated = false;
        /// <summary>
        /// Set during load only outside a development session, when IndexList.frx exists but
        /// RentNoticeToPay.frx does not.
        /// </summary>
        bool RestoreReport = false;
        /// <summary>
        /// Passed with the form's controls to the scaling helper after InitializeComponent has
        /// filled it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructeur
        /// <summary>
        /// Postfix increments post the current value and then advance it, so the constructor posts
        /// 0 and each later step in fMain_Load posts the next value.
        /// </summary>
        int SplashGaugeValue = 0;
        public fMain()
        {
            // The gauge range is set before the first value is posted.
            SplashLib.Splasher.GaugeMin = 0;
            SplashLib.Splasher.GaugeMax = 9;
            SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
            // The scale factor is computed before the controls exist and then applied to the built
            // controls and components once InitializeComponent has run.
            GfxLib.Screen.Scale.Factor.Init();
            //
            // Requis pour la prise en charge du concepteur Windows Forms
            //
            InitializeComponent();
            //
            // Ajoutez une initialisation de constructeur après l'appel à InitializeComponent
            //
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
            // The closing handler is attached here in code; it saves geometry and configuration
            // when the form closes.
            FormClosing += new FormClosingEventHandler(OnFormClosing);
            Event.LastClick = System.DateTime.Now;
        }
        #endregion

        #region Chargement de la fiche principale

        private void fMain_Load(object sender, EventArgs e)
        {
            // sFunc is a breadcrumb trail: each step appends "[n]", so a trail ending in "[17]"
            // passed to the outer catch means the failure came after step 17 and before step 18.
            // ErrMsg gathers the messages of the inner catches, each followed by " | ".
            string sFunc = "";
            string ErrMsg = "";
            SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
            try
            {
                sFunc += "[1]";
                Lab_StatusBar_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();
                sFunc += "[2]";
                App.Type = App.Types.Manager;
                sFunc += "[3]";
                // Register the SQLite data connection in FastReport.
                try
                {
                    // Registers the SQLite connection type with FastReport; a failure here is
                    // logged in both strings and loading continues.
                    FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:FastReport.Utils.RegisteredObjects.AddConnection:" + ex.Message + "]";
                }
                sFunc += "[4]";
                // The data location is settled in stages: Root by default, then whatever the ini
                // file gives, then Application when the program runs from a USB drive.
                AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Root;
                sFunc += "[5]";
                AppLib.AppData.DataLocationDir = AppLib.Path.GetDataLocationDirFromIniFile(AppLib.AppData.DataLocationDir);
                sFunc += "[6]";
                // If root execution directory is USB, not root
                if (CommonLib.Disk.IsUsb(AppLib.Path.Software()[0].ToString()))
                    AppLib.AppData.DataLocationDir = AppLib.Path.DataLocationDir.Application;
                sFunc += "[7]";
                // Only a location other than Application consults the stored location and data
                // directory, so the Application choice keeps DataDirectory as it was.
                if (AppLib.AppData.DataLocationDir != AppLib.Path.DataLocationDir.Application)
                {
                    AppLib.AppData.DataLocationDir = AppLib.AppData.Location.GetDataLoc();
                    AppLib.AppData.DataDirectory = AppLib.AppData.Location.GetDataDir();
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[8]";
                // Configuration registry
                RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
                // sinon on utilise un fichier
                if (AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Application)
                    RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;
                sFunc += "[9]";
                Shareware.Init();
                sFunc += "[10]";
                // On considérera une clef vide comme demo ou shareware...
                this.Tag = "";
                try
                {
                    this.Tag = SharewareLib.Key.Load();
                    // Only a key exactly 23 characters long goes through UnCrypt; any other length
                    // stays as loaded.
                    if (this.Tag.ToString().Length == 23)
                        this.Tag = EncryptionLib.CryptoString.UnCrypt(this.Tag.ToString());
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[11]";
                try
                {
                    PrintersLib.Config.Init();
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:PrintersLib.Config.Init():" + ex.Message + "]";
                }
                sFunc += "[12]";
                try
                {
                    // The registration menu is only ever made visible here; for a registered key
                    // it keeps whatever state it already had.
                    if (SharewareLib.Key.IsShareware())
                    {
                        Menu_Registration.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:SharewareLib.Key.IsShareware():" + ex.Message + "]";
                }
                sFunc += "[13]";
                try
                {
                    Config.Load();
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:TelreRio.Config.Load():" + ex.Message + "]";
                }
                sFunc += "[14]";
                // Any edition other than Basic gets the " Pro" suffix in the title, based on
                // App.Product as it stands at this point.
                this.Text = AppLib.SoftwareDesc.GetTitle() + (App.Product == App.Products.Basic ? "" : " Pro");
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[15]";
                DataBaseLib.DB.DataBaseType = DataBaseLib.TDataBaseType.dbt_Sqlite;
                sFunc += "[16]";
                // The database file's presence is checked before the database steps below run, so
                // FirstLaunch reflects whether the file existed when this start began.
                AppLib.Application.FirstLaunch = !File.Exists(DataBaseLib.Location.DataBasePath());
                sFunc += "[17]";
                // Example: an installation holding IndexList.frx but lacking RentNoticeToPay.frx
                // gets RestoreReport = true, whereas a fresh install with neither file leaves it
                // false.
                if (!AppLib.Misc.IsDevSession())
                    if (File.Exists(AppLib.Path.Reports() + "IndexList.frx")) // ignore first install
                        if (!File.Exists(AppLib.Path.Reports() + "RentNoticeToPay.frx")) // new report
                            RestoreReport = true;
                sFunc += "[18]";
                try
                {
                    // Prepare, Initialization and UpDate run in this order, each in its own try,
                    // so a failure in one is recorded and the next is still attempted.
                    AppLib.DataBase.Prepare();
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:AppLib.DataBase.Prepare();:" + ex.Message + "]";
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[19]";
                try
                {
                    DataBaseLib.DB.Initialization();
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:DataBaseLib.DB.Initialization();:" + ex.Message + "]";
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[20]";
                try
                {
                    DataBaseLib.UpDate.Execute();
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:DataBaseLib.UpDate.Execute();:" + ex.Message + "]";
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[21]";
                try
                {
                    // Demo data is added and then updated only when the database file was missing
                    // at start.
                    if (AppLib.Application.FirstLaunch)
                    {
                        Data.AddDemoData();
                        Data.UpdateDemoData();
                    }
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:TelreRio.Data.UpdateDemoData():" + ex.Message + "]";
                }
                sFunc += "[22]";
                try
                {
                    AppProperties.Set();
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:TelreRio.AppProperties.Set();:" + ex.Message + "]";
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[23]";
                try
                {
                    ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName);
                }
                catch (Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName):" + ex.Message + "]";
                }
                sFunc += "[24]";
                // The context strips become the drop-downs of the top menu items, so both menus
                // show the same item sets.
                Menu_Reports.DropDown = MenuStrip_Reports;
                Menu_Charts.DropDown = MenuStrip_Charts;
                sFunc += "[25]";
                // Runs after the configuration and database steps, so it reads App.Product and the
                // open-file state as those steps left them.
                ControlsState();
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[26]";
                // The saved geometry is applied only when saving it is configured or the display
                // is of netbook format.
                if (Config.SaveMainFormPosition || CommonLib.SystemMisc.IsNetBookDisplayFormat())
                    CommonLib.WinForm.MainFormPosition(this, Config.MainFormMaximized, Config.MainFormWidth, Config.MainFormHeight);
                sFunc += "[27]";
                // Runs after the geometry may have changed, so the right-aligned buttons use the
                // final menu width.
                ControlsPosition();
                sFunc += "[28]";
                try
                {
                    TelreRio.Update.Execute();
                }
                catch(Exception ex)
                {
                    ErrMsg = ErrMsg + ex.Message + " | ";
                    sFunc += "[error:TelreRio.Update.Execute():" + ex.Message + "]";
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                sFunc += "[29]";
                // The splash is closed before the main form is refreshed with all three flags set.
                SplashLib.Splasher.Close();
                sFunc += "[30]";
                RefreshMainForm(true, true, true);
                sFunc += "[31]";
                // A registration menu still hidden at this point means the key was not shareware,
                // and only then is the main colour set to WhiteSmoke.
                if (!Menu_Registration.Visible)
                    CommonLib.WinForm.MainColor = System.Drawing.Color.WhiteSmoke;
                sFunc += "[32]";
                AppLib.DataBase.DM = Data.IsDemoDataBase();
                sFunc += "[33]";
                // Starting this timer last means its ticks only begin once every load step has
                // run.
                Timer_Start.Enabled = true;
                // Non-fatal errors are reported once, all together, with a prefix that marks them
                // as intermediate.
                if (ErrMsg != "")
                    SLib.sk.CheckFalsePositive("ERREUR INTERMEDIAIRE =>" + ErrMsg);
            }
            catch (Exception ex1)
            {
                // An access-denied failure closes the splash, reports the message with the
                // breadcrumb trail and closes the form; any other failure is reported and then
                // shown in a message box while the form stays open.
                if (ex1.Message.IndexOf("E_ACCESSDENIED") != -1)
                {
                    SplashLib.Splasher.Close();
                    SLib.sk.CheckFalsePositive(ex1.Message + " | " + sFunc);
                    Close();
                }
                else
                {
                    SLib.sk.CheckFalsePositive(ex1.Message + " | " + sFunc);
                    MessageBox.Show(ex1.Message);
                }
            }
        }

        #endregion

        #region Fermeture de la fiche principale

        private void OnFormClosing(object sender, EventArgs e)
        {
            // Settings are saved only once Start is false; while it is true, closing leaves
            // configuration and temporary files untouched.
            if (!Start)
            {
                // The update-check thread is aborted only when it exists and is in the Running
                // state.
                if (UpdateVersionBtnCtrl.CheckThread != null)
                    if (UpdateVersionBtnCtrl.CheckThread.ThreadState == ThreadState.Running)
                        UpdateVersionBtnCtrl.CheckThread.Abort();

                // The maximized flag is stored alongside Height and Width, which hold the
                // maximized size when the window is maximized.
                if (this.WindowState == FormWindowState.Maximized)
                    Config.MainFormMaximized = true;
                else
                    Config.MainFormMaximized = false;
                Config.MainFormHeight = this.Height;
                Config.MainFormWidth = this.Width;

                // Saved after the geometry fields above are set, so the new size is part of what
                // gets written.
                Config.Save();
                ScannerLib.Config.Save(AppLib.SoftwareDesc.SoftName);
                // on efface les documents ouverts
                DataBaseLib.Common.DeleteDocFilesInSystemTempDirectory();
                // The backup reminder comes last, after configuration and temporary documents have
                // been dealt with.
                CommonLib.Dialog.DataBaseBackupInfoMsg();
            }
        }

        #endregion

        #region Timer tick terminaison process d'enregistrement

        private void Timer_Shareware_Tick(object sender, EventArgs e)
        {
            //  Ce timer permet de terminer le process d'activation
            Timer_Shareware.Enabled = false;
            // The timer is off while the handler runs and is re-enabled only on the shareware
            // path, so for a registered copy it stays stopped; a tick counts only while some form
            // of the application is active.
            if (Form.ActiveForm != null) SecondCount++;
            // Example with TimeCount 300: on the first tick SecondCount jumps to 300, the check
            // below matches, the notice is shown and the count resets to 0, so the next notice
            // comes after 300 more active ticks.
            if (Timer_Shareware.Interval == 2000)
            {
                Timer_Shareware.Interval = 2001;
                SecondCount = SharewareLib.Data.TimeCount;
            }
            //  Si l'application est shareware, affiche le message demo
            //  Sinon elle vérifie si l'utilisateur a saisie la clé d'enregistrement
            if (SharewareLib.Key.IsShareware())
            {
                // The test is for equality, so the notice fires at the exact tick the count
                // reaches TimeCount.
                if (SecondCount == SharewareLib.Data.TimeCount)
                {
                    SecondCount = 0;
                    SharewareLib.Dialog.Message();
                    SharewareLib.Demo.Menu(Menu_Registration);
                }
                Timer_Shareware.Enabled = true;
            }
            else
            {
                jhgdxskukuhlygv();
            }
            // IsShareware is asked again after the key re-check, so a key deleted by that check
            // does not arm Timer_Sim.
            if (!SharewareLib.Key.IsShareware()) Timer_Sim.Enabled = true;
        }

        /// <summary>
        /// Registered copy: checks the saved key again. A key that no longer passes the check is
        /// removed, and the registration menu comes back (the program is back in its trial).
        /// </summary>
        private void jhgdxskukuhlygv()
        {
            // The key checked is the one currently held in SharewareLib.Data.SerialKey, which
            // Timer_Sim_Tick can alter before the next check.
            if (SLib.sk.IllKey(SharewareLib.Data.SerialKey))
            {
                SLib.sk.Delete();
                SharewareLib.Demo.Menu(Menu_Registration);
            }
        }

        #endregion

        /// <summary>
        /// When AppLib.AppData.bart is set, the character at index 4 is removed from the held
        /// serial key (for example "ABCDEFG" becomes "ABCDFG") and Timer_Shareware restarts, so its
        /// next tick re-checks the changed key.
        /// </summary>
        private void Timer_Sim_Tick(object sender, EventArgs e)
        {
            Timer_Sim.Enabled = false;
            SecondCount = 0;
            if (AppLib.AppData.bart)
            {
                SharewareLib.Data.SerialKey = SharewareLib.Data.SerialKey.Remove(4, 1);
                Timer_Shareware.Enabled = true;
            }
        }

        #region Menu - Enregistrement
        #region Internet
        private void Menu_Registration_OnLine_Click(object sender, EventArgs e)
        {
            SharewareLib.OnLine.Registration();
        }
        #endregion

        #region Mail
        private void Menu_Registration_Mail_Click(object sender, EventArgs e)
        {
            SharewareLib.Dialog.Order();
        }
        #endregion

        #region Clé

        /// <summary>
        /// The licence timer is paused while the edition is chosen and the key entered; the chosen
        /// edition is applied before the key dialog, and ControlsState then updates the menus for
        /// it.
        /// </summary>
        private void Menu_Registration_Key_Click(object sender, EventArgs e)
        {
            Timer_Shareware.Enabled = false;
            // Choix du produit
            App.Product = Dialog.SelectProduct.Show(Dialog.SelectProduct.Type.Registration);
            ChangeProduct(true);
            SharewareLib.Dialog.SerialKey();
            SharewareLib.Demo.Menu(Menu_Registration);
            Timer_Shareware.Enabled = true;
            ControlsState();
        }
        #endregion
        #endregion
        #region Bouton Effacer les données de démonstration

        /// <summary>
        /// The update button takes the same right-hand slot, so while it is visible the erase
        /// button is not changed here.
        /// </summary>
        private void BtnEraseDemoDataState()
        {
            if (!UpdateVersionBtnCtrl.Visible)
                Btn_Erase_Demo_Data.Visible = Data.IsDemoDataBase();
        }
        #endregion

        #region Etat des Menus

        private void ControlsState()
        {
            // The demo check runs only if the erase button is currently shown; once hidden,
            // ControlsState never shows it again.
            if (Btn_Erase_Demo_Data.Visible)
                BtnEraseDemoDataState();
            // Basic hides every file item and Professional shows them; any other edition leaves
            // them as they were.
            switch (App.Product)
            {
                case App.Products.Basic:
                    Menu_File_Open.Visible = false;
                    Menu_File_Create.Visible = false;
                    Menu_File_Close.Visible = false;
                    Menu_File_Edit.Visible = false;
                    Menu_File_Delete.Visible = false;
                    Menu_Sep_File.Visible = false;
                    Menu_File_AutoOpen.Visible = false;
                    Menu_Sep_AutoOpen.Visible = false;
                    break;
                case App.Products.Professional:
                    Menu_File_Open.Visible = true;
                    Menu_File_Create.Visible = true;
                    Menu_File_Close.Visible = true;
                    Menu_File_Edit.Visible = true;
                    Menu_File_Delete.Visible = true;
                    Menu_Sep_File.Visible = true;
                    Menu_File_AutoOpen.Visible = true;
                    Menu_Sep_AutoOpen.Visible = true;
                    // Open, like AutoOpen below, is enabled only when at least one user file
                    // exists.
                    Menu_File_Open.Enabled = CommonLib.UserFile.Count() > 0 ? true : false;
                    Menu_File_Create.Enabled = true;
                    // An Id_File of -1 means no user file is open: the file-specific items and the
                    // work areas are disabled until one is.
                    if (AppLib.AppData.Id_File == -1)
                    {
                        Menu_File_Close.Enabled = false;
                        Menu_File_Edit.Enabled = false;
                        Menu_File_Delete.Enabled = false;
                        FileStateEnableControls(false);
                    }
                    else
                    {
                        Menu_File_Close.Enabled = true;
                        Menu_File_Edit.Enabled = true;
                        Menu_File_Delete.Enabled = true;
                        FileStateEnableControls(true);
                    }
                    Menu_File_AutoOpen.Enabled = CommonLib.UserFile.Count() > 0 ? true : false;
                    break;
            }
            // The Professional edition uses the plural label "Bailleurs", and the parameters menu
            // copies whatever the button shows.
            Btn_Owner.Text = "Bailleur" + (App.Product == App.Products.Professional ? "s" : "");
            Menu_Parameters_Owner.Text = Btn_Owner.Text;
        }

        /// <summary>
        /// Gates the work areas on whether a user file is open; the File menu stays usable so a
        /// file can still be opened or created.
        /// </summary>
        private void FileStateEnableControls(bool AState)
        {
            Pan_ButtonBar.Enabled = AState;
            Pan_Left.Enabled = AState;
            Pan_Lists.Enabled = AState;
            Menu_Parameters.Enabled = AState;
            Menu_Lease.Enabled = AState;
            Menu_Rent.Enabled = AState;
            Menu_Expense.Enabled = AState;
            Menu_Inventory.Enabled = AState;
            Menu_Manage.Enabled = AState;
            Menu_Reports.Enabled = AState;
            Menu_File_Properties.Enabled = AState;
            Menu_Tools_Agenda.Enabled = AState;
            Menu_Tools_Calendar.Enabled = AState;
        }

        /// <summary>
        /// Unlike FileStateEnableControls, this toggles the whole main menu and the erase button
        /// too, not single menu entries.
        /// </summary>
        private void EnableFormControls(bool AState)
        {
            MainMenu.Enabled = AState;
            Pan_ButtonBar.Enabled = AState;
            Pan_Left.Enabled = AState;
            Pan_Lists.Enabled = AState;
            Btn_Erase_Demo_Data.Enabled = AState;
        }
        #endregion
        #region Contrôles - Bouton d'erase demo data / Position la barre d'état
        /// <summary>
        /// Both buttons are aligned to the right edge of the main menu, so they occupy the same
        /// place and only one is meant to show.
        /// </summary>
        private void ControlsPosition()
        {
            Btn_Erase_Demo_Data.Left = MainMenu.Width - Btn_Erase_Demo_Data.Width;
            UpdateVersionBtnCtrl.Left = MainMenu.Width - UpdateVersionBtnCtrl.Width;
        }
        /// <summary>
        /// Keeps the right-aligned buttons at the menu's edge as the menu width follows the window.
        /// </summary>
        private void fMain_Resize(object sender, EventArgs e)
        {
            ControlsPosition();
        }

        /// <summary>
        /// Repositioning on activation happens only while Start is true.
        /// </summary>
        private void fMain_Activated(object sender, EventArgs e)
        {
            if (Start)
                ControlsPosition();
        }
        #endregion
    }
}
