// Form of Dialog.EnterString: one line of text in Ed_String, confirmed with Ok.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	public class EnterString : Form
	{
		internal TextBox Ed_String;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public EnterString()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Saisie", 380, 70);

			Panel Pan = FormKit.Content(this);
			Ed_String = new TextBox();
			FormKit.Stack(Pan, Ed_String);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			// Enter in the single-line box confirms with Ok, and Escape cancels.
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;
		}
	}
}
