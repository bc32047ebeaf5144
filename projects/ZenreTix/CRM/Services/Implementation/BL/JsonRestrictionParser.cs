/*
 * Turns a JSON array of restriction objects into ArchiveRestrictionInfo values.
 * JsonRestrictionParser walks the array and passes each non-null object, together with the
 * selection id, to SingleJsonRestrictionParser. That class reads operator, name and value, applies
 * the optional flag, and then sets the parenthesis and and/or fields.
 */
using ZenreTix.CRM.ArchiveLists;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class JsonRestrictionParser
	{
		private readonly List<ArchiveRestrictionInfo> _restrictions;
		private readonly JArray _unparsedRestrictions;
		/// <summary>
		/// -1 is kept when the one-argument constructor is used; optional restrictions are replaced
		/// only when this value is positive.
		/// </summary>
		private readonly int _selectionId = -1;

		public JsonRestrictionParser(JArray restrictionArray)
		{
			_restrictions = new List<ArchiveRestrictionInfo>();
			_unparsedRestrictions = restrictionArray;
		}

		public JsonRestrictionParser(JArray restrictionArray, int selectionId)
		{
			_restrictions = new List<ArchiveRestrictionInfo>();
			_unparsedRestrictions = restrictionArray;
			_selectionId = selectionId;
		}

		/// <summary>
		/// Appends to the same list on every call, so calling it twice returns each restriction
		/// twice.
		/// </summary>
		public List<ArchiveRestrictionInfo> GetRestrictions()
		{
			foreach (JObject restriction in _unparsedRestrictions)
			{
				if (restriction != null)
				{
					var restrictionParser = new SingleJsonRestrictionParser(restriction, _selectionId);
					var jsonRestriction = restrictionParser.ParseObject();
					_restrictions.Add(jsonRestriction);
				}
			}

			return _restrictions;
		}
	}

	public class SingleJsonRestrictionParser
	{
		private readonly JObject _restriction;
		private readonly int _selectionId;
		private ArchiveRestrictionInfo _restrictionInfo;

		public SingleJsonRestrictionParser(JObject restriction, int selectionId)
		{
			_restriction = restriction;
			_selectionId = selectionId;
		}

		public ArchiveRestrictionInfo ParseObject()
		{
			// Both "operator" and "name" keys must be present, because ToString is called on the
			// looked-up token.
			string oper = _restriction["operator"].ToString();
			string name = _restriction["name"].ToString();
			var values = ParseValues(oper);
			_restrictionInfo = new ArchiveRestrictionInfo(name, oper, values.ToArray());

			bool optional = false;
			if (_restriction.SelectToken("optional") != null)
			{
				optional = (bool)_restriction.SelectToken("optional");
			}

			// With a selection id above zero, an optional restriction is replaced by the fixed
			// criterion xxxDummyCriterionxxx = 1, and its parsed name and values are dropped.
			if (optional && _selectionId > 0)
			{
				_restrictionInfo = new ArchiveRestrictionInfo("xxxDummyCriterionxxx", "=", "1");
			}

			// Runs after any replacement, so the parenthesis and and/or settings still apply to
			// the object that is returned.
			ParseInterOperator();

			return _restrictionInfo;
		}

		private void ParseInterOperator()
		{
			var interParenthesis = _restriction.Value<int?>("interParenthesis");
			if (interParenthesis.HasValue)
			{
				_restrictionInfo.InterParenthesis = (int)interParenthesis;
			}
			// Only lowercase "and" and "or" are recognised. Any other non-empty text sets None,
			// and a missing or empty value leaves the default.
			var iOp = _restriction.Value<string>("interOperator");
			if (!iOp.IsNullOrEmpty())
			{
				switch (iOp)
				{
					case "and":
						_restrictionInfo.InterOperator = ZenreTix.Data.InterRestrictionOperator.And;
						break;
					case "or":
						_restrictionInfo.InterOperator = ZenreTix.Data.InterRestrictionOperator.Or;
						break;
					default:
						_restrictionInfo.InterOperator = ZenreTix.Data.InterRestrictionOperator.None;
						break;
				}
			}
		}

		private List<string> ParseValues(string oper)
		{
			var returnVal = new List<string>();
			if (string.IsNullOrWhiteSpace(oper))
			{
				return returnVal;
			}
			if (_restriction["value"] == null)
			{
				return returnVal;
			}
			var val = _restriction["value"].Value<string>();
			// List operators split on commas with no trimming, so "1, 5" gives "1" and " 5". Other
			// operators keep the whole string as a single value.
			if (oper == "between" || oper == "oneOf" || oper == "dateBetween" || oper == "notOneOf")
			{
				returnVal = val.Split(',').ToList();
			}
			else
			{
				returnVal.Add(val);
			}

			return returnVal;
		}
	}
}
