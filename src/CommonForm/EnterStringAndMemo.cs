/* ************** HOW TO USE IT **************************************************

	string TextString = "";
	string TextMemo = "";
	CommonForm.Dialog.EnterStringAndMemo.Show(AppLib.AppResource.GetString("form_there_00500"), AppLib.AppResource.GetString("form_there_00505"), ref TextString, AppLib.AppResource.GetString("form_there_00510"), ref TextMemo);
	
*/

using System.Windows.Forms;

namespace CommonForm
{	
	public partial class Dialog
	{		
		public class EnterStringAndMemo
		{
			#region Show
			/// <summary>
			/// _FormText becomes the caption, and the two labels name a one-line field and a memo
			/// field. Both ref strings are written back together and only on OK; any other close
			/// returns false with neither of them changed.
			/// </summary>
			public static bool Show(string _FormText, string _StringLab, ref string _StringText, string _MemoLab, ref string _MemoText)
			{
				bool Valid = false;
				
				CommonForm.EnterStringAndMemo Dialog = new CommonForm.EnterStringAndMemo();

				// Labels and edit boxes are all set before ShowDialog, so the form opens already
				// filled.
				Dialog.Text = _FormText;
				Dialog.Lab_String.Text = _StringLab;
				Dialog.Ed_String.Text = _StringText;
				Dialog.Lab_Memo.Text = _MemoLab;
				Dialog.Ed_Memo.Text = _MemoText;

				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					_StringText = Dialog.Ed_String.Text;
					_MemoText = Dialog.Ed_Memo.Text;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
