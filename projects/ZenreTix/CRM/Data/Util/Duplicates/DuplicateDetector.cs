using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Data.Util.Duplicates
{
    /// <summary>
    /// Runs the duplicate rule plugins of one kind (the rule interface, e.g. IContactDuplicateRule):
    /// every active rule is asked for the duplicates of the search values, and a new entry is created
    /// by the rule that found it. Whether a rule is active is kept as a preference in the
    /// DuplicateSystem section, under the rule's name; a rule with no stored status keeps its own.
    /// </summary>
    public class DuplicateDetector
    {
        private readonly Type _ruleInterface;

        public DuplicateDetector(Type ruleInterface)
        {
            if (ruleInterface == null)
                throw new ArgumentNullException("ruleInterface");

            _ruleInterface = ruleInterface;
        }

        /// <summary>
        /// Every rule plugin of this detector's kind, with its stored active status.
        /// </summary>
        public IDuplicateRule[] GetAvailableRules()
        {
            List<IDuplicateRule> rules = new List<IDuplicateRule>();
            foreach (IPlugin plugin in PluginFactory.Create(_ruleInterface))
            {
                IDuplicateRule rule = plugin as IDuplicateRule;
                if (rule != null)
                {
                    rule.IsActive = SoPreference.GetBool(UserPreferenceStrings.DuplicateSystem.Section, rule.Name, rule.IsActive);
                    rules.Add(rule);
                }
            }

            return rules.ToArray();
        }

        /// <summary>
        /// The duplicates the active rules find for the search values (a name, or a name and a
        /// department), rule by rule.
        /// </summary>
        public DuplicateEntry[] GetDuplicates(params string[] searchValue)
        {
            List<DuplicateEntry> duplicates = new List<DuplicateEntry>();
            foreach (IDuplicateRule rule in GetAvailableRules())
            {
                if (rule.IsActive)
                {
                    DuplicateEntry[] found = rule.GetDuplicates(searchValue);
                    if (found != null)
                        duplicates.AddRange(found);
                }
            }

            return duplicates.ToArray();
        }

        /// <summary>
        /// Creates the entity for a duplicate entry through the rule that found it (by the entry's
        /// rule name), and returns the new entity's id.
        /// </summary>
        public int CreateNewEntry(DuplicateEntry entry)
        {
            if (entry == null)
                throw new ArgumentNullException("entry");

            IDuplicateRule rule = PluginFactory.Create(_ruleInterface, entry.RuleName) as IDuplicateRule;
            if (rule == null)
                throw new SoException("Unable to create rule: " + entry.RuleName, true);

            return rule.CreateNewEntity(entry);
        }

        /// <summary>
        /// Stores the active status of each rule, read again by GetAvailableRules.
        /// </summary>
        public static void SetRulesStatus(IDuplicateRule[] rules)
        {
            if (rules == null)
                return;

            foreach (IDuplicateRule rule in rules)
            {
                if (rule != null)
                    SoPreference.SetPreference(UserPreferenceStrings.DuplicateSystem.Section, rule.Name, rule.IsActive);
            }
        }
    }
}
