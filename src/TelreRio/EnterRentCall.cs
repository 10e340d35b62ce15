/*
 * Edits one rent call: loads its RENT row by Id_RentCall, shows its base and additional detail
 * lists, totals, payments and reminders, and writes the subsidy, call date, due date and comment
 * back. Enter_Load opens the query, fills the lists and runs LoadData while Loading is true, then
 * clears Loading so later edits reach RefreshCalc and ControlsState. RefreshCalc recomputes the
 * displayed totals. ControlsState enables or disables controls from the lock flag, alarm, reminder
 * count and payment count. Most actions that may change stored data rerun both afterwards, and the
 * email, print and payment actions call SaveData first so they work from the current values.
 */
using System;
using System.Windows.Forms;
using MiscCtrl;
using CommonLib;
using GlassCtrl;
using SmartTabsControls;
using ReportLib;
using static DataBaseLib.DB;

namespace TelreRio
{
    public partial class EnterRentCall : Form
    {
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Ed_Comment;
        private TelreRio.Components.RentDetailListCtrl RentAdditionalDetailListCtrl;
        private TelreRio.Components.RentDetailListCtrl RentBaseDetailListCtrl;
        private MiscCtrl.LabelPlus Lab_Code;
        private MiscCtrl.LabelPlus labelPlus5;
        private MiscCtrl.LabelPlus labelPlus7;
        private MiscCtrl.LabelPlus Lab_LeaseCode;
        private MiscCtrl.LabelPlus Lab_PropertyCode;
        private MiscCtrl.LabelPlus labelPlus1;
        private MiscCtrl.LabelPlus labelPlus8;
        private MiscCtrl.LabelPlus labelPlus9;
        private MiscCtrl.LabelPlus Lab_Period;
        private MiscCtrl.LabelPlus Lab_BeginDate;
        private MiscCtrl.LabelPlus Lab_EndDate;
        private MiscCtrl.LabelPlus Lab_TenantProperty;
        private MiscCtrl.ImageBtn Btn_RentBaseDetail_Add;
        private MiscCtrl.ImageBtn Btn_RentBaseDetail_Delete;
        private MiscCtrl.ImageBtn Btn_RentBaseDetail_Edit;
        private MiscCtrl.ImageBtn Btn_RentBaseDetail_LineDown;
        private MiscCtrl.ImageBtn Btn_RentBaseDetail_LineUp;
        private GlassCtrl.GlassPanel Pan_GridRentBaseDetail;
        private MiscCtrl.ImageBtn Btn_RentAdditionalDetail_Add;
        private MiscCtrl.ImageBtn Btn_RentAdditionalDetail_Delete;
        private MiscCtrl.ImageBtn Btn_RentAdditionalDetail_Edit;
        private MiscCtrl.ImageBtn Btn_RentAdditionalDetail_LineDown;
        private MiscCtrl.ImageBtn Btn_RentAdditionalDetail_LineUp;
        private GlassCtrl.GlassPanel Pan_GridRentCallDetail;
        private MiscCtrl.ShadowPanelCtrl shadowPanelCtrl1;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private MiscCtrl.LabelPlus Lab_TotalTTC_Value;
        private MiscCtrl.LabelPlus Lab_RentSubsidyAmount_Value;
        private MiscCtrl.LabelPlus Lab_TotalHT_Value;
        private MiscCtrl.LabelPlus Lab_TotalTTC;
        private MiscCtrl.LabelPlus Lab_TotalHT;
        private MiscCtrl.LabelPlus Lab_RentSubsidyAmount;
        private MiscCtrl.LabelPlus Lab_TotalRemise;
        private MiscCtrl.LabelPlus Lab_TotalTVA;
        private MiscCtrl.LabelPlus Lab_TotalRemise_Value;
        private MiscCtrl.LabelPlus Lab_TotalTVA_Value;
        private TelreRio.Components.PropertyCtrl PropertyCtrl;
        private TelreRio.Components.TenantCtrl TenantCtrl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MiscCtrl.ModDateTimePicker DateTime_Call;
        private MiscCtrl.ModDateTimePicker DateTime_DueDate;
        private MiscCtrl.ImageBtn Btn_Print;
        private SmartTabsControls.TabsPanels Tabs_List;
        private SmartTabsControls.PageTab RentAdditionalDetail;
        private SmartTabsControls.PageTab RentBaseDetail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private MiscCtrl.LabelPlus Lab_PaymentTotalTTC;
        private MiscCtrl.EmptyCtrl emptyCtrl2;
        private MiscCtrl.LabelPlus Lab_PaymentTotalTTC_Value;
        private MiscCtrl.EmptyCtrl emptyCtrl3;
        private MiscCtrl.LabelPlus Lab_ToPayTotalTTC;
        private MiscCtrl.EmptyCtrl emptyCtrl4;
        private MiscCtrl.LabelPlus Lab_ToPayTotalTTC_Value;
        private MiscCtrl.EmptyCtrl emptyCtrl5;
        private GlassCtrl.GlassBtn Btn_Payment;
        private GlassCtrl.GlassBtn Btn_Alarm;
        private MiscCtrl.LabelPlus Lab_DueDateInfo;
        private MiscCtrl.ImageBtn Btn_RentCallList_Email;
        private GlassCtrl.GlassSeparator glassSeparator9;
        private MiscCtrl.ImageBtn Btn_RentCallList_Payment;
        private GlassCtrl.GlassSeparator glassSeparator10;
        private MiscCtrl.ImageBtn Btn_Lock;
        private System.Windows.Forms.ContextMenuStrip Menu_Email;
        private System.Windows.Forms.ToolStripMenuItem Menu_SendEmail_NoticeToPay;
        private System.Windows.Forms.ToolStripMenuItem Menu_SendEmail_RentReceipt;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_NoticeToPay;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentReceipt;
        private MiscCtrl.NumericTextBox Ed_RentSubsidyAmount_Value;

        /// <summary>
        /// Must be set by the caller before the form loads: it keys the SQL query, both detail
        /// lists and every Rent, Reminder and report call made here.
        /// </summary>
        public int Id_RentCall = -1;
        public int Id_Lease = -1;        
        /// <summary>
        /// Stays true until LoadData has filled the controls in Enter_Load. While it is true,
        /// Data_Changed and the date handlers skip recalculation and the call/due date clamping, so
        /// values assigned during loading are not altered.
        /// </summary>
        private bool Loading = true;

        /// <summary>
        /// Holds the one RENT row selected by Id_RentCall. LoadData reads its fields, SaveData
        /// writes them and posts, and Enter_FormClosing disposes it.
        /// </summary>
        private QueryDataSet Query_RentCall = new QueryDataSet();

        private System.ComponentModel.IContainer components = null;

        public EnterRentCall()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            
            // Runs after InitializeComponent because it works on the controls and components that
            // call creates.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            // The subsidy editor takes its currency symbol from the culture settings rather than
            // from the designer.
            Ed_RentSubsidyAmount_Value.Symbol = Culture.CurrencySymbolString;

            // TVA
            if (!Setting.TVAEnabled())
            {
                // When TVA is disabled, both lists show only title, category, quantity and TTC
                // columns, the total labels lose their tax suffixes and the TVA total row is
                // hidden.
                RentBaseDetailListCtrl.VisibleColumns = new string[] { "Title", "CategoryStr", "Quantity", "TTC" };
                RentAdditionalDetailListCtrl.VisibleColumns = new string[] { "Title", "CategoryStr", "Quantity", "TTC" };

                // Replace removes the " HT" and " TTC" suffixes only where they occur in the label
                // text; otherwise the text is left unchanged.
                Lab_TotalHT.Text = Lab_TotalHT.Text.Replace(" HT", "");
                Lab_TotalTTC.Text = Lab_TotalTTC.Text.Replace(" TTC", "");

                Lab_TotalTVA.Visible = false;
                Lab_TotalTVA_Value.Visible = false;
            }

            // The id is an int concatenated into the SQL, so the query selects at most the row
            // whose Id equals Id_RentCall.
            Query_RentCall.Sql.Lines.Add("SELECT * FROM [RENT] WHERE [RENT].[Id]=" + Id_RentCall.ToString());
            // Must be opened before LoadData, which reads every displayed field from this query.
            Query_RentCall.Open();
            

            // Both lists are keyed by the same rent call id. Only the base list has its DetailType
            // set here; the additional list keeps whatever type it already holds.
            RentBaseDetailListCtrl.RefId = Id_RentCall;
            RentBaseDetailListCtrl.DetailType = Rent.Detail.Type.Item.RentBase;
            RentBaseDetailListCtrl.RefreshList(-1);

            RentAdditionalDetailListCtrl.RefId = Id_RentCall;
            RentAdditionalDetailListCtrl.RefreshList(-1);

            // Aligner le montant de la subvention ---------------
            Ed_RentSubsidyAmount_Value.Top = Lab_RentSubsidyAmount_Value.Top + 3;

            // Called while Loading is still true, so setting the date pickers in LoadData triggers
            // neither clamping nor recalculation.
            LoadData();

            Loading = false;

            // Runs after LoadData so the subtraction in RefreshCalc uses the subsidy read from the
            // row.
            RefreshCalc();                 
                        
            ControlsState();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The query lives for the whole form and is released only here.
            Query_RentCall.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only sets the result; SaveData is not called, so edits to the subsidy, dates and
            // comment are not posted.
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            // Focusing the button first takes focus away from a control still being edited, so its
            // value is committed before SaveData reads the controls.
            SaveData();

            DialogResult = DialogResult.OK;
        }

        // ********************************************************************

        private void ControlsState()
        {
            // The lock flag drives the rest of this method. When locked, both grids lose their
            // context menu, double-click editing and button panels, the comment and dates become
            // read-only, and the payment, email and print buttons are disabled.
            bool l_Lock = Rent.Call.Lock.Get(Id_RentCall);
                        
            Btn_Lock.Checked = l_Lock;

            RentBaseDetailListCtrl.ShowContextMenuStrip = !l_Lock;
            RentBaseDetailListCtrl.DoubleClickEdit = !l_Lock;
            Pan_GridRentBaseDetail.Visible = !l_Lock;

            RentAdditionalDetailListCtrl.ShowContextMenuStrip = !l_Lock;
            RentAdditionalDetailListCtrl.DoubleClickEdit = !l_Lock;
            Pan_GridRentCallDetail.Visible = !l_Lock;

            Ed_Comment.ReadOnly = l_Lock;

            DateTime_Call.ReadOnly = l_Lock;
            DateTime_DueDate.ReadOnly = l_Lock;

            Btn_RentCallList_Payment.Enabled = !l_Lock;
            Btn_RentCallList_Email.Enabled = !l_Lock;
            Btn_Print.Enabled = !l_Lock;

            // The alarm check uses the due date now shown in the picker, which may differ from the
            // stored value until SaveData runs.
            bool l_Alarm = Rent.Call.Alarm.Is(Id_RentCall, DateTime_DueDate.Date);
            int l_Reminder_Count = Reminder.Count(Id_RentCall, Reminder.Type.Rent);

            // Activer Relance
            if (l_Alarm || l_Reminder_Count > 0) Btn_Alarm.Enabled = true; else Btn_Alarm.Enabled = false;
            // The alarm button is enabled when there is an alarm or at least one reminder, and it
            // blinks only for an alarm.
            if (l_Alarm) Btn_Alarm.ImageBlink = true; else Btn_Alarm.ImageBlink = false;

            // With reminders, the subtext shows the highest reminder level. Without any, it shows
            // a fixed message.
            if (l_Reminder_Count > 0) Btn_Alarm.SubText = " " + Reminder.GetMaxLevelToString(Id_RentCall, Reminder.Type.Rent); else Btn_Alarm.SubText = " Aucune relance n'a été envoyée";                       
            
            // The colour depends on the first matching case. A locked call, or one whose balance
            // is zero or more, shows green as paid or closed even if an alarm exists. Otherwise an
            // alarm shows red with the days past due, and anything else shows gold with the days
            // left. For example, an unlocked call with balance -50 and an alarm is red. Math.Abs
            // keeps the day count positive whatever sign Days returns.
            if (l_Lock || Rent.Calc.BalanceTTC(Id_RentCall) >= 0)
            {
                Lab_ToPayTotalTTC_Value.BackColor = System.Drawing.Color.YellowGreen;
                Lab_DueDateInfo.Text = "Loyer payé et/ou clôturé";
            }
            else if (l_Alarm)
            {
                Lab_ToPayTotalTTC_Value.BackColor = System.Drawing.Color.OrangeRed;
                Lab_DueDateInfo.Text = "Echéance dépassé de " + Math.Abs(Rent.Call.Alarm.Days(Id_RentCall, DateTime_DueDate.Date)).ToString() + " jour(s)";
            }
            else
            {
                Lab_ToPayTotalTTC_Value.BackColor = System.Drawing.Color.Gold;
                Lab_DueDateInfo.Text = "Echéance dans " + Math.Abs(Rent.Call.Alarm.Days(Id_RentCall, DateTime_DueDate.Date)).ToString() + " jour(s)";
            }

            // Activer paiements            
            int l_Count = Rent.Call.Calc.Payment.Count.Get(Id_RentCall);

            // The payment button is enabled only when at least one payment exists, and its subtext
            // then shows the last payment date.
            if (l_Count > 0)
            {
                Btn_Payment.Enabled = true;
                Btn_Payment.SubText = " Dernier paiement le " + Rent.Call.Payment.LastDate(Id_RentCall).ToShortDateString();
            }
            else
            {
                Btn_Payment.Enabled = false;
                Btn_Payment.SubText = " Aucun paiement n'a été effectué";
            }
        }

        /// <summary>
        /// Shared change handler. It does nothing while Loading is true, so events raised during
        /// LoadData cause no recalculation.
        /// </summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            if (!Loading)
            {
                RefreshCalc();
                ControlsState();
            }
        }

        /// <summary>
        /// Each total covers detail type Rent with category None. Every value is formatted as
        /// currency and followed by a trailing space.
        /// </summary>
        private void RefreshCalc()
        {
            decimal l_TotalHT = Rent.Calc.TotalHT(Id_RentCall, Rent.Detail.Type.Item.Rent, Rent.Detail.Category.Type.Item.None);
            Lab_TotalHT_Value.Text = l_TotalHT.ToString(Culture.Format.CurrencyString()) + " ";

            decimal l_TotalRemise = Rent.Calc.TotalDiscount(Id_RentCall, Rent.Detail.Type.Item.Rent, Rent.Detail.Category.Type.Item.None);
            Lab_TotalRemise_Value.Text = l_TotalRemise.ToString(Culture.Format.CurrencyString()) + " ";

            decimal l_TotalTVA = Rent.Calc.TotalTVA(Id_RentCall, Rent.Detail.Type.Item.Rent, Rent.Detail.Category.Type.Item.None);
            Lab_TotalTVA_Value.Text = l_TotalTVA.ToString(Culture.Format.CurrencyString()) + " ";

            decimal l_TotalTTC = Rent.Calc.TotalTTC(Id_RentCall, Rent.Detail.Type.Item.Rent, Rent.Detail.Category.Type.Item.None);
            // Only the displayed TTC subtracts the subsidy, and it uses the editor's current value
            // rather than the stored one. For example, a TTC of 800 with 150 in the editor shows
            // 650.
            Lab_TotalTTC_Value.Text = (l_TotalTTC - Ed_RentSubsidyAmount_Value.Value).ToString(Culture.Format.CurrencyString()) + " ";

            decimal l_PaymentTotalTTC = Rent.Calc.Payment.TotalTTC(Id_RentCall);
            Lab_PaymentTotalTTC_Value.Text = l_PaymentTotalTTC.ToString(Culture.Format.CurrencyString()) + " ";

            // The amount to pay comes from its own calculation and does not take the subsidy from
            // the editor.
            decimal l_ToPayTotalTTC = Rent.Call.Calc.ToPay.TotalTTC(Id_RentCall, true);
            Lab_ToPayTotalTTC_Value.Text = l_ToPayTotalTTC.ToString(Culture.Format.CurrencyString()) + " ";
        }

        private void RentBaseDetailListCtrl_RefreshGrid(object sender, EventArgs e)
        {
            // The tab is found by its page name, and its second text shows the number of rows in
            // the grid.
            Tabs_List.PagesTabs[Tabs_List.FindName("RentBaseDetail")].TabText2 = RentBaseDetailListCtrl.RowCount.ToString();
        }

        private void RentAdditionalDetailListCtrl_RefreshGrid(object sender, EventArgs e)
        {
            Tabs_List.PagesTabs[Tabs_List.FindName("RentAdditionalDetail")].TabText2 = RentAdditionalDetailListCtrl.RowCount.ToString();
        }

        private void LoadData()
        {
            // The lease code, property code, tenant control and property control all come from the
            // row's Id_Lease field.
            Lab_Code.Text = Rent.Call.GetFormatedRef(Id_RentCall).ToUpper();
            Lab_LeaseCode.Text = Lease.GetCode(Convert.ToInt32(Query_RentCall.GetField("Id_Lease")));
            Lab_PropertyCode.Text = Property.Data.ToString(Lease.GetPropertyId(Convert.ToInt32(Query_RentCall.GetField("Id_Lease"))), Property.Data.Name.Code);

            string l_Period = Query_RentCall.GetField("Period").ToString();

            // Used only when the Period text is empty: the month name from MonthPeriod followed by
            // YearPeriod.
            if(l_Period == "") l_Period = DatesTimes.GetMonthStr(Convert.ToInt32(Query_RentCall.GetField("MonthPeriod")), 0) + " " + Query_RentCall.GetField("YearPeriod").ToString();
            
            Lab_Period.Text = l_Period;
            // The "d" format gives the culture's short date pattern.
            Lab_BeginDate.Text = Convert.ToDateTime(Query_RentCall.GetField("BeginDate")).ToString("d");
            Lab_EndDate.Text = Convert.ToDateTime(Query_RentCall.GetField("EndDate")).ToString("d");

            TenantCtrl.LeaseId = Convert.ToInt32(Query_RentCall.GetField("Id_Lease"));
            PropertyCtrl.Id = Lease.GetPropertyId(Convert.ToInt32(Query_RentCall.GetField("Id_Lease")));

            // The subsidy is read once here. After that the editor holds the working value that
            // RefreshCalc and SaveData use.
            Ed_RentSubsidyAmount_Value.Value = Convert.ToDecimal(Query_RentCall.GetField("SubsidyAmount"));

            // A null CallDate or DueDate shows the current date and time, and SaveData will write
            // that value back.
            if (Query_RentCall.GetField("CallDate") != System.DBNull.Value) DateTime_Call.Value = Convert.ToDateTime(Query_RentCall.GetField("CallDate")); else DateTime_Call.Value = DateTime.Now;
            if (Query_RentCall.GetField("DueDate") != System.DBNull.Value) DateTime_DueDate.Value = Convert.ToDateTime(Query_RentCall.GetField("DueDate")); else DateTime_DueDate.Value = DateTime.Now;

            Ed_Comment.Text = Query_RentCall.GetField("Comment").ToString();
        }

        /// <summary>
        /// Writes back only the four editable fields plus Mod_Date and posts the row. Detail lines
        /// are not written here. Each email, report and payment action calls this first so it sees
        /// the current values.
        /// </summary>
        private void SaveData()
        {
            Query_RentCall.SetField("SubsidyAmount", Ed_RentSubsidyAmount_Value.Value);
            Query_RentCall.SetField("CallDate", DateTime_Call.Value);
            Query_RentCall.SetField("DueDate", DateTime_DueDate.Value);
            Query_RentCall.SetField("Comment", Ed_Comment.Text);

            Query_RentCall.SetField("Mod_Date", DateTime.Now);

            Query_RentCall.Post();
        }


        // ********************************************************************
        // Paiements
        // ********************************************************************
        private void Btn_Payment_MouseClick(object sender, MouseEventArgs e)
        {
            // Sauvegarder les données
            SaveData();

            // First tries to cover the call from the rent balance. The display is refreshed only
            // when that call returns true.
            if (Rent.Payment.UseRentBalanceToPayment(Id_RentCall, true))
            {
                RefreshCalc();
                ControlsState();
            }

            // The payment dialog opens only if something is still owed after the balance step, and
            // the display is refreshed only when the dialog returns true.
            if (Rent.Calc.ToPayTTC(Id_RentCall) > 0)
            {
                if (Dialog.AddPayment.Show(Rent.GetLeaseId(Id_RentCall), Id_RentCall, Operation.Type.Item.Rent))
                {
                    RefreshCalc();
                    ControlsState();
                }
            }
        }

        // ********************************************************************
        // Emails
        // ********************************************************************
        private void Btn_Email_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the email menu at the pointer, offset vertically by minus the menu's height.
            WinForm.ShowMenu(0, -WinForm.MenuHeight(Menu_Email), this, Menu_Email, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }

        private void Menu_SendEmail_NoticeToPay_Click(object sender, EventArgs e)
        {
            // Sauvegarder les données
            SaveData();
            // The email is sent only after the current values have been posted.
            SendEmail.Rent.NoticeToPay.Execute(Id_RentCall);
        }

        private void Menu_SendEmail_RentReceipt_Click(object sender, EventArgs e)
        {
            // Sauvegarder les données
            SaveData();
            SendEmail.Rent.Receipt.Execute(Id_RentCall);
        }

        // ********************************************************************
        // Editions
        // ********************************************************************
        private void Btn_Report_MouseClick(object sender, MouseEventArgs e)
        {
            // Same placement as the email menu, applied to the report menu.
            WinForm.ShowMenu(0, -WinForm.MenuHeight(Menu_Report), this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }

        private void Menu_Report_NoticeToPay_Click(object sender, EventArgs e)
        {
            // Sauvegarder les données
            SaveData();

            // Saves before printing so the notice reflects the values on screen.
            Reports.Rent.NoticeToPay(Id_RentCall, "", Export.Format.None, false, true);
        }

        private void Menu_Report_RentReceipt_Click(object sender, EventArgs e)
        {
            // Sauvegarder les données
            SaveData();

            // Saves before printing so the receipt reflects the values on screen.
            Reports.Rent.Receipt(Id_RentCall, "", Export.Format.None, false, true);
        }

        private void Btn_Lock_Click(object sender, EventArgs e)
        {
            // Toggles the stored lock. Both refreshes follow so the read-only state and colours
            // match the new flag.
            Rent.Call.Lock.Reverse(Id_RentCall, true);

            RefreshCalc();
            ControlsState();
        }

        private void Btn_Payment_Click(object sender, EventArgs e)
        {
            // The payment list is filtered by Id_Ref equal to this call and can be edited only
            // while the call is unlocked. Totals are refreshed after it closes, whatever the
            // outcome.
            Dialog.EnterPaymentList.Show(false, !Rent.Call.Lock.Get(Id_RentCall), Operation.Type.Item.Rent, "[PAYMENT].[Id_Ref] = " + Id_RentCall.ToString());

            RefreshCalc();
            ControlsState();
        }

        private void Btn_Alarm_Click(object sender, EventArgs e)
        {
            // The first argument is the negation of the current alarm state. Afterwards only
            // ControlsState runs, so the totals are not recomputed.
            Dialog.EnterReminderList.Show(!Rent.Call.Alarm.Is(Id_RentCall, DateTime_DueDate.Date), Id_RentCall, Reminder.Type.Rent);

            ControlsState();
        }

        private void DateTime_Call_ValueChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // Keeps the call date on or before the due date: moving the call date past the due
                // date moves the due date to the same value.
                if (Convert.ToDateTime(DateTime_Call.Value) > Convert.ToDateTime(DateTime_DueDate.Value)) DateTime_DueDate.Value = Convert.ToDateTime(DateTime_Call.Value);

                Data_Changed(sender, e);
            }

            // Outside the Loading check, so the tenant control also receives the call date set
            // during LoadData.
            TenantCtrl.Date = DateTime_Call.Date;
        }

        private void DateTime_DueDate_ValueChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // The reverse clamp: a due date moved before the call date pulls the call date
                // back to it.
                if (Convert.ToDateTime(DateTime_Call.Value) > Convert.ToDateTime(DateTime_DueDate.Value)) DateTime_Call.Value = Convert.ToDateTime(DateTime_DueDate.Value);

                Data_Changed(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
