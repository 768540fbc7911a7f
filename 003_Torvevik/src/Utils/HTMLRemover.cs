using System.Net;
using System.Text.RegularExpressions;

namespace Torvevik
{
    /// <summary>
    /// Turns the HTML of biographies and stories into plain text.
    /// </summary>
    public static class HTMLRemover
    {
        public static string StripHTML(string html)
        {
            if (html == null)
                return "";
            string text = Regex.Replace(html, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return WebUtility.HtmlDecode(text).Trim();
        }
    }
}
