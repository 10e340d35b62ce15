namespace TelreRio
{
    partial class EnterOwner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelreRio.EnterOwner));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Check_BIC2 = new System.Windows.Forms.RadioButton();
            this.Check_BIC1 = new System.Windows.Forms.RadioButton();
            this.Ed_RCS = new System.Windows.Forms.ComboBox();
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
            this.Documents = new SmartTabsControls.PageTab(this.components);
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.Personnalisé = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Signature = new SmartTabsControls.PageTab(this.components);
            this.Check_PrintSign = new System.Windows.Forms.CheckBox();
            this.Lab_Sign = new MiscCtrl.LabelPlus();
            this.SignViewerCtrl = new MiscCtrl.SignViewerCtrl();
            this.Main = new SmartTabsControls.PageTab(this.components);
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.mandatoryFieldsCtrl5 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Cb_City = new MiscCtrl.DataComboBox();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.mandatoryFieldsCtrl4 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_PostCode = new System.Windows.Forms.TextBox();
            this.mandatoryFieldsCtrl3 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_Address1 = new System.Windows.Forms.TextBox();
            this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_Name = new System.Windows.Forms.TextBox();
            this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_CompanyName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Ed_Code = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.GroupBox_Lease = new System.Windows.Forms.GroupBox();
            this.Lab_RentToCall = new MiscCtrl.LabelPlus();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.List_Lease = new TelreRio.Components.LeaseListCtrl();
            this.Lab_Comment = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.GroupBox_Contact = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Ed_Fax = new MiscCtrl.TextBox_Fax();
            this.Ed_Phone1 = new MiscCtrl.TextBox_Phone();
            this.Ed_Email1 = new MiscCtrl.TextBox_Email();
            this.Ed_Phone2 = new MiscCtrl.TextBox_Phone();
            this.label2 = new System.Windows.Forms.Label();
            this.Ed_Email2 = new MiscCtrl.TextBox_Email();
            this.Cb_Civility = new MiscCtrl.DataComboBox();
            this.Cb_Country = new MiscCtrl.DataComboBox();
            this.Ed_ForeName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Ed_Address2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Check_Type = new System.Windows.Forms.CheckBox();
            this.Thumbs_Image = new MiscCtrl.Thumbs();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.advanced = new SmartTabsControls.PageTab(this.components);
            this.GroupBox_Mention = new System.Windows.Forms.GroupBox();
            this.Ed_PrintMention = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Ed_TVA_Rate = new MiscCtrl.NumericTextBox();
            this.Check_TVA = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.DateTime_CreationDate = new System.Windows.Forms.DateTimePicker();
            this.Lab_TVA = new System.Windows.Forms.Label();
            this.Lab_SIREN = new System.Windows.Forms.Label();
            this.Lab_Title_TVA = new System.Windows.Forms.Label();
            this.Lab_Title_SIREN = new System.Windows.Forms.Label();
            this.Ed_NoSIRET = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Ed_CodeNAF = new System.Windows.Forms.MaskedTextBox();
            this.Ed_NoSIREN = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Ed_NoTVA = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Ed_BankBIC = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.Ed_BankRIB = new System.Windows.Forms.MaskedTextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.Ed_BankAccount = new System.Windows.Forms.MaskedTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.Ed_BankDesk = new System.Windows.Forms.MaskedTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.Ed_BankCode = new System.Windows.Forms.MaskedTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.Ed_BankIBAN = new System.Windows.Forms.MaskedTextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.Ed_BankDomiciliation = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.Ed_BankHolder = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.Property = new SmartTabsControls.PageTab(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PropertyListCtrl = new TelreRio.Components.PropertyListCtrl();
            this.SCI = new SmartTabsControls.PageTab(this.components);
            this.Pan_SCI = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.pageTab1 = new SmartTabsControls.PageTab(this.components);
            this.pageTab2 = new SmartTabsControls.PageTab(this.components);
            this.pageTab3 = new SmartTabsControls.PageTab(this.components);
            this.pageTab4 = new SmartTabsControls.PageTab(this.components);
            this.Cb_BankIBANCountryCode = new MiscCtrl.DataComboBox();
            this.Menu_Report.SuspendLayout();
            this.TabsPanelsCtrl.SuspendLayout();
            this.Documents.SuspendLayout();
            this.Personnalisé.SuspendLayout();
            this.Signature.SuspendLayout();
            this.Main.SuspendLayout();
            this.GroupBox_Lease.SuspendLayout();
            this.GroupBox_Contact.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.advanced.SuspendLayout();
            this.GroupBox_Mention.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.Property.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SCI.SuspendLayout();
            this.Pan_SCI.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Check_BIC2
            // 
            this.Check_BIC2.AutoSize = true;
            this.Check_BIC2.Location = new System.Drawing.Point(166, 17);
            this.Check_BIC2.Name = "Check_BIC2";
            this.Check_BIC2.Size = new System.Drawing.Size(169, 18);
            this.Check_BIC2.TabIndex = 2;
            this.Check_BIC2.Text = "Société Civile Immobilère (SCI)";
            this.ToolTip_Std.SetToolTip(this.Check_BIC2, "Activité commerciale");
            this.Check_BIC2.UseVisualStyleBackColor = true;
            // 
            // Check_BIC1
            // 
            this.Check_BIC1.AutoSize = true;
            this.Check_BIC1.Checked = true;
            this.Check_BIC1.Location = new System.Drawing.Point(23, 16);
            this.Check_BIC1.Name = "Check_BIC1";
            this.Check_BIC1.Size = new System.Drawing.Size(118, 18);
            this.Check_BIC1.TabIndex = 0;
            this.Check_BIC1.TabStop = true;
            this.Check_BIC1.Text = "Personne physique";
            this.ToolTip_Std.SetToolTip(this.Check_BIC1, "Activité commerciale");
            this.Check_BIC1.UseVisualStyleBackColor = true;
            // 
            // Ed_RCS
            // 
            this.Ed_RCS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_RCS.FormattingEnabled = true;
            this.Ed_RCS.IntegralHeight = false;
            this.Ed_RCS.ItemHeight = 14;
            this.Ed_RCS.Location = new System.Drawing.Point(15, 80);
            this.Ed_RCS.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_RCS.Name = "Ed_RCS";
            this.Ed_RCS.Size = new System.Drawing.Size(265, 22);
            this.Ed_RCS.Sorted = true;
            this.Ed_RCS.TabIndex = 4;
            this.Ed_RCS.Tag = "RCS";
            this.ToolTip_Std.SetToolTip(this.Ed_RCS, "Double-cliquez pour modifier la liste");
            this.Ed_RCS.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Fich});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(172, 26);
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(171, 22);
            this.Menu_Report_Fich.Text = "&Fiche d\'un bailleur";
            this.Menu_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
            // 
            // TabsPanelsCtrl
            // 
            this.TabsPanelsCtrl.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.TabsPanelsCtrl.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.TabsPanelsCtrl.AutoTabsColor = true;
            this.TabsPanelsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TabsPanelsCtrl.BlinkInterval = 700;
            this.TabsPanelsCtrl.BlinkText = false;
            this.TabsPanelsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.BottomVisible = false;
            this.TabsPanelsCtrl.Border.BottomWidth = 1;
            this.TabsPanelsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.LeftVisible = false;
            this.TabsPanelsCtrl.Border.LeftWidth = 1;
            this.TabsPanelsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.RightVisible = false;
            this.TabsPanelsCtrl.Border.RightWidth = 1;
            this.TabsPanelsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.TabsPanelsCtrl.Border.TopVisible = false;
            this.TabsPanelsCtrl.Border.TopWidth = 1;
            this.TabsPanelsCtrl.Controls.Add(this.advanced);
            this.TabsPanelsCtrl.Controls.Add(this.Documents);
            this.TabsPanelsCtrl.Controls.Add(this.Personnalisé);
            this.TabsPanelsCtrl.Controls.Add(this.Signature);
            this.TabsPanelsCtrl.Controls.Add(this.Main);
            this.TabsPanelsCtrl.Controls.Add(this.Property);
            this.TabsPanelsCtrl.Controls.Add(this.SCI);
            this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsPanelsCtrl.EmptySpaceWidth = 0;
            this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.ForceFirstTab = true;
            this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.AliceBlue;
            this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
            this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
            this.TabsPanelsCtrl.PageIndex = 3;
            this.TabsPanelsCtrl.PagesTabs.Add(this.Main);
            this.TabsPanelsCtrl.PagesTabs.Add(this.SCI);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Property);
            this.TabsPanelsCtrl.PagesTabs.Add(this.advanced);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Personnalisé);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Documents);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Signature);
            this.TabsPanelsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.TabsPanelsCtrl.Shadow.BottomIntensity = 0;
            this.TabsPanelsCtrl.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.TabsPanelsCtrl.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.TabsPanelsCtrl.Shadow.BottomVisible = true;
            this.TabsPanelsCtrl.Shadow.LeftBottomImage = null;
            this.TabsPanelsCtrl.Shadow.LeftImage = null;
            this.TabsPanelsCtrl.Shadow.LeftIntensity = 0;
            this.TabsPanelsCtrl.Shadow.LeftTopImage = null;
            this.TabsPanelsCtrl.Shadow.LeftVisible = false;
            this.TabsPanelsCtrl.Shadow.RightBottomImage = null;
            this.TabsPanelsCtrl.Shadow.RightImage = null;
            this.TabsPanelsCtrl.Shadow.RightIntensity = 0;
            this.TabsPanelsCtrl.Shadow.RightTopImage = null;
            this.TabsPanelsCtrl.Shadow.RightVisible = false;
            this.TabsPanelsCtrl.Shadow.TopImage = null;
            this.TabsPanelsCtrl.Shadow.TopIntensity = 0;
            this.TabsPanelsCtrl.Shadow.TopLeftImage = null;
            this.TabsPanelsCtrl.Shadow.TopRightImage = null;
            this.TabsPanelsCtrl.Shadow.TopVisible = false;
            this.TabsPanelsCtrl.ShadowBackColor = System.Drawing.Color.Transparent;
            this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.ShadowDepth = 1;
            this.TabsPanelsCtrl.ShowTabs = true;
            this.TabsPanelsCtrl.Size = new System.Drawing.Size(712, 555);
            this.TabsPanelsCtrl.TabColorInc = 10;
            this.TabsPanelsCtrl.TabIndex = 58;
            this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanelsCtrl.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.TabsPanelsCtrl.TabsShadowWidth = 2;
            this.TabsPanelsCtrl.TabStop = false;
            this.TabsPanelsCtrl.TabsWidth = 40;
            this.TabsPanelsCtrl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.TabsPanelsCtrl.TextColor = System.Drawing.Color.Gray;
            this.TabsPanelsCtrl.TextFont = new System.Drawing.Font("Arial", 6F);
            this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TabsPanelsCtrl.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.TextShadowDepth = 0;
            this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsPanelsCtrl.TextVisible = false;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.TabsPanelsCtrl.WebFlatAppearance.AutoTabsWidth = true;
            this.TabsPanelsCtrl.WebFlatAppearance.GripCount = 5;
            this.TabsPanelsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.TabsPanelsCtrl.WebFlatAppearance.GripSpace = 4;
            this.TabsPanelsCtrl.WebFlatAppearance.GripVisible = true;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.TabsPanelsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsPanelsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanelsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.TabsPanelsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanelsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanelsCtrl.PageChanged += new SmartTabsControls.TabsPanels.PageEventHandler(this.TabsPanelsCtrl_PageChanged);
            // 
            // Documents
            // 
            this.Documents.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
            this.Documents.Controls.Add(this.GedTabsCtrl);
            this.Documents.Location = new System.Drawing.Point(0, 30);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(712, 525);
            this.Documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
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
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.Size = new System.Drawing.Size(712, 525);
            this.GedTabsCtrl.TabIndex = 307;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
            this.GedTabsCtrl.Tag = 1;
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // Personnalisé
            // 
            this.Personnalisé.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
            this.Personnalisé.Location = new System.Drawing.Point(0, 40);
            this.Personnalisé.Name = "Personnalisé";
            this.Personnalisé.Size = new System.Drawing.Size(712, 515);
            this.Personnalisé.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(255)))));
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
            this.CustomFieldsPanel.Size = new System.Drawing.Size(712, 515);
            this.CustomFieldsPanel.TabIndex = 42;
            this.CustomFieldsPanel.Tag = 1;
            this.CustomFieldsPanel.UseFileId = false;
            // 
            // Signature
            // 
            this.Signature.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Signature.Controls.Add(this.Check_PrintSign);
            this.Signature.Controls.Add(this.Lab_Sign);
            this.Signature.Controls.Add(this.SignViewerCtrl);
            this.Signature.Location = new System.Drawing.Point(0, 40);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(712, 515);
            this.Signature.TabColor = System.Drawing.Color.White;
            this.Signature.TabIndex = 0;
            this.Signature.TabText = "Signature";
            this.Signature.TabText2 = "";
            this.Signature.TabText2Color = System.Drawing.Color.Black;
            this.Signature.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Signature.TabTextColor = System.Drawing.Color.Black;
            this.Signature.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Signature.TabVisible = true;
            this.Signature.Text = "Signature";
            // 
            // Check_PrintSign
            // 
            this.Check_PrintSign.AutoSize = true;
            this.Check_PrintSign.Checked = true;
            this.Check_PrintSign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_PrintSign.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_PrintSign.ForeColor = System.Drawing.Color.Black;
            this.Check_PrintSign.Location = new System.Drawing.Point(156, 472);
            this.Check_PrintSign.Name = "Check_PrintSign";
            this.Check_PrintSign.Size = new System.Drawing.Size(125, 18);
            this.Check_PrintSign.TabIndex = 212;
            this.Check_PrintSign.Text = "Imprimer la signature";
            this.Check_PrintSign.UseVisualStyleBackColor = true;
            // 
            // Lab_Sign
            // 
            this.Lab_Sign.AutoSlide = false;
            this.Lab_Sign.AutoSlideLatentTime = 200;
            this.Lab_Sign.AutoSlideSpeed = 10;
            this.Lab_Sign.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Sign.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Sign.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Sign.Borders.BottomVisible = false;
            this.Lab_Sign.Borders.BottomWidth = 1;
            this.Lab_Sign.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Sign.Borders.LeftVisible = false;
            this.Lab_Sign.Borders.LeftWidth = 1;
            this.Lab_Sign.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Sign.Borders.RightVisible = false;
            this.Lab_Sign.Borders.RightWidth = 1;
            this.Lab_Sign.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Sign.Borders.TopVisible = false;
            this.Lab_Sign.Borders.TopWidth = 1;
            this.Lab_Sign.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Sign.BorderWidth = 1;
            this.Lab_Sign.Checkable = false;
            this.Lab_Sign.Checked = false;
            this.Lab_Sign.CheckedText = "";
            this.Lab_Sign.CheckedToolTip = "";
            this.Lab_Sign.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Sign.ForeColor = System.Drawing.Color.Black;
            this.Lab_Sign.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Sign.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Sign.GradientBackground.Enabled = false;
            this.Lab_Sign.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Sign.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Sign.Image = null;
            this.Lab_Sign.Image2TextSpacing = 0;
            this.Lab_Sign.ImageBlink = false;
            this.Lab_Sign.ImageBlinkInterval = 700;
            this.Lab_Sign.LinkActive = false;
            this.Lab_Sign.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Sign.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Sign.Location = new System.Drawing.Point(135, 12);
            this.Lab_Sign.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Sign.MiddleHorizontalLine = false;
            this.Lab_Sign.Name = "Lab_Sign";
            this.Lab_Sign.ShowBottomBorder = false;
            this.Lab_Sign.ShowLeftBorder = false;
            this.Lab_Sign.ShowRightBorder = false;
            this.Lab_Sign.ShowTopBorder = false;
            this.Lab_Sign.Size = new System.Drawing.Size(442, 51);
            this.Lab_Sign.TabIndex = 211;
            this.Lab_Sign.Text = "Dessinez ou sélectionnez un fichier image contenant votre signature \r\nafin de l\'i" +
    "ncorporer automatique lors de l\'impression des quittances \r\nde loyer, attestatio" +
    "ns de paiement et/ou états des lieux.";
            this.Lab_Sign.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Sign.TextBlink = false;
            this.Lab_Sign.TextBlinkInterval = 700;
            this.Lab_Sign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Sign.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Sign.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Sign.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Sign.TextShadowDepth = 1;
            this.Lab_Sign.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_Sign.UnCheckedToolTip = "";
            // 
            // SignViewerCtrl
            // 
            this.SignViewerCtrl.BackColor = System.Drawing.Color.White;
            this.SignViewerCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SignViewerCtrl.Image = null;
            this.SignViewerCtrl.Location = new System.Drawing.Point(156, 68);
            this.SignViewerCtrl.Name = "SignViewerCtrl";
            this.SignViewerCtrl.ReadOnly = false;
            this.SignViewerCtrl.Size = new System.Drawing.Size(400, 400);
            this.SignViewerCtrl.TabIndex = 1;
            // 
            // Main
            // 
            this.Main.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Main.Controls.Add(this.Lab_MandatoryFields);
            this.Main.Controls.Add(this.mandatoryFieldsCtrl5);
            this.Main.Controls.Add(this.mandatoryFieldsCtrl4);
            this.Main.Controls.Add(this.mandatoryFieldsCtrl3);
            this.Main.Controls.Add(this.mandatoryFieldsCtrl2);
            this.Main.Controls.Add(this.mandatoryFieldsCtrl1);
            this.Main.Controls.Add(this.label1);
            this.Main.Controls.Add(this.Ed_Code);
            this.Main.Controls.Add(this.label5);
            this.Main.Controls.Add(this.GroupBox_Lease);
            this.Main.Controls.Add(this.Lab_Comment);
            this.Main.Controls.Add(this.Ed_Comment);
            this.Main.Controls.Add(this.GroupBox_Contact);
            this.Main.Controls.Add(this.Cb_Civility);
            this.Main.Controls.Add(this.Cb_City);
            this.Main.Controls.Add(this.Cb_Country);
            this.Main.Controls.Add(this.Ed_ForeName);
            this.Main.Controls.Add(this.label4);
            this.Main.Controls.Add(this.Ed_Address1);
            this.Main.Controls.Add(this.label54);
            this.Main.Controls.Add(this.Ed_Name);
            this.Main.Controls.Add(this.label20);
            this.Main.Controls.Add(this.Ed_PostCode);
            this.Main.Controls.Add(this.label17);
            this.Main.Controls.Add(this.Ed_Address2);
            this.Main.Controls.Add(this.label15);
            this.Main.Controls.Add(this.Ed_CompanyName);
            this.Main.Controls.Add(this.Check_Type);
            this.Main.Controls.Add(this.Thumbs_Image);
            this.Main.Controls.Add(this.groupBox2);
            this.Main.Location = new System.Drawing.Point(0, 40);
            this.Main.Name = "Main";
            this.Main.Size = new System.Drawing.Size(712, 515);
            this.Main.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Main.TabIndex = 0;
            this.Main.TabText = "Général";
            this.Main.TabText2 = "";
            this.Main.TabText2Color = System.Drawing.Color.Black;
            this.Main.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Main.TabTextColor = System.Drawing.Color.Black;
            this.Main.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Main.TabVisible = true;
            this.Main.Text = "Général";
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
            this.Lab_MandatoryFields.Font = new System.Drawing.Font("Arial", 8F);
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
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 503);
            this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MandatoryFields.MiddleHorizontalLine = false;
            this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
            this.Lab_MandatoryFields.ShowBottomBorder = false;
            this.Lab_MandatoryFields.ShowLeftBorder = false;
            this.Lab_MandatoryFields.ShowRightBorder = false;
            this.Lab_MandatoryFields.ShowTopBorder = false;
            this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
            this.Lab_MandatoryFields.TabIndex = 226;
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
            // mandatoryFieldsCtrl5
            // 
            this.mandatoryFieldsCtrl5.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl5.Check = true;
            this.mandatoryFieldsCtrl5.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl5.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl5.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl5.CheckStringValue = "";
            this.mandatoryFieldsCtrl5.ControlToCheck = this.Cb_City;
            this.mandatoryFieldsCtrl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl5.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl5.Location = new System.Drawing.Point(128, 164);
            this.mandatoryFieldsCtrl5.Name = "mandatoryFieldsCtrl5";
            this.mandatoryFieldsCtrl5.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl5.Size = new System.Drawing.Size(240, 2);
            this.mandatoryFieldsCtrl5.TabIndex = 231;
            this.mandatoryFieldsCtrl5.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Cb_City
            // 
            this.Cb_City.ActiveToolTip = true;
            this.Cb_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_City.CanEdit = true;
            this.Cb_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_City.ComboBoxItemHeight = 14;
            this.Cb_City.DataBaseBuildListField = "";
            this.Cb_City.DataFieldName = "City";
            this.Cb_City.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cb_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_City.HideLabel = false;
            this.Cb_City.IsFlat = false;
            this.Cb_City.Location = new System.Drawing.Point(128, 130);
            this.Cb_City.Name = "Cb_City";
            this.Cb_City.NoSelectionText = "Sélectionnez ...";
            this.Cb_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_City.NoSelectionVisible = false;
            this.Cb_City.ReadOnly = false;
            this.Cb_City.Size = new System.Drawing.Size(240, 35);
            this.Cb_City.Sorted = true;
            this.Cb_City.TabIndex = 8;
            this.Cb_City.Title = "Ville";
            this.Cb_City.UseFileId = false;
            this.Cb_City.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_Name_TextChanged);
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
            this.Btn_Ok.Location = new System.Drawing.Point(434, 5);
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
            // mandatoryFieldsCtrl4
            // 
            this.mandatoryFieldsCtrl4.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl4.Check = true;
            this.mandatoryFieldsCtrl4.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl4.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl4.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl4.CheckStringValue = "";
            this.mandatoryFieldsCtrl4.ControlToCheck = this.Ed_PostCode;
            this.mandatoryFieldsCtrl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl4.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl4.Location = new System.Drawing.Point(10, 164);
            this.mandatoryFieldsCtrl4.Name = "mandatoryFieldsCtrl4";
            this.mandatoryFieldsCtrl4.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl4.Size = new System.Drawing.Size(105, 2);
            this.mandatoryFieldsCtrl4.TabIndex = 230;
            this.mandatoryFieldsCtrl4.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_PostCode
            // 
            this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PostCode.Location = new System.Drawing.Point(10, 145);
            this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PostCode.Name = "Ed_PostCode";
            this.Ed_PostCode.Size = new System.Drawing.Size(105, 20);
            this.Ed_PostCode.TabIndex = 7;
            this.Ed_PostCode.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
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
            this.mandatoryFieldsCtrl3.ControlToCheck = this.Ed_Address1;
            this.mandatoryFieldsCtrl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl3.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl3.Location = new System.Drawing.Point(10, 124);
            this.mandatoryFieldsCtrl3.Name = "mandatoryFieldsCtrl3";
            this.mandatoryFieldsCtrl3.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl3.Size = new System.Drawing.Size(275, 2);
            this.mandatoryFieldsCtrl3.TabIndex = 229;
            this.mandatoryFieldsCtrl3.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_Address1
            // 
            this.Ed_Address1.AcceptsReturn = true;
            this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address1.Location = new System.Drawing.Point(10, 105);
            this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address1.Name = "Ed_Address1";
            this.Ed_Address1.Size = new System.Drawing.Size(275, 20);
            this.Ed_Address1.TabIndex = 5;
            this.Ed_Address1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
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
            this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_Name;
            this.mandatoryFieldsCtrl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl2.Location = new System.Drawing.Point(115, 84);
            this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
            this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl2.Size = new System.Drawing.Size(220, 2);
            this.mandatoryFieldsCtrl2.TabIndex = 228;
            this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_Name
            // 
            this.Ed_Name.AcceptsReturn = true;
            this.Ed_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Name.Location = new System.Drawing.Point(115, 65);
            this.Ed_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Name.Name = "Ed_Name";
            this.Ed_Name.Size = new System.Drawing.Size(220, 20);
            this.Ed_Name.TabIndex = 3;
            this.Ed_Name.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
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
            this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_CompanyName;
            this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(10, 44);
            this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
            this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(450, 2);
            this.mandatoryFieldsCtrl1.TabIndex = 227;
            this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_CompanyName
            // 
            this.Ed_CompanyName.AcceptsReturn = true;
            this.Ed_CompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CompanyName.Location = new System.Drawing.Point(10, 25);
            this.Ed_CompanyName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CompanyName.Name = "Ed_CompanyName";
            this.Ed_CompanyName.Size = new System.Drawing.Size(450, 20);
            this.Ed_CompanyName.TabIndex = 1;
            this.Ed_CompanyName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 13);
            this.label1.TabIndex = 225;
            this.label1.Text = "Dénomination";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Code
            // 
            this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Code.Location = new System.Drawing.Point(470, 25);
            this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new System.Drawing.Size(95, 20);
            this.Ed_Code.TabIndex = 223;
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(470, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 224;
            this.label5.Text = "Code";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GroupBox_Lease
            // 
            this.GroupBox_Lease.Controls.Add(this.Lab_RentToCall);
            this.GroupBox_Lease.Controls.Add(this.labelPlus1);
            this.GroupBox_Lease.Controls.Add(this.List_Lease);
            this.GroupBox_Lease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_Lease.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_Lease.Location = new System.Drawing.Point(10, 360);
            this.GroupBox_Lease.Name = "GroupBox_Lease";
            this.GroupBox_Lease.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_Lease.Size = new System.Drawing.Size(690, 140);
            this.GroupBox_Lease.TabIndex = 5;
            this.GroupBox_Lease.TabStop = false;
            this.GroupBox_Lease.Text = "Historique des baux ";
            // 
            // Lab_RentToCall
            // 
            this.Lab_RentToCall.AutoSlide = false;
            this.Lab_RentToCall.AutoSlideLatentTime = 200;
            this.Lab_RentToCall.AutoSlideSpeed = 10;
            this.Lab_RentToCall.BackColor = System.Drawing.Color.Transparent;
            this.Lab_RentToCall.BorderColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomVisible = false;
            this.Lab_RentToCall.Borders.BottomWidth = 1;
            this.Lab_RentToCall.Borders.LeftColor = System.Drawing.Color.YellowGreen;
            this.Lab_RentToCall.Borders.LeftVisible = true;
            this.Lab_RentToCall.Borders.LeftWidth = 5;
            this.Lab_RentToCall.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.RightVisible = false;
            this.Lab_RentToCall.Borders.RightWidth = 1;
            this.Lab_RentToCall.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.TopVisible = false;
            this.Lab_RentToCall.Borders.TopWidth = 1;
            this.Lab_RentToCall.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.BorderWidth = 1;
            this.Lab_RentToCall.Checkable = false;
            this.Lab_RentToCall.Checked = false;
            this.Lab_RentToCall.CheckedText = "";
            this.Lab_RentToCall.CheckedToolTip = "";
            this.Lab_RentToCall.Font = new System.Drawing.Font("Arial", 6F);
            this.Lab_RentToCall.ForeColor = System.Drawing.Color.Black;
            this.Lab_RentToCall.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_RentToCall.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_RentToCall.GradientBackground.Enabled = false;
            this.Lab_RentToCall.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_RentToCall.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_RentToCall.Image = null;
            this.Lab_RentToCall.Image2TextSpacing = 0;
            this.Lab_RentToCall.ImageBlink = false;
            this.Lab_RentToCall.ImageBlinkInterval = 700;
            this.Lab_RentToCall.LinkActive = false;
            this.Lab_RentToCall.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentToCall.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_RentToCall.Location = new System.Drawing.Point(540, 10);
            this.Lab_RentToCall.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.MiddleHorizontalLine = false;
            this.Lab_RentToCall.Name = "Lab_RentToCall";
            this.Lab_RentToCall.ShowBottomBorder = false;
            this.Lab_RentToCall.ShowLeftBorder = false;
            this.Lab_RentToCall.ShowRightBorder = false;
            this.Lab_RentToCall.ShowTopBorder = false;
            this.Lab_RentToCall.Size = new System.Drawing.Size(64, 8);
            this.Lab_RentToCall.TabIndex = 211;
            this.Lab_RentToCall.Text = "Baux actifs";
            this.Lab_RentToCall.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_RentToCall.TextBlink = false;
            this.Lab_RentToCall.TextBlinkInterval = 700;
            this.Lab_RentToCall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_RentToCall.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Lab_RentToCall.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_RentToCall.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_RentToCall.TextShadowDepth = 0;
            this.Lab_RentToCall.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_RentToCall.UnCheckedToolTip = "";
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = System.Drawing.Color.Gold;
            this.labelPlus1.Borders.LeftVisible = true;
            this.labelPlus1.Borders.LeftWidth = 5;
            this.labelPlus1.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.RightVisible = false;
            this.labelPlus1.Borders.RightWidth = 1;
            this.labelPlus1.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.TopVisible = false;
            this.labelPlus1.Borders.TopWidth = 1;
            this.labelPlus1.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Checkable = false;
            this.labelPlus1.Checked = false;
            this.labelPlus1.CheckedText = "";
            this.labelPlus1.CheckedToolTip = "";
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 6F);
            this.labelPlus1.ForeColor = System.Drawing.Color.Black;
            this.labelPlus1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus1.GradientBackground.Enabled = false;
            this.labelPlus1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus1.Image = null;
            this.labelPlus1.Image2TextSpacing = 0;
            this.labelPlus1.ImageBlink = false;
            this.labelPlus1.ImageBlinkInterval = 700;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus1.Location = new System.Drawing.Point(614, 10);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(74, 8);
            this.labelPlus1.TabIndex = 212;
            this.labelPlus1.Text = "Baux clôturés";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 0;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.None;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // List_Lease
            // 
            this.List_Lease.AdjustedColumnSize = "TenantProperty";
            this.List_Lease.AlphaCharFilter = "";
            this.List_Lease.AlphaCharFilterField = "";
            this.List_Lease.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.List_Lease.ControlAdd = null;
            this.List_Lease.ControlAddState.Enabled = true;
            this.List_Lease.ControlAddState.Visible = false;
            this.List_Lease.ControlDelete = null;
            this.List_Lease.ControlDeleteState.Enabled = true;
            this.List_Lease.ControlDeleteState.Visible = false;
            this.List_Lease.ControlEdit = null;
            this.List_Lease.ControlEditState.Enabled = true;
            this.List_Lease.ControlEditState.Visible = false;
            this.List_Lease.ControlPrintAccount = null;
            this.List_Lease.ControlPrintContract = null;
            this.List_Lease.ControlPrintExpenses = null;
            this.List_Lease.ControlPrintExpensesAdjustement = null;
            this.List_Lease.ControlPrintFich = null;
            this.List_Lease.ControlPrintList = null;
            this.List_Lease.ControlPrintPayment = null;
            this.List_Lease.ControlPrintPaymentCertificate = null;
            this.List_Lease.ControlPrintRentCall = null;
            this.List_Lease.ControlPrintRentToCall = null;
            this.List_Lease.ControlReportAccountState.Enabled = true;
            this.List_Lease.ControlReportAccountState.Visible = true;
            this.List_Lease.ControlReportContractState.Enabled = true;
            this.List_Lease.ControlReportContractState.Visible = true;
            this.List_Lease.ControlReportExpensesAdjustementState.Enabled = true;
            this.List_Lease.ControlReportExpensesAdjustementState.Visible = true;
            this.List_Lease.ControlReportExpensesState.Enabled = true;
            this.List_Lease.ControlReportExpensesState.Visible = true;
            this.List_Lease.ControlReportFichState.Enabled = true;
            this.List_Lease.ControlReportFichState.Visible = true;
            this.List_Lease.ControlReportListState.Enabled = true;
            this.List_Lease.ControlReportListState.Visible = true;
            this.List_Lease.ControlReportPaymentCertificateState.Enabled = true;
            this.List_Lease.ControlReportPaymentCertificateState.Visible = true;
            this.List_Lease.ControlReportPaymentState.Enabled = true;
            this.List_Lease.ControlReportPaymentState.Visible = true;
            this.List_Lease.ControlReportRentCallState.Enabled = true;
            this.List_Lease.ControlReportRentCallState.Visible = true;
            this.List_Lease.ControlReportRentToCallState.Enabled = true;
            this.List_Lease.ControlReportRentToCallState.Visible = true;
            this.List_Lease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Lease.DoubleClickEdit = true;
            this.List_Lease.EnableSortColumns = true;
            this.List_Lease.ForeColor = System.Drawing.Color.Black;
            this.List_Lease.GuaranteeId = -1;
            this.List_Lease.Id = -1;
            this.List_Lease.KeyWordFieldsList = null;
            this.List_Lease.LegendVisible = false;
            this.List_Lease.Location = new System.Drawing.Point(10, 21);
            this.List_Lease.Name = "List_Lease";
            this.List_Lease.OwnerId = -1;
            this.List_Lease.PropertyId = -1;
            this.List_Lease.QueryList = null;
            this.List_Lease.RowCount = 0;
            this.List_Lease.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.List_Lease.RowHeaderHeight = 35;
            this.List_Lease.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.List_Lease.RowsHeight = 30;
            this.List_Lease.SearchKeyWord = null;
            this.List_Lease.ShowContextMenuStrip = true;
            this.List_Lease.Size = new System.Drawing.Size(670, 109);
            this.List_Lease.SortFieldsList = null;
            this.List_Lease.SqlExpression = null;
            this.List_Lease.State = TelreRio.Components.LeaseListState.All;
            this.List_Lease.TabIndex = 0;
            this.List_Lease.TagType = TelreRio.Components.LeaseListCtrl.TagTypes.Close;
            this.List_Lease.TenantId = -1;
            this.List_Lease.VisibleColumns = new string[] {
        "Tag",
        "Code",
        "Contract_Date",
        "FirstRentDate",
        "TenantProperty",
        "LeaseRentTotalTTC",
        "LeaseBalance"};
            this.List_Lease.XmlDataBaseFieldsModel = null;
            this.List_Lease.Year = -1;
            this.List_Lease.YearPeriod = false;
            this.List_Lease.YearsTabsVisible = false;
            // 
            // Lab_Comment
            // 
            this.Lab_Comment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Comment.Location = new System.Drawing.Point(10, 170);
            this.Lab_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Comment.Name = "Lab_Comment";
            this.Lab_Comment.Size = new System.Drawing.Size(121, 13);
            this.Lab_Comment.TabIndex = 218;
            this.Lab_Comment.Text = "Commentaires";
            this.Lab_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 185);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(690, 50);
            this.Ed_Comment.TabIndex = 10;
            // 
            // GroupBox_Contact
            // 
            this.GroupBox_Contact.Controls.Add(this.label24);
            this.GroupBox_Contact.Controls.Add(this.label25);
            this.GroupBox_Contact.Controls.Add(this.label26);
            this.GroupBox_Contact.Controls.Add(this.label28);
            this.GroupBox_Contact.Controls.Add(this.Ed_Fax);
            this.GroupBox_Contact.Controls.Add(this.Ed_Phone1);
            this.GroupBox_Contact.Controls.Add(this.Ed_Email1);
            this.GroupBox_Contact.Controls.Add(this.Ed_Phone2);
            this.GroupBox_Contact.Controls.Add(this.label2);
            this.GroupBox_Contact.Controls.Add(this.Ed_Email2);
            this.GroupBox_Contact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_Contact.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_Contact.Location = new System.Drawing.Point(10, 245);
            this.GroupBox_Contact.Name = "GroupBox_Contact";
            this.GroupBox_Contact.Size = new System.Drawing.Size(690, 105);
            this.GroupBox_Contact.TabIndex = 11;
            this.GroupBox_Contact.TabStop = false;
            this.GroupBox_Contact.Text = "Contact ";
            // 
            // label24
            // 
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(15, 20);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(177, 13);
            this.label24.TabIndex = 122;
            this.label24.Text = "Téléphone fixe";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(235, 20);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(178, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "Téléphone portable";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(455, 20);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "Fax";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(15, 60);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 13);
            this.label28.TabIndex = 125;
            this.label28.Text = "Email 1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Fax
            // 
            this.Ed_Fax.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Fax.ForeColor = System.Drawing.Color.Black;
            this.Ed_Fax.HideLabel = true;
            this.Ed_Fax.Location = new System.Drawing.Point(455, 35);
            this.Ed_Fax.Name = "Ed_Fax";
            this.Ed_Fax.Size = new System.Drawing.Size(220, 20);
            this.Ed_Fax.TabIndex = 2;
            this.Ed_Fax.Title = "Fax";
            // 
            // Ed_Phone1
            // 
            this.Ed_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone1.HideLabel = true;
            this.Ed_Phone1.Location = new System.Drawing.Point(15, 35);
            this.Ed_Phone1.Name = "Ed_Phone1";
            this.Ed_Phone1.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone1.TabIndex = 0;
            this.Ed_Phone1.Title = "Téléphone";
            // 
            // Ed_Email1
            // 
            this.Ed_Email1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email1.HideLabel = true;
            this.Ed_Email1.Location = new System.Drawing.Point(15, 75);
            this.Ed_Email1.Name = "Ed_Email1";
            this.Ed_Email1.Size = new System.Drawing.Size(327, 20);
            this.Ed_Email1.TabIndex = 3;
            this.Ed_Email1.Title = "Email";
            // 
            // Ed_Phone2
            // 
            this.Ed_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone2.HideLabel = true;
            this.Ed_Phone2.Location = new System.Drawing.Point(235, 35);
            this.Ed_Phone2.Name = "Ed_Phone2";
            this.Ed_Phone2.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone2.TabIndex = 1;
            this.Ed_Phone2.Title = "Téléphone";
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(355, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "Email 2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Email2
            // 
            this.Ed_Email2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email2.HideLabel = true;
            this.Ed_Email2.Location = new System.Drawing.Point(355, 75);
            this.Ed_Email2.Name = "Ed_Email2";
            this.Ed_Email2.Size = new System.Drawing.Size(320, 20);
            this.Ed_Email2.TabIndex = 4;
            this.Ed_Email2.Title = "Email";
            // 
            // Cb_Civility
            // 
            this.Cb_Civility.ActiveToolTip = true;
            this.Cb_Civility.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Civility.CanEdit = true;
            this.Cb_Civility.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Civility.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Civility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Civility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility.ComboBoxItemHeight = 14;
            this.Cb_Civility.DataBaseBuildListField = "";
            this.Cb_Civility.DataFieldName = "Civility";
            this.Cb_Civility.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility.ForeColor = System.Drawing.Color.Black;
            this.Cb_Civility.HideLabel = false;
            this.Cb_Civility.IsFlat = false;
            this.Cb_Civility.Location = new System.Drawing.Point(10, 50);
            this.Cb_Civility.Name = "Cb_Civility";
            this.Cb_Civility.NoSelectionText = "Sélectionnez ...";
            this.Cb_Civility.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Civility.NoSelectionVisible = false;
            this.Cb_Civility.ReadOnly = false;
            this.Cb_Civility.Size = new System.Drawing.Size(95, 35);
            this.Cb_Civility.Sorted = true;
            this.Cb_Civility.TabIndex = 2;
            this.Cb_Civility.Title = "Civilité";
            this.Cb_Civility.UseFileId = false;
            // 
            // Cb_Country
            // 
            this.Cb_Country.ActiveToolTip = true;
            this.Cb_Country.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Country.CanEdit = true;
            this.Cb_Country.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Country.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Country.ComboBoxItemHeight = 14;
            this.Cb_Country.DataBaseBuildListField = "";
            this.Cb_Country.DataFieldName = "Country";
            this.Cb_Country.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cb_Country.ForeColor = System.Drawing.Color.Black;
            this.Cb_Country.HideLabel = false;
            this.Cb_Country.IsFlat = false;
            this.Cb_Country.Location = new System.Drawing.Point(375, 130);
            this.Cb_Country.Name = "Cb_Country";
            this.Cb_Country.NoSelectionText = "Sélectionnez ...";
            this.Cb_Country.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Country.NoSelectionVisible = false;
            this.Cb_Country.ReadOnly = false;
            this.Cb_Country.Size = new System.Drawing.Size(190, 35);
            this.Cb_Country.Sorted = true;
            this.Cb_Country.TabIndex = 9;
            this.Cb_Country.Title = "Pays";
            this.Cb_Country.UseFileId = false;
            // 
            // Ed_ForeName
            // 
            this.Ed_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName.Location = new System.Drawing.Point(345, 65);
            this.Ed_ForeName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName.Name = "Ed_ForeName";
            this.Ed_ForeName.Size = new System.Drawing.Size(220, 20);
            this.Ed_ForeName.TabIndex = 4;
            this.Ed_ForeName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(345, 50);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 13);
            this.label4.TabIndex = 210;
            this.label4.Text = "Prénom";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(10, 90);
            this.label54.Margin = new System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(177, 13);
            this.label54.TabIndex = 209;
            this.label54.Text = "Adresse";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(115, 50);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 13);
            this.label20.TabIndex = 208;
            this.label20.Text = "Nom";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 130);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 13);
            this.label17.TabIndex = 207;
            this.label17.Text = "Code postal";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Address2
            // 
            this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address2.Location = new System.Drawing.Point(295, 105);
            this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address2.Name = "Ed_Address2";
            this.Ed_Address2.Size = new System.Drawing.Size(270, 20);
            this.Ed_Address2.TabIndex = 6;
            this.Ed_Address2.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // label15
            // 
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(295, 90);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(250, 13);
            this.label15.TabIndex = 206;
            this.label15.Text = "Adresse (complément)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Check_Type
            // 
            this.Check_Type.AutoSize = true;
            this.Check_Type.Checked = true;
            this.Check_Type.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_Type.Location = new System.Drawing.Point(10, 10);
            this.Check_Type.Name = "Check_Type";
            this.Check_Type.Size = new System.Drawing.Size(245, 17);
            this.Check_Type.TabIndex = 0;
            this.Check_Type.Text = "Société Civile Immobilière (SCI) - Dénomination";
            this.Check_Type.UseVisualStyleBackColor = true;
            this.Check_Type.Visible = false;
            this.Check_Type.CheckedChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // Thumbs_Image
            // 
            this.Thumbs_Image.Appearance = MiscCtrl.Thumbs.Appearances.Origin;
            this.Thumbs_Image.BackColor = System.Drawing.Color.Transparent;
            this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
            this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.BorderColor = System.Drawing.Color.Gray;
            this.Thumbs_Image.BorderVisible = false;
            this.Thumbs_Image.ButtonBottomMargin = 10;
            this.Thumbs_Image.ButtonSpace = 10;
            this.Thumbs_Image.CanImageRotation = false;
            this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
            this.Thumbs_Image.DefaultImagesDir = "";
            this.Thumbs_Image.Image = null;
            this.Thumbs_Image.ImageLocation = new System.Drawing.Point(10, 11);
            this.Thumbs_Image.ImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Thumbs_Image.ImgText = "Sans titre";
            this.Thumbs_Image.Location = new System.Drawing.Point(570, 5);
            this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
            this.Thumbs_Image.Name = "Thumbs_Image";
            this.Thumbs_Image.ShowContextMenuStrip = true;
            this.Thumbs_Image.Size = new System.Drawing.Size(135, 165);
            this.Thumbs_Image.TabIndex = 93;
            this.Thumbs_Image.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Check_BIC2);
            this.groupBox2.Controls.Add(this.Check_BIC1);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(704, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(354, 40);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Type ";
            this.groupBox2.Visible = false;
            // 
            // advanced
            // 
            this.advanced.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.advanced.Controls.Add(this.GroupBox_Mention);
            this.advanced.Controls.Add(this.groupBox7);
            this.advanced.Controls.Add(this.groupBox1);
            this.advanced.Controls.Add(this.groupBox6);
            this.advanced.Location = new System.Drawing.Point(0, 40);
            this.advanced.Name = "advanced";
            this.advanced.Size = new System.Drawing.Size(712, 515);
            this.advanced.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(255)))));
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
            // GroupBox_Mention
            // 
            this.GroupBox_Mention.Controls.Add(this.Ed_PrintMention);
            this.GroupBox_Mention.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox_Mention.Location = new System.Drawing.Point(10, 255);
            this.GroupBox_Mention.Name = "GroupBox_Mention";
            this.GroupBox_Mention.Size = new System.Drawing.Size(690, 179);
            this.GroupBox_Mention.TabIndex = 2;
            this.GroupBox_Mention.TabStop = false;
            this.GroupBox_Mention.Text = "Mentions à imprimer les avis d\'échéances, reçus de paiements, quittances de loyers" +
    " , ... (sous l\'identité du bailleur) ";
            // 
            // Ed_PrintMention
            // 
            this.Ed_PrintMention.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PrintMention.Location = new System.Drawing.Point(16, 20);
            this.Ed_PrintMention.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PrintMention.Multiline = true;
            this.Ed_PrintMention.Name = "Ed_PrintMention";
            this.Ed_PrintMention.Size = new System.Drawing.Size(659, 145);
            this.Ed_PrintMention.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Ed_TVA_Rate);
            this.groupBox7.Controls.Add(this.Check_TVA);
            this.groupBox7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(10, 443);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(651, 74);
            this.groupBox7.TabIndex = 170;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Fiscalité ";
            this.groupBox7.Visible = false;
            // 
            // Ed_TVA_Rate
            // 
            this.Ed_TVA_Rate.AcceptNegativeValue = true;
            this.Ed_TVA_Rate.DigitsCount = 2;
            this.Ed_TVA_Rate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_TVA_Rate.ForceNegativeValue = false;
            this.Ed_TVA_Rate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_TVA_Rate.Location = new System.Drawing.Point(15, 40);
            this.Ed_TVA_Rate.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ed_TVA_Rate.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_TVA_Rate.MinMaxEnabled = false;
            this.Ed_TVA_Rate.Name = "Ed_TVA_Rate";
            this.Ed_TVA_Rate.Size = new System.Drawing.Size(85, 20);
            this.Ed_TVA_Rate.Symbol = "\\%";
            this.Ed_TVA_Rate.TabIndex = 1;
            this.Ed_TVA_Rate.Text = "0,00 %";
            this.Ed_TVA_Rate.UpDownKeyIncrement = false;
            this.Ed_TVA_Rate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // Check_TVA
            // 
            this.Check_TVA.AutoSize = true;
            this.Check_TVA.Checked = true;
            this.Check_TVA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_TVA.Location = new System.Drawing.Point(14, 25);
            this.Check_TVA.Name = "Check_TVA";
            this.Check_TVA.Size = new System.Drawing.Size(47, 18);
            this.Check_TVA.TabIndex = 169;
            this.Check_TVA.Text = "TVA";
            this.Check_TVA.UseVisualStyleBackColor = true;
            this.Check_TVA.CheckedChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.DateTime_CreationDate);
            this.groupBox1.Controls.Add(this.Lab_TVA);
            this.groupBox1.Controls.Add(this.Lab_SIREN);
            this.groupBox1.Controls.Add(this.Lab_Title_TVA);
            this.groupBox1.Controls.Add(this.Lab_Title_SIREN);
            this.groupBox1.Controls.Add(this.Ed_NoSIRET);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.Ed_CodeNAF);
            this.groupBox1.Controls.Add(this.Ed_NoSIREN);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.Ed_NoTVA);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.Ed_RCS);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 231);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Immatriculation (pour les SCI) ";
            // 
            // label56
            // 
            this.label56.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label56.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(15, 110);
            this.label56.Margin = new System.Windows.Forms.Padding(0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(205, 13);
            this.label56.TabIndex = 89;
            this.label56.Text = "Date de début de l\'activité";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_CreationDate
            // 
            this.DateTime_CreationDate.CustomFormat = "ddd d MMM yyyy";
            this.DateTime_CreationDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_CreationDate.Location = new System.Drawing.Point(15, 125);
            this.DateTime_CreationDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_CreationDate.Name = "DateTime_CreationDate";
            this.DateTime_CreationDate.Size = new System.Drawing.Size(265, 20);
            this.DateTime_CreationDate.TabIndex = 5;
            this.DateTime_CreationDate.ValueChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // Lab_TVA
            // 
            this.Lab_TVA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_TVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_TVA.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Lab_TVA.Location = new System.Drawing.Point(15, 203);
            this.Lab_TVA.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_TVA.Name = "Lab_TVA";
            this.Lab_TVA.Size = new System.Drawing.Size(265, 13);
            this.Lab_TVA.TabIndex = 87;
            this.Lab_TVA.Text = "0000000000000000000";
            this.Lab_TVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_SIREN
            // 
            this.Lab_SIREN.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SIREN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SIREN.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Lab_SIREN.Location = new System.Drawing.Point(15, 168);
            this.Lab_SIREN.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SIREN.Name = "Lab_SIREN";
            this.Lab_SIREN.Size = new System.Drawing.Size(265, 13);
            this.Lab_SIREN.TabIndex = 85;
            this.Lab_SIREN.Text = "0000000000000000000";
            this.Lab_SIREN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Title_TVA
            // 
            this.Lab_Title_TVA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title_TVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title_TVA.Location = new System.Drawing.Point(15, 188);
            this.Lab_Title_TVA.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title_TVA.Name = "Lab_Title_TVA";
            this.Lab_Title_TVA.Size = new System.Drawing.Size(180, 13);
            this.Lab_Title_TVA.TabIndex = 84;
            this.Lab_Title_TVA.Text = "TVA INTRACOMMUNAUTAIRE";
            this.Lab_Title_TVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Title_SIREN
            // 
            this.Lab_Title_SIREN.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title_SIREN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title_SIREN.Location = new System.Drawing.Point(15, 153);
            this.Lab_Title_SIREN.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title_SIREN.Name = "Lab_Title_SIREN";
            this.Lab_Title_SIREN.Size = new System.Drawing.Size(265, 13);
            this.Lab_Title_SIREN.TabIndex = 82;
            this.Lab_Title_SIREN.Text = "SIREN (Numéro unique d\'identification )";
            this.Lab_Title_SIREN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_NoSIRET
            // 
            this.Ed_NoSIRET.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoSIRET.Location = new System.Drawing.Point(170, 35);
            this.Ed_NoSIRET.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoSIRET.Mask = "00000";
            this.Ed_NoSIRET.Name = "Ed_NoSIRET";
            this.Ed_NoSIRET.Size = new System.Drawing.Size(50, 22);
            this.Ed_NoSIRET.TabIndex = 2;
            this.Ed_NoSIRET.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_NoSIRET.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // label16
            // 
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(170, 20);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 81;
            this.label16.Text = "N° SIRET";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_CodeNAF
            // 
            this.Ed_CodeNAF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CodeNAF.Location = new System.Drawing.Point(230, 35);
            this.Ed_CodeNAF.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CodeNAF.Mask = "0000A";
            this.Ed_CodeNAF.Name = "Ed_CodeNAF";
            this.Ed_CodeNAF.Size = new System.Drawing.Size(50, 22);
            this.Ed_CodeNAF.TabIndex = 3;
            this.Ed_CodeNAF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_CodeNAF.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // Ed_NoSIREN
            // 
            this.Ed_NoSIREN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoSIREN.ForeColor = System.Drawing.Color.Red;
            this.Ed_NoSIREN.Location = new System.Drawing.Point(75, 35);
            this.Ed_NoSIREN.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoSIREN.Mask = "000 000 000";
            this.Ed_NoSIREN.Name = "Ed_NoSIREN";
            this.Ed_NoSIREN.Size = new System.Drawing.Size(85, 22);
            this.Ed_NoSIREN.TabIndex = 1;
            this.Ed_NoSIREN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_NoSIREN.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // label10
            // 
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(75, 20);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 13);
            this.label10.TabIndex = 52;
            this.label10.Text = "N° SIREN";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(230, 20);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 61;
            this.label13.Text = "Code NAF";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_NoTVA
            // 
            this.Ed_NoTVA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoTVA.Location = new System.Drawing.Point(15, 35);
            this.Ed_NoTVA.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoTVA.Mask = "AA 00";
            this.Ed_NoTVA.Name = "Ed_NoTVA";
            this.Ed_NoTVA.Size = new System.Drawing.Size(50, 22);
            this.Ed_NoTVA.TabIndex = 0;
            this.Ed_NoTVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_NoTVA.TextChanged += new System.EventHandler(this.Ed_SIREN_TextChanged);
            // 
            // label14
            // 
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(15, 20);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 75;
            this.label14.Text = "N° TVA";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(15, 65);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(160, 13);
            this.label21.TabIndex = 79;
            this.label21.Text = "RCS";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Cb_BankIBANCountryCode);
            this.groupBox6.Controls.Add(this.Ed_BankBIC);
            this.groupBox6.Controls.Add(this.label65);
            this.groupBox6.Controls.Add(this.Ed_BankRIB);
            this.groupBox6.Controls.Add(this.label62);
            this.groupBox6.Controls.Add(this.Ed_BankAccount);
            this.groupBox6.Controls.Add(this.label61);
            this.groupBox6.Controls.Add(this.Ed_BankDesk);
            this.groupBox6.Controls.Add(this.label60);
            this.groupBox6.Controls.Add(this.Ed_BankCode);
            this.groupBox6.Controls.Add(this.label59);
            this.groupBox6.Controls.Add(this.Ed_BankIBAN);
            this.groupBox6.Controls.Add(this.label66);
            this.groupBox6.Controls.Add(this.Ed_BankDomiciliation);
            this.groupBox6.Controls.Add(this.label64);
            this.groupBox6.Controls.Add(this.Ed_BankHolder);
            this.groupBox6.Controls.Add(this.label63);
            this.groupBox6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(315, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(385, 231);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Coordonnées bancaires ";
            // 
            // Ed_BankBIC
            // 
            this.Ed_BankBIC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankBIC.Location = new System.Drawing.Point(310, 125);
            this.Ed_BankBIC.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankBIC.Name = "Ed_BankBIC";
            this.Ed_BankBIC.Size = new System.Drawing.Size(60, 20);
            this.Ed_BankBIC.TabIndex = 91;
            this.Ed_BankBIC.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
            // 
            // label65
            // 
            this.label65.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label65.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(310, 110);
            this.label65.Margin = new System.Windows.Forms.Padding(0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(92, 13);
            this.label65.TabIndex = 96;
            this.label65.Text = "BIC";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_BankRIB
            // 
            this.Ed_BankRIB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankRIB.Location = new System.Drawing.Point(265, 125);
            this.Ed_BankRIB.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankRIB.Name = "Ed_BankRIB";
            this.Ed_BankRIB.Size = new System.Drawing.Size(35, 20);
            this.Ed_BankRIB.TabIndex = 90;
            this.Ed_BankRIB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_BankRIB.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
            // 
            // label62
            // 
            this.label62.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label62.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(265, 110);
            this.label62.Margin = new System.Windows.Forms.Padding(0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(40, 13);
            this.label62.TabIndex = 95;
            this.label62.Text = "Clé RIB";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_BankAccount
            // 
            this.Ed_BankAccount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankAccount.Location = new System.Drawing.Point(165, 125);
            this.Ed_BankAccount.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankAccount.Name = "Ed_BankAccount";
            this.Ed_BankAccount.Size = new System.Drawing.Size(90, 20);
            this.Ed_BankAccount.TabIndex = 89;
            this.Ed_BankAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_BankAccount.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
            // 
            // label61
            // 
            this.label61.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label61.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(165, 110);
            this.label61.Margin = new System.Windows.Forms.Padding(0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(76, 13);
            this.label61.TabIndex = 94;
            this.label61.Text = "N° de compte";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_BankDesk
            // 
            this.Ed_BankDesk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankDesk.Location = new System.Drawing.Point(90, 125);
            this.Ed_BankDesk.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankDesk.Name = "Ed_BankDesk";
            this.Ed_BankDesk.Size = new System.Drawing.Size(65, 20);
            this.Ed_BankDesk.TabIndex = 88;
            this.Ed_BankDesk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_BankDesk.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
            // 
            // label60
            // 
            this.label60.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label60.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(90, 110);
            this.label60.Margin = new System.Windows.Forms.Padding(0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(76, 13);
            this.label60.TabIndex = 93;
            this.label60.Text = "Code guichet";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_BankCode
            // 
            this.Ed_BankCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankCode.Location = new System.Drawing.Point(15, 125);
            this.Ed_BankCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankCode.Name = "Ed_BankCode";
            this.Ed_BankCode.Size = new System.Drawing.Size(65, 20);
            this.Ed_BankCode.TabIndex = 87;
            this.Ed_BankCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_BankCode.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
            // 
            // label59
            // 
            this.label59.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label59.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(15, 110);
            this.label59.Margin = new System.Windows.Forms.Padding(0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(76, 13);
            this.label59.TabIndex = 92;
            this.label59.Text = "Code banque";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_BankIBAN
            // 
            this.Ed_BankIBAN.BackColor = System.Drawing.SystemColors.Info;
            this.Ed_BankIBAN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankIBAN.Location = new System.Drawing.Point(88, 185);
            this.Ed_BankIBAN.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankIBAN.Name = "Ed_BankIBAN";
            this.Ed_BankIBAN.ReadOnly = true;
            this.Ed_BankIBAN.Size = new System.Drawing.Size(282, 20);
            this.Ed_BankIBAN.TabIndex = 86;
            this.Ed_BankIBAN.TabStop = false;
            this.Ed_BankIBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label66
            // 
            this.label66.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label66.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(15, 170);
            this.label66.Margin = new System.Windows.Forms.Padding(0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(288, 13);
            this.label66.TabIndex = 85;
            this.label66.Text = "IBAN (International Bank Account Number)";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_BankDomiciliation
            // 
            this.Ed_BankDomiciliation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankDomiciliation.Location = new System.Drawing.Point(15, 80);
            this.Ed_BankDomiciliation.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankDomiciliation.Name = "Ed_BankDomiciliation";
            this.Ed_BankDomiciliation.Size = new System.Drawing.Size(355, 20);
            this.Ed_BankDomiciliation.TabIndex = 1;
            this.Ed_BankDomiciliation.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
            // 
            // label64
            // 
            this.label64.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label64.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(15, 65);
            this.label64.Margin = new System.Windows.Forms.Padding(0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(92, 13);
            this.label64.TabIndex = 82;
            this.label64.Text = "Domiciliation";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_BankHolder
            // 
            this.Ed_BankHolder.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_BankHolder.Location = new System.Drawing.Point(15, 35);
            this.Ed_BankHolder.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_BankHolder.Name = "Ed_BankHolder";
            this.Ed_BankHolder.Size = new System.Drawing.Size(355, 20);
            this.Ed_BankHolder.TabIndex = 0;
            this.Ed_BankHolder.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
            // 
            // label63
            // 
            this.label63.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label63.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(15, 20);
            this.label63.Margin = new System.Windows.Forms.Padding(0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(92, 13);
            this.label63.TabIndex = 80;
            this.label63.Text = "Titulaire";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Property
            // 
            this.Property.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Property.Controls.Add(this.groupBox4);
            this.Property.Location = new System.Drawing.Point(0, 40);
            this.Property.Name = "Property";
            this.Property.Padding = new System.Windows.Forms.Padding(10);
            this.Property.Size = new System.Drawing.Size(712, 515);
            this.Property.TabColor = System.Drawing.Color.White;
            this.Property.TabIndex = 0;
            this.Property.TabText = "Biens";
            this.Property.TabText2 = "";
            this.Property.TabText2Color = System.Drawing.Color.Black;
            this.Property.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Property.TabTextColor = System.Drawing.Color.Black;
            this.Property.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Property.TabVisible = true;
            this.Property.Text = "Biens immobilier";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.PropertyListCtrl);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(10, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox4.Size = new System.Drawing.Size(692, 495);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Liste des biens immobilier du bailleur ";
            // 
            // PropertyListCtrl
            // 
            this.PropertyListCtrl.AdjustedColumnSize = "Title";
            this.PropertyListCtrl.AlphaCharFilter = "";
            this.PropertyListCtrl.AlphaCharFilterField = "Title";
            this.PropertyListCtrl.AlphaTabsVisible = false;
            this.PropertyListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PropertyListCtrl.ControlAdd = null;
            this.PropertyListCtrl.ControlAddState.Enabled = true;
            this.PropertyListCtrl.ControlAddState.Visible = true;
            this.PropertyListCtrl.ControlArchive = null;
            this.PropertyListCtrl.ControlArchiveState.Enabled = true;
            this.PropertyListCtrl.ControlArchiveState.Visible = true;
            this.PropertyListCtrl.ControlCopyState.Enabled = true;
            this.PropertyListCtrl.ControlCopyState.Visible = true;
            this.PropertyListCtrl.ControlDelete = null;
            this.PropertyListCtrl.ControlDeleteState.Enabled = true;
            this.PropertyListCtrl.ControlDeleteState.Visible = true;
            this.PropertyListCtrl.ControlEdit = null;
            this.PropertyListCtrl.ControlEditState.Enabled = true;
            this.PropertyListCtrl.ControlEditState.Visible = true;
            this.PropertyListCtrl.ControlPrintAccount = null;
            this.PropertyListCtrl.ControlPrintDescription = null;
            this.PropertyListCtrl.ControlPrintExpenses = null;
            this.PropertyListCtrl.ControlPrintExpensesAdjustement = null;
            this.PropertyListCtrl.ControlPrintFich = null;
            this.PropertyListCtrl.ControlPrintList = null;
            this.PropertyListCtrl.ControlPrintPayment = null;
            this.PropertyListCtrl.ControlPrintRentCall = null;
            this.PropertyListCtrl.ControlPrintRentToCall = null;
            this.PropertyListCtrl.ControlReportAccountState.Enabled = true;
            this.PropertyListCtrl.ControlReportAccountState.Visible = true;
            this.PropertyListCtrl.ControlReportDescriptionState.Enabled = true;
            this.PropertyListCtrl.ControlReportDescriptionState.Visible = true;
            this.PropertyListCtrl.ControlReportExpensesAdjustementState.Enabled = true;
            this.PropertyListCtrl.ControlReportExpensesAdjustementState.Visible = true;
            this.PropertyListCtrl.ControlReportExpensesState.Enabled = true;
            this.PropertyListCtrl.ControlReportExpensesState.Visible = true;
            this.PropertyListCtrl.ControlReportFichState.Enabled = true;
            this.PropertyListCtrl.ControlReportFichState.Visible = true;
            this.PropertyListCtrl.ControlReportListState.Enabled = true;
            this.PropertyListCtrl.ControlReportListState.Visible = true;
            this.PropertyListCtrl.ControlReportPaymentState.Enabled = true;
            this.PropertyListCtrl.ControlReportPaymentState.Visible = true;
            this.PropertyListCtrl.ControlReportRentCallState.Enabled = true;
            this.PropertyListCtrl.ControlReportRentCallState.Visible = true;
            this.PropertyListCtrl.ControlReportRentToCallState.Enabled = true;
            this.PropertyListCtrl.ControlReportRentToCallState.Visible = true;
            this.PropertyListCtrl.ControlUnArchive = null;
            this.PropertyListCtrl.ControlUnArchiveState.Enabled = true;
            this.PropertyListCtrl.ControlUnArchiveState.Visible = true;
            this.PropertyListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyListCtrl.DoubleClickEdit = true;
            this.PropertyListCtrl.EnableSortColumns = true;
            this.PropertyListCtrl.ForeColor = System.Drawing.Color.Black;
            this.PropertyListCtrl.Id = -1;
            this.PropertyListCtrl.KeyWordFieldsList = null;
            this.PropertyListCtrl.LegendVisible = false;
            this.PropertyListCtrl.Location = new System.Drawing.Point(10, 21);
            this.PropertyListCtrl.Name = "PropertyListCtrl";
            this.PropertyListCtrl.OwnerId = -1;
            this.PropertyListCtrl.PropertyCity = "";
            this.PropertyListCtrl.PropertyRoomCount = 0;
            this.PropertyListCtrl.PropertyType = TelreRio.Property.Type.Item.None;
            this.PropertyListCtrl.QueryList = null;
            this.PropertyListCtrl.RowCount = 0;
            this.PropertyListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.PropertyListCtrl.RowHeaderHeight = 35;
            this.PropertyListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.PropertyListCtrl.RowsHeight = 45;
            this.PropertyListCtrl.SearchKeyWord = null;
            this.PropertyListCtrl.ShowContextMenuStrip = true;
            this.PropertyListCtrl.ShowStates = TelreRio.Components.PropertyListCtrl.RecordStates.Active;
            this.PropertyListCtrl.Size = new System.Drawing.Size(672, 464);
            this.PropertyListCtrl.SortFieldsList = null;
            this.PropertyListCtrl.SqlExpression = null;
            this.PropertyListCtrl.StateTabsVisible = false;
            this.PropertyListCtrl.TabIndex = 40;
            this.PropertyListCtrl.VisibleColumns = new string[] {
        "Tag",
        "Code",
        "Title",
        "Type",
        "City",
        "PropertyBalance"};
            this.PropertyListCtrl.XmlDataBaseFieldsModel = null;
            // 
            // SCI
            // 
            this.SCI.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.SCI.Controls.Add(this.Pan_SCI);
            this.SCI.Location = new System.Drawing.Point(0, 40);
            this.SCI.Name = "SCI";
            this.SCI.Size = new System.Drawing.Size(712, 515);
            this.SCI.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.SCI.TabIndex = 0;
            this.SCI.TabText = "SCI";
            this.SCI.TabText2 = "";
            this.SCI.TabText2Color = System.Drawing.Color.Black;
            this.SCI.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.SCI.TabTextColor = System.Drawing.Color.Black;
            this.SCI.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.SCI.TabVisible = false;
            this.SCI.Text = "SCI";
            // 
            // Pan_SCI
            // 
            this.Pan_SCI.Controls.Add(this.groupBox3);
            this.Pan_SCI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_SCI.Location = new System.Drawing.Point(0, 0);
            this.Pan_SCI.Name = "Pan_SCI";
            this.Pan_SCI.Size = new System.Drawing.Size(712, 515);
            this.Pan_SCI.TabIndex = 143;
            // 
            // groupBox3
            // 
            this.groupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(30, 320);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(651, 100);
            this.groupBox3.TabIndex = 143;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Composition ";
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 555);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(712, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 192;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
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
            this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(520, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(530, 5);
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
            this.Btn_Close.Location = new System.Drawing.Point(616, 5);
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
            // pageTab1
            // 
            this.pageTab1.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.pageTab1.Location = new System.Drawing.Point(0, 0);
            this.pageTab1.Name = "pageTab1";
            this.pageTab1.Size = new System.Drawing.Size(563, 185);
            this.pageTab1.TabColor = System.Drawing.Color.White;
            this.pageTab1.TabIndex = 0;
            this.pageTab1.TabText = "pageTab1";
            this.pageTab1.TabText2 = "";
            this.pageTab1.TabText2Color = System.Drawing.Color.Black;
            this.pageTab1.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.pageTab1.TabTextColor = System.Drawing.Color.Black;
            this.pageTab1.TabTextFont = new System.Drawing.Font("Arial", 14F);
            this.pageTab1.TabVisible = true;
            this.pageTab1.Text = "pageTab1";
            // 
            // pageTab2
            // 
            this.pageTab2.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.pageTab2.Location = new System.Drawing.Point(0, 0);
            this.pageTab2.Name = "pageTab2";
            this.pageTab2.Size = new System.Drawing.Size(563, 185);
            this.pageTab2.TabColor = System.Drawing.Color.White;
            this.pageTab2.TabIndex = 0;
            this.pageTab2.TabText = "pageTab2";
            this.pageTab2.TabText2 = "";
            this.pageTab2.TabText2Color = System.Drawing.Color.Black;
            this.pageTab2.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.pageTab2.TabTextColor = System.Drawing.Color.Black;
            this.pageTab2.TabTextFont = new System.Drawing.Font("Arial", 14F);
            this.pageTab2.TabVisible = true;
            this.pageTab2.Text = "pageTab2";
            // 
            // pageTab3
            // 
            this.pageTab3.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.pageTab3.Location = new System.Drawing.Point(0, 0);
            this.pageTab3.Name = "pageTab3";
            this.pageTab3.Size = new System.Drawing.Size(563, 185);
            this.pageTab3.TabColor = System.Drawing.Color.White;
            this.pageTab3.TabIndex = 0;
            this.pageTab3.TabText = "pageTab3";
            this.pageTab3.TabText2 = "";
            this.pageTab3.TabText2Color = System.Drawing.Color.Black;
            this.pageTab3.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.pageTab3.TabTextColor = System.Drawing.Color.Black;
            this.pageTab3.TabTextFont = new System.Drawing.Font("Arial", 14F);
            this.pageTab3.TabVisible = true;
            this.pageTab3.Text = "pageTab3";
            // 
            // pageTab4
            // 
            this.pageTab4.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.pageTab4.Location = new System.Drawing.Point(0, 0);
            this.pageTab4.Name = "pageTab4";
            this.pageTab4.Size = new System.Drawing.Size(563, 185);
            this.pageTab4.TabColor = System.Drawing.Color.White;
            this.pageTab4.TabIndex = 0;
            this.pageTab4.TabText = "pageTab4";
            this.pageTab4.TabText2 = "";
            this.pageTab4.TabText2Color = System.Drawing.Color.Black;
            this.pageTab4.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.pageTab4.TabTextColor = System.Drawing.Color.Black;
            this.pageTab4.TabTextFont = new System.Drawing.Font("Arial", 14F);
            this.pageTab4.TabVisible = true;
            this.pageTab4.Text = "pageTab4";
            // 
            // Cb_BankIBANCountryCode
            // 
            this.Cb_BankIBANCountryCode.ActiveToolTip = true;
            this.Cb_BankIBANCountryCode.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_BankIBANCountryCode.CanEdit = true;
            this.Cb_BankIBANCountryCode.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_BankIBANCountryCode.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_BankIBANCountryCode.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_BankIBANCountryCode.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_BankIBANCountryCode.ComboBoxItemHeight = 14;
            this.Cb_BankIBANCountryCode.DataBaseBuildListField = "";
            this.Cb_BankIBANCountryCode.DataFieldName = "BankIBANCountryCode";
            this.Cb_BankIBANCountryCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_BankIBANCountryCode.ForeColor = System.Drawing.Color.Black;
            this.Cb_BankIBANCountryCode.HideLabel = true;
            this.Cb_BankIBANCountryCode.IsFlat = false;
            this.Cb_BankIBANCountryCode.Location = new System.Drawing.Point(15, 185);
            this.Cb_BankIBANCountryCode.Name = "Cb_BankIBANCountryCode";
            this.Cb_BankIBANCountryCode.NoSelectionText = "Sélectionnez ...";
            this.Cb_BankIBANCountryCode.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_BankIBANCountryCode.NoSelectionVisible = false;
            this.Cb_BankIBANCountryCode.ReadOnly = false;
            this.Cb_BankIBANCountryCode.Size = new System.Drawing.Size(70, 20);
            this.Cb_BankIBANCountryCode.Sorted = true;
            this.Cb_BankIBANCountryCode.TabIndex = 309;
            this.Cb_BankIBANCountryCode.Title = "Titre du compte";
            this.Cb_BankIBANCountryCode.UseFileId = false;
            // 
            // EnterOwner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(712, 585);
            this.Controls.Add(this.TabsPanelsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterOwner";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Propriétaire / Bailleur";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Menu_Report.ResumeLayout(false);
            this.TabsPanelsCtrl.ResumeLayout(false);
            this.Documents.ResumeLayout(false);
            this.Personnalisé.ResumeLayout(false);
            this.Signature.ResumeLayout(false);
            this.Signature.PerformLayout();
            this.Main.ResumeLayout(false);
            this.Main.PerformLayout();
            this.GroupBox_Lease.ResumeLayout(false);
            this.GroupBox_Contact.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.advanced.ResumeLayout(false);
            this.GroupBox_Mention.ResumeLayout(false);
            this.GroupBox_Mention.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.Property.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.SCI.ResumeLayout(false);
            this.Pan_SCI.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private SmartTabsControls.PageTab advanced;
        private SmartTabsControls.PageTab Personnalisé;
        private SmartTabsControls.PageTab Documents;
        private SmartTabsControls.PageTab SCI;
        private SmartTabsControls.PageTab Main;
        private MiscCtrl.Thumbs Thumbs_Image;
        private System.Windows.Forms.TextBox Ed_CompanyName;
        private SmartTabsControls.TabsPanels TabsPanelsCtrl;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton Check_BIC2;
        private System.Windows.Forms.RadioButton Check_BIC1;
        private SmartTabsControls.PageTab pageTab1;
        private SmartTabsControls.PageTab pageTab2;
        private SmartTabsControls.PageTab pageTab3;
        private SmartTabsControls.PageTab pageTab4;
        private System.Windows.Forms.CheckBox Check_Type;
        private System.Windows.Forms.Panel Pan_SCI;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.DateTimePicker DateTime_CreationDate;
        private System.Windows.Forms.Label Lab_TVA;
        private System.Windows.Forms.Label Lab_SIREN;
        private System.Windows.Forms.Label Lab_Title_TVA;
        private System.Windows.Forms.Label Lab_Title_SIREN;
        private System.Windows.Forms.MaskedTextBox Ed_NoSIRET;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox Ed_CodeNAF;
        private System.Windows.Forms.MaskedTextBox Ed_NoSIREN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox Ed_NoTVA;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox Ed_RCS;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox Check_TVA;
        private MiscCtrl.NumericTextBox Ed_TVA_Rate;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private MiscCtrl.DataComboBox Cb_Civility;
        private MiscCtrl.DataComboBox Cb_City;
        private MiscCtrl.DataComboBox Cb_Country;
        private System.Windows.Forms.TextBox Ed_ForeName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ed_Address1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox Ed_Name;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox Ed_PostCode;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Ed_Address2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox GroupBox_Lease;
        private System.Windows.Forms.Label Lab_Comment;
        private System.Windows.Forms.TextBox Ed_Comment;
        private System.Windows.Forms.GroupBox GroupBox_Contact;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private MiscCtrl.TextBox_Fax Ed_Fax;
        private MiscCtrl.TextBox_Phone Ed_Phone1;
        private MiscCtrl.TextBox_Email Ed_Email1;
        private MiscCtrl.TextBox_Phone Ed_Phone2;
        private System.Windows.Forms.Label label2;
        private MiscCtrl.TextBox_Email Ed_Email2;
        private TelreRio.Components.LeaseListCtrl List_Lease;
        private SmartTabsControls.PageTab Signature;
        private MiscCtrl.SignViewerCtrl SignViewerCtrl;
        private MiscCtrl.LabelPlus Lab_Sign;
        private System.Windows.Forms.CheckBox Check_PrintSign;
        private System.Windows.Forms.TextBox Ed_Code;
        private System.Windows.Forms.Label label5;
        private SmartTabsControls.PageTab Property;
        private System.Windows.Forms.GroupBox groupBox4;
        private TelreRio.Components.PropertyListCtrl PropertyListCtrl;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        public System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
        private System.Windows.Forms.Label label1;
        private MiscCtrl.LabelPlus Lab_MandatoryFields;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl5;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl4;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl3;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.MaskedTextBox Ed_BankIBAN;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox Ed_BankDomiciliation;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox Ed_BankHolder;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox Ed_BankBIC;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.MaskedTextBox Ed_BankRIB;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.MaskedTextBox Ed_BankAccount;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.MaskedTextBox Ed_BankDesk;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.MaskedTextBox Ed_BankCode;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox GroupBox_Mention;
        private System.Windows.Forms.TextBox Ed_PrintMention;
        private MiscCtrl.LabelPlus Lab_RentToCall;
        private MiscCtrl.LabelPlus labelPlus1;
        private MiscCtrl.GedTabsCtrl GedTabsCtrl;
        private MiscCtrl.DataComboBox Cb_BankIBANCountryCode;
    }
}
