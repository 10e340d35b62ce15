namespace TelreRio {
	partial class LeaseTenantsList {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeaseTenantsList));
			this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_RentCall = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_Expenses = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_Payment = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_Account = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.LeaseTenantsListCtrl = new TelreRio.Components.LeaseTenantsListCtrl();
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.Btn_Edit = new MiscCtrl.ImageBtn();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.Menu_Report.SuspendLayout();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Menu_Report
			// 
			this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_Fich,
            this.Menu_Report_RentCall,
            this.Menu_Report_RentToCall,
            this.Menu_Report_Expenses,
            this.Menu_Report_ExpensesAdjustement,
            this.Menu_Report_Payment,
            this.Menu_Report_Account});
			this.Menu_Report.Name = "ContextMenu_Img";
			this.Menu_Report.Size = new System.Drawing.Size(215, 180);
			// 
			// Menu_Report_List
			// 
			this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_List.Text = "&Liste des locataires";
			// 
			// Menu_Report_Fich
			// 
			this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
			this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Fich.Name = "Menu_Report_Fich";
			this.Menu_Report_Fich.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_Fich.Text = "&Fiche d\'un locataire";
			// 
			// Menu_Report_RentCall
			// 
			this.Menu_Report_RentCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentCall.Image")));
			this.Menu_Report_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_RentCall.Name = "Menu_Report_RentCall";
			this.Menu_Report_RentCall.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_RentCall.Text = "Appels de loyers";
			// 
			// Menu_Report_RentToCall
			// 
			this.Menu_Report_RentToCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentToCall.Image")));
			this.Menu_Report_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_RentToCall.Name = "Menu_Report_RentToCall";
			this.Menu_Report_RentToCall.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_RentToCall.Text = "Loyers à appeler";
			// 
			// Menu_Report_Expenses
			// 
			this.Menu_Report_Expenses.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Expenses.Image")));
			this.Menu_Report_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Expenses.Name = "Menu_Report_Expenses";
			this.Menu_Report_Expenses.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_Expenses.Text = "Liste des charges";
			// 
			// Menu_Report_ExpensesAdjustement
			// 
			this.Menu_Report_ExpensesAdjustement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_ExpensesAdjustement.Image")));
			this.Menu_Report_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_ExpensesAdjustement.Name = "Menu_Report_ExpensesAdjustement";
			this.Menu_Report_ExpensesAdjustement.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_ExpensesAdjustement.Text = "Régularisations de charges";
			// 
			// Menu_Report_Payment
			// 
			this.Menu_Report_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Payment.Image")));
			this.Menu_Report_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Payment.Name = "Menu_Report_Payment";
			this.Menu_Report_Payment.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_Payment.Text = "Registre des paiements";
			// 
			// Menu_Report_Account
			// 
			this.Menu_Report_Account.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account.Image")));
			this.Menu_Report_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Account.Name = "Menu_Report_Account";
			this.Menu_Report_Account.Size = new System.Drawing.Size(214, 22);
			this.Menu_Report_Account.Text = "Compte d\'un locataire";
			// 
			// LeaseTenantsListCtrl
			// 
			this.LeaseTenantsListCtrl.AdjustedColumnSize = "TenantDesc";
			this.LeaseTenantsListCtrl.AlphaCharFilter = "";
			this.LeaseTenantsListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.LeaseTenantsListCtrl.ControlEdit = this.Btn_Edit;
			this.LeaseTenantsListCtrl.ControlEditState.Enabled = true;
			this.LeaseTenantsListCtrl.ControlEditState.Visible = true;
			this.LeaseTenantsListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LeaseTenantsListCtrl.DoubleClickEdit = true;
			this.LeaseTenantsListCtrl.EnableSortColumns = false;
			this.LeaseTenantsListCtrl.Id = -1;
			this.LeaseTenantsListCtrl.KeyWordFieldsList = null;
			this.LeaseTenantsListCtrl.LeaseId = -1;
			this.LeaseTenantsListCtrl.Location = new System.Drawing.Point(0, 0);
			this.LeaseTenantsListCtrl.Name = "LeaseTenantsListCtrl";
			this.LeaseTenantsListCtrl.QueryList = null;
			this.LeaseTenantsListCtrl.RowCount = 0;
			this.LeaseTenantsListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.LeaseTenantsListCtrl.RowHeaderHeight = 35;
			this.LeaseTenantsListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
			this.LeaseTenantsListCtrl.RowsHeight = 45;
			this.LeaseTenantsListCtrl.SearchKeyWord = null;
			this.LeaseTenantsListCtrl.ShadowTopVisible = false;
			this.LeaseTenantsListCtrl.ShowContextMenuStrip = true;
			this.LeaseTenantsListCtrl.Size = new System.Drawing.Size(609, 465);
			this.LeaseTenantsListCtrl.SortFieldsList = null;
			this.LeaseTenantsListCtrl.SqlExpression = null;
			this.LeaseTenantsListCtrl.TabIndex = 39;
			this.LeaseTenantsListCtrl.VisibleColumns = new string[0];
			this.LeaseTenantsListCtrl.XmlDataBaseFieldsModel = null;
			this.LeaseTenantsListCtrl.SelectionChanged += new TelreRio.Components.LeaseTenantsListCtrl.SelectionChangedEventHandler(this.List_Tenant_SelectionChanged);
			this.LeaseTenantsListCtrl.RefreshGrid += new TelreRio.Components.LeaseTenantsListCtrl.RefreshGridEventHandler(this.LeaseTenantsListCtrl_RefreshGrid);
			this.LeaseTenantsListCtrl.DoubleClick += new System.EventHandler(this.LeaseTenantsListCtrl_DoubleClick);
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
			this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
			this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_BottomDlg.GradientBackground.Enabled = false;
			this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 465);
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
			this.Pan_BottomDlg.Size = new System.Drawing.Size(609, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 192;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
			// 
			// Btn_Edit
			// 
			this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Edit.BlinkImage = null;
			this.Btn_Edit.Checked = false;
			this.Btn_Edit.CheckedImage = null;
			this.Btn_Edit.CheckedToolTip = "";
			this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Edit.DisableImageAlpha = -100;
			this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Edit.EnabledLeaveTimer = false;
			this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
			this.Btn_Edit.ImageAlpha = -20;
			this.Btn_Edit.ImageBlink = false;
			this.Btn_Edit.ImageBlinkInterval = 700;
			this.Btn_Edit.ImageGrey = false;
			this.Btn_Edit.ImageGreyAlpha = -80;
			this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Edit.ImageShadowAlpha = -150;
			this.Btn_Edit.ImageShadowWidth = 1;
			this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.Location = new System.Drawing.Point(10, 5);
			this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Edit.Name = "Btn_Edit";
			this.Btn_Edit.OverImage = null;
			this.Btn_Edit.OverImageAlpha = 0;
			this.Btn_Edit.OverImageGrey = false;
			this.Btn_Edit.OverImageGreyAlpha = -80;
			this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Edit.OverImageShadowAlpha = -150;
			this.Btn_Edit.OverImageShadowWidth = 1;
			this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.PressImage = null;
			this.Btn_Edit.PressImageAlpha = 0;
			this.Btn_Edit.PressImageGrey = false;
			this.Btn_Edit.PressImageGreyAlpha = -80;
			this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Edit.PressImageShadowAlpha = -150;
			this.Btn_Edit.PressImageShadowWidth = 0;
			this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Edit.SecondImage = null;
			this.Btn_Edit.SecondImageBlink = false;
			this.Btn_Edit.SecondImageBlinkInterval = 700;
			this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Edit.SecondImageVisible = true;
			this.Btn_Edit.Size = new System.Drawing.Size(25, 20);
			this.Btn_Edit.StretchImage = false;
			this.Btn_Edit.TabIndex = 203;
			this.Btn_Edit.TabStop = false;
			this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Edit.TextBlink = false;
			this.Btn_Edit.TextBlinkInterval = 700;
			this.Btn_Edit.TextColor = System.Drawing.Color.Black;
			this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.TextShadowDepth = 1;
			this.Btn_Edit.TextShape = true;
			this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.TextShapeShadowDepth = 1;
			this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.Btn_Edit.UnCheckedToolTip = "";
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
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(331, 5);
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
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// emptyCtrl1
			// 
			this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
			this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.emptyCtrl1.Location = new System.Drawing.Point(417, 5);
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
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(427, 5);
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
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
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
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(513, 5);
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
			// LeaseTenantsList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(609, 495);
			this.Controls.Add(this.LeaseTenantsListCtrl);
			this.Controls.Add(this.Pan_BottomDlg);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LeaseTenantsList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Journal des colocataires";
			this.Load += new System.EventHandler(this.List_Load);
			this.Menu_Report.ResumeLayout(false);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		TelreRio.Components.LeaseTenantsListCtrl LeaseTenantsListCtrl;
		public System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
		public System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
		System.Windows.Forms.ToolTip ToolTip_Std;
		MiscCtrl.ModPanel Pan_BottomDlg;
		GlassCtrl.GlassBtn Btn_Ok;
		MiscCtrl.EmptyCtrl emptyCtrl1;
		GlassCtrl.GlassBtn Btn_Cancel;
		GlassCtrl.GlassBtn Btn_Close;
		System.Windows.Forms.ToolStripMenuItem Menu_Report_RentCall;
		System.Windows.Forms.ToolStripMenuItem Menu_Report_Expenses;
		System.Windows.Forms.ToolStripMenuItem Menu_Report_ExpensesAdjustement;
		System.Windows.Forms.ToolStripMenuItem Menu_Report_Payment;
		System.Windows.Forms.ToolStripMenuItem Menu_Report_Account;
		System.Windows.Forms.ToolStripMenuItem Menu_Report_RentToCall;
		MiscCtrl.ImageBtn Btn_Edit;
		private System.Windows.Forms.ContextMenuStrip Menu_Report;
	}
}
