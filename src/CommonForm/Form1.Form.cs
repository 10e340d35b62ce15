// CommonForm.Form1, the empty sample window that Dialog.Form1 shows.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	public class Form1 : Form
	{
		//---------------------------------------------------------
		public Form1()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Form1", 300, 120);
			FormKit.Content(this);
			Button Btn_Close = FormKit.Btn("Fermer", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Close);
			// The one button is both accept and cancel button, so Enter and Escape each close the
			// window with OK.
			AcceptButton = CancelButton = Btn_Close;
		}
	}
}
