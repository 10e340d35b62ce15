// Form of Dialog.DataLocation: shows the folder of the data base and lets the user choose where
// the data lives: the user's folder (default), beside the program, or a folder of his choice.
// On OK with a new folder the data base is moved there (copied when the folder has none, reused
// otherwise), the choice is saved for the next starts, the data base is reopened, and
// LocationChanged is set.
using System;
using System.IO;
using System.Windows.Forms;

namespace CommonForm
{
	public class DataLocation : Form
	{
		public bool LocationChanged = false;

		internal TextBox Ed_Current;
		internal RadioButton Rb_Root;
		internal RadioButton Rb_Application;
		internal RadioButton Rb_Custom;
		internal TextBox Ed_Folder;
		internal Button Btn_Browse;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public DataLocation()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Emplacement des données", 480, 210);

			Panel Pan = FormKit.Content(this);
			Ed_Current = new TextBox();
			Ed_Current.ReadOnly = true;
			Rb_Root = new RadioButton();
			Rb_Root.Text = "Dossier de l'utilisateur (par défaut)";
			Rb_Application = new RadioButton();
			Rb_Application.Text = "Dossier du logiciel (utilisation sur une clé USB)";
			Rb_Custom = new RadioButton();
			Rb_Custom.Text = "Autre dossier";
			Ed_Folder = new TextBox();
			Ed_Folder.Dock = DockStyle.Fill;
			Btn_Browse = new Button();
			Btn_Browse.Text = "Parcourir...";
			Btn_Browse.Dock = DockStyle.Right;
			Btn_Browse.Width = 90;
			Panel Line = new Panel();
			Line.Height = 23;
			Line.Controls.Add(Ed_Folder);
			Line.Controls.Add(Btn_Browse);
			FormKit.Stack(Pan, FormKit.TopLabel("Dossier actuel des données"), Ed_Current, FormKit.TopLabel("Nouvel emplacement"), Rb_Root, Rb_Application, Rb_Custom, Line);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.None);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			Rb_Custom.CheckedChanged += delegate { Ed_Folder.Enabled = Btn_Browse.Enabled = Rb_Custom.Checked; };
			Btn_Browse.Click += Btn_Browse_Click;
			Btn_Ok.Click += Btn_Ok_Click;
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			Ed_Current.Text = Ed_Folder.Text = AppLib.AppData.DataDirectory;
			Rb_Root.Checked = AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Root;
			Rb_Application.Checked = AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Application;
			Rb_Custom.Checked = AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Custom;
			Ed_Folder.Enabled = Btn_Browse.Enabled = Rb_Custom.Checked;
		}

		//---------------------------------------------------------
		private void Btn_Browse_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			using (FolderBrowserDialog Dlg = new FolderBrowserDialog())
			{
				Dlg.Description = "Choisissez le dossier des données";
				Dlg.SelectedPath = Ed_Folder.Text;
				if (Dlg.ShowDialog(this) == DialogResult.OK) Ed_Folder.Text = Dlg.SelectedPath;
			}
		}

		//---------------------------------------------------------
		private static string NoEndSeparator(string _Dir)
		//---------------------------------------------------------
		{
			return _Dir.Trim().TrimEnd('\\', '/');
		}

		//---------------------------------------------------------
		private void Btn_Ok_Click(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			AppLib.Path.DataLocationDir NewLocation = Rb_Custom.Checked ? AppLib.Path.DataLocationDir.Custom : (Rb_Application.Checked ? AppLib.Path.DataLocationDir.Application : AppLib.Path.DataLocationDir.Root);
			string NewFolder = NoEndSeparator(NewLocation == AppLib.Path.DataLocationDir.Custom ? Ed_Folder.Text : AppLib.Path.DataDir(NewLocation));
			if (NewFolder == "")
			{
				MessageBox.Show("Indiquez le dossier des données.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (NewFolder == NoEndSeparator(AppLib.AppData.DataDirectory))
			{
				DialogResult = DialogResult.Cancel;
				return;
			}
			Directory.CreateDirectory(NewFolder);

			string OldFile = DataBaseLib.Location.DataBasePath();
			string NewFile = Path.Combine(NewFolder, Path.GetFileName(OldFile));
			bool Copy = true;
			if (File.Exists(NewFile))
			{
				// The folder already holds data: the user chooses between using it as it is and
				// replacing it with the current data.
				DialogResult Answer = MessageBox.Show("Ce dossier contient déjà des données.\nVoulez-vous les remplacer par les données actuelles ?\n(Non : les données de ce dossier seront utilisées)", "Emplacement des données", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (Answer == DialogResult.Cancel) return;
				Copy = Answer == DialogResult.Yes;
			}

			DataBaseLib.DB.Connection.Close();
			if (Copy && File.Exists(OldFile)) File.Copy(OldFile, NewFile, true);

			AppLib.AppData.DataLocationDir = NewLocation;
			AppLib.AppData.DataDirectory = NewFolder + Path.DirectorySeparatorChar;
			AppLib.AppData.Location.Save(NewLocation, AppLib.AppData.DataDirectory);

			// Opened again the way the program does at start-up, now on the new file.
			AppLib.DataBase.Prepare();
			DataBaseLib.DB.Initialization();
			DataBaseLib.UpDate.Execute();

			LocationChanged = true;
			DialogResult = DialogResult.OK;
		}
	}
}
