// MiscCtrl: CheckImage (an image that is a check: its own image when checked, a grey or another
// image when not), SimpleImage (an image with opacity that may blink), CheckedGroupBox (a group
// whose title is a check box that enables its content) and MandatoryFieldsCtrl (a mark beside a
// field that must be filled, which keeps the OK button disabled while it is not).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    //============================================================================================
    public class CheckImage : Control
    {
        /// <summary>
        /// Raised right after CheckStateChanged, on each real change of Checked, whether it comes
        /// from a click or from code.
        /// </summary>
        public event EventHandler Change;
        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Starts unchecked, so a new control paints the unchecked look and takes UnCheckedToolTip
        /// once one is set.
        /// </summary>
        private bool _Checked = false;
        private ToolTip _Tip = new ToolTip();
        private string _CheckedToolTip = "", _UnCheckedToolTip = "";

        public CheckImage()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Cursor = Cursors.Hand;
        }

        //----------------------------------------------------------------------------------------
        public Image Image { get; set; }
        /// <summary>Image of the unchecked state; null = Image in grey, faded by GreyScaleContrast.</summary>
        public Image UnChekedImage { get; set; }
        public Image DisableImage { get; set; }
        /// <summary>
        /// Passed to the drawing only when the image is drawn grey; 0 is passed otherwise.
        /// </summary>
        public int GreyScaleContrast { get; set; } = -180;
        /// <summary>
        /// Top-left corner of the image, used only when neither StretchImage nor CenterImage is on.
        /// StretchImage wins when both are set.
        /// </summary>
        public Point ImageLocation { get; set; } = Point.Empty;
        public bool CenterImage { get; set; } = false;
        public bool StretchImage { get; set; } = false;
        /// <summary>
        /// Blocks only the toggle by click. Setting Checked from code still works and raises both
        /// events.
        /// </summary>
        public bool NotClickable { get; set; } = false;
        /// <summary>
        /// Null becomes empty, and the tip is applied at once, so the text for the current state
        /// shows without waiting for a state change.
        /// </summary>
        public string CheckedToolTip { get { return _CheckedToolTip; } set { _CheckedToolTip = value ?? ""; ShowTip(); } }
        public string UnCheckedToolTip { get { return _UnCheckedToolTip; } set { _UnCheckedToolTip = value ?? ""; ShowTip(); } }

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                // Setting the same value does nothing at all: no repaint, no tooltip update and no
                // event. Handlers therefore run only on a real change.
                if (_Checked == value) return;
                _Checked = value;
                // The tooltip and repaint come before the events, so handlers already see the new
                // state's tooltip and value.
                ShowTip();
                Invalidate();
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
                Change?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Assigns the tooltip text that matches the current state to this control.
        /// </summary>
        private void ShowTip() { _Tip.SetToolTip(this, _Checked ? _CheckedToolTip : _UnCheckedToolTip); }

        //----------------------------------------------------------------------------------------
        protected override void OnClick(EventArgs e)
        {
            // Toggles only when the control is enabled and clickable. base.OnClick raises Click in
            // both cases.
            if (!NotClickable && Enabled) Checked = !Checked;
            base.OnClick(e);
        }

        /// <summary>
        /// Repaints so that the disabled image, or the grey look, appears as soon as Enabled
        /// changes.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The image is chosen in this order: DisableImage when disabled and set; Image when
            // checked; otherwise UnChekedImage, falling back to Image. For example, an unchecked
            // enabled control with no UnChekedImage takes Image and draws it grey.
            Image Img = !Enabled && DisableImage != null ? DisableImage : (_Checked ? Image : (UnChekedImage ?? Image));
            if (Img == null)
            {
                // No image given: a plain check box shows the state.
                int S = Math.Min(13, Math.Min(Width, Height));
                // The box is 13 pixels at most and shrinks to the smaller side. For example, a
                // 10×30 control gives S = 10, drawn at x = 0, y = 10.
                ControlPaint.DrawCheckBox(e.Graphics, (Width - S) / 2, (Height - S) / 2, S, S,
                    (_Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
                return;
            }
            // Centring uses integer halves, so an image larger than the control gets a negative
            // offset and is clipped on both sides. For example, a 40-pixel-wide image in a
            // 30-pixel control starts at x = -5.
            Rectangle R = StretchImage ? ClientRectangle
                        : CenterImage ? new Rectangle((Width - Img.Width) / 2, (Height - Img.Height) / 2, Img.Width, Img.Height)
                        : new Rectangle(ImageLocation, Img.Size);
            // The image is grey when unchecked without its own image, or disabled without
            // DisableImage. A disabled checked control with no DisableImage therefore shows Image
            // in grey.
            bool Grey = (!_Checked && UnChekedImage == null) || (!Enabled && DisableImage == null);
            MiscDraw.Image(e.Graphics, Img, R, 0, Grey, Grey ? GreyScaleContrast : 0);
        }

        /// <summary>
        /// The ToolTip belongs to this control and is disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) _Tip.Dispose(); base.Dispose(disposing); }
    }

    //============================================================================================
    public class SimpleImage : Control
    {
        /// <summary>
        /// Drives the blink: each tick flips _BlinkOn and repaints. It runs only while ImageBlink
        /// is on.
        /// </summary>
        private Timer _Timer = new Timer();
        /// <summary>
        /// True is the visible half. It is reset to true whenever ImageBlink is set, so a new blink
        /// starts visible and a stopped one does not stay grey.
        /// </summary>
        private bool _BlinkOn = true;

        public SimpleImage()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            // The default half-period is 700 ms: the image stays normal for 700 ms, then grey for
            // 700 ms.
            _Timer.Interval = 700;
            _Timer.Tick += (s, e) => { _BlinkOn = !_BlinkOn; Invalidate(); };
        }

        //----------------------------------------------------------------------------------------
        private Image _Image;
        public Image Image { get { return _Image; } set { _Image = value; Invalidate(); } }
        /// <summary>Opacity in percent.</summary>
        public int Opacity { get; set; } = 100;
        /// <summary>Grey contrast of the image in the hidden half of a blink.</summary>
        public int BlinkStateHideContrast { get; set; } = -180;
        public int DisableContrast { get; set; } = -150;
        /// <summary>
        /// The timer is not started in design mode, so ImageBlink reads false in the designer even
        /// after being set true.
        /// </summary>
        public bool ImageBlink { get { return _Timer.Enabled; } set { _BlinkOn = true; _Timer.Enabled = value && !DesignMode; Invalidate(); } }
        /// <summary>
        /// Values below 1 become 1, because a Windows Forms Timer rejects an interval below 1.
        /// </summary>
        public int ImageBlinkInterval { get { return _Timer.Interval; } set { _Timer.Interval = Math.Max(1, value); } }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        /// <summary>
        /// The image is centred in a rectangle of its own size, whatever the control's size.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_Image == null) return;
            Rectangle R = new Rectangle((Width - _Image.Width) / 2, (Height - _Image.Height) / 2, _Image.Width, _Image.Height);
            // Disabled wins over blinking: a disabled blinking image stays grey with
            // DisableContrast in both halves. Opacity applies only to the normal drawing.
            if (!Enabled) MiscDraw.GreyImage(e.Graphics, _Image, R, DisableContrast);
            else if (ImageBlink && !_BlinkOn) MiscDraw.GreyImage(e.Graphics, _Image, R, BlinkStateHideContrast);
            else MiscDraw.ImageOpacity(e.Graphics, _Image, R, Opacity);
        }

        /// <summary>
        /// The timer is disposed with the control, which stops the ticks.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) _Timer.Dispose(); base.Dispose(disposing); }
    }

    //============================================================================================
    public class CheckedGroupBox : UserControl
    {
        /// <summary>
        /// The check box is both the title and the switch: its state enables or disables every
        /// other child.
        /// </summary>
        private CheckBox _Check = new CheckBox();
        private bool _ReadOnly = false;
        private bool _TitleVisible = true;

        public event EventHandler CheckedChanged;

        public CheckedGroupBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            // Sits 8 pixels in on the top edge. OnPaint draws the frame's top line at half the
            // check box's height, so the line runs through the title.
            _Check.Location = new Point(8, 0);
            _Check.AutoSize = true;
            _Check.BackColor = Color.Transparent;
            Controls.Add(_Check);
            // Content is updated before CheckedChanged is raised, so handlers find the children
            // already enabled or disabled.
            _Check.CheckedChanged += (s, e) => { EnableContent(); CheckedChanged?.Invoke(this, EventArgs.Empty); };
            // The 20-pixel top padding keeps docked content below the title.
            Padding = new Padding(6, 20, 6, 6);
            // Starts unchecked, so the children present now are disabled, and OnControlAdded
            // disables later ones the same way.
            EnableContent();
        }

        //----------------------------------------------------------------------------------------
        public string Title { get { return _Check.Text; } set { _Check.Text = value; Invalidate(); } }
        public Font TitleFont { get { return _Check.Font; } set { _Check.Font = value; } }
        /// <summary>
        /// Hides only the check box. The frame is still drawn from its height and right edge,
        /// leaving the gap in the top line.
        /// </summary>
        public bool TitleVisible { get { return _TitleVisible; } set { _TitleVisible = value; _Check.Visible = value; Invalidate(); } }
        public bool CheckVisible { get; set; } = true;
        public bool CheckBoxAutoSize { get { return _Check.AutoSize; } set { _Check.AutoSize = value; } }
        /// <summary>The check box takes the group's width less its margins.</summary>
        public bool CheckBoxAutoWidth { get; set; } = false;
        public Size CheckBoxSize { get { return _Check.Size; } set { _Check.Size = value; } }
        /// <summary>
        /// The content is refreshed here as well. Setting the value it already has raises no
        /// CheckedChanged but still runs this refresh.
        /// </summary>
        public bool Checked { get { return _Check.Checked; } set { _Check.Checked = value; EnableContent(); } }
        /// <summary>
        /// Read-only disables the check box and all the content, whatever Checked is.
        /// </summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; _Check.Enabled = !value; EnableContent(); } }

        private void EnableContent()
        {
            // Each child other than the check box is enabled only when checked and not read-only.
            // For example, checked with ReadOnly on means disabled.
            foreach (Control C in Controls) if (C != _Check) C.Enabled = _Check.Checked && !_ReadOnly;
        }

        /// <summary>
        /// Children added after construction, as the designer adds them, get the same rule at once
        /// without waiting for a Checked change.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != _Check) e.Control.Enabled = _Check.Checked && !_ReadOnly; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // 16 is the check box's 8-pixel left offset plus 8 pixels kept free on the right.
            if (CheckBoxAutoWidth) _Check.Width = Width - 16;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The top line sits at the check box's middle height; for example, a 17-pixel check
            // box puts it at y = 8.
            int Y = _Check.Height / 2;
            using (Pen P = new Pen(Color.Silver))
            {
                // The top line is drawn in two parts, leaving a gap from x = 6 to 2 pixels past
                // the check box's right edge, where the title shows.
                e.Graphics.DrawLine(P, 0, Y, 6, Y);
                e.Graphics.DrawLine(P, _Check.Right + 2, Y, Width - 1, Y);
                e.Graphics.DrawLine(P, 0, Y, 0, Height - 1);
                e.Graphics.DrawLine(P, Width - 1, Y, Width - 1, Height - 1);
                e.Graphics.DrawLine(P, 0, Height - 1, Width - 1, Height - 1);
            }
        }
    }

    //============================================================================================
    public class MandatoryFieldsCtrl : Control
    {
        /// <summary>
        /// Holds every undisposed mark of the process: the constructor adds each one and Dispose
        /// removes it. Refresh_State scans this list to find the marks that share an OK button,
        /// even across forms.
        /// </summary>
        private static List<MandatoryFieldsCtrl> _All = new List<MandatoryFieldsCtrl>();
        private Control _ControlToCheck;
        private ToolTip _Tip = new ToolTip();

        public MandatoryFieldsCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            // The mark takes no focus when tabbing through the form.
            TabStop = false;
            _All.Add(this);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>The check is made only when Check is on.</summary>
        public bool Check { get; set; } = true;
        /// <summary>The "empty" values: the field is not filled while it holds the one of its kind.</summary>
        public string CheckStringValue { get; set; } = "";
        /// <summary>
        /// The "empty" value of a DropDownList combo, whose SelectedIndex is -1 with no selection.
        /// For a NumComboBox the value compared is Value, which reads 0 with no selection.
        /// </summary>
        public int CheckIntegerValue { get; set; } = -1;
        public decimal CheckDecimalValue { get; set; } = 0;
        public bool CheckBooleanValue { get; set; } = false;
        public Control InfoControl { get; set; }
        /// <summary>
        /// Marks with the same OkBtn form one group, and the button is enabled only when all of
        /// them are filled.
        /// </summary>
        public Control OkBtn { get; set; }
        public string ToolTipText { get { return _Tip.GetToolTip(this); } set { _Tip.SetToolTip(this, value ?? ""); } }

        public Control ControlToCheck
        {
            get { return _ControlToCheck; }
            set
            {
                // Handlers move from the old field to the new one, so only one field feeds this
                // mark; the state is then recomputed at once.
                if (_ControlToCheck != null) Unwatch(_ControlToCheck);
                _ControlToCheck = value;
                if (value != null) Watch(value);
                Refresh_State();
            }
        }

        private void Watch(Control _C)
        {
            // TextChanged covers text fields. The other events cover controls whose choice can
            // change without a text change, such as a check box. A control matching several hooks
            // refreshes once per event.
            _C.TextChanged += Field_Changed;
            if (_C is ComboBox) ((ComboBox)_C).SelectedIndexChanged += Field_Changed;
            if (_C is CheckBox) ((CheckBox)_C).CheckedChanged += Field_Changed;
            if (_C is NumComboBox) ((NumComboBox)_C).Change += Field_Changed;
            if (_C is DataComboBox) ((DataComboBox)_C).Change += Field_Changed;
            // A choice control of the program tells its new choice by its SelectionChanged event.
            SelectionEvent(_C)?.AddEventHandler(_C, new EventHandler(Field_Changed));
        }

        /// <summary>
        /// Found by reflection, so any control with a public SelectionChanged event of plain
        /// EventHandler type is watched, as MonthComboBox is. An event of another delegate type is
        /// ignored.
        /// </summary>
        private static System.Reflection.EventInfo SelectionEvent(Control _C)
        {
            System.Reflection.EventInfo Ev = _C.GetType().GetEvent("SelectionChanged");
            return Ev != null && Ev.EventHandlerType == typeof(EventHandler) ? Ev : null;
        }

        private void Unwatch(Control _C)
        {
            // Mirrors Watch hook by hook. The removal works because a new EventHandler on the same
            // method and target equals the one added.
            _C.TextChanged -= Field_Changed;
            if (_C is ComboBox) ((ComboBox)_C).SelectedIndexChanged -= Field_Changed;
            if (_C is CheckBox) ((CheckBox)_C).CheckedChanged -= Field_Changed;
            if (_C is NumComboBox) ((NumComboBox)_C).Change -= Field_Changed;
            if (_C is DataComboBox) ((DataComboBox)_C).Change -= Field_Changed;
            SelectionEvent(_C)?.RemoveEventHandler(_C, new EventHandler(Field_Changed));
        }

        /// <summary>
        /// Every watched event leads to a full Refresh_State, which also updates the OK button of
        /// the group.
        /// </summary>
        private void Field_Changed(object sender, EventArgs e) { Refresh_State(); }

        //----------------------------------------------------------------------------------------
        /// <summary>True when the field holds something else than its "empty" value.</summary>
        public bool IsFilled
        {
            get
            {
                Control C = _ControlToCheck;
                // With no field, or with Check off, the mark counts as filled, so it does not hold
                // back the OK button.
                if (!Check || C == null) return true;
                // The first matching type decides, and a control that matches none is judged by
                // its text.
                if (C is NumericTextBox) return ((NumericTextBox)C).Value != CheckDecimalValue;
                if (C is NumComboBox) return ((NumComboBox)C).Value != CheckIntegerValue;
                if (C is CheckBox) return ((CheckBox)C).Checked != CheckBooleanValue;
                if (C is CheckedGroupBox) return ((CheckedGroupBox)C).Checked != CheckBooleanValue;
                // Only a drop-down list is judged by its index. An editable ComboBox falls through
                // to the text test.
                if (C is ComboBox && ((ComboBox)C).DropDownStyle == ComboBoxStyle.DropDownList) return ((ComboBox)C).SelectedIndex != CheckIntegerValue;
                // Both sides are trimmed, so "   " counts as empty against the default "".
                return C.Text.Trim() != CheckStringValue.Trim();
            }
        }

        /// <summary>Shows the mark while the field is empty; the OK button is enabled when every mark of it is satisfied.</summary>
        public void Refresh_State()
        {
            bool Filled = IsFilled;
            // In the designer the mark stays visible so it can be placed; at run time it shows
            // only while the field is empty.
            if (!DesignMode) Visible = !Filled;
            bool AllFilled = true;
            foreach (MandatoryFieldsCtrl M in _All)
                if (M.OkBtn == OkBtn && M.OkBtn != null && !M.IsDisposed && !M.IsFilled) AllFilled = false;
            if (OkBtn != null) OkBtn.Enabled = AllFilled;
            // InfoControl shows while any mark of the group is empty.
            if (InfoControl != null) InfoControl.Visible = !AllFilled;
        }

        /// <summary>
        /// The mark is a bold red star centred in the control, drawn with a font made and released
        /// on each paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // A red star at the middle of the mark
            using (Font F = new Font("Arial", 10F, FontStyle.Bold))
                MiscDraw.Text(e.Graphics, "*", F, Color.Red, ClientRectangle, ContentAlignment.MiddleCenter, StringTrimming.None, Color.Transparent, 0);
        }

        protected override void Dispose(bool disposing)
        {
            // Leaves the shared list and unhooks the field, so later changes of the field no
            // longer reach this mark.
            if (disposing) { _All.Remove(this); if (_ControlToCheck != null) Unwatch(_ControlToCheck); _Tip.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
