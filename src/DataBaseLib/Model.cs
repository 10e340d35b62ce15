// DataBaseLib.Model: the XML "data fields model" of a table (<DataBaseFieldsModel> with one
// <DATAFIELDS> Name/Title per column) that the lists use for keyword search and queries, built
// from the table's columns when no model file exists.
using System.Security;
using System.Text;

namespace DataBaseLib.Model
{
    public class TableDataFields
    {
        //------------------------------------------------------------------------------------
        /// <summary>The model of _Table: every column, its name as title, searchable by keyword.</summary>
        public static string Create(string _Table)
        {
            StringBuilder Xml = new StringBuilder("<DataBaseFieldsModel tagname='" + SecurityElement.Escape(_Table) + "'>");
            foreach (string Column in DB.Tools.ColumnList(_Table))
            {
                string Name = SecurityElement.Escape(Column);
                Xml.Append("<DATAFIELDS><Name>" + Name + "</Name><Title>" + Name + "</Title><Keyword>true</Keyword></DATAFIELDS>");
            }
            return Xml.Append("</DataBaseFieldsModel>").ToString();
        }
    }
}
