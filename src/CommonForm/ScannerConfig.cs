/* ************** HOW TO USE IT **************************************************

	CommonForm.Dialog.ScannerConfig.Show()

*/

using System.Windows.Forms;

namespace CommonForm
{
	public partial class Dialog
	{
		public class ScannerConfig
		{
			#region Show
			public static void Show()
			{	
				CommonForm.ScannerConfig Dialog = new CommonForm.ScannerConfig();
				// The form is shown only when its CanShow allows it and is disposed in both cases;
				// the dialog result is not used.
				if(Dialog.CanShow)
				{
					if(Dialog.ShowDialog() == DialogResult.OK)
					{
					}
				}
				Dialog.Dispose();
			}
			#endregion
		}
	}
}
