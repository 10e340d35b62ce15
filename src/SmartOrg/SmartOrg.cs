// SmartOrg: the maker's agenda, opened from the main window's Tools menu (Agenda, Calendrier).
// It shows the dated reminders of the open file (REMINDER.ReminderDateTime of
// AppLib.AppData.Id_File): by week (AgendaWeek) or on a month calendar whose days with a reminder
// are in bold (AgendaCalandar).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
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
                    List<KeyValuePair<DateTime, string>> Next = Agenda.Read(DateTime.Today, DateTime.Today.AddYears(10));
                    if (Next.Count > 0) Day = Next[0].Key.Date;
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
    /// <summary>Reads the dated reminders of the open file.</summary>
    public class Agenda
    {
        /// <summary>Reminders from _From (included) to _To (excluded), by date: date and text.</summary>
        public static List<KeyValuePair<DateTime, string>> Read(DateTime _From, DateTime _To)
        {
            List<KeyValuePair<DateTime, string>> Items = new List<KeyValuePair<DateTime, string>>();
            if (!DataBaseLib.DB.Connection.DBIsOpen()) return Items;
            using (SQLiteCommand Cmd = new SQLiteCommand("SELECT [ReminderDateTime], [Comment] FROM [REMINDER] WHERE [Id_File] = @File " +
                                                         "AND [ReminderDateTime] >= @From AND [ReminderDateTime] < @To ORDER BY [ReminderDateTime]",
                                                         DataBaseLib.DB.Connection.DBConnection))
            {
                Cmd.Parameters.Add(new SQLiteParameter("@File", AppLib.AppData.Id_File));
                Cmd.Parameters.Add(new SQLiteParameter("@From", _From));
                Cmd.Parameters.Add(new SQLiteParameter("@To", _To));
                using (SQLiteDataReader Reader = Cmd.ExecuteReader())
                    while (Reader.Read())
                        Items.Add(new KeyValuePair<DateTime, string>(Convert.ToDateTime(Reader[0]), Reader[1] == DBNull.Value ? "" : Reader[1].ToString()));
            }
            return Items;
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
            List_Items.Columns.Add("Rappel", 390);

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
            }
            Controls.Add(List_Items);
            Controls.Add(Pan_Top);
            RefreshList();
        }

        //----------------------------------------------------------------------------------
        private void RefreshList()
        {
            List_Items.Items.Clear();
            if (CalendarMode)
            {
                // The days of the shown months that hold a reminder are in bold.
                DateTime First = new DateTime(Calendar.SelectionStart.Year, Calendar.SelectionStart.Month, 1).AddMonths(-1);
                List<DateTime> Bold = new List<DateTime>();
                foreach (KeyValuePair<DateTime, string> Item in Agenda.Read(First, First.AddMonths(3))) Bold.Add(Item.Key.Date);
                Calendar.BoldedDates = Bold.ToArray();
                DateTime Day = Calendar.SelectionStart.Date;
                foreach (KeyValuePair<DateTime, string> Item in Agenda.Read(Day, Day.AddDays(1))) Add(Item);
            }
            else
            {
                Lab_Period.Text = "Semaine du " + Start.ToString("dd/MM/yyyy") + " au " + Start.AddDays(6).ToString("dd/MM/yyyy");
                foreach (KeyValuePair<DateTime, string> Item in Agenda.Read(Start, Start.AddDays(7))) Add(Item);
            }
        }

        private void Add(KeyValuePair<DateTime, string> _Item)
        {
            ListViewItem Row = new ListViewItem(_Item.Key.ToString("ddd dd/MM/yyyy HH:mm", new System.Globalization.CultureInfo("fr-FR")));
            Row.SubItems.Add(_Item.Value);
            List_Items.Items.Add(Row);
        }
    }
}
