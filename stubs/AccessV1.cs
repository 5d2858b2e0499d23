// Stands in for the LvCha.Data library's AccessV1, over SQLite: it opens the connection string's
// Data Source with Mono.Data.Sqlite and runs the SQL there, binding values to its ? marks in order.
namespace LvCha.Data
{
    using System.Data;
    using System.Data.Common;
    using Mono.Data.Sqlite;

    public class AccessV1
    {
        public string ConnectionString { get; set; }

        private SqliteCommand Command(string sql, object[] values)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            SqliteConnection conn = new SqliteConnection("Data Source=" + b["Data Source"]);
            conn.Open();
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            foreach (object v in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = v });
            }
            return cmd;
        }

        public DataSet DataSet(string sql, string tableName, params object[] values)
        {
            DataSet ds = new DataSet();
            using (SqliteCommand cmd = Command(sql, values))
            using (cmd.Connection)
            {
                new SqliteDataAdapter(cmd).Fill(ds, tableName);
            }
            return ds;
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            using (SqliteCommand cmd = Command(sql, values))
            using (cmd.Connection)
            {
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
