// Tests of the report libraries: ReportLib's data exchange (SQL data sets filtered by their
// WHERE command) and GfxLib's blank-signature test.
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// Tests in the "Database" collection run one after another, which they need because they share
    /// the program's static connection.
    /// </summary>
    [Collection("Database")]
    public class ReportLibTests
    {
        [Fact]
        public void DataSetOfTheExchangeTakesOnlyTheRowsOfItsWhereCommand()
        {
            // An in-memory SQLite database lives only as long as this connection stays open, so
            // the whole test runs inside this block.
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=:memory:;Version=3;"))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand("CREATE TABLE [TENANT]([Id] INTEGER, [Name] TEXT); INSERT INTO [TENANT] VALUES (1, 'Dupont'), (2, 'Martin'), (3, 'Bernard');", connection))
                    command.ExecuteNonQuery();
                // The program's shared connection is swapped for the test one, and the finally
                // block puts it back even when an assertion fails.
                SQLiteConnection previous = DataBaseLib.DB.Connection.DBConnection;
                DataBaseLib.DB.Connection.DBConnection = connection;
                try
                {
                    ReportLib.MemoryDataExchange exchange = new ReportLib.MemoryDataExchange();
                    exchange.AddReport("TestTenantList");
                    exchange.AddInReport("TestTenantList", "DataSet", "dsTENANT", "");
                    // The WHERE keeps Martin (Id 2) and Bernard (Id 3) and drops Dupont (Id 1);
                    // the ORDER BY by name then puts Bernard first, which is the order the asserts
                    // below expect.
                    exchange.AddInDataSet("TestTenantList", "dsTENANT", "WhereCommand", "WHERE [TENANT].[Id]>1");
                    exchange.AddInDataSet("TestTenantList", "dsTENANT", "OrderByCommand", "ORDER BY [TENANT].[Name]");
                    // The XML is read out before the exchange is disposed, and only that string is
                    // handed to Prepare.
                    string xml = exchange.XmlToString();
                    exchange.Dispose();

                    FastReport.Report report = new FastReport.Report();
                    ReportLib.FastReportCtrl.Prepare(report, "TestTenantList", xml);

                    DataTable rows = report.GetDataSource("dsTENANT").Table;
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal("Bernard", rows.Rows[0]["Name"]);
                    Assert.Equal("Martin", rows.Rows[1]["Name"]);
                    // The trial's printouts carry its watermark (Shareware.cs's limitation text).
                    Assert.Contains(report.PreparedPages[0].Objects, o => o.Text == "Version d'évaluation");
                }
                finally
                {
                    DataBaseLib.DB.Connection.DBConnection = previous;
                }
            }
        }

        [Fact]
        public void SignatureImageOfOneColourIsMonochrome()
        {
            // Clearing to black makes all 12 pixels opaque black, so the test passes; setting the
            // single white pixel at (2, 1) is then enough to make it fail.
            using (Bitmap bitmap = new Bitmap(4, 3))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.Black);
                Assert.True(GfxLib.Images.IsMonochrome(bitmap, Color.FromArgb(255, 0, 0, 0)));
                bitmap.SetPixel(2, 1, Color.White);
                Assert.False(GfxLib.Images.IsMonochrome(bitmap, Color.FromArgb(255, 0, 0, 0)));
            }
        }
    }
}
