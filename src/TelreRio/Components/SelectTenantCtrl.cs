/*
 * Shows a title label above an owner-drawn drop-down list of tenants read from an SQLite database,
 * with add and edit image buttons placed at the list's right edge. On load it scales the label and
 * item heights for DPI and sizes the control from them. It then fills the list with LoadData and
 * refreshes button state and placement. The selection is exposed as Id, which reads through GetId
 * and writes through SetId, with -1 meaning no tenant; each selection change raises
 * SelectionChanged unless EnabledChangeEvent is false. Add and Edit open a dialog through the
 * overridable ShowEnter, reload the list and reselect the returned id, while ControlsState and
 * ControlsResize are rerun after property changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using MiscCtrl;
using GfxLib;
using DataBaseLib;
using AppLib;


namespace TelreRio.Components
{
   public class SelectTenantCtrl : UserControl
   {
      // ____________________________________________________________________________________
      /// <summary>
      /// Champ descriptif de la BD
      /// </summary>
      public class DataObject
      {
         /// <summary>
         /// -1 marks the "no tenant" row: GetId returns it, and ControlsState disables Edit for it.
         /// </summary>
         public Int32 Id = -1;
         public string Text = "";

         public DataObject(Int32 _Id,string _Text)
         {
            Id   = _Id;
            Text = _Text;
         }

         /// <summary>
         /// The combo box takes an item's text from ToString, so each row is known by its
         /// description.
         /// </summary>
         public override string ToString()
         {
            return Text;
         }
      }

      private System.Windows.Forms.ToolTip ToolTip_Std;
      /// <summary>
      /// Once LoadData has run, every item is a DataObject, which GetId and Cb_DrawItem cast to
      /// without checking.
      /// </summary>
      public MiscCtrl.ModComboBox Cb_List;
      private System.Windows.Forms.Label Lab_Title;
      private MiscCtrl.ImageBtn Btn_Add;
      private MiscCtrl.ImageBtn Btn_Edit;
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Constructeur
      /// </summary>
      public SelectTenantCtrl()
      {
         // InitializeComponent must run first, because the style settings and the scaling call
         // below act on the child controls it creates.
         InitializeComponent();

         //--Style double-buffer pour éviter le scintillement.
         this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
         this.SetStyle(ControlStyles.DoubleBuffer,         true);
         this.SetStyle(ControlStyles.ResizeRedraw,         true);
         this.SetStyle(ControlStyles.Selectable,           true);
         this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
         this.SetStyle(ControlStyles.UserPaint,            true);

         // Together with the Selectable style, this lets the control itself take keyboard focus.
         TabStop=true;
         //----------------------

         // Home-made DPI Awareness
         GfxLib.Screen.Scale.Factor.Controls.Set(Controls,components);
      }

      /// <summary>
      /// Opérations au chargement.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // Ajustement aux propriétés (alignement en haut + DPI-Awareness).
         Lab_Title.Height      = 15;
         Lab_Title.BackColor   = this.BackColor;
         // The label height is reset to the design value of 15 just before scaling, so each load
         // scales from 15 rather than from an already scaled height.
         Lab_Title.Height      = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
         Cb_List.ItemHeight    = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);
         // Before scaling, this gives 15 + 20 = 35 with the title shown and 20 without it; later
         // changes to TitleVisible do not resize the control.
         this.Height           = (TitleVisible?Lab_Title.Height:0)+Cb_List.Height;

         // Chargement de la base de données.
         LoadData();

         // Mise à jour.
         ControlsState();
         // Runs last because it centres the buttons in the height set above.
         ControlsResize();
      }

      /// <summary>
      /// Sets the focus on the object.
      /// </summary>
      public void SetFocus()
      {
         // Focus goes to the list, since both buttons have TabStop set to false.
         Cb_List.Focus();
      }

      // ____________________________________________________________________________________
      /// <summary>
      /// Gestion des possibilités de travail
      /// </summary>
      /// <remarks>Cette fonction s'exécute à chaque fois un évènement se produit avec l'ensemble des contrôles souhaités.</remarks>
      private void ControlsState()
      {
         // Mode lecture seule
         if (ReadOnly)
         {
            // buttons
            Btn_Add.Visible           = false;
            Btn_Edit.Visible          = false;
         }
         else
         {
            // buttons
            Btn_Add.Visible           = ButtonAddVisible;
            // When editable, each button's visibility follows its own flag.
            Btn_Edit.Visible          = ButtonEditVisible;
         }

         // Disabling the list keeps the selection from changing in read-only mode.
         Cb_List.Enabled              = !ReadOnly;

         // Edit needs a real tenant; -1 covers both no selection and the blank row.
         if (Id==-1)
            Btn_Edit.Enabled          = false;
         else
            Btn_Edit.Enabled          = true;
      }

      // ____________________________________________________________________________________
      /// <summary>
      /// Contrôle redimensionné.
      /// </summary>
      protected override void OnResize(EventArgs e)
      {
         base.OnResize(e);
         ControlsResize();
      }

      /// <summary>
      /// Raffraichissement de l'apparence du contrôle.
      /// </summary>
      private void ControlsResize()
      {
         // Add sits 35 scaled pixels in from the list's right edge, and Edit 20 more to its left;
         // at width 480 and a factor of 1, that puts Add at 445 and Edit at 425.
         Int32 Left = Cb_List.Width - GfxLib.Screen.Scale.Factor.ToInt(35);
         // Centres the buttons in the area below the title using integer division, e.g. 15 + (35 -
         // 15 - 14) / 2 + 1 = 19.
         Int32 Top  = Lab_Title.Height + (this.Height-Lab_Title.Height-Btn_Add.Height)/2 + 1;

         Btn_Add.Top     = Top;
         Btn_Add.Left    = Left;

         // With Add hidden, Edit moves into Add's slot.
         if (ButtonAddVisible) Left-=GfxLib.Screen.Scale.Factor.ToInt(20);

         Btn_Edit.Top    = Top;
         Btn_Edit.Left   = Left;
      }

      /// <summary>
      /// Initialise le contrôle
      /// </summary>
      public void SetId(Int32 _Id)
      {
         // Nothing is searched in the designer, for -1 or on an empty list, so SetId(-1) leaves
         // the current selection as it is.
         if (!DesignMode && _Id!=-1 && Cb_List.Items.Count>0) // Tuning
         {
            for(Int32 i=0;i<Cb_List.Items.Count;i++)
            {
               // The loop doesn't stop at a match, so with duplicate ids the last row wins.
               // Changing SelectedItem raises SelectedIndexChanged and so SelectionChanged.
               if (Cb_List.Items[i] is DataObject && ((DataObject)Cb_List.Items[i]).Id==_Id)
                  Cb_List.SelectedItem=Cb_List.Items[i];
            }
         }

         ControlsState();
      }

      /// <summary>
      /// Récupère l'identifiant actuel.
      /// </summary>
      /// <returns></returns>
      public Int32 GetId()
      {
         // -1 is returned in the designer or when nothing is selected.
         Int32 Result=-1;

         if (!DesignMode)
            if (Cb_List.SelectedItem!=null)
               Result=((DataObject)Cb_List.SelectedItem).Id;

         return Result;
      }

      private void Cb_Select_KeyPress(object sender,KeyPressEventArgs e)
      {
         // Every typed character is marked handled, which stops the list's own handling of typed
         // keys.
         e.Handled=true;
      }

      private void Cb_Select_TextChanged(object sender,EventArgs e)
      {
         // Picking the blank row clears the selection so the placeholder shows instead. That
         // clearing fires this handler again, so SelectionChanged is raised twice.
         if (GetId()==-1) Cb_List.SelectedItem=null;

         OnSelectionChanged(new EventArgs());
         ControlsState();
      }

      private void Cb_Select_DropDown(object sender,EventArgs e)
      {
         // The drop-down opens as wide as the whole control, including the button area.
         Cb_List.DropDownWidth=Width;
      }

      private void Cb_DrawItem(object sender,DrawItemEventArgs e)
      {
         // Index -1 is the edit area with no item, drawn below with the placeholder text.
         if (e.Index!=-1)
         {
            // choose a back and fore colors to separate the items
            Color ItemColor=Color.White;
            Color ItemForeColor=Color.Black;

            // Highlight colours apply only to rows in the open drop-down, not to the edit area.
            if (((e.State & DrawItemState.Selected)!=0) && ((e.State & DrawItemState.ComboBoxEdit)==0))
            {
               ItemColor     =System.Drawing.SystemColors.Highlight;
               ItemForeColor =System.Drawing.SystemColors.HighlightText;
            }

            // The read-only background replaces any highlight colour.
            if (ReadOnly) ItemColor=Color.WhiteSmoke;

            e.Graphics.FillRectangle(new SolidBrush(ItemColor),e.Bounds);

            // A font size of 8 is drawn at 8.5 and other sizes are left unchanged; the shadow
            // colour has zero alpha, so no shadow shows.
            Draw.TextRectWithShadow(e.Graphics,((DataObject)Cb_List.Items[e.Index]).Text
                                               ,new Font(e.Font.Name,e.Font.Size+(e.Font.Size==8?0.5F:0),e.Font.Style)
                                               ,ItemForeColor,Color.FromArgb(0,0,0,0)
                                               ,0,e.Bounds,ContentAlignment.TopLeft
                                               ,TextRenderingHint.ClearTypeGridFit,StringTrimming.EllipsisCharacter);
         }
         else
         {
            // choose a back and fore colors to separate the items
            Color ItemColor=Color.White;

            e.Graphics.FillRectangle(new SolidBrush(ItemColor),e.Bounds);

            Draw.TextRectWithShadow(e.Graphics,"Sélectionnez ...",new Font(e.Font.Name,e.Font.Size+(e.Font.Size==8?0.5F:0),FontStyle.Regular)
                                               ,Color.FromArgb(80,0,0,0),Color.FromArgb(0,0,0,0)
                                               ,0,e.Bounds,ContentAlignment.TopLeft
                                               ,TextRenderingHint.ClearTypeGridFit,StringTrimming.EllipsisCharacter);
         }
      }

      /// <summary>
      /// Récupère les données actuels.
      /// </summary>
      public virtual void LoadData()
      {
         //--- Effectue la recherche dans la base de donnée
         Cb_List.Items.Clear();

         // The list is always cleared and stays empty in the designer or while the database is
         // closed.
         if (!DesignMode && DB.Connection.DBIsOpen())
         {
            // The blank row is added first so that it heads the list.
            if (AddNullItem) Cb_List.Items.Add(new DataObject(-1,""));

            SQLiteCommand Cmd = new SQLiteCommand{Connection=DB.Connection.DBConnection};
            // The WHERE test on LEASE.Closed drops tenants without a lease, whose joined columns
            // are NULL, so only tenants with an open lease in the current file are listed.
            // DISTINCT folds tenants that appear on several open leases into one row, and the
            // reader expects the description expression to yield a column named TenantDesc.
            Cmd.CommandText="SELECT DISTINCT [TENANT].[Id], "+Sql.Expression.Tenant.Desc.ToString()+
                            " FROM [TENANT]"+
                            " LEFT JOIN LEASETENANTSLIST ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant]"+
                            " LEFT JOIN [LEASE] ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease]"+
                            " WHERE [LEASE].[Closed]=0 AND [TENANT].[Id_File]=@Id_File "+Sql.Expression.Tenant.Command.OrderBy;
            Cmd.Parameters.AddWithValue("@Id_File",AppData.Id_File);

            SQLiteDataReader Dr0= Cmd.ExecuteReader();

            if (Dr0.HasRows)
            {
               while(Dr0.Read()) 
               {
                  ///////Remplissage de la liste
                  int    MyId   = -1;
                   // A NULL id becomes -1, the same as the blank row.
                   if (Dr0["Id"] != System.DBNull.Value) MyId = Convert.ToInt32(Dr0["Id"]);

                   String TenantDesc = "";

                  if (Dr0["TenantDesc"] != System.DBNull.Value) TenantDesc = Dr0["TenantDesc"].ToString();
                  
                  Cb_List.Items.Add(new DataObject(MyId,TenantDesc));
               }
            }

            // The reader is closed before its command is disposed.
            Dr0.Close(); Cmd.Dispose();
         }
      }

      /// <summary>
      /// Window that adds or edits an entry (SelectOwnerCtrl opens the owner window instead).
      /// </summary>
      protected virtual bool ShowEnter(ref Int32 _Id)
      {
         // Callers treat true as saved: they reload the list and select the id written back
         // through _Id.
         return Dialog.EnterTenant.Show(ref _Id);
      }

      // ____________________________________________________________________________________
      /// <summary>
      /// Bouton d'ajout d'une entrée de la catégorie.
      /// </summary>
      private void Btn_Add_Click(object sender,EventArgs e)
      {
         // The dialog is opened with -1, which is no existing tenant.
         Int32 _Id=-1;
         if (ShowEnter(ref _Id))
         {
            // Reloading first puts the saved tenant in the list so SetId can find it; a tenant
            // with no open lease is filtered out by the query and stays unselected.
            LoadData();
            Id=_Id;
         }
      }

      /// <summary>
      /// Bouton de modification d'une entrée de la catégorie.
      /// </summary>
      private void Btn_Edit_Click(object sender,EventArgs e)
      {
         // Edit opens the dialog with the currently selected tenant.
         Int32 _Id=Id;
         if (ShowEnter(ref _Id))
         {
            LoadData();
            Id=_Id;
         }
      }

      // ____________________________________________________________________________________
      /// <summary>
      /// Indicateurs de changement de sélection
      /// </summary>
      public event EventHandler SelectionChanged;
      protected virtual void OnSelectionChanged(EventArgs e)
      {
         // Nothing is raised while EnabledChangeEvent is false or no handler is attached.
         if (SelectionChanged!=null && EnabledChangeEvent)
         {
            SelectionChanged(this, e);
         }
      }

      [Description("Evenement lors de la sélection")]
      private bool _EnabledChangeEvent=true;
      public bool EnabledChangeEvent
      {
         get { return _EnabledChangeEvent; }
         set { _EnabledChangeEvent=value; }
      }

      [Description("Lecture seule")]
      private bool _ReadOnly=false;
      public bool ReadOnly
      {
         get { return _ReadOnly; }
         set 
         {
            _ReadOnly = value; 
            // Button visibility, list enablement and layout all depend on ReadOnly, so both are
            // rerun.
            ControlsState();
            ControlsResize();
         }
      }

      [Description("Titre")]
      public string Title
      {
         get { return Lab_Title.Text; }
         set { Lab_Title.Text=value; }
      }

      [Description("Visibilité du Titre")]
      public bool TitleVisible
      {
         get { return Lab_Title.Visible; }
         set { Lab_Title.Visible=value; }
      }

      [Description("Visibilité du bouton d'ajout")]
      private bool _ButtonAddVisible=true;
      public bool ButtonAddVisible
      {
         get { return _ButtonAddVisible; }
         // The relayout moves Edit into or out of Add's slot.
         set { _ButtonAddVisible = value; Btn_Add.Visible=value; ControlsResize(); }
      }

      [Description("Visibilité du bouton d'édition")]
      private bool _ButtonEditVisible=true;
      public bool ButtonEditVisible
      {
         get { return _ButtonEditVisible; }
         set { _ButtonEditVisible = value; Btn_Edit.Visible=value; ControlsResize(); }
      }

      [Description("Police du sous-texte")]
      private Font _ComboBoxFont=new Font("Arial",8,FontStyle.Regular);
      public Font ComboBoxFont
      {
         get { return _ComboBoxFont; }
         // The list keeps its design font until this property is set.
         set { _ComboBoxFont=value; Cb_List.Font=_ComboBoxFont; }
      }

      [Description("Hauteur des lignes de la boite-liste")]
      public Int32 ComboBoxItemHeight
      {
         get { return Cb_List.ItemHeight; }
         set { Cb_List.ItemHeight=value; }
      }

      [Description("Identifiant")]
      public Int32 Id
      {
         get { return GetId(); }
         set { SetId(value); }
      }

      [Description("Ajout d'une ligne vide avec un identifiant -1")]
      private bool _AddNullItem=false;
      public bool AddNullItem
      {
         get { return _AddNullItem; }
         // Only LoadData reads this flag, so a change takes effect on the next load.
         set { _AddNullItem = value; }
      }

      // ____________________________________________________________________________________
      /// <summary>
      /// Libération des ressources.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components owns the tooltip, which is released here.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Construction des contrôles.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectTenantCtrl));
         this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
         this.Btn_Add = new MiscCtrl.ImageBtn();
         this.Btn_Edit = new MiscCtrl.ImageBtn();
         this.Lab_Title = new System.Windows.Forms.Label();
         this.Cb_List = new MiscCtrl.ModComboBox();
         this.SuspendLayout();
         // 
         // Btn_Add
         // 
         this.Btn_Add.BackColor = System.Drawing.Color.White;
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
         this.Btn_Add.ImageGrey = true;
         this.Btn_Add.ImageGreyAlpha = -80;
         this.Btn_Add.ImageLocation = new System.Drawing.Point(0, 0);
         this.Btn_Add.ImageShadowAlpha = 0;
         this.Btn_Add.ImageShadowWidth = 0;
         this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
         this.Btn_Add.Location = new System.Drawing.Point(422, 21);
         this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
         this.Btn_Add.Name = "Btn_Add";
         this.Btn_Add.OverImage = null;
         this.Btn_Add.OverImageAlpha = 0;
         this.Btn_Add.OverImageGrey = false;
         this.Btn_Add.OverImageGreyAlpha = -80;
         this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 0);
         this.Btn_Add.OverImageShadowAlpha = 0;
         this.Btn_Add.OverImageShadowWidth = 0;
         this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
         this.Btn_Add.PressImage = null;
         this.Btn_Add.PressImageAlpha = 0;
         this.Btn_Add.PressImageGrey = false;
         this.Btn_Add.PressImageGreyAlpha = -80;
         this.Btn_Add.PressImageLocation = new System.Drawing.Point(0, 0);
         this.Btn_Add.PressImageShadowAlpha = 0;
         this.Btn_Add.PressImageShadowWidth = 0;
         this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
         this.Btn_Add.SecondImage = null;
         this.Btn_Add.SecondImageBlink = false;
         this.Btn_Add.SecondImageBlinkInterval = 700;
         this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
         this.Btn_Add.SecondImageVisible = true;
         this.Btn_Add.Size = new System.Drawing.Size(14, 14);
         this.Btn_Add.StretchImage = false;
         this.Btn_Add.TabIndex = 204;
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
         // Btn_Edit
         // 
         this.Btn_Edit.BackColor = System.Drawing.Color.White;
         this.Btn_Edit.BlinkImage = null;
         this.Btn_Edit.Checked = false;
         this.Btn_Edit.CheckedImage = null;
         this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
         this.Btn_Edit.DisableImageAlpha = -100;
         this.Btn_Edit.EnabledLeaveTimer = false;
         this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
         this.Btn_Edit.ImageAlpha = -20;
         this.Btn_Edit.ImageBlink = false;
         this.Btn_Edit.ImageBlinkInterval = 700;
         this.Btn_Edit.ImageGrey = true;
         this.Btn_Edit.ImageGreyAlpha = -80;
         this.Btn_Edit.ImageLocation = new System.Drawing.Point(0, 0);
         this.Btn_Edit.ImageShadowAlpha = 0;
         this.Btn_Edit.ImageShadowWidth = 0;
         this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
         this.Btn_Edit.Location = new System.Drawing.Point(393, 21);
         this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
         this.Btn_Edit.Name = "Btn_Edit";
         this.Btn_Edit.OverImage = null;
         this.Btn_Edit.OverImageAlpha = 0;
         this.Btn_Edit.OverImageGrey = false;
         this.Btn_Edit.OverImageGreyAlpha = -80;
         this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 0);
         this.Btn_Edit.OverImageShadowAlpha = 0;
         this.Btn_Edit.OverImageShadowWidth = 0;
         this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
         this.Btn_Edit.PressImage = null;
         this.Btn_Edit.PressImageAlpha = 0;
         this.Btn_Edit.PressImageGrey = false;
         this.Btn_Edit.PressImageGreyAlpha = -80;
         this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
         this.Btn_Edit.PressImageShadowAlpha = 0;
         this.Btn_Edit.PressImageShadowWidth = 0;
         this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
         this.Btn_Edit.SecondImage = null;
         this.Btn_Edit.SecondImageBlink = false;
         this.Btn_Edit.SecondImageBlinkInterval = 700;
         this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
         this.Btn_Edit.SecondImageVisible = true;
         this.Btn_Edit.Size = new System.Drawing.Size(14, 14);
         this.Btn_Edit.StretchImage = false;
         this.Btn_Edit.TabIndex = 203;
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
         this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
         // 
         // Lab_Title
         // 
         this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
         this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Lab_Title.Location = new System.Drawing.Point(0, 0);
         this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
         this.Lab_Title.Name = "Lab_Title";
         this.Lab_Title.Size = new System.Drawing.Size(480, 15);
         this.Lab_Title.TabIndex = 151;
         this.Lab_Title.Text = "Locataire(s)";
         this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // Cb_List
         // 
         this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
         this.Cb_List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.Cb_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Cb_List.FormattingEnabled = true;
         this.Cb_List.ImageList = null;
         this.Cb_List.ItemHeight = 14;
         this.Cb_List.Items.AddRange(new object[] {
            "PIERRE MARTIN"});
         this.Cb_List.Location = new System.Drawing.Point(0, 15);
         this.Cb_List.Name = "Cb_List";
         this.Cb_List.NoSelectionText = "Sélectionnez ...";
         this.Cb_List.NoSelectionTextColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
         this.Cb_List.ReadOnly = false;
         this.Cb_List.Size = new System.Drawing.Size(480, 20);
         this.Cb_List.TabIndex = 3;
         this.Cb_List.DropDown += new System.EventHandler(this.Cb_Select_DropDown);
         this.Cb_List.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cb_DrawItem);
         this.Cb_List.SelectedIndexChanged += new System.EventHandler(this.Cb_Select_TextChanged);
         this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_Select_KeyPress);
         // 
         // SelectTenantCtrl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Controls.Add(this.Btn_Add);
         this.Controls.Add(this.Btn_Edit);
         this.Controls.Add(this.Cb_List);
         this.Controls.Add(this.Lab_Title);
         this.Name = "SelectTenantCtrl";
         this.Size = new System.Drawing.Size(480, 68);
         this.ResumeLayout(false);
      }
   }
}
