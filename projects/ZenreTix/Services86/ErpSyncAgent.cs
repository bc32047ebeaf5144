using System;
using System.Linq;

using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;
using Converters = ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    ///<summary>
    /// The ERP Sync agent is used to access various services related to ERP records and settings.
    ///</summary>
    public class ErpSyncAgent : AgentBase<ZenreTix.CRM.Services.IErpSyncAgent>, IErpSyncAgent
    {
        ///<summary>
        /// Create a new ERP connector entity with default values.
        ///</summary>
        public ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
        {
            // The inner agent builds the default entity and this layer only converts it to the
            // Services86 shape, so defaults must be changed in the current service, not here.
            return ErpSyncConnectorEntityConverter.ToServices86(this.InnerAgent.CreateDefaultErpSyncConnectorEntity());
        }

        ///<summary>
        /// Save connection to a ZenreTix ERP connector entity
        ///</summary>
        public ErpSyncConnectorEntity SaveErpSyncConnectorEntity(Services86.ErpSyncConnectorEntity erpSyncConnectorEntity)
        {
            // The entity is converted to the current type before the save and the saved result is
            // converted back. Callers should use the returned object, not the one they passed in,
            // because it is a separate converted instance.
            return ErpSyncConnectorEntityConverter.ToServices86(this.InnerAgent.SaveErpSyncConnectorEntity(ErpSyncConnectorEntityConverter.FromServices86(erpSyncConnectorEntity)));
        }

        ///<summary>
        /// Delete ERP connector entity
        ///</summary>
        public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            // The id is passed straight through with no conversion and no check here, so an
            // unknown or zero id is handled by the inner agent.
            this.InnerAgent.DeleteErpSyncConnectorEntity(erpSyncConnectorEntityId);
        }

        ///<summary>
        /// Returns an ERP-sync actor type mapping based on the specified connection and actor type.
        ///</summary>
        public Services86.ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, Services86.ErpActorType actorType)
        {
            // The actor type is mapped to the current enum before the call. If a Services86 value
            // is added without a matching case in ErpActorTypeConverter, it cannot reach the inner
            // agent correctly.
            return ErpSyncActorTypeMappingConverter.ToServices86(this.InnerAgent.GetActorTypeMapping(erpConnectionId, ErpActorTypeConverter.FromServices86(actorType)));
        }

        ///<summary>
        /// Create a link between the specified ERP and CRM records.
        ///</summary>
        public bool CreateActorLink(int erpConnectionId, int crmRecordId, Services86.CrmActorType crmActorType, string erpKey, Services86.ErpActorType erpActorType)
        {
            // There are two separate enum conversions, one for CRM and one for ERP, and their
            // argument order must match the inner signature. Swapping the two converters would
            // still compile only if the enum types allowed it, so keep each converter next to its
            // own parameter.
            return this.InnerAgent.CreateActorLink(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices86(crmActorType), erpKey, ErpActorTypeConverter.FromServices86(erpActorType));
        }

        /// <summary>
        /// Breaks the actor link between ERP and CRM.
        /// </summary>
        public bool BreakActorLink(int erpConnectionId, int crmRecordId, Services86.CrmActorType crmActorType)
        {
            // Only the CRM side identifies the link to break, so no ERP key or ERP actor type is
            // sent.
            return this.InnerAgent.BreakActorLink(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices86(crmActorType));
        }

        ///<summary>
        /// Create a new ERP actor from the CRM actor data specified.
        ///</summary>
        public bool CreateErpActorFromCrm(int connectionId, int crmEntityId, Services86.ErpActorType erpActorType, Services86.CrmActorType crmActorType, Services86.StringDictionary erpFieldKeyValues)
        {
            // The field dictionary goes through CustomConverters as well as the two enums. Every
            // argument must be in the current types before the inner agent is called.
            return this.InnerAgent.CreateErpActorFromCrm(connectionId, crmEntityId, ErpActorTypeConverter.FromServices86(erpActorType), CrmActorTypeConverter.FromServices86(crmActorType), CustomConverters.FromServices86(erpFieldKeyValues));
        }

        ///<summary>
        /// Save changes to an existing actor type mapping.
        ///</summary>
        public ErpSyncActorTypeMapping SaveActorTypeMapping(Services86.ErpSyncActorTypeMapping mapping)
        {
            // This follows the same round trip as the other saves. The mapping is converted in,
            // saved, and the stored result is converted out and returned.
            return ErpSyncActorTypeMappingConverter.ToServices86(this.InnerAgent.SaveActorTypeMapping(ErpSyncActorTypeMappingConverter.FromServices86(mapping)));
        }

        ///<summary>
        /// Validate and update the ARCHIVE columns
        ///</summary>
        public void ValidateArchiveColumnConfig(string listOwner, int erpConnectionId)
        {
            // The list owner string and the connection id pass through unchanged. This method
            // returns nothing, so any failure surfaces only as an exception from the inner agent.
            this.InnerAgent.ValidateArchiveColumnConfig(listOwner, erpConnectionId);
        }

        /// <summary>
        /// Updates the data from ERP entity fields.
        /// </summary>
        public bool UpdateConnectionFields(int erpConnectionId)
        {
            // The boolean result comes straight from the inner agent and is not reinterpreted
            // here.
            return this.InnerAgent.UpdateConnectionFields(erpConnectionId);
        }

        ///<summary>
        /// Returns the CRM actor type based on the ERP actor type for the specified connection.
        ///</summary>
        public Services86.CrmActorType GetCrmActorType(int erpConnectionId, Services86.ErpActorType erpActorType)
        {
            // The conversion runs both ways in one expression: the ERP type is converted in and
            // the CRM type is converted out. Both enum converters must stay in step with the
            // current enums.
            return CrmActorTypeConverter.ToServices86(this.InnerAgent.GetCrmActorType(erpConnectionId, ErpActorTypeConverter.FromServices86(erpActorType)));
        }

        ///<summary>
        /// Returns the ERP synchronization engine status information.
        ///</summary>
        public Services86.ErpSyncEngineStatus GetEngineStatus()
        {
            // The status object is converted for the older client. Fields that exist only in the
            // current type are visible only if ErpSyncEngineStatusConverter copies them.
            return ErpSyncEngineStatusConverter.ToServices86(this.InnerAgent.GetEngineStatus());
        }

        ///<summary>
        /// Changes the status of the ERP synchronization engine.
        ///</summary>
        public Services86.ErpSyncEngineStatus ChangeEngineStatus(bool run)
        {
            // Passing true or false is forwarded as is. The returned status reflects the inner
            // agent's state after the change, converted to Services86.
            return ErpSyncEngineStatusConverter.ToServices86(this.InnerAgent.ChangeEngineStatus(run));
        }

        ///<summary>
        /// Changes the time interval with which the sync engine works.
        ///</summary>
        public void ChangeEngineInterval(TimeSpan interval)
        {
            // TimeSpan is shared between both layers, so no conversion is needed. Zero or negative
            // intervals are not checked here.
            this.InnerAgent.ChangeEngineInterval(interval);
        }

        /// <summary>
        /// Get ERP-Sync connector entity description.
        /// </summary>
        public ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            // Only the returned entity is converted. The id goes in untouched.
            return ErpSyncConnectorEntityConverter.ToServices86(this.InnerAgent.GetErpSyncConnectorEntity(erpSyncConnectorEntityId));
        }

        /// <summary>
        /// Checks if the connector entity can be deleted safely.
        /// </summary>
        public ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
        {
            // The response code enum is translated through its own converter. A new inner code
            // needs a matching case there before older clients can receive it.
            return ErpSyncResponseCodeConverter.ToServices86(this.InnerAgent.CanDeleteErpSyncConnectorEntity(erpSyncConnectorId));
        }

        /// <summary>
        /// Tests the connector endpoint reachability.
        /// </summary>
        /// <param name="url">The url.</param>
        /// <returns>Returns the status code telling the reachability of the url</returns>
        public ErpSyncResponseCode TestConnectorUrl(string url)
        {
            // The url string is forwarded unchanged, including null or empty values. Reachability
            // is decided entirely by the inner agent.
            return ErpSyncResponseCodeConverter.ToServices86(this.InnerAgent.TestConnectorUrl(url));
        }

        /// <summary>
        /// Gets the ERP sync connection summary to be used when creating the connection.
        /// This will contain information on confileration fields and supported actor types by the connection.
        /// Use this to get summary of pre-existing connections
        /// </summary>
        /// <param name="erpSyncConnectionId">The erp sync connection id.</param>
        public ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
        {
            // Only the returned summary passes through a converter. The id is forwarded as is.
            return ErpSyncConnectionSummaryConverter.ToServices86(this.InnerAgent.GetErpSyncConnectionSummary(erpSyncConnectionId));
        }

        /// <summary>
        /// Saves the default value information for erp field.
        /// </summary>
        public ErpSyncDefaultValue SaveDefaultValueInfo(ErpSyncDefaultValue erpSyncDefaultValue)
        {
            // The default value info is converted in before the save and the saved result is
            // converted back, as with the other save methods.
            return ErpSyncDefaultValueConverter.ToServices86(this.InnerAgent.SaveDefaultValueInfo(ErpSyncDefaultValueConverter.FromServices86(erpSyncDefaultValue)));
        }
        /// <summary>
        /// Gets the ERP sync deafult value information.
        /// </summary>
        /// <param name="erpFieldId">The ERP field id.</param>
        public ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
        {
            // The field id identifies the ERP field. Only the result is converted.
            return ErpSyncDefaultValueConverter.ToServices86(this.InnerAgent.GetDefaultValueInfo(erpFieldId));
        }

        /// <summary>
        /// Get all ERP connections for a CRM actor type. Also, get a list of ERP fields that should be displayed in the CRM record
        /// based on a different setting for each connection.
        /// </summary>
        /// <param name="crmActorType">Data type of actor to find connections for.</param>
        /// <param name="entityId">The id of the CRM record to search connections for.</param>
        ///<returns>Returns an array of ERP connection data containing identified connections along with 
        ///fields that are supposed to be displayed within it</returns>
        public ErpConnectionData[] GetConnectionsAndDisplayFields(Services86.CrmActorType crmActorType, int entityId)
        {
            // The array result is converted as a whole by ErpConnectionDataConverter, and entityId
            // is forwarded unchanged alongside the converted CRM type.
            return ErpConnectionDataConverter.ToServices86(this.InnerAgent.GetConnectionsAndDisplayFields(CrmActorTypeConverter.FromServices86(crmActorType), entityId));
        }

        /// <summary>
        /// Retrieve the values of the fields associated with the specified CRM actor ID
        /// from the ERP connection.
        /// </summary>
        /// <param name="erpConnectionId">The ID of the connection.</param>
        /// <param name="crmActorType">The data type of the CRM actor.</param>
        /// <param name="entityId">The ID of the CRM actor to retrieve field values from.</param>
        /// <param name="fieldKeys">An array of unique keys to identify the fields.</param>
        /// <returns>A collection of ERP field value objects related to the link.</returns>
        public string[] GetErpFieldValues(int erpConnectionId, Services86.CrmActorType crmActorType, int entityId, string[] fieldKeys)
        {
            // The string arrays go in and come out without conversion, since both layers use plain
            // strings. Only the actor type is translated.
            return this.InnerAgent.GetErpFieldValues(erpConnectionId, CrmActorTypeConverter.FromServices86(crmActorType), entityId, fieldKeys);
        }

        /// <summary>
        /// Converts objects to an ERP connector implementation in
        /// an attempt to retrieve fields for a new ERP actor of the specified type.
        /// </summary>
        /// <param name="erpConnectionId">The ID of the connection.</param>
        /// <param name="erpActorType">The data type of the new ERP actor.</param>
        /// <returns>A <see cref="CRM.Services.FieldMetadata"/> object containing the fields of the new ERP actor.</returns>
        public Services86.FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, Services86.ErpActorType erpActorType)
        {
            // The metadata array is converted back to the Services86 field type after the ERP
            // actor type is mapped in.
            return FieldMetadataConverter.ToServices86(this.InnerAgent.GetFieldsForNewErpActor(erpConnectionId, ErpActorTypeConverter.FromServices86(erpActorType)));
        }

        /// <summary>
        /// Retrieves a connection based on the sync connection ID
        /// </summary>
        /// <param name="erpConnectionId">The connection ID to retrieve</param>
        /// <returns>The ERP synchronization connection</returns>
        public Services86.ErpConnection GetConnection(int erpConnectionId)
        {
            // This is a read-only lookup. The connection is converted to the Services86 shape on
            // the way out.
            return ErpConnectionConverter.ToServices86(this.InnerAgent.GetConnection(erpConnectionId));
        }

        /// <summary>
        /// Saves information about a connection (the ERP system configuration)
        /// </summary>
        /// <param name="connection">The connection to save information about</param>
        public Services86.ErpConnection SaveConnection(Services86.ErpConnection connection)
        {
            // The connection is converted in, saved, and the result is converted back. Use the
            // returned connection, because it comes from a separate conversion.
            return ErpConnectionConverter.ToServices86(this.InnerAgent.SaveConnection(ErpConnectionConverter.FromServices86(connection)));
        }

        /// <summary>
        /// Deletes an existing erp sync connection based on its ID.
        /// </summary>
        /// <param name="erpConnectionId">The ERP sync connection ID to delete.</param>
        public void DeleteConnection(int erpConnectionId)
        {
            // The delete goes straight to the inner agent with no check here. Any guard against
            // deleting a connection in use has to live there.
            this.InnerAgent.DeleteConnection(erpConnectionId);
        }

        /// <summary>
        /// Instantiates a new connector based on the specified connector entity (base on existing connection entity or a new one).
        /// With the new connection, retrieve the connection specific configuration fields.
        /// </summary>
        /// <param name="erpConnectorId">The ID of the ERP connector to use when retrieving fields.</param>
        /// <returns>A collection of Configuration field data related to the ERP connection.</returns>
        public Services86.FieldMetadata[] GetConfigurationFields(int erpConnectorId)
        {
            // The connector id, not a connection id, selects the fields. The metadata array is
            // converted back for the older client.
            return FieldMetadataConverter.ToServices86(this.InnerAgent.GetConfigurationFields(erpConnectorId));
        }

        /// <summary>
        /// Parse the saved XML configuration settings for a connection and
        /// return the fields and their values.
        /// </summary>
        /// <param name="erpConnectionId">The ID of the connection.</param>
        /// <returns>A dictionary of the connection-specific configuration fields and their starting values.</returns>
        public Services86.StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
        {
            // The dictionary result is converted from the current string dictionary type to the
            // Services86.StringDictionary used by this layer.
            return CustomConverters.ToServices86(this.InnerAgent.GetErpConnectionConfigFields(erpConnectionId));
        }

        ///<summary>
        /// Toggles the profile activation status of existing ERP configuration.
        ///</summary>
        public string[] ToggleErpConnectionActive(int erpConnectionId)
        {
            // The string array returned by the inner agent is passed through untouched.
            return this.InnerAgent.ToggleErpConnectionActive(erpConnectionId);
        }

        /// <summary>
        /// Tests the ERP connection based on the sync connection's ID.
        /// </summary>
        /// <param name="erpConnectionId">The sync connection ID to check.</param>
        /// <returns>True if the connection is successful.</returns>
        public bool TestConnectionById(int erpConnectionId)
        {
            // Only the id is sent, so the test uses whatever configuration the inner agent has
            // stored for it.
            return this.InnerAgent.TestConnectionById(erpConnectionId);
        }

        /// <summary>
        /// Tests an ERP connection based on data in the sync connection.
        /// </summary>
        /// <param name="erpConnectionId">The sync connection to check.</param>
        /// <returns>True if the connection is successful.</returns>
        public bool TestConnectionByConfig(int erpConnectionId, Services86.StringDictionary configFields)
        {
            // The supplied configuration dictionary is converted before the call, so the test uses
            // these values together with the id rather than only the stored ones.
            return this.InnerAgent.TestConnectionByConfig(erpConnectionId, CustomConverters.FromServices86(configFields));
        }

        ///<summary>
        /// Set the priority for ERP-Sync connections.
        ///</summary>
        public bool SaveErpConnectionSyncPriorities(int[] erpConnectionIds)
        {
            // The array order carries the priority. It is forwarded as given, and duplicates or
            // unknown ids are not checked here.
            return this.InnerAgent.SaveErpConnectionSyncPriorities(erpConnectionIds);
        }

        ///<summary>
        /// Moves the field list item up/down according to specified direction.
        ///</summary>
        public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, Services86.ErpActorType erpActorType)
        {
            // The direction integer is forwarded without validation. Its meaning is defined by the
            // inner agent.
            this.InnerAgent.MoveErpFieldItem(erpFieldId, direction, erpConnectionId, ErpActorTypeConverter.FromServices86(erpActorType));
        }
        
        /// <summary>
        /// Checks whether the ERP Connection supports advanced search or not.
        /// </summary>
        /// <param name="erpConnectionId">The ID of the connection.</param>
        /// <param name="erpActorType">The ERP Actor Type for which to check.</param>
        /// <returns>True if ERP supports advanced search.</returns>
        public bool SupportsAdvancedSearch(int erpConnectionId, Services86.ErpActorType erpActorType)
        {
            // The result concerns one actor type on one connection. Only the actor type is
            // converted.
            return this.InnerAgent.SupportsAdvancedSearch(erpConnectionId, ErpActorTypeConverter.FromServices86(erpActorType));
        }

        /// <summary>
        /// Simply creates links between two records. Doesn't sync fields.
        /// </summary>
        /// <param name="erpConnectionId">The ERP connection to use for the connect.</param>
        /// <param name="crmRecordId">The CRM record ID.</param>
        /// <param name="crmActorType">The CRM record data type.</param>
        /// <param name="erpKey">The ERP record key.</param>
        /// <param name="erpActorType">The ERP record data type.</param>
        public void ConnectActor(int erpConnectionId, int crmRecordId, Services86.CrmActorType crmActorType, string erpKey, Services86.ErpActorType erpActorType, Services86.ErpSyncFieldValue[] fieldValues)
        {
            // Field values are converted as an array together with both actor type enums. All
            // three conversions must succeed before the inner agent is called.
            this.InnerAgent.ConnectActor(erpConnectionId, crmRecordId, CrmActorTypeConverter.FromServices86(crmActorType), erpKey, ErpActorTypeConverter.FromServices86(erpActorType), ErpSyncFieldValueConverter.FromServices86(fieldValues));
        }

        /// <summary>
        /// Get field values for the specified CRM actor ID and type.
        /// </summary>
        /// <param name="recordId">The CRM record ID.</param>
        /// <param name="actorTypeCrm">The CRM record data type.</param>
        /// <returns>An array of field values.</returns>
        public Services86.ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, Services86.CrmActorType actorTypeCrm)
        {
            // The record id is forwarded unchanged. The returned field value array is converted to
            // Services86.
            return ErpSyncFieldValueConverter.ToServices86(this.InnerAgent.GetFieldValuesFromCrm(recordId, CrmActorTypeConverter.FromServices86(actorTypeCrm)));
        }

        /// <summary>
        /// Get field values for the specified ERP actor ID and type.
        /// </summary>
        /// <param name="erpConnectionId">The ERP connection to use for the connection.</param>
        /// <param name="actorTypeErp">The data type of the ERP actor.</param>
        /// <param name="erpKey">THe ERP identifier for the actor.</param>
        /// <returns>An array of field values.</returns>
        public Services86.ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, Services86.ErpActorType actorTypeErp, string erpKey)
        {
            // The ERP key string is forwarded unchanged. The field values are converted on the way
            // out.
            return ErpSyncFieldValueConverter.ToServices86(this.InnerAgent.GetFieldValuesFromErp(erpConnectionId, ErpActorTypeConverter.FromServices86(actorTypeErp), erpKey));
        }

        ///<summary>
        /// Request for a full (normal) sync for all ERP connections.
        ///</summary>
        public Services86.PluginResponse SyncAll()
        {
            // The plugin response is converted for the older client. No arguments are needed
            // because every connection is covered.
            return PluginResponseConverter.ToServices86(this.InnerAgent.SyncAll());
        }

        ///<summary>
        /// Forces a full (normal) sync for all ERP connections.
        ///</summary>
        public Services86.PluginResponse ForceSyncAll()
        {
            // This has the same shape as SyncAll but calls the forced variant on the inner agent.
            return PluginResponseConverter.ToServices86(this.InnerAgent.ForceSyncAll());
        }

        ///<summary>
        /// Forces a full (normal) sync for a specific ERP connection.
        ///</summary>
        public Services86.PluginResponse ForceResync(int erpConnectionId, int[] internalKeyIds)
        {
            // The internal key ids array is forwarded as given, and the response is converted
            // back.
            return PluginResponseConverter.ToServices86(this.InnerAgent.ForceResync(erpConnectionId, internalKeyIds));
        }

        ///<summary>
        /// Forces a full (normal) sync for a specific ERP connection.
        ///</summary>
        public void ForceResyncBatchTask(int erpConnectionId, int[] internalKeyIds)
        {
            // This returns nothing, unlike ForceResync, so callers get no plugin response from
            // this path.
            this.InnerAgent.ForceResyncBatchTask(erpConnectionId, internalKeyIds);
        }
        
        ///<summary>
        /// Forces a full (normal) sync for a specific ERP connection and specific records based on type and ERP
        /// identifiers.
        ///</summary>
        public Services86.PluginResponse ForceResyncExternal(int erpConnectionId, Services86.ErpActorType erpActorType, string[] externalKeys)
        {
            // The external keys are ERP identifiers passed unchanged as strings. Only the actor
            // type and the response are converted.
            return PluginResponseConverter.ToServices86(this.InnerAgent.ForceResyncExternal(erpConnectionId, ErpActorTypeConverter.FromServices86(erpActorType), externalKeys));
        }

        /// <summary>
        /// Gets the connection list mappings.
        /// </summary>
        /// <param name="erpConnectionId">The erp connection id.</param>
        public Services86.ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId)
        {
            // The whole mapping container is converted in one call to its container converter.
            return ErpConnectionListMappingContainerConverter.ToServices86(this.InnerAgent.GetConnectionListMappings(erpConnectionId));
        }

        /// <summary>
        /// Saves the connection list mapping.
        /// </summary>
        public Services86.ErpConnectionListMappingContainer SaveConnectionListMappings(Services86.ErpConnectionListMappingContainer listMapping)
        {
            // The container is converted in, saved, and converted back. Callers should use the
            // returned container.
            return ErpConnectionListMappingContainerConverter.ToServices86(this.InnerAgent.SaveConnectionListMappings(ErpConnectionListMappingContainerConverter.FromServices86(listMapping)));
        }
    }
}
