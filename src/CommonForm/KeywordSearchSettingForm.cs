// Form of Dialog.KeywordSearchSetting: the list of the fields a keyword search looks in, each
// one checked or not (Lb_FieldsList holds FieldObject items).
using System;
using System.Windows.Forms;

namespace CommonForm
{
	public class KeywordSearchSetting : Form
	{
		/// <summary>One field of the list: its data base name and the title shown.</summary>
		public class FieldObject
		{
			public string Name;
			public string Title;

			public FieldObject(string _Name, string _Title)
			{
				Name = _Name;
				Title = _Title;
			}

			/// <summary>
			/// The CheckedListBox shows this text: a title "lang=1036:Nom|lang=1033:Name" is shown
			/// as "Nom", a title without language marks as it is.
			/// </summary>
			public override string ToString()
			{
				return FormKit.LangText(Title);
			}
		}

		internal CheckedListBox Lb_FieldsList;
		internal Button Btn_All;
		internal Button Btn_None;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public KeywordSearchSetting()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Champs de la recherche par mot clé", 300, 320);
			// Manual replaces the CenterParent that Frame set, so the window opens at the Location
			// set on it before showing.
			StartPosition = FormStartPosition.Manual;
			TopMost = true;

			Panel Pan = FormKit.Content(this);
			Lb_FieldsList = new CheckedListBox();
			Lb_FieldsList.Dock = DockStyle.Fill;
			// One click toggles the check mark, instead of a first click that only selects.
			Lb_FieldsList.CheckOnClick = true;
			Pan.Controls.Add(Lb_FieldsList);
			// The list was added first with Fill; the label, added last, docks first and takes the
			// top strip above it.
			FormKit.Stack(Pan, FormKit.TopLabel("Rechercher dans les champs cochés"));

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			Btn_None = FormKit.Btn("Aucun", DialogResult.None);
			Btn_All = FormKit.Btn("Tous", DialogResult.None);
			// Laid right to left: Annuler rightmost, then Ok, Aucun and Tous.
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok, Btn_None, Btn_All);
			// Set after BottomBar, which gives every button a width of 90.
			Btn_All.Width = Btn_None.Width = 60;
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Btn_All.Click += delegate { CheckAll(true); };
			Btn_None.Click += delegate { CheckAll(false); };
		}

		//---------------------------------------------------------
		private void CheckAll(bool _Checked)
		//---------------------------------------------------------
		{
			// Each item gets the same state; an empty list is left as it is.
			for (int i = 0; i < Lb_FieldsList.Items.Count; i++) Lb_FieldsList.SetItemChecked(i, _Checked);
		}
	}
}
