/*
 * Shows a lease contract in a rich-text editor and lets the user view it merged with lease data or
 * edit its raw template. The caller sets the public fields (Value, Id_Lease, Reference,
 * ContractDate, Editable, FormText) before showing the form. On load, and whenever the city or
 * copy count changes, LoadContract rebuilds the displayed text from Value. IsContractEdit picks
 * between the merged view and the raw template, and Loading mutes change events until setup ends.
 * OK copies the editor text back into Value only in edit mode, so the caller reads Value after a
 * DialogResult of OK.
 */
#region Using
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms; 
#endregion

namespace TelreRio
{
    public class EnterContract : Form
    {
        #region Déclarations
        /// <summary>
        /// When false, List_Load hides the toolbar panel, and the key-press prompt to enter edit
        /// mode is never shown.
        /// </summary>
        public bool Editable = true;
        public string FormText = "";
        /// <summary>
        /// The contract template, in and out. In view mode it is merged with lease data only for
        /// display and is never overwritten with the merged text.
        /// </summary>
        public string Value = "";
        /// <summary>
        /// Passed unchanged to the merge and to the print report.
        /// </summary>
        public int Id_Lease = -1; 
        /// <summary>
        /// Used only to build the suggested file name when saving.
        /// </summary>
        public string Reference = "";
        /// <summary>
        /// Given to the merge as the contract date.
        /// </summary>
        public DateTime ContractDate = DateTime.Now;

        private System.Windows.Forms.ToolTip ToolTip_Std;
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
        private MiscCtrl.TtxCtrl WordProcessorCtrl_Contract;
        
        
        private MiscCtrl.ModPanel Pan_Title;
        private MiscCtrl.ImageBtn Btn_Contract_Print;
        private GlassCtrl.GlassSeparator glassSeparator4;
        private MiscCtrl.ImageBtn Btn_Contract_Save_File;
        private MiscCtrl.ImageBtn Btn_Contract_Ok;
        private MiscCtrl.ImageBtn Btn_Contract_Open_File;
        private MiscCtrl.ImageBtn Btn_Contract_Cancel;
        private MiscCtrl.ImageBtn Btn_Contract_Edit;
        private GlassCtrl.GlassSeparator glassSeparator1;
        private MiscCtrl.ImageBtn Btn_Contract_Select_Model;
        private MiscCtrl.LabelPlus Lab_Title;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        internal GlassCtrl.GlassBtn Btn_Close;
        public MiscCtrl.DataComboBox Cb_Contract_City;
        public MiscCtrl.NumComboBox CbNum_Contract_NumberOfCopies;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public MiscCtrl.ModDateTimePicker DateTime_Contract_Date;
        //---------------------------------------------------------

        private bool IsContractEdit = false;
        /// <summary>
        /// Stays true until List_Load finishes, so ValueChange ignores Change events fired while
        /// the combos are being set up.
        /// </summary>
        private bool Loading = true;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructeur
        //###################################################################################
        public EnterContract()
        {
            //
            // Requis pour le Concepteur Windows Forms
            //
            InitializeComponent();

            //Ajuster les contrôles en fonction de l'écran
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }
        #endregion

        #region Evénements

        //#################################################################################
        private void List_Load(object sender, System.EventArgs e)
        {
            // An empty FormText keeps the designer title.
            if (FormText != "") 
                this.Text = FormText;

            if (!Editable)
            {
                Pan_Title.Visible = false;
                WordProcessorCtrl_Contract.ReadOnly = true;
            }

            // Fills the editor before ControlsState sets its read-only state for the current mode.
            LoadContract();
            ControlsState();
      
            WordProcessorCtrl_Contract.XmlDataMergeFileName = "ContractModelDataMerge.xml";
            WordProcessorCtrl_Contract.XmlDataMergeGroupFileName = "ContractModelDataMergeGroup.xml";

            Loading = false;
        }

        //#################################################################################
        //Enabled button.
        private void ControlsState()
        {
            // The button bar and write access follow only the edit flag. Because IsContractEdit
            // starts false, the editor always opens read-only, whatever Editable is.
            WordProcessorCtrl_Contract.ButtonBarVisible = IsContractEdit;

            //Controls edit.
            if (IsContractEdit)
                WordProcessorCtrl_Contract.ReadOnly = false;
            else
                WordProcessorCtrl_Contract.ReadOnly = true;
        }

        //#################################################################################
        //Changement d'état.
        private void ValueChange(object sender, System.EventArgs e)
        {
            // Raised by the city and copy-count combos. In edit mode the editor shows the raw
            // template, so there is nothing to re-merge and only the control state is refreshed.
            if (!Loading)
            { 
                if (!IsContractEdit)
                    LoadContract();

                ControlsState();
            }
        }

        //###################################################################################

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        //###################################################################################
        //Validation du document.
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // In view mode the editor holds merged text, so Value keeps the template. Only in edit
            // mode is the edited template copied back.
            if (IsContractEdit)
                Value = WordProcessorCtrl_Contract.Text; 

            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        //###################################################################################
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        
        //###################################################################################
        //Sélectionner un modèle
        private void Btn_Contract_Select_Model_Click(object sender, EventArgs e)
        {
            string Model = "";

            // Offers only models of kind "ContractLease". A true result replaces the template in
            // Value, and the editor is refilled in the current mode.
            if (Dialog.DocumentModelRtf.Show(ref Model,
                                        new string[] {"ContractLease"}, true))
            {
                this.Value = Model;
                LoadContract();
            }
        }

        
        //###################################################################################
        //Edition d'un contrat
        //###################################################################################

        //Annuler édition
        private void Btn_Contract_CancelEdit_Click(object sender, EventArgs e)
        {
            // Leaving edit mode keeps the changes: the flag is cleared first and the edited text
            // is stored in Value, so LoadContract then merges the new template.
            IsContractEdit = false;
            Btn_Contract_Cancel.Visible = false;
            Btn_Contract_Edit.Visible = true;

            Value = WordProcessorCtrl_Contract.Text;

            LoadContract();
            ControlsState();
        }

        //Modifier
        private void Btn_Contract_Edit_Click(object sender, EventArgs e)
        {
            // The flag must be set before LoadContract so the editor shows the raw template with
            // its tags instead of the merged text.
            IsContractEdit = true;
            Btn_Contract_Cancel.Visible = true;
            Btn_Contract_Edit.Visible = false;

            LoadContract();
            ControlsState();
        }

        //Charger un fichier rtf
        private void Btn_Contract_Open_File_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.Title = "Selectionner un fichier au format RTF";
            FileDialog.CheckFileExists = true;
            FileDialog.CheckPathExists = false;
            FileDialog.Filter = "Texte formaté|*.rtf";
            FileDialog.FilterIndex = 1;
            FileDialog.RestoreDirectory = true;

            // Only the editor content changes here. Value picks it up later, through OK or by
            // leaving edit mode.
            if (FileDialog.ShowDialog()
                == DialogResult.OK)
                WordProcessorCtrl_Contract.LoadFile(FileDialog.FileName);

            // The dialog is disposed whether or not a file was chosen.
            FileDialog.Dispose();
        }


        //Enregistrer un fichier rtf
        private void Btn_Contract_Save_File_Click(object sender, EventArgs e)
        {
            SaveFileDialog FileDialog = new SaveFileDialog();
            FileDialog.Title = "Enregistrer sous ...";
            FileDialog.Filter = "Texte formaté|*.rtf";
            // With Reference "12", the suggested name is "Contrat de bail (No12).rtf".
            FileDialog.FileName = "Contrat de bail (No" + Reference + ").rtf";
            FileDialog.FilterIndex = 1;
            FileDialog.RestoreDirectory = true;
  
            // Writes the editor text as shown: merged text in view mode, the raw template in edit
            // mode.
            if (FileDialog.ShowDialog()
                == DialogResult.OK)
                CommonLib.Strings.SaveToFile(WordProcessorCtrl_Contract.Text, FileDialog.FileName, System.Text.Encoding.Default);

            FileDialog.Dispose();
        }


        //Imprimer
        private void Btn_Contract_Print_Click(object sender, EventArgs e)
        {
            //Avec les données
            Reports.Lease.Contract(Id_Lease, 
                                   Lease.Contract.Document.Rtf.XmlData.ToString(WordProcessorCtrl_Contract.Text));
        }


        //###################################################################################
        private void LoadContract()
        {
            // In edit mode the template is shown as is. Otherwise MergeModelData fills it from the
            // lease, the chosen city, the copy count and ContractDate; for example, Value
            // "<Contrat_NbCopies>" with 2 copies is passed with Value 2.
            string Contract = Value;

            if (!IsContractEdit)
                Contract = Lease.Contract.MergeModelData(Id_Lease, Value, Cb_Contract_City.Text,
                                                         CbNum_Contract_NumberOfCopies.Value, ContractDate); 

            WordProcessorCtrl_Contract.Text = Contract;
        }

        //#################################################################################
        //Touche pressée dans le contrôle TtxCtrl
        private void WordProcessorCtrl_Contract_KeyPressed(object sender, System.EventArgs e)
        {
            //Edition d'un contrat (et non d'un bail).
            if (Editable)
            { 
                // A key press in the read-only merged view asks whether to switch to edit mode;
                // answering Yes runs the same steps as the Edit button.
                if (!IsContractEdit)
                {
                    if (MessageBox.Show("Souhaitez-vous activer le mode de modification du contrat ?", 
                                        "INFORMATION !!", 
                                        MessageBoxButtons.YesNo, 
                                        MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        Btn_Contract_Edit_Click(sender, e);
                }
            }
        }
        #endregion

        #region Code généré par le Concepteur Windows Form
        //#################################################################################
        /// <summary>
        /// Libération des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the components container is released here, which holds the tooltip, context
            // menu and image list; child controls are left to base.Dispose.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Builds the layout: a top toolbar, the editor filling the middle, and a bottom bar with
        /// the copy-count combo (1 to 8, default 2), the city combo and the OK, Cancel and Close
        /// buttons. It wires Load to List_Load and both combos' Change to ValueChange, and it lists
        /// the merge tags the editor offers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterContract));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Contract_Print = new MiscCtrl.ImageBtn();
            this.Btn_Contract_Save_File = new MiscCtrl.ImageBtn();
            this.Btn_Contract_Open_File = new MiscCtrl.ImageBtn();
            this.Btn_Contract_Select_Model = new MiscCtrl.ImageBtn();
            this.Btn_Contract_Ok = new MiscCtrl.ImageBtn();
            this.Btn_Contract_Cancel = new MiscCtrl.ImageBtn();
            this.Btn_Contract_Edit = new MiscCtrl.ImageBtn();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep_Duplicate = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Duplicate = new System.Windows.Forms.ToolStripMenuItem();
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
            this.WordProcessorCtrl_Contract = new MiscCtrl.TtxCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.DateTime_Contract_Date = new MiscCtrl.ModDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CbNum_Contract_NumberOfCopies = new MiscCtrl.NumComboBox();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Cb_Contract_City = new MiscCtrl.DataComboBox();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Pan_Title = new MiscCtrl.ModPanel();
            this.glassSeparator4 = new GlassCtrl.GlassSeparator();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Lab_Title = new MiscCtrl.LabelPlus();
            this.ContextMenu.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.Pan_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Contract_Print
            // 
            this.Btn_Contract_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract_Print.BlinkImage = null;
            this.Btn_Contract_Print.Checked = false;
            this.Btn_Contract_Print.CheckedImage = null;
            this.Btn_Contract_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Contract_Print.DisableImageAlpha = -100;
            this.Btn_Contract_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Contract_Print.EnabledLeaveTimer = false;
            this.Btn_Contract_Print.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Contract_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract_Print.Image")));
            this.Btn_Contract_Print.ImageAlpha = -20;
            this.Btn_Contract_Print.ImageBlink = false;
            this.Btn_Contract_Print.ImageBlinkInterval = 700;
            this.Btn_Contract_Print.ImageGrey = false;
            this.Btn_Contract_Print.ImageGreyAlpha = -80;
            this.Btn_Contract_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Print.ImageShadowAlpha = -150;
            this.Btn_Contract_Print.ImageShadowWidth = 1;
            this.Btn_Contract_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Print.Location = new System.Drawing.Point(83, 0);
            this.Btn_Contract_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Contract_Print.Name = "Btn_Contract_Print";
            this.Btn_Contract_Print.OverImage = null;
            this.Btn_Contract_Print.OverImageAlpha = 0;
            this.Btn_Contract_Print.OverImageGrey = false;
            this.Btn_Contract_Print.OverImageGreyAlpha = -80;
            this.Btn_Contract_Print.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Contract_Print.OverImageShadowAlpha = -150;
            this.Btn_Contract_Print.OverImageShadowWidth = 2;
            this.Btn_Contract_Print.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Print.PressImage = null;
            this.Btn_Contract_Print.PressImageAlpha = 0;
            this.Btn_Contract_Print.PressImageGrey = false;
            this.Btn_Contract_Print.PressImageGreyAlpha = -80;
            this.Btn_Contract_Print.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Print.PressImageShadowAlpha = -150;
            this.Btn_Contract_Print.PressImageShadowWidth = 0;
            this.Btn_Contract_Print.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Print.SecondImage = null;
            this.Btn_Contract_Print.SecondImageBlink = false;
            this.Btn_Contract_Print.SecondImageBlinkInterval = 700;
            this.Btn_Contract_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Contract_Print.SecondImageVisible = true;
            this.Btn_Contract_Print.Size = new System.Drawing.Size(22, 22);
            this.Btn_Contract_Print.StretchImage = false;
            this.Btn_Contract_Print.TabIndex = 156;
            this.Btn_Contract_Print.TabStop = false;
            this.Btn_Contract_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Contract_Print.TextBlink = false;
            this.Btn_Contract_Print.TextBlinkInterval = 700;
            this.Btn_Contract_Print.TextColor = System.Drawing.Color.Black;
            this.Btn_Contract_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Contract_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Contract_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Contract_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Print.TextShadowDepth = 1;
            this.Btn_Contract_Print.TextShape = true;
            this.Btn_Contract_Print.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Contract_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Print.TextShapeShadowDepth = 1;
            this.Btn_Contract_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Contract_Print, "Imprimer");
            this.Btn_Contract_Print.Click += new System.EventHandler(this.Btn_Contract_Print_Click);
            // 
            // Btn_Contract_Save_File
            // 
            this.Btn_Contract_Save_File.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract_Save_File.BlinkImage = null;
            this.Btn_Contract_Save_File.Checked = false;
            this.Btn_Contract_Save_File.CheckedImage = null;
            this.Btn_Contract_Save_File.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Contract_Save_File.DisableImageAlpha = -100;
            this.Btn_Contract_Save_File.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Contract_Save_File.EnabledLeaveTimer = false;
            this.Btn_Contract_Save_File.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Contract_Save_File.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract_Save_File.Image")));
            this.Btn_Contract_Save_File.ImageAlpha = -20;
            this.Btn_Contract_Save_File.ImageBlink = false;
            this.Btn_Contract_Save_File.ImageBlinkInterval = 700;
            this.Btn_Contract_Save_File.ImageGrey = false;
            this.Btn_Contract_Save_File.ImageGreyAlpha = -80;
            this.Btn_Contract_Save_File.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Save_File.ImageShadowAlpha = -150;
            this.Btn_Contract_Save_File.ImageShadowWidth = 1;
            this.Btn_Contract_Save_File.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Save_File.Location = new System.Drawing.Point(55, 0);
            this.Btn_Contract_Save_File.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Contract_Save_File.Name = "Btn_Contract_Save_File";
            this.Btn_Contract_Save_File.OverImage = null;
            this.Btn_Contract_Save_File.OverImageAlpha = 0;
            this.Btn_Contract_Save_File.OverImageGrey = false;
            this.Btn_Contract_Save_File.OverImageGreyAlpha = -80;
            this.Btn_Contract_Save_File.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Contract_Save_File.OverImageShadowAlpha = -150;
            this.Btn_Contract_Save_File.OverImageShadowWidth = 2;
            this.Btn_Contract_Save_File.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Save_File.PressImage = null;
            this.Btn_Contract_Save_File.PressImageAlpha = 0;
            this.Btn_Contract_Save_File.PressImageGrey = false;
            this.Btn_Contract_Save_File.PressImageGreyAlpha = -80;
            this.Btn_Contract_Save_File.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Save_File.PressImageShadowAlpha = -150;
            this.Btn_Contract_Save_File.PressImageShadowWidth = 0;
            this.Btn_Contract_Save_File.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Save_File.SecondImage = null;
            this.Btn_Contract_Save_File.SecondImageBlink = false;
            this.Btn_Contract_Save_File.SecondImageBlinkInterval = 700;
            this.Btn_Contract_Save_File.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Contract_Save_File.SecondImageVisible = true;
            this.Btn_Contract_Save_File.Size = new System.Drawing.Size(18, 22);
            this.Btn_Contract_Save_File.StretchImage = false;
            this.Btn_Contract_Save_File.TabIndex = 157;
            this.Btn_Contract_Save_File.TabStop = false;
            this.Btn_Contract_Save_File.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Contract_Save_File.TextBlink = false;
            this.Btn_Contract_Save_File.TextBlinkInterval = 700;
            this.Btn_Contract_Save_File.TextColor = System.Drawing.Color.Black;
            this.Btn_Contract_Save_File.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Contract_Save_File.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Contract_Save_File.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Contract_Save_File.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Save_File.TextShadowDepth = 1;
            this.Btn_Contract_Save_File.TextShape = true;
            this.Btn_Contract_Save_File.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Contract_Save_File.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Save_File.TextShapeShadowDepth = 1;
            this.Btn_Contract_Save_File.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Contract_Save_File, "Enregistrer dans un fichier rtf");
            this.Btn_Contract_Save_File.Click += new System.EventHandler(this.Btn_Contract_Save_File_Click);
            // 
            // Btn_Contract_Open_File
            // 
            this.Btn_Contract_Open_File.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract_Open_File.BlinkImage = null;
            this.Btn_Contract_Open_File.Checked = false;
            this.Btn_Contract_Open_File.CheckedImage = null;
            this.Btn_Contract_Open_File.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Contract_Open_File.DisableImageAlpha = -100;
            this.Btn_Contract_Open_File.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Contract_Open_File.EnabledLeaveTimer = false;
            this.Btn_Contract_Open_File.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Contract_Open_File.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract_Open_File.Image")));
            this.Btn_Contract_Open_File.ImageAlpha = -20;
            this.Btn_Contract_Open_File.ImageBlink = false;
            this.Btn_Contract_Open_File.ImageBlinkInterval = 700;
            this.Btn_Contract_Open_File.ImageGrey = false;
            this.Btn_Contract_Open_File.ImageGreyAlpha = -80;
            this.Btn_Contract_Open_File.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Open_File.ImageShadowAlpha = -150;
            this.Btn_Contract_Open_File.ImageShadowWidth = 1;
            this.Btn_Contract_Open_File.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Open_File.Location = new System.Drawing.Point(33, 0);
            this.Btn_Contract_Open_File.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Contract_Open_File.Name = "Btn_Contract_Open_File";
            this.Btn_Contract_Open_File.OverImage = null;
            this.Btn_Contract_Open_File.OverImageAlpha = 0;
            this.Btn_Contract_Open_File.OverImageGrey = false;
            this.Btn_Contract_Open_File.OverImageGreyAlpha = -80;
            this.Btn_Contract_Open_File.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Contract_Open_File.OverImageShadowAlpha = -150;
            this.Btn_Contract_Open_File.OverImageShadowWidth = 2;
            this.Btn_Contract_Open_File.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Open_File.PressImage = null;
            this.Btn_Contract_Open_File.PressImageAlpha = 0;
            this.Btn_Contract_Open_File.PressImageGrey = false;
            this.Btn_Contract_Open_File.PressImageGreyAlpha = -80;
            this.Btn_Contract_Open_File.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Open_File.PressImageShadowAlpha = -150;
            this.Btn_Contract_Open_File.PressImageShadowWidth = 0;
            this.Btn_Contract_Open_File.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Open_File.SecondImage = null;
            this.Btn_Contract_Open_File.SecondImageBlink = false;
            this.Btn_Contract_Open_File.SecondImageBlinkInterval = 700;
            this.Btn_Contract_Open_File.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Contract_Open_File.SecondImageVisible = true;
            this.Btn_Contract_Open_File.Size = new System.Drawing.Size(22, 22);
            this.Btn_Contract_Open_File.StretchImage = false;
            this.Btn_Contract_Open_File.TabIndex = 158;
            this.Btn_Contract_Open_File.TabStop = false;
            this.Btn_Contract_Open_File.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Contract_Open_File.TextBlink = false;
            this.Btn_Contract_Open_File.TextBlinkInterval = 700;
            this.Btn_Contract_Open_File.TextColor = System.Drawing.Color.Black;
            this.Btn_Contract_Open_File.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Contract_Open_File.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Contract_Open_File.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Contract_Open_File.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Open_File.TextShadowDepth = 1;
            this.Btn_Contract_Open_File.TextShape = true;
            this.Btn_Contract_Open_File.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Contract_Open_File.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Open_File.TextShapeShadowDepth = 1;
            this.Btn_Contract_Open_File.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Contract_Open_File, "Charger un fichier rtf");
            this.Btn_Contract_Open_File.Click += new System.EventHandler(this.Btn_Contract_Open_File_Click);
            // 
            // Btn_Contract_Select_Model
            // 
            this.Btn_Contract_Select_Model.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract_Select_Model.BlinkImage = null;
            this.Btn_Contract_Select_Model.Checked = false;
            this.Btn_Contract_Select_Model.CheckedImage = null;
            this.Btn_Contract_Select_Model.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Contract_Select_Model.DisableImageAlpha = -100;
            this.Btn_Contract_Select_Model.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Contract_Select_Model.EnabledLeaveTimer = false;
            this.Btn_Contract_Select_Model.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Contract_Select_Model.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract_Select_Model.Image")));
            this.Btn_Contract_Select_Model.ImageAlpha = -20;
            this.Btn_Contract_Select_Model.ImageBlink = false;
            this.Btn_Contract_Select_Model.ImageBlinkInterval = 700;
            this.Btn_Contract_Select_Model.ImageGrey = false;
            this.Btn_Contract_Select_Model.ImageGreyAlpha = -80;
            this.Btn_Contract_Select_Model.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Select_Model.ImageShadowAlpha = -150;
            this.Btn_Contract_Select_Model.ImageShadowWidth = 1;
            this.Btn_Contract_Select_Model.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Select_Model.Location = new System.Drawing.Point(5, 0);
            this.Btn_Contract_Select_Model.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Contract_Select_Model.Name = "Btn_Contract_Select_Model";
            this.Btn_Contract_Select_Model.OverImage = null;
            this.Btn_Contract_Select_Model.OverImageAlpha = 0;
            this.Btn_Contract_Select_Model.OverImageGrey = false;
            this.Btn_Contract_Select_Model.OverImageGreyAlpha = -80;
            this.Btn_Contract_Select_Model.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Contract_Select_Model.OverImageShadowAlpha = -150;
            this.Btn_Contract_Select_Model.OverImageShadowWidth = 2;
            this.Btn_Contract_Select_Model.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Select_Model.PressImage = null;
            this.Btn_Contract_Select_Model.PressImageAlpha = 0;
            this.Btn_Contract_Select_Model.PressImageGrey = false;
            this.Btn_Contract_Select_Model.PressImageGreyAlpha = -80;
            this.Btn_Contract_Select_Model.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Select_Model.PressImageShadowAlpha = -150;
            this.Btn_Contract_Select_Model.PressImageShadowWidth = 0;
            this.Btn_Contract_Select_Model.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Select_Model.SecondImage = null;
            this.Btn_Contract_Select_Model.SecondImageBlink = false;
            this.Btn_Contract_Select_Model.SecondImageBlinkInterval = 700;
            this.Btn_Contract_Select_Model.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Contract_Select_Model.SecondImageVisible = true;
            this.Btn_Contract_Select_Model.Size = new System.Drawing.Size(18, 22);
            this.Btn_Contract_Select_Model.StretchImage = false;
            this.Btn_Contract_Select_Model.TabIndex = 162;
            this.Btn_Contract_Select_Model.TabStop = false;
            this.Btn_Contract_Select_Model.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Contract_Select_Model.TextBlink = false;
            this.Btn_Contract_Select_Model.TextBlinkInterval = 700;
            this.Btn_Contract_Select_Model.TextColor = System.Drawing.Color.Black;
            this.Btn_Contract_Select_Model.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Contract_Select_Model.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Contract_Select_Model.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Contract_Select_Model.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Select_Model.TextShadowDepth = 1;
            this.Btn_Contract_Select_Model.TextShape = true;
            this.Btn_Contract_Select_Model.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Contract_Select_Model.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Select_Model.TextShapeShadowDepth = 1;
            this.Btn_Contract_Select_Model.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Contract_Select_Model, "Sélectionner un modèle");
            this.Btn_Contract_Select_Model.Click += new System.EventHandler(this.Btn_Contract_Select_Model_Click);
            // 
            // Btn_Contract_Ok
            // 
            this.Btn_Contract_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract_Ok.BlinkImage = null;
            this.Btn_Contract_Ok.Checked = false;
            this.Btn_Contract_Ok.CheckedImage = null;
            this.Btn_Contract_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Contract_Ok.DisableImageAlpha = -100;
            this.Btn_Contract_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Contract_Ok.EnabledLeaveTimer = false;
            this.Btn_Contract_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Contract_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract_Ok.Image")));
            this.Btn_Contract_Ok.ImageAlpha = -20;
            this.Btn_Contract_Ok.ImageBlink = false;
            this.Btn_Contract_Ok.ImageBlinkInterval = 700;
            this.Btn_Contract_Ok.ImageGrey = false;
            this.Btn_Contract_Ok.ImageGreyAlpha = -80;
            this.Btn_Contract_Ok.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Ok.ImageShadowAlpha = -150;
            this.Btn_Contract_Ok.ImageShadowWidth = 1;
            this.Btn_Contract_Ok.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Ok.Location = new System.Drawing.Point(818, 0);
            this.Btn_Contract_Ok.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Contract_Ok.Name = "Btn_Contract_Ok";
            this.Btn_Contract_Ok.OverImage = null;
            this.Btn_Contract_Ok.OverImageAlpha = 0;
            this.Btn_Contract_Ok.OverImageGrey = false;
            this.Btn_Contract_Ok.OverImageGreyAlpha = -80;
            this.Btn_Contract_Ok.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Contract_Ok.OverImageShadowAlpha = -150;
            this.Btn_Contract_Ok.OverImageShadowWidth = 2;
            this.Btn_Contract_Ok.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Ok.PressImage = null;
            this.Btn_Contract_Ok.PressImageAlpha = 0;
            this.Btn_Contract_Ok.PressImageGrey = false;
            this.Btn_Contract_Ok.PressImageGreyAlpha = -80;
            this.Btn_Contract_Ok.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Ok.PressImageShadowAlpha = -150;
            this.Btn_Contract_Ok.PressImageShadowWidth = 0;
            this.Btn_Contract_Ok.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Ok.SecondImage = null;
            this.Btn_Contract_Ok.SecondImageBlink = false;
            this.Btn_Contract_Ok.SecondImageBlinkInterval = 700;
            this.Btn_Contract_Ok.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Contract_Ok.SecondImageVisible = true;
            this.Btn_Contract_Ok.Size = new System.Drawing.Size(22, 22);
            this.Btn_Contract_Ok.StretchImage = false;
            this.Btn_Contract_Ok.TabIndex = 159;
            this.Btn_Contract_Ok.TabStop = false;
            this.Btn_Contract_Ok.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Contract_Ok.TextBlink = false;
            this.Btn_Contract_Ok.TextBlinkInterval = 700;
            this.Btn_Contract_Ok.TextColor = System.Drawing.Color.Black;
            this.Btn_Contract_Ok.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Contract_Ok.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Contract_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Contract_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Ok.TextShadowDepth = 1;
            this.Btn_Contract_Ok.TextShape = true;
            this.Btn_Contract_Ok.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Contract_Ok.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Ok.TextShapeShadowDepth = 1;
            this.Btn_Contract_Ok.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Contract_Ok, "Valider");
            this.Btn_Contract_Ok.Visible = false;
            // 
            // Btn_Contract_Cancel
            // 
            this.Btn_Contract_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract_Cancel.BlinkImage = null;
            this.Btn_Contract_Cancel.Checked = false;
            this.Btn_Contract_Cancel.CheckedImage = null;
            this.Btn_Contract_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Contract_Cancel.DisableImageAlpha = -100;
            this.Btn_Contract_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Contract_Cancel.EnabledLeaveTimer = false;
            this.Btn_Contract_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Contract_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract_Cancel.Image")));
            this.Btn_Contract_Cancel.ImageAlpha = -20;
            this.Btn_Contract_Cancel.ImageBlink = false;
            this.Btn_Contract_Cancel.ImageBlinkInterval = 700;
            this.Btn_Contract_Cancel.ImageGrey = false;
            this.Btn_Contract_Cancel.ImageGreyAlpha = -80;
            this.Btn_Contract_Cancel.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Cancel.ImageShadowAlpha = -150;
            this.Btn_Contract_Cancel.ImageShadowWidth = 1;
            this.Btn_Contract_Cancel.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Cancel.Location = new System.Drawing.Point(840, 0);
            this.Btn_Contract_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Contract_Cancel.Name = "Btn_Contract_Cancel";
            this.Btn_Contract_Cancel.OverImage = null;
            this.Btn_Contract_Cancel.OverImageAlpha = 0;
            this.Btn_Contract_Cancel.OverImageGrey = false;
            this.Btn_Contract_Cancel.OverImageGreyAlpha = -80;
            this.Btn_Contract_Cancel.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Contract_Cancel.OverImageShadowAlpha = -150;
            this.Btn_Contract_Cancel.OverImageShadowWidth = 2;
            this.Btn_Contract_Cancel.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Cancel.PressImage = null;
            this.Btn_Contract_Cancel.PressImageAlpha = 0;
            this.Btn_Contract_Cancel.PressImageGrey = false;
            this.Btn_Contract_Cancel.PressImageGreyAlpha = -80;
            this.Btn_Contract_Cancel.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Cancel.PressImageShadowAlpha = -150;
            this.Btn_Contract_Cancel.PressImageShadowWidth = 0;
            this.Btn_Contract_Cancel.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Cancel.SecondImage = null;
            this.Btn_Contract_Cancel.SecondImageBlink = false;
            this.Btn_Contract_Cancel.SecondImageBlinkInterval = 700;
            this.Btn_Contract_Cancel.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Contract_Cancel.SecondImageVisible = true;
            this.Btn_Contract_Cancel.Size = new System.Drawing.Size(22, 22);
            this.Btn_Contract_Cancel.StretchImage = false;
            this.Btn_Contract_Cancel.TabIndex = 153;
            this.Btn_Contract_Cancel.TabStop = false;
            this.Btn_Contract_Cancel.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Contract_Cancel.TextBlink = false;
            this.Btn_Contract_Cancel.TextBlinkInterval = 700;
            this.Btn_Contract_Cancel.TextColor = System.Drawing.Color.Black;
            this.Btn_Contract_Cancel.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Contract_Cancel.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Contract_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Contract_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Cancel.TextShadowDepth = 1;
            this.Btn_Contract_Cancel.TextShape = true;
            this.Btn_Contract_Cancel.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Contract_Cancel.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Cancel.TextShapeShadowDepth = 1;
            this.Btn_Contract_Cancel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Contract_Cancel, "Sortir du mode d\'édition");
            this.Btn_Contract_Cancel.Visible = false;
            this.Btn_Contract_Cancel.Click += new System.EventHandler(this.Btn_Contract_CancelEdit_Click);
            // 
            // Btn_Contract_Edit
            // 
            this.Btn_Contract_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Contract_Edit.BlinkImage = null;
            this.Btn_Contract_Edit.Checked = false;
            this.Btn_Contract_Edit.CheckedImage = null;
            this.Btn_Contract_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Contract_Edit.DisableImageAlpha = -100;
            this.Btn_Contract_Edit.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Contract_Edit.EnabledLeaveTimer = false;
            this.Btn_Contract_Edit.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Contract_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Contract_Edit.Image")));
            this.Btn_Contract_Edit.ImageAlpha = -20;
            this.Btn_Contract_Edit.ImageBlink = false;
            this.Btn_Contract_Edit.ImageBlinkInterval = 700;
            this.Btn_Contract_Edit.ImageGrey = false;
            this.Btn_Contract_Edit.ImageGreyAlpha = -80;
            this.Btn_Contract_Edit.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Edit.ImageShadowAlpha = -150;
            this.Btn_Contract_Edit.ImageShadowWidth = 1;
            this.Btn_Contract_Edit.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Edit.Location = new System.Drawing.Point(862, 0);
            this.Btn_Contract_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Contract_Edit.Name = "Btn_Contract_Edit";
            this.Btn_Contract_Edit.OverImage = null;
            this.Btn_Contract_Edit.OverImageAlpha = 0;
            this.Btn_Contract_Edit.OverImageGrey = false;
            this.Btn_Contract_Edit.OverImageGreyAlpha = -80;
            this.Btn_Contract_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Contract_Edit.OverImageShadowAlpha = -150;
            this.Btn_Contract_Edit.OverImageShadowWidth = 2;
            this.Btn_Contract_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Edit.PressImage = null;
            this.Btn_Contract_Edit.PressImageAlpha = 0;
            this.Btn_Contract_Edit.PressImageGrey = false;
            this.Btn_Contract_Edit.PressImageGreyAlpha = -80;
            this.Btn_Contract_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Contract_Edit.PressImageShadowAlpha = -150;
            this.Btn_Contract_Edit.PressImageShadowWidth = 0;
            this.Btn_Contract_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Contract_Edit.SecondImage = null;
            this.Btn_Contract_Edit.SecondImageBlink = false;
            this.Btn_Contract_Edit.SecondImageBlinkInterval = 700;
            this.Btn_Contract_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Contract_Edit.SecondImageVisible = true;
            this.Btn_Contract_Edit.Size = new System.Drawing.Size(22, 22);
            this.Btn_Contract_Edit.StretchImage = false;
            this.Btn_Contract_Edit.TabIndex = 155;
            this.Btn_Contract_Edit.TabStop = false;
            this.Btn_Contract_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Contract_Edit.TextBlink = false;
            this.Btn_Contract_Edit.TextBlinkInterval = 700;
            this.Btn_Contract_Edit.TextColor = System.Drawing.Color.Black;
            this.Btn_Contract_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Contract_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Contract_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Contract_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Edit.TextShadowDepth = 1;
            this.Btn_Contract_Edit.TextShape = true;
            this.Btn_Contract_Edit.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Contract_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Contract_Edit.TextShapeShadowDepth = 1;
            this.Btn_Contract_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Contract_Edit, "Modifier le document");
            this.Btn_Contract_Edit.Click += new System.EventHandler(this.Btn_Contract_Edit_Click);
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Add,
            this.MenuStrip_Edit,
            this.MenuStrip_Delete,
            this.MenuStrip_Sep_Duplicate,
            this.MenuStrip_Duplicate,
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
            this.ContextMenu.Size = new System.Drawing.Size(183, 248);
            // 
            // MenuStrip_Add
            // 
            this.MenuStrip_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Add.Image")));
            this.MenuStrip_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Add.Name = "MenuStrip_Add";
            this.MenuStrip_Add.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Add.Text = "&Ajouter";
            // 
            // MenuStrip_Edit
            // 
            this.MenuStrip_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Edit.Image")));
            this.MenuStrip_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Edit.Name = "MenuStrip_Edit";
            this.MenuStrip_Edit.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Edit.Text = "&Modifier";
            // 
            // MenuStrip_Delete
            // 
            this.MenuStrip_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Delete.Image")));
            this.MenuStrip_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Delete.Name = "MenuStrip_Delete";
            this.MenuStrip_Delete.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Delete.Text = "&Supprimer";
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
            // 
            // MenuStrip_Down
            // 
            this.MenuStrip_Down.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Down.Image")));
            this.MenuStrip_Down.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Down.Name = "MenuStrip_Down";
            this.MenuStrip_Down.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Down.Text = "Descendre";
            this.MenuStrip_Down.Visible = false;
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
            // 
            // MenuStrip_Collapse
            // 
            this.MenuStrip_Collapse.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Collapse.Image")));
            this.MenuStrip_Collapse.Name = "MenuStrip_Collapse";
            this.MenuStrip_Collapse.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_Collapse.Text = "Rétracter la branche";
            this.MenuStrip_Collapse.Visible = false;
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
            this.MenuStrip_ExpandAll.Text = "Déployer tout l\'arbre";
            this.MenuStrip_ExpandAll.Visible = false;
            // 
            // MenuStrip_CollapseAll
            // 
            this.MenuStrip_CollapseAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_CollapseAll.Image")));
            this.MenuStrip_CollapseAll.Name = "MenuStrip_CollapseAll";
            this.MenuStrip_CollapseAll.Size = new System.Drawing.Size(182, 22);
            this.MenuStrip_CollapseAll.Text = "Rétracter tout l\'arbre";
            this.MenuStrip_CollapseAll.Visible = false;
            // 
            // ImgList_Icon
            // 
            this.ImgList_Icon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_Icon.ImageStream")));
            this.ImgList_Icon.TransparentColor = System.Drawing.Color.Transparent;
            // The two icons are not in the .resx: blank placeholders keep the key names below.
            if (this.ImgList_Icon.Images.Count == 0) this.ImgList_Icon.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.ImgList_Icon.Images.SetKeyName(0, "open_16_1.png");
            this.ImgList_Icon.Images.SetKeyName(1, "report_list_16_2.png");

            this.WordProcessorCtrl_Contract.ButtonBarVisible = true;
            this.WordProcessorCtrl_Contract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WordProcessorCtrl_Contract.HideAlignmentBtn = false;
            this.WordProcessorCtrl_Contract.HideAlignmentMenu = true;
            this.WordProcessorCtrl_Contract.HideBulletBtn = false;
            this.WordProcessorCtrl_Contract.HideBulletMenu = true;
            this.WordProcessorCtrl_Contract.HideCopyPasteBtn = false;
            this.WordProcessorCtrl_Contract.HideFontMenu = true;
            this.WordProcessorCtrl_Contract.HideOpenSaveBtn = true;
            this.WordProcessorCtrl_Contract.HideTagBtn = true;
            this.WordProcessorCtrl_Contract.HideUndoRedoBtn = false;
            this.WordProcessorCtrl_Contract.Location = new System.Drawing.Point(0, 22);
            this.WordProcessorCtrl_Contract.MarginLeftWidth = 10;
            this.WordProcessorCtrl_Contract.Name = "WordProcessorCtrl_Contract";
            this.WordProcessorCtrl_Contract.ReadOnly = false;
            this.WordProcessorCtrl_Contract.Size = new System.Drawing.Size(884, 689);
            this.WordProcessorCtrl_Contract.TabIndex = 159;
            this.WordProcessorCtrl_Contract.Text = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1036{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sa" +
    "ns Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.WordProcessorCtrl_Contract.WordTags = new string[] {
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
            this.WordProcessorCtrl_Contract.XmlDataMergeFileName = "";
            this.WordProcessorCtrl_Contract.XmlDataMergeGroupFileName = "";
            this.WordProcessorCtrl_Contract.KeyPressed += new MiscCtrl.TtxCtrl.KeyPressedHandler(this.WordProcessorCtrl_Contract_KeyPressed);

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
            this.Pan_BottomDlg.Controls.Add(this.DateTime_Contract_Date);
            this.Pan_BottomDlg.Controls.Add(this.label2);
            this.Pan_BottomDlg.Controls.Add(this.label1);
            this.Pan_BottomDlg.Controls.Add(this.CbNum_Contract_NumberOfCopies);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Cb_Contract_City);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 711);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(884, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 210;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // DateTime_Contract_Date
            // 
            this.DateTime_Contract_Date.CustomFormat = "d MMM yyyy";
            this.DateTime_Contract_Date.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_Contract_Date.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Contract_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Contract_Date.HideTitle = true;
            this.DateTime_Contract_Date.Location = new System.Drawing.Point(437, 5);
            this.DateTime_Contract_Date.Name = "DateTime_Contract_Date";
            this.DateTime_Contract_Date.Nullable = false;
            this.DateTime_Contract_Date.ReadOnly = false;
            this.DateTime_Contract_Date.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Contract_Date.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 9.75F);
            this.DateTime_Contract_Date.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Contract_Date.ReadOnlyFont = new System.Drawing.Font("Arial", 9.75F);
            this.DateTime_Contract_Date.Size = new System.Drawing.Size(105, 22);
            this.DateTime_Contract_Date.TabIndex = 220;
            this.DateTime_Contract_Date.Tag = "ReadOnly";
            this.DateTime_Contract_Date.Title = "";
            this.DateTime_Contract_Date.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_Contract_Date.Visible = false; 

            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(177, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 17);
            this.label2.TabIndex = 219;
            this.label2.Text = "à";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 17);
            this.label1.TabIndex = 218;
            this.label1.Text = "Fait en ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CbNum_Contract_NumberOfCopies
            // 
            this.CbNum_Contract_NumberOfCopies.Appearance = MiscCtrl.NumComboBox.Appearances.OwnerDraw;
            this.CbNum_Contract_NumberOfCopies.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbNum_Contract_NumberOfCopies.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.CbNum_Contract_NumberOfCopies.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbNum_Contract_NumberOfCopies.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.CbNum_Contract_NumberOfCopies.ComboBoxItemHeight = 14;
            this.CbNum_Contract_NumberOfCopies.FirstItemText = "";
            this.CbNum_Contract_NumberOfCopies.ForeColor = System.Drawing.Color.Black;
            this.CbNum_Contract_NumberOfCopies.HideLabel = true;
            this.CbNum_Contract_NumberOfCopies.ItemPlural = "s";
            this.CbNum_Contract_NumberOfCopies.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
            this.CbNum_Contract_NumberOfCopies.ItemText = " exemplaire";
            this.CbNum_Contract_NumberOfCopies.Location = new System.Drawing.Point(50, 4);
            this.CbNum_Contract_NumberOfCopies.MaxValue = 8;
            this.CbNum_Contract_NumberOfCopies.MinValue = 1;
            this.CbNum_Contract_NumberOfCopies.Name = "CbNum_Contract_NumberOfCopies";
            this.CbNum_Contract_NumberOfCopies.ReadOnly = false;
            this.CbNum_Contract_NumberOfCopies.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F);
            this.CbNum_Contract_NumberOfCopies.ShowFirstValue = true;
            this.CbNum_Contract_NumberOfCopies.Size = new System.Drawing.Size(124, 20);
            this.CbNum_Contract_NumberOfCopies.TabIndex = 217;
            this.CbNum_Contract_NumberOfCopies.Tag = "ReadOnly";
            this.CbNum_Contract_NumberOfCopies.ToolTipText = "";
            this.CbNum_Contract_NumberOfCopies.Value = 2;
            this.CbNum_Contract_NumberOfCopies.ZeroItemText = "Autre";
            this.CbNum_Contract_NumberOfCopies.Change += new MiscCtrl.NumComboBox.ChangeHandler(this.ValueChange);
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(606, 5);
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
            // Cb_Contract_City
            // 
            this.Cb_Contract_City.ActiveToolTip = true;
            this.Cb_Contract_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Contract_City.CanEdit = true;
            this.Cb_Contract_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Contract_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Contract_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cb_Contract_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contract_City.ComboBoxItemHeight = 14;
            this.Cb_Contract_City.DataBaseBuildListField = "";
            this.Cb_Contract_City.DataFieldName = "City";
            this.Cb_Contract_City.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contract_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_Contract_City.HideLabel = true;
            this.Cb_Contract_City.IsFlat = false;
            this.Cb_Contract_City.Location = new System.Drawing.Point(204, 4);
            this.Cb_Contract_City.Name = "Cb_Contract_City";
            this.Cb_Contract_City.NoSelectionText = "Sélectionnez une ville ...";
            this.Cb_Contract_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Contract_City.ReadOnly = false;
            this.Cb_Contract_City.Size = new System.Drawing.Size(200, 20);
            this.Cb_Contract_City.Sorted = true;
            this.Cb_Contract_City.TabIndex = 214;
            this.Cb_Contract_City.Title = "Ville";
            this.Cb_Contract_City.UseFileId = false;
            this.Cb_Contract_City.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.ValueChange);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.emptyCtrl1.Location = new System.Drawing.Point(692, 5);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(702, 5);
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
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(788, 5);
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
            this.Pan_Title.Appearance = MiscCtrl.ModPanel.Appearances.None;
            this.Pan_Title.AutoHide = false;
            this.Pan_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(173)))), ((int)(((byte)(246)))));
            this.Pan_Title.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.BottomVisible = false;
            this.Pan_Title.Borders.BottomWidth = 1;
            this.Pan_Title.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.LeftVisible = false;
            this.Pan_Title.Borders.LeftWidth = 1;
            this.Pan_Title.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.RightVisible = false;
            this.Pan_Title.Borders.RightWidth = 1;
            this.Pan_Title.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.TopVisible = false;
            this.Pan_Title.Borders.TopWidth = 1;
            this.Pan_Title.BottomColor = System.Drawing.Color.Silver;
            this.Pan_Title.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Title.Controls.Add(this.Btn_Contract_Print);
            this.Pan_Title.Controls.Add(this.glassSeparator4);
            this.Pan_Title.Controls.Add(this.Btn_Contract_Save_File);
            this.Pan_Title.Controls.Add(this.Btn_Contract_Ok);
            this.Pan_Title.Controls.Add(this.Btn_Contract_Open_File);
            this.Pan_Title.Controls.Add(this.Btn_Contract_Cancel);
            this.Pan_Title.Controls.Add(this.Btn_Contract_Edit);
            this.Pan_Title.Controls.Add(this.glassSeparator1);
            this.Pan_Title.Controls.Add(this.Btn_Contract_Select_Model);
            this.Pan_Title.Controls.Add(this.Lab_Title);
            this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Pan_Title.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Title.GradientBackground.Color2 = System.Drawing.Color.Silver;
            this.Pan_Title.GradientBackground.Enabled = true;
            this.Pan_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.CenterHorizontal;
            this.Pan_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_Title.Location = new System.Drawing.Point(0, 0);
            this.Pan_Title.Name = "Pan_Title";
            this.Pan_Title.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Pan_Title.ShadowBottomImage = null;
            this.Pan_Title.ShadowBottomIntensity = 0;
            this.Pan_Title.ShadowBottomLeftImage = null;
            this.Pan_Title.ShadowBottomRightImage = null;
            this.Pan_Title.ShadowLeftBottomImage = null;
            this.Pan_Title.ShadowLeftImage = null;
            this.Pan_Title.ShadowLeftIntensity = 0;
            this.Pan_Title.ShadowLeftTopImage = null;
            this.Pan_Title.ShadowRightBottomImage = null;
            this.Pan_Title.ShadowRightImage = null;
            this.Pan_Title.ShadowRightIntensity = 0;
            this.Pan_Title.ShadowRightTopImage = null;
            this.Pan_Title.ShadowTopImage = null;
            this.Pan_Title.ShadowTopIntensity = 0;
            this.Pan_Title.ShadowTopLeftImage = null;
            this.Pan_Title.ShadowTopRightImage = null;
            this.Pan_Title.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_Title.ShapeBorder = false;
            this.Pan_Title.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_Title.ShapeBorderWidth = 1;
            this.Pan_Title.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_Title.Size = new System.Drawing.Size(884, 22);
            this.Pan_Title.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Title.TabIndex = 158;
            this.Pan_Title.TopColor = System.Drawing.Color.White;
            // 
            // glassSeparator4
            // 
            this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
            this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator4.BottomMargin = 1;
            this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.glassSeparator4.LeftMargin = 1;
            this.glassSeparator4.Location = new System.Drawing.Point(73, 0);
            this.glassSeparator4.Name = "glassSeparator4";
            this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator4.RightMargin = 1;
            this.glassSeparator4.Size = new System.Drawing.Size(10, 22);
            this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator4.TabIndex = 160;
            this.glassSeparator4.TabStop = false;
            this.glassSeparator4.TopMargin = 1;
            // 
            // glassSeparator1
            // 
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 1;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(23, 0);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(10, 22);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 161;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 1;
            // 
            // Lab_Title
            // 
            this.Lab_Title.AutoSlide = false;
            this.Lab_Title.AutoSlideLatentTime = 200;
            this.Lab_Title.AutoSlideSpeed = 10;
            this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Title.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(173)))), ((int)(((byte)(246)))));
            this.Lab_Title.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.BottomVisible = false;
            this.Lab_Title.Borders.BottomWidth = 1;
            this.Lab_Title.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.LeftVisible = false;
            this.Lab_Title.Borders.LeftWidth = 1;
            this.Lab_Title.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.RightVisible = false;
            this.Lab_Title.Borders.RightWidth = 1;
            this.Lab_Title.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.TopVisible = false;
            this.Lab_Title.Borders.TopWidth = 1;
            this.Lab_Title.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.BorderWidth = 1;
            this.Lab_Title.Checkable = false;
            this.Lab_Title.Checked = false;
            this.Lab_Title.CheckedText = "";
            this.Lab_Title.CheckedToolTip = "";
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_Title.ForeColor = System.Drawing.Color.White;
            this.Lab_Title.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Title.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Title.GradientBackground.Enabled = false;
            this.Lab_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Title.Image = null;
            this.Lab_Title.Image2TextSpacing = 0;
            this.Lab_Title.ImageBlink = false;
            this.Lab_Title.ImageBlinkInterval = 700;
            this.Lab_Title.LinkActive = false;
            this.Lab_Title.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Title.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Title.Location = new System.Drawing.Point(5, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.MiddleHorizontalLine = false;
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.Lab_Title.ShowBottomBorder = false;
            this.Lab_Title.ShowLeftBorder = false;
            this.Lab_Title.ShowRightBorder = false;
            this.Lab_Title.ShowTopBorder = false;
            this.Lab_Title.Size = new System.Drawing.Size(879, 22);
            this.Lab_Title.TabIndex = 129;
            this.Lab_Title.Text = "CONTRAT DE LOCATION";
            this.Lab_Title.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Title.TextBlink = false;
            this.Lab_Title.TextBlinkInterval = 700;
            this.Lab_Title.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Title.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Title.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Title.TextShadowDepth = 1;
            this.Lab_Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Title.UnCheckedToolTip = "";
            this.Lab_Title.Visible = false;
            // 
            // EnterContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(884, 741);
            this.Controls.Add(this.WordProcessorCtrl_Contract);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.Pan_Title);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterContract";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contrat de location";
            this.Load += new System.EventHandler(this.List_Load);
            this.ContextMenu.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Pan_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
