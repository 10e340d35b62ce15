/*
 * Builds the rent-call summary of the yearly owner report. XmlData runs four SQL sums for the year
 * and owner: the total called and its rent, expense-provision and other parts. It writes them as a
 * one-row DataSet-style XML document with an inline schema. Html loads that XML back into a
 * DataTable and renders the LOYERS table with the three parts, a separator row and a bold total.
 * The XmlPart gating and the dot-decimal output follow the pattern of the other DashBoard
 * aggregate builders.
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

        public class Rent
        {

            public class Aggregate
            {
                /// <summary>
                /// Html reads these four decimal elements by name, so they must stay in step with
                /// what is written here.
                /// </summary>
                public class XmlData
                {

                    /// <summary>
                    /// The shorter overloads fill in empty strings and XmlPart.All. An empty
                    /// dataset name becomes Aggregate_Rent.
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
                    /// Concatenates header and schema opening, row definition, schema closing, data
                    /// row and closing tag. XmlPart decides which of these are present.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName, DashBoard.XmlPart _XmlPart)
                    {
                        string txt = "";
                        // The same name is used in the schema and around the data row.
                        if (_DataSetName == "") _DataSetName = "Aggregate_Rent";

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

                        // The total called and its three parts are separate xs:decimal elements,
                        // each filled by its own SQL sum.
                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly || _XmlPart == XmlPart.TableSchemaOnly)
                        {
                            // Table
                            txt += "<xs:element name='" + _DataSetName + "'>" +
                                         "<xs:complexType>" +
                                            "<xs:sequence>" +
                                                "<xs:element name='Year' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearRentCallTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearRentPartCallTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearExpensePartCallTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearOtherPartCallTotalTTC' type='xs:decimal' minOccurs='0' />" +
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
                            // All four sums are evaluated for the open file's USERFILE row, with
                            // year and owner passed into each expression.
                            cmd.CommandText = "SELECT " +
                                                   Sql.Expression.Rent.Aggregate.Sum.Call.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Rent.Aggregate.Sum.Call.Rent.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Rent.Aggregate.Sum.Call.Expense.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Rent.Aggregate.Sum.Call.Other.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                  "[USERFILE].[Id] " +
                                              "FROM [USERFILE] " +
                                              "WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString();
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            // The single result row is read once. No matching file row leaves the
                            // XML without data, and the rendered table without rows.
                            if (dr.HasRows)
                            {
                                dr.Read();

                                // Each sum is formatted with two decimals and commas turned into
                                // dots, for example 350.5 under a comma culture gives 350,50 and
                                // becomes 350.50. A NULL sum is written as 0.00.
                                txt += "<" + _DataSetName + ">" +
                                            "<Year>" + _Year.ToString() + "</Year>" +
                                            "<YearRentCallTotalTTC>" + (dr["YearRentCallTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearRentCallTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearRentCallTotalTTC>" +
                                            "<YearRentPartCallTotalTTC>" + (dr["YearRentPartCallTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearRentPartCallTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearRentPartCallTotalTTC>" +
                                            "<YearExpensePartCallTotalTTC>" + (dr["YearExpensePartCallTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpensePartCallTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearExpensePartCallTotalTTC>" +
                                            "<YearOtherPartCallTotalTTC>" + (dr["YearOtherPartCallTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearOtherPartCallTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearOtherPartCallTotalTTC>" +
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
                    /// Renders the LOYERS block from the regenerated XML: rent part, expense
                    /// provisions, other parts, a separator row and a bold total row.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                    {
                        string txt = "";

                        StringsList stringsList = new StringsList();

                        // Titre
                        Theme.WebFlat.Title.Table.Style1(stringsList, "LOYERS");

                        // Table principale
                        Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                        string strDataSetName = "Aggregate_Rent";
                        // The DataTable name must equal XmlData's default so that ReadXml can
                        // match the inline schema.
                        DataTable dt = new DataTable(strDataSetName);
                        dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Rent.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                        foreach (DataRow dr in dt.Rows)
                        {
                             Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Loyers appelés (hors charges)", "left");
                             // The first amount cell carries a 90px width, as in the payment
                             // blocks.
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearRentPartCallTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right", "90px");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Provisions pour charges appelées", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpensePartCallTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Autres élements appelés (hors charges et loyers)", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearOtherPartCallTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            // Inserts a row between the parts and the total, made of a transparent
                            // cell and a cell opened with a black colour.
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Transparent(stringsList);
                             Table.td.Begin(stringsList, "", "right", "top", "#000000");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Table.Cell(stringsList, "<b>Total&nbsp;", "", "right", "center", "", "9", "#000000");
                             // The total prints YearRentCallTotalTTC from its own SQL sum and does
                             // not add the three lines above. With parts of 500.00, 50.00 and
                             // 10.00, the total shows whatever the total sum returned, which is
                             // 560.00 only if the expressions agree.
                             Table.Cell(stringsList, "<b>" + Convert.ToDecimal(dr["YearRentCallTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "", "right", "center", "", "9", "#000000");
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
