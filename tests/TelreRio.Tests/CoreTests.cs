// Tests of the program's core (rents, payments, balances, index revaluation, expense adjustments,
// deposits) through its own classes, on a new database in a temporary data folder (set through
// AppLib.AppData.DataDirectory, as the program does).
using System;
using DataBaseLib;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// These tests write through the one static connection, so they share the Database collection
    /// and run one at a time with the other database tests.
    /// </summary>
    [Collection("Database")]
    public class CoreTests : TestData
    {
        //------------------------------------------------------------------------------------
        [Fact]
        public void ARentCallTakesItsAmountsFromTheLeaseRentDetailsWithTheFirstMonthProrated()
        {
            // AddRecord takes a table and then name and value pairs, and the id it returns is used
            // as the tenant's key.
            int TenantId = AddRecord("TENANT", "Name1", "Martin");
            // Across these tests the lease set up by AddLease calls 600 of rent and 50 of charges
            // a month, 650 in all.
            int LeaseId = AddLease(TenantId, new DateTime(2024, 4, 16));

            // 16 to 30 April: 15 days of 30 on the prorated rent, the charges whole.
            Assert.Equal(650m, Lease.Calc.Rent.TotalTTC(LeaseId));
            // At the end of April only April's call is due: half of 600 plus the whole 50 gives
            // 350.
            Assert.Equal(1, Rent.ToCall.Count(new DateTime(2024, 4, 30)));
            Assert.Equal(350m, Rent.ToCall.TotalAmount(new DateTime(2024, 4, 30)));
            // By the end of May, May's full 650 is added to April's 350.
            Assert.Equal(350m + 650m, Rent.ToCall.TotalAmount(new DateTime(2024, 5, 31)));

            // The last argument is the share of the month's rent that is called: 0.5 halves the
            // 600 of rent to 300, while the 50 of charges stay whole.
            int RentId = CallRent(LeaseId, new DateTime(2024, 4, 16), 0.5m);
            Assert.Equal(350m, Rent.Call.Calc.TotalTTC(RentId));
            Assert.Equal(300m, Rent.Call.Calc.RentPart.TotalTTC(RentId));
            Assert.Equal(50m, Rent.Call.Calc.ExpensesPart.TotalTTC(RentId));

            // A called month is no longer to call.
            Assert.True(Rent.Call.IsCalled(LeaseId, 2024, 4));
            // Once April has been called nothing is left to call at the end of April, and only
            // May's 650 remains due by the end of May.
            Assert.Equal(0, Rent.ToCall.Count(new DateTime(2024, 4, 30)));
            Assert.Equal(650m, Rent.ToCall.TotalAmount(new DateTime(2024, 5, 31)));
        }

        [Fact]
        public void ATenantBalanceIsItsPaymentsLessItsRentCalls()
        {
            int TenantId = AddRecord("TENANT", "Name1", "Durand");
            int LeaseId = AddLease(TenantId, new DateTime(2024, 3, 1));
            int March = CallRent(LeaseId, new DateTime(2024, 3, 1), 1m);
            int April = CallRent(LeaseId, new DateTime(2024, 4, 1), 1m);

            // Two unpaid calls of 650 give a balance of -1300: the balance is the payments less
            // the rent calls.
            Assert.Equal(-1300m, Tenant.Calc.Balance.TotalTTC(TenantId));

            // Each payment is tied by id to the rent call it pays; March is paid in full and April
            // only in part.
            Payment.Add(LeaseId, March, new DateTime(2024, 3, 5), Operation.Type.Item.Rent, "", "Virement", 650m, "Loyer mars");
            Payment.Add(LeaseId, April, new DateTime(2024, 4, 5), Operation.Type.Item.Rent, "", "Chèque", 400m, "Loyer avril");

            // 650 plus 400 paid against 1300 called leaves -250, all of it on April.
            Assert.Equal(-250m, Tenant.Calc.Balance.TotalTTC(TenantId));
            Assert.Equal(0m, Rent.Calc.ToPayTTC(March));
            // ToPayTTC gives what is still owed as a positive amount, while BalanceTTC gives the
            // same amount with the sign of payments less the call.
            Assert.Equal(250m, Rent.Calc.ToPayTTC(April));
            Assert.Equal(-250m, Rent.Calc.BalanceTTC(April));
        }

        [Fact]
        public void AnIndexRevaluationTakesTheLastIndexAsTheNewBase()
        {
            int TenantId = AddRecord("TENANT", "Name1", "Petit");
            int LeaseId = AddLease(TenantId, new DateTime(2023, 7, 1));
            // The revaluation settings are written straight into the lease row: IRL index,
            // reference quarter 2 of 2023, an alarm 30 days ahead, and a revaluation date.
            DB.Direct.SetField("LEASE", "Revaluation", LeaseId, true);
            DB.Direct.SetField("LEASE", "RevaluationAlarm", LeaseId, true);
            DB.Direct.SetField("LEASE", "RevaluationAlarmDays", LeaseId, 30);
            DB.Direct.SetField("LEASE", "RevaluationIndexType", LeaseId, Index.Type.Item.IRL);
            DB.Direct.SetField("LEASE", "RevaluationQuarter", LeaseId, 2);
            DB.Direct.SetField("LEASE", "RevaluationYear", LeaseId, 2023);
            DB.Direct.SetField("LEASE", "RevaluationDate", LeaseId, new DateTime(2023, 7, 1));
            // There are two IRL values for quarter 2, one year apart; the first matches the
            // lease's reference quarter and the second is the newest.
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexQuarter", 2, "IndexYear", 2023, "IndexValue", 140.59m);
            AddRecord("RENTINDEX", "IndexType", Index.Type.Item.IRL, "IndexQuarter", 2, "IndexYear", 2024, "IndexValue", 145.17m);

            // With no revaluation recorded yet, the base index is the value of the lease's
            // reference quarter, 140.59.
            decimal OldIndex = Rent.Revaluation.GetBaseIndex(LeaseId, -1, -1, Lease.RendRevaluationIndexType(LeaseId));
            decimal NewIndex = Index.GetValue(2, 2024, Index.Type.Item.IRL);
            Assert.Equal(140.59m, OldIndex);
            Assert.Equal(145.17m, NewIndex);
            // The next revaluation falls one year after RevaluationDate.
            Assert.Equal(new DateTime(2024, 7, 1), Rent.Revaluation.GetNextDate(LeaseId, DateTime.MinValue));
            Assert.Equal(1, Rent.Revaluation.ToRevise.Count());
            // The lease counts as one to revise; the extra filter on [Revaluation]=0 leaves it
            // out, because its flag is set.
            Assert.Equal(0, Rent.Revaluation.ToRevise.Count("[LEASE].[Revaluation]=0"));

            // The revised rent: 600 x 145.17 / 140.59.
            decimal NewRent = Math.Round(600m * NewIndex / OldIndex, 2);
            // 600 x 145.17 / 140.59 is about 619.546, which rounds to 619.55.
            Assert.Equal(619.55m, NewRent);
            // The evolution rate is (145.17 / 140.59 - 1) x 100, about 3.2577, which rounds to
            // 3.26.
            AddRecord("RENTREVALUATION", "Id_Lease", LeaseId, "RevaluationDate", new DateTime(2024, 7, 1), "OldRentAmount", 600m, "NewRentAmount", NewRent,
                      "OldRentIndex", OldIndex, "NewRentIndex", NewIndex, "EvolutionRate", Math.Round((NewIndex / OldIndex - 1) * 100, 2));

            // Once a revaluation row exists, its new index becomes the base and the next date
            // moves on one more year.
            Assert.Equal(145.17m, Rent.Revaluation.GetBaseIndex(LeaseId, -1, -1, Index.Type.Item.IRL));
            Assert.Equal(new DateTime(2025, 7, 1), Rent.Revaluation.GetNextDate(LeaseId, DateTime.MinValue));
            Assert.Equal(1, Rent.Revaluation.Count(LeaseId));
        }

        [Fact]
        public void AnExpenseAdjustmentSettlesTheLeaseShareOfTheExpensesLessItsProvisions()
        {
            int TenantId = AddRecord("TENANT", "Name1", "Bernard");
            int LeaseId = AddLease(TenantId, new DateTime(2024, 1, 1));
            for (int Month = 1; Month <= 2; Month++)
            {
                int RentId = CallRent(LeaseId, new DateTime(2024, Month, 1), 1m);
                Payment.Add(LeaseId, RentId, new DateTime(2024, Month, 3), Operation.Type.Item.Rent, "", "Virement", 650m, "Loyer");
            }
            // The rent payments are split by the program's update: 50 of each goes to the
            // expense provisions.
            Update.Execute();
            // The last rent call is February's, the second of the two calls made in the loop.
            int LastRentId = Lease.Calc.RentCall.GetLastRentId(LeaseId);
            // Of the 650 paid for it, the update puts 600 on the rent part and 50 on the charges.
            Assert.Equal(600m, Rent.Call.Calc.Payment.RentPart.TotalTTC(LastRentId));
            Assert.Equal(50m, Rent.Call.Calc.Payment.ExpensesPart.TotalTTC(LastRentId));

            // The lease's share of the building's expenses: 70 + 60 against 100 of provisions.
            AddRecord("EXPENSES", "Id_Lease", LeaseId, "ExpenseDate", new DateTime(2024, 1, 20), "Amount", 70m, "Title", "Eau");
            AddRecord("EXPENSES", "Id_Lease", LeaseId, "ExpenseDate", new DateTime(2024, 2, 20), "Amount", 60m, "Title", "Ordures ménagères");

            // The expenses are 70 + 60 = 130 and the provisions are 2 months x 50 = 100, so 100 -
            // 130 = -30 is left to adjust, owed by the tenant.
            Assert.Equal(130m, Lease.Calc.Expense.TotalTTC(LeaseId));
            Assert.Equal(100m, Lease.Calc.Expense.PaymentTotalTTC(LeaseId, true));
            Assert.Equal(-30m, Lease.Calc.Expense.ToAdjust.TotalTTC(LeaseId));

            // The adjustment (expenses less provisions, 30 in favour of the landlord) settles
            // what was left to adjust; the tenant then pays it.
            int AdjustementId = Expense.Adjustement.Add(LeaseId, new DateTime(2024, 2, 29), new DateTime(2024, 3, 1), new DateTime(2024, 3, 15), Expense.Adjustement.GetFirstDateToAdjust(LeaseId), 30m, "");
            // The test expects the id of a created row, not -1.
            Assert.NotEqual(-1, AdjustementId);
            // The adjustment's 30 is owed until it is paid, and once it exists the lease has
            // nothing left to adjust.
            Assert.Equal(30m, Expense.Adjustement.Calc.ToPay.TotalTTC(AdjustementId));
            Assert.Equal(0m, Lease.Calc.Expense.ToAdjust.TotalTTC(LeaseId));

            // Paying the 30 with the expense-adjustment type clears what the adjustment asks for
            // and brings the lease's expense balance to 0.
            Payment.Add(LeaseId, AdjustementId, new DateTime(2024, 3, 10), Operation.Type.Item.ExpensesAdjustement, "", "Chèque", 30m, "Régularisation");
            Assert.Equal(0m, Expense.Adjustement.Calc.ToPay.TotalTTC(AdjustementId));
            Assert.Equal(0m, Lease.Calc.Expense.ToAdjust.TotalTTC(LeaseId));
            Assert.Equal(0m, Lease.Calc.Expense.BalanceTTC(LeaseId, true));
        }

        [Fact]
        public void ADepositBalanceFollowsItsPaymentAndItsRefund()
        {
            int TenantId = AddRecord("TENANT", "Name1", "Roux");
            int LeaseId = AddLease(TenantId, new DateTime(2024, 1, 1));
            // A deposit of 600 is written directly to DEPOSIT for the lease.
            int DepositId = AddRecord("DEPOSIT", "Id_Lease", LeaseId, "OperationDate", new DateTime(2024, 1, 1), "Amount", 600m, "Title", "Dépôt de garantie");

            Assert.Equal(600m, Deposit.Calc.TotalTTC(DepositId));
            // The balance is payments less the amount: -600 before the payment and 0 once 600 is
            // paid.
            Assert.Equal(-600m, DepositBalance(DepositId));

            Payment.Add(LeaseId, DepositId, new DateTime(2024, 1, 2), Operation.Type.Item.Guarantee, "", "Chèque", 600m, "Dépôt de garantie");
            Assert.Equal(600m, Deposit.Calc.Payment.TotalTTC(DepositId));
            Assert.Equal(0m, DepositBalance(DepositId));

            // The refund at the tenant's exit keeps 120 for repairs.
            DB.Direct.SetField("DEPOSIT", "RefundDate", DepositId, new DateTime(2025, 1, 15));
            // RefundAmount is 600 less the 120 kept, which is 480.
            DB.Direct.SetField("DEPOSIT", "RefundAmount", DepositId, 480m);
            // The refund is recorded as a negative Guarantee payment on the same deposit, so
            // RefundPaid reads -480 against a RefundTotal of 480.
            Payment.Add(LeaseId, DepositId, new DateTime(2025, 1, 15), Operation.Type.Item.Guarantee, "", "Virement", -480m, "Restitution du dépôt");
            Assert.Equal(480m, RefundTotal(DepositId));
            Assert.Equal(-480m, RefundPaid(DepositId));
            Assert.Equal(0m, DepositBalance(DepositId));
        }

        [Fact]
        public void AWholeRentCallPaymentPaysTheRentPartAndTheChargesProvision()
        {
            int LeaseId = AddLease(AddRecord("TENANT", "Name1", "Dupont"), new DateTime(2024, 1, 1));
            int January = CallRent(LeaseId, new DateTime(2024, 1, 1), 1m);
            int February = CallRent(LeaseId, new DateTime(2024, 2, 1), 1m);
            // February's rent part of 600 is paid first, which leaves only its 50 of charges.
            Payment.Add(LeaseId, February, new DateTime(2024, 2, 3), Operation.Type.Item.Rent, "", "Chèque", 600m, "Loyer");

            // "Encaisser le total" (or a coupon) of the 600 + 50 call, 700 paid; then of February,
            // whose rent part is paid: its 50 are all charges.
            using (AddPayment Dlg = OpenPayment(LeaseId, January, Operation.Type.Item.None))
                ConfirmPayment(Dlg, 700m);
            // Item.None lets the dialog share the payment between rent and charges; February is
            // confirmed with 0, and only the charges payment is recorded.
            using (AddPayment Dlg = OpenPayment(LeaseId, February, Operation.Type.Item.None))
                ConfirmPayment(Dlg, 0m);
            Assert.Equal(650m, Rent.Call.Calc.Payment.RentPart.TotalTTC(January));
            Assert.Equal(0m, Rent.Call.Calc.ToPay.ExpensesPart.TotalTTC(January));
            Assert.Equal(0m, Rent.Call.Calc.ToPay.TotalTTC(February));
            // February's 600, January's two payments and February's one (no rent payment of 0).
            Assert.Equal(4, DB.Command.RecordCount("PAYMENT"));
            // The adjustment counts the provisions paid.
            Assert.Equal(100m, Lease.Calc.Expense.PaymentTotalTTC(LeaseId, true));
        }

        [Fact]
        public void ALeaseWithNoDepositLeavesNoDepositPaymentToConfirm()
        {
            int Dupont = AddLease(AddRecord("TENANT", "Name1", "Dupont"), new DateTime(2024, 1, 1));
            int Martin = AddLease(AddRecord("TENANT", "Name1", "Martin"), new DateTime(2024, 1, 1));
            // Only the first lease gets a deposit, of 250; the second has none.
            EnterDeposit.Save(-1, Dupont, "Dépôt de garantie", new DateTime(2024, 1, 1), 250m, "");

            // Loyers > Encaisser un dépôt de garantie: DUPONT's lease, then MARTIN's.
            using (AddPayment Dlg = OpenPayment(-1, -1, Operation.Type.Item.Guarantee))
            {
                // Going from a lease with a deposit to one without must empty the title and the
                // amount, not keep the first lease's values.
                ChooseLease(Dlg, Dupont);
                ChooseLease(Dlg, Martin);
                Assert.Equal("", PaymentControl(Dlg, "Ed_Title").Text);
                Assert.Equal(0m, ((MiscCtrl.NumericTextBox)PaymentControl(Dlg, "Ed_Amount")).Value);
                // With no amount entered, OK stays disabled, so no deposit payment can be
                // confirmed.
                Assert.False(PaymentControl(Dlg, "Btn_Ok").Enabled);
            }
        }

        /// <summary>
        /// Evaluates the program's own SQL expression for a deposit's balance on its DEPOSIT row,
        /// so the test checks that formula and not a copy of it.
        /// </summary>
        private static decimal DepositBalance(int _DepositId)
        {
            return Convert.ToDecimal(DB.Command.ExeScalar("SELECT " + Sql.Expression.Deposit.Balance.ToString(false) + " FROM [DEPOSIT] WHERE [Id]=" + _DepositId.ToString()));
        }

        /// <summary>
        /// Works the same way, for the refund total set on the deposit.
        /// </summary>
        private static decimal RefundTotal(int _DepositId)
        {
            return Convert.ToDecimal(DB.Command.ExeScalar("SELECT " + Sql.Expression.Deposit.Refund.TotalTTC.ToString(false) + " FROM [DEPOSIT] WHERE [Id]=" + _DepositId.ToString()));
        }

        /// <summary>
        /// Works the same way, for the sum of the refund payments, whose sign follows the negative
        /// payment.
        /// </summary>
        private static decimal RefundPaid(int _DepositId)
        {
            return Convert.ToDecimal(DB.Command.ExeScalar("SELECT " + Sql.Expression.Deposit.Refund.Payment.TotalTTC.ToString(false) + " FROM [DEPOSIT] WHERE [Id]=" + _DepositId.ToString()));
        }
    }
}
