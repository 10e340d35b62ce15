// Tests of the inventories' part: the list of the inventories (InventoryListCtrl) by year, type,
// lease and lock; a lease's entry inventory entered in its window (EnterInventory, InventoryCtrl)
// from the property's rooms, meters and keys; an exit inventory starting from the entry's
// readings; its printed sheet with one named line per item, key and meter; a locked inventory
// shown read-only and not deletable; a new inventory without a lease cannot be confirmed and
// leaves no row. New database in a temporary data folder.
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// xUnit runs the classes of the "Database" collection one after another, never in parallel.
    /// These tests need that because they share one database and settings such as
    /// AppLib.AppData.Id_File.
    /// </summary>
    [Collection("Database")]
    public class InventoryTests : TestData
    {
        /// <summary>
        /// AddLease sets these ids. The tests use them to find the detail, meter and key rows
        /// copied from the property description into an inventory.
        /// </summary>
        private int PropertyId, MeterId, KeyId, KitchenSinkId;

        /// <summary>A lease of a described property (two rooms, three items, a meter, a key) with one tenant.</summary>
        private int AddLease()
        {
            // CopyDescItemCommentToInventory is set so that an item's description comment reaches
            // the inventory. The entry test reads "Inox" back from the grid because of it.
            PropertyId = AddRecord("PROPERTY", "Id_Owner", AddOwner("Martin"), "Title", "T2 Croix-Rousse", "CopyDescItemCommentToInventory", true);
            int Kitchen = AddRecord("PROPERTYDESCLOCATION", "Id_Property", PropertyId, "Title", "Cuisine", "Pos", 1);
            int Room = AddRecord("PROPERTYDESCLOCATION", "Id_Property", PropertyId, "Title", "Chambre", "Pos", 2);
            KitchenSinkId = AddRecord("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation", Kitchen, "Title", "Evier", "Pos", 1, "Comment", "Inox");
            AddRecord("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation", Kitchen, "Title", "Sol", "Pos", 2);
            AddRecord("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation", Room, "Title", "Fenêtre", "Pos", 1);
            int Water = AddRecord("PROPERTYDESCMETERTYPE", "Title", "Eau froide", "Unit", "m3", "DigitCount", 3);
            // The meter starts at 125, the value the entry grid is expected to show before it is
            // changed.
            MeterId = AddRecord("PROPERTYDESCMETER", "Id_Property", PropertyId, "Id_MeterType", Water, "MeterValue", 125m);
            // Two door keys: the quantity that the inventory's key row must copy.
            KeyId = AddRecord("PROPERTYDESCKEY", "Id_Property", PropertyId, "Title", "Porte", "Quantity", 2);
            int LeaseId = AddRecord("LEASE", "Id_Property", PropertyId, "Closed", false, "FirstRentDate", new DateTime(2024, 1, 1));
            // The single tenant is marked Main, and the list is expected to show this tenant's
            // name in the inventory's label.
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", AddTenant("Durand"), "EnterDate", new DateTime(2024, 1, 1), "Main", true);
            return LeaseId;
        }

        private static int AddInventory(int _LeaseId, Inventory.Type.Item _Type, DateTime _Date, bool _Locked)
        {
            // Writes an INVENTORY row directly, without the window. The type is stored as its int
            // value, and the reference is "EDL-" followed by the year of the date.
            return AddRecord("INVENTORY", "Id_Ref", _LeaseId, "InventoryType", (int)_Type, "InventoryDate", _Date, "InventoryLocked", _Locked, "InventoryRef", "EDL-" + _Date.Year);
        }

        private static T Find<T>(Control _Parent, string _Name) where T : Control
        {
            // Searches the whole control tree by name and takes the first match. If nothing is
            // found, indexing the empty array throws IndexOutOfRangeException.
            return (T)_Parent.Controls.Find(_Name, true)[0];
        }

        private static void Invoke(object _Obj, string _Method)
        {
            // Runs a private instance handler such as Btn_Ok_Click through reflection, as a click
            // would, with the object itself as sender. The method must take (object, EventArgs);
            // if no such method exists, GetMethod returns null and the call throws.
            _Obj.GetType().GetMethod(_Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Obj, new object[] { _Obj, EventArgs.Empty });
        }

        /// <summary>
        /// Depth-first search for the grid whose first column has the given name. The tests tell
        /// the grids apart this way: "Location" for the rooms and "Title" for the meters. It
        /// returns null when no grid matches.
        /// </summary>
        private static DataGridView FindGrid(Control _Parent, string _FirstColumn)
        {
            foreach (Control C in _Parent.Controls)
            {
                DataGridView G = C as DataGridView;
                if (G != null && G.Columns.Count > 0 && G.Columns[0].Name == _FirstColumn) return G;
                // A control that is not the wanted grid is still searched through its children
                // before the loop moves on.
                DataGridView Child = FindGrid(C, _FirstColumn);
                if (Child != null) return Child;
            }
            return null;
        }

        /// <summary>Opens an inventory of a lease as the lease window does, confirms it with Ok; returns its id.</summary>
        private static int EnterAndConfirm(int _LeaseId, Inventory.Type.Item _Type, int _LastInventoryId, Action<InventoryCtrl> _Edit)
        {
            using (EnterInventory Dlg = new EnterInventory())
            {
                // The lease, type and last inventory are set before Show. The tests pass -1 as the
                // last inventory when no earlier one exists.
                Dlg.Id_Ref = _LeaseId;
                Dlg.InventoryType = _Type;
                Dlg.Id_LastInventory = _LastInventoryId;
                Dlg.Show();
                // The edit callback runs after Show, once the grids are filled. It may be null, in
                // which case the inventory is confirmed as the window filled it.
                _Edit?.Invoke(Find<InventoryCtrl>(Dlg, "InventoryCtrl"));
                Invoke(Dlg, "Btn_Ok_Click");
                Dlg.Close();
                // The id is read after Close, from the window that is still undisposed inside the
                // using block.
                return Dlg.Id_Inventory;
            }
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void TheListShowsTheInventoriesByYearTypeLeaseAndLock()
        {
            // Three inventories: a locked entry of this lease, an unlocked exit in the following
            // year, and an unlocked entry of a second lease of the same property in that later
            // year.
            int LeaseId = AddLease();
            int Entry = AddInventory(LeaseId, Inventory.Type.Item.Entry, new DateTime(2024, 1, 2), true);
            int Exit = AddInventory(LeaseId, Inventory.Type.Item.Exit, new DateTime(2025, 6, 30), false);
            int OtherLease = AddRecord("LEASE", "Id_Property", PropertyId, "Closed", false);
            AddInventory(OtherLease, Inventory.Type.Item.Entry, new DateTime(2025, 7, 1), false);

            using (Form Host = new Form())
            {
                InventoryListCtrl List = new InventoryListCtrl();
                Host.Controls.Add(List);
                Host.Show();
                // A year filter on the entry's year leaves only the entry, since the other two
                // fall in the next year.
                List.Year = 2024;
                List.CreateDataSet();
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Entry, List.GetId());
                // The TenantPropertyOwner column is expected to join the tenant's name and the
                // inventory type's label.
                Assert.Contains("Durand", (string)List.GetSelectedValue("TenantPropertyOwner"));
                Assert.Contains("d'entrée", (string)List.GetSelectedValue("TenantPropertyOwner"));

                // Year 0 lifts the year filter, so all three rows show. The filters set below then
                // add up, each staying in place as the next is set.
                List.Year = 0;
                List.RefreshList(-1);
                Assert.Equal(3, List.RowCount);

                // RefId narrows the list to the first lease, leaving its entry and its exit.
                List.RefId = LeaseId;
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                // Type Exit, added to the lease filter, leaves only the exit.
                List.Type = Inventory.Type.Item.Exit;
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Exit, List.GetId());

                // Type None drops the type filter, and LockState Yes keeps only locked rows, which
                // here is the entry.
                List.Type = Inventory.Type.Item.None;
                List.LockState = CommonType.Logical.Item.Yes;
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Entry, List.GetId());
            }
        }

        [Fact]
        public void AnEntryInventoryTakesTheRoomsMetersAndKeysOfTheLeasedProperty()
        {
            int LeaseId = AddLease();
            // The next inventory code is read before the window opens. After Ok, the new row must
            // carry this code and the counter must have moved on.
            string Ref = CodeCounter.CurrentString(Inventory.ToString());

            int Id = EnterAndConfirm(LeaseId, Inventory.Type.Item.Entry, -1, Ctrl =>
            {
                // Three rows, one per described item across both rooms, with the kitchen sink
                // first and its description comment already copied.
                DataGridView Rooms = FindGrid(Ctrl, "Location");
                Assert.Equal(3, Rooms.RowCount);
                Assert.Equal("Evier", Rooms.Rows[0].Cells["Item"].Value);
                Assert.Equal("Inox", Rooms.Rows[0].Cells["Comment"].Value);
                // The sink is marked in good state but dirty, the water meter read at 131.
                Rooms.Rows[0].Cells["BE"].Value = true;
                // The two state columns are set independently. The saved row must keep both and
                // leave HS false.
                Rooms.Rows[0].Cells["SA"].Value = true;
                DataGridView Meters = FindGrid(Ctrl, "Title");
                // The meter cell holds the property's reading as the text "125" and is edited as
                // text. It is saved as the decimal 131.
                Assert.Equal("125", Meters.Rows[0].Cells["MeterValue"].Value);
                Meters.Rows[0].Cells["MeterValue"].Value = "131";
                Ctrl.Comment = "Remise des clés";
            });

            Assert.Equal(LeaseId, Inventory.GetRefId(Id));
            Assert.Equal(Inventory.Type.Item.Entry, Inventory.GetType(Id));
            Assert.Equal(Ref, DB.Direct.GetField("INVENTORY", "InventoryRef", Id));
            Assert.Equal("Remise des clés", DB.Direct.GetField("INVENTORY", "Comment", Id));
            Assert.False(Inventory.IsLocked(Id));
            // The counter has moved, so the code read before is no longer the current one.
            Assert.NotEqual(Ref, CodeCounter.CurrentString(Inventory.ToString()));

            // One detail row per described item (3 in all), each tied to its property item through
            // Id_Item.
            Assert.Equal(3, DB.Command.RecordCount("INVENTORYDETAIL", "Id_Inventory=" + Id));
            int Sink = DB.Command.GetId("INVENTORYDETAIL", "Id_Inventory=" + Id + " AND Id_Item=" + KitchenSinkId);
            Assert.True(Convert.ToBoolean(DB.Direct.GetField("INVENTORYDETAIL", "BE", Sink)));
            Assert.True(Convert.ToBoolean(DB.Direct.GetField("INVENTORYDETAIL", "SA", Sink)));
            Assert.False(Convert.ToBoolean(DB.Direct.GetField("INVENTORYDETAIL", "HS", Sink)));
            int Meter = DB.Command.GetId("INVENTORYMETER", "Id_Inventory=" + Id + " AND Id_Ref=" + MeterId);
            Assert.Equal(131m, Convert.ToDecimal(DB.Direct.GetField("INVENTORYMETER", "MeterValue", Meter)));
            int Key = DB.Command.GetId("INVENTORYKEY", "Id_Inventory=" + Id + " AND Id_Ref=" + KeyId);
            // Nothing was edited for the key, so its row keeps the property's quantity of 2.
            Assert.Equal(2, Convert.ToInt32(DB.Direct.GetField("INVENTORYKEY", "Quantity", Key)));
        }

        [Fact]
        public void AnExitInventoryStartsFromTheReadingsOfTheEntry()
        {
            int LeaseId = AddLease();
            // The entry marks the sink with DG and reads the meter at 140. The exit window then
            // gets the entry's id as its last inventory.
            int Entry = EnterAndConfirm(LeaseId, Inventory.Type.Item.Entry, -1, Ctrl =>
            {
                FindGrid(Ctrl, "Location").Rows[0].Cells["DG"].Value = true;
                FindGrid(Ctrl, "Title").Rows[0].Cells["MeterValue"].Value = "140";
            });

            int Exit = EnterAndConfirm(LeaseId, Inventory.Type.Item.Exit, Entry, Ctrl =>
            {
                DataGridView Meters = FindGrid(Ctrl, "Title");
                // The "Last" column shows the entry's values: the reading "140" and, for the sink,
                // a text containing "Dégradé", the label of the DG state.
                Assert.Equal("140", Meters.Rows[0].Cells["Last"].Value);
                Assert.Contains("Dégradé", (string)FindGrid(Ctrl, "Location").Rows[0].Cells["Last"].Value);
            });

            Assert.NotEqual(Entry, Exit);
            // Looking up the lease's Exit inventory finds the new exit, not the entry.
            Assert.Equal(Exit, Inventory.GetInventoryId(LeaseId, Inventory.Type.Item.Exit));
            int Sink = DB.Command.GetId("INVENTORYDETAIL", "Id_Inventory=" + Exit + " AND Id_Item=" + KitchenSinkId);
            // The sink's DG flag and the reading 140 reach the exit's own rows, although nothing
            // was edited in the exit window.
            Assert.True(Convert.ToBoolean(DB.Direct.GetField("INVENTORYDETAIL", "DG", Sink)));
            int Meter = DB.Command.GetId("INVENTORYMETER", "Id_Inventory=" + Exit + " AND Id_Ref=" + MeterId);
            Assert.Equal(140m, Convert.ToDecimal(DB.Direct.GetField("INVENTORYMETER", "MeterValue", Meter)));
        }

        [Fact]
        public void TheInventorySheetHasOneNamedLineForEachItemKeyAndMeter()
        {
            int Id = EnterAndConfirm(AddLease(), Inventory.Type.Item.Entry, -1, null);
            using (FastReport.Report Sheet = new FastReport.Report())
            {
                // Fich fills the report's data sources for this inventory. The test reads their
                // tables without printing the report.
                Reports.Inventory.Fich(Sheet, Id);
                DataRowCollection Items = Sheet.GetDataSource("dsINVENTORYDETAIL").Table.Rows;
                Assert.Equal(3, Items.Count);
                Assert.Equal("Cuisine", Items[0]["LocationTitle"]);
                Assert.Equal("Evier", Items[0]["ItemTitle"]);
                Assert.Equal("Chambre", Items[2]["LocationTitle"]);
                // Assert.Single fails unless exactly one key row and one meter row exist, and
                // returns that row for the title check.
                Assert.Equal("Porte", Assert.Single(Sheet.GetDataSource("dsINVENTORYKEY").Table.Select())["Title"]);
                Assert.Equal("Eau froide", Assert.Single(Sheet.GetDataSource("dsINVENTORYMETER").Table.Select())["Title"]);
            }
        }

        [Fact]
        public void ALockedInventoryIsReadOnlyAndCannotBeDeletedFromTheList()
        {
            int LeaseId = AddLease();
            int Id = EnterAndConfirm(LeaseId, Inventory.Type.Item.Entry, -1, null);
            // Locked as Inventory.ChangeLock writes it once the user confirmed.
            DB.Direct.SetField("INVENTORY", "InventoryLocked", Id, true);

            using (Form Host = new Form())
            {
                // The Delete and Lock buttons are handed to the list, which is expected to enable
                // or tag them for the selected row.
                Button Delete = new Button(), Lock = new Button();
                InventoryListCtrl List = new InventoryListCtrl();
                List.ControlDelete = Delete;
                List.ControlLock = Lock;
                Host.Controls.AddRange(new Control[] { List, Delete, Lock });
                Host.Show();
                List.CreateDataSet();
                // RefreshList(Id) selects that row. Because it is locked, Delete must be disabled
                // and Lock.Tag must be 1.
                List.RefreshList(Id);
                Assert.Equal(Id, List.GetId());
                Assert.False(Delete.Enabled);
                Assert.Equal(1, Convert.ToInt32(Lock.Tag));
            }

            using (EnterInventory Dlg = new EnterInventory())
            {
                // An existing inventory is opened by its id with type None, not through a lease as
                // in EnterAndConfirm.
                Dlg.Id_Inventory = Id;
                Dlg.InventoryType = Inventory.Type.Item.None;
                Dlg.Show();
                InventoryCtrl Ctrl = Find<InventoryCtrl>(Dlg, "InventoryCtrl");
                Assert.True(Ctrl.InventoryLocked);
                Assert.True(FindGrid(Ctrl, "Location").ReadOnly);
                // A locked inventory hides Cancel, and its rooms grid is read-only.
                Assert.False(Find<Control>(Dlg, "Btn_Cancel").Visible);
                Dlg.Close();
            }
            // Opening and closing the locked inventory must leave its row in place.
            Assert.True(DB.Command.IdExist("INVENTORY", Id));
        }

        [Fact]
        public void ANewInventoryWithoutLeaseCannotBeConfirmedAndLeavesNoRow()
        {
            int Id;
            using (EnterInventory Dlg = new EnterInventory())
            {
                // Without Id_Ref, Show still makes a draft INVENTORY row at once, but Ok stays
                // disabled because no lease is set.
                Dlg.Show();
                Id = Dlg.Id_Inventory;
                Assert.True(DB.Command.IdExist("INVENTORY", Id));
                Assert.False(Find<Control>(Dlg, "Btn_Ok").Enabled);
                Dlg.Close();
            }
            // Closing without Ok removes the draft row made on Show.
            Assert.False(DB.Command.IdExist("INVENTORY", Id));
        }
    }
}
