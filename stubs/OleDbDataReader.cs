// Stand-in for the Microsoft Jet 4.0 OLE DB provider: OleDbDataReader and OleDbDataAdapter, which
// read the results of SQL handed to SQLite through Mono.Data.Sqlite.
namespace System.Data.OleDb
{
    using Mono.Data.Sqlite;

    public sealed class OleDbDataReader
    {
        internal readonly SqliteDataReader Sqlite;
        private bool onRow;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            Sqlite = reader;
        }

        public bool HasRows
        {
            get { return Sqlite.HasRows; }
        }

        public object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public bool Read()
        {
            onRow = OleDbException.Run(() => Sqlite.Read());
            return onRow;
        }

        public int GetOrdinal(string name)
        {
            int ordinal = Sqlite.GetOrdinal(name);
            if (ordinal < 0)
                throw new IndexOutOfRangeException(name);
            return ordinal;
        }

        // Like OLE DB, no conversion: anything but a 32-bit integer is an invalid cast.
        public int GetInt32(int ordinal)
        {
            return (int)GetValue(ordinal);
        }

        public string GetString(int ordinal)
        {
            return (string)GetValue(ordinal);
        }

        public bool IsDBNull(int ordinal)
        {
            return GetValue(ordinal) is DBNull;
        }

        public void Close()
        {
            Sqlite.Close();
        }

        internal object GetValue(int ordinal)
        {
            if (!onRow)
                throw new InvalidOperationException("No data exists for the row/column.");
            return JetValue(Sqlite.GetValue(ordinal));
        }

        // Jet's Integer is 32-bit; SQLite hands back every integer as Int64.
        internal static object JetValue(object value)
        {
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        // Adds the rows to the table as it stands: a result column goes into the table's column
        // of the same name, or into a new one, Int32 for an integer column.
        public int Fill(DataTable dataTable)
        {
            OleDbDataReader reader = selectCommand.ExecuteReader();
            try
            {
                DataColumn[] columns = new DataColumn[reader.Sqlite.FieldCount];
                for (int i = 0; i < columns.Length; i++)
                {
                    string name = reader.Sqlite.GetName(i);
                    Type type = reader.Sqlite.GetFieldType(i);
                    columns[i] = dataTable.Columns.Contains(name) ? dataTable.Columns[name]
                        : dataTable.Columns.Add(name, type == typeof(long) ? typeof(int) : type);
                }

                int count = 0;
                while (reader.Read())
                {
                    DataRow row = dataTable.NewRow();
                    for (int i = 0; i < columns.Length; i++)
                        row[columns[i]] = reader.GetValue(i);
                    dataTable.Rows.Add(row);
                    row.AcceptChanges();
                    count++;
                }
                return count;
            }
            finally
            {
                reader.Close();
            }
        }
    }
}
