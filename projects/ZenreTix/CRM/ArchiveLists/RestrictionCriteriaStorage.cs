/*
 * Persists archive restrictions in four linked tables: a search criteria row per owner, ranked
 * groups under it, one criterion row per restriction, and ranked value rows per criterion. The
 * owner comes from a "table=id" storage key, the provider's owner type, and the GUI name carried
 * after a "|" in the provider name. Saving checks rights, takes the shared static lock, resolves
 * or creates the target group, and hands the rows to SaveInfo, which overwrites the group's
 * existing rows in rank order before inserting or deleting the difference. Loading runs one joined
 * query, folds its rows per criterion, and decodes each one as a saint, udef, id-mapped or named
 * column. Column, udef, operator and owner-type mappings come from the mapping configuration and
 * are cached in static fields shared by all instances, guarded by the same lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NodaTime;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

using SD = ZenreTix.Data;
using ZenreTix.Data.Cache;
using SO = ZenreTix.Data.SQL;
using SOD = ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The static constructor reads this attribute back, and CheckRights uses its provider name,
    /// key prefix and target table to check rights on keys such as "selection=42" for the
    /// ContactDynamicSelection provider.
    /// </summary>
    [RestrictionStoragePlugin("Criteria")]
    [RestrictionStorageSentry(/*providerName*/"ContactDynamicSelection", /*storageKey*/"selection", /*targetTable*/"selection")]
    public sealed class RestrictionCriteriaStorage : RestrictionStorageBase
    {
        /// <summary>
        /// Storage type name that selects the operator and column mappings from the mapping
        /// configuration, and that appears in error and log messages.
        /// </summary>
        public const string StorageType = "Criteria";
        /// <summary>
        /// CriterionId written for restrictions with no criterion, udef or saint mapping; such rows
        /// are found again through their ColumnName.
        /// </summary>
        private const int UnNamedColumnId = 0;
        /// <summary>
        /// Separates the provider name from the GUI name, as in "Provider|Gui". The GUI part is
        /// stored in and matched against OwnerGuiName, which keeps criteria with different GUI
        /// names apart for the same owner key.
        /// </summary>
        private const string ProviderNameGuiNameDelimiter = "|";

        /// <summary>
        /// Monitor shared across instances because it is static. The save, load and group-delete
        /// methods and the mapping initializers all lock on it. C# locks are reentrant, so nested
        /// calls such as GetRestrictionGroups into GetRestrictionsForGroup do not deadlock.
        /// </summary>
        [AllowedMultitenantStatic]
        private static object _lock;
        /// <summary>
        /// Per-provider mapping cache, keyed case-insensitively by stripped provider name.
        /// InitializeColumnMapping fills it on first use and Flush empties it.
        /// </summary>
        [AllowedMultitenantStatic]
        private static Dictionary<string, ProviderMappingInformation> _providerMapping;
        /// <summary>
        /// Two-way map between operator names (left) and the numeric OperatorId stored on criterion
        /// rows (right). Saving looks it up by name and decoding looks it up by id.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ZenreTix.Util.TwoWayDictionary<string, ushort> _operatorMapping;
        /// <summary>
        /// Maps stripped provider names to the owner type stored on search criteria rows.
        /// ConstructCriteriaKey reads it, and a contact-search rule there can override the result.
        /// </summary>
        [AllowedMultitenantStatic]
        private static ZenreTix.Util.TwoWayDictionary<string, ushort> _criteriaOwnerTypeMapping;
        /// <summary>
        /// Sentry attributes declared on this class, cached once so that CheckRights does not use
        /// reflection on every call.
        /// </summary>
        [AllowedMultitenantStatic]
        private static RestrictionStorageSentryAttribute[] _sentryAttributes;

        /// <summary>
        /// Runs once, before the type is first used, so the operator and owner-type maps and the
        /// attribute cache are shared by every instance.
        /// </summary>
        static RestrictionCriteriaStorage()
        {
            // The lock object must exist before the two initializers run, because both of them
            // lock on it.
            _lock = new object();
            InitializeCriteriaOwnerTypeMapping();
            InitializeOperatorMapping();
            // The case-insensitive comparer makes "Find" and "find" share one cache entry.
            _providerMapping = new Dictionary<string, ProviderMappingInformation>(10, StringComparer.OrdinalIgnoreCase);

            // GetCustomAttributes returns an array whose runtime type is the requested attribute
            // type, which is why the cast to RestrictionStorageSentryAttribute[] succeeds.
            object[] sentryAttributes = Attribute.GetCustomAttributes(typeof(RestrictionCriteriaStorage), typeof(RestrictionStorageSentryAttribute));
            _sentryAttributes = (RestrictionStorageSentryAttribute[])sentryAttributes;
        }

        /// <summary>
        /// Returns the part before the "|" delimiter, so "Provider|Gui" gives "Provider". Anything
        /// that does not split into exactly two non-empty parts comes back unchanged: "Provider",
        /// "|Gui" and "a|b|c" are all returned as given.
        /// </summary>
        public static string GetStrippedProviderName(string rawProviderName)
        {
            string[] providerInfo = rawProviderName.Split(new string[] { ProviderNameGuiNameDelimiter }, StringSplitOptions.RemoveEmptyEntries);

            if (providerInfo.Length == 2)
                return providerInfo[0];
            else return rawProviderName;
        }

        /// <summary>
        /// Counterpart of GetStrippedProviderName. "Provider|Gui" gives "Gui"; any other shape
        /// gives an empty string, which then becomes the OwnerGuiName filter or the stored value.
        /// </summary>
        private static string GetGuiName(string rawProviderName)
        {
            string[] providerInfo = rawProviderName.Split(new string[] { ProviderNameGuiNameDelimiter }, StringSplitOptions.RemoveEmptyEntries);

            if (providerInfo.Length == 2)
                return providerInfo[1];

            return string.Empty;
        }

        /// <summary>
        /// Replaces the restrictions of the group that CreateCriteriaAndGroup resolves for the
        /// owner. An empty array instead deletes every group of the owner and the criteria rows
        /// themselves. Throws SoSentryException when CheckRights refuses update rights.
        /// </summary>
        public override void SaveRestrictions(string providerName, string storageKey, params ArchiveRestrictionInfo[] restrictions)
        {
            string strippedProviderName = GetStrippedProviderName(providerName);

            // Rights are checked against the stripped name. The full name goes on to the storage
            // calls so that the GUI part still selects the OwnerGuiName.
            if (CheckRights(strippedProviderName, storageKey, true))
            {
                lock (_lock)
                {
                    if (restrictions.Length == 0)
                    {
                        DeleteCriteria(providerName, storageKey, -1);
                        return;
                    }

                    // Column info and display values must be filled first. SetColumnValue
                    // dispatches on ColumnInfo.RestrictionType, and list-type value rows store the
                    // display value as their StringValue.
                    RestrictionOperations.PopulateColumnInfo(strippedProviderName, Context, restrictions);
                    RestrictionOperations.PopulateDisplayValues(restrictions);
                    SaveCriteriaRestrictions(providerName, storageKey, restrictions);
                }
                return;
            }
            throw new SoSentryException("Insufficient rights to manage criteria for provider " + strippedProviderName + " using storage key " + storageKey);
        }

        /// <summary>
        /// Creates or updates the group with the given rank under the owner's criteria row, then
        /// writes its restrictions into that group. When the storage key does not resolve to an
        /// owner, nothing is stored and no error is raised.
        /// </summary>
        public override void SaveRestrictionGroup(string providerName, string storageKey, ArchiveRestrictionGroup restrictionGroup)
        {
            string strippedProviderName = GetStrippedProviderName(providerName);
            string guiName = GetGuiName(providerName);

            if (CheckRights(strippedProviderName, storageKey, true))
            {
                lock (_lock)
                {
                    // Getting existing searchCriteriaGroup
                    ushort ownerType;
                    ushort ownerTable;
                    int ownerId;
                    // ConstructCriteriaKey turns "table=id" into the owner triple. For example,
                    // "associate=5" gives the table number of "associate", owner id 5, and the
                    // owner type mapped for the provider.
                    if (ConstructCriteriaKey(strippedProviderName, storageKey, out ownerType, out ownerTable, out ownerId))
                    {
                        // Getting searchCriteriaGroup
                        var customSearch = new CRM.Rows.SearchCriteriaGroupRow.CustomSearch();
                        var searchCriteriaTableInfo = SD.TablesInfo.GetSearchCriteriaTableInfo();

                        // Join with SearchCriteria table
                        customSearch.JoinRestriction.InnerJoin(searchCriteriaTableInfo.SearchCriteriaId.Equal(customSearch.TableInfo.SearchCriteriaId));

                        // Where
                        customSearch.Restriction = searchCriteriaTableInfo.OwnerType.Equal(SD.S.Parameter((int)ownerType)).And(searchCriteriaTableInfo.OwnerTable.Equal(SD.S.Parameter((int)ownerTable))).And(searchCriteriaTableInfo.OwnerId.Equal(SD.S.Parameter(ownerId))).And(searchCriteriaTableInfo.OwnerGuiName.Like(SD.S.Parameter(guiName)));
                        // Rank picks one group among the owner's groups. When no group matches,
                        // the returned row reports IsNew, and a parent criteria row is then found
                        // or created.
                        customSearch.RestrictionAnd(customSearch.TableInfo.Rank.Equal(restrictionGroup.Rank));

                        var searchCriteriaGroup = CRM.Rows.SearchCriteriaGroupRow.GetFromCustomSearch(customSearch);

                        // If new, need to save SearchCriteria as well
                        if (searchCriteriaGroup.IsNew)
                        {
                            // A new group still needs a parent criteria row. The owner's existing
                            // criteria row is reused when one matches the same owner and GUI name;
                            // otherwise a new one is created.
                            var customSearchSc = new CRM.Rows.SearchCriteriaRow.CustomSearch();

                            // Where
                            customSearchSc.Restriction = customSearchSc.TableInfo.OwnerType.Equal(SD.S.Parameter((int)ownerType))
                                .And(customSearchSc.TableInfo.OwnerTable.Equal(SD.S.Parameter((int)ownerTable)))
                                .And(customSearchSc.TableInfo.OwnerId.Equal(SD.S.Parameter(ownerId)))
                                .And(customSearchSc.TableInfo.OwnerGuiName.Like(SD.S.Parameter(guiName)));

                            var searchCriteria = CRM.Rows.SearchCriteriaRow.GetFromCustomSearch(customSearchSc);

                            if (searchCriteria.IsNew)
                            {
                                // This name uses the stripped provider name, while
                                // CreateCriteriaAndGroup names its rows with the full provider
                                // name including any GUI part.
                                searchCriteria.Name = strippedProviderName + " " + storageKey;
                                searchCriteria.OwnerGuiName = guiName;
                                searchCriteria.OwnerId = ownerId;
                                searchCriteria.OwnerTable = (short)ownerTable;
                                searchCriteria.OwnerType = (short)ownerType;
                                searchCriteria.Save();
                            }
                            // Links the group to its parent before the group is saved, so the
                            // group row is written with its SearchCriteriaId.
                            searchCriteriaGroup.SearchCriteriaId = searchCriteria.SearchCriteriaId;
                        }

                        // Saving searchCriteriaGroup
                        searchCriteriaGroup.Name = restrictionGroup.Name;
                        searchCriteriaGroup.Rank = restrictionGroup.Rank;
                        // The description lives in a separate text row. The text row loaded by the
                        // group's TextId is overwritten and saved, and its TextId is written back
                        // so that the group points at the saved text.
                        var text = CRM.Rows.TextRow.GetFromIdxTextId(searchCriteriaGroup.TextId);
                        text.Text = restrictionGroup.Description;
                        text.Type = SD.TextType.SearchCriteriaGroupInfo;
                        text.Save();
                        searchCriteriaGroup.TextId = text.TextId;

                        searchCriteriaGroup.Save();

                        // The restrictions are written into this group's id directly, bypassing
                        // the rank-0 lookup in CreateCriteriaAndGroup.
                        RestrictionOperations.PopulateColumnInfo(strippedProviderName, Context, restrictionGroup.Restrictions);
                        RestrictionOperations.PopulateDisplayValues(restrictionGroup.Restrictions);
                        SaveCriteriaRestrictions(providerName, storageKey, restrictionGroup.Restrictions, searchCriteriaGroup.SearchCriteriaGroupId);
                    }
                }
                return;
            }
            throw new SoSentryException("Insufficient rights to manage restriction groups for provider " + strippedProviderName + " using storage key " + storageKey);
        }

        /// <summary>
        /// Removes one group by rank, together with its criteria and values. The owner's criteria
        /// row and the other groups stay; the private DeleteCriteria performs the cascade.
        /// </summary>
        public override void DeleteRestrictionGroup(string providerName, string storageKey, int rank)
        {
            string strippedProviderName = GetStrippedProviderName(providerName);

            if (CheckRights(strippedProviderName, storageKey, true))
            {
                lock (_lock)
                {
                    // The public DeleteCriteria throws SoIllegalOperationException when the
                    // storage key does not resolve, so this method fails on such keys, unlike the
                    // save path.
                    DeleteCriteria(providerName, storageKey, rank);
                }
                return;
            }
            throw new SoSentryException("Insufficient rights to manage restriction groups for provider " + strippedProviderName + " using storage key " + storageKey);
        }

        /// <summary>
        /// Reads one group by rank. Returns an empty ArchiveRestrictionGroup when the storage key
        /// does not resolve, and throws SoSentryException when read rights are refused.
        /// </summary>
        public override ArchiveRestrictionGroup GetRestrictionGroup(string providerName, string storageKey, int rank)
        {
            var outRestrictionGroup = new ArchiveRestrictionGroup();
            string strippedProviderName = GetStrippedProviderName(providerName);

            if (CheckRights(strippedProviderName, storageKey, false))
            {

                var guiName = GetGuiName(providerName);

                lock (_lock)
                {
                    ushort ownerType;
                    ushort ownerTable;
                    int ownerId;
                    // Uses the same owner and GUI filter as SaveRestrictionGroup, so a group saved
                    // under "Provider|Gui" is looked up with that same GUI name.
                    if (ConstructCriteriaKey(strippedProviderName, storageKey, out ownerType, out ownerTable, out ownerId))
                    {
                        // Getting searchCriteriaGroup
                        var customSearch = new CRM.Rows.SearchCriteriaGroupRow.CustomSearch();
                        var searchCriteriaTableInfo = SD.TablesInfo.GetSearchCriteriaTableInfo();

                        customSearch.JoinRestriction.InnerJoin(searchCriteriaTableInfo.SearchCriteriaId.Equal(customSearch.TableInfo.SearchCriteriaId));

                        customSearch.Restriction = searchCriteriaTableInfo.OwnerType.Equal(SD.S.Parameter((int)ownerType)).And(searchCriteriaTableInfo.OwnerTable.Equal(SD.S.Parameter((int)ownerTable))).And(searchCriteriaTableInfo.OwnerId.Equal(SD.S.Parameter(ownerId))).And(searchCriteriaTableInfo.OwnerGuiName.Like(SD.S.Parameter(guiName)));
                        customSearch.RestrictionAnd(customSearch.TableInfo.Rank.Equal(rank));

                        var searchCriteriaGroup = CRM.Rows.SearchCriteriaGroupRow.GetFromCustomSearch(customSearch);

                        // Setting restrictionGroup
                        outRestrictionGroup.Name = searchCriteriaGroup.Name;
                        // A TextId of 0 means no description text was stored; the text table is
                        // read only for non-zero ids.
                        outRestrictionGroup.Description = searchCriteriaGroup.TextId == 0 ? "" : CRM.Rows.TextRow.GetFromIdxTextId(searchCriteriaGroup.TextId).Text;
                        outRestrictionGroup.Rank = searchCriteriaGroup.Rank;
                        // Restrictions are loaded through the public GetRestrictionsForGroup,
                        // which checks rights and takes the lock again. Because the lock is
                        // reentrant, this nested call proceeds.
                        outRestrictionGroup.Restrictions = GetRestrictionsForGroup(providerName, storageKey, searchCriteriaGroup.Rank);
                    }
                }
                return outRestrictionGroup;
            }

            throw new SoSentryException("Insufficient rights to manage restriction groups for provider " + strippedProviderName + " using storage key " + storageKey);
        }

        /// <summary>
        /// Lists the owner's groups in ascending rank, each with its name, description and
        /// restrictions. An unresolved storage key gives an empty array.
        /// </summary>
        public override ArchiveRestrictionGroup[] GetRestrictionGroups(string providerName, string storageKey)
        {
            var outRestrictionGroups = new List<ArchiveRestrictionGroup>();
            string strippedProviderName = GetStrippedProviderName(providerName);

            if (CheckRights(strippedProviderName, storageKey, false))
            {
                var guiName = GetGuiName(providerName);

                lock (_lock)
                {
                    ushort ownerType;
                    ushort ownerTable;
                    int ownerId;
                    if (ConstructCriteriaKey(strippedProviderName, storageKey, out ownerType, out ownerTable, out ownerId))
                    {
                        // Getting searchCriteriaGroup
                        var customSearch = new CRM.Rows.SearchCriteriaGroupRows.CustomSearch();
                        var searchCriteriaTableInfo = SD.TablesInfo.GetSearchCriteriaTableInfo();

                        customSearch.JoinRestriction.InnerJoin(searchCriteriaTableInfo.SearchCriteriaId.Equal(customSearch.TableInfo.SearchCriteriaId));

                        customSearch.Restriction = searchCriteriaTableInfo.OwnerType.Equal(SD.S.Parameter((int)ownerType)).And(searchCriteriaTableInfo.OwnerTable.Equal(SD.S.Parameter((int)ownerTable))).And(searchCriteriaTableInfo.OwnerId.Equal(SD.S.Parameter(ownerId))).And(searchCriteriaTableInfo.OwnerGuiName.Like(SD.S.Parameter(guiName)));
                        customSearch.OrderBy.Add(customSearch.TableInfo.Rank, SD.OrderBySortType.Ascending);

                        CRM.Rows.SearchCriteriaGroupRows searchCriteriaGroups = CRM.Rows.SearchCriteriaGroupRows.GetFromCustomSearch(customSearch);

                        // The rows come back untyped, so each one is cast, and anything that is
                        // not a SearchCriteriaGroupRow is skipped.
                        foreach (object group in searchCriteriaGroups)
                        {
                            var searchCriteriaGroup = group as CRM.Rows.SearchCriteriaGroupRow;
                            if (searchCriteriaGroup != null)
                            {
                                // Setting restrictionGroup
                                var outRestrictionGroup = new ArchiveRestrictionGroup();
                                outRestrictionGroup.Name = searchCriteriaGroup.Name;
                                outRestrictionGroup.Description = searchCriteriaGroup.TextId == 0 ? "" : CRM.Rows.TextRow.GetFromIdxTextId(searchCriteriaGroup.TextId).Text;
                                outRestrictionGroup.Rank = searchCriteriaGroup.Rank;
                                // Each group costs one more query, because GetRestrictionsForGroup
                                // runs its own joined query for that rank.
                                outRestrictionGroup.Restrictions = GetRestrictionsForGroup(providerName, storageKey, searchCriteriaGroup.Rank);
                                outRestrictionGroups.Add(outRestrictionGroup);
                            }
                        }
                    }
                }
                return outRestrictionGroups.ToArray();
            }
            throw new SoSentryException("Insufficient rights to manage restriction groups for provider " + strippedProviderName + " using storage key " + storageKey);
        }

        /// <summary>
        /// Clones a whole criteria tree to another owner table and id: the criteria row, its
        /// groups, their criteria and their values. Each level's children are read before the
        /// parent is re-saved as new, because the child queries filter on the parent's original id.
        /// </summary>
        public override void CopyCriteria(int sourceSearchCriteriaId, int ownerTable, int ownerId)
        {
            var searchCriteria = CRM.Rows.SearchCriteriaRow.GetFromIdxSearchCriteriaId(sourceSearchCriteriaId);
            // SetRowAsNew makes the following Save insert a copy, whose id the children then use.
            // OwnerType and OwnerGuiName are kept from the source row.
            searchCriteria.SetRowAsNew();
            searchCriteria.OwnerTable = (short)ownerTable;
            searchCriteria.OwnerId = ownerId;

            // The copy keeps the first word of the source name and appends the target table's
            // dictionary name and the owner id. For example, "Prov x=5" copied to owner id 12 of a
            // table named "contact" becomes "Prov contact=12". An empty source name gives a name
            // with a leading blank.
            var baseName = searchCriteria.Name.Split(' ').FirstOrDefault() ?? "";
            searchCriteria.Name = $"{baseName} {SD.QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(ownerTable).Name}={ownerId}";
            searchCriteria.Save();

            var customSearch = new CRM.Rows.SearchCriteriaGroupRows.CustomSearch();
            customSearch.Restriction = customSearch.TableInfo.SearchCriteriaId.Equal(SD.S.Parameter(sourceSearchCriteriaId));
            var searchCriteriaGroups = CRM.Rows.SearchCriteriaGroupRows.GetFromCustomSearch(customSearch);
            foreach (CRM.Rows.SearchCriteriaGroupRow searchCriteriaGroup in searchCriteriaGroups)
            {
                var customSearchCriteria = new CRM.Rows.SearchCriterionRows.CustomSearch();
                customSearchCriteria.Restriction = customSearchCriteria.TableInfo.SearchCriteriaGroupId.Equal(SD.S.Parameter(searchCriteriaGroup.SearchCriteriaGroupId));
                // The group's criteria are fetched while the group still has its original id;
                // after SetRowAsNew and Save, the row carries the copy's id.
                var searchCriteriaRows = CRM.Rows.SearchCriterionRows.GetFromCustomSearch(customSearchCriteria);
                searchCriteriaGroup.SetRowAsNew();
                searchCriteriaGroup.SearchCriteriaId = searchCriteria.SearchCriteriaId;
                searchCriteriaGroup.Save();

                foreach (CRM.Rows.SearchCriterionRow searchCriteriaRow in searchCriteriaRows)
                {
                    var customSearchValues = new CRM.Rows.SearchCriterionValueRows.CustomSearch();
                    customSearchValues.Restriction = customSearchValues.TableInfo.SearchCriterionId.Equal(SD.S.Parameter(searchCriteriaRow.SearchCriterionId));
                    var searchCriteriaValues = CRM.Rows.SearchCriterionValueRows.GetFromCustomSearch(customSearchValues);

                    // Same order one level down: the values were read by the original
                    // SearchCriterionId before the criterion is re-inserted.
                    searchCriteriaRow.SetRowAsNew();
                    searchCriteriaRow.SearchCriteriaGroupId = searchCriteriaGroup.SearchCriteriaGroupId;
                    searchCriteriaRow.Save();

                    foreach (CRM.Rows.SearchCriterionValueRow searchCriteriaValue in searchCriteriaValues)
                    {
                        searchCriteriaValue.SetRowAsNew();
                        searchCriteriaValue.SearchCriterionId = searchCriteriaRow.SearchCriterionId;
                        searchCriteriaValue.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the storage key to an owner and deletes that owner's criteria for the GUI name
        /// in providerName. The default groupRank of 0 removes only groups with Rank 0 and their
        /// rows; -1 removes every group and the criteria rows themselves.
        /// </summary>
        public override void DeleteCriteria(string providerName, string storageKey, int groupRank = 0)
        {
            ushort ownerType;
            ushort ownerTable;
            int ownerId;
            var guiName = GetGuiName(providerName);
            var strippedProviderName = GetStrippedProviderName(providerName);
            if (ConstructCriteriaKey(strippedProviderName, storageKey, out ownerType, out ownerTable, out ownerId))
            {
                // Both owner type and GUI name are passed, so the delete is narrowed by them as
                // well as by table and id.
                DeleteCriteria((short)ownerTable, ownerId, ownerType, guiName, groupRank);
                return;
            }
            throw new SoIllegalOperationException($"The combination of provider name {providerName} and key {storageKey} yielded no valid search criterion owner type/table/id for storage type {StorageType}");
        }

        /// <summary>
        /// Deletes all stored criteria for the table and ID. In addition, the type may be specified (to surgically remove criteria saved by a certain application) or a groupRank (to remove a specific set)
        /// </summary>
        private void DeleteCriteria(short ownerTable, int ownerId, ushort? ownerType = null, string ownerGuiName = null, int groupRank = -1)
        {
            // All deletes are collected in one batch and run by a single ExecuteNonQuery at the
            // end. When nothing matches, the batch executed holds no deletes.
            var batchDelete = new SO.BatchSave();
            // The criteria filter starts from table and id and adds owner type and GUI name only
            // when they are given; a null ownerGuiName leaves the GUI name unfiltered.
            var qRoot = SD.S.NewSelect<Data.SearchCriteriaTableInfo>(t =>
            {
                var result = t.OwnerTable.Equal(ownerTable).And(t.OwnerId.Equal(ownerId));
                if (ownerType.HasValue)
                    result = result.And(t.OwnerType.Equal(SD.S.Parameter(ownerType)));
                if (ownerGuiName != null)
                    result = result.And(t.OwnerGuiName.Equal(ownerGuiName));
                return result;
            });

            // Only ids are read. The cascade then walks groups, criteria and values through id
            // lists without loading full rows.
            var searchCriteriaIds = qRoot.Records(t => t.SearchCriteriaId)
                .Select(r => r.Table.SearchCriteriaId[r])
                .ToArray();

            if (searchCriteriaIds.Length != 0)
            {
                // The matching criteria rows are deleted only when every group is deleted, so
                // deleting one group rank keeps the parent criteria row of the other groups.
                if (groupRank == -1)
                    batchDelete.AddRange(searchCriteriaIds.Select(id => SD.S.NewDelete<Data.SearchCriteriaTableInfo>(id)));

                // With a rank, the group query narrows to that rank; for example, rank 2 deletes
                // only groups with Rank 2 under the matched criteria rows.
                var qCriteriaGroup = SD.S.NewSelect<Data.SearchCriteriaGroupTableInfo>(t => {
                    SO.Restriction result = t.SearchCriteriaId.In(searchCriteriaIds);
                    if (groupRank != -1)
                        result = result.And(t.Rank.Equal((short)groupRank));
                    return result;
                });

                var searchCriteriaGroupIds = qCriteriaGroup.Records(t => t.SearchCriteriaGroupId)
                    .Select(r => r.Table.SearchCriteriaGroupId[r])
                    .ToArray();

                if (searchCriteriaGroupIds.Length != 0)
                {
                    batchDelete.AddRange(searchCriteriaGroupIds.Select(id => SD.S.NewDelete<Data.SearchCriteriaGroupTableInfo>(id)));

                    // Each level is collected with an IN list over the ids found one level up, so
                    // a level is skipped when the level above found nothing.
                    var qSearchCriterion = SD.S.NewSelect<Data.SearchCriterionTableInfo>(t => t.SearchCriteriaGroupId.In(searchCriteriaGroupIds));
                    var searchCriterionIds = qSearchCriterion.Records(t => t.SearchCriterionId)
                        .Select(r => r.Table.SearchCriterionId[r])
                        .ToArray();

                    if (searchCriterionIds.Length != 0)
                    {
                        batchDelete.AddRange(searchCriterionIds.Select(id => SD.S.NewDelete<Data.SearchCriterionTableInfo>(id)));

                        var qSearchCriterionValues = SD.S.NewSelect<Data.SearchCriterionValueTableInfo>(t => t.SearchCriterionId.In(searchCriterionIds));
                        var searchCriterionValueIds = qSearchCriterionValues.Records(t => t.SearchCriterionValueId)
                            .Select(r => r.Table.SearchCriterionValueId[r])
                            .ToArray();

                        if (searchCriterionValueIds.Length != 0)
                            batchDelete.AddRange(searchCriterionValueIds.Select(id => SD.S.NewDelete<Data.SearchCriterionValueTableInfo>(id)));
                    }
                }
            }

            batchDelete.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true without a query when the storage key is not "name=number" or the number is
        /// 0, so "associate", "x=abc" and "selection=0" all pass. Otherwise, for each sentry
        /// attribute whose provider and key prefix match case-insensitively, the target row is
        /// selected by id and the table right is checked: FULL when checkForUpdate is set, Select
        /// otherwise.
        /// </summary>
        private bool CheckRights(string providerName, string storageKey, bool checkForUpdate)
        {
            var keyComponents = storageKey.Split('=');

            if (keyComponents.Length != 2 || !int.TryParse(keyComponents[1], out int id) || id == 0)
                return true;

            bool result = true;
            foreach (RestrictionStorageSentryAttribute attr in _sentryAttributes)
            {
                if (!(StringComparer.OrdinalIgnoreCase.Equals(providerName, attr.ProviderName)
                    && StringComparer.OrdinalIgnoreCase.Equals(keyComponents[0], attr.StorageKey)))
                    continue;

                var tableInfo = SD.TablesInfo.GetTableInfo(attr.TargetTable);
                if (tableInfo == null)
                    continue;

                SO.Select selectStatement = SD.S.NewSelect(GetType().Name);
                // The first field of the table info serves as the id field to select and to filter
                // on.
                var idFieldInfo = tableInfo.All[0];
                selectStatement.ReturnFields.Add(idFieldInfo);
                selectStatement.Restriction = idFieldInfo.Equal(SD.S.Parameter(id));


                using (var helper = new SD.QueryExecutionHelper(selectStatement))
                {
                    // The right is checked only when the target row exists; a missing row sets the
                    // result to false.
                    if (helper.Reader.Read())
                        result &= helper.Reader.Sentries.CanTableDo(tableInfo, checkForUpdate ? ZenreTix.CRM.Security.ETableRight.FULL : ZenreTix.CRM.Security.ETableRight.Select);
                    else
                        result = false;
                }

                // Results are combined with &=, and the loop stops at the first refusal, so one
                // failing attribute decides the outcome.
                if (!result)
                    break;
            }

            return result;
        }

        /// <summary>
        /// Saves the criteria to the storage.
        /// </summary>
        private void SaveCriteriaRestrictions(string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, int groupId = 0)
        {
            // Without an explicit group, the rank-0 group of the owner's criteria is reused, or a
            // criteria row with a "Main" group is created. A result of 0 means the storage key did
            // not resolve to an owner, and nothing is saved.
            groupId = groupId != 0 ? groupId : CreateCriteriaAndGroup(providerName, storageKey);
            if (groupId == 0)
                return;

            var strippedProviderName = GetStrippedProviderName(providerName);
            // The mapping decides how each restriction is encoded. Providers without configured
            // mappings get empty maps, which sends their restrictions to the saint check and then
            // to the unmapped path.
            var info = GetProviderMappingInformation(strippedProviderName);
            // Constructing SaveInfo starts the query for the group's existing rows, which overlaps
            // with the encoding loop below.
            var saveInfo = new SaveInfo(restrictions.Length, groupId);
            foreach (ArchiveRestrictionInfo restrictionInfo in restrictions)
            {
                // Null Values are replaced in place with an empty array so that the save helpers
                // can read Values.Length; this changes the caller's restriction object.
                restrictionInfo.Values = restrictionInfo.Values ?? new string[] { };
                // Dispatch order matters: a criterion mapping wins over a udef mapping, and both
                // win over the saint and unmapped encodings.
                if (info._criterionColumnMapping.LeftContainsKey(restrictionInfo.Name))
                {
                    SaveMappedColumn(restrictionInfo, info, saveInfo);
                    continue;
                }
                else if (info._udefColumnMapping.LeftContainsKey(restrictionInfo.Name))
                {
                    SaveUdefColumn(restrictionInfo, info, saveInfo);
                    continue;
                }
                else if (IsSaintColumn(restrictionInfo.Name))
                {
                    SaveSaintColumn(restrictionInfo, info, saveInfo);
                    continue;
                }
                SaveUnMappedColumn(restrictionInfo, info, saveInfo);
            }

            // The criterion and value rows built above reach the database only through this call.
            saveInfo.Save();
        }

        /// <summary>
        /// A saint restriction is either a status column, recognised by its base name starting with
        /// the SaintStatus enum name, or a counter column that carries sub-restrictions.
        /// </summary>
        private void SaveSaintColumn(ArchiveRestrictionInfo restriction, ProviderMappingInformation info, SaveInfo saveInfo)
        {
            if (ArchiveColumnInfo.ExtractBaseName(restriction.Name).StartsWith(SaintRestrictionExtenderBase.Columns.SaintStatus.ToString()))
                SaveSaintStatusColumn(restriction, info, saveInfo);
            else
                SaveSaintCounterColumn(restriction, info, saveInfo);
        }

        /// <summary>
        /// Fixes the value row layout for counter columns. Sub-restriction values come first, in a
        /// fixed order per main type (activity: type, direction, intention; sale: status, amount
        /// class; ticket: status, category), followed by the restriction's own values.
        /// DecodeSaintCriterion depends on that order and reads the first numSubRestrictions values
        /// as sub-restrictions.
        /// </summary>
        private void SaveSaintCounterColumn(ArchiveRestrictionInfo restriction, ProviderMappingInformation info, SaveInfo saveInfo)
        {
            // The argument only sizes the value list; it does not limit how many values are added.
            var criterionRow = saveInfo.CreateSearchCriterion(restriction.Values.Length + 2); // 2 for subrestrictions' values

            SaintRestrictionExtenderBase.CounterType counterType;
            SaintRestrictionExtenderBase.MainType mainType;
            int numSubRestrictions;

            var baseName = ArchiveColumnInfo.ExtractBaseName(restriction.Name);
            // The base name must parse as a Columns member, ignoring case; otherwise Enum.Parse
            // throws ArgumentException.
            var saintColumn = (SaintRestrictionExtenderBase.Columns)Enum.Parse(typeof(SaintRestrictionExtenderBase.Columns), baseName, true);

            // MapSaintColumn supplies the main type that picks the branch below and the number of
            // sub-restrictions the restriction must carry.
            MapSaintColumn(saintColumn, out counterType, out mainType, out numSubRestrictions);
            // The count must match exactly. For example, when numSubRestrictions is 3, passing two
            // sub-restrictions or none throws here.
            if (restriction.SubRestrictions.IsNullOrEmpty() || numSubRestrictions != restriction.SubRestrictions.Length)
                throw new SoIllegalOperationException($"Saint counter column {restriction.Name} requires {numSubRestrictions} subrestrictions, which were not supplied");

            // GetNextSaintCriterionId adds a per-save counter to the column's enum value, so two
            // counters of the same column in one save get different CriterionIds.
            criterionRow.CriterionId = saveInfo.GetNextSaintCriterionId(saintColumn);

            // All sub-restrictions are taken to share the prefix of the first one; each expected
            // sub-column name is rebuilt with that prefix and looked up by name.
            var subPrefix = ArchiveColumnInfo.ExtractCompletePrefix(restriction.SubRestrictions[0].Name);

            var subRestrictionDictionary = ArchiveRestrictionInfo.ToNameDictionary(restriction.SubRestrictions);
            if (mainType == SaintRestrictionExtenderBase.MainType.Activity)
            {
                ArchiveRestrictionInfo saintActivityType = null, saintDirection = null, saintIntention = null;

                var txt = ArchiveColumnInfo.AddPrefixToName("saintActivityType", subPrefix);
                if (!subRestrictionDictionary.TryGetValue(txt, out saintActivityType))
                    throw new SoIllegalOperationException($"Saint column {restriction.Name} requires subRestriction saintActivityType");

                txt = ArchiveColumnInfo.AddPrefixToName("saintDirection", subPrefix);
                if (!subRestrictionDictionary.TryGetValue(txt, out saintDirection))
                    throw new SoIllegalOperationException($"Saint column {restriction.Name} requires subRestriction saintDirection");

                txt = ArchiveColumnInfo.AddPrefixToName("saintIntention", subPrefix);
                if (!subRestrictionDictionary.TryGetValue(txt, out saintIntention))
                    throw new SoIllegalOperationException($"Saint column {restriction.Name} requires subRestriction saintIntention");

                // The last argument is the all-choice value handed to ConvertAllChoiceToDbValue;
                // DecodeSaintCriterion passes the same number for the same position when reading
                // back.
                SaveSubRestrictionValue(saveInfo, saintActivityType, criterionRow, 10);
                SaveSubRestrictionValue(saveInfo, saintDirection, criterionRow, 3);
                SaveSubRestrictionValue(saveInfo, saintIntention, criterionRow, 0);
            }
            else if (mainType == SaintRestrictionExtenderBase.MainType.Sale)
            {
                ArchiveRestrictionInfo saintSaleStatus = null, saintAmountClass = null;

                var txt = ArchiveColumnInfo.AddPrefixToName("saintSaleStatus", subPrefix);
                if (!subRestrictionDictionary.TryGetValue(txt, out saintSaleStatus))
                    throw new SoIllegalOperationException($"Saint column {restriction.Name} requires subRestriction saintSaleStatus");

                txt = ArchiveColumnInfo.AddPrefixToName("saintAmountClass", subPrefix);
                if (!subRestrictionDictionary.TryGetValue(txt, out saintAmountClass))
                    throw new SoIllegalOperationException($"Saint column {restriction.Name} requires subRestriction saintAmountClass");

                SaveSubRestrictionValue(saveInfo, saintSaleStatus, criterionRow, 1000);
                SaveSubRestrictionValue(saveInfo, saintAmountClass, criterionRow, 0);
            }
            else if (mainType == SaintRestrictionExtenderBase.MainType.Ticket)
            {
                ArchiveRestrictionInfo saintTicketStatus = null, saintTicketCategory = null;
                var txt = ArchiveColumnInfo.AddPrefixToName("saintTicketStatus", subPrefix);
                if (!subRestrictionDictionary.TryGetValue(txt, out saintTicketStatus))
                    throw new SoIllegalOperationException($"Saint column {restriction.Name} requires subRestriction saintTicketStatus");

                txt = ArchiveColumnInfo.AddPrefixToName("saintTicketCategory", subPrefix);
                if (!subRestrictionDictionary.TryGetValue(txt, out saintTicketCategory))
                    throw new SoIllegalOperationException($"Saint column {restriction.Name} requires subRestriction saintTicketCategory");

                SaveSubRestrictionValue(saveInfo, saintTicketStatus, criterionRow, 0);
                SaveSubRestrictionValue(saveInfo, saintTicketCategory, criterionRow, 0);
            }
            else throw new SoIllegalOperationException($"Counter type {mainType} not supported");

            // The main restriction's values are appended after the sub-values. GetNextRank
            // continues from the count already added, so their ranks follow on.
            SaveColumn(criterionRow, restriction, saveInfo);
        }

        /// <summary>
        /// Stores one sub-restriction as a value row on the counter criterion, after
        /// ConvertAllChoiceToDbValue has converted its all-choice value for the database.
        /// </summary>
        private void SaveSubRestrictionValue(SaveInfo saveInfo, ArchiveRestrictionInfo subRestriction, ZenreTix.CRM.Rows.SearchCriterionRow criterionRow, int allChoice)
        {
            var valueRow = ZenreTix.CRM.Rows.SearchCriterionValueRow.CreateNew();
            var subRestrictionMapped = SaintRestrictionExtenderBase.ConvertAllChoiceToDbValue(subRestriction, allChoice);
            SetColumnValue(valueRow, subRestrictionMapped.ScalarValue, subRestrictionMapped.ScalarDisplayValue, subRestrictionMapped.ColumnInfo);
            // The rank is the number of values already added to this criterion, so sub-values get
            // 0, 1, 2 in call order.
            valueRow.Rank = saveInfo.GetNextRank(criterionRow);
            valueRow.ListTableId = 253;
            saveInfo.AddValue(criterionRow, valueRow);
        }

        /// <summary>
        /// Marks the row as a status saint criterion. ExtraId stores the status id taken from the
        /// column name, and decoding appends it to the enum name when ColumnName is empty.
        /// </summary>
        private void SaveSaintStatusColumn(ArchiveRestrictionInfo restriction, ProviderMappingInformation info, SaveInfo saveInfo)
        {
            var criterionRow = saveInfo.CreateSearchCriterion(restriction.Values.Length);
            criterionRow.ColumnName = restriction.Name;
            criterionRow.CriterionId = saveInfo.GetNextSaintCriterionId(SaintRestrictionExtenderBase.Columns.SaintStatus);
            criterionRow.ExtraId = SaintRestrictionExtenderBase.GetStatusIdFromStatusColumn(restriction.Name);

            SaveColumn(criterionRow, restriction, saveInfo);
        }

        /// <summary>
        /// The caller has already checked the udef map, so this lookup finds the pair holding the
        /// udef type and identity that select the cached field.
        /// </summary>
        private void SaveUdefColumn(ArchiveRestrictionInfo restriction, ProviderMappingInformation info, SaveInfo saveInfo)
        {
            var criterionRow = saveInfo.CreateSearchCriterion(restriction.Values.Length);

            KeyValuePair<SD.UDefType, int> udefOwner;
            info._udefColumnMapping.LeftTryGetValue(restriction.Name, out udefOwner);
            var udefField = global::ZenreTix.Data.Cache.UDefFieldCache.GetCurrent().GetFromUdefIdentity(udefOwner.Value, udefOwner.Key);

            // CriterionId receives the field's ColumnId and UdefIdentity receives the identity.
            // Decoding recognises the row by a non-zero UdefIdentity and recovers the type from
            // CriterionId shifted right by 8 bits.
            criterionRow.CriterionId = udefField.ColumnId;
            criterionRow.UdefIdentity = udefOwner.Value;

            SaveColumn(criterionRow, restriction, saveInfo);
        }

        /// <summary>
        /// No mapping applies, so CriterionId is UnNamedColumnId and the column is found again
        /// through the ColumnName that SaveColumn writes.
        /// </summary>
        private void SaveUnMappedColumn(ArchiveRestrictionInfo restriction, ProviderMappingInformation mapInfo, SaveInfo saveInfo)
        {
            var criterionRow = saveInfo.CreateSearchCriterion(restriction.Values.Length);
            criterionRow.CriterionId = UnNamedColumnId;

            SaveColumn(criterionRow, restriction, saveInfo);
        }

        /// <summary>
        /// The caller checked LeftContainsKey, so the indexer finds the name; CriterionId becomes
        /// the dictionary field number configured for the column.
        /// </summary>
        private void SaveMappedColumn(ArchiveRestrictionInfo restriction, ProviderMappingInformation info, SaveInfo saveInfo)
        {
            var criterionRow = saveInfo.CreateSearchCriterion(restriction.Values.Length);

            criterionRow.CriterionId = info._criterionColumnMapping[restriction.Name];

            SaveColumn(criterionRow, restriction, saveInfo);
        }

        /// <summary>
        /// Fills the fields common to all encodings and then the value rows. Every encoding here
        /// ends in this method, so saved criteria keep both ColumnName and OperatorName, which
        /// decoding falls back on when ids do not map.
        /// </summary>
        private void SaveColumn(ZenreTix.CRM.Rows.SearchCriterionRow criterionRow, ArchiveRestrictionInfo restriction, SaveInfo saveInfo)
        {
            criterionRow.Active = (short)(restriction.IsActive ? 1 : 0);
            criterionRow.ColumnName = restriction.Name;
            criterionRow.OperatorName = restriction.Operator;
            // GetCriteriaRestrictions later returns this key as UniqueHash.
            criterionRow.UniqueKey = restriction.GetUniqueRestrictionKey();

            ushort operatorId;
            // OperatorId is set only for operators in the configured map. Other operators are
            // recovered from OperatorName, which DecodeNamedColumn reads when OperatorId is 0.
            if (_operatorMapping.LeftTryGetValue(restriction.Operator, out operatorId))
                criterionRow.OperatorId = (short)operatorId;

            SaveColumnValues(restriction, criterionRow, saveInfo);
        }

        /// <summary>
        /// Writes value rows for as many values as CalculateAndValidateNumberOfValues allows,
        /// pairing each Values entry with the DisplayValues entry at the same index.
        /// </summary>
        private void SaveColumnValues(ArchiveRestrictionInfo restriction, ZenreTix.CRM.Rows.SearchCriterionRow criterionRow, SaveInfo saveInfo)
        {
            var numberofValuesToSave = RestrictionOperations.CalculateAndValidateNumberOfValues(restriction);
            for (int index = 0; index < numberofValuesToSave; ++index)
            {
                var valueRow = CRM.Rows.SearchCriterionValueRow.CreateNew();

                // DisplayValues may be missing or shorter than Values; missing entries become
                // null.
                string optionalDisplayValue = restriction.DisplayValues != null && restriction.DisplayValues.Length > index ? restriction.DisplayValues[index] : null;
                // Values that SetColumnValue cannot store are skipped without using a rank, so
                // ranks stay contiguous. For example, values "" and "5" on an int column save one
                // row, with rank 0.
                if (!SetColumnValue(valueRow, restriction.Values[index], optionalDisplayValue, restriction.ColumnInfo))
                    continue;
                valueRow.Rank = saveInfo.GetNextRank(criterionRow);

                saveInfo.AddValue(criterionRow, valueRow);
            }
        }

        /// <summary>
        /// Sets the attributes of the value row according to restrictionValue (encoded in the restriction value format) and columnInfo (the column information)
        /// </summary>
        /// <returns>true if it can, or false if it cannot actually set any value to the row. In the latter case, the caller should skip</returns>
        private bool SetColumnValue(ZenreTix.CRM.Rows.SearchCriterionValueRow valueRow, string restrictionValue, string optionalDisplayValue, ArchiveColumnInfo columnInfo)
        {
            // Lists the restriction types whose value is a list item id. These skip the type
            // sniffing below; otherwise an id such as "5" would be sniffed as "I" and stored as a
            // plain int, losing its list table.
            bool IsListRestriction(string restrictionType) => restrictionType.Equals("listAny")
                                                              || restrictionType.Equals("listAll")
                                                              || restrictionType.Equals("associate")
                                                              || restrictionType.Equals("listInterest")
                                                              || restrictionType.Equals("ejUser")
                                                              || restrictionType.Equals("intArray")
                                                              || restrictionType.Equals("userGroup");

            // The ValueType stored is the type after sniffing, not the column's declared type.
            // PopulateValues decodes each value row by that ValueType, so saving and reading
            // agree.
            var restrictionType = columnInfo.RestrictionType;
            // look up the actual data type for data bound to the "string" type in the database; this is typically the case
            // for bound list columns, but other places uses it too
            if (!IsListRestriction(restrictionType) && !string.IsNullOrWhiteSpace(restrictionValue))
            {
                // GetStringType classifies the encoded value: "I" becomes int (bool columns stay
                // bool), "F" becomes decimal, "D" becomes date, and "DT" and "T" become datetime;
                // other codes keep the column type. For example, a "string" column given an
                // encoded integer is stored in LongValue with ValueType "int".
                var type = Globalization.CultureDataFormatter.GetStringType(restrictionValue, out _, out _);
                switch (type)
                {
                    case "I":
                        restrictionType = restrictionType == "bool" ? "bool" : "int";
                        break;
                    case "F":
                        restrictionType = "decimal";
                        break;
                    case "D":
                        restrictionType = "date";
                        break;
                    case "DT":
                    case "T":
                        restrictionType = "datetime";
                        break;
                    default:
                        break;
                }
            }

            object o;
            // Each branch writes one of LongValue, DoubleValue, StringValue or the list fields.
            // Most branches return false on a null or empty value so that the caller skips the
            // row; string types store an empty string, and "timeSpan" has no empty check.
            switch (restrictionType)
            {
                case "bool":
                    {
                        if (string.IsNullOrEmpty(restrictionValue))
                            return false;
                        bool parsedBool;
                        int intValue = 0;
                        // Accepts both "true"/"false" and encoded integers; a parsed boolean is
                        // stored as 1 or 0 in LongValue.
                        if (bool.TryParse(restrictionValue, out parsedBool))
                            intValue = parsedBool ? 1 : 0;
                        else
                            intValue = Globalization.CultureDataFormatter.ParseEncodedInt(restrictionValue);
                        valueRow.LongValue = intValue;
                        break;
                    }
                case "int":
                    {
                        if (string.IsNullOrEmpty(restrictionValue))
                            return false;
                        valueRow.LongValue = Globalization.CultureDataFormatter.ParseEncodedInt(restrictionValue);
                        break;
                    }
                // ---> "bound" columns like reptgroup, country, industry
                case "listAny":
                case "listAll":
                case "associate":
                case "listInterest":// for interests, listTableId will be filled, listItemId will be filled, stringValue will be filled
                case "ejUser":
                case "intArray":
                case "userGroup":
                    {
                        if (string.IsNullOrEmpty(restrictionValue))
                            return false;
                        // ListItemId holds the item. ListTableId is filled only when
                        // RestrictionListName names a dictionary table, and StringValue keeps the
                        // display value cut to the column's defined length.
                        valueRow.ListItemId = Globalization.CultureDataFormatter.ParseEncodedInt(restrictionValue);
                        if (SD.QuadaDor.GetCurrent().Dictionary.HasTable(columnInfo.RestrictionListName))
                        {
                            SOD.SoTable table = SD.QuadaDor.GetCurrent().Dictionary[columnInfo.RestrictionListName];
                            valueRow.ListTableId = (short)table.TableNumber;
                        }
                        valueRow.StringValue = optionalDisplayValue.LimitLength(valueRow.SearchCriterionValueTableInfo.StringValue.Definition.Length);
                        break;
                    }
                // <--- "bound" columns like reptgroup, country, industry
                case "date":
                case "datetime":
                    {
                        if (string.IsNullOrEmpty(restrictionValue))
                            return false;
                        // ParseEncoded may yield an int, which is stored as it is, or a DateTime,
                        // which is converted with DateTime2TimeTLocal; any other result is parsed
                        // again as an encoded date.
                        o = Globalization.CultureDataFormatter.ParseEncoded(restrictionValue);
                        if (o is int)
                        {
                            int refIndex = (int)o;
                            valueRow.LongValue = refIndex;
                        }
                        else if (o is DateTime)
                        {
                            DateTime refDate = (DateTime)o;
                            valueRow.LongValue = Util.TimeConverter.DateTime2TimeTLocal(refDate);
                        }
                        else
                        {
                            DateTime dateTime = Globalization.CultureDataFormatter.ParseEncodedDate(restrictionValue);
                            valueRow.LongValue = Util.TimeConverter.DateTime2TimeTLocal(dateTime);
                        }
                        break;
                    }
                // Stored as "yyyyMMdd" text rather than as a number; PopulateValues rebuilds the
                // date from its four-, two- and two-digit parts.
                case "unlimitedDate":  // [long8]year([int4])month([int2])day(int2)
                    if (string.IsNullOrEmpty(restrictionValue))
                        return false;
                    valueRow.StringValue = Globalization.CultureDataFormatter.ParseEncodedDate(restrictionValue).ToString("yyyyMMdd");
                    break;
                case "decimal":
                    if (string.IsNullOrEmpty(restrictionValue))
                        return false;
                    valueRow.DoubleValue = Globalization.CultureDataFormatter.ParseEncodedDouble(restrictionValue);
                    break;
                case "stringorPK":
                case "string":
                case "positiveString":
                case "listExternal":
                    // An empty string is still saved, so a string restriction with an empty value
                    // keeps its value row; longer strings are cut to the column length.
                    if (string.IsNullOrEmpty(restrictionValue))
                        valueRow.StringValue = string.Empty;
                    else
                        valueRow.StringValue = restrictionValue.LimitLength(valueRow.SearchCriterionValueTableInfo.StringValue.Definition.Length);
                    break;
                case "timeSpan":
                    valueRow.LongValue = Globalization.CultureDataFormatter.ParseEncodedTimeSpan(restrictionValue, false);
                    break;
                // An unknown type throws and aborts the save before SaveInfo.Save writes any
                // criterion rows.
                default:
                    throw new SoIllegalOperationException("Please add handling of restriction type " + columnInfo.RestrictionType);
            }
            valueRow.ValueType = restrictionType;
            return true;
        }

        /// <summary>
        /// Runs a joined select for a Rank 0 group whose criteria row matches owner type, table, id
        /// and GUI name. When none is found, it inserts the criteria row and a group and returns
        /// the new group's id. The new group's Rank is not set in this method.
        /// </summary>
        private int CreateCriteriaAndGroup(string providerName, string storageKey)
        {
            ushort ownerTable;
            ushort ownerType;
            int ownerId;
            var guiName = GetGuiName(providerName);
            var strippedProviderName = GetStrippedProviderName(providerName);
            if (ConstructCriteriaKey(strippedProviderName, storageKey, out ownerType, out ownerTable, out ownerId))
            {
                var sg = SD.TablesInfo.GetSearchCriteriaGroupTableInfo();
                var sc = SD.TablesInfo.GetSearchCriteriaTableInfo();
                var q = SD.S.NewSelect("RestStorage CG");

                // Uses the same owner and GUI filter as the other lookups, plus Rank 0; if several
                // rows match, the first one read is used.
                q.Restriction = sc.OwnerType.Equal(SD.S.Parameter((int)ownerType))
                    .And(sc.OwnerTable.Equal(SD.S.Parameter((int)ownerTable)))
                    .And(sc.OwnerId.Equal(SD.S.Parameter(ownerId)))
                    .And(sc.OwnerGuiName.Like(SD.S.Parameter(guiName)))
                    .And(sg.Rank.Equal(0));

                q.JoinRestriction.InnerJoin(sc.SearchCriteriaId.Equal(sg.SearchCriteriaId));
                q.ReturnFields.Add(sg.SearchCriteriaGroupId);

                using (var reader = new SD.QueryExecutionHelper(q))
                {
                    if (reader.Reader.Read())
                        return reader.Reader.GetInt32(sg.SearchCriteriaGroupId);
                }

                // Both rows are saved here, before any criterion row, because criterion rows need
                // the group id and the group needs the criteria id.
                var criteria = CRM.Rows.SearchCriteriaRow.CreateNew();
                criteria.OwnerType = (short)ownerType;
                criteria.OwnerTable = (short)ownerTable;
                criteria.OwnerId = ownerId;
                // The name uses the full provider name, as in "Provider|Gui associate=5", while
                // OwnerName gets the stripped name.
                criteria.Name = providerName + " " + storageKey;
                criteria.OwnerName = strippedProviderName;
                criteria.OwnerGuiName = guiName;
                criteria.Save();

                var criterionGroup = CRM.Rows.SearchCriteriaGroupRow.CreateNew();
                criterionGroup.SearchCriteriaId = criteria.SearchCriteriaId;
                criterionGroup.Name = "Main";
                criterionGroup.Save();

                return criterionGroup.SearchCriteriaGroupId;
            }

            return 0;
        }

        /// <summary>
        /// Reads the group that SaveRestrictions finds through its Rank 0 lookup.
        /// </summary>
        public override ArchiveRestrictionInfo[] GetRestrictions(string providerName, string storageKey)
        {
            return GetRestrictionsForGroup(providerName, storageKey, 0);
        }

        /// <summary>
        /// Returns an empty array when read rights are refused or IsStorageKeyNegativeOrZero
        /// accepts the key. Otherwise it decodes the stored restrictions of the group and, in one
        /// case below, seeds defaults.
        /// </summary>
        public override ArchiveRestrictionInfo[] GetRestrictionsForGroup(string providerName, string storageKey, int groupRank)
        {
            var strippedProviderName = GetStrippedProviderName(providerName);
            if (!CheckRights(strippedProviderName, storageKey, false))
                return new ArchiveRestrictionInfo[] { }; // don't have rights to particular object; return empty set.

            lock (_lock)
            {
                if (IsStorageKeyNegativeOrZero(storageKey))
                    return new ArchiveRestrictionInfo[] { };

                // gather columns from configuration
                var columns = GetRestrictionColumns(strippedProviderName, Context);

                List<ArchiveRestrictionInfo> restrictionList = new List<ArchiveRestrictionInfo>(10);

                GetCriteriaRestrictions(providerName, storageKey, columns, restrictionList, groupRank);
                // Defaults are seeded when nothing is stored, the provider name starts with
                // "find", and the key has exactly one "=" and starts with "associate", all
                // compared in lower case. Defaults are read from "associate=0", rebuilt as fresh
                // default restrictions with the same columns and operators, saved for this key and
                // returned.
                if (restrictionList.Count == 0 && providerName.ToLowerInvariant().StartsWith("find"))
                {
                    if (Array.FindAll(storageKey.ToCharArray(), c => c == '=').Length == 1 && storageKey.ToLowerInvariant().StartsWith("associate"))
                    {
                        // this is a registered contact
                        // if no criterion info found for registered contact, look for default selection for guest *user*
                        LookForDefaults(providerName, storageKey, columns, restrictionList);
                        // and set them for the contact
                        if (restrictionList.Count > 0)
                        {
                            // Only the column and operator are taken from the rows of associate 0;
                            // the values come from CreateDefaultRestrictionInfo.
                            var restrictions = restrictionList.Cast<ArchiveRestrictionInfo>()
                                .Select((ARI) => CreateDefaultRestrictionInfo(strippedProviderName, ARI.ColumnInfo, ARI.Operator))
                                .ToArray();
                            // Saving writes the defaults into the group that SaveRestrictions
                            // uses, so a later read of that group finds them. SaveRestrictions
                            // rechecks update rights and throws SoSentryException if they are
                            // refused.
                            SaveRestrictions(providerName, storageKey, restrictions);
                            return restrictions;
                        }
                        return new ArchiveRestrictionInfo[] { };
                    }
                }
                return restrictionList.ToArray();
            }
        }

        /// <summary>
        /// Reads the criteria stored under "associate=0" for the same provider into
        /// restrictionList; CheckRights is not called for this key.
        /// </summary>
        private void LookForDefaults(string providerName, string storageKey, Dictionary<string, ArchiveColumnInfo> columns, List<ArchiveRestrictionInfo> restrictionList)
        {
            var guestUser = 0;
            GetCriteriaRestrictions(providerName, "associate=" + guestUser, columns, restrictionList);
        }

        /// <summary>
        /// Returns one restriction per requested name whose base column the provider has. For
        /// example, requesting "x" and "y" when only "x" is stored returns the stored "x" and a
        /// default "y". Requested names with an unknown base column are logged and left out.
        /// </summary>
        public override ArchiveRestrictionInfo[] GetSpecifiedRestrictionsWithDefaults(string providerName, string storageKey, params string[] requestedRestrictions)
        {
            var strippedProviderName = GetStrippedProviderName(providerName);
            if (!CheckRights(strippedProviderName, storageKey, false))
                return new ArchiveRestrictionInfo[] { }; // don't have rights to particular object; return empty set.

            lock (_lock)
            {
                var restrictionList = new List<ArchiveRestrictionInfo>(10);
                var allColumns = GetRestrictionColumns(strippedProviderName, Context);
                // Keyed by the requested complex name, so asking for the same name twice makes
                // Dictionary.Add throw ArgumentException.
                var columnsToReturn = new Dictionary<string, ArchiveColumnInfo>(requestedRestrictions.Length);

                // populate out all the columns that we can
                foreach (var requestedRestrictionName in requestedRestrictions)
                {
                    // The base name is looked up among the provider's columns while the complex
                    // name stays as the key, so prefixed variants of one column can be requested
                    // separately.
                    var baseName = ArchiveRestrictionInfo.GetBaseNameFromComplexName(requestedRestrictionName);
                    if (allColumns.ContainsKey(baseName))
                        columnsToReturn.Add(requestedRestrictionName, allColumns[baseName]);
                    else
                        ZenreTix.Diagnostics.SoLogger.LogWarning<RestrictionCriteriaStorage>("Restriction mapping defines nonexistent column. Column {requestedRestrictionName} is not supported by provider {providerName} and storage type {storageType}", requestedRestrictionName, providerName, StorageType);
                }

                // if we provided a valid storage key, look for values for the current storage key. otherwise, just return the columns
                if (!IsStorageKeyZero(storageKey))
                    GetCriteriaRestrictions(providerName, storageKey, allColumns, restrictionList);

                // gather all the restrictions we have criterion values for
                var restrictionsToReturn = new List<ArchiveRestrictionInfo>(requestedRestrictions.Length);
                // Stored restrictions for requested columns are returned first. A default is then
                // added for every requested column not already returned with stored values.
                foreach (var restriction in restrictionList)
                {
                    // Stored restrictions are matched by complex name; two stored restrictions
                    // with the same name are both returned.
                    var name = restriction.GetComplexName();
                    if (columnsToReturn.ContainsKey(name))
                        restrictionsToReturn.Add(restriction);
                }

                // create default restrictions for any remaining values
                foreach (var column in columnsToReturn.Where(c => !restrictionsToReturn.Any(r => r.GetComplexName() == c.Key)).Select(c => c.Value))
                {
                    // Defaults are built from the column alone, without an operator argument.
                    restrictionsToReturn.Add(CreateDefaultRestrictionInfo(strippedProviderName, column));
                }

                return restrictionsToReturn.ToArray();
            }
        }

        #region Load data

        /// <summary>
        /// Loads the provider's mappings on first use and returns the cached entry. If the entry is
        /// missing after loading, a new instance with empty maps is returned and not cached.
        /// </summary>
        private ProviderMappingInformation GetProviderMappingInformation(string providerName)
        {
            InitializeColumnMapping(providerName);
            ProviderMappingInformation info;
            if (_providerMapping.TryGetValue(providerName, out info))
                return info;
            info = new ProviderMappingInformation(providerName);
            info.InitializeDummyMapping();
            return info;
        }

        /// <summary>
        /// Decodes the criteria of one group into restrictionList. One query joins criterion, group
        /// and criteria rows and left-joins values, ordered by criterion rank and then value rank,
        /// so each value gives one row and a criterion without values still gives one row with a
        /// null value id. Throws SoIllegalOperationException when the storage key does not resolve.
        /// </summary>
        private void GetCriteriaRestrictions(string providerName, string storageKey, Dictionary<string, ArchiveColumnInfo> columns, List<ArchiveRestrictionInfo> restrictionList, int groupRank = 0)
        {
            ushort ownerTable;
            ushort ownerType;
            int ownerId;
            var guiName = GetGuiName(providerName);
            var strippedProviderName = GetStrippedProviderName(providerName);
            var info = GetProviderMappingInformation(strippedProviderName);
            var restrictionInfoList = new List<ArchiveRestrictionInfo>(10);
            if (ConstructCriteriaKey(strippedProviderName, storageKey, out ownerType, out ownerTable, out ownerId))
            {
                var query = SD.S.NewSelect(GetType().Name);
                var sctInfo = SD.TablesInfo.GetSearchCriterionTableInfo();
                var scrtInfo = SD.TablesInfo.GetSearchCriteriaTableInfo();
                var scgtInfo = SD.TablesInfo.GetSearchCriteriaGroupTableInfo();
                var scvtInfo = SD.TablesInfo.GetSearchCriterionValueTableInfo();
                query.ReturnFields.Add(sctInfo, scvtInfo);
                query.JoinRestriction.InnerJoin(sctInfo.SearchCriteriaGroupId.Equal(scgtInfo.SearchCriteriaGroupId));
                query.JoinRestriction.InnerJoin(scgtInfo.SearchCriteriaId.Equal(scrtInfo.SearchCriteriaId));
                query.JoinRestriction.LeftOuterJoin(sctInfo.SearchCriterionId.Equal(scvtInfo.SearchCriterionId));
                query.Restriction = scrtInfo.OwnerId.Equal(SD.S.Parameter(ownerId))
                    .And(scrtInfo.OwnerTable.Equal(SD.S.Parameter((int)ownerTable)))
                    .And(scrtInfo.OwnerType.Equal(SD.S.Parameter((int)ownerType)))
                    .And(scrtInfo.OwnerGuiName.Like(SD.S.Parameter(guiName)));
                query.RestrictionAnd(scgtInfo.Rank.Equal(groupRank));
                query.OrderBy.Add(sctInfo.Rank);
                query.OrderBy.Add(scvtInfo.Rank);
                // Rows are grouped by SearchCriterionId through CriterionByIdComparer, because
                // each joined row builds a new criterion object; the first object per id is kept
                // as the key.
                var criterionAndValue = new Dictionary<CRM.Rows.SearchCriterionRow, CRM.Rows.SearchCriterionValueRows>(10, new CriterionByIdComparer());
                using (var queryHelper = new SD.QueryExecutionHelper(query))
                {
                    while (queryHelper.Reader.Read())
                    {
                        var criterion = CRM.Rows.SearchCriterionRow.GetFromReader(queryHelper.Reader, sctInfo);
                        // Criteria without a UniqueKey get one from a new Guid's hash and are
                        // saved at once, so reading can write to the database.
                        if (criterion.UniqueKey == 0)
                        {
                            criterion.UniqueKey = Guid.NewGuid().GetHashCode();
                            criterion.Save();
                        }

                        CRM.Rows.SearchCriterionValueRows currentValue;
                        // A null value id comes from the left join on a criterion without values;
                        // such a row adds the criterion with an empty value list.
                        bool hasValue = !queryHelper.Reader.IsDBNull(scvtInfo.SearchCriterionValueId);
                        if (criterionAndValue.TryGetValue(criterion, out currentValue))
                        {
                            if (hasValue)
                                currentValue.Add(CRM.Rows.SearchCriterionValueRow.GetFromReader(queryHelper.Reader, scvtInfo));
                        }
                        else
                        {
                            currentValue = CRM.Rows.SearchCriterionValueRows.CreateNew();
                            if (hasValue)
                                currentValue.Add(CRM.Rows.SearchCriterionValueRow.GetFromReader(queryHelper.Reader, scvtInfo));
                            criterionAndValue.Add(criterion, currentValue);
                        }
                    }
                }

                foreach (var pair in criterionAndValue)
                {
                    // Checks run in order: saint flags first, then a non-zero UdefIdentity, then
                    // rows with a blank ColumnName are decoded by criterion id and rows with a
                    // ColumnName by that name. SaveColumn writes a ColumnName on every criterion
                    // it saves, so the id-based path serves rows that lack one.
                    if (IsSaintCriterion(pair.Key))
                        DecodeSaintCriterion(strippedProviderName, columns, restrictionInfoList, info, pair.Key, pair.Value);
                    else if (ISUdefCriterion(pair.Key))
                        DecodeUdefCriterion(strippedProviderName, columns, restrictionInfoList, info, pair.Key, pair.Value);
                    else if (string.IsNullOrWhiteSpace(pair.Key.ColumnName))
                        DecodeMappedCriterion(strippedProviderName, columns, restrictionInfoList, info, pair.Key, pair.Value);
                    else
                        DecodeUnmappedCriterion(strippedProviderName, columns, restrictionInfoList, info, pair.Key, pair.Value);
                }
            }
            else
                throw new SoIllegalOperationException($"The combination of provider name {providerName} and key {storageKey} yielded no valid search criterion owner type/table/id for storage type {StorageType}; you may be missing an ownerType mapping");
            // Results are gathered in a local list and appended only after all decoding has run,
            // so an exception leaves the caller's list unchanged.
            foreach (var restriction in restrictionInfoList)
                restrictionList.Add(restriction);
        }

        /// <summary>
        /// A non-zero UdefIdentity marks a udef criterion; in this class, SaveUdefColumn is the
        /// save path that sets it.
        /// </summary>
        private bool ISUdefCriterion(CRM.Rows.SearchCriterionRow criterionRow) => criterionRow.UdefIdentity != 0;

        /// <summary>
        /// A criterion counts as saint when the SaintStatus or the counter flag bits are set in
        /// its CriterionId. This is checked before udef, so a saint flag takes precedence.
        /// </summary>
        private bool IsSaintCriterion(CRM.Rows.SearchCriterionRow criterionRow) => (criterionRow.CriterionId & (int)SaintRestrictionExtenderBase.Columns.SaintStatus) != 0 ||
            (criterionRow.CriterionId & SaintRestrictionExtenderBase.CounterMask) != 0;

        /// <summary>
        /// Looks up the criterion id in the provider's column map and decodes the row under the
        /// mapped name; unmapped ids are logged and dropped rather than failing the read.
        /// </summary>
        private void DecodeMappedCriterion(string providerName, Dictionary<string, ArchiveColumnInfo> columns, List<ArchiveRestrictionInfo> restrictionList, ProviderMappingInformation info, CRM.Rows.SearchCriterionRow criterionRow, CRM.Rows.SearchCriterionValueRows valueRows)
        {
            string columnName;
            if (info._criterionColumnMapping.RightTryGetValue(criterionRow.CriterionId, out columnName))
            {
                DecodeNamedColumn(providerName, columns, restrictionList, criterionRow, valueRows, columnName);
                return;
            }
            ZenreTix.Diagnostics.SoLogger.LogWarning<RestrictionCriteriaStorage>("Missing mapping for criterion id {criterionId} of provider {providerName} and criteria storage type {storageType}; criterion row id is {searchCriterionId}\nSuch mappings are typically defined in the ArchiveColumnList.config XML", (int)criterionRow.CriterionId, providerName, StorageType, criterionRow.SearchCriterionId);
        }

        /// <summary>
        /// Decodes the row under its stored ColumnName.
        /// </summary>
        private void DecodeUnmappedCriterion(string providerName, Dictionary<string, ArchiveColumnInfo> columns, List<ArchiveRestrictionInfo> restrictionList, ProviderMappingInformation info, CRM.Rows.SearchCriterionRow criterionRow, CRM.Rows.SearchCriterionValueRows valueRows)
        {
            if (criterionRow.ColumnName.Length > 0)
            {
                DecodeNamedColumn(providerName, columns, restrictionList, criterionRow, valueRows, criterionRow.ColumnName);
                return;
            }

            throw new SoIllegalOperationException($"Provider {providerName} has criterion row {criterionRow.ToString()} that has neither criterionId nor column name set");
        }

        /// <summary>
        /// Resolves the operator, then builds the restriction if the column exists for the
        /// provider. With OperatorId 0 the name comes from OperatorName, and if that is empty the
        /// map is asked for id 0; a non-zero id is looked up in the operator map. If neither yields
        /// an operator, SoIllegalXmlException is thrown; an unknown column is logged and skipped.
        /// </summary>
        private void DecodeNamedColumn(string providerName, Dictionary<string, ArchiveColumnInfo> columns, List<ArchiveRestrictionInfo> restrictionList, CRM.Rows.SearchCriterionRow criterionRow, CRM.Rows.SearchCriterionValueRows valueRows, string columnName)
        {
            string op = string.Empty;

            if (criterionRow.OperatorId == 0)
                op = criterionRow.OperatorName;

            if (op != string.Empty || _operatorMapping.RightTryGetValue((ushort)criterionRow.OperatorId, out op))
            {
                ArchiveColumnInfo columnInfo;
                if (columns.TryGetValue(columnName, out columnInfo))
                {
                    var restrictionInfo = new ArchiveRestrictionInfo();
                    restrictionInfo.Name = columnName;
                    restrictionInfo.ColumnInfo = columnInfo;
                    restrictionInfo.IsActive = criterionRow.Active != 0;
                    restrictionInfo.Operator = op;
                    restrictionInfo.UniqueHash = criterionRow.UniqueKey;

                    // ConvertOperators may rewrite date and user-group operators and fill the
                    // values itself; when it returns false, PopulateValues decodes the stored
                    // values.
                    if (!ConvertOperators(restrictionInfo, valueRows))
                        PopulateValues(restrictionInfo, valueRows);

                    restrictionList.Add(restrictionInfo);
                    return;
                }

                ZenreTix.Diagnostics.SoLogger.LogWarning<RestrictionCriteriaStorage>("Criterion column skipped during reading from database. Column {columnName} (mapped from criterion Id {criterionId}) does not match any available restriction column of provider {providerName} for storage type {storageType}; ; criterion row id is {searchCriterionId}", columnName, (int)criterionRow.CriterionId, providerName, StorageType, criterionRow.SearchCriterionId);
                return;
            }

            throw new SoIllegalXmlException(
                "Operator " + criterionRow.OperatorId
                + " has no mapping for storage type " + StorageType + " and no operator name embedded in column name; criterion row id is " + criterionRow.SearchCriterionId
                + "\nSuch mappings are typically defined in the ArchiveColumnList.config XML");
        }

        /// <summary>
        /// Returns true when it has rewritten the operator and filled the values itself; the date
        /// conversions also recompute calculated and display values here. Other types, and
        /// operators without a conversion, return false.
        /// </summary>
        private bool ConvertOperators(ArchiveRestrictionInfo restriction, CRM.Rows.SearchCriterionValueRows valueRows)
        {
            switch (restriction?.ColumnInfo?.RestrictionType)
            {
                case "unlimitedDate":
                case "date":
                case "datetime":
                    if (!ConvertDateTimeOperators(restriction))
                        return false;
                    break;
                case "userGroup":
                    return ConvertUserGroupOperators(restriction, valueRows);
                default:
                    return false;
            }
            RestrictionOperations.PopulateCalculatedRestrictionValues(restriction);
            RestrictionOperations.PopulateDisplayValues(restriction);
            return true;
        }

        /// <summary>
        /// Rewrites named relative date operators into period operators with explicit values. For
        /// example, "lastMonth" becomes "previousPeriod" with values "1" and the integer of
        /// DateTimePeriod.Month. Any other operator is left untouched and false is returned. After
        /// a conversion, the stored value rows are not read.
        /// </summary>
        public static bool ConvertDateTimeOperators(ArchiveRestrictionInfo restriction)
        {
            switch (restriction.Operator)
            {
                case "lastWeek": // two parameters, enteredvalue = 1 and once = 2 (WEEK)
                    restriction.Operator = "previousPeriod";
                    restriction.Values = new[] { "1", $"{(int)Data.DateTimePeriod.Week}" };
                    break;
                case "thisWeek": // one parameter, enteredvalue = <n/a> and once = 2 (WEEK)
                    restriction.Operator = "thisPeriod";
                    restriction.Values = new[] { $"{(int)Data.DateTimePeriod.Week}" };
                    break;
                case "nextWeek": // two parameters, enteredvalue = 1 and once = 2 (WEEK)
                    restriction.Operator = "nextPeriod";
                    restriction.Values = new[] { "1", $"{(int)Data.DateTimePeriod.Week}" };
                    break;
                case "lastMonth": // two parameters, enteredvalue = 1 and once = 3 (MONTH)
                    restriction.Operator = "previousPeriod";
                    restriction.Values = new[] { "1", $"{(int)Data.DateTimePeriod.Month}" };
                    break;
                case "thisMonth":  // one parameter, enteredvalue = <n/a> and once = 3 (MONTH)
                    restriction.Operator = "thisPeriod";
                    restriction.Values = new[] { $"{(int)Data.DateTimePeriod.Month}" };
                    break;
                case "nextMonth": // two parameters, enteredvalue = 1 and once = 3 (MONTH)
                    restriction.Operator = "nextPeriod";
                    restriction.Values = new[] { "1", $"{(int)Data.DateTimePeriod.Month}" };
                    break;
                case "lastQuarter":  // two parameters, enteredvalue = 1 and once = 4 (QUARTER)
                    restriction.Operator = "previousPeriod";
                    restriction.Values = new[] { "1", $"{(int)Data.DateTimePeriod.Quarter}" };
                    break;
                case "thisQuarter": // one parameter, enteredvalue = <n/a> and once = 4 (QUARTER)
                    restriction.Operator = "thisPeriod";
                    restriction.Values = new[] { $"{(int)Data.DateTimePeriod.Quarter}" };
                    break;
                case "nextQuarter": // two parameters, enteredvalue = 1 and once = 4 (QUARTER)
                    restriction.Operator = "nextPeriod";
                    restriction.Values = new[] { "1", $"{(int)Data.DateTimePeriod.Quarter}" };
                    break;
                case "thisHalf": // one parameter, enteredvalue = <n/a> and once = 5 (HALF)
                    restriction.Operator = "thisPeriod";
                    restriction.Values = new[] { $"{(int)Data.DateTimePeriod.Half}" };
                    break;
                case "thisYear": // one parameter, enteredvalue = <n/a> and once = 6 (YEAR)
                    restriction.Operator = "thisPeriod";
                    restriction.Values = new[] { $"{(int)Data.DateTimePeriod.Year}" };
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// "oneOf" and "notOneOf" become the user-group operators and their values are decoded from
        /// the rows; other operators return false, and the caller decodes them unchanged.
        /// </summary>
        private bool ConvertUserGroupOperators(ArchiveRestrictionInfo restriction, CRM.Rows.SearchCriterionValueRows valueRows)
        {
            switch (restriction.Operator)
            {
                case "oneOf":
                    restriction.Operator = "userGroupIsOneOf";
                    PopulateValues(restriction, valueRows);
                    break;
                case "notOneOf":
                    restriction.Operator = "userGroupIsNotOneOf";
                    PopulateValues(restriction, valueRows);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The udef type is recovered from CriterionId shifted right by 8 bits; together with
        /// UdefIdentity it keys the reverse udef map. Pairs that do not match are dropped without a
        /// log entry.
        /// </summary>
        private void DecodeUdefCriterion(string providerName, Dictionary<string, ArchiveColumnInfo> columns, List<ArchiveRestrictionInfo> restrictionList, ProviderMappingInformation info, CRM.Rows.SearchCriterionRow criterionRow, CRM.Rows.SearchCriterionValueRows valueRows)
        {
            var udefType = SD.UdefHelper.GetUdefType(criterionRow.CriterionId >> 8);
            string columnName;
            var pair = new KeyValuePair<SD.UDefType, int>(udefType, criterionRow.UdefIdentity);
            if (info._udefColumnMapping.RightTryGetValue(pair, out columnName))
                DecodeNamedColumn(providerName, columns, restrictionList, criterionRow, valueRows, columnName);
        }

        /// <summary>
        /// Rebuilds a saint restriction. The low 8 bits of CriterionId hold the counter added by
        /// GetNextSaintCriterionId and are masked off to get the column. The first
        /// numSubRestrictions value rows become sub-restrictions and the rest the main values;
        /// missing sub-values fall back to the same all-choice numbers used when saving.
        /// </summary>
        private void DecodeSaintCriterion(string providerName, Dictionary<string, ArchiveColumnInfo> columns, List<ArchiveRestrictionInfo> restrictionList, ProviderMappingInformation info, CRM.Rows.SearchCriterionRow criterionRow, CRM.Rows.SearchCriterionValueRows valueRows)
        {
            var id = criterionRow.CriterionId;
            var saintId = id & ~0xFF;
            var saintColumn = (SaintRestrictionExtenderBase.Columns)saintId;

            var columnName = criterionRow.ColumnName;

            // When no column name was stored, the enum name is used, with ExtraId appended for
            // status columns to rebuild the status column name.
            if (string.IsNullOrEmpty(columnName))
            {
                columnName = saintColumn.ToString();
                if (saintId == (int)SaintRestrictionExtenderBase.Columns.SaintStatus)
                    columnName += criterionRow.ExtraId;
            }

            // A stored operator name wins; otherwise the operator map is consulted. Status columns
            // are read even without an operator, because their operator is set to "statusSet" just
            // below.
            var op = criterionRow.OperatorName;
            if (op.Length == 0 && !_operatorMapping.RightTryGetValue((ushort)criterionRow.OperatorId, out op) && saintId != (int)SaintRestrictionExtenderBase.Columns.SaintStatus)
                return;
            if (saintId == (int)SaintRestrictionExtenderBase.Columns.SaintStatus)
                op = "statusSet";

            ArchiveColumnInfo columnInfo;

            // Columns absent from the provider's column set are skipped without logging.
            if (!columns.TryGetValue(columnName, out columnInfo))
                return;

            SaintRestrictionExtenderBase.CounterType counterType;
            SaintRestrictionExtenderBase.MainType mainType;
            int numSubRestrictions;
            MapSaintColumn(saintColumn, out counterType, out mainType, out numSubRestrictions);

            var restrictionInfo = new ArchiveRestrictionInfo();
            restrictionInfo.Name = columnName;
            restrictionInfo.ColumnInfo = columnInfo;
            restrictionInfo.IsActive = criterionRow.Active != 0;
            restrictionInfo.Operator = op;
            restrictionInfo.UniqueHash = criterionRow.UniqueKey;

            var subValues = ZenreTix.CRM.Rows.SearchCriterionValueRows.CreateNew();
            // For example, with numSubRestrictions of 3 and five value rows, rows 0 to 2 feed the
            // sub-restrictions and rows 3 and 4 become the main values.
            for (int i = numSubRestrictions; i < valueRows.Count; i++) // valueRows.Count will most likely be 1, maybe 2 for the Saint status columns
                subValues.Add(valueRows[i]);

            PopulateValues(restrictionInfo, subValues);

            // Sub-column names are the fixed names with the main column's prefix added. The
            // columns indexer throws KeyNotFoundException if a sub-column is not among the
            // provider's columns.
            var prefix = ArchiveColumnInfo.ExtractCompletePrefix(columnName);
            if (mainType == SaintRestrictionExtenderBase.MainType.Activity)
            {
                restrictionInfo.SubRestrictions = new ArchiveRestrictionInfo[3];
                var subColumnName = ArchiveColumnInfo.AddPrefixToName("saintActivityType", prefix);
                restrictionInfo.SubRestrictions[0] = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(new ArchiveRestrictionInfo(columns[subColumnName], "oneOf", true, GetSaintSubRestrictionOrDefault(valueRows, 0, 10)), 10);

                subColumnName = ArchiveColumnInfo.AddPrefixToName("saintDirection", prefix);
                restrictionInfo.SubRestrictions[1] = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(new ArchiveRestrictionInfo(columns[subColumnName], "oneOf", true, GetSaintSubRestrictionOrDefault(valueRows, 1, 3)), 3);

                subColumnName = ArchiveColumnInfo.AddPrefixToName("saintIntention", prefix);
                restrictionInfo.SubRestrictions[2] = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(new ArchiveRestrictionInfo(columns[subColumnName], "oneOf", true, GetSaintSubRestrictionOrDefault(valueRows, 2, 0)), 0);
            }
            else if (mainType == SaintRestrictionExtenderBase.MainType.Sale)
            {
                restrictionInfo.SubRestrictions = new ArchiveRestrictionInfo[2];
                var subColumnName = ArchiveColumnInfo.AddPrefixToName("saintSaleStatus", prefix);
                restrictionInfo.SubRestrictions[0] = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(new ArchiveRestrictionInfo(columns[subColumnName], "oneOf", true, GetSaintSubRestrictionOrDefault(valueRows, 0, 1000)), 1000);

                subColumnName = ArchiveColumnInfo.AddPrefixToName("saintAmountClass", prefix);
                restrictionInfo.SubRestrictions[1] = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(new ArchiveRestrictionInfo(columns[subColumnName], "oneOf", true, GetSaintSubRestrictionOrDefault(valueRows, 1, 0)), 0);
            }
            else if (mainType == SaintRestrictionExtenderBase.MainType.Ticket)
            {
                restrictionInfo.SubRestrictions = new ArchiveRestrictionInfo[2];
                var subColumnName = ArchiveColumnInfo.AddPrefixToName("saintTicketStatus", prefix);
                restrictionInfo.SubRestrictions[0] = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(new ArchiveRestrictionInfo(columns[subColumnName], "oneOf", true, GetSaintSubRestrictionOrDefault(valueRows, 0, 0)), 0);

                subColumnName = ArchiveColumnInfo.AddPrefixToName("saintTicketCategory", prefix);
                restrictionInfo.SubRestrictions[1] = SaintRestrictionExtenderBase.ConvertDbValueToAllChoice(new ArchiveRestrictionInfo(columns[subColumnName], "oneOf", true, GetSaintSubRestrictionOrDefault(valueRows, 1, 0)), 0);
            }

            // Sub-restrictions need their calculated and display values filled like the main
            // restriction, which PopulateValues handled above.
            if (restrictionInfo.SubRestrictions != null)
            {
                foreach (var restriction in restrictionInfo.SubRestrictions)
                {
                    RestrictionOperations.PopulateCalculatedRestrictionValues(restriction);
                    RestrictionOperations.PopulateDisplayValues(restriction);
                }
            }

            restrictionList.Add(restrictionInfo);
        }

        /// <summary>
        /// Returns the encoded ListItemId at the index, or the encoded default when there are fewer
        /// value rows; for example, with two rows, index 2 gives the default.
        /// </summary>
        private string GetSaintSubRestrictionOrDefault(CRM.Rows.SearchCriterionValueRows valueRows, int index, int defaultValue) => valueRows.Count > index ? Globalization.CultureDataFormatter.EncodeInt(valueRows[index].ListItemId) : Globalization.CultureDataFormatter.EncodeInt(defaultValue);

        /// <summary>
        /// Turns value rows back into encoded strings in row order, then fills calculated and
        /// display values. Each row is decoded by its own ValueType, falling back to the column's
        /// restriction type when the row has none.
        /// </summary>
        private void PopulateValues(ArchiveRestrictionInfo restriction, CRM.Rows.SearchCriterionValueRows valueRows)
        {
            var valuesList = new List<string>(valueRows.Count);
            foreach (CRM.Rows.SearchCriterionValueRow valueRow in valueRows)
            {
                string stringValue = string.IsNullOrWhiteSpace(valueRow.ValueType) ? restriction.ColumnInfo.RestrictionType : valueRow.ValueType;
                var filledStringValue = string.Empty;

                switch (stringValue)
                {
                    case "bool":
                    case "int":
                        filledStringValue = Globalization.CultureDataFormatter.EncodeInt(valueRow.LongValue);
                        break;
                    case "associate":
                        // "currentAssociate" ignores the stored value and uses the associate id of
                        // the current principal at read time.
                        if (restriction.Operator == "currentAssociate")
                            filledStringValue = Globalization.CultureDataFormatter.EncodeInt(SoContext.CurrentPrincipal.AssociateId);
                        else
                        {
                            // The plain list operators are renamed while reading, so rows stored
                            // with "oneOf" come back as "associateIsOneOf".
                            if (restriction.Operator == "oneOf") // convert the old value ids to the new ones
                                restriction.Operator = "associateIsOneOf";
                            else if (restriction.Operator == "notOneOf")
                                restriction.Operator = "associateIsNotOneOf";

                            filledStringValue = Globalization.CultureDataFormatter.EncodeInt(valueRow.ListItemId);
                        }
                        break;
                    case "listAny":
                    case "listAll":
                    case "listInterest":
                    case "ejUser":
                    case "intArray":
                    case "userGroup":
                        filledStringValue = Globalization.CultureDataFormatter.EncodeInt(valueRow.ListItemId);
                        break;
                    case "listExternal":
                        filledStringValue = valueRow.StringValue;
                        break;
                    case "date":
                        filledStringValue = Globalization.CultureDataFormatter.EncodeDate(Util.TimeConverter.TimeTLocal2DateTime(valueRow.LongValue));
                        break;
                    case "datetime":
                        filledStringValue = Globalization.CultureDataFormatter.EncodeDateTime(Util.TimeConverter.TimeTLocal2DateTime(valueRow.LongValue));
                        break;
                    case "unlimitedDate": // yyyyMMdd
                        {
                            var s = valueRow.StringValue;
                            if (string.IsNullOrEmpty(s))
                                filledStringValue = Globalization.CultureDataFormatter.EncodeDate(DateTime.MinValue);
                            else
                            {
                                // The value needs exactly eight characters, split as four, two and
                                // two digits. An empty value decodes to DateTime.MinValue, and new
                                // DateTime throws for an impossible month or day.
                                if (s.Length != 8)
                                    throw new SoIllegalOperationException("Unlimited date must be formatted as YYYYMMDD exactly; got: " + valueRow.ToString());
                                int day, month, year;
                                if (!int.TryParse(s.Substring(0, 4), out year))
                                    throw new SoIllegalOperationException("Unlimited date must be formatted as YYYYMMDD exactly; got: " + valueRow.ToString());
                                if (!int.TryParse(s.Substring(4, 2), out month))
                                    throw new SoIllegalOperationException("Unlimited date must be formatted as YYYYMMDD exactly; got: " + valueRow.ToString());
                                if (!int.TryParse(s.Substring(6, 2), out day))
                                    throw new SoIllegalOperationException("Unlimited date must be formatted as YYYYMMDD exactly; got: " + valueRow.ToString());

                                filledStringValue = Globalization.CultureDataFormatter.EncodeDate(new DateTime(year, month, day));
                            }
                        }
                        break;
                    case "decimal":
                        filledStringValue = Globalization.CultureDataFormatter.EncodeDouble(valueRow.DoubleValue);
                        break;
                    case "string":
                    case "stringorPK":
                    case "positiveString":
                        filledStringValue = valueRow.StringValue;
                        break;
                    case "saintStatus":
                        // even though it's counted as a value for this criterion, it's encoded in the ID
                        filledStringValue = null;
                        break;
                    case "timeSpan":
                        filledStringValue = Globalization.CultureDataFormatter.EncodeTimeSpan(valueRow.LongValue, true);
                        break;
                    default:
                        throw new SoIllegalOperationException("Please add handling of restriction data type " + restriction.ColumnInfo.RestrictionType);
                }

                // Null marks a value carried elsewhere, such as the status id, and is left out, so
                // Values can be shorter than the number of value rows.
                if (filledStringValue != null)
                    valuesList.Add(filledStringValue);
            }

            restriction.Values = valuesList.ToArray();
            RestrictionOperations.PopulateCalculatedRestrictionValues(restriction);
            RestrictionOperations.PopulateDisplayValues(restriction);
        }

        #endregion

        #region Support retrieval of available columns
        /// <summary>
        /// Returns the column names that GetRestrictionColumns reports for the provider.
        /// </summary>
        public override string[] GetHandledColumns(string providerName)
        {
            return GetRestrictionColumns(providerName, Context).DictionaryKeysToArray();
        }

        //when creating/editing the archive, this lookup can be used to determine which saint columns would be available for a given provider
        private List<string> GetSupportedSaintColumns(string providerName)
        {
            // Collects the full names, prefix included, of the provider's columns whose lowercased
            // base name is one of the listed counter or last-item columns or starts with
            // "saintstatus".
            var availableColumns = ZenreTix.CRM.ArchiveLists.ArchiveProviderFactory.GetAvailableColumns(providerName);
            var supportedSaintColumns = new List<string>(16);

            foreach (var availableColumn in availableColumns)
            {
                Boolean included = false;
                var columnName = availableColumn.BaseName.ToLowerInvariant();
                switch (columnName)
                {
                    case "numberofactivities":
                    case "numberofactivitiesinperiod":
                    case "numberofnotcompletedactivities":
                    case "numberofnotcompletedactivitiesinperiod":
                    case "lastactivity":
                    case "lastcompletedactivity":
                    case "lastdobyactivity":
                    case "numberofsales":
                    case "numberofsalesinperiod":
                    case "numberofnotcompletedsales":
                    case "numberofnotcompletedsalesinperiod":
                    case "lastsale":
                    case "lastcompletedsale":
                    case "lastdobysale":
                        included = true;
                        break;
                }

                included |= columnName.StartsWith("saintstatus");

                if (included)
                    supportedSaintColumns.Add(availableColumn.Name);
            }

            return supportedSaintColumns;
        }
        #endregion

        /// <summary>
        /// Parses "table=id": the table must exist in the dictionary, and the id must parse through
        /// CultureDataFormatter. On failure, all three outputs are zero and false is returned.
        /// </summary>
        private bool ConstructCriteriaKey(string providerName, string storageKey, out ushort ownerType, out ushort ownerTable, out int ownerId)
        {
            var keyComponents = storageKey.Split('=');
            // For example, "associate=5" with a provider mapped to owner type 7 gives the
            // associate table number, owner id 5 and owner type 7, while "associate" or
            // "associate=x" return false.
            if (keyComponents.Length == 2 && Globalization.CultureDataFormatter.TryParse(keyComponents[1], out ownerId))
            {
                var table = SD.QuadaDor.GetCurrent().Dictionary[keyComponents[0]];
                if (table != null)
                {
                    ownerTable = (ushort)table.TableNumber;
                    _criteriaOwnerTypeMapping.LeftTryGetValue(providerName, out ownerType);
                    /* There is currently no way to tell which of the two built-in search flows uses this storage,
                       so criteria of both contact searches are stored with the owner type of the "contact" selection type.
                     */
                    var findContactCSE = ClassFactory.Create<SelectionTypeManager>().GetSelectionType("contact");
                    // The contact selection type's dynamic provider name, with "V2" removed, is
                    // the prefix that identifies contact searches. Those providers, and names
                    // starting with "ContactPerson" and ending with "V2", get owner type 1
                    // whatever the mapping said.
                    var findContactPluginName = findContactCSE.DynamicProvider.Replace("V2", "");

                    if (
                        (providerName.StartsWith(findContactPluginName, StringComparison.OrdinalIgnoreCase)) ||
                        (providerName.StartsWith("ContactPerson", StringComparison.OrdinalIgnoreCase) && providerName.EndsWith("V2"))
                        )
                    {
                        ownerType = 1; // CSEs("contact").OwnerType
                    }
                    return true;
                }
            }
            ownerTable = 0;
            ownerId = 0;
            ownerType = 0;
            return false;
        }

        /// <summary>
        /// Builds the provider's mappings once and caches them under the given name; the
        /// configuration is read with the name in lower case.
        /// </summary>
        private static void InitializeColumnMapping(string providerName)
        {
            lock (_lock)
            {
                if (!_providerMapping.ContainsKey(providerName))
                {

                    var info = new ProviderMappingInformation(providerName);
                    // The lowercased name is what the XPath lookups compare against the
                    // providername attribute.
                    InitializeCriterionColumnMappings(providerName.ToLowerInvariant(), info);

                    _providerMapping.Add(providerName, info);
                }
            }
        }

        /// <summary>
        /// Init. mappings between column names and criterion IDs. Currently the XML does not support multiple criterion IDs being mapped to a single column name.
        /// </summary>
        private static void InitializeCriterionColumnMappings(string providerName, ProviderMappingInformation info)
        {
            // The configuration maps each column name to its attributes. A provider without a
            // column mapping gets an empty map and still has its udef mappings generated.
            var columnMappingConfig = GetColumnMappingConfiguration(providerName, StorageType);
            if (columnMappingConfig == null)
                columnMappingConfig = new Dictionary<string, Dictionary<string, string>>(0);

            info.InitializeCriterionColumnMapping(columnMappingConfig.Count);

            var dict = SD.QuadaDor.GetCurrent().Dictionary;
            foreach (var mapping in columnMappingConfig)
            {
                var columnName = mapping.Key;
                // A duplicate column name keeps its first mapping.
                if (info._criterionColumnMapping.LeftContainsKey(columnName))
                    continue;
                string criterionIdString;
                if (mapping.Value.TryGetValue("criterionId", out criterionIdString))
                {
                    // criterionId must have the form "table.field"; for example, "contact.name"
                    // maps the column to the field number of that field. A table or field missing
                    // from the dictionary throws SoIllegalXmlException listing the tables or
                    // fields that do exist.
                    var strings = criterionIdString.Split('.'); // like "table.field"
                    if (strings.Length == 2)
                    {
                        try
                        {
                            var table = dict[strings[0]]; // can throw
                            try
                            {
                                var field = table[strings[1]]; // can throw
                                // The continue skips the format errors below; every other path
                                // through this loop body throws.
                                info._criterionColumnMapping.Add(columnName, field.FieldNumber);
                                continue;
                            } catch (KeyNotFoundException e)
                            {
                                var fields = new Util.ParameterBuilder("\n\t");
                                System.Array.ForEach<SOD.SoField>(table.Fields, field => { fields.Add(field.Name); });
                                throw new SoIllegalXmlException($"Mapping error for archive provider {providerName}\nField {strings[1]} not found in table {table.Name}, which contains the following fields:{fields.ToString()}\n\t", e);
                            }
                        } catch (KeyNotFoundException ex)
                        {
                            var tables = new Util.ParameterBuilder("\n\t");
                            System.Array.ForEach<SOD.SoTable>(dict.Tables, table => { tables.Add(table.Name); });
                            throw new SoIllegalXmlException($"Mapping error for archive provider {providerName}\nTable {strings[0]} not found. Dictionary contains the following tables{tables.ToString()}:\n\t", ex);
                        }
                    }
                    throw new SoIllegalXmlException($"Mapping error for archive provider {providerName}: column {columnName} criterionId {criterionIdString} has wrong format, should be table.field");
                }

                throw new SoIllegalXmlException($"Mapping error for archive provider {providerName}: column {columnName} has missing required attribute criterionId=\"table.field\"");
            }

            GenerateUdefMappings(providerName, info);
        }

        /// <summary>
        /// Adds one mapping per udef field of each udef type configured for the provider, named
        /// prefix plus ProgId and pointing at the (type, UdefIdentity) pair. Providers whose name
        /// contains "shadow" fall back to the configuration of the name without it, so "xshadow"
        /// uses "x".
        /// </summary>
        private static void GenerateUdefMappings(string providerName, ProviderMappingInformation info)
        {
            var udefMappingConfig = GetudefOwnerMappingConfiguration(providerName);
            if (udefMappingConfig.IsNullOrEmpty())
            {
                if (
                    // required for providers that formerly figured out the "shadowed" providers by checking for "_shadow" in their name
                    // which of course fails with dynamic providers
                    providerName.Contains("shadow")
                    )
                {
                    udefMappingConfig = GetudefOwnerMappingConfiguration(providerName.Replace("shadow", ""));
                }
                if (udefMappingConfig.IsNullOrEmpty())
                {
                    info.InitializeUdefColumnMapping(0);
                    return;
                }
            }

            int numUdefs = 0;
            // A first pass counts the fields of all configured types only to size the map.
            foreach (var udefType in udefMappingConfig.Keys)
            {
                // Configuration keys must be UDefType member names; Enum.Parse throws otherwise.
                var type = (SD.UDefType)Enum.Parse(typeof(SD.UDefType), udefType);
                numUdefs += UDefFieldCache.GetCurrent().GetFromType(type).Count;
            }
            info.InitializeUdefColumnMapping(numUdefs);

            foreach (var udefType in udefMappingConfig.Keys)
            {
                var type = (SD.UDefType)Enum.Parse(typeof(SD.UDefType), udefType);
                var udefFields = global::ZenreTix.Data.Cache.UDefFieldCache.GetCurrent().GetFromType(type);
                string prefix = null;
                // The prefix is mandatory. The delimiter is appended when missing, so column names
                // read as prefix, delimiter, ProgId.
                if (udefMappingConfig[udefType].TryGetValue("prefix", out prefix))
                {
                    if (!prefix.EndsWith(ArchiveColumnInfo.NamePrefixDelimiter))
                        prefix = prefix + ArchiveColumnInfo.NamePrefixDelimiter;

                    foreach (CRM.Rows.UDefFieldRow udefField in udefFields)
                    {
                        info._udefColumnMapping.Add(prefix + udefField.ProgId, new KeyValuePair<SD.UDefType, int>(type, udefField.UdefIdentity));
                    }
                    continue;
                }
                throw new SoIllegalOperationException($"Mapping error: udefMapping/udefOwner element {udefType} does not contain the mandatory attribute 'prefix', provider name {providerName}");
            }
        }


        /// <summary>
        /// Reads the operator name and id pairs once; when the configuration is missing, the map
        /// stays null. Duplicate names keep their first id, and ids that do not parse as ushort are
        /// skipped.
        /// </summary>
        private static void InitializeOperatorMapping()
        {
            if (_operatorMapping == null)
            {
                lock (_lock)
                {
                    var operatorMappingConfig = GetOperatorMappingConfiguration(StorageType);
                    if (operatorMappingConfig == null)
                        return;

                    _operatorMapping = new ZenreTix.Util.TwoWayDictionary<string, ushort>(operatorMappingConfig.Count, StringComparer.OrdinalIgnoreCase);
                    foreach (var mapping in operatorMappingConfig)
                    {
                        var operatorType = mapping.Key;
                        string operatorIdString;
                        ushort operatorId;
                        if (!_operatorMapping.LeftContainsKey(operatorType)
                            && mapping.Value.TryGetValue("operatorId", out operatorIdString)
                            && ushort.TryParse(operatorIdString, out operatorId))
                            _operatorMapping.Add(operatorType, operatorId);
                    }
                }
            }
        }

        /// <summary>
        /// Same loading pattern for owner types, reading the "ownerType" attribute of each provider
        /// name entry.
        /// </summary>
        private static void InitializeCriteriaOwnerTypeMapping()
        {
            lock (_lock)
            {
                if (_criteriaOwnerTypeMapping == null)
                {
                    var operatorMappingConfig = GetCriteriaOwnerTypeMappingConfiguration();
                    if (operatorMappingConfig == null)
                        return;

                    _criteriaOwnerTypeMapping = new ZenreTix.Util.TwoWayDictionary<string, ushort>(operatorMappingConfig.Count, StringComparer.OrdinalIgnoreCase);
                    foreach (var mapping in operatorMappingConfig)
                    {
                        var operatorType = mapping.Key;
                        string operatorIdString;
                        ushort operatorId;
                        if (!_criteriaOwnerTypeMapping.LeftContainsKey(operatorType)
                            && mapping.Value.TryGetValue("ownerType", out operatorIdString)
                            && ushort.TryParse(operatorIdString, out operatorId))
                            _criteriaOwnerTypeMapping.Add(operatorType, operatorId);
                    }
                }
            }
        }

        private static Dictionary<string, Dictionary<string, string>> GetCriteriaOwnerTypeMappingConfiguration() => GetMappingConfiguration("mapping/ownerTypeMapping/ownerTypes/ownerType");

        private static Dictionary<string, Dictionary<string, string>> GetudefOwnerMappingConfiguration(string providerName) => GetMappingConfiguration($"mapping/archives/archive[@providername='{providerName}']/udefMapping/udefOwner");

        /// <summary>
        /// XPath queries into the mapping configuration; the provider name and the lowercased
        /// storage type are inserted into attribute filters.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> GetColumnMappingConfiguration(string providerName, string storageType) => GetMappingConfiguration("mapping/archives/archive[@providername='" + providerName + "']/restrictionMapping[@storageType='" + storageType.ToLowerInvariant() + "']/columns/column");
        private static Dictionary<string, Dictionary<string, string>> GetOperatorMappingConfiguration(string storageType) => GetMappingConfiguration("mapping/operatorMapping[@storageType='" + storageType.ToLowerInvariant() + "']/operators/operator");
        /// <summary>
        /// Every lookup goes through RestrictionStorageFactory.GetMapping with this class's storage
        /// type.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> GetMappingConfiguration(string xPath) => RestrictionStorageFactory.GetMapping(StorageType, xPath);

        /// <summary>
        /// Clears only the per-provider column and udef mappings, which are rebuilt on next use;
        /// the operator and owner-type maps are not cleared here.
        /// </summary>
        public static void Flush()
        {
            lock (_lock)
            {
                _providerMapping.Clear();
            }
        }

        /// <summary>
        /// Holds one provider's pair of two-way maps: column name to criterion field number, and
        /// column name to (udef type, udef identity). Both maps compare names case-insensitively,
        /// except in the dummy mapping.
        /// </summary>
        private class ProviderMappingInformation
        {
            private string _providerName;
            public ZenreTix.Util.TwoWayDictionary<string, int> _criterionColumnMapping;
            public ZenreTix.Util.TwoWayDictionary<string, KeyValuePair<SD.UDefType, int>> _udefColumnMapping;

            public string ProviderName => _providerName;

            public ProviderMappingInformation(string providerName)
            {
                _providerName = providerName;
            }

            public void InitializeCriterionColumnMapping(int capacity)
            {
                _criterionColumnMapping = new ZenreTix.Util.TwoWayDictionary<string, int>(capacity, StringComparer.OrdinalIgnoreCase);
            }

            public void InitializeUdefColumnMapping(int capacity)
            {
                _udefColumnMapping = new ZenreTix.Util.TwoWayDictionary<string, KeyValuePair<SD.UDefType, int>>(capacity, StringComparer.OrdinalIgnoreCase);
            }

            /// <summary>
            /// Empty maps built without a comparer, used when no cached mapping is found for a
            /// provider.
            /// </summary>
            public void InitializeDummyMapping()
            {
                _criterionColumnMapping = new ZenreTix.Util.TwoWayDictionary<string, int>(0);
                _udefColumnMapping = new ZenreTix.Util.TwoWayDictionary<string, KeyValuePair<SD.UDefType, int>>(0);
            }
        }

        /// <summary>
        /// Collects the new criterion and value rows of one save and writes them over the group's
        /// existing rows. Save waits for the existing rows, reuses them in rank order, inserts what
        /// is left on the new side, and deletes what is left on the old side.
        /// </summary>
        private class SaveInfo
        {
            private List<SearchCriterionRow> _criterionRows;
            private List<SearchCriterionValueRow> _valueRows;
            /// <summary>
            /// Maps each new criterion to its value rows, in the order AddValue is called.
            /// </summary>
            private Dictionary<SearchCriterionRow, List<SearchCriterionValueRow>> _criterionAndValue;
            /// <summary>
            /// Next criterion rank within this save, starting at 0.
            /// </summary>
            private short _criterionRank;
            /// <summary>
            /// Counter added to saint column ids; being a byte, it wraps back to 0 after 255.
            /// </summary>
            private byte _saintUniqueId;
            /// <summary>
            /// The group that all new criteria belong to and whose existing rows are fetched.
            /// </summary>
            private int _groupId;

            // when saving, we need to look at whether the criteria already exist in the database, and where rows are still needed, override those. otherwise delete the difference.
            // this helps with other systems that may be listening to row changes (e.g. replication services)
            private ZenreTix.CRM.Rows.SearchCriterionRows _existingCriterionRows;
            private ZenreTix.CRM.Rows.SearchCriterionValueRows _existingValueRows;
            private Dictionary<SearchCriterionRow, List<SearchCriterionValueRow>> _existingCriterionAndValue;

            /// <summary>
            /// Handle of the background fetch; Save waits on it before reading the existing rows.
            /// </summary>
            private Threading.AsyncContext _fetchContext;

            /// <summary>
            /// The existing-row fields are written by the background fetch, so among the members
            /// here only Save reads them, after waiting on _fetchContext.
            /// </summary>
            public SaveInfo(int numRestrictions, int groupId)
            {
                _criterionRows = new List<SearchCriterionRow>(10);
                _valueRows = new List<ZenreTix.CRM.Rows.SearchCriterionValueRow>(15);
                _criterionAndValue = new Dictionary<ZenreTix.CRM.Rows.SearchCriterionRow, List<ZenreTix.CRM.Rows.SearchCriterionValueRow>>(numRestrictions);

                _criterionRank = (short)0;
                _groupId = groupId;

                // fetch the existing criteria of the group in the background
                _fetchContext = Threading.ThreadManager.StartNew(() => FetchCurrentCriteria());
            }

            public ZenreTix.CRM.Rows.SearchCriterionRow CreateSearchCriterion(int estimatedNumValues)
            {
                var criterionRow = ZenreTix.CRM.Rows.SearchCriterionRow.CreateNew();
                criterionRow.SearchCriteriaGroupId = _groupId;
                // Criterion ranks follow the order in which restrictions are processed: 0, 1, 2
                // and so on.
                criterionRow.Rank = _criterionRank++;
                _criterionRows.Add(criterionRow);
                _criterionAndValue.Add(criterionRow, new List<SearchCriterionValueRow>(estimatedNumValues));
                return criterionRow;
            }

            public void AddValue(ZenreTix.CRM.Rows.SearchCriterionRow criterionRow, ZenreTix.CRM.Rows.SearchCriterionValueRow valueRow)
            {
                _criterionAndValue[criterionRow].Add(valueRow);
                _valueRows.Add(valueRow);
            }

            /// <summary>
            /// Number of values already attached to this criterion, so the first value gets rank 0.
            /// </summary>
            public short GetNextRank(ZenreTix.CRM.Rows.SearchCriterionRow criterionRow)
            {
                return (short)_criterionAndValue[criterionRow].Count;
            }

            /// <summary>
            /// For example, the first saint criterion of a save gets its column value plus 0 and
            /// the second gets plus 1, even when the columns differ.
            /// </summary>
            public int GetNextSaintCriterionId(SaintRestrictionExtenderBase.Columns saintColumn)
            {
                return (int)saintColumn + _saintUniqueId++;
            }

            /// <summary>
            /// Loads every criterion of the group, with its values, in one left-joined query
            /// ordered by criterion rank and then value rank.
            /// </summary>
            private void FetchCurrentCriteria()
            {
                // note: both current and new criteria/value rows may have duplicate IDs, but only where criteriaGroupId in the row's group = _groupId
                var selectStatement = SD.S.NewSelect("Crit save prefetch");
                var critInfo = SD.TablesInfo.GetSearchCriterionTableInfo();
                var valInfo = SD.TablesInfo.GetSearchCriterionValueTableInfo();
                selectStatement.ReturnFields.Add(critInfo, valInfo);
                selectStatement.Restriction = critInfo.SearchCriteriaGroupId.Equal(SD.S.Parameter(_groupId));
                selectStatement.JoinRestriction.LeftOuterJoin(critInfo.SearchCriterionId.Equal(valInfo.SearchCriterionId));
                selectStatement.OrderBy.Add(new SD.SQL.FieldInfo[] { critInfo.Rank, valInfo.Rank });

                _existingValueRows = ZenreTix.CRM.Rows.SearchCriterionValueRows.CreateNew();
                _existingCriterionRows = ZenreTix.CRM.Rows.SearchCriterionRows.CreateNew();
                _existingCriterionAndValue = new Dictionary<SearchCriterionRow, List<SearchCriterionValueRow>>(10);

                using (var qeh = new SD.QueryExecutionHelper(selectStatement))
                {
                    while (qeh.Reader.Read())
                    {
                        // The join repeats a criterion once per value, so the loaded criteria are
                        // searched by id and each one is kept once.
                        var criterion = _existingCriterionRows.Find((ZenreTix.CRM.Rows.SearchCriterionRow crit) => crit.SearchCriterionId == qeh.Reader.GetInt32(critInfo.SearchCriterionId));
                        if (criterion == null)
                        {
                            criterion = ZenreTix.CRM.Rows.SearchCriterionRow.GetFromReader(qeh.Reader, critInfo);
                            _existingCriterionRows.Add(criterion);
                        }

                        if (!qeh.Reader.IsDBNull(valInfo.SearchCriterionValueId))
                        {
                            var searchValue = ZenreTix.CRM.Rows.SearchCriterionValueRow.GetFromReader(qeh.Reader, valInfo);
                            _existingValueRows.Add(searchValue);
                            // Keyed by the criterion object found or added above, so all values of
                            // one criterion land in the same list.
                            _existingCriterionAndValue.AddToDictionaryList(criterion, searchValue);
                        }
                    }
                }
            }

            /// <summary>
            /// Pairs new criteria with existing ones by position: the first new criterion takes the
            /// first remaining existing one, and its values overwrite that criterion's values in
            /// order. For example, with three existing criteria and two new ones, two rows are
            /// updated and the third is deleted with its values; new criteria beyond the existing
            /// count are inserted.
            /// </summary>
            public void Save()
            {
                // Blocks until the background fetch has filled the existing-row collections.
                Threading.ThreadManager.WaitForOperationsToComplete(_fetchContext);

                SD.SQL.BatchSave updates = new SO.BatchSave();

                var newValues = ZenreTix.CRM.Rows.SearchCriterionValueRows.CreateNew();
                foreach (var criterion in _criterionRows)
                {
                    int targetCriteriaId = 0;
                    List<SearchCriterionValueRow> valueListForCriterion = null;


                    // even if there is more than one value with the same search criteria id in both the same and other groups, the combined QEH retrieval in
                    // FetchCurrentCriteria should have sorted out all the cases, so we can assume that the rows we have are the correct ones.
                    var existingCrit = _existingCriterionRows.Count > 0 ? _existingCriterionRows[0] : null;
                    // With no existing row left, the criterion is saved at once so that its new id
                    // can be written on its values.
                    if (existingCrit == null)
                    {
                        criterion.Save();
                        targetCriteriaId = criterion.SearchCriterionId;
                    }
                    else
                    {
                        // The existing criterion is removed from the list so that it is neither
                        // reused twice nor deleted at the end.
                        _existingCriterionAndValue.TryGetValue(existingCrit, out valueListForCriterion);
                        _existingCriterionRows.Remove(existingCrit);

                        // Every field is copied over, but the row joins the update batch only when
                        // IsDirty reports a change.
                        existingCrit.CriterionId = criterion.CriterionId;
                        existingCrit.ExtraId = criterion.ExtraId;
                        existingCrit.UdefIdentity = criterion.UdefIdentity;
                        existingCrit.OperatorId = criterion.OperatorId;
                        existingCrit.LinkType = criterion.LinkType;
                        existingCrit.Active = criterion.Active;
                        existingCrit.Rank = criterion.Rank;
                        existingCrit.ColumnName = criterion.ColumnName;
                        existingCrit.OperatorName = criterion.OperatorName;
                        existingCrit.UniqueKey = criterion.UniqueKey;
                        existingCrit.Parenthesis = criterion.Parenthesis;
                        if (existingCrit.IsDirty)
                            updates.Add(existingCrit);

                        targetCriteriaId = existingCrit.SearchCriterionId;
                    }

                    foreach (var value in _criterionAndValue[criterion])
                    {
                        // Values are reused in the same positional way within the criterion;
                        // values beyond the existing ones are inserted as new.
                        var existingVal = valueListForCriterion.IsNullOrEmpty() ? null : valueListForCriterion[0];
                        if (existingVal == null)
                        {
                            // New values wait in newValues and are saved together at the end.
                            value.SearchCriterionId = targetCriteriaId;
                            newValues.Add(value);
                        }
                        else
                        {
                            // Reused values are taken out of _existingValueRows, so the final
                            // delete removes only values that were not reused.
                            valueListForCriterion.RemoveAt(0);
                            _existingValueRows.Remove(existingVal);

                            existingVal.SearchCriterionId = targetCriteriaId;
                            existingVal.LongValue = value.LongValue;
                            existingVal.DoubleValue = value.DoubleValue;
                            existingVal.StringValue = value.StringValue;
                            existingVal.Rank = value.Rank;
                            existingVal.ListTableId = value.ListTableId;
                            existingVal.ListItemId = value.ListItemId;
                            existingVal.ValueType = value.ValueType;

                            if (existingVal.IsDirty)
                                updates.Add(existingVal);
                        }
                    }

                }
                // ThreadManager.Invoke receives four operations: the update batch, deleting
                // leftover criteria, deleting leftover values, and inserting the new values.
                Threading.ThreadManager.Invoke(
                    () => updates.ExecuteNonQuery(),
                    () => _existingCriterionRows.Delete(),
                    () => _existingValueRows.Delete(),
                    () => newValues.Save()
                );
            }
        }

        /// <summary>
        /// Compares criterion rows by SearchCriterionId only, so separately loaded objects for the
        /// same row count as one dictionary key.
        /// </summary>
        private class CriterionByIdComparer : IEqualityComparer<SearchCriterionRow>
        {
            public bool Equals(SearchCriterionRow x, SearchCriterionRow y)
            {
                return x.SearchCriterionId == y.SearchCriterionId;
            }

            public int GetHashCode(SearchCriterionRow obj)
            {
                return obj.SearchCriterionId.GetHashCode();
            }
        }
    }
}
