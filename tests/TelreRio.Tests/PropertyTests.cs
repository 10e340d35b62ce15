// Tests of the properties' part: a property written and read back the way the property window
// does (EnterProperty) and deleted with its description, keys and meters; the property list
// (PropertyListCtrl) by state, owner and keyword; the description made by the wizard
// (PropertyDescWizard) from the default rooms and shown by PropertyDescriptionList; keys, meters
// and meter types in their lists; a cancelled new key leaves no row. New database in a temporary
// data folder.
using System;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// Tests properties and their lists on a new database per test, taken from TestData, whose
    /// AddOwner, AddRecord and SaveAsWindow write the rows. SaveProperty stands in for the property
    /// window's save, and NewList builds the list control the way the window does. Some tests set
    /// AppLib.AppData.Id_File to 2 to write a row into another file, then set it back to 1, so the
    /// lists, which read file 1, must leave that row out. The shared xUnit "Database" collection
    /// keeps these tests from running in parallel with the other database tests.
    /// </summary>
    [Collection("Database")]
    public class PropertyTests : TestData
    {
        // Writes a property as EnterProperty does.
        private static int SaveProperty(int _Id, int _OwnerId, string _Title, string _City, Property.Type.Item _Type, int _Rooms)
        {
            // Arguments go as field name then value; an _Id of -1 makes a new row and the returned
            // id is the row written. Surface is fixed at 45.5 and Archived at false, so archiving
            // is done afterwards with SetField.
            return SaveAsWindow("PROPERTY", _Id, Property.ToString(), "Id_Owner", _OwnerId, "Title", _Title, "City", _City, "PropertyType", (int)_Type,
                                "RoomCount", _Rooms, "Surface", 45.5m, "Archived", false);
        }

        /// <summary>
        /// Same set-up as the owner list, except that the host is shown first, so the controls have
        /// live handles when the list loads with no row to select (-1).
        /// </summary>
        private static PropertyListCtrl NewList(Form _Host)
        {
            PropertyListCtrl List = new PropertyListCtrl();
            _Host.Controls.Add(List);
            _Host.Show();
            List.CreateDataSet();
            List.XmlDataBaseFieldsModel = Property.Data.GetXmlDataBaseFieldsModelString();
            List.QueryList = Property.Data.Query.Load();
            List.SortFieldsList = Property.Data.Sort.Load();
            List.KeyWordFieldsList = Property.Data.Keyword.Load();
            List.RefreshList(-1);
            return List;
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void APropertyIsAddedEditedAndDeletedWithItsDescription()
        {
            int OwnerId = AddOwner("Martin");
            int Id = SaveProperty(-1, OwnerId, "Studio Bellecour", "Lyon", Property.Type.Item.Flat, 1);
            Assert.Equal("Studio Bellecour", DB.Direct.GetField("PROPERTY", "Title", Id));
            // The expected text uses the same format string, so it follows the current culture:
            // 45.5 gives "45.50 m2" or "45,50 m2".
            Assert.Equal("Appartement Studio/T1 - " + 45.5m.ToString("0.00 m2"), Property.GetFormatTypeString(Id));

            // Passing the returned Id rewrites the same row instead of adding one.
            SaveProperty(Id, OwnerId, "T2 Bellecour", "Lyon", Property.Type.Item.Flat, 2);
            Assert.Equal("T2 Bellecour", DB.Direct.GetField("PROPERTY", "Title", Id));

            int Room = Property.Description.AddLocation(Id, "Séjour", "");
            Property.Description.AddItem(Id, Room, "Fenêtre", "");
            AddRecord("PROPERTYDESCKEY", "Id_Property", Id, "Title", "Porte d'entrée");
            // Delete must also remove the locations, their items (found through the room id, not
            // the property) and the keys; the three counts below check each table.
            Property.Delete(Id);

            Assert.False(DB.Command.IdExist("PROPERTY", Id));
            Assert.Equal(0, DB.Command.RecordCount("PROPERTYDESCLOCATION", "Id_Property=" + Id));
            Assert.Equal(0, DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation=" + Room));
            Assert.Equal(0, DB.Command.RecordCount("PROPERTYDESCKEY", "Id_Property=" + Id));
        }

        [Fact]
        public void ThePropertyListShowsTheActiveOrArchivedPropertiesOfTheOwnerAndFindsThemByKeyword()
        {
            // File 1 gets three properties: two of Owner1, one of which is archived, and one of
            // Owner2. A fourth goes to file 2.
            int Owner1 = AddOwner("Martin");
            int Owner2 = AddOwner("Bernard");
            SaveProperty(-1, Owner1, "Studio Bellecour", "Lyon", Property.Type.Item.Flat, 1);
            int Archived = SaveProperty(-1, Owner1, "Garage Part-Dieu", "Lyon", Property.Type.Item.Garage, 0);
            SaveProperty(-1, Owner2, "Maison Vieux-Port", "Marseille", Property.Type.Item.House, 4);
            DB.Direct.SetField("PROPERTY", "Archived", Archived, true);
            AppLib.AppData.Id_File = 2;
            SaveProperty(-1, Owner2, "Autre dossier", "Lyon", Property.Type.Item.Flat, 1);
            AppLib.AppData.Id_File = 1;

            using (Form Host = new Form())
            {
                PropertyListCtrl List = NewList(Host);
                // The default view holds the active rows of file 1: three minus the archived
                // garage gives 2.
                Assert.Equal(2, List.RowCount);

                List.ShowStates = PropertyListCtrl.RecordStates.Archived;
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                // With a single row left, the current id is the archived garage.
                Assert.Equal(Archived, List.GetId());

                // All states with the Owner1 filter give the studio and the garage, archived or
                // not.
                List.ShowStates = PropertyListCtrl.RecordStates.All;
                List.OwnerId = Owner1;
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                // An OwnerId of -1 drops the owner filter. The lower-case keyword still finds
                // "Marseille", so the match ignores case.
                List.OwnerId = -1;
                List.SearchKeyWord = "marseille";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
            }
        }

        [Fact]
        public void TheWizardCopiesTheDefaultRoomsWithTheirItemsAndNumbersSeveralRoomsOfAKind()
        {
            int Id = SaveProperty(-1, AddOwner("Martin"), "T3 Croix-Rousse", "Lyon", Property.Type.Item.Flat, 3);
            // The default rooms must exist before the wizard runs, because it copies them.
            Property.Description.AddDefault();

            using (PropertyDescWizard Wizard = new PropertyDescWizard())
            {
                Wizard.Id_Property = Id;
                MethodInfo Create = typeof(PropertyDescWizard).GetMethod("CreatePropertyDesc", BindingFlags.NonPublic | BindingFlags.Instance);
                // CreatePropertyDesc takes the property, a default room title and a count. One
                // Entrée and two bedrooms give 3 rows: Entrée at Pos 1, "Chambre 1" at 2 and
                // "Chambre 2" at 3, numbered only because there are several of a kind.
                Create.Invoke(Wizard, new object[] { Id, "Entrée", 1 });
                Create.Invoke(Wizard, new object[] { Id, "Chambre", 2 });
            }

            Assert.Equal(3, DB.Command.RecordCount("PROPERTYDESCLOCATION", "Id_Property=" + Id));
            Assert.NotEqual(-1, DB.Command.GetId("PROPERTYDESCLOCATION", "Id_Property=" + Id + " AND Title='Chambre 2' AND Pos=3"));
            int Bedroom = DB.Command.GetId("PROPERTYDESCLOCATION", "Id_Property=" + Id + " AND Title='Chambre 1'");
            // Each copied room also gets the default room's items; the bedroom has 11.
            Assert.Equal(11, DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation=" + Bedroom));

            using (Form Host = new Form())
            {
                PropertyDescriptionList List = new PropertyDescriptionList();
                Host.Controls.Add(List);
                Host.Show();
                List.PropertyId = Id;
                List.RefreshList(-1, -1);
                Assert.False(List.Empty());
                // Setting PropertyId alone, with no RefreshList call, is enough for Empty to
                // follow the new property, a garage with no rooms.
                List.PropertyId = SaveProperty(-1, AddOwner("Bernard"), "Garage", "Lyon", Property.Type.Item.Garage, 0);
                Assert.True(List.Empty());
            }
        }

        [Fact]
        public void KeysMetersAndMeterTypesAreListedForTheirPropertyAndFile()
        {
            int Id = SaveProperty(-1, AddOwner("Martin"), "Studio", "Lyon", Property.Type.Item.Flat, 1);
            int Water = AddRecord("PROPERTYDESCMETERTYPE", "Title", "Eau froide", "Unit", "m3", "DigitCount", 3);
            AddRecord("PROPERTYDESCMETERTYPE", "Title", "Electricité", "Unit", "kWh", "DigitCount", 0);
            // "Gaz" is written under file 2, so the type list of file 1 must leave it out.
            AppLib.AppData.Id_File = 2;
            AddRecord("PROPERTYDESCMETERTYPE", "Title", "Gaz", "Unit", "m3", "DigitCount", 2);
            AppLib.AppData.Id_File = 1;
            // The meter points to its type through the Water id.
            AddRecord("PROPERTYDESCMETER", "Id_Property", Id, "Id_MeterType", Water, "MeterValue", 125.5m);
            AddRecord("PROPERTYDESCKEY", "Id_Property", Id, "Title", "Porte", "Quantity", 2);
            AddRecord("PROPERTYDESCKEY", "Id_Property", Id, "Title", "Boîte aux lettres", "Quantity", 1);

            using (Form Host = new Form())
            {
                MeterTypeListCtrl Types = new MeterTypeListCtrl();
                PropertyDescMeterListCtrl Meters = new PropertyDescMeterListCtrl();
                PropertyDescKeyListCtrl Keys = new PropertyDescKeyListCtrl();
                Host.Controls.AddRange(new Control[] { Types, Meters, Keys });
                Host.Show();
                Types.RefreshList(-1);
                Meters.PropertyId = Id;
                Meters.RefreshList(-1);
                Keys.PropertyId = Id;
                Keys.RefreshList(-1);

                Assert.Equal(4 + 2, Types.RowCount);   // the new database's 4 default types of file 1, and these 2
                Assert.Equal(1, Meters.RowCount);
                Assert.Equal(2, Keys.RowCount);
            }
            // GetBDFormatString puts the unit in brackets after the title.
            Assert.Equal("m3", Property.Description.Meter.Type.GetUnit(Water));
            Assert.Equal("Eau froide (m3)", Property.Description.Meter.Type.GetBDFormatString(Water));
        }

        [Fact]
        public void TheDefaultMeterTypesOfANewDatabaseFitTheDecimalsOfTheMeterTypeWindow()
        {
            // EnterMeterType's decimals field takes 0 to 3 and throws on load outside.
            int First = DB.Command.GetFirstId("PROPERTYDESCMETERTYPE", "Id_File=1");
            int Last = DB.Command.GetLastId("PROPERTYDESCMETERTYPE", "Id_File=1");
            // This takes the default types' ids as one unbroken run, four rows from first to last.
            Assert.Equal(4, Last - First + 1);
            for (int Id = First; Id <= Last; Id++)
                Assert.InRange(Property.Description.Meter.Type.GetDigitCount(Id), 0, 3);
        }

        [Fact]
        public void ACancelledNewKeyLeavesNoRow()
        {
            int Id = SaveProperty(-1, AddOwner("Martin"), "Studio", "Lyon", Property.Type.Item.Flat, 1);
            // KeyId is declared outside the using block so that it can still be checked after the
            // dialog is disposed.
            int KeyId;
            using (EnterPropertyDescKey Dlg = new EnterPropertyDescKey())
            {
                Dlg.Id_Property = Id;
                // Showing the dialog for a new key writes its row at once, before anything is
                // typed. Closing without OK must delete that row again, as checked after the
                // block.
                Dlg.Show();
                KeyId = Dlg.Id_PropertyKey;
                Assert.True(DB.Command.IdExist("PROPERTYDESCKEY", KeyId));
                Dlg.Close();
            }
            Assert.False(DB.Command.IdExist("PROPERTYDESCKEY", KeyId));
        }
    }
}
