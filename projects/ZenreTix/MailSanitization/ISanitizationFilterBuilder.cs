/*
 * Lets callers register node actions per tag or for all tags, optionally guarded by a predicate,
 * with chaining.
 */
using System;
using HtmlAgilityPack;

namespace ZenreTix.MailSanitization
{
	public interface ISanitizationFilterBuilder
	{
		ISanitizationFilterBuilder With(string tag, Action<HtmlNode> action, Func<HtmlNode, bool> predicate = null);
		ISanitizationFilterBuilder WithAll(Action<HtmlNode> action, Func<HtmlNode, bool> predicate = null);
	}
}
