// MiscCtrl: UpdateVersionBtnCtrl (checks in a thread for a newer version and shows a button to
// get it; the maker's server is not reached, so the answer is always "nothing new"),
// CustomFieldsPanel (twelve free fields whose titles the user names per data file) and
// EmailPropertiesCtrl (subject, body, forward address, priority and attachments of an e-mail
// kind, with the tags that the texts may hold).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MiscCtrl
{
    //============================================================================================
    public class UpdateVersionBtnCtrl : WebFlatBtn
    {
        /// <summary>
        /// AfterCheck is raised when a check ends; ClickToUpdate is raised on a click while
        /// IsNewVersion is true.
        /// </summary>
        public delegate void AfterCheckHandler(object sender, EventArgs e);
        public delegate void ClickToUpdateHandler(object sender, EventArgs e);
        public event AfterCheckHandler AfterCheck;
        public event ClickToUpdateHandler ClickToUpdate;

        /// <summary>What the last check learnt of the newest version.</summary>
        public class VersionData
        {
            public string Version = "";
            public string Url = "";
        }

        /// <summary>
        /// Replaced by a new object on every check, from the worker thread.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VersionData Data { get; private set; } = new VersionData();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Thread CheckThread { get; private set; }
        /// <summary>
        /// Both have public setters and are also written by the check thread, without a lock.
        /// </summary>
        public bool IsNewVersion { get; set; } = false;
        public bool VersionChecked { get; set; } = false;

        public UpdateVersionBtnCtrl()
        {
            // The button starts hidden; EndCheck shows it only when IsNewVersion is true.
            Text = "Nouvelle version disponible";
            ForeColor = Color.Red;
            Visible = false;
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Starts the check in a thread; when it ends the control shows if a new version is found, and AfterCheck is raised on the control's thread.</summary>
        public void Check()
        {
            // A new thread is made on every call; CheckThread holds the latest one.
            CheckThread = new Thread(() =>
            {
                // The update server is not reached from here: no newer version is known
                Data = new VersionData();
                IsNewVersion = false;
                VersionChecked = true;
                try
                {
                    // BeginInvoke hands EndCheck to the control's thread, where Visible may be
                    // changed and AfterCheck raised. If the handle goes away between the test and
                    // the call, the InvalidOperationException is caught and no AfterCheck follows.
                    if (IsHandleCreated && !IsDisposed) BeginInvoke((MethodInvoker)EndCheck);
                }
                catch (InvalidOperationException) { }
            });
            CheckThread.IsBackground = true;
            CheckThread.Start();
            // Without a handle nothing can be invoked, so the caller waits for the thread and runs
            // EndCheck on its own thread. In that case the thread skipped BeginInvoke, so EndCheck
            // runs once.
            if (!IsHandleCreated) { CheckThread.Join(); EndCheck(); }
        }

        private void EndCheck()
        {
            // Visibility follows each result, so a later check can hide the button again.
            Visible = IsNewVersion;
            AfterCheck?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // With no new version known, a click does nothing beyond the base button's behaviour.
            if (IsNewVersion) ClickToUpdate?.Invoke(this, EventArgs.Empty);
        }
    }

    //============================================================================================
    public class CustomFieldsPanel : UserControl
    {
        /// <summary>
        /// Index i holds field number i + 1, laid out as one title and text box pair per row.
        /// </summary>
        private Label[] _Titles = new Label[12];
        private TextBox[] _Fields = new TextBox[12];
        private TableLayoutPanel _Table = new TableLayoutPanel();
        private string _DataTag = "";
        private bool _ReadOnly = false;

        //----------------------------------------------------------------------------------------
        public CustomFieldsPanel()
        {
            _Table.Dock = DockStyle.Fill;
            _Table.ColumnCount = 2;
            _Table.RowCount = 12;
            // Titles take a fixed 150-pixel column, and fields take the rest of the width.
            _Table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            _Table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            _Table.AutoScroll = true;
            for (int i = 0; i < 12; i++)
            {
                // N is copied on each pass because a for-loop variable is shared by all lambdas.
                // Without the copy, every title would rename with the loop's final value.
                int N = i + 1;
                _Titles[i] = new Label { Text = "Divers " + N.ToString(), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                _Fields[i] = new TextBox { Dock = DockStyle.Fill };
                _Titles[i].DoubleClick += (s, e) => RenameTitle(N);
                // Each label gets its own ToolTip object.
                new ToolTip().SetToolTip(_Titles[i], "Double-cliquez pour renommer ce champ");
                // Rows are a fixed 26 pixels high; AutoScroll makes the table scroll when twelve
                // rows do not fit.
                _Table.RowStyles.Add(new RowStyle(SizeType.Absolute, 26));
                _Table.Controls.Add(_Titles[i], 0, i);
                _Table.Controls.Add(_Fields[i], 1, i);
            }
            Controls.Add(_Table);
        }

        //----------------------------------------------------------------------------------------
        /// <summary>Kind of record ("Lease", "Tenant"...): the titles are the CUSTOMLAB labels Tag_Misc01..12.</summary>
        public string DataTag { get { return _DataTag; } set { _DataTag = value ?? ""; LoadTitles(); } }
        public bool UseFileId { get; set; } = true;
        /// <summary>
        /// The padding belongs to the inner table, not to the UserControl itself.
        /// </summary>
        public Padding InMargin { get { return _Table.Padding; } set { _Table.Padding = value; } }
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            // Because RenameTitle tests _ReadOnly, setting ReadOnly also stops titles being
            // renamed.
            set { _ReadOnly = value; foreach (TextBox T in _Fields) T.ReadOnly = value; }
        }

        /// <summary>
        /// FieldMisc01 maps to index 0 and so on up to FieldMisc12 at index 11, reading and writing
        /// the text boxes directly.
        /// </summary>
        public string FieldMisc01 { get { return _Fields[0].Text; } set { _Fields[0].Text = value; } }
        public string FieldMisc02 { get { return _Fields[1].Text; } set { _Fields[1].Text = value; } }
        public string FieldMisc03 { get { return _Fields[2].Text; } set { _Fields[2].Text = value; } }
        public string FieldMisc04 { get { return _Fields[3].Text; } set { _Fields[3].Text = value; } }
        public string FieldMisc05 { get { return _Fields[4].Text; } set { _Fields[4].Text = value; } }
        public string FieldMisc06 { get { return _Fields[5].Text; } set { _Fields[5].Text = value; } }
        public string FieldMisc07 { get { return _Fields[6].Text; } set { _Fields[6].Text = value; } }
        public string FieldMisc08 { get { return _Fields[7].Text; } set { _Fields[7].Text = value; } }
        public string FieldMisc09 { get { return _Fields[8].Text; } set { _Fields[8].Text = value; } }
        public string FieldMisc10 { get { return _Fields[9].Text; } set { _Fields[9].Text = value; } }
        public string FieldMisc11 { get { return _Fields[10].Text; } set { _Fields[10].Text = value; } }
        public string FieldMisc12 { get { return _Fields[11].Text; } set { _Fields[11].Text = value; } }

        //----------------------------------------------------------------------------------------
        private string LabName(int _N) { return _DataTag + "_Misc" + _N.ToString("00"); }
        /// <summary>
        /// Read from the application's shared data on each use.
        /// </summary>
        private int FileId { get { return AppLib.AppData.Id_File; } }

        private bool HasLab(int _N)
        {
            // Field N has a stored title only when a kind is set, the database is open and
            // CUSTOMLAB has a column for it. For example, DataTag "Lease" and N 3 look for
            // Lease_Misc03.
            return _DataTag != "" && MiscSql.IsOpen && DataBaseLib.DB.Tools.ColumnExistInTable("CUSTOMLAB", LabName(_N));
        }

        private void LoadTitles()
        {
            // In design mode the default titles stay and the database is not touched.
            if (DesignMode) return;
            for (int i = 1; i <= 12; i++)
            {
                string T = HasLab(i) ? DataBaseLib.DBCustomLab.Get(LabName(i), FileId) : "";
                // An empty stored title, or a field with no column, falls back to "Divers N".
                _Titles[i - 1].Text = T != "" ? T : "Divers " + i.ToString();
            }
        }

        private void RenameTitle(int _N)
        {
            // Renaming needs an editable panel and an existing column.
            if (_ReadOnly || !HasLab(_N)) return;
            CommonForm.Dialog.StringLab.Show(LabName(_N), FileId);
            // The titles are reloaded after the dialog, whatever it returned.
            LoadTitles();
        }
    }

    //============================================================================================
    public class EmailPropertiesCtrl : UserControl
    {
        /// <summary>The settings shown, read back after editing.</summary>
        public class EmailData
        {
            public string Subject = "";
            public string Body = "";
            public string ForwardTo = "";
            public int Priority = 0;
            public bool Notification = true;
            public bool PdfAttachment = true;
            public bool ExcelAttachment = false;
            public bool ImageAttachment = false;
        }

        private TextBox _Subject = new TextBox(), _Body = new TextBox(), _ForwardTo = new TextBox();
        private ComboBox _Priority = new ComboBox();
        private CheckBox _Notification = new CheckBox(), _Pdf = new CheckBox(), _Excel = new CheckBox(), _Img = new CheckBox();
        private ListBox _Tags = new ListBox();
        /// <summary>
        /// The subject or body box that was entered last. Double-clicked tags go there, or into the
        /// body if neither has been entered yet.
        /// </summary>
        private TextBox _LastText;

        //----------------------------------------------------------------------------------------
        public EmailPropertiesCtrl()
        {
            // The three columns hold captions, editors and the tag list. Row 1 (the body) takes
            // the spare height; the other rows are 28 pixels.
            TableLayoutPanel T = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 6 };
            T.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            T.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            T.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180));
            for (int i = 0; i < 6; i++) T.RowStyles.Add(i == 1 ? new RowStyle(SizeType.Percent, 100) : new RowStyle(SizeType.Absolute, 28));
            _Body.Multiline = true; _Body.ScrollBars = ScrollBars.Vertical; _Body.AcceptsReturn = true;
            _Priority.DropDownStyle = ComboBoxStyle.DropDownList;
            // The item index is the Priority that Data returns, so 0, 1 and 2 follow this order.
            _Priority.Items.AddRange(new object[] { "Normale", "Haute", "Basse" });
            _Priority.SelectedIndex = 0;
            _Notification.Text = "Demander un accusé de lecture";
            _Pdf.Text = "Joindre le document PDF";
            _Excel.Text = "Joindre le fichier Excel";
            _Img.Text = "Joindre les images";
            foreach (Control C in new Control[] { _Subject, _Body, _ForwardTo, _Priority, _Tags }) C.Dock = DockStyle.Fill;
            foreach (CheckBox C in new CheckBox[] { _Notification, _Pdf, _Excel, _Img }) C.AutoSize = true;
            T.Controls.Add(new Label { Text = "Objet", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 0);
            T.Controls.Add(_Subject, 1, 0);
            T.Controls.Add(new Label { Text = "Message", Dock = DockStyle.Fill }, 0, 1);
            T.Controls.Add(_Body, 1, 1);
            // The tag list spans the subject and body rows in the right-hand column.
            T.Controls.Add(_Tags, 2, 0); T.SetRowSpan(_Tags, 2);
            T.Controls.Add(new Label { Text = "Copie à", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 2);
            T.Controls.Add(_ForwardTo, 1, 2);
            T.Controls.Add(new Label { Text = "Priorité", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 3);
            T.Controls.Add(_Priority, 1, 3);
            FlowLayoutPanel F = new FlowLayoutPanel { Dock = DockStyle.Fill };
            F.Controls.AddRange(new Control[] { _Notification, _Pdf, _Excel, _Img });
            // The check boxes flow along row 4, across the editor and tag columns.
            T.Controls.Add(F, 1, 4); T.SetColumnSpan(F, 2);
            Controls.Add(T);
            // Only these two boxes are tracked, so a tag never goes into the forward address.
            _Subject.Enter += (s, e) => _LastText = _Subject;
            _Body.Enter += (s, e) => _LastText = _Body;
            new ToolTip().SetToolTip(_Tags, "Double-cliquez sur une balise pour l'insérer dans le texte");
            _Tags.DoubleClick += (s, e) =>
            {
                if (_Tags.SelectedItem == null) return;
                TextBox Target = _LastText ?? _Body;
                // The tag replaces the selection in the target box, or is inserted at the caret
                // when nothing is selected.
                Target.SelectedText = _Tags.SelectedItem.ToString();
                Target.Focus();
            };
        }

        //----------------------------------------------------------------------------------------
        /// <summary>The tags that the subject and body may hold, one a line.</summary>
        public string TagsList
        {
            // Items are joined with '\n' only, whatever line ends they were given with.
            get { return string.Join("\n", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(_Tags.Items), O => O.ToString())); }
            set
            {
                _Tags.Items.Clear();
                // '\r' is removed first, so both "\r\n" and "\n" split lines. Each line is trimmed
                // and blank ones are dropped; for example, " A\r\n\r\nB " gives A and B.
                foreach (string L in (value ?? "").Replace("\r", "").Split('\n'))
                    if (L.Trim() != "") _Tags.Items.Add(L.Trim());
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EmailData Data
        {
            get
            {
                // Each read builds a new snapshot, so changing it does not change the control. A
                // priority of -1 (nothing selected) becomes 0.
                return new EmailData
                {
                    Subject = _Subject.Text, Body = _Body.Text, ForwardTo = _ForwardTo.Text, Priority = Math.Max(0, _Priority.SelectedIndex),
                    Notification = _Notification.Checked, PdfAttachment = _Pdf.Checked, ExcelAttachment = _Excel.Checked, ImageAttachment = _Img.Checked
                };
            }
        }

        public void SetData(string _SubjectText, string _BodyText, string _ForwardToText, int _PriorityValue,
                            bool _NotificationValue, bool _PdfAttachment, bool _ExcelAttachment, bool _ImageAttachment)
        {
            _Subject.Text = _SubjectText ?? "";
            // A multiline TextBox needs "\r\n" to break lines. "\r\n" is first made "\n" so it is
            // not doubled, then every "\n" becomes "\r\n".
            _Body.Text = (_BodyText ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            _ForwardTo.Text = _ForwardToText ?? "";
            // An out-of-range priority falls back to the first item.
            _Priority.SelectedIndex = (_PriorityValue >= 0 && _PriorityValue < _Priority.Items.Count) ? _PriorityValue : 0;
            _Notification.Checked = _NotificationValue;
            _Pdf.Checked = _PdfAttachment;
            _Excel.Checked = _ExcelAttachment;
            _Img.Checked = _ImageAttachment;
        }
    }
}
