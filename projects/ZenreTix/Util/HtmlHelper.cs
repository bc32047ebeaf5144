using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace ZenreTix.Util
{
    /// <summary>
    /// Moves mail and text bodies between HTML and plain text.
    /// </summary>
    public static class HtmlHelper
    {
        private static readonly Regex TagPattern = new Regex(@"</?[a-zA-Z][a-zA-Z0-9]*(\s[^<>]*)?/?>", RegexOptions.Compiled);
        private static readonly Regex LinkPattern = new Regex(@"\b(?:https?://|www\.)[^\s<>""]+", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// True when the text holds at least one HTML tag.
        /// </summary>
        public static bool IsHtml(string text)
        {
            return !string.IsNullOrEmpty(text) && TagPattern.IsMatch(text);
        }

        /// <summary>
        /// The plain text of an HTML body: scripts, styles and comments dropped, line breaks where
        /// the HTML breaks lines (br, paragraphs, divs, list items, table rows), entities decoded.
        /// </summary>
        public static string GetPlainHTMLBody(string source)
        {
            if (string.IsNullOrEmpty(source))
                return string.Empty;

            var doc = new HtmlDocument();
            doc.LoadHtml(source);
            var sb = new StringBuilder();
            AppendText(doc.DocumentNode, sb);
            return Regex.Replace(sb.ToString(), @"(\r?\n){3,}", "\r\n\r\n").Trim();
        }

        private static void AppendText(HtmlNode node, StringBuilder sb)
        {
            switch (node.NodeType)
            {
                case HtmlNodeType.Comment:
                    return;
                case HtmlNodeType.Text:
                    sb.Append(HtmlEntity.DeEntitize(Regex.Replace(((HtmlTextNode)node).Text, @"\s+", " ")));
                    return;
            }

            switch (node.Name)
            {
                case "script":
                case "style":
                case "head":
                case "title":
                    return;
                case "br":
                    sb.Append("\r\n");
                    return;
            }

            foreach (var child in node.ChildNodes)
                AppendText(child, sb);

            switch (node.Name)
            {
                case "p":
                case "div":
                case "li":
                case "tr":
                case "h1":
                case "h2":
                case "h3":
                case "h4":
                case "h5":
                case "h6":
                case "blockquote":
                case "pre":
                case "table":
                    sb.Append("\r\n");
                    break;
                case "td":
                case "th":
                    sb.Append('\t');
                    break;
            }
        }

        /// <summary>
        /// An HTML body for a plain text: the text encoded, its line breaks as br; with
        /// <paramref name="makeLinks"/> the web addresses in it become links.
        /// </summary>
        public static string GetHTMLBodyFromPlainText(string plainText, bool makeLinks = false)
        {
            if (string.IsNullOrEmpty(plainText))
                return string.Empty;

            string html = WebUtility.HtmlEncode(plainText);
            if (makeLinks)
            {
                html = LinkPattern.Replace(html, m =>
                {
                    string href = m.Value.StartsWith("www.", System.StringComparison.OrdinalIgnoreCase) ? "http://" + m.Value : m.Value;
                    return "<a href=\"" + href + "\">" + m.Value + "</a>";
                });
            }
            return html.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "<br />\r\n");
        }
    }
}
