/* ************** HOW TO USE IT **************************************************

	int[] _AnnexIdList = new int[0];
	bool _Preview = false;
	if (CommonForm.Dialog.AdditionalPrinting.Show(XmlDataTable, MessageText, ref _AnnexIdList, ref _Preview))
	{
		......
	}

*/

using System.Windows.Forms;

namespace CommonForm
{
	public partial class Dialog
	{
		public class AdditionalPrinting 
		{
			/// <summary>
			/// Returns true only when the user confirms with OK. Only then are _AnnexIdList and
			/// _Preview overwritten, so on cancel the caller keeps its own values.
			/// </summary>
			public static bool Show(string _XmlDataTable, string _MessageText, ref int[] _AnnexIdList, ref bool _Preview)
			{	
				bool Valid = false;
				
				CommonForm.AdditionalPrinting Dialog = new CommonForm.AdditionalPrinting();
				
				Dialog.XmlDataTable = _XmlDataTable;
				Dialog.Lab_Message.Text = _MessageText;
				Dialog.Preview = _Preview;

				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					_AnnexIdList = Dialog.AnnexIdList;
					_Preview = Dialog.Preview;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}
		}
	}
}
