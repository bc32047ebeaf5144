using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Events;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// ArchiveAgentLocal
    /// All interface functions will execute on the local machine.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocal(typeof(IArchiveAgent))]
    public class ArchiveAgentLocal : IArchiveAgent, IAgent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ArchiveAgentLocal()
        {
        }

        /// <summary>
        /// Name: CreateDefaultArchiveListResult
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListResult CreateDefaultArchiveListResult()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "CreateDefault"))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments() { ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListResult) };
                    SoEventManager.SendEvent("BeforeCreateDefaultArchiveListResult", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListResult returnValue = ArchiveListResultImplementation.CreateDefault();
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultArchiveListResult", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListResult) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultArchiveListResultAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.CreateDefaultArchiveListResult failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetActivityFilter
        /// </summary>
        public ZenreTix.CRM.Services.ActivityFilter GetActivityFilter()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetActivityFilter", new string[]{}, new object[]{}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{};
                    eventArgs.Arguments = new object[]{};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ActivityFilter);
                    SoEventManager.SendEvent("BeforeGetActivityFilter", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ActivityFilter returnValue = ZenreTix.CRM.Services.Implementation.BL.ActivityFilterImplementation.GetActivityFilter();
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetActivityFilter", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ActivityFilter) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetActivityFilterAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetActivityFilter failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: SetActivityFilter
        /// </summary>
        public void SetActivityFilter(ZenreTix.CRM.Services.ActivityFilter activityFilter)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "SetActivityFilter", new string[]{"activityFilter"}, new object[]{activityFilter}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.ActivityFilter)};
                    eventArgs.Arguments = new object[]{activityFilter};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetActivityFilter", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.Implementation.BL.ActivityFilterImplementation.SetActivityFilter((ZenreTix.CRM.Services.ActivityFilter) eventArgs.Arguments[0]);
                    SoEventManager.SendEvent("AfterSetActivityFilter", false, ref sender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetActivityFilterAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.SetActivityFilter failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetGroupAssociateIds
        /// </summary>
        public int[] GetGroupAssociateIds(int[] groupIds)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetGroupAssociateIds", new string[]{"groupIds"}, new object[]{groupIds}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(int[])};
                    eventArgs.Arguments = new object[]{groupIds};
                    eventArgs.ReturnType = typeof(int[]);
                    SoEventManager.SendEvent("BeforeGetGroupAssociateIds", false, ref sender, ref eventArgs);
                    int[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ActivityFilterImplementation.GetGroupAssociateIds((int[]) eventArgs.Arguments[0]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetGroupAssociateIds", false, ref sender, ref eventArgs);
                    returnValue = (int[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetGroupAssociateIdsAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetGroupAssociateIds failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveConfiguration
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveConfiguration", new string[]{"guiName", "providerName"}, new object[]{guiName, providerName}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string)};
                    eventArgs.Arguments = new object[]{guiName, providerName};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveConfiguration);
                    SoEventManager.SendEvent("BeforeGetArchiveConfiguration", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveConfiguration returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.GetArchiveConfiguration((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveConfiguration", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveConfiguration) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveConfigurationAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveConfiguration failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveConfigurationWithContext
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveConfigurationWithContext", new string[]{"guiName", "providerName", "context"}, new object[]{guiName, providerName, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string)};
                    eventArgs.Arguments = new object[]{guiName, providerName, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveConfiguration);
                    SoEventManager.SendEvent("BeforeGetArchiveConfigurationWithContext", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveConfiguration returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.GetArchiveConfigurationWithContext((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveConfigurationWithContext", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveConfiguration) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveConfigurationWithContextAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveConfigurationWithContext failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: SetColumnWidths
        /// </summary>
        public void SetColumnWidths(string guiName, string[] columnWidths)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "SetColumnWidths", new string[]{"guiName", "columnWidths"}, new object[]{guiName, columnWidths}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string[])};
                    eventArgs.Arguments = new object[]{guiName, columnWidths};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetColumnWidths", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.SetColumnWidths((string) eventArgs.Arguments[0], (string[]) eventArgs.Arguments[1]);
                    SoEventManager.SendEvent("AfterSetColumnWidths", false, ref sender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetColumnWidthsAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.SetColumnWidths failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: SetChosenEntities
        /// </summary>
        public void SetChosenEntities(string guiName, string providerName, string[] entities)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "SetChosenEntities", new string[]{"guiName", "providerName", "entities"}, new object[]{guiName, providerName, entities}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string[])};
                    eventArgs.Arguments = new object[]{guiName, providerName, entities};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetChosenEntities", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.SetChosenEntities((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string[]) eventArgs.Arguments[2]);
                    SoEventManager.SendEvent("AfterSetChosenEntities", false, ref sender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetChosenEntitiesAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.SetChosenEntities failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: SetChosenColumns
        /// </summary>
        public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "SetChosenColumns", new string[]{"guiName", "providerName", "chosenColumns"}, new object[]{guiName, providerName, chosenColumns}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string[])};
                    eventArgs.Arguments = new object[]{guiName, providerName, chosenColumns};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetChosenColumns", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.SetChosenColumns((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string[]) eventArgs.Arguments[2]);
                    SoEventManager.SendEvent("AfterSetChosenColumns", false, ref sender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetChosenColumnsAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.SetChosenColumns failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveConfigurationV2
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveConfiguration GetArchiveConfigurationV2(string guiName, string providerName, string context, string ownerKeys)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveConfigurationV2", new string[]{"guiName", "providerName", "context", "ownerKeys"}, new object[]{guiName, providerName, context, ownerKeys}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
                    eventArgs.Arguments = new object[]{guiName, providerName, context, ownerKeys};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveConfiguration);
                    SoEventManager.SendEvent("BeforeGetArchiveConfigurationV2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveConfiguration returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.GetArchiveConfigurationV2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveConfigurationV2", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveConfiguration) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveConfigurationV2Async", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveConfigurationV2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: SetColumnWidthsV2
        /// </summary>
        public void SetColumnWidthsV2(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "SetColumnWidthsV2", new string[]{"guiName", "providerName", "context", "ownerKeys", "columnWidths"}, new object[]{guiName, providerName, context, ownerKeys, columnWidths}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string[])};
                    eventArgs.Arguments = new object[]{guiName, providerName, context, ownerKeys, columnWidths};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetColumnWidthsV2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.SetColumnWidthsV2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4]);
                    SoEventManager.SendEvent("AfterSetColumnWidthsV2", false, ref sender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetColumnWidthsV2Async", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.SetColumnWidthsV2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: SetChosenEntitiesV2
        /// </summary>
        public void SetChosenEntitiesV2(string guiName, string providerName, string context, string ownerKeys, string[] entities)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "SetChosenEntitiesV2", new string[]{"guiName", "providerName", "context", "ownerKeys", "entities"}, new object[]{guiName, providerName, context, ownerKeys, entities}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string[])};
                    eventArgs.Arguments = new object[]{guiName, providerName, context, ownerKeys, entities};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetChosenEntitiesV2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.SetChosenEntitiesV2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4]);
                    SoEventManager.SendEvent("AfterSetChosenEntitiesV2", false, ref sender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetChosenEntitiesV2Async", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.SetChosenEntitiesV2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: SetChosenColumnsV2
        /// </summary>
        public void SetChosenColumnsV2(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "SetChosenColumnsV2", new string[]{"guiName", "providerName", "context", "ownerKeys", "chosenColumns"}, new object[]{guiName, providerName, context, ownerKeys, chosenColumns}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string[])};
                    eventArgs.Arguments = new object[]{guiName, providerName, context, ownerKeys, chosenColumns};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetChosenColumnsV2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.Implementation.BL.ArchiveConfigurationImplementation.SetChosenColumnsV2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4]);
                    SoEventManager.SendEvent("AfterSetChosenColumnsV2", false, ref sender, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetChosenColumnsV2Async", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.SetChosenColumnsV2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumns
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumns", new string[]{"providerName", "columns", "sortOrder", "restriction", "entities", "page", "pageSize"}, new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]), typeof(string[]), typeof(int), typeof(int)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumns", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumns((string) eventArgs.Arguments[0], (string[]) eventArgs.Arguments[1], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]) eventArgs.Arguments[2], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumns", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumns failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumnsWithContext
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumnsWithContext", new string[]{"providerName", "columns", "sortOrder", "restriction", "entities", "page", "pageSize", "context"}, new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]), typeof(string[]), typeof(int), typeof(int), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumnsWithContext", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumnsWithContext((string) eventArgs.Arguments[0], (string[]) eventArgs.Arguments[1], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]) eventArgs.Arguments[2], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithContext", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithContextAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumnsWithContext failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveList
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveList", new string[]{"guiName", "providerName", "sortOrder", "restriction", "entities", "page", "pageSize"}, new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]), typeof(string[]), typeof(int), typeof(int)};
                    eventArgs.Arguments = new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveList", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveList((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]) eventArgs.Arguments[2], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveList", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveList failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListWithContext
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListWithContext", new string[]{"guiName", "providerName", "sortOrder", "restriction", "entities", "page", "pageSize", "context"}, new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]), typeof(string[]), typeof(int), typeof(int), typeof(string)};
                    eventArgs.Arguments = new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveListWithContext", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListWithContext((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]) eventArgs.Arguments[2], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListWithContext", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListWithContextAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListWithContext failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumnsWithHeader
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumnsWithHeader", new string[]{"providerName", "columns", "sortOrder", "restriction", "entities", "page", "pageSize", "options"}, new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]), typeof(string[]), typeof(int), typeof(int), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListResult);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumnsWithHeader", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListResult returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumnsWithHeader((string) eventArgs.Arguments[0], (string[]) eventArgs.Arguments[1], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]) eventArgs.Arguments[2], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeader", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListResult) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeaderAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumnsWithHeader failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetProviderNames
        /// </summary>
        public string[] GetProviderNames()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetProviderNames", new string[]{}, new object[]{}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{};
                    eventArgs.Arguments = new object[]{};
                    eventArgs.ReturnType = typeof(string[]);
                    SoEventManager.SendEvent("BeforeGetProviderNames", false, ref sender, ref eventArgs);
                    string[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetProviderNames();
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetProviderNames", false, ref sender, ref eventArgs);
                    returnValue = (string[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetProviderNamesAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetProviderNames failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumnsWithHeaderWithContext
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumnsWithHeaderWithContext", new string[]{"providerName", "columns", "sortOrder", "restriction", "entities", "page", "pageSize", "options", "context"}, new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]), typeof(string[]), typeof(int), typeof(int), typeof(string), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListResult);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumnsWithHeaderWithContext", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListResult returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumnsWithHeaderWithContext((string) eventArgs.Arguments[0], (string[]) eventArgs.Arguments[1], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]) eventArgs.Arguments[2], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]) eventArgs.Arguments[3], (string[]) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7], (string) eventArgs.Arguments[8]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeaderWithContext", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListResult) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeaderWithContextAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumnsWithHeaderWithContext failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetAvailableColumns
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetAvailableColumns", new string[]{"providerName", "context"}, new object[]{providerName, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[]);
                    SoEventManager.SendEvent("BeforeGetAvailableColumns", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetAvailableColumns((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetAvailableColumns", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetAvailableColumnsAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetAvailableColumns failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetAvailableEntities
        /// </summary>
        public ZenreTix.CRM.Services.MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetAvailableEntities", new string[]{"providerName", "context"}, new object[]{providerName, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);
                    SoEventManager.SendEvent("BeforeGetAvailableEntities", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.MDOListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetAvailableEntities((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetAvailableEntities", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.MDOListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetAvailableEntitiesAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetAvailableEntities failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumns2
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumns2", new string[]{"providerName", "columns", "sortOrder", "restrictions", "entities", "page", "pageSize"}, new object[]{providerName, columns, sortOrder, restrictions, entities, page, pageSize}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restrictions, entities, page, pageSize};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumns2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumns2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumns2", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumns2Async", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumns2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumnsWithContext2
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumnsWithContext2", new string[]{"providerName", "columns", "sortOrder", "restriction", "entities", "page", "pageSize", "context"}, new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumnsWithContext2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumnsWithContext2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithContext2", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithContext2Async", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumnsWithContext2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveList2
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveList2", new string[]{"guiName", "providerName", "sortOrder", "restriction", "entities", "page", "pageSize"}, new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int)};
                    eventArgs.Arguments = new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveList2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveList2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveList2", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveList2Async", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveList2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListWithContext2
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListWithContext2", new string[]{"guiName", "providerName", "sortOrder", "restriction", "entities", "page", "pageSize", "context"}, new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string)};
                    eventArgs.Arguments = new object[]{guiName, providerName, sortOrder, restriction, entities, page, pageSize, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListItem[]);
                    SoEventManager.SendEvent("BeforeGetArchiveListWithContext2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListWithContext2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListWithContext2", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListItem[]) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListWithContext2Async", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListWithContext2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumnsWithHeader2
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumnsWithHeader2", new string[]{"providerName", "columns", "sortOrder", "restriction", "entities", "page", "pageSize", "options"}, new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListResult);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumnsWithHeader2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListResult returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumnsWithHeader2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeader2", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListResult) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeader2Async", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumnsWithHeader2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: GetArchiveListByColumnsWithHeaderWithContext2
        /// </summary>
        public ZenreTix.CRM.Services.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "GetArchiveListByColumnsWithHeaderWithContext2", new string[]{"providerName", "columns", "sortOrder", "restriction", "entities", "page", "pageSize", "options", "context"}, new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string), typeof(string)};
                    eventArgs.Arguments = new object[]{providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ArchiveListResult);
                    SoEventManager.SendEvent("BeforeGetArchiveListByColumnsWithHeaderWithContext2", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ArchiveListResult returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.GetArchiveListByColumnsWithHeaderWithContext2((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string) eventArgs.Arguments[2], (string) eventArgs.Arguments[3], (string) eventArgs.Arguments[4], (int) eventArgs.Arguments[5], (int) eventArgs.Arguments[6], (string) eventArgs.Arguments[7], (string) eventArgs.Arguments[8]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeaderWithContext2", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ArchiveListResult) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetArchiveListByColumnsWithHeaderWithContext2Async", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.GetArchiveListByColumnsWithHeaderWithContext2 failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Name: ExportArchive
        /// </summary>
        public ZenreTix.CRM.Services.ExportArchiveResult ExportArchive(string providerName, string context, string[] desiredEntities, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Archive", "ExportArchive", new string[]{"providerName", "context", "desiredEntities", "columns", "sortOrder", "restrictions", "exportType", "selectedRowIds", "estimatedRowCount"}, new object[]{providerName, context, desiredEntities, columns, sortOrder, restrictions, exportType, selectedRowIds, estimatedRowCount}))
            {
                try
                {
                    object sender = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[]{typeof(string), typeof(string), typeof(string[]), typeof(string[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]), typeof(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]), typeof(string), typeof(string[]), typeof(int)};
                    eventArgs.Arguments = new object[]{providerName, context, desiredEntities, columns, sortOrder, restrictions, exportType, selectedRowIds, estimatedRowCount};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ExportArchiveResult);
                    SoEventManager.SendEvent("BeforeExportArchive", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.ExportArchiveResult returnValue = ZenreTix.CRM.Services.Implementation.BL.ArchiveListImplementation.ExportArchive((string) eventArgs.Arguments[0], (string) eventArgs.Arguments[1], (string[]) eventArgs.Arguments[2], (string[]) eventArgs.Arguments[3], (ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[]) eventArgs.Arguments[4], (ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[]) eventArgs.Arguments[5], (string) eventArgs.Arguments[6], (string[]) eventArgs.Arguments[7], (int) eventArgs.Arguments[8]);
                    eventArgs.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterExportArchive", false, ref sender, ref eventArgs);
                    returnValue = (ZenreTix.CRM.Services.ExportArchiveResult) eventArgs.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterExportArchiveAsync", true, ref sender, ref eventArgs);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Archive.ExportArchive failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

    }
}
