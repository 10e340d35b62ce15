/*
 * Produces the lease parts of the yearly owner summary. Lease.Aggregate counts active, signed and
 * terminated leases into a one-row XML document and renders them as a small titled table.
 * Lease.XmlData lists each lease of the owner that is relevant to the year, with its rent and
 * expense totals, as an XML document with one row per lease. Lease.Html loads that list into a
 * DataTable and renders a six-column table with a footer of running totals. Both XML builders emit
 * a DataSet-style inline schema followed by data, and the Html classes read it back with
 * DataTable.ReadXml.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Xml;
using System.IO;

using CommonLib;
using DataBaseLib;
using HtmlLib;
using XmlLib;
using Convert = System.Convert;
using Table = HtmlLib.Code.Table;
using Theme = HtmlLib.Code.Theme;
namespace TelreRio
{
    public partial class DashBoard
    {
        public class Lease
        {

            /// <summary>
            /// Aggregate.Html reads back the element names that Aggregate.XmlData writes, so the
            /// two must change together.
            /// </summary>
            public class Aggregate
            {
                public class XmlData
                {

                    /// <summary>
                    /// The shorter overloads pass empty strings and XmlPart.All. An empty dataset
                    /// name later becomes Aggregate_Lease.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId)
                    {
                        return ToString(_Year, _OwnerId, "", "", DashBoard.XmlPart.All);
                    }

                    public static string ToString(int _Year, int _OwnerId, DashBoard.XmlPart _XmlPart)
                    {
                        return ToString(_Year, _OwnerId, "", "", _XmlPart);
                    }

                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName)
                    {
                        return ToString(_Year, _OwnerId, _WhereExpression, _DataSetName, DashBoard.XmlPart.All);
                    }

                    /// <summary>
                    /// Emits, in order, the XML header and schema opening, the row definition, the
                    /// schema closing, the data row and the closing TableDataSet tag. Each block is
                    /// gated by XmlPart, so All gives a complete document and DataOnly gives just
                    /// the row element.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName, DashBoard.XmlPart _XmlPart)
                    {
                        string txt = "";
                        // One name serves both the schema element and the data row tags, which
                        // keeps them matched for a custom name.
                        if (_DataSetName == "") _DataSetName = "Aggregate_Lease";

                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly)
                        {
                            //Schema
                            txt += "<?xml version='1.0'?>" +
                                      "<TableDataSet>" +
                                          "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                                              "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                                                  "<xs:complexType>" +
                                                      "<xs:choice minOccurs='0' maxOccurs='unbounded'>";
                        }

                        // The three counts are declared xs:integer, so ReadXml creates integer
                        // columns and the Html side can print them directly.
                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly || _XmlPart == XmlPart.TableSchemaOnly)
                        {
                            // Table
                            txt += "<xs:element name='" + _DataSetName + "'>" +
                                         "<xs:complexType>" +
                                            "<xs:sequence>" +
                                                "<xs:element name='Year' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearLeaseActiveCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearLeaseSigningCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearLeaseTerminateCount' type='xs:integer' minOccurs='0' />" +
                                            "</xs:sequence>" +
                                         "</xs:complexType>" +
                                     "</xs:element>";
                        }

                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly)
                        {
                            txt += "</xs:choice>" +
                                        "</xs:complexType>" +
                                    "</xs:element>" +
                                "</xs:schema>";
                        }

                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.DataOnly)
                        {
                            // Data
                            SQLiteCommand cmd = new SQLiteCommand();
                            cmd.Connection = DB.Connection.DBConnection;
                            // The three count expressions take the year and owner. FROM/WHERE
                            // anchor the select on the current file's USERFILE row.
                            cmd.CommandText = "SELECT " +
                                                  Sql.Expression.Lease.Aggregate.Count.Active.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Lease.Aggregate.Count.Signing.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Lease.Aggregate.Count.Terminate.ToString(_Year, _OwnerId) + ", " +
                                                  "[USERFILE].[Id] " +
                                              "FROM [USERFILE] " +
                                              "WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString();
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            // Only the first row is read. If the file row is missing, no data
                            // element is produced and the rendered table has no rows.
                            if (dr.HasRows)
                            {
                                dr.Read();

                                // Counts go through Convert.ToInt32 and need no culture handling,
                                // because integers carry no decimal separator. A NULL count is
                                // written as 0.
                                txt += "<" + _DataSetName + ">" +
                                            "<Year>" + _Year.ToString() + "</Year>" +
                                            "<YearLeaseActiveCount>" + (dr["YearLeaseActiveCount"] != DBNull.Value ? Convert.ToInt32(dr["YearLeaseActiveCount"]).ToString() : "0") + "</YearLeaseActiveCount>" +
                                            "<YearLeaseSigningCount>" + (dr["YearLeaseSigningCount"] != DBNull.Value ? Convert.ToInt32(dr["YearLeaseSigningCount"]).ToString() : "0") + "</YearLeaseSigningCount>" +
                                            "<YearLeaseTerminateCount>" + (dr["YearLeaseTerminateCount"] != DBNull.Value ? Convert.ToInt32(dr["YearLeaseTerminateCount"]).ToString() : "0") + "</YearLeaseTerminateCount>" +
                                         "</" + _DataSetName + ">";
                            }
                            dr.Close();
                            cmd.Dispose();
                        }


                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly)
                        {
                            txt += "</TableDataSet>";
                        }

                        return txt;
                    }
                }

                public class Html
                {

                    /// <summary>
                    /// Renders the CONTRATS DE BAIL block by regenerating the aggregate XML,
                    /// loading it into a DataTable and writing three label/count rows for each
                    /// loaded row, of which there is at most one.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                    {
                        string txt = "";

                        StringsList stringsList = new StringsList();

                        // Titre
                        Theme.WebFlat.Title.Table.Style1(stringsList, "CONTRATS DE BAIL");

                        // Table principale
                        Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                        string strDataSetName = "Aggregate_Lease";
                        // This name has to match the default dataset name in Aggregate.XmlData, or
                        // ReadXml cannot pair the table with its schema element.
                        DataTable dt = new DataTable(strDataSetName);
                        dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Lease.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                        foreach (DataRow dr in dt.Rows)
                        {
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Actifs", "left");
                             // The value cell prints the integer column as text, which is 0 when
                             // the count was NULL in SQL.
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearLeaseActiveCount"].ToString(), "center");
                            Table.Row.End(stringsList);
                            
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Signés", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearLeaseSigningCount"].ToString(), "center");
                            Table.Row.End(stringsList);
                            
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Résiliés", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearLeaseTerminateCount"].ToString(), "center");
                            Table.Row.End(stringsList);
                            
                            // After the three counts, a row with two empty cells is added.
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "", "center");
                            Table.Row.End(stringsList);
                        }
                        dt.Dispose();

                        HtmlLib.Code.Table.End(stringsList);

                        txt = stringsList.ToString();
                        stringsList.Dispose();

                        return txt;
                    }
                }

            }


            /// <summary>
            /// Lists the owner's leases for a year, one XML row per lease, with rent called, rent
            /// paid, expenses recorded and expenses paid for that year. Unlike the aggregate
            /// builders, it can emit many rows and it applies the caller's extra WHERE condition.
            /// </summary>
            public class XmlData
            {

                /// <summary>
                /// The shorter overloads default to no extra condition, the List_Lease name and
                /// XmlPart.All.
                /// </summary>
                public static string ToString(int _Year, int _OwnerId)
                {
                    return ToString(_Year, _OwnerId, "", "", DashBoard.XmlPart.All);
                }

                public static string ToString(int _Year, int _OwnerId, DashBoard.XmlPart _XmlPart)
                {
                    return ToString(_Year, _OwnerId, "", "", _XmlPart);
                }

                public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName)
                {
                    return ToString(_Year, _OwnerId, _WhereExpression, _DataSetName, DashBoard.XmlPart.All);
                }

                /// <summary>
                /// Follows the same layout as the aggregate builders: header, row schema, schema
                /// closing, data rows, closing tag, each gated by XmlPart. The data block loops
                /// over every lease row instead of reading only one.
                /// </summary>
                public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName, DashBoard.XmlPart _XmlPart)
                {
                    string txt = "";
                    // The chosen name is written both into the schema element and around every
                    // lease row.
                    if (_DataSetName == "") _DataSetName = "List_Lease";

                    if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly)
                    {
                        //Schema
                        txt += "<?xml version='1.0'?>" +
                                  "<TableDataSet>" +
                                      "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                                          "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                                              "<xs:complexType>" +
                                                  "<xs:choice minOccurs='0' maxOccurs='unbounded'>";
                    }

                    // The XML element names differ from the reader's column aliases.
                    // RentCallTotalTTC holds YearRentCallRentTotalTTC, RentCallPaymentTotalTTC
                    // holds YearRentCallRentPaymentTotalTTC, ExpenseTotalTTC holds
                    // YearExpenseTotalTTC, and ExpensePaymentTotalTTC holds
                    // YearExpensePaymentTotalTTC. Id is a sequence number generated in this
                    // method, not a database key.
                    if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly || _XmlPart == XmlPart.TableSchemaOnly)
                    {
                        // Table
                        txt += "<xs:element name='" + _DataSetName + "'>" +
                                     "<xs:complexType>" +
                                        "<xs:sequence>" +
                                            "<xs:element name='Id' type='xs:integer' minOccurs='0' />" +
                                            "<xs:element name='LeaseId' type='xs:integer' minOccurs='0' />" +
                                            "<xs:element name='LeaseCode' type='xs:string' minOccurs='0' />" +
                                            "<xs:element name='TenantDesc' type='xs:string' minOccurs='0' />" +
                                            "<xs:element name='PropertyDesc' type='xs:string' minOccurs='0' />" +
                                            "<xs:element name='OwnerDesc' type='xs:string' minOccurs='0' />" +
                                            "<xs:element name='RentCallTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                            "<xs:element name='RentCallPaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                            "<xs:element name='ExpenseTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                            "<xs:element name='ExpensePaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                        "</xs:sequence>" +
                                     "</xs:complexType>" +
                                 "</xs:element>";
                    }

                    if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly)
                    {
                        txt += "</xs:choice>" +
                                    "</xs:complexType>" +
                                "</xs:element>" +
                            "</xs:schema>";
                    }

                    if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.DataOnly)
                    {
                        // Data
                        SQLiteCommand cmd = new SQLiteCommand();
                        cmd.Connection = DB.Connection.DBConnection;
                        // Keeps leases of the open file that belong to the given owner. An open
                        // lease is kept when its contract year is at most _Year. A closed lease is
                        // also kept only if its DepartureDate year is at least _Year.
                        // strftime('%Y', ...)+0 turns the year text into a number for the
                        // comparison, and a NULL date makes the test fail. With _Year = Y, a
                        // closed lease signed in Y-2 that left in Y-1 is dropped, while one that
                        // left in Y stays. DISTINCT collapses rows identical in every selected
                        // column.
                        cmd.CommandText = "SELECT DISTINCT " +
                                            "[LEASE].[Id], [LEASE].[Id_File], [LEASE].[Id_Property], [LEASE].[Id_Tenant], [LEASE].[Closed], " +
                                            "[LEASE].[LeaseType], [LEASE].[LeaseTaxType], [LEASE].[LeaseDurationYear], [LEASE].[Contract_Date], [LEASE].[End_Date], " +
                                            "[LEASE].[FirstRentDate], [LEASE].[RentCallDay], [LEASE].[RentCallDueDelayDays], [LEASE].[RentFrequency], [LEASE].[RentSubsidyAmount], " +
                                            "[LEASE].[Comment], " +
                                            "[LEASE].[Code] as LeaseCode, " +
                                             Sql.Expression.Property.Desc.ToString() + ", " +
                                             Sql.Expression.Lease.Tenant.Desc.ToString() + ", " +
                                             Sql.Expression.Owner.Desc.ToString() + ", " +
                                             Sql.Expression.Lease.Rent.Call.Rent.TotalTTC.ToString(_Year) + ", " +
                                             Sql.Expression.Lease.Rent.Call.Payment.Rent.TotalTTC.ToString(_Year) + ", " +
                                             Sql.Expression.Lease.Expense.TotalTTC.ToString(_Year) + ", " +
                                             Sql.Expression.Lease.Expense.Payment.TotalTTC.ToString(_Year) + ", " +
                                             Sql.Expression.Lease.Balance.ToString() + " " +
                                            Sql.Expression.Lease.Command.From.ToString()+" "+
                                         "WHERE [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " " +
                                            "AND [OWNER].[Id]=" + _OwnerId.ToString() + " " +
                                              "AND ( ([LEASE].[Closed]=0 AND strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year.ToString() + ") " +
                                              "OR ([LEASE].[Closed]=1 AND strftime('%Y', [LEASE].[Contract_Date])+0 <= " + _Year.ToString() + " AND strftime('%Y', [LEASE].[DepartureDate])+0 >= " + _Year.ToString() + "))";
                        // A non-empty _WhereExpression is appended after AND, so it must be a SQL
                        // boolean condition valid against the same FROM clause. An empty string
                        // adds nothing.
                        cmd.CommandText += (_WhereExpression != "" ? " AND " + _WhereExpression : "");
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        if (dr.HasRows)
                        {
                            // Id numbers the written rows from 1 and advances only when a row is
                            // actually written.
                            int Id = 1;
                            while (dr.Read())
                            {
                                // A row whose Id column is NULL keeps -1 and is skipped. For
                                // example, reader rows with Ids 42, NULL and 57 become XML rows
                                // numbered 1 and 2 with LeaseId 42 and 57.
                                int cLeaseId = -1;
                                if (dr["Id"] != DBNull.Value)
                                    cLeaseId = Convert.ToInt32(dr["Id"]);

                                if (cLeaseId != -1)
                                {
                                    // Text columns pass through XmlLib.Strings.SpecCharToXmlChar
                                    // before being placed between tags, and NULL text becomes an
                                    // empty element. Amounts use the two-decimal pattern with
                                    // commas replaced by dots, which xs:decimal requires, and NULL
                                    // becomes 0.00.
                                    txt += "<" + _DataSetName + ">" +
                                                "<Id>" + Id.ToString() + "</Id>" +
                                                "<LeaseId>" + cLeaseId.ToString() + "</LeaseId>" +
                                                "<LeaseCode>" + (dr["LeaseCode"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(dr["LeaseCode"].ToString()) : "") + "</LeaseCode>" +
                                                "<TenantDesc>" + (dr["TenantDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(dr["TenantDesc"].ToString()) : "") + "</TenantDesc>" +
                                                "<PropertyDesc>" + (dr["PropertyDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(dr["PropertyDesc"].ToString()) : "") + "</PropertyDesc>" +
                                                "<OwnerDesc>" + (dr["OwnerDesc"] != DBNull.Value ? XmlLib.Strings.SpecCharToXmlChar(dr["OwnerDesc"].ToString()) : "") + "</OwnerDesc>" +
                                                "<RentCallTotalTTC>" + (dr["YearRentCallRentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearRentCallRentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</RentCallTotalTTC>" +
                                                "<RentCallPaymentTotalTTC>" + (dr["YearRentCallRentPaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearRentCallRentPaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</RentCallPaymentTotalTTC>" +
                                                "<ExpenseTotalTTC>" + (dr["YearExpenseTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpenseTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</ExpenseTotalTTC>" +
                                                "<ExpensePaymentTotalTTC>" + (dr["YearExpensePaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpensePaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</ExpensePaymentTotalTTC>" +
                                             "</" + _DataSetName + ">";
                                    Id++;
                                }
                            }
                        }
                        dr.Close();
                        cmd.Dispose();
                    }


                    if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly)
                    {
                        txt += "</TableDataSet>";
                    }

                    return txt;
                }
            }

            /// <summary>
            /// Renders the lease table for the year. It writes a header row of six columns, one row
            /// per lease from XmlData, and a footer whose four amount cells are the sums of the
            /// rows above.
            /// </summary>
            public class Html
            {

                public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                {
                    string txt = "";

                    StringsList stringsList = new StringsList();

                    // Table principale
                    Table.Begin(stringsList, "0", "100%", "2", "2");

                    // The six header cells fix the column order that every data row and the footer
                    // follow: contract code, tenants/property, then four amounts.
                    Table.Row.Begin(stringsList, "30");

                    Theme.WebFlat.Table.Cell.Header.Style1(stringsList, "Contrat", "100px");

                    Theme.WebFlat.Table.Cell.Header.Style1(stringsList, "Locataire(s) / Bien immobilier", "");

                    Theme.WebFlat.Table.Cell.Header.Style1(stringsList, "Loyers appelés<br>(hors charges)", "100px", "8");
                    Theme.WebFlat.Table.Cell.Header.Style1(stringsList, "Loyers payés<br>(hors charges)", "100px", "8");
                    Theme.WebFlat.Table.Cell.Header.Style1(stringsList, "Charges<br>enregistrées", "100px", "8");
                    Theme.WebFlat.Table.Cell.Header.Style1(stringsList, "Charges<br>payées<br>", "100px", "8");

                    Table.Row.End(stringsList);

                    // Running totals for the footer start at zero, so an owner with no leases for
                    // the year gets a footer of zeros.
                    decimal RentCallTotalTTC = 0;
                    decimal RentCallPaymentTotalTTC = 0;
                    decimal ExpenseTotalTTC = 0;
                    decimal ExpensePaymentTotalTTC = 0;

                    string strDataSetName = "List_Lease";
                    // The name must equal XmlData's default List_Lease, otherwise ReadXml cannot
                    // find this table in the inline schema.
                    DataTable dt = new DataTable(strDataSetName);
                    dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Lease.XmlData.ToString(_Year, _OwnerId))));
                    foreach (DataRow dr in dt.Rows)
                    {
                        Table.Row.Begin(stringsList);

                        Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["LeaseCode"].ToString(), "left");

                        // Tenant and property descriptions share one cell, separated by an HTML
                        // line break.
                        Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["TenantDesc"].ToString() + "<br>" + dr["PropertyDesc"].ToString(), "left");

                        // Each amount is a typed decimal from the schema, never NULL because
                        // XmlData writes 0.00, and is printed with the application's currency
                        // format string.
                        Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["RentCallTotalTTC"]).ToString(Culture.Format.CurrencyString())+"&nbsp;", "right");
                        Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["RentCallPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                        Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["ExpenseTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                        Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["ExpensePaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");

                        Table.Row.End(stringsList);

                        // Each row's amounts are added to the totals after the row is written. For
                        // example, two leases with 500 and 650 of rent called give a footer value
                        // of 1150.
                        RentCallTotalTTC += Convert.ToDecimal(dr["RentCallTotalTTC"]);
                        RentCallPaymentTotalTTC += Convert.ToDecimal(dr["RentCallPaymentTotalTTC"]);
                        ExpenseTotalTTC += Convert.ToDecimal(dr["ExpenseTotalTTC"]);
                        ExpensePaymentTotalTTC += Convert.ToDecimal(dr["ExpensePaymentTotalTTC"]);
                    }
                    dt.Dispose();

                    // The footer starts with a transparent cell and a right-aligned TOTAUX cell,
                    // which sit under the first two header columns. The four totals then fall
                    // under the four amount columns.
                    Table.Row.Begin(stringsList);

                    HtmlLib.Code.Theme.WebFlat.Table.Cell.Transparent(stringsList);

                    HtmlLib.Code.Table.Cell(stringsList, "<b>TOTAUX&nbsp;", "", "right", "middle", "#FFFFFF", "9", "#000000");

                    Theme.WebFlat.Table.Cell.Foot.Total.Style1(stringsList, RentCallTotalTTC.ToString(Culture.Format.CurrencyString()));
                    Theme.WebFlat.Table.Cell.Foot.Total.Style1(stringsList, RentCallPaymentTotalTTC.ToString(Culture.Format.CurrencyString()));
                    Theme.WebFlat.Table.Cell.Foot.Total.Style1(stringsList, ExpenseTotalTTC.ToString(Culture.Format.CurrencyString()));
                    Theme.WebFlat.Table.Cell.Foot.Total.Style1(stringsList, ExpensePaymentTotalTTC.ToString(Culture.Format.CurrencyString()));

                    Table.Row.End(stringsList);

                    Table.End(stringsList);

                    return stringsList.ToString();
                }
            }
        }
    }
}
