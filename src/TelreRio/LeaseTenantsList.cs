/*
 * Dialog that lists the tenants of one lease so the caller can pick one. IdLease must be set
 * before the form loads, since Load passes it to the list control before filling it; Ok copies the
 * control's selected Id into Id, and Cancel resets Id to -1.
 */
using TelreRio.Components;
using System;
using System.Windows.Forms;

namespace TelreRio {
	public partial class LeaseTenantsList :Form {

		#region Champs
		public int Id = -1;
		public int IdLease = -1;
		private bool Loading = true;
		#endregion
		#region Constructeur
		public LeaseTenantsList() {
			InitializeComponent();
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
		}
		#endregion

		#region EVENEMENTS

		private void List_Load(object sender, EventArgs e) {
			//la liste des colocataires sur le formulaire de choix
			LeaseTenantsListCtrl.CreateDataSet();
			LeaseTenantsListCtrl.LeaseId = IdLease;
			LeaseTenantsListCtrl.RefreshList(-1);
			this.ControlsState();
			this.Loading = false;
		}

		#endregion

		#region METHODES PRIVEES
		private void ControlsState() {
		}
		#endregion


		private void Btn_Close_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void Btn_Ok_Click(object sender, EventArgs e) {
			//Récupére le tenantId
			this.Id = LeaseTenantsListCtrl.Id;
			// Setting DialogResult on a modal form closes it, so ShowDialog returns OK.
			DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e) {
			this.Id = -1;
			DialogResult = DialogResult.Cancel;
		}

		private void List_Tenant_SelectionChanged(object sender, LeaseTenantsListCtrl.ListEventArgs e) {
		}

		private void LeaseTenantsListCtrl_RefreshGrid(object sender, LeaseTenantsListCtrl.ListEventArgs e) {
			// Removes any earlier " (n)" suffix before adding the new count, so repeated refreshes
			// give "Journal des colocataires (3)" rather than stacked suffixes.
			if(this.Text.IndexOf(" (") != -1 )this.Text = this.Text.Substring(0, this.Text.IndexOf(" ("));
			this.Text = this.Text + " (" + LeaseTenantsListCtrl.RowCount.ToString() + ")";
		}

		private void LeaseTenantsListCtrl_DoubleClick(object sender, EventArgs e) {
		}
	}
}
