// MiscCtrl: TimePicker, a titled hour-and-minute field; Value is the minutes from midnight
// (510 is 8:30).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class TimePicker : TitledCtrl
    {
        public event EventHandler ValueChanged;

        private DateTimePicker _Picker = new DateTimePicker();

        //----------------------------------------------------------------------------------------
        public TimePicker()
        {
            _Picker.Format = DateTimePickerFormat.Custom;
            _Picker.CustomFormat = "HH:mm";
            _Picker.ShowUpDown = true;
            _Picker.Value = DateTime.Today;
            _Picker.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
            SetField(_Picker);
        }

        public string Title { get { return TitleText; } set { TitleText = value; } }
        public bool HideTitle { get { return TitleHidden; } set { TitleHidden = value; } }
        public Font TimeFont { get { return _Picker.Font; } set { _Picker.Font = value; } }
        public bool ReadOnly { get { return !_Picker.Enabled; } set { _Picker.Enabled = !value; } }

        public int Hour
        {
            get { return _Picker.Value.Hour; }
            set { _Picker.Value = DateTime.Today.AddHours(value).AddMinutes(_Picker.Value.Minute); }
        }

        public int Minute
        {
            get { return _Picker.Value.Minute; }
            set { _Picker.Value = DateTime.Today.AddHours(_Picker.Value.Hour).AddMinutes(value); }
        }

        /// <summary>Minutes from midnight.</summary>
        public int Value
        {
            get { return Hour * 60 + Minute; }
            set { _Picker.Value = DateTime.Today.AddMinutes(Math.Max(0, Math.Min(value, 24 * 60 - 1))); }
        }
    }
}
