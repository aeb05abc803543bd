// A stand-in for the Internet Explorer WebBrowser ActiveX control, a renderer that can't be had
// here: it shows a page's text without its tags.
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : TextBox
    {
        public AxWebBrowser()
        {
            this.Multiline = true;
            this.ReadOnly = true;
            this.ScrollBars = ScrollBars.Vertical;
        }

        public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
        {
            if (!File.Exists(url))
            {
                this.Text = "The page cannot be displayed: " + url;
                return;
            }
            string text = WebUtility.HtmlDecode(Regex.Replace(File.ReadAllText(url), "<[^>]*>", ""));
            this.Text = Regex.Replace(text.Trim(), "\r?\n", "\r\n");
        }
    }
}
