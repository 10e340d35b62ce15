// Tests of the deposits, guarantors and expenses part: the deposit list and a deposit's refund
// (EnterDeposit, DepositListCtrl), the guarantors' list, link to a lease and deletion rules
// (GuaranteeListCtrl), the expense list and an expense entered as EnterExpense does
// (ExpensesListCtrl), the expense types (EnterExpenseType), an adjustment computed from the
// expenses and the advances on charges of a lease (ExpensesAdjustement's lists) and the journal of
// the adjustments (ExpensesAdjustementListCtrl); on a new database in a temporary data folder.
using System;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// Checks deposits, guarantors, expenses and charge adjustments through the static save methods
    /// and list controls the windows use. Each test builds its own rows, either with AddRecord from
    /// TestData or through those same entry points. It then hosts a list in a shown Form, sets the
    /// list's filter properties and reads RowCount, GetId or TotalAmount after RefreshList. Some
    /// lists need CreateDataSet before their first RefreshList. The Database collection stops xUnit
    /// from running these tests in parallel with the other tests of that collection, which share
    /// the same database.
    /// </summary>
    [Collection("Database")]
    public class ExpenseTests : TestData
    {
        /// <summary>
        /// A lease with no tenant and a first rent date of 1 January 2024, left open (Closed
        /// false). The lease's Id is returned for the tests to filter on.
        /// </summary>
        private static int AddLease()
        {
            return AddRecord("LEASE", "FirstRentDate", new DateTime(2024, 1, 1), "Closed", false);
        }

        // An expense written the way EnterExpense does: a blank row, then its fields on the
        // row's query, posted.
        private static int EnterExpense(int _LeaseId, int _TypeId, string _Title, DateTime _Date, decimal _Amount)
        {
            // The blank row's Id is used both to reopen the row and to build ExpenseRef, so each
            // expense gets its own reference: Id 7 gives "F-7".
            int Id = DB.Tools.AddNewEmptyRecord("[EXPENSES]");
            DB.QueryDataSet Query = new DB.QueryDataSet("SELECT * FROM [EXPENSES] WHERE [EXPENSES].[Id]=" + Id.ToString());
            Query.Open();
            Query.SetField("Id_File", AppLib.AppData.Id_File);
            // -1 leaves the expense outside any adjustment. This is what lets the ToAdjust expense
            // list in the adjustment test pick it up until SetAdjustement attaches it.
            Query.SetField("Id_ExpenseAdjustement", -1);
            Query.SetField("Id_Lease", _LeaseId);
            Query.SetField("Id_ExpenseType", _TypeId);
            Query.SetField("ExpenseDate", _Date);
            Query.SetField("Amount", _Amount);
            Query.SetField("Title", _Title);
            Query.SetField("ExpenseRef", "F-" + Id.ToString());
            // Post writes every field set above in one go. The query is then disposed and only the
            // new Id is kept.
            Query.Post();
            Query.Dispose();
            return Id;
        }

        private static int AddAdvance(int _LeaseId, DateTime _Date, decimal _Amount)
        {
            // An advance on charges is a PAYMENT of type ExpensesProvisions with Id_Adjustement
            // -1. The advances list of the adjustment test counts it as still to adjust.
            return AddRecord("PAYMENT", "Id_Lease", _LeaseId, "Id_Adjustement", -1, "PaymentType", (int)Operation.Type.Item.ExpensesProvisions,
                "PaymentDate", _Date, "Amount", _Amount, "Title", "Provision sur charges");
        }

        // A list control hosted in a shown form, for its grid binding.
        private static T Host<T>(Form _Host, T _List) where T : Control
        {
            // The caller owns the form and disposes it in a using block, which also disposes the
            // hosted list.
            _Host.Controls.Add(_List);
            _Host.Show();
            return _List;
        }

        //------------------------------------------------------------------------------------
        [Fact]
        public void TheDepositListShowsTheDepositsOfTheYearAndTheirRefund()
        {
            // Two deposits on one lease, dated 2024 and 2023, so that the Year filter has one row
            // to drop.
            int LeaseId = AddLease();
            int Deposit2024 = EnterDeposit.Save(-1, LeaseId, "Dépôt de garantie", new DateTime(2024, 3, 1), 900m, "");
            EnterDeposit.Save(-1, LeaseId, "Dépôt parking", new DateTime(2023, 5, 1), 100m, "");

            using (Form Form = new Form())
            {
                // CreateDataSet must run before the first RefreshList. With Year 2024 only the
                // March 2024 deposit is kept.
                DepositListCtrl List = Host(Form, new DepositListCtrl());
                List.Year = 2024;
                List.CreateDataSet();
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Deposit2024, List.GetId());

                // Year 0 removes the year filter, so both deposits come back.
                List.Year = 0;
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                // The refund is written with a negative payment of type Guarantee.
                EnterDeposit.SaveRefund(Deposit2024, new DateTime(2025, 3, 1), 900m, "Fin du bail");
                // PaymentId finds the refund payment written for the deposit and gives -1 when
                // there is none. The next assert relies on that -1.
                int PaymentId = TelreRio.Deposit.Refund.PaymentId(Deposit2024);
                Assert.NotEqual(-1, PaymentId);
                Assert.Equal(-900m, Convert.ToDecimal(DB.Direct.GetField("PAYMENT", "Amount", PaymentId)));

                // Year is still 0 here, so RefundState Yes narrows the list to the one refunded
                // deposit of 2024.
                List.RefundState = CommonType.Logical.Item.Yes;
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Deposit2024, List.GetId());
            }
        }

        [Fact]
        public void ADepositNeedsALeaseAndAnAmount()
        {
            // Save refuses a lease Id of -1 and an amount of 0 by returning -1. The DEPOSIT count
            // of 0 shows that neither attempt wrote a row.
            Assert.Equal(-1, EnterDeposit.Save(-1, -1, "Dépôt", DateTime.Now, 500m, ""));
            Assert.Equal(-1, EnterDeposit.Save(-1, AddLease(), "Dépôt", DateTime.Now, 0m, ""));
            Assert.Equal(0, DB.Command.RecordCount("DEPOSIT"));
        }

        [Fact]
        public void ADepositPaidFromTheMenuCountsForTheDepositOfTheLeaseChosen()
        {
            // An extra lease is made first, so the payment has to follow the lease picked in the
            // dialog rather than the only lease there is.
            AddLease();
            int LeaseId = AddLease();
            int DepositId = EnterDeposit.Save(-1, LeaseId, "Dépôt de garantie", new DateTime(2024, 3, 1), 900m, "");

            // Loyers > Encaisser un dépôt de garantie: no lease, no record; the user picks the lease.
            using (AddPayment Dlg = OpenPayment(-1, -1, Operation.Type.Item.Guarantee))
            {
                // Once the lease is chosen, the amount field proposes that lease's 900 deposit.
                // Confirming 500 instead is then found in the deposit's payment total, which
                // proves the payment was tied to the deposit and not just to the lease.
                ChooseLease(Dlg, LeaseId);
                Assert.Equal(900m, ((MiscCtrl.NumericTextBox)PaymentControl(Dlg, "Ed_Amount")).Value);
                ConfirmPayment(Dlg, 500m);
            }
            Assert.Equal(500m, TelreRio.Deposit.Calc.Payment.TotalTTC(DepositId));
        }

        [Fact]
        public void TheTenantsAccountEndsOnItsBalanceWithAdjustementPaid()
        {
            int TenantId = AddTenant("Dupont");
            // A rent call of 1 gives the tenant's account a rent line before the 35.50 adjustment.
            // The adjustment is then paid from the menu dialog.
            int LeaseId = AddLease(TenantId, new DateTime(2024, 1, 1));
            CallRent(LeaseId, new DateTime(2024, 1, 1), 1m);
            DateTime Date = new DateTime(2024, 12, 31);
            Expense.Adjustement.Add(LeaseId, Date, Date, Date.AddDays(10), new DateTime(2024, 1, 1), 35.50m, "");

            // Paid from the menus, on the lease chosen.
            using (AddPayment Dlg = OpenPayment(-1, -1, Operation.Type.Item.ExpensesAdjustement))
            {
                ChooseLease(Dlg, LeaseId);
                PaymentControl(Dlg, "Ed_Title").Text = "Régularisation eau & chauffage";
                ConfirmPayment(Dlg, 35.50m);
            }

            // The Compte tab of the tenant window: its last running balance.
            using (Form Form = new Form())
            {
                AccountListCtrl List = Host(Form, new AccountListCtrl());
                List.TenantId = TenantId;
                System.Data.DataSet Statement = new System.Data.DataSet();
                // The list's Where clause feeds Account.XmlData. Its XML, read with its schema,
                // gives one table of statement rows, and the last row holds the final running
                // balance that is compared with the tenant's computed balance.
                Statement.ReadXml(new System.IO.StringReader(Account.XmlData.ToString(List.GetWhere(), "Account", Account.Type.All)), System.Data.XmlReadMode.ReadSchema);
                System.Data.DataTable Rows = Statement.Tables[0];
                Assert.Equal(Tenant.Calc.Balance.TotalTTC(TenantId), Convert.ToDecimal(Rows.Rows[Rows.Rows.Count - 1]["OperationBalance"]));
            }
        }

        [Fact]
        public void GuarantorsAreListedLinkedToALeaseArchivedAndDeleted()
        {
            // Two active guarantors, of which only the first is linked to the lease below.
            int Dupont = AddRecord("GUARANTEE", "Name", "Dupont", "ForeName", "Jean", "Archived", false);
            int Martin = AddRecord("GUARANTEE", "Name", "Martin", "ForeName", "Paul", "Archived", false);
            int LeaseId = AddLease();
            Guarantee.Link.Add(Dupont, LeaseId);

            using (Form Form = new Form())
            {
                GuaranteeListCtrl List = Host(Form, new GuaranteeListCtrl());
                List.CreateDataSet();
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                // AlphaCharFilter "M" keeps the guarantor whose name starts with M. The filter is
                // reset afterwards so that it does not narrow the archive checks that follow.
                List.AlphaCharFilter = "M";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Martin, List.GetId());
                List.AlphaCharFilter = "";

                // Archived guarantors leave the list of the active ones.
                DB.Direct.SetField("GUARANTEE", "Archived", Martin, true);
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                // With ShowStates Archived, the list shows the guarantor just archived instead of
                // the active one.
                List.ShowStates = GuaranteeListCtrl.RecordStates.Archived;
                List.RefreshList(-1);
                Assert.Equal(Martin, List.GetId());
            }

            using (Form Form = new Form())
            {
                GuaranteeListCtrl Linked = Host(Form, new GuaranteeListCtrl());
                // RefId limits the list to the guarantors linked to that lease. GetGuaranteeId
                // then gives the linked guarantor's Id.
                Linked.RefId = LeaseId;
                Linked.CreateDataSet();
                Linked.RefreshList(-1);
                Assert.Equal(1, Linked.RowCount);
                Assert.Equal(Dupont, Linked.GetGuaranteeId());
            }

            // A guarantor linked to no lease is deleted.
            Guarantee.Delete(Martin);
            Assert.False(DB.Command.IdExist("GUARANTEE", Martin));
        }

        [Fact]
        public void AnExpenseIsEnteredAndFoundInTheExpenseList()
        {
            int LeaseId = AddLease();
            // One type, "EAU", and three expenses: two in 2024 and one in November 2023. This lets
            // the Year filter drop exactly one.
            int TypeId = EnterExpenseType.Save(-1, "EAU", "Eau froide");
            int Water = EnterExpense(LeaseId, TypeId, "Eau froide 1er semestre", new DateTime(2024, 6, 30), 120.50m);
            EnterExpense(LeaseId, TypeId, "Taxe ordures", new DateTime(2024, 10, 15), 180m);
            EnterExpense(LeaseId, TypeId, "Entretien chaudière", new DateTime(2023, 11, 2), 95m);

            Assert.Equal(120.50m, Expense.GetAmount(Water));
            Assert.Equal(TypeId, Expense.GetTypeId(Water));
            // The type's display string joins code and title with " - ".
            Assert.Equal("EAU - Eau froide", Expense.Type.GetBDFormatString(TypeId));

            using (Form Form = new Form())
            {
                ExpensesListCtrl List = Host(Form, new ExpensesListCtrl());
                List.Year = 2024;
                List.CreateDataSet();
                // KeyWordFieldsList names the fields searched by SearchKeyWord, so it is loaded
                // before any keyword search.
                List.KeyWordFieldsList = Expense.Data.Keyword.Load();
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                // Every word is looked for in the searched fields (title, reference, type...).
                List.SearchKeyWord = "semestre";
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(Water, List.GetId());

                // Once the keyword and the year are cleared, the LeaseId filter alone returns all
                // three expenses of the lease, the 2023 one included.
                List.SearchKeyWord = "";
                List.Year = 0;
                List.LeaseId = LeaseId;
                List.RefreshList(-1);
                Assert.Equal(3, List.RowCount);
            }
        }

        [Fact]
        public void AnExpenseTypeNeedsATitle()
        {
            // The new database already holds the default types.
            int Count = DB.Command.RecordCount("EXPENSESTYPE");
            Assert.Equal(-1, EnterExpenseType.Save(-1, "X", "   "));
            Assert.Equal(Count, DB.Command.RecordCount("EXPENSESTYPE"));
            // The code is trimmed too: " ASC " is stored as "ASC".
            int TypeId = EnterExpenseType.Save(-1, " ASC ", "Ascenseur");
            Assert.Equal("ASC", DB.Direct.GetField("EXPENSESTYPE", "Code", TypeId));
            // Updating an existing type with an empty title is refused as well, and the stored
            // title is left unchanged.
            Assert.Equal(-1, EnterExpenseType.Save(TypeId, "ASC", ""));
            Assert.Equal("Ascenseur", DB.Direct.GetField("EXPENSESTYPE", "Title", TypeId));
        }

        [Fact]
        public void AnAdjustementIsComputedFromTheExpensesAndTheAdvances()
        {
            int LeaseId = AddLease();
            int TypeId = EnterExpenseType.Save(-1, "EAU", "Eau");
            // Expenses of 700 and 500 make 1200 of charges. The two advances of 500 make 1000, all
            // within 2024.
            EnterExpense(LeaseId, TypeId, "Eau", new DateTime(2024, 3, 31), 700m);
            EnterExpense(LeaseId, TypeId, "Ordures", new DateTime(2024, 9, 30), 500m);
            AddAdvance(LeaseId, new DateTime(2024, 1, 5), 500m);
            AddAdvance(LeaseId, new DateTime(2024, 7, 5), 500m);
            DateTime End = new DateTime(2024, 12, 31);

            using (Form Form = new Form())
            {
                // The two lists as the adjustment window sets them for a new adjustment.
                ExpensesListCtrl Expenses = Host(Form, new ExpensesListCtrl());
                ExpensesAdvanceToAdjustListCtrl Advances = Host(Form, new ExpensesAdvanceToAdjustListCtrl());
                // With YearPeriod false, Date1 and Date2 bound the list instead of a year.
                // ToAdjust keeps only the expenses not yet in an adjustment.
                Expenses.YearPeriod = false;
                Expenses.EmptyIfNoSelectedLease = true;
                Expenses.VisibleColumns = new string[] { "Check", "ExpenseDate", "Title", "ExpensesTotalTTC" };
                Expenses.LeaseId = LeaseId;
                Expenses.ToAdjust = true;
                // Each list starts at the first date still to adjust for the lease, found
                // separately for expenses and for advances, and both end at 31 December.
                Expenses.Date1 = Expense.Adjustement.GetFirstExpenseDateToAdjust(LeaseId);
                Expenses.Date2 = End;
                Expenses.RefreshList(-1);
                Advances.LeaseId = LeaseId;
                Advances.Date1 = Expense.Adjustement.GetFirstPaymentDateToAdjust(LeaseId);
                Advances.Date2 = End;
                Advances.RefreshList(-1);

                Assert.Equal(1200m, Expenses.TotalAmount);
                Assert.Equal(1000m, Advances.TotalAmount);
                // Both advances come back selected, so they are the ones SetAdjustement attaches
                // below.
                Assert.Equal(2, Advances.GetSelectedCount());

                // 1200 of charges against 1000 of advances: 200 in favour of the owner.
                decimal Amount = Expenses.TotalAmount - Advances.TotalAmount;
                int AdjustementId = Expense.Adjustement.Add(LeaseId, End, End, End.AddDays(10), Expense.Adjustement.GetFirstDateToAdjust(LeaseId), Amount, "");
                // SetAdjustement attaches the listed expenses and advances to the new adjustment.
                // This is why the lists still to adjust are empty on the next refresh.
                Expenses.SetAdjustement(AdjustementId);
                Advances.SetAdjustement(AdjustementId);
                Assert.Equal(200m, Expense.Adjustement.GetAmount(AdjustementId));

                // Nothing is left to adjust; the adjustment holds the expenses and advances.
                Expenses.RefreshList(-1);
                Advances.RefreshList(-1);
                Assert.Equal(0, Expenses.RowCount);
                Assert.Equal(0, Advances.RowCount);
                // With AdjustementId set, the list shows the adjustment's two expenses even though
                // ToAdjust is still set.
                Expenses.AdjustementId = AdjustementId;
                Expenses.RefreshList(-1);
                Assert.Equal(2, Expenses.RowCount);
            }
        }

        [Fact]
        public void TheAdjustementListSortsOwnerAndTenantAdjustements()
        {
            int LeaseId = AddLease();
            DateTime Date = new DateTime(2024, 12, 31);
            // The sign chooses the side: 200 counts for the owner and -80 for the tenant, which is
            // what the For filters split on.
            int ForOwner = Expense.Adjustement.Add(LeaseId, Date, Date, Date.AddDays(10), new DateTime(2024, 1, 1), 200m, "");
            int ForTenant = Expense.Adjustement.Add(LeaseId, Date, Date, Date.AddDays(10), new DateTime(2024, 1, 1), -80m, "");

            using (Form Form = new Form())
            {
                ExpensesAdjustementListCtrl List = Host(Form, new ExpensesAdjustementListCtrl());
                List.Year = 2024;
                List.CreateDataSet();
                List.RefreshList(-1);
                Assert.Equal(2, List.RowCount);

                List.AdjustementFor = Expense.Adjustement.For.Tenant;
                List.RefreshList(-1);
                Assert.Equal(1, List.RowCount);
                Assert.Equal(ForTenant, List.GetId());

                List.AdjustementFor = Expense.Adjustement.For.Owner;
                // SqlExpression adds a lease condition on top of the For and Year filters. The
                // owner row still comes back.
                List.SqlExpression = "[EXPENSESADJUSTEMENT].[Id_Lease]=" + LeaseId.ToString();
                List.RefreshList(-1);
                Assert.Equal(ForOwner, List.GetId());

                // Both adjustments are dated 2024, so Year 2023 empties the list.
                List.Year = 2023;
                List.RefreshList(-1);
                Assert.Equal(0, List.RowCount);
            }

            // What is left to cash on the owner's adjustments: 200 - 50 and 100 - 30, each once
            // although the lease has two tenants.
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", AddTenant("Martin"), "Main", true);
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", AddTenant("Durand"), "Main", false);
            int Second = Expense.Adjustement.Add(LeaseId, Date, Date, Date.AddDays(10), new DateTime(2024, 1, 1), 100m, "");
            Payment.Add(LeaseId, ForOwner, Date, Operation.Type.Item.ExpensesAdjustement, "", "Chèque", 50m, "Régularisation");
            Payment.Add(LeaseId, Second, Date, Operation.Type.Item.ExpensesAdjustement, "", "Chèque", 30m, "Régularisation");
            Assert.Equal(220m, Expense.Adjustement.ToPayTotalAmount(false, Expense.Adjustement.For.Owner));
        }
    }
}
