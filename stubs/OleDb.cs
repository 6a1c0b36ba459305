// Stand-in for Jet OLEDB 4.0 (System.Data.OleDb with Provider=Microsoft.Jet.OLEDB.4.0), which
// this machine does not have. It holds only the members the program calls and hands the work on
// to SQLite through Mono.Data.Sqlite. "Data Source=" names the database file, relative to the
// working directory; the password in the connection string is not checked. It gives the given
// SQL the Jet behaviours the code relies on: positional parameters, TOP n, @@Identity, FIRST(),
// Jet's result column names, and dates sent as DateTime or as pt-BR text.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection();
        string connectionString = "";

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetFirst));
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var builder = new DbConnectionStringBuilder { ConnectionString = value };
                Sqlite.ConnectionString = "Data Source=" + builder["Data Source"] + ";Version=3;Default Timeout=10";
            }
        }

        public override string Database => "";
        public override string DataSource => Sqlite.DataSource;
        public override string ServerVersion => Sqlite.ServerVersion;
        public override ConnectionState State => Sqlite.State;
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        public override void Open()
        {
            // Opening a connection that is already open does nothing here, where the real
            // OleDbConnection throws InvalidOperationException.
            if (Sqlite.State != ConnectionState.Open) Sqlite.Open();
        }
        public override void Close() => Sqlite.Close();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Sqlite.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new OleDbCommand("", this);
        protected override void Dispose(bool disposing)
        {
            if (disposing) Sqlite.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Jet's FIRST(x) aggregate: the value of the group's first row.</summary>
    [SqliteFunction(Name = "FIRST", Arguments = 1, FuncType = FunctionType.Aggregate)]
    class JetFirst : SqliteFunction
    {
        public override void Step(object[] args, int stepNumber, ref object contextData)
        {
            if (stepNumber == 1) contextData = args[0];
        }
        public override object Final(object contextData) => contextData;
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand : DbCommand
    {
        static readonly CultureInfo PtBr = new CultureInfo("pt-BR");
        static readonly Regex DataPtBr = new Regex(@"^\d{1,2}/\d{1,2}/\d{4}( \d{1,2}:\d{2}(:\d{2})?)?$");

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// Stored but never handed to SQLite, so it has no effect here; it also starts at 0, where
        /// the real command defaults to 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }
        /// <summary>
        /// Reached through a DbCommand reference, Parameters throws NotSupportedException here, and
        /// so does CreateParameter; the real command returns its OleDbParameterCollection and a new
        /// OleDbParameter.
        /// </summary>
        protected override DbParameterCollection DbParameterCollection => throw new NotSupportedException();
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Cancel and Prepare do nothing here.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => throw new NotSupportedException();

        /// <summary>
        /// The SQLite command for the Jet SQL: TOP n becomes LIMIT n, @@Identity the last rowid,
        /// and each @name one positional placeholder bound to the next value added.
        /// </summary>
        SqliteCommand Traduzir()
        {
            string sql = CommandText.Trim().TrimEnd(';');
            Match top = Regex.Match(sql, @"^SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            sql = Regex.Replace(sql, "@@Identity", "last_insert_rowid()", RegexOptions.IgnoreCase);
            int posicao = 0;
            var comando = new SqliteCommand(Connection.Sqlite);
            comando.CommandText = Regex.Replace(sql, @"@[\p{L}\p{N}_]+", m =>
            {
                // With fewer values than placeholders, the list throws ArgumentOutOfRangeException
                // here, where the real provider reports an OleDbException for a parameter with no
                // value.
                comando.Parameters.Add(new SqliteParameter { Value = ValorJet(Parameters[posicao++].Value) });
                return "?";
            });
            return comando;
        }

        /// <summary>
        /// Jet takes dates as DateTime or as pt-BR text; both are stored one way, so that =,
        /// BETWEEN and ORDER BY work. Yes/No values are stored as 1 and 0.
        /// </summary>
        static object ValorJet(object valor)
        {
            if (valor == null) return DBNull.Value;
            // True is stored as 1, not as the -1 that Jet uses for Yes/No.
            if (valor is bool b) return b ? 1 : 0;
            // Any string shaped like a pt-BR date is converted, even one bound for a text column,
            // which Jet would store as given; 01/12/2026 08:00 becomes 2026-12-01 08:00:00.
            if (valor is string s && DataPtBr.IsMatch(s)) valor = DateTime.Parse(s, PtBr);
            if (valor is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return valor;
        }

        public new OleDbDataReader ExecuteReader() => (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new OleDbDataReader(Traduzir().ExecuteReader(behavior), CommandText);
        public override int ExecuteNonQuery() => Traduzir().ExecuteNonQuery();
        public override object ExecuteScalar() => Traduzir().ExecuteScalar();
    }

    /// <summary>
    /// Reads SQLite's rows under Jet's column names: a name that occurs more than once in the
    /// select list comes back qualified by its table, and an expression without an alias as
    /// Expr1 followed by its position in three digits.
    /// </summary>
    public class OleDbDataReader : DbDataReader
    {
        readonly SqliteDataReader leitor;
        readonly string[] nomes;

        internal OleDbDataReader(SqliteDataReader leitor, string sql)
        {
            this.leitor = leitor;
            nomes = new string[leitor.FieldCount];
            List<string> itens = ItensDoSelect(sql);
            for (int i = 0; i < nomes.Length; i++)
            {
                nomes[i] = leitor.GetName(i);
                if (!Regex.IsMatch(nomes[i], @"^[\p{L}\p{N}_ ]+$")) nomes[i] = "Expr1" + i.ToString("000");
            }
            string[] simples = (string[])nomes.Clone();
            for (int i = 0; i < nomes.Length; i++)
            {
                // With SELECT * the list has one item, so duplicate names from a join stay
                // unqualified here, unlike Jet.
                Match qualificado = itens.Count == nomes.Length ? Regex.Match(itens[i], @"^\[?([\p{L}\p{N}_]+)\]?\.\[?([\p{L}\p{N}_]+)\]?$") : Match.Empty;
                if (qualificado.Success && Array.FindAll(simples, n => string.Equals(n, simples[i], StringComparison.OrdinalIgnoreCase)).Length > 1)
                    nomes[i] = qualificado.Groups[1].Value + "." + qualificado.Groups[2].Value;
            }
        }

        /// <summary>The items of the select list, split at the commas outside parentheses.</summary>
        static List<string> ItensDoSelect(string sql)
        {
            var itens = new List<string>();
            Match m = Regex.Match(sql, @"^\s*SELECT\s+(TOP\s+\d+\s+)?(.*?)\sFROM\s", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) return itens;
            string lista = m.Groups[2].Value;
            int nivel = 0, inicio = 0;
            for (int i = 0; i <= lista.Length; i++)
            {
                if (i == lista.Length || (lista[i] == ',' && nivel == 0))
                {
                    itens.Add(lista.Substring(inicio, i - inicio).Trim());
                    inicio = i + 1;
                }
                else if (lista[i] == '(') nivel++;
                else if (lista[i] == ')') nivel--;
            }
            return itens;
        }

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => 0;
        public override int FieldCount => nomes.Length;
        public override bool HasRows => leitor.HasRows;
        public override bool IsClosed => leitor.IsClosed;
        public override int RecordsAffected => leitor.RecordsAffected;
        public override string GetName(int ordinal) => nomes[ordinal];
        public override int GetOrdinal(string name)
        {
            int ordinal = Array.FindIndex(nomes, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (ordinal < 0) throw new IndexOutOfRangeException(name);
            return ordinal;
        }
        public override Type GetFieldType(int ordinal) => leitor.GetFieldType(ordinal);
        public override string GetDataTypeName(int ordinal) => leitor.GetDataTypeName(ordinal);
        public override object GetValue(int ordinal) => leitor.GetValue(ordinal);
        public override int GetValues(object[] values) => leitor.GetValues(values);
        public override bool IsDBNull(int ordinal) => leitor.IsDBNull(ordinal);
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => leitor.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal));
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => leitor.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal));
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => leitor.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal));
        public override bool NextResult() => leitor.NextResult();
        public override bool Read() => leitor.Read();
        public override Collections.IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override void Close() => leitor.Close();
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection)) { }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Like Jet's adapter, opens a closed connection and closes it again.</summary>
        public int Fill(DataTable dataTable)
        {
            bool abriu = SelectCommand.Connection.State != ConnectionState.Open;
            SelectCommand.Connection.Open();
            int linhas = 0;
            try
            {
                using (OleDbDataReader leitor = SelectCommand.ExecuteReader())
                {
                    for (int i = 0; i < leitor.FieldCount; i++)
                        if (!dataTable.Columns.Contains(leitor.GetName(i)))
                            dataTable.Columns.Add(leitor.GetName(i), leitor.GetFieldType(i));
                    var valores = new object[leitor.FieldCount];
                    while (leitor.Read())
                    {
                        leitor.GetValues(valores);
                        // Every row read is added as a new row; the real adapter instead updates a
                        // row whose primary key, set on the table beforehand, matches.
                        DataRow linha = dataTable.NewRow();
                        for (int i = 0; i < valores.Length; i++) linha[leitor.GetName(i)] = valores[i];
                        dataTable.Rows.Add(linha);
                        linhas++;
                    }
                }
                dataTable.AcceptChanges();
            }
            finally
            {
                if (abriu) SelectCommand.Connection.Close();
            }
            return linhas;
        }

        public void Dispose() { }
    }
}
