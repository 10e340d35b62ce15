/* ************** HOW TO USE IT **************************************************
	Calls the Dialog:
		CommonForm.Dialog.StringLab.Show("DocumentType_Custom", AppLib.AppData.Id_File);
*/

using System.Windows.Forms;

namespace CommonForm
{	
	public partial class Dialog
	{
		public class StringLab
		{
			#region Show
			/// <summary>
			/// Loads the current custom label for _Field and _FileId into the editor. The edited
			/// text is saved back through DBCustomLab.Set only on OK; cancel writes nothing.
			/// </summary>
			public static void Show(string _Field, int _FileId)
			{	
				CommonForm.StringLab Dialog = new CommonForm.StringLab();

				Dialog.Ed_String.Text = DataBaseLib.DBCustomLab.Get(_Field, _FileId);				
				if(Dialog.ShowDialog() == DialogResult.OK)
				{
					DataBaseLib.DBCustomLab.Set(_Field, _FileId, Dialog.Ed_String.Text);
				}
				Dialog.Dispose();
			}
			#endregion
		}
	}
}
