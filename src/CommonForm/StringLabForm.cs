// Form of Dialog.StringLab: edits a custom label (a CUSTOMLAB value) in Ed_String.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// The caller reads and writes Ed_String directly and checks the DialogResult; Enter accepts
	/// and Escape cancels through AcceptButton and CancelButton.
	/// </summary>
	public class StringLab : Form
	{
		internal TextBox Ed_String;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public StringLab()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Libellé personnalisé", 380, 90);

			Panel Pan = FormKit.Content(this);
			Ed_String = new TextBox();
			FormKit.Stack(Pan, FormKit.TopLabel("Libellé"), Ed_String);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;
		}
	}
}
