/*
 * Builds the yearly payment summary for one owner. Aggregate.XmlData runs seven SQL sums (overall,
 * rent, subsidy, expenses and three expense subtypes) and writes them as a one-row DataSet-style
 * XML document with an inline schema. Aggregate.Html renders all of them in one ENCAISSEMENTS
 * table. The nested Rent and Expense classes each re-run XmlData and render only the rent side or
 * only the expense side with their own total line. Every renderer reads the XML back through
 * DataTable.ReadXml, so all of them depend on the element names written here.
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

        public class Payment
        {

            public class Aggregate
            {
                public class XmlData
                {

                    /// <summary>
                    /// The shorter overloads default to empty strings and XmlPart.All. An empty
                    /// dataset name becomes Aggregate_Payment.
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
                    /// Writes the header and schema opening, the row definition, the schema
                    /// closing, the single data row and the closing tag, each when XmlPart allows.
                    /// All yields a complete document, and DataOnly yields just the row.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression, string _DataSetName, DashBoard.XmlPart _XmlPart)
                    {
                        string txt = "";
                        // The resolved name is used for both the schema element and the data row
                        // tags.
                        if (_DataSetName == "") _DataSetName = "Aggregate_Payment";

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

                        // All seven sums are xs:decimal, so ReadXml creates decimal columns that
                        // the renderers can add together, as the rent subtotal does.
                        if (_XmlPart == XmlPart.All || _XmlPart == XmlPart.AllSchemaOnly || _XmlPart == XmlPart.TableSchemaOnly)
                        {
                            // Table
                            txt += "<xs:element name='" + _DataSetName + "'>" +
                                         "<xs:complexType>" +
                                            "<xs:sequence>" +
                                                "<xs:element name='Year' type='xs:integer' minOccurs='0' />" +
                                                "<xs:element name='YearPaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearRentPaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearSubsidyPaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearExpensePaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearExpenseProvisionPaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearExpenseAdjustementPaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='YearExpenseDirectPaymentTotalTTC' type='xs:decimal' minOccurs='0' />" +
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
                            // Each sum expression is built from the year and owner. The select is
                            // anchored on the open file's USERFILE row, so it returns one row for
                            // that file, or none if the row is missing.
                            cmd.CommandText = "SELECT " +
                                                   Sql.Expression.Payment.Aggregate.Sum.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Payment.Aggregate.Sum.Rent.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Payment.Aggregate.Sum.Subsidy.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Payment.Aggregate.Sum.Expense.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Payment.Aggregate.Sum.Expense.Provision.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Payment.Aggregate.Sum.Expense.Adjustement.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                   Sql.Expression.Payment.Aggregate.Sum.Expense.Direct.TotalTTC.ToString(_Year, _OwnerId) + ", " +
                                                  "[USERFILE].[Id] " +
                                              "FROM [USERFILE] " +
                                              "WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString();
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            // Only the first row is read. With no row, no data element is written
                            // and every renderer shows an empty table body.
                            if (dr.HasRows)
                            {
                                dr.Read();

                                // Each sum uses the two-decimal pattern with commas turned into
                                // dots, for example 980.4 under a comma culture gives 980,40 and
                                // is written 980.40. A NULL sum becomes 0.00.
                                txt += "<" + _DataSetName + ">" +
                                            "<Year>" + _Year.ToString() + "</Year>" +
                                            "<YearPaymentTotalTTC>" + (dr["YearPaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearPaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearPaymentTotalTTC>" +
                                            "<YearRentPaymentTotalTTC>" + (dr["YearRentPaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearRentPaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearRentPaymentTotalTTC>" +
                                            "<YearSubsidyPaymentTotalTTC>" + (dr["YearSubsidyPaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearSubsidyPaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearSubsidyPaymentTotalTTC>" +
                                            "<YearExpensePaymentTotalTTC>" + (dr["YearExpensePaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpensePaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearExpensePaymentTotalTTC>" +
                                            "<YearExpenseProvisionPaymentTotalTTC>" + (dr["YearExpenseProvisionPaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpenseProvisionPaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearExpenseProvisionPaymentTotalTTC>" +
                                            "<YearExpenseAdjustementPaymentTotalTTC>" + (dr["YearExpenseAdjustementPaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpenseAdjustementPaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearExpenseAdjustementPaymentTotalTTC>" +
                                            "<YearExpenseDirectPaymentTotalTTC>" + (dr["YearExpenseDirectPaymentTotalTTC"] != DBNull.Value ? Convert.ToDecimal(dr["YearExpenseDirectPaymentTotalTTC"]).ToString("0.00").Replace(",", ".") : "0.00") + "</YearExpenseDirectPaymentTotalTTC>" +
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
                    /// Renders the full ENCAISSEMENTS table: the overall total, a rent subtotal
                    /// with its tenant and subsidy lines, and the expense total with its provision,
                    /// adjustment and direct lines.
                    /// </summary>
                    public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                    {
                        string txt = "";

                        StringsList stringsList = new StringsList();

                        // Titre
                        Theme.WebFlat.Title.Table.Style1(stringsList, "ENCAISSEMENTS");

                        // Table principale
                        Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                        // The name must match the default dataset name, so that ReadXml pairs this
                        // table with the schema element.
                        string strDataSetName = "Aggregate_Payment";
                        DataTable dt = new DataTable(strDataSetName);
                        dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Payment.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                        foreach (DataRow dr in dt.Rows)
                        {
                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Total des encaissements", "left");
                             // The overall total comes straight from its own SQL sum and is not
                             // recomputed from the lines below.
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right", "100px");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Total des encaissements de loyers (hors charges)", "left");
                             // The rent subtotal is computed here as tenant payments plus subsidy
                             // payments. For example, 6000.00 and 1200.00 display as 7200.00.
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, (Convert.ToDecimal(dr["YearRentPaymentTotalTTC"]) + Convert.ToDecimal(dr["YearSubsidyPaymentTotalTTC"])).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;- Paiements des loyers par les locataires", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearRentPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;- Paiements des loyers par les allocations", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearSubsidyPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "Total des encaissements des charges (Provision, régularisation ou direct)", "left");
                             // The expense total is the stored YearExpensePaymentTotalTTC value,
                             // while the three lines after it show the separate provision,
                             // adjustment and direct sums.
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpensePaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;- Paiement par les provisions pour charges", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseProvisionPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;- Paiements des régularisations de charges", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseAdjustementPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);

                            Table.Row.Begin(stringsList);
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;- Paiements directe des charges", "left");
                             Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseDirectPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                            Table.Row.End(stringsList);
                        }
                        dt.Dispose();

                        HtmlLib.Code.Table.End(stringsList);

                        txt = stringsList.ToString();
                        stringsList.Dispose();

                        return txt;
                    }


                    /// <summary>
                    /// Renders the PAIEMENT DES LOYERS block: tenant payments, subsidy payments, a
                    /// separator row and a bold total that is their sum.
                    /// </summary>
                    public class Rent
                    {

                        public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                        {
                            string txt = "";

                            StringsList stringsList = new StringsList();

                            // Titre
                            Theme.WebFlat.Title.Table.Style1(stringsList, "PAIEMENT DES LOYERS");

                            // Table principale
                            Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                            // Reuses the Aggregate_Payment name, because it loads the same XML
                            // that Aggregate.XmlData produces.
                            string strDataSetName = "Aggregate_Payment";
                            DataTable dt = new DataTable(strDataSetName);
                            dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Payment.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                            foreach (DataRow dr in dt.Rows)
                            {
                                decimal YearRentPaymentTotalTTC = Convert.ToDecimal(dr["YearRentPaymentTotalTTC"]);
                                decimal YearSubsidyPaymentTotalTTC = Convert.ToDecimal(dr["YearSubsidyPaymentTotalTTC"]);
                                // The total is the sum of the two displayed values, so the total
                                // line always matches the lines above it. For example, 4800.00 and
                                // 600.00 give 5400.00.
                                decimal YearTotal = YearRentPaymentTotalTTC + YearSubsidyPaymentTotalTTC;

                                 Table.Row.Begin(stringsList);
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;Paiements des loyers par les locataires", "left");
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, YearRentPaymentTotalTTC.ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right", "90px");
                                Table.Row.End(stringsList);

                                Table.Row.Begin(stringsList);
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;Paiements des loyers par les allocations", "left");
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, YearSubsidyPaymentTotalTTC.ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                                Table.Row.End(stringsList);

                                // Adds a row between the detail lines and the total line, made of
                                // a transparent cell and a cell opened with a black colour.
                                Table.Row.Begin(stringsList);
                                 Theme.WebFlat.Table.Cell.Transparent(stringsList);
                                 Table.td.Begin(stringsList, "", "right", "top", "#000000");
                                Table.Row.End(stringsList);

                                Table.Row.Begin(stringsList);
                                 // The total row is written with Table.Cell, in bold and
                                 // right-aligned, instead of the themed data cells used above.
                                 Table.Cell(stringsList, "<b>Total&nbsp;", "", "right", "center", "", "9", "#000000");
                                 Table.Cell(stringsList, "<b>" + YearTotal.ToString(Culture.Format.CurrencyString()) + "&nbsp;", "", "right", "center", "", "9", "#000000");
                                Table.Row.End(stringsList);
                            }
                            dt.Dispose();

                            HtmlLib.Code.Table.End(stringsList);

                            txt = stringsList.ToString();
                            stringsList.Dispose();

                            return txt;
                        }
                    }

                    /// <summary>
                    /// Renders the PAIEMENT DES CHARGES block: provision, adjustment and direct
                    /// expense payments, then a separator row and a bold total.
                    /// </summary>
                    public class Expense
                    {

                        public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
                        {
                            string txt = "";

                            StringsList stringsList = new StringsList();

                            // Titre
                            Theme.WebFlat.Title.Table.Style1(stringsList, "PAIEMENT DES CHARGES");

                            // Table principale
                            Theme.WebFlat.Table.Begin.Style1(stringsList, "100%");

                            string strDataSetName = "Aggregate_Payment";
                            DataTable dt = new DataTable(strDataSetName);
                            // Loads the same Aggregate_Payment XML a second time, so the SQL sums
                            // run again for this block.
                            dt.ReadXml(new XmlTextReader(new StringReader(DashBoard.Payment.Aggregate.XmlData.ToString(_Year, _OwnerId))));
                            foreach (DataRow dr in dt.Rows)
                            {
                                 Table.Row.Begin(stringsList);
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;Paiement par les provisions pour charges", "left");
                                 // The first amount cell is given a 90px width, as in the rent
                                 // block.
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseProvisionPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right", "90px");
                                Table.Row.End(stringsList);

                                Table.Row.Begin(stringsList);
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;Paiements des régularisations de charges", "left");
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseAdjustementPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                                Table.Row.End(stringsList);

                                Table.Row.Begin(stringsList);
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, "&nbsp;Paiements directe des charges", "left");
                                 Theme.WebFlat.Table.Cell.Data.Style1(stringsList, Convert.ToDecimal(dr["YearExpenseDirectPaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "right");
                                Table.Row.End(stringsList);

                                Table.Row.Begin(stringsList);
                                 Theme.WebFlat.Table.Cell.Transparent(stringsList);
                                 Table.td.Begin(stringsList, "", "right", "top", "#000000");
                                Table.Row.End(stringsList);

                                Table.Row.Begin(stringsList);
                                 Table.Cell(stringsList, "<b>Total&nbsp;", "", "right", "center", "", "9", "#000000");
                                 // Unlike the rent block, this total is not added up here. It
                                 // prints the YearExpensePaymentTotalTTC value from SQL, so it
                                 // equals the three lines above only if the SQL sums agree.
                                 Table.Cell(stringsList, "<b>" + Convert.ToDecimal(dr["YearExpensePaymentTotalTTC"]).ToString(Culture.Format.CurrencyString()) + "&nbsp;", "", "right", "center", "", "9", "#000000");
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
}
