using System.Drawing.Drawing2D;
using GlassCtrl;

namespace TelreRio {
    public partial class EnterLease : System.Windows.Forms.Form {
        void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager ___Resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterLease));
            //
            // Btn_Guarantee_Edit
            //
            this.Btn_Guarantee_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Guarantee_Edit.EnabledLeaveTimer = false;
            this.Btn_Guarantee_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Guarantee_Edit.Image = ((System.Drawing.Bitmap)(___Resources.GetObject("Btn_Guarantee_Edit.Image")));
            this.Btn_Guarantee_Edit.ImageAlpha = -20;
            this.Btn_Guarantee_Edit.ImageBlink = false;
            this.Btn_Guarantee_Edit.ImageBlinkInterval = 700;
            this.Btn_Guarantee_Edit.ImageGrey = false;
            this.Btn_Guarantee_Edit.ImageGreyAlpha = -80;
            this.Btn_Guarantee_Edit.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Guarantee_Edit.ImageShadowAlpha = -150;
            this.Btn_Guarantee_Edit.ImageShadowWidth = 1;
            this.Btn_Guarantee_Edit.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Guarantee_Edit.Location = new System.Drawing.Point(35, 0);
            this.Btn_Guarantee_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Guarantee_Edit.Name = "Btn_Guarantee_Edit";
            this.Btn_Guarantee_Edit.OverImage = null;
            this.Btn_Guarantee_Edit.OverImageAlpha = 0;
            this.Btn_Guarantee_Edit.OverImageGrey = false;
            this.Btn_Guarantee_Edit.OverImageGreyAlpha = -80;
            this.Btn_Guarantee_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Guarantee_Edit.OverImageShadowAlpha = -150;
            this.Btn_Guarantee_Edit.OverImageShadowWidth = 1;
            this.Btn_Guarantee_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Guarantee_Edit.PressImage = null;
            this.Btn_Guarantee_Edit.PressImageAlpha = 0;
            this.Btn_Guarantee_Edit.PressImageGrey = false;
            this.Btn_Guarantee_Edit.PressImageGreyAlpha = -80;
            this.Btn_Guarantee_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Guarantee_Edit.PressImageShadowAlpha = -150;
            this.Btn_Guarantee_Edit.PressImageShadowWidth = 0;
            this.Btn_Guarantee_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Guarantee_Edit.SecondImage = null;
            this.Btn_Guarantee_Edit.SecondImageBlink = false;
            this.Btn_Guarantee_Edit.SecondImageBlinkInterval = 700;
            this.Btn_Guarantee_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Guarantee_Edit.SecondImageVisible = true ;
            this.Btn_Guarantee_Edit.Size = new System.Drawing.Size(25, 21);
            this.Btn_Guarantee_Edit.StretchImage = false ;
            this.Btn_Guarantee_Edit.TabIndex = 199;
            this.Btn_Guarantee_Edit.TabStop = false;
            this.Btn_Guarantee_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Guarantee_Edit.TextBlink = false;
            this.Btn_Guarantee_Edit.TextBlinkInterval = 700;
            this.Btn_Guarantee_Edit.TextColor = System.Drawing.Color.Black ;
            this.Btn_Guarantee_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Guarantee_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Guarantee_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Guarantee_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Guarantee_Edit.TextShadowDepth = 1;
            this.Btn_Guarantee_Edit.TextShape = true;
            this.Btn_Guarantee_Edit.TextShapeColor = System.Drawing.Color.Red ;
            this.Btn_Guarantee_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Guarantee_Edit.TextShapeShadowDepth = 1;
            this.Btn_Guarantee_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Guarantee_Edit.UnCheckedToolTip = "";
            //
            // Pan_GuaranteeList
            //
            this.Pan_GuaranteeList.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_GuaranteeList.Appearance = GlassCtrl.GlassPanel.Appearances.WebFlat ;
            this.Pan_GuaranteeList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Pan_GuaranteeList.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_GuaranteeList.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_GuaranteeList.BorderInnerWidth = 0;
            this.Pan_GuaranteeList.BorderMargin = 5;
            this.Pan_GuaranteeList.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_GuaranteeList.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_GuaranteeList.BorderOuterWidth = 1;
            this.Pan_GuaranteeList.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_GuaranteeList.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_GuaranteeList.BottomRound = true;
            this.Pan_GuaranteeList.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_GuaranteeList.Controls.Add(this.Btn_Guarantee_Delete);
            this.Pan_GuaranteeList.Controls.Add(this.Btn_Guarantee_Edit);
            this.Pan_GuaranteeList.Controls.Add(this.Btn_Guarantee_Add);
            this.Pan_GuaranteeList.CornerAngle = ((short)(0));
            this.Pan_GuaranteeList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_GuaranteeList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_GuaranteeList.Image = null;
            this.Pan_GuaranteeList.Image2TextSpacing = 0;
            this.Pan_GuaranteeList.ImageBlink = false;
            this.Pan_GuaranteeList.ImageBlinkInterval = 700;
            this.Pan_GuaranteeList.Location = new System.Drawing.Point(10, 284);
            this.Pan_GuaranteeList.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_GuaranteeList.Name = "Pan_GuaranteeList";
            this.Pan_GuaranteeList.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_GuaranteeList.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Pan_GuaranteeList.Size = new System.Drawing.Size(823, 21);
            this.Pan_GuaranteeList.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_GuaranteeList.Style = GlassCtrl.TStyle.Vista;
            this.Pan_GuaranteeList.SubText = "";
            this.Pan_GuaranteeList.SubTextColor = System.Drawing.Color.Black;
            this.Pan_GuaranteeList.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_GuaranteeList.TabIndex = 183;
            this.Pan_GuaranteeList.Tag = "BottomForm";
            this.Pan_GuaranteeList.Text2SubTextSpacing = 0;
            this.Pan_GuaranteeList.TextBlink = false;
            this.Pan_GuaranteeList.TextBlinkInterval = 700;
            this.Pan_GuaranteeList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_GuaranteeList.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_GuaranteeList.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_GuaranteeList.TextShadowDepth = 0;
            this.Pan_GuaranteeList.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_GuaranteeList.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_GuaranteeList.TopRound = true;
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label56.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label56.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(10, 327);
            this.label56.Margin = new System.Windows.Forms.Padding(0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(149, 14);
            this.label56.TabIndex = 161;
            this.label56.Text = "Commentaires / Observations";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_GuaranteeComment
            //
            this.Ed_GuaranteeComment.AcceptsTab = true;
            this.Ed_GuaranteeComment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Ed_GuaranteeComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_GuaranteeComment.Location = new System.Drawing.Point(10, 341);
            this.Ed_GuaranteeComment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_GuaranteeComment.Multiline = true;
            this.Ed_GuaranteeComment.Name = "Ed_GuaranteeComment";
            this.Ed_GuaranteeComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical ;
            this.Ed_GuaranteeComment.Size = new System.Drawing.Size(843, 268);
            this.Ed_GuaranteeComment.TabIndex = 160;
            this.Ed_GuaranteeComment.Tag = "ReadOnly";
            //
            // advanced
            //
            this.advanced.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.advanced.Controls.Add(this.label7);
            this.advanced.Controls.Add(this.Check_Revaluation);
            this.advanced.Controls.Add(this.GroupBox_Maintenance);
            this.advanced.Controls.Add(this.GroupBox_Insurance);
            this.advanced.Controls.Add(this.GroupBox_Revaluation);
            this.advanced.Controls.Add(this.GroupBox_DepositOfGuarantee);
            this.advanced.Controls.Add(this.Btn_Index_DownLoad);
            this.advanced.Controls.Add(this.Ed_Comment);
            this.advanced.Controls.Add(this.GroupBox_MaillingAddress);
            this.advanced.Controls.Add(this.Ed_Fax);
            this.advanced.Controls.Add(this.Ed_Phone1);
            this.advanced.Controls.Add(this.Ed_Email1);
            this.advanced.Controls.Add(this.Ed_Phone2);
            this.advanced.Controls.Add(this.label5);
            this.advanced.Controls.Add(this.Ed_AdvancedComment);
            this.advanced.Location = new System.Drawing.Point(0, 40);
            this.advanced.Name = "advanced";
            this.advanced.Padding = new System.Windows.Forms.Padding(10);
            this.advanced.Size = new System.Drawing.Size(863, 619);
            this.advanced.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.advanced.TabIndex = 0;
            this.advanced.TabText = "Avancé";
            this.advanced.TabText2 = "";
            this.advanced.TabText2Color = System.Drawing.Color.Black;
            this.advanced.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.advanced.TabTextColor = System.Drawing.Color.Black;
            this.advanced.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.advanced.TabVisible = true;
            this.advanced.Text = "Avancé";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 525);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 14);
            this.label7.TabIndex = 182;
            this.label7.Text = "Commentaires / Observations";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Check_Revaluation
            //
            this.Check_Revaluation.AutoSize = true;
            this.Check_Revaluation.BackColor = System.Drawing.Color.Transparent;
            this.Check_Revaluation.Checked = true;
            this.Check_Revaluation.CheckState = System.Windows.Forms.CheckState.Checked ;
            this.Check_Revaluation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Revaluation.ForeColor = System.Drawing.Color.SteelBlue ;
            this.Check_Revaluation.Location = new System.Drawing.Point(21, 315);
            this.Check_Revaluation.Name = "Check_Revaluation";
            this.Check_Revaluation.Size = new System.Drawing.Size(15, 14);
            this.Check_Revaluation.TabIndex = 3;
            this.Check_Revaluation.Tag = "ReadOnly";
            this.Check_Revaluation.UseVisualStyleBackColor = false ;
            this.Check_Revaluation.CheckedChanged += new System.EventHandler(this.Check_Revaluation_CheckedChanged);
            //
            // GroupBox_Maintenance
            //
            this.GroupBox_Maintenance.Controls.Add(this.DateTime_MaintenanceDate3);
            this.GroupBox_Maintenance.Controls.Add(this.DateTime_MaintenanceDate2);
            this.GroupBox_Maintenance.Controls.Add(this.DateTime_MaintenanceDate1);
            this.GroupBox_Maintenance.Controls.Add(this.label20);
            this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceReference3);
            this.GroupBox_Maintenance.Controls.Add(this.label24);
            this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceTitle3);
            this.GroupBox_Maintenance.Controls.Add(this.label17);
            this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceReference2);
            this.GroupBox_Maintenance.Controls.Add(this.label18);
            this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceTitle2);
            this.GroupBox_Maintenance.Controls.Add(this.label16);
            this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceReference1);
            this.GroupBox_Maintenance.Controls.Add(this.label14);
            this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceTitle1);
            this.GroupBox_Maintenance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_Maintenance.ForeColor = System.Drawing.Color.SteelBlue ;
            this.GroupBox_Maintenance.Location = new System.Drawing.Point(365, 155);
            this.GroupBox_Maintenance.Name = "GroupBox_Maintenance";
            this.GroupBox_Maintenance.Size = new System.Drawing.Size(488, 150);
            this.GroupBox_Maintenance.TabIndex = 2;
            this.GroupBox_Maintenance.TabStop = false;
            this.GroupBox_Maintenance.Text = "Attestations ";
            //
            // DateTime_MaintenanceDate3
            //
            this.DateTime_MaintenanceDate3.CustomFormat = "d MMM yyyy";
            this.DateTime_MaintenanceDate3.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_MaintenanceDate3.ForeColor = System.Drawing.Color.Black ;
            this.DateTime_MaintenanceDate3.Format = System.Windows.Forms.DateTimePickerFormat.Short ;
            this.DateTime_MaintenanceDate3.HideTitle = false;
            this.DateTime_MaintenanceDate3.Location = new System.Drawing.Point(15, 100);
            this.DateTime_MaintenanceDate3.Margin = new System.Windows.Forms.Padding(4);
            this.DateTime_MaintenanceDate3.Name = "DateTime_MaintenanceDate3";
            this.DateTime_MaintenanceDate3.Nullable = true;
            this.DateTime_MaintenanceDate3.ReadOnly = false;
            this.DateTime_MaintenanceDate3.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke ;
            this.DateTime_MaintenanceDate3.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_MaintenanceDate3.ReadOnlyCtrlForeColor = System.Drawing.Color.Black ;
            this.DateTime_MaintenanceDate3.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_MaintenanceDate3.Size = new System.Drawing.Size(95, 37);
            this.DateTime_MaintenanceDate3.TabIndex = 6;
            this.DateTime_MaintenanceDate3.Tag = "ReadOnly";
            this.DateTime_MaintenanceDate3.Title = "Date";
            this.DateTime_MaintenanceDate3.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            //
            // DateTime_MaintenanceDate2
            //
            this.DateTime_MaintenanceDate2.CustomFormat = "d MMM yyyy";
            this.DateTime_MaintenanceDate2.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_MaintenanceDate2.ForeColor = System.Drawing.Color.Black ;
            this.DateTime_MaintenanceDate2.Format = System.Windows.Forms.DateTimePickerFormat.Short ;
            this.DateTime_MaintenanceDate2.HideTitle = false;
            this.DateTime_MaintenanceDate2.Location = new System.Drawing.Point(15, 60);
            this.DateTime_MaintenanceDate2.Margin = new System.Windows.Forms.Padding(4);
            this.DateTime_MaintenanceDate2.Name = "DateTime_MaintenanceDate2";
            this.DateTime_MaintenanceDate2.Nullable = true;
            this.DateTime_MaintenanceDate2.ReadOnly = false;
            this.DateTime_MaintenanceDate2.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke ;
            this.DateTime_MaintenanceDate2.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_MaintenanceDate2.ReadOnlyCtrlForeColor = System.Drawing.Color.Black ;
            this.DateTime_MaintenanceDate2.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_MaintenanceDate2.Size = new System.Drawing.Size(95, 37);
            this.DateTime_MaintenanceDate2.TabIndex = 3;
            this.DateTime_MaintenanceDate2.Tag = "ReadOnly";
            this.DateTime_MaintenanceDate2.Title = "Date";
            this.DateTime_MaintenanceDate2.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            //
            // DateTime_MaintenanceDate1
            //
            this.DateTime_MaintenanceDate1.CustomFormat = "d MMM yyyy";
            this.DateTime_MaintenanceDate1.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_MaintenanceDate1.ForeColor = System.Drawing.Color.Black ;
            this.DateTime_MaintenanceDate1.Format = System.Windows.Forms.DateTimePickerFormat.Short ;
            this.DateTime_MaintenanceDate1.HideTitle = false;
            this.DateTime_MaintenanceDate1.Location = new System.Drawing.Point(15, 20);
            this.DateTime_MaintenanceDate1.Margin = new System.Windows.Forms.Padding(4);
            this.DateTime_MaintenanceDate1.Name = "DateTime_MaintenanceDate1";
            this.DateTime_MaintenanceDate1.Nullable = true;
            this.DateTime_MaintenanceDate1.ReadOnly = false;
            this.DateTime_MaintenanceDate1.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke ;
            this.DateTime_MaintenanceDate1.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_MaintenanceDate1.ReadOnlyCtrlForeColor = System.Drawing.Color.Black ;
            this.DateTime_MaintenanceDate1.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_MaintenanceDate1.Size = new System.Drawing.Size(95, 37);
            this.DateTime_MaintenanceDate1.TabIndex = 0;
            this.DateTime_MaintenanceDate1.Tag = "ReadOnly";
            this.DateTime_MaintenanceDate1.Title = "Date";
            this.DateTime_MaintenanceDate1.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black ;
            this.label20.Location = new System.Drawing.Point(295, 100);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 14);
            this.label20.TabIndex = 188;
            this.label20.Text = "Référence";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_MaintenanceReference3
            //
            this.Ed_MaintenanceReference3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MaintenanceReference3.Location = new System.Drawing.Point(295, 115);
            this.Ed_MaintenanceReference3.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_MaintenanceReference3.Name = "Ed_MaintenanceReference3";
            this.Ed_MaintenanceReference3.Size = new System.Drawing.Size(180, 20);
            this.Ed_MaintenanceReference3.TabIndex = 8;
            this.Ed_MaintenanceReference3.Tag = "ReadOnly";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black ;
            this.label24.Location = new System.Drawing.Point(120, 100);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 14);
            this.label24.TabIndex = 186;
            this.label24.Text = "Titre";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_MaintenanceTitle3
            //
            this.Ed_MaintenanceTitle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MaintenanceTitle3.Location = new System.Drawing.Point(120, 115);
            this.Ed_MaintenanceTitle3.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_MaintenanceTitle3.Name = "Ed_MaintenanceTitle3";
            this.Ed_MaintenanceTitle3.Size = new System.Drawing.Size(165, 20);
            this.Ed_MaintenanceTitle3.TabIndex = 7;
            this.Ed_MaintenanceTitle3.Tag = "ReadOnly";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(295, 60);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 14);
            this.label17.TabIndex = 182;
            this.label17.Text = "Référence";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_MaintenanceReference2
            //
            this.Ed_MaintenanceReference2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MaintenanceReference2.Location = new System.Drawing.Point(295, 75);
            this.Ed_MaintenanceReference2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_MaintenanceReference2.Name = "Ed_MaintenanceReference2";
            this.Ed_MaintenanceReference2.Size = new System.Drawing.Size(180, 20);
            this.Ed_MaintenanceReference2.TabIndex = 5;
            this.Ed_MaintenanceReference2.Tag = "ReadOnly";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black ;
            this.label18.Location = new System.Drawing.Point(120, 60);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 14);
            this.label18.TabIndex = 180;
            this.label18.Text = "Titre";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_MaintenanceTitle2
            //
            this.Ed_MaintenanceTitle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MaintenanceTitle2.Location = new System.Drawing.Point(120, 75);
            this.Ed_MaintenanceTitle2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_MaintenanceTitle2.Name = "Ed_MaintenanceTitle2";
            this.Ed_MaintenanceTitle2.Size = new System.Drawing.Size(165, 20);
            this.Ed_MaintenanceTitle2.TabIndex = 4;
            this.Ed_MaintenanceTitle2.Tag = "ReadOnly";
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black ;
            this.label16.Location = new System.Drawing.Point(295, 20);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 14);
            this.label16.TabIndex = 176;
            this.label16.Text = "Référence";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_MaintenanceReference1
            //
            this.Ed_MaintenanceReference1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MaintenanceReference1.Location = new System.Drawing.Point(295, 35);
            this.Ed_MaintenanceReference1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_MaintenanceReference1.Name = "Ed_MaintenanceReference1";
            this.Ed_MaintenanceReference1.Size = new System.Drawing.Size(180, 20);
            this.Ed_MaintenanceReference1.TabIndex = 2;
            this.Ed_MaintenanceReference1.Tag = "ReadOnly";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black ;
            this.label14.Location = new System.Drawing.Point(120, 20);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 14);
            this.label14.TabIndex = 174;
            this.label14.Text = "Titre";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_MaintenanceTitle1
            //
            this.Ed_MaintenanceTitle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_MaintenanceTitle1.Location = new System.Drawing.Point(120, 35);
            this.Ed_MaintenanceTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_MaintenanceTitle1.Name = "Ed_MaintenanceTitle1";
            this.Ed_MaintenanceTitle1.Size = new System.Drawing.Size(165, 20);
            this.Ed_MaintenanceTitle1.TabIndex = 1;
            this.Ed_MaintenanceTitle1.Tag = "ReadOnly";
            //
            // GroupBox_Insurance
            //
            this.GroupBox_Insurance.Controls.Add(this.DateTime_InsuranceTermDate);
            this.GroupBox_Insurance.Controls.Add(this.label13);
            this.GroupBox_Insurance.Controls.Add(this.Ed_InsuranceReference);
            this.GroupBox_Insurance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_Insurance.ForeColor = System.Drawing.Color.SteelBlue ;
            this.GroupBox_Insurance.Location = new System.Drawing.Point(10, 235);
            this.GroupBox_Insurance.Name = "GroupBox_Insurance";
            this.GroupBox_Insurance.Size = new System.Drawing.Size(340, 70);
            this.GroupBox_Insurance.TabIndex = 1;
            this.GroupBox_Insurance.TabStop = false;
            this.GroupBox_Insurance.Text = "Assurance ";
            //
            // DateTime_InsuranceTermDate
            //
            this.DateTime_InsuranceTermDate.CustomFormat = "d MMM yyyy";
            this.DateTime_InsuranceTermDate.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_InsuranceTermDate.ForeColor = System.Drawing.Color.Black ;
            this.DateTime_InsuranceTermDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom ;
            this.DateTime_InsuranceTermDate.HideTitle = false;
            this.DateTime_InsuranceTermDate.Location = new System.Drawing.Point(15, 20);
            this.DateTime_InsuranceTermDate.Margin = new System.Windows.Forms.Padding(4);
            this.DateTime_InsuranceTermDate.Name = "DateTime_InsuranceTermDate";
            this.DateTime_InsuranceTermDate.Nullable = false;
            this.DateTime_InsuranceTermDate.ReadOnly = false;
            this.DateTime_InsuranceTermDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke ;
            this.DateTime_InsuranceTermDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_InsuranceTermDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black ;
            this.DateTime_InsuranceTermDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_InsuranceTermDate.Size = new System.Drawing.Size(125, 37);
            this.DateTime_InsuranceTermDate.TabIndex = 0;
            this.DateTime_InsuranceTermDate.Tag = "ReadOnly";
            this.DateTime_InsuranceTermDate.Title = "Date";
            this.DateTime_InsuranceTermDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System ;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black ;
            this.label13.Location = new System.Drawing.Point(151, 20);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 14);
            this.label13.TabIndex = 170;
            this.label13.Text = "Référence";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Ed_InsuranceReference
            //
            this.Ed_InsuranceReference.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_InsuranceReference.Location = new System.Drawing.Point(151, 35);
            this.Ed_InsuranceReference.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_InsuranceReference.Name = "Ed_InsuranceReference";
            this.Ed_InsuranceReference.Size = new System.Drawing.Size(175, 20);
            this.Ed_InsuranceReference.TabIndex = 1;
            this.Ed_InsuranceReference.Tag = "ReadOnly";
            //
            // GroupBox_Revaluation
            //
            this.GroupBox_Revaluation.Controls.Add(this.ComboBoxIndexTypeCtrl);
            this.GroupBox_Revaluation.Controls.Add(this.glassSeparator1);
            this.GroupBox_Revaluation.Controls.Add(this.Check_RevaluationAutomatic);
            this.GroupBox_Revaluation.Controls.Add(this.cb_Revaluation_AlarmDays);
            this.GroupBox_Revaluation.Controls.Add(this.Pan_AdjustementInfo);
            this.GroupBox_Revaluation.Controls.Add(this.Btn_RevaluationJournal);
            this.GroupBox_Revaluation.Controls.Add(this.Btn_Revaluation);
            this.GroupBox_Revaluation.Controls.Add(this.DateTime_RevaluationDate);
            this.GroupBox_Revaluation.Controls.Add(this.IndexQuarter_Revaluation);
            this.GroupBox_Revaluation.Controls.Add(this.Check_Revaluation_Alarm);
            this.GroupBox_Revaluation.Controls.Add(this.RentRevaluationChartCtrl);
            this.GroupBox_Revaluation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_Revaluation.ForeColor = System.Drawing.Color.SteelBlue ;
            this.GroupBox_Revaluation.Location = new System.Drawing.Point(10, 315);
            this.GroupBox_Revaluation.Name = "GroupBox_Revaluation";
            this.GroupBox_Revaluation.Padding = new System.Windows.Forms.Padding(3, 6, 15, 3);
            this.GroupBox_Revaluation.Size = new System.Drawing.Size(843, 205);
            this.GroupBox_Revaluation.TabIndex = 4;
            this.GroupBox_Revaluation.TabStop = false;
            this.GroupBox_Revaluation.Text = "       Réévaluation annuelle ";
            //
            // ComboBoxIndexTypeCtrl
            //
            this.ComboBoxIndexTypeCtrl.Appearance = TelreRio.Components.ComboBoxIndexTypeCtrl.Appearances.OwnerDraw ;
            this.ComboBoxIndexTypeCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.ComboBoxIndexTypeCtrl.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed ;
            this.ComboBoxIndexTypeCtrl.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
            this.ComboBoxIndexTypeCtrl.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard ;
            this.ComboBoxIndexTypeCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxIndexTypeCtrl.ComboBoxItemHeight = 14;
            this.ComboBoxIndexTypeCtrl.ForeColor = System.Drawing.Color.Black ;
            this.ComboBoxIndexTypeCtrl.IndexType = Index.Type.Item.IRL ;
            this.ComboBoxIndexTypeCtrl.Location = new System.Drawing.Point(15, 25);
            this.ComboBoxIndexTypeCtrl.Margin = new System.Windows.Forms.Padding(4);
            this.ComboBoxIndexTypeCtrl.Name = "ComboBoxIndexTypeCtrl";
            this.ComboBoxIndexTypeCtrl.ReadOnly = false;
            this.ComboBoxIndexTypeCtrl.Size = new System.Drawing.Size(345, 35);
            this.ComboBoxIndexTypeCtrl.TabIndex = 214;
            this.ComboBoxIndexTypeCtrl.Title = "Type d'indice";
            this.ComboBoxIndexTypeCtrl.TitleVisible = true;
            this.ComboBoxIndexTypeCtrl.Change += new System.EventHandler(this.ComboBoxIndexTypeCtrl_Change);
            //
            // glassSeparator1
            //
            this.glassSeparator1.Alignment = GlassSeparator.Alignments.Center ;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 1;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(219, 70);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical ;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(8, 119);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 213;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 1;
            //
            // Check_RevaluationAutomatic
            //
            this.Check_RevaluationAutomatic.AutoSize = true;
            this.Check_RevaluationAutomatic.Checked = true;
            this.Check_RevaluationAutomatic.CheckState = System.Windows.Forms.CheckState.Checked ;
            this.Check_RevaluationAutomatic.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_RevaluationAutomatic.ForeColor = System.Drawing.Color.Black ;
            this.Check_RevaluationAutomatic.Location = new System.Drawing.Point(312, 0);
            this.Check_RevaluationAutomatic.Name = "Check_RevaluationAutomatic";
            this.Check_RevaluationAutomatic.Size = new System.Drawing.Size(86, 18);
            this.Check_RevaluationAutomatic.TabIndex = 178;
            this.Check_RevaluationAutomatic.Text = "Automatique";
            this.Check_RevaluationAutomatic.UseVisualStyleBackColor = true ;
            this.Check_RevaluationAutomatic.Visible = false;
            //
            // cb_Revaluation_AlarmDays
            //
            this.cb_Revaluation_AlarmDays.Appearance = global::MiscCtrl.NumComboBox.Appearances.OwnerDraw ;
            this.cb_Revaluation_AlarmDays.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed ;
            this.cb_Revaluation_AlarmDays.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown ;
            this.cb_Revaluation_AlarmDays.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cb_Revaluation_AlarmDays.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Revaluation_AlarmDays.ComboBoxItemHeight = 14;
            this.cb_Revaluation_AlarmDays.FirstItemText = "jour avant la date anniversaire";
            this.cb_Revaluation_AlarmDays.ForeColor = System.Drawing.Color.Black;
            this.cb_Revaluation_AlarmDays.HideLabel = true;
            this.cb_Revaluation_AlarmDays.ItemPlural = " jours avant la date anniversaire";
            this.cb_Revaluation_AlarmDays.ItemPos = global::MiscCtrl.NumComboBox.ItemPosType.AfterValue ;
            this.cb_Revaluation_AlarmDays.ItemText = "";
            this.cb_Revaluation_AlarmDays.Location = new System.Drawing.Point(15, 167);
            this.cb_Revaluation_AlarmDays.Margin = new System.Windows.Forms.Padding(4);
            this.cb_Revaluation_AlarmDays.MaxValue = 90;
            this.cb_Revaluation_AlarmDays.MinValue = 1;
            this.cb_Revaluation_AlarmDays.Name = "cb_Revaluation_AlarmDays";
            this.cb_Revaluation_AlarmDays.ReadOnly = false;
            this.cb_Revaluation_AlarmDays.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Revaluation_AlarmDays.ShowFirstValue = true;
            this.cb_Revaluation_AlarmDays.Size = new System.Drawing.Size(195, 20);
            this.cb_Revaluation_AlarmDays.TabIndex = 210;
            this.cb_Revaluation_AlarmDays.Tag = "ReadOnly";
            this.cb_Revaluation_AlarmDays.ToolTipText = "";
            this.cb_Revaluation_AlarmDays.Value = 30;
            this.cb_Revaluation_AlarmDays.ZeroItemText = "Autre";
            //
            // Pan_AdjustementInfo
            //
            this.Pan_AdjustementInfo.BackColor = System.Drawing.Color.Transparent;
            this.Pan_AdjustementInfo.Controls.Add(this.Lab_NextRevaluation);
            this.Pan_AdjustementInfo.Controls.Add(this.labelPlus12);
            this.Pan_AdjustementInfo.Controls.Add(this.Lab_IndexRevaluation);
            this.Pan_AdjustementInfo.Controls.Add(this.labelPlus11);
            this.Pan_AdjustementInfo.Controls.Add(this.Lab_LastRevaluation);
            this.Pan_AdjustementInfo.Controls.Add(this.labelPlus9);
            this.Pan_AdjustementInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_AdjustementInfo.Location = new System.Drawing.Point(230, 70);
            this.Pan_AdjustementInfo.Margin = new System.Windows.Forms.Padding(4);
            this.Pan_AdjustementInfo.Name = "Pan_AdjustementInfo";
            this.Pan_AdjustementInfo.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.Pan_AdjustementInfo.PanColor = System.Drawing.Color.White;
            this.Pan_AdjustementInfo.PanImage = null;
            this.Pan_AdjustementInfo.ShadowLeftWidth = 10;
            this.Pan_AdjustementInfo.ShadowRightWidth = 10;
            this.Pan_AdjustementInfo.Size = new System.Drawing.Size(140, 129);
            this.Pan_AdjustementInfo.TabIndex = 209;
            //
            // Lab_NextRevaluation
            //
            this.Lab_NextRevaluation.AutoSlide = false;
            this.Lab_NextRevaluation.AutoSlideLatentTime = 200;
            this.Lab_NextRevaluation.AutoSlideSpeed = 10;
            this.Lab_NextRevaluation.BackColor = System.Drawing.Color.Transparent;
            this.Lab_NextRevaluation.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_NextRevaluation.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_NextRevaluation.Borders.BottomVisible = false;
            this.Lab_NextRevaluation.Borders.BottomWidth = 1;
            this.Lab_NextRevaluation.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_NextRevaluation.Borders.LeftVisible = false;
            this.Lab_NextRevaluation.Borders.LeftWidth = 1;
            this.Lab_NextRevaluation.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_NextRevaluation.Borders.RightVisible = false;
            this.Lab_NextRevaluation.Borders.RightWidth = 1;
            this.Lab_NextRevaluation.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_NextRevaluation.Borders.TopVisible = false;
            this.Lab_NextRevaluation.Borders.TopWidth = 1;
            this.Lab_NextRevaluation.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_NextRevaluation.BorderWidth = 1;
            this.Lab_NextRevaluation.Checkable = false;
            this.Lab_NextRevaluation.Checked = false;
            this.Lab_NextRevaluation.CheckedText = "";
            this.Lab_NextRevaluation.CheckedToolTip = "";
            this.Lab_NextRevaluation.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_NextRevaluation.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_NextRevaluation.ForeColor = System.Drawing.Color.Black;
            this.Lab_NextRevaluation.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_NextRevaluation.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_NextRevaluation.GradientBackground.Enabled = false;
            this.Lab_NextRevaluation.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_NextRevaluation.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_NextRevaluation.Image = null;
            this.Lab_NextRevaluation.Image2TextSpacing = 0;
            this.Lab_NextRevaluation.ImageBlink = false;
            this.Lab_NextRevaluation.ImageBlinkInterval = 700;
            this.Lab_NextRevaluation.LinkActive = false;
            this.Lab_NextRevaluation.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_NextRevaluation.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_NextRevaluation.Location = new System.Drawing.Point(10, 98);
            this.Lab_NextRevaluation.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_NextRevaluation.MiddleHorizontalLine = false;
            this.Lab_NextRevaluation.Name = "Lab_NextRevaluation";
            this.Lab_NextRevaluation.ShowBottomBorder = false;
            this.Lab_NextRevaluation.ShowLeftBorder = false;
            this.Lab_NextRevaluation.ShowRightBorder = false;
            this.Lab_NextRevaluation.ShowTopBorder = false;
            this.Lab_NextRevaluation.Size = new System.Drawing.Size(120, 22);
            this.Lab_NextRevaluation.TabIndex = 142;
            this.Lab_NextRevaluation.Text = "Prochaine révision";
            this.Lab_NextRevaluation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_NextRevaluation.TextBlink = false;
            this.Lab_NextRevaluation.TextBlinkInterval = 700;
            this.Lab_NextRevaluation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_NextRevaluation.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Lab_NextRevaluation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_NextRevaluation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_NextRevaluation.TextShadowDepth = 1;
            this.Lab_NextRevaluation.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_NextRevaluation.UnCheckedToolTip = "";
            //
            // labelPlus12
            //
            this.labelPlus12.AutoSlide = false;
            this.labelPlus12.AutoSlideLatentTime = 200;
            this.labelPlus12.AutoSlideSpeed = 10;
            this.labelPlus12.BackColor = System.Drawing.Color.Beige;
            this.labelPlus12.BorderColor = System.Drawing.Color.Gainsboro;
            this.labelPlus12.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus12.Borders.BottomVisible = false;
            this.labelPlus12.Borders.BottomWidth = 1;
            this.labelPlus12.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus12.Borders.LeftVisible = false;
            this.labelPlus12.Borders.LeftWidth = 1;
            this.labelPlus12.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus12.Borders.RightVisible = false;
            this.labelPlus12.Borders.RightWidth = 1;
            this.labelPlus12.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus12.Borders.TopVisible = false;
            this.labelPlus12.Borders.TopWidth = 1;
            this.labelPlus12.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus12.BorderWidth = 1;
            this.labelPlus12.Checkable = false;
            this.labelPlus12.Checked = false;
            this.labelPlus12.CheckedText = "";
            this.labelPlus12.CheckedToolTip = "";
            this.labelPlus12.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPlus12.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus12.ForeColor = System.Drawing.Color.Black;
            this.labelPlus12.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus12.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus12.GradientBackground.Enabled = false;
            this.labelPlus12.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus12.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus12.Image = null;
            this.labelPlus12.Image2TextSpacing = 0;
            this.labelPlus12.ImageBlink = false;
            this.labelPlus12.ImageBlinkInterval = 700;
            this.labelPlus12.LinkActive = false;
            this.labelPlus12.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus12.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus12.Location = new System.Drawing.Point(10, 80);
            this.labelPlus12.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus12.MiddleHorizontalLine = false;
            this.labelPlus12.Name = "labelPlus12";
            this.labelPlus12.ShowBottomBorder = false;
            this.labelPlus12.ShowLeftBorder = false;
            this.labelPlus12.ShowRightBorder = false;
            this.labelPlus12.ShowTopBorder = false;
            this.labelPlus12.Size = new System.Drawing.Size(120, 18);
            this.labelPlus12.TabIndex = 141;
            this.labelPlus12.Text = "Prochaine révision";
            this.labelPlus12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus12.TextBlink = false;
            this.labelPlus12.TextBlinkInterval = 700;
            this.labelPlus12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus12.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus12.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus12.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus12.TextShadowDepth = 1;
            this.labelPlus12.TextTrimming = System.Drawing.StringTrimming.None;
            this.labelPlus12.UnCheckedToolTip = "";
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
            this.Lab_IndexRevaluation.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_IndexRevaluation.ForeColor = System.Drawing.Color.Black;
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
            this.Lab_IndexRevaluation.Location = new System.Drawing.Point(10, 58);
            this.Lab_IndexRevaluation.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_IndexRevaluation.MiddleHorizontalLine = false;
            this.Lab_IndexRevaluation.Name = "Lab_IndexRevaluation";
            this.Lab_IndexRevaluation.ShowBottomBorder = false;
            this.Lab_IndexRevaluation.ShowLeftBorder = false;
            this.Lab_IndexRevaluation.ShowRightBorder = false;
            this.Lab_IndexRevaluation.ShowTopBorder = false;
            this.Lab_IndexRevaluation.Size = new System.Drawing.Size(120, 22);
            this.Lab_IndexRevaluation.TabIndex = 143;
            this.Lab_IndexRevaluation.Text = "Indice de référence";
            this.Lab_IndexRevaluation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_IndexRevaluation.TextBlink = false;
            this.Lab_IndexRevaluation.TextBlinkInterval = 700;
            this.Lab_IndexRevaluation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_IndexRevaluation.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Lab_IndexRevaluation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_IndexRevaluation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_IndexRevaluation.TextShadowDepth = 1;
            this.Lab_IndexRevaluation.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_IndexRevaluation.UnCheckedToolTip = "";
            //
            // labelPlus11
            //
            this.labelPlus11.AutoSlide = false;
            this.labelPlus11.AutoSlideLatentTime = 200;
            this.labelPlus11.AutoSlideSpeed = 10;
            this.labelPlus11.BackColor = System.Drawing.Color.Beige;
            this.labelPlus11.BorderColor = System.Drawing.Color.Gainsboro;
            this.labelPlus11.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus11.Borders.BottomVisible = false;
            this.labelPlus11.Borders.BottomWidth = 1;
            this.labelPlus11.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus11.Borders.LeftVisible = false;
            this.labelPlus11.Borders.LeftWidth = 1;
            this.labelPlus11.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus11.Borders.RightVisible = false;
            this.labelPlus11.Borders.RightWidth = 1;
            this.labelPlus11.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus11.Borders.TopVisible = false;
            this.labelPlus11.Borders.TopWidth = 1;
            this.labelPlus11.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus11.BorderWidth = 1;
            this.labelPlus11.Checkable = false;
            this.labelPlus11.Checked = false;
            this.labelPlus11.CheckedText = "";
            this.labelPlus11.CheckedToolTip = "";
            this.labelPlus11.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPlus11.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus11.ForeColor = System.Drawing.Color.Black;
            this.labelPlus11.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus11.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus11.GradientBackground.Enabled = false;
            this.labelPlus11.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus11.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus11.Image = null;
            this.labelPlus11.Image2TextSpacing = 0;
            this.labelPlus11.ImageBlink = false;
            this.labelPlus11.ImageBlinkInterval = 700;
            this.labelPlus11.LinkActive = false;
            this.labelPlus11.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus11.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus11.Location = new System.Drawing.Point(10, 40);
            this.labelPlus11.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus11.MiddleHorizontalLine = false;
            this.labelPlus11.Name = "labelPlus11";
            this.labelPlus11.ShowBottomBorder = false;
            this.labelPlus11.ShowLeftBorder = false;
            this.labelPlus11.ShowRightBorder = false;
            this.labelPlus11.ShowTopBorder = false;
            this.labelPlus11.Size = new System.Drawing.Size(120, 18);
            this.labelPlus11.TabIndex = 140;
            this.labelPlus11.Text = "Indice de référence";
            this.labelPlus11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus11.TextBlink = false;
            this.labelPlus11.TextBlinkInterval = 700;
            this.labelPlus11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus11.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus11.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus11.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus11.TextShadowDepth = 1;
            this.labelPlus11.TextTrimming = System.Drawing.StringTrimming.None;
            this.labelPlus11.UnCheckedToolTip = "";
            //
            // Lab_LastRevaluation
            //
            this.Lab_LastRevaluation.AutoSlide = false;
            this.Lab_LastRevaluation.AutoSlideLatentTime = 200;
            this.Lab_LastRevaluation.AutoSlideSpeed = 10;
            this.Lab_LastRevaluation.BackColor = System.Drawing.Color.Transparent;
            this.Lab_LastRevaluation.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_LastRevaluation.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_LastRevaluation.Borders.BottomVisible = false;
            this.Lab_LastRevaluation.Borders.BottomWidth = 1;
            this.Lab_LastRevaluation.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_LastRevaluation.Borders.LeftVisible = false;
            this.Lab_LastRevaluation.Borders.LeftWidth = 1;
            this.Lab_LastRevaluation.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_LastRevaluation.Borders.RightVisible = false;
            this.Lab_LastRevaluation.Borders.RightWidth = 1;
            this.Lab_LastRevaluation.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_LastRevaluation.Borders.TopVisible = false;
            this.Lab_LastRevaluation.Borders.TopWidth = 1;
            this.Lab_LastRevaluation.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_LastRevaluation.BorderWidth = 1;
            this.Lab_LastRevaluation.Checkable = false;
            this.Lab_LastRevaluation.Checked = false;
            this.Lab_LastRevaluation.CheckedText = "";
            this.Lab_LastRevaluation.CheckedToolTip = "";
            this.Lab_LastRevaluation.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_LastRevaluation.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_LastRevaluation.ForeColor = System.Drawing.Color.Black;
            this.Lab_LastRevaluation.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_LastRevaluation.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_LastRevaluation.GradientBackground.Enabled = false;
            this.Lab_LastRevaluation.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_LastRevaluation.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_LastRevaluation.Image = null;
            this.Lab_LastRevaluation.Image2TextSpacing = 0;
            this.Lab_LastRevaluation.ImageBlink = false;
            this.Lab_LastRevaluation.ImageBlinkInterval = 700;
            this.Lab_LastRevaluation.LinkActive = false;
            this.Lab_LastRevaluation.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_LastRevaluation.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_LastRevaluation.Location = new System.Drawing.Point(10, 18);
            this.Lab_LastRevaluation.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_LastRevaluation.MiddleHorizontalLine = false;
            this.Lab_LastRevaluation.Name = "Lab_LastRevaluation";
            this.Lab_LastRevaluation.ShowBottomBorder = false;
            this.Lab_LastRevaluation.ShowLeftBorder = false;
            this.Lab_LastRevaluation.ShowRightBorder = false;
            this.Lab_LastRevaluation.ShowTopBorder = false;
            this.Lab_LastRevaluation.Size = new System.Drawing.Size(120, 22);
            this.Lab_LastRevaluation.TabIndex = 139;
            this.Lab_LastRevaluation.Text = "Dernière révision";
            this.Lab_LastRevaluation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_LastRevaluation.TextBlink = false;
            this.Lab_LastRevaluation.TextBlinkInterval = 700;
            this.Lab_LastRevaluation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_LastRevaluation.TextMargin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Lab_LastRevaluation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_LastRevaluation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_LastRevaluation.TextShadowDepth = 1;
            this.Lab_LastRevaluation.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_LastRevaluation.UnCheckedToolTip = "";
            //
            // labelPlus9
            //
            this.labelPlus9.AutoSlide = false;
            this.labelPlus9.AutoSlideLatentTime = 200;
            this.labelPlus9.AutoSlideSpeed = 10;
            this.labelPlus9.BackColor = System.Drawing.Color.Beige;
            this.labelPlus9.BorderColor = System.Drawing.Color.Gainsboro;
            this.labelPlus9.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus9.Borders.BottomVisible = false;
            this.labelPlus9.Borders.BottomWidth = 1;
        }
    }
}
