// MiscCtrl: ModDateTimePicker, a titled date picker whose Value may be empty (null) when it is
// Nullable, and which shows its date as plain text while ReadOnly.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class ModDateTimePicker : TitledCtrl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;

        /// <summary>
        /// Holds the date even while the value is empty or read-only.
        /// </summary>
        private DateTimePicker _Picker = new DateTimePicker();
        /// <summary>
        /// Shows the date as text while ReadOnly is set.
        /// </summary>
        private TextBox _ReadOnlyBox = new TextBox();
        private bool _Nullable = false;
        private bool _ReadOnly = false;
        /// <summary>
        /// True while the Value setter changes the picker, so the picker's own event does not raise
        /// ValueChanged; the setter raises it once at the end.
        /// </summary>
        private bool _Setting = false;

        //----------------------------------------------------------------------------------------
        public ModDateTimePicker()
        {
            // The picker and the read-only box both fill one panel, and ReadOnly makes only one of
            // them visible.
            Panel P = new Panel();
            _Picker.Dock = DockStyle.Fill;
            _ReadOnlyBox.Dock = DockStyle.Fill;
            _ReadOnlyBox.ReadOnly = true;
            _ReadOnlyBox.Visible = false;
            _ReadOnlyBox.BackColor = Color.WhiteSmoke;
            P.Controls.Add(_Picker);
            P.Controls.Add(_ReadOnlyBox);
            SetField(P);
            // User edits, including toggling the check box, refresh the read-only text and raise
            // ValueChanged. Changes made by the Value setter are skipped here.
            _Picker.ValueChanged += (s, e) => { if (!_Setting) { ShowReadOnlyText(); ValueChanged?.Invoke(this, EventArgs.Empty); } };
            _Picker.DoubleClick += (s, e) => OnDoubleClick(e);
            _ReadOnlyBox.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        #region Propriétés
        //----------------------------------------------------------------------------------------
        public string Title { get { return TitleText; } set { TitleText = value; } }
        public bool HideTitle { get { return TitleHidden; } set { TitleHidden = value; } }
        /// <summary>
        /// The read-only text depends on the format, so it is rebuilt.
        /// </summary>
        public DateTimePickerFormat Format { get { return _Picker.Format; } set { _Picker.Format = value; ShowReadOnlyText(); } }
        public string CustomFormat { get { return _Picker.CustomFormat; } set { _Picker.CustomFormat = value; ShowReadOnlyText(); } }
        public Font DateFont { get { return _Picker.Font; } set { _Picker.Font = value; } }
        public Font ReadOnlyFont { get; set; }
        public Font ReadOnlyCtrlFont { get { return _ReadOnlyBox.Font; } set { _ReadOnlyBox.Font = value; } }
        public Color ReadOnlyCtrlBackColor { get { return _ReadOnlyBox.BackColor; } set { _ReadOnlyBox.BackColor = value; } }
        public Color ReadOnlyCtrlForeColor { get { return _ReadOnlyBox.ForeColor; } set { _ReadOnlyBox.ForeColor = value; } }

        /// <summary>A check box in the picker tells whether a date is set; unchecked, Value is null.</summary>
        public bool Nullable { get { return _Nullable; } set { _Nullable = value; _Picker.ShowCheckBox = value; } }

        /// <summary>
        /// Swaps the picker for the text box. ReadOnlyFont is applied to the title only when
        /// entering read-only, and leaving read-only does not restore the old font.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                ShowReadOnlyText();
                _ReadOnlyBox.Visible = value;
                _Picker.Visible = !value;
                if (value && ReadOnlyFont != null) TitleLabel.Font = ReadOnlyFont;
            }
        }

        /// <summary>The date, or null when Nullable and no date is set; takes a DateTime, null or DBNull.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            // Returns null only when Nullable and unchecked; otherwise it returns the boxed picker
            // date.
            get { return (_Nullable && !_Picker.Checked) ? null : (object)_Picker.Value; }
            set
            {
                // The old date and check state are kept so the event can be raised only on a real
                // change.
                DateTime Old = _Picker.Value; bool OldChecked = _Picker.Checked;
                _Setting = true;
                // Null, DBNull and types other than DateTime or string clear the date. When not
                // Nullable, they leave the picker unchanged.
                if (value == null || value == DBNull.Value || !(value is DateTime || value is string))
                {
                    if (_Nullable) _Picker.Checked = false;
                }
                else
                {
                    // Strings are parsed by Convert.ToDateTime using the current culture.
                    DateTime D = Convert.ToDateTime(value);
                    // Out-of-range dates are clamped to the picker's limits; a date before MinDate
                    // becomes MinDate.
                    if (D < _Picker.MinDate) D = _Picker.MinDate;
                    if (D > _Picker.MaxDate) D = _Picker.MaxDate;
                    _Picker.Value = D;
                    if (_Nullable) _Picker.Checked = true;
                }
                _Setting = false;
                ShowReadOnlyText();
                // Setting the same date and check state raises no event.
                if (Old != _Picker.Value || OldChecked != _Picker.Checked) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The date part of the value (today's picker date when empty).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Date { get { return _Picker.Value.Date; } }
        #endregion

        //----------------------------------------------------------------------------------------
        private void ShowReadOnlyText()
        {
            // An empty value shows as empty text.
            if (Value == null) { _ReadOnlyBox.Text = ""; return; }
            switch (_Picker.Format)
            {
                // A Custom format with no pattern falls back to "d", the short date pattern.
                case DateTimePickerFormat.Custom: _ReadOnlyBox.Text = _Picker.Value.ToString(string.IsNullOrEmpty(_Picker.CustomFormat) ? "d" : _Picker.CustomFormat); break;
                case DateTimePickerFormat.Long: _ReadOnlyBox.Text = _Picker.Value.ToLongDateString(); break;
                case DateTimePickerFormat.Time: _ReadOnlyBox.Text = _Picker.Value.ToLongTimeString(); break;
                default: _ReadOnlyBox.Text = _Picker.Value.ToShortDateString(); break;
            }
        }
    }
}
