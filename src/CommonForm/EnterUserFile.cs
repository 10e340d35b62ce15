/* ************** HOW TO USE IT **************************************************
	int Id = 0;
	if (CommonForm.Dialog.EnterUserFile.Show(ref Id))
	{
	}
*/

using System.Windows.Forms;

namespace CommonForm
{		
	public partial class Dialog
	{	
		public class EnterUserFile
		{
			#region Show
			/// <summary>
			/// Preselects _Id in the form. On OK the form's Id_UserFile, which may be a different
			/// file, is written back to _Id and true returned; on cancel _Id is kept.
			/// </summary>
			public static bool Show(ref int _Id)
			{	
				bool Valid = false;
				
				CommonForm.EnterUserFile Dialog = new CommonForm.EnterUserFile();
				Dialog.Id_UserFile = _Id;
				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					_Id = Dialog.Id_UserFile;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
