// CommonForm.PrinterConfig: the printer dialog of PrintersLib.Config.PrinterConfigDialog. It
// edits PrintersLib.Config.AppPrinterSettings (printer, paper size and source, orientation) and
// on OK saves them under the program's name.
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// All edits go into the settings returned by PrintersLib.Config.AppPrinterSettings. They are
	/// written only in Form_Closed, after OK, and then saved.
	/// </summary>
	public class PrinterConfig : Form
	{
		internal ComboBox Cb_Printer;
		internal ComboBox Cb_PaperSize;
		internal ComboBox Cb_PaperSource;
		internal CheckBox Chk_Landscape;
		internal Button Btn_Ok;
		internal Button Btn_Cancel;

		//---------------------------------------------------------
		public PrinterConfig()
		//---------------------------------------------------------
		{
			FormKit.Frame(this, "Configuration de l'imprimante", 360, 190);

			Panel Pan = FormKit.Content(this);
			Cb_Printer = List();
			Cb_PaperSize = List();
			Cb_PaperSource = List();
			Chk_Landscape = new CheckBox();
			Chk_Landscape.Text = "Paysage";
			FormKit.Stack(Pan, FormKit.TopLabel("Imprimante"), Cb_Printer, FormKit.TopLabel("Format du papier"), Cb_PaperSize, FormKit.TopLabel("Alimentation"), Cb_PaperSource, Chk_Landscape);

			Btn_Cancel = FormKit.Btn("Annuler", DialogResult.Cancel);
			Btn_Ok = FormKit.Btn("Ok", DialogResult.OK);
			FormKit.BottomBar(this, Btn_Cancel, Btn_Ok);
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;

			Load += Form_Load;
			// Changing the printer refills the paper size and source lists from what that printer
			// offers.
			Cb_Printer.SelectedIndexChanged += delegate { FillPrinterLists(Cb_Printer.Text); };
			FormClosed += Form_Closed;
		}

		//---------------------------------------------------------
		private static ComboBox List()
		//---------------------------------------------------------
		{
			ComboBox Cb = new ComboBox();
			// DropDownList lets only listed names be chosen. So whenever SelectedIndex is not -1,
			// Text matches an installed printer or one of its papers.
			Cb.DropDownStyle = ComboBoxStyle.DropDownList;
			return Cb;
		}

		//---------------------------------------------------------
		private void Form_Load(object sender, EventArgs e)
		//---------------------------------------------------------
		{
			PrinterSettings Current = PrintersLib.Config.AppPrinterSettings;
			foreach (string Name in PrinterSettings.InstalledPrinters) Cb_Printer.Items.Add(Name);
			// Selecting the saved printer raises SelectedIndexChanged, which fills the paper
			// lists. If that printer is not installed, SelectedIndex stays -1 and no event fires.
			Cb_Printer.SelectedItem = Current.PrinterName;
			// Covers that case by filling the paper lists from the saved printer name directly.
			if (Cb_Printer.SelectedIndex == -1) FillPrinterLists(Current.PrinterName);
			Chk_Landscape.Checked = Current.DefaultPageSettings.Landscape;
		}

		//---------------------------------------------------------
		private void FillPrinterLists(string _PrinterName)
		//---------------------------------------------------------
		{
			PrinterSettings Current = PrintersLib.Config.AppPrinterSettings;
			// A separate PrinterSettings is used only to query the chosen printer. This leaves the
			// application settings unchanged until OK.
			PrinterSettings Printer = new PrinterSettings();
			Printer.PrinterName = _PrinterName;
			Cb_PaperSize.Items.Clear();
			foreach (PaperSize Size in Printer.PaperSizes) Cb_PaperSize.Items.Add(Size.PaperName);
			// Preselects the saved paper by name. If the chosen printer has no paper of that name,
			// nothing is selected and the saved size is kept on OK.
			Cb_PaperSize.SelectedItem = Current.DefaultPageSettings.PaperSize.PaperName;
			Cb_PaperSource.Items.Clear();
			foreach (PaperSource Source in Printer.PaperSources) Cb_PaperSource.Items.Add(Source.SourceName);
			Cb_PaperSource.SelectedItem = Current.DefaultPageSettings.PaperSource.SourceName;
		}

		//---------------------------------------------------------
		private void Form_Closed(object sender, FormClosedEventArgs e)
		//---------------------------------------------------------
		{
			// Cancel or closing the window leaves the settings unchanged and unsaved.
			if (DialogResult != DialogResult.OK) return;
			PrinterSettings Settings = PrintersLib.Config.AppPrinterSettings;
			// Each value is written only when its list has a selection, so an empty list keeps the
			// previous value. The printer name is set first so the paper lookups below run against
			// the new printer.
			if (Cb_Printer.SelectedIndex != -1) Settings.PrinterName = Cb_Printer.Text;
			if (Cb_PaperSize.SelectedIndex != -1) Settings.DefaultPageSettings.PaperSize = PrintersLib.Config.GetPaperSize(Settings, Cb_PaperSize.Text);
			if (Cb_PaperSource.SelectedIndex != -1) Settings.DefaultPageSettings.PaperSource = PrintersLib.Config.GetPaperSource(Settings, Cb_PaperSource.Text);
			// Orientation is always written, since the check box always has a value.
			Settings.DefaultPageSettings.Landscape = Chk_Landscape.Checked;
			PrintersLib.Config.Save(AppLib.SoftwareDesc.SoftName);
		}
	}
}
