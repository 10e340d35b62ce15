/*
 * A modal dialog for entering an annex description in Ed_String and attaching an RTF model, which
 * is chosen, edited or cleared through Dialog.DocumentModelRtf. The caller sets ModelTitle and
 * ModelRtf before showing it and reads them back afterwards. The add and delete handlers write
 * these fields directly, so they hold the latest choice whatever DialogResult the Ok or Cancel
 * button sets. Ok stays disabled while the description is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace TelreRio
{
    public class EnterContractAnnex : Form
    {
        public System.Windows.Forms.TextBox Ed_String;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        internal GlassCtrl.GlassBtn Btn_Close;
        public System.Windows.Forms.TextBox Ed_ModelTitle;
        private MiscCtrl.ImageBtn Btn_Annex_Edit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private MiscCtrl.EmptyCtrl emptyCtrl2;
        private System.Windows.Forms.Label label1;
        private MiscCtrl.ImageBtn Btn_Annex_Add;
        private MiscCtrl.ImageBtn Btn_Annex_Delete;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        /// <summary>
        /// RTF text of the attached model, passed by ref so DocumentModelRtf.Show can replace it;
        /// delete resets it to "".
        /// </summary>
        public string ModelRtf = "";
        public string ModelTitle = "";
        private IContainer components = null;
        
        public EnterContractAnnex()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so every control and the components container exist
            // when the scaling helper receives them.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Ed_ModelTitle.Text = ModelTitle;
            
            // Centres the 14-pixel icon buttons on the title box. With the designer height of 20,
            // Top = Ed_ModelTitle.Top + (20 - 14) / 2 = Top + 3.
            this.Btn_Annex_Add.Top = this.Ed_ModelTitle.Top + (this.Ed_ModelTitle.Height - this.Btn_Annex_Add.Height)/2;
            this.Btn_Annex_Edit.Top = this.Btn_Annex_Add.Top;
            this.Btn_Annex_Delete.Top = this.Btn_Annex_Add.Top;
            // No TextChanged has fired yet, so this sets the initial Ok state (empty description).
            ControlsState();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void ControlsState()
        {
            // Repeats the OnLoad centring, so it also runs on every description change.
            this.Btn_Annex_Add.Top = this.Ed_ModelTitle.Top + (this.Ed_ModelTitle.Height - this.Btn_Annex_Add.Height) / 2;
            this.Btn_Annex_Edit.Top = this.Btn_Annex_Add.Top;
            this.Btn_Annex_Delete.Top = this.Btn_Annex_Add.Top;

            // Whitespace counts as text here; only a truly empty box disables Ok.
            if (this.Ed_String.Text == "")
                this.Btn_Ok.Enabled = false;
            else
                this.Btn_Ok.Enabled = true;
        }

        private void Ed_String_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Btn_Annex_Add_Click(object sender, EventArgs e)
        {
            // The title box is refreshed only when Show returns true; ModelRtf and ModelTitle are
            // passed by ref.
            if(Dialog.DocumentModelRtf.Show(ref ModelRtf, ref ModelTitle, new string[] { "ContractLeaseAnnex" }, true))
                Ed_ModelTitle.Text = ModelTitle;
        }

        private void Btn_Annex_Delete_Click(object sender, EventArgs e)
        {
            if(System.Windows.Forms.MessageBox.Show("Souhaitez-vous supprimer ce modèle d'annexe ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs only on Yes; answering No leaves both fields unchanged.
                ModelRtf = "";
                ModelTitle = "";
                Ed_ModelTitle.Text = ModelTitle;
            }
        }

        private void Btn_Annex_Edit_Click(object sender, EventArgs e)
        {
            // Only the RTF is passed, so the title is kept and the return value is ignored.
            Dialog.DocumentModelRtf.Show(ref ModelRtf);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Btn_Close is built but hidden, and only Ok and Cancel have click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterContractAnnex));
            this.Ed_String = new System.Windows.Forms.TextBox();
            this.Ed_ModelTitle = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Btn_Annex_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Annex_Add = new MiscCtrl.ImageBtn();
            this.Btn_Annex_Delete = new MiscCtrl.ImageBtn();
            this.emptyCtrl2 = new MiscCtrl.EmptyCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.panel1.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_String
            // 
            this.Ed_String.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ed_String.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_String.Location = new System.Drawing.Point(10, 25);
            this.Ed_String.Multiline = true;
            this.Ed_String.Name = "Ed_String";
            this.Ed_String.Size = new System.Drawing.Size(631, 281);
            this.Ed_String.TabIndex = 18;
            this.Ed_String.TextChanged += new System.EventHandler(this.Ed_String_TextChanged);
            // 
            // Ed_ModelTitle
            // 
            this.Ed_ModelTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Ed_ModelTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ModelTitle.Location = new System.Drawing.Point(10, 327);
            this.Ed_ModelTitle.Name = "Ed_ModelTitle";
            this.Ed_ModelTitle.Size = new System.Drawing.Size(631, 20);
            this.Ed_ModelTitle.TabIndex = 212;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(10, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(631, 15);
            this.label7.TabIndex = 214;
            this.label7.Text = "Description de l\'annexe à imprimer dans le modèle de contrat de bail";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Btn_Annex_Edit);
            this.panel1.Controls.Add(this.Btn_Annex_Add);
            this.panel1.Controls.Add(this.Btn_Annex_Delete);
            this.panel1.Controls.Add(this.Ed_String);
            this.panel1.Controls.Add(this.emptyCtrl2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Ed_ModelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(651, 357);
            this.panel1.TabIndex = 215;
            // 
            // Btn_Annex_Edit
            // 
            this.Btn_Annex_Edit.BackColor = System.Drawing.Color.White;
            this.Btn_Annex_Edit.BlinkImage = null;
            this.Btn_Annex_Edit.Checked = false;
            this.Btn_Annex_Edit.CheckedImage = null;
            this.Btn_Annex_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_Edit.DisableImageAlpha = -100;
            this.Btn_Annex_Edit.EnabledLeaveTimer = false;
            this.Btn_Annex_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_Edit.Image")));
            this.Btn_Annex_Edit.ImageAlpha = -20;
            this.Btn_Annex_Edit.ImageBlink = false;
            this.Btn_Annex_Edit.ImageBlinkInterval = 700;
            this.Btn_Annex_Edit.ImageGrey = true;
            this.Btn_Annex_Edit.ImageGreyAlpha = -80;
            this.Btn_Annex_Edit.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Annex_Edit.ImageShadowAlpha = 0;
            this.Btn_Annex_Edit.ImageShadowWidth = 0;
            this.Btn_Annex_Edit.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Edit.Location = new System.Drawing.Point(603, 330);
            this.Btn_Annex_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_Edit.Name = "Btn_Annex_Edit";
            this.Btn_Annex_Edit.OverImage = null;
            this.Btn_Annex_Edit.OverImageAlpha = 0;
            this.Btn_Annex_Edit.OverImageGrey = false;
            this.Btn_Annex_Edit.OverImageGreyAlpha = -80;
            this.Btn_Annex_Edit.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Annex_Edit.OverImageShadowAlpha = 0;
            this.Btn_Annex_Edit.OverImageShadowWidth = 0;
            this.Btn_Annex_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Edit.PressImage = null;
            this.Btn_Annex_Edit.PressImageAlpha = 0;
            this.Btn_Annex_Edit.PressImageGrey = false;
            this.Btn_Annex_Edit.PressImageGreyAlpha = -80;
            this.Btn_Annex_Edit.PressImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Annex_Edit.PressImageShadowAlpha = 0;
            this.Btn_Annex_Edit.PressImageShadowWidth = 0;
            this.Btn_Annex_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Edit.SecondImage = null;
            this.Btn_Annex_Edit.SecondImageBlink = false;
            this.Btn_Annex_Edit.SecondImageBlinkInterval = 700;
            this.Btn_Annex_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_Edit.SecondImageVisible = true;
            this.Btn_Annex_Edit.Size = new System.Drawing.Size(14, 14);
            this.Btn_Annex_Edit.StretchImage = false;
            this.Btn_Annex_Edit.TabIndex = 213;
            this.Btn_Annex_Edit.TabStop = false;
            this.Btn_Annex_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_Edit.TextBlink = false;
            this.Btn_Annex_Edit.TextBlinkInterval = 700;
            this.Btn_Annex_Edit.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Edit.TextShadowDepth = 1;
            this.Btn_Annex_Edit.TextShape = true;
            this.Btn_Annex_Edit.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Edit.TextShapeShadowDepth = 1;
            this.Btn_Annex_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_Edit, "Editer le modèle \r\nd\'annexe");
            this.Btn_Annex_Edit.Click += new System.EventHandler(this.Btn_Annex_Edit_Click);
            // 
            // Btn_Annex_Add
            // 
            this.Btn_Annex_Add.BackColor = System.Drawing.Color.White;
            this.Btn_Annex_Add.BlinkImage = null;
            this.Btn_Annex_Add.Checked = false;
            this.Btn_Annex_Add.CheckedImage = null;
            this.Btn_Annex_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_Add.DisableImageAlpha = -100;
            this.Btn_Annex_Add.EnabledLeaveTimer = false;
            this.Btn_Annex_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_Add.Image")));
            this.Btn_Annex_Add.ImageAlpha = -20;
            this.Btn_Annex_Add.ImageBlink = false;
            this.Btn_Annex_Add.ImageBlinkInterval = 700;
            this.Btn_Annex_Add.ImageGrey = true;
            this.Btn_Annex_Add.ImageGreyAlpha = -80;
            this.Btn_Annex_Add.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Annex_Add.ImageShadowAlpha = 0;
            this.Btn_Annex_Add.ImageShadowWidth = 0;
            this.Btn_Annex_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Add.Location = new System.Drawing.Point(584, 330);
            this.Btn_Annex_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_Add.Name = "Btn_Annex_Add";
            this.Btn_Annex_Add.OverImage = null;
            this.Btn_Annex_Add.OverImageAlpha = 0;
            this.Btn_Annex_Add.OverImageGrey = false;
            this.Btn_Annex_Add.OverImageGreyAlpha = -80;
            this.Btn_Annex_Add.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Annex_Add.OverImageShadowAlpha = 0;
            this.Btn_Annex_Add.OverImageShadowWidth = 0;
            this.Btn_Annex_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Add.PressImage = null;
            this.Btn_Annex_Add.PressImageAlpha = 0;
            this.Btn_Annex_Add.PressImageGrey = false;
            this.Btn_Annex_Add.PressImageGreyAlpha = -80;
            this.Btn_Annex_Add.PressImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Annex_Add.PressImageShadowAlpha = 0;
            this.Btn_Annex_Add.PressImageShadowWidth = 0;
            this.Btn_Annex_Add.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Add.SecondImage = null;
            this.Btn_Annex_Add.SecondImageBlink = false;
            this.Btn_Annex_Add.SecondImageBlinkInterval = 700;
            this.Btn_Annex_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_Add.SecondImageVisible = true;
            this.Btn_Annex_Add.Size = new System.Drawing.Size(14, 14);
            this.Btn_Annex_Add.StretchImage = false;
            this.Btn_Annex_Add.TabIndex = 218;
            this.Btn_Annex_Add.TabStop = false;
            this.Btn_Annex_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_Add.TextBlink = false;
            this.Btn_Annex_Add.TextBlinkInterval = 700;
            this.Btn_Annex_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Add.TextShadowDepth = 1;
            this.Btn_Annex_Add.TextShape = true;
            this.Btn_Annex_Add.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Add.TextShapeShadowDepth = 1;
            this.Btn_Annex_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_Add, "Sélectionner un \r\nmodèle d\'annexe");
            this.Btn_Annex_Add.Click += new System.EventHandler(this.Btn_Annex_Add_Click);
            // 
            // Btn_Annex_Delete
            // 
            this.Btn_Annex_Delete.BackColor = System.Drawing.Color.White;
            this.Btn_Annex_Delete.BlinkImage = null;
            this.Btn_Annex_Delete.Checked = false;
            this.Btn_Annex_Delete.CheckedImage = null;
            this.Btn_Annex_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Annex_Delete.DisableImageAlpha = -100;
            this.Btn_Annex_Delete.EnabledLeaveTimer = false;
            this.Btn_Annex_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Annex_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Annex_Delete.Image")));
            this.Btn_Annex_Delete.ImageAlpha = -20;
            this.Btn_Annex_Delete.ImageBlink = false;
            this.Btn_Annex_Delete.ImageBlinkInterval = 700;
            this.Btn_Annex_Delete.ImageGrey = true;
            this.Btn_Annex_Delete.ImageGreyAlpha = -80;
            this.Btn_Annex_Delete.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Annex_Delete.ImageShadowAlpha = 0;
            this.Btn_Annex_Delete.ImageShadowWidth = 0;
            this.Btn_Annex_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Delete.Location = new System.Drawing.Point(623, 330);
            this.Btn_Annex_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Annex_Delete.Name = "Btn_Annex_Delete";
            this.Btn_Annex_Delete.OverImage = null;
            this.Btn_Annex_Delete.OverImageAlpha = 0;
            this.Btn_Annex_Delete.OverImageGrey = false;
            this.Btn_Annex_Delete.OverImageGreyAlpha = -80;
            this.Btn_Annex_Delete.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Annex_Delete.OverImageShadowAlpha = 0;
            this.Btn_Annex_Delete.OverImageShadowWidth = 0;
            this.Btn_Annex_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Delete.PressImage = null;
            this.Btn_Annex_Delete.PressImageAlpha = 0;
            this.Btn_Annex_Delete.PressImageGrey = false;
            this.Btn_Annex_Delete.PressImageGreyAlpha = -80;
            this.Btn_Annex_Delete.PressImageLocation = new System.Drawing.Point(1, 1);
            this.Btn_Annex_Delete.PressImageShadowAlpha = 0;
            this.Btn_Annex_Delete.PressImageShadowWidth = 0;
            this.Btn_Annex_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Annex_Delete.SecondImage = null;
            this.Btn_Annex_Delete.SecondImageBlink = false;
            this.Btn_Annex_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Annex_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Annex_Delete.SecondImageVisible = true;
            this.Btn_Annex_Delete.Size = new System.Drawing.Size(14, 14);
            this.Btn_Annex_Delete.StretchImage = false;
            this.Btn_Annex_Delete.TabIndex = 217;
            this.Btn_Annex_Delete.TabStop = false;
            this.Btn_Annex_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Annex_Delete.TextBlink = false;
            this.Btn_Annex_Delete.TextBlinkInterval = 700;
            this.Btn_Annex_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Annex_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Annex_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Annex_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Annex_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Delete.TextShadowDepth = 1;
            this.Btn_Annex_Delete.TextShape = true;
            this.Btn_Annex_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Annex_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Annex_Delete.TextShapeShadowDepth = 1;
            this.Btn_Annex_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Annex_Delete, "Supprimer le \r\nmodèle d\'annexe");
            this.Btn_Annex_Delete.Click += new System.EventHandler(this.Btn_Annex_Delete_Click);
            // 
            // emptyCtrl2
            // 
            this.emptyCtrl2.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.emptyCtrl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl2.Location = new System.Drawing.Point(10, 306);
            this.emptyCtrl2.Name = "emptyCtrl2";
            this.emptyCtrl2.Size = new System.Drawing.Size(631, 6);
            this.emptyCtrl2.TabIndex = 216;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 312);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(631, 15);
            this.label1.TabIndex = 215;
            this.label1.Text = "Modèle d\'annexe à imprimer à la suite du contrat de bail";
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
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 357);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(651, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 211;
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(373, 5);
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
            this.emptyCtrl1.Location = new System.Drawing.Point(459, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(469, 5);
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
            this.Btn_Close.Location = new System.Drawing.Point(555, 5);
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
            this.Btn_Close.Visible = false;
            // 
            // EnterContractAnnex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(651, 387);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterContractAnnex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saisie d\'un titre";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
