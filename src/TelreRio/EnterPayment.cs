using System;
using System.ComponentModel;
using AppLib;
using CommonLib;
using static DataBaseLib.DB;
using GlassCtrl;
using GfxLib.Screen.Scale;
using System.Windows.Forms;

namespace TelreRio {
	public partial class EnterPayment : Form {
		public EnterPayment(){
			InitializeComponent();
			Factor.Controls.Set(this.Controls, components);
		}

		private void Enter_Load(object sender, EventArgs e) {
			Ed_Amount.Symbol = Culture.CurrencySymbolString;

			// An Id_Payment of -1 means a new entry: a blank row is inserted up front so the
			// dialog always edits an existing record, and closing without OK deletes it again.
			if (Id_Payment == -1) {
				Add = true;
				Id_Payment = Tools.AddNewEmptyRecord("[PAYMENT]");
			}

			Query_Payment.Sql.Lines.Add("SELECT * FROM [PAYMENT] WHERE [PAYMENT].[Id]=" + Id_Payment.ToString());
			try { Query_Payment.Open(); } catch(Exception) { }
			

			if (Add) {
				Query_Payment.SetField("Id_File", AppData.Id_File);
				Query_Payment.SetField("Id_Lease", Id_Lease);
				Query_Payment.SetField("Id_Ref", -1);
				Query_Payment.SetField("Id_Adjustement", -1);
				Query_Payment.SetField("Add_Date", DateTime.Now);
				Query_Payment.SetField("Mod_Date", DateTime.Now);
				Query_Payment.SetField("PaymentType", Convert.ToInt32(Operation.Type.Item.Rent));
				Query_Payment.SetField("PaymentDate", DateTime.Now);
				Query_Payment.SetField("Amount", 0);
				Query_Payment.SetField("VatRate", 0);
				Query_Payment.SetField("VatRound", 10000);
				Query_Payment.SetField("MethodOfPayment", Properties.Rent.Payment.MethodOfPayment.Get());
				Query_Payment.Post();
                // New entries offer only Rent and Expenses; RefreshComboBox must follow the flag
                // changes to rebuild the list.
                PaymentOperationTypeCtrl.AddNone = false;
                PaymentOperationTypeCtrl.AddRent = true;
                PaymentOperationTypeCtrl.AddSubsidy = false;
                PaymentOperationTypeCtrl.AddExpensesProvisions = false;
                PaymentOperationTypeCtrl.AddExpensesAdjustement = false;
                PaymentOperationTypeCtrl.AddExpenses = true;
                PaymentOperationTypeCtrl.AddGuarantee = false;
                PaymentOperationTypeCtrl.RefreshComboBox();
            }

			Loading = false;

			LoadData();

			if (!Add) {
				Id_Lease = Payment.GetLeaseId(Id_Payment);
				SelectLeaseCtrl.Id = Id_Lease;
				SelectLeaseCtrl.ReadOnly = true;
                PaymentOperationTypeCtrl.ReadOnly = true;

                // Closed leases are included and the list is dated by the payment so an older
                // payment's lease can still be shown; the Id is set again once the list is
                // reloaded.
                SelectLeaseCtrl.AddClosedLease = true;
                SelectLeaseCtrl.Date = DateTime_PaymentDate.Date;
				SelectLeaseCtrl.LoadData();
				SelectLeaseCtrl.Id = Id_Lease;
			}

			// A negative guarantee amount cannot be edited.
			if(PaymentOperationTypeCtrl.Value == Operation.Type.Item.Guarantee && Ed_Amount.Value < 0) {
				Ed_Amount.ReadOnly = true;
			}

			ControlsState();

		}

		private void Enter_Activated(object sender, EventArgs e) {
			DateTime_PaymentDate.Focus();
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
			// Any close other than OK, including the window's close box, removes the row created
			// in Enter_Load; edits to an existing payment are simply not posted.
			if (DialogResult != DialogResult.OK && Add) {
				Payment.Delete(Id_Payment);
			}
			Query_Payment.Dispose();
		}

		private void Btn_Cancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e) {
			((Control)sender).Focus();
			SaveData();
			// A whole rent call's payment: what is paid above the rent part, up to the charges
			// part, is a charges-provision payment of its own (the rule of Update); the rent
			// payment keeps the rest, or is that payment when nothing is left for the rent part.
			decimal ExpensesPart = WholeCallId == -1 || PaymentOperationTypeCtrl.Value != Operation.Type.Item.Rent ? 0 :
				Math.Min(Ed_Amount.Value - Rent.Call.Calc.ToPay.RentPart.TotalTTC(WholeCallId, true), Rent.Call.Calc.ToPay.ExpensesPart.TotalTTC(WholeCallId, true));
			if (ExpensesPart > 0 && ExpensesPart == Ed_Amount.Value) {
				Query_Payment.SetField("PaymentType", Operation.Type.Item.ExpensesProvisions);
				Query_Payment.SetField("Title", Rent.Call.Payment.ExpensesProvisions.Title.ToString(WholeCallId));
			}
			else if (ExpensesPart > 0) {
				Query_Payment.SetField("Amount", Ed_Amount.Value - ExpensesPart);
				Payment.Add(SelectLeaseCtrl.Id, WholeCallId, Convert.ToDateTime(DateTime_PaymentDate.Value), Operation.Type.Item.ExpensesProvisions, Ed_PaymentRef.Text, Cb_MethodOfPayment.Text, ExpensesPart, Rent.Call.Payment.ExpensesProvisions.Title.ToString(WholeCallId));
			}
			Query_Payment.Post();
			DialogResult = DialogResult.OK;
		}

		private void ControlsState() {
			// OK needs a title, a non-zero amount (negative is allowed) and a selected lease.
			if (Ed_Title.Text == "" || Ed_Amount.Value == 0 || SelectLeaseCtrl.Id == -1) {
				Btn_Ok.Enabled = false;
			}
			else {
				Btn_Ok.Enabled = true;
			}
		}

		private void Ed_TextChanged(object sender, EventArgs e) {
			ControlsState();
		}

		private void LoadData() {

			PaymentOperationTypeCtrl.Value = (Operation.Type.Item)Convert.ToInt32(Query_Payment.GetField("PaymentType"));

			if (Query_Payment.GetField("PaymentDate") != DBNull.Value)
				DateTime_PaymentDate.Value = Convert.ToDateTime(Query_Payment.GetField("PaymentDate"));
			else
				DateTime_PaymentDate.Value = DateTime.Now;

			Ed_Title.Text = Query_Payment.GetField("Title").ToString();
			Ed_Amount.Value = Convert.ToDecimal(Query_Payment.GetField("Amount"));

			Cb_MethodOfPayment.Text = Query_Payment.GetField("MethodOfPayment").ToString();
			Ed_PaymentRef.Text = Query_Payment.GetField("PaymentRef").ToString();

        }

		private void SaveData() {

			// Lease and type are written only for new entries, since both are read-only when
			// editing.
			if (Add) {
                Query_Payment.SetField("Id_Lease", SelectLeaseCtrl.Id);
                Query_Payment.SetField("PaymentType", PaymentOperationTypeCtrl.Value);
			}

			Query_Payment.SetField("PaymentDate", DateTime_PaymentDate.Value);

			Query_Payment.SetField("Title", Ed_Title.Text);

			Query_Payment.SetField("Amount", Ed_Amount.Value);

			Query_Payment.SetField("MethodOfPayment", Cb_MethodOfPayment.Text);

			Query_Payment.SetField("PaymentRef", Ed_PaymentRef.Text);

			Query_Payment.SetField("Mod_Date", DateTime.Now);
		}

		// Presets a new payment for AddPayment: its lease, its kind, the record it settles (the
		// rent call, deposit, adjustment or expense _RefId, as the kind says) with its title and the
		// amount still due on it. A deposit or adjustment payment given no record settles the one of
		// the lease chosen.
		protected void PresetAdd(int _LeaseId, int _RefId, Operation.Type.Item _OperationType, Dialog.AddPayment.Type _RefType) {
			if (!Add) return;
			bool OnLease = _OperationType == Operation.Type.Item.Guarantee || _OperationType == Operation.Type.Item.ExpensesAdjustement;
			if (_RefType == Dialog.AddPayment.Type.None && !OnLease) _RefId = -1;
			if (!OnLease && _OperationType != Operation.Type.Item.Expenses && _RefId != -1 && _LeaseId == -1) _LeaseId = Rent.GetLeaseId(_RefId);
			if (_LeaseId != -1) { Query_Payment.SetField("Id_Lease", _LeaseId); SelectLeaseCtrl.Id = _LeaseId; }
			if (_OperationType != Operation.Type.Item.None) {
				PaymentOperationTypeCtrl.AddSubsidy = true;
				PaymentOperationTypeCtrl.AddExpensesProvisions = true;
				PaymentOperationTypeCtrl.AddExpensesAdjustement = true;
				PaymentOperationTypeCtrl.AddGuarantee = true;
				PaymentOperationTypeCtrl.RefreshComboBox();
				PaymentOperationTypeCtrl.Value = _OperationType;
			}
			if (_RefId == -1) {
				SelectLeaseCtrl.SelectionChanged += (s, e) => PresetLeaseRecord();
				PaymentOperationTypeCtrl.Change += (s, e) => PresetLeaseRecord();
				PresetLeaseRecord();
			}
			else PresetRef(_RefId, _OperationType);
			ControlsState();
		}

		// A payment given no record: a deposit or adjustment payment settles the deposit or the
		// adjustment of the chosen lease (the first one not paid in full, else the first one); any
		// other kind none.
		private void PresetLeaseRecord() {
			Operation.Type.Item Type = PaymentOperationTypeCtrl.Value;
			int RefId = -1;
			if (SelectLeaseCtrl.Id != -1 && (Type == Operation.Type.Item.Guarantee || Type == Operation.Type.Item.ExpensesAdjustement)) {
				bool Guarantee = Type == Operation.Type.Item.Guarantee;
				string Select = "SELECT [Id] FROM " + (Guarantee ? "[DEPOSIT]" : "[EXPENSESADJUSTEMENT]") + " WHERE [Id_Lease]=@Id_Lease ORDER BY (" +
				             (Guarantee ? TelreRio.Sql.Expression.Deposit.Balance.ToString(false) : TelreRio.Sql.Expression.Expenses.Adjustement.Balance.ToString(false)) + ")=0, [Id] LIMIT 1";
				object Value = CommonForm.FormKit.Scalar(Select, "@Id_Lease", SelectLeaseCtrl.Id);
				if (Value != null && Value != DBNull.Value) RefId = Convert.ToInt32(Value);
				// A lease with none: no proposal is left, so Ok stays disabled.
				else { Ed_Title.Text = ""; Ed_Amount.Value = 0; }
			}
			PresetRef(RefId, Type);
			ControlsState();
		}

		// The rent call a payment of all of it settles, -1 for any other payment.
		private int WholeCallId = -1;

		// The record _RefId the payment settles, its title and what remains to pay on it: the rent
		// part, charges part or subsidy of a rent call, or all of it for no particular kind; a
		// deposit; an adjustment; an expense.
		private void PresetRef(int _RefId, Operation.Type.Item _OperationType) {
			Query_Payment.SetField("Id_Ref", _RefId);
			if (_RefId == -1) return;
			switch (_OperationType) {
				case Operation.Type.Item.Rent:
					Ed_Title.Text = Rent.Call.Payment.Title.ToString(_RefId);
					Ed_Amount.Value = Rent.Call.Calc.ToPay.RentPart.TotalTTC(_RefId);
					break;
				case Operation.Type.Item.ExpensesProvisions:
					Ed_Title.Text = Rent.Call.Payment.ExpensesProvisions.Title.ToString(_RefId);
					Ed_Amount.Value = Rent.Call.Calc.ToPay.ExpensesPart.TotalTTC(_RefId);
					break;
				case Operation.Type.Item.Subsidy:
					Ed_Title.Text = Rent.Call.Payment.Subsidy.Title.ToString(_RefId);
					Ed_Amount.Value = Rent.Call.Calc.ToPay.RentPart.Subsidy.TotalTTC(_RefId);
					break;
				case Operation.Type.Item.Guarantee:
					Ed_Title.Text = "Règlement - " + Deposit.GetTitle(_RefId);
					Ed_Amount.Value = Deposit.Calc.ToPay.TotalTTC(_RefId);
					break;
				case Operation.Type.Item.ExpensesAdjustement:
					Ed_Title.Text = "Règlement - " + Expense.Adjustement.GetTitle(_RefId);
					Ed_Amount.Value = Expense.Adjustement.GetBalanceAmount(_RefId);
					break;
				case Operation.Type.Item.Expenses:
					Ed_Title.Text = "Règlement - " + Expense.GetTitle(_RefId);
					Ed_Amount.Value = Expense.GetBalanceAmount(_RefId);
					break;
				default:
					WholeCallId = _RefId;
					Ed_Title.Text = "Règlement - " + Rent.Call.GetFormatedRef(_RefId);
					Ed_Amount.Value = Rent.Calc.ToPayTTC(_RefId);
					break;
			}
		}

		private void DateTime_PaymentDate_ValueChanged(object sender, EventArgs e) {
			SelectLeaseCtrl.Date = DateTime_PaymentDate.Date;
			SelectLeaseCtrl.RefreshData();
		}
    }
}
