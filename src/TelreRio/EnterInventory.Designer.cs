namespace TelreRio
{
	partial class EnterInventory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterInventory));
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_Full = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Empty = new System.Windows.Forms.ToolStripMenuItem();
            this.tabsPanels1 = new SmartTabsControls.TabsPanels();
            this.Documents = new SmartTabsControls.PageTab(this.components);
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.Général = new SmartTabsControls.PageTab(this.components);
            this.InventoryCtrl = new TelreRio.Components.InventoryCtrl();
            this.Personnalisé = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.imageBtn1 = new MiscCtrl.ImageBtn();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.contextMainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mainmenu_UpdateAllComments = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report.SuspendLayout();
            this.tabsPanels1.SuspendLayout();
            this.Documents.SuspendLayout();
            this.Général.SuspendLayout();
            this.Personnalisé.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.contextMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip_Hint
            // 
            this.ToolTip_Hint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip_Hint.ToolTipTitle = "Conseil";
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Full,
            this.Menu_Report_Empty});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(157, 48);
            // 
            // Menu_Report_Full
            // 
            this.Menu_Report_Full.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Full.Image")));
            this.Menu_Report_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Full.Name = "Menu_Report_Full";
            this.Menu_Report_Full.Size = new System.Drawing.Size(156, 22);
            this.Menu_Report_Full.Text = "&Etat des lieux";
            this.Menu_Report_Full.Click += new System.EventHandler(this.Menu_Report_Full_Click);
            // 
            // Menu_Report_Empty
            // 
            this.Menu_Report_Empty.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Empty.Image")));
            this.Menu_Report_Empty.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Empty.Name = "Menu_Report_Empty";
            this.Menu_Report_Empty.Size = new System.Drawing.Size(156, 22);
            this.Menu_Report_Empty.Text = "&Formulaire vide";
            this.Menu_Report_Empty.Click += new System.EventHandler(this.Menu_Report_Empty_Click);
            // 
            // tabsPanels1
            // 
            this.tabsPanels1.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.tabsPanels1.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.tabsPanels1.AutoTabsColor = true;
            this.tabsPanels1.BlinkInterval = 700;
            this.tabsPanels1.BlinkText = false;
            this.tabsPanels1.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.BottomVisible = false;
            this.tabsPanels1.Border.BottomWidth = 1;
            this.tabsPanels1.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.LeftVisible = false;
            this.tabsPanels1.Border.LeftWidth = 1;
            this.tabsPanels1.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.RightVisible = false;
            this.tabsPanels1.Border.RightWidth = 1;
            this.tabsPanels1.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.TopVisible = false;
            this.tabsPanels1.Border.TopWidth = 1;
            this.tabsPanels1.Controls.Add(this.Général);
            this.tabsPanels1.Controls.Add(this.Documents);
            this.tabsPanels1.Controls.Add(this.Personnalisé);
            this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsPanels1.EmptySpaceWidth = 500;
            this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.tabsPanels1.ForceFirstTab = true;
            this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
            this.tabsPanels1.Name = "tabsPanels1";
            this.tabsPanels1.PageIndex = 0;
            this.tabsPanels1.PagesTabs.Add(this.Général);
            this.tabsPanels1.PagesTabs.Add(this.Personnalisé);
            this.tabsPanels1.PagesTabs.Add(this.Documents);
            this.tabsPanels1.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.tabsPanels1.Shadow.BottomIntensity = 0;
            this.tabsPanels1.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.tabsPanels1.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.tabsPanels1.Shadow.BottomVisible = true;
            this.tabsPanels1.Shadow.LeftBottomImage = null;
            this.tabsPanels1.Shadow.LeftImage = null;
            this.tabsPanels1.Shadow.LeftIntensity = 0;
            this.tabsPanels1.Shadow.LeftTopImage = null;
            this.tabsPanels1.Shadow.LeftVisible = false;
            this.tabsPanels1.Shadow.RightBottomImage = null;
            this.tabsPanels1.Shadow.RightImage = null;
            this.tabsPanels1.Shadow.RightIntensity = 0;
            this.tabsPanels1.Shadow.RightTopImage = null;
            this.tabsPanels1.Shadow.RightVisible = false;
            this.tabsPanels1.Shadow.TopImage = null;
            this.tabsPanels1.Shadow.TopIntensity = 0;
            this.tabsPanels1.Shadow.TopLeftImage = null;
            this.tabsPanels1.Shadow.TopRightImage = null;
            this.tabsPanels1.Shadow.TopVisible = false;
            this.tabsPanels1.ShadowBackColor = System.Drawing.Color.Transparent;
            this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.ShadowDepth = 1;
            this.tabsPanels1.ShowTabs = true;
            this.tabsPanels1.Size = new System.Drawing.Size(994, 692);
            this.tabsPanels1.TabColorInc = 10;
            this.tabsPanels1.TabIndex = 58;
            this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.tabsPanels1.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tabsPanels1.TabsShadowWidth = 2;
            this.tabsPanels1.TabStop = false;
            this.tabsPanels1.TabsWidth = 40;
            this.tabsPanels1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.tabsPanels1.TextColor = System.Drawing.Color.Gray;
            this.tabsPanels1.TextFont = new System.Drawing.Font("Arial", 6F);
            this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tabsPanels1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.TextShadowDepth = 0;
            this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tabsPanels1.TextVisible = false;
            this.tabsPanels1.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.tabsPanels1.WebFlatAppearance.AutoTabsWidth = false;
            this.tabsPanels1.WebFlatAppearance.GripCount = 5;
            this.tabsPanels1.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.tabsPanels1.WebFlatAppearance.GripSpace = 4;
            this.tabsPanels1.WebFlatAppearance.GripVisible = true;
            this.tabsPanels1.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.tabsPanels1.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.tabsPanels1.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.tabsPanels1.WebFlatAppearance.TabsSize = new System.Drawing.Size(100, 30);
            this.tabsPanels1.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.tabsPanels1.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // Documents
            // 
            this.Documents.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
            this.Documents.Controls.Add(this.GedTabsCtrl);
            this.Documents.Location = new System.Drawing.Point(0, 30);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(994, 662);
            this.Documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.Documents.TabIndex = 0;
            this.Documents.TabText = "Documents";
            this.Documents.TabText2 = "";
            this.Documents.TabText2Color = System.Drawing.Color.Black;
            this.Documents.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabTextColor = System.Drawing.Color.Black;
            this.Documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabVisible = true;
            this.Documents.Text = "Documents";
            // 
            // GedTabsCtrl
            // 
            this.GedTabsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GedTabsCtrl.ButtonBarLocation = MiscCtrl.GedTabsCtrl.ButtonBarLocations.OnTabs;
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.GedTabsCtrl.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.GedTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.GedTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.SelectedTabText2Color = System.Drawing.Color.DarkGray;
            this.GedTabsCtrl.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.SelectedTabTextColor = System.Drawing.Color.DimGray;
            this.GedTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.GedTabsCtrl.Size = new System.Drawing.Size(994, 662);
            this.GedTabsCtrl.TabIndex = 308;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
            this.GedTabsCtrl.TabsSize = new System.Drawing.Size(120, 30);
            this.GedTabsCtrl.TabText2Alignment = System.Drawing.ContentAlignment.BottomRight;
            this.GedTabsCtrl.TabText2Bound = new System.Drawing.Rectangle(4, 0, 105, 28);
            this.GedTabsCtrl.TabText2Color = System.Drawing.Color.DarkGray;
            this.GedTabsCtrl.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.GedTabsCtrl.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.GedTabsCtrl.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.GedTabsCtrl.TabTextColor = System.Drawing.Color.Gray;
            this.GedTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 12F);
            this.GedTabsCtrl.Tag = 1;
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // Général
            // 
            this.Général.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Général.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Général.Controls.Add(this.InventoryCtrl);
            this.Général.Location = new System.Drawing.Point(0, 40);
            this.Général.Name = "Général";
            this.Général.Size = new System.Drawing.Size(994, 652);
            this.Général.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Général.TabIndex = 0;
            this.Général.TabText = "Général";
            this.Général.TabText2 = "";
            this.Général.TabText2Color = System.Drawing.Color.Black;
            this.Général.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Général.TabTextColor = System.Drawing.Color.Black;
            this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Général.TabVisible = true;
            this.Général.Text = "Général";
            // 
            // InventoryCtrl
            // 
            this.InventoryCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.InventoryCtrl.Comment = "";
            this.InventoryCtrl.ContextMenuStrip = this.contextMainMenu;
            this.InventoryCtrl.ContractId = -1;
            this.InventoryCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InventoryCtrl.InventoryDate = new System.DateTime(2010, 7, 26, 22, 28, 25, 37);
            this.InventoryCtrl.InventoryId = -1;
            this.InventoryCtrl.InventoryLocked = false;
            this.InventoryCtrl.InventoryRef = "HHHgggg";
            this.InventoryCtrl.LastInventoryId = -1;
            this.InventoryCtrl.LeaseId = -1;
            this.InventoryCtrl.Location = new System.Drawing.Point(0, 0);
            this.InventoryCtrl.Name = "InventoryCtrl";
            this.InventoryCtrl.OwnerComment = "";
            this.InventoryCtrl.OwnerId = -1;
            this.InventoryCtrl.OwnerSignImage = ((System.Drawing.Bitmap)(resources.GetObject("InventoryCtrl.OwnerSignImage")));
            this.InventoryCtrl.PropertyId = -1;
            this.InventoryCtrl.Size = new System.Drawing.Size(994, 652);
            this.InventoryCtrl.TabIndex = 0;
            this.InventoryCtrl.TenantComment = "";
            this.InventoryCtrl.TenantSignImage = ((System.Drawing.Bitmap)(resources.GetObject("InventoryCtrl.TenantSignImage")));
            this.InventoryCtrl.LockChange += new System.EventHandler(this.InventoryCtrl_LockChange);
            // 
            // Personnalisé
            // 
            this.Personnalisé.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
            this.Personnalisé.Location = new System.Drawing.Point(0, 40);
            this.Personnalisé.Name = "Personnalisé";
            this.Personnalisé.Size = new System.Drawing.Size(994, 652);
            this.Personnalisé.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.Personnalisé.TabIndex = 0;
            this.Personnalisé.TabText = "Personnalisé";
            this.Personnalisé.TabText2 = "";
            this.Personnalisé.TabText2Color = System.Drawing.Color.Black;
            this.Personnalisé.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabTextColor = System.Drawing.Color.Black;
            this.Personnalisé.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabVisible = true;
            this.Personnalisé.Text = "Personnalisé";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.CustomFieldsPanel.InMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new System.Drawing.Size(994, 652);
            this.CustomFieldsPanel.TabIndex = 43;
            this.CustomFieldsPanel.Tag = 1;
            this.CustomFieldsPanel.UseFileId = false;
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
            this.Pan_BottomDlg.Controls.Add(this.imageBtn1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 692);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(994, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 203;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // imageBtn1
            // 
            this.imageBtn1.BackColor = System.Drawing.Color.Transparent;
            this.imageBtn1.BlinkImage = null;
            this.imageBtn1.Checked = false;
            this.imageBtn1.CheckedImage = null;
            this.imageBtn1.CheckedToolTip = "";
            this.imageBtn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageBtn1.DisableImageAlpha = -100;
            this.imageBtn1.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageBtn1.EnabledLeaveTimer = false;
            this.imageBtn1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageBtn1.Image = ((System.Drawing.Bitmap)(resources.GetObject("imageBtn1.Image")));
            this.imageBtn1.ImageAlpha = -20;
            this.imageBtn1.ImageBlink = false;
            this.imageBtn1.ImageBlinkInterval = 700;
            this.imageBtn1.ImageGrey = false;
            this.imageBtn1.ImageGreyAlpha = -80;
            this.imageBtn1.ImageLocation = new System.Drawing.Point(1, 3);
            this.imageBtn1.ImageShadowAlpha = -150;
            this.imageBtn1.ImageShadowWidth = 1;
            this.imageBtn1.ImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn1.Location = new System.Drawing.Point(35, 5);
            this.imageBtn1.Margin = new System.Windows.Forms.Padding(0);
            this.imageBtn1.Name = "imageBtn1";
            this.imageBtn1.OverImage = null;
            this.imageBtn1.OverImageAlpha = 0;
            this.imageBtn1.OverImageGrey = false;
            this.imageBtn1.OverImageGreyAlpha = -80;
            this.imageBtn1.OverImageLocation = new System.Drawing.Point(0, 2);
            this.imageBtn1.OverImageShadowAlpha = -150;
            this.imageBtn1.OverImageShadowWidth = 1;
            this.imageBtn1.OverImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn1.PressImage = null;
            this.imageBtn1.PressImageAlpha = 0;
            this.imageBtn1.PressImageGrey = false;
            this.imageBtn1.PressImageGreyAlpha = -80;
            this.imageBtn1.PressImageLocation = new System.Drawing.Point(1, 3);
            this.imageBtn1.PressImageShadowAlpha = -150;
            this.imageBtn1.PressImageShadowWidth = 0;
            this.imageBtn1.PressImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn1.SecondImage = null;
            this.imageBtn1.SecondImageBlink = false;
            this.imageBtn1.SecondImageBlinkInterval = 700;
            this.imageBtn1.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.imageBtn1.SecondImageVisible = true;
            this.imageBtn1.Size = new System.Drawing.Size(25, 20);
            this.imageBtn1.StretchImage = false;
            this.imageBtn1.TabIndex = 212;
            this.imageBtn1.TabStop = false;
            this.imageBtn1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageBtn1.TextBlink = false;
            this.imageBtn1.TextBlinkInterval = 700;
            this.imageBtn1.TextColor = System.Drawing.Color.Black;
            this.imageBtn1.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.imageBtn1.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.imageBtn1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.imageBtn1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.imageBtn1.TextShadowDepth = 1;
            this.imageBtn1.TextShape = true;
            this.imageBtn1.TextShapeColor = System.Drawing.Color.Red;
            this.imageBtn1.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.imageBtn1.TextShapeShadowDepth = 1;
            this.imageBtn1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.imageBtn1.UnCheckedToolTip = "";
            this.imageBtn1.Visible = false;
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.CheckedToolTip = "";
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Print.TabIndex = 204;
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
            this.Btn_Print.UnCheckedToolTip = "";
            this.Btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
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
            this.Btn_Ok.Location = new System.Drawing.Point(716, 5);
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
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(802, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(812, 5);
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
            this.Btn_Close.Location = new System.Drawing.Point(898, 5);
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
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // contextMainMenu
            // 
            this.contextMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainmenu_UpdateAllComments});
            this.contextMainMenu.Name = "ContextMenu_Img";
            this.contextMainMenu.Size = new System.Drawing.Size(228, 48);
            this.contextMainMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // mainmenu_UpdateAllComments
            // 
            this.mainmenu_UpdateAllComments.Name = "mainmenu_UpdateAllComments";
            this.mainmenu_UpdateAllComments.Size = new System.Drawing.Size(227, 22);
            this.mainmenu_UpdateAllComments.Text = "Mise à jour de commentaires";
            this.mainmenu_UpdateAllComments.Click += new System.EventHandler(this.mainmenu_UpdateAllComments_Click);
            // 
            // EnterInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(994, 722);
            this.Controls.Add(this.tabsPanels1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterInventory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Etat des Lieux";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Menu_Report.ResumeLayout(false);
            this.tabsPanels1.ResumeLayout(false);
            this.Documents.ResumeLayout(false);
            this.Général.ResumeLayout(false);
            this.Personnalisé.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.contextMainMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private SmartTabsControls.TabsPanels tabsPanels1;
        private SmartTabsControls.PageTab Général;
        private SmartTabsControls.PageTab Personnalisé;
        private SmartTabsControls.PageTab Documents;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private MiscCtrl.GedTabsCtrl GedTabsCtrl;
        private System.Windows.Forms.ContextMenuStrip contextMainMenu;
        private System.Windows.Forms.ToolStripMenuItem mainmenu_UpdateAllComments;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Full;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Empty;
        private TelreRio.Components.InventoryCtrl InventoryCtrl;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.ImageBtn imageBtn1;
        private MiscCtrl.ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
    }
}
