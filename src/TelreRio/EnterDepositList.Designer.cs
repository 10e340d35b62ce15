using System.Drawing;
using System.Windows.Forms;
using System;

namespace TelreRio
{

    public partial class EnterDepositList : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private TelreRio.Components.DepositListCtrl DepositListCtrl;
        private ContextMenuStrip Menu_Report;
        private ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_List;
        private MiscCtrl.ImageBtn Btn_Add;
        private MiscCtrl.ImageBtn Btn_Delete;
        private MiscCtrl.ImageBtn Btn_Edit;
        private MiscCtrl.ImageBtn Btn_Payment;
        private MiscCtrl.ModPanel modPanel1;
        private MiscCtrl.KeywordSearchCtrl KeywordSearchCtrl;
        private GlassCtrl.GlassSeparator glassSeparator4;
        public MiscCtrl.FilterBtnCtrl Btn_Filter;
        private GlassCtrl.GlassSeparator glassSeparator2;
        private MiscCtrl.ImageBtn Btn_Refund;
        private MiscCtrl.ImageBtn Btn_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassSeparator glassSeparator3;
        private GlassCtrl.GlassSeparator glassSeparator1;

        public int Id_Deposit = -1;
        bool Loading = true;

        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterDepositList));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Payment = new MiscCtrl.ImageBtn();
            this.Btn_Refund = new MiscCtrl.ImageBtn();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.DepositListCtrl = new TelreRio.Components.DepositListCtrl();
            this.modPanel1 = new MiscCtrl.ModPanel();
            this.KeywordSearchCtrl = new MiscCtrl.KeywordSearchCtrl();
            this.glassSeparator4 = new GlassCtrl.GlassSeparator();
            this.Btn_Filter = new MiscCtrl.FilterBtnCtrl();
            this.glassSeparator2 = new GlassCtrl.GlassSeparator();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.glassSeparator3 = new GlassCtrl.GlassSeparator();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Menu_Report.SuspendLayout();
            this.modPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.EnabledLeaveTimer = false;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add.Image")));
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
            this.Btn_Add.Margin = new Padding(0);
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
            this.Btn_Add.TabIndex = 203;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, FontStyle.Bold);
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
            this.Btn_Add.UnCheckedToolTip = "";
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
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Delete.Image")));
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
            this.Btn_Delete.Margin = new Padding(0);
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
            this.Btn_Delete.TabIndex = 201;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, FontStyle.Bold);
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
            this.Btn_Delete.UnCheckedToolTip = "";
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
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Edit.Image")));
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
            this.Btn_Edit.Margin = new Padding(0);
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
            this.Btn_Edit.TabIndex = 202;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextColor = System.Drawing.Color.Black;
            this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, FontStyle.Bold);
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
            this.Btn_Edit.UnCheckedToolTip = "";
            // 
            // Btn_Payment
            // 
            this.Btn_Payment.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Payment.BlinkImage = null;
            this.Btn_Payment.Checked = false;
            this.Btn_Payment.CheckedImage = null;
            this.Btn_Payment.CheckedToolTip = "";
            this.Btn_Payment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Payment.DisableImageAlpha = -100;
            this.Btn_Payment.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Payment.EnabledLeaveTimer = false;
            this.Btn_Payment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Payment.Image")));
            this.Btn_Payment.ImageAlpha = -20;
            this.Btn_Payment.ImageBlink = false;
            this.Btn_Payment.ImageBlinkInterval = 700;
            this.Btn_Payment.ImageGrey = false;
            this.Btn_Payment.ImageGreyAlpha = -80;
            this.Btn_Payment.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Payment.ImageShadowAlpha = -150;
            this.Btn_Payment.ImageShadowWidth = 1;
            this.Btn_Payment.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Payment.Location = new System.Drawing.Point(93, 5);
            this.Btn_Payment.Margin = new Padding(0);
            this.Btn_Payment.Name = "Btn_Payment";
            this.Btn_Payment.OverImage = null;
            this.Btn_Payment.OverImageAlpha = 0;
            this.Btn_Payment.OverImageGrey = false;
            this.Btn_Payment.OverImageGreyAlpha = -80;
            this.Btn_Payment.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Payment.OverImageShadowAlpha = -150;
            this.Btn_Payment.OverImageShadowWidth = 1;
            this.Btn_Payment.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Payment.PressImage = null;
            this.Btn_Payment.PressImageAlpha = 0;
            this.Btn_Payment.PressImageGrey = false;
            this.Btn_Payment.PressImageGreyAlpha = -80;
            this.Btn_Payment.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Payment.PressImageShadowAlpha = -150;
            this.Btn_Payment.PressImageShadowWidth = 0;
            this.Btn_Payment.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Payment.SecondImage = null;
            this.Btn_Payment.SecondImageBlink = false;
            this.Btn_Payment.SecondImageBlinkInterval = 700;
            this.Btn_Payment.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Payment.SecondImageVisible = true;
            this.Btn_Payment.Size = new System.Drawing.Size(25, 20);
            this.Btn_Payment.StretchImage = false;
            this.Btn_Payment.TabIndex = 212;
            this.Btn_Payment.TabStop = false;
            this.Btn_Payment.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Payment.TextBlink = false;
            this.Btn_Payment.TextBlinkInterval = 700;
            this.Btn_Payment.TextColor = System.Drawing.Color.Black;
            this.Btn_Payment.TextFont = new System.Drawing.Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Payment.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Payment.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Payment.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Payment.TextShadowDepth = 1;
            this.Btn_Payment.TextShape = true;
            this.Btn_Payment.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Payment.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Payment.TextShapeShadowDepth = 1;
            this.Btn_Payment.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Payment, "Encaissement");
            this.Btn_Payment.UnCheckedToolTip = "";
            // 
            // Btn_Refund
            // 
            this.Btn_Refund.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Refund.BlinkImage = null;
            this.Btn_Refund.Checked = false;
            this.Btn_Refund.CheckedImage = null;
            this.Btn_Refund.CheckedToolTip = "";
            this.Btn_Refund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Refund.DisableImageAlpha = -100;
            this.Btn_Refund.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Refund.EnabledLeaveTimer = false;
            this.Btn_Refund.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Refund.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Refund.Image")));
            this.Btn_Refund.ImageAlpha = -20;
            this.Btn_Refund.ImageBlink = false;
            this.Btn_Refund.ImageBlinkInterval = 700;
            this.Btn_Refund.ImageGrey = false;
            this.Btn_Refund.ImageGreyAlpha = -80;
            this.Btn_Refund.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Refund.ImageShadowAlpha = -150;
            this.Btn_Refund.ImageShadowWidth = 1;
            this.Btn_Refund.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Refund.Location = new System.Drawing.Point(118, 5);
            this.Btn_Refund.Margin = new Padding(0);
            this.Btn_Refund.Name = "Btn_Refund";
            this.Btn_Refund.OverImage = null;
            this.Btn_Refund.OverImageAlpha = 0;
            this.Btn_Refund.OverImageGrey = false;
            this.Btn_Refund.OverImageGreyAlpha = -80;
            this.Btn_Refund.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Refund.OverImageShadowAlpha = -150;
            this.Btn_Refund.OverImageShadowWidth = 1;
            this.Btn_Refund.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Refund.PressImage = null;
            this.Btn_Refund.PressImageAlpha = 0;
            this.Btn_Refund.PressImageGrey = false;
            this.Btn_Refund.PressImageGreyAlpha = -80;
            this.Btn_Refund.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Refund.PressImageShadowAlpha = -150;
            this.Btn_Refund.PressImageShadowWidth = 0;
            this.Btn_Refund.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Refund.SecondImage = null;
            this.Btn_Refund.SecondImageBlink = false;
            this.Btn_Refund.SecondImageBlinkInterval = 700;
            this.Btn_Refund.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Refund.SecondImageVisible = true;
            this.Btn_Refund.Size = new System.Drawing.Size(25, 20);
            this.Btn_Refund.StretchImage = false;
            this.Btn_Refund.TabIndex = 211;
            this.Btn_Refund.TabStop = false;
            this.Btn_Refund.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Refund.TextBlink = false;
            this.Btn_Refund.TextBlinkInterval = 700;
            this.Btn_Refund.TextColor = System.Drawing.Color.Black;
            this.Btn_Refund.TextFont = new System.Drawing.Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Refund.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Refund.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Refund.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Refund.TextShadowDepth = 1;
            this.Btn_Refund.TextShape = true;
            this.Btn_Refund.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Refund.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Refund.TextShapeShadowDepth = 1;
            this.Btn_Refund.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Refund, "Restitution");
            this.Btn_Refund.UnCheckedToolTip = "";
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
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageAlpha = -20;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = -80;
            this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = -150;
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.Location = new System.Drawing.Point(151, 5);
            this.Btn_Print.Margin = new Padding(0);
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
            this.Btn_Print.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextColor = System.Drawing.Color.Black;
            this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Print.TextShadowDepth = 1;
            this.Btn_Print.TextShape = true;
            this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Print.TextShapeShadowDepth = 1;
            this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
            this.Btn_Print.UnCheckedToolTip = "";
            this.Btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(Btn_Print_MouseClick);
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_Fich});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(164, 48);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(163, 22);
            this.Menu_Report_List.Text = "Liste des dépôts";
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(163, 22);
            this.Menu_Report_Fich.Text = "Fiche d\'un dépôt";
            // 
            // DepositListCtrl
            // 
            this.DepositListCtrl.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DepositListCtrl.AdjustedColumnSize = "TenantPropertyOwner";
            this.DepositListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DepositListCtrl.ControlAdd = this.Btn_Add;
            this.DepositListCtrl.ControlDelete = this.Btn_Delete;
            this.DepositListCtrl.ControlEdit = this.Btn_Edit;
            this.DepositListCtrl.ControlPayment = this.Btn_Payment;
            this.DepositListCtrl.ControlPrintFich = this.Menu_Report_Fich;
            this.DepositListCtrl.ControlPrintList = this.Menu_Report_List;
            this.DepositListCtrl.ControlRefund = this.Btn_Refund;
            this.DepositListCtrl.Date1 = new System.DateTime(2010, 6, 16, 15, 21, 58, 236);
            this.DepositListCtrl.Date2 = new System.DateTime(2010, 6, 16, 15, 21, 58, 236);
            this.DepositListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepositListCtrl.DoubleClickEdit = true;
            this.DepositListCtrl.EmptyIfNoSelectedLease = false;
            this.DepositListCtrl.EnableSortColumns = true;
            this.DepositListCtrl.Id = -1;
            this.DepositListCtrl.KeyWordFieldsList = null;
            this.DepositListCtrl.LeaseId = -1;
            this.DepositListCtrl.Location = new System.Drawing.Point(0, 0);
            this.DepositListCtrl.Name = "DepositListCtrl";
            this.DepositListCtrl.PaymentState = TelreRio.Payment.State.Type.Item.None;
            this.DepositListCtrl.PropertyId = -1;
            this.DepositListCtrl.QueryList = null;
            this.DepositListCtrl.RefundState = CommonType.Logical.Item.None;
            this.DepositListCtrl.RowCount = 0;
            this.DepositListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DepositListCtrl.RowHeaderHeight = 35;
            this.DepositListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.DepositListCtrl.RowsHeight = 45;
            this.DepositListCtrl.SearchKeyWord = null;
            this.DepositListCtrl.ShadowTopVisible = false;
            this.DepositListCtrl.ShowContextMenuStrip = true;
            this.DepositListCtrl.ShowState = false;
            this.DepositListCtrl.Size = new System.Drawing.Size(965, 482);
            this.DepositListCtrl.SortFieldsList = null;
            this.DepositListCtrl.SqlQuery = null;
            this.DepositListCtrl.TabIndex = 50;
            this.DepositListCtrl.TenantId = -1;
            this.DepositListCtrl.VisibleColumns = new string[0];
            this.DepositListCtrl.XmlDataBaseFieldsModel = null;
            this.DepositListCtrl.Year = 2010;
            this.DepositListCtrl.YearPeriod = true;
            this.DepositListCtrl.YearsTabsVisible = true;
            this.DepositListCtrl.RefreshGrid += new TelreRio.Components.DepositListCtrl.RefreshGridEventHandler(this.Grid_RefreshGrid);
            this.DepositListCtrl.AfterAdd += new TelreRio.Components.DepositListCtrl.AfterAddHandler(this.Grid_AfterMod);
            this.DepositListCtrl.AfterEdit += new TelreRio.Components.DepositListCtrl.AfterEditHandler(this.Grid_AfterMod);
            this.DepositListCtrl.AfterDelete += new TelreRio.Components.DepositListCtrl.AfterDeleteHandler(this.Grid_AfterMod);
            // 
            // modPanel1
            // 
            this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.modPanel1.AutoHide = false;
            this.modPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.modPanel1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.BottomVisible = false;
            this.modPanel1.Borders.BottomWidth = 1;
            this.modPanel1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.LeftVisible = false;
            this.modPanel1.Borders.LeftWidth = 1;
            this.modPanel1.Borders.RightColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.RightVisible = false;
            this.modPanel1.Borders.RightWidth = 1;
            this.modPanel1.Borders.TopColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.TopVisible = false;
            this.modPanel1.Borders.TopWidth = 1;
            this.modPanel1.BottomColor = System.Drawing.Color.Silver;
            this.modPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel1.Controls.Add(this.KeywordSearchCtrl);
            this.modPanel1.Controls.Add(this.glassSeparator4);
            this.modPanel1.Controls.Add(this.Btn_Filter);
            this.modPanel1.Controls.Add(this.glassSeparator2);
            this.modPanel1.Controls.Add(this.Btn_Print);
            this.modPanel1.Controls.Add(this.Btn_Ok);
            this.modPanel1.Controls.Add(this.emptyCtrl1);
            this.modPanel1.Controls.Add(this.Btn_Cancel);
            this.modPanel1.Controls.Add(this.Btn_Close);
            this.modPanel1.Controls.Add(this.glassSeparator3);
            this.modPanel1.Controls.Add(this.Btn_Refund);
            this.modPanel1.Controls.Add(this.Btn_Payment);
            this.modPanel1.Controls.Add(this.glassSeparator1);
            this.modPanel1.Controls.Add(this.Btn_Delete);
            this.modPanel1.Controls.Add(this.Btn_Edit);
            this.modPanel1.Controls.Add(this.Btn_Add);
            this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel1.GradientBackground.Enabled = false;
            this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel1.Location = new System.Drawing.Point(0, 482);
            this.modPanel1.Name = "modPanel1";
            this.modPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.modPanel1.ShadowBottomImage = null;
            this.modPanel1.ShadowBottomIntensity = 0;
            this.modPanel1.ShadowBottomLeftImage = null;
            this.modPanel1.ShadowBottomRightImage = null;
            this.modPanel1.ShadowLeftBottomImage = null;
            this.modPanel1.ShadowLeftImage = null;
            this.modPanel1.ShadowLeftIntensity = 0;
            this.modPanel1.ShadowLeftTopImage = null;
            this.modPanel1.ShadowRightBottomImage = null;
            this.modPanel1.ShadowRightImage = null;
            this.modPanel1.ShadowRightIntensity = 0;
            this.modPanel1.ShadowRightTopImage = null;
            this.modPanel1.ShadowTopImage = null;
            this.modPanel1.ShadowTopIntensity = 0;
            this.modPanel1.ShadowTopLeftImage = null;
            this.modPanel1.ShadowTopRightImage = null;
            this.modPanel1.ShapeBackgroundColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorder = false;
            this.modPanel1.ShapeBorderColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorderWidth = 1;
            this.modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.modPanel1.Size = new System.Drawing.Size(965, 30);
            this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel1.TabIndex = 196;
            this.modPanel1.TopColor = System.Drawing.Color.White;
            // 
            // KeywordSearchCtrl
            // 
            this.KeywordSearchCtrl.DefaultFields = "";
            this.KeywordSearchCtrl.Dock = System.Windows.Forms.DockStyle.Left;
            this.KeywordSearchCtrl.KeywordTagName = "Payment";
            this.KeywordSearchCtrl.Location = new System.Drawing.Point(217, 5);
            this.KeywordSearchCtrl.Name = "KeywordSearchCtrl";
            this.KeywordSearchCtrl.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.KeywordSearchCtrl.Size = new System.Drawing.Size(205, 20);
            this.KeywordSearchCtrl.TabIndex = 206;
            this.KeywordSearchCtrl.XmlDataBaseFieldsModel = "";
            this.KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "PaymentFields.xml";
            this.KeywordSearchCtrl.Search += new MiscCtrl.KeywordSearchCtrl.SearchEventHandler(this.KeywordSearchCtrl_Search);
            // 
            // glassSeparator4
            // 
            this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator4.BottomMargin = 1;
            this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.glassSeparator4.LeftMargin = 1;
            this.glassSeparator4.Location = new System.Drawing.Point(209, 5);
            this.glassSeparator4.Name = "glassSeparator4";
            this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator4.RightMargin = 1;
            this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator4.TabIndex = 209;
            this.glassSeparator4.TabStop = false;
            this.glassSeparator4.TopMargin = 1;
            // 
            // Btn_Filter
            // 
            this.Btn_Filter.ActivedFilter = false;
            this.Btn_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Filter.Location = new System.Drawing.Point(184, 5);
            this.Btn_Filter.Name = "Btn_Filter";
            this.Btn_Filter.ObjClassName = "";
            this.Btn_Filter.Size = new System.Drawing.Size(25, 20);
            this.Btn_Filter.TabIndex = 210;
            this.Btn_Filter.XmlDataModelString = "";
            this.Btn_Filter.FilterChanged += new System.EventHandler(this.Btn_Filter_FilterChanged);
            // 
            // glassSeparator2
            // 
            this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator2.BottomMargin = 1;
            this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.glassSeparator2.LeftMargin = 1;
            this.glassSeparator2.Location = new System.Drawing.Point(176, 5);
            this.glassSeparator2.Name = "glassSeparator2";
            this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator2.RightMargin = 1;
            this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator2.TabIndex = 207;
            this.glassSeparator2.TabStop = false;
            this.glassSeparator2.TopMargin = 1;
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(687, 5);
            this.Btn_Ok.Margin = new Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new Padding(10, 0, 10, 0);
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
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.emptyCtrl1.Location = new System.Drawing.Point(773, 5);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(783, 5);
            this.Btn_Cancel.Margin = new Padding(0);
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
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(869, 5);
            this.Btn_Close.Margin = new Padding(0);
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
            // glassSeparator3
            // 
            this.glassSeparator3.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator3.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator3.BottomMargin = 1;
            this.glassSeparator3.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator3.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator3.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator3.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.glassSeparator3.LeftMargin = 1;
            this.glassSeparator3.Location = new System.Drawing.Point(143, 5);
            this.glassSeparator3.Name = "glassSeparator3";
            this.glassSeparator3.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator3.RightMargin = 1;
            this.glassSeparator3.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator3.TabIndex = 213;
            this.glassSeparator3.TabStop = false;
            this.glassSeparator3.TopMargin = 1;
            // 
            // glassSeparator1
            // 
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 1;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(85, 5);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 205;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 1;
            // 
            // EnterDepositList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(965, 512);
            this.Controls.Add(this.DepositListCtrl);
            this.Controls.Add(this.modPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterDepositList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dépôts de garantie";
            this.Load += new System.EventHandler(this.List_Load);
            this.Resize += new System.EventHandler(this.EnterInvoiceList_Resize);
            this.Menu_Report.ResumeLayout(false);
            this.modPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }

}
