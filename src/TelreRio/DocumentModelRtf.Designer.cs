namespace TelreRio
{
    partial class DocumentModelRtf
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentModelRtf));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Contrat location vide");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Contrat location meublé");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Baux", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Save = new MiscCtrl.ImageBtn();
            this.Btn_Refresh = new MiscCtrl.ImageBtn();
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.Btn_Duplicate = new MiscCtrl.ImageBtn();
            this.Btn_Reload = new MiscCtrl.ImageBtn();
            this.imageBtn3 = new MiscCtrl.ImageBtn();
            this.imageBtn4 = new MiscCtrl.ImageBtn();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep_Duplicate = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Duplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep_Reload = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Reload = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Up = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Down = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Expand = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Collapse = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_ExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_CollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ImgList_Icon = new System.Windows.Forms.ImageList(this.components);
            this.TtxCtrl = new MiscCtrl.TtxCtrl();
            this.TreeView = new MiscCtrl.TreeView();
            this.wordProcessorCtrl1 = new elmezo.Common.Component.WordProcessorCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.glassSeparator3 = new GlassCtrl.GlassSeparator();
            this.glassSeparator2 = new GlassCtrl.GlassSeparator();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Sep_Filter = new GlassCtrl.GlassSeparator();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Pan_Tree = new System.Windows.Forms.Panel();
            this.modSplitter2 = new MiscCtrl.ModSplitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Lab_Description = new MiscCtrl.LabelPlus();
            this.Splitter_Tree = new MiscCtrl.ModSplitter();
            this.ContextMenu.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.Pan_Tree.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BlinkImage = null;
            this.Btn_Save.Checked = false;
            this.Btn_Save.CheckedImage = null;
            this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Save.DisableImageAlpha = -100;
            this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Save.Enabled = false;
            this.Btn_Save.EnabledLeaveTimer = false;
            this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageAlpha = -20;
            this.Btn_Save.ImageBlink = true;
            this.Btn_Save.ImageBlinkInterval = 700;
            this.Btn_Save.ImageGrey = false;
            this.Btn_Save.ImageGreyAlpha = -80;
            this.Btn_Save.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.ImageShadowAlpha = -150;
            this.Btn_Save.ImageShadowWidth = 1;
            this.Btn_Save.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.Location = new System.Drawing.Point(217, 5);
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.OverImage = null;
            this.Btn_Save.OverImageAlpha = 0;
            this.Btn_Save.OverImageGrey = false;
            this.Btn_Save.OverImageGreyAlpha = -80;
            this.Btn_Save.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Save.OverImageShadowAlpha = -150;
            this.Btn_Save.OverImageShadowWidth = 1;
            this.Btn_Save.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.PressImage = null;
            this.Btn_Save.PressImageAlpha = 0;
            this.Btn_Save.PressImageGrey = false;
            this.Btn_Save.PressImageGreyAlpha = -80;
            this.Btn_Save.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.PressImageShadowAlpha = -150;
            this.Btn_Save.PressImageShadowWidth = 0;
            this.Btn_Save.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.SecondImage = null;
            this.Btn_Save.SecondImageBlink = false;
            this.Btn_Save.SecondImageBlinkInterval = 700;
            this.Btn_Save.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Save.SecondImageVisible = true;
            this.Btn_Save.Size = new System.Drawing.Size(25, 20);
            this.Btn_Save.StretchImage = false;
            this.Btn_Save.TabIndex = 207;
            this.Btn_Save.TabStop = false;
            this.Btn_Save.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextBlink = false;
            this.Btn_Save.TextBlinkInterval = 700;
            this.Btn_Save.TextColor = System.Drawing.Color.Black;
            this.Btn_Save.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Save.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Save.TextShadowDepth = 1;
            this.Btn_Save.TextShape = true;
            this.Btn_Save.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Save.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Save.TextShapeShadowDepth = 1;
            this.Btn_Save.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer les modifications");
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Refresh.BlinkImage = null;
            this.Btn_Refresh.Checked = false;
            this.Btn_Refresh.CheckedImage = null;
            this.Btn_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Refresh.DisableImageAlpha = -100;
            this.Btn_Refresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Refresh.EnabledLeaveTimer = false;
            this.Btn_Refresh.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Refresh.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Refresh.Image")));
            this.Btn_Refresh.ImageAlpha = -20;
            this.Btn_Refresh.ImageBlink = false;
            this.Btn_Refresh.ImageBlinkInterval = 700;
            this.Btn_Refresh.ImageGrey = false;
            this.Btn_Refresh.ImageGreyAlpha = -80;
            this.Btn_Refresh.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Refresh.ImageShadowAlpha = -150;
            this.Btn_Refresh.ImageShadowWidth = 1;
            this.Btn_Refresh.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Refresh.Location = new System.Drawing.Point(242, 5);
            this.Btn_Refresh.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.OverImage = null;
            this.Btn_Refresh.OverImageAlpha = 0;
            this.Btn_Refresh.OverImageGrey = false;
            this.Btn_Refresh.OverImageGreyAlpha = -80;
            this.Btn_Refresh.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Refresh.OverImageShadowAlpha = -150;
            this.Btn_Refresh.OverImageShadowWidth = 1;
            this.Btn_Refresh.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Refresh.PressImage = null;
            this.Btn_Refresh.PressImageAlpha = 0;
            this.Btn_Refresh.PressImageGrey = false;
            this.Btn_Refresh.PressImageGreyAlpha = -80;
            this.Btn_Refresh.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Refresh.PressImageShadowAlpha = -150;
            this.Btn_Refresh.PressImageShadowWidth = 0;
            this.Btn_Refresh.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Refresh.SecondImage = null;
            this.Btn_Refresh.SecondImageBlink = false;
            this.Btn_Refresh.SecondImageBlinkInterval = 700;
            this.Btn_Refresh.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Refresh.SecondImageVisible = true;
            this.Btn_Refresh.Size = new System.Drawing.Size(25, 20);
            this.Btn_Refresh.StretchImage = false;
            this.Btn_Refresh.TabIndex = 205;
            this.Btn_Refresh.TabStop = false;
            this.Btn_Refresh.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Refresh.TextBlink = false;
            this.Btn_Refresh.TextBlinkInterval = 700;
            this.Btn_Refresh.TextColor = System.Drawing.Color.Black;
            this.Btn_Refresh.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Refresh.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Refresh.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Refresh.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Refresh.TextShadowDepth = 1;
            this.Btn_Refresh.TextShape = true;
            this.Btn_Refresh.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Refresh.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Refresh.TextShapeShadowDepth = 1;
            this.Btn_Refresh.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Refresh, "Recharger");
            this.Btn_Refresh.Visible = false;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = false;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.ImageShadowAlpha = -150;
            this.Btn_Delete.ImageShadowWidth = 1;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(60, 5);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 1;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.PressImageShadowAlpha = -150;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 208;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
            this.Btn_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BlinkImage = null;
            this.Btn_Edit.Checked = false;
            this.Btn_Edit.CheckedImage = null;
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DisableImageAlpha = -100;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.EnabledLeaveTimer = false;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Edit.Location = new System.Drawing.Point(35, 5);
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
            this.Btn_Edit.TabIndex = 209;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextColor = System.Drawing.Color.Black;
            this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Edit.TextShadowDepth = 1;
            this.Btn_Edit.TextShape = true;
            this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Edit.TextShapeShadowDepth = 1;
            this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
            this.Btn_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BlinkImage = null;
            this.Btn_Add.Checked = false;
            this.Btn_Add.CheckedImage = null;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DisableImageAlpha = -100;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.EnabledLeaveTimer = false;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageAlpha = -20;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.ImageGrey = false;
            this.Btn_Add.ImageGreyAlpha = -80;
            this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.ImageShadowAlpha = -150;
            this.Btn_Add.ImageShadowWidth = 1;
            this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.Location = new System.Drawing.Point(10, 5);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.OverImage = null;
            this.Btn_Add.OverImageAlpha = 0;
            this.Btn_Add.OverImageGrey = false;
            this.Btn_Add.OverImageGreyAlpha = -80;
            this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Add.OverImageShadowAlpha = -150;
            this.Btn_Add.OverImageShadowWidth = 1;
            this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.PressImage = null;
            this.Btn_Add.PressImageAlpha = 0;
            this.Btn_Add.PressImageGrey = false;
            this.Btn_Add.PressImageGreyAlpha = -80;
            this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.PressImageShadowAlpha = -150;
            this.Btn_Add.PressImageShadowWidth = 0;
            this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.SecondImage = null;
            this.Btn_Add.SecondImageBlink = false;
            this.Btn_Add.SecondImageBlinkInterval = 700;
            this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Add.SecondImageVisible = true;
            this.Btn_Add.Size = new System.Drawing.Size(25, 20);
            this.Btn_Add.StretchImage = false;
            this.Btn_Add.TabIndex = 210;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Add.TextShadowDepth = 1;
            this.Btn_Add.TextShape = true;
            this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Add.TextShapeShadowDepth = 1;
            this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
            this.Btn_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
            // 
            // Btn_Duplicate
            // 
            this.Btn_Duplicate.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Duplicate.BlinkImage = null;
            this.Btn_Duplicate.Checked = false;
            this.Btn_Duplicate.CheckedImage = null;
            this.Btn_Duplicate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Duplicate.DisableImageAlpha = -100;
            this.Btn_Duplicate.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Duplicate.EnabledLeaveTimer = false;
            this.Btn_Duplicate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Duplicate.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Duplicate.Image")));
            this.Btn_Duplicate.ImageAlpha = -20;
            this.Btn_Duplicate.ImageBlink = false;
            this.Btn_Duplicate.ImageBlinkInterval = 700;
            this.Btn_Duplicate.ImageGrey = false;
            this.Btn_Duplicate.ImageGreyAlpha = -80;
            this.Btn_Duplicate.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Duplicate.ImageShadowAlpha = -150;
            this.Btn_Duplicate.ImageShadowWidth = 1;
            this.Btn_Duplicate.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Duplicate.Location = new System.Drawing.Point(93, 5);
            this.Btn_Duplicate.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Duplicate.Name = "Btn_Duplicate";
            this.Btn_Duplicate.OverImage = null;
            this.Btn_Duplicate.OverImageAlpha = 0;
            this.Btn_Duplicate.OverImageGrey = false;
            this.Btn_Duplicate.OverImageGreyAlpha = -80;
            this.Btn_Duplicate.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Duplicate.OverImageShadowAlpha = -150;
            this.Btn_Duplicate.OverImageShadowWidth = 1;
            this.Btn_Duplicate.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Duplicate.PressImage = null;
            this.Btn_Duplicate.PressImageAlpha = 0;
            this.Btn_Duplicate.PressImageGrey = false;
            this.Btn_Duplicate.PressImageGreyAlpha = -80;
            this.Btn_Duplicate.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Duplicate.PressImageShadowAlpha = -150;
            this.Btn_Duplicate.PressImageShadowWidth = 0;
            this.Btn_Duplicate.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Duplicate.SecondImage = null;
            this.Btn_Duplicate.SecondImageBlink = false;
            this.Btn_Duplicate.SecondImageBlinkInterval = 700;
            this.Btn_Duplicate.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Duplicate.SecondImageVisible = true;
            this.Btn_Duplicate.Size = new System.Drawing.Size(25, 20);
            this.Btn_Duplicate.StretchImage = false;
            this.Btn_Duplicate.TabIndex = 212;
            this.Btn_Duplicate.TabStop = false;
            this.Btn_Duplicate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Duplicate.TextBlink = false;
            this.Btn_Duplicate.TextBlinkInterval = 700;
            this.Btn_Duplicate.TextColor = System.Drawing.Color.Black;
            this.Btn_Duplicate.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Duplicate.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Duplicate.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Duplicate.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Duplicate.TextShadowDepth = 1;
            this.Btn_Duplicate.TextShape = true;
            this.Btn_Duplicate.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Duplicate.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Duplicate.TextShapeShadowDepth = 1;
            this.Btn_Duplicate.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Duplicate, "Dupliquer");
            this.Btn_Duplicate.Click += new System.EventHandler(this.MenuStrip_Duplicate_Click);
            // 
            // Btn_Reload
            // 
            this.Btn_Reload.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Reload.BlinkImage = null;
            this.Btn_Reload.Checked = false;
            this.Btn_Reload.CheckedImage = null;
            this.Btn_Reload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Reload.DisableImageAlpha = -100;
            this.Btn_Reload.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Reload.EnabledLeaveTimer = false;
            this.Btn_Reload.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Reload.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Reload.Image")));
            this.Btn_Reload.ImageAlpha = -20;
            this.Btn_Reload.ImageBlink = false;
            this.Btn_Reload.ImageBlinkInterval = 700;
            this.Btn_Reload.ImageGrey = false;
            this.Btn_Reload.ImageGreyAlpha = -80;
            this.Btn_Reload.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Reload.ImageShadowAlpha = -150;
            this.Btn_Reload.ImageShadowWidth = 1;
            this.Btn_Reload.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Reload.Location = new System.Drawing.Point(126, 5);
            this.Btn_Reload.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Reload.Name = "Btn_Reload";
            this.Btn_Reload.OverImage = null;
            this.Btn_Reload.OverImageAlpha = 0;
            this.Btn_Reload.OverImageGrey = false;
            this.Btn_Reload.OverImageGreyAlpha = -80;
            this.Btn_Reload.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Reload.OverImageShadowAlpha = -150;
            this.Btn_Reload.OverImageShadowWidth = 1;
            this.Btn_Reload.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Reload.PressImage = null;
            this.Btn_Reload.PressImageAlpha = 0;
            this.Btn_Reload.PressImageGrey = false;
            this.Btn_Reload.PressImageGreyAlpha = -80;
            this.Btn_Reload.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Reload.PressImageShadowAlpha = -150;
            this.Btn_Reload.PressImageShadowWidth = 0;
            this.Btn_Reload.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Reload.SecondImage = null;
            this.Btn_Reload.SecondImageBlink = false;
            this.Btn_Reload.SecondImageBlinkInterval = 700;
            this.Btn_Reload.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Reload.SecondImageVisible = true;
            this.Btn_Reload.Size = new System.Drawing.Size(25, 20);
            this.Btn_Reload.StretchImage = false;
            this.Btn_Reload.TabIndex = 214;
            this.Btn_Reload.TabStop = false;
            this.Btn_Reload.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Reload.TextBlink = false;
            this.Btn_Reload.TextBlinkInterval = 700;
            this.Btn_Reload.TextColor = System.Drawing.Color.Black;
            this.Btn_Reload.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Reload.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Reload.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Reload.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Reload.TextShadowDepth = 1;
            this.Btn_Reload.TextShape = true;
            this.Btn_Reload.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Reload.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Reload.TextShapeShadowDepth = 1;
            this.Btn_Reload.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Reload, "Recharger le modèle");
            this.Btn_Reload.Click += new System.EventHandler(this.MenuStrip_Reload_Click);
            // 
            // imageBtn3
            // 
            this.imageBtn3.BackColor = System.Drawing.Color.Transparent;
            this.imageBtn3.BlinkImage = null;
            this.imageBtn3.Checked = false;
            this.imageBtn3.CheckedImage = null;
            this.imageBtn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageBtn3.DisableImageAlpha = -100;
            this.imageBtn3.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageBtn3.EnabledLeaveTimer = false;
            this.imageBtn3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageBtn3.Image = ((System.Drawing.Bitmap)(resources.GetObject("imageBtn3.Image")));
            this.imageBtn3.ImageAlpha = -20;
            this.imageBtn3.ImageBlink = false;
            this.imageBtn3.ImageBlinkInterval = 700;
            this.imageBtn3.ImageGrey = false;
            this.imageBtn3.ImageGreyAlpha = -80;
            this.imageBtn3.ImageLocation = new System.Drawing.Point(1, 3);
            this.imageBtn3.ImageShadowAlpha = -150;
            this.imageBtn3.ImageShadowWidth = 1;
            this.imageBtn3.ImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn3.Location = new System.Drawing.Point(159, 5);
            this.imageBtn3.Margin = new System.Windows.Forms.Padding(0);
            this.imageBtn3.Name = "imageBtn3";
            this.imageBtn3.OverImage = null;
            this.imageBtn3.OverImageAlpha = 0;
            this.imageBtn3.OverImageGrey = false;
            this.imageBtn3.OverImageGreyAlpha = -80;
            this.imageBtn3.OverImageLocation = new System.Drawing.Point(0, 2);
            this.imageBtn3.OverImageShadowAlpha = -150;
            this.imageBtn3.OverImageShadowWidth = 1;
            this.imageBtn3.OverImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn3.PressImage = null;
            this.imageBtn3.PressImageAlpha = 0;
            this.imageBtn3.PressImageGrey = false;
            this.imageBtn3.PressImageGreyAlpha = -80;
            this.imageBtn3.PressImageLocation = new System.Drawing.Point(1, 3);
            this.imageBtn3.PressImageShadowAlpha = -150;
            this.imageBtn3.PressImageShadowWidth = 0;
            this.imageBtn3.PressImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn3.SecondImage = null;
            this.imageBtn3.SecondImageBlink = false;
            this.imageBtn3.SecondImageBlinkInterval = 700;
            this.imageBtn3.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.imageBtn3.SecondImageVisible = true;
            this.imageBtn3.Size = new System.Drawing.Size(25, 20);
            this.imageBtn3.StretchImage = false;
            this.imageBtn3.TabIndex = 216;
            this.imageBtn3.TabStop = false;
            this.imageBtn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageBtn3.TextBlink = false;
            this.imageBtn3.TextBlinkInterval = 700;
            this.imageBtn3.TextColor = System.Drawing.Color.Black;
            this.imageBtn3.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.imageBtn3.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.imageBtn3.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.imageBtn3.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.imageBtn3.TextShadowDepth = 1;
            this.imageBtn3.TextShape = true;
            this.imageBtn3.TextShapeColor = System.Drawing.Color.Red;
            this.imageBtn3.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.imageBtn3.TextShapeShadowDepth = 1;
            this.imageBtn3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.imageBtn3, "Ajouter");
            this.imageBtn3.Visible = false;
            // 
            // imageBtn4
            // 
            this.imageBtn4.BackColor = System.Drawing.Color.Transparent;
            this.imageBtn4.BlinkImage = null;
            this.imageBtn4.Checked = false;
            this.imageBtn4.CheckedImage = null;
            this.imageBtn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageBtn4.DisableImageAlpha = -100;
            this.imageBtn4.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageBtn4.EnabledLeaveTimer = false;
            this.imageBtn4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageBtn4.Image = ((System.Drawing.Bitmap)(resources.GetObject("imageBtn4.Image")));
            this.imageBtn4.ImageAlpha = -20;
            this.imageBtn4.ImageBlink = false;
            this.imageBtn4.ImageBlinkInterval = 700;
            this.imageBtn4.ImageGrey = false;
            this.imageBtn4.ImageGreyAlpha = -80;
            this.imageBtn4.ImageLocation = new System.Drawing.Point(1, 3);
            this.imageBtn4.ImageShadowAlpha = -150;
            this.imageBtn4.ImageShadowWidth = 1;
            this.imageBtn4.ImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn4.Location = new System.Drawing.Point(184, 5);
            this.imageBtn4.Margin = new System.Windows.Forms.Padding(0);
            this.imageBtn4.Name = "imageBtn4";
            this.imageBtn4.OverImage = null;
            this.imageBtn4.OverImageAlpha = 0;
            this.imageBtn4.OverImageGrey = false;
            this.imageBtn4.OverImageGreyAlpha = -80;
            this.imageBtn4.OverImageLocation = new System.Drawing.Point(0, 2);
            this.imageBtn4.OverImageShadowAlpha = -150;
            this.imageBtn4.OverImageShadowWidth = 1;
            this.imageBtn4.OverImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn4.PressImage = null;
            this.imageBtn4.PressImageAlpha = 0;
            this.imageBtn4.PressImageGrey = false;
            this.imageBtn4.PressImageGreyAlpha = -80;
            this.imageBtn4.PressImageLocation = new System.Drawing.Point(1, 3);
            this.imageBtn4.PressImageShadowAlpha = -150;
            this.imageBtn4.PressImageShadowWidth = 0;
            this.imageBtn4.PressImageSize = new System.Drawing.Size(-1, -1);
            this.imageBtn4.SecondImage = null;
            this.imageBtn4.SecondImageBlink = false;
            this.imageBtn4.SecondImageBlinkInterval = 700;
            this.imageBtn4.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.imageBtn4.SecondImageVisible = true;
            this.imageBtn4.Size = new System.Drawing.Size(25, 20);
            this.imageBtn4.StretchImage = false;
            this.imageBtn4.TabIndex = 217;
            this.imageBtn4.TabStop = false;
            this.imageBtn4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.imageBtn4.TextBlink = false;
            this.imageBtn4.TextBlinkInterval = 700;
            this.imageBtn4.TextColor = System.Drawing.Color.Black;
            this.imageBtn4.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.imageBtn4.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.imageBtn4.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.imageBtn4.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.imageBtn4.TextShadowDepth = 1;
            this.imageBtn4.TextShape = true;
            this.imageBtn4.TextShapeColor = System.Drawing.Color.Red;
            this.imageBtn4.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.imageBtn4.TextShapeShadowDepth = 1;
            this.imageBtn4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.imageBtn4, "Ajouter");
            this.imageBtn4.Visible = false;
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Add,
            this.MenuStrip_Edit,
            this.MenuStrip_Delete,
            this.MenuStrip_Sep_Duplicate,
            this.MenuStrip_Duplicate,
            this.MenuStrip_Sep_Reload,
            this.MenuStrip_Reload,
            this.MenuStrip_Sep1,
            this.MenuStrip_Up,
            this.MenuStrip_Down,
            this.MenuStrip_Sep2,
            this.MenuStrip_Expand,
            this.MenuStrip_Collapse,
            this.MenuStrip_Sep3,
            this.MenuStrip_ExpandAll,
            this.MenuStrip_CollapseAll});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(183, 276);
            // 
            // MenuStrip_Add
            // 
            this.MenuStrip_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Add.Image")));
            this.MenuStrip_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Add.Name = "MenuStrip_Add";
            this.MenuStrip_Add.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Add.Text = "&Ajouter";
            this.MenuStrip_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
            // 
            // MenuStrip_Edit
            // 
            this.MenuStrip_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Edit.Image")));
            this.MenuStrip_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Edit.Name = "MenuStrip_Edit";
            this.MenuStrip_Edit.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Edit.Text = "&Modifier";
            this.MenuStrip_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
            // 
            // MenuStrip_Delete
            // 
            this.MenuStrip_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Delete.Image")));
            this.MenuStrip_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Delete.Name = "MenuStrip_Delete";
            this.MenuStrip_Delete.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Delete.Text = "&Supprimer";
            this.MenuStrip_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
            // 
            // MenuStrip_Sep_Duplicate
            // 
            this.MenuStrip_Sep_Duplicate.Name = "MenuStrip_Sep_Duplicate";
            this.MenuStrip_Sep_Duplicate.Size = new System.Drawing.Size(179, 6);
            // 
            // MenuStrip_Duplicate
            // 
            this.MenuStrip_Duplicate.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Duplicate.Image")));
            this.MenuStrip_Duplicate.Name = "MenuStrip_Duplicate";
            this.MenuStrip_Duplicate.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Duplicate.Text = "&Dupliquer";
            this.MenuStrip_Duplicate.Click += new System.EventHandler(this.MenuStrip_Duplicate_Click);
            // 
            // MenuStrip_Sep_Reload
            // 
            this.MenuStrip_Sep_Reload.Name = "MenuStrip_Sep_Reload";
            this.MenuStrip_Sep_Reload.Size = new System.Drawing.Size(179, 6);
            // 
            // MenuStrip_Reload
            // 
            this.MenuStrip_Reload.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Reload.Image")));
            this.MenuStrip_Reload.Name = "MenuStrip_Reload";
            this.MenuStrip_Reload.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Reload.Text = "&Recharger le modèle";
            this.MenuStrip_Reload.Click += new System.EventHandler(this.MenuStrip_Reload_Click);
            // 
            // MenuStrip_Sep1
            // 
            this.MenuStrip_Sep1.Name = "MenuStrip_Sep1";
            this.MenuStrip_Sep1.Size = new System.Drawing.Size(179, 6);
            this.MenuStrip_Sep1.Visible = false;
            // 
            // MenuStrip_Up
            // 
            this.MenuStrip_Up.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Up.Image")));
            this.MenuStrip_Up.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Up.Name = "MenuStrip_Up";
            this.MenuStrip_Up.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Up.Text = "Monter";
            this.MenuStrip_Up.Visible = false;
            this.MenuStrip_Up.Click += new System.EventHandler(this.MenuStrip_Up_Click);
            // 
            // MenuStrip_Down
            // 
            this.MenuStrip_Down.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Down.Image")));
            this.MenuStrip_Down.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Down.Name = "MenuStrip_Down";
            this.MenuStrip_Down.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Down.Text = "Descendre";
            this.MenuStrip_Down.Visible = false;
            this.MenuStrip_Down.Click += new System.EventHandler(this.MenuStrip_Down_Click);
            // 
            // MenuStrip_Sep2
            // 
            this.MenuStrip_Sep2.Name = "MenuStrip_Sep2";
            this.MenuStrip_Sep2.Size = new System.Drawing.Size(179, 6);
            this.MenuStrip_Sep2.Visible = false;
            // 
            // MenuStrip_Expand
            // 
            this.MenuStrip_Expand.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Expand.Image")));
            this.MenuStrip_Expand.Name = "MenuStrip_Expand";
            this.MenuStrip_Expand.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Expand.Text = "Déployer la branche";
            this.MenuStrip_Expand.Visible = false;
            this.MenuStrip_Expand.Click += new System.EventHandler(this.MenuStrip_Expand_Click);
            // 
            // MenuStrip_Collapse
            // 
            this.MenuStrip_Collapse.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Collapse.Image")));
            this.MenuStrip_Collapse.Name = "MenuStrip_Collapse";
            this.MenuStrip_Collapse.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Collapse.Text = "Rétracter la branche";
            this.MenuStrip_Collapse.Visible = false;
            this.MenuStrip_Collapse.Click += new System.EventHandler(this.MenuStrip_Collapse_Click);
            // 
            // MenuStrip_Sep3
            // 
            this.MenuStrip_Sep3.Name = "MenuStrip_Sep3";
            this.MenuStrip_Sep3.Size = new System.Drawing.Size(179, 6);
            this.MenuStrip_Sep3.Visible = false;
            // 
            // MenuStrip_ExpandAll
            // 
            this.MenuStrip_ExpandAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_ExpandAll.Image")));
            this.MenuStrip_ExpandAll.Name = "MenuStrip_ExpandAll";
            this.MenuStrip_ExpandAll.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_ExpandAll.Text = "Déployer tout l'arbre";
            this.MenuStrip_ExpandAll.Visible = false;
            this.MenuStrip_ExpandAll.Click += new System.EventHandler(this.MenuStrip_ExpandAll_Click);
            // 
            // MenuStrip_CollapseAll
            // 
            this.MenuStrip_CollapseAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_CollapseAll.Image")));
            this.MenuStrip_CollapseAll.Name = "MenuStrip_CollapseAll";
            this.MenuStrip_CollapseAll.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_CollapseAll.Text = "Rétracter tout l'arbre";
            this.MenuStrip_CollapseAll.Visible = false;
            this.MenuStrip_CollapseAll.Click += new System.EventHandler(this.MenuStrip_CollapseAll_Click);
            // 
            // ImgList_Icon
            // 
            this.ImgList_Icon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_Icon.ImageStream")));
            this.ImgList_Icon.TransparentColor = System.Drawing.Color.Transparent;
            // The two icons are not in the .resx: blank placeholders keep the key names below.
            if (this.ImgList_Icon.Images.Count == 0) this.ImgList_Icon.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.ImgList_Icon.Images.SetKeyName(0, "open_16_1.png");
            this.ImgList_Icon.Images.SetKeyName(1, "report_list_16_2.png");
            // 
            // TtxCtrl
            // 
            this.TtxCtrl.ButtonBarVisible = true;
            this.TtxCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TtxCtrl.HideAlignmentBtn = false;
            this.TtxCtrl.HideAlignmentMenu = true;
            this.TtxCtrl.HideBulletBtn = false;
            this.TtxCtrl.HideBulletMenu = true;
            this.TtxCtrl.HideCopyPasteBtn = false;
            this.TtxCtrl.HideFontMenu = true;
            this.TtxCtrl.HideOpenSaveBtn = false;
            this.TtxCtrl.HideTagBtn = true;
            this.TtxCtrl.HideUndoRedoBtn = false;
            this.TtxCtrl.Location = new System.Drawing.Point(210, 0);
            this.TtxCtrl.MarginLeftWidth = 10;
            this.TtxCtrl.Name = "TtxCtrl";
            this.TtxCtrl.ReadOnly = false;
            this.TtxCtrl.Size = new System.Drawing.Size(754, 682);
            this.TtxCtrl.TabIndex = 59;
            this.TtxCtrl.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1036{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.TtxCtrl.WordTags = new string[] {
        "<Bailleur_Denomination>",
        "<Bailleur_Adresse>",
        "<Locataires_Denomination>",
        "<Locataires_DenominationAdresse>",
        "<Bien_Denomination>",
        "<Bien_Adresse>",
        "<Bien_Type>",
        "<Loyer_Revision_Date>",
        "<Loyer_Revision_Trimestre>",
        "<Loyer_Revision_Indice>",
        "<DepotGarantie_Mois>",
        "<DepotGarantie_Montant_Chiffre>",
        "<DepotGarantie_Montant_Lettre>",
        "<Loyer_Detail>",
        "<Loyer_Total_Chiffre>",
        "<Loyer_Total_Lettre>",
        "<Contrat_Date>",
        "<Contrat_Duree>",
        "<Contrat_Echeance>",
        "<Contrat_DateSignature>",
        "<Contrat_Lieux>",
        "<Contrat_NbCopies>",
        "<Saut_de_Page>"};
            this.TtxCtrl.XmlDataMergeFileName = "";
            this.TtxCtrl.XmlDataMergeGroupFileName = "";
            this.TtxCtrl.ValueChanged += new MiscCtrl.TtxCtrl.ValueChangedHandler(this.TtxCtrl_ValueChanged);
            // 
            // TreeView
            // 
            this.TreeView.AllowDrop = true;
            this.TreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TreeView.ContextMenuStrip = this.ContextMenu;
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView.FullRowSelect = true;
            this.TreeView.HideSelection = false;
            this.TreeView.ImageIndex = 0;
            this.TreeView.ImageList = this.ImgList_Icon;
            this.TreeView.Indent = 5;
            this.TreeView.ItemHeight = 20;
            this.TreeView.LabelEdit = true;
            this.TreeView.LineColor = System.Drawing.Color.LightSteelBlue;
            this.TreeView.Location = new System.Drawing.Point(0, 0);
            this.TreeView.Name = "TreeView";
            treeNode1.Name = "Noeud2";
            treeNode1.Text = "Contrat location vide";
            treeNode2.Name = "Noeud3";
            treeNode2.Text = "Contrat location meublé";
            treeNode3.Name = "Noeud0";
            treeNode3.Text = "Baux";
            this.TreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.TreeView.SelectedImageIndex = 0;
            this.TreeView.ShowLines = false;
            this.TreeView.Size = new System.Drawing.Size(200, 572);
            this.TreeView.TabIndex = 62;
            this.TreeView.VistaStyle = true;
            this.TreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView_BeforeSelect);
            this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            this.TreeView.DoubleClick += new System.EventHandler(this.TreeView_DoubleClick);
            // 
            // wordProcessorCtrl1
            // 
            this.wordProcessorCtrl1.Location = new System.Drawing.Point(359, 137);
            this.wordProcessorCtrl1.Name = "wordProcessorCtrl1";
            this.wordProcessorCtrl1.Size = new System.Drawing.Size(559, 298);
            this.wordProcessorCtrl1.TabIndex = 60;
            this.wordProcessorCtrl1.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1036{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.wordProcessorCtrl1.Visible = false;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Refresh);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Save);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator3);
            this.Pan_BottomDlg.Controls.Add(this.imageBtn4);
            this.Pan_BottomDlg.Controls.Add(this.imageBtn3);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator2);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Reload);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Duplicate);
            this.Pan_BottomDlg.Controls.Add(this.Sep_Filter);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 682);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(964, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 211;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // glassSeparator3
            // 
            this.glassSeparator3.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator3.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator3.BottomMargin = 1;
            this.glassSeparator3.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.glassSeparator3.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.glassSeparator3.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator3.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator3.LeftMargin = 1;
            this.glassSeparator3.Location = new System.Drawing.Point(209, 5);
            this.glassSeparator3.Name = "glassSeparator3";
            this.glassSeparator3.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator3.RightMargin = 1;
            this.glassSeparator3.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator3.TabIndex = 218;
            this.glassSeparator3.TabStop = false;
            this.glassSeparator3.TopMargin = 1;
            // 
            // glassSeparator2
            // 
            this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator2.BottomMargin = 1;
            this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator2.LeftMargin = 1;
            this.glassSeparator2.Location = new System.Drawing.Point(151, 5);
            this.glassSeparator2.Name = "glassSeparator2";
            this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator2.RightMargin = 1;
            this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator2.TabIndex = 215;
            this.glassSeparator2.TabStop = false;
            this.glassSeparator2.TopMargin = 1;
            this.glassSeparator2.Visible = false;
            // 
            // glassSeparator1
            // 
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 1;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(118, 5);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 213;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 1;
            // 
            // Sep_Filter
            // 
            this.Sep_Filter.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.Sep_Filter.BackColor = System.Drawing.Color.Transparent;
            this.Sep_Filter.BottomMargin = 1;
            this.Sep_Filter.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Sep_Filter.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.Sep_Filter.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Sep_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.Sep_Filter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sep_Filter.LeftMargin = 1;
            this.Sep_Filter.Location = new System.Drawing.Point(85, 5);
            this.Sep_Filter.Name = "Sep_Filter";
            this.Sep_Filter.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Sep_Filter.RightMargin = 1;
            this.Sep_Filter.Size = new System.Drawing.Size(8, 20);
            this.Sep_Filter.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Sep_Filter.TabIndex = 211;
            this.Sep_Filter.TabStop = false;
            this.Sep_Filter.TopMargin = 1;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Btn_Ok.Location = new System.Drawing.Point(686, 5);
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
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.emptyCtrl1.Location = new System.Drawing.Point(772, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(782, 5);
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
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Btn_Close.Location = new System.Drawing.Point(868, 5);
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
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Visible = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Pan_Tree
            // 
            this.Pan_Tree.Controls.Add(this.TreeView);
            this.Pan_Tree.Controls.Add(this.modSplitter2);
            this.Pan_Tree.Controls.Add(this.panel2);
            this.Pan_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Tree.Location = new System.Drawing.Point(0, 0);
            this.Pan_Tree.Name = "Pan_Tree";
            this.Pan_Tree.Size = new System.Drawing.Size(200, 682);
            this.Pan_Tree.TabIndex = 212;
            // 
            // modSplitter2
            // 
            this.modSplitter2.Appearance = MiscCtrl.ModSplitter.Appearances.WebFlat;
            this.modSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modSplitter2.Location = new System.Drawing.Point(0, 572);
            this.modSplitter2.Name = "modSplitter2";
            this.modSplitter2.OverColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.modSplitter2.Size = new System.Drawing.Size(200, 10);
            this.modSplitter2.TabIndex = 166;
            this.modSplitter2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.Lab_Description);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 582);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.TabIndex = 167;
            // 
            // Lab_Description
            // 
            this.Lab_Description.AutoSlide = false;
            this.Lab_Description.AutoSlideLatentTime = 200;
            this.Lab_Description.AutoSlideSpeed = 10;
            this.Lab_Description.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Description.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Description.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Description.Borders.BottomVisible = false;
            this.Lab_Description.Borders.BottomWidth = 1;
            this.Lab_Description.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Description.Borders.LeftVisible = false;
            this.Lab_Description.Borders.LeftWidth = 1;
            this.Lab_Description.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Description.Borders.RightVisible = false;
            this.Lab_Description.Borders.RightWidth = 1;
            this.Lab_Description.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Description.Borders.TopVisible = false;
            this.Lab_Description.Borders.TopWidth = 1;
            this.Lab_Description.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Description.BorderWidth = 1;
            this.Lab_Description.Checkable = false;
            this.Lab_Description.Checked = false;
            this.Lab_Description.CheckedText = "";
            this.Lab_Description.CheckedToolTip = "";
            this.Lab_Description.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Description.Font = new System.Drawing.Font("Arial", 8F);
            this.Lab_Description.ForeColor = System.Drawing.Color.Black;
            this.Lab_Description.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Description.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Description.GradientBackground.Enabled = false;
            this.Lab_Description.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Description.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Description.Image = null;
            this.Lab_Description.Image2TextSpacing = 0;
            this.Lab_Description.ImageBlink = false;
            this.Lab_Description.ImageBlinkInterval = 700;
            this.Lab_Description.LinkActive = false;
            this.Lab_Description.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Description.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Description.Location = new System.Drawing.Point(10, 10);
            this.Lab_Description.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Description.MiddleHorizontalLine = false;
            this.Lab_Description.Name = "Lab_Description";
            this.Lab_Description.ShowBottomBorder = false;
            this.Lab_Description.ShowLeftBorder = false;
            this.Lab_Description.ShowRightBorder = false;
            this.Lab_Description.ShowTopBorder = false;
            this.Lab_Description.Size = new System.Drawing.Size(180, 80);
            this.Lab_Description.TabIndex = 196;
            this.Lab_Description.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Lab_Description.TextBlink = false;
            this.Lab_Description.TextBlinkInterval = 700;
            this.Lab_Description.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Description.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Description.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Description.TextShadowColor = System.Drawing.Color.FromArgb(10, 0, 0, 0);
            this.Lab_Description.TextShadowDepth = 1;
            this.Lab_Description.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Description.UnCheckedToolTip = "";
            // 
            // Splitter_Tree
            // 
            this.Splitter_Tree.Appearance = MiscCtrl.ModSplitter.Appearances.WebFlat;
            this.Splitter_Tree.Location = new System.Drawing.Point(200, 0);
            this.Splitter_Tree.Name = "Splitter_Tree";
            this.Splitter_Tree.OverColor = System.Drawing.Color.FromArgb(220, 235, 252);
            this.Splitter_Tree.Size = new System.Drawing.Size(10, 682);
            this.Splitter_Tree.TabIndex = 213;
            this.Splitter_Tree.TabStop = false;
            // 
            // DocumentModelRtf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(964, 712);
            this.Controls.Add(this.TtxCtrl);
            this.Controls.Add(this.Splitter_Tree);
            this.Controls.Add(this.Pan_Tree);
            this.Controls.Add(this.wordProcessorCtrl1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentModelRtf";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion des modèles de documents";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocumentModelRtf_FormClosed);
            this.Load += new System.EventHandler(this.List_Load);
            this.ContextMenu.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Pan_Tree.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.TtxCtrl TtxCtrl;
        private elmezo.Common.Component.WordProcessorCtrl wordProcessorCtrl1;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Add;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Edit;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Delete;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep_Duplicate;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Duplicate;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep1;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Up;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Down;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep2;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Expand;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Collapse;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep3;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_ExpandAll;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_CollapseAll;
        private System.Windows.Forms.ImageList ImgList_Icon;
        private MiscCtrl.TreeView TreeView;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private MiscCtrl.ImageBtn Btn_Refresh;
        internal GlassCtrl.GlassBtn Btn_Ok;
        internal GlassCtrl.GlassBtn Btn_Cancel;
        internal GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.ImageBtn Btn_Save;
        private System.Windows.Forms.Panel Pan_Tree;
        private MiscCtrl.ModSplitter modSplitter2;
        private System.Windows.Forms.Panel panel2;
        private MiscCtrl.ModSplitter Splitter_Tree;
        private MiscCtrl.LabelPlus Lab_Description;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep_Reload;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Reload;
        private MiscCtrl.ImageBtn Btn_Delete;
        private MiscCtrl.ImageBtn Btn_Edit;
        private MiscCtrl.ImageBtn Btn_Add;
        private GlassCtrl.GlassSeparator glassSeparator3;
        private MiscCtrl.ImageBtn imageBtn4;
        private MiscCtrl.ImageBtn imageBtn3;
        private GlassCtrl.GlassSeparator glassSeparator2;
        private MiscCtrl.ImageBtn Btn_Reload;
        private GlassCtrl.GlassSeparator glassSeparator1;
        private MiscCtrl.ImageBtn Btn_Duplicate;
        private GlassCtrl.GlassSeparator Sep_Filter;
    }
}
