namespace TelreRio
{
    partial class EnterRentDetail
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterRentDetail));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Lab_HT_Amount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.Check_CanProportionally = new System.Windows.Forms.CheckBox();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Lab_VAT_Amount = new System.Windows.Forms.Label();
            this.Lab_VATRate = new System.Windows.Forms.Label();
            this.Lab_TTC_Total = new System.Windows.Forms.Label();
            this.Ed_TTC_Total = new System.Windows.Forms.TextBox();
            this.Lab_Quantity = new System.Windows.Forms.Label();
            this.Lab_DiscountPercent = new System.Windows.Forms.Label();
            this.Lab_HT_Total = new System.Windows.Forms.Label();
            this.Ed_HT_Total = new System.Windows.Forms.TextBox();
            this.Ed_DiscountPercent = new MiscCtrl.NumericTextBox();
            this.Ed_Quantity = new MiscCtrl.NumericTextBox();
            this.Check_VatRound = new MiscCtrl.CheckImage();
            this.Ed_VatRate = new MiscCtrl.NumericTextBox();
            this.RentDetailCategoryCtrl = new TelreRio.Components.RentDetailCategory();
            this.Ed_HT_Amount = new MiscCtrl.NumericTextBox();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Cb_Title = new MiscCtrl.DataComboBox();
            this.Lab_MandatoryFields = new MiscCtrl.LabelPlus();
            this.MandatoryFieldsCtrl_Title = new MiscCtrl.MandatoryFieldsCtrl();
            this.mandatoryFieldsCtrl2 = new MiscCtrl.MandatoryFieldsCtrl();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Lab_HT_Amount
            // 
            this.Lab_HT_Amount.AutoSize = true;
            this.Lab_HT_Amount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_HT_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_HT_Amount.Location = new System.Drawing.Point(10, 55);
            this.Lab_HT_Amount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_HT_Amount.Name = "Lab_HT_Amount";
            this.Lab_HT_Amount.Size = new System.Drawing.Size(61, 14);
            this.Lab_HT_Amount.TabIndex = 119;
            this.Lab_HT_Amount.Text = "Montant HT";
            this.Lab_HT_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 100);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 14);
            this.label5.TabIndex = 123;
            this.label5.Text = "Description";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 115);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(540, 70);
            this.Ed_Comment.TabIndex = 6;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // Check_CanProportionally
            // 
            this.Check_CanProportionally.AutoSize = true;
            this.Check_CanProportionally.ForeColor = System.Drawing.Color.Black;
            this.Check_CanProportionally.Location = new System.Drawing.Point(475, 189);
            this.Check_CanProportionally.Name = "Check_CanProportionally";
            this.Check_CanProportionally.Size = new System.Drawing.Size(81, 17);
            this.Check_CanProportionally.TabIndex = 7;
            this.Check_CanProportionally.Text = "Proratisable";
            this.Check_CanProportionally.UseVisualStyleBackColor = true;
            // 
            // Lab_VAT_Amount
            // 
            this.Lab_VAT_Amount.BackColor = System.Drawing.Color.White;
            this.Lab_VAT_Amount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_VAT_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_VAT_Amount.Location = new System.Drawing.Point(392, 73);
            this.Lab_VAT_Amount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_VAT_Amount.Name = "Lab_VAT_Amount";
            this.Lab_VAT_Amount.Size = new System.Drawing.Size(60, 13);
            this.Lab_VAT_Amount.TabIndex = 211;
            this.Lab_VAT_Amount.Text = "(999,99 €)";
            this.Lab_VAT_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_VATRate
            // 
            this.Lab_VATRate.AutoSize = true;
            this.Lab_VATRate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_VATRate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_VATRate.Location = new System.Drawing.Point(335, 55);
            this.Lab_VATRate.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_VATRate.Name = "Lab_VATRate";
            this.Lab_VATRate.Size = new System.Drawing.Size(112, 14);
            this.Lab_VATRate.TabIndex = 210;
            this.Lab_VATRate.Text = "TVA (taux et montant)";
            this.Lab_VATRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_TTC_Total
            // 
            this.Lab_TTC_Total.AutoSize = true;
            this.Lab_TTC_Total.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_TTC_Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_TTC_Total.Location = new System.Drawing.Point(465, 55);
            this.Lab_TTC_Total.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_TTC_Total.Name = "Lab_TTC_Total";
            this.Lab_TTC_Total.Size = new System.Drawing.Size(67, 14);
            this.Lab_TTC_Total.TabIndex = 209;
            this.Lab_TTC_Total.Text = "Montant TTC";
            this.Lab_TTC_Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_TTC_Total
            // 
            this.Ed_TTC_Total.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_TTC_Total.Cursor = System.Windows.Forms.Cursors.Default;
            this.Ed_TTC_Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_TTC_Total.ForeColor = System.Drawing.Color.Black;
            this.Ed_TTC_Total.Location = new System.Drawing.Point(465, 70);
            this.Ed_TTC_Total.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_TTC_Total.Name = "Ed_TTC_Total";
            this.Ed_TTC_Total.ReadOnly = true;
            this.Ed_TTC_Total.Size = new System.Drawing.Size(85, 20);
            this.Ed_TTC_Total.TabIndex = 208;
            this.Ed_TTC_Total.TabStop = false;
            this.Ed_TTC_Total.Text = "99999,00 € ";
            this.Ed_TTC_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Lab_Quantity
            // 
            this.Lab_Quantity.AutoSize = true;
            this.Lab_Quantity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Quantity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Quantity.Location = new System.Drawing.Point(110, 55);
            this.Lab_Quantity.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Quantity.Name = "Lab_Quantity";
            this.Lab_Quantity.Size = new System.Drawing.Size(47, 14);
            this.Lab_Quantity.TabIndex = 214;
            this.Lab_Quantity.Text = "Quantité";
            this.Lab_Quantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_DiscountPercent
            // 
            this.Lab_DiscountPercent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_DiscountPercent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_DiscountPercent.Location = new System.Drawing.Point(175, 55);
            this.Lab_DiscountPercent.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_DiscountPercent.Name = "Lab_DiscountPercent";
            this.Lab_DiscountPercent.Size = new System.Drawing.Size(60, 13);
            this.Lab_DiscountPercent.TabIndex = 217;
            this.Lab_DiscountPercent.Text = "Remise (%)";
            this.Lab_DiscountPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_HT_Total
            // 
            this.Lab_HT_Total.AutoSize = true;
            this.Lab_HT_Total.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_HT_Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_HT_Total.Location = new System.Drawing.Point(240, 55);
            this.Lab_HT_Total.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_HT_Total.Name = "Lab_HT_Total";
            this.Lab_HT_Total.Size = new System.Drawing.Size(45, 14);
            this.Lab_HT_Total.TabIndex = 219;
            this.Lab_HT_Total.Text = "Total HT";
            this.Lab_HT_Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_HT_Total
            // 
            this.Ed_HT_Total.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_HT_Total.Cursor = System.Windows.Forms.Cursors.Default;
            this.Ed_HT_Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_HT_Total.ForeColor = System.Drawing.Color.Black;
            this.Ed_HT_Total.Location = new System.Drawing.Point(240, 70);
            this.Ed_HT_Total.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_HT_Total.Name = "Ed_HT_Total";
            this.Ed_HT_Total.ReadOnly = true;
            this.Ed_HT_Total.Size = new System.Drawing.Size(85, 20);
            this.Ed_HT_Total.TabIndex = 218;
            this.Ed_HT_Total.TabStop = false;
            this.Ed_HT_Total.Text = "99999,00 € ";
            this.Ed_HT_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Ed_DiscountPercent
            // 
            this.Ed_DiscountPercent.AcceptNegativeValue = true;
            this.Ed_DiscountPercent.DigitsCount = 2;
            this.Ed_DiscountPercent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_DiscountPercent.ForceNegativeValue = false;
            this.Ed_DiscountPercent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_DiscountPercent.Location = new System.Drawing.Point(175, 70);
            this.Ed_DiscountPercent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ed_DiscountPercent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_DiscountPercent.MinMaxEnabled = false;
            this.Ed_DiscountPercent.Name = "Ed_DiscountPercent";
            this.Ed_DiscountPercent.Size = new System.Drawing.Size(55, 20);
            this.Ed_DiscountPercent.Symbol = "\\%";
            this.Ed_DiscountPercent.TabIndex = 4;
            this.Ed_DiscountPercent.Text = "0,00 %";
            this.Ed_DiscountPercent.UpDownKeyIncrement = false;
            this.Ed_DiscountPercent.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Ed_DiscountPercent.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // Ed_Quantity
            // 
            this.Ed_Quantity.AcceptNegativeValue = false;
            this.Ed_Quantity.DigitsCount = 2;
            this.Ed_Quantity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Quantity.ForceNegativeValue = false;
            this.Ed_Quantity.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Quantity.Location = new System.Drawing.Point(110, 70);
            this.Ed_Quantity.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Quantity.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Quantity.MinMaxEnabled = false;
            this.Ed_Quantity.Name = "Ed_Quantity";
            this.Ed_Quantity.Size = new System.Drawing.Size(55, 20);
            this.Ed_Quantity.Symbol = "";
            this.Ed_Quantity.TabIndex = 3;
            this.Ed_Quantity.Text = "0,00";
            this.Ed_Quantity.UpDownKeyIncrement = false;
            this.Ed_Quantity.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Ed_Quantity.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // Check_VatRound
            // 
            this.Check_VatRound.BackColor = System.Drawing.Color.Transparent;
            this.Check_VatRound.CenterImage = false;
            this.Check_VatRound.Checked = true;
            this.Check_VatRound.CheckedToolTip = "Cliquez-ici pour appliquer un\r\narrondi au centime inférieur";
            this.Check_VatRound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_VatRound.DisableImage = null;
            this.Check_VatRound.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_VatRound.GreyScaleContrast = -180;
            this.Check_VatRound.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_VatRound.Image")));
            this.Check_VatRound.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_VatRound.Location = new System.Drawing.Point(443, 57);
            this.Check_VatRound.Name = "Check_VatRound";
            this.Check_VatRound.NotClickable = false;
            this.Check_VatRound.Size = new System.Drawing.Size(12, 12);
            this.Check_VatRound.StretchImage = true;
            this.Check_VatRound.TabIndex = 212;
            this.Check_VatRound.UnCheckedToolTip = "Cliquez-ici pour appliquer un\r\narrondi au centime supérieur";
            this.Check_VatRound.UnChekedImage = ((System.Drawing.Bitmap)(resources.GetObject("Check_VatRound.UnChekedImage")));
            this.Check_VatRound.Change += new System.EventHandler(this.Check_VatRound_Change);
            // 
            // Ed_VatRate
            // 
            this.Ed_VatRate.AcceptNegativeValue = true;
            this.Ed_VatRate.DigitsCount = 2;
            this.Ed_VatRate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_VatRate.ForceNegativeValue = false;
            this.Ed_VatRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_VatRate.Location = new System.Drawing.Point(335, 70);
            this.Ed_VatRate.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Ed_VatRate.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_VatRate.MinMaxEnabled = false;
            this.Ed_VatRate.Name = "Ed_VatRate";
            this.Ed_VatRate.Size = new System.Drawing.Size(120, 20);
            this.Ed_VatRate.Symbol = "\\%";
            this.Ed_VatRate.TabIndex = 5;
            this.Ed_VatRate.Text = "30,00 %";
            this.Ed_VatRate.UpDownKeyIncrement = false;
            this.Ed_VatRate.Value = new decimal(new int[] {
            3000,
            0,
            0,
            131072});
            this.Ed_VatRate.TextChanged += new System.EventHandler(this.TextChanged);
            // 
            // RentDetailCategoryCtrl
            // 
            this.RentDetailCategoryCtrl.Location = new System.Drawing.Point(465, 10);
            this.RentDetailCategoryCtrl.Name = "RentDetailCategoryCtrl";
            this.RentDetailCategoryCtrl.ReadOnly = false;
            this.RentDetailCategoryCtrl.ShowNone = false;
            this.RentDetailCategoryCtrl.Size = new System.Drawing.Size(85, 35);
            this.RentDetailCategoryCtrl.TabIndex = 1;
            this.RentDetailCategoryCtrl.TitleVisible = true;
            this.RentDetailCategoryCtrl.Value = Rent.Detail.Category.Type.Item.Rent;
            this.RentDetailCategoryCtrl.Change += new TelreRio.Components.RentDetailCategory.ChangeHandler(this.TextChanged);
            // 
            // Ed_HT_Amount
            // 
            this.Ed_HT_Amount.AcceptNegativeValue = true;
            this.Ed_HT_Amount.AcceptsReturn = true;
            this.Ed_HT_Amount.DigitsCount = 2;
            this.Ed_HT_Amount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_HT_Amount.ForceNegativeValue = false;
            this.Ed_HT_Amount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_HT_Amount.Location = new System.Drawing.Point(10, 70);
            this.Ed_HT_Amount.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_HT_Amount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_HT_Amount.MinMaxEnabled = false;
            this.Ed_HT_Amount.Name = "Ed_HT_Amount";
            this.Ed_HT_Amount.Size = new System.Drawing.Size(90, 20);
            this.Ed_HT_Amount.Symbol = "€";
            this.Ed_HT_Amount.TabIndex = 2;
            this.Ed_HT_Amount.Text = "99999,00 €";
            this.Ed_HT_Amount.UpDownKeyIncrement = false;
            this.Ed_HT_Amount.Value = new decimal(new int[] {
            9999900,
            0,
            0,
            131072});
            this.Ed_HT_Amount.TextChanged += new System.EventHandler(this.TextChanged);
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
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 211);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(560, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 15;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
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
            this.Btn_Ok.Location = new System.Drawing.Point(368, 5);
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
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(454, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(464, 5);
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
            // Cb_Title
            // 
            this.Cb_Title.ActiveToolTip = true;
            this.Cb_Title.Appearance = MiscCtrl.DataComboBox.Appearances.OwnerDraw;
            this.Cb_Title.CanEdit = true;
            this.Cb_Title.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_Title.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Title.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Title.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ComboBoxItemHeight = 14;
            this.Cb_Title.DataBaseBuildListField = "";
            this.Cb_Title.DataFieldName = "RentDetailTitle";
            this.Cb_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ForeColor = System.Drawing.Color.Black;
            this.Cb_Title.HideLabel = false;
            this.Cb_Title.IsFlat = false;
            this.Cb_Title.Location = new System.Drawing.Point(10, 10);
            this.Cb_Title.Name = "Cb_Title";
            this.Cb_Title.NoSelectionText = "Sélectionnez ...";
            this.Cb_Title.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Title.NoSelectionVisible = false;
            this.Cb_Title.ReadOnly = false;
            this.Cb_Title.Size = new System.Drawing.Size(445, 35);
            this.Cb_Title.Sorted = true;
            this.Cb_Title.TabIndex = 0;
            this.Cb_Title.Title = "Désignation";
            this.Cb_Title.UseFileId = false;
            this.Cb_Title.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.TextChanged);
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
            this.Lab_MandatoryFields.Location = new System.Drawing.Point(10, 188);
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
            this.Lab_MandatoryFields.Visible = false;
            // 
            // MandatoryFieldsCtrl_Title
            // 
            this.MandatoryFieldsCtrl_Title.BackColor = System.Drawing.Color.OrangeRed;
            this.MandatoryFieldsCtrl_Title.Check = true;
            this.MandatoryFieldsCtrl_Title.CheckBooleanValue = false;
            this.MandatoryFieldsCtrl_Title.CheckDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MandatoryFieldsCtrl_Title.CheckIntegerValue = 0;
            this.MandatoryFieldsCtrl_Title.CheckStringValue = "";
            this.MandatoryFieldsCtrl_Title.ControlToCheck = this.Cb_Title;
            this.MandatoryFieldsCtrl_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MandatoryFieldsCtrl_Title.InfoControl = this.Lab_MandatoryFields;
            this.MandatoryFieldsCtrl_Title.Location = new System.Drawing.Point(10, 44);
            this.MandatoryFieldsCtrl_Title.Name = "MandatoryFieldsCtrl_Title";
            this.MandatoryFieldsCtrl_Title.OkBtn = this.Btn_Ok;
            this.MandatoryFieldsCtrl_Title.Size = new System.Drawing.Size(445, 2);
            this.MandatoryFieldsCtrl_Title.TabIndex = 221;
            this.MandatoryFieldsCtrl_Title.TabStop = false;
            this.MandatoryFieldsCtrl_Title.ToolTipText = "Champ obligatoire\r\nà renseigner";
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
            this.mandatoryFieldsCtrl2.ControlToCheck = this.Ed_HT_Amount;
            this.mandatoryFieldsCtrl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mandatoryFieldsCtrl2.InfoControl = this.Lab_MandatoryFields;
            this.mandatoryFieldsCtrl2.Location = new System.Drawing.Point(10, 89);
            this.mandatoryFieldsCtrl2.Name = "mandatoryFieldsCtrl2";
            this.mandatoryFieldsCtrl2.OkBtn = this.Btn_Ok;
            this.mandatoryFieldsCtrl2.Size = new System.Drawing.Size(90, 2);
            this.mandatoryFieldsCtrl2.TabIndex = 222;
            this.mandatoryFieldsCtrl2.TabStop = false;
            this.mandatoryFieldsCtrl2.ToolTipText = "Champ obligatoire\r\nà renseigner";
            // 
            // EnterRentDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(560, 241);
            this.Controls.Add(this.mandatoryFieldsCtrl2);
            this.Controls.Add(this.MandatoryFieldsCtrl_Title);
            this.Controls.Add(this.Lab_MandatoryFields);
            this.Controls.Add(this.Lab_HT_Total);
            this.Controls.Add(this.Ed_HT_Total);
            this.Controls.Add(this.Lab_DiscountPercent);
            this.Controls.Add(this.Ed_DiscountPercent);
            this.Controls.Add(this.Ed_Quantity);
            this.Controls.Add(this.Lab_Quantity);
            this.Controls.Add(this.Check_VatRound);
            this.Controls.Add(this.Lab_VAT_Amount);
            this.Controls.Add(this.Lab_VATRate);
            this.Controls.Add(this.Ed_VatRate);
            this.Controls.Add(this.Lab_TTC_Total);
            this.Controls.Add(this.Ed_TTC_Total);
            this.Controls.Add(this.RentDetailCategoryCtrl);
            this.Controls.Add(this.Check_CanProportionally);
            this.Controls.Add(this.Ed_HT_Amount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Ed_Comment);
            this.Controls.Add(this.Lab_HT_Amount);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.Cb_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterRentDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ajout ou modification d\'une ligne";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::System.Windows.Forms.OpenFileDialog openFileDialog1;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private global::System.Windows.Forms.Label Lab_HT_Amount;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox Ed_Comment;
        private System.Windows.Forms.CheckBox Check_CanProportionally;
        private TelreRio.Components.RentDetailCategory RentDetailCategoryCtrl;
        private global::System.Windows.Forms.Label Lab_VAT_Amount;
        private global::System.Windows.Forms.Label Lab_VATRate;
        private global::System.Windows.Forms.Label Lab_TTC_Total;
        private global::System.Windows.Forms.TextBox Ed_TTC_Total;
        private global::System.Windows.Forms.Label Lab_Quantity;
        private global::System.Windows.Forms.Label Lab_DiscountPercent;
        private global::System.Windows.Forms.Label Lab_HT_Total;
        private global::System.Windows.Forms.TextBox Ed_HT_Total;
        private global::System.Windows.Forms.ToolTip ToolTip_Std;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private MiscCtrl.NumericTextBox Ed_HT_Amount;
        private MiscCtrl.NumericTextBox Ed_VatRate;
        private MiscCtrl.NumericTextBox Ed_DiscountPercent;
        private MiscCtrl.NumericTextBox Ed_Quantity;
        private MiscCtrl.CheckImage Check_VatRound;
        private MiscCtrl.DataComboBox Cb_Title;
        private MiscCtrl.LabelPlus Lab_MandatoryFields;
        private MiscCtrl.MandatoryFieldsCtrl MandatoryFieldsCtrl_Title;
        private MiscCtrl.MandatoryFieldsCtrl mandatoryFieldsCtrl2;
    }
}
