/*
 * Reads and updates inventory records (an entry or exit walkthrough tied to a lease or contract)
 * and the per-file list settings that describe how they are shown. The nested Data classes store
 * keyword, query, sort and year-filter settings under the current file id, with defaults filled in
 * when nothing is stored. The static helpers read single fields of an INVENTORY row and follow its
 * Id_Ref to the LEASE table in Manager mode or to CONTRACT otherwise. Delete and ChangeLock build
 * on these readers to decide whether a change is allowed, and they ask or warn the user through
 * message boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using CommonLib;
using DataBaseLib;
using AppLib;

namespace TelreRio
{
	public class Inventory
	{
		public class Data
		{
            public static string XmlDataBaseFieldsModelFileName = "InventoryFields.xml";

            /// <summary>
            /// Returns an empty string when the model file is absent from the data-model folder, so
            /// callers never get a read exception for a missing file.
            /// </summary>
            public static string GetXmlDataBaseFieldsModelString() => File.Exists (AppLib.Path.DataModel()+XmlDataBaseFieldsModelFileName) ? File.ReadAllText(AppLib.Path.DataModel()+XmlDataBaseFieldsModelFileName) : "";

            public static string GetFromCommand() => "[INVENTORY]";

            public class Keyword
			{
                public static string[] Default =
				{
					"InventoryDate",
					"InventoryRef",
					"InventoryType",
					"InventoryLocked",
					"InventoryLockDate",
					"InventoryComment",
					"InventoryOwnerComment",
					"InventoryTenantComment",
					"InventoryProperty",
					"InventoryTenant",
					"InventoryLease",
					"InventoryOwner",
					"InventoryMisc01",
					"InventoryMisc02",
					"InventoryMisc03",
					"InventoryMisc04",
					"InventoryMisc05",
					"InventoryMisc06",
					"InventoryMisc07",
					"InventoryMisc08",
					"InventoryMisc09",
					"InventoryMisc10",
					"InventoryMisc11",
					"InventoryMisc12"
				};

                /// <summary>
                /// The default stored value is built from the Default column list, so the full
                /// column set is returned until a custom layout is saved for this file.
                /// </summary>
                public static string Load() => BDObject.GetStringValue(AppData.Id_File, "Inventory", "Keyword", DataList.GetDefaultColumnsXml(Default));

                public static void Save(string _XmlData) => BDObject.SetStringValue(AppData.Id_File, "Inventory", "Keyword", _XmlData);
			}

			public class Query
			{
				public static string Default = "";

				public static string Load()
				{
                    string lResult = BDObject.GetStringValue(AppData.Id_File, "Inventory", "Query", "");
                    return lResult;
				}

				public static void Save(string aQueryList)
				{
					BDObject.SetStringValue(AppData.Id_File, "Inventory", "Query", aQueryList);
				}
			}

			public class Sort
			{
                /// <summary>
                /// Each row pairs a column with its direction, so the default order is date first,
                /// then type.
                /// </summary>
                public static string[,] Default =
				{
					{ "InventoryDate", "ASC" },
					{ "InventoryType", "ASC" }
				};

                public static string Load() => BDObject.GetStringValue(AppData.Id_File, "Inventory", "Sort", DataList.GetDefaultSortXml(Default));

                public static void Save(string aXmlData) => BDObject.SetStringValue(AppData.Id_File, "Inventory", "Sort", aXmlData);
			}

			public class YearFilter
			{
                /// <summary>
                /// Falls back to the current calendar year when no filter has been saved for this
                /// file.
                /// </summary>
                public static int Load() => BDObject.GetIntValue(AppData.Id_File, "Inventory", "YearFilter", DateTime.Now.Year);

                public static void Save(int aYear) => BDObject.SetIntValue(AppData.Id_File, "Inventory", "YearFilter", aYear);
			}
		}

		public class Date
		{
			/// <summary>Fonction qui renvoie la date d'un état des lieux</summary>
			/// <param name="_Id">Identifiant de l'état des lieux</param>
			public static DateTime Get(int _Id)
			{
				DateTime lDate = DateTime.MinValue;

				object lObj = DB.Direct.GetField("INVENTORY", "InventoryDate", _Id);
				if (lObj != DBNull.Value && lObj != null)
				{
					lDate = Convert.ToDateTime(lObj);
				}

				return lDate;
			}

			public static DateTime First()
			{
				return First("");
			}

			/// <summary>
			/// Swaps "DISTINCT " in the lease select for a MIN over InventoryDate, so the aggregate
			/// comes first in the column list. The file filter is always appended: a _Where of
			/// "[LEASE].[Id]=3" with file 7 becomes "[LEASE].[Id]=3 AND [INVENTORY].[Id_File]=7".
			/// If the select text has no "DISTINCT ", the Replace leaves it unchanged.
			/// </summary>
			public static DateTime First(string _Where)
			{
				DateTime lDate = DateTime.MinValue;

                object lObj = DB.Command.ExeScalar(Sql.Expression.Inventory.Lease.Command.Select.ToString().Replace("DISTINCT ", "MIN([INVENTORY].[InventoryDate]), "), Sql.Expression.Inventory.Lease.Command.From.ToString(), (_Where != "" ? _Where + " AND " : "") + "[INVENTORY].[Id_File]=" + AppData.Id_File.ToString(), "");
				if (lObj != null && lObj != DBNull.Value)
				{
					lDate = Convert.ToDateTime(lObj);
				}

				return lDate;
			}

			public static DateTime Last()
			{
				return Last("");
			}

			/// <summary>
			/// Same query shape as First, with MAX instead of MIN, and it returns DateTime.MinValue
			/// when no row matches.
			/// </summary>
			public static DateTime Last(string _Where)
			{
				DateTime lDate = DateTime.MinValue;

                object lObj = DB.Command.ExeScalar(Sql.Expression.Inventory.Lease.Command.Select.ToString().Replace("DISTINCT ", "MAX([INVENTORY].[InventoryDate]), "), Sql.Expression.Inventory.Lease.Command.From.ToString(), (_Where != "" ? _Where + " AND " : "") + "[INVENTORY].[Id_File]=" + AppData.Id_File.ToString(), "");
				if (lObj != null && lObj != DBNull.Value)
				{
					lDate = Convert.ToDateTime(lObj);
				}

				return lDate;
			}
		}

		public class Type
		{
			/// <summary>
			/// Gives the capitalised label used on its own, unlike GetTypeToString, which gives the
			/// form that fits inside a sentence. A value outside the three cases returns an empty
			/// string.
			/// </summary>
			public static string ToString(Type.Item AType)
			{
				string lTypeStr = string.Empty;

				switch (AType)
				{
					case Inventory.Type.Item.None:
						lTypeStr = "";
					break;

					case Inventory.Type.Item.Entry:
						lTypeStr = "Entrée";
					break;

					case Inventory.Type.Item.Exit:
						lTypeStr = "Sortie";
					break;
				}

				return lTypeStr;
			}

			/// <summary>
			/// The numbers are the values stored in the InventoryType column, so they must stay as
			/// they are.
			/// </summary>
			public enum Item
			{
				None = 0,
				Entry = 1,
				Exit = 2
			}
		}

        public class Tenant
		{
			/// <summary>
			/// Only Manager mode has lease tenants; in other modes it returns an empty string. An
			/// inventory with no reference gives Id -1, which the WHERE clause matches against
			/// LEASE.Id.
			/// </summary>
			public static string GetName(int _InventoryId)
			{
				string lResult = "";

				if (App.Type == App.Types.Manager)
				{
                    object lObj = DB.Command.ExeScalar(Sql.Expression.Lease.Tenant.Desc.ToString(true, "", ", ", ""), "FROM LEASE LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease]", "WHERE [LEASE].[Id]=" + Inventory.GetRefId(_InventoryId).ToString(), "");
					if(lObj != DBNull.Value && lObj != null)
					{
						lResult = lObj.ToString ();
					}
				}

				return lResult;
			}
		}
		
		/// <summary>
		/// The checks run in order: locked, then closed contract, then type, and each failure shows
		/// its own warning and deletes nothing. An exit can always pass the type check. An entry
		/// passes only when GetInventoryId finds no exit under the same Id_Ref.
		/// </summary>
		public static void Delete(int AId)
		{
            int lRefId = GetRefId(AId);

            if(IsLocked(AId) == false)
            {
                if (IsContractClosed(lRefId) == false)
                {
                    if (GetType(AId) == Type.Item.Exit || (GetType(AId) == Type.Item.Entry && GetInventoryId(lRefId, Type.Item.Exit) == -1))
			        {
				        // Suppression de l'état des lieux
                        DB.Command.DeleteRecord("INVENTORY", AId);

                        // Suppression des infos associées
				        DB.Command.Delete("INVENTORYDETAIL", "Id_Inventory=" + AId.ToString());
				        // Child rows are removed by Id_Inventory after the main record, so no
				        // detail, key or meter rows point at a deleted inventory.
				        DB.Command.Delete("INVENTORYKEY", "Id_Inventory=" + AId.ToString());
                        DB.Command.Delete("INVENTORYMETER", "Id_Inventory=" + AId.ToString());
			        }
			        else
			        {
				        MessageBox.Show("Suppression Impossible.\r\n\r\nUn Etat des lieux de sortie existe.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			        }
                }
                else
                {
                    MessageBox.Show("Suppression Impossible.\r\n\r\nLe contrat est clôturé.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Suppression Impossible.\r\n\r\nCet état des lieux est verrouillé.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}


		/// <summary>Fonction qui renvoie la date de modification d'un état des lieux</summary>
		/// <param name="AId">Identifiant de la lgne</param>
		public static DateTime GetModDate(int AId)
		{
			DateTime lModDate = DateTime.MinValue;
			
			object lObj = DB.Direct.GetField("INVENTORY", "Mod_Date", AId);
			if (lObj != DBNull.Value && lObj != null)
			{
				lModDate = Convert.ToDateTime(lObj);
			}
			
			return lModDate;
		}

		/// <summary>Fonction qui renvoie si l'état des lieux est verrouillé</summary>
		/// <param name="AId">Identifiant de la ligne</param>
		public static bool IsLocked(int AId)
		{
			bool lDone = false;
			
			object lObj = DB.Direct.GetField("INVENTORY", "InventoryLocked", AId);
			if (lObj != DBNull.Value && lObj != null)
			{
				lDone = Convert.ToBoolean(lObj);
			}
			
			return lDone;
		}

        /// <summary>
        /// Id_Ref points to LEASE or CONTRACT depending on the app mode, and -1 means the field is
        /// empty.
        /// </summary>
        public static int GetRefId(int _Id)
        {
            int lReturn = -1;

            object lObj = DB.Direct.GetField("INVENTORY", "Id_Ref", _Id);
            if (lObj != DBNull.Value && lObj != null)
            {
                lReturn = Convert.ToInt32(lObj);
            }

            return lReturn;
        }

        public static int GetPropertyId(int AId)
        {
            int lReturn = -1;

            int lRefId = GetRefId(AId);

            // With a ref id of -1 the lookup is still made, and -1 is returned whenever the field
            // comes back empty.
            object lObj = DB.Direct.GetField((App.Type == App.Types.Manager ? "LEASE" : "CONTRACT"), "Id_Property", lRefId);
            if (lObj != DBNull.Value && lObj != null)
            {
                lReturn = Convert.ToInt32(lObj);
            }

            return lReturn;
        }

        public static int GetOwnerId (int AId) => Property.GetOwnerId(GetPropertyId(AId));

        /// <summary>
        /// Takes the ref id, not the inventory id; an empty Closed field counts as open.
        /// </summary>
        public static bool IsContractClosed(int AId_Ref)
        {
            bool lDone = false;

            object lObj = DB.Direct.GetField((App.Type == App.Types.Manager ? "LEASE" : "CONTRACT"), "Closed", AId_Ref);
            if (lObj != DBNull.Value && lObj != null)
            {
                lDone = Convert.ToBoolean(lObj);
            }

            return lDone;
        }

        public static int GetInventoryId(int AId_Ref, Type.Item AInventoryType)
        {
            int lReturn = -1;

            // Finds an inventory of the given type for one lease or contract. The type is compared
            // as its stored integer, for example Exit as 2.
            object lObj = DB.Command.ExeScalar("[INVENTORY].[Id]", "[INVENTORY]", "[INVENTORY].[Id_Ref]=" + AId_Ref.ToString() + " AND " + "[INVENTORY].[InventoryType]=" + Convert.ToInt32(AInventoryType).ToString(), "");
            if (lObj != DBNull.Value && lObj != null)
            {
                lReturn = Convert.ToInt32(lObj);
            }

            return lReturn;
        }

        /// <summary>
        /// Entry looks for the same contract, so the result is the highest entry id on that
        /// contract. Any other type looks at earlier contract ids on the same property. For
        /// example, contract 12, property 5 and Exit give the highest exit id where Id_Ref &lt; 12
        /// and the joined property is 5.
        /// </summary>
        public static int GetLastInventoryId(int AId_Contract, int AId_Property, Type.Item AInventoryType)
        {
            int lReturn = -1;

            object lObj = DB.Command.ExeScalar
                ("MAX([INVENTORY].[Id])",
                    "[INVENTORY] " +
                        "LEFT JOIN " +
                        (TelreRio.App.Type == TelreRio.App.Types.Manager ?
                             "LEASE ON [INVENTORY].[Id_Ref] = [LEASE].[Id]" :
                             "CONTRACT ON [INVENTORY].[Id_Ref] = [CONTRACT].[Id]"),

                     "[" + (TelreRio.App.Type == TelreRio.App.Types.Manager ? "LEASE" : "CONTRACT") + "].[Id_Property]=" + AId_Property.ToString() + " AND " +
                     "[INVENTORY].[InventoryType]=" + Convert.ToInt32(AInventoryType).ToString() + " AND " +
                     "[INVENTORY].[Id_Ref]" + (AInventoryType == Inventory.Type.Item.Entry ? "=" : "<") + AId_Contract.ToString (), "");

            if (lObj != DBNull.Value && lObj != null)
            {
                lReturn = Convert.ToInt32(lObj);
            }

            return lReturn;
        }

        /// <summary>
        /// A null field converts to 0 and so reads as None.
        /// </summary>
        public static Inventory.Type.Item GetType(int AId) => (Inventory.Type.Item)Convert.ToInt32(DB.Direct.GetField("INVENTORY", "InventoryType", AId));

        public static string GetTypeToString(int AId)
        {
            string lReturn = "";

            switch (GetType(AId))
            {
                case Inventory.Type.Item.None:
                    lReturn = "";
                    break;

                case Inventory.Type.Item.Entry:
                    lReturn = "d'entrée";
                    break;

                case Inventory.Type.Item.Exit:
                    lReturn = "de sortie";
                    break;

            }
            return lReturn;
        }


        /// <summary>
        /// Toggles the lock: the confirmation text depends on the current state. Locking and
        /// unlocking both stamp the lock date and the modification date with the current time. It
        /// returns true only when the user confirms. When AppData.bart or DataBase.clem is set, it
        /// shows SLib.Message and changes nothing.
        /// </summary>
        public static bool ChangeLock (int AId, bool AShowMsg)
        {
			bool lResult = false;

            if (AppData.bart || DataBase.clem)
            {
                SLib.Message.Show();
            }
            else
            {
                bool lLock = IsLocked(AId);

                string lMessage = "Confirmez-vous la validation de cet état des lieux ?" + "\r\n" + "\r\n" + "Après validation vous ne pourrez plus effectuer de modifications.";

                if (lLock) lMessage = "Confirmez-vous l'annulation de la validation de cet état des lieux ?";

                if (MessageBox.Show(lMessage, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Verrouillage
                    DB.Direct.SetField("INVENTORY", "InventoryLocked", AId, !lLock);

                    // Date de verrouillage
                    DB.Direct.SetField("INVENTORY", "InventoryLockDate", AId, DateTime.Now);

                    // Date de modif
                    DB.Direct.SetField("INVENTORY", "Mod_Date", AId, DateTime.Now);

                    lResult = true;
                }
            }

            return lResult;
		}

        public static string ToString() => "Inventory";

        /// <summary>
        /// The tag is looked up by the "Inventory" name returned just above.
        /// </summary>
        public static int Tag() => TelreRio.Tag.Get(ToString());

        /// <summary>
        /// The date uses the current culture's month name. A missing date prints DateTime.MinValue,
        /// and a None type leaves a double space before "du".
        /// </summary>
        public static string GetInformationString(int _InventoryId) => "Etat des lieux " + GetTypeToString(_InventoryId) + " du " + Date.Get(_InventoryId).ToString("d MMMM yyyy");
	}
}
