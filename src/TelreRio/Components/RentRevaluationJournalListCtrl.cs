// RentRevaluationJournalListCtrl: the journal of the rent revaluations (RENTREVALUATION) of the
// open file or of one lease, by year, with keyword search and saved filter; its actions delete
// a revaluation and print the journal.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TelreRio.Components
{
    /// <summary>
    /// Supplies the SQL pieces, the columns and the actions of the journal to RentsListCtrlBase.
    /// </summary>
    public class RentRevaluationJournalListCtrl : RentsListCtrlBase
    {
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        /// <summary>
        /// Raised from OnRefreshed with the current Id, so a host can follow the list after each
        /// refresh.
        /// </summary>
        public event RefreshGridEventHandler RefreshGrid;

        private ListAction ActDelete, ActPrintList;

        //------------------------------------------------------------------------------------
        public RentRevaluationJournalListCtrl()
        {
            // Rows are only deleted or printed here, so a double-click does not edit.
            DoubleClickEdit = false;
            // After confirmation, deletes the journal row of the current Id and lists the rows
            // again.
            ActDelete = NewAction("Supprimer", true, () => { if (ConfirmDelete("cette révision")) { Rent.Revaluation.Journal.Delete(Id); RefreshList(-1); } });
            // Prints the rows now listed, by their Ids, rather than by the list's conditions.
            ActPrintList = NewAction("Imprimer le journal", false, () => Reports.Rent.Revaluation.List(WhereForReport(), ""));
        }

        /// <summary>SQL run instead of the list's own when it is set.</summary>
        public string SqlQuery { get; set; }
        public Component ControlDelete { get { return ActDelete.Control; } set { SetControl(ActDelete, value); } }
        public Component ControlPrintList { get { return ActPrintList.Control; } set { SetControl(ActPrintList, value); } }
        /// <summary>
        /// Only forwards to ControlPrintList. A null value is ignored, so clearing the menu item
        /// leaves the button bound.
        /// </summary>
        public Component MenuControlPrintList { get { return ControlPrintList; } set { if (value != null) ControlPrintList = value; } }

        //------------------------------------------------------------------------------------
        protected override string SelectFrom()
        {
            // A set SqlQuery replaces the whole SELECT, and Conditions then adds no filter, so the
            // query must carry its own WHERE.
            if (!string.IsNullOrEmpty(SqlQuery)) return SqlQuery;
            // The property and owner descriptions come from the shared expressions. The LEFT JOINs
            // keep revaluations whose lease, property or owner is missing, with empty references.
            return "SELECT [RENTREVALUATION].[Id], [RENTREVALUATION].[Id_Lease], [RENTREVALUATION].[RevaluationDate], [RENTREVALUATION].[OldRentAmount], [RENTREVALUATION].[NewRentAmount], "
                + "[RENTREVALUATION].[OldRentIndex], [RENTREVALUATION].[NewRentIndex], [RENTREVALUATION].[EvolutionRate], [RENTREVALUATION].[Comment], [LEASE].[Code] as LeaseRef, "
                + Sql.Expression.Property.Desc.ToString() + ", " + Sql.Expression.Owner.Desc.ToString() + " "
                + "FROM [RENTREVALUATION] LEFT JOIN [LEASE] ON [LEASE].[Id]=[RENTREVALUATION].[Id_Lease] LEFT JOIN [PROPERTY] ON [PROPERTY].[Id]=[LEASE].[Id_Property] LEFT JOIN [OWNER] ON [OWNER].[Id]=[PROPERTY].[Id_Owner]";
        }

        protected override List<string> Conditions()
        {
            List<string> Where = new List<string>();
            if (!string.IsNullOrEmpty(SqlQuery)) return Where;
            // Always limited to the rows of the open file.
            Where.Add(FileCondition("RENTREVALUATION"));
            if (LeaseId != -1) Where.Add("[RENTREVALUATION].[Id_Lease]=" + Param("@Lease", LeaseId));
            // SQLite's strftime('%Y') gives the year as four-digit text, so the parameter is
            // zero-padded the same way to compare as text.
            if (Year > 0) Where.Add("strftime('%Y',[RENTREVALUATION].[RevaluationDate])=" + Param("@Year", Year.ToString("0000")));
            return Where;
        }

        protected override string DefaultOrderBy() { return "[RENTREVALUATION].[RevaluationDate] DESC"; }

        /// <summary>
        /// The range of years offered for the open file, taken from all its revaluations whatever
        /// the lease.
        /// </summary>
        protected override string YearsSql() { return "SELECT MIN(strftime('%Y',[RevaluationDate])), MAX(strftime('%Y',[RevaluationDate])) FROM [RENTREVALUATION] WHERE [Id_File]=@File"; }

        protected override void SetupColumns()
        {
            // "d" is the short date format, C2 currency and N2 a number, both with two decimals.
            Column("RevaluationDate", "Date", "d", 80);
            Column("LeaseRef", "Bail", "", 70);
            Column("PropertyDesc", "Bien", "", 180);
            Column("OwnerDesc", "Propriétaire", "", 150);
            Column("OldRentAmount", "Ancien loyer", "C2", 90);
            Column("NewRentAmount", "Nouveau loyer", "C2", 90);
            Column("OldRentIndex", "Ancien indice", "N2", 80);
            Column("NewRentIndex", "Nouvel indice", "N2", 80);
            Column("EvolutionRate", "Évolution %", "N2", 70);
            // Holds the reference index label that Revalue writes (index type, quarter, year),
            // hence its title.
            Column("Comment", "Indice de référence", "", 200);
            // With no columns chosen (the journal window), those of the journal.
            if (VisibleColumns == null || VisibleColumns.Length == 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, new string[] { "RevaluationDate", "LeaseRef", "PropertyDesc", "OwnerDesc", "OldRentAmount", "NewRentAmount", "OldRentIndex", "NewRentIndex", "EvolutionRate", "Comment" });
        }

        protected override void OnRefreshed()
        {
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id));
        }

        private string WhereForReport()
        {
            // Table may be null before the first load; an empty table is passed in that case.
            return DataBaseLib.DB.IdsCondition("[RENTREVALUATION].[Id]", Table ?? new System.Data.DataTable());
        }
    }
}
