/*
 * Opens the About form modally through Dialog.AboutBox.Show, then disposes it once the user closes
 * it.
 */
namespace CommonForm
{
	/* ************** HOW TO USE IT **************************************************
	
		Dialog.AboutBox.Show();
		
	*/

	public partial class Dialog
	{
		public class AboutBox
		{		
			public static void Show()
			{
				About Dialog = new About();
				Dialog.ShowDialog();			
				Dialog.Dispose();
			}
		}
	}
}
