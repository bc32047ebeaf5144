/*
 * Manages ERP connection records and their related rows. Stored rows become ErpConnection objects,
 * and saving goes through the plugin facade first; local rows are written only when the plugin
 * reports success. A successful save writes the connection row, reconciles config field rows and
 * access rows against the incoming object, flushes the access cache and updates actor type mapping
 * fields. Other helpers test and toggle connections, store the connection priority order, and
 * reorder ERP fields by rank.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZenreTix.CRM.Data;
using static ZenreTix.CRM.ListsHelper;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache.Cachers;
using ZenreTix.Data.SQL;
using ZenreTix.ErpSync;
using ZenreTix.Exceptions;
using ZenreTix.Services.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ErpConnectionImplementation
    {
        #region Connections

        /// <summary>
        /// The new row is not saved here. PopulateFromRow gives it all access, a fresh GUID as
        /// ConnectionId and empty access lists.
        /// </summary>
        public static ErpConnection CreateDefaultErpConnection()
        {
            var row = ErpConnectionRow.CreateNew();
            return PopulateFromRow(row);
        }

        /// <summary>
        /// The row's IsNew flag decides how PopulateFromRow fills the result, so a row that reports
        /// IsNew is treated like CreateDefaultErpConnection.
        /// </summary>
        public static ErpConnection GetConnection(int erpConnectionId)
        {
            var row = ErpConnectionRow.GetFromIdxErpConnectionId(erpConnectionId);
            return PopulateFromRow(row);
        }

        private static ErpConnection PopulateFromRow(ErpConnectionRow row)
        {
            // New rows default to all access, so AllAccess comes out true unless a caller changes
            // it before saving.
            if (row.IsNew)
                row.AllAccess = 1;

            // Active and AllAccess are true for any nonzero value, but Deleted only for exactly 1.
            // A new row gets a fresh GUID string, which SaveConnection later parses with new
            // Guid(...) for the plugin call.
            var connection = new ErpConnection
            {
                Active = row.Active != 0,
                AllAccess = row.AllAccess != 0,
                ErpConnectionId = row.ErpConnectionId,
                ErpConnectorId = row.ErpConnectorId,
                ConnectionId = row.IsNew ? Guid.NewGuid().ToString() : row.ConnectionId,
                MostRecentTimestamp = row.MostRecentTimestamp,
                DisplayName = row.DisplayName,
                DisplayDescription = row.DisplayDescription,
                Deleted = row.Deleted == 1
            };

            var associateAccessIds = new List<int>();
            var userGroupAccessIds = new List<int>();

            // Only stored connections have access rows to read; new ones keep both lists empty.
            if (!row.IsNew)
            {
                var tblAccess = TablesInfo.GetErpConnectionAccessTableInfo();
                var selAccess = S.NewSelect("erpConnectionGetAccess");
                selAccess.ReturnFields.Add(tblAccess.AssociateId);
                selAccess.ReturnFields.Add(tblAccess.UserGroupId);
                selAccess.RestrictionAnd(tblAccess.ErpConnectionId.Equal(S.Parameter(row.ErpConnectionId)));

                foreach (var accessRow in selAccess.ExecuteReader(false))
                {
                    // Each access row grants either an associate or a user group, and the
                    // associate id wins. For example, AssociateId 5 and UserGroupId 3 adds only 5.
                    // A row with neither id above zero is ignored.
                    if (accessRow.GetInt32(tblAccess.AssociateId) > 0)
                        associateAccessIds.Add(accessRow.GetInt32(tblAccess.AssociateId));
                    else if (accessRow.GetInt32(tblAccess.UserGroupId) > 0)
                        userGroupAccessIds.Add(accessRow.GetInt32(tblAccess.UserGroupId));
                }

            }
            connection.AssociateAccessIds = associateAccessIds.ToArray();
            connection.UserGroupAccessIds = userGroupAccessIds.ToArray();
            // Reads the stored key/value rows. An id of zero or less gives an empty dictionary
            // without a query.
            connection.ConfigFields = GetErpConnectionConfigFields(connection.ErpConnectionId);
            return connection;
        }

        /// <summary>
        /// The plugin is called first: CreateConnection for a new row, or OpenConnection by GUID
        /// and then SaveConnection for an existing one. Local rows are written only when the result
        /// is OK; otherwise an SoException is thrown and nothing is stored here.
        /// </summary>
        public static ErpConnection SaveConnection(ErpConnection erpConnection)
        {
            // ToDictionary throws if ConfigFields holds the same key twice.
            var dic = erpConnection.ConfigFields.ToDictionary(i => i.Key, i => i.Value);

            PluginResponseInfo result;
            // Loaded by the incoming id; the row's IsNew flag selects create or update on the
            // plugin side.
            var row = ErpConnectionRow.GetFromIdxErpConnectionId(erpConnection.ErpConnectionId);
            if (row.IsNew)
                result = ErpConnectionHandlerFacade.CreateConnection(erpConnection.ErpConnectorId, new Guid(erpConnection.ConnectionId), dic);
            else
                result = ErpConnectionHandlerFacade.OpenConnection(new Guid(erpConnection.ConnectionId)).SaveConnection(dic);

            if (result.IsOk)
            {
                row.ErpConnectorId = erpConnection.ErpConnectorId;
                row.ConnectionId = erpConnection.ConnectionId;
                row.DisplayName = erpConnection.DisplayName;
                row.DisplayDescription = erpConnection.DisplayDescription;
                row.Active = Convert.ToInt16(erpConnection.Active);
                row.AllAccess = (short)(erpConnection.AllAccess ? 1 : 0);
                row.Deleted = (short)(erpConnection.Deleted ? 1 : 0);
                row.Save();
                // Copies the row's id back, so the config and access rows below and the returned
                // object use the saved connection's id.
                erpConnection.ErpConnectionId = row.ErpConnectionId;

                //save the config fields
                var rows = ConnectionConfigFieldRows.GetFromIdxErpConnectionId(row.ErpConnectionId);
                // Existing rows are keyed by FieldKey. Each incoming key updates its row or adds
                // one, and leftovers are deleted. For example, stored {A,B} and incoming {B,C}
                // updates B, adds C and deletes A. Two stored rows with one key would make
                // ToDictionary throw.
                var existingConfigFields = rows.ToArray().ToDictionary(r => r.FieldKey);
                var notFoundInErp = rows.ToArray().ToList();
                foreach (var kvp in erpConnection.ConfigFields)
                {
                    ConnectionConfigFieldRow configFieldRow;
                    if (!existingConfigFields.TryGetValue(kvp.Key, out configFieldRow))
                    {
                        configFieldRow = rows.AddNew();
                        configFieldRow.ErpConnectionId = row.ErpConnectionId;
                        configFieldRow.FieldKey = kvp.Key;
                    }
                    configFieldRow.FieldValue = kvp.Value;
                    // For a row just added, Remove finds nothing and the list is unchanged.
                    notFoundInErp.Remove(configFieldRow);
                }
                foreach (var stale in notFoundInErp)
                {
                    stale.Delete();
                }
                rows.Save();


                //save the erp connection access
                var associateIds = erpConnection.AssociateAccessIds.Select(S.Parameter).Cast<Argument>().ToArray();
                var groupIds = erpConnection.UserGroupAccessIds.Select(S.Parameter).Cast<Argument>().ToArray();
                var selectAccess = new ErpConnectionAccessRows.CustomSearch();
                selectAccess.Restriction = selectAccess.TableInfo.ErpConnectionId.Equal(S.Parameter(erpConnection.ErpConnectionId));
                if (associateIds.Length > 0 && groupIds.Length > 0)
                    selectAccess.RestrictionAnd(selectAccess.TableInfo.AssociateId.NotIn(associateIds).And(selectAccess.TableInfo.UserGroupId.NotIn(groupIds)));
                else if (associateIds.Length > 0)
                    selectAccess.RestrictionAnd(selectAccess.TableInfo.AssociateId.NotIn(associateIds));
                else if (groupIds.Length > 0)
                    selectAccess.RestrictionAnd(selectAccess.TableInfo.UserGroupId.NotIn(groupIds));
                var noLongerInDb = ErpConnectionAccessRows.GetFromCustomSearch(selectAccess);
                // Starts empty; the helpers add new or recycled rows to it.
                var toSave = ErpConnectionAccessRows.CreateNew();

                // Both helpers may take rows out of noLongerInDb to reuse them. Only rows still
                // left there after both have run are deleted.
                if (associateIds.Length > 0) DoAssociateAccess(erpConnection, associateIds, ref toSave, ref noLongerInDb);
                if (groupIds.Length > 0) DoUserGroupAccess(erpConnection, groupIds, ref toSave, ref noLongerInDb);
                toSave.Save();
                noLongerInDb.Delete();
                // Flushed after the access rows change, so cached access data is read again.
                ErpConnectionAccessCache.GetCurrent().Flush();

                ErpSyncActorTypeMappingImplementation.UpdateConnectionFields(erpConnection.ErpConnectionId);

            }
            else
            {
                // On plugin failure, the exception carries the technical explanation and also the
                // user explanation, both as the inner exception's message and as the last
                // argument.
                throw new SoException(result.TechExplanation, new Exception(result.UserExplanation), result.UserExplanation);
            }
            return erpConnection;
        }

        /// <summary>
        /// Ids of zero or less are ignored. Deletion is left entirely to the plugin facade; no rows
        /// are touched here.
        /// </summary>
        public static void DeleteConnection(int erpConnectionId)
        {
            if (erpConnectionId <= 0)
                return;

            // Goes through plugin
            ErpConnectionHandlerFacade.DeleteConnection(erpConnectionId);
        }

        /// <summary>
        /// Loads this connection's rows that already grant one of the wanted associates. The first
        /// row for each associate is kept, and later duplicates are added to noLongerInDb for
        /// deletion. Each wanted associate without a row gets one from GetErpConnectionAccessRow,
        /// with UserGroupId cleared to 0.
        /// </summary>
        private static void DoAssociateAccess(ErpConnection erpConnection, Argument[] associateIds, ref ErpConnectionAccessRows toSave, ref ErpConnectionAccessRows noLongerInDb)
        {
            var selectAccess = new ErpConnectionAccessRows.CustomSearch();
            selectAccess.Restriction = selectAccess.TableInfo.ErpConnectionId.Equal(S.Parameter(erpConnection.ErpConnectionId));
            selectAccess.RestrictionAnd(selectAccess.TableInfo.AssociateId.In(associateIds));
            ErpConnectionAccessRows rows = ErpConnectionAccessRows.GetFromCustomSearch(selectAccess);

            var staysInDb = new Dictionary<int, int>(erpConnection.AssociateAccessIds.Length);
            foreach (ErpConnectionAccessRow row in rows)
            {
                // A second row for the same associate is redundant, so it joins the rows to
                // delete.
                if (staysInDb.ContainsKey(row.AssociateId))
                {
                    noLongerInDb.Add(row);
                    continue;
                }
                staysInDb.Add(row.AssociateId, row.AssociateId);
            }

            foreach (var assId in erpConnection.AssociateAccessIds.Where(assId => !staysInDb.ContainsKey(assId)))
            {
                var row = GetErpConnectionAccessRow(erpConnection.ErpConnectionId, toSave, noLongerInDb);

                row.AssociateId = assId;
                row.UserGroupId = 0;
                // The Where filter is evaluated lazily, so adding the id here also skips a
                // repeated id later in AssociateAccessIds and avoids creating two rows.
                staysInDb.Add(assId, assId);
            }
        }

        /// <summary>
        /// Mirrors DoAssociateAccess for user groups: duplicates are queued for deletion, missing
        /// groups get a row with AssociateId 0, and adding to staysInDb also skips repeated input
        /// ids.
        /// </summary>
        private static void DoUserGroupAccess(ErpConnection erpConnection, Argument[] userGroupIds, ref ErpConnectionAccessRows toSave, ref ErpConnectionAccessRows noLongerInDb)
        {
            var selectAccess = new ErpConnectionAccessRows.CustomSearch();
            selectAccess.Restriction = selectAccess.TableInfo.ErpConnectionId.Equal(S.Parameter(erpConnection.ErpConnectionId));
            selectAccess.RestrictionAnd(selectAccess.TableInfo.UserGroupId.In(userGroupIds));
            ErpConnectionAccessRows rows = ErpConnectionAccessRows.GetFromCustomSearch(selectAccess);

            var staysInDb = new Dictionary<int, int>(erpConnection.UserGroupAccessIds.Length);
            foreach (ErpConnectionAccessRow row in rows)
            {
                if (staysInDb.ContainsKey(row.UserGroupId))
                {
                    noLongerInDb.Add(row);
                    continue;
                }
                staysInDb.Add(row.UserGroupId, row.UserGroupId);
            }

            foreach (var groupId in erpConnection.UserGroupAccessIds.Where(groupId => !staysInDb.ContainsKey(groupId)))
            {
                var row = GetErpConnectionAccessRow(erpConnection.ErpConnectionId, toSave, noLongerInDb);

                row.AssociateId = 0;
                row.UserGroupId = groupId;
                staysInDb.Add(groupId, groupId);
            }
        }

        /// <summary>
        /// Reuses an obsolete row before creating one. The row moves from noLongerInDb into toSave,
        /// so it is rewritten instead of deleted. It already has the right ErpConnectionId, because
        /// noLongerInDb was filtered by it. For example, obsolete (8,0) plus new associate 9
        /// becomes one update to (9,0), with no delete and no insert.
        /// </summary>
        private static ErpConnectionAccessRow GetErpConnectionAccessRow(int erpConnectionId, ErpConnectionAccessRows toSave, ErpConnectionAccessRows noLongerInDb)
        {
            ErpConnectionAccessRow row;
            if (noLongerInDb.Any())
            {
                row = (ErpConnectionAccessRow)noLongerInDb.First();
                toSave.Add(row);
                noLongerInDb.Remove(row);
            }
            else
            {
                row = toSave.AddNew();
                row.ErpConnectionId = erpConnectionId;
            }
            return row;
        }

        /// <summary>
        /// Converts the plugin's field metadata for the connector, keeping its order. On failure,
        /// the user explanation is passed first here, unlike the other throws in this class.
        /// </summary>
        public static FieldMetadata[] GetConfigurationFields(int erpConnectorId)
        {
            var response = ErpConnectionHandlerFacade.GetConfigData(erpConnectorId);
            if (response.IsOk)
            {
                var result = new FieldMetadata[response.FieldMetaDataObjects.Length];
                var i = 0;
                foreach (var field in response.FieldMetaDataObjects)
                {
                    result[i++] = PluginTypeConversion.GetServicesFieldMetadata(field);
                }
                return result;
            }
            throw new SoException(response.UserExplanation, null, response.TechExplanation);
        }

        /// <summary>
        /// Duplicate FieldKey rows make ToDictionary throw.
        /// </summary>
        public static StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
        {
            if (erpConnectionId <= 0)
                return new StringDictionary();
            var rows = ConnectionConfigFieldRows.GetFromIdxErpConnectionId(erpConnectionId);
            return StringDictionary.FromDictionary(rows.ToArray().ToDictionary(r => r.FieldKey, r => r.FieldValue));
        }

        /// <summary>
        /// Activating is checked first: every normal-access field on this connection's active actor
        /// types is examined. A field is reported as "ActorType: DisplayName" when it is not
        /// prompted, has no usable first-sync default and syncs in neither direction. Any report
        /// leaves Active unchanged. Deactivating is never checked and always flips.
        /// </summary>
        public static string[] ToggleErpConnectionActive(int erpConnectionId)
        {
            var result = new List<string>();
            var connection = ErpConnectionRow.GetFromIdxErpConnectionId(erpConnectionId);
            if (connection.Active == 0)
            {
                var tblErpField = TablesInfo.GetErpFieldTableInfo();
                var tblConnectionActorType = TablesInfo.GetErpConnectionActorTypeTableInfo();
                var selErpField = S.NewSelect("LoadAllErpFields");
                selErpField.ReturnFields.Add(tblErpField.ErpFieldId);
                selErpField.ReturnFields.Add(tblErpField.DisplayName);
                selErpField.ReturnFields.Add(tblErpField.PromptUser);
                selErpField.ReturnFields.Add(tblErpField.HasFirstSyncDefaultValue);
                selErpField.ReturnFields.Add(tblErpField.FirstSyncDefaultValue);
                selErpField.ReturnFields.Add(tblErpField.SyncToCrm);
                selErpField.ReturnFields.Add(tblErpField.SyncToErp);
                selErpField.ReturnFields.Add(tblConnectionActorType.ActorTypeErp);
                selErpField.JoinRestriction.InnerJoin(tblConnectionActorType.ErpConnectionActorTypeId.Equal(tblErpField.ErpConnectionActorTypeId));
                selErpField.RestrictionAnd(tblConnectionActorType.ErpConnectionId.Equal(S.Parameter(erpConnectionId)));
                selErpField.RestrictionAnd(tblConnectionActorType.IsActive.Equal(S.Parameter(1)));
                selErpField.RestrictionAnd(tblErpField.Access.Equal(S.Parameter(FieldAccess.Normal)));
                using (var helper = new QueryExecutionHelper(selErpField))
                {
                    while (helper.Reader.Read())
                    {
                        helper.Reader.GetInt32(tblErpField.ErpFieldId);
                        var displayName = helper.Reader.GetString(tblErpField.DisplayName);
                        var promptUser = helper.Reader.GetInt16(tblErpField.PromptUser);
                        var hasFirstSyncDefaultValue = helper.Reader.GetInt16(tblErpField.HasFirstSyncDefaultValue);
                        var firstSyncDefaultValue = helper.Reader.GetString(tblErpField.FirstSyncDefaultValue);
                        var syncToCrm = helper.Reader.GetInt16(tblErpField.SyncToCrm);
                        var syncToErp = helper.Reader.GetInt16(tblErpField.SyncToErp);
                        var erpActorType = (ErpActorType)helper.Reader.GetFieldValue(tblConnectionActorType.ActorTypeErp);

                        // ignore when the field is valid, all other areas will take care of it
                        if (promptUser != 0) continue;
                        // Skipped when a default flag is set, unless the flag is exactly 1 with an
                        // empty value. For example, flag 1 with "x" or flag 2 is skipped, while
                        // flag 1 with "" goes on to the sync check.
                        if (hasFirstSyncDefaultValue != 0 && (hasFirstSyncDefaultValue != 1 || !string.IsNullOrEmpty(firstSyncDefaultValue))) continue;
                        // Only fields whose two sync flags add up to zero get reported, such as
                        // both being 0.
                        if (syncToCrm + syncToErp != 0) continue;

                        result.Add(erpActorType.ToString() + ": " + displayName);
                    }
                }
            }
            // Toggles only when nothing was reported. For example, inactive with one reported
            // field stays inactive and returns that one message.
            if (result.Count == 0)
            {
                connection.Active = (short)(connection.Active == 0 ? 1 : 0);
            }
            // Saved whether or not Active changed.
            connection.Save();
            return result.ToArray();
        }

        /// <summary>
        /// Reports failure by throwing an SoException, so a returned value is always true.
        /// </summary>
        public static bool TestConnectionById(int erpConnectionId)
        {
            var result = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId).TestConnection();
            if (!result.IsOk)
            {
                throw new SoException(result.TechExplanation, new Exception(result.UserExplanation), result.UserExplanation);
            }
            return true;
        }

        /// <summary>
        /// Tests config values against the connector without needing a stored connection.
        /// </summary>
        public static bool TestConnectionByConfig(int erpConnectorId, StringDictionary connectionConfigFields)
        {
            var result = ErpConnectionHandlerFacade.TestConfigData(erpConnectorId, connectionConfigFields.ToDictionary(i => i.Key, i => i.Value));
            if (!result.IsOk)
            {
                throw new SoException(result.TechExplanation, new Exception(result.UserExplanation), result.UserExplanation);
            }
            return true;
        }

        public static bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
        {
            // For example, [3,1,2] builds ";3;1;2", and Trim makes it "3;1;2". An empty array
            // stores an empty string. InvariantCulture keeps the digits free of culture-specific
            // formatting.
            var stringRepresentation = erpConnectionIds.Aggregate(string.Empty, (current, erpConnectionId) => current + (";" + erpConnectionId.ToString(CultureInfo.InvariantCulture)));
            var selectConfig = new ErpConfigurationRow.CustomSearch();
            selectConfig.RestrictionAnd(selectConfig.TableInfo.ErpConfigurationId.UnEqual(-1));
            // The search matches rows whose ErpConfigurationId is not -1; the ranking goes into
            // the row it returns.
            var row = ErpConfigurationRow.GetFromCustomSearch(selectConfig);
            row.ConnectionRank = stringRepresentation.Trim(';');
            row.Save();
            return true;
        }

        public static bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType)
        {
            var handler = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
            return handler.SupportsAdvancedSearch(erpActorType);
        }

        #endregion

        #region ErpFields

        /// <summary>
        /// Ids of zero or less are ignored; an id missing from the list throws. A target outside
        /// the list leaves the order as it is, but ranks are still rewritten from the list order.
        /// </summary>
        public static void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType)
        {
            if (erpFieldId <= 0)
                return;
            var tableInfo = TablesInfo.GetErpFieldTableInfo();
            var allListItems = LoadAllListItems(tableInfo, erpConnectionId, erpActorType);

            var index = allListItems.FindIndex(x => x.Id == erpFieldId);
            if (index == -1)
                throw new SoException("Unable to find erp field", true);

            var targetIndex = index + direction;
            if (targetIndex >= 0 && targetIndex < allListItems.Count)
            {
                var currentItem = allListItems[index];
                allListItems.RemoveAt(index);
                // Inserting at the target index after RemoveAt places the item there. For example,
                // [a,b,c] with c and direction -1 gives [a,c,b]; a and direction +2 gives [b,c,a].
                allListItems.Insert(index + direction, currentItem);
            }
            ListsHelper.UpdateRankOnListItems(tableInfo, allListItems);
        }

        /// <summary>
        /// Returns all fields of the connection and actor type ordered by Rank, the order that
        /// MoveErpFieldItem shifts and renumbers.
        /// </summary>
        public static List<ItemRow> LoadAllListItems(ErpFieldTableInfo tableInfo, int erpConnectionId, ErpActorType erpActorType)
        {
            var items = new List<ItemRow>();

            var tblConnectionActorType = TablesInfo.GetErpConnectionActorTypeTableInfo();
            var select = S.NewSelect("LoadAllErpFields");
            select.ReturnFields.Add(tableInfo.ErpFieldId);
            select.ReturnFields.Add(tableInfo.DisplayName);
            select.ReturnFields.Add(tableInfo.Rank);
            select.JoinRestriction.InnerJoin(tblConnectionActorType.ErpConnectionActorTypeId.Equal(tableInfo.ErpConnectionActorTypeId));
            select.RestrictionAnd(tblConnectionActorType.ErpConnectionId.Equal(S.Parameter(erpConnectionId)));
            select.RestrictionAnd(tblConnectionActorType.ActorTypeErp.Equal(S.Parameter(erpActorType)));
            select.OrderBy.Add(tableInfo.Rank);

            using (var helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    var itemRow = new ItemRow();
                    itemRow.Id = helper.Reader.GetInt32(tableInfo.ErpFieldId);
                    itemRow.Rank = helper.Reader.GetInt32(tableInfo.Rank);
                    itemRow.Name = helper.Reader.GetString(tableInfo.DisplayName);
                    items.Add(itemRow);
                }
            }
            return items;
        }

        #endregion
    }
}
