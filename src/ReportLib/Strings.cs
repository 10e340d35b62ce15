// ReportLib.Strings: texts printed on the reports.
namespace ReportLib
{
	using System.Windows.Forms;

	public class Strings
	{
		/// <summary>
		/// Nom et version du logiciel, en pied des états.
		/// </summary>
		public static string ProductInfos
		{
			get { return "Édité avec " + AppLib.SoftwareDesc.SoftName + " " + Application.ProductVersion; }
		}
	}
}
