/*
 * Edits one OWNER row through a form: the row is loaded into the controls, copied back on Ok and
 * posted. When Id_Owner is -1 on load, an empty row is created first and given default values.
 * That row is deleted again if the form closes without an OK result. Query_Enter is the single row
 * source shared by LoadData, SaveData and the Ok handler, and it is disposed on closing.
 * Text-change handlers keep the Ok button state, the registration summary labels and the computed
 * IBAN in step with what the user types.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

using CommonLib;
using DataBaseLib;
using static DataBaseLib.DB;
using AppLib;
using Financial;


namespace TelreRio
{
    /// <summary>
    /// Description résumée de EnterOwner.
    /// </summary>
    public partial class EnterOwner:System.Windows.Forms.Form
    {
        // Components public
        public int Id_Owner = -1;
        // Components privé
        bool Add = false;
        /// <summary>
        /// Path of the full-size owner image in the data directory. Set on load and used by
        /// SaveData to replace or delete that file.
        /// </summary>
        string ImgFileName = string.Empty;

       
        #region "FormCreat"

        /// <summary>
        /// Holds the single OWNER row being edited. It stays open from Enter_Load until
        /// Enter_FormClosing disposes it.
        /// </summary>
        QueryDataSet Query_Enter = new QueryDataSet();

        public EnterOwner()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();

            // Definit les dimensions des controles en fonction de la resolution
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            // Id_Owner left at -1 by the caller means add mode.
            if (Id_Owner == -1)
            {
                // With no owner in the database yet, the dialog cannot be dismissed without
                // saving. The window buttons are removed and only Close is shown, and Close is
                // wired to the same handler as Ok.
                if (TelreRio.Owner.Count() == 0)
                {
                    this.ControlBox = false; // Bontons min,max close
                    Btn_Ok.Visible = false;
                    Btn_Cancel.Visible = false;
                    Btn_Close.Visible = true;
                }
                else
                    Btn_Close.Visible = false;
                
                Add = true;
                // The row is created before the query opens, so the SELECT below always finds it.
                // If the dialog is not confirmed, Enter_FormClosing deletes it.
                Id_Owner = Tools.AddNewEmptyRecord("OWNER");
            }
            else
                Btn_Close.Visible = false;

            Query_Enter.Sql.Lines.Add("SELECT * FROM [OWNER] WHERE [OWNER].[Id]=" + Id_Owner.ToString());
            Query_Enter.Open();
            
            if (Add)
            {
                // Defaults for a new owner. They are posted at once so LoadData reads them back
                // like any stored row.
                Query_Enter.SetField("Id_File", AppData.Id_File.ToString());
                Query_Enter.SetField("Img", DBNull.Value);
                Query_Enter.SetField("SignImg", DBNull.Value);
                Query_Enter.SetField("PrintSign", false);
                Query_Enter.SetField("Add_Date", DateTime.Now);
                Query_Enter.SetField("CreationDate", DateTime.Now);
                Query_Enter.SetField("Country", "France");
                Query_Enter.SetField("OwnerType", TelreRio.Owner.Type.Individual);
                // Only the current counter value is read here. The counter is advanced in
                // Btn_Ok_Click, so a cancelled add does not use up a code.
                Query_Enter.SetField("Code", DataBaseLib.CodeCounter.CurrentString(TelreRio.Owner.ToString()));
                Query_Enter.Post();
            }

            // Setting control texts here fires their TextChanged handlers, which already call
            // ControlsState and RefreshImmatriculation.
            LoadData();
            // An empty Tag means the image is unchanged, so SaveData leaves the stored image
            // alone.
            Thumbs_Image.Tag = "";
            ImgFileName = DataBaseLib.Location.ImageFileName(TelreRio.Owner.ToString(), Id_Owner, false);
            Thumbs_Image.ImgFileName = ImgFileName;

            GedTabsCtrl.DataTag = TelreRio.Owner.Tag();
            GedTabsCtrl.Id_File = AppData.Id_File;
            GedTabsCtrl.Id_Ref = Id_Owner;
            GedTabsCtrl.RefreshData();
            GedTabsCtrl.SelectNoEmptyTab();

            CustomFieldsPanel.DataTag = TelreRio.Owner.ToString();
            
            // The lease list is loaded only in the Manager application type.
            // TabsPanelsCtrl_PageChanged reloads it when the Main tab is shown again.
            if (App.Type == App.Types.Manager)
            {
                List_Lease.OwnerId = Id_Owner;
                List_Lease.RefreshList(-1);
            }
            
            // The Inventory type has no leases. The contact group moves up to where the comment
            // label was, and the comment box grows down to the bottom of the hidden lease group.
            // At design sizes: contact top 170, label top 170+105+5=280, box top 295, box height
            // 360-295+140=205.
            if (App.Type == App.Types.Inventory)
            {
                GroupBox_Contact.Top = Lab_Comment.Top;
                Lab_Comment.Top = GroupBox_Contact.Top + GroupBox_Contact.Height + 5;
                Ed_Comment.Top = Lab_Comment.Top + 15;
                Ed_Comment.Height = GroupBox_Lease.Top - Ed_Comment.Top + GroupBox_Lease.Height;
                GroupBox_Lease.Visible = false;
                Lab_Sign.Text = "Dessinez ou sélectionnez un fichier image contenant votre signature" +
                  " afin de l'incorporer automatique lors de l'impression des états des lieux.";
            }

            if (Add)
            {
                // Printing is offered only for an owner that already existed when the form opened.
                Btn_Print.Visible = false;
            }
            
            ControlsState();
            ControlsSize();
        }

        void Enter_Activated(object sender, System.EventArgs e)
        {
            // Runs on every activation, so focus returns to the company name each time the dialog
            // regains focus.
            Ed_CompanyName.Focus();
        }

        void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Removes the row that Enter_Load created, whether the dialog was cancelled or closed
            // any other way without an OK result.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK && Add)
            {
                TelreRio.Owner.Delete(Id_Owner);
            }
            Query_Enter.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which then runs Enter_FormClosing.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Also handles Btn_Close, which is the only button shown when the first owner is being
        /// entered.
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            ((Control)sender).Focus();
            // Focus moves to the clicked button first, so the field being edited loses focus
            // before its value is read. Values are copied into the row, and the row is then
            // posted.
            SaveData();
            Query_Enter.Post();
            if (Add) {
                // Advances the stored code counter only after a new owner is saved, matching the
                // code that Enter_Load read.
                DataBaseLib.CodeCounter.IncInDataBase(TelreRio.Owner.ToString());
            }
            this.DialogResult = DialogResult.OK;
        }

        void ControlsState()
        {
            // Ok is enabled only with a name or a company name, plus the first address line, the
            // postcode and the city. For example, a company name with address, postcode and city
            // but no personal name is accepted. A name with an empty city is not.
            if ((Ed_Name.Text != "" || Ed_CompanyName.Text !="") && (Ed_Address1.Text != "" && Ed_PostCode.Text != "") && Cb_City.Text != "")
            {
                Btn_Ok.Enabled = true;
            } else {
                Btn_Ok.Enabled = false;
            }
            // Close mirrors Ok, so the first owner cannot be saved incomplete.
            Btn_Close.Enabled=Btn_Ok.Enabled;
            // The VAT rate can be edited only while the VAT box is ticked.
            Ed_TVA_Rate.Enabled = Check_TVA.Checked;
        }

        void ControlsSize()
        {
           
        }

        #endregion

        void Ed_Name_TextChanged(object sender, System.EventArgs e)
        {
            // Caption under the image is "Name ForeName". Trim removes the space left when either
            // part is empty.
            Thumbs_Image.ImgText = (Ed_Name.Text+" "+Ed_ForeName.Text).Trim();
            ControlsState();
        }

        void LoadData() 
        {
            // OwnerType is compared as integers because the field value comes back from the row as
            // an object. Only Partnership ticks the box; any other value means individual.
            if (Convert.ToInt32(Query_Enter.GetField("OwnerType")) == Convert.ToInt32(TelreRio.Owner.Type.Partnership)) Check_Type.Checked = true;
            else Check_Type.Checked = false;

            Ed_Code.Text = Query_Enter.GetField("Code").ToString();
            Ed_CompanyName.Text = Query_Enter.GetField("CompanyName").ToString();
            Cb_Civility.Text = Query_Enter.GetField("Civility").ToString();
            Ed_Name.Text = Query_Enter.GetField("Name").ToString();
            Ed_ForeName.Text = Query_Enter.GetField("ForeName").ToString();
            Ed_Address1.Text = Query_Enter.GetField("Address1").ToString();
            Ed_Address2.Text = Query_Enter.GetField("Address2").ToString();
            Ed_PostCode.Text = Query_Enter.GetField("PostCode").ToString();
            Cb_City.Text = Query_Enter.GetField("City").ToString();
            Cb_Country.Text = Query_Enter.GetField("Country").ToString();
            Ed_NoSIREN.Text = Query_Enter.GetField("NoSIREN").ToString();
            Ed_NoSIRET.Text = Query_Enter.GetField("NoSIRET").ToString();
            Ed_CodeNAF.Text = Query_Enter.GetField("CodeNAF").ToString();
            Ed_NoTVA.Text = Query_Enter.GetField("NoTVA").ToString();
            Ed_RCS.Text = Query_Enter.GetField("RCS").ToString();
            // A null creation date falls back to now, because the date picker needs a value.
            if(Query_Enter.GetField("CreationDate")!=DBNull.Value) DateTime_CreationDate.Value = Convert.ToDateTime(Query_Enter.GetField("CreationDate"));
            else DateTime_CreationDate.Value = DateTime.Now;
            Ed_Phone1.Text = Query_Enter.GetField("Phone1").ToString();
            Ed_Phone2.Text = Query_Enter.GetField("Phone2").ToString();
            Ed_Fax.Text = Query_Enter.GetField("Fax").ToString();
            Ed_Email1.Text = Query_Enter.GetField("Email1").ToString();
            Ed_Email2.Text = Query_Enter.GetField("Email2").ToString();
            Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();

            Ed_BankHolder.Text = Query_Enter.GetField("BankHolder").ToString();
            Ed_BankDomiciliation.Text = Query_Enter.GetField("BankDomiciliation").ToString();
            Ed_BankCode.Text = Query_Enter.GetField("BankCode").ToString();
            Ed_BankDesk.Text = Query_Enter.GetField("BankDesk").ToString();
            Ed_BankAccount.Text = Query_Enter.GetField("BankAccount").ToString();
            Ed_BankRIB.Text = Query_Enter.GetField("BankRIB").ToString();
            Ed_BankBIC.Text = Query_Enter.GetField("BankBIC").ToString();
            Cb_BankIBANCountryCode.Text = Query_Enter.GetField("BankIBANCountryCode").ToString();

            Ed_PrintMention.Text = Query_Enter.GetField("PrintMention").ToString();

            CustomFieldsPanel.FieldMisc01 = Query_Enter.GetField("Misc01").ToString();
            CustomFieldsPanel.FieldMisc02 = Query_Enter.GetField("Misc02").ToString();
            CustomFieldsPanel.FieldMisc03 = Query_Enter.GetField("Misc03").ToString();
            CustomFieldsPanel.FieldMisc04 = Query_Enter.GetField("Misc04").ToString();
            CustomFieldsPanel.FieldMisc05 = Query_Enter.GetField("Misc05").ToString();
            CustomFieldsPanel.FieldMisc06 = Query_Enter.GetField("Misc06").ToString();
            CustomFieldsPanel.FieldMisc07 = Query_Enter.GetField("Misc07").ToString();
            CustomFieldsPanel.FieldMisc08 = Query_Enter.GetField("Misc08").ToString();
            CustomFieldsPanel.FieldMisc09 = Query_Enter.GetField("Misc09").ToString();
            CustomFieldsPanel.FieldMisc10 = Query_Enter.GetField("Misc10").ToString();
            CustomFieldsPanel.FieldMisc11 = Query_Enter.GetField("Misc11").ToString();
            CustomFieldsPanel.FieldMisc12 = Query_Enter.GetField("Misc12").ToString();

            try
            {
                // Image bytes are decoded only when the field is non-null and non-empty. A decode
                // failure is shown to the user and loading continues.
                if (Query_Enter.GetField("Img") != DBNull.Value && ((byte[])Query_Enter.GetField("Img")).Length != 0) 
                    Thumbs_Image.Image = Image.FromStream(new MemoryStream((byte[])Query_Enter.GetField("Img")));
            }
            catch (Exception f)
            {
                MessageBox.Show("Erreur: " + f.Message);
            }

            // The PrintSign value is converted directly, so this line depends on the field holding
            // a value.
            Check_PrintSign.Checked = Convert.ToBoolean(Query_Enter.GetField("PrintSign"));
            try
            {
                if (Query_Enter.GetField("SignImg") != DBNull.Value && ((byte[])Query_Enter.GetField("SignImg")).Length != 0)
                {
                    SignViewerCtrl.Image = (Bitmap)Image.FromStream(new MemoryStream((byte[])Query_Enter.GetField("SignImg")));
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Erreur: " + f.Message);
            }

            // Run once more at the end, because setting a text to the value it already had fires
            // no TextChanged event.
            RefreshImmatriculation();
        }

        void SaveData() 
        {
            // The hidden Check_Type box decides the saved type: ticked means Partnership, unticked
            // means Individual.
            if (Check_Type.Checked)  Query_Enter.SetField("OwnerType", TelreRio.Owner.Type.Partnership);
            else  Query_Enter.SetField("OwnerType", TelreRio.Owner.Type.Individual);

            Query_Enter.SetField("Code", Ed_Code.Text);
            Query_Enter.SetField("CompanyName", Ed_CompanyName.Text);
            Query_Enter.SetField("Civility", Cb_Civility.Text);
            Query_Enter.SetField("Name", Ed_Name.Text);
            Query_Enter.SetField("ForeName", Ed_ForeName.Text);
            Query_Enter.SetField("Address1", Ed_Address1.Text);
            Query_Enter.SetField("Address2", Ed_Address2.Text);
            Query_Enter.SetField("PostCode", Ed_PostCode.Text);
            Query_Enter.SetField("City", Cb_City.Text);
            Query_Enter.SetField("Country", Cb_Country.Text);
            Query_Enter.SetField("NoSIREN", Ed_NoSIREN.Text);
            Query_Enter.SetField("NoSIRET", Ed_NoSIRET.Text);
            // The NAF code is stored in upper case, whatever case the mask accepted.
            Query_Enter.SetField("CodeNAF", Ed_CodeNAF.Text.ToUpper());
            Query_Enter.SetField("NoTVA", Ed_NoTVA.Text);
            Query_Enter.SetField("RCS", Ed_RCS.Text);
            Query_Enter.SetField("CreationDate", DateTime_CreationDate.Value);
            Query_Enter.SetField("Phone1", Ed_Phone1.Text);
            Query_Enter.SetField("Phone2", Ed_Phone2.Text);
            Query_Enter.SetField("Fax", Ed_Fax.Text);
            Query_Enter.SetField("Email1", Ed_Email1.Text);
            Query_Enter.SetField("Email2", Ed_Email2.Text);
            Query_Enter.SetField("Comment", Ed_Comment.Text);

            Query_Enter.SetField("BankHolder", Ed_BankHolder.Text);
            Query_Enter.SetField("BankDomiciliation", Ed_BankDomiciliation.Text);
            Query_Enter.SetField("BankCode", Ed_BankCode.Text);
            Query_Enter.SetField("BankDesk", Ed_BankDesk.Text);
            Query_Enter.SetField("BankAccount", Ed_BankAccount.Text);
            Query_Enter.SetField("BankRIB", Ed_BankRIB.Text);
            Query_Enter.SetField("BankBIC", Ed_BankBIC.Text);
            Query_Enter.SetField("BankIBANCountryCode", Cb_BankIBANCountryCode.Text);

            Query_Enter.SetField("PrintMention", Ed_PrintMention.Text);

            Query_Enter.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
            Query_Enter.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
            Query_Enter.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
            Query_Enter.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
            Query_Enter.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
            Query_Enter.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
            Query_Enter.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
            Query_Enter.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
            Query_Enter.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
            Query_Enter.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
            Query_Enter.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
            Query_Enter.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

            try
            {
                // Tag encodes the image edit. Empty means no change, "-" means the image was
                // removed, and any other value is used as the source path of a new image. In both
                // non-empty cases the old full-size file is deleted first.
                if (Thumbs_Image.Tag.ToString().Length != 0)
                {
                    if (File.Exists(ImgFileName)) File.Delete(ImgFileName);
                    if (Thumbs_Image.Tag.ToString() == "-"){
                        Query_Enter.SetField("Img", null);
                    } else {
                        // A small copy goes into the row. The full-size picture is copied as a
                        // JPEG file to ImgFileName.
                        Query_Enter.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
                        DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
                    }
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Erreur: " + f.Message);
            }
            
            Query_Enter.SetField("PrintSign", Check_PrintSign.Checked);

            try
            {
                if (SignViewerCtrl.Image == null)
                {
                    Query_Enter.SetField("SignImg", null);
                }
                else
                {
                    // The signature is stored as JPEG bytes. A null image clears the field.
                    Query_Enter.SetField("SignImg", DBImage.ImgToByteArray(SignViewerCtrl.Image, ImageFormat.Jpeg));
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Erreur: " + f.Message);
            }

            // Stamped on every save, for existing owners and new ones alike.
            Query_Enter.SetField("Mod_Date", DateTime.Now);
        }

        void RefreshImmatriculation()
        {
            // Eleven characters matches the nine digits and two spaces of the "000 000 000" mask,
            // which is taken as a complete SIREN. Otherwise both summaries read "NEANT".
            if (Ed_NoSIREN.Text.Length == 11)
            {
                Lab_SIREN.Text = Ed_NoSIREN.Text;
                // When an RCS is given, the SIREN summary becomes "RCS " + upper-case RCS + " " +
                // SIREN.
                if (Ed_RCS.Text != string.Empty) Lab_SIREN.Text = "RCS " + Ed_RCS.Text.ToUpper() + " " + Lab_SIREN.Text;
                // The VAT summary needs the full five characters of the "AA 00" mask, followed by
                // a space and the SIREN. If those characters are incomplete, it reads "NEANT".
                if (Ed_NoTVA.Text.Length == 5) Lab_TVA.Text = Ed_NoTVA.Text + " " + Ed_NoSIREN.Text;
                else Lab_TVA.Text = "NEANT";
            }
            else
            {
                Lab_SIREN.Text = "NEANT";
                Lab_TVA.Text = "NEANT";
            }
        }

        /// <summary>
        /// Handles text changes in the VAT, SIREN, SIRET, NAF and RCS fields and changes of the
        /// creation date.
        /// </summary>
        void Ed_SIREN_TextChanged(object sender, EventArgs e)
        {
            RefreshImmatriculation();
        }

        void RefreshBank()
        {
            // Ed_BankIBAN is read-only and always rebuilt from the country code and the bank,
            // desk, account and RIB key fields. Bank.GetIBANString does the formatting.
            Ed_BankIBAN.Text = Bank.GetIBANString(Cb_BankIBANCountryCode.Text, Ed_BankCode.Text, Ed_BankDesk.Text, Ed_BankAccount.Text, Ed_BankRIB.Text);
        }

        /// <summary>
        /// Shared by the holder, domiciliation, bank code, desk, account, RIB and BIC text boxes.
        /// Any of them changing recomputes the IBAN.
        /// </summary>
        void Ed_BankHolder_TextChanged(object sender, EventArgs e)
        {
            RefreshBank();
        }

        void TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
        {
            // Pages are matched by control name, because e.NewPage is an index into PagesTabs.
            if (TabsPanelsCtrl.PagesTabs[e.NewPage].Name == Main.Name)
            {
                if (App.Type == App.Types.Manager){
                    List_Lease.OwnerId = Id_Owner;
                    List_Lease.RefreshList(-1);
                }
            }

            if (TabsPanelsCtrl.PagesTabs[e.NewPage].Name == Property.Name)
            {
                // The property list loads lazily, the first time and each time its tab is opened.
                PropertyListCtrl.OwnerId = Id_Owner;
                PropertyListCtrl.RefreshList(-1);
            }
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the report menu at the mouse position, raised by the menu's own height.
            WinForm.ShowMenu(0, -WinForm.MenuHeight(Menu_Report), this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            // Prints the record sheet for the owner being edited.
            Reports.Owner.Fich(Id_Owner);
        }
    }
}
