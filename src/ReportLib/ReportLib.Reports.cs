// ReportLib.FastReportCtrl (the reports' part): the preview with a wait message and the direct
// print of a report filled with a data string beside the exchange XML (the contract and its
// annexes: their merged RTF document), with an optional watermark across the printed pages;
// and the query of a data set when no report file declares one: its table joined to the tables
// its conditions name, through the Id_<Table> columns of the schema.
namespace ReportLib
{
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SQLite;
	using System.Drawing;
	using System.Drawing.Printing;
	using FastReport;

	public partial class FastReportCtrl
	{
		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Aperçu de l'état rempli avec _XmlDataString ; _WaitAnim affiche un message d'attente
		/// pendant sa préparation.
		/// </summary>
		public static void ShowPreview(string _ReportName, string _XmlReportString, string _XmlDataString, bool _WaitAnim)
		{
			CommonForm.Dialog.FastReportPreview.Show(_ReportName, _XmlReportString, _XmlDataString, _WaitAnim, TrialWatermark());
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Impression directe de l'état rempli avec _XmlDataString (imprimante par défaut si
		/// _PrinterSettings est null). Un _Watermark non vide est écrit au milieu de chaque page.
		/// </summary>
		public static void Print(string _ReportName, string _XmlReportString, string _XmlDataString, PrinterSettings _PrinterSettings, string _Watermark)
		{
			using (Report report = Build(_ReportName, _XmlReportString, _XmlDataString))
			{
				report.Prepare();
				AddWatermark(report, string.IsNullOrEmpty(_Watermark) ? TrialWatermark() : _Watermark);
				report.PrintPrepared(_PrinterSettings);
			}
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// The trial's watermark (SharewareLib.Data.Limitation: "un filigrane apparaitra sur les
		/// impressions"), empty once the program is registered.
		/// </summary>
		public static string TrialWatermark()
		{
			return SharewareLib.Key.IsShareware() ? "Version d'évaluation" : "";
		}

		//----------------------------------------------------------------------------------------
		/// <summary>Writes _Watermark across the middle of each prepared page (nothing when empty).</summary>
		public static void AddWatermark(Report _Report, string _Watermark)
		{
			if (string.IsNullOrEmpty(_Watermark)) return;
			foreach (PreparedPage page in _Report.PreparedPages)
			{
				PreparedObject watermark = new PreparedObject();
				watermark.Bounds = new RectangleF(0F, page.Size.Height / 2F - 40F, page.Size.Width, 80F);
				watermark.Text = _Watermark;
				watermark.Font = new Font("Arial", 48F, FontStyle.Bold);
				watermark.HorzAlign = StringAlignment.Center;
				page.Objects.Add(watermark);
			}
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Requête d'un DataSet sans requête dans l'état : "SELECT [Table].* FROM [Table]" et
		/// les jointures (LEFT JOIN) qui mènent aux tables nommées dans _Conditions (WHERE et
		/// ORDER BY). La table est celle du nom du DataSet sans "ds" (dsRENT : [RENT]), sinon la
		/// première table nommée dans les conditions. Une table ne se joint à une autre que par
		/// une colonne Id_X où X désigne l'autre table (Id_Lease : [LEASE], Id_MeterType :
		/// [PROPERTYDESCMETERTYPE]) qui tient des liens, ou un Id_Ref de RefLinks ; une table sans
		/// chemin n'est pas jointe. Une table de Names ajoute les noms de ses lignes.
		/// </summary>
		public static string DefaultSelect(string _DataSetName, string _Conditions)
		{
			List<string> tables = new List<string>();
			foreach (DataRow row in Query("SELECT [name] FROM [sqlite_master] WHERE [type]='table'", "TABLES").Rows)
				tables.Add(row["name"].ToString());

			string main = _DataSetName.StartsWith("ds") ? _DataSetName.Substring(2) : _DataSetName;
			string names = Names.ContainsKey(main) ? Names[main] : "";

			List<string> named = new List<string>();
			foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches((_Conditions ?? "") + " " + names, @"\[(\w+)\]\s*\.\s*\["))
			{
				string table = tables.Find(t => string.Equals(t, match.Groups[1].Value, System.StringComparison.OrdinalIgnoreCase));
				if (table != null && !named.Contains(table)) named.Add(table);
			}

			string found = tables.Find(t => string.Equals(t, main, System.StringComparison.OrdinalIgnoreCase));
			if (found != null) main = found;
			else if (named.Count > 0) main = named[0];

			// Liens entre tables : [A].[Id_X] = [X].[Id].
			List<string[]> links = new List<string[]>();
			foreach (string table in tables)
			{
				foreach (DataRow column in Query("PRAGMA table_info([" + table + "])", "COLUMNS").Rows)
				{
					string name = column["name"].ToString();
					if (!name.StartsWith("Id_")) continue;
					string target = name == "Id_Ref" ? (RefLinks.ContainsKey(table) ? RefLinks[table] : null) : LinkedTable(tables, name.Substring(3));
					// Une colonne qui ne tient que -1 ou rien ne lie rien (LEASE.Id_Tenant : les
					// locataires d'un bail sont dans LEASETENANTSLIST).
					if (target == null || target == table) continue;
					if (System.Convert.ToInt64(Query("SELECT COUNT(*) FROM [" + table + "] WHERE [" + name + "] > 0", "COUNT").Rows[0][0]) == 0) continue;
					links.Add(new[] { table, target, "[" + table + "].[" + name + "] = [" + target + "].[Id]" });
				}
			}

			string from = "FROM [" + main + "]";
			List<string> joined = new List<string> { main };
			foreach (string table in named)
			{
				if (joined.Contains(table)) continue;
				// Chemin le plus court depuis les tables déjà jointes.
				Dictionary<string, string[]> reachedBy = new Dictionary<string, string[]>();
				Queue<string> queue = new Queue<string>(joined);
				foreach (string start in joined) reachedBy[start] = null;
				while (queue.Count > 0 && !reachedBy.ContainsKey(table))
				{
					string current = queue.Dequeue();
					foreach (string[] link in links)
					{
						string next = link[0] == current ? link[1] : link[1] == current ? link[0] : null;
						if (next == null || reachedBy.ContainsKey(next)) continue;
						reachedBy[next] = new[] { current, link[2] };
						queue.Enqueue(next);
					}
				}
				if (!reachedBy.ContainsKey(table)) continue;
				List<string> joins = new List<string>();
				for (string step = table; reachedBy[step] != null; step = reachedBy[step][0])
				{
					joins.Insert(0, " LEFT JOIN [" + step + "] ON " + reachedBy[step][1]);
					joined.Add(step);
				}
				from += string.Concat(joins);
			}
			return "SELECT " + (names != "" ? names + ", " : "") + "[" + main + "].* " + from;
		}

		//----------------------------------------------------------------------------------------
		// Ce que les noms des colonnes ne disent pas : l'Id_Ref des relevés de clés et de compteurs
		// d'un état des lieux désigne la clé et le compteur du bien, et les noms de pièce,
		// d'élément, de clé et de compteur que la fiche d'état des lieux montre sur ses lignes.
		private static readonly Dictionary<string, string> RefLinks = new Dictionary<string, string> { { "INVENTORYKEY", "PROPERTYDESCKEY" }, { "INVENTORYMETER", "PROPERTYDESCMETER" } };
		private static readonly Dictionary<string, string> Names = new Dictionary<string, string>
		{
			{ "INVENTORYDETAIL", "[PROPERTYDESCLOCATION].[Title] as LocationTitle, [PROPERTYDESCLOCATIONITEM].[Title] as ItemTitle" },
			{ "INVENTORYKEY", "[PROPERTYDESCKEY].[Title], [PROPERTYDESCKEY].[KeyType]" },
			{ "INVENTORYMETER", "[PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit]" }
		};

		//----------------------------------------------------------------------------------------
		// Table désignée par le X d'une colonne Id_X : même nom, ou seule table dont le nom finit
		// par X, les noms comparés sans "DESC" ni "S" (Id_ExpenseType : [EXPENSESTYPE]).
		private static string LinkedTable(List<string> _Tables, string _Name)
		{
			System.Func<string, string> plain = s => s.ToUpperInvariant().Replace("DESC", "").Replace("S", "");
			string name = plain(_Name);
			string exact = _Tables.Find(t => plain(t) == name);
			if (exact != null) return exact;
			List<string> ends = _Tables.FindAll(t => plain(t).EndsWith(name));
			return ends.Count == 1 ? ends[0] : null;
		}
	}
}
