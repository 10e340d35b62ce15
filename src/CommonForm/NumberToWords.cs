/* ************** HOW TO USE IT **************************************************
	
	CommonForm.Dialog.NumberToWords.Show();
	
*/

using System.Windows.Forms;

namespace CommonForm
{		
	public partial class Dialog
	{	
		public class NumberToWords
		{
			#region Show
			/// <summary>
			/// Opens the NumberToWords form modally and returns true only when it closes with OK;
			/// nothing else is passed in or out.
			/// </summary>
			public static bool Show()
			{	
				bool Valid = false;
				
				CommonForm.NumberToWords Dialog = new CommonForm.NumberToWords();
				if(Dialog.ShowDialog() == DialogResult.OK)
				{
					Valid = true;
				}

				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
