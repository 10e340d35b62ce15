// Form of Dialog.EnterMemo: a text of several lines in Ed_String, confirmed with Ok.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	public class EnterMemo : Form
	{
		internal TextBox Ed_String;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public EnterMemo()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Saisie", 420, 240);
			FormBorderStyle = FormBorderStyle.Sizable;

			Panel Pan = FormKit.Content(this);
			Ed_String = new TextBox();
			Ed_String.Multiline = true;
			// AcceptsReturn makes Enter add a new line, and no AcceptButton is set, so the text is
			// only confirmed by clicking Ok.
			Ed_String.AcceptsReturn = true;
			Ed_String.ScrollBars = ScrollBars.Vertical;
			Ed_String.Dock = DockStyle.Fill;
			Pan.Controls.Add(Ed_String);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			// Escape cancels even while typing in the memo.
			CancelButton = Btn_Cancel;
		}
	}
}
