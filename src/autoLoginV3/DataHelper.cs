/*
 * Reads and deletes login rows and named links in a Jet database file beside the application, and
 * runs caller-supplied SQL with parameter values, all through the one AccessV1 instance the
 * constructor builds and every method shares.
 */
namespace autoLoginV3
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using LvCha.Data;

    public class DataHelper
    {
        private OleDbConnection conn;
        private LvCha.Data.AccessV1 access;

        public DataHelper()
        {
            access = new AccessV1();
            // The database path is the application base directory plus Login.dll, so it follows
            // the install folder.
            access.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Login.dll;Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
        }

        public DataRowCollection ReadAll()
        {
            return access.DataSet("select ID,UrlName,NAME123 from QQAABBCCKK", "Login").Tables[0].Rows;
        }

        public DataRowCollection ReadLinkName()
        {
            return access.DataSet("select * from url","LinkName").Tables[0].Rows;
        }

        public string ReadLink(string name)
        {
            // Doubling single quotes keeps a name like O'Neil inside the literal, and null becomes
            // an empty name; Rows[0] throws when no url row matches.
            return access.DataSet("select * from url where UrlName='" + (name ?? string.Empty).Replace("'", "''") + "'", "LinkName").Tables[0].Rows[0]["HTTP123"].ToString();
        }

        public DataRow Read(string sql, params object[] values)
        {
            // Only the first row is returned, so an empty result throws.
            return access.DataSet(sql, "Login", values).Tables[0].Rows[0];
        }

        public void Add(string sql, params object[] values)
        {
            access.ExecuteNonQuery(sql, values);
        }

        public void DeleteUser(string ID)
        {
            long id;
            // A non-numeric ID returns without deleting anything, and only the parsed number
            // reaches the SQL.
            if (!long.TryParse(ID, out id))
            {
                return;
            }
            string sql = "delete from  QQAABBCCKK where ID=" + id;
            access.ExecuteNonQuery(sql);
        }

        public void DeleteLink(string name)
        {
            string sql = "delete from  url where UrlName='" + (name ?? string.Empty).Replace("'", "''") + "'";
            access.ExecuteNonQuery(sql);
        }
    }
}
