// TelreRio.Components.PropertyDescKeyListCtrl: the keys handed over with a property
// (PROPERTYDESCKEY rows of PropertyId): title, type, quantity and comment; add, edit, delete.
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class PropertyDescKeyListCtrl : PropertyGridListCtrl
    {
        /// <summary>Property whose keys are listed; set it before RefreshList.</summary>
        public int PropertyId { get; set; } = -1;

        public event EventHandler SelectionChanged;
        public event EventHandler RefreshGrid;

        //----------------------------------------------------------------------------------------
        protected override string[] SelectLines()
        {
            return new string[] {
                Sql.Expression.Property.Description.Key.Command.Select.ToString(),
                "FROM [PROPERTYDESCKEY]" };
        }

        protected override string WhereLine()
        {
            return "WHERE [PROPERTYDESCKEY].[Id_Property]=" + PropertyId.ToString();
        }

        protected override string OrderByLine()
        {
            return "ORDER BY [PROPERTYDESCKEY].[Title]";
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Title", "KeyType", "Quantity", "Comment" };
        }

        protected override void SetupColumns()
        {
            Grid_List.Columns["Title"].HeaderText = "Clé";
            Grid_List.Columns["Title"].Width = 150;
            Grid_List.Columns["KeyType"].HeaderText = "Type";
            Grid_List.Columns["KeyType"].Width = 100;
            Grid_List.Columns["Quantity"].HeaderText = "Quantité";
            Grid_List.Columns["Quantity"].Width = 60;
            Grid_List.Columns["Quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_List.Columns["Comment"].HeaderText = "Commentaire";
            Grid_List.Columns["Comment"].Width = 200;
        }

        //----------------------------------------------------------------------------------------
        protected override void DoAdd()
        {
            int Id = -1;
            if (Dialog.EnterPropertyDescKey.Show(ref Id, PropertyId)) RefreshList(Id);
        }

        protected override void DoEdit(int _Id)
        {
            int Id = _Id;
            if (Dialog.EnterPropertyDescKey.Show(ref Id, PropertyId)) RefreshList(Id);
        }

        protected override void DoDelete(int _Id)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer cette clé ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int Next = NeighbourId(_Id);
                Property.Description.Key.Delete(_Id);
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
