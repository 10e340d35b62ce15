// Form of Dialog.OpenUserFile: lists the files (dossiers) not deleted and lets the user pick
// one; Id_UserFile preselects a file and holds the choice. NoCurrent leaves out the open file.
using System;
using System.Data;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// The caller sets Id_UserFile, Title and NoCurrent before showing the form. After it closes,
	/// Id_UserFile holds the Id of the last selected row, or its starting value if no row was ever
	/// selected.
	/// </summary>
	public class OpenUserFile : Form
	{
		/// <summary>
		/// -1 means no preselection. Each selection of a row overwrites it, so after OK it carries
		/// the chosen Id.
		/// </summary>
		public int Id_UserFile = -1;
		public string Title = "";
		public bool NoCurrent = false;

		internal ListView Lv_Files;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public OpenUserFile()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Ouverture d'un dossier", 460, 300);

			Panel Pan = FormKit.Content(this);
			Lv_Files = new ListView();
			Lv_Files.View = View.Details;
			Lv_Files.FullRowSelect = true;
			Lv_Files.MultiSelect = false;
			// Keeps the highlight visible when focus moves to the buttons, so the user still sees
			// which file Ouvrir will open.
			Lv_Files.HideSelection = false;
			Lv_Files.Dock = DockStyle.Fill;
			Lv_Files.Columns.Add("Dossier", 230);
			Lv_Files.Columns.Add("Création", 90);
			Lv_Files.Columns.Add("Modification", 90);
			Pan.Controls.Add(Lv_Files);
			FormKit.Stack(Pan, FormKit.TopLabel("Sélectionnez un dossier"));

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ouvrir", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			Lv_Files.SelectedIndexChanged += Lv_Files_SelectedIndexChanged;
			// Double-click closes with OK only when a row is selected, because Btn_Ok.Enabled
			// follows the selection.
			Lv_Files.DoubleClick += delegate { if (Btn_Ok.Enabled) DialogResult = DialogResult.OK; };
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			if (Title != "") Text = Title;

			// Copied before the loop because selecting an item can raise SelectedIndexChanged, and
			// that handler overwrites Id_UserFile.
			int Current = Id_UserFile;
			// With NoCurrent, the Id of the open file is passed so it can be left out of the list.
			// Otherwise -1 is passed.
			DataTable Files = UserFileStore.List(NoCurrent ? AppLib.AppData.Id_File : -1);
			foreach (DataRow Row in Files.Rows)
			{
				ListViewItem Item = new ListViewItem(Row["Title"].ToString());
				// A null date gives an empty cell instead of reaching Convert.ToDateTime.
				Item.SubItems.Add(Row["Add_Date"] == DBNull.Value ? "" : Convert.ToDateTime(Row["Add_Date"]).ToShortDateString());
				Item.SubItems.Add(Row["Mod_Date"] == DBNull.Value ? "" : Convert.ToDateTime(Row["Mod_Date"]).ToShortDateString());
				// Tag holds the row Id as a boxed int, which the match below and the selection
				// handler unbox.
				Item.Tag = Convert.ToInt32(Row["Id"]);
				Lv_Files.Items.Add(Item);
				if ((int)Item.Tag == Current) Item.Selected = true;
			}
			// When no row matches the preselected Id (for example -1), the first row is taken.
			// With an empty list nothing is selected, so Ouvrir stays disabled.
			if (Lv_Files.SelectedItems.Count == 0 && Lv_Files.Items.Count > 0) Lv_Files.Items[0].Selected = true;
			// Called directly so the Ok state and Id_UserFile are set even if no selection event
			// fired during the loop.
			Lv_Files_SelectedIndexChanged(null, null);
		}

		//---------------------------------------------------------
		private void Lv_Files_SelectedIndexChanged(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			// When the selection is cleared, Ok is disabled and Id_UserFile keeps its last value.
			Btn_Ok.Enabled = Lv_Files.SelectedItems.Count > 0;
			if (Btn_Ok.Enabled) Id_UserFile = (int)Lv_Files.SelectedItems[0].Tag;
		}
	}
}
