/*
 * Builds the tenant panel's child controls: a docked list with a right-click menu, an image, four
 * small buttons, a rotated label and two shadow strips. The buttons, menu entries and
 * double-clicks are wired to the handlers defined in the logic half of this class. Dispose
 * releases the components container, which owns the tooltip and the context menu.
 */
using System.Drawing;
using System.Windows.Forms;
using MiscCtrl;

namespace TelreRio.Components
{
    partial class TenantCtrl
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
            // Managed resources in components are released only on an explicit Dispose, when
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenantCtrl));
            MiscCtrl.DataStringListCtrl.Item.Object dataStringListCtrl_Object1 = new MiscCtrl.DataStringListCtrl.Item.Object();
            MiscCtrl.DataStringListCtrl.Tag.Object dataStringListCtrl_Object2 = new MiscCtrl.DataStringListCtrl.Tag.Object();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Select = new MiscCtrl.ImageBtn();
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Edit = new MiscCtrl.ImageBtn();
            this.Panel = new System.Windows.Forms.Panel();
            this.TenantsListCtrl = new MiscCtrl.DataStringListCtrl();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Sep_MainTenant = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_MainTenant = new System.Windows.Forms.ToolStripMenuItem();
            this.Sep_LeaseTenant = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_LeaseTenant_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_LeaseTenant_Journal = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_LeaseTenant_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Img_DataImage = new MiscCtrl.SimpleImage();
            this.Label = new MiscCtrl.LabelAngle();
            this.modPanel7 = new MiscCtrl.ShadowCtrl();
            this.modPanel4 = new MiscCtrl.ShadowCtrl();
            this.Panel.SuspendLayout();
            this.ContextMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Select
            // 
            this.Btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Select.BlinkImage = null;
            this.Btn_Select.Checked = false;
            this.Btn_Select.CheckedImage = null;
            this.Btn_Select.CheckedToolTip = "";
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DisableImageAlpha = -100;
            this.Btn_Select.EnabledLeaveTimer = false;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.ImageAlpha = -20;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.ImageGrey = false;
            this.Btn_Select.ImageGreyAlpha = -80;
            this.Btn_Select.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Select.ImageShadowAlpha = -150;
            this.Btn_Select.ImageShadowWidth = 1;
            this.Btn_Select.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.Location = new System.Drawing.Point(5, 80);
            this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.OverImage = null;
            this.Btn_Select.OverImageAlpha = 0;
            this.Btn_Select.OverImageGrey = false;
            this.Btn_Select.OverImageGreyAlpha = -80;
            this.Btn_Select.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Select.OverImageShadowAlpha = -150;
            this.Btn_Select.OverImageShadowWidth = 1;
            this.Btn_Select.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.PressImage = null;
            this.Btn_Select.PressImageAlpha = 0;
            this.Btn_Select.PressImageGrey = false;
            this.Btn_Select.PressImageGreyAlpha = -80;
            this.Btn_Select.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Select.PressImageShadowAlpha = -150;
            this.Btn_Select.PressImageShadowWidth = 0;
            this.Btn_Select.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.SecondImage = null;
            this.Btn_Select.SecondImageBlink = false;
            this.Btn_Select.SecondImageBlinkInterval = 700;
            this.Btn_Select.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Select.SecondImageVisible = true;
            this.Btn_Select.Size = new System.Drawing.Size(19, 19);
            this.Btn_Select.StretchImage = false;
            this.Btn_Select.TabIndex = 198;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextColor = System.Drawing.Color.Black;
            this.Btn_Select.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Select.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShadowDepth = 1;
            this.Btn_Select.TextShape = true;
            this.Btn_Select.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Select.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Select.TextShapeShadowDepth = 1;
            this.Btn_Select.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Select, "Sélectionner");
            this.Btn_Select.UnCheckedToolTip = "";
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BlinkImage = null;
            this.Btn_Add.Checked = false;
            this.Btn_Add.CheckedImage = null;
            this.Btn_Add.CheckedToolTip = "";
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DisableImageAlpha = -100;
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
            this.Btn_Add.Location = new System.Drawing.Point(25, 80);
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
            this.Btn_Add.Size = new System.Drawing.Size(19, 19);
            this.Btn_Add.StretchImage = false;
            this.Btn_Add.TabIndex = 197;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 1;
            this.Btn_Add.TextShape = true;
            this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShapeShadowDepth = 1;
            this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
            this.Btn_Add.UnCheckedToolTip = "";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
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
            this.Btn_Delete.Location = new System.Drawing.Point(65, 80);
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
            this.Btn_Delete.Size = new System.Drawing.Size(19, 19);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 195;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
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
            this.Btn_Edit.Location = new System.Drawing.Point(45, 80);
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
            this.Btn_Edit.Size = new System.Drawing.Size(19, 19);
            this.Btn_Edit.StretchImage = false;
            this.Btn_Edit.TabIndex = 196;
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
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
            this.Btn_Edit.UnCheckedToolTip = "";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.White;
            this.Panel.Controls.Add(this.TenantsListCtrl);
            this.Panel.Controls.Add(this.panel2);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel.Location = new System.Drawing.Point(10, 0);
            this.Panel.Name = "Panel";
            this.Panel.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.Panel.Size = new System.Drawing.Size(296, 115);
            this.Panel.TabIndex = 187;
            // 
            // TenantsListCtrl
            // 
            this.TenantsListCtrl.BackColor = System.Drawing.Color.Transparent;
            this.TenantsListCtrl.ContextMenuStrip = this.ContextMenu;
            this.TenantsListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TenantsListCtrl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataStringListCtrl_Object1.Id = -1;
            dataStringListCtrl_Object1.Name = "";
            dataStringListCtrl_Object1.Tag = "";
            dataStringListCtrl_Object1.Text = "ggg";
            this.TenantsListCtrl.Items.Add(dataStringListCtrl_Object1);
            this.TenantsListCtrl.LineSpacing = 5;
            this.TenantsListCtrl.Location = new System.Drawing.Point(106, 5);
            this.TenantsListCtrl.Name = "TenantsListCtrl";
            this.TenantsListCtrl.ScrollBarColor = System.Drawing.Color.WhiteSmoke;
            this.TenantsListCtrl.ScrollBarCursorColor = System.Drawing.Color.Gold;
            this.TenantsListCtrl.ScrollBarOverCursorColor = System.Drawing.Color.WhiteSmoke;
            this.TenantsListCtrl.SelectColor = System.Drawing.Color.Lavender;
            this.TenantsListCtrl.SelectedIndex = -1;
            this.TenantsListCtrl.Size = new System.Drawing.Size(185, 105);
            this.TenantsListCtrl.TabIndex = 201;
            this.TenantsListCtrl.TabStop = false;
            dataStringListCtrl_Object2.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataStringListCtrl_Object2.ForeColor = System.Drawing.Color.Black;
            dataStringListCtrl_Object2.Image = null;
            dataStringListCtrl_Object2.Name = "main";
            this.TenantsListCtrl.TagsList.Add(dataStringListCtrl_Object2);
            this.TenantsListCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TenantsListCtrl.IndexChanged += new MiscCtrl.DataStringListCtrl.IndexChangedEventHandler(this.TenantsListCtrl_IndexChanged);
            this.TenantsListCtrl.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Select,
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Sep_MainTenant,
            this.Menu_MainTenant,
            this.Sep_LeaseTenant,
            this.Menu_LeaseTenant_Exit,
            this.Menu_LeaseTenant_Journal,
            this.Menu_LeaseTenant_Edit});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(211, 214);
            this.ContextMenu.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ContextMenu_Closing);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Select
            // 
            this.Menu_Select.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Select.Image")));
            this.Menu_Select.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Select.Name = "Menu_Select";
            this.Menu_Select.Size = new System.Drawing.Size(210, 22);
            this.Menu_Select.Text = "&Selectionner";
            this.Menu_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(210, 22);
            this.Menu_Add.Text = "&Ajouter ";
            this.Menu_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(210, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(210, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Sep_MainTenant
            // 
            this.Sep_MainTenant.Name = "Sep_MainTenant";
            this.Sep_MainTenant.Size = new System.Drawing.Size(207, 6);
            // 
            // Menu_MainTenant
            // 
            this.Menu_MainTenant.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MainTenant.Image")));
            this.Menu_MainTenant.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_MainTenant.Name = "Menu_MainTenant";
            this.Menu_MainTenant.Size = new System.Drawing.Size(210, 22);
            this.Menu_MainTenant.Text = "&Locataire référent";
            this.Menu_MainTenant.Click += new System.EventHandler(this.Menu_MainTenant_Click);
            // 
            // Sep_LeaseTenant
            // 
            this.Sep_LeaseTenant.Name = "Sep_LeaseTenant";
            this.Sep_LeaseTenant.Size = new System.Drawing.Size(207, 6);
            // 
            // Menu_LeaseTenant_Exit
            // 
            this.Menu_LeaseTenant_Exit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_LeaseTenant_Exit.Image")));
            this.Menu_LeaseTenant_Exit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_LeaseTenant_Exit.Name = "Menu_LeaseTenant_Exit";
            this.Menu_LeaseTenant_Exit.Size = new System.Drawing.Size(210, 22);
            this.Menu_LeaseTenant_Exit.Text = "&Départ du colocataire";
            this.Menu_LeaseTenant_Exit.Click += new System.EventHandler(this.Menu_LeaseTenant_Exit_Click);
            // 
            // Menu_LeaseTenant_Journal
            // 
            this.Menu_LeaseTenant_Journal.Image = ((System.Drawing.Image)(resources.GetObject("Menu_LeaseTenant_Journal.Image")));
            this.Menu_LeaseTenant_Journal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_LeaseTenant_Journal.Name = "Menu_LeaseTenant_Journal";
            this.Menu_LeaseTenant_Journal.Size = new System.Drawing.Size(210, 22);
            this.Menu_LeaseTenant_Journal.Text = "&Journal des colocataires";
            this.Menu_LeaseTenant_Journal.Click += new System.EventHandler(this.Menu_LeaseTenant_Journal_Click);
            // 
            // Menu_LeaseTenant_Edit
            // 
            this.Menu_LeaseTenant_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_LeaseTenant_Edit.Image")));
            this.Menu_LeaseTenant_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_LeaseTenant_Edit.Name = "Menu_LeaseTenant_Edit";
            this.Menu_LeaseTenant_Edit.Size = new System.Drawing.Size(210, 22);
            this.Menu_LeaseTenant_Edit.Text = "&Dates d\'entrée et de sortie";
            this.Menu_LeaseTenant_Edit.Click += new System.EventHandler(this.Menu_LeaseTenant_Edit_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Img_DataImage);
            this.panel2.Controls.Add(this.Btn_Select);
            this.panel2.Controls.Add(this.Btn_Add);
            this.panel2.Controls.Add(this.Btn_Delete);
            this.panel2.Controls.Add(this.Btn_Edit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(106, 105);
            this.panel2.TabIndex = 202;
            // 
            // Img_DataImage
            // 
            this.Img_DataImage.BackColor = System.Drawing.Color.Transparent;
            this.Img_DataImage.BlinkStateHideContrast = -180;
            this.Img_DataImage.DisableContrast = -150;
            this.Img_DataImage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Img_DataImage.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_DataImage.Image")));
            this.Img_DataImage.ImageBlink = false;
            this.Img_DataImage.ImageBlinkInterval = 700;
            this.Img_DataImage.Location = new System.Drawing.Point(10, 0);
            this.Img_DataImage.Name = "Img_DataImage";
            this.Img_DataImage.Opacity = 100;
            this.Img_DataImage.Size = new System.Drawing.Size(75, 75);
            this.Img_DataImage.TabIndex = 180;
            this.Img_DataImage.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Label
            // 
            this.Label.Angle = 90;
            this.Label.BackColor = System.Drawing.Color.Gainsboro;
            this.Label.Dock = System.Windows.Forms.DockStyle.Right;
            this.Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label.ForeColor = System.Drawing.Color.SteelBlue;
            this.Label.LinkActive = false;
            this.Label.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label.LinkForeColor = System.Drawing.Color.Gold;
            this.Label.Location = new System.Drawing.Point(306, 0);
            this.Label.Margin = new System.Windows.Forms.Padding(0);
            this.Label.Name = "Label";
            this.Label.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label.ShadowDepth = 1;
            this.Label.Size = new System.Drawing.Size(14, 115);
            this.Label.TabIndex = 182;
            this.Label.Text = "LOCATAIRE(S)";
            this.Label.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.Label.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Label.XDisplacement = 6;
            this.Label.YDisplacement = 0;
            this.Label.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // modPanel7
            // 
            this.modPanel7.BackColor = System.Drawing.Color.Transparent;
            this.modPanel7.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.modPanel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel7.Location = new System.Drawing.Point(0, 0);
            this.modPanel7.Name = "modPanel7";
            this.modPanel7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.modPanel7.ShadowBottomImage = null;
            this.modPanel7.ShadowBottomIntensity = 0;
            this.modPanel7.ShadowBottomLeftImage = null;
            this.modPanel7.ShadowBottomRightImage = null;
            this.modPanel7.ShadowLeftBottomImage = null;
            this.modPanel7.ShadowLeftImage = null;
            this.modPanel7.ShadowLeftIntensity = 0;
            this.modPanel7.ShadowLeftTopImage = null;
            this.modPanel7.ShadowRightBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel7.ShadowRightBottomImage")));
            this.modPanel7.ShadowRightImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel7.ShadowRightImage")));
            this.modPanel7.ShadowRightIntensity = 0;
            this.modPanel7.ShadowRightTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel7.ShadowRightTopImage")));
            this.modPanel7.ShadowTopImage = null;
            this.modPanel7.ShadowTopIntensity = 0;
            this.modPanel7.ShadowTopLeftImage = null;
            this.modPanel7.ShadowTopRightImage = null;
            this.modPanel7.Size = new System.Drawing.Size(10, 115);
            this.modPanel7.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel7.TabIndex = 280;
            this.modPanel7.TabStop = false;
            // 
            // modPanel4
            // 
            this.modPanel4.BackColor = System.Drawing.Color.Transparent;
            this.modPanel4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.modPanel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel4.Location = new System.Drawing.Point(320, 0);
            this.modPanel4.Name = "modPanel4";
            this.modPanel4.ShadowBottomImage = null;
            this.modPanel4.ShadowBottomIntensity = 0;
            this.modPanel4.ShadowBottomLeftImage = null;
            this.modPanel4.ShadowBottomRightImage = null;
            this.modPanel4.ShadowLeftBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftBottomImage")));
            this.modPanel4.ShadowLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftImage")));
            this.modPanel4.ShadowLeftIntensity = 0;
            this.modPanel4.ShadowLeftTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel4.ShadowLeftTopImage")));
            this.modPanel4.ShadowRightBottomImage = null;
            this.modPanel4.ShadowRightImage = null;
            this.modPanel4.ShadowRightIntensity = 0;
            this.modPanel4.ShadowRightTopImage = null;
            this.modPanel4.ShadowTopImage = null;
            this.modPanel4.ShadowTopIntensity = 0;
            this.modPanel4.ShadowTopLeftImage = null;
            this.modPanel4.ShadowTopRightImage = null;
            this.modPanel4.Size = new System.Drawing.Size(10, 115);
            this.modPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel4.TabIndex = 281;
            this.modPanel4.TabStop = false;
            // 
            // TenantCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.Label);
            this.Controls.Add(this.modPanel7);
            this.Controls.Add(this.modPanel4);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TenantCtrl";
            this.Size = new System.Drawing.Size(330, 115);
            this.DoubleClick += new System.EventHandler(this.Btn_Edit_Click);
            this.Panel.ResumeLayout(false);
            this.ContextMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SimpleImage Img_DataImage;
        private LabelAngle Label;
        private ToolTip ToolTip_Std;
        private Panel Panel;
        private ShadowCtrl modPanel7;
        private ShadowCtrl modPanel4;
        private ImageBtn Btn_Select;
        private ImageBtn Btn_Delete;
        private ImageBtn Btn_Edit;
        private ImageBtn Btn_Add;
        /// <summary>
        /// The list's "main" tag style, bold and underlined, is the tag that RefreshControls and
        /// Menu_MainTenant_Click put on the reference tenant's entries.
        /// </summary>
        private DataStringListCtrl TenantsListCtrl;
        private Panel panel2;
        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem Menu_Select;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator Sep_MainTenant;
        private ToolStripMenuItem Menu_MainTenant;
        private ToolStripSeparator Sep_LeaseTenant;
        private ToolStripMenuItem Menu_LeaseTenant_Exit;
        private ToolStripMenuItem Menu_LeaseTenant_Journal;
        private ToolStripMenuItem Menu_LeaseTenant_Edit;
    }
}
