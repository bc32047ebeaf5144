namespace ZenreTix.CRM.Services.Implementation {
    using ZenreTix;
    using ZenreTix.Security;
    using ZenreTix.CRM.Configuration;
    using ZenreTix.CRM.Services;
    using System;
    using ZenreTix.CRM.Services.Reflection;
    using System.ServiceModel.Channels;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(ITimeZoneAgent))]
    public class TimeZoneAgentLocal : ZenreTix.CRM.Services.ITimeZoneAgent, ZenreTix.CRM.Services.IAgent {

        public TimeZoneAgentLocal()
        {
        }
        
        public ZenreTix.CRM.TimeZoneData[] InitializeTimeZoneData()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "InitializeTimeZoneData", new string[] { }, new object[] { }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {};
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.TimeZoneData[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeInitializeTimeZoneData", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.TimeZoneData[] __Result = BL.RemoteTimeZoneMethodsImplementation.InitializeTimeZoneData();
                    eventArgs.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterInitializeTimeZoneData", false, ref sender, ref eventArgs);
                    __Result = (ZenreTix.CRM.TimeZoneData[])eventArgs.ReturnValue;
                    logContext.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterInitializeTimeZoneDataAsync", true, ref sender, ref eventArgs);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.InitializeTimeZoneData failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public int GetBaseTimeZoneId()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "GetBaseTimeZoneId", new string[] { }, new object[] { }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {};
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(int);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBaseTimeZoneId", false, ref sender, ref eventArgs);
                    int __Result = BL.RemoteTimeZoneMethodsImplementation.GetBaseTimeZoneId();
                    eventArgs.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetBaseTimeZoneId", false, ref sender, ref eventArgs);
                    __Result = (int)eventArgs.ReturnValue;
                    logContext.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetBaseTimeZoneIdAsync", true, ref sender, ref eventArgs);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.GetBaseTimeZoneId failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public bool UpdateTimeZoneData()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "UpdateTimeZoneData", new string[] { }, new object[] { }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {};
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(bool);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateTimeZoneData", false, ref sender, ref eventArgs);
                    bool __Result = BL.RemoteTimeZoneMethodsImplementation.UpdateTimeZoneData();
                    eventArgs.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateTimeZoneData", false, ref sender, ref eventArgs);
                    __Result = (bool)eventArgs.ReturnValue;
                    logContext.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateTimeZoneDataAsync", true, ref sender, ref eventArgs);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.UpdateTimeZoneData failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public bool CheckNewTimeZoneDataAvailable()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "CheckNewTimeZoneDataAvailable", new string[] { }, new object[] { }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {};
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(bool);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCheckNewTimeZoneDataAvailable", false, ref sender, ref eventArgs);
                    bool __Result = BL.RemoteTimeZoneMethodsImplementation.CheckNewTimeZoneDataAvailable();
                    eventArgs.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCheckNewTimeZoneDataAvailable", false, ref sender, ref eventArgs);
                    __Result = (bool)eventArgs.ReturnValue;
                    logContext.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCheckNewTimeZoneDataAvailableAsync", true, ref sender, ref eventArgs);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.CheckNewTimeZoneDataAvailable failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public void ToggleActiveTimeZoneRow(int id)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "ToggleActiveTimeZoneRow", new string[] { "id" }, new object[] { id }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
                    eventArgs.Arguments = new object[] {id};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeToggleActiveTimeZoneRow", false, ref sender, ref eventArgs);
                    BL.RemoteTimeZoneMethodsImplementation.ToggleActiveTimeZoneRow((int)((System.Object[])eventArgs.Arguments)[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActiveTimeZoneRow", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActiveTimeZoneRowAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.ToggleActiveTimeZoneRow failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public void SetActiveTimeZonesByFilter(string filter, bool active)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "SetActiveTimeZonesByFilter", new string[] { "filter", "active" }, new object[] { filter, active }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {typeof(string), typeof(bool)};
                    eventArgs.Arguments = new object[] {filter, active};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetActiveTimeZonesByFilter", false, ref sender, ref eventArgs);
                    BL.RemoteTimeZoneMethodsImplementation.SetActiveTimeZonesByFilter((string)((System.Object[])eventArgs.Arguments)[0], (bool)((System.Object[])eventArgs.Arguments)[1]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZonesByFilter", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZonesByFilterAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.SetActiveTimeZonesByFilter failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public System.DateTime TimeOfLastTimeZoneUpdate()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "TimeOfLastTimeZoneUpdate", new string[] { }, new object[] { }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {};
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(System.DateTime);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeTimeOfLastTimeZoneUpdate", false, ref sender, ref eventArgs);
                    System.DateTime __Result = BL.RemoteTimeZoneMethodsImplementation.TimeOfLastTimeZoneUpdate();
                    eventArgs.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTimeOfLastTimeZoneUpdate", false, ref sender, ref eventArgs);
                    __Result = (System.DateTime)eventArgs.ReturnValue;
                    logContext.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTimeOfLastTimeZoneUpdateAsync", true, ref sender, ref eventArgs);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.TimeOfLastTimeZoneUpdate failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public bool SetBaseTimeZoneId(int timezoneId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "SetBaseTimeZoneId", new string[] { "timezoneId" }, new object[] { timezoneId }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
                    eventArgs.Arguments = new object[] {timezoneId};
                    eventArgs.ReturnType = typeof(bool);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetBaseTimeZoneId", false, ref sender, ref eventArgs);
                    bool __Result = BL.RemoteTimeZoneMethodsImplementation.SetBaseTimeZoneId((int)((System.Object[])eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetBaseTimeZoneId", false, ref sender, ref eventArgs);
                    __Result = (bool)eventArgs.ReturnValue;
                    logContext.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetBaseTimeZoneIdAsync", true, ref sender, ref eventArgs);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.SetBaseTimeZoneId failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public int GetDefaultTimeZonePreference()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "GetDefaultTimeZonePreference", new string[] { }, new object[] { }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {};
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(int);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDefaultTimeZonePreference", false, ref sender, ref eventArgs);
                    int __Result = BL.RemoteTimeZoneMethodsImplementation.GetDefaultTimeZonePreference();
                    eventArgs.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDefaultTimeZonePreference", false, ref sender, ref eventArgs);
                    __Result = (int)eventArgs.ReturnValue;
                    logContext.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDefaultTimeZonePreferenceAsync", true, ref sender, ref eventArgs);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.GetDefaultTimeZonePreference failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public void DeleteTimeZones()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "DeleteTimeZones", new string[] { }, new object[] { }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {};
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteTimeZones", false, ref sender, ref eventArgs);
                    BL.RemoteTimeZoneMethodsImplementation.DeleteTimeZones();
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTimeZones", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTimeZonesAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.DeleteTimeZones failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        public void SetActiveTimeZoneRow(int id, bool active)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("TimeZone", "SetActiveTimeZoneRow", new string[] { "id", "active" }, new object[] { id, active }))
            {
                try {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {typeof(int), typeof(bool)};
                    eventArgs.Arguments = new object[] {id, active};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetActiveTimeZoneRow", false, ref sender, ref eventArgs);
                    BL.RemoteTimeZoneMethodsImplementation.SetActiveTimeZoneRow((int)((System.Object[])eventArgs.Arguments)[0], (bool)((System.Object[])eventArgs.Arguments)[1]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZoneRow", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZoneRowAsync", true, ref sender, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.SetActiveTimeZoneRow failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
    }
}
