/*
 * Lets the user pick a lease, a revaluation date and a reference index quarter, then shows the
 * revised rent in RentRevaluationListCtrl and closes once that list reports a revaluation. LeaseId
 * and IndexType are the shared state: a caller may set them before the form is shown, and the
 * lease selection handler overwrites them. ControlsState decides from LeaseId whether revaluation
 * is offered, and it runs again after every lease change. The lease and quarter handlers check
 * Loading so that control events raised during Enter_Load do not push half-initialised values into
 * the list.
 */
using System.Windows.Forms;
using System;
using TelreRio.Components;

namespace TelreRio
{
    public partial class RentRevaluation : Form
    {
        #region Accesseurs

        /// <summary>
        /// -1 means no lease. Any other value set before Load makes the lease picker read-only and
        /// loads it with closed leases included.
        /// </summary>
        public int      LeaseId     = -1;
        public Index.Type.Item IndexType = Index.Type.Item.IRL;

        #endregion

        #region Constructeurs

        public RentRevaluation()
        {
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        #endregion

        #region General events

        /// <summary>
        /// Stays true until Enter_Load finishes. While it is set, the lease and quarter handlers
        /// ignore their events.
        /// </summary>
        private bool Loading = true;
        
        void Enter_Load(object sender, System.EventArgs e)
        {
            Lab_AdjustementInfo.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_AdjustementInfo.Height);
            Lab_IndexRevaluation.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_IndexRevaluation.Height);
            
            // date de révision                   
            DateTime_RevaluationDate.Value = System.DateTime.Now;
            
            if (LeaseId != -1)
            {
                SelectLeaseCtrl.ReadOnly = true;
                SelectLeaseCtrl.AddClosedLease = true;

                SelectLeaseCtrl.LoadData();
            }

            IndexQuarter.IndexType = IndexType;
            RentRevaluationListCtrl.IndexType = IndexType;

            ControlsState();
            
            // Cleared before Id is assigned, so a selection change caused by that assignment is
            // handled by SelectLeaseCtrl_SelectionChanged.
            Loading = false;

            SelectLeaseCtrl.Id = LeaseId;
        }

        void Enter_Activated(object sender, System.EventArgs e)
        {
            SelectLeaseCtrl.Focus();
        }

        void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        void Btn_Close_Click(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Control)sender).Focus();
            // Setting DialogResult closes a modally shown form. OK is returned whether or not a
            // revaluation was done.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// The checks run in order, and each failing one overwrites the message. Revalue stays true
        /// only when a lease is selected, that lease allows revaluation, and it has no revaluation
        /// in the current quarter. In that case the message is empty and Lab_Info is blank.
        /// </summary>
        private void ControlsState()
        {
            // informations sur la dernière revalorisation du loyer

            DateTime   LastDate       = Rent.Revaluation.GetLastDate(LeaseId, DateTime.MinValue);
            bool       Revalue     = true;
            string     sMsg           = "";

            // lease selected ?

            if ( LeaseId == -1 ) 
            {
                Revalue = false;
                sMsg = "SELECTIONNEZ UN CONTRAT DE BAIL";
            }
            
            // is annual revaluation foreseen by lease ?

            if (Revalue && LeaseId != -1)
            {

                if (!Lease.RendRevaluationEnabled(LeaseId))
                {
                    Revalue = false;
                    sMsg = "CE CONTRAT DE BAIL NE PREVOIT PAS DE REEVALUATION ANNUELLE DES LOYERS";

                }

            }


            // For a lease never revalued, GetLastDate returns the MinValue default passed in. Its
            // year 1 never equals the current year, so the lease is not blocked.
            if (   Revalue  
                && (LastDate.Year == System.DateTime.Now.Year)  
                && (CommonLib.DatesTimes.GetQuarter(LastDate) == CommonLib.DatesTimes.GetQuarter(DateTime.Now)) )
            {

                Revalue = false;
                sMsg = "CE CONTRAT DE BAIL A DEJA FAIT L'OBJET D'UNE REVISION DE LOYER LE " + LastDate.ToShortDateString();

            }
    
            // show information message ?...
            
            Lab_Info.Text = sMsg;
            
            // enable / disable revaluation button
            
            Btn_Revaluation.Enabled = Revalue;

            // Hiding the list uncovers Lab_Info, which fills the same area of groupBox1.
            RentRevaluationListCtrl.Visible = Revalue;

        }
      
        #endregion General events

        #region Database events

        private void Ed_TextChanged(object sender, System.EventArgs e)
        {
            ControlsState();
        }

        #endregion

        #region SelectLease events

        private void SelectLeaseCtrl_SelectionChanged(object sender, SelectLeaseCtrl.SelectionChangedEventArgs e)
        {
            if (!Loading)
            {
                LeaseId = e.Id;

                // The index type follows the newly selected lease, and both child controls receive
                // it so they compute with the same index.
                IndexType = Lease.RendRevaluationIndexType(LeaseId);
                RentRevaluationListCtrl.IndexType = IndexType;

                RentRevaluationListCtrl.LeaseId = LeaseId;
                RentRevaluationListCtrl.RefreshList(-1);

                IndexQuarter.IndexType = IndexType;
                IndexQuarter.Date = DateTime.Now;
                // FirstDate receives the lease's last revaluation date, or MinValue when there is
                // none.
                IndexQuarter.FirstDate = Rent.Revaluation.GetLastDate(LeaseId, System.DateTime.MinValue).AddMonths(0);

                ControlsState();
            }
        }
      
        #endregion

        #region IndexQuarter events

        private void IndexQuarter_Change(object sender, System.EventArgs e)
        {
            if (!Loading)
            {
                Lab_IndexRevaluation.Text = IndexQuarter.GetStringIndex();
                
                RentRevaluationListCtrl.RevaluationIndexQuarter = IndexQuarter.Quarter;
                RentRevaluationListCtrl.RevaluationIndexYear = IndexQuarter.Year;
                RentRevaluationListCtrl.RevaluationIndex = IndexQuarter.GetIndex();
                // Quarter, year, index value and revaluation date are all set before RefreshList,
                // so the list recomputes from one consistent set of values.
                RentRevaluationListCtrl.RevaluationDate = DateTime_RevaluationDate.Date;
                RentRevaluationListCtrl.RefreshList(-1);

            }
        }
      
        #endregion

        #region DateTime_RevaluationDate events

        /// <summary>
        /// Not guarded by Loading, so the Value set in Enter_Load already refreshes the lease list
        /// for today's date.
        /// </summary>
        private void DateTime_RevaluationDate_ValueChanged(object sender, System.EventArgs e)
        {
            RentRevaluationListCtrl.RevaluationDate     = DateTime_RevaluationDate.Date;
            SelectLeaseCtrl.Date                        = DateTime_RevaluationDate.Date;
            SelectLeaseCtrl.RefreshData();
        }
      
        #endregion

        #region Btn_Index_Update Events

        private void Btn_Index_DownLoad_Click(object sender, EventArgs e)
        {
            Btn_Index_Update.Enabled = false;

            // The button stays disabled while Index.Update runs, so it cannot be clicked again.
            // The quarter combo is reloaded afterwards so that it shows the new index values.
            Index.Update(this, Index.Type.Item.None);
            IndexQuarter.RefreshComboBox();

            Btn_Index_Update.Enabled = true;

        }

        #endregion

        /// <summary>
        /// A completed revaluation closes the dialog through the same path as the Close button.
        /// </summary>
        private void RentRevaluationListCtrl_AfterRevaluation(object sender, EventArgs e)
        {
            Btn_Close_Click(sender, e);
        }
    }
}
