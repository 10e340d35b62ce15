using System.Windows.Forms;
namespace TelreRio
{
    public partial class RentRevaluation : Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelreRio.RentRevaluation));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Index_Update = new MiscCtrl.ImageBtn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RentRevaluationListCtrl = new TelreRio.Components.RentRevaluationListCtrl();
            this.Btn_Revaluation = new GlassCtrl.GlassBtn();
            this.Lab_Info = new MiscCtrl.LabelPlus();
            this.DateTime_RevaluationDate = new MiscCtrl.ModDateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
            this.IndexQuarter = new TelreRio.Components.IndexQuarter();
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.mandatoryFieldsCtrl3 = new MiscCtrl.MandatoryFieldsCtrl();
            this.SelectLeaseCtrl = new TelreRio.Components.SelectLeaseCtrl();
            this.padShadowCtrl1 = new MiscCtrl.PadShadowCtrl();
            this.Lab_IndexRevaluation = new MiscCtrl.LabelPlus();
            this.Lab_AdjustementInfo = new MiscCtrl.LabelPlus();
            this.modPanel1 = new MiscCtrl.ModPanel();
            this.glassSeparator4 = new GlassCtrl.GlassSeparator();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.padShadowCtrl1.SuspendLayout();
            this.modPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Index_Update
            // 
            this.Btn_Index_Update.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Index_Update.BlinkImage = null;
            this.Btn_Index_Update.Checked = false;
            this.Btn_Index_Update.CheckedImage = null;
            this.Btn_Index_Update.CheckedToolTip = "";
            this.Btn_Index_Update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Index_Update.DisableImageAlpha = -100;
            this.Btn_Index_Update.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Index_Update.EnabledLeaveTimer = false;
            this.Btn_Index_Update.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Index_Update.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Index_Update.Image")));
            this.Btn_Index_Update.ImageAlpha = -20;
            this.Btn_Index_Update.ImageBlink = false;
            this.Btn_Index_Update.ImageBlinkInterval = 700;
            this.Btn_Index_Update.ImageGrey = false;
            this.Btn_Index_Update.ImageGreyAlpha = -80;
            this.Btn_Index_Update.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Index_Update.ImageShadowAlpha = -150;
            this.Btn_Index_Update.ImageShadowWidth = 1;
            this.Btn_Index_Update.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Index_Update.Location = new System.Drawing.Point(10, 5);
            this.Btn_Index_Update.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Index_Update.Name = "Btn_Index_Update";
            this.Btn_Index_Update.OverImage = null;
            this.Btn_Index_Update.OverImageAlpha = 0;
            this.Btn_Index_Update.OverImageGrey = false;
            this.Btn_Index_Update.OverImageGreyAlpha = -80;
            this.Btn_Index_Update.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Index_Update.OverImageShadowAlpha = -150;
            this.Btn_Index_Update.OverImageShadowWidth = 1;
            this.Btn_Index_Update.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Index_Update.PressImage = null;
            this.Btn_Index_Update.PressImageAlpha = 0;
            this.Btn_Index_Update.PressImageGrey = false;
            this.Btn_Index_Update.PressImageGreyAlpha = -80;
            this.Btn_Index_Update.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Index_Update.PressImageShadowAlpha = -150;
            this.Btn_Index_Update.PressImageShadowWidth = 0;
            this.Btn_Index_Update.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Index_Update.SecondImage = null;
            this.Btn_Index_Update.SecondImageBlink = false;
            this.Btn_Index_Update.SecondImageBlinkInterval = 700;
            this.Btn_Index_Update.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Index_Update.SecondImageVisible = true;
            this.Btn_Index_Update.Size = new System.Drawing.Size(25, 20);
            this.Btn_Index_Update.StretchImage = false;
            this.Btn_Index_Update.TabIndex = 212;
            this.Btn_Index_Update.TabStop = false;
            this.Btn_Index_Update.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Index_Update.TextBlink = false;
            this.Btn_Index_Update.TextBlinkInterval = 700;
            this.Btn_Index_Update.TextColor = System.Drawing.Color.Black;
            this.Btn_Index_Update.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Index_Update.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Index_Update.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Index_Update.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Index_Update.TextShadowDepth = 1;
            this.Btn_Index_Update.TextShape = true;
            this.Btn_Index_Update.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Index_Update.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Index_Update.TextShapeShadowDepth = 1;
            this.Btn_Index_Update.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Index_Update, "Mise à jour (téléchargement)");
            this.Btn_Index_Update.UnCheckedToolTip = "";
            this.Btn_Index_Update.Click += new System.EventHandler(this.Btn_Index_DownLoad_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RentRevaluationListCtrl);
            this.groupBox1.Controls.Add(this.Lab_Info);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(10, 168);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox1.Size = new System.Drawing.Size(492, 99);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Détail de la révision ";
            // 
            // RentRevaluationListCtrl
            // 
            this.RentRevaluationListCtrl.AdjustedColumnSize = "EvolutionRateStr";
            this.RentRevaluationListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.RentRevaluationListCtrl.ControlPrintList = null;
            this.RentRevaluationListCtrl.ControlRentRevaluation = this.Btn_Revaluation;
            this.RentRevaluationListCtrl.ControlSelectAll = null;
            this.RentRevaluationListCtrl.ControlUnSelectAll = null;
            this.RentRevaluationListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RentRevaluationListCtrl.DoubleClickEdit = true;
            this.RentRevaluationListCtrl.EmptyIfNoSelectedLease = true;
            this.RentRevaluationListCtrl.EnableSortColumns = true;
            this.RentRevaluationListCtrl.ForeColor = System.Drawing.Color.Black;
            this.RentRevaluationListCtrl.IndexType = Index.Type.Item.IRL;
            this.RentRevaluationListCtrl.LeaseId = -1;
            this.RentRevaluationListCtrl.Location = new System.Drawing.Point(10, 21);
            this.RentRevaluationListCtrl.Name = "RentRevaluationListCtrl";
            this.RentRevaluationListCtrl.RevaluationDate = new System.DateTime(2010, 4, 16, 10, 59, 59, 365);
            this.RentRevaluationListCtrl.RevaluationIndex = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RentRevaluationListCtrl.RevaluationIndexQuarter = 2;
            this.RentRevaluationListCtrl.RevaluationIndexYear = 2010;
            this.RentRevaluationListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.RentRevaluationListCtrl.RowHeaderHeight = 35;
            this.RentRevaluationListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.RentRevaluationListCtrl.RowsHeight = 35;
            this.RentRevaluationListCtrl.ShowContextMenuStrip = false;
            this.RentRevaluationListCtrl.Size = new System.Drawing.Size(472, 68);
            this.RentRevaluationListCtrl.TabIndex = 0;
            this.RentRevaluationListCtrl.VisibleColumns = new string[] {
        "LastDateStr",
        "NextDateStr",
        "BaseIndexStr",
        "RentTotalTTC",
        "RevaluationRentStr",
        "EvolutionRateStr"};
            this.RentRevaluationListCtrl.AfterRevaluation += new System.EventHandler(this.RentRevaluationListCtrl_AfterRevaluation);
            // 
            // Btn_Revaluation
            // 
            this.Btn_Revaluation.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Revaluation.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Revaluation.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Revaluation.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Revaluation.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Revaluation.BorderInnerWidth = 0;
            this.Btn_Revaluation.BorderMargin = 5;
            this.Btn_Revaluation.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Revaluation.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Revaluation.BorderOuterWidth = 1;
            this.Btn_Revaluation.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Revaluation.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Revaluation.BottomRound = true;
            this.Btn_Revaluation.Checked = true;
            this.Btn_Revaluation.CheckedToolTip = "";
            this.Btn_Revaluation.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Revaluation.CornerAngle = 8;
            this.Btn_Revaluation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Revaluation.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Revaluation.DisableImage = null;
            this.Btn_Revaluation.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Revaluation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Revaluation.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Revaluation.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Revaluation.Image")));
            this.Btn_Revaluation.Image2TextSpacing = 2;
            this.Btn_Revaluation.ImageBlink = true;
            this.Btn_Revaluation.ImageBlinkInterval = 700;
            this.Btn_Revaluation.Location = new System.Drawing.Point(43, 5);
            this.Btn_Revaluation.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Revaluation.Name = "Btn_Revaluation";
            this.Btn_Revaluation.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Revaluation.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Revaluation.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Revaluation.Size = new System.Drawing.Size(134, 20);
            this.Btn_Revaluation.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Revaluation.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Revaluation.SubText = "";
            this.Btn_Revaluation.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Revaluation.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Revaluation.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Revaluation.SubTextShadowDepth = 0;
            this.Btn_Revaluation.TabIndex = 37;
            this.Btn_Revaluation.TabStop = false;
            this.Btn_Revaluation.Tag = "BottomForm";
            this.Btn_Revaluation.Text = "Réviser le loyer";
            this.Btn_Revaluation.Text2SubTextSpacing = 0;
            this.Btn_Revaluation.TextBlink = false;
            this.Btn_Revaluation.TextBlinkInterval = 700;
            this.Btn_Revaluation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Revaluation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Revaluation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Revaluation.TextShadowDepth = 0;
            this.Btn_Revaluation.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Revaluation.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Revaluation.TopRound = true;
            this.Btn_Revaluation.UnCheckedToolTip = "";
            this.Btn_Revaluation.UnChekedImage = null;
            // 
            // Lab_Info
            // 
            this.Lab_Info.AutoSlide = false;
            this.Lab_Info.AutoSlideLatentTime = 200;
            this.Lab_Info.AutoSlideSpeed = 10;
            this.Lab_Info.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Info.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.BottomVisible = false;
            this.Lab_Info.Borders.BottomWidth = 1;
            this.Lab_Info.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.LeftVisible = false;
            this.Lab_Info.Borders.LeftWidth = 1;
            this.Lab_Info.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.RightVisible = false;
            this.Lab_Info.Borders.RightWidth = 1;
            this.Lab_Info.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.TopVisible = false;
            this.Lab_Info.Borders.TopWidth = 1;
            this.Lab_Info.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.BorderWidth = 1;
            this.Lab_Info.Checkable = false;
            this.Lab_Info.Checked = false;
            this.Lab_Info.CheckedText = "";
            this.Lab_Info.CheckedToolTip = "";
            this.Lab_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Info.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Lab_Info.ForeColor = System.Drawing.Color.Red;
            this.Lab_Info.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Info.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Info.GradientBackground.Enabled = false;
            this.Lab_Info.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Info.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Info.Image = null;
            this.Lab_Info.Image2TextSpacing = 0;
            this.Lab_Info.ImageBlink = false;
            this.Lab_Info.ImageBlinkInterval = 700;
            this.Lab_Info.LinkActive = false;
            this.Lab_Info.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Info.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Info.Location = new System.Drawing.Point(10, 21);
            this.Lab_Info.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.MiddleHorizontalLine = false;
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.ShowBottomBorder = false;
            this.Lab_Info.ShowLeftBorder = false;
            this.Lab_Info.ShowRightBorder = false;
            this.Lab_Info.ShowTopBorder = false;
            this.Lab_Info.Size = new System.Drawing.Size(472, 68);
            this.Lab_Info.TabIndex = 209;
            this.Lab_Info.Text = "-";
            this.Lab_Info.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Info.TextBlink = false;
            this.Lab_Info.TextBlinkInterval = 700;
            this.Lab_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Info.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Info.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Info.TextShadowDepth = 1;
            this.Lab_Info.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_Info.UnCheckedToolTip = "";
            // 
            // DateTime_RevaluationDate
            // 
            this.DateTime_RevaluationDate.CustomFormat = "ddd d MMM yyyy";
            this.DateTime_RevaluationDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_RevaluationDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_RevaluationDate.ForeColor = System.Drawing.Color.Black;
            this.DateTime_RevaluationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_RevaluationDate.HideTitle = false;
            this.DateTime_RevaluationDate.Location = new System.Drawing.Point(10, 20);
            this.DateTime_RevaluationDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_RevaluationDate.Name = "DateTime_RevaluationDate";
            this.DateTime_RevaluationDate.Nullable = false;
            this.DateTime_RevaluationDate.ReadOnly = false;
            this.DateTime_RevaluationDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_RevaluationDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_RevaluationDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_RevaluationDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_RevaluationDate.Size = new System.Drawing.Size(124, 35);
            this.DateTime_RevaluationDate.TabIndex = 0;
            this.DateTime_RevaluationDate.TabStop = false;
            this.DateTime_RevaluationDate.Title = "Date de révision";
            this.DateTime_RevaluationDate.Value = null;
            this.DateTime_RevaluationDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_RevaluationDate_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mandatoryFieldsCtrl1);
            this.groupBox2.Controls.Add(this.DateTime_RevaluationDate);
            this.groupBox2.Controls.Add(this.IndexQuarter);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(10, 90);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox2.Size = new System.Drawing.Size(350, 65);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Période ";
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
            this.mandatoryFieldsCtrl1.CheckIntegerValue = -1;
            this.mandatoryFieldsCtrl1.CheckStringValue = "";
            this.mandatoryFieldsCtrl1.ControlToCheck = this.IndexQuarter;
            this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(150, 54);
            this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
            this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(185, 2);
            this.mandatoryFieldsCtrl1.TabIndex = 224;
            this.mandatoryFieldsCtrl1.TabStop = false;
            this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // IndexQuarter
            // 
            this.IndexQuarter.Date = new System.DateTime(2010, 4, 15, 11, 27, 13, 256);
            this.IndexQuarter.FirstDate = new System.DateTime(2010, 4, 15, 11, 27, 13, 256);
            this.IndexQuarter.ForeColor = System.Drawing.Color.Black;
            this.IndexQuarter.IndexType = Index.Type.Item.IRL;
            this.IndexQuarter.IndexValidOnly = true;
            this.IndexQuarter.Location = new System.Drawing.Point(150, 20);
            this.IndexQuarter.Name = "IndexQuarter";
            this.IndexQuarter.Quarter = 1;
            this.IndexQuarter.ReadOnly = false;
            this.IndexQuarter.ShowIndex = false;
            this.IndexQuarter.Size = new System.Drawing.Size(185, 35);
            this.IndexQuarter.TabIndex = 1;
            this.IndexQuarter.Title = "Trimestre de référence";
            this.IndexQuarter.TitleVisible = true;
            this.IndexQuarter.Year = 2010;
            this.IndexQuarter.Change += new TelreRio.Components.IndexQuarter.ChangeHandler(this.IndexQuarter_Change);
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
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 270);
            this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.MiddleHorizontalLine = false;
            this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
            this.Lab_MandatoryFields.ShowBottomBorder = false;
            this.Lab_MandatoryFields.ShowLeftBorder = false;
            this.Lab_MandatoryFields.ShowRightBorder = false;
            this.Lab_MandatoryFields.ShowTopBorder = false;
            this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
            this.Lab_MandatoryFields.TabIndex = 221;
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
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
            this.Btn_Ok.Location = new System.Drawing.Point(235, 5);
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
            this.Btn_Ok.Visible = false;
            // 
            // mandatoryFieldsCtrl3
            // 
            this.mandatoryFieldsCtrl3.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl3.Check = true;
            this.mandatoryFieldsCtrl3.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl3.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl3.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl3.CheckStringValue = "";
            this.mandatoryFieldsCtrl3.ControlToCheck = this.SelectLeaseCtrl;
            this.mandatoryFieldsCtrl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl3.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl3.Location = new System.Drawing.Point(10, 84);
            this.mandatoryFieldsCtrl3.Name = "mandatoryFieldsCtrl3";
            this.mandatoryFieldsCtrl3.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl3.Size = new System.Drawing.Size(490, 2);
            this.mandatoryFieldsCtrl3.TabIndex = 225;
            this.mandatoryFieldsCtrl3.TabStop = false;
            this.mandatoryFieldsCtrl3.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // SelectLeaseCtrl
            // 
            this.SelectLeaseCtrl.ActiveOnly = false;
            this.SelectLeaseCtrl.AddClosedLease = false;
            this.SelectLeaseCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
            this.SelectLeaseCtrl.Date = new System.DateTime(((long)(0)));
            this.SelectLeaseCtrl.Id = -1;
            this.SelectLeaseCtrl.ListBackColor = System.Drawing.Color.White;
            this.SelectLeaseCtrl.Location = new System.Drawing.Point(10, 10);
            this.SelectLeaseCtrl.Name = "SelectLeaseCtrl";
            this.SelectLeaseCtrl.ReadOnly = false;
            this.SelectLeaseCtrl.SelectColor = System.Drawing.Color.WhiteSmoke;
            this.SelectLeaseCtrl.ShowAddBtn = false;
            this.SelectLeaseCtrl.ShowEditBtn = false;
            this.SelectLeaseCtrl.Size = new System.Drawing.Size(490, 71);
            this.SelectLeaseCtrl.TabIndex = 217;
            this.SelectLeaseCtrl.SelectionChanged += new TelreRio.Components.SelectLeaseCtrl.SelectionChangedEventHandler(this.SelectLeaseCtrl_SelectionChanged);
            // 
            // padShadowCtrl1
            // 
            this.padShadowCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.padShadowCtrl1.Controls.Add(this.Lab_IndexRevaluation);
            this.padShadowCtrl1.Controls.Add(this.Lab_AdjustementInfo);
            this.padShadowCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.padShadowCtrl1.Location = new System.Drawing.Point(359, 96);
            this.padShadowCtrl1.Name = "padShadowCtrl1";
            this.padShadowCtrl1.Padding = new System.Windows.Forms.Padding(20, 0, 20, 10);
            this.padShadowCtrl1.PanColor = System.Drawing.Color.White;
            this.padShadowCtrl1.PanImage = null;
            this.padShadowCtrl1.ShadowLeftWidth = 20;
            this.padShadowCtrl1.ShadowRightWidth = 20;
            this.padShadowCtrl1.Size = new System.Drawing.Size(152, 69);
            this.padShadowCtrl1.TabIndex = 210;
            // 
            // Lab_IndexRevaluation
            // 
            this.Lab_IndexRevaluation.AutoSlide = false;
            this.Lab_IndexRevaluation.AutoSlideLatentTime = 200;
            this.Lab_IndexRevaluation.AutoSlideSpeed = 10;
            this.Lab_IndexRevaluation.BackColor = System.Drawing.Color.Transparent;
            this.Lab_IndexRevaluation.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_IndexRevaluation.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_IndexRevaluation.Borders.BottomVisible = false;
            this.Lab_IndexRevaluation.Borders.BottomWidth = 1;
            this.Lab_IndexRevaluation.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_IndexRevaluation.Borders.LeftVisible = false;
            this.Lab_IndexRevaluation.Borders.LeftWidth = 1;
            this.Lab_IndexRevaluation.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_IndexRevaluation.Borders.RightVisible = false;
            this.Lab_IndexRevaluation.Borders.RightWidth = 1;
            this.Lab_IndexRevaluation.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_IndexRevaluation.Borders.TopVisible = false;
            this.Lab_IndexRevaluation.Borders.TopWidth = 1;
            this.Lab_IndexRevaluation.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_IndexRevaluation.BorderWidth = 1;
            this.Lab_IndexRevaluation.Checkable = false;
            this.Lab_IndexRevaluation.Checked = false;
            this.Lab_IndexRevaluation.CheckedText = "";
            this.Lab_IndexRevaluation.CheckedToolTip = "";
            this.Lab_IndexRevaluation.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_IndexRevaluation.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.Lab_IndexRevaluation.ForeColor = System.Drawing.Color.Gray;
            this.Lab_IndexRevaluation.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_IndexRevaluation.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_IndexRevaluation.GradientBackground.Enabled = false;
            this.Lab_IndexRevaluation.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_IndexRevaluation.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_IndexRevaluation.Image = null;
            this.Lab_IndexRevaluation.Image2TextSpacing = 0;
            this.Lab_IndexRevaluation.ImageBlink = false;
            this.Lab_IndexRevaluation.ImageBlinkInterval = 700;
            this.Lab_IndexRevaluation.LinkActive = false;
            this.Lab_IndexRevaluation.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_IndexRevaluation.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_IndexRevaluation.Location = new System.Drawing.Point(20, 22);
            this.Lab_IndexRevaluation.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_IndexRevaluation.MiddleHorizontalLine = false;
            this.Lab_IndexRevaluation.Name = "Lab_IndexRevaluation";
            this.Lab_IndexRevaluation.ShowBottomBorder = false;
            this.Lab_IndexRevaluation.ShowLeftBorder = false;
            this.Lab_IndexRevaluation.ShowRightBorder = false;
            this.Lab_IndexRevaluation.ShowTopBorder = false;
            this.Lab_IndexRevaluation.Size = new System.Drawing.Size(112, 29);
            this.Lab_IndexRevaluation.TabIndex = 138;
            this.Lab_IndexRevaluation.Text = "117,58";
            this.Lab_IndexRevaluation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_IndexRevaluation.TextBlink = false;
            this.Lab_IndexRevaluation.TextBlinkInterval = 700;
            this.Lab_IndexRevaluation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_IndexRevaluation.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_IndexRevaluation.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_IndexRevaluation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_IndexRevaluation.TextShadowDepth = 1;
            this.Lab_IndexRevaluation.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_IndexRevaluation.UnCheckedToolTip = "";
            // 
            // Lab_AdjustementInfo
            // 
            this.Lab_AdjustementInfo.AutoSlide = false;
            this.Lab_AdjustementInfo.AutoSlideLatentTime = 200;
            this.Lab_AdjustementInfo.AutoSlideSpeed = 10;
            this.Lab_AdjustementInfo.BackColor = System.Drawing.Color.Transparent;
            this.Lab_AdjustementInfo.BorderColor = System.Drawing.Color.Silver;
            this.Lab_AdjustementInfo.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementInfo.Borders.BottomVisible = true;
            this.Lab_AdjustementInfo.Borders.BottomWidth = 1;
            this.Lab_AdjustementInfo.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.LeftVisible = false;
            this.Lab_AdjustementInfo.Borders.LeftWidth = 1;
            this.Lab_AdjustementInfo.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.RightVisible = false;
            this.Lab_AdjustementInfo.Borders.RightWidth = 1;
            this.Lab_AdjustementInfo.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.TopVisible = false;
            this.Lab_AdjustementInfo.Borders.TopWidth = 1;
            this.Lab_AdjustementInfo.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.BorderWidth = 1;
            this.Lab_AdjustementInfo.Checkable = false;
            this.Lab_AdjustementInfo.Checked = false;
            this.Lab_AdjustementInfo.CheckedText = "";
            this.Lab_AdjustementInfo.CheckedToolTip = "";
            this.Lab_AdjustementInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_AdjustementInfo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_AdjustementInfo.ForeColor = System.Drawing.Color.Black;
            this.Lab_AdjustementInfo.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_AdjustementInfo.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_AdjustementInfo.GradientBackground.Enabled = false;
            this.Lab_AdjustementInfo.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_AdjustementInfo.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_AdjustementInfo.Image = null;
            this.Lab_AdjustementInfo.Image2TextSpacing = 0;
            this.Lab_AdjustementInfo.ImageBlink = false;
            this.Lab_AdjustementInfo.ImageBlinkInterval = 700;
            this.Lab_AdjustementInfo.LinkActive = false;
            this.Lab_AdjustementInfo.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_AdjustementInfo.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_AdjustementInfo.Location = new System.Drawing.Point(20, 0);
            this.Lab_AdjustementInfo.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.MiddleHorizontalLine = false;
            this.Lab_AdjustementInfo.Name = "Lab_AdjustementInfo";
            this.Lab_AdjustementInfo.ShowBottomBorder = false;
            this.Lab_AdjustementInfo.ShowLeftBorder = false;
            this.Lab_AdjustementInfo.ShowRightBorder = false;
            this.Lab_AdjustementInfo.ShowTopBorder = false;
            this.Lab_AdjustementInfo.Size = new System.Drawing.Size(112, 22);
            this.Lab_AdjustementInfo.TabIndex = 136;
            this.Lab_AdjustementInfo.Text = "Indice de révision";
            this.Lab_AdjustementInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_AdjustementInfo.TextBlink = false;
            this.Lab_AdjustementInfo.TextBlinkInterval = 700;
            this.Lab_AdjustementInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_AdjustementInfo.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_AdjustementInfo.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementInfo.TextShadowDepth = 1;
            this.Lab_AdjustementInfo.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_AdjustementInfo.UnCheckedToolTip = "";
            // 
            // modPanel1
            // 
            this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.modPanel1.AutoHide = false;
            this.modPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.modPanel1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.BottomVisible = false;
            this.modPanel1.Borders.BottomWidth = 1;
            this.modPanel1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.LeftVisible = false;
            this.modPanel1.Borders.LeftWidth = 1;
            this.modPanel1.Borders.RightColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.RightVisible = false;
            this.modPanel1.Borders.RightWidth = 1;
            this.modPanel1.Borders.TopColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.TopVisible = false;
            this.modPanel1.Borders.TopWidth = 1;
            this.modPanel1.BottomColor = System.Drawing.Color.Silver;
            this.modPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel1.Controls.Add(this.Btn_Revaluation);
            this.modPanel1.Controls.Add(this.glassSeparator4);
            this.modPanel1.Controls.Add(this.Btn_Index_Update);
            this.modPanel1.Controls.Add(this.Btn_Ok);
            this.modPanel1.Controls.Add(this.emptyCtrl1);
            this.modPanel1.Controls.Add(this.Btn_Cancel);
            this.modPanel1.Controls.Add(this.Btn_Close);
            this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel1.GradientBackground.Enabled = false;
            this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel1.Location = new System.Drawing.Point(0, 286);
            this.modPanel1.Name = "modPanel1";
            this.modPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.modPanel1.ShadowBottomImage = null;
            this.modPanel1.ShadowBottomIntensity = 0;
            this.modPanel1.ShadowBottomLeftImage = null;
            this.modPanel1.ShadowBottomRightImage = null;
            this.modPanel1.ShadowLeftBottomImage = null;
            this.modPanel1.ShadowLeftImage = null;
            this.modPanel1.ShadowLeftIntensity = 0;
            this.modPanel1.ShadowLeftTopImage = null;
            this.modPanel1.ShadowRightBottomImage = null;
            this.modPanel1.ShadowRightImage = null;
            this.modPanel1.ShadowRightIntensity = 0;
            this.modPanel1.ShadowRightTopImage = null;
            this.modPanel1.ShadowTopImage = null;
            this.modPanel1.ShadowTopIntensity = 0;
            this.modPanel1.ShadowTopLeftImage = null;
            this.modPanel1.ShadowTopRightImage = null;
            this.modPanel1.ShapeBackgroundColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorder = false;
            this.modPanel1.ShapeBorderColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorderWidth = 1;
            this.modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.modPanel1.Size = new System.Drawing.Size(513, 30);
            this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel1.TabIndex = 219;
            this.modPanel1.TopColor = System.Drawing.Color.White;
            // 
            // glassSeparator4
            // 
            this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator4.BottomMargin = 1;
            this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator4.LeftMargin = 1;
            this.glassSeparator4.Location = new System.Drawing.Point(35, 5);
            this.glassSeparator4.Name = "glassSeparator4";
            this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator4.RightMargin = 1;
            this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator4.TabIndex = 213;
            this.glassSeparator4.TabStop = false;
            this.glassSeparator4.TopMargin = 1;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(321, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            this.emptyCtrl1.Visible = false;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
            this.Btn_Cancel.Location = new System.Drawing.Point(331, 5);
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
            this.Btn_Cancel.Visible = false;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 8;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(417, 5);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 35;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // RentRevaluation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(513, 316);
            this.Controls.Add(this.mandatoryFieldsCtrl3);
            this.Controls.Add(this.Lab_MandatoryFields);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.padShadowCtrl1);
            this.Controls.Add(this.modPanel1);
            this.Controls.Add(this.SelectLeaseCtrl);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RentRevaluation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Révision de loyers";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.padShadowCtrl1.ResumeLayout(false);
            this.modPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private TelreRio.Components.RentRevaluationListCtrl RentRevaluationListCtrl;
        private MiscCtrl.ModDateTimePicker DateTime_RevaluationDate;
        private TelreRio.Components.IndexQuarter IndexQuarter;
        private System.Windows.Forms.GroupBox groupBox2;
        private MiscCtrl.LabelPlus Lab_Info;
        private TelreRio.Components.SelectLeaseCtrl SelectLeaseCtrl;
        private MiscCtrl.ModPanel modPanel1;
        private GlassCtrl.GlassBtn Btn_Revaluation;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassSeparator glassSeparator4;
        private MiscCtrl.ImageBtn Btn_Index_Update;
        private MiscCtrl.LabelPlus Lab_IndexRevaluation;
        private MiscCtrl.LabelPlus Lab_AdjustementInfo;
        private MiscCtrl.PadShadowCtrl padShadowCtrl1;
        private MiscCtrl.LabelPlus Lab_MandatoryFields;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl3;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
    }
}
