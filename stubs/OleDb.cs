// Stand-in for the Jet OLE DB provider, which exists only on Windows (and Debian's Mono has no
// OLE DB at all). It holds just the System.Data.OleDb members that the program calls and hands
// the program's SQL on as it is written to SQLite, through Mono.Data.Sqlite, on the file that the
// connection string's Data Source names. SQLite's errors reach the program as OleDbException.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // As with Jet, a missing data file fails on Open and is not created.
            Sqlite = new SqliteConnection("Data Source=" + builder["Data Source"] + ";FailIfMissing=True");
        }

        public void Open()
        {
            try
            {
                Sqlite.Open();
            }
            catch (SqliteException exc)
            {
                throw new OleDbException(exc);
            }
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // OLE DB binds by position, so the name is not used.
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public sealed class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Sqlite))
            {
                cmd.CommandType = CommandType;
                foreach (object value in Parameters.Values)
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (SqliteException exc)
                {
                    throw new OleDbException(exc);
                }
            }
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SqliteDataAdapter(selectCommandText, selectConnection.Sqlite);
        }

        public int Fill(DataSet dataSet)
        {
            try
            {
                return adapter.Fill(dataSet);
            }
            catch (SqliteException exc)
            {
                throw new OleDbException(exc);
            }
        }

        public void Dispose()
        {
            adapter.Dispose();
        }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(SqliteException inner) : base(inner.Message, inner)
        {
        }
    }
}
