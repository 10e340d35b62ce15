// Form of Dialog.EnterUserFilePassword: asks the password of the file (dossier) Id_UserFile;
// the caller reads Ed_Password and compares it with the stored one.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	public class EnterUserFilePassword : Form
	{
		public int Id_UserFile = -1;

		internal Label Lab_Info;
		internal TextBox Ed_Password;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public EnterUserFilePassword()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Mot de passe", 340, 110);

			Panel Pan = FormKit.Content(this);
			Lab_Info = FormKit.TopLabel("Mot de passe du dossier");
			Ed_Password = new TextBox();
			Ed_Password.UseSystemPasswordChar = true;
			FormKit.Stack(Pan, Lab_Info, Ed_Password);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += delegate { Lab_Info.Text = "Mot de passe du dossier « " + UserFileStore.GetTitle(Id_UserFile) + " »"; };
		}
	}
}
