// IndexListCtrl: the values of an index (RENTINDEX: IRL, ILC...) by year and quarter, the
// latest first; its actions add, edit, delete a value, fetch the new values and print the list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public class IndexListCtrl : RentsListCtrlBase
    {
        public event EventHandler RefreshGrid;
        public event EventHandler AfterDownload;

        /// <summary>
        /// Each action ties a title and a handler to the control set through the matching Control
        /// property.
        /// </summary>
        private ListAction ActAdd, ActEdit, ActDelete, ActDownload, ActPrint, ActPrintFich, ActPrintList;

        //------------------------------------------------------------------------------------
        public IndexListCtrl()
        {
            ActAdd = NewAction("Ajouter une valeur", false, AddRow);
            ActEdit = NewAction("Modifier", true, EditRow);
            // After a delete the list reloads with no row chosen.
            ActDelete = NewAction("Supprimer", true, () => { if (ConfirmDelete("cette valeur d'indice")) { Index.Delete(Id); RefreshList(-1); } });
            ActDownload = NewAction("Mettre à jour les indices", false, Download);
            ActPrint = NewAction("Imprimer", false, () => Reports.Index.List(IndexType));
            // Both of these print actions print the whole list of the index, like ActPrint.
            ActPrintFich = NewAction("", false, () => Reports.Index.List(IndexType));
            ActPrintList = NewAction("", false, () => Reports.Index.List(IndexType));
        }

        public Index.Type.Item IndexType { get; set; } = Index.Type.Item.IRL;
        public Component ControlAdd { get { return ActAdd.Control; } set { SetControl(ActAdd, value); } }
        public Component ControlEdit { get { return ActEdit.Control; } set { SetControl(ActEdit, value); } }
        public Component ControlDelete { get { return ActDelete.Control; } set { SetControl(ActDelete, value); } }
        public Component ControlDownload { get { return ActDownload.Control; } set { SetControl(ActDownload, value); } }
        public Component ControlPrint { get { return ActPrint.Control; } set { SetControl(ActPrint, value); } }
        public Component ControlPrintFich { get { return ActPrintFich.Control; } set { SetControl(ActPrintFich, value); } }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }

        //------------------------------------------------------------------------------------
        protected override string SelectFrom()
        {
            // || is SQLite's string concatenation: quarter 1 gives "1er trimestre" and quarter 3
            // gives "3ème trimestre". In Rate, the * 1.0 forces real rather than integer division.
            // A value of 103 against 100 a year before gives (1.03 - 1) * 100 = 3.00.
            return "SELECT [RENTINDEX].[Id], [RENTINDEX].[IndexYear], [RENTINDEX].[IndexQuarter], "
                + "[RENTINDEX].[IndexQuarter] || CASE WHEN [RENTINDEX].[IndexQuarter]=1 THEN 'er' ELSE 'ème' END || ' trimestre' as Period, "
                + "[RENTINDEX].[IndexValue], [RENTINDEX].[Comment], "
                // Change over a year: against the value of the same quarter the year before (none when it is not known).
                + "ROUND(([RENTINDEX].[IndexValue] * 1.0 / (SELECT [P].[IndexValue] FROM [RENTINDEX] [P] WHERE [P].[IndexType]=[RENTINDEX].[IndexType] "
                + "AND [P].[IndexQuarter]=[RENTINDEX].[IndexQuarter] AND [P].[IndexYear]=[RENTINDEX].[IndexYear]-1) - 1) * 100, 2) as Rate FROM [RENTINDEX]";
        }

        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            // Only the values of the chosen index type are listed.
            Where.Add("[RENTINDEX].[IndexType]=" + Param("@IndexType", Convert.ToInt32(IndexType)));
            return Where;
        }

        /// <summary>
        /// The latest year and quarter come first.
        /// </summary>
        protected override string DefaultOrderBy() { return "[RENTINDEX].[IndexYear] DESC, [RENTINDEX].[IndexQuarter] DESC"; }

        protected override void SetupColumns()
        {
            Column("Period", "Trimestre", "", 160);
            Column("IndexYear", "Année", "", 60);
            Column("IndexQuarter", "Trimestre", "", 60);
            Column("IndexValue", "Valeur", "N2", 80);
            Column("Rate", "Variation %", "N2", 80);
            Column("Comment", "Commentaire", "", 250);
        }

        /// <summary>
        /// Raised after each reload of the list.
        /// </summary>
        protected override void OnRefreshed()
        {
            if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty);
        }

        //------------------------------------------------------------------------------------
        private void AddRow()
        {
            // -1 asks the dialog for a new value. The dialog fills in the new Id, which the reload
            // then selects.
            int IndexId = -1;
            if (Dialog.EnterIndex.Show(ref IndexId, IndexType)) RefreshList(IndexId);
        }

        protected override void EditRow()
        {
            int IndexId = Id;
            // Edits the selected value; the reload keeps it selected and shows its recomputed
            // Rate.
            if (Dialog.EnterIndex.Show(ref IndexId, IndexType)) RefreshList(IndexId);
        }

        private void Download()
        {
            Index.Update(FindForm(), IndexType);
            // The reload keeps the current row selected.
            RefreshList(Id);
            if (AfterDownload != null) AfterDownload(this, EventArgs.Empty);
        }
    }
}
