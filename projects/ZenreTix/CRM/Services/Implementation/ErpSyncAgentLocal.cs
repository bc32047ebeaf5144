namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix.CRM.Services.Implementation.BL;
    using ZenreTix.Data;
    using ZenreTix.Exceptions;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0"), ZenreTix.CRM.Services.Reflection.AgentLocalAttribute(typeof(ZenreTix.CRM.Services.IErpSyncAgent))]
    public class ErpSyncAgentLocal : ZenreTix.CRM.Services.IErpSyncAgent, ZenreTix.CRM.Services.IAgent
    {
        public ErpSyncAgentLocal()
        {
        }

        public ZenreTix.CRM.Services.ErpSyncConnectorEntity CreateDefaultErpSyncConnectorEntity()
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"CreateDefault"))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncConnectorEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncConnectorEntity)ErpSyncConnectorEntityImplementation.CreateDefault();
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncConnectorEntity)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultErpSyncConnectorEntityAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "CreateDefaultErpSyncConnectorEntity" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncConnectorEntity SaveErpSyncConnectorEntity(ZenreTix.CRM.Services.ErpSyncConnectorEntity erpSyncConnectorEntity)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SaveErpSyncConnectorEntity", @"ErpSyncConnectorEntity", erpSyncConnectorEntity))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ErpSyncConnectorEntity) };
                    oArgs.Arguments = new object[] { erpSyncConnectorEntity };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncConnectorEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncConnectorEntity)ErpSyncConnectorEntityImplementation.Save((ZenreTix.CRM.Services.ErpSyncConnectorEntity)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncConnectorEntity)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveErpSyncConnectorEntityAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SaveErpSyncConnectorEntity" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"Delete", @"erpSyncConnectorEntityId", erpSyncConnectorEntityId))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpSyncConnectorEntityId };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    ErpSyncConnectorEntityImplementation.Delete((int)((object[])oArgs.Arguments)[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteErpSyncConnectorEntityAsync", true, ref oTarget, ref oArgs);

                    return;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "DeleteErpSyncConnectorEntity" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpConnection GetConnection(int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetConnection", new System.String[] { "erpConnectionId" }, new object[] { erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectionId };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpConnection);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConnection", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpConnection)ErpConnectionImplementation.GetConnection((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConnection", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpConnection)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConnectionAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetConnection" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpConnection SaveConnection(ZenreTix.CRM.Services.ErpConnection connection)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SaveConnection", new System.String[] { "connection" }, new object[] { connection }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ErpConnection) };
                    oArgs.Arguments = new object[] { connection };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpConnection);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveConnection", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpConnection)ErpConnectionImplementation.SaveConnection((ZenreTix.CRM.Services.ErpConnection)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConnection", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpConnection)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConnectionAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SaveConnection" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void DeleteConnection(int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"DeleteConnection", new System.String[] { "erpConnectionId" }, new object[] { erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectionId };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteConnection", false, ref oTarget, ref oArgs);
                    ErpConnectionImplementation.DeleteConnection((int)((object[])oArgs.Arguments)[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteConnection", false, ref oTarget, ref oArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteConnectionAsync", true, ref oTarget, ref oArgs);

                    return;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "DeleteConnection" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.FieldMetadata[] GetConfigurationFields(int erpConnectorId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetConfigurationFields", new System.String[] { "erpConnectorId" }, new object[] { erpConnectorId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectorId };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.FieldMetadata[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConfigurationFields", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.FieldMetadata[])ErpConnectionImplementation.GetConfigurationFields((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConfigurationFields", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.FieldMetadata[])oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConfigurationFieldsAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetConfigurationFields" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.StringDictionary GetErpConnectionConfigFields(int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetErpConnectionConfigFields", new System.String[] { "erpConnectionId" }, new object[] { erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectionId };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetErpConnectionConfigFields", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.StringDictionary)ErpConnectionImplementation.GetErpConnectionConfigFields((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpConnectionConfigFields", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.StringDictionary)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpConnectionConfigFieldsAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetErpConnectionConfigFields" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.String[] ToggleErpConnectionActive(int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ToggleErpConnectionActive", new System.String[] { "erpConnectionId" }, new object[] { erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectionId };
                    oArgs.ReturnType = typeof(System.String[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeToggleErpConnectionActive", false, ref oTarget, ref oArgs);
                    var returnValue = (System.String[])ErpConnectionImplementation.ToggleErpConnectionActive((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleErpConnectionActive", false, ref oTarget, ref oArgs);
                    returnValue = (System.String[])oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleErpConnectionActiveAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ToggleErpConnectionActive" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean TestConnectionById(int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"TestConnectionById", new System.String[] { "erpConnectionId" }, new object[] { erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectionId };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeTestConnectionById", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpConnectionImplementation.TestConnectionById((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTestConnectionById", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTestConnectionByIdAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "TestConnectionById" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean TestConnectionByConfig(int erpConnectionId, ZenreTix.CRM.Services.StringDictionary configFields)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"TestConnectionByConfig", new System.String[] { "erpConnectionId", "configFields" }, new object[] { erpConnectionId, configFields }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.CRM.Services.StringDictionary) };
                    oArgs.Arguments = new object[] { erpConnectionId, configFields };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeTestConnectionByConfig", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpConnectionImplementation.TestConnectionByConfig((int)((object[])oArgs.Arguments)[0], (ZenreTix.CRM.Services.StringDictionary)((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTestConnectionByConfig", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTestConnectionByConfigAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "TestConnectionByConfig" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean SaveErpConnectionSyncPriorities(System.Int32[] erpConnectionIds)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SaveErpConnectionSyncPriorities", new System.String[] { "erpConnectionIds" }, new object[] { erpConnectionIds }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(System.Int32[]) };
                    oArgs.Arguments = new object[] { erpConnectionIds };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveErpConnectionSyncPriorities", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpConnectionImplementation.SaveErpConnectionSyncPriorities((System.Int32[])((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveErpConnectionSyncPriorities", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveErpConnectionSyncPrioritiesAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SaveErpConnectionSyncPriorities" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void MoveErpFieldItem(int erpFieldId, int direction, int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"MoveErpFieldItem", new System.String[] { "erpFieldId", "direction", "erpConnectionId", "erpActorType" }, new object[] { erpFieldId, direction, erpConnectionId, erpActorType }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(int), typeof(int), typeof(ZenreTix.Data.ErpActorType) };
                    oArgs.Arguments = new object[] { erpFieldId, direction, erpConnectionId, erpActorType };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeMoveErpFieldItem", false, ref oTarget, ref oArgs);
                    ErpConnectionImplementation.MoveErpFieldItem((int)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1], (int)((object[])oArgs.Arguments)[2], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[3]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterMoveErpFieldItem", false, ref oTarget, ref oArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterMoveErpFieldItemAsync", true, ref oTarget, ref oArgs);

                    return;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "MoveErpFieldItem" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean SupportsAdvancedSearch(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SupportsAdvancedSearch", new System.String[] { "erpConnectionId", "erpActorType" }, new object[] { erpConnectionId, erpActorType }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.ErpActorType) };
                    oArgs.Arguments = new object[] { erpConnectionId, erpActorType };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSupportsAdvancedSearch", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpConnectionImplementation.SupportsAdvancedSearch((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSupportsAdvancedSearch", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSupportsAdvancedSearchAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SupportsAdvancedSearch" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpConnectionData[] GetConnectionsAndDisplayFields(ZenreTix.Data.CrmActorType crmActorType, int entityId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetConnectionsAndDisplayFields", new System.String[] { "crmActorType", "entityId" }, new object[] { crmActorType, entityId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(ZenreTix.Data.CrmActorType), typeof(int) };
                    oArgs.Arguments = new object[] { crmActorType, entityId };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpConnectionData[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConnectionsAndDisplayFields", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpConnectionData[])ErpConnectionDataImplementation.GetConnectionsAndDisplayFields((ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConnectionsAndDisplayFields", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpConnectionData[])oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConnectionsAndDisplayFieldsAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetConnectionsAndDisplayFields" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.String[] GetErpFieldValues(int erpConnectionId, ZenreTix.Data.CrmActorType crmActorType, int entityId, System.String[] fieldKeys)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetErpFieldValues", new System.String[] { "erpConnectionId", "crmActorType", "entityId", "fieldKeys" }, new object[] { erpConnectionId, crmActorType, entityId, fieldKeys }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.CrmActorType), typeof(int), typeof(System.String[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, crmActorType, entityId, fieldKeys };
                    oArgs.ReturnType = typeof(System.String[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetErpFieldValues", false, ref oTarget, ref oArgs);
                    var returnValue = (System.String[])ErpConnectionDataImplementation.GetErpFieldValues((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[1], (int)((object[])oArgs.Arguments)[2], (System.String[])((object[])oArgs.Arguments)[3]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpFieldValues", false, ref oTarget, ref oArgs);
                    returnValue = (System.String[])oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpFieldValuesAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetErpFieldValues" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetFieldsForNewErpActor", new System.String[] { "erpConnectionId", "erpActorType" }, new object[] { erpConnectionId, erpActorType }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.ErpActorType) };
                    oArgs.Arguments = new object[] { erpConnectionId, erpActorType };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.FieldMetadata[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetFieldsForNewErpActor", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.FieldMetadata[])ErpConnectionDataImplementation.GetFieldsForNewErpActor((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetFieldsForNewErpActor", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.FieldMetadata[])oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetFieldsForNewErpActorAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetFieldsForNewErpActor" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpConnectionListMappingContainer GetConnectionListMappings(int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetConnectionListMappings", new System.String[] { "erpConnectionId" }, new object[] { erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectionId };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpConnectionListMappingContainer);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConnectionListMappings", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpConnectionListMappingContainer)ErpConnectionListMappingContainerImplementation.GetConnectionListMappings((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConnectionListMappings", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpConnectionListMappingContainer)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetConnectionListMappingsAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetConnectionListMappings" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpConnectionListMappingContainer SaveConnectionListMappings(ZenreTix.CRM.Services.ErpConnectionListMappingContainer listMapping)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SaveConnectionListMappings", new System.String[] { "listMapping" }, new object[] { listMapping }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ErpConnectionListMappingContainer) };
                    oArgs.Arguments = new object[] { listMapping };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpConnectionListMappingContainer);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveConnectionListMappings", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpConnectionListMappingContainer)ErpConnectionListMappingContainerImplementation.SaveConnectionListMappings((ZenreTix.CRM.Services.ErpConnectionListMappingContainer)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConnectionListMappings", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpConnectionListMappingContainer)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConnectionListMappingsAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SaveConnectionListMappings" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void ConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType, System.String erpKey, ZenreTix.Data.ErpActorType erpActorType, ZenreTix.CRM.Services.ErpSyncFieldValue[] fieldValues)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ConnectActor", new System.String[] { "erpConnectionId", "crmRecordId", "crmActorType", "erpKey", "erpActorType", "fieldValues" }, new object[] { erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType, fieldValues }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(int), typeof(ZenreTix.Data.CrmActorType), typeof(System.String), typeof(ZenreTix.Data.ErpActorType), typeof(ZenreTix.CRM.Services.ErpSyncFieldValue[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType, fieldValues };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeConnectActor", false, ref oTarget, ref oArgs);
                    ErpSyncFieldValueImplementation.ConnectActor((int)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1], (ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[2], (System.String)((object[])oArgs.Arguments)[3], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[4], (ZenreTix.CRM.Services.ErpSyncFieldValue[])((object[])oArgs.Arguments)[5]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterConnectActor", false, ref oTarget, ref oArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterConnectActorAsync", true, ref oTarget, ref oArgs);

                    return;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ConnectActor" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean TryConnectActor(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType, System.String erpKey, ZenreTix.Data.ErpActorType erpActorType, ZenreTix.CRM.Services.ErpSyncFieldValue[] fieldValues)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"TryConnectActor", new System.String[] { "erpConnectionId", "crmRecordId", "crmActorType", "erpKey", "erpActorType", "fieldValues" }, new object[] { erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType, fieldValues }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(int), typeof(ZenreTix.Data.CrmActorType), typeof(System.String), typeof(ZenreTix.Data.ErpActorType), typeof(ZenreTix.CRM.Services.ErpSyncFieldValue[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType, fieldValues };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeTryConnectActor", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpSyncFieldValueImplementation.TryConnectActor((int)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1], (ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[2], (System.String)((object[])oArgs.Arguments)[3], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[4], (ZenreTix.CRM.Services.ErpSyncFieldValue[])((object[])oArgs.Arguments)[5]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTryConnectActor", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTryConnectActorAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "TryConnectActor" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, ZenreTix.Data.CrmActorType actorTypeCrm)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetFieldValuesFromCrm", new System.String[] { "recordId", "actorTypeCrm" }, new object[] { recordId, actorTypeCrm }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.CrmActorType) };
                    oArgs.Arguments = new object[] { recordId, actorTypeCrm };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncFieldValue[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetFieldValuesFromCrm", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncFieldValue[])ErpSyncFieldValueImplementation.GetFieldValuesFromCrm((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetFieldValuesFromCrm", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncFieldValue[])oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetFieldValuesFromCrmAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetFieldValuesFromCrm" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ZenreTix.Data.ErpActorType actorTypeErp, System.String erpKey)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetFieldValuesFromErp", new System.String[] { "erpConnectionId", "actorTypeErp", "erpKey" }, new object[] { erpConnectionId, actorTypeErp, erpKey }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.ErpActorType), typeof(System.String) };
                    oArgs.Arguments = new object[] { erpConnectionId, actorTypeErp, erpKey };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncFieldValue[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetFieldValuesFromErp", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncFieldValue[])ErpSyncFieldValueImplementation.GetFieldValuesFromErp((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[1], (System.String)((object[])oArgs.Arguments)[2]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetFieldValuesFromErp", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncFieldValue[])oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetFieldValuesFromErpAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetFieldValuesFromErp" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncActorTypeMapping GetActorTypeMapping(int erpConnectionId, ZenreTix.Data.ErpActorType actorType)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetActorTypeMapping", new System.String[] { "erpConnectionId", "actorType" }, new object[] { erpConnectionId, actorType }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.ErpActorType) };
                    oArgs.Arguments = new object[] { erpConnectionId, actorType };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncActorTypeMapping);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetActorTypeMapping", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncActorTypeMapping)ErpSyncActorTypeMappingImplementation.GetActorTypeMapping((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetActorTypeMapping", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncActorTypeMapping)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetActorTypeMappingAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetActorTypeMapping" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean CreateActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType, System.String erpKey, ZenreTix.Data.ErpActorType erpActorType)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"CreateActorLink", new System.String[] { "erpConnectionId", "crmRecordId", "crmActorType", "erpKey", "erpActorType" }, new object[] { erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(int), typeof(ZenreTix.Data.CrmActorType), typeof(System.String), typeof(ZenreTix.Data.ErpActorType) };
                    oArgs.Arguments = new object[] { erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateActorLink", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpSyncActorTypeMappingImplementation.CreateActorLink((int)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1], (ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[2], (System.String)((object[])oArgs.Arguments)[3], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[4]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateActorLink", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateActorLinkAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "CreateActorLink" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean BreakActorLink(int erpConnectionId, int crmRecordId, ZenreTix.Data.CrmActorType crmActorType)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"BreakActorLink", new System.String[] { "erpConnectionId", "crmRecordId", "crmActorType" }, new object[] { erpConnectionId, crmRecordId, crmActorType }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(int), typeof(ZenreTix.Data.CrmActorType) };
                    oArgs.Arguments = new object[] { erpConnectionId, crmRecordId, crmActorType };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeBreakActorLink", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpSyncActorTypeMappingImplementation.BreakActorLink((int)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1], (ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[2]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterBreakActorLink", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterBreakActorLinkAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "BreakActorLink" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean CreateErpActorFromCrm(int connectionId, int crmEntityId, ZenreTix.Data.ErpActorType erpActorType, ZenreTix.Data.CrmActorType crmActorType, ZenreTix.CRM.Services.StringDictionary erpFieldKeyValues)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"CreateErpActorFromCrm", new System.String[] { "connectionId", "crmEntityId", "erpActorType", "crmActorType", "erpFieldKeyValues" }, new object[] { connectionId, crmEntityId, erpActorType, crmActorType, erpFieldKeyValues }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(int), typeof(ZenreTix.Data.ErpActorType), typeof(ZenreTix.Data.CrmActorType), typeof(ZenreTix.CRM.Services.StringDictionary) };
                    oArgs.Arguments = new object[] { connectionId, crmEntityId, erpActorType, crmActorType, erpFieldKeyValues };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateErpActorFromCrm", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpSyncActorTypeMappingImplementation.CreateErpActorFromCrm((int)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[2], (ZenreTix.Data.CrmActorType)((object[])oArgs.Arguments)[3], (ZenreTix.CRM.Services.StringDictionary)((object[])oArgs.Arguments)[4]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateErpActorFromCrm", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateErpActorFromCrmAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "CreateErpActorFromCrm" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncActorTypeMapping SaveActorTypeMapping(ZenreTix.CRM.Services.ErpSyncActorTypeMapping mapping)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SaveActorTypeMapping", new System.String[] { "mapping" }, new object[] { mapping }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ErpSyncActorTypeMapping) };
                    oArgs.Arguments = new object[] { mapping };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncActorTypeMapping);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveActorTypeMapping", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncActorTypeMapping)ErpSyncActorTypeMappingImplementation.SaveActorTypeMapping((ZenreTix.CRM.Services.ErpSyncActorTypeMapping)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveActorTypeMapping", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncActorTypeMapping)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveActorTypeMappingAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SaveActorTypeMapping" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void ValidateArchiveColumnConfig(System.String listOwner, int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ValidateArchiveColumnConfig", new System.String[] { "listOwner", "erpConnectionId" }, new object[] { listOwner, erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(System.String), typeof(int) };
                    oArgs.Arguments = new object[] { listOwner, erpConnectionId };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateArchiveColumnConfig", false, ref oTarget, ref oArgs);
                    ErpSyncActorTypeMappingImplementation.ValidateArchiveColumnConfig((System.String)((object[])oArgs.Arguments)[0], (int)((object[])oArgs.Arguments)[1]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterValidateArchiveColumnConfig", false, ref oTarget, ref oArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterValidateArchiveColumnConfigAsync", true, ref oTarget, ref oArgs);

                    return;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ValidateArchiveColumnConfig" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public System.Boolean UpdateConnectionFields(int erpConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"UpdateConnectionFields", new System.String[] { "erpConnectionId" }, new object[] { erpConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpConnectionId };
                    oArgs.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateConnectionFields", false, ref oTarget, ref oArgs);
                    var returnValue = (System.Boolean)ErpSyncActorTypeMappingImplementation.UpdateConnectionFields((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateConnectionFields", false, ref oTarget, ref oArgs);
                    returnValue = (System.Boolean)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateConnectionFieldsAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "UpdateConnectionFields" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.Data.CrmActorType GetCrmActorType(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetCrmActorType", new System.String[] { "erpConnectionId", "erpActorType" }, new object[] { erpConnectionId, erpActorType }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.ErpActorType) };
                    oArgs.Arguments = new object[] { erpConnectionId, erpActorType };
                    oArgs.ReturnType = typeof(ZenreTix.Data.CrmActorType);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCrmActorType", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.Data.CrmActorType)ErpSyncActorTypeMappingImplementation.GetCrmActorType((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCrmActorType", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.Data.CrmActorType)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCrmActorTypeAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetCrmActorType" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncConnectionSummary GetErpSyncConnectionSummary(int erpSyncConnectionId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetErpSyncConnectionSummary", new System.String[] { "erpSyncConnectionId" }, new object[] { erpSyncConnectionId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpSyncConnectionId };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncConnectionSummary);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetErpSyncConnectionSummary", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncConnectionSummary)ErpSyncConnectionSummaryImplementation.GetErpSyncConnectionSummary((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpSyncConnectionSummary", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncConnectionSummary)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpSyncConnectionSummaryAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetErpSyncConnectionSummary" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncConnectorEntity GetErpSyncConnectorEntity(int erpSyncConnectorEntityId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetErpSyncConnectorEntity", @"erpSyncConnectorEntityId", erpSyncConnectorEntityId))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpSyncConnectorEntityId };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncConnectorEntity)ErpSyncConnectorEntityImplementation.GetFromId((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncConnectorEntity)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetErpSyncConnectorEntityAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetErpSyncConnectorEntity" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.Data.ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"CanDeleteErpSyncConnectorEntity", new System.String[] { "erpSyncConnectorId" }, new object[] { erpSyncConnectorId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpSyncConnectorId };
                    oArgs.ReturnType = typeof(ZenreTix.Data.ErpSyncResponseCode);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCanDeleteErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.Data.ErpSyncResponseCode)ErpSyncConnectorEntityImplementation.CanDeleteErpSyncConnectorEntity((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCanDeleteErpSyncConnectorEntity", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.Data.ErpSyncResponseCode)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCanDeleteErpSyncConnectorEntityAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "CanDeleteErpSyncConnectorEntity" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.Data.ErpSyncResponseCode TestConnectorUrl(System.String url)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"TestConnectorUrl", new System.String[] { "url" }, new object[] { url }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(System.String) };
                    oArgs.Arguments = new object[] { url };
                    oArgs.ReturnType = typeof(ZenreTix.Data.ErpSyncResponseCode);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeTestConnectorUrl", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.Data.ErpSyncResponseCode)ErpSyncConnectorEntityImplementation.TestConnectorUrl((System.String)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTestConnectorUrl", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.Data.ErpSyncResponseCode)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTestConnectorUrlAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "TestConnectorUrl" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncDefaultValue SaveDefaultValueInfo(ZenreTix.CRM.Services.ErpSyncDefaultValue erpSyncDefaultValue)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SaveDefaultValueInfo", new System.String[] { "erpSyncDefaultValue" }, new object[] { erpSyncDefaultValue }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ErpSyncDefaultValue) };
                    oArgs.Arguments = new object[] { erpSyncDefaultValue };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncDefaultValue);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDefaultValueInfo", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncDefaultValue)ErpSyncDefaultValueImplementation.SaveDefaultValueInfo((ZenreTix.CRM.Services.ErpSyncDefaultValue)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDefaultValueInfo", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncDefaultValue)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDefaultValueInfoAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SaveDefaultValueInfo" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncDefaultValue GetDefaultValueInfo(int erpFieldId)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetDefaultValueInfo", new System.String[] { "erpFieldId" }, new object[] { erpFieldId }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int) };
                    oArgs.Arguments = new object[] { erpFieldId };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncDefaultValue);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDefaultValueInfo", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncDefaultValue)ErpSyncDefaultValueImplementation.GetDefaultValueInfo((int)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDefaultValueInfo", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncDefaultValue)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDefaultValueInfoAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetDefaultValueInfo" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.PluginResponse SyncAll()
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"SyncAll", new System.String[] { }, new object[] { }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { };
                    oArgs.Arguments = new object[] { };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSyncAll", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.PluginResponse)ErpSyncEngineImplementation.SyncAll();
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSyncAll", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.PluginResponse)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSyncAllAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "SyncAll" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.PluginResponse ForceSyncAll()
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ForceSyncAll", new System.String[] { }, new object[] { }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { };
                    oArgs.Arguments = new object[] { };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeForceSyncAll", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.PluginResponse)ErpSyncEngineImplementation.ForceSyncAll();
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceSyncAll", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.PluginResponse)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceSyncAllAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ForceSyncAll" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.PluginResponse ForceResync(int erpConnectionId, System.Int32[] internalKeyIds)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ForceResync", new System.String[] { "erpConnectionId", "internalKeyIds" }, new object[] { erpConnectionId, internalKeyIds }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(System.Int32[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, internalKeyIds };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeForceResync", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.PluginResponse)ErpSyncEngineImplementation.ForceResync((int)((object[])oArgs.Arguments)[0], (System.Int32[])((object[])oArgs.Arguments)[1], false);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResync", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.PluginResponse)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ForceResync" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.PluginResponse ForceResyncNoBlankValues(int erpConnectionId, System.Int32[] internalKeyIds)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ForceResyncNoBlankValues", new System.String[] { "erpConnectionId", "internalKeyIds" }, new object[] { erpConnectionId, internalKeyIds }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(System.Int32[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, internalKeyIds };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeForceResyncNoBlankValues", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.PluginResponse)ErpSyncEngineImplementation.ForceResyncNoBlankValues((int)((object[])oArgs.Arguments)[0], (System.Int32[])((object[])oArgs.Arguments)[1]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncNoBlankValues", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.PluginResponse)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncNoBlankValuesAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ForceResyncNoBlankValues" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void ForceResyncBatchTask(int erpConnectionId, System.Int32[] internalKeyIds)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ForceResyncBatchTask", new System.String[] { "erpConnectionId", "internalKeyIds" }, new object[] { erpConnectionId, internalKeyIds }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(System.Int32[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, internalKeyIds };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeForceResyncBatchTask", false, ref oTarget, ref oArgs);
                    ErpSyncEngineImplementation.ForceResyncBatchTask((int)((object[])oArgs.Arguments)[0], (System.Int32[])((object[])oArgs.Arguments)[1]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncBatchTask", false, ref oTarget, ref oArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncBatchTaskAsync", true, ref oTarget, ref oArgs);

                    return;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ForceResyncBatchTask" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.PluginResponse ForceResyncExternal(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType, System.String[] externalKeys)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ForceResyncExternal", new System.String[] { "erpConnectionId", "erpActorType", "externalKeys" }, new object[] { erpConnectionId, erpActorType, externalKeys }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.ErpActorType), typeof(System.String[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, erpActorType, externalKeys };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeForceResyncExternal", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.PluginResponse)ErpSyncEngineImplementation.ForceResyncExternal((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[1], (System.String[])((object[])oArgs.Arguments)[2], false);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncExternal", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.PluginResponse)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncExternalAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ForceResyncExternal" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.PluginResponse ForceResyncExternalNoBlankValues(int erpConnectionId, ZenreTix.Data.ErpActorType erpActorType, System.String[] externalKeys)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ForceResyncExternalNoBlankValues", new System.String[] { "erpConnectionId", "erpActorType", "externalKeys" }, new object[] { erpConnectionId, erpActorType, externalKeys }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(int), typeof(ZenreTix.Data.ErpActorType), typeof(System.String[]) };
                    oArgs.Arguments = new object[] { erpConnectionId, erpActorType, externalKeys };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.PluginResponse);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeForceResyncExternalNoBlankValues", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.PluginResponse)ErpSyncEngineImplementation.ForceResyncExternalNoBlankValues((int)((object[])oArgs.Arguments)[0], (ZenreTix.Data.ErpActorType)((object[])oArgs.Arguments)[1], (System.String[])((object[])oArgs.Arguments)[2]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncExternalNoBlankValues", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.PluginResponse)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterForceResyncExternalNoBlankValuesAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ForceResyncExternalNoBlankValues" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncEngineStatus GetEngineStatus()
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"GetEngineStatus", new System.String[] { }, new object[] { }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { };
                    oArgs.Arguments = new object[] { };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncEngineStatus);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetEngineStatus", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncEngineStatus)ErpSyncEngineStatusImplementation.GetEngineStatus();
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetEngineStatus", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncEngineStatus)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetEngineStatusAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "GetEngineStatus" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public ZenreTix.CRM.Services.ErpSyncEngineStatus ChangeEngineStatus(System.Boolean run)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ChangeEngineStatus", new System.String[] { "run" }, new object[] { run }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(System.Boolean) };
                    oArgs.Arguments = new object[] { run };
                    oArgs.ReturnType = typeof(ZenreTix.CRM.Services.ErpSyncEngineStatus);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeEngineStatus", false, ref oTarget, ref oArgs);
                    var returnValue = (ZenreTix.CRM.Services.ErpSyncEngineStatus)ErpSyncEngineStatusImplementation.ChangeEngineStatus((System.Boolean)((object[])oArgs.Arguments)[0]);
                    oArgs.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterChangeEngineStatus", false, ref oTarget, ref oArgs);
                    returnValue = (ZenreTix.CRM.Services.ErpSyncEngineStatus)oArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterChangeEngineStatusAsync", true, ref oTarget, ref oArgs);

                    return returnValue;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ChangeEngineStatus" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }

        public void ChangeEngineInterval(System.TimeSpan interval)
        {
            using (var logContext = ServiceLogger.DeferredLogCall(@"ErpSync", @"ChangeEngineInterval", new System.String[] { "interval" }, new object[] { interval }))
            {
                try
                {
                    object oTarget = null;
                    ZenreTix.Events.SendEventArguments oArgs =
                    new ZenreTix.Events.SendEventArguments();

                    oArgs.ArgumentTypes = new System.Type[] { typeof(System.TimeSpan) };
                    oArgs.Arguments = new object[] { interval };
                    oArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeEngineInterval", false, ref oTarget, ref oArgs);
                    ErpSyncEngineStatusImplementation.ChangeEngineInterval((System.TimeSpan)((object[])oArgs.Arguments)[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterChangeEngineInterval", false, ref oTarget, ref oArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterChangeEngineIntervalAsync", true, ref oTarget, ref oArgs);

                    return;
                }
                catch (System.Exception e)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call " + "ErpSync" + "." + "ChangeEngineInterval" + " failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), e);
                }
            }
        }
    }
}
