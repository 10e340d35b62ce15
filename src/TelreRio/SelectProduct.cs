/*
 * Shows a fixed dialog where the user picks one of two product editions, stored in ProductResult.
 * Each button's click handler sets the field and closes the form, so the caller reads it after
 * closing; closing any other way leaves the Basic default.
 */
using System;
using System.Windows.Forms;
using MiscCtrl;

namespace TelreRio
{
  public class SelectProduct : Form
  {
    #region Private Field
    private GlassCtrl.GlassBtn Btn_ProVersion;
    private GlassCtrl.GlassBtn Btn_BasicVersion;
    private SimpleImage Img_Picto;
    private VersionsCompareViewer VersionsCompareViewer;
    public LabelPlus Lab_Information;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Public Field
    /// <summary>Version sélectionnée par l'utilisateur.</summary>
    public App.Products ProductResult = App.Products.Basic;
    #endregion

    #region Constructor/Destructor
    public SelectProduct()
    {
      InitializeComponent();
      // Must follow InitializeComponent, since the controls collection is only filled there.
      GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
    }

    private void ControlsState()
    {

    }
    #endregion

    #region Events and methods
    private void Btn_BasicVersion_Click(object sender, EventArgs e)
    {
      ProductResult = App.Products.Basic;
      Close();
    }

    private void Btn_ProVersion_Click(object sender, EventArgs e)
    {
      ProductResult = App.Products.Professional;
      Close();
    }
    #endregion

    #region Removes all components used by the form
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// The comparison grid gets twelve feature rows with only the first two columns visible; the
    /// last row is the only one unticked in the first column.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProduct));
      MiscCtrl.VersionsCompareViewer.Item.Object object1 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object2 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object3 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object4 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object5 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object6 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object7 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object8 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object9 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object10 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object11 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      MiscCtrl.VersionsCompareViewer.Item.Object object12 = new MiscCtrl.VersionsCompareViewer.Item.Object();
      this.VersionsCompareViewer = new MiscCtrl.VersionsCompareViewer();
      this.Btn_ProVersion = new GlassCtrl.GlassBtn();
      this.Img_Picto = new MiscCtrl.SimpleImage();
      this.Lab_Information = new MiscCtrl.LabelPlus();
      this.Btn_BasicVersion = new GlassCtrl.GlassBtn();
      this.SuspendLayout();
      // 
      // VersionsCompareViewer
      // 
      this.VersionsCompareViewer.BackColor = System.Drawing.Color.Transparent;
      this.VersionsCompareViewer.CheckImage = ((System.Drawing.Bitmap)(resources.GetObject("VersionsCompareViewer.CheckImage")));
      this.VersionsCompareViewer.FeatureTextColor = System.Drawing.Color.DimGray;
      this.VersionsCompareViewer.FeatureTextFont = new System.Drawing.Font("Arial", 8F);
      this.VersionsCompareViewer.FeatureTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.VersionsCompareViewer.FeatureTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.VersionsCompareViewer.FeatureTextShadowDepth = 0;
      this.VersionsCompareViewer.FeatureWidth = 370;
      this.VersionsCompareViewer.HorizontalLinesColor = System.Drawing.Color.Gainsboro;
      object1.Text = "Paramétrage du bailleur (description détaillée, gestion documentaire, numérisatio" +
    "n de la signature ...) \r\n";
      object1.Version1 = true;
      object1.Version2 = true;
      object1.Version3 = true;
      object1.Version4 = true;
      object2.Text = "Gestion des locataires (comptes de loyers et de charges, gestion documentaire ...)" +
    " ";
      object2.Version1 = true;
      object2.Version2 = true;
      object2.Version3 = true;
      object2.Version4 = true;
      object3.Text = "Gestion des biens immobiliers (description et inventaire détaillé, gestion documen" +
    "taire ...) ";
      object3.Version1 = true;
      object3.Version2 = true;
      object3.Version3 = true;
      object3.Version4 = true;
      object4.Text = "Gestion des baux (définition du bail, détail du loyer, garants, révision, contrat," +
    " comptes ...)  ";
      object4.Version1 = true;
      object4.Version2 = true;
      object4.Version3 = true;
      object4.Version4 = true;
      object5.Text = "Gestion des appels de loyers (impression et/ou envoie par email des avis d\'échéances" +
    " et quittances de loyer) ";
      object5.Version1 = true;
      object5.Version2 = true;
      object5.Version3 = true;
      object5.Version4 = true;
      object6.Text = "Réalisation et impression des états des lieux d\'entrée et de sortie ";
      object6.Version1 = true;
      object6.Version2 = true;
      object6.Version3 = true;
      object6.Version4 = true;
      object7.Text = "Calcul et suivi des régularisations de charges (impression et/ou envoi par email)" +
    " ";
      object7.Version1 = true;
      object7.Version2 = true;
      object7.Version3 = true;
      object7.Version4 = true;
      object8.Text = "Suivi des encaissements avec alerte sur les impayés (impression et/ou envoi par ema" +
    "il des reçus) ";
      object8.Version1 = true;
      object8.Version2 = true;
      object8.Version3 = true;
      object8.Version4 = true;
      object9.Text = "Possibilité de personnaliser les rapports pour les utilisateurs expérimentés ";
      object9.Version1 = true;
      object9.Version2 = true;
      object9.Version3 = true;
      object9.Version4 = true;
      object10.Text = "Impression des avis d\'échéances, quittances, lettre de relances, états des lieux, " +
    "comptes locataires, attestation de paiement des loyers ….";
      object10.Version1 = true;
      object10.Version2 = true;
      object10.Version3 = true;
      object10.Version4 = true;
      object11.Text = "Synthèse sur une année des données fiscales à déclarer";
      object11.Version1 = true;
      object11.Version2 = true;
      object11.Version3 = true;
      object11.Version4 = true;
      object12.Text = "Multi-dossiers et multi-bailleurs";
      object12.Version1 = false;
      object12.Version2 = true;
      object12.Version3 = true;
      object12.Version4 = true;
      this.VersionsCompareViewer.Items.Add(object1);
      this.VersionsCompareViewer.Items.Add(object2);
      this.VersionsCompareViewer.Items.Add(object3);
      this.VersionsCompareViewer.Items.Add(object4);
      this.VersionsCompareViewer.Items.Add(object5);
      this.VersionsCompareViewer.Items.Add(object6);
      this.VersionsCompareViewer.Items.Add(object7);
      this.VersionsCompareViewer.Items.Add(object8);
      this.VersionsCompareViewer.Items.Add(object9);
      this.VersionsCompareViewer.Items.Add(object10);
      this.VersionsCompareViewer.Items.Add(object11);
      this.VersionsCompareViewer.Items.Add(object12);
      this.VersionsCompareViewer.Location = new System.Drawing.Point(43, 123);
      this.VersionsCompareViewer.Name = "VersionsCompareViewer";
      this.VersionsCompareViewer.RowsHeight = 30;
      this.VersionsCompareViewer.Size = new System.Drawing.Size(580, 391);
      this.VersionsCompareViewer.TabIndex = 181;
      this.VersionsCompareViewer.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.VersionsCompareViewer.Version1Title = "Version Standard";
      this.VersionsCompareViewer.Version1Visible = true;
      this.VersionsCompareViewer.Version2Title = "Version Pro";
      this.VersionsCompareViewer.Version2Visible = true;
      this.VersionsCompareViewer.Version3Title = "Professional";
      this.VersionsCompareViewer.Version3Visible = false;
      this.VersionsCompareViewer.Version4Title = "Ultimate";
      this.VersionsCompareViewer.Version4Visible = false;
      this.VersionsCompareViewer.VersionTitleColor = System.Drawing.Color.Black;
      this.VersionsCompareViewer.VersionTitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.VersionsCompareViewer.VersionTitleRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.VersionsCompareViewer.VersionTitleShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.VersionsCompareViewer.VersionTitleShadowDepth = 0;
      this.VersionsCompareViewer.VersionTitleSize = new System.Drawing.Size(110, 30);
      // 
      // Btn_ProVersion
      // 
      this.Btn_ProVersion.Alignment = GlassCtrl.TAlignment.MiddleLeft;
      this.Btn_ProVersion.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_ProVersion.BackColor = System.Drawing.Color.Transparent;
      this.Btn_ProVersion.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_ProVersion.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_ProVersion.BorderInnerWidth = 1;
      this.Btn_ProVersion.BorderMargin = 15;
      this.Btn_ProVersion.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.Btn_ProVersion.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.Btn_ProVersion.BorderOuterWidth = 0;
      this.Btn_ProVersion.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
      this.Btn_ProVersion.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
      this.Btn_ProVersion.BottomRound = true;
      this.Btn_ProVersion.Checked = true;
      this.Btn_ProVersion.CheckedToolTip = "";
      this.Btn_ProVersion.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_ProVersion.CornerAngle = 8;
      this.Btn_ProVersion.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_ProVersion.DisableImage = null;
      this.Btn_ProVersion.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_ProVersion.ForeColor = System.Drawing.Color.Green;
      this.Btn_ProVersion.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.Btn_ProVersion.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_ProVersion.Image")));
      this.Btn_ProVersion.Image2TextSpacing = 5;
      this.Btn_ProVersion.ImageBlink = false;
      this.Btn_ProVersion.ImageBlinkInterval = 700;
      this.Btn_ProVersion.Location = new System.Drawing.Point(343, 540);
      this.Btn_ProVersion.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
      this.Btn_ProVersion.Name = "Btn_ProVersion";
      this.Btn_ProVersion.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_ProVersion.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_ProVersion.Size = new System.Drawing.Size(280, 80);
      this.Btn_ProVersion.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_ProVersion.Style = GlassCtrl.TStyle.Vista;
      this.Btn_ProVersion.SubText = " Gestion multi-bailleurs";
      this.Btn_ProVersion.SubTextColor = System.Drawing.Color.SteelBlue;
      this.Btn_ProVersion.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_ProVersion.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_ProVersion.SubTextShadowDepth = 0;
      this.Btn_ProVersion.TabIndex = 34;
      this.Btn_ProVersion.TabStop = false;
      this.Btn_ProVersion.Text = "Version Pro";
      this.Btn_ProVersion.Text2SubTextSpacing = -2;
      this.Btn_ProVersion.TextBlink = false;
      this.Btn_ProVersion.TextBlinkInterval = 700;
      this.Btn_ProVersion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_ProVersion.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.Btn_ProVersion.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_ProVersion.TextShadowDepth = 1;
      this.Btn_ProVersion.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
      this.Btn_ProVersion.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
      this.Btn_ProVersion.TopRound = true;
      this.Btn_ProVersion.UnCheckedToolTip = "";
      this.Btn_ProVersion.UnChekedImage = null;
      this.Btn_ProVersion.Click += new System.EventHandler(this.Btn_ProVersion_Click);
      // 
      // Img_Picto
      // 
      this.Img_Picto.BackColor = System.Drawing.Color.Transparent;
      this.Img_Picto.BlinkStateHideContrast = -180;
      this.Img_Picto.DisableContrast = -150;
      this.Img_Picto.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Img_Picto.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_Picto.Image")));
      this.Img_Picto.ImageBlink = false;
      this.Img_Picto.ImageBlinkInterval = 700;
      this.Img_Picto.Location = new System.Drawing.Point(25, 31);
      this.Img_Picto.Name = "Img_Picto";
      this.Img_Picto.Opacity = 100;
      this.Img_Picto.Size = new System.Drawing.Size(96, 96);
      this.Img_Picto.TabIndex = 180;
      // 
      // Lab_Information
      // 
      this.Lab_Information.AutoSlide = false;
      this.Lab_Information.AutoSlideLatentTime = 200;
      this.Lab_Information.AutoSlideSpeed = 10;
      this.Lab_Information.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Information.BorderColor = System.Drawing.Color.LightGray;
      this.Lab_Information.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_Information.Borders.BottomVisible = false;
      this.Lab_Information.Borders.BottomWidth = 1;
      this.Lab_Information.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_Information.Borders.LeftVisible = false;
      this.Lab_Information.Borders.LeftWidth = 1;
      this.Lab_Information.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_Information.Borders.RightVisible = false;
      this.Lab_Information.Borders.RightWidth = 1;
      this.Lab_Information.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_Information.Borders.TopVisible = false;
      this.Lab_Information.Borders.TopWidth = 1;
      this.Lab_Information.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Information.BorderWidth = 1;
      this.Lab_Information.Checkable = false;
      this.Lab_Information.Checked = false;
      this.Lab_Information.CheckedText = "";
      this.Lab_Information.CheckedToolTip = "";
      this.Lab_Information.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
      this.Lab_Information.ForeColor = System.Drawing.Color.Gray;
      this.Lab_Information.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_Information.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_Information.GradientBackground.Enabled = false;
      this.Lab_Information.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_Information.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_Information.Image = null;
      this.Lab_Information.Image2TextSpacing = 0;
      this.Lab_Information.ImageBlink = false;
      this.Lab_Information.ImageBlinkInterval = 700;
      this.Lab_Information.LinkActive = false;
      this.Lab_Information.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_Information.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_Information.Location = new System.Drawing.Point(119, 31);
      this.Lab_Information.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Information.MiddleHorizontalLine = false;
      this.Lab_Information.Name = "Lab_Information";
      this.Lab_Information.ShowBottomBorder = false;
      this.Lab_Information.ShowLeftBorder = false;
      this.Lab_Information.ShowRightBorder = false;
      this.Lab_Information.ShowTopBorder = false;
      this.Lab_Information.Size = new System.Drawing.Size(517, 101);
      this.Lab_Information.TabIndex = 30;
      this.Lab_Information.Text = "Sélectionnez la version que vous souhaitez utiliser. \r\n";
      this.Lab_Information.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.Lab_Information.TextBlink = false;
      this.Lab_Information.TextBlinkInterval = 700;
      this.Lab_Information.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_Information.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Information.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
      this.Lab_Information.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Lab_Information.TextShadowDepth = 1;
      this.Lab_Information.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_Information.UnCheckedToolTip = "";
      // 
      // Btn_BasicVersion
      // 
      this.Btn_BasicVersion.Alignment = GlassCtrl.TAlignment.MiddleLeft;
      this.Btn_BasicVersion.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_BasicVersion.BackColor = System.Drawing.Color.Transparent;
      this.Btn_BasicVersion.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BasicVersion.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BasicVersion.BorderInnerWidth = 1;
      this.Btn_BasicVersion.BorderMargin = 15;
      this.Btn_BasicVersion.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.Btn_BasicVersion.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.Btn_BasicVersion.BorderOuterWidth = 0;
      this.Btn_BasicVersion.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
      this.Btn_BasicVersion.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
      this.Btn_BasicVersion.BottomRound = true;
      this.Btn_BasicVersion.Checked = true;
      this.Btn_BasicVersion.CheckedToolTip = "";
      this.Btn_BasicVersion.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_BasicVersion.CornerAngle = 8;
      this.Btn_BasicVersion.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_BasicVersion.DisableImage = null;
      this.Btn_BasicVersion.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_BasicVersion.ForeColor = System.Drawing.Color.Green;
      this.Btn_BasicVersion.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.Btn_BasicVersion.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_BasicVersion.Image")));
      this.Btn_BasicVersion.Image2TextSpacing = 5;
      this.Btn_BasicVersion.ImageBlink = false;
      this.Btn_BasicVersion.ImageBlinkInterval = 700;
      this.Btn_BasicVersion.Location = new System.Drawing.Point(43, 540);
      this.Btn_BasicVersion.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
      this.Btn_BasicVersion.Name = "Btn_BasicVersion";
      this.Btn_BasicVersion.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_BasicVersion.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_BasicVersion.Size = new System.Drawing.Size(280, 80);
      this.Btn_BasicVersion.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_BasicVersion.Style = GlassCtrl.TStyle.Vista;
      this.Btn_BasicVersion.SubText = " Gestion pour un bailleur";
      this.Btn_BasicVersion.SubTextColor = System.Drawing.Color.SteelBlue;
      this.Btn_BasicVersion.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_BasicVersion.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BasicVersion.SubTextShadowDepth = 0;
      this.Btn_BasicVersion.TabIndex = 33;
      this.Btn_BasicVersion.TabStop = false;
      this.Btn_BasicVersion.Text = "Version Standard";
      this.Btn_BasicVersion.Text2SubTextSpacing = -2;
      this.Btn_BasicVersion.TextBlink = false;
      this.Btn_BasicVersion.TextBlinkInterval = 700;
      this.Btn_BasicVersion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_BasicVersion.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.Btn_BasicVersion.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_BasicVersion.TextShadowDepth = 1;
      this.Btn_BasicVersion.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
      this.Btn_BasicVersion.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
      this.Btn_BasicVersion.TopRound = true;
      this.Btn_BasicVersion.UnCheckedToolTip = "";
      this.Btn_BasicVersion.UnChekedImage = null;
      this.Btn_BasicVersion.Click += new System.EventHandler(this.Btn_BasicVersion_Click);
      // 
      // SelectProduct
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(678, 641);
      this.Controls.Add(this.VersionsCompareViewer);
      this.Controls.Add(this.Btn_ProVersion);
      this.Controls.Add(this.Img_Picto);
      this.Controls.Add(this.Lab_Information);
      this.Controls.Add(this.Btn_BasicVersion);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectProduct";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Sélection de la version";
      this.TopMost = true;
      this.ResumeLayout(false);
    }
    #endregion
  }
}
