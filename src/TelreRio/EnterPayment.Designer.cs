namespace TelreRio {
    partial class EnterPayment {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPayment));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_PaymentRef = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Ed_Title = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DateTime_PaymentDate = new MiscCtrl.ModDateTimePicker();
            this.Pan_Data = new System.Windows.Forms.Panel();
            this.mandatoryFieldsCtrl3 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_Amount = new MiscCtrl.NumericTextBox();
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
            this.PaymentOperationTypeCtrl = new TelreRio.Components.PaymentOperationTypeCtrl();
            this.Cb_MethodOfPayment = new MiscCtrl.DataComboBox();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Pan_Lease = new System.Windows.Forms.Panel();
            this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
            this.SelectLeaseCtrl = new TelreRio.Components.SelectLeaseCtrl();
            this.Pan_Data.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.Pan_Lease.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_PaymentRef
            // 
            this.Ed_PaymentRef.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PaymentRef.ForeColor = System.Drawing.Color.Black;
            this.Ed_PaymentRef.Location = new System.Drawing.Point(415, 25);
            this.Ed_PaymentRef.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PaymentRef.Name = "Ed_PaymentRef";
            this.Ed_PaymentRef.Size = new System.Drawing.Size(115, 20);
            this.Ed_PaymentRef.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(415, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 14);
            this.label2.TabIndex = 183;
            this.label2.Text = "Référence du paiement";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(540, 10);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 14);
            this.label19.TabIndex = 119;
            this.label19.Text = "Montant";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Title
            // 
            this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Title.Location = new System.Drawing.Point(10, 65);
            this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Title.Multiline = true;
            this.Ed_Title.Name = "Ed_Title";
            this.Ed_Title.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Title.Size = new System.Drawing.Size(610, 50);
            this.Ed_Title.TabIndex = 5;
            this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 50);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 123;
            this.label5.Text = "Désignation";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_PaymentDate
            // 
            this.DateTime_PaymentDate.CustomFormat = "d MMM yyyy";
            this.DateTime_PaymentDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_PaymentDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_PaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_PaymentDate.HideTitle = false;
            this.DateTime_PaymentDate.Location = new System.Drawing.Point(10, 10);
            this.DateTime_PaymentDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_PaymentDate.Name = "DateTime_PaymentDate";
            this.DateTime_PaymentDate.Nullable = false;
            this.DateTime_PaymentDate.ReadOnly = false;
            this.DateTime_PaymentDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_PaymentDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_PaymentDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_PaymentDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_PaymentDate.Size = new System.Drawing.Size(105, 35);
            this.DateTime_PaymentDate.TabIndex = 0;
            this.DateTime_PaymentDate.Title = "Date";
            this.DateTime_PaymentDate.Value = null;
            this.DateTime_PaymentDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_PaymentDate_ValueChanged);
            // 
            // Pan_Data
            // 
            this.Pan_Data.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pan_Data.Controls.Add(this.mandatoryFieldsCtrl3);
            this.Pan_Data.Controls.Add(this.mandatoryFieldsCtrl2);
            this.Pan_Data.Controls.Add(this.Lab_MandatoryFields);
            this.Pan_Data.Controls.Add(this.PaymentOperationTypeCtrl);
            this.Pan_Data.Controls.Add(this.Ed_Title);
            this.Pan_Data.Controls.Add(this.DateTime_PaymentDate);
            this.Pan_Data.Controls.Add(this.label19);
            this.Pan_Data.Controls.Add(this.label5);
            this.Pan_Data.Controls.Add(this.Ed_Amount);
            this.Pan_Data.Controls.Add(this.Cb_MethodOfPayment);
            this.Pan_Data.Controls.Add(this.label2);
            this.Pan_Data.Controls.Add(this.Ed_PaymentRef);
            this.Pan_Data.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Data.Location = new System.Drawing.Point(0, 82);
            this.Pan_Data.Name = "Pan_Data";
            this.Pan_Data.Size = new System.Drawing.Size(630, 129);
            this.Pan_Data.TabIndex = 4;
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
            this.mandatoryFieldsCtrl3.ControlToCheck = this.Ed_Amount;
            this.mandatoryFieldsCtrl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl3.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl3.Location = new System.Drawing.Point(540, 44);
            this.mandatoryFieldsCtrl3.Name = "mandatoryFieldsCtrl3";
            this.mandatoryFieldsCtrl3.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl3.Size = new System.Drawing.Size(80, 2);
            this.mandatoryFieldsCtrl3.TabIndex = 222;
            this.mandatoryFieldsCtrl3.TabStop = false;
            this.mandatoryFieldsCtrl3.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_Amount
            // 
            this.Ed_Amount.AcceptNegativeValue = true;
            this.Ed_Amount.DigitsCount = 2;
            this.Ed_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Amount.ForceNegativeValue = false;
            this.Ed_Amount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Amount.Location = new System.Drawing.Point(540, 25);
            this.Ed_Amount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Amount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Amount.MinMaxEnabled = false;
            this.Ed_Amount.Name = "Ed_Amount";
            this.Ed_Amount.Size = new System.Drawing.Size(80, 20);
            this.Ed_Amount.Symbol = "€";
            this.Ed_Amount.TabIndex = 4;
            this.Ed_Amount.Text = "0,00 €";
            this.Ed_Amount.UpDownKeyIncrement = false;
            this.Ed_Amount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Ed_Amount.TextChanged += new System.EventHandler(this.Ed_TextChanged);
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
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 119);
            this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.MiddleHorizontalLine = false;
            this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
            this.Lab_MandatoryFields.ShowBottomBorder = false;
            this.Lab_MandatoryFields.ShowLeftBorder = false;
            this.Lab_MandatoryFields.ShowRightBorder = false;
            this.Lab_MandatoryFields.ShowTopBorder = false;
            this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
            this.Lab_MandatoryFields.TabIndex = 220;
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
            this.Btn_Ok.Location = new System.Drawing.Point(438, 5);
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
            // mandatoryFieldsCtrl2
            // 
            this.mandatoryFieldsCtrl2.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl2.Check = true;
            this.mandatoryFieldsCtrl2.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl2.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl2.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl2.CheckStringValue = "";
            this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_Title;
            this.mandatoryFieldsCtrl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl2.Location = new System.Drawing.Point(10, 114);
            this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
            this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl2.Size = new System.Drawing.Size(610, 2);
            this.mandatoryFieldsCtrl2.TabIndex = 221;
            this.mandatoryFieldsCtrl2.TabStop = false;
            this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // PaymentOperationTypeCtrl
            // 
            this.PaymentOperationTypeCtrl.AddExpenses = true;
            this.PaymentOperationTypeCtrl.AddExpensesAdjustement = true;
            this.PaymentOperationTypeCtrl.AddExpensesProvisions = true;
            this.PaymentOperationTypeCtrl.AddGuarantee = true;
            this.PaymentOperationTypeCtrl.AddNone = false;
            this.PaymentOperationTypeCtrl.AddRent = true;
            this.PaymentOperationTypeCtrl.AddSubsidy = true;
            this.PaymentOperationTypeCtrl.ComboBoxColor = System.Drawing.SystemColors.Window;
            this.PaymentOperationTypeCtrl.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PaymentOperationTypeCtrl.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.PaymentOperationTypeCtrl.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PaymentOperationTypeCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.PaymentOperationTypeCtrl.ComboBoxItemHeight = 14;
            this.PaymentOperationTypeCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.PaymentOperationTypeCtrl.Location = new System.Drawing.Point(125, 10);
            this.PaymentOperationTypeCtrl.Name = "PaymentOperationTypeCtrl";
            this.PaymentOperationTypeCtrl.NoneText = "";
            this.PaymentOperationTypeCtrl.ReadOnly = false;
            this.PaymentOperationTypeCtrl.Size = new System.Drawing.Size(140, 35);
            this.PaymentOperationTypeCtrl.TabIndex = 1;
            this.PaymentOperationTypeCtrl.Title = "Affectation";
            this.PaymentOperationTypeCtrl.TitleVisible = true;
            this.PaymentOperationTypeCtrl.Value = TelreRio.Operation.Type.Item.None;
            // 
            // Cb_MethodOfPayment
            // 
            this.Cb_MethodOfPayment.ActiveToolTip = true;
            this.Cb_MethodOfPayment.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_MethodOfPayment.CanEdit = true;
            this.Cb_MethodOfPayment.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_MethodOfPayment.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_MethodOfPayment.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_MethodOfPayment.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_MethodOfPayment.ComboBoxItemHeight = 14;
            this.Cb_MethodOfPayment.DataBaseBuildListField = "";
            this.Cb_MethodOfPayment.DataFieldName = "MethodOfPayment";
            this.Cb_MethodOfPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cb_MethodOfPayment.HideLabel = false;
            this.Cb_MethodOfPayment.IsFlat = false;
            this.Cb_MethodOfPayment.Location = new System.Drawing.Point(275, 10);
            this.Cb_MethodOfPayment.Name = "Cb_MethodOfPayment";
            this.Cb_MethodOfPayment.NoSelectionText = "Sélectionnez ...";
            this.Cb_MethodOfPayment.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_MethodOfPayment.NoSelectionVisible = false;
            this.Cb_MethodOfPayment.ReadOnly = false;
            this.Cb_MethodOfPayment.Size = new System.Drawing.Size(130, 35);
            this.Cb_MethodOfPayment.Sorted = true;
            this.Cb_MethodOfPayment.TabIndex = 2;
            this.Cb_MethodOfPayment.Title = "Mode de paiement";
            this.Cb_MethodOfPayment.UseFileId = false;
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
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 216);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(630, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 209;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(524, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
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
            this.Btn_Cancel.Location = new System.Drawing.Point(534, 5);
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
            // Pan_Lease
            // 
            this.Pan_Lease.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pan_Lease.Controls.Add(this.mandatoryFieldsCtrl1);
            this.Pan_Lease.Controls.Add(this.SelectLeaseCtrl);
            this.Pan_Lease.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Lease.Location = new System.Drawing.Point(0, 0);
            this.Pan_Lease.Name = "Pan_Lease";
            this.Pan_Lease.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.Pan_Lease.Size = new System.Drawing.Size(630, 82);
            this.Pan_Lease.TabIndex = 210;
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
            this.mandatoryFieldsCtrl1.ControlToCheck = this.SelectLeaseCtrl;
            this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(10, 84);
            this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
            this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(610, 2);
            this.mandatoryFieldsCtrl1.TabIndex = 221;
            this.mandatoryFieldsCtrl1.TabStop = false;
            this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // SelectLeaseCtrl
            // 
            this.SelectLeaseCtrl.ActiveOnly = false;
            this.SelectLeaseCtrl.AddClosedLease = false;
            this.SelectLeaseCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
            this.SelectLeaseCtrl.Date = new System.DateTime(((long)(0)));
            this.SelectLeaseCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectLeaseCtrl.Id = -1;
            this.SelectLeaseCtrl.ListBackColor = System.Drawing.Color.White;
            this.SelectLeaseCtrl.Location = new System.Drawing.Point(10, 10);
            this.SelectLeaseCtrl.Name = "SelectLeaseCtrl";
            this.SelectLeaseCtrl.ReadOnly = false;
            this.SelectLeaseCtrl.SelectColor = System.Drawing.Color.WhiteSmoke;
            this.SelectLeaseCtrl.ShowAddBtn = false;
            this.SelectLeaseCtrl.ShowEditBtn = false;
            this.SelectLeaseCtrl.Size = new System.Drawing.Size(610, 71);
            this.SelectLeaseCtrl.TabIndex = 218;
            // 
            // EnterPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(630, 246);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.Pan_Data);
            this.Controls.Add(this.Pan_Lease);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterPayment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Encaissement";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_Data.ResumeLayout(false);
            this.Pan_Data.PerformLayout();
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Pan_Lease.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Ed_Title;

        private MiscCtrl.ModDateTimePicker DateTime_PaymentDate;
        public int Id_Payment = -1;
        private MiscCtrl.NumericTextBox Ed_Amount;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private int Id_Lease = -1;
        private System.Windows.Forms.TextBox Ed_PaymentRef;
        private System.Windows.Forms.Label label2;
        private MiscCtrl.DataComboBox Cb_MethodOfPayment;
        private System.Windows.Forms.Panel Pan_Data;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private bool Add = false;
        private bool Loading = true;
        private System.Windows.Forms.Panel Pan_Lease;
        private DataBaseLib.DB.QueryDataSet Query_Payment = new DataBaseLib.DB.QueryDataSet();
        private TelreRio.Components.SelectLeaseCtrl SelectLeaseCtrl;
        private TelreRio.Components.PaymentOperationTypeCtrl PaymentOperationTypeCtrl;
        private MiscCtrl.LabelPlus Lab_MandatoryFields;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl3;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
    }
}
