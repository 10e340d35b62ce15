/*
 * Builds and launches the application's printed reports. Each static method describes one report
 * as entries in a ReportLib.MemoryDataExchange, turns that description into an XML string, and
 * passes it with a report name to ReportLib.FastReportCtrl for preview, printing, file export or
 * preparation into a report the caller supplies. The entries declare database datasets with WHERE
 * and ORDER BY text, XML datasets filled by TelreRio builders, named parameters, image file names,
 * and %token% replacements whose text comes from Sql.Expression. List methods that take a where
 * string start from an Id_File condition for the current file and append the caller's filter with
 * AND, while Fich methods select their main record by id. Some methods first ask the user for a
 * date period, signature data or annexes, and several short overloads forward to a fuller overload
 * with default values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;

namespace TelreRio
{
    /// <summary>
    /// Static entry points grouped by entity in nested classes; nothing is stored between calls,
    /// since every method creates its own exchange object, serialises it, disposes it and hands the
    /// resulting string to the report control before returning.
    /// </summary>
    public class Reports
    {
        /// <summary>
        /// Yearly summary for one owner. The same year and owner id feed the owner dataset filter
        /// and all seven XML datasets, so every block of the dashboard describes the same slice of
        /// data; the result is only ever previewed, never printed or exported from here.
        /// </summary>
        public static void DashBoard(int _Year, int _OwnerId)
        {
            // The title carries the year as text and is reused twice: as the human name of the
            // report and, reshaped, as the Title parameter below.
            String Title = "Synthèse de l'année " + _Year;
            // ReportName is the key passed to every AddInReport and AddInDataSet call and to
            // ShowPreview, so it must match the template name the report control loads.
            String ReportName = "DashBoard";

            // The exchange collects every entry for this single report; it lives only until the
            // XML string is extracted below.
            ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
            // Registers the report under ReportName; all later entries pass the same name as their
            // first argument, which ties them to this report.
            MemoryDataExchange.AddReport(ReportName);
            // The "ReportName" entry carries the human title in its name slot and an empty value,
            // unlike Parameter entries, which put the name second and the value last.
            MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

            // A "DataSet" entry declares a database dataset by the name the template uses; its
            // filter is attached by the AddInDataSet call that follows, which names the same
            // dataset.
            MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsOWNER", "");
            // The owner id is concatenated into the WHERE text; for owner id 7 the stored value is
            // "WHERE [OWNER].[Id]=7". Because the id is an int, only digits and possibly a minus
            // sign reach the SQL.
            MemoryDataExchange.AddInDataSet(ReportName, "dsOWNER", "WhereCommand", "WHERE [OWNER].[Id]=" + _OwnerId);

            // An "XmlDataSet" entry declares a dataset whose rows come from an XML string instead
            // of a query; the string is attached by the next AddInXmlDataSet call under the key
            // "XmlData".
            MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "Aggregate_Tenant", "");
            // Tenant aggregate XML computed now for the requested year and owner; it is embedded
            // as text, so the report shows the figures as they stood when this line ran.
            MemoryDataExchange.AddInXmlDataSet(ReportName, "Aggregate_Tenant", "XmlData", TelreRio.DashBoard.Tenant.Aggregate.XmlData.ToString(_Year, _OwnerId));
            MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "Aggregate_Property", "");
            // Property aggregate for the same year and owner, attached the same way as the tenant
            // aggregate above.
            MemoryDataExchange.AddInXmlDataSet(ReportName, "Aggregate_Property", "XmlData", TelreRio.DashBoard.Property.Aggregate.XmlData.ToString(_Year, _OwnerId));
            MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "Aggregate_Lease", "");
            // Lease aggregate, built from the same two arguments so it lines up with the other
            // summary blocks.
            MemoryDataExchange.AddInXmlDataSet(ReportName, "Aggregate_Lease", "XmlData", TelreRio.DashBoard.Lease.Aggregate.XmlData.ToString(_Year, _OwnerId));
            MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "Aggregate_Rent", "");
            // Rent aggregate for the year and owner.
            MemoryDataExchange.AddInXmlDataSet(ReportName, "Aggregate_Rent", "XmlData", TelreRio.DashBoard.Rent.Aggregate.XmlData.ToString(_Year, _OwnerId));
            MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "Aggregate_Expense", "");
            // Expense aggregate for the year and owner.
            MemoryDataExchange.AddInXmlDataSet(ReportName, "Aggregate_Expense", "XmlData", TelreRio.DashBoard.Expense.Aggregate.XmlData.ToString(_Year, _OwnerId));
            MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "Aggregate_Payment", "");
            // Payment aggregate for the year and owner; it is the last of the six Aggregate_
            // datasets the template reads.
            MemoryDataExchange.AddInXmlDataSet(ReportName, "Aggregate_Payment", "XmlData", TelreRio.DashBoard.Payment.Aggregate.XmlData.ToString(_Year, _OwnerId));

            // A separate detailed lease list, not an aggregate, declared under its own dataset
            // name.
            MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "List_Lease", "");
            MemoryDataExchange.AddInXmlDataSet(ReportName, "List_Lease", "XmlData", TelreRio.DashBoard.Lease.XmlData.ToString(_Year, _OwnerId));

            // The currency symbol of the current culture is passed as text so the template can
            // print amounts without reading culture settings itself.
            MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
            // ProductInfos comes from the report library's strings and is passed unchanged to the
            // template.
            MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

            // The title gets a line break after "de " and is then passed through AccentReplace and
            // upper-cased; "Synthèse de l'année " plus the year becomes two lines, the first
            // ending in "DE" and the second starting with "L'ANNEE". Every occurrence of "de "
            // would be split the same way.
            MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title.Replace("de ", "de\r\n")).ToUpper());

            // Each "Replace" entry pairs a %token% name with SQL expression text taken from
            // Sql.Expression; here the owner description, and the following lines add the address,
            // phone, fax, e-mail and city forms.
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
            // The multiple-lines address form is a separate expression from the one-line complete
            // address above, so the template can use either.
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
            MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());

            // The description is serialised before Dispose; after that only the string is used, so
            // the exchange must not be touched again.
            string XmlReportString = MemoryDataExchange.XmlToString();
            // Disposing here releases the exchange object as soon as its XML text exists, before
            // the possibly long-running preview starts.
            MemoryDataExchange.Dispose();

            // Opens the preview for this report name with the serialised description; the call is
            // the last step, so everything above must be complete before it.
            ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
        }

        // *** Owner ***
        public class Owner
        {
            /// <summary>
            /// Sheet for one owner: the owner record, the owner's properties, and, depending on the
            /// application type, either open leases or contracts.
            /// </summary>
            public static void Fich(int _Id)
            {
                // Title text used as the report's human name; unlike some sheets, no Title
                // parameter is added from it.
                String Title = "Fiche d'un bailleur";
                String ReportName = "OwnerFich";

                // A fresh exchange for this report; nothing from the dashboard or any other call
                // is shared.
                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // The owner dataset is restricted to the single owner id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsOWNER", "");
                // For owner id 12 this stores "WHERE [OWNER].[Id]=12".
                MemoryDataExchange.AddInDataSet(ReportName, "dsOWNER", "WhereCommand", "WHERE [OWNER].[Id]=" + _Id);
                // The ORDER BY is kept even though the filter selects one id, so the dataset
                // carries the same sort the owner list uses.
                MemoryDataExchange.AddInDataSet(ReportName, "dsOWNER", "OrderByCommand", "ORDER BY [OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName]");

                // Properties are tied to the owner through the Id_Owner column.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTY", "");
                // Every property whose owner is this id is selected, without a closed or active
                // condition.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "WhereCommand", "WHERE [PROPERTY].[Id_Owner]=" + _Id);
                // Properties are sorted by code, then by title.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "OrderByCommand", "ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");

                // The application type picks which related dataset is added; when App.Type matches
                // neither case, no lease or contract dataset is declared at all.
                switch (App.Type)
                {
                    case App.Types.Manager:
                        // Lease dataset declared only for the Manager type.
                        MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                        // Closed=0 keeps only leases not marked closed, and the owner is matched
                        // through [OWNER].[Id], which this query relies on being joined into the
                        // lease dataset.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Closed]=0 AND [OWNER].[Id]=" + _Id);
                        // Open leases are listed by contract date, earliest first.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");
                        break;
                    case App.Types.Inventory:
                        // Contract dataset declared only for the Inventory type, in place of
                        // leases.
                        MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsCONTRACT", "");
                        // Contracts are matched on the owner id with no closed condition, unlike
                        // the lease branch.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsCONTRACT", "WhereCommand", "WHERE [OWNER].[Id]=" + _Id);
                        // Contracts are listed by contract date.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsCONTRACT", "OrderByCommand", "ORDER BY [CONTRACT].[Contract_Date]");
                        break;
                };

                // Currency symbol text from the current culture.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                // ProductInfos text from the report library.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Tenant.ToString(), _Id, true));

                // Owner description expression used by the owner band of the template.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                // Count of active leases for the owner, supplied as SQL expression text rather
                // than as a number, so the count is worked out when the dataset is queried.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_LeaseActiveCount%", Sql.Expression.Owner.Lease.Count.Active.ToString());
                // Count of active tenants, also as expression text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_TenantActiveCount%", Sql.Expression.Owner.Tenant.Count.Active.ToString());
                // Count of active properties, as expression text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Owner_PropertyActiveCount%", Sql.Expression.Owner.Property.Count.Active.ToString());

                // The Lease_ tokens serve the lease band; this block of eight is repeated in
                // several sheets so the same lease template part can be reused.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                // The tenant description of a lease goes through the Lease.Tenant expression, not
                // the Tenant one, because a lease can have several tenants through the tenant list
                // table.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                // Total rent including taxes for each lease row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                // Balance of each lease row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                // Base index value of the lease.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                // Last index taken from the revaluation expressions.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                // Lease_FROM supplies FROM clause text, so the template can build its lease query
                // from the shared expression instead of its own joins.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // The Property_ tokens serve the property band: type, surface, city, active lease
                // count, balance, owner and FROM clause.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                // Active lease count per property, as expression text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyLeaseActiveCount%", Sql.Expression.Property.Lease.Count.Active.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyBalance%", Sql.Expression.Property.Balance.ToString());
                // Owner description again, under the property prefix so the property band can show
                // it.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                // FROM clause text for the property query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_FROM%", Sql.Expression.Property.Command.From.ToString());

                // Serialise, then dispose, then preview, in the same order as the dashboard.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Only a preview is offered for this sheet.
                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Owner list for the current file with an optional extra filter and an optional full
            /// replacement of the sort.
            /// </summary>
            public static void List(string _Where, string _OrderBy)
            {
                // Fixed title; this overload takes none from the caller.
                String Title = "Liste des bailleurs";
                // Template name for the owner list.
                String ReportName = "OwnerList";

                // The file restriction comes first; with Id_File 3 and _Where "[OWNER].[City]='X'"
                // the result is "[OWNER].[Id_File]=3 AND [OWNER].[City]='X'".
                String Where = "[OWNER].[Id_File]=" + AppLib.AppData.Id_File;
                // An empty filter leaves only the file condition, so every owner of the current
                // file is listed.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by company name, surname and first name.
                String OrderBy = "[OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName]";
                // A non-empty _OrderBy replaces the default entirely instead of being appended, so
                // callers must pass a complete column list.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                // The exchange for the list report.
                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsOWNER", "");
                // "WHERE " is added here, so callers pass bare conditions without the keyword.
                MemoryDataExchange.AddInDataSet(ReportName, "dsOWNER", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is added here in the same way.
                MemoryDataExchange.AddInDataSet(ReportName, "dsOWNER", "OrderByCommand", "ORDER BY " + OrderBy);

                // Same two common parameters as the sheets.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // List tokens have no Owner_ prefix, unlike the sheet's tokens, so they match the
                // list template only.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                // Active lease count per owner row, as expression text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%LeaseActiveCount%", Sql.Expression.Owner.Lease.Count.Active.ToString());
                // Active tenant count per owner row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%TenantActiveCount%", Sql.Expression.Owner.Tenant.Count.Active.ToString());
                // Active property count per owner row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PropertyActiveCount%", Sql.Expression.Owner.Property.Count.Active.ToString());

                // Serialise and release before the preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Preview only.
                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }

        // *** Tenant ***
        public class Tenant
        {
            /// <summary>
            /// Sheet for one tenant: the tenant record, and depending on application type either
            /// open leases or contracts linked to that tenant.
            /// </summary>
            public static void Fich(int _Id)
            {
                // Human title of the sheet.
                String Title = "Fiche d'un locataire";
                String ReportName = "TenantFich";

                // A fresh exchange for this sheet.
                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // The tenant dataset is restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // For tenant id 5 this stores "WHERE [TENANT].[Id]=5".
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [TENANT].[Id]=" + _Id);
                // Sort by first company name and first name columns, the same order the tenant
                // list uses by default.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "OrderByCommand", "ORDER BY [TENANT].[CompanyName1], [TENANT].[Name1]");

                // As in the owner sheet, the application type picks the related dataset; an
                // unmatched type adds none.
                switch (App.Type)
                {
                    case App.Types.Manager:
                        // Lease dataset for the Manager type.
                        MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                        // Tenants reach leases through the LEASETENANTSLIST link table, so a lease
                        // shared by several tenants appears on each of their sheets; Closed=0
                        // keeps open leases only.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=" + _Id);
                        // Leases sorted by contract date.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");
                        break;
                    case App.Types.Inventory:
                        // Contract dataset for the Inventory type.
                        MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsCONTRACT", "");
                        // Contracts hold the tenant id directly in Id_Tenant, so no link table is
                        // involved here.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsCONTRACT", "WhereCommand", "WHERE [CONTRACT].[Id_Tenant]=" + _Id);
                        // Contracts sorted by contract date.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsCONTRACT", "OrderByCommand", "ORDER BY [CONTRACT].[Contract_Date]");
                        break;
                };

                // Currency symbol text.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                // Product text.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // The picture for Img_Fich is located from the tenant entity key and the id; the
                // third argument is passed as true, as in every image entry here.
                MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Tenant.ToString(), _Id, true));

                // Tenant description, followed by its two address lines, city and country as
                // separate tokens so the template can lay them out freely.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescAddress1%", Sql.Expression.Tenant.Desc.Address1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescAddress2%", Sql.Expression.Tenant.Desc.Address2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescCity%", Sql.Expression.Tenant.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescCountry%", Sql.Expression.Tenant.Desc.Country.ToString());
                // Tenant balance as expression text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantBalance%", Sql.Expression.Tenant.Balance.ToString());

                // The shared lease band tokens, identical to the owner sheet's block.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                // Lease tenant description through the link-table expression.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                // FROM clause text for the lease query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Preview only.
                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Tenant list for the current file with optional filter and sort.
            /// </summary>
            public static void List(string _Where, string _OrderBy)
            {
                // Fixed title.
                String Title = "Liste des locataires";
                String ReportName = "TenantList";

                // File restriction; the caller's condition is appended with AND when present.
                String Where = "[TENANT].[Id_File]=" + AppLib.AppData.Id_File;
                // With an empty filter every tenant of the current file is listed.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort matching the tenant sheet.
                String OrderBy = "[TENANT].[CompanyName1], [TENANT].[Name1]";
                // A caller sort replaces the default as a whole.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Tenant dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // "WHERE " is prefixed here, so _Where must not contain it.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "OrderByCommand", "ORDER BY " + OrderBy);

                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Only two tokens are needed by the list: description and balance.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantBalance%", Sql.Expression.Tenant.Balance.ToString());

                // Serialise and release.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Preview only.
                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Account statement for one tenant: finds the default period from the tenant's account
            /// entries of the given type, lets the user adjust it, builds the account and balance
            /// XML, then calls the layout overload.
            /// </summary>
            public static void Account(int _Id, TelreRio.Account.Type _Type)
            {
                // First date of the tenant's account entries of this type, found through the link
                // table; the condition text holds only the tenant filter.
                DateTime FirstDate = TelreRio.Account.FirstDate.Get("[LEASETENANTSLIST].[Id_Tenant]=" + _Id, _Type);
                // Last date of the same entries.
                DateTime LastDate = TelreRio.Account.LastDate.Get("[LEASETENANTSLIST].[Id_Tenant]=" + _Id, _Type);
                // DateTime.MinValue is treated as "no entry found"; the period then falls back to
                // the first day of the current calendar year.
                if (FirstDate == DateTime.MinValue) FirstDate = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
                // The same fallback for the end: the last day of the current year, so a tenant
                // with no entries still gets a full-year period.
                if (LastDate == DateTime.MinValue) LastDate = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
                // The dialog receives both dates by reference and may change them; its return
                // value is not read, so the code continues with whatever the variables hold
                // afterwards.
                CommonForm.Dialog.SelectDatePeriod.Show(ref FirstDate, ref LastDate);

                // Account rows for open leases of this tenant between the two chosen dates,
                // produced as XML under the dataset name dsTENANTACCOUNT; unlike the property
                // account, Closed=0 is part of the condition.
                String XmlAccountDataString = TelreRio.Account.XmlData.ToString("[LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=" + _Id, "dsTENANTACCOUNT", FirstDate, LastDate, _Type);
                // Balance as of the last date only, under dsBALANCE, with the same open-lease
                // condition, so it matches the end of the statement period.
                String XmlBalanceDataString = TelreRio.Account.Balance.XmlData.ToString("[LEASE].[Closed]=0 AND [LEASETENANTSLIST].[Id_Tenant]=" + _Id, "dsBALANCE", LastDate, _Type);

                // Forwards to the layout overload; the period is passed along so the printed dates
                // match the data that was built.
                Account(_Id, XmlAccountDataString, XmlBalanceDataString, FirstDate, LastDate);
            }

            /// <summary>
            /// Lays out the tenant account from ready XML strings; callers that already built the
            /// data can skip the period dialog by calling this directly.
            /// </summary>
            public static void Account(int _Id, string _XmlAccountDataString, string _XmlBalanceDataString, DateTime _FirstDate, DateTime _LastDate)
            {
                // Human title of the account report.
                String Title = "Compte d'un locataire";
                String ReportName = "TenantAccount";

                // A fresh exchange for the account.
                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // The tenant header dataset is restricted to the one tenant.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [TENANT].[Id]=" + _Id);
                // Sort kept consistent with the other tenant datasets.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "OrderByCommand", "ORDER BY [TENANT].[CompanyName1], [TENANT].[Name1]");

                // Lease dataset for the tenant's leases that touch the period.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                // A lease is kept when any of four cases holds: it starts inside the period, it
                // ends inside the period, it starts on or before the first date and ends on or
                // after it, or it starts on or before the last date and ends on or after it. For a
                // period from day 10 to day 20, a lease from day 5 to day 30 matches the third
                // case.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand",
                    "WHERE [LEASETENANTSLIST].[Id_Tenant]=" + _Id +
                    " AND (" +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", ">=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", _LastDate) + ")" +
                        " OR " +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", ">=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", "<=", _LastDate) + ")" +
                        " OR " +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", ">=", _FirstDate) + ")" +
                        " OR " +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", _LastDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", ">=", _LastDate) + ")" +
                    ")");
                // Matching leases are listed by contract date.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");

                // The account rows come from the XML passed in, declared as dsTENANTACCOUNT, the
                // name the first overload also uses when building them.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsTENANTACCOUNT", "");
                // The string is attached as given; an empty string here means the template gets no
                // account rows.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsTENANTACCOUNT", "XmlData", _XmlAccountDataString);
                // Balance dataset under dsBALANCE.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsBALANCE", "");
                // Balance XML attached as given.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsBALANCE", "XmlData", _XmlBalanceDataString);

                // Currency symbol text.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                // The period bounds are passed as short date strings in the current culture, so
                // the printed format follows the machine's regional settings.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "FirstDate", _FirstDate.ToShortDateString());
                // End of period in the same format.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "LastDate", _LastDate.ToShortDateString());

                // Tenant picture for Img_Fich, located the same way as in the tenant sheet.
                MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Tenant.ToString(), _Id, true));

                // Tenant tokens, identical to the tenant sheet's set.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescAddress1%", Sql.Expression.Tenant.Desc.Address1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescAddress2%", Sql.Expression.Tenant.Desc.Address2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescCity%", Sql.Expression.Tenant.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDescCountry%", Sql.Expression.Tenant.Desc.Country.ToString());
                // Tenant balance expression; this is separate from the period balance in
                // dsBALANCE.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantBalance%", Sql.Expression.Tenant.Balance.ToString());

                // Shared lease band tokens.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                // FROM clause text for the lease query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Preview only.
                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }

        // *** Property ***
        public class Property
        {
            /// <summary>
            /// Sheet for one property: the property record and, by application type, its open
            /// leases or its contracts.
            /// </summary>
            public static void Fich(int _Id)
            {
                // Human title of the sheet.
                String Title = "Fiche d'un bien immobilier";
                String ReportName = "PropertyFich";

                // A fresh exchange for this sheet.
                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Property dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTY", "");
                // For property id 9 this stores "WHERE [PROPERTY].[Id]=9".
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "WhereCommand", "WHERE [PROPERTY].[Id]=" + _Id);
                // Sort by code then title, as in the property list.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "OrderByCommand", "ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");

                // Application type picks the related dataset; an unmatched type adds none.
                switch (App.Type)
                {
                    case App.Types.Manager:
                        // Lease dataset for the Manager type.
                        MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                        // Leases hold the property id directly; Closed=0 keeps open leases only.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Closed]=0 AND [LEASE].[Id_Property]=" + _Id);
                        // Leases sorted by contract date.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");
                        break;
                    case App.Types.Inventory:
                        // Contract dataset for the Inventory type.
                        MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsCONTRACT", "");
                        // Contracts matched on their Id_Property column, with no closed condition.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsCONTRACT", "WhereCommand", "WHERE [CONTRACT].[Id_Property]=" + _Id);
                        // Contracts sorted by contract date.
                        MemoryDataExchange.AddInDataSet(ReportName, "dsCONTRACT", "OrderByCommand", "ORDER BY [CONTRACT].[Contract_Date]");
                        break;
                };

                // Currency symbol text.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Picture located from the property entity key and the id.
                MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Property.ToString(), _Id, true));

                // Property tokens: type, surface, city, active lease count, balance, owner and
                // FROM clause.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyLeaseActiveCount%", Sql.Expression.Property.Lease.Count.Active.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyBalance%", Sql.Expression.Property.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                // FROM clause text for the property query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_FROM%", Sql.Expression.Property.Command.From.ToString());

                // Shared lease band tokens, as in the other sheets.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                // FROM clause text for the lease query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Property list for the current file with optional filter and sort.
            /// </summary>
            public static void List(string _Where, string _OrderBy)
            {
                // Fixed title.
                String Title = "Liste des biens immobiliers";
                String ReportName = "PropertyList";

                // File restriction, with the caller's condition appended with AND when present.
                String Where = "[PROPERTY].[Id_File]=" + AppLib.AppData.Id_File;
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by code then title.
                String OrderBy = "[PROPERTY].[Code], [PROPERTY].[Title]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Property dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTY", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "OrderByCommand", "ORDER BY " + OrderBy);

                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // The list uses the same seven Property_ tokens as the sheet, so both templates
                // share one property band definition.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyLeaseActiveCount%", Sql.Expression.Property.Lease.Count.Active.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyBalance%", Sql.Expression.Property.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_FROM%", Sql.Expression.Property.Command.From.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Account statement for one property: default period from its leases' account entries,
            /// user adjustment, then the account and balance XML and the layout overload.
            /// </summary>
            public static void Account(int _Id, TelreRio.Account.Type _Type)
            {
                // First account date over all leases of the property, open or closed.
                DateTime FirstDate = TelreRio.Account.FirstDate.Get("[LEASE].[Id_Property]=" + _Id, _Type);
                // Last account date over the same leases.
                DateTime LastDate = TelreRio.Account.LastDate.Get("[LEASE].[Id_Property]=" + _Id, _Type);
                // No entry found (MinValue) falls back to the first day of the current year.
                if (FirstDate == DateTime.MinValue) FirstDate = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
                // And the end falls back to the last day of the current year.
                if (LastDate == DateTime.MinValue) LastDate = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
                // The dialog may change both dates by reference; its return value is not read.
                CommonForm.Dialog.SelectDatePeriod.Show(ref FirstDate, ref LastDate);

                // Account rows under dsPROPERTYACCOUNT; the condition has no Closed=0, so closed
                // leases of the property count too, unlike the tenant account.
                String XmlAccountDataString = TelreRio.Account.XmlData.ToString("[LEASE].[Id_Property]=" + _Id, "dsPROPERTYACCOUNT", FirstDate, LastDate, _Type);
                // Balance at the last date only, under dsBALANCE, over the same leases.
                String XmlBalanceDataString = TelreRio.Account.Balance.XmlData.ToString("[LEASE].[Id_Property]=" + _Id, "dsBALANCE", LastDate, _Type);

                // Forwards to the layout overload with the chosen period.
                Account(_Id, XmlAccountDataString, XmlBalanceDataString, FirstDate, LastDate);
            }

            /// <summary>
            /// Lays out the property account from ready XML strings and a period.
            /// </summary>
            public static void Account(int _Id, string _XmlAccountDataString, string _XmlBalanceDataString, DateTime _FirstDate, DateTime _LastDate)
            {
                // Human title of the account report.
                String Title = "Compte d'un bien immobilier";
                String ReportName = "PropertyAccount";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Property header dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTY", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "WhereCommand", "WHERE [PROPERTY].[Id]=" + _Id);
                // Sort kept consistent with the property sheet.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "OrderByCommand", "ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");

                // Leases of the property that touch the period.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                // The same four-case overlap test as the tenant account, applied to leases of this
                // property; a lease starting on day 15 of a period from day 10 to day 20 matches
                // the first case.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand",
                    "WHERE [LEASE].[Id_Property]=" + _Id +
                    " AND (" +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", ">=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", _LastDate) + ")" +
                        " OR " +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", ">=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", "<=", _LastDate) + ")" +
                        " OR " +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", _FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", ">=", _FirstDate) + ")" +
                        " OR " +
                        "(" + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[Contract_Date]", "<=", _LastDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASE].[End_Date]", ">=", _LastDate) + ")" +
                    ")");
                // Matching leases sorted by contract date.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");

                // Account rows declared under dsPROPERTYACCOUNT, the name the first overload uses.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsPROPERTYACCOUNT", "");
                // Account XML attached as given.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsPROPERTYACCOUNT", "XmlData", _XmlAccountDataString);
                // Balance dataset under dsBALANCE.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsBALANCE", "");
                // Balance XML attached as given.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsBALANCE", "XmlData", _XmlBalanceDataString);

                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                // Period start as a short date string in the current culture.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "FirstDate", _FirstDate.ToShortDateString());
                // Period end in the same format.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "LastDate", _LastDate.ToShortDateString());

                MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Tenant.ToString(), _Id, true));

                // Property tokens, identical to the property sheet's set.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyLeaseActiveCount%", Sql.Expression.Property.Lease.Count.Active.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyBalance%", Sql.Expression.Property.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_FROM%", Sql.Expression.Property.Command.From.ToString());

                // Shared lease band tokens.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            // *** Description ***
            public class Description
            {
                /// <summary>
                /// Description of one property: its rooms with their items, its keys and its
                /// meters, plus the picture.
                /// </summary>
                public static void Fich(int _Id)
                {
                    // Human title, also reused upper-cased as the Title parameter.
                    String Title = "Description d'un bien immobilier";
                    // The template name is PropertyDescriptionList even though this is a sheet, so
                    // renaming either side must keep them in step.
                    String ReportName = "PropertyDescriptionList";

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // Property header restricted to one id.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTY", "");
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "WhereCommand", "WHERE [PROPERTY].[Id]=" + _Id);
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTY", "OrderByCommand", "ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");

                    // Description rows for the property's locations and their items.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTYDESCRIPTION", "");
                    // Only locations with a title are printed; rows whose location title is null
                    // are dropped.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYDESCRIPTION", "WhereCommand", "WHERE [PROPERTYDESCLOCATION].[Title] is not null AND [PROPERTYDESCLOCATION].[Id_Property]=" + _Id);
                    // Rows follow the stored position of each location and, within it, of each
                    // item, so the printout keeps the order the data was entered in.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYDESCRIPTION", "OrderByCommand", "ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATIONITEM].[Pos]");

                    // Keys of the property.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTYKEY", "");
                    // Keys matched directly on Id_Property.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYKEY", "WhereCommand", "WHERE [PROPERTYDESCKEY].[Id_Property]=" + _Id);
                    // Keys sorted by title.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYKEY", "OrderByCommand", "ORDER BY [PROPERTYDESCKEY].[Title]");

                    // Meters of the property.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTYMETER", "");
                    // Meters matched directly on Id_Property.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYMETER", "WhereCommand", "WHERE [PROPERTYDESCMETER].[Id_Property]=" + _Id);
                    // Meters sorted by meter type title.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYMETER", "OrderByCommand", "ORDER BY [PROPERTYDESCMETERTYPE].[Title]");

                    // Title parameter passed through AccentReplace and upper-cased, with no line
                    // break inserted, unlike the dashboard title.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    // Currency symbol text.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    // Picture located from the property entity key and the id.
                    MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Property.ToString(), _Id, true));

                    // Property tokens, the same set as the property sheet.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyLeaseActiveCount%", Sql.Expression.Property.Lease.Count.Active.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_PropertyBalance%", Sql.Expression.Property.Balance.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                    // FROM clause text for the property query.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Property_FROM%", Sql.Expression.Property.Command.From.ToString());

                    // Serialise, release, preview.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                }

                public class Key
                {
                }

                public class Meter
                {
                    public class Type
                    {
                        /// <summary>
                        /// List of meter types for the current file with optional filter and sort.
                        /// </summary>
                        public static void List(string _Where, string _OrderBy)
                        {
                            // Fixed title, reused upper-cased as the Title parameter.
                            String Title = "Liste des types de compteurs";
                            String ReportName = "MeterTypeList";

                            // File restriction on the meter type table.
                            String Where = "[PROPERTYDESCMETERTYPE].[Id_File]=" + AppLib.AppData.Id_File;
                            // The caller's condition is appended with AND when present.
                            if (_Where != string.Empty)
                                Where += " AND " + _Where;
                            // Default sort by title.
                            String OrderBy = "[PROPERTYDESCMETERTYPE].[Title]";
                            // A caller sort replaces the default.
                            if (_OrderBy != string.Empty)
                                OrderBy = _OrderBy;

                            ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                            MemoryDataExchange.AddReport(ReportName);
                            MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                            // Meter type dataset for the list.
                            MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPROPERTYDESCMETERTYPE", "");
                            // "WHERE " is prefixed here.
                            MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYDESCMETERTYPE", "WhereCommand", "WHERE " + Where);
                            // "ORDER BY " is prefixed here.
                            MemoryDataExchange.AddInDataSet(ReportName, "dsPROPERTYDESCMETERTYPE", "OrderByCommand", "ORDER BY " + OrderBy);

                            // Title parameter through AccentReplace and upper case.
                            MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                            MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                            MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                            // No Replace tokens are needed; the description goes straight to the
                            // preview.
                            string XmlReportString = MemoryDataExchange.XmlToString();
                            MemoryDataExchange.Dispose();

                            ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                        }
                    }
                }
            }
        }

        // *** Guarantee ***
        public class Guarantee
        {
            /// <summary>
            /// Sheet for one guarantor with the open leases that reference them.
            /// </summary>
            public static void Fich(int _Id)
            {
                // Human title of the sheet.
                String Title = "Fiche d'un garant/caution";
                String ReportName = "GuaranteeFich";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Guarantor dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsGUARANTEE", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsGUARANTEE", "WhereCommand", "WHERE [GUARANTEE].[Id]=" + _Id);
                // Sort by company name then name, as in the guarantor list.
                MemoryDataExchange.AddInDataSet(ReportName, "dsGUARANTEE", "OrderByCommand", "ORDER BY [GUARANTEE].[CompanyName], [GUARANTEE].[Name]");

                // Leases linked to this guarantor.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                // The L_GUARANTEE link table ties guarantors to leases; Closed=0 keeps open leases
                // only.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Closed]=0 AND [L_GUARANTEE].[Id_Guarantee]=" + _Id);
                // Leases sorted by contract date.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");

                // Currency symbol text.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Tenant.ToString(), _Id, true));

                // Guarantor tokens: description, one-line and multiple-lines address, two phones,
                // fax, e-mail and city.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeDesc%", Sql.Expression.Guarantee.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCompleteAddressDesc%", Sql.Expression.Guarantee.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCompleteAddressMultipleLinesDesc%", Sql.Expression.Guarantee.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteePhone1Desc%", Sql.Expression.Guarantee.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteePhone2Desc%", Sql.Expression.Guarantee.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeFaxDesc%", Sql.Expression.Guarantee.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeEmail1Desc%", Sql.Expression.Guarantee.Desc.Email1.ToString());
                // City description for the guarantor.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCityDesc%", Sql.Expression.Guarantee.Desc.City.ToString());

                // Shared lease band tokens.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                // FROM clause text for the lease query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Guarantor list for the current file with optional filter and sort.
            /// </summary>
            public static void List(string _Where, string _OrderBy)
            {
                // Fixed title.
                String Title = "Liste des garants/cautions";
                String ReportName = "GuaranteeList";

                // File restriction on the guarantor table.
                String Where = "[GUARANTEE].[Id_File]=" + AppLib.AppData.Id_File;
                // The caller's condition is appended with AND when present.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by company name then name.
                String OrderBy = "[GUARANTEE].[CompanyName], [GUARANTEE].[Name]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Guarantor dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsGUARANTEE", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsGUARANTEE", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsGUARANTEE", "OrderByCommand", "ORDER BY " + OrderBy);

                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // The list uses the same eight guarantor tokens as the sheet.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeDesc%", Sql.Expression.Guarantee.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCompleteAddressDesc%", Sql.Expression.Guarantee.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCompleteAddressMultipleLinesDesc%", Sql.Expression.Guarantee.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteePhone1Desc%", Sql.Expression.Guarantee.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteePhone2Desc%", Sql.Expression.Guarantee.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeFaxDesc%", Sql.Expression.Guarantee.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeEmail1Desc%", Sql.Expression.Guarantee.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCityDesc%", Sql.Expression.Guarantee.Desc.City.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }

        // *** Lease ***
        public class Lease
        {
            // *** Contract ***
            public static void Contract(int _LeaseId)
            {
                // An empty data string makes the other overload ask for signature data and build
                // the contract text itself.
                Contract(_LeaseId, "");
            }

            /// <summary>
            /// Prints a lease contract from the lease's RTF model merged with lease data, then
            /// optionally the selected annexes, which reuse the same signature city, copy count and
            /// date.
            /// </summary>
            public static void Contract(int _LeaseId, string _XmlDataString)
            {
                // Human title, reused upper-cased as the Title parameter.
                String Title = "Contrat de bail";
                // Template name for the contract.
                String ReportName = "LeaseContract";

                // Stored signature city of this lease, used as the dialog's starting value and for
                // merging.
                string City = TelreRio.Lease.Contract.City.Get(_LeaseId);
                // Stored number of copies, used the same way.
                int NumberOfCopies = TelreRio.Lease.Contract.NumberOfCopies.Get(_LeaseId);
                // Stored signature date, used the same way.
                DateTime Date = TelreRio.Lease.Contract.Date.Get(_LeaseId);

                // Only an empty string triggers the dialog and the merge; a caller that passes
                // ready contract XML skips both, and City, NumberOfCopies and Date keep their
                // stored values for the annexes.
                if (_XmlDataString == "")
                {
                    // When the user confirms, the values edited by reference are saved before
                    // merging, so the stored data and the printed contract agree; when the dialog
                    // is cancelled nothing is saved and the data string stays empty, and the steps
                    // below still run.
                    if (Dialog.EnterContractSignatureData.Show(ref Date, ref City, ref NumberOfCopies))
                    {
                        // City saved for this lease.
                        TelreRio.Lease.Contract.City.Set(_LeaseId, City);
                        // Number of copies saved.
                        TelreRio.Lease.Contract.NumberOfCopies.Set(_LeaseId, NumberOfCopies);
                        // Signature date saved.
                        TelreRio.Lease.Contract.Date.Set(_LeaseId, Date);

                        // The lease's RTF model is loaded, merged with lease data and the three
                        // signature values, and wrapped as XML for the RtfString dataset.
                        _XmlDataString = TelreRio.Lease.Contract.Document.Rtf.XmlData.ToString(
                            TelreRio.Lease.Contract.MergeModelData(_LeaseId, TelreRio.Lease.Contract.Document.Rtf.Load(_LeaseId), City, NumberOfCopies, Date)
                        );
                    }
                }

                // No annexes are selected by default, and annexes are previewed by default.
                int[] Annex_AddList = new int[] { };
                bool Preview = true;
                // The annex dialog is shown only when at least one annex is marked to print for
                // this lease.
                if (TelreRio.Lease.Contract.Annex.ToPrint.Count(_LeaseId) > 0)
                {
                    // The dialog gets the XML list of printable annexes and, by reference, may
                    // fill the array with chosen annex ids and switch preview off.
                    CommonForm.Dialog.AdditionalPrinting.Show(
                        TelreRio.Lease.Contract.Annex.ToPrint.XmlData.ToString(_LeaseId), 
                        "Sélectionnez les annexes à imprimer avec le contrat de bail", 
                        ref Annex_AddList, 
                        ref Preview
                    );
                }

                // The contract exchange is built after both dialogs, so no description exists if
                // the user abandons them.
                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // The RtfString dataset is declared without an XmlData entry; the merged contract
                // XML is passed separately as the third argument of ShowPreview.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "RtfString", "");

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Contract preview with the XML data string and a fourth argument set to true, the
                // same form the annex preview uses.
                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString, _XmlDataString, true);

                // Annexes are handled after the contract preview call has returned, one report per
                // selected id, in the order the dialog returned them.
                if (Annex_AddList.Length != 0)
                {
                    // Each annex is merged with the same lease data and signature values as the
                    // contract, and printed or previewed according to the dialog's Preview choice.
                    foreach (int AnnexId in Annex_AddList)
                    {
                        // Display Annex
                        Annex(
                            TelreRio.Lease.Contract.Annex.Document.GetTitle(AnnexId),
                            TelreRio.Lease.Contract.Annex.Document.Rtf.XmlData.ToString(TelreRio.Lease.Contract.MergeModelData(_LeaseId, TelreRio.Lease.Contract.Annex.Document.Rtf.Load(AnnexId), City, NumberOfCopies, Date)),
                            Preview
                        );
                    }
                }
            }

            // *** Annex ***
            public static void Annex(String _Title, string _XmlDataString, bool _Preview)
            {
                // The caller's title is used both as the human name and, upper-cased, as the Title
                // parameter.
                String Title = _Title;
                // All annexes share one template name.
                String ReportName = "LeaseContractAnnex";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Like the contract, the RtfString dataset is declared empty and its data goes
                // through the output call.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "RtfString", "");

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Serialise, then release.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Preview opens the viewer; otherwise the annex is sent straight to printing, with
                // null for printer settings and an empty string as the last argument.
                if (_Preview)
                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString, _XmlDataString, true);
                else
                    ReportLib.FastReportCtrl.Print(ReportName, XmlReportString, _XmlDataString, null, "");
            }

            /// <summary>
            /// Sheet for one lease gathering its rent details, revaluations, guarantors, rent
            /// calls, expenses, adjustments, current tenants, a recent account extract and the
            /// rents still to call.
            /// </summary>
            public static void Fich(int _Id)
            {
                // Human title, reused upper-cased as the Title parameter.
                String Title = "Fiche d'un bail";
                String ReportName = "LeaseFich";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Lease dataset restricted to one id, with no ORDER BY since a single lease is
                // selected.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Id]=" + _Id);

                // Rent detail lines owned by the lease itself.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENTDETAIL", "");
                // Detail lines are selected by owner id and by the Lease detail type, converted to
                // its integer value; the same table also holds other detail types, such as the
                // rent-call lines used by the notice.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENTDETAIL", "WhereCommand", "WHERE [RENTDETAIL].[Id_Ref]=" + _Id + " AND [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.Lease));
                // Revaluations of this lease.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENTREVALUATION", "");
                // Revaluations matched on Id_Lease.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENTREVALUATION", "WhereCommand", "WHERE [RENTREVALUATION].[Id_Lease]=" + _Id);
                // Guarantors of the lease.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsGUARANTEE", "");
                // Guarantors reach the lease through the L_GUARANTEE link table's Id_Ref column.
                MemoryDataExchange.AddInDataSet(ReportName, "dsGUARANTEE", "WhereCommand", "WHERE [L_GUARANTEE].[Id_Ref]=" + _Id);

                // Rent calls of the lease.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENTCALL", "");
                // Every rent call of the lease, with no date or state filter.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENTCALL", "WhereCommand", "WHERE [RENT].[Id_Lease]=" + _Id);
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSES", "");
                // Every expense of the lease.
                MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSES", "WhereCommand", "WHERE [EXPENSES].[Id_Lease]=" + _Id);
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSESADJUSTEMENT", "");
                // Every expense adjustment of the lease.
                MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSESADJUSTEMENT", "WhereCommand", "WHERE [EXPENSESADJUSTEMENT].[Id_Lease]=" + _Id);

                // Tenants of the lease.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // Only tenants with no exit date are kept, so tenants who have left do not appear
                // on the sheet.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [LEASE].[Id]=" + _Id + " AND [LEASETENANTSLIST].[ExitDate] is null");

                // Recent account extract for the lease.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsLEASEACCOUNT", "");
                // The window runs from three months before now to now, taken when this line runs,
                // so the extract depends on the day the sheet is printed; the three trailing flags
                // are passed as false, false, true.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsLEASEACCOUNT", "XmlData", TelreRio.Account.XmlData.ToString("[LEASE].[Id]=" + _Id, "dsLEASEACCOUNT", DateTime.Now.AddMonths(-3), DateTime.Now, false, false, true));
                // Rents still to call for this lease.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsRENTTOCALL", "");
                // Rents to call as of now, with -1 for the five leading arguments, this lease id
                // as the sixth, and dsRENTTOCALL as the dataset name inside the XML.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsRENTTOCALL", "XmlData", TelreRio.Rent.ToCall.XmlData.ToString(-1, -1, -1, -1, -1, _Id, DateTime.Now, "dsRENTTOCALL"));

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Lease tokens for the lease band, extended with mailing address, owner contact,
                // property address and lease terms compared with the shorter lease band in other
                // sheets.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                // Lease type description.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseTypeDesc%", Sql.Expression.Lease.Desc.Type.ToString());
                // Duration in years as description text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseDurationYearDesc%", Sql.Expression.Lease.Desc.DurationYear.ToString());
                // Rent call day as description text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseRentCallDayDesc%", Sql.Expression.Lease.Desc.RentCallDay.ToString());
                // Due delay in days as description text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseRentCallDueDelayDaysDesc%", Sql.Expression.Lease.Desc.RentCallDueDelayDays.ToString());
                // Deposit expressed in months of rent as description text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseDepositOfGuaranteeMonthDesc%", Sql.Expression.Lease.Desc.DepositOfGuaranteeMonth.ToString());
                // FROM clause text for the lease query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Guarantor tokens for the guarantors band, the same set as the guarantor sheet.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeDesc%", Sql.Expression.Guarantee.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCompleteAddressDesc%", Sql.Expression.Guarantee.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCompleteAddressMultipleLinesDesc%", Sql.Expression.Guarantee.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteePhone1Desc%", Sql.Expression.Guarantee.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteePhone2Desc%", Sql.Expression.Guarantee.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeFaxDesc%", Sql.Expression.Guarantee.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeEmail1Desc%", Sql.Expression.Guarantee.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Guarantee_GuaranteeCityDesc%", Sql.Expression.Guarantee.Desc.City.ToString());

                // RentCall_ tokens for the rent calls band: owner, property, tenant, total, paid
                // amount and balance.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                // Total of each rent call including taxes.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalTTC%", Sql.Expression.Rent.Call.TotalTTC.ToString());
                // Amount paid against each rent call.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallPaymentTotalTTC%", Sql.Expression.Rent.Call.Payment.TotalTTC.ToString());
                // Remaining balance of each rent call.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallBalance%", Sql.Expression.Rent.Call.Balance.ToString());

                // Expenses_ tokens for the expenses band, including last payment date and state.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesTotalTTC%", Sql.Expression.Expenses.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesPaymentTotalTTC%", Sql.Expression.Expenses.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesBalance%", Sql.Expression.Expenses.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesPaymentLastDate%", Sql.Expression.Expenses.Payment.LastDate.ToString());
                // State of each expense as expression text.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesState%", Sql.Expression.Expenses.State.ToString());

                // Expensesadjustement_ tokens for the adjustments band: owner, property, tenant,
                // total, paid amount and balance.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_ExpenseAdjustementTotalTTC%", Sql.Expression.Expenses.Adjustement.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_ExpenseAdjustementPaymentTotalTTC%", Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_ExpenseAdjustementBalance%", Sql.Expression.Expenses.Adjustement.Balance.ToString());

                // Serialise, release, preview.
                String XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Lease list for the current file with optional filter and sort.
            /// </summary>
            public static void List(string _Where, string _OrderBy)
            {
                // Fixed title.
                String Title = "Liste des baux";
                String ReportName = "LeaseList";

                // File restriction on the lease table.
                String Where = "[LEASE].[Id_File]=" + AppLib.AppData.Id_File;
                // The caller's condition is appended with AND when present.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by contract date.
                String OrderBy = "[LEASE].[Contract_Date]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Lease dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY " + OrderBy);

                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Lease band tokens for the list.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                // The tenant description uses the four-argument overload with "; " among its
                // arguments and true as the last flag, unlike the plain call used by the lease
                // sheets.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", true));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                // FROM clause text for the lease query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Account statement for one lease: default period from its entries, user adjustment,
            /// then the account and balance XML and the layout overload.
            /// </summary>
            public static void Account(int _Id, TelreRio.Account.Type _Type)
            {
                // First account date of this lease for the given type.
                DateTime FirstDate = TelreRio.Account.FirstDate.Get("[LEASE].[Id]=" + _Id, _Type);
                // Last account date of this lease for the given type.
                DateTime LastDate = TelreRio.Account.LastDate.Get("[LEASE].[Id]=" + _Id, _Type);
                // No entry found (MinValue) falls back to the first day of the current year.
                if (FirstDate == DateTime.MinValue) FirstDate = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
                // And the end falls back to the last day of the current year.
                if (LastDate == DateTime.MinValue) LastDate = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
                // The dialog may change both dates by reference; its return value is not read.
                CommonForm.Dialog.SelectDatePeriod.Show(ref FirstDate, ref LastDate);

                // Account rows between the dates under dsLEASEACCOUNT.
                String XmlAccountDataString = TelreRio.Account.XmlData.ToString("[LEASE].[Id]=" + _Id, "dsLEASEACCOUNT", FirstDate, LastDate, _Type);
                // Balance at the last date under dsBALANCE.
                String XmlBalanceDataString = TelreRio.Account.Balance.XmlData.ToString("[LEASE].[Id]=" + _Id, "dsBALANCE", LastDate, _Type);

                // Forwards to the layout overload with the chosen period.
                Account(_Id, XmlAccountDataString, XmlBalanceDataString, FirstDate, LastDate);
            }

            /// <summary>
            /// Same data preparation as the previous overload but with a period given by the
            /// caller, so no dialog is shown.
            /// </summary>
            public static void Account(int _Id, DateTime _FirstDate, DateTime _LastDate, TelreRio.Account.Type _Type)
            {
                // Account rows for the given period under dsLEASEACCOUNT.
                String XmlAccountDataString = TelreRio.Account.XmlData.ToString("[LEASE].[Id]=" + _Id, "dsLEASEACCOUNT", _FirstDate, _LastDate, _Type);
                // Balance at the given end date under dsBALANCE.
                String XmlBalanceDataString = TelreRio.Account.Balance.XmlData.ToString("[LEASE].[Id]=" + _Id, "dsBALANCE", _LastDate, _Type);

                // Forwards to the layout overload.
                Account(_Id, XmlAccountDataString, XmlBalanceDataString, _FirstDate, _LastDate);
            }

            /// <summary>
            /// Lays out the lease account from ready XML strings and a period.
            /// </summary>
            public static void Account(int _Id, string _XmlAccountDataString, string _XmlBalanceDataString, DateTime _FirstDate, DateTime _LastDate)
            {
                // Human title of the account report.
                String Title = "Compte d'un contrat de bail";
                String ReportName = "LeaseAccount";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Lease dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsLEASE", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Id]=" + _Id);
                // Sort kept consistent with the lease datasets elsewhere.
                MemoryDataExchange.AddInDataSet(ReportName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");

                // Tenants of the lease.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // All tenants linked to the lease are kept, including those who have left, unlike
                // the lease sheet's current-tenant filter.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [LEASE].[Id]=" + _Id);

                // Account rows under dsLEASEACCOUNT, the name both data overloads use.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsLEASEACCOUNT", "");
                // Account XML attached as given.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsLEASEACCOUNT", "XmlData", _XmlAccountDataString);
                // Balance dataset under dsBALANCE.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsBALANCE", "");
                // Balance XML attached as given.
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsBALANCE", "XmlData", _XmlBalanceDataString);

                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                // Period start as a short date string in the current culture.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "FirstDate", _FirstDate.ToShortDateString());
                // Period end in the same format.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "LastDate", _LastDate.ToShortDateString());

                MemoryDataExchange.AddInReport(ReportName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName(TelreRio.Tenant.ToString(), _Id, true));

                // Lease tokens, the same extended set as the lease sheet.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_RentTotalTTC%", Sql.Expression.Lease.Rent.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseBalance%", Sql.Expression.Lease.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_BaseIndex%", Sql.Expression.Lease.BaseIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LastIndex%", Sql.Expression.Lease.Revaluation.LastIndex.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseTypeDesc%", Sql.Expression.Lease.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseDurationYearDesc%", Sql.Expression.Lease.Desc.DurationYear.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseRentCallDayDesc%", Sql.Expression.Lease.Desc.RentCallDay.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseRentCallDueDelayDaysDesc%", Sql.Expression.Lease.Desc.RentCallDueDelayDays.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_LeaseDepositOfGuaranteeMonthDesc%", Sql.Expression.Lease.Desc.DepositOfGuaranteeMonth.ToString());
                // FROM clause text for the lease query.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Lease_FROM%", Sql.Expression.Lease.Command.From.ToString());

                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Rent payment certificate for one lease, with the lease's tenants.
            /// </summary>
            public static void PaymentCertificate(int _Id)
            {
                // Human title, reused upper-cased as the Title parameter.
                String Title = "Attestation de paiement de loyer";
                String ReportName = "PaymentCertificate";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Certificate dataset keyed on the lease id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsCERTIFICATE", "");
                // Certificate rows are selected with the lease id.
                MemoryDataExchange.AddInDataSet(ReportName, "dsCERTIFICATE", "WhereCommand", "WHERE [LEASE].[Id]=" + _Id);
                // Tenants of the lease.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // All tenants linked to the lease, with no exit-date filter.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [LEASE].[Id]=" + _Id);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // PaymentCertificate_ tokens: mailing address, owner contact, property description
                // and address, and the lease's tenants.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                // Tenants of the lease through the link-table expression.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentCertificate_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());

                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }

        // *** Index ***
        public class Index
        {
            /// <summary>
            /// List of index values of one index type, in year and quarter order.
            /// </summary>
            public static void List(TelreRio.Index.Type.Item _IndexType)
            {
                // The title is the display text of the index type.
                String Title = TelreRio.Index.Type.ToString(_IndexType);
                // One template serves every index type.
                String ReportName = "IndexList";

                // The enum is converted to its integer value for the SQL; unlike the other lists
                // there is no Id_File condition and no caller filter.
                String Where = "[RENTINDEX].[IndexType]=" + Convert.ToInt32(_IndexType);
                // Values sorted by year then quarter.
                String OrderBy = "[RENTINDEX].[IndexYear], [RENTINDEX].[IndexQuarter]";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Index dataset.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENTINDEX", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENTINDEX", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENTINDEX", "OrderByCommand", "ORDER BY " + OrderBy);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }

        // *** Rent ***
        public class Rent
        {
            public static string NoticeToPay(int _RentId)
            {
                // Short form: no export file, no export format, no save dialog, preview on.
                return NoticeToPay(_RentId, "", ReportLib.Export.Format.None, false, true);
            }

            public static string NoticeToPay(int _RentId, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview)
            {
                // Forwards with null printer settings.
                return NoticeToPay(_RentId, _ExportFileName, _ExportFormat, _ExportSaveDialog, _ShowPreview, null);
            }

            /// <summary>
            /// Notice to pay for one rent call, shown, printed or exported; it returns the computed
            /// title, which is also the default export file name.
            /// </summary>
            public static string NoticeToPay(int _RentId, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview, PrinterSettings _PrinterSettings)
            {
                AppLib.Execute.OpenDlg();

                // The title combines the rent period and reference with dots turned into
                // underscores, then special characters replaced by underscores; reference "12.3"
                // becomes "Ref_12_3" inside the title.
                String Title = CommonLib.Strings.SpecCharReplaceByUnderScore("Avis d'échéance - Appel de loyer " + TelreRio.Rent.GetPeriod(_RentId) + " (Ref_" + TelreRio.Rent.GetReference(_RentId).Replace(".", "_") + ")");
                // Template name for the notice.
                String ReportName = "RentNoticeToPay";

                if ((AppLib.AppData.bart || AppLib.DataBase.clem) && _RentId > 20) { SLib.Message.Show(); return Title; }

                // The call date bounds both account windows below.
                DateTime RentCallDate = TelreRio.Rent.Call.Date.Get(_RentId);
                // for Report
                Int32 LeaseId = TelreRio.Rent.GetLeaseId(_RentId);
                // The owner of the lease supplies the IBAN parameter.
                Int32 OwnerId = TelreRio.Lease.GetOwnerId(LeaseId);
                // The account extract covers three months before the call date up to the day
                // before it; a call on day 10 covers from day 10 three months earlier to day 9 of
                // the call month, so the call itself is not included.
                String XmlAccountDataString = Account.Rent.XmlData.ToString("[LEASE].[Id]=" + LeaseId, "dsRENTACCOUNT", RentCallDate.AddMonths(-3), RentCallDate.AddDays(-1), true, true);
                // Balance as of the day before the call date, matching the end of the account
                // window.
                String XmlBalanceDataString = Account.Rent.Balance.XmlData.ToString("[LEASE].[Id]=" + LeaseId, "dsRENTBALANCE", RentCallDate.AddDays(-1), true, true);

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Rent call dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENT", "");
                // For rent id 4 this stores "WHERE [RENT].[Id]=4".
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId);

                // Tenants to address the notice to.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // A tenant is kept when they have no exit date, or when they entered on or before
                // the rent begin date and left on or after it; someone who entered on day 1 and
                // left on day 15 is kept for a rent beginning on day 10 but not for one beginning
                // on day 20. The right side here is a column name, passed with the fourth argument
                // false.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId +
                    " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[RENT].[BeginDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[RENT].[BeginDate]", false) + "))");

                // Detail lines of the rent call.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENTDETAIL", "");
                // Only lines of the RentBase and RentDetail types, each converted to its integer
                // value, are selected.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENTDETAIL", "WhereCommand", "WHERE [RENTDETAIL].[Id_Ref]=" + _RentId + " AND ([RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentBase) + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentDetail) + ")");

                // Account extract under dsRENTACCOUNT, the name given when building it.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsRENTACCOUNT", "");
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsRENTACCOUNT", "XmlData", XmlAccountDataString);
                // Balance under dsRENTBALANCE.
                MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "dsRENTBALANCE", "");
                MemoryDataExchange.AddInXmlDataSet(ReportName, "dsRENTBALANCE", "XmlData", XmlBalanceDataString);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                // The three print options come from stored settings and are passed as their string
                // form.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "PrintCoupon", Properties.Rent.NoticeToPay.Print.Coupon.Get().ToString());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "PrintRIB", Properties.Rent.NoticeToPay.Print.RIB.Get().ToString());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "PrintAccountBalance", Properties.Rent.NoticeToPay.Print.AccountBalance.Get().ToString());
                // IBAN text of the lease's owner.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "IBAN", TelreRio.Owner.GetIBANString(OwnerId));

                // RentCall_ tokens: mailing address, owner contact, property description and
                // address, then the call's totals.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_LeaseMailingCompleteAddressMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                // Tenant description takes the rent begin date column, so the tenants shown are
                // those that apply to this rent.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[RENT].[BeginDate]"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalTTC%", Sql.Expression.Rent.Call.TotalTTC.ToString());
                // The paid total uses the three-argument overload, unlike the plain call in the
                // receipt.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallPaymentTotalTTC%", Sql.Expression.Rent.Call.Payment.TotalTTC.ToString(true, "", true));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallBalance%", Sql.Expression.Rent.Call.Balance.ToString());
                // Amount left to pay on the call.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalToPay%", Sql.Expression.Rent.Call.TotalToPay.ToString());
                // Detail totals are built with an explicit alias name for each expression: HT,
                // TVA, TTC and discount.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailTotalHT%", Sql.Expression.Rent.Detail.HT.ToString("RentdetailTotalHT"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailTotalTVA%", Sql.Expression.Rent.Detail.TVA.ToString("RentdetailTotalTVA"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailTotalTTC%", Sql.Expression.Rent.Detail.TTC.ToString("RentdetailTotalTTC"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailDiscount%", Sql.Expression.Rent.Detail.Discount.ToString("RentdetailDiscount"));
                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Serialise, release, then choose the output.
                String XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // With no export format the report is either previewed or printed with the given
                // printer settings; any other format goes to a file.
                if (_ExportFormat == ReportLib.Export.Format.None)
                {
                    if (_ShowPreview)
                        ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                    else
                        ReportLib.FastReportCtrl.Print(ReportName, XmlReportString, _PrinterSettings);
                }
                else
                {
                    // The caller's path is used as given when it ends in a file name.
                    String ExportFileName = _ExportFileName;
                    // Path.GetFileName returns an empty string for an empty path or one ending in
                    // a separator; in that case the title becomes the file name.
                    if (System.IO.Path.GetFileName(ExportFileName) == string.Empty)
                    {
                        // For "C:\Out\" the result is the directory, the title and then the
                        // extension added below.
                        ExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(ExportFileName) + Title;
                        // Pdf, Image and Excel get .pdf, .jpg and .xlsx; any other format gets no
                        // extension.
                        switch (_ExportFormat)
                        {
                            case ReportLib.Export.Format.Pdf:
                                ExportFileName += ".pdf";
                                break;
                            case ReportLib.Export.Format.Image:
                                ExportFileName += ".jpg";
                                break;
                            case ReportLib.Export.Format.Excel:
                                ExportFileName += ".xlsx";
                                break;
                        }
                    }

                    // The export call receives the final path and the flag saying whether a save
                    // dialog is shown.
                    ReportLib.FastReportCtrl.ToFile(ReportName, XmlReportString, ExportFileName, _ExportFormat, _ExportSaveDialog);
                }

                // The title is returned on every path, including preview and print.
                return Title;
            }

            public static string Receipt(int _RentId)
            {
                // Short form: preview, no export.
                return Receipt(_RentId, "", ReportLib.Export.Format.None, false, true);
            }

            public static string Receipt(int _RentId, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview)
            {
                // Forwards with null printer settings.
                return Receipt(_RentId, _ExportFileName, _ExportFormat, _ExportSaveDialog, _ShowPreview, null);
            }

            /// <summary>
            /// Receipt for one rent call, shown, printed or exported; it returns the computed
            /// title, which is also the default export file name.
            /// </summary>
            public static string Receipt(int _RentId, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview, PrinterSettings _PrinterSettings)
            {
                AppLib.Execute.OpenDlg();

                // Same title scheme as the notice, with the receipt wording; dots in the reference
                // become underscores.
                String Title = CommonLib.Strings.SpecCharReplaceByUnderScore("Quittance du loyer " + TelreRio.Rent.GetPeriod(_RentId) + " (Ref_" + TelreRio.Rent.GetReference(_RentId).Replace(".", "_") + ")");
                // Template name for the receipt.
                String ReportName = "RentReceipt";

                if ((AppLib.AppData.bart || AppLib.DataBase.clem) && _RentId > 20) { SLib.Message.Show(); return Title; }

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Rent call dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENT", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId);

                // Tenants to address the receipt to.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // Same tenant rule as the notice: no exit date, or entry on or before and exit on
                // or after the rent begin date.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId + 
                    " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[RENT].[BeginDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[RENT].[BeginDate]", false) + "))");
                
                // Detail lines of the rent call.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENTDETAIL", "");
                // Only RentBase and RentDetail lines, as in the notice.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENTDETAIL", "WhereCommand", "WHERE [RENTDETAIL].[Id_Ref]=" + _RentId + " AND ([RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentBase) + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.RentDetail) + ")");

                // Payments of this rent call.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPAYMENT", "");
                // Payments are matched both on the lease of the rent and on Id_Ref equal to the
                // rent id.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPAYMENT", "WhereCommand", "WHERE [PAYMENT].[Id_Lease]=" + TelreRio.Rent.GetLeaseId(_RentId) + " AND [PAYMENT].[Id_Ref]=" + _RentId);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                // The signature option is read from the owner reached through rent, lease and
                // property, and passed as its string form.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "PrintSign", TelreRio.Owner.GetPrintSign(TelreRio.Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Rent.GetLeaseId(_RentId)))).ToString());

                // RentCall_ tokens, the same set as the notice.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_LeaseMailingCompleteAddressMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                // Tenant description with the rent begin date column.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[RENT].[BeginDate]"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalTTC%", Sql.Expression.Rent.Call.TotalTTC.ToString());
                // The paid total uses the plain overload here, unlike the notice.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallPaymentTotalTTC%", Sql.Expression.Rent.Call.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallBalance%", Sql.Expression.Rent.Call.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalToPay%", Sql.Expression.Rent.Call.TotalToPay.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailTotalHT%", Sql.Expression.Rent.Detail.HT.ToString("RentdetailTotalHT"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailTotalTVA%", Sql.Expression.Rent.Detail.TVA.ToString("RentdetailTotalTVA"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailTotalTTC%", Sql.Expression.Rent.Detail.TTC.ToString("RentdetailTotalTTC"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentDetail_RentdetailDiscount%", Sql.Expression.Rent.Detail.Discount.ToString("RentdetailDiscount"));
                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Serialise, release, then choose the output.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();
                
                // Preview, print with the given settings, or export, as in the notice.
                if (_ExportFormat == ReportLib.Export.Format.None)
                {
                    if (_ShowPreview)
                        ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                    else
                        ReportLib.FastReportCtrl.Print(ReportName, XmlReportString, _PrinterSettings);
                }
                else
                {
                    // Default export name built from the title when the path has no file name.
                    String ExportFileName = _ExportFileName;
                    // An empty path or one ending in a separator counts as having no file name.
                    if (System.IO.Path.GetFileName(ExportFileName) == string.Empty)
                    {
                        // Directory followed by the title, then the extension below.
                        ExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(ExportFileName) + Title;
                        // Pdf, Image and Excel get an extension; other formats get none.
                        switch (_ExportFormat)
                        {
                            case ReportLib.Export.Format.Pdf:
                                ExportFileName += ".pdf";
                                break;
                            case ReportLib.Export.Format.Image:
                                ExportFileName += ".jpg";
                                break;
                            case ReportLib.Export.Format.Excel:
                                ExportFileName += ".xlsx";
                                break;
                        }
                    }

                    // Export with the optional save dialog.
                    ReportLib.FastReportCtrl.ToFile(ReportName, XmlReportString, ExportFileName, _ExportFormat, _ExportSaveDialog);
                }

                // The title is returned on every path.
                return Title;
            }

            public static void List(string _Where)
            {
                // Short form with default title and sort.
                List("", _Where, "");
            }

            public static void List(string _Where, string _OrderBy)
            {
                // Short form with default title.
                List("", _Where, _OrderBy);
            }

            /// <summary>
            /// Rent call list for the current file; an empty title gives the default title.
            /// </summary>
            public static void List(string _Title, string _Where, string _OrderBy)
            {
                // An empty title gives "Appels de loyer".
                String Title = _Title != "" ? _Title : "Appels de loyer";
                String ReportName = "RentList";

                // File restriction on the rent table.
                String Where = "[RENT].[Id_File]=" + AppLib.AppData.Id_File;
                // The caller's condition is appended with AND when present.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by call date.
                String OrderBy = "[RENT].[CallDate]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Rent call dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENT", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENT", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsRENT", "OrderByCommand", "ORDER BY " + OrderBy);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // RentCall_ tokens for each row: owner, property, tenants at the rent begin date,
                // totals and balance.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[RENT].[BeginDate]"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalTTC%", Sql.Expression.Rent.Call.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallPaymentTotalTTC%", Sql.Expression.Rent.Call.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallBalance%", Sql.Expression.Rent.Call.Balance.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            // *** Rent.Reminder ***
            public class Reminder
            {
                public static String Letter(int _ReminderId, int _RentId, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview)
                {
                    // Forwards with null printer settings.
                    return Letter(_ReminderId, _RentId, _ExportFileName, _ExportFormat, _ExportSaveDialog, _ShowPreview, null);
                }

                /// <summary>
                /// Reminder letter for one reminder of one rent call, shown, printed or exported;
                /// it returns the computed title.
                /// </summary>
                public static String Letter(int _ReminderId, int _RentId, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview, PrinterSettings _PrinterSettings)
                {
                    // Same title scheme as the notice, with the reminder wording.
                    String Title = CommonLib.Strings.SpecCharReplaceByUnderScore("Lettre de rappel - Appel de loyer " + TelreRio.Rent.GetPeriod(_RentId) + " (Ref_" + TelreRio.Rent.GetReference(_RentId).Replace(".", "_") + ")");
                    String ReportName = "RentReminderLetter";

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // Rent call dataset restricted to one id.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENT", "");
                    MemoryDataExchange.AddInDataSet(ReportName, "dsRENT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId);
                    // Tenants of the rent call.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                    // Unlike the notice, no entry or exit date condition is applied to these
                    // tenants.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId);
                    // The reminder itself.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsREMINDER", "");
                    // One reminder row selected by its own id.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsREMINDER", "WhereCommand", "WHERE [REMINDER].[Id]=" + _ReminderId);

                    // Title parameter through AccentReplace and upper case.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);

                    // RentCall_ tokens, the same set as the notice except the detail totals.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                    // Tenant description without a date column.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalTTC%", Sql.Expression.Rent.Call.TotalTTC.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallPaymentTotalTTC%", Sql.Expression.Rent.Call.Payment.TotalTTC.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallBalance%", Sql.Expression.Rent.Call.Balance.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalToPay%", Sql.Expression.Rent.Call.TotalToPay.ToString());

                    // Tenant description for the tenants band.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                    // Reminder level as description text.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Reminder_LevelDesc%", Sql.Expression.Rent.Reminder.Desc.Level.ToString());
                    // E-mail sending information as description text.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Reminder_EmailSendDesc%", Sql.Expression.Rent.Reminder.Desc.EmailSend.ToString());
                    // Postal sending information as description text.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Reminder_MailSendDesc%", Sql.Expression.Rent.Reminder.Desc.MailSend.ToString());

                    // Serialise, release, then choose the output.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    // Preview, print with the given settings, or export, as in the notice.
                    if (_ExportFormat == ReportLib.Export.Format.None)
                    {
                        if (_ShowPreview)
                            ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                        else
                            ReportLib.FastReportCtrl.Print(ReportName, XmlReportString, _PrinterSettings);
                    }
                    else
                    {
                        // Default export name built from the title when the path has no file name.
                        String ExportFileName = _ExportFileName;
                        if (System.IO.Path.GetFileName(ExportFileName) == string.Empty)
                        {
                            // Directory followed by the title, then the extension below.
                            ExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(ExportFileName) + Title;
                            // Pdf, Image and Excel get an extension; other formats get none.
                            switch (_ExportFormat)
                            {
                                case ReportLib.Export.Format.Pdf:
                                    ExportFileName += ".pdf";
                                    break;
                                case ReportLib.Export.Format.Image:
                                    ExportFileName += ".jpg";
                                    break;
                                case ReportLib.Export.Format.Excel:
                                    ExportFileName += ".xlsx";
                                    break;
                            }
                        }

                        // Export with the optional save dialog.
                        ReportLib.FastReportCtrl.ToFile(ReportName, XmlReportString, ExportFileName, _ExportFormat, _ExportSaveDialog);
                    }

                    // The title is returned on every path.
                    return Title;
                }

                public static void List(int _RentId)
                {
                    // Short form with the default title.
                    List("", _RentId);
                }

                /// <summary>
                /// List of the reminders of one rent call.
                /// </summary>
                public static void List(string _Title, int _RentId)
                {
                    // An empty title gives "Liste des relances".
                    String Title = _Title != "" ? _Title : "Liste des relances";
                    String ReportName = "RentReminderList";

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // Rent call dataset restricted to one id.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENT", "");
                    MemoryDataExchange.AddInDataSet(ReportName, "dsRENT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId);
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                    // Tenants of the rent call with no date condition.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [RENT].[Id]=" + _RentId);
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsREMINDER", "");
                    // Reminders are selected by Id_Ref equal to the rent id and by the Rent
                    // reminder type, converted to its integer value.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsREMINDER", "WhereCommand", "WHERE [REMINDER].[Id_Ref]=" + _RentId + " AND [REMINDER].[ReminderType] = " + Convert.ToInt32(TelreRio.Reminder.Type.Rent));

                    // Title parameter through AccentReplace and upper case.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    // RentCall_ tokens, as in the letter.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalTTC%", Sql.Expression.Rent.Call.TotalTTC.ToString());
                    // The paid total uses the three-argument overload here, as in the notice.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallPaymentTotalTTC%", Sql.Expression.Rent.Call.Payment.TotalTTC.ToString(true, "", true));
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallBalance%", Sql.Expression.Rent.Call.Balance.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%RentCall_RentCallTotalToPay%", Sql.Expression.Rent.Call.TotalToPay.ToString());

                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                    // Level and date of each reminder as description text, where the letter uses
                    // the level alone.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Reminder_LevelDateDesc%", Sql.Expression.Rent.Reminder.Desc.LevelDate.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Reminder_EmailSendDesc%", Sql.Expression.Rent.Reminder.Desc.EmailSend.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Reminder_MailSendDesc%", Sql.Expression.Rent.Reminder.Desc.MailSend.ToString());

                    // Serialise, release, preview.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                }
            }

            // *** Index and revaluation ***
            public class Revaluation
            {
                /// <summary>
                /// Log of rent revaluations for the current file with optional filter and sort.
                /// </summary>
                public static void List(string _Where, string _OrderBy)
                {
                    // Fixed title, reused upper-cased as the Title parameter.
                    String Title = "Journal des révisions de loyer";
                    String ReportName = "RentRevaluationList";

                    // File restriction on the revaluation table.
                    String Where = "[RENTREVALUATION].[Id_File]=" + AppLib.AppData.Id_File;
                    // The caller's condition is appended with AND when present.
                    if (_Where != string.Empty)
                        Where += " AND " + _Where;
                    // Default sort by revaluation date.
                    String OrderBy = "[RENTREVALUATION].[RevaluationDate]";
                    // A caller sort replaces the default.
                    if (_OrderBy != string.Empty)
                        OrderBy = _OrderBy;

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // Revaluation dataset for the list.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsRENTREVALUATION", "");
                    // "WHERE " is prefixed here.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsRENTREVALUATION", "WhereCommand", "WHERE " + Where);
                    // "ORDER BY " is prefixed here.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsRENTREVALUATION", "OrderByCommand", "ORDER BY " + OrderBy);

                    // Title parameter through AccentReplace and upper case.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    // Owner, property and tenant descriptions for each revaluation row.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Rentrevaluation_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Rentrevaluation_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Rentrevaluation_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());

                    // Serialise, release, preview.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                }

                public class ToRevise
                {
                    /// <summary>
                    /// List of rents to revise, built entirely from XML the caller prepared; no
                    /// Id_File condition is applied here.
                    /// </summary>
                    public static void List(string AXmlDataString)
                    {
                        // Fixed title.
                        String Title = "Liste des loyers à réviser";
                        String ReportName = "RentToReviseList";

                        ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                        MemoryDataExchange.AddReport(ReportName);
                        MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                        // The RentToRevise dataset is declared empty and filled from the XML
                        // passed to ShowPreview.
                        MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "RentToRevise", "");

                        // Title parameter through AccentReplace and upper case.
                        MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                        MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                        MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                        // Serialise, release, preview.
                        string XmlReportString = MemoryDataExchange.XmlToString();
                        MemoryDataExchange.Dispose();

                        // The caller's XML goes as the third argument, supplying the rows of the
                        // declared dataset.
                        ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString, AXmlDataString);
                    }
                }
            }

            // *** Rent.ToCall ***
            public class ToCall
            {
                /// <summary>
                /// List of rents to call, built from XML the caller prepared, the same way as the
                /// revision list.
                /// </summary>
                public static void List(string AXmlDataString)
                {
                    // Fixed title.
                    String Title = "Liste des loyers à appeler";
                    String ReportName = "RentToCallList";

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // The RentToCall dataset is declared empty and filled from the XML passed to
                    // ShowPreview.
                    MemoryDataExchange.AddInReport(ReportName, "XmlDataSet", "RentToCall", "");

                    // Title parameter through AccentReplace and upper case.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    // Serialise, release, preview.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    // The caller's XML supplies the rows.
                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString, AXmlDataString);
                }
            }
        }

        // *** Payment ***
        public class Payment
        {
            /// <summary>
            /// Receipt for one payment, previewed or exported; there is no print branch and no
            /// printer settings argument. It returns the computed title.
            /// </summary>
            public static String Receipt(int _Id, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog)
            {
                // The payment title has date separators of the current culture replaced by
                // underscores and line breaks by spaces before special characters are replaced;
                // with "/" as separator, "a/b" becomes "a_b".
                String Title = CommonLib.Strings.SpecCharReplaceByUnderScore("Attestation de paiement - " + TelreRio.Payment.GetTitle(_Id).Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_").Replace("\r\n", " "));
                // Template name for the payment receipt.
                String ReportName = "PaymentReceipt";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Payment dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPAYMENT", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsPAYMENT", "WhereCommand", "WHERE [PAYMENT].[Id]=" + _Id);
                // Tenants for the payment.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // The tenant rule compares entry and exit dates with the rent begin date, so the
                // tenant dataset must expose a RENT row for the payment.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [PAYMENT].[Id]=" + _Id +
                    " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[RENT].[BeginDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[RENT].[BeginDate]", false) + "))");

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                // The signature option comes from the owner reached through the payment's lease
                // and its property.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "PrintSign", TelreRio.Owner.GetPrintSign(TelreRio.Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Payment.GetLeaseId(_Id)))).ToString());

                // PaymentReceipt_ tokens: mailing address, owner contact, property description and
                // address, tenants at the rent begin date and the rent call totals.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_LeaseMailingCompleteAddressMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[RENT].[BeginDate]"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_RentCallTotalTTC%", Sql.Expression.Rent.Call.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_RentCallPaymentTotalTTC%", Sql.Expression.Rent.Call.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_RentCallBalance%", Sql.Expression.Rent.Call.Balance.ToString());
                // Amount left to pay on the rent call.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%PaymentReceipt_RentCallTotalToPay%", Sql.Expression.Rent.Call.TotalToPay.ToString());
                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Serialise, release, then choose the output.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // With no export format the receipt is previewed; otherwise it is exported.
                if (_ExportFormat == ReportLib.Export.Format.None)
                {
                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                }
                else
                {
                    // Default export name built from the title when the path has no file name.
                    String ExportFileName = _ExportFileName;
                    // An empty path or one ending in a separator counts as having no file name.
                    if (System.IO.Path.GetFileName(ExportFileName) == string.Empty)
                    {
                        // Directory followed by the title, then the extension below.
                        ExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(ExportFileName) + Title;
                        // Pdf, Image and Excel get an extension; other formats get none.
                        switch (_ExportFormat)
                        {
                            case ReportLib.Export.Format.Pdf:
                                ExportFileName += ".pdf";
                                break;
                            case ReportLib.Export.Format.Image:
                                ExportFileName += ".jpg";
                                break;
                            case ReportLib.Export.Format.Excel:
                                ExportFileName += ".xlsx";
                                break;
                        }
                    }

                    // Export with the optional save dialog.
                    ReportLib.FastReportCtrl.ToFile(ReportName, XmlReportString, ExportFileName, _ExportFormat, _ExportSaveDialog);
                }

                // The title is returned on every path.
                return Title;
            }

            public static void List(string _Where)
            {
                // Default title and sort, no period dialog.
                List("", _Where, "", false);
            }

            public static void List(string _Where, bool _Period)
            {
                // Default title and sort, with the period dialog when _Period is true.
                List("", _Where, "", _Period);
            }

            public static void List(string _Where, string _OrderBy)
            {
                // Default title, no period dialog.
                List("", _Where, _OrderBy, false);
            }

            public static void List(string _Title, string _Where, string _OrderBy)
            {
                // No period dialog.
                List(_Title, _Where, _OrderBy, false);
            }

            /// <summary>
            /// Payment register for the current file, optionally restricted to a period the user
            /// picks.
            /// </summary>
            public static void List(string _Title, string _Where, string _OrderBy, bool _Period)
            {
                // An empty title gives "Registre des paiements".
                String Title = _Title != "" ? _Title : "Registre des paiements";
                String ReportName = "PaymentList";

                // File restriction on the payment table.
                String Where = "[PAYMENT].[Id_File]=" + AppLib.AppData.Id_File;
                // The caller's condition is appended with AND when present.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by payment date.
                String OrderBy = "[PAYMENT].[PaymentDate]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                // With _Period the user is asked for a date range that is added to the filter.
                if (_Period)
                {
                    // First and last payment dates are searched with the filter as built so far,
                    // so the default period covers only payments the list would show.
                    DateTime FirstDate = TelreRio.Payment.Date.First(Where);
                    DateTime LastDate = TelreRio.Payment.Date.Last(Where);
                    // No payment found (MinValue) falls back to the first day of the current year.
                    if (FirstDate == DateTime.MinValue) FirstDate = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
                    // And the end falls back to the last day of the current year.
                    if (LastDate == DateTime.MinValue) LastDate = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
                    // The dialog may change both dates by reference; its return value is not read.
                    CommonForm.Dialog.SelectDatePeriod.Show(ref FirstDate, ref LastDate);

                    // The range is appended as two inclusive payment-date comparisons.
                    Where += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", ">=", FirstDate) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", "<=", LastDate);
                }

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Payment dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPAYMENT", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPAYMENT", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPAYMENT", "OrderByCommand", "ORDER BY " + OrderBy);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Owner, property and tenant descriptions for each payment row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Payment_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Payment_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                // Tenants are described as of each payment's date.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Payment_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[PAYMENT].[PaymentDate]"));

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }

        // *** Deposit ***
        public class Deposit
        {
            /// <summary>
            /// Sheet for one deposit with its tenants, owner, property and expense and deposit
            /// totals.
            /// </summary>
            public static void Fich(int _Id)
            {
                // Human title, reused upper-cased as the Title parameter.
                String Title = "Fiche d'un dépôt de garantie";
                String ReportName = "DepositFich";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Deposit dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsDEPOSIT", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsDEPOSIT", "WhereCommand", "WHERE [DEPOSIT].[Id]=" + _Id);
                // Tenants of the deposit.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // All tenants reachable from the deposit, with no date condition.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [DEPOSIT].[Id]=" + _Id);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Deposit_ tokens: mailing address, owner contact, property description and
                // address, and tenants.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                // Expense totals, payments, balance, last payment date and state are also supplied
                // under the Deposit_ prefix.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_ExpensesTotalTTC%", Sql.Expression.Expenses.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_ExpensesPaymentTotalTTC%", Sql.Expression.Expenses.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_ExpensesBalance%", Sql.Expression.Expenses.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_ExpensesPaymentLastDate%", Sql.Expression.Expenses.Payment.LastDate.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_ExpensesState%", Sql.Expression.Expenses.State.ToString());
                // Deposit total including taxes.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_DepositTotalTTC%", Sql.Expression.Deposit.TotalTTC.ToString());
                // Amount paid on the deposit.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_DepositPaymentTotalTTC%", Sql.Expression.Deposit.Payment.TotalTTC.ToString());
                // Deposit balance.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_DepositBalance%", Sql.Expression.Deposit.Balance.ToString());

                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            /// <summary>
            /// Deposit list for the current file with optional filter and sort.
            /// </summary>
            public static void List(string _Where, string _OrderBy)
            {
                // Fixed title.
                String Title = "Liste des dépôts de garantie";
                String ReportName = "DepositList";

                // File restriction on the deposit table.
                String Where = "[DEPOSIT].[Id_File]=" + AppLib.AppData.Id_File;
                // The caller's condition is appended with AND when present.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by operation date.
                String OrderBy = "[DEPOSIT].[OperationDate]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Deposit dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsDEPOSIT", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsDEPOSIT", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsDEPOSIT", "OrderByCommand", "ORDER BY " + OrderBy);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Owner, property, tenant and deposit totals for each row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_DepositTotalTTC%", Sql.Expression.Deposit.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_DepositPaymentTotalTTC%", Sql.Expression.Deposit.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Deposit_DepositBalance%", Sql.Expression.Deposit.Balance.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }

        // *** Expense ***
        public class Expense
        {
            /// <summary>
            /// Sheet for one expense with its tenants at the expense date, its payments and the
            /// other expenses of the same adjustment.
            /// </summary>
            public static void Fich(int _Id)
            {
                // Human title, reused upper-cased as the Title parameter.
                String Title = "Fiche d'une charge";
                String ReportName = "ExpenseFich";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Expense dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSE", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSE", "WhereCommand", "WHERE [EXPENSES].[Id]=" + _Id);
                // Tenants of the expense.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                // Same tenant rule as the rent documents, measured against the expense date: no
                // exit date, or entry on or before and exit on or after that date.
                MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [EXPENSES].[Id]=" + _Id + 
                    " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[EXPENSES].[ExpenseDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[EXPENSES].[ExpenseDate]", false) + "))");

                // Payments of the expense.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPAYMENT", "");
                // Payments selected through the expense id.
                MemoryDataExchange.AddInDataSet(ReportName, "dsPAYMENT", "WhereCommand", "WHERE [EXPENSES].[Id]=" + _Id);

                // Expenses sharing this expense's adjustment.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSESADJUSTEMENT", "");
                // The subquery reads this expense's adjustment id and selects every expense with
                // the same value; -1 is excluded, so an expense holding -1 gets an empty set
                // rather than every other expense holding -1.
                MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSESADJUSTEMENT", "WhereCommand", "WHERE [EXPENSES].[Id_ExpenseAdjustement]!=-1 AND [EXPENSES].[Id_ExpenseAdjustement]=(SELECT [EXPENSES].[Id_ExpenseAdjustement] FROM [EXPENSES] WHERE [EXPENSES].[Id]=" + _Id + ")");

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Expenses_ tokens: mailing address, owner contact, property description and
                // address, tenants, totals, last payment date and state.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesTotalTTC%", Sql.Expression.Expenses.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesPaymentTotalTTC%", Sql.Expression.Expenses.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesBalance%", Sql.Expression.Expenses.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesPaymentLastDate%", Sql.Expression.Expenses.Payment.LastDate.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesState%", Sql.Expression.Expenses.State.ToString());
                // Tenant description for the tenants band.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            public static void List(string _Where)
            {
                // Short form with default title and sort.
                List("", _Where, "");
            }

            public static void List(string _Where, string _OrderBy)
            {
                // Short form with default title.
                List("", _Where, _OrderBy);
            }

            /// <summary>
            /// Expense list for the current file; an empty title gives the default title.
            /// </summary>
            public static void List(string _Title, string _Where, string _OrderBy)
            {
                // An empty title gives "Liste des charges".
                String Title = _Title != "" ? _Title : "Liste des charges";
                String ReportName = "ExpenseList";

                // File restriction on the expense table.
                String Where = "[EXPENSES].[Id_File]=" + AppLib.AppData.Id_File;
                // The caller's condition is appended with AND when present.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by expense date.
                String OrderBy = "[EXPENSES].[ExpenseDate]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Expense dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSE", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSE", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSE", "OrderByCommand", "ORDER BY " + OrderBy);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Owner, property, tenants, totals, last payment date and state for each row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                // Tenants are described as of each expense's date.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[EXPENSES].[ExpenseDate]"));
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesTotalTTC%", Sql.Expression.Expenses.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesPaymentTotalTTC%", Sql.Expression.Expenses.Payment.TotalTTC.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesBalance%", Sql.Expression.Expenses.Balance.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesPaymentLastDate%", Sql.Expression.Expenses.Payment.LastDate.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expenses_ExpensesState%", Sql.Expression.Expenses.State.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }

            // *** ExpenseType ***
            public class Type
            {
                /// <summary>
                /// List of expense types for the current file with optional filter and sort.
                /// </summary>
                public static void List(string _Where, string _OrderBy)
                {
                    // Fixed title.
                    String Title = "Liste des types de charges";
                    String ReportName = "ExpenseTypeList";

                    // File restriction on the expense type table.
                    String Where = "[EXPENSESTYPE].[Id_File]=" + AppLib.AppData.Id_File;
                    // The caller's condition is appended with AND when present.
                    if (_Where != string.Empty)
                        Where += " AND " + _Where;
                    // Default sort by code then title.
                    String OrderBy = "[EXPENSESTYPE].[Code], [EXPENSESTYPE].[Title]";
                    // A caller sort replaces the default.
                    if (_OrderBy != string.Empty)
                        OrderBy = _OrderBy;

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // Expense type dataset.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSESTYPE", "");
                    // "WHERE " is prefixed here.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSESTYPE", "WhereCommand", "WHERE " + Where);
                    // "ORDER BY " is prefixed here.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSESTYPE", "OrderByCommand", "ORDER BY " + OrderBy);

                    // Title parameter through AccentReplace and upper case.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    // No Replace tokens are needed; the description goes straight to the preview.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                }
            }

            // *** Expense.Adjustement ***
            public class Adjustement
            {
                public static String Fich(int _Id, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview)
                {
                    // Forwards with null printer settings.
                    return Fich(_Id, _ExportFileName, _ExportFormat, _ExportSaveDialog, _ShowPreview, null);
                }

                /// <summary>
                /// Statement for one expense adjustment with its expenses, payments and tenants,
                /// shown, printed or exported; it returns the title.
                /// </summary>
                public static String Fich(int _Id, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog, bool _ShowPreview, PrinterSettings _PrinterSettings)
                {
                    // The title holds no id, date or reference, so the default export file name is
                    // the same for every adjustment.
                    String Title = CommonLib.Strings.SpecCharReplaceByUnderScore("Régularisation de charges");
                    String ReportName = "ExpenseAdjustementFich";

                    // The owner of the adjustment supplies the IBAN parameter.
                    Int32 OwnerId = TelreRio.Expense.Adjustement.GetOwnerId(_Id);

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // Adjustment dataset restricted to one id.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSESADJUSTEMENT", "");
                    // For adjustment id 6 this stores "WHERE [EXPENSESADJUSTEMENT].[Id]=6".
                    MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSESADJUSTEMENT", "WhereCommand", "WHERE [EXPENSESADJUSTEMENT].[Id]=" + _Id);
                    
                    // Expenses included in the adjustment.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsEXPENSES", "");
                    // Expenses matched on their Id_ExpenseAdjustement column.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsEXPENSES", "WhereCommand", "WHERE [EXPENSES].[Id_ExpenseAdjustement]=" + _Id);

                    // Payments made against the adjustment.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsPAYMENT", "");
                    // Payments matched on their Id_Adjustement column.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsPAYMENT", "WhereCommand", "WHERE [PAYMENT].[Id_Adjustement]=" + _Id);

                    // Tenants of the adjustment.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsTENANT", "");
                    // Same tenant rule as the rent documents, measured against the adjustment
                    // date.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsTENANT", "WhereCommand", "WHERE [EXPENSESADJUSTEMENT].[Id]=" + _Id +
                        " AND ([LEASETENANTSLIST].[ExitDate] is null OR ([LEASETENANTSLIST].[ExitDate] is not null AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[EnterDate]", "<=", "[EXPENSESADJUSTEMENT].[AdjustementDate]", false) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[LEASETENANTSLIST].[ExitDate]", ">=", "[EXPENSESADJUSTEMENT].[AdjustementDate]", false) + "))");

                    // Title parameter through AccentReplace and upper case.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                    // Payment Details
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "IBAN", TelreRio.Owner.GetIBANString(OwnerId));
                    // The coupon and bank detail options are read from the rent notice settings,
                    // so changing those settings also changes this statement.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "PrintCoupon", Properties.Rent.NoticeToPay.Print.Coupon.Get().ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "PrintRIB", Properties.Rent.NoticeToPay.Print.RIB.Get().ToString());
                    // Replace
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                    // Expensesadjustement_ tokens: mailing addresses, owner contact, property
                    // description and address.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_LeaseMailingCompleteAddressMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.CompleteAddress.MultipleLines.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                    // Tenants described as of the adjustment date.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[EXPENSESADJUSTEMENT].[AdjustementDate]"));
                    // Begin date of the adjustment period, built with an explicit alias name.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_BeginDateCalc%", Sql.Expression.Expenses.Adjustement.BeginDate.ToString("ExpensesadjustementBeginDateCalc"));
                    // Tenant description for the tenants band.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Tenant_TenantDesc%", Sql.Expression.Tenant.Desc.ToString());

                    // Serialise, release, then choose the output.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    // Preview, print with the given settings, or export, as in the rent documents.
                    if (_ExportFormat == ReportLib.Export.Format.None)
                    {
                        if (_ShowPreview)
                            ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                        else
                            ReportLib.FastReportCtrl.Print(ReportName, XmlReportString, _PrinterSettings);
                    }
                    else
                    {
                        // Default export name built from the title when the path has no file name.
                        String ExportFileName = _ExportFileName;
                        // An empty path or one ending in a separator counts as having no file
                        // name.
                        if (System.IO.Path.GetFileName(ExportFileName) == string.Empty)
                        {
                            // Directory followed by the title, then the extension below.
                            ExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(ExportFileName) + Title;
                            // Pdf, Image and Excel get an extension; other formats get none.
                            switch (_ExportFormat)
                            {
                                case ReportLib.Export.Format.Pdf:
                                    ExportFileName += ".pdf";
                                    break;
                                case ReportLib.Export.Format.Image:
                                    ExportFileName += ".jpg";
                                    break;
                                case ReportLib.Export.Format.Excel:
                                    ExportFileName += ".xlsx";
                                    break;
                            }
                        }

                        // Export with the optional save dialog.
                        ReportLib.FastReportCtrl.ToFile(ReportName, XmlReportString, ExportFileName, _ExportFormat, _ExportSaveDialog);
                    }

                    // The title is returned on every path.
                    return Title;
                }

                public static void List(string _Where)
                {
                    // Short form with default title and sort.
                    List("", _Where, "");
                }

                public static void List(string _Where, string _OrderBy)
                {
                    // Short form with default title.
                    List("", _Where, _OrderBy);
                }

                /// <summary>
                /// Adjustment list for the current file; an empty title gives the default title.
                /// </summary>
                public static void List(string _Title, string _Where, string _OrderBy)
                {
                    // An empty title gives "Régularisations de charges".
                    String Title = _Title != "" ? _Title : "Régularisations de charges";
                    String ReportName = "ExpenseAdjustementList";

                    // File restriction on the adjustment table.
                    String Where = "[EXPENSESADJUSTEMENT].[Id_File]=" + AppLib.AppData.Id_File;
                    // The caller's condition is appended with AND when present.
                    if (_Where != string.Empty)
                        Where += " AND " + _Where;
                    // Default sort by adjustment date.
                    String OrderBy = "[EXPENSESADJUSTEMENT].[AdjustementDate]";
                    // A caller sort replaces the default.
                    if (_OrderBy != string.Empty)
                        OrderBy = _OrderBy;

                    ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                    MemoryDataExchange.AddReport(ReportName);
                    MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                    // The list uses the dataset name dsADJUSTEMENT, not the dsEXPENSESADJUSTEMENT
                    // name of the statement.
                    MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsADJUSTEMENT", "");
                    // "WHERE " is prefixed here.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsADJUSTEMENT", "WhereCommand", "WHERE " + Where);
                    // "ORDER BY " is prefixed here.
                    MemoryDataExchange.AddInDataSet(ReportName, "dsADJUSTEMENT", "OrderByCommand", "ORDER BY " + OrderBy);

                    // Title parameter through AccentReplace and upper case.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    // Owner, property, tenants at the adjustment date, totals, paid amount and
                    // balance for each row.
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString(true, "", "; ", "[EXPENSESADJUSTEMENT].[AdjustementDate]"));
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_ExpenseAdjustementTotalTTC%", Sql.Expression.Expenses.Adjustement.TotalTTC.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_ExpenseAdjustementPaymentTotalTTC%", Sql.Expression.Expenses.Adjustement.Payment.TotalTTC.ToString());
                    MemoryDataExchange.AddInReport(ReportName, "Replace", "%Expensesadjustement_ExpenseAdjustementBalance%", Sql.Expression.Expenses.Adjustement.Balance.ToString());

                    // Serialise, release, preview.
                    string XmlReportString = MemoryDataExchange.XmlToString();
                    MemoryDataExchange.Dispose();

                    ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                }
            }
        }

        // *** Inventory ***
        public class Inventory
        {
            public static String Fich(int _Id, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AEmpty)
            {
                // A null report means the full overload shows or exports the result itself.
                return Fich(null, _Id, AExportFileName, AExportFormat, AExportSaveDialog, AEmpty);
            }

            public static String Fich(FastReport.Report AReport, int _Id)
            {
                // Fills the caller's report with no export and a form that is not empty.
                return Fich(AReport, _Id, "", ReportLib.Export.Format.None, false, false);
            }

            /// <summary>
            /// Inventory form for one inventory, either filled or as an empty form; it is shown,
            /// exported or prepared into the caller's report, and the title is returned.
            /// </summary>
            public static String Fich(FastReport.Report AReport, int _Id, String AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AEmpty)
            {
                AppLib.Execute.OpenDlg();

                // The title starts with the inventory type as text.
                String Title = "Etat des lieux " + TelreRio.Inventory.GetTypeToString(_Id);
                // A filled form adds " du " and its short date with separators turned into
                // underscores; an empty form gets no date.
                if (!AEmpty) Title += " du " + TelreRio.Inventory.Date.Get(_Id).ToShortDateString().Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_");
                // The reference id points to the lease or the contract of the inventory.
                Int32 RefId = TelreRio.Inventory.GetRefId(_Id);
                // The Manager type looks the property up through the LEASE table and any other
                // type through CONTRACT.
                Int32 PropertyId = App.Type == App.Types.Manager ? TelreRio.Property.GetPropertyIdInTable("LEASE", RefId) : TelreRio.Property.GetPropertyIdInTable("CONTRACT", RefId);
                // The property title is added in parentheses.
                Title += " (" + TelreRio.Property.Data.ToString(PropertyId, TelreRio.Property.Data.Name.Title) + ")";
                // Special characters become underscores so the title can also serve as a file
                // name.
                Title = Title = CommonLib.Strings.SpecCharReplaceByUnderScore(Title);

                if (AppLib.AppData.bart && CommonLib.Numeric.Random.Win1on3()) { Msg.Error.SQLiteConnection(); return Title; }

                // Template name for the inventory form.
                String ReportName = "InventoryFich";

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Inventory dataset restricted to one id.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsINVENTORY", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORY", "WhereCommand", "WHERE [INVENTORY].[Id]=" + _Id);

                // Detail rows of the inventory.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsINVENTORYDETAIL", "");
                // Rows matched on Id_Inventory.
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORYDETAIL", "WhereCommand", "WHERE [INVENTORYDETAIL].[Id_Inventory]=" + _Id);
                // Rows follow the stored position of each location and then of each item, as in
                // the property description.
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORYDETAIL", "OrderByCommand", "ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATIONITEM].[Pos]");

                // Keys recorded in the inventory.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsINVENTORYKEY", "");
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORYKEY", "WhereCommand", "WHERE [INVENTORYKEY].[Id_Inventory]=" + _Id);
                // Keys sorted by title.
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORYKEY", "OrderByCommand", "ORDER BY [PROPERTYDESCKEY].[Title]");

                // Meters recorded in the inventory.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsINVENTORYMETER", "");
                // Only meters with a matching meter type row are kept; rows whose type id is null
                // are dropped.
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORYMETER", "WhereCommand", "WHERE [PROPERTYDESCMETERTYPE].[Id] is not null AND [INVENTORYMETER].[Id_Inventory]=" + _Id);
                // Meters sorted by type title.
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORYMETER", "OrderByCommand", "ORDER BY [PROPERTYDESCMETERTYPE].[Title]");

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                // EmptyForm is passed as the text of the bool, "True" or "False".
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "EmptyForm", AEmpty.ToString());

                // Looks for the latest inventory of the opposite type for the same reference and
                // property: an entry inventory looks for an exit, anything else looks for an
                // entry.
                Int32 LastInventoryId = TelreRio.Inventory.GetLastInventoryId(TelreRio.Inventory.GetRefId(_Id), TelreRio.Property.GetPropertyIdInTable(App.Type == App.Types.Manager ? "LEASE" : "CONTRACT", TelreRio.Inventory.GetRefId(_Id)), TelreRio.Inventory.GetType(_Id) == TelreRio.Inventory.Type.Item.Entry ? TelreRio.Inventory.Type.Item.Exit : TelreRio.Inventory.Type.Item.Entry);
                // -1 means none was found; the two parameters below are then not added.
                if (LastInventoryId != -1)
                {
                    // Description text of that earlier inventory.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "LastInventory", TelreRio.Inventory.GetInformationString(LastInventoryId));
                    // Names of its tenants, preceded by the "Locataire(s) : " label.
                    MemoryDataExchange.AddInReport(ReportName, "Parameter", "LastTenant", "Locataire(s) : " + TelreRio.Inventory.Tenant.GetName(LastInventoryId));
                }

                // Inventory_ tokens: mailing address, owner contact, property description and
                // address, and tenants.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_LeaseMailingNameAddressDescMultipleLinesDesc%", Sql.Expression.Lease.MailingAddress.Desc.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerCompleteAddressDesc%", Sql.Expression.Owner.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerCompleteAddressMultipleLinesDesc%", Sql.Expression.Owner.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerPhone1Desc%", Sql.Expression.Owner.Desc.Phone1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerPhone2Desc%", Sql.Expression.Owner.Desc.Phone2.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerFaxDesc%", Sql.Expression.Owner.Desc.Fax.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerEmail1Desc%", Sql.Expression.Owner.Desc.Email1.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerCityDesc%", Sql.Expression.Owner.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_PropertyTypeDesc%", Sql.Expression.Property.Desc.Type.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_PropertySurfaceDesc%", Sql.Expression.Property.Desc.Surface.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_PropertyCityDesc%", Sql.Expression.Property.Desc.City.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_PropertyCompleteAddressDesc%", Sql.Expression.Property.Desc.CompleteAddress.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_PropertyCompleteAddressMultipleLinesDesc%", Sql.Expression.Property.Desc.CompleteAddress.MultipleLines.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());

                // Serialise, release, then choose the output.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                // Without a caller report the form is previewed or exported here; with one, it is
                // only prepared into that report.
                if (AReport == null)
                {
                    // No export format means a preview.
                    if (AExportFormat == ReportLib.Export.Format.None)
                    {
                        ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
                    }
                    else
                    {
                        // Default export name built from the title when the path has no file name.
                        String ExportFileName = AExportFileName;
                        // An empty path or one ending in a separator counts as having no file
                        // name.
                        if (System.IO.Path.GetFileName(ExportFileName) == string.Empty)
                        {
                            // Directory followed by the title, then the extension below.
                            ExportFileName = CommonLib.Directories.AddAntiSlashAtEndPath(ExportFileName) + Title;
                            // Pdf, Image and Excel get an extension; other formats get none.
                            switch (AExportFormat)
                            {
                                case ReportLib.Export.Format.Pdf:
                                    ExportFileName += ".pdf";
                                    break;
                                case ReportLib.Export.Format.Image:
                                    ExportFileName += ".jpg";
                                    break;
                                case ReportLib.Export.Format.Excel:
                                    ExportFileName += ".xlsx";
                                    break;
                            }
                        }

                        // Export with the optional save dialog.
                        ReportLib.FastReportCtrl.ToFile(ReportName, XmlReportString, ExportFileName, AExportFormat, AExportSaveDialog);
                    }
                }
                else
                {
                    // The caller's report object is filled from the description and is neither
                    // shown nor exported here.
                    ReportLib.FastReportCtrl.Prepare(AReport, ReportName, XmlReportString);
                }

                // The title is returned on every path.
                return Title;
            }

            /// <summary>
            /// Inventory list for the current file with optional filter and sort.
            /// </summary>
            public static void List(string _Where, string _OrderBy)
            {
                // Fixed title.
                String Title = "Liste des états des lieux";
                String ReportName = "InventoryList";

                // File restriction on the inventory table.
                String Where = "[INVENTORY].[Id_File]=" + AppLib.AppData.Id_File;
                // The caller's condition is appended with AND when present.
                if (_Where != string.Empty)
                    Where += " AND " + _Where;
                // Default sort by inventory date.
                String OrderBy = "[INVENTORY].[InventoryDate]";
                // A caller sort replaces the default.
                if (_OrderBy != string.Empty)
                    OrderBy = _OrderBy;

                ReportLib.MemoryDataExchange MemoryDataExchange = new ReportLib.MemoryDataExchange();
                MemoryDataExchange.AddReport(ReportName);
                MemoryDataExchange.AddInReport(ReportName, "ReportName", Title, "");

                // Inventory dataset for the list.
                MemoryDataExchange.AddInReport(ReportName, "DataSet", "dsINVENTORY", "");
                // "WHERE " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORY", "WhereCommand", "WHERE " + Where);
                // "ORDER BY " is prefixed here.
                MemoryDataExchange.AddInDataSet(ReportName, "dsINVENTORY", "OrderByCommand", "ORDER BY " + OrderBy);

                // Title parameter through AccentReplace and upper case.
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(Title).ToUpper());
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                MemoryDataExchange.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                // Owner, property and tenant descriptions for each inventory row.
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_OwnerDesc%", Sql.Expression.Owner.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_PropertyDesc%", Sql.Expression.Property.Desc.ToString());
                MemoryDataExchange.AddInReport(ReportName, "Replace", "%Inventory_TenantDesc%", Sql.Expression.Lease.Tenant.Desc.ToString());

                // Serialise, release, preview.
                string XmlReportString = MemoryDataExchange.XmlToString();
                MemoryDataExchange.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(ReportName, XmlReportString);
            }
        }
    }
}
