// Stand-in for the Microsoft Jet 4.0 OLE DB provider: OleDbCommand and its parameters, which hand
// SQL to SQLite through Mono.Data.Sqlite.
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public sealed class OleDbCommand : IDisposable
    {
        // A string literal, a quoted or bracketed name, or a parameter marker (@name or [@name]).
        private static readonly Regex Token = new Regex(@"'[^']*'|""[^""]*""|\[@[^\]]*\]|\[[^\]]*\]|@\w+");

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        // SQLite runs every statement of the connection inside its open transaction.
        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return OleDbException.Run(() => command.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return OleDbDataReader.JetValue(OleDbException.Run(() => command.ExecuteScalar()));
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = ToSqlite();
            return new OleDbDataReader(OleDbException.Run(() => command.ExecuteReader()));
        }

        // Nothing is held: each execution makes its own SQLite command.
        public void Dispose()
        {
        }

        // OLE DB binds parameters by position, whatever their names, so each marker becomes '?'
        // and the values are bound in the order they were added.
        private SqliteCommand ToSqlite()
        {
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            command.CommandText = Token.Replace(CommandText,
                m => m.Value.StartsWith("@") || m.Value.StartsWith("[@") ? "?" : m.Value);
            foreach (object value in Parameters.Values)
            {
                SqliteParameter parameter = new SqliteParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void Clear()
        {
            Values.Clear();
        }

        // The name is only a label: OLE DB binds by position.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }
}
