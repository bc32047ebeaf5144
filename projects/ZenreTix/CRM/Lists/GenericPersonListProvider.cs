/*
 * Builds a person list from the first key=value pair in additionalInfo. The pair names a
 * selection, a project's members, or the employee associates of a user group. Construct collects
 * matching person ids from archive providers or an associate search. It then builds an inner
 * provider from getInnerProvider and constructs it as "personwithmail" with a person_id list.
 * Every list property forwards to that inner provider, so Construct must run first. Until then the
 * properties give null or empty lists, and the async interface members just wrap the synchronous
 * ones.
 */
using System.Threading.Tasks;
using System.Threading;
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using S = ZenreTix.Data.S;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.ArchiveLists.Configuration_data_handling;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// A generic provider that supports filtering by a selection, a project or a associate group
    /// </summary>
    /// 
    [MDOProviderPlugin(GenericPersonListProvider.ProviderName)]
    [MDOAdditionalInfoSeparator(";")]
    [MDOAdditionalInfoAttribute( "associategroup_id", "User-group (-2 for all groups)", ListDataType.Integer)]
    [MDOAdditionalInfoAttribute( "selection_id", "Persons in the given selection", ListDataType.Integer)]
    [MDOAdditionalInfoAttribute( "project_id", "Members of the given project", ListDataType.Integer)]
    class GenericPersonListProvider : ISoListProvider
    {
        public const string ProviderName = "genericperson";
        /// <summary>
        /// Set only when Construct matched at least one person; otherwise it stays null and the
        /// properties below fall back to null or empty lists.
        /// </summary>
        private ISoListProvider _innerProvider;

        internal GenericPersonListProvider()
        {
        }

        public virtual void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // split the additionalinfo = selection_id=%selection_id% , we assume the first key-value pair is the relevant one
            string[] extraData = additionalInfo.Split(';');
            List<string> matchedPeople = new List<string>();

            if (extraData.Length > 0)
            {
                // check if we recieved an selection and then just use the normal list
                // check if we recieved a project and then just use the normal list
                string[] keyValue = extraData[0].Split('=');
                // A segment without '=' or with more than one '=' (such as "a=b=c") is skipped,
                // which leaves the list empty and builds no inner provider.
                if (keyValue.Length == 2)
                {
                    int id = 0;
                    // A non-numeric value leaves id at 0, so it fails the check below and quietly
                    // yields an empty list instead of an error.
                    int.TryParse(keyValue[1], out id);

                    // Only positive ids pass, plus -2 for associategroup_id, which means all
                    // groups. For example "project_id=0" is ignored, while "associategroup_id=-2"
                    // is searched. An unknown key only reaches the throwing default case when its
                    // id is positive.
                    if (id > 0 || (keyValue[0].ToLowerInvariant() == "associategroup_id" && id == -2))
                    {
                        switch (keyValue[0].ToLowerInvariant())
                        {
                            case "selection_id":
                                {
                                    // The restriction uses the raw text of the value, not the
                                    // parsed id.
                                    ArchiveRestrictionInfo archiveRestrictionInfo = new ArchiveRestrictionInfo("selectionId", "=", keyValue[1]);

                                    ArchiveRowProvider.MakeAdditionalInfo(new string[] { "personId" }, new [] { archiveRestrictionInfo });


                                    IArchiveProvider rdp = ArchiveProviderFactory.Create("ShadowSelection");
                                    rdp.SetDesiredEntities(new string[] { "person" });
                                    rdp.SetDesiredColumns(new string[] { "personId" });
                                    rdp.SetRestriction(new [] { archiveRestrictionInfo });
                                    rdp.SetPagingInfo(500, 0);

                                    // Ids are kept as strings because they are later joined into a
                                    // comma-separated person_id argument.
                                    foreach (ArchiveRow row in rdp.GetRows(string.Empty))
                                        matchedPeople.Add(Convert.ToString(row.ColumnData["personId"].RawValue));

                                    break;
                                }
                            case "project_id":
                                {
                                    ArchiveRestrictionInfo archiveRestrictionInfo = new ArchiveRestrictionInfo("projectId", "=", keyValue[1]);

                                    ArchiveRowProvider.MakeAdditionalInfo(new string[] { "person/personId" }, new [] { archiveRestrictionInfo });


                                    IArchiveProvider rdp = ArchiveProviderFactory.Create("ProjectMember");
                                    rdp.SetDesiredEntities(new string[] { "projectMember" });
                                    rdp.SetDesiredColumns(new string[] { "person/personId" });
                                    rdp.SetRestriction(new[] { archiveRestrictionInfo });
                                    rdp.SetPagingInfo(500, 0);

                                    foreach (ArchiveRow row in rdp.GetRows(string.Empty))
                                        matchedPeople.Add(Convert.ToString(row.ColumnData["person/personId"].RawValue));

                                    break;
                                }
                            case "associategroup_id":
                                {
                                    ZenreTix.CRM.Rows.AssociateRows.CustomSearch search = new ZenreTix.CRM.Rows.AssociateRows.CustomSearch();
                                    // Only associates of employee type that are not marked deleted
                                    // are matched; their person ids are collected.
                                    search.Restriction = search.TableInfo.Type.Equal(S.Parameter((int)AssociateType.Employee)).And(search.TableInfo.Deleted.Equal(S.Parameter(0)));
                                    // Without this extra group restriction, all employee
                                    // associates across groups are returned; this is the -2 case.
                                    if (keyValue[1] != "-2")
                                        search.RestrictionAnd(search.TableInfo.GroupIdx.Equal(S.Parameter(Convert.ToInt32(keyValue[1]))));

                                    foreach (ZenreTix.CRM.Rows.AssociateRow ar in ZenreTix.CRM.Rows.AssociateRows.GetFromCustomSearch(search))
                                    { matchedPeople.Add(ar.PersonId.ToString()); }
                                    break;
                                }

                            default:
                            // Reached only for a key outside the three supported ones whose value
                            // parsed as a positive id.
                            throw new ZenreTix.Exceptions.SoIllegalOperationException("This MDO provider does not support extraInfo "+additionalInfo+", please provide either a selection_id, project_id or a associategroup_id (-2 equals all groups)");
                        }
                    }
                }

                // An empty match leaves the list empty rather than unfiltered.
                if (matchedPeople.Count > 0)
                {
                    // The inner provider is constructed with "person_id=" and the matched ids.
                    // When additionalInfo had exactly two segments, the second is appended. For
                    // example, "selection_id=5;getallemails" matching persons 10 and 11 becomes
                    // "person_id=10,11;getallemails". With three or more segments, everything
                    // after the first is dropped.
                    _innerProvider = getInnerProvider();

                    // Create the new person id list
                    _innerProvider.Construct("personwithmail", "person_id=" + string.Join(",", matchedPeople.ToArray()) + (extraData.Length == 2 ? ";" + extraData[1] : ""), historyIDs, onlyReadHistory, searchValue, forceFlatList);
                }
            }
        }
           
        /// <summary>
        /// Default inner provider; subclasses override this to change which provider receives the
        /// person id list.
        /// </summary>
        public virtual PersonListGenericContactProjectProvider getInnerProvider() { return new PersonListGenericContactProjectProvider(); }

        public HistoryInfo HistoryInfo
        {
            get
            {
                // Null when Construct built no inner provider.
                return _innerProvider == null ? null : _innerProvider.HistoryInfo;
            }
        }

        public virtual List<ISoListItem> HistoryItems
        {
            get
            {
                // Without an inner provider, a fresh empty list is returned on each read.
                return _innerProvider == null ? new List<ISoListItem>() : _innerProvider.HistoryItems;
            }
        }

        public virtual List<ISoListItem> RootItems
        {
            get
            {
                return _innerProvider == null ? new List<ISoListItem>() : _innerProvider.RootItems;
            }
        }

        public virtual List<ISoListHeading> HeadingItems
        {
            get
            {
                return _innerProvider == null ? new List<ISoListHeading>() : _innerProvider.HeadingItems;
            }
        }

        #region ISoListProvider async members, run by the synchronous ones above

        /// <summary>
        /// Runs the synchronous Construct and returns an already completed task; the cancellation
        /// token is not consulted.
        /// </summary>
        Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
        {
            Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
            return Task.CompletedTask;
        }

        Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

        /// <summary>
        /// With no inner provider this clears a new empty list, so it has no lasting effect.
        /// </summary>
        void ISoList.ClearHistoryItems() => HistoryItems.Clear();

        Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

        Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

        #endregion
    }

    /// <summary>
    /// Same filtering as the base class, but the matched ids go to PersonWithMailListProvider.
    /// </summary>
    [MDOProviderPlugin("genericpersonwithmail")]
    class GenericPersonWithMailListProvider : GenericPersonListProvider
    {
        public const string ProviderName = "genericpersonwithmail";

        internal GenericPersonWithMailListProvider()
        {
        }
           
        public override PersonListGenericContactProjectProvider getInnerProvider()
        {            
            return new PersonWithMailListProvider();
        }
    }
}
