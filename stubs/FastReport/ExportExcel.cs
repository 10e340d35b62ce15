// Stand-in for FastReport.Export.OoXML (FastReport.Net's Excel export, not served here): writes
// an Excel 2007 workbook (.xlsx, a ZIP of stored XML parts) with one sheet, one row per line of text of the prepared pages
// and one cell per text of the line.
namespace FastReport.Export.OoXML
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Security;
	using System.Text;

	/// <summary>
	/// Cells hold only text, with no widths, fonts or merged cells. The texts of a line fill
	/// consecutive columns from A, whereas FastReport's Excel export places cells by their position
	/// on the page.
	/// </summary>
	public class Excel2007Export : ExportBase
	{
		//----------------------------------------------------------------------------------------
		public override void Export(Report _Report, string _FileName)
		{
			StringBuilder rows = new StringBuilder();
			int rowNumber = 0;
			foreach (PreparedPage page in _Report.PreparedPages)
			{
				foreach (string[] line in GetLines(page))
				{
					rowNumber++;
					rows.Append("<row r=\"" + rowNumber + "\">");
					foreach (string text in line)
						rows.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(text) + "</t></is></c>");
					rows.Append("</row>");
				}
			}

			List<KeyValuePair<string, string>> zip = new List<KeyValuePair<string, string>>();
			{
				Add(zip, "[Content_Types].xml",
					"<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
					"<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
					"<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
					"<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
					"<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
					"<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>" +
					"</Types>");
				Add(zip, "_rels/.rels",
					"<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
					"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
					"<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>" +
					"</Relationships>");
				Add(zip, "xl/workbook.xml",
					"<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
					"<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
					"<sheets><sheet name=\"Feuil1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
				Add(zip, "xl/_rels/workbook.xml.rels",
					"<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
					"<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
					"<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>" +
					"</Relationships>");
				Add(zip, "xl/worksheets/sheet1.xml",
					"<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
					"<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + rows + "</sheetData></worksheet>");
			}
			WriteZip(_FileName, zip);
		}

		//----------------------------------------------------------------------------------------
		private static void Add(List<KeyValuePair<string, string>> _Zip, string _Name, string _Content)
		{
			_Zip.Add(new KeyValuePair<string, string>(_Name, _Content));
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Archive ZIP dont les fichiers sont stockés sans compression (méthode 0).
		/// </summary>
		private static void WriteZip(string _FileName, List<KeyValuePair<string, string>> _Files)
		{
			using (FileStream stream = File.Create(_FileName))
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				List<byte[]> central = new List<byte[]>();
				foreach (KeyValuePair<string, string> file in _Files)
				{
					byte[] name = Encoding.UTF8.GetBytes(file.Key);
					byte[] data = new UTF8Encoding(false).GetBytes(file.Value);
					uint crc = Crc32(data);
					uint offset = (uint)stream.Position;
					writer.Write(0x04034b50u); writer.Write((ushort)20); writer.Write((ushort)0x0800); writer.Write((ushort)0);
					writer.Write((ushort)0); writer.Write((ushort)0x21);
					writer.Write(crc); writer.Write((uint)data.Length); writer.Write((uint)data.Length);
					writer.Write((ushort)name.Length); writer.Write((ushort)0);
					writer.Write(name); writer.Write(data);

					using (MemoryStream entry = new MemoryStream())
					using (BinaryWriter entryWriter = new BinaryWriter(entry))
					{
						entryWriter.Write(0x02014b50u); entryWriter.Write((ushort)20); entryWriter.Write((ushort)20); entryWriter.Write((ushort)0x0800);
						entryWriter.Write((ushort)0); entryWriter.Write((ushort)0); entryWriter.Write((ushort)0x21);
						entryWriter.Write(crc); entryWriter.Write((uint)data.Length); entryWriter.Write((uint)data.Length);
						entryWriter.Write((ushort)name.Length); entryWriter.Write((ushort)0); entryWriter.Write((ushort)0);
						entryWriter.Write((ushort)0); entryWriter.Write((ushort)0); entryWriter.Write(0u); entryWriter.Write(offset);
						entryWriter.Write(name);
						entryWriter.Flush();
						central.Add(entry.ToArray());
					}
				}
				uint centralOffset = (uint)stream.Position;
				uint centralSize = 0;
				foreach (byte[] entry in central) { writer.Write(entry); centralSize += (uint)entry.Length; }
				writer.Write(0x06054b50u); writer.Write((ushort)0); writer.Write((ushort)0);
				writer.Write((ushort)central.Count); writer.Write((ushort)central.Count);
				writer.Write(centralSize); writer.Write(centralOffset); writer.Write((ushort)0);
			}
		}

		//----------------------------------------------------------------------------------------
		private static uint Crc32(byte[] _Data)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in _Data)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
			}
			return ~crc;
		}
	}
}
