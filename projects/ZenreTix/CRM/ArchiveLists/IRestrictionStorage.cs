/*
 * Declares a plugin contract for persisting archive restrictions, keyed by provider name plus
 * storage key. Within one key, groups are addressed by an integer rank, while a separate flat list
 * holds restrictions outside the group structure.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public interface IRestrictionStorage : ZenreTix.Factory.IPlugin
    {
        void SaveRestrictionGroup(string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup);
        ArchiveRestrictionGroup GetRestrictionGroup(string providerName, string storageKey, int rank);
        ArchiveRestrictionGroup[] GetRestrictionGroups(string providerName, string storageKey);

        ArchiveRestrictionInfo[] GetRestrictionsForGroup(string providerName, string storageKey, int rank);
        void DeleteRestrictionGroup(string providerName, string storageKey, int rank);

        // restrictions are the 'flat' list of restrictions, not the groups
        void SaveRestrictions(string providerName, string storageKey,
                params ArchiveRestrictionInfo[] restrictions);
        ArchiveRestrictionInfo[] GetRestrictions(string providerName, string storageKey);

        /// <summary>
        /// Takes column names as params, so callers may pass them inline or as an array.
        /// </summary>
        ArchiveRestrictionInfo[] GetSpecifiedRestrictionsWithDefaults(string providerName, string storageKey, params string[] columnNames);

        string[] GetHandledColumns(string providerName);

        // stateful:
        string Context { get; set; }
        void CopyCriteria(int sourceSearchCriteriaId, int ownerTable, int ownerId);
        /// <summary>
        /// groupRank defaults to 0, so callers that omit it address the group of rank 0.
        /// </summary>
        void DeleteCriteria(string providerName, string storageKey, int groupRank = 0);
    }
}
