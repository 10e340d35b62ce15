/* ************** HOW TO USE IT **************************************************
	string Password = CommonForm.Dialog.EnterUserFilePassword.Show(Id);
*/

using System.Windows.Forms;

namespace CommonForm
{	
	public partial class Dialog
	{
		public class EnterUserFilePassword
		{
			#region Show
			/// <summary>
			/// Returns the typed password only on OK. On cancel it returns string.Empty, the same
			/// value that an empty entry confirmed with OK gives.
			/// </summary>
			public static string Show(int _Id)
			{	
				string Valid = string.Empty;
				
				CommonForm.EnterUserFilePassword Dialog = new CommonForm.EnterUserFilePassword();
				Dialog.Id_UserFile = _Id;

				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					Valid = Dialog.Ed_Password.Text;
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
