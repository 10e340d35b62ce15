// Shared setup of the tests on a database: each test gets a new database in its own temporary
// data folder (set through AppLib.AppData.DataDirectory, as the program does) with file 1 open,
// closed and deleted after the test; and the helpers writing rows through the program's DB layer.
using System;
using System.Data.SQLite;
using System.IO;
using DataBaseLib;

namespace TelreRio.Tests
{
    public abstract class TestData : IDisposable
    {
        protected readonly string Dir;

        protected TestData()
        {
            Dir = Path.Combine(Path.GetTempPath(), "elmezo_test_" + Guid.NewGuid().ToString("N"));
            AppLib.AppData.DataDirectory = Dir;
            AppLib.SoftwareDesc.DataBaseName = "elmezo.db";
            AppLib.AppData.Id_File = 1;
            App.Type = App.Types.Manager;
            DB.Initialization();
            UpDate.Execute();
        }

        public void Dispose()
        {
            DB.Connection.Close();
            SQLiteConnection.ClearAllPools();
            Directory.Delete(Dir, true);
        }

        //------------------------------------------------------------------------------------
        // A record of _Table in the open file with the given fields (name, value, ...).
        protected static int AddRecord(string _Table, params object[] _Fields)
        {
            int Id = DB.Tools.AddNewEmptyRecord(_Table);
            DB.Direct.SetField(_Table, "Id_File", Id, AppLib.AppData.Id_File);
            for (int i = 0; i < _Fields.Length; i += 2)
                DB.Direct.SetField(_Table, (string)_Fields[i], Id, _Fields[i + 1]);
            return Id;
        }

        // Writes a row as the entry windows do: a new one (_Id -1) gets a blank row and the next code
        // of _CodeName (the counter moves on once saved); the fields are set on the row's query and posted.
        protected static int SaveAsWindow(string _Table, int _Id, string _CodeName, params object[] _Fields)
        {
            bool Add = _Id == -1;
            if (Add) _Id = DB.Tools.AddNewEmptyRecord(_Table);
            DB.QueryDataSet Query = new DB.QueryDataSet("SELECT * FROM [" + _Table + "] WHERE [" + _Table + "].[Id]=" + _Id.ToString());
            Query.Open();
            Query.SetField("Id_File", AppLib.AppData.Id_File.ToString());
            if (Add) Query.SetField("Code", CodeCounter.CurrentString(_CodeName));
            for (int i = 0; i < _Fields.Length; i += 2)
                Query.SetField((string)_Fields[i], _Fields[i + 1]);
            Query.SetField("Mod_Date", DateTime.Now);
            Query.Post();
            Query.Dispose();
            if (Add) CodeCounter.IncInDataBase(_CodeName);
            return _Id;
        }

        protected static int AddOwner(string _Name)
        {
            return AddRecord("OWNER", "Name", _Name);
        }

        protected static int AddTenant(string _Name)
        {
            return AddRecord("TENANT", "Civility1", "M.", "Name1", _Name, "ForeName1", "Paul", "Archived", false);
        }

        // An open monthly lease of one tenant for three years (plus _LeaseFields): rent 600 (prorated
        // on a first month begun after the 1st) and 50 of charges.
        protected static int AddLease(int _TenantId, DateTime _FirstRentDate, params object[] _LeaseFields)
        {
            int LeaseId = AddRecord("LEASE", "FirstRentDate", _FirstRentDate, "RentFrequency", 1, "End_Date", _FirstRentDate.AddYears(3),
                                    "FirstRentProportionally", true, "Closed", false);
            for (int i = 0; i < _LeaseFields.Length; i += 2)
                DB.Direct.SetField("LEASE", (string)_LeaseFields[i], LeaseId, _LeaseFields[i + 1]);
            AddRecord("LEASETENANTSLIST", "Id_Lease", LeaseId, "Id_Tenant", _TenantId, "EnterDate", _FirstRentDate, "Main", true);
            AddRecord("RENTDETAIL", "Id_Ref", LeaseId, "DetailType", Rent.Detail.Type.Item.Lease, "Title", "Loyer", "Amount", 600m, "Quantity", 1,
                      "Category", Rent.Detail.Category.Type.Item.Rent, "CanProportionally", true, "VatRate", 0, "VatRound", 100, "DiscountPercent", 0);
            AddRecord("RENTDETAIL", "Id_Ref", LeaseId, "DetailType", Rent.Detail.Type.Item.Lease, "Title", "Provision sur charges", "Amount", 50m, "Quantity", 1,
                      "Category", Rent.Detail.Category.Type.Item.Expense, "CanProportionally", false, "VatRate", 0, "VatRound", 100, "DiscountPercent", 0);
            return LeaseId;
        }

        // The rent call of a month: its lines are the lease's, the prorated ones scaled by _Ratio.
        protected static int CallRent(int _LeaseId, DateTime _BeginDate, decimal _Ratio)
        {
            int RentId = AddRecord("RENT", "Id_Lease", _LeaseId, "BeginDate", _BeginDate, "CallDate", _BeginDate, "DueDate", _BeginDate.AddDays(5),
                                   "EndDate", new DateTime(_BeginDate.Year, _BeginDate.Month, DateTime.DaysInMonth(_BeginDate.Year, _BeginDate.Month)),
                                   "YearPeriod", _BeginDate.Year, "MonthPeriod", _BeginDate.Month, "Closed", false);
            Rent.Detail.Copy(_LeaseId, Rent.Detail.Type.Item.Lease, RentId, _Ratio, Rent.Detail.Type.Item.RentBase);
            return RentId;
        }

        // The payment window as Dialog.AddPayment opens it on the lease, the record and the kind
        // given (-1, -1 and a kind: as the main window's menus do), shown.
        protected static AddPayment OpenPayment(int _LeaseId, int _RefId, Operation.Type.Item _Type)
        {
            AddPayment Dlg = new AddPayment { Id_Payment = -1, Id_Lease = _LeaseId, Id_Ref = _RefId, PaymentOperationType = _Type };
            Dlg.Show();
            return Dlg;
        }

        protected static System.Windows.Forms.Control PaymentControl(AddPayment _Dlg, string _Name)
        {
            return _Dlg.Controls.Find(_Name, true)[0];
        }

        // Chooses the lease _LeaseId in the payment window's list of leases, as the user does.
        protected static void ChooseLease(AddPayment _Dlg, int _LeaseId)
        {
            foreach (System.Windows.Forms.Control Panel in PaymentControl(_Dlg, "SelectLeaseCtrl").Controls)
                foreach (System.Windows.Forms.Control List in Panel.Controls)
                    if (List is System.Windows.Forms.ComboBox)
                        foreach (Components.SelectLeaseCtrl.DataObject Item in ((System.Windows.Forms.ComboBox)List).Items)
                            if (Item.Id == _LeaseId) ((System.Windows.Forms.ComboBox)List).SelectedItem = Item;
        }

        // Ok, as the user confirms what the window shows (_Amount when not 0); the payment's Id.
        protected static int ConfirmPayment(AddPayment _Dlg, decimal _Amount)
        {
            if (_Amount != 0) ((MiscCtrl.NumericTextBox)PaymentControl(_Dlg, "Ed_Amount")).Value = _Amount;
            typeof(EnterPayment).GetMethod("Btn_Ok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_Dlg, new object[] { _Dlg, EventArgs.Empty });
            _Dlg.Close();
            return _Dlg.Id_Payment;
        }
    }
}
