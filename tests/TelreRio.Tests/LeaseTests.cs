// Tests of the leases' part: a lease made the way the new-lease wizard makes it (NewLeaseWizard),
// the lease list with its current / closed / tenant filters and keyword search (LeaseListCtrl),
// the lease chooser of the other windows (SelectLeaseCtrl), the closing of a lease, and the
// contract text made from a document model and the lease's data; on a new database in a
// temporary data folder.
using System;
using System.Data;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// Shares the "Database" collection, so xUnit never runs these tests alongside the other
    /// database tests.
    /// </summary>
    [Collection("Database")]
    public class LeaseTests : TestData
    {
        private static int AddProperty(string _Title, string _OwnerName)
        {
            // The owner is added by name. The property is not archived, so the lease list and
            // chooser can find it.
            return AddRecord("PROPERTY", "Id_Owner", AddOwner(_OwnerName), "Title", _Title, "City", "Lyon", "Archived", false);
        }

        // Makes a lease as NewLeaseWizard.CreateLease does: the draft row made on load, the
        // tenant linked to it (TenantCtrl), then the lease fields, the rent line, the charges line
        // when it has a title and an amount, the code counter and the default contract model.
        private static int CreateLeaseAsWizard(int _TenantId, int _PropertyId, string _RentTitle, decimal _RentAmount, string _ExpensesTitle, decimal _ExpensesAmount)
        {
            // The lease row exists as a draft first, because the LEASETENANTSLIST row below needs
            // its id.
            int LeaseId = DB.Tools.AddNewEmptyRecord("LEASE");
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", _TenantId, "EnterDate", DateTime.Today, "Main", true);

            DB.QueryDataSet qds = new DB.QueryDataSet();
            // Opens the lease's own row by id and fills it in place, with no Insert. Post writes
            // the edits back.
            qds.Sql.Lines.Add("SELECT * FROM [LEASE] WHERE [LEASE].[Id]=" + LeaseId.ToString());
            qds.Open();
            qds.SetField("Id_File", AppLib.AppData.Id_File.ToString());
            qds.SetField("Id_Property", _PropertyId);
            // Id_Tenant on the lease stays -1; the tenant is linked only through the
            // LEASETENANTSLIST row added above.
            qds.SetField("Id_Tenant", -1);
            qds.SetField("LeaseType", Lease.Type.Item.House);
            qds.SetField("LeaseDuration", 3);
            qds.SetField("LeaseDurationType", 5);
            qds.SetField("FirstRentDate", DateTime.Today);
            qds.SetField("Contract_Date", DateTime.Today);
            // End_Date lies three years on, matching a LeaseDuration of 3. The chooser test relies
            // on the span from today to this date.
            qds.SetField("End_Date", DateTime.Today.AddYears(3));
            qds.SetField("RentFrequency", Rent.Frequency.Type.Item.Monthly);
            qds.SetField("TypeOfUse", Lease.TypeOfUse.Item.Residential);
            qds.SetField("RentSubsidyAmount", 0);
            qds.SetField("DepositOfGuaranteeMonth", 1);
            qds.SetField("DepositOfGuaranteeAmount", 0);
            // The code is read here and the counter moved only at the end. Two leases made one
            // after the other therefore get different codes.
            qds.SetField("Code", CodeCounter.CurrentString(Lease.ToString()));
            qds.SetField("Closed", false);
            qds.SetField("Contract_NumberOfCopies", 2);
            qds.SetField("Contract_City", "");
            qds.Post();
            qds.Close();
            qds.Dispose();

            // RENTDETAIL is opened only to insert into it. A single Post after the lines are added
            // writes the rent line and, when made, the charges line.
            DB.QueryDataSet rent = new DB.QueryDataSet();
            rent.Sql.Lines.Add("SELECT * FROM [RENTDETAIL]");
            rent.Open();
            AddWizardLine(rent, LeaseId, Rent.Detail.Category.Type.Item.Rent, _RentTitle, _RentAmount);
            // The charges line is added only when the title is not empty and the amount is above
            // zero, so ("", 0m) gives a lease with a rent line only.
            if (_ExpensesTitle != string.Empty && _ExpensesAmount > decimal.Zero)
                AddWizardLine(rent, LeaseId, Rent.Detail.Category.Type.Item.Expense, _ExpensesTitle, _ExpensesAmount);
            rent.Post();
            rent.Close();
            rent.Dispose();

            CodeCounter.IncInDataBase(Lease.ToString());
            return LeaseId;
        }

        /// <summary>
        /// Fills one new line after Insert. Post is left to the caller so that several lines go out
        /// in one write.
        /// </summary>
        private static void AddWizardLine(DB.QueryDataSet _Query, int _LeaseId, Rent.Detail.Category.Type.Item _Category, string _Title, decimal _Amount)
        {
            _Query.Insert();
            _Query.SetField("Id_File", AppLib.AppData.Id_File);
            _Query.SetField("Id_Ref", _LeaseId);
            _Query.SetField("DetailType", Rent.Detail.Type.Item.Lease);
            _Query.SetField("Category", _Category);
            _Query.SetField("Title", _Title);
            _Query.SetField("Amount", _Amount);
            _Query.SetField("Quantity", 1);
            _Query.SetField("DiscountPercent", 0);
            _Query.SetField("DiscountAmount", 0);
            // With a VAT rate of 0 and a quantity of 1, the total including tax equals the amount:
            // 600 stays 600.
            _Query.SetField("VatRate", 0);
            _Query.SetField("VatRound", 10000);
            _Query.SetField("CanProportionally", true);
            _Query.SetField("Pos", 1);
        }

        private static LeaseListCtrl NewList(Form _Host, LeaseListState _State)
        {
            LeaseListCtrl List = new LeaseListCtrl();
            List.State = _State;
            List.Dock = DockStyle.Fill;
            _Host.Controls.Add(List);
            // CreateControl creates the window handles without showing the form, before the list
            // is first filled.
            _Host.CreateControl();
            // -1 asks for no particular row to be selected.
            List.RefreshList(-1);
            return List;
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void TheWizardMakesALeaseOfAPropertyItsTenantItsRentAndCharges()
        {
            int PropertyId = AddProperty("Appartement T2", "Martin");
            int TenantId = AddTenant("Durand");

            int LeaseId = CreateLeaseAsWizard(TenantId, PropertyId, "Loyer", 600m, "Provision sur charges", 50m);

            Assert.Equal(1, Lease.Count.Tenant(LeaseId));
            Assert.Equal(PropertyId, Lease.GetPropertyId(LeaseId));
            // VAT 0 and quantity 1 give totals equal to the amounts entered: 600 for the rent and
            // 50 for the charges.
            Assert.Equal(600m, Lease.Calc.Rent.TotalTTC(LeaseId, Rent.Detail.Category.Type.Item.Rent));
            Assert.Equal(50m, Lease.Calc.Rent.TotalTTC(LeaseId, Rent.Detail.Category.Type.Item.Expense));
            Assert.False(Lease.IsClosed(LeaseId));

            // The next lease gets the next code.
            int Other = CreateLeaseAsWizard(TenantId, PropertyId, "Loyer", 400m, "", 0m);
            // The code is read before the counter moves, so the second lease's code differs from
            // the first.
            Assert.NotEqual(Lease.GetCode(LeaseId), Lease.GetCode(Other));
            // Without a charges title and amount, only the rent line is made.
            Assert.Equal(0m, Lease.Calc.Rent.TotalTTC(Other, Rent.Detail.Category.Type.Item.Expense));
        }

        [Fact]
        public void TheLeaseListShowsCurrentOrClosedLeasesOfTheOpenFile()
        {
            int PropertyId = AddProperty("Maison", "Martin");
            int Tenant1 = AddTenant("Durand");
            int Tenant2 = AddTenant("Lefebvre");
            int Current = CreateLeaseAsWizard(Tenant1, PropertyId, "Loyer", 700m, "", 0m);
            int Closed = CreateLeaseAsWizard(Tenant2, PropertyId, "Loyer", 650m, "", 0m);
            Lease.Close(Closed);
            // A lease of another file is never listed.
            int OtherFile = CreateLeaseAsWizard(Tenant1, PropertyId, "Loyer", 500m, "", 0m);
            // The third lease is moved to file 2 after it is made, so it shares a tenant and a
            // property with a listed lease but not the open file.
            DB.Direct.SetField("LEASE", "Id_File", OtherFile, 2);

            using (Form Host = new Form())
            {
                // Current shows only the unclosed lease of file 1, neither the closed lease nor
                // the file 2 lease.
                LeaseListCtrl List = NewList(Host, LeaseListState.Current);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Current, List.GetId());

                List.State = LeaseListState.Closed;
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Closed, List.GetId());

                List.State = LeaseListState.All;
                // All shows both file 1 leases. Passing Closed's id selects that row, as List.Id
                // shows.
                List.RefreshList(Closed);
                Assert.Equal(2, List.RowCount);
                Assert.Equal(Closed, List.Id);

                // The leases of one tenant, then a keyword found in the tenants' names.
                List.TenantId = Tenant2;
                // The second tenant has only the closed lease. The state is still All, so that
                // lease is listed.
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                List.TenantId = -1;
                // The first tenant is also on the file 2 lease, but that lease stays out, so the
                // keyword finds one row.
                List.SearchKeyWord = "Durand";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Current, List.GetId());
            }
        }

        [Fact]
        public void AClosedLeaseIsGreyInTheListAndLeftOutOfTheChooserUnlessAsked()
        {
            int PropertyId = AddProperty("Studio", "Martin");
            int LeaseId = CreateLeaseAsWizard(AddTenant("Durand"), PropertyId, "Loyer", 450m, "", 0m);

            Lease.Close(LeaseId);
            Assert.True(Lease.IsClosed(LeaseId));

            LeaseListCtrl List = new LeaseListCtrl();
            // The table is loaded without a form, and its only row is the closed lease.
            DataTable Table = List.LoadTable();
            // Silver is the tag colour expected for a closed lease's row.
            Assert.Equal(System.Drawing.Color.Silver, List.TagColor(Table.Rows[0]));

            SelectLeaseCtrl Select = new SelectLeaseCtrl();
            // By default the chooser leaves closed leases out. AddClosedLease brings the lease
            // back as its single entry.
            Assert.Empty(Select.LoadList());
            Select.AddClosedLease = true;
            Assert.Single(Select.LoadList());
            Assert.Equal(LeaseId, Select.LoadList()[0].Id);
        }

        [Fact]
        public void TheChooserOffersOnlyTheLeasesRunningAtTheDateWhenAskedTo()
        {
            int PropertyId = AddProperty("Garage", "Martin");
            int LeaseId = CreateLeaseAsWizard(AddTenant("Durand"), PropertyId, "Loyer", 80m, "", 0m);

            SelectLeaseCtrl Select = new SelectLeaseCtrl();
            Select.ActiveOnly = true;
            // The lease starts today and ends three years on. A date one year back falls before
            // it, so nothing is offered, while tomorrow falls inside it.
            Select.Date = DateTime.Today.AddYears(-1);
            Assert.Empty(Select.LoadList());
            Select.Date = DateTime.Today.AddDays(1);
            Assert.Equal(LeaseId, Select.LoadList()[0].Id);
        }

        [Fact]
        public void AKeywordWithQuotesOrWildcardsDoesNotBreakTheListFilter()
        {
            int PropertyId = AddProperty("Appartement", "Martin");
            CreateLeaseAsWizard(AddTenant("D'Arc"), PropertyId, "Loyer", 600m, "", 0m);

            using (Form Host = new Form())
            {
                LeaseListCtrl List = NewList(Host, LeaseListState.All);
                // The apostrophe in the name must not break the filter, and the tenant is still
                // found.
                List.SearchKeyWord = "D'Arc";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                // These characters carry meaning in SQL LIKE patterns and in DataView filter
                // expressions. Taken literally they match no name, and the list must come back
                // empty without an error.
                List.SearchKeyWord = "[*%";
                List.RefreshList(-1);
                Assert.Equal(0, List.RowCount);
            }
        }

        [Fact]
        public void TheContractTextIsTheModelFilledWithTheLeaseData()
        {
            int PropertyId = AddProperty("Appartement T3", "Martin");
            int LeaseId = CreateLeaseAsWizard(AddTenant("Durand"), PropertyId, "Loyer", 600m, "Provision sur charges", 50m);

            // A commercial lease revised on the ILC index of the first quarter of 2024.
            DB.Direct.SetField("LEASE", "RevaluationIndexType", LeaseId, Index.Type.Item.ILC);
            DB.Direct.SetField("LEASE", "RevaluationQuarter", LeaseId, 1);
            DB.Direct.SetField("LEASE", "RevaluationYear", LeaseId, 2024);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexYear", 2024, "IndexQuarter", 1, "IndexValue", 143.46m);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.ILC, "IndexYear", 2024, "IndexQuarter", 1, "IndexValue", 135.30m);

            string Model = @"{\rtf1 Entre <Bailleur_Denomination> et <Locataires_Denomination>, indice <Loyer_Revision_Indice>, fait à <Contrat_Lieux> en <Contrat_NbCopies> exemplaires.}";
            // The tags in angle brackets are replaced by the lease's data and by the place and
            // copy count passed here. The RTF text around them is kept.
            string Text = Lease.Contract.MergeModelData(LeaseId, Model, "Lyon", 3, new DateTime(2024, 5, 2));

            Assert.Contains("Durand", Text);
            Assert.Contains("Martin", Text);
            // The separator comes from the current culture, so 135.30 reads "135,30" where the
            // decimal separator is a comma. Both decimals are kept.
            Assert.Contains("indice 135" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "30, fait à Lyon en 3 exemplaires", Text);
            Assert.DoesNotContain("<Locataires_Denomination>", Text);
        }

        [Fact]
        public void TheIndexListGivesTheChangeOverAYearOfEachKnownQuarter()
        {
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexYear", 2023, "IndexQuarter", 1, "IndexValue", 138.61m);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexYear", 2024, "IndexQuarter", 1, "IndexValue", 143.46m);

            using (IndexListCtrl List = new IndexListCtrl())
            {
                DataTable Rows = List.GetData();
                // Rows come newest first. The change is (143.46 − 138.61) / 138.61 × 100 = 4.85 /
                // 138.61 × 100 ≈ 3.499, shown as 3.50.
                Assert.Equal(3.50m, Convert.ToDecimal(Rows.Rows[0]["Rate"]));
                // The older quarter has no value for the year before it, so its rate is DBNull
                // rather than zero.
                Assert.Equal(DBNull.Value, Rows.Rows[1]["Rate"]);
            }
        }
    }
}
