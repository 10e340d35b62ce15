// TelreRio.Components.PropertyDescKeyListCtrl: the keys handed over with a property
// (PROPERTYDESCKEY rows of PropertyId): title, type, quantity and comment; add, edit, delete.
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Fills the abstract hooks of PropertyDescListCtrl for keys: the query pieces and the grid
    /// columns, the key window and the key delete. Adding, editing, deleting after the question,
    /// and the events all come from the base class.
    /// </summary>
    public class PropertyDescKeyListCtrl : PropertyDescListCtrl
    {
        //----------------------------------------------------------------------------------------
        protected override string[] SelectLines()
        {
            return new string[] {
                Sql.Expression.Property.Description.Key.Command.Select.ToString(),
                "FROM [PROPERTYDESCKEY]" };
        }

        protected override string WhereLine()
        {
            // PropertyId is bound as the @PropertyId parameter through Query_List.Param rather
            // than written into the text. It must be set before the list is read, or the rows of
            // property -1 are asked for.
            return "WHERE [PROPERTYDESCKEY].[Id_Property]=" + Query_List.Param("@PropertyId", PropertyId);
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
            // Columns are looked up by the names that DefaultColumns returns. Those names, the
            // column names produced by the select expression and the keys used here must all
            // agree.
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
        protected override bool ShowEnter(ref int _Id)
        {
            // PropertyId goes to the window so that a new key (_Id -1) is attached to the listed
            // property. When a new key is saved, its Id comes back through _Id, and the base class
            // then selects it.
            return Dialog.EnterPropertyDescKey.Show(ref _Id, PropertyId);
        }

        protected override string DeleteQuestion { get { return "Souhaitez-vous supprimer cette clé ?"; } }

        protected override void DeleteItem(int _Id)
        {
            // Runs only after the base class's Yes/No question has been answered Yes.
            Property.Description.Key.Delete(_Id);
        }
    }
}
