/* ************** HOW TO USE IT **************************************************

	CommonForm.Dialog.Form1.Show();

*/

namespace CommonForm
{
	public partial class Dialog
	{
		public class Form1
		{
			/// <summary>
			/// Shows the Form1 form modally, ignoring its result, and disposes it once the user
			/// closes it.
			/// </summary>
			public static void Show()
			{
				CommonForm.Form1 Dialog = new CommonForm.Form1();
				Dialog.ShowDialog();
				Dialog.Dispose();
			}
		}
	}
}
