using System.Text.RegularExpressions;

namespace ZenreTix.MailSanitization
{
    internal class CssSanitizer
    {
        public static string GetSanitizedCss(string source)
        {
	        // Every at-rule except media is broken by turning its at-sign into an underscore, e.g.
	        // an import rule stops working.
	        var css = Regex.Replace(source, "@(?!media)", "_");
	        // Neutralises CSS expression calls, allowing whitespace before the parenthesis.
	        css = Regex.Replace(css, @"expression\s*\(", "_(", RegexOptions.IgnoreCase);
	        // Breaks script URL schemes inside CSS, e.g. url(javascript:...).
	        return Regex.Replace(css, @"(javascript|vbscript)\s*:", "_:", RegexOptions.IgnoreCase);
        }
    }
}
