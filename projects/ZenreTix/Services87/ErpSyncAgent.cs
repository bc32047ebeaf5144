/*
 * Exposes ERP synchronisation operations in the Services87 types by forwarding each call to the
 * inherited InnerAgent and translating types at the boundary. Every method follows one pattern:
 * Services87 arguments are converted with a Converters class's FromServices87, the InnerAgent
 * method of the same name is called, and its result is converted back with ToServices87. Ints,
 * strings, booleans, TimeSpan and arrays of these pass through untouched, and String[] results are
 * returned as the same array InnerAgent produced. The class has no fields, validates nothing and
 * catches no exceptions, so the response to null, empty or failing input comes entirely from
 * InnerAgent.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87;

/// <summary>
/// AgentBase takes the CRM.Services interface as its type argument, and every method body relies on
/// the InnerAgent member inherited from it.
/// </summary>
public class ErpSyncAgent : AgentBase<ZenreTix.CRM.Services.IErpSyncAgent>, IErpSyncAgent
{
    /// <summary>
    /// The default values come from InnerAgent; this method only converts the result, so any
    /// defaulting rules must be changed there.
    /// </summary>
    public ZenreTix.Services87.ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
    {
        return ZenreTix.Services87.Converters.ErpSyncConnectorEntityConverter.ToServices87(InnerAgent.CreateDefaultErpSyncConnectorEntity());
    }

    /// <summary>
    /// The caller's object is converted into a different type before InnerAgent sees it, so ids or
    /// fields assigned during the save reach the caller only through the returned entity, never
    /// through the argument.
    /// </summary>
    public ZenreTix.Services87.ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ZenreTix.Services87.ErpSyncConnectorEntity erpSyncConnectorEntity)
    {
        return ZenreTix.Services87.Converters.ErpSyncConnectorEntityConverter.ToServices87(InnerAgent.SaveErpSyncConnectorEntity(ZenreTix.Services87.Converters.ErpSyncConnectorEntityConverter.FromServices87(erpSyncConnectorEntity)));
    }

    /// <summary>
    /// The id is forwarded as given; CanDeleteErpSyncConnectorEntity is not consulted here, so a
    /// caller that wants that check must call it first.
    /// </summary>
    public void DeleteErpSyncConnectorEntity(System.Int32 erpSyncConnectorEntityId)
    {
        InnerAgent.DeleteErpSyncConnectorEntity(erpSyncConnectorEntityId);
    }

    /// <summary>
    /// Only the actor type needs converting; the connection id is an Int32 shared by both sides and
    /// is forwarded unchanged.
    /// </summary>
    public ZenreTix.Services87.ErpSyncActorTypeMapping GetActorTypeMapping(System.Int32 erpConnectionId, ZenreTix.Services87.ErpActorType actorType)
    {
        return ZenreTix.Services87.Converters.ErpSyncActorTypeMappingConverter.ToServices87(InnerAgent.GetActorTypeMapping(erpConnectionId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(actorType)));
    }

    /// <summary>
    /// Argument order matters: InnerAgent receives the CRM actor type before erpKey and the ERP
    /// actor type after it, and each enum is converted by its own converter.
    /// </summary>
    public System.Boolean CreateActorLink(System.Int32 erpConnectionId, System.Int32 crmRecordId, ZenreTix.Services87.CrmActorType crmActorType, System.String erpKey, ZenreTix.Services87.ErpActorType erpActorType)
    {
        return InnerAgent.CreateActorLink(erpConnectionId, crmRecordId, ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(crmActorType), erpKey, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType));
    }

    /// <summary>
    /// A link is identified here by connection, CRM record and CRM actor type alone; unlike
    /// CreateActorLink, neither erpKey nor an ERP actor type is passed.
    /// </summary>
    public System.Boolean BreakActorLink(System.Int32 erpConnectionId, System.Int32 crmRecordId, ZenreTix.Services87.CrmActorType crmActorType)
    {
        return InnerAgent.BreakActorLink(erpConnectionId, crmRecordId, ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(crmActorType));
    }

    /// <summary>
    /// The ERP actor type comes before the CRM actor type here, the reverse of CreateActorLink. The
    /// StringDictionary of field values goes through CustomConverters rather than a type-specific
    /// converter.
    /// </summary>
    public System.Boolean CreateErpActorFromCrm(System.Int32 connectionId, System.Int32 crmEntityId, ZenreTix.Services87.ErpActorType erpActorType, ZenreTix.Services87.CrmActorType crmActorType, ZenreTix.Services87.StringDictionary erpFieldKeyValues)
    {
        return InnerAgent.CreateErpActorFromCrm(connectionId, crmEntityId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType), ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(crmActorType), ZenreTix.Services87.Converters.CustomConverters.FromServices87(erpFieldKeyValues));
    }

    /// <summary>
    /// Follows the same save pattern as SaveErpSyncConnectorEntity: the value returned is
    /// InnerAgent's saved mapping, converted back, not the argument.
    /// </summary>
    public ZenreTix.Services87.ErpSyncActorTypeMapping SaveActorTypeMapping(ZenreTix.Services87.ErpSyncActorTypeMapping mapping)
    {
        return ZenreTix.Services87.Converters.ErpSyncActorTypeMappingConverter.ToServices87(InnerAgent.SaveActorTypeMapping(ZenreTix.Services87.Converters.ErpSyncActorTypeMappingConverter.FromServices87(mapping)));
    }

    /// <summary>
    /// Nothing is returned, so the only way a failed validation can reach the caller through this
    /// method is an exception thrown by InnerAgent.
    /// </summary>
    public void ValidateArchiveColumnConfig(System.String listOwner, System.Int32 erpConnectionId)
    {
        InnerAgent.ValidateArchiveColumnConfig(listOwner, erpConnectionId);
    }

    public System.Boolean UpdateConnectionFields(System.Int32 erpConnectionId)
    {
        return InnerAgent.UpdateConnectionFields(erpConnectionId);
    }

    /// <summary>
    /// Translates an ERP actor type into the CRM actor type configured for the connection: the enum
    /// is converted inward, looked up by InnerAgent, and the answer is converted back.
    /// </summary>
    public ZenreTix.Services87.CrmActorType GetCrmActorType(System.Int32 erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType)
    {
        return ZenreTix.Services87.Converters.CrmActorTypeConverter.ToServices87(InnerAgent.GetCrmActorType(erpConnectionId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType)));
    }

    public ZenreTix.Services87.ErpSyncEngineStatus GetEngineStatus()
    {
        return ZenreTix.Services87.Converters.ErpSyncEngineStatusConverter.ToServices87(InnerAgent.GetEngineStatus());
    }

    /// <summary>
    /// The returned status is whatever InnerAgent reports after handling run, converted by the same
    /// converter GetEngineStatus uses.
    /// </summary>
    public ZenreTix.Services87.ErpSyncEngineStatus ChangeEngineStatus(System.Boolean run)
    {
        return ZenreTix.Services87.Converters.ErpSyncEngineStatusConverter.ToServices87(InnerAgent.ChangeEngineStatus(run));
    }

    /// <summary>
    /// The TimeSpan is not range-checked here, so zero or negative intervals reach InnerAgent as
    /// given.
    /// </summary>
    public void ChangeEngineInterval(System.TimeSpan interval)
    {
        InnerAgent.ChangeEngineInterval(interval);
    }

    public ZenreTix.Services87.ErpSyncConnectorEntity GetErpSyncConnectorEntity(System.Int32 erpSyncConnectorEntityId)
    {
        return ZenreTix.Services87.Converters.ErpSyncConnectorEntityConverter.ToServices87(InnerAgent.GetErpSyncConnectorEntity(erpSyncConnectorEntityId));
    }

    /// <summary>
    /// Reports the outcome as a response code rather than a boolean, converted by the same
    /// ErpSyncResponseCodeConverter that TestConnectorUrl uses.
    /// </summary>
    public ZenreTix.Services87.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(System.Int32 erpSyncConnectorId)
    {
        return ZenreTix.Services87.Converters.ErpSyncResponseCodeConverter.ToServices87(InnerAgent.CanDeleteErpSyncConnectorEntity(erpSyncConnectorId));
    }

    /// <summary>
    /// The url string is not checked or normalised before it is forwarded.
    /// </summary>
    public ZenreTix.Services87.ErpSyncResponseCode TestConnectorUrl(System.String url)
    {
        return ZenreTix.Services87.Converters.ErpSyncResponseCodeConverter.ToServices87(InnerAgent.TestConnectorUrl(url));
    }

    public ZenreTix.Services87.ErpSyncConnectionSummary GetErpSyncConnectionSummary(System.Int32 erpSyncConnectionId)
    {
        return ZenreTix.Services87.Converters.ErpSyncConnectionSummaryConverter.ToServices87(InnerAgent.GetErpSyncConnectionSummary(erpSyncConnectionId));
    }

    /// <summary>
    /// Pairs with GetDefaultValueInfo, which reads the same kind of record back by erpFieldId.
    /// </summary>
    public ZenreTix.Services87.ErpSyncDefaultValue SaveDefaultValueInfo(ZenreTix.Services87.ErpSyncDefaultValue erpSyncDefaultValue)
    {
        return ZenreTix.Services87.Converters.ErpSyncDefaultValueConverter.ToServices87(InnerAgent.SaveDefaultValueInfo(ZenreTix.Services87.Converters.ErpSyncDefaultValueConverter.FromServices87(erpSyncDefaultValue)));
    }

    public ZenreTix.Services87.ErpSyncDefaultValue GetDefaultValueInfo(System.Int32 erpFieldId)
    {
        return ZenreTix.Services87.Converters.ErpSyncDefaultValueConverter.ToServices87(InnerAgent.GetDefaultValueInfo(erpFieldId));
    }

    /// <summary>
    /// The whole array is converted in a single call to ErpConnectionDataConverter, so per-element
    /// conversion and null handling belong to that converter.
    /// </summary>
    public ZenreTix.Services87.ErpConnectionData[] GetConnectionsAndDisplayFields(ZenreTix.Services87.CrmActorType crmActorType, System.Int32 entityId)
    {
        return ZenreTix.Services87.Converters.ErpConnectionDataConverter.ToServices87(InnerAgent.GetConnectionsAndDisplayFields(ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(crmActorType), entityId));
    }

    /// <summary>
    /// Both fieldKeys and the result are plain String[] with no conversion; how result positions
    /// correspond to keys is decided by InnerAgent.
    /// </summary>
    public System.String[] GetErpFieldValues(System.Int32 erpConnectionId, ZenreTix.Services87.CrmActorType crmActorType, System.Int32 entityId, System.String[] fieldKeys)
    {
        return InnerAgent.GetErpFieldValues(erpConnectionId, ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(crmActorType), entityId, fieldKeys);
    }

    public ZenreTix.Services87.FieldMetadata[] GetFieldsForNewErpActor(System.Int32 erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType)
    {
        return ZenreTix.Services87.Converters.FieldMetadataConverter.ToServices87(InnerAgent.GetFieldsForNewErpActor(erpConnectionId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType)));
    }

    public ZenreTix.Services87.ErpConnection GetConnection(System.Int32 erpConnectionId)
    {
        return ZenreTix.Services87.Converters.ErpConnectionConverter.ToServices87(InnerAgent.GetConnection(erpConnectionId));
    }

    public ZenreTix.Services87.ErpConnection SaveConnection(ZenreTix.Services87.ErpConnection connection)
    {
        return ZenreTix.Services87.Converters.ErpConnectionConverter.ToServices87(InnerAgent.SaveConnection(ZenreTix.Services87.Converters.ErpConnectionConverter.FromServices87(connection)));
    }

    public void DeleteConnection(System.Int32 erpConnectionId)
    {
        InnerAgent.DeleteConnection(erpConnectionId);
    }

    public ZenreTix.Services87.FieldMetadata[] GetConfigurationFields(System.Int32 erpConnectorId)
    {
        return ZenreTix.Services87.Converters.FieldMetadataConverter.ToServices87(InnerAgent.GetConfigurationFields(erpConnectorId));
    }

    /// <summary>
    /// CustomConverters handles StringDictionary in both directions: ToServices87 here, and
    /// FromServices87 in CreateErpActorFromCrm and TestConnectionByConfig.
    /// </summary>
    public ZenreTix.Services87.StringDictionary GetErpConnectionConfigFields(System.Int32 erpConnectionId)
    {
        return ZenreTix.Services87.Converters.CustomConverters.ToServices87(InnerAgent.GetErpConnectionConfigFields(erpConnectionId));
    }

    /// <summary>
    /// The array from InnerAgent is returned as is, without copying or conversion.
    /// </summary>
    public System.String[] ToggleErpConnectionActive(System.Int32 erpConnectionId)
    {
        return InnerAgent.ToggleErpConnectionActive(erpConnectionId);
    }

    public System.Boolean TestConnectionById(System.Int32 erpConnectionId)
    {
        return InnerAgent.TestConnectionById(erpConnectionId);
    }

    /// <summary>
    /// Unlike TestConnectionById, the caller's configuration fields are converted and tested in
    /// place of whatever is stored for the connection id.
    /// </summary>
    public System.Boolean TestConnectionByConfig(System.Int32 erpConnectionId, ZenreTix.Services87.StringDictionary configFields)
    {
        return InnerAgent.TestConnectionByConfig(erpConnectionId, ZenreTix.Services87.Converters.CustomConverters.FromServices87(configFields));
    }

    /// <summary>
    /// The id array is forwarded unchanged, so its element order reaches InnerAgent exactly as the
    /// caller built it.
    /// </summary>
    public System.Boolean SaveErpConnectionSyncPriorities(System.Int32[] erpConnectionIds)
    {
        return InnerAgent.SaveErpConnectionSyncPriorities(erpConnectionIds);
    }

    /// <summary>
    /// direction is a raw Int32 forwarded without interpretation; its meaning and valid values are
    /// fixed by InnerAgent.
    /// </summary>
    public void MoveErpFieldItem(System.Int32 erpFieldId, System.Int32 direction, System.Int32 erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType)
    {
        InnerAgent.MoveErpFieldItem(erpFieldId, direction, erpConnectionId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType));
    }

    public System.Boolean SupportsAdvancedSearch(System.Int32 erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType)
    {
        return InnerAgent.SupportsAdvancedSearch(erpConnectionId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType));
    }

    /// <summary>
    /// fieldValues is converted by ErpSyncFieldValueConverter, the same converter that produces the
    /// arrays returned by GetFieldValuesFromCrm and GetFieldValuesFromErp, so those results have
    /// the type this parameter expects.
    /// </summary>
    public void ConnectActor(System.Int32 erpConnectionId, System.Int32 crmRecordId, ZenreTix.Services87.CrmActorType crmActorType, System.String erpKey, ZenreTix.Services87.ErpActorType erpActorType, ZenreTix.Services87.ErpSyncFieldValue[] fieldValues)
    {
        InnerAgent.ConnectActor(erpConnectionId, crmRecordId, ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(crmActorType), erpKey, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType), ZenreTix.Services87.Converters.ErpSyncFieldValueConverter.FromServices87(fieldValues));
    }

    public ZenreTix.Services87.ErpSyncFieldValue[] GetFieldValuesFromCrm(System.Int32 recordId, ZenreTix.Services87.CrmActorType actorTypeCrm)
    {
        return ZenreTix.Services87.Converters.ErpSyncFieldValueConverter.ToServices87(InnerAgent.GetFieldValuesFromCrm(recordId, ZenreTix.Services87.Converters.CrmActorTypeConverter.FromServices87(actorTypeCrm)));
    }

    public ZenreTix.Services87.ErpSyncFieldValue[] GetFieldValuesFromErp(System.Int32 erpConnectionId, ZenreTix.Services87.ErpActorType actorTypeErp, System.String erpKey)
    {
        return ZenreTix.Services87.Converters.ErpSyncFieldValueConverter.ToServices87(InnerAgent.GetFieldValuesFromErp(erpConnectionId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(actorTypeErp), erpKey));
    }

    /// <summary>
    /// SyncAll, ForceSyncAll and ForceResync all return a PluginResponse converted by
    /// PluginResponseConverter.
    /// </summary>
    public ZenreTix.Services87.PluginResponse SyncAll()
    {
        return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.SyncAll());
    }

    public ZenreTix.Services87.PluginResponse ForceSyncAll()
    {
        return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.ForceSyncAll());
    }

    /// <summary>
    /// Records are identified by internal integer ids, in contrast to ForceResyncExternal, which
    /// uses ERP-side string keys.
    /// </summary>
    public ZenreTix.Services87.PluginResponse ForceResync(System.Int32 erpConnectionId, System.Int32[] internalKeyIds)
    {
        return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.ForceResync(erpConnectionId, internalKeyIds));
    }

    /// <summary>
    /// Takes the same arguments as ForceResync but returns nothing, so no PluginResponse reaches
    /// the caller.
    /// </summary>
    public void ForceResyncBatchTask(System.Int32 erpConnectionId, System.Int32[] internalKeyIds)
    {
        InnerAgent.ForceResyncBatchTask(erpConnectionId, internalKeyIds);
    }

    /// <summary>
    /// External keys are plain strings paired with a converted ERP actor type; the key array itself
    /// is forwarded unchanged.
    /// </summary>
    public ZenreTix.Services87.PluginResponse ForceResyncExternal(System.Int32 erpConnectionId, ZenreTix.Services87.ErpActorType erpActorType, System.String[] externalKeys)
    {
        return ZenreTix.Services87.Converters.PluginResponseConverter.ToServices87(InnerAgent.ForceResyncExternal(erpConnectionId, ZenreTix.Services87.Converters.ErpActorTypeConverter.FromServices87(erpActorType), externalKeys));
    }

    public ZenreTix.Services87.ErpConnectionListMappingContainer GetConnectionListMappings(System.Int32 erpConnectionId)
    {
        return ZenreTix.Services87.Converters.ErpConnectionListMappingContainerConverter.ToServices87(InnerAgent.GetConnectionListMappings(erpConnectionId));
    }

    /// <summary>
    /// The container is converted in, saved by InnerAgent, and the saved result converted back,
    /// following the same pattern as the other Save methods.
    /// </summary>
    public ZenreTix.Services87.ErpConnectionListMappingContainer SaveConnectionListMappings(ZenreTix.Services87.ErpConnectionListMappingContainer listMapping)
    {
        return ZenreTix.Services87.Converters.ErpConnectionListMappingContainerConverter.ToServices87(InnerAgent.SaveConnectionListMappings(ZenreTix.Services87.Converters.ErpConnectionListMappingContainerConverter.FromServices87(listMapping)));
    }
}
