/*
 * Edits one rent detail line. Enter_Load creates an empty RENTDETAIL record when no Id is given
 * and opens a query on that single row. For new rows it fills and posts defaults, then copies the
 * row into the controls and records the starting totals. Every edit goes through TextChanged,
 * which refreshes the displayed totals and whether Ok is enabled. Btn_Ok_Click checks the new
 * overall total, writes the controls back and posts. Enter_FormClosing deletes a record this form
 * created unless the result is OK, and disposes the query on every close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TelreRio
{
    public partial class EnterRentDetail : Form
    {
        #region Variables privées

        /// <summary>
        /// Holds only the row being edited; opened in Enter_Load, posted in Btn_Ok_Click, disposed
        /// in Enter_FormClosing.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_Line = new DataBaseLib.DB.QueryDataSet();

        #endregion

        #region Propriétés - Variables

        /// <summary>
        /// -1 means a new line: Enter_Load inserts an empty record and replaces this value with its
        /// Id.
        /// </summary>
        public int Id_RentDetail = -1;
        public int Id_Ref = -1;
        public Rent.Detail.Type.Item DetailType = Rent.Detail.Type.Item.None;

        /// <summary>
        /// Filled only for RentBase and RentDetail lines, and read only for those types.
        /// </summary>
        private decimal TotalPayment = 0;

        /// <summary>
        /// Both are taken once on load; Btn_Ok_Click swaps DetailAmount for the current line total
        /// inside TotalAmount.
        /// </summary>
        private decimal DetailAmount = 0;
        private decimal TotalAmount = 0;

        #endregion

        #region Méthodes - Constructeurs

        public EnterRentDetail()
        {
            InitializeComponent();
            // Rescales the designer layout; Enter_Load's fixed sizes go through Factor.ToInt to
            // match.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, this.components);
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// True when this form created the record: cancelling then deletes it, and Ok checks for a
        /// second rent line.
        /// </summary>
        private bool Add = false;
        
        private void Enter_Load(object sender, EventArgs e)
        {
            // Without VAT, the VAT and TTC controls are hidden, the title widens to the comment
            // width, and the category control takes the VAT rate field's place and tab index.
            if (!Setting.TVAEnabled())
            {
                Cb_Title.Width = Ed_Comment.Width;
                MandatoryFieldsCtrl_Title.Width = Cb_Title.Width;
                RentDetailCategoryCtrl.Width = GfxLib.Screen.Scale.Factor.ToInt(215);
                RentDetailCategoryCtrl.Top = GfxLib.Screen.Scale.Factor.ToInt(55);
                RentDetailCategoryCtrl.Left = Ed_VatRate.Left;
                RentDetailCategoryCtrl.TabIndex = Ed_VatRate.TabIndex;

                Lab_VATRate.Visible = false;
                Check_VatRound.Visible = false;
                Ed_VatRate.Visible = false;
                Lab_VAT_Amount.Visible = false;
                Lab_TTC_Total.Visible = false;
                Ed_TTC_Total.Visible = false;

                // "Montant HT" becomes "Montant".
                Lab_HT_Amount.Text = Lab_HT_Amount.Text.Replace(" HT", "");
                Lab_HT_Total.Text = Lab_HT_Total.Text.Replace(" HT", "");
            }

            Ed_HT_Amount.Symbol = CommonLib.Culture.CurrencySymbolString;

            if (Id_RentDetail == -1)
            {
                Add = true;
                // The record exists before the user confirms, so Enter_FormClosing must remove it
                // if the dialog is not accepted.
                Id_RentDetail = DataBaseLib.DB.Tools.AddNewEmptyRecord("[RENTDETAIL]");
            }

            Query_Line.Sql.Lines.Add("SELECT [RENTDETAIL].[Id], [RENTDETAIL].[Id_File], [RENTDETAIL].[Id_Ref], [RENTDETAIL].[DetailType], [RENTDETAIL].[Pos], [RENTDETAIL].[CanProportionally], [RENTDETAIL].[Title], [RENTDETAIL].[Category], [RENTDETAIL].[Amount], [RENTDETAIL].[Quantity], [RENTDETAIL].[Unit], [RENTDETAIL].[DiscountPercent], [RENTDETAIL].[DiscountAmount], [RENTDETAIL].[VatRate], [RENTDETAIL].[VatRound], [RENTDETAIL].[Comment], [RENTDETAIL].[Add_Date], [RENTDETAIL].[Mod_Date]");
            Query_Line.Sql.Lines.Add("FROM [RENTDETAIL]");
            Query_Line.Sql.Lines.Add("WHERE [RENTDETAIL].[Id]=" + this.Id_RentDetail.ToString());
            Query_Line.Open();
            // New rows start with quantity 1, zero amount, discount and rate, VatRound 10000
            // (loaded as checked) and category Rent.
            if (Add)
            {
                Query_Line.SetField("Id_File", AppLib.AppData.Id_File);
                Query_Line.SetField("Id_Ref", Id_Ref);

                Query_Line.SetField("Add_Date", DateTime.Now);
                Query_Line.SetField("Mod_Date", DateTime.Now);

                Query_Line.SetField("DetailType", DetailType);
                Query_Line.SetField("Category", Rent.Detail.Category.Type.Item.Rent);
                Query_Line.SetField("Amount", 0);
                Query_Line.SetField("Quantity", 1);
                Query_Line.SetField("Unit", "");
                Query_Line.SetField("DiscountPercent", 0);
                Query_Line.SetField("DiscountAmount", 0);
                Query_Line.SetField("VatRate", 0);
                Query_Line.SetField("VatRound", 10000);
                if (DetailType == Rent.Detail.Type.Item.Lease || DetailType == Rent.Detail.Type.Item.Property) Query_Line.SetField("CanProportionally", false);
                else Query_Line.SetField("CanProportionally", false);

                // Appends after the last line of the same Id_Ref and DetailType, e.g. last Pos 3
                // gives 4.
                Query_Line.SetField("Pos", Rent.Detail.GetLastPosInDetail(Id_Ref, DetailType) + 1);

                // Posted before LoadData so the controls read the defaults back.
                Query_Line.Post();
            }
            LoadData();

            // An existing Lease or RentBase line in the Rent category keeps that category.
            if (!Add && (DetailType == Rent.Detail.Type.Item.Lease || DetailType == Rent.Detail.Type.Item.RentBase) && RentDetailCategoryCtrl.Value == Rent.Detail.Category.Type.Item.Rent) RentDetailCategoryCtrl.Enabled = false;

            // Line total including VAT as loaded, taken before any edit and used by Btn_Ok_Click to take the old
            // amount out of the overall total. For example, amount 100 with a 10% discount and
            // quantity 2 gives (100 - 10) * 2 = 180 before VAT.
            DetailAmount = LineTotalTTC();
            // RentBase and RentDetail lines are totaled under the Rent type.
            TotalAmount = Rent.Calc.TotalTTC(Id_Ref, (DetailType == Rent.Detail.Type.Item.RentBase || DetailType == Rent.Detail.Type.Item.RentDetail ? Rent.Detail.Type.Item.Rent : DetailType), Rent.Detail.Category.Type.Item.None);

            if (DetailType == Rent.Detail.Type.Item.RentBase || DetailType == Rent.Detail.Type.Item.RentDetail)
            {
                TotalPayment = Payment.GetTotalAmount(Id_Ref, Operation.Type.Item.None);
            }

            ControlsState();

            Loading = false;
        }

        private bool Loading = true;

        /// <summary>
        /// Runs on every activation, not only the first.
        /// </summary>
        private void Enter_Activated(object sender, EventArgs e)
        {
            Cb_Title.Focus();
        }

        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Any result other than OK, such as Cancel or closing the window, removes a record
            // this form inserted.
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (Add)
                {
                    Rent.Detail.Delete(Id_RentDetail);
                }
            }
            Query_Line.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog, which runs Enter_FormClosing.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The overall total with this line's new total in place of its loaded one, e.g. 500 -
            // 180 + 250 = 570.
            decimal Rest = TotalAmount - DetailAmount + LineTotalTTC();

            if (Rest >= 0)
            {
                // Rent lines may not bring the total below what is already paid: 570 against 600
                // paid is refused.
                if ((DetailType == Rent.Detail.Type.Item.RentBase || DetailType == Rent.Detail.Type.Item.RentDetail) && (Rest < TotalPayment))
                {
                    MessageBox.Show("Le montant de cette ligne rend le total de l'appel de loyer inférieur au total déjà encaissé (" + TotalPayment.ToString(CommonLib.Culture.Format.CurrencyString()) + ").", "Enregistrement Impossible", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Only the field is reset; the row is untouched because SaveData has not run.
                    Ed_HT_Amount.Value = Convert.ToDecimal(Query_Line.GetField("Amount"));
                }
                else
                {

                    ((Control)sender).Focus();

                    // Written and posted before the lookup below, so the lookup sees this row.
                    SaveData();
                    Query_Line.Post();

                    // This local hides the field; the comparison uses this.Id_RentDetail.
                    int Id_RentDetail = Rent.Detail.GetRentDetailId(Id_Ref, DetailType);

                    // A second Rent line keeps the dialog open; since the result is still not OK,
                    // closing later deletes it.
                    if (Add && RentDetailCategoryCtrl.Value == Rent.Detail.Category.Type.Item.Rent && Id_RentDetail != this.Id_RentDetail)
                    {
                        MessageBox.Show("Ce bail contient déjà une ligne de loyer.", "Enregistrement Impossible", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else DialogResult = DialogResult.OK;
                }
            }
            else
            {
                MessageBox.Show("Le montant de cette ligne rend le total inférieur à 0,00 " + CommonLib.Culture.CurrencySymbolString, "Enregistrement Impossible", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Ed_HT_Amount.Value = Convert.ToDecimal(Query_Line.GetField("Amount"));
            }
        }

        private void ControlsState()
        {
            // Ok needs a title and a non-zero amount; negative amounts pass.
            if (Cb_Title.Text == "" || Ed_HT_Amount.Value == 0)
            {
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }

            // Proration is offered only for Lease and Property lines.
            if (DetailType == Rent.Detail.Type.Item.Lease || DetailType == Rent.Detail.Type.Item.Property)
            {
                Check_CanProportionally.Visible = true;
            }
            else
            {
                Check_CanProportionally.Visible = false;
            }
        }

        private void TextChanged(object sender, EventArgs e)
        {
            // Totals follow only edits on the focused, enabled control; ControlsState runs for
            // every change.
            if (((Control)sender).Focused && ((Control)sender).Enabled)
            {
                UpdateAmount();
            }

            ControlsState();
        }

        private void LoadData()
        {
            Cb_Title.Text = Query_Line.GetField("Title").ToString();
            // Category is stored as an integer and cast back to the enum.
            RentDetailCategoryCtrl.Value = (Rent.Detail.Category.Type.Item)Convert.ToInt32(Query_Line.GetField("Category"));
            Ed_HT_Amount.Value = Convert.ToDecimal(Query_Line.GetField("Amount"));
            Ed_Quantity.Value = Convert.ToDecimal(Query_Line.GetField("Quantity"));
            Ed_DiscountPercent.Value = Convert.ToDecimal(Query_Line.GetField("DiscountPercent"));
            Ed_VatRate.Value = Convert.ToDecimal(Query_Line.GetField("VatRate"));
            // Only a stored 10000 shows as checked; any other value loads unchecked.
            Check_VatRound.Checked = (Convert.ToInt32(Query_Line.GetField("VatRound")) == 10000 ? true : false);
            Ed_Comment.Text = Query_Line.GetField("Comment").ToString();
            Check_CanProportionally.Checked = Convert.ToBoolean(Query_Line.GetField("CanProportionally"));

            // Called directly because TextChanged recomputes only for a focused sender.
            UpdateAmount();
        }

        private void SaveData()
        {
            Query_Line.SetField("Title", Cb_Title.Text);

            Query_Line.SetField("Category", RentDetailCategoryCtrl.Value);

            Query_Line.SetField("Amount", Ed_HT_Amount.Value);
            Query_Line.SetField("Quantity", Ed_Quantity.Value);
            Query_Line.SetField("DiscountPercent", Ed_DiscountPercent.Value);
            Query_Line.SetField("VatRate", Ed_VatRate.Value);
            // A positive rate stores 10000 or 100 from the checkbox; a zero or negative rate
            // stores 1000 whatever the checkbox says.
            if (Ed_VatRate.Value > 0) Query_Line.SetField("VatRound", (Check_VatRound.Checked ? 10000 : 100));
            else Query_Line.SetField("VatRound", 1000);
            Query_Line.SetField("Comment", Ed_Comment.Text);
            Query_Line.SetField("CanProportionally", Check_CanProportionally.Checked);

            Query_Line.SetField("Mod_Date", DateTime.Now);
        }

        // The line total as entered: discounted unit amount times quantity, with VAT.
        private decimal LineTotalTTC()
        {
            return Financial.TVA.GetTTC((Ed_HT_Amount.Value - (Ed_HT_Amount.Value * (Ed_DiscountPercent.Value / 100))) * Ed_Quantity.Value, Ed_VatRate.Value, Check_VatRound.Checked);
        }

        private void UpdateAmount()
        {
            // Example: 200 with 5% discount gives 190, times quantity 3 gives 570.
            decimal HT_Unit_WithDiscount = Ed_HT_Amount.Value - (Ed_HT_Amount.Value * (Ed_DiscountPercent.Value / 100));
            decimal HT_Total_WithDiscount = HT_Unit_WithDiscount * Ed_Quantity.Value;

            Ed_HT_Total.Text = HT_Total_WithDiscount.ToString(CommonLib.Culture.Format.CurrencyString());

            decimal TTC_Total = LineTotalTTC();

            Ed_TTC_Total.Text = TTC_Total.ToString(CommonLib.Culture.Format.CurrencyString());

            // The VAT shown is the difference between the two totals, so it follows the rounding
            // chosen by Check_VatRound.
            Lab_VAT_Amount.Text = "(" + (TTC_Total - HT_Total_WithDiscount).ToString(CommonLib.Culture.Format.CurrencyString()) + ")";
        }

        private void Check_VatRound_Change(object sender, EventArgs e)
        {
            // Same rule as TextChanged: only a user click on the enabled control recomputes.
            if (((Control)sender).Focused && ((Control)sender).Enabled)
            {
                UpdateAmount();
            }

            ControlsState();
        }
        #endregion
    }
}
