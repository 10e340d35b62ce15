/*
 * Collects a string and a multiline memo in a dialog, closed by OK or Cancel through DialogResult;
 * each change to the string box recomputes whether OK is enabled.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class EnterStringAndMemo : Form
    {
        #region Constructor

        public EnterStringAndMemo()
        {
            InitializeComponent();
        }

        #endregion

        private void
        Btn_Cancel_Click (object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void
        Btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void
        ControlsState()
        {
            // Whitespace-only text counts as non-empty, so it enables OK.
            if (Ed_String.Text == "")
                Btn_Ok.Enabled = false;
            else
                Btn_Ok.Enabled = true;
        }

        private void
        Ed_String_TextChanged (object sender, EventArgs e)
        {
            ControlsState();
        }
    }
}
