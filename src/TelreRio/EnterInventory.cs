/*
 * Dialog that opens or creates one inventory record for a lease or contract and lets the user
 * edit, print and sign it. Enter_Load resolves the ids and creates an empty INVENTORY row when
 * none exists for the reference and type. It then adds any missing detail, meter and key rows for
 * the items of the property's description, copying values from the last inventory of the opposite
 * type when one is found, and calls LoadData to push the row into InventoryCtrl and
 * CustomFieldsPanel. Query_Inventory stays open for the form's life: SaveData copies control
 * values back into it, and Btn_Ok_Click and the print menu items post it. On closing, a record
 * created by this form is deleted unless the dialog result is OK, and Query_Inventory is disposed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using static DataBaseLib.DB;
using CommonLib;
using CommonForm;
using AppLib;
using MiscCtrl;

namespace TelreRio
{ 
    public partial class EnterInventory : Form
    {        
        //Champs
        public int Id_Ref = -1;
        /// <summary>
        /// Inventory record id, where -1 means unknown. When Id_Ref is set, Enter_Load overwrites
        /// this with the id found for that reference and InventoryType. Otherwise the caller's
        /// value is used to derive Id_Ref. If it is still -1 after the lookup, a new record is
        /// created.
        /// </summary>
        public int Id_Inventory = -1;
        /// <summary>
        /// Inventory whose child rows are copied into newly created rows. Leaving it at -1 lets
        /// Enter_Load look up the last inventory of the opposite type, such as an entry when
        /// opening an exit.
        /// </summary>
        public int Id_LastInventory = -1;
        /// <summary>
        /// Derived in Enter_Load from the lease or contract when Id_Ref is known and stays -1
        /// otherwise. The description, meter and key queries all filter on this value.
        /// </summary>
        public int Id_Property = -1;
        /// <summary>
        /// Owner looked up from Id_Property. Its signature object seeds OwnerSignImg on a new
        /// record.
        /// </summary>
        public int Id_Owner = -1;      
        /// <summary>
        /// Entry or exit. It selects the title suffix and, when Id_Ref is set, which INVENTORY row
        /// is looked up for that reference; a new row stores it as an integer.
        /// </summary>
        public Inventory.Type.Item InventoryType = Inventory.Type.Item.Entry;       
        /// <summary>
        /// True only when Enter_Load created the INVENTORY row. It drives the progress gauge, which
        /// buttons are shown, the code counter increment on Ok and the deletion when the form
        /// closes without OK.
        /// </summary>
        private bool Add = false;
        private string ImgFileName = string.Empty;      
        /// <summary>
        /// Single-row query on the current INVENTORY record. It is opened in Enter_Load and
        /// disposed in Enter_FormClosing; LoadData reads it and SaveData writes it.
        /// </summary>
        private QueryDataSet Query_Inventory = new QueryDataSet();

        //Constructeur
        public EnterInventory()
        {       
            //Double buffer permet d'enlever le clignotement lors d'un redimmensionnement de la fenêtre
            //graphiquement on voit la fenêtre prendre la taille d'avant puis la nouvelle taille
            SetStyle(ControlStyles.DoubleBuffer, true);  
                       
            InitializeComponent();

            // Applies the scaling helper to the designer-created controls, so it must come after
            // InitializeComponent, which creates them.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);

            // Stretches the dialog to the full working-area height of the screen it is on; the
            // designed width is kept.
            Height = Screen.FromControl(this).WorkingArea.Height;
        }     
        
        private void Enter_Load(object sender, EventArgs e)
        {                                  
            // Appends the type to the designer title "Etat des Lieux"; any type other than Entry
            // and Exit leaves the title unchanged.
            switch (InventoryType)
            {
                case Inventory.Type.Item.Entry:                         
                    Text += " d'entrée";
                    break;
                case Inventory.Type.Item.Exit:           
                    Text += " de sortie";
                    break;
            }

            // There are two ways to open the form. By reference (lease or contract id), it finds
            // the inventory of this type for it. By inventory id, it derives the reference. The -1
            // tests that follow treat -1 from these lookups as no match.
            if (Id_Ref != -1)
            {
                Id_Inventory = Command.GetId("INVENTORY", "[INVENTORY].[Id_Ref]=" + Id_Ref.ToString() + " AND [INVENTORY].[InventoryType]=" + Convert.ToInt32(InventoryType));
            }
            else
                Id_Ref = Inventory.GetRefId(Id_Inventory);

            // No existing inventory was found. A blank INVENTORY row is created at once so its id
            // can key the child rows. It is filled in below and deleted again in Enter_FormClosing
            // unless the user confirms with OK.
            if (Id_Inventory == -1)
            {
                Add = true;
                Id_Inventory = Tools.AddNewEmptyRecord("INVENTORY");
            }

            // Manager builds attach inventories to LEASE and others to CONTRACT. The same App.Type
            // test picks LeaseId or ContractId in LoadData.
            if (Id_Ref != -1)
            {
                //Property
                if (App.Type == App.Types.Manager)
                    Id_Property = Property.GetPropertyIdInTable("LEASE", Id_Ref);
                else
                    Id_Property = Property.GetPropertyIdInTable("CONTRACT", Id_Ref);

                //Owner
                Id_Owner = Property.GetOwnerId(Id_Property);
            }

            //Insère les champs du commentaire de la description du bien dans l'état des lieux
            bool Copy_Desc_Item_Comment = Property.CopyDescItemCommentToInventory(Id_Property);

            //Query
            Query_Inventory.Sql.Lines.Add("SELECT [INVENTORY].[Id], [INVENTORY].[Id_File], [INVENTORY].[Id_Ref], [INVENTORY].[InventoryType], [INVENTORY].[InventoryDate], [INVENTORY].[InventoryRef], [INVENTORY].[InventoryLocked], [INVENTORY].[InventoryLockDate], [INVENTORY].[OwnerComment], [INVENTORY].[TenantComment], [INVENTORY].[OwnerSignImg], [INVENTORY].[TenantSignImg], [INVENTORY].[Comment], [INVENTORY].[Add_Date], [INVENTORY].[Mod_Date], [INVENTORY].[Misc01], [INVENTORY].[Misc02], [INVENTORY].[Misc03], [INVENTORY].[Misc04], [INVENTORY].[Misc05], [INVENTORY].[Misc06], [INVENTORY].[Misc07], [INVENTORY].[Misc08], [INVENTORY].[Misc09], [INVENTORY].[Misc10], [INVENTORY].[Misc11], [INVENTORY].[Misc12]");
            Query_Inventory.Sql.Lines.Add("FROM [INVENTORY]");
            Query_Inventory.Sql.Lines.Add("WHERE [INVENTORY].[Id]=" + Id_Inventory.ToString());
            Query_Inventory.Open();

            // The new row already exists from AddNewEmptyRecord, so fields are set on the opened
            // row without Insert and posted immediately. InventoryRef takes the current counter
            // string, which is only incremented when Ok is pressed. An unlocked report stores
            // DateTime.MaxValue as its lock date.
            if (Add)
            {
                Query_Inventory.SetField("Id_File", AppData.Id_File.ToString());
                Query_Inventory.SetField("Id_Ref", Id_Ref);
                Query_Inventory.SetField("Add_Date", DateTime.Now);
                Query_Inventory.SetField("Mod_Date", DateTime.Now);
                Query_Inventory.SetField("OwnerSignImg", TelreRio.Owner.GetSignObject(Id_Owner));
                Query_Inventory.SetField("TenantSignImg", null);
                Query_Inventory.SetField("InventoryDate", DateTime.Now);
                Query_Inventory.SetField("InventoryRef", DataBaseLib.CodeCounter.CurrentString(Inventory.ToString()));
                Query_Inventory.SetField("InventoryType", Convert.ToInt32(InventoryType));
                Query_Inventory.SetField("InventoryLocked", false);
                Query_Inventory.SetField("InventoryLockDate", DateTime.MaxValue);
                Query_Inventory.Post();
            }

            //Recherche de l'id de l'inventaire précédent pour la copie des données
            if (Id_LastInventory == -1)
                Id_LastInventory = Inventory.GetLastInventoryId(Id_Ref, Id_Property, Inventory.GetType(Id_Inventory) == Inventory.Type.Item.Entry ? Inventory.Type.Item.Exit : Inventory.Type.Item.Entry);

            //Gauge
            CommonForm.GaugeForm GaugeForm = new CommonForm.GaugeForm();

            //***********
            //DESCRIPTION
            QueryDataSet Query_Prop = new QueryDataSet();
            // Locations are left-joined with their items in display order. A location with no item
            // still yields a row, with a null ItemId, which the loop skips.
            Query_Prop.Sql.Lines.Add("SELECT [PROPERTYDESCLOCATIONITEM].[Id] as LocationId, [PROPERTYDESCLOCATIONITEM].[Id] as ItemId, [PROPERTYDESCLOCATIONITEM].[Title], [PROPERTYDESCLOCATIONITEM].[Comment] as ItemComment");
            Query_Prop.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION] LEFT JOIN PROPERTYDESCLOCATIONITEM ON [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation] = [PROPERTYDESCLOCATION].[Id]");
            Query_Prop.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id_Property]=" + Id_Property.ToString());
            Query_Prop.Sql.Lines.Add("ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATIONITEM].[Pos]");
            Query_Prop.Open();

            // The gauge is created in every case but shown and advanced only while building a new
            // record; it is disposed once all three phases are done.
            if (Add)
            {
                GaugeForm.Text = "Production de l'état des lieux";
                GaugeForm.Pan_Top.Visible = true;
                GaugeForm.Lab_Info1.Visible = true;
                GaugeForm.Lab_Info2.Visible = false;
                GaugeForm.Pan_ProgressBar1.Visible = true;
                GaugeForm.Pan_Middle.Visible = false;
                GaugeForm.Pan_ProgressBar2.Visible = false;
                GaugeForm.Lab_Info3.Visible = true;
                GaugeForm.Lab_Info4.Visible = false;
                GaugeForm.ProgressBar1.Minimum = 0;
                // Two extra steps are reserved for the meter and key phases. For example, 5
                // description rows give a Maximum of 7. The loop stops at 5 because it only
                // increments while Value < Maximum - 2, and the steps after the descriptions and
                // after the meters bring the gauge to 7.
                GaugeForm.ProgressBar1.Maximum = Query_Prop.RecordCount() + 2;
                GaugeForm.ProgressBar1.Value = 0;
                GaugeForm.Show();
                GaugeForm.Refresh();
                // DoEvents lets the gauge repaint while Enter_Load keeps running on the UI thread.
                System.Windows.Forms.Application.DoEvents();
            }

            // The do-while reads the current row before calling Next. This IsEmpty guard is what
            // keeps an empty result from being processed.
            if (!Query_Prop.IsEmpty())
            {                                                          
                //Query AddItem
                QueryDataSet Query_AddItem = new QueryDataSet();
                // Opened on this inventory's detail rows only to insert new ones. Whether a row
                // already exists is checked per item with Command.GetId, not through this dataset.
                Query_AddItem.Sql.Lines.Add("SELECT [INVENTORYDETAIL].[Id], [INVENTORYDETAIL].[Id_File], [INVENTORYDETAIL].[Id_Inventory], [INVENTORYDETAIL].[Id_Item], [INVENTORYDETAIL].[NF], [INVENTORYDETAIL].[BE], [INVENTORYDETAIL].[EM], [INVENTORYDETAIL].[UN], [INVENTORYDETAIL].[UA], [INVENTORYDETAIL].[DG], [INVENTORYDETAIL].[HS], [INVENTORYDETAIL].[SA], [INVENTORYDETAIL].[Comment], [INVENTORYDETAIL].[Add_Date], [INVENTORYDETAIL].[Mod_Date]");
                Query_AddItem.Sql.Lines.Add("FROM [INVENTORYDETAIL]");
                Query_AddItem.Sql.Lines.Add("WHERE [INVENTORYDETAIL].[Id_Inventory]=" + Id_Inventory.ToString());
                Query_AddItem.Open();                 

                do
                {
                    if (Add)
                    {
                        if (GaugeForm.ProgressBar1.Value < GaugeForm.ProgressBar1.Maximum - 2) GaugeForm.ProgressBar1.Value++;
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (Query_Prop.GetField("ItemId") != DBNull.Value)
                    {
                        int Id_PropertyDescLocationItem = Convert.ToInt32(Query_Prop.GetField("ItemId"));
                        // The local Id_Ref hides the form's field inside this block and holds the
                        // matching INVENTORYDETAIL id. Only items with no row yet get one, so
                        // reopening an existing inventory only adds rows for items added to the
                        // description since.
                        int Id_Ref = Command.GetId("INVENTORYDETAIL", "[INVENTORYDETAIL].[Id_Inventory]=" + Id_Inventory.ToString() + " AND [INVENTORYDETAIL].[Id_Item]=" + Id_PropertyDescLocationItem.ToString());

                        if (Id_Ref == -1)
                        {
                            // A new row starts with every flag false. It gets the description
                            // comment only when CopyDescItemCommentToInventory returned true for
                            // the property; otherwise the comment is empty.
                            Query_AddItem.Insert();
                            Query_AddItem.SetField("Id_File", AppData.Id_File.ToString());
                            Query_AddItem.SetField("Id_Inventory", Id_Inventory.ToString());
                            Query_AddItem.SetField("Id_Item", Id_PropertyDescLocationItem);
                            Query_AddItem.SetField("Add_Date", DateTime.Now);
                            Query_AddItem.SetField("Mod_Date", DateTime.Now);
                            Query_AddItem.SetField("NF", false);
                            Query_AddItem.SetField("BE", false);
                            Query_AddItem.SetField("EM", false);
                            Query_AddItem.SetField("UN", false);
                            Query_AddItem.SetField("UA", false);
                            Query_AddItem.SetField("DG", false);
                            Query_AddItem.SetField("HS", false);
                            Query_AddItem.SetField("SA", false);
                            Query_AddItem.SetField("Comment", Copy_Desc_Item_Comment ? Query_Prop.GetField("ItemComment") : "");

                            // At this point Id_LastInventory holds what the caller set or the
                            // previous report looked up before this loop.
                            if (Id_LastInventory != -1)
                            {
                                int Id_TempRef = Command.GetId("INVENTORYDETAIL", "[INVENTORYDETAIL].[Id_Inventory]=" + Id_LastInventory.ToString() + " AND [INVENTORYDETAIL].[Id_Item]=" + Id_PropertyDescLocationItem.ToString());

                                // When the previous inventory has a row for the same item, its
                                // flags and comment replace the defaults just set, including any
                                // description comment.
                                if (Id_TempRef != -1)
                                {
                                    Query_AddItem.SetField("NF", Direct.GetField("INVENTORYDETAIL", "NF", Id_TempRef));
                                    Query_AddItem.SetField("BE", Direct.GetField("INVENTORYDETAIL", "BE", Id_TempRef));
                                    Query_AddItem.SetField("EM", Direct.GetField("INVENTORYDETAIL", "EM", Id_TempRef));
                                    Query_AddItem.SetField("UN", Direct.GetField("INVENTORYDETAIL", "UN", Id_TempRef));
                                    Query_AddItem.SetField("UA", Direct.GetField("INVENTORYDETAIL", "UA", Id_TempRef));
                                    Query_AddItem.SetField("DG", Direct.GetField("INVENTORYDETAIL", "DG", Id_TempRef));
                                    Query_AddItem.SetField("HS", Direct.GetField("INVENTORYDETAIL", "HS", Id_TempRef));
                                    Query_AddItem.SetField("SA", Direct.GetField("INVENTORYDETAIL", "SA", Id_TempRef));
                                    Query_AddItem.SetField("Comment", Direct.GetField("INVENTORYDETAIL", "Comment", Id_TempRef));
                                }
                            }
                        }                        
                    }
                    Query_Prop.Next();                   

                } while (!Query_Prop.Eof);

                //Post
                Query_AddItem.Post();
                Query_AddItem.Close();
                Query_AddItem.Dispose();
            }

            Query_Prop.Close();
            Query_Prop.Dispose();

            if (Add)
            {
                // First of the two reserved gauge steps, taken after the description phase.
                if (GaugeForm.ProgressBar1.Value < GaugeForm.ProgressBar1.Maximum) GaugeForm.ProgressBar1.Value++;
                System.Windows.Forms.Application.DoEvents();
            }
            
            //***********
            //COMPTEURS
            QueryDataSet Query_Meter = new QueryDataSet();
            // Meters declared in the property's description. The LEFT JOIN to the meter type does
            // not remove any meter rows.
            Query_Meter.Sql.Lines.Add("SELECT [PROPERTYDESCMETER].[Id] as MeterDescId, [PROPERTYDESCMETER].[Id_MeterType] as MeterTypeId, [PROPERTYDESCMETER].[MeterValue]");
            Query_Meter.Sql.Lines.Add("FROM [PROPERTYDESCMETER] LEFT JOIN [PROPERTYDESCMETERTYPE] ON [PROPERTYDESCMETER].[Id_MeterType] = [PROPERTYDESCMETERTYPE].[Id]");
            Query_Meter.Sql.Lines.Add("WHERE [PROPERTYDESCMETER].[Id_Property]=" + Id_Property.ToString());
            Query_Meter.Open();

            if (!Query_Meter.IsEmpty())
            {             
                //Query AddMeter
                QueryDataSet Query_AddMeter = new QueryDataSet();
                Query_AddMeter.Sql.Lines.Add("SELECT [INVENTORYMETER].[Id], [INVENTORYMETER].[Id_File], [INVENTORYMETER].[Id_Inventory], [INVENTORYMETER].[Id_Ref], [INVENTORYMETER].[MeterValue], [INVENTORYMETER].[Comment], [INVENTORYMETER].[Add_Date], [INVENTORYMETER].[Mod_Date]");
                Query_AddMeter.Sql.Lines.Add("FROM [INVENTORYMETER]");
                Query_AddMeter.Sql.Lines.Add("WHERE [INVENTORYMETER].[Id_Inventory]=" + Id_Inventory.ToString());
                Query_AddMeter.Open();                

                do
                {
                    if (Query_Meter.GetField("MeterDescId") != DBNull.Value)
                    {
                        int Id_MeterDesc = Convert.ToInt32(Query_Meter.GetField("MeterDescId"));
                        // This follows the same pattern as the detail loop. INVENTORYMETER.Id_Ref
                        // points at the PROPERTYDESCMETER row, and only meters without a row for
                        // this inventory are inserted.
                        int Id_Ref = Command.GetId("INVENTORYMETER", "[INVENTORYMETER].[Id_Inventory]=" + Id_Inventory.ToString() + " AND [INVENTORYMETER].[Id_Ref]=" + Id_MeterDesc.ToString());

                        if (Id_Ref == -1)
                        {
                            Query_AddMeter.Insert();
                            Query_AddMeter.SetField("Id_File", AppData.Id_File.ToString());                            
                            Query_AddMeter.SetField("Id_Inventory", Id_Inventory.ToString());
                            Query_AddMeter.SetField("Id_Ref", Id_MeterDesc);
                            Query_AddMeter.SetField("Add_Date", DateTime.Now);
                            Query_AddMeter.SetField("Mod_Date", DateTime.Now);
                            // MeterValue defaults to the description's value and is replaced below
                            // by the previous inventory's reading for the same meter when one
                            // exists. Comment is left unset.
                            Query_AddMeter.SetField("MeterValue", Query_Meter.GetField("MeterValue"));

                            if (Id_LastInventory != -1)
                            {
                                int Id_TempRef = Command.GetId("INVENTORYMETER", "[INVENTORYMETER].[Id_Inventory]=" + Id_LastInventory.ToString() + " AND [INVENTORYMETER].[Id_Ref]=" + Id_MeterDesc.ToString());

                                if (Id_TempRef != -1)
                                {
                                    Query_AddMeter.SetField("MeterValue", Direct.GetField("INVENTORYMETER", "MeterValue", Id_TempRef));
                                }
                            }
                        }
                    }
                    Query_Meter.Next();

                } while (!Query_Meter.Eof);

                //Post
                Query_AddMeter.Post();
                Query_AddMeter.Close();
                Query_AddMeter.Dispose();
            }

            Query_Meter.Close();            
            Query_Meter.Dispose();

            if (Add)
            {
                // Second reserved step. No step follows the key phase, so the gauge ends at its
                // Maximum.
                if (GaugeForm.ProgressBar1.Value < GaugeForm.ProgressBar1.Maximum) GaugeForm.ProgressBar1.Value++;
                System.Windows.Forms.Application.DoEvents();
            }
            
            //***********
            //CLES
            QueryDataSet Query_Key = new QueryDataSet();
            // Keys declared in the property's description, handled below like the meters.
            Query_Key.Sql.Lines.Add("SELECT [PROPERTYDESCKEY].[Id] as KeyId, [PROPERTYDESCKEY].[Quantity]");
            Query_Key.Sql.Lines.Add("FROM [PROPERTYDESCKEY]");
            Query_Key.Sql.Lines.Add("WHERE [PROPERTYDESCKEY].[Id_Property]=" + Id_Property.ToString());
            Query_Key.Open();

            if (!Query_Key.IsEmpty())
            {            
                //Query AddKey
                QueryDataSet Query_AddKey = new QueryDataSet();
                Query_AddKey.Sql.Lines.Add("SELECT [INVENTORYKEY].[Id], [INVENTORYKEY].[Id_File], [INVENTORYKEY].[Id_Inventory], [INVENTORYKEY].[Id_Ref], [INVENTORYKEY].[Quantity], [INVENTORYKEY].[Comment], [INVENTORYKEY].[Add_Date], [INVENTORYKEY].[Mod_Date]");
                Query_AddKey.Sql.Lines.Add("FROM [INVENTORYKEY]");
                Query_AddKey.Sql.Lines.Add("WHERE [INVENTORYKEY].[Id_Inventory]=" + Id_Inventory.ToString());
                Query_AddKey.Open();

                do
                {
                    if (Query_Key.GetField("KeyId") != DBNull.Value)
                    {
                        int Id_KeyDesc = Convert.ToInt32(Query_Key.GetField("KeyId"));
                        // INVENTORYKEY.Id_Ref points at the PROPERTYDESCKEY row. A missing row
                        // takes its Quantity from the description, unless the previous inventory
                        // has a row for the same key.
                        int Id_Ref = Command.GetId("INVENTORYKEY", "[INVENTORYKEY].[Id_Inventory]=" + Id_Inventory.ToString() + " AND [INVENTORYKEY].[Id_Ref]=" + Id_KeyDesc.ToString());

                        if (Id_Ref == -1)
                        {
                            Query_AddKey.Insert();
                            Query_AddKey.SetField("Id_File", AppData.Id_File.ToString());
                            Query_AddKey.SetField("Id_Inventory", Id_Inventory.ToString());
                            Query_AddKey.SetField("Id_Ref", Id_KeyDesc);
                            Query_AddKey.SetField("Add_Date", DateTime.Now);
                            Query_AddKey.SetField("Mod_Date", DateTime.Now);
                            Query_AddKey.SetField("Quantity", Query_Key.GetField("Quantity"));

                            if (Id_LastInventory != -1)
                            {
                                int Id_TempRef = Command.GetId("INVENTORYKEY", "[INVENTORYKEY].[Id_Inventory]=" + Id_LastInventory.ToString() + " AND [INVENTORYKEY].[Id_Ref]=" + Id_KeyDesc.ToString());

                                if (Id_TempRef != -1)
                                {
                                    Query_AddKey.SetField("Quantity", Direct.GetField("INVENTORYKEY", "Quantity", Id_TempRef));
                                }
                            }
                        }
                    }
                    Query_Key.Next();

                } while (!Query_Key.Eof);

                //Post
                Query_AddKey.Post();
                Query_AddKey.Close();
                Query_AddKey.Dispose();
            }

            Query_Key.Close();            
            Query_Key.Dispose();

            //Gauge Close
            GaugeForm.Dispose();

            //Load Data                        
            LoadData();

            //Documents            
            GedTabsCtrl.DataTag = Inventory.Tag();
            // The documents tab is keyed by the inventory tag, the file and this inventory id, all
            // set before RefreshData loads them.
            GedTabsCtrl.Id_File = AppData.Id_File;
            GedTabsCtrl.Id_Ref = Id_Inventory;
            GedTabsCtrl.RefreshData();
            // Switches the documents view to a tab that has content, as chosen by GedTabsCtrl.
            GedTabsCtrl.SelectNoEmptyTab();

            //Fields Personnalisés : Affecte un Tag à CustomFieldsPanel pour indiquer la table de stockage des infos
            CustomFieldsPanel.DataTag = Inventory.ToString();

            //Controls  
            ControlsState();
        }

        /// <summary>
        /// Runs each time the form is activated, so focus returns to InventoryCtrl whenever the
        /// user comes back to this dialog.
        /// </summary>
        private void Enter_Activated(object sender, EventArgs e)
        {
            //Force le focus de InventoryCtrl
            InventoryCtrl.Focus();
        }

        /// <summary>
        /// Calls Inventory.Delete on the record created in Enter_Load when the dialog closes with
        /// any result other than OK, such as Cancel or the title-bar close. Records that already
        /// existed are kept. Query_Inventory is disposed on every close, so nothing may use it
        /// afterwards.
        /// </summary>
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Si Add et click non sur Ok
            if (DialogResult != DialogResult.OK && Add)
            {
                Inventory.Delete(Id_Inventory);
            }

            Query_Inventory.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, which runs
            // Enter_FormClosing and its cleanup.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The designer wires Btn_Close to this handler too, so closing an existing or locked
        /// report also saves and posts it. Focusing the sender first makes the previously focused
        /// editor lose focus, so its pending input is committed before SaveData reads the controls.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            //Save Data
            SaveData();                                              

            //Post
            Query_Inventory.Post();

            //Si Add et click sur "Ok" on incrémente le compteur
            if (Add)
            {
                // The counter advances only for a new record, matching the InventoryRef taken from
                // CurrentString when the record was created.
                DataBaseLib.CodeCounter.IncInDataBase(Inventory.ToString());
            }

            DialogResult = DialogResult.OK;  
        }

        /// <summary>
        /// Called after loading and on every LockChange from InventoryCtrl. A new, unlocked report
        /// shows Ok and Cancel. An existing or locked one shows Close only.
        /// </summary>
        private void ControlsState()
        {          
            //Add
            if (Add && !InventoryCtrl.InventoryLocked)
            {                
                Btn_Ok.Visible = true;
                Btn_Cancel.Visible = true;
                Btn_Close.Visible = false;                
            }        
            else
            {
                Btn_Ok.Visible = false;
                Btn_Cancel.Visible = false;
                Btn_Close.Visible = true;
            }                                        

            // Ok is disabled while the form field Id_Ref is -1, meaning no lease or contract is
            // attached.
            if (Id_Ref == -1)
            {
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }
        
        private void Ed_TextChanged(object sender, EventArgs e)
        {                      
            // Re-evaluates the button state from the current Add, lock and reference values.
            ControlsState();
        }

        /// <summary>
        /// Pushes the ids first, then the stored header values, and only then calls
        /// InventoryCtrl.RefreshData. Custom fields and signatures are set afterwards.
        /// </summary>
        private void LoadData()
        {
            if (App.Type == App.Types.Manager)
                InventoryCtrl.LeaseId = Id_Ref;
            else
                InventoryCtrl.ContractId = Id_Ref;

            InventoryCtrl.PropertyId = Id_Property;
            InventoryCtrl.OwnerId = Id_Owner;
            InventoryCtrl.InventoryId = Id_Inventory;
            InventoryCtrl.LastInventoryId = Id_LastInventory;

            InventoryCtrl.InventoryLocked = Convert.ToBoolean(Query_Inventory.GetField("InventoryLocked"));
            InventoryCtrl.InventoryRef = Query_Inventory.GetField("InventoryRef").ToString();

            // A null InventoryDate shows the current date. That date is written back on the next
            // SaveData.
            if (Query_Inventory.GetField("InventoryDate") != DBNull.Value) InventoryCtrl.InventoryDate = Convert.ToDateTime(Query_Inventory.GetField("InventoryDate"));
            else InventoryCtrl.InventoryDate = DateTime.Now;
            
            // ToString turns DBNull into an empty string, so null text columns load as empty text.
            InventoryCtrl.OwnerComment = Query_Inventory.GetField("OwnerComment").ToString();            
            InventoryCtrl.TenantComment = Query_Inventory.GetField("TenantComment").ToString();            
            
            InventoryCtrl.Comment = Query_Inventory.GetField("Comment").ToString();
            InventoryCtrl.RefreshData();            

            //Fields Personnalisés
            CustomFieldsPanel.FieldMisc01 = Query_Inventory.GetField("Misc01").ToString();
            CustomFieldsPanel.FieldMisc02 = Query_Inventory.GetField("Misc02").ToString();
            CustomFieldsPanel.FieldMisc03 = Query_Inventory.GetField("Misc03").ToString();
            CustomFieldsPanel.FieldMisc04 = Query_Inventory.GetField("Misc04").ToString();
            CustomFieldsPanel.FieldMisc05 = Query_Inventory.GetField("Misc05").ToString();
            CustomFieldsPanel.FieldMisc06 = Query_Inventory.GetField("Misc06").ToString();
            CustomFieldsPanel.FieldMisc07 = Query_Inventory.GetField("Misc07").ToString();
            CustomFieldsPanel.FieldMisc08 = Query_Inventory.GetField("Misc08").ToString();
            CustomFieldsPanel.FieldMisc09 = Query_Inventory.GetField("Misc09").ToString();
            CustomFieldsPanel.FieldMisc10 = Query_Inventory.GetField("Misc10").ToString();
            CustomFieldsPanel.FieldMisc11 = Query_Inventory.GetField("Misc11").ToString();
            CustomFieldsPanel.FieldMisc12 = Query_Inventory.GetField("Misc12").ToString();            

            //Tenant Sign            
            try
            {
                // A signature is shown only when the column is not null, holds bytes, and decodes
                // to an image that GfxLib.Images.IsMonochrome does not report as monochrome
                // against opaque black. Otherwise the control gets null. The bytes are decoded
                // twice, once for the test and once for the control. A decode failure shows the
                // message and leaves the control's previous image in place.
                if (Query_Inventory.GetField("TenantSignImg") != DBNull.Value &&
                    ((byte[])Query_Inventory.GetField("TenantSignImg")).Length != 0 &&
                    !GfxLib.Images.IsMonochrome((Bitmap)System.Drawing.Image.FromStream(new MemoryStream((byte[])Query_Inventory.GetField("TenantSignImg"))), Color.FromArgb(255, 0, 0, 0))
                   )
                    InventoryCtrl.TenantSignImage = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream((byte[])Query_Inventory.GetField("TenantSignImg")));
                else
                    InventoryCtrl.TenantSignImage = null;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }

            //OwnerSign
            try
            {
                // Same rules as the tenant signature, applied to the owner's column.
                if (Query_Inventory.GetField("OwnerSignImg") != DBNull.Value &&
                    ((byte[])Query_Inventory.GetField("OwnerSignImg")).Length != 0 &&                    
                    !GfxLib.Images.IsMonochrome((Bitmap)System.Drawing.Image.FromStream(new MemoryStream((byte[])Query_Inventory.GetField("OwnerSignImg"))), Color.FromArgb(255, 0, 0, 0))
                   )
                    InventoryCtrl.OwnerSignImage = (Bitmap)System.Drawing.Image.FromStream(new MemoryStream((byte[])Query_Inventory.GetField("OwnerSignImg")));
                else
                    InventoryCtrl.OwnerSignImage = null;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies control values into Query_Inventory without posting; the callers post. A failure
        /// in either signature conversion is shown in a message box, and the remaining steps still
        /// run.
        /// </summary>
        private void SaveData()
        {            
            Query_Inventory.SetField("InventoryLocked", InventoryCtrl.InventoryLocked);
            Query_Inventory.SetField("InventoryRef", InventoryCtrl.InventoryRef);
            Query_Inventory.SetField("InventoryDate", InventoryCtrl.InventoryDate);            
            Query_Inventory.SetField("OwnerComment", InventoryCtrl.OwnerComment);
            Query_Inventory.SetField("TenantComment", InventoryCtrl.TenantComment);            
            Query_Inventory.SetField("Comment", InventoryCtrl.Comment);

            Query_Inventory.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
            Query_Inventory.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
            Query_Inventory.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
            Query_Inventory.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
            Query_Inventory.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
            Query_Inventory.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
            Query_Inventory.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
            Query_Inventory.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
            Query_Inventory.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
            Query_Inventory.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
            Query_Inventory.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
            Query_Inventory.SetField("Misc12", CustomFieldsPanel.FieldMisc12);            

            // Mod_Date changes only when InventoryCtrl reports a modification. Edits in
            // CustomFieldsPanel alone do not update it.
            if (InventoryCtrl.Mod) Query_Inventory.SetField("Mod_Date", DateTime.Now);

            //Tenant Image
            try
            {
                if (InventoryCtrl.TenantSignImage == null)
                {
                    Query_Inventory.SetField("TenantSignImg", null);
                }
                else
                {                    
                    // Signatures are re-encoded as JPEG on every save, whatever format they were
                    // loaded from. A null image clears the column.
                    Query_Inventory.SetField("TenantSignImg", DataBaseLib.DBImage.ImgToByteArray(InventoryCtrl.TenantSignImage, ImageFormat.Jpeg));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }

            //Owner Image
            try
            {
                if (InventoryCtrl.OwnerSignImage == null)
                {
                    Query_Inventory.SetField("OwnerSignImg", null);
                }
                else
                {                    
                    Query_Inventory.SetField("OwnerSignImg", DataBaseLib.DBImage.ImgToByteArray(InventoryCtrl.OwnerSignImage, ImageFormat.Jpeg));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur: " + ex.Message);
            }
        }

        /// <summary>
        /// The designer wires this to MouseDown. It opens the report menu at the mouse position
        /// converted to form coordinates.
        /// </summary>
        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            //Affiche le menu
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }
        
        /// <summary>
        /// Saves and posts before printing so the report reads the current values. It does not set
        /// DialogResult, so a new record that is printed and then cancelled is still deleted on
        /// close, and the code counter is not advanced.
        /// </summary>
        private void Menu_Report_Full_Click(object sender, EventArgs e)
        {
            //Save Data
            SaveData();           

            //Post
            Query_Inventory.Post();

            //Print
            Reports.Inventory.Fich(Id_Inventory, "", ReportLib.Export.Format.None, false, false);
        }

        /// <summary>
        /// Same as the full report, except the last argument is true for the blank-form variant.
        /// </summary>
        private void Menu_Report_Empty_Click(object sender, EventArgs e)
        {
            //Save Data
            SaveData();

            //Post
            Query_Inventory.Post();

            //Print
            Reports.Inventory.Fich(Id_Inventory, "", ReportLib.Export.Format.None, false, true);
        }

        private void InventoryCtrl_LockChange(object sender, EventArgs e)
        {
            // Locking or unlocking in InventoryCtrl switches between the Ok/Cancel and Close
            // button sets.
            ControlsState();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void mainmenu_UpdateAllComments_Click(object sender, EventArgs e)
        {
            // Asks for confirmation because the current comments are overwritten. ToUpper applies
            // only to the warning line, not the question.
            if (MessageBox.Show("Souhaitez-vous remplacer les commentaires de cet état des lieux par les commentaires définis dans la description de la fiche du bien ?\n\n" +
                                "ATTENTION : Les commentaires actuels seront définitivement perdus !!".ToUpper(),
                                "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                UpdateAllComments();
            }
        }

        /// <summary>
        /// Overwrites the Comment of each existing detail row with its description item's comment,
        /// whatever CopyDescItemCommentToInventory returns. Items without a detail row are skipped,
        /// and no rows are created.
        /// </summary>
        private void UpdateAllComments()
        {
            //Query Prop
            QueryDataSet Query_Prop = new QueryDataSet();
            Query_Prop.Sql.Lines.Add("SELECT [PROPERTYDESCLOCATIONITEM].[Id] as LocationId, [PROPERTYDESCLOCATIONITEM].[Id] as ItemId, [PROPERTYDESCLOCATIONITEM].[Title], [PROPERTYDESCLOCATIONITEM].[Comment] as ItemComment");
            Query_Prop.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION] LEFT JOIN PROPERTYDESCLOCATIONITEM ON [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation] = [PROPERTYDESCLOCATION].[Id]");
            Query_Prop.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id_Property]=" + Id_Property.ToString());
            Query_Prop.Sql.Lines.Add("ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATIONITEM].[Pos]");
            Query_Prop.Open();
      
            // With an empty description, nothing is written and only the final refresh runs.
            if (!Query_Prop.IsEmpty())
            {                
                //Query AddItem
                QueryDataSet Query_AddItem = new QueryDataSet();
                Query_AddItem.Sql.Lines.Add("SELECT [INVENTORYDETAIL].[Id], [INVENTORYDETAIL].[Id_File], [INVENTORYDETAIL].[Id_Inventory], [INVENTORYDETAIL].[Id_Item], [INVENTORYDETAIL].[NF], [INVENTORYDETAIL].[BE], [INVENTORYDETAIL].[EM], [INVENTORYDETAIL].[UN], [INVENTORYDETAIL].[UA], [INVENTORYDETAIL].[DG], [INVENTORYDETAIL].[HS], [INVENTORYDETAIL].[SA], [INVENTORYDETAIL].[Comment], [INVENTORYDETAIL].[Add_Date], [INVENTORYDETAIL].[Mod_Date]");
                Query_AddItem.Sql.Lines.Add("FROM [INVENTORYDETAIL]");
                Query_AddItem.Sql.Lines.Add("WHERE [INVENTORYDETAIL].[Id_Inventory]=" + Id_Inventory.ToString());
                Query_AddItem.Open();              

                do
                {
                    if (Query_Prop.GetField("ItemId") != DBNull.Value)
                    {
                        int Id_PropertyDescLocationItem = Convert.ToInt32(Query_Prop.GetField("ItemId"));
                        int Id_Ref = Command.GetId("INVENTORYDETAIL", "[INVENTORYDETAIL].[Id_Inventory]=" + Id_Inventory.ToString() + " AND [INVENTORYDETAIL].[Id_Item]=" + Id_PropertyDescLocationItem.ToString());

                        if (Id_Ref != -1)
                        {                            
                            // Direct.SetField addresses the row by table, column and id, outside
                            // both Query_AddItem and Query_Inventory. InventoryCtrl.RefreshData at
                            // the end reloads the control so the new comments appear.
                            Direct.SetField("INVENTORYDETAIL", "Comment", Id_Ref, Query_Prop.GetField("ItemComment"));
                        }                       
                    }
                    Query_Prop.Next();
                  
                } while (!Query_Prop.Eof);

                //Post
                Query_AddItem.Post();
                Query_AddItem.Close();
                Query_AddItem.Dispose();
            }

            Query_Prop.Close();
            Query_Prop.Dispose();

            //Load Data                        
            InventoryCtrl.RefreshData();           
        }        
    }
}
