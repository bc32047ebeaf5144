/*
 * Builds the "visible for" choice list for the associates named in a comma separated id string.
 * When only one associate is given, the list opens with that associate and then that associate's
 * default user group. Next come the other groups that every given associate belongs to, sorted by
 * name or by rank as the user-group sort preference says. The list ends with an "all" entry unless
 * the extra info is "skipVisibleForAll". Group items use the negated group id as their item id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tooltips;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName), MDOAdditionalInfo(/*Description*/ "Comma separated list of associate ids", /*Example*/ "123,234,34")]
    public class VisibleForListProvider : LiteralsOnlyBase
    {
        public new const string ProviderName = "VisibleFor";

        protected override void AddItems()
        {
            var skipVisibleForAll = false;
            if (ExtraInfo == "skipVisibleForAll")
                skipVisibleForAll = true;

            var ids = CollectionOps.ParseDelimitedStringToIntArray(ExtraInfo);

            // Dictionary keys drop duplicates and zero ids are skipped, so "12,12,0" leaves the
            // single associate 12.
            var associates = new Dictionary<int, object>(ids.Count);
            foreach (var id in ids)
            {
                if (id != 0)
                    associates[id] = null;
            }

            //If we didn't get any associates pass in the current associate
            if (associates.Count == 0)
            {
                // With no usable ids the current user's associate is used, so every later step has
                // at least one associate.
                associates.Add(SoContext.CurrentPrincipal.AssociateId, null);
            }

            short rank = 1;

            var firstAssociate = CollectionOps.GetFirstElement(associates);
            var firstAssociateId = firstAssociate.Key;

            // The associate entry, like the default-group entry below, is offered only when
            // exactly one associate is in play.
            if (associates.Count == 1)
            {
                var assocName = AssociateCache.GetCurrent().GetAssociateFullName(firstAssociateId);
                RawRootItems.Add(new SoListItem(firstAssociateId, assocName, TooltipProvider.MakeTooltipHint("associate_id", firstAssociateId), rank++, false,
                    Visibility.Associate.ToString(), 0, "Associate_Current", string.Empty, firstAssociateId.ToString(), ""));
            }

            Dictionary<int, object> sharedGroups = null;
            // Intersects group memberships across associates: with A in groups 1,2,3 and B in
            // 2,3,5 the result is 2,3. The first pass keeps all of A's groups. The loop stops once
            // the set is empty, since an empty intersection cannot grow again.
            foreach (var associateId in associates.Keys)
            {
                var targetGroups = new Dictionary<int, object>(sharedGroups == null ? 20 : sharedGroups.Count);
                foreach (var groupId in UserGroupCache.GetCurrent().GetAllGroupsForAssociate(associateId))
                {
                    //If it's the first one, add it
                    if (sharedGroups == null || sharedGroups.ContainsKey(groupId))
                        targetGroups[groupId] = null;
                }
                sharedGroups = targetGroups;
                if (sharedGroups.Count == 0)
                    break;
            }

            var defaultGroupId = 0;
            if (associates.Count == 1)
            {
                // The default group is listed first, and only if it is in the shared set. It is
                // left out of the sorted list below. With several associates defaultGroupId stays
                // 0, so no group is held back.
                defaultGroupId = UserGroupCache.GetCurrent().GetDefaultUserGroup(firstAssociateId);
                UserGroupRecordData ug = UserGroupCache.GetCurrent().GetUserGroup(defaultGroupId);
                if (ug != null && sharedGroups.ContainsKey(defaultGroupId))
                    RawRootItems.Add(new SoListItem(-ug.UserGroupId, ug.Name, ug.Tooltip, rank++, false, Visibility.Group.ToString(),
                        0, "Group_BlueGreen", string.Empty, ug.UserGroupId.ToString(), ""));
            }

            var sharedGroupIdKeys = new System.Collections.Generic.List<int>(sharedGroups.Count);
            foreach (var groupId in sharedGroups.Keys)
            {
                if (groupId != defaultGroupId)
                    sharedGroupIdKeys.Add(groupId);
            }

            // Both comparers look each group up in the cache on every comparison.
            if (MDOPreferenceCache.GetCurrent().GetPreferredSortOrder("UserGroup") == MDOSortOrder.Alphabetic)
            {
                sharedGroupIdKeys.Sort(CompareGroupsByName);
            }
            else
            {
                sharedGroupIdKeys.Sort(CompareGroupsByRank);
            }

            foreach (var groupId in sharedGroupIdKeys)
            {
                UserGroupRecordData ug = UserGroupCache.GetCurrent().GetUserGroup(groupId);
                if (ug != null)
                    RawRootItems.Add(new SoListItem(-ug.UserGroupId, ug.Name, ug.Tooltip, rank++, false, Visibility.Group.ToString(),
                        0, "associategroup", string.Empty, ug.UserGroupId.ToString(), ""));
            }

            // Int32.MinValue marks the all entry, and its string form is the entry's data value.
            if (!skipVisibleForAll)
                RawRootItems.Add(new SoListItem(Int32.MinValue, "[SR_VFC_ALL]", string.Empty, rank++, false, Visibility.All.ToString(), 0, string.Empty, string.Empty, Int32.MinValue.ToString(), ""));
        }

        private int CompareGroupsByName(int leftId, int rightId)
        {
            string leftName = UserGroupCache.GetCurrent().GetUserGroup(leftId).Name;
            string rightName = UserGroupCache.GetCurrent().GetUserGroup(rightId).Name;
            // Ordinal, case-insensitive comparison, so "sales" and "Sales" sort as equal.
            return StringComparer.OrdinalIgnoreCase.Compare(leftName, rightName);
        }

        private int CompareGroupsByRank(int leftId, int rightId)
        {
            int leftRank = UserGroupCache.GetCurrent().GetUserGroup(leftId).Rank;
            int rightRank = UserGroupCache.GetCurrent().GetUserGroup(rightId).Rank;
            return leftRank.CompareTo(rightRank);
        }
    }
}
