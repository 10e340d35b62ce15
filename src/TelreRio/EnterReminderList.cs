/*
 * Shows a reminder list for one referenced record and reminder type, optionally read-only, inside
 * a dialog. Callers set the public fields before showing the form. On load, those fields are
 * copied into the list control and the list is refreshed around the preselected reminder. OK and
 * Cancel end the dialog through DialogResult, while Close closes the form directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using Ctrls;
using MiscCtrl;
using TelreRio.Components;

namespace TelreRio
{
    public partial class EnterReminderList : Form
    {
        #region Members

        /// <summary>
        /// Read only in Enter_Load, so setting it after the form has loaded has no effect on the
        /// list.
        /// </summary>
        public int Id_Reminder = -1;
        public int Id_Ref = -1;
        public Reminder.Type Type = Reminder.Type.Rent;

        /// <summary>
        /// When true at load, the add, edit, delete and email buttons and their separator are
        /// hidden; changing it later does nothing.
        /// </summary>
        public bool ReadOnly = false;

        /// <summary>
        /// Stays true until the end of Enter_Load.
        /// </summary>
        bool Loading = true;

        QueryDataSet Query_Expense = new QueryDataSet();

        #endregion

        #region Constructors

        public EnterReminderList()
        {
            this.InitializeComponent();


            // Mise à l'échelle des contrôles enfants
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);

        }

        #endregion

        #region Events

        private void Enter_Load(object sender, System.EventArgs e)
        {

            // Lecture seul ?
            if (ReadOnly == true)
            {
                ReminderListCtrl.ControlAddState.Visible = false;
                ReminderListCtrl.ControlEditState.Visible = false;
                ReminderListCtrl.ControlDeleteState.Visible = false;
                ReminderListCtrl.ControlEmailReminderState.Visible = false;
                Sep_BtnBar.Visible = false;
            }


            // Set reference
            ReminderListCtrl.RefId = Id_Ref;
            // Reference and type are set before RefreshList so the refresh uses them.
            ReminderListCtrl.Type = Type;

            // Display content
            ReminderListCtrl.RefreshList(Id_Reminder);


            // Set state
            ControlsState();


            // End of the load state
            Loading = false;



        }

        private void Enter_Activated(object sender, System.EventArgs e)
        {
            // Runs on every activation, so focus goes back to the list each time the dialog
            // regains focus.
            ReminderListCtrl.Focus();
        }

        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }

        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {

            // Termination de la boite de dialogue
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Focusing the clicked button first moves focus off any control being edited before the
        /// dialog result is set.
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Remove focus
            ((Control)sender).Focus();

            // Termination de la boite de dialogue
            DialogResult = DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            // Remove focus
            ((Control)sender).Focus();

            // Terminate the dialog
            Close();
        }

        #endregion

        #region Implementation

        private void ControlsState()
        {

        }

        private void List_ExpenseType_SelectionChanged(object sender, ReminderListCtrl.SelectionChangedEventArgs e)
        {

        }

        #endregion

        #region Helpers

        #endregion

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the report menu at the mouse position, converted to this form's client
            // coordinates.
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }
    }
}
