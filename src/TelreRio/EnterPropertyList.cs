/*
 * Shows properties in a grid, either as a plain list or, when ListType is Selection, as a picker
 * that returns the chosen Id_Property through DialogResult. On load it sets up the buttons for the
 * mode, builds the grid's dataset, applies any preset SQL expression, loads saved queries and sort
 * fields, and refreshes the list on Id_Property. The letter tabs, keyword search and filter button
 * each give the grid one criterion and refresh it. Keyword searches are ignored while Loading is
 * true, and every grid refresh rewrites the window title with the row count.
 */
using TelreRio.Components;
using MiscCtrl;
using System;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class EnterPropertyList : Form
    {
        /// <summary>
        /// Before load this is the id passed to RefreshList; after Ok it holds the grid's selected
        /// id, and after Cancel it holds -1.
        /// </summary>
        public int Id_Property;
        private ContextMenuStrip Menu_Report;
        private PropertyListCtrl PropertyListCtrl;
        private ToolTip ToolTip_Std;
        private ImageBtn Btn_Add;
        private ImageBtn Btn_Delete;
        private ImageBtn Btn_Edit;
        private ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassSeparator glassSeparator4;
        private CharTabsCtrl CharTabsCtrl;
        private GlassCtrl.GlassSeparator glassSeparator3;

        private KeywordSearchCtrl KeywordSearchCtrl;
        private GlassCtrl.GlassSeparator Sep_Filter;
        private ImageBtn Btn_Print;
        private GlassCtrl.GlassSeparator Sep_Print;
        private GlassCtrl.GlassBtn Btn_Ok;
        private EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        public FilterBtnCtrl Btn_Filter;
        public ToolStripMenuItem Menu_Report_List;
        public ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_RentCall;
        private ToolStripMenuItem Menu_Report_RentToCall;
        private ToolStripMenuItem Menu_Report_Expenses;
        private ToolStripMenuItem Menu_Report_ExpensesAdjustement;
        private ToolStripMenuItem Menu_Report_Payment;
        private ToolStripMenuItem Menu_Report_Account;
        private ToolStripMenuItem Menu_Report_Description;

        /// <summary>
        /// An empty string leaves the grid's own expression in place; any other value replaces it
        /// after the dataset is created.
        /// </summary>
        public string SqlExpression = "";
        /// <summary>
        /// When false the grid's state tabs are hidden; Selection mode forces it to false.
        /// </summary>
        public Boolean ShowArchived = true;
        public ListForm.Type ListType = ListForm.Type.List;
        /// <summary>
        /// Stays true until List_Load has finished configuring the search control.
        /// </summary>
        private Boolean Loading = true;

        public EnterPropertyList()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent so the designer-created controls already exist when
            // scaling is applied.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        private void List_Load(object sender, EventArgs e)
        {
            // Selection mode swaps Close for Ok/Cancel and turns off every editing path: the
            // context menu, double-click editing, and the add/edit/delete and print buttons.
            if(ListType == ListForm.Type.Selection)
            {
                Btn_Close.Visible = false;
                Btn_Ok.Visible = true;
                Btn_Cancel.Visible = true;

                ShowArchived = false;
                PropertyListCtrl.ShowContextMenuStrip = false;
                PropertyListCtrl.DoubleClickEdit = false;

                Btn_Add.Visible = false;
                Btn_Edit.Visible = false;
                Btn_Delete.Visible = false;
                Sep_Print.Visible = false;
                Btn_Print.Visible = false;
                Sep_Filter.Visible = false;
            }

            if (!ShowArchived)
            {
                PropertyListCtrl.StateTabsVisible = false;
            }

            // The dataset is created first; the expression, query, sort and refresh steps below
            // all act on it.
            PropertyListCtrl.CreateDataSet();
            
            if(SqlExpression != "")
            {
                PropertyListCtrl.SqlExpression = SqlExpression;
            }

            PropertyListCtrl.XmlDataBaseFieldsModel = Property.Data.GetXmlDataBaseFieldsModelString();
            PropertyListCtrl.QueryList = Property.Data.Query.Load();
            PropertyListCtrl.SortFieldsList = Property.Data.Sort.Load();
            PropertyListCtrl.RefreshList(Id_Property);
            
            KeywordSearchCtrl.KeywordTagName = "Property";
            KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "PropertyFields.xml";
            KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(Property.Data.Keyword.Default);

            Btn_Filter.ObjClassName = "Property";
            Btn_Filter.XmlDataModelString = Property.Data.GetXmlDataBaseFieldsModelString();

            // Cleared only after the keyword settings are assigned, so only later searches reach
            // the grid.
            Loading = false;
            ControlsSize();
        }
        
        private void ControlsState()
        {
            // The filter button shows as active whenever the loaded query list is non-empty.
            if (PropertyListCtrl.QueryList != "") Btn_Filter.ActivedFilter = true;
            else Btn_Filter.ActivedFilter = false;
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            ControlsSize();
        }

        private void ControlsSize()
        {
            
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Takes the grid's current selection; setting DialogResult ends a modal ShowDialog.
            Id_Property = PropertyListCtrl.GetId();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Id_Property = -1;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void List_Property_SelectionChanged(object sender, PropertyListCtrl.ListEventArgs e)
        {
        }
        
        private void PropertyListCtrl_RefreshGrid(object sender, PropertyListCtrl.ListEventArgs e)
        {
            // Strips everything from the first " (" before appending, so "Liste des biens
            // immobiliers (12)" becomes "... (15)" instead of gaining a second count.
            if(this.Text.IndexOf(" (") != -1) this.Text = this.Text.Substring(0, this.Text.IndexOf(" ("));
            this.Text = this.Text + " (" + PropertyListCtrl.RowCount.ToString() + ")";
        }

        private void PropertyListCtrl_DoubleClick(object sender, EventArgs e)
        {
            // In list mode this handler does nothing; only a picker treats double-click as Ok.
            if (ListType == ListForm.Type.Selection) Btn_Ok_Click(sender, e);
        }

        private void CharTabsCtrl_CharTabChanged(object sender, CharTabsCtrl.CharTabEventArgs e)
        {
            PropertyListCtrl.AlphaCharFilter = e.NewChar;
            // Refreshes with -1 instead of the current Id, whereas the search and filter refreshes
            // keep PropertyListCtrl.Id.
            PropertyListCtrl.RefreshList(-1);
        }

        private void KeywordSearchCtrl_Search(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // The keyword field list is reloaded on each search, and the current row id is
                // passed back to the refresh.
                PropertyListCtrl.KeyWordFieldsList = Property.Data.Keyword.Load();
                PropertyListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
                PropertyListCtrl.RefreshList(PropertyListCtrl.Id);
            }
        }

        private void SetFilter()
        {
            // Reloads the saved queries, refreshes on the current row, then updates the filter
            // button from the new query list.
            PropertyListCtrl.QueryList = Property.Data.Query.Load();
            PropertyListCtrl.RefreshList(PropertyListCtrl.Id);
            ControlsState();
        }

        private void Btn_Filter_FilterChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Wired to MouseDown; passes the negative menu height as the vertical offset, along
            // with the cursor position in client coordinates.
            CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(PropertyListCtrl.ContextMenuReport), this, PropertyListCtrl.ContextMenuReport, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }
    }
}
