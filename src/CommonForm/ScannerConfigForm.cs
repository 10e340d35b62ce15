// Form of Dialog.ScannerConfig: chooses the TWAIN scanner, its resolution and whether its own
// window shows; the choice is kept in the registry and used by Scan(), through which the image
// and PDF dialogs acquire pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Saraff.Twain;

namespace CommonForm
{
	public class ScannerConfig : Form
	{
		/// <summary>False when no scanner is found; the dialog is then not shown.</summary>
		public bool CanShow = false;

		internal ListBox Lb_Sources;
		internal ComboBox Cb_Resolution;
		internal CheckBox Chk_ShowUI;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		private static readonly int[] Resolutions = { 75, 100, 150, 200, 300, 600 };

		//---------------------------------------------------------
		private static string RegKey
		//---------------------------------------------------------
		{
			get { return AppLib.AppData.SoftwareRegKey + "\\Config\\Scanner"; }
		}

		//---------------------------------------------------------
		public ScannerConfig()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Configuration du scanner", 360, 230);

			Panel Pan = FormKit.Content(this);
			Lb_Sources = new ListBox();
			Lb_Sources.Dock = DockStyle.Fill;
			Cb_Resolution = new ComboBox();
			Cb_Resolution.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Resolution.Dock = DockStyle.Bottom;
			foreach (int Dpi in Resolutions) Cb_Resolution.Items.Add(Dpi.ToString() + " ppp");
			Chk_ShowUI = new CheckBox();
			Chk_ShowUI.Text = "Afficher la fenêtre du scanner à l'acquisition";
			Chk_ShowUI.Dock = DockStyle.Bottom;
			Label Lab_Resolution = FormKit.TopLabel("Résolution");
			Lab_Resolution.Dock = DockStyle.Bottom;
			Pan.Controls.Add(Lb_Sources);
			Pan.Controls.Add(Lab_Resolution);
			Pan.Controls.Add(Cb_Resolution);
			Pan.Controls.Add(Chk_ShowUI);
			Pan.Controls.Add(FormKit.TopLabel("Scanner"));

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			List<string> Sources = SourceNames();
			CanShow = Sources.Count > 0;
			if (!CanShow)
			{
				MessageBox.Show("Aucun scanner n'a été trouvé.", "Scanner", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			foreach (string Name in Sources) Lb_Sources.Items.Add(Name);
			int Index = Sources.IndexOf(RegistryLib.Value.Read(RegKey, "Source", ""));
			Lb_Sources.SelectedIndex = Index == -1 ? 0 : Index;
			int ResIndex = Array.IndexOf(Resolutions, RegistryLib.Value.Read(RegKey, "Resolution", 150));
			Cb_Resolution.SelectedIndex = ResIndex == -1 ? 2 : ResIndex;
			Chk_ShowUI.Checked = RegistryLib.Value.Read(RegKey, "ShowUI", 0) != 0;

			FormClosed += delegate
			{
				if (DialogResult != DialogResult.OK) return;
				RegistryLib.Value.Write(RegKey, "Source", Lb_Sources.SelectedItem.ToString());
				RegistryLib.Value.Write(RegKey, "Resolution", Resolutions[Cb_Resolution.SelectedIndex]);
				RegistryLib.Value.Write(RegKey, "ShowUI", Chk_ShowUI.Checked ? 1 : 0);
			};
		}

		//---------------------------------------------------------
		/// <summary>
		/// Names of the TWAIN sources of this machine; empty when there is none.
		/// </summary>
		public static List<string> SourceNames()
		//---------------------------------------------------------
		{
			List<string> Names = new List<string>();
			using (Twain32 Twain = new Twain32())
			{
				if (Twain.OpenDSM())
				{
					for (int i = 0; i < Twain.SourcesCount; i++) Names.Add(Twain.GetSourceProductName(i));
					Twain.CloseDSM();
				}
			}
			return Names;
		}

		//---------------------------------------------------------
		/// <summary>
		/// Acquires the pages on the scanner chosen in the configuration (the first one when
		/// none was chosen), at its resolution; empty when nothing was acquired.
		/// </summary>
		public static List<Image> Scan()
		//---------------------------------------------------------
		{
			List<Image> Pages = new List<Image>();
			using (Twain32 Twain = new Twain32())
			{
				if (!Twain.OpenDSM() || Twain.SourcesCount == 0) return Pages;

				string Source = RegistryLib.Value.Read(RegKey, "Source", "");
				Twain.SourceIndex = 0;
				for (int i = 0; i < Twain.SourcesCount; i++)
				{
					if (Twain.GetSourceProductName(i) == Source) Twain.SourceIndex = i;
				}
				Twain.ShowUI = RegistryLib.Value.Read(RegKey, "ShowUI", 0) != 0;
				Twain.OpenDataSource();
				Twain.Resolution = RegistryLib.Value.Read(RegKey, "Resolution", 150);
				Twain.EndXfer += delegate(object sender, Twain32.EndXferEventArgs e) { Pages.Add(new Bitmap(e.Image)); };
				Twain.Acquire();
				Twain.CloseDSM();
			}
			return Pages;
		}
	}
}
