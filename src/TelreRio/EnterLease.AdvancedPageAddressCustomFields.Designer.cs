namespace TelreRio
{
    using System;
    using System.ComponentModel;

    public partial class EnterLease : global::System.Windows.Forms.Form
    {


        private void InitializeComponentPart5()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(EnterLease));
            // 
            // labelPlus9
            // 
            this.labelPlus9.Borders.LeftColor = global::System.Drawing.Color.Gray;
            this.labelPlus9.Borders.LeftVisible = false;
            this.labelPlus9.Borders.LeftWidth = 1;
            this.labelPlus9.Borders.RightColor = global::System.Drawing.Color.Gray;
            this.labelPlus9.Borders.RightVisible = false;
            this.labelPlus9.Borders.RightWidth = 1;
            this.labelPlus9.Borders.TopColor = global::System.Drawing.Color.Gray;
            this.labelPlus9.Borders.TopVisible = false;
            this.labelPlus9.Borders.TopWidth = 1;
            this.labelPlus9.BordersMargin = new global::System.Windows.Forms.Padding(0);
            this.labelPlus9.BorderWidth = 1;
            this.labelPlus9.Checkable = false;
            this.labelPlus9.Checked = false;
            this.labelPlus9.CheckedText = "";
            this.labelPlus9.CheckedToolTip = "";
            this.labelPlus9.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.labelPlus9.Font = new global::System.Drawing.Font("Arial", 8F);
            this.labelPlus9.ForeColor = global::System.Drawing.Color.Black;
            this.labelPlus9.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            this.labelPlus9.GradientBackground.Color2 = global::System.Drawing.Color.White;
            this.labelPlus9.GradientBackground.Enabled = false;
            this.labelPlus9.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus9.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus9.Image = null;
            this.labelPlus9.Image2TextSpacing = 0;
            this.labelPlus9.ImageBlink = false;
            this.labelPlus9.ImageBlinkInterval = 700;
            this.labelPlus9.LinkActive = false;
            this.labelPlus9.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            this.labelPlus9.LinkForeColor = global::System.Drawing.Color.Gold;
            this.labelPlus9.Location = new global::System.Drawing.Point(10, 0);
            this.labelPlus9.Margin = new global::System.Windows.Forms.Padding(0);
            this.labelPlus9.MiddleHorizontalLine = false;
            this.labelPlus9.Name = "labelPlus9";
            this.labelPlus9.ShowBottomBorder = false;
            this.labelPlus9.ShowLeftBorder = false;
            this.labelPlus9.ShowRightBorder = false;
            this.labelPlus9.ShowTopBorder = false;
            this.labelPlus9.Size = new global::System.Drawing.Size(120, 18);
            this.labelPlus9.TabIndex = 136;
            this.labelPlus9.Text = "Dernière révision";
            this.labelPlus9.TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus9.TextBlink = false;
            this.labelPlus9.TextBlinkInterval = 700;
            this.labelPlus9.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus9.TextMargin = new global::System.Windows.Forms.Padding(0);
            this.labelPlus9.TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus9.TextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus9.TextShadowDepth = 1;
            this.labelPlus9.TextTrimming = global::System.Drawing.StringTrimming.None;
            this.labelPlus9.UnCheckedToolTip = "";
            // 
            // Btn_RevaluationJournal
            // 
            this.Btn_RevaluationJournal.Alignment = global::GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_RevaluationJournal.Appearance = global::GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_RevaluationJournal.BackColor = global::System.Drawing.Color.Transparent;
            this.Btn_RevaluationJournal.BorderInnerColor1 = global::System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_RevaluationJournal.BorderInnerColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_RevaluationJournal.BorderInnerWidth = 0;
            this.Btn_RevaluationJournal.BorderMargin = 15;
            this.Btn_RevaluationJournal.BorderOuterColor1 = global::System.Drawing.Color.Gainsboro;
            this.Btn_RevaluationJournal.BorderOuterColor2 = global::System.Drawing.Color.LightGray;
            this.Btn_RevaluationJournal.BorderOuterWidth = 1;
            this.Btn_RevaluationJournal.BottomColor1 = global::System.Drawing.Color.LightGray;
            this.Btn_RevaluationJournal.BottomColor2 = global::System.Drawing.Color.Silver;
            this.Btn_RevaluationJournal.BottomRound = true;
            this.Btn_RevaluationJournal.Checked = true;
            this.Btn_RevaluationJournal.CheckedToolTip = "";
            this.Btn_RevaluationJournal.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_RevaluationJournal.CornerAngle = 3;
            this.Btn_RevaluationJournal.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.Btn_RevaluationJournal.DefaultRendering = global::GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_RevaluationJournal.DisableImage = null;
            this.Btn_RevaluationJournal.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_RevaluationJournal.ForeColor = global::System.Drawing.Color.Black;
            this.Btn_RevaluationJournal.GlowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_RevaluationJournal.Image = ((global::System.Drawing.Bitmap)(resources.GetObject("Btn_RevaluationJournal.Image")));
            this.Btn_RevaluationJournal.Image2TextSpacing = 0;
            this.Btn_RevaluationJournal.ImageBlink = false;
            this.Btn_RevaluationJournal.ImageBlinkInterval = 700;
            this.Btn_RevaluationJournal.Location = new global::System.Drawing.Point(775, 84);
            this.Btn_RevaluationJournal.Margin = new global::System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_RevaluationJournal.Name = "Btn_RevaluationJournal";
            this.Btn_RevaluationJournal.Orientation = global::GlassCtrl.TOrientation.Horizontal;
            this.Btn_RevaluationJournal.OverRendering = global::GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_RevaluationJournal.Size = new global::System.Drawing.Size(55, 55);
            this.Btn_RevaluationJournal.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_RevaluationJournal.Style = global::GlassCtrl.TStyle.Vista;
            this.Btn_RevaluationJournal.SubText = "";
            this.Btn_RevaluationJournal.SubTextColor = global::System.Drawing.Color.SteelBlue;
            this.Btn_RevaluationJournal.SubTextFont = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            this.Btn_RevaluationJournal.SubTextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_RevaluationJournal.SubTextShadowDepth = 0;
            this.Btn_RevaluationJournal.TabIndex = 194;
            this.Btn_RevaluationJournal.TabStop = false;
            this.Btn_RevaluationJournal.Text = "Journal ";
            this.Btn_RevaluationJournal.Text2SubTextSpacing = 0;
            this.Btn_RevaluationJournal.TextBlink = false;
            this.Btn_RevaluationJournal.TextBlinkInterval = 700;
            this.Btn_RevaluationJournal.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_RevaluationJournal.TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_RevaluationJournal.TextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_RevaluationJournal.TextShadowDepth = 1;
            this.Btn_RevaluationJournal.TopColor1 = global::System.Drawing.Color.White;
            this.Btn_RevaluationJournal.TopColor2 = global::System.Drawing.Color.Gainsboro;
            this.Btn_RevaluationJournal.TopRound = true;
            this.Btn_RevaluationJournal.UnCheckedToolTip = "";
            this.Btn_RevaluationJournal.UnChekedImage = null;
            this.Btn_RevaluationJournal.Click += new global::System.EventHandler(this.Btn_RevaluationJournal_Click);
            // 
            // Btn_Revaluation
            // 
            this.Btn_Revaluation.Alignment = global::GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Revaluation.Appearance = global::GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Revaluation.BackColor = global::System.Drawing.Color.Transparent;
            this.Btn_Revaluation.BorderInnerColor1 = global::System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Revaluation.BorderInnerColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Revaluation.BorderInnerWidth = 0;
            this.Btn_Revaluation.BorderMargin = 15;
            this.Btn_Revaluation.BorderOuterColor1 = global::System.Drawing.Color.Gainsboro;
            this.Btn_Revaluation.BorderOuterColor2 = global::System.Drawing.Color.LightGray;
            this.Btn_Revaluation.BorderOuterWidth = 1;
            this.Btn_Revaluation.BottomColor1 = global::System.Drawing.Color.LightGray;
            this.Btn_Revaluation.BottomColor2 = global::System.Drawing.Color.Silver;
            this.Btn_Revaluation.BottomRound = true;
            this.Btn_Revaluation.Checked = true;
            this.Btn_Revaluation.CheckedToolTip = "";
            this.Btn_Revaluation.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Revaluation.CornerAngle = 3;
            this.Btn_Revaluation.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.Btn_Revaluation.DefaultRendering = global::GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Revaluation.DisableImage = null;
            this.Btn_Revaluation.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Revaluation.ForeColor = global::System.Drawing.Color.Black;
            this.Btn_Revaluation.GlowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_Revaluation.Image = ((global::System.Drawing.Bitmap)(resources.GetObject("Btn_Revaluation.Image")));
            this.Btn_Revaluation.Image2TextSpacing = 0;
            this.Btn_Revaluation.ImageBlink = false;
            this.Btn_Revaluation.ImageBlinkInterval = 700;
            this.Btn_Revaluation.Location = new global::System.Drawing.Point(775, 20);
            this.Btn_Revaluation.Margin = new global::System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Revaluation.Name = "Btn_Revaluation";
            this.Btn_Revaluation.Orientation = global::GlassCtrl.TOrientation.Horizontal;
            this.Btn_Revaluation.OverRendering = global::GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Revaluation.Size = new global::System.Drawing.Size(55, 55);
            this.Btn_Revaluation.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Revaluation.Style = global::GlassCtrl.TStyle.Vista;
            this.Btn_Revaluation.SubText = "";
            this.Btn_Revaluation.SubTextColor = global::System.Drawing.Color.SteelBlue;
            this.Btn_Revaluation.SubTextFont = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            this.Btn_Revaluation.SubTextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Revaluation.SubTextShadowDepth = 0;
            this.Btn_Revaluation.TabIndex = 193;
            this.Btn_Revaluation.TabStop = false;
            this.Btn_Revaluation.Tag = "ReadOnly";
            this.Btn_Revaluation.Text = "Réviser";
            this.Btn_Revaluation.Text2SubTextSpacing = 0;
            this.Btn_Revaluation.TextBlink = false;
            this.Btn_Revaluation.TextBlinkInterval = 700;
            this.Btn_Revaluation.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Revaluation.TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Revaluation.TextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Revaluation.TextShadowDepth = 1;
            this.Btn_Revaluation.TopColor1 = global::System.Drawing.Color.White;
            this.Btn_Revaluation.TopColor2 = global::System.Drawing.Color.Gainsboro;
            this.Btn_Revaluation.TopRound = true;
            this.Btn_Revaluation.UnCheckedToolTip = "";
            this.Btn_Revaluation.UnChekedImage = null;
            this.Btn_Revaluation.Click += new global::System.EventHandler(this.Btn_Revaluation_Click);
            // 
            // DateTime_RevaluationDate
            // 
            this.DateTime_RevaluationDate.CustomFormat = "d MMM yyyy";
            this.DateTime_RevaluationDate.DateFont = new global::System.Drawing.Font("Arial", 8.25F);
            this.DateTime_RevaluationDate.ForeColor = global::System.Drawing.Color.Black;
            this.DateTime_RevaluationDate.Format = global::System.Windows.Forms.DateTimePickerFormat.Long;
            this.DateTime_RevaluationDate.HideTitle = false;
            this.DateTime_RevaluationDate.Location = new global::System.Drawing.Point(15, 70);
            this.DateTime_RevaluationDate.Margin = new global::System.Windows.Forms.Padding(4);
            this.DateTime_RevaluationDate.Name = "DateTime_RevaluationDate";
            this.DateTime_RevaluationDate.Nullable = false;
            this.DateTime_RevaluationDate.ReadOnly = false;
            this.DateTime_RevaluationDate.ReadOnlyCtrlBackColor = global::System.Drawing.Color.WhiteSmoke;
            this.DateTime_RevaluationDate.ReadOnlyCtrlFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_RevaluationDate.ReadOnlyCtrlForeColor = global::System.Drawing.Color.Black;
            this.DateTime_RevaluationDate.ReadOnlyFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_RevaluationDate.Size = new global::System.Drawing.Size(195, 35);
            this.DateTime_RevaluationDate.TabIndex = 0;
            this.DateTime_RevaluationDate.Tag = "ReadOnly";
            this.DateTime_RevaluationDate.Title = "Date de référence";
            this.DateTime_RevaluationDate.Value = new global::System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_RevaluationDate.ValueChanged += new global::MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_RevaluationDate_ValueChanged);
            // 
            // IndexQuarter_Revaluation
            // 
            this.IndexQuarter_Revaluation.AccessibleRole = global::System.Windows.Forms.AccessibleRole.None;
            this.IndexQuarter_Revaluation.Date = new global::System.DateTime(2010, 4, 12, 15, 36, 14, 357);
            this.IndexQuarter_Revaluation.FirstDate = new global::System.DateTime(2010, 4, 16, 15, 32, 49, 922);
            this.IndexQuarter_Revaluation.ForeColor = global::System.Drawing.Color.Black;
            this.IndexQuarter_Revaluation.IndexType = global::TelreRio.Index.Type.Item.IRL;
            this.IndexQuarter_Revaluation.IndexValidOnly = false;
            this.IndexQuarter_Revaluation.Location = new global::System.Drawing.Point(15, 110);
            this.IndexQuarter_Revaluation.Margin = new global::System.Windows.Forms.Padding(4);
            this.IndexQuarter_Revaluation.Name = "IndexQuarter_Revaluation";
            this.IndexQuarter_Revaluation.Quarter = 1;
            this.IndexQuarter_Revaluation.ReadOnly = false;
            this.IndexQuarter_Revaluation.ShowIndex = true;
            this.IndexQuarter_Revaluation.Size = new global::System.Drawing.Size(195, 35);
            this.IndexQuarter_Revaluation.TabIndex = 1;
            this.IndexQuarter_Revaluation.Tag = "ReadOnly";
            this.IndexQuarter_Revaluation.Title = "Trimestre de référence";
            this.IndexQuarter_Revaluation.TitleVisible = true;
            this.IndexQuarter_Revaluation.Year = 2010;
            this.IndexQuarter_Revaluation.Change += new TelreRio.Components.IndexQuarter.ChangeHandler(this.IndexQuarter_Change);
            // 
            // Check_Revaluation_Alarm
            // 
            this.Check_Revaluation_Alarm.AutoSize = true;
            this.Check_Revaluation_Alarm.Checked = true;
            this.Check_Revaluation_Alarm.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.Check_Revaluation_Alarm.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Revaluation_Alarm.ForeColor = global::System.Drawing.Color.Black;
            this.Check_Revaluation_Alarm.Location = new global::System.Drawing.Point(15, 150);
            this.Check_Revaluation_Alarm.Name = "Check_Revaluation_Alarm";
            this.Check_Revaluation_Alarm.Size = new global::System.Drawing.Size(60, 18);
            this.Check_Revaluation_Alarm.TabIndex = 211;
            this.Check_Revaluation_Alarm.Text = "Alarme";
            this.Check_Revaluation_Alarm.UseVisualStyleBackColor = true;
            this.Check_Revaluation_Alarm.CheckedChanged += new global::System.EventHandler(this.Ed_TextChanged);
            // 
            // RentRevaluationChartCtrl
            // 
            this.RentRevaluationChartCtrl.BackColor = global::System.Drawing.Color.Transparent;
            this.RentRevaluationChartCtrl.FirstRentDate = new global::System.DateTime(2015, 4, 29, 13, 52, 25, 733);
            this.RentRevaluationChartCtrl.HTAmount = false;
            this.RentRevaluationChartCtrl.LeaseId = -1;
            this.RentRevaluationChartCtrl.Location = new global::System.Drawing.Point(365, 16);
            this.RentRevaluationChartCtrl.Margin = new global::System.Windows.Forms.Padding(4);
            this.RentRevaluationChartCtrl.Name = "RentRevaluationChartCtrl";
            this.RentRevaluationChartCtrl.Size = new global::System.Drawing.Size(406, 180);
            this.RentRevaluationChartCtrl.TabIndex = 212;
            // 
            // GroupBox_DepositOfGuarantee
            // 
            this.GroupBox_DepositOfGuarantee.Controls.Add(this.DepositOfGuaranteeMonth);
            this.GroupBox_DepositOfGuarantee.Controls.Add(this.Ed_DepositOfGuaranteeAmount);
            this.GroupBox_DepositOfGuarantee.Controls.Add(this.label11);
            this.GroupBox_DepositOfGuarantee.Controls.Add(this.Ed_Contact_Email2);
            this.GroupBox_DepositOfGuarantee.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_DepositOfGuarantee.ForeColor = global::System.Drawing.Color.SteelBlue;
            this.GroupBox_DepositOfGuarantee.Location = new global::System.Drawing.Point(10, 155);
            this.GroupBox_DepositOfGuarantee.Name = "GroupBox_DepositOfGuarantee";
            this.GroupBox_DepositOfGuarantee.Size = new global::System.Drawing.Size(340, 70);
            this.GroupBox_DepositOfGuarantee.TabIndex = 0;
            this.GroupBox_DepositOfGuarantee.TabStop = false;
            this.GroupBox_DepositOfGuarantee.Text = "Dépôt de garantie";
            // 
            // DepositOfGuaranteeMonth
            // 
            this.DepositOfGuaranteeMonth.Appearance = global::MiscCtrl.NumComboBox.Appearances.Origin;
            this.DepositOfGuaranteeMonth.ComboBoxDrawMode = global::System.Windows.Forms.DrawMode.Normal;
            this.DepositOfGuaranteeMonth.ComboBoxDropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDown;
            this.DepositOfGuaranteeMonth.ComboBoxFlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
            this.DepositOfGuaranteeMonth.ComboBoxFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepositOfGuaranteeMonth.ComboBoxItemHeight = 14;
            this.DepositOfGuaranteeMonth.FirstItemText = "";
            this.DepositOfGuaranteeMonth.ForeColor = global::System.Drawing.Color.Black;
            this.DepositOfGuaranteeMonth.HideLabel = false;
            this.DepositOfGuaranteeMonth.ItemPlural = "";
            this.DepositOfGuaranteeMonth.ItemPos = global::MiscCtrl.NumComboBox.ItemPosType.AfterValue;
            this.DepositOfGuaranteeMonth.ItemText = " mois";
            this.DepositOfGuaranteeMonth.Location = new global::System.Drawing.Point(14, 20);
            this.DepositOfGuaranteeMonth.Margin = new global::System.Windows.Forms.Padding(4);
            this.DepositOfGuaranteeMonth.MaxValue = 12;
            this.DepositOfGuaranteeMonth.MinValue = 1;
            this.DepositOfGuaranteeMonth.Name = "DepositOfGuaranteeMonth";
            this.DepositOfGuaranteeMonth.ReadOnly = false;
            this.DepositOfGuaranteeMonth.ReadOnlyFont = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepositOfGuaranteeMonth.ShowFirstValue = true;
            this.DepositOfGuaranteeMonth.Size = new global::System.Drawing.Size(179, 37);
            this.DepositOfGuaranteeMonth.TabIndex = 1;
            this.DepositOfGuaranteeMonth.Tag = "ReadOnly";
            this.DepositOfGuaranteeMonth.Text = "Type";
            this.DepositOfGuaranteeMonth.ToolTipText = "";
            this.DepositOfGuaranteeMonth.Value = 2;
            this.DepositOfGuaranteeMonth.ZeroItemText = "Autre";
            // 
            // Ed_DepositOfGuaranteeAmount
            // 
            this.Ed_DepositOfGuaranteeAmount.AcceptNegativeValue = true;
            this.Ed_DepositOfGuaranteeAmount.DigitsCount = 2;
            this.Ed_DepositOfGuaranteeAmount.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_DepositOfGuaranteeAmount.ForceNegativeValue = false;
            this.Ed_DepositOfGuaranteeAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_DepositOfGuaranteeAmount.Location = new global::System.Drawing.Point(207, 35);
            this.Ed_DepositOfGuaranteeAmount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_DepositOfGuaranteeAmount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_DepositOfGuaranteeAmount.MinMaxEnabled = false;
            this.Ed_DepositOfGuaranteeAmount.Name = "Ed_DepositOfGuaranteeAmount";
            this.Ed_DepositOfGuaranteeAmount.Size = new global::System.Drawing.Size(118, 22);
            this.Ed_DepositOfGuaranteeAmount.Symbol = "€";
            this.Ed_DepositOfGuaranteeAmount.TabIndex = 2;
            this.Ed_DepositOfGuaranteeAmount.Tag = "ReadOnly";
            this.Ed_DepositOfGuaranteeAmount.Text = "0,00 €";
            this.Ed_DepositOfGuaranteeAmount.UpDownKeyIncrement = false;
            this.Ed_DepositOfGuaranteeAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = global::System.Drawing.Color.Black;
            this.label11.Location = new global::System.Drawing.Point(207, 20);
            this.label11.Margin = new global::System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(45, 14);
            this.label11.TabIndex = 165;
            this.label11.Text = "Montant";
            this.label11.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Email2
            // 
            this.Ed_Contact_Email2.BackColor = global::System.Drawing.Color.Transparent;
            this.Ed_Contact_Email2.ForeColor = global::System.Drawing.Color.Black;
            this.Ed_Contact_Email2.HideLabel = true;
            this.Ed_Contact_Email2.Location = new global::System.Drawing.Point(371, 166);
            this.Ed_Contact_Email2.Margin = new global::System.Windows.Forms.Padding(4);
            this.Ed_Contact_Email2.Name = "Ed_Contact_Email2";
            this.Ed_Contact_Email2.Size = new global::System.Drawing.Size(320, 20);
            this.Ed_Contact_Email2.TabIndex = 15;
            this.Ed_Contact_Email2.Title = "Email";
            // 
            // Btn_Index_DownLoad
            // 
            this.Btn_Index_DownLoad.Alignment = global::GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Index_DownLoad.Appearance = global::GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Index_DownLoad.BackColor = global::System.Drawing.Color.Transparent;
            this.Btn_Index_DownLoad.BorderInnerColor1 = global::System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Index_DownLoad.BorderInnerColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Index_DownLoad.BorderInnerWidth = 0;
            this.Btn_Index_DownLoad.BorderMargin = 5;
            this.Btn_Index_DownLoad.BorderOuterColor1 = global::System.Drawing.Color.White;
            this.Btn_Index_DownLoad.BorderOuterColor2 = global::System.Drawing.Color.Silver;
            this.Btn_Index_DownLoad.BorderOuterWidth = 1;
            this.Btn_Index_DownLoad.BottomColor1 = global::System.Drawing.Color.Silver;
            this.Btn_Index_DownLoad.BottomColor2 = global::System.Drawing.Color.Gainsboro;
            this.Btn_Index_DownLoad.BottomRound = true;
            this.Btn_Index_DownLoad.Checked = true;
            this.Btn_Index_DownLoad.CheckedToolTip = "";
            this.Btn_Index_DownLoad.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Index_DownLoad.CornerAngle = 3;
            this.Btn_Index_DownLoad.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.Btn_Index_DownLoad.DefaultRendering = global::GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Index_DownLoad.DisableImage = null;
            this.Btn_Index_DownLoad.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Index_DownLoad.ForeColor = global::System.Drawing.Color.Black;
            this.Btn_Index_DownLoad.GlowColor = global::System.Drawing.Color.AliceBlue;
            this.Btn_Index_DownLoad.Image = ((global::System.Drawing.Bitmap)(resources.GetObject("Btn_Index_DownLoad.Image")));
            this.Btn_Index_DownLoad.Image2TextSpacing = 2;
            this.Btn_Index_DownLoad.ImageBlink = false;
            this.Btn_Index_DownLoad.ImageBlinkInterval = 700;
            this.Btn_Index_DownLoad.Location = new global::System.Drawing.Point(253, 495);
            this.Btn_Index_DownLoad.Margin = new global::System.Windows.Forms.Padding(0);
            this.Btn_Index_DownLoad.Name = "Btn_Index_DownLoad";
            this.Btn_Index_DownLoad.Orientation = global::GlassCtrl.TOrientation.Horizontal;
            this.Btn_Index_DownLoad.OverRendering = global::GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Index_DownLoad.Size = new global::System.Drawing.Size(69, 26);
            this.Btn_Index_DownLoad.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Index_DownLoad.Style = global::GlassCtrl.TStyle.Vista;
            this.Btn_Index_DownLoad.SubText = "";
            this.Btn_Index_DownLoad.SubTextColor = global::System.Drawing.Color.Black;
            this.Btn_Index_DownLoad.SubTextFont = new global::System.Drawing.Font("Arial", 10F);
            this.Btn_Index_DownLoad.SubTextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Index_DownLoad.SubTextShadowDepth = 0;
            this.Btn_Index_DownLoad.TabIndex = 182;
            this.Btn_Index_DownLoad.TabStop = false;
            this.Btn_Index_DownLoad.Tag = "BottomForm";
            this.Btn_Index_DownLoad.Text = "  Mise à jour des indices";
            this.Btn_Index_DownLoad.Text2SubTextSpacing = 0;
            this.Btn_Index_DownLoad.TextBlink = false;
            this.Btn_Index_DownLoad.TextBlinkInterval = 700;
            this.Btn_Index_DownLoad.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Index_DownLoad.TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Index_DownLoad.TextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Index_DownLoad.TextShadowDepth = 0;
            this.Btn_Index_DownLoad.TopColor1 = global::System.Drawing.Color.WhiteSmoke;
            this.Btn_Index_DownLoad.TopColor2 = global::System.Drawing.Color.LightGray;
            this.Btn_Index_DownLoad.TopRound = true;
            this.Btn_Index_DownLoad.UnCheckedToolTip = "";
            this.Btn_Index_DownLoad.UnChekedImage = null;
            this.Btn_Index_DownLoad.Visible = false;
            this.Btn_Index_DownLoad.Click += new global::System.EventHandler(this.Btn_Index_DownLoad_Click);
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.AcceptsTab = true;
            this.Ed_Comment.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.Ed_Comment.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new global::System.Drawing.Point(10, 539);
            this.Ed_Comment.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new global::System.Drawing.Size(843, 70);
            this.Ed_Comment.TabIndex = 5;
            this.Ed_Comment.Tag = "ReadOnly";
            // 
            // GroupBox_MaillingAddress
            // 
            this.GroupBox_MaillingAddress.Controls.Add(this.Check_OtherMaillingAddress);
            this.GroupBox_MaillingAddress.Controls.Add(this.Check_PropertyMaillingAddress);
            this.GroupBox_MaillingAddress.Controls.Add(this.Check_TenantMaillingAddress);
            this.GroupBox_MaillingAddress.Controls.Add(this.labelPlus3);
            this.GroupBox_MaillingAddress.Controls.Add(this.labelPlus1);
            this.GroupBox_MaillingAddress.Controls.Add(this.Pan_OtherMaillingAddress);
            this.GroupBox_MaillingAddress.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_MaillingAddress.ForeColor = global::System.Drawing.Color.SteelBlue;
            this.GroupBox_MaillingAddress.Location = new global::System.Drawing.Point(10, 5);
            this.GroupBox_MaillingAddress.Name = "GroupBox_MaillingAddress";
            this.GroupBox_MaillingAddress.Size = new global::System.Drawing.Size(843, 140);
            this.GroupBox_MaillingAddress.TabIndex = 183;
            this.GroupBox_MaillingAddress.TabStop = false;
            this.GroupBox_MaillingAddress.Text = "Coordonées pour la correspondance ";
            // 
            // Check_OtherMaillingAddress
            // 
            this.Check_OtherMaillingAddress.AutoSize = true;
            this.Check_OtherMaillingAddress.ForeColor = global::System.Drawing.Color.Black;
            this.Check_OtherMaillingAddress.Location = new global::System.Drawing.Point(26, 71);
            this.Check_OtherMaillingAddress.Name = "Check_OtherMaillingAddress";
            this.Check_OtherMaillingAddress.Size = new global::System.Drawing.Size(112, 17);
            this.Check_OtherMaillingAddress.TabIndex = 6;
            this.Check_OtherMaillingAddress.Text = "Une autre adresse";
            this.Check_OtherMaillingAddress.UseVisualStyleBackColor = true;
            this.Check_OtherMaillingAddress.CheckedChanged += new global::System.EventHandler(this.Ed_TextChanged);
            // 
            // Check_PropertyMaillingAddress
            // 
            this.Check_PropertyMaillingAddress.AutoSize = true;
            this.Check_PropertyMaillingAddress.ForeColor = global::System.Drawing.Color.Black;
            this.Check_PropertyMaillingAddress.Location = new global::System.Drawing.Point(26, 48);
            this.Check_PropertyMaillingAddress.Name = "Check_PropertyMaillingAddress";
            this.Check_PropertyMaillingAddress.Size = new global::System.Drawing.Size(172, 17);
            this.Check_PropertyMaillingAddress.TabIndex = 5;
            this.Check_PropertyMaillingAddress.Text = "Adresse du bien immobilier loué";
            this.Check_PropertyMaillingAddress.UseVisualStyleBackColor = true;
            this.Check_PropertyMaillingAddress.CheckedChanged += new global::System.EventHandler(this.Ed_TextChanged);
            // 
            // Check_TenantMaillingAddress
            // 
            this.Check_TenantMaillingAddress.AutoSize = true;
            this.Check_TenantMaillingAddress.Checked = true;
            this.Check_TenantMaillingAddress.ForeColor = global::System.Drawing.Color.Black;
            this.Check_TenantMaillingAddress.Location = new global::System.Drawing.Point(26, 25);
            this.Check_TenantMaillingAddress.Name = "Check_TenantMaillingAddress";
            this.Check_TenantMaillingAddress.Size = new global::System.Drawing.Size(160, 17);
            this.Check_TenantMaillingAddress.TabIndex = 4;
            this.Check_TenantMaillingAddress.TabStop = true;
            this.Check_TenantMaillingAddress.Text = "Adresse du locataire référent";
            this.Check_TenantMaillingAddress.UseVisualStyleBackColor = true;
            this.Check_TenantMaillingAddress.CheckedChanged += new global::System.EventHandler(this.Ed_TextChanged);
            // 
            // labelPlus3
            // 
            this.labelPlus3.AutoSlide = false;
            this.labelPlus3.AutoSlideLatentTime = 200;
            this.labelPlus3.AutoSlideSpeed = 10;
            this.labelPlus3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelPlus3.BorderColor = global::System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomColor = global::System.Drawing.Color.Black;
            this.labelPlus3.Borders.BottomVisible = false;
            this.labelPlus3.Borders.BottomWidth = 1;
            this.labelPlus3.Borders.LeftColor = global::System.Drawing.Color.Black;
            this.labelPlus3.Borders.LeftVisible = true;
            this.labelPlus3.Borders.LeftWidth = 1;
            this.labelPlus3.Borders.RightColor = global::System.Drawing.Color.Gray;
            this.labelPlus3.Borders.RightVisible = false;
            this.labelPlus3.Borders.RightWidth = 1;
            this.labelPlus3.Borders.TopColor = global::System.Drawing.Color.Gray;
            this.labelPlus3.Borders.TopVisible = false;
            this.labelPlus3.Borders.TopWidth = 1;
            this.labelPlus3.BordersMargin = new global::System.Windows.Forms.Padding(0);
            this.labelPlus3.BorderWidth = 1;
            this.labelPlus3.Checkable = false;
            this.labelPlus3.Checked = false;
            this.labelPlus3.CheckedText = "";
            this.labelPlus3.CheckedToolTip = "";
            this.labelPlus3.Font = new global::System.Drawing.Font("Arial", 8F);
            this.labelPlus3.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            this.labelPlus3.GradientBackground.Color2 = global::System.Drawing.Color.White;
            this.labelPlus3.GradientBackground.Enabled = false;
            this.labelPlus3.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus3.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus3.Image = null;
            this.labelPlus3.Image2TextSpacing = 0;
            this.labelPlus3.ImageBlink = false;
            this.labelPlus3.ImageBlinkInterval = 700;
            this.labelPlus3.LinkActive = false;
            this.labelPlus3.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            this.labelPlus3.LinkForeColor = global::System.Drawing.Color.Gold;
            this.labelPlus3.Location = new global::System.Drawing.Point(212, 19);
            this.labelPlus3.MiddleHorizontalLine = false;
            this.labelPlus3.Name = "labelPlus3";
            this.labelPlus3.ShowBottomBorder = false;
            this.labelPlus3.ShowLeftBorder = false;
            this.labelPlus3.ShowRightBorder = false;
            this.labelPlus3.ShowTopBorder = false;
            this.labelPlus3.Size = new global::System.Drawing.Size(2, 115);
            this.labelPlus3.TabIndex = 164;
            this.labelPlus3.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus3.TextBlink = false;
            this.labelPlus3.TextBlinkInterval = 700;
            this.labelPlus3.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus3.TextMargin = new global::System.Windows.Forms.Padding(0);
            this.labelPlus3.TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus3.TextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus3.TextShadowDepth = 1;
            this.labelPlus3.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus3.UnCheckedToolTip = "";
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = global::System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = global::System.Drawing.Color.Black;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = global::System.Drawing.Color.Gray;
            this.labelPlus1.Borders.LeftVisible = false;
            this.labelPlus1.Borders.LeftWidth = 1;
            this.labelPlus1.Borders.RightColor = global::System.Drawing.Color.Gray;
            this.labelPlus1.Borders.RightVisible = false;
            this.labelPlus1.Borders.RightWidth = 1;
            this.labelPlus1.Borders.TopColor = global::System.Drawing.Color.Black;
            this.labelPlus1.Borders.TopVisible = true;
            this.labelPlus1.Borders.TopWidth = 1;
            this.labelPlus1.BordersMargin = new global::System.Windows.Forms.Padding(0);
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Checkable = false;
            this.labelPlus1.Checked = false;
            this.labelPlus1.CheckedText = "";
            this.labelPlus1.CheckedToolTip = "";
            this.labelPlus1.Font = new global::System.Drawing.Font("Arial", 8F);
            this.labelPlus1.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            this.labelPlus1.GradientBackground.Color2 = global::System.Drawing.Color.White;
            this.labelPlus1.GradientBackground.Enabled = false;
            this.labelPlus1.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus1.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus1.Image = null;
            this.labelPlus1.Image2TextSpacing = 0;
            this.labelPlus1.ImageBlink = false;
            this.labelPlus1.ImageBlinkInterval = 700;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            this.labelPlus1.LinkForeColor = global::System.Drawing.Color.Gold;
            this.labelPlus1.Location = new global::System.Drawing.Point(140, 82);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new global::System.Drawing.Size(72, 2);
            this.labelPlus1.TabIndex = 163;
            this.labelPlus1.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new global::System.Windows.Forms.Padding(0);
            this.labelPlus1.TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 1;
            this.labelPlus1.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // Pan_OtherMaillingAddress
            // 
            this.Pan_OtherMaillingAddress.Controls.Add(this.Cb_MailingAddress_Civility);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Cb_MailingAddress_Country);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Ed_MailingAddress_ForeName);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Ed_MailingAddress_PostCode);
            this.Pan_OtherMaillingAddress.Controls.Add(this.label9);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Ed_MailingAddress_Address1);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Ed_MailingAddress_Name);
            this.Pan_OtherMaillingAddress.Controls.Add(this.label6);
            this.Pan_OtherMaillingAddress.Controls.Add(this.label10);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Ed_MailingAddress_Address2);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Ed_MailingAddress_CompanyName);
            this.Pan_OtherMaillingAddress.Controls.Add(this.label4);
            this.Pan_OtherMaillingAddress.Controls.Add(this.label12);
            this.Pan_OtherMaillingAddress.Controls.Add(this.label54);
            this.Pan_OtherMaillingAddress.Controls.Add(this.Cb_MailingAddress_City);
            this.Pan_OtherMaillingAddress.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.Pan_OtherMaillingAddress.Location = new global::System.Drawing.Point(218, 16);
            this.Pan_OtherMaillingAddress.Name = "Pan_OtherMaillingAddress";
            this.Pan_OtherMaillingAddress.Size = new global::System.Drawing.Size(622, 121);
            this.Pan_OtherMaillingAddress.TabIndex = 165;
            // 
            // Cb_MailingAddress_Civility
            // 
            this.Cb_MailingAddress_Civility.ActiveToolTip = true;
            this.Cb_MailingAddress_Civility.Appearance = global::MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_MailingAddress_Civility.CanEdit = true;
            this.Cb_MailingAddress_Civility.ComboBoxDrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_MailingAddress_Civility.ComboBoxDropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_MailingAddress_Civility.ComboBoxFlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
            this.Cb_MailingAddress_Civility.ComboBoxFont = new global::System.Drawing.Font("Arial", 8.25F);
            this.Cb_MailingAddress_Civility.ComboBoxItemHeight = 14;
            this.Cb_MailingAddress_Civility.DataBaseBuildListField = "";
            this.Cb_MailingAddress_Civility.DataFieldName = "Civility";
            this.Cb_MailingAddress_Civility.Font = new global::System.Drawing.Font("Arial", 8.25F);
            this.Cb_MailingAddress_Civility.ForeColor = global::System.Drawing.Color.Black;
            this.Cb_MailingAddress_Civility.HideLabel = false;
            this.Cb_MailingAddress_Civility.IsFlat = false;
            this.Cb_MailingAddress_Civility.Location = new global::System.Drawing.Point(185, 0);
            this.Cb_MailingAddress_Civility.Margin = new global::System.Windows.Forms.Padding(4);
            this.Cb_MailingAddress_Civility.Name = "Cb_MailingAddress_Civility";
            this.Cb_MailingAddress_Civility.NoSelectionText = "Sélectionnez ...";
            this.Cb_MailingAddress_Civility.NoSelectionTextColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_MailingAddress_Civility.NoSelectionVisible = false;
            this.Cb_MailingAddress_Civility.ReadOnly = false;
            this.Cb_MailingAddress_Civility.Size = new global::System.Drawing.Size(80, 35);
            this.Cb_MailingAddress_Civility.Sorted = true;
            this.Cb_MailingAddress_Civility.TabIndex = 156;
            this.Cb_MailingAddress_Civility.Title = "Civilité";
            this.Cb_MailingAddress_Civility.UseFileId = false;
            // 
            // Cb_MailingAddress_Country
            // 
            this.Cb_MailingAddress_Country.ActiveToolTip = true;
            this.Cb_MailingAddress_Country.Appearance = global::MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_MailingAddress_Country.CanEdit = true;
            this.Cb_MailingAddress_Country.ComboBoxDrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_MailingAddress_Country.ComboBoxDropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_MailingAddress_Country.ComboBoxFlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
            this.Cb_MailingAddress_Country.ComboBoxFont = new global::System.Drawing.Font("Arial", 8.25F);
            this.Cb_MailingAddress_Country.ComboBoxItemHeight = 14;
            this.Cb_MailingAddress_Country.DataBaseBuildListField = "";
            this.Cb_MailingAddress_Country.DataFieldName = "Country";
            this.Cb_MailingAddress_Country.Font = new global::System.Drawing.Font("Arial", 8.25F);
            this.Cb_MailingAddress_Country.ForeColor = global::System.Drawing.Color.Black;
            this.Cb_MailingAddress_Country.HideLabel = false;
            this.Cb_MailingAddress_Country.IsFlat = false;
            this.Cb_MailingAddress_Country.Location = new global::System.Drawing.Point(360, 81);
            this.Cb_MailingAddress_Country.Margin = new global::System.Windows.Forms.Padding(4);
            this.Cb_MailingAddress_Country.Name = "Cb_MailingAddress_Country";
            this.Cb_MailingAddress_Country.NoSelectionText = "Sélectionnez ...";
            this.Cb_MailingAddress_Country.NoSelectionTextColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_MailingAddress_Country.NoSelectionVisible = false;
            this.Cb_MailingAddress_Country.ReadOnly = false;
            this.Cb_MailingAddress_Country.Size = new global::System.Drawing.Size(250, 35);
            this.Cb_MailingAddress_Country.Sorted = true;
            this.Cb_MailingAddress_Country.TabIndex = 151;
            this.Cb_MailingAddress_Country.Title = "Pays";
            this.Cb_MailingAddress_Country.UseFileId = false;
            // 
            // Ed_MailingAddress_ForeName
            // 
            this.Ed_MailingAddress_ForeName.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MailingAddress_ForeName.Location = new global::System.Drawing.Point(445, 15);
            this.Ed_MailingAddress_ForeName.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_MailingAddress_ForeName.Name = "Ed_MailingAddress_ForeName";
            this.Ed_MailingAddress_ForeName.Size = new global::System.Drawing.Size(165, 20);
            this.Ed_MailingAddress_ForeName.TabIndex = 159;
            // 
            // Ed_MailingAddress_PostCode
            // 
            this.Ed_MailingAddress_PostCode.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MailingAddress_PostCode.Location = new global::System.Drawing.Point(0, 96);
            this.Ed_MailingAddress_PostCode.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_MailingAddress_PostCode.Name = "Ed_MailingAddress_PostCode";
            this.Ed_MailingAddress_PostCode.Size = new global::System.Drawing.Size(75, 20);
            this.Ed_MailingAddress_PostCode.TabIndex = 149;
            // 
            // label9
            // 
            this.label9.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label9.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = global::System.Drawing.Color.Black;
            this.label9.Location = new global::System.Drawing.Point(445, 0);
            this.label9.Margin = new global::System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(65, 13);
            this.label9.TabIndex = 162;
            this.label9.Text = "Prénom";
            this.label9.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_MailingAddress_Address1
            // 
            this.Ed_MailingAddress_Address1.AcceptsReturn = true;
            this.Ed_MailingAddress_Address1.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MailingAddress_Address1.Location = new global::System.Drawing.Point(0, 56);
            this.Ed_MailingAddress_Address1.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_MailingAddress_Address1.Name = "Ed_MailingAddress_Address1";
            this.Ed_MailingAddress_Address1.Size = new global::System.Drawing.Size(310, 20);
            this.Ed_MailingAddress_Address1.TabIndex = 147;
            // 
            // Ed_MailingAddress_Name
            // 
            this.Ed_MailingAddress_Name.AcceptsReturn = true;
            this.Ed_MailingAddress_Name.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MailingAddress_Name.Location = new global::System.Drawing.Point(270, 15);
            this.Ed_MailingAddress_Name.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_MailingAddress_Name.Name = "Ed_MailingAddress_Name";
            this.Ed_MailingAddress_Name.Size = new global::System.Drawing.Size(170, 20);
            this.Ed_MailingAddress_Name.TabIndex = 158;
            // 
            // label6
            // 
            this.label6.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = global::System.Drawing.Color.Black;
            this.label6.Location = new global::System.Drawing.Point(0, 81);
            this.label6.Margin = new global::System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(62, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "Code postal";
            this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label10.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = global::System.Drawing.Color.Black;
            this.label10.Location = new global::System.Drawing.Point(270, 0);
            this.label10.Margin = new global::System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(93, 13);
            this.label10.TabIndex = 161;
            this.label10.Text = "Nom";
            this.label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_MailingAddress_Address2
            // 
            this.Ed_MailingAddress_Address2.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MailingAddress_Address2.Location = new global::System.Drawing.Point(315, 56);
            this.Ed_MailingAddress_Address2.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_MailingAddress_Address2.Name = "Ed_MailingAddress_Address2";
            this.Ed_MailingAddress_Address2.Size = new global::System.Drawing.Size(295, 20);
            this.Ed_MailingAddress_Address2.TabIndex = 148;
            // 
            // Ed_MailingAddress_CompanyName
            // 
            this.Ed_MailingAddress_CompanyName.AcceptsReturn = true;
            this.Ed_MailingAddress_CompanyName.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MailingAddress_CompanyName.Location = new global::System.Drawing.Point(0, 15);
            this.Ed_MailingAddress_CompanyName.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_MailingAddress_CompanyName.Name = "Ed_MailingAddress_CompanyName";
            this.Ed_MailingAddress_CompanyName.Size = new global::System.Drawing.Size(180, 20);
            this.Ed_MailingAddress_CompanyName.TabIndex = 155;
            // 
            // label4
            // 
            this.label4.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = global::System.Drawing.Color.Black;
            this.label4.Location = new global::System.Drawing.Point(315, 41);
            this.label4.Margin = new global::System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(139, 13);
            this.label4.TabIndex = 152;
            this.label4.Text = "Adresse (complément)";
            this.label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label12.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = global::System.Drawing.Color.Black;
            this.label12.Location = new global::System.Drawing.Point(0, 0);
            this.label12.Margin = new global::System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(142, 13);
            this.label12.TabIndex = 160;
            this.label12.Text = "Dénomination";
            this.label12.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label54.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = global::System.Drawing.Color.Black;
            this.label54.Location = new global::System.Drawing.Point(0, 41);
            this.label54.Margin = new global::System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Size = new global::System.Drawing.Size(62, 13);
            this.label54.TabIndex = 154;
            this.label54.Text = "Adresse";
            this.label54.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_MailingAddress_City
            // 
            this.Cb_MailingAddress_City.ActiveToolTip = true;
            this.Cb_MailingAddress_City.Appearance = global::MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_MailingAddress_City.CanEdit = true;
            this.Cb_MailingAddress_City.ComboBoxDrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_MailingAddress_City.ComboBoxDropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_MailingAddress_City.ComboBoxFlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
            this.Cb_MailingAddress_City.ComboBoxFont = new global::System.Drawing.Font("Arial", 8.25F);
            this.Cb_MailingAddress_City.ComboBoxItemHeight = 14;
            this.Cb_MailingAddress_City.DataBaseBuildListField = "";
            this.Cb_MailingAddress_City.DataFieldName = "City";
            this.Cb_MailingAddress_City.Font = new global::System.Drawing.Font("Arial", 8.25F);
            this.Cb_MailingAddress_City.ForeColor = global::System.Drawing.Color.Black;
            this.Cb_MailingAddress_City.HideLabel = false;
            this.Cb_MailingAddress_City.IsFlat = false;
            this.Cb_MailingAddress_City.Location = new global::System.Drawing.Point(80, 81);
            this.Cb_MailingAddress_City.Margin = new global::System.Windows.Forms.Padding(4);
            this.Cb_MailingAddress_City.Name = "Cb_MailingAddress_City";
            this.Cb_MailingAddress_City.NoSelectionText = "Sélectionnez ...";
            this.Cb_MailingAddress_City.NoSelectionTextColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_MailingAddress_City.NoSelectionVisible = false;
            this.Cb_MailingAddress_City.ReadOnly = false;
            this.Cb_MailingAddress_City.Size = new global::System.Drawing.Size(275, 35);
            this.Cb_MailingAddress_City.Sorted = true;
            this.Cb_MailingAddress_City.TabIndex = 150;
            this.Cb_MailingAddress_City.Title = "Ville";
            this.Cb_MailingAddress_City.UseFileId = false;
            // 
            // Ed_Fax
            // 
            this.Ed_Fax.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.Ed_Fax.ForeColor = global::System.Drawing.Color.Black;
            this.Ed_Fax.HideLabel = false;
            this.Ed_Fax.Location = new global::System.Drawing.Point(697, 324);
            this.Ed_Fax.Name = "Ed_Fax";
            this.Ed_Fax.Size = new global::System.Drawing.Size(100, 35);
            this.Ed_Fax.TabIndex = 2;
            this.Ed_Fax.Title = "Fax";
            // 
            // Ed_Phone1
            // 
            this.Ed_Phone1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.Ed_Phone1.ForeColor = global::System.Drawing.Color.Black;
            this.Ed_Phone1.HideLabel = false;
            this.Ed_Phone1.Location = new global::System.Drawing.Point(485, 324);
            this.Ed_Phone1.Margin = new global::System.Windows.Forms.Padding(4);
            this.Ed_Phone1.Name = "Ed_Phone1";
            this.Ed_Phone1.Size = new global::System.Drawing.Size(100, 35);
            this.Ed_Phone1.TabIndex = 0;
            this.Ed_Phone1.Text = "00 00 00 00 00";
            this.Ed_Phone1.Title = "Téléphone fixe";
            // 
            // Ed_Email1
            // 
            this.Ed_Email1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.Ed_Email1.ForeColor = global::System.Drawing.Color.Black;
            this.Ed_Email1.HideLabel = false;
            this.Ed_Email1.Location = new global::System.Drawing.Point(485, 365);
            this.Ed_Email1.Margin = new global::System.Windows.Forms.Padding(4);
            this.Ed_Email1.Name = "Ed_Email1";
            this.Ed_Email1.Size = new global::System.Drawing.Size(312, 35);
            this.Ed_Email1.TabIndex = 3;
            this.Ed_Email1.Title = "Email";
            // 
            // Ed_Phone2
            // 
            this.Ed_Phone2.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.Ed_Phone2.ForeColor = global::System.Drawing.Color.Black;
            this.Ed_Phone2.HideLabel = false;
            this.Ed_Phone2.Location = new global::System.Drawing.Point(591, 324);
            this.Ed_Phone2.Margin = new global::System.Windows.Forms.Padding(4);
            this.Ed_Phone2.Name = "Ed_Phone2";
            this.Ed_Phone2.Size = new global::System.Drawing.Size(100, 35);
            this.Ed_Phone2.TabIndex = 1;
            this.Ed_Phone2.Title = "Téléphone portable";
            // 
            // label5
            // 
            this.label5.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new global::System.Drawing.Point(482, 406);
            this.label5.Margin = new global::System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(157, 15);
            this.label5.TabIndex = 45;
            this.label5.Text = "Commentaires / Observations";
            this.label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // Ed_AdvancedComment
            // 
            this.Ed_AdvancedComment.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_AdvancedComment.Location = new global::System.Drawing.Point(482, 421);
            this.Ed_AdvancedComment.Margin = new global::System.Windows.Forms.Padding(0);
            this.Ed_AdvancedComment.Multiline = true;
            this.Ed_AdvancedComment.Name = "Ed_AdvancedComment";
            this.Ed_AdvancedComment.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_AdvancedComment.Size = new global::System.Drawing.Size(139, 28);
            this.Ed_AdvancedComment.TabIndex = 44;
            this.Ed_AdvancedComment.Visible = false;
            // 
            // customfield
            // 
            this.customfield.ContainerMargin = new global::System.Windows.Forms.Padding(0);
            this.customfield.Controls.Add(this.CustomFieldsPanel);
            this.customfield.Location = new global::System.Drawing.Point(0, 40);
            this.customfield.Name = "customfield";
            this.customfield.Size = new global::System.Drawing.Size(863, 619);
            this.customfield.TabColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.customfield.TabIndex = 0;
            this.customfield.TabText = "Personnels";
            this.customfield.TabText2 = "";
            this.customfield.TabText2Color = global::System.Drawing.Color.Black;
            this.customfield.TabText2Font = new global::System.Drawing.Font("Arial", 10F);
            this.customfield.TabTextColor = global::System.Drawing.Color.Black;
            this.customfield.TabTextFont = new global::System.Drawing.Font("Arial", 10F);
            this.customfield.TabVisible = true;
            this.customfield.Text = "Personnels";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.BackColor = global::System.Drawing.SystemColors.Control;
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.CustomFieldsPanel.FieldMisc01 = "";
            this.CustomFieldsPanel.FieldMisc02 = "";
            this.CustomFieldsPanel.FieldMisc03 = "";
            this.CustomFieldsPanel.FieldMisc04 = "";
            this.CustomFieldsPanel.FieldMisc05 = "";
            this.CustomFieldsPanel.FieldMisc06 = "";
            this.CustomFieldsPanel.FieldMisc07 = "";
            this.CustomFieldsPanel.FieldMisc08 = "";
            this.CustomFieldsPanel.FieldMisc09 = "";
            this.CustomFieldsPanel.FieldMisc10 = "";
            this.CustomFieldsPanel.FieldMisc11 = "";
            this.CustomFieldsPanel.FieldMisc12 = "";
            this.CustomFieldsPanel.InMargin = new global::System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.Location = new global::System.Drawing.Point(0, 0);
            this.CustomFieldsPanel.Margin = new global::System.Windows.Forms.Padding(4);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.Padding = new global::System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new global::System.Drawing.Size(863, 619);
            this.CustomFieldsPanel.TabIndex = 41;
            this.CustomFieldsPanel.Tag = 1;
            this.CustomFieldsPanel.UseFileId = false;
            // 
            // account
            // 
            this.account.ContainerMargin = new global::System.Windows.Forms.Padding(0);
            this.account.Controls.Add(this.GroupBox_Account);
            this.account.Location = new global::System.Drawing.Point(0, 40);
            this.account.Name = "account";
            this.account.Padding = new global::System.Windows.Forms.Padding(10, 5, 10, 10);
            this.account.Size = new global::System.Drawing.Size(863, 619);
            this.account.TabColor = global::System.Drawing.Color.White;
            this.account.TabIndex = 0;
            this.account.TabText = "Compte";
            this.account.TabText2 = "";
            this.account.TabText2Color = global::System.Drawing.Color.Black;
            this.account.TabText2Font = new global::System.Drawing.Font("Arial", 10F);
            this.account.TabTextColor = global::System.Drawing.Color.Black;
            this.account.TabTextFont = new global::System.Drawing.Font("Arial", 10F);
            this.account.TabVisible = true;
            this.account.Text = "pageTab1";
            // 
            // GroupBox_Account
            // 
            this.GroupBox_Account.Controls.Add(this.AccountListCtrl);
            this.GroupBox_Account.Controls.Add(this.Tabs_Account);
            this.GroupBox_Account.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Account.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_Account.ForeColor = global::System.Drawing.Color.SteelBlue;
            this.GroupBox_Account.Location = new global::System.Drawing.Point(10, 5);
            this.GroupBox_Account.Name = "GroupBox_Account";
            this.GroupBox_Account.Padding = new global::System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_Account.Size = new global::System.Drawing.Size(843, 604);
            this.GroupBox_Account.TabIndex = 162;
            this.GroupBox_Account.TabStop = false;
            this.GroupBox_Account.Text = "Relevé de compte au {0}";
            // 
            // AccountListCtrl
            // 
            this.AccountListCtrl.AccountType = global::TelreRio.Account.Type.All;
            this.AccountListCtrl.AdjustedColumnSize = "OperationTitle";
            this.AccountListCtrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.AccountListCtrl.ControlPrintList = null;
            this.AccountListCtrl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.AccountListCtrl.DoubleClickEdit = true;
            this.AccountListCtrl.LeaseId = -1;
            this.AccountListCtrl.Location = new global::System.Drawing.Point(10, 21);
            this.AccountListCtrl.Margin = new global::System.Windows.Forms.Padding(4);
            this.AccountListCtrl.Name = "AccountListCtrl";
        }
    }
}
