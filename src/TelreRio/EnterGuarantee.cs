/*
 * A modal dialog that edits one row of the GUARANTEE table. On load it opens a single-row query by
 * Id_Guarantee, first inserting an empty row with default values when no id was supplied, and
 * copies the columns into the controls. It also binds the thumbnail, document tabs, custom fields
 * panel and lease list to that id. Ok copies the controls back, posts the row and, for a new row,
 * advances the code counter. Any other close deletes a row this dialog created, and the shared
 * query is disposed on every close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using AppLib;
using DataBaseLib;
using TelreRio.Components;

namespace TelreRio
{
	/// <summary>
	/// Callers set Id_Guarantee before showing the form modally and read DialogResult afterwards,
	/// since Load, Ok and FormClosing depend on it.
	/// </summary>
	public class EnterGuarantee : System.Windows.Forms.Form
	{
		/// <summary>
		/// -1 means "create a new guarantee"; Enter_Load then replaces it with the id of the row it
		/// inserts, so after Load it always holds a real row id.
		/// </summary>
		public int Id_Guarantee = -1;
		/// <summary>
		/// True only when this dialog inserted the row. It drives the default fields in Load,
		/// hiding Print, the counter increment on Ok and the row deletion on any non-Ok close.
		/// </summary>
		bool Add = false;
		/// <summary>
		/// Full-size image path derived from the guarantee id in Load; SaveData deletes and
		/// rewrites this file when the thumbnail changed.
		/// </summary>
		string ImgFileName = string.Empty;
		/// <summary>
		/// Single-row query opened in Load, read by LoadData, written by SaveData, posted in Load
		/// (new rows) and Ok, and disposed in FormClosing.
		/// </summary>
		DataBaseLib.DB.QueryDataSet Query_Guarantee = new DataBaseLib.DB.QueryDataSet();
		private TextBox Ed_Code;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker DateTime_Add_Date;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private SmartTabsControls.TabsPanels tabsPanels1;
		private SmartTabsControls.PageTab Général;
		private SmartTabsControls.PageTab Personnalisé;
		private SmartTabsControls.PageTab Documents;
		private MiscCtrl.Thumbs Thumbs_Image;
		private MiscCtrl.TextBox_Email Ed_Email2;
		private Label label2;
		private MiscCtrl.TextBox_Phone Ed_Phone2;
		private MiscCtrl.TextBox_Email Ed_Email1;
		private MiscCtrl.TextBox_Phone Ed_Phone1;
		private MiscCtrl.TextBox_Fax Ed_Fax;
		private Label label28;
		private Label label26;
		private Label label25;
		private Label label24;
		private GroupBox groupBox3;
		private SmartTabsControls.PageTab Avancé;
		private GroupBox groupBox5;
		private Label label21;
		private Label label23;
		private Label label27;
		private Label label29;
		private MiscCtrl.TextBox_Fax Ed_Contact_Fax;
		private MiscCtrl.TextBox_Phone Ed_Contact_Phone1;
		private MiscCtrl.TextBox_Email Ed_Contact_Email1;
		private MiscCtrl.TextBox_Phone Ed_Contact_Phone2;
		private Label label30;
		private MiscCtrl.TextBox_Email Ed_Contact_Email2;
		private GroupBox groupBox6;
		private Label label31;
		private Label label32;
		private TextBox Ed_NoCAF2;
		private TextBox Ed_NoCAF1;
		private TextBox Ed_Contact_ForeName;
		private Label label33;
		private Label label34;
		private TextBox Ed_Contact_Name;
		private ComboBox Cb_Contact_Civility;
		private Label label35;
		private Label label36;
		private Label label37;
		private TextBox Ed_Contact_Address2;
		private Label label38;
		private TextBox Ed_Contact_Address1;
		private TextBox Ed_Contact_PostCode;
		private ComboBox Cb_Contact_City;
		private Label label39;
		private Label label40;
		private ComboBox Cb_Contact_Country;
		private Label label7;
		private TextBox Ed_CompanyName;
		private TextBox Ed_ForeName;
		private Label label4;
		private TextBox Ed_Address1;
		private Label label54;
		private TextBox Ed_Name;
		private Label label20;
		private TextBox Ed_PostCode;
		private Label label17;
		private TextBox Ed_Address2;
		private Label label15;
		private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
		private MiscCtrl.DataComboBox Cb_City;
		private MiscCtrl.DataComboBox Cb_Country;
		private Label label5;
		private TextBox Ed_Comment;
		private MiscCtrl.DataComboBox Cb_Job;
		private Label label12;
		private DateTimePicker DateTime_DateOfBirth;
		private MiscCtrl.DataComboBox Cb_Civility;
		private IContainer components = null;
		private GroupBox groupBox7;
		private LeaseListCtrl List_Lease;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private MiscCtrl.ImageBtn Btn_Print;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private MiscCtrl.LabelPlus Lab_RentToCall;
		private MiscCtrl.LabelPlus labelPlus1;
		private ContextMenuStrip Menu_Report;
		private ToolStripMenuItem Menu_Report_Fich;
		private MiscCtrl.LabelPlus Lab_MandatoryFields;
		private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
		private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl1;
		private MiscCtrl.GedTabsCtrl GedTabsCtrl;

		public EnterGuarantee()
		{
			InitializeComponent();
			// Scaling runs after InitializeComponent because it walks the Controls collection,
			// which is empty before that call.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}

		private void Enter_Load(object sender, System.EventArgs e)
		{
			if (Id_Guarantee == -1)
			{
				Add = true;
				// The row is inserted before editing so a real id exists for the image file name,
				// the document tabs and the lease list filter.
				Id_Guarantee = DataBaseLib.DB.Tools.AddNewEmptyRecord("GUARANTEE");
			}

			Query_Guarantee.Sql.Lines.Add("SELECT [GUARANTEE].[Id], [GUARANTEE].[Id_File], [GUARANTEE].[Code], [GUARANTEE].[CompanyName], [GUARANTEE].[Civility], [GUARANTEE].[Name], [GUARANTEE].[ForeName], [GUARANTEE].[DateOfBirth], [GUARANTEE].[Job], [GUARANTEE].[Address1], [GUARANTEE].[Address2], [GUARANTEE].[PostCode], [GUARANTEE].[City], [GUARANTEE].[Country], [GUARANTEE].[Phone1], [GUARANTEE].[Phone2], [GUARANTEE].[Fax], [GUARANTEE].[Email1], [GUARANTEE].[Email2], [GUARANTEE].[Contact_Civility], [GUARANTEE].[Contact_Name], [GUARANTEE].[Contact_ForeName], [GUARANTEE].[Contact_Address1], [GUARANTEE].[Contact_Address2], [GUARANTEE].[Contact_PostCode], [GUARANTEE].[Contact_City], [GUARANTEE].[Contact_Country], [GUARANTEE].[Contact_Phone1], [GUARANTEE].[Contact_Phone2], [GUARANTEE].[Contact_Fax], [GUARANTEE].[Contact_Email1], [GUARANTEE].[Contact_Email2], [GUARANTEE].[Comment], [GUARANTEE].[Add_Date], [GUARANTEE].[Mod_Date], [GUARANTEE].[Img], [GUARANTEE].[Misc01], [GUARANTEE].[Misc02], [GUARANTEE].[Misc03], [GUARANTEE].[Misc04], [GUARANTEE].[Misc05], [GUARANTEE].[Misc06], [GUARANTEE].[Misc07], [GUARANTEE].[Misc08], [GUARANTEE].[Misc09], [GUARANTEE].[Misc10], [GUARANTEE].[Misc11], [GUARANTEE].[Misc12]");
			Query_Guarantee.Sql.Lines.Add("FROM [GUARANTEE]");
			// The id is an int, so the concatenated filter contains only digits; the query returns
			// just this one row.
			Query_Guarantee.Sql.Lines.Add("WHERE [GUARANTEE].[Id]=" + Id_Guarantee.ToString());
			Query_Guarantee.Open();

			if (Add)
			{
				// New rows get the current file id, no image, the creation time and the next code
				// string. The counter itself is only advanced on Ok, so a cancelled add does not
				// use up a code.
				Query_Guarantee.SetField("Id_File", AppData.Id_File.ToString());
				Query_Guarantee.SetField("Img", null);
				Query_Guarantee.SetField("Add_Date", DateTime.Now);
				Query_Guarantee.SetField("Code", DataBaseLib.CodeCounter.CurrentString(Guarantee.ToString()));
				// Posting right away stores these defaults; LoadData then reads them back like any
				// existing row.
				Query_Guarantee.Post();
			}

			LoadData();
			// SaveData reads this Tag. Empty means the image was not touched, "-" means clear it,
			// and any other text is passed as the source file to copy. Resetting it here makes an
			// unchanged image a no-op.
			Thumbs_Image.Tag = "";
			ImgFileName = DataBaseLib.Location.ImageFileName(Guarantee.ToString(), Id_Guarantee, false);
			Thumbs_Image.ImgFileName = ImgFileName;

			// DataTag, Id_File and Id_Ref must be set before RefreshData so the document tabs load
			// the files of this guarantee.
			GedTabsCtrl.DataTag = Guarantee.Tag();
			GedTabsCtrl.Id_File = AppLib.AppData.Id_File;
			GedTabsCtrl.Id_Ref = Id_Guarantee;
			GedTabsCtrl.RefreshData();
			GedTabsCtrl.SelectNoEmptyTab();
			CustomFieldsPanel.DataTag = Guarantee.ToString();
			// Filters the lease list to leases of this guarantee before refreshing it.
			List_Lease.GuaranteeId = Id_Guarantee;
			List_Lease.RefreshList(-1);

			// Print is hidden for a row that exists only because this dialog created it, so the
			// report is only run for saved guarantees.
			if (Add)
				Btn_Print.Visible = false;

			// Sets the initial Ok state from the loaded names, because TextChanged may not cover
			// the values LoadData just set.
			ControlsState();
		}

		private void Enter_Activated(object sender, System.EventArgs e)
		{
			// Runs on every activation, so returning to the dialog always puts the cursor back in
			// the name box.
			Ed_Name.Focus();
		}

		private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Cancel, the close box or Esc all reach this branch. Edits are discarded because Post
			// only happens in Btn_Ok_Click, and a row inserted in Load is deleted so no empty
			// guarantee remains.
			if (DialogResult != System.Windows.Forms.DialogResult.OK)
			{
				if (Add)
					Guarantee.Delete(Id_Guarantee);
			}

			// Runs for every close path, Ok included, after which the query must not be used
			// again.
			Query_Guarantee.Dispose();
		}

		#region Boutons
		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, which raises FormClosing and its
			// cleanup.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			((Control)sender).Focus();
			// Focusing the clicked button first makes the previously focused editor lose focus and
			// finish its edit handling before SaveData reads the values. SaveData only fills
			// fields; the Post on the next line writes them.
			SaveData();
			Query_Guarantee.Post();
			// The counter advances only after Post returns, so a failing post leaves the code
			// unused.
			if (Add)
				DataBaseLib.CodeCounter.IncInDataBase(Guarantee.ToString());
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		#endregion

		/// <summary>
		/// Ok is enabled when at least one of company name or name is non-empty. For example, ""
		/// and "Durand" enables it, and "" and "" disables it. A single space counts as non-empty.
		/// </summary>
		private void ControlsState()
		{
			if (Ed_CompanyName.Text == "" && Ed_Name.Text == "")
				Btn_Ok.Enabled = false;
			else
				Btn_Ok.Enabled = true;
		}

		/// <summary>
		/// Shared TextChanged handler for company name, name, forename and code. It refreshes the
		/// thumbnail caption and the Ok state. A civility change alone does not trigger it.
		/// </summary>
		private void Ed_TextChanged(object sender, EventArgs e)
		{
			Thumbs_Image.ImgText = Guarantee.GetFormatString(Ed_CompanyName.Text, Cb_Civility.Text, Ed_Name.Text, Ed_ForeName.Text);
			ControlsState();
		}

		/// <summary>
		/// DBNull.ToString() yields an empty string, so null text columns show as empty boxes
		/// instead of throwing.
		/// </summary>
		private void LoadData()
		{
			Ed_Code.Text = Query_Guarantee.GetField("Code").ToString();
			Ed_Comment.Text = Query_Guarantee.GetField("Comment").ToString();
			Cb_Civility.Text = Query_Guarantee.GetField("Civility").ToString();
			Ed_CompanyName.Text = Query_Guarantee.GetField("CompanyName").ToString();
			Ed_Name.Text = Query_Guarantee.GetField("Name").ToString();
			Ed_ForeName.Text = Query_Guarantee.GetField("ForeName").ToString();
			Cb_Job.Text = Query_Guarantee.GetField("Job").ToString();
			// A null birth date is shown as today's date, and SaveData writes whatever the picker
			// holds, so that date is saved on Ok.
			if (Query_Guarantee.GetField("DateOfBirth") != DBNull.Value) DateTime_DateOfBirth.Value = Convert.ToDateTime(Query_Guarantee.GetField("DateOfBirth"));
			else DateTime_DateOfBirth.Value = DateTime.Now;
			Ed_Address1.Text = Query_Guarantee.GetField("Address1").ToString();
			Ed_Address2.Text = Query_Guarantee.GetField("Address2").ToString();
			Ed_PostCode.Text = Query_Guarantee.GetField("PostCode").ToString();
			Cb_City.Text = Query_Guarantee.GetField("City").ToString();
			Cb_Country.Text = Query_Guarantee.GetField("Country").ToString();
			Ed_Phone1.Text = Query_Guarantee.GetField("Phone1").ToString();
			Ed_Phone2.Text = Query_Guarantee.GetField("Phone2").ToString();
			Ed_Fax.Text = Query_Guarantee.GetField("Fax").ToString();
			Ed_Email1.Text = Query_Guarantee.GetField("Email1").ToString();
			Ed_Email2.Text = Query_Guarantee.GetField("Email2").ToString();
			Cb_Contact_Civility.Text = Query_Guarantee.GetField("Contact_Civility").ToString();
			Ed_Contact_Name.Text = Query_Guarantee.GetField("Contact_Name").ToString();
			Ed_Contact_ForeName.Text = Query_Guarantee.GetField("Contact_ForeName").ToString();
			Ed_Contact_Address1.Text = Query_Guarantee.GetField("Contact_Address1").ToString();
			Ed_Contact_Address2.Text = Query_Guarantee.GetField("Contact_Address2").ToString();
			Ed_Contact_PostCode.Text = Query_Guarantee.GetField("Contact_PostCode").ToString();
			Cb_Contact_City.Text = Query_Guarantee.GetField("Contact_City").ToString();
			Cb_Contact_Country.Text = Query_Guarantee.GetField("Contact_Country").ToString();
			Ed_Contact_Phone1.Text = Query_Guarantee.GetField("Contact_Phone1").ToString();
			Ed_Contact_Phone2.Text = Query_Guarantee.GetField("Contact_Phone2").ToString();
			Ed_Contact_Fax.Text = Query_Guarantee.GetField("Contact_Fax").ToString();
			Ed_Contact_Email1.Text = Query_Guarantee.GetField("Contact_Email1").ToString();
			Ed_Contact_Email2.Text = Query_Guarantee.GetField("Contact_Email2").ToString();

			CustomFieldsPanel.FieldMisc01 = Query_Guarantee.GetField("Misc01").ToString();
			CustomFieldsPanel.FieldMisc02 = Query_Guarantee.GetField("Misc02").ToString();
			CustomFieldsPanel.FieldMisc03 = Query_Guarantee.GetField("Misc03").ToString();
			CustomFieldsPanel.FieldMisc04 = Query_Guarantee.GetField("Misc04").ToString();
			CustomFieldsPanel.FieldMisc05 = Query_Guarantee.GetField("Misc05").ToString();
			CustomFieldsPanel.FieldMisc06 = Query_Guarantee.GetField("Misc06").ToString();
			CustomFieldsPanel.FieldMisc07 = Query_Guarantee.GetField("Misc07").ToString();
			CustomFieldsPanel.FieldMisc08 = Query_Guarantee.GetField("Misc08").ToString();
			CustomFieldsPanel.FieldMisc09 = Query_Guarantee.GetField("Misc09").ToString();
			CustomFieldsPanel.FieldMisc10 = Query_Guarantee.GetField("Misc10").ToString();
			CustomFieldsPanel.FieldMisc11 = Query_Guarantee.GetField("Misc11").ToString();
			CustomFieldsPanel.FieldMisc12 = Query_Guarantee.GetField("Misc12").ToString();

			try
			{
				// The image is only decoded when the column is non-null and has at least one byte.
				// A decode error shows a message and leaves the thumbnail empty; the fields above
				// are already filled.
				if (Query_Guarantee.GetField("Img") != DBNull.Value && ((byte[])Query_Guarantee.GetField("Img")).Length > 0)
					Thumbs_Image.Image = Image.FromStream(new System.IO.MemoryStream((byte[])Query_Guarantee.GetField("Img")));
			}
			catch (Exception e)
			{
				MessageBox.Show("Erreur: " + e.Message);
			}
		}

		/// <summary>
		/// Mirrors LoadData column by column; any column added to the SELECT in Enter_Load needs a
		/// matching line in both methods.
		/// </summary>
		private void SaveData()
		{
			Query_Guarantee.SetField("Code", Ed_Code.Text);
			Query_Guarantee.SetField("Comment", Ed_Comment.Text);
			Query_Guarantee.SetField("CompanyName", Ed_CompanyName.Text);
			Query_Guarantee.SetField("Civility", Cb_Civility.Text);
			Query_Guarantee.SetField("Name", Ed_Name.Text);
			Query_Guarantee.SetField("ForeName", Ed_ForeName.Text);
			Query_Guarantee.SetField("Job", Cb_Job.Text);
			Query_Guarantee.SetField("DateOfBirth", DateTime_DateOfBirth.Value);
			Query_Guarantee.SetField("Address1", Ed_Address1.Text);
			Query_Guarantee.SetField("Address2", Ed_Address2.Text);
			Query_Guarantee.SetField("PostCode", Ed_PostCode.Text);
			Query_Guarantee.SetField("City", Cb_City.Text);
			Query_Guarantee.SetField("Country", Cb_Country.Text);
			Query_Guarantee.SetField("Phone1", Ed_Phone1.Text);
			Query_Guarantee.SetField("Phone2", Ed_Phone2.Text);
			Query_Guarantee.SetField("Fax", Ed_Fax.Text);
			Query_Guarantee.SetField("Email1", Ed_Email1.Text);
			Query_Guarantee.SetField("Email2", Ed_Email2.Text);
			Query_Guarantee.SetField("Contact_Civility", Cb_Contact_Civility.Text);
			Query_Guarantee.SetField("Contact_Name", Ed_Contact_Name.Text);
			Query_Guarantee.SetField("Contact_ForeName", Ed_Contact_ForeName.Text);
			Query_Guarantee.SetField("Contact_Address1", Ed_Contact_Address1.Text);
			Query_Guarantee.SetField("Contact_Address2", Ed_Contact_Address2.Text);
			Query_Guarantee.SetField("Contact_PostCode", Ed_Contact_PostCode.Text);
			Query_Guarantee.SetField("Contact_City", Cb_Contact_City.Text);
			Query_Guarantee.SetField("Contact_Country", Cb_Contact_Country.Text);
			Query_Guarantee.SetField("Contact_Phone1", Ed_Contact_Phone1.Text);
			Query_Guarantee.SetField("Contact_Phone2", Ed_Contact_Phone2.Text);
			Query_Guarantee.SetField("Contact_Fax", Ed_Contact_Fax.Text);
			Query_Guarantee.SetField("Contact_Email1", Ed_Contact_Email1.Text);
			Query_Guarantee.SetField("Contact_Email2", Ed_Contact_Email2.Text);

			Query_Guarantee.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
			Query_Guarantee.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
			Query_Guarantee.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
			Query_Guarantee.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
			Query_Guarantee.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
			Query_Guarantee.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
			Query_Guarantee.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
			Query_Guarantee.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
			Query_Guarantee.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
			Query_Guarantee.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
			Query_Guarantee.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
			Query_Guarantee.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

			try
			{
				// An unchanged image (empty Tag) leaves both the Img column and the full-size file
				// untouched. Otherwise the old full-size file is removed first, so it is deleted
				// when the image is cleared and replaced when a new one is set.
				if (Thumbs_Image.Tag.ToString().Length > 0)
				{
					if (File.Exists(ImgFileName))
						File.Delete(ImgFileName);
					if (Thumbs_Image.Tag.ToString() == "-")
						Query_Guarantee.SetField("Img", null);
					else
					{
						// The database keeps a reduced image built from the displayed one, while
						// the full-size file is copied from the path held in Tag to ImgFileName.
						Query_Guarantee.SetField("Img", DataBaseLib.DBImage.GetMiniImg(Thumbs_Image.Image));
						DataBaseLib.DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
					}
				}
			}
			catch (Exception e)
			{
				// An image error is only reported. Mod_Date is still set, and Btn_Ok_Click still
				// posts the row with the other fields.
				MessageBox.Show("Erreur: " + e.Message);
			}
			Query_Guarantee.SetField("Mod_Date", DateTime.Now);
		}


		#region Divers
		private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
		{
			// Passes the negative menu height and the cursor position in form coordinates, so the
			// report menu is placed relative to the click on the bottom bar.
			CommonLib.WinForm.ShowMenu(0, -Menu_Report.Height, this, Menu_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
		}
		#endregion

		private void Menu_Report_Fich_Click(object sender, EventArgs e)
		{
			// Uses the current Id_Guarantee. Btn_Print is hidden for new rows, so only existing
			// guarantees reach this.
			Reports.Guarantee.Fich(Id_Guarantee);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires Load, Activated and FormClosing, and Ed_TextChanged for four text boxes. It links
		/// mandatoryFieldsCtrl1 and mandatoryFieldsCtrl2 to company name and name, with Btn_Ok as
		/// their Ok button. The Avancé page has TabVisible false.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterGuarantee));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Cb_Contact_City = new System.Windows.Forms.ComboBox();
            this.Cb_Contact_Country = new System.Windows.Forms.ComboBox();
            this.Cb_Contact_Civility = new System.Windows.Forms.ComboBox();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.tabsPanels1 = new SmartTabsControls.TabsPanels();
            this.Général = new SmartTabsControls.PageTab(this.components);
            this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_Name = new System.Windows.Forms.TextBox();
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.mandatoryFieldsCtrl1 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Ed_CompanyName = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Lab_RentToCall = new MiscCtrl.LabelPlus();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.List_Lease = new TelreRio.Components.LeaseListCtrl();
            this.Cb_Civility = new MiscCtrl.DataComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.Cb_City = new MiscCtrl.DataComboBox();
            this.Cb_Country = new MiscCtrl.DataComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Ed_ForeName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Ed_Address1 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Ed_PostCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Ed_Address2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Ed_Fax = new MiscCtrl.TextBox_Fax();
            this.Ed_Phone1 = new MiscCtrl.TextBox_Phone();
            this.Ed_Email1 = new MiscCtrl.TextBox_Email();
            this.Ed_Phone2 = new MiscCtrl.TextBox_Phone();
            this.label2 = new System.Windows.Forms.Label();
            this.Ed_Email2 = new MiscCtrl.TextBox_Email();
            this.Thumbs_Image = new MiscCtrl.Thumbs();
            this.label6 = new System.Windows.Forms.Label();
            this.Ed_Code = new System.Windows.Forms.TextBox();
            this.DateTime_Add_Date = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Documents = new SmartTabsControls.PageTab(this.components);
            this.Personnalisé = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Avancé = new SmartTabsControls.PageTab(this.components);
            this.Cb_Job = new MiscCtrl.DataComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.DateTime_DateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Ed_NoCAF2 = new System.Windows.Forms.TextBox();
            this.Ed_NoCAF1 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Ed_Contact_Address2 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Ed_Contact_Address1 = new System.Windows.Forms.TextBox();
            this.Ed_Contact_PostCode = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.Ed_Contact_ForeName = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.Ed_Contact_Name = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Ed_Contact_Fax = new MiscCtrl.TextBox_Fax();
            this.Ed_Contact_Phone1 = new MiscCtrl.TextBox_Phone();
            this.Ed_Contact_Email1 = new MiscCtrl.TextBox_Email();
            this.Ed_Contact_Phone2 = new MiscCtrl.TextBox_Phone();
            this.label30 = new System.Windows.Forms.Label();
            this.Ed_Contact_Email2 = new MiscCtrl.TextBox_Email();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.GedTabsCtrl = new MiscCtrl.GedTabsCtrl();
            this.Menu_Report.SuspendLayout();
            this.tabsPanels1.SuspendLayout();
            this.Général.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Documents.SuspendLayout();
            this.Personnalisé.SuspendLayout();
            this.Avancé.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cb_Contact_City
            // 
            this.Cb_Contact_City.AllowDrop = true;
            this.Cb_Contact_City.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_Contact_City.FormattingEnabled = true;
            this.Cb_Contact_City.IntegralHeight = false;
            this.Cb_Contact_City.ItemHeight = 14;
            this.Cb_Contact_City.Location = new System.Drawing.Point(95, 115);
            this.Cb_Contact_City.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_Contact_City.Name = "Cb_Contact_City";
            this.Cb_Contact_City.Size = new System.Drawing.Size(245, 22);
            this.Cb_Contact_City.Sorted = true;
            this.Cb_Contact_City.TabIndex = 161;
            this.Cb_Contact_City.Tag = "City";
            this.ToolTip_Std.SetToolTip(this.Cb_Contact_City, "Double-cliquez pour modifier la liste");
            // 
            // Cb_Contact_Country
            // 
            this.Cb_Contact_Country.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_Contact_Country.FormattingEnabled = true;
            this.Cb_Contact_Country.IntegralHeight = false;
            this.Cb_Contact_Country.ItemHeight = 14;
            this.Cb_Contact_Country.Location = new System.Drawing.Point(350, 115);
            this.Cb_Contact_Country.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_Contact_Country.Name = "Cb_Contact_Country";
            this.Cb_Contact_Country.Size = new System.Drawing.Size(325, 22);
            this.Cb_Contact_Country.Sorted = true;
            this.Cb_Contact_Country.TabIndex = 162;
            this.Cb_Contact_Country.Tag = "Country";
            this.ToolTip_Std.SetToolTip(this.Cb_Contact_Country, "Double-cliquez pour modifier la liste");
            // 
            // Cb_Contact_Civility
            // 
            this.Cb_Contact_Civility.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_Contact_Civility.FormattingEnabled = true;
            this.Cb_Contact_Civility.IntegralHeight = false;
            this.Cb_Contact_Civility.ItemHeight = 14;
            this.Cb_Contact_Civility.Location = new System.Drawing.Point(15, 35);
            this.Cb_Contact_Civility.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_Contact_Civility.Name = "Cb_Contact_Civility";
            this.Cb_Contact_Civility.Size = new System.Drawing.Size(130, 22);
            this.Cb_Contact_Civility.Sorted = true;
            this.Cb_Contact_Civility.TabIndex = 152;
            this.Cb_Contact_Civility.Tag = "Civility";
            this.ToolTip_Std.SetToolTip(this.Cb_Contact_Civility, "Double-cliquez pour modifier la liste");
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
            this.Btn_Print.TabIndex = 205;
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
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer l\'avis \r\nd\'échéance");
            this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Fich});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(218, 26);
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(217, 22);
            this.Menu_Report_Fich.Text = "Fiche d\'un garant / caution";
            this.Menu_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
            // 
            // tabsPanels1
            // 
            this.tabsPanels1.AnimatedPagestransition = SmartTabsControls.TabsPanels.TransitionAnimation.None;
            this.tabsPanels1.Appearance = SmartTabsControls.TabsPanels.Appearances.WebFlat;
            this.tabsPanels1.AutoTabsColor = true;
            this.tabsPanels1.BlinkInterval = 700;
            this.tabsPanels1.BlinkText = false;
            this.tabsPanels1.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.BottomVisible = false;
            this.tabsPanels1.Border.BottomWidth = 1;
            this.tabsPanels1.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.LeftVisible = false;
            this.tabsPanels1.Border.LeftWidth = 1;
            this.tabsPanels1.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.RightVisible = false;
            this.tabsPanels1.Border.RightWidth = 1;
            this.tabsPanels1.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.tabsPanels1.Border.TopVisible = false;
            this.tabsPanels1.Border.TopWidth = 1;
            this.tabsPanels1.Controls.Add(this.Documents);
            this.tabsPanels1.Controls.Add(this.Général);
            this.tabsPanels1.Controls.Add(this.Personnalisé);
            this.tabsPanels1.Controls.Add(this.Avancé);
            this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsPanels1.EmptySpaceWidth = 0;
            this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.tabsPanels1.ForceFirstTab = true;
            this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
            this.tabsPanels1.Name = "tabsPanels1";
            this.tabsPanels1.PageIndex = 3;
            this.tabsPanels1.PagesTabs.Add(this.Général);
            this.tabsPanels1.PagesTabs.Add(this.Avancé);
            this.tabsPanels1.PagesTabs.Add(this.Personnalisé);
            this.tabsPanels1.PagesTabs.Add(this.Documents);
            this.tabsPanels1.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
            this.tabsPanels1.Shadow.BottomIntensity = 0;
            this.tabsPanels1.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
            this.tabsPanels1.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
            this.tabsPanels1.Shadow.BottomVisible = true;
            this.tabsPanels1.Shadow.LeftBottomImage = null;
            this.tabsPanels1.Shadow.LeftImage = null;
            this.tabsPanels1.Shadow.LeftIntensity = 0;
            this.tabsPanels1.Shadow.LeftTopImage = null;
            this.tabsPanels1.Shadow.LeftVisible = false;
            this.tabsPanels1.Shadow.RightBottomImage = null;
            this.tabsPanels1.Shadow.RightImage = null;
            this.tabsPanels1.Shadow.RightIntensity = 0;
            this.tabsPanels1.Shadow.RightTopImage = null;
            this.tabsPanels1.Shadow.RightVisible = false;
            this.tabsPanels1.Shadow.TopImage = null;
            this.tabsPanels1.Shadow.TopIntensity = 0;
            this.tabsPanels1.Shadow.TopLeftImage = null;
            this.tabsPanels1.Shadow.TopRightImage = null;
            this.tabsPanels1.Shadow.TopVisible = false;
            this.tabsPanels1.ShadowBackColor = System.Drawing.Color.Transparent;
            this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.ShadowDepth = 1;
            this.tabsPanels1.ShowTabs = true;
            this.tabsPanels1.Size = new System.Drawing.Size(710, 551);
            this.tabsPanels1.TabColorInc = 10;
            this.tabsPanels1.TabIndex = 58;
            this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Top;
            this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.tabsPanels1.TabsMargin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.tabsPanels1.TabsShadowWidth = 2;
            this.tabsPanels1.TabStop = false;
            this.tabsPanels1.TabsWidth = 40;
            this.tabsPanels1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.tabsPanels1.TextColor = System.Drawing.Color.Gray;
            this.tabsPanels1.TextFont = new System.Drawing.Font("Arial", 6F);
            this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tabsPanels1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.TextShadowDepth = 0;
            this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tabsPanels1.TextVisible = false;
            this.tabsPanels1.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.tabsPanels1.WebFlatAppearance.AutoTabsWidth = false;
            this.tabsPanels1.WebFlatAppearance.GripCount = 5;
            this.tabsPanels1.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.tabsPanels1.WebFlatAppearance.GripSpace = 4;
            this.tabsPanels1.WebFlatAppearance.GripVisible = true;
            this.tabsPanels1.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.tabsPanels1.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.tabsPanels1.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.tabsPanels1.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.tabsPanels1.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.tabsPanels1.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabsPanels1.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.tabsPanels1.WebFlatAppearance.TabsSize = new System.Drawing.Size(120, 30);
            this.tabsPanels1.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.tabsPanels1.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabsPanels1.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // Général
            // 
            this.Général.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Général.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Général.Controls.Add(this.mandatoryFieldsCtrl2);
            this.Général.Controls.Add(this.mandatoryFieldsCtrl1);
            this.Général.Controls.Add(this.Lab_MandatoryFields);
            this.Général.Controls.Add(this.groupBox7);
            this.Général.Controls.Add(this.Cb_Civility);
            this.Général.Controls.Add(this.label5);
            this.Général.Controls.Add(this.Ed_Comment);
            this.Général.Controls.Add(this.Cb_City);
            this.Général.Controls.Add(this.Cb_Country);
            this.Général.Controls.Add(this.label7);
            this.Général.Controls.Add(this.Ed_CompanyName);
            this.Général.Controls.Add(this.Ed_ForeName);
            this.Général.Controls.Add(this.label4);
            this.Général.Controls.Add(this.Ed_Address1);
            this.Général.Controls.Add(this.label54);
            this.Général.Controls.Add(this.Ed_Name);
            this.Général.Controls.Add(this.label20);
            this.Général.Controls.Add(this.Ed_PostCode);
            this.Général.Controls.Add(this.label17);
            this.Général.Controls.Add(this.Ed_Address2);
            this.Général.Controls.Add(this.label15);
            this.Général.Controls.Add(this.groupBox3);
            this.Général.Controls.Add(this.Thumbs_Image);
            this.Général.Controls.Add(this.label6);
            this.Général.Controls.Add(this.Ed_Code);
            this.Général.Controls.Add(this.DateTime_Add_Date);
            this.Général.Controls.Add(this.label3);
            this.Général.Location = new System.Drawing.Point(0, 40);
            this.Général.Name = "Général";
            this.Général.Size = new System.Drawing.Size(710, 511);
            this.Général.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Général.TabIndex = 0;
            this.Général.TabText = "Général";
            this.Général.TabText2 = "";
            this.Général.TabText2Color = System.Drawing.Color.Black;
            this.Général.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Général.TabTextColor = System.Drawing.Color.Black;
            this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Général.TabVisible = true;
            this.Général.Text = "Général";
            // 
            // mandatoryFieldsCtrl2
            // 
            this.mandatoryFieldsCtrl2.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl2.Check = true;
            this.mandatoryFieldsCtrl2.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl2.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl2.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl2.CheckStringValue = "";
            this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_Name;
            this.mandatoryFieldsCtrl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl2.Location = new System.Drawing.Point(115, 79);
            this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
            this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl2.Size = new System.Drawing.Size(220, 2);
            this.mandatoryFieldsCtrl2.TabIndex = 222;
            this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_Name
            // 
            this.Ed_Name.AcceptsReturn = true;
            this.Ed_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Name.Location = new System.Drawing.Point(115, 60);
            this.Ed_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Name.Name = "Ed_Name";
            this.Ed_Name.Size = new System.Drawing.Size(220, 20);
            this.Ed_Name.TabIndex = 3;
            this.Ed_Name.TextChanged += new System.EventHandler(this.Ed_TextChanged);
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
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 500);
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
            this.Lab_MandatoryFields.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_MandatoryFields.TextShadowDepth = 0;
            this.Lab_MandatoryFields.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_MandatoryFields.UnCheckedToolTip = "";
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
            this.Btn_Ok.Location = new System.Drawing.Point(518, 5);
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
            // mandatoryFieldsCtrl1
            // 
            this.mandatoryFieldsCtrl1.BackColor = System.Drawing.Color.OrangeRed;
            this.mandatoryFieldsCtrl1.Check = true;
            this.mandatoryFieldsCtrl1.CheckBooleanValue = false;
            this.mandatoryFieldsCtrl1.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mandatoryFieldsCtrl1.CheckIntegerValue = 0;
            this.mandatoryFieldsCtrl1.CheckStringValue = "";
            this.mandatoryFieldsCtrl1.ControlToCheck = this.Ed_CompanyName;
            this.mandatoryFieldsCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl1.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl1.Location = new System.Drawing.Point(10, 39);
            this.mandatoryFieldsCtrl1.Name = "mandatoryFieldsCtrl1";
            this.mandatoryFieldsCtrl1.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl1.Size = new System.Drawing.Size(440, 2);
            this.mandatoryFieldsCtrl1.TabIndex = 221;
            this.mandatoryFieldsCtrl1.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // Ed_CompanyName
            // 
            this.Ed_CompanyName.AcceptsReturn = true;
            this.Ed_CompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CompanyName.Location = new System.Drawing.Point(10, 20);
            this.Ed_CompanyName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CompanyName.Name = "Ed_CompanyName";
            this.Ed_CompanyName.Size = new System.Drawing.Size(440, 20);
            this.Ed_CompanyName.TabIndex = 0;
            this.Ed_CompanyName.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Lab_RentToCall);
            this.groupBox7.Controls.Add(this.labelPlus1);
            this.groupBox7.Controls.Add(this.List_Lease);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox7.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox7.Location = new System.Drawing.Point(10, 350);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox7.Size = new System.Drawing.Size(690, 145);
            this.groupBox7.TabIndex = 12;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Historique des baux ";
            // 
            // Lab_RentToCall
            // 
            this.Lab_RentToCall.AutoSlide = false;
            this.Lab_RentToCall.AutoSlideLatentTime = 200;
            this.Lab_RentToCall.AutoSlideSpeed = 10;
            this.Lab_RentToCall.BackColor = System.Drawing.Color.Transparent;
            this.Lab_RentToCall.BorderColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.BottomVisible = false;
            this.Lab_RentToCall.Borders.BottomWidth = 1;
            this.Lab_RentToCall.Borders.LeftColor = System.Drawing.Color.YellowGreen;
            this.Lab_RentToCall.Borders.LeftVisible = true;
            this.Lab_RentToCall.Borders.LeftWidth = 5;
            this.Lab_RentToCall.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.RightVisible = false;
            this.Lab_RentToCall.Borders.RightWidth = 1;
            this.Lab_RentToCall.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_RentToCall.Borders.TopVisible = false;
            this.Lab_RentToCall.Borders.TopWidth = 1;
            this.Lab_RentToCall.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.BorderWidth = 1;
            this.Lab_RentToCall.Checkable = false;
            this.Lab_RentToCall.Checked = false;
            this.Lab_RentToCall.CheckedText = "";
            this.Lab_RentToCall.CheckedToolTip = "";
            this.Lab_RentToCall.Font = new System.Drawing.Font("Arial", 6F);
            this.Lab_RentToCall.ForeColor = System.Drawing.Color.Black;
            this.Lab_RentToCall.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_RentToCall.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_RentToCall.GradientBackground.Enabled = false;
            this.Lab_RentToCall.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_RentToCall.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_RentToCall.Image = null;
            this.Lab_RentToCall.Image2TextSpacing = 0;
            this.Lab_RentToCall.ImageBlink = false;
            this.Lab_RentToCall.ImageBlinkInterval = 700;
            this.Lab_RentToCall.LinkActive = false;
            this.Lab_RentToCall.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_RentToCall.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_RentToCall.Location = new System.Drawing.Point(540, 10);
            this.Lab_RentToCall.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_RentToCall.MiddleHorizontalLine = false;
            this.Lab_RentToCall.Name = "Lab_RentToCall";
            this.Lab_RentToCall.ShowBottomBorder = false;
            this.Lab_RentToCall.ShowLeftBorder = false;
            this.Lab_RentToCall.ShowRightBorder = false;
            this.Lab_RentToCall.ShowTopBorder = false;
            this.Lab_RentToCall.Size = new System.Drawing.Size(64, 8);
            this.Lab_RentToCall.TabIndex = 211;
            this.Lab_RentToCall.Text = "Baux actifs";
            this.Lab_RentToCall.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_RentToCall.TextBlink = false;
            this.Lab_RentToCall.TextBlinkInterval = 700;
            this.Lab_RentToCall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_RentToCall.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Lab_RentToCall.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_RentToCall.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_RentToCall.TextShadowDepth = 0;
            this.Lab_RentToCall.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_RentToCall.UnCheckedToolTip = "";
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = System.Drawing.Color.Gold;
            this.labelPlus1.Borders.LeftVisible = true;
            this.labelPlus1.Borders.LeftWidth = 5;
            this.labelPlus1.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.RightVisible = false;
            this.labelPlus1.Borders.RightWidth = 1;
            this.labelPlus1.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.TopVisible = false;
            this.labelPlus1.Borders.TopWidth = 1;
            this.labelPlus1.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Checkable = false;
            this.labelPlus1.Checked = false;
            this.labelPlus1.CheckedText = "";
            this.labelPlus1.CheckedToolTip = "";
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 6F);
            this.labelPlus1.ForeColor = System.Drawing.Color.Black;
            this.labelPlus1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus1.GradientBackground.Enabled = false;
            this.labelPlus1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus1.Image = null;
            this.labelPlus1.Image2TextSpacing = 0;
            this.labelPlus1.ImageBlink = false;
            this.labelPlus1.ImageBlinkInterval = 700;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus1.Location = new System.Drawing.Point(614, 10);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(74, 8);
            this.labelPlus1.TabIndex = 212;
            this.labelPlus1.Text = "Baux archivés";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 0;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.None;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // List_Lease
            // 
            this.List_Lease.AdjustedColumnSize = "TenantProperty";
            this.List_Lease.AlphaCharFilter = "";
            this.List_Lease.AlphaCharFilterField = "";
            this.List_Lease.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.List_Lease.ControlAdd = null;
            this.List_Lease.ControlAddState.Enabled = true;
            this.List_Lease.ControlAddState.Visible = true;
            this.List_Lease.ControlDelete = null;
            this.List_Lease.ControlDeleteState.Enabled = true;
            this.List_Lease.ControlDeleteState.Visible = true;
            this.List_Lease.ControlEdit = null;
            this.List_Lease.ControlEditState.Enabled = true;
            this.List_Lease.ControlEditState.Visible = true;
            this.List_Lease.ControlPrintAccount = null;
            this.List_Lease.ControlPrintContract = null;
            this.List_Lease.ControlPrintExpenses = null;
            this.List_Lease.ControlPrintExpensesAdjustement = null;
            this.List_Lease.ControlPrintFich = null;
            this.List_Lease.ControlPrintList = null;
            this.List_Lease.ControlPrintPayment = null;
            this.List_Lease.ControlPrintPaymentCertificate = null;
            this.List_Lease.ControlPrintRentCall = null;
            this.List_Lease.ControlPrintRentToCall = null;
            this.List_Lease.ControlReportAccountState.Enabled = true;
            this.List_Lease.ControlReportAccountState.Visible = true;
            this.List_Lease.ControlReportContractState.Enabled = true;
            this.List_Lease.ControlReportContractState.Visible = true;
            this.List_Lease.ControlReportExpensesAdjustementState.Enabled = true;
            this.List_Lease.ControlReportExpensesAdjustementState.Visible = true;
            this.List_Lease.ControlReportExpensesState.Enabled = true;
            this.List_Lease.ControlReportExpensesState.Visible = true;
            this.List_Lease.ControlReportFichState.Enabled = true;
            this.List_Lease.ControlReportFichState.Visible = true;
            this.List_Lease.ControlReportListState.Enabled = true;
            this.List_Lease.ControlReportListState.Visible = true;
            this.List_Lease.ControlReportPaymentCertificateState.Enabled = true;
            this.List_Lease.ControlReportPaymentCertificateState.Visible = true;
            this.List_Lease.ControlReportPaymentState.Enabled = true;
            this.List_Lease.ControlReportPaymentState.Visible = true;
            this.List_Lease.ControlReportRentCallState.Enabled = true;
            this.List_Lease.ControlReportRentCallState.Visible = true;
            this.List_Lease.ControlReportRentToCallState.Enabled = true;
            this.List_Lease.ControlReportRentToCallState.Visible = true;
            this.List_Lease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Lease.DoubleClickEdit = true;
            this.List_Lease.EnableSortColumns = true;
            this.List_Lease.ForeColor = System.Drawing.Color.Black;
            this.List_Lease.GuaranteeId = 1;
            this.List_Lease.Id = -1;
            this.List_Lease.KeyWordFieldsList = null;
            this.List_Lease.LegendVisible = false;
            this.List_Lease.Location = new System.Drawing.Point(10, 21);
            this.List_Lease.Name = "List_Lease";
            this.List_Lease.OwnerId = -1;
            this.List_Lease.PropertyId = -1;
            this.List_Lease.QueryList = null;
            this.List_Lease.RowCount = 0;
            this.List_Lease.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.List_Lease.RowHeaderHeight = 35;
            this.List_Lease.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.List_Lease.RowsHeight = 30;
            this.List_Lease.SearchKeyWord = null;
            this.List_Lease.ShowContextMenuStrip = false;
            this.List_Lease.Size = new System.Drawing.Size(670, 114);
            this.List_Lease.SortFieldsList = null;
            this.List_Lease.SqlExpression = null;
            this.List_Lease.State = TelreRio.Components.LeaseListState.All;
            this.List_Lease.TabIndex = 0;
            this.List_Lease.TagType = TelreRio.Components.LeaseListCtrl.TagTypes.Balance;
            this.List_Lease.TenantId = -1;
            this.List_Lease.VisibleColumns = new string[] {
        "Tag",
        "Code",
        "Contract_Date",
        "FirstRentDate",
        "TenantProperty",
        "RentTotalTTC",
        "BalanceAmount"};
            this.List_Lease.XmlDataBaseFieldsModel = null;
            this.List_Lease.Year = -1;
            this.List_Lease.YearPeriod = true;
            this.List_Lease.YearsTabsVisible = false;
            // 
            // Cb_Civility
            // 
            this.Cb_Civility.ActiveToolTip = true;
            this.Cb_Civility.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Civility.CanEdit = true;
            this.Cb_Civility.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Civility.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Civility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Civility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility.ComboBoxItemHeight = 14;
            this.Cb_Civility.DataBaseBuildListField = "";
            this.Cb_Civility.DataFieldName = "Civility";
            this.Cb_Civility.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility.ForeColor = System.Drawing.Color.Black;
            this.Cb_Civility.HideLabel = false;
            this.Cb_Civility.IsFlat = false;
            this.Cb_Civility.Location = new System.Drawing.Point(10, 45);
            this.Cb_Civility.Name = "Cb_Civility";
            this.Cb_Civility.NoSelectionText = "Sélectionnez ...";
            this.Cb_Civility.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Civility.NoSelectionVisible = false;
            this.Cb_Civility.ReadOnly = false;
            this.Cb_Civility.Size = new System.Drawing.Size(95, 35);
            this.Cb_Civility.Sorted = true;
            this.Cb_Civility.TabIndex = 2;
            this.Cb_Civility.Title = "Civilité";
            this.Cb_Civility.UseFileId = false;
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 165);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 199;
            this.label5.Text = "Commentaires";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 180);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(690, 50);
            this.Ed_Comment.TabIndex = 10;
            // 
            // Cb_City
            // 
            this.Cb_City.ActiveToolTip = true;
            this.Cb_City.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_City.CanEdit = true;
            this.Cb_City.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_City.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_City.ComboBoxItemHeight = 14;
            this.Cb_City.DataBaseBuildListField = "";
            this.Cb_City.DataFieldName = "City";
            this.Cb_City.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cb_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_City.HideLabel = false;
            this.Cb_City.IsFlat = false;
            this.Cb_City.Location = new System.Drawing.Point(128, 125);
            this.Cb_City.Name = "Cb_City";
            this.Cb_City.NoSelectionText = "Sélectionnez ...";
            this.Cb_City.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_City.NoSelectionVisible = false;
            this.Cb_City.ReadOnly = false;
            this.Cb_City.Size = new System.Drawing.Size(235, 35);
            this.Cb_City.Sorted = true;
            this.Cb_City.TabIndex = 8;
            this.Cb_City.Title = "Ville";
            this.Cb_City.UseFileId = false;
            // 
            // Cb_Country
            // 
            this.Cb_Country.ActiveToolTip = true;
            this.Cb_Country.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Country.CanEdit = true;
            this.Cb_Country.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Country.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Country.ComboBoxItemHeight = 14;
            this.Cb_Country.DataBaseBuildListField = "";
            this.Cb_Country.DataFieldName = "Country";
            this.Cb_Country.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cb_Country.ForeColor = System.Drawing.Color.Black;
            this.Cb_Country.HideLabel = false;
            this.Cb_Country.IsFlat = false;
            this.Cb_Country.Location = new System.Drawing.Point(375, 125);
            this.Cb_Country.Name = "Cb_Country";
            this.Cb_Country.NoSelectionText = "Sélectionnez ...";
            this.Cb_Country.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Country.NoSelectionVisible = false;
            this.Cb_Country.ReadOnly = false;
            this.Cb_Country.Size = new System.Drawing.Size(190, 35);
            this.Cb_Country.Sorted = true;
            this.Cb_Country.TabIndex = 9;
            this.Cb_Country.Title = "Pays";
            this.Cb_Country.UseFileId = false;
            // 
            // label7
            // 
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 5);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(285, 13);
            this.label7.TabIndex = 191;
            this.label7.Text = "Dénomination (entreprise, organisme, administration, ...)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ForeName
            // 
            this.Ed_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName.Location = new System.Drawing.Point(345, 60);
            this.Ed_ForeName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName.Name = "Ed_ForeName";
            this.Ed_ForeName.Size = new System.Drawing.Size(220, 20);
            this.Ed_ForeName.TabIndex = 4;
            this.Ed_ForeName.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(345, 45);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 13);
            this.label4.TabIndex = 183;
            this.label4.Text = "Prénom";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Address1
            // 
            this.Ed_Address1.AcceptsReturn = true;
            this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address1.Location = new System.Drawing.Point(10, 100);
            this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address1.Name = "Ed_Address1";
            this.Ed_Address1.Size = new System.Drawing.Size(275, 20);
            this.Ed_Address1.TabIndex = 5;
            // 
            // label54
            // 
            this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(10, 85);
            this.label54.Margin = new System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(177, 13);
            this.label54.TabIndex = 182;
            this.label54.Text = "Adresse";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(115, 45);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 13);
            this.label20.TabIndex = 181;
            this.label20.Text = "Nom";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_PostCode
            // 
            this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PostCode.Location = new System.Drawing.Point(10, 140);
            this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PostCode.Name = "Ed_PostCode";
            this.Ed_PostCode.Size = new System.Drawing.Size(105, 20);
            this.Ed_PostCode.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 125);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 13);
            this.label17.TabIndex = 178;
            this.label17.Text = "Code postal";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Address2
            // 
            this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address2.Location = new System.Drawing.Point(295, 100);
            this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address2.Name = "Ed_Address2";
            this.Ed_Address2.Size = new System.Drawing.Size(270, 20);
            this.Ed_Address2.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(295, 85);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(250, 13);
            this.label15.TabIndex = 177;
            this.label15.Text = "Adresse (complément)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.Ed_Fax);
            this.groupBox3.Controls.Add(this.Ed_Phone1);
            this.groupBox3.Controls.Add(this.Ed_Email1);
            this.groupBox3.Controls.Add(this.Ed_Phone2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.Ed_Email2);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Location = new System.Drawing.Point(10, 235);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(690, 105);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Contact ";
            // 
            // label24
            // 
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(15, 20);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(177, 13);
            this.label24.TabIndex = 122;
            this.label24.Text = "Téléphone fixe";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(235, 20);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(178, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "Téléphone portable";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(455, 20);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "Fax";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(15, 60);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 13);
            this.label28.TabIndex = 125;
            this.label28.Text = "Email 1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Fax
            // 
            this.Ed_Fax.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Fax.ForeColor = System.Drawing.Color.Black;
            this.Ed_Fax.HideLabel = true;
            this.Ed_Fax.Location = new System.Drawing.Point(455, 35);
            this.Ed_Fax.Name = "Ed_Fax";
            this.Ed_Fax.Size = new System.Drawing.Size(220, 20);
            this.Ed_Fax.TabIndex = 2;
            this.Ed_Fax.Title = "Fax";
            // 
            // Ed_Phone1
            // 
            this.Ed_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone1.HideLabel = true;
            this.Ed_Phone1.Location = new System.Drawing.Point(15, 35);
            this.Ed_Phone1.Name = "Ed_Phone1";
            this.Ed_Phone1.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone1.TabIndex = 0;
            this.Ed_Phone1.Title = "Téléphone";
            // 
            // Ed_Email1
            // 
            this.Ed_Email1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email1.HideLabel = true;
            this.Ed_Email1.Location = new System.Drawing.Point(15, 75);
            this.Ed_Email1.Name = "Ed_Email1";
            this.Ed_Email1.Size = new System.Drawing.Size(327, 20);
            this.Ed_Email1.TabIndex = 3;
            this.Ed_Email1.Title = "Email";
            // 
            // Ed_Phone2
            // 
            this.Ed_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone2.HideLabel = true;
            this.Ed_Phone2.Location = new System.Drawing.Point(235, 35);
            this.Ed_Phone2.Name = "Ed_Phone2";
            this.Ed_Phone2.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone2.TabIndex = 1;
            this.Ed_Phone2.Title = "Téléphone";
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(355, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "Email 2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Email2
            // 
            this.Ed_Email2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email2.HideLabel = true;
            this.Ed_Email2.Location = new System.Drawing.Point(355, 75);
            this.Ed_Email2.Name = "Ed_Email2";
            this.Ed_Email2.Size = new System.Drawing.Size(320, 20);
            this.Ed_Email2.TabIndex = 4;
            this.Ed_Email2.Title = "Email";
            // 
            // Thumbs_Image
            // 
            this.Thumbs_Image.Appearance = MiscCtrl.Thumbs.Appearances.Origin;
            this.Thumbs_Image.BackColor = System.Drawing.Color.Transparent;
            this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
            this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.BorderColor = System.Drawing.Color.Gray;
            this.Thumbs_Image.BorderVisible = false;
            this.Thumbs_Image.ButtonBottomMargin = 10;
            this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
            this.Thumbs_Image.DefaultImagesDir = "";
            this.Thumbs_Image.Image = null;
            this.Thumbs_Image.ImageLocation = new System.Drawing.Point(10, 11);
            this.Thumbs_Image.ImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Thumbs_Image.ImgText = "Sans titre";
            this.Thumbs_Image.Location = new System.Drawing.Point(570, 0);
            this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
            this.Thumbs_Image.Name = "Thumbs_Image";
            this.Thumbs_Image.ShowContextMenuStrip = true;
            this.Thumbs_Image.Size = new System.Drawing.Size(135, 165);
            this.Thumbs_Image.TabIndex = 93;
            this.Thumbs_Image.TabStop = false;
            // 
            // label6
            // 
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(705, 124);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "Date de création";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
            // 
            // Ed_Code
            // 
            this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Code.Location = new System.Drawing.Point(460, 20);
            this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new System.Drawing.Size(105, 20);
            this.Ed_Code.TabIndex = 1;
            this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // DateTime_Add_Date
            // 
            this.DateTime_Add_Date.CustomFormat = "ddd d MMM yyyy";
            this.DateTime_Add_Date.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Add_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_Add_Date.Location = new System.Drawing.Point(705, 139);
            this.DateTime_Add_Date.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_Add_Date.Name = "DateTime_Add_Date";
            this.DateTime_Add_Date.Size = new System.Drawing.Size(125, 20);
            this.DateTime_Add_Date.TabIndex = 13;
            this.DateTime_Add_Date.TabStop = false;
            this.DateTime_Add_Date.Visible = false;
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(460, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Code";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Documents
            // 
            this.Documents.ContainerMargin = new System.Windows.Forms.Padding(0, -10, 0, 0);
            this.Documents.Controls.Add(this.GedTabsCtrl);
            this.Documents.Location = new System.Drawing.Point(0, 40);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(710, 511);
            this.Documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.Documents.TabIndex = 0;
            this.Documents.TabText = "Documents";
            this.Documents.TabText2 = "";
            this.Documents.TabText2Color = System.Drawing.Color.Black;
            this.Documents.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabTextColor = System.Drawing.Color.Black;
            this.Documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabVisible = true;
            this.Documents.Text = "Documents";
            // 
            // Personnalisé
            // 
            this.Personnalisé.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
            this.Personnalisé.Location = new System.Drawing.Point(0, 40);
            this.Personnalisé.Name = "Personnalisé";
            this.Personnalisé.Size = new System.Drawing.Size(710, 511);
            this.Personnalisé.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.Personnalisé.TabIndex = 0;
            this.Personnalisé.TabText = "Personnalisé";
            this.Personnalisé.TabText2 = "";
            this.Personnalisé.TabText2Color = System.Drawing.Color.Black;
            this.Personnalisé.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabTextColor = System.Drawing.Color.Black;
            this.Personnalisé.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabVisible = true;
            this.Personnalisé.Text = "Personnalisé";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomFieldsPanel.FieldMisc01 = "";
            this.CustomFieldsPanel.FieldMisc02 = "";
            this.CustomFieldsPanel.FieldMisc03 = "";
            this.CustomFieldsPanel.FieldMisc04 = "";
            this.CustomFieldsPanel.FieldMisc05 = "";
            this.CustomFieldsPanel.FieldMisc06 = "";
            this.CustomFieldsPanel.FieldMisc07 = "";
            this.CustomFieldsPanel.FieldMisc08 = "";
            this.CustomFieldsPanel.FieldMisc09 = "";
            this.CustomFieldsPanel.FieldMisc10 = "";
            this.CustomFieldsPanel.FieldMisc11 = "";
            this.CustomFieldsPanel.FieldMisc12 = "";
            this.CustomFieldsPanel.InMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new System.Drawing.Size(710, 511);
            this.CustomFieldsPanel.TabIndex = 42;
            this.CustomFieldsPanel.Tag = 1;
            this.CustomFieldsPanel.UseFileId = false;
            // 
            // Avancé
            // 
            this.Avancé.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.Avancé.Controls.Add(this.Cb_Job);
            this.Avancé.Controls.Add(this.label12);
            this.Avancé.Controls.Add(this.DateTime_DateOfBirth);
            this.Avancé.Controls.Add(this.groupBox6);
            this.Avancé.Controls.Add(this.groupBox5);
            this.Avancé.Location = new System.Drawing.Point(0, 40);
            this.Avancé.Name = "Avancé";
            this.Avancé.Size = new System.Drawing.Size(710, 511);
            this.Avancé.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Avancé.TabIndex = 0;
            this.Avancé.TabText = "Avancé";
            this.Avancé.TabText2 = "";
            this.Avancé.TabText2Color = System.Drawing.Color.Black;
            this.Avancé.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.Avancé.TabTextColor = System.Drawing.Color.Black;
            this.Avancé.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Avancé.TabVisible = false;
            this.Avancé.Text = "Avancé";
            // 
            // Cb_Job
            // 
            this.Cb_Job.ActiveToolTip = true;
            this.Cb_Job.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
            this.Cb_Job.CanEdit = true;
            this.Cb_Job.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cb_Job.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Job.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Job.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job.ComboBoxItemHeight = 14;
            this.Cb_Job.DataBaseBuildListField = "";
            this.Cb_Job.DataFieldName = "Job";
            this.Cb_Job.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job.ForeColor = System.Drawing.Color.Black;
            this.Cb_Job.HideLabel = false;
            this.Cb_Job.IsFlat = false;
            this.Cb_Job.Location = new System.Drawing.Point(194, 324);
            this.Cb_Job.Name = "Cb_Job";
            this.Cb_Job.NoSelectionText = "Sélectionnez ...";
            this.Cb_Job.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Job.NoSelectionVisible = false;
            this.Cb_Job.ReadOnly = false;
            this.Cb_Job.Size = new System.Drawing.Size(250, 37);
            this.Cb_Job.Sorted = true;
            this.Cb_Job.TabIndex = 201;
            this.Cb_Job.Title = "Profession";
            this.Cb_Job.UseFileId = false;
            this.Cb_Job.Visible = false;
            // 
            // label12
            // 
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(194, 367);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 13);
            this.label12.TabIndex = 200;
            this.label12.Text = "Date de naissance";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Visible = false;
            // 
            // DateTime_DateOfBirth
            // 
            this.DateTime_DateOfBirth.CustomFormat = "ddd d MMM yyyy";
            this.DateTime_DateOfBirth.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DateOfBirth.Location = new System.Drawing.Point(194, 382);
            this.DateTime_DateOfBirth.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_DateOfBirth.Name = "DateTime_DateOfBirth";
            this.DateTime_DateOfBirth.Size = new System.Drawing.Size(245, 20);
            this.DateTime_DateOfBirth.TabIndex = 199;
            this.DateTime_DateOfBirth.TabStop = false;
            this.DateTime_DateOfBirth.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.Ed_NoCAF2);
            this.groupBox6.Controls.Add(this.Ed_NoCAF1);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox6.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox6.Location = new System.Drawing.Point(10, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(690, 67);
            this.groupBox6.TabIndex = 156;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Caisses d\'Allocations Familiales ";
            // 
            // label31
            // 
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(15, 20);
            this.label31.Margin = new System.Windows.Forms.Padding(0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(222, 13);
            this.label31.TabIndex = 146;
            this.label31.Text = "N° d\'allocataire (locataire)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(350, 20);
            this.label32.Margin = new System.Windows.Forms.Padding(0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(139, 13);
            this.label32.TabIndex = 141;
            this.label32.Text = "N° d\'allocataire (colocataire)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_NoCAF2
            // 
            this.Ed_NoCAF2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoCAF2.Location = new System.Drawing.Point(350, 35);
            this.Ed_NoCAF2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoCAF2.Name = "Ed_NoCAF2";
            this.Ed_NoCAF2.Size = new System.Drawing.Size(325, 20);
            this.Ed_NoCAF2.TabIndex = 6;
            // 
            // Ed_NoCAF1
            // 
            this.Ed_NoCAF1.AcceptsReturn = true;
            this.Ed_NoCAF1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_NoCAF1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoCAF1.Location = new System.Drawing.Point(15, 35);
            this.Ed_NoCAF1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoCAF1.Name = "Ed_NoCAF1";
            this.Ed_NoCAF1.Size = new System.Drawing.Size(325, 20);
            this.Ed_NoCAF1.TabIndex = 5;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.Ed_Contact_Address2);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.Ed_Contact_Address1);
            this.groupBox5.Controls.Add(this.Ed_Contact_PostCode);
            this.groupBox5.Controls.Add(this.Cb_Contact_City);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.Cb_Contact_Country);
            this.groupBox5.Controls.Add(this.Ed_Contact_ForeName);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.Ed_Contact_Name);
            this.groupBox5.Controls.Add(this.Cb_Contact_Civility);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.Ed_Contact_Fax);
            this.groupBox5.Controls.Add(this.Ed_Contact_Phone1);
            this.groupBox5.Controls.Add(this.Ed_Contact_Email1);
            this.groupBox5.Controls.Add(this.Ed_Contact_Phone2);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.Ed_Contact_Email2);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox5.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox5.Location = new System.Drawing.Point(10, 90);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(691, 228);
            this.groupBox5.TabIndex = 153;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Autre contact ";
            // 
            // label36
            // 
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(15, 60);
            this.label36.Margin = new System.Windows.Forms.Padding(0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 167;
            this.label36.Text = "Adresse";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(350, 60);
            this.label37.Margin = new System.Windows.Forms.Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(139, 13);
            this.label37.TabIndex = 163;
            this.label37.Text = "Adresse (complément)";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Address2
            // 
            this.Ed_Contact_Address2.AcceptsTab = true;
            this.Ed_Contact_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Address2.Location = new System.Drawing.Point(350, 75);
            this.Ed_Contact_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Address2.Name = "Ed_Contact_Address2";
            this.Ed_Contact_Address2.Size = new System.Drawing.Size(325, 20);
            this.Ed_Contact_Address2.TabIndex = 159;
            // 
            // label38
            // 
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label38.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(15, 100);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(62, 13);
            this.label38.TabIndex = 164;
            this.label38.Text = "Code postal";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Address1
            // 
            this.Ed_Contact_Address1.AcceptsReturn = true;
            this.Ed_Contact_Address1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Address1.Location = new System.Drawing.Point(15, 75);
            this.Ed_Contact_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Address1.Name = "Ed_Contact_Address1";
            this.Ed_Contact_Address1.Size = new System.Drawing.Size(325, 20);
            this.Ed_Contact_Address1.TabIndex = 158;
            // 
            // Ed_Contact_PostCode
            // 
            this.Ed_Contact_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_PostCode.Location = new System.Drawing.Point(15, 115);
            this.Ed_Contact_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_PostCode.Name = "Ed_Contact_PostCode";
            this.Ed_Contact_PostCode.Size = new System.Drawing.Size(70, 20);
            this.Ed_Contact_PostCode.TabIndex = 160;
            // 
            // label39
            // 
            this.label39.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label39.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(350, 100);
            this.label39.Margin = new System.Windows.Forms.Padding(0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 13);
            this.label39.TabIndex = 166;
            this.label39.Text = "Pays";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label40.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(95, 100);
            this.label40.Margin = new System.Windows.Forms.Padding(0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 13);
            this.label40.TabIndex = 165;
            this.label40.Text = "Ville";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_ForeName
            // 
            this.Ed_Contact_ForeName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_ForeName.Location = new System.Drawing.Point(420, 35);
            this.Ed_Contact_ForeName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_ForeName.Name = "Ed_Contact_ForeName";
            this.Ed_Contact_ForeName.Size = new System.Drawing.Size(255, 20);
            this.Ed_Contact_ForeName.TabIndex = 154;
            // 
            // label33
            // 
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(420, 20);
            this.label33.Margin = new System.Windows.Forms.Padding(0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 156;
            this.label33.Text = "Prénom";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(15, 20);
            this.label34.Margin = new System.Windows.Forms.Padding(0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(95, 13);
            this.label34.TabIndex = 157;
            this.label34.Text = "Civilité";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Name
            // 
            this.Ed_Contact_Name.AcceptsReturn = true;
            this.Ed_Contact_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Name.Location = new System.Drawing.Point(155, 35);
            this.Ed_Contact_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Name.Name = "Ed_Contact_Name";
            this.Ed_Contact_Name.Size = new System.Drawing.Size(255, 20);
            this.Ed_Contact_Name.TabIndex = 153;
            // 
            // label35
            // 
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(155, 20);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(93, 13);
            this.label35.TabIndex = 155;
            this.label35.Text = "Nom";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(15, 140);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(177, 13);
            this.label21.TabIndex = 122;
            this.label21.Text = "Téléphone fixe";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(235, 140);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(178, 13);
            this.label23.TabIndex = 123;
            this.label23.Text = "Téléphone portable";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(455, 140);
            this.label27.Margin = new System.Windows.Forms.Padding(0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(94, 13);
            this.label27.TabIndex = 124;
            this.label27.Text = "Fax";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(15, 179);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(92, 13);
            this.label29.TabIndex = 125;
            this.label29.Text = "Email 1";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Fax
            // 
            this.Ed_Contact_Fax.AllowDrop = true;
            this.Ed_Contact_Fax.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Fax.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Fax.HideLabel = true;
            this.Ed_Contact_Fax.Location = new System.Drawing.Point(455, 155);
            this.Ed_Contact_Fax.Name = "Ed_Contact_Fax";
            this.Ed_Contact_Fax.Size = new System.Drawing.Size(220, 20);
            this.Ed_Contact_Fax.TabIndex = 12;
            this.Ed_Contact_Fax.Title = "Fax";
            // 
            // Ed_Contact_Phone1
            // 
            this.Ed_Contact_Phone1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Phone1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Phone1.HideLabel = true;
            this.Ed_Contact_Phone1.Location = new System.Drawing.Point(15, 155);
            this.Ed_Contact_Phone1.Name = "Ed_Contact_Phone1";
            this.Ed_Contact_Phone1.Size = new System.Drawing.Size(210, 20);
            this.Ed_Contact_Phone1.TabIndex = 10;
            this.Ed_Contact_Phone1.Title = "Téléphone";
            // 
            // Ed_Contact_Email1
            // 
            this.Ed_Contact_Email1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Email1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Email1.HideLabel = true;
            this.Ed_Contact_Email1.Location = new System.Drawing.Point(15, 194);
            this.Ed_Contact_Email1.Name = "Ed_Contact_Email1";
            this.Ed_Contact_Email1.Size = new System.Drawing.Size(327, 20);
            this.Ed_Contact_Email1.TabIndex = 14;
            this.Ed_Contact_Email1.Title = "Email";
            // 
            // Ed_Contact_Phone2
            // 
            this.Ed_Contact_Phone2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Phone2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Phone2.HideLabel = true;
            this.Ed_Contact_Phone2.Location = new System.Drawing.Point(235, 155);
            this.Ed_Contact_Phone2.Name = "Ed_Contact_Phone2";
            this.Ed_Contact_Phone2.Size = new System.Drawing.Size(210, 20);
            this.Ed_Contact_Phone2.TabIndex = 11;
            this.Ed_Contact_Phone2.Title = "Téléphone";
            // 
            // label30
            // 
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(355, 179);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(122, 13);
            this.label30.TabIndex = 127;
            this.label30.Text = "Email 2";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Email2
            // 
            this.Ed_Contact_Email2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Email2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Email2.HideLabel = true;
            this.Ed_Contact_Email2.Location = new System.Drawing.Point(355, 194);
            this.Ed_Contact_Email2.Name = "Ed_Contact_Email2";
            this.Ed_Contact_Email2.Size = new System.Drawing.Size(320, 20);
            this.Ed_Contact_Email2.TabIndex = 15;
            this.Ed_Contact_Email2.Title = "Email";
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 551);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(710, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 200;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(604, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(614, 5);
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
            // GedTabsCtrl
            // 
            this.GedTabsCtrl.DataTag = -1;
            this.GedTabsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GedTabsCtrl.Id_File = -1;
            this.GedTabsCtrl.Id_Ref = -1;
            this.GedTabsCtrl.ImageThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.Location = new System.Drawing.Point(0, 0);
            this.GedTabsCtrl.Name = "GedTabsCtrl";
            this.GedTabsCtrl.PdfThumbsSize = new System.Drawing.Size(140, 140);
            this.GedTabsCtrl.ReadOnly = false;
            this.GedTabsCtrl.Size = new System.Drawing.Size(710, 511);
            this.GedTabsCtrl.TabIndex = 308;
            this.GedTabsCtrl.TabsAlignment = MiscCtrl.GedTabsCtrl.Alignment.Bottom;
            this.GedTabsCtrl.Tag = 1;
            this.GedTabsCtrl.TreeVisible = false;
            // 
            // EnterGuarantee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(710, 581);
            this.Controls.Add(this.tabsPanels1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterGuarantee";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiche d\'un garant / caution";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Menu_Report.ResumeLayout(false);
            this.tabsPanels1.ResumeLayout(false);
            this.Général.ResumeLayout(false);
            this.Général.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.Documents.ResumeLayout(false);
            this.Personnalisé.ResumeLayout(false);
            this.Avancé.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
