/*
 * Builds the tenant counts of the yearly owner summary. XmlData runs four SQL count expressions
 * (active, archived, entries, exits) for the year and owner, and writes them as a one-row
 * DataSet-style XML document with an inline schema. Html reads that XML back into a DataTable and
 * renders the LOCATAIRES table. This query differs from the other aggregates by joining OWNER to
 * the USERFILE row before evaluating the counts.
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
        public class Tenant
        {

            public class Aggregate
            {
                /// <summary>
                /// Html reads these count elements by name, so they must change together with this
                /// builder.
                /// </summary>
                public class XmlData
                {

                    /// <summary>
                    /// The shorter overloads default to empty strings and XmlPart.All. An empty
                    /// name becomes Aggregate_Tenant.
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
                    /// Emits header and schema opening, row definition, schema closing, data row
                    /// and closing tag, each according to XmlPart.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName, DashBoard.XmlPart _XmlPart)
                    {
                        string txt = "";
                        // The resolved name labels both the schema element and the data row.
                        if (_DataSetName == "") _DataSetName = "Aggregate_Tenant";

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

                        // The four counts are xs:integer, so the loaded columns are integers and
                        // print without formatting.
                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly || _XmlPart == XmlPart.TableSchemaOnly)
                        {
                            // Table
                            txt += "<xs:element name='" + _DataSetName + "'>" +
                                         "<xs:complexType>" +
                                            "<xs:sequence>" +
                                                "<xs:element name='Year' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearTenantActiveCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearTenantArchivedCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearTenantEntryCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearTenantExitCount' type='xs:integer' minOccurs='0' />" +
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
                            // The LEFT JOIN to OWNER keeps the USERFILE row even when the file has
                            // no owner, with null OWNER columns. When the file has several owners,
                            // the join yields one row per owner.
                            cmd.CommandText = "SELECT " +
                                                  Sql.Expression.Tenant.Aggregate.Count.Active.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Tenant.Aggregate.Count.Archived.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Tenant.Aggregate.Count.Entry.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Tenant.Aggregate.Count.Exit.ToString(_Year, _OwnerId) + ", " +
                                                  "[USERFILE].[Id] " +
                                              "FROM [USERFILE] " +
                                                  "LEFT JOIN [OWNER] ON [OWNER].[Id_File] = [USERFILE].[Id] " +
                                              "WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString();
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            if (dr.HasRows)
                            {
                                // Only the first row is read, so with several owners the counts
                                // come from whichever joined row the database returns first.
                                dr.Read();

                                // Counts pass through Convert.ToInt32, and a NULL count is written
                                // as 0.
                                txt += "<" + _DataSetName + ">" +
                                            "<Year>" + _Year.ToString() + "</Year>" +
                                            "<YearTenantActiveCount>" + (dr["YearTenantActiveCount"] != DBNull.Value ? Convert.ToInt32(dr["YearTenantActiveCount"]).ToString() : "0") + "</YearTenantActiveCount>" +
                                            "<YearTenantArchivedCount>" + (dr["YearTenantArchivedCount"] != DBNull.Value ? Convert.ToInt32(dr["YearTenantArchivedCount"]).ToString() : "0") + "</YearTenantArchivedCount>" +
                                            "<YearTenantEntryCount>" + (dr["YearTenantEntryCount"] != DBNull.Value ? Convert.ToInt32(dr["YearTenantEntryCount"]).ToString() : "0") + "</YearTenantEntryCount>" +
                                            "<YearTenantExitCount>" + (dr["YearTenantExitCount"] != DBNull.Value ? Convert.ToInt32(dr["YearTenantExitCount"]).ToString() : "0") + "</YearTenantExitCount>" +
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
                    /// Renders the tenant block from the regenerated XML as four label/count rows:
                    /// active, entries, exits, archived.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                    {
                        string txt = "";

                        StringsList stringsList = new StringsList();

                        // Titre
                        Theme.WebFlat.Title.Table.Style1(stringsList, "LOCATAIRES");

                        // Table principale
                        Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                        string strDataSetName = "Aggregate_Tenant";
                        // The name must match XmlData's default so that ReadXml finds this table
                        // in the inline schema.
                        DataTable dt = new DataTable(strDataSetName);
                        dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Tenant.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                        // XmlData writes at most one data row, so this body runs once or, if no
                        // file row matched, not at all. The display order differs from the schema
                        // order.
                        foreach (DataRow dr in dt.Rows)
                        {
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Actifs", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearTenantActiveCount"].ToString(), "center");
                            Table.Row.End(stringsList);
                            
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Entrées", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearTenantEntryCount"].ToString(), "center");
                            Table.Row.End(stringsList);
                            
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Sorties", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearTenantExitCount"].ToString(), "center");
                            Table.Row.End(stringsList);
                            
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Archivés", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearTenantArchivedCount"].ToString(), "center");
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
        }
    }
}
