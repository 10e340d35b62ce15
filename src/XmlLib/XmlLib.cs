// XmlLib: helpers for the XML strings the program builds and reads (Strings: escaping text put
// in an element; Struc: reading nodes of a document).
namespace XmlLib
{
	using System.Collections.Generic;
	using System.Xml;

	public class Strings
	{
		//---------------------------------------------------------
		/// <summary>Text made safe inside an XML element or attribute: &amp; &lt; &gt; &quot; &apos;.</summary>
		public static string SpecCharToXmlChar(string _Text)
		//---------------------------------------------------------
		{
			if (string.IsNullOrEmpty(_Text)) return "";
			return _Text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
		}
	}

	//=========================================================
	public class Struc
	{
		//---------------------------------------------------------
		/// <summary>
		/// The "name" attributes of the nodes found by _XPath (e.g. "Columns/Column"), in
		/// document order; null when no node is found.
		/// </summary>
		public static string[] GetNodeNameList(XmlDocument _Doc, string _XPath)
		//---------------------------------------------------------
		{
			XmlNodeList Nodes = _Doc.SelectNodes(_XPath);
			if (Nodes == null || Nodes.Count == 0) return null;

			List<string> Names = new List<string>();
			foreach (XmlNode Node in Nodes)
			{
				XmlAttribute Name = Node.Attributes == null ? null : Node.Attributes["name"];
				Names.Add(Name == null ? "" : Name.Value);
			}
			return Names.ToArray();
		}

		//---------------------------------------------------------
		/// <summary>Text of the first node found by _XPath; "" when none.</summary>
		public static string GetNodeContent(XmlDocument _Doc, string _XPath)
		//---------------------------------------------------------
		{
			XmlNode Node = _Doc.SelectSingleNode(_XPath);
			return Node == null ? "" : Node.InnerText;
		}
	}
}
