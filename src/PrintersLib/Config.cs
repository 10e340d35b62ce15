/*
 * Keeps one shared PrinterSettings instance for the application. Its printer name, paper size
 * name, paper source name and landscape flag are persisted to the registry under a per-application
 * key ending in Printer. Load reads each value with the current setting as the default and
 * resolves paper names back to objects through GetPaperSize and GetPaperSource.
 */
namespace PrintersLib
{
	using System.Windows.Forms;
	using System.Drawing.Printing;

	using RegistryLib;
	
	using CommonLib;
	using SharewareLib;
	
	using AppLib;
	
	public class Config
	{
		public static PrinterSettings AppPrinterSettings = new PrinterSettings ();
		
		public static void Load(string AKey)
		{
			// The printer name is set first because PaperSizes and PaperSources list what the
			// selected printer offers, and the next two lines match stored names against those
			// lists.
			AppPrinterSettings.PrinterName = Value.Read(@"VelviRel Software Development\" + AKey + @"\Printer", "Name", AppPrinterSettings.PrinterName);
			AppPrinterSettings.DefaultPageSettings.PaperSize = GetPaperSize(AppPrinterSettings, Value.Read(@"VelviRel Software Development\" + AKey + @"\Printer", "PaperSize", AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName));
			AppPrinterSettings.DefaultPageSettings.PaperSource = GetPaperSource(AppPrinterSettings, Value.Read(@"VelviRel Software Development\" + AKey + @"\Printer", "PaperSource", AppPrinterSettings.DefaultPageSettings.PaperSource.SourceName));
			AppPrinterSettings.DefaultPageSettings.Landscape = Value.Read(@"VelviRel Software Development\" + AKey + @"\Printer", "Landscape", AppPrinterSettings.DefaultPageSettings.Landscape);
		}

		public static void Save(string AKey)
		{
			Value.Write(@"VelviRel Software Development\" + AKey + @"\Printer", "Name", AppPrinterSettings.PrinterName);
			Value.Write(@"VelviRel Software Development\" + AKey + @"\Printer", "PaperSize", AppPrinterSettings.DefaultPageSettings.PaperSize.PaperName);
			Value.Write(@"VelviRel Software Development\" + AKey + @"\Printer", "PaperSource", AppPrinterSettings.DefaultPageSettings.PaperSource.SourceName);
			Value.Write(@"VelviRel Software Development\" + AKey + @"\Printer", "Landscape", AppPrinterSettings.DefaultPageSettings.Landscape);

		}
		
		/// <summary>
		/// Scans every entry and keeps the last one whose name matches exactly; with no match, the
		/// printer's current default is returned. GetPaperSource follows the same rule.
		/// </summary>
		public static PaperSize GetPaperSize(PrinterSettings APrinterSettings, string APaperName)
		{
			PaperSize result = APrinterSettings.DefaultPageSettings.PaperSize;
			for (int i = 0, Count = APrinterSettings.PaperSizes.Count; i < Count; i++)
			{
				if(APrinterSettings.PaperSizes[i].PaperName == APaperName)
					result = APrinterSettings.PaperSizes[i];
			}
			return result;
		}
		
		public static PaperSource GetPaperSource(PrinterSettings APrinterSettings, string ASourceName)
		{
			PaperSource result = APrinterSettings.DefaultPageSettings.PaperSource;
			for (int i = 0, Count = APrinterSettings.PaperSources.Count; i < Count; i++)
			{
				if (APrinterSettings.PaperSources[i].SourceName == ASourceName)
					result = APrinterSettings.PaperSources[i];
			}
			return result;
		}
		
		public static void PrinterConfigDialog()
		{
			CommonForm.PrinterConfig printerConfigForm = new CommonForm.PrinterConfig();
			if(printerConfigForm.ShowDialog() == DialogResult.OK)
			{
			}
			printerConfigForm.Dispose();
		}
		
		public static void Init()
		{
			// In shareware mode with AppData.bart false nothing changes; otherwise the dialog
			// button text becomes Ok.
			if(Key.IsShareware() && !AppData.bart)
			{
			}
			else
			{
				CommonLib.Dialog.BtnText = "Ok";
			}
		}
	}
}
