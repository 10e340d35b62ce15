// elmezo.Common.Component: WordProcessorCtrl, a small word processor: a tool bar (bold, italic,
// underline, alignment, bullets, font size, colour) over a RichTextBox. Its Text is the RTF of
// the document: setting it loads RTF (or plain text), reading it gives the edited RTF.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace elmezo.Common.Component
{
    /// <summary>
    /// Rich text editor under a formatting tool bar. Every button acts on the editor's current
    /// selection, and UpdateBar mirrors the selection's state back onto the buttons after each
    /// change.
    /// </summary>
    public class WordProcessorCtrl : UserControl
    {
        private readonly ToolStrip Bar;
        private readonly RichTextBox Editor;
        private readonly ToolStripButton Btn_Bold, Btn_Italic, Btn_Underline, Btn_Left, Btn_Center, Btn_Right, Btn_Bullet;
        private readonly ToolStripComboBox Cb_Size;

        //----------------------------------------------------------------------------------------
        public WordProcessorCtrl()
        {
            // HideSelection = false keeps the selection highlighted while the size box has the
            // focus. AcceptsTab makes Tab insert a tab character instead of moving to the next
            // control.
            Editor = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, AcceptsTab = true, HideSelection = false };
            Bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

            Btn_Bold = TextButton("G", "Gras", FontStyle.Bold, delegate { ToggleStyle(FontStyle.Bold); });
            Btn_Italic = TextButton("I", "Italique", FontStyle.Italic, delegate { ToggleStyle(FontStyle.Italic); });
            Btn_Underline = TextButton("S", "Souligné", FontStyle.Underline, delegate { ToggleStyle(FontStyle.Underline); });
            // Alignment applies to the paragraphs touched by the selection. The bar is refreshed
            // right away so that only one of the three alignment buttons shows as checked.
            Btn_Left = TextButton("≡◂", "Aligner à gauche", FontStyle.Regular, delegate { Editor.SelectionAlignment = HorizontalAlignment.Left; UpdateBar(); });
            Btn_Center = TextButton("≡", "Centrer", FontStyle.Regular, delegate { Editor.SelectionAlignment = HorizontalAlignment.Center; UpdateBar(); });
            Btn_Right = TextButton("▸≡", "Aligner à droite", FontStyle.Regular, delegate { Editor.SelectionAlignment = HorizontalAlignment.Right; UpdateBar(); });
            Btn_Bullet = TextButton("•", "Puces", FontStyle.Regular, delegate { Editor.SelectionBullet = !Editor.SelectionBullet; UpdateBar(); });

            Cb_Size = new ToolStripComboBox { ToolTipText = "Taille", AutoSize = false, Width = 45 };
            Cb_Size.Items.AddRange(new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "28", "36" });
            Cb_Size.SelectedIndexChanged += delegate { ApplySize(); };
            // Enter applies a size typed by hand, such as 13, which is not in the list.
            // SuppressKeyPress keeps the Enter key from going any further.
            Cb_Size.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ApplySize(); e.SuppressKeyPress = true; } };

            ToolStripButton colour = new ToolStripButton("A") { ToolTipText = "Couleur", ForeColor = Color.DarkRed, DisplayStyle = ToolStripItemDisplayStyle.Text };
            colour.Click += delegate
            {
                // The dialog opens on the selection's current colour. Cancelling it leaves the
                // colour unchanged.
                using (ColorDialog dlg = new ColorDialog { Color = Editor.SelectionColor })
                    if (dlg.ShowDialog(this) == DialogResult.OK) Editor.SelectionColor = dlg.Color;
            };

            Bar.Items.AddRange(new ToolStripItem[] { Btn_Bold, Btn_Italic, Btn_Underline, new ToolStripSeparator(),
                Btn_Left, Btn_Center, Btn_Right, Btn_Bullet, new ToolStripSeparator(), Cb_Size, colour });

            Editor.SelectionChanged += delegate { UpdateBar(); };
            // Edits made in the inner editor are raised again as this control's own TextChanged,
            // so code listening on the control sees them.
            Editor.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };

            // The editor is added before the bar, so the bar is docked at the top first and the
            // editor fills what remains.
            Controls.Add(Editor);
            Controls.Add(Bar);
            Size = new Size(400, 250);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>The document in RTF. A value that is not RTF is taken as plain text.</summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Reading always returns RTF. Plain text set earlier therefore comes back wrapped in
            // RTF.
            get { return Editor.Rtf; }
            set
            {
                string s = value ?? "";
                // Leading whitespace is ignored when looking for the "{\rtf" start. A value like
                // "Bonjour" is loaded as plain text, and null loads an empty document.
                if (s.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) Editor.Rtf = s;
                else Editor.Text = s;
            }
        }

        //----------------------------------------------------------------------------------------
        private ToolStripButton TextButton(string text, string tip, FontStyle style, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { ToolTipText = tip, DisplayStyle = ToolStripItemDisplayStyle.Text };
            // Each button is drawn in its own style with Bold added. The Italique button appears
            // bold italic, and the alignment and bullet buttons appear plain bold.
            b.Font = new Font("Arial", 9F, style | FontStyle.Bold);
            b.Click += click;
            return b;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Switches a style on or off for the selection, keeping its font and size.</summary>
        private void ToggleStyle(FontStyle style)
        {
            // SelectionFont is null when the selection mixes fonts. The control's Font is then
            // used, so the whole selection gets one uniform font and its mixed faces and sizes are
            // lost.
            Font f = Editor.SelectionFont ?? Editor.Font;
            // XOR flips only the requested flag. For example, Bold|Italic ^ Bold gives Italic, and
            // Regular ^ Underline gives Underline.
            Editor.SelectionFont = new Font(f, f.Style ^ style);
            UpdateBar();
            Editor.Focus();
        }

        //----------------------------------------------------------------------------------------
        private void ApplySize()
        {
            float size;
            // The text is parsed with the current culture. Unparsable text, zero and negative
            // values all leave the selection untouched.
            if (!float.TryParse(Cb_Size.Text, out size) || size <= 0) return;
            Font f = Editor.SelectionFont ?? Editor.Font;
            // Only the size changes. The family and style are taken from the same font chosen for
            // ToggleStyle.
            Editor.SelectionFont = new Font(f.FontFamily, size, f.Style);
            Editor.Focus();
        }

        //----------------------------------------------------------------------------------------
        /// <summary>The buttons show the state of the selection.</summary>
        private void UpdateBar()
        {
            // A null font, from a mixed selection, leaves all three style buttons unchecked.
            Font f = Editor.SelectionFont;
            Btn_Bold.Checked = f != null && f.Bold;
            Btn_Italic.Checked = f != null && f.Italic;
            Btn_Underline.Checked = f != null && f.Underline;
            Btn_Left.Checked = Editor.SelectionAlignment == HorizontalAlignment.Left;
            Btn_Center.Checked = Editor.SelectionAlignment == HorizontalAlignment.Center;
            Btn_Right.Checked = Editor.SelectionAlignment == HorizontalAlignment.Right;
            Btn_Bullet.Checked = Editor.SelectionBullet;
            // The size box is not overwritten while it has the focus, so a size being typed is
            // kept. The "0.#" format shows 12 as "12" and 10.5 as "10.5", using the culture's
            // decimal separator.
            if (f != null && !Cb_Size.Focused) Cb_Size.Text = f.SizeInPoints.ToString("0.#");
        }
    }
}
