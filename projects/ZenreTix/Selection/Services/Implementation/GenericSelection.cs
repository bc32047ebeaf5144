/*
 * Maintains the members of static selections: it adds them from id sequences, searches or other
 * selections, removes them, reads member rows through archive providers, and deletes the entities
 * a selection points at. Adding always ends in AddSelectionMembersFromEnumerator. It merges the
 * incoming ids against the existing members with GetIdToSave and bulk-imports new selectionmember
 * rows, whose keys come from Sequence in blocks of 100. Removal maps entity ids to selectionmember
 * keys and bulk-deletes them. Both paths update the last-membership-change stamp and the member
 * count through SelectionLastUsageHelper, and search-based add or remove for contact-targeted
 * selections is handed to SelectionEntityImplementation.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.Selection.Services.Implementation
{
    /// <summary>
    /// Holds no fields of its own; every method gets its providers, dictionary and database access
    /// per call, so calls share no state within the class.
    /// </summary>
    class GenericSelection : CommonSelection
    {
        /// <summary>Construct a selection.</summary>
        /// <param name="sentryIgnored">The sentry used in the service, which will be ignored.</param>
        public GenericSelection(ZenreTix.CRM.Services.Implementation.BL.ISentryIgnored sentryIgnored) : base(sentryIgnored) { }

        /// <inheritdoc />
        public int RemoveSelectionMembers(int selectionId, int[] ids)
        {
            return DeleteMembers(selectionId, ids);
        }

        /// <inheritdoc />
        public int AddSelectionMembersFromEnumerator(int selectionId, IEnumerable<int> original)
        {
            // The selection is loaded only to read its TargetTableNumber, which decides below
            // whether each id also fills the contact or person column.
            var sel = (CRM.Entities.Selection) new CRM.Entities.Selection.IdxSelectionId(selectionId);
            SelectionMemberRows.CreateNew();
            int numAdded = 0;

            // Existing members come back ordered by targetRecordId ascending, and the OrderBy
            // below keeps that order, which GetIdToSave needs on its destination side.
            var currentSelectionMembers = GetStaticSelectionMembersArchiveRows(selectionId);
            // The last membership change is stamped before the import, even when no new id turns
            // out to be added.
            CRM.ArchiveLists.SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);
            // The System/ReplicateSelection preference, false when unset, is passed to SetOptions
            // together with TtlFlags.None for this import.
            var doReplicate = SoPreference.GetBool("System", "ReplicateSelection", false);
            // Rows are produced lazily: GetIdToSave drops ids already in the selection, then each
            // remaining id becomes a selectionmember row. The incoming ids must be ascending for
            // the merge to work; the callers in this class pass ids ordered by targetRecordId or
            // by the entity's primary key. The import result is cast to int and used as the added
            // count.
            numAdded = (int)DatabaseOperations.GetCurrent().SetOptions(doReplicate, TtlFlags.None).ImportTable(QuadaDor.GetCurrent().Dictionary["selectionmember"], GetSelectionMemberRowsForBulkInsert(GetIdToSave(original, GetEntityIdsFromSelectionMemberRows(currentSelectionMembers).OrderBy(i => i)), sel.Row.TargetTableNumber, selectionId: selectionId));

            // The stored member count grows by exactly the number of imported rows, keeping it in
            // step with what was written.
            CRM.ArchiveLists.SelectionLastUsageHelper.IncrementMemberCount(selectionId, numAdded);
            return numAdded;
        }

        /// <summary>
        /// Yields one object array per id in the field order selectionmember id, selectionId,
        /// contactId, personId, targetTableNumber, targetRecordId, which is the order ImportTable
        /// receives. Because this is an iterator, sequence numbers are reserved only while the
        /// import enumerates it.
        /// </summary>
        private IEnumerable<object[]> GetSelectionMemberRowsForBulkInsert(IEnumerable<int> targetRecordIds, int targetTableNumber, int selectionId)
        {
            int sequenceNumbersLeft = 0;
            int nextSequenceId = 0;
            foreach (var targetRecordId in targetRecordIds)
            {
                // Keys are reserved from Sequence in blocks of 100 and handed out by incrementing,
                // and a new block is fetched only when the previous one is used up. For 250 ids
                // GetNext runs three times and uses 100, 100 and 50 values, leaving the last 50 of
                // the third block unused.
                if (sequenceNumbersLeft == 0)
                {
                    nextSequenceId = Sequence.GetNext(QuadaDor.GetCurrent().Dictionary["selectionmember"], 100);
                    sequenceNumbersLeft = 100;
                }

                // Only the column that matches the target table gets the id. With
                // targetTableNumber 5 the id goes to contactId, with 6 it goes to personId, and
                // otherwise both are 0. targetRecordId always carries the id.
                yield return new object[]
                             {
                                 nextSequenceId++,
                                 selectionId,
                                 targetTableNumber == 5 ? targetRecordId : 0, //contactId
                                 targetTableNumber == 6 ? targetRecordId : 0, //personId
                                 targetTableNumber, // targetTableNumber
                                 targetRecordId // targetRecordId
                             };

                --sequenceNumbersLeft;
            }
        }

        /// <summary>
        /// Returns selection member archive rows for a selection.
        /// All rows will have the selectionId, targetTableNumber and targetRecordId field set for their whereabouts inside the selection.
        /// </summary>
        /// <param name="selectionId">
        /// The selection id to get selection members for
        /// </param>
        /// <returns>
        /// The selection member rows
        /// </returns>
        public IEnumerable<ArchiveRow> GetStaticSelectionMembersArchiveRows(int selectionId)
        {
            // These three columns are enough for GetEntityIdsFromSelectionMemberRows, which reads
            // targetRecordId and falls back to RowKey.
            var fields = new[] { "targetTableNumber", "targetRecordId", "contactId" };
            var restrictions = new[]
                                   {
                                       new ArchiveRestrictionInfo(
                                           "selectionId",
                                           "=",
                                           selectionId.ToString()),
                                   };

            // Uses the StaticProvider of the selection's type, unlike
            // GetSelectionMembersArchiveRows, which asks SelectionTypeManager.GetProviderName.
            var archiveProvider = ArchiveProviderFactory.Create(ClassFactory.Create<CRM.Entities.SelectionTypeManager>().GetSelectionTypeFromSelectionId(selectionId).StaticProvider, string.Empty, true);

            // Ascending targetRecordId order is required by the merge in GetIdToSave when these
            // rows feed AddSelectionMembersFromEnumerator.
            archiveProvider.SetOrderBy(new[]
                                       {
                                           new ArchiveOrderByInfo("targetRecordId", OrderBySortType.Ascending)
                                       });
            archiveProvider.SetDesiredColumns(fields);
            archiveProvider.SetRestriction(restrictions);
            // Paging is opened to int.MaxValue so the member list is not cut short.
            archiveProvider.SetPagingInfo(int.MaxValue, 0);
            // Every entity the provider reports as available is enabled for the query.
            archiveProvider.SetDesiredEntities(archiveProvider.GetAvailableEntities().Select(e => e.Name).ToArray());

            return archiveProvider.GetRows(string.Empty);
        }

        /// <summary>
        /// Returns selection member archive rows for a selection.
        /// All rows will have the selectionId, targetTableNumber and targetRecordId field set for their whereabouts inside the selection.
        /// </summary>
        /// <param name="selectionId">
        /// The selection id to get selection members for
        /// </param>
        /// <returns>
        /// The selection member rows
        /// </returns>
        public IEnumerable<ArchiveRow> GetSelectionMembersArchiveRows(int selectionId)
        {
            return GetSelectionMembersArchiveRows(selectionId, null, null);
        }

        /// <summary>
        /// Returns selection member archive rows for a selection.
        /// All rows will have the selectionId, targetTableNumber and targetRecordId field set for their whereabouts inside the selection.
        /// </summary>
        /// <param name="selectionId">
        /// The selection id to get selection members for
        /// </param>
        /// <param name="extraColumns">
        /// The extra columns to fetch for each row
        /// </param>
        /// <param name="orderBy"></param>
        /// <returns>
        /// The selection member rows
        /// </returns>
        public IEnumerable<ArchiveRow> GetSelectionMembersArchiveRows(int selectionId, string[] extraColumns, string orderBy = null)
        {
            var fields =
                new List<string>(new[] { "selectionId", "targetTableNumber", "targetRecordId" });
            // The id column of the target entity is built from its table name, so a selection
            // whose target table is named sale also fetches saleId.
            var selType = CRM.Rows.SelectionRow.GetFromIdxSelectionId(selectionId).TargetTableNumber;
            var selName = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(selType).Name;
            fields.Add(selName + "Id");
            if (extraColumns != null)
            {
                // Extra columns are appended in the order given, and any name already present is
                // skipped, so a duplicate or a base column such as targetRecordId is requested
                // once.
                foreach (var f in extraColumns)
                {
                    if (!fields.Contains(f))
                    {
                        fields.Add(f);
                    }
                }
            }

            var restrictions = new[]
                                   {
                                       new ArchiveRestrictionInfo(
                                           "selectionId",
                                           "=",
                                           selectionId.ToString()),
                                   };

            // The provider name comes from SelectionTypeManager.GetProviderName for the selection
            // id, not from the static provider that GetStaticSelectionMembersArchiveRows uses.
            IArchiveProvider archiveProvider =
                ArchiveProviderFactory.Create(CRM.Entities.SelectionTypeManager.GetProviderName(selectionId), string.Empty, true);

            // A null or empty orderBy falls back to targetRecordId ascending. Otherwise the string
            // is parsed by ArchiveOrderByInfo.FromDelimitedString and replaces that default
            // entirely, so callers that feed the merge must keep ascending id order themselves.
            if (string.IsNullOrEmpty(orderBy))
                archiveProvider.SetOrderBy(new[] { new ArchiveOrderByInfo("targetRecordId", OrderBySortType.Ascending) });
            else
                archiveProvider.SetOrderBy(ArchiveOrderByInfo.FromDelimitedString(orderBy));

            archiveProvider.SetDesiredColumns(fields.ToArray());
            archiveProvider.SetRestriction(restrictions);
            archiveProvider.SetPagingInfo(int.MaxValue, 0);
            archiveProvider.SetDesiredEntities(archiveProvider.GetAvailableEntities().Select(e => e.Name).ToArray());

            return archiveProvider.GetRows(string.Empty);
        }

        /// <inheritdoc />
        public int AddSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            var targetTableNumber = CRM.Rows.SelectionRow.GetFromIdxSelectionId(selectionId).TargetTableNumber;
            var contactTableNumber = (short)QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;

            // Selections that target the contact table take a separate path in
            // SelectionEntityImplementation and never reach FindEntityRows here.
            if (targetTableNumber == contactTableNumber)
            {
                return new SelectionEntityImplementation().AddContactSelectionMembersFromSearch(selectionId, storageKey);
            }
            // For other tables the type's dynamic provider and primary key drive the search. The
            // found rows are ordered by that key ascending, which gives
            // AddSelectionMembersFromEnumerator the sorted input its merge needs.
            var selType = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(targetTableNumber);
            var providerName = selType.DynamicProvider;
            var idField = selType.PrimaryKey;
            var rows = FindEntityRows(providerName, idField, storageKey);
            return AddSelectionMembersFromEnumerator(selectionId, GetEntityIdsFromArchiveRows(rows, idField));
        }

        /// <inheritdoc />
        public int AddStaticSelectionMembersFromSelection(int destinationSelectionId, int originalSelectionId)
        {
            // Source members are read with the default targetRecordId ascending order, so their
            // ids reach the merge sorted, and members already in the destination are skipped.
            return AddSelectionMembersFromEnumerator(
                destinationSelectionId,
                GetEntityIdsFromSelectionMemberRows(GetSelectionMembersArchiveRows(originalSelectionId)));
        }

        /// <inheritdoc />
        public int RemoveSelectionMembersFromSearch(int selectionId, string storageKey)
        {
            var targetTableNumber = CRM.Rows.SelectionRow.GetFromIdxSelectionId(selectionId).TargetTableNumber;
            // The selection type is resolved before the contact check, so it is looked up even
            // when the contact path is taken.
            var selType = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(targetTableNumber);
            var idField = selType.PrimaryKey;
            var providerName = selType.DynamicProvider;
            var contactTableNumber = (short)QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;

            if (targetTableNumber == contactTableNumber)
            {
                return new SelectionEntityImplementation().RemoveContactSelectionMembersFromSearch(selectionId, storageKey);
            }

            // Matching rows become entity ids, and DeleteMembersFromEntityIds maps them to member
            // rows of this selection; ids that are not members are simply not found.
            var rows = FindEntityRows(providerName, idField, storageKey);
            var ids = new List<int>(GetEntityIdsFromArchiveRows(rows, idField));
            return DeleteMembersFromEntityIds(selectionId, ids.ToArray());
        }

        /// <summary>
        /// Gets the rows based on the storage key.
        /// </summary>
        /// <param name="providerName">The provider to find rows in.</param>
        /// <param name="idField">The field which contains the id which we want to use to path the return row objects.</param>
        /// <param name="storageKey">The storage key as described by <see cref="CreateDynamicProviderAndSetRestrictionsFromStorageKey"/></param>
        /// <returns>Enumerable rows.</returns>
        public IEnumerable<ArchiveRow> FindEntityRows(string providerName, string idField, string storageKey)
        {
            IArchiveProvider archiveProvider = null;
            // Keys starting with associate are resolved through the criteria restriction storage,
            // and any other key is parsed as space-separated name=value pairs. The prefix test is
            // case sensitive.
            if (!storageKey.StartsWith("associate"))
            {
                archiveProvider = CreateDynamicProviderAndSetRestrictionsFromStorageKey(providerName, storageKey);
            }
            else
            {
                var restrictions = RestrictionStorageFactory.GetProvider("criteria").GetRestrictions(providerName, storageKey);
                // The provider name is cut at '|' by GetStrippedProviderName only on this path;
                // the parsed-key path opens providerName as given.
                archiveProvider = ArchiveProviderFactory.Create(GetStrippedProviderName(providerName), "", true);
                archiveProvider.SetRestriction(restrictions);
            }
            // All rows are requested with only the id column, ordered by that id ascending, which
            // is the order AddSelectionMembersFromEnumerator relies on.
            archiveProvider.SetPagingInfo(int.MaxValue, 0);
            archiveProvider.SetOrderBy(new[] {
                new ArchiveOrderByInfo(idField, OrderBySortType.Ascending)
            });
            archiveProvider.SetDesiredColumns(new[] {
                idField
            });
            archiveProvider.SetDesiredEntities(archiveProvider.GetAvailableEntities().Select(e => e.Name).ToArray());
            return archiveProvider.GetRows(string.Empty);
        }

        /// <summary>
        /// Creates the dynamic provider with restrictions based on a storage key.
        /// </summary>
        /// <param name="providerName">The provider name to get.</param>
        /// <param name="storageKey">The storage key in form of "selection=selectionIdToSourceFrom".</param>
        /// <returns>A dynamic provider.</returns>
        public static IArchiveProvider CreateDynamicProviderAndSetRestrictionsFromStorageKey(string providerName, string storageKey)
        {
            var archiveProvider = ArchiveProviderFactory.Create(providerName, null, true);
            // Tokens are split on single spaces, and each side of '=' is trimmed and lowercased.
            // For example, "selection=42 foo=1" gives one restriction, selectionId = 42, and foo
            // is ignored. A token such as a=b=c, with three parts, is skipped.
            var pairs = storageKey.Split(' ');
            foreach (var pair in pairs)
            {
                //Key value pair, lowercased
                var kvp = pair.Split('=').Select(part => part.Trim().ToLowerInvariant()).ToArray();
                if (kvp.Length == 2)
                {
                    switch (kvp[0])
                    {
                        // Only the selection key is understood, and its value is passed into the
                        // selectionId restriction as text without any numeric check.
                        case "selection":
                            archiveProvider.SetRestriction(new ArchiveRestrictionInfo(
                                                               "selectionId", //we are looking at other rows
                                                               "=",
                                                               kvp[1] //value
                                                               ));
                            break;
                    }
                }
            }
            return archiveProvider;
        }

        /// <summary>Removed members from a selection based on a list of their entity ID</summary>
        /// <param name="selectionId">The selection ID.</param>
        /// <param name="entityIds">The entities' IDs which should be removed</param>
        /// <returns>Number of rows affected</returns>
        public int DeleteMembersFromEntityIds(int selectionId, int[] entityIds)
        {
            // Entity ids are turned into selectionmember primary keys of this selection only. Each
            // group produced by Batch(1000) becomes one IN query, which keeps every IN list
            // bounded.
            var actualEntityIds = entityIds
                .Batch(1000)
                .SelectMany(b =>
                    S.NewSelect<SelectionMemberTableInfo>(t => t.TargetRecordId.In(b).And(t.SelectionId.Equal(selectionId)))
                     .Records(t => t.SelectionmemberId)
                     .Select(r => r.Table.SelectionmemberId[r]))
                .ToArray();

            // BulkDelete receives member keys, not entity ids, and its return value is taken as
            // the number removed.
            var returnVal = DatabaseOperations.GetCurrent().BulkDelete(QuadaDor.GetCurrent().Dictionary["selectionmember"], actualEntityIds);
            SelectionLastUsageHelper.UpdateLastMembershipChange(selectionId);
            // The member count drops by the number actually deleted, so ids that were not members
            // leave the count unchanged.
            SelectionLastUsageHelper.IncrementMemberCount(selectionId, -returnVal);
            return returnVal;
        }

        /// <summary>Get a SelectionMemberRows object</summary>
        /// <param name="selectionId">The selection id</param>
        /// <param name="entityIds">The list of entity ids to construct the selection member table rows object from</param>
        /// <returns>A SelectionMemberRows object</returns>
        public SelectionMemberRows GetSelectionMemberRowsFromEntityIds(int selectionId, int[] entityIds)
        {
            var returnRows = SelectionMemberRows.CreateNew();
            // One CustomSearch is reused, and its Restriction is replaced for every parameter
            // array from GetEntityIdAsArguments. All rows are gathered into one collection. For
            // 250 ids this runs three queries of 100, 100 and 50 ids; an empty array runs none and
            // returns an empty collection.
            var getRowsQuery = new SelectionMemberRows.CustomSearch();
            foreach (var entityIdBatch in GetEntityIdAsArguments(entityIds))
            {
                getRowsQuery.Restriction = getRowsQuery.TableInfo.SelectionId.Equal(S.Parameter(selectionId))
                                                       .And(getRowsQuery.TableInfo.TargetRecordId.In(entityIdBatch));
                foreach (SelectionMemberRow selectionMemberRow in getRowsQuery.ToSelectionMemberRows())
                {
                    returnRows.Add(selectionMemberRow);
                }
            }

            return returnRows;
        }

        /// <summary>Delete entitites given by the selectwion rows</summary>
        /// <param name="selectionId">The selection id.</param>
        /// <param name="targetTableNumber">The target table number for deletion. </param>
        public void DeleteEntities(int selectionId, int targetTableNumber)
        {
            // The id column for the target table is requested as an extra column of the member
            // rows and then read back as the entity id of each member.
            var idFieldName = GetIdFieldFromtargetTableNumber(targetTableNumber);
            // Ids already handled are remembered, so an entity listed by more than one member row
            // is loaded and marked only once.
            var addedEntitiesIds = new List<Int32>(50);
            var SaleRowsForDelete = SaleRows.CreateNew();
            var AppointmentRowsForDelete = AppointmentRows.CreateNew();
            var DocumentRowsForDelete = DocumentRows.CreateNew();
            var ProjectRowsForDelete = ProjectRows.CreateNew();
            var SelectionRowsForDelete = SelectionRows.CreateNew();
            foreach (var entityId in GetEntityIdsFromArchiveRows(GetSelectionMembersArchiveRows(selectionId, new[] { idFieldName }), idFieldName))
            {
                if (!addedEntitiesIds.Contains(entityId))
                {
                    addedEntitiesIds.Add(entityId);
                    // The dictionary is consulted for each id to match the target table against
                    // sale, appointment, document, project and selection. For any other table the
                    // id is recorded but nothing is queued for deletion.
                    if (targetTableNumber == QuadaDor.GetCurrent().Dictionary["sale"].TableNumber)
                    {
                        var row = (CRM.Rows.SaleRow) new CRM.Rows.SaleRow.IdxSaleId(entityId);
                        // An entity is queued only when row.Sentries grant Delete on its table;
                        // others are passed over without error.
                        if (row != null && row.Sentries.CanTableDo(row.TableInfo, ETableRight.Delete))
                        {
                            row.IsMarkedForDelete = true;
                            SaleRowsForDelete.Add(row);
                        }
                    }
                    else if (targetTableNumber == QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber)
                    {
                        var row = (CRM.Rows.AppointmentRow) new CRM.Rows.AppointmentRow.IdxAppointmentId(entityId);
                        if (row != null && row.Sentries.CanTableDo(row.TableInfo, ETableRight.Delete))
                        {
                            row.IsMarkedForDelete = true;
                            AppointmentRowsForDelete.Add(row);
                        }
                    }
                    else if (targetTableNumber == QuadaDor.GetCurrent().Dictionary["document"].TableNumber)
                    {
                        var row = (CRM.Rows.DocumentRow) new CRM.Rows.DocumentRow.IdxDocumentId(entityId);
                        if (row != null && row.Sentries.CanTableDo(row.TableInfo, ETableRight.Delete))
                        {
                            row.IsMarkedForDelete = true;
                            DocumentRowsForDelete.Add(row);
                        }
                    }
                    else if (targetTableNumber == QuadaDor.GetCurrent().Dictionary["project"].TableNumber)
                    {
                        var row = (CRM.Rows.ProjectRow) new CRM.Rows.ProjectRow.IdxProjectId(entityId);
                        if (row != null && row.Sentries.CanTableDo(row.TableInfo, ETableRight.Delete))
                        {
                            row.IsMarkedForDelete = true;
                            ProjectRowsForDelete.Add(row);
                        }
                    }
                    else if (targetTableNumber == QuadaDor.GetCurrent().Dictionary["selection"].TableNumber)
                    {
                        var row = (CRM.Rows.SelectionRow) new CRM.Rows.SelectionRow.IdxSelectionId(entityId);
                        if (row != null && row.Sentries.CanTableDo(row.TableInfo, ETableRight.Delete))
                        {
                            row.IsMarkedForDelete = true;
                            SelectionRowsForDelete.Add(row);
                        }
                    }
                }
            }
            // Deletions run after the whole scan, one collection per entity type, in the fixed
            // order sale, appointment, document, project, selection. Empty collections are not
            // touched.
            if (SaleRowsForDelete.Count > 0)
            {
                SaleRowsForDelete.Delete();
            }
            if (AppointmentRowsForDelete.Count > 0)
            {
                AppointmentRowsForDelete.Delete();
            }
            if (DocumentRowsForDelete.Count > 0)
            {
                DocumentRowsForDelete.Delete();
            }
            if (ProjectRowsForDelete.Count > 0)
            {
                ProjectRowsForDelete.Delete();
            }
            if (SelectionRowsForDelete.Count > 0)
            {
                SelectionRowsForDelete.Delete();
            }
        }

        /// <summary>
        /// Wraps each id in S.Parameter and yields arrays of 100, then one shorter array for the
        /// rest. For example, 230 ids give arrays of 100, 100 and 30, and an empty input yields
        /// nothing.
        /// </summary>
        private IEnumerable<Argument[]> GetEntityIdAsArguments(int[] entityIds)
        {
            var arguments = new List<Argument>();
            for (var i = 0; i < entityIds.Length; i++)
            {
                var arg = S.Parameter(entityIds[i]);
                arguments.Add(arg);
                // split in groups of 100 id's
                if (arguments.Count == 100)
                {
                    yield return arguments.ToArray();
                    arguments.Clear();
                }
            }

            if (arguments.Count > 0)
            {
                yield return arguments.ToArray();
            }
        }

        /// <summary>
        /// Yields the ids of insert that are absent from dest by walking both enumerators once,
        /// like a merge step. Both sequences must be ascending; with unsorted input, ids already in
        /// dest can be yielded again.
        /// </summary>
        private IEnumerable<int> GetIdToSave(IEnumerable<int> insert, IEnumerable<int> dest)
        {
            // already sorted
            using (var insertEnumerator = insert.GetEnumerator())
            using (var destinationEnumerator = dest.GetEnumerator())
            {
                int insertCpId = 0;
                // destinationEnd becomes true once dest has no more items, and from then on every
                // remaining insert id is yielded directly.
                var destinationEnd = !destinationEnumerator.MoveNext();
                while (insertEnumerator.MoveNext())
                {
                    insertCpId = insertEnumerator.Current;
                    if (destinationEnd)
                    {
                        yield return insertCpId;
                        continue;
                    }
                    // Trace with insert 1,3,5,7 and dest 3,4. 1 is below 3 and yielded, and 3
                    // equals 3 and is skipped. 5 moves dest past 3 and 4 to its end and is
                    // yielded, then 7 is yielded, giving 1,5,7.
                    while (!destinationEnd)
                    {
                        // A match leaves dest where it is, so a repeated insert id equal to the
                        // same dest value is skipped as well.
                        if (insertCpId == destinationEnumerator.Current)
                        {
                            break;
                        }
                        if (insertCpId > destinationEnumerator.Current)
                        {
                            // insert is ahead of dest, so dest advances. If dest ends here, the
                            // current id was never matched and is yielded before the inner loop is
                            // left.
                            destinationEnd = !destinationEnumerator.MoveNext();
                            if (destinationEnd)
                            {
                                yield return insertCpId;
                                continue;
                            }
                        }
                        else
                        {
                            // insert is behind dest, so this id cannot be in dest; it is yielded
                            // and the next insert id is compared against the same dest value. If
                            // insert runs out, the inner loop ends and the outer MoveNext finds
                            // nothing more.
                            yield return insertCpId;
                            if (!insertEnumerator.MoveNext())
                            {
                                break;
                            }
                            insertCpId = insertEnumerator.Current;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the id from the named column. When that column is missing or parses to 0,
        /// targetRecordId is used instead if it is present and non-empty, and 0 is returned when
        /// neither gives a value.
        /// </summary>
        internal int GetPrimaryKeyFromSelectionMemberArchiveRow(ArchiveRow row, string key)
        {
            var val = 0;
            if (row.ColumnData.ContainsKey(key))
            {
                val = CultureDataFormatter.ParseEncodedInt(row.GetDisplayValue(key));
            }
            if (val == 0 && row.ColumnData.ContainsKey("targetRecordId") && !string.IsNullOrEmpty(row.GetDisplayValue("targetRecordId")))
            {
                val = CultureDataFormatter.ParseEncodedInt(row.GetDisplayValue("targetRecordId"));
            }
            return val;
        }

        internal IEnumerable<int> GetEntityIdsFromSelectionMemberRows(IEnumerable<ArchiveRow> rows)
        {
            foreach (var row in rows)
            {
                var targetTableNumber = row.ColumnData.ContainsKey("targetTableNumber") && row.ColumnData["targetTableNumber"] != null ? CultureDataFormatter.ParseEncodedInt(row.ColumnData["targetTableNumber"].DisplayValue) : 0;
                var contactId = row.ColumnData.ContainsKey("contactId") && row.ColumnData["contactId"] != null ? CultureDataFormatter.ParseEncodedInt(row.ColumnData["contactId"].DisplayValue) : 0;
                var targetRecordId = 0;
                // targetRecordId is taken when the column exists and is not null, and otherwise
                // the row's RowKey is used. Rows are read lazily in their given order, which keeps
                // the ascending order the merge needs.
                if (row.ColumnData.ContainsKey("targetRecordId") && row.ColumnData["targetRecordId"] != null)
                {
                    targetRecordId = CultureDataFormatter.ParseEncodedInt(row.ColumnData["targetRecordId"].DisplayValue);
                } else 
                {
                    targetRecordId = row.RowKey; 
                }
                yield return targetRecordId;
            }
        }

        internal IEnumerable<int> GetEntityIdsFromArchiveRows(IEnumerable<ArchiveRow> rows, string idField)
        {
            // idField goes through FirstToLower before the lookup. Rows lacking that column are
            // skipped rather than yielding 0, and a null column value falls back to RowKey.
            idField = idField.FirstToLower();

            return rows
                .Where(row => row.ColumnData.ContainsKey(idField))
                .Select(row => row.ColumnData[idField] == null ? row.RowKey : CultureDataFormatter.ParseEncodedInt(row.ColumnData[idField].DisplayValue))
            ;
        }

        private string GetStrippedProviderName(string rawProviderName)
        {
            // The name is split on '|' with empty parts dropped, and exactly two parts return the
            // first. So 'a|b' gives 'a', while 'a|b|c' and 'a|' (one part left after dropping the
            // empty one) are returned unchanged.
            var split = rawProviderName.Split(new string[] { "|"}, StringSplitOptions.RemoveEmptyEntries);
            if (split.Length == 2)
            {
                return split[0];
            }
            return rawProviderName;
        }
    }
}
