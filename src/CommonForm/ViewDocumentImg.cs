/* ************** HOW TO USE IT **************************************************

		CommonForm.Dialog.ViewDocumentImg.Show(ImageLabel, DataDoc.Count - 1, DataDoc);
		CommonForm.Dialog.ViewDocumentImg.Show(ImageLabel, FileName);

*/

using System;
using System.Collections.Specialized;

namespace CommonForm
{
	public partial class Dialog
	{
		public class ViewDocumentImg
		{
			#region Show
			/// <summary>
			/// Single file: index -1 and an empty collection.
			/// </summary>
			public static void Show(string aTitle, string aFileName)
			{
				Show(aTitle, aFileName, -1, new StringCollection());
			}

			/// <summary>
			/// Shows a document list with no file name, starting at aIndex in aDataDoc; for
			/// example, Count - 1 starts at the last entry.
			/// </summary>
			public static void Show(string aTitle, int aIndex, StringCollection aDataDoc)
			{
				Show(aTitle, "", aIndex, aDataDoc);
			}
			
			/// <summary>
			/// The file name, title, list and index are all set before ShowDialog, and the form is
			/// disposed after it closes; nothing is returned.
			/// </summary>
			public static void Show(string aTitle, string aFileName, int aIndex, StringCollection aDataDoc)
			{	
				CommonForm.ViewDocumentImg Dialog = new CommonForm.ViewDocumentImg();
				Dialog.FileName = aFileName;
				Dialog.Title = aTitle;
				Dialog.DataDoc = aDataDoc;
				Dialog.Index = aIndex;

				Dialog.ShowDialog();
				Dialog.Dispose();
			}
			#endregion
		}
	}
}
