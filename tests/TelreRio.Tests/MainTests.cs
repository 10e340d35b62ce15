// Tests of the main window's part: the start on a new data folder (database and default file, as
// fMain's load and InitializeFile do for the Basic edition), the receipts of the year chart and
// the coupon lookup of the express cashing (ScanCode), the messages the properties silence and the
// password of the file opened at start.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio.Components;
using Xunit;

namespace TelreRio.Tests
{
    [Collection("Database")]
    public class MainTests : IDisposable
    {
        private readonly string Dir;
        private readonly bool FirstLaunch;

        public MainTests()
        {
            Dir = Path.Combine(Path.GetTempPath(), "elmezo_main_" + Guid.NewGuid().ToString("N"));
            AppLib.AppData.DataDirectory = Dir;
            AppLib.SoftwareDesc.DataBaseName = "elmezo.db";
            // The start's order: first launch is seen before the database is made.
            FirstLaunch = !File.Exists(DataBaseLib.Location.DataBasePath());
            DB.Initialization();
            UpDate.Execute();
            // InitializeFile, Basic edition: one file, made when none exists, then opened.
            if (DB.Tools.IsTableEmpty("USERFILE", "[Delete]=0")) CommonLib.UserFile.AddMyFile();
            AppLib.AppData.Id_File = CommonLib.UserFile.GetFirstId();
        }

        public void Dispose()
        {
            AppLib.AppData.Id_File = -1;
            DB.Connection.Close();
            SQLiteConnection.ClearAllPools();
            Directory.Delete(Dir, true);
        }

        private static void Exec(string _Sql, params object[] _Values)
        {
            using (SQLiteCommand Cmd = new SQLiteCommand(_Sql, DB.Connection.DBConnection))
            {
                for (int i = 0; i < _Values.Length; i++) Cmd.Parameters.Add(new SQLiteParameter("@p" + i, _Values[i]));
                Cmd.ExecuteNonQuery();
            }
        }

        private static void AddPayment(int _FileId, Operation.Type.Item _Type, decimal _Amount, DateTime _Date)
        {
            Exec("INSERT INTO [PAYMENT] ([Id_File], [PaymentType], [Amount], [PaymentDate], [VatRate]) VALUES (@p0, @p1, @p2, @p3, 20)", _FileId, (int)_Type, _Amount, _Date);
        }

        [Fact]
        public void ANewDataFolderGetsTheDatabaseAndTheDefaultFile()
        {
            Assert.True(FirstLaunch);
            Assert.True(File.Exists(Path.Combine(Dir, "elmezo.db")));
            Assert.NotEqual(-1, AppLib.AppData.Id_File);
            Assert.Equal(1, CommonLib.UserFile.Count());
        }

        [Fact]
        public void TheFirstStartFillsTheDemoFileThatEraseRemoves()
        {
            // A new database, then the first start's steps (fMain_Load).
            DB.Connection.Close();
            SQLiteConnection.ClearAllPools();
            File.Delete(DataBaseLib.Location.DataBasePath());
            DB.Initialization();
            UpDate.Execute();
            Data.AddDemoData();
            Data.UpdateDemoData();
            Assert.True(Data.IsDemoDataBase());
            Assert.Equal(1, CommonLib.UserFile.GetAutoOpenFile());
            Assert.Equal(2, DB.Command.RecordCount("RENT"));
            Assert.Equal(3, Convert.ToDateTime(DB.Direct.GetField("LEASE", "Contract_Date", 2)).Day);
            Assert.Equal(DateTime.Now.Month, Convert.ToDateTime(DB.Direct.GetField("LEASE", "Contract_Date", 2)).Month);

            // A second call leaves a database that holds a file alone.
            Data.AddDemoData();
            Assert.Equal(2, DB.Command.RecordCount("LEASE"));

            // "Effacer les données de démonstration".
            Data.DeleteAll();
            Assert.False(Data.IsDemoDataBase());
            Assert.True(DB.Tools.IsTableEmpty("LEASE"));
            // The file made next (InitializeFile) is file 1 again, the one the schema's lists belong to.
            Assert.Equal(1, CommonLib.UserFile.AddMyFile());
        }

        [Fact]
        public void TheYearChartSumsTheReceiptsOfTheOpenFileByYear()
        {
            int Year = DateTime.Now.Year;
            AddPayment(AppLib.AppData.Id_File, Operation.Type.Item.Rent, 600m, new DateTime(Year, 1, 5));
            AddPayment(AppLib.AppData.Id_File, Operation.Type.Item.Subsidy, 120m, new DateTime(Year, 1, 10));
            AddPayment(AppLib.AppData.Id_File, Operation.Type.Item.Rent, 500m, new DateTime(Year - 2, 3, 5));
            // Not receipts: a deposit, an expense, and a rent of another file.
            AddPayment(AppLib.AppData.Id_File, Operation.Type.Item.Guarantee, 900m, new DateTime(Year, 1, 5));
            AddPayment(AppLib.AppData.Id_File, Operation.Type.Item.Expenses, 70m, new DateTime(Year, 2, 5));
            AddPayment(AppLib.AppData.Id_File + 1, Operation.Type.Item.Rent, 450m, new DateTime(Year, 1, 5));

            MainScreenYearChartCtrl Chart = new MainScreenYearChartCtrl();
            Chart.RefreshChart();
            Assert.Equal(720d, Chart.GetYearAmount(Year));
            Assert.Equal(0d, Chart.GetYearAmount(Year - 1));
            Assert.Equal(500d, Chart.GetYearAmount(Year - 2));
            // Older than the five years shown.
            Assert.Equal(0d, Chart.GetYearAmount(Year - 5));

            Chart.HTAmount = true;
            Chart.RefreshChart();
            Assert.Equal(600d, Math.Round(Chart.GetYearAmount(Year), 2));
        }

        [Fact]
        public void ScanCodeFindsTheNoticeOfTheOpenFileByItsNumber()
        {
            Exec("INSERT INTO [RENT] ([Id_File], [Id_Lease], [Code]) VALUES (@p0, 7, 'A0012')", AppLib.AppData.Id_File);
            Exec("INSERT INTO [EXPENSESADJUSTEMENT] ([Id_File], [Id_Lease], [Code]) VALUES (@p0, 8, 'R0003')", AppLib.AppData.Id_File);
            Exec("INSERT INTO [RENT] ([Id_File], [Id_Lease], [Code]) VALUES (@p0, 9, 'Z0001')", AppLib.AppData.Id_File + 1);

            Operation.Type.Item Type;
            int RefId, LeaseId;
            Assert.True(ScanCode.Find(" A0012 ", out Type, out RefId, out LeaseId));
            Assert.Equal(Operation.Type.Item.Rent, Type);
            Assert.Equal(7, LeaseId);
            Assert.True(ScanCode.Find("R0003", out Type, out RefId, out LeaseId));
            Assert.Equal(Operation.Type.Item.ExpensesAdjustement, Type);
            Assert.Equal(8, LeaseId);

            // Another file's notice, an unknown number and an empty code find nothing.
            Assert.False(ScanCode.Find("Z0001", out Type, out RefId, out LeaseId));
            Assert.False(ScanCode.Find("A9999", out Type, out RefId, out LeaseId));
            Assert.False(ScanCode.Find("", out Type, out RefId, out LeaseId));
            Assert.Equal(-1, RefId);
        }

        [Fact]
        public void TheBackupReminderIsNotShownWhenThePropertiesHideIt()
        {
            string Key = AppLib.AppData.SoftwareRegKey + "\\Config\\Properties";
            bool Hide = RegistryLib.Value.Read(Key, "HideDataBaseBackupInfoMsg", false);
            string Last = RegistryLib.Value.Read(Key, "DataBaseBackupInfoDate", "");
            try
            {
                // Due for a reminder, but unticked in Fichier > Propriétés (as EnterProperties saves it).
                RegistryLib.Value.Write(Key, "DataBaseBackupInfoDate", "2000-01-01");
                RegistryLib.Value.Write(Key, "HideDataBaseBackupInfoMsg", true);
                Assert.Empty(WindowsShownBy(CommonLib.Dialog.DataBaseBackupInfoMsg, ""));
            }
            finally
            {
                RegistryLib.Value.Write(Key, "HideDataBaseBackupInfoMsg", Hide);
                RegistryLib.Value.Write(Key, "DataBaseBackupInfoDate", Last);
            }
        }

        [Fact]
        public void TheFileOpenedAtStartAsksItsPassword()
        {
            int Id = CommonForm.UserFileStore.Save(-1, "Dossier privé", "secret", true);
            int Opened = 0;
            // InitializeFile, Professional edition.
            Assert.Equal(new[] { "Mot de passe", "Erreur !!" }, WindowsShownBy(() => Opened = CommonLib.UserFile.GetAutoOpenFile(), ""));
            Assert.Equal(-1, Opened);
            Assert.Equal(new[] { "Mot de passe" }, WindowsShownBy(() => Opened = CommonLib.UserFile.GetAutoOpenFile(), "secret"));
            Assert.Equal(Id, Opened);
        }

        // The captions of the modal windows _Action shows; a timer answers each: a window with a
        // text box gets _Typed and OK (Cancel when _Typed is empty), any other is closed.
        private static List<string> WindowsShownBy(Action _Action, string _Typed)
        {
            List<string> Windows = new List<string>();
            using (Timer Timer = new Timer())
            {
                Timer.Interval = 200;
                Timer.Tick += delegate
                {
                    foreach (Form Window in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!Window.Modal || !Window.Visible) continue;
                        Windows.Add(Window.Text);
                        TextBox Box = TextBoxes(Window).FirstOrDefault();
                        if (Box != null) Box.Text = _Typed;
                        Window.DialogResult = Box != null && _Typed != "" ? DialogResult.OK : DialogResult.Cancel;
                    }
                };
                Timer.Start();
                _Action();
                Timer.Stop();
            }
            return Windows;
        }

        private static IEnumerable<TextBox> TextBoxes(Control _Parent)
        {
            foreach (Control Ctrl in _Parent.Controls)
            {
                if (Ctrl is TextBox) yield return (TextBox)Ctrl;
                foreach (TextBox Box in TextBoxes(Ctrl)) yield return Box;
            }
        }
    }
}
