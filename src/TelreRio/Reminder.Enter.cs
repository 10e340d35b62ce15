/*
 * Edits one REMINDER row through a modal dialog. On load it creates and posts a new row filled
 * with defaults when no Id is given, then reads the row's level and copies its fields into the
 * controls. ControlsState sets which date and send controls can be used, based on the two send
 * checkboxes and on whether this reminder sits at the maximum level. Ok writes the controls back
 * into the row and posts it, while closing any other way deletes a row that the load created. The
 * email and mail buttons run the send operations and show the timestamp they return.
 */
namespace TelreRio
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AppLib;
    using static DataBaseLib.DB;

    #endregion

    public partial class EnterReminder : Form
    {
        #region Vars

        /// <summary>
        /// True only when Enter_Load created the row, which tells Enter_FormClosing to delete it
        /// unless the dialog ends with OK.
        /// </summary>
        private bool Add = false;
        private int Level = 1;
        /// <summary>
        /// Set once at load when this reminder's level equals Reminder.GetMaxLevel. While false,
        /// ControlsState disables the date and send controls.
        /// </summary>
        private bool IsMaxLevel = false;
        private readonly QueryDataSet Query_Enter = new QueryDataSet();
        private IContainer components = null;

        /// <summary>
        /// Callers set these before showing the form, because Enter_Load reads them. An Id_Reminder
        /// of -1 makes the load create a new empty record.
        /// </summary>
        public int Id_Reminder = -1;
        public int Id_Ref = -1;

        public Reminder.Type Type = Reminder.Type.Rent;
        #endregion

        #region Init / Load / ..

        public EnterReminder()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that the controls and components it scales already
            // exist.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
        }

        private void Enter_Load(object sender, EventArgs e)
        {


            if (this.Id_Reminder == -1)
            {
                this.Add = true;
                this.Id_Reminder = Tools.AddNewEmptyRecord("REMINDER");
            }

            // Selects the single row for this Id, and every later GetField and SetField call works
            // on that row.
            this.Query_Enter.Sql.Lines.Add("SELECT * FROM [REMINDER] WHERE [REMINDER].[Id]=" + this.Id_Reminder);
            this.Query_Enter.Open();

            if (this.Add)
            {
                this.Query_Enter.SetField("Id_File", AppData.Id_File);
                this.Query_Enter.SetField("Id_Ref", this.Id_Ref);
                this.Query_Enter.SetField("Add_Date", DateTime.Now);
                this.Query_Enter.SetField("Mod_Date", DateTime.Now);

                this.Query_Enter.SetField("ReminderDateTime", DateTime.Now);
                this.Query_Enter.SetField("ReminderType", Convert.ToInt32(this.Type));
                // The level is computed from Id_Ref and Type, so a new reminder comes after the
                // existing ones for the same reference.
                this.Query_Enter.SetField("ReminderLevel", Reminder.GetNextLevel(this.Id_Ref, this.Type));
                this.Query_Enter.SetField("EmailSend", false);
                this.Query_Enter.SetField("EmailSendDateTime", null);
                this.Query_Enter.SetField("EmailSendComment", "");
                this.Query_Enter.SetField("MailSend", false);
                this.Query_Enter.SetField("MailSendDateTime", null);
                this.Query_Enter.SetField("MailSendComment", "");
                this.Query_Enter.SetField("Comment", "");

                // Posting here stores the defaults before LoadData reads them back into the
                // controls.
                this.Query_Enter.Post();
            }


            this.Level = Convert.ToInt32(this.Query_Enter.GetField("ReminderLevel"));

            // Level 1 shows "1er RAPPEL" and level 2 shows "2ème RAPPEL"; every level above 1 uses
            // the "ème" suffix.
            this.Lab_Level.Text = this.Level + (this.Level == 1 ? "er" : "ème") + " RAPPEL";

            if (this.Level == Reminder.GetMaxLevel(this.Id_Ref, this.Type)) this.IsMaxLevel = true;

            this.LoadData();
            this.ControlsState();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
            this.DateTime_Reminder.Focus();
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, the close box or any result other than OK removes the row created at load.
            // An existing row keeps its stored values, because SaveData is not called.
            if (this.DialogResult != DialogResult.OK && this.Add)
            {
                Reminder.Delete(this.Id_Reminder);
            }

            // The query is disposed on every close, so the form cannot be reused once it has
            // closed.
            this.Query_Enter.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            // SaveData only sets fields on the row, the Post that follows stores them, and the OK
            // result lets FormClosing keep a new record.
            this.SaveData();
            this.Query_Enter.Post();
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Events Utils

        private void ControlsState()
        {
            // Each read-only flag follows its checkbox. Those checkboxes are set in code only, by
            // LoadData and by the send handlers.
            this.DateTime_EmailSend.ReadOnly = !this.Check_EmailSend.Checked;
            this.Time_EmailSend.ReadOnly = !this.Check_EmailSend.Checked;
            this.DateTime_MailSend.ReadOnly = !this.Check_MailSend.Checked;
            this.Time_MailSend.ReadOnly = !this.Check_MailSend.Checked;

            // This branch only disables and never re-enables. Because IsMaxLevel is fixed at load,
            // a reminder below the maximum level keeps these controls disabled for as long as the
            // dialog is open.
            if (!this.IsMaxLevel)
            {
                this.DateTime_Reminder.Enabled = false;
                this.DateTime_EmailSend.Enabled = false;
                this.Time_EmailSend.Enabled = false;
                this.Btn_EmailSend.Enabled = false;
                this.DateTime_MailSend.Enabled = false;
                this.Time_MailSend.Enabled = false;
                this.Btn_MailSend.Enabled = false;
            }
        }

        /// <summary>
        /// Shared handler for the checkbox, comment and date change events, so the control states
        /// are recomputed after any edit.
        /// </summary>
        private void Ctrl_Changed(object sender, EventArgs e)
        {
            this.ControlsState();
        }

        #endregion

        #region DataToQuery

        private void LoadData()
        {
            this.DateTime_Reminder.Value = Query_Enter.GetField("ReminderDateTime");
            this.Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();

            this.Check_EmailSend.Checked = Convert.ToBoolean(Query_Enter.GetField("EmailSend"));
            // A DBNull date clears the picker and sets the time to 00:00. Otherwise the stored
            // date and time is split between the two controls, so 14:05 gives Hour 14 and Minute
            // 5.
            if (this.Query_Enter.GetField("EmailSendDateTime") != DBNull.Value) this.DateTime_EmailSend.Value = Query_Enter.GetField("EmailSendDateTime");
            else this.DateTime_EmailSend.Value = null;
            if (this.Query_Enter.GetField("EmailSendDateTime") != DBNull.Value)
            {
                this.Time_EmailSend.Hour = Convert.ToDateTime(Query_Enter.GetField("EmailSendDateTime")).Hour;
                this.Time_EmailSend.Minute = Convert.ToDateTime(Query_Enter.GetField("EmailSendDateTime")).Minute;
            }
            else
            {
                this.Time_EmailSend.Hour = 0;
                this.Time_EmailSend.Minute = 0;
            }
            this.Ed_EmailSendComment.Text = Query_Enter.GetField("EmailSendComment").ToString();

            this.Check_MailSend.Checked = Convert.ToBoolean(Query_Enter.GetField("MailSend"));
            if (this.Query_Enter.GetField("MailSendDateTime") != DBNull.Value) this.DateTime_MailSend.Value = Query_Enter.GetField("MailSendDateTime");
            else this.DateTime_MailSend.Value = null;
            if (this.Query_Enter.GetField("MailSendDateTime") != DBNull.Value)
            {
                this.Time_MailSend.Hour = Convert.ToDateTime(Query_Enter.GetField("MailSendDateTime")).Hour;
                this.Time_MailSend.Minute = Convert.ToDateTime(Query_Enter.GetField("MailSendDateTime")).Minute;
            }
            else
            {
                this.Time_MailSend.Hour = 0;
                this.Time_MailSend.Minute = 0;
            }
            this.Ed_MailSendComment.Text = Query_Enter.GetField("MailSendComment").ToString();

        }

        private void SaveData()
        {
            this.Query_Enter.SetField("ReminderDateTime", this.DateTime_Reminder.Value);
            this.Query_Enter.SetField("Comment", this.Ed_Comment.Text);

            // Send fields are written only when the box is checked, and an unchecked box leaves
            // the stored values unchanged. With a null date the time is not stored either. A date
            // of 10 Sep with a time of 8:30 is stored as 10 Sep 08:30:00.
            if (this.Check_EmailSend.Checked)
            {
                this.Query_Enter.SetField("EmailSend", this.Check_EmailSend.Checked);
                if (this.DateTime_EmailSend.Value != null)
                    this.Query_Enter.SetField("EmailSendDateTime",
                        new DateTime(Convert.ToDateTime(DateTime_EmailSend.Value).Year,
                            Convert.ToDateTime(DateTime_EmailSend.Value).Month,
                            Convert.ToDateTime(DateTime_EmailSend.Value).Day,
                            this.Time_EmailSend.Hour,
                            this.Time_EmailSend.Minute,
                            0,
                            0));
                this.Query_Enter.SetField("EmailSendComment", this.Ed_EmailSendComment.Text);
            }
            if (this.Check_MailSend.Checked)
            {
                this.Query_Enter.SetField("MailSend", this.Check_MailSend.Checked);
                if (this.DateTime_MailSend.Value != null)
                    this.Query_Enter.SetField("MailSendDateTime",
                        new DateTime(Convert.ToDateTime(DateTime_MailSend.Value).Year,
                            Convert.ToDateTime(DateTime_MailSend.Value).Month,
                            Convert.ToDateTime(DateTime_MailSend.Value).Day, this.Time_MailSend.Hour,
                            this.Time_MailSend.Minute, 0, 0));
                this.Query_Enter.SetField("MailSendComment", this.Ed_MailSendComment.Text);
            }

            // Mod_Date is refreshed on every save, including saves that change nothing.
            this.Query_Enter.SetField("Mod_Date", DateTime.Now);
        }

        private async void Btn_EmailSend_Click(object sender, EventArgs e)
        {
            // A result of DateTime.MinValue is treated as no send, which leaves the checkbox and
            // the date unchanged. The handler is async void, so the dialog stays responsive while
            // the send runs.
            var EmailSendDateTime = await Reminder.EmailSend.Exec(this.Id_Reminder, this.Id_Ref, this.Type, false);

            if (EmailSendDateTime != DateTime.MinValue)
            {
                this.Check_EmailSend.Checked = true;
                this.DateTime_EmailSend.Value = EmailSendDateTime;
                this.Time_EmailSend.Hour = EmailSendDateTime.Hour;
                this.Time_EmailSend.Minute = EmailSendDateTime.Minute;
            }
            
            this.ControlsState();
        }

        private void Btn_MailSend_Click(object sender, EventArgs e)
        {
            // Unlike the email send, this call is synchronous and blocks the dialog until it
            // returns. MinValue again means nothing was recorded.
            var MailSendDateTime = Reminder.MailSend.Exec(this.Id_Reminder, this.Id_Ref, this.Type, false);

            if (MailSendDateTime != DateTime.MinValue)
            {
                this.Check_MailSend.Checked = true;
                this.DateTime_MailSend.Value = MailSendDateTime;
                this.Time_MailSend.Hour = MailSendDateTime.Hour;
                this.Time_MailSend.Minute = MailSendDateTime.Minute;
            }

            this.ControlsState();
        }

        #endregion

    }
}
