// Stand-in for FastReport.Data and FastReport.Utils (FastReport.Net, not served here): the data
// sources of a report (name, SQL select command of the .frx, registered table), the SQLite
// connection type and the register of connection types.
namespace FastReport.Data
{
	using System.Data;

	public class DataSourceBase : Base
	{
		public DataTable Table { get; set; }
	}

	public class TableDataSource : DataSourceBase
	{
		/// <summary>
		/// Requête SQL de la source telle que l'état la déclare (vide si l'état n'en a pas).
		/// </summary>
		public string SelectCommand { get; set; } = "";
	}

	public class DataConnectionBase : Base
	{
		public string ConnectionString { get; set; } = "";
	}

	public class SQLiteDataConnection : DataConnectionBase
	{
	}
}

namespace FastReport.Utils
{
	using System;
	using System.Collections.Generic;

	public static class RegisteredObjects
	{
		private static readonly List<Type> _Connections = new List<Type>();

		public static IList<Type> Connections
		{
			get { return _Connections; }
		}

		//----------------------------------------------------------------------------------------
		/// <summary>
		/// Ajoute un type de connexion (dérivé de DataConnectionBase) à ceux que les états
		/// peuvent utiliser.
		/// </summary>
		public static void AddConnection(Type _ConnectionType)
		{
			if (!typeof(FastReport.Data.DataConnectionBase).IsAssignableFrom(_ConnectionType))
				throw new ArgumentException("Type de connexion invalide : " + _ConnectionType.FullName);
			if (!_Connections.Contains(_ConnectionType)) _Connections.Add(_ConnectionType);
		}
	}
}
