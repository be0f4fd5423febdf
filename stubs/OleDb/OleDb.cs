// Stand-in for the Jet OLE DB provider (System.Data.OleDb, Microsoft.Jet.OLEDB.4.0): Mono does not
// implement OleDb, and Jet can't be had here. It declares only what DRAVIZA's forms call and hands
// each statement to SQLite (Mono.Data.Sqlite). The file is the connection string's data source,
// with '\' read as the path separator; a missing file fails, as with Jet, and is never made.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string dataSource;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().ToLowerInvariant() == "data source")
                {
                    dataSource = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
            }
        }

        internal SqliteConnection Sqlite { get; private set; }

        public void Open()
        {
            SqliteConnection sqlite = new SqliteConnection("Data Source=" + dataSource + ";FailIfMissing=True");
            sqlite.Open();
            Sqlite = sqlite;
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
                Sqlite = null;
            }
        }
    }

    public class OleDbCommand
    {
        private readonly OleDbConnection connection;
        private readonly SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.connection = connection;
            command = new SqliteCommand(cmdText);
            Parameters = new OleDbParameterCollection(command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader()
        {
            command.Connection = connection.Sqlite;
            return new OleDbDataReader(command.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            command.Connection = connection.Sqlite;
            return command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// As in Jet, the '?' placeholders are filled by position: the names are not used.
    /// </summary>
    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter parameter = new SqliteParameter();
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object GetValue(int ordinal)
        {
            return reader.GetValue(ordinal);
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
