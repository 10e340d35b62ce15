/*
 * Builds the property counts of the yearly owner summary. XmlData runs four SQL count expressions
 * (active, archived, rented, not rented) for the year and owner, and writes them as a one-row
 * DataSet-style XML document with an inline schema. Html regenerates that XML, loads it into a
 * DataTable with ReadXml and renders the BIENS IMMOBILIER table with one label/count row per
 * count. The shape of the XML, the XmlPart gating and the culture-independent integer output match
 * the other aggregate builders of DashBoard.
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

        public class Property
        {

            public class Aggregate
            {
                /// <summary>
                /// Html reads the four count elements by name, so any rename here must be mirrored
                /// there.
                /// </summary>
                public class XmlData
                {

                    /// <summary>
                    /// The shorter overloads default to empty strings and XmlPart.All. An empty
                    /// name becomes Aggregate_Property.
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
                    /// Builds the document in order: header and schema opening, row definition,
                    /// schema closing, data row, closing TableDataSet. Each step is included only
                    /// for the matching XmlPart values.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName, DashBoard.XmlPart _XmlPart)
                    {
                        string txt = "";
                        // One name covers the schema element and the data row tags.
                        if (_DataSetName == "") _DataSetName = "Aggregate_Property";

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

                        // The counts are xs:integer. The schema lists Archived before Rented,
                        // while Html displays Archived last.
                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly || _XmlPart == XmlPart.TableSchemaOnly)
                        {
                            // Table
                            txt += "<xs:element name='" + _DataSetName + "'>" +
                                         "<xs:complexType>" +
                                            "<xs:sequence>" +
                                                "<xs:element name='Year' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearPropertyActiveCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearPropertyArchivedCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearPropertyRentedCount' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearPropertyNotRentedCount' type='xs:integer' minOccurs='0' />" +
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
                            // Each count expression receives the year and owner, and the select is
                            // anchored on the open file's USERFILE row, giving at most one result
                            // row for that file.
                            cmd.CommandText = "SELECT " +
                                                  Sql.Expression.Property.Aggregate.Count.Active.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Property.Aggregate.Count.Archived.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Property.Aggregate.Count.Rented.ToString(_Year, _OwnerId) + ", " +
                                                  Sql.Expression.Property.Aggregate.Count.NotRented.ToString(_Year, _OwnerId) + ", " +
                                                  "[USERFILE].[Id] " +
                                              "FROM [USERFILE] " +
                                              "WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString();
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            // Only the first row is used. A missing file row means no data
                            // element, and the table renders with just its title and an empty
                            // body.
                            if (dr.HasRows)
                            {
                                dr.Read();

                                // Counts are written through Convert.ToInt32 without any separator
                                // handling, and a NULL count becomes 0.
                                txt += "<" + _DataSetName + ">" +
                                            "<Year>" + _Year.ToString() + "</Year>" +
                                            "<YearPropertyActiveCount>" + (dr["YearPropertyActiveCount"] != DBNull.Value ? Convert.ToInt32(dr["YearPropertyActiveCount"]).ToString() : "0") + "</YearPropertyActiveCount>" +
                                            "<YearPropertyArchivedCount>" + (dr["YearPropertyArchivedCount"] != DBNull.Value ? Convert.ToInt32(dr["YearPropertyArchivedCount"]).ToString() : "0") + "</YearPropertyArchivedCount>" +
                                            "<YearPropertyRentedCount>" + (dr["YearPropertyRentedCount"] != DBNull.Value ? Convert.ToInt32(dr["YearPropertyRentedCount"]).ToString() : "0") + "</YearPropertyRentedCount>" +
                                            "<YearPropertyNotRentedCount>" + (dr["YearPropertyNotRentedCount"] != DBNull.Value ? Convert.ToInt32(dr["YearPropertyNotRentedCount"]).ToString() : "0") + "</YearPropertyNotRentedCount>" +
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
                    /// Renders the property block by loading the regenerated XML and writing four
                    /// label/count rows in the order active, rented, not rented, archived.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                    {
                        string txt = "";

                        StringsList stringsList = new StringsList();

                        // Titre
                        Theme.WebFlat.Title.Table.Style1(stringsList, "BIENS IMMOBILIER");

                        // Table principale
                        Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                        string strDataSetName = "Aggregate_Property";
                        // The name must match XmlData's default, or ReadXml cannot tie this table
                        // to its schema element.
                        DataTable dt = new DataTable(strDataSetName);
                        dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Property.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                        // XmlData writes at most one row, so this loop body runs once or not at
                        // all.
                        foreach (DataRow dr in dt.Rows)
                        {
                             Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Actifs", "left");
                             // The integer column is printed as text in a centred cell.
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearPropertyActiveCount"].ToString(), "center");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Loués", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearPropertyRentedCount"].ToString(), "center");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Non loués", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearPropertyNotRentedCount"].ToString(), "center");
                            Table.Row.End(stringsList);
                            
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Archivés", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, dr["YearPropertyArchivedCount"].ToString(), "center");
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
