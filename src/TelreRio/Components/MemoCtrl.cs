/*
 * A dashboard panel that shows counts and currency totals for rents to call, rents and charge
 * adjustments awaiting payment or overdue, active tenants, properties and leases, and rents to
 * revise, plus a pie chart. RefreshData fills the label pairs, RefreshPieChart draws the chart for
 * the data set chosen by PieChartCount, and RefreshCtrl runs both. The timer started in OnLoad
 * switches PieChartCount between rent calls and charge adjustments on each tick and redraws the
 * chart. Both refresh methods act only outside design mode, with the database open and
 * AppData.Id_File above -1; otherwise they clear or hide what they manage. Clicking a title label
 * opens a list dialog filtered to match its figure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib;
using AppLib;

namespace TelreRio.Components
{
	public partial class MemoCtrl : UserControl
	{
		/// <summary>
		/// Selects the pie chart data set: 1 is rent calls and 2 is charge adjustments. Only the
		/// timer tick changes it, and it starts at 1, so the first chart drawn shows rent calls.
		/// </summary>
		private int PieChartCount = 1;

		#region Constructor ...................................................................................................................
		public MemoCtrl()
		{
			InitializeComponent();
			// Painting is done in WM_PAINT with double buffering to avoid flicker, the control
			// redraws on resize, and Selectable together with TabStop lets it take keyboard focus.
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			this.SetStyle( ControlStyles.DoubleBuffer, true );
			this.SetStyle( ControlStyles.ResizeRedraw, true );
			this.SetStyle( ControlStyles.Selectable, true );
			this.SetStyle( ControlStyles.SupportsTransparentBackColor, true );
			this.SetStyle( ControlStyles.UserPaint, true );
			this.TabStop = true;

			// Passes the child controls and components built by InitializeComponent to the screen
			// scale helper, so this call must come after InitializeComponent.
			GfxLib.Screen.Scale.Factor.Controls.Set( Controls, components );
		}
		#endregion //............................................................................................................................

		#region Initialization .................................................................................................................
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			// The timer starts only at run time, so the designer never runs the database queries
			// in RefreshPieChart.
			if ( !DesignMode )
				Timer_PieChart.Enabled = true;
		}
		#endregion //............................................................................................................................

		#region Resize .........................................................................................................................
	    protected override void OnResize(EventArgs e)
	    {
	        base.OnResize(e);
	        ControlsSize();
	    }
		#endregion //............................................................................................................................

		#region Controls update ................................................................................................................
		private void ControlsState()
		{
		}

		private void ControlsSize()
		{
		}

		/// <summary>
		/// Builds two slices that together equal the open count. For example, if ToPayCount(false)
		/// returns 7 and ToPayCount(true) returns 2, "En cours" gets 7 - 2 = 5 and "En alerte" gets
		/// 2. Subtracting the overdue count keeps the slices from overlapping. If PieChartCount
		/// held any value other than 1 or 2, both values would stay 0 and the title would be empty.
		/// </summary>
		public void RefreshPieChart()
		{
			if ( !DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && AppData.Id_File > -1 )
			{
				decimal ValueAlert = 0;
				decimal ValueRun = 0;

				string TitleString = "";
				switch ( PieChartCount )
				{
					case 1:
						ValueRun = Rent.Call.ToPayCount( false ) - Rent.Call.ToPayCount( true );
						ValueAlert = Rent.Call.ToPayCount( true );
						// The same chart control serves both data sets, so its value text format
						// and its title are reset on every pass.
						PieChartControl_RentCall.TextFormatString = "<Value> loyer(s)";
						TitleString = "Appels de loyer";
						break;

					case 2:
						ValueRun = Expense.Adjustement.ToPayCount( false, Expense.Adjustement.For.Owner ) - Expense.Adjustement.ToPayCount( true, Expense.Adjustement.For.Owner );
						ValueAlert = Expense.Adjustement.ToPayCount( true, Expense.Adjustement.For.Owner );
						PieChartControl_RentCall.TextFormatString = "<Value> Régul.";
						TitleString = "Régularisations de charges";
						break;
				}

				PieChartControl_RentCall.Title.Text = TitleString;
				// The "0" format shows slice values as whole numbers, since they are counts.
				PieChartControl_RentCall.ValueFormatString = "0";
				// Clearing first makes the two new slices replace the previous pass's slices
				// instead of adding to them.
				PieChartControl_RentCall.PieData.Clear();
				PieChartControl_RentCall.Legend.Visible = true;
				// Alpha 230 makes both slice colours slightly translucent.
				PieChartControl_RentCall.PieData.Add( new ChartCtrl.Data.PieValue( ValueRun, Color.FromArgb( 230, Color.YellowGreen ), 0, "En cours", "" ) );
				PieChartControl_RentCall.PieData.Add( new ChartCtrl.Data.PieValue( ValueAlert, Color.FromArgb( 230, Color.OrangeRed ), 0, "En alerte", "" ) );

				// RefreshPie is called after the data changes, and the chart is shown here because
				// the else branch may have hidden it.
				PieChartControl_RentCall.RefreshPie();
				PieChartControl_RentCall.Visible = true;
			}
			else
			{
				PieChartControl_RentCall.Visible = false;
			}
		}

		/// <summary>
		/// Each block writes a count into the title label and a total into the value label, then
		/// turns the links on only when the count is above zero. The overdue blocks also enable
		/// their alarm image when the count is above zero and always make it visible.
		/// </summary>
		public void RefreshData()
		{
			if ( !DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && AppData.Id_File > -1 )
			{
				// Rents to call are counted and summed as of the current time.
				int icount = Rent.ToCall.Count( DateTime.Now );
				Lab_Title_RentToCall.Text = string.Format( "Loyers à appeler ({0})", icount );
				// Amounts use the currency format string from Culture.Format.
				Lab_Value_RentToCall.Text = Rent.ToCall.TotalAmount( DateTime.Now ).ToString( Culture.Format.CurrencyString() );
				Lab_Title_RentToCall.LinkActive = icount > 0;
				Lab_Value_RentToCall.LinkActive = icount > 0;

				// ToPayCount(false) counts every unpaid rent call, and ToPayCount(true) counts the
				// overdue ones. The pie chart uses this same pair.
				icount = Rent.Call.ToPayCount( false );
				Lab_Title_RentToPay.Text = string.Format( "Loyers à encaisser ({0})", icount );
				Lab_Value_RentToPay.Text = Rent.Call.ToPayTotalAmount( false ).ToString( Culture.Format.CurrencyString() );
				Lab_Title_RentToPay.LinkActive = icount > 0;
				Lab_Value_RentToPay.LinkActive = icount > 0;

				icount = Rent.Call.ToPayCount( true );
				Lab_Title_RentToPay_Alarm.Text = string.Format( "Loyers en alerte ({0})", icount );
				Lab_Value_RentToPay_Alarm.Text = Rent.Call.ToPayTotalAmount( true ).ToString( Culture.Format.CurrencyString() );
				Lab_Title_RentToPay_Alarm.LinkActive = icount > 0;
				Lab_Value_RentToPay_Alarm.LinkActive = icount > 0;
				Img_RentToPay_Alarm.Enabled = icount > 0;
				Img_RentToPay_Alarm.Visible = true;

				icount = Expense.Adjustement.ToPayCount( false, Expense.Adjustement.For.Owner );
				Lab_Title_ExpensesAdjustementToPay.Text = string.Format( "Régul. charges à encaisser ({0})", icount );
				Lab_Value_ExpensesAdjustementToPay.Text = Expense.Adjustement.ToPayTotalAmount( false, Expense.Adjustement.For.Owner ).ToString( Culture.Format.CurrencyString() );
				Lab_Title_ExpensesAdjustementToPay.LinkActive = icount > 0;
				Lab_Value_ExpensesAdjustementToPay.LinkActive = icount > 0;

				icount = Expense.Adjustement.ToPayCount( true, Expense.Adjustement.For.Owner );
				Lab_Title_ExpensesAdjustementToPay_Alarm.Text = string.Format( "Régul. charges en alerte ({0})", icount );
				Lab_Value_ExpensesAdjustementToPay_Alarm.Text = Expense.Adjustement.ToPayTotalAmount( true, Expense.Adjustement.For.Owner ).ToString( Culture.Format.CurrencyString() );
				Lab_Title_ExpensesAdjustementToPay_Alarm.LinkActive = icount > 0;
				Lab_Value_ExpensesAdjustementToPay_Alarm.LinkActive = icount > 0;
				Img_ExpensesAdjustementToPay_Alarm.Enabled = icount > 0;
				Img_ExpensesAdjustementToPay_Alarm.Visible = true;

				// The active tenant, property and lease counts are written as plain integers in
				// the value labels rather than in currency format.
				icount = Tenant.Count.Active();
				Lab_Title_ActifTenantCount.Text = string.Format( "Locataires actifs", icount );
				Lab_Value_ActifTenantCount.Text = icount.ToString();
				Lab_Title_ActifTenantCount.LinkActive = icount > 0;
				Lab_Value_ActifTenantCount.LinkActive = icount > 0;

				icount = Property.Count.Active();
				Lab_Title_ActifPropertyCount.Text = string.Format( "Biens en locations", icount );
				Lab_Value_ActifPropertyCount.Text = icount.ToString();
				Lab_Title_ActifPropertyCount.LinkActive = icount > 0;
				Lab_Value_ActifPropertyCount.LinkActive = icount > 0;

				icount = Lease.Count.Active();
				Lab_Title_ActifLeaseCount.Text = string.Format( "Contrats de bail en cours", icount );
				Lab_Value_ActifLeaseCount.Text = icount.ToString();
				Lab_Title_ActifLeaseCount.LinkActive = icount > 0;
				Lab_Value_ActifLeaseCount.LinkActive = icount > 0;

				// For rents to revise, the value label shows a count, and the alarm image reflects
				// whether any rent needs revising.
				icount = Rent.Revaluation.ToRevise.Count();
				Lab_Title_RentToReviseCount.Text = string.Format( "Loyers à réviser", icount );
				Lab_Value_RentToReviseCount.Text = icount.ToString();
				Lab_Title_RentToReviseCount.LinkActive = icount > 0;
				Lab_Value_RentToReviseCount.LinkActive = icount > 0;
				Img_RentToReviseCount_Alarm.Enabled = icount > 0;
				Img_RentToReviseCount_Alarm.Visible = true;
			}
			else
			{
				// With no open file, every label is blanked, every link is turned off and every
				// alarm image is hidden, so figures from a previous file do not stay on screen.
				Lab_Title_RentToCall.Text = "";
				Lab_Value_RentToCall.Text = "";
				Lab_Title_RentToCall.LinkActive = false;
				Lab_Value_RentToCall.LinkActive = false;

				Lab_Title_RentToPay.Text = "";
				Lab_Value_RentToPay.Text = "";
				Lab_Title_RentToPay.LinkActive = false;
				Lab_Value_RentToPay.LinkActive = false;

				Lab_Title_RentToPay_Alarm.Text = "";
				Lab_Value_RentToPay_Alarm.Text = "";
				Lab_Title_RentToPay_Alarm.LinkActive = false;
				Lab_Value_RentToPay_Alarm.LinkActive = false;
				Img_RentToPay_Alarm.Visible = false;

				Lab_Title_ExpensesAdjustementToPay.Text = "";
				Lab_Value_ExpensesAdjustementToPay.Text = "";
				Lab_Title_ExpensesAdjustementToPay.LinkActive = false;
				Lab_Value_ExpensesAdjustementToPay.LinkActive = false;

				Lab_Title_ExpensesAdjustementToPay_Alarm.Text = "";
				Lab_Value_ExpensesAdjustementToPay_Alarm.Text = "";
				Lab_Title_ExpensesAdjustementToPay_Alarm.LinkActive = false;
				Lab_Value_ExpensesAdjustementToPay_Alarm.LinkActive = false;
				Img_ExpensesAdjustementToPay_Alarm.Visible = false;

				Lab_Title_ActifTenantCount.Text = "";
				Lab_Value_ActifTenantCount.Text = "";
				Lab_Title_ActifTenantCount.LinkActive = false;
				Lab_Value_ActifTenantCount.LinkActive = false;

				Lab_Title_ActifPropertyCount.Text = "";
				Lab_Value_ActifPropertyCount.Text = "";
				Lab_Title_ActifPropertyCount.LinkActive = false;
				Lab_Value_ActifPropertyCount.LinkActive = false;

				Lab_Title_ActifLeaseCount.Text = "";
				Lab_Value_ActifLeaseCount.Text = "";
				Lab_Title_ActifLeaseCount.LinkActive = false;
				Lab_Value_ActifLeaseCount.LinkActive = false;

				Lab_Title_RentToReviseCount.Text = "";
				Lab_Value_RentToReviseCount.Text = "";
				Lab_Title_RentToReviseCount.LinkActive = false;
				Lab_Value_RentToReviseCount.LinkActive = false;
				Img_RentToReviseCount_Alarm.Visible = false;
			}
		}

		/// <summary>
		/// Refreshes the labels first and then the chart. Each of the two methods checks the
		/// database and file condition on its own.
		/// </summary>
		public void RefreshCtrl() { RefreshData(); RefreshPieChart(); }
		#endregion //............................................................................................................................

		#region Control events .................................................................................................................
		/// <summary>
		/// Increments and then wraps 3 back to 1, giving the sequence 1, 2, 1, 2. For example, at 2
		/// the increment gives 3, which resets to 1, so the rent call chart is drawn next.
		/// </summary>
		private void Timer_PieChart_Tick( object sender, EventArgs e )
		{
			PieChartCount++;
			if ( PieChartCount == 3 )
				PieChartCount = 1;
			RefreshPieChart();
		}

		private void Lab_Title_RentToCall_LinkClick( object sender, EventArgs e ) { Dialog.RentToCall.Show(); }
		/// <summary>
		/// The filter selects rents that are not closed and whose call total differs from the
		/// payment total, which matches the unpaid rent count. The overdue variant below adds a
		/// due-date-before-now condition built by the SQLite date comparison helper.
		/// </summary>
		private void Lab_Title_RentToPay_LinkClick( object sender, EventArgs e ) { Dialog.RentCallList.Show( "[RENT].[Closed] = 0 AND [RentCallTotalTTC] <> [RentCallPaymentTotalTTC]" ); }
		private void Lab_Title_RentToPay_Alarm_LinkClick( object sender, EventArgs e ) { Dialog.RentCallList.Show( "[RENT].[Closed]=0 AND [RentCallTotalTTC] <> [RentCallPaymentTotalTTC] AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression( "[RENT].[DueDate]", "<", DateTime.Now ) ); }
		/// <summary>
		/// Charge adjustments are filtered on the lease not being closed and on the adjustment
		/// total differing from its payment total. The overdue variant compares the adjustment's
		/// due date with the current time.
		/// </summary>
		private void Lab_Title_ExpensesAdjustementToPay_LinkClick( object sender, EventArgs e ) { Dialog.ExpensesAdjustementList.Show( "[LEASE].[Closed] = 0 AND [ExpenseAdjustementTotalTTC] <> [ExpenseAdjustementPaymentTotalTTC]" ); }
		private void Lab_Title_ExpensesAdjustementToPay_Alarm_LinkClick( object sender, EventArgs e ) { Dialog.ExpensesAdjustementList.Show( "[LEASE].[Closed] = 0 AND [ExpenseAdjustementTotalTTC] <> [ExpenseAdjustementPaymentTotalTTC] AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression( "[EXPENSESADJUSTEMENT].[DueDate]", "<", DateTime.Now ) ); }

		/// <summary>
		/// All three active-count links open their lists with the same filter on leases that are
		/// not closed.
		/// </summary>
		private void Lab_Title_ActifTenantCount_LinkClick( object sender, EventArgs e ) { Dialog.EnterTenantList.Show( "[LEASE].[Closed] = 0" ); }
		private void Lab_Title_ActifPropertyCount_LinkClick( object sender, EventArgs e ) { Dialog.EnterPropertyList.Show( "[LEASE].[Closed] = 0" ); }
		private void Lab_Title_ActifLeaseCount_LinkClick( object sender, EventArgs e ) { Dialog.EnterLeaseList.Show( "[LEASE].[Closed] = 0" ); }

		/// <summary>
		/// The rents-to-call and rents-to-revise dialogs open without a filter argument.
		/// </summary>
		private void Lab_Title_RentToRevise_LinkClick( object sender, EventArgs e ) { Dialog.RentToRevise.Show(); }
		#endregion //............................................................................................................................
	}
}
