/*
 * A lease list form wraps a LeaseListCtrl grid and works either as a browser with add, edit,
 * delete and print buttons or as a picker with Ok and Cancel. List_Load reads ListType and
 * SqlExpression once, so callers must set them before the form loads. It then picks the grid's
 * filter and year and refreshes the grid. Ok and Cancel write the outcome into Id_Lease and set
 * DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TelreRio
{
public class EnterLeaseList : Form
{
/// <summary>
/// Outcome for the caller: 0 until Ok or Cancel is pressed, then the grid's selected id, or -1
/// after Cancel.
/// </summary>
public int Id_Lease = 0;
public string SqlExpression = "";
public bool Closed = false;
public ListForm.Type ListType = ListForm.Type.List;
private bool Loading = true;

public EnterLeaseList()
{InitializeComponent();
GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);}

private void List_Load(object sender, System.EventArgs e)
{if (ListType == ListForm.Type.Selection)
	{Btn_Close.Visible = false;
	Btn_Ok.Visible = true;
	Btn_Cancel.Visible = true;
	LeaseListCtrl.ShowContextMenuStrip = false;
	LeaseListCtrl.DoubleClickEdit = false;
	Btn_Add.Visible = false;
	Btn_Edit.Visible = false;
	Btn_Delete.Visible = false;
	Sep_Print.Visible = false;
	Btn_Print.Visible = false;}

// With a caller-supplied SQL expression, the year tabs are hidden and Year is set to 0 rather than
// the current year.
if (SqlExpression != "")
	{LeaseListCtrl.SqlExpression = SqlExpression;
	LeaseListCtrl.YearsTabsVisible = false;
	LeaseListCtrl.Year = 0;}
else
	{LeaseListCtrl.Year = DateTime.Now.Year;}
LeaseListCtrl.RefreshList(-1);

Loading = false;
ControlsSize();
ControlsState();}

private void ControlsState()
{

}

private void Form_Resize(object sender, System.EventArgs e)
{ControlsSize();}

private void ControlsSize()
{

}

private void Btn_Close_Click(object sender, System.EventArgs e) {Close();}

private void Btn_Ok_Click(object sender, System.EventArgs e)
{Id_Lease = LeaseListCtrl.GetId();
this.DialogResult = DialogResult.OK;}

private void Btn_Cancel_Click(object sender, System.EventArgs e)
{Id_Lease = -1;
DialogResult = DialogResult.Cancel;}

private void List_Lease_SelectionChanged(object sender, Components.LeaseListCtrl.SelectionChangedEventArgs e)
{}

private void LeaseListCtrl_RefreshGrid(object sender, EventArgs e)
{if (Text.IndexOf(" (") != -1) Text = Text.Substring(0, Text.IndexOf(" ("));
Text = Text + " (" + LeaseListCtrl.RowCount.ToString() + ")";}

private void LeaseListCtrl_DoubleClick(object sender, EventArgs e)
{if (ListType == ListForm.Type.Selection) Btn_Ok_Click(sender, e);}

private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
{CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(LeaseListCtrl.ContextMenuReport), this,
	LeaseListCtrl.ContextMenuReport, e, PointToClient(MousePosition).X, PointToClient(MousePosition).Y);}

protected override void Dispose(bool disposing)
{
if(disposing && components != null){components.Dispose();}
base.Dispose(disposing);}

private void InitializeComponent(){
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterLeaseList));
this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_RentCall = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_RentToCall = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_Expenses = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_ExpensesAdjustement = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_Payment = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_Account = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_PaymentCertificate = new System.Windows.Forms.ToolStripMenuItem();
this.Menu_Report_Contract = new System.Windows.Forms.ToolStripMenuItem();
this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
this.LeaseListCtrl = new TelreRio.Components.LeaseListCtrl();
this.Btn_Add = new MiscCtrl.ImageBtn();
this.Btn_Delete = new MiscCtrl.ImageBtn();
this.Btn_Edit = new MiscCtrl.ImageBtn();
this.Pan_BottomDlg = new MiscCtrl.ModPanel();
this.Btn_Print = new MiscCtrl.ImageBtn();
this.Sep_Print = new GlassCtrl.GlassSeparator();
this.Btn_Ok = new GlassCtrl.GlassBtn();
this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
this.Btn_Cancel = new GlassCtrl.GlassBtn();
this.Btn_Close = new GlassCtrl.GlassBtn();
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
this.Menu_Report_Account,
this.Menu_Report_PaymentCertificate,
this.Menu_Report_Contract});
this.Menu_Report.Name = "ContextMenu_Img";
this.Menu_Report.Size = new System.Drawing.Size(247, 224);
// 
// Menu_Report_List
// 
this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_List.Name = "Menu_Report_List";
this.Menu_Report_List.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_List.Text = "Liste des contrats de bail";
// 
// Menu_Report_Fich
// 
this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_Fich.Name = "Menu_Report_Fich";
this.Menu_Report_Fich.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_Fich.Text = "Fiche d\'un contrat de bail";
// 
// Menu_Report_RentCall
// 
this.Menu_Report_RentCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentCall.Image")));
this.Menu_Report_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_RentCall.Name = "Menu_Report_RentCall";
this.Menu_Report_RentCall.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_RentCall.Text = "Appels de loyers";
// 
// Menu_Report_RentToCall
// 
this.Menu_Report_RentToCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentToCall.Image")));
this.Menu_Report_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_RentToCall.Name = "Menu_Report_RentToCall";
this.Menu_Report_RentToCall.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_RentToCall.Text = "Loyers à appeler";
// 
// Menu_Report_Expenses
// 
this.Menu_Report_Expenses.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Expenses.Image")));
this.Menu_Report_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_Expenses.Name = "Menu_Report_Expenses";
this.Menu_Report_Expenses.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_Expenses.Text = "Liste des charges";
// 
// Menu_Report_ExpensesAdjustement
// 
this.Menu_Report_ExpensesAdjustement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_ExpensesAdjustement.Image")));
this.Menu_Report_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_ExpensesAdjustement.Name = "Menu_Report_ExpensesAdjustement";
this.Menu_Report_ExpensesAdjustement.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_ExpensesAdjustement.Text = "Régularisations de charges";
// 
// Menu_Report_Payment
// 
this.Menu_Report_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Payment.Image")));
this.Menu_Report_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_Payment.Name = "Menu_Report_Payment";
this.Menu_Report_Payment.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_Payment.Text = "Registre des paiements";
// 
// Menu_Report_Account
// 
this.Menu_Report_Account.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Account.Image")));
this.Menu_Report_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_Account.Name = "Menu_Report_Account";
this.Menu_Report_Account.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_Account.Text = "Compte d\'un contrat de bail";
// 
// Menu_Report_PaymentCertificate
// 
this.Menu_Report_PaymentCertificate.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_PaymentCertificate.Image")));
this.Menu_Report_PaymentCertificate.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_PaymentCertificate.Name = "Menu_Report_PaymentCertificate";
this.Menu_Report_PaymentCertificate.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_PaymentCertificate.Text = "Attestation de paiement de loyer";
// 
// Menu_Report_Contract
// 
this.Menu_Report_Contract.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Contract.Image")));
this.Menu_Report_Contract.ImageTransparentColor = System.Drawing.Color.Transparent;
this.Menu_Report_Contract.Name = "Menu_Report_Contract";
this.Menu_Report_Contract.Size = new System.Drawing.Size(246, 22);
this.Menu_Report_Contract.Text = "Contrat de location";
// 
// LeaseListCtrl
// 
this.LeaseListCtrl.AdjustedColumnSize = "TenantPropertyOwner";
this.LeaseListCtrl.AlphaCharFilter = "";
this.LeaseListCtrl.AlphaCharFilterField = "";
this.LeaseListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
this.LeaseListCtrl.ControlAdd = this.Btn_Add;
this.LeaseListCtrl.ControlAddState.Enabled = true;
this.LeaseListCtrl.ControlAddState.Visible = true;
this.LeaseListCtrl.ControlDelete = this.Btn_Delete;
this.LeaseListCtrl.ControlDeleteState.Enabled = true;
this.LeaseListCtrl.ControlDeleteState.Visible = true;
this.LeaseListCtrl.ControlEdit = this.Btn_Edit;
this.LeaseListCtrl.ControlEditState.Enabled = true;
this.LeaseListCtrl.ControlEditState.Visible = true;
this.LeaseListCtrl.ControlPrintAccount = this.Menu_Report_Account;
this.LeaseListCtrl.ControlPrintContract = this.Menu_Report_Contract;
this.LeaseListCtrl.ControlPrintExpenses = this.Menu_Report_Expenses;
this.LeaseListCtrl.ControlPrintExpensesAdjustement = this.Menu_Report_ExpensesAdjustement;
this.LeaseListCtrl.ControlPrintFich = this.Menu_Report_Fich;
this.LeaseListCtrl.ControlPrintList = this.Menu_Report_List;
this.LeaseListCtrl.ControlPrintPayment = this.Menu_Report_Payment;
this.LeaseListCtrl.ControlPrintPaymentCertificate = this.Menu_Report_PaymentCertificate;
this.LeaseListCtrl.ControlPrintRentCall = this.Menu_Report_RentCall;
this.LeaseListCtrl.ControlPrintRentToCall = this.Menu_Report_RentToCall;
this.LeaseListCtrl.ControlReportAccountState.Enabled = true;
this.LeaseListCtrl.ControlReportAccountState.Visible = true;
this.LeaseListCtrl.ControlReportContractState.Enabled = true;
this.LeaseListCtrl.ControlReportContractState.Visible = true;
this.LeaseListCtrl.ControlReportExpensesAdjustementState.Enabled = true;
this.LeaseListCtrl.ControlReportExpensesAdjustementState.Visible = true;
this.LeaseListCtrl.ControlReportExpensesState.Enabled = true;
this.LeaseListCtrl.ControlReportExpensesState.Visible = true;
this.LeaseListCtrl.ControlReportFichState.Enabled = true;
this.LeaseListCtrl.ControlReportFichState.Visible = true;
this.LeaseListCtrl.ControlReportListState.Enabled = true;
this.LeaseListCtrl.ControlReportListState.Visible = true;
this.LeaseListCtrl.ControlReportPaymentCertificateState.Enabled = true;
this.LeaseListCtrl.ControlReportPaymentCertificateState.Visible = true;
this.LeaseListCtrl.ControlReportPaymentState.Enabled = true;
this.LeaseListCtrl.ControlReportPaymentState.Visible = true;
this.LeaseListCtrl.ControlReportRentCallState.Enabled = true;
this.LeaseListCtrl.ControlReportRentCallState.Visible = true;
this.LeaseListCtrl.ControlReportRentToCallState.Enabled = true;
this.LeaseListCtrl.ControlReportRentToCallState.Visible = true;
this.LeaseListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
this.LeaseListCtrl.DoubleClickEdit = true;
this.LeaseListCtrl.EnableSortColumns = true;
this.LeaseListCtrl.GuaranteeId = -1;
this.LeaseListCtrl.Id = -1;
this.LeaseListCtrl.KeyWordFieldsList = null;
this.LeaseListCtrl.LegendVisible = true;
this.LeaseListCtrl.Location = new System.Drawing.Point(0, 0);
this.LeaseListCtrl.Name = "LeaseListCtrl";
this.LeaseListCtrl.OwnerId = -1;
this.LeaseListCtrl.PropertyId = -1;
this.LeaseListCtrl.QueryList = null;
this.LeaseListCtrl.RowCount = 0;
this.LeaseListCtrl.RowsHeight = 45;
this.LeaseListCtrl.SearchKeyWord = null;
this.LeaseListCtrl.ShowContextMenuStrip = true;
this.LeaseListCtrl.Size = new System.Drawing.Size(964, 482);
this.LeaseListCtrl.SortFieldsList = null;
this.LeaseListCtrl.SqlExpression = null;
this.LeaseListCtrl.State = TelreRio.Components.LeaseListState.All;
this.LeaseListCtrl.TabIndex = 39;
this.LeaseListCtrl.TagType = TelreRio.Components.LeaseListCtrl.TagTypes.Balance;
this.LeaseListCtrl.TenantId = -1;
this.LeaseListCtrl.VisibleColumns = new string[0];
this.LeaseListCtrl.XmlDataBaseFieldsModel = null;
this.LeaseListCtrl.Year = 2015;
this.LeaseListCtrl.YearPeriod = true;
this.LeaseListCtrl.YearsTabsVisible = true;
this.LeaseListCtrl.SelectionChanged += new TelreRio.Components.LeaseListCtrl.SelectionChangedEventHandler(this.List_Lease_SelectionChanged);
this.LeaseListCtrl.RefreshGrid += new System.EventHandler(this.LeaseListCtrl_RefreshGrid);
this.LeaseListCtrl.DoubleClick += new System.EventHandler(this.LeaseListCtrl_DoubleClick);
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
this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
this.Pan_BottomDlg.Controls.Add(this.Sep_Print);
this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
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
this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 482);
this.Pan_BottomDlg.Name = "Pan_BottomDlg";
this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
this.Pan_BottomDlg.ShadowBottomImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowBottomIntensity = 0;
this.Pan_BottomDlg.ShadowBottomLeftImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowBottomRightImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowLeftBottomImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowLeftImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowLeftIntensity = 0;
this.Pan_BottomDlg.ShadowLeftTopImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowRightBottomImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowRightImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowRightIntensity = 0;
this.Pan_BottomDlg.ShadowRightTopImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowTopImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowTopIntensity = 0;
this.Pan_BottomDlg.ShadowTopLeftImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShadowTopRightImage = ((System.Drawing.Image)(null));
this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
this.Pan_BottomDlg.ShapeBorder = false;
this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
this.Pan_BottomDlg.ShapeBorderWidth = 1;
this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
this.Pan_BottomDlg.Size = new System.Drawing.Size(964, 30);
this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
this.Pan_BottomDlg.TabIndex = 191;
this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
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
this.Sep_Print.TabIndex = 205;
this.Sep_Print.TabStop = false;
this.Sep_Print.TopMargin = 1;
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
// EnterLeaseList
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
this.ClientSize = new System.Drawing.Size(964, 512);
this.Controls.Add(this.LeaseListCtrl);
this.Controls.Add(this.Pan_BottomDlg);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "EnterLeaseList";
this.ShowIcon = false;
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Liste des baux";
this.Load += new System.EventHandler(this.List_Load);
this.Resize += new System.EventHandler(this.Form_Resize);
this.Menu_Report.ResumeLayout(false);
this.Pan_BottomDlg.ResumeLayout(false);
this.ResumeLayout(false);
}

#region Designers

private System.ComponentModel.IContainer components = null;
internal TelreRio.Components.LeaseListCtrl LeaseListCtrl;
private GlassCtrl.GlassBtn Btn_Close;
private GlassCtrl.GlassBtn Btn_Ok;
private MiscCtrl.EmptyCtrl emptyCtrl1;
private GlassCtrl.GlassBtn Btn_Cancel;
private MiscCtrl.ModPanel Pan_BottomDlg;
private MiscCtrl.ImageBtn Btn_Delete;
private MiscCtrl.ImageBtn Btn_Edit;
private MiscCtrl.ImageBtn Btn_Add;
private MiscCtrl.ImageBtn Btn_Print;
private GlassCtrl.GlassSeparator Sep_Print;
private ContextMenuStrip Menu_Report;
private ToolStripMenuItem Menu_Report_Fich;
private ToolStripMenuItem Menu_Report_List;
private ToolStripMenuItem Menu_Report_RentCall;
private ToolStripMenuItem Menu_Report_RentToCall;
private ToolStripMenuItem Menu_Report_Expenses;
private ToolStripMenuItem Menu_Report_ExpensesAdjustement;
private ToolStripMenuItem Menu_Report_Payment;
private ToolStripMenuItem Menu_Report_Account;
private ToolStripMenuItem Menu_Report_PaymentCertificate;
private ToolStripMenuItem Menu_Report_Contract;
private ToolTip ToolTip_Std;
#endregion
}
}
