// Test of the database schema: on a new database, one query of each domain runs through
// the program's own code without a missing table or column.
using System;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// Like the other "Database" tests, it relies on TestData's constructor to give it a fresh
    /// database with file 1 open.
    /// </summary>
    [Collection("Database")]
    public class SchemaTests : TestData
    {
        [Fact]
        public void OneQueryOfEachDomainRunsOnANewDatabase()
        {
            // Each pair couples a domain label with a call whose result is boxed; the Ids and
            // values passed are arbitrary, because only the absence of an exception is checked.
            var Calls = new (string Domain, Func<object> Call)[]
            {
                ("fichiers", () => CommonLib.UserFile.Count()),
                ("propriétaires", () => TelreRio.Owner.GetBDAddressString(1)),
                ("locataires", () => Tenant.Calc.Balance.TotalTTC(1)),
                ("biens", () => Property.Desc.CompleteAddress(1)),
                ("baux", () => Lease.GetBDFormatString(1)),
                ("loyers", () => Rent.Call.ToPayCount(false)),
                ("paiements", () => Payment.GetTotalAmount(1, Operation.Type.Item.None)),
                ("dépôts", () => Deposit.Calc.TotalTTC(1)),
                ("garants", () => Guarantee.GetBDFormatString(1)),
                ("charges", () => Expense.GetBalanceAmount(1)),
                ("régularisations", () => Expense.Adjustement.ToPayCount(false, Expense.Adjustement.For.Owner)),
                ("états des lieux", () => Inventory.Tenant.GetName(1)),
                ("indices", () => Index.LastYear(Index.Type.Item.IRL)),
                ("relances", () => Reminder.Count(1, Reminder.Type.Rent)),
                ("modèles de documents", () => DocumentModel.Rtf.IdFromName("Bail")),
            };
            foreach (var C in Calls)
            {
                // Record.Exception returns the exception instead of letting it escape, so the
                // assertion can name the domain and the message; the first domain that fails ends
                // the test.
                Exception Err = Record.Exception(() => C.Call());
                Assert.True(Err == null, C.Domain + " : " + Err?.Message);
            }
        }
    }
}
