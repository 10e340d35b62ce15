/*
 * Shows the owner list in a form that works either as a plain browser or as a picker dialog,
 * depending on Id_Owner when it loads. On load the list control gets the fields model, saved query
 * and sort, and the keyword search and filter button are pointed at owner data. The Loading flag
 * drops keyword searches until that setup ends. Filter, keyword and letter-tab changes each set a
 * criterion on the list control and refresh it, and each refresh rewrites the row count in the
 * title.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
public partial class EnterOwnerList
{
    /// <summary>
    /// Set before loading: -2 shows only Fermer, any other value shows Ok and Annuler and goes to
    /// the first RefreshList; afterwards it holds the chosen id, or -1 on cancel.
    /// </summary>
    public int Id_Owner;
    private System.Windows.Forms.ContextMenuStrip Menu_Report;
    public System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
    public System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private TelreRio.Components.OwnerListCtrl OwnerListCtrl;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private MiscCtrl.CharTabsCtrl CharTabsCtrl;
    private GlassCtrl.GlassSeparator glassSeparator3;
    private MiscCtrl.KeywordSearchCtrl KeywordSearchCtrl;
    private GlassCtrl.GlassSeparator glassSeparator1;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    public MiscCtrl.FilterBtnCtrl Btn_Filter;
    private GlassCtrl.GlassSeparator glassSeparator2;
    private MiscCtrl.ImageBtn Btn_Print;
    private GlassCtrl.GlassSeparator glassSeparator4;
    private MiscCtrl.ImageBtn Btn_Delete;
    private MiscCtrl.ImageBtn Btn_Edit;
    private MiscCtrl.ImageBtn Btn_Add;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Hands the add, edit and delete buttons and both report menu items to the list control; the
    /// keyword search starts with tenant settings that List_Load replaces.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterOwnerList));
        this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
        this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
        this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
        this.OwnerListCtrl = new TelreRio.Components.OwnerListCtrl();
        this.Btn_Add = new MiscCtrl.ImageBtn();
        this.Btn_Delete = new MiscCtrl.ImageBtn();
        this.Btn_Edit = new MiscCtrl.ImageBtn();
        this.Pan_BottomDlg = new MiscCtrl.ModPanel();
        this.CharTabsCtrl = new MiscCtrl.CharTabsCtrl();
        this.glassSeparator3 = new GlassCtrl.GlassSeparator();
        this.KeywordSearchCtrl = new MiscCtrl.KeywordSearchCtrl();
        this.glassSeparator1 = new GlassCtrl.GlassSeparator();
        this.Btn_Ok = new GlassCtrl.GlassBtn();
        this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
        this.Btn_Cancel = new GlassCtrl.GlassBtn();
        this.Btn_Close = new GlassCtrl.GlassBtn();
        this.Btn_Filter = new MiscCtrl.FilterBtnCtrl();
        this.glassSeparator2 = new GlassCtrl.GlassSeparator();
        this.Btn_Print = new MiscCtrl.ImageBtn();
        this.glassSeparator4 = new GlassCtrl.GlassSeparator();
        this.Menu_Report.SuspendLayout();
        this.Pan_BottomDlg.SuspendLayout();
        this.SuspendLayout();
        // 
        // Menu_Report
        // 
        this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_Fich});
        this.Menu_Report.Name = "ContextMenu_Img";
        this.Menu_Report.Size = new System.Drawing.Size(172, 48);
        // 
        // Menu_Report_List
        // 
        this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
        this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.Menu_Report_List.Name = "Menu_Report_List";
        this.Menu_Report_List.Size = new System.Drawing.Size(171, 22);
        this.Menu_Report_List.Text = "&Liste des bailleurs";
        // 
        // Menu_Report_Fich
        // 
        this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
        this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
        this.Menu_Report_Fich.Name = "Menu_Report_Fich";
        this.Menu_Report_Fich.Size = new System.Drawing.Size(171, 22);
        this.Menu_Report_Fich.Text = "&Fiche d\'un bailleur";
        // 
        // OwnerListCtrl
        // 
        this.OwnerListCtrl.AdjustedColumnSize = "OwnerDesc";
        this.OwnerListCtrl.AlphaCharFilter = "";
        this.OwnerListCtrl.AlphaTabsVisible = true;
        this.OwnerListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
        this.OwnerListCtrl.ControlAdd = this.Btn_Add;
        this.OwnerListCtrl.ControlDelete = this.Btn_Delete;
        this.OwnerListCtrl.ControlEdit = this.Btn_Edit;
        this.OwnerListCtrl.ControlPrintFich = this.Menu_Report_Fich;
        this.OwnerListCtrl.ControlPrintList = this.Menu_Report_List;
        this.OwnerListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.OwnerListCtrl.DoubleClickEdit = true;
        this.OwnerListCtrl.EnableSortColumns = true;
        this.OwnerListCtrl.Id = -1;
        this.OwnerListCtrl.KeyWordFieldsList = null;
        this.OwnerListCtrl.Location = new System.Drawing.Point(0, 0);
        this.OwnerListCtrl.Name = "OwnerListCtrl";
        this.OwnerListCtrl.QueryList = null;
        this.OwnerListCtrl.RowCount = 0;
        this.OwnerListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.OwnerListCtrl.RowHeaderHeight = 35;
        this.OwnerListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
        this.OwnerListCtrl.RowsHeight = 45;
        this.OwnerListCtrl.SearchKeyWord = null;
        this.OwnerListCtrl.ShowContextMenuStrip = true;
        this.OwnerListCtrl.Size = new System.Drawing.Size(964, 482);
        this.OwnerListCtrl.SortFieldsList = null;
        this.OwnerListCtrl.SqlQuery = null;
        this.OwnerListCtrl.TabIndex = 39;
        this.OwnerListCtrl.VisibleColumns = new string[0];
        this.OwnerListCtrl.XmlDataBaseFieldsModel = null;
        this.OwnerListCtrl.SelectionChanged += new TelreRio.Components.OwnerListCtrl.SelectionChangedEventHandler(this.List_Owner_SelectionChanged);
        this.OwnerListCtrl.RefreshGrid += new System.EventHandler(this.OwnerListCtrl_RefreshGrid);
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
        this.Btn_Add.TabIndex = 203;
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
        this.Btn_Delete.TabIndex = 201;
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
        this.Btn_Edit.TabIndex = 202;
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
        this.Pan_BottomDlg.Controls.Add(this.CharTabsCtrl);
        this.Pan_BottomDlg.Controls.Add(this.glassSeparator3);
        this.Pan_BottomDlg.Controls.Add(this.KeywordSearchCtrl);
        this.Pan_BottomDlg.Controls.Add(this.glassSeparator1);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
        this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Filter);
        this.Pan_BottomDlg.Controls.Add(this.glassSeparator2);
        this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
        this.Pan_BottomDlg.Controls.Add(this.glassSeparator4);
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
        this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 482);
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
        this.Pan_BottomDlg.TabIndex = 193;
        this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
        // 
        // CharTabsCtrl
        // 
        this.CharTabsCtrl.CanCollapse = true;
        this.CharTabsCtrl.CharTabIndex = 0;
        this.CharTabsCtrl.CharTabTopMargin = 5;
        this.CharTabsCtrl.CollapseBackColor = System.Drawing.Color.Gray;
        this.CharTabsCtrl.CollapseSpeed = 5;
        this.CharTabsCtrl.CollapseWidth = 20;
        this.CharTabsCtrl.Dock = System.Windows.Forms.DockStyle.Left;
        this.CharTabsCtrl.ExpandBackColor = System.Drawing.Color.White;
        this.CharTabsCtrl.ExpandSpeed = 15;
        this.CharTabsCtrl.ExpandWidth = 290;
        this.CharTabsCtrl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CharTabsCtrl.Location = new System.Drawing.Point(378, 5);
        this.CharTabsCtrl.Name = "CharTabsCtrl";
        this.CharTabsCtrl.OverTabColorLineWidth = 1;
        this.CharTabsCtrl.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
        this.CharTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
        this.CharTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 7F);
        this.CharTabsCtrl.SelectedTabColorLineWidth = 2;
        this.CharTabsCtrl.SelectedTabLineColor = System.Drawing.Color.Gold;
        this.CharTabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
        this.CharTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.CharTabsCtrl.Size = new System.Drawing.Size(290, 20);
        this.CharTabsCtrl.TabIndex = 193;
        this.CharTabsCtrl.TabStop = false;
        this.CharTabsCtrl.TabTextColor = System.Drawing.Color.Black;
        this.CharTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 7F);
        this.CharTabsCtrl.Visible = false;
        this.CharTabsCtrl.CharTabChanged += new MiscCtrl.CharTabsCtrl.CharTabEventHandler(this.CharTabsCtrl_CharTabChanged);
        // 
        // glassSeparator3
        // 
        this.glassSeparator3.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
        this.glassSeparator3.BackColor = System.Drawing.Color.Transparent;
        this.glassSeparator3.BottomMargin = 1;
        this.glassSeparator3.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.glassSeparator3.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.glassSeparator3.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        this.glassSeparator3.Dock = System.Windows.Forms.DockStyle.Left;
        this.glassSeparator3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.glassSeparator3.LeftMargin = 1;
        this.glassSeparator3.Location = new System.Drawing.Point(364, 5);
        this.glassSeparator3.Name = "glassSeparator3";
        this.glassSeparator3.Orientation = GlassCtrl.TOrientation.Vertical;
        this.glassSeparator3.RightMargin = 1;
        this.glassSeparator3.Size = new System.Drawing.Size(14, 20);
        this.glassSeparator3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.glassSeparator3.TabIndex = 208;
        this.glassSeparator3.TabStop = false;
        this.glassSeparator3.TopMargin = 1;
        this.glassSeparator3.Visible = false;
        // 
        // KeywordSearchCtrl
        // 
        this.KeywordSearchCtrl.DefaultFields = "";
        this.KeywordSearchCtrl.Dock = System.Windows.Forms.DockStyle.Left;
        this.KeywordSearchCtrl.KeywordTagName = "Tenant";
        this.KeywordSearchCtrl.Location = new System.Drawing.Point(159, 5);
        this.KeywordSearchCtrl.Name = "KeywordSearchCtrl";
        this.KeywordSearchCtrl.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.KeywordSearchCtrl.Size = new System.Drawing.Size(205, 20);
        this.KeywordSearchCtrl.TabIndex = 206;
        this.KeywordSearchCtrl.XmlDataBaseFieldsModel = "";
        this.KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "TenantFields.xml";
        this.KeywordSearchCtrl.Search += new MiscCtrl.KeywordSearchCtrl.SearchEventHandler(this.KeywordSearchCtrl_Search);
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
        this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.glassSeparator1.LeftMargin = 1;
        this.glassSeparator1.Location = new System.Drawing.Point(151, 5);
        this.glassSeparator1.Name = "glassSeparator1";
        this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
        this.glassSeparator1.RightMargin = 1;
        this.glassSeparator1.Size = new System.Drawing.Size(8, 20);
        this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.glassSeparator1.TabIndex = 205;
        this.glassSeparator1.TabStop = false;
        this.glassSeparator1.TopMargin = 1;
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
        this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.emptyCtrl1.Location = new System.Drawing.Point(772, 5);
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
        // Btn_Filter
        // 
        this.Btn_Filter.ActivedFilter = false;
        this.Btn_Filter.Dock = System.Windows.Forms.DockStyle.Left;
        this.Btn_Filter.Location = new System.Drawing.Point(126, 5);
        this.Btn_Filter.Name = "Btn_Filter";
        this.Btn_Filter.ObjClassName = "";
        this.Btn_Filter.Size = new System.Drawing.Size(25, 20);
        this.Btn_Filter.TabIndex = 212;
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
        this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.glassSeparator2.LeftMargin = 1;
        this.glassSeparator2.Location = new System.Drawing.Point(118, 5);
        this.glassSeparator2.Name = "glassSeparator2";
        this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
        this.glassSeparator2.RightMargin = 1;
        this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
        this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.glassSeparator2.TabIndex = 207;
        this.glassSeparator2.TabStop = false;
        this.glassSeparator2.TopMargin = 1;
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
        this.Btn_Print.Location = new System.Drawing.Point(93, 5);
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
        this.Btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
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
        this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.glassSeparator4.LeftMargin = 1;
        this.glassSeparator4.Location = new System.Drawing.Point(85, 5);
        this.glassSeparator4.Name = "glassSeparator4";
        this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
        this.glassSeparator4.RightMargin = 1;
        this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
        this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        this.glassSeparator4.TabIndex = 211;
        this.glassSeparator4.TabStop = false;
        this.glassSeparator4.TopMargin = 1;
        // 
        // EnterOwnerList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(964, 512);
        this.Controls.Add(this.OwnerListCtrl);
        this.Controls.Add(this.Pan_BottomDlg);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EnterOwnerList";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Liste des bailleurs";
        this.Load += new System.EventHandler(this.List_Load);
        this.Menu_Report.ResumeLayout(false);
        this.Pan_BottomDlg.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
}

namespace TelreRio
{
public partial class EnterOwnerList : System.Windows.Forms.Form
{
    // flag to indicate that the component is still loading
    private bool Loading = true;
    public EnterOwnerList()
    {
        InitializeComponent();
        // Must follow InitializeComponent, which creates the controls it scales.
        GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
    }

    private void List_Load(object sender, EventArgs e)
    {
        if (Id_Owner != -2)
        {
            Btn_Close.Visible = false;
            Btn_Ok.Visible = true;
            Btn_Cancel.Visible = true;
        }

        // create the list (needed to prevent falsing the appeareance of visible columns)
        OwnerListCtrl.CreateDataSet();
        // the structure of the db fields of the current owner
        OwnerListCtrl.XmlDataBaseFieldsModel = TelreRio.Owner.Data.GetXmlDataBaseFieldsModelString();
        // the last saved inputed query
        OwnerListCtrl.QueryList = TelreRio.Owner.Data.Query.Load();
        // the last saved sort
        OwnerListCtrl.SortFieldsList = TelreRio.Owner.Data.Sort.Load();
        // load the list of owners
        OwnerListCtrl.RefreshList(Id_Owner);

        // setup the keyword search
        KeywordSearchCtrl.KeywordTagName = "Owner";
        KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "OwnerFields.xml";
        KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(TelreRio.Owner.Data.Keyword.Default);

        // setup the filter button
        Btn_Filter.ObjClassName = "Owner";
        Btn_Filter.XmlDataModelString = TelreRio.Owner.Data.GetXmlDataBaseFieldsModelString();

        // setup the controls state
        ControlsState();

        // the component isn't loading anymore
        Loading = false;

        // set the filters
        SetFilter();
    }

    /// <summary>
    /// Only an empty-string query turns the filter button off.
    /// </summary>
    private void ControlsState()
    {
        // set the filter active if you need
        if (OwnerListCtrl.QueryList != "") Btn_Filter.ActivedFilter = true; else Btn_Filter.ActivedFilter = false;
    }

    private void Btn_Close_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
        // Setting DialogResult closes the form when it was shown modally.
        Id_Owner = OwnerListCtrl.GetId();
        DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
        Id_Owner = -1;
        DialogResult = DialogResult.Cancel;
    }

    private void List_Owner_SelectionChanged(object sender, Components.OwnerListCtrl.SelectionChangedEventArgs e)
    {
    }

    /// <summary>
    /// Strips the old " (n)" suffix first so counts never stack: "Liste des bailleurs (12)" becomes
    /// "Liste des bailleurs (15)".
    /// </summary>
    private void OwnerListCtrl_RefreshGrid(object sender, EventArgs e)
    {
        // refresh title
        if (Text.IndexOf(" (") != -1)
            Text = Text.Substring(0, Text.IndexOf(" ("));
        Text = Text + " (" + OwnerListCtrl.RowCount + ")";
    }

    private void CharTabsCtrl_CharTabChanged(object sender, MiscCtrl.CharTabsCtrl.CharTabEventArgs e)
    {
        OwnerListCtrl.AlphaCharFilter = e.NewChar;
        // Refreshes with -1, not the current id as the keyword and filter paths do.
        OwnerListCtrl.RefreshList(-1);
    }

    private void KeywordSearchCtrl_Search(object sender, EventArgs e)
    {
        // check if the component is still loading
        if (!Loading)
        {
            // Runs only after List_Load, so its setup cannot trigger an early refresh.
            OwnerListCtrl.KeyWordFieldsList = TelreRio.Owner.Data.Keyword.Load();
            OwnerListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
            OwnerListCtrl.RefreshList(OwnerListCtrl.Id);
        }
    }

    private void SetFilter()
    {
        // Reads the query back through Query.Load rather than from the event.
        OwnerListCtrl.QueryList = TelreRio.Owner.Data.Query.Load();
        OwnerListCtrl.RefreshList(OwnerListCtrl.Id);
        ControlsState();
    }

    private void Btn_Filter_FilterChanged(object sender, EventArgs e)
    {
        SetFilter();
    }

    private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Wired to MouseDown; opens the menu at the cursor with a vertical offset of minus the
        // menu height.
        CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(Menu_Report), this, Menu_Report, e, PointToClient(System.Windows.Forms.Control.MousePosition).X, PointToClient(System.Windows.Forms.Control.MousePosition).Y);
    }
}
}
