/*
 * Converts duplicate rules between the IDuplicateRule plugin interface and the DuplicateRule
 * carrier. Toward the carrier, Name, DisplayName, DisplayTooltip and IsActive are copied. The
 * reverse direction asks PluginFactory for a fresh plugin instance of the given type by rule name
 * and copies only IsActive onto it. The array overloads map element by element and return null for
 * a null array.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class DuplicateRuleImplementation
	{
		public static DuplicateRule GetDuplicateRule(ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule rule)
		{
			DuplicateRule duplicateRule = null;

			if (rule != null)
			{
				duplicateRule = new DuplicateRule();
				duplicateRule.Name = rule.Name;
				duplicateRule.DisplayName = rule.DisplayName;
				duplicateRule.DisplayTooltip = rule.DisplayTooltip;
				duplicateRule.IsActive = rule.IsActive;
			}

			return duplicateRule;
		}

		public static DuplicateRule[] GetDuplicateRules(ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule[] rules)
		{
			if (rules != null)
			{
				List<DuplicateRule> duplicateRules = new List<DuplicateRule>();

				foreach(ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule rule in rules)
				{
					duplicateRules.Add(GetDuplicateRule(rule));
				}

				return duplicateRules.ToArray();
			}

			return null;
		}

		public static ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule GetDuplicateRule(Type type, DuplicateRule rule)
		{
			ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule duplicateRule = null;

			if (rule != null)
			{
				// The carrier's Name selects which plugin of the given type PluginFactory.Create
				// builds.
				duplicateRule = (ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule) PluginFactory.Create(type, rule.Name);
				if (duplicateRule != null)
				{
					// Display texts come from the plugin itself; only the active flag is taken
					// from the carrier.
					duplicateRule.IsActive = rule.IsActive;
				}
				else
				{
					// If no plugin is created, SoException is thrown, so a single unknown name
					// makes the whole array conversion fail.
					throw new SoException("Unable to create rule: " + rule.Name, true);
				}
			}

			return duplicateRule;
		}

		public static ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule[] GetDuplicateRules(Type type, DuplicateRule[] rules)
		{
			if (rules != null)
			{
				List<ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule> duplicateRules = new List<ZenreTix.CRM.Data.Util.Duplicates.IDuplicateRule>();

				foreach(DuplicateRule rule in rules)
				{
					duplicateRules.Add(GetDuplicateRule(type, rule));
				}

				return duplicateRules.ToArray();
			}

			return null;
		}
	}
}
