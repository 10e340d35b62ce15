// TelreRio.Components.PropertyDescMeterListCtrl: the meters of a property (PROPERTYDESCMETER rows
// of PropertyId with their type, value and unit); add, edit, delete.
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Same hooks as the key list, filled for meters. Unlike the key list, the FROM line here also
    /// comes from the shared meter expression rather than being written out.
    /// </summary>
    public class PropertyDescMeterListCtrl : PropertyDescListCtrl
    {
        //----------------------------------------------------------------------------------------
        protected override string[] SelectLines()
        {
            return new string[] {
                Sql.Expression.Property.Description.Meter.Command.Select.ToString(),
                Sql.Expression.Property.Description.Meter.Command.From.ToString() };
        }

        protected override string WhereLine()
        {
            // Bound as @PropertyId through Query_List.Param. Set PropertyId before the list is
            // read, or the meters of property -1 are asked for.
            return "WHERE [PROPERTYDESCMETER].[Id_Property]=" + Query_List.Param("@PropertyId", PropertyId);
        }

        protected override string OrderByLine()
        {
            // Sorts on the meter type's title, so the FROM expression must bring in
            // PROPERTYDESCMETERTYPE alongside PROPERTYDESCMETER.
            return "ORDER BY [PROPERTYDESCMETERTYPE].[Title]";
        }

        protected override string[] DefaultColumns()
        {
            // These names must match the columns produced by the select expression, because
            // SetupColumns looks each of them up by name.
            return new string[] { "Title", "MeterValue", "Unit", "Comment" };
        }

        protected override void SetupColumns()
        {
            Grid_List.Columns["Title"].HeaderText = "Compteur";
            Grid_List.Columns["Title"].Width = 150;
            Grid_List.Columns["MeterValue"].HeaderText = "Valeur";
            Grid_List.Columns["MeterValue"].Width = 80;
            // Values are right-aligned so the figures line up in the column.
            Grid_List.Columns["MeterValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_List.Columns["Unit"].HeaderText = "Unité";
            Grid_List.Columns["Unit"].Width = 60;
            Grid_List.Columns["Comment"].HeaderText = "Commentaire";
            Grid_List.Columns["Comment"].Width = 200;
        }

        //----------------------------------------------------------------------------------------
        protected override bool ShowEnter(ref int _Id)
        {
            // A new meter (_Id -1) is created for PropertyId. When it is saved, its Id comes back
            // through _Id so the base class can select it after the refresh.
            return Dialog.EnterPropertyDescMeter.Show(ref _Id, PropertyId);
        }

        protected override string DeleteQuestion { get { return "Souhaitez-vous supprimer ce compteur ?"; } }

        protected override void DeleteItem(int _Id)
        {
            // Called only after the base class's confirmation has been answered Yes.
            Property.Description.Meter.Delete(_Id);
        }
    }
}
