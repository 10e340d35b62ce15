/*
 * Loads one lease record from Query_Enter into the form's controls, writes the controls back, and
 * handles the form's buttons, date pickers, tab changes and report menu. LoadData copies each
 * field into a control and SaveData does the reverse. Handlers that open another dialog or print a
 * report first call SaveData and then Query_Enter.Post, so the dialog or report reads the stored
 * edits. After a dialog returns, they call ControlsState, RefreshRevaluationData, list refreshes
 * or TotalCalc to redraw what the dialog may have changed. Btn_Close_Click runs a chain of checks
 * on charges, rent calls, balance and inventories, some of which clear a Close flag, before the
 * lease is closed; Id_Lease is the key passed to every Rent, Common, Dialog and Reports helper.
 */
namespace TelreRio
{

    using System;
    using System.Windows.Forms;


    using AppLib;
    using CommonLib;
    using SmartTabsControls;

    using CommonType = TelreRio.Common.Type;

    public partial class EnterLease : Form
    {

        /// <summary>
        /// Fills the total labels with the lease-type detail lines of this lease that have no
        /// category: before tax, discount, tax, and with tax. Each label gets the value formatted
        /// with the culture's currency pattern plus a trailing space. The subsidy from
        /// Ed_RentSubsidyAmount is shown negated and subtracted from the tax-inclusive total. For
        /// example, TotalTTC 800 and a subsidy of 150 show -150 on the subsidy label and 650 on the
        /// total label.
        /// </summary>
        private void TotalCalc()
        {

            decimal TotalHT = Rent.Calc.TotalHT(Id_Lease, Rent.Detail.Type.Item.Lease, Rent.Detail.Category.Type.Item.None);
            Lab_TotalHT.Text = TotalHT.ToString(Culture.Format.CurrencyString()) + " ";

            decimal TotalRemise = Rent.Calc.TotalDiscount(Id_Lease, Rent.Detail.Type.Item.Lease, Rent.Detail.Category.Type.Item.None);
            Lab_TotalRemise.Text = TotalRemise.ToString(Culture.Format.CurrencyString()) + " ";

            decimal TotalTVA = Rent.Calc.TotalTVA(Id_Lease, Rent.Detail.Type.Item.Lease, Rent.Detail.Category.Type.Item.None);
            Lab_TotalTVA.Text = TotalTVA.ToString(Culture.Format.CurrencyString()) + " ";

            // The subsidy is shown as a deduction, so an entered 150 appears as -150.
            Lab_RentSubsidyAmount.Text = (Ed_RentSubsidyAmount.Value * -1).ToString(Culture.Format.CurrencyString()) + " ";

            decimal TotalTTC = Rent.Calc.TotalTTC(Id_Lease, Rent.Detail.Type.Item.Lease, Rent.Detail.Category.Type.Item.None);
            // The subsidy is taken off only in this label; the value returned by
            // Rent.Calc.TotalTTC is displayed as the gross before this subtraction.
            Lab_TotalTTC.Text = (TotalTTC - Ed_RentSubsidyAmount.Value).ToString(Culture.Format.CurrencyString()) + " ";

        }

        /// <summary>
        /// Copies the current record of Query_Enter into the controls. The integer, decimal and
        /// boolean fields go through Convert with no DBNull check, so each of them must hold a
        /// value in the record. Nullable dates fall back to the current date, text fields use
        /// ToString, and stored integers are cast to their enum types. Id_Property is taken from
        /// PropertyCtrl at the end, after PropertyCtrl.Id has been set.
        /// </summary>
        private void LoadData()
        {

            Ed_Code.Text = Query_Enter.GetField("Code").ToString();

            // Both sub-controls are keyed on the lease id rather than on a field of the record.
            LeaseInfosCtrl.Id = Id_Lease;
            TenantCtrl.LeaseId = Id_Lease;

            // PropertyCtrl.Id is set here and read back into Id_Property at the end of the method.
            PropertyCtrl.Id = Convert.ToInt32(Query_Enter.GetField("Id_Property"));
            // The stored integers are cast straight to the enum types, so a stored value outside
            // an enum's members still becomes that enum value.
            LeaseType.Value = (Lease.Type.Item)Convert.ToInt32(Query_Enter.GetField("LeaseType"));
            LeaseTypeOfUseCtrl.Value = (Lease.TypeOfUse.Item)Convert.ToInt32(Query_Enter.GetField("TypeOfUse"));

            LeaseDuration.DurationValue = Convert.ToInt32(Query_Enter.GetField("LeaseDuration"));
            LeaseDuration.DurationType = (Common.Type.Period.Item)Convert.ToInt32(Query_Enter.GetField("LeaseDurationType"));

            // A null date shows as the current date, and SaveData writes the picker's value back,
            // so a blank stored date becomes today's date after the next save.
            if (Query_Enter.GetField("Contract_Date") != System.DBNull.Value)
                DateTime_Contract_Date.Value = Convert.ToDateTime(Query_Enter.GetField("Contract_Date"));
            else
                DateTime_Contract_Date.Value = DateTime.Now;

            if (Query_Enter.GetField("End_Date") != System.DBNull.Value)
                DateTime_End_Date.Value = Convert.ToDateTime(Query_Enter.GetField("End_Date"));
            else
                DateTime_End_Date.Value = DateTime.Now;

            if (Query_Enter.GetField("DepartureDate") != System.DBNull.Value)
                DateTime_Departure_Date.Value = Convert.ToDateTime(Query_Enter.GetField("DepartureDate"));
            else
                DateTime_Departure_Date.Value = DateTime.Now;

            // The frequency is converted through Rent.Frequency.Type.FromInt rather than by a
            // cast, matching Rent.Frequency.Type.ToInt in SaveData.
            RentFrequency.Value = Rent.Frequency.Type.FromInt(Convert.ToInt32(Query_Enter.GetField("RentFrequency")));

            if (Query_Enter.GetField("FirstRentDate") != System.DBNull.Value)
                DateTime_FirstRent_Date.Value = Convert.ToDateTime(Query_Enter.GetField("FirstRentDate"));
            else
                DateTime_FirstRent_Date.Value = DateTime.Now;

            Ed_RentCallDay.Value = Convert.ToInt32(Query_Enter.GetField("RentCallDay"));
            Ed_RentCallDueDelayDays.Value = Convert.ToInt32(Query_Enter.GetField("RentCallDueDelayDays"));
            Ed_RentSubsidyAmount.Value = Convert.ToDecimal(Query_Enter.GetField("RentSubsidyAmount"));


            DepositOfGuaranteeMonth.Value = Convert.ToInt32(Query_Enter.GetField("DepositOfGuaranteeMonth"));
            Ed_DepositOfGuaranteeAmount.Value = Convert.ToDecimal(Query_Enter.GetField("DepositOfGuaranteeAmount"));

            // Mailing address mode: 1 checks the tenant option, 2 the property option, 3 the other
            // option; any other stored value checks none of them here.
            if (Convert.ToInt32(Query_Enter.GetField("MailingAddress")) == 1)
                Check_TenantMaillingAddress.Checked = true;
            else if (Convert.ToInt32(Query_Enter.GetField("MailingAddress")) == 2)
                Check_PropertyMaillingAddress.Checked = true;
            else if (Convert.ToInt32(Query_Enter.GetField("MailingAddress")) == 3)
                Check_OtherMaillingAddress.Checked = true;
            Ed_MailingAddress_CompanyName.Text = Query_Enter.GetField("MailingAddress_CompanyName").ToString();
            Cb_MailingAddress_Civility.Text = Query_Enter.GetField("MailingAddress_Civility").ToString();
            Ed_MailingAddress_Name.Text = Query_Enter.GetField("MailingAddress_Name").ToString();
            Ed_MailingAddress_ForeName.Text = Query_Enter.GetField("MailingAddress_ForeName").ToString();
            Ed_MailingAddress_Address1.Text = Query_Enter.GetField("MailingAddress_Address1").ToString();
            Ed_MailingAddress_Address2.Text = Query_Enter.GetField("MailingAddress_Address2").ToString();
            Ed_MailingAddress_PostCode.Text = Query_Enter.GetField("MailingAddress_PostCode").ToString();
            Cb_MailingAddress_City.Text = Query_Enter.GetField("MailingAddress_City").ToString();
            Cb_MailingAddress_Country.Text = Query_Enter.GetField("MailingAddress_Country").ToString();

            if (Query_Enter.GetField("InsuranceTermDate") != System.DBNull.Value)
                DateTime_InsuranceTermDate.Value = Convert.ToDateTime(Query_Enter.GetField("InsuranceTermDate"));
            else
                DateTime_InsuranceTermDate.Value = DateTime.Now;
            Ed_InsuranceReference.Text = Query_Enter.GetField("InsuranceReference").ToString();

            // Unlike the dates above, the maintenance dates receive the raw field value, so DBNull
            // is passed to the control as stored.
            DateTime_MaintenanceDate1.Value = Query_Enter.GetField("MaintenanceDate1");
            Ed_MaintenanceTitle1.Text = Query_Enter.GetField("MaintenanceTitle1").ToString();
            Ed_MaintenanceReference1.Text = Query_Enter.GetField("MaintenanceReference1").ToString();

            DateTime_MaintenanceDate2.Value = Query_Enter.GetField("MaintenanceDate2");
            Ed_MaintenanceTitle2.Text = Query_Enter.GetField("MaintenanceTitle2").ToString();
            Ed_MaintenanceReference2.Text = Query_Enter.GetField("MaintenanceReference2").ToString();

            DateTime_MaintenanceDate3.Value = Query_Enter.GetField("MaintenanceDate3");
            Ed_MaintenanceTitle3.Text = Query_Enter.GetField("MaintenanceTitle3").ToString();
            Ed_MaintenanceReference3.Text = Query_Enter.GetField("MaintenanceReference3").ToString();

            // Stored flags go through Convert.ToBoolean, so a numeric 0 reads as false and any
            // other number as true.
            Check_Revaluation.Checked = Convert.ToBoolean(Query_Enter.GetField("Revaluation"));

            if (Query_Enter.GetField("RevaluationDate") != System.DBNull.Value)
                DateTime_RevaluationDate.Value = Convert.ToDateTime(Query_Enter.GetField("RevaluationDate"));
            else
                DateTime_RevaluationDate.Value = DateTime.Now;

            Check_RevaluationAutomatic.Checked = Convert.ToBoolean(Query_Enter.GetField("RevaluationAutomatic"));
            Check_Revaluation_Alarm.Checked = Convert.ToBoolean(Query_Enter.GetField("RevaluationAlarm"));
            cb_Revaluation_AlarmDays.Value = Convert.ToInt32(Query_Enter.GetField("RevaluationAlarmDays"));

            // The index type is set first and copied to IndexQuarter_Revaluation before the
            // quarter and year, and SelectedIndex(true) is called only after all three are set.
            ComboBoxIndexTypeCtrl.IndexType = (Index.Type.Item)Convert.ToInt32(Query_Enter.GetField("RevaluationIndexType"));
            IndexQuarter_Revaluation.IndexType = ComboBoxIndexTypeCtrl.IndexType;
            IndexQuarter_Revaluation.Quarter = Convert.ToInt32(Query_Enter.GetField("RevaluationQuarter"));
            IndexQuarter_Revaluation.Year = Convert.ToInt32(Query_Enter.GetField("RevaluationYear"));
            IndexQuarter_Revaluation.SelectedIndex(true);

            Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();
            Ed_AdvancedComment.Text = Query_Enter.GetField("AdvancedComment").ToString();
            Ed_GuaranteeComment.Text = Query_Enter.GetField("GuaranteeComment").ToString();

            CustomFieldsPanel.FieldMisc01 = Query_Enter.GetField("Misc01").ToString();
            CustomFieldsPanel.FieldMisc02 = Query_Enter.GetField("Misc02").ToString();
            CustomFieldsPanel.FieldMisc03 = Query_Enter.GetField("Misc03").ToString();
            CustomFieldsPanel.FieldMisc04 = Query_Enter.GetField("Misc04").ToString();
            CustomFieldsPanel.FieldMisc05 = Query_Enter.GetField("Misc05").ToString();
            CustomFieldsPanel.FieldMisc06 = Query_Enter.GetField("Misc06").ToString();
            CustomFieldsPanel.FieldMisc07 = Query_Enter.GetField("Misc07").ToString();
            CustomFieldsPanel.FieldMisc08 = Query_Enter.GetField("Misc08").ToString();
            CustomFieldsPanel.FieldMisc09 = Query_Enter.GetField("Misc09").ToString();
            CustomFieldsPanel.FieldMisc10 = Query_Enter.GetField("Misc10").ToString();
            CustomFieldsPanel.FieldMisc11 = Query_Enter.GetField("Misc11").ToString();
            CustomFieldsPanel.FieldMisc12 = Query_Enter.GetField("Misc12").ToString();

            // Id_Property is taken from PropertyCtrl after it has been loaded, so both hold the
            // same property id once loading ends.
            Id_Property = PropertyCtrl.Id;

        }

        /// <summary>
        /// Writes the control values into the current record of Query_Enter without posting it;
        /// callers call Query_Enter.Post afterwards. Enum values go in as they are, except
        /// RentFrequency, which goes through Rent.Frequency.Type.ToInt, and the index type, which
        /// goes through Convert.ToInt32. Each call also stamps Mod_Date.
        /// </summary>
        private void SaveData()
        {

            Query_Enter.SetField("Code", Ed_Code.Text);

            Query_Enter.SetField("Id_Property", PropertyCtrl.Id);
            Query_Enter.SetField("LeaseType", LeaseType.Value);
            Query_Enter.SetField("TypeOfUse", LeaseTypeOfUseCtrl.Value);

            Query_Enter.SetField("LeaseDuration", LeaseDuration.DurationValue);
            Query_Enter.SetField("LeaseDurationType", LeaseDuration.DurationType);

            // These dates are written even when the record held null, because LoadData put the
            // current date into the pickers in that case.
            Query_Enter.SetField("Contract_Date", DateTime_Contract_Date.Value);
            Query_Enter.SetField("End_Date", DateTime_End_Date.Value);
            Query_Enter.SetField("DepartureDate", DateTime_Departure_Date.Value);

            Query_Enter.SetField("RentFrequency", Rent.Frequency.Type.ToInt(RentFrequency.Value));
            Query_Enter.SetField("FirstRentDate", DateTime_FirstRent_Date.Value);
            Query_Enter.SetField("RentCallDay", Ed_RentCallDay.Value);
            Query_Enter.SetField("RentCallDueDelayDays", Ed_RentCallDueDelayDays.Value);
            Query_Enter.SetField("RentSubsidyAmount", Ed_RentSubsidyAmount.Value);

            Query_Enter.SetField("DepositOfGuaranteeMonth", DepositOfGuaranteeMonth.Value);
            Query_Enter.SetField("DepositOfGuaranteeAmount", Ed_DepositOfGuaranteeAmount.Value);

            // When none of the three options is checked, MailingAddress keeps whatever value the
            // record already had.
            if (Check_TenantMaillingAddress.Checked)
                Query_Enter.SetField("MailingAddress", 1);
            else if (Check_PropertyMaillingAddress.Checked)
                Query_Enter.SetField("MailingAddress", 2);
            else if (Check_OtherMaillingAddress.Checked)
                Query_Enter.SetField("MailingAddress", 3);

            Query_Enter.SetField("MailingAddress_CompanyName", Ed_MailingAddress_CompanyName.Text);
            Query_Enter.SetField("MailingAddress_Civility", Cb_MailingAddress_Civility.Text);
            Query_Enter.SetField("MailingAddress_Name", Ed_MailingAddress_Name.Text);
            Query_Enter.SetField("MailingAddress_ForeName", Ed_MailingAddress_ForeName.Text);
            Query_Enter.SetField("MailingAddress_Address1", Ed_MailingAddress_Address1.Text);
            Query_Enter.SetField("MailingAddress_Address2", Ed_MailingAddress_Address2.Text);
            Query_Enter.SetField("MailingAddress_PostCode", Ed_MailingAddress_PostCode.Text);
            Query_Enter.SetField("MailingAddress_City", Cb_MailingAddress_City.Text);
            Query_Enter.SetField("MailingAddress_Country", Cb_MailingAddress_Country.Text);

            Query_Enter.SetField("InsuranceTermDate", DateTime_InsuranceTermDate.Value);
            Query_Enter.SetField("InsuranceReference", Ed_InsuranceReference.Text);

            Query_Enter.SetField("MaintenanceDate1", DateTime_MaintenanceDate1.Value);
            Query_Enter.SetField("MaintenanceTitle1", Ed_MaintenanceTitle1.Text);
            Query_Enter.SetField("MaintenanceReference1", Ed_MaintenanceReference1.Text);

            Query_Enter.SetField("MaintenanceDate2", DateTime_MaintenanceDate2.Value);
            Query_Enter.SetField("MaintenanceTitle2", Ed_MaintenanceTitle2.Text);
            Query_Enter.SetField("MaintenanceReference2", Ed_MaintenanceReference2.Text);

            Query_Enter.SetField("MaintenanceDate3", DateTime_MaintenanceDate3.Value);
            Query_Enter.SetField("MaintenanceTitle3", Ed_MaintenanceTitle3.Text);
            Query_Enter.SetField("MaintenanceReference3", Ed_MaintenanceReference3.Text);

            Query_Enter.SetField("Revaluation", Check_Revaluation.Checked);
            Query_Enter.SetField("RevaluationDate", DateTime_RevaluationDate.Value);
            Query_Enter.SetField("RevaluationQuarter", IndexQuarter_Revaluation.Quarter);
            Query_Enter.SetField("RevaluationYear", IndexQuarter_Revaluation.Year);
            Query_Enter.SetField("RevaluationAutomatic", Check_RevaluationAutomatic.Checked);
            Query_Enter.SetField("RevaluationAlarm", Check_Revaluation_Alarm.Checked);
            Query_Enter.SetField("RevaluationAlarmDays", cb_Revaluation_AlarmDays.Value);
            Query_Enter.SetField("RevaluationIndexType", Convert.ToInt32(ComboBoxIndexTypeCtrl.IndexType));

            Query_Enter.SetField("Comment", Ed_Comment.Text);
            Query_Enter.SetField("AdvancedComment", Ed_AdvancedComment.Text);
            Query_Enter.SetField("GuaranteeComment", Ed_GuaranteeComment.Text);

            Query_Enter.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
            Query_Enter.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
            Query_Enter.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
            Query_Enter.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
            Query_Enter.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
            Query_Enter.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
            Query_Enter.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
            Query_Enter.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
            Query_Enter.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
            Query_Enter.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
            Query_Enter.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
            Query_Enter.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

            // Mod_Date is set to the current time on every call, even when no control changed.
            Query_Enter.SetField("Mod_Date", DateTime.Now);

        }

        /// <summary>
        /// Toggling revaluation only re-evaluates which controls are enabled.
        /// </summary>
        private void Check_Revaluation_CheckedChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Btn_Index_DownLoad_Click(object sender, EventArgs e)
        {
            Btn_Index_DownLoad.Enabled = false;
            Btn_Index_DownLoad.Enabled = true;
        }

        /// <summary>
        /// Accepts a revaluation date only if it is on or after the contract date. An accepted date
        /// D sets the index picker's date to D and its first date to D minus one year, then
        /// refreshes the revaluation labels and chart. An earlier date triggers a warning and is
        /// replaced by the contract date. If the picker raises ValueChanged on that assignment,
        /// this handler runs again with an equal date and passes the check.
        /// </summary>
        private void DateTime_RevaluationDate_ValueChanged(object sender, EventArgs e)
        {

            if (Convert.ToDateTime(DateTime_RevaluationDate.Value) >= Convert.ToDateTime(DateTime_Contract_Date.Value))
            {
                IndexQuarter_Revaluation.Date = Convert.ToDateTime(DateTime_RevaluationDate.Value);
                // FirstDate spans one year back from the revaluation date; for example, a date in
                // a given month sets FirstDate to the same day one year earlier.
                IndexQuarter_Revaluation.FirstDate = Convert.ToDateTime(DateTime_RevaluationDate.Value).AddYears(-1);
                RefreshRevaluationData();
            }
            else
            {
                MessageBox.Show("La date de référence de réévaluation des loyers ne peut pas être inférieure à la date du contrat de bail.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DateTime_RevaluationDate.Value = Convert.ToDateTime(DateTime_Contract_Date.Value);
            }

            // ControlsState runs on both branches, after the date has been accepted or reset.
            ControlsState();

        }

        /// <summary>
        /// Quarter or year changes in the index picker recompute the base index label and the
        /// chart.
        /// </summary>
        private void IndexQuarter_Change(object sender, EventArgs e)
        {

            RefreshRevaluationData();
            ControlsState();

        }

        /// <summary>
        /// Recomputes the last and next revaluation dates relative to the current revaluation date,
        /// the base index text for the selected quarter, year and index type, and the revaluation
        /// chart. It reads all of these from the pickers, so it must run after they hold their new
        /// values.
        /// </summary>
        private void RefreshRevaluationData()
        {

            Lab_LastRevaluation.Text = Rent.Revaluation.GetLastStringDate(Id_Lease, Convert.ToDateTime(DateTime_RevaluationDate.Value));
            Lab_NextRevaluation.Text = Rent.Revaluation.GetNextStringDate(Id_Lease, Convert.ToDateTime(DateTime_RevaluationDate.Value));
            Lab_IndexRevaluation.Text = Rent.Revaluation.GetStringBaseIndex(Id_Lease, IndexQuarter_Revaluation.Quarter, IndexQuarter_Revaluation.Year, ComboBoxIndexTypeCtrl.IndexType);
            RentRevaluationChartCtrl.RefreshChart();
        }

        private void Btn_Revaluation_Click(object sender, EventArgs e)
        {
            // The lease is saved and posted first so the revaluation dialog works on the stored
            // record.
            SaveData();
            Query_Enter.Post();

            Dialog.RentRevaluation.Show(Id_Lease, ComboBoxIndexTypeCtrl.IndexType);

            // After the dialog, control states, revaluation labels, the rent detail list and the
            // totals are all refreshed, because a revaluation can change the rent lines that
            // TotalCalc sums.
            ControlsState();
            RefreshRevaluationData();
            RentDetailListCtrl.RefreshList(-1);
            TotalCalc();

        }

        private void Btn_RevaluationJournal_Click(object sender, EventArgs e)
        {
            // The journal dialog opens without a save first; only the control states and
            // revaluation labels are refreshed afterwards.
            Dialog.RentRevaluationJournal.Show(Id_Lease);
            ControlsState();
            RefreshRevaluationData();
        }

        /// <summary>
        /// Keeps the index picker's type in step with the index type combo and reapplies its
        /// selection.
        /// </summary>
        private void ComboBoxIndexTypeCtrl_Change(object sender, EventArgs e)
        {
            
            IndexQuarter_Revaluation.IndexType = ComboBoxIndexTypeCtrl.IndexType;
            IndexQuarter_Revaluation.SelectedIndex(true);
            
        }

        /// <summary>
        /// Opens the entry inventory dialog. It needs a selected property (an id other than -1)
        /// that has a description. When the lease has no entry inventory yet, it looks for the last
        /// exit inventory of the same property and offers to reuse it; a No answer reverts to no
        /// reference. The lease is saved and posted before the dialog opens. Without a description,
        /// it offers to edit the property, and after a successful edit it calls itself again so the
        /// whole check repeats.
        /// </summary>
        private void InventoryEntryDlg()
        {

            // With no property selected (-1) the method does nothing and shows no message.
            if (PropertyCtrl.Id != -1)
            {

                if (Common.Property.Description.IsEmpty(PropertyCtrl.Id) == false)
                {

                    // -1 means no reference inventory; it stays -1 when an entry inventory already
                    // exists for this lease.
                    int Id_Inventory_Ref = -1;

                    if (Common.Inventory.GetInventoryId(Id_Lease, Common.Inventory.Type.Item.Entry) == -1)
                    {

                        // The reference is the last exit inventory for this lease and property, so
                        // a following tenant's entry can start from the previous tenant's exit.
                        Id_Inventory_Ref = Common.Inventory.GetLastInventoryId(Id_Lease, PropertyCtrl.Id, Common.Inventory.Type.Item.Exit);

                        if (Id_Inventory_Ref != -1)
                        {
                            // The prompt names the tenant linked to the reference inventory and
                            // shows that inventory's date in long format.
                            DialogResult Result = MessageBox.Show("Souhaitez-vous reprendre les données du précédent état des lieux de sortie du précédent locataire (" + Common.Lease.Tenant.GetName(Common.Inventory.GetRefId(Id_Inventory_Ref)) + ") en date du " + Common.Inventory.Date.Get(Id_Inventory_Ref).ToLongDateString() + " ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (Result == DialogResult.No)
                            {
                                Id_Inventory_Ref = -1;
                            }

                        }

                    }

                    // Save and post happen after the reference prompt and before the dialog, so
                    // the dialog reads the stored lease.
                    SaveData();
                    Query_Enter.Post();

                    int Id_Inventory = -1;
                    // Id_Inventory starts at -1 and is passed by ref; ControlsState runs only when
                    // the dialog returns true.
                    if (Dialog.EnterInventory.Show(ref Id_Inventory, Id_Inventory_Ref, Id_Lease, Common.Inventory.Type.Item.Entry) == true)
                    {
                        ControlsState();
                    }

                }
                else
                {
                    if (MessageBox.Show("Le bien immobilier que vous avez sélectionné ne contient pas de description.\r\nVous devrez créer la description du bien qui sera reprise dans l'état des lieux.\r\n\r\nSouhaitez-vous éditer la fiche du bien immobillier pour créer la description ?", "Action non autorisée", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        if (Dialog.EnterProperty.Show(PropertyCtrl.Id, "description") == true)
                        {
                            PropertyCtrl.RefreshCtrl();
                            // This recursion repeats the property checks after the edit; it ends
                            // when the description exists or the user declines.
                            InventoryEntryDlg();
                        }
                    }
                }

            }

        }

        private void Btn_Inventory_Entry_Click(object sender, EventArgs e)
        {
            InventoryEntryDlg();
        }

        /// <summary>
        /// Opens the exit inventory dialog. When the lease has no exit inventory yet, the last
        /// entry inventory of the lease's property is used as the reference without asking. Unlike
        /// the entry path, there is no property or description check and no save before the dialog.
        /// </summary>
        private void InventoryExitDlg()
        {

            int Id_Inventory_Ref = -1;

            // When an exit inventory already exists, the reference stays -1.
            if (Common.Inventory.GetInventoryId(Id_Lease, Common.Inventory.Type.Item.Exit) == -1)
            {
                Id_Inventory_Ref = Common.Inventory.GetLastInventoryId(Id_Lease, PropertyCtrl.Id, Common.Inventory.Type.Item.Entry);
            }

            int Id_Inventory = -1;
            // ControlsState runs only when the dialog returns true.
            if (Dialog.EnterInventory.Show(ref Id_Inventory, Id_Inventory_Ref, Id_Lease, Common.Inventory.Type.Item.Exit) == true)
            {
                ControlsState();
            }

        }

        private void Btn_Inventory_Exit_Click(object sender, EventArgs e)
        {
            InventoryExitDlg();
        }

        /// <summary>
        /// Recomputes the end date from the contract date and the lease duration: Monthly adds
        /// DurationValue months and Yearly adds DurationValue years, so a 3 Yearly lease ends three
        /// years after the contract date. Other duration types leave the end date unchanged. It
        /// then keeps the revaluation date from falling before the contract date.
        /// </summary>
        private void DateTime_Contract_Date_ValueChanged(object sender, EventArgs e)
        {

            switch (LeaseDuration.DurationType)
            {
                case CommonType.Period.Item.Monthly:
                    DateTime_End_Date.Value = Convert.ToDateTime(DateTime_Contract_Date.Value).AddMonths(LeaseDuration.DurationValue);
                    break;

                case CommonType.Period.Item.Yearly:
                    DateTime_End_Date.Value = Convert.ToDateTime(DateTime_Contract_Date.Value).AddYears(LeaseDuration.DurationValue);
                    break;

            }

            // Pulling the revaluation date up to the contract date prevents the warning that
            // DateTime_RevaluationDate_ValueChanged shows for an earlier date.
            if (Convert.ToDateTime(DateTime_RevaluationDate.Value) < Convert.ToDateTime(DateTime_Contract_Date.Value))
                DateTime_RevaluationDate.Value = Convert.ToDateTime(DateTime_Contract_Date.Value);

        }

        private void LeaseDuration_Change(object sender, EventArgs e)
        {
        }

        private void DateTime_FirstRent_Date_ValueChanged(object sender, EventArgs e)
        {
        }

        private void DateTime_Departure_Date_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the departure checks in order and closes the lease only if Close is still true at
        /// the end. Unadjusted charges, unpaid adjustments and a nonzero balance only warn or open
        /// a dialog. Open rent calls and unlocked entry or exit inventories clear Close when they
        /// remain after the offered dialog. Each blocking check re-queries the database after its
        /// dialog, so fixing the problem in that dialog lets the sequence continue on the same
        /// click.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {

            bool Close = true;

            // Close is still true here; the charge check only warns and optionally opens the
            // adjustment dialog, and never clears Close.
            decimal TotalCharges = Common.Lease.Calc.Expense.ToAdjust.TotalTTC(Id_Lease);
            if (Close == true && TotalCharges != 0)
            {

                // A negative amount is reported as debit and any other amount as credit, shown as
                // an absolute value; for example, -120 reads as a debit of 120.
                DialogResult Result = MessageBox.Show("Le solde des charges est " + (TotalCharges < 0 == true ? " débiteur" : "créditeur") + " pour un montant de " + Math.Abs(TotalCharges).ToString(Culture.Format.CurrencyString()) + ".\r\nVous devez effectuer une régularisation de charges avant de valider le départ du/des locataire(s).\r\n\r\nSouhaitez-vous effectuer la régularisation maintenant ?", "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Result == DialogResult.Yes)
                {
                    Dialog.ExpensesAdjustement.Show(-1, Id_Lease);
                }

            }

            // Adjustments still to be paid open the filtered adjustment list but do not clear
            // Close.
            int RegularisationToPay = Common.Lease.Count.ExpenseAdjustementToPay(Id_Lease);
            if (Close == true && RegularisationToPay > 0)
            {
                MessageBox.Show(RegularisationToPay.ToString() + " " + (RegularisationToPay == 1 ? " régularisation de charge reste à payers" : " régularisations de charges restent à payer.") + "\r\nVous devez encaisser ce/ces régularisation(s) de charge(s) avant de valider le départ du/des locataire(s).", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Dialog.ExpensesAdjustementList.Show("[EXPENSESADJUSTEMENT].[Id_Lease]=" + Id_Lease.ToString());
            }

            // Open rent calls show the filtered rent call list; if any remain after the list
            // closes, Close is cleared.
            int CallRent = Common.Lease.Count.RentCallToClose(Id_Lease);
            if (Close == true && CallRent > 0)
            {
                System.Windows.Forms.MessageBox.Show(CallRent.ToString() + " " + (CallRent == 1 ? " Loyer a été appelé et n'est pas clôturé." : " Loyers ont été appelés et ne sont pas clôturés.") + "\r\nVous devez encaisser et/ou clôturer ou supprimer ce/ces appel(s) de loyer(s) avant de valider le départ du/des locataire(s).", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Dialog.RentCallList.Show("[RENT].[Id_Lease]=" + Id_Lease.ToString());
                if (Common.Lease.Count.RentCallToClose(Id_Lease) > 0) Close = false;
            }

            // A nonzero tenant balance is only reported and does not block closing.
            decimal TotalAccount = Lease.Calc.Balance.TotalTTC(Id_Lease);
            if (Close == true && TotalAccount != 0)
            {

                MessageBox.Show("Le solde de ce/ces locataire(s) pour cette location est " + (TotalAccount < 0 == true ? " débiteur" : "créditeur") + " pour un montant de " + Math.Abs(TotalAccount).ToString(Culture.Format.CurrencyString()) + ".", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        
            }

            // Id_Inventory is -1 when the lease has no entry inventory, in which case both
            // inventory blocks below are skipped.
            int Id_Inventory = Common.Inventory.GetInventoryId(Id_Lease, Common.Inventory.Type.Item.Entry);
            // IsLocked is read once here, before the entry prompt, and the exit block below uses
            // this value.
            bool IsLocked = Common.Inventory.IsLocked(Id_Inventory);
            if (Close == true && Id_Inventory != -1 && IsLocked == false)
            {

                DialogResult Result = MessageBox.Show("Vous devez valider et clôturer l'état des lieux d'entrée avant de valider le départ du/des locataire(s).\r\n\r\nSouhaitez-vous valider et clôturer l'état des lieux d'entrée ?", "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Result == DialogResult.Yes)
                {
                    InventoryEntryDlg();
                }

                // The lock is read again after the dialog, so locking the entry inventory there
                // keeps Close true.
                if (Common.Inventory.IsLocked(Id_Inventory) == false) Close = false;

            }

            // This block runs only when the entry inventory was already locked when IsLocked was
            // read, and then checks the exit inventory.
            if (Close == true && Id_Inventory != -1 && IsLocked == true)
            {

                // The exit inventory id is -1 when none exists; its lock state is read before that
                // is tested.
                int Id_Inventory_Exit = Common.Inventory.GetInventoryId(Id_Lease, Common.Inventory.Type.Item.Exit);
                bool IsLocked_Exit = Common.Inventory.IsLocked(Id_Inventory_Exit);

                if (Id_Inventory_Exit != -1)
                {

                    if(IsLocked_Exit == false)
                    {

                        DialogResult Result = MessageBox.Show("Vous devez valider et clôturer l'état des lieux de sortie avant de valider le départ du/des locataire(s).\r\n\r\nSouhaitez-vous valider et clôturer l'état des lieux de sortie ?", "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (Result == DialogResult.Yes)
                        {
                            InventoryExitDlg();
                        }

                        // Closing is blocked while the exit inventory remains unlocked after the dialog.
                        if (Common.Inventory.IsLocked(Id_Inventory_Exit) == false) Close = false;

                    }

                }
                else
                {

                    // No exit inventory yet: the user may create one. Declining leaves Close true;
                    // accepting requires the new exit inventory to be locked when the dialog
                    // returns.
                    DialogResult Result = MessageBox.Show("Vous avez réaliser un états des lieux d'entrée. Souhaitez-vous réaliser un état des lieux de sortie ?", "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (Result == DialogResult.Yes)
                    {
                        InventoryExitDlg();    
                        if (Common.Inventory.IsLocked(Common.Inventory.GetInventoryId(Id_Lease, Common.Inventory.Type.Item.Exit)) == false) Close = false;
                    }

                }                

            }

            // When the checks pass, the lease is closed only after a confirmation.
            if (Close == true)
            {

                // When either AppData.bart or DataBase.clem is true, SLib.Message.Show is called
                // in place of the confirmation and the lease is not closed.
                if (AppData.bart || DataBase.clem)
                {
                  
                    SLib.Message.Show();
       
                }
                else
                {

                    if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la sortie des lieux du locataire et la clôture de ce contrat de bail."))
                    {
                        // On confirmation the lease is closed, the departure date is set to the
                        // current date, and control states are refreshed.
                        Lease.Close(Id_Lease);
                        DateTime_Departure_Date.Value = DateTime.Now;
                        ControlsState();
                    }

                }

            }
            else MessageBox.Show("Il n'est pas possible de clôture de ce contrat de bail et de valider la sortie des lieux du/des locataire(s).", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Saves and posts the lease, then loads the stored RTF contract with its city and number
        /// of copies. An empty city is replaced by the property's city. On OK, the RTF is saved at
        /// once, but the city and copies go only into Query_Enter and stay unposted until the next
        /// Post.
        /// </summary>
        private void Btn_Contact_Click(object sender, EventArgs e)
        {
            SaveData();
            Query_Enter.Post();

            string Content = Common.Lease.Contract.Document.Rtf.Load(Id_Lease);
            // Contract_NumberOfCopies goes through Convert.ToInt32 with no DBNull check, so the
            // field must hold a value.
            int NumberOfCopies = Convert.ToInt32(Query_Enter.GetField("Contract_NumberOfCopies"));
            string City = Query_Enter.GetField("Contract_City").ToString();
            if (City == "") City = Common.Property.Data.ToString(PropertyCtrl.Id, Common.Property.Data.Name.City);

            if (Dialog.EnterContract.Show(ref Content, ref City, ref NumberOfCopies, Convert.ToDateTime(DateTime_Contract_Date.Value), Id_Lease, Ed_Code.Text) == true)
            {
                Common.Lease.Contract.Document.Rtf.Save(Id_Lease, Content);
                Query_Enter.SetField("Contract_NumberOfCopies", NumberOfCopies);
                Query_Enter.SetField("Contract_City", City);
            }
        }

        private void Btn_Contract_Data_Click(object sender, EventArgs e)
        {
            // Opens the contract data dialog for this lease with no save before it and no refresh
            // after it.
            Dialog.EnterContractData_.Show(Id_Lease);
        }

        private void RentCallListCtrl_AfterDelete(object sender, Components.RentListCtrl.ListEventArgs e)
        {
            // Deleting a rent call refreshes the list of rents still to call.
            RentToCallListCtrl.RefreshList();
        }

        private void RentToCallListCtrl_AfterRentCall(object sender, EventArgs e)
        {
            // After a rent call, the list of called rents is refreshed and keeps its current
            // selection id.
            RentCallListCtrl.RefreshList(RentCallListCtrl.Id);
        }

        private void ExpenseListCtrl_AfterMod(object sender, Components.ExpensesListCtrl.ListEventArgs e)
        {
            // A changed expense refreshes the adjustment list, keeping its current selection.
            ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
        }

        private void ExpensesAdjustementListCtrl_AfterMod(object sender, Components.ExpensesAdjustementListCtrl.ListEventArgs e)
        {
            // The adjustment list refreshes itself after its own changes, keeping its current
            // selection.
            ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
        }

        /// <summary>
        /// Maps the tab name to the account type: "All", "Rent" or "Expense". Any other name keeps
        /// the previous type, and the list is refreshed in every case.
        /// </summary>
        private void Tabs_Account_TabChanged(object sender, TabsCtrl.TabEventArgs e)
        {
            if (Tabs_Account.Tabs[e.NewTab].Name == "All")
                AccountListCtrl.AccountType = global::TelreRio.Common.Type.Account.Lease.Type.All;
            else if (Tabs_Account.Tabs[e.NewTab].Name == "Rent")
                AccountListCtrl.AccountType = global::TelreRio.Common.Type.Account.Lease.Type.Rent;
            else if (Tabs_Account.Tabs[e.NewTab].Name == "Expense")
                AccountListCtrl.AccountType = global::TelreRio.Common.Type.Account.Lease.Type.Expense;

            AccountListCtrl.RefreshList();
        }

        /// <summary>
        /// Refreshes only the lists on the page being shown, so each page reloads its data when it
        /// is selected. Page names that are not listed do nothing.
        /// </summary>
        private void TabsPanelsCtrl_PageChanged(object sender, TabsPanels.PageEventArgs e)
        {

            switch (TabsPanelsCtrl.PagesTabs[e.NewPage].Name)
            {

                case "main":
                    RentDetailListCtrl.RefreshList(-1);
                    LeaseInfosCtrl.RefreshAmount();
                    break;

                case "advanced":
                    // The chart gets the first rent date from the picker before it redraws, so
                    // changes to that date show up when the page is opened.
                    RentRevaluationChartCtrl.FirstRentDate = Convert.ToDateTime(DateTime_FirstRent_Date.Value);
                    RentRevaluationChartCtrl.RefreshChart();
                    break;

                case "guarantee":
                    GuaranteeListCtrl.RefreshList(-1);
                    break;

                case "rent":
                    RentCallListCtrl.RefreshList(RentCallListCtrl.Id);
                    RentToCallListCtrl.RefreshList();
                    break;

                case "expenses":
                    ExpenseListCtrl.RefreshList(ExpenseListCtrl.Id);
                    ExpensesAdjustementListCtrl.RefreshList(ExpensesAdjustementListCtrl.Id);
                    break;

                case "account":
                    AccountListCtrl.RefreshList();
                    break;

            }

        }

    

        //------------------------------------------------------------------------------------
        // Report menu of the print button: each item prints one report of this lease, after
        // the lease has been saved.
        //------------------------------------------------------------------------------------
        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu is shown at the mouse position with minus its own height as the vertical
            // offset.
            CommonLib.WinForm.ShowMenu(0, -CommonLib.WinForm.MenuHeight(Menu_Report), this,
                Menu_Report, e, PointToClient(MousePosition).X, PointToClient(MousePosition).Y);
        }

        /// <summary>
        /// Every report item calls this first, so the report reads the stored record, including
        /// unsaved edits on the form.
        /// </summary>
        private void SaveBeforeReport()
        {
            SaveData();
            Query_Enter.Post();
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Lease.Fich(Id_Lease); }
        private void Menu_Report_Contract_Click(object sender, EventArgs e)
        {
            SaveBeforeReport();
            Reports.Lease.Contract(Id_Lease);
            // The contract's signature dialog writes its date, city and copies to the lease itself.
            foreach (string Field in new[] { "Contract_Date", "Contract_City", "Contract_NumberOfCopies" })
                Query_Enter.SetField(Field, DataBaseLib.DB.Direct.GetField("LEASE", Field, Id_Lease));
            // A null stored contract date leaves the picker unchanged.
            if (Query_Enter.GetField("Contract_Date") != System.DBNull.Value)
                DateTime_Contract_Date.Value = Convert.ToDateTime(Query_Enter.GetField("Contract_Date"));
        }
        /// <summary>
        /// Each list report gets a filter text that restricts it to this lease's id.
        /// </summary>
        private void Menu_Report_RentCall_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Rent.List("[LEASE].[Id]=" + Id_Lease.ToString()); }
        /// <summary>
        /// The to-call report takes the lease data string built by Rent.ToCall.XmlData.Lease rather
        /// than a filter text.
        /// </summary>
        private void Menu_Report_RentToCall_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Rent.ToCall.List(TelreRio.Rent.ToCall.XmlData.Lease.ToString(Id_Lease)); }
        private void Menu_Report_Expenses_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Expense.List("[LEASE].[Id]=" + Id_Lease.ToString()); }
        private void Menu_Report_ExpensesAdjustement_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Expense.Adjustement.List("[LEASE].[Id]=" + Id_Lease.ToString()); }
        private void Menu_Report_Payment_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Payment.List("[LEASE].[Id]=" + Id_Lease.ToString(), true); }
        // The account item only opens its sub-menu (all, rents, charges).
        private void Menu_Report_Account_Click(object sender, EventArgs e) { }
        /// <summary>
        /// The three account items print the lease account for all entries, rents only, or charges
        /// only.
        /// </summary>
        private void Menu_Report_Account_All_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Lease.Account(Id_Lease, TelreRio.Account.Type.All); }
        private void Menu_Report_Account_Rent_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Lease.Account(Id_Lease, TelreRio.Account.Type.Rent); }
        private void Menu_Report_Account_Expense_Click(object sender, EventArgs e) { SaveBeforeReport(); Reports.Lease.Account(Id_Lease, TelreRio.Account.Type.Expense); }

        /// <summary>
        /// The certificate prints only when the lease balance is zero or positive; a negative
        /// balance means the tenant's account is in debit.
        /// </summary>
        private void Menu_Report_PaymentCertificate_Click(object sender, EventArgs e)
        {
            SaveBeforeReport();
            // A zero balance still prints; any negative balance, even -0.01, shows the warning
            // instead.
            if (Lease.Calc.Balance.TotalTTC(Id_Lease) >= 0M) Reports.Lease.PaymentCertificate(Id_Lease);
            else MessageBox.Show("Impression Impossible.\r\n\r\nLe compte de ce locataire est débiteur.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// A double click on the locked code unlocks it after confirmation; the "force" tag keeps
        /// it editable through ControlsState.
        /// </summary>
        private void Ed_Code_DoubleClick(object sender, EventArgs e)
        {
            // Only a read-only code reacts; a double click on an editable code does nothing.
            if (!Ed_Code.ReadOnly) return;
            if (MessageBox.Show("Voulez-vous modifier le code de ce bail ?", "Code", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The tag is set before ReadOnly is cleared, and focus moves to the field so the
                // user can type at once.
                Ed_Code.Tag = "force";
                Ed_Code.ReadOnly = false;
                Ed_Code.Focus();
            }
        }

        /// <summary>
        /// A double click on the contract date opens the signature data (date, city, number of
        /// copies) of the contract.
        /// </summary>
        private void DateTime_Contract_Date_DoubleClick(object sender, EventArgs e)
        {
            // A read-only picker ignores the double click; the current date, city and copies are
            // passed by ref.
            if (DateTime_Contract_Date.ReadOnly) return;
            DateTime Date = Convert.ToDateTime(DateTime_Contract_Date.Value);
            string City = Query_Enter.GetField("Contract_City").ToString();
            int Copies = Convert.ToInt32(Query_Enter.GetField("Contract_NumberOfCopies"));
            // Values are written back only when the dialog returns true. The city and copies go
            // into Query_Enter unposted, and the new date goes to the picker, which raises its own
            // ValueChanged handling.
            if (Dialog.EnterContractSignatureData.Show(ref Date, ref City, ref Copies))
            {
                DateTime_Contract_Date.Value = Date;
                Query_Enter.SetField("Contract_City", City);
                Query_Enter.SetField("Contract_NumberOfCopies", Copies);
            }
        }

        /// <summary>A double click on the first rent date sets it to the contract date.</summary>
        private void DateTime_FirstRent_Date_DoubleClick(object sender, EventArgs e)
        {
            // Only an editable picker changes, and it takes the contract picker's value as it
            // stands.
            if (!DateTime_FirstRent_Date.ReadOnly) DateTime_FirstRent_Date.Value = DateTime_Contract_Date.Value;
        }

    }

}
