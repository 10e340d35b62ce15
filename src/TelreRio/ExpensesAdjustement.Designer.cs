namespace TelreRio
{
    partial class ExpensesAdjustement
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpensesAdjustement));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ExpensesListCtrl = new TelreRio.Components.ExpensesListCtrl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ExpensesAdvanceToAdjustListCtrl = new TelreRio.Components.ExpensesAdvanceToAdjustListCtrl();
            this.DateTime_Adjustement = new MiscCtrl.ModDateTimePicker();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.DateTime_CallDate = new MiscCtrl.ModDateTimePicker();
            this.DateTime_DueDate = new MiscCtrl.ModDateTimePicker();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Lab_ExpensesAdvanceTotalAmount = new MiscCtrl.LabelPlus();
            this.labelPlus4 = new MiscCtrl.LabelPlus();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Lab_ExpensesTotalAmount = new MiscCtrl.LabelPlus();
            this.labelPlus3 = new MiscCtrl.LabelPlus();
            this.label3 = new System.Windows.Forms.Label();
            this.Pan_AdjustementInfo = new MiscCtrl.PadShadowCtrl();
            this.Lab_AdjustementAmount = new MiscCtrl.LabelPlus();
            this.Lab_AdjustementInfo = new MiscCtrl.LabelPlus();
            this.SelectLeaseCtrl = new TelreRio.Components.SelectLeaseCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Adjustement = new GlassCtrl.GlassBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.horizontalTabLabel6 = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel5 = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel2 = new MiscCtrl.HorizontalTabLabel();
            this.horizontalTabLabel1 = new MiscCtrl.HorizontalTabLabel();
            this.DateTime_DateOfBirth1 = new MiscCtrl.ModDateTimePicker();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Pan_AdjustementInfo.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ExpensesListCtrl);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(9, 184);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupBox1.Size = new System.Drawing.Size(600, 150);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Charges ";
            // 
            // ExpensesListCtrl
            // 
            this.ExpensesListCtrl.AdjustedColumnSize = "Title";
            this.ExpensesListCtrl.Adjustement = CommonType.Logical.Item.None;
            this.ExpensesListCtrl.AdjustementId = -1;
            this.ExpensesListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ExpensesListCtrl.CheckBoxMenuOnly = true;
            this.ExpensesListCtrl.CheckImg = ((System.Drawing.Bitmap)(resources.GetObject("ExpensesListCtrl.CheckImg")));
            this.ExpensesListCtrl.ControlAdd = null;
            this.ExpensesListCtrl.ControlDelete = null;
            this.ExpensesListCtrl.ControlEdit = null;
            this.ExpensesListCtrl.ControlPayment = null;
            this.ExpensesListCtrl.ControlPrintFich = null;
            this.ExpensesListCtrl.ControlPrintList = null;
            this.ExpensesListCtrl.Date1 = new System.DateTime(2010, 6, 8, 14, 5, 48, 338);
            this.ExpensesListCtrl.Date2 = new System.DateTime(2010, 6, 8, 14, 5, 48, 338);
            this.ExpensesListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpensesListCtrl.DoubleClickEdit = false;
            this.ExpensesListCtrl.EmptyIfNoSelectedLease = true;
            this.ExpensesListCtrl.EnableSortColumns = true;
            this.ExpensesListCtrl.ExpenseState = TelreRio.Types.ExpenseState.None;
            this.ExpensesListCtrl.ExpenseTypeId = -1;
            this.ExpensesListCtrl.ForeColor = System.Drawing.Color.Black;
            this.ExpensesListCtrl.Id = -1;
            this.ExpensesListCtrl.KeyWordFieldsList = null;
            this.ExpensesListCtrl.LeaseId = -1;
            this.ExpensesListCtrl.LegendVisible = true;
            this.ExpensesListCtrl.Location = new System.Drawing.Point(10, 18);
            this.ExpensesListCtrl.Name = "ExpensesListCtrl";
            this.ExpensesListCtrl.PaymentState = Payment.State.Type.Item.None;
            this.ExpensesListCtrl.PropertyId = -1;
            this.ExpensesListCtrl.QueryList = null;
            this.ExpensesListCtrl.Reference = "";
            this.ExpensesListCtrl.RowCount = 0;
            this.ExpensesListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ExpensesListCtrl.RowHeaderHeight = 35;
            this.ExpensesListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.ExpensesListCtrl.RowsHeight = 30;
            this.ExpensesListCtrl.SearchKeyWord = null;
            this.ExpensesListCtrl.ShadowTopVisible = false;
            this.ExpensesListCtrl.ShowContextMenuStrip = true;
            this.ExpensesListCtrl.ShowState = false;
            this.ExpensesListCtrl.Size = new System.Drawing.Size(580, 122);
            this.ExpensesListCtrl.SortFieldsList = null;
            this.ExpensesListCtrl.SqlQuery = null;
            this.ExpensesListCtrl.TabIndex = 0;
            this.ExpensesListCtrl.TenantId = -1;
            this.ExpensesListCtrl.ToAdjust = false;
            this.ExpensesListCtrl.VisibleColumns = new string[] { "Check", "ExpenseDate", "Title", "ExpensesTotalTTC" };
            this.ExpensesListCtrl.XmlDataBaseFieldsModel = null;
            this.ExpensesListCtrl.Year = 2010;
            this.ExpensesListCtrl.YearPeriod = false;
            this.ExpensesListCtrl.YearsTabsVisible = true;
            this.ExpensesListCtrl.CheckedColumnChanged += new TelreRio.Components.ExpensesListCtrl.CheckedColumnChangedEventHandler(this.ExpensesList_CheckedColumnChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ExpensesAdvanceToAdjustListCtrl);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(9, 358);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupBox2.Size = new System.Drawing.Size(600, 150);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Provisions ";
            // 
            // ExpensesAdvanceToAdjustListCtrl
            // 
            this.ExpensesAdvanceToAdjustListCtrl.AdjustementId = -1;
            this.ExpensesAdvanceToAdjustListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ExpensesAdvanceToAdjustListCtrl.CheckImg = ((System.Drawing.Bitmap)(resources.GetObject("ExpensesAdvanceToAdjustListCtrl.CheckImg")));
            this.ExpensesAdvanceToAdjustListCtrl.Date1 = new System.DateTime(2010, 7, 21, 12, 52, 5, 561);
            this.ExpensesAdvanceToAdjustListCtrl.Date2 = new System.DateTime(2010, 7, 21, 12, 52, 5, 561);
            this.ExpensesAdvanceToAdjustListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpensesAdvanceToAdjustListCtrl.ForeColor = System.Drawing.Color.Black;
            this.ExpensesAdvanceToAdjustListCtrl.LeaseId = -1;
            this.ExpensesAdvanceToAdjustListCtrl.Location = new System.Drawing.Point(10, 18);
            this.ExpensesAdvanceToAdjustListCtrl.Name = "ExpensesAdvanceToAdjustListCtrl";
            this.ExpensesAdvanceToAdjustListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ExpensesAdvanceToAdjustListCtrl.RowHeaderHeight = 30;
            this.ExpensesAdvanceToAdjustListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.ExpensesAdvanceToAdjustListCtrl.RowsHeight = 30;
            this.ExpensesAdvanceToAdjustListCtrl.ShowContextMenuStrip = true;
            this.ExpensesAdvanceToAdjustListCtrl.Size = new System.Drawing.Size(580, 122);
            this.ExpensesAdvanceToAdjustListCtrl.TabIndex = 0;
            this.ExpensesAdvanceToAdjustListCtrl.VisibleColumns = new string[] { "Check", "Date", "Designation", "Amount" };
            this.ExpensesAdvanceToAdjustListCtrl.CheckedColumnChanged += new TelreRio.Components.ExpensesAdvanceToAdjustListCtrl.CheckedColumnChangedEventHandler(this.ExpensesAdvanceToAdjustList_CheckedColumnChanged);
            // 
            // DateTime_Adjustement
            // 
            this.DateTime_Adjustement.CustomFormat = "d MMM yyyy";
            this.DateTime_Adjustement.DateFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.DateTime_Adjustement.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Adjustement.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Adjustement.HideTitle = false;
            this.DateTime_Adjustement.Location = new System.Drawing.Point(405, 90);
            this.DateTime_Adjustement.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_Adjustement.Name = "DateTime_Adjustement";
            this.DateTime_Adjustement.Nullable = false;
            this.DateTime_Adjustement.ReadOnly = false;
            this.DateTime_Adjustement.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Adjustement.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Adjustement.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Adjustement.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Adjustement.Size = new System.Drawing.Size(200, 43);
            this.DateTime_Adjustement.TabIndex = 0;
            this.DateTime_Adjustement.TabStop = false;
            this.DateTime_Adjustement.Title = "Date de la régularisation";
            this.DateTime_Adjustement.Value = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.DateTime_Adjustement.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_Adjustement_ValueChanged);
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.AcceptsTab = true;
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 105);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(380, 67);
            this.Ed_Comment.TabIndex = 4;
            // 
            // DateTime_CallDate
            // 
            this.DateTime_CallDate.CustomFormat = "d MMM yyyy";
            this.DateTime_CallDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_CallDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.DateTime_CallDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_CallDate.HideTitle = false;
            this.DateTime_CallDate.Location = new System.Drawing.Point(406, 135);
            this.DateTime_CallDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_CallDate.Name = "DateTime_CallDate";
            this.DateTime_CallDate.Nullable = false;
            this.DateTime_CallDate.ReadOnly = false;
            this.DateTime_CallDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_CallDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_CallDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_CallDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_CallDate.Size = new System.Drawing.Size(95, 35);
            this.DateTime_CallDate.TabIndex = 5;
            this.DateTime_CallDate.TabStop = false;
            this.DateTime_CallDate.Title = "Date d\'émission";
            this.DateTime_CallDate.Value = null;
            this.DateTime_CallDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_CallDate_ValueChanged);
            // 
            // DateTime_DueDate
            // 
            this.DateTime_DueDate.CustomFormat = "d MMM yyyy";
            this.DateTime_DueDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DueDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.DateTime_DueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_DueDate.HideTitle = false;
            this.DateTime_DueDate.Location = new System.Drawing.Point(510, 135);
            this.DateTime_DueDate.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_DueDate.Name = "DateTime_DueDate";
            this.DateTime_DueDate.Nullable = false;
            this.DateTime_DueDate.ReadOnly = false;
            this.DateTime_DueDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_DueDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DueDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_DueDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DueDate.Size = new System.Drawing.Size(95, 35);
            this.DateTime_DueDate.TabIndex = 6;
            this.DateTime_DueDate.TabStop = false;
            this.DateTime_DueDate.Title = "Date d\'échéance";
            this.DateTime_DueDate.Value = null;
            this.DateTime_DueDate.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.DateTime_DueDate_ValueChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.46626F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.53374F));
            this.tableLayoutPanel3.Controls.Add(this.Lab_ExpensesAdvanceTotalAmount, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelPlus4, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(426, 507);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(173, 27);
            this.tableLayoutPanel3.TabIndex = 220;
            // 
            // Lab_ExpensesAdvanceTotalAmount
            // 
            this.Lab_ExpensesAdvanceTotalAmount.AutoSlide = false;
            this.Lab_ExpensesAdvanceTotalAmount.AutoSlideLatentTime = 200;
            this.Lab_ExpensesAdvanceTotalAmount.AutoSlideSpeed = 10;
            this.Lab_ExpensesAdvanceTotalAmount.BackColor = System.Drawing.Color.White;
            this.Lab_ExpensesAdvanceTotalAmount.BorderColor = System.Drawing.Color.LightGray;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.BottomVisible = false;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.BottomWidth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.LeftVisible = false;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.LeftWidth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.RightVisible = false;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.RightWidth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.TopVisible = false;
            this.Lab_ExpensesAdvanceTotalAmount.Borders.TopWidth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpensesAdvanceTotalAmount.BorderWidth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.Checkable = false;
            this.Lab_ExpensesAdvanceTotalAmount.Checked = false;
            this.Lab_ExpensesAdvanceTotalAmount.CheckedText = "";
            this.Lab_ExpensesAdvanceTotalAmount.CheckedToolTip = "";
            this.Lab_ExpensesAdvanceTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_ExpensesAdvanceTotalAmount.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_ExpensesAdvanceTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.Lab_ExpensesAdvanceTotalAmount.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_ExpensesAdvanceTotalAmount.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_ExpensesAdvanceTotalAmount.GradientBackground.Enabled = false;
            this.Lab_ExpensesAdvanceTotalAmount.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_ExpensesAdvanceTotalAmount.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_ExpensesAdvanceTotalAmount.Image = null;
            this.Lab_ExpensesAdvanceTotalAmount.Image2TextSpacing = 0;
            this.Lab_ExpensesAdvanceTotalAmount.ImageBlink = false;
            this.Lab_ExpensesAdvanceTotalAmount.ImageBlinkInterval = 700;
            this.Lab_ExpensesAdvanceTotalAmount.LinkActive = false;
            this.Lab_ExpensesAdvanceTotalAmount.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_ExpensesAdvanceTotalAmount.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_ExpensesAdvanceTotalAmount.Location = new System.Drawing.Point(89, 0);
            this.Lab_ExpensesAdvanceTotalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpensesAdvanceTotalAmount.MiddleHorizontalLine = false;
            this.Lab_ExpensesAdvanceTotalAmount.Name = "Lab_ExpensesAdvanceTotalAmount";
            this.Lab_ExpensesAdvanceTotalAmount.ShowBottomBorder = false;
            this.Lab_ExpensesAdvanceTotalAmount.ShowLeftBorder = false;
            this.Lab_ExpensesAdvanceTotalAmount.ShowRightBorder = false;
            this.Lab_ExpensesAdvanceTotalAmount.ShowTopBorder = false;
            this.Lab_ExpensesAdvanceTotalAmount.Size = new System.Drawing.Size(84, 20);
            this.Lab_ExpensesAdvanceTotalAmount.TabIndex = 131;
            this.Lab_ExpensesAdvanceTotalAmount.Text = "10000,00 €";
            this.Lab_ExpensesAdvanceTotalAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_ExpensesAdvanceTotalAmount.TextBlink = false;
            this.Lab_ExpensesAdvanceTotalAmount.TextBlinkInterval = 700;
            this.Lab_ExpensesAdvanceTotalAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_ExpensesAdvanceTotalAmount.TextMargin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Lab_ExpensesAdvanceTotalAmount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_ExpensesAdvanceTotalAmount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_ExpensesAdvanceTotalAmount.TextShadowDepth = 1;
            this.Lab_ExpensesAdvanceTotalAmount.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_ExpensesAdvanceTotalAmount.UnCheckedToolTip = "";
            // 
            // labelPlus4
            // 
            this.labelPlus4.AutoSlide = false;
            this.labelPlus4.AutoSlideLatentTime = 200;
            this.labelPlus4.AutoSlideSpeed = 10;
            this.labelPlus4.BackColor = System.Drawing.Color.YellowGreen;
            this.labelPlus4.BorderColor = System.Drawing.Color.LightGray;
            this.labelPlus4.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.BottomVisible = false;
            this.labelPlus4.Borders.BottomWidth = 1;
            this.labelPlus4.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.LeftVisible = false;
            this.labelPlus4.Borders.LeftWidth = 1;
            this.labelPlus4.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.RightVisible = false;
            this.labelPlus4.Borders.RightWidth = 1;
            this.labelPlus4.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.TopVisible = false;
            this.labelPlus4.Borders.TopWidth = 1;
            this.labelPlus4.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus4.BorderWidth = 1;
            this.labelPlus4.Checkable = false;
            this.labelPlus4.Checked = false;
            this.labelPlus4.CheckedText = "";
            this.labelPlus4.CheckedToolTip = "";
            this.labelPlus4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPlus4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelPlus4.ForeColor = System.Drawing.Color.White;
            this.labelPlus4.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus4.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus4.GradientBackground.Enabled = false;
            this.labelPlus4.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus4.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus4.Image = null;
            this.labelPlus4.Image2TextSpacing = 0;
            this.labelPlus4.ImageBlink = false;
            this.labelPlus4.ImageBlinkInterval = 700;
            this.labelPlus4.LinkActive = false;
            this.labelPlus4.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus4.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus4.Location = new System.Drawing.Point(10, 0);
            this.labelPlus4.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus4.MiddleHorizontalLine = false;
            this.labelPlus4.Name = "labelPlus4";
            this.labelPlus4.ShowBottomBorder = false;
            this.labelPlus4.ShowLeftBorder = false;
            this.labelPlus4.ShowRightBorder = false;
            this.labelPlus4.ShowTopBorder = false;
            this.labelPlus4.Size = new System.Drawing.Size(79, 20);
            this.labelPlus4.TabIndex = 133;
            this.labelPlus4.Text = "TOTAL";
            this.labelPlus4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus4.TextBlink = false;
            this.labelPlus4.TextBlinkInterval = 700;
            this.labelPlus4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus4.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus4.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus4.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus4.TextShadowDepth = 1;
            this.labelPlus4.TextTrimming = System.Drawing.StringTrimming.None;
            this.labelPlus4.UnCheckedToolTip = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.46626F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.53374F));
            this.tableLayoutPanel1.Controls.Add(this.Lab_ExpensesTotalAmount, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPlus3, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(426, 333);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(173, 27);
            this.tableLayoutPanel1.TabIndex = 221;
            // 
            // Lab_ExpensesTotalAmount
            // 
            this.Lab_ExpensesTotalAmount.AutoSlide = false;
            this.Lab_ExpensesTotalAmount.AutoSlideLatentTime = 200;
            this.Lab_ExpensesTotalAmount.AutoSlideSpeed = 10;
            this.Lab_ExpensesTotalAmount.BackColor = System.Drawing.Color.White;
            this.Lab_ExpensesTotalAmount.BorderColor = System.Drawing.Color.LightGray;
            this.Lab_ExpensesTotalAmount.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesTotalAmount.Borders.BottomVisible = false;
            this.Lab_ExpensesTotalAmount.Borders.BottomWidth = 1;
            this.Lab_ExpensesTotalAmount.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesTotalAmount.Borders.LeftVisible = false;
            this.Lab_ExpensesTotalAmount.Borders.LeftWidth = 1;
            this.Lab_ExpensesTotalAmount.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesTotalAmount.Borders.RightVisible = false;
            this.Lab_ExpensesTotalAmount.Borders.RightWidth = 1;
            this.Lab_ExpensesTotalAmount.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_ExpensesTotalAmount.Borders.TopVisible = false;
            this.Lab_ExpensesTotalAmount.Borders.TopWidth = 1;
            this.Lab_ExpensesTotalAmount.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpensesTotalAmount.BorderWidth = 1;
            this.Lab_ExpensesTotalAmount.Checkable = false;
            this.Lab_ExpensesTotalAmount.Checked = false;
            this.Lab_ExpensesTotalAmount.CheckedText = "";
            this.Lab_ExpensesTotalAmount.CheckedToolTip = "";
            this.Lab_ExpensesTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_ExpensesTotalAmount.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_ExpensesTotalAmount.ForeColor = System.Drawing.Color.Black;
            this.Lab_ExpensesTotalAmount.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_ExpensesTotalAmount.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_ExpensesTotalAmount.GradientBackground.Enabled = false;
            this.Lab_ExpensesTotalAmount.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_ExpensesTotalAmount.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_ExpensesTotalAmount.Image = null;
            this.Lab_ExpensesTotalAmount.Image2TextSpacing = 0;
            this.Lab_ExpensesTotalAmount.ImageBlink = false;
            this.Lab_ExpensesTotalAmount.ImageBlinkInterval = 700;
            this.Lab_ExpensesTotalAmount.LinkActive = false;
            this.Lab_ExpensesTotalAmount.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_ExpensesTotalAmount.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_ExpensesTotalAmount.Location = new System.Drawing.Point(89, 0);
            this.Lab_ExpensesTotalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ExpensesTotalAmount.MiddleHorizontalLine = false;
            this.Lab_ExpensesTotalAmount.Name = "Lab_ExpensesTotalAmount";
            this.Lab_ExpensesTotalAmount.ShowBottomBorder = false;
            this.Lab_ExpensesTotalAmount.ShowLeftBorder = false;
            this.Lab_ExpensesTotalAmount.ShowRightBorder = false;
            this.Lab_ExpensesTotalAmount.ShowTopBorder = false;
            this.Lab_ExpensesTotalAmount.Size = new System.Drawing.Size(84, 20);
            this.Lab_ExpensesTotalAmount.TabIndex = 131;
            this.Lab_ExpensesTotalAmount.Text = "10000,00 €";
            this.Lab_ExpensesTotalAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_ExpensesTotalAmount.TextBlink = false;
            this.Lab_ExpensesTotalAmount.TextBlinkInterval = 700;
            this.Lab_ExpensesTotalAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_ExpensesTotalAmount.TextMargin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Lab_ExpensesTotalAmount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_ExpensesTotalAmount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_ExpensesTotalAmount.TextShadowDepth = 1;
            this.Lab_ExpensesTotalAmount.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_ExpensesTotalAmount.UnCheckedToolTip = "";
            // 
            // labelPlus3
            // 
            this.labelPlus3.AutoSlide = false;
            this.labelPlus3.AutoSlideLatentTime = 200;
            this.labelPlus3.AutoSlideSpeed = 10;
            this.labelPlus3.BackColor = System.Drawing.Color.OrangeRed;
            this.labelPlus3.BorderColor = System.Drawing.Color.LightGray;
            this.labelPlus3.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomVisible = false;
            this.labelPlus3.Borders.BottomWidth = 1;
            this.labelPlus3.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.LeftVisible = false;
            this.labelPlus3.Borders.LeftWidth = 1;
            this.labelPlus3.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.RightVisible = false;
            this.labelPlus3.Borders.RightWidth = 1;
            this.labelPlus3.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.TopVisible = false;
            this.labelPlus3.Borders.TopWidth = 1;
            this.labelPlus3.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.BorderWidth = 1;
            this.labelPlus3.Checkable = false;
            this.labelPlus3.Checked = false;
            this.labelPlus3.CheckedText = "";
            this.labelPlus3.CheckedToolTip = "";
            this.labelPlus3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPlus3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelPlus3.ForeColor = System.Drawing.Color.White;
            this.labelPlus3.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus3.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus3.GradientBackground.Enabled = false;
            this.labelPlus3.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus3.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus3.Image = null;
            this.labelPlus3.Image2TextSpacing = 0;
            this.labelPlus3.ImageBlink = false;
            this.labelPlus3.ImageBlinkInterval = 700;
            this.labelPlus3.LinkActive = false;
            this.labelPlus3.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus3.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus3.Location = new System.Drawing.Point(10, 0);
            this.labelPlus3.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.MiddleHorizontalLine = false;
            this.labelPlus3.Name = "labelPlus3";
            this.labelPlus3.ShowBottomBorder = false;
            this.labelPlus3.ShowLeftBorder = false;
            this.labelPlus3.ShowRightBorder = false;
            this.labelPlus3.ShowTopBorder = false;
            this.labelPlus3.Size = new System.Drawing.Size(79, 20);
            this.labelPlus3.TabIndex = 133;
            this.labelPlus3.Text = "TOTAL";
            this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus3.TextBlink = false;
            this.labelPlus3.TextBlinkInterval = 700;
            this.labelPlus3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus3.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus3.TextShadowDepth = 1;
            this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.None;
            this.labelPlus3.UnCheckedToolTip = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 90);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 14);
            this.label3.TabIndex = 222;
            this.label3.Text = "Message / Observations";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pan_AdjustementInfo
            // 
            this.Pan_AdjustementInfo.BackColor = System.Drawing.Color.Transparent;
            this.Pan_AdjustementInfo.Controls.Add(this.Lab_AdjustementAmount);
            this.Pan_AdjustementInfo.Controls.Add(this.Lab_AdjustementInfo);
            this.Pan_AdjustementInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_AdjustementInfo.Location = new System.Drawing.Point(394, 10);
            this.Pan_AdjustementInfo.Name = "Pan_AdjustementInfo";
            this.Pan_AdjustementInfo.Padding = new System.Windows.Forms.Padding(20, 0, 20, 10);
            this.Pan_AdjustementInfo.PanColor = System.Drawing.Color.YellowGreen;
            this.Pan_AdjustementInfo.PanImage = null;
            this.Pan_AdjustementInfo.ShadowLeftWidth = 20;
            this.Pan_AdjustementInfo.ShadowRightWidth = 20;
            this.Pan_AdjustementInfo.Size = new System.Drawing.Size(220, 80);
            this.Pan_AdjustementInfo.TabIndex = 208;
            // 
            // Lab_AdjustementAmount
            // 
            this.Lab_AdjustementAmount.AutoSlide = false;
            this.Lab_AdjustementAmount.AutoSlideLatentTime = 200;
            this.Lab_AdjustementAmount.AutoSlideSpeed = 10;
            this.Lab_AdjustementAmount.BackColor = System.Drawing.Color.Transparent;
            this.Lab_AdjustementAmount.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_AdjustementAmount.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementAmount.Borders.BottomVisible = false;
            this.Lab_AdjustementAmount.Borders.BottomWidth = 1;
            this.Lab_AdjustementAmount.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementAmount.Borders.LeftVisible = false;
            this.Lab_AdjustementAmount.Borders.LeftWidth = 1;
            this.Lab_AdjustementAmount.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementAmount.Borders.RightVisible = false;
            this.Lab_AdjustementAmount.Borders.RightWidth = 1;
            this.Lab_AdjustementAmount.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementAmount.Borders.TopVisible = false;
            this.Lab_AdjustementAmount.Borders.TopWidth = 1;
            this.Lab_AdjustementAmount.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementAmount.BorderWidth = 1;
            this.Lab_AdjustementAmount.Checkable = false;
            this.Lab_AdjustementAmount.Checked = false;
            this.Lab_AdjustementAmount.CheckedText = "";
            this.Lab_AdjustementAmount.CheckedToolTip = "";
            this.Lab_AdjustementAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_AdjustementAmount.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.Lab_AdjustementAmount.ForeColor = System.Drawing.Color.Black;
            this.Lab_AdjustementAmount.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_AdjustementAmount.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_AdjustementAmount.GradientBackground.Enabled = false;
            this.Lab_AdjustementAmount.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_AdjustementAmount.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_AdjustementAmount.Image = null;
            this.Lab_AdjustementAmount.Image2TextSpacing = 0;
            this.Lab_AdjustementAmount.ImageBlink = false;
            this.Lab_AdjustementAmount.ImageBlinkInterval = 700;
            this.Lab_AdjustementAmount.LinkActive = false;
            this.Lab_AdjustementAmount.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_AdjustementAmount.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_AdjustementAmount.Location = new System.Drawing.Point(20, 30);
            this.Lab_AdjustementAmount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementAmount.MiddleHorizontalLine = false;
            this.Lab_AdjustementAmount.Name = "Lab_AdjustementAmount";
            this.Lab_AdjustementAmount.ShowBottomBorder = false;
            this.Lab_AdjustementAmount.ShowLeftBorder = false;
            this.Lab_AdjustementAmount.ShowRightBorder = false;
            this.Lab_AdjustementAmount.ShowTopBorder = false;
            this.Lab_AdjustementAmount.Size = new System.Drawing.Size(180, 32);
            this.Lab_AdjustementAmount.TabIndex = 138;
            this.Lab_AdjustementAmount.Text = "00000,00 €";
            this.Lab_AdjustementAmount.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_AdjustementAmount.TextBlink = false;
            this.Lab_AdjustementAmount.TextBlinkInterval = 700;
            this.Lab_AdjustementAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_AdjustementAmount.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementAmount.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_AdjustementAmount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementAmount.TextShadowDepth = 1;
            this.Lab_AdjustementAmount.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_AdjustementAmount.UnCheckedToolTip = "";
            // 
            // Lab_AdjustementInfo
            // 
            this.Lab_AdjustementInfo.AutoSlide = false;
            this.Lab_AdjustementInfo.AutoSlideLatentTime = 200;
            this.Lab_AdjustementInfo.AutoSlideSpeed = 10;
            this.Lab_AdjustementInfo.BackColor = System.Drawing.Color.Transparent;
            this.Lab_AdjustementInfo.BorderColor = System.Drawing.Color.Silver;
            this.Lab_AdjustementInfo.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementInfo.Borders.BottomVisible = true;
            this.Lab_AdjustementInfo.Borders.BottomWidth = 1;
            this.Lab_AdjustementInfo.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.LeftVisible = false;
            this.Lab_AdjustementInfo.Borders.LeftWidth = 1;
            this.Lab_AdjustementInfo.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.RightVisible = false;
            this.Lab_AdjustementInfo.Borders.RightWidth = 1;
            this.Lab_AdjustementInfo.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_AdjustementInfo.Borders.TopVisible = false;
            this.Lab_AdjustementInfo.Borders.TopWidth = 1;
            this.Lab_AdjustementInfo.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.BorderWidth = 1;
            this.Lab_AdjustementInfo.Checkable = false;
            this.Lab_AdjustementInfo.Checked = false;
            this.Lab_AdjustementInfo.CheckedText = "";
            this.Lab_AdjustementInfo.CheckedToolTip = "";
            this.Lab_AdjustementInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_AdjustementInfo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_AdjustementInfo.ForeColor = System.Drawing.Color.White;
            this.Lab_AdjustementInfo.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_AdjustementInfo.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_AdjustementInfo.GradientBackground.Enabled = false;
            this.Lab_AdjustementInfo.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_AdjustementInfo.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_AdjustementInfo.Image = null;
            this.Lab_AdjustementInfo.Image2TextSpacing = 0;
            this.Lab_AdjustementInfo.ImageBlink = false;
            this.Lab_AdjustementInfo.ImageBlinkInterval = 700;
            this.Lab_AdjustementInfo.LinkActive = false;
            this.Lab_AdjustementInfo.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_AdjustementInfo.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_AdjustementInfo.Location = new System.Drawing.Point(20, 0);
            this.Lab_AdjustementInfo.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.MiddleHorizontalLine = false;
            this.Lab_AdjustementInfo.Name = "Lab_AdjustementInfo";
            this.Lab_AdjustementInfo.ShowBottomBorder = false;
            this.Lab_AdjustementInfo.ShowLeftBorder = false;
            this.Lab_AdjustementInfo.ShowRightBorder = false;
            this.Lab_AdjustementInfo.ShowTopBorder = false;
            this.Lab_AdjustementInfo.Size = new System.Drawing.Size(180, 30);
            this.Lab_AdjustementInfo.TabIndex = 136;
            this.Lab_AdjustementInfo.Text = "Solde";
            this.Lab_AdjustementInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_AdjustementInfo.TextBlink = false;
            this.Lab_AdjustementInfo.TextBlinkInterval = 700;
            this.Lab_AdjustementInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_AdjustementInfo.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_AdjustementInfo.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_AdjustementInfo.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_AdjustementInfo.TextShadowDepth = 1;
            this.Lab_AdjustementInfo.TextTrimming = System.Drawing.StringTrimming.None;
            this.Lab_AdjustementInfo.UnCheckedToolTip = "";
            // 
            // SelectLeaseCtrl
            // 
            this.SelectLeaseCtrl.ActiveOnly = false;
            this.SelectLeaseCtrl.AddClosedLease = false;
            this.SelectLeaseCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);            
            this.SelectLeaseCtrl.Date = new System.DateTime(0L);
            this.SelectLeaseCtrl.Id = -1;
            this.SelectLeaseCtrl.ListBackColor = System.Drawing.Color.White;            
            this.SelectLeaseCtrl.Location = new System.Drawing.Point(10, 10);
            this.SelectLeaseCtrl.Name = "SelectLeaseCtrl";
            this.SelectLeaseCtrl.ReadOnly = false;
            this.SelectLeaseCtrl.SelectColor = System.Drawing.Color.WhiteSmoke;
            this.SelectLeaseCtrl.ShowAddBtn = false;
            this.SelectLeaseCtrl.ShowEditBtn = false;
            this.SelectLeaseCtrl.Size = new System.Drawing.Size(380, 71);
            this.SelectLeaseCtrl.TabIndex = 216;
            this.SelectLeaseCtrl.SelectionChanged += new TelreRio.Components.SelectLeaseCtrl.SelectionChangedEventHandler(this.SelectLeaseCtrl_SelectionChanged);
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Adjustement);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 540);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(618, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 218;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Adjustement
            // 
            this.Btn_Adjustement.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Adjustement.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Adjustement.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Adjustement.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Adjustement.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Adjustement.BorderInnerWidth = 0;
            this.Btn_Adjustement.BorderMargin = 5;
            this.Btn_Adjustement.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Adjustement.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Adjustement.BorderOuterWidth = 1;
            this.Btn_Adjustement.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Adjustement.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Adjustement.BottomRound = true;
            this.Btn_Adjustement.Checked = true;
            this.Btn_Adjustement.CheckedToolTip = "";
            this.Btn_Adjustement.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Adjustement.CornerAngle = 8;
            this.Btn_Adjustement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Adjustement.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Adjustement.DisableImage = null;
            this.Btn_Adjustement.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Adjustement.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Adjustement.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Adjustement.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Adjustement.Image")));
            this.Btn_Adjustement.Image2TextSpacing = 2;
            this.Btn_Adjustement.ImageBlink = true;
            this.Btn_Adjustement.ImageBlinkInterval = 700;
            this.Btn_Adjustement.Location = new System.Drawing.Point(10, 5);
            this.Btn_Adjustement.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Adjustement.Name = "Btn_Adjustement";
            this.Btn_Adjustement.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Adjustement.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Adjustement.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Adjustement.Size = new System.Drawing.Size(166, 20);
            this.Btn_Adjustement.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Adjustement.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Adjustement.SubText = "";
            this.Btn_Adjustement.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Adjustement.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Adjustement.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Adjustement.SubTextShadowDepth = 0;
            this.Btn_Adjustement.TabIndex = 37;
            this.Btn_Adjustement.TabStop = false;
            this.Btn_Adjustement.Tag = "BottomForm";
            this.Btn_Adjustement.Text = "Régulariser les charges";
            this.Btn_Adjustement.Text2SubTextSpacing = 0;
            this.Btn_Adjustement.TextBlink = false;
            this.Btn_Adjustement.TextBlinkInterval = 700;
            this.Btn_Adjustement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Adjustement.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Adjustement.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Adjustement.TextShadowDepth = 0;
            this.Btn_Adjustement.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Adjustement.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Adjustement.TopRound = true;
            this.Btn_Adjustement.UnCheckedToolTip = "";
            this.Btn_Adjustement.UnChekedImage = null;
            this.Btn_Adjustement.Click += new System.EventHandler(this.Btn_Adjustement_Click);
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
            this.Btn_Ok.Location = new System.Drawing.Point(340, 5);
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
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(426, 5);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(436, 5);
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
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(522, 5);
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
            // horizontalTabLabel6
            // 
            this.horizontalTabLabel6.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel6.CornerAngle = 2;
            this.horizontalTabLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel6.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel6.Location = new System.Drawing.Point(621, 246);
            this.horizontalTabLabel6.Name = "horizontalTabLabel6";
            this.horizontalTabLabel6.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel6.ShadowDepth = 1;
            this.horizontalTabLabel6.Size = new System.Drawing.Size(126, 5);
            this.horizontalTabLabel6.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel6.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel6.TabIndex = 207;
            this.horizontalTabLabel6.TabOrientation = GfxLib.TPosition.Bottom;
            this.horizontalTabLabel6.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // horizontalTabLabel5
            // 
            this.horizontalTabLabel5.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel5.CornerAngle = 2;
            this.horizontalTabLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel5.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel5.Location = new System.Drawing.Point(621, 392);
            this.horizontalTabLabel5.Name = "horizontalTabLabel5";
            this.horizontalTabLabel5.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel5.ShadowDepth = 1;
            this.horizontalTabLabel5.Size = new System.Drawing.Size(126, 5);
            this.horizontalTabLabel5.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel5.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel5.TabIndex = 206;
            this.horizontalTabLabel5.TabOrientation = GfxLib.TPosition.Bottom;
            this.horizontalTabLabel5.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // horizontalTabLabel2
            // 
            this.horizontalTabLabel2.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel2.CornerAngle = 5;
            this.horizontalTabLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel2.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel2.Location = new System.Drawing.Point(621, 199);
            this.horizontalTabLabel2.Name = "horizontalTabLabel2";
            this.horizontalTabLabel2.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel2.ShadowDepth = 1;
            this.horizontalTabLabel2.Size = new System.Drawing.Size(126, 20);
            this.horizontalTabLabel2.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel2.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel2.TabIndex = 202;
            this.horizontalTabLabel2.TabOrientation = GfxLib.TPosition.Top;
            this.horizontalTabLabel2.Text = "Total des charges";
            this.horizontalTabLabel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // horizontalTabLabel1
            // 
            this.horizontalTabLabel1.BackColor = System.Drawing.Color.Transparent;
            this.horizontalTabLabel1.CornerAngle = 5;
            this.horizontalTabLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.horizontalTabLabel1.ForeColor = System.Drawing.Color.White;
            this.horizontalTabLabel1.Location = new System.Drawing.Point(621, 346);
            this.horizontalTabLabel1.Name = "horizontalTabLabel1";
            this.horizontalTabLabel1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.horizontalTabLabel1.ShadowDepth = 1;
            this.horizontalTabLabel1.Size = new System.Drawing.Size(126, 20);
            this.horizontalTabLabel1.TabBorderColor = System.Drawing.Color.Black;
            this.horizontalTabLabel1.TabColor = System.Drawing.Color.Black;
            this.horizontalTabLabel1.TabIndex = 201;
            this.horizontalTabLabel1.TabOrientation = GfxLib.TPosition.Top;
            this.horizontalTabLabel1.Text = "Total des provisions";
            this.horizontalTabLabel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.horizontalTabLabel1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // DateTime_DateOfBirth1
            // 
            this.DateTime_DateOfBirth1.CustomFormat = "d MMM yyyy";
            this.DateTime_DateOfBirth1.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_DateOfBirth1.ForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_DateOfBirth1.HideTitle = false;
            this.DateTime_DateOfBirth1.Location = new System.Drawing.Point(180, 114);
            this.DateTime_DateOfBirth1.Name = "DateTime_DateOfBirth1";
            this.DateTime_DateOfBirth1.Nullable = true;
            this.DateTime_DateOfBirth1.ReadOnly = false;
            this.DateTime_DateOfBirth1.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_DateOfBirth1.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DateOfBirth1.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth1.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_DateOfBirth1.Size = new System.Drawing.Size(95, 35);
            this.DateTime_DateOfBirth1.TabIndex = 224;
            this.DateTime_DateOfBirth1.Title = "Date de naissance";
            this.DateTime_DateOfBirth1.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_DateOfBirth1.Visible = false;
            // 
            // ExpensesAdjustement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(618, 570);
            this.Controls.Add(this.DateTime_DateOfBirth1);
            this.Controls.Add(this.Pan_AdjustementInfo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SelectLeaseCtrl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tableLayoutPanel1);            
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tableLayoutPanel3);            
            this.Controls.Add(this.DateTime_Adjustement);
            this.Controls.Add(this.DateTime_DueDate);
            this.Controls.Add(this.DateTime_CallDate);
            this.Controls.Add(this.Ed_Comment);
            this.Controls.Add(this.horizontalTabLabel6);
            this.Controls.Add(this.horizontalTabLabel5);
            this.Controls.Add(this.horizontalTabLabel2);
            this.Controls.Add(this.horizontalTabLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpensesAdjustement";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Régularisation des charges";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Pan_AdjustementInfo.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Components.ExpensesListCtrl ExpensesListCtrl;
        private MiscCtrl.ModDateTimePicker DateTime_Adjustement;
        private Components.ExpensesAdvanceToAdjustListCtrl ExpensesAdvanceToAdjustListCtrl;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel1;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel2;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel5;
        private MiscCtrl.HorizontalTabLabel horizontalTabLabel6;
        public System.Windows.Forms.TextBox Ed_Comment;
        private MiscCtrl.ModDateTimePicker DateTime_CallDate;
        private MiscCtrl.ModDateTimePicker DateTime_DueDate;
        private Components.SelectLeaseCtrl SelectLeaseCtrl;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.LabelPlus Lab_AdjustementAmount;
        private MiscCtrl.LabelPlus Lab_AdjustementInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private MiscCtrl.LabelPlus Lab_ExpensesAdvanceTotalAmount;
        private MiscCtrl.LabelPlus labelPlus4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MiscCtrl.LabelPlus Lab_ExpensesTotalAmount;
        private MiscCtrl.LabelPlus labelPlus3;
        private GlassCtrl.GlassBtn Btn_Adjustement;
        private System.Windows.Forms.Label label3;
        private MiscCtrl.PadShadowCtrl Pan_AdjustementInfo;
        private MiscCtrl.ModDateTimePicker DateTime_DateOfBirth1;
    }
}
