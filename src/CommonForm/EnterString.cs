/* ************** HOW TO USE IT **************************************************

	Dialog.EnterString.Show(Title, ref String);

*/

using System;
using System.Windows.Forms;

namespace CommonForm
{	
	public partial class Dialog
	{		
		public class EnterString
		{
			#region Show
			/// <summary>
			/// Uses _Title as the window caption and preloads _String. On OK the edited text
			/// replaces _String and true is returned; cancel returns false and leaves _String as it
			/// was.
			/// </summary>
			public static bool Show(string _Title, ref string _String)
			{
				bool Valid = false;
				
				CommonForm.EnterString Dialog = new CommonForm.EnterString();

				Dialog.Text = _Title;
				Dialog.Ed_String.Text = _String;
				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					_String = Dialog.Ed_String.Text;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}
			#endregion
		}
	}
}
