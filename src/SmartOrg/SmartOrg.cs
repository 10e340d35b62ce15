// SmartOrg: the maker's agenda, opened from the main window's Tools menu (Agenda, Calendrier).
// It shows the dated reminders (REMINDER.ReminderDateTime) and the agenda's own events (AGENDA,
// their categories in AGENDACATEGORIESLIST) of the open file (AppLib.AppData.Id_File): by week
// (AgendaWeek), where events are added, edited and deleted, or on a month calendar whose days
// with a reminder or an event are in bold (AgendaCalandar).
using System;
using System.Collections.Generic;
using System.Data;
using CommonForm;
using System.Drawing;
using System.Windows.Forms;

namespace SmartOrg
{
    public class Dialog
    {
        //----------------------------------------------------------------------------------
        public class AgendaWeek
        {
            /// <summary>
            /// Opens the agenda on a week: the current one when _Today is true, else the week of
            /// the next reminder to come. _Modal shows it as a dialog.
            /// </summary>
            public static void Show(bool _Modal, bool _Today)
            {
                DateTime Day = DateTime.Today;
                if (!_Today)
                {
                    List<Agenda.Item> Next = Agenda.Read(DateTime.Today, DateTime.Today.AddYears(10));
                    if (Next.Count > 0) Day = Next[0].Date.Date;
                }
                AgendaForm _frm = new AgendaForm(false, Day);
                if (_Modal) { _frm.ShowDialog(); _frm.Dispose(); }
                else _frm.Show();
            }
        }

        //----------------------------------------------------------------------------------
        public class AgendaCalandar
        {
            /// <summary>Opens the month calendar of the reminders. _Modal shows it as a dialog.</summary>
            public static void Show(bool _Modal)
            {
                AgendaForm _frm = new AgendaForm(true, DateTime.Today);
                if (_Modal) { _frm.ShowDialog(); _frm.Dispose(); }
                else _frm.Show();
            }
        }
    }

    //======================================================================================
    /// <summary>Reads the dated reminders and events of the open file; writes its events.</summary>
    public class Agenda
    {
        /// <summary>A line of the agenda: a reminder (Id -1) or an event of AGENDA.</summary>
        public class Item
        {
            public int Id;
            public DateTime Date;
            public string Category, Text;
        }

        /// <summary>Reminders and events from _From (included) to _To (excluded), by date.</summary>
        public static List<Item> Read(DateTime _From, DateTime _To)
        {
            List<Item> Items = new List<Item>();
            if (!DataBaseLib.DB.Connection.DBIsOpen()) return Items;
            foreach (DataRow Row in FormKit.Select("SELECT -1, [ReminderDateTime], 'Relance', [Comment] FROM [REMINDER] WHERE [Id_File] = @File " +
                                               "AND [ReminderDateTime] >= @From AND [ReminderDateTime] < @To UNION ALL " +
                                               "SELECT [AGENDA].[Id], [AGENDA].[AgendaDate], [AGENDACATEGORIESLIST].[Title], [AGENDA].[Title] || CASE WHEN [AGENDA].[Comment] != '' THEN ' - ' || [AGENDA].[Comment] ELSE '' END " +
                                               "FROM [AGENDA] LEFT JOIN [AGENDACATEGORIESLIST] ON [AGENDACATEGORIESLIST].[Id] = [AGENDA].[Id_Category] " +
                                               "WHERE [AGENDA].[Id_File] = @File AND [AGENDA].[AgendaDate] >= @From AND [AGENDA].[AgendaDate] < @To ORDER BY 2",
                                               "@File", AppLib.AppData.Id_File, "@From", _From, "@To", _To).Rows)
                Items.Add(new Item { Id = Convert.ToInt32(Row[0]), Date = Convert.ToDateTime(Row[1]), Category = Convert.ToString(Row[2]), Text = Convert.ToString(Row[3]) });
            return Items;
        }

        /// <summary>Writes the event _Id (-1: a new one) and returns its id; a new category title is added to AGENDACATEGORIESLIST.</summary>
        public static int Save(int _Id, DateTime _Date, string _Title, string _Comment, string _Category)
        {
            object Category = -1;
            if (_Category.Trim() != "")
            {
                Category = FormKit.Scalar("SELECT [Id] FROM [AGENDACATEGORIESLIST] WHERE [Id_File] = @File AND [Title] = @Title", "@File", AppLib.AppData.Id_File, "@Title", _Category.Trim());
                if (Category == null)
                    Category = FormKit.Scalar("INSERT INTO [AGENDACATEGORIESLIST] ([Id_File], [Title]) VALUES (@File, @Title); SELECT last_insert_rowid()", "@File", AppLib.AppData.Id_File, "@Title", _Category.Trim());
            }
            string Sql = _Id == -1 ? "INSERT INTO [AGENDA] ([Id_File], [Id_Category], [AgendaDate], [Title], [Comment]) VALUES (@File, @Category, @Date, @Title, @Comment); SELECT last_insert_rowid()"
                                   : "UPDATE [AGENDA] SET [Id_Category] = @Category, [AgendaDate] = @Date, [Title] = @Title, [Comment] = @Comment, [Mod_Date] = @Now WHERE [Id] = @Id; SELECT @Id";
            return Convert.ToInt32(FormKit.Scalar(Sql, "@File", AppLib.AppData.Id_File, "@Category", Category, "@Date", _Date, "@Title", _Title, "@Comment", _Comment, "@Now", DateTime.Now, "@Id", _Id));
        }

        /// <summary>Deletes the event _Id.</summary>
        public static void Delete(int _Id)
        {
            FormKit.Execute("DELETE FROM [AGENDA] WHERE [Id] = @Id", "@Id", _Id);
        }

        /// <summary>Monday of the week of _Day.</summary>
        public static DateTime WeekStart(DateTime _Day)
        {
            int Offset = ((int)_Day.DayOfWeek + 6) % 7;
            return _Day.Date.AddDays(-Offset);
        }
    }

    //======================================================================================
    internal class AgendaForm : Form
    {
        private readonly bool CalendarMode;
        private DateTime Start;
        private MonthCalendar Calendar;
        private Label Lab_Period;
        private ListView List_Items;

        //----------------------------------------------------------------------------------
        public AgendaForm(bool _CalendarMode, DateTime _Day)
        {
            CalendarMode = _CalendarMode;
            Text = CalendarMode ? "Calendrier" : "Agenda";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, CalendarMode ? 420 : 360);
            MinimizeBox = false;
            // Escape closes it, as the program's other windows.
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };

            Panel Pan_Top = new Panel { Dock = DockStyle.Top, Height = CalendarMode ? 180 : 36 };
            List_Items = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            List_Items.Columns.Add("Date", 140);
            List_Items.Columns.Add("Catégorie", 110);
            List_Items.Columns.Add("Libellé", 280);
            Controls.Add(List_Items);

            if (CalendarMode)
            {
                // A font of its own: Mono's calendar draws no day with the default one.
                Calendar = new MonthCalendar { Location = new Point(10, 5), MaxSelectionCount = 1, FirstDayOfWeek = Day.Monday, Font = new Font("Arial", 8F) };
                Calendar.SetDate(_Day);
                Calendar.DateChanged += (s, e) => RefreshList();
                Pan_Top.Controls.Add(Calendar);
            }
            else
            {
                Start = Agenda.WeekStart(_Day);
                Button Btn_Prev = new Button { Text = "<", Bounds = new Rectangle(10, 6, 30, 24) };
                Button Btn_Next = new Button { Text = ">", Bounds = new Rectangle(520, 6, 30, 24) };
                Lab_Period = new Label { Bounds = new Rectangle(45, 6, 470, 24), TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 9F, FontStyle.Bold) };
                Btn_Prev.Click += (s, e) => { Start = Start.AddDays(-7); RefreshList(); };
                Btn_Next.Click += (s, e) => { Start = Start.AddDays(7); RefreshList(); };
                Pan_Top.Controls.AddRange(new Control[] { Btn_Prev, Lab_Period, Btn_Next });

                // The agenda's own events are added, edited (also by a double click) and deleted here.
                Panel Pan_Bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
                Button Btn_Add = new Button { Text = "Ajouter", Bounds = new Rectangle(10, 6, 90, 24) };
                Button Btn_Edit = new Button { Text = "Modifier", Bounds = new Rectangle(105, 6, 90, 24) };
                Button Btn_Delete = new Button { Text = "Supprimer", Bounds = new Rectangle(200, 6, 90, 24) };
                EventHandler Edit = (s, e) => { if (SelectedId() != -1) EditEvent(SelectedId()); };
                Btn_Add.Click += (s, e) => EditEvent(-1);
                Btn_Edit.Click += Edit;
                List_Items.DoubleClick += Edit;
                Btn_Delete.Click += (s, e) =>
                {
                    if (SelectedId() == -1 || MessageBox.Show("Supprimer l'événement \"" + List_Items.SelectedItems[0].SubItems[2].Text + "\" ?", "Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    Agenda.Delete(SelectedId());
                    RefreshList();
                };
                Pan_Bottom.Controls.AddRange(new Control[] { Btn_Add, Btn_Edit, Btn_Delete });
                Controls.Add(Pan_Bottom);
            }
            Controls.Add(Pan_Top);
            RefreshList();
        }

        //----------------------------------------------------------------------------------
        private void RefreshList()
        {
            List_Items.Items.Clear();
            if (CalendarMode)
            {
                // The days of the shown months that hold a reminder or an event are in bold.
                DateTime First = new DateTime(Calendar.SelectionStart.Year, Calendar.SelectionStart.Month, 1).AddMonths(-1);
                List<DateTime> Bold = new List<DateTime>();
                foreach (Agenda.Item Item in Agenda.Read(First, First.AddMonths(3))) Bold.Add(Item.Date.Date);
                Calendar.BoldedDates = Bold.ToArray();
                DateTime Day = Calendar.SelectionStart.Date;
                foreach (Agenda.Item Item in Agenda.Read(Day, Day.AddDays(1))) Add(Item);
            }
            else
            {
                Lab_Period.Text = "Semaine du " + Start.ToString("dd/MM/yyyy") + " au " + Start.AddDays(6).ToString("dd/MM/yyyy");
                foreach (Agenda.Item Item in Agenda.Read(Start, Start.AddDays(7))) Add(Item);
            }
        }

        private void Add(Agenda.Item _Item)
        {
            ListViewItem Row = new ListViewItem(_Item.Date.ToString("ddd dd/MM/yyyy HH:mm", new System.Globalization.CultureInfo("fr-FR"))) { Tag = _Item.Id };
            Row.SubItems.Add(_Item.Category);
            Row.SubItems.Add(_Item.Text);
            List_Items.Items.Add(Row);
        }

        /// <summary>Id of the selected event, -1 when none or a reminder is selected.</summary>
        private int SelectedId()
        {
            return List_Items.SelectedItems.Count > 0 ? (int)List_Items.SelectedItems[0].Tag : -1;
        }

        //----------------------------------------------------------------------------------
        /// <summary>The event window of _Id (-1: a new event of the shown week): date, title, category, comment.</summary>
        private void EditEvent(int _Id)
        {
            DateTime Date = (DateTime.Today >= Start && DateTime.Today < Start.AddDays(7) ? DateTime.Today : Start).AddHours(9);
            string Title = "", Comment = "", Category = "";
            if (_Id != -1)
                foreach (DataRow Row in FormKit.Select("SELECT [AGENDA].[AgendaDate], [AGENDA].[Title], [AGENDA].[Comment], [AGENDACATEGORIESLIST].[Title] FROM [AGENDA] " +
                                                          "LEFT JOIN [AGENDACATEGORIESLIST] ON [AGENDACATEGORIESLIST].[Id] = [AGENDA].[Id_Category] WHERE [AGENDA].[Id] = @Id", "@Id", _Id).Rows)
                    { Date = Convert.ToDateTime(Row[0]); Title = Convert.ToString(Row[1]); Comment = Convert.ToString(Row[2]); Category = Convert.ToString(Row[3]); }

            using (Form Frm = new Form { Text = "Evénement", ClientSize = new Size(400, 230), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                DateTimePicker Date_Event = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Value = Date, Bounds = new Rectangle(100, 10, 150, 22) };
                TextBox Txt_Title = new TextBox { Text = Title, Bounds = new Rectangle(100, 40, 290, 22) };
                ComboBox Cmb_Category = new ComboBox { Text = Category, Bounds = new Rectangle(100, 70, 200, 22) };
                TextBox Txt_Comment = new TextBox { Text = Comment, Multiline = true, ScrollBars = ScrollBars.Vertical, Bounds = new Rectangle(100, 100, 290, 85) };
                Button Btn_Ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(220, 195, 80, 26), Enabled = Title.Trim() != "" };
                Button Btn_Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(310, 195, 80, 26) };
                // OK needs a title, as the program's other windows need their mandatory fields.
                Txt_Title.TextChanged += (s, e) => Btn_Ok.Enabled = Txt_Title.Text.Trim() != "";
                // The categories already given; a new title typed here is added to them.
                foreach (DataRow Row in FormKit.Select("SELECT [Title] FROM [AGENDACATEGORIESLIST] WHERE [Id_File] = @File ORDER BY [Title]", "@File", AppLib.AppData.Id_File).Rows)
                    Cmb_Category.Items.Add(Row[0].ToString());
                Frm.Controls.AddRange(new Control[] { new Label { Text = "Date :", Bounds = new Rectangle(10, 13, 85, 20) }, Date_Event,
                                                      new Label { Text = "Titre :", Bounds = new Rectangle(10, 43, 85, 20) }, Txt_Title,
                                                      new Label { Text = "Catégorie :", Bounds = new Rectangle(10, 73, 85, 20) }, Cmb_Category,
                                                      new Label { Text = "Commentaire :", Bounds = new Rectangle(10, 103, 85, 20) }, Txt_Comment, Btn_Ok, Btn_Cancel });
                Frm.AcceptButton = Btn_Ok;
                Frm.CancelButton = Btn_Cancel;
                if (Frm.ShowDialog(this) != DialogResult.OK) return;
                Agenda.Save(_Id, Date_Event.Value, Txt_Title.Text, Txt_Comment.Text, Cmb_Category.Text);
            }
            RefreshList();
        }
    }
}
