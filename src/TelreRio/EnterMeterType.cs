/*
 * Dialog for maintaining meter types, with a record list below and a detail editor above. Both
 * read from and write to the PROPERTYDESCMETERTYPE table one field at a time through
 * Direct.GetField and Direct.SetField. Id_MeterType names the record shown in the editor, and -1
 * means a new record that is not yet stored. Any edit goes through Ed_TextChanged, which marks the
 * record dirty. SaveData persists it when the user saves, adds, picks another list entry, or
 * leaves with Ok or Close. The Loading and LoadingData flags keep field updates made by code from
 * counting as user edits or from triggering saves.
 */
using System;
using System.Windows.Forms;
using GfxLib.Screen.Scale;
using AppLib;
using GlassCtrl;
using TelreRio.Components;
using static DataBaseLib.DB;
using MiscCtrl;

namespace TelreRio
{
  /// <summary>
  /// Saisie des types de compteurs
  /// </summary>
  public class EnterMeterType : Form
  {
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox Ed_Comment;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private System.Windows.Forms.TextBox Ed_Title;
    private System.Windows.Forms.Label label1;
    private MiscCtrl.DataComboBox Cb_Unit;
    /// <summary>
    /// The designer limits this to 0 through 3, and Ed_TextChanged is attached to its ValueChanged
    /// event.
    /// </summary>
    private System.Windows.Forms.NumericUpDown Ed_DigitCount;
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// The designer hands Btn_Delete and Btn_Print to this list as its delete and print controls,
    /// so this form has no click handlers for them.
    /// </summary>
    private TelreRio.Components.MeterTypeListCtrl MeterTypeListCtrl;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private MiscCtrl.ImageBtn Btn_Delete;
    private MiscCtrl.ImageBtn Btn_Save;
    private MiscCtrl.ImageBtn Btn_Add;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    private MiscCtrl.ImageBtn Btn_Print;
    private MiscCtrl.LabelPlus Lab_MandatoryFields;
    private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;



    // Numéro de l'enregistrement sélectionné
    public int Id_MeterType = -1;

    // Données modifiées
    bool Modified = false;

    // Document modifié
    private bool IsModified = false;

    // Le ListCtrl est en construction
    private bool Loading = true;

    // Les données sont en cours de chargement ou de sauvegarde
    private bool LoadingData = false;

    // Les dépenses
    QueryDataSet Query_Expense = new QueryDataSet();

    // Conteneur des composants
    private System.ComponentModel.IContainer components = null;



    /// <summary>
    /// Constructeur
    /// </summary>
    public EnterMeterType()
    {
      InitializeComponent();
      // Runs after InitializeComponent because it receives the Controls collection and container
      // that method fills.
      Factor.Controls.Set(Controls, components);           // Adaptation des images et résolution
    }



    /// <summary>
    /// Initialisation du formulaire
    /// </summary>
    private void Enter_Load(object sender, System.EventArgs e)
    {
      // The list may settle on a different record than the one requested, so the form takes its id
      // back from the list before loading the fields.
      MeterTypeListCtrl.RefreshList(Id_MeterType);
      Id_MeterType = MeterTypeListCtrl.Id;
      LoadData(Id_MeterType);
      ControlsState();
      // Cleared last, so the field assignments made during loading neither set Modified nor let
      // SaveData or the selection handler act.
      Loading = false;
    }



    /// <summary>
    /// Affichage du formulaire
    /// </summary>
    private void Enter_Activated(object sender, System.EventArgs e)
    {
      Ed_Title.Focus();
    }



    /// <summary>
    /// Fermeture du formulaire
    /// </summary>
    private void Enter_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Fermeture des dataset
      Query_Expense.Dispose();
    }



    /// <summary>
    /// Bouton annuler
    /// </summary>
    private void Btn_Cancel_Click(object sender, System.EventArgs e)
    {
      // No save happens here, but records already written by Save, Add or a selection change stay
      // in the table.
      DialogResult = DialogResult.Cancel;
    }



    /// <summary>
    /// Bouton ok
    /// </summary>
    private void Btn_Ok_Click(object sender, System.EventArgs e)
    {
      // MyControl.Focus nécessaire pour perdre le focus du contrôle de saisie et conserver les données
      ((Control)sender).Focus();
      SaveData(Id_MeterType);
      DialogResult = DialogResult.OK;
    }



    /// <summary>
    /// Bouton close
    /// </summary>
    private void Btn_Close_Click(object sender, System.EventArgs e)
    {
      // MyControl.Focus nécessaire pour perdre le focus du contrôle de saisie et conserver les données
      ((Control)sender).Focus();
      SaveData(Id_MeterType);
      // IsModified is never reset during the session, so one earlier edit is enough to return OK.
      // Otherwise the plain Close leaves a modal caller with Cancel.
      if (IsModified) DialogResult = DialogResult.OK; else Close();
    }



    /// <summary>
    /// Mise à jour de l'état des contrôles
    /// </summary>
    private void ControlsState()
    {
      // Modifications et valeurs saisies valides
      if (Modified && Ed_Title.Text != string.Empty)
      {
        // Saving requires both a pending edit and a non-empty title, matching the condition
        // SaveData checks.
        Btn_Save.Enabled = true;
      }
      else
      {
        Btn_Save.Enabled = false;
      }

      // Il y a un enregistrement sélectionné
      if (Id_MeterType == -1)
      {
        // The bottom bar, holding Ok, Cancel, Close and Print, stays disabled while no stored
        // record is selected.
        Pan_BottomDlg.Enabled = false;
      }
      else
      {
        Pan_BottomDlg.Enabled = true;
      }
    }



    /// <summary>
    /// Les données ont été modifiées
    /// </summary>
    private void Ed_TextChanged(object sender, System.EventArgs e)
    {
      // Pas de chargement en cours
      if (!Loading && !LoadingData)
      {
        // Modified tracks the current record and is cleared by SaveData. IsModified tracks the
        // whole session and only affects how Close ends the dialog.
        Modified = true;
        IsModified = true;
        ControlsState();
      }
    }



    /// <summary>
    /// Chargement des données sur le formulaire
    /// </summary>
    private void LoadData(int AId)
    {
      // Suppresses Ed_TextChanged while fields are filled from the table, so loading a record does
      // not mark it modified.
      LoadingData = true;

      if (AId != -1)
      {
        Ed_Title.Text = Direct.GetField("PROPERTYDESCMETERTYPE", "Title", AId).ToString();
        Cb_Unit.Text = Direct.GetField("PROPERTYDESCMETERTYPE", "Unit", AId).ToString();
        // NumericUpDown throws when assigned a value outside its 0 to 3 range, so the stored
        // DigitCount must lie within it.
        Ed_DigitCount.Value = Convert.ToInt32(Direct.GetField("PROPERTYDESCMETERTYPE", "DigitCount", AId));
        Ed_Comment.Text = Direct.GetField("PROPERTYDESCMETERTYPE", "Comment", AId).ToString();
      }
      else
      {
        Ed_Title.Text = "";
        Cb_Unit.Text = "";
        // A new record defaults to 2 decimals. The same defaults are used by Btn_Add_Click.
        Ed_DigitCount.Value = 2;
        Ed_Comment.Text = "";
      }

      LoadingData = false;
      ControlsState();
    }



    /// <summary>
    /// Sauvegarde des données saisies
    /// </summary>
    private void SaveData(int AId)
    {
      // Chargement terminé et données modifiées ou ajout
      if (!Loading && (Modified || AId == -1))
      {
        // Le titre est renseigné
        if (Ed_Title.Text != string.Empty)
        {
          // Mise à jour de la table
          int MyId = AId;
          // A new row gets its file id and creation date only once. Every save, whether new or
          // existing, rewrites all four fields and Mod_date.
          if (MyId == -1)  // Nouvel enregistrement 
          {
            MyId = Tools.AddNewEmptyRecord("[PROPERTYDESCMETERTYPE]");
            Direct.SetField("PROPERTYDESCMETERTYPE", "Id_File", MyId, AppData.Id_File);
            Direct.SetField("PROPERTYDESCMETERTYPE", "Add_date", MyId, DateTime.Now);
          }
          Direct.SetField("PROPERTYDESCMETERTYPE", "Title", MyId, Ed_Title.Text);
          Direct.SetField("PROPERTYDESCMETERTYPE", "Unit", MyId, Cb_Unit.Text);
          Direct.SetField("PROPERTYDESCMETERTYPE", "DigitCount", MyId, Ed_DigitCount.Value);
          Direct.SetField("PROPERTYDESCMETERTYPE", "Comment", MyId, Ed_Comment.Text);
          Direct.SetField("PROPERTYDESCMETERTYPE", "Mod_date", MyId, DateTime.Now);
          // Once a new record is stored, the editor switches to its real id, so later saves update
          // that row instead of inserting again.
          Id_MeterType = MyId;
          Modified = false;

          // Mise à jour du ListCtrl 
          MeterTypeListCtrl.RefreshList(MyId);

          ControlsState();
        }
      }
    }



    /// <summary>
    /// Ajout d'un nouvel enreistrement dans la table
    /// </summary>
    private void Btn_Add_Click(object sender, System.EventArgs e)
    {
      Ed_Title.Focus();
      // Pending edits of the current record are saved before the id is reset.
      SaveData(Id_MeterType);
      // With the id at -1, the next SaveData inserts a row even without further edits, provided a
      // title has been typed.
      Id_MeterType = -1;  // Identifie un nouvel enregistrement                    
      Ed_Title.Text = "";
      Cb_Unit.Text = "";
      Ed_DigitCount.Value = 2;
      Ed_Comment.Text = "";
    }



    /// <summary>
    /// Sauvegarde des données saisies
    /// </summary>
    private void Btn_Save_Click(object sender, System.EventArgs e)
    {
      SaveData(Id_MeterType);
    }



    /// <summary>
    /// Sélection d'un enregistrement dans la liste
    /// </summary>
    private void MeterTypeListCtrl_SelectionChanged(object sender, MeterTypeListCtrl.SelectionChangedEventArgs e)
    {
      if (!Loading)
      {
        // Un enregistrement est sélectionné
        if (e.Id != -1)
        {
          // Les premières données ou autres
          if (!Loading || Id_MeterType == -1)
          {
            // The record being left is saved under its old id before Id_MeterType moves to the
            // selection. The fields are then reloaded from the table.
            SaveData(Id_MeterType);
            Id_MeterType = e.Id;
          }
          LoadData(Id_MeterType);
        }
        // This also runs when the list reports no selection (-1), which refreshes the button and
        // panel state without loading anything.
        ControlsState();
      }
    }



    /// <summary>
    /// Libération des ressources
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        // components owns the tooltip created in InitializeComponent.
        components.Dispose();
      }
      base.Dispose(disposing);
    }



    /// <summary>
    /// Construction des contrôles du formulaire
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterMeterType));
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_Print = new MiscCtrl.ImageBtn();
      this.Btn_Delete = new MiscCtrl.ImageBtn();
      this.Btn_Save = new MiscCtrl.ImageBtn();
      this.Btn_Add = new MiscCtrl.ImageBtn();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.Ed_Comment = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.Ed_DigitCount = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.MeterTypeListCtrl = new TelreRio.Components.MeterTypeListCtrl();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
      this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.Cb_Unit = new MiscCtrl.DataComboBox();
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_DigitCount)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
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
      this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.Btn_Print.TextShadowDepth = 1;
      this.Btn_Print.TextShape = true;
      this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.Btn_Print.TextShapeShadowDepth = 1;
      this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Delete.BlinkImage = null;
      this.Btn_Delete.Checked = false;
      this.Btn_Delete.CheckedImage = null;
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
      this.Btn_Delete.Location = new System.Drawing.Point(34, 409);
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
      this.Btn_Delete.TabIndex = 204;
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
      // 
      // Btn_Save
      // 
      this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Save.BlinkImage = null;
      this.Btn_Save.Checked = false;
      this.Btn_Save.CheckedImage = null;
      this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Save.DisableImageAlpha = -100;
      this.Btn_Save.EnabledLeaveTimer = false;
      this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
      this.Btn_Save.ImageAlpha = -20;
      this.Btn_Save.ImageBlink = false;
      this.Btn_Save.ImageBlinkInterval = 700;
      this.Btn_Save.ImageGrey = false;
      this.Btn_Save.ImageGreyAlpha = -80;
      this.Btn_Save.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Save.ImageShadowAlpha = -150;
      this.Btn_Save.ImageShadowWidth = 1;
      this.Btn_Save.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Save.Location = new System.Drawing.Point(64, 409);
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
      this.Btn_Save.TabIndex = 205;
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
      this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer");
      this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
      // 
      // Btn_Add
      // 
      this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Add.BlinkImage = null;
      this.Btn_Add.Checked = false;
      this.Btn_Add.CheckedImage = null;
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
      this.Btn_Add.Location = new System.Drawing.Point(9, 409);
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
      this.Btn_Add.TabIndex = 206;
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
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Ed_Title
      // 
      this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Title.ForeColor = System.Drawing.Color.Black;
      this.Ed_Title.Location = new System.Drawing.Point(10, 35);
      this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.Size = new System.Drawing.Size(320, 20);
      this.Ed_Title.TabIndex = 0;
      this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(10, 20);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(28, 14);
      this.label1.TabIndex = 186;
      this.label1.Text = "Titre";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Comment
      // 
      this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Comment.Location = new System.Drawing.Point(10, 75);
      this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Comment.Multiline = true;
      this.Ed_Comment.Name = "Ed_Comment";
      this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Ed_Comment.Size = new System.Drawing.Size(530, 45);
      this.Ed_Comment.TabIndex = 3;
      this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = System.Drawing.Color.Black;
      this.label5.Location = new System.Drawing.Point(10, 60);
      this.label5.Margin = new System.Windows.Forms.Padding(0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(69, 14);
      this.label5.TabIndex = 123;
      this.label5.Text = "Commentaire";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_DigitCount
      // 
      this.Ed_DigitCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_DigitCount.ForeColor = System.Drawing.Color.Black;
      this.Ed_DigitCount.Location = new System.Drawing.Point(490, 35);
      this.Ed_DigitCount.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_DigitCount.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
      this.Ed_DigitCount.Name = "Ed_DigitCount";
      this.Ed_DigitCount.Size = new System.Drawing.Size(50, 20);
      this.Ed_DigitCount.TabIndex = 2;
      this.Ed_DigitCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.Ed_DigitCount.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Location = new System.Drawing.Point(490, 20);
      this.label2.Margin = new System.Windows.Forms.Padding(0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(56, 14);
      this.label2.TabIndex = 193;
      this.label2.Text = "Décimales";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.MeterTypeListCtrl);
      this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
      this.groupBox1.Location = new System.Drawing.Point(10, 156);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
      this.groupBox1.Size = new System.Drawing.Size(550, 250);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Liste des types de compteurs ";
      // 
      // MeterTypeListCtrl
      // 
      this.MeterTypeListCtrl.AdjustedColumnSize = "Title";
      this.MeterTypeListCtrl.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.MeterTypeListCtrl.ControlAdd = null;
      this.MeterTypeListCtrl.ControlDelete = this.Btn_Delete;
      this.MeterTypeListCtrl.ControlEdit = null;
      this.MeterTypeListCtrl.ControlPrintList = this.Btn_Print;
      this.MeterTypeListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MeterTypeListCtrl.DoubleClickEdit = true;
      this.MeterTypeListCtrl.ForeColor = System.Drawing.Color.Black;
      this.MeterTypeListCtrl.Id = -1;
      this.MeterTypeListCtrl.Location = new System.Drawing.Point(10, 21);
      this.MeterTypeListCtrl.Name = "MeterTypeListCtrl";
      this.MeterTypeListCtrl.ShowContextMenuStrip = false;
      this.MeterTypeListCtrl.Size = new System.Drawing.Size(530, 219);
      this.MeterTypeListCtrl.TabIndex = 194;
      this.MeterTypeListCtrl.VisibleColumns = new string[] { "Title", "Unit", "DigitCount" };
      this.MeterTypeListCtrl.SelectionChanged += new TelreRio.Components.MeterTypeListCtrl.SelectionChangedEventHandler(this.MeterTypeListCtrl_SelectionChanged);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.mandatoryFieldsCtrl1);
      this.groupBox2.Controls.Add(this.Ed_Title);
      this.groupBox2.Controls.Add(this.Ed_Comment);
      this.groupBox2.Controls.Add(this.Ed_DigitCount);
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.Cb_Unit);
      this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
      this.groupBox2.Location = new System.Drawing.Point(10, 10);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
      this.groupBox2.Size = new System.Drawing.Size(550, 130);
      this.groupBox2.TabIndex = 0;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Détail du type de compteur ";
      // 
      // mandatoryFieldsCtrl1
      // 
      this.mandatoryFieldsCtrl1.BackColor = System.Drawing.Color.OrangeRed;
      this.mandatoryFieldsCtrl1.Check = true;
      this.mandatoryFieldsCtrl1.CheckBooleanValue = false;
      this.mandatoryFieldsCtrl1.CheckDecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.mandatoryFieldsCtrl1.CheckIntegerValue = 0;
      this.mandatoryFieldsCtrl1.CheckStringValue = "";
      this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_Title;
      this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
      this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(10, 54);
      this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
      this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
      this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(320, 2);
      this.mandatoryFieldsCtrl1.TabIndex = 221;
      this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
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
      this.Lab_MandatoryFields.Font = new System.Drawing.Font("Arial", 6F);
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
      this.Lab_MandatoryFields.Location = new System.Drawing.Point(419, 141);
      this.Lab_MandatoryFields.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_MandatoryFields.MiddleHorizontalLine = false;
      this.Lab_MandatoryFields.Name = "Lab_MandatoryFields";
      this.Lab_MandatoryFields.ShowBottomBorder = false;
      this.Lab_MandatoryFields.ShowLeftBorder = false;
      this.Lab_MandatoryFields.ShowRightBorder = false;
      this.Lab_MandatoryFields.ShowTopBorder = false;
      this.Lab_MandatoryFields.Size = new System.Drawing.Size(156, 10);
      this.Lab_MandatoryFields.TabIndex = 220;
      this.Lab_MandatoryFields.Text = "Champs obligatoires à renseigner";
      this.Lab_MandatoryFields.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
      this.Lab_MandatoryFields.TextBlink = true;
      this.Lab_MandatoryFields.TextBlinkInterval = 700;
      this.Lab_MandatoryFields.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_MandatoryFields.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_MandatoryFields.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_MandatoryFields.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Lab_MandatoryFields.TextShadowDepth = 0;
      this.Lab_MandatoryFields.TextTrimming = System.Drawing.StringTrimming.None;
      this.Lab_MandatoryFields.UnCheckedToolTip = "";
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
      this.Btn_Ok.Location = new System.Drawing.Point(294, 5);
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
      this.Btn_Ok.Visible = false;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Cb_Unit
      // 
      this.Cb_Unit.ActiveToolTip = true;
      this.Cb_Unit.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
      this.Cb_Unit.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Cb_Unit.CanEdit = true;
      this.Cb_Unit.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.Cb_Unit.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.Cb_Unit.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.Cb_Unit.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
      this.Cb_Unit.ComboBoxItemHeight = 14;
      this.Cb_Unit.DataBaseBuildListField = "";
      this.Cb_Unit.DataFieldName = "MeterUnit";
      this.Cb_Unit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.Cb_Unit.ForeColor = System.Drawing.Color.Black;
      this.Cb_Unit.HideLabel = false;
      this.Cb_Unit.IsFlat = false;
      this.Cb_Unit.Location = new System.Drawing.Point(340, 20);
      this.Cb_Unit.Name = "Cb_Unit";
      this.Cb_Unit.NoSelectionText = "Sélectionnez ...";
      this.Cb_Unit.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
      this.Cb_Unit.ReadOnly = false;
      this.Cb_Unit.Size = new System.Drawing.Size(140, 35);
      this.Cb_Unit.Sorted = true;
      this.Cb_Unit.TabIndex = 1;
      this.Cb_Unit.TabStop = false;
      this.Cb_Unit.Title = "Unité";
      this.Cb_Unit.UseFileId = false;
      this.Cb_Unit.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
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
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Pan_BottomDlg.GradientBackground.Enabled = false;
      this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 436);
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
      this.Pan_BottomDlg.Size = new System.Drawing.Size(572, 30);
      this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_BottomDlg.TabIndex = 207;
      this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // emptyCtrl1
      // 
      this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.emptyCtrl1.Location = new System.Drawing.Point(380, 5);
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
      this.Btn_Cancel.Location = new System.Drawing.Point(390, 5);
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
      this.Btn_Cancel.Visible = false;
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
      this.Btn_Close.Location = new System.Drawing.Point(476, 5);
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
      this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
      // 
      // EnterMeterType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(572, 466);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.Lab_MandatoryFields);
      this.Controls.Add(this.Pan_BottomDlg);
      this.Controls.Add(this.Btn_Delete);
      this.Controls.Add(this.Btn_Save);
      this.Controls.Add(this.Btn_Add);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterMeterType";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Types de compteurs";
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      this.Load += new System.EventHandler(this.Enter_Load);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_DigitCount)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
