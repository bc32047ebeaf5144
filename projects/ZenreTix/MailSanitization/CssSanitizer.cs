/*
 * Neutralises script-bearing CSS in a fixed order: at-rules, comments, escapes, then expression(
 * calls and script schemes. Each later regex therefore sees text that the earlier steps have
 * already normalised.
 */
using System;
using System.Text.RegularExpressions;

namespace ZenreTix.MailSanitization
{
    internal class CssSanitizer
    {
        public static string GetSanitizedCss(string source)
        {
	        // Every at-sign that is not followed by "media" becomes an underscore, so "@import"
	        // turns into "_import".
	        var css = Regex.Replace(source, "@(?!media)", "_");
	        // Drops comments so they cannot split keywords.
	        css = Regex.Replace(css, @"/\*.*?\*/", "", RegexOptions.Singleline);
	        // Resolves escaped letters so escaped keywords are still recognised.
	        css = Regex.Replace(css, @"\\(?:([0-9a-fA-F]{1,6})\s?|([g-zG-Z]))", m =>
	        {
		        if (m.Groups[2].Success) return m.Groups[2].Value;
		        var cp = Convert.ToInt32(m.Groups[1].Value, 16);
		        return cp < 128 && char.IsLetter((char)cp) ? ((char)cp).ToString() : m.Value;
	        });
	        css = Regex.Replace(css, @"expression\s*\(", "_(", RegexOptions.IgnoreCase);
	        return Regex.Replace(css, @"(javascript|vbscript)\s*(:|\\0{0,4}3a\s?|\\:)", "_:", RegexOptions.IgnoreCase);
        }
    }
}
