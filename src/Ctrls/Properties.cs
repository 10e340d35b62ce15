/*
 * Groups small settings objects that a control can expose as expandable sub-properties: border
 * sides, a two-colour gradient background, a visible and enabled pair, and per-side shadow
 * settings. Each nested class is a plain holder whose public properties read and write one private
 * field, with no validation and no change event, so nothing outside learns of a change unless it
 * reads the property again. The ExpandableObjectConverter attribute lets a property grid show each
 * object as a collapsible node listing its properties. The Serializable attribute lets .NET
 * serialization write and read the field values. No state is shared between instances, and no call
 * order is needed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;


namespace Ctrls
{
    /// <summary>
    /// Serves only as a container: the nested types are public classes reached as Properties.Border
    /// and so on, and they need no Properties instance to be created or used.
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// Holds no fields, so constructing a Properties object produces nothing that the nested
        /// types depend on.
        /// </summary>
        public Properties()
        {

        }

        #region Classe Border

        /// <summary>
        /// Defaults make every side hidden, gray and one unit wide, so a fresh Border reports all
        /// four sides as not visible until a caller turns at least one on.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Border
        {
            /// <summary>
            /// Each side keeps its visibility, colour and width in three separate fields, so
            /// turning a side on keeps whatever colour and width it already had.
            /// </summary>
            [Description("Bord gauche")]
            private bool _LeftVisible = false;

            [Description("Bord haut")]
            private bool _TopVisible = false;

            [Description("Bord droit")]
            private bool _RightVisible = false;

            [Description("Bord bas")]
            private bool _BottomVisible = false;

            /// <summary>
            /// All four colours start as the same gray, but they are independent values, so
            /// changing one side's colour never affects another side.
            /// </summary>
            [Description("Couleur du bord gauche")]
            private Color _LeftColor = Color.Gray;

            [Description("Couleur du bord haut")]
            private Color _TopColor = Color.Gray;

            [Description("Couleur du bord droit")]
            private Color _RightColor = Color.Gray;

            [Description("Couleur du bord bas")]
            private Color _BottomColor = Color.Gray;

            /// <summary>
            /// Widths accept any Int32, including zero and negatives, and no setter in this class
            /// clamps them, so a value such as -3 is stored and returned as -3.
            /// </summary>
            [Description("Epaisseur du bord gauche")]
            private Int32 _LeftWidth = 1;

            [Description("Epaisseur du bord haut")]
            private Int32 _TopWidth = 1;

            [Description("Epaisseur du bord droit")]
            private Int32 _RightWidth = 1;

            [Description("Epaisseur du bord bas")]
            private Int32 _BottomWidth = 1;

            /// <summary>
            /// Each property below is a direct field pass-through with no event or redraw request,
            /// so reading it right after a write returns exactly the written value.
            /// </summary>
            public Boolean LeftVisible
            {
                set
                {
                    _LeftVisible = value;
                }
                get
                {
                    return _LeftVisible;
                }
            }

            public Boolean TopVisible
            {
                set
                {
                    _TopVisible = value;
                }
                get
                {
                    return _TopVisible;
                }
            }

            public Boolean RightVisible
            {
                set
                {
                    _RightVisible = value;
                }
                get
                {
                    return _RightVisible;
                }
            }

            public Boolean BottomVisible
            {
                set
                {
                    _BottomVisible = value;
                }
                get
                {
                    return _BottomVisible;
                }
            }

            /// <summary>
            /// Color is an immutable struct, so a side's colour changes only by assigning a whole
            /// new value here, for example Color.FromArgb(255, 0, 0).
            /// </summary>
            public Color LeftColor
            {
                set
                {
                    _LeftColor = value;
                }
                get
                {
                    return _LeftColor;
                }
            }

            public Color TopColor
            {
                set
                {
                    _TopColor = value;
                }
                get
                {
                    return _TopColor;
                }
            }

            public Color RightColor
            {
                set
                {
                    _RightColor = value;
                }
                get
                {
                    return _RightColor;
                }
            }

            public Color BottomColor
            {
                set
                {
                    _BottomColor = value;
                }
                get
                {
                    return _BottomColor;
                }
            }

            /// <summary>
            /// The widths are stored and returned unscaled, so reading one and writing it back keeps
            /// it as it was; drawing code passes them through the screen scale factor.
            /// </summary>
            public Int32 LeftWidth
            {
                set
                {
                    _LeftWidth = value;
                }
                get
                {
                    return _LeftWidth;
                }
            }

            public Int32 TopWidth
            {
                set
                {
                    _TopWidth = value;
                }
                get
                {
                    return _TopWidth;
                }
            }

            public Int32 RightWidth
            {
                set
                {
                    _RightWidth = value;
                }
                get
                {
                    return _RightWidth;
                }
            }

            public Int32 BottomWidth
            {
                set
                {
                    _BottomWidth = value;
                }
                get
                {
                    return _BottomWidth;
                }
            }
        }

        #endregion

        #region Dégradé

        /// <summary>
        /// Defaults to a disabled blue-to-white horizontal gradient; the colours, mode and margin
        /// are kept while Enabled is false, so switching it back on restores the previous settings.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class GradientBackground
        {
            [Description("Actif")]
            private Boolean _Enabled = false;

            [Description("Couleur 1")]
            private Color _Color1 = Color.Blue;

            [Description("Couleur 2")]
            private Color _Color2 = Color.White;

            /// <summary>
            /// Stored as the nested Mode enum rather than a System.Drawing type, so the value held
            /// here is always one of the six named members declared below.
            /// </summary>
            [Description("Mode")]
            private Mode _GradientMode = Mode.Horizontal;

            /// <summary>
            /// Defaults to X = -1, Y = -1, Width = 2, Height = 2; the rectangle is stored as given,
            /// with no check that its width or height is positive.
            /// </summary>
            [Description("Marge pour le dessin")]
            private Rectangle _Margin = new Rectangle(-1, -1, 2, 2);

            public Boolean Enabled
            {
                set
                {
                    _Enabled = value;
                }
                get
                {
                    return _Enabled;
                }
            }

            public Color Color1
            {
                set
                {
                    _Color1 = value;
                }
                get
                {
                    return _Color1;
                }
            }

            public Color Color2
            {
                set
                {
                    _Color2 = value;
                }
                get
                {
                    return _Color2;
                }
            }

            public Mode GradientMode
            {
                set
                {
                    _GradientMode = value;
                }
                get
                {
                    return _GradientMode;
                }
            }

            /// <summary>
            /// Rectangle is a struct, so the getter returns a copy: writing gradient.Margin.X = 3
            /// does not compile, and a caller must read the rectangle, change the copy and assign
            /// it back.
            /// </summary>
            public Rectangle Margin
            {
                set
                {
                    _Margin = value;
                }
                get
                {
                    return _Margin;
                }
            }

            /// <summary>
            /// Members take implicit values in declaration order, from Horizontal = 0 up to
            /// BackwardDiagonal = 5, so inserting or reordering members changes which mode any
            /// value kept as an integer maps back to.
            /// </summary>
            public enum Mode : int
            {
                Horizontal, Vertical, CenterHorizontal, CenterVertical, ForwardDiagonal, BackwardDiagonal
            }
        }

        #endregion

        #region état d'un interupteur

        /// <summary>
        /// Unlike the other holders, both flags start true, so a new ControlState describes
        /// something shown and usable until a caller changes it.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState
        {
            [Description("Visibilité")]
            private Boolean _Visible = true;

            [Description("Activité")]
            private Boolean _Enabled = true;

            public Boolean Visible
            {
                set
                {
                    _Visible = value;
                }
                get
                {
                    return _Visible;
                }
            }

            public Boolean Enabled
            {
                set
                {
                    _Enabled = value;
                }
                get
                {
                    return _Enabled;
                }
            }
        }

        #endregion

        #region ombre d'un composant

        /// <summary>
        /// Each of the four sides has a visibility flag, an intensity and three bitmaps, one for
        /// the edge and one for each of its two ends, giving twenty fields in all.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Shadow
        {
            [Description("Ombre du gauche")]
            private Boolean _LeftVisible = false;

            /// <summary>
            /// Intensities start at 0 and accept any Int32; nothing in this class links them to the
            /// bitmaps, so changing an intensity leaves every stored image as it was.
            /// </summary>
            [Description("Intensité de l'ombre de gauche")]
            private Int32 _LeftIntensity = 0;

            /// <summary>
            /// Bitmaps default to null and the setters store whatever reference is passed, so the
            /// instance stays shared with the caller; Shadow has no Dispose of its own and releases
            /// none of them.
            /// </summary>
            [Description("Image de l'ombre de gauche")]
            private Bitmap _LeftImage = null;

            [Description("Image de l'ombre de gauche en haut")]
            private Bitmap _LeftTopImage = null;

            [Description("Image de l'ombre de gauche en bas")]
            private Bitmap _LeftBottomImage = null;

            [Description("Ombre du haut")]
            private Boolean _TopVisible = false;

            [Description("Intensité de l'ombre du haut")]
            private Int32 _TopIntensity = 0;

            [Description("Image de l'ombre du haut")]
            private Bitmap _TopImage = null;

            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _TopLeftImage = null;

            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _TopRightImage = null;

            [Description("Ombre du droite")]
            private Boolean _RightVisible = false;

            [Description("Intensité de l'ombre de droite")]
            private Int32 _RightIntensity = 0;

            [Description("Image de l'ombre de droite")]
            private Bitmap _RightImage = null;

            [Description("Image de l'ombre de droite en haut")]
            private Bitmap _RightTopImage = null;

            [Description("Image de l'ombre de droite en bas")]
            private Bitmap _RightBottomImage = null;

            /// <summary>
            /// Only the bottom shadow starts visible; the left, top and right sides default to
            /// hidden, so a fresh Shadow enables exactly one side.
            /// </summary>
            [Description("Ombre du bas")]
            private Boolean _BottomVisible = true;

            [Description("Intensité de l'ombre du bas")]
            private Int32 _BottomIntensity = 0;

            [Description("Image de l'ombre du bas")]
            private Bitmap _BottomImage = null;

            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _BottomLeftImage = null;

            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _BottomRightImage = null;

            public Boolean LeftVisible
            {
                set
                {
                    _LeftVisible = value;
                }
                get
                {
                    return _LeftVisible;
                }
            }

            public Int32 LeftIntensity
            {
                set
                {
                    _LeftIntensity = value;
                }
                get
                {
                    return _LeftIntensity;
                }
            }

            /// <summary>
            /// Assigning null clears the image, and no getter here builds a replacement, so any
            /// reader must handle null for an image that was never set.
            /// </summary>
            public Bitmap LeftImage
            {
                set
                {
                    _LeftImage = value;
                }
                get
                {
                    return _LeftImage;
                }
            }

            public Bitmap LeftTopImage
            {
                set
                {
                    _LeftTopImage = value;
                }
                get
                {
                    return _LeftTopImage;
                }
            }

            public Bitmap LeftBottomImage
            {
                set
                {
                    _LeftBottomImage = value;
                }
                get
                {
                    return _LeftBottomImage;
                }
            }

            public Boolean TopVisible
            {
                set
                {
                    _TopVisible = value;
                }
                get
                {
                    return _TopVisible;
                }
            }

            public Int32 TopIntensity
            {
                set
                {
                    _TopIntensity = value;
                }
                get
                {
                    return _TopIntensity;
                }
            }

            public Bitmap TopImage
            {
                set
                {
                    _TopImage = value;
                }
                get
                {
                    return _TopImage;
                }
            }

            public Bitmap TopLeftImage
            {
                set
                {
                    _TopLeftImage = value;
                }
                get
                {
                    return _TopLeftImage;
                }
            }

            public Bitmap TopRightImage
            {
                set
                {
                    _TopRightImage = value;
                }
                get
                {
                    return _TopRightImage;
                }
            }

            public Boolean RightVisible
            {
                set
                {
                    _RightVisible = value;
                }
                get
                {
                    return _RightVisible;
                }
            }

            public Int32 RightIntensity
            {
                set
                {
                    _RightIntensity = value;
                }
                get
                {
                    return _RightIntensity;
                }
            }

            public Bitmap RightImage
            {
                set
                {
                    _RightImage = value;
                }
                get
                {
                    return _RightImage;
                }
            }

            public Bitmap RightTopImage
            {
                set
                {
                    _RightTopImage = value;
                }
                get
                {
                    return _RightTopImage;
                }
            }

            public Bitmap RightBottomImage
            {
                set
                {
                    _RightBottomImage = value;
                }
                get
                {
                    return _RightBottomImage;
                }
            }

            /// <summary>
            /// Visibility is independent of the images and intensity, so setting this true while
            /// BottomImage is still null leaves the side visible with no bitmap stored.
            /// </summary>
            public Boolean BottomVisible
            {
                set
                {
                    _BottomVisible = value;
                }
                get
                {
                    return _BottomVisible;
                }
            }

            public Int32 BottomIntensity
            {
                set
                {
                    _BottomIntensity = value;
                }
                get
                {
                    return _BottomIntensity;
                }
            }

            public Bitmap BottomImage
            {
                set
                {
                    _BottomImage = value;
                }
                get
                {
                    return _BottomImage;
                }
            }

            public Bitmap BottomLeftImage
            {
                set
                {
                    _BottomLeftImage = value;
                }
                get
                {
                    return _BottomLeftImage;
                }
            }

            public Bitmap BottomRightImage
            {
                set
                {
                    _BottomRightImage = value;
                }
                get
                {
                    return _BottomRightImage;
                }
            }
        }

        #endregion
    }
}
