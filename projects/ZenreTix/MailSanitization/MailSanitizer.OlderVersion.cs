/*
 * Sanitizes an HTML mail body by parsing it with HtmlAgilityPack and walking the element tree from
 * the root. An element whose lowercased tag is not whitelisted is removed. Every kept element runs
 * the configured filters before its children are visited. Default adds attribute whitelisting,
 * script-link cleaning and CSS sanitization to the shared tag whitelist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace ZenreTix.MailSanitization
{
	public partial class MailSanitizer
	{
		private static readonly Lazy<MailSanitizer> LazyDefaultSanitizer = new Lazy<MailSanitizer>(GetDefaultSanitizer);
		public static MailSanitizer Default
		{
			get { return LazyDefaultSanitizer.Value; }
		}

		private readonly HashSet<string> _tagWhitelist;
		private readonly SanitizationFilterCollection _sanitizationFilters;

		private static MailSanitizer GetDefaultSanitizer()
		{
			return new MailSanitizer(HtmlConstants.WhitelistedHtmlTags, filter =>
			                                                            {
				                                                            filter.ApplyAttributeWhitelist()
					                                                            .CleanJavascriptLinks()
					                                                            .SanitizeCss();
			                                                            });
		}

		public MailSanitizer(IEnumerable<string> tagWhitelist, Action<ISanitizationFilterBuilder> filterBuilderAction = null)
		{
			// Whitelisted tags are stored lowercased so they match the lowercased node names
			// compared during the walk.
			_tagWhitelist = new HashSet<string>(tagWhitelist.Select(x => x.ToLowerInvariant()));
            _sanitizationFilters = new SanitizationFilterCollection();

			if (filterBuilderAction != null) filterBuilderAction(_sanitizationFilters);
		}

		public string GetSanitizedBody(string text)
		{
			if (string.IsNullOrEmpty(text))
				return "";

			var document = new HtmlDocument();
			document.LoadHtml(text);
			SanitizeHtmlRecursively(document.DocumentNode);
			return document.DocumentNode.InnerHtml;
		}

		private void SanitizeHtmlRecursively(HtmlNode node)
		{
			// Element children are copied into a list so that removing one does not disturb the
			// iteration. Text and comment nodes are never visited and stay in place.
			var children = node.ChildNodes.Where(x => x.NodeType == HtmlNodeType.Element).ToList();
			foreach (var child in children)
			{	
				var tag = child.Name.ToLowerInvariant();
				if (!_tagWhitelist.Contains(tag))
				{
					// Removing the element drops its whole subtree, including any whitelisted
					// descendants.
					child.Remove();
					continue;
				}

                _sanitizationFilters.ExecuteFilters(child);
				SanitizeHtmlRecursively(child);
			}
		}
	}
}
