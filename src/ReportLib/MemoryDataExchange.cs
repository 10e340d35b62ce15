// ReportLib.MemoryDataExchange: builds in memory the XML that tells FastReportCtrl how to fill
// a report: its data sets (with their WHERE / ORDER BY commands), XML data sets, parameters,
// SQL tag replacements and images.
//
//   <DataExchange>
//     <Report Name="RentNoticeToPay">
//       <Item Type="DataSet" Name="dsRENT" Value=""><Property Name="WhereCommand" Value="..."/></Item>
//       <Item Type="Parameter" Name="Title" Value="..."/>
//     </Report>
//   </DataExchange>
namespace ReportLib
{
	using System;
	using System.Collections.Generic;
	using System.Xml;

	public class MemoryDataExchange : IDisposable
	{
		private XmlDocument _Doc = new XmlDocument();

		public MemoryDataExchange()
		{
			_Doc.AppendChild(_Doc.CreateElement("DataExchange"));
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Ajoute un état (sans effet s'il existe déjà).
		/// </summary>
		public void AddReport(string _ReportName)
		{
			GetReport(_ReportName);
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Ajoute à l'état un élément : _Type = ReportName, DataSet, XmlDataSet, Parameter,
		/// Replace ou ImageFileName.
		/// </summary>
		public void AddInReport(string _ReportName, string _Type, string _Name, string _Value)
		{
			XmlElement item = _Doc.CreateElement("Item");
			item.SetAttribute("Type", _Type);
			item.SetAttribute("Name", _Name);
			item.SetAttribute("Value", _Value ?? "");
			GetReport(_ReportName).AppendChild(item);
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Propriété d'un DataSet de l'état : WhereCommand ou OrderByCommand.
		/// </summary>
		public void AddInDataSet(string _ReportName, string _DataSetName, string _Name, string _Value)
		{
			AddProperty(GetItem(_ReportName, "DataSet", _DataSetName), _Name, _Value);
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Propriété d'un XmlDataSet de l'état : XmlData (le DataSet en XML).
		/// </summary>
		public void AddInXmlDataSet(string _ReportName, string _DataSetName, string _Name, string _Value)
		{
			AddProperty(GetItem(_ReportName, "XmlDataSet", _DataSetName), _Name, _Value);
		}

		//----------------------------------------------------------------------------------------
		public string XmlToString()
		{
			return _Doc.OuterXml;
		}

		//----------------------------------------------------------------------------------------
		public void Dispose()
		{
			_Doc = null;
		}

		//----------------------------------------------------------------------------------------
		private XmlElement GetReport(string _ReportName)
		{
			foreach (XmlElement report in _Doc.DocumentElement.ChildNodes)
				if (report.GetAttribute("Name") == _ReportName) return report;
			XmlElement result = _Doc.CreateElement("Report");
			result.SetAttribute("Name", _ReportName);
			_Doc.DocumentElement.AppendChild(result);
			return result;
		}

		//----------------------------------------------------------------------------------------
		private XmlElement GetItem(string _ReportName, string _Type, string _Name)
		{
			XmlElement report = GetReport(_ReportName);
			foreach (XmlElement item in report.ChildNodes)
				if (item.GetAttribute("Type") == _Type && item.GetAttribute("Name") == _Name) return item;
			AddInReport(_ReportName, _Type, _Name, "");
			return (XmlElement)report.LastChild;
		}

		//----------------------------------------------------------------------------------------
		private void AddProperty(XmlElement _Item, string _Name, string _Value)
		{
			XmlElement property = _Doc.CreateElement("Property");
			property.SetAttribute("Name", _Name);
			property.SetAttribute("Value", _Value ?? "");
			_Item.AppendChild(property);
		}

		/// <summary>
		/// Un élément d'un état lu depuis le XML d'échange.
		/// </summary>
		public class Item
		{
			public string Type = "";
			public string Name = "";
			public string Value = "";
			public Dictionary<string, string> Properties = new Dictionary<string, string>();

			public string GetProperty(string _Name)
			{
				string value;
				return Properties.TryGetValue(_Name, out value) ? value : "";
			}
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Éléments de l'état _ReportName dans un XML d'échange, dans l'ordre d'ajout.
		/// </summary>
		public static List<Item> ReadItems(string _Xml, string _ReportName)
		{
			List<Item> result = new List<Item>();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(_Xml);
			foreach (XmlElement report in doc.DocumentElement.ChildNodes)
			{
				if (report.GetAttribute("Name") != _ReportName) continue;
				foreach (XmlElement element in report.ChildNodes)
				{
					Item item = new Item { Type = element.GetAttribute("Type"), Name = element.GetAttribute("Name"), Value = element.GetAttribute("Value") };
					foreach (XmlElement property in element.ChildNodes)
						item.Properties[property.GetAttribute("Name")] = property.GetAttribute("Value");
					result.Add(item);
				}
			}
			return result;
		}
	}
}
