// RentDetailListCtrl: the lines (RENTDETAIL) of a lease or of a rent call, by RefId and
// DetailType, in their position order, with their amounts before and after tax; its actions add,
// edit, delete and move a line.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Lines are read for one RefId and one DetailType, and Conditions reads both, so they must be
    /// set before the list loads.
    /// </summary>
    public class RentDetailListCtrl : RentsListCtrlBase
    {
        public delegate void ChangeHandler(object sender, EventArgs e);
        public delegate void AfterAddHandler(object sender, EventArgs e);
        public delegate void AfterDeleteHandler(object sender, EventArgs e);
        public event ChangeHandler Change;
        public event AfterAddHandler AfterAdd;
        public event AfterDeleteHandler AfterDelete;
        public event EventHandler RefreshGrid;

        private ListAction ActAdd, ActEdit, ActDelete, ActMoveUp, ActMoveDown;

        //------------------------------------------------------------------------------------
        public RentDetailListCtrl()
        {
            // Move renumbers Pos in grid row order, so the grid must stay in the Pos order of
            // DefaultOrderBy. A user sort would make the renumbering follow the sorted order
            // instead.
            EnableSortColumns = false;
            ActAdd = NewAction("Ajouter une ligne", false, AddRow);
            ActEdit = NewAction("Modifier", true, EditRow);
            ActDelete = NewAction("Supprimer", true, DeleteRow);
            ActMoveUp = NewAction("Monter", true, () => Move(-1));
            ActMoveDown = NewAction("Descendre", true, () => Move(1));
        }

        /// <summary>Lease or rent call the lines belong to.</summary>
        public int RefId { get; set; } = -1;
        public Rent.Detail.Type.Item DetailType { get; set; } = Rent.Detail.Type.Item.RentDetail;
        public Component ControlAdd { get { return ActAdd.Control; } set { SetControl(ActAdd, value); } }
        public Component ControlEdit { get { return ActEdit.Control; } set { SetControl(ActEdit, value); } }
        public Component ControlDelete { get { return ActDelete.Control; } set { SetControl(ActDelete, value); } }
        public Component ControlMoveUp { get { return ActMoveUp.Control; } set { SetControl(ActMoveUp, value); } }
        public Component ControlMoveDown { get { return ActMoveDown.Control; } set { SetControl(ActMoveDown, value); } }

        //------------------------------------------------------------------------------------
        protected override string SelectFrom()
        {
            // HT is computed in SQL from unit price, quantity and discount, rounded to two
            // decimals. For example, Amount 500, Quantity 2 and DiscountPercent 0 give 1000.00.
            return "SELECT [RENTDETAIL].[Id], [RENTDETAIL].[Pos], [RENTDETAIL].[Title], [RENTDETAIL].[Category], [RENTDETAIL].[Quantity], [RENTDETAIL].[Unit], [RENTDETAIL].[Amount], "
                + "[RENTDETAIL].[DiscountPercent], [RENTDETAIL].[VatRate], [RENTDETAIL].[CanProportionally], [RENTDETAIL].[Comment], "
                + "ROUND([RENTDETAIL].[Amount]*[RENTDETAIL].[Quantity]*(1-([RENTDETAIL].[DiscountPercent]/100)), 2) as HT, "
                + Sql.Expression.Rent.Detail.TTC.ToString(false) + " as TTC "
                + "FROM [RENTDETAIL]";
        }

        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            Where.Add(FileCondition("RENTDETAIL"));
            // Lease lines and rent call lines share RENTDETAIL. DetailType, compared as its
            // integer value, keeps the two kinds apart even when their Id_Ref values are equal.
            Where.Add("[RENTDETAIL].[Id_Ref]=" + Param("@Ref", RefId));
            Where.Add("[RENTDETAIL].[DetailType]=" + Param("@DetailType", Convert.ToInt32(DetailType)));
            return Where;
        }

        /// <summary>
        /// Id breaks ties between equal Pos values, so such rows keep a stable order.
        /// </summary>
        protected override string DefaultOrderBy() { return "[RENTDETAIL].[Pos], [RENTDETAIL].[Id]"; }

        protected override void SetupColumns()
        {
            Column("Pos", "N°", "", 35);
            Column("Title", "Désignation", "", 220);
            Column("Quantity", "Qté", "N2", 50);
            Column("Amount", "P.U. HT", "C2", 80);
            Column("VatRate", "TVA %", "N2", 50);
            Column("HT", "Montant HT", "C2", 90);
            Column("TTC", "Montant TTC", "C2", 90);
        }

        protected override void OnRefreshed()
        {
            // Raised after each reload, whatever caused it.
            if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty);
        }

        //------------------------------------------------------------------------------------
        private void Changed(int _Id)
        {
            // Every change goes through here: reload, reselect _Id, then raise Change. Add and
            // Delete raise their own event after it.
            RefreshList(_Id);
            if (Change != null) Change(this, EventArgs.Empty);
        }

        private void AddRow()
        {
            int DetailId = -1;
            // A cancelled dialog returns before any refresh or event. On success DetailId holds
            // the new line's Id.
            if (!Dialog.EnterRentDetail.Show(ref DetailId, RefId, DetailType)) return;
            Changed(DetailId);
            if (AfterAdd != null) AfterAdd(this, EventArgs.Empty);
        }

        protected override void EditRow()
        {
            int DetailId = Id;
            if (Dialog.EnterRentDetail.Show(ref DetailId, RefId, DetailType)) Changed(DetailId);
        }

        private void DeleteRow()
        {
            if (!ConfirmDelete("cette ligne")) return;
            Rent.Detail.Delete(Id);
            // -1 because there is nothing to reselect. AfterDelete is raised after Change.
            Changed(-1);
            if (AfterDelete != null) AfterDelete(this, EventArgs.Empty);
        }

        //------------------------------------------------------------------------------------
        /// <summary>Swaps the position of the selected line with the line above (-1) or below (1).</summary>
        public void Move(int _Step)
        {
            // With no current row Index is -1 and the method returns. Moving the first line up or
            // the last line down also returns, since Other falls outside the rows.
            int Index = Grid_List.CurrentRow != null ? Grid_List.CurrentRow.Index : -1;
            int Other = Index + _Step;
            if (Index < 0 || Other < 0 || Other >= Grid_List.Rows.Count) return;
            int IdA = Convert.ToInt32(Grid_List.Rows[Index].Cells["Id"].Value), IdB = Convert.ToInt32(Grid_List.Rows[Other].Cells["Id"].Value);
            // Positions are renumbered in the list order first, so equal positions still move.
            for (int i = 0; i < Grid_List.Rows.Count; i++)
            {
                int RowId = Convert.ToInt32(Grid_List.Rows[i].Cells["Id"].Value);
                // Every row gets a 1-based position: the two swapped rows take each other's, and
                // the others get i+1. For rows A, B, C with B selected and step -1, Index is 1 and
                // Other is 0, so A gets 2, B gets 1 and C gets 3.
                int Pos = i == Index ? Other + 1 : (i == Other ? Index + 1 : i + 1);
                // One database write per row, including rows whose position does not change.
                DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Pos", RowId, Pos);
            }
            // Reloads with IdA so the moved line stays selected at its new place, then raises
            // Change.
            Changed(IdA);
        }
    }
}
