/*
 * Runs the deposit list window. On load, the designer-built grid gets the current year, a dataset,
 * the deposit field model, the saved query and the sort list. The keyword box and filter button
 * are then pointed at deposit data. Searches and filter changes reload the grid at its current Id.
 * Each grid refresh rewrites the title with the row count and updates the filter button. The
 * Loading flag blocks searches raised during setup.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{

    public partial class EnterDepositList
    {
        public EnterDepositList()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the scaling call sees every control the designer
            // created.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        private void List_Load(object sender, System.EventArgs e)
        {
            DepositListCtrl.Year = DateTime.Now.Year;
            DepositListCtrl.CreateDataSet();
            DepositListCtrl.XmlDataBaseFieldsModel = Deposit.Data.GetXmlDataBaseFieldsModelString();
            DepositListCtrl.QueryList = Deposit.Data.Query.Load();
            DepositListCtrl.SortFieldsList = Deposit.Data.Sort.Load();
            // Id_Deposit is public and -1 by default; a caller can set it before the form loads to
            // pass that deposit to the first refresh.
            DepositListCtrl.RefreshList(Id_Deposit);

            // Replaces the designer's Payment tag and PaymentFields.xml with deposit values.
            KeywordSearchCtrl.KeywordTagName = "Deposit";
            KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "DepositFields.xml";
            KeywordSearchCtrl.DefaultFields = CommonLib.DataList.GetDefaultColumnsXml(Deposit.Data.Keyword.Default);

            Btn_Filter.ObjClassName = "Deposit";
            Btn_Filter.XmlDataModelString = Deposit.Data.GetXmlDataBaseFieldsModelString();

            // Cleared only now, so Search events fired while the properties above were set never
            // refresh the grid.
            Loading = false;
            ControlsSize();
            SetFilter();
        }

        private void ControlsState()
        {
            // Any query text other than the empty string marks the filter as active.
            if (DepositListCtrl.QueryList != "")
                Btn_Filter.ActivedFilter = true;
            else
                Btn_Filter.ActivedFilter = false;
        }

        private void EnterInvoiceList_Resize(object sender, System.EventArgs e)
        {
            ControlsSize();
        }

        private void ControlsSize()
        {
        }

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void Grid_AfterMod(object sender, TelreRio.Components.DepositListCtrl.ListEventArgs e)
        {
        }

        private void Grid_RefreshGrid(object sender, TelreRio.Components.DepositListCtrl.ListEventArgs e)
        {
            // Strips the previous count first; for example, "Dépôts de garantie (12)" with 15 rows
            // becomes "Dépôts de garantie (15)".
            if (this.Text.IndexOf(" (") != -1)
                this.Text = this.Text.Substring(0, this.Text.IndexOf(" ("));
            this.Text = this.Text + " (" + DepositListCtrl.RowCount.ToString() + ")";
            ControlsState();
        }

        private void KeywordSearchCtrl_Search(object sender, System.EventArgs e)
        {
            if (!Loading)
            {
                DepositListCtrl.KeyWordFieldsList = Deposit.Data.Keyword.Load();
                DepositListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
                DepositListCtrl.RefreshList(DepositListCtrl.Id);
            }
        }

        private void SetFilter()
        {
            DepositListCtrl.QueryList = Deposit.Data.Query.Load();
            DepositListCtrl.RefreshList(DepositListCtrl.Id);
            ControlsState();
        }

        private void Btn_Filter_FilterChanged(object sender, System.EventArgs e)
        {
            SetFilter();
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Wired to MouseDown, so the report menu opens on press, at the cursor converted to
            // form client coordinates.
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
        }
    }

}
