/*
 * Reads and writes rows of the PAYMENT table through the DataBaseLib helpers. Add creates an empty
 * record and then fills it, Update reloads a row by Id and overwrites its editable fields, and
 * Delete removes a row only while its Id_Adjustement is -1. GetTotalAmount, GetLastPaymentDate and
 * the Date class build WHERE text from an Operation.Type.Item, in which Rent also takes in Subsidy
 * rows. Update, the short Add overload, the Date and Calc queries and the Data settings read
 * AppData.Id_File as the current file. The nested Data classes keep per-file list settings through
 * BDObject under the "Payment" key.
 */
using System;
using System.Windows.Forms;
using System.Data;

using AppLib;

using DataBaseLib;
using CommonLib;

namespace TelreRio
{
	public class Payment
	{
		public class State
		{
			public class Type
			{
				public enum Item
				{
					None = 0, Paid = 1, ToPay = 2, Part = 3
				}

				/// <summary>
				/// Maps a payment state to its French display label; None and any value outside the
				/// four listed cases give an empty string.
				/// </summary>
				public static string ToString(Item AType)
				{
					string _Value = string.Empty;

					switch (AType)
					{
						case (TelreRio.Payment.State.Type.Item.None):
							_Value = "";
							break;
						case (TelreRio.Payment.State.Type.Item.Paid):
							_Value = "Payé";
							break;
						case (TelreRio.Payment.State.Type.Item.ToPay):
							_Value = "A payer";
							break;
						case (TelreRio.Payment.State.Type.Item.Part):
							_Value = "Paiement Partiel";
							break;
					}

					return _Value;
				}
			}
		}

		public static void Delete(int AId)
		{
			// Add stores -1 in Id_Adjustement, so a row still holding -1 has not been taken into a
			// charge adjustment and may be removed; any other value keeps the row and only shows
			// the warning.
			if (System.Convert.ToInt32(DataBaseLib.DB.Direct.GetField("PAYMENT", "Id_Adjustement", AId)) == -1)
			{
				DataBaseLib.DB.Command.DeleteRecord("PAYMENT", AId);
			}
			else
			{
				MessageBox.Show("Suppression Impossible.\r\n\r\nCe paiement a été utilisé pour calculer une régularisation de charges.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Overwrites the row with Id _PaymentId in place; Add_Date is not touched, so the creation
		/// time survives every edit.
		/// </summary>
		public static bool Update(int _PaymentId, int _LeaseId, int _RefId, DateTime _PaymentDate, Operation.Type.Item _PaymentType, string _PaymentRef, string _MethodOfPayment, decimal _Amount, string _Title)
		{
			bool _Status = false;

			try
			{
				DataBaseLib.DB.QueryDataSet _QueryDataSet = new DataBaseLib.DB.QueryDataSet();

				_QueryDataSet.Sql.Lines.Add("SELECT Id, Id_File, Id_Lease, Id_Ref, Id_Adjustement, PaymentDate, Amount, PaymentType, MethodOfPayment, PaymentRef, Title, Add_Date, Mod_Date");
				_QueryDataSet.Sql.Lines.Add("FROM PAYMENT");
				_QueryDataSet.Sql.Lines.Add("WHERE [PAYMENT].[Id]=" + _PaymentId.ToString());
				_QueryDataSet.Open();

				// Id_File is taken from AppData.Id_File rather than from the stored row, so saving
				// attaches the payment to the file that is current at the time of the call.
				_QueryDataSet.SetField("Id_File", AppData.Id_File);
				_QueryDataSet.SetField("Id_Lease", _LeaseId);
				_QueryDataSet.SetField("Id_Ref", _RefId);
				// Id_Adjustement is left as loaded, so a payment used for a charge adjustment stays
				// tied to it.
				_QueryDataSet.SetField("Mod_Date", System.DateTime.Now);
				_QueryDataSet.SetField("PaymentType", _PaymentType);
				_QueryDataSet.SetField("PaymentDate", _PaymentDate);
				_QueryDataSet.SetField("Amount", _Amount);
				_QueryDataSet.SetField("PaymentRef", _PaymentRef);
				_QueryDataSet.SetField("MethodOfPayment", _MethodOfPayment);
				_QueryDataSet.SetField("Title", _Title);

				_QueryDataSet.Post();
				_QueryDataSet.Dispose();
			}

			finally
			{
				// The finally block sets _Status before any exception leaves the method, so a
				// normal return is true and a failed query or post reaches the caller as an
				// exception, not as false.
				_Status = true;
			}
			return _Status;
		}

		/// <summary>
		/// Adds the payment to the current file, AppData.Id_File; use the other overload to target
		/// another file.
		/// </summary>
		public static int Add(int _LeaseId, int _RefId, DateTime _PaymentDate, Operation.Type.Item _PaymentType, string _PaymentRef, string _MethodOfPayment, decimal _Amount, string _Title)
		{
			return Add(AppData.Id_File, _LeaseId, _RefId, _PaymentDate, _PaymentType, _PaymentRef, _MethodOfPayment, _Amount, _Title);
		}

		public static int Add(int _FileId, int _LeaseId, int _RefId, DateTime _PaymentDate, Operation.Type.Item _PaymentType, string _PaymentRef, string _MethodOfPayment, decimal _Amount, string _Title)
		{
			int RecordId = -1;

			try
			{
				// The new row is first created empty to obtain its Id, then reopened by that Id so
				// its fields can be set and posted; the Id is returned even though the fields are
				// written in a second step.
				RecordId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[PAYMENT]");

				DataBaseLib.DB.QueryDataSet _QueryDataSet = new DataBaseLib.DB.QueryDataSet();

				_QueryDataSet.Sql.Lines.Add("SELECT * FROM PAYMENT WHERE [PAYMENT].[Id]=" + RecordId.ToString());				
				_QueryDataSet.Open();

				_QueryDataSet.SetField("Id_File", _FileId);
				_QueryDataSet.SetField("Id_Lease", _LeaseId);
				_QueryDataSet.SetField("Id_Ref", _RefId);
				// -1 marks the payment as not yet used by a charge adjustment, which is the
				// condition Delete checks.
				_QueryDataSet.SetField("Id_Adjustement", -1);
				_QueryDataSet.SetField("Add_Date", System.DateTime.Now);
				_QueryDataSet.SetField("Mod_Date", System.DateTime.Now);
				_QueryDataSet.SetField("PaymentType", _PaymentType);
				_QueryDataSet.SetField("PaymentDate", _PaymentDate);
				_QueryDataSet.SetField("Amount", _Amount);
				_QueryDataSet.SetField("VatRate", 0);
				_QueryDataSet.SetField("VatRound", 10000);
				_QueryDataSet.SetField("PaymentRef", _PaymentRef);
				_QueryDataSet.SetField("MethodOfPayment", _MethodOfPayment);
				_QueryDataSet.SetField("Title", _Title);

				_QueryDataSet.Post();
				_QueryDataSet.Dispose();
			}

			finally
			{
			}

			// The finally block is empty, so an exception from any step propagates to the caller
			// instead of returning -1.
			return RecordId;
		}

		/// <summary>
		/// Sums the absolute amounts of the payments whose Id_Ref is AId, filtered by type; for
		/// example, amounts 500 and -50 give 550. A type with no case here (such as None) adds no
		/// type filter, and no Id_File condition is applied.
		/// </summary>
		public static decimal GetTotalAmount(int AId, TelreRio.Operation.Type.Item AOperationType)
		{
			decimal _Amount;
			_Amount = 0;

			string _Where = "[PAYMENT].[Id_Ref]=" + AId.ToString();

			switch (AOperationType)
			{
				case (TelreRio.Operation.Type.Item.Rent):
					// Rent totals include Subsidy payments, so a rent reference counts both kinds
					// of money received against it.
					_Where = _Where + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Subsidy).ToString() + ")";
					break;

				case (TelreRio.Operation.Type.Item.Subsidy):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Subsidy).ToString();
					break;

				case (TelreRio.Operation.Type.Item.Expenses):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Expenses).ToString();
					break;

				case (TelreRio.Operation.Type.Item.ExpensesAdjustement):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.ExpensesAdjustement).ToString();
					break;

				case (TelreRio.Operation.Type.Item.Guarantee):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Guarantee).ToString();
					break;
			}

			object _Value = DataBaseLib.DB.Command.ExeScalar("SUM(abs([PAYMENT].[Amount]))", "[PAYMENT]", _Where);

			// SUM over no matching rows gives NULL, which leaves the result at 0.
			if (_Value != System.DBNull.Value)
			{
				_Amount = Convert.ToDecimal(_Value);
			}

			return _Amount;
		}

		/// <summary>
		/// Uses the same Id_Ref and type filter as GetTotalAmount, Rent again including Subsidy;
		/// returns DateTime.MinValue when no payment matches.
		/// </summary>
		public static System.DateTime GetLastPaymentDate(int AId, TelreRio.Operation.Type.Item AOperationType)
		{
			System.DateTime _Date = System.DateTime.MinValue;

			string _Where = "[PAYMENT].[Id_Ref]=" + AId.ToString();

			switch (AOperationType)
			{
				case (TelreRio.Operation.Type.Item.Rent):
					_Where = _Where + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Subsidy).ToString() + ")";
					break;

				case (TelreRio.Operation.Type.Item.Subsidy):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Subsidy).ToString();
					break;

				case (TelreRio.Operation.Type.Item.Expenses):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Expenses).ToString();
					break;

				case (TelreRio.Operation.Type.Item.ExpensesAdjustement):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.ExpensesAdjustement).ToString();
					break;

				case (TelreRio.Operation.Type.Item.Guarantee):
					_Where = _Where + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Guarantee).ToString();
					break;
			}

			object _Value = DataBaseLib.DB.Command.ExeScalar("MAX([PAYMENT].[PaymentDate])", "[PAYMENT]", _Where);

			if (_Value != System.DBNull.Value)
			{
				_Date = Convert.ToDateTime(_Value);
			}

			return _Date;
		}

		/// <summary>
		/// Returns -1 when the field comes back null or DBNull.
		/// </summary>
		public static int GetLeaseId(int AId)
		{
			int _Id = -1;

			object _Value = DataBaseLib.DB.Direct.GetField("PAYMENT", "Id_Lease", AId);

			if ((_Value != System.DBNull.Value) && (_Value != null))
			{
				_Id = Convert.ToInt32(_Value);
			}

			return _Id;
		}

		/// <summary>
		/// Resolves through the payment's lease; the lease Id is -1 when the payment has none.
		/// </summary>
		public static int GetPropertyId(int AId)
		{
			return TelreRio.Lease.GetPropertyId(TelreRio.Payment.GetLeaseId(AId));
		}

		/// <summary>
		/// Follows payment to lease, lease to property, then property to owner.
		/// </summary>
		public static int GetOwnerId(int AId)
		{
			return TelreRio.Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Payment.GetLeaseId(AId)));
		}

		public static string GetReference(int AId)
		{
			return DataBaseLib.DB.Direct.GetField("PAYMENT", "PaymentRef", AId).ToString();
		}

		public static string GetMethodOfPayment(int AId)
		{
			return DataBaseLib.DB.Direct.GetField("PAYMENT", "MethodOfPayment", AId).ToString();
		}

		public static string GetTitle(int AId)
		{
			return DataBaseLib.DB.Direct.GetField("PAYMENT", "Title", AId).ToString();
		}

		public class Data
		{
			/// <summary>
			/// Joined to AppLib.Path.DataModel() by plain concatenation, with no separator added.
			/// </summary>
			public static string XmlDataBaseFieldsModelFileName = "PaymentFields.xml";

			public static string GetXmlDataBaseFieldsModelString()
			{
				string _returnString = "";

				// An empty string is returned when the model file does not exist.
				if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName))
					_returnString = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);

				return _returnString;
			}

			public static string GetFromCommand()
			{
				return ("[PAYMENT]");
			}

			public class Keyword
			{
				/// <summary>
				/// Columns used to build the default XML when no keyword list has yet been stored
				/// for the current file.
				/// </summary>
				public static string[] Default = { "PaymentDate", "PaymentRef", "PaymentType", "PaymentMethodOfPayment", "PaymentAmount", "PaymentTitle", "PaymentComment" };

				public static string Load()
				{
					// Stored per file under "Payment"/"Keyword"; the default XML built from
					// Default is passed in case nothing is stored.
					return (BDObject.GetStringValue(AppData.Id_File, "Payment", "Keyword", DataList.GetDefaultColumnsXml(Default)));
				}

				public static void Save(string _XmlData)
				{
					BDObject.SetStringValue(AppData.Id_File, "Payment", "Keyword", _XmlData);
				}
			}

			public class Query
			{
				public static string Default = "";

				public static string Load()
				{
					// The stored query list defaults to an empty string for a file that has none.
					return (BDObject.GetStringValue(AppData.Id_File, "Payment", "Query", ""));
				}

				public static void Save(string aQueryList)
				{
					BDObject.SetStringValue(AppData.Id_File, "Payment", "Query", aQueryList);
				}
			}

			public class Sort
			{
				/// <summary>
				/// Each pair is a column name and its sort direction, applied in this order: date
				/// first, then type.
				/// </summary>
				public static string[,] Default = { { "PaymentDate", "ASC" }, { "PaymentType", "ASC" } };

				public static string Load()
				{
					return (BDObject.GetStringValue(AppData.Id_File, "Payment", "Sort", DataList.GetDefaultSortXml(Default)));
				}

				public static void Save(string aXmlData)
				{
					BDObject.SetStringValue(AppData.Id_File, "Payment", "Sort", aXmlData);
				}
			}

			public class Export
			{
				public static string[] Default = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1",
													"TenantCompanyName2", "TenantCivility2", "TenantName2", "TenantForeName2", "TenantJob2", "TenantNoCAF2", "TenantDateOfBirth2",
													"TenantPhone1", "TenantPhone2", "TenantFax", "TenantEmail1", "TenantEmail2", "TenantAddress1", "TenantAddress2", "TenantPostCode", "TenantCity", "TenantCountry", "TenantComment",
													"TenantContact_Civility", "TenantContact_Name", "TenantContact_ForeName", "TenantContact_Address1", "TenantContact_Address2", "TenantContact_PostCode", "TenantContact_City", "TenantContact_Country", "TenantContact_Phone1", "TenantContact_Phone2", "TenantContact_Fax", "TenantContact_Email1", "TenantContact_Email2",
													"TenantMisc01", "TenantMisc02", "TenantMisc03", "TenantMisc04", "TenantMisc05", "TenantMisc06", "TenantMisc07", "TenantMisc08", "TenantMisc09", "TenantMisc10", "TenantMisc11", "TenantMisc12"
												};
			}

			public class Import
			{
				public static string[] DoubleTestFieldsList = { "TenantCode", "TenantCompanyName1", "TenantCivility1", "TenantName1", "TenantForeName1", "TenantJob1", "TenantNoCAF1", "TenantDateOfBirth1" };
				public static string[] ComboBoxFieldsList = { "TenantCivility1=[COMBOITEMS].[Civility]", "TenantJob1=[COMBOITEMS].[Job]", "TenantCivility2=[COMBOITEMS].[Civility]", "TenantJob2=[COMBOITEMS].[Job]", "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", "TenantCity=[COMBOITEMS].[City]", "TenantCountry=[COMBOITEMS].[Country]", "TenantContact_Civility=[COMBOITEMS].[Civility]", "TenantContact_City=[COMBOITEMS].[City]", "TenantContact_Country=[COMBOITEMS].[Country]", "TenantMisc01=[COMBOITEMS].[Tenant_Misc01]", "TenantMisc02=[COMBOITEMS].[Tenant_Misc02]", "TenantMisc03=[COMBOITEMS].[Tenant_Misc03]", "TenantMisc04=[COMBOITEMS].[Tenant_Misc04]", "TenantMisc05=[COMBOITEMS].[Tenant_Misc05]", "TenantMisc06=[COMBOITEMS].[Tenant_Misc06]", "TenantMisc07=[COMBOITEMS].[Tenant_Misc07]", "TenantMisc08=[COMBOITEMS].[Tenant_Misc08]", "TenantMisc09=[COMBOITEMS].[Tenant_Misc09]", "TenantMisc10=[COMBOITEMS].[Tenant_Misc10]" };

				public static void Start(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, string aSeparator, bool aTestDouble)
				{
				}
			}

			public class YearFilter
			{
				public static int Load()
				{
					// Falls back to the current calendar year when the file has no stored year
					// filter.
					return (BDObject.GetIntValue(AppData.Id_File, "Payment", "YearFilter", System.DateTime.Now.Year));
				}

				public static void Save(int aYear)
				{
					BDObject.SetIntValue(AppData.Id_File, "Payment", "YearFilter", aYear);
				}
			}
		}

		//
		// Méthode de la class PAYMENT => DATE
		//
		public class Date
		{
			/// <summary>
			/// Converts the stored PaymentDate of the payment with Id _Id.
			/// </summary>
			public static System.DateTime Get(int _Id)
			{
				return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("PAYMENT", "PaymentDate", _Id));
			}

			// None adds no type condition, so First() and Last() take the payments of any kind in
			// the current file; Rent again covers subsidies too.
			private static string TypeCondition(Operation.Type.Item _PaymentType)
			{
				// Rent expands to Rent or Subsidy, any other type except None matches itself
				// exactly, and None yields no condition.
				if (_PaymentType == Operation.Type.Item.Rent)
					return " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(TelreRio.Operation.Type.Item.Subsidy).ToString() + ")";
				else if (_PaymentType != Operation.Type.Item.None)
					return " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(_PaymentType).ToString();
				return "";
			}

			public static System.DateTime First()
			{
				return First(Operation.Type.Item.None);
			}

			public static System.DateTime First(string _Where)
			{
				return First(Operation.Type.Item.None, _Where);
			}

			public static System.DateTime First(Operation.Type.Item _PaymentType)
			{
				return First(_PaymentType, "");
			}

			/// <summary>
			/// Earliest PaymentDate in the current file, optionally narrowed by type and by a
			/// caller WHERE fragment; returns DateTime.MinValue when nothing matches.
			/// </summary>
			public static System.DateTime First(Operation.Type.Item _PaymentType, string _Where)
			{
				System.DateTime _Date = System.DateTime.MinValue;
				string _Type = TypeCondition(_PaymentType);

				// The shared Select text has "DISTINCT " replaced by the MIN column so the scalar
				// picks up the minimum; if that text holds no "DISTINCT ", no MIN is inserted.
				// With _Where "[PAYMENT].[Amount]>0", Id_File 3 and type Rent, the condition reads
				// "[PAYMENT].[Amount]>0 AND [PAYMENT].[Id_File]=3 AND ([PAYMENT].[PaymentType]=…
				// OR …)".
				object _Value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Payment.Command.Select.ToString().Replace("DISTINCT ", "MIN([PAYMENT].[PaymentDate]), "), Sql.Expression.Payment.Command.From.ToString(),
																(_Where != "" ? _Where + " AND " : "") + "[PAYMENT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + _Type);

				if ((_Value != null) && (_Value != System.DBNull.Value))
				{
					_Date = Convert.ToDateTime(_Value);
				}

				return _Date;
			}

			public static System.DateTime Last()
			{
				return Last(Operation.Type.Item.None);
			}

			public static System.DateTime Last(string _Where)
			{
				return Last(Operation.Type.Item.None, _Where);
			}

			public static System.DateTime Last(Operation.Type.Item _PaymentType)
			{
				return Last(_PaymentType, "");
			}

			/// <summary>
			/// Mirror of First, built with MAX instead of MIN; it returns DateTime.MinValue when no
			/// row matches.
			/// </summary>
			public static System.DateTime Last(Operation.Type.Item _PaymentType, string _Where)
			{
				System.DateTime _Date = System.DateTime.MinValue;
				string _Type = TypeCondition(_PaymentType);

				object _Value = DataBaseLib.DB.Command.ExeScalar(Sql.Expression.Payment.Command.Select.ToString().Replace("DISTINCT ", "MAX([PAYMENT].[PaymentDate]), "), Sql.Expression.Payment.Command.From.ToString(),
																(_Where != "" ? _Where + " AND " : "") + "[PAYMENT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + _Type);

				if ((_Value != null) && (_Value != System.DBNull.Value))
				{
					_Date = Convert.ToDateTime(_Value);
				}

				return _Date;
			}
		}

		public class Amount
		{
			public static decimal Get(int _PaymentId)
			{
				// Reads the Amount of one payment by Id.
				return Convert.ToDecimal(DataBaseLib.DB.Direct.GetField("PAYMENT", "Amount", _PaymentId));
			}

			public static void Set(int _PaymentId, decimal _Value)
			{
				// Writes the Amount directly to the row, with no change to Mod_Date.
				DataBaseLib.DB.Direct.SetField("PAYMENT", "Amount", _PaymentId, _Value);
			}
		}

		public class Calc
		{
			/// <summary>
			/// Counts every payment of the current file.
			/// </summary>
			public static int Count()
			{
				return Count("");
			}

			/// <summary>
			/// Builds the extra condition from a year and a type: a year of 0 or below and type
			/// None each add nothing. For example, 2023 with Expenses gives "strftime('%Y',
			/// [PAYMENT].[PaymentDate])='2023' AND [PAYMENT].[PaymentType]=n", where n is the
			/// numeric value of Expenses.
			/// </summary>
			public static int Count(int _Year, Operation.Type.Item _Type)
			{
				string _Expression = "";

				// strftime is an SQLite date function; '%Y' yields the four-digit year as text,
				// hence the quoted comparison.
				if (_Year > 0) _Expression = _Expression + "strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'";
				if (_Type != Operation.Type.Item.None)
				{
					if (_Expression != "") _Expression = _Expression + " AND ";

					_Expression = _Expression + "[PAYMENT].[PaymentType]=" + Convert.ToInt32(_Type).ToString();
				}

				return Count(_Expression);
			}

			public static int Count(string _Expression)
			{
				int _Count = 0;

				// The Id_File condition always comes first, and " AND " is added only when
				// _Expression is not empty, so the empty expression counts the whole file.
				object _Value = DataBaseLib.DB.Command.ExeScalar("SELECT COUNT([PAYMENT].[Id]) FROM [PAYMENT] WHERE [PAYMENT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression);

				// A null or DBNull result leaves the count at 0.
				if ((_Value != System.DBNull.Value) && (_Value != null)) _Count = Convert.ToInt32(_Value);

				return _Count;
			}
		}
	}
}
