// MiscCtrl: Thumbs (a record's picture: choose, remove or open it; Tag tells the caller what
// changed: "" nothing, "-" removed, else the file chosen), SignViewerCtrl (a signature drawn with
// the mouse, kept as an image) and ModSplitter (a flat splitter lit under the pointer).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    //============================================================================================
    public class Thumbs : Control
    {
        public enum Appearances { Origin = 0, Flat }

        /// <summary>
        /// The record's picture, or null; while null, DefaultImage is drawn greyed in its place.
        /// </summary>
        private Image _Image;
        /// <summary>
        /// The menu is shown from OnMouseUp rather than through the ContextMenuStrip property, so
        /// ShowContextMenuStrip can keep it closed.
        /// </summary>
        private ContextMenuStrip _Menu = new ContextMenuStrip();

        //----------------------------------------------------------------------------------------
        public Thumbs()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            // Tag starts as "" to mean nothing changed; the menu actions and ChooseImage move it
            // to "-" or to a file path.
            Tag = "";
            _Menu.Items.Add("Choisir une image...", null, (s, e) => ChooseImage());
            // Removing clears the picture and marks Tag with "-"; the DefaultImage placeholder
            // then appears.
            _Menu.Items.Add("Supprimer l'image", null, (s, e) => { Image = null; Tag = "-"; });
            _Menu.Items.Add("Afficher l'image", null, (s, e) => OpenImage());
            ToolStripItem Turn = _Menu.Items.Add("Pivoter", null, (s, e) => Rotate());
            // The rotate item's visibility is checked each time the menu opens, so later changes
            // to CanImageRotation apply.
            _Menu.Opening += (s, e) => Turn.Visible = CanImageRotation;
        }

        #region Propriétés
        public Appearances Appearance { get; set; } = Appearances.Origin;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image Image { get { return _Image; } set { _Image = value; Invalidate(); } }
        public Image DefaultImage { get; set; }
        public string DefaultImagesDir { get; set; } = "";
        /// <summary>Full-size picture file of the record, opened by a double click.</summary>
        public string ImgFileName { get; set; } = "";
        /// <summary>Text written under the picture (the record's name).</summary>
        public string ImgText { get { return _ImgText; } set { _ImgText = value; Invalidate(); } }
        private string _ImgText = "";
        public Size BDImageSize { get; set; } = new Size(115, 115);
        public Point ImageLocation { get; set; } = new Point(10, 10);
        public Size ImageSize { get; set; } = new Size(115, 115);
        public PictureBoxSizeMode ImageSizeMode { get; set; } = PictureBoxSizeMode.Zoom;
        public Color BorderColor { get; set; } = Color.Gray;
        public bool BorderVisible { get; set; } = false;
        public int ButtonBottomMargin { get; set; } = 10;
        public int ButtonSpace { get; set; } = 10;
        public bool CanImageRotation { get; set; } = false;
        public bool ShowContextMenuStrip { get; set; } = true;
        #endregion

        //----------------------------------------------------------------------------------------
        private void ChooseImage()
        {
            using (OpenFileDialog D = new OpenFileDialog())
            {
                D.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Tous les fichiers|*.*";
                // The start folder is set only when DefaultImagesDir names an existing folder;
                // otherwise the dialog keeps its own.
                if (DefaultImagesDir != "" && Directory.Exists(DefaultImagesDir)) D.InitialDirectory = DefaultImagesDir;
                // On cancel neither the image nor Tag changes.
                if (D.ShowDialog() != DialogResult.OK) return;
                // An image from FromStream needs its stream for as long as it lives, so the
                // picture is copied into a new Bitmap before using closes the file, leaving the
                // file free.
                using (FileStream F = File.OpenRead(D.FileName)) Image = new Bitmap(Image.FromStream(F));
                // Tag gets the path only after the image has loaded; if reading throws, Tag keeps
                // its previous value.
                Tag = D.FileName;
            }
        }

        private void OpenImage()
        {
            string F = ImgFileName;
            // A file chosen in this session (Tag holding a path) is opened rather than
            // ImgFileName; "" and "-" fall back to ImgFileName.
            if (!string.IsNullOrEmpty(Tag as string) && (string)Tag != "-") F = (string)Tag;
            // The path goes to Process.Start only if the file exists; otherwise nothing happens.
            if (!string.IsNullOrEmpty(F) && File.Exists(F)) System.Diagnostics.Process.Start(F);
        }

        private void Rotate()
        {
            if (_Image == null) return;
            // RotateFlip turns the bitmap in place 90 degrees clockwise, so each call adds a
            // quarter turn.
            _Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            // With nothing changed yet, Tag takes ImgFileName so the caller sees a change and the
            // file it concerns; a chosen path is kept.
            if ((Tag as string) == "") Tag = ImgFileName;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && ShowContextMenuStrip) _Menu.Show(this, e.Location);
        }

        /// <summary>
        /// A double click chooses a picture when there is none, otherwise opens it.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); if (_Image == null) ChooseImage(); else OpenImage(); }

        //----------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Image Img = _Image ?? DefaultImage;
            Rectangle Box = new Rectangle(ImageLocation, ImageSize);
            if (Img != null)
            {
                Rectangle R = Box;
                if (ImageSizeMode == PictureBoxSizeMode.Zoom || ImageSizeMode == PictureBoxSizeMode.CenterImage)
                {
                    // Zoom scales by the smaller ratio so the whole picture fits: 400x200 in the
                    // default 115x115 box gives K 0.2875, size 115x57 and top 10 + 29; CenterImage
                    // caps K at 1, so a 50x40 picture keeps its size at 42,47; other modes draw
                    // into the whole box.
                    float K = Math.Min((float)Box.Width / Img.Width, (float)Box.Height / Img.Height);
                    if (ImageSizeMode == PictureBoxSizeMode.CenterImage) K = Math.Min(1f, K);
                    Size S = new Size((int)(Img.Width * K), (int)(Img.Height * K));
                    R = new Rectangle(Box.X + (Box.Width - S.Width) / 2, Box.Y + (Box.Height - S.Height) / 2, S.Width, S.Height);
                }
                // The placeholder is greyed by MiscDraw.GreyImage with -150, while the real
                // picture is drawn as it is.
                if (_Image == null) MiscDraw.GreyImage(G, Img, R, -150); else G.DrawImage(Img, R);
            }
            // The border frames the box, not the scaled picture.
            if (BorderVisible) using (Pen P = new Pen(BorderColor)) G.DrawRectangle(P, Box);
            // The caption spans the full width from 2 pixels under the box to the bottom, centred
            // at the top and trimmed with an ellipsis.
            if (!string.IsNullOrEmpty(ImgText))
                MiscDraw.Text(G, ImgText, Font, ForeColor, new RectangleF(0, Box.Bottom + 2, Width, Height - Box.Bottom - 2), ContentAlignment.TopCenter, StringTrimming.EllipsisCharacter, Color.Transparent, 0);
        }

        protected override void Dispose(bool disposing) { if (disposing) _Menu.Dispose(); base.Dispose(disposing); }
    }

    //============================================================================================
    public class SignViewerCtrl : Panel
    {
        /// <summary>
        /// Strokes are drawn into this bitmap rather than only onto the screen, so the signature
        /// survives repaints and can be read back through Image.
        /// </summary>
        private Bitmap _Image;
        /// <summary>
        /// Last point of the stroke in progress; each move draws from here to the new point.
        /// </summary>
        private Point _Last;
        private bool _Drawing = false;
        private ContextMenuStrip _Menu = new ContextMenuStrip();

        public SignViewerCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Cursor = Cursors.Cross;
            // Clearing sets Image to null and the next stroke starts on a fresh white bitmap; a
            // read-only control ignores it.
            _Menu.Items.Add("Effacer la signature", null, (s, e) => { if (!ReadOnly) { Image = null; } });
            ContextMenuStrip = _Menu;
        }

        public bool ReadOnly { get; set; } = false;

        /// <summary>The signature; null while nothing is drawn.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Bitmap Image
        {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }

        private void EnsureImage()
        {
            // A bitmap at least as large as the control is kept; otherwise a white one of the
            // control's size, at least 1x1, gets the old strokes at its top-left: 200x80 in a
            // 300x100 control becomes 300x100, while 300x50 in a 200x100 control becomes 200x100
            // without the part right of 200.
            if (_Image != null && _Image.Width >= Width && _Image.Height >= Height) return;
            Bitmap B = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics G = Graphics.FromImage(B))
            {
                G.Clear(Color.White);
                if (_Image != null) G.DrawImage(_Image, 0, 0);
            }
            _Image = B;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ReadOnly || e.Button != MouseButtons.Left) return;
            // A bitmap is ensured before _Drawing turns true, so OnMouseMove has one to draw into.
            EnsureImage();
            _Drawing = true; _Last = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_Drawing) return;
            using (Graphics G = Graphics.FromImage(_Image))
            using (Pen P = new Pen(Color.Black, 2) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                // Antialiasing and the round caps let the short 2-pixel segments join into a
                // smooth line.
                G.SmoothingMode = SmoothingMode.AntiAlias;
                G.DrawLine(P, _Last, e.Location);
            }
            _Last = e.Location;
            Invalidate();
        }

        /// <summary>
        /// Any button's release ends the stroke.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); _Drawing = false; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The bitmap is drawn at its own size, without scaling.
            if (_Image != null) e.Graphics.DrawImage(_Image, 0, 0, _Image.Width, _Image.Height);
        }

        protected override void Dispose(bool disposing) { if (disposing) _Menu.Dispose(); base.Dispose(disposing); }
    }

    //============================================================================================
    public class ModSplitter : Splitter
    {
        public enum Appearances { Origin = 0, WebFlat }
        private bool _Over = false;

        public ModSplitter()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Appearances Appearance { get; set; } = Appearances.WebFlat;
        public Color OverColor { get; set; } = Color.FromArgb(220, 235, 252);

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); _Over = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); _Over = false; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The whole strip takes OverColor under the pointer, otherwise the colour
            // MiscDraw.Back gives for this control.
            Color C = _Over ? OverColor : MiscDraw.Back(this);
            using (SolidBrush B = new SolidBrush(C)) e.Graphics.FillRectangle(B, ClientRectangle);
            if (Appearance == Appearances.WebFlat)
            {
                // Three grip dots in the middle
                bool V = Dock == DockStyle.Left || Dock == DockStyle.Right || Width < Height;
                // 2x2 dots five pixels apart around the centre; a 6x200 vertical splitter gets
                // them at x 2 and y 94, 99 and 104.
                using (SolidBrush B = new SolidBrush(Color.Gray))
                    for (int i = -1; i <= 1; i++)
                        if (V) e.Graphics.FillRectangle(B, Width / 2 - 1, Height / 2 + i * 5 - 1, 2, 2);
                        else e.Graphics.FillRectangle(B, Width / 2 + i * 5 - 1, Height / 2 - 1, 2, 2);
            }
        }
    }
}
