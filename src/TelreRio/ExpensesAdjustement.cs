/*
 * Dialog that computes and records a charges adjustment for one lease, by comparing the expenses
 * with the advance payments received for it. The expense and advance lists cover the span from a
 * start date given by Expense.Adjustement up to the adjustment date. With Id_Adjustement at -1 the
 * form creates: the user checks rows, and Btn_Adjustement stores a new adjustment and links the
 * checked rows to it. With any other id the stored lease and dates are loaded, most inputs are
 * locked, and Ok writes back only the call date, due date and comment. While Loading is true
 * RefreshGrid does nothing; once loading ends, each refresh reloads both lists and then recomputes
 * the totals in RefreshAmount.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

using CommonLib;
using GfxLib;

using TelreRio.Components;

namespace TelreRio
{
	public partial class ExpensesAdjustement : Form
	{
		/// <summary>
		/// -1 selects create mode; any other value is the EXPENSESADJUSTEMENT row shown in edit
		/// mode. The caller must set it before the form loads.
		/// </summary>
		public int Id_Adjustement = -1;
		/// <summary>
		/// Lease preselected in create mode only; edit mode reads the lease from the stored row
		/// instead.
		/// </summary>
		public int Id_Lease = -1;

		/// <summary>
		/// Stays true until Enter_Load has filled the controls, so refreshes triggered by those
		/// assignments are skipped.
		/// </summary>
		private bool Loading = true;
		/// <summary>
		/// Expenses total minus advances total: positive favours the landlord, negative the
		/// tenants, zero means no adjustment.
		/// </summary>
		private decimal AdjustementAmount = 0;

		#region Новый экземпляр
		public ExpensesAdjustement()
		{
			InitializeComponent();            
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}
		#endregion

		#region Конструктор окна
		private void Enter_Load(object sender, EventArgs e)
		{
			Lab_AdjustementInfo.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_AdjustementInfo.Height);
			Lab_AdjustementAmount.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_AdjustementAmount.Height);

			if(Id_Adjustement == -1)
			{
				DateTime_Adjustement.Value = DateTime.Now;
				SelectLeaseCtrl.Id = Id_Lease;
			}
			else
			{
				ExpensesListCtrl.ShowContextMenuStrip = false;
				ExpensesListCtrl.VisibleColumns = new string[] { "ExpenseDate", "Title",  "ExpensesTotalTTC" };
				ExpensesAdvanceToAdjustListCtrl.ShowContextMenuStrip = false;
				ExpensesAdvanceToAdjustListCtrl.VisibleColumns = new string[] { "Date", "Designation", "Amount" };
				Btn_Adjustement.Visible = false;
				Btn_Close.Visible = false;
				Btn_Ok.Visible = true;
				Btn_Cancel.Visible = true;

				SelectLeaseCtrl.ReadOnly = true;
				DateTime_Adjustement.Enabled = false;				
				Ed_Comment.Height += 65;

				// AddClosedLease is set before LoadData so the list also holds closed leases and
				// the stored lease id can be selected.
				SelectLeaseCtrl.AddClosedLease = true;
				SelectLeaseCtrl.LoadData();
				SelectLeaseCtrl.Id = Convert.ToInt32(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "Id_Lease", Id_Adjustement));
				DateTime_Adjustement.Value = Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "AdjustementDate", Id_Adjustement));
				DateTime_CallDate.Value = Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "CallDate", Id_Adjustement));
				DateTime_DueDate.Value = Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "DueDate", Id_Adjustement));
				Ed_Comment.Text = DataBaseLib.DB.Direct.GetField("EXPENSESADJUSTEMENT", "Comment", Id_Adjustement).ToString();
			}

			// Cleared before RefreshGrid, which would otherwise return without loading anything.
			Loading = false;
			RefreshGrid();
		}

		private void Enter_Activated(object sender, EventArgs e)
		{
			SelectLeaseCtrl.Focus();
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		#endregion

		#region Кнопки закрытия
		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			// Only these fields are written; the lease, adjustment date and amount of a stored
			// adjustment stay unchanged.
			DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "Mod_Date", Id_Adjustement, DateTime.Now);
			DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "CallDate", Id_Adjustement, DateTime_CallDate.Value);
			DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "DueDate", Id_Adjustement, DateTime_DueDate.Value);
			DataBaseLib.DB.Direct.SetField("EXPENSESADJUSTEMENT", "Comment", Id_Adjustement, Ed_Comment.Text);
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}			
		#endregion

		#region Управление доступностью кнопок
		private void ControlsState()
		{
			// The adjust button is enabled only when at least one row is checked in either list.
			if (ExpensesListCtrl.GetSelectedCount() == 0 && ExpensesAdvanceToAdjustListCtrl.GetSelectedCount() == 0)
				Btn_Adjustement.Enabled = false;
			else
				Btn_Adjustement.Enabled = true;
		} 
		#endregion

		#region Управление различными входами
		private void DateTime_CallDate_ValueChanged(object sender, EventArgs e)
		{
			// A call date earlier than the adjustment date is reset to it.
			if (DateTime_CallDate.Date < DateTime_Adjustement.Date)
			{
				MessageBox.Show("La date d'émission ne peut pas être antérieure à la date de régularisation.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				DateTime_CallDate.Value = DateTime_Adjustement.Value;
			}

			// The due date is always rewritten to the call date plus 10 days, for example 3 March
			// gives 13 March, which replaces any due date entered before.
			DateTime_DueDate.Value = DateTime_CallDate.Date.AddDays(10);
		}

		private void DateTime_DueDate_ValueChanged(object sender, EventArgs e)
		{
			if (DateTime_DueDate.Date < DateTime_CallDate.Date)
			{
				MessageBox.Show("La date d'échéance ne peut pas être antérieure à la date de d'émission.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				DateTime_DueDate.Value = DateTime_CallDate.Value;
			}
		}

		private void DateTime_Adjustement_ValueChanged(object sender, EventArgs e)
		{
			// Moving the adjustment date past the call date pushes the call date forward with it.
			if (DateTime_Adjustement.Date > DateTime_CallDate.Date)
				DateTime_CallDate.Value = DateTime_Adjustement.Value;

			// The lease selector is refreshed for the new date before the lists are reloaded.
			SelectLeaseCtrl.Date = DateTime_Adjustement.Date;
			SelectLeaseCtrl.RefreshData();

			RefreshGrid();
		}

		private void SelectLeaseCtrl_SelectionChanged(object sender, SelectLeaseCtrl.SelectionChangedEventArgs e)
		{
			RefreshGrid();
		}

		private void RefreshAmount()
		{
			// Worked example: expenses of 1200 and advances of 1000 give 200, shown as 200 in
			// favour of the landlord on orange; with the two totals swapped the result is -200,
			// shown as 200 in favour of the tenants.
			AdjustementAmount = ExpensesListCtrl.TotalAmount - ExpensesAdvanceToAdjustListCtrl.TotalAmount;
			Lab_ExpensesTotalAmount.Text = ExpensesListCtrl.TotalAmount.ToString(Culture.Format.CurrencyString());
			Lab_ExpensesAdvanceTotalAmount.Text = ExpensesAdvanceToAdjustListCtrl.TotalAmount.ToString(Culture.Format.CurrencyString());
			Lab_AdjustementAmount.Text = Math.Abs(AdjustementAmount).ToString(Culture.Format.CurrencyString());

			if (AdjustementAmount > 0)
			{
				Lab_AdjustementInfo.Text = "REGULARISATION EN FAVEUR\r\nDU PROPRIETAIRE BAILLEUR";
				Lab_AdjustementInfo.ForeColor = Color.White;
				Pan_AdjustementInfo.PanColor = Color.OrangeRed;
			}
			else if(AdjustementAmount < 0)
			{
				Lab_AdjustementInfo.Text = "REGULARISATION EN FAVEUR\r\nDU/DES LOCATAIRE(S)";
				Lab_AdjustementInfo.ForeColor = Color.White;
				Pan_AdjustementInfo.PanColor = Color.YellowGreen;
			}
			else
			{
				Lab_AdjustementInfo.Text = "PAS DE REGULARISATION";
				Lab_AdjustementInfo.ForeColor = Color.Black;
				Pan_AdjustementInfo.PanColor = Color.Silver;
			}

			ControlsState();
		}

		private void RefreshGrid()
		{
			if (!Loading)
			{
				ExpensesListCtrl.LeaseId = SelectLeaseCtrl.Id;
				ExpensesListCtrl.AdjustementId = Id_Adjustement;
				// The span runs from the lease's first expense date still to adjust up to the
				// adjustment date; advances below use their own first payment date.
				ExpensesListCtrl.Date1 = Expense.Adjustement.GetFirstExpenseDateToAdjust(SelectLeaseCtrl.Id);
				ExpensesListCtrl.Date2 = DateTime_Adjustement.Date;
				ExpensesListCtrl.RefreshList(-1);

				ExpensesAdvanceToAdjustListCtrl.LeaseId = SelectLeaseCtrl.Id;
				ExpensesAdvanceToAdjustListCtrl.AdjustementId = Id_Adjustement;
				ExpensesAdvanceToAdjustListCtrl.Date1 = Expense.Adjustement.GetFirstPaymentDateToAdjust(SelectLeaseCtrl.Id);
				ExpensesAdvanceToAdjustListCtrl.Date2 = DateTime_Adjustement.Date;
				ExpensesAdvanceToAdjustListCtrl.RefreshList(-1);

				// Totals are recomputed only after both lists have been reloaded.
				RefreshAmount();
				ControlsState();
			}
		}
		#endregion

		#region РЕГУЛИРОВКА РАСХОДОВ
		private void Btn_Adjustement_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Confirmez-vous la régulatisation des charges ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				#region Регулировка расходов
				// The stored amount is rounded to 2 decimals, while the on-screen label uses the
				// unrounded difference.
				decimal amount = Math.Round(ExpensesListCtrl.TotalAmount - ExpensesAdvanceToAdjustListCtrl.TotalAmount, 2);
				int adjustementId = Expense.Adjustement.Add(SelectLeaseCtrl.Id, DateTime_Adjustement.Date, DateTime_CallDate.Date, DateTime_DueDate.Date,
					Expense.Adjustement.GetFirstDateToAdjust(SelectLeaseCtrl.Id), amount, Ed_Comment.Text);

				// The id returned by Add links the checked rows of both lists to the new
				// adjustment.
				ExpensesListCtrl.SetAdjustement(adjustementId);
				ExpensesAdvanceToAdjustListCtrl.SetAdjustement(adjustementId);

				// The begin date passed to Add is then replaced with the date that
				// Detail.FirstDate returns for the new adjustment, which is read only after the
				// rows have been linked.
				DateTime beginDate = Expense.Adjustement.Detail.FirstDate(adjustementId);
				Expense.Adjustement.SetBeginDate(adjustementId, beginDate);
				#endregion

				RefreshGrid();
				ControlsState();
				MessageBox.Show("Les charges ont été régularisées et une ligne a été ajoutée au journal des régularisations?", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void ExpensesList_CheckedColumnChanged(object sender, ExpensesListCtrl.ListEventArgs e)
		{
			// Checking or unchecking a row recomputes the totals and the adjust button state
			// without reloading the lists.
			RefreshAmount();
		}

		private void ExpensesAdvanceToAdjustList_CheckedColumnChanged(object sender, ExpensesAdvanceToAdjustListCtrl.SelectionChangedEventArgs e)
		{
			RefreshAmount();
		} 
		#endregion
	}
}
