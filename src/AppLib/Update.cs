// AppLib.Update: the check for a newer version. The maker's update server is not reached: the
// check answers that there is no new version and fetches nothing.
namespace AppLib
{
	using System.Windows.Forms;

	public class Update
	{
		/// <summary>What a check found.</summary>
		public class Data
		{
			public bool IsNewVersion = false;
			public string Version = "";
			/// <summary>Page of the new version.</summary>
			public string Url = "";
		}

		//---------------------------------------------------------
		/// <summary>
		/// Looks for a version newer than SoftwareDesc.Version. No server is asked: the running
		/// version is the latest, _Data says so, and false is returned.
		/// </summary>
		public static bool Search(ref Data _Data)
		//---------------------------------------------------------
		{
			_Data.IsNewVersion = false;
			_Data.Version = SoftwareDesc.Version;
			_Data.Url = SoftwareDesc.WebSite;
			return _Data.IsNewVersion;
		}

		//---------------------------------------------------------
		/// <summary>Search, telling the user the result; true when a new version is to be fetched.</summary>
		public static bool SearchUpdateDlg(ref Data _Data)
		//---------------------------------------------------------
		{
			if (Search(ref _Data))
				return MessageBox.Show("Une nouvelle version (" + _Data.Version + ") est disponible.\r\n\r\nVoulez-vous la télécharger ?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

			MessageBox.Show("Vous utilisez la dernière version de " + SoftwareDesc.SoftName + " (" + SoftwareDesc.GetLongVersionString() + ").", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}
	}
}
