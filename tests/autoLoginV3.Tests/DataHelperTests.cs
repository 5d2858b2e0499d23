/*
 * Tests DataHelper against a database rebuilt before every test. xUnit makes a new instance for
 * each test, and the constructor deletes Login.dll from the test folder, creates a DataHelper and
 * runs Login.sql through Add. The assertions rely on this and expect account IDs to start at 1 in
 * every test.
 */
namespace autoLoginV3.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class DataHelperTests
    {
        private readonly DataHelper data;

        public DataHelperTests()
        {
            string dir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            File.Delete(dir + "Login.dll");
            data = new DataHelper();
            data.Add(File.ReadAllText(Path.Combine(dir, "Login.sql")));
        }

        [Fact]
        public void SitesAreAddedReadAndDeleted()
        {
            // The apostrophe in the site name checks that the values pass as parameters and come
            // back unchanged.
            data.Add("insert into url (UrlName, HTTP123) values (?, ?)", "Tom's", "http://localhost/a");
            Assert.Equal(new[] { "Tom's" }, data.ReadLinkName().Cast<System.Data.DataRow>().Select(r => r["UrlName"]));
            Assert.Equal("http://localhost/a", data.ReadLink("Tom's"));
            data.DeleteLink("Tom's");
            Assert.Empty(data.ReadLinkName());
        }

        [Fact]
        public void AccountsAreAddedReadAndDeleted()
        {
            data.Add("insert into QQAABBCCKK (UrlName, NAME123, PWD123) values (?, ?, ?)", "a", "tom", "p1");
            data.Add("insert into QQAABBCCKK (UrlName, NAME123, PWD123) values (?, ?, ?)", "b", "ann", "p2");
            Assert.Equal(new[] { "1 a tom", "2 b ann" }, data.ReadAll().Cast<System.Data.DataRow>().Select(r => r["ID"] + " " + r["UrlName"] + " " + r["NAME123"]));
            Assert.Equal("p2", data.Read("select * from QQAABBCCKK where ID=?", "2")["PWD123"]);
            // An ID with SQL text appended must match no row, so the count stays at 2.
            data.DeleteUser("1 or 1=1");
            Assert.Equal(2, data.ReadAll().Count);
            data.DeleteUser("1");
            Assert.Equal("2", data.ReadAll()[0]["ID"].ToString());
            Assert.Single(data.ReadAll());
        }
    }
}
