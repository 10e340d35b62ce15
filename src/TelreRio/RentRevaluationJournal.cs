/*
 * Shows the rent revaluation journal in a list control and keeps that control's query state in
 * step with the search and filter bar. On Load, the list is set up for the current year. If
 * Id_Lease is set, the list instead shows that lease's revaluations, with the year tabs, search
 * and filter controls hidden. Every reload goes through RefreshList. Each refresh raises
 * RefreshGrid, which rewrites the title with the row count. The Loading flag makes keyword
 * searches that arrive before Load finishes do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ChartCtrl;
using CommonLib;
using GlassCtrl;
using GfxLib;
using MiscCtrl;
using TelreRio.Components;

namespace TelreRio
{
    /// <summary>
    /// Formulaire d'affichage de la liste des révisions de loyer
    /// </summary>
    public class RentRevaluationJournal : System.Windows.Forms.Form
    {
        private GraphChartControl GraphChartControl;
        /// <summary>
        /// Holds the year, lease, query, sort and keyword state; every reload goes through it.
        /// </summary>
        private RentRevaluationJournalListCtrl RevaluationJournalListCtrl;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private ImageBtn Btn_Delete;
        private ImageBtn Btn_Print;
        private ModPanel Pan_BottomDlg;
        private GlassBtn Btn_Ok;
        private EmptyCtrl emptyCtrl1;
        private GlassBtn Btn_Cancel;
        private GlassBtn Btn_Close;
        private GlassSeparator glassSeparator4;
        private KeywordSearchCtrl KeywordSearchCtrl;
        private GlassSeparator Separator_KeywordSearch;
        public MiscCtrl.FilterBtnCtrl Btn_Filter;
        private GlassSeparator Separator_Filter;

        /// <summary>
        /// Id du bail sélectionné
        /// </summary>
        public int Id_Lease = -1;

        /// <summary>
        /// Id de la la révision de loyer sélectionnée
        /// </summary>
        public int Id_Revaluation = -1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Indique si le formulaire est en cours de chargement
        /// </summary>
        private bool Loading = true;

        public RentRevaluationJournal()
        {
            InitializeComponent();

            // Must run after InitializeComponent, since it scales the controls and components that
            // method creates.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
        }
        /// <summary>
        /// Order matters: the data model, saved queries and sort fields are assigned before the
        /// first RefreshList so that the first load already uses them.
        /// </summary>
        private void List_Load(object sender, System.EventArgs e)
        {
            //Trier par année en cours
            RevaluationJournalListCtrl.Year = DateTime.Now.Year;

            //Création des variables
            RevaluationJournalListCtrl.CreateDataSet();

            RevaluationJournalListCtrl.XmlDataBaseFieldsModel = Rent.Revaluation.Data.GetXmlDataBaseFieldsModelString();
            RevaluationJournalListCtrl.QueryList = Rent.Revaluation.Data.Query.Load();
            RevaluationJournalListCtrl.SortFieldsList = Rent.Revaluation.Data.Sort.Load();

            //Interface d'affichage des révisions de loyer liées à un bail
            if (Id_Lease != -1)
            {
                //Désactiver les contrôles de recherche 
                KeywordSearchCtrl.Visible = false;
                Separator_KeywordSearch.Visible = false;
                Btn_Filter.Visible = false;
                Separator_Filter.Visible = false;

                //Masquer les onglets par année
                RevaluationJournalListCtrl.YearsTabsVisible = false;
                // Overrides the current year set at the top of this method, so with the tabs
                // hidden the lease's revaluations are not limited to one year.
                RevaluationJournalListCtrl.Year = -1;

                //Charger toutes les révisions de loyer liées à ce bail
                RevaluationJournalListCtrl.LeaseId = Id_Lease;
            }

            // Passes the preselected revaluation id, which stays -1 when the caller set none.
            RevaluationJournalListCtrl.RefreshList(Id_Revaluation);

            //Recherche
            KeywordSearchCtrl.KeywordTagName = "RentRevaluation";
            KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = Rent.Revaluation.Data.XmlDataBaseFieldsModelFileName;
            KeywordSearchCtrl.DefaultFields = DataList.GetDefaultColumnsXml(Rent.Revaluation.Data.Keyword.Default);

            //Filtres
            Btn_Filter.ObjClassName = "RentRevaluation";
            Btn_Filter.XmlDataModelString = Rent.Revaluation.Data.GetXmlDataBaseFieldsModelString();

            // Cleared only after the search control is configured, so Search events raised during
            // setup are ignored.
            Loading = false;

            ControlsSize();
            // Reloads the saved queries and refreshes a second time, keeping the list's current
            // Id.
            SetFilter();
        }
        private void ControlsState()
        {
        }
        protected override void OnResize(EventArgs e)
        {
            // The base call runs first so docking has been applied before sizing.
            base.OnResize(e);
            ControlsSize();
        }
        private void ControlsSize()
        {
        }
        private void Btn_Close_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        private void Grid_AfterMod(object sender, RentRevaluationJournalListCtrl.ListEventArgs e)
        {
        }
        /// <summary>
        /// Strips any earlier count from " (" onward, then appends the new one: "Journal des
        /// révisions de loyer (12)" with RowCount 15 becomes "Journal des révisions de loyer (15)".
        /// </summary>
        private void Grid_RefreshGrid(System.Object sender, TelreRio.Components.RentRevaluationJournalListCtrl.ListEventArgs e)
        {
            //Changer le titre, indiquer le nombre d'enregistrements trouvés
            if (this.Text.IndexOf(" (") != -1) this.Text = this.Text.Substring(0, this.Text.IndexOf(" ("));
            this.Text += " (" + RevaluationJournalListCtrl.RowCount.ToString() + ")";

            ControlsState();
        }
        private void KeywordSearchCtrl_Search(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // Keyword fields are reloaded on each search rather than once at load.
                RevaluationJournalListCtrl.KeyWordFieldsList = Rent.Revaluation.Data.Keyword.Load();
                RevaluationJournalListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;

                // Refreshes while keeping the currently selected row's Id.
                RevaluationJournalListCtrl.RefreshList(RevaluationJournalListCtrl.Id);
            }
        }
        /// <summary>
        /// Also used by Load and by the filter button, so every filter change reloads the saved
        /// queries before refreshing.
        /// </summary>
        private void SetFilter()
        {
            //Charger les filtres enregistrés pour la liste
            RevaluationJournalListCtrl.QueryList = Rent.Revaluation.Data.Query.Load();
            RevaluationJournalListCtrl.RefreshList(RevaluationJournalListCtrl.Id);

            ControlsState();
        }
        private void Btn_Filter_FilterChanged(object sender, EventArgs e)
        {
            SetFilter();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is created in InitializeComponent and owns the tooltip, so disposing
                // it releases that too.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Wires Load, RefreshGrid, Search, FilterChanged and the close button's Click; the list's
        /// Year of 2010 set here is replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RentRevaluationJournal));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.RevaluationJournalListCtrl = new TelreRio.Components.RentRevaluationJournalListCtrl();
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.GraphChartControl = new ChartCtrl.GraphChartControl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.KeywordSearchCtrl = new MiscCtrl.KeywordSearchCtrl();
            this.Separator_KeywordSearch = new GlassCtrl.GlassSeparator();
            this.Btn_Filter = new MiscCtrl.FilterBtnCtrl();
            this.Separator_Filter = new GlassCtrl.GlassSeparator();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.glassSeparator4 = new GlassCtrl.GlassSeparator();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // RevaluationJournalListCtrl
            // 
            this.RevaluationJournalListCtrl.AdjustedColumnSize = "TenantPropertyOwner";
            this.RevaluationJournalListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.RevaluationJournalListCtrl.ControlDelete = this.Btn_Delete;
            this.RevaluationJournalListCtrl.ControlPrintList = this.Btn_Print;
            this.RevaluationJournalListCtrl.Date1 = new System.DateTime(2010, 6, 15, 13, 24, 25, 930);
            this.RevaluationJournalListCtrl.Date2 = new System.DateTime(2010, 6, 15, 13, 24, 25, 930);
            this.RevaluationJournalListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RevaluationJournalListCtrl.DoubleClickEdit = true;
            this.RevaluationJournalListCtrl.EmptyIfNoSelectedLease = false;
            this.RevaluationJournalListCtrl.EnableSortColumns = true;
            this.RevaluationJournalListCtrl.Id = -1;
            this.RevaluationJournalListCtrl.KeyWordFieldsList = null;
            this.RevaluationJournalListCtrl.LeaseId = -1;
            this.RevaluationJournalListCtrl.Location = new System.Drawing.Point(0, 0);
            this.RevaluationJournalListCtrl.MenuControlPrintList = null;
            this.RevaluationJournalListCtrl.Name = "RevaluationJournalListCtrl";
            this.RevaluationJournalListCtrl.QueryList = null;
            this.RevaluationJournalListCtrl.RowCount = 0;
            this.RevaluationJournalListCtrl.SearchKeyWord = null;
            this.RevaluationJournalListCtrl.ShowContextMenuStrip = true;
            this.RevaluationJournalListCtrl.Size = new System.Drawing.Size(860, 415);
            this.RevaluationJournalListCtrl.SortFieldsList = null;
            this.RevaluationJournalListCtrl.SqlQuery = null;
            this.RevaluationJournalListCtrl.TabIndex = 193;
            this.RevaluationJournalListCtrl.VisibleColumns = new string[0];
            this.RevaluationJournalListCtrl.XmlDataBaseFieldsModel = null;
            this.RevaluationJournalListCtrl.Year = 2010;
            this.RevaluationJournalListCtrl.YearPeriod = true;
            this.RevaluationJournalListCtrl.YearsTabsVisible = true;
            this.RevaluationJournalListCtrl.RefreshGrid += new TelreRio.Components.RentRevaluationJournalListCtrl.RefreshGridEventHandler(this.Grid_RefreshGrid);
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
            this.Btn_Delete.Location = new System.Drawing.Point(10, 5);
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
            this.Btn_Print.Location = new System.Drawing.Point(43, 5);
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
            // 
            // GraphChartControl
            // 
            this.GraphChartControl.BackColor = System.Drawing.Color.Transparent;
            this.GraphChartControl.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.GraphChartControl.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.GraphChartControl.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.GraphChartControl.Background.Transparent = true;
            this.GraphChartControl.ChartType = ChartCtrl.TChartType.LineShadow;
            this.GraphChartControl.ContentMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.GraphChartControl.GraphMargin = new System.Windows.Forms.Padding(0);
            this.GraphChartControl.Legend.BackgroundBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GraphChartControl.Legend.BackgroundBorderWidth = 1;
            this.GraphChartControl.Legend.BackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.Legend.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.Legend.BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.GraphChartControl.Legend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphChartControl.Legend.GraphMargin = 5;
            this.GraphChartControl.Legend.ItemWidth = 85;
            this.GraphChartControl.Legend.Margin = new System.Windows.Forms.Padding(0);
            this.GraphChartControl.Legend.Position = ChartCtrl.TPosition.Right;
            this.GraphChartControl.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.Legend.TextFormatString = "<Text> - <Value> (<Percent>)";
            this.GraphChartControl.Legend.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.GraphChartControl.Legend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.Legend.TextShadowDepth = 1;
            this.GraphChartControl.Legend.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.GraphChartControl.Legend.Visible = false;
            this.GraphChartControl.Location = new System.Drawing.Point(9, 247);
            this.GraphChartControl.Margin = new System.Windows.Forms.Padding(0);
            this.GraphChartControl.Name = "GraphChartControl";
            this.GraphChartControl.Percent3D = 5;
            this.GraphChartControl.Size = new System.Drawing.Size(361, 140);
            this.GraphChartControl.TabIndex = 192;
            this.GraphChartControl.TabStop = false;
            this.GraphChartControl.Title.Aligment = GfxLib.TTextAligment.Center;
            this.GraphChartControl.Title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphChartControl.Title.GraphMargin = 5;
            this.GraphChartControl.Title.Margin = new System.Windows.Forms.Padding(0);
            this.GraphChartControl.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.Title.ShadowDepth = 1;
            this.GraphChartControl.Title.Text = "Evolution de l\'indice par trimestre";
            this.GraphChartControl.Title.TextColor = System.Drawing.Color.DarkRed;
            this.GraphChartControl.Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.GraphChartControl.Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.GraphChartControl.Title.Visible = false;
            this.GraphChartControl.XAxis.Base = 1;
            this.GraphChartControl.XAxis.Format = "0";
            this.GraphChartControl.XAxis.Max = 1;
            this.GraphChartControl.XAxis.Min = 1;
            this.GraphChartControl.XAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
            this.GraphChartControl.XAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.GraphChartControl.XAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.XAxis.Scale.ShadowDepth = 0;
            this.GraphChartControl.XAxis.Scale.TextColor = System.Drawing.Color.Black;
            this.GraphChartControl.XAxis.Scale.Visible = false;
            this.GraphChartControl.XAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.GraphChartControl.XAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.GraphChartControl.XAxis.Title.Aligment = GfxLib.TTextAligment.Center;
            this.GraphChartControl.XAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
            this.GraphChartControl.XAxis.Title.GraphMargin = 10;
            this.GraphChartControl.XAxis.Title.Margin = new System.Windows.Forms.Padding(0);
            this.GraphChartControl.XAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.XAxis.Title.ShadowDepth = 1;
            this.GraphChartControl.XAxis.Title.Text = "Axe";
            this.GraphChartControl.XAxis.Title.TextColor = System.Drawing.Color.Navy;
            this.GraphChartControl.XAxis.Title.Visible = false;
            this.GraphChartControl.XAxis.Type = ChartCtrl.TAxisType.Numeric;
            this.GraphChartControl.YAxis.Base = 100;
            this.GraphChartControl.YAxis.Format = "0";
            this.GraphChartControl.YAxis.Max = 1;
            this.GraphChartControl.YAxis.Min = 1;
            this.GraphChartControl.YAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
            this.GraphChartControl.YAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.GraphChartControl.YAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.YAxis.Scale.ShadowDepth = 0;
            this.GraphChartControl.YAxis.Scale.TextColor = System.Drawing.Color.Black;
            this.GraphChartControl.YAxis.Scale.Visible = false;
            this.GraphChartControl.YAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.GraphChartControl.YAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.GraphChartControl.YAxis.Title.Aligment = GfxLib.TTextAligment.Center;
            this.GraphChartControl.YAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
            this.GraphChartControl.YAxis.Title.GraphMargin = 10;
            this.GraphChartControl.YAxis.Title.Margin = new System.Windows.Forms.Padding(0);
            this.GraphChartControl.YAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.GraphChartControl.YAxis.Title.ShadowDepth = 1;
            this.GraphChartControl.YAxis.Title.Text = "Axe";
            this.GraphChartControl.YAxis.Title.TextColor = System.Drawing.Color.Navy;
            this.GraphChartControl.YAxis.Title.Visible = false;
            this.GraphChartControl.YAxis.Type = ChartCtrl.TAxisType.Numeric;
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
            this.Pan_BottomDlg.Controls.Add(this.KeywordSearchCtrl);
            this.Pan_BottomDlg.Controls.Add(this.Separator_KeywordSearch);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Filter);
            this.Pan_BottomDlg.Controls.Add(this.Separator_Filter);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.glassSeparator4);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 415);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(860, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 197;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // KeywordSearchCtrl
            // 
            this.KeywordSearchCtrl.DefaultFields = "";
            this.KeywordSearchCtrl.Dock = System.Windows.Forms.DockStyle.Left;
            this.KeywordSearchCtrl.KeywordTagName = "Payment";
            this.KeywordSearchCtrl.Location = new System.Drawing.Point(109, 5);
            this.KeywordSearchCtrl.Name = "KeywordSearchCtrl";
            this.KeywordSearchCtrl.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.KeywordSearchCtrl.Size = new System.Drawing.Size(205, 20);
            this.KeywordSearchCtrl.TabIndex = 212;
            this.KeywordSearchCtrl.XmlDataBaseFieldsModel = "";
            this.KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "PaymentFields.xml";
            this.KeywordSearchCtrl.Search += new MiscCtrl.KeywordSearchCtrl.SearchEventHandler(this.KeywordSearchCtrl_Search);
            // 
            // Separator_KeywordSearch
            // 
            this.Separator_KeywordSearch.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.Separator_KeywordSearch.BackColor = System.Drawing.Color.Transparent;
            this.Separator_KeywordSearch.BottomMargin = 1;
            this.Separator_KeywordSearch.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Separator_KeywordSearch.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Separator_KeywordSearch.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Separator_KeywordSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.Separator_KeywordSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Separator_KeywordSearch.LeftMargin = 1;
            this.Separator_KeywordSearch.Location = new System.Drawing.Point(101, 5);
            this.Separator_KeywordSearch.Name = "Separator_KeywordSearch";
            this.Separator_KeywordSearch.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Separator_KeywordSearch.RightMargin = 1;
            this.Separator_KeywordSearch.Size = new System.Drawing.Size(8, 20);
            this.Separator_KeywordSearch.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Separator_KeywordSearch.TabIndex = 214;
            this.Separator_KeywordSearch.TabStop = false;
            this.Separator_KeywordSearch.TopMargin = 1;
            // 
            // Btn_Filter
            // 
            this.Btn_Filter.ActivedFilter = false;
            this.Btn_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Filter.Location = new System.Drawing.Point(76, 5);
            this.Btn_Filter.Name = "Btn_Filter";
            this.Btn_Filter.ObjClassName = "";
            this.Btn_Filter.Size = new System.Drawing.Size(25, 20);
            this.Btn_Filter.TabIndex = 215;
            this.Btn_Filter.XmlDataModelString = "";
            this.Btn_Filter.FilterChanged += new System.EventHandler(this.Btn_Filter_FilterChanged);
            // 
            // Separator_Filter
            // 
            this.Separator_Filter.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.Separator_Filter.BackColor = System.Drawing.Color.Transparent;
            this.Separator_Filter.BottomMargin = 1;
            this.Separator_Filter.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Separator_Filter.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Separator_Filter.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Separator_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.Separator_Filter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Separator_Filter.LeftMargin = 1;
            this.Separator_Filter.Location = new System.Drawing.Point(68, 5);
            this.Separator_Filter.Name = "Separator_Filter";
            this.Separator_Filter.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Separator_Filter.RightMargin = 1;
            this.Separator_Filter.Size = new System.Drawing.Size(8, 20);
            this.Separator_Filter.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Separator_Filter.TabIndex = 213;
            this.Separator_Filter.TabStop = false;
            this.Separator_Filter.TopMargin = 1;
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
            this.Btn_Ok.Location = new System.Drawing.Point(582, 5);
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
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(668, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(678, 5);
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
            this.Btn_Close.Location = new System.Drawing.Point(764, 5);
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
            this.glassSeparator4.Location = new System.Drawing.Point(35, 5);
            this.glassSeparator4.Name = "glassSeparator4";
            this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator4.RightMargin = 1;
            this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator4.TabIndex = 211;
            this.glassSeparator4.TabStop = false;
            this.glassSeparator4.TopMargin = 1;
            // 
            // RentRevaluationJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(860, 445);
            this.Controls.Add(this.RevaluationJournalListCtrl);
            this.Controls.Add(this.GraphChartControl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RentRevaluationJournal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Journal des révisions de loyer";
            this.Load += new System.EventHandler(this.List_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
