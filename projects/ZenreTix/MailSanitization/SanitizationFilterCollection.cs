/*
 * Holds the filters built through ISanitizationFilterBuilder: per-tag actions in a dictionary
 * keyed by lowercased tag name, and global actions in one list. ExecuteFilters runs a node's
 * tag-specific actions first and then the global ones, each group in registration order.
 * Registering the same action twice makes it run twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace ZenreTix.MailSanitization
{
	internal class SanitizationFilterCollection : ISanitizationFilterBuilder
	{
		private readonly List<Action<HtmlNode>> _globalTagActions = new List<Action<HtmlNode>>();

		private readonly Dictionary<string, List<Action<HtmlNode>>> _tagActionDictionary = new Dictionary<string, List<Action<HtmlNode>>>();

		public ISanitizationFilterBuilder With(string tag, Action<HtmlNode> action, Func<HtmlNode, bool> predicate = null)
		{
			tag = tag.ToLowerInvariant();

			List<Action<HtmlNode>> list;
			if (!_tagActionDictionary.TryGetValue(tag, out list))
			{
				list = new List<Action<HtmlNode>>();
				_tagActionDictionary.Add(tag, list);
			}

			AddAction(list, action, predicate);


			return this;
		}

		public ISanitizationFilterBuilder WithAll(Action<HtmlNode> action, Func<HtmlNode, bool> predicate = null)
		{
			AddAction(_globalTagActions, action, predicate);

			return this;
		}

		public void ExecuteFilters(HtmlNode node)
		{
			// Node names are lowercased here, as are keys on registration, so "A" and "a" share
			// one action list.
			foreach (var action in GetActionsFor(node.Name.ToLowerInvariant()))
			{
				action(node);
			}
		}

		private IEnumerable<Action<HtmlNode>> GetActionsFor(string tag)
		{
			return GetSpecificActions(tag).Concat(_globalTagActions);
		}

		private IEnumerable<Action<HtmlNode>> GetSpecificActions(string tag)
		{
			List<Action<HtmlNode>> list;
			return !_tagActionDictionary.TryGetValue(tag.ToLowerInvariant(), out list) ? Enumerable.Empty<Action<HtmlNode>>() : list;
		}

		private void AddAction(List<Action<HtmlNode>> list, Action<HtmlNode> action, Func<HtmlNode, bool> predicate = null)
		{
			// A predicate wraps the action rather than being stored separately, so the check runs
			// per node at execution time and the lists hold plain actions.
			if (predicate != null)
				action = MakeConditionalOn(action, predicate);
			list.Add(action);
		}

		private static Action<HtmlNode> MakeConditionalOn(Action<HtmlNode> action, Func<HtmlNode, bool> predicate)
		{

			return node =>
			{
				if (predicate(node))
				{
					action(node);
				}
			};
		}
	}
}
