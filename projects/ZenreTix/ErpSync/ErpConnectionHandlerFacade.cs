using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// The ERP side of a sync: one ERP connection (an erpconnection row) reached through the connector
    /// its erpconnector row names by URL. Actors travel as <see cref="ErpActor"/> to the connector and as
    /// <see cref="ErpSyncActor"/> to the sync engine; the stored erpfield rows map ERP field keys to CRM
    /// field keys, and the erpexternalkey rows tie ERP keys to the shared internal keys.
    /// </summary>
    public class ErpConnectionHandlerFacade : ConnectionHandlerFacadeBase
    {
        private readonly ErpConnectionRow _connectionRow;
        private readonly IErpConnector _connector;
        private int _erpConnectionId;

        private ErpConnectionHandlerFacade(ErpConnectionRow connectionRow, IErpConnector connector)
            : base(new Guid(connectionRow.ConnectionId))
        {
            _connectionRow = connectionRow;
            _connector = connector;
            _erpConnectionId = connectionRow.ErpConnectionId;
        }

        public override Guid ConnectionId
        {
            get { return _ConnectionId; }
            protected set { _ConnectionId = value; }
        }

        public override int ErpConnectionId
        {
            get { return _erpConnectionId; }
            protected set { _erpConnectionId = value; }
        }

        /// <summary>
        /// Kept on the connection row, so the next poll asks the ERP system from this point on.
        /// </summary>
        public override string MostRecentTimestamp
        {
            get { return _connectionRow.MostRecentTimestamp; }
            set
            {
                _connectionRow.MostRecentTimestamp = value;
                _connectionRow.Save();
            }
        }

        #region Opening connections

        /// <summary>
        /// Opens the ERP connection with the given id; throws when no such connection is stored.
        /// </summary>
        public static ErpConnectionHandlerFacade OpenConnection(int erpConnectionId)
        {
            ErpConnectionRow row = ErpConnectionRow.GetFromIdxErpConnectionId(erpConnectionId);
            if (row.IsNew)
                throw new SoException("No ERP connection with id " + erpConnectionId, true);
            // Registered with the connection manager, as the CRM connection registers itself,
            // so the sync engine finds the connections it opened.
            var facade = new ErpConnectionHandlerFacade(row, CreateConnector(row.ErpConnectorId));
            ZenreTix.Factory.ClassFactory.Create<ConnectionManager>().AddConnection(facade);
            return facade;
        }

        /// <summary>
        /// Opens the ERP connection with the given connection guid; throws when no such connection is stored.
        /// </summary>
        public static ErpConnectionHandlerFacade OpenConnection(Guid connectionId)
        {
            ErpConnectionRow row = ErpConnectionRow.GetFromIdxConnectionId(connectionId.ToString());
            if (row.IsNew)
                throw new SoException("No ERP connection with connection id " + connectionId, true);
            return new ErpConnectionHandlerFacade(row, CreateConnector(row.ErpConnectorId));
        }

        /// <summary>
        /// The connector client for the URL of the given erpconnector row.
        /// </summary>
        private static IErpConnector CreateConnector(int erpConnectorId)
        {
            ErpConnectorRow connectorRow = ErpConnectorRow.GetFromIdxErpConnectorId(erpConnectorId);
            if (connectorRow.IsNew)
                throw new SoException("No ERP connector with id " + erpConnectorId, true);
            return new ErpConnectorClient(connectorRow.URL, new ZenreTix.Configuration.Configuration());
        }

        #endregion

        #region Connector calls that need no connection

        /// <summary>
        /// Asks the connector to create a connection under the given id with the given settings.
        /// </summary>
        public static PluginResponseInfo CreateConnection(int erpConnectorId, Guid connectionId, Dictionary<string, string> connectionInfo)
        {
            return CreateConnector(erpConnectorId).SaveConnection(connectionId, connectionInfo);
        }

        /// <summary>
        /// Removes the connection from the connector; a connection that is not stored is left alone.
        /// </summary>
        public static PluginResponseInfo DeleteConnection(int erpConnectionId)
        {
            ErpConnectionRow row = ErpConnectionRow.GetFromIdxErpConnectionId(erpConnectionId);
            if (row.IsNew)
                return new PluginResponseInfo();
            return CreateConnector(row.ErpConnectorId).DeleteConnection(new Guid(row.ConnectionId));
        }

        /// <summary>
        /// The fields a connection of this connector is configured with.
        /// </summary>
        public static FieldMetadataInfoArrayPluginResponse GetConfigData(int erpConnectorId)
        {
            return CreateConnector(erpConnectorId).GetConfigData();
        }

        public static PluginResponseInfo TestConfigData(int erpConnectorId, Dictionary<string, string> connectionInfo)
        {
            return CreateConnector(erpConnectorId).TestConfigData(connectionInfo);
        }

        /// <summary>
        /// A list of the connector, read through the first active connection that uses it.
        /// </summary>
        public static ListItemArrayPluginResponse GetList(int erpConnectorId, string listName)
        {
            var search = new ErpConnectionRow.CustomSearch();
            search.Restriction = search.TableInfo.ErpConnectorId.Equal(S.Parameter(erpConnectorId))
                .And(search.TableInfo.Active.Equal(S.Parameter(1)))
                .And(search.TableInfo.Deleted.Equal(S.Parameter(0)));
            ErpConnectionRow row = ErpConnectionRow.GetFromCustomSearch(search);
            if (row.IsNew)
                return new ListItemArrayPluginResponse(new Dictionary<string, string>());
            return CreateConnector(erpConnectorId).GetList(new Guid(row.ConnectionId), listName);
        }

        /// <summary>
        /// The display text of a list item of the connection; the key itself where the list lacks it.
        /// </summary>
        public static string GetListItemDisplayValue(int erpConnectionId, string listName, string listItemKey)
        {
            Dictionary<string, string> items = OpenConnection(erpConnectionId).GetListItems(listName, new[] { listItemKey });
            string displayValue;
            if (items != null && items.TryGetValue(listItemKey, out displayValue))
                return displayValue;
            return listItemKey;
        }

        /// <summary>
        /// The actor of the connection that shares the given internal key.
        /// </summary>
        public static ErpSyncActor GetActor(int erpConnectionId, int erpInternalKeyId, string[] fieldKeys)
        {
            ErpExternalKeyRow key = ErpExternalKeyRow.GetFromIdxErpConnectionIdErpInternalKeyId(erpConnectionId, erpInternalKeyId);
            if (key.IsNew)
                return null;
            var facade = OpenConnection(erpConnectionId);
            ActorArrayPluginResponse response = facade._connector.GetActors(facade.ConnectionId, key.ActorType.ToString(), new[] { key.ErpKey }, fieldKeys);
            ThrowIfFailed(response);
            return facade.ToSyncActors(response.Actors, key.ActorType).FirstOrDefault();
        }

        /// <summary>
        /// The actor type named by an ERP connector; Unknown for a blank or unknown name.
        /// </summary>
        public static ErpActorType StringToActorType(string actorType)
        {
            ErpActorType result;
            if (string.IsNullOrEmpty(actorType) || !Enum.TryParse(actorType, true, out result))
                return ErpActorType.Unknown;
            return result;
        }

        #endregion

        #region ConnectionHandlerFacadeBase

        protected override FieldMetadataInfo[] GetConfigData()
        {
            FieldMetadataInfoArrayPluginResponse response = _connector.GetConfigData();
            ThrowIfFailed(response);
            return response.FieldMetaDataObjects;
        }

        public override PluginResponseInfo SaveConnection(Dictionary<string, string> connectionInfo)
        {
            return _connector.SaveConnection(ConnectionId, connectionInfo);
        }

        public override PluginResponseInfo TestConnection()
        {
            return _connector.TestConnection(ConnectionId);
        }

        public override string[] GetSupportedActorTypes()
        {
            StringArrayPluginResponse response = _connector.GetSupportedActorTypes(ConnectionId);
            ThrowIfFailed(response);
            return response.Items ?? new string[0];
        }

        public override FieldMetadataInfo[] GetSupportedActorTypeFields(ErpActorType actorType)
        {
            FieldMetadataInfoArrayPluginResponse response = _connector.GetSupportedActorTypeFields(ConnectionId, actorType.ToString());
            ThrowIfFailed(response);
            return response.FieldMetaDataObjects ?? new FieldMetadataInfo[0];
        }

        public override ErpSyncActor[] GetActors(ErpActorType actorType, string[] keys)
        {
            ActorArrayPluginResponse response = _connector.GetActors(ConnectionId, actorType.ToString(), keys, GetFieldKeys(actorType));
            ThrowIfFailed(response);
            return ToSyncActors(response.Actors, actorType);
        }

        public override ErpSyncActor[] SearchActors(ErpActorType actorType, string searchText)
        {
            return SearchActors(actorType, searchText, GetFieldKeys(actorType));
        }

        public override ErpSyncActor[] SearchActors(ErpActorType actorType, string searchText, string[] fieldKeys)
        {
            ActorArrayPluginResponse response = _connector.SearchActors(ConnectionId, actorType.ToString(), searchText, fieldKeys);
            ThrowIfFailed(response);
            return ToSyncActors(response.Actors, actorType);
        }

        /// <summary>
        /// Searches with the archive's restrictions: those on ERP fields go to the connector's advanced
        /// search, the search-text column to its plain search.
        /// </summary>
        public ErpSyncActor[] SearchActors(ErpActorType actorType, ArchiveRestrictionInfo[] restrictions, string[] fieldKeys)
        {
            var searchable = new HashSet<string>(GetSearchableFieldKeys(actorType), StringComparer.OrdinalIgnoreCase);
            string searchText = string.Empty;
            var erpRestrictions = new List<SearchRestrictionInfo>();
            foreach (ArchiveRestrictionInfo restriction in restrictions ?? new ArchiveRestrictionInfo[0])
            {
                if (restriction.Name == "SearchText")
                    searchText = restriction.Values != null && restriction.Values.Length > 0 ? restriction.Values[0] : string.Empty;
                else if (searchable.Contains(restriction.Name))
                    erpRestrictions.Add(new SearchRestrictionInfo { FieldKey = restriction.Name, Operator = restriction.Operator, Values = restriction.Values });
            }

            if (erpRestrictions.Count == 0)
                return SearchActors(actorType, searchText, fieldKeys);

            ActorArrayPluginResponse response = _connector.SearchActorsAdvanced(ConnectionId, actorType.ToString(), erpRestrictions.ToArray(), fieldKeys);
            ThrowIfFailed(response);
            return ToSyncActors(response.Actors, actorType);
        }

        public override ErpSyncActor[] SearchActorByParent(ErpActorType actorType, string searchText, ErpActorType parentActorType, string parentActorErpKey)
        {
            ActorArrayPluginResponse response = _connector.SearchActorByParent(ConnectionId, actorType.ToString(), searchText, parentActorType.ToString(), parentActorErpKey, GetFieldKeys(actorType));
            ThrowIfFailed(response);
            return ToSyncActors(response.Actors, actorType);
        }

        public override ErpSyncActor CreateActor(ErpSyncActor act, ErpActorType actorType)
        {
            ActorPluginResponse response = _connector.CreateActor(ConnectionId, ToErpActor(act, actorType, false));
            ThrowIfFailed(response);
            return response.Actor == null ? null : ToSyncActors(new[] { response.Actor }, actorType).FirstOrDefault();
        }

        public override ErpSyncActor[] SaveActors(ErpSyncActor[] actors)
        {
            return SaveActors(actors, false);
        }

        /// <summary>
        /// Saves the actors in the ERP system; with <paramref name="noBlankValues"/> blank values are not sent.
        /// </summary>
        public override ErpSyncActor[] SaveActors(ErpSyncActor[] actors, bool noBlankValues)
        {
            var erpActors = new List<ErpActor>();
            foreach (ErpSyncActor act in actors)
            {
                ErpActorType actorType = GetActorType(act);
                erpActors.Add(ToErpActor(act, actorType, noBlankValues));
            }
            ActorArrayPluginResponse response = _connector.SaveActors(ConnectionId, erpActors.ToArray());
            ThrowIfFailed(response);
            return (response.Actors ?? new ErpActor[0])
                .SelectMany(a => ToSyncActors(new[] { a }, StringToActorType(a.ActorType)))
                .ToArray();
        }

        public override Dictionary<string, string> GetList(string listName)
        {
            ListItemArrayPluginResponse response = _connector.GetList(ConnectionId, listName);
            ThrowIfFailed(response);
            return response.ListItems ?? new Dictionary<string, string>();
        }

        public override Dictionary<string, string> GetListItems(string listName, string[] listItemKeys)
        {
            ListItemArrayPluginResponse response = _connector.GetListItems(ConnectionId, listName, listItemKeys);
            ThrowIfFailed(response);
            return response.ListItems ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// The actors of every active actor type of the connection changed on or after <see cref="MostRecentTimestamp"/>.
        /// </summary>
        public override ErpSyncActor[] GetUpdatedActors()
        {
            var result = new List<ErpSyncActor>();
            foreach (ErpConnectionActorTypeRow actorTypeRow in ErpConnectionActorTypeRows.GetFromIdxErpConnectionId(ErpConnectionId))
            {
                if (actorTypeRow.IsActive == 0)
                    continue;
                ErpActorType actorType = actorTypeRow.ActorTypeErp;
                ActorArrayPluginResponse response = _connector.GetActorsByTimestamp(ConnectionId, MostRecentTimestamp, actorType.ToString(), GetFieldKeys(actorType));
                ThrowIfFailed(response);
                result.AddRange(ToSyncActors(response.Actors, actorType));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Stores the actor's last change on its external key, so it is not taken as changed again.
        /// </summary>
        public override void SaveActorTimestamp(ErpSyncActor act)
        {
            if (act == null || act.OriginErpActor == null || string.IsNullOrEmpty(act.LastModified))
                return;
            ErpExternalKeyRow key = ErpExternalKeyRow.GetFromIdxErpConnectionIdActorTypeErpKey(ErpConnectionId, GetActorType(act), act.OriginErpActor.ErpKey);
            if (key.IsNew)
                return;
            key.MostRecentTimestamp = act.LastModified;
            key.Save();
        }

        public override void SaveConnectionTimestamp(ErpSyncActor act)
        {
            if (act != null && !string.IsNullOrEmpty(act.LastModified))
                MostRecentTimestamp = FieldHelper.DetermineLargestTimestamp(act.LastModified, MostRecentTimestamp);
        }

        #endregion

        #region Fields

        /// <summary>
        /// The fields of the actor type that the connector can search on.
        /// </summary>
        public List<FieldMetadataInfo> GetSearchableFields(ErpActorType actorType)
        {
            var searchable = new HashSet<string>(GetSearchableFieldKeys(actorType), StringComparer.OrdinalIgnoreCase);
            return GetSupportedActorTypeFields(actorType).Where(f => searchable.Contains(f.FieldKey)).ToList();
        }

        /// <summary>
        /// The stored fields of the actor type that are marked to show in search results.
        /// </summary>
        public List<FieldMetadataInfo> GetSupportedShowInSearchFields(ErpActorType actorType)
        {
            var result = new List<FieldMetadataInfo>();
            foreach (ErpFieldRow row in GetFieldRows(actorType))
            {
                if (row.ShowInSearch != 1 || row.MissingInERP == 1)
                    continue;
                FieldMetadataInfo info = null;
                FieldHelper.UpdateFieldMetadataInfoFromErpFieldRow(row, ref info);
                result.Add(info);
            }
            return result;
        }

        /// <summary>
        /// The stored fields of the actor type that are marked to ask the user for when a new ERP record is
        /// made (promptUser) or else to show for a linked record, by field key.
        /// </summary>
        public Dictionary<string, FieldMetadataInfo> GetSelectedErpFields(bool promptUser, ErpActorType actorType)
        {
            var result = new Dictionary<string, FieldMetadataInfo>();
            foreach (ErpFieldRow row in GetFieldRows(actorType))
            {
                if ((promptUser ? row.PromptUser : row.ShowInGui) != 1 || row.MissingInERP == 1)
                    continue;
                FieldMetadataInfo info = null;
                FieldHelper.UpdateFieldMetadataInfoFromErpFieldRow(row, ref info);
                result[info.FieldKey] = info;
            }
            return result;
        }

        /// <summary>
        /// True where the connector names fields of the actor type to search on.
        /// </summary>
        public bool SupportsAdvancedSearch(ErpActorType actorType)
        {
            return GetSearchableFieldKeys(actorType).Length > 0;
        }

        /// <summary>
        /// Brings the stored fields of every actor type of the connection in line with the connector:
        /// new fields are added, known ones updated, and those the connector no longer has are marked
        /// missing.
        /// </summary>
        public void UpdateConnectionFields()
        {
            foreach (ErpConnectionActorTypeRow actorTypeRow in ErpConnectionActorTypeRows.GetFromIdxErpConnectionId(ErpConnectionId))
            {
                FieldMetadataInfo[] fields = GetSupportedActorTypeFields(actorTypeRow.ActorTypeErp);
                ErpFieldRows rows = ErpFieldRows.GetFromIdxErpConnectionActorTypeId(actorTypeRow.ErpConnectionActorTypeId);
                var known = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (FieldMetadataInfo field in fields)
                {
                    known.Add(field.FieldKey);
                    ErpFieldRow row = rows.ToArray().FirstOrDefault(r => string.Equals(r.ErpFieldKey, field.FieldKey, StringComparison.OrdinalIgnoreCase));
                    if (row == null)
                    {
                        row = ErpFieldRow.CreateNew();
                        row.SetDefaults();
                        row.ErpConnectionActorTypeId = actorTypeRow.ErpConnectionActorTypeId;
                        row.CrmFieldKey = FieldHelper.GetMatchingCrmFieldKey(actorTypeRow.ActorTypeErp, field.FieldKey);
                    }
                    FieldHelper.UpdateErpFieldRowFromFieldMetadataInfo(field, ref row);
                    row.MissingInERP = 0;
                    row.Save();
                }
                foreach (ErpFieldRow row in rows)
                {
                    if (!known.Contains(row.ErpFieldKey) && row.MissingInERP != 1)
                    {
                        row.MissingInERP = 1;
                        row.Save();
                    }
                }
            }
        }

        private string[] GetSearchableFieldKeys(ErpActorType actorType)
        {
            StringArrayPluginResponse response = _connector.GetSearchableFields(ConnectionId, actorType.ToString());
            if (response == null || !response.IsOk || response.Items == null)
                return new string[0];
            return response.Items;
        }

        /// <summary>
        /// The fields this connection maps for the CRM record of the internal key: one per ERP
        /// field row of the connection's actor types for the record's CRM actor type, with its keys
        /// and sync directions; none for an unknown key.
        /// </summary>
        public ErpSyncActorField[] GetFieldsByInternalKeyId(int erpInternalKeyId)
        {
            ErpInternalKeyRow internalKey = ErpInternalKeyRow.GetFromIdxErpInternalKeyIdAsync(erpInternalKeyId).GetAwaiter().GetResult();
            if (internalKey == null || internalKey.IsNew)
                return new ErpSyncActorField[0];

            CrmActorType crmActorType = CrmConnectionHandlerFacade.GetCrmActorTypeFromTableId(internalKey.TableId);
            var fields = new List<ErpSyncActorField>();
            foreach (ErpConnectionActorTypeRow actorTypeRow in ErpConnectionActorTypeRows.GetFromIdxErpConnectionIdActorTypeCrmAsync(ErpConnectionId, crmActorType).GetAwaiter().GetResult())
            {
                foreach (ErpFieldRow row in ErpFieldRows.GetFromIdxErpConnectionActorTypeIdAsync(actorTypeRow.ErpConnectionActorTypeId).GetAwaiter().GetResult())
                {
                    fields.Add(new ErpSyncActorField
                    {
                        ErpFieldId = row.ErpFieldId,
                        ErpFieldKey = row.ErpFieldKey,
                        CrmFieldKey = row.CrmFieldKey,
                        SyncToCrm = row.SyncToCrm == 1,
                        SyncToErp = row.SyncToErp == 1,
                        ShowInGui = row.ShowInGui == 1,
                        ShowInSearch = row.ShowInSearch == 1,
                        ListReference = row.ListReference
                    });
                }
            }
            return fields.ToArray();
        }

        private ErpFieldRows GetFieldRows(ErpActorType actorType)
        {
            ErpConnectionActorTypeRow actorTypeRow = ErpConnectionActorTypeRow.GetFromIdxErpConnectionIdActorTypeErp(ErpConnectionId, actorType);
            return ErpFieldRows.GetFromIdxErpConnectionActorTypeId(actorTypeRow.ErpConnectionActorTypeId);
        }

        /// <summary>
        /// The ERP keys of the stored fields that the ERP system still has.
        /// </summary>
        private string[] GetFieldKeys(ErpActorType actorType)
        {
            return GetFieldRows(actorType).ToArray().Where(r => r.MissingInERP != 1).Select(r => r.ErpFieldKey).ToArray();
        }

        #endregion

        #region Conversion

        private ErpActorType GetActorType(ErpSyncActor act)
        {
            if (act.OriginErpActor != null && act.OwnerConnectionID == ConnectionId)
                return StringToActorType(act.OriginErpActor.ActorType);
            ErpExternalKeyRow key = ErpExternalKeyRow.GetFromIdxErpConnectionIdErpInternalKeyId(ErpConnectionId, act.ErpInternalKeyId);
            return key.IsNew ? StringToActorType(act.OriginErpActor?.ActorType) : key.ActorType;
        }

        /// <summary>
        /// The sync actors for the connector's actors: each with this connection as owner, the fields
        /// stored for its type filled from the actor's values, and the internal key and CRM record that
        /// its external key leads to.
        /// </summary>
        private ErpSyncActor[] ToSyncActors(ErpActor[] actors, ErpActorType actorType)
        {
            var result = new List<ErpSyncActor>();
            if (actors == null)
                return result.ToArray();

            ErpFieldRows fieldRows = GetFieldRows(actorType);
            foreach (ErpActor actor in actors)
            {
                var syncActor = new ErpSyncActor
                {
                    OwnerConnectionID = ConnectionId,
                    OriginErpActor = actor,
                    LastModified = actor.LastModified
                };

                foreach (ErpFieldRow row in fieldRows)
                {
                    ErpSyncActorField field = FieldHelper.CreateErpSyncActorFieldFromRow(row);
                    string value;
                    if (actor.FieldValues != null && actor.FieldValues.TryGetValue(row.ErpFieldKey, out value))
                        field.FieldValue = value;
                    syncActor.FieldValues.Add(field);
                }

                ErpExternalKeyRow key = ErpExternalKeyRow.GetFromIdxErpConnectionIdActorTypeErpKey(ErpConnectionId, actorType, actor.ErpKey);
                if (!key.IsNew)
                {
                    syncActor.ErpInternalKeyId = key.ErpInternalKeyId;
                    ErpInternalKeyRow internalKey = ErpInternalKeyRow.GetFromIdxErpInternalKeyId(key.ErpInternalKeyId);
                    if (!internalKey.IsNew)
                    {
                        syncActor.CrmRecordId = internalKey.RecordId;
                        syncActor.CrmTableId = internalKey.TableId;
                    }
                }
                result.Add(syncActor);
            }
            return result.ToArray();
        }

        /// <summary>
        /// The connector's actor for a sync actor: the ERP key this connection knows it by, and the
        /// values of the stored fields that sync to the ERP system, found by CRM field key (or by ERP
        /// field key where the actor came from this connection).
        /// </summary>
        private ErpActor ToErpActor(ErpSyncActor act, ErpActorType actorType, bool noBlankValues)
        {
            var erpActor = new ErpActor
            {
                ActorType = actorType.ToString(),
                LastModified = act.LastModified,
                FieldValues = new Dictionary<string, string>()
            };

            bool ownActor = act.OriginErpActor != null && act.OwnerConnectionID == ConnectionId;
            if (ownActor)
            {
                erpActor.ErpKey = act.OriginErpActor.ErpKey;
                erpActor.ParentActorType = act.OriginErpActor.ParentActorType;
                erpActor.ParentErpKey = act.OriginErpActor.ParentErpKey;
            }
            else if (act.ErpInternalKeyId > 0)
            {
                ErpExternalKeyRow key = ErpExternalKeyRow.GetFromIdxErpConnectionIdErpInternalKeyId(ErpConnectionId, act.ErpInternalKeyId);
                if (!key.IsNew)
                    erpActor.ErpKey = key.ErpKey;
            }

            foreach (ErpFieldRow row in GetFieldRows(actorType))
            {
                if (row.SyncToErp != 1 || row.MissingInERP == 1)
                    continue;
                ErpSyncActorField field = null;
                if (!string.IsNullOrWhiteSpace(row.CrmFieldKey))
                    field = act.FieldValues.GetByCrmFieldKey(row.CrmFieldKey);
                if (field == null && ownActor)
                    field = act.FieldValues.GetByErpFieldKey(row.ErpFieldKey);
                if (field == null || (noBlankValues && string.IsNullOrEmpty(field.FieldValue)))
                    continue;
                erpActor.FieldValues[row.ErpFieldKey] = field.FieldValue;
            }
            return erpActor;
        }

        private static void ThrowIfFailed(PluginResponseInfo response)
        {
            if (response != null && !response.IsOk)
                throw new SoException(response.TechExplanation, new Exception(response.UserExplanation), response.UserExplanation);
        }

        #endregion
    }
}
