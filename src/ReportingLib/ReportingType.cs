// ReportingLib: kinds of end-user reports (built and viewed by CommonForm's
// EndUserReportingBuilder / EndUserReportingViewer).
namespace ReportingLib
{
	/// <summary>
	/// Type d'état utilisateur : ListGrid = liste en grille des colonnes choisies.
	/// </summary>
	public enum ReportingType
	{
		ListGrid
	}
}
