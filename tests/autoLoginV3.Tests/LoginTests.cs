/*
 * Saves a page to a temp file, runs Login.HttpLogining on its file URI and captures what the stub
 * browser prints to standard output. It waits up to ten seconds on Login's private thread _t
 * before comparing the output.
 */
namespace autoLoginV3.Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using autoLogin;
    using Xunit;

    public class LoginTests
    {
        private const string Page = "<form><input name=u><input type=password name=p value=''>";

        /// <summary>
        /// With a password input and tian false, one submit line is expected with the name and
        /// password filled in. With tian true, or with no password input on the page, nothing is
        /// printed.
        /// </summary>
        [Theory]
        [InlineData(Page + "<input type=submit name=go value=ok><input type='SUBMIT' name=no></form>", false, "submit: u=tom&p=pw&go=ok&no=\n")]
        [InlineData(Page + "<input type=submit name=go value=ok></form>", true, "")]
        [InlineData("<form><input name=u><input type=submit name=go></form>", false, "")]
        public void SubmitsOnlyWhenAPasswordIsFilledAndTianIsFalse(string html, bool tian, string printed)
        {
            string page = Path.GetTempFileName();
            File.WriteAllText(page, html);
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            Login login = new Login { tian = tian };
            login.HttpLogining(new Uri(page).AbsoluteUri, "tom", "pw");
            ((Thread)typeof(Login).GetField("_t", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login)).Join(10000);
            Console.SetOut(console);
            Assert.Equal(printed, output.ToString());
        }
    }
}
