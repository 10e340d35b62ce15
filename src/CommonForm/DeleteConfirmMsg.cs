/* ************** HOW TO USE IT **************************************************

	if(CommonForm.Dialog.DeleteConfirmMsg.Show(TitleMsg, InfoMsg))
	{
	}

*/

using System.Windows.Forms;
using AppLib;

namespace CommonForm
{
	public partial class Dialog
	{
		public class DeleteConfirmMsg 
		{
			/// <summary>
			/// Asks with the custom confirmation form, the same as passing true for _EnterYes.
			/// </summary>
			public static bool Show(string _Title, string _Info)
			{
				return Show(_Title, _Info, true);
			}

			/// <summary>
			/// Returns true only when the user answers Yes. With _EnterYes true the
			/// DeleteConfirmMsg form is used; with false a standard Yes/No warning MessageBox is
			/// shown instead, with _Info as its text and _Title as its caption.
			/// </summary>
			public static bool Show(string _Title, string _Info, bool _EnterYes)
			{
				bool Valid = false;

				if (_EnterYes)
				{
					CommonForm.DeleteConfirmMsg Dialog = new CommonForm.DeleteConfirmMsg();
					Dialog.Title = _Title;
					Dialog.Info = _Info;
					
					if(Dialog.ShowDialog() == DialogResult.Yes)
					{
						Valid = true;
					}
					Dialog.Dispose();
				}
				else
				{
					if(MessageBox.Show(_Info, _Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
					{
						Valid = true;
					}
				}
				return Valid;
			}
		}
	}
}
