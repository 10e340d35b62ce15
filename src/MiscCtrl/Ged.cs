// MiscCtrl: the document store (GED) of the records. Each record (its kind, DataTag, and its Id)
// keeps pictures and documents in the data directory under the names the erase of the data
// (TelreRio.Data.DeleteAll) clears: Images\Ged_<file>_<tag>_<id>_<name>.jpg and
// Files\Ged_<file>_<tag>_<id>_<name>.f. Ged_Images and Ged_Files list, add and delete them;
// GedTabsCtrl shows them in two tabs of thumbnails, and adds a document scanned to PDF
// (CommonForm.ScanToPdf).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl.GED
{
    //============================================================================================
    /// <summary>Files of the GED of a record.</summary>
    public static class GedStore
    {
        /// <summary>Start of the names of the record's pictures (_Images) or documents.</summary>
        public static string Prefix(bool _Images, int _FileId, string _Tag, int _Id)
        {
            // Pictures and documents live in two separate directories given by
            // DataBaseLib.Location, so one record has a separate prefix in each of them.
            string Root = _Images ? DataBaseLib.Location.DataImagesPath() : DataBaseLib.Location.DataFilesPath();
            // The prefix ends with an underscore so that the user's name follows it directly: file
            // 3, tag "12" and record 7 give "Ged_3_12_7_" in that directory, and a null tag gives
            // an empty part, "Ged_3__7_".
            return Path.Combine(Root, "Ged_" + _FileId.ToString() + "_" + (_Tag ?? "") + "_" + _Id.ToString() + "_");
        }

        /// <summary>
        /// Returns the full paths of the record's pictures or documents, found by prefix and
        /// extension.
        /// </summary>
        public static List<string> List(bool _Images, int _FileId, string _Tag, int _Id)
        {
            string P = Prefix(_Images, _FileId, _Tag, _Id);
            // GetFiles takes the directory and the name pattern separately, so the prefix is split
            // into both, and "*.jpg" or "*.f" is appended to its file part.
            List<string> Result = new List<string>(Directory.GetFiles(Path.GetDirectoryName(P), Path.GetFileName(P) + (_Images ? "*.jpg" : "*.f")));
            // Sorting by case-insensitive ordinal gives the tabs a fixed order that does not
            // depend on the order in which the file system enumerates the files.
            Result.Sort(StringComparer.OrdinalIgnoreCase);
            return Result;
        }

        /// <summary>The name the user gave the picture or document _FileName of the store.</summary>
        public static string Title(string _FileName)
        {
            // Splitting into at most five parts on '_' keeps the underscores of the user's name in
            // the last part: "Ged_3_12_7_my_scan.pdf.f" gives "Ged", "3", "12", "7" and
            // "my_scan.pdf.f", and index 4 is the name.
            string Name = Path.GetFileName(_FileName).Split(new char[] { '_' }, 5)[4];
            // A document's stored name has ".f" after its own extension, so dropping the last two
            // characters gives back "my_scan.pdf". A picture keeps its ".jpg".
            return _FileName.EndsWith(".f") ? Name.Substring(0, Name.Length - 2) : Name;
        }

        /// <summary>Copies a file into the record's store (a picture as JPEG; a number is added to a name already there); gives the copy's name.</summary>
        public static string Add(bool _Images, int _FileId, string _Tag, int _Id, string _Source)
        {
            // Builds the stored name from the prefix, the source's name without its extension, and
            // an extension chosen by kind.
            string P = Prefix(_Images, _FileId, _Tag, _Id);
            // A picture is always re-encoded, so it always gets ".jpg". A document keeps its own
            // extension and gets ".f" appended, so "report.pdf" becomes "report.pdf.f".
            string Name = Path.GetFileNameWithoutExtension(_Source), Ext = _Images ? ".jpg" : Path.GetExtension(_Source) + ".f";
            string Target = P + Name + Ext;
            // Numbering starts at 2 and is put before the extension. If "report.pdf.f" exists, it
            // tries "report (2).pdf.f", then "report (3).pdf.f", until a name is free.
            for (int i = 2; File.Exists(Target); i++) Target = P + Name + " (" + i.ToString() + ")" + Ext;
            // The using releases the source picture once it is saved. Any format that GDI+ can
            // read is stored as JPEG, and the else belongs to the if, so only documents are copied
            // byte for byte.
            if (_Images) using (Image I = Image.FromFile(_Source)) I.Save(Target, System.Drawing.Imaging.ImageFormat.Jpeg);
            else File.Copy(_Source, Target);
            // The result is the full path of the stored copy, not the source.
            return Target;
        }

        /// <summary>
        /// Removes every picture, or every document, of the record. Because it deletes what List
        /// finds, only files that carry the record's prefix are touched.
        /// </summary>
        public static void Delete(bool _Images, int _FileId, string _Tag, int _Id)
        {
            foreach (string F in List(_Images, _FileId, _Tag, _Id)) File.Delete(F);
        }

        /// <summary>A document of the store copied under its own name to the system temp folder, to be opened.</summary>
        public static string TempCopy(string _FileName)
        {
            // The copy is named after the title, without ".f", so the shell opens it with the
            // program for its real extension. Its name starts with
            // DataBaseLib.Common.TempDocPrefix.
            string Target = Path.Combine(Path.GetTempPath(), DataBaseLib.Common.TempDocPrefix + Title(_FileName));
            // Overwriting is allowed, so opening the same document again replaces the earlier
            // temporary copy instead of failing.
            File.Copy(_FileName, Target, true);
            return Target;
        }
    }
}

namespace MiscCtrl
{
    //============================================================================================
    /// <summary>Pictures of the records.</summary>
    public static class Ged_Images
    {
        /// <summary>Deletes all the pictures of a record of the open data file.</summary>
        public static void Delete(int _Id, int _Tag) { GED.GedStore.Delete(true, AppLib.AppData.Id_File, _Tag.ToString(), _Id); }
    }

    /// <summary>Documents of the records.</summary>
    public static class Ged_Files
    {
        /// <summary>Deletes all the documents of a record of the open data file.</summary>
        public static void Delete(int _Id, int _Tag) { GED.GedStore.Delete(false, AppLib.AppData.Id_File, _Tag.ToString(), _Id); }
    }

    //============================================================================================
    /// <summary>Two tabs, "Images" and "Documents", of a record's GED, with Add/Open/Delete buttons.</summary>
    public class GedTabsCtrl : UserControl
    {
        /// <summary>
        /// TabsAlignment maps this enum to the TabControl's Top or Bottom alignment.
        /// </summary>
        public enum Alignment { Top = 0, Bottom }
        /// <summary>
        /// In ButtonBarLocation only Top docks the bar at the top. OnTabs and Bottom both dock it
        /// at the bottom.
        /// </summary>
        public enum ButtonBarLocations { OnTabs = 0, Top, Bottom }

        private TabControl _Tabs = new TabControl();
        private ListView _ImgList = new ListView(), _FileList = new ListView();
        /// <summary>
        /// _Thumbs holds the scaled pictures that Fit creates. _Icons holds the document icons
        /// taken from the files' types.
        /// </summary>
        private ImageList _Thumbs = new ImageList(), _Icons = new ImageList();
        private FlowLayoutPanel _Bar = new FlowLayoutPanel();
        private Button _Add = new Button(), _Scan = new Button(), _Open = new Button(), _Delete = new Button();
        /// <summary>
        /// Backing field of ReadOnly. AddFiles, ScanFile and DeleteSelected check it as well as the
        /// buttons' Enabled state, so a double-click or a direct call cannot change the store.
        /// </summary>
        private bool _ReadOnly = false;

        //----------------------------------------------------------------------------------------
        public GedTabsCtrl()
        {
            // 32-bit colour keeps the transparent margins that Fit leaves around thumbnails which
            // are not square.
            _Thumbs.ColorDepth = ColorDepth.Depth32Bit;
            _Thumbs.ImageSize = new Size(140, 140);
            _Icons.ColorDepth = ColorDepth.Depth32Bit;
            _Icons.ImageSize = new Size(48, 48);
            _ImgList.LargeImageList = _Thumbs;
            _FileList.LargeImageList = _Icons;
            // Both lists share the same setup. With single selection, Selected only needs the
            // first selected item, and a double-click opens it as the Open button does.
            foreach (ListView L in new ListView[] { _ImgList, _FileList })
            {
                L.Dock = DockStyle.Fill; L.View = View.LargeIcon; L.MultiSelect = false;
                L.DoubleClick += (s, e) => OpenSelected();
            }
            // The order of the pages matters: index 0 is pictures and index 1 is documents.
            // ImagesTab, ShowCounts, SelectNoEmptyTab and ScanFile all rely on these indexes.
            TabPage P1 = new TabPage("Images"); P1.Controls.Add(_ImgList);
            TabPage P2 = new TabPage("Documents"); P2.Controls.Add(_FileList);
            _Tabs.TabPages.Add(P1); _Tabs.TabPages.Add(P2);
            _Tabs.Dock = DockStyle.Fill;
            _Add.Text = "Ajouter"; _Scan.Text = "Numériser"; _Open.Text = "Ouvrir"; _Delete.Text = "Supprimer";
            _Add.Click += (s, e) => AddFiles();
            _Scan.Click += (s, e) => ScanFile();
            _Open.Click += (s, e) => OpenSelected();
            _Delete.Click += (s, e) => DeleteSelected();
            _Bar.Dock = DockStyle.Bottom; _Bar.Height = 30;
            _Bar.Controls.AddRange(new Control[] { _Add, _Scan, _Open, _Delete });
            // The filling tabs are added before the bar, so WinForms docks the bar first and the
            // tabs fill only the space left beside it.
            Controls.Add(_Tabs);
            Controls.Add(_Bar);
        }

        #region Propriétés
        //----------------------------------------------------------------------------------------
        public int DataTag { get; set; }
        public int Id_File { get; set; } = -1;
        /// <summary>
        /// -1 means no record. RefreshData then shows empty tabs, and AddFiles and ScanFile do
        /// nothing.
        /// </summary>
        public int Id_Ref { get; set; } = -1;
        /// <summary>
        /// Open stays enabled in read-only mode, since opening a file does not change the store.
        /// </summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; _Add.Enabled = _Scan.Enabled = !value; _Delete.Enabled = !value; } }
        public bool TreeVisible { get; set; } = false;
        /// <summary>
        /// Each side is capped at 256 pixels, the largest size an ImageList accepts. Fit reads this
        /// size, so thumbnails made at the next RefreshData use it.
        /// </summary>
        public Size ImageThumbsSize { get { return _Thumbs.ImageSize; } set { _Thumbs.ImageSize = new Size(Math.Min(256, value.Width), Math.Min(256, value.Height)); } }
        public Size PdfThumbsSize { get; set; } = new Size(140, 140);
        public Point MyComboBoxLocation { get; set; } = Point.Empty;
        public Alignment TabsAlignment { get { return _Tabs.Alignment == TabAlignment.Bottom ? Alignment.Bottom : Alignment.Top; } set { _Tabs.Alignment = value == Alignment.Bottom ? TabAlignment.Bottom : TabAlignment.Top; } }
        public ButtonBarLocations ButtonBarLocation { get { return _BarLocation; } set { _BarLocation = value; _Bar.Dock = value == ButtonBarLocations.Top ? DockStyle.Top : DockStyle.Bottom; } }
        private ButtonBarLocations _BarLocation = ButtonBarLocations.OnTabs;
        /// <summary>
        /// Setting a size switches the tabs to fixed sizing, since the TabControl applies ItemSize
        /// widths only in Fixed mode.
        /// </summary>
        public Size TabsSize { get { return _Tabs.ItemSize; } set { _Tabs.ItemSize = value; _Tabs.SizeMode = TabSizeMode.Fixed; } }
        public Font TabTextFont { get { return _Tabs.Font; } set { _Tabs.Font = value; } }
        public Color TabTextColor { get; set; } = Color.Gray;
        public ContentAlignment TabTextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public Rectangle TabTextBound { get; set; } = new Rectangle(4, 0, 100, 30);
        public Font TabText2Font { get; set; } = new Font("Arial", 10F);
        public Color TabText2Color { get; set; } = Color.DarkGray;
        public ContentAlignment TabText2Alignment { get; set; } = ContentAlignment.BottomRight;
        public Rectangle TabText2Bound { get; set; } = new Rectangle(4, 0, 105, 28);
        public Font OverTabTextFont { get; set; } = new Font("Arial", 12F, FontStyle.Bold);
        public Color OverTabTextColor { get; set; } = Color.SteelBlue;
        public Font OverTabText2Font { get; set; } = new Font("Arial", 10F);
        public Color OverTabText2Color { get; set; } = Color.SteelBlue;
        public Font SelectedTabTextFont { get; set; } = new Font("Arial", 12F, FontStyle.Bold);
        public Color SelectedTabTextColor { get; set; } = Color.DimGray;
        public Font SelectedTabText2Font { get; set; } = new Font("Arial", 10F, FontStyle.Bold);
        public Color SelectedTabText2Color { get; set; } = Color.DarkGray;
        #endregion

        //----------------------------------------------------------------------------------------
        private bool ImagesTab { get { return _Tabs.SelectedIndex == 0; } }

        /// <summary>Reloads the pictures and documents of the record; the tabs tell how many there are.</summary>
        public void RefreshData()
        {
            // Everything is emptied first, so a call with no record, or in the designer, leaves
            // empty tabs whose counts read zero.
            _ImgList.Items.Clear(); _FileList.Items.Clear();
            foreach (Image I in _Thumbs.Images) I.Dispose();
            _Thumbs.Images.Clear(); _Icons.Images.Clear();
            if (DesignMode || Id_Ref < 0) { ShowCounts(); return; }
            foreach (string F in GED.GedStore.List(true, Id_File, DataTag.ToString(), Id_Ref))
            {
                try
                {
                    // The file is read through a stream that is closed here, and Fit draws it into
                    // a new bitmap. The stored JPEG is therefore not held open and can be deleted
                    // later.
                    using (FileStream S = File.OpenRead(F))
                    using (Image I = Image.FromStream(S))
                        _Thumbs.Images.Add(Fit(I, _Thumbs.ImageSize));
                    // The image index is that of the thumbnail just added. It is set only after
                    // Fit and Add succeed.
                    _ImgList.Items.Add(new ListViewItem(GED.GedStore.Title(F), _Thumbs.Images.Count - 1) { Tag = F });
                }
                catch (Exception) { _ImgList.Items.Add(new ListViewItem(GED.GedStore.Title(F)) { Tag = F }); }
            }
            foreach (string F in GED.GedStore.List(false, Id_File, DataTag.ToString(), Id_Ref))
            {
                Icon Ic = null;
                // A failed icon extraction leaves Ic null, and the item then gets index -1, which
                // means no icon.
                try { Ic = Icon.ExtractAssociatedIcon(F); } catch (Exception) { }
                if (Ic != null) _Icons.Images.Add(Ic.ToBitmap());
                _FileList.Items.Add(new ListViewItem(GED.GedStore.Title(F), Ic != null ? _Icons.Images.Count - 1 : -1) { Tag = F });
            }
            ShowCounts();
        }

        private void ShowCounts()
        {
            _Tabs.TabPages[0].Text = "Images (" + _ImgList.Items.Count.ToString() + ")";
            _Tabs.TabPages[1].Text = "Documents (" + _FileList.Items.Count.ToString() + ")";
        }

        /// <summary>
        /// Scales the picture to fit the box and centres it. For a 140x140 box and an 800x600
        /// picture, K is min(0.175, 0.233) = 0.175, so W = 140, H = 105, and the picture is drawn
        /// at (0, 17), leaving transparent bands above and below.
        /// </summary>
        private static Bitmap Fit(Image _I, Size _S)
        {
            Bitmap B = new Bitmap(_S.Width, _S.Height);
            float K = Math.Min((float)_S.Width / _I.Width, (float)_S.Height / _I.Height);
            int W = (int)(_I.Width * K), H = (int)(_I.Height * K);
            using (Graphics G = Graphics.FromImage(B))
            {
                G.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                G.DrawImage(_I, (_S.Width - W) / 2, (_S.Height - H) / 2, W, H);
            }
            return B;
        }

        /// <summary>Shows the images tab if it has some, else the documents tab if it has some.</summary>
        public void SelectNoEmptyTab()
        {
            // When both tabs are empty, the selection stays as it was.
            if (_ImgList.Items.Count > 0) _Tabs.SelectedIndex = 0;
            else if (_FileList.Items.Count > 0) _Tabs.SelectedIndex = 1;
        }

        //----------------------------------------------------------------------------------------
        private void AddFiles()
        {
            // Nothing can be added without a record or in read-only mode.
            if (_ReadOnly || Id_Ref < 0) return;
            using (OpenFileDialog D = new OpenFileDialog())
            {
                D.Multiselect = true;
                // The pictures tab offers only the formats that Image.FromFile reads, because
                // GedStore.Add re-encodes each picture as JPEG.
                D.Filter = ImagesTab ? "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff" : "Tous les fichiers|*.*";
                if (D.ShowDialog() != DialogResult.OK) return;
                // Each chosen file is copied into the store of the current tab, under a numbered
                // name if that name already exists.
                foreach (string F in D.FileNames) GED.GedStore.Add(ImagesTab, Id_File, DataTag.ToString(), Id_Ref, F);
            }
            RefreshData();
        }

        /// <summary>Scans pages into one PDF kept in the record's documents.</summary>
        private void ScanFile()
        {
            if (_ReadOnly || Id_Ref < 0) return;
            // A time-stamped name in the temp folder keeps separate scans apart. It is stored as
            // "Numérisation ….pdf.f", so the stamp becomes the document's title.
            string Pdf = Path.Combine(Path.GetTempPath(), "Numérisation " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".pdf");
            using (CommonForm.ScanToPdf Scan = new CommonForm.ScanToPdf())
            {
                Scan.ShowTitle = false;
                Scan.PdfFileName = Pdf;
                // Returns without storing anything when the scan form cannot be shown, is
                // cancelled, or wrote no file.
                if (!Scan.CanShow || Scan.ShowDialog() != DialogResult.OK || !File.Exists(Pdf)) return;
            }
            GED.GedStore.Add(false, Id_File, DataTag.ToString(), Id_Ref, Pdf);
            // The temporary PDF is removed once its copy sits in the documents directory.
            File.Delete(Pdf);
            RefreshData();
            // Switches to the documents tab, where the new scan appears.
            _Tabs.SelectedIndex = 1;
        }

        private ListViewItem Selected
        {
            get { ListView L = ImagesTab ? _ImgList : _FileList; return L.SelectedItems.Count > 0 ? L.SelectedItems[0] : null; }
        }

        private void OpenSelected()
        {
            ListViewItem I = Selected;
            if (I == null) return;
            // Pictures open in place. Documents open through a temporary copy, because the stored
            // ".f" extension would not match the program for their real type.
            try { System.Diagnostics.Process.Start(ImagesTab ? (string)I.Tag : GED.GedStore.TempCopy((string)I.Tag)); }
            catch (Exception Ex) { MessageBox.Show("Impossible d'ouvrir le fichier : " + Ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void DeleteSelected()
        {
            ListViewItem I = Selected;
            if (_ReadOnly || I == null) return;
            if (MessageBox.Show("Supprimer \"" + I.Text + "\" ?", "Suppression", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Only the selected file is deleted, after the user confirms. RefreshData then
            // rebuilds both lists and the counts.
            File.Delete((string)I.Tag);
            RefreshData();
        }
    }
}
