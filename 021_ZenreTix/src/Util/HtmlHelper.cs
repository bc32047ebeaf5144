using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace ZenreTix.Util
{
    /// <summary>
    /// Conversions between plain-text and HTML mail bodies.
    /// </summary>
    public static class HtmlHelper
    {
        static readonly Regex _tag = new Regex(@"<\s*/?\s*[a-zA-Z][a-zA-Z0-9]*(\s[^<>]*)?/?\s*>", RegexOptions.Compiled);

        /// <summary>
        /// True when the text holds at least one HTML tag.
        /// </summary>
        public static bool IsHtml(string text)
        {
            return !string.IsNullOrEmpty(text) && _tag.IsMatch(text);
        }

        /// <summary>
        /// The plain text as an HTML body: characters encoded, line breaks as &lt;br/&gt;. With
        /// bodyContentOnly the content is returned as it is, to be put inside another element;
        /// otherwise it is wrapped in an html and body element.
        /// </summary>
        public static string GetHTMLBodyFromPlainText(string plainText, bool bodyContentOnly = false)
        {
            string content = WebUtility.HtmlEncode(plainText ?? string.Empty)
                .Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "<br/>");
            return bodyContentOnly ? content : "<html><body>" + content + "</body></html>";
        }

        /// <summary>
        /// The text of an HTML body, without tags, scripts and styles: block elements and
        /// &lt;br&gt; become line breaks and entities are decoded.
        /// </summary>
        public static string GetPlainHTMLBody(string html)
        {
            if (string.IsNullOrEmpty(html))
                return string.Empty;

            var document = new HtmlDocument();
            document.LoadHtml(html);
            HtmlNode root = document.DocumentNode.SelectSingleNode("//body") ?? document.DocumentNode;
            var text = new StringBuilder();
            AppendText(root, text);
            return Regex.Replace(text.ToString(), @"\n{3,}", "\n\n").Trim();
        }

        static void AppendText(HtmlNode node, StringBuilder text)
        {
            switch (node.NodeType)
            {
                case HtmlNodeType.Comment:
                    return;
                case HtmlNodeType.Text:
                    text.Append(WebUtility.HtmlDecode(Regex.Replace(((HtmlTextNode)node).Text, @"\s+", " ")));
                    return;
            }

            string name = node.Name.ToLowerInvariant();
            if (name == "script" || name == "style" || name == "head" || name == "title")
                return;
            if (name == "br")
            {
                text.Append('\n');
                return;
            }

            foreach (HtmlNode child in node.ChildNodes)
                AppendText(child, text);

            switch (name)
            {
                case "p":
                case "div":
                case "tr":
                case "li":
                case "h1":
                case "h2":
                case "h3":
                case "h4":
                case "h5":
                case "h6":
                case "table":
                case "ul":
                case "ol":
                    text.Append('\n');
                    break;
                case "td":
                case "th":
                    text.Append('\t');
                    break;
            }
        }
    }
}
