namespace TelreRio
{
    using System;
    using System.Windows.Forms;
    using MiscCtrl;

    public partial class EnterReminder
    {
        private ToolTip ToolTip_Std;
        private ModPanel Pan_BottomDlg;
        private ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private ContextMenuStrip Menu_Report;
        public ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_RentCall;
        private ToolStripMenuItem Menu_Report_Expenses;
        private ToolStripMenuItem Menu_Report_ExpensesAdjustement;
        private ToolStripMenuItem Menu_Report_Payment;
        private ToolStripMenuItem Menu_Report_Account;
        private ToolStripMenuItem Menu_Report_RentToCall;
        private GroupBox GroupBox_EmailSend;
        private Label label3;
        private TextBox Ed_EmailSendComment;
        private GlassCtrl.GlassBtn Btn_EmailSend;
        private ModDateTimePicker DateTime_EmailSend;
        private TimePicker Time_EmailSend;
        private TextBox Ed_Comment;
        private Label label5;
        private ModDateTimePicker DateTime_Reminder;
        private GroupBox GroupBox_MailSend;
        private Label label1;
        private TextBox Ed_MailSendComment;
        private GlassCtrl.GlassBtn Btn_MailSend;
        private ModDateTimePicker DateTime_MailSend;
        private TimePicker Time_MailSend;
        private LabelPlus Lab_Level;
        private CheckImage Check_EmailSend;
        private CheckImage Check_MailSend;

        #region Fonctions générées par le Concepteur Windows Form ..

        /// <summary>
        ///     Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        ///     Méthode requise pour la prise en charge du concepteur - ne pas modifier
        ///     le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterReminder));

            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Account = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupBox_EmailSend = new System.Windows.Forms.GroupBox();
            this.Check_EmailSend = new MiscCtrl.CheckImage();
            this.label3 = new System.Windows.Forms.Label();
            this.Ed_EmailSendComment = new System.Windows.Forms.TextBox();
            this.Btn_EmailSend = new GlassCtrl.GlassBtn();
            this.DateTime_EmailSend = new MiscCtrl.ModDateTimePicker();
            this.Time_EmailSend = new MiscCtrl.TimePicker();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.GroupBox_MailSend = new System.Windows.Forms.GroupBox();
            this.Check_MailSend = new MiscCtrl.CheckImage();
            this.label1 = new System.Windows.Forms.Label();
            this.Ed_MailSendComment = new System.Windows.Forms.TextBox();
            this.Btn_MailSend = new GlassCtrl.GlassBtn();
            this.DateTime_MailSend = new MiscCtrl.ModDateTimePicker();
            this.Time_MailSend = new MiscCtrl.TimePicker();
            this.Lab_Level = new MiscCtrl.LabelPlus();
            this.DateTime_Reminder = new MiscCtrl.ModDateTimePicker();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Menu_Report.SuspendLayout();
            this.GroupBox_EmailSend.SuspendLayout();
            this.GroupBox_MailSend.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageAlpha = -20;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = -80;
            this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = -150;
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.Location = new System.Drawing.Point(10, 5);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.OverImage = null;
            this.Btn_Print.OverImageAlpha = 0;
            this.Btn_Print.OverImageGrey = false;
            this.Btn_Print.OverImageGreyAlpha = -80;
            this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Print.OverImageShadowAlpha = -150;
            this.Btn_Print.OverImageShadowWidth = 1;
            this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.PressImage = null;
            this.Btn_Print.PressImageAlpha = 0;
            this.Btn_Print.PressImageGrey = false;
            this.Btn_Print.PressImageGreyAlpha = -80;
            this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.PressImageShadowAlpha = -150;
            this.Btn_Print.PressImageShadowWidth = 0;
            this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.SecondImage = null;
            this.Btn_Print.SecondImageBlink = false;
            this.Btn_Print.SecondImageBlinkInterval = 700;
            this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Print.SecondImageVisible = true;
            this.Btn_Print.Size = new System.Drawing.Size(25, 20);
            this.Btn_Print.StretchImage = false;
            this.Btn_Print.TabIndex = 205;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextColor = System.Drawing.Color.Black;
            this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 1;
            this.Btn_Print.TextShape = true;
            this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShapeShadowDepth = 1;
            this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer l\'avis \r\nd\'échéance");
            this.Btn_Print.Visible = false;

            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new ToolStripItem[] {
            this.Menu_Report_Fich,
            this.Menu_Report_RentCall,
            this.Menu_Report_RentToCall,
            this.Menu_Report_Expenses,
            this.Menu_Report_ExpensesAdjustement,
            this.Menu_Report_Payment,
            this.Menu_Report_Account});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(215, 158);
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Fich.Text = "&Fiche d\'un locataire";
            this.Menu_Report_RentCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentCall.Image")));
            this.Menu_Report_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentCall.Name = "Menu_Report_RentCall";
            this.Menu_Report_RentCall.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_RentCall.Text = "Appels de loyers";
            this.Menu_Report_RentToCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentToCall.Image")));
            this.Menu_Report_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentToCall.Name = "Menu_Report_RentToCall";
            this.Menu_Report_RentToCall.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_RentToCall.Text = "Loyers à appeler";
            this.Menu_Report_Expenses.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Expenses.Image")));
            this.Menu_Report_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Expenses.Name = "Menu_Report_Expenses";
            this.Menu_Report_Expenses.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Expenses.Text = "Liste des charges";
            this.Menu_Report_ExpensesAdjustement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_ExpensesAdjustement.Image")));
            this.Menu_Report_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_ExpensesAdjustement.Name = "Menu_Report_ExpensesAdjustement";
            this.Menu_Report_ExpensesAdjustement.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_ExpensesAdjustement.Text = "Régularisations de charges";
            this.Menu_Report_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Payment.Image")));
            this.Menu_Report_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Payment.Name = "Menu_Report_Payment";
            this.Menu_Report_Payment.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Payment.Text = "Registre des paiements";
            this.Menu_Report_Account.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account.Image")));
            this.Menu_Report_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Account.Name = "Menu_Report_Account";
            this.Menu_Report_Account.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Account.Text = "Compte d\'un locataire";
            // 
            // GroupBox_EmailSend
            // 
            this.GroupBox_EmailSend.Controls.Add(this.Check_EmailSend);
            this.GroupBox_EmailSend.Controls.Add(this.label3);
            this.GroupBox_EmailSend.Controls.Add(this.Ed_EmailSendComment);
            this.GroupBox_EmailSend.Controls.Add(this.Btn_EmailSend);
            this.GroupBox_EmailSend.Controls.Add(this.DateTime_EmailSend);
            this.GroupBox_EmailSend.Controls.Add(this.Time_EmailSend);
            this.GroupBox_EmailSend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.GroupBox_EmailSend.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_EmailSend.Location = new System.Drawing.Point(10, 120);
            this.GroupBox_EmailSend.Name = "GroupBox_EmailSend";
            this.GroupBox_EmailSend.Padding = new System.Windows.Forms.Padding(10, 3, 10, 45);
            this.GroupBox_EmailSend.Size = new System.Drawing.Size(190, 241);
            this.GroupBox_EmailSend.TabIndex = 2;
            this.GroupBox_EmailSend.TabStop = false;
            this.GroupBox_EmailSend.Text = "Envoi par email ";
            // 
            // Check_EmailSend
            // 
            this.Check_EmailSend.BackColor = System.Drawing.Color.Transparent;
            this.Check_EmailSend.CenterImage = false;
            this.Check_EmailSend.Checked = false;
            this.Check_EmailSend.CheckedToolTip = "";
            this.Check_EmailSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_EmailSend.DisableImage = null;
            this.Check_EmailSend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Check_EmailSend.GreyScaleContrast = -180;
            this.Check_EmailSend.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_EmailSend.Image")));
            this.Check_EmailSend.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_EmailSend.Location = new System.Drawing.Point(157, 201);
            this.Check_EmailSend.Name = "Check_EmailSend";
            this.Check_EmailSend.NotClickable = true;
            this.Check_EmailSend.Size = new System.Drawing.Size(20, 20);
            this.Check_EmailSend.StretchImage = true;
            this.Check_EmailSend.TabIndex = 295;
            this.Check_EmailSend.UnCheckedToolTip = "";
            this.Check_EmailSend.UnChekedImage = null;
            this.Check_EmailSend.CheckStateChanged += new System.EventHandler(this.Ctrl_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 60);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 14);
            this.label3.TabIndex = 219;
            this.label3.Text = "Commentaire";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_EmailSendComment
            // 
            this.Ed_EmailSendComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_EmailSendComment.ForeColor = System.Drawing.Color.Black;
            this.Ed_EmailSendComment.Location = new System.Drawing.Point(10, 75);
            this.Ed_EmailSendComment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_EmailSendComment.Multiline = true;
            this.Ed_EmailSendComment.Name = "Ed_EmailSendComment";
            this.Ed_EmailSendComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_EmailSendComment.Size = new System.Drawing.Size(170, 121);
            this.Ed_EmailSendComment.TabIndex = 2;
            this.Ed_EmailSendComment.TextChanged += new System.EventHandler(this.Ctrl_Changed);
            // 
            // Btn_EmailSend
            // 
            this.Btn_EmailSend.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_EmailSend.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_EmailSend.BackColor = System.Drawing.Color.Transparent;
            this.Btn_EmailSend.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_EmailSend.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_EmailSend.BorderInnerWidth = 0;
            this.Btn_EmailSend.BorderMargin = 5;
            this.Btn_EmailSend.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_EmailSend.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_EmailSend.BorderOuterWidth = 0;
            this.Btn_EmailSend.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_EmailSend.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_EmailSend.BottomRound = true;
            this.Btn_EmailSend.Checked = true;
            this.Btn_EmailSend.CheckedToolTip = "";
            this.Btn_EmailSend.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_EmailSend.CornerAngle = 3;
            this.Btn_EmailSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EmailSend.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_EmailSend.DisableImage = null;
            this.Btn_EmailSend.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_EmailSend.ForeColor = System.Drawing.Color.SteelBlue;
            this.Btn_EmailSend.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_EmailSend.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_EmailSend.Image")));
            this.Btn_EmailSend.Image2TextSpacing = 5;
            this.Btn_EmailSend.ImageBlink = false;
            this.Btn_EmailSend.ImageBlinkInterval = 700;
            this.Btn_EmailSend.Location = new System.Drawing.Point(10, 201);
            this.Btn_EmailSend.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_EmailSend.Name = "Btn_EmailSend";
            this.Btn_EmailSend.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_EmailSend.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_EmailSend.Size = new System.Drawing.Size(120, 30);
            this.Btn_EmailSend.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.Btn_EmailSend.Style = GlassCtrl.TStyle.Vista;
            this.Btn_EmailSend.SubText = "";
            this.Btn_EmailSend.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_EmailSend.SubTextFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_EmailSend.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EmailSend.SubTextShadowDepth = 1;
            this.Btn_EmailSend.TabIndex = 4;
            this.Btn_EmailSend.TabStop = false;
            this.Btn_EmailSend.Text = "Envoyer";
            this.Btn_EmailSend.Text2SubTextSpacing = 0;
            this.Btn_EmailSend.TextBlink = false;
            this.Btn_EmailSend.TextBlinkInterval = 700;
            this.Btn_EmailSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_EmailSend.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_EmailSend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EmailSend.TextShadowDepth = 1;
            this.Btn_EmailSend.TopColor1 = System.Drawing.Color.White;
            this.Btn_EmailSend.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_EmailSend.TopRound = true;
            this.Btn_EmailSend.UnCheckedToolTip = "";
            this.Btn_EmailSend.UnChekedImage = null;
            this.Btn_EmailSend.Click += new System.EventHandler(this.Btn_EmailSend_Click);
            // 
            // DateTime_EmailSend
            // 
            this.DateTime_EmailSend.CustomFormat = "d MMMMM yyyy";
            this.DateTime_EmailSend.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_EmailSend.ForeColor = System.Drawing.Color.Black;
            this.DateTime_EmailSend.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_EmailSend.HideTitle = false;
            this.DateTime_EmailSend.Location = new System.Drawing.Point(10, 20);
            this.DateTime_EmailSend.Name = "DateTime_EmailSend";
            this.DateTime_EmailSend.Nullable = true;
            this.DateTime_EmailSend.ReadOnly = true;
            this.DateTime_EmailSend.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_EmailSend.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_EmailSend.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_EmailSend.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_EmailSend.Size = new System.Drawing.Size(100, 35);
            this.DateTime_EmailSend.TabIndex = 0;
            this.DateTime_EmailSend.Title = "Date";
            this.DateTime_EmailSend.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_EmailSend.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.Ctrl_Changed);
            // 
            // Time_EmailSend
            // 
            this.Time_EmailSend.ForeColor = System.Drawing.Color.Black;
            this.Time_EmailSend.HideTitle = false;
            this.Time_EmailSend.Hour = 8;
            this.Time_EmailSend.Location = new System.Drawing.Point(120, 20);
            this.Time_EmailSend.Minute = 30;
            this.Time_EmailSend.Name = "Time_EmailSend";
            this.Time_EmailSend.ReadOnly = true;
            this.Time_EmailSend.Size = new System.Drawing.Size(60, 35);
            this.Time_EmailSend.TabIndex = 1;
            this.Time_EmailSend.TimeFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Time_EmailSend.Title = "Heure";
            this.Time_EmailSend.Value = 510;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_Comment.ForeColor = System.Drawing.Color.Black;
            this.Ed_Comment.Location = new System.Drawing.Point(10, 67);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(390, 45);
            this.Ed_Comment.TabIndex = 1;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ctrl_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 52);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 230;
            this.label5.Text = "Commentaire";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GroupBox_MailSend
            // 
            this.GroupBox_MailSend.Controls.Add(this.Check_MailSend);
            this.GroupBox_MailSend.Controls.Add(this.label1);
            this.GroupBox_MailSend.Controls.Add(this.Ed_MailSendComment);
            this.GroupBox_MailSend.Controls.Add(this.Btn_MailSend);
            this.GroupBox_MailSend.Controls.Add(this.DateTime_MailSend);
            this.GroupBox_MailSend.Controls.Add(this.Time_MailSend);
            this.GroupBox_MailSend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.GroupBox_MailSend.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_MailSend.Location = new System.Drawing.Point(210, 120);
            this.GroupBox_MailSend.Name = "GroupBox_MailSend";
            this.GroupBox_MailSend.Padding = new System.Windows.Forms.Padding(10, 3, 10, 45);
            this.GroupBox_MailSend.Size = new System.Drawing.Size(190, 241);
            this.GroupBox_MailSend.TabIndex = 3;
            this.GroupBox_MailSend.TabStop = false;
            this.GroupBox_MailSend.Text = "Envoi par courrier ";
            // 
            // Check_MailSend
            // 
            this.Check_MailSend.BackColor = System.Drawing.Color.Transparent;
            this.Check_MailSend.CenterImage = false;
            this.Check_MailSend.Checked = false;
            this.Check_MailSend.CheckedToolTip = "";
            this.Check_MailSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_MailSend.DisableImage = null;
            this.Check_MailSend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Check_MailSend.GreyScaleContrast = -180;
            this.Check_MailSend.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_MailSend.Image")));
            this.Check_MailSend.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_MailSend.Location = new System.Drawing.Point(160, 201);
            this.Check_MailSend.Name = "Check_MailSend";
            this.Check_MailSend.NotClickable = true;
            this.Check_MailSend.Size = new System.Drawing.Size(20, 20);
            this.Check_MailSend.StretchImage = true;
            this.Check_MailSend.TabIndex = 296;
            this.Check_MailSend.UnCheckedToolTip = "";
            this.Check_MailSend.UnChekedImage = null;
            this.Check_MailSend.CheckStateChanged += new System.EventHandler(this.Ctrl_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 60);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 14);
            this.label1.TabIndex = 219;
            this.label1.Text = "Commentaire";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_MailSendComment
            // 
            this.Ed_MailSendComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ed_MailSendComment.ForeColor = System.Drawing.Color.Black;
            this.Ed_MailSendComment.Location = new System.Drawing.Point(10, 75);
            this.Ed_MailSendComment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_MailSendComment.Multiline = true;
            this.Ed_MailSendComment.Name = "Ed_MailSendComment";
            this.Ed_MailSendComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_MailSendComment.Size = new System.Drawing.Size(170, 121);
            this.Ed_MailSendComment.TabIndex = 2;
            this.Ed_MailSendComment.TextChanged += new System.EventHandler(this.Ctrl_Changed);
            // 
            // Btn_MailSend
            // 
            this.Btn_MailSend.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_MailSend.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_MailSend.BackColor = System.Drawing.Color.Transparent;
            this.Btn_MailSend.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_MailSend.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_MailSend.BorderInnerWidth = 0;
            this.Btn_MailSend.BorderMargin = 5;
            this.Btn_MailSend.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_MailSend.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_MailSend.BorderOuterWidth = 0;
            this.Btn_MailSend.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_MailSend.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_MailSend.BottomRound = true;
            this.Btn_MailSend.Checked = true;
            this.Btn_MailSend.CheckedToolTip = "";
            this.Btn_MailSend.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_MailSend.CornerAngle = 3;
            this.Btn_MailSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_MailSend.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_MailSend.DisableImage = null;
            this.Btn_MailSend.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_MailSend.ForeColor = System.Drawing.Color.SteelBlue;
            this.Btn_MailSend.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_MailSend.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_MailSend.Image")));
            this.Btn_MailSend.Image2TextSpacing = 5;
            this.Btn_MailSend.ImageBlink = false;
            this.Btn_MailSend.ImageBlinkInterval = 700;
            this.Btn_MailSend.Location = new System.Drawing.Point(10, 201);
            this.Btn_MailSend.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_MailSend.Name = "Btn_MailSend";
            this.Btn_MailSend.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_MailSend.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_MailSend.Size = new System.Drawing.Size(120, 30);
            this.Btn_MailSend.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.Btn_MailSend.Style = GlassCtrl.TStyle.Vista;
            this.Btn_MailSend.SubText = "";
            this.Btn_MailSend.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_MailSend.SubTextFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_MailSend.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_MailSend.SubTextShadowDepth = 1;
            this.Btn_MailSend.TabIndex = 4;
            this.Btn_MailSend.TabStop = false;
            this.Btn_MailSend.Text = "Imprimer";
            this.Btn_MailSend.Text2SubTextSpacing = 0;
            this.Btn_MailSend.TextBlink = false;
            this.Btn_MailSend.TextBlinkInterval = 700;
            this.Btn_MailSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_MailSend.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_MailSend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_MailSend.TextShadowDepth = 1;
            this.Btn_MailSend.TopColor1 = System.Drawing.Color.White;
            this.Btn_MailSend.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_MailSend.TopRound = true;
            this.Btn_MailSend.UnCheckedToolTip = "";
            this.Btn_MailSend.UnChekedImage = null;
            this.Btn_MailSend.Click += new System.EventHandler(this.Btn_MailSend_Click);
            // 
            // DateTime_MailSend
            // 
            this.DateTime_MailSend.CustomFormat = "d MMMMM yyyy";
            this.DateTime_MailSend.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_MailSend.ForeColor = System.Drawing.Color.Black;
            this.DateTime_MailSend.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_MailSend.HideTitle = false;
            this.DateTime_MailSend.Location = new System.Drawing.Point(10, 20);
            this.DateTime_MailSend.Name = "DateTime_MailSend";
            this.DateTime_MailSend.Nullable = true;
            this.DateTime_MailSend.ReadOnly = true;
            this.DateTime_MailSend.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_MailSend.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_MailSend.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_MailSend.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_MailSend.Size = new System.Drawing.Size(100, 35);
            this.DateTime_MailSend.TabIndex = 0;
            this.DateTime_MailSend.Title = "Date";
            this.DateTime_MailSend.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_MailSend.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.Ctrl_Changed);
            // 
            // Time_MailSend
            // 
            this.Time_MailSend.ForeColor = System.Drawing.Color.Black;
            this.Time_MailSend.HideTitle = false;
            this.Time_MailSend.Hour = 8;
            this.Time_MailSend.Location = new System.Drawing.Point(120, 20);
            this.Time_MailSend.Minute = 30;
            this.Time_MailSend.Name = "Time_MailSend";
            this.Time_MailSend.ReadOnly = true;
            this.Time_MailSend.Size = new System.Drawing.Size(60, 35);
            this.Time_MailSend.TabIndex = 1;
            this.Time_MailSend.TimeFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Time_MailSend.Title = "Heure";
            this.Time_MailSend.Value = 510;
            // 
            // Lab_Level
            // 
            this.Lab_Level.AutoSlide = false;
            this.Lab_Level.AutoSlideLatentTime = 200;
            this.Lab_Level.AutoSlideSpeed = 10;
            this.Lab_Level.BackColor = System.Drawing.Color.OrangeRed;
            this.Lab_Level.BorderColor = System.Drawing.Color.LightGray;
            this.Lab_Level.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Level.Borders.BottomVisible = false;
            this.Lab_Level.Borders.BottomWidth = 1;
            this.Lab_Level.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Level.Borders.LeftVisible = false;
            this.Lab_Level.Borders.LeftWidth = 1;
            this.Lab_Level.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Level.Borders.RightVisible = false;
            this.Lab_Level.Borders.RightWidth = 1;
            this.Lab_Level.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Level.Borders.TopVisible = false;
            this.Lab_Level.Borders.TopWidth = 1;
            this.Lab_Level.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Level.BorderWidth = 1;
            this.Lab_Level.Checkable = false;
            this.Lab_Level.Checked = false;
            this.Lab_Level.CheckedText = "";
            this.Lab_Level.CheckedToolTip = "";
            this.Lab_Level.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.Lab_Level.ForeColor = System.Drawing.Color.White;
            this.Lab_Level.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Level.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Level.GradientBackground.Enabled = false;
            this.Lab_Level.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Level.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Level.Image = null;
            this.Lab_Level.Image2TextSpacing = 0;
            this.Lab_Level.ImageBlink = false;
            this.Lab_Level.ImageBlinkInterval = 700;
            this.Lab_Level.LinkActive = false;
            this.Lab_Level.LinkFont = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Underline);
            this.Lab_Level.LinkForeColor = System.Drawing.Color.Black;
            this.Lab_Level.Location = new System.Drawing.Point(130, 10);
            this.Lab_Level.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Level.MiddleHorizontalLine = false;
            this.Lab_Level.Name = "Lab_Level";
            this.Lab_Level.ShowBottomBorder = false;
            this.Lab_Level.ShowLeftBorder = false;
            this.Lab_Level.ShowRightBorder = false;
            this.Lab_Level.ShowTopBorder = false;
            this.Lab_Level.Size = new System.Drawing.Size(270, 37);
            this.Lab_Level.TabIndex = 234;
            this.Lab_Level.Text = "2ème RAPPEL";
            this.Lab_Level.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.Lab_Level.TextBlink = false;
            this.Lab_Level.TextBlinkInterval = 700;
            this.Lab_Level.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Level.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Level.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Level.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Level.TextShadowDepth = 1;
            this.Lab_Level.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_Level.UnCheckedToolTip = "";
            // 
            // DateTime_Reminder
            // 
            this.DateTime_Reminder.CustomFormat = "d MMMMM yyyy";
            this.DateTime_Reminder.DateFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_Reminder.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Reminder.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_Reminder.HideTitle = false;
            this.DateTime_Reminder.Location = new System.Drawing.Point(10, 10);
            this.DateTime_Reminder.Name = "DateTime_Reminder";
            this.DateTime_Reminder.Nullable = false;
            this.DateTime_Reminder.ReadOnly = false;
            this.DateTime_Reminder.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Reminder.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_Reminder.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Reminder.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateTime_Reminder.Size = new System.Drawing.Size(106, 37);
            this.DateTime_Reminder.TabIndex = 0;
            this.DateTime_Reminder.Title = "Date du rappel";
            this.DateTime_Reminder.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_Reminder.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.Ctrl_Changed);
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 372);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(410, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 194;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(218, 5);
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
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.emptyCtrl1.Location = new System.Drawing.Point(304, 5);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(314, 5);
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
            // EnterReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(410, 402);
            this.Controls.Add(this.Lab_Level);
            this.Controls.Add(this.DateTime_Reminder);
            this.Controls.Add(this.Ed_Comment);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.GroupBox_EmailSend);
            this.Controls.Add(this.GroupBox_MailSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterReminder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiche d\'un rappel";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Menu_Report.ResumeLayout(false);
            this.GroupBox_EmailSend.ResumeLayout(false);
            this.GroupBox_EmailSend.PerformLayout();
            this.GroupBox_MailSend.ResumeLayout(false);
            this.GroupBox_MailSend.PerformLayout();
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
    }
}
