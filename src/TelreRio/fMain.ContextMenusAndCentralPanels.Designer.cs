using System.Drawing;
using System.Windows.Forms;

namespace TelreRio {
  public partial class fMain : Form {
    /// <summary>
    /// Every control configured here must already exist, or the first property set throws.
    /// </summary>
    void InitializeComponentPart2() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));

      Btn_Table.Text2Alignment = ContentAlignment.MiddleLeft;
      Btn_Table.Text2Bound = new Rectangle(4, 0, 100, 30);
      Btn_Table.Text2Color = Color.SteelBlue;
      Btn_Table.Text2Font = new Font("Arial", 10F, FontStyle.Regular);
      Btn_Table.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Table.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
      Btn_Table.Text2ShadowDepth = 0;
      Btn_Table.TextImageRelation = TextImageRelation.ImageAboveText;
      Btn_Table.TextLocation = new Point(0, 0);
      Btn_Table.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Table.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
      Btn_Table.TextShadowDepth = 0;
      ToolTip_Std.SetToolTip(this.Btn_Table, "Tableau de bord");
      Btn_Table.Click += Menu_Manage_DashBoard_Click;

      #region MenuStrip_Charts菜单栏
      this.MenuStrip_Charts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            Menu_Charts_PurchasesEvolution,
            Menu_Charts_SalesEvolution,
            Menu_Charts_ResultEvolution,
            Menu_Charts_PurchasesDistribution,
            Menu_Charts_SalesDistribution});
      this.MenuStrip_Charts.Name = "ContextMenu_Img";
      this.MenuStrip_Charts.Size = new System.Drawing.Size(206, 114);

      this.Menu_Charts_PurchasesEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_PurchasesEvolution.Image")));
      this.Menu_Charts_PurchasesEvolution.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.Menu_Charts_PurchasesEvolution.Name = "Menu_Charts_PurchasesEvolution";
      this.Menu_Charts_PurchasesEvolution.Size = new System.Drawing.Size(205, 22);
      this.Menu_Charts_PurchasesEvolution.Tag = "1";
      this.Menu_Charts_PurchasesEvolution.Text = "Evolution des dépenses";

      this.Menu_Charts_SalesEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_SalesEvolution.Image")));
      this.Menu_Charts_SalesEvolution.Name = "Menu_Charts_SalesEvolution";
      this.Menu_Charts_SalesEvolution.Size = new System.Drawing.Size(205, 22);
      this.Menu_Charts_SalesEvolution.Tag = "2";
      this.Menu_Charts_SalesEvolution.Text = "Evolution des recettes";

      this.Menu_Charts_ResultEvolution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_ResultEvolution.Image")));
      this.Menu_Charts_ResultEvolution.Name = "Menu_Charts_ResultEvolution";
      this.Menu_Charts_ResultEvolution.Size = new System.Drawing.Size(205, 22);
      this.Menu_Charts_ResultEvolution.Tag = "3";
      this.Menu_Charts_ResultEvolution.Text = "Evolution du résultat";

      this.Menu_Charts_PurchasesDistribution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_PurchasesDistribution.Image")));
      this.Menu_Charts_PurchasesDistribution.Name = "Menu_Charts_PurchasesDistribution";
      this.Menu_Charts_PurchasesDistribution.Size = new System.Drawing.Size(205, 22);
      this.Menu_Charts_PurchasesDistribution.Tag = "4";
      this.Menu_Charts_PurchasesDistribution.Text = "Répartition des dépenses";

      this.Menu_Charts_SalesDistribution.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Charts_SalesDistribution.Image")));
      this.Menu_Charts_SalesDistribution.Name = "Menu_Charts_SalesDistribution";
      this.Menu_Charts_SalesDistribution.Size = new System.Drawing.Size(205, 22);
      this.Menu_Charts_SalesDistribution.Tag = "8";
      this.Menu_Charts_SalesDistribution.Text = "Répartition des recettes";
      #endregion MenuStrip_Charts菜单栏

      #region Report_Proprietes
      #region Report_Proprietes_OutSide报表目录
      this.Menu_Reports_Payment_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Payment_List.Image")));
      this.Menu_Reports_Payment_List.Name = "Menu_Reports_Payment_List";
      this.Menu_Reports_Payment_List.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Payment_List.Text = "Registre des &encaissements";
      this.Menu_Reports_Payment_List.Click += Menu_Reports_Payment_List_Click;

      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(214, 6);
      
      this.Menu_Reports_Custom.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Custom.Image")));
      this.Menu_Reports_Custom.Name = "Menu_Reports_Custom";
      this.Menu_Reports_Custom.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Custom.Text = "&Personnaliser les rapports";
      this.Menu_Reports_Custom.Click += Menu_Reports_Custom_Click;
      #endregion Report_Proprietes_OutSide报表目录

      #region MenuStrip_Reports 报表目录
      this.MenuStrip_Reports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {            
            toolStripMenuItem14,
            Menu_Reports_Tenant,
            Menu_Reports_Property,
            Menu_Reports_Lease,
            Menu_Reports_Rent,
            Menu_Reports_Expenses,
            Menu_Reports_Guarantee,
            Menu_Reports_Index,
            Menu_Reports_Payment_List,
            toolStripMenuItem5,
            Menu_Reports_Custom});
      this.MenuStrip_Reports.Name = "ContextMenu_Img";
      this.MenuStrip_Reports.Size = new System.Drawing.Size(218, 230);

      this.toolStripMenuItem14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem14.Image")));
      this.toolStripMenuItem14.Name = "toolStripMenuItem14";
      this.toolStripMenuItem14.Size = new System.Drawing.Size(217, 22);
      this.toolStripMenuItem14.Text = "&Bailleurs";
      this.toolStripMenuItem14.Visible = false;

      #region Menu_Reports_Tenant
      this.Menu_Reports_Tenant.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Tenant_List,
            Menu_Reports_Tenant_RentCall,
            Menu_Reports_Tenant_RentToCall,
            Menu_Reports_Tenant_Expenses,
            Menu_Reports_Tenant_ExpensesAdjustement,
            Menu_Reports_Tenant_Payment,
            Menu_Reports_Tenant_Account});

      this.Menu_Reports_Tenant.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant.Image")));
      this.Menu_Reports_Tenant.Name = "Menu_Reports_Tenant";
      this.Menu_Reports_Tenant.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Tenant.Text = "&Locataires";

      this.Menu_Reports_Tenant_List.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_List.Image")));
      this.Menu_Reports_Tenant_List.Name = "Menu_Reports_Tenant_List";
      this.Menu_Reports_Tenant_List.Size = new System.Drawing.Size(214, 22);
      this.Menu_Reports_Tenant_List.Text = "Liste des &locataires";
      this.Menu_Reports_Tenant_List.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_RentCall.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_RentCall.Image")));
      this.Menu_Reports_Tenant_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_RentCall.Name = "Menu_Reports_Tenant_RentCall";
      this.Menu_Reports_Tenant_RentCall.Size = new System.Drawing.Size(214, 22);
      this.Menu_Reports_Tenant_RentCall.Text = "Appels de loyers";
      this.Menu_Reports_Tenant_RentCall.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_RentToCall.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_RentToCall.Image")));
      this.Menu_Reports_Tenant_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_RentToCall.Name = "Menu_Reports_Tenant_RentToCall";
      this.Menu_Reports_Tenant_RentToCall.Size = new System.Drawing.Size(214, 22);
      this.Menu_Reports_Tenant_RentToCall.Text = "Loyers à appeler";
      this.Menu_Reports_Tenant_RentToCall.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_Expenses.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_Expenses.Image")));
      this.Menu_Reports_Tenant_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_Expenses.Name = "Menu_Reports_Tenant_Expenses";
      this.Menu_Reports_Tenant_Expenses.Size = new System.Drawing.Size(214, 22);
      this.Menu_Reports_Tenant_Expenses.Text = "Liste des charges";
      this.Menu_Reports_Tenant_Expenses.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_ExpensesAdjustement.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_ExpensesAdjustement.Image")));
      this.Menu_Reports_Tenant_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_ExpensesAdjustement.Name = "Menu_Reports_Tenant_ExpensesAdjustement";
      this.Menu_Reports_Tenant_ExpensesAdjustement.Size = new System.Drawing.Size(214, 22);
      this.Menu_Reports_Tenant_ExpensesAdjustement.Text = "Régularisations de charges";
      this.Menu_Reports_Tenant_ExpensesAdjustement.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_Payment.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_Payment.Image")));
      this.Menu_Reports_Tenant_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_Payment.Name = "Menu_Reports_Tenant_Payment";
      this.Menu_Reports_Tenant_Payment.Size = new System.Drawing.Size(214, 22);
      this.Menu_Reports_Tenant_Payment.Text = "Registre des paiements";
      this.Menu_Reports_Tenant_Payment.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_Account.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Tenant_Account_All,
            Menu_Reports_Tenant_Account_Rent,
            Menu_Reports_Tenant_Account_Expense});
      this.Menu_Reports_Tenant_Account.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_Account.Image")));
      this.Menu_Reports_Tenant_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_Account.Name = "Menu_Reports_Tenant_Account";
      this.Menu_Reports_Tenant_Account.Size = new System.Drawing.Size(214, 22);
      this.Menu_Reports_Tenant_Account.Text = "Compte d'un locataire";

      this.Menu_Reports_Tenant_Account_All.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_Account_All.Image")));
      this.Menu_Reports_Tenant_Account_All.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_Account_All.Name = "Menu_Reports_Tenant_Account_All";
      this.Menu_Reports_Tenant_Account_All.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Tenant_Account_All.Text = "&Tout";
      this.Menu_Reports_Tenant_Account_All.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_Account_Rent.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_Account_Rent.Image")));
      this.Menu_Reports_Tenant_Account_Rent.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_Account_Rent.Name = "Menu_Reports_Tenant_Account_Rent";
      this.Menu_Reports_Tenant_Account_Rent.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Tenant_Account_Rent.Text = "&Loyers";
      this.Menu_Reports_Tenant_Account_Rent.Click += Menu_Reports_Tenant_Click;

      this.Menu_Reports_Tenant_Account_Expense.Image = ((Image)(resources.GetObject("Menu_Reports_Tenant_Account_Expense.Image")));
      this.Menu_Reports_Tenant_Account_Expense.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Tenant_Account_Expense.Name = "Menu_Reports_Tenant_Account_Expense";
      this.Menu_Reports_Tenant_Account_Expense.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Tenant_Account_Expense.Text = "&Charges";
      this.Menu_Reports_Tenant_Account_Expense.Click += Menu_Reports_Tenant_Click;

      #endregion Menu_Reports_Tenant
      this.Menu_Reports_Property.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Property_List,
            Menu_Reports_Property_Fich,
            Menu_Reports_Property_Description,
            Menu_Reports_Property_RentToCall,
            Menu_Reports_Property_RentCall,
            Menu_Reports_Property_Expenses,
            Menu_Reports_Property_ExpensesAdjustement,
            Menu_Reports_Property_Payment,
            Menu_Reports_Property_Account});
      this.Menu_Reports_Property.Image = ((Image)(resources.GetObject("Menu_Reports_Property.Image")));
      this.Menu_Reports_Property.Name = "Menu_Reports_Property";
      this.Menu_Reports_Property.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Property.Text = "&Biens";

      this.Menu_Reports_Property_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_List.Image")));
      this.Menu_Reports_Property_List.Name = "Menu_Reports_Property_List";
      this.Menu_Reports_Property_List.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_List.Text = "Liste des biens im&mobiliers";
      this.Menu_Reports_Property_List.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_Fich.Image")));
      this.Menu_Reports_Property_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Fich.Name = "Menu_Reports_Property_Fich";
      this.Menu_Reports_Property_Fich.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_Fich.Text = "&Fiche d'un bien";
      this.Menu_Reports_Property_Fich.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_Description.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_Description.Image")));
      this.Menu_Reports_Property_Description.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Description.Name = "Menu_Reports_Property_Description";
      this.Menu_Reports_Property_Description.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_Description.Text = "Description d'un bien";
      this.Menu_Reports_Property_Description.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_RentToCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_RentToCall.Image")));
      this.Menu_Reports_Property_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_RentToCall.Name = "Menu_Reports_Property_RentToCall";
      this.Menu_Reports_Property_RentToCall.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_RentToCall.Text = "Loyers à appeler";
      this.Menu_Reports_Property_RentToCall.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_RentCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_RentCall.Image")));
      this.Menu_Reports_Property_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_RentCall.Name = "Menu_Reports_Property_RentCall";
      this.Menu_Reports_Property_RentCall.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_RentCall.Text = "Appels de loyers";
      this.Menu_Reports_Property_RentCall.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_Expenses.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_Expenses.Image")));
      this.Menu_Reports_Property_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Expenses.Name = "Menu_Reports_Property_Expenses";
      this.Menu_Reports_Property_Expenses.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_Expenses.Text = "Liste des charges";
      this.Menu_Reports_Property_Expenses.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_ExpensesAdjustement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_ExpensesAdjustement.Image")));
      this.Menu_Reports_Property_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_ExpensesAdjustement.Name = "Menu_Reports_Property_ExpensesAdjustement";
      this.Menu_Reports_Property_ExpensesAdjustement.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_ExpensesAdjustement.Text = "Régularisations de charges";
      this.Menu_Reports_Property_ExpensesAdjustement.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Property_Payment.Image")));
      this.Menu_Reports_Property_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Payment.Name = "Menu_Reports_Property_Payment";
      this.Menu_Reports_Property_Payment.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_Payment.Text = "Registre des paiements";
      this.Menu_Reports_Property_Payment.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_Account.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Property_Account_All,
            Menu_Reports_Property_Account_Rent,
            Menu_Reports_Property_Account_Expense});
      this.Menu_Reports_Property_Account.Image = ((Image)(resources.GetObject("Menu_Reports_Property_Account.Image")));
      this.Menu_Reports_Property_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Account.Name = "Menu_Reports_Property_Account";
      this.Menu_Reports_Property_Account.Size = new System.Drawing.Size(216, 22);
      this.Menu_Reports_Property_Account.Text = "Compte d'un bien";

      this.Menu_Reports_Property_Account_All.Image = ((Image)(resources.GetObject("Menu_Reports_Property_Account_All.Image")));
      this.Menu_Reports_Property_Account_All.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Account_All.Name = "Menu_Reports_Property_Account_All";
      this.Menu_Reports_Property_Account_All.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Property_Account_All.Text = "&Tout";
      this.Menu_Reports_Property_Account_All.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_Account_Rent.Image = ((Image)(resources.GetObject("Menu_Reports_Property_Account_Rent.Image")));
      this.Menu_Reports_Property_Account_Rent.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Account_Rent.Name = "Menu_Reports_Property_Account_Rent";
      this.Menu_Reports_Property_Account_Rent.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Property_Account_Rent.Text = "&Loyers";
      this.Menu_Reports_Property_Account_Rent.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Property_Account_Expense.Image = ((Image)(resources.GetObject("Menu_Reports_Property_Account_Expense.Image")));
      this.Menu_Reports_Property_Account_Expense.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Property_Account_Expense.Name = "Menu_Reports_Property_Account_Expense";
      this.Menu_Reports_Property_Account_Expense.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Property_Account_Expense.Text = "&Charges";
      this.Menu_Reports_Property_Account_Expense.Click += Menu_Reports_Property_Click;

      this.Menu_Reports_Lease.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Lease_List,
            Menu_Reports_Lease_Fich,
            Menu_Reports_Lease_RentCall,
            Menu_Reports_Lease_RentToCall,
            Menu_Reports_Lease_Expenses,
            Menu_Reports_Lease_ExpensesAdjustement,
            Menu_Reports_Lease_Payment,
            Menu_Reports_Lease_Account,
            Menu_Reports_Lease_PaymentCertificate});
      this.Menu_Reports_Lease.Image = ((Image)(resources.GetObject("Menu_Reports_Lease.Image")));
      this.Menu_Reports_Lease.Name = "Menu_Reports_Lease";
      this.Menu_Reports_Lease.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Lease.Text = "Baux";

      this.Menu_Reports_Lease_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_List.Image")));
      this.Menu_Reports_Lease_List.Name = "Menu_Reports_Lease_List";
      this.Menu_Reports_Lease_List.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_List.Text = "Liste des &baux";
      this.Menu_Reports_Lease_List.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_Fich.Image")));
      this.Menu_Reports_Lease_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_Fich.Name = "Menu_Reports_Lease_Fich";
      this.Menu_Reports_Lease_Fich.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_Fich.Text = "Fiche d'un contrat de bail";
      this.Menu_Reports_Lease_Fich.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_RentCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_RentCall.Image")));
      this.Menu_Reports_Lease_RentCall.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_RentCall.Name = "Menu_Reports_Lease_RentCall";
      this.Menu_Reports_Lease_RentCall.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_RentCall.Text = "Appels de loyers";
      this.Menu_Reports_Lease_RentCall.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_RentToCall.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_RentToCall.Image")));
      this.Menu_Reports_Lease_RentToCall.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_RentToCall.Name = "Menu_Reports_Lease_RentToCall";
      this.Menu_Reports_Lease_RentToCall.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_RentToCall.Text = "Loyers à appeler";
      this.Menu_Reports_Lease_RentToCall.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_Expenses.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_Expenses.Image")));
      this.Menu_Reports_Lease_Expenses.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_Expenses.Name = "Menu_Reports_Lease_Expenses";
      this.Menu_Reports_Lease_Expenses.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_Expenses.Text = "Liste des charges";
      this.Menu_Reports_Lease_Expenses.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_ExpensesAdjustement.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_ExpensesAdjustement.Image")));
      this.Menu_Reports_Lease_ExpensesAdjustement.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_ExpensesAdjustement.Name = "Menu_Reports_Lease_ExpensesAdjustement";
      this.Menu_Reports_Lease_ExpensesAdjustement.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_ExpensesAdjustement.Text = "Régularisations de charges";
      this.Menu_Reports_Lease_ExpensesAdjustement.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_Payment.Image")));
      this.Menu_Reports_Lease_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_Payment.Name = "Menu_Reports_Lease_Payment";
      this.Menu_Reports_Lease_Payment.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_Payment.Text = "Registre des paiements";
      this.Menu_Reports_Lease_Payment.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_Account.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Lease_Account_All,
            Menu_Reports_Lease_Account_Rent,
            Menu_Reports_Lease_Account_Expense});
      this.Menu_Reports_Lease_Account.Image = ((Image)(resources.GetObject("Menu_Reports_Lease_Account.Image")));
      this.Menu_Reports_Lease_Account.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_Account.Name = "Menu_Reports_Lease_Account";
      this.Menu_Reports_Lease_Account.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_Account.Text = "Compte d'un contrat de bail";

      this.Menu_Reports_Lease_Account_All.Image = ((Image)(resources.GetObject("Menu_Reports_Lease_Account_All.Image")));
      this.Menu_Reports_Lease_Account_All.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_Account_All.Name = "Menu_Reports_Lease_Account_All";
      this.Menu_Reports_Lease_Account_All.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Lease_Account_All.Text = "&Tout";
      this.Menu_Reports_Lease_Account_All.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_Account_Rent.Image = ((Image)(resources.GetObject("Menu_Reports_Lease_Account_Rent.Image")));
      this.Menu_Reports_Lease_Account_Rent.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_Account_Rent.Name = "Menu_Reports_Lease_Account_Rent";
      this.Menu_Reports_Lease_Account_Rent.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Lease_Account_Rent.Text = "&Loyers";
      this.Menu_Reports_Lease_Account_Rent.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_Account_Expense.Image = ((Image)(resources.GetObject("Menu_Reports_Lease_Account_Expense.Image")));
      this.Menu_Reports_Lease_Account_Expense.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_Account_Expense.Name = "Menu_Reports_Lease_Account_Expense";
      this.Menu_Reports_Lease_Account_Expense.Size = new System.Drawing.Size(117, 22);
      this.Menu_Reports_Lease_Account_Expense.Text = "&Charges";
      this.Menu_Reports_Lease_Account_Expense.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Lease_PaymentCertificate.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Reports_Lease_PaymentCertificate.Image")));
      this.Menu_Reports_Lease_PaymentCertificate.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Lease_PaymentCertificate.Name = "Menu_Reports_Lease_PaymentCertificate";
      this.Menu_Reports_Lease_PaymentCertificate.Size = new System.Drawing.Size(246, 22);
      this.Menu_Reports_Lease_PaymentCertificate.Text = "Attestation de paiement de loyer";
      this.Menu_Reports_Lease_PaymentCertificate.Click += Menu_Reports_Lease_Click;

      this.Menu_Reports_Rent.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Rent_List,
            Menu_Reports_Rent_NoticeToPay,
            Menu_Reports_Rent_RentReceipt,
            Menu_Reports_Rent_Payment});
      this.Menu_Reports_Rent.Image = ((Image)(resources.GetObject("Menu_Reports_Rent.Image")));
      this.Menu_Reports_Rent.Name = "Menu_Reports_Rent";
      this.Menu_Reports_Rent.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Rent.Text = "Loyers";

      this.Menu_Reports_Rent_List.Image = ((Image)(resources.GetObject("Menu_Reports_Rent_List.Image")));
      this.Menu_Reports_Rent_List.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Rent_List.Name = "Menu_Reports_Rent_List";
      this.Menu_Reports_Rent_List.Size = new System.Drawing.Size(195, 22);
      this.Menu_Reports_Rent_List.Text = "Liste des lo&yers";
      this.Menu_Reports_Rent_List.Click += Menu_Reports_Rent_Click;

      this.Menu_Reports_Rent_NoticeToPay.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.Menu_Reports_Rent_NoticeToPay.Image = ((Image)(resources.GetObject("Menu_Reports_Rent_NoticeToPay.Image")));
      this.Menu_Reports_Rent_NoticeToPay.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Rent_NoticeToPay.Name = "Menu_Reports_Rent_NoticeToPay";
      this.Menu_Reports_Rent_NoticeToPay.Size = new System.Drawing.Size(195, 22);
      this.Menu_Reports_Rent_NoticeToPay.Text = "Avis d'é&chéance";
      this.Menu_Reports_Rent_NoticeToPay.Click += Menu_Reports_Rent_Click;

      this.Menu_Reports_Rent_RentReceipt.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.Menu_Reports_Rent_RentReceipt.Image = ((Image)(resources.GetObject("Menu_Reports_Rent_RentReceipt.Image")));
      this.Menu_Reports_Rent_RentReceipt.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Rent_RentReceipt.Name = "Menu_Reports_Rent_RentReceipt";
      this.Menu_Reports_Rent_RentReceipt.Size = new System.Drawing.Size(195, 22);
      this.Menu_Reports_Rent_RentReceipt.Text = "Quittance";
      this.Menu_Reports_Rent_RentReceipt.Click += Menu_Reports_Rent_Click;

      this.Menu_Reports_Rent_Payment.Image = ((Image)(resources.GetObject("Menu_Reports_Rent_Payment.Image")));
      this.Menu_Reports_Rent_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Rent_Payment.Name = "Menu_Reports_Rent_Payment";
      this.Menu_Reports_Rent_Payment.Size = new System.Drawing.Size(195, 22);
      this.Menu_Reports_Rent_Payment.Text = "Registre des paiements";
      this.Menu_Reports_Rent_Payment.Click += Menu_Reports_Rent_Click;

      this.Menu_Reports_Expenses.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Expenses_List,
            Menu_Reports_Expenses_Adjustement_List,
            Menu_Reports_Expenses_Type,
            Menu_Reports_Expenses_Payment});
      this.Menu_Reports_Expenses.Image = ((Image)(resources.GetObject("Menu_Reports_Expenses.Image")));
      this.Menu_Reports_Expenses.Name = "Menu_Reports_Expenses";
      this.Menu_Reports_Expenses.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Expenses.Text = "Charges";

      this.Menu_Reports_Expenses_List.Image = ((Image)(resources.GetObject("Menu_Reports_Expenses_List.Image")));
      this.Menu_Reports_Expenses_List.Name = "Menu_Reports_Expenses_List";
      this.Menu_Reports_Expenses_List.Size = new System.Drawing.Size(259, 22);
      this.Menu_Reports_Expenses_List.Text = "Liste des &charges";
      this.Menu_Reports_Expenses_List.Click += Menu_Reports_Expenses_Click;

      this.Menu_Reports_Expenses_Adjustement_List.Image = ((Image)(resources.GetObject("Menu_Reports_Expenses_Adjustement_List.Image")));
      this.Menu_Reports_Expenses_Adjustement_List.Name = "Menu_Reports_Expenses_Adjustement_List";
      this.Menu_Reports_Expenses_Adjustement_List.Size = new System.Drawing.Size(259, 22);
      this.Menu_Reports_Expenses_Adjustement_List.Text = "Liste des régularisations de charges";
      this.Menu_Reports_Expenses_Adjustement_List.Click += Menu_Reports_Expenses_Click;

      this.Menu_Reports_Expenses_Type.Image = ((Image)(resources.GetObject("Menu_Reports_Expenses_Type.Image")));
      this.Menu_Reports_Expenses_Type.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Expenses_Type.Name = "Menu_Reports_Expenses_Type";
      this.Menu_Reports_Expenses_Type.Size = new System.Drawing.Size(259, 22);
      this.Menu_Reports_Expenses_Type.Text = "Liste des types de charges";
      this.Menu_Reports_Expenses_Type.Click += Menu_Reports_Expenses_Click;

      this.Menu_Reports_Expenses_Payment.Image = ((Image)(resources.GetObject("Menu_Reports_Expenses_Payment.Image")));
      this.Menu_Reports_Expenses_Payment.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Expenses_Payment.Name = "Menu_Reports_Expenses_Payment";
      this.Menu_Reports_Expenses_Payment.Size = new System.Drawing.Size(259, 22);
      this.Menu_Reports_Expenses_Payment.Text = "Registre des paiements";
      this.Menu_Reports_Expenses_Payment.Click += Menu_Reports_Expenses_Click;

      this.Menu_Reports_Guarantee.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Deposit_List,
            Menu_Reports_Guarantee_List});
      this.Menu_Reports_Guarantee.Image = ((Image)(resources.GetObject("Menu_Reports_Guarantee.Image")));
      this.Menu_Reports_Guarantee.Name = "Menu_Reports_Guarantee";
      this.Menu_Reports_Guarantee.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Guarantee.Text = "Garantie";

      this.Menu_Reports_Deposit_List.Image = ((Image)(resources.GetObject("Menu_Reports_Deposit_List.Image")));
      this.Menu_Reports_Deposit_List.Name = "Menu_Reports_Deposit_List";
      this.Menu_Reports_Deposit_List.Size = new System.Drawing.Size(220, 22);
      this.Menu_Reports_Deposit_List.Text = "Liste des &dépôts de garantie";
      this.Menu_Reports_Deposit_List.Click += Menu_Reports_Deposit_List_Click; ;

      this.Menu_Reports_Guarantee_List.Image = ((Image)(resources.GetObject("Menu_Reports_Guarantee_List.Image")));
      this.Menu_Reports_Guarantee_List.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Reports_Guarantee_List.Name = "Menu_Reports_Guarantee_List";
      this.Menu_Reports_Guarantee_List.Size = new System.Drawing.Size(220, 22);
      this.Menu_Reports_Guarantee_List.Text = "Liste des &garants";
      this.Menu_Reports_Guarantee_List.Click += Menu_Reports_Guarantee_List_Click;

      this.Menu_Reports_Index.DropDownItems.AddRange(new ToolStripItem[] {
            Menu_Reports_Index_IRL,
            Menu_Reports_Index_ILC});
      this.Menu_Reports_Index.Image = ((Image)(resources.GetObject("Menu_Reports_Index.Image")));
      this.Menu_Reports_Index.Name = "Menu_Reports_Index";
      this.Menu_Reports_Index.Size = new System.Drawing.Size(217, 22);
      this.Menu_Reports_Index.Text = "&Indices";

      this.Menu_Reports_Index_IRL.Image = ((Image)(resources.GetObject("Menu_Reports_Index_IRL.Image")));
      this.Menu_Reports_Index_IRL.Name = "Menu_Reports_Index_IRL";
      this.Menu_Reports_Index_IRL.Size = new System.Drawing.Size(201, 22);
      this.Menu_Reports_Index_IRL.Text = "Evolution de l'&indice IRL";
      this.Menu_Reports_Index_IRL.Click += Menu_Reports_Index_IRL_Click; ;

      this.Menu_Reports_Index_ILC.Image = ((Image)(resources.GetObject("Menu_Reports_Index_ILC.Image")));
      this.Menu_Reports_Index_ILC.Name = "Menu_Reports_Index_ILC";
      this.Menu_Reports_Index_ILC.Size = new System.Drawing.Size(201, 22);
      this.Menu_Reports_Index_ILC.Text = "Evolution de l'&indice ILC";
      this.Menu_Reports_Index_ILC.Click += Menu_Reports_Index_ILC_Click;

      #endregion MenuStrip_Reports 报表目录
      #endregion Report_Proprietes

      Timer_CheckVersion.Interval = 2000;
      Timer_CheckVersion.Tick += new System.EventHandler(Timer_CheckVersion_Tick);

      Timer_Opacity.Interval = 1;
      Timer_Opacity.Tick += new System.EventHandler(Timer_Opacity_Tick);

      Timer_Sim.Interval = 120000;
      Timer_Sim.Tick += new System.EventHandler(Timer_Sim_Tick);

      Timer_Test.Interval = 3000;
      Timer_Test.Tick += new System.EventHandler(Timer_Test_Tick);

      Btn_Erase_Demo_Data.Alignment = ContentAlignment.MiddleCenter;
      Btn_Erase_Demo_Data.BackColor = Color.FromArgb(122, 183, 219);
      Btn_Erase_Demo_Data.BlinkHideImage = true;
      Btn_Erase_Demo_Data.BlinkImage = false;
      Btn_Erase_Demo_Data.BlinkInterval = 700;
      Btn_Erase_Demo_Data.BlinkText = false;
      Btn_Erase_Demo_Data.Borders.BottomColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.Borders.BottomVisible = false;
      Btn_Erase_Demo_Data.Borders.BottomWidth = 1;
      Btn_Erase_Demo_Data.Borders.LeftColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.Borders.LeftVisible = false;
      Btn_Erase_Demo_Data.Borders.LeftWidth = 1;
      Btn_Erase_Demo_Data.Borders.RightColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.Borders.RightVisible = false;
      Btn_Erase_Demo_Data.Borders.RightWidth = 1;
      Btn_Erase_Demo_Data.Borders.TopColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.Borders.TopVisible = false;
      Btn_Erase_Demo_Data.Borders.TopWidth = 1;
      Btn_Erase_Demo_Data.ClickBackColor = Color.FromArgb(92, 153, 189);
      Btn_Erase_Demo_Data.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.ClickBorders.BottomVisible = false;
      Btn_Erase_Demo_Data.ClickBorders.BottomWidth = 1;
      Btn_Erase_Demo_Data.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.ClickBorders.LeftVisible = false;
      Btn_Erase_Demo_Data.ClickBorders.LeftWidth = 1;
      Btn_Erase_Demo_Data.ClickBorders.RightColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.ClickBorders.RightVisible = false;
      Btn_Erase_Demo_Data.ClickBorders.RightWidth = 1;
      Btn_Erase_Demo_Data.ClickBorders.TopColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.ClickBorders.TopVisible = false;
      Btn_Erase_Demo_Data.ClickBorders.TopWidth = 1;
      Btn_Erase_Demo_Data.ClickImage = null;
      Btn_Erase_Demo_Data.ClickImageLocation = new System.Drawing.Point(0, 0);
      Btn_Erase_Demo_Data.ClickImageOpacity = 100;
      Btn_Erase_Demo_Data.ClickImageSize = new System.Drawing.Size(-1, -1);
      Btn_Erase_Demo_Data.ClickTextColor = System.Drawing.Color.Black;
      Btn_Erase_Demo_Data.ClickTextFont = null;
      Btn_Erase_Demo_Data.ClickTextLocation = new System.Drawing.Point(0, 0);
      Btn_Erase_Demo_Data.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Btn_Erase_Demo_Data.Cursor = System.Windows.Forms.Cursors.Hand;
      Btn_Erase_Demo_Data.DisabledBackColor = Color.Silver;
      Btn_Erase_Demo_Data.DisabledImageGrayScale = -100;
      Btn_Erase_Demo_Data.DisabledTextOpacity = 100;
      Btn_Erase_Demo_Data.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Btn_Erase_Demo_Data.ForeColor = System.Drawing.Color.White;
      Btn_Erase_Demo_Data.Image = null;
      Btn_Erase_Demo_Data.Image2TextSpacing = 0;
      Btn_Erase_Demo_Data.ImageLocation = new System.Drawing.Point(0, 0);
      Btn_Erase_Demo_Data.ImageOpacity = 100;
      Btn_Erase_Demo_Data.ImageSize = new System.Drawing.Size(-1, -1);
      Btn_Erase_Demo_Data.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      Btn_Erase_Demo_Data.Location = new System.Drawing.Point(710, 0);
      Btn_Erase_Demo_Data.Name = "Btn_Erase_Demo_Data";
      Btn_Erase_Demo_Data.OverBackColor = Color.FromArgb(102, 163, 199);
      Btn_Erase_Demo_Data.OverBorders.BottomColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.OverBorders.BottomVisible = false;
      Btn_Erase_Demo_Data.OverBorders.BottomWidth = 1;
      Btn_Erase_Demo_Data.OverBorders.LeftColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.OverBorders.LeftVisible = false;
      Btn_Erase_Demo_Data.OverBorders.LeftWidth = 1;
      Btn_Erase_Demo_Data.OverBorders.RightColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.OverBorders.RightVisible = false;
      Btn_Erase_Demo_Data.OverBorders.RightWidth = 1;
      Btn_Erase_Demo_Data.OverBorders.TopColor = System.Drawing.Color.Gray;
      Btn_Erase_Demo_Data.OverBorders.TopVisible = false;
      Btn_Erase_Demo_Data.OverBorders.TopWidth = 1;
      Btn_Erase_Demo_Data.OverImage = null;
      Btn_Erase_Demo_Data.OverImageLocation = new System.Drawing.Point(0, 0);
      Btn_Erase_Demo_Data.OverImageOpacity = 100;
      Btn_Erase_Demo_Data.OverImageSize = new System.Drawing.Size(-1, -1);
      Btn_Erase_Demo_Data.OverTextColor = System.Drawing.Color.Black;
      Btn_Erase_Demo_Data.OverTextFont = null;
      Btn_Erase_Demo_Data.OverTextLocation = new System.Drawing.Point(0, 0);
      Btn_Erase_Demo_Data.Size = new System.Drawing.Size(250, 24);
      Btn_Erase_Demo_Data.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Btn_Erase_Demo_Data.TabIndex = 297;
      Btn_Erase_Demo_Data.TabStop = false;
      Btn_Erase_Demo_Data.Text = "Supprimer les données de démonstration";
      Btn_Erase_Demo_Data.Text2 = "";
      Btn_Erase_Demo_Data.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Erase_Demo_Data.Text2Bound = new Rectangle(4, 0, 100, 30);
      Btn_Erase_Demo_Data.Text2Color = Color.SteelBlue;
      Btn_Erase_Demo_Data.Text2Font = new Font("Arial", 10F, FontStyle.Regular);
      Btn_Erase_Demo_Data.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Erase_Demo_Data.Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
      Btn_Erase_Demo_Data.Text2ShadowDepth = 0;
      Btn_Erase_Demo_Data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Erase_Demo_Data.TextLocation = new System.Drawing.Point(0, 0);
      Btn_Erase_Demo_Data.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      Btn_Erase_Demo_Data.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
      Btn_Erase_Demo_Data.TextShadowDepth = 0;

      Btn_Erase_Demo_Data.Visible = false;
      Btn_Erase_Demo_Data.Click += new System.EventHandler(this.Btn_Erase_Demo_Data_Click);

      #region Pan_Lists_续2
      Pan_Lists.BackColor = System.Drawing.Color.Transparent;
      Pan_Lists.Controls.Add(this.button1);
      Pan_Lists.Controls.Add(this.MainScreenTabsListsCtrl);
      Pan_Lists.Controls.Add(emptyCtrl1);
      Pan_Lists.Dock = System.Windows.Forms.DockStyle.Fill;
      Pan_Lists.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Pan_Lists.Location = new System.Drawing.Point(225, 89);
      Pan_Lists.Name = "Pan_Lists";
      Pan_Lists.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
      Pan_Lists.PanColor = System.Drawing.Color.WhiteSmoke;
      Pan_Lists.PanImage = null;
      Pan_Lists.ShadowLeftWidth = 10;
      Pan_Lists.ShadowRightWidth = 10;
      Pan_Lists.Size = new System.Drawing.Size(783, 434);
      Pan_Lists.TabIndex = 289;

      this.button1.Location = new System.Drawing.Point(214, 194);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 23);
      this.button1.TabIndex = 291;
      this.button1.Text = "button1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      this.button1.Click += new System.EventHandler(this.button1_Click);

      this.MainScreenTabsListsCtrl.BackColor = System.Drawing.Color.Transparent;
      this.MainScreenTabsListsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MainScreenTabsListsCtrl.Location = new System.Drawing.Point(10, 1);
      this.MainScreenTabsListsCtrl.Name = "MainScreenTabsListsCtrl";
      this.MainScreenTabsListsCtrl.Size = new System.Drawing.Size(763, 423);
      this.MainScreenTabsListsCtrl.TabIndex = 290;
      this.MainScreenTabsListsCtrl.AfterMod += new System.EventHandler(this.MainScreenTabsListsCtrl_AfterMod);

      emptyCtrl1.BackColor = Color.FromArgb(240, 240, 240);
      emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Top;
      emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      emptyCtrl1.Location = new System.Drawing.Point(10, 0);
      emptyCtrl1.Name = "emptyCtrl1";
      emptyCtrl1.Size = new System.Drawing.Size(763, 1);
      emptyCtrl1.TabIndex = 289;
      #endregion Pan_Lists_续2

      #region Pan_YearChart_续2
      Pan_YearChart.BackColor = System.Drawing.Color.Transparent;
      Pan_YearChart.Controls.Add(this.MainScreenYearChartCtrl);
      Pan_YearChart.Dock = System.Windows.Forms.DockStyle.Bottom;
      Pan_YearChart.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Pan_YearChart.Location = new System.Drawing.Point(225, 523);
      Pan_YearChart.Name = "Pan_YearChart";
      Pan_YearChart.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
      Pan_YearChart.PanColor = System.Drawing.Color.WhiteSmoke;
      Pan_YearChart.PanImage = null;
      Pan_YearChart.ShadowLeftWidth = 10;
      Pan_YearChart.ShadowRightWidth = 10;
      Pan_YearChart.Size = new System.Drawing.Size(783, 184);
      Pan_YearChart.TabIndex = 292;

      this.MainScreenYearChartCtrl.BackColor = System.Drawing.Color.Transparent;
      this.MainScreenYearChartCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MainScreenYearChartCtrl.HTAmount = false;
      this.MainScreenYearChartCtrl.Location = new System.Drawing.Point(10, 0);
      this.MainScreenYearChartCtrl.Name = "MainScreenYearChartCtrl";
      this.MainScreenYearChartCtrl.Size = new System.Drawing.Size(763, 174);
      this.MainScreenYearChartCtrl.TabIndex = 291;
      this.MainScreenYearChartCtrl.Title = "Evolution des recettes des 5 dernières années";
      #endregion Pan_YearChart_续2

      #region Btn_Express_NewLease_续2
      this.Btn_Express_NewLease.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Express_NewLease.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Express_NewLease.BlinkHideImage = true;
      this.Btn_Express_NewLease.BlinkImage = false;
      this.Btn_Express_NewLease.BlinkInterval = 700;
      this.Btn_Express_NewLease.BlinkText = false;
      this.Btn_Express_NewLease.Borders.BottomColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
      this.Btn_Express_NewLease.Borders.BottomVisible = true;
      this.Btn_Express_NewLease.Borders.BottomWidth = 1;
      this.Btn_Express_NewLease.Borders.LeftColor = System.Drawing.Color.FromArgb(102, 163, 199);
      this.Btn_Express_NewLease.Borders.LeftVisible = true;
      this.Btn_Express_NewLease.Borders.LeftWidth = 4;
      this.Btn_Express_NewLease.Borders.RightColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
      this.Btn_Express_NewLease.Borders.RightVisible = true;
      this.Btn_Express_NewLease.Borders.RightWidth = 1;
      this.Btn_Express_NewLease.Borders.TopColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
      this.Btn_Express_NewLease.Borders.TopVisible = true;
      this.Btn_Express_NewLease.Borders.TopWidth = 1;
      this.Btn_Express_NewLease.ClickBackColor = System.Drawing.Color.FromArgb(92, 153, 189);
      this.Btn_Express_NewLease.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.ClickBorders.BottomVisible = false;
      this.Btn_Express_NewLease.ClickBorders.BottomWidth = 1;
      this.Btn_Express_NewLease.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.ClickBorders.LeftVisible = false;
      this.Btn_Express_NewLease.ClickBorders.LeftWidth = 1;
      this.Btn_Express_NewLease.ClickBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.ClickBorders.RightVisible = false;
      this.Btn_Express_NewLease.ClickBorders.RightWidth = 1;
      this.Btn_Express_NewLease.ClickBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.ClickBorders.TopVisible = false;
      this.Btn_Express_NewLease.ClickBorders.TopWidth = 1;
      this.Btn_Express_NewLease.ClickImage = null;
      this.Btn_Express_NewLease.ClickImageLocation = new System.Drawing.Point(8, 0);
      this.Btn_Express_NewLease.ClickImageOpacity = 100;
      this.Btn_Express_NewLease.ClickImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Express_NewLease.ClickTextColor = System.Drawing.Color.Black;
      this.Btn_Express_NewLease.ClickTextFont = null;
      this.Btn_Express_NewLease.ClickTextLocation = new System.Drawing.Point(0, -5);
      this.Btn_Express_NewLease.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Express_NewLease.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Express_NewLease.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
      this.Btn_Express_NewLease.DisabledImageGrayScale = 50;
      this.Btn_Express_NewLease.DisabledTextOpacity = 100;
      this.Btn_Express_NewLease.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Express_NewLease.ForeColor = System.Drawing.Color.FromArgb(180, 0, 0, 0);
      this.Btn_Express_NewLease.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Express_NewLease.Image")));
      this.Btn_Express_NewLease.Image2TextSpacing = 10;
      this.Btn_Express_NewLease.ImageLocation = new System.Drawing.Point(8, 0);
      this.Btn_Express_NewLease.ImageOpacity = 100;
      this.Btn_Express_NewLease.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Express_NewLease.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.Btn_Express_NewLease.Location = new System.Drawing.Point(10, 10);
      this.Btn_Express_NewLease.Name = "Btn_Express_NewLease";
      this.Btn_Express_NewLease.OverBackColor = System.Drawing.Color.FromArgb(102, 163, 199);
      this.Btn_Express_NewLease.OverBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.OverBorders.BottomVisible = false;
      this.Btn_Express_NewLease.OverBorders.BottomWidth = 1;
      this.Btn_Express_NewLease.OverBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.OverBorders.LeftVisible = false;
      this.Btn_Express_NewLease.OverBorders.LeftWidth = 1;
      this.Btn_Express_NewLease.OverBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.OverBorders.RightVisible = false;
      this.Btn_Express_NewLease.OverBorders.RightWidth = 1;
      this.Btn_Express_NewLease.OverBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Express_NewLease.OverBorders.TopVisible = false;
      this.Btn_Express_NewLease.OverBorders.TopWidth = 1;
      this.Btn_Express_NewLease.OverImage = null;
      this.Btn_Express_NewLease.OverImageLocation = new System.Drawing.Point(8, 0);
      this.Btn_Express_NewLease.OverImageOpacity = 100;
      this.Btn_Express_NewLease.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Express_NewLease.OverTextColor = System.Drawing.Color.Black;
      this.Btn_Express_NewLease.OverTextFont = null;
      this.Btn_Express_NewLease.OverTextLocation = new System.Drawing.Point(0, -5);
      this.Btn_Express_NewLease.Size = new System.Drawing.Size(205, 45);
      this.Btn_Express_NewLease.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Express_NewLease.TabIndex = 289;
      this.Btn_Express_NewLease.TabStop = false;
      this.Btn_Express_NewLease.Text = "Nouveau bail";
      this.Btn_Express_NewLease.Text2 = "Assistant de création";
      this.Btn_Express_NewLease.Text2Alignment = System.Drawing.ContentAlignment.TopLeft;
      this.Btn_Express_NewLease.Text2Bound = new System.Drawing.Rectangle(43, 26, 200, 30);
      this.Btn_Express_NewLease.Text2Color = System.Drawing.Color.FromArgb(180, 0, 0, 0);
      this.Btn_Express_NewLease.Text2Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Express_NewLease.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Express_NewLease.Text2ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      this.Btn_Express_NewLease.Text2ShadowDepth = 0;
      this.Btn_Express_NewLease.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Express_NewLease.TextLocation = new System.Drawing.Point(0, -5);
      this.Btn_Express_NewLease.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Express_NewLease.TextShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
      this.Btn_Express_NewLease.TextShadowDepth = 1;
      this.Btn_Express_NewLease.Click += new System.EventHandler(this.Btn_Express_NewLease_Click);
      #endregion Btn_Express_NewLease_续2

      #region Btn_Express_Expenses_续2
      this.Btn_Express_Expenses.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Express_Expenses.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Express_Expenses.BlinkHideImage = true;
      this.Btn_Express_Expenses.BlinkImage = false;
      this.Btn_Express_Expenses.BlinkInterval = 700;
      this.Btn_Express_Expenses.BlinkText = false;
      this.Btn_Express_Expenses.Borders.BottomColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
      this.Btn_Express_Expenses.Borders.BottomVisible = true;
      this.Btn_Express_Expenses.Borders.BottomWidth = 1;
      this.Btn_Express_Expenses.Borders.LeftColor = System.Drawing.Color.FromArgb(102, 163, 199);
      this.Btn_Express_Expenses.Borders.LeftVisible = true;
      this.Btn_Express_Expenses.Borders.LeftWidth = 4;
      this.Btn_Express_Expenses.Borders.RightColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
      this.Btn_Express_Expenses.Borders.RightVisible = true;
      this.Btn_Express_Expenses.Borders.RightWidth = 1;
      this.Btn_Express_Expenses.Borders.TopColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
      this.Btn_Express_Expenses.Borders.TopVisible = true;
      this.Btn_Express_Expenses.Borders.TopWidth = 1;
      this.Btn_Express_Expenses.ClickBackColor = System.Drawing.Color.FromArgb(92, 153, 189);
      this.Btn_Express_Expenses.ClickBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.ClickBorders.BottomVisible = false;
      this.Btn_Express_Expenses.ClickBorders.BottomWidth = 1;
      this.Btn_Express_Expenses.ClickBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.ClickBorders.LeftVisible = false;
      this.Btn_Express_Expenses.ClickBorders.LeftWidth = 1;
      this.Btn_Express_Expenses.ClickBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.ClickBorders.RightVisible = false;
      this.Btn_Express_Expenses.ClickBorders.RightWidth = 1;
      this.Btn_Express_Expenses.ClickBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.ClickBorders.TopVisible = false;
      this.Btn_Express_Expenses.ClickBorders.TopWidth = 1;
      this.Btn_Express_Expenses.ClickImage = null;
      this.Btn_Express_Expenses.ClickImageLocation = new System.Drawing.Point(8, 0);
      this.Btn_Express_Expenses.ClickImageOpacity = 100;
      this.Btn_Express_Expenses.ClickImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Express_Expenses.ClickTextColor = System.Drawing.Color.Black;
      this.Btn_Express_Expenses.ClickTextFont = null;
      this.Btn_Express_Expenses.ClickTextLocation = new System.Drawing.Point(0, -5);
      this.Btn_Express_Expenses.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Express_Expenses.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Express_Expenses.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
      this.Btn_Express_Expenses.DisabledImageGrayScale = 50;
      this.Btn_Express_Expenses.DisabledTextOpacity = 100;
      this.Btn_Express_Expenses.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Express_Expenses.ForeColor = System.Drawing.Color.FromArgb(180, 0, 0, 0);
      this.Btn_Express_Expenses.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Express_Expenses.Image")));
      this.Btn_Express_Expenses.Image2TextSpacing = 10;
      this.Btn_Express_Expenses.ImageLocation = new System.Drawing.Point(8, 0);
      this.Btn_Express_Expenses.ImageOpacity = 100;
      this.Btn_Express_Expenses.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Express_Expenses.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.Btn_Express_Expenses.Location = new System.Drawing.Point(10, 160);
      this.Btn_Express_Expenses.Name = "Btn_Express_Expenses";
      this.Btn_Express_Expenses.OverBackColor = System.Drawing.Color.FromArgb(102, 163, 199);
      this.Btn_Express_Expenses.OverBorders.BottomColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.OverBorders.BottomVisible = false;
      this.Btn_Express_Expenses.OverBorders.BottomWidth = 1;
      this.Btn_Express_Expenses.OverBorders.LeftColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.OverBorders.LeftVisible = false;
      this.Btn_Express_Expenses.OverBorders.LeftWidth = 1;
      this.Btn_Express_Expenses.OverBorders.RightColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.OverBorders.RightVisible = false;
      this.Btn_Express_Expenses.OverBorders.RightWidth = 1;
      this.Btn_Express_Expenses.OverBorders.TopColor = System.Drawing.Color.Gray;
      this.Btn_Express_Expenses.OverBorders.TopVisible = false;
      this.Btn_Express_Expenses.OverBorders.TopWidth = 1;
      this.Btn_Express_Expenses.OverImage = null;
      this.Btn_Express_Expenses.OverImageLocation = new System.Drawing.Point(8, 0);
      this.Btn_Express_Expenses.OverImageOpacity = 100;
      this.Btn_Express_Expenses.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Express_Expenses.OverTextColor = System.Drawing.Color.Black;
      this.Btn_Express_Expenses.OverTextFont = null;
      this.Btn_Express_Expenses.OverTextLocation = new System.Drawing.Point(0, -5);
      this.Btn_Express_Expenses.Size = new System.Drawing.Size(205, 45);
      this.Btn_Express_Expenses.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Express_Expenses.TabIndex = 292;
      this.Btn_Express_Expenses.TabStop = false;
      this.Btn_Express_Expenses.Text = "Saisir une charge";
      this.Btn_Express_Expenses.Text2 = "Eau, électicité, ...";
      this.Btn_Express_Expenses.Text2Alignment = System.Drawing.ContentAlignment.TopLeft;
      #endregion Btn_Express_Expenses_续2
    }
  }
}
