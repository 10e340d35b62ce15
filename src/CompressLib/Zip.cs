// CompressLib.Zip: zip archives, through System.IO.Compression (ZipFile).
namespace CompressLib
{
	using System;
	using System.IO;
	using System.IO.Compression;

	public class Zip
	{
		//---------------------------------------------------------
		/// <summary>
		/// Extracts every file of _ZipFileName into _DestDir, replacing files of the same name.
		/// With _KeepFolders false the folders inside the archive are dropped and every file
		/// lands directly in _DestDir.
		/// </summary>
		public static void UnCompressFilesIndex(string _ZipFileName, string _DestDir, bool _KeepFolders)
		//---------------------------------------------------------
		{
			// Extracted first into a new temporary folder, since ExtractToDirectory never replaces
			// a file, then moved into place.
			string TempDir = Path.Combine(Path.GetTempPath(), "unzip_" + Guid.NewGuid().ToString("N"));
			ZipFile.ExtractToDirectory(_ZipFileName, TempDir);
			try
			{
				foreach (string FileName in Directory.GetFiles(TempDir, "*", SearchOption.AllDirectories))
				{
					string Dest = Path.Combine(_DestDir, _KeepFolders ? FileName.Substring(TempDir.Length + 1) : Path.GetFileName(FileName));
					Directory.CreateDirectory(Path.GetDirectoryName(Dest));
					if (File.Exists(Dest)) File.Delete(Dest);
					File.Move(FileName, Dest);
				}
			}
			finally
			{
				Directory.Delete(TempDir, true);
			}
		}
	}
}
