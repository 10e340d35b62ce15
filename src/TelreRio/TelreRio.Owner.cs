/*
 * Static helpers for owner records in the OWNER table, mostly scoped to the current file through
 * AppLib.AppData.Id_File. Each method builds its SQL by joining ids into strings and reads single
 * fields or small queries through DataBaseLib, then formats names, addresses, emails and bank
 * strings for display. The nested Data classes load and save per-file list settings (keywords,
 * saved queries, sort) stored under the "Owner" object, falling back to the default arrays. List
 * fills a ComboBox with Struc items, always starting with a blank entry of id -1, and GetId reads
 * the selected id back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TelreRio 
{
	public class Owner
	{
		/// <summary>
		/// Returns the name that Tag uses as its lookup key and that Delete uses as the image
		/// file-name prefix.
		/// </summary>
		public static string ToString()
		{
			return "Owner";
		}

		public static int Tag()
		{
			// Numeric tag for owners, used by Delete to remove the linked Ged images and files.
			return TelreRio.Tag.Get(ToString());
		}

		public static bool OpenEditDlgIfTableEmpty()
		{
			bool Result = false;

			// The dialog opens only when the current file has no owner row, and the method returns
			// true only in that case.
			if (DataBaseLib.DB.Tools.IsTableEmpty("OWNER", "[OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString()))
			{
				int TmpId = DataBaseLib.DB.Command.GetLastId("[OWNER]", "[OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString());
				// TmpId is passed by ref but is not read after the dialog returns.
				Dialog.EnterOwner.Show(ref TmpId);

				Result = true;
			}

			return Result;
		}

		public static void Delete(int AId)
		{
			// GetId returning -1 means no PROPERTY row has this Id_Owner, so deletion goes ahead
			// only for owners not linked to any property.
			if (DataBaseLib.DB.Command.GetId("PROPERTY", "Id_Owner=" + AId.ToString()) == -1)
			{
				DataBaseLib.DB.Command.DeleteRecord("OWNER", AId);
				// The image path is the images folder plus "Owner" plus the id, e.g. id 42 gives
				// "Owner42.jpg".
				CommonLib.Files.DeleteExistingFile(DataBaseLib.Location.DataImagesPath() + ToString() + AId.ToString() + ".jpg");
				MiscCtrl.Ged_Images.Delete(AId, Tag());
				MiscCtrl.Ged_Files.Delete(AId, Tag());
			}
			else MessageBox.Show("Suppression Impossible.\r\n\r\nCe bailleur est lié à un ou plusieurs bien(s) immobilier(s).", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		public static int Count()
		{
			// Counts owners in the current file only.
			return DataBaseLib.DB.Tools.RecordCount("SELECT Id FROM OWNER WHERE Id_File=" + AppLib.AppData.Id_File.ToString());
		}

		public static DateTime GetCreationDate()
		{
			DateTime Result = DateTime.Now;

			// The filter is by file only, not by owner id, so this reads the creation date of an
			// owner row from the current file.
			object oDate = DataBaseLib.DB.Command.ExeScalar("[OWNER].[CreationDate]", "[OWNER]", "[OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString(), "");
			// A DBNull date leaves the DateTime.Now fallback in place.
			if (oDate != System.DBNull.Value) Result = Convert.ToDateTime(oDate);

			return Result;
		}

		/// <summary>
		/// Example: ("Alpha", "M.", "Dupont", "Jean") gives "Alpha (M. Dupont Jean)", and with no
		/// company it gives "M. Dupont Jean". When name and forename are both empty, only the
		/// company is returned and the civility is dropped even if it is set.
		/// </summary>
		public static string GetFormatString(string ACompanyName, string ACivility, string AName, string AForeName)
		{
			string Result = ACompanyName;
			if (AName + AForeName != string.Empty)
			{
				if (ACompanyName != string.Empty) Result += " (";
				Result += (ACivility + " " + AName + " " + AForeName).Trim();
				if (ACompanyName != string.Empty) Result += ")";
			}
			
			return Result.Trim();
		}
	
		public static string GetQueryFormatString(DataBaseLib.DB.QueryDataSet AQuery)
		{
			// Reads the current row of an already open query, which must select these four
			// columns, as GetList does.
			string Result = GetFormatString(AQuery.GetField("CompanyName").ToString(), AQuery.GetField("Civility").ToString(), AQuery.GetField("Name").ToString(), AQuery.GetField("ForeName").ToString());

			return Result;
		}

		public static string GetBDFormatString(int AId)
		{
			string Result = "";
			
			// Each of the four fields is a separate Direct.GetField read by id.
			Result = GetFormatString(
					DataBaseLib.DB.Direct.GetField("OWNER", "CompanyName", AId).ToString(),
					DataBaseLib.DB.Direct.GetField("OWNER", "Civility", AId).ToString(),
					DataBaseLib.DB.Direct.GetField("OWNER", "Name", AId).ToString(),
					DataBaseLib.DB.Direct.GetField("OWNER", "ForeName", AId).ToString()
			);

			return Result;
		}

		public static string GetBDAddressString(int AId)
		{
			string Result = "";

			DataBaseLib.DB.QueryDataSet qryTmp = new DataBaseLib.DB.QueryDataSet();
			// Id_File is selected but not filtered on; the lookup is by owner id alone.
			qryTmp.Sql.Lines.Add("SELECT [OWNER].[Id], [OWNER].[Id_File], ");
			qryTmp.Sql.Lines.Add("[OWNER].[Address1], [OWNER].[Address2], [OWNER].[PostCode], [OWNER].[City], [OWNER].[Country]");
			qryTmp.Sql.Lines.Add("FROM [OWNER]");
			qryTmp.Sql.Lines.Add("WHERE [OWNER].[Id]=" + AId.ToString());
			qryTmp.Open();

			// An unknown id leaves the result as an empty string.
			if (!qryTmp.IsEmpty())
			{
				// Layout: Address1, an optional Address2 line, then "PostCode  City" with two
				// spaces, then the country in parentheses, e.g. "1 rue X\r\n75001  Paris
				// (France)".
				Result = qryTmp.GetField("Address1").ToString() + "\r\n";

				if (qryTmp.GetField("Address2").ToString() != "")
					Result = Result + qryTmp.GetField("Address2").ToString() + "\r\n";

				Result = Result + qryTmp.GetField("PostCode").ToString()+"  "+qryTmp.GetField("City").ToString();

				if (qryTmp.GetField("Country").ToString() != "")
					Result = Result + " ("+qryTmp.GetField("Country").ToString()+")";
			}

			qryTmp.Close();
			qryTmp.Dispose();

			return Result;
		}
	
		public static string GetFormatedEmailString(int AId)
		{
			string Result = "";

			DataBaseLib.DB.QueryDataSet qryTmp = new DataBaseLib.DB.QueryDataSet();
			qryTmp.Sql.Lines.Add("SELECT [OWNER].[Id], [OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName], [OWNER].[Email1]");
			qryTmp.Sql.Lines.Add("FROM [OWNER] WHERE [OWNER].[Id]=" + AId.ToString());
			qryTmp.Open();

			if (!qryTmp.IsEmpty())
			{
				// Civility is left out here. Company "Alpha" with name "Dupont" gives "Alpha -
				// Dupont", and company alone gives "Alpha -" once trimmed.
				string Name = qryTmp.GetField("CompanyName").ToString().Trim();
				if (Name != string.Empty) Name += " - ";
				Name += (qryTmp.GetField("Name").ToString() + " " + qryTmp.GetField("ForeName").ToString()).Trim();

				// The display name and Email1 are combined by NetLib.Email.FormatNameEmail.
				Result = NetLib.Email.FormatNameEmail(Name.Trim(), qryTmp.GetField("Email1").ToString());
			}

			qryTmp.Close();
			qryTmp.Dispose();

			return Result;
		}

		public static object GetSignObject(int AId)
		{
			// Returns the raw field without conversion, so the caller must handle a DBNull or byte
			// value itself.
			return DataBaseLib.DB.Direct.GetField("OWNER", "SignImg", AId);
		}

		public static bool GetPrintSign(int AId)
		{
			// Expects a stored PrintSign value, since Convert.ToBoolean does not accept DBNull.
			return Convert.ToBoolean(DataBaseLib.DB.Direct.GetField("OWNER", "PrintSign", AId));
		}

		public static string GetCompanyName(int AId)
		{
			string Result = "";
			
			Result = DataBaseLib.DB.Direct.GetField("OWNER", "CompanyName", AId).ToString();

			return Result;
		}

		public static string GetName(int AId)
		{
			string Result = "";
			
			// Civility, name and forename joined by spaces, with only the outer spaces trimmed.
			Result = (DataBaseLib.DB.Direct.GetField("OWNER", "Civility", AId).ToString() + " " +
					DataBaseLib.DB.Direct.GetField("OWNER", "Name", AId).ToString() + " " + 
					DataBaseLib.DB.Direct.GetField("OWNER", "ForeName", AId).ToString()).Trim();

			return Result;
		}

		public static string GetCity(int AId)
		{
			string Result = "";
			
			// Postcode and city joined by a single space, e.g. "75001 Paris", unlike the two
			// spaces in GetBDAddressString.
			Result = (DataBaseLib.DB.Direct.GetField("OWNER", "PostCode", AId).ToString() + " " + DataBaseLib.DB.Direct.GetField("OWNER", "City", AId).ToString()).Trim();

			return Result;
		}

		public static int GetFirstId()
		{
			int result = -1;
			
			// First owner id in the current file, as decided by Command.GetFirstId.
			result = DataBaseLib.DB.Command.GetFirstId("[OWNER]", "[Id_File]=" + AppLib.AppData.Id_File.ToString());
		
			return result;
		}

		public static string GetIBANString(int _OwnerId)
		{
			string result = "";
			// An id of -1 means no owner, and the empty string is returned without querying.
			if (_OwnerId != -1)
				result = Financial.Bank.GetIBANString(DataBaseLib.DB.Direct.GetField("OWNER", "BankIBANCountryCode", _OwnerId).ToString(),
												DataBaseLib.DB.Direct.GetField("OWNER", "BankCode", _OwnerId).ToString(),
												DataBaseLib.DB.Direct.GetField("OWNER", "BankDesk", _OwnerId).ToString(),
												DataBaseLib.DB.Direct.GetField("OWNER", "BankAccount", _OwnerId).ToString(),
												DataBaseLib.DB.Direct.GetField("OWNER", "BankRIB", _OwnerId).ToString());

			return result;
		}

		public static string GetNoSIREN(int _OwnerId)
		{
			string result = "";
			if (_OwnerId != -1)
				result = DataBaseLib.DB.Direct.GetField("OWNER", "NoSIREN", _OwnerId).ToString();

			return result;
		}

		public class Data
		{
			/// <summary>
			/// Joined directly to AppLib.Path.DataModel(), so that path must already end with a
			/// separator.
			/// </summary>
			public static string XmlDataBaseFieldsModelFileName = "OwnerFields.xml";

			public static string GetXmlDataBaseFieldsModelString()
			{
				string Result = "";

				// A missing model file gives an empty string instead of an exception.
				if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
					Result = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

				return Result;
			}

			public static string GetFromCommand()
			{
				// FROM-clause fragment naming the owner table.
				return "[OWNER]";
			}

			public class Keyword
			{
				/// <summary>
				/// Default column keywords, turned into XML by GetDefaultColumnsXml only when the
				/// current file has no stored "Keyword" value.
				/// </summary>
				public static string[] Default = { "OwnerCode", "OwnerCompanyName", "OwnerCivility", "OwnerName", "OwnerForeName", "OwnerPhone1", "OwnerPhone2", "OwnerFax", "OwnerEmail1", "OwnerEmail2", "OwnerAddress1", "OwnerAddress2", "OwnerPostCode", "OwnerCity", "OwnerCountry", "OwnerComment", "OwnerMisc01", "OwnerMisc02", "OwnerMisc03", "OwnerMisc04", "OwnerMisc05", "OwnerMisc06", "OwnerMisc07", "OwnerMisc08", "OwnerMisc09", "OwnerMisc10", "OwnerMisc11", "OwnerMisc12" };

				public static string Load()
				{
					// Settings are keyed by file id, object "Owner" and setting name, so each file
					// keeps its own column layout.
					return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Owner", "Keyword", CommonLib.DataList.GetDefaultColumnsXml(Default));
				}

				public static void Save(string _XmlData)
				{
					DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Owner", "Keyword", _XmlData);
				}
			}

			public class Query
			{
				public static string Default = "";

				public static string Load()
				{
					// The fallback here is the literal "" rather than the Default field.
					return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Owner", "Query", "");
				}

				public static void Save(string aQueryList)
				{
					DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Owner", "Query", aQueryList);
				}
			}

			public class Sort
			{
				/// <summary>
				/// Each pair is a column keyword and its sort direction, applied in array order.
				/// </summary>
				public static string[,] Default = { { "OwnerCode", "ASC" }, { "OwnerCompanyName", "ASC" }, { "OwnerName", "ASC" }, { "OwnerForeName", "ASC" } };

				public static string Load()
				{
					return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Owner", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
				}

				public static void Save(string aXmlData)
				{
					DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Owner", "Sort", aXmlData);
				}
			}

			public class Export
			{
				public static string[] Default = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1", "TenantCompanyName2", "TenantCivility2", "TenantName2", "TenantForeName2", "TenantJob2", "TenantNoCAF2", "TenantDateOfBirth2", "TenantPhone1", "TenantPhone2", "TenantFax", "TenantEmail1", "TenantEmail2", "TenantAddress1", "TenantAddress2", "TenantPostCode", "TenantCity", "TenantCountry", "TenantComment", "TenantContact_Civility", "TenantContact_Name", "TenantContact_ForeName", "TenantContact_Address1", "TenantContact_Address2", "TenantContact_PostCode", "TenantContact_City", "TenantContact_Country", "TenantContact_Phone1", "TenantContact_Phone2", "TenantContact_Fax", "TenantContact_Email1", "TenantContact_Email2", "TenantMisc01", "TenantMisc02", "TenantMisc03", "TenantMisc04", "TenantMisc05", "TenantMisc06", "TenantMisc07", "TenantMisc08", "TenantMisc09", "TenantMisc10", "TenantMisc11", "TenantMisc12" };
			}

			public class Import
			{
				public static string[] DoubleTestFieldsList = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1" };
				/// <summary>
				/// Each entry maps an import field to a COMBOITEMS list in the form
				/// "Field=[COMBOITEMS].[List]".
				/// </summary>
				public static string[] ComboBoxFieldsList = { "TenantCivility1=[COMBOITEMS].[Civility]", "TenantJob1=[COMBOITEMS].[Job]" , "TenantCivility2=[COMBOITEMS].[Civility]", "TenantJob2=[COMBOITEMS].[Job]", "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]" , "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]" , "TenantContact_Civility=[COMBOITEMS].[Civility]", "TenantContact_City=[COMBOITEMS].[City]", "TenantContact_Country=[COMBOITEMS].[Country]", "TenantMisc01=[COMBOITEMS].[Tenant_Misc01]", "TenantMisc02=[COMBOITEMS].[Tenant_Misc02]", "TenantMisc03=[COMBOITEMS].[Tenant_Misc03]", "TenantMisc04=[COMBOITEMS].[Tenant_Misc04]", "TenantMisc05=[COMBOITEMS].[Tenant_Misc05]", "TenantMisc06=[COMBOITEMS].[Tenant_Misc06]", "TenantMisc07=[COMBOITEMS].[Tenant_Misc07]", "TenantMisc08=[COMBOITEMS].[Tenant_Misc08]", "TenantMisc09=[COMBOITEMS].[Tenant_Misc09]", "TenantMisc10=[COMBOITEMS].[Tenant_Misc10]" };

				public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
				{
				}
			}
		}

		public class Desc
		{
			public static string ToString(int _OwnerId)
			{
				string result = "";

				// Selects the shared SQL description expression for one owner and returns "" when
				// the value is DBNull.
				object ocode = DataBaseLib.DB.Command.ExeScalar("SELECT " + TelreRio.Sql.Expression.Owner.Desc.ToString() + " FROM [OWNER] WHERE [OWNER].[Id]=" + _OwnerId.ToString());
                if (ocode != System.DBNull.Value) result = ocode.ToString();
                return result;
			}

			public class Address
			{
				public static string ToString(int _OwnerId)
				{
					string result = "";

					// Same pattern as Desc.ToString, using the multiple-line address expression.
					object ocode = DataBaseLib.DB.Command.ExeScalar("SELECT " + TelreRio.Sql.Expression.Owner.Desc.Address.MultipleLines.ToString() + " FROM [OWNER] WHERE [OWNER].[Id]=" + _OwnerId.ToString());
					if (ocode != System.DBNull.Value) result = ocode.ToString();

					return result;
				}
			}

			public class City
			{
				public static string ToString(int _OwnerId)
				{
					string result = "";

					// Same pattern, using the city expression.
					object ocode = DataBaseLib.DB.Command.ExeScalar("SELECT " + TelreRio.Sql.Expression.Owner.Desc.City.ToString() + " FROM [OWNER] WHERE [OWNER].[Id]=" + _OwnerId.ToString());
					if (ocode != System.DBNull.Value) result = ocode.ToString();

					return result;
				}
			}
		}

		public class List
		{
			/// <summary>
			/// Pairs an owner id with its display text, and ToString returns Text so the ComboBox
			/// shows the formatted name.
			/// </summary>
			public struct Struc
			{
				public int Id;
				public string Text;

				public Struc(int AId, string AText)
				{
					Id = AId;
					Text = AText;
				}

				public override string ToString()
				{
					return Text;
				}
			}

			public static int GetId(ComboBox AComboBox)
			{
				int Result = -1;

				// Returns -1 when nothing is selected. The cast assumes the items are Struc
				// values, as GetList sets them.
				if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
				{
					Result = ((TelreRio.Owner.List.Struc)AComboBox.SelectedItem).Id;
				}

				return Result;
			}

			public static void GetList(ComboBox AComboBox)
			{
				List<Struc> ListItem = new List<Struc>();

				DataBaseLib.DB.QueryDataSet qryTmp = new DataBaseLib.DB.QueryDataSet();
				qryTmp.Sql.Lines.Add("SELECT [OWNER].[Id], [OWNER].[Id_File], ");
				qryTmp.Sql.Lines.Add("[OWNER].[CompanyName], [OWNER].[Civility], [OWNER].[Name], [OWNER].[ForeName]");
				qryTmp.Sql.Lines.Add("FROM [OWNER]");
				qryTmp.Sql.Lines.Add("WHERE [OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString());
				qryTmp.Sql.Lines.Add("ORDER BY [OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName]");
				qryTmp.Open();

				// The blank first entry with id -1 lets the user select "no owner", which GetId
				// reports as -1.
				ListItem.Add(new Struc(-1, ""));

				if (!qryTmp.IsEmpty())
				{
					// The do-while loop is entered only after IsEmpty has been checked, so Next
					// and Eof are never called on an empty result.
					do
					{
						ListItem.Add(new Struc(Convert.ToInt32(qryTmp.GetField("Id")), TelreRio.Owner.GetQueryFormatString(qryTmp)));
						qryTmp.Next();
					} while (!qryTmp.Eof);
				}

				// The list is built from the query rows beforehand, so closing the query
				// afterwards does not affect the bound items.
				AComboBox.DataSource = ListItem;

				qryTmp.Close();
				qryTmp.Dispose();
			}
		}

		public enum Type
		{
			None,
			Individual,
			Partnership
		}
    }
}
