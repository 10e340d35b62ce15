/*
 * A modal dialog that collects a period (year and month), optional owner and tenant filters, a
 * message and an issue date, and passes them to RentToCallListCtrl, which reloads its list
 * whenever any of these changes. Every change handler goes through RefreshList. RefreshList is
 * held back by the Loading flag until Enter_Load has set the current month, year and date, and
 * then it runs once. Selection changes in the list update the call button's caption and its
 * enabled state. A reported rent call makes Fermer end the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TelreRio.Components;

namespace TelreRio
{
	public class RentToCall : System.Windows.Forms.Form
	{
        private ToolTip ToolTip_Std;
		private Label label7;
		private TextBox Ed_Comment;
        private SelectTenantCtrl SelectTenant;
		private GroupBox GroupBox_RentToCallList;
        private RentToCallListCtrl RentToCallListCtrl;
        private GlassCtrl.GlassBtn Btn_RentCall;
		private GroupBox groupBox2;
		private DateTimePicker DateTime_Call;
		private Label label26;
		private SelectOwnerCtrl SelectOwner;
        private Label label1;
        private GroupBox groupBox3;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
		private MiscCtrl.MonthComboBox MonthCtrl;
        internal NumericUpDown Num_Year;
        private MiscCtrl.ImageBtn Btn_Print;

        /// <summary>
        /// Stays true while Enter_Load assigns the month, year and date, so the change events those
        /// assignments raise do not push filters or reload the list.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// Set by the list control's AfterRentCall event and never cleared; it decides how
        /// Btn_Close ends the dialog.
        /// </summary>
        private bool RentCalled = false;
		private System.ComponentModel.IContainer components = null;

		public RentToCall()
		{
			InitializeComponent();

            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls,components);
		}

		private void Enter_Load(object sender, System.EventArgs e)
		{
            // mois
            MonthCtrl.Value = DateTime.Now.Month;

            // année
            Num_Year.Value = DateTime.Now.Year;

            // date
            DateTime_Call.Value = DateTime.Now;

            Loading = false;

            RefreshList();
		}

		private void Enter_Activated(object sender, System.EventArgs e)
		{
            Num_Year.Focus();
		}

		private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
        }

		private void Btn_Close_Click(object sender, System.EventArgs e)
		{
            // After at least one call the dialog ends with DialogResult.OK; otherwise Close() is
            // called without setting a result.
            if (RentCalled)
                DialogResult = DialogResult.OK;
            else
                Close();
		}

		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void ControlsState()
        {
            int count = RentToCallListCtrl.GetSelectedRentCount();

            // With count 1 the subtext is " 1 loyer sélectionné", and with 3 it is " 3 loyers
            // sélectionnés"; with 0 it is " 0 loyer sélectionné" and the button is disabled.
            Btn_RentCall.SubText = " "+count.ToString() + " loyer" + 
                (count > 1 ? "s" : "") + " sélectionné" + (count > 1 ? "s" : "");

            if (count > 0)
                Btn_RentCall.Enabled = true;
            else
                Btn_RentCall.Enabled = false;
        }

		private void RentToCallList_SelectionChanged(object sender, System.EventArgs e)
		{
            ControlsState();
        }

        private void RefreshList()
        {
            // During loading nothing is pushed or reloaded, but the title and button state below
            // are still updated from the control's current rows.
            if (!Loading)
            {
                // The designer bounds Num_Year to 1900–2100, so the decimal always converts to
                // int.
                RentToCallListCtrl.Year = Convert.ToInt32(Num_Year.Value);
                RentToCallListCtrl.Month = MonthCtrl.Value;

                RentToCallListCtrl.TenantId = SelectTenant.Id;
                RentToCallListCtrl.OwnerId = SelectOwner.Id;
                RentToCallListCtrl.Comment = Ed_Comment.Text;
                RentToCallListCtrl.CallDate = DateTime_Call.Value;

                RentToCallListCtrl.RefreshList();
            }

            // Reads RowCount after the reload, so the title shows the filtered count, for example
            // "(12)".
            GroupBox_RentToCallList.Text = string.Format("Liste des loyers à appeler ({0})", RentToCallListCtrl.RowCount);

            ControlsState();
        }

		/// <summary>
		/// Shared by the message box, the month combo, the year spinner and the date picker, so
		/// editing any of them reloads the list.
		/// </summary>
		private void Ed_TextChanged(object sender, System.EventArgs e)
		{
            RefreshList();
        }

		private void SelectOwner_Change(object sender, System.EventArgs e)
		{
            RefreshList();
        }

		private void SelectTenant_Change(object sender, System.EventArgs e)
		{
            RefreshList();
		}

		private void RentToCallList_AfterRentCall(object sender, System.EventArgs e)
		{
            // Only records the call; the list is not refreshed here.
            RentCalled = true;
		}

		protected override void Dispose( bool disposing )
		{
			// The designer container owns the tooltip, so disposing it releases that component
			// before the form itself.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code generated by the Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RentToCall));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.label7 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.GroupBox_RentToCallList = new System.Windows.Forms.GroupBox();
            this.RentToCallListCtrl = new TelreRio.Components.RentToCallListCtrl();
            this.Btn_RentCall = new GlassCtrl.GlassBtn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.MonthCtrl = new MiscCtrl.MonthComboBox();
            this.Num_Year = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.DateTime_Call = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SelectTenant = new TelreRio.Components.SelectTenantCtrl();
            this.SelectOwner = new TelreRio.Components.SelectOwnerCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.GroupBox_RentToCallList.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Year)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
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
            this.Btn_Print.Size = new System.Drawing.Size(20, 20);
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
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 407);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 14);
            this.label7.TabIndex = 159;
            this.label7.Text = "Message / Observations";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.AcceptsTab = true;
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 422);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(682, 64);
            this.Ed_Comment.TabIndex = 3;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // GroupBox_RentToCallList
            // 
            this.GroupBox_RentToCallList.Controls.Add(this.RentToCallListCtrl);
            this.GroupBox_RentToCallList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_RentToCallList.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_RentToCallList.Location = new System.Drawing.Point(10, 126);
            this.GroupBox_RentToCallList.Name = "GroupBox_RentToCallList";
            this.GroupBox_RentToCallList.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_RentToCallList.Size = new System.Drawing.Size(682, 275);
            this.GroupBox_RentToCallList.TabIndex = 2;
            this.GroupBox_RentToCallList.TabStop = false;
            this.GroupBox_RentToCallList.Text = "Liste des loyers à appeler";
            // 
            // RentToCallListCtrl
            // 
            this.RentToCallListCtrl.AdjustedColumnSize = "TenantPropertyOwner";
            this.RentToCallListCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.RentToCallListCtrl.CallDate = new System.DateTime(2010, 7, 26, 17, 19, 46, 389);
            this.RentToCallListCtrl.CheckImg = ((System.Drawing.Bitmap)(resources.GetObject("RentToCallListCtrl.CheckImg")));
            this.RentToCallListCtrl.Comment = "";
            this.RentToCallListCtrl.ControlAllRentCall = null;
            this.RentToCallListCtrl.ControlAllRentCallState.Enabled = true;
            this.RentToCallListCtrl.ControlAllRentCallState.Visible = true;
            this.RentToCallListCtrl.ControlPrintList = this.Btn_Print;
            this.RentToCallListCtrl.ControlPrintListState.Enabled = true;
            this.RentToCallListCtrl.ControlPrintListState.Visible = true;
            this.RentToCallListCtrl.ControlRentCall = this.Btn_RentCall;
            this.RentToCallListCtrl.ControlRentCallState.Enabled = true;
            this.RentToCallListCtrl.ControlRentCallState.Visible = true;
            this.RentToCallListCtrl.ControlSelectAll = null;
            this.RentToCallListCtrl.ControlSelectAllState.Enabled = true;
            this.RentToCallListCtrl.ControlSelectAllState.Visible = true;
            this.RentToCallListCtrl.ControlUnSelectAll = null;
            this.RentToCallListCtrl.ControlUnSelectAllState.Enabled = true;
            this.RentToCallListCtrl.ControlUnSelectAllState.Visible = true;
            this.RentToCallListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RentToCallListCtrl.DoubleClickEdit = true;
            this.RentToCallListCtrl.ForeColor = System.Drawing.Color.Black;
            this.RentToCallListCtrl.LeaseId = -1;
            this.RentToCallListCtrl.Location = new System.Drawing.Point(10, 21);
            this.RentToCallListCtrl.Month = 3;
            this.RentToCallListCtrl.Name = "RentToCallListCtrl";
            this.RentToCallListCtrl.OwnerId = -1;
            this.RentToCallListCtrl.PropertyId = -1;
            this.RentToCallListCtrl.RowCount = 0;
            this.RentToCallListCtrl.ShadowTopVisible = false;
            this.RentToCallListCtrl.ShowContextMenuStrip = true;
            this.RentToCallListCtrl.Size = new System.Drawing.Size(662, 244);
            this.RentToCallListCtrl.TabIndex = 0;
            this.RentToCallListCtrl.TenantId = -1;
            this.RentToCallListCtrl.VisibleColumns = new string[] {
        "Check",
        "TenantPropertyOwner",
        "BeginDate",
        "EndDate",
        "RentAmount"};
            this.RentToCallListCtrl.XmlDataSetString = "";
            this.RentToCallListCtrl.Year = 2010;
            this.RentToCallListCtrl.SelectionChanged += new TelreRio.Components.RentToCallListCtrl.SelectionChangedEventHandler(this.RentToCallList_SelectionChanged);
            this.RentToCallListCtrl.AfterRentCall += new TelreRio.Components.RentToCallListCtrl.AfterRentCallHandler(this.RentToCallList_AfterRentCall);
            // 
            // Btn_RentCall
            // 
            this.Btn_RentCall.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_RentCall.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_RentCall.BackColor = System.Drawing.Color.Transparent;
            this.Btn_RentCall.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_RentCall.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_RentCall.BorderInnerWidth = 0;
            this.Btn_RentCall.BorderMargin = 15;
            this.Btn_RentCall.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_RentCall.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_RentCall.BorderOuterWidth = 1;
            this.Btn_RentCall.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_RentCall.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_RentCall.BottomRound = true;
            this.Btn_RentCall.Checked = true;
            this.Btn_RentCall.CheckedToolTip = "";
            this.Btn_RentCall.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_RentCall.CornerAngle = 8;
            this.Btn_RentCall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_RentCall.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_RentCall.DisableImage = null;
            this.Btn_RentCall.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_RentCall.ForeColor = System.Drawing.Color.Green;
            this.Btn_RentCall.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_RentCall.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_RentCall.Image")));
            this.Btn_RentCall.Image2TextSpacing = 5;
            this.Btn_RentCall.ImageBlink = false;
            this.Btn_RentCall.ImageBlinkInterval = 700;
            this.Btn_RentCall.Location = new System.Drawing.Point(481, 16);
            this.Btn_RentCall.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_RentCall.Name = "Btn_RentCall";
            this.Btn_RentCall.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_RentCall.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_RentCall.Size = new System.Drawing.Size(211, 55);
            this.Btn_RentCall.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_RentCall.Style = GlassCtrl.TStyle.Vista;
            this.Btn_RentCall.SubText = " 8 loyers sélectionnés";
            this.Btn_RentCall.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_RentCall.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_RentCall.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_RentCall.SubTextShadowDepth = 0;
            this.Btn_RentCall.TabIndex = 192;
            this.Btn_RentCall.TabStop = false;
            this.Btn_RentCall.Text = "Appeler les loyers";
            this.Btn_RentCall.Text2SubTextSpacing = 0;
            this.Btn_RentCall.TextBlink = false;
            this.Btn_RentCall.TextBlinkInterval = 700;
            this.Btn_RentCall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_RentCall.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_RentCall.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_RentCall.TextShadowDepth = 1;
            this.Btn_RentCall.TopColor1 = System.Drawing.Color.White;
            this.Btn_RentCall.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_RentCall.TopRound = true;
            this.Btn_RentCall.UnCheckedToolTip = "";
            this.Btn_RentCall.UnChekedImage = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.MonthCtrl);
            this.groupBox2.Controls.Add(this.Num_Year);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(10, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox2.Size = new System.Drawing.Size(120, 110);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Période ";
            // 
            // MonthCtrl
            // 
            this.MonthCtrl.AddNullItem = false;
            this.MonthCtrl.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MonthCtrl.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MonthCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.MonthCtrl.ComboBoxItemHeight = 16;
            this.MonthCtrl.ForeColor = System.Drawing.Color.Black;
            this.MonthCtrl.Location = new System.Drawing.Point(10, 60);
            this.MonthCtrl.Name = "MonthCtrl";
            this.MonthCtrl.ReadOnly = false;
            this.MonthCtrl.Size = new System.Drawing.Size(100, 37);
            this.MonthCtrl.TabIndex = 155;
            this.MonthCtrl.Title = "Mois";
            this.MonthCtrl.TitleVisible = true;
            this.MonthCtrl.Value = 0;
            this.MonthCtrl.SelectionChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Num_Year
            // 
            this.Num_Year.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Num_Year.Location = new System.Drawing.Point(10, 34);
            this.Num_Year.Margin = new System.Windows.Forms.Padding(0);
            this.Num_Year.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.Num_Year.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.Num_Year.Name = "Num_Year";
            this.Num_Year.Size = new System.Drawing.Size(100, 22);
            this.Num_Year.TabIndex = 202;
            this.Num_Year.Tag = "";
            this.Num_Year.Value = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.Num_Year.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 14);
            this.label1.TabIndex = 160;
            this.label1.Text = "Année";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTime_Call
            // 
            this.DateTime_Call.CustomFormat = "d MMMM yyyy";
            this.DateTime_Call.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Call.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Call.Location = new System.Drawing.Point(481, 94);
            this.DateTime_Call.Margin = new System.Windows.Forms.Padding(0);
            this.DateTime_Call.Name = "DateTime_Call";
            this.DateTime_Call.Size = new System.Drawing.Size(211, 26);
            this.DateTime_Call.TabIndex = 4;
            this.DateTime_Call.TabStop = false;
            this.DateTime_Call.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(481, 79);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(82, 14);
            this.label26.TabIndex = 199;
            this.label26.Text = "Date d\'émission";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SelectTenant);
            this.groupBox3.Controls.Add(this.SelectOwner);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Location = new System.Drawing.Point(140, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox3.Size = new System.Drawing.Size(332, 110);
            this.groupBox3.TabIndex = 208;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Filtres ";
            // 
            // SelectTenant
            // 
            this.SelectTenant.AddNullItem = true;
            this.SelectTenant.ButtonAddVisible = false;
            this.SelectTenant.ButtonEditVisible = false;
            this.SelectTenant.ComboBoxFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectTenant.ComboBoxItemHeight = 16;
            this.SelectTenant.EnabledChangeEvent = true;
            this.SelectTenant.ForeColor = System.Drawing.Color.Black;
            this.SelectTenant.Id = -1;
            this.SelectTenant.Location = new System.Drawing.Point(10, 60);
            this.SelectTenant.Name = "SelectTenant";
            this.SelectTenant.ReadOnly = false;
            this.SelectTenant.Size = new System.Drawing.Size(309, 39);
            this.SelectTenant.TabIndex = 1;
            this.SelectTenant.Title = "Locataire (s)";
            this.SelectTenant.TitleVisible = true;
            this.SelectTenant.SelectionChanged += new System.EventHandler(this.SelectTenant_Change);
            // 
            // SelectOwner
            // 
            this.SelectOwner.AddNullItem = true;
            this.SelectOwner.ButtonAddVisible = false;
            this.SelectOwner.ButtonEditVisible = false;
            this.SelectOwner.ComboBoxFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectOwner.ComboBoxItemHeight = 16;
            this.SelectOwner.EnabledChangeEvent = true;
            this.SelectOwner.ForeColor = System.Drawing.Color.Black;
            this.SelectOwner.Id = -1;
            this.SelectOwner.Location = new System.Drawing.Point(10, 19);
            this.SelectOwner.Name = "SelectOwner";
            this.SelectOwner.ReadOnly = false;
            this.SelectOwner.Size = new System.Drawing.Size(309, 39);
            this.SelectOwner.TabIndex = 207;
            this.SelectOwner.Title = "Propriétaire / Bailleur";
            this.SelectOwner.TitleVisible = true;
            this.SelectOwner.SelectionChanged += new System.EventHandler(this.SelectOwner_Change);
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
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 500);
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
            this.Pan_BottomDlg.Size = new System.Drawing.Size(703, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 209;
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
            this.Btn_Ok.Location = new System.Drawing.Point(425, 5);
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
            this.emptyCtrl1.Location = new System.Drawing.Point(511, 5);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(521, 5);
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
            this.Btn_Close.Location = new System.Drawing.Point(607, 5);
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
            // RentToCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(703, 530);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.DateTime_Call);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Btn_RentCall);
            this.Controls.Add(this.GroupBox_RentToCallList);
            this.Controls.Add(this.Ed_Comment);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RentToCall";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Appel(s) de loyer(s)";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.GroupBox_RentToCallList.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Year)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
