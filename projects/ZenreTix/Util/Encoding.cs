/*
 * Thin wrappers over HttpUtility for URL, HTML and JavaScript encoding and for query-string
 * parsing, most of them written as string extension methods. The decode helpers and the
 * quote-aware HtmlEncode return null or empty input unchanged before calling HttpUtility.
 */
using System;
using System.Collections.Specialized;
using System.Web;

namespace ZenreTix.Util
{
    public static class Encoding
	{
        public static string UrlEncode(this string input)
        {
            return HttpUtility.UrlEncode(input);
        }

        public static string UrlEncodeUnicode(string source)
        {
            return HttpUtility.UrlEncodeUnicode(source);
        }

        public static string UrlDecode(this string input)
        {
            if (String.IsNullOrEmpty(input))
                return input;

            return HttpUtility.UrlDecode(input);
        }

        public static string HtmlEncode(this string input)
        {
            return HttpUtility.HtmlEncode(input);
        }

        /// <summary>
        /// HtmlEncode the string, optionally HtmlEncoding single quote characters.
        /// </summary>
        public static string HtmlEncode(this string input, bool encodeQuotes)
        {
            if (String.IsNullOrEmpty(input))
                return input;

            if (! encodeQuotes)
                return input.HtmlEncode();

            // These replacements run after HtmlEncode, so the '&' in each character reference is
            // not itself re-encoded into "&amp;".
            return input.HtmlEncode()
                .Replace("'", "&#39;")
                .Replace("’", "&#8217;")
                .Replace("‘", "&#8216;");
        }
        public static string HtmlDecode(this string input)
        {
            if (String.IsNullOrEmpty(input))
                return input;

            return HttpUtility.HtmlDecode(input);
        }

        public static string EscapeForJavascript(string input)
        {
            return HttpUtility.JavaScriptStringEncode(input);
        }

        public static NameValueCollection ParseQueryString(string s)
        {
            return HttpUtility.ParseQueryString(s);
        }
    }
}
