/*
 * Supplies the standard filters as builder extensions, each registering actions and returning the
 * builder for chaining. Attribute whitelisting and style-attribute sanitization apply to every
 * element. Script-link cleaning applies to a and area, and CSS sanitization applies to style
 * elements.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace ZenreTix.MailSanitization
{
	public static class SanitizationFilterBuilderExtensions
	{
        public static ISanitizationFilterBuilder ApplyAttributeWhitelist(this ISanitizationFilterBuilder builder)
        {
            return builder.WithAll(node =>
            {
                // Attributes are copied to an array first because removing one changes the node's
                // attribute collection.
                var attributes = node.Attributes.ToArray();
                foreach (var a in attributes)
                {   
					var name = a.Name.ToLowerInvariant();
                    if (!HtmlConstants.WhitelistedAttributes.Contains(name))
                    {
                        a.Remove();
                    }
                }
            });
        }

		public static ISanitizationFilterBuilder CleanJavascriptLinks(this ISanitizationFilterBuilder builder)
		{
			Action<HtmlAgilityPack.HtmlNode> action = node =>
			{
				var attributes = node.Attributes.Where(a => a.Name.StripUnprintableCharacters().Equals("href", StringComparison.InvariantCultureIgnoreCase));
				foreach (var a in attributes)
				{
					// Entities are decoded and control characters dropped before matching, so
					// "java&#9;script:" reads as "javascript:" once the next line removes the tab.
					// A match empties the href but keeps the attribute.
					var value = (HtmlEntity.DeEntitize(a.Value) ?? "").StripUnprintableCharacters();
					value = Regex.Replace(value, "[\\t\\r\\n]", "");
					var hasJavascript = Regex.IsMatch(value, "^\\s*(javascript|vbscript)\\s*:", RegexOptions.IgnoreCase);
					if (hasJavascript)
					{
						a.Value = "";
					}
				}
			};

			return builder
				.With("a", action)
				.With("area", action);
		}

        public static ISanitizationFilterBuilder SanitizeCss(this ISanitizationFilterBuilder builder)
        {
            return builder
				.With("style", (node) =>
                {
	                node.InnerHtml = CssSanitizer.GetSanitizedCss(node.InnerHtml);
                })
                .WithAll(node =>
                {
                    var attributes = node.Attributes.Where(a => a.Name.StripUnprintableCharacters().Equals("style", StringComparison.InvariantCultureIgnoreCase));
                    foreach (var a in attributes)
                    {
                        var css = HtmlEntity.DeEntitize(a.Value) ?? "";
                        var sanitizedCss = CssSanitizer.GetSanitizedCss(css);
                        // Re-encoding only when the sanitizer changed something leaves untouched
                        // style values exactly as they were written.
                        if (sanitizedCss != css)
                        {
                            a.Value = HtmlEntity.Entitize(sanitizedCss, true, true);
                        }
                    }
                }); 
        }

        /// <summary>
        /// Removes control characters other than tab, line feed and carriage return, which is why
        /// href values strip those three separately.
        /// </summary>
        private static string StripUnprintableCharacters(this string str)
        {
            return Regex.Replace(str, @"[\x00-\x08\x0B\x0C\x0E-\x1F]", "");
        }
	}
}
