 /*
  * Lists the annexes of one lease in a grid and lets the user add, edit, delete and reorder them.
  * CreateDataSet builds the query on LEASECONTRACTANNEXLIST once, with a WHERE Id=-1 clause, so
  * the grid can be bound and laid out before a lease is chosen. RefreshList then passes a
  * file-and-lease filter to ReplaceWhereLine, reloads, sizes each row to its text and reselects a
  * row by Id. Each selection change recomputes the Enabled flags in the ControlState objects.
  * Those flags go to linked external controls at once, and to the context-menu items when the menu
  * opens. Menu items and linked controls share the same click handlers, which write through
  * Lease.Contract.Annex and DB.Direct and then call RefreshList.
  */
 using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataBaseLib;
using GfxLib;
using CustomGrid;
using DataGrid = DataBaseLib.DataGrid;

namespace TelreRio.Components
{
  public partial class LeaseContractAnnexListCtrl : UserControl
  {
    #region Variables locales et méthodes de gestion

    /// <summary>
    /// Optional external controls. Each setter hooks the control's Click to the handler used by the
    /// matching context-menu item, so both trigger the same action. ControlsState keeps their
    /// Enabled in step with the matching state.
    /// </summary>
    [Description("Liaison avec le controle d'ajout")]
    private Control _ControlAdd = null;
    [Description("Liaison avec le controle de modification")]
    private Control _ControlEdit = null;
    [Description("Liaison avec le controle de suppression")]
    private Control _ControlDelete = null;
    [Description("Liaison avec le controle de déplacement vers le haut d'une ligne")]
    private Control _ControlMoveUp = null;
    [Description("Liaison avec le controle de déplacement vers le bas d'une ligne")]
    private Control _ControlMoveDown = null;
    [Description("Liaison avec le controle d'impression de la liste")]
    private ToolStripMenuItem _ControlPrintList = null;
    [Description("Liaison avec le controle d'impression de la fiche")]
    private ToolStripMenuItem _ControlPrintFich = null;

    /// <summary>
    /// Each ControlState holds the Enabled and Visible flags for one action. ControlsState sets
    /// only Enabled, from the current selection. Visible is not changed here, so it comes from the
    /// host or the designer; ContextMenu_Opening copies both flags onto the menu items.
    /// </summary>
    [Description("Etat du controle d'ajout")]
    private Ctrls.Properties.ControlState _ControlAddState = new Ctrls.Properties.ControlState();
    [Description("Etat du controle de modification")]
    private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
    [Description("Etat du controle de suppression")]
    private Ctrls.Properties.ControlState _ControlDeleteState = new Ctrls.Properties.ControlState();
    [Description("Etat du controle de déplacement vers le haut d'une ligne")]
    private Ctrls.Properties.ControlState _ControlMoveUpState = new Ctrls.Properties.ControlState();
    [Description("Etat du controle de déplacement vers le bas d'une ligne")]
    private Ctrls.Properties.ControlState _ControlMoveDownState = new Ctrls.Properties.ControlState();
    [Description("Etat du controle d'impression de la fiche")]
    private Ctrls.Properties.ControlState _ControlReportFichState = new Ctrls.Properties.ControlState();
    [Description("Etat du controle d'impression de la liste")]
    private Ctrls.Properties.ControlState _ControlReportListState = new Ctrls.Properties.ControlState();

    /// <summary>
    /// When this is non-null, the icon is drawn at the top-right of a Description cell whose
    /// ModelRtf text is not blank. When it is null, no icon is drawn.
    /// </summary>
    [Description("Image du modèle attaché à l'annexe et à imprimer")]
    private Bitmap _AttachmentImage = null;
    [Description("Menu")]
    private bool _ShowContextMenuStrip = true;
    /// <summary>
    /// When true, a double-click in the grid runs the edit handler. When false, the control raises
    /// its own DoubleClick event instead.
    /// </summary>
    [Description("Editer la fiche par double click dans la grille")]
    private bool _DoubleClickEdit = true;
    /// <summary>
    /// Lease whose annexes are listed. It is used in the RefreshList filter and in the rank lookups
    /// done by add and delete, so the host must set it before calling RefreshList.
    /// </summary>
    [Description("Identifiant du bail")]
    private int _LeaseId = -1;

    /// <summary>
    /// Fallback column list, used by CreateDataSet and Grid_List_VisibleChanged whenever
    /// VisibleColumns has zero length.
    /// </summary>
    [Description("Colonnes visibles")]
    private static readonly string[] DefaultColumns = { "Description" };
    /// <summary>
    /// Name of the column that ControlsSize stretches to fill the width. Nothing happens if the
    /// loaded table has no column with this name.
    /// </summary>
    [Description("Colonne remplissante")]
    private string _AdjustedColumnSize = "Description";
    private string[] _VisibleColumns = DefaultColumns;

    /// <summary>
    /// Stored unscaled. The RowHeaderHeight and RowsHeight getters pass them through the GfxLib
    /// scale factor before CreateDataSet applies them. RefreshList later sets each row's height
    /// itself, so RowsHeight only seeds the row template.
    /// </summary>
    [Description("Taille de la ligne de l'entête")]
    private int _RowHeaderHeight = 35;
    [Description("Taille des lignes de la liste")]
    private int _RowsHeight = 45;
    /// <summary>
    /// CreateDataSet applies these to the header and to all columns, then gives Rank and
    /// Description their own fixed Arial 10 fonts. The cell painter and the row-height measure read
    /// those column fonts, not RowsFont.
    /// </summary>
    [Description("Police du texte de la ligne de l'entête")]
    private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
    [Description("Police du texte des lignes de la liste")]
    private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);

    /// <summary>
    /// Single query shared by CreateDataSet, RefreshList, ControlsSize, Grid_List_VisibleChanged
    /// and the SQL-line getters. Its first table is the grid's DataSource, so Refresh changes the
    /// grid rows directly.
    /// </summary>
    private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();

    #endregion

    #region Constructeur et propriétés

    public LeaseContractAnnexListCtrl()
    {
      // The designer components must exist before the styles are set and before the scaling call
      // walks Controls and components.
      InitializeComponent();
      SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
               ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw |
               ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
      TabStop = true;
      // Scales the child controls and components for the current screen once, at construction.
      GfxLib.Screen.Scale.Factor.Controls.Set(Controls, this.components);
    }

    /// <summary>
    /// Content serialization makes the designer save the inner properties of each ControlState
    /// instead of replacing the object itself.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlAddState
    {
      get { return _ControlAddState; }
      set { _ControlAddState = value; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlEditState
    {
      get { return _ControlEditState; }
      set { _ControlEditState = value; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlDeleteState
    {
      get { return _ControlDeleteState; }
      set { _ControlDeleteState = value; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlMoveUpState
    {
      get { return _ControlMoveUpState; }
      set { _ControlMoveUpState = value; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlMoveDownState
    {
      get { return _ControlMoveDownState; }
      set { _ControlMoveDownState = value; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlReportFichState
    {
      get { return _ControlReportFichState; }
      set { _ControlReportFichState = value; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public Ctrls.Properties.ControlState ControlReportListState
    {
      get { return _ControlReportListState; }
      set { _ControlReportListState = value; }
    }

    public Control ControlAdd
    {
      get { return _ControlAdd; }
      set { _ControlAdd = value; if (value != null) ControlAdd.Click += new EventHandler(Menu_Add_Click); }
    }
    public Control ControlEdit
    {
      get { return _ControlEdit; }
      set { _ControlEdit = value; if (value != null) ControlEdit.Click += new EventHandler(Menu_Edit_Click); }
    }
    public Control ControlDelete
    {
      get { return _ControlDelete; }
      set { _ControlDelete = value; if (value != null) ControlDelete.Click += new EventHandler(Menu_Delete_Click); }
    }
    public Control ControlMoveUp
    {
      get { return _ControlMoveUp; }
      set { _ControlMoveUp = value; if (value != null) ControlMoveUp.Click += new EventHandler(Menu_MoveUp_Click); }
    }
    public Control ControlMoveDown
    {
      get { return _ControlMoveDown; }
      set { _ControlMoveDown = value; if (value != null) ControlMoveDown.Click += new EventHandler(Menu_MoveDown_Click); }
    }
    public ToolStripMenuItem ControlPrintList
    {
      get { return _ControlPrintList; }
      set { _ControlPrintList = value; if (value != null) ControlPrintList.Click += new EventHandler(Menu_Report_List_Click); }
    }
    public ToolStripMenuItem ControlPrintFich
    {
      get { return _ControlPrintFich; }
      set { _ControlPrintFich = value; if (value != null) ControlPrintFich.Click += new EventHandler(Menu_Report_Fich_Click); }
    }

    public Bitmap AttachmentImage
    {
      get { return _AttachmentImage; }
      set { _AttachmentImage = value; }
    }
    /// <summary>
    /// Setting false detaches ContextMenu from the grid, so right-clicking shows no menu. Setting
    /// true attaches it again.
    /// </summary>
    public bool ShowContextMenuStrip
    {
      get { return _ShowContextMenuStrip; }
      set { _ShowContextMenuStrip = value; if (_ShowContextMenuStrip) Grid_List.ContextMenuStrip = ContextMenu; else Grid_List.ContextMenuStrip = null; }
    }
    public bool DoubleClickEdit
    {
      get { return _DoubleClickEdit; }
      set { _DoubleClickEdit = value; }
    }
    public int LeaseId
    {
      get { return _LeaseId; }
      set { _LeaseId = value; }
    }

    /// <summary>
    /// The getter returns the Id of the selected row through GetId. The setter ignores its value;
    /// selecting a row by Id goes through SetId.
    /// </summary>
    [Description("Id")]
    public int Id
    {
      get { return GetId(); }
      set { }
    }

    public string AdjustedColumnSize
    {
      get { return _AdjustedColumnSize; }
      set { _AdjustedColumnSize = value; }
    }
    public string[] VisibleColumns
    {
      get { return _VisibleColumns; }
      set { _VisibleColumns = value; }
    }

    /// <summary>
    /// Hidden from the property grid. It reports the grid's current row count.
    /// </summary>
    [Description("Retourne le nombre de ligne")]
    [Browsable(false)]
    public int RowCount
    {
      get { return GetRowCount(); }
      set { }
    }

    public int RowHeaderHeight
    {
      get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
      set { _RowHeaderHeight = value; }
    }
    public int RowsHeight
    {
      get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
      set { _RowsHeight = value; }
    }
    public Font RowHeaderFont
    {
      get { return _RowHeaderFont; }
      set { _RowHeaderFont = value; }
    }
    public Font RowsFont
    {
      get { return _RowsFont; }
      set { _RowsFont = value; }
    }

    #endregion

    #region Fonctions surchargées

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
    }

    /// <summary>
    /// After base handling, the fill column is stretched again to the new width.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      ControlsSize();
    }

    #endregion

    #region ControlsState et ControlsSize

    /// <summary>
    /// Derives the action states from the selection. With 3 rows and index 0 selected, MoveUp is
    /// off and MoveDown is on (0 &lt; 2). With index 2 selected, MoveUp is on and MoveDown is off.
    /// With no selection, only Add stays enabled. Add is enabled on every call.
    /// </summary>
    private void ControlsState()
    {
      ControlAddState.Enabled = true;
      if (Grid_List.SelectedRows.Count > 0)
      {
        ControlEditState.Enabled = true;
        if (Grid_List.SelectedRows[0].Index > 0) ControlMoveUpState.Enabled = true; else ControlMoveUpState.Enabled = false;
        if (Grid_List.SelectedRows[0].Index < (Grid_List.Rows.Count - 1)) ControlMoveDownState.Enabled = true; else ControlMoveDownState.Enabled = false;
      }
      else
      {
        ControlEditState.Enabled = false;
        ControlMoveUpState.Enabled = false;
        ControlMoveDownState.Enabled = false;
      }

      // Delete and both reports copy Edit, so they need a selected row.
      ControlDeleteState.Enabled = ControlEditState.Enabled;
      ControlReportFichState.Enabled = ControlEditState.Enabled;
      ControlReportListState.Enabled = ControlEditState.Enabled;

      // Pushes the computed states to any linked external controls; links that were never set are
      // skipped.
      if (ControlAdd != null) { ControlAdd.Enabled = ControlAddState.Enabled; ControlAdd.Enabled = ControlAddState.Enabled; }
      if (ControlEdit != null) { ControlEdit.Enabled = ControlEditState.Enabled; ControlEdit.Enabled = ControlEditState.Enabled; }
      if (ControlDelete != null) { ControlDelete.Enabled = ControlDeleteState.Enabled; ControlDelete.Enabled = ControlDeleteState.Enabled; }
      if (ControlMoveUp != null) { ControlMoveUp.Enabled = ControlMoveUpState.Enabled; ControlMoveUp.Enabled = ControlMoveUpState.Enabled; }
      if (ControlMoveDown != null) { ControlMoveDown.Enabled = ControlMoveDownState.Enabled; ControlMoveDown.Enabled = ControlMoveDownState.Enabled; }
      if (ControlPrintList != null) { ControlPrintList.Enabled = ControlReportListState.Enabled; ControlPrintList.Enabled = ControlReportListState.Enabled; }
      if (ControlPrintFich != null) { ControlPrintFich.Enabled = ControlReportFichState.Enabled; ControlPrintFich.Enabled = ControlReportFichState.Enabled; }
    }

    /// <summary>
    /// Does nothing in the designer, while the database is closed, before CreateDataSet has
    /// produced a table, or when AdjustedColumnSize names no column of that table.
    /// </summary>
    private void ControlsSize()
    {
      if (!DesignMode)
      {
        if (DataBaseLib.DB.Connection.DBIsOpen())
        {
          if (Query_List.DataSet.Tables.Count > 0)
            if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
              DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }
      }
    }

    #endregion


    #region Grille de saisie

    /// <summary>
    /// Paints the Description cells of data rows itself; header cells have RowIndex -1 and are left
    /// alone. FlatWebCell draws the background. Then the rank is drawn at the top-left, the
    /// description is drawn to its right, and the attachment icon is drawn at the right edge. Cells
    /// of other columns, and cells skipped by the guards, are painted by the grid as usual.
    /// </summary>
    private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    { 
      if (!DesignMode)
      {
        if (DataBaseLib.DB.Connection.DBIsOpen())
        {
          if (Grid_List.Visible)
          {
            if (Grid_List.Columns["Description"].Index == e.ColumnIndex)
              if (e.RowIndex >= 0)
              {
                e.Handled = false;
                CustomGrid.Draw.FlatWebCell(e, (ModDataGridView)sender);

                // A null description gets only the background.
                if (e.Value != DBNull.Value)
                {
                  // Reads the rank from the row's Rank cell and adds a dot, so rank 3 prints as
                  // "3.".
                  GfxLib.Draw.TextRectWithShadow(e.Graphics, Grid_List.Rows[e.RowIndex].Cells["Rank"].Value.ToString() + ".",
                    GfxLib.Screen.Scale.Factor.ToFont(Grid_List.Columns["Rank"].DefaultCellStyle.Font), System.Drawing.Color.Black,
                    System.Drawing.Color.FromArgb(30, 0, 0, 0), 0,
                    new System.Drawing.Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height),
                    System.Drawing.ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                  // Shifted 20 scaled pixels right to clear the rank, and narrowed by 50 to leave
                  // room for the icon. RefreshList measures row heights against the same 50-pixel
                  // margin.
                  GfxLib.Draw.TextRectWithShadow(e.Graphics, e.Value.ToString(), GfxLib.Screen.Scale.Factor.ToFont(Grid_List.Columns["Description"].DefaultCellStyle.Font), System.Drawing.Color.Black,
                    System.Drawing.Color.FromArgb(30, 0, 0, 0), 0,
                    new System.Drawing.Rectangle(e.CellBounds.Left + GfxLib.Screen.Scale.Factor.ToInt(20), e.CellBounds.Top, e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(50), e.CellBounds.Height),
                    System.Drawing.ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                  if (Grid_List.Rows[e.RowIndex].Cells["ModelRtf"].Value.ToString().Trim() != "")
                  {
                    // Right-aligned 3 scaled pixels from the cell edge and top-aligned, drawn at
                    // the image's scaled size.
                    if (AttachmentImage != null)
                      e.Graphics.DrawImage(AttachmentImage, e.CellBounds.Left + e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(AttachmentImage.Width) - GfxLib.Screen.Scale.Factor.ToInt(3), e.CellBounds.Top, GfxLib.Screen.Scale.Factor.ToInt(AttachmentImage.Width), GfxLib.Screen.Scale.Factor.ToInt(AttachmentImage.Height));
                  }
                }

                // Marks the cell as painted so the grid does not draw its default content over the
                // custom drawing.
                e.Handled = true;
              }
          }
        }
      }

    }

    private void Grid_List_DoubleClick(object sender, EventArgs e)
    {
      // Forwards to OnDoubleClick because the grid, not this control, receives the user's
      // double-click.
      if (DoubleClickEdit) Menu_Edit_Click(sender, e); else OnDoubleClick(e);
    }

    /// <summary>
    /// Runs when RefreshList or CreateDataSet toggles the grid's visibility. While the query is
    /// active, it reapplies the visible columns and stretches the fill column again.
    /// </summary>
    private void Grid_List_VisibleChanged(object sender, EventArgs e)
    {
      if (!DesignMode)
      {
        if (DataBaseLib.DB.Connection.DBIsOpen())
        {
          if (Query_List.Active())
          {
            if (VisibleColumns.Length != 0) DataGrid.VisibleColumns(Grid_List, VisibleColumns); else DataGrid.VisibleColumns(Grid_List, DefaultColumns);
            ControlsSize();
          }
        }
      }
    }

    private void Grid_List_SelectionChanged(object sender, EventArgs e)
    {
      // The public event is raised before ControlsState runs, so handlers still see the states
      // computed for the previous selection.
      OnSelectionChanged(new EventArgs());
      ControlsState();
    }
    #endregion

    #region Procédures de gestion des données
    /// <summary>
    /// Runs its body only once, while the query has no SQL lines; later calls do nothing. The grid
    /// stays hidden while it is bound and configured.
    /// </summary>
    public void CreateDataSet()
    {
      if (Query_List.Sql.Lines.Count == 0)
      {
        Grid_List.Visible = false;
        Query_List.Sql.Lines.Add("SELECT Id, Id_File, Id_Lease, Rank, Description, ModelRtf, ModelTitle");
        Query_List.Sql.Lines.Add("FROM LEASECONTRACTANNEXLIST");
        // RefreshList replaces this WHERE line. ORDER BY Rank keeps grid order equal to rank
        // order, which the move handlers depend on when they read the neighbouring row.
        Query_List.Sql.Lines.Add("WHERE Id=-1");
        Query_List.Sql.Lines.Add("ORDER BY Rank ASC");
        Query_List.Open();

        // Binding creates the grid columns that are configured below.
        Grid_List.DataSource = Query_List.DataSet.Tables[0];
        Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
        DataGrid.ColumnsFont(Grid_List, RowsFont, true);
        
        Grid_List.Columns["Rank"].HeaderText = "Rang";
        Grid_List.Columns["Rank"].Width = 50;
        Grid_List.Columns["Rank"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
        Grid_List.Columns["Rank"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Bold);

        Grid_List.Columns["Description"].HeaderText = "Description";
        Grid_List.Columns["Description"].Width = 200;
        Grid_List.Columns["Description"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
        Grid_List.Columns["Description"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
        // Every column except one named Tag is scaled, including the Rank (50) and Description
        // (200) widths just set.
        foreach (DataGridViewColumn Col1 in Grid_List.Columns)
          if (Col1.Name != "Tag")
            Col1.Width = GfxLib.Screen.Scale.Factor.ToInt(Col1.Width);
        
        DataGrid.DisableColumnSort(Grid_List, false);
        if (VisibleColumns.Length != 0) DataGrid.VisibleColumns(Grid_List, VisibleColumns); else DataGrid.VisibleColumns(Grid_List, DefaultColumns);

        Grid_List.ShowCellToolTips = false;
        // The getters return scaled values, so the header and row template are set in scaled
        // pixels.
        Grid_List.ColumnHeadersHeight = RowHeaderHeight;
        Grid_List.RowTemplate.Height = RowsHeight;
        Grid_List.Visible = true;
      }
    }

    /// <summary>
    /// Creates the dataset on first use, then filters it by AppLib.AppData.Id_File and LeaseId and
    /// reloads it. It sets each row's height, reselects the row whose Id is AId, shows the grid and
    /// raises RefreshGrid. ControlsState and ControlsSize run even when the guards skip the reload.
    /// </summary>
    public void RefreshList(int AId)
    {
      if (!DesignMode)
      {
        if (DataBaseLib.DB.Connection.DBIsOpen())
        {
          if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();
          if (Query_List.DataSet.Tables.Count > 0)
          {
            Grid_List.Visible = false;

            string Line = "WHERE [Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [Id_Lease]=" + LeaseId.ToString();
            Query_List.ReplaceWhereLine(Line);
            Query_List.Refresh();


            // Calcul de la taille des lignes
            for (int RowNr = 0; RowNr < Grid_List.Rows.Count; RowNr++)
            {
              // Measures the description at the control width less 50 scaled pixels, matching the
              // text rectangle in the cell painter. The height has a floor of 40 scaled pixels:
              // text measuring 25 gives 40, text measuring 70 gives 70.
              int NewSize = GfxLib.Misc.GetTextHeight(Grid_List.Rows[RowNr].Cells["Description"].Value.ToString(),
                                                      Grid_List.Columns["Description"].DefaultCellStyle.Font, Width - GfxLib.Screen.Scale.Factor.ToInt(50));
              if (NewSize > GfxLib.Screen.Scale.Factor.ToInt(40)) Grid_List.Rows[RowNr].Height = NewSize; else Grid_List.Rows[RowNr].Height = GfxLib.Screen.Scale.Factor.ToInt(40);
            }



            // Selects the row whose Id is AId; the result is not used.
            DataGrid.MoveToIndex(Grid_List, AId).ToString();
            // Showing the grid again fires Grid_List_VisibleChanged, which reapplies the visible
            // columns and the fill column.
            Grid_List.Visible = true;
            OnRefreshGrid(new EventArgs());
          }
        }
      }

      ControlsState();
      ControlsSize();
    }

    /// <summary>
    /// These expose the query's current WHERE and ORDER BY lines.
    /// </summary>
    public string GetSqlWhereLine()
    {
      return Query_List.GetWhereLine();
    }
    public string GetSqlOrderByLine()
    {
      return Query_List.GetOrderByLine();
    }

    public int GetRowCount()
    {
      return Grid_List.RowCount;
    }
    public int GetId()
    {
      return DataGrid.GetSelectedRowId(Grid_List);
    }
    /// <summary>
    /// An Id of -1 skips the lookup. If no row was found, the last row is selected at the first
    /// displayed column. An empty grid is left as it is.
    /// </summary>
    public void SetId(int aId)
    {
      // Sélection de la ligne
      bool Retour = false;
      if (aId != -1) Retour = DataGrid.MoveToIndex(Grid_List, aId);
	
	    // Si ligne non trouvée, on déplace le curseur sur la dernière ligne
	    if (!Retour) if (Grid_List.Rows.Count > 0) Grid_List.CurrentCell = Grid_List.Rows[Grid_List.Rows.Count-1].Cells[Grid_List.FirstDisplayedScrollingColumnIndex]; 
    }
    #endregion

    #region Menu contextuel

    /// <summary>
    /// Runs each time the menu opens, so the items show the flags set by the latest ControlsState
    /// call together with the host's Visible flags.
    /// </summary>
    private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Application des droits et états sur les menus
      Menu_Add.Enabled = ControlAddState.Enabled; Menu_Add.Visible = ControlAddState.Visible;
      Menu_Edit.Enabled = ControlEditState.Enabled; Menu_Edit.Visible = ControlEditState.Visible;
      Menu_Delete.Enabled = ControlDeleteState.Enabled; Menu_Delete.Visible = ControlDeleteState.Visible;
      Menu_MoveUp.Enabled = ControlMoveUpState.Enabled; Menu_MoveUp.Visible = ControlMoveUpState.Visible;
      Menu_MoveDown.Enabled = ControlMoveDownState.Enabled; Menu_MoveDown.Visible = ControlMoveDownState.Visible;
      Menu_Report_Fich.Enabled = ControlReportFichState.Enabled; Menu_Report_Fich.Visible = ControlReportFichState.Visible;
      Menu_Report_List.Enabled = ControlReportListState.Enabled; Menu_Report_List.Visible = ControlReportListState.Visible;
    }

    /// <summary>
    /// The new annex goes after the current last rank: a last rank of 4 gives 5. Post is called
    /// with Id -1 to create the record, and the Id it returns is used for the field write and the
    /// reselection. Nothing is saved when the dialog returns false.
    /// </summary>
    private void Menu_Add_Click(object sender, EventArgs e)
    {
      int Id = -1;
      string Description = "";
      int Rank = Lease.Contract.Annex.GetLastRank(LeaseId) + 1;
      string ModelRtf = "";
      string ModelTitle = "";

      if (Dialog.EnterContractAnnex.Show("Ajout de la description d'une annexe", ref Description, ref ModelRtf, ref ModelTitle))
      {
        // Saisie de la nouvelle description
        Id = Lease.Contract.Annex.Post(-1, LeaseId, Rank, Description, ModelRtf, ModelTitle);
        DB.Direct.SetField("LEASECONTRACTANNEXLIST", "Description", Id, Description);
        RefreshList(Id);
      }
    }

    /// <summary>
    /// The enabled check matters because double-click and linked controls reach this handler
    /// without the menu's own Enabled gate. The values are read from the database by Id, which also
    /// gives the ModelRtf and ModelTitle fields. This Post overload takes no rank, so the edit
    /// writes no rank value.
    /// </summary>
    private void Menu_Edit_Click(object sender, EventArgs e)
    {
      // Test si le menu est actif
      if (ControlEditState.Enabled)
      {
        // Récupère la valeur de la clé primaire
        int Id = DataGrid.GetSelectedRowId(Grid_List);

        // Récupère la description de l'élément et de sa liaison
        string Description = DB.Direct.GetField("LEASECONTRACTANNEXLIST", "Description", Id).ToString();
        string ModelRtf = DB.Direct.GetField("LEASECONTRACTANNEXLIST", "ModelRtf", Id).ToString();
        string ModelTitle = DB.Direct.GetField("LEASECONTRACTANNEXLIST", "ModelTitle", Id).ToString();

        if (Dialog.EnterContractAnnex.Show("Saisie de la description de l'annexe", ref Description, ref ModelRtf, ref ModelTitle))
        {
          Lease.Contract.Annex.Post(Id, LeaseId, Description, ModelRtf, ModelTitle);
          RefreshList(Id);
        }
      }
    }

    /// <summary>
    /// The rank is read before the delete so the row to select next can be found afterwards. First
    /// the annex now holding that rank is looked up. If none has it (Id &lt; 1), a rank above the
    /// highest remaining rank selects the annex at that highest rank; otherwise the rank 0 lookup
    /// is used. For example, deleting rank 3 when the highest remaining rank is 2 selects the annex
    /// at rank 2.
    /// </summary>
    private void Menu_Delete_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Souhaitez-vous supprimer cette annexe ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
      {
        // Recherche l'Id de la grille
        int Id = DataGrid.GetSelectedRowId(Grid_List);
        int Rank = Lease.Contract.Annex.GetRank(Id);

        // Supprime l'annexe
        Lease.Contract.Annex.Delete(Id);

        // Test si l'enregistrement suivant existe, sinon renvoyer vers le dernier ou le premier
        Id = Lease.Contract.Annex.GetIdFromRank(LeaseId, Rank);
        if (Id < 1)
        {
          if (Rank > Lease.Contract.Annex.GetLastRank(LeaseId))
            Id = Lease.Contract.Annex.GetIdFromRank(LeaseId, Lease.Contract.Annex.GetLastRank(LeaseId));
          else Id = Lease.Contract.Annex.GetIdFromRank(LeaseId, 0);
        }

        // Rechargement de la grille
        RefreshList(Id);
      }
    }

    private void Menu_Report_Fich_Click(object sender, EventArgs e)
    {
    }

    private void Menu_Report_List_Click(object sender, EventArgs e)
    {
    }

    private void Menu_MoveUp_Click(object sender, EventArgs e)
    {
      // Remontée de l'élément en position
      int Rank1 = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Rank"].Value);
      // Rank 1 is the top and cannot move up. Otherwise the row above gets Rank1 and the selected
      // row gets Rank1 - 1. For example, with rank 3 selected, the row above becomes 3 and the
      // selected row becomes 2. This assumes the row above holds Rank1 - 1.
      if (Rank1 > 1)
      {
        int Id = Convert.ToInt32(Grid_List.Rows[Grid_List.SelectedRows[0].Index - 1].Cells["Id"].Value);
        DB.Direct.SetField("LEASECONTRACTANNEXLIST", "Rank", Id, Rank1);

        // Id is reassigned to the moved row so that RefreshList keeps it selected.
        Id = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Id"].Value);
        DB.Direct.SetField("LEASECONTRACTANNEXLIST", "Rank", Id, Rank1 - 1);

        RefreshList(Id);
      }
    }

    private void Menu_MoveDown_Click(object sender, EventArgs e)
    {
      // Descente de l'élément en position
      int Rank1 = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Rank"].Value);
      // With 4 rows, rank 4 cannot move down. Otherwise the row below gets Rank1 and the selected
      // row gets Rank1 + 1. The bound check assumes ranks run from 1 to the row count.
      if (Rank1 < Grid_List.Rows.Count)
      { 
        int Id = Convert.ToInt32(Grid_List.Rows[Grid_List.SelectedRows[0].Index + 1].Cells["Id"].Value);
        DB.Direct.SetField("LEASECONTRACTANNEXLIST", "Rank", Id, Rank1);
        
        Id = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Id"].Value);
        DB.Direct.SetField("LEASECONTRACTANNEXLIST", "Rank", Id, Rank1 + 1);

        RefreshList(Id);
      }
    }
    #endregion

    #region Evènements et délégués

    /// <summary>
    /// Raised on every selection change of the grid, including those caused by refreshing and
    /// reselecting.
    /// </summary>
    public event EventHandler SelectionChanged;
    protected virtual void OnSelectionChanged(EventArgs e)
    {
      if (SelectionChanged != null)
      {
        SelectionChanged(this, e);
      }
    }

    /// <summary>
    /// Raised only when RefreshList actually reloaded the data, after the requested row has been
    /// reselected.
    /// </summary>
    public event EventHandler RefreshGrid;
    protected virtual void OnRefreshGrid(EventArgs e)
    {
      if (RefreshGrid != null)
      {
        RefreshGrid(this, e);
      }
    }
    #endregion
  }
}
