namespace autoLoginV3
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using LvCha.Data;

    public class DataHelper
    {
        private OleDbConnection conn;
        private LvCha.Data.AccessV1 Aceess;

        public DataHelper()
        {
            Aceess = new AccessV1();
            // The database file is Login.dll in the application folder.
            Aceess.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Login.dll;Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
        }

        public DataRowCollection ReadAll()
        {
            return Aceess.DataSet("select ID,UrlName,NAME123 from QQAABBCCKK", "Login").Tables[0].Rows;
        }

        public DataRowCollection ReadLinkName()
        {
            return Aceess.DataSet("select * from url","LinkNmae").Tables[0].Rows;
        }

        public string ReadLink(string name)
        {
            // Single quotes are doubled so a name containing one stays inside the SQL literal;
            // Rows[0] throws when no link has that name.
            return Aceess.DataSet("select * from url where UrlName='" + (name ?? string.Empty).Replace("'", "''") + "'", "LinkNmae").Tables[0].Rows[0]["HTTP123"].ToString();
        }

        public DataRow Read(string sql, params object[] values)
        {
            // Throws when the query returns no rows.
            return Aceess.DataSet(sql, "Login", values).Tables[0].Rows[0];
        }

        public void Add(string sql, params object[] values)
        {
            Aceess.ExecuteNonQuery(sql, values);
        }

        public void DeleteUser(string ID)
        {
            long id;
            // A non-numeric ID deletes nothing, and only the parsed number reaches the SQL.
            if (!long.TryParse(ID, out id))
            {
                return;
            }
            string sql = "delete from  QQAABBCCKK where ID=" + id;
            Aceess.ExecuteNonQuery(sql);
        }

        public void DeleteBm(string bm)
        {
            string sql = "delete from  url where UrlName='" + (bm ?? string.Empty).Replace("'", "''") + "'";
            Aceess.ExecuteNonQuery(sql);
        }
    }
}
