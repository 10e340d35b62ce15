/*
 * Assembles the full yearly summary page for one owner as HTML. It writes an owner header and a
 * title line. It then places the tenant, property and lease aggregate blocks side by side, and
 * pairs rent calls with rent payments and expenses with expense payments. The lease detail table
 * comes last. Each block is a complete HTML fragment produced by the matching nested DashBoard
 * class, and each one runs its own SQL query. The XmlPart enum declared here controls which parts
 * of the XML those classes emit.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

using CommonLib;
using DataBaseLib;
using HtmlLib;
using XmlLib;
using Table = HtmlLib.Code.Table;
using Space = HtmlLib.Code.Space;
using Line = HtmlLib.Code.Line;
namespace TelreRio
{
    public partial class DashBoard
    {


        /// <summary>
        /// All gives a full document with schema and data. AllSchemaOnly gives the wrapper and
        /// schema without rows. TableSchemaOnly gives only the table's xs:element definition.
        /// DataOnly gives only the row elements. Nested classes can write XmlPart unqualified
        /// because they are declared inside DashBoard.
        /// </summary>
        public enum XmlPart
        {
            All, AllSchemaOnly, TableSchemaOnly, DataOnly
        }

        public class Aggregate
        {
        }

        public class Owner
        {
        }

        public class Html
        {
            /// <summary>
            /// Uses an empty extra condition, which only the lease list applies.
            /// </summary>
            public static string ToString(int _Year, int _OwnerId)
            {
                return ToString(_Year, _OwnerId, "");
            }
            /// <summary>
            /// Builds the page top to bottom in one StringsList. Each section is a width-controlled
            /// table whose cells hold the HTML returned by a section renderer.
            /// </summary>
            public static string ToString(int _Year, int _OwnerId, string _WhereExpression)
            {
                string txt = "";

                StringsList stringsList = new StringsList();
                HtmlLib.Code.Page.Begin(stringsList, "Synthèse", false);

                stringsList.Lines.Add("<center>");
                // Owner
                 Table.Begin(stringsList, "0", "90%", "0", "0");
                 Table.Row.Begin(stringsList);
                 // Newlines in the owner's address become HTML line breaks, so a multi-line
                 // address shows one line per row.
                 Table.Cell(stringsList, TelreRio.Owner.Desc.ToString(_OwnerId) + "<br>" + TelreRio.Owner.Desc.Address.ToString(_OwnerId).Replace("\n", "<br>") + "<br>" + TelreRio.Owner.Desc.City.ToString(_OwnerId), "65%", "left", "bottom", "", "14", "#000000");
                 Table.Cell(stringsList, "<b>SYNTHESE DE<br>L'ANNEE " + _Year.ToString(), "35%", "right", "bottom", "", "20", "#000000");
                 Table.Row.End(stringsList);
                 Table.End(stringsList);

                 Space.Horizontal(stringsList, "10px");
                 Line.Horizontal(stringsList, "#000000", "96%", "1px");
                 Space.Horizontal(stringsList, "20px");

                // Three 33% columns hold the tenant, property and lease counts, with narrow
                // non-breaking-space columns between them as gaps.
                Table.Begin(stringsList, "0", "96%", "0", "0");
                 Table.Row.Begin(stringsList);
                 Table.Column.Begin(stringsList, "33%", "center", "top", "", "");
                 stringsList.Lines.Add(DashBoard.Tenant.Aggregate.Html.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "", "center", "top", "", "");
                 stringsList.Lines.Add("&nbsp;&nbsp;");
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "33%", "center", "top", "", "");
                 stringsList.Lines.Add(DashBoard.Property.Aggregate.Html.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "", "center", "top", "", "");
                 stringsList.Lines.Add("&nbsp;&nbsp;");
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "33%", "center", "top", "", "");
                 stringsList.Lines.Add(DashBoard.Lease.Aggregate.Html.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Row.End(stringsList);
                Table.End(stringsList);

                 Space.Horizontal(stringsList, "20px");

                Table.Begin(stringsList, "0", "96%", "0", "0");
                 Table.Row.Begin(stringsList);
                 Table.Column.Begin(stringsList, "50%", "center", "top", "", "");
                 stringsList.Lines.Add(DashBoard.Rent.Aggregate.Html.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "", "center", "top", "", "");
                 stringsList.Lines.Add("&nbsp;&nbsp;&nbsp;");
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "50%", "center", "top", "", "");
                 // Payment.Aggregate.Html.Rent and, further down, Payment.Aggregate.Html.Expense
                 // each regenerate the payment XML, so the payment sums are queried twice for one
                 // page.
                 stringsList.Lines.Add(DashBoard.Payment.Aggregate.Html.Rent.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Row.End(stringsList);
                Table.End(stringsList);

                 Space.Horizontal(stringsList, "20px");

                Table.Begin(stringsList, "0", "96%", "0", "0");
                 Table.Row.Begin(stringsList);
                 Table.Column.Begin(stringsList, "50%", "center", "top", "", "");
                 stringsList.Lines.Add(DashBoard.Expense.Aggregate.Html.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "", "center", "top", "", "");
                 stringsList.Lines.Add("&nbsp;&nbsp;&nbsp;");
                Table.Column.End(stringsList);
                Table.Column.Begin(stringsList, "50%", "center", "top", "", "");
                 stringsList.Lines.Add(DashBoard.Payment.Aggregate.Html.Expense.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Row.End(stringsList);
                Table.End(stringsList);

                 Space.Horizontal(stringsList, "20px");

                Table.Begin(stringsList, "0", "96%", "0", "0");
                 Table.Row.Begin(stringsList);
                 Table.Column.Begin(stringsList, "", "center", "top", "", "");
                 // The lease detail table fills a single full-width column and is the only section
                 // that applies _WhereExpression to its query.
                 stringsList.Lines.Add(DashBoard.Lease.Html.ToString(_Year, _OwnerId, _WhereExpression));
                Table.Column.End(stringsList);
                Table.Row.End(stringsList);
                Table.End(stringsList);

                HtmlLib.Code.Page.End(stringsList);

                return stringsList.ToString();
            }
        }
    }
}
