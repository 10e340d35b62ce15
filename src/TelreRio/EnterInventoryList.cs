/*
 * Lists inventory records in an embedded grid control and ties a bottom toolbar of search, filter,
 * print and lock controls to it. On load the grid gets the current year, its data set, field
 * model, saved query and sort lists, and is refreshed around Id_Inventory. The search box and
 * filter button are then pointed at the same inventory field model. Keyword searches and filter
 * changes each reload their list from Inventory.Data and refresh the grid on its current Id. Each
 * grid refresh rewrites the window title with the row count, and each selection change resets the
 * lock button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommonLib;
using CommonType;

using GfxLib;
using GlassCtrl;

namespace TelreRio
{
    public partial class EnterInventoryList : Form
    {
        /// <summary>
        /// Stays true until List_Load has set up every control, so search events raised during
        /// setup do not trigger a refresh.
        /// </summary>
        private bool Loading = true;

        public EnterInventoryList()
        {
            //
            // Requis pour la prise en charge du concepteur Windows Form
            //
            InitializeComponent();
            // Applies the screen scale factor to the controls created by InitializeComponent, so
            // it must run after that call.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        private void List_Load(object sender, EventArgs e)
        {
            InventoryListCtrl.Year = DateTime.Now.Year;
            InventoryListCtrl.CreateDataSet();
            InventoryListCtrl.XmlDataBaseFieldsModel = Inventory.Data.GetXmlDataBaseFieldsModelString();
            InventoryListCtrl.QueryList = Inventory.Data.Query.Load();
            InventoryListCtrl.SortFieldsList = Inventory.Data.Sort.Load();
            InventoryListCtrl.RefreshList(Id_Inventory);

            KeywordSearchCtrl.KeywordTagName = "Inventory";
            KeywordSearchCtrl.XmlDataBaseFieldsModelFilename = "InventoryFields.xml";
            KeywordSearchCtrl.DefaultFields = DataList.GetDefaultColumnsXml(Inventory.Data.Keyword.Default);

            Btn_Filter.ObjClassName = "Inventory";
            Btn_Filter.XmlDataModelString = Inventory.Data.GetXmlDataBaseFieldsModelString();

            // Cleared only after the search box is set up; SetFilter below then reloads the saved
            // query and refreshes the grid once more.
            Loading = false;

            ControlsSize();
            SetFilter();
        }

        private void ControlsState()
        {
            // A non-empty query list shows the filter button as active.
            if (InventoryListCtrl.QueryList != "") Btn_Filter.ActivedFilter = true;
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
            this.Close();
        }

        private void List_Inventory_SelectionChanged(object sender, TelreRio.Components.InventoryListCtrl.SelectionChangedEventArgs e)
        {
            // A Tag of 0, or null since Convert.ToInt32 turns null into 0, offers locking; any
            // other value offers unlocking.
            if (Convert.ToInt32(this.Btn_Lock.Tag) == 0)
            {
                ToolTip_Std.SetToolTip(this.Btn_Lock, "Valider et verrouiller l'état des lieux");
                this.Btn_Lock.Image = (Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.lock_16_1.png");
            }
            else
            {
                ToolTip_Std.SetToolTip(this.Btn_Lock, "Déverrouiller l'état des lieux");
                this.Btn_Lock.Image = (Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.unlock_16_1.png");
            }
        }

        private void InventoryListCtrl_RefreshGrid(object sender, EventArgs e)
        {
            // Drops the previous count suffix before adding the new one, so "Etats des lieux (12)"
            // becomes "Etats des lieux (7)" after a refresh with 7 rows.
            if (this.Text.IndexOf(" (") != -1) this.Text = this.Text.Substring(0, this.Text.IndexOf(" ("));
            this.Text += " (" + InventoryListCtrl.RowCount.ToString() + ")";
        }

        private void KeywordSearchCtrl_Search(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // The keyword field list is reloaded on each search, then the grid refreshes on
                // its current Id.
                InventoryListCtrl.KeyWordFieldsList = Inventory.Data.Keyword.Load();
                InventoryListCtrl.SearchKeyWord = KeywordSearchCtrl.Text;
                InventoryListCtrl.RefreshList(InventoryListCtrl.Id);
            }
        }

		private void SetFilter()
		{
			InventoryListCtrl.QueryList = Inventory.Data.Query.Load();
			InventoryListCtrl.RefreshList(InventoryListCtrl.Id);
			ControlsState();
		}

        private void Btn_Filter_FilterChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the report menu at the cursor, converted to form coordinates, when the print
            // button is pressed.
            CommonLib.WinForm.ShowMenu(0, -(49) /* Padding Top */, this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
            CommonLib.WinForm.MenuTopButtonPosition(this, this.Menu_Report, e, this.PointToClient(Control.MousePosition).Y);
        }
    }
}
