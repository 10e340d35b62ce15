// MiscCtrl: NumericTextBox and DecimalTextBox, text boxes that take only a number (digits, one
// decimal separator, a minus sign when allowed) and show it with its digits and its symbol
// ("1 234,50 €") while they are not being edited; Value gives the number.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// The number is kept in _Value and the text is rebuilt from it. While focused for editing, the
    /// text is plain digits ("F" format); otherwise it shows grouped digits and the symbol ("N"
    /// format). Text typed or set goes through Parse, then Limit.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        private decimal _Value = 0;
        /// <summary>
        /// True while the control writes its own text, so the Text override stores it as it is
        /// instead of parsing it back.
        /// </summary>
        private bool _Setting = false;

        //----------------------------------------------------------------------------------------
        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            // The box is not focused during the constructor, so 0 is shown in the N format.
            ShowValue();
        }

        #region Propriétés
        //----------------------------------------------------------------------------------------
        private int _DigitsCount = 2;
        /// <summary>
        /// Negative counts become 0. The setter redisplays the value but does not re-round _Value,
        /// so a lower count changes only the shown text until the value is next set.
        /// </summary>
        public long DigitsCount { get { return _DigitsCount; } set { _DigitsCount = (int)Math.Max(0, value); ShowValue(); } }
        private string _Symbol = "";
        public string Symbol { get { return _Symbol; } set { _Symbol = value ?? ""; ShowValue(); } }
        public bool AcceptNegativeValue { get; set; } = false;
        /// <summary>Any value typed is made negative.</summary>
        public bool ForceNegativeValue { get; set; } = false;
        public decimal Increment { get; set; } = 1;
        /// <summary>The Up and Down keys add or take away Increment.</summary>
        public bool UpDownKeyIncrement { get; set; } = false;
        public bool MinMaxEnabled { get; set; } = false;
        public decimal Minimum { get; set; } = 0;
        /// <summary>Highest value; with MinMaxEnabled off, a Maximum above 0 still caps the value.</summary>
        public decimal Maximum { get; set; } = 0;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public decimal Value
        {
            // While focused, the text being typed is parsed and limited on every read; when
            // unfocused, the stored value is returned.
            get { if (Focused) _Value = Limit(Parse(base.Text)); return _Value; }
            set { _Value = Limit(value); ShowValue(); }
        }
        #endregion

        #region Valeur
        //----------------------------------------------------------------------------------------
        private decimal Limit(decimal _V)
        {
            // Rounding comes first, half away from zero: with 2 digits, 1.005 becomes 1.01 and
            // -1.005 becomes -1.01.
            decimal V = Math.Round(_V, _DigitsCount, MidpointRounding.AwayFromZero);
            // Sign rules come next. A forced negative flips positive values. When negatives are
            // not accepted, a negative value is flipped to positive, not cleared, so -5 becomes 5.
            if (ForceNegativeValue && V > 0) V = -V;
            if (!AcceptNegativeValue && !ForceNegativeValue && V < 0) V = -V;
            // Bounds come last. With MinMaxEnabled on and the default Maximum of 0, any value
            // above 0 becomes 0.
            if (MinMaxEnabled) { if (V < Minimum) V = Minimum; if (V > Maximum) V = Maximum; }
            else if (Maximum > 0 && V > Maximum) V = Maximum;
            return V;
        }

        /// <summary>Reads a number from a text that may hold spaces, a symbol, a dot or a comma.</summary>
        internal static decimal Parse(string _Text)
        {
            string Dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            System.Text.StringBuilder S = new System.Text.StringBuilder();
            // Keeps the digits, a minus only as the first kept character, and the first separator
            // turned into '.', dropping everything else. For example, "1 234,50 €" gives
            // "1234.50", which is 1234.5; a minus after digits is ignored.
            foreach (char C in _Text ?? "")
            {
                if (char.IsDigit(C)) S.Append(C);
                else if (C == '-' && S.Length == 0) S.Append(C);
                else if ((C == ',' || C == '.' || Dec.IndexOf(C) >= 0) && S.ToString().IndexOf('.') < 0) S.Append('.');
            }
            decimal Result;
            // Invariant culture reads '.' as the separator. Empty or unreadable text such as "-"
            // gives 0.
            return decimal.TryParse(S.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out Result) ? Result : 0;
        }

        private string Formatted()
        {
            // N groups thousands by the current culture and shows exactly _DigitsCount decimals;
            // the symbol follows after one space.
            string T = _Value.ToString("N" + _DigitsCount.ToString(), CultureInfo.CurrentCulture);
            return _Symbol == "" ? T : T + " " + _Symbol;
        }

        private void ShowValue()
        {
            _Setting = true;
            // A focused, editable box gets the F format, which has no group separators or symbol.
            // A read-only box keeps the formatted text even while focused.
            base.Text = Focused && !ReadOnly ? _Value.ToString("F" + _DigitsCount.ToString(), CultureInfo.CurrentCulture) : Formatted();
            _Setting = false;
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (_Setting) { base.Text = value; return; }
                // Outside text is read as a number, limited and shown again, so the box only ever
                // shows a number. For example, setting "abc" shows 0 in the N format.
                _Value = Limit(Parse(value));
                ShowValue();
            }
        }
        #endregion

        #region Saisie
        //----------------------------------------------------------------------------------------
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (ReadOnly) return;
            ShowValue();
            // Entering switches to the plain form and selects all of it, so typing replaces the
            // number.
            SelectAll();
        }

        protected override void OnLeave(EventArgs e)
        {
            // The typed text is committed to _Value before base.OnLeave raises Leave. The
            // formatted text is then written with _Setting on.
            _Value = Limit(Parse(base.Text));
            base.OnLeave(e);
            _Setting = true;
            base.Text = Formatted();
            _Setting = false;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters such as Backspace pass through, as do keys that a KeyPress
            // handler has already handled.
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            char C = e.KeyChar;
            string Dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsDigit(C)) return;
            // With DigitsCount 0 a separator skips this branch and is rejected at the end.
            if ((C == '.' || C == ',') && _DigitsCount > 0)
            {
                // The separator typed becomes the culture's one, once only
                e.Handled = true;
                // A second separator is dropped unless the selection it would replace holds the
                // first one.
                if (base.Text.Contains(Dec) && !SelectedText.Contains(Dec)) return;
                SelectedText = Dec;
                return;
            }
            // A minus gets through only at the very start, when negatives are allowed and the text
            // has none yet. Every other key is rejected below.
            if (C == '-' && (AcceptNegativeValue || ForceNegativeValue) && SelectionStart == 0 && !base.Text.StartsWith("-")) return;
            e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (UpDownKeyIncrement && !ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                // Reading Value while focused parses what is typed, so the step applies to the
                // current text. The setter limits the sum; for example, Up with Increment 1 at
                // Maximum 10 stays at 10 when MinMaxEnabled is on.
                Value = Value + (e.KeyCode == Keys.Up ? Increment : -Increment);
                SelectAll();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
        #endregion
    }

    //============================================================================================
    /// <summary>Decimal number box (meter readings, index values) with its unit symbol.</summary>
    public class DecimalTextBox : NumericTextBox
    {
        /// <summary>
        /// 2 is already the default; the setter also redisplays the value.
        /// </summary>
        public DecimalTextBox() { DigitsCount = 2; }
    }
}
