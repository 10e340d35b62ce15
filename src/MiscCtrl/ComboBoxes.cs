// MiscCtrl: the combo boxes. ModComboBox (a ComboBox that shows a "no selection" text and can be
// read-only), and the titled ones: DataComboBox (a list kept per field in the COMBOBOX table, to
// which typed values are added), NumComboBox (numbers from MinValue to MaxValue with a unit),
// MonthComboBox (the months), YesNoComboBox (Oui/Non) and DurationComboBox (a number of days,
// months, quarters or years).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MiscCtrl
{
    //============================================================================================
    public class ModComboBox : ComboBox
    {
        private bool _ReadOnly = false;

        public ModComboBox() { }

        //----------------------------------------------------------------------------------------
        public string NoSelectionText { get; set; } = "Sélectionnez ...";
        /// <summary>
        /// Black at alpha 80 draws the placeholder as a faded grey over the background.
        /// </summary>
        public Color NoSelectionTextColor { get; set; } = Color.FromArgb(80, 0, 0, 0);
        public ImageList ImageList { get; set; }
        /// <summary>A read-only combo keeps its value shown but cannot be changed.</summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Read-only works by disabling the combo, so its value stays shown but greyed;
            // _ReadOnly keeps the flag for the getter.
            set { _ReadOnly = value; Enabled = !value; }
        }

        //----------------------------------------------------------------------------------------
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index -1 comes with the edit part drawn while nothing is selected, and only in an
            // owner-drawn mode. The placeholder text is drawn instead, and base drawing is
            // skipped.
            if (e.Index < 0)
            {
                // Nothing selected: the edit part shows NoSelectionText, faded
                e.DrawBackground();
                using (SolidBrush B = new SolidBrush(NoSelectionTextColor))
                    e.Graphics.DrawString(NoSelectionText ?? "", Font, B, e.Bounds.X + 2, e.Bounds.Y + 1);
                return;
            }
            // An item with an index goes to base drawing, which raises DrawItem and so reaches
            // handlers such as Combo_DrawItem.
            base.OnDrawItem(e);
        }
    }

    //============================================================================================
    /// <summary>Base of the titled combo boxes: a title above a ModComboBox drawn by the control.</summary>
    public class TitledComboBox : TitledCtrl
    {
        /// <summary>
        /// The inner combo is owner-drawn. ModComboBox.OnDrawItem draws the placeholder when
        /// nothing is selected and hands real items to Combo_DrawItem through DrawItem.
        /// </summary>
        protected ModComboBox Combo = new ModComboBox();
        private bool _ReadOnly = false;
        private ToolTip _Tip = new ToolTip();

        //----------------------------------------------------------------------------------------
        public TitledComboBox()
        {
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += Combo_DrawItem;
            SetField(Combo);
        }

        private void Combo_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            e.DrawBackground();
            // A selected item uses the highlight text colour over the background that
            // DrawBackground painted; other items use the combo's own fore colour.
            Color C = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : Combo.ForeColor;
            using (SolidBrush B = new SolidBrush(C))
                e.Graphics.DrawString(Combo.GetItemText(Combo.Items[e.Index]), Combo.Font, B, e.Bounds.X + 2, e.Bounds.Y + 1);
            e.DrawFocusRectangle();
        }

        //----------------------------------------------------------------------------------------
        public DrawMode ComboBoxDrawMode { get { return Combo.DrawMode; } set { Combo.DrawMode = value; } }
        public ComboBoxStyle ComboBoxDropDownStyle { get { return Combo.DropDownStyle; } set { Combo.DropDownStyle = value; } }
        public FlatStyle ComboBoxFlatStyle { get { return Combo.FlatStyle; } set { Combo.FlatStyle = value; } }
        public Font ComboBoxFont { get { return Combo.Font; } set { Combo.Font = value; } }
        /// <summary>
        /// Heights of zero or below are ignored.
        /// </summary>
        public int ComboBoxItemHeight { get { return Combo.ItemHeight; } set { if (value > 0) Combo.ItemHeight = value; } }
        public Font ReadOnlyFont { get; set; }
        public string ToolTipText { get { return _Tip.GetToolTip(Combo); } set { _Tip.SetToolTip(Combo, value ?? ""); } }
        /// <summary>
        /// TitleVisible and HideLabel both read and write TitleHidden, one of them inverted.
        /// </summary>
        public bool TitleVisible { get { return !TitleHidden; } set { TitleHidden = !value; } }
        public bool HideLabel { get { return TitleHidden; } set { TitleHidden = value; } }
        public string Title { get { return TitleText; } set { TitleText = value; } }
        public virtual bool ReadOnly
        {
            get { return _ReadOnly; }
            // ReadOnlyFont is applied only when turning read-only on and a ReadOnlyFont is set.
            set { _ReadOnly = value; Combo.ReadOnly = value; if (value && ReadOnlyFont != null) Combo.Font = ReadOnlyFont; }
        }

        protected override void Dispose(bool disposing) { if (disposing) _Tip.Dispose(); base.Dispose(disposing); }
    }

    //============================================================================================
    /// <summary>
    /// Combo box whose list is the COMBOBOX rows named DataFieldName (all files' rows, or the open
    /// file's only with UseFileId); a value typed with CanEdit is added to that list.
    /// </summary>
    public class DataComboBox : TitledComboBox
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        /// <summary>
        /// Stays false until the list is first read, which happens on the first drop-down or the
        /// first stored value; creating the control runs no query.
        /// </summary>
        private bool _Loaded = false;

        //----------------------------------------------------------------------------------------
        public DataComboBox()
        {
            Combo.DropDown += (s, e) => { if (!_Loaded) RefreshDropDownList(); };
            // Change follows every text change, typing included, not only choices from the list.
            Combo.TextChanged += (s, e) => Change?.Invoke(this, EventArgs.Empty);
            // Leaving the combo stores a newly typed value in COMBOBOX.
            Combo.Leave += (s, e) => AddTypedValue();
        }

        //----------------------------------------------------------------------------------------
        public string DataFieldName { get; set; } = "";
        /// <summary>"TABLE.Field": the list is also made of the values that field has in that table.</summary>
        public string DataBaseBuildListField { get; set; } = "";
        /// <summary>
        /// With UseFileId the list holds only the open file's rows, in their stored order.
        /// Otherwise it holds the rows of all files, each text once.
        /// </summary>
        public bool UseFileId { get; set; } = false;
        public bool CanEdit { get; set; } = true;
        public bool Sorted { get { return Combo.Sorted; } set { Combo.Sorted = value; } }
        public bool ActiveToolTip { get; set; } = true;
        public bool IsFlat { get; set; } = false;
        public string NoSelectionText { get { return Combo.NoSelectionText; } set { Combo.NoSelectionText = value; } }
        public Color NoSelectionTextColor { get { return Combo.NoSelectionTextColor; } set { Combo.NoSelectionTextColor = value; } }
        public bool NoSelectionVisible { get; set; } = false;
        private Appearances _Appearance = Appearances.OwnerDraw;
        public Appearances Appearance
        {
            get { return _Appearance; }
            // Only Origin changes the inner combo, switching it to normal drawing.
            set { _Appearance = value; if (value == Appearances.Origin) Combo.DrawMode = DrawMode.Normal; }
        }

        /// <summary>
        /// Text reads and writes the inner combo and is shown and saved by the designer; null
        /// becomes empty.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return Combo.Text; } set { Combo.Text = value ?? ""; } }

        //----------------------------------------------------------------------------------------
        /// <summary>Reloads the list from the database, keeping the text shown.</summary>
        public void RefreshDropDownList()
        {
            // The text is saved before Items is cleared and put back after the load, so the text
            // shown survives the reload.
            string Current = Combo.Text;
            Combo.Items.Clear();
            // Set before the checks, so a closed database or the designer still counts as loaded,
            // and later drop-downs do not query again.
            _Loaded = true;
            if (DesignMode || !MiscSql.IsOpen) { Combo.Text = Current; return; }
            System.Collections.Generic.List<string> Values;
            // Without UseFileId, GROUP BY keeps each text once and ranks it by its lowest position
            // in any file. For example, "A" at Pos 5 in one file and Pos 2 in another ranks at 2.
            if (UseFileId)
                Values = MiscSql.Column("SELECT [Text] FROM COMBOBOX WHERE [Name]=@p0 AND [Id_File]=@p1 ORDER BY [Pos]", DataFieldName, AppLib.AppData.Id_File);
            else
                Values = MiscSql.Column("SELECT [Text] FROM COMBOBOX WHERE [Name]=@p0 GROUP BY [Text] ORDER BY MIN([Pos])", DataFieldName);
            // A value such as "TABLE.Field" splits into a table and a field. Any other shape, with
            // no dot, more than one dot or an empty side, adds nothing.
            string[] Build = (DataBaseBuildListField ?? "").Split('.');
            if (Build.Length == 2 && Build[0] != "" && Build[1] != "")
                Values.AddRange(MiscSql.Column("SELECT DISTINCT [" + Build[1] + "] FROM [" + Build[0] + "] WHERE [" + Build[1] + "] <> ''"));
            // Blank values and duplicates are skipped, so values from COMBOBOX keep their place
            // ahead of those from DataBaseBuildListField. The duplicate test compares strings
            // exactly, so "Paris" and "paris" both stay.
            foreach (string V in Values)
                if (V.Trim() != "" && !Combo.Items.Contains(V)) Combo.Items.Add(V);
            Combo.Text = Current;
        }

        //----------------------------------------------------------------------------------------
        private void AddTypedValue()
        {
            string V = Combo.Text.Trim();
            // Nothing is stored when editing is off, the combo is read-only, the text is blank, no
            // field name is set or the database is closed.
            if (!CanEdit || ReadOnly || V == "" || (DataFieldName ?? "") == "" || !MiscSql.IsOpen) return;
            // The list is loaded first, so a value already in the database is recognised and not
            // inserted twice.
            if (!_Loaded) RefreshDropDownList();
            // The match is exact, so a variant in case or spacing inside the text counts as a new
            // value.
            if (Combo.Items.Contains(V)) return;
            object Max = MiscSql.Scalar("SELECT MAX([Pos]) FROM COMBOBOX WHERE [Name]=@p0", DataFieldName);
            // A new value goes after the last position of its name across all files. For example,
            // MAX = 7 gives Pos 8, and a name with no row yet gives 1.
            int Pos = (Max == null || Max == DBNull.Value) ? 1 : Convert.ToInt32(Max) + 1;
            // The row is stored under the open file's Id_File even when the list shows every
            // file's rows.
            MiscSql.NonQuery("INSERT INTO COMBOBOX ([Id_File], [Name], [Pos], [Text]) VALUES (@p0, @p1, @p2, @p3)", AppLib.AppData.Id_File, DataFieldName, Pos, V);
            // The value joins the shown list at once, without a reload.
            Combo.Items.Add(V);
        }
    }

    //============================================================================================
    /// <summary>Numbers from MinValue to MaxValue, each shown with ItemText (and ItemPlural above 1).</summary>
    public class NumComboBox : TitledComboBox
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public enum ItemPosType { BeforeValue = 0, AfterValue }
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        /// <summary>
        /// The default range is 1 to 12.
        /// </summary>
        private int _MinValue = 1, _MaxValue = 12;
        /// <summary>
        /// True while Fill rebuilds the items, so the index changes it makes do not raise Change.
        /// </summary>
        private bool _Filling = false;

        //----------------------------------------------------------------------------------------
        public NumComboBox()
        {
            // DropDownList: only listed numbers can be chosen, and Text follows the chosen item.
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) => { if (!_Filling) Change?.Invoke(this, EventArgs.Empty); };
            Fill();
        }

        //----------------------------------------------------------------------------------------
        public Appearances Appearance { get; set; } = Appearances.OwnerDraw;
        /// <summary>
        /// Each setting rebuilds the list and keeps the value when it is still listed. A MinValue
        /// above MaxValue lists no number, only the zero item when one is set.
        /// </summary>
        public int MinValue { get { return _MinValue; } set { _MinValue = value; Fill(); } }
        public int MaxValue { get { return _MaxValue; } set { _MaxValue = value; Fill(); } }
        private string _ItemText = "", _ItemPlural = "", _FirstItemText = "", _ZeroItemText = "";
        public string ItemText { get { return _ItemText; } set { _ItemText = value ?? ""; Fill(); } }
        public string ItemPlural { get { return _ItemPlural; } set { _ItemPlural = value ?? ""; Fill(); } }
        private ItemPosType _ItemPos = ItemPosType.AfterValue;
        public ItemPosType ItemPos { get { return _ItemPos; } set { _ItemPos = value; Fill(); } }
        /// <summary>Text of the first value instead of its number, when not empty.</summary>
        public string FirstItemText { get { return _FirstItemText; } set { _FirstItemText = value ?? ""; Fill(); } }
        private bool _ShowFirstValue = true;
        public bool ShowFirstValue { get { return _ShowFirstValue; } set { _ShowFirstValue = value; Fill(); } }
        /// <summary>Text of the 0 value, listed first when MinValue is above 0 ("Autre").</summary>
        public string ZeroItemText { get { return _ZeroItemText; } set { _ZeroItemText = value ?? ""; Fill(); } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Value
        {
            // No selection reads 0, the same as the zero item.
            get { return Combo.SelectedItem is Item ? ((Item)Combo.SelectedItem).Value : 0; }
            set
            {
                // Selects the first item holding that value; a value not listed clears the
                // selection.
                foreach (object O in Combo.Items)
                    if (((Item)O).Value == value) { Combo.SelectedItem = O; return; }
                Combo.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Reading gives the chosen item's text, and anything assigned is ignored.
        /// </summary>
        public override string Text { get { return Combo.Text; } set { } }

        //----------------------------------------------------------------------------------------
        private class Item
        {
            /// <summary>
            /// Holds a number and its display; ToString gives the text the combo shows.
            /// </summary>
            public int Value; public string Text;
            public override string ToString() { return Text; }
        }

        private void Fill()
        {
            // The value is read before Clear, so the rebuilt list keeps the choice when that
            // number is still present.
            int Old = Value;
            _Filling = true;
            Combo.Items.Clear();
            // The zero item is added only when MinValue is above 0, so 0 cannot appear twice.
            if (_ZeroItemText != "" && _MinValue > 0) Combo.Items.Add(new Item { Value = 0, Text = _ZeroItemText });
            for (int i = _MinValue; i <= _MaxValue; i++)
            {
                // With ShowFirstValue off, the lowest number is left out of the list.
                if (i == _MinValue && !_ShowFirstValue) continue;
                // The plural suffix is added above 1. For example, ItemText " an" with ItemPlural
                // "s" and AfterValue gives "1 an" and "3 ans".
                string Unit = _ItemText + (i > 1 ? _ItemPlural : "");
                // FirstItemText replaces only the display of MinValue; its Value stays MinValue.
                string T = (i == _MinValue && _FirstItemText != "") ? _FirstItemText
                         : (_ItemPos == ItemPosType.AfterValue ? i.ToString() + Unit : Unit + i.ToString());
                Combo.Items.Add(new Item { Value = i, Text = T });
            }
            Value = Old;
            // When the old value was 0 and there is no zero item, the first item is chosen. A new
            // control, for example, reads 0 and then shows its first number.
            if (Combo.SelectedIndex < 0 && Combo.Items.Count > 0 && Old == 0 && _ZeroItemText == "") Combo.SelectedIndex = 0;
            // Change is not raised for the rebuild, even when the chosen value moves.
            _Filling = false;
        }
    }

    //============================================================================================
    /// <summary>The twelve months (January = 1), with an empty item first when AddNullItem.</summary>
    public class MonthComboBox : TitledComboBox
    {
        /// <summary>
        /// Raised on every index change, including those made by Fill, because the handler is
        /// hooked before Fill runs.
        /// </summary>
        public event EventHandler SelectionChanged;
        private bool _AddNullItem = false;

        public MonthComboBox()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            Fill();
        }

        public bool AddNullItem { get { return _AddNullItem; } set { _AddNullItem = value; Fill(); } }

        /// <summary>The month chosen, 1 to 12; 0 for the empty item.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Value
        {
            // Without the empty item, index 0 is January and reads 1. With it, index 0 is the
            // empty item and reads 0; for example, index 3 is March.
            get { return Combo.SelectedIndex < 0 ? 0 : Combo.SelectedIndex + (_AddNullItem ? 0 : 1); }
            set
            {
                // Values out of range clear the selection, such as 13, or 0 without the empty
                // item.
                int I = value - (_AddNullItem ? 0 : 1);
                Combo.SelectedIndex = (I >= 0 && I < Combo.Items.Count) ? I : -1;
            }
        }

        private void Fill()
        {
            Combo.Items.Clear();
            if (_AddNullItem) Combo.Items.Add("");
            // Names come from the current culture with the first letter raised; a French culture,
            // for example, gives "Janvier".
            DateTimeFormatInfo F = CultureInfo.CurrentCulture.DateTimeFormat;
            for (int m = 1; m <= 12; m++)
            {
                string N = F.GetMonthName(m);
                Combo.Items.Add(N.Length > 0 ? char.ToUpper(N[0]) + N.Substring(1) : N);
            }
            // Each rebuild resets the choice to the empty item with AddNullItem, otherwise to the
            // current month, so an earlier choice is lost.
            Combo.SelectedIndex = _AddNullItem ? 0 : DateTime.Now.Month - 1;
        }
    }

    //============================================================================================
    /// <summary>Oui/Non choice read as a boolean.</summary>
    public class YesNoComboBox : TitledComboBox
    {
        public event EventHandler CheckedChanged;

        public YesNoComboBox()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Index 0 is Non and index 1 is Oui.
            Combo.Items.Add("Non");
            Combo.Items.Add("Oui");
            // Selected before the handler is hooked, so construction raises no CheckedChanged.
            Combo.SelectedIndex = 0;
            Combo.SelectedIndexChanged += (s, e) => CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Checked { get { return Combo.SelectedIndex == 1; } set { Combo.SelectedIndex = value ? 1 : 0; } }
    }

    //============================================================================================
    /// <summary>A duration: a number and its unit, the units listed being those shown by ShowDay..ShowYear.</summary>
    public class DurationComboBox : TitledCtrl
    {
        public enum Appearances { Origin = 0, OwnerDraw }
        public event EventHandler Change;

        private NumericUpDown _Num = new NumericUpDown();
        private ComboBox _Unit = new ComboBox();
        private ToolTip _Tip = new ToolTip();
        private bool _ReadOnly = false;
        private bool _ShowDay = false, _ShowMonth = true, _ShowQuarter = false, _ShowYear = true;

        //----------------------------------------------------------------------------------------
        public DurationComboBox()
        {
            Panel P = new Panel();
            // The number stays left-aligned: Mono's NumericUpDown shows no text when right-aligned.
            _Num.Minimum = 0; _Num.Maximum = 999; _Num.Width = 50; _Num.Dock = DockStyle.Left;
            _Unit.DropDownStyle = ComboBoxStyle.DropDownList; _Unit.Dock = DockStyle.Fill;
            // The unit list goes in first, so at layout the number takes its 50 pixels on the left
            // and the list fills the rest.
            P.Controls.Add(_Unit); P.Controls.Add(_Num);
            SetField(P);
            // Either part raises Change. Filling the units raises it too, because the unit handler
            // exists before FillUnits runs.
            _Num.ValueChanged += (s, e) => Change?.Invoke(this, EventArgs.Empty);
            _Unit.SelectedIndexChanged += (s, e) => Change?.Invoke(this, EventArgs.Empty);
            FillUnits();
        }

        //----------------------------------------------------------------------------------------
        public Appearances Appearance { get; set; } = Appearances.OwnerDraw;
        public DrawMode ComboBoxDrawMode { get; set; } = DrawMode.Normal;
        public ComboBoxStyle ComboBoxDropDownStyle { get; set; } = ComboBoxStyle.DropDownList;
        public FlatStyle ComboBoxFlatStyle { get { return _Unit.FlatStyle; } set { _Unit.FlatStyle = value; } }
        /// <summary>
        /// One font is given to both parts, so they line up.
        /// </summary>
        public Font ComboBoxFont { get { return _Unit.Font; } set { _Unit.Font = value; _Num.Font = value; } }
        public int ComboBoxItemHeight { get { return _Unit.ItemHeight; } set { if (value > 0) _Unit.ItemHeight = value; } }
        public string LabelText { get { return TitleText; } set { TitleText = value; } }
        public bool TitleVisible { get { return !TitleHidden; } set { TitleHidden = !value; } }
        /// <summary>
        /// The same tip is set on both parts; the getter reads it from the unit list.
        /// </summary>
        public string ToolTipText { get { return _Tip.GetToolTip(_Unit); } set { _Tip.SetToolTip(_Unit, value ?? ""); _Tip.SetToolTip(_Num, value ?? ""); } }
        public bool ShowDay { get { return _ShowDay; } set { _ShowDay = value; FillUnits(); } }
        public bool ShowMonth { get { return _ShowMonth; } set { _ShowMonth = value; FillUnits(); } }
        public bool ShowQuarter { get { return _ShowQuarter; } set { _ShowQuarter = value; FillUnits(); } }
        public bool ShowYear { get { return _ShowYear; } set { _ShowYear = value; FillUnits(); } }
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; _Num.Enabled = !value; _Unit.Enabled = !value; } }

        /// <summary>
        /// Values are clamped to 0..999; for example, 1500 becomes 999 and -3 becomes 0.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DurationValue { get { return (int)_Num.Value; } set { _Num.Value = Math.Max(_Num.Minimum, Math.Min(_Num.Maximum, value)); } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonType.Period.Item DurationType
        {
            // With no unit selected, as when every Show flag is off, it reads Monthly.
            get { return _Unit.SelectedItem is Unit ? ((Unit)_Unit.SelectedItem).Type : CommonType.Period.Item.Monthly; }
            set
            {
                // A type that is not listed leaves the selection unchanged.
                foreach (object O in _Unit.Items) if (((Unit)O).Type == value) { _Unit.SelectedItem = O; return; }
            }
        }

        //----------------------------------------------------------------------------------------
        private class Unit
        {
            public CommonType.Period.Item Type; public string Text;
            public override string ToString() { return Text; }
        }

        private void FillUnits()
        {
            // The old unit is read before Clear and chosen again when still listed, otherwise the
            // first unit is chosen. For example, turning ShowYear off while years are chosen falls
            // back to "mois" when ShowMonth is on.
            CommonType.Period.Item Old = DurationType;
            _Unit.Items.Clear();
            if (_ShowDay) _Unit.Items.Add(new Unit { Type = CommonType.Period.Item.Daily, Text = "jour(s)" });
            if (_ShowMonth) _Unit.Items.Add(new Unit { Type = CommonType.Period.Item.Monthly, Text = "mois" });
            if (_ShowQuarter) _Unit.Items.Add(new Unit { Type = CommonType.Period.Item.Quarterly, Text = "trimestre(s)" });
            if (_ShowYear) _Unit.Items.Add(new Unit { Type = CommonType.Period.Item.Yearly, Text = "an(s)" });
            DurationType = Old;
            // With no Show flag on, the list is empty and nothing is selected.
            if (_Unit.SelectedIndex < 0 && _Unit.Items.Count > 0) _Unit.SelectedIndex = 0;
        }

        /// <summary>
        /// The ToolTip belongs to this control and is disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing) _Tip.Dispose(); base.Dispose(disposing); }
    }
}
