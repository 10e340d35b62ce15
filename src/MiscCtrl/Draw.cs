// MiscCtrl: drawing helpers shared by the library's controls (borders, gradients, shadowed
// texts, images with alpha or grey scale).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Stateless helpers: each method draws on the Graphics it is given and disposes the brushes
    /// and attributes it creates, while Format and RoundRect hand their new object to the caller.
    /// </summary>
    internal static class MiscDraw
    {
        //----------------------------------------------------------------------------------------
        /// <summary>StringFormat that places a text in a rectangle as a ContentAlignment says.</summary>
        public static StringFormat Format(ContentAlignment _Alignment, StringTrimming _Trimming)
        {
            // The caller owns the returned StringFormat and must dispose it, as Text does with its
            // using block.
            StringFormat Result = new StringFormat();
            Result.Trimming = _Trimming;
            // Horizontal placement comes from the column of the alignment: left maps to Near,
            // center to Center, and the default branch gives Far to the right column and to any
            // other value.
            switch (_Alignment)
            {
                case ContentAlignment.TopLeft: case ContentAlignment.MiddleLeft: case ContentAlignment.BottomLeft:
                    Result.Alignment = StringAlignment.Near; break;
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                    Result.Alignment = StringAlignment.Center; break;
                default:
                    Result.Alignment = StringAlignment.Far; break;
            }
            // Vertical placement comes from the row in the same way; for example BottomRight falls
            // into both default branches and yields Far for both.
            switch (_Alignment)
            {
                case ContentAlignment.TopLeft: case ContentAlignment.TopCenter: case ContentAlignment.TopRight:
                    Result.LineAlignment = StringAlignment.Near; break;
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight:
                    Result.LineAlignment = StringAlignment.Center; break;
                default:
                    Result.LineAlignment = StringAlignment.Far; break;
            }
            // With no trimming, NoClip lets text that overflows the rectangle still be drawn past
            // its edges instead of being cut off.
            if (_Trimming == StringTrimming.None) Result.FormatFlags |= StringFormatFlags.NoClip;
            return Result;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Draws a text, first its shadow moved by _ShadowDepth pixels when the depth is above 0.</summary>
        public static void Text(Graphics _G, string _Text, Font _Font, Color _Color, RectangleF _Rect,
                                ContentAlignment _Alignment, StringTrimming _Trimming, Color _ShadowColor, int _ShadowDepth)
        {
            // An empty text or missing font draws nothing, not even the shadow.
            if (string.IsNullOrEmpty(_Text) || _Font == null) return;
            using (StringFormat Sf = Format(_Alignment, _Trimming))
            {
                // The shadow is drawn before the text so the text covers it, and a fully
                // transparent shadow colour skips that pass; with a depth of 2, a rectangle at
                // (10,10) puts the shadow at (12,12).
                if (_ShadowDepth > 0 && _ShadowColor.A > 0)
                {
                    RectangleF R = _Rect;
                    R.Offset(_ShadowDepth, _ShadowDepth);
                    using (SolidBrush B = new SolidBrush(_ShadowColor)) _G.DrawString(_Text, _Font, B, R, Sf);
                }
                using (SolidBrush B = new SolidBrush(_Color)) _G.DrawString(_Text, _Font, B, _Rect, Sf);
            }
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Draws the visible edges of a Border setting inside a rectangle.</summary>
        public static void Borders(Graphics _G, Rectangle _R, Ctrls.Properties.Border _B)
        {
            if (_B == null) return;
            // The stored widths are unscaled; the edges follow the display scaling.
            int Left = GfxLib.Screen.Scale.Factor.ToInt(_B.LeftWidth), Top = GfxLib.Screen.Scale.Factor.ToInt(_B.TopWidth);
            // Each width is scaled on its own, so an edge whose scaled width is 0 is skipped below
            // even when it is visible.
            int Right = GfxLib.Screen.Scale.Factor.ToInt(_B.RightWidth), Bottom = GfxLib.Screen.Scale.Factor.ToInt(_B.BottomWidth);
            // The edges are filled inside _R, left and right at full height and top and bottom at
            // full width, so corners are painted twice and the later edge colour wins there.
            if (_B.LeftVisible && Left > 0)
                using (SolidBrush Br = new SolidBrush(_B.LeftColor)) _G.FillRectangle(Br, _R.Left, _R.Top, Left, _R.Height);
            if (_B.TopVisible && Top > 0)
                using (SolidBrush Br = new SolidBrush(_B.TopColor)) _G.FillRectangle(Br, _R.Left, _R.Top, _R.Width, Top);
            // The right edge starts Right pixels in from _R.Right; with _R at X 0, width 100 and a
            // scaled width of 3, it covers x 97 to 99.
            if (_B.RightVisible && Right > 0)
                using (SolidBrush Br = new SolidBrush(_B.RightColor)) _G.FillRectangle(Br, _R.Right - Right, _R.Top, Right, _R.Height);
            if (_B.BottomVisible && Bottom > 0)
                using (SolidBrush Br = new SolidBrush(_B.BottomColor)) _G.FillRectangle(Br, _R.Left, _R.Bottom - Bottom, _R.Width, Bottom);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Fills a rectangle with a gradient setting when it is enabled; tells whether it did.</summary>
        public static bool Gradient(Graphics _G, Rectangle _R, Ctrls.Properties.GradientBackground _Gb)
        {
            // A false result tells the caller that nothing was painted, so it can fill the
            // background another way.
            if (_Gb == null || !_Gb.Enabled) return false;
            // The margin is added to position and size alike, so shrinking the area needs a
            // negative width and height; _R (0,0,100,40) with margin (2,2,-4,-4) gives
            // (2,2,96,36).
            Rectangle R = new Rectangle(_R.X + _Gb.Margin.X, _R.Y + _Gb.Margin.Y, _R.Width + _Gb.Margin.Width, _R.Height + _Gb.Margin.Height);
            // An empty or inverted area is reported as not painted rather than handed to the
            // brush.
            if (R.Width <= 0 || R.Height <= 0) return false;
            // Horizontal stays for the Horizontal and CenterHorizontal modes and for any mode the
            // switch does not list.
            LinearGradientMode Mode = LinearGradientMode.Horizontal;
            switch (_Gb.GradientMode)
            {
                case Ctrls.Properties.GradientBackground.Mode.Vertical:
                case Ctrls.Properties.GradientBackground.Mode.CenterVertical: Mode = LinearGradientMode.Vertical; break;
                case Ctrls.Properties.GradientBackground.Mode.ForwardDiagonal: Mode = LinearGradientMode.ForwardDiagonal; break;
                case Ctrls.Properties.GradientBackground.Mode.BackwardDiagonal: Mode = LinearGradientMode.BackwardDiagonal; break;
            }
            using (LinearGradientBrush B = new LinearGradientBrush(R, _Gb.Color1, _Gb.Color2, Mode))
            {
                // The center modes use a triangular blend peaking at the middle, so Color2 lies in
                // the centre and Color1 at both ends.
                if (_Gb.GradientMode == Ctrls.Properties.GradientBackground.Mode.CenterHorizontal ||
                    _Gb.GradientMode == Ctrls.Properties.GradientBackground.Mode.CenterVertical)
                    B.SetBlendTriangularShape(0.5f);
                _G.FillRectangle(B, R);
            }
            return true;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>
        /// Draws an image with an alpha offset (0 = as it is, -255 = invisible) and, if asked, in grey
        /// scale with its own alpha offset.
        /// </summary>
        public static void Image(Graphics _G, Image _Img, Rectangle _R, int _AlphaOffset, bool _Grey, int _GreyAlphaOffset)
        {
            // A missing image or an empty target draws nothing.
            if (_Img == null || _R.Width <= 0 || _R.Height <= 0) return;
            // Only the offset of the chosen mode counts, and the result is clamped to 0..1: -255
            // gives 0, -100 gives 155/255 or about 0.61, and any positive offset gives 1.
            float Alpha = Math.Max(0f, Math.Min(1f, (255f + (_Grey ? _GreyAlphaOffset : _AlphaOffset)) / 255f));
            ColorMatrix M;
            // Red, green and blue each feed the same weighted sum into all three output channels
            // (0.3, 0.59 and 0.11), which makes the picture grey while the alpha row scales its
            // opacity.
            if (_Grey)
                M = new ColorMatrix(new float[][] {
                    new float[] { 0.3f, 0.3f, 0.3f, 0, 0 },
                    new float[] { 0.59f, 0.59f, 0.59f, 0, 0 },
                    new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
                    new float[] { 0, 0, 0, Alpha, 0 },
                    new float[] { 0, 0, 0, 0, 1 } });
            else
            {
                // A fully opaque colour image is drawn directly, with no colour matrix.
                if (Alpha >= 1f) { _G.DrawImage(_Img, _R); return; }
                // The default ColorMatrix is the identity, so setting Matrix33 only scales alpha
                // and leaves the colours as they are.
                M = new ColorMatrix();
                M.Matrix33 = Alpha;
            }
            using (ImageAttributes A = new ImageAttributes())
            {
                A.SetColorMatrix(M);
                // The whole source image, measured in pixels, is stretched to fill _R.
                _G.DrawImage(_Img, _R, 0, 0, _Img.Width, _Img.Height, GraphicsUnit.Pixel, A);
            }
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Draws an image with an opacity in percent (100 = opaque).</summary>
        public static void ImageOpacity(Graphics _G, Image _Img, Rectangle _R, int _Opacity)
        {
            // The percentage is clamped to 0..100 and turned into a negative offset with integer
            // division: 50 gives 12750/100 = 127, minus 255 = -128, which Image maps to an alpha
            // of 127/255.
            Image(_G, _Img, _R, (int)(255 * Math.Max(0, Math.Min(100, _Opacity)) / 100) - 255, false, 0);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Draws an image in grey scale with a contrast/alpha offset (negative values fade it).</summary>
        public static void GreyImage(Graphics _G, Image _Img, Rectangle _R, int _Contrast)
        {
            // Positive contrast values are cut to 0 and give a fully opaque grey image; only
            // negative values fade it.
            Image(_G, _Img, _R, 0, true, Math.Min(0, _Contrast));
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Rectangle of an image drawn at _Location with _Size (width or height -1 = the image's own).</summary>
        public static Rectangle ImageRect(Image _Img, Point _Location, Size _Size)
        {
            if (_Img == null) return Rectangle.Empty;
            // Any negative width or height takes the image's own; a 32x16 image with size (-1,20)
            // yields 32x20.
            return new Rectangle(_Location, new Size(_Size.Width < 0 ? _Img.Width : _Size.Width, _Size.Height < 0 ? _Img.Height : _Size.Height));
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Path of a rectangle with rounded corners.</summary>
        public static GraphicsPath RoundRect(Rectangle _R, int _Radius)
        {
            GraphicsPath P = new GraphicsPath();
            // D is the arc diameter, held between 1 and the shorter side; radius 10 on a 100x15
            // rectangle gives D = 15, and radius 0 gives D = 1, which makes nearly square corners.
            int D = Math.Max(1, Math.Min(_Radius * 2, Math.Min(_R.Width, _R.Height)));
            // The arcs run clockwise from the top-left corner and CloseFigure adds the last
            // straight edge; the caller owns and disposes the returned path.
            P.AddArc(_R.Left, _R.Top, D, D, 180, 90);
            P.AddArc(_R.Right - D, _R.Top, D, D, 270, 90);
            P.AddArc(_R.Right - D, _R.Bottom - D, D, D, 0, 90);
            P.AddArc(_R.Left, _R.Bottom - D, D, D, 90, 90);
            P.CloseFigure();
            return P;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Fills a control's background with its parent's colour when its own is transparent.</summary>
        public static Color Back(Control _C)
        {
            Color C = _C.BackColor;
            Control P = _C.Parent;
            // Only fully transparent colours (alpha 0) defer to the parent; a partly transparent
            // colour is returned as it is.
            while (C.A == 0 && P != null) { C = P.BackColor; P = P.Parent; }
            // When the control and every ancestor are fully transparent, the system control colour
            // is used.
            return C.A == 0 ? SystemColors.Control : C;
        }
    }
}
