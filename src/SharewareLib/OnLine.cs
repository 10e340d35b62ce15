// SharewareLib.OnLine: registration on the maker's server. The server is not reached: the
// answer is "not registered" and the program stays in its trial.
namespace SharewareLib
{
	using System.Windows.Forms;

	public class OnLine
	{
		//---------------------------------------------------------
		/// <summary>Returns whether the product was registered: never.</summary>
		public static bool Registration()
		//---------------------------------------------------------
		{
			MessageBox.Show("L'enregistrement en ligne n'a pas abouti : " + Data.SoftwareName + " n'est pas enregistré et reste en version d'évaluation.",
							"Enregistrement en ligne", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}
	}
}
