/*
 * A settings dialog for the application's global options: document code prefixes and counters,
 * currency wording, the TVA switch, rent printing and payment options, the SMTP account,
 * per-document email templates and three per-machine flags. The constructor scales the
 * designer-built controls and stores which tree page to open first. The Load handler builds the
 * page tree, selects that page and fills the SMTP host list. LoadData then copies stored values
 * into the controls, and ControlsState adjusts the SMTP fields. Most values live in the database
 * under AppLib.AppData.Id_File, grouped by section and key, while the three flags live in the
 * registry. SaveData writes the same sections and keys back and is called only from the OK button,
 * so Close and Cancel leave storage untouched.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace TelreRio
{
    public partial class EnterProperties : Form
    {
        #region Attributes ...

        /// <summary>
        /// Designer container. It starts null and is passed, as it stands after
        /// InitializeComponent, to the scaling helper in the constructor together with the form's
        /// Controls.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructor - Destructor

        /// <summary>
        /// Takes the name of the tree page to show first; an empty string makes the Load handler
        /// fall back to main_code. InitializeComponent must run first so that Controls and
        /// components exist before the scaling helper walks them. Nothing is read from storage
        /// here, because loading waits for the Load event.
        /// </summary>
        public EnterProperties(String _PageName)
        {
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
            PageName = _PageName;
        }
        #endregion

        #region Form management routines

        /// <summary>
        /// Runs when the form is first shown, and the order matters. The tree must exist before a
        /// page can be selected. The host list is filled before LoadData puts the stored host into
        /// the box's text. ControlsState runs last so that the password field and the OAuth2 hints
        /// reflect the values just loaded rather than the designer defaults.
        /// </summary>
        private void Enter_Load(object sender, EventArgs e)
        {
            TreePanelsCtrl.CreateTree();
            // Only the empty string triggers the fallback. A null PageName is not equal to
            // string.Empty, so it is passed straight to SelectName. For example, new
            // EnterProperties("") opens main_code, while new EnterProperties("X") asks the tree
            // for X.
            if (PageName != string.Empty)
                TreePanelsCtrl.SelectName(PageName);
            else
                TreePanelsCtrl.SelectName("main_code");

            // PropertyId is set to -1 before RefreshList is called with -1 for both arguments, so
            // the description control starts from the same sentinel in all three places.
            PropertyDescription.PropertyId = -1;
            PropertyDescription.RefreshList(-1, -1);
            // AddRange appends to whatever the designer already put in Items. Since Load runs once
            // per form instance, the list is filled once per dialog.
            Cb_Smtp_Host.Items.AddRange(NetLib.Email.Smtp.Server.List);
            LoadData();
            ControlsState();
        }
        #endregion

        #region Controls state routine

        /// <summary>
        /// Decides, from the SMTP user name and host, whether the account belongs to one of the
        /// listed Microsoft mail domains or hosts. On a match the password box is disabled, and the
        /// OAuth2 label and the cache-clearing button are shown; otherwise the reverse happens.
        /// Each call therefore sets all three controls, whatever state they were in before. It runs
        /// after LoadData and again from the host and user name change handlers.
        /// </summary>
        private void ControlsState()
        {
            if (Ed_Smtp_UserName.Text.Contains("@outlook.com") ||
                Ed_Smtp_UserName.Text.Contains("@hotmail.com") ||
                Ed_Smtp_UserName.Text.Contains("@live.com") ||
                Ed_Smtp_UserName.Text.Contains("@msn.com") ||
                Cb_Smtp_Host.Text.Contains("smtp.office365.com") ||
                Cb_Smtp_Host.Text.Contains("smtp.live.com") ||
                Cb_Smtp_Host.Text.Contains("smtp-mail.outlook.com"))
            {
                // The password box is only disabled, not cleared, so SaveData still writes
                // whatever text it holds.
                Ed_Smtp_PassWord.Enabled = false;
                Lab_MicrosoftOAuth2.Visible = true;
                Btn_Smtp_ClearCache.Visible = true;
            }
            else
            {
                // Setting all three properties here is what lets the state flip back when the user
                // edits the host or user name away from a matching value.
                Ed_Smtp_PassWord.Enabled = true;
                Lab_MicrosoftOAuth2.Visible = false;
                Btn_Smtp_ClearCache.Visible = false;
            }
        }
        #endregion

        #region Form Events

        #region Buttons

        /// <summary>
        /// Setting DialogResult closes the modal dialog without calling SaveData, so edits are
        /// dropped as with Cancel. The caller can still tell the two apart by the Abort result.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// SaveData runs before DialogResult is set, so the form closes only after every write call
        /// has returned. If a write throws, DialogResult stays unset and the dialog remains open.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            SaveData();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same as Close apart from the result value; nothing is written.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #endregion

        #region Global property management

        /// <summary>
        /// Copies every stored setting into its control. Each database read passes the file id, a
        /// section name, a key and a default for that key. Each of the eight document types has a
        /// Prefix, a Counter defaulting to 1 and a CounterSize defaulting to 4. SaveData mirrors
        /// this method section by section, so a section or key renamed in one method and not the
        /// other would no longer round-trip.
        /// </summary>
        private void LoadData()
        {
            // Prefix defaults differ per type, for example PRO for Owner and LOC for Tenant. The
            // counter and counter-size defaults are the same for all eight types.
            Ed_OwnerCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Owner", "Prefix", "PRO");
            Ed_OwnerCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Owner", "Counter", 1);
            Ed_OwnerCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Owner", "CounterSize", 4);
            Ed_TenantCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Tenant", "Prefix", "LOC");
            Ed_TenantCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Tenant", "Counter", 1);
            Ed_TenantCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Tenant", "CounterSize", 4);
            Ed_GuaranteeCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Guarantee", "Prefix", "GA");
            Ed_GuaranteeCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Guarantee", "Counter", 1);
            Ed_GuaranteeCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Guarantee", "CounterSize", 4);
            Ed_PropertyCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Property", "Prefix", "BI");
            Ed_PropertyCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Property", "Counter", 1);
            Ed_PropertyCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Property", "CounterSize", 4);
            Ed_LeaseCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Lease", "Prefix", "BA");
            Ed_LeaseCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Lease", "Counter", 1);
            Ed_LeaseCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Lease", "CounterSize", 4);
            Ed_RentCallCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "RentCall", "Prefix", "CA");
            Ed_RentCallCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "RentCall", "Counter", 1);
            Ed_RentCallCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "RentCall", "CounterSize", 4);
            Ed_ExpenseAdjustementCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "ExpenseAdjustement", "Prefix", "REG");
            Ed_ExpenseAdjustementCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "ExpenseAdjustement", "Counter", 1);
            Ed_ExpenseAdjustementCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "ExpenseAdjustement", "CounterSize", 4);
            Ed_InventoryCodePrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Inventory", "Prefix", "EDL");
            Ed_InventoryCodeCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Inventory", "Counter", 1);
            Ed_InventoryCodeCounterSize.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Inventory", "CounterSize", 4);
            // Currency text is read through the Properties.Currency getters rather than directly
            // from the database; SaveData writes it back through the matching Set calls.
            Ed_CurrencySymbol.Text = Properties.Currency.Symbol.Get();
            Ed_CurrencySingle.Text = Properties.Currency.Single.Get();
            Ed_CurrencyPlural.Text = Properties.Currency.Plural.Get();
            // TVA is read straight from the database with a default of false. The rent options
            // that follow go through Properties helpers instead.
            Check_TVA.Checked= DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "TVA", "Enabled", false);
            CheckBox_Rent_NoticetoPay_PrintCoupon.Checked= Properties.Rent.NoticeToPay.Print.Coupon.Get();
            CheckBox_Rent_NoticetoPay_PrintAccountBalance.Checked = Properties.Rent.NoticeToPay.Print.AccountBalance.Get();
            CheckBox_Rent_NoticetoPay_PrintRIB.Checked = Properties.Rent.NoticeToPay.Print.RIB.Get();
            CheckBox_Rent_RentReceipt_PrintAllClose.Checked = Properties.Rent.RentReceipt.Print.AllClosed.Get();
            Cb_Payment_MethodOfPayment.Text= Properties.Rent.Payment.MethodOfPayment.Get();
            CheckBox_CheckIndexOnStart.Checked = Properties.Rent.Index.CheckOnStart.Get();
            // SMTP defaults are an empty host and user name, port 587 and SSL on.
            Cb_Smtp_Host.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
            Ed_Smtp_Port.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 587);
            Ed_Smtp_UserName.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
            // The password is loaded even for accounts that ControlsState later matches; that call
            // disables the box but leaves its text in place.
            Ed_Smtp_PassWord.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
            CheckBox_Smtp_Ssl.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", true);
            // Each email control receives eight values in a fixed order: subject, body, forward-to
            // address, priority, notification flag, then the PDF, Excel and image attachment
            // flags. Across all six templates the defaults are the same except subject and body,
            // which come from the matching SendEmail class. The shared defaults are an empty
            // forward-to, priority 0, notification and PDF on, and Excel and image off.
            EmailPropertiesCtrl_RentNoticeToPay.SetData(DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Subject", SendEmail.Rent.NoticeToPay.DefaultSubject),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Body", SendEmail.Rent.NoticeToPay.DefaultBody),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "ForwardTo", ""),
                                                        DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Priority", 0),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Notification", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "PdfAttachment", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "ExcelAttachment", false),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "ImageAttachment", false));
            EmailPropertiesCtrl_RentReceipt.SetData(    DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Subject", SendEmail.Rent.Receipt.DefaultSubject),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Body", SendEmail.Rent.Receipt.DefaultBody),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "ForwardTo", ""),
                                                        DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Priority", 0),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Notification", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "PdfAttachment", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "ExcelAttachment", false),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "ImageAttachment", false));
            EmailPropertiesCtrl_RentReminder.SetData(   DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Subject", SendEmail.Rent.Reminder.DefaultSubject),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Body", SendEmail.Rent.Reminder.DefaultBody),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "ForwardTo", ""),
                                                        DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Priority", 0),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Notification", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "PdfAttachment", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "ExcelAttachment", false),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "ImageAttachment", false));
            EmailPropertiesCtrl_PaymentReceipt.SetData( DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Subject", SendEmail.Payment.Receipt.DefaultSubject),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Body", SendEmail.Payment.Receipt.DefaultBody),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "ForwardTo", ""),
                                                        DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Priority", 0),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Notification", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "PdfAttachment", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "ExcelAttachment", false),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "ImageAttachment", false));
            // The section name is spelled SendEmail_ExpenseAdjustement both here and in SaveData,
            // and stored data is keyed by that exact text.
            EmailPropertiesCtrl_ExpenseAdjustement.SetData(DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Subject", SendEmail.Expense.Adjustement.DefaultSubject),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Body", SendEmail.Expense.Adjustement.DefaultBody),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "ForwardTo", ""),
                                                        DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Priority", 0),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Notification", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "PdfAttachment", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "ExcelAttachment", false),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "ImageAttachment", false));
            // InventoryForm is the sixth template; its section name must match the one written in
            // SaveData for the values to round-trip.
            EmailPropertiesCtrl_InventoryForm.SetData(      DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Subject", SendEmail.Inventory.Form.DefaultSubject),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Body", SendEmail.Inventory.Form.DefaultBody),
                                                        DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "ForwardTo", ""),
                                                        DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Priority", 0),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Notification", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "PdfAttachment", true),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "ExcelAttachment", false),
                                                        DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "ImageAttachment", false));
            // The registry stores Hide flags while the checkboxes mean Show, so both reads are
            // negated. With HideDataBaseLocationInfoMsg absent, the default false gives a checked
            // box, and a stored true gives an unchecked one. SaveData negates again on write, so
            // the stored value round-trips unchanged.
            CheckBox_ShowDataBaseLocationInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", false);
            CheckBox_ShowDataBaseBackupInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", false);
            // AccessNetworkFolder is stored with the same sense as its checkbox, so it is read
            // without negation.
            CheckBox_AccessNetworkFolder.Checked = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "AccessNetworkFolder", false);
        }

        /// <summary>
        /// Writes every control back to the same sections and keys that LoadData reads, in the same
        /// order, then updates the in-memory network-folder flag. The calls are not grouped
        /// together here, so an exception partway through stops the remaining writes.
        /// </summary>
        private void SaveData()
        {
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Owner", "Prefix", Ed_OwnerCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Owner", "Counter", Convert.ToInt32(Ed_OwnerCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Owner", "CounterSize", Convert.ToInt32(Ed_OwnerCodeCounterSize.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Tenant", "Prefix", Ed_TenantCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Tenant", "Counter", Convert.ToInt32(Ed_TenantCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Tenant", "CounterSize", Convert.ToInt32(Ed_TenantCodeCounterSize.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Guarantee", "Prefix", Ed_GuaranteeCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Guarantee", "Counter", Convert.ToInt32(Ed_GuaranteeCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Guarantee", "CounterSize", Convert.ToInt32(Ed_GuaranteeCodeCounterSize.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Property", "Prefix", Ed_PropertyCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Property", "Counter", Convert.ToInt32(Ed_PropertyCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Property", "CounterSize", Convert.ToInt32(Ed_PropertyCodeCounterSize.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Lease", "Prefix", Ed_LeaseCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Lease", "Counter", Convert.ToInt32(Ed_LeaseCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Lease", "CounterSize", Convert.ToInt32(Ed_LeaseCodeCounterSize.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "RentCall", "Prefix", Ed_RentCallCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "RentCall", "Counter", Convert.ToInt32(Ed_RentCallCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "RentCall", "CounterSize", Convert.ToInt32(Ed_RentCallCodeCounterSize.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "ExpenseAdjustement", "Prefix", Ed_ExpenseAdjustementCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "ExpenseAdjustement", "Counter", Convert.ToInt32(Ed_ExpenseAdjustementCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "ExpenseAdjustement", "CounterSize", Convert.ToInt32(Ed_ExpenseAdjustementCodeCounterSize.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Inventory", "Prefix", Ed_InventoryCodePrefix.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Inventory", "Counter", Convert.ToInt32(Ed_InventoryCodeCounter.Value));
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Inventory", "CounterSize", Convert.ToInt32(Ed_InventoryCodeCounterSize.Value));
            // Currency and rent options go through the Properties setters, the counterparts of the
            // getters used in LoadData.
            Properties.Currency.Symbol.Set(Ed_CurrencySymbol.Text);
            Properties.Currency.Single.Set(Ed_CurrencySingle.Text);
            Properties.Currency.Plural.Set(Ed_CurrencyPlural.Text);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "TVA", "Enabled", Check_TVA.Checked);
            Properties.Rent.NoticeToPay.Print.Coupon.Set(CheckBox_Rent_NoticetoPay_PrintCoupon.Checked);
            Properties.Rent.NoticeToPay.Print.AccountBalance.Set(CheckBox_Rent_NoticetoPay_PrintAccountBalance.Checked);
            Properties.Rent.NoticeToPay.Print.RIB.Set(CheckBox_Rent_NoticetoPay_PrintRIB.Checked);
            Properties.Rent.RentReceipt.Print.AllClosed.Set(CheckBox_Rent_RentReceipt_PrintAllClose.Checked);
            Properties.Rent.Payment.MethodOfPayment.Set(Cb_Payment_MethodOfPayment.Text);
            Properties.Rent.Index.CheckOnStart.Set(CheckBox_CheckIndexOnStart.Checked);
            // The host is saved from the combo box text, so a host typed by hand is stored exactly
            // as typed.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", Cb_Smtp_Host.Text);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", Convert.ToInt32(Ed_Smtp_Port.Value));
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", Ed_Smtp_UserName.Text);
            // The password is written regardless of what ControlsState did: a disabled box still
            // saves its current text.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", Ed_Smtp_PassWord.Text);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", CheckBox_Smtp_Ssl.Checked);
            // Email templates are read back through each control's Data object, one field per key,
            // matching the eight arguments passed to SetData in LoadData.
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Subject", EmailPropertiesCtrl_RentNoticeToPay.Data.Subject);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Body", EmailPropertiesCtrl_RentNoticeToPay.Data.Body);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "ForwardTo", EmailPropertiesCtrl_RentNoticeToPay.Data.ForwardTo);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Priority", EmailPropertiesCtrl_RentNoticeToPay.Data.Priority);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "Notification", EmailPropertiesCtrl_RentNoticeToPay.Data.Notification);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "PdfAttachment", EmailPropertiesCtrl_RentNoticeToPay.Data.PdfAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "ExcelAttachment", EmailPropertiesCtrl_RentNoticeToPay.Data.ExcelAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentNoticeToPay", "ImageAttachment", EmailPropertiesCtrl_RentNoticeToPay.Data.ImageAttachment);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Subject", EmailPropertiesCtrl_RentReceipt.Data.Subject);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Body", EmailPropertiesCtrl_RentReceipt.Data.Body);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "ForwardTo", EmailPropertiesCtrl_RentReceipt.Data.ForwardTo);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Priority", EmailPropertiesCtrl_RentReceipt.Data.Priority);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "Notification", EmailPropertiesCtrl_RentReceipt.Data.Notification);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "PdfAttachment", EmailPropertiesCtrl_RentReceipt.Data.PdfAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "ExcelAttachment", EmailPropertiesCtrl_RentReceipt.Data.ExcelAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReceipt", "ImageAttachment", EmailPropertiesCtrl_RentReceipt.Data.ImageAttachment);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Subject", EmailPropertiesCtrl_RentReminder.Data.Subject);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Body", EmailPropertiesCtrl_RentReminder.Data.Body);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "ForwardTo", EmailPropertiesCtrl_RentReminder.Data.ForwardTo);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Priority", EmailPropertiesCtrl_RentReminder.Data.Priority);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "Notification", EmailPropertiesCtrl_RentReminder.Data.Notification);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "PdfAttachment", EmailPropertiesCtrl_RentReminder.Data.PdfAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "ExcelAttachment", EmailPropertiesCtrl_RentReminder.Data.ExcelAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_RentReminder", "ImageAttachment", EmailPropertiesCtrl_RentReminder.Data.ImageAttachment);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Subject", EmailPropertiesCtrl_PaymentReceipt.Data.Subject);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Body", EmailPropertiesCtrl_PaymentReceipt.Data.Body);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "ForwardTo", EmailPropertiesCtrl_PaymentReceipt.Data.ForwardTo);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Priority", EmailPropertiesCtrl_PaymentReceipt.Data.Priority);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "Notification", EmailPropertiesCtrl_PaymentReceipt.Data.Notification);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "PdfAttachment", EmailPropertiesCtrl_PaymentReceipt.Data.PdfAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "ExcelAttachment", EmailPropertiesCtrl_PaymentReceipt.Data.ExcelAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_PaymentReceipt", "ImageAttachment", EmailPropertiesCtrl_PaymentReceipt.Data.ImageAttachment);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Subject", EmailPropertiesCtrl_ExpenseAdjustement.Data.Subject);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Body", EmailPropertiesCtrl_ExpenseAdjustement.Data.Body);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "ForwardTo", EmailPropertiesCtrl_ExpenseAdjustement.Data.ForwardTo);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Priority", EmailPropertiesCtrl_ExpenseAdjustement.Data.Priority);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "Notification", EmailPropertiesCtrl_ExpenseAdjustement.Data.Notification);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "PdfAttachment", EmailPropertiesCtrl_ExpenseAdjustement.Data.PdfAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "ExcelAttachment", EmailPropertiesCtrl_ExpenseAdjustement.Data.ExcelAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_ExpenseAdjustement", "ImageAttachment", EmailPropertiesCtrl_ExpenseAdjustement.Data.ImageAttachment);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Subject", EmailPropertiesCtrl_InventoryForm.Data.Subject);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Body", EmailPropertiesCtrl_InventoryForm.Data.Body);
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "ForwardTo", EmailPropertiesCtrl_InventoryForm.Data.ForwardTo);
            DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Priority", EmailPropertiesCtrl_InventoryForm.Data.Priority);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Notification", EmailPropertiesCtrl_InventoryForm.Data.Notification);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "PdfAttachment", EmailPropertiesCtrl_InventoryForm.Data.PdfAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "ExcelAttachment", EmailPropertiesCtrl_InventoryForm.Data.ExcelAttachment);
            DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "ImageAttachment", EmailPropertiesCtrl_InventoryForm.Data.ImageAttachment);
            // Show checkboxes are negated back into Hide values; for example, a checked location
            // box writes HideDataBaseLocationInfoMsg as false.
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", !CheckBox_ShowDataBaseLocationInfoMsg.Checked);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", !CheckBox_ShowDataBaseBackupInfoMsg.Checked);
            RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "AccessNetworkFolder", CheckBox_AccessNetworkFolder.Checked);
            // Besides the registry value, the shared AppLib.AppData flag is updated, so code
            // reading it in this session sees the new choice without reading the registry again.
            AppLib.AppData.AccessNetworkFolder = CheckBox_AccessNetworkFolder.Checked;
        }
        #endregion

        #region Global Property management

        /// <summary>
        /// Shared handler that re-evaluates the SMTP control state after a change on whichever
        /// controls it is attached to.
        /// </summary>
        private void ControlChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void groupBox25_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Typing or picking a host re-runs the check, so choosing smtp.office365.com disables the
        /// password box at once.
        /// </summary>
        private void Cb_Smtp_Host_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Ed_Smtp_UserName_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// This button is visible only while ControlsState has matched an account. It delegates to
        /// MailKitLib.MicrosoftSmtp.clearCache and touches neither the stored settings nor the
        /// form's fields.
        /// </summary>
        private void Btn_Smtp_ClearCache_Click(object sender, EventArgs e)
        {
            MailKitLib.MicrosoftSmtp.clearCache();
        }
        #endregion
    }
}
