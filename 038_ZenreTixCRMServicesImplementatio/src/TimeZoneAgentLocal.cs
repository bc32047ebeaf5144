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
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "InitializeTimeZoneData", new string[] { }, new object[] { }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {};
                    __SOE__.Arguments = new object[] { };
                    __SOE__.ReturnType = typeof(ZenreTix.CRM.TimeZoneData[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeInitializeTimeZoneData", false, ref __SYNC, ref __SOE__);
                    ZenreTix.CRM.TimeZoneData[] __Result = BL.RemoteTimeZoneMethodsImplementation.InitializeTimeZoneData();
                    __SOE__.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterInitializeTimeZoneData", false, ref __SYNC, ref __SOE__);
                    __Result = (ZenreTix.CRM.TimeZoneData[])__SOE__.ReturnValue;
                    __serviceLog__.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterInitializeTimeZoneDataAsync", true, ref __SYNC, ref __SOE__);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.InitializeTimeZoneData failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public int GetBaseTimeZoneId()
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "GetBaseTimeZoneId", new string[] { }, new object[] { }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {};
                    __SOE__.Arguments = new object[] { };
                    __SOE__.ReturnType = typeof(int);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBaseTimeZoneId", false, ref __SYNC, ref __SOE__);
                    int __Result = BL.RemoteTimeZoneMethodsImplementation.GetBaseTimeZoneId();
                    __SOE__.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetBaseTimeZoneId", false, ref __SYNC, ref __SOE__);
                    __Result = (int)__SOE__.ReturnValue;
                    __serviceLog__.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetBaseTimeZoneIdAsync", true, ref __SYNC, ref __SOE__);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.GetBaseTimeZoneId failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public bool UpdateTimeZoneData()
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "UpdateTimeZoneData", new string[] { }, new object[] { }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {};
                    __SOE__.Arguments = new object[] { };
                    __SOE__.ReturnType = typeof(bool);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateTimeZoneData", false, ref __SYNC, ref __SOE__);
                    bool __Result = BL.RemoteTimeZoneMethodsImplementation.UpdateTimeZoneData();
                    __SOE__.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateTimeZoneData", false, ref __SYNC, ref __SOE__);
                    __Result = (bool)__SOE__.ReturnValue;
                    __serviceLog__.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateTimeZoneDataAsync", true, ref __SYNC, ref __SOE__);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.UpdateTimeZoneData failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public bool CheckNewTimeZoneDataAvailable()
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "CheckNewTimeZoneDataAvailable", new string[] { }, new object[] { }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {};
                    __SOE__.Arguments = new object[] { };
                    __SOE__.ReturnType = typeof(bool);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCheckNewTimeZoneDataAvailable", false, ref __SYNC, ref __SOE__);
                    bool __Result = BL.RemoteTimeZoneMethodsImplementation.CheckNewTimeZoneDataAvailable();
                    __SOE__.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCheckNewTimeZoneDataAvailable", false, ref __SYNC, ref __SOE__);
                    __Result = (bool)__SOE__.ReturnValue;
                    __serviceLog__.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCheckNewTimeZoneDataAvailableAsync", true, ref __SYNC, ref __SOE__);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.CheckNewTimeZoneDataAvailable failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public void ToggleActiveTimeZoneRow(int id)
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "ToggleActiveTimeZoneRow", new string[] { "id" }, new object[] { id }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {typeof(int)};
                    __SOE__.Arguments = new object[] {id};
                    __SOE__.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeToggleActiveTimeZoneRow", false, ref __SYNC, ref __SOE__);
                    BL.RemoteTimeZoneMethodsImplementation.ToggleActiveTimeZoneRow((int)((System.Object[])__SOE__.Arguments)[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActiveTimeZoneRow", false, ref __SYNC, ref __SOE__);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActiveTimeZoneRowAsync", true, ref __SYNC, ref __SOE__);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.ToggleActiveTimeZoneRow failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public void SetActiveTimeZonesByFilter(string filter, bool active)
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "SetActiveTimeZonesByFilter", new string[] { "filter", "active" }, new object[] { filter, active }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {typeof(string), typeof(bool)};
                    __SOE__.Arguments = new object[] {filter, active};
                    __SOE__.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetActiveTimeZonesByFilter", false, ref __SYNC, ref __SOE__);
                    BL.RemoteTimeZoneMethodsImplementation.SetActiveTimeZonesByFilter((string)((System.Object[])__SOE__.Arguments)[0], (bool)((System.Object[])__SOE__.Arguments)[1]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZonesByFilter", false, ref __SYNC, ref __SOE__);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZonesByFilterAsync", true, ref __SYNC, ref __SOE__);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.SetActiveTimeZonesByFilter failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public System.DateTime TimeOfLastTimeZoneUpdate()
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "TimeOfLastTimeZoneUpdate", new string[] { }, new object[] { }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {};
                    __SOE__.Arguments = new object[] { };
                    __SOE__.ReturnType = typeof(System.DateTime);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeTimeOfLastTimeZoneUpdate", false, ref __SYNC, ref __SOE__);
                    System.DateTime __Result = BL.RemoteTimeZoneMethodsImplementation.TimeOfLastTimeZoneUpdate();
                    __SOE__.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTimeOfLastTimeZoneUpdate", false, ref __SYNC, ref __SOE__);
                    __Result = (System.DateTime)__SOE__.ReturnValue;
                    __serviceLog__.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterTimeOfLastTimeZoneUpdateAsync", true, ref __SYNC, ref __SOE__);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.TimeOfLastTimeZoneUpdate failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public bool SetBaseTimeZoneId(int timezoneId)
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "SetBaseTimeZoneId", new string[] { "timezoneId" }, new object[] { timezoneId }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {typeof(int)};
                    __SOE__.Arguments = new object[] {timezoneId};
                    __SOE__.ReturnType = typeof(bool);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetBaseTimeZoneId", false, ref __SYNC, ref __SOE__);
                    bool __Result = BL.RemoteTimeZoneMethodsImplementation.SetBaseTimeZoneId((int)((System.Object[])__SOE__.Arguments)[0]);
                    __SOE__.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetBaseTimeZoneId", false, ref __SYNC, ref __SOE__);
                    __Result = (bool)__SOE__.ReturnValue;
                    __serviceLog__.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetBaseTimeZoneIdAsync", true, ref __SYNC, ref __SOE__);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.SetBaseTimeZoneId failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public int GetDefaultTimeZonePreference()
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "GetDefaultTimeZonePreference", new string[] { }, new object[] { }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {};
                    __SOE__.Arguments = new object[] { };
                    __SOE__.ReturnType = typeof(int);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDefaultTimeZonePreference", false, ref __SYNC, ref __SOE__);
                    int __Result = BL.RemoteTimeZoneMethodsImplementation.GetDefaultTimeZonePreference();
                    __SOE__.ReturnValue = __Result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDefaultTimeZonePreference", false, ref __SYNC, ref __SOE__);
                    __Result = (int)__SOE__.ReturnValue;
                    __serviceLog__.SetReturnValue(__Result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDefaultTimeZonePreferenceAsync", true, ref __SYNC, ref __SOE__);
                    return __Result;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.GetDefaultTimeZonePreference failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public void DeleteTimeZones()
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "DeleteTimeZones", new string[] { }, new object[] { }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {};
                    __SOE__.Arguments = new object[] { };
                    __SOE__.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteTimeZones", false, ref __SYNC, ref __SOE__);
                    BL.RemoteTimeZoneMethodsImplementation.DeleteTimeZones();
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTimeZones", false, ref __SYNC, ref __SOE__);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTimeZonesAsync", true, ref __SYNC, ref __SOE__);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.DeleteTimeZones failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
        
        public void SetActiveTimeZoneRow(int id, bool active)
        {
            using (ServiceLogContext __serviceLog__ = ServiceLogger.DeferredLogCall("TimeZone", "SetActiveTimeZoneRow", new string[] { "id", "active" }, new object[] { id, active }))
            {
                try {
                    object __SYNC = null;
                    ZenreTix.Events.SendEventArguments __SOE__ = new ZenreTix.Events.SendEventArguments();
                    __SOE__.ArgumentTypes = new System.Type[] {typeof(int), typeof(bool)};
                    __SOE__.Arguments = new object[] {id, active};
                    __SOE__.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetActiveTimeZoneRow", false, ref __SYNC, ref __SOE__);
                    BL.RemoteTimeZoneMethodsImplementation.SetActiveTimeZoneRow((int)((System.Object[])__SOE__.Arguments)[0], (bool)((System.Object[])__SOE__.Arguments)[1]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZoneRow", false, ref __SYNC, ref __SOE__);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActiveTimeZoneRowAsync", true, ref __SYNC, ref __SOE__);
                    return;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call TimeZone.SetActiveTimeZoneRow failed with exception" + Environment.NewLine + __serviceLog__.GetCrashInformation(), ex);
                }
            }
        }
    }
}
