// MiscCtrl: KeywordSearchCtrl (a search box that raises Search with its Text when the user stops
// typing or presses Enter, and opens the choice of the searched fields), FilterBtnCtrl (a
// button that opens the query dialog and raises FilterChanged) and CharTabsCtrl (a column of
// letter tabs that filters a list by its first letter, which can collapse to a thin band).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl
{
    //============================================================================================
    public class KeywordSearchCtrl : UserControl
    {
        public delegate void SearchEventHandler(object sender, EventArgs e);
        public event SearchEventHandler Search;

        private TextBox _Box = new TextBox();
        private Button _Settings = new Button();
        /// <summary>
        /// Debounce timer: every text change restarts it, so Search fires once, 600 ms after the
        /// last keystroke, not on every character.
        /// </summary>
        private Timer _Delay = new Timer();
        private Label _Caption = new Label();

        //----------------------------------------------------------------------------------------
        public KeywordSearchCtrl()
        {
            _Caption.Text = "Rechercher :";
            _Caption.AutoSize = true;
            _Caption.Dock = DockStyle.Left;
            _Caption.TextAlign = ContentAlignment.MiddleLeft;
            _Settings.Text = "...";
            _Settings.Width = 26;
            _Settings.Dock = DockStyle.Right;
            _Settings.FlatStyle = FlatStyle.Flat;
            _Box.Dock = DockStyle.Fill;
            // The Fill box is added first because WinForms docks controls in reverse order of
            // addition. The caption therefore takes the left edge, the button the right edge, and
            // the box whatever width remains.
            Controls.Add(_Box);
            Controls.Add(_Settings);
            Controls.Add(_Caption);
            new ToolTip().SetToolTip(_Settings, "Champs de la recherche");
            _Delay.Interval = 600;
            // Stopping the timer inside Tick makes it fire once. Without the stop, Search would
            // repeat every 600 ms while the text stays unchanged.
            _Delay.Tick += (s, e) => { _Delay.Stop(); RaiseSearch(); };
            // Stop then Start resets the countdown on each change. The control's own TextChanged
            // is also raised, so handlers attached to the control see the box's edits.
            _Box.TextChanged += (s, e) => { _Delay.Stop(); _Delay.Start(); OnTextChanged(e); };
            _Box.KeyDown += (s, e) =>
            {
                // Enter searches at once and cancels the pending delayed search, so Search does
                // not fire a second time. SuppressKeyPress keeps the key from reaching the box.
                // Escape clears the box, which goes through TextChanged, so a search with empty
                // text still follows after the delay.
                if (e.KeyCode == Keys.Enter) { _Delay.Stop(); RaiseSearch(); e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Escape) { _Box.Text = ""; e.SuppressKeyPress = true; }
            };
            _Settings.Click += Settings_Click;
            Height = 22;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>The words searched.</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return _Box.Text; } set { _Box.Text = value ?? ""; } }
        /// <summary>Name under which the chosen fields are kept (BDObject "Keyword" of that name).</summary>
        public string KeywordTagName { get; set; } = "";
        /// <summary>XML list of the fields searched by default.</summary>
        public string DefaultFields { get; set; } = "";
        /// <summary>XML model of the table's fields; when empty it is read from XmlDataBaseFieldsModelFilename.</summary>
        public string XmlDataBaseFieldsModel { get; set; } = "";
        /// <summary>
        /// File name of the fields model. It is looked up in the data-model directory, then the
        /// application directory, then the data directory.
        /// </summary>
        public string XmlDataBaseFieldsModelFilename { get; set; } = "";

        //----------------------------------------------------------------------------------------
        private void RaiseSearch() { Search?.Invoke(this, EventArgs.Empty); }

        private void Settings_Click(object sender, EventArgs e)
        {
            // An explicit XmlDataBaseFieldsModel wins. The file is read only when that property is
            // empty and a file name is set.
            string Model = XmlDataBaseFieldsModel ?? "";
            if (Model == "" && (XmlDataBaseFieldsModelFilename ?? "") != "")
            {
                // The first directory holding the file is used. If none holds it, the model stays
                // empty and is still passed to the dialog.
                foreach (string Dir in new string[] { AppLib.Path.DataModel(), AppDomain.CurrentDomain.BaseDirectory, AppLib.AppData.DataDirectory })
                {
                    // A null directory becomes "", and Path.Combine then yields the bare file
                    // name, which is resolved against the current directory.
                    string F = Path.Combine(Dir ?? "", XmlDataBaseFieldsModelFilename);
                    if (File.Exists(F)) { Model = File.ReadAllText(F); break; }
                }
            }
            // FindForm returns null while the control is not on a form. The dialog is then shown
            // through the overload that takes no location or size.
            Form P = FindForm();
            bool Changed = P != null
                ? CommonForm.Dialog.KeywordSearchSetting.Show(P.Location, P.Size, Model, KeywordTagName, DefaultFields)
                : CommonForm.Dialog.KeywordSearchSetting.Show(Model, KeywordTagName, DefaultFields);
            // The dialog's result tells whether the chosen fields changed. A new search is run
            // only when there are words in the box to search for.
            if (Changed && _Box.Text != "") RaiseSearch();
        }

        /// <summary>
        /// The timer is not in Controls, so it is not disposed with the child controls and is
        /// disposed here instead.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) _Delay.Dispose(); base.Dispose(disposing); }
    }

    //============================================================================================
    public class FilterBtnCtrl : ImageBtn
    {
        /// <summary>
        /// Raised only when the query dialog returns true. The click does not set ActivedFilter, so
        /// a handler must set it to update the look.
        /// </summary>
        public event EventHandler FilterChanged;
        private bool _ActivedFilter = false;

        public FilterBtnCtrl()
        {
            Text = "Filtre";
            TextAlignment = ContentAlignment.MiddleCenter;
            TextShadowDepth = 0;
            Size = new Size(60, 24);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Class of the objects filtered (the query dialog keeps its filter under that name).</summary>
        public string ObjClassName { get; set; } = "";
        public string XmlDataModelString { get; set; } = "";
        /// <summary>A filter is in force: the button is drawn checked, its text in red.</summary>
        public bool ActivedFilter
        {
            get { return _ActivedFilter; }
            // Besides Checked and the red text, the caption becomes "Filtre actif". OnPaint reads
            // the same flag to choose the border colour.
            set { _ActivedFilter = value; Checked = value; TextColor = value ? Color.Red : Color.Black; Text = value ? "Filtre actif" : "Filtre"; }
        }

        protected override void OnClick(EventArgs e)
        {
            // Base click handling runs first, then the modal query dialog. Its true result is the
            // only path to FilterChanged.
            base.OnClick(e);
            if (CommonForm.Dialog.DataQuery.Show(CommonForm.Dialog.DataQuery.Type.Query, ObjClassName, XmlDataModelString))
                FilterChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The sizes are Width - 1 and Height - 1 because DrawRectangle covers one pixel beyond
            // its size. This keeps the border on the last visible column and row. The border is
            // red for an active filter and silver otherwise.
            using (Pen P = new Pen(_ActivedFilter ? Color.Red : Color.Silver))
                e.Graphics.DrawRectangle(P, 0, 0, Width - 1, Height - 1);
            base.OnPaint(e);
        }
    }

    //============================================================================================
    public class CharTabsCtrl : Control
    {
        public class CharTabEventArgs : EventArgs
        {
            /// <summary>The letter chosen, "" for "all".</summary>
            public string NewChar;
            public CharTabEventArgs(string _NewChar) { NewChar = _NewChar; }
        }
        public delegate void CharTabEventHandler(object sender, CharTabEventArgs e);
        public delegate void AfterCharTabChangeHandler(object sender, CharTabEventArgs e);
        /// <summary>
        /// On a user click both events fire, CharTabChanged first, and they share one argument
        /// object. Setting CharTabIndex in code raises neither event.
        /// </summary>
        public event CharTabEventHandler CharTabChanged;
        public event AfterCharTabChangeHandler AfterCharTabChange;

        /// <summary>
        /// 27 entries: index 0 is the "all" tab and indexes 1 to 26 are A to Z, so a letter's index
        /// is its position in the alphabet.
        /// </summary>
        private static readonly string[] Tabs = BuildTabs();
        /// <summary>
        /// _Over is the hovered tab, or -1 for none.
        /// </summary>
        private int _Index = 0, _Over = -1;
        private bool _Collapsed = false;
        private Timer _Anim = new Timer();

        private static string[] BuildTabs()
        {
            List<string> L = new List<string> { "Tous" };
            for (char C = 'A'; C <= 'Z'; C++) L.Add(C.ToString());
            return L.ToArray();
        }

        //----------------------------------------------------------------------------------------
        public CharTabsCtrl()
        {
            // Double-buffered user painting avoids flicker during hover changes and the width
            // animation. ResizeRedraw repaints at each width step.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            _Anim.Interval = 15;
            _Anim.Tick += Anim_Tick;
        }

        #region Propriétés
        /// <summary>
        /// The value is clamped into 0..26: 30 becomes 26 ("Z") and -1 becomes 0 (all). Setting it
        /// only repaints.
        /// </summary>
        public int CharTabIndex { get { return _Index; } set { _Index = Math.Max(0, Math.Min(Tabs.Length - 1, value)); Invalidate(); } }
        /// <summary>
        /// The first tab yields "" rather than "Tous", so an empty string means no letter filter.
        /// </summary>
        public string CharTab { get { return _Index == 0 ? "" : Tabs[_Index]; } }
        public int CharTabTopMargin { get; set; } = 5;
        public bool CanCollapse { get; set; } = false;
        public int CollapseWidth { get; set; } = 20;
        public int ExpandWidth { get; set; } = 290;
        public int CollapseSpeed { get; set; } = 5;
        public int ExpandSpeed { get; set; } = 15;
        public Color CollapseBackColor { get; set; } = Color.Gray;
        public Color ExpandBackColor { get; set; } = Color.White;
        public Font TabTextFont { get; set; } = new Font("Arial", 7F);
        public Color TabTextColor { get; set; } = Color.Black;
        public Font OverTabTextFont { get; set; } = new Font("Arial", 7F);
        public Color OverTabTextColor { get; set; } = Color.SteelBlue;
        public Color OverTabLineColor { get; set; } = Color.LightSteelBlue;
        public int OverTabColorLineWidth { get; set; } = 1;
        public Font SelectedTabTextFont { get; set; } = new Font("Arial", 8.25F, FontStyle.Bold);
        public Color SelectedTabTextColor { get; set; } = Color.Black;
        public Color SelectedTabLineColor { get; set; } = Color.Gold;
        public int SelectedTabColorLineWidth { get; set; } = 2;
        #endregion

        //----------------------------------------------------------------------------------------
        private int TabHeight { get { return Math.Max(1, (Height - CharTabTopMargin) / Tabs.Length); } }

        private int TabAt(Point _P)
        {
            // With TabHeight 10 and margin 5, Y 27 gives 22 / 10 = 2, which is tab "B". Y 2 would
            // give 0 by truncation toward zero, hence the explicit Y < margin test. Points below
            // the last tab give 27 or more and also return -1.
            int I = (_P.Y - CharTabTopMargin) / TabHeight;
            return (_P.Y < CharTabTopMargin || I < 0 || I >= Tabs.Length) ? -1 : I;
        }

        /// <summary>
        /// The control repaints only when the hovered tab changes, not on every mouse move.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); int I = TabAt(e.Location); if (I != _Over) { _Over = I; Invalidate(); } }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); _Over = -1; Invalidate(); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int I = TabAt(e.Location);
            // Clicks outside the tabs, or on the already selected tab, change nothing and raise no
            // event.
            if (I < 0 || I == _Index) return;
            _Index = I;
            // Invalidate only queues the repaint. The handlers therefore run before the new
            // selection is drawn, and they already read the new CharTab.
            Invalidate();
            CharTabEventArgs A = new CharTabEventArgs(CharTab);
            CharTabChanged?.Invoke(this, A);
            AfterCharTabChange?.Invoke(this, A);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (!CanCollapse) return;
            _Collapsed = !_Collapsed;
            // Starting a running timer keeps it going. The target is re-read on each tick, so a
            // double click mid-animation reverses the direction.
            _Anim.Start();
        }

        private void Anim_Tick(object sender, EventArgs e)
        {
            // Collapsing from 290 to 20 at 5 px takes 54 ticks (about 0.8 s at 15 ms). After 53
            // steps the width is 25, which is within one step, so it snaps to 20 and stops.
            // Expanding at 15 px takes 18 ticks.
            int Target = _Collapsed ? CollapseWidth : ExpandWidth;
            int Step = _Collapsed ? CollapseSpeed : ExpandSpeed;
            if (Math.Abs(Width - Target) <= Step) { Width = Target; _Anim.Stop(); }
            else Width += Width < Target ? Step : -Step;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            // The collapsed colour applies only while CanCollapse is set. Otherwise the expanded
            // colour is used, whatever _Collapsed holds.
            using (SolidBrush B = new SolidBrush(_Collapsed && CanCollapse ? CollapseBackColor : ExpandBackColor)) G.FillRectangle(B, ClientRectangle);
            // The tabs form a strip as wide as CollapseWidth, at least 20 px, and never wider than
            // the control. With Width 290 and CollapseWidth 20 they take the left 20 px, so they
            // look the same collapsed or expanded. A CollapseWidth of 0 or less gives the full
            // width.
            int H = TabHeight, W = Math.Min(Width, CollapseWidth > 0 ? Math.Max(CollapseWidth, 20) : Width);
            for (int i = 0; i < Tabs.Length; i++)
            {
                Rectangle R = new Rectangle(0, CharTabTopMargin + i * H, W, H);
                Font F = TabTextFont; Color C = TabTextColor;
                // When the selected tab is also hovered, the selected style wins. Each style draws
                // a vertical bar along the strip's right edge, inset by its line width.
                if (i == _Index)
                {
                    F = SelectedTabTextFont; C = SelectedTabTextColor;
                    using (Pen P = new Pen(SelectedTabLineColor, SelectedTabColorLineWidth)) G.DrawLine(P, R.Right - SelectedTabColorLineWidth, R.Top, R.Right - SelectedTabColorLineWidth, R.Bottom);
                }
                else if (i == _Over)
                {
                    F = OverTabTextFont; C = OverTabTextColor;
                    using (Pen P = new Pen(OverTabLineColor, OverTabColorLineWidth)) G.DrawLine(P, R.Right - OverTabColorLineWidth, R.Top, R.Right - OverTabColorLineWidth, R.Bottom);
                }
                // The "all" tab shows "*" in the narrow strip.
                string T = i == 0 ? "*" : Tabs[i];
                MiscDraw.Text(G, T, F, C, R, ContentAlignment.MiddleCenter, StringTrimming.None, Color.Transparent, 0);
            }
        }

        /// <summary>
        /// The animation timer is not a child control, so it is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) _Anim.Dispose(); base.Dispose(disposing); }
    }
}
