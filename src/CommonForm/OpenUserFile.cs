/* ************** HOW TO USE IT **************************************************
	if (CommonForm.Dialog.OpenUserFile.Show())
	{
	}
	int Id = CommonForm.Dialog.OpenUserFile.Show("itre", false);
	if (Id != -1)
	{
	}
*/

using System.Windows.Forms;
using AppLib;

namespace CommonForm
{	
	public partial class Dialog
	{
		public class OpenUserFile
		{
			#region Show
			/// <summary>
			/// Preselects the current file, AppData.Id_File. On OK the chosen file is opened
			/// through CommonLib.UserFile.Open, whose result becomes the return value, so a failed
			/// open also returns false.
			/// </summary>
			public static bool Show()
			{	
				bool Valid = false;
				
				CommonForm.OpenUserFile Dialog = new CommonForm.OpenUserFile();
				Dialog.Id_UserFile = AppData.Id_File;
				if(Dialog.ShowDialog() == DialogResult.OK)
				{
					Valid = CommonLib.UserFile.Open(Dialog.Id_UserFile);
				}
				Dialog.Dispose();
				
				return Valid;
			}

			/// <summary>
			/// Returns the chosen file id, or -1 on cancel or on a wrong password.
			/// </summary>
			public static int Show(string _Title, bool _NoCurrent)
			{	
				int Valid = -1;
				
				CommonForm.OpenUserFile Dialog = new CommonForm.OpenUserFile();
				Dialog.Id_UserFile = AppData.Id_File;
				Dialog.Title = _Title;
				Dialog.NoCurrent = _NoCurrent;
				if(Dialog.ShowDialog() == DialogResult.OK)
				{
					// When the decrypted password is not empty, the user must type a matching one.
					// Cancelling that prompt yields string.Empty, which never matches, so it is
					// reported as an invalid password and -1 is returned. A file without a
					// password is accepted directly.
					string Password = CommonLib.UserFile.GetUnCryptPassword(Dialog.Id_UserFile);
					if (Password != string.Empty)
					{
						if (Password == CommonForm.Dialog.EnterUserFilePassword.Show(Dialog.Id_UserFile))
						{
							Valid = Dialog.Id_UserFile;
						}
						else System.Windows.Forms.MessageBox.Show("Mot de passe invalide.", "Erreur !!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					}
					else
					{
						Valid = Dialog.Id_UserFile;
					}
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
