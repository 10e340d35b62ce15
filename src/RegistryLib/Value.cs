// RegistryLib: the program's settings, kept under HKEY_CURRENT_USER\Software\<path> (Mono keeps
// that registry in files), or, for a copy run from a USB key, in an XML file beside the
// executable (Source.Type = ConfigType.XmlFile).
namespace RegistryLib
{
	using System;
	using System.IO;
	using System.Xml;
	using Microsoft.Win32;

	/// <summary>
	/// Picks the store that every Get and Set of Value uses; the choice lives in the static
	/// Source.Type.
	/// </summary>
	public enum ConfigType
	{
		Registry,
		XmlFile
	}

	//=========================================================
	/// <summary>Where the values are kept.</summary>
	public class Source
	{
		/// <summary>
		/// Checked on every read and write. Changing it at run time sends later calls to the other
		/// store without copying any value across.
		/// </summary>
		public static ConfigType Type = ConfigType.Registry;

		/// <summary>The file used when Type is XmlFile.</summary>
		public static string XmlFileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
	}

	//=========================================================
	/// <summary>
	/// Reads and writes one value of a key path such as "Company\\Product\\Config\\Properties".
	/// A read of a missing value returns the given default.
	/// </summary>
	public class Value
	{
		//---------------------------------------------------------
		public static string Read(string _Path, string _Name, string _Default)
		//---------------------------------------------------------
		{
			// Any stored kind comes back through ToString, so a DWord 5 reads as "5".
			object Result = Get(_Path, _Name);
			return Result == null ? _Default : Result.ToString();
		}

		//---------------------------------------------------------
		public static int Read(string _Path, string _Name, int _Default)
		//---------------------------------------------------------
		{
			object Result = Get(_Path, _Name);
			int Number;
			// A missing value, or one that does not parse as int (such as "abc" or a number beyond
			// Int32 range), yields _Default.
			if (Result == null || !int.TryParse(Result.ToString(), out Number)) return _Default;
			return Number;
		}

		//---------------------------------------------------------
		/// <summary>A bool is kept as 1/0; "True"/"False" written by older versions are read too.</summary>
		public static bool Read(string _Path, string _Name, bool _Default)
		//---------------------------------------------------------
		{
			object Result = Get(_Path, _Name);
			if (Result == null) return _Default;
			string Text = Result.ToString();
			int Number;
			bool Flag;
			// Integers are tried first, so "0" gives false and "2" gives true. Then bool.TryParse
			// accepts "True" or "false" in any case; anything else gives _Default.
			if (int.TryParse(Text, out Number)) return Number != 0;
			if (bool.TryParse(Text, out Flag)) return Flag;
			return _Default;
		}

		//---------------------------------------------------------
		public static void Write(string _Path, string _Name, string _Value)
		//---------------------------------------------------------
		{
			// A null value is stored as an empty string, so a later read returns "" rather than
			// the default.
			Set(_Path, _Name, _Value ?? "", RegistryValueKind.String);
		}

		//---------------------------------------------------------
		public static void Write(string _Path, string _Name, int _Value)
		//---------------------------------------------------------
		{
			Set(_Path, _Name, _Value, RegistryValueKind.DWord);
		}

		//---------------------------------------------------------
		public static void Write(string _Path, string _Name, bool _Value)
		//---------------------------------------------------------
		{
			// Stored as the number 1 or 0. In the XML file this becomes the text "1" or "0", which
			// the bool Read parses back.
			Set(_Path, _Name, _Value ? 1 : 0, RegistryValueKind.DWord);
		}

		//---------------------------------------------------------
		// Storage
		//---------------------------------------------------------
		private static object Get(string _Path, string _Name)
		{
			if (Source.Type == ConfigType.XmlFile) return XmlGet(_Path, _Name);

			// OpenSubKey opens read-only and yields null for a missing key, which Read turns into
			// the default.
			using (RegistryKey Key = Registry.CurrentUser.OpenSubKey("Software\\" + _Path))
				return Key == null ? null : Key.GetValue(_Name);
		}

		private static void Set(string _Path, string _Name, object _Value, RegistryValueKind _Kind)
		{
			if (Source.Type == ConfigType.XmlFile)
			{
				// The XML file keeps every value as text, so the registry kind is dropped here.
				XmlSet(_Path, _Name, _Value.ToString());
				return;
			}

			// CreateSubKey opens the key or creates every missing level, so a write does not need
			// the path to exist first.
			using (RegistryKey Key = Registry.CurrentUser.CreateSubKey("Software\\" + _Path))
				Key.SetValue(_Name, _Value, _Kind);
		}

		//---------------------------------------------------------
		// XML file: <Config><Key Path="..."><Value Name="...">text</Value></Key></Config>
		//---------------------------------------------------------
		private static XmlElement FindChild(XmlElement _Parent, string _Tag, string _Attribute, string _Text)
		{
			foreach (XmlNode Node in _Parent.ChildNodes)
			{
				XmlElement Element = Node as XmlElement;
				// The tag name is matched exactly but the attribute is matched ignoring case, so
				// "A\\B" and "a\\b" share one element. The first match wins.
				if (Element != null && Element.Name == _Tag && string.Equals(Element.GetAttribute(_Attribute), _Text, StringComparison.OrdinalIgnoreCase))
					return Element;
			}
			return null;
		}

		private static XmlDocument LoadXml()
		{
			XmlDocument Doc = new XmlDocument();
			// A missing file gives an in-memory document holding only an empty Config element.
			// Nothing is written until XmlSet saves.
			if (File.Exists(Source.XmlFileName)) Doc.Load(Source.XmlFileName);
			else Doc.AppendChild(Doc.CreateElement("Config"));
			return Doc;
		}

		private static object XmlGet(string _Path, string _Name)
		{
			// Every read reloads and parses the whole file, so changes made to the file between
			// calls are seen.
			XmlDocument Doc = LoadXml();
			XmlElement Key = FindChild(Doc.DocumentElement, "Key", "Path", _Path);
			XmlElement Item = Key == null ? null : FindChild(Key, "Value", "Name", _Name);
			return Item == null ? null : Item.InnerText;
		}

		private static void XmlSet(string _Path, string _Name, string _Text)
		{
			XmlDocument Doc = LoadXml();
			// Missing Key and Value elements are created, so repeated writes of one name update
			// the same element instead of adding copies.
			XmlElement Key = FindChild(Doc.DocumentElement, "Key", "Path", _Path);
			if (Key == null)
			{
				Key = Doc.CreateElement("Key");
				Key.SetAttribute("Path", _Path);
				Doc.DocumentElement.AppendChild(Key);
			}
			XmlElement Item = FindChild(Key, "Value", "Name", _Name);
			if (Item == null)
			{
				Item = Doc.CreateElement("Value");
				Item.SetAttribute("Name", _Name);
				Key.AppendChild(Item);
			}
			Item.InnerText = _Text;
			// Each write rewrites the whole file, creating it on the first write.
			Doc.Save(Source.XmlFileName);
		}
	}
}
