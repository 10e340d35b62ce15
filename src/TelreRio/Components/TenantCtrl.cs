/*
 * Lists the tenants of a lease, or of a contract when no lease id is set, and lets the user
 * select, create, edit, remove or record the departure of a tenant through dialogs and the Lease
 * helpers. Setting LeaseId, ContractId or Date reruns RefreshControls, which queries the open
 * SQLite connection, refills the list and relabels the count. ControlsState then enables the
 * buttons from ReadOnly and the current selection. Buttons, menu entries and double-clicks share
 * the same handlers, and each change reloads the list and raises an After* event.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public partial class TenantCtrl : UserControl
    {
        // *******************************************************************
        // Properties
        [Description("Lecture seule")]
        bool _ReadOnly = false;
        /// <summary>
        /// Changing it reapplies the button states; turning it on disables and hides the four
        /// buttons.
        /// </summary>
        public bool ReadOnly
        {
            get { return (_ReadOnly); }
            set
            {
                this._ReadOnly = value;
                ControlsState();
                ControlsResize();
            }
        }
        [Description("Menu")]
        bool _ShowContextMenuStrip = true;
        /// <summary>
        /// Right-click is turned on or off by attaching the menu to the list or detaching it from
        /// the list.
        /// </summary>
        public bool ShowContextMenuStrip
        {
            get { return (_ShowContextMenuStrip); }
            set
            {
                this._ShowContextMenuStrip = value;
                if (_ShowContextMenuStrip)
                    TenantsListCtrl.ContextMenuStrip = ContextMenu;
                else
                    TenantsListCtrl.ContextMenuStrip = null;
            }
        }
        [Description("Active la fonction du locataire référent")]
        bool _MainTenantActive = true;
        /// <summary>
        /// Read by ContextMenu_Opening to decide whether the reference-tenant entry is shown.
        /// </summary>
        public bool MainTenantActive
        {
            get { return (_MainTenantActive); }
            set
            {
                this._MainTenantActive = value;
                ControlsState();
                ControlsResize();
            }
        }
        [Description("Visibilité du locataire référent")]
        bool _MainTenantVisible = true;
        /// <summary>
        /// Read by RefreshControls when it tags entries "main", so a change shows only at the next
        /// reload, since this setter does not reload the list.
        /// </summary>
        public bool MainTenantVisible
        {
            get { return (_MainTenantVisible); }
            set
            {
                this._MainTenantVisible = value;
                ControlsState();
                ControlsResize();
            }
        }
        [Description("Couleur du panneau")]
        public Color PanelColor
        {
            get { return (Panel.BackColor); }
            set { Panel.BackColor = value; }
        }
        [Description("Texte de l'étiquette")]
        public string LabelText
        {
            get { return (Label.Text); }
            set { Label.Text = value; }
        }
        [Description("Largeur de l'étiquette")]
        int _LabelWidth = 14;
        /// <summary>
        /// The getter returns the label's actual width, which is the value passed through the
        /// screen scale factor, so it can differ from the last value set.
        /// </summary>
        public int LabelWidth
        {
            get { return (Label.Width); }
            set
            {
                _LabelWidth = value;
                Label.Width = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }
        [Description("Couleur de l'étiquette")]
        public Color LabelColor
        {
            get { return (Label.BackColor); }
            set { Label.BackColor = value; }
        }
        [Description("Couleur du texte de l'étiquette")]
        public Color LabelTextColor
        {
            get { return (Label.ForeColor); }
            set { Label.ForeColor = value; }
        }
        [Description("Police du texte de l'étiquette")]
        public Font LabelTextFont
        {
            get { return (Label.Font); }
            set { Label.Font = value; }
        }
        [Description("Couleur du texte de la liste")]
        public Color ListTextColor
        {
            get { return (TenantsListCtrl.ForeColor); }
            set { TenantsListCtrl.ForeColor = value; }
        }
        [Description("Police du texte de la liste")]
        public Font ListTextFont
        {
            get { return (TenantsListCtrl.Font); }
            set { TenantsListCtrl.Font = value; }
        }
        [Description("Identifiant du bail (gestion locative)")]
        int _LeaseId = -1;
        /// <summary>
        /// Each assignment clears and reloads the list from the database with nothing selected.
        /// </summary>
        public int LeaseId
        {
            get { return (_LeaseId); }
            set
            {
                _LeaseId = value;
                RefreshControls(-1);
            }
        }
        [Description("Identifiant du contrat (état des lieux)")]
        int _ContractId = -1;
        /// <summary>
        /// Used in the query only when LeaseId is -1; the lease id takes precedence.
        /// </summary>
        public int ContractId
        {
            get { return (_ContractId); }
            set
            {
                _ContractId = value;
                RefreshControls(-1);
            }
        }
        [Description("Date pour déterminer les colocataires concernés")]
        DateTime _Date = DateTime.MinValue;
        /// <summary>
        /// DateTime.MinValue means current tenants only; any other value also admits tenants whose
        /// stay covers that date, see RefreshControls.
        /// </summary>
        public DateTime Date
        {
            get { return (_Date); }
            set {
                _Date = value;
                RefreshControls(-1);
            }
        }
        [Description("Menu permettant de gérer les entrées et sorties")]
        bool _EnterExitDateMenuVisible = true;
        /// <summary>
        /// Read by ContextMenu_Opening to show or hide the departure, journal and dates entries.
        /// </summary>
        public bool EnterExitDateMenuVisible
        {
            get { return (_EnterExitDateMenuVisible); }
            set
            {
                this._EnterExitDateMenuVisible = value;
                ControlsState();
                ControlsResize();
            }
        }
        [Description("Retourne le nombre de locataires")]
        [Browsable(false)]
        public int Count
        {
            // Counts list entries, not tenants: a tenant with a second name contributes two
            // entries.
            get { return (this.TenantsListCtrl.Count); }
        }
        /// <summary>
        /// Stores the same lease id as LeaseId but does not reload the list.
        /// </summary>
        public int LeaseId1
        {
            get { return (_LeaseId); }
            set { _LeaseId = value; }
        }

        // *******************************************************************
        // Construction
        // *******************************************************************
        public TenantCtrl()
        {
            // Must run first so the child controls exist before styles and scaling are applied to
            // them.
            this.InitializeComponent();

            // Mise en place du double buffer
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // SupportsTransparentBackColor is what allows the Transparent back color set in
            // InitializeComponent.
            this.SetStyle(ControlStyles.UserPaint, true);

            // L'utilisateur ne peut pas se placer sur le controle avec les touches de tabulations
            this.TabStop = false;

            // Scale factor
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        // *******************************************************************
        // Events/Delegate
        // *******************************************************************
        protected override void OnLoad(EventArgs e)
        {
            // Once loaded, OnResize is raised so the layout is realigned to the final size.
            base.OnLoad(e);

            // Réaligne les contrôles
            OnResize(e);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        private void ControlsResize()
        {
        }
        /// <summary>
        /// Edit and Delete need a selected tenant, meaning a SelectedId other than -1. In read-only
        /// mode all four buttons are disabled and hidden. The context menu copies these states when
        /// it opens.
        /// </summary>
        private void ControlsState()
        {
            // Si aucune modification n'est autorisé
            if (!ReadOnly)
            {
                Btn_Select.Enabled = true;
                Btn_Add.Enabled = true;

                if (TenantsListCtrl.SelectedId != -1)
                {
                    Btn_Edit.Enabled = true;
                    Btn_Delete.Enabled = true;
                }
                else
                {
                    Btn_Edit.Enabled = false;
                    Btn_Delete.Enabled = false;
                }
            }
            else
            {
                Btn_Select.Enabled = false;
                Btn_Add.Enabled = false;
                Btn_Edit.Enabled = false;
                Btn_Delete.Enabled = false;

                Btn_Select.Visible = false;
                Btn_Add.Visible = false;
                Btn_Edit.Visible = false;
                Btn_Delete.Visible = false;
            }
        }
        /// <summary>
        /// _Id is the list index to select after reloading, or -1 for none. Nothing is queried in
        /// design mode or when the connection is closed, but the button states are still reapplied
        /// at the end.
        /// </summary>
        private void RefreshControls(int _Id)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // The list is cleared even when neither a lease nor a contract is set, which
                // leaves it empty.
                TenantsListCtrl.Clear();
                if (LeaseId != -1 || ContractId != -1)
                {
                    SQLiteCommand SQLCommand = new SQLiteCommand();
                    SQLCommand.Connection = DataBaseLib.DB.Connection.DBConnection;
                    // The integer ids are appended straight into the SQL text; the lease filter
                    // wins when both ids are set.
                    SQLCommand.CommandText =
                        "SELECT DISTINCT [TENANT].[Id], [LEASETENANTSLIST].[Main], " +
                        Sql.Expression.Tenant.ColumnTenant1SubQuery + ", " +
                        Sql.Expression.Tenant.ColumnTenant2SubQuery + " ";
                    if (LeaseId != -1)
                    {
                        SQLCommand.CommandText += Sql.Expression.Lease.Command.From.ToString();
                        SQLCommand.CommandText += " WHERE [LEASETENANTSLIST].[Id_Lease]=" + LeaseId.ToString();
                    }
                    else
                    {
                        SQLCommand.CommandText += Sql.Expression.Contract.Command.From.ToString();
                        SQLCommand.CommandText += " WHERE [CONTRACTTENANTSLIST].[Id_Lease]=" + ContractId.ToString();
                    }

                    // Filtre date
                    if (Date == DateTime.MinValue)
                    {
                        // With no date, only tenants without an exit date are kept.
                        SQLCommand.CommandText += " AND [LEASETENANTSLIST].[ExitDate] is null";
                    }
                    else
                    {
                        // With a date, tenants without an exit date are kept, plus those whose
                        // entry is on or before the date and whose exit is on or after it. For
                        // example, an entry on the 1st and an exit on the 10th matches a date on
                        // the 5th.
                        SQLCommand.CommandText +=
                        " AND ([LEASETENANTSLIST].[ExitDate] is null OR " +
                            "([LEASETENANTSLIST].[ExitDate] is not null AND " +
                            DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", Date) +
                            " AND " +
                            DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", Date) +
                        "))";
                    }

                    // Ordering by tenant id keeps the list order stable between reloads, so the
                    // indexes passed back as _Id point at the same tenants.
                    SQLCommand.CommandText += " ORDER BY [TENANT].[Id]";
                    SQLiteDataReader SQLDataReader = SQLCommand.ExecuteReader();
                    if (SQLDataReader.HasRows)
                    {
                        while (SQLDataReader.Read())
                        {
                            // Rows without an id are skipped, and a null Main is treated as not
                            // main.
                            if (SQLDataReader["Id"] != DBNull.Value)
                            {
                                int Id = Convert.ToInt32(SQLDataReader["Id"]);
                                bool Main = false;
                                if (SQLDataReader["Main"] != DBNull.Value) Main = Convert.ToBoolean(SQLDataReader["Main"]);
                                // One row can add two entries with the same id: TenantName1 when
                                // present and TenantName2 when non-empty. Both carry the "main"
                                // tag when the row is the reference tenant and MainTenantVisible
                                // is on.
                                if (SQLDataReader["TenantName1"] != DBNull.Value) TenantsListCtrl.Add(Id, SQLDataReader["TenantName1"].ToString(), (MainTenantVisible && Main ? "main" : ""));
                                if (SQLDataReader["TenantName2"] != DBNull.Value && SQLDataReader["TenantName2"].ToString() != "") TenantsListCtrl.Add(Id, SQLDataReader["TenantName2"].ToString(), (MainTenantVisible && Main ? "main" : ""));
                            }
                        }
                    }
                    SQLDataReader.Close();
                    SQLCommand.Dispose();
                }
                // The requested index is selected and scrolled into view.
                TenantsListCtrl.SelectedIndex = _Id;
                TenantsListCtrl.SetVisibleItem(TenantsListCtrl.SelectedIndex);

                // Label indiquant le nombre de locataires
                Label.Text = "LOCATAIRE";
                // For example, 0 entries give "LOCATAIRE(S)", 1 gives "LOCATAIRE (1)" and 3 give
                // "LOCATAIRES (3)".
                if (TenantsListCtrl.Count > 0)
                {
                    if (TenantsListCtrl.Count > 1)
                        Label.Text += "S";
                    Label.Text += " (" + TenantsListCtrl.Count.ToString() + ")";
                }
                else
                    Label.Text += "(S)";
            }
            ControlsState();
            ControlsResize();
        }

        // **************************************************************
        // Evènements
        public event EventHandler AfterSelection;
        /// <summary>
        /// Raised after a tenant picked from the list is attached; the other three events use the
        /// same null-check pattern.
        /// </summary>
        protected virtual void OnAfterSelection(EventArgs e)
        {
            if (AfterSelection != null)
            {
                AfterSelection(this, e);
            }
        }
        public event EventHandler AfterAdd;
        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
            {
                AfterAdd(this, e);
            }
        }
        public event EventHandler AfterEdit;
        protected virtual void OnAfterEdit(EventArgs e)
        {
            if (AfterEdit != null)
            {
                AfterEdit(this, e);
            }
        }
        public event EventHandler AfterDelete;
        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
            {
                AfterDelete(this, e);
            }
        }

        // **************************************************************
        // Actions
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // Afficher la liste des locataires
            int TenantId = Dialog.EnterTenantList.Show(-1);
            // -1 means the dialog returned no tenant. Lease.Tenant.Add also returns -1 when the
            // tenant is already attached, and that case shows the warning instead.
            if (TenantId != -1)
            {
                if (Lease.Tenant.Add(LeaseId, TenantId) != -1)
                {
                    // The entry count from before the reload is passed as the index to select.
                    RefreshControls(this.TenantsListCtrl.Count);
                    OnAfterSelection(e);
                }
                else
                    MessageBox.Show("Ce locataire est déjà sélectionné.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Faire apparaitre la fenêtre permettant d'ajouter un locataire
            int Id = -1;
            // The dialog fills Id with the new tenant; the return value of Lease.Tenant.Add is not
            // checked here.
            if (Dialog.EnterTenant.Show(ref Id))
            {
                // Associer le locataire au bail
                Lease.Tenant.Add(this.LeaseId, Id);

                RefreshControls(this.TenantsListCtrl.Count);
                OnAfterAdd(e);
            }
        }
        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // This handler is also wired to double-clicks on the list, image, label and control.
            // The Enabled test keeps those double-clicks inert when nothing is selected or the
            // control is read-only.
            if (Btn_Edit.Enabled)
            {
                if (ReadOnly)
                {
                    return;
                }

                if (Dialog.EnterTenant.Show(TenantsListCtrl.SelectedId))
                {
                    // The same index stays selected after the reload.
                    RefreshControls(TenantsListCtrl.SelectedIndex);
                    OnAfterEdit(e);
                }
            }
        }
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            // Detaches the tenant from the lease only after a yes/no confirmation.
            if (MessageBox.Show("Souhaitez-vous désélectionner ce locataire ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // After the tenant is detached, a lease that still has tenants but no reference
                // tenant gets its first tenant as reference.
                Lease.Tenant.Delete(this.LeaseId, TenantsListCtrl.SelectedId);

                // Si tous les locataires sont supprimés on ne fait rien. Si des locataires restent et qu'il n'y a plus de locateur référent on en sélectionne un
                if (Lease.Count.Tenant(this.LeaseId) > 0)
                    if (Lease.Count.MainTenant(this.LeaseId) == 0)
                        Lease.Tenant.SetMainTenant(Lease.Tenant.FirstId(this.LeaseId));

                // The selection is cleared because the removed entry's index no longer applies.
                RefreshControls(-1);
                OnAfterDelete(e);
            }
        }
        private void Menu_MainTenant_Click(object sender, EventArgs e)
        {
            // The previous reference tenant is cleared before the selected one is set, so the
            // lease ends up with a single reference tenant.
            if (TenantsListCtrl.SelectedId != -1)
            {
                Lease.Tenant.UnSelectMainTenant(this.LeaseId);
                Lease.Tenant.SetMainTenant(this.LeaseId, TenantsListCtrl.SelectedId);
                // Tags are updated in place without a new query. Every entry sharing the selected
                // id, including a second name, gets "main" and all others lose it, then Refresh
                // repaints the list.
                for (int i = 0; i <= TenantsListCtrl.Items.Count - 1; i++)
                {
                    if (TenantsListCtrl.Items[i].Id == TenantsListCtrl.SelectedId)
                    {
                        TenantsListCtrl.Items[i].Tag = "main";
                    }
                    else
                    {
                        TenantsListCtrl.Items[i].Tag = "";
                    }
                }
                TenantsListCtrl.Refresh();
            }
        }
        private void Menu_LeaseTenant_Exit_Click(object sender, EventArgs e)
        {
            // Needs an editable control and a selected tenant.
            if (ReadOnly || TenantsListCtrl.SelectedId == -1)
                return;

            // The exit date is set to now before the dialog opens, so the dialog can adjust it.
            // The reference tenant is then restored as in Btn_Delete_Click. With Date unset, the
            // departed tenant drops out of the reloaded list, because only tenants without an exit
            // date are loaded.
            if (MessageBox.Show(
                "Confirmez-vous le départ du colocataire au " + DateTime.Now.ToLongDateString() + " ?\r\n" +
                "\r\n" +
                "Une fenêtre permettant de modifier la date d'entrée et/ou de sortie de ce colocataire apparaitra après votre confirmation.",
                "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Recherche de l'identifiant de type LeaseTenant à partir du Tenant
                int LeaseTenantId = Lease.Tenant.GetIdFromTenantId(LeaseId, TenantsListCtrl.SelectedId);

                // Définition de la date de sortie du colocataire
                Lease.Tenant.SetExitDate(LeaseTenantId, DateTime.Now);

                // Permettre de confimer la date (et de modifier la date d'entré ou de sortie)
                Dialog.EnterLeaseTenant.Show(LeaseTenantId);

                // Si tous les locataires sont supprimés on ne fait rien. Si des locataires restent et qu'il n'y a plus de locateur référent on en sélectionne un
                if (Lease.Count.Tenant(this.LeaseId) > 0)
                    if (Lease.Count.MainTenant(this.LeaseId) == 0)
                        Lease.Tenant.SetMainTenant(Lease.Tenant.FirstId(this.LeaseId));

                RefreshControls(-1);
                // A departure raises AfterDelete, the same event as a removal.
                OnAfterDelete(e);
            }
        }
        private void Menu_LeaseTenant_Journal_Click(object sender, EventArgs e)
        {
            // The journal needs an editable control, a lease id and at least one listed entry.
            // Changes made in the dialog can leave the lease without a reference tenant, hence the
            // check that follows.
            if (!ReadOnly && LeaseId != -1 && TenantsListCtrl.Count > 0)
            {
                Dialog.LeaseTenantsList.Show(LeaseId);

                // Si tous les locataires sont supprimés on ne fait rien. Si des locataires restent et qu'il n'y a plus de locateur référent on en sélectionne un
                if (Lease.Count.Tenant(this.LeaseId) > 0)
                    if (Lease.Count.MainTenant(this.LeaseId) == 0)
                        Lease.Tenant.SetMainTenant(Lease.Tenant.FirstId(this.LeaseId));

                RefreshControls(TenantsListCtrl.SelectedIndex);
            }
        }
        private void Menu_LeaseTenant_Edit_Click(object sender, EventArgs e)
        {
            if (ReadOnly)
                return;

            if (TenantsListCtrl.SelectedId == -1)
                return;

            // Recherche de l'identifiant de type LeaseTenant à partir du Tenant
            int LeaseTenantId = Lease.Tenant.GetIdFromTenantId(LeaseId, TenantsListCtrl.SelectedId);

            // The list is reloaded and AfterEdit raised only when the dialog returns true.
            if (Dialog.EnterLeaseTenant.Show(LeaseTenantId))
            {
                RefreshControls(TenantsListCtrl.SelectedIndex);
                OnAfterEdit(e);
            }
        }

        /// <summary>
        /// The menu entries mirror the button states computed by ControlsState, so they follow
        /// ReadOnly and the selection.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Recopie état boutons
            Menu_Select.Enabled = Btn_Select.Enabled;
            Menu_Add.Enabled = Btn_Add.Enabled;
            Menu_Edit.Enabled = Btn_Edit.Enabled;
            Menu_Delete.Enabled = Btn_Delete.Enabled;

            // Menu Locataire référent
            if (MainTenantActive && TenantsListCtrl.Count > 1)
            {
                // The reference-tenant entry appears only when the feature is on and more than one
                // entry is listed.
                Sep_MainTenant.Visible = true;
                Menu_MainTenant.Visible = true;
                if (!Lease.Tenant.IsMainTenant(LeaseId, TenantsListCtrl.SelectedId)) Menu_MainTenant.Enabled = true; else Menu_MainTenant.Enabled = false;
            }
            else
            {
                Sep_MainTenant.Visible = false;
                Menu_MainTenant.Visible = false;
            }
            // Permet la sélection d'un nouveau locataire référent
            if (TenantsListCtrl.SelectedTag == "")
            {
                // This test runs after the one above and decides Enabled: an entry already tagged
                // "main" cannot be made reference again.
                Menu_MainTenant.Enabled = true;
            }
            else
            {
                Menu_MainTenant.Enabled = false;
            }

            // Menu départ
            if (TenantsListCtrl.Count > 1 && EnterExitDateMenuVisible)
            {
                // The departure, journal and dates entries appear only when more than one entry is
                // listed and EnterExitDateMenuVisible is on.
                Sep_LeaseTenant.Visible = true;
                Menu_LeaseTenant_Exit.Visible = true;
                Menu_LeaseTenant_Journal.Visible = true;
                Menu_LeaseTenant_Edit.Visible = true;
            }
            else
            {
                Sep_LeaseTenant.Visible = false;
                Menu_LeaseTenant_Exit.Visible = false;
                Menu_LeaseTenant_Journal.Visible = false;
                Menu_LeaseTenant_Edit.Visible = false;
            }
        }
        private void ContextMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Réaffiche le curseur sous le bouton ContextMenu
            TenantsListCtrl.Refresh();
        }

        private void TenantsListCtrl_IndexChanged(object sender, EventArgs e)
        {
            // Re-evaluates whether Edit and Delete are available each time the selection moves.
            ControlsState();
        }
    }
}
