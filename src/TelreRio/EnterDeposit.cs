// TelreRio.EnterDeposit: the window entering a security deposit (DEPOSIT) of a lease: its lease,
// title, date, amount and comment; opened with Refund, it records the refund of the deposit
// (date, amount, comment) and the refund payment (a negative PAYMENT of type Guarantee).
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using DataBaseLib;

namespace TelreRio
{
    /// <summary>
    /// Entering a deposit and recording its refund are kept apart: Refund chooses which group is
    /// enabled and which method Ok calls, and Id_Deposit and Refund must be set before the window
    /// is shown, since Enter_Load reads them.
    /// </summary>
    public class EnterDeposit : Form
    {
        /// <summary>The deposit entered (-1: a new one).</summary>
        public int Id_Deposit = -1;
        /// <summary>With true, the window records the refund of the deposit.</summary>
        public bool Refund = false;

        private ComboBox Cb_Lease;
        private TextBox Ed_Title, Ed_Comment, Ed_RefundComment;
        private DateTimePicker DateTime_Operation, DateTime_Refund;
        private NumericUpDown Ed_Amount, Ed_RefundAmount;
        private GroupBox Grp_Deposit, Grp_Refund;
        private Button Btn_Ok, Btn_Cancel;
        /// <summary>
        /// True until Enter_Load has filled the fields, so the lease selected while loading does
        /// not overwrite the amount of the deposit.
        /// </summary>
        private bool Loading = true;

        //----------------------------------------------------------------------------------------
        public EnterDeposit()
        {
            Text = "Dépôt de garantie";
            Font = new Font("Arial", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 390);

            Grp_Deposit = new GroupBox { Text = "Dépôt", Bounds = new Rectangle(10, 10, 420, 215) };
            Cb_Lease = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(110, 20, 300, 21) };
            Ed_Title = new TextBox { Bounds = new Rectangle(110, 48, 300, 21) };
            DateTime_Operation = new DateTimePicker { Format = DateTimePickerFormat.Short, Bounds = new Rectangle(110, 76, 120, 21) };
            // Minimum 0 keeps both amounts positive; the sign of the refund appears only on the
            // payment SaveRefund writes.
            Ed_Amount = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000000, Minimum = 0, ThousandsSeparator = true, Bounds = new Rectangle(110, 104, 120, 21) };
            Ed_Comment = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Bounds = new Rectangle(110, 132, 300, 72) };
            AddLabel(Grp_Deposit, "Bail", 23);
            AddLabel(Grp_Deposit, "Désignation", 51);
            AddLabel(Grp_Deposit, "Date", 79);
            AddLabel(Grp_Deposit, "Montant", 107);
            AddLabel(Grp_Deposit, "Commentaire", 135);
            Grp_Deposit.Controls.AddRange(new Control[] { Cb_Lease, Ed_Title, DateTime_Operation, Ed_Amount, Ed_Comment });

            Grp_Refund = new GroupBox { Text = "Remboursement", Bounds = new Rectangle(10, 230, 420, 120) };
            DateTime_Refund = new DateTimePicker { Format = DateTimePickerFormat.Short, Bounds = new Rectangle(110, 20, 120, 21) };
            Ed_RefundAmount = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000000, Minimum = 0, ThousandsSeparator = true, Bounds = new Rectangle(110, 48, 120, 21) };
            Ed_RefundComment = new TextBox { Multiline = true, Bounds = new Rectangle(110, 76, 300, 36) };
            AddLabel(Grp_Refund, "Date", 23);
            AddLabel(Grp_Refund, "Montant", 51);
            AddLabel(Grp_Refund, "Commentaire", 79);
            Grp_Refund.Controls.AddRange(new Control[] { DateTime_Refund, Ed_RefundAmount, Ed_RefundComment });

            // Ok has no DialogResult of its own: Btn_Ok_Click sets it only after a successful
            // save, so a refused save leaves the window open.
            Btn_Ok = new Button { Text = "Ok", Bounds = new Rectangle(254, 358, 85, 24) };
            // Its DialogResult closes the window without any handler, and nothing is written.
            Btn_Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(345, 358, 85, 24) };
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            Controls.AddRange(new Control[] { Grp_Deposit, Grp_Refund, Btn_Ok, Btn_Cancel });
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;

            // Hooked after the controls are built; SelectedIndexChanged also fires while
            // LoadLeases selects the lease, which is why Loading exists.
            Cb_Lease.SelectedIndexChanged += new EventHandler(Cb_Lease_SelectedIndexChanged);
            Ed_Amount.ValueChanged += delegate { ControlsState(); };
            Load += new EventHandler(Enter_Load);
        }

        /// <summary>
        /// Puts the caption at x 10, to the left of the fields at x 110, and 3 pixels lower than
        /// its field: a caption at 23 matches a field at 20.
        /// </summary>
        private static void AddLabel(Control _Parent, string _Text, int _Top)
        {
            _Parent.Controls.Add(new Label { Text = _Text, Bounds = new Rectangle(10, _Top, 95, 18) });
        }

        //----------------------------------------------------------------------------------------
        private void Enter_Load(object sender, EventArgs e)
        {
            int LeaseId = -1;
            // An existing deposit fills both groups from its DEPOSIT record; a new one only gets a
            // default title, and its lease stays -1.
            if (Id_Deposit != -1)
            {
                LeaseId = Deposit.GetLeaseId(Id_Deposit);
                Ed_Title.Text = Field("Title").ToString();
                DateTime_Operation.Value = Date(Field("OperationDate"));
                Ed_Amount.Value = Math.Max(0, Dec(Field("Amount")));
                Ed_Comment.Text = Field("Comment").ToString();
                DateTime_Refund.Value = Date(Field("RefundDate"));
                Ed_RefundAmount.Value = Math.Max(0, Dec(Field("RefundAmount")));
                Ed_RefundComment.Text = Field("RefundComment").ToString();
            }
            else
                Ed_Title.Text = "Dépôt de garantie";
            // Runs after the fields are filled, so selecting the deposit's lease finds Loading
            // still true and leaves the stored amount as it is.
            LoadLeases(LeaseId);

            // The deposit is entered or its refund, never both at once.
            Grp_Deposit.Enabled = !Refund;
            Grp_Refund.Enabled = Refund;
            if (Refund)
            {
                Text = "Remboursement du dépôt de garantie";
                // A refund not yet recorded (stored amount 0 or NULL) proposes the whole deposit:
                // a deposit of 800 gives a refund of 800.
                if (Ed_RefundAmount.Value == 0) Ed_RefundAmount.Value = Ed_Amount.Value;
            }
            // Cleared only now, so user changes of lease from here on can fill in the amount.
            Loading = false;
            ControlsState();
        }

        /// <summary>
        /// Turns a null from GetField into DBNull, so Date, Dec and ToString treat a missing value
        /// the same way as a NULL column.
        /// </summary>
        private object Field(string _Field)
        {
            object Value = DB.Direct.GetField("DEPOSIT", _Field, Id_Deposit);
            return Value ?? DBNull.Value;
        }

        /// <summary>
        /// An empty or NULL date shows as today rather than failing, so a deposit never refunded
        /// opens with today as its refund date.
        /// </summary>
        private static DateTime Date(object _Value)
        {
            return _Value == DBNull.Value || _Value.ToString() == "" ? DateTime.Now : Convert.ToDateTime(_Value);
        }

        private static decimal Dec(object _Value)
        {
            return _Value == DBNull.Value ? 0 : Convert.ToDecimal(_Value);
        }

        /// <summary>The open leases of the file, and the deposit's own lease even when closed.</summary>
        private void LoadLeases(int _LeaseId)
        {
            Cb_Lease.Items.Clear();
            // @Id lets a closed lease still appear when it is the deposit's own; for a new deposit
            // @Id is -1, so only open leases are listed.
            using (SQLiteCommand Command = new SQLiteCommand("SELECT [Id] FROM [LEASE] WHERE [Id_File]=@Id_File AND (COALESCE([Closed],0)=0 OR [Id]=@Id) ORDER BY [Id]", DB.Connection.DBConnection))
            {
                Command.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
                Command.Parameters.AddWithValue("@Id", _LeaseId);
                using (SQLiteDataReader Reader = Command.ExecuteReader())
                    while (Reader.Read())
                    {
                        int Id = Convert.ToInt32(Reader["Id"]);
                        Cb_Lease.Items.Add(new LeaseItem(Id, Lease.GetBDFormatString(Id)));
                    }
            }
            // When the lease is not in the list, nothing is selected, LeaseId stays -1 and Ok
            // stays disabled.
            for (int i = 0; i < Cb_Lease.Items.Count; i++)
                if (((LeaseItem)Cb_Lease.Items[i]).Id == _LeaseId) Cb_Lease.SelectedIndex = i;
        }

        /// <summary>
        /// Holds a lease Id next to the text the combo shows; ToString is what the combo displays.
        /// </summary>
        private class LeaseItem
        {
            public int Id;
            public string Text;
            public LeaseItem(int _Id, string _Text) { Id = _Id; Text = _Text; }
            public override string ToString() { return Text; }
        }

        /// <summary>
        /// -1 when no lease is selected, the same value Save refuses.
        /// </summary>
        private int LeaseId
        {
            get { return Cb_Lease.SelectedItem == null ? -1 : ((LeaseItem)Cb_Lease.SelectedItem).Id; }
        }

        /// <summary>
        /// The amount is taken from the lease only for a new deposit whose amount is still 0:
        /// picking a lease with a deposit of 800 fills 800, and picking another lease afterwards
        /// keeps the 800.
        /// </summary>
        private void Cb_Lease_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new deposit takes the amount the lease asks for.
            if (!Loading && Id_Deposit == -1 && LeaseId != -1 && Ed_Amount.Value == 0)
                Ed_Amount.Value = Math.Max(0, Lease.GetDepositAmount(LeaseId));
            ControlsState();
        }

        /// <summary>
        /// Applies the rule Save enforces, a lease and a non-zero amount, in refund mode as well,
        /// where both come from the stored deposit.
        /// </summary>
        private void ControlsState()
        {
            Btn_Ok.Enabled = LeaseId != -1 && Ed_Amount.Value != 0;
        }

        //----------------------------------------------------------------------------------------
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // In refund mode only the refund fields and the payment are written; the deposit
            // itself stays as stored.
            if (Refund)
                SaveRefund(Id_Deposit, DateTime_Refund.Value.Date, Ed_RefundAmount.Value, Ed_RefundComment.Text);
            else
            {
                int Id = Save(Id_Deposit, LeaseId, Ed_Title.Text, DateTime_Operation.Value.Date, Ed_Amount.Value, Ed_Comment.Text);
                if (Id == -1)
                {
                    MessageBox.Show("Le bail et le montant du dépôt sont obligatoires.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A new deposit keeps its Id, so the caller can read which record was created.
                Id_Deposit = Id;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes a deposit (a new one when _Id is -1) and gives its Id; -1, and nothing
        /// written, without a lease or with a zero amount.
        /// </summary>
        public static int Save(int _Id, int _LeaseId, string _Title, DateTime _Date, decimal _Amount, string _Comment)
        {
            // Refuses before anything is written, so no empty record is ever created.
            if (_LeaseId == -1 || _Amount == 0) return -1;
            // Id_File is written only when the record is created; an existing deposit keeps its
            // file.
            if (_Id == -1)
            {
                _Id = DB.Tools.AddNewEmptyRecord("[DEPOSIT]");
                DB.Direct.SetField("DEPOSIT", "Id_File", _Id, AppLib.AppData.Id_File);
            }
            DB.Direct.SetField("DEPOSIT", "Id_Lease", _Id, _LeaseId);
            DB.Direct.SetField("DEPOSIT", "Title", _Id, _Title);
            DB.Direct.SetField("DEPOSIT", "OperationDate", _Id, _Date);
            DB.Direct.SetField("DEPOSIT", "Amount", _Id, _Amount);
            DB.Direct.SetField("DEPOSIT", "Comment", _Id, _Comment);
            return _Id;
        }

        /// <summary>
        /// Records the refund of a deposit and its refund payment (negative, of type Guarantee);
        /// a zero amount removes the refund payment.
        /// </summary>
        public static void SaveRefund(int _Id, DateTime _Date, decimal _Amount, string _Comment)
        {
            // The refund fields of DEPOSIT are written first, even when the amount is 0, so a
            // cleared refund is stored as 0.
            DB.Direct.SetField("DEPOSIT", "RefundDate", _Id, _Date);
            DB.Direct.SetField("DEPOSIT", "RefundAmount", _Id, _Amount);
            DB.Direct.SetField("DEPOSIT", "RefundComment", _Id, _Comment);

            // -1 is taken to mean the deposit has no refund payment yet.
            int PaymentId = Deposit.Refund.PaymentId(_Id);
            // A zero refund keeps no payment: an existing one is deleted, and none is created.
            if (_Amount == 0)
            {
                if (PaymentId != -1) DB.Command.DeleteRecord("PAYMENT", PaymentId);
                return;
            }
            // Lease, reference, type and title are set only when the payment is created; later
            // saves change only its date, comment and amount.
            if (PaymentId == -1)
            {
                PaymentId = DB.Tools.AddNewEmptyRecord("[PAYMENT]");
                DB.Direct.SetField("PAYMENT", "Id_File", PaymentId, AppLib.AppData.Id_File);
                DB.Direct.SetField("PAYMENT", "Id_Lease", PaymentId, Deposit.GetLeaseId(_Id));
                DB.Direct.SetField("PAYMENT", "Id_Ref", PaymentId, _Id);
                DB.Direct.SetField("PAYMENT", "PaymentType", PaymentId, (int)Operation.Type.Item.Guarantee);
                DB.Direct.SetField("PAYMENT", "Title", PaymentId, "Remboursement du dépôt de garantie");
            }
            DB.Direct.SetField("PAYMENT", "PaymentDate", PaymentId, _Date);
            DB.Direct.SetField("PAYMENT", "Comment", PaymentId, _Comment);
            // The payment is the negative of the refund: a refund of 800 is stored as -800.
            Deposit.Refund.SetPaymentAmount(PaymentId, -_Amount);
        }
    }
}
