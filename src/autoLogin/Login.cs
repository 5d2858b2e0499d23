/*
 * Opens a visible Internet Explorer window on a background thread and polls every 100 ms until the
 * page reports it has finished loading. It then fills each text input with the user name and each
 * password input with the password. Unless tian is set, it clicks a submit button. If the COM DOM
 * route throws, it runs equivalent JavaScript in the page instead.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using SHDocVw;
using mshtml;
namespace autoLogin
{
    class Login
    {
        /// <summary>
        /// When true, fields are filled but nothing is clicked, in both the DOM path and the script
        /// fallback.
        /// </summary>
        public bool tian = false;
        private Thread _t;
        /// <summary>
        /// Returns at once; the login runs on a background thread, and each call replaces _t with a
        /// new thread.
        /// </summary>
        public void HttpLogining(string URL, string user,string pwd)
        {
            _t = new Thread(delegate()
            {
                go(URL,user,pwd);
            });
            _t.IsBackground = true;
            _t.Start();
        }
        /// <summary>
        /// Backslashes are escaped first so the backslashes added for quotes and newlines are not
        /// doubled again, e.g. it's becomes it\'s; null yields an empty string.
        /// </summary>
        private static string EscapeJs(string s)
        {
            if (s == null) return "";
            return s.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
        private void go(string URL, string user, string pwd)
        {
            InternetExplorer e = new InternetExplorer();
            object null1 = null;
            e.Navigate(URL, ref null1, ref null1, ref null1, ref null1);
            e.Visible = true;
            bool loading = true;
            int misses = 0;
            bool passwordFilled = false;
            while (loading)
            {
                Thread.Sleep(100);
                if (e.ReadyState == tagREADYSTATE.READYSTATE_COMPLETE)//判断页面是否已经加载完毕
                {
                    // Cleared before filling, so the loop ends after one attempt whether filling
                    // succeeds or fails.
                    loading = false;
                    try
                    {
                        HTMLDocument h = (HTMLDocument)e.Document;
                        IHTMLElementCollection IL = h.getElementsByTagName("INPUT");
                        foreach (IHTMLInputElement i in IL)
                        {
                            if (i.type == "text")     //判断是否输入框input
                            {
                                i.value = user;
                            }
                        }
                        foreach (IHTMLInputElement i in IL)
                        {
                            if (i.type == "password") // 如果是密码框
                            {
                                passwordFilled = true;
                                i.value = pwd;
                            }
                        }
                        if (!tian)
                        {
                            foreach (HTMLInputElement i in IL)
                            {
                                // Clicks only when a password field was found, and break limits it
                                // to the first submit button.
                                if (i.type == "submit" && passwordFilled) //判断是否按钮button               
                                {
                                    i.click();       //执行点击确定
                                    passwordFilled = false;
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        string javascript = "var p = document.getElementsByTagName('input');for (i = 0; i < p.length; i++){if (p.item(i).type == 'text'){p.item(i).value = '" + EscapeJs(user) + "';}if (p.item(i).type == 'password'){p.item(i).value = '" + EscapeJs(pwd) + "';}}";
                        if (!tian)
                        {
                            // Unlike the DOM path, this clicks every submit button and does not
                            // require a password field.
                            javascript += "for (i = 0; i < p.length; i++){if (p.item(i).type == 'submit'){p.item(i).click();}}";
                        }
                        IHTMLDocument2 htmldoc = (IHTMLDocument2)e.Document;
                        IHTMLWindow2 win = (IHTMLWindow2)htmldoc.parentWindow;
                        win.execScript(javascript, "Javascript");
                        break;
                    }
                }
                else
                {
                    misses++;
                    // 3000 passes of 100 ms is about 300 seconds of waiting before giving up.
                    if (misses == 3000)//判断网页是不是超时
                    {
                        MessageBox.Show("你要打开的网页太慢,请稍后再试~~~");
                        loading = false;
                    }
                }
            }
        }
    }
}
