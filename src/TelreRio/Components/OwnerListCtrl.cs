// OwnerListCtrl: the list of the owners (landlords) of the open file (OWNER rows of
// AppLib.AppData.Id_File) in a grid, with its filters (first letter, keywords, saved query,
// caller's SQL), its add/edit/delete actions and its report menu items. Used by EnterOwnerList
// (the owner list of the Professional edition). The common part is FilteredListCtrl.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// FilteredListCtrl does the grid, filtering, actions and reports; this class only supplies
    /// what is specific to OWNER through its overrides and turns the base's notifications into the
    /// two public events.
    /// </summary>
    public class OwnerListCtrl : FilteredListCtrl
    {
        #region "Constructor"

        /// <summary>
        /// The first argument is the caption of the add action; AdjustedColumnSize is given the
        /// OwnerDesc column.
        /// </summary>
        public OwnerListCtrl() : base("&Ajouter un bailleur", "OwnerListCtrl")
        {
            AdjustedColumnSize = "OwnerDesc";
        }

        #endregion

        #region EventsArgs

        /// <summary>
        /// Carries the Id of the selected owner (-1 for none).
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private int _Id;

            public SelectionChangedEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id { get { return _Id; } }
        }

        #endregion

        #region "What the list gives"

        /// <summary>
        /// Table name handed to FilteredListCtrl.
        /// </summary>
        protected override string TableName { get { return "OWNER"; } }

        protected override string[] SelectLines()
        {
            // The select list gets the keyword alias columns of the default keyword fields
            // appended before the FROM line.
            return new string[] { Sql.Expression.Owner.Command.Select.ToString() + KeywordAliases("OWNER", "Owner", Owner.Data.Keyword.Default), Sql.Expression.Owner.Command.From.ToString() };
        }

        // Filtre alphabétique (société ou nom)
        protected override string AlphaExpression { get { return "(CASE WHEN [OWNER].[CompanyName] != '' THEN [OWNER].[CompanyName] ELSE [OWNER].[Name] END)"; } }

        /// <summary>
        /// Fields searched by the keyword filter when no other field is chosen.
        /// </summary>
        protected override string[] DefaultKeywordFields { get { return Owner.Data.Keyword.Default; } }

        protected override string DefaultOrderBy { get { return Sql.Expression.Owner.Command.OrderBy; } }

        protected override void SetupColumns()
        {
            SetColumn("Code", "Code", 80, DataGridViewContentAlignment.MiddleCenter);
            SetColumn("OwnerDesc", "Bailleur", 300, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("Address1", "Adresse", 200, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("City", "Ville", 160, DataGridViewContentAlignment.MiddleLeft);
            SetColumn("Phone", "Téléphone", 100, DataGridViewContentAlignment.MiddleCenter);
            SetColumn("Email", "Email", 180, DataGridViewContentAlignment.MiddleLeft);
        }

        protected override string[] DefaultColumns()
        {
            return new string[] { "Code", "OwnerDesc", "Address1", "City", "Phone", "Email" };
        }

        /// <summary>
        /// Adding and editing both open Dialog.EnterOwner; its result and the Id it writes back
        /// through ref are handed to FilteredListCtrl.
        /// </summary>
        protected override bool AddDialog(ref int _Id) { return Dialog.EnterOwner.Show(ref _Id); }

        protected override bool EditDialog(ref int _Id) { return Dialog.EnterOwner.Show(ref _Id); }

        protected override string DeleteQuestion { get { return "Souhaitez-vous supprimer ce bailleur ?"; } }

        // Owner.Delete refuses (with a message) an owner linked to a property.
        protected override void DeleteRecord(int _Id) { Owner.Delete(_Id); }

        /// <summary>
        /// The where clause comes from the base's current filter, so the report lists the owners
        /// the grid shows.
        /// </summary>
        protected override void ReportList(string _Where) { Reports.Owner.List(_Where, ""); }

        protected override void ReportFich(int _Id) { Reports.Owner.Fich(_Id); }

        /// <summary>
        /// The grid's selection change is turned into the public SelectionChanged event.
        /// </summary>
        protected override void SelectionMoved(int _Id) { OnSelectionChanged(new SelectionChangedEventArgs(_Id)); }

        /// <summary>
        /// Each reload of the grid is turned into the public RefreshGrid event.
        /// </summary>
        protected override void Refreshed() { OnRefreshGrid(EventArgs.Empty); }

        #endregion

        #region "Events"

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Virtual so a derived control can act before or instead of the subscribers.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        public event EventHandler RefreshGrid;
        protected virtual void OnRefreshGrid(EventArgs e)
        {
            if (RefreshGrid != null) RefreshGrid(this, e);
        }

        #endregion

        #region "Public propertys"

        /// <summary>
        /// Reads and writes the base's CallerSql, the caller's own SQL filter.
        /// </summary>
        [Description("Requete Sql")]
        public string SqlQuery
        {
            get { return CallerSql; }
            set { CallerSql = value; }
        }

        #endregion
    }
}
