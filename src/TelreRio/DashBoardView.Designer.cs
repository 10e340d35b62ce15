using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
  partial class DashBoardView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashBoardView));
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
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.WebBrowser_Result = new System.Windows.Forms.WebBrowser();
      this.panel1 = new System.Windows.Forms.Panel();
      this.button13 = new System.Windows.Forms.Button();
      this.button12 = new System.Windows.Forms.Button();
      this.button11 = new System.Windows.Forms.Button();
      this.button10 = new System.Windows.Forms.Button();
      this.button9 = new System.Windows.Forms.Button();
      this.button8 = new System.Windows.Forms.Button();
      this.Btn_List_Lease = new System.Windows.Forms.Button();
      this.Btn_Aggregate_Payment = new System.Windows.Forms.Button();
      this.Btn_Aggregate_Expense = new System.Windows.Forms.Button();
      this.Btn_Aggregate_Rent = new System.Windows.Forms.Button();
      this.Btn_Aggregate_Lease = new System.Windows.Forms.Button();
      this.Btn_Aggregate_Property = new System.Windows.Forms.Button();
      this.Btn_Aggregate_Tenant = new System.Windows.Forms.Button();
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.Btn_Print = new MiscCtrl.ImageBtn();
      this.glassSeparator2 = new GlassCtrl.GlassSeparator();
      this.panel2 = new System.Windows.Forms.Panel();
      this.SelectOwner = new TelreRio.Components.SelectOwnerCtrl();
      this.glassSeparator1 = new GlassCtrl.GlassSeparator();
      this.Btn_Year_Inc = new MiscCtrl.ImageBtn();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.Lab_Year = new MiscCtrl.LabelPlus();
      this.Btn_Year_Dec = new MiscCtrl.ImageBtn();
      this.Menu_Report.SuspendLayout();
      this.panel1.SuspendLayout();
      this.Pan_BottomDlg.SuspendLayout();
      this.panel2.SuspendLayout();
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
            this.Menu_Report_PaymentCertificate});
      this.Menu_Report.Name = "ContextMenu_Img";
      this.Menu_Report.Size = new System.Drawing.Size(247, 202);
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
      // WebBrowser_Result
      // 
      this.WebBrowser_Result.Dock = System.Windows.Forms.DockStyle.Fill;
      this.WebBrowser_Result.Location = new System.Drawing.Point(0, 0);
      this.WebBrowser_Result.MinimumSize = new System.Drawing.Size(20, 20);
      this.WebBrowser_Result.Name = "WebBrowser_Result";
      this.WebBrowser_Result.Size = new System.Drawing.Size(964, 605);
      this.WebBrowser_Result.TabIndex = 192;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.button13);
      this.panel1.Controls.Add(this.button12);
      this.panel1.Controls.Add(this.button11);
      this.panel1.Controls.Add(this.button10);
      this.panel1.Controls.Add(this.button9);
      this.panel1.Controls.Add(this.button8);
      this.panel1.Controls.Add(this.Btn_List_Lease);
      this.panel1.Controls.Add(this.Btn_Aggregate_Payment);
      this.panel1.Controls.Add(this.Btn_Aggregate_Expense);
      this.panel1.Controls.Add(this.Btn_Aggregate_Rent);
      this.panel1.Controls.Add(this.Btn_Aggregate_Lease);
      this.panel1.Controls.Add(this.Btn_Aggregate_Property);
      this.panel1.Controls.Add(this.Btn_Aggregate_Tenant);
      this.panel1.Location = new System.Drawing.Point(772, 410);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(172, 438);
      this.panel1.TabIndex = 193;
      this.panel1.Visible = false;
      // 
      // button13
      // 
      this.button13.Location = new System.Drawing.Point(3, 351);
      this.button13.Name = "button13";
      this.button13.Size = new System.Drawing.Size(154, 23);
      this.button13.TabIndex = 12;
      this.button13.Text = "button13";
      this.button13.UseVisualStyleBackColor = true;
      // 
      // button12
      // 
      this.button12.Location = new System.Drawing.Point(3, 322);
      this.button12.Name = "button12";
      this.button12.Size = new System.Drawing.Size(154, 23);
      this.button12.TabIndex = 11;
      this.button12.Text = "button12";
      this.button12.UseVisualStyleBackColor = true;
      // 
      // button11
      // 
      this.button11.Location = new System.Drawing.Point(3, 293);
      this.button11.Name = "button11";
      this.button11.Size = new System.Drawing.Size(154, 23);
      this.button11.TabIndex = 10;
      this.button11.Text = "button11";
      this.button11.UseVisualStyleBackColor = true;
      // 
      // button10
      // 
      this.button10.Location = new System.Drawing.Point(3, 264);
      this.button10.Name = "button10";
      this.button10.Size = new System.Drawing.Size(154, 23);
      this.button10.TabIndex = 9;
      this.button10.Text = "button10";
      this.button10.UseVisualStyleBackColor = true;
      // 
      // button9
      // 
      this.button9.Location = new System.Drawing.Point(3, 235);
      this.button9.Name = "button9";
      this.button9.Size = new System.Drawing.Size(154, 23);
      this.button9.TabIndex = 8;
      this.button9.Text = "button9";
      this.button9.UseVisualStyleBackColor = true;
      // 
      // button8
      // 
      this.button8.Location = new System.Drawing.Point(3, 206);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(154, 23);
      this.button8.TabIndex = 7;
      this.button8.Text = "button8";
      this.button8.UseVisualStyleBackColor = true;
      // 
      // Btn_List_Lease
      // 
      this.Btn_List_Lease.Location = new System.Drawing.Point(3, 177);
      this.Btn_List_Lease.Name = "Btn_List_Lease";
      this.Btn_List_Lease.Size = new System.Drawing.Size(154, 23);
      this.Btn_List_Lease.TabIndex = 6;
      this.Btn_List_Lease.Text = "List_Lease";
      this.Btn_List_Lease.UseVisualStyleBackColor = true;
      this.Btn_List_Lease.Click += new System.EventHandler(this.Btn_List_Lease_Click);
      // 
      // Btn_Aggregate_Payment
      // 
      this.Btn_Aggregate_Payment.Location = new System.Drawing.Point(3, 148);
      this.Btn_Aggregate_Payment.Name = "Btn_Aggregate_Payment";
      this.Btn_Aggregate_Payment.Size = new System.Drawing.Size(154, 23);
      this.Btn_Aggregate_Payment.TabIndex = 5;
      this.Btn_Aggregate_Payment.Text = "Aggregate_Payment";
      this.Btn_Aggregate_Payment.UseVisualStyleBackColor = true;
      this.Btn_Aggregate_Payment.Click += new System.EventHandler(this.Btn_Aggregate_Payment_Click);
      // 
      // Btn_Aggregate_Expense
      // 
      this.Btn_Aggregate_Expense.Location = new System.Drawing.Point(3, 119);
      this.Btn_Aggregate_Expense.Name = "Btn_Aggregate_Expense";
      this.Btn_Aggregate_Expense.Size = new System.Drawing.Size(154, 23);
      this.Btn_Aggregate_Expense.TabIndex = 4;
      this.Btn_Aggregate_Expense.Text = "Aggregate_Expense";
      this.Btn_Aggregate_Expense.UseVisualStyleBackColor = true;
      this.Btn_Aggregate_Expense.Click += new System.EventHandler(this.Btn_Aggregate_Expense_Click);
      // 
      // Btn_Aggregate_Rent
      // 
      this.Btn_Aggregate_Rent.Location = new System.Drawing.Point(3, 90);
      this.Btn_Aggregate_Rent.Name = "Btn_Aggregate_Rent";
      this.Btn_Aggregate_Rent.Size = new System.Drawing.Size(154, 23);
      this.Btn_Aggregate_Rent.TabIndex = 3;
      this.Btn_Aggregate_Rent.Text = "Aggregate_Rent";
      this.Btn_Aggregate_Rent.UseVisualStyleBackColor = true;
      this.Btn_Aggregate_Rent.Click += new System.EventHandler(this.Btn_Aggregate_Rent_Click);
      // 
      // Btn_Aggregate_Lease
      // 
      this.Btn_Aggregate_Lease.Location = new System.Drawing.Point(3, 61);
      this.Btn_Aggregate_Lease.Name = "Btn_Aggregate_Lease";
      this.Btn_Aggregate_Lease.Size = new System.Drawing.Size(154, 23);
      this.Btn_Aggregate_Lease.TabIndex = 2;
      this.Btn_Aggregate_Lease.Text = "Aggregate_Lease";
      this.Btn_Aggregate_Lease.UseVisualStyleBackColor = true;
      this.Btn_Aggregate_Lease.Click += new System.EventHandler(this.Btn_Aggregate_Lease_Click);
      // 
      // Btn_Aggregate_Property
      // 
      this.Btn_Aggregate_Property.Location = new System.Drawing.Point(3, 32);
      this.Btn_Aggregate_Property.Name = "Btn_Aggregate_Property";
      this.Btn_Aggregate_Property.Size = new System.Drawing.Size(154, 23);
      this.Btn_Aggregate_Property.TabIndex = 1;
      this.Btn_Aggregate_Property.Text = "Aggregate_Property";
      this.Btn_Aggregate_Property.UseVisualStyleBackColor = true;
      this.Btn_Aggregate_Property.Click += new System.EventHandler(this.Btn_Aggregate_Property_Click);
      // 
      // Btn_Aggregate_Tenant
      // 
      this.Btn_Aggregate_Tenant.Location = new System.Drawing.Point(3, 3);
      this.Btn_Aggregate_Tenant.Name = "Btn_Aggregate_Tenant";
      this.Btn_Aggregate_Tenant.Size = new System.Drawing.Size(154, 23);
      this.Btn_Aggregate_Tenant.TabIndex = 0;
      this.Btn_Aggregate_Tenant.Text = "Aggregate_Tenant";
      this.Btn_Aggregate_Tenant.UseVisualStyleBackColor = true;
      this.Btn_Aggregate_Tenant.Click += new System.EventHandler(this.Btn_Aggregate_Tenant_Click);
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
      this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
      this.Pan_BottomDlg.Controls.Add(this.glassSeparator2);
      this.Pan_BottomDlg.Controls.Add(this.panel2);
      this.Pan_BottomDlg.Controls.Add(this.glassSeparator1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Year_Inc);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Controls.Add(this.Lab_Year);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Year_Dec);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Pan_BottomDlg.GradientBackground.Enabled = false;
      this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 605);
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
      this.Btn_Print.Location = new System.Drawing.Point(383, 5);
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
      this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
      // 
      // glassSeparator2
      // 
      this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
      this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
      this.glassSeparator2.BottomMargin = 1;
      this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
      this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Left;
      this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.glassSeparator2.LeftMargin = 1;
      this.glassSeparator2.Location = new System.Drawing.Point(375, 5);
      this.glassSeparator2.Name = "glassSeparator2";
      this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
      this.glassSeparator2.RightMargin = 1;
      this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
      this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.glassSeparator2.TabIndex = 209;
      this.glassSeparator2.TabStop = false;
      this.glassSeparator2.TopMargin = 1;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.SelectOwner);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel2.Location = new System.Drawing.Point(115, 5);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(260, 20);
      this.panel2.TabIndex = 208;
      // 
      // SelectOwner
      // 
      this.SelectOwner.AddNullItem = false;
      this.SelectOwner.ButtonAddVisible = false;
      this.SelectOwner.ButtonEditVisible = false;
      this.SelectOwner.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SelectOwner.ComboBoxItemHeight = 14;
      this.SelectOwner.EnabledChangeEvent = true;
      this.SelectOwner.Id = -1;
      this.SelectOwner.Location = new System.Drawing.Point(0, 0);
      this.SelectOwner.Name = "SelectOwner";
      this.SelectOwner.ReadOnly = false;
      this.SelectOwner.Size = new System.Drawing.Size(260, 20);
      this.SelectOwner.TabIndex = 207;
      this.SelectOwner.Title = "Propriétaire / Bailleur";
      this.SelectOwner.TitleVisible = false;
      this.SelectOwner.SelectionChanged += new System.EventHandler(this.SelectOwner_SelectionChanged);
      // 
      // glassSeparator1
      // 
      this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
      this.glassSeparator1.BottomMargin = 1;
      this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
      this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
      this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
      this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.glassSeparator1.LeftMargin = 1;
      this.glassSeparator1.Location = new System.Drawing.Point(110, 5);
      this.glassSeparator1.Name = "glassSeparator1";
      this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
      this.glassSeparator1.RightMargin = 1;
      this.glassSeparator1.Size = new System.Drawing.Size(5, 20);
      this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.glassSeparator1.TabIndex = 205;
      this.glassSeparator1.TabStop = false;
      this.glassSeparator1.TopMargin = 1;
      // 
      // Btn_Year_Inc
      // 
      this.Btn_Year_Inc.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Year_Inc.BlinkImage = null;
      this.Btn_Year_Inc.Checked = false;
      this.Btn_Year_Inc.CheckedImage = null;
      this.Btn_Year_Inc.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Year_Inc.DisableImageAlpha = -100;
      this.Btn_Year_Inc.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Year_Inc.EnabledLeaveTimer = false;
      this.Btn_Year_Inc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Year_Inc.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Year_Inc.Image")));
      this.Btn_Year_Inc.ImageAlpha = -20;
      this.Btn_Year_Inc.ImageBlink = false;
      this.Btn_Year_Inc.ImageBlinkInterval = 700;
      this.Btn_Year_Inc.ImageGrey = false;
      this.Btn_Year_Inc.ImageGreyAlpha = -80;
      this.Btn_Year_Inc.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Year_Inc.ImageShadowAlpha = -150;
      this.Btn_Year_Inc.ImageShadowWidth = 1;
      this.Btn_Year_Inc.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Year_Inc.Location = new System.Drawing.Point(85, 5);
      this.Btn_Year_Inc.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Year_Inc.Name = "Btn_Year_Inc";
      this.Btn_Year_Inc.OverImage = null;
      this.Btn_Year_Inc.OverImageAlpha = 0;
      this.Btn_Year_Inc.OverImageGrey = false;
      this.Btn_Year_Inc.OverImageGreyAlpha = -80;
      this.Btn_Year_Inc.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Year_Inc.OverImageShadowAlpha = -150;
      this.Btn_Year_Inc.OverImageShadowWidth = 1;
      this.Btn_Year_Inc.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Year_Inc.PressImage = null;
      this.Btn_Year_Inc.PressImageAlpha = 0;
      this.Btn_Year_Inc.PressImageGrey = false;
      this.Btn_Year_Inc.PressImageGreyAlpha = -80;
      this.Btn_Year_Inc.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Year_Inc.PressImageShadowAlpha = -150;
      this.Btn_Year_Inc.PressImageShadowWidth = 0;
      this.Btn_Year_Inc.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Year_Inc.SecondImage = null;
      this.Btn_Year_Inc.SecondImageBlink = false;
      this.Btn_Year_Inc.SecondImageBlinkInterval = 700;
      this.Btn_Year_Inc.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Year_Inc.SecondImageVisible = true;
      this.Btn_Year_Inc.Size = new System.Drawing.Size(25, 20);
      this.Btn_Year_Inc.StretchImage = false;
      this.Btn_Year_Inc.TabIndex = 202;
      this.Btn_Year_Inc.TabStop = false;
      this.Btn_Year_Inc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Year_Inc.TextBlink = false;
      this.Btn_Year_Inc.TextBlinkInterval = 700;
      this.Btn_Year_Inc.TextColor = System.Drawing.Color.Black;
      this.Btn_Year_Inc.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Year_Inc.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Year_Inc.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Year_Inc.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.Btn_Year_Inc.TextShadowDepth = 1;
      this.Btn_Year_Inc.TextShape = true;
      this.Btn_Year_Inc.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Year_Inc.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.Btn_Year_Inc.TextShapeShadowDepth = 1;
      this.Btn_Year_Inc.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Btn_Year_Inc.Click += new System.EventHandler(this.Btn_Year_Inc_Click);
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
      // 
      // emptyCtrl1
      // 
      this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      // Lab_Year
      // 
      this.Lab_Year.AutoSlide = false;
      this.Lab_Year.AutoSlideLatentTime = 200;
      this.Lab_Year.AutoSlideSpeed = 10;
      this.Lab_Year.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Year.BorderColor = System.Drawing.Color.LightGray;
      this.Lab_Year.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_Year.Borders.BottomVisible = false;
      this.Lab_Year.Borders.BottomWidth = 1;
      this.Lab_Year.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_Year.Borders.LeftVisible = false;
      this.Lab_Year.Borders.LeftWidth = 1;
      this.Lab_Year.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_Year.Borders.RightVisible = false;
      this.Lab_Year.Borders.RightWidth = 1;
      this.Lab_Year.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_Year.Borders.TopVisible = false;
      this.Lab_Year.Borders.TopWidth = 1;
      this.Lab_Year.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Year.BorderWidth = 1;
      this.Lab_Year.Checkable = false;
      this.Lab_Year.Checked = false;
      this.Lab_Year.CheckedText = "";
      this.Lab_Year.CheckedToolTip = "";
      this.Lab_Year.Dock = System.Windows.Forms.DockStyle.Left;
      this.Lab_Year.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.Lab_Year.ForeColor = System.Drawing.Color.Black;
      this.Lab_Year.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_Year.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_Year.GradientBackground.Enabled = false;
      this.Lab_Year.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_Year.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_Year.Image = null;
      this.Lab_Year.Image2TextSpacing = 0;
      this.Lab_Year.ImageBlink = false;
      this.Lab_Year.ImageBlinkInterval = 700;
      this.Lab_Year.LinkActive = false;
      this.Lab_Year.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_Year.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_Year.Location = new System.Drawing.Point(30, 5);
      this.Lab_Year.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Year.MiddleHorizontalLine = false;
      this.Lab_Year.Name = "Lab_Year";
      this.Lab_Year.ShowBottomBorder = false;
      this.Lab_Year.ShowLeftBorder = false;
      this.Lab_Year.ShowRightBorder = false;
      this.Lab_Year.ShowTopBorder = false;
      this.Lab_Year.Size = new System.Drawing.Size(55, 20);
      this.Lab_Year.TabIndex = 206;
      this.Lab_Year.Text = "2014";
      this.Lab_Year.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Lab_Year.TextBlink = false;
      this.Lab_Year.TextBlinkInterval = 700;
      this.Lab_Year.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_Year.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Year.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_Year.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
      this.Lab_Year.TextShadowDepth = 1;
      this.Lab_Year.TextTrimming = System.Drawing.StringTrimming.None;
      this.Lab_Year.UnCheckedToolTip = "";
      // 
      // Btn_Year_Dec
      // 
      this.Btn_Year_Dec.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Year_Dec.BlinkImage = null;
      this.Btn_Year_Dec.Checked = false;
      this.Btn_Year_Dec.CheckedImage = null;
      this.Btn_Year_Dec.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Year_Dec.DisableImageAlpha = -100;
      this.Btn_Year_Dec.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Year_Dec.EnabledLeaveTimer = false;
      this.Btn_Year_Dec.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Year_Dec.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Year_Dec.Image")));
      this.Btn_Year_Dec.ImageAlpha = -20;
      this.Btn_Year_Dec.ImageBlink = false;
      this.Btn_Year_Dec.ImageBlinkInterval = 700;
      this.Btn_Year_Dec.ImageGrey = false;
      this.Btn_Year_Dec.ImageGreyAlpha = -80;
      this.Btn_Year_Dec.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Year_Dec.ImageShadowAlpha = -150;
      this.Btn_Year_Dec.ImageShadowWidth = 1;
      this.Btn_Year_Dec.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Year_Dec.Location = new System.Drawing.Point(10, 5);
      this.Btn_Year_Dec.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Year_Dec.Name = "Btn_Year_Dec";
      this.Btn_Year_Dec.OverImage = null;
      this.Btn_Year_Dec.OverImageAlpha = 0;
      this.Btn_Year_Dec.OverImageGrey = false;
      this.Btn_Year_Dec.OverImageGreyAlpha = -80;
      this.Btn_Year_Dec.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Year_Dec.OverImageShadowAlpha = -150;
      this.Btn_Year_Dec.OverImageShadowWidth = 1;
      this.Btn_Year_Dec.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Year_Dec.PressImage = null;
      this.Btn_Year_Dec.PressImageAlpha = 0;
      this.Btn_Year_Dec.PressImageGrey = false;
      this.Btn_Year_Dec.PressImageGreyAlpha = -80;
      this.Btn_Year_Dec.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Year_Dec.PressImageShadowAlpha = -150;
      this.Btn_Year_Dec.PressImageShadowWidth = 0;
      this.Btn_Year_Dec.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Year_Dec.SecondImage = null;
      this.Btn_Year_Dec.SecondImageBlink = false;
      this.Btn_Year_Dec.SecondImageBlinkInterval = 700;
      this.Btn_Year_Dec.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Year_Dec.SecondImageVisible = true;
      this.Btn_Year_Dec.Size = new System.Drawing.Size(20, 20);
      this.Btn_Year_Dec.StretchImage = false;
      this.Btn_Year_Dec.TabIndex = 203;
      this.Btn_Year_Dec.TabStop = false;
      this.Btn_Year_Dec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Year_Dec.TextBlink = false;
      this.Btn_Year_Dec.TextBlinkInterval = 700;
      this.Btn_Year_Dec.TextColor = System.Drawing.Color.Black;
      this.Btn_Year_Dec.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Year_Dec.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Year_Dec.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Year_Dec.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.Btn_Year_Dec.TextShadowDepth = 1;
      this.Btn_Year_Dec.TextShape = true;
      this.Btn_Year_Dec.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Year_Dec.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.Btn_Year_Dec.TextShapeShadowDepth = 1;
      this.Btn_Year_Dec.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Btn_Year_Dec.Click += new System.EventHandler(this.Btn_Year_Dec_Click);
      // 
      // DashBoardView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(964, 635);
      this.Controls.Add(this.WebBrowser_Result);
      this.Controls.Add(this.Pan_BottomDlg);
      this.Controls.Add(this.panel1);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DashBoardView";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Synthèse annuelle";
      this.Load += new System.EventHandler(this.List_Load);
      this.Resize += new System.EventHandler(this.Form_Resize);
      this.Menu_Report.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.ContextMenuStrip Menu_Report;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private GlassCtrl.GlassBtn Btn_Close;
    private MiscCtrl.ModPanel Pan_BottomDlg;
    private GlassCtrl.GlassBtn Btn_Ok;
    private MiscCtrl.EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private MiscCtrl.ImageBtn Btn_Year_Inc;
    private MiscCtrl.ImageBtn Btn_Year_Dec;
    private MiscCtrl.ImageBtn Btn_Print;
    private GlassCtrl.GlassSeparator glassSeparator1;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentCall;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentToCall;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Expenses;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_ExpensesAdjustement;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Payment;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Account;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_PaymentCertificate;
    private System.Windows.Forms.WebBrowser WebBrowser_Result;
    private MiscCtrl.LabelPlus Lab_Year;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button button13;
    private System.Windows.Forms.Button button12;
    private System.Windows.Forms.Button button11;
    private System.Windows.Forms.Button button10;
    private System.Windows.Forms.Button button9;
    private System.Windows.Forms.Button button8;
    private System.Windows.Forms.Button Btn_List_Lease;
    private System.Windows.Forms.Button Btn_Aggregate_Payment;
    private System.Windows.Forms.Button Btn_Aggregate_Expense;
    private System.Windows.Forms.Button Btn_Aggregate_Rent;
    private System.Windows.Forms.Button Btn_Aggregate_Lease;
    private System.Windows.Forms.Button Btn_Aggregate_Property;
    private System.Windows.Forms.Button Btn_Aggregate_Tenant;
    private Components.SelectOwnerCtrl SelectOwner;
    private GlassCtrl.GlassSeparator glassSeparator2;
    private System.Windows.Forms.Panel panel2;

  }
}
