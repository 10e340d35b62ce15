namespace TelreRio.Components
{
	partial class LeaseTenantsListCtrl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeaseTenantsListCtrl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.Grid_List = new CustomGrid.ModDataGridView();
			this.Pan_Legend = new System.Windows.Forms.Panel();
			this.labelPlus3 = new MiscCtrl.LabelPlus();
			this.labelPlus2 = new MiscCtrl.LabelPlus();
			this.ContextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
			this.Pan_Legend.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Menu_Edit});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(181, 48);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// Menu_Edit
			// 
			this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
			this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Edit.Name = "Menu_Edit";
			this.Menu_Edit.Size = new System.Drawing.Size(180, 22);
			this.Menu_Edit.Text = "&Editer";
			this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
			// 
			// Grid_List
			// 
			this.Grid_List.AllowUserToAddRows = false;
			this.Grid_List.AllowUserToDeleteRows = false;
			this.Grid_List.AllowUserToResizeColumns = false;
			this.Grid_List.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
			this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Grid_List.CausesValidation = false;
			this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.Grid_List.ColumnHeadersHeight = 30;
			this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Grid_List.ContextMenuStrip = this.ContextMenu;
			this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid_List.EnableHeadersVisualStyles = false;
			this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
			this.Grid_List.Location = new System.Drawing.Point(0, 0);
			this.Grid_List.MultiSelect = false;
			this.Grid_List.Name = "Grid_List";
			this.Grid_List.ReadOnly = true;
			this.Grid_List.RowHeadersVisible = false;
			this.Grid_List.RowHeadersWidth = 20;
			this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.Grid_List.RowTemplate.Height = 30;
			this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid_List.Shadow.BottomImage = null;
			this.Grid_List.Shadow.BottomIntensity = 0;
			this.Grid_List.Shadow.BottomLeftImage = null;
			this.Grid_List.Shadow.BottomRightImage = null;
			this.Grid_List.Shadow.BottomVisible = true;
			this.Grid_List.Shadow.LeftBottomImage = null;
			this.Grid_List.Shadow.LeftImage = null;
			this.Grid_List.Shadow.LeftIntensity = 0;
			this.Grid_List.Shadow.LeftTopImage = null;
			this.Grid_List.Shadow.LeftVisible = false;
			this.Grid_List.Shadow.RightBottomImage = null;
			this.Grid_List.Shadow.RightImage = null;
			this.Grid_List.Shadow.RightIntensity = 0;
			this.Grid_List.Shadow.RightTopImage = null;
			this.Grid_List.Shadow.RightVisible = false;
			this.Grid_List.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
			this.Grid_List.Shadow.TopIntensity = 0;
			this.Grid_List.Shadow.TopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopLeftImage")));
			this.Grid_List.Shadow.TopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopRightImage")));
			this.Grid_List.Shadow.TopVisible = false;
			this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
			this.Grid_List.ShowSelectedRow = true;
			this.Grid_List.Size = new System.Drawing.Size(851, 274);
			this.Grid_List.TabIndex = 23;
			this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
			this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
			this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
			this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
			this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
			this.Grid_List.DoubleClick += new System.EventHandler(this.Grid_List_DoubleClick);
			// 
			// Pan_Legend
			// 
			this.Pan_Legend.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Pan_Legend.Controls.Add(this.labelPlus3);
			this.Pan_Legend.Controls.Add(this.labelPlus2);
			this.Pan_Legend.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_Legend.Location = new System.Drawing.Point(0, 274);
			this.Pan_Legend.Name = "Pan_Legend";
			this.Pan_Legend.Padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
			this.Pan_Legend.Size = new System.Drawing.Size(851, 10);
			this.Pan_Legend.TabIndex = 206;
			// 
			// labelPlus3
			// 
			this.labelPlus3.AutoSlide = false;
			this.labelPlus3.AutoSlideLatentTime = 200;
			this.labelPlus3.AutoSlideSpeed = 10;
			this.labelPlus3.BackColor = System.Drawing.Color.Transparent;
			this.labelPlus3.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus3.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus3.Borders.BottomVisible = false;
			this.labelPlus3.Borders.BottomWidth = 1;
			this.labelPlus3.Borders.LeftColor = System.Drawing.Color.YellowGreen;
			this.labelPlus3.Borders.LeftVisible = true;
			this.labelPlus3.Borders.LeftWidth = 5;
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
			this.labelPlus3.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelPlus3.Font = new System.Drawing.Font("Arial", 6F);
			this.labelPlus3.ForeColor = System.Drawing.Color.Black;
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
			this.labelPlus3.Location = new System.Drawing.Point(711, 0);
			this.labelPlus3.Margin = new System.Windows.Forms.Padding(0);
			this.labelPlus3.MiddleHorizontalLine = false;
			this.labelPlus3.Name = "labelPlus3";
			this.labelPlus3.ShowBottomBorder = false;
			this.labelPlus3.ShowLeftBorder = false;
			this.labelPlus3.ShowRightBorder = false;
			this.labelPlus3.ShowTopBorder = false;
			this.labelPlus3.Size = new System.Drawing.Size(60, 8);
			this.labelPlus3.TabIndex = 214;
			this.labelPlus3.Text = "Actifs";
			this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPlus3.TextBlink = false;
			this.labelPlus3.TextBlinkInterval = 700;
			this.labelPlus3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus3.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.labelPlus3.TextShadowDepth = 0;
			this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.None;
			this.labelPlus3.UnCheckedToolTip = "";
			// 
			// labelPlus2
			// 
			this.labelPlus2.AutoSlide = false;
			this.labelPlus2.AutoSlideLatentTime = 200;
			this.labelPlus2.AutoSlideSpeed = 10;
			this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
			this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.BottomVisible = false;
			this.labelPlus2.Borders.BottomWidth = 1;
			this.labelPlus2.Borders.LeftColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.labelPlus2.Borders.LeftVisible = true;
			this.labelPlus2.Borders.LeftWidth = 5;
			this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.RightVisible = false;
			this.labelPlus2.Borders.RightWidth = 1;
			this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
			this.labelPlus2.Borders.TopVisible = false;
			this.labelPlus2.Borders.TopWidth = 1;
			this.labelPlus2.BordersMargin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.BorderWidth = 1;
			this.labelPlus2.Checkable = false;
			this.labelPlus2.Checked = false;
			this.labelPlus2.CheckedText = "";
			this.labelPlus2.CheckedToolTip = "";
			this.labelPlus2.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelPlus2.Font = new System.Drawing.Font("Arial", 6F);
			this.labelPlus2.ForeColor = System.Drawing.Color.Black;
			this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
			this.labelPlus2.GradientBackground.Enabled = false;
			this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.labelPlus2.Image = null;
			this.labelPlus2.Image2TextSpacing = 0;
			this.labelPlus2.ImageBlink = false;
			this.labelPlus2.ImageBlinkInterval = 700;
			this.labelPlus2.LinkActive = false;
			this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8F);
			this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
			this.labelPlus2.Location = new System.Drawing.Point(771, 0);
			this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
			this.labelPlus2.MiddleHorizontalLine = false;
			this.labelPlus2.Name = "labelPlus2";
			this.labelPlus2.ShowBottomBorder = false;
			this.labelPlus2.ShowLeftBorder = false;
			this.labelPlus2.ShowRightBorder = false;
			this.labelPlus2.ShowTopBorder = false;
			this.labelPlus2.Size = new System.Drawing.Size(75, 8);
			this.labelPlus2.TabIndex = 216;
			this.labelPlus2.Text = "Sorties";
			this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelPlus2.TextBlink = false;
			this.labelPlus2.TextBlinkInterval = 700;
			this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.labelPlus2.TextShadowDepth = 0;
			this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.None;
			this.labelPlus2.UnCheckedToolTip = "";
			// 
			// LeaseTenantsListCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.Grid_List);
			this.Controls.Add(this.Pan_Legend);
			this.Name = "LeaseTenantsListCtrl";
			this.Size = new System.Drawing.Size(851, 284);
			this.ContextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
			this.Pan_Legend.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ContextMenuStrip ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
		private CustomGrid.ModDataGridView Grid_List;
		private System.Windows.Forms.Panel Pan_Legend;
		private MiscCtrl.LabelPlus labelPlus3;
		private MiscCtrl.LabelPlus labelPlus2;
	}
}
