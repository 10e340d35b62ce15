// MiscCtrl: TtxCtrl, a small word processor: a RichTextBox under a button bar (open/save,
// undo/redo, copy/paste, bold/italic/underline, alignment, bullets, merge tags). Its Text is the
// document's RTF.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class TtxCtrl : UserControl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public delegate void KeyPressedHandler(object sender, EventArgs e);
        /// <summary>
        /// ValueChanged fires for each edit and once per assignment of Text. It does not fire for
        /// the intermediate changes that an assignment causes.
        /// </summary>
        public event ValueChangedHandler ValueChanged;
        public event KeyPressedHandler KeyPressed;

        private RichTextBox _Rtb = new RichTextBox();
        private ToolStrip _Bar = new ToolStrip();
        /// <summary>
        /// The panel wraps the RichTextBox so that its Padding acts as a page margin.
        /// </summary>
        private Panel _Page = new Panel();
        /// <summary>
        /// Each stored group ends with its separator, so a Hide property hides the buttons and the
        /// separator together. The bold/italic/underline group is kept only in a local and has no
        /// such property.
        /// </summary>
        private ToolStripItem[] _OpenSave, _UndoRedo, _CopyPaste, _Align, _Bullet;
        private ToolStripDropDownButton _Tags = new ToolStripDropDownButton("Balises");
        private string[] _WordTags = new string[0];
        private bool _Loading = false;
        private bool _InKeyPressed = false;

        //----------------------------------------------------------------------------------------
        public TtxCtrl()
        {
            _Rtb.Dock = DockStyle.Fill;
            _Rtb.BorderStyle = BorderStyle.None;
            _Rtb.AcceptsTab = true;
            _Rtb.TextChanged += (s, e) => { if (!_Loading) ValueChanged?.Invoke(this, EventArgs.Empty); };
            // Keys queued behind a handler's modal box do not raise the event again while it is open.
            _Rtb.KeyPress += (s, e) => { if (_InKeyPressed) return; _InKeyPressed = true; try { KeyPressed?.Invoke(this, EventArgs.Empty); } finally { _InKeyPressed = false; } };
            _Page.Dock = DockStyle.Fill;
            _Page.BackColor = Color.White;
            _Page.Padding = new Padding(10, 4, 4, 4);
            _Page.Controls.Add(_Rtb);

            _OpenSave = new ToolStripItem[] { Btn("Ouvrir", (s, e) => Open()), Btn("Enregistrer", (s, e) => Save()), new ToolStripSeparator() };
            _UndoRedo = new ToolStripItem[] { Btn("Annuler", (s, e) => _Rtb.Undo()), Btn("Rétablir", (s, e) => _Rtb.Redo()), new ToolStripSeparator() };
            _CopyPaste = new ToolStripItem[] { Btn("Couper", (s, e) => _Rtb.Cut()), Btn("Copier", (s, e) => _Rtb.Copy()), Btn("Coller", (s, e) => _Rtb.Paste()), new ToolStripSeparator() };
            ToolStripItem[] Style = { Btn("G", (s, e) => Toggle(FontStyle.Bold)), Btn("I", (s, e) => Toggle(FontStyle.Italic)), Btn("S", (s, e) => Toggle(FontStyle.Underline)), new ToolStripSeparator() };
            _Align = new ToolStripItem[] {
                Btn("Gauche", (s, e) => _Rtb.SelectionAlignment = HorizontalAlignment.Left),
                Btn("Centre", (s, e) => _Rtb.SelectionAlignment = HorizontalAlignment.Center),
                Btn("Droite", (s, e) => _Rtb.SelectionAlignment = HorizontalAlignment.Right), new ToolStripSeparator() };
            _Bullet = new ToolStripItem[] { Btn("Puces", (s, e) => _Rtb.SelectionBullet = !_Rtb.SelectionBullet), new ToolStripSeparator() };
            _Bar.Items.AddRange(_OpenSave); _Bar.Items.AddRange(_UndoRedo); _Bar.Items.AddRange(_CopyPaste);
            _Bar.Items.AddRange(Style); _Bar.Items.AddRange(_Align); _Bar.Items.AddRange(_Bullet);
            _Bar.Items.Add(_Tags);
            _Bar.Dock = DockStyle.Top;
            _Bar.GripStyle = ToolStripGripStyle.Hidden;
            // The Fill page is added before the Top bar. Docking in reverse order then places the
            // bar first, and the page fills the rest.
            Controls.Add(_Page);
            Controls.Add(_Bar);
        }

        private static ToolStripButton Btn(string _Text, EventHandler _Click)
        {
            // A text-only button whose click handler is attached when it is created.
            return new ToolStripButton(_Text, null, _Click) { DisplayStyle = ToolStripItemDisplayStyle.Text };
        }

        #region Propriétés
        //----------------------------------------------------------------------------------------
        /// <summary>The document in RTF; a text that is not RTF is taken as plain text.</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            // Mono writes a character past 0xFF as \'<its code in hex> (\'20AC for "€"): written back as \uN?.
            get { string T = _Rtb.Text; return System.Text.RegularExpressions.Regex.Replace(_Rtb.Rtf, @"\\'[0-9A-F]{3,4}", m => { for (int n = m.Length - 2; n >= 3; n--) { char C = (char)Convert.ToInt32(m.Value.Substring(2, n), 16); if (T.IndexOf(C) >= 0) return @"\u" + (short)C + "?" + m.Value.Substring(2 + n); } return m.Value; }); }
            set
            {
                // _Loading silences the RichTextBox's TextChanged while the value loads. A single
                // ValueChanged is raised afterwards, even when the content is the same.
                _Loading = true;
                string V = value ?? "";
                // Characters past ASCII (merged data such as "€", "è") go in as \uN? so every RTF reader keeps them.
                if (V.TrimStart().StartsWith(@"{\rtf")) _Rtb.Rtf = System.Text.RegularExpressions.Regex.Replace(V, @"[^\x00-\x7F]", m => @"\u" + (short)m.Value[0] + "?"); else _Rtb.Text = V;
                _Loading = false;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Read-only also disables the whole button bar, so neither typing nor the buttons can
        /// change the text.
        /// </summary>
        public bool ReadOnly { get { return _Rtb.ReadOnly; } set { _Rtb.ReadOnly = value; _Bar.Enabled = !value; } }
        public bool ButtonBarVisible { get { return _Bar.Visible; } set { _Bar.Visible = value; } }
        /// <summary>
        /// Only the left padding is settable; the other three are reset to 4 px.
        /// </summary>
        public int MarginLeftWidth { get { return _Page.Padding.Left; } set { _Page.Padding = new Padding(value, 4, 4, 4); } }
        /// <summary>
        /// The getter reads the group's first item, since the setter changes every item of the
        /// group alike.
        /// </summary>
        public bool HideOpenSaveBtn { get { return !_OpenSave[0].Visible; } set { Show(_OpenSave, !value); } }
        public bool HideUndoRedoBtn { get { return !_UndoRedo[0].Visible; } set { Show(_UndoRedo, !value); } }
        public bool HideCopyPasteBtn { get { return !_CopyPaste[0].Visible; } set { Show(_CopyPaste, !value); } }
        public bool HideAlignmentBtn { get { return !_Align[0].Visible; } set { Show(_Align, !value); } }
        public bool HideBulletBtn { get { return !_Bullet[0].Visible; } set { Show(_Bullet, !value); } }
        public bool HideTagBtn { get { return !_Tags.Visible; } set { _Tags.Visible = !value; } }
        public bool HideFontMenu { get; set; } = true;
        public bool HideAlignmentMenu { get; set; } = true;
        public bool HideBulletMenu { get; set; } = true;
        /// <summary>Files describing the merge fields of the documents (read by the program when merging).</summary>
        public string XmlDataMergeFileName { get; set; } = "";
        public string XmlDataMergeGroupFileName { get; set; } = "";

        /// <summary>The merge tags offered by the "Balises" button, inserted at the caret.</summary>
        public string[] WordTags
        {
            get { return _WordTags; }
            set
            {
                // Null becomes an empty list, and the drop-down is rebuilt from scratch on each
                // set.
                _WordTags = value ?? new string[0];
                _Tags.DropDownItems.Clear();
                foreach (string T in _WordTags)
                {
                    // Each item's handler captures its own tag.
                    string Tag = T;
                    // SelectedText replaces any selection with the tag. Nothing is inserted while
                    // the box is read-only.
                    _Tags.DropDownItems.Add(Tag, null, (s, e) => { if (!_Rtb.ReadOnly) _Rtb.SelectedText = Tag; });
                }
            }
        }

        private static void Show(ToolStripItem[] _Items, bool _Visible) { foreach (ToolStripItem I in _Items) I.Visible = _Visible; }
        #endregion

        //----------------------------------------------------------------------------------------
        /// <summary>Loads an RTF file (a text file when it is not RTF).</summary>
        public void LoadFile(string _FileName)
        {
            // The file is read with Encoding.Default, the same encoding Save writes with. The Text
            // setter then chooses RTF or plain text and raises ValueChanged. File errors, such as
            // a missing file, reach the caller.
            Text = File.ReadAllText(_FileName, System.Text.Encoding.Default);
        }

        private void Toggle(FontStyle _Style)
        {
            // SelectionFont is null when the selection mixes fonts. The control's Font is used
            // instead, so the whole selection ends up in that one font.
            Font F = _Rtb.SelectionFont ?? _Rtb.Font;
            // XOR flips only the requested style: Bold|Italic toggled with Bold gives Italic.
            _Rtb.SelectionFont = new Font(F, F.Style ^ _Style);
        }

        private void Open()
        {
            // Opening replaces the whole document through LoadFile.
            using (OpenFileDialog D = new OpenFileDialog { Filter = "Documents RTF|*.rtf|Tous les fichiers|*.*" })
                if (D.ShowDialog() == DialogResult.OK) LoadFile(D.FileName);
        }

        private void Save()
        {
            // Save writes the RichTextBox's own RTF as it stands, not the rewritten form returned
            // by the Text property, in Encoding.Default.
            using (SaveFileDialog D = new SaveFileDialog { Filter = "Documents RTF|*.rtf", DefaultExt = "rtf" })
                if (D.ShowDialog() == DialogResult.OK) File.WriteAllText(D.FileName, _Rtb.Rtf, System.Text.Encoding.Default);
        }
    }
}
