// Stand-in for the application server's proxy: runs SQL on SQLite.
using Microsoft.Data.Sqlite;
using System.Data;

namespace ApServerProvider
{
    public class RemotingProxy
    {
        public enum RecordStatus
        {
            Enabled,
            Disabled
        }

        private SqliteConnection _connection;

        public RemotingProxy(string connectionString)
        {
            _connection = new SqliteConnection(connectionString);
            _connection.Open();
        }

        public string GetStatusString(RecordStatus status)
        {
            return status == RecordStatus.Enabled ? "enabled='Y'" : "enabled='N'";
        }

        public DataTable GetDataTable(string sql)
        {
            DataTable table = new DataTable();
            table.Load(new SqliteCommand(sql, _connection).ExecuteReader());
            return table;
        }
    }
}
