using System;
using System.CodeDom.Compiler;
using System.Web;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Exceptions;
using ZenreTix;
using ZenreTix.Events;

namespace ZenreTix.CRM.Services.Implementation
{
    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(IDiagnosticsAgent))]
    public class DiagnosticsAgentLocal : IDiagnosticsAgent {
        #region Constructor 
        #region DiagnosticsAgentLocal()
        public DiagnosticsAgentLocal() {
        }
        #endregion
        #endregion

        public void FlushCaches () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "FlushCaches", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeFlushCaches", false, ref senderObject, ref eventArgs );
                    
                    BL.CacheImplementation.FlushCaches();
                    SoEventManager.SendEvent("AfterFlushCaches", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterFlushCachesAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.FlushCaches failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public string[] GetCacheNames () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "GetCacheNames", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(string[]);
                    SoEventManager.SendEvent("BeforeGetCacheNames", false, ref senderObject, ref eventArgs );
                    
                    string[] result = BL.CacheImplementation.GetCacheNames();
                    eventArgs.ReturnValue = result;
                    SoEventManager.SendEvent("AfterGetCacheNames", false, ref senderObject, ref eventArgs );
                    result = (string[])eventArgs.ReturnValue;
                    _logContext.SetReturnValue(result);
                    SoEventManager.SendEvent("AfterGetCacheNamesAsync", true, ref senderObject, ref eventArgs );
                    
                    return result;
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.GetCacheNames failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void FlushCachesByName (string[] cacheNames) {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "FlushCachesByName", new string[] {"cacheNames"}, new object[] {cacheNames})) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[1]{typeof(string[])};
                    eventArgs.Arguments = new object[1]{cacheNames};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeFlushCachesByName", false, ref senderObject, ref eventArgs );
                    
                    BL.CacheImplementation.FlushCachesByName((string[])((object[])eventArgs.Arguments)[0]);
                    SoEventManager.SendEvent("AfterFlushCachesByName", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterFlushCachesByNameAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.FlushCachesByName failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public string GetCacheState (string[] cacheNames) {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "GetCacheState", new string[] {"cacheNames"}, new object[] {cacheNames})) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[1]{typeof(string[])};
                    eventArgs.Arguments = new object[1]{cacheNames};
                    eventArgs.ReturnType = typeof(string);
                    SoEventManager.SendEvent("BeforeGetCacheState", false, ref senderObject, ref eventArgs );
                    
                    string result = BL.CacheImplementation.GetCacheState((string[])((object[])eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = result;
                    SoEventManager.SendEvent("AfterGetCacheState", false, ref senderObject, ref eventArgs );
                    result = (string)eventArgs.ReturnValue;
                    _logContext.SetReturnValue(result);
                    SoEventManager.SendEvent("AfterGetCacheStateAsync", true, ref senderObject, ref eventArgs );
                    
                    return result;
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.GetCacheState failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void LogViewState (string viewState) {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "LogViewState", new string[] {"viewState"}, new object[] {viewState})) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[1]{typeof(string)};
                    eventArgs.Arguments = new object[1]{viewState};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeLogViewState", false, ref senderObject, ref eventArgs );
                    
                    BL.LoggingImplementation.LogViewState((string)((object[])eventArgs.Arguments)[0]);
                    SoEventManager.SendEvent("AfterLogViewState", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterLogViewStateAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.LogViewState failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void ChangeLogSettings (bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace) {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "ChangeLogSettings", new string[] {"logWarning", "logInformation", "logSuccessAudit", "logFailureAudit", "logToEventLog", "logToZenreTix", "logToFile", "logToTrace"}, new object[] {logWarning, logInformation, logSuccessAudit, logFailureAudit, logToEventLog, logToZenreTix, logToFile, logToTrace})) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[8]{typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool)};
                    eventArgs.Arguments = new object[8]{logWarning, logInformation, logSuccessAudit, logFailureAudit, logToEventLog, logToZenreTix, logToFile, logToTrace};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeChangeLogSettings", false, ref senderObject, ref eventArgs );
                    
                    BL.LoggingImplementation.ChangeLogSettings((bool)((object[])eventArgs.Arguments)[0], (bool)((object[])eventArgs.Arguments)[1], (bool)((object[])eventArgs.Arguments)[2], (bool)((object[])eventArgs.Arguments)[3], (bool)((object[])eventArgs.Arguments)[4], (bool)((object[])eventArgs.Arguments)[5], (bool)((object[])eventArgs.Arguments)[6], (bool)((object[])eventArgs.Arguments)[7]);
                    SoEventManager.SendEvent("AfterChangeLogSettings", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterChangeLogSettingsAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.ChangeLogSettings failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void CollectDataAdditions () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "CollectDataAdditions", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeCollectDataAdditions", false, ref senderObject, ref eventArgs );
                    
                    BL.UsageStatsImplementation.CollectDataAdditions();
                    SoEventManager.SendEvent("AfterCollectDataAdditions", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterCollectDataAdditionsAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.CollectDataAdditions failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void CollectWinUsage () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "CollectWinUsage", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeCollectWinUsage", false, ref senderObject, ref eventArgs );
                    
                    BL.UsageStatsImplementation.CollectWinUsage();
                    SoEventManager.SendEvent("AfterCollectWinUsage", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterCollectWinUsageAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.CollectWinUsage failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void CollectWebUsage () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "CollectWebUsage", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeCollectWebUsage", false, ref senderObject, ref eventArgs );
                    
                    BL.UsageStatsImplementation.CollectWebUsage();
                    SoEventManager.SendEvent("AfterCollectWebUsage", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterCollectWebUsageAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.CollectWebUsage failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void CollectTableSizes () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "CollectTableSizes", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeCollectTableSizes", false, ref senderObject, ref eventArgs );
                    
                    BL.UsageStatsImplementation.CollectTableSizes();
                    SoEventManager.SendEvent("AfterCollectTableSizes", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterCollectTableSizesAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.CollectTableSizes failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void ResyncUsers () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "ResyncUsers", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeResyncUsers", false, ref senderObject, ref eventArgs );
                    
                    BL.UsageStatsImplementation.ResyncUsers();
                    SoEventManager.SendEvent("AfterResyncUsers", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterResyncUsersAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.ResyncUsers failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public string PerformTasksAfterUpgrade () {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "PerformTasksAfterUpgrade", new string[0], new object[0])) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(string);
                    SoEventManager.SendEvent("BeforePerformTasksAfterUpgrade", false, ref senderObject, ref eventArgs );
                    
                    string result = BL.InstallationImplementation.PerformTasksAfterUpgrade();
                    eventArgs.ReturnValue = result;
                    SoEventManager.SendEvent("AfterPerformTasksAfterUpgrade", false, ref senderObject, ref eventArgs );
                    result = (string)eventArgs.ReturnValue;
                    _logContext.SetReturnValue(result);
                    SoEventManager.SendEvent("AfterPerformTasksAfterUpgradeAsync", true, ref senderObject, ref eventArgs );
                    
                    return result;
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.PerformTasksAfterUpgrade failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public void AddWebAppUsage (ZenreTix.CRM.Services.WebAppUsage[] webAppUsages) {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "AddWebAppUsage", new string[] {"webAppUsages"}, new object[] {webAppUsages})) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[1]{typeof(ZenreTix.CRM.Services.WebAppUsage[])};
                    eventArgs.Arguments = new object[1]{webAppUsages};
                    eventArgs.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeAddWebAppUsage", false, ref senderObject, ref eventArgs );
                    
                    BL.WebAppUsageImplementation.AddWebAppUsage((ZenreTix.CRM.Services.WebAppUsage[])((object[])eventArgs.Arguments)[0]);
                    SoEventManager.SendEvent("AfterAddWebAppUsage", false, ref senderObject, ref eventArgs );
                    SoEventManager.SendEvent("AfterAddWebAppUsageAsync", true, ref senderObject, ref eventArgs );
                    
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.AddWebAppUsage failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public bool WebAppUsageExistsInPeriod (int associateId, string viewState, System.DateTime fromDate) {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "WebAppUsageExistsInPeriod", new string[] {"associateId", "viewState", "fromDate"}, new object[] {associateId, viewState, fromDate})) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[3]{typeof(int), typeof(string), typeof(System.DateTime)};
                    eventArgs.Arguments = new object[3]{associateId, viewState, fromDate};
                    eventArgs.ReturnType = typeof(bool);
                    SoEventManager.SendEvent("BeforeWebAppUsageExistsInPeriod", false, ref senderObject, ref eventArgs );
                    
                    bool result = BL.WebAppUsageImplementation.WebAppUsageExistsInPeriod((int)((object[])eventArgs.Arguments)[0], (string)((object[])eventArgs.Arguments)[1], (System.DateTime)((object[])eventArgs.Arguments)[2]);
                    eventArgs.ReturnValue = result;
                    SoEventManager.SendEvent("AfterWebAppUsageExistsInPeriod", false, ref senderObject, ref eventArgs );
                    result = (bool)eventArgs.ReturnValue;
                    _logContext.SetReturnValue(result);
                    SoEventManager.SendEvent("AfterWebAppUsageExistsInPeriodAsync", true, ref senderObject, ref eventArgs );
                    
                    return result;
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.WebAppUsageExistsInPeriod failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

        public ZenreTix.CRM.Services.WebAppUsage[] GetWebAppUsagesForPeriod (System.DateTime fromDate, System.DateTime toDate, string searchTerm) {
            using(ServiceLogContext _logContext = ServiceLogger.DeferredLogCall("Diagnostics", "GetWebAppUsagesForPeriod", new string[] {"fromDate", "toDate", "searchTerm"}, new object[] {fromDate, toDate, searchTerm})) {
                try {
                    object senderObject = null;
                    SendEventArguments eventArgs = new SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[3]{typeof(System.DateTime), typeof(System.DateTime), typeof(string)};
                    eventArgs.Arguments = new object[3]{fromDate, toDate, searchTerm};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.WebAppUsage[]);
                    SoEventManager.SendEvent("BeforeGetWebAppUsagesForPeriod", false, ref senderObject, ref eventArgs );
                    
                    ZenreTix.CRM.Services.WebAppUsage[] result = BL.WebAppUsageImplementation.GetWebAppUsagesForPeriod((System.DateTime)((object[])eventArgs.Arguments)[0], (System.DateTime)((object[])eventArgs.Arguments)[1], (string)((object[])eventArgs.Arguments)[2]);
                    eventArgs.ReturnValue = result;
                    SoEventManager.SendEvent("AfterGetWebAppUsagesForPeriod", false, ref senderObject, ref eventArgs );
                    result = (ZenreTix.CRM.Services.WebAppUsage[])eventArgs.ReturnValue;
                    _logContext.SetReturnValue(result);
                    SoEventManager.SendEvent("AfterGetWebAppUsagesForPeriodAsync", true, ref senderObject, ref eventArgs );
                    
                    return result;
                }
                catch(System.Exception ex) {
                    string crashInfo = _logContext.GetCrashInformation();
                    throw new SoException("Service call Diagnostics.GetWebAppUsagesForPeriod failed with exception" + System.Environment.NewLine + crashInfo, ex);
                }
            }
        }

    }
}
