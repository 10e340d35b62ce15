// GlassCtrl: GlassPanel, a container drawn as glass (the same surface as GlassBtn) with its own
// image, text and sub-text; it holds other controls like a Panel.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlassCtrl
{
    public class GlassPanel : GlassControl
    {
        //----------------------------------------------------------------------------------------
        public enum Appearances
        {
            /// <summary>Glass: upper and lower halves in their own gradients.</summary>
            Origin,
            /// <summary>Flat: one smooth gradient from TopColor1 to BottomColor2.</summary>
            WebFlat
        }

        private Appearances FAppearance = Appearances.Origin;

        //----------------------------------------------------------------------------------------
        public GlassPanel()
        {
            SetStyle(ControlStyles.ContainerControl, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        //----------------------------------------------------------------------------------------
        public Appearances Appearance { get { return FAppearance; } set { FAppearance = value; Invalidate(); } }

        //----------------------------------------------------------------------------------------
        /// <summary>A panel always shows its surface.</summary>
        protected override bool Flat { get { return false; } }

        //----------------------------------------------------------------------------------------
        protected override void PaintGlass(Graphics g, Rectangle r, GraphicsPath path, bool pressed)
        {
            if (FAppearance != Appearances.WebFlat)
            {
                base.PaintGlass(g, r, path, pressed);
                return;
            }
            using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width + 1, r.Height + 2), TopColor1, BottomColor2, LinearGradientMode.Vertical))
                g.FillPath(br, path);
        }
    }
}
