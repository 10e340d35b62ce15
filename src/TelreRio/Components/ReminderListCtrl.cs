// ReminderListCtrl: the reminders (REMINDER) of a rent call or a charge adjustment (RefId, Type):
// level, date, e-mail and letter sent; its actions add, edit, delete, print and e-mail one.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TelreRio.Components
{
    /// <summary>
    /// Conditions reads RefId and Type each time the query is built, so both must be set before the
    /// list loads; the same RefId with another Type gives another set of reminders.
    /// </summary>
    public class ReminderListCtrl : RentsListCtrlBase
    {
        /// <summary>Carries the Id of the reminder selected.</summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private int _Id;
            public SelectionChangedEventArgs(int Id) { _Id = Id; }
            public int Id { get { return _Id; } }
        }
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// The new modifier hides the base class's SelectionChanged member. Code that holds this
        /// control through a base-typed reference reaches that base member, not this event, which
        /// carries the reminder Id.
        /// </summary>
        public new event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// In this constructor the second NewAction argument is true exactly for the actions whose
        /// code reads the selected Id. Adding and printing the list use only RefId.
        /// </summary>
        private ListAction ActAdd, ActEdit, ActDelete, ActEmail, ActPrintList, ActPrintReminder;

        //------------------------------------------------------------------------------------
        public ReminderListCtrl()
        {
            ActAdd = NewAction("Nouvelle relance", false, AddRow);
            ActEdit = NewAction("Modifier", true, EditRow);
            ActDelete = NewAction("Supprimer", true, DeleteRow);
            ActEmail = NewAction("Envoyer la lettre par e-mail", true, () => Reminder.EmailSend.Exec(Id, RefId, Type, true));
            ActPrintList = NewAction("", false, () => Reports.Rent.Reminder.List(RefId));
            ActPrintReminder = NewAction("Imprimer la lettre de relance", true, () => Reports.Rent.Reminder.Letter(Id, RefId, "", ReportLib.Export.Format.None, false, true));
        }

        #region Properties
        /// <summary>Rent call (or charge adjustment) reminded.</summary>
        public int RefId { get; set; } = -1;
        public Reminder.Type Type { get; set; } = Reminder.Type.Rent;
        public Component ControlAdd { get { return ActAdd.Control; } set { SetControl(ActAdd, value); } }
        public ActionState ControlAddState { get { return ActAdd.State; } }
        public Component ControlEdit { get { return ActEdit.Control; } set { SetControl(ActEdit, value); } }
        public ActionState ControlEditState { get { return ActEdit.State; } }
        public Component ControlDelete { get { return ActDelete.Control; } set { SetControl(ActDelete, value); } }
        public ActionState ControlDeleteState { get { return ActDelete.State; } }
        public Component ControlEmailReminder { get { return ActEmail.Control; } set { SetControl(ActEmail, value); } }
        public ActionState ControlEmailReminderState { get { return ActEmail.State; } }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }
        public ActionState ControlReportListState { get { return ActPrintList.State; } }
        public Component ControlPrintReminder { get { return ActPrintReminder.Control; } set { SetControl(ActPrintReminder, value); } }
        public ActionState ControlReportReminderState { get { return ActPrintReminder.State; } }
        #endregion

        //------------------------------------------------------------------------------------
        protected override string SelectFrom()
        {
            // Besides the stored fields, the level/date description expression is selected.
            // SetupColumns looks for it under the name RentCallReminderLevelDateDesc and shows it
            // as Relance.
            return "SELECT [REMINDER].[Id], [REMINDER].[Id_Ref], [REMINDER].[ReminderDateTime], [REMINDER].[ReminderLevel], [REMINDER].[ReminderType], "
                + "[REMINDER].[EmailSend], [REMINDER].[EmailSendDateTime], [REMINDER].[MailSend], [REMINDER].[MailSendDateTime], [REMINDER].[Comment], "
                + Sql.Expression.Rent.Reminder.Desc.LevelDate.ToString() + " FROM [REMINDER]";
        }

        /// <summary>
        /// All three conditions must hold: the open file, the reminded call or adjustment, and the
        /// reminder type. The type is compared as the enum's integer value.
        /// </summary>
        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            Where.Add(FileCondition("REMINDER"));
            Where.Add("[REMINDER].[Id_Ref]=" + Param("@Ref", RefId));
            Where.Add("[REMINDER].[ReminderType]=" + Param("@Type", Convert.ToInt32(Type)));
            return Where;
        }

        /// <summary>
        /// Level 1 reminders come before level 2, and each level is in date order.
        /// </summary>
        protected override string DefaultOrderBy() { return "[REMINDER].[ReminderLevel], [REMINDER].[ReminderDateTime]"; }

        protected override void SetupColumns()
        {
            // The keys and the raw level, date and type are hidden. The Contains test skips any
            // name the query did not return instead of failing.
            foreach (string Name in new[] { "Id", "Id_Ref", "ReminderDateTime", "ReminderLevel", "ReminderType" })
                if (Grid_List.Columns.Contains(Name)) Grid_List.Columns[Name].Visible = false;
            Column("RentCallReminderLevelDateDesc", "Relance", "", 160);
            // DisplayIndex 0 moves the description to the first position, whatever its place in
            // the SELECT.
            if (Grid_List.Columns.Contains("RentCallReminderLevelDateDesc")) Grid_List.Columns["RentCallReminderLevelDateDesc"].DisplayIndex = 0;
            Column("EmailSend", "E-mail", "", 50);
            // "g" is the short date plus short time format, as for Posté le.
            Column("EmailSendDateTime", "Envoyé le", "g", 110);
            Column("MailSend", "Courrier", "", 60);
            Column("MailSendDateTime", "Posté le", "g", 110);
            Column("Comment", "Commentaire", "", 200);
        }

        protected override void OnRowChanged()
        {
            // Raised on each row change with the Id of the current row.
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(Id));
        }

        //------------------------------------------------------------------------------------
        private void AddRow()
        {
            // -1 tells the dialog to create a reminder. On success the dialog writes the new Id
            // back through ref, and RefreshList gets that Id.
            int ReminderId = -1;
            if (Dialog.EnterReminder.Show(ref ReminderId, RefId, Type)) RefreshList(ReminderId);
        }

        protected override void EditRow()
        {
            // Starting from the selected Id makes the dialog edit that reminder rather than create
            // one.
            int ReminderId = Id;
            if (Dialog.EnterReminder.Show(ref ReminderId, RefId, Type)) RefreshList(ReminderId);
        }

        private void DeleteRow()
        {
            // Nothing is deleted when the user declines. After deletion RefreshList gets -1, since
            // the deleted row can no longer be selected.
            if (!ConfirmDelete("cette relance")) return;
            Reminder.Delete(Id);
            RefreshList(-1);
        }
    }
}
