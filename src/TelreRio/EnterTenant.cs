/*
 * Edits one row of the TENANT table through a single-row query, Query_Enter, that every load and
 * save step shares. On load, an Id_Tenant of -1 means add mode: an empty row is created and seeded
 * with defaults, then LoadData copies the columns into the controls and the child list controls
 * are pointed at the same id. OK runs SaveData, then Post, and in add mode advances the code
 * counter. Closing without OK in add mode passes the new id to Tenant.Delete. Thumbs_Image.Tag
 * tells SaveData what to do with the picture: an empty string means no change, "-" clears it, and
 * any other value is the source file to copy.
 */
using System;
using System.Windows.Forms;

namespace TelreRio {
  public partial class EnterTenant: Form {

    private TextBox Ed_Code;
    private Label label3;
    private ToolTip ToolTip_Std;
    private SmartTabsControls.TabsPanels TabsPanelsCtrl;
    private SmartTabsControls.PageTab main;
    private SmartTabsControls.PageTab customfield;
    private SmartTabsControls.PageTab documents;
    private MiscCtrl.Thumbs Thumbs_Image;
    private MiscCtrl.TextBox_Email Ed_Email2;
    private Label label2;
    private MiscCtrl.TextBox_Phone Ed_Phone2;
    private MiscCtrl.TextBox_Email Ed_Email1;
    private MiscCtrl.TextBox_Phone Ed_Phone1;
    private MiscCtrl.TextBox_Fax Ed_Fax;
    private Label label28;
    private Label label26;
    private Label label25;
    private Label label24;
    private TextBox Ed_ForeName1;
    private Label label4;
    private TextBox Ed_Name1;
    private Label label7;
    private TextBox Ed_CompanyName1;
    private Label label20;
    private GroupBox groupBox3;
    private SmartTabsControls.PageTab advanced;
    private GroupBox groupBox1;
    private Label label5;
    private TextBox Ed_ContactComment;
    private GroupBox groupBox2;
    private TextBox Ed_ForeName2;
    private Label label13;
    private TextBox Ed_Name2;
    private Label label15;
    private TextBox Ed_CompanyName2;
    private Label label16;
    private GroupBox groupBox5;
    private Label label21;
    private Label label23;
    private Label label27;
    private Label label29;
    private MiscCtrl.TextBox_Fax Ed_Contact_Fax;
    private MiscCtrl.TextBox_Phone Ed_Contact_Phone1;
    private MiscCtrl.TextBox_Email Ed_Contact_Email1;
    private MiscCtrl.TextBox_Phone Ed_Contact_Phone2;
    private Label label30;
    private MiscCtrl.TextBox_Email Ed_Contact_Email2;
    private TextBox Ed_Contact_ForeName;
    private Label label33;
    private TextBox Ed_Contact_Name;
    private Label label35;
    private Label label36;
    private Label label37;
    private TextBox Ed_Contact_Address2;
    private Label label38;
    private TextBox Ed_Contact_Address1;
    private TextBox Ed_Contact_PostCode;
    private Label label31;
    private Label label32;
    private TextBox Ed_NoCAF2;
    private TextBox Ed_NoCAF1;
    private GroupBox groupBox4;
    private Label label54;
    private Label label1;
    private TextBox Ed_Address2;
    private Label label17;
    private TextBox Ed_Address1;
    private TextBox Ed_PostCode;
    private SmartTabsControls.PageTab account;
    private SmartTabsControls.PageTab rent;
    private MiscCtrl.DataComboBox Cb_Civility1;
    private MiscCtrl.DataComboBox Cb_Civility2;
    private MiscCtrl.DataComboBox Cb_Job2;
    private MiscCtrl.DataComboBox Cb_Job1;
    private MiscCtrl.DataComboBox Cb_City;
    private MiscCtrl.DataComboBox Cb_Country;
    private MiscCtrl.DataComboBox Cb_Contact_City;
    private MiscCtrl.DataComboBox Cb_Contact_Country;
    private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
    private GroupBox GroupBox_InventoryList;
    private GroupBox GroupBox_RentList;
    private TelreRio.Components.RentListCtrl RentCallListCtrl;
    private TelreRio.Components.InventoryListCtrl InventoryListCtrl;
    private GroupBox GroupBox_LeaseList;
    private TelreRio.Components.LeaseListCtrl LeaseListCtrl;
    private Label label9;
    private TextBox Ed_Comment;
    private MiscCtrl.ModDateTimePicker DateTime_DateOfBirth1;
    private MiscCtrl.ModDateTimePicker DateTime_DateOfBirth2;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private MiscCtrl.ImageBtn Btn_Print;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private TelreRio.Components.TenantInfosCtrl TenantInfosCtrl;
    private MiscCtrl.ModSplitter modSplitter2;
    private MiscCtrl.LabelPlus labelPlus1;
    private MiscCtrl.DataComboBox Cb_Contact_Civility;
    private ContextMenuStrip Menu_Report;
    public ToolStripMenuItem Menu_Report_Fich;
    private ToolStripMenuItem Menu_Report_RentCall;
    private ToolStripMenuItem Menu_Report_Expenses;
    private ToolStripMenuItem Menu_Report_ExpensesAdjustement;
    private ToolStripMenuItem Menu_Report_Payment;
    private ToolStripMenuItem Menu_Report_Account;
    private GroupBox GroupBox_Account;
    private TelreRio.Components.AccountListCtrl AccountListCtrl;
    private SmartTabsControls.PageTab expenses;
    private GroupBox groupBox6;
    private TelreRio.Components.RentToCallListCtrl RentToCallListCtrl;
    private GroupBox groupBox7;
    private MiscCtrl.ModSplitter modSplitter1;
    private GroupBox groupBox8;
    private TelreRio.Components.ExpensesListCtrl ExpenseListCtrl;
    private TelreRio.Components.ExpensesAdjustementListCtrl ExpensesAdjustementListCtrl;
    private ToolStripMenuItem Menu_Report_RentToCall;
    private SmartTabsControls.TabsCtrl Tabs_Account;
    private ToolStripMenuItem Menu_Report_Account_All;
    private ToolStripMenuItem Menu_Report_Account_Rent;
    private ToolStripMenuItem Menu_Report_Account_Expense;
    private MiscCtrl.LabelPlus Lab_MandatoryFields;
    private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
    private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
    private GroupBox groupBox9;
    private Label label56;
    private DateTimePicker DateTime_CreationDate;
    private Label Lab_TVA;
    private Label Lab_SIREN;
    private Label Lab_Title_TVA;
    private Label Lab_Title_SIREN;
    private MaskedTextBox Ed_NoSIRET;
    private Label label6;
    private MaskedTextBox Ed_CodeNAF;
    private MaskedTextBox Ed_NoSIREN;
    private Label label10;
    private Label label8;
    private MaskedTextBox Ed_NoTVA;
    private Label label14;
    private Label label11;
    private ComboBox Ed_RCS;
    private MiscCtrl.LabelPlus Lab_RentToCall;
    private MiscCtrl.GedTabsCtrl GedTabsCtrl;

    /// <summary>
    /// Row id of the tenant being edited. The caller sets it before the form loads; the default of
    /// -1 makes Enter_Load create a new row and replace this value with that row's id.
    /// </summary>
    public int Id_Tenant=-1;

    /// <summary>
    /// Set only in Enter_Load and never cleared. It decides whether the row is seeded, whether the
    /// code counter is advanced on OK, and whether the row is handed to Tenant.Delete when the form
    /// closes without OK.
    /// </summary>
    bool Add=false;
    /// <summary>
    /// Path of the tenant's full-size image file, computed once in Enter_Load from the tenant id.
    /// SaveData deletes this file before it either clears the image or writes a new one.
    /// </summary>
    string ImgFileName=string.Empty;

    /// <summary>
    /// Holds the one tenant row for the whole life of the form. LoadData reads from it, SaveData
    /// writes to it, and nothing reaches the database until Post. It is disposed in
    /// Enter_FormClosing.
    /// </summary>
    DataBaseLib.DB.QueryDataSet Query_Enter= new DataBaseLib.DB.QueryDataSet();

    #region Forms
    public EnterTenant()
    {
      this.InitializeComponent();
      // This call must follow InitializeComponent, because it works on the controls and the
      // components container that InitializeComponent creates.
      GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls,components);
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && components!=null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
    #region Forms Events

    private void Enter_Load(object sender, EventArgs e)
    {
      if(Id_Tenant==-1)
      {
        Add=true;
        // The new row exists in the database from this point on. That is why a cancelled add has
        // to remove it again in Enter_FormClosing.
        Id_Tenant=DataBaseLib.DB.Tools.AddNewEmptyRecord("TENANT");
      }


      // Id_Tenant is an int, so the filter can only ever be a numeric id. For example, id 42 gives
      // "SELECT * FROM [TENANT] WHERE [TENANT].[Id]=42".
      Query_Enter.Sql.Lines.Add("SELECT * FROM [TENANT]"
                               +" WHERE [TENANT].[Id]="+Id_Tenant.ToString());

      Query_Enter.Open();

      if(Add)
      {
        // The defaults are written and posted before LoadData runs, so the controls show the new
        // code and dates as though the row had been loaded. The counter is read here but only
        // advanced on OK, so a cancelled add does not use up a code.
        Query_Enter.SetField("Id_File",  AppLib.AppData.Id_File.ToString());
        Query_Enter.SetField("Img",      null);
        Query_Enter.SetField("Add_Date", DateTime.Now);
        Query_Enter.SetField("Mod_Date", DateTime.Now);
        Query_Enter.SetField("Code",     DataBaseLib.CodeCounter.CurrentString(Tenant.ToString()));
        Query_Enter.SetField("Archived", false);
        Query_Enter.SetField("ArchiveDate", DBNull.Value);

        Query_Enter.Post();
      }

      //Affichage des infos
      LoadData();

      //Affichage de l'image
      Thumbs_Image.Tag="";
      // The path is computed before SaveData can need it. SaveData deletes the file at this path
      // whenever the Tag marks a change.
      ImgFileName=DataBaseLib.Location.ImageFileName(Tenant.ToString(),Id_Tenant,false);
      Thumbs_Image.ImgFileName=ImgFileName;

      //Initialisation du bloc Ged
      GedTabsCtrl.DataTag=Tenant.Tag();
      // The document block is keyed by the current file id and the tenant row id. RefreshData runs
      // only after all three properties are set.
      GedTabsCtrl.Id_File=AppLib.AppData.Id_File;
      GedTabsCtrl.Id_Ref=Id_Tenant;
      GedTabsCtrl.RefreshData();

      GedTabsCtrl.SelectNoEmptyTab();

      //Infos Clients
      CustomFieldsPanel.DataTag=Tenant.ToString();

      // The list controls get only the tenant id here; most of them are filled later, when
      // TabsPanelsCtrl_PageChanged shows their page. The lease list is the exception and is filled
      // at once, since it sits on the main page.
      if(TelreRio.App.Type==TelreRio.App.Types.Manager)
      {
        //Infos location
        TenantInfosCtrl.Id=Id_Tenant;
        TenantInfosCtrl.RefreshData();

        LeaseListCtrl.TenantId=Id_Tenant;
        LeaseListCtrl.RefreshList(-1);

        //Quittancement
        RentCallListCtrl.TenantId=Id_Tenant;
        RentToCallListCtrl.TenantId=Id_Tenant;

        ExpenseListCtrl.TenantId=Id_Tenant;
        ExpensesAdjustementListCtrl.TenantId=Id_Tenant;


        //Compte Locatif

        AccountListCtrl.TenantId=Id_Tenant;

        // The designer text of the group box has to contain a {0} placeholder, which this call
        // fills with today's short date. The call replaces the placeholder, so it works only once,
        // and it runs once per load.
        GroupBox_Account.Text=string.Format(GroupBox_Account.Text,DateTime.Now.ToShortDateString());

      }

      if(TelreRio.App.Type==TelreRio.App.Types.Inventory)
      {
        TenantInfosCtrl.Visible=false;
        //On désactive la page concernant la location
        TabsPanelsCtrl.PagesTabs[2].TabVisible=false;
        // These pages are picked by index, so the lines depend on the page order set in the
        // designer: index 2 is hidden and index 3 is renamed.
        TabsPanelsCtrl.PagesTabs[3].TabText="Etats des lieux";
        GroupBox_RentList.Visible=false;
        GroupBox_LeaseList.Visible=false;
        // The inventory list fills its parent with a 10-pixel margin at the top and bottom. For
        // example, a parent 400 pixels high gives a list from 10 to 390.
        GroupBox_InventoryList.Top=10;
        GroupBox_InventoryList.Height=GroupBox_InventoryList.Parent.Height-20;
      }

      if(Add)
      {
        // The report handlers all query by Id_Tenant. A newly added row is still removed on close
        // unless OK is pressed, so printing stays hidden while adding.
        Btn_Print.Visible=false;
      }

      // This sets the initial state of the OK button from the values LoadData has just filled in.
      ControlsState();
    }

    private void Enter_Activated(object sender, EventArgs e)
    {
      // Runs each time the form is activated, so focus goes back to the first name field after
      // switching windows.
      Ed_Name1.Focus();
    }

    private void Enter_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The delete comes before Query_Enter is disposed. Any close other than OK counts here,
      // including the Cancel button and the window's own close box.
      if(DialogResult!=DialogResult.OK && Add)
      {
        Tenant.Delete(Id_Tenant);
      }

      Query_Enter.Dispose();
    }


    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult=DialogResult.Cancel;
    }


    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      ((Control)sender).Focus();

      // SaveData only puts the control values into the query row. Post is what writes them to the
      // database, so the two calls must stay in this order.
      SaveData();
      Query_Enter.Post();

      // The counter is advanced only after a successful Post of a new row. This matches the
      // CurrentString read in Enter_Load.
      if(Add) DataBaseLib.CodeCounter.IncInDataBase(Tenant.ToString());

      DialogResult=DialogResult.OK;
    }

    #endregion
    #region Methodes

    /// <summary>
    /// OK is allowed when at least one of the first company name and the first surname has text. If
    /// both are empty strings, OK is disabled; any text in either field enables it.
    /// </summary>
    void ControlsState()
    {
      if(Ed_CompanyName1.Text=="" && Ed_Name1.Text=="")
      {
        Btn_Ok.Enabled=false;
      }
      else
      {
        Btn_Ok.Enabled=true;
      }
    }

    private void Ed_Name_TextChanged(object sender, EventArgs e)
    {
      // Rebuilds the caption of the thumbnail from the first person's name parts. It then
      // re-checks the OK state, since the same two fields decide whether OK is enabled.
      Thumbs_Image.ImgText=Tenant.Desc.Name(
                           Ed_CompanyName1.Text,
                           Cb_Civility1.Text,
                           Ed_Name1.Text,
                           Ed_ForeName1.Text);

      ControlsState();

    }

    #endregion
    #region Access Database

    void LoadData()
    {
      // A column holding DBNull converts to an empty string through ToString, so empty columns
      // show as blank text boxes.
      Ed_Code.Text=Query_Enter.GetField("Code").ToString();

      //Onglet Principal
      Ed_Comment.Text=Query_Enter.GetField("Comment").ToString();

      Cb_Civility1.Text=Query_Enter.GetField("Civility1").ToString();
      Ed_CompanyName1.Text=Query_Enter.GetField("CompanyName1").ToString();
      Ed_Name1.Text=Query_Enter.GetField("Name1").ToString();
      Ed_ForeName1.Text=Query_Enter.GetField("ForeName1").ToString();
      Cb_Job1.Text=Query_Enter.GetField("Job1").ToString();
      // The date of birth is handed over as the raw field value, not converted to a string like
      // the other fields.
      DateTime_DateOfBirth1.Value=Query_Enter.GetField("DateOfBirth1");

      Cb_Civility2.Text=Query_Enter.GetField("Civility2").ToString();
      Ed_CompanyName2.Text=Query_Enter.GetField("CompanyName2").ToString();
      Ed_Name2.Text=Query_Enter.GetField("Name2").ToString();
      Ed_ForeName2.Text=Query_Enter.GetField("ForeName2").ToString();
      Cb_Job2.Text=Query_Enter.GetField("Job2").ToString();
      DateTime_DateOfBirth2.Value=Query_Enter.GetField("DateOfBirth2");

      Ed_Address1.Text=Query_Enter.GetField("Address1").ToString();
      Ed_Address2.Text=Query_Enter.GetField("Address2").ToString();
      Ed_PostCode.Text=Query_Enter.GetField("PostCode").ToString();
      Cb_City.Text=Query_Enter.GetField("City").ToString();
      Cb_Country.Text=Query_Enter.GetField("Country").ToString();

      Ed_Phone1.Text=Query_Enter.GetField("Phone1").ToString();
      Ed_Phone2.Text=Query_Enter.GetField("Phone2").ToString();
      Ed_Fax.Text=Query_Enter.GetField("Fax").ToString();
      Ed_Email1.Text=Query_Enter.GetField("Email1").ToString();
      Ed_Email2.Text=Query_Enter.GetField("Email2").ToString();


      //Onglet Contact
      Ed_ContactComment.Text=Query_Enter.GetField("Contact_Comment").ToString();
      Ed_NoCAF1.Text=Query_Enter.GetField("NoCAF1").ToString();
      Ed_NoCAF2.Text=Query_Enter.GetField("NoCAF2").ToString();

      Cb_Contact_Civility.Text=Query_Enter.GetField("Contact_Civility").ToString();

      Ed_Contact_Name.Text=Query_Enter.GetField("Contact_Name").ToString();
      Ed_Contact_ForeName.Text=Query_Enter.GetField("Contact_ForeName").ToString();
      Ed_Contact_Address1.Text=Query_Enter.GetField("Contact_Address1").ToString();
      Ed_Contact_Address2.Text=Query_Enter.GetField("Contact_Address2").ToString();
      Ed_Contact_PostCode.Text=Query_Enter.GetField("Contact_PostCode").ToString();
      Cb_Contact_City.Text=Query_Enter.GetField("Contact_City").ToString();
      Cb_Contact_Country.Text=Query_Enter.GetField("Contact_Country").ToString();
      Ed_Contact_Phone1.Text=Query_Enter.GetField("Contact_Phone1").ToString();
      Ed_Contact_Phone2.Text=Query_Enter.GetField("Contact_Phone2").ToString();
      Ed_Contact_Fax.Text=Query_Enter.GetField("Contact_Fax").ToString();
      Ed_Contact_Email1.Text=Query_Enter.GetField("Contact_Email1").ToString();
      Ed_Contact_Email2.Text=Query_Enter.GetField("Contact_Email2").ToString();


      //Onglet Champs Libres
      CustomFieldsPanel.FieldMisc01=Query_Enter.GetField("Misc01").ToString();
      CustomFieldsPanel.FieldMisc02=Query_Enter.GetField("Misc02").ToString();
      CustomFieldsPanel.FieldMisc03=Query_Enter.GetField("Misc03").ToString();
      CustomFieldsPanel.FieldMisc04=Query_Enter.GetField("Misc04").ToString();
      CustomFieldsPanel.FieldMisc05=Query_Enter.GetField("Misc05").ToString();
      CustomFieldsPanel.FieldMisc06=Query_Enter.GetField("Misc06").ToString();
      CustomFieldsPanel.FieldMisc07=Query_Enter.GetField("Misc07").ToString();
      CustomFieldsPanel.FieldMisc08=Query_Enter.GetField("Misc08").ToString();
      CustomFieldsPanel.FieldMisc09=Query_Enter.GetField("Misc09").ToString();
      CustomFieldsPanel.FieldMisc10=Query_Enter.GetField("Misc10").ToString();
      CustomFieldsPanel.FieldMisc11=Query_Enter.GetField("Misc11").ToString();
      CustomFieldsPanel.FieldMisc12=Query_Enter.GetField("Misc12").ToString();


      //Onglet Juridique
      Ed_NoSIREN.Text=Query_Enter.GetField("NoSIREN").ToString();
      Ed_NoSIRET.Text=Query_Enter.GetField("NoSIRET").ToString();
      Ed_CodeNAF.Text=Query_Enter.GetField("CodeNAF").ToString();
      Ed_NoTVA.Text=Query_Enter.GetField("NoTVA").ToString();
      Ed_RCS.Text=Query_Enter.GetField("RCS").ToString();
      // A row with no creation date shows today's date. Because SaveData writes this picker back,
      // saving such a row stores that date.
      if(Query_Enter.GetField("CreationDate")==DBNull.Value)DateTime_CreationDate.Value=DateTime.Now; else DateTime_CreationDate.Value=Convert.ToDateTime(Query_Enter.GetField("CreationDate"));

      //Image
      try 
      {
        // The image is decoded only when the column is not null and holds at least one byte. A
        // decode failure shows the message and leaves the thumbnail as it was, and the rest of the
        // data has already been loaded.
        if(Query_Enter.GetField("Img")!=DBNull.Value && ((byte[])Query_Enter.GetField("Img")).Length>0)
          Thumbs_Image.Image=System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])Query_Enter.GetField("Img")));
      }
      catch(Exception excep) 
      {
        System.Windows.Forms.MessageBox.Show("Erreur: "+excep.Message);
      }
    }

    /// <summary>
    /// Writes every control back into Query_Enter, using the same column names as LoadData, so a
    /// field added to one method must also be added to the other. Nothing is posted here.
    /// </summary>
    void SaveData()
    {
      Query_Enter.SetField("Code",             Ed_Code.Text);

      //Onglet Principal
      Query_Enter.SetField("Comment",          Ed_Comment.Text);

      Query_Enter.SetField("CompanyName1",     Ed_CompanyName1.Text);
      Query_Enter.SetField("Civility1",        Cb_Civility1.Text);
      Query_Enter.SetField("Name1",            Ed_Name1.Text);
      Query_Enter.SetField("ForeName1",        Ed_ForeName1.Text);
      Query_Enter.SetField("Job1",             Cb_Job1.Text);
      Query_Enter.SetField("DateOfBirth1",     DateTime_DateOfBirth1.Value);

      Query_Enter.SetField("CompanyName2",     Ed_CompanyName2.Text);
      Query_Enter.SetField("Civility2",        Cb_Civility2.Text);
      Query_Enter.SetField("Name2",            Ed_Name2.Text);
      Query_Enter.SetField("ForeName2",        Ed_ForeName2.Text);
      Query_Enter.SetField("Job2",             Cb_Job2.Text);
      Query_Enter.SetField("DateOfBirth2",     DateTime_DateOfBirth2.Value);

      Query_Enter.SetField("Address1",         Ed_Address1.Text);
      Query_Enter.SetField("Address2",         Ed_Address2.Text);
      Query_Enter.SetField("PostCode",         Ed_PostCode.Text);
      Query_Enter.SetField("City",             Cb_City.Text);
      Query_Enter.SetField("Country",          Cb_Country.Text);

      Query_Enter.SetField("Phone1",           Ed_Phone1.Text);
      Query_Enter.SetField("Phone2",           Ed_Phone2.Text);
      Query_Enter.SetField("Fax",              Ed_Fax.Text);
      Query_Enter.SetField("Email1",           Ed_Email1.Text);
      Query_Enter.SetField("Email2",           Ed_Email2.Text);

      //Onglet Contact
      Query_Enter.SetField("Contact_Comment",   Ed_ContactComment.Text);
      Query_Enter.SetField("NoCAF1",            Ed_NoCAF1.Text);
      Query_Enter.SetField("NoCAF2",            Ed_NoCAF2.Text);

      Query_Enter.SetField("Contact_Civility",  Cb_Contact_Civility.Text);
      Query_Enter.SetField("Contact_Name",      Ed_Contact_Name.Text);
      Query_Enter.SetField("Contact_ForeName",  Ed_Contact_ForeName.Text);
      Query_Enter.SetField("Contact_Address1",  Ed_Contact_Address1.Text);
      Query_Enter.SetField("Contact_Address2",  Ed_Contact_Address2.Text);
      Query_Enter.SetField("Contact_PostCode",  Ed_Contact_PostCode.Text);
      Query_Enter.SetField("Contact_City",      Cb_Contact_City.Text);
      Query_Enter.SetField("Contact_Country",   Cb_Contact_Country.Text);
      Query_Enter.SetField("Contact_Phone1",    Ed_Contact_Phone1.Text);
      Query_Enter.SetField("Contact_Phone2",    Ed_Contact_Phone2.Text);
      Query_Enter.SetField("Contact_Fax",       Ed_Contact_Fax.Text);
      Query_Enter.SetField("Contact_Email1",    Ed_Contact_Email1.Text);
      Query_Enter.SetField("Contact_Email2",    Ed_Contact_Email2.Text);

      //Onglet Champs Libres
      Query_Enter.SetField("Misc01",            CustomFieldsPanel.FieldMisc01);
      Query_Enter.SetField("Misc02",            CustomFieldsPanel.FieldMisc02);
      Query_Enter.SetField("Misc03",            CustomFieldsPanel.FieldMisc03);
      Query_Enter.SetField("Misc04",            CustomFieldsPanel.FieldMisc04);
      Query_Enter.SetField("Misc05",            CustomFieldsPanel.FieldMisc05);
      Query_Enter.SetField("Misc06",            CustomFieldsPanel.FieldMisc06);
      Query_Enter.SetField("Misc07",            CustomFieldsPanel.FieldMisc07);
      Query_Enter.SetField("Misc08",            CustomFieldsPanel.FieldMisc08);
      Query_Enter.SetField("Misc09",            CustomFieldsPanel.FieldMisc09);
      Query_Enter.SetField("Misc10",            CustomFieldsPanel.FieldMisc10);
      Query_Enter.SetField("Misc11",            CustomFieldsPanel.FieldMisc11);
      Query_Enter.SetField("Misc12",            CustomFieldsPanel.FieldMisc12);

      //Onglet Juridique
      Query_Enter.SetField("NoSIREN",           Ed_NoSIREN.Text);
      Query_Enter.SetField("NoSIRET",           Ed_NoSIRET.Text);
      // The NAF code is always stored in upper case, whatever case was typed.
      Query_Enter.SetField("CodeNAF",           Ed_CodeNAF.Text.ToUpper());
      Query_Enter.SetField("NoTVA",             Ed_NoTVA.Text);
      Query_Enter.SetField("RCS",               Ed_RCS.Text);
      Query_Enter.SetField("CreationDate",      DateTime_CreationDate.Value);

      //Image
      try 
      {
        // An empty Tag, as set in Enter_Load, means the picture was not touched, so neither the
        // file nor the Img column is changed.
        if(Thumbs_Image.Tag.ToString().Length>0)
        {
          //Suppression de l'image present sur le disque dur
          if(System.IO.File.Exists(ImgFileName)) System.IO.File.Delete(ImgFileName);

          if(Thumbs_Image.Tag.ToString()=="-")
          {
            // A Tag of "-" clears the stored thumbnail. The file on disk has already been deleted
            // just above.
            Query_Enter.SetField("Img", null);
          }
          else
          {
            //Recopie de la miniature en base de données
            Query_Enter.SetField("Img",DataBaseLib.DBImage.GetMiniImg(Thumbs_Image.Image));
            //Recopie du fichier image original dans le repertoire de données
            DataBaseLib.DBImage.CopyJpgFullSizeImgToDataDir
            (
                  Thumbs_Image.Tag.ToString(),
                  ImgFileName
            );
          }
        }
      }
      catch(Exception excep) 
      {
        // Image errors are shown but not thrown again, so the text fields set above still go to
        // Post in Btn_Ok_Click.
        System.Windows.Forms.MessageBox.Show("Erreur: "+excep.Message);
      }
      // Mod_Date is set outside the try block, so it is stamped even when the image step fails.
      Query_Enter.SetField("Mod_Date",DateTime.Now);

    }

    /// <summary>
    /// Builds the read-only registration labels from the legal fields. Any case that fails a length
    /// check shows "NEANT".
    /// </summary>
    void RefreshImmatriculation()
    {
      // Both labels are filled only when the SIREN text is exactly 11 characters long; any other
      // length sets both to "NEANT".
      if(Ed_NoSIREN.Text.Length==11)
      {
        Lab_SIREN.Text=Ed_NoSIREN.Text;
        // A non-empty RCS is upper-cased and put in front of the SIREN text. For example, RCS
        // "lyon" and SIREN text S give "RCS LYON S".
        if(Ed_RCS.Text!=string.Empty) Lab_SIREN.Text="RCS "+Ed_RCS.Text.ToUpper()+" "+Lab_SIREN.Text;

        //Calcul du numero de TVA
        if(Ed_NoTVA.Text.Length==5)Lab_TVA.Text=Ed_NoTVA.Text+" "+Ed_NoSIREN.Text;
        else                       Lab_TVA.Text="NEANT";

      }
      else
      {
        Lab_SIREN.Text="NEANT";
        Lab_TVA.Text="NEANT";
      }

    }

    #endregion

    /// <summary>
    /// Recomputes the labels whenever the SIREN text changes, using the current RCS and TVA values.
    /// </summary>
    private void Ed_SIREN_TextChanged(object sender, EventArgs e)
    {
      RefreshImmatriculation();
    }

    /// <summary>
    /// Removing a rent call changes what is left to call, so the to-call list is reloaded.
    /// </summary>
    private void RentCallListCtrl_AfterDelete(object sender, TelreRio.Components.RentListCtrl.ListEventArgs e)
    {
      RentToCallListCtrl.RefreshList();
    }

    private void RentToCallListCtrl_AfterRentCall(object sender, EventArgs e)
    {
      // After new rent calls are made, the call list is reloaded with its current Id passed in.
      RentCallListCtrl.RefreshList(RentCallListCtrl.Id);
    }

    private void ExpenseListCtrl_AfterMod(object sender, TelreRio.Components.ExpensesListCtrl.ListEventArgs e)
    {
      // A change to an expense reloads the adjustment list, with that list's current Id passed in.
      ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
    }

    private void ExpensesAdjustementListCtrl_AfterMod(object sender, TelreRio.Components.ExpensesAdjustementListCtrl.ListEventArgs e)
    {
      // Reloads the adjustment list after one of its own entries changes, passing its current Id.
      ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
    }

    private void Tabs_Account_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
    {
      // Tab names are matched exactly. A name that matches none of the three leaves the previous
      // AccountType in place, but the list is still refreshed.
      if(Tabs_Account.Tabs[e.NewTab].Name=="All") AccountListCtrl.AccountType=TelreRio.Account.Type.All;
      else if(Tabs_Account.Tabs[e.NewTab].Name=="Rent") AccountListCtrl.AccountType=TelreRio.Account.Type.Rent;
      else if(Tabs_Account.Tabs[e.NewTab].Name=="Expense") AccountListCtrl.AccountType=TelreRio.Account.Type.Expense;

      AccountListCtrl.RefreshList();
    }

    private void TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
    {
      // Lists are reloaded each time their page is shown, and only in Manager mode. Pages with no
      // case here, such as the custom field and document pages, reload nothing.
      switch(TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
      {
        case "main":
        {
          if(App.Type==App.Types.Manager)
          {
            TenantInfosCtrl.RefreshData();
            LeaseListCtrl.RefreshList(LeaseListCtrl.Id);
          }
          break;
        }
        case "account":
        {
          if(TelreRio.App.Type==TelreRio.App.Types.Manager)
          {
            AccountListCtrl.RefreshList();
          }
          break;
        }
        case "rent":
        {
          if(App.Type==App.Types.Manager)
          {
            RentCallListCtrl.RefreshList(RentCallListCtrl.Id);
            RentToCallListCtrl.RefreshList();
          }
          break;
        }
        case "expenses":
        {
          if(App.Type==App.Types.Manager)
          {
            ExpenseListCtrl.RefreshList(ExpenseListCtrl.Id);
            ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
          }
          break;
        }
      }

    }

    //Reports
    private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
    {
      // The menu is shown at the cursor position in form coordinates, with the negated menu height
      // passed as the vertical offset.
      CommonLib.WinForm.ShowMenu(0,
                                 (int)(-CommonLib.WinForm.MenuHeight(Menu_Report)),
                                 this,
                                 Menu_Report,
                                 e,
                                 this.PointToClient(Control.MousePosition).X,
                                 this.PointToClient(Control.MousePosition).Y);
    }

    private void Menu_Report_Fich_Click(object sender, EventArgs e)
    {
      Reports.Tenant.Fich(Id_Tenant);
    }

    private void Menu_Report_RentCall_Click(object sender, EventArgs e)
    {
      // The report filter selects lease tenant links by tenant id. For example, id 42 gives
      // "[LEASETENANTSLIST].[Id_Tenant]=42".
      Reports.Rent.List("[LEASETENANTSLIST].[Id_Tenant]="+Id_Tenant.ToString());
    }

    private void Menu_Report_RentToCall_Click(object sender, EventArgs e)
    {
      // Unlike the other lists, the to-call report takes its tenant selection as a value built by
      // Rent.ToCall.XmlData.Tenant, not as an SQL filter.
      Reports.Rent.ToCall.List(Rent.ToCall.XmlData.Tenant.ToString(Id_Tenant));
    }

    private void Menu_Report_Expenses_Click(object sender, EventArgs e)
    {
      Reports.Expense.List("[LEASETENANTSLIST].[Id_Tenant]="+Id_Tenant.ToString());
    }

    private void Menu_Report_ExpensesAdjustement_Click(object sender, EventArgs e)
    {
      Reports.Expense.Adjustement.List("[LEASETENANTSLIST].[Id_Tenant]="+Id_Tenant.ToString());

    }
    private void Menu_Report_Payment_Click(object sender, EventArgs e)
    {
      Reports.Payment.List("[LEASETENANTSLIST].[Id_Tenant]="+Id_Tenant.ToString());
    }

    private void Menu_Report_Account_Click(object sender, EventArgs e)
    {
    }

    private void Menu_Report_Account_All_Click(object sender, EventArgs e)
    {
      // The three account reports differ only in the Account.Type they pass, matching the three
      // tabs of Tabs_Account.
      Reports.Tenant.Account(Id_Tenant,Account.Type.All);
    }

    private void Menu_Report_Account_Rent_Click(object sender, EventArgs e)
    {
      Reports.Tenant.Account(Id_Tenant,Account.Type.Rent);
    }

    private void Menu_Report_Account_Expense_Click(object sender, EventArgs e)
    {
      Reports.Tenant.Account(Id_Tenant,Account.Type.Expense);
    }



  }
}
