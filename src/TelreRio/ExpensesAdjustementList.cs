/*
 * Hosts the expense adjustment list control and configures it when the form loads: year, field
 * model, saved query and sort lists, then the first refresh. Keyword search and the filter button
 * each push new criteria into the control and refresh it around its current Id. When the control
 * raises RefreshGrid, the window title is given the row count and the filter button state is
 * recomputed. A caller may set SqlExpression and Id_Adjustement before the form loads.
 */
using CommonLib;
using static TelreRio.Expense;
using System;
using System.Windows.Forms;
using static TelreRio.Components.ExpensesAdjustementListCtrl;

namespace TelreRio
{
    public partial class ExpensesAdjustementList : Form
    {
        public ExpensesAdjustementList()
        {

            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        #region variables
        /// <summary>
        /// Stays true until the end of List_Load, so keyword searches raised before the control is
        /// configured are ignored.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// Row Id passed to the first RefreshList in List_Load; -1 by default.
        /// </summary>
        public int Id_Adjustement = -1;

        /// <summary>
        /// Expression SQL à appliquer sur la requête de recherche
        /// </summary>
        public string SqlExpression = "";

        #endregion

        #region chargement/initialisation
        private void List_Load(object sender, EventArgs e)
        {
            ExpensesAdjustementListCtrl.Year = DateTime.Now.Year;
            ExpensesAdjustementListCtrl.CreateDataSet();

            // A non-empty expression overrides the year set above: the year tabs are hidden and
            // Year becomes 0, so the list is driven by the expression instead of the current year.
            if (SqlExpression != "")
            {
                ExpensesAdjustementListCtrl.SqlExpression = SqlExpression;

                ExpensesAdjustementListCtrl.YearsTabsVisible = false;

                ExpensesAdjustementListCtrl.Year = 0;
            }

            ExpensesAdjustementListCtrl.XmlDataBaseFieldsModel = Adjustement.Data.GetXmlDataBaseFieldsModelString();
            ExpensesAdjustementListCtrl.QueryList = Adjustement.Data.Query.Load();
            ExpensesAdjustementListCtrl.SortFieldsList = Adjustement.Data.Sort.Load();
            // The first refresh uses Id_Adjustement, while later refreshes reuse the control's own
            // Id.
            ExpensesAdjustementListCtrl.RefreshList(Id_Adjustement);

            // recherche par mot cle
            KeywordSearchCtrl.KeywordTagName = "ExpenseAdjustement";
            KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = Adjustement.Data.XmlDataBaseFieldsModelFileName;
            KeywordSearchCtrl.DefaultFields = DataList.GetDefaultColumnsXml(Adjustement.Data.Keyword.Default);

            // filtre
            Btn_Filter.ObjClassName = "ExpenseAdjustement";
            Btn_Filter.XmlDataModelString = Adjustement.Data.GetXmlDataBaseFieldsModelString();

            // on charge tout

            Loading = false;

            ControlsSize();
            // Runs after Loading is cleared, reloading the query list and refreshing a second time
            // before the button state is set.
            SetFilter();
        }

        #endregion

        #region méthodes
        /// <summary>
        /// Any QueryList other than the empty string, null included, marks the filter as active.
        /// </summary>
        private void ControlsState()
        {
            // filtre
            if (ExpensesAdjustementListCtrl.QueryList != "")
                Btn_Filter.ActivedFilter = true;
            else
                Btn_Filter.ActivedFilter = false;
        }

        #endregion

        #region évènement fenêtre(6)
        private void Form_Resize(object sender, EventArgs e)
        {
            ControlsSize();
        }

        private void ControlsSize()
        {
        }

        #endregion

        #region évènement boutons(14)
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region évènements liste
        private void Grid_AfterMod(object sender, ListEventArgs e)
        {
        }

        /// <summary>
        /// Cuts the title at its first " (" and then appends the count. For example, "Journal des
        /// régularisations de charges (12)" becomes "Journal des régularisations de charges (15)"
        /// when RowCount is 15.
        /// </summary>
        private void Grid_RefreshGrid(object sender, ListEventArgs e)
        {
            // on met le nouveau nombre
            if (Text.IndexOf(" (") != -1)
                Text = Text.Substring(0, Text.IndexOf(" ("));
            this.Text = this.Text + " (" + ExpensesAdjustementListCtrl.RowCount.ToString() + ")";

            // on met à jour les boutons
            ControlsState();
        }

        #endregion

        #region mot-clé

        private void KeywordSearchCtrl_Search(object sender, EventArgs e)
        {
            if (Loading == false)
            {
                // The keyword field list is reloaded on every search.
                ExpensesAdjustementListCtrl.KeyWordFieldsList = Adjustement.Data.Keyword.Load();
                ExpensesAdjustementListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
                // Refreshing with the control's current Id keeps the same row targeted.
                ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
            }
        }

        #endregion

        #region filtre

        /// <summary>
        /// création du filtre
        /// </summary>
        private void SetFilter()
        {
            // query
            ExpensesAdjustementListCtrl.QueryList = Adjustement.Data.Query.Load();
            ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);

            ControlsState();
        }

        private void Btn_Filter_FilterChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        #endregion

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Both calls receive the cursor position converted to form client coordinates,
            // together with the click arguments.
            WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(MousePosition).X, PointToClient(MousePosition).Y);
            WinForm.MenuTopButtonPosition(this, Menu_Report, e, PointToClient(MousePosition).Y);
        }
    }
}
