/*
 * Shows tenants in a TenantList grid, with a bottom bar holding add/edit/delete, print, filter,
 * keyword search and letter tabs. ListType, set before Load, selects either a browsing window
 * closed by Btn_Close or a selection dialog that returns the chosen id through Id_Tenant and
 * DialogResult. List_Load configures the grid from Tenant.Data (fields model, saved queries, sort
 * fields) and refreshes it, then clears Loading and applies the filter. After that, each event
 * changes one criterion on the grid and calls RefreshList, and every refresh rewrites the row
 * count in the title.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MiscCtrl;
using CommonLib;

namespace TelreRio
{
	public class EnterTenantList : System.Windows.Forms.Form
	{
        /// <summary>
        /// Row passed to the first RefreshList; after Ok it holds the grid's selected id, after
        /// Cancel -1.
        /// </summary>
        public int Id_Tenant = 0;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private TelreRio.Components.TenantList TenantListCtrl;
		public System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
		public System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.ImageBtn Btn_Add;
		private MiscCtrl.ImageBtn Btn_Delete;
		private MiscCtrl.ImageBtn Btn_Edit;
		private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.ImageBtn Btn_Print;
		private GlassCtrl.GlassSeparator glassSeparator1;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Close;
		private MiscCtrl.CharTabsCtrl CharTabsCtrl;
        private MiscCtrl.KeywordSearchCtrl KeywordSearchCtrl;
		private GlassCtrl.GlassSeparator glassSeparator3;
		private GlassCtrl.GlassSeparator Sep_Filter;
        public MiscCtrl.FilterBtnCtrl Btn_Filter;
		private GlassCtrl.GlassSeparator Sep_Print;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentCall;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Expenses;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_ExpensesAdjustement;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Payment;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentToCall;
		/// <summary>
		/// Copied to the grid only when non-empty; otherwise the grid keeps its own expression.
		/// </summary>
		public string SqlExpression = "";
		public bool ShowArchived = true;
		public ListForm.Type ListType = ListForm.Type.List;
		/// <summary>
		/// Stops KeywordSearchCtrl_Search from querying while List_Load is still configuring the
		/// search control.
		/// </summary>
		private bool Loading = true;

		private System.ComponentModel.IContainer components = null;

		#region " Cycle de vie d'un formulaire "

		public EnterTenantList()
		{
			InitializeComponent();
            // Runs after InitializeComponent so every created control is in Controls and
            // components when scaled.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if(components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

		#endregion
		#region " Gestion du formulaire "
		private void List_Load(object sender, System.EventArgs e)
		{
			// Intialiser les boutons en fonction du type de la liste
			if (ListType == ListForm.Type.Selection)
			{
				// Selection mode swaps Close for Ok/Cancel and disables double-click editing, so a
				// double-click can confirm the choice instead.
				Btn_Close.Visible = false;

				Btn_Ok.Visible = true;
				Btn_Cancel.Visible = true;

				ShowArchived = false;
                
                TenantListCtrl.ShowContextMenuStrip = false;
                TenantListCtrl.DoubleClickEdit = false;

				Btn_Add.Visible = false;
				Btn_Edit.Visible = false;
				Btn_Delete.Visible = false;
				Sep_Print.Visible = false;
				Btn_Print.Visible = false;
				Sep_Filter.Visible = false;
			}

			if (ShowArchived == false)
			{
				TenantListCtrl.StateTabsVisible = false;
			}
            // Runs before the expression, field models and the first RefreshList are assigned.
            TenantListCtrl.CreateDataSet();

			if (SqlExpression != "")
			{
                TenantListCtrl.SqlExpression = SqlExpression;
			}

            
            TenantListCtrl.XmlDataBaseFieldsModel = Tenant.Data.GetXmlDataBaseFieldsModelString();
            TenantListCtrl.QueryList = Tenant.Data.Query.Load();
            TenantListCtrl.SortFieldsList = Tenant.Data.Sort.Load();
            TenantListCtrl.RefreshList(Id_Tenant);

			KeywordSearchCtrl.KeywordTagName = "Tenant";
			KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "TenantFields.xml";
			KeywordSearchCtrl.DefaultFields = DataList.GetDefaultColumnsXml(Tenant.Data.Keyword.Default);
            Btn_Filter.ObjClassName = "Tenant";
            Btn_Filter.XmlDataModelString = Tenant.Data.GetXmlDataBaseFieldsModelString();
			// Loading is cleared only after the search control is configured; SetFilter then
			// reloads QueryList and refreshes the grid a second time.
			ControlsState();
			Loading = false;

			SetFilter();
        }

		#endregion
		
		#region " Routines diverses "

		private void ControlsState()
		{
            // The filter button is drawn active whenever QueryList differs from the empty string.
            if (TenantListCtrl.QueryList != "")	Btn_Filter.ActivedFilter = true; else Btn_Filter.ActivedFilter = false;
		}

		#endregion
		#region " Bouton(s) "

		private void Btn_Close_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region " Bouton(s) dialogue (Ok/Annuler) "

		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			Id_Tenant = TenantListCtrl.GetId();
			this.DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			Id_Tenant = -1;
			this.DialogResult = DialogResult.Cancel;
		}

		#endregion
		
		#region " Interface "

        private void List_Tenant_SelectionChanged(object sender, TelreRio.Components.TenantList.ListEventArgs e)
        {
        }

        private void TenantListCtrl_RefreshGrid(object sender, TelreRio.Components.TenantList.ListEventArgs e)
        {
            // Strips the previous count before appending the new one: with 15 rows, "Liste des
            // locataires (12)" becomes "Liste des locataires (15)".
            if (this.Text.IndexOf(" (") != -1) this.Text = this.Text.Substring(0, this.Text.IndexOf(" ("));
            this.Text = this.Text + " (" + TenantListCtrl.RowCount.ToString() + ")";
        }

        private void TenantListCtrl_DoubleClick(object sender, System.EventArgs e)
        {
            // Outside selection mode, the grid's own DoubleClickEdit setting handles the
            // double-click.
            if (ListType == ListForm.Type.Selection) Btn_Ok_Click(sender, e);
        }

		private void CharTabsCtrl_CharTabChanged(object sender, MiscCtrl.CharTabsCtrl.CharTabEventArgs e)
		{
            TenantListCtrl.AlphaCharFilter = e.NewChar;
            // Passes -1 instead of the current Id when the letter filter changes.
            TenantListCtrl.RefreshList(-1);
		}

		private void KeywordSearchCtrl_Search(object sender, System.EventArgs e)
		{
			if (Loading == false)
			{
                // Keyword field list is reloaded from Tenant.Data on every search.
                TenantListCtrl.KeyWordFieldsList = Tenant.Data.Keyword.Load();
                TenantListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
                TenantListCtrl.RefreshList(TenantListCtrl.Id);
			}
		}

		private void SetFilter()
		{
            TenantListCtrl.QueryList = Tenant.Data.Query.Load();
            TenantListCtrl.RefreshList(TenantListCtrl.Id);
			ControlsState();
		}

						
		private void Btn_Filter_FilterChanged(object sender, System.EventArgs e)
		{
			SetFilter();
		}

		private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            // The vertical offset is minus the menu height, so the grid's report menu opens above
            // the cursor.
            WinForm.ShowMenu(0, -WinForm.MenuHeight(TenantListCtrl.ContextMenuReport), this, TenantListCtrl.ContextMenuReport, e, this.PointToClient(System.Windows.Forms.Control.MousePosition).X, this.PointToClient(System.Windows.Forms.Control.MousePosition).Y);
        }
		#endregion
		#region InitializeComponent
		/// <summary>
		/// Hands the add, edit and delete buttons and the report menu items to TenantListCtrl,
		/// which then drives them; Btn_Delete serves as both delete and unarchive control. Ok,
		/// Cancel and CharTabsCtrl start hidden, and List_Load shows Ok and Cancel only in
		/// selection mode.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterTenantList));
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Account = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.TenantListCtrl = new TelreRio.Components.TenantList();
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
            this.Sep_Filter = new GlassCtrl.GlassSeparator();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.Sep_Print = new GlassCtrl.GlassSeparator();
            this.Menu_Report.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_Fich,
            this.Menu_Report_RentCall,
            this.Menu_Report_RentToCall,
            this.Menu_Report_Expenses,
            this.Menu_Report_ExpensesAdjustement,
            this.Menu_Report_Payment,
            this.Menu_Report_Account});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(215, 180);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_List.Text = "&Liste des locataires";
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Fich.Text = "&Fiche d\'un locataire";
            // 
            // Menu_Report_RentCall
            // 
            this.Menu_Report_RentCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentCall.Image")));
            this.Menu_Report_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentCall.Name = "Menu_Report_RentCall";
            this.Menu_Report_RentCall.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_RentCall.Text = "Appels de loyers";
            // 
            // Menu_Report_RentToCall
            // 
            this.Menu_Report_RentToCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentToCall.Image")));
            this.Menu_Report_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentToCall.Name = "Menu_Report_RentToCall";
            this.Menu_Report_RentToCall.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_RentToCall.Text = "Loyers à appeler";
            // 
            // Menu_Report_Expenses
            // 
            this.Menu_Report_Expenses.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Expenses.Image")));
            this.Menu_Report_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Expenses.Name = "Menu_Report_Expenses";
            this.Menu_Report_Expenses.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Expenses.Text = "Liste des charges";
            // 
            // Menu_Report_ExpensesAdjustement
            // 
            this.Menu_Report_ExpensesAdjustement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_ExpensesAdjustement.Image")));
            this.Menu_Report_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_ExpensesAdjustement.Name = "Menu_Report_ExpensesAdjustement";
            this.Menu_Report_ExpensesAdjustement.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_ExpensesAdjustement.Text = "Régularisations de charges";
            // 
            // Menu_Report_Payment
            // 
            this.Menu_Report_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Payment.Image")));
            this.Menu_Report_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Payment.Name = "Menu_Report_Payment";
            this.Menu_Report_Payment.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Payment.Text = "Registre des paiements";
            // 
            // Menu_Report_Account
            // 
            this.Menu_Report_Account.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account.Image")));
            this.Menu_Report_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Account.Name = "Menu_Report_Account";
            this.Menu_Report_Account.Size = new System.Drawing.Size(214, 22);
            this.Menu_Report_Account.Text = "Compte d\'un locataire";
            // 
            // TenantListCtrl
            // 
            this.TenantListCtrl.AdjustedColumnSize = "TenantDesc";
            this.TenantListCtrl.AlphaCharFilter = "";
            this.TenantListCtrl.AlphaTabsVisible = true;
            this.TenantListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.TenantListCtrl.ControlAdd = this.Btn_Add;
            this.TenantListCtrl.ControlAddState.Enabled = true;
            this.TenantListCtrl.ControlAddState.Visible = true;
            this.TenantListCtrl.ControlArchive = null;
            this.TenantListCtrl.ControlArchiveState.Enabled = true;
            this.TenantListCtrl.ControlArchiveState.Visible = true;
            this.TenantListCtrl.ControlDelete = this.Btn_Delete;
            this.TenantListCtrl.ControlDeleteState.Enabled = true;
            this.TenantListCtrl.ControlDeleteState.Visible = true;
            this.TenantListCtrl.ControlEdit = this.Btn_Edit;
            this.TenantListCtrl.ControlEditState.Enabled = true;
            this.TenantListCtrl.ControlEditState.Visible = true;
            this.TenantListCtrl.ControlPrintAccount = this.Menu_Report_Account;
            this.TenantListCtrl.ControlPrintExpenses = this.Menu_Report_Expenses;
            this.TenantListCtrl.ControlPrintExpensesAdjustement = this.Menu_Report_ExpensesAdjustement;
            this.TenantListCtrl.ControlPrintFich = this.Menu_Report_Fich;
            this.TenantListCtrl.ControlPrintList = this.Menu_Report_List;
            this.TenantListCtrl.ControlPrintPayment = this.Menu_Report_Payment;
            this.TenantListCtrl.ControlPrintRentCall = this.Menu_Report_RentCall;
            this.TenantListCtrl.ControlPrintRentToCall = this.Menu_Report_RentToCall;
            this.TenantListCtrl.ControlReportAccountState.Enabled = true;
            this.TenantListCtrl.ControlReportAccountState.Visible = true;
            this.TenantListCtrl.ControlReportExpensesAdjustementState.Enabled = true;
            this.TenantListCtrl.ControlReportExpensesAdjustementState.Visible = true;
            this.TenantListCtrl.ControlReportExpensesState.Enabled = true;
            this.TenantListCtrl.ControlReportExpensesState.Visible = true;
            this.TenantListCtrl.ControlReportFichState.Enabled = true;
            this.TenantListCtrl.ControlReportFichState.Visible = true;
            this.TenantListCtrl.ControlReportListState.Enabled = true;
            this.TenantListCtrl.ControlReportListState.Visible = true;
            this.TenantListCtrl.ControlReportPaymentState.Enabled = true;
            this.TenantListCtrl.ControlReportPaymentState.Visible = true;
            this.TenantListCtrl.ControlReportRentCallState.Enabled = true;
            this.TenantListCtrl.ControlReportRentCallState.Visible = true;
            this.TenantListCtrl.ControlReportRentToCallState.Enabled = true;
            this.TenantListCtrl.ControlReportRentToCallState.Visible = true;
            this.TenantListCtrl.ControlUnArchive = this.Btn_Delete;
            this.TenantListCtrl.ControlUnArchiveState.Enabled = true;
            this.TenantListCtrl.ControlUnArchiveState.Visible = true;
            this.TenantListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TenantListCtrl.DoubleClickEdit = true;
            this.TenantListCtrl.EnableSortColumns = true;
            this.TenantListCtrl.Id = -1;
            this.TenantListCtrl.KeyWordFieldsList = null;
            this.TenantListCtrl.LegendVisible = true;
            this.TenantListCtrl.Location = new System.Drawing.Point(0, 0);
            this.TenantListCtrl.Name = "TenantListCtrl";
            this.TenantListCtrl.QueryList = null;
            this.TenantListCtrl.RowCount = 0;
            this.TenantListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TenantListCtrl.RowHeaderHeight = 35;
            this.TenantListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.TenantListCtrl.RowsHeight = 45;
            this.TenantListCtrl.SearchKeyWord = null;
            this.TenantListCtrl.ShadowTopVisible = false;
            this.TenantListCtrl.ShowContextMenuStrip = true;
            this.TenantListCtrl.ShowStates = TelreRio.Components.TenantList.RecordStates.Active;
            this.TenantListCtrl.Size = new System.Drawing.Size(964, 482);
            this.TenantListCtrl.SortFieldsList = null;
            this.TenantListCtrl.SqlExpression = null;
            this.TenantListCtrl.StateTabsVisible = true;
            this.TenantListCtrl.TabIndex = 39;
            this.TenantListCtrl.VisibleColumns = new string[0];
            this.TenantListCtrl.XmlDataBaseFieldsModel = null;
            this.TenantListCtrl.SelectionChanged += new TelreRio.Components.TenantList.SelectionChangedEventHandler(this.List_Tenant_SelectionChanged);
            this.TenantListCtrl.RefreshGrid += new TelreRio.Components.TenantList.RefreshGridEventHandler(this.TenantListCtrl_RefreshGrid);
            this.TenantListCtrl.DoubleClick += new System.EventHandler(this.TenantListCtrl_DoubleClick);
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
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Pan_BottomDlg.Controls.Add(this.Sep_Filter);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Sep_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Pan_BottomDlg.TabIndex = 192;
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
            this.CharTabsCtrl.Font = new System.Drawing.Font("Arial", 6.75F);
            this.CharTabsCtrl.Location = new System.Drawing.Point(378, 5);
            this.CharTabsCtrl.Name = "CharTabsCtrl";
            this.CharTabsCtrl.OverTabColorLineWidth = 1;
            this.CharTabsCtrl.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.CharTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.CharTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 7F);
            this.CharTabsCtrl.SelectedTabColorLineWidth = 2;
            this.CharTabsCtrl.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.CharTabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
            this.CharTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.glassSeparator3.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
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
            // Sep_Filter
            // 
            this.Sep_Filter.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.Sep_Filter.BackColor = System.Drawing.Color.Transparent;
            this.Sep_Filter.BottomMargin = 1;
            this.Sep_Filter.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Sep_Filter.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Sep_Filter.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Sep_Filter.Dock = System.Windows.Forms.DockStyle.Left;
            this.Sep_Filter.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Sep_Filter.LeftMargin = 1;
            this.Sep_Filter.Location = new System.Drawing.Point(118, 5);
            this.Sep_Filter.Name = "Sep_Filter";
            this.Sep_Filter.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Sep_Filter.RightMargin = 1;
            this.Sep_Filter.Size = new System.Drawing.Size(8, 20);
            this.Sep_Filter.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Sep_Filter.TabIndex = 207;
            this.Sep_Filter.TabStop = false;
            this.Sep_Filter.TopMargin = 1;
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
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
            // 
            // Sep_Print
            // 
            this.Sep_Print.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.Sep_Print.BackColor = System.Drawing.Color.Transparent;
            this.Sep_Print.BottomMargin = 1;
            this.Sep_Print.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Sep_Print.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Sep_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Sep_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Sep_Print.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Sep_Print.LeftMargin = 1;
            this.Sep_Print.Location = new System.Drawing.Point(85, 5);
            this.Sep_Print.Name = "Sep_Print";
            this.Sep_Print.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Sep_Print.RightMargin = 1;
            this.Sep_Print.Size = new System.Drawing.Size(8, 20);
            this.Sep_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Sep_Print.TabIndex = 211;
            this.Sep_Print.TabStop = false;
            this.Sep_Print.TopMargin = 1;
            // 
            // EnterTenantList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(964, 512);
            this.Controls.Add(this.TenantListCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterTenantList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Liste des locataires";
            this.Load += new System.EventHandler(this.List_Load);
            this.Menu_Report.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
