// TelreRio.Components.MeterTypeListCtrl: the list of the meter types (PROPERTYDESCMETERTYPE) of
// the open file, with their unit and decimals; reports the selected type through SelectionChanged.
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// PropertyGridListCtrl runs the grid; this class supplies the query through SelectLines,
    /// WhereLine and OrderByLine, the column setup, the add/edit/delete actions and the selection
    /// event.
    /// </summary>
    public class MeterTypeListCtrl : PropertyGridListCtrl
    {
        private Control _ControlPrintList = null;

        public class SelectionChangedEventArgs : EventArgs
        {
            public int Id;
            public SelectionChangedEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// Raised from SelectionMoved with the Id of the row the grid moved to.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        //----------------------------------------------------------------------------------------
        public MeterTypeListCtrl()
        {
            // Comment is selected by the query but is not in the columns shown by default.
            VisibleColumns = new string[] { "Title", "Unit", "DigitCount" };
        }

        /// <summary>Control that prints the list of the meter types.</summary>
        public Control ControlPrintList
        {
            get { return _ControlPrintList; }
            // Whatever control is attached gets its Click wired to the printing of the list.
            set { _ControlPrintList = value; if (value != null) value.Click += new EventHandler(PrintList_Click); }
        }

        //----------------------------------------------------------------------------------------
        protected override string[] SelectLines()
        {
            return new string[] {
                "SELECT [PROPERTYDESCMETERTYPE].[Id], [PROPERTYDESCMETERTYPE].[Id_File], [PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit], [PROPERTYDESCMETERTYPE].[DigitCount], [PROPERTYDESCMETERTYPE].[Comment]",
                "FROM [PROPERTYDESCMETERTYPE]" };
        }

        protected override string WhereLine()
        {
            // The file Id is passed as a parameter through Query_List.Param rather than written
            // into the SQL text.
            return "WHERE [PROPERTYDESCMETERTYPE].[Id_File]=" + Query_List.Param("@Id_File", AppLib.AppData.Id_File);
        }

        protected override string OrderByLine()
        {
            return Sql.Expression.Property.Description.Meter.Type.OrderBy;
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Title", "Unit", "DigitCount" };
        }

        protected override void SetupColumns()
        {
            Grid_List.Columns["Title"].HeaderText = "Type de compteur";
            Grid_List.Columns["Title"].Width = 200;
            Grid_List.Columns["Unit"].HeaderText = "Unité";
            Grid_List.Columns["Unit"].Width = 100;
            Grid_List.Columns["DigitCount"].HeaderText = "Décimales";
            Grid_List.Columns["DigitCount"].Width = 80;
            // The decimals are numbers, so they are right-aligned.
            Grid_List.Columns["DigitCount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The Comment column is set up even though it is hidden by default, so it has a header
            // and width when it is shown.
            Grid_List.Columns["Comment"].HeaderText = "Commentaire";
            Grid_List.Columns["Comment"].Width = 200;
        }

        //----------------------------------------------------------------------------------------
        protected override void DoAdd()
        {
            // -1 opens the dialog for a new type; the list is reloaded only when the dialog
            // reports a save.
            if (Dialog.EnterMeterType.Show(-1)) RefreshList(GetId());
        }

        protected override void DoEdit(int _Id)
        {
            if (Dialog.EnterMeterType.Show(_Id)) RefreshList(_Id);
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer ce type de compteur ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neighbouring Id is read before the deletion, while the row is still in the
                // grid, so it can be selected afterwards.
                int Next = NeighbourId(_Id);
                Property.Description.Meter.Type.Delete(_Id);
                // When the deletion was refused (type in use) the type is still there and stays selected.
                RefreshList(DataBaseLib.DB.Command.IdExist("PROPERTYDESCMETERTYPE", _Id) ? _Id : Next);
            }
        }

        private void PrintList_Click(object sender, EventArgs e)
        {
            // Handler for the click of ControlPrintList.
            Reports.Property.Description.Meter.Type.List("", "");
        }

        protected override void SelectionMoved(int _Id)
        {
            // Passes the grid's new selection on to the subscribers.
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(_Id));
        }
    }
}
