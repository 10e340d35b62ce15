/* ************** HOW TO USE IT **************************************************

	CommonForm.Dialog.ViewDocumentImg_.Show(Convert.ToInt32(row["ImageId"]), row["ImageLabel"].ToString(), XmlDataString);
	CommonForm.Dialog.ViewDocumentImg_.Show(row["ImageLabel"].ToString(), ImageFileName);

*/

using System;

namespace CommonForm
{	
	public partial class Dialog
	{	
		public class ViewDocumentImg_
		{
			#region Show
			/// <summary>
			/// From a file on disk: id -1 and an empty XML data string.
			/// </summary>
			public static void Show(string _ImageLabel, string _ImageFileName)
			{	
				Show(-1, _ImageLabel, _ImageFileName, "");
			}
			
			/// <summary>
			/// From stored data: the image id with its XML data string and no file name.
			/// </summary>
			public static void Show(int _ImageId, string _ImageLabel, string _XmlDataString)
			{	
				Show(_ImageId, _ImageLabel, "", _XmlDataString);
			}

			/// <summary>
			/// Every overload ends here. All four values are set before the modal form opens, and
			/// the form is disposed once closed, returning nothing.
			/// </summary>
			public static void Show(int _ImageId, string _ImageLabel, string _ImageFileName, string _XmlDataString)
			{	
				CommonForm.ViewDocumentImg_ Dialog = new CommonForm.ViewDocumentImg_();

				Dialog.ImageId = _ImageId;
				Dialog.ImageLabel = _ImageLabel;
				Dialog.ImageFileName = _ImageFileName;
				Dialog.XmlDataString = _XmlDataString;
				Dialog.ShowDialog();
				Dialog.Dispose();
			}
			#endregion
		}
	}
}
