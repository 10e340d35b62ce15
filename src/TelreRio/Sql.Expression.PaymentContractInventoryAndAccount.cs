/*
 * Builds SQLite SQL fragments as plain strings for payment totals, counts and dates, contract
 * tenant descriptions, inventory queries and account statements. The fragments are meant to be
 * spliced into larger queries. Each payment-category total adds a PaymentType test to the caller's
 * filter and hands it to the shared Aggregate.Sum.TotalTTC. That method wraps the filter in a
 * FROM…WHERE text tied to [USERFILE].[Id], and Payment.TotalTTC turns it into a COALESCE'd SUM
 * subquery, so these fragments only work inside a query that exposes USERFILE. The account
 * statement methods UNION row sets of seven columns and sort them once, at the outermost level.
 */
using System;
using System.IO.Compression;
using System.Resources;
using System.Runtime.Remoting.Contexts;
using System.Security.Policy;
using System.Windows.Forms;
using DataBaseLib;
using MimeKit;
using PdfSharp;
using static System.Net.Mime.MediaTypeNames;

namespace TelreRio
{
	public partial class Sql
	{
		public partial class Expression
		{
			public partial class Payment
			{
				public partial class Aggregate
				{
					public partial class Sum
					{
						public class Rent
						{
							public class TotalTTC
							{
								/// <summary>
								/// The shorter overloads fill in an alias flag of true, an empty
								/// alias name and an empty filter, so the result covers every rent
								/// payment correlated to the enclosing USERFILE row.
								/// </summary>
								public static string ToString() { return ToString(true, "", ""); }
								public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
								public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
								public static string ToString(int _Year, int _OwnerId) { return ToString(true, _Year, _OwnerId); }
								/// <summary>
								/// Restricts to one owner and one calendar year and names the
								/// column YearRentPaymentTotalTTC. Owner 7 gives "[OWNER].[Id] = 7
								/// AND strftime('%Y', [PAYMENT].[PaymentDate])='&lt;year&gt;'". The
								/// year is quoted because strftime returns text.
								/// </summary>
								public static string ToString(bool _Alias, int _Year, int _OwnerId)
								{
									return ToString(_Alias, "YearRentPaymentTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'");
								}
								public static string ToString(bool _Alias, string _AliasName, string _Expression)
								{
									// The type test is joined with AND only when a filter exists,
									// so an empty _Expression leaves just
									// "([PAYMENT].[PaymentType]=n)" with no dangling AND. The
									// filter is appended without parentheses, so a filter holding
									// OR must bring its own.
									string v_Expression = "([PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.Rent).ToString() + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;

									// The alias text is resolved here and passed down as the alias
									// name. The shared sum builds the FROM…WHERE subquery, so the
									// category changes only the WHERE condition.
									return Aggregate.Sum.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as RentPaymentTotalTTC"), v_Expression);
								}
							}
						}

						public class Subsidy
						{
							public class TotalTTC
							{
								public static string ToString() { return ToString(true, "", ""); }
								public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
								public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
								/// <summary>
								/// Same owner-and-year filter as the rent version, but there is no
								/// bool overload here, so this form always aliases the column.
								/// </summary>
								public static string ToString(int _Year, int _OwnerId)
								{
									return ToString(true, "YearSubsidyPaymentTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'");
								}
								public static string ToString(bool _Alias, string _AliasName, string _Expression)
								{
									// Differs from the rent filter only in the Subsidy payment
									// type.
									string v_Expression = "([PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;

									return Aggregate.Sum.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as SubsidyPaymentTotalTTC"), v_Expression);
								}
							}
						}

						public class Expense
						{
							public class TotalTTC
							{
								public static string ToString() { return ToString(true, "", ""); }
								public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
								public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
								/// <summary>
								/// Same owner-and-year filter, applied to all three expense kinds
								/// at once, since TotalTTC below forwards _Expression to each of
								/// them.
								/// </summary>
								public static string ToString(int _Year, int _OwnerId)
								{
									return ToString(true, "YearExpensePaymentTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'");
								}
								public static string ToString(bool _Alias, string _AliasName, string _Expression)
								{
									// Adds the direct, provision and adjustment totals, each built
									// unaliased with the same filter, and rounds the result to two
									// decimals. For example, 12.50 + 30.25 + -2.75 gives 40.00.
									// The COALESCE keeps the result at 0.00 if the sum turns out
									// NULL.
									string v_StringBuilder = "ROUND(COALESCE(" + Expense.Direct.TotalTTC.ToString(false, "", _Expression) + " + " + Expense.Provision.TotalTTC.ToString(false, "", _Expression) + " + " + Expense.Adjustement.TotalTTC.ToString(false, "", _Expression) + ", 0.00), 2)";

									// The alias is appended only when _Alias is true, so passing
									// false yields a bare numeric expression that can be used
									// inside arithmetic.
									return v_StringBuilder + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpensePaymentTotalTTC") : "");
								}
							}

							public class Provision
							{
								public class TotalTTC
								{
									public static string ToString() { return ToString(true, "", ""); }
									public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
									public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
									public static string ToString(int _Year, int _OwnerId) { return ToString(true, _Year, _OwnerId); }
									public static string ToString(bool _Alias, int _Year, int _OwnerId)
									{
										// Owner-and-year filter for provisions. OWNER is joined
										// inside the provision subquery itself, so [OWNER].[Id]
										// resolves there.
										return ToString(_Alias, "YearExpenseProvisionPaymentTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'");
									}
									public static string ToString(bool _Alias, string _AliasName, string _Expression)
									{
										// Provisions use their own subquery: payments reached from
										// [RENT] through PAYMENT.Id_Ref, with LEASE, PROPERTY and
										// OWNER joined. Only payments linked to a rent are
										// counted. Each amount is COALESCE([PAYMENT].[Amount],
										// 0.00), built by Payment.TotalTTC with _Sum false, and is
										// summed here. The type test has no parentheses, so an OR
										// in _Expression must be wrapped.
										string v_StringBuilder = "COALESCE((SELECT SUM(" + Payment.TotalTTC.ToString(false) + ") FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id] WHERE [PAYMENT].[Id_File] = [USERFILE].[Id] AND [PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() + (_Expression != string.Empty ? " AND " : "") + _Expression + "), 0)";

										return v_StringBuilder + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseProvisionPaymentTotalTTC") : "");
									}
								}
							}

							public class Direct
							{
								public class TotalTTC
								{
									public static string ToString() { return ToString(true, "", ""); }
									public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
									public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
									public static string ToString(int _Year, int _OwnerId)
									{
										// Same owner-and-year filter as the other categories, with
										// the column named YearExpenseDirectPaymentTotalTTC.
										return ToString(true, "YearExpenseDirectPaymentTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'");
									}
									public static string ToString(bool _Alias, string _AliasName, string _Expression)
									{
										// Direct expenses go through the shared sum like rent and
										// subsidy, selected by the Expenses payment type.
										string v_Expression = "([PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;

										return Aggregate.Sum.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseDirectPaymentTotalTTC"), v_Expression);
									}
								}
							}

							public class Adjustement
							{
								public class TotalTTC
								{
									public static string ToString() { return ToString(true, "", ""); }
									public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
									public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
									public static string ToString(int _Year, int _OwnerId)
									{
										return ToString(true, "YearExpenseAdjustementPaymentTotalTTC", "[OWNER].[Id] = " + _OwnerId.ToString() + " AND strftime('%Y', [PAYMENT].[PaymentDate])='" + _Year.ToString() + "'");
									}
									public static string ToString(bool _Alias, string _AliasName, string _Expression)
									{
										// Adjustments go through the shared sum, selected by the
										// ExpensesAdjustement payment type.
										string v_Expression = "([PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + ")" + (_Expression != string.Empty ? " AND " : "") + _Expression;

										return Aggregate.Sum.TotalTTC.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as ExpenseAdjustementPaymentTotalTTC"), v_Expression);
									}
								}
							}
						}

						public partial class TotalTTC
						{
							/// <summary>
							/// Prefixes the condition with Payment.Command.From and a WHERE that
							/// ties each payment to the enclosing [USERFILE] row, then asks
							/// Payment.TotalTTC.Sum for a SUM over that text. For the rent filter
							/// the result reads COALESCE((SELECT SUM([PAYMENT].[Amount]) FROM …
							/// WHERE [PAYMENT].[Id_File] = [USERFILE].[Id] AND
							/// ([PAYMENT].[PaymentType]=n)), 0.00).
							/// </summary>
							public static string ToString(bool _Alias, string _AliasName, string _Expression)
							{
								string v_Expression = Payment.Command.From.ToString(false) +
								                      " WHERE [PAYMENT].[Id_File] = [USERFILE].[Id]" + (_Expression != string.Empty ? " AND " : "") +
								                      _Expression;

								return Payment.TotalTTC.Sum.ToString(_Alias, Sql.Alias.ToString(_Alias, _AliasName, " as PaymentTotalTTC"), v_Expression);
							}
						}
					}
				}

				public class TotalTTC
				{
					public static string ToString() { return ToString(true, "", false, ""); }
					public static string ToString(bool _Alias) { return ToString(_Alias, "", false, ""); }
					public static string ToString(string _AliasName) { return ToString(true, _AliasName, false, ""); }
					public static string ToString(bool _Alias, string _AliasName, bool _Sum, string _SubQuery)
					{
						// Attention !!! Aucun fullname ne doit être donné au champ sous peine de générer un bug (deux fois la même définition du team ...)

						string lv_StringBuilder = "COALESCE(<SubQuery><Sum>[PAYMENT].[Amount]</Sum></SubQuery>, 0.00)";

						// The template's markers become SQL only when asked for. With _Sum set and
						// the subquery "FROM P WHERE c", the result is COALESCE((SELECT
						// SUM([PAYMENT].[Amount]) FROM P WHERE c), 0.00). With neither, it is
						// COALESCE([PAYMENT].[Amount], 0.00), a per-row amount with NULL read as
						// zero.
						if (_Sum) lv_StringBuilder = lv_StringBuilder.Replace("<Sum>", "SUM(").Replace("</Sum>", ")");
						// A leading space is inserted before the caller's text, so _SubQuery
						// should start with its FROM clause and need not carry a space.
						if (_SubQuery != string.Empty) lv_StringBuilder = lv_StringBuilder.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");

						// Strips whichever markers were not replaced. This must run after both
						// substitutions, or the tags would be gone before they could become SUM(
						// or (SELECT.
						lv_StringBuilder = lv_StringBuilder.Replace("<Sum>", "").Replace("</Sum>", "").Replace("<SubQuery>", "").Replace("</SubQuery>", "");

						return lv_StringBuilder + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PaymentTotalTTC") : "");
					}


					public class Sum
					{
						/// <summary>
						/// Forces _Sum to true. With no subquery, the result aggregates the
						/// enclosing query's [PAYMENT] rows, so that query must be able to
						/// aggregate them.
						/// </summary>
						public static string ToString() { return Expression.Payment.TotalTTC.ToString(true, "", true, ""); }
						public static string ToString(bool _Alias) { return Expression.Payment.TotalTTC.ToString(_Alias, "", true, ""); }
						public static string ToString(string _AliasName) { return Expression.Payment.TotalTTC.ToString(true, _AliasName, true, ""); }
						public static string ToString(bool _Alias, string _SubQuery) { return Expression.Payment.TotalTTC.ToString(_Alias, "", true, _SubQuery); }
						public static string ToString(bool _Alias, string _AliasName, string _SubQuery) { return Expression.Payment.TotalTTC.ToString(_Alias, _AliasName, true, _SubQuery); }
					}
				}

				public class Count
				{
					public static string ToString() { return ToString(true, "", ""); }
					public static string ToString(bool _Alias) { return ToString(_Alias, "", ""); }
					public static string ToString(string _AliasName) { return ToString(true, _AliasName, ""); }
					public static string ToString(bool _Alias, string _AliasName, string _SubQuery)
					{
						// Attention !!! Aucun fullname ne doit être donné au champ sous peine de générer un bug (deux fois la même définition du team ...)

						string lv_StringBuilder = "COALESCE(<SubQuery>COUNT(DISTINCT [PAYMENT].[Id])</SubQuery>, 0)";

						// COUNT(DISTINCT …) counts a payment once even when joins in the subquery
						// repeat its row. Without a subquery, the count runs over the enclosing
						// query.
						if (_SubQuery != string.Empty) lv_StringBuilder = lv_StringBuilder.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
						lv_StringBuilder = lv_StringBuilder.Replace("<SubQuery>", "").Replace("</SubQuery>", "");

						return lv_StringBuilder + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PaymentCount") : "");
					}
				}

				public class FirstDate
				{
					public static string ToString() { return ToString(true, "", "", true); }
					public static string ToString(bool _Alias) { return ToString(_Alias, "", "", true); }
					public static string ToString(string _AliasName) { return ToString(true, _AliasName, "", true); }
					public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount)
					{
						// Attention !!! Aucun fullname ne doit être donné au champ sous peine de générer un bug (deux fois la même définition du team ...)

						string lv_StringBuilder = "COALESCE(<SubQuery>MIN([PAYMENT].[PaymentDate])</SubQuery>, datetime('now'))";

						// MIN over no matching payment is NULL, so the expression falls back to
						// datetime('now') and always yields a date-time text.
						if (_SubQuery != string.Empty) lv_StringBuilder = lv_StringBuilder.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
						lv_StringBuilder = lv_StringBuilder.Replace("<SubQuery>", "").Replace("</SubQuery>", "");

						return lv_StringBuilder + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PaymentFirstDate") : "");
					}
				}

				public class LastDate
				{
					public static string ToString() { return ToString(true, "", "", true); }
					public static string ToString(bool _Alias) { return ToString(_Alias, "", "", true); }
					public static string ToString(string _AliasName) { return ToString(true, _AliasName, "", true); }
					public static string ToString(bool _Alias, string _AliasName, string _SubQuery, bool _Discount)
					{
						// Attention !!! Aucun fullname ne doit être donné au champ sous peine de générer un bug (deux fois la même définition du team ...)

						string lv_StringBuilder = "COALESCE(<SubQuery>MAX([PAYMENT].[PaymentDate])</SubQuery>, 0)";

						// MAX over no matching payment is NULL, and here the fallback is the
						// number 0 rather than a date, so readers of PaymentLastDate must expect a
						// numeric zero.
						if (_SubQuery != string.Empty) lv_StringBuilder = lv_StringBuilder.Replace("<SubQuery>", "(SELECT ").Replace("</SubQuery>", " " + _SubQuery + ")");
						lv_StringBuilder = lv_StringBuilder.Replace("<SubQuery>", "").Replace("</SubQuery>", "");

						return lv_StringBuilder + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PaymentLastDate") : "");
					}
				}
			}

			public class Contract
			{
				public class Command
				{
					public class Select
					{
						public static string ToString() { return ""; }
					}

					public class From
					{
						/// <summary>
						/// Every join is LEFT, so a contract without tenants, property or owner
						/// still yields a row with NULLs there. A contract with several tenants
						/// yields one row per tenant.
						/// </summary>
						public static string ToString() { return "FROM CONTRACT LEFT JOIN CONTRACTTENANTSLIST ON [CONTRACT].[Id] = [CONTRACTTENANTSLIST].[Id_Contract] LEFT JOIN TENANT ON [TENANT].[Id] = [CONTRACTTENANTSLIST].[Id_Tenant] LEFT JOIN PROPERTY ON [CONTRACT].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]"; }
					}
				}

				public class Tenant
				{
					public class Desc
					{
						public static string ToString() { return ToString(true, ""); }
						public static string ToString(bool _Alias) { return ToString(_Alias, ""); }
						public static string ToString(string _AliasName) { return ToString(true, _AliasName); }
						public static string ToString(bool _Alias, string _AliasName)
						{
							// Correlated on [CONTRACT].[Id], so it must sit in a query whose FROM
							// exposes CONTRACT, such as the From above or Inventory.Contract's.
							// Each tenant row gives CompanyName1, or else the trimmed civility,
							// name and forename. It adds ' et ' and the second party when
							// CompanyName2 or Name2 is non-empty, and rows are joined with '; '.
							// Two rows might give "M. A B et Mme C D; Firm", one value per
							// contract.
							string v_StringBuilder = "(SELECT GROUP_CONCAT(CASE WHEN CompanyName1 != '' THEN CompanyName1 ELSE trim(Civility1 || ' ' || Name1 || ' ' || ForeName1) END || CASE WHEN CompanyName2 != '' OR Name2 != '' THEN ' et ' || CASE WHEN CompanyName2 != '' THEN CompanyName2 ELSE trim(Civility2 || ' ' || Name2 || ' ' || ForeName2) END ELSE '' END, '; ') FROM [CONTRACTTENANTSLIST] LEFT JOIN [TENANT] ON [TENANT].[Id]=[CONTRACTTENANTSLIST].[Id_Tenant] WHERE [CONTRACTTENANTSLIST].[Id_Contract]=[CONTRACT].[Id])";
							return v_StringBuilder + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TenantDesc") : "");
						}
					}
				}
			}

			public class Inventory
			{
				public class Description
				{
					public class Command
					{
						public class Select
						{
							public static string ToString()
							{
								// Id, Title, Pos and Comment exist in both location and item
								// tables, so each gets a Location or Item alias to stay distinct.
								// The detail's Comment keeps its plain name.
								return "SELECT [PROPERTYDESCLOCATION].[Id] as LocationId, [PROPERTYDESCLOCATION].[Title] as LocationTitle, [PROPERTYDESCLOCATION].[Pos] as LocationPos, [PROPERTYDESCLOCATION].[Comment] as LocationComment" +
								       ", [PROPERTYDESCLOCATIONITEM].[Id] as ItemId, [PROPERTYDESCLOCATIONITEM].[Title] as ItemTitle, [PROPERTYDESCLOCATIONITEM].[Pos] as ItemPos, [PROPERTYDESCLOCATIONITEM].[Comment] as ItemComment" +
								       ", [INVENTORYDETAIL].[Id] as DetailId, [INVENTORYDETAIL].[NF], [INVENTORYDETAIL].[BE], [INVENTORYDETAIL].[EM], [INVENTORYDETAIL].[UN], [INVENTORYDETAIL].[UA], [INVENTORYDETAIL].[DG], [INVENTORYDETAIL].[HS], [INVENTORYDETAIL].[SA], [INVENTORYDETAIL].[Comment]";
							}
						}

						public class From
						{
							/// <summary>
							/// Both joins are LEFT, so a location with no items, or an item without
							/// an inventory detail, still appears with NULL columns for the missing
							/// side.
							/// </summary>
							public static string ToString() { return "FROM [PROPERTYDESCLOCATION] LEFT JOIN PROPERTYDESCLOCATIONITEM ON [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation] = [PROPERTYDESCLOCATION].[Id] LEFT JOIN INVENTORYDETAIL ON [INVENTORYDETAIL].[Id_Item] = [PROPERTYDESCLOCATIONITEM].[Id]"; }
						}
					}

					public class Meter
					{
						public class Command
						{
							public class Select
							{
								public static string ToString()
								{
									// [INVENTORYMETER].[Id] is selected twice, plain and as
									// InventoryMeterId, so a reader of the row can use either
									// name.
									return "SELECT [INVENTORYMETER].[Id], [PROPERTYDESCMETER].[Id_File], [PROPERTYDESCMETER].[Id_Property], [PROPERTYDESCMETER].[Id_MeterType], [INVENTORYMETER].[Id] as InventoryMeterId, [INVENTORYMETER].[MeterValue], [INVENTORYMETER].[Comment], [PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit], [PROPERTYDESCMETERTYPE].[DigitCount]";
								}
							}

							public class From
							{
								/// <summary>
								/// Inventory meters reach their description through Id_Ref and then
								/// their type. The LEFT joins keep a meter row even when either
								/// lookup finds nothing.
								/// </summary>
								public static string ToString() { return "FROM [INVENTORYMETER] LEFT JOIN [PROPERTYDESCMETER] ON [INVENTORYMETER].[Id_Ref] = [PROPERTYDESCMETER].[Id] LEFT JOIN [PROPERTYDESCMETERTYPE] ON [PROPERTYDESCMETER].[Id_MeterType] = [PROPERTYDESCMETERTYPE].[Id]"; }
							}
						}
					}

					public class Key
					{
						public class Command
						{
							public class Select
							{
								public static string ToString()
								{
									// As with meters, [INVENTORYKEY].[Id] appears both plain and
									// as InventoryKeyId.
									return "SELECT [INVENTORYKEY].[Id], [PROPERTYDESCKEY].[Id_File], [PROPERTYDESCKEY].[Id_Property], [PROPERTYDESCKEY].[Title], [PROPERTYDESCKEY].[KeyType], [INVENTORYKEY].[Id] as InventoryKeyId, [INVENTORYKEY].[Quantity], [INVENTORYKEY].[Comment]";
								}
							}

							public class From
							{
								/// <summary>
								/// Id_Ref links an inventory key to its described key. The LEFT
								/// join keeps the row even without a match.
								/// </summary>
								public static string ToString() { return "FROM [INVENTORYKEY] LEFT JOIN [PROPERTYDESCKEY] ON [INVENTORYKEY].[Id_Ref] = [PROPERTYDESCKEY].[Id]"; }
							}
						}
					}
				}

				public class Contract
				{
					public class Command
					{
						public class Select
						{
							/// <summary>
							/// Must pair with the From below, because Contract.Tenant.Desc
							/// correlates on [CONTRACT].[Id]. DISTINCT folds the per-tenant repeats
							/// caused by the tenants-list join, as long as no selected column
							/// varies by tenant.
							/// </summary>
							public static string ToString() { return "SELECT DISTINCT [INVENTORY].[Id], [INVENTORY].[Id_File], [INVENTORY].[Id_Ref], [INVENTORY].[InventoryType], [INVENTORY].[InventoryDate], [INVENTORY].[InventoryRef], [INVENTORY].[InventoryLocked], [INVENTORY].[InventoryLockDate], [INVENTORY].[OwnerComment], [INVENTORY].[TenantComment], [INVENTORY].[Comment], [INVENTORY].[Mod_Date], " + TelreRio.Sql.Expression.Property.Desc.ToString() + ", " + TelreRio.Sql.Expression.Owner.Desc.ToString() + ", " + TelreRio.Sql.Expression.Contract.Tenant.Desc.ToString(); }
						}

						public class From
						{
							/// <summary>
							/// Here Id_Ref is read as a contract id. The chain continues through
							/// tenants, property and owner so the embedded descriptions can
							/// resolve.
							/// </summary>
							public static string ToString() { return "FROM [INVENTORY] LEFT JOIN CONTRACT ON [INVENTORY].[Id_Ref] = [CONTRACT].[Id] LEFT JOIN CONTRACTTENANTSLIST ON [CONTRACT].[Id] = [CONTRACTTENANTSLIST].[Id_Contract] LEFT JOIN TENANT ON [TENANT].[Id] = [CONTRACTTENANTSLIST].[Id_Tenant] LEFT JOIN PROPERTY ON [CONTRACT].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]"; }
						}
					}
				}

				public class Lease
				{
					public class Command
					{
						public class Select
						{
							/// <summary>
							/// Same columns as the contract variant, but the tenant description
							/// comes from Lease.Tenant.Desc, so it must pair with the lease From
							/// below.
							/// </summary>
							public static string ToString() { return "SELECT DISTINCT [INVENTORY].[Id], [INVENTORY].[Id_File], [INVENTORY].[Id_Ref], [INVENTORY].[InventoryType], [INVENTORY].[InventoryDate], [INVENTORY].[InventoryRef], [INVENTORY].[InventoryLocked], [INVENTORY].[InventoryLockDate], [INVENTORY].[OwnerComment], [INVENTORY].[TenantComment], [INVENTORY].[Comment], [INVENTORY].[Mod_Date], " + TelreRio.Sql.Expression.Property.Desc.ToString() + ", " + TelreRio.Sql.Expression.Owner.Desc.ToString() + ", " + TelreRio.Sql.Expression.Lease.Tenant.Desc.ToString(); }
						}

						public class From
						{
							/// <summary>
							/// Here Id_Ref is read as a lease id, joined through LEASETENANTSLIST
							/// instead of CONTRACTTENANTSLIST.
							/// </summary>
							public static string ToString() { return "FROM [INVENTORY] LEFT JOIN LEASE ON [INVENTORY].[Id_Ref] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] LEFT JOIN TENANT ON [TENANT].[Id] = [LEASETENANTSLIST].[Id_Tenant] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]"; }
						}
					}
				}
			}

			public partial class Account
			{
				public class Command
				{
					/// <summary>
					/// _Where is spliced into every branch of both sub-statements, so it may only
					/// name tables that all branches join. The first two flags go to Rent.Command,
					/// and the third is passed unchanged to Expense.Command.
					/// </summary>
					public static string ToString(string _Where, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart, bool _IncludeRentExpensePartPayment)
					{
						string v_StringBuilder = "";

						// Both halves are built unsorted because SQLite accepts ORDER BY only at
						// the end of a compound SELECT. Each half must return the same seven
						// columns in the same order: Add_Date, Mod_Date, OperationDate,
						// OperationRef, OperationDebit, OperationCredit, OperationTitle.
						v_StringBuilder = Rent.Command.ToString(_Where, false, _RentCallWithExpensePart, _RentCallPaymentWithExpensePart) + " UNION " + Expense.Command.ToString(_Where, false, _IncludeRentExpensePartPayment) + " ORDER BY OperationDate, Add_Date, Mod_Date";

						return v_StringBuilder;
					}

					public static string ToString(string _Where)
					{
						string v_StringBuilder = "";

						// Lists rent calls and expense adjustments together under the same sort.
						// Both halves are again requested without their own ORDER BY.
						v_StringBuilder = Rent.Call.Command.ToString(_Where, false) + " UNION " + Expense.Adjustement.Command.ToString(_Where, false) + " ORDER BY OperationDate, Add_Date, Mod_Date";

						return v_StringBuilder;
					}
				}

				public partial class Rent
				{
					public class Command
					{
						public static string ToString(string _Where, bool _OperationDateSorted, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart)
						{
							string v_StringBuilder = "";

							string v_Title = "";

							// The title is built from the month name, the year, the period dates
							// as dd/mm/yyyy, and the notice code in parentheses only when
							// [RENT].[Code] is not blank. The doubled quote in d''échéance is
							// SQL's escape for a single quote.
							v_Title = DataBaseLib.Sql.SQLite.Date.Month.Name("[RENT].[MonthPeriod]") + " || ' ' || [RENT].[YearPeriod]" + " || ' - Période du ' || strftime('%d/%m/%Y', [RENT].[BeginDate]) || ' au ' || strftime('%d/%m/%Y', [RENT].[EndDate]) || (CASE WHEN Trim([RENT].[Code])!='' THEN ' (Avis d''échéance n°' || [RENT].[Code] || ')' ELSE '' END)";
							// The prefix tells a full rent call, which includes the expense part,
							// apart from a plain rent line.
							if (_RentCallWithExpensePart)
							{
								v_Title = "'Appel de loyer - ' || " + v_Title;
							}
							else
							{
								v_Title = "'Loyer de ' || " + v_Title;
							}

							// First branch: one row per rent call, dated by CallDate. The call
							// total is multiplied by -1, so debits are negative and a balance is
							// the plain sum of OperationDebit and OperationCredit; a call of
							// 650.00 shows debit -650.00 and credit 0. This branch has no PAYMENT
							// table, so _Where must not name one.
							v_StringBuilder += "SELECT DISTINCT [RENT].[Add_Date] as Add_Date, [RENT].[Mod_Date] as Mod_Date, [RENT].[CallDate] as OperationDate, 'Avis d''échéance' as OperationRef, (" + Expression.Rent.Call.TotalTTC.ToString(false, _RentCallWithExpensePart) + " * -1)  as OperationDebit, 0  as OperationCredit, " + v_Title + " as OperationTitle FROM [RENT] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " ";
							// Second branch: payments linked to a rent through Id_Ref, limited to
							// rent and subsidy types, plus provisions when the flag is set. The
							// sign picks the column: -40.00 gives debit -40.00, 120.00 gives
							// credit 120.00, and 0 gives zero in both. _Where must be non-empty
							// and is followed by AND with no parentheses, so the caller must wrap
							// any OR in it.
							v_StringBuilder += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, 'Paiement (' || [PAYMENT].[MethodOfPayment] || ')' as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title]  as OperationTitle FROM [RENT] LEFT JOIN PAYMENT ON [PAYMENT].[Id_Ref] = [RENT].[Id] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND ([PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + (_RentCallPaymentWithExpensePart ? " OR [PAYMENT].[PaymentType]=" + System.Convert.ToInt32(Operation.Type.Item.ExpensesProvisions).ToString() : "") + ") ";
							// Third branch: payments with Id_Ref = -1, not tied to any rent,
							// reached through [PAYMENT].[Id_Lease]. No payment-type test applies.
							// There is no [RENT] here, so filters should name only LEASE and
							// LEASETENANTSLIST columns.
							v_StringBuilder += "UNION SELECT DISTINCT [PAYMENT].[Add_Date] as Add_Date, [PAYMENT].[Mod_Date] as Mod_Date, [PAYMENT].[PaymentDate] as OperationDate, 'Paiement (' || [PAYMENT].[MethodOfPayment] || ')' as OperationRef, CASE WHEN [PAYMENT].[Amount]<0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationDebit, CASE WHEN [PAYMENT].[Amount]>0 THEN [PAYMENT].[Amount] ELSE 0.00 END as OperationCredit, [PAYMENT].[Title]  as OperationTitle FROM [PAYMENT] LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN LEASETENANTSLIST ON [LEASE].[Id] = [LEASETENANTSLIST].[Id_Lease] WHERE " + _Where + " AND ([PAYMENT].[Id_Ref]=-1) ";
							// Sorts only when this query stands alone. Account.Command passes
							// false and sorts after its own UNION.
							if (_OperationDateSorted) v_StringBuilder += " ORDER BY OperationDate, Add_Date, Mod_Date";

							return v_StringBuilder;
						}
					}


					public partial class Call
					{
					}
				}
			}
		}
	}
}
