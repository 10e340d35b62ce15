// MiscCtrl: TimePicker, a titled hour and minute field (an up-down time picker); Value is the
// time in minutes after midnight (8:30 is 510).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class TimePicker : TitledCtrl
    {
        private DateTimePicker Field = new DateTimePicker();

        //----------------------------------------------------------------------------------------
        public TimePicker()
        {
            Field.Format = DateTimePickerFormat.Custom;
            Field.CustomFormat = "HH:mm";
            Field.ShowUpDown = true;
            // DateTime.Today carries a time of 00:00, so a new picker shows 00:00 and Value is 0.
            Field.Value = DateTime.Today;
            SetField(Field);
        }

        public string Title { get { return TitleText; } set { TitleText = value; } }
        public bool HideTitle { get { return TitleHidden; } set { TitleHidden = value; } }
        public Font TimeFont { get { return Field.Font; } set { Field.Font = value; } }
        public bool ReadOnly { get { return !Field.Enabled; } set { Field.Enabled = !value; } }

        public int Hour
        {
            get { return Field.Value.Hour; }
            // The value is rebuilt from today's date, so the date part stays fixed. The other
            // field is read back first, so setting Hour to 9 at xx:30 gives 09:30.
            set { Field.Value = DateTime.Today.AddHours(value).AddMinutes(Minute); }
        }

        public int Minute
        {
            get { return Field.Value.Minute; }
            set { Field.Value = DateTime.Today.AddHours(Hour).AddMinutes(value); }
        }

        public int Value
        {
            get { return Hour * 60 + Minute; }
            // Minutes are added to today. For example, 1500 lands on tomorrow at 01:00; Hour and
            // Minute then read 1 and 0, so Value reads back 60.
            set { Field.Value = DateTime.Today.AddMinutes(value); }
        }
    }
}
