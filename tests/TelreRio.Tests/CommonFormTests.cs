// Tests of CommonForm through its code outside the windows: the French spelling of numbers and
// amounts (NumberToWords), the file (dossier) rows of the file dialogs (UserFileStore), and the
// text export.
using System;
using System.Data;
using CommonForm;
using DataBaseLib;
using Xunit;

namespace TelreRio.Tests
{
    /// <summary>
    /// These are pure text conversions with no database, so this class needs no shared collection.
    /// </summary>
    public class CommonFormNumberToWordsTests
    {
        [Fact]
        public void AmountsInEurosAndCentimes()
        {
            // 1234.56 splits into 1234 euros and 56 centimes; each part is spelled out and the two
            // are joined by "et".
            Assert.Equal("mille deux cent trente-quatre euros et cinquante-six centimes", NumberToWords.SpellAmount(1234.56m));
            // Rounded to the centime.
            Assert.Equal("dix euros et un centime", NumberToWords.SpellAmount(10.005m));
        }

        [Fact]
        public void DecimalsAreSaidAfterVirgule()
        {
            // After "virgule" the digits of the decimal part are read as written: 3.05 keeps its
            // leading zero ("zéro cinq"), while the trailing zero of 12.50 is dropped.
            Assert.Equal("trois virgule zéro cinq", NumberToWords.Spell(3.05m));
            Assert.Equal("douze virgule cinq", NumberToWords.Spell(12.50m));
            decimal Value;
            // TryParse accepts a space-grouped number with a comma and also a plain number with a
            // dot, but it refuses a number written in words.
            Assert.True(NumberToWords.TryParse("1 234,56", out Value));
            Assert.Equal(1234.56m, Value);
            Assert.True(NumberToWords.TryParse("1234.56", out Value));
            Assert.Equal(1234.56m, Value);
            Assert.False(NumberToWords.TryParse("douze", out Value));
        }
    }

    /// <summary>
    /// ExportTxt.Write takes the table, the columns to write, their header titles, the separator,
    /// and whether a header line comes first.
    /// </summary>
    public class CommonFormExportTests
    {
        [Fact]
        public void ExportWritesTheChosenColumnsAndQuotesWhereNeeded()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("Name", typeof(string));
            Table.Columns.Add("City", typeof(string));
            Table.Columns.Add("Date", typeof(DateTime));
            Table.Rows.Add("Durand; fils", "Lyon", new DateTime(2024, 3, 1));
            Table.Rows.Add("Martin \"Jo\"", "Paris", new DateTime(2024, 3, 2));

            // A field that holds the separator is put in quotes, and a field that holds quotes is
            // also quoted with each inner quote doubled; Date is not written because it is not
            // listed; every line, the last one too, ends with CRLF.
            string Text = ExportTxt.Write(Table, new[] { "Name", "City" }, new[] { "Nom", "Ville" }, ";", true);
            Assert.Equal("Nom;Ville\r\n\"Durand; fils\";Lyon\r\n\"Martin \"\"Jo\"\"\";Paris\r\n", Text);

            // With a tab separator and no header, only the City values are written, and they are
            // not quoted.
            Assert.Equal("Lyon\r\nParis\r\n", ExportTxt.Write(Table, new[] { "City" }, new[] { "Ville" }, "\t", false));
        }
    }

    /// <summary>
    /// TestData gives these tests a database, so they share the Database collection with the other
    /// tests that use the static connection.
    /// </summary>
    [Collection("Database")]
    public class CommonFormUserFileTests : TestData
    {
        [Fact]
        public void CreatedFilesAreListedByTitleAndEditedInPlace()
        {
            // An id of -1 creates a new file and returns its id; the spaces around the title are
            // trimmed before saving, as GetTitle shows below.
            int A = UserFileStore.Save(-1, "  Résidence B ", "", false);
            int B = UserFileStore.Save(-1, "Appartements A", "", false);

            // With -1 no file is left out, and the rows are sorted by title, which puts
            // "Appartements A" before "Résidence B".
            DataTable Files = UserFileStore.List(-1);
            Assert.Equal(2, Files.Rows.Count);
            Assert.Equal("Appartements A", Files.Rows[0]["Title"]);
            Assert.Equal("Résidence B", UserFileStore.GetTitle(A));

            // Saving with an existing id updates that row and returns the same id, so the count
            // stays at 2.
            Assert.Equal(A, UserFileStore.Save(A, "Résidence C", "", false));
            Assert.Equal("Résidence C", UserFileStore.GetTitle(A));
            Assert.Equal(2, UserFileStore.List(-1).Rows.Count);

            // The open file can be left out, and a deleted file is never listed.
            Assert.Single(UserFileStore.List(B).Rows);
            // The [Delete] flag is set directly on the row; the row stays in the table but is no
            // longer listed.
            DB.Direct.SetField("USERFILE", "[Delete]", A, true);
            Assert.Single(UserFileStore.List(-1).Rows);
        }

        [Fact]
        public void OnlyOneFileOpensAtStartUp()
        {
            // The last argument asks for the file to open at start-up; saving B with it clears the
            // flag from A, so only one file keeps it.
            int A = UserFileStore.Save(-1, "Dossier A", "", true);
            int B = UserFileStore.Save(-1, "Dossier B", "", true);

            Assert.False(UserFileStore.GetAutoOpen(A));
            Assert.True(UserFileStore.GetAutoOpen(B));
        }

        [Fact]
        public void ATitleIsTakenOnlyByAnotherLiveFile()
        {
            int A = UserFileStore.Save(-1, "Dossier A", "", false);

            // The comparison ignores case and surrounding spaces; a file's own id leaves that file
            // out, so keeping its own title is not a clash, and a deleted file frees its title.
            Assert.True(UserFileStore.TitleExists(-1, " dossier a "));
            Assert.False(UserFileStore.TitleExists(A, "Dossier A"));
            DB.Direct.SetField("USERFILE", "[Delete]", A, true);
            Assert.False(UserFileStore.TitleExists(-1, "Dossier A"));
        }
    }
}
