// ReportLib.FastReportCtrl: fills a FastReport report from the XML built by MemoryDataExchange
// (the report file <Reports folder>\<name>.frx, its data sets queried on the program's SQLite
// database, its parameters and images) then shows, prints or exports it.
namespace ReportLib
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SQLite;
	using System.Drawing.Printing;
	using System.IO;
	using System.Windows.Forms;
	using FastReport;
	using FastReport.Data;

	public partial class FastReportCtrl
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Fichier de l'état : dossier des états de l'application + nom + ".frx".
		/// </summary>
		public static string ReportFileName(string _ReportName)
		{
			return Path.Combine(AppLib.Path.Reports(), _ReportName + ".frx");
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Exécute une requête sur la base du programme.
		/// </summary>
		public static DataTable Query(string _Sql, string _TableName)
		{
			DataTable table = new DataTable(_TableName);
			using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(_Sql, DataBaseLib.DB.Connection.DBConnection))
				adapter.Fill(table);
			return table;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Remplit _Report : charge son fichier .frx s'il existe, puis applique les éléments du
		/// XML d'échange. Un DataSet lance la requête de l'état (ses balises "Replace"
		/// remplacées) suivie de WhereCommand et OrderByCommand ; sans requête dans l'état, la
		/// table du nom du DataSet sans "ds" (dsRENT : [RENT]) jointe aux tables que nomment ses
		/// conditions (DefaultSelect), et le DataSet est laissé de côté si elles ne se joignent
		/// pas. Un XmlDataSet lit son XmlData, ou
		/// _XmlDataString s'il est vide.
		/// </summary>
		public static void Fill(Report _Report, string _ReportName, string _XmlReportString, string _XmlDataString)
		{
			string fileName = ReportFileName(_ReportName);
			if (File.Exists(fileName)) _Report.Load(fileName);

			List<MemoryDataExchange.Item> items = MemoryDataExchange.ReadItems(_XmlReportString, _ReportName);
			foreach (MemoryDataExchange.Item item in items)
			{
				switch (item.Type)
				{
					case "ReportName":
						_Report.SetParameterValue("ReportName", item.Name);
						break;
					case "Parameter":
						_Report.SetParameterValue(item.Name, item.Value);
						break;
					case "ImageFileName":
						PictureObject picture = _Report.FindObject(item.Name) as PictureObject;
						if (picture != null) picture.ImageLocation = item.Value;
						break;
					case "DataSet":
						TableDataSource source = _Report.GetDataSource(item.Name);
						string select = source == null ? "" : source.SelectCommand;
						bool own = select != "";
						if (!own) select = DefaultSelect(item.Name, item.GetProperty("WhereCommand") + " " + item.GetProperty("OrderByCommand"));
						foreach (MemoryDataExchange.Item replace in items)
							if (replace.Type == "Replace") select = select.Replace(replace.Name, replace.Value);
						string sql = select + " " + item.GetProperty("WhereCommand") + " " + item.GetProperty("OrderByCommand");
						if (own)
							_Report.RegisterData(Query(sql, item.Name), item.Name);
						else
						{
							try
							{
								_Report.RegisterData(Query(sql, item.Name), item.Name);
							}
							catch (SQLiteException)
							{
								// Les conditions nomment des tables que seule la requête de l'état joint.
							}
						}
						break;
					case "XmlDataSet":
						string xml = item.GetProperty("XmlData");
						if (xml == "") xml = _XmlDataString;
						if (!string.IsNullOrEmpty(xml))
						{
							DataSet dataSet = new DataSet();
							dataSet.ReadXml(new StringReader(xml));
							DataTable table = dataSet.Tables.Contains(item.Name) ? dataSet.Tables[item.Name] : (dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null);
							if (table != null) _Report.RegisterData(table, item.Name);
						}
						break;
				}
			}
		}

		//----------------------------------------------------------------------------------------
		private static Report Build(string _ReportName, string _XmlReportString, string _XmlDataString)
		{
			Report report = new Report();
			Fill(report, _ReportName, _XmlReportString, _XmlDataString);
			return report;
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Aperçu de l'état.
		/// </summary>
		public static void ShowPreview(string _ReportName, string _XmlReportString)
		{
			ShowPreview(_ReportName, _XmlReportString, "");
		}
		public static void ShowPreview(string _ReportName, string _XmlReportString, string _XmlDataString)
		{
			using (Report report = Build(_ReportName, _XmlReportString, _XmlDataString))
			{
				report.Prepare();
				AddWatermark(report, TrialWatermark());
				report.ShowPrepared();
			}
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Impression directe de l'état (imprimante par défaut si _PrinterSettings est null).
		/// </summary>
		public static void Print(string _ReportName, string _XmlReportString, PrinterSettings _PrinterSettings)
		{
			using (Report report = Build(_ReportName, _XmlReportString, ""))
			{
				report.Prepare();
				AddWatermark(report, TrialWatermark());
				report.PrintPrepared(_PrinterSettings);
			}
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Remplit et prépare l'état _Report fourni par l'appelant.
		/// </summary>
		public static void Prepare(Report _Report, string _ReportName, string _XmlReportString)
		{
			Fill(_Report, _ReportName, _XmlReportString, "");
			_Report.Prepare();
			AddWatermark(_Report, TrialWatermark());
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Export de l'état dans _FileName au format donné. Avec _SaveDialog, l'utilisateur
		/// choisit le fichier ; s'il annule, rien n'est écrit. Retourne le fichier écrit ou "".
		/// </summary>
		public static string ToFile(string _ReportName, string _XmlReportString, string _FileName, Export.Format _Format, bool _SaveDialog)
		{
			if (_Format == Export.Format.None) return "";
			string fileName = _FileName;
			if (_SaveDialog)
			{
				using (SaveFileDialog dialog = new SaveFileDialog())
				{
					dialog.FileName = Path.GetFileName(_FileName);
					if (Path.GetDirectoryName(_FileName) != "") dialog.InitialDirectory = Path.GetDirectoryName(_FileName);
					dialog.Filter = _Format == Export.Format.Pdf ? "Fichier PDF (*.pdf)|*.pdf" : _Format == Export.Format.Image ? "Image JPEG (*.jpg)|*.jpg" : "Classeur Excel (*.xlsx)|*.xlsx";
					if (dialog.ShowDialog() != DialogResult.OK) return "";
					fileName = dialog.FileName;
				}
			}
			using (Report report = Build(_ReportName, _XmlReportString, ""))
			{
				report.Prepare();
				AddWatermark(report, TrialWatermark());
				switch (_Format)
				{
					case Export.Format.Pdf:
						report.Export(new FastReport.Export.Pdf.PDFExport(), fileName);
						break;
					case Export.Format.Image:
						report.Export(new FastReport.Export.Image.ImageExport(), fileName);
						break;
					case Export.Format.Excel:
						report.Export(new FastReport.Export.OoXML.Excel2007Export(), fileName);
						break;
				}
			}
			return fileName;
		}

		/// <summary>
		/// États personnalisés : les fichiers .frx du dossier des états.
		/// </summary>
		public class ReportsTree
		{
			//------------------------------------------------------------------------------------
			/// <summary>
			/// Affiche la liste des états ; un double-clic en montre l'aperçu, ses sources de
			/// données lancées avec leur propre requête.
			/// </summary>
			public static void Dialog()
			{
				using (Form form = new Form())
				{
					form.Text = "États personnalisés";
					form.Size = new System.Drawing.Size(400, 500);
					form.StartPosition = FormStartPosition.CenterParent;
					TreeView tree = new TreeView();
					tree.Dock = DockStyle.Fill;
					TreeNode root = tree.Nodes.Add("États");
					string folder = AppLib.Path.Reports();
					if (Directory.Exists(folder))
					{
						foreach (string file in Directory.GetFiles(folder, "*.frx"))
						{
							TreeNode node = root.Nodes.Add(Path.GetFileNameWithoutExtension(file));
							node.Tag = file;
						}
					}
					root.Expand();
					tree.NodeMouseDoubleClick += (sender, e) =>
					{
						if (e.Node.Tag == null) return;
						using (Report report = new Report())
						{
							report.Load((string)e.Node.Tag);
							foreach (Base obj in SourcesOf(report))
							{
								TableDataSource source = (TableDataSource)obj;
								report.RegisterData(Query(source.SelectCommand, source.Name), source.Name);
							}
							report.Prepare();
							AddWatermark(report, TrialWatermark());
							report.ShowPrepared();
						}
					};
					form.Controls.Add(tree);
					form.ShowDialog();
				}
			}

			//------------------------------------------------------------------------------------
			private static List<Base> SourcesOf(Report _Report)
			{
				List<Base> result = new List<Base>();
				foreach (ReportPage page in _Report.Pages)
					foreach (BandBase band in page.Bands)
					{
						TableDataSource source = band.DataSourceName == "" ? null : _Report.GetDataSource(band.DataSourceName);
						if (source != null && source.SelectCommand != "" && !result.Contains(source)) result.Add(source);
					}
				return result;
			}
		}
	}
}
