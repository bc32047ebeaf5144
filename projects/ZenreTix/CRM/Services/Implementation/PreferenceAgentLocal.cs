namespace ZenreTix.CRM.Services.Implementation
{
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Security;
using ZenreTix.ExceptionHandling;
using ZenreTix.FeatureToggles;
using ZenreTix.Logging;
using ZenreTix.ExtensionMethods;
using ZenreTix.Instrumentation;
using ZenreTix.CRM.Services.Implementation.Instrumentation;
using ZenreTix.Services;
using ZenreTix.CRM.Services.BackwardCompatibility;
using ZenreTix.Models;
using ZenreTix.Events;

    /// <summary>
    /// This class is an ONLY local class.  It is not a web service, and therefore cannot be called through
    /// the NetServer communication layer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [ZenreTix.CRM.Services.Reflection.AgentLocal(typeof(ZenreTix.CRM.Services.IPreferenceAgent))]
    public class PreferenceAgentLocal : IPreferenceAgent  {
        public PreferenceAgentLocal() {
            // No constructor code
        }
        public ZenreTix.CRM.Services.Preference CreateDefaultPreference() {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "CreateDefault"))
            {
                ZenreTix.CRM.Services.Preference returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Preference);
                    SoEventManager.SendEvent("BeforeCreateDefaultPreference", false, ref _instance, ref eventArguments);

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.CreateDefault();
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterCreateDefaultPreference", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.Preference)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterCreateDefaultPreferenceAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.CreateDefaultPreference failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescription CreateDefaultPreferenceDescription() {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "CreateDefault"))
            {
                ZenreTix.CRM.Services.PreferenceDescription returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescription);
                    SoEventManager.SendEvent("BeforeCreateDefaultPreferenceDescription", false, ref _instance, ref eventArguments);

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.CreateDefault();
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterCreateDefaultPreferenceDescription", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescription)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterCreateDefaultPreferenceDescriptionAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.CreateDefaultPreferenceDescription failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescription SavePreferenceDescription(ZenreTix.CRM.Services.PreferenceDescription preferenceDescription) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SavePreferenceDescription", "PreferenceDescription", preferenceDescription))
            {
                ZenreTix.CRM.Services.PreferenceDescription returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.PreferenceDescription)};
                    eventArguments.Arguments = new object[] {
                            preferenceDescription};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescription);
                    SoEventManager.SendEvent("BeforeSavePreferenceDescription", false, ref _instance, ref eventArguments);
                    preferenceDescription = ((ZenreTix.CRM.Services.PreferenceDescription)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.Save(preferenceDescription);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterSavePreferenceDescription", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescription)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterSavePreferenceDescriptionAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SavePreferenceDescription failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeletePreferenceDescription(int preferenceDescriptionId) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "Delete", "preferenceDescriptionId", preferenceDescriptionId))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            preferenceDescriptionId};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePreferenceDescription", false, ref _instance, ref eventArguments);
                    preferenceDescriptionId = ((int)(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.Delete(preferenceDescriptionId);

                    SoEventManager.SendEvent("AfterDeletePreferenceDescription", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeletePreferenceDescriptionAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeletePreferenceDescription failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescriptionLine CreateDefaultPreferenceDescriptionLine() {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "CreateDefault"))
            {
                ZenreTix.CRM.Services.PreferenceDescriptionLine returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescriptionLine);
                    SoEventManager.SendEvent("BeforeCreateDefaultPreferenceDescriptionLine", false, ref _instance, ref eventArguments);

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.CreateDefault();
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterCreateDefaultPreferenceDescriptionLine", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescriptionLine)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterCreateDefaultPreferenceDescriptionLineAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.CreateDefaultPreferenceDescriptionLine failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescriptionLine SavePreferenceDescriptionLine(ZenreTix.CRM.Services.PreferenceDescriptionLine preferenceDescriptionLine) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SavePreferenceDescriptionLine", "PreferenceDescriptionLine", preferenceDescriptionLine))
            {
                ZenreTix.CRM.Services.PreferenceDescriptionLine returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.PreferenceDescriptionLine)};
                    eventArguments.Arguments = new object[] {
                            preferenceDescriptionLine};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescriptionLine);
                    SoEventManager.SendEvent("BeforeSavePreferenceDescriptionLine", false, ref _instance, ref eventArguments);
                    preferenceDescriptionLine = ((ZenreTix.CRM.Services.PreferenceDescriptionLine)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.Save(preferenceDescriptionLine);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterSavePreferenceDescriptionLine", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescriptionLine)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterSavePreferenceDescriptionLineAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SavePreferenceDescriptionLine failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeletePreferenceDescriptionLine(int preferenceDescriptionLineId) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "Delete", "preferenceDescriptionLineId", preferenceDescriptionLineId))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            preferenceDescriptionLineId};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePreferenceDescriptionLine", false, ref _instance, ref eventArguments);
                    preferenceDescriptionLineId = ((int)(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.Delete(preferenceDescriptionLineId);

                    SoEventManager.SendEvent("AfterDeletePreferenceDescriptionLine", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeletePreferenceDescriptionLineAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeletePreferenceDescriptionLine failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void SavePreference(ZenreTix.CRM.Services.Preference preference) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SavePreference", new string[] {
                    "preference"}, new object[] {
                    preference}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.Preference)};
                    eventArguments.Arguments = new object[] {
                            preference};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSavePreference", false, ref _instance, ref eventArguments);
                    preference = ((ZenreTix.CRM.Services.Preference)(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.SavePreference(preference);

                    SoEventManager.SendEvent("AfterSavePreference", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterSavePreferenceAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SavePreference failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void SaveTabOrder(ZenreTix.CRM.Services.TabOrder tabOrder) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SaveTabOrder", new string[] {
                    "tabOrder"}, new object[] {
                    tabOrder}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.TabOrder)};
                    eventArguments.Arguments = new object[] {
                            tabOrder};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSaveTabOrder", false, ref _instance, ref eventArguments);
                    tabOrder = ((ZenreTix.CRM.Services.TabOrder)(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.SaveTabOrder(tabOrder);

                    SoEventManager.SendEvent("AfterSaveTabOrder", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterSaveTabOrderAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SaveTabOrder failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.TabOrder GetTabOrder(System.String tabName) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetTabOrder", new string[] {
                    "tabName"}, new object[] {
                    tabName}))
            {
                ZenreTix.CRM.Services.TabOrder returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String)};
                    eventArguments.Arguments = new object[] {
                            tabName};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.TabOrder);
                    SoEventManager.SendEvent("BeforeGetTabOrder", false, ref _instance, ref eventArguments);
                    tabName = ((System.String)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.GetTabOrder(tabName);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetTabOrder", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.TabOrder)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetTabOrderAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetTabOrder failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.Preference GetPreference(int id) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreference", new string[] {
                    "id"}, new object[] {
                    id}))
            {
                ZenreTix.CRM.Services.Preference returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            id};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Preference);
                    SoEventManager.SendEvent("BeforeGetPreference", false, ref _instance, ref eventArguments);
                    id = ((int)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.GetPreference(id);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreference", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.Preference)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferenceAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreference failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.Preference SavePreferenceEntity(ZenreTix.CRM.Services.Preference preference, System.Boolean removeLowerLevels) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SavePreferenceEntity", new string[] {
                    "preference",
                    "removeLowerLevels"}, new object[] {
                    preference,
                    removeLowerLevels}))
            {
                ZenreTix.CRM.Services.Preference returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.Preference),
                            typeof(System.Boolean)};
                    eventArguments.Arguments = new object[] {
                            preference,
                            removeLowerLevels};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Preference);
                    SoEventManager.SendEvent("BeforeSavePreferenceEntity", false, ref _instance, ref eventArguments);
                    preference = ((ZenreTix.CRM.Services.Preference)(((object[])eventArguments.Arguments)[0]));
                    removeLowerLevels = ((System.Boolean)(((object[])eventArguments.Arguments)[1]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.SavePreferenceEntity(preference, removeLowerLevels);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterSavePreferenceEntity", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.Preference)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterSavePreferenceEntityAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SavePreferenceEntity failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeletePreference(int id) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "DeletePreference", new string[] {
                    "id"}, new object[] {
                    id}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            id};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePreference", false, ref _instance, ref eventArguments);
                    id = ((int)(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.DeletePreference(id);

                    SoEventManager.SendEvent("AfterDeletePreference", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeletePreferenceAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeletePreference failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeletePreferences(int[] ids) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "DeletePreferences", new string[] {
                    "ids"}, new object[] {
                    ids}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int[])};
                    eventArguments.Arguments = new object[] {
                            ids};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePreferences", false, ref _instance, ref eventArguments);
                    ids = ((int[])(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.DeletePreferences(ids);

                    SoEventManager.SendEvent("AfterDeletePreferences", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeletePreferencesAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeletePreferences failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.Preference GetPreferenceByName(System.String prefSection, System.String prefKey, ZenreTix.Data.PreferenceLevel prefLevel) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferenceByName", new string[] {
                    "prefSection",
                    "prefKey",
                    "prefLevel"}, new object[] {
                    prefSection,
                    prefKey,
                    prefLevel}))
            {
                ZenreTix.CRM.Services.Preference returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String),
                            typeof(System.String),
                            typeof(ZenreTix.Data.PreferenceLevel)};
                    eventArguments.Arguments = new object[] {
                            prefSection,
                            prefKey,
                            prefLevel};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Preference);
                    SoEventManager.SendEvent("BeforeGetPreferenceByName", false, ref _instance, ref eventArguments);
                    prefSection = ((System.String)(((object[])eventArguments.Arguments)[0]));
                    prefKey = ((System.String)(((object[])eventArguments.Arguments)[1]));
                    prefLevel = ((ZenreTix.Data.PreferenceLevel)(((object[])eventArguments.Arguments)[2]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.GetPreferenceByName(prefSection, prefKey, prefLevel);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferenceByName", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.Preference)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferenceByNameAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferenceByName failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.Preference GetPreferenceByNameAndId(System.String prefSection, System.String prefKey, ZenreTix.Data.PreferenceLevel prefLevel, int ownerId) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferenceByNameAndId", new string[] {
                    "prefSection",
                    "prefKey",
                    "prefLevel",
                    "ownerId"}, new object[] {
                    prefSection,
                    prefKey,
                    prefLevel,
                    ownerId}))
            {
                ZenreTix.CRM.Services.Preference returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String),
                            typeof(System.String),
                            typeof(ZenreTix.Data.PreferenceLevel),
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            prefSection,
                            prefKey,
                            prefLevel,
                            ownerId};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Preference);
                    SoEventManager.SendEvent("BeforeGetPreferenceByNameAndId", false, ref _instance, ref eventArguments);
                    prefSection = ((System.String)(((object[])eventArguments.Arguments)[0]));
                    prefKey = ((System.String)(((object[])eventArguments.Arguments)[1]));
                    prefLevel = ((ZenreTix.Data.PreferenceLevel)(((object[])eventArguments.Arguments)[2]));
                    ownerId = ((int)(((object[])eventArguments.Arguments)[3]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.GetPreferenceByNameAndId(prefSection, prefKey, prefLevel, ownerId);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferenceByNameAndId", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.Preference)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferenceByNameAndIdAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferenceByNameAndId failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public System.String GetNetServicesStatusUrl() {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetNetServicesStatusUrl", new string[0], new object[0]))
            {
                System.String returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                    };
                    eventArguments.Arguments = new object[] {
                    };
                    eventArguments.ReturnType = typeof(System.String);
                    SoEventManager.SendEvent("BeforeGetNetServicesStatusUrl", false, ref _instance, ref eventArguments);

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.GetNetServicesStatusUrl();
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetNetServicesStatusUrl", false, ref _instance, ref eventArguments);
                    returnValue = (System.String)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetNetServicesStatusUrlAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetNetServicesStatusUrl failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void UpdateNetServicesStatus(System.String xmlOrJson) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "UpdateNetServicesStatus", new string[] {
                    "xmlOrJson"}, new object[] {
                    xmlOrJson}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String)};
                    eventArguments.Arguments = new object[] {
                            xmlOrJson};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeUpdateNetServicesStatus", false, ref _instance, ref eventArguments);
                    xmlOrJson = ((System.String)(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.UpdateNetServicesStatus(xmlOrJson);

                    SoEventManager.SendEvent("AfterUpdateNetServicesStatus", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterUpdateNetServicesStatusAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.UpdateNetServicesStatus failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public System.String[] GetXsrfPaths(System.String hostname) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetXsrfPaths", new string[] {
                    "hostname"}, new object[] {
                    hostname}))
            {
                System.String[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String)};
                    eventArguments.Arguments = new object[] {
                            hostname};
                    eventArguments.ReturnType = typeof(System.String[]);
                    SoEventManager.SendEvent("BeforeGetXsrfPaths", false, ref _instance, ref eventArguments);
                    hostname = ((System.String)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.GetXsrfPaths(hostname);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetXsrfPaths", false, ref _instance, ref eventArguments);
                    returnValue = (System.String[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetXsrfPathsAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetXsrfPaths failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void SetXsrfPaths(System.String hostname, System.String[] paths) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SetXsrfPaths", new string[] {
                    "hostname",
                    "paths"}, new object[] {
                    hostname,
                    paths}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String),
                            typeof(System.String[])};
                    eventArguments.Arguments = new object[] {
                            hostname,
                            paths};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetXsrfPaths", false, ref _instance, ref eventArguments);
                    hostname = ((System.String)(((object[])eventArguments.Arguments)[0]));
                    paths = ((System.String[])(((object[])eventArguments.Arguments)[1]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceImplementation.SetXsrfPaths(hostname, paths);

                    SoEventManager.SendEvent("AfterSetXsrfPaths", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterSetXsrfPathsAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SetXsrfPaths failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescription GetPreferenceDescription(int preferenceDescriptionId) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferenceDescription", "preferenceDescriptionId", preferenceDescriptionId))
            {
                ZenreTix.CRM.Services.PreferenceDescription returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            preferenceDescriptionId};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetPreferenceDescription", false, ref _instance, ref eventArguments);
                    preferenceDescriptionId = ((int)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.GetFromId(preferenceDescriptionId);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferenceDescription", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescription)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferenceDescriptionAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferenceDescription failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescription GetFromSectionAndKey(System.String section, System.String key) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetFromSectionAndKey", new string[] {
                    "section",
                    "key"}, new object[] {
                    section,
                    key}))
            {
                ZenreTix.CRM.Services.PreferenceDescription returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String),
                            typeof(System.String)};
                    eventArguments.Arguments = new object[] {
                            section,
                            key};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescription);
                    SoEventManager.SendEvent("BeforeGetFromSectionAndKey", false, ref _instance, ref eventArguments);
                    section = ((System.String)(((object[])eventArguments.Arguments)[0]));
                    key = ((System.String)(((object[])eventArguments.Arguments)[1]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.GetFromSectionAndKey(section, key);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetFromSectionAndKey", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescription)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetFromSectionAndKeyAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetFromSectionAndKey failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescription[] GetAll() {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetAll", new string[0], new object[0]))
            {
                ZenreTix.CRM.Services.PreferenceDescription[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                    };
                    eventArguments.Arguments = new object[] {
                    };
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescription[]);
                    SoEventManager.SendEvent("BeforeGetAll", false, ref _instance, ref eventArguments);

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.GetAll();
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetAll", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescription[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetAllAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetAll failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescription[] GetAllFromSection(System.String section) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetAllFromSection", new string[] {
                    "section"}, new object[] {
                    section}))
            {
                ZenreTix.CRM.Services.PreferenceDescription[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String)};
                    eventArguments.Arguments = new object[] {
                            section};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescription[]);
                    SoEventManager.SendEvent("BeforeGetAllFromSection", false, ref _instance, ref eventArguments);
                    section = ((System.String)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.GetAllFromSection(section);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetAllFromSection", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescription[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetAllFromSectionAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetAllFromSection failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescription SaveFromSectionAndKey(System.String section, System.String key, ZenreTix.CRM.Services.PreferenceDescription preferenceDescription) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SaveFromSectionAndKey", new string[] {
                    "section",
                    "key",
                    "preferenceDescription"}, new object[] {
                    section,
                    key,
                    preferenceDescription}))
            {
                ZenreTix.CRM.Services.PreferenceDescription returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String),
                            typeof(System.String),
                            typeof(ZenreTix.CRM.Services.PreferenceDescription)};
                    eventArguments.Arguments = new object[] {
                            section,
                            key,
                            preferenceDescription};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescription);
                    SoEventManager.SendEvent("BeforeSaveFromSectionAndKey", false, ref _instance, ref eventArguments);
                    section = ((System.String)(((object[])eventArguments.Arguments)[0]));
                    key = ((System.String)(((object[])eventArguments.Arguments)[1]));
                    preferenceDescription = ((ZenreTix.CRM.Services.PreferenceDescription)(((object[])eventArguments.Arguments)[2]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.SaveFromSectionAndKey(section, key, preferenceDescription);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterSaveFromSectionAndKey", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescription)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterSaveFromSectionAndKeyAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SaveFromSectionAndKey failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeleteFromSectionAndKey(System.String section, System.String key) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "DeleteFromSectionAndKey", new string[] {
                    "section",
                    "key"}, new object[] {
                    section,
                    key}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(System.String),
                            typeof(System.String)};
                    eventArguments.Arguments = new object[] {
                            section,
                            key};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeleteFromSectionAndKey", false, ref _instance, ref eventArguments);
                    section = ((System.String)(((object[])eventArguments.Arguments)[0]));
                    key = ((System.String)(((object[])eventArguments.Arguments)[1]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionImplementation.DeleteFromSectionAndKey(section, key);

                    SoEventManager.SendEvent("AfterDeleteFromSectionAndKey", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeleteFromSectionAndKeyAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeleteFromSectionAndKey failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescriptionLine GetPreferenceDescriptionLine(int preferenceDescriptionLineId) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferenceDescriptionLine", "preferenceDescriptionLineId", preferenceDescriptionLineId))
            {
                ZenreTix.CRM.Services.PreferenceDescriptionLine returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            preferenceDescriptionLineId};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetPreferenceDescriptionLine", false, ref _instance, ref eventArguments);
                    preferenceDescriptionLineId = ((int)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.GetFromId(preferenceDescriptionLineId);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferenceDescriptionLine", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescriptionLine)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferenceDescriptionLineAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferenceDescriptionLine failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescriptionLine GetPreferenceDescriptionLineFromIdAndValue(int prefDescId, System.String prefValue) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferenceDescriptionLineFromIdAndValue", new string[] {
                    "prefDescId",
                    "prefValue"}, new object[] {
                    prefDescId,
                    prefValue}))
            {
                ZenreTix.CRM.Services.PreferenceDescriptionLine returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int),
                            typeof(System.String)};
                    eventArguments.Arguments = new object[] {
                            prefDescId,
                            prefValue};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescriptionLine);
                    SoEventManager.SendEvent("BeforeGetPreferenceDescriptionLineFromIdAndValue", false, ref _instance, ref eventArguments);
                    prefDescId = ((int)(((object[])eventArguments.Arguments)[0]));
                    prefValue = ((System.String)(((object[])eventArguments.Arguments)[1]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.GetPreferenceDescriptionLineFromIdAndValue(prefDescId, prefValue);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferenceDescriptionLineFromIdAndValue", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescriptionLine)eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferenceDescriptionLineFromIdAndValueAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferenceDescriptionLineFromIdAndValue failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescriptionLine[] GetPreferenceDescriptionLinesByPrefDescId(int prefDescId) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferenceDescriptionLinesByPrefDescId", new string[] {
                    "prefDescId"}, new object[] {
                    prefDescId}))
            {
                ZenreTix.CRM.Services.PreferenceDescriptionLine[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            prefDescId};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescriptionLine[]);
                    SoEventManager.SendEvent("BeforeGetPreferenceDescriptionLinesByPrefDescId", false, ref _instance, ref eventArguments);
                    prefDescId = ((int)(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.GetPreferenceDescriptionLinesByPrefDescId(prefDescId);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferenceDescriptionLinesByPrefDescId", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescriptionLine[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferenceDescriptionLinesByPrefDescIdAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferenceDescriptionLinesByPrefDescId failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.PreferenceDescriptionLine[] SavePreferenceDescriptionLines(ZenreTix.CRM.Services.PreferenceDescriptionLine[] preferenceDescriptionLines) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SavePreferenceDescriptionLines", new string[] {
                    "preferenceDescriptionLines"}, new object[] {
                    preferenceDescriptionLines}))
            {
                ZenreTix.CRM.Services.PreferenceDescriptionLine[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.PreferenceDescriptionLine[])};
                    eventArguments.Arguments = new object[] {
                            preferenceDescriptionLines};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PreferenceDescriptionLine[]);
                    SoEventManager.SendEvent("BeforeSavePreferenceDescriptionLines", false, ref _instance, ref eventArguments);
                    preferenceDescriptionLines = ((ZenreTix.CRM.Services.PreferenceDescriptionLine[])(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.SavePreferenceDescriptionLines(preferenceDescriptionLines);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterSavePreferenceDescriptionLines", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.PreferenceDescriptionLine[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterSavePreferenceDescriptionLinesAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SavePreferenceDescriptionLines failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeletePreferenceDescriptionLines(int[] prefDescLineIds) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "DeletePreferenceDescriptionLines", new string[] {
                    "prefDescLineIds"}, new object[] {
                    prefDescLineIds}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int[])};
                    eventArguments.Arguments = new object[] {
                            prefDescLineIds};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePreferenceDescriptionLines", false, ref _instance, ref eventArguments);
                    prefDescLineIds = ((int[])(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.DeletePreferenceDescriptionLines(prefDescLineIds);

                    SoEventManager.SendEvent("AfterDeletePreferenceDescriptionLines", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeletePreferenceDescriptionLinesAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeletePreferenceDescriptionLines failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeletePrefDescLinesByPrefDescId(int prefDescId) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "DeletePrefDescLinesByPrefDescId", new string[] {
                    "prefDescId"}, new object[] {
                    prefDescId}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArguments.Arguments = new object[] {
                            prefDescId};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePrefDescLinesByPrefDescId", false, ref _instance, ref eventArguments);
                    prefDescId = ((int)(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.DeletePrefDescLinesByPrefDescId(prefDescId);

                    SoEventManager.SendEvent("AfterDeletePrefDescLinesByPrefDescId", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeletePrefDescLinesByPrefDescIdAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeletePrefDescLinesByPrefDescId failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void DeletePrefDescLinesByPrefDescIds(int[] prefDescIds) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "DeletePrefDescLinesByPrefDescIds", new string[] {
                    "prefDescIds"}, new object[] {
                    prefDescIds}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(int[])};
                    eventArguments.Arguments = new object[] {
                            prefDescIds};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeDeletePrefDescLinesByPrefDescIds", false, ref _instance, ref eventArguments);
                    prefDescIds = ((int[])(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceDescriptionLineImplementation.DeletePrefDescLinesByPrefDescIds(prefDescIds);

                    SoEventManager.SendEvent("AfterDeletePrefDescLinesByPrefDescIds", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterDeletePrefDescLinesByPrefDescIdsAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.DeletePrefDescLinesByPrefDescIds failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.Preference[] GetPreferences(ZenreTix.CRM.Services.PreferenceSpec[] specifications) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferences", new string[] {
                    "specifications"}, new object[] {
                    specifications}))
            {
                ZenreTix.CRM.Services.Preference[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.PreferenceSpec[])};
                    eventArguments.Arguments = new object[] {
                            specifications};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Preference[]);
                    SoEventManager.SendEvent("BeforeGetPreferences", false, ref _instance, ref eventArguments);
                    specifications = ((ZenreTix.CRM.Services.PreferenceSpec[])(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceListImplementation.GetPreferences(specifications);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferences", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.Preference[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferencesAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferences failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void SavePreferences(ZenreTix.CRM.Services.Preference[] preferences) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SavePreferences", new string[] {
                    "preferences"}, new object[] {
                    preferences}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.Preference[])};
                    eventArguments.Arguments = new object[] {
                            preferences};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSavePreferences", false, ref _instance, ref eventArguments);
                    preferences = ((ZenreTix.CRM.Services.Preference[])(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceListImplementation.SavePreferences(preferences);

                    SoEventManager.SendEvent("AfterSavePreferences", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterSavePreferencesAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SavePreferences failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.Preference[] GetPreferencesWithDisplayValues(ZenreTix.CRM.Services.PreferenceSpec[] specifications) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetPreferencesWithDisplayValues", new string[] {
                    "specifications"}, new object[] {
                    specifications}))
            {
                ZenreTix.CRM.Services.Preference[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.PreferenceSpec[])};
                    eventArguments.Arguments = new object[] {
                            specifications};
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Preference[]);
                    SoEventManager.SendEvent("BeforeGetPreferencesWithDisplayValues", false, ref _instance, ref eventArguments);
                    specifications = ((ZenreTix.CRM.Services.PreferenceSpec[])(((object[])eventArguments.Arguments)[0]));

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceListImplementation.GetPreferencesWithDisplayValues(specifications);
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetPreferencesWithDisplayValues", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.Preference[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetPreferencesWithDisplayValuesAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetPreferencesWithDisplayValues failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public ZenreTix.CRM.Services.TabOrder[] GetTabOrders() {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "GetTabOrders", new string[0], new object[0]))
            {
                ZenreTix.CRM.Services.TabOrder[] returnValue;
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                    };
                    eventArguments.Arguments = new object[] {
                    };
                    eventArguments.ReturnType = typeof(ZenreTix.CRM.Services.TabOrder[]);
                    SoEventManager.SendEvent("BeforeGetTabOrders", false, ref _instance, ref eventArguments);

                    returnValue = ZenreTix.CRM.Services.Implementation.BL.PreferenceListImplementation.GetTabOrders();
                    eventArguments.ReturnValue = returnValue;

                    SoEventManager.SendEvent("AfterGetTabOrders", false, ref _instance, ref eventArguments);
                    returnValue = (ZenreTix.CRM.Services.TabOrder[])eventArguments.ReturnValue;

                    logContext.SetReturnValue(returnValue);

                    SoEventManager.SendEvent("AfterGetTabOrdersAsync", true, ref _instance, ref eventArguments);

                    return returnValue;
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.GetTabOrders failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void SaveTabOrders(ZenreTix.CRM.Services.TabOrder[] tabOrders) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SaveTabOrders", new string[] {
                    "tabOrders"}, new object[] {
                    tabOrders}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.TabOrder[])};
                    eventArguments.Arguments = new object[] {
                            tabOrders};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSaveTabOrders", false, ref _instance, ref eventArguments);
                    tabOrders = ((ZenreTix.CRM.Services.TabOrder[])(((object[])eventArguments.Arguments)[0]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceListImplementation.SaveTabOrders(tabOrders);

                    SoEventManager.SendEvent("AfterSaveTabOrders", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterSaveTabOrdersAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SaveTabOrders failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
        public void SavePreferenceEntities(ZenreTix.CRM.Services.Preference[] preferences, System.Boolean removeLowerLevels) {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Preference", "SavePreferenceEntities", new string[] {
                    "preferences",
                    "removeLowerLevels"}, new object[] {
                    preferences,
                    removeLowerLevels}))
            {
                try
                {
                    object _instance = null;
                    SendEventArguments eventArguments = new SendEventArguments();
                    eventArguments.ArgumentTypes = new System.Type[] {
                            typeof(ZenreTix.CRM.Services.Preference[]),
                            typeof(System.Boolean)};
                    eventArguments.Arguments = new object[] {
                            preferences,
                            removeLowerLevels};
                    eventArguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSavePreferenceEntities", false, ref _instance, ref eventArguments);
                    preferences = ((ZenreTix.CRM.Services.Preference[])(((object[])eventArguments.Arguments)[0]));
                    removeLowerLevels = ((System.Boolean)(((object[])eventArguments.Arguments)[1]));

                    ZenreTix.CRM.Services.Implementation.BL.PreferenceListImplementation.SavePreferenceEntities(preferences, removeLowerLevels);

                    SoEventManager.SendEvent("AfterSavePreferenceEntities", false, ref _instance, ref eventArguments);
                    SoEventManager.SendEvent("AfterSavePreferenceEntitiesAsync", true, ref _instance, ref eventArguments);
                }
                catch (System.Exception _ex)
                {
                    throw new ZenreTix.Exceptions.SoException(("Service call Preference.SavePreferenceEntities failed with exception" + (System.Environment.NewLine + logContext.GetCrashInformation())), _ex);
                }
            }
        }
    }
}
