// Tests of the owners, settings and document models part: an owner written and read
// back the way the owner window does (EnterOwner), the owner list of the Professional edition
// (OwnerListCtrl) and the owner choice (SelectOwnerCtrl), the settings window (EnterProperties)
// saved and read back and the RTF document models
// (DocumentModel.Rtf, as DocumentModelRtf uses it); on a new database in a temporary data folder.
using System;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class OwnerTests : TestData
    {
        // Writes an owner of file _Id_File as EnterOwner does.
        private static int SaveOwner(int _Id, string _CompanyName, string _Name, string _ForeName, string _City, int _Id_File = 1)
        {
            return SaveAsWindow("OWNER", _Id, Owner.ToString(), "Id_File", _Id_File.ToString(), "OwnerType", Owner.Type.Individual, "CompanyName", _CompanyName,
                                "Civility", _Name != "" ? "M." : "", "Name", _Name, "ForeName", _ForeName, "Address1", "1 rue de la Paix", "PostCode", "75002", "City", _City);
        }

        // The owner list as EnterOwnerList sets it up, hosted in a form for its grid binding.
        private static OwnerListCtrl NewList(Form _Host)
        {
            OwnerListCtrl List = new OwnerListCtrl();
            _Host.Controls.Add(List);
            List.CreateDataSet();
            List.XmlDataBaseFieldsModel = Owner.Data.GetXmlDataBaseFieldsModelString();
            List.QueryList = Owner.Data.Query.Load();
            List.SortFieldsList = Owner.Data.Sort.Load();
            List.KeyWordFieldsList = Owner.Data.Keyword.Load();
            List.RefreshList(-1);
            return List;
        }

        private static T Field<T>(object _Obj, string _Name)
        {
            return (T)_Obj.GetType().GetField(_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(_Obj);
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void AnOwnerIsEnteredAndEditedWithItsCode()
        {
            int Id = SaveOwner(-1, "", "Dupont", "Jean", "Paris");

            Assert.Equal("PRO0001", DB.Direct.GetField("OWNER", "Code", Id));
            Assert.Equal("M. Dupont Jean", Owner.GetBDFormatString(Id));
            Assert.Equal(1, Owner.Count());

            // Editing rewrites the same row and keeps its code; the next owner gets the next code.
            SaveOwner(Id, "SCI Les Tilleuls", "Dupont", "Jean", "Paris");
            Assert.Equal("SCI Les Tilleuls (M. Dupont Jean)", Owner.GetBDFormatString(Id));
            Assert.Equal("PRO0001", DB.Direct.GetField("OWNER", "Code", Id));
            Assert.Equal("PRO0002", CodeCounter.CurrentString(Owner.ToString()));
        }

        [Fact]
        public void TheOwnerWindowRefusesAnOwnerWithoutNameAndSavesItsComment()
        {
            using (EnterOwner Frm = new EnterOwner())
            {
                typeof(EnterOwner).GetMethod("Enter_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Frm, new object[] { Frm, EventArgs.Empty });
                MethodInfo State = typeof(EnterOwner).GetMethod("ControlsState", BindingFlags.Instance | BindingFlags.NonPublic);
                Field<TextBox>(Frm, "Ed_Address1").Text = "1 rue de la Paix";
                Field<TextBox>(Frm, "Ed_PostCode").Text = "75002";
                Field<Control>(Frm, "Cb_City").Text = "Paris";
                Field<TextBox>(Frm, "Ed_Comment").Text = "Bailleur principal";
                // Neither a name nor a company name: Ok stays off.
                State.Invoke(Frm, null);
                Assert.False(Field<Control>(Frm, "Btn_Ok").Enabled);

                Field<TextBox>(Frm, "Ed_Name").Text = "Dupont";
                State.Invoke(Frm, null);
                Assert.True(Field<Control>(Frm, "Btn_Ok").Enabled);
                typeof(EnterOwner).GetMethod("Btn_Ok_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Frm, new object[] { Field<Control>(Frm, "Btn_Ok"), EventArgs.Empty });
                Assert.Equal("Bailleur principal", DB.Direct.GetField("OWNER", "Comment", Frm.Id_Owner));
                Assert.Equal("PRO0001", DB.Direct.GetField("OWNER", "Code", Frm.Id_Owner));
            }
        }

        [Fact]
        public void TheOwnerListShowsTheOwnersOfTheOpenFileFoundByKeywordOrLetter()
        {
            SaveOwner(-1, "", "Dupont", "Jean", "Paris");
            SaveOwner(-1, "SCI Les Tilleuls", "", "", "Lyon");
            SaveOwner(-1, "", "Martin", "Paul", "Lyon");
            SaveOwner(-1, "", "Bernard", "Anne", "Lyon", 2);

            using (Form Host = new Form())
            {
                OwnerListCtrl List = NewList(Host);
                // The owner of file 2 is not listed.
                Assert.Equal(3, List.RowCount);

                List.SearchKeyWord = "lyon";
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                List.SearchKeyWord = "lyon martin";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);

                // A search made of spaces filters nothing.
                List.SearchKeyWord = "   ";
                List.RefreshList(-1);
                Assert.Equal(3, List.RowCount);

                // The letter filter reads the company name, else the name.
                List.SearchKeyWord = null;
                List.AlphaCharFilter = "S";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
            }
        }

        [Fact]
        public void TheOwnerChoiceListsTheOwnersAndSelectsById()
        {
            int Id1 = SaveOwner(-1, "", "Dupont", "Jean", "Paris");
            int Id2 = SaveOwner(-1, "SCI Les Tilleuls", "", "", "Lyon");

            using (Form Host = new Form())
            {
                SelectOwnerCtrl Select = new SelectOwnerCtrl();
                Host.Controls.Add(Select);
                Select.AddNullItem = true;
                Select.LoadData();

                // The empty entry comes first, then the owners by company and name.
                Assert.Equal(3, Select.Cb_List.Items.Count);
                Assert.Equal(-1, Select.Id);
                Select.Id = Id2;
                Assert.Equal(Id2, Select.Id);
                Assert.Equal("SCI Les Tilleuls", Select.Cb_List.Text);
                Select.Id = Id1;
                Assert.Equal(Id1, Select.Id);
            }
        }

        [Fact]
        public void TheSettingsAreSavedAndReadBack()
        {
            using (EnterProperties Frm = new EnterProperties(""))
            {
                MethodInfo Load = typeof(EnterProperties).GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo Save = typeof(EnterProperties).GetMethod("SaveData", BindingFlags.Instance | BindingFlags.NonPublic);
                Load.Invoke(Frm, null);
                // Nothing stored yet: the defaults.
                Assert.Equal("PRO", Field<TextBox>(Frm, "Ed_OwnerCodePrefix").Text);

                Field<TextBox>(Frm, "Ed_OwnerCodePrefix").Text = "BAIL";
                Field<NumericUpDown>(Frm, "Ed_OwnerCodeCounter").Value = 7;
                Field<NumericUpDown>(Frm, "Ed_Smtp_Port").Value = 2525;
                Save.Invoke(Frm, null);
            }

            // The owner window takes its next code from the saved settings.
            Assert.Equal("BAIL0007", CodeCounter.CurrentString(Owner.ToString()));

            using (EnterProperties Frm = new EnterProperties(""))
            {
                typeof(EnterProperties).GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Frm, null);
                Assert.Equal("BAIL", Field<TextBox>(Frm, "Ed_OwnerCodePrefix").Text);
                Assert.Equal(7m, Field<NumericUpDown>(Frm, "Ed_OwnerCodeCounter").Value);
                Assert.Equal(2525m, Field<NumericUpDown>(Frm, "Ed_Smtp_Port").Value);
            }
        }

        [Fact]
        public void ADocumentModelIsAddedEditedCopiedAndDeleted()
        {
            // The base models of a new file are created once, locked.
            DocumentModel.Rtf.Check();
            DocumentModel.Rtf.Check();
            Assert.Equal(3, DB.Command.RecordCount("DOCUMENTMODEL_RTF", "Id_File=1"));
            int BaseId = DocumentModel.Rtf.IdFromName("EmptyHousingRentalContract");
            Assert.True(DocumentModel.Rtf.IsLocked(BaseId));

            int Id = DocumentModel.Rtf.Add("ContractLeaseAnnex", "", "Annexe travaux", "Liste des travaux", "", false);
            string Text = @"{\rtf1\ansi Travaux : <Bien_Adresse>\par}";
            DocumentModel.Rtf.Save(Id, Text);
            Assert.Equal(Text, DocumentModel.Rtf.Load(Id));
            Assert.Equal("Annexe travaux", DocumentModel.Rtf.GetTitle(Id));
            Assert.False(DocumentModel.Rtf.IsLocked(Id));

            int CopyId = DocumentModel.Rtf.Copy(Id);
            Assert.NotEqual(Id, CopyId);
            Assert.Equal(Text, DocumentModel.Rtf.Load(CopyId));

            DocumentModel.Rtf.Delete(Id);
            Assert.Equal(4, DB.Command.RecordCount("DOCUMENTMODEL_RTF", "Id_File=1"));
        }
    }
}
