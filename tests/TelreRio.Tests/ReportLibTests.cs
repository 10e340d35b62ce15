// Tests of the report libraries: HtmlLib's dashboard tables, the FastReport stand-in's PDF
// export, ReportLib's data exchange (SQL data sets filtered by their WHERE command) and
// GfxLib's blank-signature test.
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Text;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class ReportLibTests
    {
        [Fact]
        public void HtmlTableHoldsOneRowPerGivenLineWithItsCells()
        {
            CommonLib.StringsList list = new CommonLib.StringsList();
            HtmlLib.Code.Table.Begin(list, "0", "100%", "2", "2");
            foreach (string[] line in new[] { new[] { "Actifs", "3" }, new[] { "Loués", "2" } })
            {
                HtmlLib.Code.Table.Row.Begin(list);
                HtmlLib.Code.Theme.WebFlat.Table.Cell.Data.Style1(list, line[0], "left");
                HtmlLib.Code.Theme.WebFlat.Table.Cell.Data.Style1(list, line[1], "center", "100px");
                HtmlLib.Code.Table.Row.End(list);
            }
            HtmlLib.Code.Table.End(list);
            string html = string.Join("\n", list.Lines);

            Assert.StartsWith("<table border=\"0\" width=\"100%\" cellpadding=\"2\" cellspacing=\"2\">", html);
            Assert.EndsWith("</table>", html);
            Assert.Equal(2, CountOf(html, "<tr>"));
            Assert.Equal(2, CountOf(html, "</tr>"));
            Assert.True(html.IndexOf(">Actifs</td>") < html.IndexOf(">3</td>"));
            Assert.True(html.IndexOf(">3</td>") < html.IndexOf(">Loués</td>"));
            // An empty width writes no attribute; a given one does.
            Assert.Contains("<td align=\"left\"", html);
            Assert.Contains("<td width=\"100px\" align=\"center\"", html);
        }

        [Fact]
        public void FastReportPdfExportHoldsTheRegisteredRowsAndBreaksPages()
        {
            DataTable table = new DataTable("dsTENANT");
            table.Columns.Add("Name");
            table.Rows.Add("Dupont");
            table.Rows.Add("Martin");
            string fileName = Path.Combine(Path.GetTempPath(), "reportlib_" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                FastReport.Report report = new FastReport.Report();
                report.RegisterData(table, "dsTENANT");
                report.SetParameterValue("Title", "LOCATAIRES");
                report.Prepare();
                report.Export(new FastReport.Export.Pdf.PDFExport(), fileName);

                string text = PdfText(fileName, out int pageCount);
                Assert.Equal(1, pageCount);
                Assert.Contains("LOCATAIRES|", text);
                Assert.Contains("|Dupont|Martin|", text);

                // 200 rows do not fit on one A4 page.
                for (int i = 0; i < 200; i++) table.Rows.Add("Locataire" + i);
                report.Prepare();
                report.Export(new FastReport.Export.Pdf.PDFExport(), fileName);
                text = PdfText(fileName, out pageCount);
                Assert.True(pageCount > 1);
                Assert.Contains("|Locataire199|", text);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void DataSetOfTheExchangeTakesOnlyTheRowsOfItsWhereCommand()
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=:memory:;Version=3;"))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand("CREATE TABLE [TENANT]([Id] INTEGER, [Name] TEXT); INSERT INTO [TENANT] VALUES (1, 'Dupont'), (2, 'Martin'), (3, 'Bernard');", connection))
                    command.ExecuteNonQuery();
                SQLiteConnection previous = DataBaseLib.DB.Connection.DBConnection;
                DataBaseLib.DB.Connection.DBConnection = connection;
                try
                {
                    ReportLib.MemoryDataExchange exchange = new ReportLib.MemoryDataExchange();
                    exchange.AddReport("TestTenantList");
                    exchange.AddInReport("TestTenantList", "DataSet", "dsTENANT", "");
                    exchange.AddInDataSet("TestTenantList", "dsTENANT", "WhereCommand", "WHERE [TENANT].[Id]>1");
                    exchange.AddInDataSet("TestTenantList", "dsTENANT", "OrderByCommand", "ORDER BY [TENANT].[Name]");
                    exchange.AddInReport("TestTenantList", "Parameter", "Title", "LISTE");
                    string xml = exchange.XmlToString();
                    exchange.Dispose();

                    FastReport.Report report = new FastReport.Report();
                    ReportLib.FastReportCtrl.Prepare(report, "TestTenantList", xml);

                    DataTable rows = report.GetDataSource("dsTENANT").Table;
                    Assert.Equal(2, rows.Rows.Count);
                    Assert.Equal("Bernard", rows.Rows[0]["Name"]);
                    Assert.Equal("Martin", rows.Rows[1]["Name"]);
                    Assert.Equal("LISTE", report.GetParameterValue("Title"));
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
            using (Bitmap bitmap = new Bitmap(4, 3))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.Black);
                Assert.True(GfxLib.Images.IsMonochrome(bitmap, Color.FromArgb(255, 0, 0, 0)));
                bitmap.SetPixel(2, 1, Color.White);
                Assert.False(GfxLib.Images.IsMonochrome(bitmap, Color.FromArgb(255, 0, 0, 0)));
            }
        }

        private static int CountOf(string _Text, string _Part)
        {
            int count = 0;
            for (int i = _Text.IndexOf(_Part); i >= 0; i = _Text.IndexOf(_Part, i + 1)) count++;
            return count;
        }

        // The strings drawn on the pages of a PDF, each followed by "|".
        private static string PdfText(string _FileName, out int _PageCount)
        {
            StringBuilder text = new StringBuilder();
            using (PdfDocument document = PdfReader.Open(_FileName, PdfDocumentOpenMode.Import))
            {
                _PageCount = document.PageCount;
                foreach (PdfPage page in document.Pages) Collect(ContentReader.ReadContent(page), text);
            }
            return text.ToString();
        }

        private static void Collect(CObject _Object, StringBuilder _Text)
        {
            if (_Object is CString s) _Text.Append(s.Value).Append('|');
            else if (_Object is CSequence sequence) foreach (CObject child in sequence) Collect(child, _Text);
            else if (_Object is COperator op) foreach (CObject operand in op.Operands) Collect(operand, _Text);
        }
    }
}
