namespace TelreRio.Components
{
  partial class LeaseContractAnnexListCtrl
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

    #region Code généré par le Concepteur de composants

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeaseContractAnnexListCtrl));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Sep_Move = new System.Windows.Forms.ToolStripSeparator();
      this.Menu_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
      this.Sep_Reports = new System.Windows.Forms.ToolStripSeparator();
      this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
      this.Grid_List = new CustomGrid.ModDataGridView();
      this.ContextMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
      this.SuspendLayout();
      // 
      // ContextMenu
      // 
      this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Menu_Sep_Move,
            this.Menu_MoveUp,
            this.Menu_MoveDown,
            this.Sep_Reports,
            this.Menu_Report_List,
            this.Menu_Report_Fich});
      this.ContextMenu.Name = "ContextMenu_Img";
      this.ContextMenu.Size = new System.Drawing.Size(184, 170);
      this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
      // 
      // Menu_Add
      // 
      this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
      this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Add.Name = "Menu_Add";
      this.Menu_Add.Size = new System.Drawing.Size(183, 22);
      this.Menu_Add.Text = "&Ajouter ";
      this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
      // 
      // Menu_Edit
      // 
      this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
      this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Edit.Name = "Menu_Edit";
      this.Menu_Edit.Size = new System.Drawing.Size(183, 22);
      this.Menu_Edit.Text = "&Modifier";
      this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
      // 
      // Menu_Delete
      // 
      this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
      this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Delete.Name = "Menu_Delete";
      this.Menu_Delete.Size = new System.Drawing.Size(183, 22);
      this.Menu_Delete.Text = "&Supprimer";
      this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
      // 
      // Menu_Sep_Move
      // 
      this.Menu_Sep_Move.Name = "Menu_Sep_Move";
      this.Menu_Sep_Move.Size = new System.Drawing.Size(180, 6);
      // 
      // Menu_MoveUp
      // 
      this.Menu_MoveUp.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MoveUp.Image")));
      this.Menu_MoveUp.Name = "Menu_MoveUp";
      this.Menu_MoveUp.Size = new System.Drawing.Size(183, 22);
      this.Menu_MoveUp.Text = "Monter d'un rang";
      this.Menu_MoveUp.Click += new System.EventHandler(this.Menu_MoveUp_Click);
      // 
      // Menu_MoveDown
      // 
      this.Menu_MoveDown.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MoveDown.Image")));
      this.Menu_MoveDown.Name = "Menu_MoveDown";
      this.Menu_MoveDown.Size = new System.Drawing.Size(183, 22);
      this.Menu_MoveDown.Text = "Descendre d'un rang";
      this.Menu_MoveDown.Click += new System.EventHandler(this.Menu_MoveDown_Click);
      // 
      // Sep_Reports
      // 
      this.Sep_Reports.Name = "Sep_Reports";
      this.Sep_Reports.Size = new System.Drawing.Size(180, 6);
      this.Sep_Reports.Visible = false;
      // 
      // Menu_Report_List
      // 
      this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
      this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Report_List.Name = "Menu_Report_List";
      this.Menu_Report_List.Size = new System.Drawing.Size(183, 22);
      this.Menu_Report_List.Text = "Liste";
      this.Menu_Report_List.Visible = false;
      this.Menu_Report_List.Click += new System.EventHandler(this.Menu_Report_List_Click);
      // 
      // Menu_Report_Fich
      // 
      this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
      this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Report_Fich.Name = "Menu_Report_Fich";
      this.Menu_Report_Fich.Size = new System.Drawing.Size(183, 22);
      this.Menu_Report_Fich.Text = "Fiche";
      this.Menu_Report_Fich.Visible = false;
      this.Menu_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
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
      this.Grid_List.Shadow.TopImage = null;
      this.Grid_List.Shadow.TopIntensity = 0;
      this.Grid_List.Shadow.TopLeftImage = null;
      this.Grid_List.Shadow.TopRightImage = null;
      this.Grid_List.Shadow.TopVisible = false;
      this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
      this.Grid_List.ShowSelectedRow = true;
      this.Grid_List.Size = new System.Drawing.Size(851, 284);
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
      // LeaseContractAnnexListCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.Controls.Add(this.Grid_List);
      this.Name = "LeaseContractAnnexListCtrl";
      this.Size = new System.Drawing.Size(851, 284);
      this.ContextMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private CustomGrid.ModDataGridView Grid_List;
    private new System.Windows.Forms.ContextMenuStrip ContextMenu;
    private System.Windows.Forms.ToolStripMenuItem Menu_Add;
    private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
    private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
    private System.Windows.Forms.ToolStripSeparator Sep_Reports;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
    private System.Windows.Forms.ToolStripSeparator Menu_Sep_Move;
    private System.Windows.Forms.ToolStripMenuItem Menu_MoveUp;
    private System.Windows.Forms.ToolStripMenuItem Menu_MoveDown;
  }
}
