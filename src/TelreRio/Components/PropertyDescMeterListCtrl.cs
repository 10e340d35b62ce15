// TelreRio.Components.PropertyDescMeterListCtrl: the meters of a property (PROPERTYDESCMETER rows
// of PropertyId with their type, value and unit); add, edit, delete.
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class PropertyDescMeterListCtrl : PropertyGridListCtrl
    {
        /// <summary>Property whose meters are listed; set it before RefreshList.</summary>
        public int PropertyId { get; set; } = -1;

        public event EventHandler SelectionChanged;
        public event EventHandler RefreshGrid;

        //----------------------------------------------------------------------------------------
        protected override string[] SelectLines()
        {
            return new string[] {
                Sql.Expression.Property.Description.Meter.Command.Select.ToString(),
                Sql.Expression.Property.Description.Meter.Command.From.ToString() };
        }

        protected override string WhereLine()
        {
            return "WHERE [PROPERTYDESCMETER].[Id_Property]=" + PropertyId.ToString();
        }

        protected override string OrderByLine()
        {
            return "ORDER BY [PROPERTYDESCMETERTYPE].[Title]";
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Title", "MeterValue", "Unit", "Comment" };
        }

        protected override void SetupColumns()
        {
            Grid_List.Columns["Title"].HeaderText = "Compteur";
            Grid_List.Columns["Title"].Width = 150;
            Grid_List.Columns["MeterValue"].HeaderText = "Valeur";
            Grid_List.Columns["MeterValue"].Width = 80;
            Grid_List.Columns["MeterValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_List.Columns["Unit"].HeaderText = "Unité";
            Grid_List.Columns["Unit"].Width = 60;
            Grid_List.Columns["Comment"].HeaderText = "Commentaire";
            Grid_List.Columns["Comment"].Width = 200;
        }

        //----------------------------------------------------------------------------------------
        protected override void DoAdd()
        {
            int Id = -1;
            if (Dialog.EnterPropertyDescMeter.Show(ref Id, PropertyId)) RefreshList(Id);
        }

        protected override void DoEdit(int _Id)
        {
            int Id = _Id;
            if (Dialog.EnterPropertyDescMeter.Show(ref Id, PropertyId)) RefreshList(Id);
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer ce compteur ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int Next = NeighbourId(_Id);
                Property.Description.Meter.Delete(_Id);
                RefreshList(Next);
            }
        }

        protected override void SelectionMoved(int _Id)
        {
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        protected override void Refreshed()
        {
            if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty);
        }
    }
}
