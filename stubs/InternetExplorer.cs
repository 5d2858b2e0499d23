// Stands in for Internet Explorer's COM automation (SHDocVw) and its DOM (mshtml), which exist only on
// Windows: Navigate reads the page with WebClient, the document holds the page's <input> tags, click()
// prints the inputs that the form submits and execScript prints the script, both to standard output.
namespace SHDocVw
{
    using System;
    using System.Net;

    public enum tagREADYSTATE
    {
        READYSTATE_UNINITIALIZED = 0,
        READYSTATE_LOADING = 1,
        READYSTATE_LOADED = 2,
        READYSTATE_INTERACTIVE = 3,
        READYSTATE_COMPLETE = 4
    }

    public class InternetExplorer
    {
        public bool Visible { get; set; }
        public tagREADYSTATE ReadyState { get; private set; }
        public object Document { get; private set; }

        /// <summary>
        /// The browser loads pages asynchronously and can send PostData and Headers; this stub
        /// downloads at once with WebClient and ignores every argument but URL.
        /// </summary>
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            ReadyState = tagREADYSTATE.READYSTATE_LOADING;
            try
            {
                Document = new mshtml.HTMLDocument(new WebClient().DownloadString(URL));
                ReadyState = tagREADYSTATE.READYSTATE_COMPLETE;
            }
            catch (Exception)
            {
                // An unreadable page stays loading, as in the browser, until Login's timeout.
            }
        }
    }
}

namespace mshtml
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public interface IHTMLElementCollection : IEnumerable
    {
    }

    public interface IHTMLInputElement
    {
        string type { get; set; }
        string value { get; set; }
    }

    public interface IHTMLWindow2
    {
        object execScript(string code, string language);
    }

    public interface IHTMLDocument2
    {
        object parentWindow { get; }
    }

    internal class HTMLElementCollection : List<HTMLInputElement>, IHTMLElementCollection
    {
    }

    internal class HTMLWindow : IHTMLWindow2
    {
        public object execScript(string code, string language)
        {
            Console.WriteLine(language + ": " + code);
            return null;
        }
    }

    public class HTMLDocument : IHTMLDocument2
    {
        private readonly HTMLElementCollection inputs = new HTMLElementCollection();

        public HTMLDocument(string html)
        {
            foreach (Match m in Regex.Matches(html, @"<input\b[^>]*>", RegexOptions.IgnoreCase))
            {
                inputs.Add(new HTMLInputElement(inputs, Attribute(m.Value, "name"), (Attribute(m.Value, "type") ?? "text").ToLower(), Attribute(m.Value, "value")));
            }
        }

        private static string Attribute(string tag, string name)
        {
            Match m = Regex.Match(tag, @"\s" + name + @"\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]*))", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value : null;
        }

        public object parentWindow
        {
            get { return new HTMLWindow(); }
        }

        public IHTMLElementCollection getElementsByTagName(string v)
        {
            // Only input tags are collected here, so any other tag name gives an empty collection
            // where the browser returns the matching elements.
            return v.ToUpper() == "INPUT" ? inputs : new HTMLElementCollection();
        }
    }

    public class HTMLInputElement : IHTMLInputElement
    {
        private readonly HTMLElementCollection form;
        private readonly string name;

        internal HTMLInputElement(HTMLElementCollection form, string name, string type, string value)
        {
            this.form = form;
            this.name = name;
            this.type = type;
            this.value = value;
        }

        public string type { get; set; }
        public string value { get; set; }

        /// <summary>
        /// Clicking any input prints every input on the page, whatever its type, rather than doing
        /// what the browser would do for that input.
        /// </summary>
        public void click()
        {
            Console.WriteLine("submit: " + string.Join("&", form.Select(i => i.name + "=" + i.value)));
        }
    }
}
