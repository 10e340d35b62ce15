/*
 * Dialog that collects a contract's signature date, copy count and city, and returns OK or Cancel
 * through DialogResult. Changes in the three input controls all route to ValueChanged, which
 * reruns ControlsState so that Ok is enabled only while the city text is non-empty. Load runs the
 * same check once, so Ok starts disabled when no city is set.
 */
using System;
using System.Windows.Forms;
using MiscCtrl;
using GlassCtrl;
using System.Drawing.Imaging;
using System.Security.Principal;
using System.Runtime.CompilerServices;

namespace TelreRio
{
    public partial class EnterContractSignatureData : Form
    {

        bool Loading = true;

        public EnterContractSignatureData()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the Controls collection and components
            // container it receives are already filled.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls,components);

        }
       
        private void Enter_Load(object sender, EventArgs e)
        {
                      
            Loading = false;

            ControlsState();

        }

        private void Enter_Activated(object sender, EventArgs e)
        {

            DateTime_Contract_Date.Focus();

        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {

            Close();
     
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {

            DialogResult =  DialogResult.Cancel;
     
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {

            ((Control)sender).Focus();

            // On a modal form, setting DialogResult closes it.
            DialogResult = DialogResult.OK;

        }

        private void ControlsState()
        {

            if (Cb_Contract_City.Text == "")

                Btn_Ok.Enabled = false;

            else

                Btn_Ok.Enabled = true;

        }

        private void ValueChanged(object sender, EventArgs e)
        {

            ControlsState();

        }

    }

}
