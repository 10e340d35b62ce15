/* ************** HOW TO USE IT **************************************************

	Dialog.EnterMemo.Show(Title, ref Text);

*/

using System.Windows.Forms;

namespace CommonForm
{	
	public partial class Dialog
	{		
		public class EnterMemo
		{
			#region Show
			/// <summary>
			/// Puts _Title in the caption and _Text in the editor. Only on OK is the edited text
			/// copied back into _Text and true returned, so a cancel leaves _Text unchanged.
			/// </summary>
			public static bool Show(string _Title, ref string _Text)
			{
				bool Valid = false;
				
				CommonForm.EnterMemo Dialog = new CommonForm.EnterMemo();

				Dialog.Text = _Title;
				Dialog.Ed_String.Text = _Text;
				
				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					_Text = Dialog.Ed_String.Text;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
