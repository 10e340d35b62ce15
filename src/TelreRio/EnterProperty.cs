/*
 * A dialog for editing one PROPERTY row. When no id is given, it first inserts an empty row and
 * fills it with defaults. Enter_Load opens a single-row query on that id, copies its fields into
 * the controls through LoadData, and binds the embedded lists and document tabs to the id.
 * Btn_Ok_Click copies the controls back through SaveData, posts the row and, for a new row,
 * advances the code counter. ControlsState recomputes which controls apply and is called after
 * loading and after edits. Closing without OK deletes a row that this form inserted. Query_Enter
 * is the state shared by loading, saving and closing, and FormClosing disposes it.
 */
using CommonLib;
using static DataBaseLib.DB;
using GfxLib.Screen;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRio
{
  /// <summary>
  /// Description résumée de EnterProperty.
  /// </summary>
  public partial class EnterProperty : System.Windows.Forms.Form
  {
    private System.Windows.Forms.TextBox Ed_Code;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private SmartTabsControls.TabsPanels TabsPanelsCtrl;
    private SmartTabsControls.PageTab main;
    private SmartTabsControls.PageTab customfields;
    private SmartTabsControls.PageTab documents;
    private MiscCtrl.Thumbs Thumbs_Image;
    private System.Windows.Forms.TextBox Ed_Address1;
    private System.Windows.Forms.Label label54;
    private System.Windows.Forms.TextBox Ed_PostCode;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox Ed_Address2;
    private System.Windows.Forms.Label label1;
    private SmartTabsControls.PageTab description;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.TextBox Ed_Description;
    private MiscCtrl.NumericTextBox Ed_PurchaseCost;
    private System.Windows.Forms.Label label8;
    private MiscCtrl.NumericTextBox Ed_Surface;
    private System.Windows.Forms.Label Lab_ItemPrice;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.DateTimePicker DateTime_Complete_Date;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.DateTimePicker DateTime_Purchase_Date;
    private SmartTabsControls.PageTab inventory;
    private Components.PropertyDescriptionList PropertyDescription;
    private System.Windows.Forms.NumericUpDown Ed_BathroomCount;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.NumericUpDown Ed_WaterClosetCount;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox Ed_ParkingNo;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox Ed_CellarNo;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox Ed_GarageNo;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.GroupBox groupBox5;
    private Components.PropertyDescKeyListCtrl PropertyDescKeyListCtrl;
    private Components.PropertyDescMeterListCtrl PropertyDescMeterListCtrl;
    private System.Windows.Forms.GroupBox GroupBox_LeaseList;
    private Components.LeaseListCtrl LeaseListCtrl;
    private System.Windows.Forms.GroupBox groupBox8;
    private MiscCtrl.NumComboBox RoomCountCtrl;
    private Components.PropertyTypeCtrl propertyTypeCtrl1;
    private Components.PropertyTypeCtrl PropertyTypeCtrl;
    private GlassCtrl.GlassBtn Btn_Desc_Wizard;
    private System.Windows.Forms.GroupBox groupBox9;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox Ed_DoorNo;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox Ed_BuildingNo;
    private System.Windows.Forms.Label label14;
    private MiscCtrl.DataComboBox Cb_Country;
    private MiscCtrl.DataComboBox Cb_City;
    private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
    private SmartTabsControls.PageTab rent;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.TextBox Ed_Comment;
    private System.Windows.Forms.GroupBox groupBox3;
    private Components.InventoryListCtrl InventoryListCtrl;
    private Components.SelectOwnerCtrl SelectOwner;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private MiscCtrl.ImageBtn Btn_Print;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private MiscCtrl.LabelPlus Lab_RentToCall;
    private MiscCtrl.LabelPlus labelPlus1;
    private System.Windows.Forms.Panel panel1;
    private GlassCtrl.GlassPanel Pan_GuaranteeList;
    private MiscCtrl.ImageBtn Btn_DescMeterList_Delete;
    private MiscCtrl.ImageBtn Btn_DescMeterList_Edit;
    private MiscCtrl.ImageBtn Btn_DescMeterList_Add;
    private MiscCtrl.ImageBtn Btn_DescKeyList_Add;
    private MiscCtrl.ImageBtn Btn_DescKeyList_Delete;
    private MiscCtrl.ImageBtn Btn_DescKeyList_Edit;
    private GlassCtrl.GlassPanel glassPanel2;
    private SmartTabsControls.PageTab expenses;
    private SmartTabsControls.PageTab account;
    private System.Windows.Forms.GroupBox groupBox7;
    private Components.RentToCallListCtrl RentToCallListCtrl;
    private MiscCtrl.ModSplitter modSplitter2;
    private System.Windows.Forms.GroupBox GroupBox_RentList;
    private Components.RentListCtrl RentCallListCtrl;
    private System.Windows.Forms.GroupBox groupBox10;
    private Components.ExpensesAdjustementListCtrl ExpensesAdjustementListCtrl;
    private MiscCtrl.ModSplitter modSplitter1;
    private System.Windows.Forms.GroupBox groupBox11;
    private Components.ExpensesListCtrl ExpenseListCtrl;
    private System.Windows.Forms.GroupBox GroupBox_Account;
    private Components.AccountListCtrl AccountListCtrl;
    private System.Windows.Forms.ContextMenuStrip Menu_Report;
    public System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentCall;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentToCall;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Expenses;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_ExpensesAdjustement;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Payment;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Description;
    private System.Windows.Forms.GroupBox groupBox12;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.RadioButton radioButton1;
    private SmartTabsControls.PageTab detail;
    private System.Windows.Forms.GroupBox groupBox13;
    private System.Windows.Forms.GroupBox groupBox17;
    private System.Windows.Forms.TextBox Ed_NewTechnologiesDesc;
    private System.Windows.Forms.GroupBox groupBox16;
    private System.Windows.Forms.TextBox Ed_PublicLocalDesc;
    private System.Windows.Forms.GroupBox groupBox15;
    private System.Windows.Forms.TextBox Ed_PrivateLocalDesc;
    private System.Windows.Forms.GroupBox groupBox14;
    private System.Windows.Forms.TextBox Ed_HousingEquipmentDesc;
    private System.Windows.Forms.TextBox Ed_OtherLocalDesc;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.NumericUpDown Ed_YearOfConstruction;
    private MiscCtrl.YesNoComboBox Check_Kitchen;
    private MiscCtrl.CheckedGroupBox Check_CollectiveHotWater;
    private System.Windows.Forms.TextBox Ed_CollectiveHotWaterDesc;
    private MiscCtrl.CheckedGroupBox Check_CollectiveHeating;
    private System.Windows.Forms.TextBox Ed_CollectiveHeatingDesc;
    private MiscCtrl.YesNoComboBox Check_CoOwnership;
    private Panel panel2;
    private MiscCtrl.EmptyCtrl emptyCtrl7;
    private MiscCtrl.EmptyCtrl emptyCtrl2;
    private MiscCtrl.EmptyCtrl emptyCtrl3;
    private MiscCtrl.EmptyCtrl emptyCtrl5;
    private MiscCtrl.EmptyCtrl emptyCtrl4;
    private MiscCtrl.EmptyCtrl emptyCtrl6;
    private GroupBox groupBox20;
    private GroupBox groupBox19;
    private GroupBox groupBox18;
    private MiscCtrl.EmptyCtrl emptyCtrl8;
    private MiscCtrl.EmptyCtrl emptyCtrl9;
    private CheckBox Check_CopyDescItemCommentToInventory;
    private SmartTabsControls.TabsCtrl Tabs_Account;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account_All;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account_Rent;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account_Expense;
    private MiscCtrl.LabelPlus Lab_MandatoryFields;
    private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
    private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
    private MiscCtrl.GedTabsCtrl GedTabsCtrl;

    #region ----- Variables -----

    /// <summary>
    /// Record being edited; -1 means create a new one, and Enter_Load then replaces it with the id
    /// of the inserted row, so every later use sees a real id.
    /// </summary>
    public int Id_Property = -1;
    /// <summary>
    /// When not -1, this owner is written into a new row and the owner selector is made read-only.
    /// </summary>
    public int Id_Owner = -1;         // New property attachment
    /// <summary>
    /// When non-empty, Enter_Load selects the page tab with this name after loading.
    /// </summary>
    public string TabName = "";       // New property Tab Name

    /// <summary>
    /// Set only in Enter_Load when no id was supplied. It decides whether defaults are written,
    /// whether the code counter is advanced on OK, whether Print is hidden and whether the row is
    /// deleted on a non-OK close.
    /// </summary>
    bool Add = false;

    // Picture
    private string ImgFileName = string.Empty;

    /// <summary>
    /// Single-row dataset: opened in Enter_Load, read by LoadData, written by SaveData, posted by
    /// Btn_Ok_Click and disposed in Enter_FormClosing.
    /// </summary>
    DataBaseLib.DB.QueryDataSet Query_Enter = new DataBaseLib.DB.QueryDataSet();

    #endregion

    /// <summary>
    /// Designer container, also handed to the screen scaling call in the constructor.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region ----- Constructor -----

    public EnterProperty()
    {
      //
      // Requis pour la prise en charge du Concepteur Windows Form
      //
      InitializeComponent();
      // Scaling runs after InitializeComponent because it needs the controls to exist already.
      GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
    }

    #endregion

    #region ----- Form Management -----

    /// <summary>
    /// Runs once per form instance. It adds the SQL lines to Query_Enter, so calling it a second
    /// time on the same instance would append a second query text.
    /// </summary>
    private void Enter_Load(object sender, EventArgs e)
    {
      Ed_PurchaseCost.Symbol = Culture.CurrencySymbolString;

      // The owner cannot be changed in the Basic product or when the caller fixed the owner
      // through Id_Owner.
      if (App.Product == App.Products.Basic || Id_Owner != -1)
        SelectOwner.ReadOnly = true;

      // Add
      if (Id_Property == -1)
      {
        Add = true;
        // The row is inserted before the query is built, so the SELECT by id finds it. It stays in
        // the database unless Enter_FormClosing deletes it.
        Id_Property = DataBaseLib.DB.Tools.AddNewEmptyRecord("PROPERTY");
      }

      Query_Enter.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], [PROPERTY].[Id_Owner], [PROPERTY].[Code], [PROPERTY].[Title], [PROPERTY].[Surface], [PROPERTY].[PropertyType], [PROPERTY].[RoomCount], [PROPERTY].[Kitchen], [PROPERTY].[WCCount], [PROPERTY].[BathroomCount], [PROPERTY].[Description], [PROPERTY].[DateOfConstruction], [PROPERTY].[CoOwnership], [PROPERTY].[CollectiveHeating], [PROPERTY].[CollectiveHeatingDesc], [PROPERTY].[CollectiveHotWater], [PROPERTY].[CollectiveHotWaterDesc], [PROPERTY].[OtherLocalDesc], [PROPERTY].[HousingEquipmentDesc], [PROPERTY].[PrivateLocalDesc], [PROPERTY].[PublicLocalDesc], [PROPERTY].[NewTechnologiesDesc], [PROPERTY].[CellarNo], [PROPERTY].[GarageNo], [PROPERTY].[ParkingNo], [PROPERTY].[BuildingNo], [PROPERTY].[DoorNo], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country], [PROPERTY].[Purchase_Date], [PROPERTY].[Complete_Date], [PROPERTY].[PurchaseCost], [PROPERTY].[JointOwnerShip], [PROPERTY].[Comment], [PROPERTY].[Add_Date], [PROPERTY].[Mod_Date], [PROPERTY].[Img], [PROPERTY].[CopyDescItemCommentToInventory], [PROPERTY].[Misc01], [PROPERTY].[Misc02], [PROPERTY].[Misc03], [PROPERTY].[Misc04], [PROPERTY].[Misc05], [PROPERTY].[Misc06], [PROPERTY].[Misc07], [PROPERTY].[Misc08], [PROPERTY].[Misc09], [PROPERTY].[Misc10], [PROPERTY].[Misc11], [PROPERTY].[Misc12], [PROPERTY].[Archived], [PROPERTY].[ArchiveDate]");
      Query_Enter.Sql.Lines.Add("FROM [PROPERTY]");
      // The id is an int, so the WHERE clause is always a plain number.
      Query_Enter.Sql.Lines.Add("WHERE [PROPERTY].[Id]=" + Id_Property.ToString());

      Query_Enter.Open();

      // LoadData reads several of these columns with Convert.ToInt32, ToDecimal, ToBoolean and
      // ToDateTime, which throw on DBNull, so a fresh row needs values in them before LoadData
      // runs.
      if (Add)
      {
        // New property
        Query_Enter.SetField("Id_File", AppLib.AppData.Id_File.ToString());
        // Without a caller-supplied owner, the new row falls back to the id returned by
        // Owner.GetFirstId.
        Query_Enter.SetField("Id_Owner", Id_Owner != -1 ? Id_Owner : TelreRio.Owner.GetFirstId());
        Query_Enter.SetField("Img", null);
        Query_Enter.SetField("Add_Date", DateTime.Now);
        Query_Enter.SetField("Mod_Date", DateTime.Now);
        Query_Enter.SetField("Purchase_Date", DateTime.Now);
        Query_Enter.SetField("Complete_Date", DateTime.Now);
        Query_Enter.SetField("PurchaseCost", 0);
        Query_Enter.SetField("PropertyType", Convert.ToInt32(Property.Type.Item.Flat));
        Query_Enter.SetField("RoomCount", 0);
        Query_Enter.SetField("Surface", 0);
        Query_Enter.SetField("WCCount", 1);
        Query_Enter.SetField("BathroomCount", 1);
        Query_Enter.SetField("Kitchen", true);
        Query_Enter.SetField("JointOwnerShip", false);
        // Only the current counter string is read here. The counter is advanced in Btn_Ok_Click,
        // so a cancelled creation does not use up a code.
        Query_Enter.SetField("Code", DataBaseLib.CodeCounter.CurrentString(Property.ToString()));
        Query_Enter.SetField("Archived", false);
        Query_Enter.SetField("ArchiveDate", System.DBNull.Value);
        Query_Enter.SetField("DateOfConstruction", DateTime.Now);
        Query_Enter.SetField("CoOwnership", 0);
        Query_Enter.SetField("CollectiveHeating", 0);
        Query_Enter.SetField("CollectiveHotWater", 0);
        Query_Enter.SetField("CopyDescItemCommentToInventory", 0);

        // Posts the defaults so the row holds them before LoadData copies them into the controls.
        Query_Enter.Post();
      }

      LoadData();

      // SaveData reads Tag as a picture instruction. An empty string means the picture is left as
      // it is, "-" means it is cleared, and any other text is the path of a new source image.
      // Starting from an empty Tag means a save with no picture change leaves Img and the image
      // file alone.
      Thumbs_Image.Tag = "";

      // Path of the full-size image file for this property, computed only once the id is final.
      ImgFileName = DataBaseLib.Location.ImageFileName(Property.ToString(), Id_Property, false);

      Thumbs_Image.ImgFileName = ImgFileName;

      // The document tabs are keyed by the property tag, the current file and this id, then
      // refreshed. SelectNoEmptyTab is called after RefreshData so the selection sees the loaded
      // data.
      GedTabsCtrl.DataTag = Property.Tag();
      GedTabsCtrl.Id_File = AppLib.AppData.Id_File;
      GedTabsCtrl.Id_Ref = Id_Property;
      GedTabsCtrl.RefreshData();
      GedTabsCtrl.SelectNoEmptyTab();

      CustomFieldsPanel.DataTag = Property.ToString();

      // The lease, rent, expense, account, description, inventory, key and meter lists are bound
      // to the property only for the Manager application type. Only the lease list is refreshed
      // here.
      if (App.Type == App.Types.Manager)
      {
        LeaseListCtrl.PropertyId = Id_Property;
        LeaseListCtrl.RefreshList(-1);

        RentCallListCtrl.PropertyId = Id_Property;
        RentToCallListCtrl.PropertyId = Id_Property;

        ExpenseListCtrl.PropertyId = Id_Property;
        ExpensesAdjustementListCtrl.PropertyId = Id_Property;

        AccountListCtrl.PropertyId = Id_Property;

        // String.Format fills a placeholder in the group box's designer text with today's short
        // date. If the text has no placeholder, it is left unchanged.
        GroupBox_Account.Text = String.Format(GroupBox_Account.Text, System.DateTime.Now.ToShortDateString());

        PropertyDescription.PropertyId = Id_Property;

        InventoryListCtrl.PropertyId = Id_Property;

        PropertyDescKeyListCtrl.PropertyId = Id_Property;
        PropertyDescMeterListCtrl.PropertyId = Id_Property;
      }

      if (App.Type == App.Types.Inventory)
      {
        // In the Inventory application type, the fifth page tab and the lease list group are
        // hidden.
        TabsPanelsCtrl.PagesTabs[4].TabVisible = false;
        GroupBox_LeaseList.Visible = false;
      }

      // A new row cannot be printed from this dialog.
      if (Add)
        Btn_Print.Visible = false;

      // Opens the tab requested by the caller.
      if (TabName != "") TabsPanelsCtrl.SelectName(TabName).ToString();

      // Sets the initial OK, feature and wizard states from the values LoadData just put into the
      // controls.
      ControlsState();
     }

    private void Enter_Activated(object sender, EventArgs e)
    {
      // Focus returns to the title box each time the form is activated, not only on first display.
      Ed_Title.Focus();
    }

    private void Enter_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Any close other than OK, such as the Cancel button or the window's close box, removes the
      // row that Enter_Load inserted for a new property.
      if (this.DialogResult != DialogResult.OK)
      {
        if (Add)
          Property.Delete(Id_Property);
      }
      // After this the dataset is gone, so the form instance is not meant to be shown again.
      Query_Enter.Dispose();
    }

    #endregion

    #region ----- Buttons ------

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes the modal form, and Enter_FormClosing then decides whether to
      // delete the row.
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Moving focus to the button first makes the control being edited lose focus and raise its
    /// leave and validation events, so its value is settled before SaveData reads it.
    /// </summary>
    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      ((Control)sender).Focus();
      SaveData();

      // SaveData only sets fields, and this Post writes them to the database.
      Query_Enter.Post();

      if (Add)
      {
        // The counter advances only when a new property is confirmed, so the next new property
        // receives the next code.
        DataBaseLib.CodeCounter.IncInDataBase(Property.ToString());
      }

      // Returning OK closes the form, and Enter_FormClosing then skips the deletion of a new row.
      this.DialogResult = DialogResult.OK;
    }

    #endregion

    #region ----- Change -----

    /// <summary>
    /// Recomputes control states from the current values. It is called after load, on each text
    /// change, after description edits and after the wizard.
    /// </summary>
    private void ControlsState()
    {
      // OK is only possible with a non-empty title and a chosen owner, where -1 means no owner.
      if (Ed_Title.Text == "" || SelectOwner.Id == -1)
        Btn_Ok.Enabled = false;
      else
        Btn_Ok.Enabled = true;

      // Rooms, WC, bathrooms and kitchen do not apply to Garage or Parking, so those inputs are
      // disabled. PropertyTypeCtrl_Change also resets their values.
      if ((PropertyTypeCtrl.Value == Property.Type.Item.Garage) || ((PropertyTypeCtrl.Value == Property.Type.Item.Parking)))
      {
        RoomCountCtrl.Enabled = false;
        Ed_WaterClosetCount.Enabled = false;
        Ed_BathroomCount.Enabled = false;
        Check_Kitchen.Enabled = false;
      }
      else
      {
        RoomCountCtrl.Enabled = true;
        Ed_WaterClosetCount.Enabled = true;
        Ed_BathroomCount.Enabled = true;
        Check_Kitchen.Enabled = true;
      }

      // Area Description Wizard
      if (PropertyDescription.Empty())
        Btn_Desc_Wizard.Visible = true;
      else
        Btn_Desc_Wizard.Visible = false;
    }

    /// <summary>
    /// Mirrors the title into the thumbnail caption and re-evaluates the OK button on every change.
    /// </summary>
    private void Ed_TextChanged(object sender, EventArgs e)
    {
      Thumbs_Image.ImgText = Ed_Title.Text;

      ControlsState();
    }
    #endregion

    #region ----- Data Management -----

    /// <summary>
    /// Copies the current row of Query_Enter into the controls, field by field, in the same groups
    /// that SaveData writes back.
    /// </summary>
    private void LoadData()
    {
      // Main
      SelectOwner.Id = Convert.ToInt32(Query_Enter.GetField("Id_Owner"));
      Ed_Code.Text = Query_Enter.GetField("Code").ToString();
      Ed_Title.Text = Query_Enter.GetField("Title").ToString();
      Ed_Description.Text = Query_Enter.GetField("Description").ToString();
      // The stored integer is cast directly to the property type enum.
      PropertyTypeCtrl.Value = (Property.Type.Item)Convert.ToInt32(Query_Enter.GetField("PropertyType"));
      Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();

      // Features
      Ed_Surface.Value = Convert.ToDecimal(Query_Enter.GetField("Surface"));
      // NumericUpDown.Value throws if the stored count lies outside the control's minimum and
      // maximum.
      Ed_WaterClosetCount.Value = (Decimal)Convert.ToInt32(Query_Enter.GetField("WCCount"));
      Ed_BathroomCount.Value = (Decimal)Convert.ToInt32(Query_Enter.GetField("BathroomCount"));
      RoomCountCtrl.Value = Convert.ToInt32(Query_Enter.GetField("RoomCount"));
      Check_Kitchen.Checked = Convert.ToBoolean(Query_Enter.GetField("Kitchen"));

      // Characteristics
      Ed_ParkingNo.Text = Query_Enter.GetField("ParkingNo").ToString();
      Ed_GarageNo.Text = Query_Enter.GetField("GarageNo").ToString();
      Ed_CellarNo.Text = Query_Enter.GetField("CellarNo").ToString();
      Ed_BuildingNo.Text = Query_Enter.GetField("BuildingNo").ToString();
      Ed_DoorNo.Text = Query_Enter.GetField("DoorNo").ToString();

      // Only the year is shown. SaveData writes back 1 January of that year, so a stored
      // 1985-06-15 reloads as 1985 and saves as 1985-01-01.
      Ed_YearOfConstruction.Value = Convert.ToDateTime(Query_Enter.GetField("DateOfConstruction")).Year;
      Check_CoOwnership.Checked = Convert.ToBoolean(Query_Enter.GetField("CoOwnership"));
      Check_CollectiveHeating.Checked = Convert.ToBoolean(Query_Enter.GetField("CollectiveHeating"));
      Ed_CollectiveHeatingDesc.Text = Query_Enter.GetField("CollectiveHeatingDesc").ToString();
      Check_CollectiveHotWater.Checked = Convert.ToBoolean(Query_Enter.GetField("CollectiveHotWater"));
      Ed_CollectiveHotWaterDesc.Text = Query_Enter.GetField("CollectiveHotWaterDesc").ToString();
      Ed_OtherLocalDesc.Text = Query_Enter.GetField("OtherLocalDesc").ToString();
      Ed_HousingEquipmentDesc.Text = Query_Enter.GetField("HousingEquipmentDesc").ToString();
      Ed_PrivateLocalDesc.Text = Query_Enter.GetField("PrivateLocalDesc").ToString();
      Ed_PublicLocalDesc.Text = Query_Enter.GetField("PublicLocalDesc").ToString();
      Ed_NewTechnologiesDesc.Text = Query_Enter.GetField("NewTechnologiesDesc").ToString();
      Check_CopyDescItemCommentToInventory.Checked = Convert.ToBoolean(Query_Enter.GetField("CopyDescItemCommentToInventory"));
      // Purchase
      Ed_PurchaseCost.Value = Convert.ToDecimal(Query_Enter.GetField("PurchaseCost"));
      // A null purchase date shows today instead, and the next save writes today into the row.
      if (Query_Enter.GetField("Purchase_Date") != DBNull.Value)
        DateTime_Purchase_Date.Value = Convert.ToDateTime(Query_Enter.GetField("Purchase_Date"));
      else
        DateTime_Purchase_Date.Value = DateTime.Now;

      // Same fallback for the completion date: null becomes today in the picker and then in the
      // row on save.
      if (Query_Enter.GetField("Complete_Date") != DBNull.Value)
        DateTime_Complete_Date.Value = Convert.ToDateTime(Query_Enter.GetField("Complete_Date"));
      else
        DateTime_Complete_Date.Value = DateTime.Now;

      //  Géography
      Ed_Address1.Text = Query_Enter.GetField("Address1").ToString();
      Ed_Address2.Text = Query_Enter.GetField("Address2").ToString();
      Ed_PostCode.Text = Query_Enter.GetField("PostCode").ToString();
      Cb_City.Text = Query_Enter.GetField("City").ToString();
      Cb_Country.Text = Query_Enter.GetField("Country").ToString();

      // ** Fields **

      CustomFieldsPanel.FieldMisc01 = Query_Enter.GetField("Misc01").ToString();
      CustomFieldsPanel.FieldMisc02 = Query_Enter.GetField("Misc02").ToString();
      CustomFieldsPanel.FieldMisc03 = Query_Enter.GetField("Misc03").ToString();
      CustomFieldsPanel.FieldMisc04 = Query_Enter.GetField("Misc04").ToString();
      CustomFieldsPanel.FieldMisc05 = Query_Enter.GetField("Misc05").ToString();
      CustomFieldsPanel.FieldMisc06 = Query_Enter.GetField("Misc06").ToString();
      CustomFieldsPanel.FieldMisc07 = Query_Enter.GetField("Misc07").ToString();
      CustomFieldsPanel.FieldMisc08 = Query_Enter.GetField("Misc08").ToString();
      CustomFieldsPanel.FieldMisc09 = Query_Enter.GetField("Misc09").ToString();
      CustomFieldsPanel.FieldMisc10 = Query_Enter.GetField("Misc10").ToString();
      CustomFieldsPanel.FieldMisc11 = Query_Enter.GetField("Misc11").ToString();
      CustomFieldsPanel.FieldMisc12 = Query_Enter.GetField("Misc12").ToString();

      // ** Picture **

      try
      {
        // The thumbnail is decoded only when Img holds a non-empty byte array. Otherwise the
        // thumbnail is cleared.
        if (Query_Enter.GetField("Img") != DBNull.Value && ((Byte[])Query_Enter.GetField("Img")).Length != 0)
          Thumbs_Image.Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream((Byte[])Query_Enter.GetField("Img")));
        else
          Thumbs_Image.Image = null;
      }
      catch (Exception Ex)
      {
        // Any failure in the picture block, including bytes that are not a valid image, is
        // reported in a message box and loading still finishes.
        System.Windows.Forms.MessageBox.Show("Erreur: " + Ex.Message);
      }
    }

    /// <summary>
    /// Writes the control values into the current row of Query_Enter without posting. Btn_Ok_Click
    /// posts right after this call.
    /// </summary>
    private void SaveData()
    {
      // Main
      Query_Enter.SetField("Id_Owner", SelectOwner.Id);
      Query_Enter.SetField("Code", Ed_Code.Text);
      Query_Enter.SetField("Title", Ed_Title.Text);
      Query_Enter.SetField("Description", Ed_Description.Text);
      // The enum value is passed as it is, while Enter_Load writes the type as an int.
      Query_Enter.SetField("PropertyType", PropertyTypeCtrl.Value);
      Query_Enter.SetField("Comment", Ed_Comment.Text);

      // Features
      Query_Enter.SetField("Surface", Ed_Surface.Value);
      Query_Enter.SetField("WCCount", Ed_WaterClosetCount.Value);
      Query_Enter.SetField("BathroomCount", Ed_BathroomCount.Value);
      Query_Enter.SetField("RoomCount", RoomCountCtrl.Value);
      Query_Enter.SetField("Kitchen", Check_Kitchen.Checked);

      // Characteristics
      Query_Enter.SetField("ParkingNo", Ed_ParkingNo.Text);
      Query_Enter.SetField("GarageNo", Ed_GarageNo.Text);
      Query_Enter.SetField("CellarNo", Ed_CellarNo.Text);
      Query_Enter.SetField("BuildingNo", Ed_BuildingNo.Text);
      Query_Enter.SetField("DoorNo", Ed_DoorNo.Text);

      // Month and day are dropped, so the stored construction date is always 1 January of the
      // chosen year at midnight.
      Query_Enter.SetField("DateOfConstruction", new DateTime(Convert.ToInt32(Ed_YearOfConstruction.Value), 1, 1, 0, 0, 0, 0));
      Query_Enter.SetField("CoOwnership", Check_CoOwnership.Checked);
      Query_Enter.SetField("CollectiveHeating", Check_CollectiveHeating.Checked);
      Query_Enter.SetField("CollectiveHeatingDesc", Ed_CollectiveHeatingDesc.Text);
      Query_Enter.SetField("CollectiveHotWater", Check_CollectiveHotWater.Checked);
      Query_Enter.SetField("CollectiveHotWaterDesc", Ed_CollectiveHotWaterDesc.Text);
      Query_Enter.SetField("OtherLocalDesc", Ed_OtherLocalDesc.Text);
      Query_Enter.SetField("HousingEquipmentDesc", Ed_HousingEquipmentDesc.Text);
      Query_Enter.SetField("PrivateLocalDesc", Ed_PrivateLocalDesc.Text);
      Query_Enter.SetField("PublicLocalDesc", Ed_PublicLocalDesc.Text);
      Query_Enter.SetField("NewTechnologiesDesc", Ed_NewTechnologiesDesc.Text);
      Query_Enter.SetField("CopyDescItemCommentToInventory", Check_CopyDescItemCommentToInventory.Checked);
      // Purchase
      Query_Enter.SetField("PurchaseCost", Ed_PurchaseCost.Value);
      Query_Enter.SetField("Purchase_Date", DateTime_Purchase_Date.Value);
      Query_Enter.SetField("Complete_Date", DateTime_Complete_Date.Value);

      // Geography
      Query_Enter.SetField("Address1", Ed_Address1.Text);
      Query_Enter.SetField("Address2", Ed_Address2.Text);
      Query_Enter.SetField("PostCode", Ed_PostCode.Text);
      Query_Enter.SetField("City", Cb_City.Text);
      Query_Enter.SetField("Country", Cb_Country.Text);

      // ** Fields **
      Query_Enter.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
      Query_Enter.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
      Query_Enter.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
      Query_Enter.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
      Query_Enter.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
      Query_Enter.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
      Query_Enter.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
      Query_Enter.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
      Query_Enter.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
      Query_Enter.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
      Query_Enter.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
      Query_Enter.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

      // ** Picture **
      try
      {
        // An empty Tag leaves Img and the image file untouched. Any other Tag first deletes the
        // existing full-size file at ImgFileName.
        if (Thumbs_Image.Tag.ToString().Length != 0)
        {
          if (System.IO.File.Exists(ImgFileName))
            System.IO.File.Delete(ImgFileName);

          // "-" clears the stored thumbnail bytes.
          if (Thumbs_Image.Tag.ToString() == "-")
          {
            Query_Enter.SetField("Img", null);
          }
          else
          {
            // Otherwise the displayed image is stored as a small thumbnail, and the file at the
            // Tag path is copied to ImgFileName as the full-size picture.
            Query_Enter.SetField("Img", DataBaseLib.DBImage.GetMiniImg(Thumbs_Image.Image));
            DataBaseLib.DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
          }
        }
      }
      catch (Exception Ex)
      {
        // A picture error is shown in a message box, and the rest of the save, including Mod_Date
        // and the caller's Post, still proceeds.
        System.Windows.Forms.MessageBox.Show("Erreur: " + Ex.Message);
      }

      // The modification date is refreshed on every save, whether or not a field actually changed.
      Query_Enter.SetField("Mod_Date", DateTime.Now);
    }

    #endregion

    /// <summary>
    /// Description edits can empty or fill the list, which changes whether the wizard button is
    /// shown.
    /// </summary>
    private void PropertyDescription_Mod(object sender, EventArgs e)
    {
      ControlsState();
    }

    private void Btn_Desc_Wizard_Click(object sender, EventArgs e)
    {
      // Passes the WC and bathroom counts and the room count minus one, so 3 in the room control
      // is sent as 2.
      if (Dialog.PropertyDescWizard.Show(Id_Property, (int)Ed_WaterClosetCount.Value, (int)Ed_BathroomCount.Value, RoomCountCtrl.Value - 1))
      {
        // When the wizard reports success, the description list is reloaded and ControlsState
        // runs, which hides the wizard button once the list is no longer empty.
        PropertyDescription.RefreshList(-1, -1);
        ControlsState();
      }
    }

    /// <summary>
    /// Keeps the feature values consistent with the chosen type. ControlsState decides which of
    /// these controls are enabled.
    /// </summary>
    private void PropertyTypeCtrl_Change(object sender, EventArgs e)
    {
      if ((PropertyTypeCtrl.Value == Property.Type.Item.Garage) || (PropertyTypeCtrl.Value == Property.Type.Item.Parking))
      {
        // Garage and Parking zero rooms, WC and bathrooms and clear the kitchen.
        RoomCountCtrl.Value = 0;
        Ed_WaterClosetCount.Value = Decimal.Zero;
        Ed_BathroomCount.Value = Decimal.Zero;
        Check_Kitchen.Checked = false;
      }
      else
      {
        // For the other types, zero values are raised to minimums and nonzero values are kept.
        // Switching from Garage to Duplex gives rooms 0, then 1, then 2, with WC 1 and bathrooms
        // 1. The kitchen is not turned back on.
        if (RoomCountCtrl.Value == 0) RoomCountCtrl.Value = 1;
        if ((PropertyTypeCtrl.Value == Property.Type.Item.Duplex) && (RoomCountCtrl.Value < 2)) RoomCountCtrl.Value = 2;
        if (Ed_WaterClosetCount.Value == Decimal.Zero) Ed_WaterClosetCount.Value = Decimal.One;
        if (Ed_BathroomCount.Value == Decimal.Zero) Ed_BathroomCount.Value = Decimal.One;
      }
    }

    /// <summary>
    /// Maps the selected account tab name to an account type filter. A tab with another name keeps
    /// the previous filter, but the list is refreshed in every case.
    /// </summary>
    private void Tabs_Account_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
    {
      if (Tabs_Account.Tabs[e.NewTab].Name == "All") AccountListCtrl.AccountType = Account.Type.All;
      else if (Tabs_Account.Tabs[e.NewTab].Name == "Rent") AccountListCtrl.AccountType = Account.Type.Rent;
      else if (Tabs_Account.Tabs[e.NewTab].Name == "Expense") AccountListCtrl.AccountType = Account.Type.Expense;
      AccountListCtrl.RefreshList();
    }
  }
}
