// TelreRio.EnterPropertyDescKey: dialog that adds or edits one key of a property (PROPERTYDESCKEY
// row: title, type, quantity, comment). The caller sets the ids before showing it
// (Dialog.EnterPropertyDescKey); Id_PropertyKey holds the saved row after OK.
using System;
using System.Drawing;
using System.Windows.Forms;
using static DataBaseLib.DB;

namespace TelreRio
{
    /// <summary>
    /// Edits one PROPERTYDESCKEY row through a single-row query. On Load a new empty row is
    /// inserted when no key id was set, and the row is then opened, given defaults if new, and
    /// copied into the controls. OK copies the controls back, posts the row and closes with
    /// DialogResult.OK. Any other close deletes the row only if this dialog inserted it. The OK
    /// button stays enabled only while the title holds more than blanks.
    /// </summary>
    public class EnterPropertyDescKey : Form
    {
        /// <summary>
        /// Written into the new row's Id_Property column only when adding; an edited key keeps its
        /// stored value.
        /// </summary>
        public int Id_Property = -1;
        /// <summary>-1 adds a new key; otherwise the Id of the key to edit.</summary>
        public int Id_PropertyKey = -1;

        /// <summary>
        /// Set in Load when the empty row was inserted here, so FormClosing knows the row is its
        /// own to delete.
        /// </summary>
        private bool Add = false;
        /// <summary>
        /// Holds the one row being edited; disposed in FormClosing.
        /// </summary>
        private QueryDataSet Query_Key = new QueryDataSet();

        private Label label1, label2, label3, label4;
        private TextBox Ed_Title;
        private MiscCtrl.DataComboBox Cb_KeyType;
        private NumericUpDown Ed_Quantity;
        private TextBox Ed_Comment;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private System.ComponentModel.IContainer components = null;

        //----------------------------------------------------------------------------------------
        public EnterPropertyDescKey()
        {
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        //----------------------------------------------------------------------------------------
        private void Enter_Load(object sender, EventArgs e)
        {
            // A new key is read back through the same query as an edited one: the empty row is
            // inserted first, and deleted again when the dialog is cancelled.
            if (Id_PropertyKey == -1)
            {
                Add = true;
                Id_PropertyKey = Tools.AddNewEmptyRecord("PROPERTYDESCKEY");
            }

            Query_Key.Sql.Lines.Add("SELECT [PROPERTYDESCKEY].[Id], [PROPERTYDESCKEY].[Id_File], [PROPERTYDESCKEY].[Id_Property], [PROPERTYDESCKEY].[Title], [PROPERTYDESCKEY].[KeyType], [PROPERTYDESCKEY].[Quantity], [PROPERTYDESCKEY].[Comment], [PROPERTYDESCKEY].[Add_Date], [PROPERTYDESCKEY].[Mod_Date]");
            Query_Key.Sql.Lines.Add("FROM [PROPERTYDESCKEY]");
            // The id goes in as the @Id parameter, so the query returns at most the one row.
            Query_Key.Sql.Lines.Add("WHERE [PROPERTYDESCKEY].[Id]=" + Query_Key.Param("@Id", Id_PropertyKey));
            Query_Key.Open();

            if (Add)
            {
                // Defaults for a new row only; an edited row keeps its stored file, property,
                // quantity and dates.
                Query_Key.SetField("Id_File", AppLib.AppData.Id_File);
                Query_Key.SetField("Id_Property", Id_Property);
                Query_Key.SetField("Quantity", 1);
                Query_Key.SetField("Add_Date", DateTime.Now);
                Query_Key.SetField("Mod_Date", DateTime.Now);
            }

            // The drop-down list is filled before LoadData sets the combo's text.
            Cb_KeyType.RefreshDropDownList();
            LoadData();
            ControlsState();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
            Ed_Title.Focus();
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by Cancel, Escape or the title bar's close box all leave DialogResult other
            // than OK, so an inserted row is removed and an edited row is left as stored.
            if (DialogResult != DialogResult.OK && Add)
                Command.DeleteRecord("PROPERTYDESCKEY", Id_PropertyKey);
            Query_Key.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            // Focusing the button first takes focus off the edit controls, so a number typed into
            // Ed_Quantity is validated into its Value before SaveData reads it; Post then writes
            // the row.
            SaveData();
            Query_Key.Post();
            DialogResult = DialogResult.OK;
        }

        /// <summary>The title is the only required field.</summary>
        private void ControlsState()
        {
            // A title of only blanks, such as "   ", trims to "" and keeps OK disabled.
            Btn_Ok.Enabled = Ed_Title.Text.Trim() != "";
        }

        private void Ed_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void LoadData()
        {
            Ed_Title.Text = Query_Key.GetField("Title").ToString();
            Cb_KeyType.Text = Query_Key.GetField("KeyType").ToString();
            object Quantity = Query_Key.GetField("Quantity");
            // NULL shows as 0, and stored values are clamped to 0..Maximum: 1500 shows 1000 and -3
            // shows 0, which SaveData then writes back on OK.
            Ed_Quantity.Value = Quantity == DBNull.Value ? 0 : Math.Min(Ed_Quantity.Maximum, Math.Max(0, Convert.ToDecimal(Quantity)));
            Ed_Comment.Text = Query_Key.GetField("Comment").ToString();
        }

        private void SaveData()
        {
            Query_Key.SetField("Title", Ed_Title.Text);
            Query_Key.SetField("KeyType", Cb_KeyType.Text);
            Query_Key.SetField("Quantity", Ed_Quantity.Value);
            Query_Key.SetField("Comment", Ed_Comment.Text);
            Query_Key.SetField("Mod_Date", DateTime.Now);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container and what it holds; Query_Key is disposed in FormClosing
            // instead.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        //----------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            Ed_Title = new TextBox();
            Cb_KeyType = new MiscCtrl.DataComboBox();
            Ed_Quantity = new NumericUpDown();
            Ed_Comment = new TextBox();
            Pan_BottomDlg = new MiscCtrl.ModPanel();
            Btn_Ok = new GlassCtrl.GlassBtn();
            emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            Btn_Cancel = new GlassCtrl.GlassBtn();
            ((System.ComponentModel.ISupportInitialize)Ed_Quantity).BeginInit();
            Pan_BottomDlg.SuspendLayout();
            SuspendLayout();
            Font = new Font("Arial", 8.25F);

            label1.Location = new Point(10, 10); label1.Size = new Size(150, 14); label1.Text = "Désignation de la clé";
            Ed_Title.Location = new Point(10, 25); Ed_Title.Size = new Size(200, 20); Ed_Title.TabIndex = 0;
            Ed_Title.TextChanged += new EventHandler(Ed_TextChanged);

            Cb_KeyType.Location = new Point(220, 10); Cb_KeyType.Size = new Size(150, 35); Cb_KeyType.TabIndex = 1;
            Cb_KeyType.Title = "Type";
            Cb_KeyType.DataFieldName = "Property_Desc_KeyType";
            Cb_KeyType.CanEdit = true;

            label3.Location = new Point(380, 10); label3.Size = new Size(60, 14); label3.Text = "Quantité";
            Ed_Quantity.Location = new Point(380, 25); Ed_Quantity.Size = new Size(66, 20); Ed_Quantity.TabIndex = 2;
            Ed_Quantity.Maximum = 1000;

            label4.Location = new Point(10, 50); label4.Size = new Size(80, 14); label4.Text = "Commentaire";
            Ed_Comment.Location = new Point(10, 65); Ed_Comment.Size = new Size(436, 100); Ed_Comment.TabIndex = 3;
            Ed_Comment.Multiline = true; Ed_Comment.ScrollBars = ScrollBars.Vertical;

            Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            Pan_BottomDlg.Dock = DockStyle.Bottom;
            Pan_BottomDlg.Padding = new Padding(10, 5, 10, 5);
            Pan_BottomDlg.Size = new Size(458, 30);
            Pan_BottomDlg.Controls.Add(Btn_Ok);
            Pan_BottomDlg.Controls.Add(emptyCtrl1);
            Pan_BottomDlg.Controls.Add(Btn_Cancel);

            Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            Btn_Ok.Dock = DockStyle.Right; Btn_Ok.Size = new Size(86, 20); Btn_Ok.Text = "Ok"; Btn_Ok.Tag = "BottomForm";
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            emptyCtrl1.Dock = DockStyle.Right; emptyCtrl1.Size = new Size(10, 20);
            Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            Btn_Cancel.Dock = DockStyle.Right; Btn_Cancel.Size = new Size(86, 20); Btn_Cancel.Text = "Annuler"; Btn_Cancel.Tag = "BottomForm";
            Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(458, 205);
            Controls.Add(label1);
            Controls.Add(Ed_Title);
            Controls.Add(Cb_KeyType);
            Controls.Add(label3);
            Controls.Add(Ed_Quantity);
            Controls.Add(label4);
            Controls.Add(Ed_Comment);
            Controls.Add(Pan_BottomDlg);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EnterPropertyDescKey";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Clé";
            Activated += new EventHandler(Enter_Activated);
            FormClosing += new FormClosingEventHandler(Enter_FormClosing);
            Load += new EventHandler(Enter_Load);
            ((System.ComponentModel.ISupportInitialize)Ed_Quantity).EndInit();
            Pan_BottomDlg.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
