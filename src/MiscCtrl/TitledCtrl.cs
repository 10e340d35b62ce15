// MiscCtrl: TitledCtrl, the base of the input controls that show a small title above their
// field (TextBox_Email/Phone/Fax, the combo boxes, ModDateTimePicker); and the e-mail, phone
// and fax text boxes, which check what is typed in them when it is left.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class TitledCtrl : UserControl
    {
        protected Label TitleLabel = new Label();
        private bool _TitleHidden = false;
        /// <summary>
        /// The single input child set by SetField. Focus and ForeColor are forwarded to it.
        /// </summary>
        private Control _Field;

        //----------------------------------------------------------------------------------------
        public TitledCtrl()
        {
            // The title is docked at the top with a fixed 14 px height, and the field set later
            // fills the space under it.
            TitleLabel.Dock = DockStyle.Top;
            TitleLabel.AutoSize = false;
            TitleLabel.Height = 14;
            TitleLabel.Font = new Font("Arial", 7F);
            TitleLabel.ForeColor = Color.DimGray;
            TitleLabel.BackColor = Color.Transparent;
            Controls.Add(TitleLabel);
            BackColor = Color.Transparent;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Puts the field under the title, filling the rest of the control.</summary>
        protected void SetField(Control _Ctrl)
        {
            _Field = _Ctrl;
            _Ctrl.Dock = DockStyle.Fill;
            Controls.Add(_Ctrl);
            // BringToFront puts the field first in z-order, and WinForms docks in reverse z-order.
            // The title therefore takes the top strip before the Fill field takes the rest.
            _Ctrl.BringToFront();
            // Forwarding the field's events lets handlers attached to the titled control itself
            // see typing, key presses and double clicks in the field.
            _Ctrl.TextChanged += (s, e) => OnTextChanged(e);
            _Ctrl.KeyPress += (s, e) => OnKeyPress(e);
            _Ctrl.KeyDown += (s, e) => OnKeyDown(e);
            _Ctrl.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        protected bool TitleHidden
        {
            get { return _TitleHidden; }
            // A hidden docked label takes no space, so the field grows into the freed 14 px.
            set { _TitleHidden = value; TitleLabel.Visible = !value; }
        }

        protected string TitleText { get { return TitleLabel.Text; } set { TitleLabel.Text = value; } }

        /// <summary>
        /// Focus given to the container passes straight on to the field, so tabbing into the
        /// control lands in the input.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (_Field != null && _Field.CanFocus) _Field.Focus(); }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (_Field != null) _Field.ForeColor = ForeColor; }
    }

    //============================================================================================
    /// <summary>Text box with a title; the text is checked on leaving by IsValid.</summary>
    public class CheckedTextBox : TitledCtrl
    {
        protected TextBox Field = new TextBox();
        private ToolTip _Tip = new ToolTip();

        public CheckedTextBox()
        {
            SetField(Field);
            Field.Leave += (s, e) => Check();
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return Field.Text; } set { Field.Text = value; Check(); } }
        public string Title { get { return TitleText; } set { TitleText = value; } }
        public bool HideLabel { get { return TitleHidden; } set { TitleHidden = value; } }
        /// <summary>
        /// Only opaque colours reach the TextBox, which does not accept a transparent back colour.
        /// The Transparent set by TitledCtrl stays on the container.
        /// </summary>
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; if (Field != null && value.A == 255) Field.BackColor = value; } }

        /// <summary>True when the text is empty or well formed.</summary>
        public bool IsValid { get { return Field.Text.Trim() == "" || Valid(Field.Text.Trim()); } }
        /// <summary>
        /// Overrides only ever receive trimmed, non-empty text, because IsValid already treats
        /// empty text as valid.
        /// </summary>
        protected virtual bool Valid(string _Text) { return true; }
        protected virtual string InvalidMessage { get { return ""; } }

        private void Check()
        {
            bool Ok = IsValid;
            // Valid text takes the control's ForeColor, and an empty tooltip removes the message.
            Field.ForeColor = Ok ? ForeColor : Color.Red;
            _Tip.SetToolTip(Field, Ok ? "" : InvalidMessage);
        }

        protected override void Dispose(bool disposing) { if (disposing) _Tip.Dispose(); base.Dispose(disposing); }
    }

    //============================================================================================
    public class TextBox_Email : CheckedTextBox
    {
        public TextBox_Email() { Title = "Email"; }
        protected override bool Valid(string _Text) { return Regex.IsMatch(_Text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"); }
        protected override string InvalidMessage { get { return "Adresse email non valide"; } }
    }

    //============================================================================================
    public class TextBox_Phone : CheckedTextBox
    {
        public TextBox_Phone() { Title = "Téléphone"; }
        /// <summary>Digits, spaces, dots, dashes, brackets and a leading '+', with 6 digits at least.</summary>
        protected override bool Valid(string _Text)
        {
            // Both tests must pass, and '/' is allowed as well. For example, "+33 (0)1 23 45" has
            // 8 digits and passes, "12-34" has 4 and fails, and a '+' anywhere but first fails the
            // pattern.
            return Regex.IsMatch(_Text, @"^\+?[0-9 .\-()/]+$") && Regex.Matches(_Text, "[0-9]").Count >= 6;
        }
        protected override string InvalidMessage { get { return "Numéro de téléphone non valide"; } }
    }

    //============================================================================================
    public class TextBox_Fax : TextBox_Phone
    {
        public TextBox_Fax() { Title = "Fax"; }
        /// <summary>
        /// Validation is the same as the phone box; only the title and the message differ.
        /// </summary>
        protected override string InvalidMessage { get { return "Numéro de fax non valide"; } }
    }
}
