// DataBaseLib.DB.QueryDataSet: a query whose SQL is built line by line (Sql.Lines.Add), opened into
// a DataTable (DataSet.Tables[0], which grids bind to), walked row by row (First, Next, Eof...) and
// edited in memory (Insert, SetField). Post writes every changed or inserted row back to the table
// named in the FROM line, with parameters, and gives inserted rows their new Id.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DataBaseLib
{
    public partial class DB
    {
        /// <summary>
        /// "_Column IN (...)" of the _IdField values of _Rows: the rows a list shows, for the given
        /// reports that take their condition as text.
        /// </summary>
        public static string IdsCondition(string _Column, DataTable _Rows, string _IdField = "Id")
        {
            List<string> Ids = new List<string>();
            foreach (DataRow Row in _Rows.Rows) Ids.Add(ToInt(Row[_IdField], -1).ToString());
            return _Column + " IN (" + string.Join(",", Ids) + ")";
        }

        public class QueryDataSet : IDisposable
        {
            //------------------------------------------------------------------------------------
            /// <summary>The SQL text of the query, one line per entry.</summary>
            public class TSql
            {
                public List<string> Lines = new List<string>();

                public string Text
                {
                    get { return string.Join("\n", Lines); }
                }
            }

            public TSql Sql = new TSql();
            public DataSet DataSet = new DataSet();
            /// <summary>Values of the @names the SQL holds, bound each time it runs (see Param).</summary>
            public Dictionary<string, object> Parameters = new Dictionary<string, object>();

            private int FPos = 0;
            private bool FActive = false;
            private bool FEof = true;

            //------------------------------------------------------------------------------------
            public QueryDataSet()
            {
            }

            /// <summary>Sets the SQL text; the query still has to be opened.</summary>
            public QueryDataSet(string _Sql)
            {
                Sql.Lines.Add(_Sql);
            }

            /// <summary>Keeps _Value for the name _Name and gives back _Name, to write in the SQL in its place.</summary>
            public string Param(string _Name, object _Value)
            {
                Parameters[_Name] = _Value;
                return _Name;
            }

            private DataTable Table
            {
                get { return DataSet.Tables[0]; }
            }

            //------------------------------------------------------------------------------------
            /// <summary>Runs the query and moves to its first row.</summary>
            public void Open()
            {
                if (DataSet.Tables.Count == 0) DataSet.Tables.Add(new DataTable("Table"));
                Fill();
                FActive = true;
            }

            /// <summary>Runs the query again into the same table (grids bound to it follow).</summary>
            public void Refresh()
            {
                Open();
            }

            private void Fill()
            {
                Table.Rows.Clear();
                using (SQLiteCommand Cmd = new SQLiteCommand(Sql.Text, Connection.DBConnection))
                using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter(Cmd))
                {
                    foreach (KeyValuePair<string, object> Parameter in Parameters) Cmd.Parameters.AddWithValue(Parameter.Key, Parameter.Value);
                    Adapter.Fill(Table);
                }
                Table.AcceptChanges();
                FPos = 0;
                FEof = Table.Rows.Count == 0;
            }

            /// <summary>Drops the rows and pending changes; the table and its columns stay.</summary>
            public void Close()
            {
                if (DataSet.Tables.Count > 0) Table.Rows.Clear();
                FActive = false;
                FPos = 0;
                FEof = true;
            }

            public bool Active()
            {
                return FActive;
            }

            public void Dispose()
            {
                DataSet.Dispose();
            }

            //------------------------------------------------------------------------------------
            // Moving
            //------------------------------------------------------------------------------------
            public bool IsEmpty()
            {
                return DataSet.Tables.Count == 0 || Table.Rows.Count == 0;
            }

            public int RecordCount()
            {
                return DataSet.Tables.Count == 0 ? 0 : Table.Rows.Count;
            }

            /// <summary>True once Next was called on the last row (or when there is no row).</summary>
            public bool Eof
            {
                get { return FEof; }
            }

            public bool IsLast()
            {
                return FPos >= Table.Rows.Count - 1;
            }

            public void First()
            {
                FPos = 0;
                FEof = Table.Rows.Count == 0;
            }

            public void Last()
            {
                FPos = Math.Max(Table.Rows.Count - 1, 0);
                FEof = Table.Rows.Count == 0;
            }

            public void Next()
            {
                if (FPos < Table.Rows.Count - 1) FPos++;
                else FEof = true;
            }

            //------------------------------------------------------------------------------------
            // Fields
            //------------------------------------------------------------------------------------
            public object GetField(string _Field)
            {
                return Table.Rows[FPos][_Field];
            }

            /// <summary>
            /// Sets a field of the current row. null is stored as DBNull, an enum as its number; a
            /// value of another type than the column is converted to it (a date into a text
            /// column takes the "yyyy-MM-dd HH:mm:ss" form SQLite compares).
            /// </summary>
            public void SetField(string _Field, object _Value)
            {
                object Value = ToDbValue(_Value);
                DataColumn Column = Table.Columns[_Field];
                if (Column != null && Value != DBNull.Value && Column.DataType != typeof(object) && !Column.DataType.IsInstanceOfType(Value))
                {
                    if (Column.DataType == typeof(string) && Value is DateTime)
                        Value = DataBaseLib.Sql.SQLite.Date.ConvertToString((DateTime)Value, true);
                    else
                        Value = Convert.ChangeType(Value, Column.DataType, CultureInfo.InvariantCulture);
                }
                Table.Rows[FPos][_Field] = Value;
            }

            /// <summary>Adds an empty row and makes it the current one; Post writes it.</summary>
            public void Insert()
            {
                Table.Rows.Add(Table.NewRow());
                FPos = Table.Rows.Count - 1;
                FEof = false;
            }

            //------------------------------------------------------------------------------------
            /// <summary>
            /// Writes the inserted and changed rows to the table of the FROM line, in one
            /// transaction. An inserted row gets the Id SQLite gave it.
            /// </summary>
            public void Post()
            {
                string TableName = GetTableName();
                using (SQLiteTransaction Trans = Connection.DBConnection.BeginTransaction())
                {
                    foreach (DataRow Row in Table.Rows)
                    {
                        if (Row.RowState == DataRowState.Added) PostInsert(TableName, Row);
                        else if (Row.RowState == DataRowState.Modified) PostUpdate(TableName, Row);
                    }
                    Trans.Commit();
                }
                Table.AcceptChanges();
            }

            private void PostInsert(string _TableName, DataRow _Row)
            {
                List<string> Names = new List<string>();
                List<object> Values = new List<object>();
                foreach (DataColumn Column in Table.Columns)
                {
                    if (_Row[Column] == DBNull.Value) continue;
                    Names.Add(Quote(Column.ColumnName));
                    Values.Add(_Row[Column]);
                }

                string Sql;
                if (Names.Count == 0) Sql = "INSERT INTO " + _TableName + " DEFAULT VALUES";
                else
                {
                    List<string> Params = new List<string>();
                    for (int i = 0; i < Names.Count; i++) Params.Add("@p" + i.ToString());
                    Sql = "INSERT INTO " + _TableName + " (" + string.Join(", ", Names) + ") VALUES (" + string.Join(", ", Params) + ")";
                }
                NonQuery(Sql, Values.ToArray());

                DataColumn IdColumn = Table.Columns["Id"];
                if (IdColumn != null && _Row[IdColumn] == DBNull.Value)
                {
                    bool ReadOnly = IdColumn.ReadOnly;
                    IdColumn.ReadOnly = false;
                    _Row[IdColumn] = Convert.ChangeType(Connection.DBConnection.LastInsertRowId, IdColumn.DataType == typeof(object) ? typeof(long) : IdColumn.DataType);
                    IdColumn.ReadOnly = ReadOnly;
                }
            }

            private void PostUpdate(string _TableName, DataRow _Row)
            {
                List<string> Sets = new List<string>();
                List<object> Values = new List<object>();
                foreach (DataColumn Column in Table.Columns)
                {
                    if (Equals(_Row[Column, DataRowVersion.Original], _Row[Column, DataRowVersion.Current])) continue;
                    Sets.Add(Quote(Column.ColumnName) + "=@p" + Values.Count.ToString());
                    Values.Add(_Row[Column]);
                }
                if (Sets.Count == 0) return;
                Values.Add(_Row["Id", DataRowVersion.Original]);
                NonQuery("UPDATE " + _TableName + " SET " + string.Join(", ", Sets) + " WHERE [Id]=@p" + (Values.Count - 1).ToString(), Values.ToArray());
            }

            /// <summary>The table written by Post: the first one named after FROM.</summary>
            private string GetTableName()
            {
                Match M = Regex.Match(Sql.Text, @"\bFROM\s+(\[[^\]]+\]|\w+)", RegexOptions.IgnoreCase);
                if (!M.Success) throw new InvalidOperationException("Requête sans table (FROM) : " + Sql.Text);
                return M.Groups[1].Value;
            }

            //------------------------------------------------------------------------------------
            // SQL lines
            //------------------------------------------------------------------------------------
            private int FindLine(string _Keyword)
            {
                for (int i = 0; i < Sql.Lines.Count; i++)
                    if (Sql.Lines[i].TrimStart().StartsWith(_Keyword, StringComparison.OrdinalIgnoreCase)) return i;
                return -1;
            }

            /// <summary>The line that starts with WHERE, or "".</summary>
            public string GetWhereLine()
            {
                int Index = FindLine("WHERE");
                return Index == -1 ? "" : Sql.Lines[Index];
            }

            /// <summary>
            /// Puts _Line in place of the WHERE line. Without one, it goes before the ORDER BY
            /// line, or at the end.
            /// </summary>
            public void ReplaceWhereLine(string _Line)
            {
                int Index = FindLine("WHERE");
                if (Index != -1) { Sql.Lines[Index] = _Line; return; }
                Index = FindLine("ORDER BY");
                if (Index != -1) Sql.Lines.Insert(Index, _Line);
                else Sql.Lines.Add(_Line);
            }

            /// <summary>The ORDER BY line, or ""; with _WithoutKeyword only the sort expression.</summary>
            public string GetOrderByLine(bool _WithoutKeyword = false)
            {
                int Index = FindLine("ORDER BY");
                if (Index == -1) return "";
                string Line = Sql.Lines[Index].Trim();
                return _WithoutKeyword ? Line.Substring("ORDER BY".Length).Trim() : Line;
            }
        }
    }
}
