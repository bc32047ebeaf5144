using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Pref = ZenreTix.CRM.UserPreferenceStrings.Filter;

namespace ZenreTix.CRM
{
    /// <summary>
    /// The activity filter of the filter dialog, kept in the user's "Filter" preferences: the chosen
    /// user groups and associates (counts in NumGroups/NumAssociates, ids in Group0.., Associate0..),
    /// whether all associates are chosen, and the date range as days before and after today.
    /// </summary>
    public static class FilterDialogDataHandler
    {
        private const int DefaultDaysBefore = 30;
        private const int DefaultDaysAfter = 90;

        public static int[] GetSelectedGroupIds()
        {
            return ReadIds(Pref.NumGroups, Pref.Group);
        }

        public static int[] GetSelectedAssociateIds()
        {
            return ReadIds(Pref.NumAssociates, Pref.Associate);
        }

        /// <summary>
        /// True when the filter lets every associate through; the default when nothing is saved.
        /// </summary>
        public static bool AreAllAssociatesSelected
        {
            get { return SoPreference.GetBool(Pref.Section, Pref.All, true); }
        }

        public static DateTime GetFromDate()
        {
            return DateTime.Today.AddDays(-SoPreference.GetInt(Pref.Section, Pref.DaysBefore, DefaultDaysBefore));
        }

        public static DateTime GetToDate()
        {
            return DateTime.Today.AddDays(SoPreference.GetInt(Pref.Section, Pref.DaysAfter, DefaultDaysAfter));
        }

        public static void Save(int[] groupIds, int[] associateIds, DateTime fromDate, DateTime toDate)
        {
            groupIds = groupIds ?? new int[0];
            associateIds = associateIds ?? new int[0];
            WriteIds(Pref.NumGroups, Pref.Group, groupIds);
            WriteIds(Pref.NumAssociates, Pref.Associate, associateIds);
            bool all = !AssociateCache.GetCurrent().GetAssociateIds().Except(associateIds).Any();
            Set(Pref.All, all ? "1" : "0");
            Set(Pref.DaysBefore, Convert.ToString((DateTime.Today - fromDate.Date).Days));
            Set(Pref.DaysAfter, Convert.ToString((toDate.Date - DateTime.Today).Days));
        }

        /// <summary>
        /// Restricts the query to the filter's date range on <paramref name="dateField"/> and, unless all
        /// associates are chosen or <paramref name="skipAssociates"/> is set, to the chosen associates and
        /// the members of the chosen groups on <paramref name="associateField"/>.
        /// </summary>
        public static void AddFilterRestrictions(Select query, FieldInfo associateField, FieldInfo dateField, bool skipAssociates = false)
        {
            AddDateRestriction(query, dateField);
            if (!skipAssociates && !AreAllAssociatesSelected)
            {
                query.RestrictionAnd(associateField.In(Argument.ToArgumentArray<int>(GetFilteredAssociateIds())));
            }
        }

        /// <summary>
        /// As <see cref="AddFilterRestrictions"/>, for tables that store the user as an ej user id.
        /// </summary>
        public static void AddFilterRestrictionsByEjuser(Select query, FieldInfo ejUserField, FieldInfo dateField)
        {
            AddDateRestriction(query, dateField);
            if (!AreAllAssociatesSelected)
            {
                AssociateCache cache = AssociateCache.GetCurrent();
                int[] ejUserIds = GetFilteredAssociateIds().Select(cache.GetAssociateEjUserId).Where(id => id > 0).ToArray();
                query.RestrictionAnd(ejUserField.In(Argument.ToArgumentArray<int>(ejUserIds)));
            }
        }

        private static void AddDateRestriction(Select query, FieldInfo dateField)
        {
            query.RestrictionAnd(dateField.GreaterThanOrEqual(S.Parameter(GetFromDate())));
            query.RestrictionAnd(dateField.LessThan(S.Parameter(GetToDate().AddDays(1))));
        }

        private static int[] GetFilteredAssociateIds()
        {
            HashSet<int> ids = new HashSet<int>(GetSelectedAssociateIds());
            int[] groups = GetSelectedGroupIds();
            if (groups.Length > 0)
            {
                AssociateCache cache = AssociateCache.GetCurrent();
                foreach (int associateId in cache.GetAssociateIds())
                {
                    var associate = cache.GetAssociate(associateId);
                    if (associate != null && Array.IndexOf(groups, associate.GroupIdx) >= 0)
                        ids.Add(associateId);
                }
            }
            return ids.ToArray();
        }

        private static int[] ReadIds(string countKey, string idKey)
        {
            int count = SoPreference.GetInt(Pref.Section, countKey, 0);
            int[] ids = new int[Math.Max(count, 0)];
            for (int i = 0; i < ids.Length; i++)
                ids[i] = SoPreference.GetInt(Pref.Section, idKey + i, 0);
            return ids;
        }

        private static void WriteIds(string countKey, string idKey, int[] ids)
        {
            Set(countKey, Convert.ToString(ids.Length));
            for (int i = 0; i < ids.Length; i++)
                Set(idKey + i, Convert.ToString(ids[i]));
        }

        private static void Set(string key, string value)
        {
            SoPreference.SetPreferenceAsync(Pref.Section, key, value).GetAwaiter().GetResult();
        }
    }
}
