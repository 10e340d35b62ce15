// Tests of the rent windows' data: rents to call and the calls they make, the rent call list,
// the payment book, the reminders, the index list and the revaluation of a lease's rent, through
// the program's list controls, on a new database in a temporary data folder.
using System;
using System.Data;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// Drives the rent-side list controls against rows the tests build, mostly leases from the
    /// local AddLease and rent calls made by CallMonth through RentToCallListCtrl, as the
    /// rents-to-call window does. xUnit builds a new instance for each test, so the constructor
    /// runs Shareware.Init before every test, and the trial test depends on that. Each test then
    /// sets a list's filter properties and reads GetData or RowCount, or calls the static totals of
    /// Rent, Payment and Deposit. The expected amounts follow from a monthly call of 600 rent plus
    /// 50 charges, so 650 per month.
    /// </summary>
    [Collection("Database")]
    public class RentTests : TestData
    {
        public RentTests()
        {
            Shareware.Init();
        }

        // A monthly lease whose rent is due 5 days after its call, the first month whole.
        private static int AddLease(DateTime _FirstRentDate)
        {
            // The tenant row is created inline. FirstRentProportionally false means the first
            // month is called whole. A due delay of 5 days makes a call dated 1 March due on 6
            // March, as checked below.
            return AddLease(AddRecord("TENANT", "Name1", "Martin"), _FirstRentDate, "FirstRentProportionally", false, "RentCallDueDelayDays", 5);
        }

        // The rents due for _Month/_Year, called as the "rents to call" window does.
        private static int CallMonth(int _Month, int _Year)
        {
            using (RentToCallListCtrl ToCall = new RentToCallListCtrl())
            {
                // Month, Year and CallDate are set before RefreshList, which gathers the rents
                // due. CallRents then returns how many calls it made.
                ToCall.Month = _Month;
                ToCall.Year = _Year;
                ToCall.CallDate = new DateTime(_Year, _Month, 1);
                ToCall.RefreshList();
                return ToCall.CallRents(false);
            }
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void RentsToCallBecomeRentCallsWithTheLeaseLinesAndAreNoLongerDue()
        {
            // A lease starting 1 January 2024 has January, February and March due by March 2024,
            // so three calls.
            int LeaseId = AddLease(new DateTime(2024, 1, 1));

            Assert.Equal(3, CallMonth(3, 2024));

            Assert.Equal(3, DB.Command.RecordCount("RENT", "Id_Lease=" + LeaseId));
            int MarchId = DB.Command.GetId("RENT", "Id_Lease=" + LeaseId + " AND MonthPeriod=3 AND YearPeriod=2024");
            Assert.Equal(650m, Rent.Call.Calc.TotalTTC(MarchId));
            Assert.Equal(new DateTime(2024, 3, 6), Convert.ToDateTime(DB.Direct.GetField("RENT", "DueDate", MarchId)));
            // The three months are already called, so the same call makes none.
            Assert.Equal(0, CallMonth(3, 2024));

            // A 10 % discount on March's rent line, as the rent-line window saves it.
            DB.Direct.SetField("RENTDETAIL", "DiscountPercent", DB.Command.GetId("RENTDETAIL", "Id_Ref=" + MarchId + " AND Title='Loyer'"), 10m);
            Assert.Equal(590m, Rent.Call.Calc.TotalTTC(MarchId));

            // A lease with no end date is called for the whole of the current month.
            int OpenEnded = AddLease(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
            DB.Direct.SetField("LEASE", "End_Date", OpenEnded, DBNull.Value);
            Assert.Equal(650m, Rent.ToCall.TotalAmount("[LEASE].[Id]=" + OpenEnded, DateTime.Now));
        }

        [Fact]
        public void TheTrialStopsTheEleventhRentCall()
        {
            AddLease(new DateTime(2024, 1, 1));
            // Calling up to October from January makes ten calls.
            Assert.Equal(10, CallMonth(10, 2024));
            // The 11th call would show the trial's message and make no RENT row.
            Assert.False(SharewareLib.Demo.CanAdd(1));
        }

        [Fact]
        public void TheRentCallListShowsTheCallsOfTheYearWithTheirBalance()
        {
            int LeaseId = AddLease(new DateTime(2024, 1, 1));
            // Calling February makes both the January and the February calls. January is then paid
            // in full.
            CallMonth(2, 2024);
            int JanuaryId = DB.Command.GetId("RENT", "MonthPeriod=1");
            Payment.Add(LeaseId, JanuaryId, new DateTime(2024, 1, 5), Operation.Type.Item.Rent, "", "Virement", 650m, "Loyer janvier");

            using (RentListCtrl List = new RentListCtrl())
            {
                List.Year = 2024;
                DataTable Rows = List.GetData();
                Assert.Equal(2, Rows.Rows.Count);
                DataRow January = Rows.Select("Id=" + JanuaryId)[0];
                // 650 called less 650 paid leaves a January balance of 0.
                Assert.Equal(0m, Convert.ToDecimal(January["RentBalance"]));

                // ToPay keeps only the unpaid February call. In 2023 there is no call at all.
                List.PaymentState = Payment.State.Type.Item.ToPay;
                Assert.Single(List.GetData().Rows);
                List.Year = 2023;
                List.PaymentState = Payment.State.Type.Item.None;
                Assert.Empty(List.GetData().Rows);
            }

            // What is left to cash: February less the 100 already paid on it.
            Payment.Add(LeaseId, DB.Command.GetId("RENT", "MonthPeriod=2"), new DateTime(2024, 2, 5), Operation.Type.Item.Rent, "", "Virement", 100m, "Loyer");
            // January is settled, so what is left is February's 650 less the 100 paid: 550.
            Assert.Equal(550m, Rent.Call.ToPayTotalAmount(false));
        }

        // The register of every kind (the toolbar's "Encaissements"): its kind tabs and the years of its payments.
        [Fact]
        public void ThePaymentBookListsThePaymentsOfOneKind()
        {
            int LeaseId = AddLease(new DateTime(2024, 1, 1));
            int NextYear = DateTime.Now.Year + 1;
            // Two kinds of payment in 2024, plus a rent payment next year that the year tabs must
            // reach.
            Payment.Add(LeaseId, -1, new DateTime(2024, 1, 5), Operation.Type.Item.Rent, "", "Chèque", 650m, "Loyer");
            Payment.Add(LeaseId, -1, new DateTime(2024, 1, 6), Operation.Type.Item.Guarantee, "", "Chèque", 1200m, "Dépôt de garantie");
            Payment.Add(LeaseId, -1, new DateTime(NextYear, 12, 13), Operation.Type.Item.Rent, "", "Chèque", 650m, "Loyer suivant");

            using (PaymentListCtrl List = new PaymentListCtrl { Year = 2024, YearsTabsVisible = true })
            {
                List.RefreshList(-1);
                // The kind tabs are switched on after the first refresh. Before any tab is
                // checked, both 2024 payments are listed.
                List.TypesTabsVisible = true;
                Assert.Equal(2, List.RowCount);
                Tab(List, "Dépôt de garantie").Checked = true;
                Assert.Single(List.GetData().Rows);
                Assert.Equal("Dépôt de garantie", List.GetData().Rows[0]["Title"]);
                Tab(List, "Loyer").Checked = true;
                // Once the Loyer tab is back and next year's tab is checked, only the payment of
                // next year is shown.
                Tab(List, NextYear.ToString()).Checked = true;
                Assert.Equal("Loyer suivant", List.GetData().Rows[0]["Title"]);
                Assert.Equal(1, List.RowCount);
            }
        }

        // The tab (kind or year button) of a list that shows _Text.
        private static System.Windows.Forms.RadioButton Tab(System.Windows.Forms.Control _List, string _Text)
        {
            // Tabs sit one level down, inside the list's row controls. A missing tab throws with
            // its text, so a renamed tab fails the test by name.
            foreach (System.Windows.Forms.Control Row in _List.Controls)
                foreach (System.Windows.Forms.Control Btn in Row.Controls)
                    if (Btn is System.Windows.Forms.RadioButton && Btn.Text == _Text) return (System.Windows.Forms.RadioButton)Btn;
            throw new InvalidOperationException("Pas d'onglet " + _Text);
        }

        [Fact]
        public void ThePaymentWindowProposesWhatRemainsOnThePartOrTheDepositPaid()
        {
            int LeaseId = AddLease(new DateTime(2024, 1, 1));
            CallMonth(1, 2024);
            int RentId = DB.Command.GetId("RENT", "MonthPeriod=1");
            // A 100 instalment paid on January's 650 call.
            Payment.Add(LeaseId, RentId, new DateTime(2024, 1, 5), Operation.Type.Item.Rent, "", "Chèque", 100m, "Acompte");
            // A deposit with the same Id as the rent call.
            int DepositId = EnterDeposit.Save(-1, LeaseId, "Dépôt de garantie", new DateTime(2024, 1, 1), 600m, "");
            Assert.Equal(RentId, DepositId);

            // "Encaisser la part loyer" and "la part charges" of the 600 + 50 call.
            using (AddPayment Dlg = OpenPayment(LeaseId, RentId, Operation.Type.Item.Rent))
                Assert.Equal(500m, ((MiscCtrl.NumericTextBox)PaymentControl(Dlg, "Ed_Amount")).Value);
            using (AddPayment Dlg = OpenPayment(LeaseId, RentId, Operation.Type.Item.ExpensesProvisions))
            {
                Assert.Equal(50m, ((MiscCtrl.NumericTextBox)PaymentControl(Dlg, "Ed_Amount")).Value);
                Assert.StartsWith("Paiement des provisions sur charges", PaymentControl(Dlg, "Ed_Title").Text);
            }
            // Cashing the deposit from the deposit list.
            using (AddPayment Dlg = OpenPayment(LeaseId, DepositId, Operation.Type.Item.Guarantee))
            {
                Assert.Equal("Règlement - Dépôt de garantie", PaymentControl(Dlg, "Ed_Title").Text);
                // Confirming from the deposit list puts the payment on the deposit: its total is
                // 600, and the rent call with the same Id stays at 100.
                ConfirmPayment(Dlg, 0m);
            }
            Assert.Equal(600m, TelreRio.Deposit.Calc.Payment.TotalTTC(DepositId));
            Assert.Equal(100m, Rent.Call.Calc.Payment.TotalTTC(RentId));
        }

        [Fact]
        public void TheReminderListShowsTheRemindersOfOneRentCall()
        {
            AddLease(new DateTime(2024, 1, 1));
            CallMonth(1, 2024);
            int RentId = DB.Command.GetId("RENT", "MonthPeriod=1");
            AddRecord("REMINDER", "Id_Ref", RentId, "ReminderType", Reminder.Type.Rent, "ReminderLevel", 1, "ReminderDateTime", new DateTime(2024, 1, 20));
            // A reminder on another rent call, which the RefId filter must leave out.
            AddRecord("REMINDER", "Id_Ref", RentId + 100, "ReminderType", Reminder.Type.Rent, "ReminderLevel", 1, "ReminderDateTime", new DateTime(2024, 1, 20));

            using (ReminderListCtrl List = new ReminderListCtrl())
            {
                List.RefId = RentId;
                List.Type = Reminder.Type.Rent;
                DataTable Rows = List.GetData();
                Assert.Single(Rows.Rows);
                // The description joins the reminder level and the date in day/month/year form.
                Assert.Equal("1er rappel le 20/01/2024", Rows.Rows[0]["RentCallReminderLevelDateDesc"]);
            }
        }

        [Fact]
        public void TheIndexListShowsTheValuesOfOneIndexLatestFirst()
        {
            // Two IRL values and one ILC value. The IndexType filter keeps the two IRL rows,
            // latest first, so 143.46 comes before 142.06.
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexYear", 2023, "IndexQuarter", 4, "IndexValue", 142.06m);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexYear", 2024, "IndexQuarter", 1, "IndexValue", 143.46m);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.ILC, "IndexYear", 2024, "IndexQuarter", 1, "IndexValue", 136.14m);

            using (IndexListCtrl List = new IndexListCtrl())
            {
                List.IndexType = Index.Type.Item.IRL;
                DataTable Rows = List.GetData();
                Assert.Equal(2, Rows.Rows.Count);
                Assert.Equal(143.46m, Convert.ToDecimal(Rows.Rows[0]["IndexValue"]));
            }
        }

        [Fact]
        public void ARevaluationSetsTheNewRentAndWritesTheJournal()
        {
            int LeaseId = AddLease(new DateTime(2023, 7, 1));
            // The lease's reference index is IRL for the second quarter of 2023, and the new index
            // is the same quarter of 2024.
            DB.Direct.SetField("LEASE", "RevaluationIndexType", LeaseId, Index.Type.Item.IRL);
            DB.Direct.SetField("LEASE", "RevaluationQuarter", LeaseId, 2);
            DB.Direct.SetField("LEASE", "RevaluationYear", LeaseId, 2023);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexYear", 2023, "IndexQuarter", 2, "IndexValue", 140.59m);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexYear", 2024, "IndexQuarter", 2, "IndexValue", 145.17m);

            using (RentRevaluationListCtrl List = new RentRevaluationListCtrl())
            {
                List.LeaseId = LeaseId;
                List.RevaluationIndexQuarter = 2;
                List.RevaluationIndexYear = 2024;
                List.RevaluationIndex = 145.17m;
                List.RevaluationDate = new DateTime(2024, 7, 1);
                List.RefreshList(-1);
                // Revalue returns the number of leases revalued: here the single lease listed.
                Assert.Equal(1, List.Revalue());
            }

            int RentLineId = DB.Command.GetId("RENTDETAIL", "Id_Ref=" + LeaseId + " AND Title='Loyer'");
            // 600 × 145.17 / 140.59 = 619.546…, stored as 619.55.
            Assert.Equal(619.55m, Convert.ToDecimal(DB.Direct.GetField("RENTDETAIL", "Amount", RentLineId)));
            using (RentRevaluationJournalListCtrl Journal = new RentRevaluationJournalListCtrl())
            {
                Journal.LeaseId = LeaseId;
                DataTable Rows = Journal.GetData();
                Assert.Single(Rows.Rows);
                // The journal row keeps the index the new rent was computed from.
                Assert.Equal(145.17m, Convert.ToDecimal(Rows.Rows[0]["NewRentIndex"]));
            }
        }

        [Fact]
        public void AnUnknownIndexLeavesTheRentUnchanged()
        {
            // When either index is 0, NewAmount returns the rent unchanged instead of scaling it.
            Assert.Equal(600m, RentRevaluationListCtrl.NewAmount(600m, 0m, 145.17m));
            Assert.Equal(600m, RentRevaluationListCtrl.NewAmount(600m, 140.59m, 0m));
        }
    }
}
