// Tests of the lists' field models (Ressources/DataModel/*Fields.xml): the inventory list, with
// its model read as the program reads it, finds an inventory by its tenant's name (a field that
// only the model defines) and applies a saved filter on the owner, as the filter dialog saves it.
// New database in a temporary data folder.
using System;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class DataModelTests : TestData
    {
        /// <summary>An entry inventory of a lease of the owner's property, with one tenant.</summary>
        private static int AddInventory(string _Owner, string _Tenant)
        {
            int PropertyId = AddRecord("PROPERTY", "Id_Owner", AddOwner(_Owner), "Title", "T2 " + _Tenant);
            int LeaseId = AddRecord("LEASE", "Id_Property", PropertyId, "Closed", false);
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", AddTenant(_Tenant), "Main", true);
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
