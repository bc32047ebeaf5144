using System.Threading.Tasks;
using System.Threading;
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// RelationsSearchListProvider
    /// </summary>
    [DynamicMDOProviderPlugin(ProviderName)]
    public class RelationsSearchListProvider : IDynamicMDOProvider
    {
        /// <summary>Name of this provider</summary>
        public const string ProviderName = "RelationsSearchListProvider";

        /// <summary>Active suffix</summary>
        public const string ActiveSuffix = "Active";
        /// <summary>Passive suffix</summary>
        public const string PassiveSuffix = "Passive";

        string _listName;

        /// <summary>
        /// Drops the shared cache so the next use rebuilds every list from the database, for
        /// instance after relation definitions or group links change.
        /// </summary>
        public static void FlushCache()
        {
            // Forget the master cache, all the data will be forgotten.
            ClassFactory.ForgetInstance<RelationsCache>();
        }

        [SoInject("Database")]
        private class RelationsCache
        {
            /// <summary>
            /// Null until the first build; keys are compared ignoring case.
            /// </summary>
            public Dictionary<string, List<ISoListItem>> AllLists;
        }

        /// <summary>
        /// Builds every relation list in one pass and keeps them on a shared instance, unless group
        /// restriction is on; later calls reuse AllLists once it has been set.
        /// </summary>
        RelationsCache ConstructMasterCache()
        {
            var z = SoPreference.GetBool("MDOList", "relationdefinition", false) ? new RelationsCache() : ClassFactory.Create<RelationsCache>();

            if (z.AllLists == null)
            {

                // We need a list for each combination of active relation with a particular source table name.
                // As well as a list for each combination of passive relation with a particular destination table name.
                // In addition there is a list for each source and destination table pair, in both directions.

                // in the end it will be fetched like this:

                // "RelationsSearchListProvidercontactActive"

                // or
                // 
                // "RelationsSearchListProviderpersonPassive"

                Select activeSelect = S.NewSelect("RelationsSearchListProvider/Active");
                // Three queries feed three key shapes: active by source table, passive by
                // destination table, and cross lists for each source and destination pair.
                Select passiveSelect = S.NewSelect("RelationsSearchListProvider/Passive");
                Select crossSelect = S.NewSelect("RelationsSearchListProvider/Cross");

                RelationDefinitionTableInfo relationDefTable = TablesInfo.GetRelationDefinitionTableInfo();
                RelationTargetTableInfo targetTable = TablesInfo.GetRelationTargetTableInfo();

                activeSelect.JoinRestriction.InnerJoin(relationDefTable.ReldefId.Equal(targetTable.ReldefId));
                passiveSelect.JoinRestriction.InnerJoin(relationDefTable.ReldefId.Equal(targetTable.ReldefId));
                crossSelect.JoinRestriction.InnerJoin(relationDefTable.ReldefId.Equal(targetTable.ReldefId));

                // The first field in each select is the table number later turned into a table
                // name for the list key.
                activeSelect.ReturnFields.Add(targetTable.SourceTable, relationDefTable.ReldefId, relationDefTable.Name, relationDefTable.Tooltip);
                passiveSelect.ReturnFields.Add(targetTable.DestinationTable, relationDefTable.ReldefId, relationDefTable.PassiveText, relationDefTable.Tooltip);
                crossSelect.ReturnFields.Add(targetTable.SourceTable, relationDefTable.ReldefId, relationDefTable.Name, relationDefTable.Tooltip, targetTable.DestinationTable, relationDefTable.PassiveText);

                // Only distinct rows
                activeSelect.IsDistinct = true;
                // Distinct stops one definition from appearing twice in the same list when it has
                // several matching target rows.
                passiveSelect.IsDistinct = true;
                crossSelect.IsDistinct = true;

                // When this preference is on, all three queries only return definitions linked to
                // a group of the current associate, and that result is built for this call only.
                if (SoPreference.GetBool("MDOList", "relationdefinition", false))
                {
                    RelationDefinitionGroupLinkTableInfo relGroupTable = TablesInfo.GetRelationDefinitionGroupLinkTableInfo();
                    UserGroupLinkTableInfo userGroupTable = TablesInfo.GetUserGroupLinkTableInfo();

                    // Only relation definitions linked to the current user's groups

                    activeSelect.JoinRestriction.InnerJoin(relationDefTable.ReldefId.Equal(relGroupTable.ReldefId));
                    activeSelect.JoinRestriction.InnerJoin(relGroupTable.GroupId.Equal(userGroupTable.UserGroupId));
                    activeSelect.RestrictionAnd(userGroupTable.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));

                    passiveSelect.JoinRestriction.InnerJoin(relationDefTable.ReldefId.Equal(relGroupTable.ReldefId));
                    passiveSelect.JoinRestriction.InnerJoin(relGroupTable.GroupId.Equal(userGroupTable.UserGroupId));
                    passiveSelect.RestrictionAnd(userGroupTable.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));

                    crossSelect.JoinRestriction.InnerJoin(relationDefTable.ReldefId.Equal(relGroupTable.ReldefId));
                    crossSelect.JoinRestriction.InnerJoin(relGroupTable.GroupId.Equal(userGroupTable.UserGroupId));
                    crossSelect.RestrictionAnd(userGroupTable.AssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));
                }

                // Keys ignore case, so any casing of a table name or suffix finds the same list.
                var list = new Dictionary<string, List<ISoListItem>>(StringComparer.OrdinalIgnoreCase);

                using (var activeReader = new QueryExecutionHelper(activeSelect))
                {
                    while (activeReader.Reader.Read())
                    {
                        // Key example: source table "contact" gives
                        // "RelationsSearchListProvidercontactActive"; each row is added to the
                        // list under its key.
                        CollectionOps.AddToDictionaryList(list,
                            ProviderName + GetTableName(activeReader.Reader, targetTable.SourceTable) + ActiveSuffix,
                            new SoListItem(
                                activeReader.Reader.GetInt32(relationDefTable.ReldefId),
                                activeReader.Reader.GetString(relationDefTable.Name),
                                activeReader.Reader.GetString(relationDefTable.Tooltip),
                                string.Empty)
                        );
                    }
                }
                using (var passiveReader = new QueryExecutionHelper(passiveSelect))
                {
                    while (passiveReader.Reader.Read())
                    {
                        CollectionOps.AddToDictionaryList(list,
                            ProviderName + GetTableName(passiveReader.Reader, targetTable.DestinationTable) + PassiveSuffix,
                            new SoListItem(
                                passiveReader.Reader.GetInt32(relationDefTable.ReldefId),
                                passiveReader.Reader.GetString(relationDefTable.PassiveText),
                                passiveReader.Reader.GetString(relationDefTable.Tooltip),
                                string.Empty)
                        );
                    }
                }

                // Each cross row feeds two lists: source then destination with the active name,
                // and destination then source with the passive text, so both ends of a relation
                // get a list.
                using (var crossReader = new QueryExecutionHelper(crossSelect))
                {
                    while (crossReader.Reader.Read())
                    {
                        string s = GetTableName(crossReader.Reader, targetTable.SourceTable);
                        string d = GetTableName(crossReader.Reader, targetTable.DestinationTable);

                        CollectionOps.AddToDictionaryList(list,
                            ProviderName + s + d + ActiveSuffix,
                            new SoListItem(
                                crossReader.Reader.GetInt32(relationDefTable.ReldefId),
                                crossReader.Reader.GetString(relationDefTable.Name),
                                crossReader.Reader.GetString(relationDefTable.Tooltip),
                                string.Empty)
                        );

                        // The table names are swapped here, e.g. a contact to person row also
                        // lands under "RelationsSearchListProviderpersoncontactPassive".
                        CollectionOps.AddToDictionaryList(list,
                            ProviderName + d + s + PassiveSuffix,
                            new SoListItem(
                                crossReader.Reader.GetInt32(relationDefTable.ReldefId),
                                crossReader.Reader.GetString(relationDefTable.PassiveText),
                                crossReader.Reader.GetString(relationDefTable.Tooltip),
                                string.Empty)
                        );
                    }
                }

                // Set only after all three readers finish, so a failed read leaves AllLists null
                // and the next call tries again.
                z.AllLists = list;
            }

            return z;
        }

        string GetTableName(SoDataReader reader, FieldInfo field)
        {
            // The table number is read as a 16-bit value; a number with no dictionary table gives
            // an empty name, so such rows share a key with no table name in it.
            int tableNumber = reader.GetInt16(field);
            var table = QuadaDor.GetCurrent().Dictionary[tableNumber];
            if (table == null)
                return string.Empty;
            return table.Name.ToLowerInvariant();
        }

        /// <summary>
        /// Get a list of supported lists
        /// </summary>
        public HistoryInfo[] SupportedLists
        {
            get
            {
                RelationsCache z = ConstructMasterCache();
                // One entry per cached key, in the dictionary's enumeration order.
                var list = new HistoryInfo[z.AllLists.Count];

                int i = 0;
                foreach (string key in z.AllLists.Keys)
                {
                    list[i++] = new HistoryInfo(key, String.Empty, 0);
                }
                return list;
            }
        }

        /// <summary>
        /// Construct the list
        /// </summary>
        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory,
            string searchValue, bool forceFlatList)
        {
            // Lowered to match keys built from lowercase table names; the key lookup ignores case
            // anyway.
            _listName = listName.ToLowerInvariant();
        }

        /// <summary>
        /// Information about the code list
        /// </summary>
        public HistoryInfo HistoryInfo
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets historical items
        /// </summary>
        public List<ISoListItem> HistoryItems
        {
            get { return new List<ISoListItem>(); }
        }

        /// <summary>
        /// Returns the root items of the list
        /// </summary>
        public List<ISoListItem> RootItems
        {
            get
            {
                // An empty list is returned when no relation matched this list name; otherwise
                // it returns the cached list itself, not a copy.
                List<ISoListItem> items;
                return ConstructMasterCache().AllLists.TryGetValue(_listName, out items) ? items : new List<ISoListItem>();
            }
        }

        /// <summary>
        /// Returns the heading items of the list
        /// </summary>
        public List<ISoListHeading> HeadingItems
        {
            get
            {
                return new List<ISoListHeading>();
            }
        }

        #region ISoListProvider async members, run by the synchronous ones above

        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }
}
