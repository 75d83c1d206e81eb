// Stand-in for the Microsoft Jet 4.0 OLE DB provider: OleDbConnection, OleDbTransaction and
// OleDbException, which hand SQL to SQLite through Mono.Data.Sqlite. A season .mdb is an SQLite file.
namespace System.Data.OleDb
{
    using System.Data.Common;
    using System.IO;
    using Mono.Data.Sqlite;

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        // Only Data Source is used; Provider and the Jet OLEDB:* options are read and ignored.
        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connectionString;
            object source;
            jet.TryGetValue("Data Source", out source);

            // Jet cannot open a missing file, so neither may SQLite create one.
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = Convert.ToString(source).Replace('\\', '/');
            sqlite.Version = 3;
            sqlite.FailIfMissing = true;
            Sqlite = new SqliteConnection(sqlite.ConnectionString);
        }

        public void Open()
        {
            try { Sqlite.Open(); }
            catch (FileNotFoundException e) { throw new OleDbException(e); }
            catch (SqliteException e) { throw new OleDbException(e); }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }

        public OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(this, OleDbException.Run(() => Sqlite.BeginTransaction()));
        }

        // Only the "Tables" collection: the user tables, named in column 2 as OLE DB does.
        public DataTable GetSchema(string collectionName)
        {
            if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(collectionName);

            DataTable tables = new DataTable("Tables");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                tables.Columns.Add(column, typeof(string));

            using (SqliteCommand command = Sqlite.CreateCommand())
            {
                command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name";
                using (SqliteDataReader reader = OleDbException.Run(() => command.ExecuteReader()))
                {
                    while (reader.Read())
                        tables.Rows.Add(null, null, reader.GetString(0), "TABLE");
                }
            }
            return tables;
        }
    }

    public sealed class OleDbTransaction
    {
        private readonly SqliteTransaction sqlite;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction transaction)
        {
            Connection = connection;
            sqlite = transaction;
        }

        // Null once the transaction has been committed or rolled back, as in OLE DB.
        public OleDbConnection Connection { get; private set; }

        public void Commit()
        {
            OleDbException.Run(() => { sqlite.Commit(); return 0; });
            Connection = null;
        }

        public void Rollback()
        {
            OleDbException.Run(() => { sqlite.Rollback(); return 0; });
            Connection = null;
        }
    }

    public sealed class OleDbException : Exception
    {
        internal OleDbException(Exception inner) : base(inner.Message, inner)
        {
        }

        // Runs an SQLite call and reports its failure as the OLE DB provider would.
        internal static T Run<T>(Func<T> call)
        {
            try { return call(); }
            catch (SqliteException e) { throw new OleDbException(e); }
        }
    }
}
