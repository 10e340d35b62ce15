namespace TelreRio
{
    partial class EnterInventoryList
    {
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich_Full;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich_Empty;
        private System.ComponentModel.IContainer components = null;
        private TelreRio.Components.InventoryListCtrl InventoryListCtrl;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.KeywordSearchCtrl KeywordSearchCtrl;
        private GlassCtrl.GlassSeparator glassSeparator4;
        public MiscCtrl.FilterBtnCtrl Btn_Filter;
        private GlassCtrl.GlassSeparator glassSeparator2;
        private MiscCtrl.ImageBtn Btn_Email;
        private MiscCtrl.ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassSeparator glassSeparator3;
        private MiscCtrl.ImageBtn Btn_Lock;
        private GlassCtrl.GlassSeparator glassSeparator1;
        private MiscCtrl.ImageBtn Btn_Delete;
        private MiscCtrl.ImageBtn Btn_Edit;

        public int Id_Inventory = -1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterInventoryList));
		ToolTip_Std = new System.Windows.Forms.ToolTip(components);
		Btn_Delete = new MiscCtrl.ImageBtn();
		Btn_Edit = new MiscCtrl.ImageBtn();
		Btn_Lock = new MiscCtrl.ImageBtn();
		Btn_Email = new MiscCtrl.ImageBtn();
		Btn_Print = new MiscCtrl.ImageBtn();
		Menu_Report = new System.Windows.Forms.ContextMenuStrip(components);
		Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
		Menu_Report_Fich_Full = new System.Windows.Forms.ToolStripMenuItem();
		Menu_Report_Fich_Empty = new System.Windows.Forms.ToolStripMenuItem();
		InventoryListCtrl = new TelreRio.Components.InventoryListCtrl();
		Pan_BottomDlg = new MiscCtrl.ModPanel();
		KeywordSearchCtrl = new MiscCtrl.KeywordSearchCtrl();
		glassSeparator4 = new GlassCtrl.GlassSeparator();
		Btn_Filter = new MiscCtrl.FilterBtnCtrl();
		glassSeparator2 = new GlassCtrl.GlassSeparator();
		Btn_Ok = new GlassCtrl.GlassBtn();
		emptyCtrl1 = new MiscCtrl.EmptyCtrl();
		Btn_Cancel = new GlassCtrl.GlassBtn();
		Btn_Close = new GlassCtrl.GlassBtn();
		glassSeparator3 = new GlassCtrl.GlassSeparator();
		glassSeparator1 = new GlassCtrl.GlassSeparator();
		Menu_Report.SuspendLayout();
		Pan_BottomDlg.SuspendLayout();
		SuspendLayout();
		// 
		// Btn_Delete
		// 
		Btn_Delete.BackColor = System.Drawing.Color.Transparent;
		Btn_Delete.BlinkImage = null;
		Btn_Delete.Checked = false;
		Btn_Delete.CheckedImage = null;
		Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Delete.DisableImageAlpha = -100;
		Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
		Btn_Delete.EnabledLeaveTimer = false;
		Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Delete.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Delete.Image");
		Btn_Delete.ImageAlpha = -20;
		Btn_Delete.ImageBlink = false;
		Btn_Delete.ImageBlinkInterval = 700;
		Btn_Delete.ImageGrey = false;
		Btn_Delete.ImageGreyAlpha = -80;
		Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
		Btn_Delete.ImageShadowAlpha = -150;
		Btn_Delete.ImageShadowWidth = 1;
		Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
		Btn_Delete.Location = new System.Drawing.Point(35, 5);
		Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
		Btn_Delete.Name = "Btn_Delete";
		Btn_Delete.OverImage = null;
		Btn_Delete.OverImageAlpha = 0;
		Btn_Delete.OverImageGrey = false;
		Btn_Delete.OverImageGreyAlpha = -80;
		Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
		Btn_Delete.OverImageShadowAlpha = -150;
		Btn_Delete.OverImageShadowWidth = 1;
		Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
		Btn_Delete.PressImage = null;
		Btn_Delete.PressImageAlpha = 0;
		Btn_Delete.PressImageGrey = false;
		Btn_Delete.PressImageGreyAlpha = -80;
		Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
		Btn_Delete.PressImageShadowAlpha = -150;
		Btn_Delete.PressImageShadowWidth = 0;
		Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
		Btn_Delete.SecondImage = null;
		Btn_Delete.SecondImageBlink = false;
		Btn_Delete.SecondImageBlinkInterval = 700;
		Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
		Btn_Delete.SecondImageVisible = true;
		Btn_Delete.Size = new System.Drawing.Size(25, 20);
		Btn_Delete.StretchImage = false;
		Btn_Delete.TabIndex = 201;
		Btn_Delete.TabStop = false;
		Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		Btn_Delete.TextBlink = false;
		Btn_Delete.TextBlinkInterval = 700;
		Btn_Delete.TextColor = System.Drawing.Color.Black;
		Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
		Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
		Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Delete.TextShadowDepth = 1;
		Btn_Delete.TextShape = true;
		Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
		Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Delete.TextShapeShadowDepth = 1;
		Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		ToolTip_Std.SetToolTip(Btn_Delete, "Supprimer");
		// 
		// Btn_Edit
		// 
		Btn_Edit.BackColor = System.Drawing.Color.Transparent;
		Btn_Edit.BlinkImage = null;
		Btn_Edit.Checked = false;
		Btn_Edit.CheckedImage = null;
		Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Edit.DisableImageAlpha = -100;
		Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
		Btn_Edit.EnabledLeaveTimer = false;
		Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Edit.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Edit.Image");
		Btn_Edit.ImageAlpha = -20;
		Btn_Edit.ImageBlink = false;
		Btn_Edit.ImageBlinkInterval = 700;
		Btn_Edit.ImageGrey = false;
		Btn_Edit.ImageGreyAlpha = -80;
		Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
		Btn_Edit.ImageShadowAlpha = -150;
		Btn_Edit.ImageShadowWidth = 1;
		Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
		Btn_Edit.Location = new System.Drawing.Point(10, 5);
		Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
		Btn_Edit.Name = "Btn_Edit";
		Btn_Edit.OverImage = null;
		Btn_Edit.OverImageAlpha = 0;
		Btn_Edit.OverImageGrey = false;
		Btn_Edit.OverImageGreyAlpha = -80;
		Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
		Btn_Edit.OverImageShadowAlpha = -150;
		Btn_Edit.OverImageShadowWidth = 1;
		Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
		Btn_Edit.PressImage = null;
		Btn_Edit.PressImageAlpha = 0;
		Btn_Edit.PressImageGrey = false;
		Btn_Edit.PressImageGreyAlpha = -80;
		Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
		Btn_Edit.PressImageShadowAlpha = -150;
		Btn_Edit.PressImageShadowWidth = 0;
		Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
		Btn_Edit.SecondImage = null;
		Btn_Edit.SecondImageBlink = false;
		Btn_Edit.SecondImageBlinkInterval = 700;
		Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
		Btn_Edit.SecondImageVisible = true;
		Btn_Edit.Size = new System.Drawing.Size(25, 20);
		Btn_Edit.StretchImage = false;
		Btn_Edit.TabIndex = 202;
		Btn_Edit.TabStop = false;
		Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		Btn_Edit.TextBlink = false;
		Btn_Edit.TextBlinkInterval = 700;
		Btn_Edit.TextColor = System.Drawing.Color.Black;
		Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
		Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
		Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Edit.TextShadowDepth = 1;
		Btn_Edit.TextShape = true;
		Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
		Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Edit.TextShapeShadowDepth = 1;
		Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		ToolTip_Std.SetToolTip(Btn_Edit, "Modifier");
		// 
		// Btn_Lock
		// 
		Btn_Lock.BackColor = System.Drawing.Color.Transparent;
		Btn_Lock.BlinkImage = null;
		Btn_Lock.Checked = false;
		Btn_Lock.CheckedImage = null;
		Btn_Lock.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Lock.DisableImageAlpha = -100;
		Btn_Lock.Dock = System.Windows.Forms.DockStyle.Left;
		Btn_Lock.EnabledLeaveTimer = false;
		Btn_Lock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Lock.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Lock.Image");
		Btn_Lock.ImageAlpha = -20;
		Btn_Lock.ImageBlink = false;
		Btn_Lock.ImageBlinkInterval = 700;
		Btn_Lock.ImageGrey = false;
		Btn_Lock.ImageGreyAlpha = -80;
		Btn_Lock.ImageLocation = new System.Drawing.Point(1, 3);
		Btn_Lock.ImageShadowAlpha = -150;
		Btn_Lock.ImageShadowWidth = 1;
		Btn_Lock.ImageSize = new System.Drawing.Size(-1, -1);
		Btn_Lock.Location = new System.Drawing.Point(68, 5);
		Btn_Lock.Margin = new System.Windows.Forms.Padding(0);
		Btn_Lock.Name = "Btn_Lock";
		Btn_Lock.OverImage = null;
		Btn_Lock.OverImageAlpha = 0;
		Btn_Lock.OverImageGrey = false;
		Btn_Lock.OverImageGreyAlpha = -80;
		Btn_Lock.OverImageLocation = new System.Drawing.Point(0, 2);
		Btn_Lock.OverImageShadowAlpha = -150;
		Btn_Lock.OverImageShadowWidth = 1;
		Btn_Lock.OverImageSize = new System.Drawing.Size(-1, -1);
		Btn_Lock.PressImage = null;
		Btn_Lock.PressImageAlpha = 0;
		Btn_Lock.PressImageGrey = false;
		Btn_Lock.PressImageGreyAlpha = -80;
		Btn_Lock.PressImageLocation = new System.Drawing.Point(1, 3);
		Btn_Lock.PressImageShadowAlpha = -150;
		Btn_Lock.PressImageShadowWidth = 0;
		Btn_Lock.PressImageSize = new System.Drawing.Size(-1, -1);
		Btn_Lock.SecondImage = null;
		Btn_Lock.SecondImageBlink = false;
		Btn_Lock.SecondImageBlinkInterval = 700;
		Btn_Lock.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
		Btn_Lock.SecondImageVisible = true;
		Btn_Lock.Size = new System.Drawing.Size(25, 20);
		Btn_Lock.StretchImage = false;
		Btn_Lock.TabIndex = 212;
		Btn_Lock.TabStop = false;
		Btn_Lock.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		Btn_Lock.TextBlink = false;
		Btn_Lock.TextBlinkInterval = 700;
		Btn_Lock.TextColor = System.Drawing.Color.Black;
		Btn_Lock.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
		Btn_Lock.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
		Btn_Lock.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Lock.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Lock.TextShadowDepth = 1;
		Btn_Lock.TextShape = true;
		Btn_Lock.TextShapeColor = System.Drawing.Color.Red;
		Btn_Lock.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Lock.TextShapeShadowDepth = 1;
		Btn_Lock.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		ToolTip_Std.SetToolTip(Btn_Lock, "Envoyer le reçu par email");
		// 
		// Btn_Email
		// 
		Btn_Email.BackColor = System.Drawing.Color.Transparent;
		Btn_Email.BlinkImage = null;
		Btn_Email.Checked = false;
		Btn_Email.CheckedImage = null;
		Btn_Email.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Email.DisableImageAlpha = -100;
		Btn_Email.Dock = System.Windows.Forms.DockStyle.Left;
		Btn_Email.EnabledLeaveTimer = false;
		Btn_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Email.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Email.Image");
		Btn_Email.ImageAlpha = -20;
		Btn_Email.ImageBlink = false;
		Btn_Email.ImageBlinkInterval = 700;
		Btn_Email.ImageGrey = false;
		Btn_Email.ImageGreyAlpha = -80;
		Btn_Email.ImageLocation = new System.Drawing.Point(1, 3);
		Btn_Email.ImageShadowAlpha = -150;
		Btn_Email.ImageShadowWidth = 1;
		Btn_Email.ImageSize = new System.Drawing.Size(-1, -1);
		Btn_Email.Location = new System.Drawing.Point(126, 5);
		Btn_Email.Margin = new System.Windows.Forms.Padding(0);
		Btn_Email.Name = "Btn_Email";
		Btn_Email.OverImage = null;
		Btn_Email.OverImageAlpha = 0;
		Btn_Email.OverImageGrey = false;
		Btn_Email.OverImageGreyAlpha = -80;
		Btn_Email.OverImageLocation = new System.Drawing.Point(0, 2);
		Btn_Email.OverImageShadowAlpha = -150;
		Btn_Email.OverImageShadowWidth = 1;
		Btn_Email.OverImageSize = new System.Drawing.Size(-1, -1);
		Btn_Email.PressImage = null;
		Btn_Email.PressImageAlpha = 0;
		Btn_Email.PressImageGrey = false;
		Btn_Email.PressImageGreyAlpha = -80;
		Btn_Email.PressImageLocation = new System.Drawing.Point(1, 3);
		Btn_Email.PressImageShadowAlpha = -150;
		Btn_Email.PressImageShadowWidth = 0;
		Btn_Email.PressImageSize = new System.Drawing.Size(-1, -1);
		Btn_Email.SecondImage = null;
		Btn_Email.SecondImageBlink = false;
		Btn_Email.SecondImageBlinkInterval = 700;
		Btn_Email.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
		Btn_Email.SecondImageVisible = true;
		Btn_Email.Size = new System.Drawing.Size(25, 20);
		Btn_Email.StretchImage = false;
		Btn_Email.TabIndex = 211;
		Btn_Email.TabStop = false;
		Btn_Email.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		Btn_Email.TextBlink = false;
		Btn_Email.TextBlinkInterval = 700;
		Btn_Email.TextColor = System.Drawing.Color.Black;
		Btn_Email.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
		Btn_Email.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
		Btn_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Email.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Email.TextShadowDepth = 1;
		Btn_Email.TextShape = true;
		Btn_Email.TextShapeColor = System.Drawing.Color.Red;
		Btn_Email.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Email.TextShapeShadowDepth = 1;
		Btn_Email.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		ToolTip_Std.SetToolTip(Btn_Email, "Envoyer le reçu par email");
		// 
		// Btn_Print
		// 
		Btn_Print.BackColor = System.Drawing.Color.Transparent;
		Btn_Print.BlinkImage = null;
		Btn_Print.Checked = false;
		Btn_Print.CheckedImage = null;
		Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Print.DisableImageAlpha = -100;
		Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
		Btn_Print.EnabledLeaveTimer = false;
		Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Print.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Print.Image");
		Btn_Print.ImageAlpha = -20;
		Btn_Print.ImageBlink = false;
		Btn_Print.ImageBlinkInterval = 700;
		Btn_Print.ImageGrey = false;
		Btn_Print.ImageGreyAlpha = -80;
		Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
		Btn_Print.ImageShadowAlpha = -150;
		Btn_Print.ImageShadowWidth = 1;
		Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
		Btn_Print.Location = new System.Drawing.Point(101, 5);
		Btn_Print.Margin = new System.Windows.Forms.Padding(0);
		Btn_Print.Name = "Btn_Print";
		Btn_Print.OverImage = null;
		Btn_Print.OverImageAlpha = 0;
		Btn_Print.OverImageGrey = false;
		Btn_Print.OverImageGreyAlpha = -80;
		Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
		Btn_Print.OverImageShadowAlpha = -150;
		Btn_Print.OverImageShadowWidth = 1;
		Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
		Btn_Print.PressImage = null;
		Btn_Print.PressImageAlpha = 0;
		Btn_Print.PressImageGrey = false;
		Btn_Print.PressImageGreyAlpha = -80;
		Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
		Btn_Print.PressImageShadowAlpha = -150;
		Btn_Print.PressImageShadowWidth = 0;
		Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
		Btn_Print.SecondImage = null;
		Btn_Print.SecondImageBlink = false;
		Btn_Print.SecondImageBlinkInterval = 700;
		Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
		Btn_Print.SecondImageVisible = true;
		Btn_Print.Size = new System.Drawing.Size(25, 20);
		Btn_Print.StretchImage = false;
		Btn_Print.TabIndex = 204;
		Btn_Print.TabStop = false;
		Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		Btn_Print.TextBlink = false;
		Btn_Print.TextBlinkInterval = 700;
		Btn_Print.TextColor = System.Drawing.Color.Black;
		Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
		Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
		Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Print.TextShadowDepth = 1;
		Btn_Print.TextShape = true;
		Btn_Print.TextShapeColor = System.Drawing.Color.Red;
		Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Print.TextShapeShadowDepth = 1;
		Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		ToolTip_Std.SetToolTip(Btn_Print, "Imprimer");
		Btn_Print.MouseDown += Btn_Print_MouseClick;
		// 
		// Menu_Report
		// 
		Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Menu_Report_List, Menu_Report_Fich_Full, Menu_Report_Fich_Empty });
		Menu_Report.Name = "ContextMenu_Img";
		Menu_Report.Size = new System.Drawing.Size(246, 70);
		// 
		// Menu_Report_List
		// 
		Menu_Report_List.Enabled = false;
		Menu_Report_List.Image = (System.Drawing.Image)resources.GetObject("Menu_Report_List.Image");
		Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
		Menu_Report_List.Name = "Menu_Report_List";
		Menu_Report_List.Size = new System.Drawing.Size(245, 22);
		Menu_Report_List.Text = "&Liste des états des lieux";
		// 
		// Menu_Report_Fich_Full
		// 
		Menu_Report_Fich_Full.Enabled = false;
		Menu_Report_Fich_Full.Image = (System.Drawing.Image)resources.GetObject("Menu_Report_Fich_Full.Image");
		Menu_Report_Fich_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
		Menu_Report_Fich_Full.Name = "Menu_Report_Fich_Full";
		Menu_Report_Fich_Full.Size = new System.Drawing.Size(245, 22);
		Menu_Report_Fich_Full.Text = "Formulaire d'état des lieux";
		// 
		// Menu_Report_Fich_Empty
		// 
		Menu_Report_Fich_Empty.Enabled = false;
		Menu_Report_Fich_Empty.Image = (System.Drawing.Image)resources.GetObject("Menu_Report_Fich_Empty.Image");
		Menu_Report_Fich_Empty.ImageTransparentColor = System.Drawing.Color.Transparent;
		Menu_Report_Fich_Empty.Name = "Menu_Report_Fich_Empty";
		Menu_Report_Fich_Empty.Size = new System.Drawing.Size(245, 22);
		Menu_Report_Fich_Empty.Text = "Formulaire d'état des lieux (vide)";
		// 
		// InventoryListCtrl
		// 
		InventoryListCtrl.AdjustedColumnSize = "";
		InventoryListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		InventoryListCtrl.ControlDelete = Btn_Delete;
		InventoryListCtrl.ControlEdit = Btn_Edit;
		InventoryListCtrl.ControlLock = Btn_Lock;
		InventoryListCtrl.ControlPrintFichEmpty = Menu_Report_Fich_Empty;
		InventoryListCtrl.ControlPrintFichFull = Menu_Report_Fich_Full;
		InventoryListCtrl.ControlPrintList = Menu_Report_List;
		InventoryListCtrl.ControlSendEmailFich = Btn_Email;
		InventoryListCtrl.Date1 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
		InventoryListCtrl.Date2 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
		InventoryListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
		InventoryListCtrl.DoubleClickEdit = true;
		InventoryListCtrl.EnableSortColumns = true;
		InventoryListCtrl.ForeColor = System.Drawing.Color.Black;
		InventoryListCtrl.Id = -1;
		InventoryListCtrl.KeyWordFieldsList = null;
		InventoryListCtrl.Location = new System.Drawing.Point(0, 0);
		InventoryListCtrl.LockState = CommonType.Logical.Item.None;
		InventoryListCtrl.Name = "InventoryListCtrl";
		InventoryListCtrl.OwnerId = -1;
		InventoryListCtrl.PropertyId = -1;
		InventoryListCtrl.QueryList = null;
		InventoryListCtrl.RefId = -1;
		InventoryListCtrl.RowCount = 0;
		InventoryListCtrl.SearchKeyWord = null;
		InventoryListCtrl.ShowContextMenuStrip = true;
		InventoryListCtrl.Size = new System.Drawing.Size(965, 482);
		InventoryListCtrl.SortFieldsList = null;
		InventoryListCtrl.SqlQuery = null;
		InventoryListCtrl.TabIndex = 50;
		InventoryListCtrl.TenantId = -1;
		InventoryListCtrl.Type = Inventory.Type.Item.None;
		InventoryListCtrl.VisibleColumns = new string[] { "InventoryDate", "InventoryLocked", "TenantPropertyOwner", "Comment", "OwnerComment", "TenantComment" };
		InventoryListCtrl.XmlDataBaseFieldsModel = null;
		InventoryListCtrl.Year = 2010;
		InventoryListCtrl.YearPeriod = true;
		InventoryListCtrl.YearsTabsVisible = true;
		InventoryListCtrl.SelectionChanged += List_Inventory_SelectionChanged;
		InventoryListCtrl.RefreshGrid += InventoryListCtrl_RefreshGrid;
		// 
		// Pan_BottomDlg
		// 
		Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
		Pan_BottomDlg.AutoHide = false;
		Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
		Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
		Pan_BottomDlg.Borders.BottomVisible = false;
		Pan_BottomDlg.Borders.BottomWidth = 1;
		Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
		Pan_BottomDlg.Borders.LeftVisible = false;
		Pan_BottomDlg.Borders.LeftWidth = 1;
		Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
		Pan_BottomDlg.Borders.RightVisible = false;
		Pan_BottomDlg.Borders.RightWidth = 1;
		Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
		Pan_BottomDlg.Borders.TopVisible = false;
		Pan_BottomDlg.Borders.TopWidth = 1;
		Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
		Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		Pan_BottomDlg.Controls.Add(KeywordSearchCtrl);
		Pan_BottomDlg.Controls.Add(glassSeparator4);
		Pan_BottomDlg.Controls.Add(Btn_Filter);
		Pan_BottomDlg.Controls.Add(glassSeparator2);
		Pan_BottomDlg.Controls.Add(Btn_Email);
		Pan_BottomDlg.Controls.Add(Btn_Print);
		Pan_BottomDlg.Controls.Add(Btn_Ok);
		Pan_BottomDlg.Controls.Add(emptyCtrl1);
		Pan_BottomDlg.Controls.Add(Btn_Cancel);
		Pan_BottomDlg.Controls.Add(Btn_Close);
		Pan_BottomDlg.Controls.Add(glassSeparator3);
		Pan_BottomDlg.Controls.Add(Btn_Lock);
		Pan_BottomDlg.Controls.Add(glassSeparator1);
		Pan_BottomDlg.Controls.Add(Btn_Delete);
		Pan_BottomDlg.Controls.Add(Btn_Edit);
		Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
		Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
		Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
		Pan_BottomDlg.GradientBackground.Enabled = false;
		Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
		Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
		Pan_BottomDlg.Location = new System.Drawing.Point(0, 482);
		Pan_BottomDlg.Name = "Pan_BottomDlg";
		Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
		Pan_BottomDlg.ShadowBottomImage = null;
		Pan_BottomDlg.ShadowBottomIntensity = 0;
		Pan_BottomDlg.ShadowBottomLeftImage = null;
		Pan_BottomDlg.ShadowBottomRightImage = null;
		Pan_BottomDlg.ShadowLeftBottomImage = null;
		Pan_BottomDlg.ShadowLeftImage = null;
		Pan_BottomDlg.ShadowLeftIntensity = 0;
		Pan_BottomDlg.ShadowLeftTopImage = null;
		Pan_BottomDlg.ShadowRightBottomImage = null;
		Pan_BottomDlg.ShadowRightImage = null;
		Pan_BottomDlg.ShadowRightIntensity = 0;
		Pan_BottomDlg.ShadowRightTopImage = null;
		Pan_BottomDlg.ShadowTopImage = null;
		Pan_BottomDlg.ShadowTopIntensity = 0;
		Pan_BottomDlg.ShadowTopLeftImage = null;
		Pan_BottomDlg.ShadowTopRightImage = null;
		Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
		Pan_BottomDlg.ShapeBorder = false;
		Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
		Pan_BottomDlg.ShapeBorderWidth = 1;
		Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
		Pan_BottomDlg.Size = new System.Drawing.Size(965, 30);
		Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		Pan_BottomDlg.TabIndex = 202;
		Pan_BottomDlg.TopColor = System.Drawing.Color.White;
		// 
		// KeywordSearchCtrl
		// 
		KeywordSearchCtrl.DefaultFields = "";
		KeywordSearchCtrl.Dock = System.Windows.Forms.DockStyle.Left;
		KeywordSearchCtrl.KeywordTagName = "Payment";
		KeywordSearchCtrl.Location = new System.Drawing.Point(192, 5);
		KeywordSearchCtrl.Name = "KeywordSearchCtrl";
		KeywordSearchCtrl.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
		KeywordSearchCtrl.Size = new System.Drawing.Size(205, 20);
		KeywordSearchCtrl.TabIndex = 206;
		KeywordSearchCtrl.XmlDataBaseFieldsModel = "";
		KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "PaymentFields.xml";
		KeywordSearchCtrl.Search += KeywordSearchCtrl_Search;
		// 
		// glassSeparator4
		// 
		glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
		glassSeparator4.BackColor = System.Drawing.Color.Transparent;
		glassSeparator4.BottomMargin = 1;
		glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
		glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		glassSeparator4.LeftMargin = 1;
		glassSeparator4.Location = new System.Drawing.Point(184, 5);
		glassSeparator4.Name = "glassSeparator4";
		glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
		glassSeparator4.RightMargin = 1;
		glassSeparator4.Size = new System.Drawing.Size(8, 20);
		glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		glassSeparator4.TabIndex = 209;
		glassSeparator4.TabStop = false;
		glassSeparator4.TopMargin = 1;
		// 
		// Btn_Filter
		// 
		Btn_Filter.ActivedFilter = false;
		Btn_Filter.Dock = System.Windows.Forms.DockStyle.Left;
		Btn_Filter.Location = new System.Drawing.Point(159, 5);
		Btn_Filter.Name = "Btn_Filter";
		Btn_Filter.ObjClassName = "";
		Btn_Filter.Size = new System.Drawing.Size(25, 20);
		Btn_Filter.TabIndex = 210;
		Btn_Filter.XmlDataModelString = "";
		Btn_Filter.FilterChanged += Btn_Filter_FilterChanged;
		// 
		// glassSeparator2
		// 
		glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
		glassSeparator2.BackColor = System.Drawing.Color.Transparent;
		glassSeparator2.BottomMargin = 1;
		glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
		glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		glassSeparator2.LeftMargin = 1;
		glassSeparator2.Location = new System.Drawing.Point(151, 5);
		glassSeparator2.Name = "glassSeparator2";
		glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
		glassSeparator2.RightMargin = 1;
		glassSeparator2.Size = new System.Drawing.Size(8, 20);
		glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		glassSeparator2.TabIndex = 207;
		glassSeparator2.TabStop = false;
		glassSeparator2.TopMargin = 1;
		// 
		// Btn_Ok
		// 
		Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
		Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
		Btn_Ok.BackColor = System.Drawing.Color.Transparent;
		Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		Btn_Ok.BorderInnerWidth = 0;
		Btn_Ok.BorderMargin = 5;
		Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
		Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
		Btn_Ok.BorderOuterWidth = 1;
		Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
		Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
		Btn_Ok.BottomRound = true;
		Btn_Ok.Checked = true;
		Btn_Ok.CheckedToolTip = "";
		Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		Btn_Ok.CornerAngle = 8;
		Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
		Btn_Ok.DisableImage = null;
		Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
		Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
		Btn_Ok.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Ok.Image");
		Btn_Ok.Image2TextSpacing = 2;
		Btn_Ok.ImageBlink = false;
		Btn_Ok.ImageBlinkInterval = 700;
		Btn_Ok.Location = new System.Drawing.Point(687, 5);
		Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
		Btn_Ok.Name = "Btn_Ok";
		Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
		Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
		Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
		Btn_Ok.Size = new System.Drawing.Size(86, 20);
		Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		Btn_Ok.Style = GlassCtrl.TStyle.Vista;
		Btn_Ok.SubText = "";
		Btn_Ok.SubTextColor = System.Drawing.Color.Black;
		Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
		Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Ok.SubTextShadowDepth = 0;
		Btn_Ok.TabIndex = 35;
		Btn_Ok.TabStop = false;
		Btn_Ok.Tag = "BottomForm";
		Btn_Ok.Text = "Ok";
		Btn_Ok.Text2SubTextSpacing = 0;
		Btn_Ok.TextBlink = false;
		Btn_Ok.TextBlinkInterval = 700;
		Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Ok.TextShadowDepth = 0;
		Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
		Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
		Btn_Ok.TopRound = true;
		Btn_Ok.UnCheckedToolTip = "";
		Btn_Ok.UnChekedImage = null;
		Btn_Ok.Visible = false;
		// 
		// emptyCtrl1
		// 
		emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
		emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
		emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		emptyCtrl1.Location = new System.Drawing.Point(773, 5);
		emptyCtrl1.Name = "emptyCtrl1";
		emptyCtrl1.Size = new System.Drawing.Size(10, 20);
		emptyCtrl1.TabIndex = 36;
		emptyCtrl1.Visible = false;
		// 
		// Btn_Cancel
		// 
		Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
		Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
		Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
		Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		Btn_Cancel.BorderInnerWidth = 0;
		Btn_Cancel.BorderMargin = 5;
		Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
		Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
		Btn_Cancel.BorderOuterWidth = 1;
		Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
		Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
		Btn_Cancel.BottomRound = true;
		Btn_Cancel.Checked = true;
		Btn_Cancel.CheckedToolTip = "";
		Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		Btn_Cancel.CornerAngle = 8;
		Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
		Btn_Cancel.DisableImage = null;
		Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
		Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
		Btn_Cancel.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Cancel.Image");
		Btn_Cancel.Image2TextSpacing = 2;
		Btn_Cancel.ImageBlink = false;
		Btn_Cancel.ImageBlinkInterval = 700;
		Btn_Cancel.Location = new System.Drawing.Point(783, 5);
		Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
		Btn_Cancel.Name = "Btn_Cancel";
		Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
		Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
		Btn_Cancel.Size = new System.Drawing.Size(86, 20);
		Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
		Btn_Cancel.SubText = "";
		Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
		Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
		Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Cancel.SubTextShadowDepth = 0;
		Btn_Cancel.TabIndex = 34;
		Btn_Cancel.TabStop = false;
		Btn_Cancel.Tag = "BottomForm";
		Btn_Cancel.Text = "Annuler";
		Btn_Cancel.Text2SubTextSpacing = 0;
		Btn_Cancel.TextBlink = false;
		Btn_Cancel.TextBlinkInterval = 700;
		Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Cancel.TextShadowDepth = 0;
		Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
		Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
		Btn_Cancel.TopRound = true;
		Btn_Cancel.UnCheckedToolTip = "";
		Btn_Cancel.UnChekedImage = null;
		Btn_Cancel.Visible = false;
		// 
		// Btn_Close
		// 
		Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
		Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
		Btn_Close.BackColor = System.Drawing.Color.Transparent;
		Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		Btn_Close.BorderInnerWidth = 0;
		Btn_Close.BorderMargin = 5;
		Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
		Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
		Btn_Close.BorderOuterWidth = 1;
		Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
		Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
		Btn_Close.BottomRound = true;
		Btn_Close.Checked = true;
		Btn_Close.CheckedToolTip = "";
		Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		Btn_Close.CornerAngle = 8;
		Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
		Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
		Btn_Close.DisableImage = null;
		Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
		Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
		Btn_Close.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Close.Image");
		Btn_Close.Image2TextSpacing = 2;
		Btn_Close.ImageBlink = false;
		Btn_Close.ImageBlinkInterval = 700;
		Btn_Close.Location = new System.Drawing.Point(869, 5);
		Btn_Close.Margin = new System.Windows.Forms.Padding(0);
		Btn_Close.Name = "Btn_Close";
		Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
		Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
		Btn_Close.Size = new System.Drawing.Size(86, 20);
		Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		Btn_Close.Style = GlassCtrl.TStyle.Vista;
		Btn_Close.SubText = "";
		Btn_Close.SubTextColor = System.Drawing.Color.Black;
		Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
		Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Close.SubTextShadowDepth = 0;
		Btn_Close.TabIndex = 35;
		Btn_Close.TabStop = false;
		Btn_Close.Tag = "BottomForm";
		Btn_Close.Text = "Fermer";
		Btn_Close.Text2SubTextSpacing = 0;
		Btn_Close.TextBlink = false;
		Btn_Close.TextBlinkInterval = 700;
		Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		Btn_Close.TextShadowDepth = 0;
		Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
		Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
		Btn_Close.TopRound = true;
		Btn_Close.UnCheckedToolTip = "";
		Btn_Close.UnChekedImage = null;
		Btn_Close.Click += Btn_Close_Click;
		// 
		// glassSeparator3
		// 
		glassSeparator3.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
		glassSeparator3.BackColor = System.Drawing.Color.Transparent;
		glassSeparator3.BottomMargin = 1;
		glassSeparator3.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		glassSeparator3.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		glassSeparator3.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		glassSeparator3.Dock = System.Windows.Forms.DockStyle.Left;
		glassSeparator3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		glassSeparator3.LeftMargin = 1;
		glassSeparator3.Location = new System.Drawing.Point(93, 5);
		glassSeparator3.Name = "glassSeparator3";
		glassSeparator3.Orientation = GlassCtrl.TOrientation.Vertical;
		glassSeparator3.RightMargin = 1;
		glassSeparator3.Size = new System.Drawing.Size(8, 20);
		glassSeparator3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		glassSeparator3.TabIndex = 213;
		glassSeparator3.TabStop = false;
		glassSeparator3.TopMargin = 1;
		// 
		// glassSeparator1
		// 
		glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
		glassSeparator1.BackColor = System.Drawing.Color.Transparent;
		glassSeparator1.BottomMargin = 1;
		glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
		glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
		glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
		glassSeparator1.LeftMargin = 1;
		glassSeparator1.Location = new System.Drawing.Point(60, 5);
		glassSeparator1.Name = "glassSeparator1";
		glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
		glassSeparator1.RightMargin = 1;
		glassSeparator1.Size = new System.Drawing.Size(8, 20);
		glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		glassSeparator1.TabIndex = 205;
		glassSeparator1.TabStop = false;
		glassSeparator1.TopMargin = 1;
		// 
		// EnterInventoryList
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		ClientSize = new System.Drawing.Size(965, 512);
		Controls.Add(InventoryListCtrl);
		Controls.Add(Pan_BottomDlg);
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "EnterInventoryList";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Etats des lieux";
		Load += List_Load;
		Resize += Form_Resize;
		Menu_Report.ResumeLayout(false);
		Pan_BottomDlg.ResumeLayout(false);
		ResumeLayout(false);
        }

        #endregion
    }
}
