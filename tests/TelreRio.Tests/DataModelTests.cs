// Tests of the lists' field models (Ressources/DataModel/*Fields.xml): the inventory list, with
// its model read as the program reads it, finds an inventory by its tenant's name (a field that
// only the model defines) and applies a saved filter on the owner, as the filter dialog saves it.
// New database in a temporary data folder.
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class DataModelTests : IDisposable
    {
        private readonly string Dir;

        public DataModelTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "elmezo_datamodel_" + Guid.NewGuid().ToString("N"));
            AppLib.AppData.DataDirectory = Dir;
            AppLib.SoftwareDesc.DataBaseName = "elmezo.db";
            AppLib.AppData.Id_File = 1;
            App.Type = App.Types.Manager;
            DB.Initialization();
            UpDate.Execute();
        }

        public void Dispose()
        {
            DB.Connection.Close();
            SQLiteConnection.ClearAllPools();
            Directory.Delete(Dir, true);
        }

        //------------------------------------------------------------------------------------
        private static int AddRecord(string _Table, params object[] _Fields)
        {
            int Id = DB.Tools.AddNewEmptyRecord(_Table);
            DB.Direct.SetField(_Table, "Id_File", Id, AppLib.AppData.Id_File);
            for (int i = 0; i < _Fields.Length; i += 2) DB.Direct.SetField(_Table, (string)_Fields[i], Id, _Fields[i + 1]);
            return Id;
        }

        /// <summary>An entry inventory of a lease of the owner's property, with one tenant.</summary>
        private static int AddInventory(string _Owner, string _Tenant)
        {
            int OwnerId = AddRecord("OWNER", "Name", _Owner);
            int PropertyId = AddRecord("PROPERTY", "Id_Owner", OwnerId, "Title", "T2 " + _Tenant);
            int LeaseId = AddRecord("LEASE", "Id_Property", PropertyId, "Closed", false);
            int TenantId = AddRecord("TENANT", "Civility1", "M.", "Name1", _Tenant, "ForeName1", "Paul");
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", TenantId, "Main", true);
            return AddRecord("INVENTORY", "Id_Ref", LeaseId, "InventoryType", 1, "InventoryDate", new DateTime(2024, 3, 1));
        }

        private static InventoryListCtrl OpenList(Form _Host)
        {
            // As EnterInventoryList sets its list up.
            InventoryListCtrl List = new InventoryListCtrl();
            _Host.Controls.Add(List);
            _Host.Show();
            List.XmlDataBaseFieldsModel = Inventory.Data.GetXmlDataBaseFieldsModelString();
            List.Year = 0;
            List.CreateDataSet();
            return List;
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void TheInventoryListFindsAnInventoryByItsTenantsName()
        {
            Assert.Contains("InventoryTenant", Inventory.Data.GetXmlDataBaseFieldsModelString());
            int Durand = AddInventory("Martin", "Durand");
            AddInventory("Bernard", "Lefèvre");

            using (Form Host = new Form())
            {
                InventoryListCtrl List = OpenList(Host);
                List.KeyWordFieldsList = Inventory.Data.Keyword.Load();
                List.SearchKeyWord = "durand";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Durand, List.GetId());

                List.SearchKeyWord = "Dupont";
                List.RefreshList(-1);
                Assert.Equal(0, List.RowCount);
            }
        }

        [Fact]
        public void ASavedFilterOnTheOwnerKeepsItsInventoriesOnly()
        {
            AddInventory("Martin", "Durand");
            int Lefevre = AddInventory("Bernard", "Lefèvre");
            // The filter dialog's choice "Propriétaire" "commence par" "Bern", saved as the list reads it.
            Inventory.Data.Query.Save(CommonForm.DataQuery.QueryXml("InventoryOwner", 2, "Bern"));

            using (Form Host = new Form())
            {
                InventoryListCtrl List = OpenList(Host);
                List.QueryList = Inventory.Data.Query.Load();
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Lefevre, List.GetId());
            }
        }
    }
}
