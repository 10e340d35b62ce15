// EnterRentCallData: asks the call date and the message printed on the rent calls about to be made.
using System;
using System.Windows.Forms;

namespace TelreRio
{
    /// <summary>
    /// Collects a call date and a message for the caller to read after ShowDialog. The controls are
    /// built in code in the constructor and are public, so the caller reads DateTime_Call.Value and
    /// Ed_Comment.Text directly. Both buttons close the form through their DialogResult, with no
    /// click handlers.
    /// </summary>
    public class EnterRentCallData : Form
    {
        public DateTimePicker DateTime_Call = new DateTimePicker();
        public TextBox Ed_Comment = new TextBox();
        private Button Btn_Ok = new Button();
        private Button Btn_Cancel = new Button();

        //------------------------------------------------------------------------------------
        public EnterRentCallData()
        {
            Text = "Appel de loyer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 170);
            Label Lab_Date = new Label { Text = "Date d'émission", Left = 10, Top = 12, AutoSize = true };
            DateTime_Call.SetBounds(120, 8, 120, 22);
            DateTime_Call.Format = DateTimePickerFormat.Short;
            // Starts at the current date and time; the Short format shows only the date part.
            DateTime_Call.Value = DateTime.Now;
            Label Lab_Comment = new Label { Text = "Message", Left = 10, Top = 42, AutoSize = true };
            Ed_Comment.SetBounds(10, 60, 340, 60);
            Ed_Comment.Multiline = true;
            Btn_Ok.Text = "Ok";
            Btn_Ok.SetBounds(190, 135, 75, 25);
            // Setting DialogResult on the button closes the modal form with that result when it is
            // clicked.
            Btn_Ok.DialogResult = DialogResult.OK;
            Btn_Cancel.Text = "Annuler";
            Btn_Cancel.SetBounds(275, 135, 75, 25);
            Btn_Cancel.DialogResult = DialogResult.Cancel;
            // Enter triggers OK and Escape triggers Cancel; in the multiline comment box Enter
            // also goes to OK rather than starting a new line.
            AcceptButton = Btn_Ok;
            CancelButton = Btn_Cancel;
            Controls.AddRange(new Control[] { Lab_Date, DateTime_Call, Lab_Comment, Ed_Comment, Btn_Ok, Btn_Cancel });
        }
    }
}
