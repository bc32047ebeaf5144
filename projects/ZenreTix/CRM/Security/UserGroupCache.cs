/*
 * Keeps every user group and every group-to-associate link in memory and answers membership
 * questions from them. OnLoadAsync fills one dictionary keyed by group id and two lookups built
 * from the same link rows, one keyed by group and one by associate. The query methods read only
 * these fields, so they need the cache to be loaded first. An associate's primary group is not
 * stored here: it is read from the associate cache on each call, while secondary groups come from
 * the links. Overloads without an associate id use the current principal's associate id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.Controllers;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    [CacheV2(0)]
    public sealed partial class UserGroupCache : CacheBaseV2
    {
        /// <summary>
        /// The cache of the current tenant, loaded by the cache manager on first use.
        /// </summary>
        public static UserGroupCache GetCurrent()
        {
            return ClassFactory.Create<CacheManager>().Get<UserGroupCache>();
        }

        /// <summary>
        /// Result of GetGroupRelationToUser; a shared primary group wins over shared secondary
        /// groups.
        /// </summary>
        public enum GroupRelation
        {
            NoGroupsInCommon,
            InMyPrimaryGroup,
            InMySecondaryGroup
        }

        private IReadOnlyDictionary<int, UserGroupRecordData> _userGroups;
        /// <summary>
        /// Indexing an ILookup with a key it lacks gives an empty sequence, so unknown group or
        /// associate ids give empty results instead of throwing.
        /// </summary>
        private ILookup<int, UserGroupLinkRecordData> _userGroupLinksByUserGroup; // for getting users in a group
        private ILookup<int, UserGroupLinkRecordData> _userGroupLinksByAssociate;  // for getting secondary groups for a user

        public int GetCount()
        {
            return _userGroups.Count;
        }

        public IEnumerable<int> GetUserGroupIds()
        {
            return _userGroups.Keys;
        }

        public GroupRelation GetGroupRelationToUser(int toAssociateId)
        {
            return GetGroupRelationToUser(SoContext.CurrentPrincipal.GetAssociateId(), toAssociateId);    
        }

        public GroupRelation GetGroupRelationToUser(int fromAssociateId, int toAssociateId)
        {
            return GetGroupRelationToUser(fromAssociateId, toAssociateId, out _);
        }

        public GroupRelation GetGroupRelationToUser(int fromAssociateId, int toAssociateId, out int firstCommonGroup)
        {
            // Ids of zero or below skip both checks and give NoGroupsInCommon with
            // firstCommonGroup 0.
            if (fromAssociateId > 0 && toAssociateId > 0)
            {
                var myGroup = GetDefaultUserGroup(fromAssociateId);
                // The myGroup > 0 test keeps two associates without a default group, both 0, from
                // counting as sharing one.
                if (myGroup > 0 && myGroup == GetDefaultUserGroup(toAssociateId))
                {
                    firstCommonGroup = myGroup;
                    return GroupRelation.InMyPrimaryGroup;
                }

                // Only secondary groups are compared here, so a group that is primary for one side
                // and secondary for the other is not matched; Intersect keeps the first
                // associate's order, so First picks the earliest shared group in that order.
                var groupsInCommon = GetSecondaryGroupsForAssociate(fromAssociateId).Intersect(GetSecondaryGroupsForAssociate(toAssociateId));
                if (groupsInCommon.Any())
                {
                    firstCommonGroup = groupsInCommon.First();
                    return GroupRelation.InMySecondaryGroup;
                }
            }
            firstCommonGroup = 0;
            return GroupRelation.NoGroupsInCommon;
        }

        public bool IsAssociateInGroup(int userGroupId)
        {
            return IsAssociateInGroup(SoContext.CurrentPrincipal.GetAssociateId(), userGroupId);
        }

        public bool IsAssociateInGroup(int associateId, int userGroupId)
        {
            return GetAllGroupsForAssociate(associateId).Contains(userGroupId);
        }

        public IEnumerable<int> GetAssociatesInGroup(int userGroupId)
        {
            return _userGroupLinksByUserGroup[userGroupId].Select(u => u.AssocId);
        }

        public IEnumerable<int> GetSecondaryGroupsForAssociate()
        {
            return GetSecondaryGroupsForAssociate(SoContext.CurrentPrincipal.GetAssociateId());
        }

        public IEnumerable<int> GetSecondaryGroupsForAssociate(int associateId)
        {
            return _userGroupLinksByAssociate[associateId].Select(u => u.UserGroupId);
        }

        public IEnumerable<int> GetAllGroupsForAssociate()
        {
            return GetAllGroupsForAssociate(SoContext.CurrentPrincipal.GetAssociateId());
        }

        /// <summary>
        /// Example: default group 5 and secondary groups 7 and 5 give 5, 7; the 0 filter drops the
        /// default when there is none, and Distinct removes a default that is also linked as
        /// secondary.
        /// </summary>
        public IEnumerable<int> GetAllGroupsForAssociate(int associateId)
        {
            return GetSecondaryGroupsForAssociate(associateId)
                .Prepend(GetDefaultUserGroup(associateId))
                .Where(i => i != 0)
                .Distinct();
        }

        public int GetDefaultUserGroup()
        {
            return GetDefaultUserGroup(SoContext.CurrentPrincipal.GetAssociateId());
        }

        public int GetDefaultUserGroup(int associateId)
        {
            var assocCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();
            // An associate missing from the associate cache gives 0, the same as having no default
            // group.
            return assocCache.GetAssociate(associateId)?.GroupIdx ?? 0;
        }

        public UserGroupRecordData GetUserGroup(int userGroupId)
        {
            _userGroups.TryGetValue(userGroupId, out var row);
            return row;
        }

        /// <summary>
        /// The attribute generates a synchronous counterpart from this method, so changes here
        /// carry into both.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected override async Task OnLoadAsync(System.Threading.CancellationToken cancellationToken)
        {
            // ToDictionaryAsync throws if two rows share a UserGroupId.
            _userGroups = await UserGroupRecordDataExtensions.FromSelectAsync(S.NewSelect<UserGroupTableInfo>(), cancellationToken).ToDictionaryAsync(r => r.UserGroupId, r => r, cancellationToken: cancellationToken);

            // This one link sequence feeds both lookups below.
            var userGroupLinks = UserGroupLinkRecordDataExtensions.FromSelectAsync(S.NewSelect<UserGroupLinkTableInfo>(), cancellationToken);

            _userGroupLinksByUserGroup = await userGroupLinks.ToLookupAsync(u => u.UserGroupId, cancellationToken: cancellationToken);
            _userGroupLinksByAssociate = await userGroupLinks.ToLookupAsync(u => u.AssocId, cancellationToken: cancellationToken);
        }

        protected internal override IEnumerable<string> TableNames { get; } = ["UserGroup", "UserGroupLink"];
    }
}
