// Tests of the tenants' part: a tenant written and read back the way the tenant window does
// (EnterTenant), deleted, found by keyword and filtered by state in the tenant list (TenantList),
// the figures of its information panel (TenantInfosCtrl) and of the memo (MemoCtrl), and the
// tenants of a lease (TenantCtrl); on a new database in a temporary data folder.
using System;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class TenantTests : TestData
    {
        // Writes a tenant as EnterTenant does.
        private static int SaveTenant(int _Id, string _Name1, string _ForeName1, string _Job1, string _Address1, string _City, string _Phone1, string _Email1, string _Name2 = "")
        {
            // Tenant.ToString() gives the name of the code counter, and the fields go as
            // name/value pairs; Archived false keeps the tenant in the Active list.
            return SaveAsWindow("TENANT", _Id, Tenant.ToString(), "Civility1", "M.", "Name1", _Name1, "ForeName1", _ForeName1, "Job1", _Job1, "Name2", _Name2,
                                "Address1", _Address1, "PostCode", "69001", "City", _City, "Phone1", _Phone1, "Email1", _Email1, "Archived", false);
        }

        // The tenant list as the list window sets it up, hosted in a form for its grid binding.
        private static TenantList NewList(Form _Host, TenantList.RecordStates _States)
        {
            TenantList List = new TenantList();
            _Host.Controls.Add(List);
            _Host.Show();
            // ShowStates and the query, sort and keyword lists are all set before the first
            // RefreshList, which loads the rows; -1 asks for no particular row to be selected.
            List.ShowStates = _States;
            List.CreateDataSet();
            List.XmlDataBaseFieldsModel = Tenant.Data.GetXmlDataBaseFieldsModelString();
            List.QueryList = Tenant.Data.Query.Load();
            List.SortFieldsList = Tenant.Data.Sort.Load();
            List.KeyWordFieldsList = Tenant.Data.Keyword.Load();
            List.RefreshList(-1);
            return List;
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void ATenantIsAddedEditedAndDeleted()
        {
            // On a fresh database the tenant counter starts from scratch, so the first new tenant
            // gets LOC0001.
            int Id = SaveTenant(-1, "Dupont", "Jean", "Infirmier", "12 rue Haute", "Lyon", "0102030405", "jean.dupont@exemple.fr");

            Assert.Equal("LOC0001", DB.Direct.GetField("TENANT", "Code", Id));
            Assert.Equal("M. Dupont Jean", Tenant.Desc.Name(Id));
            Assert.Equal("Infirmier", Tenant.Desc.Job1(Id));
            Assert.Contains("jean.dupont@exemple.fr", Tenant.Desc.Email1(Id));
            Assert.Contains("Lyon", Tenant.Desc.CompleteAddress(Id));

            // Editing rewrites the same row and keeps its code; the next new tenant gets the next one.
            SaveTenant(Id, "Durand", "Jean", "Professeur", "12 rue Haute", "Lyon", "0102030405", "jean.durand@exemple.fr");
            Assert.Equal("M. Durand Jean", Tenant.Desc.Name(Id));
            Assert.Equal("Professeur", Tenant.Desc.Job1(Id));
            Assert.Equal("LOC0001", DB.Direct.GetField("TENANT", "Code", Id));
            // The counter moves on only when a row is added, so one add followed by one edit
            // leaves it at LOC0002.
            Assert.Equal("LOC0002", CodeCounter.CurrentString(Tenant.ToString()));

            Tenant.Delete(Id);
            // A DBNull Name1 for the Id is taken as the sign that the row is gone.
            Assert.Equal(DBNull.Value, DB.Direct.GetField("TENANT", "Name1", Id));
        }

        [Fact]
        public void TheNameOfATenantWithoutNameIsItsCompanyAndACivilityAloneIsDropped()
        {
            // When a company name is given, the person's name goes in brackets after it; with no
            // person name, the civility alone is dropped, and with no company either the result is
            // empty.
            Assert.Equal("ACME (M. Dupont Jean)", Tenant.Desc.Name("ACME", "M.", "Dupont", "Jean"));
            Assert.Equal("ACME", Tenant.Desc.Name("ACME", "M.", "", ""));
            Assert.Equal("", Tenant.Desc.Name("", "M.", "", ""));
        }

        [Fact]
        public void TheTenantListFindsTenantsByKeyword()
        {
            SaveTenant(-1, "Dupont", "Jean", "Infirmier", "12 rue Haute", "Lyon", "0102030405", "jean@exemple.fr");
            int Martin = SaveTenant(-1, "Martin", "Paul", "Boulanger", "3 place Bellecour", "Lyon", "0607080910", "paul@exemple.fr");
            SaveTenant(-1, "Bernard", "Anne", "Avocate", "8 quai Nord", "Grenoble", "0405060708", "anne@exemple.fr");

            using (Form Host = new Form())
            {
                TenantList List = NewList(Host, TenantList.RecordStates.Active);
                // All three tenants are active and belong to file 1, so none is filtered out.
                Assert.Equal(3, List.RowCount);

                // The search ignores case, so "lyon" matches Dupont and Martin but not Bernard,
                // who lives in Grenoble.
                List.SearchKeyWord = "lyon";
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                // Every word must be found, in any of the searched fields.
                List.SearchKeyWord = "lyon boulanger";
                // Passing Martin's Id asks the refresh to select that row, which is what GetId
                // then returns.
                List.RefreshList(Martin);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Martin, List.GetId());

                // A search made of spaces filters nothing.
                List.SearchKeyWord = "   ";
                List.RefreshList(-1);
                Assert.Equal(3, List.RowCount);
            }
        }

        [Fact]
        public void TheTenantListShowsActiveOrArchivedTenantsOfTheOpenFileOnly()
        {
            int Active = SaveTenant(-1, "Dupont", "Jean", "", "", "Lyon", "", "");
            int Archived = SaveTenant(-1, "Martin", "Paul", "", "", "Lyon", "", "");
            // The archive flag is set after the save, because SaveTenant always writes Archived as
            // false.
            DB.Direct.SetField("TENANT", "Archived", Archived, true);
            int OtherFile = SaveTenant(-1, "Bernard", "Anne", "", "", "Lyon", "", "");
            // Moving this tenant to file 2 hides it in every state, so All shows 2 rows rather
            // than 3.
            DB.Direct.SetField("TENANT", "Id_File", OtherFile, 2);

            using (Form Host = new Form())
            {
                TenantList List = NewList(Host, TenantList.RecordStates.Active);
                Assert.Equal(1, List.RowCount);
                Assert.True(List.SetId(Active));
                // SetId returns false when the Id is not among the listed rows.
                Assert.False(List.SetId(Archived));

                List.ShowStates = TenantList.RecordStates.Archived;
                List.RefreshList(Archived);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Archived, List.GetId());

                List.ShowStates = TenantList.RecordStates.All;
                List.RefreshList(Archived);
                Assert.Equal(2, List.RowCount);
                Assert.Equal(Archived, List.GetId());
            }
        }

        [Fact]
        public void TheInformationPanelFiguresFollowTheTenantsRentCalls()
        {
            int TenantId = SaveTenant(-1, "Dupont", "Jean", "", "", "Lyon", "", "");
            Assert.Equal(0m, Tenant.Calc.Balance.TotalTTC(TenantId));
            Assert.Equal(0, Tenant.Count.RentToPay(TenantId));

            // AddLease sets a rent of 600 plus 50 of charges; with a ratio of 1, the call owes
            // 650, so the balance is -650.
            int LeaseId = AddLease(TenantId, new DateTime(2024, 3, 1));
            int RentId = CallRent(LeaseId, new DateTime(2024, 3, 1), 1m);

            Assert.Equal(-650m, Tenant.Calc.Balance.TotalTTC(TenantId));
            // The rent balance takes every line of the call, the charges' provision too (as the lease's does).
            Assert.Equal(-650m, Tenant.Calc.Balance.Rent.TotalTTC(TenantId));
            Assert.Equal(1, Tenant.Count.RentToPay(TenantId));

            // Paying the full 650 against that call brings the balance back to 0 and leaves no
            // call to pay.
            Payment.Add(LeaseId, RentId, new DateTime(2024, 3, 5), Operation.Type.Item.Rent, "", "Virement", 650m, "Loyer mars");
            Assert.Equal(0m, Tenant.Calc.Balance.TotalTTC(TenantId));
            Assert.Equal(0, Tenant.Count.RentToPay(TenantId));
        }

        [Fact]
        public void TheMemoCountsTheTenantsOfOpenLeasesOnce()
        {
            int Dupont = SaveTenant(-1, "Dupont", "Jean", "", "", "Lyon", "", "");
            SaveTenant(-1, "Martin", "Paul", "", "", "Lyon", "", "");
            // Neither tenant has a lease yet, so neither counts as active.
            Assert.Equal(0, Tenant.Count.Active());

            int Lease1 = AddLease(Dupont, new DateTime(2024, 3, 1));
            // A second lease for the same tenant still counts that tenant only once.
            AddLease(Dupont, new DateTime(2024, 3, 1));
            Assert.Equal(1, Tenant.Count.Active());

            // Dupont stays active after this, because the second lease is still open.
            DB.Direct.SetField("LEASE", "Closed", Lease1, true);
            Assert.Equal(1, Tenant.Count.Active());
        }

        [Fact]
        public void TheTenantsOfALeaseListOneLinePerName()
        {
            // Filling Name2 puts a second name on the same tenant row, and the control shows one
            // line for each name.
            int Couple = SaveTenant(-1, "Dupont", "Jean", "", "", "Lyon", "", "", "Martin");
            int LeaseId = AddLease(Couple, new DateTime(2024, 3, 1));

            using (Form Host = new Form())
            {
                TenantCtrl Ctrl = new TenantCtrl();
                Host.Controls.Add(Ctrl);
                Ctrl.LeaseId = LeaseId;
                Assert.Equal(2, Ctrl.Count);

                // A tenant who has left is no longer listed.
                DB.Command.ExecuteNonQuery("UPDATE [LEASETENANTSLIST] SET [ExitDate]='2024-06-30' WHERE [Id_Lease]=" + LeaseId.ToString());
                // Assigning LeaseId again is what makes the control reread the lease's tenants
                // before counting them.
                Ctrl.LeaseId = LeaseId;
                Assert.Equal(0, Ctrl.Count);
            }
        }
    }
}
