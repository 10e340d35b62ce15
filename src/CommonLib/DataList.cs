// CommonLib.DataList: the XML settings of the lists (columns searched by keyword, sort order,
// saved filter) and the SQL WHERE conditions built from them.
//
//   columns searched: <Columns><Column name='1'><FieldName>X</FieldName></Column>...</Columns>
//   sort order:       <Sorts><Sort name='1'><FieldName>X</FieldName><Order>ASC</Order></Sort>...</Sorts>
//   saved filter:     <Query><Condition><FieldName>X</FieldName><Operator>=</Operator><Value>v</Value></Condition>...</Query>
//   data fields model: <DataBaseFieldsModel><DATAFIELDS><Name>X</Name><Title>..</Title>
//                      [<Expression>SQL</Expression>]</DATAFIELDS>...</DataBaseFieldsModel>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Text;
using System.Xml;

namespace CommonLib
{
    public static class DataList
    {
        //---------------------------------------------------------
        /// <summary>
        /// The columns-searched XML of a list of field names, numbered from 1 in their order.
        /// </summary>
        public static string GetDefaultColumnsXml(string[] _Fields)
        //---------------------------------------------------------
        {
            StringBuilder Xml = new StringBuilder("<Columns>\n");
            for (int i = 0; i < _Fields.Length; i++)
            {
                Xml.Append("<Column name='" + (i + 1).ToString() + "'>\n");
                Xml.Append("<FieldName>" + SecurityElement.Escape(_Fields[i]) + "</FieldName>\n");
                Xml.Append("</Column>\n");
            }
            return Xml.Append("</Columns>").ToString();
        }

        //---------------------------------------------------------
        /// <summary>
        /// The sort-order XML of pairs {field, "ASC" or "DESC"}, numbered from 1 in their order.
        /// </summary>
        public static string GetDefaultSortXml(string[,] _Sort)
        //---------------------------------------------------------
        {
            StringBuilder Xml = new StringBuilder("<Sorts>\n");
            for (int i = 0; i < _Sort.GetLength(0); i++)
            {
                Xml.Append("<Sort name='" + (i + 1).ToString() + "'>\n");
                Xml.Append("<FieldName>" + SecurityElement.Escape(_Sort[i, 0]) + "</FieldName>\n");
                Xml.Append("<Order>" + SecurityElement.Escape(_Sort[i, 1]) + "</Order>\n");
                Xml.Append("</Sort>\n");
            }
            return Xml.Append("</Sorts>").ToString();
        }

        public static class Sql
        {
            //---------------------------------------------------------
            /// <summary>
            /// Condition finding every word of _Keywords (words are split on spaces) in at least
            /// one of the searched columns: "dupont paris" over Name and City gives
            /// "([Name] LIKE '%dupont%' OR [City] LIKE '%dupont%') AND ([Name] LIKE '%paris%' OR
            /// [City] LIKE '%paris%')". Empty when no column or no word.
            /// </summary>
            public static string GetKeywordsWhereString(string _XmlDataBaseFieldsModel, string _XmlColumns, string _Keywords)
            //---------------------------------------------------------
            {
                List<string> Fields = new List<string>();
                foreach (string Name in ReadValues(_XmlColumns, "Columns/Column", "FieldName"))
                    Fields.Add(FieldExpression(_XmlDataBaseFieldsModel, Name));

                List<string> Words = new List<string>();
                foreach (string Word in (_Keywords ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    List<string> Likes = new List<string>();
                    foreach (string Field in Fields) Likes.Add(Field + " LIKE '%" + Word.Replace("'", "''") + "%'");
                    Words.Add("(" + string.Join(" OR ", Likes) + ")");
                }
                return Fields.Count == 0 ? "" : string.Join(" AND ", Words);
            }

            //---------------------------------------------------------
            /// <summary>
            /// Condition of a saved filter: its conditions joined by AND, or by OR when _Or.
            /// Operators: =, &lt;&gt;, &lt;, &lt;=, &gt;, &gt;=, LIKE (contains), NOT LIKE, BEGINS, IS NULL,
            /// IS NOT NULL. Numbers are compared as numbers, other values as text. Empty when
            /// the filter has no condition.
            /// </summary>
            public static string GetWhereString(string _XmlDataBaseFieldsModel, string _XmlQuery, bool _Or)
            //---------------------------------------------------------
            {
                List<string> Conditions = new List<string>();
                XmlDocument Doc = Load(_XmlQuery);
                if (Doc == null) return "";

                foreach (XmlNode Node in Doc.SelectNodes("Query/Condition"))
                {
                    string Field = FieldExpression(_XmlDataBaseFieldsModel, Text(Node, "FieldName"));
                    string Operator = Text(Node, "Operator").Trim().ToUpper();
                    string Value = Text(Node, "Value");

                    switch (Operator)
                    {
                        case "IS NULL":
                        case "IS NOT NULL":
                            Conditions.Add(Field + " " + Operator);
                            break;
                        case "LIKE":
                        case "NOT LIKE":
                            Conditions.Add(Field + " " + Operator + " '%" + Value.Replace("'", "''") + "%'");
                            break;
                        case "BEGINS":
                            Conditions.Add(Field + " LIKE '" + Value.Replace("'", "''") + "%'");
                            break;
                        case "=": case "<>": case "<": case "<=": case ">": case ">=":
                            Conditions.Add(Field + " " + Operator + " " + Literal(Value));
                            break;
                    }
                }
                return string.Join(_Or ? " OR " : " AND ", Conditions);
            }

            //---------------------------------------------------------
            /// <summary>
            /// SQL of a field: its Expression in the model when it has one, else its bracketed
            /// name (SQLite also finds the lists' column aliases that way).
            /// </summary>
            static string FieldExpression(string _XmlDataBaseFieldsModel, string _Name)
            //---------------------------------------------------------
            {
                XmlDocument Model = Load(_XmlDataBaseFieldsModel);
                if (Model != null)
                {
                    foreach (XmlNode Node in Model.SelectNodes("//DATAFIELDS"))
                    {
                        if (Text(Node, "Name") == _Name && Text(Node, "Expression").Trim() != "")
                            return "(" + Text(Node, "Expression") + ")";
                    }
                }
                return "[" + _Name.Replace("]", "]]") + "]";
            }

            //---------------------------------------------------------
            static string Literal(string _Value)
            //---------------------------------------------------------
            {
                decimal Number;
                if (decimal.TryParse(_Value.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out Number))
                    return Number.ToString(CultureInfo.InvariantCulture);
                return "'" + _Value.Replace("'", "''") + "'";
            }
        }

        //---------------------------------------------------------
        static List<string> ReadValues(string _Xml, string _Path, string _Child)
        //---------------------------------------------------------
        {
            List<string> Values = new List<string>();
            XmlDocument Doc = Load(_Xml);
            if (Doc != null)
            {
                foreach (XmlNode Node in Doc.SelectNodes(_Path))
                {
                    string Value = Text(Node, _Child);
                    if (Value != "") Values.Add(Value);
                }
            }
            return Values;
        }

        //---------------------------------------------------------
        static XmlDocument Load(string _Xml)
        //---------------------------------------------------------
        {
            if (string.IsNullOrEmpty(_Xml) || _Xml.Trim() == "") return null;
            XmlDocument Doc = new XmlDocument();
            Doc.XmlResolver = null;
            Doc.LoadXml(_Xml);
            return Doc;
        }

        //---------------------------------------------------------
        static string Text(XmlNode _Node, string _Child)
        //---------------------------------------------------------
        {
            XmlNode Child = _Node.SelectSingleNode(_Child);
            return Child != null ? Child.InnerText : "";
        }
    }
}
