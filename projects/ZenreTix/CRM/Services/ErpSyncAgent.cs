using System;
using System.Collections.Specialized;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Services;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Erp Sync Services
    /// </summary>
    public class ErpSyncAgent : AgentBase<IErpSyncAgent>, IErpSyncAgent
    {
        #region ErpSyncConnectorService members

        /// <summary>
        /// Creates an empty ErpSyncConnectorEntity
        /// </summary>
        public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
        {
            // Every member of this class forwards to InnerAgent with the same arguments and
            // returns its result unchanged. No validation or exception handling is added here.
            return InnerAgent.CreateDefaultErpSyncConnectorEntity();
        }

        /// <summary>
        /// Creates or updates an ErpSyncConnectorEntity based on the passed object
        /// </summary>
        public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity)
        {
            // Whether this call creates or updates is decided by the inner agent. The entity is
            // forwarded as received.
            return InnerAgent.SaveErpSyncConnectorEntity(erpSyncConnectorEntity);
        }

        /// <summary>
        /// Deletes an ErpSyncConnectorEntity based on supplied key
        /// </summary>
        public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            InnerAgent.DeleteErpSyncConnectorEntity(erpSyncConnectorEntityId);
        }
        #endregion

        #region ErpSyncConnectionService members

        /// <summary>
        /// Gets an ErpConnection based on Connection Id
        /// </summary>
        public ErpConnection GetConnection(int erpConnectionId)
        {
            return InnerAgent.GetConnection(erpConnectionId);
        }
        /// <summary>
        /// Creates or updates an ErpConnection based on the argument
        /// </summary>
        public ErpConnection SaveConnection(ErpConnection connection)
        {
            return InnerAgent.SaveConnection(connection);
        }

        /// <summary>
        /// Deletes an ErpConnection based on "primary key"
        /// </summary>
        public void DeleteConnection(int erpConnectionId)
        {
            InnerAgent.DeleteConnection(erpConnectionId);
        }

        /// <summary>
        /// Gets the configuration fields of an ErpConnection
        /// </summary>
        public FieldMetadata[] GetConfigurationFields(int erpConnectorId)
        {
            // This takes a connector id, not a connection id as its neighbours do. Both are int,
            // so a mix-up compiles.
            return InnerAgent.GetConfigurationFields(erpConnectorId);
        }

        /// <summary>
        /// Gets the configuration settings for an ErpConnection
        /// </summary>
        public StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
        {
            return InnerAgent.GetErpConnectionConfigFields(erpConnectionId);
        }

        /// <summary>
        /// Toggles an ErpConnection's active status 
        /// </summary>
        public string[] ToggleErpConnectionActive(int erpConnectionId)
        {
            // This returns a string array from the inner agent rather than the new active flag.
            return InnerAgent.ToggleErpConnectionActive(erpConnectionId);
        }

        /// <summary>
        /// Tests an ErpConnection based on connection settings stored in database.
        /// </summary>
        public bool TestConnectionById(int erpConnectionId)
        {
            return InnerAgent.TestConnectionById(erpConnectionId);
        }

        /// <summary>
        /// Tests an ErpConnection based on supplied connection settings.
        /// </summary>
        public bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields)
        {
            // configFields is forwarded without merging in the stored settings. TestConnectionById
            // is the variant that uses stored settings.
            return InnerAgent.TestConnectionByConfig(erpConnectionId, configFields);
        }

        /// <summary>
        /// Updates the ErpConnection entities to match the given sync priority order.
        /// Returns true if any of the entities had its priority changed. 
        /// </summary>
        public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
        {
            // Array order carries the priority order. This layer does not sort or deduplicate the
            // ids.
            return InnerAgent.SaveErpConnectionSyncPriorities(erpConnectionIds);
        }
        #endregion

        #region ErpSyncFieldMappingService members

        /// <summary>
        /// Updates Sequence number and sorts the ErpField collection accordingly
        /// </summary>
        public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType)
        {
            // direction is a plain int passed through. Its allowed values are set by the inner
            // agent.
            InnerAgent.MoveErpFieldItem(erpFieldId, direction, erpConnectionId, erpActorType);
        }
        #endregion


        /// <summary>
        /// Check if the ERP System supports doing advanced search on the identity field
        /// </summary>
        /// <returns>True if the advanced search could be done on identity. False if not.</returns>
        public bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType)
        {
            return InnerAgent.SupportsAdvancedSearch(erpConnectionId, erpActorType);
        }

        /// <summary>
        /// Gets a list of connections, including display fields.
        /// </summary>
        public ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId)
        {
            return InnerAgent.GetConnectionsAndDisplayFields(crmActorType, entityId);
        }

        /// <summary>
        /// Gets all erp field values.
        /// </summary>
        public string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys)
        {
            // fieldKeys is forwarded as given. The order of the result follows the inner agent.
            return InnerAgent.GetErpFieldValues(erpConnectionId, crmActorType, entityId, fieldKeys);
        }

        /// <summary>
        /// Gets the fields for new erp actor.
        /// </summary>
        public FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType)
        {
            return InnerAgent.GetFieldsForNewErpActor(erpConnectionId, erpActorType);
        }

        /// <summary>
        /// Gets the list mappings associated with the specified connection.
        /// </summary>
        /// <param name="erpConnectionId">The erp connection id.</param>
        public ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId)
        {
            return InnerAgent.GetConnectionListMappings(erpConnectionId);
        }

        /// <summary>
        /// Saves the connection list mappings.
        /// </summary>
        /// <param name="listMapping">The list mapping.</param>
        public ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMapping)
        {
            return InnerAgent.SaveConnectionListMappings(listMapping);
        }

        /// <summary>
        /// Connects an ErpActor to an CrmActor and adds values in order
        /// </summary>
        public void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            // This returns nothing. TryConnectActor reports failure as false instead, so choose
            // between them by how failure should surface.
            InnerAgent.ConnectActor(erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType, fieldValues);
        }

        /// <summary>
        /// Attempt to connect an ERP actor to a CRM actor and copy field values from ERP
        /// </summary>
        /// <returns>False if the connection failed,  otherwise true</returns>
        public bool TryConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            // The parameters are identical to ConnectActor, and only the way failure is reported
            // differs.
            return InnerAgent.TryConnectActor(erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType, fieldValues);
        }
                
        /// <summary>
        /// Gets the Crm field values.
        /// </summary>
        /// <param name="recordId">The record id.</param>
        /// <param name="actorTypeCrm">The actor type.</param>
        public ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm)
        {
            return InnerAgent.GetFieldValuesFromCrm(recordId, actorTypeCrm);
        }

        /// <summary>
        /// Gets the erp field values from erp.
        /// </summary>
        /// <param name="erpConnectionId">The erp connection id.</param>
        /// <param name="actorTypeErp">The actor type erp.</param>
        /// <param name="erpKey">The erp key.</param>
        public ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey)
        {
            return InnerAgent.GetFieldValuesFromErp(erpConnectionId, actorTypeErp, erpKey);
        }

        /// <summary>
        /// Gets the actor type mapping.
        /// </summary>
        /// <param name="erpConnectionId">The erp connection id.</param>
        /// <param name="actorType">Type of the actor.</param>
        public ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType)
        {
            return InnerAgent.GetActorTypeMapping(erpConnectionId, actorType);
        }

        /// <summary>
        /// Creates an actor link with the Erp System
        /// </summary>
        public bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType)
        {
            // erpKey is a string and the CRM record id is an int. Both actor-type enums are
            // forwarded separately.
            return InnerAgent.CreateActorLink(erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType);
        }        

        /// <summary>
        /// Breaks an actor link.
        /// </summary>
        /// <param name="erpConnectionId">The erp connection id.</param>
        /// <param name="crmRecordId">The CRM record id.</param>
        /// <param name="crmActorType">Type of the CRM actor.</param>
        public bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType)
        {
            // No erpKey is needed, because the link is identified by the connection, the CRM
            // record and the CRM actor type.
            return InnerAgent.BreakActorLink(erpConnectionId, crmRecordId, crmActorType);
        }

        /// <summary>
        /// Creates the erp actor. For example, if you have the id of a CrmActor in the CRM system
        /// and want to create an actor in the connected ERP System.
        /// </summary>
        /// <param name="connectionId">The connection id.</param>
        /// <param name="crmEntityId">The CRM entity id.</param>
        /// <param name="erpActorType">Type of the erp actor.</param>
        /// <param name="crmActorType">Type of the CRM actor.</param>
        /// <param name="erpFieldKeyValues">Key value pairs of fields+values for create, for example set
        /// your own order number</param>
        public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues)
        {
            // erpActorType comes before crmActorType here. In CreateActorLink the CRM type comes
            // first. They are different enum types, so a swap does not compile.
            return InnerAgent.CreateErpActorFromCrm(connectionId, crmEntityId, erpActorType, crmActorType, erpFieldKeyValues);
        }

        /// <summary>
        /// Saves the actor type mapping.
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        public ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping)
        {
            return InnerAgent.SaveActorTypeMapping(mapping);
        }

        /// <summary>
        ///  Validate archive columns in ERP connection config.
        /// For Person, Contact. Stored procedures need to be created differently depending on whether
        /// the person or contact archive column field exists. This pre-checks the column config and regenerates 
        /// properties for the specified list owner (Person or Contact) if needed. 
        /// </summary>
        /// <param name="listOwner">Person or Contact</param>
        /// <param name="erpConnectionId">Id of erp connection</param>
        public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
        {
            // listOwner is a free string documented as Person or Contact. It is not checked here.
            InnerAgent.ValidateArchiveColumnConfig(listOwner, erpConnectionId);
        }

        /// <summary>
        /// Used to refresh fields in the ERP Configuration.
        /// </summary>
        public bool UpdateConnectionFields(int erpConnectionId)
        {
            return InnerAgent.UpdateConnectionFields(erpConnectionId);
        }

        /// <summary>
        /// Gets the type of the crm actor.
        /// </summary>
        /// <param name="erpConnectionId">The erp connection id.</param>
        /// <param name="erpActorType">Type of the erp actor.</param>
        public CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType)
        {
            return InnerAgent.GetCrmActorType(erpConnectionId, erpActorType);

        }

        /// <summary>
        /// Gets the erp sync connection summary.
        /// </summary>
        /// <param name="erpSyncConnectionId">The erp sync connection id.</param>
        public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
        {
            return InnerAgent.GetErpSyncConnectionSummary(erpSyncConnectionId);

        }

        /// <summary>
        /// Gets the erp sync connector entity.
        /// </summary>
        /// <param name="erpSyncConnectorEntityId">The erp sync connector entity id.</param>
        public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            return InnerAgent.GetErpSyncConnectorEntity(erpSyncConnectorEntityId);

        }

        /// <summary>
        /// Determine if an ErpSyncConnector is safe to delete.
        /// </summary>
        /// <returns>ErpSyncResponseCode.ConnectorSafe when connector is safe to delete. 
        /// All other error codes indicate a problem.</returns>
        public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
        {
            // Per the docs, only ConnectorSafe means the connector can be deleted. Every other
            // code signals a problem.
            return InnerAgent.CanDeleteErpSyncConnectorEntity(erpSyncConnectorId);
        }

        /// <summary>
        /// Used to test an erp connector's ability to download a file from the Url. 
        /// </summary>        
        /// <returns>ErpSyncResponseCode.NoImplementation if the connector doesn't use urls. 
        /// ErpSyncResponseCode.DownloadSuccessful if the download was successful. ErpSyncResponseFailure
        /// and an exception message in the MessageText property if the file could not be accessed.</returns>
        public ErpSyncResponseCode TestConnectorUrl(string url)
        {
            // The url is forwarded without validation.
            return InnerAgent.TestConnectorUrl(url);
        }

        /// <summary>
        ///  Saves or Updates default value info, based on if ErpSyncDefaultValue Object has an id or not. 
        /// </summary>
        public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
        {
            return InnerAgent.SaveDefaultValueInfo(erpSyncDefaultValue);
        }

        /// <summary>
        /// Gets saved default value info for the erp field.
        /// </summary>
        /// <returns>null if no default value is set</returns>
        public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
        {
            // As documented, null is returned when no default value is set.
            return InnerAgent.GetDefaultValueInfo(erpFieldId);
        }

        /// <summary>
        /// Start a complete manual synchronization asynchronously.
        /// Note: If the sync engine is disabled, this won't have much effect.
        /// </summary>
        /// <returns>True on success, false on failure</returns>
        public PluginResponse SyncAll()
        {
            // SyncAll respects the engine-enabled state, while ForceSyncAll does not. They are
            // separate inner calls.
            return InnerAgent.SyncAll();
        }

        /// <summary>
        /// Start a complete manual synchronization asynchronously (does not check if the engine is 'enabled').
        /// </summary>
        /// <returns>True on success, false on failure</returns>
        public PluginResponse ForceSyncAll()
        {
            return InnerAgent.ForceSyncAll();
        }


        /// <summary>
        /// Performs an resynchronization of specified connection and synced internal key ids
        /// </summary>
        /// <returns>True on success, false on failure</returns>
        public PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds)
        {
            // ForceResync takes internal key ids as ints. ForceResyncExternal takes external keys
            // as strings plus an actor type.
            return InnerAgent.ForceResync(erpConnectionId, internalKeyIds);
        }

        /// <summary>
        /// Performs an resynchronization (no update of fields with blank values) of specified connection and synced internal key ids
        /// </summary>
        /// <returns>True on success, false on failure</returns>
        public PluginResponse ForceResyncNoBlankValues(int erpConnectionId, int[] internalKeyIds)
        {
            // The NoBlankValues variant is a distinct inner call. It is not a flag on ForceResync.
            return InnerAgent.ForceResyncNoBlankValues(erpConnectionId, internalKeyIds);
        }

        /// <summary>
        /// Performs an resynchronization (schedules a background task with specified connection and internal key ids
        /// </summary>
        public void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds)
        {
            // This returns nothing, because it schedules a background task rather than reporting
            // the sync result.
            InnerAgent.ForceResyncBatchTask(erpConnectionId, internalKeyIds);
        }

        /// <summary>
        /// Performs an resynchronization of specified connection and external key ids
        /// </summary>
        /// <returns>True on success, false on failure</returns>
        public PluginResponse ForceResyncExternal(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys)
        {
            return InnerAgent.ForceResyncExternal(erpConnectionId, erpActorType, externalKeys);
        }

        /// <summary>
        /// Performs an resynchronization (no update of fields with blank values) of specified connection and external key ids
        /// </summary>
        /// <returns>True on success, false on failure</returns>
        public PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys)
        {
            return InnerAgent.ForceResyncExternalNoBlankValues(erpConnectionId, erpActorType, externalKeys);
        }

        /// <summary>
        /// Asks for the synchronization engine status
        /// </summary>
        /// <returns>False if disabled or true if the engine is enabled</returns>
        public ErpSyncEngineStatus GetEngineStatus()
        {
            return InnerAgent.GetEngineStatus();
        }

        /// <summary>
        /// Change the synchronization engine status
        /// </summary>
        /// <returns>False if disabled or true if the engine is enabled</returns>
        public ErpSyncEngineStatus ChangeEngineStatus(bool run)
        {
            // run is forwarded as given, and the resulting status is returned from the inner
            // agent.
            return InnerAgent.ChangeEngineStatus(run);
        }

        /// <summary>
        /// Change the synchronization engine interval
        /// </summary>
        public void ChangeEngineInterval(TimeSpan interval)
        {
            // The TimeSpan is forwarded without any range check. Zero or a negative interval
            // reaches the inner agent.
            InnerAgent.ChangeEngineInterval(interval);
        }        
    }
}
