// GlassCtrl: GlassBtn, a glass button. It paints its image, text and sub-text on the glass of its
// Appearance, lights up (glow) under the mouse, looks pushed in while held, greys out when disabled,
// shows UnChekedImage and UnCheckedToolTip while unchecked, can blink its text or image, and raises
// Click on a mouse click or on Space/Enter when it has the focus.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>
    /// Holds the button's own state (hover, held, checked, tooltips, images, colours) and hands it
    /// to the base class through the protected overrides below. DefaultEvent makes a double-click
    /// in the designer create a Click handler.
    /// </summary>
    [DefaultEvent("Click")]
    public class GlassBtn : GlassControl
    {
        //----------------------------------------------------------------------------------------
        public enum Appearances
        {
            /// <summary>The glass is always drawn.</summary>
            Origin,
            /// <summary>Flat: the glass shows as DefaultRendering and OverRendering say.</summary>
            WebFlat
        }

        /// <summary>
        /// Origin by default: the glass is always drawn until Appearance is set to WebFlat.
        /// </summary>
        private Appearances FAppearance = Appearances.Origin;
        /// <summary>
        /// Starts checked, so Image and CheckedToolTip are the ones used until Checked is set to
        /// false.
        /// </summary>
        private bool FChecked = true;
        private string FCheckedToolTip = "";
        private string FUnCheckedToolTip = "";
        private TDefaultRendering FDefaultRendering = TDefaultRendering.DrawAll;
        private TOverRendering FOverRendering = TOverRendering.DrawAll;
        private Image FDisableImage = null;
        private Image FUnChekedImage = null;
        private Color FGlowColor = Color.AliceBlue;
        /// <summary>
        /// Black at alpha 50 of 255 by default, a faint shadow behind the sub-text.
        /// </summary>
        private Color FSubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int FSubTextShadowDepth = 0;

        /// <summary>
        /// MouseOver is set by enter, leave and move. MouseDownOn is set only by a left press and
        /// cleared by any release. Pressed combines the two.
        /// </summary>
        private bool MouseOver = false;
        private bool MouseDownOn = false;
        /// <summary>
        /// Created only by UpdateTip once there is tooltip text to show. It is owned and disposed
        /// by this button.
        /// </summary>
        private ToolTip Tip = null;

        //----------------------------------------------------------------------------------------
        public GlassBtn()
        {
            // Selectable lets the button take focus, which both Focus in OnMouseDown and the
            // Space/Enter handling in OnKeyUp need. StandardClick lets the control raise Click
            // from mouse clicks itself.
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
            Size = new Size(86, 20);
        }

        //----------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Tip is released only on an explicit dispose and set to null, so it is never disposed
            // twice.
            if (disposing && Tip != null)
            {
                Tip.Dispose();
                Tip = null;
            }
            base.Dispose(disposing);
        }

        #region Properties
        //----------------------------------------------------------------------------------------
        public Appearances Appearance { get { return FAppearance; } set { FAppearance = value; Invalidate(); } }
        /// <summary>
        /// Refreshes the tooltip for the new state, then repaints, because ImageToDraw depends on
        /// FChecked.
        /// </summary>
        public bool Checked { get { return FChecked; } set { FChecked = value; UpdateTip(); Invalidate(); } }
        /// <summary>
        /// Null becomes "", so UpdateTip can read Length without a null check.
        /// </summary>
        public string CheckedToolTip { get { return FCheckedToolTip; } set { FCheckedToolTip = value ?? ""; UpdateTip(); } }
        public string UnCheckedToolTip { get { return FUnCheckedToolTip; } set { FUnCheckedToolTip = value ?? ""; UpdateTip(); } }
        public TDefaultRendering DefaultRendering { get { return FDefaultRendering; } set { FDefaultRendering = value; Invalidate(); } }
        public TOverRendering OverRendering { get { return FOverRendering; } set { FOverRendering = value; Invalidate(); } }
        public Image DisableImage { get { return FDisableImage; } set { FDisableImage = value; Invalidate(); } }
        public Image UnChekedImage { get { return FUnChekedImage; } set { FUnChekedImage = value; Invalidate(); } }
        public Color GlowColor { get { return FGlowColor; } set { FGlowColor = value; Invalidate(); } }
        public Color SubTextShadowColor { get { return FSubTextShadowColor; } set { FSubTextShadowColor = value; Invalidate(); } }
        /// <summary>
        /// Negative depths are clamped, so -3 becomes 0.
        /// </summary>
        public int SubTextShadowDepth { get { return FSubTextShadowDepth; } set { FSubTextShadowDepth = Math.Max(0, value); Invalidate(); } }
        #endregion

        #region Rendering choices
        //----------------------------------------------------------------------------------------
        protected override bool Flat { get { return FAppearance == Appearances.WebFlat; } }
        protected override TDefaultRendering DefaultLook { get { return FDefaultRendering; } }
        protected override TOverRendering OverLook { get { return FOverRendering; } }
        protected override Color Glow { get { return FGlowColor; } }
        protected override bool Hot { get { return MouseOver; } }
        /// <summary>
        /// The button looks pushed only while the left button is held and the pointer is still
        /// inside. Dragging out shows it released; coming back in shows it pushed again, because
        /// OnMouseMove recomputes MouseOver.
        /// </summary>
        protected override bool Pressed { get { return MouseDownOn && MouseOver; } }
        protected override Color SubShadowColor { get { return FSubTextShadowColor; } }
        protected override int SubShadowDepth { get { return FSubTextShadowDepth; } }

        //----------------------------------------------------------------------------------------
        /// <summary>Disabled: DisableImage when given (else Image, greyed); unchecked: UnChekedImage when given.</summary>
        protected override Image ImageToDraw
        {
            get
            {
                // Disabled takes precedence over unchecked. Disabled and unchecked with both
                // images set gives DisableImage. Disabled with no DisableImage but an
                // UnChekedImage falls through to UnChekedImage.
                if (!Enabled && FDisableImage != null) return FDisableImage;
                if (!FChecked && FUnChekedImage != null) return FUnChekedImage;
                return Image;
            }
        }
        #endregion

        #region Mouse, keyboard, tooltip
        //----------------------------------------------------------------------------------------
        private void UpdateTip()
        {
            // Picks the text for the current state.
            string s = FChecked ? FCheckedToolTip : FUnCheckedToolTip;
            if (Tip == null)
            {
                // No ToolTip is created while the text is empty. Once one exists, an empty text is
                // still set. For example, with CheckedToolTip "Save" and UnCheckedToolTip "",
                // unchecking clears the tip instead of leaving "Save" shown.
                if (s.Length == 0) return;
                Tip = new ToolTip();
            }
            Tip.SetToolTip(this, s);
        }

        //----------------------------------------------------------------------------------------
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Repaints so the base can draw the hover glow through Hot.
            MouseOver = true;
            Invalidate();
        }

        //----------------------------------------------------------------------------------------
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Clears hover and repaints so the glow and pushed look go away.
            MouseOver = false;
            Invalidate();
        }

        //----------------------------------------------------------------------------------------
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Recomputed from the pointer position so that dragging out while pressed updates
            // Pressed. It repaints only on a change, not on every move.
            bool over = ClientRectangle.Contains(e.Location);
            if (over != MouseOver)
            {
                MouseOver = over;
                Invalidate();
            }
        }

        //----------------------------------------------------------------------------------------
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button marks the press. Focus is taken only when the button is a tab
            // stop and can be focused.
            if (e.Button == MouseButtons.Left)
            {
                MouseDownOn = true;
                if (TabStop && CanFocus) Focus();
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        //----------------------------------------------------------------------------------------
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any button release ends the pushed look. Click itself comes from the standard click
            // handling enabled in the constructor.
            MouseDownOn = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        //----------------------------------------------------------------------------------------
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Space or Enter released while the button has focus raises Click, just like a mouse
            // click.
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
                OnClick(EventArgs.Empty);
        }

        //----------------------------------------------------------------------------------------
        protected override void OnEnabledChanged(EventArgs e)
        {
            // A disabled control receives no mouse events, so hover and press are cleared here.
            // Otherwise the glow or pushed look would reappear when the button is enabled again.
            if (!Enabled)
            {
                MouseOver = false;
                MouseDownOn = false;
            }
            base.OnEnabledChanged(e);
        }
        #endregion
    }
}
