// Tests of DataBaseLib: the database layer on a temporary data folder (set through
// AppLib.AppData.DataDirectory, as the program does), reads and writes, errors, backup/restore.
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using DataBaseLib;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class DataBaseLibTests : TestData
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this runs before each fact.
        /// It gives the data-layer tests a table of their own with integer, text, decimal, boolean
        /// and date columns.
        /// </summary>
        public DataBaseLibTests()
        {
            DB.Command.ExecuteNonQuery("CREATE TABLE ITEM ([Id] INTEGER PRIMARY KEY AUTOINCREMENT, [Id_File] INTEGER, [Title] VARCHAR(50), [Amount] DECIMAL(10,2), [Done] BOOLEAN, [DueDate] DATETIME)");
        }

        /// <summary>
        /// Adds one ITEM row through a dataset rather than through raw SQL, and returns the new
        /// row's id. The query asks for Id -1, which AUTOINCREMENT never hands out, so it opens
        /// with no rows and only gives Insert the table's columns.
        /// </summary>
        private static int AddItem(string _Title, decimal _Amount, DateTime _DueDate)
        {
            DB.QueryDataSet Q = new DB.QueryDataSet("SELECT * FROM [ITEM] WHERE [Id]=-1");
            Q.Open();
            Q.Insert();
            Q.SetField("Id_File", "1");
            Q.SetField("Title", _Title);
            Q.SetField("Amount", _Amount);
            Q.SetField("Done", false);
            Q.SetField("DueDate", _DueDate);
            Q.Post();
            // The id is read after Post and before Close. Callers use it to read and change the
            // same row later.
            int Id = Convert.ToInt32(Q.GetField("Id"));
            Q.Close();
            Q.Dispose();
            return Id;
        }

        [Fact]
        public void ChangesMadeRowAfterRowAreAllWrittenByOnePost()
        {
            AddItem("A", 1m, DateTime.Today);
            AddItem("B", 2m, DateTime.Today);

            // The SQL is built from two lines so that the WHERE line can later be put in front of
            // the ORDER BY line.
            DB.QueryDataSet Q = new DB.QueryDataSet();
            Q.Sql.Lines.Add("SELECT Id, Amount FROM ITEM");
            Q.Sql.Lines.Add("ORDER BY Id");
            Q.Open();
            // The first row gets 10, the cursor moves with Next, and the second row gets 20. Only
            // one Post follows both changes.
            Q.SetField("Amount", 10m);
            // With two rows open, the first is not the last, so Next lands on the second row.
            Assert.False(Q.IsLast());
            Q.Next();
            Q.SetField("Amount", 20m);
            Q.Post();
            // Moving on from the second and last row must leave Eof set.
            Q.Next();
            Assert.True(Q.Eof);
            Q.Close();

            // 10 + 20 = 30 proves that the single Post wrote both rows, not only the current one.
            Assert.Equal(30m, Convert.ToDecimal(DB.Command.ExeScalar("SELECT SUM(Amount) FROM ITEM")));

            // The WHERE line is replaced before the ORDER BY line, and the table refilled.
            Q.ReplaceWhereLine("WHERE Amount > 15");
            // Of the amounts 10 and 20, only 20 is above 15, so after the refill one record is
            // expected.
            Q.Refresh();
            Assert.Equal(1, Q.RecordCount());
            // Substring(6) drops the leading "WHERE " (five letters and a space). GetWhereLine is
            // therefore expected to return the whole line, keyword included.
            Assert.Equal("Amount > 15", Q.GetWhereLine().Substring(6));
            // With true, GetOrderByLine is expected to give only the column list, "Id", without
            // the ORDER BY keyword.
            Assert.Equal("Id", Q.GetOrderByLine(true));
            Q.Dispose();
        }

        [Fact]
        public void BadSqlThrowsASQLiteException()
        {
            // Both entry points are covered: a scalar query on an unknown table, and a dataset
            // whose SQL does not parse.
            Assert.Throws<SQLiteException>(() => DB.Command.ExeScalar("SELECT [Nope] FROM [NOWHERE]"));
            DB.QueryDataSet Q = new DB.QueryDataSet("SELECT FROM ITEM WHERE");
            Assert.Throws<SQLiteException>(() => Q.Open());
            // After the Open that threw, the dataset must not report itself active.
            Assert.False(Q.Active());
        }

        [Fact]
        public void SettingsAndCodeCountersKeepTheirValuesPerFile()
        {
            // Settings are keyed by file id, section and name. Nothing is stored yet, so the
            // default 587 comes back.
            Assert.Equal(587, BDObject.GetIntValue(1, "SMTP", "Port", 587));
            BDObject.SetIntValue(1, "SMTP", "Port", 25);
            // The second write replaces the first: the read below returns 2525, not 25.
            BDObject.SetIntValue(1, "SMTP", "Port", 2525);
            BDObject.SetStringValue(1, "SMTP", "Host", "127.0.0.1");
            BDObject.SetBoolValue(1, "SMTP", "Ssl", false);
            Assert.Equal(2525, BDObject.GetIntValue(1, "SMTP", "Port", 587));
            // File 2 has no value of its own, so it still gets the default 587 even though file
            // 1's value was set.
            Assert.Equal(587, BDObject.GetIntValue(2, "SMTP", "Port", 587));
            Assert.Equal("127.0.0.1", BDObject.GetStringValue(1, "SMTP", "Host", ""));
            Assert.False(BDObject.GetBoolValue(1, "SMTP", "Ssl", true));

            // Codes: the file's prefix and counter on CounterSize digits, default "BA" and 4.
            AppLib.AppData.Id_File = 1;
            // Counter 1 is padded to four digits after the prefix "BA", giving "BA0001". Reading
            // it twice returns the same code, so reading alone does not move the counter.
            Assert.Equal("BA0001", CodeCounter.CurrentString("Lease"));
            Assert.Equal("BA0001", CodeCounter.CurrentString("Lease"));
            // Only this call moves the counter: 1 becomes 2, hence "BA0002".
            CodeCounter.IncInDataBase("Lease");
            Assert.Equal("BA0002", DB.CodeCounter.CurrentString("Lease"));
            BDObject.SetStringValue(1, "Lease", "Prefix", "B-");
            BDObject.SetIntValue(1, "Lease", "CounterSize", 6);
            // With the prefix "B-" and a CounterSize of 6, the counter 2 is padded to six digits:
            // "B-" + "000002".
            Assert.Equal("B-000002", CodeCounter.CurrentString("Lease"));
        }

        [Fact]
        public void ANewRentCallTakesItsCodeFromTheRentCallCounterOfTheProperties()
        {
            Shareware.Init();
            // One lease with one tenant is set up, so the call below is expected to make exactly
            // one RENT row.
            AddLease(AddTenant("Martin"), new DateTime(2024, 1, 1));
            // Fichier > Propriétés: rent calls "AC" (EnterProperties writes the "RentCall" counter).
            BDObject.SetStringValue(1, "RentCall", "Prefix", "AC");
            using (TelreRio.Components.RentToCallListCtrl ToCall = new TelreRio.Components.RentToCallListCtrl())
            {
                ToCall.Month = 1;
                ToCall.Year = 2024;
                ToCall.CallDate = new DateTime(2024, 1, 1);
                ToCall.RefreshList();
                // CallRents(false) is expected to return 1, the number of rents called for the
                // single lease in the chosen month.
                Assert.Equal(1, ToCall.CallRents(false));
            }
            // The RENT row is found by MonthPeriod=1, the month set on the list above. It must
            // carry the "AC" prefix, not the default one.
            Assert.Equal("AC0001", DB.Direct.GetField("RENT", "Code", DB.Command.GetId("RENT", "MonthPeriod=1")).ToString());
            Assert.Equal("AC0002", CodeCounter.CurrentString("RentCall"));
        }

        [Fact]
        public void BackupThenRestoreBringsBackTheSavedData()
        {
            int Id = AddItem("Avant", 100m, DateTime.Today);
            string FileName = Location.DataBackupPath() + "TEST_BACKUP.bkp";
            // The backup file is written into the program's backup folder under a fixed test name.
            Backup.Save(FileName);
            Assert.True(File.Exists(FileName));

            // Both changes come after the save, a changed title and an extra row, and the restore
            // must undo both.
            DB.Direct.SetField("ITEM", "Title", Id, "Après");
            AddItem("En trop", 1m, DateTime.Today);

            Backup.Restore(FileName);
            Assert.Equal("Avant", DB.Direct.GetField("ITEM", "Title", Id));
            // Only one ITEM row is left, so the row added after the save is gone.
            Assert.Equal(1, DB.Command.RecordCount("ITEM"));

            // Compacting adds a third log entry. The expected order is the reverse of the calls
            // (compaction, restore, save), so the log is read newest first.
            DB.Tools.CompactSQLiteDataBase(false);
            DataTable Log = Backup.Log.Get();
            Assert.Equal(new[] { "Compactage", "Restauration", "Sauvegarde" }, new[] { Log.Rows[0]["Action"], Log.Rows[1]["Action"], Log.Rows[2]["Action"] });
        }

        [Fact]
        public void RestoringAFileThatIsNotABackupLeavesTheDataAsItWas()
        {
            int Id = AddItem("Gardé", 1m, DateTime.Today);
            string FileName = Path.Combine(Dir, "faux.bkp");
            File.WriteAllText(FileName, "ceci n'est pas une base de données, ceci n'est pas une base de données");
            // ThrowsAny accepts any exception type, so the test holds whichever layer rejects the
            // text file. The row written before must then be unchanged.
            Assert.ThrowsAny<Exception>(() => Backup.Restore(FileName));
            Assert.Equal("Gardé", DB.Direct.GetField("ITEM", "Title", Id));
        }
    }
}
