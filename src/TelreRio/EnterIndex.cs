/*
 * A modal dialog that creates or edits one RENTINDEX row holding a quarterly index value and a
 * comment. On load, if IndexId is still -1, an empty record is inserted and given the file id,
 * dates, type and the next quarter to enter. LoadData copies the row into the controls, and OK
 * copies them back through SaveData before posting. Closing any other way deletes a record the
 * dialog inserted. The OK button stays disabled while the value is zero.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using AppLib;
using DataBaseLib;
using CommonLib;
using static DataBaseLib.DB;
using GlassCtrl;
using GfxLib;

namespace TelreRio
{
	/// <summary>
	/// Description résumée de Enter.
	/// </summary>
	public class EnterIndex : Form
	{
		// Composants définis par le concepteur
        private System.Windows.Forms.ToolTip ToolTip_Std;
		private System.Windows.Forms.TextBox Ed_Comment;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label19;
        private MiscCtrl.DecimalTextBox Ed_IndexValue;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassBtn Btn_Cancel;
        private MiscCtrl.LabelPlus Lab_MandatoryFields;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
        private Components.IndexQuarter QuarterYearCtrl;
        private Label label4;
        private TextBox Ed_QuarterYear;

        // variable accessible en dehors de la classe
        public int IndexId = -1;
        /// <summary>
        /// Set by the caller before a new record is created; it is stored in the row and used to
        /// find the last stored quarter.
        /// </summary>
        public Index.Type.Item IndexType = Index.Type.Item.None;

        /// <summary>
        /// True only when Enter_Load inserted the record itself; on close it decides whether that
        /// row is deleted.
        /// </summary>
        private bool Add = false;

        /// <summary>
        /// Both stay -1 until Enter_Load or LoadData fills them from the record.
        /// </summary>
        private int IndexYear = -1;
        private int IndexQuarter = -1;

        // variables internes à la classe
        private QueryDataSet Query_Enter = new QueryDataSet();
        private System.ComponentModel.IContainer components = null;

		public EnterIndex()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Form
			//
			InitializeComponent();

            // adapte le formulaire au AutoScaleMode
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

		private void Enter_Load(object sender, EventArgs e)
		{
            if(IndexId == -1)
            {
                Add = true;
                // The id of the inserted empty row replaces -1, so the query below and the close
                // handler both work on that row.
                IndexId = Tools.AddNewEmptyRecord("RENTINDEX");
            }

            // The query holds this single row, and every later SetField and Post acts on it.
            Query_Enter.Sql.Lines.Add("SELECT * FROM [RENTINDEX] WHERE [RENTINDEX].[Id]="+IndexId.ToString());
            Query_Enter.Open();

            if(Add)
            {
                Query_Enter.SetField("Id_File", AppData.Id_File.ToString());
                Query_Enter.SetField("Add_Date", DateTime.Now);
                Query_Enter.SetField("Mod_Date", DateTime.Now);
                Query_Enter.SetField("IndexType", IndexType);

                IndexYear = Index.LastYear(IndexType);
                IndexQuarter = Index.LastQuarter(IndexType, IndexYear);

                // Rolls over to the next quarter: quarter 4 of year Y becomes quarter 1 of Y+1,
                // while quarter 2 becomes quarter 3 of the same year.
                if(IndexQuarter == 4)
                {
                    IndexQuarter = 1;
                    IndexYear++;
                }
                else IndexQuarter++;

                Query_Enter.SetField("IndexQuarter", IndexQuarter);
                Query_Enter.SetField("IndexYear", IndexYear );

                Query_Enter.SetField("IndexValue", 0);
            }

			// Runs after the defaults are set, so a new record shows its computed quarter and a
			// zero value. ControlsState then disables OK.
			LoadData();
			ControlsState();
		}



		private void Enter_Activated(object sender, System.EventArgs e)
		{
            Ed_IndexValue.Focus();
		}

        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Covers both Cancel and the window's close box; only OK keeps an inserted row.
            if (DialogResult != DialogResult.OK)
            {
                if (Add)
                {
                    Index.Delete(IndexId);
                }
            }

            // Disposed on every close, so the query can't be used after the form closes.
            Query_Enter.Dispose();
        }

		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{	
			DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
            ((Control)sender).Focus();

            SaveData();

            // Must follow SaveData; posting first would store the row without the edited value and
            // comment.
            Query_Enter.Post();

            DialogResult = DialogResult.OK;
        }

		private void ControlsState()
		{
            // A value such as 0.000 still equals zero and disables OK; any non-zero value,
            // negative included, enables it.
            if (Ed_IndexValue.Value == 0)
			{
				Btn_Ok.Enabled = false;
			}
			else
			{
				Btn_Ok.Enabled = true;
			}
		}

		private void Ed_TextChanged(object sender, System.EventArgs e)
		{
			// Shared by the value and comment editors, although only the value affects the state.
			ControlsState();
		}

        private void LoadData()
        {
            // For an existing record these come from the stored row; for a new one they are the
            // values just set in Enter_Load.
            IndexQuarter = Convert.ToInt32(Query_Enter.GetField("IndexQuarter"));
            IndexYear = Convert.ToInt32(Query_Enter.GetField("IndexYear"));

            Ed_QuarterYear.Text = CommonLib.DatesTimes.Quarter.ToString(IndexQuarter, IndexYear);
            Ed_IndexValue.Value = Convert.ToDecimal(Query_Enter.GetField("IndexValue"));
            Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();
        }

        private void SaveData()
        {
            Query_Enter.SetField("IndexValue", Ed_IndexValue.Value);
            Query_Enter.SetField("Comment", Ed_Comment.Text);
            Query_Enter.SetField("Mod_Date", DateTime.Now);
        }

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Code généré par le Concepteur Windows Forms
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterIndex));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.Btn_Ok = new GlassBtn();
            this.QuarterYearCtrl = new TelreRio.Components.IndexQuarter();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassBtn();
            this.Ed_IndexValue = new MiscCtrl.DecimalTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Ed_QuarterYear = new System.Windows.Forms.TextBox();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.AcceptsTab = true;
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.ForeColor = System.Drawing.Color.Black;
            this.Ed_Comment.Location = new System.Drawing.Point(10, 65);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(436, 109);
            this.Ed_Comment.TabIndex = 2;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 14);
            this.label1.TabIndex = 189;
            this.label1.Text = "Commentaire";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(320, 10);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(38, 14);
            this.label19.TabIndex = 194;
            this.label19.Text = "Valeur";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mandatoryFieldsCtrl1
            // 
            this.mandatoryFieldsCtrl1.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl1.Check = true;
            this.mandatoryFieldsCtrl1.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl1.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl1.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl1.CheckStringValue = "";
            this.mandatoryFieldsCtrl1.ControlToCheck = null;
            this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(146, 51);
            this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
            this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(300, 2);
            this.mandatoryFieldsCtrl1.TabIndex = 224;
            this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Lab_MandatoryFields
            // 
            this.Lab_MandatoryFields.AutoSlide = false;
            this.Lab_MandatoryFields.AutoSlideLatentTime = 200;
            this.Lab_MandatoryFields.AutoSlideSpeed = 10;
            this.Lab_MandatoryFields.BackColor = System.Drawing.Color.Transparent;
            this.Lab_MandatoryFields.BorderColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.BottomVisible = false;
            this.Lab_MandatoryFields.Borders.BottomWidth = 1;
            this.Lab_MandatoryFields.Borders.LeftColor = System.Drawing.Color.OrangeRed;
            this.Lab_MandatoryFields.Borders.LeftVisible = false;
            this.Lab_MandatoryFields.Borders.LeftWidth = 5;
            this.Lab_MandatoryFields.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.RightVisible = false;
            this.Lab_MandatoryFields.Borders.RightWidth = 1;
            this.Lab_MandatoryFields.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_MandatoryFields.Borders.TopVisible = false;
            this.Lab_MandatoryFields.Borders.TopWidth = 1;
            this.Lab_MandatoryFields.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.BorderWidth = 1;
            this.Lab_MandatoryFields.Checkable = false;
            this.Lab_MandatoryFields.Checked = false;
            this.Lab_MandatoryFields.CheckedText = "";
            this.Lab_MandatoryFields.CheckedToolTip = "";
            this.Lab_MandatoryFields.Font = new System.Drawing.Font("Arial", 6F);
            this.Lab_MandatoryFields.ForeColor = System.Drawing.Color.OrangeRed;
            this.Lab_MandatoryFields.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_MandatoryFields.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_MandatoryFields.GradientBackground.Enabled = false;
            this.Lab_MandatoryFields.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_MandatoryFields.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_MandatoryFields.Image = null;
            this.Lab_MandatoryFields.Image2TextSpacing = 0;
            this.Lab_MandatoryFields.ImageBlink = false;
            this.Lab_MandatoryFields.ImageBlinkInterval = 700;
            this.Lab_MandatoryFields.LinkActive = false;
            this.Lab_MandatoryFields.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_MandatoryFields.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 177);
            this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.MiddleHorizontalLine = false;
            this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
            this.Lab_MandatoryFields.ShowBottomBorder = false;
            this.Lab_MandatoryFields.ShowLeftBorder = false;
            this.Lab_MandatoryFields.ShowRightBorder = false;
            this.Lab_MandatoryFields.ShowTopBorder = false;
            this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
            this.Lab_MandatoryFields.TabIndex = 223;
            this.Lab_MandatoryFields.Text = "Champs obligatoires à renseigner";
            this.Lab_MandatoryFields.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_MandatoryFields.TextBlink = true;
            this.Lab_MandatoryFields.TextBlinkInterval = 700;
            this.Lab_MandatoryFields.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_MandatoryFields.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_MandatoryFields.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_MandatoryFields.TextShadowDepth = 0;
            this.Lab_MandatoryFields.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_MandatoryFields.UnCheckedToolTip = "";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(266, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // QuarterYearCtrl
            // 
            this.QuarterYearCtrl.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.QuarterYearCtrl.Date = new System.DateTime(2010, 4, 12, 15, 36, 14, 357);
            this.QuarterYearCtrl.FirstDate = new System.DateTime(2010, 4, 16, 15, 32, 49, 922);
            this.QuarterYearCtrl.ForeColor = System.Drawing.Color.Black;
            this.QuarterYearCtrl.IndexType = Index.Type.Item.IRL;
            this.QuarterYearCtrl.IndexValidOnly = false;
            this.QuarterYearCtrl.Location = new System.Drawing.Point(62, 117);
            this.QuarterYearCtrl.Name = "QuarterYearCtrl";
            this.QuarterYearCtrl.Quarter = 1;
            this.QuarterYearCtrl.ReadOnly = false;
            this.QuarterYearCtrl.ShowIndex = false;
            this.QuarterYearCtrl.Size = new System.Drawing.Size(300, 35);
            this.QuarterYearCtrl.TabIndex = 225;
            this.QuarterYearCtrl.Tag = "ReadOnly";
            this.QuarterYearCtrl.Title = "Trimestre";
            this.QuarterYearCtrl.Visible = false;
            this.QuarterYearCtrl.Year = 2010;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 191);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(458, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 196;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(352, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(362, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Ed_IndexValue
            // 
            this.Ed_IndexValue.AcceptNegativeValue = true;
            this.Ed_IndexValue.DigitsCount = 3;
            this.Ed_IndexValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_IndexValue.Location = new System.Drawing.Point(320, 25);
            this.Ed_IndexValue.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_IndexValue.Name = "Ed_IndexValue";
            this.Ed_IndexValue.Size = new System.Drawing.Size(126, 20);
            this.Ed_IndexValue.Symbol = "€";
            this.Ed_IndexValue.TabIndex = 1;
            this.Ed_IndexValue.Text = "0,000 €";
            this.Ed_IndexValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.Ed_IndexValue.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 14);
            this.label4.TabIndex = 227;
            this.label4.Text = "Trimestre";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_QuarterYear
            // 
            this.Ed_QuarterYear.AcceptsReturn = true;
            this.Ed_QuarterYear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_QuarterYear.Location = new System.Drawing.Point(10, 25);
            this.Ed_QuarterYear.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_QuarterYear.Name = "Ed_QuarterYear";
            this.Ed_QuarterYear.ReadOnly = true;
            this.Ed_QuarterYear.Size = new System.Drawing.Size(300, 20);
            this.Ed_QuarterYear.TabIndex = 226;
            // 
            // EnterIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(458, 221);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mandatoryFieldsCtrl1);
            this.Controls.Add(this.QuarterYearCtrl);
            this.Controls.Add(this.Lab_MandatoryFields);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.Ed_IndexValue);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Ed_Comment);
            this.Controls.Add(this.Ed_QuarterYear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterIndex";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compteur ";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
