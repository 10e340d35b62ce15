// ScanCode: the express cashing of a reply coupon ("Scanner un coupon"). The coupon printed with a
// notice to pay carries the notice number (RENT.Code, or EXPENSESADJUSTEMENT.Code for an
// adjustment of expenses); the code reader types it here like a keyboard, then the payment window
// opens on the rent call or the adjustment it names. Completed tells whether a payment was saved.
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
    public class ScanCode : Form
    {
        public TextBox Ed_Code;
        private Label Lab_Info;
        private Label Lab_Result;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        /// <summary>True once a payment has been saved from a scanned coupon.</summary>
        public bool Completed = false;

        //----------------------------------------------------------------------------------
        public ScanCode()
        {
            Text = "Scanner un coupon réponse";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 150);

            Lab_Info = new Label();
            Lab_Info.Text = "Scannez le coupon réponse de l'avis d'échéance, ou saisissez son numéro :";
            Lab_Info.SetBounds(12, 12, 376, 32);

            Ed_Code = new TextBox();
            Ed_Code.SetBounds(12, 48, 376, 22);
            Ed_Code.Font = new Font("Arial", 11F, FontStyle.Bold);

            Lab_Result = new Label();
            Lab_Result.ForeColor = Color.Firebrick;
            Lab_Result.SetBounds(12, 80, 376, 20);

            Btn_Ok = new Button();
            Btn_Ok.Text = "Encaisser";
            Btn_Ok.SetBounds(212, 112, 85, 26);
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);

            Btn_Cancel = new Button();
            Btn_Cancel.Text = "Fermer";
            Btn_Cancel.SetBounds(303, 112, 85, 26);
            Btn_Cancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { Lab_Info, Ed_Code, Lab_Result, Btn_Ok, Btn_Cancel });
            // The code reader ends the code with Enter.
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Finds the notice of the open file that carries _Code: a rent call first, then an
        /// adjustment of expenses. Returns false when no notice has this number.
        /// </summary>
        public static bool Find(string _Code, out Operation.Type.Item _Type, out int _RefId, out int _LeaseId)
        {
            _Type = Operation.Type.Item.None;
            _RefId = -1;
            _LeaseId = -1;
            string Code = (_Code ?? "").Trim();
            if (Code == "") return false;

            string[] Tables = { "RENT", "EXPENSESADJUSTEMENT" };
            Operation.Type.Item[] Types = { Operation.Type.Item.Rent, Operation.Type.Item.ExpensesAdjustement };
            for (int i = 0; i < Tables.Length; i++)
            {
                using (SQLiteCommand Cmd = new SQLiteCommand("SELECT [Id], [Id_Lease] FROM [" + Tables[i] + "] WHERE [Id_File] = @File AND Trim([Code]) = @Code ORDER BY [Id] DESC LIMIT 1", DataBaseLib.DB.Connection.DBConnection))
                {
                    Cmd.Parameters.Add(new SQLiteParameter("@File", AppLib.AppData.Id_File));
                    Cmd.Parameters.Add(new SQLiteParameter("@Code", Code));
                    using (SQLiteDataReader Reader = Cmd.ExecuteReader())
                    {
                        if (Reader.Read())
                        {
                            _Type = Types[i];
                            _RefId = Convert.ToInt32(Reader[0]);
                            _LeaseId = Reader[1] == DBNull.Value ? -1 : Convert.ToInt32(Reader[1]);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        //----------------------------------------------------------------------------------
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            Operation.Type.Item Type;
            int RefId, LeaseId;
            if (!Find(Ed_Code.Text, out Type, out RefId, out LeaseId))
            {
                Lab_Result.Text = Ed_Code.Text.Trim() == "" ? "Aucun numéro saisi." : "Aucun avis d'échéance ne porte le numéro " + Ed_Code.Text.Trim() + ".";
            }
            // A rent notice's coupon pays the whole call, not one part of it.
            else if (Dialog.AddPayment.Show(LeaseId, RefId, Type == Operation.Type.Item.Rent ? Operation.Type.Item.None : Type))
            {
                Completed = true;
                Lab_Result.Text = "Encaissement enregistré (avis n°" + Ed_Code.Text.Trim() + ").";
            }
            else Lab_Result.Text = "";
            // Ready for the next coupon.
            Ed_Code.Text = "";
            Ed_Code.Focus();
        }
    }
}
