// Form of Dialog.EnterUserFile: creates a file (dossier) when Id_UserFile is -1, otherwise
// edits its title, password and auto-open flag. On OK the row is saved and Id_UserFile holds
// its id.
using System;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Ok stays disabled while the title is blank. The password match and the unique title are
	/// checked in Btn_Ok_Click before anything is saved.
	/// </summary>
	public class EnterUserFile : Form
	{
		/// <summary>
		/// This is both input and output: -1 asks for a new file, and after OK it holds the id
		/// returned by UserFileStore.Save.
		/// </summary>
		public int Id_UserFile = -1;

		internal TextBox Ed_Title;
		internal TextBox Ed_Password;
		internal TextBox Ed_PasswordConfirm;
		internal CheckBox Chk_AutoOpen;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public EnterUserFile()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Dossier", 380, 220);

			Panel Pan = FormKit.Content(this);
			Ed_Title = new TextBox();
			Ed_Password = new TextBox();
			Ed_Password.UseSystemPasswordChar = true;
			Ed_PasswordConfirm = new TextBox();
			Ed_PasswordConfirm.UseSystemPasswordChar = true;
			Chk_AutoOpen = new CheckBox();
			Chk_AutoOpen.Text = "Ouvrir ce dossier au démarrage";
			FormKit.Stack(Pan, FormKit.TopLabel("Titre du dossier"), Ed_Title,
				FormKit.TopLabel("Mot de passe (facultatif)"), Ed_Password,
				FormKit.TopLabel("Confirmation du mot de passe"), Ed_PasswordConfirm, Chk_AutoOpen);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			// Ok is given DialogResult.None so the form stays open when a check in Btn_Ok_Click
			// fails.
			Btn_Ok = FormKit.Btn("Ok", DialogResult.None);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			Ed_Title.TextChanged += delegate { Btn_Ok.Enabled = Ed_Title.Text.Trim() != ""; };
			Btn_Ok.Click += Btn_Ok_Click;
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			if (Id_UserFile == -1)
			{
				Text = "Création d'un dossier";
				// A new file is set to open at startup by default.
				Chk_AutoOpen.Checked = true;
			}
			else
			{
				Text = "Modification du dossier";
				Ed_Title.Text = UserFileStore.GetTitle(Id_UserFile);
				// Both boxes get the stored password, so an unchanged confirmation still matches.
				Ed_Password.Text = Ed_PasswordConfirm.Text = CommonLib.UserFile.GetUnCryptPassword(Id_UserFile);
				Chk_AutoOpen.Checked = UserFileStore.GetAutoOpen(Id_UserFile);
			}
			// For a new file the title stays "", so TextChanged never fires. This line is what
			// disables Ok at the start.
			Btn_Ok.Enabled = Ed_Title.Text.Trim() != "";
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// An empty password passes when both boxes are empty, which matches the optional
			// password.
			if (Ed_Password.Text != Ed_PasswordConfirm.Text)
			{
				MessageBox.Show("La confirmation ne correspond pas au mot de passe.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Ed_PasswordConfirm.Focus();
				return;
			}
			if (UserFileStore.TitleExists(Id_UserFile, Ed_Title.Text))
			{
				MessageBox.Show("Un dossier porte déjà ce titre.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Ed_Title.Focus();
				return;
			}
			// The title and password are saved exactly as typed; only the Ok check uses a trimmed
			// title.
			Id_UserFile = UserFileStore.Save(Id_UserFile, Ed_Title.Text, Ed_Password.Text, Chk_AutoOpen.Checked);
			DialogResult = DialogResult.OK;
		}
	}
}
