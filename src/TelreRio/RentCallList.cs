/*
 * Shows rent calls in a grid control, either as a plain list or, when ListType is Selection, as a
 * picker that hands the chosen id back through Id_Rent and DialogResult. On load, selection mode
 * hides the editing, payment, print and email controls. The grid's year, SQL, field model, queries
 * and sort are then set, the list is refreshed, and the stored filter is applied. The Loading flag
 * makes keyword searches do nothing until that setup is done. Each grid refresh rewrites the row
 * count in the title and the filter button state, and the payment, print and email buttons open
 * their context menus on mouse down.
 */
using System;
using System.Windows.Forms;
using CommonLib;

namespace TelreRio
{
    ///<summary>Rent call list.</summary>
    public partial class RentCallList :
        Form
    {
        #region Fields
        ///<summary>Rent call id.</summary>
        public int Id_Rent = -1;

        ///<summary>Sql select request.</summary>
        public string SqlExpression = "";

        ///<summary>List type.</summary>
        public ListForm.Type ListType = ListForm.Type.List;

        /// <summary>
        /// Stays true until List_Load finishes, so Search events raised during setup are ignored.
        /// </summary>
        bool Loading = true;

        #endregion

        #region Constructors
        ///<summary>The constructor.</summary>
        public RentCallList()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer-created controls and the components
            // container exist when scaled.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
        } 

        #endregion

        #region Event Handlers
        private void List_Load(object sender,
            EventArgs e)
        {
            if (this.ListType == ListForm.Type.Selection)
            {
                this.Btn_Close.Visible = false;
                this.Btn_Ok.Visible = true;
                this.Btn_Cancel.Visible = true;
                this.RentListCtrl.ShowContextMenuStrip = false;
                this.RentListCtrl.DoubleClickEdit = false;
                this.Btn_Add.Visible = false;
                this.Btn_Edit.Visible = false;
                this.Btn_Delete.Visible = false;
                this.Sep_Payment.Visible = false;
                this.Btn_Payment.Visible = false;
                this.Sep_Print.Visible = false;
                this.Btn_Print.Visible = false;
                this.Btn_Email.Visible = false;
                this.Sep_Filter.Visible = false; 

            }
            // The current year is set before CreateDataSet. A non-empty SqlExpression then
            // overrides it with 0.
            this.RentListCtrl.Year = DateTime.Now.Year;
            this.RentListCtrl.CreateDataSet();
            if (this.SqlExpression != "")
            {
                this.RentListCtrl.SqlExpression = this.SqlExpression;
                this.RentListCtrl.YearsTabsVisible = false;
                this.RentListCtrl.Year = 0;
            }
            this.RentListCtrl.XmlDataBaseFieldsModel = Rent.Data.GetXmlDataBaseFieldsModelString();
            this.RentListCtrl.QueryList = Rent.Data.Query.Load();
            this.RentListCtrl.SortFieldsList = Rent.Data.Sort.Load();
            this.RentListCtrl.RefreshList(this.Id_Rent);
            // Keyword and filter settings are applied after the first refresh, so that refresh
            // runs without them.
            this.KeywordSearchCtrl.KeywordTagName = "Rent";
            this.KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "RentFields.xml";
            this.KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(Rent.Data.Keyword.Default);
            this.Btn_Filter.ObjClassName = "Rent";
            this.Btn_Filter.XmlDataModelString = Rent.Data.GetXmlDataBaseFieldsModelString();
            // Cleared only after the keyword control is configured, so searches before this point
            // change nothing.
            this.Loading = false;
            this.ControlsSize();
            // SetFilter reloads the query list and refreshes a second time, then syncs the filter
            // button.
            this.SetFilter();
        }

        private void ControlsState()
        {
            if (this.RentListCtrl.QueryList != "")
                this.Btn_Filter.ActivedFilter = true;
            else
                this.Btn_Filter.ActivedFilter = false;
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            this.ControlsSize();
        }

        private void ControlsSize()
        {
        }

        private void Btn_Close_Click(object sender,
            EventArgs e)
        {
            this.Close();
        }
        private void Btn_Ok_Click(object sender,
            EventArgs e)
        {
            this.Id_Rent = this.RentListCtrl.GetId();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void Btn_Cancel_Click(object sender,
            EventArgs e)
        {
            this.Id_Rent = -1;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void Grid_AfterMod(object sender,
            TelreRio.Components.RentListCtrl.ListEventArgs e)
        {
        }

        private void Grid_RefreshGrid(object sender,
            TelreRio.Components.RentListCtrl.ListEventArgs e)
        {
            // Strips any previous count before appending the new one. For example, "Liste des
            // loyers appelés (12)" becomes "Liste des loyers appelés (15)" when RowCount is 15.
            if (this.Text.IndexOf(" (") != -1)
                this.Text = this.Text.Substring(0,
                    this.Text.IndexOf(" ("));
            this.Text = this.Text + " (" + this.RentListCtrl.RowCount.ToString() + ")";
            this.ControlsState();
        }

        private void RentListCtrl_DoubleClick(object sender,
            EventArgs e)
        {
            // Acts as Ok only in selection mode. In list mode, editing on double-click comes from
            // the grid's DoubleClickEdit, which List_Load turns off for selection.
            if (this.ListType == ListForm.Type.Selection)
                Btn_Ok_Click(sender, e);
        }

        private void KeywordSearchCtrl_Search(object sender,
            EventArgs e)
        {
            if (!this.Loading)
            {
                this.RentListCtrl.KeyWordFieldsList = Rent.Data.Keyword.Load();
                this.RentListCtrl.SearchKeyWord = this.KeywordSearchCtrl.Text;
                // Refreshes while keeping the grid's current id rather than Id_Rent.
                this.RentListCtrl.RefreshList(this.RentListCtrl.Id);
            }
        }

        void SetFilter()
        {
            this.RentListCtrl.QueryList = Rent.Data.Query.Load();
            this.RentListCtrl.RefreshList(this.RentListCtrl.Id);
            this.ControlsState();
        }

        private void Btn_Filter_FilterChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        private void Btn_Email_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes minus the menu's height as the vertical offset, together with the cursor
            // position converted to form coordinates.
            CommonLib.WinForm.ShowMenu(0,
                -CommonLib.WinForm.MenuHeight(this.Menu_Email),
                this,
                this.Menu_Email,
                e,
                this.PointToClient(Control.MousePosition).X,
                this.PointToClient(Control.MousePosition).Y);
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Same placement as the email menu, using the report menu's height.
            CommonLib.WinForm.ShowMenu(0,
                -CommonLib.WinForm.MenuHeight(this.Menu_Report),
                this,
                this.Menu_Report,
                e,
                this.PointToClient(Control.MousePosition).X,
                this.PointToClient(Control.MousePosition).Y);
        }

        private void Btn_Payment_MouseDown(object sender, MouseEventArgs e)
        {
            CommonLib.WinForm.ShowMenu(0,
                -CommonLib.WinForm.MenuHeight(this.Menu_Payment),
                this,
                this.Menu_Payment,
                e,
                this.PointToClient(Control.MousePosition).X,
                this.PointToClient(Control.MousePosition).Y);
        }

        #endregion
    }
}
