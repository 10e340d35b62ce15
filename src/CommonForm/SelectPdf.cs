/* ************** HOW TO USE IT **************************************************

	CommonForm.Dialog.SelectPdf.Show(CommonForm.Dialog.SelectPdf.Type.None, ref _PdfFile, ref _Title);
	CommonForm.Dialog.SelectPdf.Show(CommonForm.Dialog.SelectPdf.Type.Select, ref _PdfFile, ref _Title);
	CommonForm.Dialog.SelectPdf.Show(CommonForm.Dialog.SelectPdf.Type.Scan, ref _PdfFile, ref _Title);

	CommonForm.Dialog.SelectPdf.Show(ref _PdfFile, ref _Title);

*/

using System.Windows.Forms;

namespace CommonForm
{
	public partial class Dialog
	{
		public class SelectPdf
		{
			public enum Type { None=0, Select, Scan }

			#region Show
			/// <summary>
			/// The path and title go in and, only on OK, come back out through the same ref
			/// arguments; cancel returns false with both unchanged.
			/// </summary>
			public static bool Show(Type _Type, ref string _PdfFileName, ref string _DocumentTitle)
			{	
				bool Valid = false;
				
				CommonForm.SelectPdf Dialog = new CommonForm.SelectPdf();
				// DPI auto-scaling is set and applied before the form is shown.
				Dialog.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
				Dialog.PerformAutoScale();
				Dialog.ShowTitle = true;
				Dialog.FormType = _Type;
				Dialog.PdfFileName = _PdfFileName;
				Dialog.DocumentTitle = _DocumentTitle;
				// Select hides the scan button and its separator, and Scan hides the open button
				// and the separator. None leaves both buttons, so the user can either open a file
				// or scan one.
				switch(_Type)
				{
					case Type.Select:
						Dialog.Btn_Scan.Visible = Dialog.Sep_Scan.Visible = false;
						break;
					case Type.Scan:
						Dialog.Btn_Open.Visible = Dialog.Sep_Scan.Visible = false;
						break;
				}
				
				if(Dialog.ShowDialog() == DialogResult.OK)
				{					
					_PdfFileName = Dialog.PdfFileName;
					_DocumentTitle = Dialog.DocumentTitle;
					Valid = true;
				}
				Dialog.Dispose();
				
				return Valid;
			}

			/// <summary>
			/// Same as the three-argument overload with Type.None.
			/// </summary>
			public static bool Show(ref string _PdfFileName, ref string _DocumentTitle)
			{	
				return Show(Type.None, ref _PdfFileName, ref _DocumentTitle);
			}
			#endregion
		}
	}
}
