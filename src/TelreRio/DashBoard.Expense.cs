/*
 * Builds the yearly expense summary for one owner. XmlData turns two SQL aggregates into a
 * DataSet-style XML document with an inline schema. Html reads that document back into a DataTable
 * and renders a titled two-row HTML table. The XmlPart argument decides which fragments of the
 * document are emitted, so a caller can ask for the whole document, only its schema or only the
 * data row. The query runs on the shared DB.Connection.DBConnection and is tied to the currently
 * open file through AppLib.AppData.Id_File.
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

        public class Expense
        {

            /// <summary>
            /// Html depends on the exact element names that XmlData writes, so renaming an element
            /// in one class means renaming it in the other.
            /// </summary>
            public class Aggregate
            {
                public class XmlData
                {

                    /// <summary>
                    /// The shorter overloads fill the missing arguments with empty strings and
                    /// XmlPart.All. An empty dataset name is later replaced by Aggregate_Expense.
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
                    /// Assembles the text in a fixed order: XML header and schema opening, the
                    /// table's element definition, schema closing, one data row, then the closing
                    /// TableDataSet tag. Each block has its own XmlPart test. TableSchemaOnly
                    /// yields only the xs:element block and DataOnly yields only the row, so
                    /// neither is a complete document on its own.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName, DashBoard.XmlPart _XmlPart)
                    {
                        string txt = "";
                        // The same name is used for the schema element and for the data row tags,
                        // so the two stay matched when a caller passes its own name.
                        if (_DataSetName == "") _DataSetName = "Aggregate_Expense";

                        // The msdata:IsDataSet marker and the unbounded xs:choice follow the
                        // layout of a DataSet written with an inline schema. DataTable.ReadXml
                        // reads this layout to create typed columns.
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

                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly || _XmlPart == XmlPart.TableSchemaOnly)
                        {
                            // Table
                            txt += "<xs:element name='" + _DataSetName + "'>" +
                                         "<xs:complexType>" +
                                            "<xs:sequence>" +
                                                "<xs:element name='Year' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearExpenseTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearExpenseAdjustementTotalTTC' type='xs:decimal' minOccurs='0' />" +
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
                            // The FROM clause selects the open file's USERFILE row, and the two
                            // total expressions built from year and owner are evaluated against
                            // that row.
                            cmd.CommandText = "SELECT " +
                                                   Sql.Expression.Expenses.Aggregate.Sum.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Expenses.Aggregate.Sum.Adjustement.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                  "[USERFILE].[Id] " +
                                              "FROM [USERFILE] " +
                                              "WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString();
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            // Only the first row is read. When no USERFILE row matches, no data
                            // element is written and the table loaded from this XML stays empty.
                            if (dr.HasRows)
                            {
                                dr.Read();

                                // Amounts are written with two decimals, and any comma becomes a
                                // dot, because xs:decimal needs a dot while the current culture
                                // may use a comma. For example, 1234.5 under a comma culture gives
                                // 1234,50 and is written 1234.50. The 0.00 pattern adds no group
                                // separators, so only the decimal mark changes. A NULL total is
                                // written as 0.00.
                                txt += "<" + _DataSetName + ">" +
                                            "<Year>" + _Year.ToString() + "</Year>" +
                                            "<YearExpenseTotalTTC>" + (dr["YearExpenseTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpenseTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearExpenseTotalTTC>" +
                                            "<YearExpenseAdjustementTotalTTC>" + (dr["YearExpenseAdjustementTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpenseAdjustementTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearExpenseAdjustementTotalTTC>" +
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
                    /// Renders the CHARGES block by regenerating the full XML through XmlData,
                    /// loading it and writing two label/amount rows per loaded row. XmlData writes
                    /// at most one row, so the pair appears once, or not at all when no file row
                    /// matched, which leaves an empty table under the title.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                    {
                        string txt = "";

                        StringsList stringsList = new StringsList();

                        // Titre
                        Theme.WebFlat.Title.Table.Style1(stringsList, "CHARGES");

                        // Table principale
                        Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                        string strDataSetName = "Aggregate_Expense";
                        // The table name must equal XmlData's default dataset name, so that
                        // ReadXml can match this table to the element defined in the inline
                        // schema.
                        DataTable dt = new DataTable(strDataSetName);
                        dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Expense.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                        foreach (DataRow dr in dt.Rows)
                        {
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Total des charges enregistrées", "left");
                             // The column is a typed decimal from the schema and is never empty,
                             // since XmlData writes 0.00 for missing totals.
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right", "100px");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Total des régularisations de charges", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseAdjustementTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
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
