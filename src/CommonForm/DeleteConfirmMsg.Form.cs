// Form of Dialog.DeleteConfirmMsg: a deletion warning that the user confirms by typing OUI;
// the Yes button closes it with DialogResult.Yes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// The caller fills Title and Info. Yes stays disabled until the box holds OUI, with
	/// surrounding spaces ignored.
	/// </summary>
	public class DeleteConfirmMsg : Form
	{
		internal Label Lab_Info;
		internal TextBox Ed_Confirm;
		internal Button Btn_Yes;
		internal Button Btn_No;

		//---------------------------------------------------------
		public string Title
		//---------------------------------------------------------
		{
			get { return Text; }
			set { Text = value; }
		}

		//---------------------------------------------------------
		public string Info
		//---------------------------------------------------------
		{
			get { return Lab_Info.Text; }
			set { Lab_Info.Text = value; }
		}

		//---------------------------------------------------------
		public DeleteConfirmMsg()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Confirmation de suppression", 400, 170);

			Panel Pan = FormKit.Content(this);
			Lab_Info = new Label();
			Lab_Info.Height = 60;
			Lab_Info.ForeColor = Color.DarkRed;
			Ed_Confirm = new TextBox();
			// Upper casing turns typed "oui" into "OUI", so the check in TextChanged matches
			// however the user types it.
			Ed_Confirm.CharacterCasing = CharacterCasing.Upper;
			FormKit.Stack(Pan, Lab_Info, FormKit.TopLabel("Pour confirmer la suppression, saisissez OUI"), Ed_Confirm);

			Btn_No = FormKit.Btn("Non", DialogResult.No);
			Btn_Yes = FormKit.Btn("Oui", DialogResult.Yes);
			// Yes starts disabled, so neither a click nor Enter through AcceptButton can confirm
			// before OUI has been typed.
			Btn_Yes.Enabled = false;
			FormKit.BottomBar(this, Btn_No, Btn_Yes);
			AcceptButton = Btn_Yes;
			CancelButton = Btn_No;

			Ed_Confirm.TextChanged += delegate { Btn_Yes.Enabled = Ed_Confirm.Text.Trim() == "OUI"; };
			// Focus is set at Shown rather than Load because a control can only take focus once
			// the form is visible.
			Shown += delegate { Ed_Confirm.Focus(); };
		}
	}
}
