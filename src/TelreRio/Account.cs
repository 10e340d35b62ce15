/*
 * Computes balances, first and last operation dates, and XML ledger reports from the SQLite
 * database, for all operations, rent operations only or expense operations only. Each entry point
 * that takes an Account.Type switches on it and passes a fixed set of flags either to a combined
 * implementation or to the Rent or Expense nested class, each of which builds its SQL through the
 * matching builder under Sql.Expression.Account. Ledger reports first compute the balance up to
 * the day before the range as a carried-forward row, then read the range's rows and add each row's
 * debit and credit to a running balance. Queries run either on the shared
 * DataBaseLib.DB.Connection.DBConnection through an SQLite reader or through a DataBaseLib
 * QueryDataSet, and the reader or query is closed and disposed before the result is returned.
 */
using System;

namespace TelreRio
{
    /// <summary>
    /// Container of static helpers only; it keeps no state, so every call reads the database afresh
    /// and results reflect the data at call time.
    /// </summary>
    public class Account
    {
        /// <summary>
        /// Chooses which operations a call covers: All routes to the combined query, Rent and
        /// Expense to their nested classes. A value outside these three, for example one cast from
        /// an integer, matches no case in the switches below and leaves the method's initial
        /// result.
        /// </summary>
        public enum Type
        {
            All,
            Rent,
            Expense
        }

        /// <summary>
        /// Sums debit plus credit over operations up to a date; the XML ledgers also use it to
        /// compute the opening balance carried into a date range.
        /// </summary>
        public class Balance
        {
            /// <summary>
            /// Fixed flags per type: All passes false, false, true to the combined overload, Rent
            /// passes false for both rent flags, and Expense passes true for its include flag. An
            /// unlisted Type value returns 0.00.
            /// </summary>
            public static decimal Get(string _Where, DateTime _Date, Type _Type)
            {
                decimal Balance = 0.00M;

                switch (_Type)
                {
                    case Type.All:

                        Balance = Get
                        (
                            _Where,
                            _Date,
                            false,
                            false,
                            true
                        );
                        break;

                    case Type.Rent: Balance = Rent.Balance.Get(_Where, _Date, false, false); break;
                    case Type.Expense: Balance = Expense.Balance.Get(_Where, _Date, true); break;
                }

                return Balance;
            }

            /// <summary>
            /// Adds debit plus credit of every matching row up to _Date inclusive, where
            /// DateTime.MinValue means no date limit. Both columns are summed as stored, so their
            /// signs come from the data: rows (-200, 0) and (0, 500) give 300.
            /// </summary>
            public static decimal Get(string _Where, DateTime _Date, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart, bool _IncludeRentExpensePartPayment)
            {
                decimal _Balance = 0.00M;

                string _FinalWhere = _Where;
                // The date test is joined with " AND ", so _Where must already be a condition that
                // can take one more clause; the comparison text itself comes from the DataBaseLib
                // SQLite date helper.
                if (_Date != DateTime.MinValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", "<=", _Date);

                System.Data.SQLite.SQLiteCommand _Command = new System.Data.SQLite.SQLiteCommand();
                // The command runs on the shared application connection, which has to be open
                // already because ExecuteReader does not open it.
                _Command.Connection = DataBaseLib.DB.Connection.DBConnection;
                // The single-argument overload of the Account command builder receives the
                // complete where text, with the date limit already appended.
                _Command.CommandText = Sql.Expression.Account.Command.ToString
                (
                    _FinalWhere
                );

                System.Data.SQLite.SQLiteDataReader _Reader = _Command.ExecuteReader();
                // With no rows the loop never runs and the sum stays 0.00.
                if (_Reader.HasRows)
                {
                    while (_Reader.Read())
                    {
                        // A row whose debit or credit is NULL is skipped entirely, so even its
                        // non-NULL half adds nothing to the total.
                        if (_Reader["OperationDebit"] != DBNull.Value && _Reader["OperationCredit"] != DBNull.Value)
                        {
                            decimal _Debit = Convert.ToDecimal(_Reader["OperationDebit"]);
                            decimal _Credit = Convert.ToDecimal(_Reader["OperationCredit"]);
                            _Balance += _Debit + _Credit;
                        }
                    }
                }
                // The reader is closed before the command is disposed; disposing the command
                // leaves the shared connection open for later queries.
                _Reader.Close();
                _Command.Dispose();

                return _Balance;
            }

            /// <summary>
            /// Wraps a single balance in an XML document laid out the way an ADO.NET DataSet writes
            /// it, with the schema inline.
            /// </summary>
            public class XmlData
            {
                /// <summary>
                /// Builds one record named _DataSetName holding the Type-based Balance.Get result.
                /// _DataSetName is inserted unescaped as an element name, so it has to be a valid
                /// XML name. The value is formatted with two decimals and any comma turned into a
                /// point: 1234.5 in a comma-decimal culture becomes "1234,50", then "1234.50",
                /// which xs:decimal accepts.
                /// </summary>
                public static string ToString(string _Where, string _DataSetName, DateTime _Date, Type _Type)
                {
                    // The inline schema declares a TableDataSet root holding any number of
                    // _DataSetName elements, each with an optional decimal Balance; the msdata
                    // attributes mark it as a DataSet schema.
                    string Xml =
                    "<?xml version='1.0'?>" +
                    "<TableDataSet>" +
                        "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                            "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                                "<xs:complexType>" +
                                    "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                                        "<xs:element name='" + _DataSetName + "'>" +
                                            "<xs:complexType>" +
                                                "<xs:sequence>" +
                                                    "<xs:element name='Balance' type='xs:decimal' minOccurs='0' />" +
                                                "</xs:sequence>" +
                                            "</xs:complexType>" +
                                        "</xs:element>" +
                                    "</xs:choice>" +
                                "</xs:complexType>" +
                            "</xs:element>" +
                        "</xs:schema>" +

                        "<" + _DataSetName + ">" +
                            "<Balance>" + Get(_Where, _Date, _Type).ToString("0.00").Replace(",", ".") + "</Balance>" +
                        "</" + _DataSetName + ">" +

                    "</TableDataSet>";

                    return Xml;
                }
            }
        }

        /// <summary>
        /// Finds the date of the first row that an operation query returns.
        /// </summary>
        public class FirstDate
        {
            /// <summary>
            /// Uses the same per-type flags as Balance.Get; an unlisted Type returns
            /// DateTime.MinValue.
            /// </summary>
            public static DateTime Get(string _Where, Type _Type)
            {
                DateTime _FirstDate = DateTime.MinValue;

                switch (_Type)
                {
                    case Type.All:

                        _FirstDate = Get(_Where, false,  false, true);
                        break;

                    case Type.Rent: _FirstDate = Rent.FirstDate.Get(_Where, false, false); break;
                    case Type.Expense: _FirstDate = Expense.FirstDate.Get(_Where, true); break;
                }

                return _FirstDate;
            }

            /// <summary>
            /// Builds the combined command with all three flags, opens it as a QueryDataSet and
            /// reads OperationDate from the first row. The result is the earliest date only insofar
            /// as the generated SQL orders rows by date, since nothing here sorts them. An empty
            /// result returns DateTime.MinValue, which callers can test as "no operations".
            /// </summary>
            public static DateTime Get(string _Where, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart, bool _IncludeRentExpensePartPayment)
            {
                DateTime _FirstDate = DateTime.MinValue;

                // The SQL text goes into the query's Sql lines before Open executes it.
                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                _Query.Sql.Lines.Add(Sql.Expression.Account.Command.ToString
                (
                    _Where,
                    _RentCallWithExpensePart,
                    _RentCallPaymentWithExpensePart,
                    _IncludeRentExpensePartPayment
                ));
                _Query.Open();
                // Emptiness is checked before First so that an empty result keeps the MinValue
                // sentinel instead of reading a field from a missing row.
                if (!_Query.IsEmpty())
                {
                    _Query.First();
                    _FirstDate = Convert.ToDateTime(_Query.GetField("OperationDate"));
                }
                _Query.Close();
                _Query.Dispose();

                return _FirstDate;
            }
        }

        /// <summary>
        /// Mirror of FirstDate that reads the last row of the same query instead of the first.
        /// </summary>
        public class LastDate
        {
            /// <summary>
            /// Same dispatch and flags as FirstDate.Get; the local named _FirstDate holds the last
            /// date here, and an unlisted Type returns DateTime.MinValue.
            /// </summary>
            public static DateTime Get(string _Where, Type _Type)
            {
                DateTime _FirstDate = DateTime.MinValue;

                switch (_Type)
                {
                    case Type.All:

                        _FirstDate = Get(_Where, false, false, true);
                        break;

                    case Type.Rent: _FirstDate = Rent.LastDate.Get(_Where, false, false); break;
                    case Type.Expense: _FirstDate = Expense.LastDate.Get(_Where, true); break;
                }

                return _FirstDate;
            }

            /// <summary>
            /// Reads OperationDate from the last row of the combined query, so it is the latest
            /// date only insofar as the SQL orders by date. An empty result returns
            /// DateTime.MinValue, not MaxValue, so callers compare against MinValue for both the
            /// first and the last date.
            /// </summary>
            public static DateTime Get(string _Where, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart, bool _IncludeRentExpensePartPayment)
            {
                DateTime _LastDate = DateTime.MinValue;

                DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                _Query.Sql.Lines.Add(Sql.Expression.Account.Command.ToString
                (
                    _Where,
                    _RentCallWithExpensePart,
                    _RentCallPaymentWithExpensePart,
                    _IncludeRentExpensePartPayment
                ));
                _Query.Open();
                if (!_Query.IsEmpty())
                {
                    _Query.Last();
                    _LastDate = Convert.ToDateTime(_Query.GetField("OperationDate"));
                }
                _Query.Close();
                _Query.Dispose();

                return _LastDate;
            }
        }

        /// <summary>
        /// Builds DataSet-style XML ledgers: one record per operation with date, title, reference,
        /// debit and credit as absolute values, and the signed running balance after that row.
        /// </summary>
        public class XmlData
        {
            /// <summary>
            /// Unbounded overload: MinValue and MaxValue are the sentinels that the range overload
            /// reads as no lower and no upper limit.
            /// </summary>
            public static string ToString(string _Where, string _DataSetName, Type _Type)
            {
                return ToString(_Where, _DataSetName, DateTime.MinValue, DateTime.MaxValue, _Type);
            }

            /// <summary>
            /// Same per-type flags as Balance.Get; an unlisted Type returns an empty string rather
            /// than an empty XML document.
            /// </summary>
            public static string ToString(string _Where, string _DataSetName, DateTime _FirstDate, DateTime _LastDate, Type _Type)
            {
                string Xml = "";

                switch (_Type)
                {
                    case Type.All:

                       Xml = ToString(_Where, _DataSetName, _FirstDate, _LastDate, false, false, true);
                       break;

                    case Type.Rent: Xml = Rent.XmlData.ToString(_Where, _DataSetName, _FirstDate, _LastDate, false, false); break;
                    case Type.Expense: Xml = Expense.XmlData.ToString(_Where, _DataSetName, _FirstDate, _LastDate, true); break;
                }

                return Xml;
            }

            /// <summary>
            /// Flag-based unbounded overload, forwarding the same MinValue and MaxValue sentinels.
            /// </summary>
            public static string ToString(string _Where, string _DataSetName, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart, bool _IncludeRentExpensePartPayment)
            {
                return ToString(_Where, _DataSetName, DateTime.MinValue, DateTime.MaxValue, _RentCallWithExpensePart, _RentCallPaymentWithExpensePart, _IncludeRentExpensePartPayment);
            }

            /// <summary>
            /// Combined ledger for the range from _FirstDate to _LastDate, both inclusive. With a
            /// lower bound it first computes the balance up to the day before and, if that is
            /// nonzero, writes it as a carried-forward row whose debit and credit are 0; the range
            /// rows then continue from it. Example: carried balance 1000, then rows (-300, 0) and
            /// (0, 50) give running balances 700 and 750.
            /// </summary>
            public static string ToString(string _Where, string _DataSetName, DateTime _FirstDate, DateTime _LastDate, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart, bool _IncludeRentExpensePartPayment)
            {
                // The schema types OperationDate, OperationTitle and OperationRef as strings and
                // the three amounts as decimals; the root element is left open here and closed
                // only after all rows have been appended.
                string Xml =
                "<?xml version='1.0'?>" +
                "<TableDataSet>" +
                    "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                        "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                            "<xs:complexType>" +
                                "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                                    "<xs:element name='" + _DataSetName + "'>" +
                                        "<xs:complexType>" +
                                            "<xs:sequence>" +
                                                "<xs:element name='OperationDate' type='xs:string' minOccurs='0' />" +
                                                "<xs:element name='OperationTitle' type='xs:string' minOccurs='0' />" +
                                                "<xs:element name='OperationRef' type='xs:string' minOccurs='0' />" +
                                                "<xs:element name='OperationDebit' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='OperationCredit' type='xs:decimal' minOccurs='0' />" +
                                                "<xs:element name='OperationBalance' type='xs:decimal' minOccurs='0' />" +
                                            "</xs:sequence>" +
                                        "</xs:complexType>" +
                                    "</xs:element>" +
                                "</xs:choice>" +
                            "</xs:complexType>" +
                        "</xs:element>" +
                    "</xs:schema>";

                decimal _Balance = 0.00M;
                // The opening balance covers every operation up to the day before _FirstDate
                // inclusive, and the range query below starts at _FirstDate inclusive, so no
                // operation is counted twice. The MinValue check also keeps AddDays(-1) from being
                // applied to DateTime.MinValue, where it would throw.
                if (_FirstDate > DateTime.MinValue) _Balance = Balance.Get(_Where, _FirstDate.AddDays(-1), _RentCallWithExpensePart, _RentCallPaymentWithExpensePart, _IncludeRentExpensePartPayment);

                string _FinalWhere = _Where;
                // Each bound is added only when it differs from its sentinel, so the unbounded
                // overload queries with _Where alone.
                if (_FirstDate != DateTime.MinValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", ">=", _FirstDate);
                if (_LastDate != DateTime.MaxValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", "<=", _LastDate);

                // A zero opening balance produces no carried row, so a range with nothing before
                // it starts directly with its first operation. The row's title is a fixed French
                // label followed by the day before _FirstDate in the current culture's short date
                // format.
                if (_Balance != 0.00M)
                {
                    // Plain decimal ToString keeps the value's stored scale, and the comma
                    // replacement gives a point separator in comma-decimal cultures.
                    Xml +=
                    "<" + _DataSetName + ">" +
                        "<OperationDate></OperationDate>" +
                        "<OperationTitle>Report de solde au " + _FirstDate.AddDays(-1).ToShortDateString() + "</OperationTitle>" +
                        "<OperationRef></OperationRef>" +
                        "<OperationDebit>0</OperationDebit>" +
                        "<OperationCredit>0</OperationCredit>" +
                        "<OperationBalance>" + _Balance.ToString().Replace(",", ".") + "</OperationBalance>" +
                    "</" + _DataSetName + ">";
                }

                System.Data.SQLite.SQLiteCommand _Command = new System.Data.SQLite.SQLiteCommand();
                _Command.Connection = DataBaseLib.DB.Connection.DBConnection;
                // Like the five-argument Balance.Get, the rows come from the single-argument
                // command builder, so the opening balance and the listed rows come from the same
                // kind of query.
                _Command.CommandText = Sql.Expression.Account.Command.ToString
                (
                    _FinalWhere
                );

                System.Data.SQLite.SQLiteDataReader _Reader = _Command.ExecuteReader();
                if (_Reader.HasRows)
                {
                    while (_Reader.Read())
                    {
                        // Unlike Balance.Get, which needs only debit and credit, a row here also
                        // needs a date, a title and a reference; a row that is skipped adds
                        // nothing to the running balance.
                        if (_Reader["OperationDate"] != DBNull.Value && _Reader["OperationTitle"] != DBNull.Value && _Reader["OperationRef"] != DBNull.Value && _Reader["OperationDebit"] != DBNull.Value && _Reader["OperationCredit"] != DBNull.Value)
                        {
                            // The date is written as a current-culture short date string, which
                            // fits the string type the schema gives OperationDate.
                            string _Date = Convert.ToDateTime(_Reader["OperationDate"]).ToShortDateString();
                            string _Title = _Reader["OperationTitle"].ToString();
                            string _Ref = _Reader["OperationRef"].ToString();

                            decimal _Debit = Convert.ToDecimal(_Reader["OperationDebit"]);
                            decimal _Credit = Convert.ToDecimal(_Reader["OperationCredit"]);
                            // The running balance is updated before the record is written, so each
                            // OperationBalance already includes its own row.
                            _Balance += _Debit + _Credit;

                            // Title and reference go through XmlLib.Strings.SpecCharToXmlChar
                            // before insertion; the date and _DataSetName do not. Debit and credit
                            // are written unsigned: a stored debit of -12.50 appears as 12.50,
                            // while the balance keeps its sign.
                            Xml +=
                            "<" + _DataSetName + ">" +
                                "<OperationDate>" + _Date + "</OperationDate>" +
                                "<OperationTitle>" + XmlLib.Strings.SpecCharToXmlChar(_Title) + "</OperationTitle>" +
                                "<OperationRef>" + XmlLib.Strings.SpecCharToXmlChar(_Ref) + "</OperationRef>" +
                                "<OperationDebit>" + Math.Abs(_Debit).ToString().Replace(",", ".") + "</OperationDebit>" +
                                "<OperationCredit>" + Math.Abs(_Credit).ToString().Replace(",", ".") + "</OperationCredit>" +
                                "<OperationBalance>" + _Balance.ToString().Replace(",", ".") + "</OperationBalance>" +
                            "</" + _DataSetName + ">";
                        }
                    }
                }
                _Reader.Close();
                _Command.Dispose();

                // Closing the root element last makes the string a complete document only once
                // every row has been appended.
                Xml +=
                "</TableDataSet>";

                return Xml;
            }
        }

        /// <summary>
        /// Rent-only versions of the balance, first and last date, and ledger; each builds its SQL
        /// with the Rent command builder, passing true as its second argument along with the two
        /// rent flags.
        /// </summary>
        public class Rent
        {
            public class Balance
            {
                /// <summary>
                /// Sums debit plus credit of the rent rows up to _Date inclusive, with
                /// DateTime.MinValue meaning no limit; rows whose debit or credit is NULL are
                /// skipped.
                /// </summary>
                public static decimal Get(string _Where, DateTime _Date, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart)
                {
                    int _RowNumber = 0;

                    decimal _Balance = 0.00M;

                    string _FinalWhere = _Where;
                    // Uses the same " AND " joining as the combined balance, so _Where must again
                    // be a condition that can be extended.
                    if (_Date != DateTime.MinValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", "<=", _Date);

                    System.Data.SQLite.SQLiteCommand _Command = new System.Data.SQLite.SQLiteCommand();
                    _Command.Connection = DataBaseLib.DB.Connection.DBConnection;
                    // The Rent builder receives the final where text, a fixed true and both rent
                    // flags as given by the caller.
                    _Command.CommandText = Sql.Expression.Account.Rent.Command.ToString
                    (
                        _FinalWhere,
                        true,
                        _RentCallWithExpensePart,
                        _RentCallPaymentWithExpensePart
                    );

                    System.Data.SQLite.SQLiteDataReader _Reader = _Command.ExecuteReader();
                    if (_Reader.HasRows)
                    {
                        while (_Reader.Read())
                        {
                            // The total depends only on rows where both amounts are present; with
                            // no rows it stays 0.00.
                            if (_Reader["OperationDebit"] != DBNull.Value && _Reader["OperationCredit"] != DBNull.Value)
                            {
                                decimal _Debit = Convert.ToDecimal(_Reader["OperationDebit"]);
                                decimal _Credit = Convert.ToDecimal(_Reader["OperationCredit"]);
                                _Balance += _Debit + _Credit;

                                _RowNumber++;
                            }
                        }
                    }
                    _Reader.Close();
                    _Command.Dispose();

                    return _Balance;
                }

                /// <summary>
                /// Single-balance document like Account.Balance.XmlData, but it takes the rent
                /// flags directly instead of a Type.
                /// </summary>
                public class XmlData
                {
                    /// <summary>
                    /// The balance comes from Rent.Balance.Get and is written with two decimals and
                    /// a point separator, the same format as the combined balance document.
                    /// </summary>
                    public static string ToString(string _Where, string _DataSetName, DateTime _Date, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart)
                    {
                        string Xml =
                        "<?xml version='1.0'?>" +
                        "<TableDataSet>" +
                            "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                                "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                                    "<xs:complexType>" +
                                        "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                                            "<xs:element name='" + _DataSetName + "'>" +
                                                "<xs:complexType>" +
                                                    "<xs:sequence>" +
                                                        "<xs:element name='Balance' type='xs:decimal' minOccurs='0' />" +
                                                    "</xs:sequence>" +
                                                "</xs:complexType>" +
                                            "</xs:element>" +
                                        "</xs:choice>" +
                                    "</xs:complexType>" +
                                "</xs:element>" +
                            "</xs:schema>" +

                            "<" + _DataSetName + ">" +
                                "<Balance>" + TelreRio.Account.Rent.Balance.Get(_Where, _Date, _RentCallWithExpensePart, _RentCallPaymentWithExpensePart).ToString("0.00").Replace(",", ".") + "</Balance>" +
                            "</" + _DataSetName + ">" +

                        "</TableDataSet>";

                        return Xml;
                    }
                }
            }

            /// <summary>
            /// Same first-row lookup as the combined FirstDate, run on the Rent command; an empty
            /// result returns DateTime.MinValue.
            /// </summary>
            public class FirstDate
            {
                /// <summary>
                /// The result is the earliest date only insofar as the Rent SQL orders rows by
                /// date.
                /// </summary>
                public static DateTime Get(string _Where, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart)
                {
                    DateTime _FirstDate = DateTime.MinValue;

                    DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                    _Query.Sql.Lines.Add(TelreRio.Sql.Expression.Account.Rent.Command.ToString
                    (
                        _Where,
                        true,
                        _RentCallWithExpensePart,
                        _RentCallPaymentWithExpensePart
                    ));
                    _Query.Open();
                    if (!_Query.IsEmpty())
                    {
                        _Query.First();
                        _FirstDate = Convert.ToDateTime(_Query.GetField("OperationDate"));
                    }
                    _Query.Close();
                    _Query.Dispose();

                    return _FirstDate;
                }
            }

            /// <summary>
            /// Same last-row lookup as the combined LastDate, run on the Rent command.
            /// </summary>
            public class LastDate
            {
                /// <summary>
                /// An empty result returns DateTime.MinValue, matching the other date lookups.
                /// </summary>
                public static DateTime Get(string _Where, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart)
                {
                    DateTime _LastDate = DateTime.MinValue;

                    DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                    _Query.Sql.Lines.Add(TelreRio.Sql.Expression.Account.Rent.Command.ToString
                    (
                        _Where,
                        true,
                        _RentCallWithExpensePart,
                        _RentCallPaymentWithExpensePart
                    ));
                    _Query.Open();
                    if (!_Query.IsEmpty())
                    {
                        _Query.Last();
                        _LastDate = Convert.ToDateTime(_Query.GetField("OperationDate"));
                    }
                    _Query.Close();
                    _Query.Dispose();

                    return _LastDate;
                }
            }

            /// <summary>
            /// Rent ledger builder with the same document layout and steps as the combined one.
            /// </summary>
            public class XmlData
            {
                /// <summary>
                /// Unbounded overload passing the MinValue and MaxValue sentinels.
                /// </summary>
                public static string ToString(string _Where, string _DataSetName, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart)
                {
                    return ToString(_Where, _DataSetName, DateTime.MinValue, DateTime.MaxValue, _RentCallWithExpensePart, _RentCallPaymentWithExpensePart);
                }

                /// <summary>
                /// Rent ledger for the range with both ends inclusive. The difference from the
                /// combined ledger is the carried-forward row, which also shows the opening balance
                /// on the side that matches its sign.
                /// </summary>
                public static string ToString(string _Where, string _DataSetName, DateTime _FirstDate, DateTime _LastDate, bool _RentCallWithExpensePart, bool _RentCallPaymentWithExpensePart)
                {
                    string Xml =
                    "<?xml version='1.0'?>" +
                    "<TableDataSet>" +
                        "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                            "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                                "<xs:complexType>" +
                                    "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                                        "<xs:element name='" + _DataSetName + "'>" +
                                            "<xs:complexType>" +
                                                "<xs:sequence>" +
                                                    "<xs:element name='OperationDate' type='xs:string' minOccurs='0' />" +
                                                    "<xs:element name='OperationTitle' type='xs:string' minOccurs='0' />" +
                                                    "<xs:element name='OperationRef' type='xs:string' minOccurs='0' />" +
                                                    "<xs:element name='OperationDebit' type='xs:decimal' minOccurs='0' />" +
                                                    "<xs:element name='OperationCredit' type='xs:decimal' minOccurs='0' />" +
                                                    "<xs:element name='OperationBalance' type='xs:decimal' minOccurs='0' />" +
                                                "</xs:sequence>" +
                                            "</xs:complexType>" +
                                        "</xs:element>" +
                                    "</xs:choice>" +
                                "</xs:complexType>" +
                            "</xs:element>" +
                        "</xs:schema>";

                    decimal _Balance = 0.00M;
                    // Inside Rent, Balance resolves to Rent.Balance, so the opening balance uses
                    // the rent query with the same flags. The != test picks the same cases as >
                    // would, because no DateTime lies below MinValue.
                    if (_FirstDate != DateTime.MinValue) _Balance = Balance.Get(_Where, _FirstDate.AddDays(-1), _RentCallWithExpensePart, _RentCallPaymentWithExpensePart);

                    string _FinalWhere = _Where;
                    if (_FirstDate != DateTime.MinValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", ">=", _FirstDate);
                    if (_LastDate != DateTime.MaxValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", "<=", _LastDate);

                    // With a zero opening balance there is no carried row, and the running balance
                    // starts at 0.00.
                    if (_Balance != 0.00M)
                    {
                        // A negative opening balance goes under debit and a positive one under
                        // credit: -150.50 gives debit 150.50 and credit 0, while 200 gives debit 0
                        // and credit 200. OperationBalance keeps the sign in both cases.
                        Xml +=
                        "<" + _DataSetName + ">" +
                            "<OperationDate></OperationDate>" +
                            "<OperationTitle>Report de solde au " + _FirstDate.AddDays(-1).ToShortDateString() + "</OperationTitle>" +
                            "<OperationRef></OperationRef>" +
                            "<OperationDebit>" + (_Balance < 0 ? Math.Abs(_Balance).ToString().Replace(",", ".") : "0") + "</OperationDebit>" +
                            "<OperationCredit>" + (_Balance > 0 ? Math.Abs(_Balance).ToString().Replace(",", ".") : "0") + "</OperationCredit>" +
                            "<OperationBalance>" + _Balance.ToString().Replace(",", ".") + "</OperationBalance>" +
                        "</" + _DataSetName + ">";
                    }

                    System.Data.SQLite.SQLiteCommand _Command = new System.Data.SQLite.SQLiteCommand();
                    _Command.Connection = DataBaseLib.DB.Connection.DBConnection;
                    // The range rows use the same Rent builder and flags as the opening balance,
                    // so both cover the same kind of operations.
                    _Command.CommandText = Sql.Expression.Account.Rent.Command.ToString
                    (
                        _FinalWhere,
                        true,
                        _RentCallWithExpensePart,
                        _RentCallPaymentWithExpensePart
                    );

                    System.Data.SQLite.SQLiteDataReader _Reader = _Command.ExecuteReader();
                    if (_Reader.HasRows)
                    {
                        while (_Reader.Read())
                        {
                            // A row needs all five columns to be non-NULL to be listed and to
                            // count toward the running balance.
                            if (_Reader["OperationDate"] != DBNull.Value && _Reader["OperationTitle"] != DBNull.Value && _Reader["OperationRef"] != DBNull.Value && _Reader["OperationDebit"] != DBNull.Value && _Reader["OperationCredit"] != DBNull.Value)
                            {
                                string _Date = Convert.ToDateTime(_Reader["OperationDate"]).ToShortDateString();
                                string _Title = _Reader["OperationTitle"].ToString();
                                string _Ref = _Reader["OperationRef"].ToString();

                                decimal _Debit = Convert.ToDecimal(_Reader["OperationDebit"]);
                                decimal _Credit = Convert.ToDecimal(_Reader["OperationCredit"]);
                                // Amounts are summed as stored and written below as absolute
                                // values, so the signs come from the rent query.
                                _Balance += _Debit + _Credit;

                                Xml +=
                                "<" + _DataSetName + ">" +
                                    "<OperationDate>" + _Date + "</OperationDate>" +
                                    "<OperationTitle>" + XmlLib.Strings.SpecCharToXmlChar(_Title) + "</OperationTitle>" +
                                    "<OperationRef>" + XmlLib.Strings.SpecCharToXmlChar(_Ref) + "</OperationRef>" +
                                    "<OperationDebit>" + Math.Abs(_Debit).ToString().Replace(",", ".") + "</OperationDebit>" +
                                    "<OperationCredit>" + Math.Abs(_Credit).ToString().Replace(",", ".") + "</OperationCredit>" +
                                    "<OperationBalance>" + _Balance.ToString().Replace(",", ".") + "</OperationBalance>" +
                                "</" + _DataSetName + ">";
                            }
                        }
                    }
                    _Reader.Close();
                    _Command.Dispose();

                    Xml +=
                    "</TableDataSet>";

                    return Xml;
                }
            }
        }

        /// <summary>
        /// Expense-only versions, built with the Expense command builder with true as its second
        /// argument and the include-payment flag passed through.
        /// </summary>
        public class Expense
        {
            public class Balance
            {
                /// <summary>
                /// Sums debit plus credit of the expense rows up to _Date inclusive, with
                /// DateTime.MinValue meaning no limit; rows whose debit or credit is NULL are
                /// skipped.
                /// </summary>
                public static decimal Get(string _Where, DateTime _Date, bool _IncludeRentExpensePartPayment)
                {
                    decimal _Balance = 0.00M;

                    string _FinalWhere = _Where;
                    if (_Date != DateTime.MinValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", "<=", _Date);

                    System.Data.SQLite.SQLiteCommand _Command = new System.Data.SQLite.SQLiteCommand();
                    _Command.Connection = DataBaseLib.DB.Connection.DBConnection;
                    // The Expense builder receives the final where text, a fixed true and the
                    // caller's include flag.
                    _Command.CommandText = Sql.Expression.Account.Expense.Command.ToString
                    (
                        _FinalWhere,
                        true,
                        _IncludeRentExpensePartPayment
                    );

                    System.Data.SQLite.SQLiteDataReader _Reader = _Command.ExecuteReader();
                    if (_Reader.HasRows)
                    {
                        while (_Reader.Read())
                        {
                            if (_Reader["OperationDebit"] != DBNull.Value && _Reader["OperationCredit"] != DBNull.Value)
                            {
                                decimal _Debit = Convert.ToDecimal(_Reader["OperationDebit"]);
                                decimal _Credit = Convert.ToDecimal(_Reader["OperationCredit"]);
                                _Balance += _Debit + _Credit;
                            }
                        }
                    }
                    _Reader.Close();
                    _Command.Dispose();

                    return _Balance;
                }

                /// <summary>
                /// Single-balance document for expenses, taking the include flag directly instead
                /// of a Type.
                /// </summary>
                public class XmlData
                {
                    /// <summary>
                    /// Unlike the other balance documents, the value uses plain ToString, so it
                    /// keeps the decimal's stored scale instead of two fixed decimals: a stored
                    /// 12.5 is written as 12.5, where the Rent version writes 12.50.
                    /// </summary>
                    public static string ToString(string _Where, string _DataSetName, DateTime _Date, bool _IncludeRentExpensePartPayment)
                    {
                        string Xml =
                        "<?xml version='1.0'?>" +
                        "<TableDataSet>" +
                            "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                                "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                                    "<xs:complexType>" +
                                        "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                                            "<xs:element name='" + _DataSetName + "'>" +
                                                "<xs:complexType>" +
                                                    "<xs:sequence>" +
                                                        "<xs:element name='Balance' type='xs:decimal' minOccurs='0' />" +
                                                    "</xs:sequence>" +
                                                "</xs:complexType>" +
                                            "</xs:element>" +
                                        "</xs:choice>" +
                                    "</xs:complexType>" +
                                "</xs:element>" +
                            "</xs:schema>" +

                            "<" + _DataSetName + ">" +
                                "<Balance>" + TelreRio.Account.Expense.Balance.Get(_Where, _Date, _IncludeRentExpensePartPayment).ToString().Replace(",", ".") + "</Balance>" +
                            "</" + _DataSetName + ">" +

                        "</TableDataSet>";

                        return Xml;
                    }
                }
            }

            /// <summary>
            /// Same first-row lookup as the combined FirstDate, run on the Expense command; an
            /// empty result returns DateTime.MinValue.
            /// </summary>
            public class FirstDate
            {
                public static DateTime Get(string _Where, bool _IncludeRentExpensePartPayment)
                {
                    DateTime _FirstDate = DateTime.MinValue;

                    DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                    _Query.Sql.Lines.Add(TelreRio.Sql.Expression.Account.Expense.Command.ToString
                    (
                        _Where,
                        true,
                        _IncludeRentExpensePartPayment
                    ));
                    _Query.Open();
                    if (!_Query.IsEmpty())
                    {
                        _Query.First();
                        _FirstDate = Convert.ToDateTime(_Query.GetField("OperationDate"));
                    }
                    _Query.Close();
                    _Query.Dispose();

                    return _FirstDate;
                }
            }

            /// <summary>
            /// Same last-row lookup as the combined LastDate, run on the Expense command; an empty
            /// result returns DateTime.MinValue.
            /// </summary>
            public class LastDate
            {
                public static DateTime Get(string _Where, bool _IncludeRentExpensePartPayment)
                {
                    DateTime _LastDate = DateTime.MinValue;

                    DataBaseLib.DB.QueryDataSet _Query = new DataBaseLib.DB.QueryDataSet();
                    _Query.Sql.Lines.Add(TelreRio.Sql.Expression.Account.Expense.Command.ToString
                    (
                        _Where,
                        true,
                        _IncludeRentExpensePartPayment
                    ));
                    _Query.Open();
                    if (!_Query.IsEmpty())
                    {
                        _Query.Last();
                        _LastDate = Convert.ToDateTime(_Query.GetField("OperationDate"));
                    }
                    _Query.Close();
                    _Query.Dispose();

                    return _LastDate;
                }
            }

            /// <summary>
            /// Expense ledger builder with the same document layout as the combined and rent
            /// ledgers.
            /// </summary>
            public class XmlData
            {
                /// <summary>
                /// Unbounded overload passing the MinValue and MaxValue sentinels.
                /// </summary>
                public static string ToString(string _Where, string _DataSetName, bool _IncludeRentExpensePartPayment)
                {
                    return ToString(_Where, _DataSetName, DateTime.MinValue, DateTime.MaxValue, _IncludeRentExpensePartPayment);
                }

                /// <summary>
                /// Expense ledger for the range with both ends inclusive. Like the combined ledger,
                /// and unlike the rent one, its carried-forward row shows 0 for both debit and
                /// credit and carries the amount only in OperationBalance.
                /// </summary>
                public static string ToString(string _Where, string _DataSetName, DateTime _FirstDate, DateTime _LastDate, bool _IncludeRentExpensePartPayment)
                {
                    string Xml =
                    "<?xml version='1.0'?>" +
                    "<TableDataSet>" +
                        "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                            "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                                "<xs:complexType>" +
                                    "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                                        "<xs:element name='" + _DataSetName + "'>" +
                                            "<xs:complexType>" +
                                                "<xs:sequence>" +
                                                    "<xs:element name='OperationDate' type='xs:string' minOccurs='0' />" +
                                                    "<xs:element name='OperationTitle' type='xs:string' minOccurs='0' />" +
                                                    "<xs:element name='OperationRef' type='xs:string' minOccurs='0' />" +
                                                    "<xs:element name='OperationDebit' type='xs:decimal' minOccurs='0' />" +
                                                    "<xs:element name='OperationCredit' type='xs:decimal' minOccurs='0' />" +
                                                    "<xs:element name='OperationBalance' type='xs:decimal' minOccurs='0' />" +
                                                "</xs:sequence>" +
                                            "</xs:complexType>" +
                                        "</xs:element>" +
                                    "</xs:choice>" +
                                "</xs:complexType>" +
                            "</xs:element>" +
                        "</xs:schema>";

                    decimal _Balance = 0.00M;
                    // Balance resolves to Expense.Balance here, so the opening balance covers
                    // expense rows up to the day before _FirstDate; skipping it for MinValue also
                    // avoids AddDays(-1) on DateTime.MinValue.
                    if (_FirstDate > DateTime.MinValue) _Balance = Balance.Get(_Where, _FirstDate.AddDays(-1), _IncludeRentExpensePartPayment);

                    string _FinalWhere = _Where;
                    // Bounds are appended only when they differ from their sentinels, inclusive on
                    // both ends, so the opening balance and the range do not overlap.
                    if (_FirstDate != DateTime.MinValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", ">=", _FirstDate);
                    if (_LastDate != DateTime.MaxValue) _FinalWhere += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("OperationDate", "<=", _LastDate);

                    if (_Balance != 0.00M)
                    {
                        Xml +=
                        "<" + _DataSetName + ">" +
                            "<OperationDate></OperationDate>" +
                            "<OperationTitle>Report de solde au " + _FirstDate.AddDays(-1).ToShortDateString() + "</OperationTitle>" +
                            "<OperationRef></OperationRef>" +
                            "<OperationDebit>0</OperationDebit>" +
                            "<OperationCredit>0</OperationCredit>" +
                            "<OperationBalance>" + _Balance.ToString().Replace(",", ".") + "</OperationBalance>" +
                        "</" + _DataSetName + ">";
                    }

                    System.Data.SQLite.SQLiteCommand _Command = new System.Data.SQLite.SQLiteCommand();
                    _Command.Connection = DataBaseLib.DB.Connection.DBConnection;
                    _Command.CommandText = Sql.Expression.Account.Expense.Command.ToString
                    (
                        _FinalWhere,
                        true,
                        _IncludeRentExpensePartPayment
                    );

                    System.Data.SQLite.SQLiteDataReader _Reader = _Command.ExecuteReader();
                    if (_Reader.HasRows)
                    {
                        while (_Reader.Read())
                        {
                            // Rows with a NULL in any of the five columns are neither listed nor
                            // added to the running balance.
                            if (_Reader["OperationDate"] != DBNull.Value && _Reader["OperationTitle"] != DBNull.Value && _Reader["OperationRef"] != DBNull.Value && _Reader["OperationDebit"] != DBNull.Value && _Reader["OperationCredit"] != DBNull.Value)
                            {
                                string _Date = Convert.ToDateTime(_Reader["OperationDate"]).ToShortDateString();
                                string _Title = _Reader["OperationTitle"].ToString();
                                string _Ref = _Reader["OperationRef"].ToString();

                                decimal _Debit = Convert.ToDecimal(_Reader["OperationDebit"]);
                                decimal _Credit = Convert.ToDecimal(_Reader["OperationCredit"]);
                                // The balance is updated before the record is built, so each row's
                                // OperationBalance includes that row's own debit and credit.
                                _Balance += _Debit + _Credit;

                                Xml +=
                                "<" + _DataSetName + ">" +
                                    "<OperationDate>" + _Date + "</OperationDate>" +
                                    "<OperationTitle>" + XmlLib.Strings.SpecCharToXmlChar(_Title) + "</OperationTitle>" +
                                    "<OperationRef>" + XmlLib.Strings.SpecCharToXmlChar(_Ref) + "</OperationRef>" +
                                    "<OperationDebit>" + Math.Abs(_Debit).ToString().Replace(",", ".") + "</OperationDebit>" +
                                    "<OperationCredit>" + Math.Abs(_Credit).ToString().Replace(",", ".") + "</OperationCredit>" +
                                    "<OperationBalance>" + _Balance.ToString().Replace(",", ".") + "</OperationBalance>" +
                                "</" + _DataSetName + ">";
                            }
                        }
                    }
                    _Reader.Close();
                    _Command.Dispose();

                    Xml +=
                    "</TableDataSet>";

                    return Xml;
                }
            }
        }
    }
}
