// elmezo.Form1, the sample dialog of elmezo.Dialog.Form1: Ok or Annuler.
using System;
using System.Windows.Forms;

namespace elmezo
{
	/// <summary>
	/// Fixed-size modal dialog with two buttons whose DialogResult values decide what the form
	/// returns.
	/// </summary>
	public class Form1 : Form
	{
		//---------------------------------------------------------
		public Form1()
		//---------------------------------------------------------
		{
			Text = "Form1";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new System.Drawing.Size(300, 120);

			Button Btn_Ok = new Button();
			Btn_Ok.Text = "Ok";
			// Setting DialogResult on the button closes a modal form and returns OK without
			// needing any click handler.
			Btn_Ok.DialogResult = DialogResult.OK;
			Btn_Ok.SetBounds(110, 85, 85, 25);
			Button Btn_Cancel = new Button();
			Btn_Cancel.Text = "Annuler";
			Btn_Cancel.DialogResult = DialogResult.Cancel;
			Btn_Cancel.SetBounds(205, 85, 85, 25);
			Controls.Add(Btn_Ok);
			Controls.Add(Btn_Cancel);
			// Enter presses Ok and Escape presses Annuler.
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;
		}
	}
}
