// ReportLib.Export: the file formats a report is exported to.
namespace ReportLib
{
	public class Export
	{
		/// <summary>
		/// None = pas d'export (aperçu ou impression).
		/// </summary>
		public enum Format
		{
			None,
			Pdf,
			Image,
			Excel
		}
	}
}
