/*
 * Shows the tenants of one lease in a read-only grid and lets the user open the selected tenant
 * record for editing. CreateDataSet builds the query text once, opens it, binds the grid and lays
 * out its columns. RefreshList then swaps in a WHERE line built from LeaseId, the current file id
 * and the optional filters, reruns the query, reselects a row and raises RefreshGrid. The Tag
 * column is painted as a colour stripe marking tenants still in place. Editing from the context
 * menu, a double click or a linked ControlEdit all go through Menu_Edit_Click, which reloads the
 * list after a confirmed dialog.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TelreRio.Components
{
	public partial class LeaseTenantsListCtrl : UserControl
	{
		/// <summary>
		/// Shared query behind the grid: its Sql.Lines stay empty until CreateDataSet runs, and
		/// other methods treat a DataSet with no tables as "not loaded yet".
		/// </summary>
		private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();

		#region "Constructor"

		public LeaseTenantsListCtrl()
		{
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			this.TabStop = true;

			// Scales the child controls and components by the screen factor; it has to follow
			// InitializeComponent, which is what creates them.
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
		}

		#endregion

		#region EventsArgs

		/// <summary>
		/// Carries the id of the grid's selected row, as read by GetId, to SelectionChanged and
		/// RefreshGrid handlers.
		/// </summary>
		public class ListEventArgs : EventArgs
		{
			#region Initialize

			private int _Id;

			public ListEventArgs(int Id)
			{
				_Id = Id;
			}

			public int Id { get { return _Id; } }

			#endregion
		}

		#endregion

		#region "Prototype function"

		/// <summary>
		/// Runs its body only while the query has no SQL lines, so every call after the first does
		/// nothing; RefreshList calls it lazily on the first load.
		/// </summary>
		public void CreateDataSet()
		{
			if (Query_List.Sql.Lines.Count == 0)
			{
				// The grid stays hidden while it is bound and its columns are set up, and is shown
				// again at the end of this block.
				Grid_List.Visible = false;
				Query_List.Sql.Lines.Add(Sql.Expression.Lease.Tenant.Command.Select.ToString());
				Query_List.Sql.Lines.Add(Sql.Expression.Lease.Tenant.Command.From.ToString());
				// LeaseId is read here, so it must be set before the first load; with the default
				// -1 the clause is "...[Id_Lease]=-1". RefreshList later replaces this WHERE line
				// with its own.
				Query_List.Sql.Lines.Add("WHERE [LEASETENANTSLIST].[Id_Lease]=" + this.LeaseId.ToString());
				Query_List.Sql.Lines.Add(Sql.Expression.Lease.Tenant.Command.OrderBy.ToString());
				Query_List.Open();

				// Extra string column that the query does not return; it is added after Open so
				// the grid creates a column for it, which CellPainting draws as the status stripe.
				Query_List.DataSet.Tables[0].Columns.Add("Tag", System.Type.GetType("System.String"));

				Grid_List.DataSource = Query_List.DataSet.Tables[0];
				Grid_List.ColumnHeadersDefaultCellStyle.Font = this.RowHeaderFont;
				DataBaseLib.DataGrid.ColumnsFont(Grid_List, this.RowsFont, true);

			
				Grid_List.Columns["Tag"].HeaderText = "";
				Grid_List.Columns["Tag"].Width = 0;

				Grid_List.Columns["TenantDesc"].HeaderText = "Locataire(s)";
				Grid_List.Columns["TenantDesc"].Width = 350;
				// The column Tag holds the SQL field name that GetSqlGridOrderExpression uses
				// instead of the default "[TENANT].[column]" form.
				Grid_List.Columns["TenantDesc"].Tag = "TenantDesc";

				Grid_List.Columns["EnterDate"].HeaderText = "Entrée";
				// "d" is the short date format of the current culture, so only the date part is
				// shown.
				Grid_List.Columns["EnterDate"].DefaultCellStyle.Format = "d";
				Grid_List.Columns["EnterDate"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
				Grid_List.Columns["EnterDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				Grid_List.Columns["EnterDate"].Width = 100;

				Grid_List.Columns["ExitDate"].HeaderText = "Sortie";
				Grid_List.Columns["ExitDate"].DefaultCellStyle.Format = "d";
				Grid_List.Columns["ExitDate"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
				Grid_List.Columns["ExitDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				Grid_List.Columns["ExitDate"].Width = 100;

				// Columns Size
				foreach (DataGridViewColumn Column in Grid_List.Columns) if (Column.Name != "Tag") Column.Width = GfxLib.Screen.Scale.Factor.ToInt(Column.Width);

				// Disable Sorter
				if (EnableSortColumns) Grid_List.Sort(Grid_List.Columns["TenantDesc"], System.ComponentModel.ListSortDirection.Ascending);
				else DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);

				// Visible Columns
				if (VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
				else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);
				// The scaled header and row heights are applied last, after columns are sized and
				// filtered; RowsHeight 45 is passed through the screen factor by its getter.
				Grid_List.ShowCellToolTips = false;
				Grid_List.ColumnHeadersHeight = this.RowHeaderHeight;
				Grid_List.RowTemplate.Height = this.RowsHeight;
				Grid_List.Visible = true;
			}

		}

		#endregion

		#region "Events Grid List"

		/// <summary>
		/// Custom-paints only the Tag column and leaves every other cell to the default painter;
		/// nothing is drawn this way in design mode or while the database is closed.
		/// </summary>
		private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if(this.DesignMode == false && DataBaseLib.DB.Connection.DBIsOpen())
			{
				if (Grid_List.Visible)
				{
					if (Grid_List.Columns["Tag"].Index == e.ColumnIndex)
					{
						e.Handled = false;
						// Default stripe colour, the same grey used for the "Sorties" legend
						// label; the header cell (RowIndex -1) keeps it.
						Color Tenant = Color.FromArgb(230, 230, 230);

						if (e.RowIndex >= 0)
						{
							// Locataire en place
							if (Grid_List.Rows[e.RowIndex].Cells["ExitDate"].Value == null || Grid_List.Rows[e.RowIndex].Cells["ExitDate"].Value == DBNull.Value)
							{
								// A row with no exit date gets the YellowGreen of the "Actifs"
								// legend label.
								Tenant = Color.YellowGreen;
							}
						}
					
						CustomGrid.Draw.FlatWebCellBackground(e.Graphics, e.CellBounds, Tenant, Color.White, false, true);
						// Marks the cell as painted so the grid does not draw over the custom
						// background.
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// Fires on each Visible toggle, including the hide and show done in CreateDataSet and
		/// RefreshList, and reapplies the visible columns and the fill column once the query is
		/// active.
		/// </summary>
		private void Grid_List_VisibleChanged(object sender, EventArgs e)
		{
			if(this.DesignMode == false && DataBaseLib.DB.Connection.DBIsOpen())
			{
				if (Query_List.Active())
				{
					// Colonnes visibles
					if (this.VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, this.VisibleColumns);
					else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);
					ControlsSize();
				}
			}
		}

		private void Grid_List_DoubleClick(object sender, EventArgs e)
		{
			// With DoubleClickEdit off, the double click is passed on as this control's own
			// DoubleClick event instead of opening the editor.
			if (this.DoubleClickEdit) Menu_Edit_Click(sender, e);
			else this.OnDoubleClick(e);
		}

		private void Grid_List_SelectionChanged(object sender, EventArgs e)
		{
			// Reports the newly selected id before updating the edit state, so handlers see the id
			// of the current row.
			OnSelectionChanged(new ListEventArgs(GetId()));
			ControlsState();
		}

		#endregion

		#region "ContextMenu"
		
		private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The menu item mirrors ControlEditState each time the menu opens, so it follows the
			// latest row count.
			Menu_Edit.Enabled = ControlEditState.Enabled;
			Menu_Edit.Visible = ControlEditState.Visible;
		}
	
		/// <summary>
		/// Shared by the context menu, grid double click and the ControlEdit Click handler.
		/// </summary>
		private void Menu_Edit_Click (object sender, EventArgs e)
		{
			if (ControlEditState.Enabled)
			{
				// Id of the selected row; after a confirmed dialog RefreshList(Id) reloads the
				// list and moves back to the same record.
				int Id = DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);


				// Target
				if (Dialog.EnterLeaseTenant.Show(Id))
				{
					RefreshList(Id);
				}
			}
		}

		#endregion

		#region "Events"

		/// <summary>
		/// Sélection
		/// </summary>
		public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
		/// <summary>
		/// Raised from Grid_List_SelectionChanged with the newly selected id.
		/// </summary>
		public event SelectionChangedEventHandler SelectionChanged;

		/// <summary>
		/// Sélection
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnSelectionChanged(ListEventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}

		/// <summary>
		/// RefreshGrid
		/// </summary>
		public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
		/// <summary>
		/// Raised at the end of a successful RefreshList, after the query reruns and a row is
		/// reselected.
		/// </summary>
		public event RefreshGridEventHandler RefreshGrid;

		/// <summary>
		/// RefreshGrid
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnRefreshGrid(ListEventArgs e)
		{
			if (RefreshGrid != null)
			{
				RefreshGrid(this, e);
			}
		}

		/// <summary>
		/// SelectData
		/// </summary>
		public delegate void SelectDataEventHandler(object sender, ListEventArgs e);
		public event SelectDataEventHandler SelectData;

		/// <summary>
		/// SelectData
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnSelectData(ListEventArgs e)
		{
			if (SelectData != null)
			{
				SelectData(this, e);
			}
		}

		#endregion

		#region "Events Load, Resize"

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		/// <summary>
		/// Each resize refits the AdjustedColumnSize column through ControlsSize.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ControlsSize();
		}

		#endregion

		#region "private Procedure"

		/// <summary>
		/// Controls State
		/// </summary>
		private void ControlsState()
		{
			// Editing is enabled only when the grid has at least one row; Visible is not changed
			// here, only copied below.
			if (Grid_List.Rows.Count > 0) { ControlEditState.Enabled = true; }
			else { ControlEditState.Enabled = false; }


			// Liaison avec le controle de modification
			if (this.ControlEdit != null)
			{
				// Keeps the linked external edit control in step with the menu item state.
				this.ControlEdit.Enabled = this.ControlEditState.Enabled;
				this.ControlEdit.Visible = this.ControlEditState.Visible;
			}

		}

		private void ControlsSize()
		{
			if (this.DesignMode == false && DataBaseLib.DB.Connection.DBIsOpen())
			{
				// Does nothing before the first load (no table yet) or when AdjustedColumnSize
				// does not name a column of the result, such as after it is set to an unknown
				// name.
				if(Query_List.DataSet.Tables.Count > 0) if (Query_List.DataSet.Tables[0].Columns.IndexOf(this.AdjustedColumnSize) != -1)
					DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, this.AdjustedColumnSize);
			}
		}

		#endregion

		#region "Public Procedure"

		public void RefreshList(int AId)
		{
			if (this.DesignMode == false && DataBaseLib.DB.Connection.DBIsOpen())
			{				
				// The first refresh builds the query and binds the grid; the second check below
				// skips the refresh if no table came out of that.
				if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

				if (Query_List.DataSet.Tables.Count > 0)
				{
					Grid_List.Visible = false;

					// With Id_File 3 and LeaseId 12 this gives "WHERE
					// [LEASETENANTSLIST].[Id_File]=3 AND [LEASETENANTSLIST].[Id_Lease]=12"; each
					// filter below appends one more AND clause.
					string l_WhereQuery = "WHERE [LEASETENANTSLIST].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [LEASETENANTSLIST].[Id_Lease]=" + this.LeaseId.ToString();

					//Ajout du filtre alphabétique
					if (this.AlphaCharFilter != string.Empty) l_WhereQuery += " AND [TENANT].[Name1] like '"+ this.AlphaCharFilter.Replace("'", "''") +"%' AND [TENANT].[Name1] like '"+ this.AlphaCharFilter.ToUpper().Replace("'", "''") +"%'";

					// Keywords
					if ((SearchKeyWord != null) && (SearchKeyWord.Replace(" ", "") != ""))
					{
						// Keywords that are null or made only of spaces are skipped before this
						// call; an empty result adds no clause.
						string l_KeywordLine = CommonLib.DataList.Sql.GetKeywordsWhereString(this.XmlDataBaseFieldsModel, KeyWordFieldsList, SearchKeyWord);
						if (l_KeywordLine != "") l_WhereQuery += " AND (" + l_KeywordLine + ")";
					}

					// Query
					if (QueryList != null)
					{
						string l_QueryLine = CommonLib.DataList.Sql.GetWhereString(this.XmlDataBaseFieldsModel, QueryList, false);
						if (l_QueryLine != "") l_WhereQuery += " AND (" + l_QueryLine + ")";
					}

					// Sql
					if ((SqlExpression !=  null) && (SqlExpression != ""))
					{
						// An expression not starting with " AND " gets one inserted: "X=1" becomes
						// "... AND X=1", while " AND X=1" is appended as it is.
						if (SqlExpression.IndexOf(" AND ") != 0) l_WhereQuery += " AND ";
						l_WhereQuery += SqlExpression;
					}

					// Replaces the WHERE line CreateDataSet put in place, then reruns the query
					// with the new filters.
					Query_List.ReplaceWhereLine(l_WhereQuery);
					Query_List.Refresh();

					// Positionnement sur l'enregistrement par défaut
					DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId).ToString();

					// Showing the grid again fires VisibleChanged, which reapplies the visible
					// columns and the fill column.
					Grid_List.Visible = true;
					// The id passed on is the row selected after MoveToIndex, read back through
					// GetId.
					OnRefreshGrid(new ListEventArgs(GetId()));
				}
			}
			// Runs even when the database is closed or nothing loaded, so the edit state always
			// reflects the current row count.
			ControlsState();
			ControlsSize();
		}

		#endregion

		#region "Public Function"

		/// <summary>
		/// Retourne l'expression where en cours de la liste
		/// </summary>
		/// <returns></returns>
		public string GetSqlWhereLine()
		{
			return Query_List.GetWhereLine();
		}

		/// <summary>
		/// Retourne l'expression OrderBy en cours de la liste
		/// </summary>
		/// <returns></returns>
		public string GetSqlOrderByLine()
		{
			return Query_List.GetOrderByLine();
		}

		/// <summary>
		/// Retourne l'expression OrderBy selon le gridview
		/// </summary>
		/// <returns></returns>
		public string GetSqlGridOrderExpression()
		{
			// With column sorting on, the expression comes from the grid's sorted column: sorting
			// on TenantDesc uses its Tag "TenantDesc", while EnterDate, which has no Tag, gives
			// "[TENANT].[EnterDate]", each followed by the direction from
			// GetSortOrderSqlExpression. Otherwise the query's own ORDER BY line is returned.
			string l_Expression = "";
			if (this.EnableSortColumns)
			{
					// Clause order by de la requete de la liste
				System.Windows.Forms.SortOrder l_SortOrder = Grid_List.SortOrder;
				if (Grid_List.SortedColumn.Name != null && Grid_List.SortedColumn.Name != "")
				{

					string l_Field = "[TENANT].[" + Grid_List.SortedColumn.Name + "]";
					if (Grid_List.SortedColumn.Tag != null) l_Field = Grid_List.SortedColumn.Tag.ToString();
					l_Expression = l_Field + " " + DataBaseLib.DataGrid.GetSortOrderSqlExpression(Grid_List);
				}
			}
			else l_Expression = Query_List.GetOrderByLine(true);

			return l_Expression;
		}

		/// <summary>
		/// Retourne le nombre de ligne
		/// </summary>
		/// <returns></returns>
		public int GetRowCount()
		{
			return Grid_List.RowCount;
		}

		/// <summary>
		/// Retourne l'Id sélectionné
		/// </summary>
		/// <returns></returns>
		public int GetId()
		{
			// Returns whatever the DataBaseLib helper reads from the selected grid row; Id and
			// SelectionChanged both rely on it.
			return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
		}

		/// <summary>
		/// Retourne l'Id sélectionné
		/// </summary>
		/// <returns></returns>
		public bool SetId(int _Id)
		{
			// Returns the helper's result for moving the selection to the row with this id.
			return DataBaseLib.DataGrid.MoveToIndex(Grid_List, _Id);
		}

		#endregion

		#region "Public propertys"

		/// <summary>
		/// Etat du controle de modification
		/// </summary>
		[System.ComponentModel.Description("Etat du controle de modification")]
		private Ctrls.Properties.ControlState _ControlEditState = new Ctrls.Properties.ControlState();
		/// <summary>
		/// Makes the designer serialize the sub-properties of the state object rather than the
		/// object itself.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public Ctrls.Properties.ControlState ControlEditState
		{
			get { return _ControlEditState; }
			set { _ControlEditState = value; }
		}

		/// <summary>
		/// Liaison avec le controle de modification
		/// </summary>
		[System.ComponentModel.Description("Liaison avec le controle de modification")]
		private System.Windows.Forms.Control _ControlEdit = null;
		public System.Windows.Forms.Control ControlEdit
		{
			get { return _ControlEdit; }
			// Hooks the external control's Click to the same edit handler used by the menu and
			// double click.
			set { _ControlEdit = value; if(value != null) ControlEdit.Click += new System.EventHandler(Menu_Edit_Click); }
		}

		/// <summary>
		/// Ombre en haut visible
		/// </summary>
		[System.ComponentModel.Description("Ombre en haut visible")]
		public bool ShadowTopVisible
		{
			get { return Grid_List.Shadow.TopVisible; }
			set { Grid_List.Shadow.TopVisible = value; }
		}

		/// <summary>
		/// Menu
		/// </summary>
		[System.ComponentModel.Description("Menu")]
		private bool _ShowContextMenuStrip = true;
		public bool ShowContextMenuStrip
		{
			get { return _ShowContextMenuStrip; }
			set { _ShowContextMenuStrip = value; 
				// Attaching or detaching the menu takes effect immediately on the grid.
				if (_ShowContextMenuStrip) Grid_List.ContextMenuStrip = ContextMenu;
				else Grid_List.ContextMenuStrip = null;
			}
		}

		/// <summary>
		/// éditer la fiche par double click dans la grille
		/// </summary>
		[System.ComponentModel.Description("éditer la fiche par double click dans la grille")]
		private bool _DoubleClickEdit = true;
		public bool DoubleClickEdit
		{
			get { return _DoubleClickEdit; }
			set { _DoubleClickEdit = value; }
		}
		 
		/// <summary>
		/// Filtre alphabètique
		/// </summary>
		[System.ComponentModel.Description("Filtre alphabètique")]
		private string _AlphaCharFilter = string.Empty;
		/// <summary>
		/// An empty string means no alphabetic filter in RefreshList; otherwise the value is
		/// matched as a prefix of [TENANT].[Name1], once as given and once in upper case, with
		/// quotes doubled.
		/// </summary>
		public string AlphaCharFilter
		{
			get { return _AlphaCharFilter; }
			set { _AlphaCharFilter = value;	}
		}

		/// <summary>
		/// Champs à trier
		/// </summary>
		[System.ComponentModel.Description("Champs à trier")]
		private string _SortFieldsList = null;
		public string SortFieldsList
		{
			get { return _SortFieldsList; }
			set { _SortFieldsList = value; }
		}

		/// <summary>
		/// Champs pour la recherche par mots clés
		/// </summary>
		[System.ComponentModel.Description("Champs pour la recherche par mots clés")]
		private string _KeyWordFieldsList = null;
		public string KeyWordFieldsList
		{
			get { return _KeyWordFieldsList; }
			set { _KeyWordFieldsList = value; }
		}

		/// <summary>
		/// Mots clés à rechercher
		/// </summary>
		[System.ComponentModel.Description("Mots clés à rechercher")]
		private string _SearchKeyWord = null;
		/// <summary>
		/// Null or whitespace-only values add no keyword clause.
		/// </summary>
		public string SearchKeyWord
		{
			get { return _SearchKeyWord; }
			set { _SearchKeyWord = value; }
		}

		/// <summary>
		/// Liste des requetes
		/// </summary>
		[System.ComponentModel.Description("Liste des requetes")]
		private string _QueryList = null;
		public string QueryList
		{
			get { return _QueryList; }
			set { _QueryList = value; }
		}

		/// <summary>
		/// Requete Sql
		/// </summary>
		[System.ComponentModel.Description("Requete Sql")]
		private string _SqlExpression = null;
		/// <summary>
		/// Appended as written to the WHERE clause by RefreshList, after a leading " AND " is
		/// ensured.
		/// </summary>
		public string SqlExpression
		{
			get { return _SqlExpression; }
			set { _SqlExpression = value; }
		}

		/// <summary>
		/// Model des champs de la base de données
		/// </summary>
		[System.ComponentModel.Description("Model des champs de la base de données")]
		private string _XmlDataBaseFieldsModel;
		public string XmlDataBaseFieldsModel
		{
			get { return _XmlDataBaseFieldsModel; }
			set { _XmlDataBaseFieldsModel = value; }
		}

		/// <summary>
		/// Identifiant du bail (gestion locative)
		/// </summary>
		[System.ComponentModel.Description("Identifiant du bail (gestion locative)")]
		private int _LeaseId = -1;
		/// <summary>
		/// Read by both CreateDataSet and RefreshList; -1 until the host sets it.
		/// </summary>
		public int LeaseId
		{
			get { return _LeaseId; }
			set { _LeaseId = value; }
		}
 
		/// <summary>
		/// Id
		/// </summary>
		[System.ComponentModel.Description("Id")]
		public int Id
		{
			// Reads and moves the grid selection directly; no value is stored.
			get { return GetId(); }
			set { SetId(value); }
		}

		/// <summary>
		/// Colonne remplissante
		/// </summary>
		[System.ComponentModel.Description("Colonne remplissante")]
		private string _AdjustedColumnSize = "TenantDesc";
		public string AdjustedColumnSize
		{
			get { return _AdjustedColumnSize; }
			set { _AdjustedColumnSize = value; }
		}

		/// <summary>
		/// Colonnes visibles
		/// </summary>
		[System.ComponentModel.Description("Colonnes visibles")]
		private static string[] DefaultColumns = new string[] { "Tag", "TenantDesc", "EnterDate", "ExitDate" };
		/// <summary>
		/// Starts out as the DefaultColumns array itself; an empty array also falls back to
		/// DefaultColumns wherever columns are applied.
		/// </summary>
		private string[] _VisibleColumns = DefaultColumns;
		public string[] VisibleColumns
		{
			get { return _VisibleColumns; }
			set { _VisibleColumns = value; }
		}


		/// <summary>
		/// Active le trie par l'entête de colonne
		/// </summary>
		[System.ComponentModel.Description("Active le trie par l'entête de colonne")]
		private bool _EnableSortColumns = true;
		/// <summary>
		/// Read once by CreateDataSet to sort on TenantDesc or disable header sorting, and again by
		/// GetSqlGridOrderExpression.
		/// </summary>
		public bool EnableSortColumns
		{
			get { return _EnableSortColumns; }
			set { _EnableSortColumns = value; }
		}

		/// <summary>
		/// Retourne le nombre de ligne
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Retourne le nombre de ligne")]
		public int RowCount
		{
			// The setter ignores its value; the count always comes from the grid.
			get { return GetRowCount(); }
			set { }
		}

		/// <summary>
		/// Taille de la ligne de l'entête
		/// </summary>
		[System.ComponentModel.Description("Taille de la ligne de l'entête")]
		private int _RowHeaderHeight = 35;
		public int RowHeaderHeight
		{
			// The stored value stays unscaled and each read returns it passed through the screen
			// scale factor, so setting the scaled value back would scale it twice.
			get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
			set { _RowHeaderHeight = value; }
		}

		/// <summary>
		/// Taille des lignes de la liste
		/// </summary>
		[System.ComponentModel.Description("Taille des lignes de la liste")]
		private int _RowsHeight = 45;
		public int RowsHeight
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
			set { _RowsHeight = value; }
		}

		/// <summary>
		/// Police du texte de la ligne de l'entête
		/// </summary>
		[System.ComponentModel.Description("Police du texte de la ligne de l'entête")]
		private System.Drawing.Font _RowHeaderFont = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
		/// <summary>
		/// Applied to the grid only inside CreateDataSet, so a change after the first load does not
		/// reach the headers.
		/// </summary>
		public System.Drawing.Font RowHeaderFont
		{
			get { return _RowHeaderFont; }
			set { _RowHeaderFont = value; }
		}

		/// <summary>
		/// Police du texte des lignes de la liste
		/// </summary>
		[System.ComponentModel.Description("Police du texte des lignes de la liste")]
		private System.Drawing.Font _RowsFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular);
		public System.Drawing.Font RowsFont
		{
			// Passed to DataBaseLib.DataGrid.ColumnsFont during CreateDataSet only.
			get { return _RowsFont; }
			set { _RowsFont = value; }
		}
		#endregion
	}
}
