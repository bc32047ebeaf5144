using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for ERP integration: connectors, connections, field mappings, actor links and the
    /// sync engine.
    /// </summary>
    [Reflection.Agent("ErpSync Agent",
                       "Interface for the ErpSync Agent. Services for the ERP Integration Services feature")]
    public interface IErpSyncAgent : IAgent
    {
        #region ERP Connector Methods -------------------------------------------------------------

        ///<summary>
        ///Create a default ErpSyncConnectorEntity.
        ///</summary>
        ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity();

        /// <summary>
        /// Save an updated ErpSyncConnectorEntity.
        /// </summary>
        /// <param name="erpSyncConnectorEntity">The ErpSyncConnectorEntity to update. If the id is 0 a new ErpSyncConnectorEntity will be created</param>
        /// <returns>Returns the newly saved ErpSyncConnectorEntity</returns>
        ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ErpSyncConnectorEntity erpSyncConnectorEntity);

        /// <summary>
        /// Delete an ErpSyncConnectorEntity. </summary>
        /// <param name="erpSyncConnectorEntityId">The id for the ErpSyncConnectorEntity to delete</param>
        void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId);

        #endregion

        #region ERP Connection Methods -------------------------------------------------------------

        /// <summary>
        /// Get the configured connection whose id is erpConnectionId.
        /// </summary>
        ErpConnection GetConnection(int erpConnectionId);
        
        /// <summary>
        /// Save the erp connection whose id is connection.id.
        /// </summary>
        /// <param name="connection">Updated ErpConnection</param>
        /// <returns>The newly saved connection</returns>
        ErpConnection SaveConnection(ErpConnection connection);

        /// <summary>
        /// Delete the erp connection whose id is erpConnectionId.
        /// </summary>
        /// <param name="erpConnectionId">The erp connection to delete</param>
        void DeleteConnection(int erpConnectionId);

        /// <summary>Get the connector configuration fields.
        /// </summary>
        /// <param name="erpConnectorId">Id of an ErpConnector from the CRM Shop.</param>
        /// <returns>The configuration fields required for this connector.</returns>
        FieldMetadata[] GetConfigurationFields(int erpConnectorId);

        /// <summary>
        /// Get the configuration field info infdo associated with an erpConnectionId.
        /// </summary>
        StringDictionary GetErpConnectionConfigFields(int erpConnectionId);

        /// <summary>
        /// Toggle an erp connection's active flag. 
        /// </summary>
        /// <param name="erpConnectionId">The connection id to toggle</param>
        /// <returns>Returns a string[] with the erp connection id and it's newly updated active column value.</returns>
        string[] ToggleErpConnectionActive(int erpConnectionId);

        /// <summary>
        /// Test that the erp connection can contact to integration service provider.
        /// </summary>
        /// <param name="erpConnectionId">Id of an erp connection to test</param>
        /// <returns>True if successful, or FaultException with error description.</returns>
        bool TestConnectionById(int erpConnectionId);

        /// <summary>
        /// Test that a combination of erp connection and settings can call the web service provider.
        /// </summary>
        /// <param name="configFields">The configuration fields that are part of the configuration to test.</param>
        /// <returns>True if successful, or FaultException with error description.</returns>
        bool TestConnectionByConfig(int erpConnectionId, StringDictionary configFields);

        /// <summary>
        /// Save the erp connection priority orders for syncing.
        /// </summary>
        /// <param name="erpConnectionIds">Ordered list of the erp connection ids. Priority follows the array position.</param>
        /// <returns>True on success or FaultException</returns>
        bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds);
        
        /// <summary>
        /// Move an ErpSync CRM field up or down by determining the start and end ranges based on a crmKeyIdentifier SourceId and an enum of ErpSyncFieldType:Key. It retrieves all erp syncronization CRM fields, sorts them by displayorder and move the fields in that array in enough recursions to place the crm field passed into this method in the desired direction. This ensures only one operation at a time is performed and it is easier to read and a little closer to how any user thinks when using drag and drop. PlaceCrmFieldsInTrash only works when one crmKeyIdentifier is present.
        /// </summary>
        /// <param name="erpFieldId">The id for an ERP sync field</param>
        /// <param name="direction">direction to move the key up (-1) or down (1)</param>
        /// <param name="erpActorType">Which actortype is being moved</param>
        void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType);

        /// <summary>
        /// This method wraps a similar method exposed from ErpConnectionIntegrationService.ErpConnectionSupportsAdvancedSearch
        /// </summary>
        bool SupportsAdvancedSearch(int erpConnectionId, ErpActorType erpActorType);
	    
        #endregion

        #region ERP Synchronization

        /// <summary>Return list of sync info for the CRM entity given the list of sync enabled connections. key is connection identifyer text, value is a text that explains the status.</summary>
        /// <returns>Returns a connection data object which shows present synchronization status.</returns>
        ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId);
        /// <summary>
        /// Get a list of {connectionid:fieldvalue} for a specific CRM actor and field name. 
        /// </summary>
        /// <param name="erpConnectionId">Erp connection id from which to collect these values.</param>
        /// <param name="crmActorType">The actor to collect values from.</param>
        /// <param name="entityId">The entity id from which to collect these values.</param>
        /// <param name="fieldKeys">An array of field names to collect values from.</param>
        string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys);

        /// <summary>
        /// This method returns a list of Fields that you would need to create a new Erp Actor in the provider system. A typical usage might be where you would type a Company name and a wizard lets you select where to create it, and the wizard asks for the remaining mandatory fields. This method gives you the meta for those mandatory fields.
        /// </summary>
        /// <param name="erpConnectionId">Field descriptions will be locked to this ERP connection</param>
        /// <param name="erpActorType">The actor in the ERP connection</param>
        FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType);

        /// <summary>
        /// Returns the list mappings for one connection; save changes with
        /// SaveConnectionListMappings.
        /// </summary>
        ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId);

        ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMapping);

        /// <summary>Create a link between CRM and ERP by simultaneously creating erp connection fields for CRM primary key, CRM foreign key and erp keyidentifier values.</summary>
        /// <param name="crmRecordId">The entity id for the CRM identity to link with the ERP</param>
        /// <param name="crmActorType">The type of erp actor</param>
        /// <param name="erpKey">The value of the erp keyidentifier for the ERP record we are linking up to.</param>
        /// <param name="erpActorType">The ERP system actor type.</param>
        /// <param name="fieldValues">The link field values to be written to the ErpConnectionFields table if that is applicable. These values will also be written to the database if related.</param>
        void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues);

        /// <summary>
        /// Same arguments as ConnectActor, but it reports failure through its return value.
        /// </summary>
        bool TryConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues);
        /// <summary>
        /// Reads the sync field values from the CRM record of the given actor type.
        /// </summary>
        ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm);

        /// <summary>
        /// This method will contact the database and retrieve the proper fields for the requested object, using the connectionId and crmActorType to determine according to the ERP Connection Field's what column from the database to read and return.
        /// </summary>
        ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey);

        /// <summary>
        /// Gives the CRM actor type mapped to the ERP actor type for this connection.
        /// </summary>
        ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ErpActorType actorType);

        /// <summary>
        /// Links a CRM record to an ERP key without writing any field values.
        /// </summary>
        bool CreateActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType);


        /// <summary>
        /// Removes the link between the CRM record and the ERP system for this connection.
        /// </summary>
        bool BreakActorLink(int erpConnectionId, int crmRecordId, CrmActorType crmActorType);


        /// <summary>Create a new erp actor through the connector from a CRM Enitty. Double check for field erp-crm mapping</summary>
        bool CreateErpActorFromCrm(int connectionId, int crmEntityId, ErpActorType erpActorType, CrmActorType crmActorType, StringDictionary erpFieldKeyValues);

        /// <summary>
        /// Stores the mapping between an ERP actor type and a CRM actor type.
        /// </summary>
        ErpSyncActorTypeMapping SaveActorTypeMapping(ErpSyncActorTypeMapping mapping);
        void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId);

        #endregion

        /// <summary>
        /// Refreshes the connection fields from the connector.
        /// </summary>
        bool UpdateConnectionFields(int erpConnectionId);

        CrmActorType GetCrmActorType(int erpConnectionId, ErpActorType erpActorType);

        /// <summary>
        /// Return an object with information about the result of a connection sync session. 
        /// Called by the Job List to display a messages explaining the status of the synchronization.
        /// </summary>
        /// <param name="erpSyncConnectionId">The connection to retrieve information for</param>
        /// <returns>ErpSyncConnectionSummary in cases where there is an entry for the particular connection in table ErpSyncConnectionStatus, ErpSyncConnectionSummary.Informational</returns>


        ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId);

        /// <summary>
        /// Counterpart of SaveErpSyncConnectorEntity.
        /// </summary>
        ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId);

        /// <summary>
        /// Tells whether the connector can be deleted; check it before calling
        /// DeleteErpSyncConnectorEntity.
        /// </summary>
        ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId);

        /// <summary>
        /// This method verify the web service URL to make it standard
        /// </summary>
        ErpSyncResponseCode TestConnectorUrl(string url);

        /// <summary>
        /// Counterpart of GetDefaultValueInfo.
        /// </summary>
        ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue);

        /// <summary>
        /// Returns a default value object for the erp field supplied
        /// </summary>
        /// <param name="erpFieldId">The erp field id to get default value info for.</param>
        /// <returns>ErpSyncDefaultValue if go information is found, otherwise a new empty ErpSyncDefaultValue.</returns>
        ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId);

        #region Methods consumed specifically by the plugin that interacts gets and sets value with the ERP provider

        /// <summary>Initiate a massive synchronization between CRM and the ERP applications. This is performed according to the existing connection data, that tells between which systems data should be passed. </summary>
        PluginResponse SyncAll();

        /// <summary>
        /// Init a web service that will sync all ERP connections as defined with connection data frome the connections dialog.
        /// </summary>
        PluginResponse ForceSyncAll();

        /// <summary>
        /// Syncing all data for the ERP system specified in internalKeyIds array with the CRM system.
        /// </summary>
        /// <param name="erpConnectionId">Erp Connection id from which to perform a resync on.</param>
        /// <param name="internalKeyIds">The Id of the CRM ContactId or PersonId or ProductId which are to be synchronized.</param>
        PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds);

        /// <summary>
        /// Same as ForceResync, but blank ERP values are not written over CRM values.
        /// </summary>
        PluginResponse ForceResyncNoBlankValues(int erpConnectionId, int[] internalKeyIds);

        /// <summary>Syncing all data for the ERP system specified in internalKeyIds array with the CRM system.</summary>
        /// <param name="erpConnectionId">Erp Connection id from which to perform a resync on.</param>
        /// <param name="internalKeyIds">The Id of the CRM ContactId or PersonId or ProductId which are to be synchronized.</param>
        void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds);

        /// <summary>
        /// Resyncs by ERP keys instead of CRM ids.
        /// </summary>
        PluginResponse ForceResyncExternal(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys);

        /// <summary>
        /// Same as ForceResyncExternal, but blank values are not written.
        /// </summary>
        PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ErpActorType erpActorType, string[] externalKeys);
        #endregion

        
        /// <summary>Get the engine status</summary>
        ErpSyncEngineStatus GetEngineStatus();

        /// <summary>Change the engine status, either start or stop.</summary>
        /// <param name="run">True to start the engine, false to pause it.</param>
        ErpSyncEngineStatus ChangeEngineStatus(bool run);

        /// <summary>Change the engine wake up interval.</summary>
        /// <param name="interval">Number of milliseconds to pause between cycles.</param>
        void ChangeEngineInterval(System.TimeSpan interval);
    }


}
